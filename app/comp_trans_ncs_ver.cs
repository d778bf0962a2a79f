/*
 * Displays one saved supplier credit note without allowing edits. The constructor builds a fixed
 * layout and disables the plain text boxes. The caller then calls Transacc_Consultar, which makes
 * one request, fills the header fields and totals from the first header row, and loads the line
 * items into the grid. Window position is saved per user when the form closes and restored when it
 * loads. Escape triggers the close button.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// Read-only view of a saved purchase return (supplier credit note, task
    /// comp_trans_ncs_data_ver): its header, the document it modifies, its lines and totals.
    /// </summary>
    public class comp_trans_ncs_ver : Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1TextBox txt_comp_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_comp_numero;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre;
        internal C1.Win.C1Input.C1TextBox txt_documento;
        internal C1.Win.C1Input.C1TextBox txt_autorizacion;
        internal C1.Win.C1Input.C1TextBox txt_mod_documento;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1Input.C1NumericEdit txt_subtotal;
        internal C1.Win.C1Input.C1NumericEdit txt_descuento;
        internal C1.Win.C1Input.C1NumericEdit txt_iva;
        internal C1.Win.C1Input.C1NumericEdit txt_total;
        internal Label label_estado;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_cerrar;

        public comp_trans_ncs_ver()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txt_comp_tipo = new C1.Win.C1Input.C1TextBox();
            txt_comp_numero = new C1.Win.C1Input.C1NumericEdit();
            txt_fecha = new C1.Win.C1Input.C1DateEdit();
            txt_proveedor_nombre = new C1.Win.C1Input.C1TextBox();
            txt_documento = new C1.Win.C1Input.C1TextBox();
            txt_autorizacion = new C1.Win.C1Input.C1TextBox();
            txt_mod_documento = new C1.Win.C1Input.C1TextBox();
            txt_concepto = new C1.Win.C1Input.C1TextBox();
            grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            txt_subtotal = new C1.Win.C1Input.C1NumericEdit();
            txt_descuento = new C1.Win.C1Input.C1NumericEdit();
            txt_iva = new C1.Win.C1Input.C1NumericEdit();
            txt_total = new C1.Win.C1Input.C1NumericEdit();
            label_estado = new Label();
            loadcircle = new tormerix.sam_spinner();
            cmd_cerrar = new tormerix.sam_button();
            SuspendLayout();
            comp_ui.Lbl(this, "#Transacción:", 6, 6);
            comp_ui.Put(this, txt_comp_tipo, "txt_comp_tipo", 100, 6, 36);
            comp_ui.Put(this, txt_comp_numero, "txt_comp_numero", 140, 6, 80);
            comp_ui.Lbl(this, "Fecha:", 230, 6, 50);
            comp_ui.Put(this, txt_fecha, "txt_fecha", 284, 6, 90);
            comp_ui.Put(this, label_estado, "label_estado", 390, 6, 300).ForeColor = System.Drawing.Color.DarkRed;
            comp_ui.Put(this, loadcircle, "loadcircle", 760, 2, 36, 36);
            comp_ui.Lbl(this, "Proveedor:", 6, 30);
            comp_ui.Put(this, txt_proveedor_nombre, "txt_proveedor_nombre", 100, 30, 450);
            comp_ui.Lbl(this, "Documento:", 6, 54);
            comp_ui.Put(this, txt_documento, "txt_documento", 100, 54, 150);
            comp_ui.Lbl(this, "Autorización:", 256, 54, 80);
            comp_ui.Put(this, txt_autorizacion, "txt_autorizacion", 340, 54, 350);
            comp_ui.Lbl(this, "Doc. modifica:", 6, 78);
            comp_ui.Put(this, txt_mod_documento, "txt_mod_documento", 100, 78, 590);
            comp_ui.Lbl(this, "Concepto:", 6, 102);
            comp_ui.Put(this, txt_concepto, "txt_concepto", 100, 102, 590);
            comp_ui.Put(this, grid_detalle, "grid_detalle", 6, 128, 790, 240);
            comp_ui.Columnas(grid_detalle, "compd_articulo:Artículo:S:100:r", "compd_descart:Descripción:S:270:r", "compd_cantidad:Cantidad:N:75:r",
                "compd_costo_unit:Costo unit.:N:80:r", "compd_descuento:Descuento:N:75:r", "compd_prc_iva:% IVA:N:50:r", "compd_parcial:Parcial:N:90:r");
            comp_ui.Lbl(this, "Subtotal:", 590, 374, 90);
            comp_ui.Put(this, txt_subtotal, "txt_subtotal", 684, 374, 112);
            comp_ui.Lbl(this, "Descuento:", 590, 398, 90);
            comp_ui.Put(this, txt_descuento, "txt_descuento", 684, 398, 112);
            comp_ui.Lbl(this, "IVA:", 590, 422, 90);
            comp_ui.Put(this, txt_iva, "txt_iva", 684, 422, 112);
            comp_ui.Lbl(this, "Total NC:", 590, 446, 90);
            comp_ui.Put(this, txt_total, "txt_total", 684, 446, 112);
            comp_ui.Btn(this, cmd_cerrar, "cmd_cerrar", tormerix.SamIcon.salir, "Cerrar", "ESC", 6, 374);
            foreach (Control c in Controls) if (c is C1.Win.C1Input.C1TextBox) c.Enabled = false;
            cmd_cerrar.Click += (s, e) => Close();
            ClientSize = new System.Drawing.Size(802, 474);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            KeyPreview = true;
            Name = "comp_trans_ncs_ver";
            Text = "Compras: Consultando nota de crédito de proveedor";
            Load += (s, e) => { loadcircle.Stop(); Left = sam3_core.GetSettingUsrInt(Name, "left", Left); Top = sam3_core.GetSettingUsrInt(Name, "top", Top); };
            FormClosed += (s, e) => { if (WindowState != FormWindowState.Minimized) { sam3_core.SaveSettingUsrInt(Name, "left", Left); sam3_core.SaveSettingUsrInt(Name, "top", Top); } };
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) { e.Handled = true; cmd_cerrar.PerformClick(); } };
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs as async void, so callers cannot await it. The spinner shows while the request is
        /// pending, and any parsing error is reported by msgerror_ex instead of propagating.
        /// </summary>
        public async void Transacc_Consultar(string tipo, long numero)
        {
            txt_comp_tipo.Text = tipo;
            txt_comp_numero.Value = numero;
            label_estado.Text = "";
            loadcircle.Start();
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_comp", "comp_trans_ncs_data_ver", "tipo=" + tipo + "&num=" + numero.ToString(), true, e_servidor.local);
                // An invalid response closes the form here without filling any field.
                if (!resp.valido) { Close(); return; }
                JObject data = JObject.Parse(resp.content);
                // Only the first header row is used. If the array is empty, h is null, and the
                // next indexing throws into the catch block.
                JToken h = data["comp_compra_head"].First;
                txt_fecha.Value = Mycls.todate(h["comph_fechareg"]);
                txt_proveedor_nombre.Text = Mycls.tolng(h["comph_proveedor"]).ToString() + "  " + Convert.ToString(h["comph_prov_nom"]);
                // Zero-pads the establishment and point numbers, so 1, 2 and "123" become
                // "001-002-123".
                txt_documento.Text = Mycls.toint(h["comph_doc_estb"]).ToString("000") + "-" + Mycls.toint(h["comph_doc_loc"]).ToString("000") + "-" + Convert.ToString(h["comph_doc_fact"]);
                txt_autorizacion.Text = Convert.ToString(h["comph_autorizacion"]);
                txt_mod_documento.Text = Mycls.toint(h["comph_mod_establ"]).ToString("000") + "-" + Mycls.toint(h["comph_mod_punto"]).ToString("000") + "-" + Mycls.tolng(h["comph_mod_numero"]).ToString() + "  " + Convert.ToString(h["comph_mod_autoriz"]);
                txt_concepto.Text = Convert.ToString(h["comph_concepto"]);
                txt_subtotal.Value = Mycls.todec(h["comph_subtotal"]);
                txt_descuento.Value = Mycls.todec(h["comph_descuento"]);
                txt_iva.Value = Mycls.todec(h["comph_iva_total"]);
                txt_total.Value = Mycls.todec(h["comph_total_compra"]);
                // Any value other than 1 leaves the label blank, because it was cleared before the
                // request.
                if (Mycls.toint(h["comph_anulado"]) == 1) label_estado.Text = "* Transacción anulada *";
                comp_ui.Mostrar(grid_detalle, data["comp_compra_det"] as JArray);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Reached after a successful fill or a caught error.
            loadcircle.Stop();
        }
    }
}
