using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class sri_trans_compras_data : System.Windows.Forms.Form
    {

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(sri_trans_compras_data));
            this.loadcircle = new tormerix.sam_spinner();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.txt_id = new C1.Win.C1Input.C1NumericEdit();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.label_tipoprov = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_identificacion = new C1.Win.C1Input.C1TextBox();
            this.txt_fechaemision = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecharegistro = new C1.Win.C1Input.C1DateEdit();
            this.txt_montoice = new C1.Win.C1Input.C1NumericEdit();
            this.txt_montoiva = new C1.Win.C1Input.C1NumericEdit();
            this.txt_baseimpgrav = new C1.Win.C1Input.C1NumericEdit();
            this.txt_baseimp = new C1.Win.C1Input.C1NumericEdit();
            this.txt_baseimpnograv = new C1.Win.C1Input.C1NumericEdit();
            this.txt_doc_autorizacion = new C1.Win.C1Input.C1TextBox();
            this.txt_doc_secuencial = new C1.Win.C1Input.C1NumericEdit();
            this.txt_doc_local = new C1.Win.C1Input.C1NumericEdit();
            this.txt_doc_establecimiento = new C1.Win.C1Input.C1NumericEdit();
            this.txt_proveedor = new C1.Win.C1Input.C1TextBox();
            this.combo_comprobante = new C1.Win.C1List.C1Combo();
            this.combo_parterel = new C1.Win.C1List.C1Combo();
            this.combo_tipoprov = new C1.Win.C1List.C1Combo();
            this.combo_tipoidprov = new C1.Win.C1List.C1Combo();
            this.combo_sustento = new C1.Win.C1List.C1Combo();
            this.txt_periodo = new C1.Win.C1Input.C1TextBox();
            this.tab_compras = new System.Windows.Forms.TabControl();
            this.tab_retencion = new System.Windows.Forms.TabPage();
            this.grid_retenciones = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.Label26 = new System.Windows.Forms.Label();
            this.Label25 = new System.Windows.Forms.Label();
            this.txt_retiva50 = new C1.Win.C1Input.C1NumericEdit();
            this.Label22 = new System.Windows.Forms.Label();
            this.Label23 = new System.Windows.Forms.Label();
            this.Label24 = new System.Windows.Forms.Label();
            this.Label18 = new System.Windows.Forms.Label();
            this.Label19 = new System.Windows.Forms.Label();
            this.Label20 = new System.Windows.Forms.Label();
            this.Label21 = new System.Windows.Forms.Label();
            this.txt_retiva20 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_retiva10 = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_ret_browse = new tormerix.sam_button();
            this.cmd_ret_del = new tormerix.sam_button();
            this.cmd_ret_add = new tormerix.sam_button();
            this.txt_ret1_fecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_ret1_autorizacion = new C1.Win.C1Input.C1TextBox();
            this.txt_ret1_secuencial = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ret1_estab = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ret1_local = new C1.Win.C1Input.C1NumericEdit();
            this.txt_retiva100 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_retiva70 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_retiva30 = new C1.Win.C1Input.C1NumericEdit();
            this.tab_formapago = new System.Windows.Forms.TabPage();
            this.label37 = new System.Windows.Forms.Label();
            this.txt_pago_denomregfisc = new C1.Win.C1Input.C1TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.combo_pago_paisefecparfis = new C1.Win.C1List.C1Combo();
            this.label9 = new System.Windows.Forms.Label();
            this.combo_pago_tipregfisext = new C1.Win.C1List.C1Combo();
            this.switch_pago_extsujretnorleg = new tormerix.sam_switch();
            this.switch_pago_aplicconvdobtrib = new tormerix.sam_switch();
            this.Label31 = new System.Windows.Forms.Label();
            this.Label32 = new System.Windows.Forms.Label();
            this.combo_fpago2 = new C1.Win.C1List.C1Combo();
            this.combo_fpago1 = new C1.Win.C1List.C1Combo();
            this.Label27 = new System.Windows.Forms.Label();
            this.Label28 = new System.Windows.Forms.Label();
            this.Label29 = new System.Windows.Forms.Label();
            this.Label30 = new System.Windows.Forms.Label();
            this.combo_pago_paisefecreggen = new C1.Win.C1List.C1Combo();
            this.combo_pago_locext = new C1.Win.C1List.C1Combo();
            this.tab_complemento = new System.Windows.Forms.TabPage();
            this.Label33 = new System.Windows.Forms.Label();
            this.Label34 = new System.Windows.Forms.Label();
            this.Label35 = new System.Windows.Forms.Label();
            this.txt_doc_mod_auth = new C1.Win.C1Input.C1TextBox();
            this.txt_doc_mod_sec = new C1.Win.C1Input.C1NumericEdit();
            this.txt_doc_mod_ptoemi = new C1.Win.C1Input.C1NumericEdit();
            this.txt_doc_mod_estab = new C1.Win.C1Input.C1NumericEdit();
            this.combo_doc_mod_comp = new C1.Win.C1List.C1Combo();
            this.tab_reembolsos = new System.Windows.Forms.TabPage();
            this.grid_reembolsos = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_reembolsos_browse = new tormerix.sam_button();
            this.cmd_reembolsos_del = new tormerix.sam_button();
            this.cmd_reembolsos_add = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_identificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechaemision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecharegistro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_montoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_montoiva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_baseimpgrav)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_baseimp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_baseimpnograv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_autorizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_secuencial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_local)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_establecimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_comprobante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_parterel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipoprov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipoidprov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sustento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodo)).BeginInit();
            this.tab_compras.SuspendLayout();
            this.tab_retencion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_retenciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret1_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret1_autorizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret1_secuencial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret1_estab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret1_local)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva30)).BeginInit();
            this.tab_formapago.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pago_denomregfisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_pago_paisefecparfis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_pago_tipregfisext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_fpago2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_fpago1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_pago_paisefecreggen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_pago_locext)).BeginInit();
            this.tab_complemento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_mod_auth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_mod_sec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_mod_ptoemi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_mod_estab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_doc_mod_comp)).BeginInit();
            this.tab_reembolsos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_reembolsos)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(607, 0);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(59, 54);
            this.loadcircle.TabIndex = 405;
            this.loadcircle.TabStop = false;
            // 
            // C1Label13
            // 
            this.C1Label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(440, 0);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(217, 28);
            this.C1Label13.TabIndex = 404;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: ATS: Compra local :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // Label17
            // 
            this.Label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label17.Location = new System.Drawing.Point(328, 4);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(30, 20);
            this.Label17.TabIndex = 480;
            this.Label17.Text = "ID:";
            this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_id
            // 
            this.txt_id.AcceptsEscape = false;
            this.txt_id.AutoSize = false;
            this.txt_id.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txt_id.CustomFormat = "0";
            this.txt_id.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_id.DisplayFormat.CustomFormat = "0";
            this.txt_id.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_id.EditFormat.CustomFormat = "#########";
            this.txt_id.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_id.Enabled = false;
            this.txt_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_id.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_id.Location = new System.Drawing.Point(365, 4);
            this.txt_id.MaxLength = 9;
            this.txt_id.Name = "txt_id";
            this.txt_id.NullText = "0";
            this.txt_id.Size = new System.Drawing.Size(72, 20);
            this.txt_id.TabIndex = 444;
            this.txt_id.Tag = null;
            this.txt_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_id.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_id.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_id.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.Location = new System.Drawing.Point(262, 123);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(84, 20);
            this.Label7.TabIndex = 479;
            this.Label7.Text = "Autorización:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label16
            // 
            this.Label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label16.Location = new System.Drawing.Point(476, 197);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(84, 20);
            this.Label16.TabIndex = 478;
            this.Label16.Text = "Monto ICE:";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label15
            // 
            this.Label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label15.Location = new System.Drawing.Point(262, 197);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(84, 20);
            this.Label15.TabIndex = 477;
            this.Label15.Text = "Monto de IVA:";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(262, 171);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(84, 20);
            this.Label14.TabIndex = 476;
            this.Label14.Text = "Base imp. 0%:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label12
            // 
            this.Label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label12.Location = new System.Drawing.Point(262, 147);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(84, 20);
            this.Label12.TabIndex = 475;
            this.Label12.Text = "Fecha emisión:";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label10
            // 
            this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label10.Location = new System.Drawing.Point(258, 52);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(72, 20);
            this.Label10.TabIndex = 474;
            this.Label10.Text = "Relacionado:";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_tipoprov
            // 
            this.label_tipoprov.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_tipoprov.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_tipoprov.Location = new System.Drawing.Point(404, 52);
            this.label_tipoprov.Name = "label_tipoprov";
            this.label_tipoprov.Size = new System.Drawing.Size(89, 20);
            this.label_tipoprov.TabIndex = 473;
            this.label_tipoprov.Text = "Tipo proveedor:";
            this.label_tipoprov.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label11
            // 
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.Location = new System.Drawing.Point(4, 76);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(110, 20);
            this.Label11.TabIndex = 472;
            this.Label11.Text = "Sustento:";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label13
            // 
            this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label13.Location = new System.Drawing.Point(4, 197);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(110, 20);
            this.Label13.TabIndex = 471;
            this.Label13.Text = "Base imp. mayor 0%:";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.Location = new System.Drawing.Point(4, 172);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(110, 20);
            this.Label5.TabIndex = 470;
            this.Label5.Text = "Base imp, No IVA:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.Location = new System.Drawing.Point(4, 147);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(110, 20);
            this.Label6.TabIndex = 469;
            this.Label6.Text = "Fecha de registro:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.Location = new System.Drawing.Point(4, 123);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(110, 20);
            this.Label8.TabIndex = 468;
            this.Label8.Text = "Estb./Punto/Sec.";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(4, 99);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(110, 20);
            this.Label4.TabIndex = 467;
            this.Label4.Text = "Comprobante:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(4, 28);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(110, 20);
            this.Label3.TabIndex = 466;
            this.Label3.Text = "Identificación prov.:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(4, 4);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(110, 20);
            this.Label2.TabIndex = 465;
            this.Label2.Text = "Periodo:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(4, 52);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(110, 20);
            this.Label1.TabIndex = 464;
            this.Label1.Text = "Tipo Identificación:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_identificacion
            // 
            this.txt_identificacion.AcceptsEscape = false;
            this.txt_identificacion.AutoSize = false;
            this.txt_identificacion.BackColor = System.Drawing.Color.White;
            this.txt_identificacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_identificacion.DateTimeInput = false;
            this.txt_identificacion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_identificacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_identificacion.Location = new System.Drawing.Point(119, 28);
            this.txt_identificacion.Margin = new System.Windows.Forms.Padding(1);
            this.txt_identificacion.MaxLength = 80;
            this.txt_identificacion.Name = "txt_identificacion";
            this.txt_identificacion.NumericInput = false;
            this.txt_identificacion.Size = new System.Drawing.Size(111, 20);
            this.txt_identificacion.TabIndex = 1;
            this.txt_identificacion.Tag = null;
            this.txt_identificacion.TextDetached = true;
            this.txt_identificacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_identificacion.WordWrap = false;
            this.txt_identificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_identificacion_KeyDown);
            this.txt_identificacion.Validating += new CancelEventHandler(this.txt_identificacion_Validating);
            // 
            // txt_fechaemision
            // 
            this.txt_fechaemision.AutoSize = false;
            this.txt_fechaemision.BackColor = System.Drawing.Color.White;
            this.txt_fechaemision.Calendar.DayNameLength = 1;
            this.txt_fechaemision.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechaemision.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fechaemision.EditMask = "##/##/####";
            this.txt_fechaemision.ExitOnLastChar = true;
            this.txt_fechaemision.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechaemision.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fechaemision.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechaemision.Location = new System.Drawing.Point(350, 147);
            this.txt_fechaemision.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechaemision.Name = "txt_fechaemision";
            this.txt_fechaemision.Size = new System.Drawing.Size(85, 20);
            this.txt_fechaemision.TabIndex = 13;
            this.txt_fechaemision.Tag = null;
            this.txt_fechaemision.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fechaemision.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechaemision.ValueChanged += new System.EventHandler(this.txt_fechaemision_ValueChanged);
            this.txt_fechaemision.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecharegistro
            // 
            this.txt_fecharegistro.AutoSize = false;
            this.txt_fecharegistro.BackColor = System.Drawing.Color.White;
            this.txt_fecharegistro.Calendar.DayNameLength = 1;
            this.txt_fecharegistro.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecharegistro.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecharegistro.EditMask = "##/##/####";
            this.txt_fecharegistro.ExitOnLastChar = true;
            this.txt_fecharegistro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecharegistro.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecharegistro.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecharegistro.Location = new System.Drawing.Point(119, 147);
            this.txt_fecharegistro.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecharegistro.Name = "txt_fecharegistro";
            this.txt_fecharegistro.Size = new System.Drawing.Size(85, 20);
            this.txt_fecharegistro.TabIndex = 12;
            this.txt_fecharegistro.Tag = null;
            this.txt_fecharegistro.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecharegistro.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecharegistro.ValueChanged += new System.EventHandler(this.txt_fecharegistro_ValueChanged);
            this.txt_fecharegistro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_montoice
            // 
            this.txt_montoice.AcceptsEscape = false;
            this.txt_montoice.AutoSize = false;
            this.txt_montoice.BackColor = System.Drawing.Color.White;
            this.txt_montoice.CustomFormat = "0.00";
            this.txt_montoice.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_montoice.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoice.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_montoice.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_montoice.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoice.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_montoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_montoice.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoice.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_montoice.Location = new System.Drawing.Point(564, 197);
            this.txt_montoice.Name = "txt_montoice";
            this.txt_montoice.NullText = "0";
            this.txt_montoice.Size = new System.Drawing.Size(87, 20);
            this.txt_montoice.TabIndex = 18;
            this.txt_montoice.Tag = null;
            this.txt_montoice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_montoice.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_montoice.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_montoice.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_montoice.ValueChanged += new System.EventHandler(this.txt_montoice_ValueChanged);
            this.txt_montoice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_montoiva
            // 
            this.txt_montoiva.AcceptsEscape = false;
            this.txt_montoiva.AutoSize = false;
            this.txt_montoiva.BackColor = System.Drawing.Color.White;
            this.txt_montoiva.CustomFormat = "0.00";
            this.txt_montoiva.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_montoiva.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoiva.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_montoiva.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_montoiva.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoiva.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_montoiva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_montoiva.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoiva.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_montoiva.Location = new System.Drawing.Point(350, 197);
            this.txt_montoiva.Name = "txt_montoiva";
            this.txt_montoiva.NullText = "0";
            this.txt_montoiva.Size = new System.Drawing.Size(111, 20);
            this.txt_montoiva.TabIndex = 17;
            this.txt_montoiva.Tag = null;
            this.txt_montoiva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_montoiva.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_montoiva.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_montoiva.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_montoiva.ValueChanged += new System.EventHandler(this.txt_montoiva_ValueChanged);
            this.txt_montoiva.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_montoiva.Validating += new CancelEventHandler(this.txt_montoiva_Validating);
            // 
            // txt_baseimpgrav
            // 
            this.txt_baseimpgrav.AcceptsEscape = false;
            this.txt_baseimpgrav.AutoSize = false;
            this.txt_baseimpgrav.BackColor = System.Drawing.Color.White;
            this.txt_baseimpgrav.CustomFormat = "0.00";
            this.txt_baseimpgrav.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimpgrav.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpgrav.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_baseimpgrav.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimpgrav.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpgrav.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_baseimpgrav.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_baseimpgrav.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpgrav.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_baseimpgrav.Location = new System.Drawing.Point(119, 197);
            this.txt_baseimpgrav.Name = "txt_baseimpgrav";
            this.txt_baseimpgrav.NullText = "0";
            this.txt_baseimpgrav.Size = new System.Drawing.Size(111, 20);
            this.txt_baseimpgrav.TabIndex = 16;
            this.txt_baseimpgrav.Tag = null;
            this.txt_baseimpgrav.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_baseimpgrav.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_baseimpgrav.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_baseimpgrav.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_baseimpgrav.ValueChanged += new System.EventHandler(this.txt_baseimpgrav_ValueChanged);
            this.txt_baseimpgrav.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_baseimpgrav.Validating += new CancelEventHandler(this.txt_baseimpgrav_Validating);
            // 
            // txt_baseimp
            // 
            this.txt_baseimp.AcceptsEscape = false;
            this.txt_baseimp.AutoSize = false;
            this.txt_baseimp.BackColor = System.Drawing.Color.White;
            this.txt_baseimp.CustomFormat = "0.00";
            this.txt_baseimp.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimp.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimp.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_baseimp.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimp.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimp.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_baseimp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_baseimp.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimp.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_baseimp.Location = new System.Drawing.Point(350, 171);
            this.txt_baseimp.Name = "txt_baseimp";
            this.txt_baseimp.NullText = "0";
            this.txt_baseimp.Size = new System.Drawing.Size(111, 20);
            this.txt_baseimp.TabIndex = 15;
            this.txt_baseimp.Tag = null;
            this.txt_baseimp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_baseimp.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_baseimp.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_baseimp.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_baseimp.ValueChanged += new System.EventHandler(this.txt_baseimp_ValueChanged);
            this.txt_baseimp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_baseimpnograv
            // 
            this.txt_baseimpnograv.AcceptsEscape = false;
            this.txt_baseimpnograv.AutoSize = false;
            this.txt_baseimpnograv.BackColor = System.Drawing.Color.White;
            this.txt_baseimpnograv.CustomFormat = "0.00";
            this.txt_baseimpnograv.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimpnograv.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpnograv.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_baseimpnograv.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimpnograv.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpnograv.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_baseimpnograv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_baseimpnograv.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpnograv.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_baseimpnograv.Location = new System.Drawing.Point(119, 172);
            this.txt_baseimpnograv.Name = "txt_baseimpnograv";
            this.txt_baseimpnograv.NullText = "0";
            this.txt_baseimpnograv.Size = new System.Drawing.Size(111, 20);
            this.txt_baseimpnograv.TabIndex = 14;
            this.txt_baseimpnograv.Tag = null;
            this.txt_baseimpnograv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_baseimpnograv.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_baseimpnograv.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_baseimpnograv.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_baseimpnograv.ValueChanged += new System.EventHandler(this.txt_baseimpnograv_ValueChanged);
            this.txt_baseimpnograv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_doc_autorizacion
            // 
            this.txt_doc_autorizacion.AcceptsEscape = false;
            this.txt_doc_autorizacion.AutoSize = false;
            this.txt_doc_autorizacion.BackColor = System.Drawing.Color.White;
            this.txt_doc_autorizacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_doc_autorizacion.DateTimeInput = false;
            this.txt_doc_autorizacion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_doc_autorizacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_autorizacion.Location = new System.Drawing.Point(350, 123);
            this.txt_doc_autorizacion.Margin = new System.Windows.Forms.Padding(1);
            this.txt_doc_autorizacion.MaxLength = 49;
            this.txt_doc_autorizacion.Name = "txt_doc_autorizacion";
            this.txt_doc_autorizacion.NumericInput = false;
            this.txt_doc_autorizacion.Size = new System.Drawing.Size(305, 20);
            this.txt_doc_autorizacion.TabIndex = 11;
            this.txt_doc_autorizacion.Tag = null;
            this.txt_doc_autorizacion.TextDetached = true;
            this.txt_doc_autorizacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_autorizacion.WordWrap = false;
            this.txt_doc_autorizacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_doc_autorizacion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_doc_autorizacion_KeyPress);
            // 
            // txt_doc_secuencial
            // 
            this.txt_doc_secuencial.AcceptsEscape = false;
            this.txt_doc_secuencial.AutoSize = false;
            this.txt_doc_secuencial.BackColor = System.Drawing.Color.White;
            this.txt_doc_secuencial.CustomFormat = "0";
            this.txt_doc_secuencial.DisplayFormat.CustomFormat = "0";
            this.txt_doc_secuencial.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_secuencial.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_secuencial.EditFormat.CustomFormat = "#########";
            this.txt_doc_secuencial.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_secuencial.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_secuencial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_secuencial.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_secuencial.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_doc_secuencial.Location = new System.Drawing.Point(177, 123);
            this.txt_doc_secuencial.MaxLength = 9;
            this.txt_doc_secuencial.Name = "txt_doc_secuencial";
            this.txt_doc_secuencial.NullText = "0";
            this.txt_doc_secuencial.Size = new System.Drawing.Size(72, 20);
            this.txt_doc_secuencial.TabIndex = 10;
            this.txt_doc_secuencial.Tag = null;
            this.txt_doc_secuencial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_doc_secuencial.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_doc_secuencial.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_secuencial.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_doc_secuencial.ValueChanged += new System.EventHandler(this.txt_doc_secuencial_ValueChanged);
            this.txt_doc_secuencial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_doc_local
            // 
            this.txt_doc_local.AcceptsEscape = false;
            this.txt_doc_local.AutoSize = false;
            this.txt_doc_local.BackColor = System.Drawing.Color.White;
            this.txt_doc_local.CustomFormat = "0.00";
            this.txt_doc_local.DisplayFormat.CustomFormat = "000";
            this.txt_doc_local.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_local.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_local.EditFormat.CustomFormat = "000";
            this.txt_doc_local.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_local.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_local.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_local.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_local.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_doc_local.Location = new System.Drawing.Point(148, 123);
            this.txt_doc_local.MaxLength = 3;
            this.txt_doc_local.Name = "txt_doc_local";
            this.txt_doc_local.NullText = "0";
            this.txt_doc_local.Size = new System.Drawing.Size(26, 20);
            this.txt_doc_local.TabIndex = 9;
            this.txt_doc_local.Tag = null;
            this.txt_doc_local.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_doc_local.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_doc_local.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_local.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_doc_local.ValueChanged += new System.EventHandler(this.txt_doc_local_ValueChanged);
            this.txt_doc_local.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_doc_establecimiento
            // 
            this.txt_doc_establecimiento.AcceptsEscape = false;
            this.txt_doc_establecimiento.AutoSize = false;
            this.txt_doc_establecimiento.BackColor = System.Drawing.Color.White;
            this.txt_doc_establecimiento.CustomFormat = "0.00";
            this.txt_doc_establecimiento.DisplayFormat.CustomFormat = "000";
            this.txt_doc_establecimiento.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_establecimiento.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_establecimiento.EditFormat.CustomFormat = "000";
            this.txt_doc_establecimiento.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_establecimiento.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_establecimiento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_establecimiento.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_establecimiento.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_doc_establecimiento.Location = new System.Drawing.Point(119, 123);
            this.txt_doc_establecimiento.MaxLength = 3;
            this.txt_doc_establecimiento.Name = "txt_doc_establecimiento";
            this.txt_doc_establecimiento.NullText = "0";
            this.txt_doc_establecimiento.Size = new System.Drawing.Size(26, 20);
            this.txt_doc_establecimiento.TabIndex = 8;
            this.txt_doc_establecimiento.Tag = null;
            this.txt_doc_establecimiento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_doc_establecimiento.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_doc_establecimiento.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_establecimiento.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_doc_establecimiento.ValueChanged += new System.EventHandler(this.txt_doc_establecimiento_ValueChanged);
            this.txt_doc_establecimiento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_proveedor
            // 
            this.txt_proveedor.AcceptsEscape = false;
            this.txt_proveedor.AutoSize = false;
            this.txt_proveedor.BackColor = System.Drawing.Color.White;
            this.txt_proveedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_proveedor.DateTimeInput = false;
            this.txt_proveedor.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_proveedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_proveedor.Location = new System.Drawing.Point(233, 28);
            this.txt_proveedor.Margin = new System.Windows.Forms.Padding(1);
            this.txt_proveedor.MaxLength = 240;
            this.txt_proveedor.Name = "txt_proveedor";
            this.txt_proveedor.NumericInput = false;
            this.txt_proveedor.Size = new System.Drawing.Size(424, 20);
            this.txt_proveedor.TabIndex = 2;
            this.txt_proveedor.Tag = null;
            this.txt_proveedor.TextDetached = true;
            this.txt_proveedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_proveedor.WordWrap = false;
            this.txt_proveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // combo_comprobante
            // 
            this.combo_comprobante.AllowColMove = false;
            this.combo_comprobante.AllowSort = false;
            this.combo_comprobante.AutoCompletion = true;
            this.combo_comprobante.AutoSize = false;
            this.combo_comprobante.Caption = "";
            this.combo_comprobante.CaptionHeight = 17;
            this.combo_comprobante.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_comprobante.ColumnCaptionHeight = 17;
            this.combo_comprobante.ColumnFooterHeight = 17;
            this.combo_comprobante.ColumnHeaders = false;
            this.combo_comprobante.ContentHeight = 14;
            this.combo_comprobante.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_comprobante.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_comprobante.ExtendRightColumn = true;
            this.combo_comprobante.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_comprobante.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_comprobante.Images"))));
            this.combo_comprobante.LimitToList = true;
            this.combo_comprobante.Location = new System.Drawing.Point(119, 99);
            this.combo_comprobante.MatchEntryTimeout = 2000L;
            this.combo_comprobante.MaxDropDownItems = ((short)(10));
            this.combo_comprobante.MaxLength = 32767;
            this.combo_comprobante.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_comprobante.Name = "combo_comprobante";
            this.combo_comprobante.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_comprobante.Size = new System.Drawing.Size(537, 20);
            this.combo_comprobante.SuperBack = true;
            this.combo_comprobante.TabIndex = 7;
            this.combo_comprobante.RowChange += new System.EventHandler(this.combo_comprobante_RowChange);
            this.combo_comprobante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_comprobante.PropBag = resources.GetString("combo_comprobante.PropBag");
            // 
            // combo_parterel
            // 
            this.combo_parterel.AllowColMove = false;
            this.combo_parterel.AllowSort = false;
            this.combo_parterel.AutoCompletion = true;
            this.combo_parterel.AutoSize = false;
            this.combo_parterel.Caption = "";
            this.combo_parterel.CaptionHeight = 17;
            this.combo_parterel.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_parterel.ColumnCaptionHeight = 17;
            this.combo_parterel.ColumnFooterHeight = 17;
            this.combo_parterel.ColumnHeaders = false;
            this.combo_parterel.ContentHeight = 14;
            this.combo_parterel.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_parterel.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_parterel.ExtendRightColumn = true;
            this.combo_parterel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_parterel.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_parterel.Images"))));
            this.combo_parterel.LimitToList = true;
            this.combo_parterel.Location = new System.Drawing.Point(334, 52);
            this.combo_parterel.MatchEntryTimeout = 2000L;
            this.combo_parterel.MaxDropDownItems = ((short)(10));
            this.combo_parterel.MaxLength = 32767;
            this.combo_parterel.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_parterel.Name = "combo_parterel";
            this.combo_parterel.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_parterel.Size = new System.Drawing.Size(43, 20);
            this.combo_parterel.SuperBack = true;
            this.combo_parterel.TabIndex = 4;
            this.combo_parterel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_parterel.PropBag = resources.GetString("combo_parterel.PropBag");
            // 
            // combo_tipoprov
            // 
            this.combo_tipoprov.AllowColMove = false;
            this.combo_tipoprov.AllowSort = false;
            this.combo_tipoprov.AutoCompletion = true;
            this.combo_tipoprov.AutoSize = false;
            this.combo_tipoprov.Caption = "";
            this.combo_tipoprov.CaptionHeight = 17;
            this.combo_tipoprov.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipoprov.ColumnCaptionHeight = 17;
            this.combo_tipoprov.ColumnFooterHeight = 17;
            this.combo_tipoprov.ColumnHeaders = false;
            this.combo_tipoprov.ContentHeight = 14;
            this.combo_tipoprov.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipoprov.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipoprov.ExtendRightColumn = true;
            this.combo_tipoprov.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipoprov.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipoprov.Images"))));
            this.combo_tipoprov.LimitToList = true;
            this.combo_tipoprov.Location = new System.Drawing.Point(496, 52);
            this.combo_tipoprov.MatchEntryTimeout = 2000L;
            this.combo_tipoprov.MaxDropDownItems = ((short)(10));
            this.combo_tipoprov.MaxLength = 32767;
            this.combo_tipoprov.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipoprov.Name = "combo_tipoprov";
            this.combo_tipoprov.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipoprov.Size = new System.Drawing.Size(143, 20);
            this.combo_tipoprov.SuperBack = true;
            this.combo_tipoprov.TabIndex = 5;
            this.combo_tipoprov.Visible = false;
            this.combo_tipoprov.RowChange += new System.EventHandler(this.combo_tipoprov_RowChange);
            this.combo_tipoprov.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipoprov.PropBag = resources.GetString("combo_tipoprov.PropBag");
            // 
            // combo_tipoidprov
            // 
            this.combo_tipoidprov.AllowColMove = false;
            this.combo_tipoidprov.AllowSort = false;
            this.combo_tipoidprov.AutoCompletion = true;
            this.combo_tipoidprov.AutoSize = false;
            this.combo_tipoidprov.Caption = "";
            this.combo_tipoidprov.CaptionHeight = 17;
            this.combo_tipoidprov.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipoidprov.ColumnCaptionHeight = 17;
            this.combo_tipoidprov.ColumnFooterHeight = 17;
            this.combo_tipoidprov.ColumnHeaders = false;
            this.combo_tipoidprov.ContentHeight = 14;
            this.combo_tipoidprov.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipoidprov.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipoidprov.EditorBackColor = System.Drawing.Color.White;
            this.combo_tipoidprov.ExtendRightColumn = true;
            this.combo_tipoidprov.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipoidprov.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipoidprov.Images"))));
            this.combo_tipoidprov.LimitToList = true;
            this.combo_tipoidprov.Location = new System.Drawing.Point(119, 52);
            this.combo_tipoidprov.MatchEntryTimeout = 2000L;
            this.combo_tipoidprov.MaxDropDownItems = ((short)(10));
            this.combo_tipoidprov.MaxLength = 32767;
            this.combo_tipoidprov.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipoidprov.Name = "combo_tipoidprov";
            this.combo_tipoidprov.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipoidprov.Size = new System.Drawing.Size(111, 20);
            this.combo_tipoidprov.SuperBack = true;
            this.combo_tipoidprov.TabIndex = 3;
            this.combo_tipoidprov.RowChange += new System.EventHandler(this.combo_tipoidprov_RowChange);
            this.combo_tipoidprov.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipoidprov.PropBag = resources.GetString("combo_tipoidprov.PropBag");
            // 
            // combo_sustento
            // 
            this.combo_sustento.AllowColMove = false;
            this.combo_sustento.AllowSort = false;
            this.combo_sustento.AutoCompletion = true;
            this.combo_sustento.AutoSize = false;
            this.combo_sustento.Caption = "";
            this.combo_sustento.CaptionHeight = 17;
            this.combo_sustento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_sustento.ColumnCaptionHeight = 17;
            this.combo_sustento.ColumnFooterHeight = 17;
            this.combo_sustento.ColumnHeaders = false;
            this.combo_sustento.ContentHeight = 14;
            this.combo_sustento.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_sustento.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_sustento.ExtendRightColumn = true;
            this.combo_sustento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_sustento.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_sustento.Images"))));
            this.combo_sustento.LimitToList = true;
            this.combo_sustento.Location = new System.Drawing.Point(119, 76);
            this.combo_sustento.MatchEntryTimeout = 2000L;
            this.combo_sustento.MaxDropDownItems = ((short)(10));
            this.combo_sustento.MaxLength = 32767;
            this.combo_sustento.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_sustento.Name = "combo_sustento";
            this.combo_sustento.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_sustento.Size = new System.Drawing.Size(537, 20);
            this.combo_sustento.SuperBack = true;
            this.combo_sustento.TabIndex = 6;
            this.combo_sustento.RowChange += new System.EventHandler(this.combo_sustento_RowChange);
            this.combo_sustento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_sustento.PropBag = resources.GetString("combo_sustento.PropBag");
            // 
            // txt_periodo
            // 
            this.txt_periodo.AcceptsEscape = false;
            this.txt_periodo.AutoSize = false;
            this.txt_periodo.BackColor = System.Drawing.Color.White;
            this.txt_periodo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_periodo.DateTimeInput = false;
            this.txt_periodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_periodo.Location = new System.Drawing.Point(119, 4);
            this.txt_periodo.Margin = new System.Windows.Forms.Padding(1);
            this.txt_periodo.MaxLength = 80;
            this.txt_periodo.Name = "txt_periodo";
            this.txt_periodo.NumericInput = false;
            this.txt_periodo.ReadOnly = true;
            this.txt_periodo.Size = new System.Drawing.Size(190, 20);
            this.txt_periodo.TabIndex = 0;
            this.txt_periodo.TabStop = false;
            this.txt_periodo.Tag = null;
            this.txt_periodo.TextDetached = true;
            this.txt_periodo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_periodo.WordWrap = false;
            this.txt_periodo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // tab_compras
            // 
            this.tab_compras.Controls.Add(this.tab_retencion);
            this.tab_compras.Controls.Add(this.tab_formapago);
            this.tab_compras.Controls.Add(this.tab_complemento);
            this.tab_compras.Controls.Add(this.tab_reembolsos);
            this.tab_compras.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab_compras.Location = new System.Drawing.Point(0, 224);
            this.tab_compras.Name = "tab_compras";
            this.tab_compras.SelectedIndex = 0;
            this.tab_compras.Size = new System.Drawing.Size(665, 243);
            this.tab_compras.TabIndex = 19;
            // 
            // tab_retencion
            // 
            this.tab_retencion.BackColor = System.Drawing.SystemColors.Control;
            this.tab_retencion.Controls.Add(this.grid_retenciones);
            this.tab_retencion.Controls.Add(this.Label26);
            this.tab_retencion.Controls.Add(this.Label25);
            this.tab_retencion.Controls.Add(this.txt_retiva50);
            this.tab_retencion.Controls.Add(this.Label22);
            this.tab_retencion.Controls.Add(this.Label23);
            this.tab_retencion.Controls.Add(this.Label24);
            this.tab_retencion.Controls.Add(this.Label18);
            this.tab_retencion.Controls.Add(this.Label19);
            this.tab_retencion.Controls.Add(this.Label20);
            this.tab_retencion.Controls.Add(this.Label21);
            this.tab_retencion.Controls.Add(this.txt_retiva20);
            this.tab_retencion.Controls.Add(this.txt_retiva10);
            this.tab_retencion.Controls.Add(this.cmd_ret_browse);
            this.tab_retencion.Controls.Add(this.cmd_ret_del);
            this.tab_retencion.Controls.Add(this.cmd_ret_add);
            this.tab_retencion.Controls.Add(this.txt_ret1_fecha);
            this.tab_retencion.Controls.Add(this.txt_ret1_autorizacion);
            this.tab_retencion.Controls.Add(this.txt_ret1_secuencial);
            this.tab_retencion.Controls.Add(this.txt_ret1_estab);
            this.tab_retencion.Controls.Add(this.txt_ret1_local);
            this.tab_retencion.Controls.Add(this.txt_retiva100);
            this.tab_retencion.Controls.Add(this.txt_retiva70);
            this.tab_retencion.Controls.Add(this.txt_retiva30);
            this.tab_retencion.Location = new System.Drawing.Point(4, 24);
            this.tab_retencion.Name = "tab_retencion";
            this.tab_retencion.Padding = new System.Windows.Forms.Padding(3);
            this.tab_retencion.Size = new System.Drawing.Size(657, 215);
            this.tab_retencion.TabIndex = 0;
            this.tab_retencion.Text = "Retención";
            // 
            // grid_retenciones
            // 
            this.grid_retenciones.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_retenciones.AllowEditing = false;
            this.grid_retenciones.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_retenciones.AutoClipboard = true;
            this.grid_retenciones.AutoGenerateColumns = false;
            this.grid_retenciones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_retenciones.ColumnInfo = resources.GetString("grid_retenciones.ColumnInfo");
            this.grid_retenciones.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_retenciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_retenciones.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_retenciones.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_retenciones.Location = new System.Drawing.Point(2, 3);
            this.grid_retenciones.Name = "grid_retenciones";
            this.grid_retenciones.Rows.Count = 1;
            this.grid_retenciones.Rows.DefaultSize = 20;
            this.grid_retenciones.Rows.MaxSize = 20;
            this.grid_retenciones.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_retenciones.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.grid_retenciones.Size = new System.Drawing.Size(652, 107);
            this.grid_retenciones.StyleInfo = resources.GetString("grid_retenciones.StyleInfo");
            this.grid_retenciones.TabIndex = 20;
            this.grid_retenciones.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_retenciones_BeforeSelChange);
            this.grid_retenciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_retenciones_KeyDown);
            // 
            // Label26
            // 
            this.Label26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label26.Location = new System.Drawing.Point(470, 161);
            this.Label26.Name = "Label26";
            this.Label26.Size = new System.Drawing.Size(92, 20);
            this.Label26.TabIndex = 371;
            this.Label26.Text = "Fecha emisión:";
            this.Label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label25
            // 
            this.Label25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label25.Location = new System.Drawing.Point(5, 185);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(92, 20);
            this.Label25.TabIndex = 370;
            this.Label25.Text = "Estb/Punt/Sec#";
            this.Label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_retiva50
            // 
            this.txt_retiva50.AcceptsEscape = false;
            this.txt_retiva50.AutoSize = false;
            this.txt_retiva50.BackColor = System.Drawing.Color.White;
            this.txt_retiva50.CustomFormat = "0.00";
            this.txt_retiva50.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva50.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva50.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva50.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva50.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva50.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_retiva50.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva50.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_retiva50.Location = new System.Drawing.Point(330, 136);
            this.txt_retiva50.Name = "txt_retiva50";
            this.txt_retiva50.NullText = "0";
            this.txt_retiva50.Size = new System.Drawing.Size(92, 20);
            this.txt_retiva50.TabIndex = 24;
            this.txt_retiva50.Tag = null;
            this.txt_retiva50.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_retiva50.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_retiva50.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_retiva50.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_retiva50.ValueChanged += new System.EventHandler(this.txt_retiva50_ValueChanged);
            this.txt_retiva50.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label22
            // 
            this.Label22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label22.Location = new System.Drawing.Point(233, 112);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(92, 20);
            this.Label22.TabIndex = 368;
            this.Label22.Text = "Ret. IVA 20%";
            this.Label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label23
            // 
            this.Label23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label23.Location = new System.Drawing.Point(233, 160);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(92, 20);
            this.Label23.TabIndex = 367;
            this.Label23.Text = "Ret. IVA 100%";
            this.Label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label24
            // 
            this.Label24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label24.Location = new System.Drawing.Point(233, 136);
            this.Label24.Name = "Label24";
            this.Label24.Size = new System.Drawing.Size(92, 20);
            this.Label24.TabIndex = 366;
            this.Label24.Text = "Ret. IVA 50%";
            this.Label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label18
            // 
            this.Label18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label18.Location = new System.Drawing.Point(5, 113);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(92, 20);
            this.Label18.TabIndex = 365;
            this.Label18.Text = "Ret. IVA 10%";
            this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label19
            // 
            this.Label19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label19.Location = new System.Drawing.Point(269, 185);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(71, 20);
            this.Label19.TabIndex = 364;
            this.Label19.Text = "Autorización:";
            this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label20
            // 
            this.Label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label20.Location = new System.Drawing.Point(5, 161);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(92, 20);
            this.Label20.TabIndex = 363;
            this.Label20.Text = "Ret. IVA 70%";
            this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label21
            // 
            this.Label21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label21.Location = new System.Drawing.Point(5, 137);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(92, 20);
            this.Label21.TabIndex = 362;
            this.Label21.Text = "Ret. IVA 30%";
            this.Label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_retiva20
            // 
            this.txt_retiva20.AcceptsEscape = false;
            this.txt_retiva20.AutoSize = false;
            this.txt_retiva20.BackColor = System.Drawing.Color.White;
            this.txt_retiva20.CustomFormat = "0.00";
            this.txt_retiva20.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva20.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva20.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva20.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva20.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva20.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_retiva20.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva20.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_retiva20.Location = new System.Drawing.Point(330, 112);
            this.txt_retiva20.Name = "txt_retiva20";
            this.txt_retiva20.NullText = "0";
            this.txt_retiva20.Size = new System.Drawing.Size(92, 20);
            this.txt_retiva20.TabIndex = 22;
            this.txt_retiva20.Tag = null;
            this.txt_retiva20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_retiva20.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_retiva20.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_retiva20.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_retiva20.ValueChanged += new System.EventHandler(this.txt_retiva20_ValueChanged);
            this.txt_retiva20.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_retiva10
            // 
            this.txt_retiva10.AcceptsEscape = false;
            this.txt_retiva10.AutoSize = false;
            this.txt_retiva10.BackColor = System.Drawing.Color.White;
            this.txt_retiva10.CustomFormat = "0.00";
            this.txt_retiva10.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva10.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva10.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva10.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva10.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva10.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_retiva10.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva10.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_retiva10.Location = new System.Drawing.Point(102, 113);
            this.txt_retiva10.Name = "txt_retiva10";
            this.txt_retiva10.NullText = "0";
            this.txt_retiva10.Size = new System.Drawing.Size(92, 20);
            this.txt_retiva10.TabIndex = 21;
            this.txt_retiva10.Tag = null;
            this.txt_retiva10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_retiva10.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_retiva10.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_retiva10.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_retiva10.ValueChanged += new System.EventHandler(this.txt_retiva10_ValueChanged);
            this.txt_retiva10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_ret_browse
            // 
            this.cmd_ret_browse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_ret_browse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_ret_browse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_ret_browse.Image = ((System.Drawing.Image)(null));
            this.cmd_ret_browse.ImageIcon = tormerix.SamIcon.search;
            this.cmd_ret_browse.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_ret_browse.Location = new System.Drawing.Point(536, 112);
            this.cmd_ret_browse.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_ret_browse.Name = "cmd_ret_browse";
            this.cmd_ret_browse.Size = new System.Drawing.Size(52, 22);
            this.cmd_ret_browse.TabIndex = 183;
            this.cmd_ret_browse.TabStop = false;
            this.cmd_ret_browse.Text = "F5";
            this.cmd_ret_browse.Click += new System.EventHandler(this.cmd_ret_browse_Click);
            // 
            // cmd_ret_del
            // 
            this.cmd_ret_del.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_ret_del.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_ret_del.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_ret_del.Image = ((System.Drawing.Image)(null));
            this.cmd_ret_del.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_ret_del.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_ret_del.Location = new System.Drawing.Point(589, 112);
            this.cmd_ret_del.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_ret_del.Name = "cmd_ret_del";
            this.cmd_ret_del.Size = new System.Drawing.Size(52, 22);
            this.cmd_ret_del.TabIndex = 182;
            this.cmd_ret_del.TabStop = false;
            this.cmd_ret_del.Text = "F3";
            this.cmd_ret_del.Click += new System.EventHandler(this.cmd_ret_del_Click);
            // 
            // cmd_ret_add
            // 
            this.cmd_ret_add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_ret_add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_ret_add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_ret_add.Image = ((System.Drawing.Image)(null));
            this.cmd_ret_add.ImageIcon = tormerix.SamIcon.add;
            this.cmd_ret_add.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_ret_add.Location = new System.Drawing.Point(483, 112);
            this.cmd_ret_add.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_ret_add.Name = "cmd_ret_add";
            this.cmd_ret_add.Size = new System.Drawing.Size(52, 22);
            this.cmd_ret_add.TabIndex = 181;
            this.cmd_ret_add.TabStop = false;
            this.cmd_ret_add.Text = "F4";
            this.cmd_ret_add.Click += new System.EventHandler(this.cmd_ret_add_Click);
            // 
            // txt_ret1_fecha
            // 
            this.txt_ret1_fecha.AcceptsEscape = false;
            this.txt_ret1_fecha.AutoSize = false;
            this.txt_ret1_fecha.Calendar.ClearText = "&Limpiar";
            this.txt_ret1_fecha.Calendar.DayNameLength = 1;
            this.txt_ret1_fecha.Calendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ret1_fecha.Calendar.TodayText = "&Hoy";
            this.txt_ret1_fecha.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.System;
            this.txt_ret1_fecha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ret1_fecha.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_ret1_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ret1_fecha.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_ret1_fecha.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ret1_fecha.EditMask = "##/##/####";
            this.txt_ret1_fecha.EmptyAsNull = true;
            this.txt_ret1_fecha.ExitOnLastChar = true;
            this.txt_ret1_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ret1_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_ret1_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ret1_fecha.Location = new System.Drawing.Point(566, 161);
            this.txt_ret1_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_ret1_fecha.Name = "txt_ret1_fecha";
            this.txt_ret1_fecha.NullText = "-";
            this.txt_ret1_fecha.Size = new System.Drawing.Size(85, 20);
            this.txt_ret1_fecha.TabIndex = 27;
            this.txt_ret1_fecha.Tag = null;
            this.txt_ret1_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ret1_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_ret1_fecha.VisualStyle = C1.Win.C1Input.VisualStyle.System;
            this.txt_ret1_fecha.ValueChanged += new System.EventHandler(this.txt_ret1_fecha_ValueChanged);
            this.txt_ret1_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_ret1_autorizacion
            // 
            this.txt_ret1_autorizacion.AcceptsEscape = false;
            this.txt_ret1_autorizacion.AutoSize = false;
            this.txt_ret1_autorizacion.BackColor = System.Drawing.Color.White;
            this.txt_ret1_autorizacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ret1_autorizacion.DateTimeInput = false;
            this.txt_ret1_autorizacion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ret1_autorizacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ret1_autorizacion.Location = new System.Drawing.Point(344, 185);
            this.txt_ret1_autorizacion.Margin = new System.Windows.Forms.Padding(1);
            this.txt_ret1_autorizacion.MaxLength = 49;
            this.txt_ret1_autorizacion.Name = "txt_ret1_autorizacion";
            this.txt_ret1_autorizacion.NumericInput = false;
            this.txt_ret1_autorizacion.Size = new System.Drawing.Size(308, 20);
            this.txt_ret1_autorizacion.TabIndex = 31;
            this.txt_ret1_autorizacion.Tag = null;
            this.txt_ret1_autorizacion.TextDetached = true;
            this.txt_ret1_autorizacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ret1_autorizacion.WordWrap = false;
            this.txt_ret1_autorizacion.ValueChanged += new System.EventHandler(this.txt_ret1_autorizacion_ValueChanged);
            this.txt_ret1_autorizacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_ret1_autorizacion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ret1_autorizacion_KeyPress);
            // 
            // txt_ret1_secuencial
            // 
            this.txt_ret1_secuencial.AcceptsEscape = false;
            this.txt_ret1_secuencial.AutoSize = false;
            this.txt_ret1_secuencial.BackColor = System.Drawing.Color.White;
            this.txt_ret1_secuencial.CustomFormat = "0";
            this.txt_ret1_secuencial.DisplayFormat.CustomFormat = "0";
            this.txt_ret1_secuencial.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret1_secuencial.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ret1_secuencial.EditFormat.CustomFormat = "#########";
            this.txt_ret1_secuencial.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret1_secuencial.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ret1_secuencial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ret1_secuencial.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret1_secuencial.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ret1_secuencial.Location = new System.Drawing.Point(164, 185);
            this.txt_ret1_secuencial.MaxLength = 9;
            this.txt_ret1_secuencial.Name = "txt_ret1_secuencial";
            this.txt_ret1_secuencial.NullText = "0";
            this.txt_ret1_secuencial.Size = new System.Drawing.Size(88, 20);
            this.txt_ret1_secuencial.TabIndex = 30;
            this.txt_ret1_secuencial.Tag = null;
            this.txt_ret1_secuencial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ret1_secuencial.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_ret1_secuencial.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ret1_secuencial.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_ret1_secuencial.ValueChanged += new System.EventHandler(this.txt_ret1_secuencial_ValueChanged);
            this.txt_ret1_secuencial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_ret1_estab
            // 
            this.txt_ret1_estab.AcceptsEscape = false;
            this.txt_ret1_estab.AutoSize = false;
            this.txt_ret1_estab.BackColor = System.Drawing.Color.White;
            this.txt_ret1_estab.CustomFormat = "0.00";
            this.txt_ret1_estab.DisplayFormat.CustomFormat = "000";
            this.txt_ret1_estab.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret1_estab.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ret1_estab.EditFormat.CustomFormat = "000";
            this.txt_ret1_estab.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret1_estab.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ret1_estab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ret1_estab.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret1_estab.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ret1_estab.Location = new System.Drawing.Point(102, 185);
            this.txt_ret1_estab.MaxLength = 3;
            this.txt_ret1_estab.Name = "txt_ret1_estab";
            this.txt_ret1_estab.NullText = "0";
            this.txt_ret1_estab.Size = new System.Drawing.Size(27, 20);
            this.txt_ret1_estab.TabIndex = 28;
            this.txt_ret1_estab.Tag = null;
            this.txt_ret1_estab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ret1_estab.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_ret1_estab.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ret1_estab.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_ret1_estab.ValueChanged += new System.EventHandler(this.txt_ret1_estab_ValueChanged);
            this.txt_ret1_estab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_ret1_local
            // 
            this.txt_ret1_local.AcceptsEscape = false;
            this.txt_ret1_local.AutoSize = false;
            this.txt_ret1_local.BackColor = System.Drawing.Color.White;
            this.txt_ret1_local.CustomFormat = "0.00";
            this.txt_ret1_local.DisplayFormat.CustomFormat = "000";
            this.txt_ret1_local.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret1_local.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ret1_local.EditFormat.CustomFormat = "000";
            this.txt_ret1_local.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret1_local.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ret1_local.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ret1_local.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret1_local.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ret1_local.Location = new System.Drawing.Point(133, 185);
            this.txt_ret1_local.MaxLength = 3;
            this.txt_ret1_local.Name = "txt_ret1_local";
            this.txt_ret1_local.NullText = "0";
            this.txt_ret1_local.Size = new System.Drawing.Size(28, 20);
            this.txt_ret1_local.TabIndex = 29;
            this.txt_ret1_local.Tag = null;
            this.txt_ret1_local.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ret1_local.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_ret1_local.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ret1_local.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_ret1_local.ValueChanged += new System.EventHandler(this.txt_ret1_local_ValueChanged);
            this.txt_ret1_local.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_retiva100
            // 
            this.txt_retiva100.AcceptsEscape = false;
            this.txt_retiva100.AutoSize = false;
            this.txt_retiva100.BackColor = System.Drawing.Color.White;
            this.txt_retiva100.CustomFormat = "0.00";
            this.txt_retiva100.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva100.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva100.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva100.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva100.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva100.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_retiva100.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva100.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_retiva100.Location = new System.Drawing.Point(330, 160);
            this.txt_retiva100.Name = "txt_retiva100";
            this.txt_retiva100.NullText = "0";
            this.txt_retiva100.Size = new System.Drawing.Size(92, 20);
            this.txt_retiva100.TabIndex = 26;
            this.txt_retiva100.Tag = null;
            this.txt_retiva100.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_retiva100.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_retiva100.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_retiva100.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_retiva100.ValueChanged += new System.EventHandler(this.txt_retiva100_ValueChanged);
            this.txt_retiva100.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_retiva70
            // 
            this.txt_retiva70.AcceptsEscape = false;
            this.txt_retiva70.AutoSize = false;
            this.txt_retiva70.BackColor = System.Drawing.Color.White;
            this.txt_retiva70.CustomFormat = "0.00";
            this.txt_retiva70.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva70.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva70.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva70.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva70.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva70.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_retiva70.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva70.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_retiva70.Location = new System.Drawing.Point(102, 161);
            this.txt_retiva70.Name = "txt_retiva70";
            this.txt_retiva70.NullText = "0";
            this.txt_retiva70.Size = new System.Drawing.Size(92, 20);
            this.txt_retiva70.TabIndex = 25;
            this.txt_retiva70.Tag = null;
            this.txt_retiva70.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_retiva70.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_retiva70.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_retiva70.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_retiva70.ValueChanged += new System.EventHandler(this.txt_retiva70_ValueChanged);
            this.txt_retiva70.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_retiva30
            // 
            this.txt_retiva30.AcceptsEscape = false;
            this.txt_retiva30.AutoSize = false;
            this.txt_retiva30.BackColor = System.Drawing.Color.White;
            this.txt_retiva30.CustomFormat = "0.00";
            this.txt_retiva30.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva30.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva30.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva30.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva30.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva30.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_retiva30.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva30.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_retiva30.Location = new System.Drawing.Point(102, 137);
            this.txt_retiva30.Name = "txt_retiva30";
            this.txt_retiva30.NullText = "0";
            this.txt_retiva30.Size = new System.Drawing.Size(92, 20);
            this.txt_retiva30.TabIndex = 23;
            this.txt_retiva30.Tag = null;
            this.txt_retiva30.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_retiva30.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_retiva30.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_retiva30.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_retiva30.ValueChanged += new System.EventHandler(this.txt_retiva30_ValueChanged);
            this.txt_retiva30.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // tab_formapago
            // 
            this.tab_formapago.BackColor = System.Drawing.SystemColors.Control;
            this.tab_formapago.Controls.Add(this.label37);
            this.tab_formapago.Controls.Add(this.txt_pago_denomregfisc);
            this.tab_formapago.Controls.Add(this.label36);
            this.tab_formapago.Controls.Add(this.combo_pago_paisefecparfis);
            this.tab_formapago.Controls.Add(this.label9);
            this.tab_formapago.Controls.Add(this.combo_pago_tipregfisext);
            this.tab_formapago.Controls.Add(this.switch_pago_extsujretnorleg);
            this.tab_formapago.Controls.Add(this.switch_pago_aplicconvdobtrib);
            this.tab_formapago.Controls.Add(this.Label31);
            this.tab_formapago.Controls.Add(this.Label32);
            this.tab_formapago.Controls.Add(this.combo_fpago2);
            this.tab_formapago.Controls.Add(this.combo_fpago1);
            this.tab_formapago.Controls.Add(this.Label27);
            this.tab_formapago.Controls.Add(this.Label28);
            this.tab_formapago.Controls.Add(this.Label29);
            this.tab_formapago.Controls.Add(this.Label30);
            this.tab_formapago.Controls.Add(this.combo_pago_paisefecreggen);
            this.tab_formapago.Controls.Add(this.combo_pago_locext);
            this.tab_formapago.Location = new System.Drawing.Point(4, 24);
            this.tab_formapago.Name = "tab_formapago";
            this.tab_formapago.Padding = new System.Windows.Forms.Padding(3);
            this.tab_formapago.Size = new System.Drawing.Size(657, 215);
            this.tab_formapago.TabIndex = 1;
            this.tab_formapago.Text = "Forma de pago";
            // 
            // label37
            // 
            this.label37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(4, 102);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(179, 20);
            this.label37.TabIndex = 468;
            this.label37.Text = "Denominación del regimen fiscal:";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_pago_denomregfisc
            // 
            this.txt_pago_denomregfisc.AcceptsEscape = false;
            this.txt_pago_denomregfisc.AutoSize = false;
            this.txt_pago_denomregfisc.BackColor = System.Drawing.Color.White;
            this.txt_pago_denomregfisc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_pago_denomregfisc.DateTimeInput = false;
            this.txt_pago_denomregfisc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_pago_denomregfisc.Enabled = false;
            this.txt_pago_denomregfisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_pago_denomregfisc.Location = new System.Drawing.Point(190, 102);
            this.txt_pago_denomregfisc.Margin = new System.Windows.Forms.Padding(1);
            this.txt_pago_denomregfisc.MaxLength = 100;
            this.txt_pago_denomregfisc.Name = "txt_pago_denomregfisc";
            this.txt_pago_denomregfisc.NumericInput = false;
            this.txt_pago_denomregfisc.Size = new System.Drawing.Size(461, 20);
            this.txt_pago_denomregfisc.TabIndex = 24;
            this.txt_pago_denomregfisc.Tag = null;
            this.txt_pago_denomregfisc.TextDetached = true;
            this.txt_pago_denomregfisc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_pago_denomregfisc.WordWrap = false;
            // 
            // label36
            // 
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(4, 79);
            this.label36.Margin = new System.Windows.Forms.Padding(2);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(179, 20);
            this.label36.TabIndex = 364;
            this.label36.Text = "País efectuó pago paraiso fiscal:";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_pago_paisefecparfis
            // 
            this.combo_pago_paisefecparfis.AllowColMove = false;
            this.combo_pago_paisefecparfis.AllowSort = false;
            this.combo_pago_paisefecparfis.AutoCompletion = true;
            this.combo_pago_paisefecparfis.AutoDropDown = true;
            this.combo_pago_paisefecparfis.AutoSize = false;
            this.combo_pago_paisefecparfis.Caption = "";
            this.combo_pago_paisefecparfis.CaptionHeight = 17;
            this.combo_pago_paisefecparfis.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_pago_paisefecparfis.ColumnCaptionHeight = 17;
            this.combo_pago_paisefecparfis.ColumnFooterHeight = 17;
            this.combo_pago_paisefecparfis.ColumnHeaders = false;
            this.combo_pago_paisefecparfis.ContentHeight = 14;
            this.combo_pago_paisefecparfis.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_pago_paisefecparfis.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_pago_paisefecparfis.Enabled = false;
            this.combo_pago_paisefecparfis.ExtendRightColumn = true;
            this.combo_pago_paisefecparfis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_pago_paisefecparfis.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_pago_paisefecparfis.Images"))));
            this.combo_pago_paisefecparfis.Location = new System.Drawing.Point(190, 79);
            this.combo_pago_paisefecparfis.Margin = new System.Windows.Forms.Padding(2);
            this.combo_pago_paisefecparfis.MatchEntryTimeout = 2000L;
            this.combo_pago_paisefecparfis.MaxDropDownItems = ((short)(10));
            this.combo_pago_paisefecparfis.MaxLength = 32767;
            this.combo_pago_paisefecparfis.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_pago_paisefecparfis.Name = "combo_pago_paisefecparfis";
            this.combo_pago_paisefecparfis.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_pago_paisefecparfis.Size = new System.Drawing.Size(341, 20);
            this.combo_pago_paisefecparfis.SuperBack = true;
            this.combo_pago_paisefecparfis.TabIndex = 23;
            this.combo_pago_paisefecparfis.PropBag = resources.GetString("combo_pago_paisefecparfis.PropBag");
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(4, 30);
            this.label9.Margin = new System.Windows.Forms.Padding(2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(179, 20);
            this.label9.TabIndex = 362;
            this.label9.Text = "Tipo regimen fiscal exterior:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_pago_tipregfisext
            // 
            this.combo_pago_tipregfisext.AllowColMove = false;
            this.combo_pago_tipregfisext.AllowSort = false;
            this.combo_pago_tipregfisext.AutoCompletion = true;
            this.combo_pago_tipregfisext.AutoDropDown = true;
            this.combo_pago_tipregfisext.AutoSize = false;
            this.combo_pago_tipregfisext.Caption = "";
            this.combo_pago_tipregfisext.CaptionHeight = 17;
            this.combo_pago_tipregfisext.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_pago_tipregfisext.ColumnCaptionHeight = 17;
            this.combo_pago_tipregfisext.ColumnFooterHeight = 17;
            this.combo_pago_tipregfisext.ColumnHeaders = false;
            this.combo_pago_tipregfisext.ContentHeight = 14;
            this.combo_pago_tipregfisext.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_pago_tipregfisext.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_pago_tipregfisext.Enabled = false;
            this.combo_pago_tipregfisext.ExtendRightColumn = true;
            this.combo_pago_tipregfisext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_pago_tipregfisext.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_pago_tipregfisext.Images"))));
            this.combo_pago_tipregfisext.Location = new System.Drawing.Point(190, 30);
            this.combo_pago_tipregfisext.Margin = new System.Windows.Forms.Padding(2);
            this.combo_pago_tipregfisext.MatchEntryTimeout = 2000L;
            this.combo_pago_tipregfisext.MaxDropDownItems = ((short)(10));
            this.combo_pago_tipregfisext.MaxLength = 32767;
            this.combo_pago_tipregfisext.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_pago_tipregfisext.Name = "combo_pago_tipregfisext";
            this.combo_pago_tipregfisext.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_pago_tipregfisext.Size = new System.Drawing.Size(164, 20);
            this.combo_pago_tipregfisext.SuperBack = true;
            this.combo_pago_tipregfisext.TabIndex = 21;
            this.combo_pago_tipregfisext.RowChange += new System.EventHandler(this.combo_pago_tipregfisext_RowChange);
            this.combo_pago_tipregfisext.PropBag = resources.GetString("combo_pago_tipregfisext.PropBag");
            // 
            // switch_pago_extsujretnorleg
            // 
            this.switch_pago_extsujretnorleg.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.switch_pago_extsujretnorleg.Enabled = false;
            this.switch_pago_extsujretnorleg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_pago_extsujretnorleg.Location = new System.Drawing.Point(492, 125);
            this.switch_pago_extsujretnorleg.Margin = new System.Windows.Forms.Padding(2);
            this.switch_pago_extsujretnorleg.MinimumSize = new System.Drawing.Size(40, 22);
            this.switch_pago_extsujretnorleg.Name = "switch_pago_extsujretnorleg";
            this.switch_pago_extsujretnorleg.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_pago_extsujretnorleg.Size = new System.Drawing.Size(52, 22);
            this.switch_pago_extsujretnorleg.TabIndex = 27;
            this.switch_pago_extsujretnorleg.TextOff = "NO";
            this.switch_pago_extsujretnorleg.TextOn = "SI";
            this.switch_pago_extsujretnorleg.UseVisualStyleBackColor = false;
            // 
            // switch_pago_aplicconvdobtrib
            // 
            this.switch_pago_aplicconvdobtrib.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.switch_pago_aplicconvdobtrib.Enabled = false;
            this.switch_pago_aplicconvdobtrib.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_pago_aplicconvdobtrib.Location = new System.Drawing.Point(191, 126);
            this.switch_pago_aplicconvdobtrib.Margin = new System.Windows.Forms.Padding(2);
            this.switch_pago_aplicconvdobtrib.MinimumSize = new System.Drawing.Size(40, 22);
            this.switch_pago_aplicconvdobtrib.Name = "switch_pago_aplicconvdobtrib";
            this.switch_pago_aplicconvdobtrib.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_pago_aplicconvdobtrib.Size = new System.Drawing.Size(52, 22);
            this.switch_pago_aplicconvdobtrib.TabIndex = 25;
            this.switch_pago_aplicconvdobtrib.TextOff = "NO";
            this.switch_pago_aplicconvdobtrib.TextOn = "SI";
            this.switch_pago_aplicconvdobtrib.UseVisualStyleBackColor = false;
            // 
            // Label31
            // 
            this.Label31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label31.Location = new System.Drawing.Point(4, 187);
            this.Label31.Margin = new System.Windows.Forms.Padding(2);
            this.Label31.Name = "Label31";
            this.Label31.Size = new System.Drawing.Size(110, 20);
            this.Label31.TabIndex = 360;
            this.Label31.Text = "Forma pago #2:";
            this.Label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label32
            // 
            this.Label32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label32.Location = new System.Drawing.Point(4, 163);
            this.Label32.Margin = new System.Windows.Forms.Padding(2);
            this.Label32.Name = "Label32";
            this.Label32.Size = new System.Drawing.Size(110, 20);
            this.Label32.TabIndex = 359;
            this.Label32.Text = "Forma pago #1:";
            this.Label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_fpago2
            // 
            this.combo_fpago2.AllowColMove = false;
            this.combo_fpago2.AllowSort = false;
            this.combo_fpago2.AutoCompletion = true;
            this.combo_fpago2.AutoDropDown = true;
            this.combo_fpago2.AutoSize = false;
            this.combo_fpago2.Caption = "";
            this.combo_fpago2.CaptionHeight = 17;
            this.combo_fpago2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_fpago2.ColumnCaptionHeight = 17;
            this.combo_fpago2.ColumnFooterHeight = 17;
            this.combo_fpago2.ColumnHeaders = false;
            this.combo_fpago2.ContentHeight = 14;
            this.combo_fpago2.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_fpago2.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_fpago2.ExtendRightColumn = true;
            this.combo_fpago2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_fpago2.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_fpago2.Images"))));
            this.combo_fpago2.LimitToList = true;
            this.combo_fpago2.Location = new System.Drawing.Point(118, 187);
            this.combo_fpago2.Margin = new System.Windows.Forms.Padding(2);
            this.combo_fpago2.MatchEntryTimeout = 2000L;
            this.combo_fpago2.MaxDropDownItems = ((short)(10));
            this.combo_fpago2.MaxLength = 32767;
            this.combo_fpago2.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_fpago2.Name = "combo_fpago2";
            this.combo_fpago2.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_fpago2.Size = new System.Drawing.Size(383, 20);
            this.combo_fpago2.SuperBack = true;
            this.combo_fpago2.TabIndex = 29;
            this.combo_fpago2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_fpago2.PropBag = resources.GetString("combo_fpago2.PropBag");
            // 
            // combo_fpago1
            // 
            this.combo_fpago1.AllowColMove = false;
            this.combo_fpago1.AllowSort = false;
            this.combo_fpago1.AutoCompletion = true;
            this.combo_fpago1.AutoSize = false;
            this.combo_fpago1.Caption = "";
            this.combo_fpago1.CaptionHeight = 17;
            this.combo_fpago1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_fpago1.ColumnCaptionHeight = 17;
            this.combo_fpago1.ColumnFooterHeight = 17;
            this.combo_fpago1.ColumnHeaders = false;
            this.combo_fpago1.ContentHeight = 14;
            this.combo_fpago1.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_fpago1.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_fpago1.ExtendRightColumn = true;
            this.combo_fpago1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_fpago1.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_fpago1.Images"))));
            this.combo_fpago1.LimitToList = true;
            this.combo_fpago1.Location = new System.Drawing.Point(118, 163);
            this.combo_fpago1.Margin = new System.Windows.Forms.Padding(2);
            this.combo_fpago1.MatchEntryTimeout = 2000L;
            this.combo_fpago1.MaxDropDownItems = ((short)(10));
            this.combo_fpago1.MaxLength = 32767;
            this.combo_fpago1.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_fpago1.Name = "combo_fpago1";
            this.combo_fpago1.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_fpago1.Size = new System.Drawing.Size(383, 20);
            this.combo_fpago1.SuperBack = true;
            this.combo_fpago1.TabIndex = 28;
            this.combo_fpago1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_fpago1.PropBag = resources.GetString("combo_fpago1.PropBag");
            // 
            // Label27
            // 
            this.Label27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label27.Location = new System.Drawing.Point(321, 126);
            this.Label27.Margin = new System.Windows.Forms.Padding(2);
            this.Label27.Name = "Label27";
            this.Label27.Size = new System.Drawing.Size(165, 20);
            this.Label27.TabIndex = 356;
            this.Label27.Text = "Pago exterior sujeto a retención:";
            this.Label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label28
            // 
            this.Label28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label28.Location = new System.Drawing.Point(5, 126);
            this.Label28.Margin = new System.Windows.Forms.Padding(2);
            this.Label28.Name = "Label28";
            this.Label28.Size = new System.Drawing.Size(179, 20);
            this.Label28.TabIndex = 355;
            this.Label28.Text = "Aplica conv.doble tributación";
            this.Label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label29
            // 
            this.Label29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label29.Location = new System.Drawing.Point(4, 54);
            this.Label29.Margin = new System.Windows.Forms.Padding(2);
            this.Label29.Name = "Label29";
            this.Label29.Size = new System.Drawing.Size(179, 20);
            this.Label29.TabIndex = 354;
            this.Label29.Text = "País efectuó pago (Incl. general):";
            this.Label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label30
            // 
            this.Label30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label30.Location = new System.Drawing.Point(4, 6);
            this.Label30.Margin = new System.Windows.Forms.Padding(2);
            this.Label30.Name = "Label30";
            this.Label30.Size = new System.Drawing.Size(179, 20);
            this.Label30.TabIndex = 353;
            this.Label30.Text = "Pago residente/no residente:";
            this.Label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_pago_paisefecreggen
            // 
            this.combo_pago_paisefecreggen.AllowColMove = false;
            this.combo_pago_paisefecreggen.AllowSort = false;
            this.combo_pago_paisefecreggen.AutoCompletion = true;
            this.combo_pago_paisefecreggen.AutoDropDown = true;
            this.combo_pago_paisefecreggen.AutoSize = false;
            this.combo_pago_paisefecreggen.Caption = "";
            this.combo_pago_paisefecreggen.CaptionHeight = 17;
            this.combo_pago_paisefecreggen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_pago_paisefecreggen.ColumnCaptionHeight = 17;
            this.combo_pago_paisefecreggen.ColumnFooterHeight = 17;
            this.combo_pago_paisefecreggen.ColumnHeaders = false;
            this.combo_pago_paisefecreggen.ContentHeight = 14;
            this.combo_pago_paisefecreggen.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_pago_paisefecreggen.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_pago_paisefecreggen.ExtendRightColumn = true;
            this.combo_pago_paisefecreggen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_pago_paisefecreggen.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_pago_paisefecreggen.Images"))));
            this.combo_pago_paisefecreggen.Location = new System.Drawing.Point(190, 54);
            this.combo_pago_paisefecreggen.Margin = new System.Windows.Forms.Padding(2);
            this.combo_pago_paisefecreggen.MatchEntryTimeout = 2000L;
            this.combo_pago_paisefecreggen.MaxDropDownItems = ((short)(10));
            this.combo_pago_paisefecreggen.MaxLength = 32767;
            this.combo_pago_paisefecreggen.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_pago_paisefecreggen.Name = "combo_pago_paisefecreggen";
            this.combo_pago_paisefecreggen.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_pago_paisefecreggen.Size = new System.Drawing.Size(341, 20);
            this.combo_pago_paisefecreggen.SuperBack = true;
            this.combo_pago_paisefecreggen.TabIndex = 22;
            this.combo_pago_paisefecreggen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_pago_paisefecreggen.PropBag = resources.GetString("combo_pago_paisefecreggen.PropBag");
            // 
            // combo_pago_locext
            // 
            this.combo_pago_locext.AllowColMove = false;
            this.combo_pago_locext.AllowSort = false;
            this.combo_pago_locext.AutoCompletion = true;
            this.combo_pago_locext.AutoDropDown = true;
            this.combo_pago_locext.AutoSize = false;
            this.combo_pago_locext.Caption = "";
            this.combo_pago_locext.CaptionHeight = 17;
            this.combo_pago_locext.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_pago_locext.ColumnCaptionHeight = 17;
            this.combo_pago_locext.ColumnFooterHeight = 17;
            this.combo_pago_locext.ColumnHeaders = false;
            this.combo_pago_locext.ContentHeight = 14;
            this.combo_pago_locext.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_pago_locext.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_pago_locext.ExtendRightColumn = true;
            this.combo_pago_locext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_pago_locext.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_pago_locext.Images"))));
            this.combo_pago_locext.Location = new System.Drawing.Point(190, 6);
            this.combo_pago_locext.Margin = new System.Windows.Forms.Padding(2);
            this.combo_pago_locext.MatchEntryTimeout = 2000L;
            this.combo_pago_locext.MaxDropDownItems = ((short)(10));
            this.combo_pago_locext.MaxLength = 32767;
            this.combo_pago_locext.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_pago_locext.Name = "combo_pago_locext";
            this.combo_pago_locext.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_pago_locext.Size = new System.Drawing.Size(164, 20);
            this.combo_pago_locext.SuperBack = true;
            this.combo_pago_locext.TabIndex = 20;
            this.combo_pago_locext.RowChange += new System.EventHandler(this.combo_pago_locext_RowChange);
            this.combo_pago_locext.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_pago_locext.PropBag = resources.GetString("combo_pago_locext.PropBag");
            // 
            // tab_complemento
            // 
            this.tab_complemento.BackColor = System.Drawing.SystemColors.Control;
            this.tab_complemento.Controls.Add(this.Label33);
            this.tab_complemento.Controls.Add(this.Label34);
            this.tab_complemento.Controls.Add(this.Label35);
            this.tab_complemento.Controls.Add(this.txt_doc_mod_auth);
            this.tab_complemento.Controls.Add(this.txt_doc_mod_sec);
            this.tab_complemento.Controls.Add(this.txt_doc_mod_ptoemi);
            this.tab_complemento.Controls.Add(this.txt_doc_mod_estab);
            this.tab_complemento.Controls.Add(this.combo_doc_mod_comp);
            this.tab_complemento.Location = new System.Drawing.Point(4, 24);
            this.tab_complemento.Name = "tab_complemento";
            this.tab_complemento.Size = new System.Drawing.Size(657, 215);
            this.tab_complemento.TabIndex = 2;
            this.tab_complemento.Text = "Complemento";
            // 
            // Label33
            // 
            this.Label33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label33.Location = new System.Drawing.Point(6, 54);
            this.Label33.Name = "Label33";
            this.Label33.Size = new System.Drawing.Size(102, 20);
            this.Label33.TabIndex = 349;
            this.Label33.Text = "Autorización:";
            this.Label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label34
            // 
            this.Label34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label34.Location = new System.Drawing.Point(6, 6);
            this.Label34.Name = "Label34";
            this.Label34.Size = new System.Drawing.Size(102, 20);
            this.Label34.TabIndex = 348;
            this.Label34.Text = "Comprob.modifica:";
            this.Label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label35
            // 
            this.Label35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label35.Location = new System.Drawing.Point(6, 30);
            this.Label35.Name = "Label35";
            this.Label35.Size = new System.Drawing.Size(102, 20);
            this.Label35.TabIndex = 347;
            this.Label35.Text = "Estab/Punt/Sec#:";
            this.Label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_doc_mod_auth
            // 
            this.txt_doc_mod_auth.AcceptsEscape = false;
            this.txt_doc_mod_auth.AutoSize = false;
            this.txt_doc_mod_auth.BackColor = System.Drawing.Color.White;
            this.txt_doc_mod_auth.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_doc_mod_auth.DateTimeInput = false;
            this.txt_doc_mod_auth.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_doc_mod_auth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_mod_auth.Location = new System.Drawing.Point(113, 54);
            this.txt_doc_mod_auth.Margin = new System.Windows.Forms.Padding(1);
            this.txt_doc_mod_auth.MaxLength = 49;
            this.txt_doc_mod_auth.Name = "txt_doc_mod_auth";
            this.txt_doc_mod_auth.NumericInput = false;
            this.txt_doc_mod_auth.Size = new System.Drawing.Size(363, 20);
            this.txt_doc_mod_auth.TabIndex = 24;
            this.txt_doc_mod_auth.Tag = null;
            this.txt_doc_mod_auth.TextDetached = true;
            this.txt_doc_mod_auth.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_mod_auth.WordWrap = false;
            this.txt_doc_mod_auth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_doc_mod_auth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_doc_mod_auth_KeyPress);
            // 
            // txt_doc_mod_sec
            // 
            this.txt_doc_mod_sec.AcceptsEscape = false;
            this.txt_doc_mod_sec.AutoSize = false;
            this.txt_doc_mod_sec.BackColor = System.Drawing.Color.White;
            this.txt_doc_mod_sec.CustomFormat = "0";
            this.txt_doc_mod_sec.DisplayFormat.CustomFormat = "0";
            this.txt_doc_mod_sec.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_mod_sec.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_mod_sec.EditFormat.CustomFormat = "########0";
            this.txt_doc_mod_sec.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_mod_sec.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_mod_sec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_mod_sec.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_mod_sec.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_doc_mod_sec.Location = new System.Drawing.Point(175, 30);
            this.txt_doc_mod_sec.MaxLength = 9;
            this.txt_doc_mod_sec.Name = "txt_doc_mod_sec";
            this.txt_doc_mod_sec.NullText = "0";
            this.txt_doc_mod_sec.Size = new System.Drawing.Size(88, 20);
            this.txt_doc_mod_sec.TabIndex = 23;
            this.txt_doc_mod_sec.Tag = null;
            this.txt_doc_mod_sec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_doc_mod_sec.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_doc_mod_sec.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_mod_sec.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_doc_mod_sec.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_doc_mod_ptoemi
            // 
            this.txt_doc_mod_ptoemi.AcceptsEscape = false;
            this.txt_doc_mod_ptoemi.AutoSize = false;
            this.txt_doc_mod_ptoemi.BackColor = System.Drawing.Color.White;
            this.txt_doc_mod_ptoemi.CustomFormat = "0.00";
            this.txt_doc_mod_ptoemi.DisplayFormat.CustomFormat = "000";
            this.txt_doc_mod_ptoemi.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_mod_ptoemi.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_mod_ptoemi.EditFormat.CustomFormat = "000";
            this.txt_doc_mod_ptoemi.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_mod_ptoemi.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_mod_ptoemi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_mod_ptoemi.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_mod_ptoemi.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_doc_mod_ptoemi.Location = new System.Drawing.Point(144, 30);
            this.txt_doc_mod_ptoemi.MaxLength = 3;
            this.txt_doc_mod_ptoemi.Name = "txt_doc_mod_ptoemi";
            this.txt_doc_mod_ptoemi.NullText = "0";
            this.txt_doc_mod_ptoemi.Size = new System.Drawing.Size(27, 20);
            this.txt_doc_mod_ptoemi.TabIndex = 22;
            this.txt_doc_mod_ptoemi.Tag = null;
            this.txt_doc_mod_ptoemi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_doc_mod_ptoemi.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_doc_mod_ptoemi.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_mod_ptoemi.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_doc_mod_ptoemi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_doc_mod_estab
            // 
            this.txt_doc_mod_estab.AcceptsEscape = false;
            this.txt_doc_mod_estab.AutoSize = false;
            this.txt_doc_mod_estab.BackColor = System.Drawing.Color.White;
            this.txt_doc_mod_estab.CustomFormat = "0.00";
            this.txt_doc_mod_estab.DisplayFormat.CustomFormat = "000";
            this.txt_doc_mod_estab.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_mod_estab.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_mod_estab.EditFormat.CustomFormat = "000";
            this.txt_doc_mod_estab.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_mod_estab.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_mod_estab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_mod_estab.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_mod_estab.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_doc_mod_estab.Location = new System.Drawing.Point(113, 30);
            this.txt_doc_mod_estab.MaxLength = 3;
            this.txt_doc_mod_estab.Name = "txt_doc_mod_estab";
            this.txt_doc_mod_estab.NullText = "0";
            this.txt_doc_mod_estab.Size = new System.Drawing.Size(27, 20);
            this.txt_doc_mod_estab.TabIndex = 21;
            this.txt_doc_mod_estab.Tag = null;
            this.txt_doc_mod_estab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_doc_mod_estab.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_doc_mod_estab.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_mod_estab.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_doc_mod_estab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // combo_doc_mod_comp
            // 
            this.combo_doc_mod_comp.AllowColMove = false;
            this.combo_doc_mod_comp.AllowSort = false;
            this.combo_doc_mod_comp.AutoCompletion = true;
            this.combo_doc_mod_comp.AutoDropDown = true;
            this.combo_doc_mod_comp.AutoSize = false;
            this.combo_doc_mod_comp.Caption = "";
            this.combo_doc_mod_comp.CaptionHeight = 17;
            this.combo_doc_mod_comp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_doc_mod_comp.ColumnCaptionHeight = 17;
            this.combo_doc_mod_comp.ColumnFooterHeight = 17;
            this.combo_doc_mod_comp.ColumnHeaders = false;
            this.combo_doc_mod_comp.ContentHeight = 14;
            this.combo_doc_mod_comp.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_doc_mod_comp.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_doc_mod_comp.ExtendRightColumn = true;
            this.combo_doc_mod_comp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_doc_mod_comp.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_doc_mod_comp.Images"))));
            this.combo_doc_mod_comp.Location = new System.Drawing.Point(113, 6);
            this.combo_doc_mod_comp.MatchEntryTimeout = 2000L;
            this.combo_doc_mod_comp.MaxDropDownItems = ((short)(10));
            this.combo_doc_mod_comp.MaxLength = 32767;
            this.combo_doc_mod_comp.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_doc_mod_comp.Name = "combo_doc_mod_comp";
            this.combo_doc_mod_comp.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_doc_mod_comp.Size = new System.Drawing.Size(527, 20);
            this.combo_doc_mod_comp.SuperBack = true;
            this.combo_doc_mod_comp.TabIndex = 20;
            this.combo_doc_mod_comp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_doc_mod_comp.PropBag = resources.GetString("combo_doc_mod_comp.PropBag");
            // 
            // tab_reembolsos
            // 
            this.tab_reembolsos.BackColor = System.Drawing.SystemColors.Control;
            this.tab_reembolsos.Controls.Add(this.grid_reembolsos);
            this.tab_reembolsos.Controls.Add(this.cmd_reembolsos_browse);
            this.tab_reembolsos.Controls.Add(this.cmd_reembolsos_del);
            this.tab_reembolsos.Controls.Add(this.cmd_reembolsos_add);
            this.tab_reembolsos.Location = new System.Drawing.Point(4, 24);
            this.tab_reembolsos.Name = "tab_reembolsos";
            this.tab_reembolsos.Size = new System.Drawing.Size(657, 215);
            this.tab_reembolsos.TabIndex = 3;
            this.tab_reembolsos.Text = "Reembolsos";
            // 
            // grid_reembolsos
            // 
            this.grid_reembolsos.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_reembolsos.AllowEditing = false;
            this.grid_reembolsos.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_reembolsos.AutoGenerateColumns = false;
            this.grid_reembolsos.BackColor = System.Drawing.Color.White;
            this.grid_reembolsos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_reembolsos.ColumnInfo = resources.GetString("grid_reembolsos.ColumnInfo");
            this.grid_reembolsos.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_reembolsos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_reembolsos.ForeColor = System.Drawing.Color.Black;
            this.grid_reembolsos.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_reembolsos.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_reembolsos.Location = new System.Drawing.Point(4, 4);
            this.grid_reembolsos.Name = "grid_reembolsos";
            this.grid_reembolsos.Rows.Count = 1;
            this.grid_reembolsos.Rows.DefaultSize = 20;
            this.grid_reembolsos.Rows.MaxSize = 20;
            this.grid_reembolsos.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_reembolsos.Size = new System.Drawing.Size(648, 177);
            this.grid_reembolsos.StyleInfo = resources.GetString("grid_reembolsos.StyleInfo");
            this.grid_reembolsos.TabIndex = 20;
            this.grid_reembolsos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_reembolsos_KeyDown);
            // 
            // cmd_reembolsos_browse
            // 
            this.cmd_reembolsos_browse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_reembolsos_browse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_reembolsos_browse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_reembolsos_browse.Image = ((System.Drawing.Image)(resources.GetObject("cmd_reembolsos_browse.Image")));
            this.cmd_reembolsos_browse.ImageIcon = tormerix.SamIcon.search;
            this.cmd_reembolsos_browse.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_reembolsos_browse.Location = new System.Drawing.Point(536, 186);
            this.cmd_reembolsos_browse.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_reembolsos_browse.Name = "cmd_reembolsos_browse";
            this.cmd_reembolsos_browse.Size = new System.Drawing.Size(52, 22);
            this.cmd_reembolsos_browse.TabIndex = 186;
            this.cmd_reembolsos_browse.TabStop = false;
            this.cmd_reembolsos_browse.Text = "F5";
            this.cmd_reembolsos_browse.Click += new System.EventHandler(this.cmd_reembolsos_browse_Click);
            // 
            // cmd_reembolsos_del
            // 
            this.cmd_reembolsos_del.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_reembolsos_del.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_reembolsos_del.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_reembolsos_del.Image = ((System.Drawing.Image)(null));
            this.cmd_reembolsos_del.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_reembolsos_del.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_reembolsos_del.Location = new System.Drawing.Point(591, 186);
            this.cmd_reembolsos_del.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_reembolsos_del.Name = "cmd_reembolsos_del";
            this.cmd_reembolsos_del.Size = new System.Drawing.Size(52, 22);
            this.cmd_reembolsos_del.TabIndex = 184;
            this.cmd_reembolsos_del.TabStop = false;
            this.cmd_reembolsos_del.Text = "F3";
            this.cmd_reembolsos_del.Click += new System.EventHandler(this.cmd_reembolsos_del_Click);
            // 
            // cmd_reembolsos_add
            // 
            this.cmd_reembolsos_add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_reembolsos_add.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_reembolsos_add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_reembolsos_add.Image = ((System.Drawing.Image)(resources.GetObject("cmd_reembolsos_add.Image")));
            this.cmd_reembolsos_add.ImageIcon = tormerix.SamIcon.add;
            this.cmd_reembolsos_add.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_reembolsos_add.Location = new System.Drawing.Point(481, 186);
            this.cmd_reembolsos_add.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_reembolsos_add.Name = "cmd_reembolsos_add";
            this.cmd_reembolsos_add.Size = new System.Drawing.Size(52, 22);
            this.cmd_reembolsos_add.TabIndex = 183;
            this.cmd_reembolsos_add.TabStop = false;
            this.cmd_reembolsos_add.Text = "F4";
            this.cmd_reembolsos_add.Click += new System.EventHandler(this.cmd_reembolsos_add_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Image = ((System.Drawing.Image)(null));
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(177, 472);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "Ctrl+G";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 32;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = ((System.Drawing.Image)(null));
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(369, 472);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 33;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // sri_trans_compras_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 509);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.Label17);
            this.Controls.Add(this.txt_id);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label16);
            this.Controls.Add(this.Label15);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.label_tipoprov);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_identificacion);
            this.Controls.Add(this.txt_fechaemision);
            this.Controls.Add(this.txt_fecharegistro);
            this.Controls.Add(this.txt_montoice);
            this.Controls.Add(this.txt_montoiva);
            this.Controls.Add(this.txt_baseimpgrav);
            this.Controls.Add(this.txt_baseimp);
            this.Controls.Add(this.txt_baseimpnograv);
            this.Controls.Add(this.txt_doc_autorizacion);
            this.Controls.Add(this.txt_doc_secuencial);
            this.Controls.Add(this.txt_doc_local);
            this.Controls.Add(this.txt_doc_establecimiento);
            this.Controls.Add(this.txt_proveedor);
            this.Controls.Add(this.combo_comprobante);
            this.Controls.Add(this.combo_parterel);
            this.Controls.Add(this.combo_tipoprov);
            this.Controls.Add(this.combo_tipoidprov);
            this.Controls.Add(this.combo_sustento);
            this.Controls.Add(this.txt_periodo);
            this.Controls.Add(this.tab_compras);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "sri_trans_compras_data";
            this.ShowInTaskbar = false;
            this.Text = "ATS: Compra local";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.comp_trans_compras_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_trans_compras_data_FormClosed);
            this.Load += new System.EventHandler(this.comp_trans_compras_data_Load);
            this.Shown += new System.EventHandler(this.comp_trans_compras_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_trans_compras_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_identificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechaemision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecharegistro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_montoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_montoiva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_baseimpgrav)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_baseimp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_baseimpnograv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_autorizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_secuencial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_local)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_establecimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_comprobante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_parterel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipoprov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipoidprov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sustento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodo)).EndInit();
            this.tab_compras.ResumeLayout(false);
            this.tab_retencion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_retenciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret1_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret1_autorizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret1_secuencial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret1_estab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret1_local)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva30)).EndInit();
            this.tab_formapago.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_pago_denomregfisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_pago_paisefecparfis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_pago_tipregfisext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_fpago2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_fpago1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_pago_paisefecreggen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_pago_locext)).EndInit();
            this.tab_complemento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_mod_auth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_mod_sec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_mod_ptoemi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_mod_estab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_doc_mod_comp)).EndInit();
            this.tab_reembolsos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_reembolsos)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
