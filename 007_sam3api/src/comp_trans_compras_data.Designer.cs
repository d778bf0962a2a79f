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

            Etq(Label2, "#Transacción:", 6, 6); Caja(txt_comp_tipo, 98, 6, 30, false); Caja(txt_comp_numero, 131, 6, 73, false);
            Etq(label25, "Sucursal:", 214, 6, 60); Caja(txt_sucursal, 278, 6, 39); Caja(txt_sucursal_desc, 320, 6, 180, false);
            comp_ui.Put(this, C1Label13, "C1Label13", 640, 2, 260, 26).Text = ".: Compra - Factura de proveedor :.";
            C1Label13.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            comp_ui.Put(this, loadcircle, "loadcircle", 905, 2, 40, 40);
            comp_ui.Put(this, pictureBox1, "pictureBox1", 950, 2, 40, 40);

            Etq(Label7, "Fecha registro:", 6, 30); Caja(txt_fecha, 98, 30, 90); Caja(txt_hora, 191, 30, 53);
            txt_hora.FormatType = FormatTypeEnum.CustomFormat; txt_hora.CustomFormat = "HH:mm";
            Etq(Label13, "F. Emisión:", 250, 30, 68); Caja(txt_fechabl, 322, 30, 90);
            comp_ui.Put(this, cmd_cargarxml, "cmd_cargarxml", 420, 29, 128, 22).Text = "Cargar XML [F8]";
            Etq(label26, "Restringido:", 556, 30, 60); Lista(combo_restringido, 620, 30, 174);

            Etq(Label6, "Sustento:", 6, 54); Lista(combo_sustento, 98, 54, 450);
            Etq(Label1, "Bodega:", 556, 54, 60); Caja(txt_bodega, 620, 54, 39); Caja(txt_bodega_desc, 662, 54, 200, false);
            Etq(Label3, "Proveedor:", 6, 78); Caja(txt_proveedor, 98, 78, 61); Caja(txt_proveedor_nombre, 162, 78, 386, false);
            Etq(label_referencia, "Ingreso inv.:", 556, 78, 60); Caja(txt_ref_bod, 620, 78, 39, false); Caja(txt_ref_num, 662, 78, 80, false);
            Etq(Label15, "Comprobante:", 6, 102); Lista(combo_comprobante, 98, 102, 450);
            Etq(Label9, "Documento:", 556, 102, 60); Caja(txt_doc_estab, 620, 102, 39); Caja(txt_doc_local, 662, 102, 39); Caja(txt_doc_secuencial, 704, 102, 90);
            Etq(Label4, "Autorización:", 6, 126); Caja(txt_autorizacion, 98, 126, 450);
            Etq(Label14, "Forma pago:", 556, 126, 60); Lista(combo_formapago, 620, 126, 174);
            Etq(label_mod_comp, "Comp. modifica:", 6, 150); Lista(combo_mod_comp, 98, 150, 220);
            Etq(label_mod_auth, "Aut. mod.:", 322, 150, 62); Caja(txt_mod_auth, 388, 150, 160);
            Etq(label_mod_doc, "Doc. modif.:", 556, 150, 60); Caja(txt_mod_estab, 620, 150, 39); Caja(txt_mod_loc, 662, 150, 39); Caja(txt_mod_sec, 704, 150, 90);
            Etq(Label10, "Concepto:", 6, 174); Caja(txt_concepto, 98, 174, 450);
            Etq(label_vencimiento, "Vence:", 556, 174, 60); Caja(txt_vence, 620, 174, 90);
            Etq(label_fpfinan1, "Financ.:", 716, 174, 50); Lista(combo_fpfinan1, 770, 174, 186);

            comp_ui.Put(this, grid_detalle, "grid_detalle", 6, 200, 950, 220);
            comp_ui.Columnas(grid_detalle, comp_ui.ColsCompras);
            grid_detalle.Enabled = false;
            Etq(label27, "Art. proveedor:", 6, 424); Caja(txt_imp_articulo, 98, 424, 110); Caja(txt_imp_descripcion, 212, 424, 336); Caja(txt_descripcion, 556, 424, 400, false);

            comp_ui.Put(this, groupBox1, "groupBox1", 6, 448, 650, 100).Text = "Retenciones";
            Etq(label16, "Renta:", 8, 18, 80, groupBox1); Caja(txt_ret_renta_val, 92, 18, 80, true, groupBox1);
            Etq(label18, "IVA bienes:", 8, 42, 80, groupBox1); Caja(txt_ret_iva_bien_code, 92, 42, 40, true, groupBox1);
            Caja(txt_ret_iva_bien_desc, 136, 42, 160, false, groupBox1); Caja(txt_ret_iva_bien_val, 300, 42, 80, false, groupBox1);
            Etq(label20, "IVA servicios:", 8, 66, 80, groupBox1); Caja(txt_ret_iva_serv_code, 92, 66, 40, true, groupBox1);
            Caja(txt_ret_iva_serv_desc, 136, 66, 160, false, groupBox1); Caja(txt_ret_iva_serv_val, 300, 66, 80, false, groupBox1);
            Etq(label23, "Comp. ret.:", 392, 18, 70, groupBox1); Caja(txt_ret_doc_estab, 466, 18, 34, true, groupBox1);
            Caja(txt_ret_doc_local, 503, 18, 34, true, groupBox1); Caja(txt_ret_doc_sec, 540, 18, 100, true, groupBox1);
            Etq(label24, "Aut. ret.:", 392, 42, 70, groupBox1); Caja(txt_ret_doc_auth, 466, 42, 174, true, groupBox1);
            Etq(label28, "F. ret.:", 392, 66, 70, groupBox1); Caja(txt_ret_fecha, 466, 66, 90, true, groupBox1);
            Etq(label17, "", 0, 0, 0, groupBox1); Etq(label21, "", 0, 0, 0, groupBox1); Etq(label22, "", 0, 0, 0, groupBox1);
            Etq(label12, "Total ret.:", 662, 520, 80); Caja(txt_ret_total, 746, 520, 100, false);

            Etq(Label19, "Subtotal:", 662, 448, 80); Caja(txt_subtotal, 746, 448, 100, false);
            Etq(Label11, "Descuento:", 662, 472, 80); Caja(txt_descuento, 746, 472, 100, false);
            Etq(Label5, "IVA:", 662, 496, 80); Caja(txt_iva, 746, 496, 100, false);
            Etq(Label8, "Total:", 850, 448, 40); Caja(txt_total_factura, 894, 448, 62, false);
            comp_ui.Put(this, cmd_abonoscruces, "cmd_abonoscruces", 850, 471, 106, 22).Text = "Cruces [F6]";
            Caja(txt_abonoscruces, 894, 496, 62, false);
            Etq(label_saldo, "Saldo:", 850, 520, 40); Caja(txt_saldo, 894, 520, 62, false);
            Etq(label_costoliq, "Costo liq.:", 662, 544, 80); Caja(txt_costoliq, 746, 544, 100, false);
            label_costoliq.Visible = false; txt_costoliq.Visible = false;

            comp_ui.Btn(this, cmd_grabar, "cmd_grabar", tormerix.SamIcon.save, "Grabar", "CTRL-G", 6, 556);
            comp_ui.Btn(this, cmd_cancelar, "cmd_cancelar", tormerix.SamIcon.cancel, "Cancelar", "ESC", 102, 556);
            comp_ui.Btn(this, cmd_datosats, "cmd_datosats", tormerix.SamIcon.files, "Datos ATS", "F9", 198, 556, 100);
            comp_ui.Put(this, cmd_orden, "cmd_orden", 302, 561, 110, 22).Text = "Órdenes [F7]";
            cmd_grabar.Enabled = false;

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

            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(964, 596);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            Name = "comp_trans_compras_data";
            Text = "Compras: Factura de proveedor";
            Load += comp_trans_compras_data_Load;
            Shown += comp_trans_compras_data_Shown;
            FormClosing += comp_trans_compras_data_FormClosing;
            FormClosed += comp_trans_compras_data_FormClosed;
            KeyDown += comp_trans_compras_data_KeyDown;
            comp_ui.Nombres(this);
            ((System.ComponentModel.ISupportInitialize)grid_detalle).EndInit();
            ResumeLayout(false);
        }

        private void Etq(Label l, string texto, int x, int y, int ancho = 89, Control padre = null)
        {
            comp_ui.Put(padre ?? this, l, "", x, y, ancho).Text = texto;
            l.BorderStyle = texto == "" ? BorderStyle.None : BorderStyle.Fixed3D;
            l.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        }

        private void Caja(C1TextBox c, int x, int y, int ancho, bool editable = true, Control padre = null)
        {
            comp_ui.Put(padre ?? this, c, "", x, y, ancho).Enabled = editable;
        }

        private void Lista(C1Combo c, int x, int y, int ancho)
        {
            comp_ui.Put(this, c, "", x, y, ancho);
            c.LimitToList = true;
        }
    }
}
