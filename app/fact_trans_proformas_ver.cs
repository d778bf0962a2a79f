/*
 * Shows one quote (proforma) for viewing. The caller creates the form and calls Transacc_Consultar
 * with a branch and a number. That method fetches the header, the detail lines and a
 * price-decimals setting from the server, fills the header boxes, adds one grid row per detail
 * line, formats the price column and sets the status banner. Load and FormClosed restore and save
 * the window position per user, keyed by the form's Name. Escape closes the form through
 * cmd_cancelar, but only while no grid cell editor is open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1FlexGrid;

namespace sam3_api
{
    public partial class fact_trans_proformas_ver : Form
    {
        public fact_trans_proformas_ver()
        {
            InitializeComponent();
        }

        private void fact_trans_facturas_ver_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // The current Left/Top from the designer are passed as the fallback for when no saved
            // value is returned.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_trans_facturas_ver_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports off-screen coordinates, so saving them would reopen the
            // form out of view.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void fact_trans_facturas_ver_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Escape before the focused control. The editor check
            // means Escape first ends a cell edit rather than closing the form. Handled and
            // SuppressKeyPress keep the key from reaching the focused control after the click.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt && grid_detalle.Editor == null)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cancelar.PerformClick();
            }
        }

        /// <summary>
        /// Because the method is async void, callers cannot await it. Exceptions inside the try are
        /// reported through msgerror_ex instead of propagating. Rows are appended to whatever the
        /// grid already holds, so it expects the grid to have only its header row, as the designer
        /// leaves it (Rows.Count = 1).
        /// </summary>
        public async void Transacc_Consultar(int sucursal, long numero)
        {
            sam3_apiclass clscom = new sam3_apiclass();
            // The requested keys are shown before the request, so they stay visible even if the
            // fetch fails or returns nothing.
            txt_sucursal.Value = sucursal;
            txt_numero.Value = numero;
            loadcircle.Start();
            try
            {
                // For example, branch 2 and number 1500 give "suc=2&num=1500".
                var resulmetodo = $"suc={sucursal.ToString()}&num={numero.ToString()}";
                var respserv = await clscom.Api_Get("srv_fact", "fact_trans_proformas_ver", resulmetodo, true);

                // When the response is not valid, no field is filled and only the spinner is
                // stopped below.
                if (respserv.valido)
                {
                    JObject json = JsonConvert.DeserializeObject<JObject>(respserv.content);
                    // "config" is read as an array, and its first element supplies the digit count
                    // used later for the price column format.
                    int decprecio = Mycls.toint(json["config"].First["DECIMAL_PRECIO_TRN"]);

                    // Only the first element of the "fact_prof_head" array is used as the header.
                    SamServer.mod_fact_prof_head oCxH = JsonConvert.DeserializeObject<SamServer.mod_fact_prof_head>(json["fact_prof_head"].First.ToString(), clscom.ApiSettingNullable());
                    List<SamServer.mod_fact_prof_det> listdetalle = JsonConvert.DeserializeObject<List< SamServer.mod_fact_prof_det>>(json["fact_prof_det"].ToString(), clscom.ApiSettingNullable());

                    if (oCxH != null)
                    {
                        txt_sucursal.Value = oCxH.profh_sucursal;
                        txt_sucursal2.Value = oCxH.profh_sucursal;
                        txt_sucursal_desc.Text = oCxH.suc_descripcion;
                        txt_bodega.Value = oCxH.profh_bodega;
                        txt_bodega_desc.Text = oCxH.bod_nombre;
                        txt_cliente.Value = oCxH.profh_cliente;
                        txt_cliente_nombre.Text = oCxH.profh_clientenombre;
                        txt_cliente_tdoc.Text = oCxH.cliente_tdoc;
                        txt_cliente_doc.Text = oCxH.cliente_doc;
                        txt_fecha.Value = oCxH.profh_fecha;
                        txt_formapago.Value = oCxH.profh_formpago;
                        txt_formapago_desc.Text = oCxH.fpago_descripcion;
                        txt_vendedor.Value = oCxH.profh_vendedor;
                        txt_vendedor_nombre.Text =  oCxH.empl_nombre_comp;
                        txt_observacion.Text = oCxH.profh_observacion;
                        txt_contacto.Text = oCxH.profh_contacto;
                        txt_subtotal.Value = oCxH.profh_subtotal;
                        txt_descuento.Value = oCxH.profh_descuento;
                        // Only "S" shows as SI. Any other value, null included, shows NO.
                        txt_iva_paga.Text = (oCxH.profh_iva_paga == "S" ? "SI" : "NO");
                        txt_iva.Value = oCxH.profh_iva;
                        txt_total_factura.Value = oCxH.profh_total_prof;
                        txt_diasvalidez.Value = oCxH.profh_dias_validez;
                        txt_fechavalidez.Value = oCxH.profh_fvencimiento;

                        foreach (SamServer.mod_fact_prof_det det in listdetalle)
                        {
                            // AddItem places the article code in a new last row, so Rows.Count - 1
                            // addresses that row in the lines that follow.
                            grid_detalle.AddItem(det.profd_articulo);
                            grid_detalle[grid_detalle.Rows.Count - 1, "descripcion"] = det.profd_descripcion;

                            // A line whose article is "-" keeps its description, but every numeric
                            // column is set to 0.
                            if (det.profd_articulo != "-")
                            {
                                grid_detalle[grid_detalle.Rows.Count - 1, "tipoprecio"] = det.profd_tipo_precio;
                                grid_detalle[grid_detalle.Rows.Count - 1, "precio"] = det.profd_precio;
                                grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = det.profd_cantidad;
                                grid_detalle[grid_detalle.Rows.Count - 1, "prcdesc"] = det.profd_prc_desc;
                                grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = det.profd_parcial;
                                grid_detalle[grid_detalle.Rows.Count - 1, "pagaiva"] = det.profd_cobra_iva;
                                grid_detalle[grid_detalle.Rows.Count - 1, "ivaprc"] = det.profd_iva_prc;
                                grid_detalle[grid_detalle.Rows.Count - 1, "descuento"] = det.profd_descuento;
                            }
                            else {
                                grid_detalle[grid_detalle.Rows.Count - 1, "tipoprecio"] = 0;
                                grid_detalle[grid_detalle.Rows.Count - 1, "precio"] = 0;
                                grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = 0;
                                grid_detalle[grid_detalle.Rows.Count - 1, "prcdesc"] = 0;
                                grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = 0;
                                grid_detalle[grid_detalle.Rows.Count - 1, "pagaiva"] = 0;
                                grid_detalle[grid_detalle.Rows.Count - 1, "ivaprc"] = 0;
                                grid_detalle[grid_detalle.Rows.Count - 1, "descuento"] = 0;
                            }
                           
                        }

                        // With decprecio 3 this gives "#,##0.000;#,##0.000; ". Positives and
                        // negatives get three decimals with no minus sign. A zero price, such as
                        // on "-" lines, shows blank.
                        this.grid_detalle.Cols["precio"].Format = "#,##0." + new string('0', decprecio) + ";#,##0." + new string('0', decprecio) + "; ";

                        // A voided quote takes precedence over one being modified; otherwise the
                        // status banner keeps whatever text it already had.
                        if (oCxH.profh_anulado == 1)
                        {
                            label_estado.Text = "** Transacción anulada **";
                        }
                        else if (oCxH.profh_modificando == 1)
                        {
                            label_estado.Text = "** Transacción en modificación por " + oCxH.profh_usermod + " **";
                        }
                    }
                }

            } catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // This line runs after both success and a caught exception, so the spinner stops
            // either way.
            loadcircle.Stop(); ;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which stores the window position.
            this.Close();
        }

        private void grid_detalle_Click(object sender, EventArgs e)
        {
        }



        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {

        }



        private void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            e.Cancel = true;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // The header boxes share this handler, and the key handling is delegated to
            // sam3_core.KeysProcessEvent.
            sam3_core.KeysProcessEvent(sender, e, true);
        }



        private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
        {
        }

        private void grid_detalle_KeyPressEdit(object sender, KeyPressEditEventArgs e)
        {
            // Every key pressed in a cell editor is marked handled, so typed characters never
            // reach the cell.
            e.Handled = true;
        }
    }
}
