/*
 * A dialog that voids one stock receipt. The caller fills the read-only identity fields through
 * CargarForm, then the user types a reason. The save handler checks the reason, asks for
 * confirmation, posts it to the server endpoint chosen by m_tipoie, and closes with OK only when
 * the server reports success. The form's position is saved per user on close and restored on load,
 * keyed by the form's Name. F10 reaches the save button through KeyPreview.
 */
using C1.Win.C1Input;
using tormerix;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
	/// <summary>
	/// Voids a stock receipt. The caller must call CargarForm before showing it. OK is returned
	/// only after the server accepts the void.
	/// </summary>
	public class inv_trans_ingresos_anul : Form
	{
		/// <summary>
		/// This is 0 until CargarForm runs. Only 99 is told apart, so any other value goes to the
		/// receipt endpoint.
		/// </summary>
		private int m_tipoie;

		/// <summary>
		/// This handles the message boxes, the confirmation prompt and the server call.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();

		private IContainer components;

		internal Label Label1;

		internal C1NumericEdit txt_numero;

		internal C1TextBox txt_tipo;

		internal C1NumericEdit txt_bodega;

		internal Label Label5;

		internal sam_spinner loadcircle;

		internal sam_button cmd_grabar;

		internal sam_button cmd_cancelar;

		internal C1TextBox txt_motivo;

		internal C1Label C1Label13;

		public inv_trans_ingresos_anul()
		{
			InitializeComponent();
		}

		private void inv_trans_egresos_anul_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			// Restores the last saved position, falling back to the designer position.
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
		}

		private void inv_trans_egresos_anul_FormClosed(object sender, FormClosedEventArgs e)
		{
			// These use the same Name and keys that Load reads, so renaming the form loses the
			// saved position.
			sam3_core.SaveSettingUsrInt(Name, "left", Left);
			sam3_core.SaveSettingUsrInt(Name, "top", Top);
		}

		private void inv_trans_ingresos_anul_KeyDown(object sender, KeyEventArgs e)
		{
			// Only a bare F10 triggers save. Ctrl, Shift or Alt with F10 pass through unhandled.
			if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_grabar.PerformClick();
			}
		}

		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void txt_motivo_TextChanged(object sender, EventArgs e)
		{
		}

		private void txt_motivo_KeyDown(object sender, KeyEventArgs e)
		{
			// The designer wires this handler to all four text fields, not just the reason.
			sam3_core.KeysProcessEvent(sender, e, true);
		}

		/// <summary>
		/// Fills the read-only identity fields. A tipoie of 99 routes the void to the adjustment
		/// endpoint.
		/// </summary>
		public void CargarForm(string ie, int bod, long num, int tipoie)
		{
			// The identity values go into disabled, read-only fields that cannot be tabbed to, so
			// the user cannot change which transaction is voided.
			txt_tipo.Text = ie;
			txt_bodega.Value = bod;
			txt_numero.Value = num;
			m_tipoie = tipoie;
		}

		private async void cmd_grabar_Click(object sender, EventArgs e)
		{
			// Trimmed reason must have at least 5 characters, so "  ab  " counts as 2 and is
			// rejected.
			if (txt_motivo.Text.Trim().Length < 5)
			{
				clscom.msgexcl("Debe ingresar el motivo de anulación");
				txt_motivo.Focus();
				return;
			}
			// Stays false unless the server reports valido; an exception also leaves it false.
			bool procesado = false;
			if (!clscom.msgyesno("Confirma la anulación de la transacción?"))
			{
				return;
			}
			try
			{
				loadcircle.Start();
				// Disabled while awaiting so neither a click nor F10 can send a second void.
				cmd_grabar.Enabled = false;
				string methodapi = "";
				string parapi = "ie={0}&bod={1}&num={2}";
				// For example, ie "A", bod 2 and num 150 give "ie=A&bod=2&num=150".
				parapi = string.Format(parapi, txt_tipo.Text, txt_bodega.Value, txt_numero.Value);
				if (m_tipoie == 99)
				{
					methodapi = "inv_trans_ingrajustes_data_anul";
				}
				else
				{
					methodapi = "inv_trans_ingresos_data_anul";
				}
				// The reason travels as the request body, while the query only identifies the
				// transaction.
				if ((await clscom.Api_Post(txt_motivo.Text, "srv_inv", methodapi, parapi, true)).valido)
				{
					procesado = true;
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			// Placed after the try/catch so the spinner stops on success, rejection or exception.
			loadcircle.Stop();
			if (procesado)
			{
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				// On failure the dialog stays open and the button is re-enabled for a retry.
				txt_motivo.Focus();
				cmd_grabar.Enabled = true;
			}
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The reason field has TabIndex 0, so it takes first focus. It uppercases input and caps
		/// it at 120 characters, while CancelButton binds Esc to cmd_cancelar, which closes with
		/// Cancel.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(sam3_api.inv_trans_ingresos_anul));
			this.Label1 = new System.Windows.Forms.Label();
			this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
			this.txt_tipo = new C1.Win.C1Input.C1TextBox();
			this.txt_bodega = new C1.Win.C1Input.C1NumericEdit();
			this.Label5 = new System.Windows.Forms.Label();
			this.loadcircle = new tormerix.sam_spinner();
			this.cmd_grabar = new tormerix.sam_button();
			this.cmd_cancelar = new tormerix.sam_button();
			this.txt_motivo = new C1.Win.C1Input.C1TextBox();
			this.C1Label13 = new C1.Win.C1Input.C1Label();
			((System.ComponentModel.ISupportInitialize)this.txt_numero).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_tipo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_bodega).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_motivo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.C1Label13).BeginInit();
			base.SuspendLayout();
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label1.Location = new System.Drawing.Point(27, 54);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(75, 20);
			this.Label1.TabIndex = 342;
			this.Label1.Text = "Número:";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txt_numero.AcceptsEscape = false;
			this.txt_numero.AutoSize = false;
			this.txt_numero.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txt_numero.CustomFormat = "00";
			this.txt_numero.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_numero.DisplayFormat.CustomFormat = "0";
			this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_numero.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
			this.txt_numero.EditFormat.CustomFormat = "00";
			this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_numero.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
			this.txt_numero.Enabled = false;
			this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_numero.Location = new System.Drawing.Point(154, 54);
			this.txt_numero.MaxLength = 3;
			this.txt_numero.Name = "txt_numero";
			this.txt_numero.NullText = "0";
			this.txt_numero.ReadOnly = true;
			this.txt_numero.Size = new System.Drawing.Size(76, 20);
			this.txt_numero.TabIndex = 3;
			this.txt_numero.TabStop = false;
			this.txt_numero.Tag = null;
			this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_numero.Value = 0m;
			this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_numero.VisibleButtons = (C1.Win.C1Input.DropDownControlButtonFlags)0;
			this.txt_numero.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_motivo_KeyDown);
			this.txt_tipo.AcceptsEscape = false;
			this.txt_tipo.AutoSize = false;
			this.txt_tipo.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txt_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_tipo.DateTimeInput = false;
			this.txt_tipo.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_tipo.Enabled = false;
			this.txt_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.txt_tipo.Location = new System.Drawing.Point(106, 54);
			this.txt_tipo.Margin = new System.Windows.Forms.Padding(1);
			this.txt_tipo.MaxLength = 80;
			this.txt_tipo.Name = "txt_tipo";
			this.txt_tipo.NumericInput = false;
			this.txt_tipo.ReadOnly = true;
			this.txt_tipo.Size = new System.Drawing.Size(18, 20);
			this.txt_tipo.TabIndex = 1;
			this.txt_tipo.TabStop = false;
			this.txt_tipo.Tag = null;
			this.txt_tipo.TextDetached = true;
			this.txt_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_tipo.WordWrap = false;
			this.txt_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_motivo_KeyDown);
			this.txt_bodega.AcceptsEscape = false;
			this.txt_bodega.AutoSize = false;
			this.txt_bodega.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txt_bodega.CustomFormat = "00";
			this.txt_bodega.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_bodega.DisplayFormat.CustomFormat = "00";
			this.txt_bodega.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_bodega.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
			this.txt_bodega.EditFormat.CustomFormat = "00";
			this.txt_bodega.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_bodega.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
			this.txt_bodega.Enabled = false;
			this.txt_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.txt_bodega.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_bodega.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_bodega.Location = new System.Drawing.Point(127, 54);
			this.txt_bodega.MaxLength = 3;
			this.txt_bodega.Name = "txt_bodega";
			this.txt_bodega.NullText = "0";
			this.txt_bodega.ReadOnly = true;
			this.txt_bodega.Size = new System.Drawing.Size(24, 20);
			this.txt_bodega.TabIndex = 2;
			this.txt_bodega.TabStop = false;
			this.txt_bodega.Tag = null;
			this.txt_bodega.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_bodega.Value = 0m;
			this.txt_bodega.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_bodega.VisibleButtons = (C1.Win.C1Input.DropDownControlButtonFlags)0;
			this.txt_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_motivo_KeyDown);
			this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label5.Location = new System.Drawing.Point(27, 78);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(75, 20);
			this.Label5.TabIndex = 338;
			this.Label5.Text = "Motivo:";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.loadcircle.Location = new System.Drawing.Point(513, 25);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(47, 45);
			this.loadcircle.TabIndex = 337;
			this.loadcircle.TabStop = false;
			this.loadcircle.Stop();
			this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_grabar.ImageIcon = tormerix.SamIcon.check;
			this.cmd_grabar.Text = "Grabar";
			this.cmd_grabar.ShortCut = "F10";
			this.cmd_grabar.Location = new System.Drawing.Point(141, 119);
			this.cmd_grabar.Margin = new System.Windows.Forms.Padding(0);
			this.cmd_grabar.Name = "cmd_grabar";
			this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
			this.cmd_grabar.TabIndex = 4;
			this.cmd_grabar.Click += new System.EventHandler(cmd_grabar_Click);
			this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.salir;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.ShortCut = "Esc";
			this.cmd_cancelar.Location = new System.Drawing.Point(326, 119);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
			this.cmd_cancelar.TabIndex = 5;
			this.cmd_cancelar.Click += new System.EventHandler(cmd_cancelar_Click);
			this.txt_motivo.AcceptsEscape = false;
			this.txt_motivo.AutoSize = false;
			this.txt_motivo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_motivo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_motivo.DateTimeInput = false;
			this.txt_motivo.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_motivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.txt_motivo.Location = new System.Drawing.Point(106, 78);
			this.txt_motivo.Margin = new System.Windows.Forms.Padding(1);
			this.txt_motivo.MaxLength = 120;
			this.txt_motivo.Name = "txt_motivo";
			this.txt_motivo.NumericInput = false;
			this.txt_motivo.Size = new System.Drawing.Size(431, 20);
			this.txt_motivo.TabIndex = 0;
			this.txt_motivo.Tag = null;
			this.txt_motivo.TextDetached = true;
			this.txt_motivo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_motivo.WordWrap = false;
			this.txt_motivo.TextChanged += new System.EventHandler(txt_motivo_TextChanged);
			this.txt_motivo.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_motivo_KeyDown);
			this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.C1Label13.Location = new System.Drawing.Point(6, 14);
			this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
			this.C1Label13.Name = "C1Label13";
			this.C1Label13.Size = new System.Drawing.Size(550, 22);
			this.C1Label13.TabIndex = 336;
			this.C1Label13.Tag = null;
			this.C1Label13.Text = "Proceso de anulación de ingreso, indique el motivo de anulación";
			this.C1Label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.C1Label13.TextDetached = true;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.cmd_cancelar;
			base.ClientSize = new System.Drawing.Size(567, 164);
			base.Controls.Add(this.Label1);
			base.Controls.Add(this.txt_numero);
			base.Controls.Add(this.txt_tipo);
			base.Controls.Add(this.txt_bodega);
			base.Controls.Add(this.Label5);
			base.Controls.Add(this.loadcircle);
			base.Controls.Add(this.cmd_grabar);
			base.Controls.Add(this.cmd_cancelar);
			base.Controls.Add(this.txt_motivo);
			base.Controls.Add(this.C1Label13);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "inv_trans_ingresos_anul";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Anulación de transacción de ingreso";
			base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(inv_trans_egresos_anul_FormClosed);
			base.Load += new System.EventHandler(inv_trans_egresos_anul_Load);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(inv_trans_ingresos_anul_KeyDown);
			((System.ComponentModel.ISupportInitialize)this.txt_numero).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_tipo).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_bodega).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_motivo).EndInit();
			((System.ComponentModel.ISupportInitialize)this.C1Label13).EndInit();
			base.ResumeLayout(false);
		}
	}
}
