/*
 * Asks how to print an inventory transaction the caller already identified. Cargar fills the
 * read-only type, warehouse and number boxes, sets the title and decides whether the with-costs
 * choice is allowed; the caller then shows the dialog and reads DialogResult and m_printcosto.
 * Ctrl+P and Ctrl+C reach the print buttons through the form's KeyDown. The position is restored
 * on Load and saved per user on close.
 */
using C1.Win.C1Input;
using tormerix;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{

    /// <summary>
    /// Dialog that returns OK when either print button is used; m_printcosto tells the caller which
    /// one.
    /// </summary>
    public class inv_trans_print : Form
    {
        /// <summary>
        /// Stays 0 for print without costs; set to 1 only by the with-costs button.
        /// </summary>
        public int m_printcosto;

        private IContainer components;
        /// <summary>
        /// Display only: disabled and read-only, so their values come from Cargar alone.
        /// </summary>
        internal C1NumericEdit txt_numero;
        internal C1NumericEdit txt_bodega;
        internal C1TextBox txt_ie;
        internal Label Label2;
        private sam_button cmd_cerrar;
        private sam_button cmd_imprimirsincosto;
        private sam_button cmd_imprimirconcosto;

        public inv_trans_print()
        {
            InitializeComponent();
        }

        private void sist_cambiarclave_Load(object sender, EventArgs e)
        {
            // The current position is passed as the fallback, so a first run keeps the designer
            // placement.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void sist_cambiarclave_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Read back by Load under the same form Name and keys.
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void sist_cambiarclave_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts act only while the matching button is enabled, so Ctrl+C cannot bypass
            // Cargar disabling the with-costs option.
            if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift && cmd_imprimirsincosto.Enabled)
            {
                // Suppressing the key stops it reaching the focused control after the button has
                // run.
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimirsincosto.PerformClick();
            }
            else if (e.KeyCode == Keys.C && e.Control && !e.Alt && !e.Shift && cmd_imprimirconcosto.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimirconcosto.PerformClick();
            }
        }


        /// <summary>
        /// Any ie other than "I" is titled as an issue. Call before showing, since the with-costs
        /// button starts disabled.
        /// </summary>
        public void Cargar(string ie, int bod, long num, bool costo)
        {
            // Example: Cargar("E", 3, 125, false) titles the window "Impresión de Egresos", shows
            // E, 3 and 125, and leaves the with-costs button disabled.
            Text = "Impresión de " + (ie == "I" ? "Ingresos" : "Egresos");
            txt_ie.Text = ie;
            txt_bodega.Value = bod;
            txt_numero.Value = num;
            cmd_imprimirconcosto.Enabled = costo;
        }


        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // DialogResult is not set here; cmd_cerrar's own DialogResult of Cancel is what a
            // ShowDialog caller receives.
            Close();
        }


        private void cmd_imprimirsincosto_Click(object sender, EventArgs e)
        {
            // The result is set before Close so the caller sees OK.
            this.DialogResult = DialogResult.OK;
            Close();
        }



        private void cmd_imprimirconcosto_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            // Set together with OK, so a caller checking the field after ShowDialog knows costs
            // were requested.
            m_printcosto = 1;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the with-costs button starts disabled until Cargar enables it, and
        /// cmd_cerrar is the CancelButton, so Escape returns Cancel. A zero number or warehouse
        /// shows as a blank through the third section of each display format.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(inv_trans_print));
            txt_numero = new C1NumericEdit();
            txt_bodega = new C1NumericEdit();
            txt_ie = new C1TextBox();
            Label2 = new Label();
            cmd_cerrar = new sam_button();
            cmd_imprimirconcosto = new sam_button();
            cmd_imprimirsincosto = new sam_button();
            ((ISupportInitialize)txt_numero).BeginInit();
            ((ISupportInitialize)txt_bodega).BeginInit();
            ((ISupportInitialize)txt_ie).BeginInit();
            SuspendLayout();
            // 
            // txt_numero
            // 
            txt_numero.AcceptsEscape = false;
            txt_numero.AutoSize = false;
            txt_numero.BackColor = Color.FromArgb(255, 255, 192);
            txt_numero.CustomFormat = "0";
            txt_numero.DataType = typeof(long);
            txt_numero.DisabledForeColor = SystemColors.WindowText;
            txt_numero.DisplayFormat.CustomFormat = "########0;########0; ";
            txt_numero.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_numero.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_numero.EditFormat.CustomFormat = "000000000";
            txt_numero.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_numero.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_numero.Enabled = false;
            txt_numero.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_numero.FormatType = FormatTypeEnum.CustomFormat;
            txt_numero.ImagePadding = new Padding(0);
            txt_numero.Location = new Point(159, 25);
            txt_numero.Margin = new Padding(2);
            txt_numero.MaxLength = 9;
            txt_numero.Name = "txt_numero";
            txt_numero.NullText = "0";
            txt_numero.ReadOnly = true;
            txt_numero.Size = new Size(69, 20);
            txt_numero.TabIndex = 369;
            txt_numero.TabStop = false;
            txt_numero.Tag = null;
            txt_numero.TextAlign = HorizontalAlignment.Right;
            txt_numero.Value = 0L;
            txt_numero.VerticalAlign = VerticalAlignEnum.Middle;
            txt_numero.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // txt_bodega
            // 
            txt_bodega.AcceptsEscape = false;
            txt_bodega.AutoSize = false;
            txt_bodega.BackColor = Color.FromArgb(255, 255, 192);
            txt_bodega.CustomFormat = "0";
            txt_bodega.DataType = typeof(short);
            txt_bodega.DisabledForeColor = SystemColors.WindowText;
            txt_bodega.DisplayFormat.CustomFormat = "00;00; ";
            txt_bodega.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_bodega.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_bodega.EditFormat.CustomFormat = "000000000";
            txt_bodega.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_bodega.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_bodega.Enabled = false;
            txt_bodega.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_bodega.FormatType = FormatTypeEnum.CustomFormat;
            txt_bodega.ImagePadding = new Padding(0);
            txt_bodega.Location = new Point(133, 25);
            txt_bodega.Margin = new Padding(2);
            txt_bodega.MaxLength = 9;
            txt_bodega.Name = "txt_bodega";
            txt_bodega.NullText = "0";
            txt_bodega.ReadOnly = true;
            txt_bodega.Size = new Size(23, 20);
            txt_bodega.TabIndex = 367;
            txt_bodega.TabStop = false;
            txt_bodega.Tag = null;
            txt_bodega.TextAlign = HorizontalAlignment.Right;
            txt_bodega.Value = (short)0;
            txt_bodega.VerticalAlign = VerticalAlignEnum.Middle;
            txt_bodega.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // txt_ie
            // 
            txt_ie.AcceptsEscape = false;
            txt_ie.AutoSize = false;
            txt_ie.BackColor = Color.FromArgb(255, 255, 192);
            txt_ie.CharacterCasing = CharacterCasing.Upper;
            txt_ie.DateTimeInput = false;
            txt_ie.DisabledForeColor = Color.Black;
            txt_ie.Enabled = false;
            txt_ie.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_ie.Location = new Point(111, 25);
            txt_ie.Margin = new Padding(2);
            txt_ie.MaxLength = 240;
            txt_ie.Name = "txt_ie";
            txt_ie.NumericInput = false;
            txt_ie.ReadOnly = true;
            txt_ie.Size = new Size(18, 20);
            txt_ie.TabIndex = 368;
            txt_ie.TabStop = false;
            txt_ie.Tag = null;
            txt_ie.TextDetached = true;
            txt_ie.VerticalAlign = VerticalAlignEnum.Middle;
            txt_ie.WordWrap = false;
            // 
            // Label2
            // 
            Label2.BorderStyle = BorderStyle.Fixed3D;
            Label2.Location = new Point(47, 26);
            Label2.Margin = new Padding(2);
            Label2.Name = "Label2";
            Label2.Size = new Size(60, 20);
            Label2.TabIndex = 370;
            Label2.Text = "Número:";
            Label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmd_cerrar
            // 
            cmd_cerrar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmd_cerrar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_cerrar.DialogResult = DialogResult.Cancel;
            cmd_cerrar.FlatAppearance.BorderSize = 0;
            cmd_cerrar.FlatStyle = FlatStyle.Flat;
            cmd_cerrar.Image = null;
            cmd_cerrar.ImageIcon = SamIcon.cerrar;
            cmd_cerrar.Location = new Point(95, 188);
            cmd_cerrar.Name = "cmd_cerrar";
            cmd_cerrar.ShortCut = "Esc";
            cmd_cerrar.Size = new Size(90, 32);
            cmd_cerrar.TabIndex = 2;
            cmd_cerrar.Text = "Cerrar";
            cmd_cerrar.Click += new EventHandler(cmd_cancelar_Click);
            // 
            // cmd_imprimirconcosto
            // 
            cmd_imprimirconcosto.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmd_imprimirconcosto.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_imprimirconcosto.Enabled = false;
            cmd_imprimirconcosto.FlatAppearance.BorderSize = 0;
            cmd_imprimirconcosto.FlatStyle = FlatStyle.Flat;
            cmd_imprimirconcosto.Image = null;
            cmd_imprimirconcosto.ImageIcon = SamIcon.printer;
            cmd_imprimirconcosto.Location = new Point(68, 111);
            cmd_imprimirconcosto.Name = "cmd_imprimirconcosto";
            cmd_imprimirconcosto.ShortCut = "Ctrl+C";
            cmd_imprimirconcosto.Size = new Size(150, 32);
            cmd_imprimirconcosto.TabIndex = 1;
            cmd_imprimirconcosto.Text = "Imprimir con costo";
            cmd_imprimirconcosto.Click += new EventHandler(cmd_imprimirconcosto_Click);
            // 
            // cmd_imprimirsincosto
            // 
            cmd_imprimirsincosto.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmd_imprimirsincosto.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_imprimirsincosto.FlatAppearance.BorderSize = 0;
            cmd_imprimirsincosto.FlatStyle = FlatStyle.Flat;
            cmd_imprimirsincosto.Image = null;
            cmd_imprimirsincosto.ImageIcon = SamIcon.printer;
            cmd_imprimirsincosto.Location = new Point(68, 73);
            cmd_imprimirsincosto.Name = "cmd_imprimirsincosto";
            cmd_imprimirsincosto.ShortCut = "Ctrl+P";
            cmd_imprimirsincosto.Size = new Size(150, 32);
            cmd_imprimirsincosto.TabIndex = 0;
            cmd_imprimirsincosto.Text = "Imprimir sin costo";
            cmd_imprimirsincosto.Click += new EventHandler(cmd_imprimirsincosto_Click);
            // 
            // inv_trans_print
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmd_cerrar;
            ClientSize = new Size(278, 230);
            Controls.Add(cmd_imprimirconcosto);
            Controls.Add(cmd_imprimirsincosto);
            Controls.Add(cmd_cerrar);
            Controls.Add(txt_numero);
            Controls.Add(txt_bodega);
            Controls.Add(txt_ie);
            Controls.Add(Label2);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "inv_trans_print";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Impresión";
            FormClosed += new FormClosedEventHandler(sist_cambiarclave_FormClosed);
            Load += new EventHandler(sist_cambiarclave_Load);
            KeyDown += new KeyEventHandler(sist_cambiarclave_KeyDown);
            ((ISupportInitialize)txt_numero).EndInit();
            ((ISupportInitialize)txt_bodega).EndInit();
            ((ISupportInitialize)txt_ie).EndInit();
            ResumeLayout(false);
        }
    }
}
