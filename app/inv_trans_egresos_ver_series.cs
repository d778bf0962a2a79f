/*
 * Shows the series and lots recorded for one line of an inventory issue transaction, in a grid
 * that cannot be edited. The caller sets the four public parameter fields before showing the form.
 * When the form is shown, it sends them to the server, reads the "inv_trnd_series" array from the
 * reply and binds it to the grid. The window position is restored on load and saved on close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Net.Http;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace sam3_api
{
    public partial class inv_trans_egresos_ver_series : Form
    {
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Shown reads these fields, so they must be assigned before the form is displayed.
        /// </summary>
        public string m_param_tipo = "";
        public int m_param_bod = 0;
        public long m_param_num = 0;
        public int m_param_linea = 0;

        public inv_trans_egresos_ver_series()
        {
            InitializeComponent();
        }

        private void inv_trans_egresos_ver_series_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            // A saved position replaces the designer's, which is the fallback.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            grid_lista.BackColor = sam3_styles.ColorBackInventarios1;
        }

        private void inv_trans_egresos_ver_series_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window's Left and Top are not its restored location, so they are not
            // saved.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private async void inv_trans_egresos_ver_series_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            try
            {
                // For example, tipo "E", bod 2, num 15 and linea 1 build
                // "tipo=E&bod=2&num=15&linea=1".
                string _params = "tipo=" + m_param_tipo
                    + "&bod=" + m_param_bod.ToString()
                    + "&num=" + m_param_num.ToString()
                    + "&linea=" + m_param_linea.ToString();
                mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_trans_series_ver",_params, true, e_servidor.local);
                if (resp.valido)
                {
                    JObject _jbranch = JsonConvert.DeserializeObject<JObject>(resp.content);

                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(_jbranch["inv_trnd_series"].ToString());
                    // Row 0 is the header row, so a count above 1 means at least one data row
                    // arrived.
                    if (grid_lista.Rows.Count > 1)
                    {
                        grid_lista.Col = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            
            // This runs after both a reply and a caught error, so the spinner always stops.
            loadcircle.Stop();
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Cells can still be entered, but a text editor cannot change their values.
            if (grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }
    }
}
