namespace sam3_api
{
	partial class inv_proc_actualindcierr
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

		#region "  Windows Form Designer generated code  "
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_proc_actualindcierr));
			this.cmd_procesar = new tormerix.sam_button();
			this.loadcircle = new tormerix.sam_spinner();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
			this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
			this.cmd_cerrar = new tormerix.sam_button();
			this.ProgressBarX1 = new tormerix.sam_progress();
			this.panel_proceso = new System.Windows.Forms.Panel();
			this.label_mensaje = new System.Windows.Forms.Label();
			this.txt_pid = new C1.Win.C1Input.C1TextBox();
			this.label_pid = new System.Windows.Forms.Label();
			this.txt_usuario = new C1.Win.C1Input.C1TextBox();
			this.label_usuario = new System.Windows.Forms.Label();
			this.cmd_cancelar = new tormerix.sam_button();
			this.timer_percent = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
			this.panel_proceso.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_pid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_usuario)).BeginInit();
			this.SuspendLayout();
			// 
			// cmd_procesar
			// 
			this.cmd_procesar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_procesar.ImageIcon = tormerix.SamIcon.procesar;
			this.cmd_procesar.Text = "Procesar";
			this.cmd_procesar.ShortCut = "ENTER";
			this.cmd_procesar.Location = new System.Drawing.Point(82, 153);
			this.cmd_procesar.Margin = new System.Windows.Forms.Padding(0);
			this.cmd_procesar.Name = "cmd_procesar";
			this.cmd_procesar.Size = new System.Drawing.Size(92, 32);
			this.cmd_procesar.TabIndex = 4;
			this.cmd_procesar.Click += new System.EventHandler(this.cmd_procesar_Click);
			// 
			// loadcircle
			// 
			this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.loadcircle.Location = new System.Drawing.Point(397, 2);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(73, 63);
			this.loadcircle.TabIndex = 354;
			this.loadcircle.TabStop = false;
			// 
			// Label5
			// 
			this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label5.Location = new System.Drawing.Point(221, 33);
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
			this.Label6.Location = new System.Drawing.Point(14, 33);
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
			this.txt_fecha2.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_fecha2.EditMask = "##/##/####";
			this.txt_fecha2.ExitOnLastChar = true;
			this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha2.Location = new System.Drawing.Point(275, 33);
			this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha2.Name = "txt_fecha2";
			this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
			this.txt_fecha2.TabIndex = 3;
			this.txt_fecha2.Tag = null;
			this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// txt_fecha1
			// 
			this.txt_fecha1.AutoSize = false;
			this.txt_fecha1.BackColor = System.Drawing.Color.White;
			this.txt_fecha1.Calendar.DayNameLength = 1;
			this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha1.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_fecha1.EditMask = "##/##/####";
			this.txt_fecha1.ExitOnLastChar = true;
			this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha1.Location = new System.Drawing.Point(108, 33);
			this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha1.Name = "txt_fecha1";
			this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
			this.txt_fecha1.TabIndex = 2;
			this.txt_fecha1.Tag = null;
			this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.txt_fecha1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_fechacierre_Validating);
			// 
			// cmd_cerrar
			// 
			this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
			this.cmd_cerrar.Text = "Cerrar";
			this.cmd_cerrar.ShortCut = "Esc";
			this.cmd_cerrar.Location = new System.Drawing.Point(286, 153);
			this.cmd_cerrar.Name = "cmd_cerrar";
			this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
			this.cmd_cerrar.TabIndex = 7;
			this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
			// 
			// ProgressBarX1
			// 
			this.ProgressBarX1.Location = new System.Drawing.Point(72, 56);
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
			this.panel_proceso.Controls.Add(this.txt_pid);
			this.panel_proceso.Controls.Add(this.ProgressBarX1);
			this.panel_proceso.Controls.Add(this.label_pid);
			this.panel_proceso.Controls.Add(this.txt_usuario);
			this.panel_proceso.Controls.Add(this.label_usuario);
			this.panel_proceso.Location = new System.Drawing.Point(-3, 60);
			this.panel_proceso.Name = "panel_proceso";
			this.panel_proceso.Size = new System.Drawing.Size(476, 81);
			this.panel_proceso.TabIndex = 358;
			this.panel_proceso.Visible = false;
			// 
			// label_mensaje
			// 
			this.label_mensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_mensaje.ForeColor = System.Drawing.Color.Navy;
			this.label_mensaje.Location = new System.Drawing.Point(15, 34);
			this.label_mensaje.Name = "label_mensaje";
			this.label_mensaje.Size = new System.Drawing.Size(447, 18);
			this.label_mensaje.TabIndex = 368;
			this.label_mensaje.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// txt_pid
			// 
			this.txt_pid.AcceptsEscape = false;
			this.txt_pid.AutoSize = false;
			this.txt_pid.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_pid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_pid.DateTimeInput = false;
			this.txt_pid.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_pid.Enabled = false;
			this.txt_pid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_pid.Location = new System.Drawing.Point(111, 4);
			this.txt_pid.Margin = new System.Windows.Forms.Padding(2);
			this.txt_pid.MaxLength = 240;
			this.txt_pid.Name = "txt_pid";
			this.txt_pid.NumericInput = false;
			this.txt_pid.Size = new System.Drawing.Size(78, 20);
			this.txt_pid.TabIndex = 367;
			this.txt_pid.Tag = null;
			this.txt_pid.TextDetached = true;
			this.txt_pid.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_pid.WordWrap = false;
			// 
			// label_pid
			// 
			this.label_pid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_pid.Location = new System.Drawing.Point(17, 3);
			this.label_pid.Margin = new System.Windows.Forms.Padding(2);
			this.label_pid.Name = "label_pid";
			this.label_pid.Size = new System.Drawing.Size(89, 20);
			this.label_pid.TabIndex = 366;
			this.label_pid.Text = "Proceso ID:";
			this.label_pid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_usuario
			// 
			this.txt_usuario.AcceptsEscape = false;
			this.txt_usuario.AutoSize = false;
			this.txt_usuario.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_usuario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_usuario.DateTimeInput = false;
			this.txt_usuario.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_usuario.Enabled = false;
			this.txt_usuario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_usuario.Location = new System.Drawing.Point(337, 4);
			this.txt_usuario.Margin = new System.Windows.Forms.Padding(2);
			this.txt_usuario.MaxLength = 240;
			this.txt_usuario.Name = "txt_usuario";
			this.txt_usuario.NumericInput = false;
			this.txt_usuario.Size = new System.Drawing.Size(125, 20);
			this.txt_usuario.TabIndex = 359;
			this.txt_usuario.Tag = null;
			this.txt_usuario.TextDetached = true;
			this.txt_usuario.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_usuario.WordWrap = false;
			// 
			// label_usuario
			// 
			this.label_usuario.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_usuario.Location = new System.Drawing.Point(251, 4);
			this.label_usuario.Margin = new System.Windows.Forms.Padding(2);
			this.label_usuario.Name = "label_usuario";
			this.label_usuario.Size = new System.Drawing.Size(80, 20);
			this.label_usuario.TabIndex = 358;
			this.label_usuario.Text = "Usuario:";
			this.label_usuario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmd_cancelar
			// 
			this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.ShortCut = "Esc";
			this.cmd_cancelar.Location = new System.Drawing.Point(286, 153);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
			this.cmd_cancelar.TabIndex = 5;
			this.cmd_cancelar.Visible = false;
			this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			// 
			// timer_percent
			// 
			this.timer_percent.Interval = 2000;
			this.timer_percent.Tick += new System.EventHandler(this.timer_percent_Tick);
			// 
			// inv_proc_actualindcierr
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(471, 196);
			this.Controls.Add(this.cmd_cancelar);
			this.Controls.Add(this.panel_proceso);
			this.Controls.Add(this.cmd_procesar);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.txt_fecha2);
			this.Controls.Add(this.txt_fecha1);
			this.Controls.Add(this.cmd_cerrar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "inv_proc_actualindcierr";
			this.ShowInTaskbar = false;
			this.Text = "Stock: Actualización de índices en cierres";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_proc_cierrediario_FormClosed);
			this.Load += new System.EventHandler(this.fact_proc_cierrediario_Load);
			this.Shown += new System.EventHandler(this.fact_proc_cierrediario_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_proc_cierrediario_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
			this.panel_proceso.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txt_pid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_usuario)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		internal tormerix.sam_button cmd_procesar;
		internal tormerix.sam_spinner loadcircle;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.Label Label6;
		internal C1.Win.C1Input.C1DateEdit txt_fecha2;
		internal C1.Win.C1Input.C1DateEdit txt_fecha1;
		internal tormerix.sam_button cmd_cerrar;
		internal tormerix.sam_progress ProgressBarX1;
		private System.Windows.Forms.Panel panel_proceso;
		internal C1.Win.C1Input.C1TextBox txt_pid;
		internal System.Windows.Forms.Label label_pid;
		internal C1.Win.C1Input.C1TextBox txt_usuario;
		internal System.Windows.Forms.Label label_usuario;
		internal tormerix.sam_button cmd_cancelar;
		internal System.Windows.Forms.Timer timer_percent;
		internal System.Windows.Forms.Label label_mensaje;
	}
}
