/*
 * Shows the monthly cash-box closings from the local server in a grid and lets the user close or
 * reopen the period. When the form is first shown, GridLista_Cargar fetches
 * "caj_proc_cierremensual_init" and binds its "caja_cierres" array to the grid as a DataTable. The
 * close and reopen handlers each ask for confirmation, post to their own endpoint, and then call
 * GridLista_Cargar so the grid shows the new state. The spinner and the enabled state of the
 * buttons are switched around each request. F8, F9, F11 and Esc trigger the buttons, and the
 * window position is saved per user under the form's Name.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class caj_proc_cierrecajas : Form
    {
        /// <summary>
        /// One API client shared by the load, close and reopen requests, and also used for the
        /// message boxes.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public caj_proc_cierrecajas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The spinner is stopped here so it only runs during requests. The saved position is read
        /// with the current Left/Top as defaults, so the designer position is kept when nothing has
        /// been saved yet.
        /// </summary>
        private void inv_proc_preliminarcost_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// Stores the position that Load reads back the next time the form opens.
        /// </summary>
        private void inv_proc_preliminarcost_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control does. Each
        /// shortcut fires only with no modifier held and with its button enabled, so a disabled
        /// button also blocks its key. While a grid editor is open, Escape is left unhandled and
        /// passes on to the editor.
        /// </summary>
        private void inv_proc_preliminarcost_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false && cmd_cerrar.Visible == true)
            {
                if (grid_lista.Editor == null)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    cmd_cerrar.PerformClick();
                    return;
                }
            }
            else if (e.KeyCode == Keys.F9 && e.Alt == false && e.Shift == false && e.Control == false && cmd_cerrarper.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_cerrarper.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F8 && e.Alt == false && e.Shift == false && e.Control == false && cmd_reabrir.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_reabrir.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F11 && e.Alt == false && e.Shift == false && e.Control == false && cmd_actualizar.Enabled == true && grid_lista.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_actualizar.PerformClick();
                return;
            }
        }

        private void inv_proc_preliminarcost_Shown(object sender, EventArgs e)
        {
            GridLista_Cargar();
        }

        /// <summary>
        /// Close and reopen are re-enabled only after a valid response. If the request fails or
        /// throws, they stay disabled, while the grid and refresh are still re-enabled at the end
        /// so the user can retry with F11.
        /// </summary>
        private async void GridLista_Cargar()
        {
            try
            {
                loadcircle.Start();
                cmd_cerrarper.Enabled = false;
                cmd_reabrir.Enabled = false;
                grid_lista.Enabled = false;
                cmd_actualizar.Enabled = false;
                var response = await clscom.Api_Get("srv_caj", "caj_proc_cierremensual_init", "", true, e_servidor.local);
                if (response.valido == true)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(response.content);
                    // If "caja_cierres" is missing, the indexer yields null and ToString throws;
                    // the catch below reports that error.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<System.Data.DataTable>(data["caja_cierres"].ToString());
                    cmd_cerrarper.Enabled = true;
                    cmd_reabrir.Enabled = true;
                }
                // Rows.Count includes the header row, so a count above 1 means at least one data
                // row exists; the cursor goes to the first one.
                if (grid_lista.Rows.Count > 1)
                {
                    grid_lista.Row = 1;
                    grid_lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // This runs after both the success path and the catch.
            loadcircle.Stop();
            grid_lista.Enabled = true;
            cmd_actualizar.Enabled = true;
            grid_lista.Focus();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void combo_accion_RowChange(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both buttons are re-enabled after the post whatever its outcome. The reload that follows
        /// disables them again until the server confirms a valid state.
        /// </summary>
        private async void cmd_cerrarper_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (clscom.msgyesno("Confirme el cierre del periodo"))
            {
                loadcircle.Start();
                cmd_cerrarper.Enabled = false;
                cmd_reabrir.Enabled = false;
                try
                {
                    var response = await clscom.Api_Post(null, "srv_caj", "caj_proc_cierremensual_cerrar", "", true, e_servidor.local);
                    if (response.valido == true)
                    {
                        clscom.msginfo("Proceso de cierre ejecutado.");
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
                cmd_cerrarper.Enabled = true;
                cmd_reabrir.Enabled = true;
                loadcircle.Stop();
                // This call is not awaited, so the reload runs on while this handler returns.
                GridLista_Cargar();
            }
        }

        /// <summary>
        /// Works the same way as the close handler, but posts to the reopen endpoint.
        /// </summary>
        private async void cmd_reabrir_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (clscom.msgyesno("Confirme la re-apertura del periodo"))
            {
                loadcircle.Start();
                cmd_cerrarper.Enabled = false;
                cmd_reabrir.Enabled = false;
                try
                {
                    var response = await clscom.Api_Post(null, "srv_caj", "caj_proc_cierremensual_reabrir", "", true, e_servidor.local);
                    if (response.valido == true)
                    {
                        clscom.msginfo("Proceso de re-apertura ejecutado.");
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
                cmd_cerrarper.Enabled = true;
                cmd_reabrir.Enabled = true;
                loadcircle.Stop();
                GridLista_Cargar();
            }
        }

        /// <summary>
        /// TextBox editors are made read-only, so cells can be entered and their text selected but
        /// not changed; other editor types are left as they are.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_lista.Editor is System.Windows.Forms.TextBox)
            {
                (grid_lista.Editor as System.Windows.Forms.TextBox).ReadOnly = true;
            }
        }

        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            GridLista_Cargar();
        }
    }
}
