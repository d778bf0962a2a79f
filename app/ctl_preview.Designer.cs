namespace sam3_api
{
    partial class ctl_preview
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.ToolStrip ToolBar;
        internal System.Windows.Forms.ToolStripButton tool_close;
        internal System.Windows.Forms.ToolStripSeparator cmd_appleft;
        internal System.Windows.Forms.ToolStripButton tool_imprimir;
        internal System.Windows.Forms.ToolStripButton tool_printersetup;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator3;
        internal System.Windows.Forms.ToolStripButton tool_exceldoc;
        internal System.Windows.Forms.ToolStripButton tool_acrobat;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripButton tool_75;
        internal System.Windows.Forms.ToolStripButton tool_100;
        internal System.Windows.Forms.ToolStripButton tool_150;
        internal System.Windows.Forms.ToolStripButton tool_200;
        internal System.Windows.Forms.ToolStripButton tool_300;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
        internal System.Windows.Forms.ToolStripButton tool_first;
        internal System.Windows.Forms.ToolStripButton tool_prev;
        internal System.Windows.Forms.ToolStripLabel label_pagina;
        internal System.Windows.Forms.ToolStripButton tool_next;
        internal System.Windows.Forms.ToolStripButton tool_last;
        internal System.Windows.Forms.Panel Panel3;
        internal System.Windows.Forms.TextBox txt_archivo;
        internal System.Windows.Forms.TextBox txt_tmpfile;
        private Telerik.ReportViewer.WinForms.ReportViewer TKReport;
        internal System.Windows.Forms.ToolStripButton tool_exceldocfile;
        internal System.Windows.Forms.ToolStripButton tool_acrobatfile;
        internal System.Windows.Forms.ToolStripButton tool_acrobatmail;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctl_preview));
            this.ToolBar = new System.Windows.Forms.ToolStrip();
            this.tool_close = new System.Windows.Forms.ToolStripButton();
            this.cmd_appleft = new System.Windows.Forms.ToolStripSeparator();
            this.tool_imprimir = new System.Windows.Forms.ToolStripButton();
            this.tool_printersetup = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tool_exceldoc = new System.Windows.Forms.ToolStripButton();
            this.tool_exceldocfile = new System.Windows.Forms.ToolStripButton();
            this.tool_acrobat = new System.Windows.Forms.ToolStripButton();
            this.tool_acrobatfile = new System.Windows.Forms.ToolStripButton();
            this.tool_acrobatmail = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tool_75 = new System.Windows.Forms.ToolStripButton();
            this.tool_100 = new System.Windows.Forms.ToolStripButton();
            this.tool_150 = new System.Windows.Forms.ToolStripButton();
            this.tool_200 = new System.Windows.Forms.ToolStripButton();
            this.tool_300 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tool_first = new System.Windows.Forms.ToolStripButton();
            this.tool_prev = new System.Windows.Forms.ToolStripButton();
            this.label_pagina = new System.Windows.Forms.ToolStripLabel();
            this.tool_next = new System.Windows.Forms.ToolStripButton();
            this.tool_last = new System.Windows.Forms.ToolStripButton();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.txt_archivo = new System.Windows.Forms.TextBox();
            this.txt_tmpfile = new System.Windows.Forms.TextBox();
            this.TKReport = new Telerik.ReportViewer.WinForms.ReportViewer();
            this.ToolBar.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolBar
            // 
            this.ToolBar.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.ToolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tool_close,
            this.cmd_appleft,
            this.tool_imprimir,
            this.tool_printersetup,
            this.ToolStripSeparator3,
            this.tool_exceldoc,
            this.tool_exceldocfile,
            this.tool_acrobat,
            this.tool_acrobatfile,
            this.tool_acrobatmail,
            this.ToolStripSeparator1,
            this.tool_75,
            this.tool_100,
            this.tool_150,
            this.tool_200,
            this.tool_300,
            this.ToolStripSeparator2,
            this.tool_first,
            this.tool_prev,
            this.label_pagina,
            this.tool_next,
            this.tool_last});
            this.ToolBar.Location = new System.Drawing.Point(0, 0);
            this.ToolBar.Name = "ToolBar";
            this.ToolBar.Size = new System.Drawing.Size(877, 39);
            this.ToolBar.TabIndex = 0;
            this.ToolBar.Text = "ToolStrip";
            this.ToolBar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ToolBar_ItemClicked);
            // 
            // tool_close
            // 
            this.tool_close.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_close.Image = ((System.Drawing.Image)(resources.GetObject("tool_close.Image")));
            this.tool_close.ImageTransparentColor = System.Drawing.Color.Black;
            this.tool_close.Name = "tool_close";
            this.tool_close.Size = new System.Drawing.Size(36, 36);
            this.tool_close.Text = "Save";
            this.tool_close.ToolTipText = "Cierra el reporte actual";
            this.tool_close.Click += new System.EventHandler(this.tool_close_Click);
            // 
            // cmd_appleft
            // 
            this.cmd_appleft.Name = "cmd_appleft";
            this.cmd_appleft.Size = new System.Drawing.Size(6, 39);
            // 
            // tool_imprimir
            // 
            this.tool_imprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_imprimir.Image = ((System.Drawing.Image)(resources.GetObject("tool_imprimir.Image")));
            this.tool_imprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_imprimir.Name = "tool_imprimir";
            this.tool_imprimir.Size = new System.Drawing.Size(36, 36);
            this.tool_imprimir.Text = "ToolStripButton2";
            this.tool_imprimir.ToolTipText = "Envia el reporte a impresora seleccionada";
            this.tool_imprimir.Click += new System.EventHandler(this.tool_imprimir_Click);
            // 
            // tool_printersetup
            // 
            this.tool_printersetup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_printersetup.Image = ((System.Drawing.Image)(resources.GetObject("tool_printersetup.Image")));
            this.tool_printersetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_printersetup.Name = "tool_printersetup";
            this.tool_printersetup.Size = new System.Drawing.Size(36, 36);
            this.tool_printersetup.Text = "ToolStripButton1";
            this.tool_printersetup.Click += new System.EventHandler(this.cmd_printersetup_Click);
            // 
            // ToolStripSeparator3
            // 
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            this.ToolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // tool_exceldoc
            // 
            this.tool_exceldoc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_exceldoc.Enabled = false;
            this.tool_exceldoc.Image = ((System.Drawing.Image)(resources.GetObject("tool_exceldoc.Image")));
            this.tool_exceldoc.ImageTransparentColor = System.Drawing.Color.Black;
            this.tool_exceldoc.Name = "tool_exceldoc";
            this.tool_exceldoc.Size = new System.Drawing.Size(36, 36);
            this.tool_exceldoc.Text = "New";
            this.tool_exceldoc.ToolTipText = "Exporta reporte a Excel";
            this.tool_exceldoc.Click += new System.EventHandler(this.tool_exceldoc_Click);
            // 
            // tool_exceldocfile
            // 
            this.tool_exceldocfile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_exceldocfile.Enabled = false;
            this.tool_exceldocfile.Image = ((System.Drawing.Image)(resources.GetObject("tool_exceldocfile.Image")));
            this.tool_exceldocfile.ImageTransparentColor = System.Drawing.Color.Black;
            this.tool_exceldocfile.Name = "tool_exceldocfile";
            this.tool_exceldocfile.Size = new System.Drawing.Size(36, 36);
            this.tool_exceldocfile.Text = "New";
            this.tool_exceldocfile.ToolTipText = "Exporta reporte a Excel";
            this.tool_exceldocfile.Click += new System.EventHandler(this.tool_exceldocfile_Click);
            // 
            // tool_acrobat
            // 
            this.tool_acrobat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_acrobat.Enabled = false;
            this.tool_acrobat.Image = ((System.Drawing.Image)(resources.GetObject("tool_acrobat.Image")));
            this.tool_acrobat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_acrobat.Name = "tool_acrobat";
            this.tool_acrobat.Size = new System.Drawing.Size(36, 36);
            this.tool_acrobat.Text = "ToolStripButton4";
            this.tool_acrobat.ToolTipText = "Exporta reporte a PDF";
            this.tool_acrobat.Click += new System.EventHandler(this.tool_acrobat_Click);
            // 
            // tool_acrobatfile
            // 
            this.tool_acrobatfile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_acrobatfile.Enabled = false;
            this.tool_acrobatfile.Image = ((System.Drawing.Image)(resources.GetObject("tool_acrobatfile.Image")));
            this.tool_acrobatfile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_acrobatfile.Name = "tool_acrobatfile";
            this.tool_acrobatfile.Size = new System.Drawing.Size(36, 36);
            this.tool_acrobatfile.Text = "ToolStripButton4";
            this.tool_acrobatfile.ToolTipText = "Exporta reporte a PDF";
            this.tool_acrobatfile.Click += new System.EventHandler(this.tool_acrobatfile_Click);
            // 
            // tool_acrobatmail
            // 
            this.tool_acrobatmail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_acrobatmail.Enabled = false;
            this.tool_acrobatmail.Image = ((System.Drawing.Image)(resources.GetObject("tool_acrobatmail.Image")));
            this.tool_acrobatmail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_acrobatmail.Name = "tool_acrobatmail";
            this.tool_acrobatmail.Size = new System.Drawing.Size(36, 36);
            this.tool_acrobatmail.Text = "ToolStripButton4";
            this.tool_acrobatmail.ToolTipText = "Exporta reporte a PDF";
            this.tool_acrobatmail.Click += new System.EventHandler(this.tool_acrobatmail_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tool_75
            // 
            this.tool_75.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_75.Image = ((System.Drawing.Image)(resources.GetObject("tool_75.Image")));
            this.tool_75.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_75.Name = "tool_75";
            this.tool_75.Size = new System.Drawing.Size(36, 36);
            this.tool_75.Text = "ToolStripButton1";
            this.tool_75.ToolTipText = "Zoom 75%";
            this.tool_75.Click += new System.EventHandler(this.tool_75_Click);
            // 
            // tool_100
            // 
            this.tool_100.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_100.Image = ((System.Drawing.Image)(resources.GetObject("tool_100.Image")));
            this.tool_100.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_100.Name = "tool_100";
            this.tool_100.Size = new System.Drawing.Size(36, 36);
            this.tool_100.Text = "ToolStripButton3";
            this.tool_100.ToolTipText = "Zoom 100%";
            this.tool_100.Click += new System.EventHandler(this.tool_100_Click);
            // 
            // tool_150
            // 
            this.tool_150.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_150.Image = ((System.Drawing.Image)(resources.GetObject("tool_150.Image")));
            this.tool_150.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_150.Name = "tool_150";
            this.tool_150.Size = new System.Drawing.Size(36, 36);
            this.tool_150.Text = "ToolStripButton4";
            this.tool_150.ToolTipText = "Zoom 150%";
            this.tool_150.Click += new System.EventHandler(this.tool_150_Click);
            // 
            // tool_200
            // 
            this.tool_200.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_200.Image = ((System.Drawing.Image)(resources.GetObject("tool_200.Image")));
            this.tool_200.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_200.Name = "tool_200";
            this.tool_200.Size = new System.Drawing.Size(36, 36);
            this.tool_200.Text = "ToolStripButton2";
            this.tool_200.ToolTipText = "Zoom 200%";
            this.tool_200.Click += new System.EventHandler(this.tool_200_Click);
            // 
            // tool_300
            // 
            this.tool_300.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_300.Image = ((System.Drawing.Image)(resources.GetObject("tool_300.Image")));
            this.tool_300.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_300.Name = "tool_300";
            this.tool_300.Size = new System.Drawing.Size(36, 36);
            this.tool_300.Text = "ToolStripButton5";
            this.tool_300.ToolTipText = "Zoom 300%";
            this.tool_300.Click += new System.EventHandler(this.tool_300_Click);
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // tool_first
            // 
            this.tool_first.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_first.Enabled = false;
            this.tool_first.Image = ((System.Drawing.Image)(resources.GetObject("tool_first.Image")));
            this.tool_first.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_first.Name = "tool_first";
            this.tool_first.Size = new System.Drawing.Size(36, 36);
            this.tool_first.Text = "ToolStripButton6";
            this.tool_first.ToolTipText = "Va a la primera página";
            this.tool_first.Click += new System.EventHandler(this.tool_first_Click);
            // 
            // tool_prev
            // 
            this.tool_prev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_prev.Enabled = false;
            this.tool_prev.Image = ((System.Drawing.Image)(resources.GetObject("tool_prev.Image")));
            this.tool_prev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_prev.Name = "tool_prev";
            this.tool_prev.Size = new System.Drawing.Size(36, 36);
            this.tool_prev.Text = "ToolStripButton7";
            this.tool_prev.ToolTipText = "Va a la página anterior";
            this.tool_prev.Click += new System.EventHandler(this.tool_prev_Click);
            // 
            // label_pagina
            // 
            this.label_pagina.Enabled = false;
            this.label_pagina.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_pagina.Name = "label_pagina";
            this.label_pagina.Size = new System.Drawing.Size(24, 36);
            this.label_pagina.Text = "...";
            // 
            // tool_next
            // 
            this.tool_next.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_next.Enabled = false;
            this.tool_next.Image = ((System.Drawing.Image)(resources.GetObject("tool_next.Image")));
            this.tool_next.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_next.Name = "tool_next";
            this.tool_next.Size = new System.Drawing.Size(36, 36);
            this.tool_next.Text = "ToolStripButton8";
            this.tool_next.ToolTipText = "Va a la siguiente página";
            this.tool_next.Click += new System.EventHandler(this.tool_next_Click);
            // 
            // tool_last
            // 
            this.tool_last.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tool_last.Enabled = false;
            this.tool_last.Image = ((System.Drawing.Image)(resources.GetObject("tool_last.Image")));
            this.tool_last.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tool_last.Name = "tool_last";
            this.tool_last.Size = new System.Drawing.Size(36, 36);
            this.tool_last.Text = "ToolStripButton9";
            this.tool_last.ToolTipText = "Va a la última página";
            this.tool_last.Click += new System.EventHandler(this.tool_last_Click);
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.txt_archivo);
            this.Panel3.Controls.Add(this.txt_tmpfile);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel3.Location = new System.Drawing.Point(0, 574);
            this.Panel3.Name = "Panel3";
            this.Panel3.Padding = new System.Windows.Forms.Padding(1);
            this.Panel3.Size = new System.Drawing.Size(877, 20);
            this.Panel3.TabIndex = 9;
            // 
            // txt_archivo
            // 
            this.txt_archivo.BackColor = System.Drawing.SystemColors.Control;
            this.txt_archivo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_archivo.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_archivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_archivo.Location = new System.Drawing.Point(1, 1);
            this.txt_archivo.Name = "txt_archivo";
            this.txt_archivo.ReadOnly = true;
            this.txt_archivo.Size = new System.Drawing.Size(570, 13);
            this.txt_archivo.TabIndex = 0;
            this.txt_archivo.TabStop = false;
            // 
            // txt_tmpfile
            // 
            this.txt_tmpfile.BackColor = System.Drawing.SystemColors.Control;
            this.txt_tmpfile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_tmpfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_tmpfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tmpfile.Location = new System.Drawing.Point(1, 1);
            this.txt_tmpfile.Name = "txt_tmpfile";
            this.txt_tmpfile.ReadOnly = true;
            this.txt_tmpfile.Size = new System.Drawing.Size(875, 13);
            this.txt_tmpfile.TabIndex = 1;
            this.txt_tmpfile.TabStop = false;
            // 
            // TKReport
            // 
            this.TKReport.AccessibilityKeyMap = null;
            this.TKReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TKReport.Location = new System.Drawing.Point(0, 39);
            this.TKReport.Name = "TKReport";
            this.TKReport.Resources.ProcessingReportMessage = "Generando reporte...";
            this.TKReport.Resources.StopProcessing = "Procesamiento del reporte ha sido cancelado.";
            this.TKReport.Resources.StopToolTip = "Detener";
            this.TKReport.Size = new System.Drawing.Size(877, 535);
            this.TKReport.TabIndex = 0;
            this.TKReport.ToolbarVisible = false;
            this.TKReport.ViewMode = Telerik.ReportViewer.WinForms.ViewMode.PrintPreview;
            this.TKReport.RenderingEnd += new Telerik.ReportViewer.Common.RenderingEndEventHandler(this.TKReport_RenderingEnd);
            this.TKReport.ViewerAreaPaint += new System.Windows.Forms.PaintEventHandler(this.TKReport_ViewerAreaPaint);
            this.TKReport.Load += new System.EventHandler(this.TKReport_Load);
            // 
            // ctl_preview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(877, 594);
            this.Controls.Add(this.TKReport);
            this.Controls.Add(this.Panel3);
            this.Controls.Add(this.ToolBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ctl_preview";
            this.Text = "Vista preliminar";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ctl_preview_FormClosed);
            this.Load += new System.EventHandler(this.ctl_preview_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctl_preview_KeyDown);
            this.ToolBar.ResumeLayout(false);
            this.ToolBar.PerformLayout();
            this.Panel3.ResumeLayout(false);
            this.Panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
