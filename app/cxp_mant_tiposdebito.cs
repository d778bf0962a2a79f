/*
 * A maintenance screen for debit-type note records (every request carries tipo=DEB) that lists,
 * creates, modifies and deletes them through clscom's Api_Get and Api_Post calls against the
 * srv_cxp service. Shown fills the grid, and typing while the grid has focus builds a search text
 * that Enter sends as a reload. The state in m_estado controls the screen: the list and command
 * bar are shown while it is none, and the data panel is shown while a record is being created or
 * modified. Saving or cancelling returns to the list, and the account field is resolved to a code
 * and name through an F5 lookup or through validation.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using tormerix;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
	public partial class cxp_mant_tiposdebito : System.Windows.Forms.Form
	{

		/// <summary>
		/// This one instance carries every API call, message box and account lookup on the screen.
		/// </summary>
		sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Every button handler checks this state before acting, and Escape and F10 branch on it,
        /// so it must return to none whenever the data panel is hidden.
        /// </summary>
        e_estado m_estado;
        /// <summary>
        /// True once the search text has been edited but not yet sent. GridLista_KeyPress sets it
        /// and GridLista_Cargar clears it.
        /// </summary>
        bool pendiente;

		public cxp_mant_tiposdebito()
		{
			InitializeComponent();
		}
		//**************************************************************
		//**************************************************************
		//**************************************************************
		//***** Form Load
		private void inv_mant_transportistas_Load(System.Object sender, System.EventArgs e)
		{
            this.loadcircle.Stop();
            this.loadcircle.Top = 0;
            // txt_cuenta_Validated calls Tag.ToString(), so Tag must start as a string. The empty
            // Tag equals the empty Text, so no lookup runs until the user changes the account.
            this.txt_cuenta.Tag = "";

			// The position saved in FormClosed is restored, and the designer position is used as
			// the default.
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

			// The fixed height overrides the taller designer client size, and the bottom-docked
			// command bar follows the form's new bottom edge.
			Height = 415;
			//================================================
			// Inicializa Formulario
			m_estado = e_estado.e_estado_none;
			//================================================
		}
		//**************************************************************
		private void inv_mant_transportistas_Shown(object sender, System.EventArgs e)
		{
			// GridLista_Cargar is async void, so Shown returns and the form paints while the list
			// is still loading.
			GridLista_Cargar(false);
		}
		//**************************************************************
		//**************************************************************
		//***** Save Setting - Code
		private void inv_mant_transportistas_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			//================================================
			// Save Setting
			if (WindowState != FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(Name, "left", Left);
				sam3_core.SaveSettingUsrInt(Name, "top", Top);
			}
		}
		//**************************************************************
		//**************************************************************
		//**************************************************************
		//***** Keys Events Capture
		private void inv_mant_transportistas_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is on, so these keys reach the form before the focused control. Only
			// unmodified keys count. Escape closes the form in list mode and cancels editing in
			// any other state.
			if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				if (m_estado == e_estado.e_estado_none) { cmd_close.PerformClick(); } else { cmd_cancelar.PerformClick(); }
			}
			else if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				// F4, F6 and F3 go through the buttons, whose handlers beep unless the state is
				// none.
				cmd_nuevo.PerformClick();
			}
			else if (e.KeyCode == Keys.F6 && e.Control == false && e.Alt == false && e.Shift == false)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_modificar.PerformClick();
			}
			else if (e.KeyCode == Keys.F10 && e.Control == false && e.Alt == false && e.Shift == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				// F10 means refresh in list mode and save while editing.
				if (m_estado == e_estado.e_estado_none) { GridLista_Cargar(false); } else { cmd_grabar.PerformClick(); }
			}
			else if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_eliminar.PerformClick();
			}
		}
		//**************************************************************
		//**************************************************************
		//**************************************************************
		//***** Funciones Generales
		private async void GridLista_Cargar(bool recordarrow)
		{
            // The spinner is stopped after the catch, so a failed load still stops it.
            this.loadcircle.Start();
            try
            {

                // The search text counts as applied from this point on.
                pendiente = false;
                // Both positions are captured before the DataSource is replaced, so they can be
                // restored when recordarrow is true.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;

                mod_apiresp apiresp;
                // tipo=DEB limits every request on this screen to debit-note types. The search
                // text is appended URL-encoded.
                string getparam = "tipo=DEB";
                // Escaping keeps the search text inside its own parameter; for example, "A&B" is
                // sent as "A%26B".
                getparam += "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);

                apiresp = await clscom.Api_Get("srv_cxp", "cxp_mant_tiponotas_lista", getparam, true, e_servidor.local);
                if (apiresp.valido)
                {
                    // The response is an object whose cxp_tip_notas array becomes the grid's
                    // table. When the response is not valid, the grid keeps whatever it showed
                    // before.
                    JObject contentdata = JsonConvert.DeserializeObject<JObject>(apiresp.content);
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(
                        contentdata["cxp_tip_notas"].ToString());
                }

                // Recordar la ultiam posicion del registro
                //=====================================================
                if (recordarrow == true)
                {
                    // Row 0 is the header row. For example, if lastrow is 5 and the reload returns
                    // three records (Rows.Count 4), then 5 is not below 4 and the row is left as
                    // the reload set it.
                    if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                    {
                        grid_lista.TopRow = lasttoprow;
                    }

                    if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                    {
                        grid_lista.Row = lastrow;
                    }
                }

                // The column is set only when at least one data row exists.
                if (grid_lista.Rows.Count > 1)
                {
                    grid_lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing cxp_tip_notas member, is reported through
                // msgerror_ex.
                clscom.msgerror_ex(ex, "", "");
            }

            this.loadcircle.Stop();
        }

		private void Limpiar_Campos()
		{
			//***********************************************
			//Limpiar los controles de la forma

			txt_abreviacion.Text = "";
			txt_descripcion.Text = "";
            // Tag and Text are both set to empty, so a later Validated sees them as equal and does
            // not search for a blank account.
            this.txt_cuenta.Tag = "";
			txt_cuenta.Text = "";
			txt_cuenta_desc.Text = "";
		}
		//**************************************************************
		//**************************************************************
		//**************************************************************
		//***** Botones del form
		private void cmd_nuevo_Click(object sender, System.EventArgs e)
		{
			//***********************************************
			//Creae un registro nuevo en la base de datos
			if (m_estado != e_estado.e_estado_none)
			{
				sam3_styles.Beep();
				return;
			}

			// The command bar is hidden during editing, so only Grabar and Cancelar on the data
			// panel can act.
			panel_lista.Visible = false;
			panel_comandos.Visible = false;
			panel_datos.Visible = true;

			m_estado = e_estado.e_estado_crear;
			// The abbreviation is editable only when creating, because it is the key that modify
			// and delete send as abrv.
			txt_abreviacion.Enabled = true;
			Limpiar_Campos();
            txt_abreviacion.Focus();
            cmd_grabar.Enabled = true;
        }
		//**************************************************************
		private async void cmd_modificar_Click(object sender, System.EventArgs e)
		{
			//***********************************************
			//Carga los datos del registro seleccionado para modificar los valores y grabarlos
			if (m_estado != e_estado.e_estado_none)
			{
				sam3_styles.Beep();
				return;
			}

			// Row must be above 0 so that a data row, not the header, is selected.
			if (grid_lista.Row > 0)
			{
				grid_lista.Focus();
                this.loadcircle.Start();
                // Save stays disabled while the record is fetched and is re-enabled only on
                // success.
                cmd_grabar.Enabled = false;
				try
				{
					Limpiar_Campos();
					string abrv = grid_lista[grid_lista.Row, "cxptnot_abreviacion"].ToString();

					mod_apiresp apiresp;
					string getparam = "tipo=DEB";
					// The record is identified by tipo=DEB plus the abbreviation of the selected
					// row.
					getparam += "&abrv=" + abrv;

					apiresp = await clscom.Api_Get("srv_cxp", "cxp_mant_tiponotas_get", getparam, true, e_servidor.local);
					if (apiresp.valido)
					{
						mod_cxp_tip_notas tip_notas = JsonConvert.DeserializeObject<mod_cxp_tip_notas>(apiresp.content);
						txt_abreviacion.Text = tip_notas.cxptnot_abreviacion;
						txt_descripcion.Text = tip_notas.cxptnot_descripcion;
                        // Tag is set to the loaded code, so leaving txt_cuenta unchanged triggers
                        // no lookup in Validated.
                        this.txt_cuenta.Tag = tip_notas.cxptnot_cta;
                        this.txt_cuenta.Text = tip_notas.cxptnot_cta;
						this.txt_cuenta_desc.Text = tip_notas.cta_nombre;

						// Edit mode is entered only after a valid response. On failure the state
						// stays none and the list remains visible.
						m_estado = e_estado.e_estado_modificar;

						panel_lista.Visible = false;
						panel_comandos.Visible = false;
						panel_datos.Visible = true;

						txt_abreviacion.Enabled = false;
						txt_descripcion.Focus();
                        cmd_grabar.Enabled = true;
                    }
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex, "", "");
				}
			}
			else
			{
				sam3_styles.Beep();
			}
            // This line is reached on every path, including the beep branch.
            this.loadcircle.Stop();
        }
		//**************************************************************
		private async void cmd_eliminar_Click(object sender, System.EventArgs e)
		{
			//***********************************************
			//Elimina el registro de la base de datos
			if (m_estado != e_estado.e_estado_none)
			{
				sam3_styles.Beep();
				return;
			}

			if (grid_lista.Row > 0)
			{
                this.loadcircle.Start();
                try {
                    grid_lista.Focus();
					string abrv = grid_lista[grid_lista.Row, "cxptnot_abreviacion"].ToString();

					// The record's description is shown in the prompt, and the delete is posted
					// only when the user confirms.
					if (clscom.msgyesno("Confirme la eliminación del registro: " + 
						grid_lista[grid_lista.Row, "cxptnot_descripcion"].ToString() + "?") == true) {

						mod_apiresp apiresp;
						string getparam = "tipo=DEB";
						getparam += "&abrv=" + abrv;

						apiresp = await clscom.Api_Post(null, "srv_cxp", "cxp_mant_tiponotas_del", getparam, true, e_servidor.local);
						if (apiresp.valido)
						{

							// After a successful delete the row is removed locally instead of
							// reloading the list.
							grid_lista.RemoveItem(grid_lista.Row);

						}
					}
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex, "", "");
				}
			}
			else
			{
				sam3_styles.Beep();
			}
            this.loadcircle.Stop();

        }
        //**************************************************************
        private async void cmd_grabar_Click(object sender, System.EventArgs e) {
            //***********************************************
            //Guarda los cambios que se han hecho en el registro
            if (txt_abreviacion.Text.Trim() == "") {
                // Validation runs before the spinner starts, so these early returns leave nothing
                // running.
                clscom.msgexcl("Ingrese una abreviación válida.");
                txt_abreviacion.Focus();
                return;
            }

            if (txt_descripcion.Text.Trim() == "") {
                clscom.msgexcl("Ingrese una descripción válida.");
                txt_descripcion.Focus();
                return;
            }

            this.loadcircle.Start();
            //==================================================
            try
            {

                mod_cxp_tip_notas objdata = new mod_cxp_tip_notas();
                objdata.cxptnot_tipo = "DEB";
                objdata.cxptnot_abreviacion = txt_abreviacion.Text;
                objdata.cxptnot_descripcion = txt_descripcion.Text;
                // The account is sent from Text, which Validated or the F5 lookup last replaced
                // with a resolved code.
                objdata.cxptnot_cta = this.txt_cuenta.Text;

                // The value is 1 when creating and 0 when modifying; for example, editing an
                // existing type sends esnuevo=0.
                string postparam = $"esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0");

                mod_apiresp apiresp;
                apiresp = await clscom.Api_Post(objdata, "srv_cxp", "cxp_mant_tiponotas_save", postparam, true, e_servidor.local);
                if (apiresp.valido) {

                    // The state is reset before the reload. GridLista_Cargar is not awaited, so
                    // the panels switch back while the list is still loading, with the last row
                    // kept if it still exists.
                    m_estado = e_estado.e_estado_none;

                    Limpiar_Campos();
                    GridLista_Cargar(true);

                    panel_datos.Visible = false;
                    panel_lista.Visible = true;
                    panel_comandos.Visible = true;
                    grid_lista.Focus();
                }
                else {
                    // When the save fails, the screen stays in edit mode and the user can correct
                    // the fields.
                    txt_descripcion.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            //===================================================
            this.loadcircle.Stop();
        }
		//**************************************************************
		private void cmd_cancelar_Click(object sender, System.EventArgs e)
		{
			//***********************************************
			//Cancela los cambios efectuados sobre el registro seleccionado. Revierte cualquier cambio efectuado
			m_estado = e_estado.e_estado_none;
			// Nothing is sent to the server. The field contents are simply discarded, and the
			// screen returns to list mode.
			Limpiar_Campos();

                panel_datos.Visible = false;
                panel_lista.Visible = true;
                panel_comandos.Visible = true;
            grid_lista.Focus();
        }
        //**************************************************************
        //**************************************************************
        //**************************************************************
        //***** Eventos varios del form
        private void GridLista_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int tecla = (int)e.KeyChar;
			// Backspace trims one character from the search text; for example, "AB" becomes "A",
			// and with one character left the text becomes "". A later Enter reloads with
			// buscar=A.
			if (tecla == (int)Keys.Back)
			{
				// The grid is emptied only on the first edit of a new search, so stale results are
				// not shown as matches.
				if (pendiente == false) { grid_lista.DataSource = new DataTable(); }
				pendiente = true;
				if (txt_buscar.Text.Length > 1) { txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1); }
				else if (txt_buscar.Text.Length == 1) { txt_buscar.Text = ""; }
			}
			else if (tecla == (int)Keys.Enter && pendiente == true)
			{
				GridLista_Cargar(false);
				pendiente = false;
			}
			else if (tecla == (int)Keys.Enter && pendiente == false)
			{
				// Do Nothing
			}
			else if (tecla == (int)Keys.Escape)
			{
				cmd_cancelar.PerformClick();
			}
			else
			{
				if (pendiente == false) { grid_lista.DataSource = new DataTable(); }
				// Other characters are appended in upper case, which matches the box's
				// CharacterCasing setting.
				txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
				pendiente = true;
			}
			// Marking every key as handled keeps the grid from processing the characters itself.
			e.Handled = true;
		}
		//**************************************************************
		private void cmd_close_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		//**************************************************************
		//**************************************************************
		//**************************************************************
		//***** Grid Events
		//**************************************************************
		private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}
		//**************************************************************
		private void EventoSimple_SoloEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			sam3_core.KeysProcessEventSoloEnter(e);
		}
		//**************************************************************
		private void GridLista_Click(object sender, System.EventArgs e)
		{
		}
		//**************************************************************
		//**************************************************************
		//**************************************************************
		//***** Validaciones del textbox
		private void txt_cuenta_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F5 opens the account list, seeded with the current text. A match fills the code, Tag
			// and name and then tabs onward, and because Tag equals Text afterwards, Validated
			// skips its own search.
			if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				mod_cont_cuentas_mini fdata = clscom.Lista_Cuentas(this.txt_cuenta.Text);
				if (fdata.encontrado == 1)
				{
                    this.txt_cuenta.Tag = fdata.cta_codigo;
                    this.txt_cuenta.Text = fdata.cta_codigo;
					this.txt_cuenta_desc.Text = fdata.cta_nombre;
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				// All other keys go through the shared Enter handling.
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}
        //**************************************************************

        private async void txt_cuenta_Validated(object sender, EventArgs e)
        {
            // A search runs only when the text differs from the last resolved code. The result
            // then overwrites Text, Tag and the account name, so a partial entry is replaced by
            // the code that was found.
            if (this.txt_cuenta.Tag.ToString() != this.txt_cuenta.Text)
            {
                mod_cont_cuentas_mini fdata = await clscom.Search_Cuenta(
                    this.txt_cuenta.Text);

                this.txt_cuenta.Tag = fdata.cta_codigo;
                this.txt_cuenta.Text = fdata.cta_codigo;
                this.txt_cuenta_desc.Text = fdata.cta_nombre;
            }
        }
	}
}
