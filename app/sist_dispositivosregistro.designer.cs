using System.Windows.Forms;
using C1.Win.C1Input;

namespace sam3_api
{
    partial class sist_dispositivosregistro : global::System.Windows.Forms.Form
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
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(sist_dispositivosregistro));
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_clave = new C1.Win.C1Input.C1TextBox();
            this.txt_clave2 = new C1.Win.C1Input.C1TextBox();
            this.txt_info = new C1.Win.C1Input.C1TextBox();
            this.cmd_cerrar = new tormerix.sam_button();
            this.sfBarcode1 = new Syncfusion.Windows.Forms.Barcode.SfBarcode();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clave2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_info)).BeginInit();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(5, 4);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(385, 44);
            this.Label1.TabIndex = 365;
            this.Label1.Text = "Para usar Sam3 Mobile en su dispositivo tablet o celular debe escanear este códig" +
    "o desde la aplicación";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txt_clave
            // 
            this.txt_clave.AcceptsEscape = false;
            this.txt_clave.AutoSize = false;
            this.txt_clave.BackColor = System.Drawing.SystemColors.Control;
            this.txt_clave.DateTimeInput = false;
            this.txt_clave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_clave.Location = new System.Drawing.Point(28, 358);
            this.txt_clave.Margin = new System.Windows.Forms.Padding(1);
            this.txt_clave.MaxLength = 17;
            this.txt_clave.Name = "txt_clave";
            this.txt_clave.NumericInput = false;
            this.txt_clave.ReadOnly = true;
            this.txt_clave.Size = new System.Drawing.Size(337, 20);
            this.txt_clave.TabIndex = 368;
            this.txt_clave.Tag = null;
            this.txt_clave.TextDetached = true;
            this.txt_clave.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_clave.WordWrap = false;
            // 
            // txt_clave2
            // 
            this.txt_clave2.AcceptsEscape = false;
            this.txt_clave2.AutoSize = false;
            this.txt_clave2.BackColor = System.Drawing.SystemColors.Control;
            this.txt_clave2.DateTimeInput = false;
            this.txt_clave2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_clave2.Location = new System.Drawing.Point(28, 380);
            this.txt_clave2.Margin = new System.Windows.Forms.Padding(1);
            this.txt_clave2.MaxLength = 17;
            this.txt_clave2.Name = "txt_clave2";
            this.txt_clave2.NumericInput = false;
            this.txt_clave2.ReadOnly = true;
            this.txt_clave2.Size = new System.Drawing.Size(337, 20);
            this.txt_clave2.TabIndex = 369;
            this.txt_clave2.Tag = null;
            this.txt_clave2.TextDetached = true;
            this.txt_clave2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_clave2.WordWrap = false;
            // 
            // txt_info
            // 
            this.txt_info.AcceptsEscape = false;
            this.txt_info.AutoSize = false;
            this.txt_info.BackColor = System.Drawing.SystemColors.Control;
            this.txt_info.DateTimeInput = false;
            this.txt_info.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_info.Location = new System.Drawing.Point(28, 402);
            this.txt_info.Margin = new System.Windows.Forms.Padding(1);
            this.txt_info.MaxLength = 17;
            this.txt_info.Multiline = true;
            this.txt_info.Name = "txt_info";
            this.txt_info.NumericInput = false;
            this.txt_info.ReadOnly = true;
            this.txt_info.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_info.Size = new System.Drawing.Size(337, 75);
            this.txt_info.TabIndex = 370;
            this.txt_info.Tag = null;
            this.txt_info.TextDetached = true;
            this.txt_info.WordWrap = false;
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.FlatAppearance.BorderSize = 0;
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.Image = null;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Location = new System.Drawing.Point(138, 488);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(90, 32);
            this.cmd_cerrar.TabIndex = 385;
            this.cmd_cerrar.TabStop = false;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // sfBarcode1
            // 
            this.sfBarcode1.BackColor = System.Drawing.Color.White;
            this.sfBarcode1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sfBarcode1.Location = new System.Drawing.Point(28, 53);
            this.sfBarcode1.Name = "sfBarcode1";
            this.sfBarcode1.Size = new System.Drawing.Size(337, 301);
            this.sfBarcode1.TabIndex = 386;
            // 
            // sist_dispositivosregistro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cerrar;
            this.ClientSize = new System.Drawing.Size(391, 527);
            this.Controls.Add(this.sfBarcode1);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.txt_info);
            this.Controls.Add(this.txt_clave2);
            this.Controls.Add(this.txt_clave);
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "sist_dispositivosregistro";
            this.Text = "Registrar mi dispositivo";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sist_cambiarclave_FormClosed);
            this.Load += new System.EventHandler(this.sist_cambiarclave_Load);
            this.Shown += new System.EventHandler(this.sist_accesomobil_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sist_cambiarclave_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_clave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clave2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_info)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        internal Label Label1;
        internal C1TextBox txt_clave;
        internal C1TextBox txt_clave2;
        internal C1TextBox txt_info;
        private tormerix.sam_button cmd_cerrar;
        private Syncfusion.Windows.Forms.Barcode.SfBarcode sfBarcode1;
    }
}
