using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Read-only view of one sales debit note: its head, its lines and, from buttons, its payments,
    /// transactions and applied amounts.
    /// </summary>
    public partial class fact_trans_nds_ver : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1TextBox txt_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal C1.Win.C1Input.C1TextBox txt_doc_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_local;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_secuencial;
        internal C1.Win.C1Input.C1TextBox txt_autorizacion;
        internal C1.Win.C1Input.C1TextBox txt_vendedor_nombre;
        internal C1.Win.C1Input.C1TextBox txt_contacto;
        internal C1.Win.C1Input.C1NumericEdit txt_subtotal;
        internal C1.Win.C1Input.C1NumericEdit txt_descuento;
        internal C1.Win.C1Input.C1NumericEdit txt_iva;
        internal C1.Win.C1Input.C1NumericEdit txt_total;
        internal C1.Win.C1Input.C1Label label_titulo;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_cerrar;
        private tormerix.sam_button cmd_transacciones;
        private tormerix.sam_button cmd_abonos;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;

        private DataTable dt_pagos;
        sam3_apiclass clscom = new sam3_apiclass();

        public fact_trans_nds_ver()
        {
            InitializeComponent();
        }

        private void fact_trans_nds_ver_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            grid_detalle.AllowEditing = false;
            foreach (Control c in Controls)
            {
                if (c is C1.Win.C1Input.C1TextBox)
                {
                    ((C1.Win.C1Input.C1TextBox)c).ReadOnly = true;
                }
            }
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void fact_trans_nds_ver_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void fact_trans_nds_ver_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
        }

        public async void Transacc_Consultar(string tipo, int sucursal, long numero)
        {
            txt_tipo.Text = tipo;
            txt_sucursal.Value = sucursal;
            txt_numero.Value = numero;
            loadcircle.Start();
            try
            {
                string _params = "tipo=" + tipo + "&suc=" + sucursal.ToString() + "&num=" + numero.ToString();
                mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_trans_nds_ver", _params, true, e_servidor.local);
                if (resp.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    var head = JsonConvert.DeserializeObject<SamServer.mod_fact_fact_head>(data["fact_fact_head"].First.ToString(), clscom.ApiSettingNullable());
                    txt_fecha.Value = head.facth_fecha;
                    txt_cliente.Value = head.facth_cliente;
                    txt_cliente_nombre.Text = head.facth_clientnombre;
                    txt_doc_tipo.Text = head.facth_tal_doc;
                    txt_doc_estab.Value = head.facth_tal_estab;
                    txt_doc_local.Value = head.facth_tal_local;
                    txt_doc_secuencial.Value = head.facth_talonario;
                    txt_autorizacion.Text = head.facth_autorizacion;
                    txt_vendedor_nombre.Text = head.empl_nombre_comp;
                    txt_contacto.Text = head.facth_contacto;
                    txt_subtotal.Value = head.facth_subtotal;
                    txt_descuento.Value = head.facth_descuento;
                    txt_iva.Value = head.facth_iva;
                    txt_total.Value = head.facth_totalfact;
                    label_titulo.Text = head.facth_anulado == 1 ? "** Documento anulado **" : "";
                    label_titulo.ForeColor = System.Drawing.Color.Red;
                    grid_detalle.DataSource = JsonConvert.DeserializeObject<DataTable>(data["fact_fact_det"].ToString(), clscom.ApiSettingNullable());
                    if (data["cxc_pagos"] != null)
                    {
                        dt_pagos = JsonConvert.DeserializeObject<DataTable>(data["cxc_pagos"].ToString(), clscom.ApiSettingNullable());
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
        }

        private void cmd_transacciones_Click(object sender, EventArgs e)
        {
            fact_trans_facturas_ver_trans zz = new fact_trans_facturas_ver_trans();
            zz.Transacc_CargarLista(txt_tipo.Text, Mycls.toint(txt_sucursal.Value), Mycls.tolng(txt_numero.Value));
            zz.ShowDialog();
            zz.Dispose();
        }

        private void cmd_abonos_Click(object sender, EventArgs e)
        {
            fact_trans_facturas_ver_abonos zz = new fact_trans_facturas_ver_abonos();
            zz.Transacc_CargarLista(txt_tipo.Text, Mycls.toint(txt_sucursal.Value), Mycls.tolng(txt_numero.Value));
            zz.ShowDialog();
            zz.Dispose();
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
