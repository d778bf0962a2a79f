/*
 * Windows Forms screen that lists suggested products stored on the server per period id, filtered
 * by product line, status and search text. Shown calls CargarIds, which fills the period combo and
 * then calls CargarLineas. A later period change reloads the lines through
 * combo_periodo_RowChange, and Ver/Listar calls Lista_Cargar, which binds the returned table to
 * the grid. Procesar posts a calculation request and keeps the returned process id in label_pid.
 * timer_percent then polls that id and passes each status to ProcesaMensaje until the run ends,
 * and the END branch reloads the list. The m_procesando flag is shared by the poller and the
 * buttons, which beep while a status request is pending.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using tormerix;
using SamServer;

namespace sam3_api
{
	/// <summary>
	/// Every server call goes through clscom. Combo items are added as "display;value" strings, so
	/// the filters are read back from each combo's second column.
	/// </summary>
	public class fact_cons_prodsugeridos : Form
	{
		/// <summary>
		/// Helper used for every Api_Get/Api_Post call and for the info, error and yes/no message
		/// boxes.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();

		/// <summary>
		/// True only while CargarIds rebuilds combo_periodo, so that RowChange events raised by
		/// ClearItems, AddItem and the first-row selection do not each reload the lines.
		/// </summary>
		private bool Loading;

		/// <summary>
		/// Set only by timer_percent_Tick around its status request. The other action handlers read
		/// it to refuse work while a poll is pending.
		/// </summary>
		private bool m_procesando;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Started before each server request and stopped when the request returns.
		/// </summary>
		internal sam_spinner loadcircle;

		internal C1.Win.C1Input.C1Label label_registros;

		internal C1.Win.C1List.C1Combo combo_estado;

		internal Label Label3;

		internal C1.Win.C1Input.C1TextBox txt_buscar;

		internal C1.Win.C1List.C1Combo combo_linea;

		internal Label Label2;

		internal Label Label4;

		internal C1.Win.C1List.C1Combo combo_periodo;

		internal Label Label1;

		/// <summary>
		/// AutoGenerateColumns is false, so only the columns defined in the designer ColumnInfo are
		/// shown from the bound table.
		/// </summary>
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;

		private sam_button cmd_procesar;

		private sam_button cmd_eliminar;

		private sam_button cmd_nuevo;

		private sam_button cmd_exportar;

		private sam_button cmd_salir;

		private sam_button cmd_actualizar;

		internal Label label_usuario;

		/// <summary>
		/// Holds the process id returned by the run request. The poller sends its Text as the pid
		/// value. It starts as "0" and is hidden until a run starts.
		/// </summary>
		internal Label label_pid;

		internal sam_progress ProgressBarX1;

		internal C1.Win.C1Input.C1Label label_mensaje;

		/// <summary>
		/// Interval 2000 ms. It is enabled by cmd_procesar_Click after a run starts and disabled by
		/// the tick that sees the run finished.
		/// </summary>
		internal Timer timer_percent;

		private sam_button cmd_consultar;

		public fact_cons_prodsugeridos()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Handles Load. The spinner is stopped first, and only the fixed status list is filled
		/// here. Periods wait for Shown.
		/// </summary>
		private void comp_cons_estad_analisisrot_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			// Restores the saved position and size. Width and height fall back to 948 x 550 when
			// nothing has been saved yet.
			base.Left = sam3_core.GetSettingUsrInt(Name, "left", base.Left);
			base.Top = sam3_core.GetSettingUsrInt(Name, "top", base.Top);
			base.Width = sam3_core.GetSettingUsrInt(Name, "width", 948);
			base.Height = sam3_core.GetSettingUsrInt(Name, "height", 550);
			CargarEstados();
		}

		private void comp_cons_estad_analisisrot_Shown(object sender, EventArgs e)
		{
			// Periods load in Shown rather than Load, so the form is already visible while the
			// request is pending.
			CargarIds();
		}

		private void comp_cons_estad_analisisrot_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Bounds are not saved while the form is minimized.
			if (base.WindowState != FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(Name, "left", base.Left);
				sam3_core.SaveSettingUsrInt(Name, "top", base.Top);
				sam3_core.SaveSettingUsrInt(Name, "width", base.Width);
				sam3_core.SaveSettingUsrInt(Name, "height", base.Height);
			}
		}

		/// <summary>
		/// KeyPreview is on, so these shortcuts reach the form before the focused control. Esc
		/// inside the grid returns focus to the period combo. Esc anywhere else closes the form.
		/// </summary>
		private void comp_cons_estad_analisisrot_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				if (grid_lista.Focused)
				{
					combo_periodo.Focus();
				}
				else
				{
					cmd_salir.PerformClick();
				}
				return;
			}
			// F3 and F4 are acted on only when their button is enabled. Otherwise the key is not
			// marked handled and reaches the focused control.
			if (e.KeyCode == Keys.F3 && !e.Control && !e.Shift && !e.Alt && cmd_eliminar.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_eliminar.PerformClick();
				return;
			}
			if (e.KeyCode == Keys.F4 && !e.Control && !e.Shift && !e.Alt && cmd_nuevo.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_nuevo.PerformClick();
				return;
			}
			// F5 is marked handled only when cmd_consultar is enabled. Because of the else-if
			// chain, an F5 press is never also tested against the Ctrl+E or F11 branches.
			if (e.KeyCode == Keys.F5 && (!e.Control && !e.Shift && !e.Alt))
			{
				if (cmd_consultar.Enabled)
				{
					e.SuppressKeyPress = true;
					e.Handled = true;
					cmd_consultar.PerformClick();
				}
			}
			else if (e.KeyCode == Keys.E && e.Control && !e.Shift && !e.Alt)
			{
				if (cmd_exportar.Enabled)
				{
					e.SuppressKeyPress = true;
					e.Handled = true;
					cmd_exportar.PerformClick();
				}
			}
			else if (e.KeyCode == Keys.F11 && (!e.Control && !e.Shift && !e.Alt) && cmd_actualizar.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_actualizar.PerformClick();
			}
		}

		/// <summary>
		/// Rebuilds the period list from the server, capped at the 24 entries asked for in the
		/// query. Loading stays true while items are added and the first row is selected, so
		/// combo_periodo_RowChange does not start CargarLineas for each row. CargarLineas runs once
		/// at the end instead.
		/// </summary>
		private async void CargarIds()
		{
			Loading = true;
			combo_periodo.ClearItems();
			loadcircle.Start();
			label_registros.Text = "...";
			string param = "limit=24";
			mod_apiresp resp0 = await clscom.Api_Get("srv_fact", "fact_cons_prodsugeridos_getids", param);
			if (resp0.valido)
			{
				List<mod_fact_prodsugeridos_conf> periodos = JsonConvert.DeserializeObject<List<mod_fact_prodsugeridos_conf>>(resp0.content);
				foreach (mod_fact_prodsugeridos_conf periodo in periodos)
				{
					// The id is written to both columns. Column 0 is shown, and the hidden column
					// 1 is what Lista_Cargar, export and delete read back.
					combo_periodo.AddItem(periodo.prdsug_id + ";" + periodo.prdsug_id);
				}
				label_registros.Text = "OK";
			}
			// Column sizing and selection only run when at least one period came back. With an
			// empty list the combo keeps no selection, so the buttons that check SelectedIndex >=
			// 0 beep instead of acting.
			if (combo_periodo.ListCount > 0)
			{
				combo_periodo.Splits[0].DisplayColumns[0].Width = 60;
				combo_periodo.Splits[0].DisplayColumns[1].Visible = false;
				combo_periodo.SelectedIndex = 0;
			}
			loadcircle.Stop();
			Loading = false;
			// Also runs when the request failed. With no period text, CargarLineas then adds only
			// the "all lines" row.
			CargarLineas();
		}

		/// <summary>
		/// The first row ";0" is the "all lines" choice: empty display text and line number 0. It
		/// is added even when no period is selected, so SelectedIndex = 0 at the end always has a
		/// row to select.
		/// </summary>
		private async void CargarLineas()
		{
			combo_linea.ClearItems();
			combo_linea.AddItem(";0");
			if (combo_periodo.Text != "")
			{
				loadcircle.Start();
				label_registros.Text = "...";
				// Uses the combo's display text as the id. CargarIds puts the same value in both
				// columns, so this matches the hidden column.
				string param = "id=" + combo_periodo.Text + "&solomarc=1";
				mod_apiresp val = await clscom.Api_Get("srv_comp", "comp_cons_estad_analisisrot_listlineas", param);
				if (val.valido)
				{
					DataSet dataSet = JsonConvert.DeserializeObject<DataSet>(val.content);
					// Expects a table named "inv_lineas" with linea_nombre and linea_num columns
					// in the returned DataSet.
					foreach (DataRow row in dataSet.Tables["inv_lineas"].Rows)
					{
						combo_linea.AddItem(row["linea_nombre"]?.ToString() + ";" + row["linea_num"].ToString());
					}
				}
			}
			// Column widths are set even when only the "all lines" row exists, so the combo layout
			// is the same after a failed request.
			combo_linea.Splits[0].DisplayColumns[0].Width = 160;
			combo_linea.Splits[0].DisplayColumns[1].Width = 30;
			loadcircle.Stop();
			combo_linea.SelectedIndex = 0;
		}

		private void CargarEstados()
		{
			combo_estado.ClearItems();
			combo_estado.AddItem("TODOS;");
			combo_estado.AddItem("PENDIENTES;P");
			combo_estado.AddItem("ENVIADOS;E");
			combo_estado.AddItem("N/A;N");
			combo_estado.Splits[0].DisplayColumns[0].Width = 120;
			combo_estado.Splits[0].DisplayColumns[1].Visible = false;
			combo_estado.SelectedIndex = 0;
		}

		/// <summary>
		/// Beeps instead of loading while a status poll is pending or when no period is selected.
		/// Focus moves to the grid in every case.
		/// </summary>
		private void cmd_actualizar_Click(object sender, EventArgs e)
		{
			if (m_procesando)
			{
				sam3_styles.Beep();
				return;
			}
			if (combo_periodo.SelectedIndex >= 0)
			{
				Lista_Cargar();
			}
			else
			{
				sam3_styles.Beep();
			}
			grid_lista.Focus();
		}

		/// <summary>
		/// Filter values are read from each combo's hidden second column, not its display text.
		/// Line 0 is the "all lines" row. The search text is added to the query string
		/// URL-encoded.
		/// </summary>
		private async void Lista_Cargar()
		{
			string periodo = combo_periodo.Columns[1].CellValue(combo_periodo.SelectedIndex).ToString();
			int linea = Mycls.toint(combo_linea.Columns[1].CellValue(combo_linea.SelectedIndex));
			string estado = combo_estado.Columns[1].CellValue(combo_estado.SelectedIndex).ToString();
			loadcircle.Start();
			label_registros.Text = "...";
			string param = "id=" + periodo + "&linea=" + linea.ToString() + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text) + "&estado=" + estado;
			mod_apiresp val = await clscom.Api_Get("srv_fact", "fact_cons_prodsugeridos_lista", param);
			if (val.valido)
			{
				DataSet dataSet = JsonConvert.DeserializeObject<DataSet>(val.content);
				// The grid is rebound only on a valid response. Otherwise it keeps its previous
				// rows and label_registros stays at "...".
				grid_lista.DataSource = dataSet.Tables["fact_prodsugeridos"];
				// The record count is read from the first row of the "config" table sent with the
				// list.
				label_registros.Text = dataSet.Tables["config"].Rows[0]["registros"].ToString();
			}
			loadcircle.Stop();
		}

		private void cmd_close_Click(object sender, EventArgs e)
		{
			Close();
		}

		private async void cmd_exportar_Click(object sender, EventArgs e)
		{
			if (m_procesando)
			{
				sam3_styles.Beep();
				return;
			}
			try
			{
				if (combo_periodo.SelectedIndex >= 0)
				{
					// The question is asked before any request is made. Both answers continue, and
					// neither one cancels the export.
					DialogResult dialogResult = MessageBox.Show("Desea bajar todos los items del reporte??" + Environment.NewLine + Environment.NewLine + "Para bajar el documento solo con los items en reposicion presion [No], en caso de desear todos los items presion [Si]", "Bajar documento Excel", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					loadcircle.Start();
					label_registros.Text = "...";
					string periodo = combo_periodo.Columns[1].CellValue(combo_periodo.SelectedIndex).ToString();
					// The Yes/No answer becomes the completo flag. Yes (1) asks for every item, No
					// (0) asks only for items in replenishment.
					string param = "id=" + periodo + "&completo=" + ((dialogResult == DialogResult.Yes) ? "1" : "0");
					mod_apiresp val = await clscom.Api_Get("srv_fact", "fact_cons_prodsugeridos_bajarxls", param);
					if (val.valido)
					{
						mod_imagen archivo = JsonConvert.DeserializeObject<mod_imagen>(val.content);
						// The payload must report valido == 1 before the save dialog opens. The
						// suggested file name comes from archivo.id.
						if (archivo.valido == 1)
						{
							label_registros.Text = "OK";
							SaveFileDialog saveFileDialog = new SaveFileDialog();
							saveFileDialog.RestoreDirectory = true;
							saveFileDialog.Filter = "XLSX|*.xlsx";
							saveFileDialog.Title = "Exportar Excel";
							saveFileDialog.FileName = archivo.id;
							// Cancelling the dialog writes nothing. The spinner is still stopped
							// after the try block.
							if (saveFileDialog.ShowDialog() == DialogResult.OK && saveFileDialog.FileName != "")
							{
								FileStream fileStream = new FileStream(saveFileDialog.FileName, FileMode.Create);
								// The server returns the workbook as a base64 string in
								// mod_imagen.imagen. It is decoded and written as-is, replacing
								// any existing file of the same name.
								byte[] bytes = Convert.FromBase64String(archivo.imagen);
								fileStream.Write(bytes, 0, bytes.Length);
								fileStream.Close();
								clscom.msginfo("Archivo Excel ha sido exportado...");
							}
						}
						else
						{
							MessageBox.Show("[LOCAL] Archivo XLS no es válido");
						}
					}
				}
				else
				{
					sam3_styles.Beep();
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			// Reached after success, an invalid response, a cancelled dialog, or a caught
			// exception.
			loadcircle.Stop();
			grid_lista.Focus();
		}

		private void EnableControls(bool estado)
		{
			cmd_nuevo.Enabled = estado;
			cmd_procesar.Enabled = estado;
			combo_periodo.Enabled = estado;
			cmd_actualizar.Enabled = estado;
			cmd_eliminar.Enabled = estado;
			cmd_exportar.Enabled = estado;
			grid_lista.Enabled = estado;
		}

		/// <summary>
		/// A user change of period reloads the lines, which resets the line filter to the "all
		/// lines" row.
		/// </summary>
		private void combo_periodo_RowChange(object sender, EventArgs e)
		{
			if (!Loading)
			{
				CargarLineas();
			}
		}

		/// <summary>
		/// Starts the server-side calculation. The content of the response is the process id, which
		/// is kept in label_pid. The timer then polls that id. The spinner is left running while a
		/// calculation is in progress and is stopped in ProcesaMensaje when the run ends.
		/// </summary>
		private async void cmd_procesar_Click(object sender, EventArgs e)
		{
			try
			{
				if (combo_periodo.SelectedIndex >= 0)
				{
					loadcircle.Start();
					label_registros.Text = "...";
					// The grid is emptied before the run starts, so earlier results are not shown
					// next to a new calculation.
					grid_lista.DataSource = new DataTable();
					label_registros.Text = "Ejecutando proceso de cálculo de indices...";
					// The period id is taken from the display text of the combo.
					mod_apiresp val = await clscom.Api_Post(null, "srv_fact", "fact_cons_prodsugeridos_runasync", "id=" + combo_periodo.Text);
					if (val.valido)
					{
						label_pid.Text = val.content;
						label_mensaje.Text = "PROCESANDO: ... ";
						label_usuario.Text = sam3_core.m_usersession.usuario;
						ProgressBarX1.Value = 0;
						// label_pid is filled and the controls are switched before the timer is
						// enabled, so the first tick already has the process id to poll.
						IniciarProceso(procesar: true);
						timer_percent.Enabled = true;
					}
				}
				else
				{
					sam3_styles.Beep();
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			if (!m_procesando)
			{
				loadcircle.Stop();
			}
		}

		/// <summary>
		/// Disables the conflicting actions while a calculation runs and shows the progress
		/// controls. The same method with false restores them.
		/// </summary>
		private void IniciarProceso(bool procesar)
		{
			cmd_procesar.Enabled = !procesar;
			cmd_consultar.Enabled = !procesar;
			grid_lista.Enabled = !procesar;
			cmd_exportar.Enabled = !procesar;
			cmd_consultar.Enabled = !procesar;
			// The progress controls are hidden in the designer and made visible only through this
			// method.
			ProgressBarX1.Visible = procesar;
			label_mensaje.Visible = procesar;
			label_pid.Visible = procesar;
			label_usuario.Visible = procesar;
		}

		/// <summary>
		/// Opens the configuration dialog in create mode. On OK the periods are reloaded, which
		/// reselects the first period and reloads its lines. The dialog is disposed explicitly,
		/// because a form shown with ShowDialog is not disposed when it closes.
		/// </summary>
		private void cmd_nuevo_Click(object sender, EventArgs e)
		{
			if (m_procesando)
			{
				sam3_styles.Beep();
				return;
			}
			comp_cons_estad_analisisrot_conf fact_cons_prodsugeridos_conf2 = new comp_cons_estad_analisisrot_conf();
			fact_cons_prodsugeridos_conf2.CrearAnalisis();
			fact_cons_prodsugeridos_conf2.ShowDialog();
			if (fact_cons_prodsugeridos_conf2.DialogResult == DialogResult.OK)
			{
				CargarIds();
				grid_lista.Focus();
			}
			fact_cons_prodsugeridos_conf2.Dispose();
		}

		/// <summary>
		/// Opens the same dialog for the selected period text. On OK only the focus changes, and
		/// the period list is not reloaded.
		/// </summary>
		private void cmd_modificar_Click(object sender, EventArgs e)
		{
			if (m_procesando)
			{
				sam3_styles.Beep();
				return;
			}
			if (combo_periodo.SelectedIndex >= 0)
			{
				comp_cons_estad_analisisrot_conf fact_cons_prodsugeridos_conf2 = new comp_cons_estad_analisisrot_conf();
				fact_cons_prodsugeridos_conf2.ModificarAnalisis(combo_periodo.Text);
				fact_cons_prodsugeridos_conf2.ShowDialog();
				if (fact_cons_prodsugeridos_conf2.DialogResult == DialogResult.OK)
				{
					grid_lista.Focus();
				}
				fact_cons_prodsugeridos_conf2.Dispose();
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		/// <summary>
		/// After confirmation, posts the delete for the id in the hidden column. On success the
		/// grid is emptied and the period list is rebuilt from the server.
		/// </summary>
		private async void cmd_eliminar_Click(object sender, EventArgs e)
		{
			if (m_procesando)
			{
				sam3_styles.Beep();
				return;
			}
			if (combo_periodo.SelectedIndex >= 0)
			{
				if (clscom.msgyesno("Eliminar reporte en fecha indicada?"))
				{
					loadcircle.Start();
					label_registros.Text = "...";
					string periodo = combo_periodo.Columns[1].CellValue(combo_periodo.SelectedIndex).ToString();
					mod_apiresp val = await clscom.Api_Post(null, "srv_comp", "comp_cons_estad_analisisrot_del", "id=" + periodo);
					if (val.valido)
					{
						label_registros.Text = "OK";
						grid_lista.DataSource = new DataTable();
						// Leaves two rows after the grid is emptied.
						grid_lista.Rows.Count = 2;
						// CargarIds is async void and is not awaited, so this handler goes on to
						// the lines below while the period request is still pending.
						CargarIds();
					}
				}
			}
			else
			{
				sam3_styles.Beep();
			}
			loadcircle.Stop();
			grid_lista.Focus();
		}

		private void Grid_Lista_Click(object sender, EventArgs e)
		{
		}

		private void Grid_Lista_BeforeRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
		}

		private void Grid_Lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			AfterScroll();
		}

		private void Grid_Lista_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
		{
			AfterScroll();
		}

		/// <summary>
		/// Adds the named styles NewStyle1 (light pink background) and NewStyle2 (white background)
		/// to the grid. It runs after each scroll and after each sort.
		/// </summary>
		private void AfterScroll()
		{
			grid_lista.Styles.Add("NewStyle1").BackColor = Color.LightPink;
			grid_lista.Styles.Add("NewStyle2").BackColor = Color.White;
		}

		/// <summary>
		/// Inside the grid, F5 is always consumed. It beeps during a poll or when the cursor row is
		/// 0, and otherwise it only keeps focus on the grid.
		/// </summary>
		private void Grid_Lista_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Control && !e.Shift && !e.Alt)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				if (m_procesando)
				{
					sam3_styles.Beep();
				}
				else if (grid_lista.Row > 0)
				{
					grid_lista.Focus();
				}
				else
				{
					sam3_styles.Beep();
				}
			}
		}

		/// <summary>
		/// Shared KeyDown handler for the filter combos and the search box. The key is passed to
		/// sam3_core.KeysProcessEvent.
		/// </summary>
		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e);
		}

		/// <summary>
		/// The timer fires every 2000 ms. Because the handler is async, a tick can arrive while the
		/// previous status request is still pending. m_procesando skips such ticks so only one
		/// request is in flight. The same flag makes the other buttons beep during a poll. If the
		/// request throws, the flag is reset in the catch.
		/// </summary>
		private async void timer_percent_Tick(object sender, EventArgs e)
		{
			try
			{
				if (!m_procesando)
				{
					m_procesando = true;
					// The pid is read from label_pid, which cmd_procesar_Click filled from the run
					// response.
					mod_apiresp resp0 = await clscom.Api_Get("srv_inv", "inv_procesos_estado", "pid=" + label_pid.Text);
					if (resp0.valido)
					{
						mod_mant_procesos proceso = JsonConvert.DeserializeObject<mod_mant_procesos>(resp0.content);
						// proc_finalizado 0 means still running, so only the message and
						// percentage are updated. Any other value ends polling: either an error,
						// or a normal finish or cancel depending on proc_xcancelar.
						if (proceso.proc_finalizado == 0)
						{
							ProcesaMensaje("MSG", "PROCESANDO: [" + proceso.proc_estado1 + "] " + proceso.proc_estado2, proceso.proc_porcentaje);
						}
						else
						{
							if (proceso.proc_error == 1)
							{
								ProcesaMensaje("ENDERROR", "Error procesando: " + proceso.proc_observacion);
							}
							else
							{
								// The MSG call is made first, so the bar shows 100 and the final
								// text before END reloads the list and shows the message box.
								ProcesaMensaje("MSG", ">>>  CALCULO " + ((proceso.proc_xcancelar != 0) ? "CANCELADO" : "FINALIZADO") + " <<<<", 100);
								ProcesaMensaje("END", (proceso.proc_xcancelar == 0) ? "Cálculo finalizado correctamente..." : "Cálculo cancelado por usuario...");
							}
							timer_percent.Enabled = false;
						}
					}
					// An invalid response also clears the flag without stopping the timer, so the
					// next tick retries the same pid.
					m_procesando = false;
				}
			}
			catch (Exception ex)
			{
				m_procesando = false;
				clscom.msgerror_ex(ex);
			}
		}

		/// <summary>
		/// accion selects the branch: "MSG" updates progress, "END" finishes and reloads the list,
		/// "ENDERROR" and "ERROR" reset the progress controls. prc is capped at 100 before it is
		/// assigned to the progress bar. Values below 0 are passed through unchanged.
		/// </summary>
		private void ProcesaMensaje(string accion, string mensaje, int prc = 0)
		{
			if (accion == "END")
			{
				if (prc > 100)
				{
					ProgressBarX1.Value = 100;
				}
				else
				{
					ProgressBarX1.Value = prc;
				}
				// The timer calls END without prc. The bar therefore drops back to 0 just before
				// IniciarProceso(false) hides it.
				loadcircle.Stop();
				IniciarProceso(procesar: false);
				// After a successful run the list is reloaded with the current filters, so the
				// grid that was cleared at start shows the new results.
				Lista_Cargar();
				grid_lista.Focus();
				clscom.msginfo(mensaje);
			}
			if (accion == "ERROR")
			{
				loadcircle.Stop();
				ProgressBarX1.Value = 0;
				label_mensaje.Text = mensaje;
				label_mensaje.ForeColor = Color.Red;
				IniciarProceso(procesar: false);
				grid_lista.Focus();
				clscom.msginfo(mensaje);
			}
			if (accion == "ENDERROR")
			{
				loadcircle.Stop();
				ProgressBarX1.Value = 0;
				// Invoke runs the delegate on the thread that owns label_mensaje. Timer ticks
				// already run on that thread, so the delegate runs before Invoke returns.
				label_mensaje.Invoke(new System.Action(delegate
				{
					label_mensaje.Text = ">>>  CALCULADO FINALIZADA CON ERROR  <<<<";
					label_mensaje.ForeColor = Color.Red;
				}));
				IniciarProceso(procesar: false);
				grid_lista.Focus();
				clscom.msginfo(mensaje);
			}
			if (accion == "MSG")
			{
				label_mensaje.Invoke(new System.Action(delegate
				{
					label_mensaje.Text = mensaje;
				}));
				// Example: prc 120 sets the bar to 100, and prc 45 sets it to 45.
				if (prc > 100)
				{
					ProgressBarX1.Value = 100;
				}
				else
				{
					ProgressBarX1.Value = prc;
				}
			}
		}

		private void cmd_consultar_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Disposes the designer container, which owns timer_percent, before the base form is
		/// disposed.
		/// </summary>
		[DebuggerStepThrough]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires the form events Load, Shown, FormClosed and KeyDown, plus
		/// the handlers for the period combo, grid, buttons and timer. KeyPreview is set here,
		/// which lets the form shortcuts run before the focused control.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_cons_prodsugeridos));
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.combo_estado = new C1.Win.C1List.C1Combo();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.combo_linea = new C1.Win.C1List.C1Combo();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.combo_periodo = new C1.Win.C1List.C1Combo();
            this.Label1 = new System.Windows.Forms.Label();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_exportar = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_procesar = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            this.cmd_actualizar = new tormerix.sam_button();
            this.label_usuario = new System.Windows.Forms.Label();
            this.label_pid = new System.Windows.Forms.Label();
            this.ProgressBarX1 = new tormerix.sam_progress();
            this.label_mensaje = new C1.Win.C1Input.C1Label();
            this.timer_percent = new System.Windows.Forms.Timer(this.components);
            this.cmd_consultar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_estado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_linea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_mensaje)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(874, 1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(58, 51);
            this.loadcircle.TabIndex = 327;
            this.loadcircle.TabStop = false;
            // 
            // label_registros
            // 
            this.label_registros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(647, 31);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(282, 21);
            this.label_registros.TabIndex = 326;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // combo_estado
            // 
            this.combo_estado.AllowColMove = false;
            this.combo_estado.AllowSort = false;
            this.combo_estado.AutoCompletion = true;
            this.combo_estado.AutoDropDown = true;
            this.combo_estado.AutoSize = false;
            this.combo_estado.Caption = "";
            this.combo_estado.CaptionHeight = 17;
            this.combo_estado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_estado.ColumnCaptionHeight = 17;
            this.combo_estado.ColumnFooterHeight = 17;
            this.combo_estado.ColumnHeaders = false;
            this.combo_estado.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_estado.ContentHeight = 16;
            this.combo_estado.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_estado.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_estado.ExtendRightColumn = true;
            this.combo_estado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.combo_estado.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_estado.Images"))));
            this.combo_estado.LimitToList = true;
            this.combo_estado.Location = new System.Drawing.Point(297, 30);
            this.combo_estado.MatchEntryTimeout = ((long)(2000));
            this.combo_estado.MaxDropDownItems = ((short)(10));
            this.combo_estado.MaxLength = 32767;
            this.combo_estado.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_estado.Name = "combo_estado";
            this.combo_estado.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_estado.Size = new System.Drawing.Size(164, 22);
            this.combo_estado.SuperBack = true;
            this.combo_estado.TabIndex = 3;
            this.combo_estado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_estado.PropBag = resources.GetString("combo_estado.PropBag");
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label3.Location = new System.Drawing.Point(6, 30);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(52, 22);
            this.Label3.TabIndex = 325;
            this.Label3.Text = "Buscar:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.White;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_buscar.Location = new System.Drawing.Point(64, 30);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(1);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(126, 22);
            this.txt_buscar.TabIndex = 2;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // combo_linea
            // 
            this.combo_linea.AllowColMove = false;
            this.combo_linea.AllowSort = false;
            this.combo_linea.AutoCompletion = true;
            this.combo_linea.AutoDropDown = true;
            this.combo_linea.AutoSize = false;
            this.combo_linea.Caption = "";
            this.combo_linea.CaptionHeight = 17;
            this.combo_linea.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_linea.ColumnCaptionHeight = 17;
            this.combo_linea.ColumnFooterHeight = 17;
            this.combo_linea.ColumnHeaders = false;
            this.combo_linea.ContentHeight = 16;
            this.combo_linea.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_linea.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_linea.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.RightDown;
            this.combo_linea.DropDownWidth = 220;
            this.combo_linea.ExtendRightColumn = true;
            this.combo_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.combo_linea.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_linea.Images"))));
            this.combo_linea.LimitToList = true;
            this.combo_linea.Location = new System.Drawing.Point(297, 4);
            this.combo_linea.MatchEntryTimeout = ((long)(2000));
            this.combo_linea.MaxDropDownItems = ((short)(10));
            this.combo_linea.MaxLength = 32767;
            this.combo_linea.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_linea.Name = "combo_linea";
            this.combo_linea.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_linea.Size = new System.Drawing.Size(157, 22);
            this.combo_linea.SuperBack = true;
            this.combo_linea.TabIndex = 1;
            this.combo_linea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_linea.PropBag = resources.GetString("combo_linea.PropBag");
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Label2.Location = new System.Drawing.Point(242, 4);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(49, 22);
            this.Label2.TabIndex = 324;
            this.Label2.Text = "Línea:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label4.Location = new System.Drawing.Point(242, 30);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(49, 22);
            this.Label4.TabIndex = 323;
            this.Label4.Text = "Estado:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_periodo
            // 
            this.combo_periodo.AllowColMove = false;
            this.combo_periodo.AllowSort = false;
            this.combo_periodo.AutoCompletion = true;
            this.combo_periodo.AutoDropDown = true;
            this.combo_periodo.AutoSize = false;
            this.combo_periodo.Caption = "";
            this.combo_periodo.CaptionHeight = 17;
            this.combo_periodo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_periodo.ColumnCaptionHeight = 17;
            this.combo_periodo.ColumnFooterHeight = 17;
            this.combo_periodo.ColumnHeaders = false;
            this.combo_periodo.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_periodo.ContentHeight = 16;
            this.combo_periodo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_periodo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_periodo.ExtendRightColumn = true;
            this.combo_periodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.combo_periodo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_periodo.Images"))));
            this.combo_periodo.LimitToList = true;
            this.combo_periodo.Location = new System.Drawing.Point(64, 4);
            this.combo_periodo.MatchEntryTimeout = ((long)(2000));
            this.combo_periodo.MaxDropDownItems = ((short)(10));
            this.combo_periodo.MaxLength = 32767;
            this.combo_periodo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_periodo.Name = "combo_periodo";
            this.combo_periodo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_periodo.Size = new System.Drawing.Size(172, 22);
            this.combo_periodo.SuperBack = true;
            this.combo_periodo.TabIndex = 0;
            this.combo_periodo.RowChange += new System.EventHandler(this.combo_periodo_RowChange);
            this.combo_periodo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_periodo.PropBag = resources.GetString("combo_periodo.PropBag");
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Label1.Location = new System.Drawing.Point(6, 4);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(52, 22);
            this.Label1.TabIndex = 322;
            this.Label1.Text = "ID:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.grid_lista.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 56);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 7;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(925, 411);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 5;
            this.grid_lista.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.Grid_Lista_AfterSort);
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_Lista_AfterScroll);
            this.grid_lista.BeforeRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_Lista_BeforeRowColChange);
            this.grid_lista.Click += new System.EventHandler(this.Grid_Lista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_Lista_KeyDown);
            // 
            // cmd_exportar
            // 
            this.cmd_exportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_exportar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_exportar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_exportar.FlatAppearance.BorderSize = 0;
            this.cmd_exportar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_exportar.Image = null;
            this.cmd_exportar.ImageIcon = tormerix.SamIcon.excel;
            this.cmd_exportar.Location = new System.Drawing.Point(757, 473);
            this.cmd_exportar.Name = "cmd_exportar";
            this.cmd_exportar.ShortCut = "Ctrl+E";
            this.cmd_exportar.Size = new System.Drawing.Size(84, 32);
            this.cmd_exportar.TabIndex = 455;
            this.cmd_exportar.TabStop = false;
            this.cmd_exportar.Text = "Exportar";
            this.cmd_exportar.Click += new System.EventHandler(this.cmd_exportar_Click);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_eliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_eliminar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_eliminar.FlatAppearance.BorderSize = 0;
            this.cmd_eliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_eliminar.Image = null;
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Location = new System.Drawing.Point(100, 473);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Size = new System.Drawing.Size(90, 32);
            this.cmd_eliminar.TabIndex = 454;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_nuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_nuevo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_nuevo.FlatAppearance.BorderSize = 0;
            this.cmd_nuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_nuevo.Image = null;
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Location = new System.Drawing.Point(6, 473);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Size = new System.Drawing.Size(90, 32);
            this.cmd_nuevo.TabIndex = 452;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_procesar
            // 
            this.cmd_procesar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_procesar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_procesar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_procesar.FlatAppearance.BorderSize = 0;
            this.cmd_procesar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_procesar.Image = null;
            this.cmd_procesar.ImageIcon = tormerix.SamIcon.none;
            this.cmd_procesar.Location = new System.Drawing.Point(288, 473);
            this.cmd_procesar.Name = "cmd_procesar";
            this.cmd_procesar.Size = new System.Drawing.Size(96, 32);
            this.cmd_procesar.TabIndex = 451;
            this.cmd_procesar.TabStop = false;
            this.cmd_procesar.Text = "Procesar";
            this.cmd_procesar.Click += new System.EventHandler(this.cmd_procesar_Click);
            // 
            // cmd_salir
            // 
            this.cmd_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_salir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_salir.FlatAppearance.BorderSize = 0;
            this.cmd_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_salir.Image = null;
            this.cmd_salir.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_salir.Location = new System.Drawing.Point(845, 473);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Size = new System.Drawing.Size(80, 32);
            this.cmd_salir.TabIndex = 456;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.FlatAppearance.BorderSize = 0;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon32;
            this.cmd_actualizar.Location = new System.Drawing.Point(465, 30);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(90, 22);
            this.cmd_actualizar.TabIndex = 4;
            this.cmd_actualizar.Text = "Ver/Listar";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // label_usuario
            // 
            this.label_usuario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_usuario.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_usuario.Location = new System.Drawing.Point(414, 490);
            this.label_usuario.Margin = new System.Windows.Forms.Padding(2);
            this.label_usuario.Name = "label_usuario";
            this.label_usuario.Size = new System.Drawing.Size(98, 20);
            this.label_usuario.TabIndex = 460;
            this.label_usuario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_usuario.Visible = false;
            // 
            // label_pid
            // 
            this.label_pid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_pid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_pid.Location = new System.Drawing.Point(414, 469);
            this.label_pid.Margin = new System.Windows.Forms.Padding(2);
            this.label_pid.Name = "label_pid";
            this.label_pid.Size = new System.Drawing.Size(98, 20);
            this.label_pid.TabIndex = 459;
            this.label_pid.Text = "0";
            this.label_pid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_pid.Visible = false;
            // 
            // ProgressBarX1
            // 
            this.ProgressBarX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ProgressBarX1.Location = new System.Drawing.Point(519, 469);
            this.ProgressBarX1.Margin = new System.Windows.Forms.Padding(2);
            this.ProgressBarX1.Name = "ProgressBarX1";
            this.ProgressBarX1.Size = new System.Drawing.Size(216, 19);
            this.ProgressBarX1.TabIndex = 458;
            this.ProgressBarX1.TabStop = false;
            this.ProgressBarX1.Text = "ProgressBarX1";
            this.ProgressBarX1.Visible = false;
            // 
            // label_mensaje
            // 
            this.label_mensaje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_mensaje.BackColor = System.Drawing.SystemColors.Control;
            this.label_mensaje.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_mensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_mensaje.Location = new System.Drawing.Point(522, 492);
            this.label_mensaje.Margin = new System.Windows.Forms.Padding(1);
            this.label_mensaje.Name = "label_mensaje";
            this.label_mensaje.Size = new System.Drawing.Size(211, 17);
            this.label_mensaje.TabIndex = 457;
            this.label_mensaje.Tag = null;
            this.label_mensaje.Text = "-";
            this.label_mensaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_mensaje.TextDetached = true;
            this.label_mensaje.Visible = false;
            // 
            // timer_percent
            // 
            this.timer_percent.Interval = 2000;
            this.timer_percent.Tick += new System.EventHandler(this.timer_percent_Tick);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.FlatAppearance.BorderSize = 0;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Location = new System.Drawing.Point(194, 473);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(90, 32);
            this.cmd_consultar.TabIndex = 461;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // fact_cons_prodsugeridos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 512);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.label_usuario);
            this.Controls.Add(this.label_pid);
            this.Controls.Add(this.ProgressBarX1);
            this.Controls.Add(this.label_mensaje);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.cmd_salir);
            this.Controls.Add(this.cmd_exportar);
            this.Controls.Add(this.cmd_eliminar);
            this.Controls.Add(this.cmd_nuevo);
            this.Controls.Add(this.cmd_procesar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.combo_estado);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.combo_linea);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.combo_periodo);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.grid_lista);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "fact_cons_prodsugeridos";
            this.ShowInTaskbar = false;
            this.Text = "Ventas: Sugerencias de productos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_cons_estad_analisisrot_FormClosed);
            this.Load += new System.EventHandler(this.comp_cons_estad_analisisrot_Load);
            this.Shown += new System.EventHandler(this.comp_cons_estad_analisisrot_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_cons_estad_analisisrot_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_estado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_linea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_mensaje)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
