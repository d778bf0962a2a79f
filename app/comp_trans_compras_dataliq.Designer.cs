using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using sam3_api;
using SamServer;

namespace sam3_api
{
    public partial class comp_trans_compras_dataliq : System.Windows.Forms.Form
    {
        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components is object)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The purchase settlement screen: the controls of the purchase screen in the same places.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            txt_comp_tipo = new C1.Win.C1Input.C1TextBox(); txt_comp_numero = new C1.Win.C1Input.C1NumericEdit();
            loadcircle = new tormerix.sam_spinner(); cmd_orden = new System.Windows.Forms.Button();
            cmd_abonoscruces = new System.Windows.Forms.Button(); Label5 = new System.Windows.Forms.Label();
            Label15 = new System.Windows.Forms.Label(); combo_comprobante = new C1.Win.C1List.C1Combo();
            txt_emision = new C1.Win.C1Input.C1DateEdit(); Label13 = new System.Windows.Forms.Label(); Label6 = new System.Windows.Forms.Label();
            combo_sustento = new C1.Win.C1List.C1Combo(); Label2 = new System.Windows.Forms.Label(); cmd_grabar = new tormerix.sam_button();
            cmd_cancelar = new tormerix.sam_button(); txt_concepto = new C1.Win.C1Input.C1TextBox(); Label10 = new System.Windows.Forms.Label();
            txt_descuento = new C1.Win.C1Input.C1NumericEdit(); label_fpfinan1 = new System.Windows.Forms.Label();
            Label1 = new System.Windows.Forms.Label(); label_saldo = new System.Windows.Forms.Label(); Label19 = new System.Windows.Forms.Label();
            txt_subtotal = new C1.Win.C1Input.C1NumericEdit(); combo_fpfinan1 = new C1.Win.C1List.C1Combo();
            grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid(); txt_saldo = new C1.Win.C1Input.C1NumericEdit();
            txt_iva = new C1.Win.C1Input.C1NumericEdit(); txt_abonoscruces = new C1.Win.C1Input.C1NumericEdit();
            txt_total_factura = new C1.Win.C1Input.C1NumericEdit(); label_vencimiento = new System.Windows.Forms.Label();
            Label11 = new System.Windows.Forms.Label(); txt_vence = new C1.Win.C1Input.C1DateEdit(); combo_formapago = new C1.Win.C1List.C1Combo();
            Label14 = new System.Windows.Forms.Label(); Label3 = new System.Windows.Forms.Label(); txt_fecha = new C1.Win.C1Input.C1DateEdit();
            txt_autorizacion = new C1.Win.C1Input.C1TextBox(); txt_proveedor_nombre = new C1.Win.C1Input.C1TextBox();
            txt_proveedor = new C1.Win.C1Input.C1NumericEdit(); Label9 = new System.Windows.Forms.Label(); Label4 = new System.Windows.Forms.Label();
            txt_hora = new C1.Win.C1Input.C1DateEdit(); txt_doc_estab = new C1.Win.C1Input.C1NumericEdit(); Label8 = new System.Windows.Forms.Label();
            txt_doc_local = new C1.Win.C1Input.C1NumericEdit(); Label7 = new System.Windows.Forms.Label(); C1Label13 = new C1.Win.C1Input.C1Label();
            label12 = new System.Windows.Forms.Label(); txt_ret_total = new C1.Win.C1Input.C1NumericEdit();
            groupBox1 = new System.Windows.Forms.GroupBox(); label17 = new System.Windows.Forms.Label();
            txt_ret_doc_sec = new C1.Win.C1Input.C1NumericEdit(); label24 = new System.Windows.Forms.Label();
            txt_ret_doc_estab = new C1.Win.C1Input.C1NumericEdit(); txt_ret_doc_local = new C1.Win.C1Input.C1NumericEdit();
            txt_ret_doc_auth = new C1.Win.C1Input.C1TextBox(); label23 = new System.Windows.Forms.Label(); label21 = new System.Windows.Forms.Label();
            txt_ret_iva_serv_val = new C1.Win.C1Input.C1NumericEdit(); label22 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label(); txt_ret_iva_bien_val = new C1.Win.C1Input.C1NumericEdit();
            label18 = new System.Windows.Forms.Label(); label16 = new System.Windows.Forms.Label();
            txt_ret_renta_val = new C1.Win.C1Input.C1NumericEdit(); txt_ret_iva_serv_desc = new C1.Win.C1Input.C1TextBox();
            txt_ret_iva_serv_code = new C1.Win.C1Input.C1TextBox(); txt_ret_iva_bien_desc = new C1.Win.C1Input.C1TextBox();
            txt_ret_iva_bien_code = new C1.Win.C1Input.C1TextBox(); pictureBox1 = new System.Windows.Forms.PictureBox();
            txt_doc_secuencial = new C1.Win.C1Input.C1NumericEdit(); txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            txt_sucursal = new C1.Win.C1Input.C1NumericEdit(); label25 = new System.Windows.Forms.Label();
            txt_bodega_desc = new C1.Win.C1Input.C1TextBox(); txt_bodega = new C1.Win.C1Input.C1NumericEdit();
            cmd_datosats = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)grid_detalle).BeginInit();
            SuspendLayout();
            comp_ui.Compras(this, ".: Liquidación de compra :.");
            grid_detalle.Enabled = false;
            cmd_grabar.Enabled = false;
            txt_proveedor.KeyDown += txt_proveedor_KeyDown;
            txt_proveedor.Validating += txt_proveedor_Validating;
            txt_fecha.Validating += txt_fecha_Validating;
            txt_autorizacion.KeyDown += txt_autorizacion_KeyDown;
            txt_bodega.KeyDown += txt_bodega_KeyDown;
            txt_bodega.Validating += txt_bodega_Validating;
            txt_ret_doc_auth.KeyDown += txt_ret_doc_auth_KeyDown;
            txt_ret_iva_bien_code.TextChanged += txt_ret_iva_bien_code_TextChanged;
            txt_ret_iva_bien_code.KeyDown += txt_ret_iva_bien_code_KeyDown;
            txt_ret_iva_bien_code.Validating += txt_ret_iva_bien_code_Validating;
            txt_ret_iva_serv_code.KeyDown += txt_ret_iva_serv_code_KeyDown;
            txt_ret_iva_serv_code.Validating += txt_ret_iva_serv_code_Validating;
            combo_formapago.RowChange += combo_formapago_RowChange;
            combo_sustento.RowChange += combo_sustento_RowChange;
            foreach (Control c in new Control[] { txt_sucursal, txt_hora, txt_emision, txt_doc_estab, txt_doc_local, txt_doc_secuencial, txt_concepto, txt_vence,
                txt_ret_renta_val, txt_ret_doc_estab, txt_ret_doc_local, txt_ret_doc_sec, combo_sustento, combo_comprobante, combo_formapago, combo_fpfinan1 })
            {
                c.KeyDown += EventoSimple_KeyDown;
            }
            grid_detalle.Click += GridDetalle_Click;
            grid_detalle.SetupEditor += GridDetalle_SetupEditor;
            grid_detalle.StartEdit += GridDetalle_StartEdit;
            grid_detalle.AfterEdit += GridDetalle_AfterEdit;
            grid_detalle.BeforeSelChange += GridDetalle_BeforeSelChange;
            grid_detalle.AfterSelChange += GridDetalle_AfterSelChange;
            grid_detalle.KeyDown += GridDetalle_KeyDown;
            grid_detalle.Leave += GridDetalle_Leave;
            cmd_orden.Click += cmd_orden_Click;
            cmd_abonoscruces.Click += cmd_abonoscruces_Click;
            cmd_datosats.Click += cmd_datosretencion_Click;
            cmd_grabar.Click += cmd_grabar_Click;
            cmd_cancelar.Click += cmd_cancelar_Click;
            Name = "comp_trans_compras_dataliq";
            Text = "Compras: Liquidación de compra";
            Load += comp_trans_compras_data_Load;
            Shown += comp_trans_compras_data_Shown;
            FormClosing += comp_trans_compras_data_FormClosing;
            FormClosed += comp_trans_compras_data_FormClosed;
            KeyDown += comp_trans_compras_data_KeyDown;
            ((System.ComponentModel.ISupportInitialize)grid_detalle).EndInit();
            ResumeLayout(false);
        }

        private void txt_ret_iva_bien_code_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                var frm = new comp_lista_retenciones();
                frm.m_param_retenciones = dt_retenciones;
                frm.m_param_tipo = "I";
                frm.m_param_fecha = Mycls.todate(txt_fecha.Value);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    txt_ret_iva_bien_code.Text = frm.m_return_codigo;
                    txt_ret_iva_bien_desc.Text = frm.m_return_descripcion;
                    m_ret_iva_bien_prc = frm.m_return_valor;
                    m_last_ret_iva_bien = txt_ret_iva_bien_code.Text;
                    SendKeys.Send("{TAB}");
                    Detalle_Sumatoria(0);
                }

                frm.Dispose();
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_ret_iva_bien_code_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (m_last_ret_iva_bien != txt_ret_iva_bien_code.Text)
                {
                    if (txt_ret_iva_bien_code.Text != "" && txt_ret_iva_bien_code.Text != "0")
                        BuscarRetIVA("B");
                    else
                    {
                        txt_ret_iva_bien_code.Text = "";
                        txt_ret_iva_bien_desc.Text = "";
                        m_ret_iva_bien_prc = 0;
                    }

                    Detalle_Sumatoria(0);
                    m_last_ret_iva_bien = txt_ret_iva_bien_code.Text;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private void txt_ret_iva_serv_code_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                var frm = new comp_lista_retenciones();
                frm.m_param_retenciones = dt_retenciones;
                frm.m_param_tipo = "I";
                frm.m_param_fecha = Mycls.todate(txt_fecha.Value);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    txt_ret_iva_serv_code.Text = frm.m_return_codigo;
                    txt_ret_iva_serv_desc.Text = frm.m_return_descripcion;
                    m_ret_iva_serv_prc = frm.m_return_valor;
                    m_last_ret_iva_serv = txt_ret_iva_serv_code.Text;
                    SendKeys.Send("{TAB}");
                    Detalle_Sumatoria(0);
                }

                frm.Dispose();
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_ret_iva_serv_code_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (m_last_ret_iva_serv != txt_ret_iva_serv_code.Text)
                {
                    if (txt_ret_iva_serv_code.Text != "" && txt_ret_iva_serv_code.Text != "0")
                        BuscarRetIVA("S");
                    else
                    {
                        txt_ret_iva_serv_code.Text = "";
                        txt_ret_iva_serv_desc.Text = "";
                        m_ret_iva_serv_prc = 0;
                    }

                    Detalle_Sumatoria(0);
                    m_last_ret_iva_serv = txt_ret_iva_serv_code.Text;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private void BuscarRetIVA(string categoria, bool vermsg = true)
        {
            var fvalidez = Mycls.todate(txt_fecha.Value);
            var ret_code = categoria == "B" ? txt_ret_iva_bien_code.Text : txt_ret_iva_serv_code.Text;
            string strsel = "ret_tipo='I' AND ret_fvalidez<='" + fvalidez.ToString("yyyy-MM-dd") + "' AND (ret_fhasta>='" + fvalidez.ToString("yyyy-MM-dd") + "' OR ret_fhasta IS NULL) ";
            strsel += " AND ret_codigo='" + (ret_code ?? "").Replace("'", "''") + "'";
            var seleccion = dt_retenciones.Select(strsel);
            if (seleccion.Length > 0)
            {
                if (categoria == "B")
                {
                    txt_ret_iva_bien_desc.Text = seleccion[0]["ret_descripcion"].ToString();
                    m_ret_iva_bien_prc = Mycls.todec(seleccion[0]["ret_valor"]);
                }
                else
                {
                    txt_ret_iva_serv_desc.Text = seleccion[0]["ret_descripcion"].ToString();
                    m_ret_iva_serv_prc = Mycls.todec(seleccion[0]["ret_valor"]);
                }
            }
            else
            {
                if (categoria == "B")
                {
                    txt_ret_iva_bien_code.Text = "";
                    txt_ret_iva_bien_desc.Text = "";
                    m_ret_iva_bien_prc = 0;
                    txt_ret_iva_bien_code.Focus();
                }
                else
                {
                    txt_ret_iva_serv_code.Text = "";
                    txt_ret_iva_serv_desc.Text = "";
                    m_ret_iva_serv_prc = 0;
                    txt_ret_iva_serv_code.Focus();
                }

                if (vermsg == true)
                    clscom.msgerror("Código de retención no válido.");
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_ret_doc_auth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var frm = new comp_lista_autorizaciones();
                frm.m_param_doc = "R";
                frm.m_param_fecha = Mycls.todate(txt_fecha.Value);
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    txt_ret_doc_auth.Text = frm.m_return_autorizacion;
                    txt_ret_doc_estab.Value = frm.m_return_estab;
                    txt_ret_doc_local.Value = frm.m_return_local;
                    if (frm.m_return_autorizacion == "0000000000")
                    {
                        txt_ret_doc_sec.Enabled = false;
                    }
                    else
                    {
                        txt_ret_doc_sec.Enabled = true;
                    }

                    SendKeys.Send("{TAB}");
                }

                frm.Dispose();
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        private System.Data.DataTable CreateSeriesDT()
        {
            System.Data.DataTable dt = new System.Data.DataTable("series") { Columns = { "articulo", "id", "id2", { "felaboracion", typeof(System.DateTime) }, { "fexpiracion", typeof(System.DateTime) }, { "stock", typeof(decimal) }, { "cantidad", typeof(decimal) }, { "peso", typeof(decimal) }, { "valido", typeof(short) }, { "nuevo", typeof(short) } } };
            return dt;
        }
        
        private async void cmd_orden_Click(object sender, EventArgs e)
        {
            try
            {
                if (Mycls.tolng(txt_proveedor.Value) > 0L)
                {
                    var ordenfrm = new comp_trans_compras_orders();
                    ordenfrm.m_param_proveedor = Mycls.tolng(txt_proveedor.Value);
                    ordenfrm.CargarData(m_ordenes);
                    if (ordenfrm.ShowDialog() == DialogResult.OK)
                    {
                        m_ordenes.Clear();
                        grid_detalle.Rows.Count = 1;
                        m_series.Clear();
                        for (int row = 1, loopTo = ordenfrm.grid_ordenes.Rows.Count - 1; row <= loopTo; row++)
                        {
                            if (Mycls.toint(ordenfrm.grid_ordenes[row, "numero"]) > 0L)
                            {
                                txt_proveedor.Enabled = false;
                                var orden = new SamServer.mem_comp_compxord();
                                orden.tipo = ordenfrm.grid_ordenes[row, "tipo"].ToString();
                                orden.bodega = Mycls.toint(ordenfrm.grid_ordenes[row, "bodega"]);
                                orden.numero = Mycls.tolng(ordenfrm.grid_ordenes[row, "numero"]);
                                if (Mycls.isdatevalid(ordenfrm.grid_ordenes[row, "fecha"]))
                                {
                                    orden.fecha = Mycls.todate(ordenfrm.grid_ordenes[row, "fecha"]);
                                }

                                orden.valor = Mycls.todec(ordenfrm.grid_ordenes[row, "valor"]);
                                orden.concepto = ordenfrm.grid_ordenes[row, "concepto"].ToString();
                                m_ordenes.Add(orden);
                            }
                        }

                        loadcircle.Start();
                        var resp = await clscom.Api_Post(m_ordenes, "srv_comp", "comp_trans_compras_ordenes_get");
                        if (resp.valido == true)
                        {
                            var Result = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<SamServer.mod_comp_compra_det>>(resp.content);
                            if (Result.Count > 0)
                            {
                                foreach (var item in Result)
                                {
                                    string tipoart;
                                    if (item.compd_tip_art == "M")
                                    {
                                        tipoart = "MERC";
                                    }
                                    else if (item.compd_tip_art == "S")
                                    {
                                        tipoart = "SERV";
                                    }
                                    else
                                    {
                                        tipoart = "";
                                    }

                                    if (tipoart != "" && item.art_descripcion != "")
                                    {
                                        grid_detalle.AddItem(tipoart + (char)9 + item.compd_articulo + (char)9 + item.compd_descart);
                                        grid_detalle[grid_detalle.Rows.Count - 1, "categoria"] = item.compd_categoria == "B" ? "BIEN" : "SERV";
                                        grid_detalle[grid_detalle.Rows.Count - 1, "sucursal"] = item.compd_sucursal;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "anexo"] = item.compd_anexo;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = item.compd_cantidad;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "precio"] = item.compd_costo_unit;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = item.compd_parcial;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "desc_prc"] = item.compd_desc_prc;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "descuento"] = item.compd_descuento;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "iva_code"] = item.compd_code_iva;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "iva_prc"] = item.compd_prc_iva;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "ret_code"] = item.compd_ret_cod;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "ret_prc"] = item.compd_ret_prc;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "series"] = item.art_series;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "tiposeries"] = item.art_tiposerie;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "orden_tipo"] = item.compd_orden_tipo;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "orden"] = item.compd_orden;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "orden_lin"] = item.compd_orden_linea;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = item.compd_linea;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
                                        if (item.compd_linea > last_lineaid)
                                        {
                                            last_lineaid = (int)item.compd_linea;
                                        }

                                        Detalle_BuscarRetRenta(grid_detalle.Rows.Count - 1, false);
                                    }
                                }
                            }
                        }

                        if (grid_detalle.Rows.Count == 1)
                        {
                            Detalle_AgregarLinea(0);
                        }

                        Detalle_Sumatoria(0);
                    }

                    ordenfrm.Dispose();
                }
                else
                {
                    clscom.msgerror("Primero debe seleccionar proveedor");
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();
        }

        private void txt_bodega_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var opcion = clscom.Lista_BodegasDT(dt_bodegas);
                if (opcion.encontrado == 1)
                {
                    last_bodega = opcion.bod_numero;
                    txt_bodega.Value = opcion.bod_numero;
                    if (BuscarBodega())
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_bodega_Validating(object sender, CancelEventArgs e)
        {
            if (last_bodega != Mycls.toint(txt_bodega.Value))
            {
                if (Mycls.toint(txt_bodega.Value) > 0L)
                {
                    BuscarBodega();
                }
                else
                {
                    txt_bodega.Value = last_bodega;
                }
            }
        }

        private bool BuscarBodega()
        {
            bool retval = false;
            try
            {
                var seleccion = dt_bodegas.Select("bod_numero=" + txt_bodega.Value);
                if (seleccion.Length > 0)
                {
                    last_bodega = Mycls.toint(txt_bodega.Value);
                    txt_bodega_desc.Text = seleccion[0]["bod_nombre"].ToString();
                    retval = true;
                }
                else
                {
                    clscom.msgerror("Bodega no válida");
                    txt_bodega.Value = last_bodega;
                }
            }
            catch (Exception ex)
            {
                txt_bodega.Value = last_bodega;
                clscom.msgerror_ex(ex);
            }

            return retval;
        }

        private void cmd_datosretencion_Click(object sender, EventArgs e)
        {
            var frm = new comp_trans_compras_data_ats(m_ats_data, m_paises, m_paraisos);
            frm.ShowDialog();
            if (frm.resp_retdata != null)
            {
                m_ats_data = frm.resp_retdata;
            }

            frm.Dispose();
        }
    }
}
