using System;
using C1.Win.C1FlexGrid;
using System.Data.SqlClient;
using C1.Win.C1Input;

namespace sam3_api
{
    partial class comp_trans_compras_print
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_trans_compras_print));
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_tipo = new C1.Win.C1Input.C1TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.cmd_imprimirimport = new System.Windows.Forms.Button();
            this.cmd_imprimirdiario = new System.Windows.Forms.Button();
            this.cmd_imprimirret = new System.Windows.Forms.Button();
            this.cmd_imprimirtrans = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipo)).BeginInit();
            this.SuspendLayout();
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(91, 203);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 3;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // txt_numero
            // 
            this.txt_numero.AcceptsEscape = false;
            this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txt_numero.CustomFormat = "0";
            this.txt_numero.DataType = typeof(Int64);
            this.txt_numero.DisabledForeColor = System.Drawing.SystemColors.WindowText;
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
            this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_numero.Location = new System.Drawing.Point(152, 16);
            this.txt_numero.Margin = new System.Windows.Forms.Padding(2);
            this.txt_numero.MaxLength = 9;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NullText = "0";
            this.txt_numero.ReadOnly = true;
            this.txt_numero.Size = new System.Drawing.Size(69, 20);
            this.txt_numero.TabIndex = 369;
            this.txt_numero.TabStop = false;
            this.txt_numero.Tag = null;
            this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero.Value = ((long)(0));
            this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_tipo
            // 
            this.txt_tipo.AcceptsEscape = false;
            this.txt_tipo.AutoSize = false;
            this.txt_tipo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txt_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tipo.DateTimeInput = false;
            this.txt_tipo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_tipo.Enabled = false;
            this.txt_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tipo.Location = new System.Drawing.Point(121, 16);
            this.txt_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_tipo.MaxLength = 240;
            this.txt_tipo.Name = "txt_tipo";
            this.txt_tipo.NumericInput = false;
            this.txt_tipo.ReadOnly = true;
            this.txt_tipo.Size = new System.Drawing.Size(27, 20);
            this.txt_tipo.TabIndex = 368;
            this.txt_tipo.TabStop = false;
            this.txt_tipo.Tag = null;
            this.txt_tipo.TextDetached = true;
            this.txt_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_tipo.WordWrap = false;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Location = new System.Drawing.Point(57, 17);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(60, 20);
            this.Label2.TabIndex = 370;
            this.Label2.Text = "# Compra:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_imprimirimport
            // 
            this.cmd_imprimirimport.Image = global::sam3_resources.Properties.Resources.container24;
            this.cmd_imprimirimport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_imprimirimport.Location = new System.Drawing.Point(94, 225);
            this.cmd_imprimirimport.Name = "cmd_imprimirimport";
            this.cmd_imprimirimport.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmd_imprimirimport.Size = new System.Drawing.Size(183, 31);
            this.cmd_imprimirimport.TabIndex = 371;
            this.cmd_imprimirimport.Text = "  Ctrl+I Imprimir importación";
            this.cmd_imprimirimport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_imprimirimport.UseVisualStyleBackColor = true;
            this.cmd_imprimirimport.Visible = false;
            this.cmd_imprimirimport.Click += new System.EventHandler(this.cmd_imprimirimport_Click);
            // 
            // cmd_imprimirdiario
            // 
            this.cmd_imprimirdiario.Enabled = false;
            this.cmd_imprimirdiario.Image = global::sam3_resources.Properties.Resources.ledger24;
            this.cmd_imprimirdiario.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_imprimirdiario.Location = new System.Drawing.Point(47, 141);
            this.cmd_imprimirdiario.Name = "cmd_imprimirdiario";
            this.cmd_imprimirdiario.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmd_imprimirdiario.Size = new System.Drawing.Size(183, 31);
            this.cmd_imprimirdiario.TabIndex = 2;
            this.cmd_imprimirdiario.Text = "  Ctrl+D Imprimir diario";
            this.cmd_imprimirdiario.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_imprimirdiario.UseVisualStyleBackColor = true;
            this.cmd_imprimirdiario.Click += new System.EventHandler(this.cmd_imprimirdiario_Click);
            // 
            // cmd_imprimirret
            // 
            this.cmd_imprimirret.Image = global::sam3_resources.Properties.Resources.percent24;
            this.cmd_imprimirret.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_imprimirret.Location = new System.Drawing.Point(47, 104);
            this.cmd_imprimirret.Name = "cmd_imprimirret";
            this.cmd_imprimirret.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmd_imprimirret.Size = new System.Drawing.Size(183, 31);
            this.cmd_imprimirret.TabIndex = 1;
            this.cmd_imprimirret.Text = "  Ctrl+R Imprimir retención";
            this.cmd_imprimirret.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_imprimirret.UseVisualStyleBackColor = true;
            this.cmd_imprimirret.Click += new System.EventHandler(this.cmd_imprimirret_Click);
            // 
            // cmd_imprimirtrans
            // 
            this.cmd_imprimirtrans.Image = global::sam3_resources.Properties.Resources.cartfull24;
            this.cmd_imprimirtrans.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_imprimirtrans.Location = new System.Drawing.Point(47, 67);
            this.cmd_imprimirtrans.Name = "cmd_imprimirtrans";
            this.cmd_imprimirtrans.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmd_imprimirtrans.Size = new System.Drawing.Size(183, 31);
            this.cmd_imprimirtrans.TabIndex = 0;
            this.cmd_imprimirtrans.Text = "  Ctrl+P Imprimir transacción";
            this.cmd_imprimirtrans.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_imprimirtrans.UseVisualStyleBackColor = true;
            this.cmd_imprimirtrans.Click += new System.EventHandler(this.cmd_imprimirsincosto_Click);
            // 
            // comp_trans_compras_print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(278, 252);
            this.Controls.Add(this.cmd_imprimirimport);
            this.Controls.Add(this.cmd_imprimirdiario);
            this.Controls.Add(this.cmd_imprimirret);
            this.Controls.Add(this.cmd_imprimirtrans);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.txt_tipo);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.cmd_cancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "comp_trans_compras_print";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Impresión";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sist_cambiarclave_FormClosed);
            this.Load += new System.EventHandler(this.sist_cambiarclave_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sist_cambiarclave_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal C1.Win.C1Input.C1TextBox txt_tipo;
        internal System.Windows.Forms.Label Label2;
        private System.Windows.Forms.Button cmd_imprimirtrans;
        private System.Windows.Forms.Button cmd_imprimirret;
        private System.Windows.Forms.Button cmd_imprimirdiario;
        private System.Windows.Forms.Button cmd_imprimirimport;
    }
}
