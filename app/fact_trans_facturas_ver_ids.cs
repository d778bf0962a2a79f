/*
 * Loads and shows, read-only, the sale IDs of one stock-issue line. CargarData asks the inventory
 * service for the line identified by type, warehouse, number and line. It parses the JSON reply
 * and binds its inv_trnd_ids array to the grid, with the spinner running while it waits.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// Shows the sale IDs recorded on one line of the stock issue behind an invoice.
    /// </summary>
    public partial class fact_trans_facturas_ver_ids : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_cerrar;
        sam3_apiclass clscom = new sam3_apiclass();

        public fact_trans_facturas_ver_ids()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Being async void, this cannot be awaited; the grid fills later, when the reply arrives.
        /// </summary>
        public async void CargarData(string tipo, int bodega, long numero, int linea)
        {
            loadcircle.Start();
            try
            {
                string _params = "tipo=" + tipo + "&bod=" + bodega.ToString() + "&num=" + numero.ToString() + "&linea=" + linea.ToString();
                mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_trans_ids_ver", _params, true, e_servidor.local);
                // An invalid response leaves the grid unchanged and shows no message.
                if (resp.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(data["inv_trnd_ids"].ToString());
                    grid_lista.AllowEditing = false;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Stop is reached both after success and after a caught exception.
            loadcircle.Stop();
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
