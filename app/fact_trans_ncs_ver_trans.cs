/*
 * Shows, in a read-only grid, the transactions related to the document identified by type, branch
 * and number. A caller creates the form and calls Transacc_CargarLista, which fetches a DataSet
 * from the local server and binds its "transacciones" table. Load restores the window position and
 * FormClosed saves it, under the same keys. Escape closes the form, and F5 in the grid runs the
 * consult button, which opens a viewer only for rows of type "ING".
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_trans_ncs_ver_trans : System.Windows.Forms.Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_trans_ncs_ver_trans()
        {
            InitializeComponent();
        }

        private void comp_trans_compras_cruces_Load(object sender, EventArgs e)
        {
            // The spinner starts only when Transacc_CargarLista begins loading, so it stays idle
            // until then.
            loadcircle.Stop();
            // Traigo la posicion desde la configuracion de usuario
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void comp_trans_compras_cruces_Shown(object sender, EventArgs e)
        {
        }

        private void comp_trans_compras_cruces_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void comp_trans_compras_cruces_FormClosed(object sender, FormClosedEventArgs e)
        {
            // These keys match the ones read in Load, so the next opening restores this position.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void comp_trans_compras_cruces_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Escape before the grid does; only Escape with no
            // modifiers closes, and suppressing the key keeps the grid from handling it too.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
        }

        /// <summary>
        /// Being async void, the caller cannot await it. Setting Rows.Count to 1 keeps only the
        /// header row and clears earlier results. Either an invalid response or an exception closes
        /// the form.
        /// </summary>
        public async void Transacc_CargarLista(string tipo, int sucursal, long numero)
        {
            grid_ordenes.Focus();
            grid_ordenes.Rows.Count = 1;
            loadcircle.Start();

            try
            {
                // For example, tipo "A", sucursal 3 and numero 42 give "N/C #A-03-42 :
                // Transacciones relacionadas".
                this.Text = "N/C #" + tipo + "-" + sucursal.ToString("00") + "-" + numero.ToString() + " : Transacciones relacionadas";

                // ENVIAR PARAMETROS LOCALES
                mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_trans_ncs_ver_trans", "tipo=" + tipo + "&suc=" + sucursal + "&num=" + numero, true, e_servidor.local);
                if (resp.valido)
                {
                    DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataSet>(resp.content);

                    grid_ordenes.DataSource = ds.Tables["transacciones"];

                    // More than one row means at least one data row below the header.
                    if (grid_ordenes.Rows.Count > 1)
                    {
                        grid_ordenes.Col = 0;
                    }
                }
                else { this.Close(); return; }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
                this.Close();
            }

            loadcircle.Stop();
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            grid_ordenes.Focus();
            // Row 0 is the header, so only a selected data row proceeds; otherwise it beeps.
            if (grid_ordenes.Row > 0)
            {
                try
                {
                    String tipo = grid_ordenes[grid_ordenes.Row, "trn_tipo"].ToString();
                    int bodega = Mycls.toint(grid_ordenes[grid_ordenes.Row, "trn_bodega"]);
                    Int64 numero = Mycls.tolng(grid_ordenes[grid_ordenes.Row, "trn_numero"]);

                    if (tipo == "ING")
                    {
                        var frm = (inv_trans_ingresos_ver)sam3_core.FormaGetObj("inv_trans_ingresosvarios_ver");
                        // When the lookup returns null, a new viewer is created as a child of this
                        // form's MDI parent.
                        if (frm == null) { frm = new inv_trans_ingresos_ver("I", bodega, numero, true); frm.MdiParent = this.MdiParent; }
                        frm.Show(); frm.Focus();
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else { sam3_styles.Beep(); }
        }

        private void grid_ordenes_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 with no modifiers in the grid triggers the consult button.
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }
    }

}
