/*
 * Modal picker for stored daily menus. On Shown it loads the menus from srv_food, filtered by
 * m_tipo and the search text, into a read-only grid, and Enter in the search box reloads the list.
 * A double-click or Enter on the grid goes through cmd_ok, which copies the selected row's client,
 * branch and date into public fields and closes with OK. The window position is saved per user on
 * close and restored on load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// Picks a stored client menu (client, branch and day) to copy from, for cate_trans_menus.
    /// cate_lista_menussemanal is the same list by week.
    /// </summary>
    public partial class cate_lista_menusdiarios : Form
    {
        protected sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Sent as the tipo parameter. It is protected so a derived form can change it.
        /// </summary>
        protected string m_tipo = "D";

        /// <summary>
        /// These three hold meaningful values only after the dialog closes with OK.
        /// </summary>
        public long m_return_cliente;
        public int m_return_sucursal;
        public DateTime m_return_fecha;

        public cate_lista_menusdiarios()
        {
            InitializeComponent();
        }

        private void form_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void form_Shown(object sender, EventArgs e)
        {
            // Loading here rather than in Load lets the form appear first while the spinner runs.
            GridLista_Cargar();
        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void form_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Escape before its controls do; only a plain Escape
            // cancels, and Ctrl, Shift or Alt combinations pass through.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_cancelar.PerformClick();
            }
        }

        private async void GridLista_Cargar()
        {
            loadcircle.Start();
            try
            {
                // The search text is escaped so characters such as & or spaces cannot break the
                // query string; "A&B" is sent as "A%26B".
                mod_apiresp x = await clscom.Api_Get("srv_food", "cate_trans_menuclientes_listamenus", "tipo=" + m_tipo + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text), true, e_servidor.local);
                if (x.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(x.content);
                    // The menu rows arrive as the cate_menus member of the JSON response and are
                    // converted to a DataTable.
                    DataTable dt = JsonConvert.DeserializeObject<DataTable>(data["cate_menus"].ToString());
                    // Keeps only the fixed header row, clearing previous results before the new
                    // rows are added.
                    grid_lista.Rows.Count = 1;
                    foreach (DataRow r in dt.Rows)
                    {
                        grid_lista.AddItem("");
                        int row = grid_lista.Rows.Count - 1;
                        foreach (string col in new[] { "mnu_cliente", "cliente_nombre", "mnu_sucursal", "suc_descripcion", "mnu_fecha" })
                        {
                            // Copies only the columns the response contains; any missing column
                            // stays empty in the grid.
                            if (dt.Columns.Contains(col)) { grid_lista[row, col] = r[col]; }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported and the spinner still stops, because the stop call comes
                // after the catch. An invalid reply leaves the grid unchanged.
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
                GridLista_Cargar();
            }
        }

        private void grid_lista_DoubleClick(object sender, EventArgs e)
        {
            cmd_ok.PerformClick();
        }

        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_ok.PerformClick();
            }
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so only a data row is accepted; with no selection the form
            // beeps and stays open.
            if (grid_lista.Row > 0)
            {
                m_return_cliente = Mycls.tolng(grid_lista[grid_lista.Row, "mnu_cliente"]);
                m_return_sucursal = Mycls.toint(grid_lista[grid_lista.Row, "mnu_sucursal"]);
                m_return_fecha = Mycls.todate(grid_lista[grid_lista.Row, "mnu_fecha"]);
                // Setting DialogResult before Close is what lets the caller's ShowDialog see OK.
                DialogResult = DialogResult.OK;
                Close();
            }
            else { sam3_styles.Beep(); }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
