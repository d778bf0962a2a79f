namespace sam3_api
{
    partial class sist_mant_usuarios
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sist_mant_usuarios));
            this.panel_datos = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.switch_mobile = new tormerix.sam_switch();
            this.cmd_clavetempenviar = new tormerix.sam_button();
            this.cmd_clavetempgenerar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.label13 = new System.Windows.Forms.Label();
            this.switch_notif_admin = new tormerix.sam_switch();
            this.label9 = new System.Windows.Forms.Label();
            this.switch_notif_fact = new tormerix.sam_switch();
            this.label10 = new System.Windows.Forms.Label();
            this.switch_notif_inv = new tormerix.sam_switch();
            this.label12 = new System.Windows.Forms.Label();
            this.switch_notif_efact = new tormerix.sam_switch();
            this.panel_clavetemp = new System.Windows.Forms.Panel();
            this.label_clavetempinfo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.switch_activo = new tormerix.sam_switch();
            this.txt_empleado_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_empleado = new C1.Win.C1Input.C1NumericEdit();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_correo = new C1.Win.C1Input.C1TextBox();
            this.txt_usuario = new C1.Win.C1Input.C1TextBox();
            this.txt_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_clave = new C1.Win.C1Input.C1TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.panel_lista = new System.Windows.Forms.Panel();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_actualizar = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_permisos = new tormerix.sam_button();
            this.cmd_sucursales = new tormerix.sam_button();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel_datos.SuspendLayout();
            this.panel_clavetemp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_correo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_usuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clave)).BeginInit();
            this.panel_lista.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_datos
            // 
            this.panel_datos.Controls.Add(this.label4);
            this.panel_datos.Controls.Add(this.switch_mobile);
            this.panel_datos.Controls.Add(this.cmd_clavetempenviar);
            this.panel_datos.Controls.Add(this.cmd_clavetempgenerar);
            this.panel_datos.Controls.Add(this.cmd_grabar);
            this.panel_datos.Controls.Add(this.cmd_cancelar);
            this.panel_datos.Controls.Add(this.label13);
            this.panel_datos.Controls.Add(this.switch_notif_admin);
            this.panel_datos.Controls.Add(this.label9);
            this.panel_datos.Controls.Add(this.switch_notif_fact);
            this.panel_datos.Controls.Add(this.label10);
            this.panel_datos.Controls.Add(this.switch_notif_inv);
            this.panel_datos.Controls.Add(this.label12);
            this.panel_datos.Controls.Add(this.switch_notif_efact);
            this.panel_datos.Controls.Add(this.panel_clavetemp);
            this.panel_datos.Controls.Add(this.label1);
            this.panel_datos.Controls.Add(this.switch_activo);
            this.panel_datos.Controls.Add(this.txt_empleado_nombre);
            this.panel_datos.Controls.Add(this.txt_empleado);
            this.panel_datos.Controls.Add(this.Label3);
            this.panel_datos.Controls.Add(this.txt_correo);
            this.panel_datos.Controls.Add(this.txt_usuario);
            this.panel_datos.Controls.Add(this.txt_nombre);
            this.panel_datos.Controls.Add(this.txt_clave);
            this.panel_datos.Controls.Add(this.Label6);
            this.panel_datos.Controls.Add(this.Label2);
            this.panel_datos.Controls.Add(this.Label11);
            this.panel_datos.Controls.Add(this.Label8);
            this.panel_datos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_datos.Location = new System.Drawing.Point(0, 422);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new System.Drawing.Size(797, 337);
            this.panel_datos.TabIndex = 196;
            this.panel_datos.Visible = false;
            this.panel_datos.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_datos_Paint);
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.Location = new System.Drawing.Point(308, 147);
            this.label4.Margin = new System.Windows.Forms.Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 20);
            this.label4.TabIndex = 516;
            this.label4.Text = "Acceso móvil:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_mobile
            // 
            this.switch_mobile.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.switch_mobile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_mobile.Location = new System.Drawing.Point(400, 147);
            this.switch_mobile.MinimumSize = new System.Drawing.Size(40, 22);
            this.switch_mobile.Name = "switch_mobile";
            this.switch_mobile.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_mobile.Size = new System.Drawing.Size(52, 22);
            this.switch_mobile.TabIndex = 7;
            this.switch_mobile.TextOff = "NO";
            this.switch_mobile.TextOn = "SI";
            this.switch_mobile.UseVisualStyleBackColor = false;
            // 
            // cmd_clavetempenviar
            // 
            this.cmd_clavetempenviar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_clavetempenviar.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.cmd_clavetempenviar.FlatAppearance.BorderSize = 0;
            this.cmd_clavetempenviar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_clavetempenviar.FontOnlyText = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cmd_clavetempenviar.Image = null;
            this.cmd_clavetempenviar.ImageIcon = tormerix.SamIcon.mail;
            this.cmd_clavetempenviar.ImageMargin = 2;
            this.cmd_clavetempenviar.ImageOffsetX = 2;
            this.cmd_clavetempenviar.LabelVOffset = -1;
            this.cmd_clavetempenviar.Location = new System.Drawing.Point(282, 80);
            this.cmd_clavetempenviar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_clavetempenviar.Name = "cmd_clavetempenviar";
            this.cmd_clavetempenviar.Size = new System.Drawing.Size(223, 22);
            this.cmd_clavetempenviar.TabIndex = 514;
            this.cmd_clavetempenviar.TabStop = false;
            this.cmd_clavetempenviar.Text = "[F9] Enviar contraseña por correo";
            this.cmd_clavetempenviar.Visible = false;
            this.cmd_clavetempenviar.Click += new System.EventHandler(this.cmd_clavetempenviar_Click);
            // 
            // cmd_clavetempgenerar
            // 
            this.cmd_clavetempgenerar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_clavetempgenerar.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.cmd_clavetempgenerar.FlatAppearance.BorderSize = 0;
            this.cmd_clavetempgenerar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_clavetempgenerar.Image = ((System.Drawing.Image)(resources.GetObject("cmd_clavetempgenerar.Image")));
            this.cmd_clavetempgenerar.Location = new System.Drawing.Point(282, 80);
            this.cmd_clavetempgenerar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_clavetempgenerar.Name = "cmd_clavetempgenerar";
            this.cmd_clavetempgenerar.Size = new System.Drawing.Size(230, 22);
            this.cmd_clavetempgenerar.TabIndex = 513;
            this.cmd_clavetempgenerar.TabStop = false;
            this.cmd_clavetempgenerar.Text = "[F9] Generar contraseña temporal";
            this.cmd_clavetempgenerar.Click += new System.EventHandler(this.cmd_generar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.FlatAppearance.BorderSize = 0;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(139, 278);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new System.Drawing.Size(90, 32);
            this.cmd_grabar.TabIndex = 469;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(327, 278);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(90, 32);
            this.cmd_cancelar.TabIndex = 468;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // label13
            // 
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label13.Location = new System.Drawing.Point(12, 235);
            this.label13.Margin = new System.Windows.Forms.Padding(2);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(114, 20);
            this.label13.TabIndex = 426;
            this.label13.Text = "Notif. administrativa:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_notif_admin
            // 
            this.switch_notif_admin.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.switch_notif_admin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_notif_admin.Location = new System.Drawing.Point(130, 235);
            this.switch_notif_admin.MinimumSize = new System.Drawing.Size(40, 22);
            this.switch_notif_admin.Name = "switch_notif_admin";
            this.switch_notif_admin.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_notif_admin.ReadOnly = true;
            this.switch_notif_admin.Size = new System.Drawing.Size(52, 22);
            this.switch_notif_admin.TabIndex = 17;
            this.switch_notif_admin.TextOff = "NO";
            this.switch_notif_admin.TextOn = "SI";
            this.switch_notif_admin.UseVisualStyleBackColor = false;
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label9.Location = new System.Drawing.Point(390, 211);
            this.label9.Margin = new System.Windows.Forms.Padding(2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 20);
            this.label9.TabIndex = 424;
            this.label9.Text = "Notif. Ventas:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_notif_fact
            // 
            this.switch_notif_fact.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.switch_notif_fact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_notif_fact.Location = new System.Drawing.Point(495, 211);
            this.switch_notif_fact.MinimumSize = new System.Drawing.Size(40, 22);
            this.switch_notif_fact.Name = "switch_notif_fact";
            this.switch_notif_fact.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_notif_fact.Size = new System.Drawing.Size(52, 22);
            this.switch_notif_fact.TabIndex = 16;
            this.switch_notif_fact.TextOff = "NO";
            this.switch_notif_fact.TextOn = "SI";
            this.switch_notif_fact.UseVisualStyleBackColor = false;
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label10.Location = new System.Drawing.Point(200, 211);
            this.label10.Margin = new System.Windows.Forms.Padding(2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(116, 20);
            this.label10.TabIndex = 422;
            this.label10.Text = "Notif. Inventario:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_notif_inv
            // 
            this.switch_notif_inv.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.switch_notif_inv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_notif_inv.Location = new System.Drawing.Point(322, 211);
            this.switch_notif_inv.MinimumSize = new System.Drawing.Size(40, 22);
            this.switch_notif_inv.Name = "switch_notif_inv";
            this.switch_notif_inv.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_notif_inv.Size = new System.Drawing.Size(52, 22);
            this.switch_notif_inv.TabIndex = 15;
            this.switch_notif_inv.TextOff = "NO";
            this.switch_notif_inv.TextOn = "SI";
            this.switch_notif_inv.UseVisualStyleBackColor = false;
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label12.Location = new System.Drawing.Point(12, 211);
            this.label12.Margin = new System.Windows.Forms.Padding(2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(114, 20);
            this.label12.TabIndex = 420;
            this.label12.Text = "Notif. fact.electrónica:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_notif_efact
            // 
            this.switch_notif_efact.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.switch_notif_efact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_notif_efact.Location = new System.Drawing.Point(130, 211);
            this.switch_notif_efact.MinimumSize = new System.Drawing.Size(40, 22);
            this.switch_notif_efact.Name = "switch_notif_efact";
            this.switch_notif_efact.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_notif_efact.Size = new System.Drawing.Size(52, 22);
            this.switch_notif_efact.TabIndex = 14;
            this.switch_notif_efact.TextOff = "NO";
            this.switch_notif_efact.TextOn = "SI";
            this.switch_notif_efact.UseVisualStyleBackColor = false;
            // 
            // panel_clavetemp
            // 
            this.panel_clavetemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(249)))), ((int)(((byte)(219)))));
            this.panel_clavetemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_clavetemp.Controls.Add(this.label_clavetempinfo);
            this.panel_clavetemp.Location = new System.Drawing.Point(130, 106);
            this.panel_clavetemp.Name = "panel_clavetemp";
            this.panel_clavetemp.Size = new System.Drawing.Size(383, 33);
            this.panel_clavetemp.TabIndex = 418;
            this.panel_clavetemp.TabStop = true;
            this.panel_clavetemp.Visible = false;
            // 
            // label_clavetempinfo
            // 
            this.label_clavetempinfo.BackColor = System.Drawing.Color.Transparent;
            this.label_clavetempinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_clavetempinfo.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label_clavetempinfo.ForeColor = System.Drawing.Color.Black;
            this.label_clavetempinfo.Location = new System.Drawing.Point(0, 0);
            this.label_clavetempinfo.Name = "label_clavetempinfo";
            this.label_clavetempinfo.Size = new System.Drawing.Size(381, 31);
            this.label_clavetempinfo.TabIndex = 40;
            this.label_clavetempinfo.Text = "Las contraseñas temporales tiene una duración de 48 horas, el usuario debe cambia" +
            "rla apenas ingrese al sistema.";
            this.label_clavetempinfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(12, 147);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 20);
            this.label1.TabIndex = 412;
            this.label1.Text = "Usuario activo:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_activo
            // 
            this.switch_activo.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.switch_activo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_activo.Location = new System.Drawing.Point(130, 147);
            this.switch_activo.MinimumSize = new System.Drawing.Size(40, 22);
            this.switch_activo.Name = "switch_activo";
            this.switch_activo.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_activo.Size = new System.Drawing.Size(52, 22);
            this.switch_activo.TabIndex = 6;
            this.switch_activo.TextOff = "NO";
            this.switch_activo.TextOn = "SI";
            this.switch_activo.UseVisualStyleBackColor = false;
            // 
            // txt_empleado_nombre
            // 
            this.txt_empleado_nombre.AcceptsEscape = false;
            this.txt_empleado_nombre.AutoSize = false;
            this.txt_empleado_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_empleado_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_empleado_nombre.DateTimeInput = false;
            this.txt_empleado_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_empleado_nombre.Enabled = false;
            this.txt_empleado_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_empleado_nombre.Location = new System.Drawing.Point(190, 177);
            this.txt_empleado_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_empleado_nombre.MaxLength = 240;
            this.txt_empleado_nombre.Name = "txt_empleado_nombre";
            this.txt_empleado_nombre.NumericInput = false;
            this.txt_empleado_nombre.ReadOnly = true;
            this.txt_empleado_nombre.Size = new System.Drawing.Size(323, 20);
            this.txt_empleado_nombre.TabIndex = 409;
            this.txt_empleado_nombre.TabStop = false;
            this.txt_empleado_nombre.Tag = null;
            this.txt_empleado_nombre.TextDetached = true;
            this.txt_empleado_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_empleado_nombre.WordWrap = false;
            this.txt_empleado_nombre.TextChanged += new System.EventHandler(this.txt_empleado_nombre_TextChanged);
            // 
            // txt_empleado
            // 
            this.txt_empleado.AcceptsEscape = false;
            this.txt_empleado.AutoSize = false;
            this.txt_empleado.BackColor = System.Drawing.Color.White;
            this.txt_empleado.CustomFormat = "0";
            this.txt_empleado.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_empleado.DisplayFormat.CustomFormat = "0";
            this.txt_empleado.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empleado.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.DateTimeDefaultFormat) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.AllCulture) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.EnumPlacement) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.AllDisplayByType) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.AllNumericFormatting) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat))));
            this.txt_empleado.EditFormat.CustomFormat = "#########";
            this.txt_empleado.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empleado.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.DateTimeDefaultFormat) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.AllCulture) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.EnumPlacement) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.AllDisplayByType) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.AllNumericFormatting) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat))));
            this.txt_empleado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_empleado.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empleado.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_empleado.Location = new System.Drawing.Point(130, 177);
            this.txt_empleado.Margin = new System.Windows.Forms.Padding(2);
            this.txt_empleado.MaxLength = 9;
            this.txt_empleado.Name = "txt_empleado";
            this.txt_empleado.NullText = "0";
            this.txt_empleado.Size = new System.Drawing.Size(56, 20);
            this.txt_empleado.TabIndex = 13;
            this.txt_empleado.Tag = null;
            this.txt_empleado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_empleado.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_empleado.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_empleado.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_empleado.ValueChanged += new System.EventHandler(this.txt_empleado_ValueChanged);
            this.txt_empleado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_empleado_KeyDown);
            this.txt_empleado.Validated += new System.EventHandler(this.txt_empleado_Validated);
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label3.Location = new System.Drawing.Point(12, 177);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(114, 20);
            this.Label3.TabIndex = 410;
            this.Label3.Text = "Empleado:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label3.Click += new System.EventHandler(this.Label3_Click);
            // 
            // txt_correo
            // 
            this.txt_correo.AcceptsEscape = false;
            this.txt_correo.AutoSize = false;
            this.txt_correo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_correo.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txt_correo.DateTimeInput = false;
            this.txt_correo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_correo.Location = new System.Drawing.Point(130, 57);
            this.txt_correo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_correo.MaxLength = 60;
            this.txt_correo.Name = "txt_correo";
            this.txt_correo.NumericInput = false;
            this.txt_correo.ReadOnly = true;
            this.txt_correo.Size = new System.Drawing.Size(467, 20);
            this.txt_correo.TabIndex = 3;
            this.txt_correo.Tag = null;
            this.txt_correo.TextDetached = true;
            this.txt_correo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_correo.WordWrap = false;
            this.txt_correo.TextChanged += new System.EventHandler(this.EventoSimple_Editado);
            this.txt_correo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_usuario
            // 
            this.txt_usuario.AcceptsEscape = false;
            this.txt_usuario.AutoSize = false;
            this.txt_usuario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_usuario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_usuario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_usuario.Location = new System.Drawing.Point(130, 9);
            this.txt_usuario.Margin = new System.Windows.Forms.Padding(2);
            this.txt_usuario.MaxLength = 15;
            this.txt_usuario.Name = "txt_usuario";
            this.txt_usuario.NumericInput = false;
            this.txt_usuario.Size = new System.Drawing.Size(147, 20);
            this.txt_usuario.TabIndex = 1;
            this.txt_usuario.Tag = null;
            this.txt_usuario.TextDetached = true;
            this.txt_usuario.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_usuario.WordWrap = false;
            this.txt_usuario.TextChanged += new System.EventHandler(this.EventoSimple_Editado);
            this.txt_usuario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_nombre
            // 
            this.txt_nombre.AcceptsEscape = false;
            this.txt_nombre.AutoSize = false;
            this.txt_nombre.BackColor = System.Drawing.Color.White;
            this.txt_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_nombre.DateTimeInput = false;
            this.txt_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_nombre.Location = new System.Drawing.Point(130, 33);
            this.txt_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_nombre.MaxLength = 30;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.NumericInput = false;
            this.txt_nombre.Size = new System.Drawing.Size(350, 20);
            this.txt_nombre.TabIndex = 2;
            this.txt_nombre.Tag = null;
            this.txt_nombre.TextDetached = true;
            this.txt_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_nombre.WordWrap = false;
            this.txt_nombre.TextChanged += new System.EventHandler(this.EventoSimple_Editado);
            this.txt_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_clave
            // 
            this.txt_clave.AcceptsEscape = false;
            this.txt_clave.AutoSize = false;
            this.txt_clave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_clave.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_clave.DateTimeInput = false;
            this.txt_clave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_clave.Location = new System.Drawing.Point(130, 81);
            this.txt_clave.Margin = new System.Windows.Forms.Padding(2);
            this.txt_clave.MaxLength = 15;
            this.txt_clave.Name = "txt_clave";
            this.txt_clave.NumericInput = false;
            this.txt_clave.ReadOnly = true;
            this.txt_clave.Size = new System.Drawing.Size(147, 20);
            this.txt_clave.TabIndex = 4;
            this.txt_clave.Tag = null;
            this.txt_clave.TextDetached = true;
            this.txt_clave.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_clave.WordWrap = false;
            this.txt_clave.TextChanged += new System.EventHandler(this.EventoSimple_Editado);
            this.txt_clave.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label6.Location = new System.Drawing.Point(12, 57);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(114, 20);
            this.Label6.TabIndex = 382;
            this.Label6.Text = "Correo electrónico:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label2.Location = new System.Drawing.Point(12, 81);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(114, 20);
            this.Label2.TabIndex = 371;
            this.Label2.Text = "Contraseña temporal:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label11
            // 
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label11.Location = new System.Drawing.Point(12, 33);
            this.Label11.Margin = new System.Windows.Forms.Padding(2);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(114, 20);
            this.Label11.TabIndex = 369;
            this.Label11.Text = "Nombre:";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(12, 9);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(114, 20);
            this.Label8.TabIndex = 368;
            this.Label8.Text = "Usuario:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.BackColor = System.Drawing.SystemColors.Control;
            this.loadcircle.Location = new System.Drawing.Point(728, 34);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(69, 64);
            this.loadcircle.SpinStarPadding = 4;
            this.loadcircle.TabIndex = 192;
            this.loadcircle.Visible = true;
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.cmd_close);
            this.panel_lista.Controls.Add(this.cmd_actualizar);
            this.panel_lista.Controls.Add(this.flowLayoutPanel1);
            this.panel_lista.Controls.Add(this.loadcircle);
            this.panel_lista.Controls.Add(this.txt_buscar);
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lista.Location = new System.Drawing.Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new System.Drawing.Size(797, 422);
            this.panel_lista.TabIndex = 195;
            this.panel_lista.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_lista_Paint);
            // 
            // cmd_close
            // 
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_close.FlatAppearance.BorderSize = 0;
            this.cmd_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_close.Image = null;
            this.cmd_close.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_close.Location = new System.Drawing.Point(709, 378);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Size = new System.Drawing.Size(81, 32);
            this.cmd_close.TabIndex = 469;
            this.cmd_close.TabStop = false;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.Image = ((System.Drawing.Image)(resources.GetObject("cmd_actualizar.Image")));
            this.cmd_actualizar.Location = new System.Drawing.Point(747, 2);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(37, 30);
            this.cmd_actualizar.TabIndex = 216;
            this.cmd_actualizar.UseVisualStyleBackColor = true;
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.cmd_nuevo);
            this.flowLayoutPanel1.Controls.Add(this.cmd_eliminar);
            this.flowLayoutPanel1.Controls.Add(this.cmd_modificar);
            this.flowLayoutPanel1.Controls.Add(this.cmd_permisos);
            this.flowLayoutPanel1.Controls.Add(this.cmd_sucursales);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(2, 378);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(670, 33);
            this.flowLayoutPanel1.TabIndex = 215;
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_nuevo.FlatAppearance.BorderSize = 0;
            this.cmd_nuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_nuevo.Image = null;
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.files;
            this.cmd_nuevo.Location = new System.Drawing.Point(2, 0);
            this.cmd_nuevo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Size = new System.Drawing.Size(90, 32);
            this.cmd_nuevo.TabIndex = 470;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.Visible = false;
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_eliminar.FlatAppearance.BorderSize = 0;
            this.cmd_eliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_eliminar.Image = null;
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Location = new System.Drawing.Point(96, 0);
            this.cmd_eliminar.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Size = new System.Drawing.Size(90, 32);
            this.cmd_eliminar.TabIndex = 471;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_modificar.FlatAppearance.BorderSize = 0;
            this.cmd_modificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_modificar.Image = null;
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.none;
            this.cmd_modificar.Location = new System.Drawing.Point(190, 0);
            this.cmd_modificar.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.ShortCut = "F5";
            this.cmd_modificar.Size = new System.Drawing.Size(90, 32);
            this.cmd_modificar.TabIndex = 472;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // cmd_permisos
            // 
            this.cmd_permisos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_permisos.FlatAppearance.BorderSize = 0;
            this.cmd_permisos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_permisos.Image = null;
            this.cmd_permisos.ImageIcon = tormerix.SamIcon.pdf;
            this.cmd_permisos.Location = new System.Drawing.Point(284, 0);
            this.cmd_permisos.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cmd_permisos.Name = "cmd_permisos";
            this.cmd_permisos.ShortCut = "F6";
            this.cmd_permisos.Size = new System.Drawing.Size(90, 32);
            this.cmd_permisos.TabIndex = 473;
            this.cmd_permisos.TabStop = false;
            this.cmd_permisos.Text = "Permisos";
            this.cmd_permisos.Click += new System.EventHandler(this.cmd_permisos_Click);
            // 
            // cmd_sucursales
            // 
            this.cmd_sucursales.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_sucursales.FlatAppearance.BorderSize = 0;
            this.cmd_sucursales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_sucursales.Image = null;
            this.cmd_sucursales.ImageIcon = tormerix.SamIcon.storecheck;
            this.cmd_sucursales.Location = new System.Drawing.Point(378, 0);
            this.cmd_sucursales.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.cmd_sucursales.Name = "cmd_sucursales";
            this.cmd_sucursales.ShortCut = "F8";
            this.cmd_sucursales.Size = new System.Drawing.Size(101, 32);
            this.cmd_sucursales.TabIndex = 475;
            this.cmd_sucursales.TabStop = false;
            this.cmd_sucursales.Text = "Sucursales";
            this.cmd_sucursales.Click += new System.EventHandler(this.cmd_sucursales_Click);
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.SystemColors.Control;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txt_buscar.Location = new System.Drawing.Point(5, 5);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(380, 24);
            this.txt_buscar.TabIndex = 15;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_buscar.WordWrap = false;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 34);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(787, 341);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Grid_Lista_KeyPress);
            // 
            // sist_mant_usuarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 781);
            this.Controls.Add(this.panel_datos);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "sist_mant_usuarios";
            this.ShowInTaskbar = false;
            this.Text = "Mantenimiento de Usuarios";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sist_mant_usuarios_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sist_mant_sucursales_FormClosed);
            this.Load += new System.EventHandler(this.sist_mant_sucursales_Load);
            this.Shown += new System.EventHandler(this.sist_mant_sucursales_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sist_mant_sucursales_KeyDown);
            this.panel_datos.ResumeLayout(false);
            this.panel_clavetemp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_correo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_usuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clave)).EndInit();
            this.panel_lista.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.Panel panel_datos;
        internal System.Windows.Forms.Label Label6;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Panel panel_lista;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1Input.C1TextBox txt_correo;
        internal C1.Win.C1Input.C1TextBox txt_usuario;
        internal C1.Win.C1Input.C1TextBox txt_nombre;
        internal C1.Win.C1Input.C1TextBox txt_clave;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        internal C1.Win.C1Input.C1TextBox txt_empleado_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_empleado;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label label1;
        internal tormerix.sam_switch switch_activo;
        internal System.Windows.Forms.Panel panel_clavetemp;
        internal System.Windows.Forms.Label label_clavetempinfo;
        internal System.Windows.Forms.Label label9;
        internal tormerix.sam_switch switch_notif_fact;
        internal System.Windows.Forms.Label label10;
        internal tormerix.sam_switch switch_notif_inv;
        internal System.Windows.Forms.Label label12;
        internal tormerix.sam_switch switch_notif_efact;
        internal System.Windows.Forms.Label label13;
        internal tormerix.sam_switch switch_notif_admin;
        private System.Windows.Forms.Button cmd_actualizar;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_clavetempgenerar;
        private tormerix.sam_button cmd_clavetempenviar;
        private tormerix.sam_button cmd_close;
        private tormerix.sam_button cmd_nuevo;
        private tormerix.sam_button cmd_eliminar;
        private tormerix.sam_button cmd_modificar;
        private tormerix.sam_button cmd_permisos;
        private tormerix.sam_button cmd_sucursales;
        internal System.Windows.Forms.Label label4;
        internal tormerix.sam_switch switch_mobile;
    }
}
