using System;
using System.Windows.Forms;
using brilevia;
using static sam3_api.sam3_core;

namespace sam3_api
{
    partial class rol_mant_cuentasbanc_data : Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sam3_api.rol_mant_cuentasbanc_data));
            this.loadcircle = new tormerix.sam_spinner();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.combo_tipo = new C1.Win.C1List.C1Combo();
            this.txt_cuenta = new C1.Win.C1Input.C1TextBox();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.txt_banco_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_banco = new C1.Win.C1Input.C1NumericEdit();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_banco_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_banco)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(334, 0);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(83, 73);
            this.loadcircle.TabIndex = 384;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            // 
            // Label15
            // 
            this.Label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label15.Location = new System.Drawing.Point(6, 81);
            this.Label15.Margin = new System.Windows.Forms.Padding(2);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(93, 20);
            this.Label15.TabIndex = 360;
            this.Label15.Text = "# Cuenta:";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(6, 56);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(93, 20);
            this.Label4.TabIndex = 355;
            this.Label4.Text = "Tipo cuenta:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(6, 8);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(93, 20);
            this.Label1.TabIndex = 353;
            this.Label1.Text = "Número:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_numero
            // 
            this.txt_numero.AcceptsEscape = false;
            this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = System.Drawing.Color.White;
            this.txt_numero.CustomFormat = "0";
            this.txt_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_numero.DisplayFormat.CustomFormat = "0";
            this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.EditFormat.CustomFormat = "#########";
            this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_numero.Location = new System.Drawing.Point(105, 8);
            this.txt_numero.Margin = new System.Windows.Forms.Padding(2);
            this.txt_numero.MaxLength = 9;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NullText = "0";
            this.txt_numero.Size = new System.Drawing.Size(64, 20);
            this.txt_numero.TabIndex = 0;
            this.txt_numero.TabStop = false;
            this.txt_numero.Tag = null;
            this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_numero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // combo_tipo
            // 
            this.combo_tipo.AllowSort = false;
            this.combo_tipo.AutoCompletion = true;
            this.combo_tipo.AutoDropDown = true;
            this.combo_tipo.AutoSize = false;
            this.combo_tipo.Caption = "";
            this.combo_tipo.CaptionHeight = 0;
            this.combo_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipo.ColumnCaptionHeight = 17;
            this.combo_tipo.ColumnFooterHeight = 17;
            this.combo_tipo.ColumnHeaders = false;
            this.combo_tipo.ContentHeight = 14;
            this.combo_tipo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipo.ExtendRightColumn = true;
            this.combo_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipo.Images"))));
            this.combo_tipo.ItemHeight = 15;
            this.combo_tipo.LimitToList = true;
            this.combo_tipo.Location = new System.Drawing.Point(105, 57);
            this.combo_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipo.MatchEntryTimeout = ((long)(2000));
            this.combo_tipo.MaxDropDownItems = ((short)(10));
            this.combo_tipo.MaxLength = 32767;
            this.combo_tipo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipo.Name = "combo_tipo";
            this.combo_tipo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipo.Size = new System.Drawing.Size(111, 20);
            this.combo_tipo.TabIndex = 7;
            this.combo_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipo.PropBag = resources.GetString("combo_tipo.PropBag");
            // 
            // txt_cuenta
            // 
            this.txt_cuenta.AcceptsEscape = false;
            this.txt_cuenta.AutoSize = false;
            this.txt_cuenta.BackColor = System.Drawing.Color.White;
            this.txt_cuenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta.Location = new System.Drawing.Point(105, 81);
            this.txt_cuenta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cuenta.MaxLength = 13;
            this.txt_cuenta.Name = "txt_cuenta";
            this.txt_cuenta.NumericInput = false;
            this.txt_cuenta.Size = new System.Drawing.Size(111, 20);
            this.txt_cuenta.TabIndex = 8;
            this.txt_cuenta.Tag = null;
            this.txt_cuenta.TextDetached = true;
            this.txt_cuenta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cuenta.WordWrap = false;
            this.txt_cuenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(246, 124);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 22;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(63, 124);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 21;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // txt_banco_desc
            // 
            this.txt_banco_desc.AcceptsEscape = false;
            this.txt_banco_desc.AutoSize = false;
            this.txt_banco_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_banco_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_banco_desc.DateTimeInput = false;
            this.txt_banco_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_banco_desc.Enabled = false;
            this.txt_banco_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_banco_desc.Location = new System.Drawing.Point(148, 32);
            this.txt_banco_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_banco_desc.MaxLength = 240;
            this.txt_banco_desc.Name = "txt_banco_desc";
            this.txt_banco_desc.NumericInput = false;
            this.txt_banco_desc.ReadOnly = true;
            this.txt_banco_desc.Size = new System.Drawing.Size(182, 20);
            this.txt_banco_desc.TabIndex = 415;
            this.txt_banco_desc.TabStop = false;
            this.txt_banco_desc.Tag = null;
            this.txt_banco_desc.TextDetached = true;
            this.txt_banco_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_banco_desc.WordWrap = false;
            // 
            // txt_banco
            // 
            this.txt_banco.AcceptsEscape = false;
            this.txt_banco.AutoSize = false;
            this.txt_banco.BackColor = System.Drawing.Color.White;
            this.txt_banco.CustomFormat = "0";
            this.txt_banco.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_banco.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_banco.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_banco.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_banco.EditFormat.CustomFormat = "00";
            this.txt_banco.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_banco.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_banco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_banco.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_banco.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_banco.Location = new System.Drawing.Point(105, 32);
            this.txt_banco.Margin = new System.Windows.Forms.Padding(2);
            this.txt_banco.MaxLength = 9;
            this.txt_banco.Name = "txt_banco";
            this.txt_banco.NullText = "0";
            this.txt_banco.Size = new System.Drawing.Size(39, 20);
            this.txt_banco.TabIndex = 2;
            this.txt_banco.Tag = null;
            this.txt_banco.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_banco.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_banco.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_banco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_banco_KeyDown);
            this.txt_banco.Validating += new System.ComponentModel.CancelEventHandler(this.txt_banco_Validating);
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 32);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 20);
            this.label5.TabIndex = 413;
            this.label5.Text = "Banco:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rol_mant_cuentasbanc_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 168);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_banco_desc);
            this.Controls.Add(this.txt_banco);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Label15);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.combo_tipo);
            this.Controls.Add(this.txt_cuenta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rol_mant_cuentasbanc_data";
            this.ShowInTaskbar = false;
            this.Text = "Empleado: Datos de la cuenta";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cxc_mant_clientes_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_mant_clientes_data_FormClosed);
            this.Load += new System.EventHandler(this.cxc_mant_clientes_data_Load);
            this.Shown += new System.EventHandler(this.cxc_mant_clientes_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_mant_clientes_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_banco_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_banco)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
