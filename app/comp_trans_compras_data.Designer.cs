using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1List;

namespace sam3_api
{
    partial class comp_trans_compras_data
    {
        /// <summary>
        /// The purchase entry screen: header, detail grid, withholdings and totals, with the
        /// controls that the form's code reads.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            txt_comp_tipo = new C1TextBox(); txt_comp_numero = new C1NumericEdit(); loadcircle = new tormerix.sam_spinner();
            txt_mod_auth = new C1TextBox(); label_mod_auth = new Label(); txt_mod_sec = new C1NumericEdit(); label_mod_doc = new Label();
            txt_mod_estab = new C1NumericEdit(); txt_mod_loc = new C1NumericEdit(); combo_mod_comp = new C1Combo(); label_mod_comp = new Label();
            txt_doc_secuencial = new C1TextBox(); cmd_orden = new Button(); cmd_abonoscruces = new Button(); Label5 = new Label(); Label15 = new Label();
            combo_comprobante = new C1Combo(); txt_fechabl = new C1DateEdit(); Label13 = new Label(); Label6 = new Label(); combo_sustento = new C1Combo();
            Label2 = new Label(); txt_concepto = new C1TextBox(); Label10 = new Label(); txt_descuento = new C1NumericEdit(); label_fpfinan1 = new Label();
            Label1 = new Label(); label_saldo = new Label(); Label19 = new Label(); txt_subtotal = new C1NumericEdit(); combo_fpfinan1 = new C1Combo();
            grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid(); txt_saldo = new C1NumericEdit(); txt_iva = new C1NumericEdit(); txt_abonoscruces = new C1NumericEdit();
            txt_total_factura = new C1NumericEdit(); label_vencimiento = new Label(); Label11 = new Label(); txt_vence = new C1DateEdit(); combo_formapago = new C1Combo();
            Label14 = new Label(); Label3 = new Label(); txt_fecha = new C1DateEdit(); txt_autorizacion = new C1TextBox(); cmd_cargarxml = new Button();
            txt_proveedor_nombre = new C1TextBox(); txt_proveedor = new C1NumericEdit(); Label9 = new Label(); Label4 = new Label(); txt_hora = new C1DateEdit();
            txt_doc_estab = new C1NumericEdit(); Label8 = new Label(); txt_doc_local = new C1NumericEdit(); Label7 = new Label(); C1Label13 = new C1Label();
            label12 = new Label(); txt_ret_total = new C1NumericEdit(); groupBox1 = new GroupBox(); label17 = new Label(); txt_ret_doc_sec = new C1NumericEdit();
            label24 = new Label(); txt_ret_doc_estab = new C1NumericEdit(); txt_ret_doc_local = new C1NumericEdit(); txt_ret_doc_auth = new C1TextBox();
            label23 = new Label(); label21 = new Label(); txt_ret_iva_serv_val = new C1NumericEdit(); label22 = new Label(); label20 = new Label();
            txt_ret_iva_bien_val = new C1NumericEdit(); label18 = new Label(); label16 = new Label(); txt_ret_renta_val = new C1NumericEdit();
            txt_ret_iva_serv_desc = new C1TextBox(); txt_ret_iva_serv_code = new C1TextBox(); txt_ret_iva_bien_desc = new C1TextBox(); txt_ret_iva_bien_code = new C1TextBox();
            pictureBox1 = new PictureBox(); txt_sucursal_desc = new C1TextBox(); txt_sucursal = new C1NumericEdit(); label25 = new Label();
            txt_bodega_desc = new C1TextBox(); txt_bodega = new C1NumericEdit(); combo_restringido = new C1Combo(); label26 = new Label();
            label_costoliq = new Label(); txt_costoliq = new C1NumericEdit(); txt_descripcion = new C1TextBox(); label27 = new Label();
            txt_ref_num = new C1NumericEdit(); label_referencia = new Label(); txt_ref_bod = new C1NumericEdit(); cmd_grabar = new tormerix.sam_button();
            cmd_cancelar = new tormerix.sam_button(); txt_imp_articulo = new C1TextBox(); txt_imp_descripcion = new C1TextBox();
            cmd_datosats = new tormerix.sam_button(); txt_ret_fecha = new C1DateEdit(); label28 = new Label();
            ((System.ComponentModel.ISupportInitialize)grid_detalle).BeginInit();
            SuspendLayout();
            comp_ui.Compras(this, ".: Compra - Factura de proveedor :.");
            grid_detalle.Enabled = false;
            cmd_grabar.Enabled = false;
            cmd_cargarxml.Enabled = false;

