/*
 * Lists the transactions related to a purchase order and opens the selected one in its own viewer.
 * The caller invokes Transacc_CargarLista with the order type and number, which fetches a JSON
 * DataSet from the srv_comp service and binds its transacciones table to the grid, whose row 0 is
 * the header. Consultar, from the button or F5 in the grid, reads the current row's type,
 * warehouse and number. It opens the purchase viewer for FAC and the inventory-entry viewer for
 * any other type, reusing an open instance when one exists. The spinner runs while the list loads,
 * and the window position is kept under the form's Name.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Newtonsoft.Json;

namespace sam3_api
{
    public partial class comp_trans_ordenes_ver_trans : Form
    {
        //////////////////////////////////////////////////////////////////////////////////////
        // Variables globlaes del modulo

        sam3_apiclass clscom = new sam3_apiclass();

        //////////////////////////////////////////////////////////////////////////////////////
        public comp_trans_ordenes_ver_trans()
        {
            InitializeComponent();
        }
        //////////////////////////////////////////////////////////////////////////////////////
        private void comp_trans_compras_cruces_Load(object sender, EventArgs e)
        {
            // The spinner is stopped here and started again only by Transacc_CargarLista.
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }
        private void comp_trans_compras_cruces_Shown(object sender, EventArgs e)
        {

        }
        private void comp_trans_compras_cruces_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        private void comp_trans_compras_cruces_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }
        private void comp_trans_compras_cruces_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc with no modifier is routed through cmd_cerrar, so every close goes through the
            // same handler.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
        }
        //////////////////////////////////////////////////////////////////////////////////////
        public async void Transacc_CargarLista(string tipo, long numero)
        {
            grid_ordenes.Focus();
            // Setting the count to 1 clears the data rows and keeps the header, so a failed load
            // leaves an empty list.
            grid_ordenes.Rows.Count = 1;
            loadcircle.Start();
            try
            {
                Text = "Orden #" + tipo + "-" + numero.ToString() + " : Transacciones relacionadas";

                // For type OC and number 125 the query is tipo=OC&num=125, and the title reads
                // Orden #OC-125 : Transacciones relacionadas.
                mod_apiresp dt = await clscom.Api_Get("srv_comp", "comp_trans_ordenes_data_vertrans", "tipo=" + tipo + "&num=" + numero.ToString());
                // An invalid response closes the window without binding anything.
                if (dt.valido == false)
                {
                    Close(); return;
                }
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(dt.content);


                // Only the transacciones table of the returned DataSet is bound, and its column
                // names are the ones Consultar reads.
                grid_ordenes.DataSource = ds.Tables["transacciones"];

                // More than one row means at least one data row besides the header.
                if (grid_ordenes.Rows.Count > 1)
                {
                    grid_ordenes.Col = 0;
                }
            }
            catch (Exception ex)
            {
                // Any error in the request, parsing or binding is reported and the window is
                // closed.
                clscom.msgerror_ex(ex, "", "");
                Close();
            }
            // Reached after both a successful load and a caught error.
            loadcircle.Stop();
        }
        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            grid_ordenes.Focus();
            // Row 0 is the header, so only a data row can be opened; otherwise the form beeps.
            if (grid_ordenes.Row > 0)
            {
                try
                {
                    string tipo = grid_ordenes[grid_ordenes.Row, "ordcomp_tipo"].ToString();
                    int bodega = Mycls.toint(grid_ordenes[grid_ordenes.Row, "ordcomp_bodega"]);
                    long numero = Mycls.tolng(grid_ordenes[grid_ordenes.Row, "ordcomp_numero"]);
                    // A FAC row goes to the purchase viewer, and Transacc_Consultar runs on both a
                    // reused and a new instance, so it always shows the selected row.
                    if (tipo == "FAC")
                    {
                        comp_trans_compras_ver adm = (comp_trans_compras_ver)sam3_core.FormaGetObj("comp_trans_compras_ver");
                        if (adm == null)
                        {
                            adm = new comp_trans_compras_ver();
                            // A new viewer joins the same MDI parent as this form.
                            adm.MdiParent = this.MdiParent;
                        }
                        adm.Transacc_Consultar(tipo, numero);
                        adm.Show();
                        adm.Focus();
                    }
                    else
                    {
                        // Any other type goes to the inventory-entry viewer. Only a new instance
                        // receives tipo, bodega and numero; a reused one is just shown and
                        // focused.
                        inv_trans_ingresos_ver adm = (inv_trans_ingresos_ver)sam3_core.FormaGetObj("inv_trans_ingresosvarios_ver");
                        if (adm == null)
                        {
                            adm = new inv_trans_ingresos_ver(tipo, bodega, numero, true);
                            adm.MdiParent = this.MdiParent;
                        }
                        adm.Show();
                        adm.Focus();
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void grid_ordenes_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 is handled on the grid only and acts only when no modifier is held.
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
                return;
            }
        }
    }
}
