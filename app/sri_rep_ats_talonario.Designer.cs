using Syncfusion.WinForms.DataGrid.Events;
using Newtonsoft.Json;
using Syncfusion.WinForms.DataGrid;
using brilevia;
using C1.Win.C1FlexGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1List;
using C1.Win.C1Input;

namespace sam3_api
{
    public partial class sri_rep_ats_talonario : System.Windows.Forms.Form
    {
        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1List.C1Combo combo_periodo;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1Label C1Label13;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(sri_rep_ats_talonario));
            loadcircle = new tormerix.sam_spinner();
            combo_impresora = new C1.Win.C1List.C1Combo();
            Label4 = new System.Windows.Forms.Label();
            cmd_cancelar = new tormerix.sam_button();
            cmd_imprimir = new tormerix.sam_button();
            combo_periodo = new C1.Win.C1List.C1Combo();
            Label3 = new System.Windows.Forms.Label();
            C1Label13 = new C1.Win.C1Input.C1Label();
            ((System.ComponentModel.ISupportInitialize)this.combo_impresora).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_periodo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.C1Label13).BeginInit();
            SuspendLayout();
            // 
            // loadcircle
            // 
            loadcircle.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            loadcircle.Location = new System.Drawing.Point(392, 3);
            loadcircle.Margin = new System.Windows.Forms.Padding(2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new System.Drawing.Size(72, 64);
            loadcircle.TabIndex = 353;
            loadcircle.TabStop = false;
            // 
            // combo_impresora
            // 
            combo_impresora.AllowColMove = false;
            combo_impresora.AutoCompletion = true;
            combo_impresora.AutoDropDown = true;
            combo_impresora.AutoSize = false;
            combo_impresora.Caption = "";
            combo_impresora.CaptionHeight = 17;
            combo_impresora.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            combo_impresora.ColumnCaptionHeight = 17;
            combo_impresora.ColumnFooterHeight = 17;
            combo_impresora.ColumnHeaders = false;
            combo_impresora.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            combo_impresora.ContentHeight = 14;
            combo_impresora.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_impresora.DeadAreaBackColor = System.Drawing.Color.Empty;
            combo_impresora.EditorBackColor = System.Drawing.Color.White;
            combo_impresora.ExtendRightColumn = true;
            combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            combo_impresora.Images.Add((System.Drawing.Image)resources.GetObject("combo_impresora.Images"));
            combo_impresora.LimitToList = true;
            combo_impresora.Location = new System.Drawing.Point(134, 80);
            combo_impresora.Margin = new System.Windows.Forms.Padding(2);
            combo_impresora.MatchEntryTimeout = 2000L;
            combo_impresora.MaxDropDownItems = (short)10;
            combo_impresora.MaxLength = 32767;
            combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            combo_impresora.Name = "combo_impresora";
            combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            combo_impresora.Size = new System.Drawing.Size(297, 20);
            combo_impresora.SuperBack = true;
            combo_impresora.TabIndex = 7;
            combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label4.Location = new System.Drawing.Point(36, 80);
            Label4.Margin = new System.Windows.Forms.Padding(2);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(92, 20);
            Label4.TabIndex = 350;
            Label4.Text = "Impresora:";
            Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(290, 136);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 9;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Location = new System.Drawing.Point(95, 136);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 8;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // combo_periodo
            // 
            combo_periodo.AllowColMove = false;
            combo_periodo.AllowSort = false;
            combo_periodo.AutoCompletion = true;
            combo_periodo.AutoSize = false;
            combo_periodo.Caption = "";
            combo_periodo.CaptionHeight = 17;
            combo_periodo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            combo_periodo.ColumnCaptionHeight = 17;
            combo_periodo.ColumnFooterHeight = 17;
            combo_periodo.ColumnHeaders = false;
            combo_periodo.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            combo_periodo.ContentHeight = 14;
            combo_periodo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_periodo.DeadAreaBackColor = System.Drawing.Color.Empty;
            combo_periodo.ExtendRightColumn = true;
            combo_periodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            combo_periodo.Images.Add((System.Drawing.Image)resources.GetObject("combo_periodo.Images"));
            combo_periodo.LimitToList = true;
            combo_periodo.Location = new System.Drawing.Point(134, 56);
            combo_periodo.MatchEntryTimeout = 2000L;
            combo_periodo.MaxDropDownItems = (short)10;
            combo_periodo.MaxLength = 32767;
            combo_periodo.MouseCursor = System.Windows.Forms.Cursors.Default;
            combo_periodo.Name = "combo_periodo";
            combo_periodo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            combo_periodo.Size = new System.Drawing.Size(228, 20);
            combo_periodo.SuperBack = true;
            combo_periodo.TabIndex = 358;
            combo_periodo.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            combo_periodo.PropBag = resources.GetString("combo_periodo.PropBag");
            // 
            // Label3
            // 
            Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label3.Location = new System.Drawing.Point(36, 56);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(92, 20);
            Label3.TabIndex = 359;
            Label3.Text = "Periodo:";
            Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // C1Label13
            // 
            C1Label13.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            C1Label13.Font = new System.Drawing.Font("Times New Roman", 13.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            C1Label13.Location = new System.Drawing.Point(182, 1);
            C1Label13.Margin = new System.Windows.Forms.Padding(1);
            C1Label13.Name = "C1Label13";
            C1Label13.Size = new System.Drawing.Size(284, 23);
            C1Label13.TabIndex = 362;
            C1Label13.Tag = null;
            C1Label13.Text = ".: SRI: Talonario resumen :.";
            C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            C1Label13.TextDetached = true;
            // 
            // sri_rep_ats_talonario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(465, 179);
            this.Controls.Add(loadcircle);
            this.Controls.Add(C1Label13);
            this.Controls.Add(combo_periodo);
            this.Controls.Add(Label3);
            this.Controls.Add(combo_impresora);
            this.Controls.Add(Label4);
            this.Controls.Add(cmd_cancelar);
            this.Controls.Add(cmd_imprimir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "sri_rep_ats_talonario";
            this.Text = "ATS: Impresión de talonario resumen";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(fact_rep_xvend_resfacts_FormClosed);
            this.Load += new System.EventHandler(fact_rep_xvend_resfacts_Load);
            this.Shown += new System.EventHandler(fact_rep_xvend_resfacts_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(fact_rep_xvend_resfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)this.combo_impresora).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_periodo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.C1Label13).EndInit();
            ResumeLayout(false);
        }
    }
}
