namespace sam3_api
{
    public partial class sri_trans_compras_ver : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sri_trans_compras_ver));
            this.loadcircle = new tormerix.sam_spinner();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.cmd_cerrar = new tormerix.sam_button();
            this.Label9 = new System.Windows.Forms.Label();
            this.txt_observacion = new C1.Win.C1Input.C1TextBox();
            this.txt_fecharegistro = new C1.Win.C1Input.C1TextBox();
            this.txt_fechaemision = new C1.Win.C1Input.C1TextBox();
            this.txt_comprobante = new C1.Win.C1Input.C1TextBox();
            this.txt_sustento = new C1.Win.C1Input.C1TextBox();
            this.txt_tipoprov = new C1.Win.C1Input.C1TextBox();
            this.txt_parterel = new C1.Win.C1Input.C1TextBox();
            this.txt_tipoidprov = new C1.Win.C1Input.C1TextBox();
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
            this.txt_periodo = new C1.Win.C1Input.C1TextBox();
            this.tab_compras = new System.Windows.Forms.TabControl();
            this.tab_retencion = new System.Windows.Forms.TabPage();
            this.txt_ret1_fecha = new C1.Win.C1Input.C1TextBox();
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
            this.grid_retenciones = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_ret1_autorizacion = new C1.Win.C1Input.C1TextBox();
            this.txt_ret1_secuencial = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ret1_estab = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ret1_local = new C1.Win.C1Input.C1NumericEdit();
            this.txt_retiva100 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_retiva70 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_retiva30 = new C1.Win.C1Input.C1NumericEdit();
            this.tab_formapago = new System.Windows.Forms.TabPage();
            this.txt_pago_paisefecparfis = new C1.Win.C1Input.C1TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txt_pago_denomregfisc = new C1.Win.C1Input.C1TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txt_pago_tipregfisext = new C1.Win.C1Input.C1TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txt_pago_paisefecreggen = new C1.Win.C1Input.C1TextBox();
            this.txt_pago_extsujretnorleg = new C1.Win.C1Input.C1TextBox();
            this.txt_pago_aplicconvdobtrib = new C1.Win.C1Input.C1TextBox();
            this.txt_fpago2 = new C1.Win.C1Input.C1TextBox();
            this.txt_fpago1 = new C1.Win.C1Input.C1TextBox();
            this.txt_pago_locext = new C1.Win.C1Input.C1TextBox();
            this.Label31 = new System.Windows.Forms.Label();
            this.Label32 = new System.Windows.Forms.Label();
            this.Label27 = new System.Windows.Forms.Label();
            this.Label28 = new System.Windows.Forms.Label();
            this.Label29 = new System.Windows.Forms.Label();
            this.Label30 = new System.Windows.Forms.Label();
            this.tab_complemento = new System.Windows.Forms.TabPage();
            this.txt_doc_mod_comp = new C1.Win.C1Input.C1TextBox();
            this.Label33 = new System.Windows.Forms.Label();
            this.Label34 = new System.Windows.Forms.Label();
            this.Label35 = new System.Windows.Forms.Label();
            this.txt_doc_mod_auth = new C1.Win.C1Input.C1TextBox();
            this.txt_doc_mod_sec = new C1.Win.C1Input.C1NumericEdit();
            this.txt_doc_mod_ptoemi = new C1.Win.C1Input.C1NumericEdit();
            this.txt_doc_mod_estab = new C1.Win.C1Input.C1NumericEdit();
            this.tab_reembolsos = new System.Windows.Forms.TabPage();
            this.grid_reembolsos = new C1.Win.C1FlexGrid.C1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecharegistro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechaemision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_comprobante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sustento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipoprov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_parterel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipoidprov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_identificacion)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodo)).BeginInit();
            this.tab_compras.SuspendLayout();
            this.tab_retencion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret1_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_retenciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret1_autorizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret1_secuencial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret1_estab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret1_local)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva30)).BeginInit();
            this.tab_formapago.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pago_paisefecparfis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pago_denomregfisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pago_tipregfisext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pago_paisefecreggen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pago_extsujretnorleg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pago_aplicconvdobtrib)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fpago2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fpago1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pago_locext)).BeginInit();
            this.tab_complemento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_mod_comp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_mod_auth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_mod_sec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_mod_ptoemi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_mod_estab)).BeginInit();
            this.tab_reembolsos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_reembolsos)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(608, -3);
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
            this.C1Label13.Location = new System.Drawing.Point(414, 1);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(253, 28);
            this.C1Label13.TabIndex = 404;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Consulta Compra local :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Location = new System.Drawing.Point(569, 473);
            this.cmd_cerrar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 32;
            this.cmd_cerrar.TabStop = false;
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // Label9
            // 
            this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.Location = new System.Drawing.Point(5, 479);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(79, 20);
            this.Label9.TabIndex = 491;
            this.Label9.Text = "Observación:";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_observacion
            // 
            this.txt_observacion.AcceptsEscape = false;
            this.txt_observacion.AutoSize = false;
            this.txt_observacion.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_observacion.DateTimeInput = false;
            this.txt_observacion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_observacion.Enabled = false;
            this.txt_observacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_observacion.Location = new System.Drawing.Point(87, 479);
            this.txt_observacion.Margin = new System.Windows.Forms.Padding(1);
            this.txt_observacion.MaxLength = 49;
            this.txt_observacion.Name = "txt_observacion";
            this.txt_observacion.NumericInput = false;
            this.txt_observacion.Size = new System.Drawing.Size(400, 20);
            this.txt_observacion.TabIndex = 31;
            this.txt_observacion.Tag = null;
            this.txt_observacion.TextDetached = true;
            this.txt_observacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_observacion.WordWrap = false;
            // 
            // txt_fecharegistro
            // 
            this.txt_fecharegistro.AcceptsEscape = false;
            this.txt_fecharegistro.AutoSize = false;
            this.txt_fecharegistro.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_fecharegistro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_fecharegistro.DateTimeInput = false;
            this.txt_fecharegistro.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecharegistro.Enabled = false;
            this.txt_fecharegistro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecharegistro.Location = new System.Drawing.Point(121, 149);
            this.txt_fecharegistro.Margin = new System.Windows.Forms.Padding(1);
            this.txt_fecharegistro.MaxLength = 0;
            this.txt_fecharegistro.Name = "txt_fecharegistro";
            this.txt_fecharegistro.NumericInput = false;
            this.txt_fecharegistro.Size = new System.Drawing.Size(86, 20);
            this.txt_fecharegistro.TabIndex = 13;
            this.txt_fecharegistro.Tag = null;
            this.txt_fecharegistro.TextDetached = true;
            this.txt_fecharegistro.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecharegistro.WordWrap = false;
            // 
            // txt_fechaemision
            // 
            this.txt_fechaemision.AcceptsEscape = false;
            this.txt_fechaemision.AutoSize = false;
            this.txt_fechaemision.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_fechaemision.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_fechaemision.DateTimeInput = false;
            this.txt_fechaemision.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fechaemision.Enabled = false;
            this.txt_fechaemision.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechaemision.Location = new System.Drawing.Point(352, 149);
            this.txt_fechaemision.Margin = new System.Windows.Forms.Padding(1);
            this.txt_fechaemision.MaxLength = 0;
            this.txt_fechaemision.Name = "txt_fechaemision";
            this.txt_fechaemision.NumericInput = false;
            this.txt_fechaemision.Size = new System.Drawing.Size(86, 20);
            this.txt_fechaemision.TabIndex = 14;
            this.txt_fechaemision.Tag = null;
            this.txt_fechaemision.TextDetached = true;
            this.txt_fechaemision.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fechaemision.WordWrap = false;
            // 
            // txt_comprobante
            // 
            this.txt_comprobante.AcceptsEscape = false;
            this.txt_comprobante.AutoSize = false;
            this.txt_comprobante.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_comprobante.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_comprobante.DateTimeInput = false;
            this.txt_comprobante.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_comprobante.Enabled = false;
            this.txt_comprobante.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_comprobante.Location = new System.Drawing.Point(121, 101);
            this.txt_comprobante.Margin = new System.Windows.Forms.Padding(1);
            this.txt_comprobante.MaxLength = 0;
            this.txt_comprobante.Name = "txt_comprobante";
            this.txt_comprobante.NumericInput = false;
            this.txt_comprobante.Size = new System.Drawing.Size(537, 20);
            this.txt_comprobante.TabIndex = 8;
            this.txt_comprobante.Tag = null;
            this.txt_comprobante.TextDetached = true;
            this.txt_comprobante.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_comprobante.WordWrap = false;
            // 
            // txt_sustento
            // 
            this.txt_sustento.AcceptsEscape = false;
            this.txt_sustento.AutoSize = false;
            this.txt_sustento.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_sustento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sustento.DateTimeInput = false;
            this.txt_sustento.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sustento.Enabled = false;
            this.txt_sustento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sustento.Location = new System.Drawing.Point(121, 78);
            this.txt_sustento.Margin = new System.Windows.Forms.Padding(1);
            this.txt_sustento.MaxLength = 0;
            this.txt_sustento.Name = "txt_sustento";
            this.txt_sustento.NumericInput = false;
            this.txt_sustento.Size = new System.Drawing.Size(536, 20);
            this.txt_sustento.TabIndex = 7;
            this.txt_sustento.Tag = null;
            this.txt_sustento.TextDetached = true;
            this.txt_sustento.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sustento.WordWrap = false;
            // 
            // txt_tipoprov
            // 
            this.txt_tipoprov.AcceptsEscape = false;
            this.txt_tipoprov.AutoSize = false;
            this.txt_tipoprov.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_tipoprov.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tipoprov.DateTimeInput = false;
            this.txt_tipoprov.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_tipoprov.Enabled = false;
            this.txt_tipoprov.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tipoprov.Location = new System.Drawing.Point(499, 54);
            this.txt_tipoprov.Margin = new System.Windows.Forms.Padding(1);
            this.txt_tipoprov.MaxLength = 0;
            this.txt_tipoprov.Name = "txt_tipoprov";
            this.txt_tipoprov.NumericInput = false;
            this.txt_tipoprov.Size = new System.Drawing.Size(158, 20);
            this.txt_tipoprov.TabIndex = 6;
            this.txt_tipoprov.Tag = null;
            this.txt_tipoprov.TextDetached = true;
            this.txt_tipoprov.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_tipoprov.WordWrap = false;
            // 
            // txt_parterel
            // 
            this.txt_parterel.AcceptsEscape = false;
            this.txt_parterel.AutoSize = false;
            this.txt_parterel.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_parterel.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_parterel.DateTimeInput = false;
            this.txt_parterel.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_parterel.Enabled = false;
            this.txt_parterel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_parterel.Location = new System.Drawing.Point(336, 54);
            this.txt_parterel.Margin = new System.Windows.Forms.Padding(1);
            this.txt_parterel.MaxLength = 0;
            this.txt_parterel.Name = "txt_parterel";
            this.txt_parterel.NumericInput = false;
            this.txt_parterel.Size = new System.Drawing.Size(26, 20);
            this.txt_parterel.TabIndex = 5;
            this.txt_parterel.Tag = null;
            this.txt_parterel.TextDetached = true;
            this.txt_parterel.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_parterel.WordWrap = false;
            // 
            // txt_tipoidprov
            // 
            this.txt_tipoidprov.AcceptsEscape = false;
            this.txt_tipoidprov.AutoSize = false;
            this.txt_tipoidprov.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_tipoidprov.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tipoidprov.DateTimeInput = false;
            this.txt_tipoidprov.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_tipoidprov.Enabled = false;
            this.txt_tipoidprov.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tipoidprov.Location = new System.Drawing.Point(121, 54);
            this.txt_tipoidprov.Margin = new System.Windows.Forms.Padding(1);
            this.txt_tipoidprov.MaxLength = 0;
            this.txt_tipoidprov.Name = "txt_tipoidprov";
            this.txt_tipoidprov.NumericInput = false;
            this.txt_tipoidprov.Size = new System.Drawing.Size(111, 20);
            this.txt_tipoidprov.TabIndex = 4;
            this.txt_tipoidprov.Tag = null;
            this.txt_tipoidprov.TextDetached = true;
            this.txt_tipoidprov.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_tipoidprov.WordWrap = false;
            // 
            // Label17
            // 
            this.Label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label17.Location = new System.Drawing.Point(301, 6);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(29, 20);
            this.Label17.TabIndex = 482;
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
            this.txt_id.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_id.EditFormat.CustomFormat = "#########";
            this.txt_id.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_id.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_id.Location = new System.Drawing.Point(337, 6);
            this.txt_id.MaxLength = 9;
            this.txt_id.Name = "txt_id";
            this.txt_id.NullText = "0";
            this.txt_id.ReadOnly = true;
            this.txt_id.Size = new System.Drawing.Size(72, 20);
            this.txt_id.TabIndex = 1;
            this.txt_id.TabStop = false;
            this.txt_id.Tag = null;
            this.txt_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_id.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_id.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_id.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.Location = new System.Drawing.Point(264, 125);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(84, 20);
            this.Label7.TabIndex = 481;
            this.Label7.Text = "Autorización:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label16
            // 
            this.Label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label16.Location = new System.Drawing.Point(478, 199);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(84, 20);
            this.Label16.TabIndex = 480;
            this.Label16.Text = "Monto ICE:";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label15
            // 
            this.Label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label15.Location = new System.Drawing.Point(264, 199);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(84, 20);
            this.Label15.TabIndex = 479;
            this.Label15.Text = "Monto de IVA:";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(264, 173);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(84, 20);
            this.Label14.TabIndex = 478;
            this.Label14.Text = "Base imp. 0%:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label12
            // 
            this.Label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label12.Location = new System.Drawing.Point(264, 149);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(84, 20);
            this.Label12.TabIndex = 477;
            this.Label12.Text = "Fecha emisión:";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label10
            // 
            this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label10.Location = new System.Drawing.Point(260, 54);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(72, 20);
            this.Label10.TabIndex = 476;
            this.Label10.Text = "Relacionado:";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_tipoprov
            // 
            this.label_tipoprov.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_tipoprov.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_tipoprov.Location = new System.Drawing.Point(406, 54);
            this.label_tipoprov.Name = "label_tipoprov";
            this.label_tipoprov.Size = new System.Drawing.Size(89, 20);
            this.label_tipoprov.TabIndex = 475;
            this.label_tipoprov.Text = "Tipo proveedor:";
            this.label_tipoprov.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label11
            // 
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.Location = new System.Drawing.Point(6, 78);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(110, 20);
            this.Label11.TabIndex = 474;
            this.Label11.Text = "Sustento:";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label13
            // 
            this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label13.Location = new System.Drawing.Point(6, 199);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(110, 20);
            this.Label13.TabIndex = 473;
            this.Label13.Text = "Base imp. mayor 0%:";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.Location = new System.Drawing.Point(6, 174);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(110, 20);
            this.Label5.TabIndex = 472;
            this.Label5.Text = "Base imp, No IVA:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.Location = new System.Drawing.Point(6, 149);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(110, 20);
            this.Label6.TabIndex = 471;
            this.Label6.Text = "Fecha de registro:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.Location = new System.Drawing.Point(6, 125);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(110, 20);
            this.Label8.TabIndex = 470;
            this.Label8.Text = "Estb./Punto/Sec.";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(6, 101);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(110, 20);
            this.Label4.TabIndex = 469;
            this.Label4.Text = "Comprobante:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(6, 30);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(110, 20);
            this.Label3.TabIndex = 468;
            this.Label3.Text = "Identificación prov.:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(6, 6);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(110, 20);
            this.Label2.TabIndex = 467;
            this.Label2.Text = "Periodo:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(6, 54);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(110, 20);
            this.Label1.TabIndex = 466;
            this.Label1.Text = "Tipo Identificación:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_identificacion
            // 
            this.txt_identificacion.AcceptsEscape = false;
            this.txt_identificacion.AutoSize = false;
            this.txt_identificacion.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_identificacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_identificacion.DateTimeInput = false;
            this.txt_identificacion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_identificacion.Enabled = false;
            this.txt_identificacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_identificacion.Location = new System.Drawing.Point(121, 30);
            this.txt_identificacion.Margin = new System.Windows.Forms.Padding(1);
            this.txt_identificacion.MaxLength = 80;
            this.txt_identificacion.Name = "txt_identificacion";
            this.txt_identificacion.NumericInput = false;
            this.txt_identificacion.Size = new System.Drawing.Size(111, 20);
            this.txt_identificacion.TabIndex = 2;
            this.txt_identificacion.Tag = null;
            this.txt_identificacion.TextDetached = true;
            this.txt_identificacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_identificacion.WordWrap = false;
            // 
            // txt_montoice
            // 
            this.txt_montoice.AcceptsEscape = false;
            this.txt_montoice.AutoSize = false;
            this.txt_montoice.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_montoice.CustomFormat = "0.00";
            this.txt_montoice.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_montoice.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_montoice.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoice.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_montoice.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_montoice.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoice.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_montoice.Enabled = false;
            this.txt_montoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_montoice.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoice.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_montoice.Location = new System.Drawing.Point(566, 199);
            this.txt_montoice.Name = "txt_montoice";
            this.txt_montoice.NullText = "0";
            this.txt_montoice.Size = new System.Drawing.Size(87, 20);
            this.txt_montoice.TabIndex = 19;
            this.txt_montoice.Tag = null;
            this.txt_montoice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_montoice.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_montoice.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_montoice.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_montoiva
            // 
            this.txt_montoiva.AcceptsEscape = false;
            this.txt_montoiva.AutoSize = false;
            this.txt_montoiva.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_montoiva.CustomFormat = "0.00";
            this.txt_montoiva.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_montoiva.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_montoiva.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoiva.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_montoiva.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_montoiva.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoiva.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_montoiva.Enabled = false;
            this.txt_montoiva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_montoiva.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoiva.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_montoiva.Location = new System.Drawing.Point(352, 199);
            this.txt_montoiva.Name = "txt_montoiva";
            this.txt_montoiva.NullText = "0";
            this.txt_montoiva.Size = new System.Drawing.Size(111, 20);
            this.txt_montoiva.TabIndex = 18;
            this.txt_montoiva.Tag = null;
            this.txt_montoiva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_montoiva.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_montoiva.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_montoiva.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_baseimpgrav
            // 
            this.txt_baseimpgrav.AcceptsEscape = false;
            this.txt_baseimpgrav.AutoSize = false;
            this.txt_baseimpgrav.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_baseimpgrav.CustomFormat = "0.00";
            this.txt_baseimpgrav.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_baseimpgrav.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimpgrav.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpgrav.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_baseimpgrav.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimpgrav.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpgrav.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_baseimpgrav.Enabled = false;
            this.txt_baseimpgrav.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_baseimpgrav.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpgrav.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_baseimpgrav.Location = new System.Drawing.Point(121, 199);
            this.txt_baseimpgrav.Name = "txt_baseimpgrav";
            this.txt_baseimpgrav.NullText = "0";
            this.txt_baseimpgrav.Size = new System.Drawing.Size(111, 20);
            this.txt_baseimpgrav.TabIndex = 17;
            this.txt_baseimpgrav.Tag = null;
            this.txt_baseimpgrav.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_baseimpgrav.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_baseimpgrav.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_baseimpgrav.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_baseimp
            // 
            this.txt_baseimp.AcceptsEscape = false;
            this.txt_baseimp.AutoSize = false;
            this.txt_baseimp.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_baseimp.CustomFormat = "0.00";
            this.txt_baseimp.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_baseimp.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimp.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimp.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_baseimp.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimp.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimp.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_baseimp.Enabled = false;
            this.txt_baseimp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_baseimp.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimp.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_baseimp.Location = new System.Drawing.Point(352, 173);
            this.txt_baseimp.Name = "txt_baseimp";
            this.txt_baseimp.NullText = "0";
            this.txt_baseimp.Size = new System.Drawing.Size(111, 20);
            this.txt_baseimp.TabIndex = 16;
            this.txt_baseimp.Tag = null;
            this.txt_baseimp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_baseimp.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_baseimp.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_baseimp.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_baseimpnograv
            // 
            this.txt_baseimpnograv.AcceptsEscape = false;
            this.txt_baseimpnograv.AutoSize = false;
            this.txt_baseimpnograv.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_baseimpnograv.CustomFormat = "0.00";
            this.txt_baseimpnograv.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_baseimpnograv.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimpnograv.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpnograv.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_baseimpnograv.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimpnograv.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpnograv.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_baseimpnograv.Enabled = false;
            this.txt_baseimpnograv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_baseimpnograv.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpnograv.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_baseimpnograv.Location = new System.Drawing.Point(121, 174);
            this.txt_baseimpnograv.Name = "txt_baseimpnograv";
            this.txt_baseimpnograv.NullText = "0";
            this.txt_baseimpnograv.Size = new System.Drawing.Size(111, 20);
            this.txt_baseimpnograv.TabIndex = 15;
            this.txt_baseimpnograv.Tag = null;
            this.txt_baseimpnograv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_baseimpnograv.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_baseimpnograv.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_baseimpnograv.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_doc_autorizacion
            // 
            this.txt_doc_autorizacion.AcceptsEscape = false;
            this.txt_doc_autorizacion.AutoSize = false;
            this.txt_doc_autorizacion.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_doc_autorizacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_doc_autorizacion.DateTimeInput = false;
            this.txt_doc_autorizacion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_doc_autorizacion.Enabled = false;
            this.txt_doc_autorizacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_autorizacion.Location = new System.Drawing.Point(352, 125);
            this.txt_doc_autorizacion.Margin = new System.Windows.Forms.Padding(1);
            this.txt_doc_autorizacion.MaxLength = 49;
            this.txt_doc_autorizacion.Name = "txt_doc_autorizacion";
            this.txt_doc_autorizacion.NumericInput = false;
            this.txt_doc_autorizacion.Size = new System.Drawing.Size(305, 20);
            this.txt_doc_autorizacion.TabIndex = 12;
            this.txt_doc_autorizacion.Tag = null;
            this.txt_doc_autorizacion.TextDetached = true;
            this.txt_doc_autorizacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_autorizacion.WordWrap = false;
            // 
            // txt_doc_secuencial
            // 
            this.txt_doc_secuencial.AcceptsEscape = false;
            this.txt_doc_secuencial.AutoSize = false;
            this.txt_doc_secuencial.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_doc_secuencial.CustomFormat = "0";
            this.txt_doc_secuencial.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_doc_secuencial.DisplayFormat.CustomFormat = "0";
            this.txt_doc_secuencial.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_secuencial.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_secuencial.EditFormat.CustomFormat = "#########";
            this.txt_doc_secuencial.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_secuencial.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_secuencial.Enabled = false;
            this.txt_doc_secuencial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_secuencial.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_secuencial.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_doc_secuencial.Location = new System.Drawing.Point(179, 125);
            this.txt_doc_secuencial.MaxLength = 9;
            this.txt_doc_secuencial.Name = "txt_doc_secuencial";
            this.txt_doc_secuencial.NullText = "0";
            this.txt_doc_secuencial.Size = new System.Drawing.Size(72, 20);
            this.txt_doc_secuencial.TabIndex = 11;
            this.txt_doc_secuencial.Tag = null;
            this.txt_doc_secuencial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_doc_secuencial.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_doc_secuencial.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_secuencial.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_doc_local
            // 
            this.txt_doc_local.AcceptsEscape = false;
            this.txt_doc_local.AutoSize = false;
            this.txt_doc_local.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_doc_local.CustomFormat = "0.00";
            this.txt_doc_local.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_doc_local.DisplayFormat.CustomFormat = "000";
            this.txt_doc_local.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_local.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_local.EditFormat.CustomFormat = "000";
            this.txt_doc_local.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_local.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_local.Enabled = false;
            this.txt_doc_local.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_local.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_local.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_doc_local.Location = new System.Drawing.Point(150, 125);
            this.txt_doc_local.MaxLength = 3;
            this.txt_doc_local.Name = "txt_doc_local";
            this.txt_doc_local.NullText = "0";
            this.txt_doc_local.Size = new System.Drawing.Size(26, 20);
            this.txt_doc_local.TabIndex = 10;
            this.txt_doc_local.Tag = null;
            this.txt_doc_local.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_doc_local.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_doc_local.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_local.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_doc_establecimiento
            // 
            this.txt_doc_establecimiento.AcceptsEscape = false;
            this.txt_doc_establecimiento.AutoSize = false;
            this.txt_doc_establecimiento.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_doc_establecimiento.CustomFormat = "0.00";
            this.txt_doc_establecimiento.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_doc_establecimiento.DisplayFormat.CustomFormat = "000";
            this.txt_doc_establecimiento.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_establecimiento.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_establecimiento.EditFormat.CustomFormat = "000";
            this.txt_doc_establecimiento.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_establecimiento.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_establecimiento.Enabled = false;
            this.txt_doc_establecimiento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_establecimiento.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_establecimiento.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_doc_establecimiento.Location = new System.Drawing.Point(121, 125);
            this.txt_doc_establecimiento.MaxLength = 3;
            this.txt_doc_establecimiento.Name = "txt_doc_establecimiento";
            this.txt_doc_establecimiento.NullText = "0";
            this.txt_doc_establecimiento.Size = new System.Drawing.Size(26, 20);
            this.txt_doc_establecimiento.TabIndex = 9;
            this.txt_doc_establecimiento.Tag = null;
            this.txt_doc_establecimiento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_doc_establecimiento.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_doc_establecimiento.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_establecimiento.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_proveedor
            // 
            this.txt_proveedor.AcceptsEscape = false;
            this.txt_proveedor.AutoSize = false;
            this.txt_proveedor.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_proveedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_proveedor.DateTimeInput = false;
            this.txt_proveedor.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_proveedor.Enabled = false;
            this.txt_proveedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_proveedor.Location = new System.Drawing.Point(235, 30);
            this.txt_proveedor.Margin = new System.Windows.Forms.Padding(1);
            this.txt_proveedor.MaxLength = 240;
            this.txt_proveedor.Name = "txt_proveedor";
            this.txt_proveedor.NumericInput = false;
            this.txt_proveedor.ReadOnly = true;
            this.txt_proveedor.Size = new System.Drawing.Size(424, 20);
            this.txt_proveedor.TabIndex = 3;
            this.txt_proveedor.TabStop = false;
            this.txt_proveedor.Tag = null;
            this.txt_proveedor.TextDetached = true;
            this.txt_proveedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_proveedor.WordWrap = false;
            // 
            // txt_periodo
            // 
            this.txt_periodo.AcceptsEscape = false;
            this.txt_periodo.AutoSize = false;
            this.txt_periodo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_periodo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_periodo.DateTimeInput = false;
            this.txt_periodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_periodo.Location = new System.Drawing.Point(121, 6);
            this.txt_periodo.Margin = new System.Windows.Forms.Padding(1);
            this.txt_periodo.MaxLength = 80;
            this.txt_periodo.Name = "txt_periodo";
            this.txt_periodo.NumericInput = false;
            this.txt_periodo.ReadOnly = true;
            this.txt_periodo.Size = new System.Drawing.Size(165, 20);
            this.txt_periodo.TabIndex = 0;
            this.txt_periodo.TabStop = false;
            this.txt_periodo.Tag = null;
            this.txt_periodo.TextDetached = true;
            this.txt_periodo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_periodo.WordWrap = false;
            // 
            // tab_compras
            // 
            this.tab_compras.Controls.Add(this.tab_retencion);
            this.tab_compras.Controls.Add(this.tab_formapago);
            this.tab_compras.Controls.Add(this.tab_complemento);
            this.tab_compras.Controls.Add(this.tab_reembolsos);
            this.tab_compras.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab_compras.Location = new System.Drawing.Point(2, 226);
            this.tab_compras.Name = "tab_compras";
            this.tab_compras.SelectedIndex = 0;
            this.tab_compras.Size = new System.Drawing.Size(665, 243);
            this.tab_compras.TabIndex = 465;
            // 
            // tab_retencion
            // 
            this.tab_retencion.BackColor = System.Drawing.SystemColors.Control;
            this.tab_retencion.Controls.Add(this.txt_ret1_fecha);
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
            this.tab_retencion.Controls.Add(this.grid_retenciones);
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
            // txt_ret1_fecha
            // 
            this.txt_ret1_fecha.AcceptsEscape = false;
            this.txt_ret1_fecha.AutoSize = false;
            this.txt_ret1_fecha.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_ret1_fecha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ret1_fecha.DateTimeInput = false;
            this.txt_ret1_fecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ret1_fecha.Enabled = false;
            this.txt_ret1_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ret1_fecha.Location = new System.Drawing.Point(566, 160);
            this.txt_ret1_fecha.Margin = new System.Windows.Forms.Padding(1);
            this.txt_ret1_fecha.MaxLength = 0;
            this.txt_ret1_fecha.Name = "txt_ret1_fecha";
            this.txt_ret1_fecha.NumericInput = false;
            this.txt_ret1_fecha.Size = new System.Drawing.Size(86, 20);
            this.txt_ret1_fecha.TabIndex = 372;
            this.txt_ret1_fecha.Tag = null;
            this.txt_ret1_fecha.TextDetached = true;
            this.txt_ret1_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ret1_fecha.WordWrap = false;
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
            this.txt_retiva50.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_retiva50.CustomFormat = "0.00";
            this.txt_retiva50.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_retiva50.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva50.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva50.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva50.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva50.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva50.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva50.Enabled = false;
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
            this.txt_retiva50.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_retiva50.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_retiva50.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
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
            this.Label19.Location = new System.Drawing.Point(253, 185);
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
            this.txt_retiva20.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_retiva20.CustomFormat = "0.00";
            this.txt_retiva20.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_retiva20.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva20.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva20.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva20.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva20.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva20.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva20.Enabled = false;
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
            this.txt_retiva20.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_retiva20.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_retiva20.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_retiva10
            // 
            this.txt_retiva10.AcceptsEscape = false;
            this.txt_retiva10.AutoSize = false;
            this.txt_retiva10.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_retiva10.CustomFormat = "0.00";
            this.txt_retiva10.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_retiva10.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva10.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva10.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva10.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva10.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva10.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva10.Enabled = false;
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
            this.txt_retiva10.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_retiva10.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_retiva10.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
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
            this.grid_retenciones.Location = new System.Drawing.Point(1, 3);
            this.grid_retenciones.Name = "grid_retenciones";
            this.grid_retenciones.Rows.Count = 1;
            this.grid_retenciones.Rows.DefaultSize = 20;
            this.grid_retenciones.Rows.MaxSize = 20;
            this.grid_retenciones.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_retenciones.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.grid_retenciones.Size = new System.Drawing.Size(652, 107);
            this.grid_retenciones.StyleInfo = resources.GetString("grid_retenciones.StyleInfo");
            this.grid_retenciones.TabIndex = 20;
            // 
            // txt_ret1_autorizacion
            // 
            this.txt_ret1_autorizacion.AcceptsEscape = false;
            this.txt_ret1_autorizacion.AutoSize = false;
            this.txt_ret1_autorizacion.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_ret1_autorizacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ret1_autorizacion.DateTimeInput = false;
            this.txt_ret1_autorizacion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ret1_autorizacion.Enabled = false;
            this.txt_ret1_autorizacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ret1_autorizacion.Location = new System.Drawing.Point(328, 185);
            this.txt_ret1_autorizacion.Margin = new System.Windows.Forms.Padding(1);
            this.txt_ret1_autorizacion.MaxLength = 49;
            this.txt_ret1_autorizacion.Name = "txt_ret1_autorizacion";
            this.txt_ret1_autorizacion.NumericInput = false;
            this.txt_ret1_autorizacion.Size = new System.Drawing.Size(324, 20);
            this.txt_ret1_autorizacion.TabIndex = 30;
            this.txt_ret1_autorizacion.Tag = null;
            this.txt_ret1_autorizacion.TextDetached = true;
            this.txt_ret1_autorizacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ret1_autorizacion.WordWrap = false;
            // 
            // txt_ret1_secuencial
            // 
            this.txt_ret1_secuencial.AcceptsEscape = false;
            this.txt_ret1_secuencial.AutoSize = false;
            this.txt_ret1_secuencial.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_ret1_secuencial.CustomFormat = "0";
            this.txt_ret1_secuencial.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ret1_secuencial.DisplayFormat.CustomFormat = "0";
            this.txt_ret1_secuencial.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret1_secuencial.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ret1_secuencial.EditFormat.CustomFormat = "#########";
            this.txt_ret1_secuencial.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret1_secuencial.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ret1_secuencial.Enabled = false;
            this.txt_ret1_secuencial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ret1_secuencial.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret1_secuencial.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ret1_secuencial.Location = new System.Drawing.Point(164, 185);
            this.txt_ret1_secuencial.MaxLength = 9;
            this.txt_ret1_secuencial.Name = "txt_ret1_secuencial";
            this.txt_ret1_secuencial.NullText = "0";
            this.txt_ret1_secuencial.Size = new System.Drawing.Size(80, 20);
            this.txt_ret1_secuencial.TabIndex = 29;
            this.txt_ret1_secuencial.Tag = null;
            this.txt_ret1_secuencial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ret1_secuencial.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_ret1_secuencial.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ret1_secuencial.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_ret1_estab
            // 
            this.txt_ret1_estab.AcceptsEscape = false;
            this.txt_ret1_estab.AutoSize = false;
            this.txt_ret1_estab.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_ret1_estab.CustomFormat = "0.00";
            this.txt_ret1_estab.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ret1_estab.DisplayFormat.CustomFormat = "000";
            this.txt_ret1_estab.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret1_estab.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ret1_estab.EditFormat.CustomFormat = "000";
            this.txt_ret1_estab.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret1_estab.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ret1_estab.Enabled = false;
            this.txt_ret1_estab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ret1_estab.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret1_estab.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ret1_estab.Location = new System.Drawing.Point(102, 185);
            this.txt_ret1_estab.MaxLength = 3;
            this.txt_ret1_estab.Name = "txt_ret1_estab";
            this.txt_ret1_estab.NullText = "0";
            this.txt_ret1_estab.Size = new System.Drawing.Size(27, 20);
            this.txt_ret1_estab.TabIndex = 27;
            this.txt_ret1_estab.Tag = null;
            this.txt_ret1_estab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ret1_estab.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_ret1_estab.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ret1_estab.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_ret1_local
            // 
            this.txt_ret1_local.AcceptsEscape = false;
            this.txt_ret1_local.AutoSize = false;
            this.txt_ret1_local.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_ret1_local.CustomFormat = "0.00";
            this.txt_ret1_local.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ret1_local.DisplayFormat.CustomFormat = "000";
            this.txt_ret1_local.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret1_local.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ret1_local.EditFormat.CustomFormat = "000";
            this.txt_ret1_local.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret1_local.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ret1_local.Enabled = false;
            this.txt_ret1_local.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ret1_local.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret1_local.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ret1_local.Location = new System.Drawing.Point(133, 185);
            this.txt_ret1_local.MaxLength = 3;
            this.txt_ret1_local.Name = "txt_ret1_local";
            this.txt_ret1_local.NullText = "0";
            this.txt_ret1_local.Size = new System.Drawing.Size(27, 20);
            this.txt_ret1_local.TabIndex = 28;
            this.txt_ret1_local.Tag = null;
            this.txt_ret1_local.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ret1_local.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_ret1_local.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ret1_local.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_retiva100
            // 
            this.txt_retiva100.AcceptsEscape = false;
            this.txt_retiva100.AutoSize = false;
            this.txt_retiva100.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_retiva100.CustomFormat = "0.00";
            this.txt_retiva100.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_retiva100.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva100.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva100.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva100.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva100.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva100.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva100.Enabled = false;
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
            this.txt_retiva100.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_retiva100.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_retiva100.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_retiva70
            // 
            this.txt_retiva70.AcceptsEscape = false;
            this.txt_retiva70.AutoSize = false;
            this.txt_retiva70.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_retiva70.CustomFormat = "0.00";
            this.txt_retiva70.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_retiva70.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva70.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva70.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva70.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva70.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva70.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva70.Enabled = false;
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
            this.txt_retiva70.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_retiva70.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_retiva70.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_retiva30
            // 
            this.txt_retiva30.AcceptsEscape = false;
            this.txt_retiva30.AutoSize = false;
            this.txt_retiva30.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_retiva30.CustomFormat = "0.00";
            this.txt_retiva30.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_retiva30.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva30.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva30.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva30.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva30.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva30.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_retiva30.Enabled = false;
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
            this.txt_retiva30.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_retiva30.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_retiva30.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // tab_formapago
            // 
            this.tab_formapago.BackColor = System.Drawing.SystemColors.Control;
            this.tab_formapago.Controls.Add(this.txt_pago_paisefecparfis);
            this.tab_formapago.Controls.Add(this.label37);
            this.tab_formapago.Controls.Add(this.txt_pago_denomregfisc);
            this.tab_formapago.Controls.Add(this.label38);
            this.tab_formapago.Controls.Add(this.txt_pago_tipregfisext);
            this.tab_formapago.Controls.Add(this.label36);
            this.tab_formapago.Controls.Add(this.txt_pago_paisefecreggen);
            this.tab_formapago.Controls.Add(this.txt_pago_extsujretnorleg);
            this.tab_formapago.Controls.Add(this.txt_pago_aplicconvdobtrib);
            this.tab_formapago.Controls.Add(this.txt_fpago2);
            this.tab_formapago.Controls.Add(this.txt_fpago1);
            this.tab_formapago.Controls.Add(this.txt_pago_locext);
            this.tab_formapago.Controls.Add(this.Label31);
            this.tab_formapago.Controls.Add(this.Label32);
            this.tab_formapago.Controls.Add(this.Label27);
            this.tab_formapago.Controls.Add(this.Label28);
            this.tab_formapago.Controls.Add(this.Label29);
            this.tab_formapago.Controls.Add(this.Label30);
            this.tab_formapago.Location = new System.Drawing.Point(4, 24);
            this.tab_formapago.Name = "tab_formapago";
            this.tab_formapago.Padding = new System.Windows.Forms.Padding(3);
            this.tab_formapago.Size = new System.Drawing.Size(657, 215);
            this.tab_formapago.TabIndex = 1;
            this.tab_formapago.Text = "Forma de pago";
            // 
            // txt_pago_paisefecparfis
            // 
            this.txt_pago_paisefecparfis.AcceptsEscape = false;
            this.txt_pago_paisefecparfis.AutoSize = false;
            this.txt_pago_paisefecparfis.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_pago_paisefecparfis.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_pago_paisefecparfis.DateTimeInput = false;
            this.txt_pago_paisefecparfis.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_pago_paisefecparfis.Enabled = false;
            this.txt_pago_paisefecparfis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_pago_paisefecparfis.Location = new System.Drawing.Point(181, 78);
            this.txt_pago_paisefecparfis.Margin = new System.Windows.Forms.Padding(2);
            this.txt_pago_paisefecparfis.MaxLength = 0;
            this.txt_pago_paisefecparfis.Name = "txt_pago_paisefecparfis";
            this.txt_pago_paisefecparfis.NumericInput = false;
            this.txt_pago_paisefecparfis.Size = new System.Drawing.Size(356, 20);
            this.txt_pago_paisefecparfis.TabIndex = 365;
            this.txt_pago_paisefecparfis.Tag = null;
            this.txt_pago_paisefecparfis.TextDetached = true;
            this.txt_pago_paisefecparfis.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_pago_paisefecparfis.WordWrap = false;
            // 
            // label37
            // 
            this.label37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(3, 78);
            this.label37.Margin = new System.Windows.Forms.Padding(2);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(171, 20);
            this.label37.TabIndex = 366;
            this.label37.Text = "País efectuó pago paraiso fiscal:";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_pago_denomregfisc
            // 
            this.txt_pago_denomregfisc.AcceptsEscape = false;
            this.txt_pago_denomregfisc.AutoSize = false;
            this.txt_pago_denomregfisc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_pago_denomregfisc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_pago_denomregfisc.DateTimeInput = false;
            this.txt_pago_denomregfisc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_pago_denomregfisc.Enabled = false;
            this.txt_pago_denomregfisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_pago_denomregfisc.Location = new System.Drawing.Point(181, 102);
            this.txt_pago_denomregfisc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_pago_denomregfisc.MaxLength = 0;
            this.txt_pago_denomregfisc.Name = "txt_pago_denomregfisc";
            this.txt_pago_denomregfisc.NumericInput = false;
            this.txt_pago_denomregfisc.Size = new System.Drawing.Size(472, 20);
            this.txt_pago_denomregfisc.TabIndex = 363;
            this.txt_pago_denomregfisc.Tag = null;
            this.txt_pago_denomregfisc.TextDetached = true;
            this.txt_pago_denomregfisc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_pago_denomregfisc.WordWrap = false;
            // 
            // label38
            // 
            this.label38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(3, 102);
            this.label38.Margin = new System.Windows.Forms.Padding(2);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(171, 20);
            this.label38.TabIndex = 364;
            this.label38.Text = "Denominación del regimen fiscal:";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_pago_tipregfisext
            // 
            this.txt_pago_tipregfisext.AcceptsEscape = false;
            this.txt_pago_tipregfisext.AutoSize = false;
            this.txt_pago_tipregfisext.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_pago_tipregfisext.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_pago_tipregfisext.DateTimeInput = false;
            this.txt_pago_tipregfisext.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_pago_tipregfisext.Enabled = false;
            this.txt_pago_tipregfisext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_pago_tipregfisext.Location = new System.Drawing.Point(182, 30);
            this.txt_pago_tipregfisext.Margin = new System.Windows.Forms.Padding(2);
            this.txt_pago_tipregfisext.MaxLength = 0;
            this.txt_pago_tipregfisext.Name = "txt_pago_tipregfisext";
            this.txt_pago_tipregfisext.NumericInput = false;
            this.txt_pago_tipregfisext.Size = new System.Drawing.Size(168, 20);
            this.txt_pago_tipregfisext.TabIndex = 361;
            this.txt_pago_tipregfisext.Tag = null;
            this.txt_pago_tipregfisext.TextDetached = true;
            this.txt_pago_tipregfisext.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_pago_tipregfisext.WordWrap = false;
            // 
            // label36
            // 
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(4, 30);
            this.label36.Margin = new System.Windows.Forms.Padding(2);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(171, 20);
            this.label36.TabIndex = 362;
            this.label36.Text = "Tipo regimen fiscal exterior:";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_pago_paisefecreggen
            // 
            this.txt_pago_paisefecreggen.AcceptsEscape = false;
            this.txt_pago_paisefecreggen.AutoSize = false;
            this.txt_pago_paisefecreggen.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_pago_paisefecreggen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_pago_paisefecreggen.DateTimeInput = false;
            this.txt_pago_paisefecreggen.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_pago_paisefecreggen.Enabled = false;
            this.txt_pago_paisefecreggen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_pago_paisefecreggen.Location = new System.Drawing.Point(182, 54);
            this.txt_pago_paisefecreggen.Margin = new System.Windows.Forms.Padding(2);
            this.txt_pago_paisefecreggen.MaxLength = 0;
            this.txt_pago_paisefecreggen.Name = "txt_pago_paisefecreggen";
            this.txt_pago_paisefecreggen.NumericInput = false;
            this.txt_pago_paisefecreggen.Size = new System.Drawing.Size(356, 20);
            this.txt_pago_paisefecreggen.TabIndex = 34;
            this.txt_pago_paisefecreggen.Tag = null;
            this.txt_pago_paisefecreggen.TextDetached = true;
            this.txt_pago_paisefecreggen.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_pago_paisefecreggen.WordWrap = false;
            // 
            // txt_pago_extsujretnorleg
            // 
            this.txt_pago_extsujretnorleg.AcceptsEscape = false;
            this.txt_pago_extsujretnorleg.AutoSize = false;
            this.txt_pago_extsujretnorleg.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_pago_extsujretnorleg.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_pago_extsujretnorleg.DateTimeInput = false;
            this.txt_pago_extsujretnorleg.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_pago_extsujretnorleg.Enabled = false;
            this.txt_pago_extsujretnorleg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_pago_extsujretnorleg.Location = new System.Drawing.Point(492, 126);
            this.txt_pago_extsujretnorleg.Margin = new System.Windows.Forms.Padding(2);
            this.txt_pago_extsujretnorleg.MaxLength = 0;
            this.txt_pago_extsujretnorleg.Name = "txt_pago_extsujretnorleg";
            this.txt_pago_extsujretnorleg.NumericInput = false;
            this.txt_pago_extsujretnorleg.Size = new System.Drawing.Size(26, 20);
            this.txt_pago_extsujretnorleg.TabIndex = 36;
            this.txt_pago_extsujretnorleg.Tag = null;
            this.txt_pago_extsujretnorleg.TextDetached = true;
            this.txt_pago_extsujretnorleg.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_pago_extsujretnorleg.WordWrap = false;
            // 
            // txt_pago_aplicconvdobtrib
            // 
            this.txt_pago_aplicconvdobtrib.AcceptsEscape = false;
            this.txt_pago_aplicconvdobtrib.AutoSize = false;
            this.txt_pago_aplicconvdobtrib.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_pago_aplicconvdobtrib.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_pago_aplicconvdobtrib.DateTimeInput = false;
            this.txt_pago_aplicconvdobtrib.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_pago_aplicconvdobtrib.Enabled = false;
            this.txt_pago_aplicconvdobtrib.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_pago_aplicconvdobtrib.Location = new System.Drawing.Point(181, 126);
            this.txt_pago_aplicconvdobtrib.Margin = new System.Windows.Forms.Padding(2);
            this.txt_pago_aplicconvdobtrib.MaxLength = 0;
            this.txt_pago_aplicconvdobtrib.Name = "txt_pago_aplicconvdobtrib";
            this.txt_pago_aplicconvdobtrib.NumericInput = false;
            this.txt_pago_aplicconvdobtrib.Size = new System.Drawing.Size(26, 20);
            this.txt_pago_aplicconvdobtrib.TabIndex = 35;
            this.txt_pago_aplicconvdobtrib.Tag = null;
            this.txt_pago_aplicconvdobtrib.TextDetached = true;
            this.txt_pago_aplicconvdobtrib.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_pago_aplicconvdobtrib.WordWrap = false;
            // 
            // txt_fpago2
            // 
            this.txt_fpago2.AcceptsEscape = false;
            this.txt_fpago2.AutoSize = false;
            this.txt_fpago2.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_fpago2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_fpago2.DateTimeInput = false;
            this.txt_fpago2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fpago2.Enabled = false;
            this.txt_fpago2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fpago2.Location = new System.Drawing.Point(118, 188);
            this.txt_fpago2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fpago2.MaxLength = 49;
            this.txt_fpago2.Name = "txt_fpago2";
            this.txt_fpago2.NumericInput = false;
            this.txt_fpago2.Size = new System.Drawing.Size(363, 20);
            this.txt_fpago2.TabIndex = 38;
            this.txt_fpago2.Tag = null;
            this.txt_fpago2.TextDetached = true;
            this.txt_fpago2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fpago2.WordWrap = false;
            // 
            // txt_fpago1
            // 
            this.txt_fpago1.AcceptsEscape = false;
            this.txt_fpago1.AutoSize = false;
            this.txt_fpago1.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_fpago1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_fpago1.DateTimeInput = false;
            this.txt_fpago1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fpago1.Enabled = false;
            this.txt_fpago1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fpago1.Location = new System.Drawing.Point(118, 164);
            this.txt_fpago1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fpago1.MaxLength = 49;
            this.txt_fpago1.Name = "txt_fpago1";
            this.txt_fpago1.NumericInput = false;
            this.txt_fpago1.Size = new System.Drawing.Size(363, 20);
            this.txt_fpago1.TabIndex = 37;
            this.txt_fpago1.Tag = null;
            this.txt_fpago1.TextDetached = true;
            this.txt_fpago1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fpago1.WordWrap = false;
            // 
            // txt_pago_locext
            // 
            this.txt_pago_locext.AcceptsEscape = false;
            this.txt_pago_locext.AutoSize = false;
            this.txt_pago_locext.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_pago_locext.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_pago_locext.DateTimeInput = false;
            this.txt_pago_locext.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_pago_locext.Enabled = false;
            this.txt_pago_locext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_pago_locext.Location = new System.Drawing.Point(182, 6);
            this.txt_pago_locext.Margin = new System.Windows.Forms.Padding(2);
            this.txt_pago_locext.MaxLength = 0;
            this.txt_pago_locext.Name = "txt_pago_locext";
            this.txt_pago_locext.NumericInput = false;
            this.txt_pago_locext.Size = new System.Drawing.Size(168, 20);
            this.txt_pago_locext.TabIndex = 33;
            this.txt_pago_locext.Tag = null;
            this.txt_pago_locext.TextDetached = true;
            this.txt_pago_locext.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_pago_locext.WordWrap = false;
            // 
            // Label31
            // 
            this.Label31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label31.Location = new System.Drawing.Point(4, 188);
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
            this.Label32.Location = new System.Drawing.Point(4, 164);
            this.Label32.Margin = new System.Windows.Forms.Padding(2);
            this.Label32.Name = "Label32";
            this.Label32.Size = new System.Drawing.Size(110, 20);
            this.Label32.TabIndex = 359;
            this.Label32.Text = "Forma pago #1:";
            this.Label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label27
            // 
            this.Label27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label27.Location = new System.Drawing.Point(320, 126);
            this.Label27.Margin = new System.Windows.Forms.Padding(2);
            this.Label27.Name = "Label27";
            this.Label27.Size = new System.Drawing.Size(168, 20);
            this.Label27.TabIndex = 356;
            this.Label27.Text = "Pago exterior sujeto a retención:";
            this.Label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label28
            // 
            this.Label28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label28.Location = new System.Drawing.Point(3, 126);
            this.Label28.Margin = new System.Windows.Forms.Padding(2);
            this.Label28.Name = "Label28";
            this.Label28.Size = new System.Drawing.Size(171, 20);
            this.Label28.TabIndex = 355;
            this.Label28.Text = "Aplica conv.doble tributación:";
            this.Label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label29
            // 
            this.Label29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label29.Location = new System.Drawing.Point(4, 54);
            this.Label29.Margin = new System.Windows.Forms.Padding(2);
            this.Label29.Name = "Label29";
            this.Label29.Size = new System.Drawing.Size(171, 20);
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
            this.Label30.Size = new System.Drawing.Size(171, 20);
            this.Label30.TabIndex = 353;
            this.Label30.Text = "Pago residente/no residente:";
            this.Label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tab_complemento
            // 
            this.tab_complemento.BackColor = System.Drawing.SystemColors.Control;
            this.tab_complemento.Controls.Add(this.txt_doc_mod_comp);
            this.tab_complemento.Controls.Add(this.Label33);
            this.tab_complemento.Controls.Add(this.Label34);
            this.tab_complemento.Controls.Add(this.Label35);
            this.tab_complemento.Controls.Add(this.txt_doc_mod_auth);
            this.tab_complemento.Controls.Add(this.txt_doc_mod_sec);
            this.tab_complemento.Controls.Add(this.txt_doc_mod_ptoemi);
            this.tab_complemento.Controls.Add(this.txt_doc_mod_estab);
            this.tab_complemento.Location = new System.Drawing.Point(4, 24);
            this.tab_complemento.Name = "tab_complemento";
            this.tab_complemento.Size = new System.Drawing.Size(657, 215);
            this.tab_complemento.TabIndex = 2;
            this.tab_complemento.Text = "Complemento";
            // 
            // txt_doc_mod_comp
            // 
            this.txt_doc_mod_comp.AcceptsEscape = false;
            this.txt_doc_mod_comp.AutoSize = false;
            this.txt_doc_mod_comp.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_doc_mod_comp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_doc_mod_comp.DateTimeInput = false;
            this.txt_doc_mod_comp.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_doc_mod_comp.Enabled = false;
            this.txt_doc_mod_comp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_mod_comp.Location = new System.Drawing.Point(113, 6);
            this.txt_doc_mod_comp.Margin = new System.Windows.Forms.Padding(1);
            this.txt_doc_mod_comp.MaxLength = 0;
            this.txt_doc_mod_comp.Name = "txt_doc_mod_comp";
            this.txt_doc_mod_comp.NumericInput = false;
            this.txt_doc_mod_comp.Size = new System.Drawing.Size(537, 20);
            this.txt_doc_mod_comp.TabIndex = 39;
            this.txt_doc_mod_comp.Tag = null;
            this.txt_doc_mod_comp.TextDetached = true;
            this.txt_doc_mod_comp.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_mod_comp.WordWrap = false;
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
            this.txt_doc_mod_auth.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_doc_mod_auth.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_doc_mod_auth.DateTimeInput = false;
            this.txt_doc_mod_auth.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_doc_mod_auth.Enabled = false;
            this.txt_doc_mod_auth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_mod_auth.Location = new System.Drawing.Point(113, 54);
            this.txt_doc_mod_auth.Margin = new System.Windows.Forms.Padding(1);
            this.txt_doc_mod_auth.MaxLength = 49;
            this.txt_doc_mod_auth.Name = "txt_doc_mod_auth";
            this.txt_doc_mod_auth.NumericInput = false;
            this.txt_doc_mod_auth.Size = new System.Drawing.Size(363, 20);
            this.txt_doc_mod_auth.TabIndex = 43;
            this.txt_doc_mod_auth.Tag = null;
            this.txt_doc_mod_auth.TextDetached = true;
            this.txt_doc_mod_auth.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_mod_auth.WordWrap = false;
            // 
            // txt_doc_mod_sec
            // 
            this.txt_doc_mod_sec.AcceptsEscape = false;
            this.txt_doc_mod_sec.AutoSize = false;
            this.txt_doc_mod_sec.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_doc_mod_sec.CustomFormat = "0";
            this.txt_doc_mod_sec.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_doc_mod_sec.DisplayFormat.CustomFormat = "0";
            this.txt_doc_mod_sec.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_mod_sec.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_mod_sec.EditFormat.CustomFormat = "########0";
            this.txt_doc_mod_sec.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_mod_sec.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_mod_sec.Enabled = false;
            this.txt_doc_mod_sec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_mod_sec.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_mod_sec.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_doc_mod_sec.Location = new System.Drawing.Point(175, 30);
            this.txt_doc_mod_sec.MaxLength = 9;
            this.txt_doc_mod_sec.Name = "txt_doc_mod_sec";
            this.txt_doc_mod_sec.NullText = "0";
            this.txt_doc_mod_sec.Size = new System.Drawing.Size(88, 20);
            this.txt_doc_mod_sec.TabIndex = 42;
            this.txt_doc_mod_sec.Tag = null;
            this.txt_doc_mod_sec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_doc_mod_sec.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_doc_mod_sec.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_mod_sec.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_doc_mod_ptoemi
            // 
            this.txt_doc_mod_ptoemi.AcceptsEscape = false;
            this.txt_doc_mod_ptoemi.AutoSize = false;
            this.txt_doc_mod_ptoemi.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_doc_mod_ptoemi.CustomFormat = "0.00";
            this.txt_doc_mod_ptoemi.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_doc_mod_ptoemi.DisplayFormat.CustomFormat = "000";
            this.txt_doc_mod_ptoemi.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_mod_ptoemi.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_mod_ptoemi.EditFormat.CustomFormat = "000";
            this.txt_doc_mod_ptoemi.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_mod_ptoemi.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_mod_ptoemi.Enabled = false;
            this.txt_doc_mod_ptoemi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_mod_ptoemi.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_mod_ptoemi.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_doc_mod_ptoemi.Location = new System.Drawing.Point(144, 30);
            this.txt_doc_mod_ptoemi.MaxLength = 3;
            this.txt_doc_mod_ptoemi.Name = "txt_doc_mod_ptoemi";
            this.txt_doc_mod_ptoemi.NullText = "0";
            this.txt_doc_mod_ptoemi.Size = new System.Drawing.Size(28, 20);
            this.txt_doc_mod_ptoemi.TabIndex = 41;
            this.txt_doc_mod_ptoemi.Tag = null;
            this.txt_doc_mod_ptoemi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_doc_mod_ptoemi.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_doc_mod_ptoemi.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_mod_ptoemi.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_doc_mod_estab
            // 
            this.txt_doc_mod_estab.AcceptsEscape = false;
            this.txt_doc_mod_estab.AutoSize = false;
            this.txt_doc_mod_estab.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_doc_mod_estab.CustomFormat = "0.00";
            this.txt_doc_mod_estab.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_doc_mod_estab.DisplayFormat.CustomFormat = "000";
            this.txt_doc_mod_estab.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_mod_estab.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_mod_estab.EditFormat.CustomFormat = "000";
            this.txt_doc_mod_estab.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_mod_estab.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_doc_mod_estab.Enabled = false;
            this.txt_doc_mod_estab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_mod_estab.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_mod_estab.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_doc_mod_estab.Location = new System.Drawing.Point(113, 30);
            this.txt_doc_mod_estab.MaxLength = 3;
            this.txt_doc_mod_estab.Name = "txt_doc_mod_estab";
            this.txt_doc_mod_estab.NullText = "0";
            this.txt_doc_mod_estab.Size = new System.Drawing.Size(28, 20);
            this.txt_doc_mod_estab.TabIndex = 40;
            this.txt_doc_mod_estab.Tag = null;
            this.txt_doc_mod_estab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_doc_mod_estab.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_doc_mod_estab.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_mod_estab.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // tab_reembolsos
            // 
            this.tab_reembolsos.BackColor = System.Drawing.SystemColors.Control;
            this.tab_reembolsos.Controls.Add(this.grid_reembolsos);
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
            this.grid_reembolsos.Location = new System.Drawing.Point(3, 4);
            this.grid_reembolsos.Name = "grid_reembolsos";
            this.grid_reembolsos.Rows.Count = 1;
            this.grid_reembolsos.Rows.DefaultSize = 20;
            this.grid_reembolsos.Rows.MaxSize = 20;
            this.grid_reembolsos.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_reembolsos.Size = new System.Drawing.Size(648, 210);
            this.grid_reembolsos.StyleInfo = resources.GetString("grid_reembolsos.StyleInfo");
            this.grid_reembolsos.TabIndex = 44;
            // 
            // sri_trans_compras_ver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 509);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.txt_observacion);
            this.Controls.Add(this.txt_fecharegistro);
            this.Controls.Add(this.txt_fechaemision);
            this.Controls.Add(this.txt_comprobante);
            this.Controls.Add(this.txt_sustento);
            this.Controls.Add(this.txt_tipoprov);
            this.Controls.Add(this.txt_parterel);
            this.Controls.Add(this.txt_tipoidprov);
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
            this.Controls.Add(this.txt_periodo);
            this.Controls.Add(this.tab_compras);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "sri_trans_compras_ver";
            this.ShowInTaskbar = false;
            this.Text = "ATS: Consultando compra local";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_trans_compras_data_FormClosed);
            this.Load += new System.EventHandler(this.comp_trans_compras_data_Load);
            this.Shown += new System.EventHandler(this.comp_trans_compras_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_trans_compras_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecharegistro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechaemision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_comprobante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sustento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipoprov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_parterel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipoidprov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_identificacion)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodo)).EndInit();
            this.tab_compras.ResumeLayout(false);
            this.tab_retencion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret1_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_retenciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret1_autorizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret1_secuencial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret1_estab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret1_local)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_retiva30)).EndInit();
            this.tab_formapago.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_pago_paisefecparfis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pago_denomregfisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pago_tipregfisext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pago_paisefecreggen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pago_extsujretnorleg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pago_aplicconvdobtrib)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fpago2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fpago1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pago_locext)).EndInit();
            this.tab_complemento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_mod_comp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_mod_auth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_mod_sec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_mod_ptoemi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_mod_estab)).EndInit();
            this.tab_reembolsos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_reembolsos)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
