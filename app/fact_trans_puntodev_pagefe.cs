/*
 * Lays out a small fixed-border dialog, centered on its parent, with three numeric fields: the
 * amount due (disabled), a cash amount the user types, and a read-only balance. All three show two
 * decimals and display 0 when empty. Cancelar returns DialogResult.Cancel and is the form's
 * CancelButton. Load, show, close, key and validation events go to handlers of this class.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;

namespace sam3_api
{
    partial class fact_trans_puntodev_pagefe
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        ///  <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether disposing is true or false, so the form's own resources
            // are always released.
            base.Dispose(disposing);
        }

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Label10 = new System.Windows.Forms.Label();
            txt_efectivo = new C1.Win.C1Input.C1NumericEdit();
            cmd_cancelar = new tormerix.sam_button();
            cmd_aceptar = new tormerix.sam_button();
            label_saldo = new System.Windows.Forms.Label();
            txt_saldofinal = new C1.Win.C1Input.C1NumericEdit();
            label2 = new System.Windows.Forms.Label();
            txt_saldoapagar = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)txt_efectivo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_saldofinal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_saldoapagar).BeginInit();
            SuspendLayout();
            // 
            // Label10
            // 
            Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label10.Location = new System.Drawing.Point(79, 53);
            Label10.Margin = new System.Windows.Forms.Padding(2);
            Label10.Name = "Label10";
            Label10.Size = new System.Drawing.Size(109, 22);
            Label10.TabIndex = 230;
            Label10.Text = "Valor efectivo:";
            Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_efectivo
            // 
            txt_efectivo.AcceptsEscape = false;
            txt_efectivo.AutoSize = false;
            txt_efectivo.BackColor = System.Drawing.Color.White;
            txt_efectivo.CustomFormat = "0.00";
            txt_efectivo.DisabledForeColor = System.Drawing.Color.Black;
            txt_efectivo.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_efectivo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_efectivo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_efectivo.EditFormat.CustomFormat = "##,###,##0.00";
            txt_efectivo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_efectivo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_efectivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_efectivo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_efectivo.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_efectivo.Location = new System.Drawing.Point(195, 53);
            txt_efectivo.Margin = new System.Windows.Forms.Padding(2);
            txt_efectivo.Name = "txt_efectivo";
            txt_efectivo.NullText = "0";
            txt_efectivo.Size = new System.Drawing.Size(94, 22);
            txt_efectivo.TabIndex = 1;
            txt_efectivo.Tag = null;
            txt_efectivo.TextAlign = HorizontalAlignment.Right;
            txt_efectivo.Value = 0m;
            txt_efectivo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_efectivo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_efectivo.KeyDown += EventoSimple_KeyDown;
            txt_efectivo.Validated += txt_efectivo_Validated;
            // 
            // cmd_cancelar
            // 
            cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmd_cancelar.FlatAppearance.BorderSize = 0;
            cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmd_cancelar.Image = null;
            cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            cmd_cancelar.Location = new System.Drawing.Point(229, 136);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Size = new System.Drawing.Size(99, 32);
            cmd_cancelar.TabIndex = 6;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.Click += cmd_cancelar_Click;
            // 
            // cmd_aceptar
            // 
            cmd_aceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            cmd_aceptar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cmd_aceptar.FlatAppearance.BorderSize = 0;
            cmd_aceptar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmd_aceptar.Image = null;
            cmd_aceptar.ImageIcon = tormerix.SamIcon.save;
            cmd_aceptar.Location = new System.Drawing.Point(46, 136);
            cmd_aceptar.Name = "cmd_aceptar";
            cmd_aceptar.ShortCut = "Esc";
            cmd_aceptar.Size = new System.Drawing.Size(99, 32);
            cmd_aceptar.TabIndex = 5;
            cmd_aceptar.Text = "Aceptar";
            cmd_aceptar.Click += cmd_ok_Click;
            // 
            // label_saldo
            // 
            label_saldo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_saldo.Location = new System.Drawing.Point(79, 79);
            label_saldo.Margin = new System.Windows.Forms.Padding(2);
            label_saldo.Name = "label_saldo";
            label_saldo.Size = new System.Drawing.Size(109, 22);
            label_saldo.TabIndex = 232;
            label_saldo.Text = "Saldo a cruzar:";
            label_saldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_saldofinal
            // 
            txt_saldofinal.AcceptsEscape = false;
            txt_saldofinal.AutoSize = false;
            txt_saldofinal.BackColor = System.Drawing.Color.White;
            txt_saldofinal.CustomFormat = "0.00";
            txt_saldofinal.DisabledForeColor = System.Drawing.Color.Black;
            txt_saldofinal.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_saldofinal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_saldofinal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_saldofinal.EditFormat.CustomFormat = "##,###,##0.00";
            txt_saldofinal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_saldofinal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_saldofinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_saldofinal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_saldofinal.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_saldofinal.Location = new System.Drawing.Point(195, 79);
            txt_saldofinal.Margin = new System.Windows.Forms.Padding(2);
            txt_saldofinal.Name = "txt_saldofinal";
            txt_saldofinal.NullText = "0";
            txt_saldofinal.ReadOnly = true;
            txt_saldofinal.Size = new System.Drawing.Size(94, 22);
            txt_saldofinal.TabIndex = 2;
            txt_saldofinal.Tag = null;
            txt_saldofinal.TextAlign = HorizontalAlignment.Right;
            txt_saldofinal.Value = 0m;
            txt_saldofinal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_saldofinal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_saldofinal.KeyDown += EventoSimple_KeyDown;
            // 
            // label2
            // 
            label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(79, 27);
            label2.Margin = new System.Windows.Forms.Padding(2);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(109, 22);
            label2.TabIndex = 234;
            label2.Text = "Saldo a pagar:";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_saldoapagar
            // 
            txt_saldoapagar.AcceptsEscape = false;
            txt_saldoapagar.AutoSize = false;
            txt_saldoapagar.BackColor = Color.FromArgb(255, 255, 192);
            txt_saldoapagar.CustomFormat = "0.00";
            txt_saldoapagar.DisabledForeColor = System.Drawing.Color.Black;
            txt_saldoapagar.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_saldoapagar.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_saldoapagar.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_saldoapagar.EditFormat.CustomFormat = "##,###,##0.00";
            txt_saldoapagar.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_saldoapagar.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_saldoapagar.Enabled = false;
            txt_saldoapagar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_saldoapagar.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_saldoapagar.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_saldoapagar.Location = new System.Drawing.Point(195, 27);
            txt_saldoapagar.Margin = new System.Windows.Forms.Padding(2);
            txt_saldoapagar.Name = "txt_saldoapagar";
            txt_saldoapagar.NullText = "0";
            txt_saldoapagar.Size = new System.Drawing.Size(94, 22);
            txt_saldoapagar.TabIndex = 0;
            txt_saldoapagar.Tag = null;
            txt_saldoapagar.TextAlign = HorizontalAlignment.Right;
            txt_saldoapagar.Value = 0m;
            txt_saldoapagar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_saldoapagar.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // fact_trans_puntodev_pagefe
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(234, 253, 234);
            CancelButton = cmd_cancelar;
            ClientSize = new System.Drawing.Size(369, 182);
            Controls.Add(label2);
            Controls.Add(txt_saldoapagar);
            Controls.Add(label_saldo);
            Controls.Add(txt_saldofinal);
            Controls.Add(cmd_aceptar);
            Controls.Add(cmd_cancelar);
            Controls.Add(Label10);
            Controls.Add(txt_efectivo);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "fact_trans_puntodev_pagefe";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Agregar forma de pago";
            FormClosed += fact_trans_facturas_pagos_FormClosed;
            Load += fact_trans_facturas_pagos_Load;
            Shown += fact_trans_facturas_pagos_Shown;
            ((System.ComponentModel.ISupportInitialize)txt_efectivo).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_saldofinal).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_saldoapagar).EndInit();
            ResumeLayout(false);
        }

        internal Label Label10;
        /// <summary>
        /// Read into m_return_valor on Aceptar; leaving the field raises Validated, which
        /// recomputes the balance.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_efectivo;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_aceptar;
        internal Label label_saldo;
        /// <summary>
        /// Holds amount due minus cash, rounded to two places, e.g. 100.00 - 120.50 = -20.50, shown
        /// pink.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_saldofinal;
        internal Label label2;
        /// <summary>
        /// Disabled, so it cannot take focus even though its TabIndex is 0, and no event handlers
        /// are attached to it.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_saldoapagar;
    }
}
