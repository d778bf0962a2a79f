namespace brilevia
{
    partial class frm_toast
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
            this.components = new System.ComponentModel.Container();
            this.panel_color = new System.Windows.Forms.Panel();
            this.label_titulo = new System.Windows.Forms.Label();
            this.label_mensaje = new System.Windows.Forms.Label();
            this.label_cerrar = new System.Windows.Forms.Label();
            this.timer_cierre = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // panel_color
            // 
            this.panel_color.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_color.Location = new System.Drawing.Point(0, 0);
            this.panel_color.Name = "panel_color";
            this.panel_color.Size = new System.Drawing.Size(6, 90);
            this.panel_color.TabIndex = 0;
            this.panel_color.Click += new System.EventHandler(this.toast_Click);
            // 
            // label_titulo
            // 
            this.label_titulo.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.label_titulo.Location = new System.Drawing.Point(14, 6);
            this.label_titulo.Name = "label_titulo";
            this.label_titulo.Size = new System.Drawing.Size(280, 20);
            this.label_titulo.TabIndex = 1;
            this.label_titulo.Click += new System.EventHandler(this.toast_Click);
            // 
            // label_mensaje
            // 
            this.label_mensaje.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label_mensaje.Location = new System.Drawing.Point(14, 28);
            this.label_mensaje.Name = "label_mensaje";
            this.label_mensaje.Size = new System.Drawing.Size(300, 56);
            this.label_mensaje.TabIndex = 2;
            this.label_mensaje.Click += new System.EventHandler(this.toast_Click);
            // 
            // label_cerrar
            // 
            this.label_cerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_cerrar.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label_cerrar.ForeColor = System.Drawing.Color.Gray;
            this.label_cerrar.Location = new System.Drawing.Point(300, 4);
            this.label_cerrar.Name = "label_cerrar";
            this.label_cerrar.Size = new System.Drawing.Size(18, 18);
            this.label_cerrar.TabIndex = 3;
            this.label_cerrar.Text = "x";
            this.label_cerrar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_cerrar.Click += new System.EventHandler(this.toast_Click);
            // 
            // timer_cierre
            // 
            this.timer_cierre.Tick += new System.EventHandler(this.timer_cierre_Tick);
            // 
            // frm_toast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(322, 90);
            this.Controls.Add(this.label_cerrar);
            this.Controls.Add(this.label_mensaje);
            this.Controls.Add(this.label_titulo);
            this.Controls.Add(this.panel_color);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_toast";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Text = "frm_toast";
            this.Click += new System.EventHandler(this.toast_Click);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_toast_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_color;
        private System.Windows.Forms.Label label_titulo;
        private System.Windows.Forms.Label label_mensaje;
        private System.Windows.Forms.Label label_cerrar;
        private System.Windows.Forms.Timer timer_cierre;
    }
}
