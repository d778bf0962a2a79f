using System.Windows.Forms;
using C1.Win.C1Input;
using System.Drawing;

using System.Data;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System;


namespace sam3_api
{
    public class fact_trans_facturas_data_mod : Form
    {
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1List.C1Combo combo_guia;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1TextBox txt_vendedor_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_vendedor;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal C1.Win.C1Input.C1TextBox txt_tipo;
        internal System.Windows.Forms.Label label20;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_doc_tipo;
        internal System.Windows.Forms.Label Label9;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_local;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_secuencial;
        internal C1.Win.C1Input.C1TextBox txt_autorizacion;
        internal C1.Win.C1Input.C1TextBox txt_grupo_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_grupo;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1NumericEdit txt_ret_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_ret_ptoemi;
        internal C1.Win.C1Input.C1NumericEdit txt_ret_secuencial;
        internal C1.Win.C1Input.C1TextBox txt_ret_auth;
        internal System.Windows.Forms.Label label_factura_auth;
        internal System.Windows.Forms.Label label_fechaemision;
        internal C1.Win.C1Input.C1DateEdit txt_fechaemision;
        internal C1.Win.C1Input.C1TextBox txt_formapago_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_formapago;
        internal System.Windows.Forms.Label label_formapago;
        internal System.Windows.Forms.Label label_fechavencimiento;
        internal C1.Win.C1Input.C1DateEdit txt_fechavencimiento;

        private string m_ret_auth = "";
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_trans_facturas_data_mod()
        {
            InitializeComponent();
        }
        private void fact_trans_facturas_data_Load(System.Object sender, System.EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left",this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            txt_tipo.BackColor = sam3_styles.ColorBackVentas1;
            ((C1.Win.C1Input.C1TextBox)txt_numero).BackColor = sam3_styles.ColorBackVentas1;
            ((C1.Win.C1Input.C1TextBox)txt_sucursal).BackColor = sam3_styles.ColorBackVentas1;
            ((C1.Win.C1Input.C1TextBox)txt_doc_secuencial).BackColor = sam3_styles.ColorBackVentas1;
        }

        private void fact_trans_facturas_data_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (this.WindowState != System.Windows.Forms.FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void fact_trans_facturas_data_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        private void fact_trans_facturas_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (combo_guia.DroppedDown == false)
                {
                    cmd_cancelar.PerformClick();
                }
                return;
            }
            else if (e.KeyCode == Keys.F10 && e.Control == false && e.Shift == false && e.Alt == false)
            {
                if (cmd_grabar.Enabled == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_grabar.PerformClick();
                }
            }
        }

        private void fact_trans_facturas_data_Shown(object sender, System.EventArgs e)
        {
        }

