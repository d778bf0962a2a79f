namespace sam3_api
{
    partial class fact_autoservicio
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_autoservicio));
            this.loadcircle = new tormerix.sam_spinner();
            this.txt_cedula = new C1.Win.C1Input.C1TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_documento = new C1.Win.C1Input.C1TextBox();
            this.cmd_key_1 = new tormerix.sam_button();
            this.panel_keyboard = new System.Windows.Forms.Panel();
            this.cmd_consultar_consasoc = new tormerix.sam_button();
            this.cmd_back = new tormerix.sam_button();
            this.cmd_key_0 = new tormerix.sam_button();
            this.cmd_key_9 = new tormerix.sam_button();
            this.cmd_key_8 = new tormerix.sam_button();
            this.cmd_key_7 = new tormerix.sam_button();
            this.cmd_key_6 = new tormerix.sam_button();
            this.cmd_key_5 = new tormerix.sam_button();
            this.cmd_key_4 = new tormerix.sam_button();
            this.cmd_key_3 = new tormerix.sam_button();
            this.cmd_key_2 = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.label_error = new System.Windows.Forms.Label();
            this.label_servicio = new System.Windows.Forms.Label();
            this.txt_empresa = new C1.Win.C1Input.C1TextBox();
            this.txt_centro = new C1.Win.C1Input.C1TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmd_salir = new tormerix.sam_button();
            this.timer_check = new System.Windows.Forms.Timer(this.components);
            this.panel_footer = new System.Windows.Forms.Panel();
            this.panel_almuerzos = new System.Windows.Forms.Panel();
            this.label_almuerzos = new System.Windows.Forms.Label();
            this.panel_desayunos = new System.Windows.Forms.Panel();
            this.label_desayunos = new System.Windows.Forms.Label();
            this.panel_info = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cedula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_documento)).BeginInit();
            this.panel_keyboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_centro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel_footer.SuspendLayout();
            this.panel_almuerzos.SuspendLayout();
            this.panel_desayunos.SuspendLayout();
            this.panel_info.SuspendLayout();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.BackColor = System.Drawing.Color.White;
            this.loadcircle.Location = new System.Drawing.Point(869, 6);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 72);
            this.loadcircle.SpinStarPadding = 4;
            this.loadcircle.TabIndex = 382;
            this.loadcircle.Visible = true;
            // 
            // txt_cedula
            // 
            this.txt_cedula.AcceptsEscape = false;
            this.txt_cedula.AutoSize = false;
            this.txt_cedula.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_cedula.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cedula.DateTimeInput = false;
            this.txt_cedula.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cedula.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cedula.Location = new System.Drawing.Point(72, 37);
            this.txt_cedula.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cedula.MaxLength = 10;
            this.txt_cedula.Name = "txt_cedula";
            this.txt_cedula.NumericInput = false;
            this.txt_cedula.Size = new System.Drawing.Size(182, 40);
            this.txt_cedula.TabIndex = 0;
            this.txt_cedula.Tag = null;
            this.txt_cedula.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_cedula.TextDetached = true;
            this.txt_cedula.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cedula.WordWrap = false;
            this.txt_cedula.TextChanged += new System.EventHandler(this.txt_cedula_TextChanged);
            this.txt_cedula.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_idsearch_KeyDown);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(2, 2);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(307, 29);
            this.label2.TabIndex = 477;
            this.label2.Text = "Ingrese su identificación:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_nombre
            // 
            this.txt_nombre.AcceptsEscape = false;
            this.txt_nombre.AutoSize = false;
            this.txt_nombre.BackColor = System.Drawing.SystemColors.Control;
            this.txt_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_nombre.DateTimeInput = false;
            this.txt_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_nombre.Enabled = false;
            this.txt_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_nombre.Location = new System.Drawing.Point(5, 303);
            this.txt_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_nombre.MaxLength = 240;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.NumericInput = false;
            this.txt_nombre.ReadOnly = true;
            this.txt_nombre.Size = new System.Drawing.Size(363, 28);
            this.txt_nombre.TabIndex = 478;
            this.txt_nombre.TabStop = false;
            this.txt_nombre.Tag = null;
            this.txt_nombre.TextDetached = true;
            this.txt_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_nombre.WordWrap = false;
            // 
            // txt_documento
            // 
            this.txt_documento.AcceptsEscape = false;
            this.txt_documento.AutoSize = false;
            this.txt_documento.BackColor = System.Drawing.SystemColors.Control;
            this.txt_documento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_documento.DateTimeInput = false;
            this.txt_documento.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_documento.Enabled = false;
            this.txt_documento.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_documento.Location = new System.Drawing.Point(5, 271);
            this.txt_documento.Margin = new System.Windows.Forms.Padding(2);
            this.txt_documento.MaxLength = 49;
            this.txt_documento.Name = "txt_documento";
            this.txt_documento.NumericInput = false;
            this.txt_documento.ReadOnly = true;
            this.txt_documento.Size = new System.Drawing.Size(177, 28);
            this.txt_documento.TabIndex = 479;
            this.txt_documento.Tag = null;
            this.txt_documento.TextDetached = true;
            this.txt_documento.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_documento.WordWrap = false;
            // 
            // cmd_key_1
            // 
            this.cmd_key_1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_key_1.FlatAppearance.BorderSize = 0;
            this.cmd_key_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_key_1.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_key_1.FontOnlyText = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.cmd_key_1.HoverEffect = false;
            this.cmd_key_1.Image = null;
            this.cmd_key_1.Location = new System.Drawing.Point(28, 226);
            this.cmd_key_1.Name = "cmd_key_1";
            this.cmd_key_1.PressEffectDelay = 60;
            this.cmd_key_1.Size = new System.Drawing.Size(70, 53);
            this.cmd_key_1.TabIndex = 465;
            this.cmd_key_1.TabStop = false;
            this.cmd_key_1.Text = "1";
            this.cmd_key_1.Click += new System.EventHandler(this.cmd_key_1_Click);
            // 
            // panel_keyboard
            // 
            this.panel_keyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_keyboard.Controls.Add(this.cmd_consultar_consasoc);
            this.panel_keyboard.Controls.Add(this.cmd_back);
            this.panel_keyboard.Controls.Add(this.cmd_key_0);
            this.panel_keyboard.Controls.Add(this.cmd_key_9);
            this.panel_keyboard.Controls.Add(this.cmd_key_8);
            this.panel_keyboard.Controls.Add(this.cmd_key_7);
            this.panel_keyboard.Controls.Add(this.cmd_key_6);
            this.panel_keyboard.Controls.Add(this.cmd_key_5);
            this.panel_keyboard.Controls.Add(this.cmd_key_4);
            this.panel_keyboard.Controls.Add(this.cmd_key_3);
            this.panel_keyboard.Controls.Add(this.cmd_key_2);
            this.panel_keyboard.Controls.Add(this.txt_cedula);
            this.panel_keyboard.Controls.Add(this.label2);
            this.panel_keyboard.Controls.Add(this.cmd_cancelar);
            this.panel_keyboard.Controls.Add(this.cmd_grabar);
            this.panel_keyboard.Controls.Add(this.cmd_key_1);
            this.panel_keyboard.Location = new System.Drawing.Point(524, 98);
            this.panel_keyboard.Name = "panel_keyboard";
            this.panel_keyboard.Size = new System.Drawing.Size(311, 425);
            this.panel_keyboard.TabIndex = 482;
            // 
            // cmd_consultar_consasoc
            // 
            this.cmd_consultar_consasoc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar_consasoc.Enabled = false;
            this.cmd_consultar_consasoc.FlatAppearance.BorderSize = 0;
            this.cmd_consultar_consasoc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar_consasoc.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_consultar_consasoc.HoverEffect = false;
            this.cmd_consultar_consasoc.Image = telbetra.Properties.Resources.arrow_left32;
            this.cmd_consultar_consasoc.ImageIcon = tormerix.SamIcon.clipboard;
            this.cmd_consultar_consasoc.ImageOffsetX = 6;
            this.cmd_consultar_consasoc.Location = new System.Drawing.Point(218, 368);
            this.cmd_consultar_consasoc.Name = "cmd_consultar_consasoc";
            this.cmd_consultar_consasoc.PressEffectDelay = 60;
            this.cmd_consultar_consasoc.Size = new System.Drawing.Size(70, 53);
            this.cmd_consultar_consasoc.TabIndex = 489;
            this.cmd_consultar_consasoc.TabStop = false;
            this.cmd_consultar_consasoc.Text = "";
            this.cmd_consultar_consasoc.Click += new System.EventHandler(this.cmd_consultar_consasoc_Click);
            // 
            // cmd_back
            // 
            this.cmd_back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_back.FlatAppearance.BorderSize = 0;
            this.cmd_back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_back.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_back.HoverEffect = false;
            this.cmd_back.Image = null;
            this.cmd_back.ImageIcon = tormerix.SamIcon.arrowleft;
            this.cmd_back.ImageOffsetX = 6;
            this.cmd_back.Location = new System.Drawing.Point(122, 297);
            this.cmd_back.Name = "cmd_back";
            this.cmd_back.PressEffectDelay = 60;
            this.cmd_back.Size = new System.Drawing.Size(70, 53);
            this.cmd_back.TabIndex = 488;
            this.cmd_back.TabStop = false;
            this.cmd_back.Text = "";
            this.cmd_back.Click += new System.EventHandler(this.cmd_back_Click);
            // 
            // cmd_key_0
            // 
            this.cmd_key_0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_key_0.FlatAppearance.BorderSize = 0;
            this.cmd_key_0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_key_0.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_key_0.FontOnlyText = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.cmd_key_0.HoverEffect = false;
            this.cmd_key_0.Image = null;
            this.cmd_key_0.Location = new System.Drawing.Point(28, 297);
            this.cmd_key_0.Name = "cmd_key_0";
            this.cmd_key_0.PressEffectDelay = 60;
            this.cmd_key_0.Size = new System.Drawing.Size(70, 53);
            this.cmd_key_0.TabIndex = 487;
            this.cmd_key_0.TabStop = false;
            this.cmd_key_0.Text = "0";
            this.cmd_key_0.Click += new System.EventHandler(this.cmd_key_0_Click);
            // 
            // cmd_key_9
            // 
            this.cmd_key_9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_key_9.FlatAppearance.BorderSize = 0;
            this.cmd_key_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_key_9.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_key_9.FontOnlyText = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.cmd_key_9.HoverEffect = false;
            this.cmd_key_9.Image = null;
            this.cmd_key_9.Location = new System.Drawing.Point(218, 87);
            this.cmd_key_9.Name = "cmd_key_9";
            this.cmd_key_9.PressEffectDelay = 60;
            this.cmd_key_9.Size = new System.Drawing.Size(70, 53);
            this.cmd_key_9.TabIndex = 485;
            this.cmd_key_9.TabStop = false;
            this.cmd_key_9.Text = "9";
            this.cmd_key_9.Click += new System.EventHandler(this.cmd_key_9_Click);
            // 
            // cmd_key_8
            // 
            this.cmd_key_8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_key_8.FlatAppearance.BorderSize = 0;
            this.cmd_key_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_key_8.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_key_8.FontOnlyText = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.cmd_key_8.HoverEffect = false;
            this.cmd_key_8.Image = null;
            this.cmd_key_8.Location = new System.Drawing.Point(122, 87);
            this.cmd_key_8.Name = "cmd_key_8";
            this.cmd_key_8.PressEffectDelay = 60;
            this.cmd_key_8.Size = new System.Drawing.Size(70, 53);
            this.cmd_key_8.TabIndex = 484;
            this.cmd_key_8.TabStop = false;
            this.cmd_key_8.Text = "8";
            this.cmd_key_8.Click += new System.EventHandler(this.cmd_key_8_Click);
            // 
            // cmd_key_7
            // 
            this.cmd_key_7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_key_7.FlatAppearance.BorderSize = 0;
            this.cmd_key_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_key_7.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_key_7.FontOnlyText = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.cmd_key_7.HoverEffect = false;
            this.cmd_key_7.Image = null;
            this.cmd_key_7.Location = new System.Drawing.Point(28, 87);
            this.cmd_key_7.Name = "cmd_key_7";
            this.cmd_key_7.PressEffectDelay = 60;
            this.cmd_key_7.Size = new System.Drawing.Size(70, 53);
            this.cmd_key_7.TabIndex = 483;
            this.cmd_key_7.TabStop = false;
            this.cmd_key_7.Text = "7";
            this.cmd_key_7.Click += new System.EventHandler(this.cmd_key_7_Click);
            // 
            // cmd_key_6
            // 
            this.cmd_key_6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_key_6.FlatAppearance.BorderSize = 0;
            this.cmd_key_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_key_6.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_key_6.FontOnlyText = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.cmd_key_6.HoverEffect = false;
            this.cmd_key_6.Image = null;
            this.cmd_key_6.Location = new System.Drawing.Point(218, 156);
            this.cmd_key_6.Name = "cmd_key_6";
            this.cmd_key_6.PressEffectDelay = 60;
            this.cmd_key_6.Size = new System.Drawing.Size(70, 53);
            this.cmd_key_6.TabIndex = 482;
            this.cmd_key_6.TabStop = false;
            this.cmd_key_6.Text = "6";
            this.cmd_key_6.Click += new System.EventHandler(this.cmd_key_6_Click);
            // 
            // cmd_key_5
            // 
            this.cmd_key_5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_key_5.FlatAppearance.BorderSize = 0;
            this.cmd_key_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_key_5.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_key_5.FontOnlyText = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.cmd_key_5.HoverEffect = false;
            this.cmd_key_5.Image = null;
            this.cmd_key_5.Location = new System.Drawing.Point(122, 156);
            this.cmd_key_5.Name = "cmd_key_5";
            this.cmd_key_5.PressEffectDelay = 60;
            this.cmd_key_5.Size = new System.Drawing.Size(70, 53);
            this.cmd_key_5.TabIndex = 481;
            this.cmd_key_5.TabStop = false;
            this.cmd_key_5.Text = "5";
            this.cmd_key_5.Click += new System.EventHandler(this.cmd_key_5_Click);
            // 
            // cmd_key_4
            // 
            this.cmd_key_4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_key_4.FlatAppearance.BorderSize = 0;
            this.cmd_key_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_key_4.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_key_4.FontOnlyText = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.cmd_key_4.HoverEffect = false;
            this.cmd_key_4.Image = null;
            this.cmd_key_4.Location = new System.Drawing.Point(28, 156);
            this.cmd_key_4.Name = "cmd_key_4";
            this.cmd_key_4.PressEffectDelay = 60;
            this.cmd_key_4.Size = new System.Drawing.Size(70, 53);
            this.cmd_key_4.TabIndex = 480;
            this.cmd_key_4.TabStop = false;
            this.cmd_key_4.Text = "4";
            this.cmd_key_4.Click += new System.EventHandler(this.cmd_key_4_Click);
            // 
            // cmd_key_3
            // 
            this.cmd_key_3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_key_3.FlatAppearance.BorderSize = 0;
            this.cmd_key_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_key_3.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_key_3.FontOnlyText = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.cmd_key_3.HoverEffect = false;
            this.cmd_key_3.Image = null;
            this.cmd_key_3.Location = new System.Drawing.Point(218, 226);
            this.cmd_key_3.Name = "cmd_key_3";
            this.cmd_key_3.PressEffectDelay = 60;
            this.cmd_key_3.Size = new System.Drawing.Size(70, 53);
            this.cmd_key_3.TabIndex = 479;
            this.cmd_key_3.TabStop = false;
            this.cmd_key_3.Text = "3";
            this.cmd_key_3.Click += new System.EventHandler(this.cmd_key_3_Click);
            // 
            // cmd_key_2
            // 
            this.cmd_key_2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_key_2.FlatAppearance.BorderSize = 0;
            this.cmd_key_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_key_2.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_key_2.FontOnlyText = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.cmd_key_2.HoverEffect = false;
            this.cmd_key_2.Image = null;
            this.cmd_key_2.Location = new System.Drawing.Point(122, 226);
            this.cmd_key_2.Name = "cmd_key_2";
            this.cmd_key_2.PressEffectDelay = 60;
            this.cmd_key_2.Size = new System.Drawing.Size(70, 53);
            this.cmd_key_2.TabIndex = 478;
            this.cmd_key_2.TabStop = false;
            this.cmd_key_2.Text = "2";
            this.cmd_key_2.Click += new System.EventHandler(this.cmd_key_2_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_cancelar.HoverEffect = false;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.ImageOffsetX = 6;
            this.cmd_cancelar.Location = new System.Drawing.Point(218, 297);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.PressEffectDelay = 60;
            this.cmd_cancelar.Size = new System.Drawing.Size(70, 53);
            this.cmd_cancelar.TabIndex = 463;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.FlatAppearance.BorderSize = 0;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_grabar.FontOnlyText = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.cmd_grabar.HoverEffect = false;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.check;
            this.cmd_grabar.Location = new System.Drawing.Point(28, 368);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.PressEffectDelay = 60;
            this.cmd_grabar.Size = new System.Drawing.Size(165, 53);
            this.cmd_grabar.TabIndex = 462;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Text = "Consumir";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // label_error
            // 
            this.label_error.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_error.ForeColor = System.Drawing.Color.Red;
            this.label_error.Location = new System.Drawing.Point(5, 399);
            this.label_error.Margin = new System.Windows.Forms.Padding(2);
            this.label_error.Name = "label_error";
            this.label_error.Size = new System.Drawing.Size(363, 61);
            this.label_error.TabIndex = 487;
            this.label_error.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_servicio
            // 
            this.label_servicio.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_servicio.Location = new System.Drawing.Point(5, 4);
            this.label_servicio.Margin = new System.Windows.Forms.Padding(2);
            this.label_servicio.Name = "label_servicio";
            this.label_servicio.Size = new System.Drawing.Size(363, 37);
            this.label_servicio.TabIndex = 483;
            this.label_servicio.Text = "* Sin servicio *";
            this.label_servicio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_empresa
            // 
            this.txt_empresa.AcceptsEscape = false;
            this.txt_empresa.AutoSize = false;
            this.txt_empresa.BackColor = System.Drawing.SystemColors.Control;
            this.txt_empresa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_empresa.DateTimeInput = false;
            this.txt_empresa.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_empresa.Enabled = false;
            this.txt_empresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_empresa.Location = new System.Drawing.Point(5, 335);
            this.txt_empresa.Margin = new System.Windows.Forms.Padding(2);
            this.txt_empresa.MaxLength = 240;
            this.txt_empresa.Name = "txt_empresa";
            this.txt_empresa.NumericInput = false;
            this.txt_empresa.ReadOnly = true;
            this.txt_empresa.Size = new System.Drawing.Size(363, 28);
            this.txt_empresa.TabIndex = 485;
            this.txt_empresa.TabStop = false;
            this.txt_empresa.Tag = null;
            this.txt_empresa.TextDetached = true;
            this.txt_empresa.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_empresa.WordWrap = false;
            // 
            // txt_centro
            // 
            this.txt_centro.AcceptsEscape = false;
            this.txt_centro.AutoSize = false;
            this.txt_centro.BackColor = System.Drawing.SystemColors.Control;
            this.txt_centro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_centro.DateTimeInput = false;
            this.txt_centro.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_centro.Enabled = false;
            this.txt_centro.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_centro.Location = new System.Drawing.Point(5, 367);
            this.txt_centro.Margin = new System.Windows.Forms.Padding(2);
            this.txt_centro.MaxLength = 240;
            this.txt_centro.Name = "txt_centro";
            this.txt_centro.NumericInput = false;
            this.txt_centro.ReadOnly = true;
            this.txt_centro.Size = new System.Drawing.Size(363, 28);
            this.txt_centro.TabIndex = 486;
            this.txt_centro.TabStop = false;
            this.txt_centro.Tag = null;
            this.txt_centro.TextDetached = true;
            this.txt_centro.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_centro.WordWrap = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(5, 44);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(363, 221);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 484;
            this.pictureBox1.TabStop = false;
            // 
            // cmd_salir
            // 
            this.cmd_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_salir.FlatAppearance.BorderSize = 0;
            this.cmd_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_salir.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_salir.HoverEffect = false;
            this.cmd_salir.Image = telbetra.Properties.Resources.logout32;
            this.cmd_salir.Location = new System.Drawing.Point(829, 6);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.PressEffectDelay = 60;
            this.cmd_salir.ShortCut = "ESC";
            this.cmd_salir.Size = new System.Drawing.Size(111, 44);
            this.cmd_salir.TabIndex = 464;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.Click += new System.EventHandler(this.cmd_salir_Click);
            // 
            // timer_check
            // 
            this.timer_check.Interval = 60000;
            this.timer_check.Tick += new System.EventHandler(this.timer_check_Tick);
            // 
            // panel_footer
            // 
            this.panel_footer.Controls.Add(this.panel_almuerzos);
            this.panel_footer.Controls.Add(this.panel_desayunos);
            this.panel_footer.Controls.Add(this.cmd_salir);
            this.panel_footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_footer.Location = new System.Drawing.Point(0, 595);
            this.panel_footer.Name = "panel_footer";
            this.panel_footer.Size = new System.Drawing.Size(947, 57);
            this.panel_footer.TabIndex = 488;
            // 
            // panel_almuerzos
            // 
            this.panel_almuerzos.Controls.Add(this.label_almuerzos);
            this.panel_almuerzos.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_almuerzos.Location = new System.Drawing.Point(324, 0);
            this.panel_almuerzos.Name = "panel_almuerzos";
            this.panel_almuerzos.Size = new System.Drawing.Size(324, 57);
            this.panel_almuerzos.TabIndex = 1;
            // 
            // label_almuerzos
            // 
            this.label_almuerzos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_almuerzos.BackColor = System.Drawing.SystemColors.Control;
            this.label_almuerzos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_almuerzos.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_almuerzos.Location = new System.Drawing.Point(4, 12);
            this.label_almuerzos.Margin = new System.Windows.Forms.Padding(2);
            this.label_almuerzos.Name = "label_almuerzos";
            this.label_almuerzos.Size = new System.Drawing.Size(316, 35);
            this.label_almuerzos.TabIndex = 479;
            this.label_almuerzos.Text = "Almuerzos servidos: 0";
            this.label_almuerzos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_desayunos
            // 
            this.panel_desayunos.Controls.Add(this.label_desayunos);
            this.panel_desayunos.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_desayunos.Location = new System.Drawing.Point(0, 0);
            this.panel_desayunos.Name = "panel_desayunos";
            this.panel_desayunos.Size = new System.Drawing.Size(324, 57);
            this.panel_desayunos.TabIndex = 0;
            // 
            // label_desayunos
            // 
            this.label_desayunos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_desayunos.BackColor = System.Drawing.SystemColors.Control;
            this.label_desayunos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_desayunos.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_desayunos.Location = new System.Drawing.Point(4, 12);
            this.label_desayunos.Margin = new System.Windows.Forms.Padding(2);
            this.label_desayunos.Name = "label_desayunos";
            this.label_desayunos.Size = new System.Drawing.Size(316, 35);
            this.label_desayunos.TabIndex = 478;
            this.label_desayunos.Text = "Desayunos servidos: 0";
            this.label_desayunos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_info
            // 
            this.panel_info.Controls.Add(this.label_servicio);
            this.panel_info.Controls.Add(this.txt_nombre);
            this.panel_info.Controls.Add(this.label_error);
            this.panel_info.Controls.Add(this.txt_documento);
            this.panel_info.Controls.Add(this.txt_centro);
            this.panel_info.Controls.Add(this.pictureBox1);
            this.panel_info.Controls.Add(this.txt_empresa);
            this.panel_info.Location = new System.Drawing.Point(82, 54);
            this.panel_info.Name = "panel_info";
            this.panel_info.Size = new System.Drawing.Size(374, 464);
            this.panel_info.TabIndex = 489;
            // 
            // fact_autoservicio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(947, 652);
            this.Controls.Add(this.panel_info);
            this.Controls.Add(this.panel_footer);
            this.Controls.Add(this.panel_keyboard);
            this.Controls.Add(this.loadcircle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "fact_autoservicio";
            this.ShowInTaskbar = false;
            this.Text = "Punto de venta";
            this.Activated += new System.EventHandler(this.fact_trans_pos_data_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fact_trans_facturas_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_trans_facturas_data_FormClosed);
            this.Load += new System.EventHandler(this.fact_trans_facturas_data_Load);
            this.Shown += new System.EventHandler(this.fact_trans_facturas_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_trans_facturas_data_KeyDown);
            this.Resize += new System.EventHandler(this.fact_autoservicio_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.txt_cedula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_documento)).EndInit();
            this.panel_keyboard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_empresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_centro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel_footer.ResumeLayout(false);
            this.panel_almuerzos.ResumeLayout(false);
            this.panel_desayunos.ResumeLayout(false);
            this.panel_info.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_salir;
        private tormerix.sam_button cmd_key_1;
        internal C1.Win.C1Input.C1TextBox txt_cedula;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1TextBox txt_nombre;
        internal C1.Win.C1Input.C1TextBox txt_documento;
        private System.Windows.Forms.Panel panel_keyboard;
        private tormerix.sam_button cmd_key_2;
        private tormerix.sam_button cmd_key_6;
        private tormerix.sam_button cmd_key_5;
        private tormerix.sam_button cmd_key_4;
        private tormerix.sam_button cmd_key_3;
        private tormerix.sam_button cmd_back;
        private tormerix.sam_button cmd_key_0;
        private tormerix.sam_button cmd_key_9;
        private tormerix.sam_button cmd_key_8;
        private tormerix.sam_button cmd_key_7;
        internal System.Windows.Forms.Label label_servicio;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal C1.Win.C1Input.C1TextBox txt_empresa;
        internal C1.Win.C1Input.C1TextBox txt_centro;
        private System.Windows.Forms.Timer timer_check;
        internal System.Windows.Forms.Label label_error;
        private System.Windows.Forms.Panel panel_footer;
        private System.Windows.Forms.Panel panel_almuerzos;
        private System.Windows.Forms.Panel panel_desayunos;
        internal System.Windows.Forms.Label label_almuerzos;
        internal System.Windows.Forms.Label label_desayunos;
        private tormerix.sam_button cmd_consultar_consasoc;
        private System.Windows.Forms.Panel panel_info;
    }
}
