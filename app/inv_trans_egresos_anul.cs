/*
 * A dialog that voids an inventory issue transaction on the server after the user gives a reason.
 * The caller identifies the transaction through CargarForm before showing the form, and the user
 * types the reason. On save, the user confirms, then the reason is posted to an endpoint chosen by
 * the stored transaction type. A successful void closes the form with DialogResult.OK. The window
 * position is saved on close and restored on load.
 */
using C1.Win.C1Input;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static sam3_api.sam3_core;
using tormerix;

namespace sam3_api
{
    public class inv_trans_egresos_anul : Form
    {
        private IContainer components;
        internal System.Windows.Forms.Label Label1;
        internal C1NumericEdit txt_numero;
        internal C1TextBox txt_tipo;
        internal C1NumericEdit txt_bodega;
        internal System.Windows.Forms.Label Label5;
        internal sam_spinner loadcircle;
        internal sam_button cmd_grabar;
        internal sam_button cmd_cancelar;
        internal C1TextBox txt_motivo;
        internal C1Label C1Label13;

        /// <summary>
        /// Shared helper for the message boxes and for the server post. Each form instance creates
        /// its own.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        public inv_trans_egresos_anul()
        {
            InitializeComponent();
        }

        private void inv_trans_egresos_anul_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // The saved position is restored under the form's Name, so renaming the form loses the
            // stored position.
            this.Left = GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = GetSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Written only by CargarForm and read only by cmd_grabar_Click to choose the endpoint. It
        /// stays 0 if CargarForm is not called.
        /// </summary>
        int m_tipoie;
        private void inv_trans_egresos_anul_FormClosed(object sender, FormClosedEventArgs e)
        {
            SaveSettingUsrInt(this.Name, "left", this.Left);
            SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txt_motivo_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// One handler serves the reason box and all three read-only identity fields, which are
        /// wired to it in InitializeComponent.
        /// </summary>
        private void txt_motivo_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Call before showing the dialog; these values identify the transaction to void and the
        /// read-only fields only display them.
        /// </summary>
        public void CargarForm(string ie, int bod, long num, int tipoie)
        {
            txt_tipo.Text = ie;
            txt_bodega.Value = bod;
            txt_numero.Value = num;
            m_tipoie = tipoie;
        }

        /// <summary>
        /// Validates the reason, asks for confirmation, posts the void and then either closes the
        /// form or re-arms it for a retry. The handler is async void, so the try/catch is the only
        /// place its exceptions are reported.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Leading and trailing spaces do not count toward the five-character minimum.
            if (txt_motivo.Text.Trim().Length < 5)
            {
                clscom.msgexcl("Debe ingresar el motivo de anulación", "");
                txt_motivo.Focus();
                return;
            }

            bool procesado = false;

            // Answering no leaves the form unchanged and keeps the typed reason.
            if (clscom.msgyesno("Anular transacción?", ""))
            {
                try
                {
                    loadcircle.Start();

                    // Disabled while the request is pending so a second click cannot send a
                    // duplicate void.
                    cmd_grabar.Enabled = false;                 

                    string rpta = "";
                    // The void request carries only type, warehouse and number in the query; the
                    // reason text goes as the post body.
                    string p = "ie=" + txt_tipo.Text + "&bod=" + txt_bodega.Value + "&num=" + txt_numero.Value;

                    // Type 99 routes to the adjustments endpoint and 90 to transfers; any other
                    // value, including zero when CargarForm was never called, goes to the plain
                    // issue endpoint.
                    if (m_tipoie==99)
                    {
                        rpta = "inv_trans_egrajustes_data_anul";
                    }
                    else if (m_tipoie==90)
                    {
                        rpta = "inv_trans_egrtransfer_data_anul";
                    }
                    else
                    {
                        rpta = "inv_trans_egresos_data_anul"; 
                    }

                    // A response with valido false is not reported here. It only leaves procesado
                    // false, which sends control to the retry branch.
                    mod_apiresp ret = await clscom.Api_Post(txt_motivo.Text, "srv_inv", rpta, p, true, e_servidor.local);

                    if (ret.valido)
                    {
                        procesado = true;
                    }      
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }

                // Runs on success, failure and exception alike, so the spinner always stops before
                // the outcome is handled.
                loadcircle.Stop();

                if (procesado)
                {
                    // This lets the code that opened the dialog tell a completed void from Cancel,
                    // whose button returns DialogResult.Cancel.
                    this.DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    // On failure the button is re-enabled and focus returns to the reason, so the
                    // user can retry without reopening the dialog.
                    txt_motivo.Focus();
                    cmd_grabar.Enabled = true;
                }
            }          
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
        /// Builds the layout. The identity fields are disabled, read-only and out of the tab order,
        /// so the reason box, with TabIndex 0, gets the focus. The reason is upper-cased as typed
        /// and limited to 120 characters. CancelButton makes Esc close the form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(inv_trans_egresos_anul));
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_numero = new C1NumericEdit();
            this.txt_tipo = new C1TextBox();
            this.txt_bodega = new C1NumericEdit();
            this.Label5 = new System.Windows.Forms.Label();
            this.loadcircle = new sam_spinner();
            this.cmd_grabar = new sam_button();
            this.cmd_cancelar = new sam_button();
            this.txt_motivo = new C1TextBox();
            this.C1Label13 = new C1Label();
            ((ISupportInitialize)(this.txt_numero)).BeginInit();
            ((ISupportInitialize)(this.txt_tipo)).BeginInit();
            ((ISupportInitialize)(this.txt_bodega)).BeginInit();
            ((ISupportInitialize)(this.txt_motivo)).BeginInit();
            ((ISupportInitialize)(this.C1Label13)).BeginInit();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.BorderStyle = BorderStyle.Fixed3D;
            this.Label1.Location = new Point(27, 54);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(75, 20);
            this.Label1.TabIndex = 342;
            this.Label1.Text = "Número:";
            this.Label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_numero
            // 
            this.txt_numero.AcceptsEscape = false;
            this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = Color.FromArgb(255, 255, 192);
            this.txt_numero.CustomFormat = "00";
            this.txt_numero.DisabledForeColor = Color.Black;
            this.txt_numero.DisplayFormat.CustomFormat = "0";
            this.txt_numero.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_numero.DisplayFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_numero.EditFormat.CustomFormat = "00";
            this.txt_numero.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_numero.EditFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_numero.ImagePadding = new Padding(0);
            this.txt_numero.Location = new Point(154, 54);
            this.txt_numero.MaxLength = 3;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NullText = "0";
            this.txt_numero.ReadOnly = true;
            this.txt_numero.Size = new Size(76, 20);
            this.txt_numero.TabIndex = 3;
            this.txt_numero.TabStop = false;
            this.txt_numero.Tag = null;
            this.txt_numero.TextAlign = HorizontalAlignment.Right;
            this.txt_numero.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_numero.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_numero.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_numero.KeyDown += new KeyEventHandler(this.txt_motivo_KeyDown);
            // 
            // txt_tipo
            // 
            this.txt_tipo.AcceptsEscape = false;
            this.txt_tipo.AutoSize = false;
            this.txt_tipo.BackColor = Color.FromArgb(255, 255, 192);
            this.txt_tipo.CharacterCasing = CharacterCasing.Upper;
            this.txt_tipo.DateTimeInput = false;
            this.txt_tipo.DisabledForeColor = Color.Black;
            this.txt_tipo.Enabled = false;
            this.txt_tipo.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_tipo.Location = new Point(106, 54);
            this.txt_tipo.Margin = new Padding(1);
            this.txt_tipo.MaxLength = 80;
            this.txt_tipo.Name = "txt_tipo";
            this.txt_tipo.NumericInput = false;
            this.txt_tipo.ReadOnly = true;
            this.txt_tipo.Size = new Size(18, 20);
            this.txt_tipo.TabIndex = 1;
            this.txt_tipo.TabStop = false;
            this.txt_tipo.Tag = null;
            this.txt_tipo.TextDetached = true;
            this.txt_tipo.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_tipo.WordWrap = false;
            this.txt_tipo.KeyDown += new KeyEventHandler(this.txt_motivo_KeyDown);
            // 
            // txt_bodega
            // 
            this.txt_bodega.AcceptsEscape = false;
            this.txt_bodega.AutoSize = false;
            this.txt_bodega.BackColor = Color.FromArgb(255, 255, 192);
            this.txt_bodega.CustomFormat = "00";
            this.txt_bodega.DisabledForeColor = Color.Black;
            this.txt_bodega.DisplayFormat.CustomFormat = "00";
            this.txt_bodega.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_bodega.DisplayFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_bodega.EditFormat.CustomFormat = "00";
            this.txt_bodega.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_bodega.EditFormat.Inherit = (FormatInfoInheritFlags)216;
            this.txt_bodega.Enabled = false;
            this.txt_bodega.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_bodega.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_bodega.ImagePadding = new Padding(0);
            this.txt_bodega.Location = new Point(127, 54);
            this.txt_bodega.MaxLength = 3;
            this.txt_bodega.Name = "txt_bodega";
            this.txt_bodega.NullText = "0";
            this.txt_bodega.ReadOnly = true;
            this.txt_bodega.Size = new Size(24, 20);
            this.txt_bodega.TabIndex = 2;
            this.txt_bodega.TabStop = false;
            this.txt_bodega.Tag = null;
            this.txt_bodega.TextAlign = HorizontalAlignment.Right;
            this.txt_bodega.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_bodega.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_bodega.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_bodega.KeyDown += new KeyEventHandler(this.txt_motivo_KeyDown);
            // 
            // Label5
            // 
            this.Label5.BorderStyle = BorderStyle.Fixed3D;
            this.Label5.Location = new Point(27, 78);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(75, 20);
            this.Label5.TabIndex = 338;
            this.Label5.Text = "Motivo:";
            this.Label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new Point(3, 3);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new Size(47, 45);
            this.loadcircle.TabIndex = 337;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_grabar.ImageIcon = SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new Point(141, 119);
            this.cmd_grabar.Margin = new Padding(0);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new Size(92, 32);
            this.cmd_grabar.TabIndex = 4;
            this.cmd_grabar.Click += new EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new Point(326, 119);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new Size(92, 32);
            this.cmd_cancelar.TabIndex = 5;
            this.cmd_cancelar.Click += new EventHandler(this.cmd_cancelar_Click);
            // 
            // txt_motivo
            // 
            this.txt_motivo.AcceptsEscape = false;
            this.txt_motivo.AutoSize = false;
            this.txt_motivo.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_motivo.CharacterCasing = CharacterCasing.Upper;
            this.txt_motivo.DateTimeInput = false;
            this.txt_motivo.DisabledForeColor = Color.Black;
            this.txt_motivo.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_motivo.Location = new Point(106, 78);
            this.txt_motivo.Margin = new Padding(1);
            this.txt_motivo.MaxLength = 120;
            this.txt_motivo.Name = "txt_motivo";
            this.txt_motivo.NumericInput = false;
            this.txt_motivo.Size = new Size(431, 20);
            this.txt_motivo.TabIndex = 0;
            this.txt_motivo.Tag = null;
            this.txt_motivo.TextDetached = true;
            this.txt_motivo.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_motivo.WordWrap = false;
            this.txt_motivo.TextChanged += new EventHandler(this.txt_motivo_TextChanged);
            this.txt_motivo.KeyDown += new KeyEventHandler(this.txt_motivo_KeyDown);
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = BorderStyle.None;
            this.C1Label13.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new Point(6, 14);
            this.C1Label13.Margin = new Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new Size(550, 22);
            this.C1Label13.TabIndex = 336;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = "Proceso de anulación de egreso, indique el motivo de anulación";
            this.C1Label13.TextAlign = ContentAlignment.TopCenter;
            this.C1Label13.TextDetached = true;
            // 
            // inv_trans_egresos_anul
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new Size(567, 164);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.txt_tipo);
            this.Controls.Add(this.txt_bodega);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_motivo);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "inv_trans_egresos_anul";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Anulación de transacción de egreso";
            this.FormClosed += new FormClosedEventHandler(this.inv_trans_egresos_anul_FormClosed);
            this.Load += new EventHandler(this.inv_trans_egresos_anul_Load);
            ((ISupportInitialize)(this.txt_numero)).EndInit();
            ((ISupportInitialize)(this.txt_tipo)).EndInit();
            ((ISupportInitialize)(this.txt_bodega)).EndInit();
            ((ISupportInitialize)(this.txt_motivo)).EndInit();
            ((ISupportInitialize)(this.C1Label13)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
