namespace sam3_api
{
    partial class ctl_mensajes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctl_mensajes));
            this.label_mensaje = new System.Windows.Forms.Label();
            this.cmd_cancel = new tormerix.sam_button();
            this.pic_error = new System.Windows.Forms.PictureBox();
            this.pic_exclamation = new System.Windows.Forms.PictureBox();
            this.pic_question = new System.Windows.Forms.PictureBox();
            this.cmd_si = new tormerix.sam_button();
            this.cmd_ok = new tormerix.sam_button();
            this.pic_info = new System.Windows.Forms.PictureBox();
            this.cmd_no = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.pic_error)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_exclamation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_question)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).BeginInit();
            this.SuspendLayout();
            // 
            // label_mensaje
            // 
            this.label_mensaje.BackColor = System.Drawing.Color.White;
            this.label_mensaje.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_mensaje.ForeColor = System.Drawing.Color.Black;
            this.label_mensaje.Location = new System.Drawing.Point(86, 3);
            this.label_mensaje.Name = "label_mensaje";
            this.label_mensaje.Size = new System.Drawing.Size(389, 117);
            this.label_mensaje.TabIndex = 39;
            this.label_mensaje.Text = "ID Sam:";
            this.label_mensaje.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancel
            // 
            this.cmd_cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancel.DialogResult = System.Windows.Forms.DialogResult.No;
            this.cmd_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancel.FontOnlyText = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.cmd_cancel.Image = null;
            this.cmd_cancel.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancel.Location = new System.Drawing.Point(311, 125);
            this.cmd_cancel.Name = "cmd_cancel";
            this.cmd_cancel.Size = new System.Drawing.Size(97, 36);
            this.cmd_cancel.TabIndex = 320;
            this.cmd_cancel.Text = "Cancelar";
            this.cmd_cancel.Visible = false;
            this.cmd_cancel.Click += new System.EventHandler(this.cmd_cancel_Click);
            // 
            // pic_error
            // 
            this.pic_error.Image = ((System.Drawing.Image)(resources.GetObject("pic_error.Image")));
            this.pic_error.Location = new System.Drawing.Point(7, 15);
            this.pic_error.Name = "pic_error";
            this.pic_error.Size = new System.Drawing.Size(72, 72);
            this.pic_error.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_error.TabIndex = 319;
            this.pic_error.TabStop = false;
            this.pic_error.Visible = false;
            // 
            // pic_exclamation
            // 
            this.pic_exclamation.Image = ((System.Drawing.Image)(resources.GetObject("pic_exclamation.Image")));
            this.pic_exclamation.Location = new System.Drawing.Point(7, 15);
            this.pic_exclamation.Name = "pic_exclamation";
            this.pic_exclamation.Size = new System.Drawing.Size(72, 72);
            this.pic_exclamation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_exclamation.TabIndex = 318;
            this.pic_exclamation.TabStop = false;
            this.pic_exclamation.Visible = false;
            // 
            // pic_question
            // 
            this.pic_question.Image = ((System.Drawing.Image)(resources.GetObject("pic_question.Image")));
            this.pic_question.Location = new System.Drawing.Point(7, 15);
            this.pic_question.Name = "pic_question";
            this.pic_question.Size = new System.Drawing.Size(72, 72);
            this.pic_question.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_question.TabIndex = 317;
            this.pic_question.TabStop = false;
            this.pic_question.Visible = false;
            // 
            // cmd_si
            // 
            this.cmd_si.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_si.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_si.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_si.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.cmd_si.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_si.FontOnlyText = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.cmd_si.Image = null;
            this.cmd_si.ImageIcon = tormerix.SamIcon.check;
            this.cmd_si.ImageMargin = 4;
            this.cmd_si.ImageOffsetX = 2;
            this.cmd_si.Location = new System.Drawing.Point(132, 125);
            this.cmd_si.Name = "cmd_si";
            this.cmd_si.Size = new System.Drawing.Size(92, 36);
            this.cmd_si.TabIndex = 1;
            this.cmd_si.Text = "&Si";
            this.cmd_si.Visible = false;
            this.cmd_si.Click += new System.EventHandler(this.cmd_si_Click);
            // 
            // cmd_ok
            // 
            this.cmd_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_ok.FontOnlyText = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.cmd_ok.Image = null;
            this.cmd_ok.ImageIcon = tormerix.SamIcon.check;
            this.cmd_ok.ImageMargin = 4;
            this.cmd_ok.ImageOffsetX = 2;
            this.cmd_ok.Location = new System.Drawing.Point(215, 125);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(92, 36);
            this.cmd_ok.TabIndex = 0;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // pic_info
            // 
            this.pic_info.Image = ((System.Drawing.Image)(resources.GetObject("pic_info.Image")));
            this.pic_info.Location = new System.Drawing.Point(7, 15);
            this.pic_info.Name = "pic_info";
            this.pic_info.Size = new System.Drawing.Size(72, 72);
            this.pic_info.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_info.TabIndex = 316;
            this.pic_info.TabStop = false;
            // 
            // cmd_no
            // 
            this.cmd_no.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_no.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_no.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_no.DialogResult = System.Windows.Forms.DialogResult.No;
            this.cmd_no.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_no.FontOnlyText = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.cmd_no.Image = null;
            this.cmd_no.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_no.ImageMargin = 4;
            this.cmd_no.ImageOffsetX = 2;
            this.cmd_no.Location = new System.Drawing.Point(311, 125);
            this.cmd_no.Name = "cmd_no";
            this.cmd_no.Size = new System.Drawing.Size(97, 36);
            this.cmd_no.TabIndex = 321;
            this.cmd_no.Text = "No";
            this.cmd_no.Visible = false;
            this.cmd_no.Click += new System.EventHandler(this.cmd_no_Click);
            // 
            // ctl_mensajes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(478, 166);
            this.Controls.Add(this.cmd_no);
            this.Controls.Add(this.cmd_cancel);
            this.Controls.Add(this.pic_error);
            this.Controls.Add(this.pic_exclamation);
            this.Controls.Add(this.pic_question);
            this.Controls.Add(this.cmd_si);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.label_mensaje);
            this.Controls.Add(this.pic_info);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ctl_mensajes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mensaje";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ctl_ingresar_FormClosed);
            this.Load += new System.EventHandler(this.ctl_ingresar_Load);
            this.Shown += new System.EventHandler(this.ctl_ingresar_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctl_mensajes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pic_error)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_exclamation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_question)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_info)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Label label_mensaje;
        internal System.Windows.Forms.PictureBox pic_info;
        private tormerix.sam_button cmd_ok;
        internal tormerix.sam_button cmd_si;
        internal System.Windows.Forms.PictureBox pic_question;
        internal System.Windows.Forms.PictureBox pic_exclamation;
        internal System.Windows.Forms.PictureBox pic_error;
        internal tormerix.sam_button cmd_cancel;
        internal tormerix.sam_button cmd_no;
    }
}
