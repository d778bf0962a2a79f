/*
 * Shows a list of cheque-book field layouts fetched from the "srv_ban" service and lets the user
 * create, modify or delete them in one window. Load restores the saved window position and fills
 * the two font combos, and Shown fills the grid. New, Modify, Cancel and Save swap the list and
 * command panels for the data panel. m_estado records which of the three states the form is in,
 * and it decides what Escape and F10 do and whether New, Modify and Delete act. pendiente is
 * shared between the grid's type-to-search and the list loader. Save sends the whole record with
 * an insert or update flag, then reloads the list keeping the current row.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data;
using SamServer;

namespace sam3_api
{
	public class ban_mant_chequeras : Form
	{
		
		/// <summary>
		/// clscom carries every service call and every message box this form shows.
		/// </summary>
		private 
		#region Campos
		sam3_apiclass clscom = new sam3_apiclass();
		/// <summary>
		/// Holds none, crear or modificar. Load and a successful save or cancel set none, New sets
		/// crear, and Modify sets modificar.
		/// </summary>
		e_estado m_estado;
		/// <summary>
		/// True while keystrokes typed into the search buffer have not yet been sent. KeyPress sets
		/// it, and GridLista_Cargar and Enter clear it.
		/// </summary>
		bool pendiente;
		#endregion
		private System.ComponentModel.IContainer components;
		internal Panel panel_lista;
		
		/// <summary>
		/// Disabled search buffer filled from the grid's KeyPress. Its text is the buscar filter
		/// sent by GridLista_Cargar.
		/// </summary>
		internal C1.Win.C1Input.C1TextBox txt_buscar;
		
		/// <summary>
		/// Row 0 is the fixed header. Columns are read by name ("cheq_id", "cheq_descripcion")
		/// rather than by index.
		/// </summary>
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
		internal Panel panel_datos;
		internal Label Label10;
		internal Label Label11;
		internal Label Label4;
		internal Label Label5;
		internal Label Label9;
		internal Label Label1;
		internal Label Label8;
		internal Label Label7;
		/// <summary>
		/// Editable only while creating. Everywhere else it is set back to ReadOnly with TabStop
		/// off.
		/// </summary>
		internal C1.Win.C1Input.C1NumericEdit txt_id;
		
		internal tormerix.sam_button cmd_cancelar;
		internal tormerix.sam_button cmd_grabar;
		internal C1.Win.C1Input.C1TextBox txt_descripcion;
		internal Panel panel_comandos;
		
		internal tormerix.sam_button cmd_nuevo;
		internal tormerix.sam_button cmd_eliminar;
		internal tormerix.sam_button cmd_close;
		internal tormerix.sam_button cmd_modificar;
		/// <summary>
		/// Started before each service call and stopped at the end of the handler, on both the
		/// success and exception paths.
		/// </summary>
		internal tormerix.sam_spinner loadcircle;
		internal C1.Win.C1Input.C1NumericEdit txt_fecha_w;
		internal C1.Win.C1Input.C1NumericEdit txt_dinero2_w;
		internal C1.Win.C1Input.C1NumericEdit txt_dinero1_w;
		internal C1.Win.C1Input.C1NumericEdit txt_valor_w;
		internal C1.Win.C1Input.C1NumericEdit txt_beneficiario_w;
		internal Label label3;
		internal C1.Win.C1Input.C1NumericEdit txt_fecha_y;
		internal C1.Win.C1Input.C1NumericEdit txt_dinero2_y;
		internal C1.Win.C1Input.C1NumericEdit txt_dinero1_y;
		internal C1.Win.C1Input.C1NumericEdit txt_valor_y;
		internal C1.Win.C1Input.C1NumericEdit txt_beneficiario_y;
		internal Label label2;
		internal C1.Win.C1Input.C1NumericEdit txt_fecha_x;
		internal C1.Win.C1Input.C1NumericEdit txt_dinero2_x;
		internal C1.Win.C1Input.C1NumericEdit txt_dinero1_x;
		internal C1.Win.C1Input.C1NumericEdit txt_valor_x;
		internal C1.Win.C1Input.C1NumericEdit txt_beneficiario_x;
		internal Label label13;
		internal C1.Win.C1Input.C1NumericEdit txt_cheque_w;
		internal C1.Win.C1Input.C1NumericEdit txt_cheque_h;
		internal Label label12;
		internal Label label6;
		/// <summary>
		/// Font-size pickers. Both hold the same five items, filled by CargarVariosCombos.
		/// </summary>
		internal C1.Win.C1List.C1Combo combo_beneficiario_fuente;
		internal Label label14;
		internal C1.Win.C1Input.C1NumericEdit txt_cheque_y;
		internal C1.Win.C1Input.C1NumericEdit txt_cheque_x;
		internal C1.Win.C1List.C1Combo combo_cheque_fuente;


		/// <summary>
		/// Every event handler in the class is attached inside InitializeComponent, not here.
		/// </summary>
		public ban_mant_chequeras()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// The combos are filled here, before any LimpiarCampos or Modify can set their
		/// SelectedIndex. Settings are keyed by this.Name, so they are per form and per user.
		/// </summary>
		private void inv_mant_lineas_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			loadcircle.Top = 0;
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
			// The height is fixed at load, overriding the designer's ClientSize.
			this.Height = 415;
			CargarVariosCombos();
			m_estado = e_estado.e_estado_none;
		}
		
		/// <summary>
		/// The list is loaded only once the form is shown. The call is not awaited, and its errors
		/// are reported by its own catch.
		/// </summary>
		private void inv_mant_lineas_Shown(object sender, EventArgs e)
		{
			GridLista_Cargar(false);
		}
		
		private void inv_mant_lineas_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The position is skipped when minimized, because a minimized window reports
			// coordinates far off-screen. Reopening at those would hide the form.
			if ((this.WindowState != FormWindowState.Minimized))
			{
				sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
				sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
			}
		}
		
		/// <summary>
		/// KeyPreview is set, so this runs before the focused control sees the key. An F-key held
		/// with any modifier falls through untouched.
		/// </summary>
		private void inv_mant_lineas_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape has two meanings. While creating or editing it cancels the edit; from the
			// list it closes the form.
			if ((e.KeyCode == Keys.Escape && e.Control == false & e.Shift == false & e.Alt == false))
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				if (((this.m_estado == e_estado.e_estado_none)))
				{
					cmd_close.PerformClick();
				}
				else
				{
					cmd_cancelar.PerformClick();
				}
			}
			else if ((e.KeyCode == Keys.F4 & e.Control == false & e.Alt == false & e.Shift == false))
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_nuevo.PerformClick();
			}
			else if ((e.KeyCode == Keys.F6 & e.Control == false & e.Alt == false & e.Shift == false))
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_modificar.PerformClick();
			}
			else if ((e.KeyCode == Keys.F10 & e.Control == false & e.Alt == false & e.Shift == false))
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				// F10 also has two meanings. From the list it reloads using the current filter;
				// while editing it saves.
				if (((this.m_estado == e_estado.e_estado_none)))
				{
					GridLista_Cargar(false);
				}
				else
				{
					cmd_grabar.PerformClick();
				}
			}
			else if ((e.KeyCode == Keys.F3 & e.Control == false & e.Alt == false & e.Shift == false))
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_eliminar.PerformClick();
			}
		}
		
		/// <summary>
		/// Fetches the list filtered by txt_buscar and binds it to the grid. recordarrow is true
		/// only after a save. If resp.valido is false, the grid keeps whatever it showed before.
		/// Example: the saved Row is 5 and the reload returns 4 data rows, so Rows.Count is 5, 5
		/// &lt; 5 fails, and the selection stays where rebinding left it.
		/// </summary>
		private async void GridLista_Cargar(bool recordarrow)
		{
			loadcircle.Start();
			// The row and scroll position are captured before DataSource is replaced, because
			// rebinding resets them.
			int lastrow = grid_lista.Row;
			int lasttoprow = grid_lista.TopRow;
			try
			{
				// Cleared at the start of every load, so a keystroke typed during the await starts
				// a fresh search.
				pendiente = false;
				// Escaping keeps spaces or '&' in the filter from breaking the query string, so "A
				// B" is sent as "buscar=A%20B".
				string pars = "buscar=" + Uri.EscapeDataString(txt_buscar.Text);
				var resp = await clscom.Api_Get("srv_ban", "ban_mant_chequeras_lista", pars);
				if (resp.valido)
				{
					// The response must be a JSON object holding an array under "ban_chequeras".
					// If that key is absent, the indexer returns null, ToString throws, and the
					// catch below reports it.
					JObject resultado = JsonConvert.DeserializeObject<JObject>(resp.content);
					grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(resultado["ban_chequeras"].ToString());
					if (recordarrow)
					{
						// Row 0 is the fixed header row. A saved position is restored only if it
						// still falls inside the reloaded row count, since a save or delete may
						// have shortened the list.
						if ((lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count))
						{
							grid_lista.TopRow = lasttoprow;
						}
						if ((lastrow > 1 && lastrow < grid_lista.Rows.Count))
						{
							grid_lista.Row = lastrow;
						}
					}
				}
				// Col is set only when at least one data row exists. The grid is created with
				// Rows.Count = 1, which is the header alone.
				if (grid_lista.Rows.Count > 1)
				{
					grid_lista.Col = 0;
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			loadcircle.Stop();
		}
		
		/// <summary>
		/// Binding an empty DataTable removes the columns' data, and setting Rows.Count to 1 leaves
		/// only the header row.
		/// </summary>
		private void GridLista_Limpiar()
		{
			grid_lista.DataSource = new DataTable();
			grid_lista.Rows.Count = 1;
		}

		/// <summary>
		/// Both lists run from 11 down to 7, so index 0 is "11" and index 4 is "7".
		/// </summary>
		private void CargarVariosCombos()
		{
			combo_cheque_fuente.ClearItems();
			// Each item is "display;value". Column 0 is shown 40 pixels wide and column 1 is
			// hidden. Saving reads column 1, and loading matches against column 1.
			combo_cheque_fuente.AddItem("11;11");
			combo_cheque_fuente.AddItem("10;10");
			combo_cheque_fuente.AddItem("9;9");
			combo_cheque_fuente.AddItem("8;8");
			combo_cheque_fuente.AddItem("7;7");
			combo_cheque_fuente.Splits[0].DisplayColumns[0].Width = 40;
			combo_cheque_fuente.Splits[0].DisplayColumns[1].Visible = false;
			// Index 1 is "10". LimpiarCampos later moves both combos to index 2, which is "9", for
			// a new layout.
			combo_cheque_fuente.SelectedIndex = 1;

			combo_beneficiario_fuente.ClearItems();
			combo_beneficiario_fuente.AddItem("11;11");
			combo_beneficiario_fuente.AddItem("10;10");
			combo_beneficiario_fuente.AddItem("9;9");
			combo_beneficiario_fuente.AddItem("8;8");
			combo_beneficiario_fuente.AddItem("7;7");
			combo_beneficiario_fuente.Splits[0].DisplayColumns[0].Width = 40;
			combo_beneficiario_fuente.Splits[0].DisplayColumns[1].Visible = false;
			combo_beneficiario_fuente.SelectedIndex = 1;
		}
		
		/// <summary>
		/// Resets every data-panel field to the default layout. Both New and Modify call it, so a
		/// Modify whose fetch fails still shows coherent values.
		/// </summary>
		private void LimpiarCampos()
		{
			txt_id.Value = 0;
			txt_descripcion.Text = "";

			// Default layout offered for a new record: a cheque 15.5 wide by 8 high at origin 0,0,
			// with each field given as position plus width in the same unit.
			txt_beneficiario_x.Value = 1.8;
			txt_beneficiario_y.Value = 1.6;
			txt_beneficiario_w.Value = 10;

			txt_valor_x.Value = 12.4;
			txt_valor_y.Value = 1.6;
			txt_valor_w.Value = 2;

			txt_dinero1_x.Value = 1.8;
			txt_dinero1_y.Value = 2.2;
			txt_dinero1_w.Value = 13;

			txt_dinero2_x.Value = 0.3;
			txt_dinero2_y.Value = 2.9;
			txt_dinero2_w.Value = 13;

			txt_fecha_x.Value = 0.3;
			txt_fecha_y.Value = 3.5;
			txt_fecha_w.Value = 6;
			
			txt_cheque_x.Value = 0;
			txt_cheque_y.Value = 0;
			txt_cheque_w.Value = 15.5;
			txt_cheque_h.Value = 8;

			combo_cheque_fuente.SelectedIndex = 2;
			combo_beneficiario_fuente.SelectedIndex = 2;
		}
		
		/// <summary>
		/// The panels are switched before m_estado changes, and nothing between them awaits, so no
		/// key can arrive in a mixed state.
		/// </summary>
		private void cmd_nuevo_Click(object sender, EventArgs e)
		{
			// New, Modify and Delete act only from the list state. During an edit they just beep,
			// so a second edit cannot start over the first.
			if ((m_estado != e_estado.e_estado_none))
			{
				sam3_styles.Beep();
				return;
			}
			LimpiarCampos();
			// The id can be typed only when creating. When modifying it stays read-only because it
			// identifies the record sent to the service.
			txt_id.ReadOnly = false;
			txt_id.TabStop = true;
			panel_lista.Visible = false;
			panel_comandos.Visible = false;
			panel_datos.Visible = true;
			this.m_estado = e_estado.e_estado_crear;
			txt_id.Focus();
		}
		
		/// <summary>
		/// Loads the selected record into the data panel. Example: a selected row with cheq_id 3
		/// sends "id=3" to ban_mant_chequeras_get.
		/// </summary>
		private async void cmd_modificar_Click(object sender, EventArgs e)
		{
			if ((m_estado != e_estado.e_estado_none))
			{
				sam3_styles.Beep();
				return;
			}
			// Row 0 is the header, so a data row must be selected.
			if (grid_lista.Row > 0)
			{
				grid_lista.Focus();
				loadcircle.Start();
				try
				{
					// The fields are reset before the fetch. If the service answers not valid, the
					// panel still opens showing the default values.
					LimpiarCampos();
					// Mycls.toint reads the cell by column name, so column order in the grid does
					// not matter.
					int id = Mycls.toint(grid_lista[grid_lista.Row, "cheq_id"]);
					var resp = await clscom.Api_Get("srv_ban", "ban_mant_chequeras_get", "id=" + id.ToString());
					if (resp.valido)
					{
						mod_ban_chequeras reg = JsonConvert.DeserializeObject<mod_ban_chequeras>(resp.content);
						txt_id.Value = reg.cheq_id;
						txt_descripcion.Text = reg.cheq_descripcion;
						txt_cheque_x.Value = reg.cheq_cheque_x;
						txt_cheque_y.Value = reg.cheq_cheque_y;
						txt_cheque_w.Value = reg.cheq_cheque_w;
						txt_cheque_h.Value = reg.cheq_cheque_h;
						txt_beneficiario_x.Value = reg.cheq_fld_benef_x;
						txt_beneficiario_y.Value = reg.cheq_fld_benef_y;
						txt_beneficiario_w.Value = reg.cheq_fld_benef_w;
						txt_valor_x.Value = reg.cheq_fld_valor_x;
						txt_valor_y.Value = reg.cheq_fld_valor_y;
						txt_valor_w.Value = reg.cheq_fld_valor_w;
						txt_dinero1_x.Value = reg.cheq_fld_dinero1_x;
						txt_dinero1_y.Value = reg.cheq_fld_dinero1_y;
						txt_dinero1_w.Value = reg.cheq_fld_dinero1_w;
						txt_dinero2_x.Value = reg.cheq_fld_dinero2_x;
						txt_dinero2_y.Value = reg.cheq_fld_dinero2_y;
						txt_dinero2_w.Value = reg.cheq_fld_dinero2_w;
						txt_fecha_x.Value = reg.cheq_fld_fecha_x;
						txt_fecha_y.Value = reg.cheq_fld_fecha_y;
						txt_fecha_w.Value = reg.cheq_fld_fecha_w;
						// The stored font size is matched against the hidden value column (column
						// 1), starting at row 0. A size that is not in the 7 to 11 list gives no
						// match.
						combo_cheque_fuente.SelectedIndex = combo_cheque_fuente.FindStringExact(reg.cheq_cheque_fuente.ToString(), 0, 1);
						combo_beneficiario_fuente.SelectedIndex = combo_beneficiario_fuente.FindStringExact(reg.cheq_benef_fuente.ToString(), 0, 1);

					}
					// These state changes run whether or not the fetch was valid. If an exception
					// is thrown they are skipped, and the form stays in the list state.
					txt_id.ReadOnly = true;
					txt_id.TabStop = false;
					panel_lista.Visible = false;
					panel_comandos.Visible = false;
					panel_datos.Visible = true;
					this.m_estado = e_estado.e_estado_modificar;
					txt_descripcion.Focus();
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
			// Reached on the beep path too, where the spinner was never started.
			loadcircle.Stop();
		}
		
		
		/// <summary>
		/// Deletes the selected record after a yes/no prompt. The id travels in the query string
		/// and the post body is null.
		/// </summary>
		private async void cmd_eliminar_Click(object sender, EventArgs e)
		{
			if ((m_estado != e_estado.e_estado_none))
			{
				sam3_styles.Beep();
				return;
			}
			try
			{
				if (!(grid_lista.Row > 0))
				{
					sam3_styles.Beep();
				}
				else
				{
					loadcircle.Start();
					grid_lista.Focus();
					// The description shown in the prompt is read before the await, while
					// grid_lista.Row still points at the chosen record.
					if (clscom.msgyesno("Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "cheq_descripcion"]?.ToString() + "?"))
					{
						// The id is taken from the same row whose description was shown in the
						// prompt.
						int id = Mycls.toint(grid_lista[grid_lista.Row, "cheq_id"]);
						var resp = await clscom.Api_Post(null, "srv_ban", "ban_mant_chequeras_del", "id=" + id.ToString());
						if (resp.valido)
						{
							// After a confirmed delete only the local row is removed, with no
							// reload, so the filter and scroll position are kept.
							grid_lista.RemoveItem(grid_lista.Row);
						}
					}
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			loadcircle.Stop();
		}
		
		private void cmd_close_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		/// <summary>
		/// Both checks return before the spinner starts, so they need no Stop.
		/// </summary>
		private async void cmd_grabar_Click(object sender, EventArgs e)
		{
			if ((txt_descripcion.Text.Trim() == ""))
			{
				clscom.msgexcl("Ingrese una descripción válida.");
				txt_descripcion.Focus();
				return;
			}
			// An id of 0 is rejected because the user supplies the id on creation and 0 is the
			// cleared value.
			if ((Mycls.toint(txt_id.Value) == 0))
			{
				clscom.msgexcl("ID no es válido.");
				txt_id.Focus();
				return;
			}
			loadcircle.Start();
			try
			{
				// Empty numeric boxes show NullText "0", and each value passes through Mycls.todec
				// into the decimal layout properties.
				mod_ban_chequeras reg = new mod_ban_chequeras();
				reg.cheq_id = Mycls.toint(txt_id.Value);
				reg.cheq_descripcion = txt_descripcion.Text;
				
				reg.cheq_cheque_x = Mycls.todec(txt_cheque_x.Value);
				reg.cheq_cheque_y = Mycls.todec(txt_cheque_y.Value);
				reg.cheq_cheque_w = Mycls.todec(txt_cheque_w.Value);
				reg.cheq_cheque_h = Mycls.todec(txt_cheque_h.Value);

				reg.cheq_fld_benef_x = Mycls.todec(txt_beneficiario_x.Value);
				reg.cheq_fld_benef_y = Mycls.todec(txt_beneficiario_y.Value);
				reg.cheq_fld_benef_w = Mycls.todec(txt_beneficiario_w.Value);

				reg.cheq_fld_valor_x = Mycls.todec(txt_valor_x.Value);
				reg.cheq_fld_valor_y = Mycls.todec(txt_valor_y.Value);
				reg.cheq_fld_valor_w = Mycls.todec(txt_valor_w.Value);

				reg.cheq_fld_dinero1_x = Mycls.todec(txt_dinero1_x.Value);
				reg.cheq_fld_dinero1_y = Mycls.todec(txt_dinero1_y.Value);
				reg.cheq_fld_dinero1_w = Mycls.todec(txt_dinero1_w.Value);

				reg.cheq_fld_dinero2_x = Mycls.todec(txt_dinero2_x.Value);
				reg.cheq_fld_dinero2_y = Mycls.todec(txt_dinero2_y.Value);
				reg.cheq_fld_dinero2_w = Mycls.todec(txt_dinero2_w.Value);

				reg.cheq_fld_fecha_x = Mycls.todec(txt_fecha_x.Value);
				reg.cheq_fld_fecha_y = Mycls.todec(txt_fecha_y.Value);
				reg.cheq_fld_fecha_w = Mycls.todec(txt_fecha_w.Value);

				// The value is read from column 1 at SelectedIndex, not from the displayed text.
				reg.cheq_cheque_fuente = Mycls.toint(combo_cheque_fuente.Columns[1].CellValue(combo_cheque_fuente.SelectedIndex));
				reg.cheq_benef_fuente = Mycls.toint(combo_beneficiario_fuente.Columns[1].CellValue(combo_beneficiario_fuente.SelectedIndex));

				// esnuevo tells the service whether to insert (1) or update (0). It is derived
				// only from m_estado.
				var resp = await clscom.Api_Post(reg, "srv_ban", "ban_mant_chequeras_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"));
				if (resp.valido)
				{
					// The list is reloaded keeping the current row, so the user returns to where
					// they were. This call is not awaited, so the panels switch back while the
					// load is still running.
					GridLista_Cargar(true);
					// GridLista_Cargar has already captured Row and TopRow synchronously before
					// its first await, so the state reset here cannot change what it restores.
					m_estado = e_estado.e_estado_none;
					txt_id.Value = 0;
					txt_descripcion.Text = "";
					txt_id.ReadOnly = true;
					txt_id.TabStop = false;
					panel_datos.Visible = false;
					panel_lista.Visible = true;
					panel_comandos.Visible = true;
					grid_lista.Focus();
				}
				else
				{
					txt_descripcion.Focus();
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			loadcircle.Stop();
		}
		
		/// <summary>
		/// Also reached from the form's Escape handling whenever m_estado is not none.
		/// </summary>
		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			// Only the id and description are cleared here. The layout fields are reset the next
			// time New or Modify runs LimpiarCampos.
			this.m_estado = e_estado.e_estado_none;
			txt_id.Value = 0;
			txt_descripcion.Text = "";
			txt_id.ReadOnly = true;
			txt_id.TabStop = false;
			panel_datos.Visible = false;
			panel_lista.Visible = true;
			panel_comandos.Visible = true;
			grid_lista.Focus();
		}
		
		/// <summary>
		/// On F5, clscom.Lista_Cuentas is called with the box's current text and "4". An encontrado
		/// value of 1 means an account was chosen. Every other key goes to
		/// sam3_core.KeysProcessEventSoloEnter.
		/// </summary>
		private void ListCuentas(object sender, KeyEventArgs e)
		{
			C1.Win.C1Input.C1TextBox cnt = (C1.Win.C1Input.C1TextBox)sender;
			// F5 opens the account lookup only on editable boxes. If an account is found, its code
			// is written into the box and focus moves on with a Tab.
			if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && cnt.ReadOnly == false)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				var regcta = clscom.Lista_Cuentas(cnt.Text, "4");
				if ((regcta.encontrado == 1))
				{
					cnt.Text = regcta.cta_codigo;
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}
		
		private void GridLista_Click(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Type-to-search on the grid. Keystrokes are collected into txt_buscar, which is disabled,
		/// so the grid keeps the focus. Enter sends the search and Escape cancels. e.Handled is set
		/// on every path, so the grid's own AutoSearch never sees these keys.
		/// </summary>
		private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
		{
			// KeyChar is compared with Keys values whose numbers match the control characters:
			// Back is 8, Enter is 13 and Escape is 27.
			int key = e.KeyChar;
			if ((key == (int)Keys.Back))
			{
				// The first key of a new search empties the grid, so stale rows don't sit beside a
				// half-typed filter. pendiente stays true until Enter reloads the list.
				if ((pendiente == false))
				{
					grid_lista.DataSource = new DataTable();
				}
				pendiente = true;
				// Backspace removes the last character. On an empty filter it only clears the grid
				// and arms the search.
				if (txt_buscar.Text.Length > 1)
				{
					txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
				}
				else if (txt_buscar.Text.Length == 1)
				{
					txt_buscar.Text = "";
				}
			}
			else if (key == (int)Keys.Enter && pendiente)
			{
				GridLista_Cargar(false);
				pendiente = false;
			}
			else if (key == (int)Keys.Enter && pendiente == false)
			{
			}
			else if (key == (int)Keys.Escape)
			{
				cmd_cancelar.PerformClick();
			}
			else
			{
				if ((pendiente == false))
				{
					GridLista_Limpiar(); 
				}
				// The character is upper-cased here because text set from code does not go through
				// the box's CharacterCasing. For example, typing "a" then "b" sends "buscar=AB".
				txt_buscar.Text += e.KeyChar.ToString().ToUpper();
				pendiente = true;
			}
			e.Handled = true;
		}

		/// <summary>
		/// Shared KeyDown for the data-panel inputs and combos. It passes the sender through so
		/// sam3_core.KeysProcessEvent can act on that control.
		/// </summary>
		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e);
		}

		private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEventSoloEnter(e);
		}
		
		/// <summary>
		/// Attached to all nineteen position and size boxes but not to txt_id. e.Cancel is never
		/// set, so focus always moves on. Example: -1.5 becomes 0.
		/// </summary>
		private void EventoSimple_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			C1.Win.C1Input.C1NumericEdit n = (C1.Win.C1Input.C1NumericEdit)sender;
			// Negative positions and sizes are clamped to 0 when the field loses focus. Null
			// becomes 0 as well when todec treats it as zero.
			if ((Mycls.todec(n.Value) < 0M))
			{
				n.Value = 0;
			}
		}
		
		/// <summary>
		/// components is not assigned in InitializeComponent, so the check skips it. The child
		/// controls are disposed through base.Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if ((disposing && this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Creates and lays out the controls and attaches every handler. panel_lista (335 high) and
		/// panel_datos (341 high, hidden) are both docked to the top, and panel_comandos is docked
		/// to the bottom. Only one of the top panels is visible at a time, so the 415 height set in
		/// Load fits whichever is shown. KeyPreview is set near the end, and the form's KeyDown
		/// depends on it.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ban_mant_chequeras));
			this.panel_lista = new System.Windows.Forms.Panel();
			this.txt_buscar = new C1.Win.C1Input.C1TextBox();
			this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.panel_datos = new System.Windows.Forms.Panel();
			this.loadcircle = new tormerix.sam_spinner();
			this.combo_beneficiario_fuente = new C1.Win.C1List.C1Combo();
			this.label14 = new System.Windows.Forms.Label();
			this.txt_cheque_y = new C1.Win.C1Input.C1NumericEdit();
			this.txt_cheque_x = new C1.Win.C1Input.C1NumericEdit();
			this.combo_cheque_fuente = new C1.Win.C1List.C1Combo();
			this.label6 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.txt_cheque_w = new C1.Win.C1Input.C1NumericEdit();
			this.txt_cheque_h = new C1.Win.C1Input.C1NumericEdit();
			this.label12 = new System.Windows.Forms.Label();
			this.txt_fecha_w = new C1.Win.C1Input.C1NumericEdit();
			this.txt_dinero2_w = new C1.Win.C1Input.C1NumericEdit();
			this.txt_dinero1_w = new C1.Win.C1Input.C1NumericEdit();
			this.txt_valor_w = new C1.Win.C1Input.C1NumericEdit();
			this.txt_beneficiario_w = new C1.Win.C1Input.C1NumericEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.txt_fecha_y = new C1.Win.C1Input.C1NumericEdit();
			this.txt_dinero2_y = new C1.Win.C1Input.C1NumericEdit();
			this.txt_dinero1_y = new C1.Win.C1Input.C1NumericEdit();
			this.txt_valor_y = new C1.Win.C1Input.C1NumericEdit();
			this.txt_beneficiario_y = new C1.Win.C1Input.C1NumericEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.txt_fecha_x = new C1.Win.C1Input.C1NumericEdit();
			this.txt_dinero2_x = new C1.Win.C1Input.C1NumericEdit();
			this.txt_dinero1_x = new C1.Win.C1Input.C1NumericEdit();
			this.txt_valor_x = new C1.Win.C1Input.C1NumericEdit();
			this.txt_beneficiario_x = new C1.Win.C1Input.C1NumericEdit();
			this.Label10 = new System.Windows.Forms.Label();
			this.Label11 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.txt_id = new C1.Win.C1Input.C1NumericEdit();
			this.cmd_cancelar = new tormerix.sam_button();
			this.cmd_grabar = new tormerix.sam_button();
			this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
			this.panel_comandos = new System.Windows.Forms.Panel();
			this.cmd_nuevo = new tormerix.sam_button();
			this.cmd_eliminar = new tormerix.sam_button();
			this.cmd_close = new tormerix.sam_button();
			this.cmd_modificar = new tormerix.sam_button();
			this.panel_lista.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
			this.panel_datos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.combo_beneficiario_fuente)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cheque_y)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cheque_x)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_cheque_fuente)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cheque_w)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cheque_h)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha_w)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_dinero2_w)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_dinero1_w)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valor_w)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_beneficiario_w)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha_y)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_dinero2_y)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_dinero1_y)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valor_y)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_beneficiario_y)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha_x)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_dinero2_x)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_dinero1_x)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valor_x)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_beneficiario_x)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_id)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
			this.panel_comandos.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_lista
			// 
			this.panel_lista.Controls.Add(this.txt_buscar);
			this.panel_lista.Controls.Add(this.grid_lista);
			this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_lista.Location = new System.Drawing.Point(0, 0);
			this.panel_lista.Name = "panel_lista";
			this.panel_lista.Size = new System.Drawing.Size(450, 335);
			this.panel_lista.TabIndex = 16;
			// 
			// txt_buscar
			// 
			this.txt_buscar.AcceptsEscape = false;
			this.txt_buscar.AutoSize = false;
			this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			((System.Windows.Forms.TextBox)(this.txt_buscar)).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_buscar.DateTimeInput = false;
			this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_buscar.Enabled = false;
			this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_buscar.Location = new System.Drawing.Point(5, 4);
			this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
			this.txt_buscar.MaxLength = 20;
			this.txt_buscar.Name = "txt_buscar";
			this.txt_buscar.NumericInput = false;
			this.txt_buscar.Size = new System.Drawing.Size(300, 24);
			this.txt_buscar.TabIndex = 4;
			this.txt_buscar.Tag = null;
			this.txt_buscar.TextDetached = true;
			this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_buscar.WordWrap = false;
			// 
			// grid_lista
			// 
			this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_lista.AllowEditing = false;
			this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grid_lista.AutoGenerateColumns = false;
			this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
			this.grid_lista.BackColor = System.Drawing.Color.White;
			this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
			this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grid_lista.ForeColor = System.Drawing.Color.Black;
			this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
			this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_lista.Location = new System.Drawing.Point(4, 32);
			this.grid_lista.Name = "grid_lista";
			this.grid_lista.Rows.Count = 1;
			this.grid_lista.Rows.DefaultSize = 19;
			this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
			this.grid_lista.Size = new System.Drawing.Size(441, 299);
			this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
			this.grid_lista.TabIndex = 0;
			this.grid_lista.Click += new System.EventHandler(this.GridLista_Click);
			this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
			// 
			// panel_datos
			// 
			this.panel_datos.Controls.Add(this.loadcircle);
			this.panel_datos.Controls.Add(this.combo_beneficiario_fuente);
			this.panel_datos.Controls.Add(this.label14);
			this.panel_datos.Controls.Add(this.txt_cheque_y);
			this.panel_datos.Controls.Add(this.txt_cheque_x);
			this.panel_datos.Controls.Add(this.combo_cheque_fuente);
			this.panel_datos.Controls.Add(this.label6);
			this.panel_datos.Controls.Add(this.label13);
			this.panel_datos.Controls.Add(this.txt_cheque_w);
			this.panel_datos.Controls.Add(this.txt_cheque_h);
			this.panel_datos.Controls.Add(this.label12);
			this.panel_datos.Controls.Add(this.txt_fecha_w);
			this.panel_datos.Controls.Add(this.txt_dinero2_w);
			this.panel_datos.Controls.Add(this.txt_dinero1_w);
			this.panel_datos.Controls.Add(this.txt_valor_w);
			this.panel_datos.Controls.Add(this.txt_beneficiario_w);
			this.panel_datos.Controls.Add(this.label3);
			this.panel_datos.Controls.Add(this.txt_fecha_y);
			this.panel_datos.Controls.Add(this.txt_dinero2_y);
			this.panel_datos.Controls.Add(this.txt_dinero1_y);
			this.panel_datos.Controls.Add(this.txt_valor_y);
			this.panel_datos.Controls.Add(this.txt_beneficiario_y);
			this.panel_datos.Controls.Add(this.label2);
			this.panel_datos.Controls.Add(this.txt_fecha_x);
			this.panel_datos.Controls.Add(this.txt_dinero2_x);
			this.panel_datos.Controls.Add(this.txt_dinero1_x);
			this.panel_datos.Controls.Add(this.txt_valor_x);
			this.panel_datos.Controls.Add(this.txt_beneficiario_x);
			this.panel_datos.Controls.Add(this.Label10);
			this.panel_datos.Controls.Add(this.Label11);
			this.panel_datos.Controls.Add(this.Label4);
			this.panel_datos.Controls.Add(this.Label5);
			this.panel_datos.Controls.Add(this.Label9);
			this.panel_datos.Controls.Add(this.Label1);
			this.panel_datos.Controls.Add(this.Label8);
			this.panel_datos.Controls.Add(this.Label7);
			this.panel_datos.Controls.Add(this.txt_id);
			this.panel_datos.Controls.Add(this.cmd_cancelar);
			this.panel_datos.Controls.Add(this.cmd_grabar);
			this.panel_datos.Controls.Add(this.txt_descripcion);
			this.panel_datos.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_datos.Location = new System.Drawing.Point(0, 335);
			this.panel_datos.Name = "panel_datos";
			this.panel_datos.Size = new System.Drawing.Size(450, 341);
			this.panel_datos.TabIndex = 17;
			this.panel_datos.Visible = false;
			// 
			// loadcircle
			// 
			this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.loadcircle.Location = new System.Drawing.Point(377, 1);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(70, 72);
			this.loadcircle.TabIndex = 191;
			this.loadcircle.TabStop = false;
			// 
			// combo_beneficiario_fuente
			// 
			this.combo_beneficiario_fuente.AllowColMove = false;
			this.combo_beneficiario_fuente.AllowSort = false;
			this.combo_beneficiario_fuente.AutoCompletion = true;
			this.combo_beneficiario_fuente.AutoSize = false;
			this.combo_beneficiario_fuente.Caption = "";
			this.combo_beneficiario_fuente.CaptionHeight = 17;
			this.combo_beneficiario_fuente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_beneficiario_fuente.ColumnCaptionHeight = 17;
			this.combo_beneficiario_fuente.ColumnFooterHeight = 17;
			this.combo_beneficiario_fuente.ColumnHeaders = false;
			this.combo_beneficiario_fuente.ContentHeight = 14;
			this.combo_beneficiario_fuente.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_beneficiario_fuente.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_beneficiario_fuente.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
			this.combo_beneficiario_fuente.ExtendRightColumn = true;
			this.combo_beneficiario_fuente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_beneficiario_fuente.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_beneficiario_fuente.Images"))));
			this.combo_beneficiario_fuente.LimitToList = true;
			this.combo_beneficiario_fuente.Location = new System.Drawing.Point(108, 264);
			this.combo_beneficiario_fuente.Margin = new System.Windows.Forms.Padding(2);
			this.combo_beneficiario_fuente.MatchEntryTimeout = ((long)(2000));
			this.combo_beneficiario_fuente.MaxDropDownItems = ((short)(10));
			this.combo_beneficiario_fuente.MaxLength = 32767;
			this.combo_beneficiario_fuente.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_beneficiario_fuente.Name = "combo_beneficiario_fuente";
			this.combo_beneficiario_fuente.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_beneficiario_fuente.Size = new System.Drawing.Size(48, 20);
			this.combo_beneficiario_fuente.SuperBack = true;
			this.combo_beneficiario_fuente.TabIndex = 23;
			this.combo_beneficiario_fuente.PropBag = resources.GetString("combo_beneficiario_fuente.PropBag");
			this.combo_beneficiario_fuente.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			// 
			// label14
			// 
			this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label14.Location = new System.Drawing.Point(6, 264);
			this.label14.Margin = new System.Windows.Forms.Padding(2);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(98, 20);
			this.label14.TabIndex = 391;
			this.label14.Text = "Benefic. fuente: ";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_cheque_y
			// 
			this.txt_cheque_y.AcceptsEscape = false;
			this.txt_cheque_y.AutoSize = false;
			this.txt_cheque_y.BackColor = System.Drawing.Color.White;
			this.txt_cheque_y.CustomFormat = "0.00";
			this.txt_cheque_y.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_cheque_y.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_cheque_y.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cheque_y.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_cheque_y.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_cheque_y.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cheque_y.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_cheque_y.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_cheque_y.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cheque_y.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_cheque_y.Increment = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            65536})));
			this.txt_cheque_y.Location = new System.Drawing.Point(187, 86);
			this.txt_cheque_y.Margin = new System.Windows.Forms.Padding(2);
			this.txt_cheque_y.Name = "txt_cheque_y";
			this.txt_cheque_y.NullText = "0";
			this.txt_cheque_y.Size = new System.Drawing.Size(75, 20);
			this.txt_cheque_y.TabIndex = 4;
			this.txt_cheque_y.Tag = null;
			this.txt_cheque_y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_cheque_y.UpDownButtonAlignment = C1.Win.C1Input.UpDownButtonAlignment.Left;
			this.txt_cheque_y.Value = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			this.txt_cheque_y.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_cheque_y.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
			this.txt_cheque_y.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			this.txt_cheque_y.Validating += new System.ComponentModel.CancelEventHandler(EventoSimple_Validating);
			// 
			// txt_cheque_x
			// 
			this.txt_cheque_x.AcceptsEscape = false;
			this.txt_cheque_x.AutoSize = false;
			this.txt_cheque_x.BackColor = System.Drawing.Color.White;
			this.txt_cheque_x.CustomFormat = "0.00";
			this.txt_cheque_x.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_cheque_x.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_cheque_x.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cheque_x.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_cheque_x.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_cheque_x.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cheque_x.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_cheque_x.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_cheque_x.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cheque_x.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_cheque_x.Increment = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            65536})));
			this.txt_cheque_x.Location = new System.Drawing.Point(108, 86);
			this.txt_cheque_x.Margin = new System.Windows.Forms.Padding(2);
			this.txt_cheque_x.MaxLength = 100;
			this.txt_cheque_x.Name = "txt_cheque_x";
			this.txt_cheque_x.NullText = "0";
			this.txt_cheque_x.Size = new System.Drawing.Size(75, 20);
			this.txt_cheque_x.TabIndex = 3;
			this.txt_cheque_x.Tag = null;
			this.txt_cheque_x.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_cheque_x.UpDownButtonAlignment = C1.Win.C1Input.UpDownButtonAlignment.Left;
			this.txt_cheque_x.Value = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			this.txt_cheque_x.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_cheque_x.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
			this.txt_cheque_x.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			this.txt_cheque_x.Validating += new System.ComponentModel.CancelEventHandler(EventoSimple_Validating);
			// 
			// combo_cheque_fuente
			// 
			this.combo_cheque_fuente.AllowColMove = false;
			this.combo_cheque_fuente.AllowSort = false;
			this.combo_cheque_fuente.AutoCompletion = true;
			this.combo_cheque_fuente.AutoSize = false;
			this.combo_cheque_fuente.Caption = "";
			this.combo_cheque_fuente.CaptionHeight = 17;
			this.combo_cheque_fuente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_cheque_fuente.ColumnCaptionHeight = 17;
			this.combo_cheque_fuente.ColumnFooterHeight = 17;
			this.combo_cheque_fuente.ColumnHeaders = false;
			this.combo_cheque_fuente.ContentHeight = 14;
			this.combo_cheque_fuente.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_cheque_fuente.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_cheque_fuente.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
			this.combo_cheque_fuente.ExtendRightColumn = true;
			this.combo_cheque_fuente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_cheque_fuente.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_cheque_fuente.Images"))));
			this.combo_cheque_fuente.LimitToList = true;
			this.combo_cheque_fuente.Location = new System.Drawing.Point(108, 240);
			this.combo_cheque_fuente.Margin = new System.Windows.Forms.Padding(2);
			this.combo_cheque_fuente.MatchEntryTimeout = ((long)(2000));
			this.combo_cheque_fuente.MaxDropDownItems = ((short)(10));
			this.combo_cheque_fuente.MaxLength = 32767;
			this.combo_cheque_fuente.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_cheque_fuente.Name = "combo_cheque_fuente";
			this.combo_cheque_fuente.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_cheque_fuente.Size = new System.Drawing.Size(48, 20);
			this.combo_cheque_fuente.SuperBack = true;
			this.combo_cheque_fuente.TabIndex = 22;
			this.combo_cheque_fuente.PropBag = resources.GetString("combo_cheque_fuente.PropBag");
			this.combo_cheque_fuente.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			// 
			// label6
			// 
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label6.Location = new System.Drawing.Point(6, 240);
			this.label6.Margin = new System.Windows.Forms.Padding(2);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(98, 20);
			this.label6.TabIndex = 387;
			this.label6.Text = "Cheque fuente: ";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label13
			// 
			this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label13.Location = new System.Drawing.Point(345, 62);
			this.label13.Margin = new System.Windows.Forms.Padding(2);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(75, 20);
			this.label13.TabIndex = 386;
			this.label13.Text = "Alto:";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_cheque_w
			// 
			this.txt_cheque_w.AcceptsEscape = false;
			this.txt_cheque_w.AutoSize = false;
			this.txt_cheque_w.BackColor = System.Drawing.Color.White;
			this.txt_cheque_w.CustomFormat = "0.00";
			this.txt_cheque_w.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_cheque_w.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_cheque_w.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cheque_w.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_cheque_w.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_cheque_w.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cheque_w.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_cheque_w.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_cheque_w.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cheque_w.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_cheque_w.Increment = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            65536})));
			this.txt_cheque_w.Location = new System.Drawing.Point(266, 86);
			this.txt_cheque_w.Margin = new System.Windows.Forms.Padding(2);
			this.txt_cheque_w.Name = "txt_cheque_w";
			this.txt_cheque_w.NullText = "0";
			this.txt_cheque_w.Size = new System.Drawing.Size(75, 20);
			this.txt_cheque_w.TabIndex = 5;
			this.txt_cheque_w.Tag = null;
			this.txt_cheque_w.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_cheque_w.UpDownButtonAlignment = C1.Win.C1Input.UpDownButtonAlignment.Left;
			this.txt_cheque_w.Value = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			this.txt_cheque_w.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_cheque_w.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
			this.txt_cheque_w.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			this.txt_cheque_w.Validating += new System.ComponentModel.CancelEventHandler(EventoSimple_Validating);
			// 
			// txt_cheque_h
			// 
			this.txt_cheque_h.AcceptsEscape = false;
			this.txt_cheque_h.AutoSize = false;
			this.txt_cheque_h.BackColor = System.Drawing.Color.White;
			this.txt_cheque_h.CustomFormat = "0.00";
			this.txt_cheque_h.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_cheque_h.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_cheque_h.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cheque_h.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_cheque_h.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_cheque_h.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cheque_h.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_cheque_h.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_cheque_h.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cheque_h.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_cheque_h.Increment = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            65536})));
			this.txt_cheque_h.Location = new System.Drawing.Point(345, 86);
			this.txt_cheque_h.Margin = new System.Windows.Forms.Padding(2);
			this.txt_cheque_h.Name = "txt_cheque_h";
			this.txt_cheque_h.NullText = "0";
			this.txt_cheque_h.Size = new System.Drawing.Size(75, 20);
			this.txt_cheque_h.TabIndex = 6;
			this.txt_cheque_h.Tag = null;
			this.txt_cheque_h.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_cheque_h.UpDownButtonAlignment = C1.Win.C1Input.UpDownButtonAlignment.Left;
			this.txt_cheque_h.Value = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			this.txt_cheque_h.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_cheque_h.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
			this.txt_cheque_h.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			this.txt_cheque_h.Validating += new System.ComponentModel.CancelEventHandler(EventoSimple_Validating);
			// 
			// label12
			// 
			this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label12.Location = new System.Drawing.Point(6, 86);
			this.label12.Margin = new System.Windows.Forms.Padding(2);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(98, 20);
			this.label12.TabIndex = 382;
			this.label12.Text = "Cheque:";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_fecha_w
			// 
			this.txt_fecha_w.AcceptsEscape = false;
			this.txt_fecha_w.AutoSize = false;
			this.txt_fecha_w.BackColor = System.Drawing.Color.White;
			this.txt_fecha_w.CustomFormat = "0.00";
			this.txt_fecha_w.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_fecha_w.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_fecha_w.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_fecha_w.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_fecha_w.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_fecha_w.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_fecha_w.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_fecha_w.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fecha_w.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_fecha_w.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha_w.Increment = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            65536})));
			this.txt_fecha_w.Location = new System.Drawing.Point(266, 206);
			this.txt_fecha_w.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha_w.Name = "txt_fecha_w";
			this.txt_fecha_w.NullText = "0";
			this.txt_fecha_w.Size = new System.Drawing.Size(75, 20);
			this.txt_fecha_w.TabIndex = 21;
			this.txt_fecha_w.Tag = null;
			this.txt_fecha_w.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_fecha_w.UpDownButtonAlignment = C1.Win.C1Input.UpDownButtonAlignment.Left;
			this.txt_fecha_w.Value = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			this.txt_fecha_w.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_fecha_w.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
			this.txt_fecha_w.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			this.txt_fecha_w.Validating += new System.ComponentModel.CancelEventHandler(EventoSimple_Validating);
			// 
			// txt_dinero2_w
			// 
			this.txt_dinero2_w.AcceptsEscape = false;
			this.txt_dinero2_w.AutoSize = false;
			this.txt_dinero2_w.BackColor = System.Drawing.Color.White;
			this.txt_dinero2_w.CustomFormat = "0.00";
			this.txt_dinero2_w.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_dinero2_w.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_dinero2_w.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dinero2_w.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_dinero2_w.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_dinero2_w.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dinero2_w.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_dinero2_w.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_dinero2_w.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dinero2_w.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_dinero2_w.Increment = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            65536})));
			this.txt_dinero2_w.Location = new System.Drawing.Point(266, 182);
			this.txt_dinero2_w.Margin = new System.Windows.Forms.Padding(2);
			this.txt_dinero2_w.Name = "txt_dinero2_w";
			this.txt_dinero2_w.NullText = "0";
			this.txt_dinero2_w.Size = new System.Drawing.Size(75, 20);
			this.txt_dinero2_w.TabIndex = 18;
			this.txt_dinero2_w.Tag = null;
			this.txt_dinero2_w.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_dinero2_w.UpDownButtonAlignment = C1.Win.C1Input.UpDownButtonAlignment.Left;
			this.txt_dinero2_w.Value = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			this.txt_dinero2_w.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_dinero2_w.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
			this.txt_dinero2_w.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			this.txt_dinero2_w.Validating += new System.ComponentModel.CancelEventHandler(EventoSimple_Validating);
			// 
			// txt_dinero1_w
			// 
			this.txt_dinero1_w.AcceptsEscape = false;
			this.txt_dinero1_w.AutoSize = false;
			this.txt_dinero1_w.BackColor = System.Drawing.Color.White;
			this.txt_dinero1_w.CustomFormat = "0.00";
			this.txt_dinero1_w.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_dinero1_w.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_dinero1_w.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dinero1_w.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_dinero1_w.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_dinero1_w.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dinero1_w.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_dinero1_w.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_dinero1_w.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dinero1_w.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_dinero1_w.Increment = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            65536})));
			this.txt_dinero1_w.Location = new System.Drawing.Point(266, 157);
			this.txt_dinero1_w.Margin = new System.Windows.Forms.Padding(2);
			this.txt_dinero1_w.Name = "txt_dinero1_w";
			this.txt_dinero1_w.NullText = "0";
			this.txt_dinero1_w.Size = new System.Drawing.Size(75, 20);
			this.txt_dinero1_w.TabIndex = 15;
			this.txt_dinero1_w.Tag = null;
			this.txt_dinero1_w.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_dinero1_w.UpDownButtonAlignment = C1.Win.C1Input.UpDownButtonAlignment.Left;
			this.txt_dinero1_w.Value = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			this.txt_dinero1_w.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_dinero1_w.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
			this.txt_dinero1_w.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			this.txt_dinero1_w.Validating += new System.ComponentModel.CancelEventHandler(EventoSimple_Validating);
			// 
			// txt_valor_w
			// 
			this.txt_valor_w.AcceptsEscape = false;
			this.txt_valor_w.AutoSize = false;
			this.txt_valor_w.BackColor = System.Drawing.Color.White;
			this.txt_valor_w.CustomFormat = "0.00";
			this.txt_valor_w.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_valor_w.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_valor_w.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_valor_w.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_valor_w.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_valor_w.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_valor_w.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_valor_w.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_valor_w.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_valor_w.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_valor_w.Increment = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            65536})));
			this.txt_valor_w.Location = new System.Drawing.Point(266, 133);
			this.txt_valor_w.Margin = new System.Windows.Forms.Padding(2);
			this.txt_valor_w.Name = "txt_valor_w";
			this.txt_valor_w.NullText = "0";
			this.txt_valor_w.Size = new System.Drawing.Size(75, 20);
			this.txt_valor_w.TabIndex = 12;
			this.txt_valor_w.Tag = null;
			this.txt_valor_w.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_valor_w.UpDownButtonAlignment = C1.Win.C1Input.UpDownButtonAlignment.Left;
			this.txt_valor_w.Value = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			this.txt_valor_w.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_valor_w.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
			this.txt_valor_w.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			this.txt_valor_w.Validating += new System.ComponentModel.CancelEventHandler(EventoSimple_Validating);
			// 
			// txt_beneficiario_w
			// 
			this.txt_beneficiario_w.AcceptsEscape = false;
			this.txt_beneficiario_w.AutoSize = false;
			this.txt_beneficiario_w.BackColor = System.Drawing.Color.White;
			this.txt_beneficiario_w.CustomFormat = "0.00";
			this.txt_beneficiario_w.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_beneficiario_w.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_beneficiario_w.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_beneficiario_w.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_beneficiario_w.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_beneficiario_w.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_beneficiario_w.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_beneficiario_w.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_beneficiario_w.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_beneficiario_w.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_beneficiario_w.Increment = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            65536})));
			this.txt_beneficiario_w.Location = new System.Drawing.Point(266, 109);
			this.txt_beneficiario_w.Margin = new System.Windows.Forms.Padding(2);
			this.txt_beneficiario_w.Name = "txt_beneficiario_w";
			this.txt_beneficiario_w.NullText = "0";
			this.txt_beneficiario_w.Size = new System.Drawing.Size(75, 20);
			this.txt_beneficiario_w.TabIndex = 9;
			this.txt_beneficiario_w.Tag = null;
			this.txt_beneficiario_w.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_beneficiario_w.UpDownButtonAlignment = C1.Win.C1Input.UpDownButtonAlignment.Left;
			this.txt_beneficiario_w.Value = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			this.txt_beneficiario_w.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_beneficiario_w.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
			this.txt_beneficiario_w.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			this.txt_beneficiario_w.Validating += new System.ComponentModel.CancelEventHandler(EventoSimple_Validating);
			// 
			// label3
			// 
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label3.Location = new System.Drawing.Point(266, 62);
			this.label3.Margin = new System.Windows.Forms.Padding(2);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(75, 20);
			this.label3.TabIndex = 376;
			this.label3.Text = "Ancho:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_fecha_y
			// 
			this.txt_fecha_y.AcceptsEscape = false;
			this.txt_fecha_y.AutoSize = false;
			this.txt_fecha_y.BackColor = System.Drawing.Color.White;
			this.txt_fecha_y.CustomFormat = "0.00";
			this.txt_fecha_y.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_fecha_y.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_fecha_y.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_fecha_y.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_fecha_y.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_fecha_y.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_fecha_y.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_fecha_y.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fecha_y.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_fecha_y.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha_y.Increment = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            65536})));
			this.txt_fecha_y.Location = new System.Drawing.Point(187, 206);
			this.txt_fecha_y.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha_y.Name = "txt_fecha_y";
			this.txt_fecha_y.NullText = "0";
			this.txt_fecha_y.Size = new System.Drawing.Size(75, 20);
			this.txt_fecha_y.TabIndex = 20;
			this.txt_fecha_y.Tag = null;
			this.txt_fecha_y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_fecha_y.UpDownButtonAlignment = C1.Win.C1Input.UpDownButtonAlignment.Left;
			this.txt_fecha_y.Value = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			this.txt_fecha_y.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_fecha_y.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
			this.txt_fecha_y.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			this.txt_fecha_y.Validating += new System.ComponentModel.CancelEventHandler(EventoSimple_Validating);
			// 
			// txt_dinero2_y
			// 
			this.txt_dinero2_y.AcceptsEscape = false;
			this.txt_dinero2_y.AutoSize = false;
			this.txt_dinero2_y.BackColor = System.Drawing.Color.White;
			this.txt_dinero2_y.CustomFormat = "0.00";
			this.txt_dinero2_y.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_dinero2_y.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_dinero2_y.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dinero2_y.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_dinero2_y.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_dinero2_y.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dinero2_y.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_dinero2_y.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_dinero2_y.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dinero2_y.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_dinero2_y.Increment = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            65536})));
			this.txt_dinero2_y.Location = new System.Drawing.Point(187, 182);
			this.txt_dinero2_y.Margin = new System.Windows.Forms.Padding(2);
			this.txt_dinero2_y.Name = "txt_dinero2_y";
			this.txt_dinero2_y.NullText = "0";
			this.txt_dinero2_y.Size = new System.Drawing.Size(75, 20);
			this.txt_dinero2_y.TabIndex = 17;
			this.txt_dinero2_y.Tag = null;
			this.txt_dinero2_y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_dinero2_y.UpDownButtonAlignment = C1.Win.C1Input.UpDownButtonAlignment.Left;
			this.txt_dinero2_y.Value = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			this.txt_dinero2_y.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_dinero2_y.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
			this.txt_dinero2_y.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			this.txt_dinero2_y.Validating += new System.ComponentModel.CancelEventHandler(EventoSimple_Validating);
			// 
			// txt_dinero1_y
			// 
			this.txt_dinero1_y.AcceptsEscape = false;
			this.txt_dinero1_y.AutoSize = false;
			this.txt_dinero1_y.BackColor = System.Drawing.Color.White;
			this.txt_dinero1_y.CustomFormat = "0.00";
			this.txt_dinero1_y.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_dinero1_y.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_dinero1_y.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dinero1_y.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_dinero1_y.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_dinero1_y.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dinero1_y.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_dinero1_y.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_dinero1_y.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dinero1_y.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_dinero1_y.Increment = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            65536})));
			this.txt_dinero1_y.Location = new System.Drawing.Point(187, 157);
			this.txt_dinero1_y.Margin = new System.Windows.Forms.Padding(2);
			this.txt_dinero1_y.Name = "txt_dinero1_y";
			this.txt_dinero1_y.NullText = "0";
			this.txt_dinero1_y.Size = new System.Drawing.Size(75, 20);
			this.txt_dinero1_y.TabIndex = 14;
			this.txt_dinero1_y.Tag = null;
			this.txt_dinero1_y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_dinero1_y.UpDownButtonAlignment = C1.Win.C1Input.UpDownButtonAlignment.Left;
			this.txt_dinero1_y.Value = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			this.txt_dinero1_y.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_dinero1_y.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
			this.txt_dinero1_y.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			this.txt_dinero1_y.Validating += new System.ComponentModel.CancelEventHandler(EventoSimple_Validating);
			// 
			// txt_valor_y
			// 
			this.txt_valor_y.AcceptsEscape = false;
			this.txt_valor_y.AutoSize = false;
			this.txt_valor_y.BackColor = System.Drawing.Color.White;
			this.txt_valor_y.CustomFormat = "0.00";
			this.txt_valor_y.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_valor_y.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_valor_y.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_valor_y.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_valor_y.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_valor_y.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_valor_y.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_valor_y.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_valor_y.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_valor_y.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_valor_y.Increment = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            65536})));
			this.txt_valor_y.Location = new System.Drawing.Point(187, 133);
			this.txt_valor_y.Margin = new System.Windows.Forms.Padding(2);
			this.txt_valor_y.Name = "txt_valor_y";
			this.txt_valor_y.NullText = "0";
			this.txt_valor_y.Size = new System.Drawing.Size(75, 20);
			this.txt_valor_y.TabIndex = 11;
			this.txt_valor_y.Tag = null;
			this.txt_valor_y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_valor_y.UpDownButtonAlignment = C1.Win.C1Input.UpDownButtonAlignment.Left;
			this.txt_valor_y.Value = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			this.txt_valor_y.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_valor_y.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
			this.txt_valor_y.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			this.txt_valor_y.Validating += new System.ComponentModel.CancelEventHandler(EventoSimple_Validating);
			// 
			// txt_beneficiario_y
			// 
			this.txt_beneficiario_y.AcceptsEscape = false;
			this.txt_beneficiario_y.AutoSize = false;
			this.txt_beneficiario_y.BackColor = System.Drawing.Color.White;
			this.txt_beneficiario_y.CustomFormat = "0.00";
			this.txt_beneficiario_y.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_beneficiario_y.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_beneficiario_y.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_beneficiario_y.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_beneficiario_y.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_beneficiario_y.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_beneficiario_y.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_beneficiario_y.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_beneficiario_y.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_beneficiario_y.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_beneficiario_y.Increment = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            65536})));
			this.txt_beneficiario_y.Location = new System.Drawing.Point(187, 109);
			this.txt_beneficiario_y.Margin = new System.Windows.Forms.Padding(2);
			this.txt_beneficiario_y.Name = "txt_beneficiario_y";
			this.txt_beneficiario_y.NullText = "0";
			this.txt_beneficiario_y.Size = new System.Drawing.Size(75, 20);
			this.txt_beneficiario_y.TabIndex = 8;
			this.txt_beneficiario_y.Tag = null;
			this.txt_beneficiario_y.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_beneficiario_y.UpDownButtonAlignment = C1.Win.C1Input.UpDownButtonAlignment.Left;
			this.txt_beneficiario_y.Value = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			this.txt_beneficiario_y.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_beneficiario_y.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
			this.txt_beneficiario_y.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			this.txt_beneficiario_y.Validating += new System.ComponentModel.CancelEventHandler(EventoSimple_Validating);
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label2.Location = new System.Drawing.Point(187, 62);
			this.label2.Margin = new System.Windows.Forms.Padding(2);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(75, 20);
			this.label2.TabIndex = 370;
			this.label2.Text = "Pos. Y:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_fecha_x
			// 
			this.txt_fecha_x.AcceptsEscape = false;
			this.txt_fecha_x.AutoSize = false;
			this.txt_fecha_x.BackColor = System.Drawing.Color.White;
			this.txt_fecha_x.CustomFormat = "0.00";
			this.txt_fecha_x.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_fecha_x.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_fecha_x.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_fecha_x.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_fecha_x.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_fecha_x.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_fecha_x.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_fecha_x.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fecha_x.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_fecha_x.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha_x.Increment = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            65536})));
			this.txt_fecha_x.Location = new System.Drawing.Point(108, 206);
			this.txt_fecha_x.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha_x.Name = "txt_fecha_x";
			this.txt_fecha_x.NullText = "0";
			this.txt_fecha_x.Size = new System.Drawing.Size(75, 20);
			this.txt_fecha_x.TabIndex = 19;
			this.txt_fecha_x.Tag = null;
			this.txt_fecha_x.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_fecha_x.UpDownButtonAlignment = C1.Win.C1Input.UpDownButtonAlignment.Left;
			this.txt_fecha_x.Value = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			this.txt_fecha_x.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_fecha_x.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
			this.txt_fecha_x.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			this.txt_fecha_x.Validating += new System.ComponentModel.CancelEventHandler(EventoSimple_Validating);
			// 
			// txt_dinero2_x
			// 
			this.txt_dinero2_x.AcceptsEscape = false;
			this.txt_dinero2_x.AutoSize = false;
			this.txt_dinero2_x.BackColor = System.Drawing.Color.White;
			this.txt_dinero2_x.CustomFormat = "0.00";
			this.txt_dinero2_x.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_dinero2_x.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_dinero2_x.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dinero2_x.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_dinero2_x.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_dinero2_x.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dinero2_x.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_dinero2_x.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_dinero2_x.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dinero2_x.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_dinero2_x.Increment = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            65536})));
			this.txt_dinero2_x.Location = new System.Drawing.Point(108, 182);
			this.txt_dinero2_x.Margin = new System.Windows.Forms.Padding(2);
			this.txt_dinero2_x.Name = "txt_dinero2_x";
			this.txt_dinero2_x.NullText = "0";
			this.txt_dinero2_x.Size = new System.Drawing.Size(75, 20);
			this.txt_dinero2_x.TabIndex = 16;
			this.txt_dinero2_x.Tag = null;
			this.txt_dinero2_x.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_dinero2_x.UpDownButtonAlignment = C1.Win.C1Input.UpDownButtonAlignment.Left;
			this.txt_dinero2_x.Value = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			this.txt_dinero2_x.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_dinero2_x.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
			this.txt_dinero2_x.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			this.txt_dinero2_x.Validating += new System.ComponentModel.CancelEventHandler(EventoSimple_Validating);
			// 
			// txt_dinero1_x
			// 
			this.txt_dinero1_x.AcceptsEscape = false;
			this.txt_dinero1_x.AutoSize = false;
			this.txt_dinero1_x.BackColor = System.Drawing.Color.White;
			this.txt_dinero1_x.CustomFormat = "0.00";
			this.txt_dinero1_x.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_dinero1_x.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_dinero1_x.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dinero1_x.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_dinero1_x.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_dinero1_x.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dinero1_x.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_dinero1_x.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_dinero1_x.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dinero1_x.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_dinero1_x.Increment = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            65536})));
			this.txt_dinero1_x.Location = new System.Drawing.Point(108, 157);
			this.txt_dinero1_x.Margin = new System.Windows.Forms.Padding(2);
			this.txt_dinero1_x.Name = "txt_dinero1_x";
			this.txt_dinero1_x.NullText = "0";
			this.txt_dinero1_x.Size = new System.Drawing.Size(75, 20);
			this.txt_dinero1_x.TabIndex = 13;
			this.txt_dinero1_x.Tag = null;
			this.txt_dinero1_x.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_dinero1_x.UpDownButtonAlignment = C1.Win.C1Input.UpDownButtonAlignment.Left;
			this.txt_dinero1_x.Value = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			this.txt_dinero1_x.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_dinero1_x.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
			this.txt_dinero1_x.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			this.txt_dinero1_x.Validating += new System.ComponentModel.CancelEventHandler(EventoSimple_Validating);
			// 
			// txt_valor_x
			// 
			this.txt_valor_x.AcceptsEscape = false;
			this.txt_valor_x.AutoSize = false;
			this.txt_valor_x.BackColor = System.Drawing.Color.White;
			this.txt_valor_x.CustomFormat = "0.00";
			this.txt_valor_x.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_valor_x.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_valor_x.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_valor_x.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_valor_x.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_valor_x.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_valor_x.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_valor_x.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_valor_x.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_valor_x.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_valor_x.Increment = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            65536})));
			this.txt_valor_x.Location = new System.Drawing.Point(108, 133);
			this.txt_valor_x.Margin = new System.Windows.Forms.Padding(2);
			this.txt_valor_x.Name = "txt_valor_x";
			this.txt_valor_x.NullText = "0";
			this.txt_valor_x.Size = new System.Drawing.Size(75, 20);
			this.txt_valor_x.TabIndex = 10;
			this.txt_valor_x.Tag = null;
			this.txt_valor_x.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_valor_x.UpDownButtonAlignment = C1.Win.C1Input.UpDownButtonAlignment.Left;
			this.txt_valor_x.Value = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			this.txt_valor_x.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_valor_x.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
			this.txt_valor_x.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			this.txt_valor_x.Validating += new System.ComponentModel.CancelEventHandler(EventoSimple_Validating);
			// 
			// txt_beneficiario_x
			// 
			this.txt_beneficiario_x.AcceptsEscape = false;
			this.txt_beneficiario_x.AutoSize = false;
			this.txt_beneficiario_x.BackColor = System.Drawing.Color.White;
			this.txt_beneficiario_x.CustomFormat = "0.00";
			this.txt_beneficiario_x.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_beneficiario_x.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_beneficiario_x.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_beneficiario_x.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_beneficiario_x.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_beneficiario_x.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_beneficiario_x.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_beneficiario_x.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_beneficiario_x.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_beneficiario_x.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_beneficiario_x.Increment = ((object)(new decimal(new int[] {
            1,
            0,
            0,
            65536})));
			this.txt_beneficiario_x.Location = new System.Drawing.Point(108, 109);
			this.txt_beneficiario_x.Margin = new System.Windows.Forms.Padding(2);
			this.txt_beneficiario_x.Name = "txt_beneficiario_x";
			this.txt_beneficiario_x.NullText = "0";
			this.txt_beneficiario_x.Size = new System.Drawing.Size(75, 20);
			this.txt_beneficiario_x.TabIndex = 7;
			this.txt_beneficiario_x.Tag = null;
			this.txt_beneficiario_x.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_beneficiario_x.UpDownButtonAlignment = C1.Win.C1Input.UpDownButtonAlignment.Left;
			this.txt_beneficiario_x.Value = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			this.txt_beneficiario_x.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_beneficiario_x.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
			this.txt_beneficiario_x.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			this.txt_beneficiario_x.Validating += new System.ComponentModel.CancelEventHandler(EventoSimple_Validating);
			// 
			// Label10
			// 
			this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label10.Location = new System.Drawing.Point(6, 182);
			this.Label10.Margin = new System.Windows.Forms.Padding(2);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(98, 20);
			this.Label10.TabIndex = 364;
			this.Label10.Text = "Valor texto 2da L.:";
			this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label11
			// 
			this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label11.Location = new System.Drawing.Point(6, 206);
			this.Label11.Margin = new System.Windows.Forms.Padding(2);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(98, 20);
			this.Label11.TabIndex = 363;
			this.Label11.Text = "Fecha:";
			this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label4
			// 
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label4.Location = new System.Drawing.Point(6, 110);
			this.Label4.Margin = new System.Windows.Forms.Padding(2);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(98, 20);
			this.Label4.TabIndex = 362;
			this.Label4.Text = "Beneficiario:";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label5
			// 
			this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label5.Location = new System.Drawing.Point(6, 134);
			this.Label5.Margin = new System.Windows.Forms.Padding(2);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(98, 20);
			this.Label5.TabIndex = 361;
			this.Label5.Text = "Valor $:";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label9
			// 
			this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label9.Location = new System.Drawing.Point(6, 158);
			this.Label9.Margin = new System.Windows.Forms.Padding(2);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(98, 20);
			this.Label9.TabIndex = 360;
			this.Label9.Text = "Valor texto 1ra L.:";
			this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label1
			// 
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label1.Location = new System.Drawing.Point(108, 62);
			this.Label1.Margin = new System.Windows.Forms.Padding(2);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(75, 20);
			this.Label1.TabIndex = 358;
			this.Label1.Text = "Pos. X:";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label8
			// 
			this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label8.Location = new System.Drawing.Point(6, 5);
			this.Label8.Margin = new System.Windows.Forms.Padding(2);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(98, 20);
			this.Label8.TabIndex = 357;
			this.Label8.Text = "ID:";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label7
			// 
			this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label7.Location = new System.Drawing.Point(6, 29);
			this.Label7.Margin = new System.Windows.Forms.Padding(2);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(98, 20);
			this.Label7.TabIndex = 356;
			this.Label7.Text = "Descripción:";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_id
			// 
			this.txt_id.AcceptsEscape = false;
			this.txt_id.AutoSize = false;
			this.txt_id.BackColor = System.Drawing.Color.White;
			this.txt_id.CustomFormat = "0";
			this.txt_id.DisplayFormat.CustomFormat = "###0";
			this.txt_id.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_id.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_id.EditFormat.CustomFormat = "###0";
			this.txt_id.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_id.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
			| C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_id.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_id.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_id.Location = new System.Drawing.Point(109, 6);
			this.txt_id.Margin = new System.Windows.Forms.Padding(2);
			this.txt_id.MaxLength = 4;
			this.txt_id.Name = "txt_id";
			this.txt_id.NullText = "0";
			this.txt_id.ReadOnly = true;
			this.txt_id.Size = new System.Drawing.Size(47, 20);
			this.txt_id.TabIndex = 1;
			this.txt_id.TabStop = false;
			this.txt_id.Tag = null;
			this.txt_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_id.Value = ((object)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			this.txt_id.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_id.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_id.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			// 
			// cmd_cancelar
			// 
			this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_cancelar.Location = new System.Drawing.Point(274, 298);
			this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.ShortCut = "Esc";
			this.cmd_cancelar.Size = new System.Drawing.Size(94, 34);
			this.cmd_cancelar.TabIndex = 26;
			this.cmd_cancelar.TabStop = false;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			// 
			// cmd_grabar
			// 
			this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_grabar.ImageIcon = tormerix.SamIcon.check;
			this.cmd_grabar.Location = new System.Drawing.Point(89, 298);
			this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_grabar.Name = "cmd_grabar";
			this.cmd_grabar.ShortCut = "F10";
			this.cmd_grabar.Size = new System.Drawing.Size(94, 34);
			this.cmd_grabar.TabIndex = 25;
			this.cmd_grabar.TabStop = false;
			this.cmd_grabar.Text = "Grabar";
			this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
			// 
			// txt_descripcion
			// 
			this.txt_descripcion.AcceptsEscape = false;
			this.txt_descripcion.AutoSize = false;
			this.txt_descripcion.BackColor = System.Drawing.Color.White;
			((System.Windows.Forms.TextBox)(this.txt_descripcion)).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_descripcion.DateTimeInput = false;
			this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_descripcion.Location = new System.Drawing.Point(109, 29);
			this.txt_descripcion.Margin = new System.Windows.Forms.Padding(2);
			this.txt_descripcion.MaxLength = 30;
			this.txt_descripcion.Name = "txt_descripcion";
			this.txt_descripcion.NumericInput = false;
			this.txt_descripcion.Size = new System.Drawing.Size(300, 20);
			this.txt_descripcion.TabIndex = 2;
			this.txt_descripcion.Tag = null;
			this.txt_descripcion.TextDetached = true;
			this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_descripcion.WordWrap = false;
			this.txt_descripcion.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			// 
			// panel_comandos
			// 
			this.panel_comandos.Controls.Add(this.cmd_nuevo);
			this.panel_comandos.Controls.Add(this.cmd_eliminar);
			this.panel_comandos.Controls.Add(this.cmd_close);
			this.panel_comandos.Controls.Add(this.cmd_modificar);
			this.panel_comandos.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_comandos.Location = new System.Drawing.Point(0, 682);
			this.panel_comandos.Name = "panel_comandos";
			this.panel_comandos.Size = new System.Drawing.Size(450, 44);
			this.panel_comandos.TabIndex = 19;
			// 
			// cmd_nuevo
			// 
			this.cmd_nuevo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
			this.cmd_nuevo.Location = new System.Drawing.Point(5, 6);
			this.cmd_nuevo.Margin = new System.Windows.Forms.Padding(0);
			this.cmd_nuevo.Name = "cmd_nuevo";
			this.cmd_nuevo.ShortCut = "F4";
			this.cmd_nuevo.Size = new System.Drawing.Size(94, 34);
			this.cmd_nuevo.TabIndex = 1;
			this.cmd_nuevo.TabStop = false;
			this.cmd_nuevo.Text = "Nuevo";
			this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
			// 
			// cmd_eliminar
			// 
			this.cmd_eliminar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_eliminar.Location = new System.Drawing.Point(201, 6);
			this.cmd_eliminar.Margin = new System.Windows.Forms.Padding(0);
			this.cmd_eliminar.Name = "cmd_eliminar";
			this.cmd_eliminar.ShortCut = "F3";
			this.cmd_eliminar.Size = new System.Drawing.Size(94, 34);
			this.cmd_eliminar.TabIndex = 3;
			this.cmd_eliminar.TabStop = false;
			this.cmd_eliminar.Text = "Eliminar";
			this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
			// 
			// cmd_close
			// 
			this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
			this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_close.ImageIcon = tormerix.SamIcon.salir;
			this.cmd_close.Location = new System.Drawing.Point(351, 6);
			this.cmd_close.Name = "cmd_close";
			this.cmd_close.ShortCut = "Esc";
			this.cmd_close.Size = new System.Drawing.Size(94, 34);
			this.cmd_close.TabIndex = 6;
			this.cmd_close.TabStop = false;
			this.cmd_close.Text = "Cerrar";
			this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
			// 
			// cmd_modificar
			// 
			this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
			this.cmd_modificar.Location = new System.Drawing.Point(103, 6);
			this.cmd_modificar.Margin = new System.Windows.Forms.Padding(0);
			this.cmd_modificar.Name = "cmd_modificar";
			this.cmd_modificar.ShortCut = "F6";
			this.cmd_modificar.Size = new System.Drawing.Size(94, 34);
			this.cmd_modificar.TabIndex = 2;
			this.cmd_modificar.TabStop = false;
			this.cmd_modificar.Text = "Modificar";
			this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
			// 
			// ban_mant_chequeras
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(450, 726);
			this.Controls.Add(this.panel_comandos);
			this.Controls.Add(this.panel_datos);
			this.Controls.Add(this.panel_lista);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "ban_mant_chequeras";
			this.ShowInTaskbar = false;
			this.Text = "Bancos: Configuración de chequeras";
			this.FormClosed += new FormClosedEventHandler(this.inv_mant_lineas_FormClosed);
			this.Load += new System.EventHandler(this.inv_mant_lineas_Load);
			this.Shown += new System.EventHandler(this.inv_mant_lineas_Shown);
			this.KeyDown += new KeyEventHandler(this.inv_mant_lineas_KeyDown);
			this.panel_lista.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
			this.panel_datos.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.combo_beneficiario_fuente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cheque_y)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cheque_x)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_cheque_fuente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cheque_w)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cheque_h)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha_w)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_dinero2_w)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_dinero1_w)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valor_w)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_beneficiario_w)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha_y)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_dinero2_y)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_dinero1_y)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valor_y)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_beneficiario_y)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha_x)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_dinero2_x)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_dinero1_x)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valor_x)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_beneficiario_x)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_id)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
			this.panel_comandos.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
