/*
 * A Windows Forms screen that lists journal voucher headers from the "srv_cont" service and runs
 * actions on the selected grid row. Shown calls the init endpoint first, which fills the
 * classification combo, m_permiso, the end date and fechacierre_cont. It then calls Lista_Cargar,
 * which sends the combo value, the date range and the search text to the list endpoint and binds
 * the reply to grid_lista. AfterScroll colours each row from its void flag and from
 * fechacierre_cont, and AfterRowColChange copies the new row's colours into the grid-wide focus
 * and highlight styles. Each row action except audit checks m_permiso first, then reads diarh_tipo
 * and diarh_numero from grid_lista.Row.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using brilevia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;

using sam3_resources;
using Syncfusion.Data;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;

namespace sam3_api
{
	/// <summary>
	/// Row 0 of grid_lista is the header, so every handler treats Row &gt; 0 as "a data row is
	/// selected".
	/// </summary>
	public class cont_trans_diarios : Form
	{
		public cont_trans_diarios()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Empty until the init reply in Shown sets it, so permission checks made before then are
		/// run with an empty key.
		/// </summary>
		private string m_permiso = "";
		/// <summary>
		/// Holds DateTime's default minimum until the init reply sets it. Until then AfterScroll
		/// treats dated rows as falling after the close.
		/// </summary>
		private DateTime fechacierre_cont;
		/// <summary>
		/// One API client serves the whole form: GET and POST calls, report printing, audit viewing
		/// and error dialogs.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Setup that does not need the server: it stops the spinner, shows the audit button only
		/// to administrators, restores the saved position and overrides the grid's designer look.
		/// </summary>
		private void cont_trans_diarios_Load(System.Object sender, System.EventArgs e)
		{
			loadcircle.Stop();
			combo_clasificacion.EditorBackColor = sam3_styles.ColorBackContab2;
			cmd_auditoria.Visible = sam3_core.m_usersession.usuario_administrador == 1;

			// Stored per form name; the current Left and Top are the fallbacks when no setting
			// exists.
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

			// These settings replace the designer's row sizes and selection mode; MaxSize and
			// DefaultSize are both 21 so every row keeps one height.
			grid_lista.Rows.MaxSize = Convert.ToInt32(21.0);
			grid_lista.Rows.DefaultSize = Convert.ToInt32(21.0);
			grid_lista.SelectionMode = SelectionModeEnum.Row;
			// The designer sets HighLight to Never; Always is needed so the Highlight style set
			// below, and the row colours copied into it later, are drawn.
			grid_lista.HighLight = HighLightEnum.Always;
			grid_lista.FocusRect = FocusRectEnum.Heavy;
			grid_lista.Styles.Highlight.BackColor = Color.Transparent;
			grid_lista.Styles.Focus.BackColor = Color.Transparent;
			grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
			grid_lista.Styles.Focus.Border.Width = 1;
			grid_lista.Styles.Focus.Border.Color = Color.Gray;
			grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
			grid_lista.Styles.Highlight.Border.Width = 2;
			grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
			grid_lista.Styles.Highlight.Border.Color = Color.Gray;
		}

		/// <summary>
		/// Async void: the form is already visible, so the spinner shows while the init and list
		/// calls are awaited. Nothing can await this handler.
		/// </summary>
		private async void cont_trans_diarios_Shown(object sender, EventArgs e)
		{
			loadcircle.Start();
			label_registros.Text = "...";

			try
			{
				// The empty string means no query parameters for the init request.
				mod_apiresp result = await clscom.Api_Get("srv_cont", "cont_trans_diarios_init", "", true, 
					e_servidor.local);
				if (result.valido)
				{
					var config = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(result.content);
					// The "cont_clasificaciones" array becomes the combo items; this must run
					// before Lista_Cargar reads the combo's selected value.
					CargarClasificaciones(config["cont_clasificaciones"] as JArray);
					// Only the first object in the "config" array is read for the permission key,
					// current date and close date; m_permiso is then used by every permission
					// check on this screen.
					m_permiso = config["config"].First["PERMISO_DIARIOS"].ToString();
					txt_fecha2.Value = Mycls.todate(config["config"].First["FECHAACTUAL"]);
					fechacierre_cont = Mycls.todate(config["config"].First["FECHACIERRE_CONT"]);
				}
			}
			catch (Exception ex)
			{
				// Only exceptions are reported here; a reply whose valido is false skips the block
				// without a message.
				clscom.msgerror_ex(ex);
			}

			loadcircle.Stop();
			label_registros.Text = "";

			// The default range is the 30 days up to the server's current date, for example
			// 2024-03-31 gives a start of 2024-03-01. It runs even if the init call failed, taking
			// txt_fecha2 as it stands.
			txt_fecha1.Value = Mycls.todate(txt_fecha2.Value).AddDays(-30);
			Lista_Cargar(false);
			grid_lista.Focus();
		}

		private void cont_trans_diarios_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The position is not saved while minimised, so the coordinates of a minimised window
			// are never stored and used on the next Load.
			if (this.WindowState != System.Windows.Forms.FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
				sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
			}
		}

		/// <summary>
		/// Runs for keys pressed on any control because the designer sets KeyPreview on the form.
		/// Each shortcut needs no modifier except Ctrl+P. F6, Ctrl+P and F10 also need their button
		/// enabled or visible. Handled and SuppressKeyPress stop the key from reaching the focused
		/// control.
		/// </summary>
		private void cont_trans_diarios_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				if (!combo_clasificacion.DroppedDown)
				{
					{
						var withBlock = grid_lista;
						// Escape first moves focus from the grid to the classification combo, and
						// closes the form only when focus is already elsewhere. It does nothing
						// while the combo list is dropped down, so that list can close.
						if (Convert.ToBoolean(withBlock.Focused))
						{
							combo_clasificacion.Focus();
						}
						else
						{
							cmd_salir.PerformClick();
						}
					}
				}
			}
			else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// F4 always clicks; the create permission is checked inside cmd_nuevo_Click.
				cmd_nuevo.PerformClick();
			}
			else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift && cmd_modificar.Enabled)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_modificar.PerformClick();
			}
			else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// F3 always clicks; the void permission is checked inside cmd_anular_Click.
				cmd_anular.PerformClick();
			}
			else if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt && cmd_auditoria.Visible)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_auditoria.PerformClick();
			}
			else if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift && cmd_imprimir.Enabled)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_imprimir.PerformClick();
			}
			else if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// F11 reloads with recordarrow false, so the selection returns to the first data
				// row.
				Lista_Cargar(false);
			}
		}

		/// <summary>
		/// Attached only to the grid, so F5 and F7 act only while the grid has focus.
		/// </summary>
		private void grid_lista_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_consultar.PerformClick();
			}
			if (e.KeyCode == Keys.F7 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_transacciones.PerformClick();
			}
		}

		/// <summary>
		/// Each item is "text;value", with the two columns split at ';'. For example, clasi_numero
		/// 3 with description "VENTAS" becomes "03 - VENTAS;3". If the array is null, the foreach
		/// throws after the blank item is added and the error is shown.
		/// </summary>
		private void CargarClasificaciones(JArray clasificaciones)
		{
			try
			{
				combo_clasificacion.ClearItems();
				// The leading ";0" item is an empty-text entry whose hidden value is 0, and it is
				// selected by default.
				combo_clasificacion.AddItem(";0");
				foreach (JToken clasificacion_row in clasificaciones)
					combo_clasificacion.AddItem(Mycls.toint(clasificacion_row["clasi_numero"]).ToString("00") + " - " +
						clasificacion_row["clasi_descripcion"].ToString() + ";" + Mycls.toint(clasificacion_row["clasi_numero"]).ToString("0"));
				// Hides the numeric column so the list shows only the formatted text.
				combo_clasificacion.Splits[0].DisplayColumns[1].Visible = false;
				combo_clasificacion.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
		}

		/// <summary>
		/// Public async void: callers cannot await it. A second call while one is pending can run,
		/// although cmd_actualizar is disabled during the request. With recordarrow true it tries
		/// to restore the previous row and scroll position; with false it selects the first data
		/// row.
		/// </summary>
		public async void Lista_Cargar(bool recordarrow)
		{
			// Position is captured before the grid is cleared, since resetting DataSource and
			// Rows.Count loses both the current row and the scroll position.
			var lastrow = Convert.ToInt32(grid_lista.Row);
			var lasttoprow = Convert.ToInt32(grid_lista.TopRow);
			// Both dates are read before the try block, so a conversion failure here is not caught
			// by the handler below.
			DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
			DateTime fecha2 = Mycls.todate(txt_fecha2.Value);

			try
			{
				// Column 1 of the combo holds the numeric classification; the blank first item
				// added by CargarClasificaciones carries 0.
				int clasif = Mycls.toint(combo_clasificacion.Columns[1].CellValue(combo_clasificacion.SelectedIndex));

				loadcircle.Start();
				cmd_actualizar.Enabled = false;
				label_registros.Text = "...";
				// The grid is emptied before the request, so if the server call fails or throws,
				// the list stays empty and is not left showing stale rows.
				grid_lista.DataSource = new DataTable();
				grid_lista.Rows.Count = 1;
				// For example, classification 0, 2024-03-01 to 2024-03-31 and search "ABC" give
				// "clasif=0&fecha1=2024-03-01&fecha2=2024-03-31&buscar=" followed by the cleaned
				// "ABC".
				var parametros = "clasif=" + clasif.ToString() +
					"&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
				parametros += "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
				var result = await clscom.Api_Get("srv_cont", "cont_trans_diarios_lista", parametros, true, e_servidor.local);
				if (result.valido)
				{
					var data_result = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(result.content);
					// The "cont_diario_head" array becomes a DataTable. Because
					// AutoGenerateColumns is false, only columns defined in the designer's
					// ColumnInfo are shown, matched by name.
					grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(data_result["cont_diario_head"].ToString());
					// The record count comes from the first object of the reply's "config" array.
					label_registros.Text = data_result["config"].First["registros"].ToString();
					if (recordarrow)
					{
						// Restored only when the old position is past the header row and still
						// within the reloaded row count; otherwise the grid keeps its default
						// position.
						if (((lasttoprow > 1) && (lasttoprow < grid_lista.Rows.Count)))
						{
							grid_lista.TopRow = lasttoprow;
						}
						if (((lastrow > 1) && (lastrow < grid_lista.Rows.Count)))
						{
							grid_lista.Row = lastrow;
						}
					}
					else
					{
						if (grid_lista.Rows.Count > 1)
						{
							grid_lista.Row = 1;
						}
					}
				}

				// Paints the visible rows after binding. It also runs when the reply was invalid,
				// when only the header row exists.
				AfterScroll();

				grid_lista.Col = 0;
				grid_lista.Focus();
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			// Outside the try, so the spinner stops and cmd_actualizar is re-enabled after both
			// success and error. The designer starts that button disabled, so it first becomes
			// usable here.
			loadcircle.Stop();
			cmd_actualizar.Enabled = true;
		}

		/// <summary>
		/// Row colours are stored per row in StyleNew, so this is called after loading, scrolling,
		/// sorting and single-row moves. The guard skips painting when no rows are visible.
		/// </summary>
		private void AfterScroll(int row = 0)
		{
			if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
			{
				// With row 0 the loop repaints every visible row from TopRow to BottomRow; with a
				// row number it repaints only that row, e.g. AfterScroll(57) styles just row 57.
				for (int r = row == 0 ? grid_lista.TopRow : row; r <= (row == 0 ? grid_lista.BottomRow : row); r++)
				{
					// Order matters: the voided check comes first, so a voided voucher in a closed
					// period is still pink rather than black on white.
					if (Mycls.toint(grid_lista[r, "diarh_anulada"]) == 1)
					{
						grid_lista.Rows[r].StyleNew.BackColor = Color.LightPink;
						grid_lista.Rows[r].StyleNew.ForeColor = Color.Black;
					}
					else if (Mycls.todate(grid_lista[r, "diarh_fecha"]) <= fechacierre_cont)
					{
						grid_lista.Rows[r].StyleNew.BackColor = Color.White;
						grid_lista.Rows[r].StyleNew.ForeColor = Color.Black;
					}
					else
					{
						grid_lista.Rows[r].StyleNew.BackColor = Color.White;
						// Rows dated after the accounting close and not voided are drawn in dark
						// blue.
						grid_lista.Rows[r].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
					}
				}
			}
		}


		/// <summary>
		/// Wired to cmd_salir, which the Escape branch of the form KeyDown also clicks.
		/// </summary>
		private void cmd_close_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Needs the consult permission; it opens the voucher by its trimmed type and its number.
		/// </summary>
		private void cmd_consultar_Click(System.Object sender, System.EventArgs e)
		{
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons))
			{
				clscom.msgerror("Usuario No autorizado.", "");
				return;
			}
			if (grid_lista.Row > 0)
			{
				string docutipo = grid_lista[grid_lista.Row, "diarh_tipo"].ToString().Trim();
				long docunumero = Mycls.tolng(grid_lista[grid_lista.Row, "diarh_numero"]);
				sist_comunes.ConsultarDiarioComp(docutipo, docunumero, MdiParent);
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		/// <summary>
		/// Needs the print permission. The report request uses two datasets, the header
		/// "cont_diario_head" and the detail "cont_diario_det", and is printed only after
		/// Report_Init prepares it.
		/// </summary>
		private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
		{
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print))
			{
				clscom.msgerror("Usuario No autorizado.", "");
				return;
			}

			if (grid_lista.Row > 0)
			{
				string docutipo = grid_lista[grid_lista.Row, "diarh_tipo"].ToString();
				long docunumero = Mycls.tolng(grid_lista[grid_lista.Row, "diarh_numero"]);
				// The type is sent untrimmed, as the grid holds it, alongside the number.
				string parametros = "tipo=" + docutipo + "&num=" + docunumero.ToString();
				clscom.Report_Init("srv_cont", "cont_trans_diarios_print", parametros,
					"cont_diario_head", "cont_diario_det");
				clscom.Report_PrintExt2();
			}
			else
			{
				sam3_styles.Beep();
			}
			grid_lista.Focus();
		}

		private void cmd_actualizar_Click(object sender, EventArgs e)
		{
			Lista_Cargar(false);
		}

		/// <summary>
		/// Shared by the combo, the search box and both date editors; their key handling is
		/// delegated to sam3_core.KeysProcessEvent.
		/// </summary>
		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}

		/// <summary>
		/// Newly scrolled-in rows may not have a StyleNew colour yet, so the visible range is
		/// repainted.
		/// </summary>
		private void grid_lista_AfterScroll(object sender, RangeEventArgs e)
		{
			AfterScroll();
		}

		/// <summary>
		/// After a sort, the visible rows show different records, so their colours are recomputed
		/// from each row's own values.
		/// </summary>
		private void grid_lista_AfterSort(object sender, SortColEventArgs e)
		{
			AfterScroll();
		}

		/// <summary>
		/// Transacc_Crear prepares the data form before it is shown inside the main MDI window.
		/// </summary>
		private void cmd_nuevo_Click(object sender, EventArgs e)
		{
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear))
			{
				clscom.msgexcl("Usuario No autorizado.");
				return;
			}
			// Only one cont_trans_diarios_data form may be open at a time, shared by create and
			// modify, so a second request just focuses the existing one.
			if (!sam3_core.FormaExiste("cont_trans_diarios_data"))
			{
				cont_trans_diarios_data formadia = new cont_trans_diarios_data();
				formadia.Transacc_Crear();
				formadia.MdiParent = sam3_core.m_mainform;
				formadia.Show();
				formadia.Focus();
				formadia.WindowState = System.Windows.Forms.FormWindowState.Normal;
			}
			else
			{
				clscom.msgexcl("Ya existe un comprobante en creación/modificación");
				sam3_core.FormaEnfocarSiExiste("cont_trans_diarios_data", this.MdiParent);
			}
		}

		/// <summary>
		/// Needs the modify permission. The data form receives this list's MdiParent and the
		/// selected type and number, the number converted to int.
		/// </summary>
		private void cmd_modificar_Click(object sender, EventArgs e)
		{
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod))
			{
				clscom.msgexcl("Usuario No autorizado.");
				return;
			}
			if (grid_lista.Row > 0)
			{
				try
				{
					// Voided vouchers are refused before any edit form opens; this test reads the
					// grid value, which cmd_anular_Click updates after a successful void.
					if (Mycls.toint(grid_lista[grid_lista.Row, "diarh_anulada"]) == 1)
					{
						clscom.msgerror("Comprobante anulado, no puede ser modificado");
					}
					else
					{
						var formnom = grid_lista[grid_lista.Row, "diarh_tipo"].ToString().Trim();
						int formnum = Mycls.toint(grid_lista[grid_lista.Row, "diarh_numero"]);
						if (!sam3_core.FormaExiste("cont_trans_diarios_data"))
						{
							cont_trans_diarios_data formdata = new cont_trans_diarios_data();
							formdata.MdiParent = this.MdiParent;
							formdata.Transacc_Modificar(formnom, formnum);
							formdata.Show();
							formdata.Focus();
						}
						else
						{
							clscom.msgexcl("Ya existe un comprobante en creación/modificación");
							sam3_core.FormaEnfocarSiExiste("cont_trans_diarios_data", sam3_core.m_mainform);
						}
					}
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex);
				}
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		/// <summary>
		/// Needs the void permission. A modal dialog is pre-filled with the row's type, number and
		/// date, and only an OK result sends the void request.
		/// </summary>
		private async void cmd_anular_Click(object sender, EventArgs e)
		{
			grid_lista.Focus();
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant))
			{
				clscom.msgexcl("Usuario No autorizado.");
				return;
			}
			if (grid_lista.Row > 0)
			{
				var anula_cont = 0;
				try
				{
					if (anula_cont == 0)
					{
						// The row index is saved before the await, so the row marked voided is the
						// one submitted, even if the selection moves during the request.
						int xrow = grid_lista.Row;
						var formnom = grid_lista[grid_lista.Row, "diarh_tipo"].ToString();
						long formnum = Mycls.tolng(grid_lista[grid_lista.Row, "diarh_numero"]);
						var formfecha = Mycls.todate(grid_lista[grid_lista.Row, "diarh_fecha"]);
						cxc_trans_anulacion frmref = new cxc_trans_anulacion();
						frmref.txt_trans_tipo.Text = formnom;
						frmref.txt_trans_numero.Value = formnum;
						frmref.txt_fecha.Value = formfecha;
						frmref.ShowDialog();
						if (frmref.DialogResult == System.Windows.Forms.DialogResult.OK)
						{
							loadcircle.Start();
							cmd_anular.Enabled = false;
							cmd_nuevo.Enabled = false;
							cmd_consultar.Enabled = false;
							var procesado = false;
							var parametros = "tipo=" + formnom + "&num=" + formnum.ToString();
							// The void reason typed in the dialog is sent as the request body,
							// while type and number go in the query string.
							var result = await clscom.Api_Post(frmref.txt_motivo.Text,
								"srv_cont", "cont_trans_diarios_data_anul", parametros, 
								true, e_servidor.local);
							if(result.valido)
								procesado = true;

							if (procesado)
							{
								// On success only the voided entry's row is updated locally, without a
								// reload, and the shared focus and highlight styles are set to
								// pink so the selected row shows as voided right away.
								grid_lista[xrow, "diarh_anulada"] = 1;
								grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
								grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
								grid_lista.Styles.Focus.BackColor = Color.Pink;
								grid_lista.Styles.Focus.ForeColor = Color.Black;
								grid_lista.Styles.Highlight.BackColor = Color.Pink;
								grid_lista.Styles.Highlight.ForeColor = Color.Black;
							}
						}
						// A form shown with ShowDialog is not disposed when it closes, so it is
						// disposed here after its reason text has been read.
						frmref.Dispose();
					}
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex);
				}
			}
			else
			{
				sam3_styles.Beep();
			}
			// Runs on every path, including the cancelled dialog and the no-row beep, so the
			// buttons disabled during the post are always enabled again.
			loadcircle.Stop();
			cmd_anular.Enabled = true;
			cmd_nuevo.Enabled = true;
			cmd_consultar.Enabled = true;
			grid_lista.Focus();
		}

		/// <summary>
		/// Uses the administrator flag instead of m_permiso. It passes the fixed module "CO", the
		/// entity "DIARIO" and the row's type and number to AuditoriaVer.
		/// </summary>
		private void cmd_auditoria_Click(object sender, EventArgs e)
		{
			// The administrator check is repeated here because PerformClick or other callers could
			// reach this handler even while the button is hidden.
			if (sam3_core.m_usersession.usuario_administrador != 1)
			{
				clscom.msgexcl("Usuario No autorizado.");
				return;
			}
			if (grid_lista.Row > 0)
			{
				try
				{
					var formnom = grid_lista[grid_lista.Row, "diarh_tipo"].ToString().Trim();
					// The number is converted with toint and then widened to long for
					// AuditoriaVer.
					long formnum = Mycls.toint(grid_lista[grid_lista.Row, "diarh_numero"]);
					clscom.AuditoriaVer("CO", "DIARIO", 0, formnom, formnum);
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex);
				}
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		/// <summary>
		/// Needs the consult permission. It opens the transaction the voucher refers to, using the
		/// referenced type, the referenced number and the classification, not the voucher's own
		/// type and number.
		/// </summary>
		private void cmd_transacciones_Click(object sender, EventArgs e)
		{
			grid_lista.Focus();
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons))
			{
				clscom.msgexcl("Usuario No autorizado.");
				return;
			}
			if (grid_lista.Row > 0)
			{
				try
				{
					var clasificacion = Mycls.toint(grid_lista[grid_lista.Row, "diarh_clasificacion"]);
					var docutipo_ref = Mycls.toint(grid_lista[grid_lista.Row, "diarh_tipo_refer"]);
					var docunumero_ref = Mycls.tolng(grid_lista[grid_lista.Row, "diarh_referencia"]);
					sist_comunes.ConsultarDiarioTrans(docutipo_ref, docunumero_ref, clasificacion, MdiParent);
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex);
				}
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		private void grid_lista_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Runs each time the grid prepares an editor for a cell.
		/// </summary>
		private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
		{
			// Any text editor the grid opens is made read-only, so cell values cannot be typed
			// over while copy and AutoSearch keep working.
			if (grid_lista.Editor is TextBox)
				(grid_lista.Editor as TextBox).ReadOnly = true;
		}

		/// <summary>
		/// Acts only when the row changes, not just the column, and ignores moves to the header
		/// row.
		/// </summary>
		private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
		{
			if (e.OldRange.r1 != e.NewRange.r1)
			{
				if (e.NewRange.r1 > 0)
				{
					// Rows reached by keyboard at the edge of the view may not have been styled
					// yet, so that single row is repainted before its colours are copied into the
					// focus and highlight styles.
					if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
					{
						AfterScroll(e.NewRange.r1);
					}
					// Focus and highlight styles are shared by the whole grid, so they are reset
					// to the new row's own colours on every row change.
					grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
					grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
					grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
					grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
				}
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Disposes the designer component container and then the form's own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout built by the designer. Load later replaces the grid's row sizes, selection mode
		/// and highlight. KeyPreview set here is what lets the form's KeyDown handler see the
		/// shortcuts.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(cont_trans_diarios));
			Label5 = new System.Windows.Forms.Label();
			Label4 = new System.Windows.Forms.Label();
			Label2 = new System.Windows.Forms.Label();
			Label1 = new System.Windows.Forms.Label();
			loadcircle = new tormerix.sam_spinner();
			label_registros = new C1.Win.C1Input.C1Label();
			combo_clasificacion = new C1.Win.C1List.C1Combo();
			txt_buscar = new C1.Win.C1Input.C1TextBox();
			grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
			txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
			C1Label13 = new C1.Win.C1Input.C1Label();
			cmd_auditoria = new tormerix.sam_button();
			cmd_salir = new tormerix.sam_button();
			cmd_anular = new tormerix.sam_button();
			cmd_modificar = new tormerix.sam_button();
			cmd_consultar = new tormerix.sam_button();
			cmd_nuevo = new tormerix.sam_button();
			cmd_transacciones = new tormerix.sam_button();
			cmd_imprimir = new tormerix.sam_button();
			cmd_actualizar = new tormerix.sam_button();
			((System.ComponentModel.ISupportInitialize)(label_registros)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(combo_clasificacion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_buscar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(grid_lista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_fecha2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(txt_fecha1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(C1Label13)).BeginInit();
			this.SuspendLayout();
			// 
			// Label5
			// 
			Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Label5.Location = new System.Drawing.Point(509, 7);
			Label5.Name = "Label5";
			Label5.Size = new System.Drawing.Size(24, 20);
			Label5.TabIndex = 340;
			Label5.Text = "Al:";
			Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label4
			// 
			Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Label4.Location = new System.Drawing.Point(6, 31);
			Label4.Name = "Label4";
			Label4.Size = new System.Drawing.Size(72, 20);
			Label4.TabIndex = 338;
			Label4.Text = "Buscar:";
			Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label2
			// 
			Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Label2.Location = new System.Drawing.Point(355, 7);
			Label2.Name = "Label2";
			Label2.Size = new System.Drawing.Size(47, 20);
			Label2.TabIndex = 337;
			Label2.Text = "Fecha:";
			Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label1
			// 
			Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Label1.Location = new System.Drawing.Point(6, 7);
			Label1.Name = "Label1";
			Label1.Size = new System.Drawing.Size(72, 20);
			Label1.TabIndex = 336;
			Label1.Text = "Clasificación:";
			Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// loadcircle
			// 
			this.loadcircle.Location = new System.Drawing.Point(880, 4);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(51, 49);
			this.loadcircle.TabIndex = 335;
			this.loadcircle.TabStop = false;
			this.loadcircle.Stop();
			// 
			// label_registros
			// 
			this.label_registros.BackColor = System.Drawing.SystemColors.Control;
			this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_registros.Location = new System.Drawing.Point(656, 35);
			this.label_registros.Margin = new System.Windows.Forms.Padding(1);
			this.label_registros.Name = "label_registros";
			this.label_registros.Size = new System.Drawing.Size(273, 17);
			this.label_registros.TabIndex = 334;
			this.label_registros.Tag = null;
			this.label_registros.Text = "-";
			this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label_registros.TextDetached = true;
			// 
			// combo_clasificacion
			// 
			this.combo_clasificacion.AllowColMove = false;
			this.combo_clasificacion.AllowSort = false;
			this.combo_clasificacion.AutoCompletion = true;
			this.combo_clasificacion.AutoSize = false;
			this.combo_clasificacion.Caption = "";
			this.combo_clasificacion.CaptionHeight = 17;
			this.combo_clasificacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_clasificacion.ColumnCaptionHeight = 17;
			this.combo_clasificacion.ColumnFooterHeight = 17;
			this.combo_clasificacion.ColumnHeaders = false;
			this.combo_clasificacion.ContentHeight = 14;
			this.combo_clasificacion.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_clasificacion.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_clasificacion.EditorBackColor = System.Drawing.Color.FromArgb(255, 243, 215);
			this.combo_clasificacion.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
			this.combo_clasificacion.ExtendRightColumn = true;
			this.combo_clasificacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_clasificacion.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_clasificacion.Images"))));
			this.combo_clasificacion.KeepForeColor = true;
			this.combo_clasificacion.LimitToList = true;
			this.combo_clasificacion.Location = new System.Drawing.Point(82, 7);
			this.combo_clasificacion.MatchEntryTimeout = ((long)(2000));
			this.combo_clasificacion.MaxDropDownItems = ((short)(10));
			this.combo_clasificacion.MaxLength = 32767;
			this.combo_clasificacion.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_clasificacion.Name = "combo_clasificacion";
			this.combo_clasificacion.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_clasificacion.Size = new System.Drawing.Size(257, 20);
			this.combo_clasificacion.SuperBack = true;
			this.combo_clasificacion.TabIndex = 1;
			this.combo_clasificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_clasificacion.PropBag = resources.GetString("combo_clasificacion.PropBag");
			// 
			// txt_buscar
			// 
			this.txt_buscar.AcceptsEscape = false;
			this.txt_buscar.AutoSize = false;
			this.txt_buscar.BackColor = System.Drawing.Color.White;
			this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_buscar.DateTimeInput = false;
			this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_buscar.Location = new System.Drawing.Point(82, 31);
			this.txt_buscar.Margin = new System.Windows.Forms.Padding(1);
			this.txt_buscar.MaxLength = 240;
			this.txt_buscar.Name = "txt_buscar";
			this.txt_buscar.NumericInput = false;
			this.txt_buscar.Size = new System.Drawing.Size(257, 20);
			this.txt_buscar.TabIndex = 4;
			this.txt_buscar.Tag = null;
			this.txt_buscar.TextDetached = true;
			this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_buscar.WordWrap = false;
			this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// grid_lista
			// 
			this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_lista.AutoClipboard = true;
			this.grid_lista.AutoGenerateColumns = false;
			this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
			this.grid_lista.BackColor = System.Drawing.Color.White;
			this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
			this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.grid_lista.ForeColor = System.Drawing.Color.FromArgb(0, 0, 251);
			this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
			this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_lista.Location = new System.Drawing.Point(5, 56);
			this.grid_lista.Name = "grid_lista";
			this.grid_lista.Rows.Count = 1;
			this.grid_lista.Rows.DefaultSize = 21;
			this.grid_lista.Rows.MaxSize = 19;
			this.grid_lista.Rows.MinSize = 19;
			this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
			this.grid_lista.Size = new System.Drawing.Size(925, 403);
			this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
			this.grid_lista.TabIndex = 0;
			this.grid_lista.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.grid_lista_AfterSort);
			this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
			this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
			this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
			this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
			this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_lista_KeyDown);
			// 
			// txt_fecha2
			// 
			this.txt_fecha2.AutoSize = false;
			this.txt_fecha2.BackColor = System.Drawing.Color.White;
			this.txt_fecha2.Calendar.DayNameLength = 1;
			this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
			this.txt_fecha2.EditMask = "##/##/####";
			this.txt_fecha2.ExitOnLastChar = true;
			this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha2.Location = new System.Drawing.Point(536, 7);
			this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha2.Name = "txt_fecha2";
			this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
			this.txt_fecha2.TabIndex = 3;
			this.txt_fecha2.Tag = null;
			this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// txt_fecha1
			// 
			this.txt_fecha1.AutoSize = false;
			this.txt_fecha1.BackColor = System.Drawing.Color.White;
			this.txt_fecha1.Calendar.DayNameLength = 1;
			this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
			this.txt_fecha1.EditMask = "##/##/####";
			this.txt_fecha1.ExitOnLastChar = true;
			this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha1.Location = new System.Drawing.Point(406, 7);
			this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha1.Name = "txt_fecha1";
			this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
			this.txt_fecha1.TabIndex = 2;
			this.txt_fecha1.Tag = null;
			this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// C1Label13
			// 
			this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.C1Label13.Location = new System.Drawing.Point(672, 4);
			this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
			this.C1Label13.Name = "C1Label13";
			this.C1Label13.Size = new System.Drawing.Size(258, 23);
			this.C1Label13.TabIndex = 339;
			this.C1Label13.Tag = null;
			this.C1Label13.Text = ".: Comprobantes de diario :.";
			this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.C1Label13.TextDetached = true;
			// 
			// cmd_auditoria
			// 
			this.cmd_auditoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmd_auditoria.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_auditoria.FlatAppearance.BorderSize = 0;
			this.cmd_auditoria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_auditoria.Image = null;
			this.cmd_auditoria.ImageIcon = tormerix.SamIcon.none;
			this.cmd_auditoria.Location = new System.Drawing.Point(762, 465);
			this.cmd_auditoria.Name = "cmd_auditoria";
			this.cmd_auditoria.ShortCut = "F10";
			this.cmd_auditoria.Size = new System.Drawing.Size(84, 32);
			this.cmd_auditoria.TabIndex = 376;
			this.cmd_auditoria.TabStop = false;
			this.cmd_auditoria.Text = "Auditoría";
			this.cmd_auditoria.Visible = false;
			this.cmd_auditoria.Click += new System.EventHandler(this.cmd_auditoria_Click);
			// 
			// cmd_salir
			// 
			this.cmd_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmd_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_salir.FlatAppearance.BorderSize = 0;
			this.cmd_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_salir.Image = null;
			this.cmd_salir.ImageIcon = tormerix.SamIcon.cerrar;
			this.cmd_salir.Location = new System.Drawing.Point(850, 465);
			this.cmd_salir.Name = "cmd_salir";
			this.cmd_salir.ShortCut = "Esc";
			this.cmd_salir.Size = new System.Drawing.Size(78, 32);
			this.cmd_salir.TabIndex = 375;
			this.cmd_salir.TabStop = false;
			this.cmd_salir.Text = "Salir";
			this.cmd_salir.Click += new System.EventHandler(this.cmd_close_Click);
			// 
			// cmd_anular
			// 
			this.cmd_anular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_anular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_anular.FlatAppearance.BorderSize = 0;
			this.cmd_anular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_anular.Image = null;
			this.cmd_anular.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_anular.Location = new System.Drawing.Point(185, 465);
			this.cmd_anular.Name = "cmd_anular";
			this.cmd_anular.ShortCut = "F3";
			this.cmd_anular.Size = new System.Drawing.Size(82, 32);
			this.cmd_anular.TabIndex = 380;
			this.cmd_anular.TabStop = false;
			this.cmd_anular.Text = "Anular";
			this.cmd_anular.Click += new System.EventHandler(this.cmd_anular_Click);
			// 
			// cmd_modificar
			// 
			this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_modificar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_modificar.FlatAppearance.BorderSize = 0;
			this.cmd_modificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_modificar.Image = null;
			this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
			this.cmd_modificar.Location = new System.Drawing.Point(96, 465);
			this.cmd_modificar.Name = "cmd_modificar";
			this.cmd_modificar.ShortCut = "F6";
			this.cmd_modificar.Size = new System.Drawing.Size(85, 32);
			this.cmd_modificar.TabIndex = 379;
			this.cmd_modificar.TabStop = false;
			this.cmd_modificar.Text = "Modificar";
			this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
			// 
			// cmd_consultar
			// 
			this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_consultar.FlatAppearance.BorderSize = 0;
			this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_consultar.Image = null;
			this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
			this.cmd_consultar.Location = new System.Drawing.Point(271, 465);
			this.cmd_consultar.Name = "cmd_consultar";
			this.cmd_consultar.ShortCut = "F5";
			this.cmd_consultar.Size = new System.Drawing.Size(94, 32);
			this.cmd_consultar.TabIndex = 378;
			this.cmd_consultar.TabStop = false;
			this.cmd_consultar.Text = "Consultar";
			this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
			// 
			// cmd_nuevo
			// 
			this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_nuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_nuevo.FlatAppearance.BorderSize = 0;
			this.cmd_nuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_nuevo.Image = null;
			this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
			this.cmd_nuevo.Location = new System.Drawing.Point(6, 465);
			this.cmd_nuevo.Name = "cmd_nuevo";
			this.cmd_nuevo.ShortCut = "F4";
			this.cmd_nuevo.Size = new System.Drawing.Size(86, 32);
			this.cmd_nuevo.TabIndex = 377;
			this.cmd_nuevo.TabStop = false;
			this.cmd_nuevo.Text = "Nuevo";
			this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
			// 
			// cmd_transacciones
			// 
			this.cmd_transacciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_transacciones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_transacciones.FlatAppearance.BorderSize = 0;
			this.cmd_transacciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_transacciones.Image = null;
			this.cmd_transacciones.ImageIcon = tormerix.SamIcon.none;
			this.cmd_transacciones.Location = new System.Drawing.Point(369, 465);
			this.cmd_transacciones.Name = "cmd_transacciones";
			this.cmd_transacciones.ShortCut = "F7";
			this.cmd_transacciones.Size = new System.Drawing.Size(94, 32);
			this.cmd_transacciones.TabIndex = 382;
			this.cmd_transacciones.TabStop = false;
			this.cmd_transacciones.Text = "Transacc.";
			this.cmd_transacciones.Click += new System.EventHandler(this.cmd_transacciones_Click);
			// 
			// cmd_imprimir
			// 
			this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_imprimir.FlatAppearance.BorderSize = 0;
			this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_imprimir.Image = null;
			this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
			this.cmd_imprimir.Location = new System.Drawing.Point(467, 465);
			this.cmd_imprimir.Name = "cmd_imprimir";
			this.cmd_imprimir.ShortCut = "Ctrl+P";
			this.cmd_imprimir.Size = new System.Drawing.Size(84, 32);
			this.cmd_imprimir.TabIndex = 381;
			this.cmd_imprimir.TabStop = false;
			this.cmd_imprimir.Text = "Imprimir";
			this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
			// 
			// cmd_actualizar
			// 
			this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_actualizar.Enabled = false;
			this.cmd_actualizar.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
			this.cmd_actualizar.FlatAppearance.BorderSize = 0;
			this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_actualizar.Font = new System.Drawing.Font("Verdana", 7F);
			this.cmd_actualizar.Image = null;
			this.cmd_actualizar.ImageIcon = tormerix.SamIcon.search;
			this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
			this.cmd_actualizar.Location = new System.Drawing.Point(343, 30);
			this.cmd_actualizar.Name = "cmd_actualizar";
			this.cmd_actualizar.Size = new System.Drawing.Size(91, 22);
			this.cmd_actualizar.TabIndex = 5;
			this.cmd_actualizar.Text = "Ver/Listar";
			this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
			// 
			// cont_trans_diarios
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(934, 504);
			this.Controls.Add(this.cmd_actualizar);
			this.Controls.Add(this.cmd_transacciones);
			this.Controls.Add(this.cmd_imprimir);
			this.Controls.Add(this.cmd_anular);
			this.Controls.Add(this.cmd_modificar);
			this.Controls.Add(this.cmd_consultar);
			this.Controls.Add(this.cmd_nuevo);
			this.Controls.Add(this.cmd_auditoria);
			this.Controls.Add(this.cmd_salir);
			this.Controls.Add(Label5);
			this.Controls.Add(Label4);
			this.Controls.Add(Label2);
			this.Controls.Add(Label1);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.label_registros);
			this.Controls.Add(this.combo_clasificacion);
			this.Controls.Add(this.txt_buscar);
			this.Controls.Add(this.grid_lista);
			this.Controls.Add(this.txt_fecha2);
			this.Controls.Add(this.txt_fecha1);
			this.Controls.Add(this.C1Label13);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "cont_trans_diarios";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Contab: Comprobantes de diarios";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cont_trans_diarios_FormClosed);
			this.Load += new System.EventHandler(this.cont_trans_diarios_Load);
			this.Shown += new System.EventHandler(this.cont_trans_diarios_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cont_trans_diarios_KeyDown);
			((System.ComponentModel.ISupportInitialize)(label_registros)).EndInit();
			((System.ComponentModel.ISupportInitialize)(combo_clasificacion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_buscar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(grid_lista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_fecha2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(txt_fecha1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(C1Label13)).EndInit();
			this.ResumeLayout(false);

		}

		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label1;
		/// <summary>
		/// Spinner started and stopped around each server call in Shown, Lista_Cargar and
		/// cmd_anular_Click.
		/// </summary>
		internal sam_spinner loadcircle;
		internal C1Label label_registros;
		internal C1Combo combo_clasificacion;
		internal C1TextBox txt_buscar;
		/// <summary>
		/// Columns are named in the designer ColumnInfo resource. The code reads them by name:
		/// diarh_tipo, diarh_numero, diarh_fecha, diarh_anulada, diarh_clasificacion,
		/// diarh_tipo_refer and diarh_referencia.
		/// </summary>
		internal C1FlexGrid grid_lista;
		internal C1DateEdit txt_fecha2;
		internal C1DateEdit txt_fecha1;
		internal C1Label C1Label13;
		/// <summary>
		/// Hidden in the designer; Load shows it only when the session user is an administrator.
		/// </summary>
		private sam_button cmd_auditoria;
		private sam_button cmd_salir;
		private sam_button cmd_anular;
		private sam_button cmd_modificar;
		private sam_button cmd_consultar;
		private sam_button cmd_nuevo;
		private sam_button cmd_transacciones;
		private sam_button cmd_imprimir;
		private sam_button cmd_actualizar;
		#endregion
	}
}
