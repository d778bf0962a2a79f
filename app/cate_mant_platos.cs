/*
 * Shows a searchable grid of dishes fetched from the srv_food service and routes the buttons and
 * function keys to create, edit, view or delete the selected one. GridLista_Cargar is the single
 * path that fills the grid: the Shown event, Enter in the search box, F5 and a successful delete
 * all call it, and it replaces every data row. The edit, view and delete actions read plato_id
 * from the current grid row, so they need a data row selected, since row 0 is the header. The
 * window position is restored on Load and saved on close through per-user settings keyed by the
 * form name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// List of the catering dishes (food_platos): opens cate_mant_platos_data to create or edit
    /// one and cate_mant_platos_ver to view it; the data form reloads this list after a save.
    /// </summary>
    public partial class cate_mant_platos : Form
    {
        /// <summary>
        /// One instance serves every API call and message box in this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public cate_mant_platos()
        {
            InitializeComponent();
        }

        private void form_Load(object sender, EventArgs e)
        {
            // The spinner starts stopped so it runs only while a fetch is pending.
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void form_Shown(object sender, EventArgs e)
        {
            // Loading on Shown rather than Load lets the window appear before the request is
            // awaited.
            GridLista_Cargar(false);
        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skipping the save while minimized keeps a minimized window's coordinates from
            // becoming the restore position.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void form_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys with Ctrl, Alt or Shift pass through, so Ctrl+F2 does nothing here; KeyPreview
            // lets this handler see keys before the focused control does.
            if (e.Control || e.Alt || e.Shift) { return; }
            if (e.KeyCode == Keys.Escape) { e.Handled = true; e.SuppressKeyPress = true; cmd_salir.PerformClick(); }
            else if (e.KeyCode == Keys.F2) { e.Handled = true; e.SuppressKeyPress = true; cmd_nuevo.PerformClick(); }
            else if (e.KeyCode == Keys.F3) { e.Handled = true; e.SuppressKeyPress = true; cmd_modificar.PerformClick(); }
            else if (e.KeyCode == Keys.F5) { e.Handled = true; e.SuppressKeyPress = true; GridLista_Cargar(true); }
        }

        /// <summary>Reloads the list; with recordarrow the selected row is kept by position.</summary>
        public async void GridLista_Cargar(bool recordarrow)
        {
            // Captured before the rows are cleared; with row 4 selected and 10 dishes returned,
            // row 4 is reselected, but with 3 dishes (Rows.Count 4) it is not.
            int lastrow = grid_lista.Row;
            loadcircle.Start();
            try
            {
                // Escaping keeps spaces or an ampersand in the search text from breaking the query
                // string.
                mod_apiresp x = await clscom.Api_Get("srv_food", "cate_mant_platos_lista", "buscar=" + Uri.EscapeDataString(txt_buscar.Text), true, e_servidor.local);
                // On an invalid response the grid keeps its previous rows and count.
                if (x.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(x.content);
                    DataTable dt = JsonConvert.DeserializeObject<DataTable>(data["food_platos"].ToString());
                    // Count 1 keeps only the header row and drops all data rows.
                    grid_lista.Rows.Count = 1;
                    foreach (DataRow r in dt.Rows)
                    {
                        grid_lista.AddItem("");
                        int row = grid_lista.Rows.Count - 1;
                        // Only these columns are copied, and only when the response has them; a
                        // missing one leaves its cell blank and extra response columns are
                        // ignored.
                        foreach (string col in new[] { "plato_id", "plato_descripcion", "plato_tipo", "hor_descripcion", "plato_total_cal" })
                        {
                            if (dt.Columns.Contains(col)) { grid_lista[row, col] = r[col]; }
                        }
                    }
                    label_registros.Text = dt.Rows.Count.ToString() + " registros";
                    // The lastrow > 0 check keeps the header row from being selected.
                    if (recordarrow && lastrow > 0 && lastrow < grid_lista.Rows.Count) { grid_lista.Row = lastrow; }
                }
            }
            catch (Exception ex)
            {
                // After an error the code below still stops the spinner and returns focus to the
                // grid.
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            grid_lista.Focus();
        }

        private void txt_buscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                GridLista_Cargar(false);
            }
        }

        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            // Only one data form may be open, whether creating or editing; a second request
            // focuses the existing one instead.
            if (!sam3_core.FormaExiste("cate_mant_platos_data"))
            {
                cate_mant_platos_data frm = new cate_mant_platos_data();
                frm.Transacc_Crear();
                frm.MdiParent = this.MdiParent;
                frm.Show();
                frm.Focus();
            }
            else
            {
                clscom.msgexcl("Ya existe un plato en creación/modificación", "");
                sam3_core.FormaEnfocarSiExiste("cate_mant_platos_data", this.MdiParent);
            }
        }

        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            // A row below 1 means only the header is current, so there is no dish to act on.
            if (grid_lista.Row < 1) { sam3_styles.Beep(); return; }
            if (!sam3_core.FormaExiste("cate_mant_platos_data"))
            {
                cate_mant_platos_data frm = new cate_mant_platos_data();
                frm.Transacc_Modificar(grid_lista[grid_lista.Row, "plato_id"].ToString());
                frm.MdiParent = this.MdiParent;
                frm.Show();
                frm.Focus();
            }
            else
            {
                clscom.msgexcl("Ya existe un plato en creación/modificación", "");
                sam3_core.FormaEnfocarSiExiste("cate_mant_platos_data", this.MdiParent);
            }
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row < 1) { sam3_styles.Beep(); return; }
            // An open viewer is reused, so viewing another dish reloads that same window.
            cate_mant_platos_ver frm = (cate_mant_platos_ver)sam3_core.FormaGetObj("cate_mant_platos_ver");
            if (frm == null)
            {
                frm = new cate_mant_platos_ver();
                frm.MdiParent = this.MdiParent;
            }
            frm.Transacc_Consultar(grid_lista[grid_lista.Row, "plato_id"].ToString());
            frm.Show();
            frm.Focus();
        }

        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row < 1) { sam3_styles.Beep(); return; }
            string id = grid_lista[grid_lista.Row, "plato_id"].ToString();
            if (clscom.msgyesno("Confirme la eliminación del plato: " + grid_lista[grid_lista.Row, "plato_descripcion"] + "?"))
            {
                // Reloading with recordarrow keeps the selection near the deleted dish's position;
                // on failure the list is left unchanged.
                if ((await clscom.Api_Post(null, "srv_food", "cate_mant_platos_delete", "id=" + id, true, e_servidor.local)).valido)
                {
                    GridLista_Cargar(true);
                }
            }
        }

        private void grid_lista_DoubleClick(object sender, EventArgs e)
        {
            // Going through the button gives double-click the same row check as Consultar.
            cmd_consultar.PerformClick();
        }

        private void cmd_salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
