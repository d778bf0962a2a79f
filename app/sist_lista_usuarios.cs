/*
 * Fetches a list of users from the server, filtered by the search text (typed in upper case), and
 * returns the chosen row through two public fields. Shown triggers the first load, and Enter in
 * the search box reloads. Enter elsewhere, the OK button or a double-click on a row accepts the
 * current row, and Esc cancels. The window position is read from user settings on Load and written
 * back on FormClosed, keyed by the form Name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace sam3_api
{
    /// <summary>
    /// Picker over the company's users, read from the server and filtered by the search text. On
    /// OK, m_return_user and m_return_nombre hold the chosen user name and full name.
    /// </summary>
    public partial class sist_lista_usuarios : Form
    {
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Stops GridLista_Cargar from running twice at once, since Enter can call it again while
        /// an await is still pending. It is reset after the catch, so a failed request does not
        /// lock the form.
        /// </summary>
        bool m_cargando = false;
        /// <summary>
        /// These stay empty unless cmd_ok_Click runs with a current row, so callers should read
        /// them only when the dialog result is OK.
        /// </summary>
        public string m_return_user = "";
        public string m_return_nombre = "";

        public sist_lista_usuarios()
        {
            InitializeComponent();
        }

        private void sist_lista_usuarios_Load(object sender, EventArgs e)
        {
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void sist_lista_usuarios_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void sist_lista_usuarios_Shown(object sender, EventArgs e)
        {
            // Loading on Shown rather than Load lets the window appear before the server request
            // is awaited.
            GridLista_Cargar();
        }

        /// <summary>
        /// Reloads the list for the search text. A load already running makes further calls
        /// return at once.
        /// </summary>
        private async void GridLista_Cargar()
        {
            if (m_cargando) return;
            m_cargando = true;
            // OK stays disabled during the request, so a row from the old list cannot be accepted
            // while the grid is about to be cleared.
            cmd_ok.Enabled = false;
            try
            {
                mod_apiresp x = await clscom.Api_Get("srv_app", "sist_mant_usuarios_lista", "buscar=" + Mycls.apiparamsendclean(txt_buscar.Text), true);
                // Rows are cleared even when the response is not valid. An invalid reply therefore
                // leaves an empty grid while the count label keeps its old text.
                grid_lista.Rows.Clear();
                if (x.valido == true)
                {
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(x.content);
                    // A missing mant_usuarios table adds no rows, and the label then reads 0
                    // registro(s).
                    DataTable dt = ds.Tables["mant_usuarios"];
                    if (dt != null)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            grid_lista.Rows.Add(row["user_username"].ToString(), row["user_nombre"].ToString());
                        }
                    }
                    label_registros.Text = grid_lista.Rows.Count.ToString() + " registro(s)";
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            cmd_ok.Enabled = true;
            m_cargando = false;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter in the search box searches, Enter elsewhere accepts the row; Esc cancels and
            // the down arrow moves from the search box to the list.
            if (keyData == Keys.Enter)
            {
                if (ActiveControl == txt_buscar) GridLista_Cargar();
                else cmd_ok.PerformClick();
                return true;
            }
            if (keyData == Keys.Escape)
            {
                cmd_cancelar.PerformClick();
                return true;
            }
            if (keyData == Keys.Down && ActiveControl == txt_buscar && grid_lista.Rows.Count > 0)
            {
                grid_lista.Focus();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void grid_lista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when the header is double-clicked, and that case is ignored.
            if (e.RowIndex >= 0) cmd_ok.PerformClick();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // With no current row, for example an empty list, OK only beeps and the form stays
            // open.
            if (grid_lista.CurrentRow != null)
            {
                m_return_user = grid_lista.CurrentRow.Cells["col_username"].Value?.ToString() ?? "";
                m_return_nombre = grid_lista.CurrentRow.Cells["col_nombre"].Value?.ToString() ?? "";
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
