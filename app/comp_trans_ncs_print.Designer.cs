namespace sam3_api {
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Estilos de nombres", Justification = "Las clases generadas por el diseñador son de Visual Basic y adhieren a sus propias convenciones de nomenclatura")]
    public partial class comp_trans_ncs_print : global::System.Windows.Forms.Form {
        /// <summary>
        /// Método para realizar tareas de limpieza después de finalizar el uso de recursos.
        /// </summary>
        /// <param name="disposing">True si los recursos administrados se deben eliminar; false en caso contario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Código generado por el Diseñador de Windows Forms
        
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(comp_trans_ncs_print));
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_tipo = new C1.Win.C1Input.C1TextBox();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.cmd_cancelar = new global::tormerix.sam_button();
            this.cmd_imprimirdiario = new global::System.Windows.Forms.Button();
            this.cmd_imprimirtrans = new global::System.Windows.Forms.Button();
            this.loadcircle = new global::tormerix.sam_spinner();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_tipo)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_numero
            // 
            this.txt_numero.AcceptsEscape = false;
            this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = global::System.Drawing.Color.FromArgb(235, 255, 255);
            this.txt_numero.CustomFormat = "0";
            this.txt_numero.DataType = typeof(long);
            this.txt_numero.DisabledForeColor = global::System.Drawing.SystemColors.WindowText;
            this.txt_numero.DisplayFormat.CustomFormat = "########0;########0; ";
            this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.EditFormat.CustomFormat = "000000000";
            this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_numero.Location = new global::System.Drawing.Point(152, 16);
            this.txt_numero.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_numero.MaxLength = 9;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NullText = "0";
            this.txt_numero.ReadOnly = true;
            this.txt_numero.Size = new global::System.Drawing.Size(69, 20);
            this.txt_numero.TabIndex = 369;
            this.txt_numero.TabStop = false;
            this.txt_numero.Tag = null;
            this.txt_numero.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero.Value = ((long)(0));
            this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_tipo
            // 
            this.txt_tipo.AcceptsEscape = false;
            this.txt_tipo.AutoSize = false;
            this.txt_tipo.BackColor = global::System.Drawing.Color.FromArgb(235, 255, 255);
            this.txt_tipo.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tipo.DateTimeInput = false;
            this.txt_tipo.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_tipo.Enabled = false;
            this.txt_tipo.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tipo.Location = new global::System.Drawing.Point(116, 16);
            this.txt_tipo.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_tipo.MaxLength = 240;
            this.txt_tipo.Name = "txt_tipo";
            this.txt_tipo.NumericInput = false;
            this.txt_tipo.ReadOnly = true;
            this.txt_tipo.Size = new global::System.Drawing.Size(32, 20);
            this.txt_tipo.TabIndex = 368;
            this.txt_tipo.TabStop = false;
            this.txt_tipo.Tag = null;
            this.txt_tipo.TextDetached = true;
            this.txt_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_tipo.WordWrap = false;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Location = new global::System.Drawing.Point(57, 17);
            this.Label2.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new global::System.Drawing.Size(54, 20);
            this.Label2.TabIndex = 370;
            this.Label2.Text = "# NC:";
            this.Label2.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = global::System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = global::tormerix.SamIcon.salir;
            this.cmd_cancelar.Location = new global::System.Drawing.Point(91, 193);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new global::System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 3;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.Click += new global::System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_imprimirdiario
            // 
            this.cmd_imprimirdiario.Enabled = false;
            this.cmd_imprimirdiario.Image = global::sam3_resources.Properties.Resources.ledger32;
            this.cmd_imprimirdiario.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_imprimirdiario.Location = new global::System.Drawing.Point(47, 108);
            this.cmd_imprimirdiario.Name = "cmd_imprimirdiario";
            this.cmd_imprimirdiario.Padding = new global::System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmd_imprimirdiario.Size = new global::System.Drawing.Size(183, 31);
            this.cmd_imprimirdiario.TabIndex = 2;
            this.cmd_imprimirdiario.Text = "  Ctrl+D Imprimir diario";
            this.cmd_imprimirdiario.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_imprimirdiario.UseVisualStyleBackColor = true;
            this.cmd_imprimirdiario.Click += new global::System.EventHandler(this.cmd_imprimirdiario_Click);
            // 
            // cmd_imprimirtrans
            // 
            this.cmd_imprimirtrans.Image = global::sam3_resources.Properties.Resources.cart32;
            this.cmd_imprimirtrans.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_imprimirtrans.Location = new global::System.Drawing.Point(47, 71);
            this.cmd_imprimirtrans.Name = "cmd_imprimirtrans";
            this.cmd_imprimirtrans.Padding = new global::System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmd_imprimirtrans.Size = new global::System.Drawing.Size(183, 31);
            this.cmd_imprimirtrans.TabIndex = 0;
            this.cmd_imprimirtrans.Text = "  Ctrl+P Imprimir transacción";
            this.cmd_imprimirtrans.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_imprimirtrans.UseVisualStyleBackColor = true;
            this.cmd_imprimirtrans.Click += new global::System.EventHandler(this.cmd_imprimirsincosto_Click);
            // 
            // loadcircle
            // 
            this.loadcircle.BackColor = global::System.Drawing.Color.Transparent;
            this.loadcircle.Location = new global::System.Drawing.Point(214, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new global::System.Drawing.Size(64, 60);
            this.loadcircle.TabIndex = 371;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            // 
            // comp_trans_ncs_print
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new global::System.Drawing.Size(278, 230);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_imprimirdiario);
            this.Controls.Add(this.cmd_imprimirtrans);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.txt_tipo);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.cmd_cancelar);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "comp_trans_ncs_print";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Impresión";
            this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.sist_cambiarclave_FormClosed);
            this.Load += new global::System.EventHandler(this.sist_cambiarclave_Load);
            this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.sist_cambiarclave_KeyDown);
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txt_tipo)).EndInit();
            this.ResumeLayout(false);
        }

        internal global::tormerix.sam_button cmd_cancelar;
        internal global::C1.Win.C1Input.C1NumericEdit txt_numero;
        internal global::C1.Win.C1Input.C1TextBox txt_tipo;
        internal global::System.Windows.Forms.Label Label2;
        private global::System.Windows.Forms.Button cmd_imprimirtrans;
        private global::System.Windows.Forms.Button cmd_imprimirdiario;
        internal global::tormerix.sam_spinner loadcircle;
        private global::System.ComponentModel.IContainer components;

        #endregion
    }
}
