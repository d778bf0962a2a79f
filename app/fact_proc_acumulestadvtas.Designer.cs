using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace sam3_api
{
	partial class fact_proc_acumulestadvtas
    {
        /// <summary>
        /// Designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region "Windows Form designer generated code"

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_proc_acumulestadvtas));
			this.loadcircle = new tormerix.sam_spinner();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
			this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
			this.ProgressBarX1 = new tormerix.sam_progress();
			this.panel_proceso = new System.Windows.Forms.Panel();
			this.label_mensaje = new System.Windows.Forms.Label();
			this.label_pid = new System.Windows.Forms.Label();
			this.timer_percent = new System.Windows.Forms.Timer(this.components);
			this.cmd_procesar = new tormerix.sam_button();
			this.cmd_cerrar = new tormerix.sam_button();
			this.cmd_cancelar = new tormerix.sam_button();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
			this.panel_proceso.SuspendLayout();
			this.SuspendLayout();
			// 
			// loadcircle
			// 
			this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.loadcircle.Location = new System.Drawing.Point(400, -1);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(73, 63);
			this.loadcircle.TabIndex = 354;
			this.loadcircle.TabStop = false;
			// 
			// Label5
			// 
			this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label5.Location = new System.Drawing.Point(248, 40);
			this.Label5.Margin = new System.Windows.Forms.Padding(2);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(49, 20);
			this.Label5.TabIndex = 353;
			this.Label5.Text = "Hasta:";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label6
			// 
			this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label6.Location = new System.Drawing.Point(41, 40);
			this.Label6.Margin = new System.Windows.Forms.Padding(2);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(89, 20);
			this.Label6.TabIndex = 352;
			this.Label6.Text = "Fecha desde:";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_fecha2
			// 
			this.txt_fecha2.AutoSize = false;
			this.txt_fecha2.BackColor = System.Drawing.Color.White;
			this.txt_fecha2.Calendar.DayNameLength = 1;
			this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
			this.txt_fecha2.EditMask = "##/##/####";
			this.txt_fecha2.ExitOnLastChar = true;
			this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fecha2.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
			this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha2.Location = new System.Drawing.Point(302, 40);
			this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha2.Name = "txt_fecha2";
			this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
			this.txt_fecha2.TabIndex = 1;
			this.txt_fecha2.Tag = null;
			this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_fecha2.VisibleButtons = ((C1.Win.C1Input.DropDownControlButtonFlags)(2));
			this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// txt_fecha1
			// 
			this.txt_fecha1.AutoSize = false;
			this.txt_fecha1.BackColor = System.Drawing.Color.White;
			this.txt_fecha1.Calendar.DayNameLength = 1;
			this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
			this.txt_fecha1.EditMask = "##/##/####";
			this.txt_fecha1.ExitOnLastChar = true;
			this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fecha1.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
			this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha1.Location = new System.Drawing.Point(135, 40);
			this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha1.Name = "txt_fecha1";
			this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
			this.txt_fecha1.TabIndex = 0;
			this.txt_fecha1.Tag = null;
			this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_fecha1.VisibleButtons = ((C1.Win.C1Input.DropDownControlButtonFlags)(2));
			this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.txt_fecha1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_fechacierre_Validating);
			// 
			// ProgressBarX1
			// 
			this.ProgressBarX1.Location = new System.Drawing.Point(72, 25);
			this.ProgressBarX1.Margin = new System.Windows.Forms.Padding(2);
			this.ProgressBarX1.Name = "ProgressBarX1";
			this.ProgressBarX1.Size = new System.Drawing.Size(331, 19);
			this.ProgressBarX1.TabIndex = 357;
			this.ProgressBarX1.TabStop = false;
			this.ProgressBarX1.Text = "ProgressBarX1";
			// 
			// panel_proceso
			// 
			this.panel_proceso.Controls.Add(this.label_mensaje);
			this.panel_proceso.Controls.Add(this.ProgressBarX1);
			this.panel_proceso.Location = new System.Drawing.Point(-3, 92);
			this.panel_proceso.Name = "panel_proceso";
			this.panel_proceso.Size = new System.Drawing.Size(476, 53);
			this.panel_proceso.TabIndex = 358;
			this.panel_proceso.Visible = false;
			// 
			// label_mensaje
			// 
			this.label_mensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_mensaje.ForeColor = System.Drawing.Color.Navy;
			this.label_mensaje.Location = new System.Drawing.Point(15, 3);
			this.label_mensaje.Name = "label_mensaje";
			this.label_mensaje.Size = new System.Drawing.Size(447, 18);
			this.label_mensaje.TabIndex = 368;
			this.label_mensaje.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_pid
			// 
			this.label_pid.Location = new System.Drawing.Point(281, 1);
			this.label_pid.Margin = new System.Windows.Forms.Padding(2);
			this.label_pid.Name = "label_pid";
			this.label_pid.Size = new System.Drawing.Size(123, 20);
			this.label_pid.TabIndex = 366;
			this.label_pid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// timer_percent
			// 
			this.timer_percent.Interval = 2000;
			this.timer_percent.Tick += new System.EventHandler(this.timer_percent_Tick);
			// 
			// cmd_procesar
			// 
			this.cmd_procesar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmd_procesar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_procesar.FlatAppearance.BorderSize = 0;
			this.cmd_procesar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_procesar.Image = null;
			this.cmd_procesar.ImageIcon = tormerix.SamIcon.procesar;
			this.cmd_procesar.Location = new System.Drawing.Point(83, 160);
			this.cmd_procesar.Name = "cmd_procesar";
			this.cmd_procesar.ShortCut = "F9";
			this.cmd_procesar.Size = new System.Drawing.Size(90, 32);
			this.cmd_procesar.TabIndex = 3;
			this.cmd_procesar.Text = "Procesar";
			this.cmd_procesar.Click += new System.EventHandler(this.cmd_procesar_Click);
			// 
			// cmd_cerrar
			// 
			this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_cerrar.FlatAppearance.BorderSize = 0;
			this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_cerrar.Image = null;
			this.cmd_cerrar.ImageIcon = tormerix.SamIcon.salir;
			this.cmd_cerrar.Location = new System.Drawing.Point(285, 160);
			this.cmd_cerrar.Name = "cmd_cerrar";
			this.cmd_cerrar.ShortCut = "Esc";
			this.cmd_cerrar.Size = new System.Drawing.Size(90, 32);
			this.cmd_cerrar.TabIndex = 4;
			this.cmd_cerrar.Text = "Cerrar";
			this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
			// 
			// cmd_cancelar
			// 
			this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_cancelar.FlatAppearance.BorderSize = 0;
			this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_cancelar.Image = null;
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.none;
			this.cmd_cancelar.Location = new System.Drawing.Point(285, 160);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.ShortCut = "Esc";
			this.cmd_cancelar.Size = new System.Drawing.Size(90, 32);
			this.cmd_cancelar.TabIndex = 4;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.Visible = false;
			this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			// 
			// fact_proc_acumulestadvtas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(471, 202);
			this.Controls.Add(this.cmd_procesar);
			this.Controls.Add(this.panel_proceso);
			this.Controls.Add(this.label_pid);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.txt_fecha2);
			this.Controls.Add(this.txt_fecha1);
			this.Controls.Add(this.cmd_cerrar);
			this.Controls.Add(this.cmd_cancelar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fact_proc_acumulestadvtas";
			this.ShowInTaskbar = false;
			this.Text = "Ventas: Acumulación de estadísticas";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_proc_cierrediario_FormClosed);
			this.Load += new System.EventHandler(this.fact_proc_cierrediario_Load);
			this.Shown += new System.EventHandler(this.fact_proc_cierrediario_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_proc_cierrediario_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
			this.panel_proceso.ResumeLayout(false);
			this.ResumeLayout(false);
		}

        #endregion


        #region "Windows Form Designer generated code "

        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal tormerix.sam_progress ProgressBarX1;
        private Panel panel_proceso;
		internal System.Windows.Forms.Label label_pid;
		internal System.Windows.Forms.Timer timer_percent;
		internal System.Windows.Forms.Label label_mensaje;
		private tormerix.sam_button cmd_cancelar;
		private tormerix.sam_button cmd_cerrar;
		private tormerix.sam_button cmd_procesar;

		#endregion

	}
}
