namespace sam3_api
{
    partial class cont_proc_transfersaldos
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cont_proc_transfersaldos));
            this.loadcircle = new tormerix.sam_spinner();
            this.Label1 = new System.Windows.Forms.Label();
            this.cmd_cerrar = new tormerix.sam_button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_periodo = new System.Windows.Forms.Label();
            this.txt_cierreactual = new C1.Win.C1Input.C1DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmd_procesar = new tormerix.sam_button();
            this.txt_anio_origen = new C1.Win.C1Input.C1NumericEdit();
            this.txt_anio_destino = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cierreactual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio_origen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio_destino)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(463, -1);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(66, 59);
            this.loadcircle.TabIndex = 362;
            this.loadcircle.TabStop = false;
            // 
            // Label1
            // 
            this.Label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(75, 1);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(384, 67);
            this.Label1.TabIndex = 364;
            this.Label1.Text = "Este proceso enviará un resumen de saldos al siguiente periodo anual para fines de visualización preliminar de balances.";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Location = new System.Drawing.Point(323, 202);
            this.cmd_cerrar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 2;
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = sam3_resources.Properties.Resources.contab48;
            this.pictureBox1.Location = new System.Drawing.Point(479, 1);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(49, 48);
            this.pictureBox1.TabIndex = 447;
            this.pictureBox1.TabStop = false;
            // 
            // label_periodo
            // 
            this.label_periodo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_periodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_periodo.ForeColor = System.Drawing.Color.Black;
            this.label_periodo.Location = new System.Drawing.Point(138, 100);
            this.label_periodo.Margin = new System.Windows.Forms.Padding(2);
            this.label_periodo.Name = "label_periodo";
            this.label_periodo.Size = new System.Drawing.Size(147, 20);
            this.label_periodo.TabIndex = 456;
            this.label_periodo.Text = "Cierre actual:";
            // 
            // txt_cierreactual
            // 
            this.txt_cierreactual.AutoSize = false;
            this.txt_cierreactual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cierreactual.Calendar.DayNameLength = 1;
            this.txt_cierreactual.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cierreactual.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_cierreactual.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cierreactual.EditMask = "##/##/####";
            this.txt_cierreactual.Enabled = false;
            this.txt_cierreactual.ExitOnLastChar = true;
            this.txt_cierreactual.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cierreactual.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_cierreactual.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cierreactual.Location = new System.Drawing.Point(290, 100);
            this.txt_cierreactual.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cierreactual.MaskInfo.AutoTabWhenFilled = true;
            this.txt_cierreactual.Name = "txt_cierreactual";
            this.txt_cierreactual.ReadOnly = true;
            this.txt_cierreactual.Size = new System.Drawing.Size(81, 21);
            this.txt_cierreactual.TabIndex = 457;
            this.txt_cierreactual.TabStop = false;
            this.txt_cierreactual.Tag = null;
            this.txt_cierreactual.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(138, 125);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(147, 20);
            this.label2.TabIndex = 476;
            this.label2.Text = "Periodo anual de origen:";
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(138, 149);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(147, 20);
            this.label3.TabIndex = 478;
            this.label3.Text = "Periodo anual destino:";
            // 
            // cmd_procesar
            // 
            this.cmd_procesar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_procesar.Enabled = false;
            this.cmd_procesar.ImageIcon = tormerix.SamIcon.procesar;
            this.cmd_procesar.Text = "Procesar";
            this.cmd_procesar.ShortCut = "F9";
            this.cmd_procesar.Location = new System.Drawing.Point(105, 202);
            this.cmd_procesar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_procesar.Name = "cmd_procesar";
            this.cmd_procesar.Size = new System.Drawing.Size(92, 32);
            this.cmd_procesar.TabIndex = 1;
            this.cmd_procesar.TabStop = false;
            this.cmd_procesar.Click += new System.EventHandler(this.cmd_procesar_Click);
            // 
            // txt_anio_origen
            // 
            this.txt_anio_origen.AcceptsEscape = false;
            this.txt_anio_origen.AutoSize = false;
            this.txt_anio_origen.BackColor = System.Drawing.Color.White;
            this.txt_anio_origen.CustomFormat = "0";
            this.txt_anio_origen.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_anio_origen.DisplayFormat.CustomFormat = "0";
            this.txt_anio_origen.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio_origen.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_anio_origen.EditFormat.CustomFormat = "#########";
            this.txt_anio_origen.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio_origen.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_anio_origen.Enabled = false;
            this.txt_anio_origen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_anio_origen.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio_origen.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_anio_origen.Location = new System.Drawing.Point(290, 125);
            this.txt_anio_origen.Margin = new System.Windows.Forms.Padding(2);
            this.txt_anio_origen.MaxLength = 4;
            this.txt_anio_origen.Name = "txt_anio_origen";
            this.txt_anio_origen.NullText = "0";
            this.txt_anio_origen.Size = new System.Drawing.Size(45, 20);
            this.txt_anio_origen.TabIndex = 481;
            this.txt_anio_origen.Tag = null;
            this.txt_anio_origen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_anio_origen.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_anio_origen.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_anio_destino
            // 
            this.txt_anio_destino.AcceptsEscape = false;
            this.txt_anio_destino.AutoSize = false;
            this.txt_anio_destino.BackColor = System.Drawing.Color.White;
            this.txt_anio_destino.CustomFormat = "0";
            this.txt_anio_destino.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_anio_destino.DisplayFormat.CustomFormat = "0";
            this.txt_anio_destino.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio_destino.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_anio_destino.EditFormat.CustomFormat = "#########";
            this.txt_anio_destino.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio_destino.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_anio_destino.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_anio_destino.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio_destino.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_anio_destino.Location = new System.Drawing.Point(290, 149);
            this.txt_anio_destino.Margin = new System.Windows.Forms.Padding(2);
            this.txt_anio_destino.MaxLength = 4;
            this.txt_anio_destino.Name = "txt_anio_destino";
            this.txt_anio_destino.NullText = "0";
            this.txt_anio_destino.ReadOnly = true;
            this.txt_anio_destino.Size = new System.Drawing.Size(45, 20);
            this.txt_anio_destino.TabIndex = 0;
            this.txt_anio_destino.Tag = null;
            this.txt_anio_destino.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_anio_destino.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_anio_destino.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // cont_proc_transfersaldos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 243);
            this.Controls.Add(this.txt_anio_destino);
            this.Controls.Add(this.txt_anio_origen);
            this.Controls.Add(this.cmd_procesar);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_cierreactual);
            this.Controls.Add(this.label_periodo);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.cmd_cerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cont_proc_transfersaldos";
            this.Text = "Contab: Transferencia de saldos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_proc_preliminarcost_FormClosed);
            this.Load += new System.EventHandler(this.inv_proc_preliminarcost_Load);
            this.Shown += new System.EventHandler(this.inv_proc_preliminarcost_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_proc_preliminarcost_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cierreactual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio_origen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio_destino)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label1;
        internal tormerix.sam_button cmd_cerrar;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal System.Windows.Forms.Label label_periodo;
        internal C1.Win.C1Input.C1DateEdit txt_cierreactual;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        internal tormerix.sam_button cmd_procesar;
        internal C1.Win.C1Input.C1NumericEdit txt_anio_origen;
        internal C1.Win.C1Input.C1NumericEdit txt_anio_destino;
    }
}
