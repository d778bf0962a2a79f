/*
 * A WinForms dialog that shows a delivery certificate's type, branch, number, date, client and
 * total in disabled fields and asks for a reason to cancel it. Nothing in this form fills those
 * fields; they are internal, so other code in the same assembly sets them before showing it.
 * Accepting checks the reason, asks for confirmation, then posts the cancellation to the server
 * asynchronously and closes with OK only on a valid result. The window position is read on load
 * and stored on close under the form's Name.
 */
using C1.Win.C1Input;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Cancels a delivery certificate shown read-only. Only the reason is editable, and the caller
    /// learns of success through DialogResult.OK.
    /// </summary>
    public class fact_trans_actasentg_anul : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal Label Label7;
        internal Label Label5;
        internal Label Label4;
        internal Label Label2;
        internal Label Label1;
        internal tormerix.sam_spinner loadcircle;
        internal C1TextBox txt_motivo;
        internal C1NumericEdit txt_total;
        internal C1NumericEdit txt_fact_numero;
        internal C1TextBox txt_fact_tipo;
        internal C1NumericEdit txt_fact_sucursal;
        internal C1Label C1Label13;
        internal C1TextBox txt_cliente_nombre;
        internal C1DateEdit txt_fecha;
        private tormerix.sam_button cmd_aceptar;
        private tormerix.sam_button cmd_cancelar;

        /// <summary>
        /// One helper instance per form, used for the message boxes and for the API post.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        public fact_trans_actasentg_anul()
        {
            InitializeComponent();
        }

        private void fact_trans_facturas_anul_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Position is stored under this.Name, so renaming the form loses the saved position.
            // With no setting, the current position is kept.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_trans_facturas_anul_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, whether accepted or cancelled, so the next opening restores
            // this position.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // DialogResult is left unset, so a modal caller gets Cancel rather than OK.
            this.Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Every input control's KeyDown is wired to this one handler in InitializeComponent.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private async void cmd_aceptar_Click(object sender, EventArgs e)
        {
            // The trimmed length counts, so a reason of blanks or under five letters, like "  AB
            // ", is refused.
            if (txt_motivo.Text.Trim().Length < 5)
            {
                clscom.msgerror("Debe ingresar el motivo de anulación", "");
                txt_motivo.Focus();
                return;
            }

            if (!clscom.msgyesno("Confirme la anulación de la transacción.", ""))
            {
                // Returns before the spinner starts and before the button is disabled, so the form
                // stays as it was.
                return;
            }

            loadcircle.Start();
            // Kept disabled while the request runs so a second click or ENTER cannot send the
            // cancellation twice. It is re-enabled after a failure or exception.
            cmd_aceptar.Enabled = false;
            try
            {
                Boolean procesado = false;

                // Sends the raw values, not the padded display text, e.g. tipo=A&suc=2&num=15.
                string vltr_params = "tipo=" + txt_fact_tipo.Text + "&" +
                "suc=" + txt_fact_sucursal.Value + "&" +
                "num=" + txt_fact_numero.Value;

                // The reason goes as a separate argument from the query parameters that identify
                // the certificate.
                var Resultado = await clscom.Api_Post(txt_motivo.Text, "srv_fact", "fact_trans_actas_data_anul", vltr_params, true, e_servidor.local);

                if (Resultado.valido)
                {
                    procesado = true;
                }

                // Only a valid result closes the dialog. Otherwise it stays open with the reason
                // kept for a retry.
                if (procesado == true)
                {

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // After the error is shown, execution falls through to re-enable the button so the
                // user can retry.
                clscom.msgerror_ex(ex, "", "");
            }

            // Also runs after a successful Close.
            loadcircle.Stop();
            cmd_aceptar.Enabled = true;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only txt_motivo and the two buttons can take focus: the identity fields are disabled,
        /// read-only and out of the tab order. The reason is forced to upper case and capped at 120
        /// characters, and the buttons carry the ENTER and Esc shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_actasentg_anul));
            this.Label7 = new Label();
            this.Label5 = new Label();
            this.Label4 = new Label();
            this.Label2 = new Label();
            this.Label1 = new Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.txt_motivo = new C1TextBox();
            this.txt_total = new C1NumericEdit();
            this.txt_fact_numero = new C1NumericEdit();
            this.txt_fact_tipo = new C1TextBox();
            this.txt_fact_sucursal = new C1NumericEdit();
            this.C1Label13 = new C1Label();
            this.txt_cliente_nombre = new C1TextBox();
            this.txt_fecha = new C1DateEdit();
            this.cmd_aceptar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_motivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            this.SuspendLayout();
            // 
            // Label7
            // 
            this.Label7.BorderStyle = BorderStyle.Fixed3D;
            this.Label7.Location = new Point(263, 58);
            this.Label7.Margin = new Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(75, 20);
            this.Label7.TabIndex = 351;
            this.Label7.Text = "Fecha:";
            this.Label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = BorderStyle.Fixed3D;
            this.Label5.Location = new Point(29, 129);
            this.Label5.Margin = new Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(75, 20);
            this.Label5.TabIndex = 349;
            this.Label5.Text = "Motivo:";
            this.Label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = BorderStyle.Fixed3D;
            this.Label4.Location = new Point(29, 105);
            this.Label4.Margin = new Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(75, 20);
            this.Label4.TabIndex = 348;
            this.Label4.Text = "Valor:";
            this.Label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = BorderStyle.Fixed3D;
            this.Label2.Location = new Point(29, 82);
            this.Label2.Margin = new Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(75, 20);
            this.Label2.TabIndex = 346;
            this.Label2.Text = "Cliente:";
            this.Label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = BorderStyle.Fixed3D;
            this.Label1.Location = new Point(29, 58);
            this.Label1.Margin = new Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(75, 20);
            this.Label1.TabIndex = 345;
            this.Label1.Text = "Número:";
            this.Label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new Point(521, 28);
            this.loadcircle.Margin = new Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new Size(47, 45);
            this.loadcircle.TabIndex = 344;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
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
            this.txt_motivo.Location = new Point(108, 129);
            this.txt_motivo.Margin = new Padding(2);
            this.txt_motivo.MaxLength = 120;
            this.txt_motivo.Name = "txt_motivo";
            this.txt_motivo.NumericInput = false;
            this.txt_motivo.Size = new Size(395, 20);
            this.txt_motivo.TabIndex = 11;
            this.txt_motivo.Tag = null;
            this.txt_motivo.TextDetached = true;
            this.txt_motivo.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_motivo.WordWrap = false;
            this.txt_motivo.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_total
            // 
            this.txt_total.AcceptsEscape = false;
            this.txt_total.AutoSize = false;
            this.txt_total.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_total.CustomFormat = "0.00";
            this.txt_total.DisabledForeColor = Color.Black;
            this.txt_total.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_total.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_total.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_total.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_total.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_total.Enabled = false;
            this.txt_total.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_total.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_total.ImagePadding = new Padding(0);
            this.txt_total.Location = new Point(108, 105);
            this.txt_total.Margin = new Padding(2);
            this.txt_total.Name = "txt_total";
            this.txt_total.NullText = "0";
            this.txt_total.ReadOnly = true;
            this.txt_total.Size = new Size(90, 20);
            this.txt_total.TabIndex = 10;
            this.txt_total.TabStop = false;
            this.txt_total.Tag = null;
            this.txt_total.TextAlign = HorizontalAlignment.Right;
            this.txt_total.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_total.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_total.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_total.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fact_numero
            // 
            this.txt_fact_numero.AcceptsEscape = false;
            this.txt_fact_numero.AutoSize = false;
            this.txt_fact_numero.BackColor = Color.FromArgb(216, 254, 214);
            this.txt_fact_numero.CustomFormat = "00";
            this.txt_fact_numero.DisabledForeColor = Color.Black;
            this.txt_fact_numero.DisplayFormat.CustomFormat = "0";
            this.txt_fact_numero.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_fact_numero.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_fact_numero.EditFormat.CustomFormat = "00";
            this.txt_fact_numero.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_fact_numero.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_fact_numero.Enabled = false;
            this.txt_fact_numero.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_fact_numero.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_fact_numero.ImagePadding = new Padding(0);
            this.txt_fact_numero.Location = new Point(168, 58);
            this.txt_fact_numero.Margin = new Padding(2);
            this.txt_fact_numero.MaxLength = 3;
            this.txt_fact_numero.Name = "txt_fact_numero";
            this.txt_fact_numero.NullText = "0";
            this.txt_fact_numero.ReadOnly = true;
            this.txt_fact_numero.Size = new Size(69, 20);
            this.txt_fact_numero.TabIndex = 2;
            this.txt_fact_numero.TabStop = false;
            this.txt_fact_numero.Tag = null;
            this.txt_fact_numero.TextAlign = HorizontalAlignment.Right;
            this.txt_fact_numero.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_fact_numero.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_fact_numero.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_fact_numero.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fact_tipo
            // 
            this.txt_fact_tipo.AcceptsEscape = false;
            this.txt_fact_tipo.AutoSize = false;
            this.txt_fact_tipo.BackColor = Color.FromArgb(216, 254, 214);
            this.txt_fact_tipo.CharacterCasing = CharacterCasing.Upper;
            this.txt_fact_tipo.DateTimeInput = false;
            this.txt_fact_tipo.DisabledForeColor = Color.Black;
            this.txt_fact_tipo.Enabled = false;
            this.txt_fact_tipo.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_fact_tipo.Location = new Point(108, 58);
            this.txt_fact_tipo.Margin = new Padding(2);
            this.txt_fact_tipo.MaxLength = 80;
            this.txt_fact_tipo.Name = "txt_fact_tipo";
            this.txt_fact_tipo.NumericInput = false;
            this.txt_fact_tipo.ReadOnly = true;
            this.txt_fact_tipo.Size = new Size(33, 20);
            this.txt_fact_tipo.TabIndex = 0;
            this.txt_fact_tipo.TabStop = false;
            this.txt_fact_tipo.Tag = null;
            this.txt_fact_tipo.TextDetached = true;
            this.txt_fact_tipo.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_fact_tipo.WordWrap = false;
            this.txt_fact_tipo.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fact_sucursal
            // 
            this.txt_fact_sucursal.AcceptsEscape = false;
            this.txt_fact_sucursal.AutoSize = false;
            this.txt_fact_sucursal.BackColor = Color.FromArgb(216, 254, 214);
            this.txt_fact_sucursal.CustomFormat = "00";
            this.txt_fact_sucursal.DisabledForeColor = Color.Black;
            this.txt_fact_sucursal.DisplayFormat.CustomFormat = "00";
            this.txt_fact_sucursal.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_fact_sucursal.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_fact_sucursal.EditFormat.CustomFormat = "00";
            this.txt_fact_sucursal.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_fact_sucursal.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_fact_sucursal.Enabled = false;
            this.txt_fact_sucursal.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_fact_sucursal.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_fact_sucursal.ImagePadding = new Padding(0);
            this.txt_fact_sucursal.Location = new Point(144, 58);
            this.txt_fact_sucursal.Margin = new Padding(2);
            this.txt_fact_sucursal.MaxLength = 3;
            this.txt_fact_sucursal.Name = "txt_fact_sucursal";
            this.txt_fact_sucursal.NullText = "0";
            this.txt_fact_sucursal.ReadOnly = true;
            this.txt_fact_sucursal.Size = new Size(21, 20);
            this.txt_fact_sucursal.TabIndex = 1;
            this.txt_fact_sucursal.TabStop = false;
            this.txt_fact_sucursal.Tag = null;
            this.txt_fact_sucursal.TextAlign = HorizontalAlignment.Right;
            this.txt_fact_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_fact_sucursal.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_fact_sucursal.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_fact_sucursal.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = BorderStyle.None;
            this.C1Label13.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new Point(7, 14);
            this.C1Label13.Margin = new Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new Size(550, 22);
            this.C1Label13.TabIndex = 338;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = "Proceso de anulación de acta, una vez anulada no podrá ser recuperada...";
            this.C1Label13.TextAlign = ContentAlignment.TopCenter;
            this.C1Label13.TextDetached = true;
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_cliente_nombre.CharacterCasing = CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = Color.Black;
            this.txt_cliente_nombre.Enabled = false;
            this.txt_cliente_nombre.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_nombre.Location = new Point(108, 81);
            this.txt_cliente_nombre.Margin = new Padding(2);
            this.txt_cliente_nombre.MaxLength = 240;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.ReadOnly = true;
            this.txt_cliente_nombre.Size = new Size(395, 20);
            this.txt_cliente_nombre.TabIndex = 4;
            this.txt_cliente_nombre.TabStop = false;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_cliente_nombre.WordWrap = false;
            this.txt_cliente_nombre.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisabledForeColor = Color.Black;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = FormatInfoInheritFlags.FormatType | FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.Enabled = false;
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = FormatTypeEnum.ShortDate;
            this.txt_fecha.ImagePadding = new Padding(0);
            this.txt_fecha.Location = new Point(341, 58);
            this.txt_fecha.Margin = new Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.ReadOnly = true;
            this.txt_fecha.Size = new Size(83, 20);
            this.txt_fecha.TabIndex = 3;
            this.txt_fecha.TabStop = false;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_fecha.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_fecha.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_aceptar
            // 
            this.cmd_aceptar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_aceptar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_aceptar.FlatAppearance.BorderSize = 0;
            this.cmd_aceptar.FlatStyle = FlatStyle.Flat;
            this.cmd_aceptar.Image = null;
            this.cmd_aceptar.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_aceptar.Location = new Point(124, 161);
            this.cmd_aceptar.Name = "cmd_aceptar";
            this.cmd_aceptar.ShortCut = "ENTER";
            this.cmd_aceptar.Size = new Size(94, 34);
            this.cmd_aceptar.TabIndex = 12;
            this.cmd_aceptar.Text = "Aceptar";
            this.cmd_aceptar.Click += new EventHandler(this.cmd_aceptar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmd_cancelar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new Point(341, 161);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new Size(90, 34);
            this.cmd_cancelar.TabIndex = 13;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new EventHandler(this.cmd_cancelar_Click);
            // 
            // fact_trans_actasentg_anul
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(567, 203);
            this.Controls.Add(this.cmd_aceptar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_motivo);
            this.Controls.Add(this.txt_total);
            this.Controls.Add(this.txt_fact_numero);
            this.Controls.Add(this.txt_fact_tipo);
            this.Controls.Add(this.txt_fact_sucursal);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.txt_fecha);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_trans_actasentg_anul";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Anulación de acta";
            this.FormClosed += new FormClosedEventHandler(this.fact_trans_facturas_anul_FormClosed);
            this.Load += new EventHandler(this.fact_trans_facturas_anul_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_motivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
