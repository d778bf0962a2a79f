/*
 * Shows the transactions linked to one invoice and lets the user open a selected one. The caller
 * must call Transacc_CargarLista with the invoice type, branch and number. That method sets the
 * title, requests the list from the API, and binds the "transacciones" table to the grid. F5 or
 * the consult button opens an egress viewer for rows of type EGR; other types do nothing. Esc
 * closes the form, and the window position is restored on load and saved on close under the form's
 * Name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class fact_trans_facturas_ver_trans : Form
    {
        public fact_trans_facturas_ver_trans()
        {
            InitializeComponent();
        }

        #region WInForm

        /// <summary>
        /// API client shared by the loading request and by the error messages in both catch blocks.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        private void comp_trans_compras_cruces_Load(object sender, EventArgs e)
        {
            //Stop spin del sistema cargando
            loadcircle.Stop();

            // Falls back to the designer position when the user has no saved value.
            this.Left = sam3_core.GetSettingUsrInt(Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(Name, "top", this.Top);
        }

        private void comp_trans_compras_cruces_Shown(object sender, EventArgs e)
        {

        }

        private void comp_trans_compras_cruces_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void comp_trans_compras_cruces_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Written on close under the same Name and keys that Load reads, so the next opening
            // restores this position.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(Name, "top", this.Top);
        }

        private void comp_trans_compras_cruces_KeyDown(object sender, KeyEventArgs e)
        {
            // cerrar la forma al presionar ESC
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // Marking the key handled stops Esc from reaching the focused control; closing
                // goes through the button so both paths behave the same.
                e.Handled = true;
                e.SuppressKeyPress = true;

                cmd_cerrar.PerformClick();
            }
        }
        #endregion WinForm

        #region Funciones y Procedimientos

        /// <summary>
        /// Being async void, callers cannot await it, so every failure must be caught here; the
        /// spinner runs while the request is pending.
        /// </summary>
        public async void Transacc_CargarLista(string tipo, int sucursal, long numero)
        {
            grid_ordenes.Focus();

            //Activamos el sistema cargando
            loadcircle.Start();

            //este bloque de código debe permanecer en Try - Catch Principal
            try
            {
                // Example: tipo "FAC", sucursal 3, numero 1542 gives "Factura #FAC-03-1542 :
                // Transacciones relacionadas", while the query below sends suc=3 unpadded.
                this.Text = "Factura #" + tipo + "-" + sucursal.ToString("00") + "-" + numero.ToString() + " : Transacciones relacionadas";
                mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_trans_facturas_ver_trans", "tipo=" + tipo + "&suc=" + sucursal.ToString() + "&num=" + numero.ToString(), true, e_servidor.local);
                if (x.valido)
                {
                    // The response must hold a DataSet with a table named "transacciones", or the
                    // grid gets no data.
                    var dtseg = JsonConvert.DeserializeObject<DataSet>(x.content);
                    grid_ordenes.DataSource = dtseg.Tables["transacciones"];

                    //Posicionamos la columna inicial del Flex de Transacciones
                    if (grid_ordenes.Rows.Count > 1)
                    {
                        // Row 0 is the header, so more than one row means at least one transaction
                        // was returned.
                        grid_ordenes.Col = 0;
                    }
                }
                else
                {
                    // An invalid response closes the form without showing it.
                    Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                // After reporting the error the form closes, then execution falls through to stop
                // the spinner.
                clscom.msgerror_ex(ex, "", "");
                Close();
            }
            //fin

            //Desactivamos el sistema cargando
            loadcircle.Stop();
        }
        #endregion Funciones y Oprocedimientos

        #region Botones
        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {



            grid_ordenes.Focus();
            // Row 0 is the header, so only a data row can be opened; otherwise the user hears a
            // beep.
            if (grid_ordenes.Row > 0)
            {
                //este bloque de código debe permanecer en Try - Catch Principal
                try
                {

                    string trn_tipo = grid_ordenes[grid_ordenes.Row, "trn_tipo"].ToString();
                    int trn_bodega = Mycls.toint(grid_ordenes[grid_ordenes.Row, "trn_bodega"]);
                    long trn_numero = Mycls.tolng(grid_ordenes[grid_ordenes.Row, "trn_numero"]);

                    if (trn_tipo == "EGR")
                    {
                        // Reuses an already open viewer if one exists, otherwise creates one under
                        // the same MDI parent.
                        inv_trans_egresos_ver frm = (inv_trans_egresos_ver)sam3_core.FormaGetObj("inv_trans_egresos_ver");
                        if (frm == null)
                        {
                            frm = new inv_trans_egresos_ver();
                            frm.MdiParent = this.MdiParent;
                        }
                        // The literal "E" is passed instead of the row's type.
                        frm.Transacc_Consultar("E", trn_bodega, trn_numero, true);
                        frm.Show();
                        frm.Focus();
                    }

                }
                catch (Exception Mex)
                {
                    clscom.msgerror_ex(Mex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }
        #endregion

        private void grid_ordenes_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 inside the grid consults the selected row, just like the button.
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                cmd_consultar.PerformClick();
            }
        }
    }
}
