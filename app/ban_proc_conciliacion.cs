/*
 * Lists bank reconciliations fetched from the "srv_ban" service and starts actions on the selected
 * row's account: open a new reconciliation, view, delete or print one. On Shown, an init call
 * stores the user's permission string in m_permiso, and each action handler checks a specific flag
 * in it before doing anything. The grid is then loaded, and it is reloaded after a delete or on
 * request. GridLista_Cargar keeps the cursor position across reloads, and disables buttons while a
 * request is pending. The window position is saved per user on close and restored on load.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Drawing.Drawing2D;

namespace sam3_api
{
    public partial class ban_proc_conciliacion
    {
        public ban_proc_conciliacion()
        {
            // This call is required by the designer.
            InitializeComponent();
        }
        /// <summary>
        /// Shared client for every API call, message box and report print on this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Filled only when the init call in Shown succeeds; otherwise every permission check
        /// receives this initial value.
        /// </summary>
        private string m_permiso = "";
        private void inv_proc_preliminarcost_Load(object sender, EventArgs e)
        {
            // The spinner is started later by Shown for the init request.
            loadcircle.Stop();

            // Cargar configuracion del formulario
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// Uses the same form Name and "left"/"top" keys that Load reads, so the form reopens where
        /// it was closed.
        /// </summary>
        private void inv_proc_preliminarcost_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void inv_proc_preliminarcost_KeyDown(object sender, KeyEventArgs e)
        {
            // When a grid cell editor is open, Escape falls into this branch but does nothing, so
            // the key reaches the editor instead of closing the form.
            if (e.KeyCode == Keys.Escape & !e.Alt & !e.Shift & !e.Control & cmd_cerrar.Visible)
            {
                if (grid_lista.Editor == null)
                {
                    // KeyPreview is set on the form, so these handlers run before the focused
                    // control; suppressing the key keeps the grid from also acting on it.
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    cmd_cerrar.PerformClick();
                    return;
                }
            }
            else if (e.KeyCode == Keys.F6 & !e.Alt & !e.Shift & !e.Control & cmd_conciliar.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_conciliar.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F5 & !e.Alt & !e.Shift & !e.Control & cmd_consultar.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_consultar.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F3 & !e.Alt & !e.Shift & !e.Control & cmd_eliminar.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_eliminar.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.P & !e.Alt & !e.Shift & e.Control & cmd_imprimir.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F11 & !e.Alt & !e.Shift & !e.Control & grid_lista.Enabled)
            {
                // F11 reloads the list; it is the last branch, so no return is needed.
                e.SuppressKeyPress = true;
                e.Handled = true;
                GridLista_Cargar();
            }
        }

        private async void inv_proc_preliminarcost_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();

            try
            {
                // Permissions are fetched before the first grid load, because GridLista_Cargar
                // only runs after this await finishes.
                var resp = await clscom.Api_Get("srv_ban", "ban_proc_conciliacion_init", "", true);
                if (resp.valido == true)
                {
                    JObject r = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // Reads PERMISO from the first element of the "config" array; a missing key
                    // throws and is reported by the catch below.
                    m_permiso = r["config"].First["PERMISO"].ToString();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // The spinner stops and the list loads even when the init call failed.
            loadcircle.Stop();
            GridLista_Cargar();
        }

        /// <summary>
        /// async void, so callers such as the delete handler continue without waiting for the
        /// reload.
        /// </summary>
        public async void GridLista_Cargar()
        {
            try
            {
                // Saves the selected row and scroll position, because rebinding DataSource below
                // replaces the rows.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;
                loadcircle.Start();
                // Keeps actions off a stale list while the request is pending; on an invalid
                // response they stay disabled until a later load succeeds.
                cmd_conciliar.Enabled = false;
                cmd_eliminar.Enabled = false;
                grid_lista.Enabled = false;
                var resp = await clscom.Api_Get("srv_ban", "ban_proc_conciliacion_list", "", true);
                if (resp.valido == true)
                {
                    JObject reg = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // The "ban_conciliaciones" array is turned into a DataTable and bound as the
                    // grid's data.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<System.Data.DataTable>(reg["ban_conciliaciones"].ToString());
                    cmd_conciliar.Enabled = true;
                    cmd_eliminar.Enabled = true;
                }
                // Row 0 is the header, so a count above 1 means data exists. Saved positions are
                // restored only if they are above 1 and still in range. For example, a saved row 4
                // is restored when Rows.Count is 6 and skipped when it is 4.
                if (grid_lista.Rows.Count > 1)
                {
                    grid_lista.Col = 0;
                    if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                    {
                        grid_lista.TopRow = lasttoprow;
                    }
                    if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                    {
                        grid_lista.Row = lastrow;
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Runs after the try/catch, so the grid is re-enabled and focused even when loading
            // failed.
            loadcircle.Stop();
            grid_lista.Enabled = true;
            grid_lista.Focus();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void combo_accion_RowChange(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cell editors are made read-only, so cells can be entered and copied but not changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (grid_lista.Editor is TextBox)
            {
               (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        private void cmd_conciliar_Click(object sender, EventArgs e)
        {
            // Each action checks its own flag: create here, print, maintenance for delete, and
            // query for view.
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            // Row 0 is the header, so an empty list or a header-only selection just beeps.
            if (grid_lista.Row > 0)
            {
                try
                {
                    string cta = grid_lista[grid_lista.Row, "bancon_cuenta"].ToString();
                    // Only one reconciliation form may be open; if one exists, the user is warned
                    // and that form is focused instead.
                    if (sam3_core.FormaExiste("ban_proc_conciliacion_conc") == false)
                    {
                        ban_proc_conciliacion_conc frm = new ban_proc_conciliacion_conc();
                        frm.MdiParent = MdiParent;
                        frm.CargarConciliacion(cta);
                        frm.Show();
                        frm.Focus();
                    }
                    else
                    {
                        clscom.msgexcl("Ya existe una conciliación en curso.");
                        sam3_core.FormaEnfocarSiExiste("ban_proc_conciliacion_conc", sam3_core.m_mainform);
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

		private void cmd_imprimir_Click(object sender, EventArgs e)
		{
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
			{
				try
				{
					string cta = grid_lista[grid_lista.Row, "bancon_cuenta"].ToString();
					DateTime cierre = Mycls.todate(grid_lista[grid_lista.Row, "bancon_cierre"]);
					ban_proc_conciliacion_print frm = new ban_proc_conciliacion_print();
					// Print options dialog; its m_partconc value is read only after OK.
					if (frm.ShowDialog() == DialogResult.OK)
					{
						loadcircle.Start();
						// The closing date is sent as yyyy-MM-dd, the same format the delete
						// request uses.
						string myget = "cuenta=" + cta + "&cierre=" + cierre.ToString("yyyy-MM-dd") + "&partconc=" + frm.m_partconc;

						clscom.Report_Init("srv_ban", "ban_proc_conciliacion_print", myget, "ban_conciliaciones", "ban_conciliacionesd");
						clscom.Report_PrintExt2();
					}
					// ShowDialog does not dispose the form on close, so it is disposed here.
					frm.Dispose();
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex);
				}

				// Placed after the try/catch so the spinner stops even if printing throws.
				loadcircle.Stop();
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    string cta = grid_lista[grid_lista.Row, "bancon_cuenta"].ToString();
                    string desc = grid_lista[grid_lista.Row, "bancta_descripcion"].ToString();
                    DateTime fech1 = Mycls.todate(grid_lista[grid_lista.Row, "bancon_cierre"]);

                    // The prompt shows the date as dd/MM/yyyy, while the request below sends it as
                    // yyyy-MM-dd.
                    if (clscom.msgyesno("Confirme la eliminación de la conciliación : " + Mycls.stringfix(desc, 25) + " [" + fech1.ToString("dd/MM/yyyy") + "]?") == true)
                    {
                        // The account and closing date together identify the reconciliation to
                        // delete; on a valid response the list is reloaded so the row disappears.
                        var resp = await clscom.Api_Post(null, "srv_ban", "ban_proc_conciliacion_del", "cuenta=" + cta + "&cierre=" + fech1.ToString("yyyy-MM-dd"), true);
                        if (resp.valido == true)
                        {
                            clscom.msginfo("Conciliación ha sido eliminada");
                            GridLista_Cargar();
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

		private void cmd_consultar_Click(object sender, EventArgs e)
		{
			if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
			{
				try
				{
					string cta = grid_lista[grid_lista.Row, "bancon_cuenta"].ToString();
					DateTime cierre = Mycls.todate(grid_lista[grid_lista.Row, "bancon_cierre"]);
					// Unlike the conciliar action, an open view form is reused and reloaded with
					// the newly selected account and closing date.
					ban_proc_conciliacion_ver frm = (ban_proc_conciliacion_ver)sam3_core.FormaGetObj("ban_proc_conciliacion_ver");
					if (frm == null)
					{
						frm = new ban_proc_conciliacion_ver();
						frm.MdiParent = MdiParent;
					}
					frm.CargarConciliacion(cta, cierre);
					frm.Show();
					frm.Focus();		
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

		private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            // Same reload as F11.
            GridLista_Cargar();
        }

    }
}
