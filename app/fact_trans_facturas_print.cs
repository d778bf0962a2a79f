/*
 * A modal dialog that shows an invoice's type, branch and number and lets the user pick a print
 * option. The fields are read-only and are filled only through Cargar. Either print button, or
 * Ctrl+P and Ctrl+C through KeyPreview, sets m_print and returns OK. The close button or Esc
 * returns Cancel. The window position is restored from per-user settings on Load and saved again
 * on every close.
 */
namespace sam3_api
{
    /// <summary>
    /// Dialog that shows an invoice's type, branch and number and returns the print choice through
    /// m_print and DialogResult.
    /// </summary>
    public class fact_trans_facturas_print : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stays empty unless a print button was used, so callers should read it only when the
        /// result is OK.
        /// </summary>
        public string m_print = "";

        public fact_trans_facturas_print()
        {
            // Creates the controls and wires the event handlers, so Cargar and the key handler
            // must only run after this.
            InitializeComponent();
        }

        #region "Load del Form"

        private void sist_cambiarclave_Load(object sender, System.EventArgs e)
        {
            // Runs after CenterParent placement, so a saved position wins; the current position is
            // the default when none is stored.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void sist_cambiarclave_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Saved on every close, including Cancel and Esc.
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// Each shortcut fires only when Control alone is held and its button is enabled, so
        /// Ctrl+Shift+P leaves the key to the focused control.
        /// </summary>
        private void sist_cambiarclave_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //Imprimir factura
            if (e.KeyCode == System.Windows.Forms.Keys.P && e.Control && e.Alt == false && e.Shift == false && cmd_imprimirsincosto.Enabled == true)
            {
                // KeyPreview lets the form see the key first; suppressing it keeps Ctrl+C from
                // also reaching the focused control.
                e.SuppressKeyPress = true; e.Handled = true; cmd_imprimirsincosto.PerformClick();
                return;
            }

            //Imprimir cupón
            if (e.KeyCode == System.Windows.Forms.Keys.C && e.Control && e.Alt == false && e.Shift == false && cmd_imprimirconcosto.Enabled == true)
            {
                e.SuppressKeyPress = true; e.Handled = true; cmd_imprimirconcosto.PerformClick();
                return;
            }
        }

        #endregion

        #region "Carga de variables"

        //Mandar variables a esta función que se ejecuta después del Show
        public void Cargar(string tipo, int suc, long num)
        {
            txt_tipo.Text = tipo;
            // The control's data type is short, so suc must fit that range.
            txt_bodega.Value = suc;
            // num is a long to match txt_numero's DataType, and the display format's third section
            // shows a zero value as a blank.
            txt_numero.Value = num;
        }

        #endregion

        #region "Salida directa: botón de cerrar"
        private void cmd_cancelar_Click(object sender, System.EventArgs e)
        {
            // The result is Cancel because cmd_cerrar carries DialogResult.Cancel.
            Close();
        }
        #endregion