        public async void Transacc_Modificar(string tipo, int sucursal, long numero)
        {
            txt_tipo.Text = tipo;
            txt_sucursal.Value = sucursal;
            txt_numero.Value = numero;
            try
            {
                CargarListas();

                string myuri = "suc=" + sucursal.ToString() + "&tipo=" + tipo + "&num=" + numero.ToString() + "&solohead=0&getconf=0";
                var mytask = await clscom.Api_Get("srv_fact", "fact_trans_factura_moddatos", myuri);

                if (mytask.valido == true)
                {
                    System.Data.DataTable dt_cxc_pagos = null;
                    var jsonObj = JsonConvert.DeserializeObject<JObject>(mytask.content);

                    System.Data.DataTable dt = JsonConvert.DeserializeObject<System.Data.DataTable>(jsonObj["fact_fact_head"].ToString(), clscom.ApiSettingNullable());
                    if (jsonObj["cxc_pagos"] != null)
                    {
                        dt_cxc_pagos = JsonConvert.DeserializeObject<System.Data.DataTable>(jsonObj["cxc_pagos"].ToString(), clscom.ApiSettingNullable());
                    }

                    dt_grupos = JsonConvert.DeserializeObject<DataTable>(jsonObj["fact_grupos"].ToString());
                    dt_formapagos = JsonConvert.DeserializeObject<DataTable>(jsonObj["fact_formapagos"].ToString());

                    config_factmoddatfpago = Mycls.toint(jsonObj["config"].First["FACTMODDATFPAGO"]);

                    txt_fechaemision.Value = Mycls.todate(dt.Rows[0]["facth_fecha"]);
                    txt_fechavencimiento.Value = Mycls.todate(dt.Rows[0]["facth_vencimiento"]);

                    string myguia = dt.Rows[0]["facth_guia_emitir"].ToString();
                    combo_guia.SelectedIndex = (myguia == "S" || myguia == "C") ? 1 : myguia == "E" ? 2 : 0;
                    facth_guia_entreg = Mycls.toint(dt.Rows[0]["facth_guia_entreg"]);

                    txt_autorizacion.Text = dt.Rows[0]["facth_autorizacion"].ToString();
                    txt_doc_tipo.Text = dt.Rows[0]["facth_tal_doc"].ToString();
                    txt_doc_estab.Value = Mycls.toint(dt.Rows[0]["facth_tal_estab"]);
                    txt_doc_local.Value = Mycls.toint(dt.Rows[0]["facth_tal_local"]);
                    txt_doc_secuencial.Value = Mycls.tolng(dt.Rows[0]["facth_talonario"]);

                    txt_vendedor.Value = Mycls.tolng(dt.Rows[0]["facth_vendedor"]);
                    last_vendedor = Mycls.tolng(dt.Rows[0]["facth_vendedor"]);
                    txt_vendedor_nombre.Text = dt.Rows[0]["empl_nombre_comp"].ToString();

                    txt_grupo.Value = Mycls.toint(dt.Rows[0]["facth_grupo"]);
                    last_grupo = Mycls.toint(dt.Rows[0]["facth_grupo"]);
                    txt_grupo_desc.Text = dt.Rows[0]["grupo_descripcion"].ToString();

                    txt_formapago.Value = Mycls.toint(dt.Rows[0]["facth_formpago"]);
                    txt_formapago.Tag = Mycls.toint(txt_formapago.Value);

                    if (config_factmoddatfpago == 1)
                    {
                        label_formapago.Visible = true;
                        txt_formapago.Visible = true;
                        txt_formapago_desc.Visible = true;
                        label_fechavencimiento.Visible = true;
                        txt_fechavencimiento.Visible = true;
                        BuscarFormaPago();
                    }
                    
                    if (txt_autorizacion.Text == "0000000000")
                    {
                        txt_autorizacion.Enabled = false;
                        txt_doc_secuencial.Enabled = false;
                    }
                    else
                    {
                        txt_autorizacion.Focus();
                        txt_autorizacion.SelectAll();
                    }

                    if (dt_cxc_pagos != null)
                    {
                        foreach (DataRow dr in dt_cxc_pagos.Rows)
                        {
                            if (dr["cxctp_tiporet"].ToString() == "I" || dr["cxctp_tiporet"].ToString() == "R")
                            {
                                m_ret_estab = Mycls.toint(dr["pag_ret_establ"]);
                                m_ret_ptoemi = Mycls.toint(dr["pag_ret_local"]);
                                m_ret_secuencial = Mycls.tolng(dr["pag_ret_secuen"]);
                                m_ret_auth = dr["pag_ret_aut"].ToString();

                                txt_ret_estab.Value = Mycls.toint(dr["pag_ret_establ"]);
                                txt_ret_ptoemi.Value = Mycls.toint(dr["pag_ret_local"]);
                                txt_ret_secuencial.Value = Mycls.tolng(dr["pag_ret_secuen"]);
                                txt_ret_auth.Text = dr["pag_ret_aut"].ToString();
                                txt_ret_estab.Enabled = true;
                                txt_ret_ptoemi.Enabled = true;
                                txt_ret_secuencial.Enabled = true;
                                txt_ret_auth.Enabled = true;
                                break;
                            }
                        }
                    }

                    if (facth_guia_entreg == 0)
                    {
                        combo_guia.Enabled = true;
                    }
                    else
                    {
                        combo_guia.Enabled = false;
                    }

                    cmd_grabar.Enabled = true;
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private void CargarListas()
        {
            combo_guia.AddItem("NO" + ";" + "N");
            combo_guia.AddItem("SI CLIENTE" + ";" + "C");
            combo_guia.AddItem("SI ENTREGAR" + ";" + "E");
            combo_guia.Splits[0].DisplayColumns[0].Width = 30;
            combo_guia.Splits[0].DisplayColumns[1].Visible = false;
            combo_guia.SelectedIndex = 0;
        }

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private async void cmd_grabar_Click(System.Object sender, System.EventArgs e)
        {
            if (clscom.msgyesno("Actualizar datos de la factura?") == false)
            {
                return;
            }

            bool grabadocorrectamente = false;
            try
            {
                var x = new SamServer.mod_fact_fact_head();

                loadcircle.Start();
                cmd_grabar.Enabled = false;

                x.facth_tipo = txt_tipo.Text;
                x.facth_sucursal = Mycls.toint(txt_sucursal.Value);
                x.facth_numero = Mycls.tolng(txt_numero.Value);
                x.facth_autorizacion = txt_autorizacion.Text.Trim();
                x.facth_tal_doc = txt_doc_tipo.Text;
                x.facth_tal_estab = Mycls.toint(txt_doc_estab.Value);
                x.facth_tal_local = Mycls.toint(txt_doc_local.Value);
                x.facth_talonario = Mycls.tolng(txt_doc_secuencial.Value);
                x.facth_tipoemi = txt_autorizacion.Text == "0000000000" ? "E" : "F";
                if (m_ret_estab != Mycls.toint(txt_ret_estab.Value)
                    || m_ret_ptoemi != Mycls.toint(txt_ret_ptoemi.Value)
                    || m_ret_secuencial != Mycls.tolng(txt_ret_secuencial.Value)
                    || m_ret_auth != txt_ret_auth.Text)
                {
                    x.facth_proforma_tipo = "S";
                }
                else
                {
                    x.facth_proforma_tipo = "";
                }
           
                x.facth_guia_estab = Mycls.toint(txt_ret_estab.Value);
                x.facth_guia_local = Mycls.toint(txt_ret_ptoemi.Value);
                x.facth_guia_numero = Mycls.tolng(txt_ret_secuencial.Value);
                x.facth_clientnombre = txt_ret_auth.Text;

                x.facth_guia_emitir = combo_guia.SelectedIndex == 1 ? "C" : combo_guia.SelectedIndex == 2 ? "E" : "N";
                x.facth_grupo = Mycls.toint(txt_grupo.Value);
                x.facth_vendedor = Mycls.tolng(txt_vendedor.Value);
                x.facth_transfer = 0L;
          
                x.facth_fecha = Mycls.todate(txt_fechaemision.Value);
                x.facth_formpago = Mycls.toint(txt_formapago.Value);
                x.facth_vencimiento = Mycls.todate(txt_fechavencimiento.Value);

                var mytask = await clscom.Api_Post(x, "srv_fact", "fact_trans_factura_savedatos");

                if (mytask.valido == true)
                {
                    grabadocorrectamente = true;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            if (grabadocorrectamente == true)
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e,true);
        }

        private void txt_vendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_vendedor.ReadOnly == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                var x = clscom.Lista_Empleados(false, false, 0);
                if (x.encontrado == 1)
                {
                    txt_vendedor.Value = x.empl_numero;
                    last_vendedor = x.empl_numero;
                    txt_vendedor_nombre.Text = x.empl_nombre_comp;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e,true);
            }
        }
        private void txt_vendedor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Mycls.tolng(txt_vendedor.Value) == 0L)
            {
                MessageBox.Show("Código de vendedor no es válido...");
                txt_vendedor.Value = 1;
                txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
            }
            else if (last_vendedor != Mycls.tolng(txt_vendedor.Value))
            {
                EncontrarVendedor();
            }
            last_vendedor = Mycls.tolng(txt_vendedor.Value);
        }

        private long last_vendedor;
        private async void EncontrarVendedor()
        {
            var mytask = await clscom.Api_Get("srv_rol", "rol_search_empleados", "id=" + txt_vendedor.Value.ToString() + "&esvend=1");

            if (mytask.valido == true)
            {
                var jsonObj = JsonConvert.DeserializeObject<JObject>(mytask.content);
                
                txt_vendedor_nombre.Text = jsonObj["empl_nombre_comp"].ToString();
                
                if (jsonObj["empl_grupoventa"] != null && Mycls.toint(jsonObj["empl_grupoventa"]) > 0)
                {
                    txt_grupo.Value = Mycls.toint(jsonObj["empl_grupoventa"]);
                    BuscarGrupo();
                }

            }
            else
            {
                txt_vendedor.Value = 1;
                last_vendedor = 1;
                txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
            }
        }

        private void txt_grupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var x = clscom.Lista_GruposDT(dt_grupos);
                if (x.encontrado == 1)
                {
                    txt_grupo.Tag = x.grupo_numero;
                    txt_grupo.Value = x.grupo_numero;
                    txt_grupo_desc.Text = x.grupo_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private DataTable dt_grupos;
        private void txt_grupo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (last_grupo != Mycls.toint(txt_grupo.Value))
            {
                txt_grupo_desc.Text = "";
                if (Mycls.toint(txt_grupo.Value) > 0)
                {
                    BuscarGrupo();
                }
                last_grupo = Mycls.toint(txt_grupo.Value);
            }
        }
        private int last_grupo;
        private bool BuscarGrupo()
        {
            bool rslt_ok = false;
            try
            {
                DataRow[] foundRows;
                foundRows = dt_grupos.Select("grupo_numero=" + txt_grupo.Value.ToString());
                if (foundRows.Length != 0)
                {
                    txt_grupo_desc.Text = foundRows[0]["grupo_descripcion"].ToString();
                    rslt_ok = true;
                }
                else
                {
                    clscom.msgerror("Grupo no válido");
                    txt_grupo.Value = 0;
                }
            }
            catch (Exception ex)
            {
                txt_grupo.Value = 0;
                clscom.msgerror_ex(ex);
            }
            return rslt_ok;
        }

