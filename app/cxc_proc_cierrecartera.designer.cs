using System;
using System.Windows.Forms;

namespace sam3_api
{
    partial class cxc_proc_cierrecartera : System.Windows.Forms.Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_proc_cierrecartera));
            this.loadcircle = new tormerix.sam_spinner();
            this.Label1 = new System.Windows.Forms.Label();
            this.label_cierre = new System.Windows.Forms.Label();
            this.txt_cierreactual = new C1.Win.C1Input.C1DateEdit();
            this.txt_periodo_final = new C1.Win.C1Input.C1DateEdit();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pic_right = new System.Windows.Forms.PictureBox();
            this.cmd_cerrar = new tormerix.sam_button();
            this.txt_periodo_inicial = new C1.Win.C1Input.C1DateEdit();
            this.cmd_actualizar = new tormerix.sam_button();
            this.cmd_cerrarper = new tormerix.sam_button();
            this.cmd_reabrir = new tormerix.sam_button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cierreactual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodo_final)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodo_inicial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(512, 2);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(66, 59);
            this.loadcircle.TabIndex = 362;
            this.loadcircle.TabStop = false;
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(102, 7);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(365, 36);
            this.Label1.TabIndex = 364;
            this.Label1.Text = "Este proceso realizará un cierre/re-apertura del módulo de clientes";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_cierre
            // 
            this.label_cierre.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_cierre.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_cierre.Location = new System.Drawing.Point(230, 106);
            this.label_cierre.Margin = new System.Windows.Forms.Padding(2);
            this.label_cierre.Name = "label_cierre";
            this.label_cierre.Size = new System.Drawing.Size(116, 38);
            this.label_cierre.TabIndex = 363;
            this.label_cierre.Text = "Fecha de cierre actual:";
            this.label_cierre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_cierreactual
            // 
            this.txt_cierreactual.AutoSize = false;
            this.txt_cierreactual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cierreactual.Calendar.DayNameLength = 1;
            this.txt_cierreactual.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cierreactual.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_cierreactual.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatProvider | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cierreactual.EditMask = "##/##/####";
            this.txt_cierreactual.ExitOnLastChar = true;
            this.txt_cierreactual.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cierreactual.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cierreactual.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cierreactual.Location = new System.Drawing.Point(230, 150);
            this.txt_cierreactual.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cierreactual.MaskInfo.AutoTabWhenFilled = true;
            this.txt_cierreactual.Name = "txt_cierreactual";
            this.txt_cierreactual.ReadOnly = true;
            this.txt_cierreactual.Size = new System.Drawing.Size(116, 33);
            this.txt_cierreactual.TabIndex = 0;
            this.txt_cierreactual.Tag = null;
            this.txt_cierreactual.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_cierreactual.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cierreactual.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cierreactual.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_periodo_final
            // 
            this.txt_periodo_final.AutoSize = false;
            this.txt_periodo_final.BackColor = System.Drawing.SystemColors.Control;
            this.txt_periodo_final.Calendar.DayNameLength = 1;
            this.txt_periodo_final.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_periodo_final.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_periodo_final.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatProvider | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_periodo_final.EditMask = "##/##/####";
            this.txt_periodo_final.Enabled = false;
            this.txt_periodo_final.ExitOnLastChar = true;
            this.txt_periodo_final.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_periodo_final.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_periodo_final.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_periodo_final.Location = new System.Drawing.Point(474, 119);
            this.txt_periodo_final.Margin = new System.Windows.Forms.Padding(2);
            this.txt_periodo_final.MaskInfo.AutoTabWhenFilled = true;
            this.txt_periodo_final.Name = "txt_periodo_final";
            this.txt_periodo_final.ReadOnly = true;
            this.txt_periodo_final.Size = new System.Drawing.Size(93, 23);
            this.txt_periodo_final.TabIndex = 378;
            this.txt_periodo_final.TabStop = false;
            this.txt_periodo_final.Tag = null;
            this.txt_periodo_final.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_periodo_final.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(530, 2);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 443;
            this.pictureBox1.TabStop = false;
            // 
            // pic_right
            // 
            this.pic_right.Image = ((System.Drawing.Image)(resources.GetObject("pic_right.Image")));
            this.pic_right.Location = new System.Drawing.Point(441, 118);
            this.pic_right.Margin = new System.Windows.Forms.Padding(2);
            this.pic_right.Name = "pic_right";
            this.pic_right.Size = new System.Drawing.Size(26, 26);
            this.pic_right.TabIndex = 413;
            this.pic_right.TabStop = false;
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.Image = null;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.none;
            this.cmd_cerrar.Location = new System.Drawing.Point(238, 219);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 10;
            this.cmd_cerrar.TabStop = false;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // txt_periodo_inicial
            // 
            this.txt_periodo_inicial.AutoSize = false;
            this.txt_periodo_inicial.BackColor = System.Drawing.SystemColors.Control;
            this.txt_periodo_inicial.Calendar.DayNameLength = 1;
            this.txt_periodo_inicial.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_periodo_inicial.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_periodo_inicial.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatProvider | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_periodo_inicial.EditMask = "##/##/####";
            this.txt_periodo_inicial.Enabled = false;
            this.txt_periodo_inicial.ExitOnLastChar = true;
            this.txt_periodo_inicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_periodo_inicial.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_periodo_inicial.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_periodo_inicial.Location = new System.Drawing.Point(11, 119);
            this.txt_periodo_inicial.Margin = new System.Windows.Forms.Padding(2);
            this.txt_periodo_inicial.MaskInfo.AutoTabWhenFilled = true;
            this.txt_periodo_inicial.Name = "txt_periodo_inicial";
            this.txt_periodo_inicial.ReadOnly = true;
            this.txt_periodo_inicial.Size = new System.Drawing.Size(93, 23);
            this.txt_periodo_inicial.TabIndex = 444;
            this.txt_periodo_inicial.TabStop = false;
            this.txt_periodo_inicial.Tag = null;
            this.txt_periodo_inicial.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_periodo_inicial.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_actualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.Enabled = false;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.Location = new System.Drawing.Point(231, 65);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(114, 24);
            this.cmd_actualizar.TabIndex = 479;
            this.cmd_actualizar.TabStop = false;
            this.cmd_actualizar.Text = "F7  Actualizar";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // cmd_cerrarper
            // 
            this.cmd_cerrarper.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrarper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cerrarper.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrarper.Enabled = false;
            this.cmd_cerrarper.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrarper.Image = null;
            this.cmd_cerrarper.ImageAlign = tormerix.SamAlignment.Right;
            this.cmd_cerrarper.ImageIcon = tormerix.SamIcon.check;
            this.cmd_cerrarper.LabelAlign = tormerix.SamAlignment.Right;
            this.cmd_cerrarper.Location = new System.Drawing.Point(414, 65);
            this.cmd_cerrarper.Name = "cmd_cerrarper";
            this.cmd_cerrarper.Size = new System.Drawing.Size(155, 24);
            this.cmd_cerrarper.TabIndex = 478;
            this.cmd_cerrarper.TabStop = false;
            this.cmd_cerrarper.Text = "[F9] Cerrar periodo";
            this.cmd_cerrarper.Click += new System.EventHandler(this.cmd_cerrarper_Click);
            // 
            // cmd_reabrir
            // 
            this.cmd_reabrir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_reabrir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_reabrir.Enabled = false;
            this.cmd_reabrir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_reabrir.Image = ((System.Drawing.Image)(resources.GetObject("cmd_reabrir.Image")));
            this.cmd_reabrir.ImageIcon = tormerix.SamIcon.arrowleft;
            this.cmd_reabrir.Location = new System.Drawing.Point(11, 65);
            this.cmd_reabrir.Name = "cmd_reabrir";
            this.cmd_reabrir.Size = new System.Drawing.Size(152, 24);
            this.cmd_reabrir.TabIndex = 477;
            this.cmd_reabrir.TabStop = false;
            this.cmd_reabrir.Text = "Re-abrir perioso [F8]";
            this.cmd_reabrir.Click += new System.EventHandler(this.cmd_reabrir_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(108, 118);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(26, 26);
            this.pictureBox2.TabIndex = 480;
            this.pictureBox2.TabStop = false;
            // 
            // cxc_proc_cierrecartera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 264);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.cmd_cerrarper);
            this.Controls.Add(this.cmd_reabrir);
            this.Controls.Add(this.txt_periodo_inicial);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pic_right);
            this.Controls.Add(this.txt_periodo_final);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.label_cierre);
            this.Controls.Add(this.txt_cierreactual);
            this.Controls.Add(this.cmd_cerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cxc_proc_cierrecartera";
            this.Text = "Clientes: Cierre mensual de módulo";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_proc_preliminarcost_FormClosed);
            this.Load += new System.EventHandler(this.inv_proc_preliminarcost_Load);
            this.Shown += new System.EventHandler(this.inv_proc_preliminarcost_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_proc_preliminarcost_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_cierreactual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodo_final)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodo_inicial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label label_cierre;
        internal C1.Win.C1Input.C1DateEdit txt_cierreactual;
        internal tormerix.sam_button cmd_cerrar;
        internal C1.Win.C1Input.C1DateEdit txt_periodo_final;
        private PictureBox pic_right;
        private PictureBox pictureBox1;
        internal C1.Win.C1Input.C1DateEdit txt_periodo_inicial;
        internal tormerix.sam_button cmd_actualizar;
        internal tormerix.sam_button cmd_cerrarper;
        internal tormerix.sam_button cmd_reabrir;
        private PictureBox pictureBox2;
    }
}