        #region "Salida directa: botón de imprimir"
        private void cmd_imprimirsincosto_Click(object sender, System.EventArgs e)
        {
            // FACTURA and CUPONES are the only values this form writes to m_print.
            m_print = "FACTURA";
            // Set before Close so the caller sees OK and not Cancel.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
        private void cmd_imprimirconcosto_Click(object sender, System.EventArgs e)
        {
            m_print = "CUPONES";
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
        #endregion

        private System.ComponentModel.IContainer components;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal C1.Win.C1Input.C1NumericEdit txt_bodega;
        internal C1.Win.C1Input.C1TextBox txt_tipo;
        internal System.Windows.Forms.Label Label2;
        tormerix.sam_button cmd_cerrar;
        tormerix.sam_button cmd_imprimirsincosto;
        tormerix.sam_button cmd_imprimirconcosto;

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose and not from the finalizer;
            // the base class then releases the form's controls.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets all control properties inside BeginInit/EndInit and SuspendLayout/ResumeLayout, so
        /// the C1 inputs apply their formats once, after every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_facturas_print));
            txt_numero = new C1.Win.C1Input.C1NumericEdit();
            txt_bodega = new C1.Win.C1Input.C1NumericEdit();
            txt_tipo = new C1.Win.C1Input.C1TextBox();
            Label2 = new System.Windows.Forms.Label();
            cmd_cerrar = new tormerix.sam_button();
            cmd_imprimirconcosto = new tormerix.sam_button();
            cmd_imprimirsincosto = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_bodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txt_tipo)).BeginInit();
            SuspendLayout();
            // 
            // txt_numero
            // 
            txt_numero.AcceptsEscape = false;
            txt_numero.AutoSize = false;
            txt_numero.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            txt_numero.CustomFormat = "0";
            txt_numero.DataType = typeof(long);
            txt_numero.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            txt_numero.DisplayFormat.CustomFormat = "########0;########0; ";
            txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_numero.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_numero.EditFormat.CustomFormat = "000000000";
            txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_numero.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_numero.Enabled = false;
            txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_numero.Location = new System.Drawing.Point(159, 25);
            txt_numero.Margin = new System.Windows.Forms.Padding(2);
            txt_numero.MaxLength = 9;
            txt_numero.Name = "txt_numero";
            txt_numero.NullText = "0";
            txt_numero.ReadOnly = true;
            txt_numero.Size = new System.Drawing.Size(69, 20);
            txt_numero.TabIndex = 369;
            txt_numero.TabStop = false;
            txt_numero.Tag = null;
            txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_numero.Value = 0L;
            txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_bodega
            // 
            txt_bodega.AcceptsEscape = false;
            txt_bodega.AutoSize = false;
            txt_bodega.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            txt_bodega.CustomFormat = "0";
            txt_bodega.DataType = typeof(short);
            txt_bodega.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            txt_bodega.DisplayFormat.CustomFormat = "00;00; ";
            txt_bodega.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_bodega.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_bodega.EditFormat.CustomFormat = "000000000";
            txt_bodega.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_bodega.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_bodega.Enabled = false;
            txt_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_bodega.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_bodega.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_bodega.Location = new System.Drawing.Point(133, 25);
            txt_bodega.Margin = new System.Windows.Forms.Padding(2);
            txt_bodega.MaxLength = 9;
            txt_bodega.Name = "txt_bodega";
            txt_bodega.NullText = "0";
            txt_bodega.ReadOnly = true;
            txt_bodega.Size = new System.Drawing.Size(23, 20);
            txt_bodega.TabIndex = 367;
            txt_bodega.TabStop = false;
            txt_bodega.Tag = null;
            txt_bodega.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_bodega.Value = (short)0;
            txt_bodega.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_bodega.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_tipo
            // 
            txt_tipo.AcceptsEscape = false;
            txt_tipo.AutoSize = false;
            txt_tipo.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            txt_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_tipo.DateTimeInput = false;
            txt_tipo.DisabledForeColor = System.Drawing.Color.Black;
            txt_tipo.Enabled = false;
            txt_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_tipo.Location = new System.Drawing.Point(103, 25);
            txt_tipo.Margin = new System.Windows.Forms.Padding(2);
            txt_tipo.MaxLength = 240;
            txt_tipo.Name = "txt_tipo";
            txt_tipo.NumericInput = false;
            txt_tipo.ReadOnly = true;
            txt_tipo.Size = new System.Drawing.Size(25, 20);
            txt_tipo.TabIndex = 368;
            txt_tipo.TabStop = false;
            txt_tipo.Tag = null;
            txt_tipo.TextDetached = true;
            txt_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_tipo.WordWrap = false;
            // 
            // Label2
            // 
            Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label2.Location = new System.Drawing.Point(39, 26);
            Label2.Margin = new System.Windows.Forms.Padding(2);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(60, 20);
            Label2.TabIndex = 370;
            Label2.Text = "Número:";
            Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cerrar
            // 
            cmd_cerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmd_cerrar.FlatAppearance.BorderSize = 0;
            cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmd_cerrar.Image = null;
            cmd_cerrar.ImageIcon = tormerix.SamIcon.cancel;
            cmd_cerrar.Location = new System.Drawing.Point(95, 191);
            cmd_cerrar.Name = "cmd_cerrar";
            cmd_cerrar.ShortCut = "Esc";
            cmd_cerrar.Size = new System.Drawing.Size(90, 32);
            cmd_cerrar.TabIndex = 2;
            cmd_cerrar.Text = "Cerrar";
            cmd_cerrar.Click += cmd_cancelar_Click;
            // 
            // cmd_imprimirconcosto
            // 
            cmd_imprimirconcosto.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cmd_imprimirconcosto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cmd_imprimirconcosto.FlatAppearance.BorderSize = 0;
            cmd_imprimirconcosto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmd_imprimirconcosto.Image = null;
            cmd_imprimirconcosto.ImageIcon = tormerix.SamIcon.printer;
            cmd_imprimirconcosto.Location = new System.Drawing.Point(68, 117);
            cmd_imprimirconcosto.Name = "cmd_imprimirconcosto";
            cmd_imprimirconcosto.ShortCut = "Ctrl+C";
            cmd_imprimirconcosto.Size = new System.Drawing.Size(152, 32);
            cmd_imprimirconcosto.TabIndex = 1;
            cmd_imprimirconcosto.Text = "Imprimir cupón";
            cmd_imprimirconcosto.Click += cmd_imprimirconcosto_Click;
            // 
            // cmd_imprimirsincosto
            // 
            cmd_imprimirsincosto.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cmd_imprimirsincosto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cmd_imprimirsincosto.FlatAppearance.BorderSize = 0;
            cmd_imprimirsincosto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmd_imprimirsincosto.Image = null;
            cmd_imprimirsincosto.ImageIcon = tormerix.SamIcon.files;
            cmd_imprimirsincosto.Location = new System.Drawing.Point(68, 76);
            cmd_imprimirsincosto.Name = "cmd_imprimirsincosto";
            cmd_imprimirsincosto.ShortCut = "Ctrl+P";
            cmd_imprimirsincosto.Size = new System.Drawing.Size(152, 32);
            cmd_imprimirsincosto.TabIndex = 0;
            cmd_imprimirsincosto.Text = "Imprimir factura";
            cmd_imprimirsincosto.Click += cmd_imprimirsincosto_Click;
            // 
            // fact_trans_facturas_print
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = this.cmd_cerrar;
            ClientSize = new System.Drawing.Size(278, 230);
            Controls.Add(this.cmd_imprimirconcosto);
            Controls.Add(this.cmd_imprimirsincosto);
            Controls.Add(this.cmd_cerrar);
            Controls.Add(this.txt_numero);
            Controls.Add(this.txt_bodega);
            Controls.Add(this.txt_tipo);
            Controls.Add(Label2);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "fact_trans_facturas_print";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Impresión de factura";
            FormClosed += sist_cambiarclave_FormClosed;
            Load += sist_cambiarclave_Load;
            KeyDown += sist_cambiarclave_KeyDown;
            ((System.ComponentModel.ISupportInitialize)(txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_bodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txt_tipo)).EndInit();
            ResumeLayout(false);
        }
    }
}
