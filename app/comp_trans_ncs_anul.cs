/*
 * Dialog for cancelling a credit-note transaction. The caller sets the type and number with
 * CargarForm, the user types a reason, and Grabar (or F10) posts the reason to the server. Success
 * closes the dialog with DialogResult.OK. The window position is saved per user on close and
 * restored on load, keyed by the form's Name.
 */
using System;
using System.Windows.Forms;

namespace sam3_api
{
    public class comp_trans_ncs_anul : Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal C1.Win.C1Input.C1TextBox txt_tipo;
        internal System.Windows.Forms.Label Label5;
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_motivo;
        internal C1.Win.C1Input.C1Label C1Label13;

        /// <summary>
        /// Shared helper that shows the message boxes and performs the API post.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        public comp_trans_ncs_anul()
        {
            InitializeComponent();
        }
        private void inv_trans_egresos_anul_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Recuperar posición
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }
        private void inv_trans_egresos_anul_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Guardar la posición
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void inv_trans_ingresos_anul_KeyDown(object sender, KeyEventArgs e)
        {
            // F10 counts only with no modifier keys. The form sees the key first because
            // KeyPreview is true, and suppressing it stops the focused control from also handling
            // it.
            if (e.KeyCode == Keys.F10 && !e.Control & !e.Shift & !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txt_motivo_TextChanged(object sender, EventArgs e)
        {

        }

        private void txt_motivo_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler is also wired to txt_numero and txt_tipo.
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        /// <summary>
        /// txt_tipo and txt_numero are disabled and read-only, so this is the only place in this
        /// form that sets them.
        /// </summary>
        public void CargarForm(string tipo, long num)
        {
            txt_tipo.Text = tipo;
            txt_numero.Value = num;
        }
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // The reason must have at least 5 characters after trimming; "  abc  " trims to 3 and
            // is rejected.
            if (txt_motivo.Text.Trim().Length < 5)
            {
                clscom.msgexcl("Debe ingresar el motivo de anulación", "");
                txt_motivo.Focus();
                return;
            }

            bool procesado = false;
            if (clscom.msgyesno("Confirma la anulación de la transacción?", ""))
            {
                try
                {
                    loadcircle.Start();
                    // Disabled during the await so a second click or F10 cannot send a duplicate
                    // request.
                    cmd_grabar.Enabled = false;
                    // For example, type "NC" and number 15 give "tipo=NC&num=15".
                    var guia_num_para = "tipo=" + txt_tipo.Text + "&num=" + txt_numero.Value.ToString();
                    // An invalid response or a caught exception leaves procesado false, so the
                    // dialog stays open.
                    var api_respuesta = await clscom.Api_Post(txt_motivo.Text, "srv_comp", "comp_trans_ncs_data_anul", guia_num_para, true);
                    if (api_respuesta.valido)
                    {
                        procesado = true;
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }

                loadcircle.Stop();
                if (procesado)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    txt_motivo.Focus();
                    // Re-enabled only on failure, so the user can retry.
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_trans_ncs_anul));
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_tipo = new C1.Win.C1Input.C1TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_motivo = new C1.Win.C1Input.C1TextBox();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_motivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            this.SuspendLayout();
            //
            // Label1
            //
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(27, 54);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(75, 20);
            this.Label1.TabIndex = 342;
            this.Label1.Text = "Número:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txt_numero
            //
            this.txt_numero.AcceptsEscape = false;
            this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txt_numero.CustomFormat = "00";
            this.txt_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_numero.DisplayFormat.CustomFormat = "0";
            this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.EditFormat.CustomFormat = "00";
            this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_numero.Location = new System.Drawing.Point(139, 54);
            this.txt_numero.MaxLength = 3;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NullText = "0";
            this.txt_numero.ReadOnly = true;
            this.txt_numero.Size = new System.Drawing.Size(76, 20);
            this.txt_numero.TabIndex = 3;
            this.txt_numero.TabStop = false;
            this.txt_numero.Tag = null;
            this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_numero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_motivo_KeyDown);
            //
            // txt_tipo
            //
            this.txt_tipo.AcceptsEscape = false;
            this.txt_tipo.AutoSize = false;
            this.txt_tipo.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txt_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tipo.DateTimeInput = false;
            this.txt_tipo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_tipo.Enabled = false;
            this.txt_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tipo.Location = new System.Drawing.Point(106, 54);
            this.txt_tipo.Margin = new System.Windows.Forms.Padding(1);
            this.txt_tipo.MaxLength = 80;
            this.txt_tipo.Name = "txt_tipo";
            this.txt_tipo.NumericInput = false;
            this.txt_tipo.ReadOnly = true;
            this.txt_tipo.Size = new System.Drawing.Size(29, 20);
            this.txt_tipo.TabIndex = 1;
            this.txt_tipo.TabStop = false;
            this.txt_tipo.Tag = null;
            this.txt_tipo.TextDetached = true;
            this.txt_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_tipo.WordWrap = false;
            this.txt_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_motivo_KeyDown);
            //
            // Label5
            //
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(27, 78);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(75, 20);
            this.Label5.TabIndex = 338;
            this.Label5.Text = "Motivo:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // loadcircle
            //
            this.loadcircle.Location = new System.Drawing.Point(513, 25);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(47, 45);
            this.loadcircle.TabIndex = 337;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            //
            // cmd_grabar
            //
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(141, 119);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 4;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            //
            // cmd_cancelar
            //
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(326, 119);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 5;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            //
            // txt_motivo
            //
            this.txt_motivo.AcceptsEscape = false;
            this.txt_motivo.AutoSize = false;
            this.txt_motivo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_motivo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_motivo.DateTimeInput = false;
            this.txt_motivo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_motivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_motivo.Location = new System.Drawing.Point(106, 78);
            this.txt_motivo.Margin = new System.Windows.Forms.Padding(1);
            this.txt_motivo.MaxLength = 120;
            this.txt_motivo.Name = "txt_motivo";
            this.txt_motivo.NumericInput = false;
            this.txt_motivo.Size = new System.Drawing.Size(431, 20);
            this.txt_motivo.TabIndex = 0;
            this.txt_motivo.Tag = null;
            this.txt_motivo.TextDetached = true;
            this.txt_motivo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_motivo.WordWrap = false;
            this.txt_motivo.TextChanged += new System.EventHandler(this.txt_motivo_TextChanged);
            this.txt_motivo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_motivo_KeyDown);
            //
            // C1Label13
            //
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(6, 14);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(550, 22);
            this.C1Label13.TabIndex = 336;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = "Proceso de anulación de Nota de crédito, indique el motivo de anulación";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.C1Label13.TextDetached = true;
            //
            // comp_trans_ncs_anul
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(567, 164);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.txt_tipo);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_motivo);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "comp_trans_ncs_anul";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Anulación de Nota de crédito";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_trans_egresos_anul_FormClosed);
            this.Load += new System.EventHandler(this.inv_trans_egresos_anul_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_trans_ingresos_anul_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_motivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
