namespace sam3_api
{
    using System;
    using System.Windows.Forms;
    using C1.Win.C1Input;
    using tormerix;
    using System.ComponentModel;

    /// <summary>
    /// Dialog that asks for a cutoff date. The date box is internal, so code in the same assembly
    /// can read the date after the dialog returns OK.
    /// </summary>
    public class inv_cons_serieserroneas_proc : Form
    {
        private IContainer components;
        internal Label Label7;
        internal C1Label C1Label13;
        internal C1DateEdit txt_fecha;
        private sam_button cmd_aceptar;
        private sam_button cmd_cancelar;

        /// <summary>
        /// Used here only to show the invalid-date error message.
        /// </summary>
        private sam3_apiclass clscom;

        public inv_cons_serieserroneas_proc()
        {
            clscom = new sam3_apiclass();

            InitializeComponent();
        }

        private void fact_trans_facturas_anul_Load(object sender, EventArgs e)
        {
            // Settings are keyed by Name, so renaming the form drops saved positions; the current
            // Left and Top are the fallback when none is stored.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // Defaults to today, with the time part removed.
            this.txt_fecha.Value = DateTime.Now.Date;
        }

        private void fact_trans_facturas_anul_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saved on every close, whether confirmed or cancelled.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Esc reaches the same result, because this button is the form's CancelButton and
            // carries DialogResult.Cancel.
            this.Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Wired only to the date box, so its key presses go through the shared handler in
            // sam3_core.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_grabar_Click(object sender, EventArgs e)
        {
            // An invalid date keeps the dialog open with DialogResult unset, so the caller never
            // gets OK without a valid date.
            if (!Mycls.isdatevalid(this.txt_fecha.Value))
            {
                this.clscom.msgerror("Debe especificar una fecha válida.", "");
                this.txt_fecha.Focus();
                return;
            }
            
            // Setting DialogResult on a modal form ends the dialog on its own, so Close is not
            // what ends it.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, not from the finalizer
            // path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit bracket the C1 controls so their properties are applied together,
        /// and SuspendLayout defers layout until every control has been added.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(inv_cons_serieserroneas_proc));
            this.Label7 = new Label();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.cmd_aceptar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((ISupportInitialize)(this.C1Label13)).BeginInit();
            ((ISupportInitialize)(this.txt_fecha)).BeginInit();
            this.SuspendLayout();
            
            this.Label7.BorderStyle = BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(93, 63);
            this.Label7.Margin = new Padding(2, 2, 2, 2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(91, 20);
            this.Label7.TabIndex = 351;
            this.Label7.Text = "Fecha de corte:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.C1Label13.BorderStyle = BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(7, 14);
            this.C1Label13.Margin = new Padding(2, 2, 2, 2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(377, 22);
            this.C1Label13.TabIndex = 338;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = "Confirme la fecha de corte para el proceso";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.C1Label13.TextDetached = true;
            
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = ((FormatInfoInheritFlags)(((((
                                FormatInfoInheritFlags.FormatType | FormatInfoInheritFlags.NullText) 
                                    | FormatInfoInheritFlags.EmptyAsNull) 
                                    | FormatInfoInheritFlags.TrimStart) 
                                    | FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(187, 63);
            this.txt_fecha.Margin = new Padding(2, 2, 2, 2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(83, 20);
            this.txt_fecha.TabIndex = 0;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            
            this.cmd_aceptar.Anchor = ((AnchorStyles)(AnchorStyles.Left | AnchorStyles.Bottom));
            this.cmd_aceptar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_aceptar.FlatAppearance.BorderSize = 0;
            this.cmd_aceptar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_aceptar.Image = null;
            this.cmd_aceptar.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_aceptar.Location = new System.Drawing.Point(62, 121);
            this.cmd_aceptar.Name = "cmd_aceptar";
            this.cmd_aceptar.ShortCut = "ENTER";
            this.cmd_aceptar.Size = new System.Drawing.Size(94, 32);
            this.cmd_aceptar.TabIndex = 1;
            this.cmd_aceptar.Text = "Procesar";
            this.cmd_aceptar.Click += new System.EventHandler(this.cmd_grabar_Click);
            
            this.cmd_cancelar.Anchor = ((AnchorStyles)(AnchorStyles.Right | AnchorStyles.Bottom));
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(231, 121);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(90, 32);
            this.cmd_cancelar.TabIndex = 2;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.cmd_cancelar;
            base.ClientSize = new System.Drawing.Size(395, 164);
            base.Controls.Add(this.cmd_aceptar);
            base.Controls.Add(this.cmd_cancelar);
            base.Controls.Add(this.Label7);
            base.Controls.Add(this.C1Label13);
            base.Controls.Add(this.txt_fecha);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "inv_cons_serieserroneas_proc";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Procesar";
            base.FormClosed += new FormClosedEventHandler(this.fact_trans_facturas_anul_FormClosed);
            base.Load += new EventHandler(this.fact_trans_facturas_anul_Load);
            ((ISupportInitialize)(this.C1Label13)).EndInit();
            ((ISupportInitialize)(this.txt_fecha)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
