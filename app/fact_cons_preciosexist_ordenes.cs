/*
 * Lists the pending purchase orders of one article read-only. The constructor only builds the
 * controls, so the caller must call Transacc_Consultar after creating the form to fill it. The
 * article code goes to the server, and the description is only displayed. Load and FormClosed keep
 * the window position per user, and Escape closes the form through the close button.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Pending purchase orders of one article, to see what stock is on its way.
    /// </summary>
    public partial class fact_cons_preciosexist_ordenes : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1TextBox txt_articulo;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_cerrar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        sam3_apiclass clscom = new sam3_apiclass();

        public fact_cons_preciosexist_ordenes()
        {
            InitializeComponent();
        }

        private void fact_cons_preciosexist_ordenes_Load(object sender, EventArgs e)
        {
            grid_lista.AllowEditing = false;
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void fact_cons_preciosexist_ordenes_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Nothing is stored while the window is minimized, so the saved left and top stay
            // those of the last restored window.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void fact_cons_preciosexist_ordenes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
        }

        /// <summary>
        /// Because this method is async void, the caller gets control back at the first await,
        /// before the grid is filled, and errors never reach the caller.
        /// </summary>
        public async void Transacc_Consultar(string articulo, string descripcion)
        {
            txt_articulo.Text = articulo;
            txt_descripcion.Text = descripcion;
            loadcircle.Start();
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_cons_preciosexist_ordenes", "art=" + Mycls.apiparamsendclean(articulo), true, e_servidor.local);
                if (resp.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // The reply's comp_ordenes member becomes a DataTable through the shared
                    // nullable settings. When resp.valido is false the grid keeps its earlier
                    // rows, and the spinner stops on every path.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(data["comp_ordenes"].ToString(), clscom.ApiSettingNullable());
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
