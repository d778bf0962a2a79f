/*
 * Shows the price history of one article in a read-only grid. The caller creates the form and then
 * calls CargarLista with the article id, which fetches the history and binds it. The window
 * restores and saves its position per user under its Name, and plain Escape closes it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Price history of one article: each dated change of its list prices.
    /// </summary>
    public partial class fact_mant_precios_hist : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1TextBox txt_articulo;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_cerrar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        sam3_apiclass clscom = new sam3_apiclass();

        public fact_mant_precios_hist()
        {
            InitializeComponent();
        }

        private void fact_mant_precios_hist_Load(object sender, EventArgs e)
        {
            grid_lista.AllowEditing = false;
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void fact_mant_precios_hist_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Position is stored only when the window is not minimized, so closing it minimized
            // keeps the last stored place.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void fact_mant_precios_hist_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
        }

        public async void CargarLista(string id, int decimales)
        {
            txt_articulo.Text = id;
            loadcircle.Start();
            try
            {
                // The query is id= followed by the article id, and the returned JSON object must
                // hold a fact_precioshist property, which becomes the grid's table.
                mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_mant_precios_hist", "id=" + id, true, e_servidor.local);
                // An invalid response leaves the grid as it was; exceptions are shown as a
                // message, and the spinner stops in either case.
                if (resp.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(data["fact_precioshist"].ToString(), clscom.ApiSettingNullable());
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
