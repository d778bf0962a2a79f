namespace sam3_api
{
    partial class comp_trans_compras_ver
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The purchase view: the controls of the purchase screen in the same places, showing the
        /// saved document.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            txt_mod_auth = new C1.Win.C1Input.C1TextBox(); label_mod_auth = new System.Windows.Forms.Label();
            txt_mod_sec = new C1.Win.C1Input.C1NumericEdit(); label_mod_doc = new System.Windows.Forms.Label();
            txt_mod_estab = new C1.Win.C1Input.C1NumericEdit(); txt_mod_loc = new C1.Win.C1Input.C1NumericEdit();
            label_mod_comp = new System.Windows.Forms.Label(); txt_autorizacion = new C1.Win.C1Input.C1TextBox();
            txt_proveedor_nombre = new C1.Win.C1Input.C1TextBox(); txt_proveedor = new C1.Win.C1Input.C1NumericEdit();
            Label9 = new System.Windows.Forms.Label(); Label4 = new System.Windows.Forms.Label(); loadcircle = new tormerix.sam_spinner();
            txt_comp_tipo = new C1.Win.C1Input.C1TextBox(); txt_comp_numero = new C1.Win.C1Input.C1NumericEdit();
            label12 = new System.Windows.Forms.Label(); txt_ret_total = new C1.Win.C1Input.C1NumericEdit();
            groupBox1 = new System.Windows.Forms.GroupBox(); label17 = new System.Windows.Forms.Label(); label23 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label(); label22 = new System.Windows.Forms.Label(); label20 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label(); label16 = new System.Windows.Forms.Label(); txt_comprobante = new C1.Win.C1Input.C1TextBox();
            txt_bodega = new C1.Win.C1Input.C1TextBox(); txt_sustento = new C1.Win.C1Input.C1TextBox();
            txt_formapago = new C1.Win.C1Input.C1TextBox(); txt_fpfinan1 = new C1.Win.C1Input.C1TextBox();
            txt_mod_comp = new C1.Win.C1Input.C1TextBox(); txt_doc_secuencial = new C1.Win.C1Input.C1TextBox();
            label_estado = new System.Windows.Forms.Label(); txt_ref_num = new C1.Win.C1Input.C1NumericEdit();
            label25 = new System.Windows.Forms.Label(); txt_ref_bod = new C1.Win.C1Input.C1NumericEdit();
            pictureBox1 = new System.Windows.Forms.PictureBox(); txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            txt_sucursal = new C1.Win.C1Input.C1NumericEdit(); label26 = new System.Windows.Forms.Label();
            label_costoliq = new System.Windows.Forms.Label(); txt_costoliq = new C1.Win.C1Input.C1NumericEdit();
            txt_descripcion = new C1.Win.C1Input.C1TextBox(); txt_reservado = new C1.Win.C1Input.C1TextBox();
            label28 = new System.Windows.Forms.Label(); txt_imp_descripcion = new C1.Win.C1Input.C1TextBox();
            txt_imp_articulo = new C1.Win.C1Input.C1TextBox(); label27 = new System.Windows.Forms.Label();
            cmd_orden = new System.Windows.Forms.Button(); cmd_abonoscruces = new System.Windows.Forms.Button();
            cmd_datosats = new tormerix.sam_button(); txt_ret_fecha = new C1.Win.C1Input.C1DateEdit(); label29 = new System.Windows.Forms.Label();
            Label13 = new System.Windows.Forms.Label(); Label5 = new System.Windows.Forms.Label(); Label15 = new System.Windows.Forms.Label();
            txt_fechabl = new C1.Win.C1Input.C1DateEdit(); Label6 = new System.Windows.Forms.Label(); Label2 = new System.Windows.Forms.Label();
            cmd_cerrar = new tormerix.sam_button(); txt_concepto = new C1.Win.C1Input.C1TextBox(); Label10 = new System.Windows.Forms.Label();
            txt_descuento = new C1.Win.C1Input.C1NumericEdit(); label_fpfinan1 = new System.Windows.Forms.Label();
            Label1 = new System.Windows.Forms.Label(); label_saldo = new System.Windows.Forms.Label(); Label19 = new System.Windows.Forms.Label();
            txt_subtotal = new C1.Win.C1Input.C1NumericEdit(); grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            txt_saldo = new C1.Win.C1Input.C1NumericEdit(); txt_iva = new C1.Win.C1Input.C1NumericEdit();
            txt_abonoscruces = new C1.Win.C1Input.C1NumericEdit(); txt_total_factura = new C1.Win.C1Input.C1NumericEdit();
            label_vencimiento = new System.Windows.Forms.Label(); Label11 = new System.Windows.Forms.Label();
            txt_vence = new C1.Win.C1Input.C1DateEdit(); Label14 = new System.Windows.Forms.Label(); Label3 = new System.Windows.Forms.Label();
            txt_fecha = new C1.Win.C1Input.C1DateEdit(); txt_hora = new C1.Win.C1Input.C1DateEdit();
            txt_doc_estab = new C1.Win.C1Input.C1NumericEdit(); Label8 = new System.Windows.Forms.Label();
            txt_doc_local = new C1.Win.C1Input.C1NumericEdit(); Label7 = new System.Windows.Forms.Label(); C1Label13 = new C1.Win.C1Input.C1Label();
            txt_ret_doc_sec = new C1.Win.C1Input.C1NumericEdit(); label24 = new System.Windows.Forms.Label();
            txt_ret_doc_estab = new C1.Win.C1Input.C1NumericEdit(); txt_ret_doc_local = new C1.Win.C1Input.C1NumericEdit();
            txt_ret_doc_auth = new C1.Win.C1Input.C1TextBox(); txt_ret_iva_serv_val = new C1.Win.C1Input.C1NumericEdit();
            txt_ret_iva_bien_val = new C1.Win.C1Input.C1NumericEdit(); txt_ret_renta_val = new C1.Win.C1Input.C1NumericEdit();
            txt_ret_iva_serv_desc = new C1.Win.C1Input.C1TextBox(); txt_ret_iva_serv_code = new C1.Win.C1Input.C1TextBox();
            txt_ret_iva_bien_desc = new C1.Win.C1Input.C1TextBox(); txt_ret_iva_bien_code = new C1.Win.C1Input.C1TextBox();
            ((System.ComponentModel.ISupportInitialize)grid_detalle).BeginInit();
            SuspendLayout();
            comp_ui.Compras(this, ".: Compra - Consulta :.");
            txt_bodega.Width = 242;
            foreach (System.Windows.Forms.Control c in Controls)
            {
                if (c is C1.Win.C1Input.C1TextBox) c.Enabled = false;
            }
            foreach (System.Windows.Forms.Control c in groupBox1.Controls)
            {
                if (c is C1.Win.C1Input.C1TextBox) c.Enabled = false;
            }
            label_estado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            label_estado.ForeColor = System.Drawing.Color.DarkRed;
            grid_detalle.Click += GridDetalle_Click;
            grid_detalle.BeforeSelChange += GridDetalle_BeforeSelChange;
            grid_detalle.KeyDown += GridDetalle_KeyDown;
            grid_detalle.SetupEditor += grid_detalle_SetupEditor;
            grid_detalle.AfterRowColChange += grid_detalle_AfterRowColChange;
            cmd_abonoscruces.Click += cmd_abonoscruces_Click;
            cmd_orden.Click += cmd_orden_Click;
            cmd_datosats.Click += cmd_datosats_Click;
            cmd_cerrar.Click += cmd_cancelar_Click;
            Name = "comp_trans_compras_ver";
            Text = "Compras: Consultando compra";
            Load += comp_trans_compras_data_Load;
            Shown += comp_trans_compras_data_Shown;
            FormClosed += comp_trans_compras_data_FormClosed;
            KeyDown += comp_trans_compras_data_KeyDown;
            ((System.ComponentModel.ISupportInitialize)grid_detalle).EndInit();
            ResumeLayout(false);
        }
        internal C1.Win.C1Input.C1TextBox txt_mod_auth;
        internal System.Windows.Forms.Label label_mod_auth;
        internal C1.Win.C1Input.C1NumericEdit txt_mod_sec;
        internal System.Windows.Forms.Label label_mod_doc;
        internal C1.Win.C1Input.C1NumericEdit txt_mod_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_mod_loc;
        internal System.Windows.Forms.Label label_mod_comp;
        internal C1.Win.C1Input.C1TextBox txt_autorizacion;
        internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_proveedor;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label4;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1TextBox txt_comp_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_comp_numero;
        internal System.Windows.Forms.Label label12;
        internal C1.Win.C1Input.C1NumericEdit txt_ret_total;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Label label17;
        internal System.Windows.Forms.Label label23;
        internal System.Windows.Forms.Label label21;
        internal System.Windows.Forms.Label label22;
        internal System.Windows.Forms.Label label20;
        internal System.Windows.Forms.Label label18;
        internal System.Windows.Forms.Label label16;
        internal C1.Win.C1Input.C1TextBox txt_comprobante;
        internal C1.Win.C1Input.C1TextBox txt_bodega;
        internal C1.Win.C1Input.C1TextBox txt_sustento;
        internal C1.Win.C1Input.C1TextBox txt_formapago;
        internal C1.Win.C1Input.C1TextBox txt_fpfinan1;
        internal C1.Win.C1Input.C1TextBox txt_mod_comp;
        internal C1.Win.C1Input.C1TextBox txt_doc_secuencial;
        internal System.Windows.Forms.Label label_estado;
        internal C1.Win.C1Input.C1NumericEdit txt_ref_num;
        internal System.Windows.Forms.Label label25;
        internal C1.Win.C1Input.C1NumericEdit txt_ref_bod;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label label26;
        internal System.Windows.Forms.Label label_costoliq;
        internal C1.Win.C1Input.C1NumericEdit txt_costoliq;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
        internal C1.Win.C1Input.C1TextBox txt_reservado;
        internal System.Windows.Forms.Label label28;
        internal C1.Win.C1Input.C1TextBox txt_imp_descripcion;
        internal C1.Win.C1Input.C1TextBox txt_imp_articulo;
        internal System.Windows.Forms.Label label27;
        internal System.Windows.Forms.Button cmd_orden;
        internal System.Windows.Forms.Button cmd_abonoscruces;
        private tormerix.sam_button cmd_datosats;
        internal C1.Win.C1Input.C1DateEdit txt_ret_fecha;
        internal System.Windows.Forms.Label label29;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label15;
        internal C1.Win.C1Input.C1DateEdit txt_fechabl;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label2;
        private tormerix.sam_button cmd_cerrar;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal System.Windows.Forms.Label Label10;
        internal C1.Win.C1Input.C1NumericEdit txt_descuento;
        internal System.Windows.Forms.Label label_fpfinan1;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label label_saldo;
        internal System.Windows.Forms.Label Label19;
        internal C1.Win.C1Input.C1NumericEdit txt_subtotal;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1Input.C1NumericEdit txt_saldo;
        internal C1.Win.C1Input.C1NumericEdit txt_iva;
        internal C1.Win.C1Input.C1NumericEdit txt_abonoscruces;
        internal C1.Win.C1Input.C1NumericEdit txt_total_factura;
        internal System.Windows.Forms.Label label_vencimiento;
        internal System.Windows.Forms.Label Label11;
        internal C1.Win.C1Input.C1DateEdit txt_vence;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_estab;
        internal System.Windows.Forms.Label Label8;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_local;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal C1.Win.C1Input.C1NumericEdit txt_ret_doc_sec;
        internal System.Windows.Forms.Label label24;
        internal C1.Win.C1Input.C1NumericEdit txt_ret_doc_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_ret_doc_local;
        internal C1.Win.C1Input.C1TextBox txt_ret_doc_auth;
        internal C1.Win.C1Input.C1NumericEdit txt_ret_iva_serv_val;
        internal C1.Win.C1Input.C1NumericEdit txt_ret_iva_bien_val;
        internal C1.Win.C1Input.C1NumericEdit txt_ret_renta_val;
        internal C1.Win.C1Input.C1TextBox txt_ret_iva_serv_desc;
        internal C1.Win.C1Input.C1TextBox txt_ret_iva_serv_code;
        internal C1.Win.C1Input.C1TextBox txt_ret_iva_bien_desc;
        internal C1.Win.C1Input.C1TextBox txt_ret_iva_bien_code;
    }
}
