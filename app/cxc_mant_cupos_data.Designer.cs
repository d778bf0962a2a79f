namespace sam3_api
{
    partial class cxc_mant_cupos_data : System.Windows.Forms.Form
    {
        // Form reemplaza a Dispose para depurar la lista de componentes.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Requerido por el Diseñador de Windows Forms
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label2;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;
        internal C1.Win.C1Input.C1TextBox txt_cliente_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_cupo;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal C1.Win.C1Input.C1NumericEdit txt_dias;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1NumericEdit txt_ventas2;
        internal System.Windows.Forms.Label label_ventas2;
        internal C1.Win.C1Input.C1NumericEdit txt_ventas1;
        internal System.Windows.Forms.Label label_ventas1;
        internal C1.Win.C1Input.C1NumericEdit txt_ventas0;
        internal System.Windows.Forms.Label label_ventas0;
        internal C1.Win.C1Input.C1NumericEdit txt_sugerido;
        internal System.Windows.Forms.Label label4;

        // NOTA: el Diseñador de Windows Forms necesita el siguiente procedimiento
        // Puede modificarse utilizando el Diseñador de Windows Forms. 
        // No lo modifique con el editor de código.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_mant_cupos_data));
            Label9 = new System.Windows.Forms.Label();
            Label2 = new System.Windows.Forms.Label();
            cmd_cancelar = new tormerix.sam_button();
            cmd_grabar = new tormerix.sam_button();
            txt_cliente_desc = new C1.Win.C1Input.C1TextBox();
            txt_cupo = new C1.Win.C1Input.C1NumericEdit();
            loadcircle = new tormerix.sam_spinner();
            txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            txt_dias = new C1.Win.C1Input.C1NumericEdit();
            label1 = new System.Windows.Forms.Label();
            txt_ventas2 = new C1.Win.C1Input.C1NumericEdit();
            label_ventas2 = new System.Windows.Forms.Label();
            txt_ventas1 = new C1.Win.C1Input.C1NumericEdit();
            label_ventas1 = new System.Windows.Forms.Label();
            txt_ventas0 = new C1.Win.C1Input.C1NumericEdit();
            label_ventas0 = new System.Windows.Forms.Label();
            txt_sugerido = new C1.Win.C1Input.C1NumericEdit();
            label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)txt_cliente_desc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_cupo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_cliente).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_dias).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_ventas2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_ventas1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_ventas0).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_sugerido).BeginInit();
            SuspendLayout();
            // 
            // Label9
            // 
            Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Label9.Location = new System.Drawing.Point(28, 191);
            Label9.Margin = new System.Windows.Forms.Padding(2);
            Label9.Name = "Label9";
            Label9.Size = new System.Drawing.Size(108, 20);
            Label9.TabIndex = 239;
            Label9.Text = "Cupo asignado:";
            Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label2.Location = new System.Drawing.Point(28, 12);
            Label2.Margin = new System.Windows.Forms.Padding(2);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(108, 20);
            Label2.TabIndex = 237;
            Label2.Text = "ID Cliente:";
            Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            cmd_cancelar.Location = new System.Drawing.Point(292, 232);
            cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            cmd_cancelar.TabIndex = 8;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.Click += cmd_cancelar_Click;
            // 
            // cmd_grabar
            // 
            cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cmd_grabar.Enabled = false;
            cmd_grabar.ImageIcon = tormerix.SamIcon.play;
            cmd_grabar.Location = new System.Drawing.Point(111, 232);
            cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            cmd_grabar.Name = "cmd_grabar";
            cmd_grabar.ShortCut = "F10";
            cmd_grabar.Size = new System.Drawing.Size(92, 32);
            cmd_grabar.TabIndex = 7;
            cmd_grabar.Text = "Grabar";
            cmd_grabar.Click += cmd_grabar_Click;
            // 
            // txt_cliente_desc
            // 
            txt_cliente_desc.AcceptsEscape = false;
            txt_cliente_desc.AutoSize = false;
            txt_cliente_desc.BackColor = System.Drawing.SystemColors.Control;
            txt_cliente_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_cliente_desc.DateTimeInput = false;
            txt_cliente_desc.DisabledForeColor = System.Drawing.Color.Black;
            txt_cliente_desc.Enabled = false;
            txt_cliente_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_cliente_desc.Location = new System.Drawing.Point(140, 34);
            txt_cliente_desc.Margin = new System.Windows.Forms.Padding(2);
            txt_cliente_desc.MaxLength = 120;
            txt_cliente_desc.Name = "txt_cliente_desc";
            txt_cliente_desc.NumericInput = false;
            txt_cliente_desc.ReadOnly = true;
            txt_cliente_desc.Size = new System.Drawing.Size(346, 20);
            txt_cliente_desc.TabIndex = 1;
            txt_cliente_desc.TabStop = false;
            txt_cliente_desc.Tag = null;
            txt_cliente_desc.TextDetached = true;
            txt_cliente_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_cliente_desc.WordWrap = false;
            txt_cliente_desc.KeyDown += EventoSimple_KeyDown;
            // 
            // txt_cupo
            // 
            txt_cupo.AcceptsEscape = false;
            txt_cupo.AutoSize = false;
            txt_cupo.BackColor = System.Drawing.Color.White;
            txt_cupo.CustomFormat = "0";
            txt_cupo.DisplayFormat.CustomFormat = "#,##0.00";
            txt_cupo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_cupo.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            txt_cupo.EditFormat.CustomFormat = "##,###,##0.00";
            txt_cupo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_cupo.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            txt_cupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_cupo.ForeColor = System.Drawing.Color.Black;
            txt_cupo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_cupo.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_cupo.Location = new System.Drawing.Point(140, 190);
            txt_cupo.Margin = new System.Windows.Forms.Padding(2);
            txt_cupo.MaxLength = 0;
            txt_cupo.Name = "txt_cupo";
            txt_cupo.NullText = "0";
            txt_cupo.Size = new System.Drawing.Size(97, 20);
            txt_cupo.TabIndex = 6;
            txt_cupo.Tag = null;
            txt_cupo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_cupo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_cupo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_cupo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_cupo.KeyDown += EventoSimple_KeyDown;
            // 
            // loadcircle
            // 
            loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            loadcircle.Location = new System.Drawing.Point(457, 2);
            loadcircle.Margin = new System.Windows.Forms.Padding(2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new System.Drawing.Size(52, 52);
            loadcircle.TabIndex = 249;
            loadcircle.TabStop = false;
            // 
            // txt_cliente
            // 
            txt_cliente.AcceptsEscape = false;
            txt_cliente.AutoSize = false;
            txt_cliente.BackColor = System.Drawing.SystemColors.Control;
            txt_cliente.CustomFormat = "0";
            txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            txt_cliente.DisplayFormat.CustomFormat = "0";
            txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_cliente.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            txt_cliente.EditFormat.CustomFormat = "0";
            txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_cliente.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            txt_cliente.Enabled = false;
            txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_cliente.ForeColor = System.Drawing.Color.Black;
            txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_cliente.Location = new System.Drawing.Point(140, 11);
            txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            txt_cliente.MaxLength = 9;
            txt_cliente.Name = "txt_cliente";
            txt_cliente.NullText = "0";
            txt_cliente.ReadOnly = true;
            txt_cliente.Size = new System.Drawing.Size(55, 20);
            txt_cliente.TabIndex = 0;
            txt_cliente.TabStop = false;
            txt_cliente.Tag = null;
            txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_cliente.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_dias
            // 
            txt_dias.AcceptsEscape = false;
            txt_dias.AutoSize = false;
            txt_dias.BackColor = System.Drawing.Color.White;
            txt_dias.CustomFormat = "0";
            txt_dias.DisplayFormat.CustomFormat = "#,##0";
            txt_dias.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_dias.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            txt_dias.EditFormat.CustomFormat = "###,##0";
            txt_dias.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_dias.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            txt_dias.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_dias.ForeColor = System.Drawing.Color.Black;
            txt_dias.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_dias.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_dias.Location = new System.Drawing.Point(140, 58);
            txt_dias.Margin = new System.Windows.Forms.Padding(2);
            txt_dias.MaxLength = 9;
            txt_dias.Name = "txt_dias";
            txt_dias.NullText = "0";
            txt_dias.Size = new System.Drawing.Size(55, 20);
            txt_dias.TabIndex = 2;
            txt_dias.Tag = null;
            txt_dias.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_dias.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_dias.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_dias.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_dias.KeyDown += EventoSimple_KeyDown;
            txt_dias.Validated += txt_dias_Validated;
            // 
            // label1
            // 
            label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(28, 59);
            label1.Margin = new System.Windows.Forms.Padding(2);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(108, 20);
            label1.TabIndex = 252;
            label1.Text = "Dias plazo:";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ventas2
            // 
            txt_ventas2.AcceptsEscape = false;
            txt_ventas2.AutoSize = false;
            txt_ventas2.BackColor = System.Drawing.SystemColors.Control;
            txt_ventas2.CustomFormat = "0";
            txt_ventas2.DisplayFormat.CustomFormat = "#,##0.00";
            txt_ventas2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_ventas2.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            txt_ventas2.EditFormat.CustomFormat = "###,##0.00";
            txt_ventas2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_ventas2.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            txt_ventas2.Enabled = false;
            txt_ventas2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_ventas2.ForeColor = System.Drawing.Color.Black;
            txt_ventas2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_ventas2.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_ventas2.Location = new System.Drawing.Point(140, 82);
            txt_ventas2.Margin = new System.Windows.Forms.Padding(2);
            txt_ventas2.MaxLength = 9;
            txt_ventas2.Name = "txt_ventas2";
            txt_ventas2.NullText = "0";
            txt_ventas2.Size = new System.Drawing.Size(97, 20);
            txt_ventas2.TabIndex = 3;
            txt_ventas2.Tag = null;
            txt_ventas2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_ventas2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_ventas2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_ventas2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label_ventas2
            // 
            label_ventas2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_ventas2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_ventas2.Location = new System.Drawing.Point(28, 83);
            label_ventas2.Margin = new System.Windows.Forms.Padding(2);
            label_ventas2.Name = "label_ventas2";
            label_ventas2.Size = new System.Drawing.Size(108, 20);
            label_ventas2.TabIndex = 254;
            label_ventas2.Text = "Ventas2:";
            label_ventas2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ventas1
            // 
            txt_ventas1.AcceptsEscape = false;
            txt_ventas1.AutoSize = false;
            txt_ventas1.BackColor = System.Drawing.SystemColors.Control;
            txt_ventas1.CustomFormat = "0";
            txt_ventas1.DisplayFormat.CustomFormat = "#,##0.00";
            txt_ventas1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_ventas1.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            txt_ventas1.EditFormat.CustomFormat = "###,##0.00";
            txt_ventas1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_ventas1.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            txt_ventas1.Enabled = false;
            txt_ventas1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_ventas1.ForeColor = System.Drawing.Color.Black;
            txt_ventas1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_ventas1.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_ventas1.Location = new System.Drawing.Point(140, 106);
            txt_ventas1.Margin = new System.Windows.Forms.Padding(2);
            txt_ventas1.MaxLength = 9;
            txt_ventas1.Name = "txt_ventas1";
            txt_ventas1.NullText = "0";
            txt_ventas1.Size = new System.Drawing.Size(97, 20);
            txt_ventas1.TabIndex = 4;
            txt_ventas1.Tag = null;
            txt_ventas1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_ventas1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_ventas1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_ventas1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label_ventas1
            // 
            label_ventas1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_ventas1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_ventas1.Location = new System.Drawing.Point(28, 107);
            label_ventas1.Margin = new System.Windows.Forms.Padding(2);
            label_ventas1.Name = "label_ventas1";
            label_ventas1.Size = new System.Drawing.Size(108, 20);
            label_ventas1.TabIndex = 256;
            label_ventas1.Text = "Ventas1:";
            label_ventas1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ventas0
            // 
            txt_ventas0.AcceptsEscape = false;
            txt_ventas0.AutoSize = false;
            txt_ventas0.BackColor = System.Drawing.SystemColors.Control;
            txt_ventas0.CustomFormat = "0";
            txt_ventas0.DisplayFormat.CustomFormat = "#,##0.00";
            txt_ventas0.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_ventas0.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            txt_ventas0.EditFormat.CustomFormat = "###,##0.00";
            txt_ventas0.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_ventas0.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            txt_ventas0.Enabled = false;
            txt_ventas0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_ventas0.ForeColor = System.Drawing.Color.Black;
            txt_ventas0.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_ventas0.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_ventas0.Location = new System.Drawing.Point(140, 130);
            txt_ventas0.Margin = new System.Windows.Forms.Padding(2);
            txt_ventas0.MaxLength = 9;
            txt_ventas0.Name = "txt_ventas0";
            txt_ventas0.NullText = "0";
            txt_ventas0.Size = new System.Drawing.Size(97, 20);
            txt_ventas0.TabIndex = 5;
            txt_ventas0.Tag = null;
            txt_ventas0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_ventas0.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_ventas0.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_ventas0.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label_ventas0
            // 
            label_ventas0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_ventas0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_ventas0.Location = new System.Drawing.Point(28, 131);
            label_ventas0.Margin = new System.Windows.Forms.Padding(2);
            label_ventas0.Name = "label_ventas0";
            label_ventas0.Size = new System.Drawing.Size(108, 20);
            label_ventas0.TabIndex = 258;
            label_ventas0.Text = "Ventas estimadas:";
            label_ventas0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_sugerido
            // 
            txt_sugerido.AcceptsEscape = false;
            txt_sugerido.AutoSize = false;
            txt_sugerido.BackColor = System.Drawing.Color.FromArgb(255, 238, 255);
            txt_sugerido.CustomFormat = "0";
            txt_sugerido.DisplayFormat.CustomFormat = "#,##0.00";
            txt_sugerido.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_sugerido.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            txt_sugerido.EditFormat.CustomFormat = "###,##0.00";
            txt_sugerido.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_sugerido.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            txt_sugerido.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_sugerido.ForeColor = System.Drawing.Color.Black;
            txt_sugerido.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_sugerido.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_sugerido.Location = new System.Drawing.Point(140, 166);
            txt_sugerido.Margin = new System.Windows.Forms.Padding(2);
            txt_sugerido.MaxLength = 9;
            txt_sugerido.Name = "txt_sugerido";
            txt_sugerido.NullText = "0";
            txt_sugerido.Size = new System.Drawing.Size(97, 20);
            txt_sugerido.TabIndex = 259;
            txt_sugerido.Tag = null;
            txt_sugerido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_sugerido.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_sugerido.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_sugerido.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label4
            // 
            label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label4.Location = new System.Drawing.Point(28, 167);
            label4.Margin = new System.Windows.Forms.Padding(2);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(108, 20);
            label4.TabIndex = 260;
            label4.Text = "Cupo sugerido:";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cxc_mant_cupos_data
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(511, 273);
            Controls.Add(txt_sugerido);
            Controls.Add(label4);
            Controls.Add(txt_ventas0);
            Controls.Add(label_ventas0);
            Controls.Add(txt_ventas1);
            Controls.Add(label_ventas1);
            Controls.Add(txt_ventas2);
            Controls.Add(label_ventas2);
            Controls.Add(txt_dias);
            Controls.Add(label1);
            Controls.Add(txt_cliente);
            Controls.Add(loadcircle);
            Controls.Add(txt_cupo);
            Controls.Add(Label9);
            Controls.Add(Label2);
            Controls.Add(cmd_cancelar);
            Controls.Add(cmd_grabar);
            Controls.Add(txt_cliente_desc);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "cxc_mant_cupos_data";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Modificar cupo de crédito";
            FormClosing += cxp_mant_proveedores_data_FormClosing;
            FormClosed += cxp_mant_proveedores_data_FormClosed;
            Load += cxp_mant_proveedores_data_Load;
            Shown += fact_mant_descuentos_data_Shown;
            KeyDown += cxp_mant_proveedores_data_KeyDown;
            ((System.ComponentModel.ISupportInitialize)txt_cliente_desc).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_cupo).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_cliente).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_dias).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_ventas2).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_ventas1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_ventas0).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_sugerido).EndInit();
            ResumeLayout(false);
        }
    }
}
