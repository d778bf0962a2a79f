using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1Input;
using C1.Win.C1List;
using SamServer;
using tormerix;

namespace sam3_api
{
    public partial class cxp_proc_cierrecartera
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxp_proc_cierrecartera));
            this.loadcircle = new tormerix.sam_spinner();
            this.Label1 = new System.Windows.Forms.Label();
            this.label_cierre = new System.Windows.Forms.Label();
            this.txt_cierreactual = new C1.Win.C1Input.C1DateEdit();
            this.label_periodo = new System.Windows.Forms.Label();
            this.txt_periodo_final = new C1.Win.C1Input.C1DateEdit();
            this.combo_accion = new C1.Win.C1List.C1Combo();
            this.Label8 = new System.Windows.Forms.Label();
            this.label_estado = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pic_error = new System.Windows.Forms.PictureBox();
            this.pic_right = new System.Windows.Forms.PictureBox();
            this.cmd_procesar = new tormerix.sam_button();
            this.cmd_cerrar = new tormerix.sam_button();
            this.txt_periodo_inicial = new C1.Win.C1Input.C1DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cierreactual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodo_final)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_accion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_error)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodo_inicial)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(513, 2);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(66, 59);
            this.loadcircle.TabIndex = 362;
            this.loadcircle.TabStop = false;
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(79, 16);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(429, 19);
            this.Label1.TabIndex = 364;
            this.Label1.Text = "Este proceso realizará un cierre/re-apertura del módulo de proveedores";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_cierre
            // 
            this.label_cierre.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_cierre.Location = new System.Drawing.Point(49, 79);
            this.label_cierre.Margin = new System.Windows.Forms.Padding(2);
            this.label_cierre.Name = "label_cierre";
            this.label_cierre.Size = new System.Drawing.Size(105, 20);
            this.label_cierre.TabIndex = 363;
            this.label_cierre.Text = "Ultimo cierre:";
            this.label_cierre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cierreactual
            // 
            this.txt_cierreactual.AutoSize = false;
            this.txt_cierreactual.BackColor = System.Drawing.SystemColors.Control;
            this.txt_cierreactual.Calendar.DayNameLength = 1;
            this.txt_cierreactual.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cierreactual.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_cierreactual.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cierreactual.EditMask = "##/##/####";
            this.txt_cierreactual.ExitOnLastChar = true;
            this.txt_cierreactual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cierreactual.FormatType = C1.Win.C1Input.FormatTypeEnum.DateTimeCustom;
            this.txt_cierreactual.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cierreactual.Location = new System.Drawing.Point(158, 79);
            this.txt_cierreactual.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cierreactual.MaskInfo.AutoTabWhenFilled = true;
            this.txt_cierreactual.Name = "txt_cierreactual";
            this.txt_cierreactual.ReadOnly = true;
            this.txt_cierreactual.Size = new System.Drawing.Size(81, 20);
            this.txt_cierreactual.TabIndex = 0;
            this.txt_cierreactual.TabStop = false;
            this.txt_cierreactual.Tag = null;
            this.txt_cierreactual.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cierreactual.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cierreactual.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label_periodo
            // 
            this.label_periodo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_periodo.Location = new System.Drawing.Point(49, 103);
            this.label_periodo.Margin = new System.Windows.Forms.Padding(2);
            this.label_periodo.Name = "label_periodo";
            this.label_periodo.Size = new System.Drawing.Size(105, 20);
            this.label_periodo.TabIndex = 379;
            this.label_periodo.Text = "Periodo a cerrar:";
            this.label_periodo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_periodo_final
            // 
            this.txt_periodo_final.AutoSize = false;
            this.txt_periodo_final.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_periodo_final.Calendar.DayNameLength = 1;
            this.txt_periodo_final.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_periodo_final.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_periodo_final.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_periodo_final.EditMask = "##/##/####";
            this.txt_periodo_final.Enabled = false;
            this.txt_periodo_final.ExitOnLastChar = true;
            this.txt_periodo_final.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_periodo_final.FormatType = C1.Win.C1Input.FormatTypeEnum.DateTimeCustom;
            this.txt_periodo_final.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_periodo_final.Location = new System.Drawing.Point(285, 103);
            this.txt_periodo_final.Margin = new System.Windows.Forms.Padding(2);
            this.txt_periodo_final.MaskInfo.AutoTabWhenFilled = true;
            this.txt_periodo_final.Name = "txt_periodo_final";
            this.txt_periodo_final.ReadOnly = true;
            this.txt_periodo_final.Size = new System.Drawing.Size(93, 21);
            this.txt_periodo_final.TabIndex = 378;
            this.txt_periodo_final.TabStop = false;
            this.txt_periodo_final.Tag = null;
            this.txt_periodo_final.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_periodo_final.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // combo_accion
            // 
            this.combo_accion.AllowColMove = false;
            this.combo_accion.AllowSort = false;
            this.combo_accion.AutoCompletion = true;
            this.combo_accion.AutoSize = false;
            this.combo_accion.Caption = "";
            this.combo_accion.CaptionHeight = 17;
            this.combo_accion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_accion.ColumnCaptionHeight = 17;
            this.combo_accion.ColumnFooterHeight = 17;
            this.combo_accion.ColumnHeaders = false;
            this.combo_accion.ContentHeight = 14;
            this.combo_accion.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_accion.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_accion.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_accion.ExtendRightColumn = true;
            this.combo_accion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_accion.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_accion.Images"))));
            this.combo_accion.LimitToList = true;
            this.combo_accion.Location = new System.Drawing.Point(158, 55);
            this.combo_accion.Margin = new System.Windows.Forms.Padding(2);
            this.combo_accion.MatchEntryTimeout = ((long)(2000));
            this.combo_accion.MaxDropDownItems = ((short)(10));
            this.combo_accion.MaxLength = 32767;
            this.combo_accion.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_accion.Name = "combo_accion";
            this.combo_accion.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_accion.Size = new System.Drawing.Size(206, 20);
            this.combo_accion.SuperBack = true;
            this.combo_accion.TabIndex = 0;
            this.combo_accion.RowChange += new System.EventHandler(this.combo_accion_RowChange);
            this.combo_accion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_accion.PropBag = resources.GetString("combo_accion.PropBag");
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(49, 55);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(105, 20);
            this.Label8.TabIndex = 412;
            this.Label8.Text = "Acción a ejecutar:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_estado
            // 
            this.label_estado.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_estado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_estado.Location = new System.Drawing.Point(241, 78);
            this.label_estado.Margin = new System.Windows.Forms.Padding(2);
            this.label_estado.Name = "label_estado";
            this.label_estado.Size = new System.Drawing.Size(336, 20);
            this.label_estado.TabIndex = 418;
            this.label_estado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = sam3_resources.Properties.Resources.suppliers;
            this.pictureBox1.Location = new System.Drawing.Point(530, 2);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(47, 48);
            this.pictureBox1.TabIndex = 443;
            this.pictureBox1.TabStop = false;
            // 
            // pic_error
            // 
            this.pic_error.Image = ((System.Drawing.Image)(resources.GetObject("pic_error.Image")));
            this.pic_error.Location = new System.Drawing.Point(367, 52);
            this.pic_error.Margin = new System.Windows.Forms.Padding(2);
            this.pic_error.Name = "pic_error";
            this.pic_error.Size = new System.Drawing.Size(26, 26);
            this.pic_error.TabIndex = 414;
            this.pic_error.TabStop = false;
            this.pic_error.Visible = false;
            // 
            // pic_right
            // 
            this.pic_right.Image = ((System.Drawing.Image)(resources.GetObject("pic_right.Image")));
            this.pic_right.Location = new System.Drawing.Point(255, 101);
            this.pic_right.Margin = new System.Windows.Forms.Padding(2);
            this.pic_right.Name = "pic_right";
            this.pic_right.Size = new System.Drawing.Size(26, 26);
            this.pic_right.TabIndex = 413;
            this.pic_right.TabStop = false;
            this.pic_right.Visible = false;
            // 
            // cmd_procesar
            // 
            this.cmd_procesar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_procesar.Enabled = false;
            this.cmd_procesar.ImageIcon = tormerix.SamIcon.check;
            this.cmd_procesar.ShortCut = "ENTER";
            this.cmd_procesar.Location = new System.Drawing.Point(136, 146);
            this.cmd_procesar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_procesar.Name = "cmd_procesar";
            this.cmd_procesar.Size = new System.Drawing.Size(92, 32);
            this.cmd_procesar.TabIndex = 1;
            this.cmd_procesar.Text = "Procesar";
            this.cmd_procesar.Click += new System.EventHandler(this.cmd_procesar_Click);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Location = new System.Drawing.Point(329, 146);
            this.cmd_cerrar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 361;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // txt_periodo_inicial
            // 
            this.txt_periodo_inicial.AutoSize = false;
            this.txt_periodo_inicial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_periodo_inicial.Calendar.DayNameLength = 1;
            this.txt_periodo_inicial.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_periodo_inicial.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_periodo_inicial.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_periodo_inicial.EditMask = "##/##/####";
            this.txt_periodo_inicial.Enabled = false;
            this.txt_periodo_inicial.ExitOnLastChar = true;
            this.txt_periodo_inicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_periodo_inicial.FormatType = C1.Win.C1Input.FormatTypeEnum.DateTimeCustom;
            this.txt_periodo_inicial.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_periodo_inicial.Location = new System.Drawing.Point(158, 103);
            this.txt_periodo_inicial.Margin = new System.Windows.Forms.Padding(2);
            this.txt_periodo_inicial.MaskInfo.AutoTabWhenFilled = true;
            this.txt_periodo_inicial.Name = "txt_periodo_inicial";
            this.txt_periodo_inicial.ReadOnly = true;
            this.txt_periodo_inicial.Size = new System.Drawing.Size(93, 21);
            this.txt_periodo_inicial.TabIndex = 444;
            this.txt_periodo_inicial.TabStop = false;
            this.txt_periodo_inicial.Tag = null;
            this.txt_periodo_inicial.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_periodo_inicial.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // cxp_proc_cierrecartera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 187);
            this.Controls.Add(this.txt_periodo_inicial);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label_estado);
            this.Controls.Add(this.pic_error);
            this.Controls.Add(this.pic_right);
            this.Controls.Add(this.combo_accion);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.label_periodo);
            this.Controls.Add(this.txt_periodo_final);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.label_cierre);
            this.Controls.Add(this.txt_cierreactual);
            this.Controls.Add(this.cmd_procesar);
            this.Controls.Add(this.cmd_cerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cxp_proc_cierrecartera";
            this.Text = "Proveedores: Cierre mensual de módulo";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_proc_preliminarcost_FormClosed);
            this.Load += new System.EventHandler(this.inv_proc_preliminarcost_Load);
            this.Shown += new System.EventHandler(this.inv_proc_preliminarcost_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_proc_preliminarcost_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_cierreactual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodo_final)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_accion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_error)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodo_inicial)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label label_cierre;
        internal C1.Win.C1Input.C1DateEdit txt_cierreactual;
        internal tormerix.sam_button cmd_procesar;
        internal tormerix.sam_button cmd_cerrar;
        internal System.Windows.Forms.Label label_periodo;
        internal C1.Win.C1Input.C1DateEdit txt_periodo_final;
        internal C1.Win.C1List.C1Combo combo_accion;
        internal System.Windows.Forms.Label Label8;
        private System.Windows.Forms.PictureBox pic_right;
        private System.Windows.Forms.PictureBox pic_error;
        internal System.Windows.Forms.Label label_estado;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal C1.Win.C1Input.C1DateEdit txt_periodo_inicial;
    }
}