            txt_ret_doc_auth.KeyDown += txt_ret_doc_auth_KeyDown;
            txt_ret_doc_auth.TextChanged += txt_ret_doc_auth_TextChanged;
            txt_mod_auth.KeyDown += txt_mod_auth_KeyDown;
            txt_mod_auth.KeyPress += txt_mod_auth_KeyPress;
            txt_bodega.KeyDown += txt_bodega_KeyDown;
            txt_bodega.Validating += txt_bodega_Validating;
            txt_doc_secuencial.Validating += txt_doc_secuencial_Validating;
            txt_proveedor.KeyDown += txt_proveedor_KeyDown;
            txt_proveedor.Validated += txt_proveedor_Validated;
            txt_fecha.Validating += txt_fecha_Validating;
            txt_fechabl.Validated += txt_fechabl_Validated;
            txt_autorizacion.KeyPress += txt_autorizacion_KeyPress;
            txt_autorizacion.KeyDown += txt_autorizacion_KeyDown;
            txt_ret_iva_bien_code.TextChanged += txt_ret_iva_bien_code_TextChanged;
            txt_ret_iva_bien_code.KeyDown += txt_ret_iva_bien_code_KeyDown;
            txt_ret_iva_bien_code.Validating += txt_ret_iva_bien_code_Validating;
            txt_ret_iva_serv_code.KeyDown += txt_ret_iva_serv_code_KeyDown;
            txt_ret_iva_serv_code.Validating += txt_ret_iva_serv_code_Validating;
            combo_formapago.RowChange += combo_formapago_RowChange;
            combo_sustento.RowChange += combo_sustento_RowChange;
            combo_comprobante.RowChange += combo_comprobante_RowChange;
            foreach (Control c in new Control[] { txt_sucursal, txt_hora, txt_doc_estab, txt_doc_local, txt_mod_estab, txt_mod_loc, txt_mod_sec, txt_concepto, txt_vence,
                txt_imp_articulo, txt_imp_descripcion, txt_ret_renta_val, txt_ret_doc_estab, txt_ret_doc_local, txt_ret_doc_sec, txt_ret_fecha, combo_restringido,
                combo_sustento, combo_comprobante, combo_formapago, combo_mod_comp, combo_fpfinan1 })
            {
                c.KeyDown += EventoSimple_KeyDown;
            }
            grid_detalle.Click += GridDetalle_Click;
            grid_detalle.SetupEditor += GridDetalle_SetupEditor;
            grid_detalle.StartEdit += GridDetalle_StartEdit;
            grid_detalle.AfterEdit += GridDetalle_AfterEdit;
            grid_detalle.BeforeSelChange += GridDetalle_BeforeSelChange;
            grid_detalle.AfterSelChange += GridDetalle_AfterSelChange;
            grid_detalle.AfterRowColChange += grid_detalle_AfterRowColChange;
            grid_detalle.KeyDown += GridDetalle_KeyDown;
            grid_detalle.Leave += GridDetalle_Leave;
            cmd_orden.Click += cmd_orden_Click;
            cmd_abonoscruces.Click += cmd_abonoscruces_Click;
            cmd_cargarxml.Click += cmd_cargarxml_Click;
            cmd_datosats.Click += cmd_datosats_Click;
            cmd_grabar.Click += cmd_grabar_Click;
            cmd_cancelar.Click += cmd_cancelar_Click;

            Name = "comp_trans_compras_data";
            Text = "Compras: Factura de proveedor";
            Load += comp_trans_compras_data_Load;
            Shown += comp_trans_compras_data_Shown;
            FormClosing += comp_trans_compras_data_FormClosing;
            FormClosed += comp_trans_compras_data_FormClosed;
            KeyDown += comp_trans_compras_data_KeyDown;
            ((System.ComponentModel.ISupportInitialize)grid_detalle).EndInit();
            ResumeLayout(false);
        }
    }
}