        private void txt_fact_auth_KeyPress(object sender, KeyPressEventArgs e)
        {
            int asciicode;
            asciicode = e.KeyChar;
            if (asciicode < 48 | asciicode > 57)
            {
                if (asciicode != 8)
                {
                    e.Handled = true;
                }
            }
        }

        private void txt_autorizacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                fact_lista_autorizaciones lista = new fact_lista_autorizaciones();
                lista.m_param_fecha = Mycls.todate(txt_fechaemision.Value);
                lista.m_param_suc = Mycls.toint(txt_sucursal.Value);
                lista.m_param_doc = "F";
                if (lista.ShowDialog() == DialogResult.OK)
                {
                    txt_autorizacion.Text = lista.m_return_autorizacion;
                    txt_doc_tipo.Text = lista.m_return_doc.Substring(0, 1);
                    txt_doc_estab.Value = lista.m_return_estab;
                    txt_doc_local.Value = lista.m_return_ptoemi;
                    if (lista.m_return_autorizacion == "0000000000")
                    {
                        txt_doc_secuencial.Enabled = false;
                    }
                    SendKeys.Send("{TAB}");
                }
                lista.Dispose();
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }
            sam3_core.KeysProcessEvent(sender, e,true);
        }

        private void txt_formapago_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                var x = clscom.Lista_FactFPagosDT(dt_formapagos);
                if (x.encontrado == 1)
                {
                    txt_formapago.Value = x.fpago_numero;
                    if (BuscarFormaPago())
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

        DataTable dt_formapagos;

        private void txt_formapago_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_formapago.Tag) != Mycls.toint(txt_formapago.Value))
            {
                if (Mycls.toint(txt_formapago.Value) > 0)
                {
                    BuscarFormaPago();
                }
                else
                {
                    sam3_styles.Beep();
                    txt_formapago.Value = Mycls.toint(txt_formapago.Tag);
                }
            }
        }

        private bool BuscarFormaPago()
        {
            bool rslt_ok = false;
            try
            {
                if (Mycls.toint(txt_formapago.Value) == 1)
                {
                    clscom.msgerror("Forma/Plazo de pago no aceptada en esta opción.");
                    txt_formapago.Value = Mycls.toint(txt_formapago.Tag);
                    return true;
                }

                var rslt = clscom.Search_FactFPagoDT(dt_formapagos, txt_formapago.Value);

                if (rslt.encontrado == 1)
                {
                    txt_formapago.Tag = Mycls.toint(txt_formapago.Value);
                    txt_formapago_desc.Text = rslt.fpago_descripcion;
                    m_fpago_gracia = rslt.fpago_dias_gracia;
                    m_fpago_cuotas = rslt.fpago_num_pagos;
                    m_fpago_dias = rslt.fpago_dias;

                    txt_fechavencimiento.Value = Mycls.todate(txt_fechaemision.Value).AddDays(m_fpago_gracia + m_fpago_cuotas * m_fpago_dias);

                    rslt_ok = true;
                }
                else
                {
                    clscom.msgerror("Forma/Plazo de pago no válida.");
                    txt_formapago.Value = Mycls.toint(txt_formapago.Tag);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                txt_formapago.Value = Mycls.toint(txt_formapago.Tag);
            }
            return rslt_ok;
        }

        private int m_ret_estab;
        private int m_ret_ptoemi;
        private long m_ret_secuencial;
        private int config_factmoddatfpago;
        private int m_fpago_gracia;
        private int m_fpago_cuotas;
        private int m_fpago_dias;
        private int facth_guia_entreg;

        #region "PlantillaWinForms"

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_facturas_data_mod));
            this.combo_guia = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.txt_vendedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_vendedor = new C1.Win.C1Input.C1NumericEdit();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.txt_tipo = new C1.Win.C1Input.C1TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_doc_tipo = new C1.Win.C1Input.C1TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.txt_doc_estab = new C1.Win.C1Input.C1NumericEdit();
            this.txt_doc_local = new C1.Win.C1Input.C1NumericEdit();
            this.txt_doc_secuencial = new C1.Win.C1Input.C1NumericEdit();
            this.txt_autorizacion = new C1.Win.C1Input.C1TextBox();
            this.txt_grupo_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_grupo = new C1.Win.C1Input.C1NumericEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_ret_estab = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ret_ptoemi = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ret_secuencial = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ret_auth = new C1.Win.C1Input.C1TextBox();
            this.label_factura_auth = new System.Windows.Forms.Label();
            this.label_fechaemision = new System.Windows.Forms.Label();
            this.txt_fechaemision = new C1.Win.C1Input.C1DateEdit();
            this.txt_formapago_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_formapago = new C1.Win.C1Input.C1NumericEdit();
            this.label_formapago = new System.Windows.Forms.Label();
            this.label_fechavencimiento = new System.Windows.Forms.Label();
            this.txt_fechavencimiento = new C1.Win.C1Input.C1DateEdit();

            ((System.ComponentModel.ISupportInitialize)this.combo_guia).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_vendedor_nombre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_vendedor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.C1Label13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_tipo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_numero).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_sucursal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_doc_tipo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_doc_estab).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_doc_local).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_doc_secuencial).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_autorizacion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_grupo_desc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_grupo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_ret_estab).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_ret_ptoemi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_ret_secuencial).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_ret_auth).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fechaemision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_formapago_desc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_formapago).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fechavencimiento).BeginInit();
            this.SuspendLayout();

            //combo_guia
            //
            this.combo_guia.AllowColMove = false;
            this.combo_guia.AllowSort = false;
            this.combo_guia.AutoCompletion = true;
            this.combo_guia.AutoSize = false;
            this.combo_guia.Caption = "";
            this.combo_guia.CaptionHeight = 17;
            this.combo_guia.CharacterCasing = CharacterCasing.Upper;
            this.combo_guia.ColumnCaptionHeight = 17;
            this.combo_guia.ColumnFooterHeight = 17;
            this.combo_guia.ColumnHeaders = false;
            this.combo_guia.ContentHeight = 14;
            this.combo_guia.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_guia.DeadAreaBackColor = Color.Empty;
            this.combo_guia.Enabled = false;
            this.combo_guia.ExtendRightColumn = true;
            this.combo_guia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.combo_guia.Images.Add((Image)resources.GetObject("combo_guia.Images"));
            this.combo_guia.LimitToList = true;
            this.combo_guia.Location = new System.Drawing.Point(113, 52);
            this.combo_guia.Margin = new Padding(2);
            this.combo_guia.MatchEntryTimeout = 2000L;
            this.combo_guia.MaxDropDownItems = (short)10;
            this.combo_guia.MaxLength = 32767;
            this.combo_guia.MouseCursor = Cursors.Default;
            this.combo_guia.Name = "combo_guia";
            this.combo_guia.RowSubDividerColor = Color.DarkGray;
            this.combo_guia.Size = new System.Drawing.Size(101, 20);
            this.combo_guia.SuperBack = true;
            this.combo_guia.TabIndex = 5;

            this.combo_guia.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            this.combo_guia.PropBag = resources.GetString("combo_guia.PropBag");
            // 
            // Label4
            // 
            this.Label4.BorderStyle = BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(6, 76);
            this.Label4.Margin = new Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(102, 20);
            this.Label4.TabIndex = 386;
            this.Label4.Text = "Vendedor:";
            this.Label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(6, 100);
            this.Label3.Margin = new Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(102, 20);
            this.Label3.TabIndex = 385;
            this.Label3.Text = "Grupo de venta:";
            this.Label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = BorderStyle.Fixed3D;
            this.Label2.Location = new System.Drawing.Point(6, 52);
            this.Label2.Margin = new Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(102, 20);
            this.Label2.TabIndex = 384;
            this.Label2.Text = "Emitir Guía:";
            this.Label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(6, 28);
            this.Label1.Margin = new Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(102, 20);
            this.Label1.TabIndex = 383;
            this.Label1.Text = "Autorización:";
            this.Label1.TextAlign = ContentAlignment.MiddleLeft;
            //'loadcircle
            //'
            this.loadcircle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.loadcircle.BackColor = SystemColors.Control;
            this.loadcircle.Location = new System.Drawing.Point(580, 1);
            this.loadcircle.Margin = new Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(55, 52);
            this.loadcircle.SpinStarPadding = 4;
            this.loadcircle.TabIndex = 382;
            this.loadcircle.Visible = true;
            // 
            // txt_vendedor_nombre
            // 
            this.txt_vendedor_nombre.AcceptsEscape = false;
            this.txt_vendedor_nombre.AutoSize = false;
            this.txt_vendedor_nombre.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_vendedor_nombre.CharacterCasing = CharacterCasing.Upper;
            this.txt_vendedor_nombre.DateTimeInput = false;
            this.txt_vendedor_nombre.DisabledForeColor = Color.Black;
            this.txt_vendedor_nombre.Enabled = false;
            this.txt_vendedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_vendedor_nombre.Location = new System.Drawing.Point(178, 76);
            this.txt_vendedor_nombre.Margin = new Padding(2);
            this.txt_vendedor_nombre.MaxLength = 240;
            this.txt_vendedor_nombre.Name = "txt_vendedor_nombre";
            this.txt_vendedor_nombre.NumericInput = false;
            this.txt_vendedor_nombre.ReadOnly = true;
            this.txt_vendedor_nombre.Size = new System.Drawing.Size(356, 20);
            this.txt_vendedor_nombre.TabIndex = 9;
            this.txt_vendedor_nombre.TabStop = false;
            this.txt_vendedor_nombre.Tag = null;
            this.txt_vendedor_nombre.TextDetached = true;
            this.txt_vendedor_nombre.VerticalAlign = VerticalAlignEnum.Center;
            this.txt_vendedor_nombre.WordWrap = false;
            // 
            // txt_vendedor
            // 
            this.txt_vendedor.AcceptsEscape = false;
            this.txt_vendedor.AutoSize = false;
            this.txt_vendedor.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_vendedor.CustomFormat = "0";
            this.txt_vendedor.DisabledForeColor = Color.Black;
            this.txt_vendedor.DisplayFormat.CustomFormat = "0";
            this.txt_vendedor.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_vendedor.DisplayFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_vendedor.EditFormat.CustomFormat = "#########";
            this.txt_vendedor.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_vendedor.EditFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_vendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_vendedor.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_vendedor.ImagePadding = new Padding(0);
            this.txt_vendedor.Location = new System.Drawing.Point(113, 76);
            this.txt_vendedor.Margin = new Padding(2);
            this.txt_vendedor.MaxLength = 9;
            this.txt_vendedor.Name = "txt_vendedor";
            this.txt_vendedor.NullText = "0";
            this.txt_vendedor.Size = new System.Drawing.Size(61, 20);
            this.txt_vendedor.TabIndex = 6;
            this.txt_vendedor.Tag = null;
            this.txt_vendedor.TextAlign = HorizontalAlignment.Right;
            this.txt_vendedor.Value = (decimal)0L;
            this.txt_vendedor.VerticalAlign = VerticalAlignEnum.Center;
            this.txt_vendedor.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_vendedor.KeyDown += new KeyEventHandler(txt_vendedor_KeyDown);
            this.txt_vendedor.Validating += new System.ComponentModel.CancelEventHandler(txt_vendedor_Validating);
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = BorderStyle.None;
             this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.C1Label13.Location = new System.Drawing.Point(378, 0);
            this.C1Label13.Margin = new Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(255, 26);
            this.C1Label13.TabIndex = 381;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Datos de Factura :.";
            this.C1Label13.TextAlign = ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // txt_tipo
            // 
            this.txt_tipo.AcceptsEscape = false;
            this.txt_tipo.AutoSize = false;
            this.txt_tipo.BackColor = Color.FromArgb(216, 254, 214);
            this.txt_tipo.CharacterCasing = CharacterCasing.Upper;
            this.txt_tipo.DateTimeInput = false;
            this.txt_tipo.DisabledForeColor = Color.Black;
            this.txt_tipo.Enabled = false;
            this.txt_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_tipo.Location = new System.Drawing.Point(113, 4);
            this.txt_tipo.Margin = new Padding(2);
            this.txt_tipo.MaxLength = 80;
            this.txt_tipo.Name = "txt_tipo";
            this.txt_tipo.NumericInput = false;
            this.txt_tipo.ReadOnly = true;
            this.txt_tipo.Size = new System.Drawing.Size(25, 20);
            this.txt_tipo.TabIndex = 401;
            this.txt_tipo.TabStop = false;
            this.txt_tipo.Tag = null;
            this.txt_tipo.TextDetached = true;
            this.txt_tipo.VerticalAlign = VerticalAlignEnum.Center;
            this.txt_tipo.WordWrap = false;
            // 
            // label20
            // 
            this.label20.BorderStyle = BorderStyle.Fixed3D;
            this.label20.Location = new System.Drawing.Point(6, 4);
            this.label20.Margin = new Padding(2);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(102, 20);
            this.label20.TabIndex = 402;
            this.label20.Text = "# Transacción:";
            this.label20.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_numero
            // 
             this.txt_numero.AcceptsEscape = false;
             this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = Color.FromArgb(216, 254, 214);
            this.txt_numero.CustomFormat = "0";
            this.txt_numero.DisabledForeColor = SystemColors.WindowText;
            this.txt_numero.DisplayFormat.CustomFormat = "0;0; ";
            this.txt_numero.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_numero.DisplayFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_numero.EditFormat.CustomFormat = "#########";
            this.txt_numero.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_numero.EditFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_numero.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_numero.ImagePadding = new Padding(0);
            this.txt_numero.Location = new System.Drawing.Point(167, 4);
            this.txt_numero.Margin = new Padding(2);
            this.txt_numero.MaxLength = 9;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NullText = "0";
            this.txt_numero.Size = new System.Drawing.Size(78, 20);
            this.txt_numero.TabIndex = 403;
            this.txt_numero.Tag = null;
            this.txt_numero.TextAlign = HorizontalAlignment.Right;
            this.txt_numero.Value = (decimal)0L;
            this.txt_numero.VerticalAlign = VerticalAlignEnum.Center;
            this.txt_numero.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // txt_sucursal
            // 
             this.txt_sucursal.AcceptsEscape = false;
             this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = Color.FromArgb(216, 254, 214);
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_sucursal.EditFormat.CustomFormat = "#########";
            this.txt_sucursal.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_sucursal.Enabled = false;
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_sucursal.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(141, 4);
            this.txt_sucursal.Margin = new Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(22, 20);
            this.txt_sucursal.TabIndex = 404;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.TextAlign = HorizontalAlignment.Right;
            this.txt_sucursal.Value = (decimal)0L;
            this.txt_sucursal.VerticalAlign = VerticalAlignEnum.Center;
            this.txt_sucursal.VisibleButtons = DropDownControlButtonFlags.None;
            //'cmd_grabar
            //'
            this.cmd_grabar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_grabar.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.cmd_grabar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.FlatStyle = FlatStyle.Flat;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(175, 246);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 20;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(cmd_grabar_Click);
            //'cmd_cancelar
            //'
            this.cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left))));
            this.cmd_cancelar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = DialogResult.Cancel;
            this.cmd_cancelar.FlatStyle = FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(352, 246);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 21;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(cmd_cancelar_Click);
            // 
            // txt_doc_tipo
            // 
            this.txt_doc_tipo.AcceptsEscape = false;
            this.txt_doc_tipo.AutoSize = false;
            this.txt_doc_tipo.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_doc_tipo.CharacterCasing = CharacterCasing.Upper;
            this.txt_doc_tipo.DateTimeInput = false;
            this.txt_doc_tipo.DisabledForeColor = SystemColors.WindowText;
            this.txt_doc_tipo.Enabled = false;
            this.txt_doc_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_doc_tipo.Location = new System.Drawing.Point(304, 28);
            this.txt_doc_tipo.Margin = new Padding(2);
            this.txt_doc_tipo.MaxLength = 80;
            this.txt_doc_tipo.Name = "txt_doc_tipo";
            this.txt_doc_tipo.NumericInput = false;
            this.txt_doc_tipo.ReadOnly = true;
            this.txt_doc_tipo.Size = new System.Drawing.Size(17, 20);
            this.txt_doc_tipo.TabIndex = 1;
            this.txt_doc_tipo.TabStop = false;
            this.txt_doc_tipo.Tag = null;
            this.txt_doc_tipo.TextDetached = true;
            this.txt_doc_tipo.VerticalAlign = VerticalAlignEnum.Center;
            this.txt_doc_tipo.WordWrap = false;
            // 
            // Label9
            // 
            this.Label9.BorderStyle = BorderStyle.Fixed3D;
            this.Label9.Location = new System.Drawing.Point(220, 28);
            this.Label9.Margin = new Padding(2);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(80, 20);
            this.Label9.TabIndex = 409;
            this.Label9.Text = "Documento:";
            this.Label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_doc_estab
            // 
            this.txt_doc_estab.AcceptsEscape = false;
            this.txt_doc_estab.AutoSize = false;
            this.txt_doc_estab.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_doc_estab.CustomFormat = "0.00";
            this.txt_doc_estab.DisabledForeColor = SystemColors.WindowText;
            this.txt_doc_estab.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_doc_estab.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_doc_estab.DisplayFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_doc_estab.EditFormat.CustomFormat = "000";
            this.txt_doc_estab.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_doc_estab.EditFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_doc_estab.Enabled = false;
            this.txt_doc_estab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_doc_estab.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_doc_estab.ImagePadding = new Padding(0);
            this.txt_doc_estab.Location = new System.Drawing.Point(324, 28);
            this.txt_doc_estab.Margin = new Padding(2);
            this.txt_doc_estab.MaxLength = 3;
            this.txt_doc_estab.Name = "txt_doc_estab";
            this.txt_doc_estab.NullText = "0";
            this.txt_doc_estab.ReadOnly = true;
            this.txt_doc_estab.Size = new System.Drawing.Size(27, 20);
            this.txt_doc_estab.TabIndex = 2;
            this.txt_doc_estab.TabStop = false;
            this.txt_doc_estab.Tag = null;
            this.txt_doc_estab.TextAlign = HorizontalAlignment.Right;
            this.txt_doc_estab.Value = (decimal)0L;
            this.txt_doc_estab.VerticalAlign = VerticalAlignEnum.Center;
            this.txt_doc_estab.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // txt_doc_local
            // 
            this.txt_doc_local.AcceptsEscape = false;
            this.txt_doc_local.AutoSize = false;
            this.txt_doc_local.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_doc_local.CustomFormat = "0.00";
            this.txt_doc_local.DisabledForeColor = SystemColors.WindowText;
            this.txt_doc_local.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_doc_local.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_doc_local.DisplayFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_doc_local.EditFormat.CustomFormat = "000";
            this.txt_doc_local.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_doc_local.EditFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_doc_local.Enabled = false;
            this.txt_doc_local.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_doc_local.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_doc_local.ImagePadding = new Padding(0);
            this.txt_doc_local.Location = new System.Drawing.Point(355, 28);
            this.txt_doc_local.Margin = new Padding(2);
            this.txt_doc_local.MaxLength = 3;
            this.txt_doc_local.Name = "txt_doc_local";
            this.txt_doc_local.NullText = "0";
            this.txt_doc_local.ReadOnly = true;
            this.txt_doc_local.Size = new System.Drawing.Size(27, 20);
            this.txt_doc_local.TabIndex = 3;
            this.txt_doc_local.TabStop = false;
            this.txt_doc_local.Tag = null;
            this.txt_doc_local.TextAlign = HorizontalAlignment.Right;
            this.txt_doc_local.Value = (decimal)0L;
            this.txt_doc_local.VerticalAlign = VerticalAlignEnum.Center;
            this.txt_doc_local.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // txt_doc_secuencial
            // 
            this.txt_doc_secuencial.AcceptsEscape = false;
            this.txt_doc_secuencial.AutoSize = false;
            this.txt_doc_secuencial.BackColor = Color.White;
            this.txt_doc_secuencial.CustomFormat = "0";
            this.txt_doc_secuencial.DisabledForeColor = SystemColors.WindowText;
            this.txt_doc_secuencial.DisplayFormat.CustomFormat = "000000000;000000000; ";
            this.txt_doc_secuencial.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_doc_secuencial.DisplayFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_doc_secuencial.EditFormat.CustomFormat = "#########";
            this.txt_doc_secuencial.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_doc_secuencial.EditFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_doc_secuencial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_doc_secuencial.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_doc_secuencial.ImagePadding = new Padding(0);
            this.txt_doc_secuencial.Location = new System.Drawing.Point(386, 28);
            this.txt_doc_secuencial.Margin = new Padding(2);
            this.txt_doc_secuencial.MaxLength = 9;
            this.txt_doc_secuencial.Name = "txt_doc_secuencial";
            this.txt_doc_secuencial.NullText = "0";
            this.txt_doc_secuencial.Size = new System.Drawing.Size(78, 20);
            this.txt_doc_secuencial.TabIndex = 4;
            this.txt_doc_secuencial.Tag = null;
            this.txt_doc_secuencial.TextAlign = HorizontalAlignment.Right;
            this.txt_doc_secuencial.Value = (decimal)0L;
            this.txt_doc_secuencial.VerticalAlign = VerticalAlignEnum.Center;
            this.txt_doc_secuencial.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_doc_secuencial.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_autorizacion
            // 
            this.txt_autorizacion.AcceptsEscape = false;
            this.txt_autorizacion.AutoSize = false;
            this.txt_autorizacion.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_autorizacion.CharacterCasing = CharacterCasing.Upper;
            this.txt_autorizacion.DateTimeInput = false;
            this.txt_autorizacion.DisabledForeColor = SystemColors.WindowText;
            this.txt_autorizacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_autorizacion.Location = new System.Drawing.Point(113, 28);
            this.txt_autorizacion.Margin = new Padding(2);
            this.txt_autorizacion.MaxLength = 49;
            this.txt_autorizacion.Name = "txt_autorizacion";
            this.txt_autorizacion.NumericInput = false;
            this.txt_autorizacion.ReadOnly = true;
            this.txt_autorizacion.Size = new System.Drawing.Size(92, 20);
            this.txt_autorizacion.TabIndex = 0;
            this.txt_autorizacion.Tag = null;
            this.txt_autorizacion.TextDetached = true;
            this.txt_autorizacion.VerticalAlign = VerticalAlignEnum.Center;
            this.txt_autorizacion.WordWrap = false;
            this.txt_autorizacion.KeyDown += new KeyEventHandler(txt_autorizacion_KeyDown);
            // 
            // txt_grupo_desc
            // 
            this.txt_grupo_desc.AcceptsEscape = false;
            this.txt_grupo_desc.AutoSize = false;
            this.txt_grupo_desc.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_grupo_desc.CharacterCasing = CharacterCasing.Upper;
            this.txt_grupo_desc.DateTimeInput = false;
            this.txt_grupo_desc.DisabledForeColor = Color.Black;
            this.txt_grupo_desc.Enabled = false;
            this.txt_grupo_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_grupo_desc.Location = new System.Drawing.Point(156, 100);
            this.txt_grupo_desc.Margin = new Padding(2);
            this.txt_grupo_desc.MaxLength = 240;
            this.txt_grupo_desc.Name = "txt_grupo_desc";
            this.txt_grupo_desc.NumericInput = false;
            this.txt_grupo_desc.ReadOnly = true;
            this.txt_grupo_desc.Size = new System.Drawing.Size(230, 20);
            this.txt_grupo_desc.TabIndex = 7;
            this.txt_grupo_desc.TabStop = false;
            this.txt_grupo_desc.Tag = null;
            this.txt_grupo_desc.TextDetached = true;
            this.txt_grupo_desc.VerticalAlign = VerticalAlignEnum.Center;
            this.txt_grupo_desc.WordWrap = false;
            // 
            // txt_grupo
            // 
            this.txt_grupo.AcceptsEscape = false;
            this.txt_grupo.AutoSize = false;
            this.txt_grupo.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_grupo.CustomFormat = "0";
            this.txt_grupo.DisabledForeColor = SystemColors.WindowText;
            this.txt_grupo.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_grupo.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_grupo.DisplayFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_grupo.EditFormat.CustomFormat = "00";
            this.txt_grupo.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_grupo.EditFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_grupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_grupo.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_grupo.ImagePadding = new Padding(0);
            this.txt_grupo.Location = new System.Drawing.Point(113, 100);
            this.txt_grupo.Margin = new Padding(2);
            this.txt_grupo.MaxLength = 9;
            this.txt_grupo.Name = "txt_grupo";
            this.txt_grupo.NullText = "0";
            this.txt_grupo.Size = new System.Drawing.Size(39, 20);
            this.txt_grupo.TabIndex = 7;
            this.txt_grupo.Tag = null;
            this.txt_grupo.Value = (decimal)0L;
            this.txt_grupo.VerticalAlign = VerticalAlignEnum.Center;
            this.txt_grupo.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_grupo.KeyDown += new KeyEventHandler(txt_grupo_KeyDown);
            this.txt_grupo.Validating += new System.ComponentModel.CancelEventHandler(txt_grupo_Validating);
            // 
            // label5
            // 
            this.label5.BorderStyle = BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(6, 130);
            this.label5.Margin = new Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 20);
            this.label5.TabIndex = 417;
            this.label5.Text = "No. de retención::";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_ret_estab
            // 
            this.txt_ret_estab.AcceptsEscape = false;
            this.txt_ret_estab.AutoSize = false;
            this.txt_ret_estab.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_ret_estab.CustomFormat = "0.00";
            this.txt_ret_estab.DisabledForeColor = SystemColors.WindowText;
            this.txt_ret_estab.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_ret_estab.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_ret_estab.DisplayFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_ret_estab.EditFormat.CustomFormat = "000";
            this.txt_ret_estab.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_ret_estab.EditFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_ret_estab.Enabled = false;
            this.txt_ret_estab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_ret_estab.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_ret_estab.ImagePadding = new Padding(0);
            this.txt_ret_estab.Location = new System.Drawing.Point(113, 130);
            this.txt_ret_estab.Margin = new Padding(2);
            this.txt_ret_estab.MaxLength = 3;
            this.txt_ret_estab.Name = "txt_ret_estab";
            this.txt_ret_estab.NullText = "0";
            this.txt_ret_estab.Size = new System.Drawing.Size(28, 20);
            this.txt_ret_estab.TabIndex = 10;
            this.txt_ret_estab.Tag = null;
            this.txt_ret_estab.TextAlign = HorizontalAlignment.Right;
            this.txt_ret_estab.Value = (decimal)0L;
            this.txt_ret_estab.VerticalAlign = VerticalAlignEnum.Center;
            this.txt_ret_estab.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_ret_estab.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_ret_ptoemi
            // 
            this.txt_ret_ptoemi.AcceptsEscape = false;
            this.txt_ret_ptoemi.AutoSize = false;
            this.txt_ret_ptoemi.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_ret_ptoemi.CustomFormat = "0.00";
            this.txt_ret_ptoemi.DisabledForeColor = SystemColors.WindowText;
            this.txt_ret_ptoemi.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_ret_ptoemi.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_ret_ptoemi.DisplayFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_ret_ptoemi.EditFormat.CustomFormat = "000";
            this.txt_ret_ptoemi.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_ret_ptoemi.EditFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_ret_ptoemi.Enabled = false;
            this.txt_ret_ptoemi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_ret_ptoemi.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_ret_ptoemi.ImagePadding = new Padding(0);
            this.txt_ret_ptoemi.Location = new System.Drawing.Point(144, 130);
            this.txt_ret_ptoemi.Margin = new Padding(2);
            this.txt_ret_ptoemi.MaxLength = 3;
            this.txt_ret_ptoemi.Name = "txt_ret_ptoemi";
            this.txt_ret_ptoemi.NullText = "0";
            this.txt_ret_ptoemi.Size = new System.Drawing.Size(28, 20);
            this.txt_ret_ptoemi.TabIndex = 11;
            this.txt_ret_ptoemi.Tag = null;
            this.txt_ret_ptoemi.TextAlign = HorizontalAlignment.Right;
            this.txt_ret_ptoemi.Value = (decimal)0L;
            this.txt_ret_ptoemi.VerticalAlign = VerticalAlignEnum.Center;
            this.txt_ret_ptoemi.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_ret_ptoemi.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_ret_secuencial
            // 
            this.txt_ret_secuencial.AcceptsEscape = false;
            this.txt_ret_secuencial.AutoSize = false;
            this.txt_ret_secuencial.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_ret_secuencial.CustomFormat = "0";
            this.txt_ret_secuencial.DisabledForeColor = SystemColors.WindowText;
            this.txt_ret_secuencial.DisplayFormat.CustomFormat = "000000000;000000000; ";
            this.txt_ret_secuencial.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_ret_secuencial.DisplayFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_ret_secuencial.EditFormat.CustomFormat = "#########";
            this.txt_ret_secuencial.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_ret_secuencial.EditFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_ret_secuencial.Enabled = false;
            this.txt_ret_secuencial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_ret_secuencial.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_ret_secuencial.ImagePadding = new Padding(0);
            this.txt_ret_secuencial.Location = new System.Drawing.Point(175, 130);
            this.txt_ret_secuencial.Margin = new Padding(2);
            this.txt_ret_secuencial.MaxLength = 9;
            this.txt_ret_secuencial.Name = "txt_ret_secuencial";
            this.txt_ret_secuencial.NullText = "0";
            this.txt_ret_secuencial.Size = new System.Drawing.Size(78, 20);
            this.txt_ret_secuencial.TabIndex = 12;
            this.txt_ret_secuencial.Tag = null;
            this.txt_ret_secuencial.TextAlign = HorizontalAlignment.Right;
            this.txt_ret_secuencial.Value = (decimal)0L;
            this.txt_ret_secuencial.VerticalAlign = VerticalAlignEnum.Center;
            this.txt_ret_secuencial.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_ret_secuencial.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_ret_auth
            // 
            this.txt_ret_auth.AcceptsEscape = false;
            this.txt_ret_auth.AutoSize = false;
            this.txt_ret_auth.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_ret_auth.CharacterCasing = CharacterCasing.Upper;
            this.txt_ret_auth.DateTimeInput = false;
            this.txt_ret_auth.DisabledForeColor = Color.Black;
            this.txt_ret_auth.Enabled = false;
            this.txt_ret_auth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_ret_auth.Location = new System.Drawing.Point(113, 154);
            this.txt_ret_auth.Margin = new Padding(2);
            this.txt_ret_auth.MaxLength = 49;
            this.txt_ret_auth.Name = "txt_ret_auth";
            this.txt_ret_auth.NumericInput = false;
            this.txt_ret_auth.Size = new System.Drawing.Size(310, 20);
            this.txt_ret_auth.TabIndex = 13;
            this.txt_ret_auth.Tag = null;
            this.txt_ret_auth.TextDetached = true;
            this.txt_ret_auth.VerticalAlign = VerticalAlignEnum.Center;
            this.txt_ret_auth.WordWrap = false;
            this.txt_ret_auth.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            this.txt_ret_auth.KeyPress += new KeyPressEventHandler(txt_fact_auth_KeyPress);
            // 
            // label_factura_auth
            // 
            this.label_factura_auth.BorderStyle = BorderStyle.Fixed3D;
            this.label_factura_auth.Location = new System.Drawing.Point(6, 154);
            this.label_factura_auth.Margin = new Padding(2);
            this.label_factura_auth.Name = "label_factura_auth";
            this.label_factura_auth.Size = new System.Drawing.Size(102, 20);
            this.label_factura_auth.TabIndex = 427;
            this.label_factura_auth.Text = "Autorización:";
            this.label_factura_auth.TextAlign = ContentAlignment.MiddleLeft;
            this.label_fechaemision.BorderStyle = BorderStyle.Fixed3D;
            this.label_fechaemision.Location = new System.Drawing.Point(6, 191);
            this.label_fechaemision.Margin = new Padding(2);
            this.label_fechaemision.Name = "label_fechaemision";
            this.label_fechaemision.Size = new System.Drawing.Size(102, 20);
            this.label_fechaemision.TabIndex = 429;
            this.label_fechaemision.Text = "Fecha de emisión:";
            this.label_fechaemision.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_fechaemision
            // 
            this.txt_fechaemision.AutoSize = false;
            this.txt_fechaemision.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_fechaemision.Calendar.DayNameLength = 1;
            this.txt_fechaemision.DisabledForeColor = Color.Black;
            this.txt_fechaemision.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechaemision.DisplayFormat.Inherit = (FormatInfoInheritFlags)218;
            this.txt_fechaemision.EditMask = "##/##/####";
            this.txt_fechaemision.Enabled = false;
            this.txt_fechaemision.ExitOnLastChar = true;
            this.txt_fechaemision.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_fechaemision.FormatType = FormatTypeEnum.ShortDate;
            this.txt_fechaemision.ImagePadding = new Padding(0);
            this.txt_fechaemision.Location = new System.Drawing.Point(113, 191);
            this.txt_fechaemision.Margin = new Padding(2);
            this.txt_fechaemision.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechaemision.Name = "txt_fechaemision";
            this.txt_fechaemision.Size = new System.Drawing.Size(90, 20);
            this.txt_fechaemision.TabIndex = 15;
            this.txt_fechaemision.Tag = null;
            this.txt_fechaemision.VerticalAlign = VerticalAlignEnum.Center;
            this.txt_fechaemision.VisibleButtons = DropDownControlButtonFlags.DropDown;
            // 
            // txt_formapago_desc
            // 
            this.txt_formapago_desc.AcceptsEscape = false;
            this.txt_formapago_desc.AutoSize = false;
            this.txt_formapago_desc.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_formapago_desc.CharacterCasing = CharacterCasing.Upper;
            this.txt_formapago_desc.DateTimeInput = false;
            this.txt_formapago_desc.DisabledForeColor = Color.Black;
            this.txt_formapago_desc.Enabled = false;
            this.txt_formapago_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_formapago_desc.Location = new System.Drawing.Point(156, 215);
            this.txt_formapago_desc.Margin = new Padding(2);
            this.txt_formapago_desc.MaxLength = 240;
            this.txt_formapago_desc.Name = "txt_formapago_desc";
            this.txt_formapago_desc.NumericInput = false;
            this.txt_formapago_desc.ReadOnly = true;
            this.txt_formapago_desc.Size = new System.Drawing.Size(230, 20);
            this.txt_formapago_desc.TabIndex = 430;
            this.txt_formapago_desc.TabStop = false;
            this.txt_formapago_desc.Tag = null;
            this.txt_formapago_desc.TextDetached = true;
            this.txt_formapago_desc.VerticalAlign = VerticalAlignEnum.Center;
            this.txt_formapago_desc.Visible = false;
            this.txt_formapago_desc.WordWrap = false;
            // 
            // txt_formapago
            // 
            this.txt_formapago.AcceptsEscape = false;
            this.txt_formapago.AutoSize = false;
            this.txt_formapago.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_formapago.CustomFormat = "0";
            this.txt_formapago.DisabledForeColor = SystemColors.WindowText;
            this.txt_formapago.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_formapago.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_formapago.DisplayFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_formapago.EditFormat.CustomFormat = "00";
            this.txt_formapago.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_formapago.EditFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_formapago.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_formapago.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_formapago.ImagePadding = new Padding(0);
            this.txt_formapago.Location = new System.Drawing.Point(113, 215);
            this.txt_formapago.Margin = new Padding(2);
            this.txt_formapago.MaxLength = 9;
            this.txt_formapago.Name = "txt_formapago";
            this.txt_formapago.NullText = "0";
            this.txt_formapago.Size = new System.Drawing.Size(39, 20);
            this.txt_formapago.TabIndex = 14;
            this.txt_formapago.Tag = null;
            this.txt_formapago.Value = (decimal)0L;
            this.txt_formapago.VerticalAlign = VerticalAlignEnum.Center;
            this.txt_formapago.Visible = false;
            this.txt_formapago.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_formapago.KeyDown += new KeyEventHandler(txt_formapago_KeyDown);
            this.txt_formapago.Validated += new EventHandler(txt_formapago_Validated);
            // 
            // label_formapago
            // 
            this.label_formapago.BorderStyle = BorderStyle.Fixed3D;
            this.label_formapago.Location = new System.Drawing.Point(6, 215);
            this.label_formapago.Margin = new Padding(2);
            this.label_formapago.Name = "label_formapago";
            this.label_formapago.Size = new System.Drawing.Size(102, 20);
            this.label_formapago.TabIndex = 432;
            this.label_formapago.Text = "F./Plazo pago:";
            this.label_formapago.TextAlign = ContentAlignment.MiddleLeft;
            this.label_formapago.Visible = false;
            this.label_fechavencimiento.BorderStyle = BorderStyle.Fixed3D;
            this.label_fechavencimiento.Location = new System.Drawing.Point(407, 215);
            this.label_fechavencimiento.Margin = new Padding(2);
            this.label_fechavencimiento.Name = "label_fechavencimiento";
            this.label_fechavencimiento.Size = new System.Drawing.Size(78, 20);
            this.label_fechavencimiento.TabIndex = 434;
            this.label_fechavencimiento.Text = "Vencimiento:";
            this.label_fechavencimiento.TextAlign = ContentAlignment.MiddleLeft;
            this.label_fechavencimiento.Visible = false;
            // 
            // txt_fechavencimiento
            // 
            this.txt_fechavencimiento.AutoSize = false;
            this.txt_fechavencimiento.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_fechavencimiento.Calendar.DayNameLength = 1;
            this.txt_fechavencimiento.DisabledForeColor = Color.Black;
            this.txt_fechavencimiento.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechavencimiento.DisplayFormat.Inherit = (FormatInfoInheritFlags)218;
            this.txt_fechavencimiento.EditMask = "##/##/####";
            this.txt_fechavencimiento.Enabled = false;
            this.txt_fechavencimiento.ExitOnLastChar = true;
            this.txt_fechavencimiento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_fechavencimiento.FormatType = FormatTypeEnum.ShortDate;
            this.txt_fechavencimiento.ImagePadding = new Padding(0);
            this.txt_fechavencimiento.Location = new System.Drawing.Point(489, 215);
            this.txt_fechavencimiento.Margin = new Padding(2);
            this.txt_fechavencimiento.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechavencimiento.Name = "txt_fechavencimiento";
            this.txt_fechavencimiento.Size = new System.Drawing.Size(90, 20);
            this.txt_fechavencimiento.TabIndex = 433;
            this.txt_fechavencimiento.Tag = null;
            this.txt_fechavencimiento.VerticalAlign = VerticalAlignEnum.Center;
            this.txt_fechavencimiento.Visible = false;
            this.txt_fechavencimiento.VisibleButtons = DropDownControlButtonFlags.DropDown;
            //'form resources
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 284);
            //
            //Controls
            //
            this.Controls.Add(this.label_fechavencimiento);
            this.Controls.Add(this.txt_fechavencimiento);
            this.Controls.Add(this.txt_formapago_desc);
            this.Controls.Add(this.txt_formapago);
            this.Controls.Add(this.label_formapago);
            this.Controls.Add(this.label_fechaemision);
            this.Controls.Add(this.txt_fechaemision);
            this.Controls.Add(this.txt_ret_auth);
            this.Controls.Add(this.label_factura_auth);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_ret_estab);
            this.Controls.Add(this.txt_ret_ptoemi);
            this.Controls.Add(this.txt_ret_secuencial);
            this.Controls.Add(this.txt_grupo_desc);
            this.Controls.Add(this.txt_grupo);
            this.Controls.Add(this.txt_doc_tipo);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.txt_doc_estab);
            this.Controls.Add(this.txt_doc_local);
            this.Controls.Add(this.txt_doc_secuencial);
            this.Controls.Add(this.txt_autorizacion);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.txt_tipo);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.combo_guia);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_vendedor_nombre);
            this.Controls.Add(this.txt_vendedor);
            this.Controls.Add(this.C1Label13);
            //
            //Propiedades
            //
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_trans_facturas_data_mod";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Modificación de datos de factura";
            //
            //eventos
            //
            this.FormClosing += new FormClosingEventHandler(fact_trans_facturas_data_FormClosing);
            this.FormClosed += new FormClosedEventHandler(fact_trans_facturas_data_FormClosed);
            this.Load += new EventHandler(fact_trans_facturas_data_Load);
            this.Shown += new EventHandler(fact_trans_facturas_data_Shown);
            this.KeyDown += new KeyEventHandler(fact_trans_facturas_data_KeyDown);

            ((System.ComponentModel.ISupportInitialize)this.combo_guia).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_vendedor_nombre).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_vendedor).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.C1Label13).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_tipo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_numero).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_sucursal).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_doc_tipo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_doc_estab).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_doc_local).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_doc_secuencial).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_autorizacion).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_grupo_desc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_grupo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_ret_estab).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_ret_ptoemi).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_ret_secuencial).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_ret_auth).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fechaemision).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_formapago_desc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_formapago).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fechavencimiento).EndInit();
            this.ResumeLayout(false);

        }
        #endregion "PlantillaWinForms"
    }
}
