/*
 * Voids an import transaction from a small modal dialog: the caller supplies the type and number
 * through CargarForm, the user types a reason, and saving sends the reason with both values
 * through clscom.Api_Post. A result marked valid closes the dialog with DialogResult.OK; otherwise
 * the dialog stays open for another try. The window position is read per user on load and written
 * on close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Speech;
using C1.Win.C1Input;
using tormerix;
using brilevia;

namespace sam3_api
{
	public class comp_trans_imports_anul : Form
	{
		private IContainer components;
		/// <summary>
		/// Shared helper used for every message box and for the server call.
		/// </summary>
		private readonly sam3_apiclass clscom = new sam3_apiclass();
		internal Label Label1;
		internal C1.Win.C1Input.C1NumericEdit txt_numero;
		internal C1.Win.C1Input.C1TextBox txt_tipo;
		internal Label Label5;
		internal tormerix.sam_spinner loadcircle;
		internal tormerix.sam_button cmd_grabar;
		internal tormerix.sam_button cmd_cancelar;
		internal C1.Win.C1Input.C1TextBox txt_motivo;
		internal C1.Win.C1Input.C1Label C1Label13;
		public comp_trans_imports_anul()
		{
			InitializeComponent();
		}

		private void inv_trans_egresos_anul_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			// Saved position is per user and keyed by the form Name; the current position is the
			// default when none is stored.
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
		}

		private void inv_trans_egresos_anul_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(Name, "left", Left);
			sam3_core.SaveSettingUsrInt(Name, "top", Top);
		}

		private void inv_trans_ingresos_anul_KeyDown(object sender, KeyEventArgs e)
		{
			// Only a bare F10 triggers save; with Ctrl, Shift or Alt held the key passes through.
			// KeyPreview lets the form see it before the focused control.
			if (e.KeyCode == Keys.F10 & !(e.Control | e.Shift | e.Alt))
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
			sam3_core.KeysProcessEvent(sender, e, true);
		}
		/// <summary>
		/// This is the only place the type and number fields get values, since both are disabled
		/// and read-only. Call it before showing the dialog, or the number stays at 0.
		/// </summary>
		public void CargarForm(string tipo, long num)
		{
			txt_tipo.Text = tipo;
			txt_numero.Value = num;
		}
		private async void cmd_grabar_Click(object sender, EventArgs e)
		{
			// Trim before counting, so a reason must hold at least five non-blank characters;
			// spaces alone are rejected before any confirmation or request.
			if (txt_motivo.Text.Trim().Length < 5)
			{
				clscom.msgexcl("Debe ingresar el motivo de anulación", "");
				txt_motivo.Focus();
				return;
			}

			bool procesado = false;
			if (clscom.msgyesno("Confirma la anulación de la transacción?", ""))
			{
				try
				{
					loadcircle.Start();
					// Disabled while awaiting so a second click or F10 cannot send a duplicate
					// void request.
					cmd_grabar.Enabled = false;

					// For type "IM" and number 42 this yields "tipo=IM&num=42".
					string parametros = "tipo=" + txt_tipo.Text + "&num=" + txt_numero.Value.ToString();
					var resultado = await clscom.Api_Post(txt_motivo.Text, "srv_comp", "comp_trans_imports_data_anul", parametros, true, e_servidor.local);

					// Only a valid result sets procesado; any other result falls to the retry
					// branch below.
					if (resultado.valido) procesado = true;
				}
				catch (Exception ex)
					{ clscom.msgerror_ex(ex, "", ""); }

				// Runs after both success and a caught exception, so the spinner never keeps
				// spinning after a failed call.
				loadcircle.Stop();

				if (procesado)
				{
					DialogResult = DialogResult.OK;
					Close();
				}
				else
				{
					// On failure or a caught exception the dialog stays open and the button is
					// enabled again, so the user can retry with the same reason.
					txt_motivo.Focus();
					cmd_grabar.Enabled = true;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The three text fields share txt_motivo_KeyDown, and KeyPreview lets the form's F10
		/// handler see keys before them. CancelButton maps Esc to cmd_cancelar.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(comp_trans_imports_anul));
			Label1 = new Label();
			txt_numero = new C1.Win.C1Input.C1NumericEdit();
			txt_tipo = new C1.Win.C1Input.C1TextBox();
			Label5 = new Label();
			loadcircle = new tormerix.sam_spinner();
			cmd_grabar = new tormerix.sam_button();
			cmd_cancelar = new tormerix.sam_button();
			txt_motivo = new C1.Win.C1Input.C1TextBox();
			C1Label13 = new C1.Win.C1Input.C1Label();
			((ISupportInitialize)txt_numero).BeginInit();
			((ISupportInitialize)txt_tipo).BeginInit();
			((ISupportInitialize)txt_motivo).BeginInit();
			((ISupportInitialize)C1Label13).BeginInit();
			SuspendLayout();
			// 
			// Label1
			// 
			Label1.BorderStyle = BorderStyle.Fixed3D;
			Label1.Location = new Point(27, 54);
			Label1.Name = "Label1";
			Label1.Size = new Size(75, 20);
			Label1.TabIndex = 342;
			Label1.Text = "Número:";
			Label1.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// txt_numero
			// 
			txt_numero.AcceptsEscape = false;
			txt_numero.AutoSize = false;
			txt_numero.BackColor = Color.FromArgb(255, 255, 192);
			txt_numero.CustomFormat = "00";
			txt_numero.DisabledForeColor = Color.Black;
			txt_numero.DisplayFormat.CustomFormat = "0";
			txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_numero.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_numero.EditFormat.CustomFormat = "00";
			txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_numero.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_numero.Enabled = false;
			txt_numero.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
			txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_numero.ImagePadding = new Padding(0);
			txt_numero.Location = new Point(139, 54);
			txt_numero.MaxLength = 3;
			txt_numero.Name = "txt_numero";
			txt_numero.NullText = "0";
			txt_numero.ReadOnly = true;
			txt_numero.Size = new Size(76, 20);
			txt_numero.TabIndex = 3;
			txt_numero.TabStop = false;
			txt_numero.Tag = null;
			txt_numero.TextAlign = HorizontalAlignment.Right;
			txt_numero.Value = new decimal(new int[] { 0, 0, 0, 0 });
			txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			txt_numero.KeyDown += new KeyEventHandler(txt_motivo_KeyDown);
			// 
			// txt_tipo
			// 
			txt_tipo.AcceptsEscape = false;
			txt_tipo.AutoSize = false;
			txt_tipo.BackColor = Color.FromArgb(255, 255, 192);
			txt_tipo.CharacterCasing = CharacterCasing.Upper;
			txt_tipo.DateTimeInput = false;
			txt_tipo.DisabledForeColor = Color.Black;
			txt_tipo.Enabled = false;
			txt_tipo.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
			txt_tipo.Location = new Point(106, 54);
			txt_tipo.Margin = new Padding(1);
			txt_tipo.MaxLength = 80;
			txt_tipo.Name = "txt_tipo";
			txt_tipo.NumericInput = false;
			txt_tipo.ReadOnly = true;
			txt_tipo.Size = new Size(29, 20);
			txt_tipo.TabIndex = 1;
			txt_tipo.TabStop = false;
			txt_tipo.Tag = null;
			txt_tipo.TextDetached = true;
			txt_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			txt_tipo.WordWrap = false;
			txt_tipo.KeyDown += new KeyEventHandler(txt_motivo_KeyDown);
			// 
			// Label5
			// 
			Label5.BorderStyle = BorderStyle.Fixed3D;
			Label5.Location = new Point(27, 78);
			Label5.Name = "Label5";
			Label5.Size = new Size(75, 20);
			Label5.TabIndex = 338;
			Label5.Text = "Motivo:";
			Label5.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// loadcircle
			// 
			loadcircle.Location = new Point(513, 31);
			loadcircle.Name = "loadcircle";
			loadcircle.Size = new Size(55, 57);
			loadcircle.TabIndex = 337;
			loadcircle.TabStop = false;
			loadcircle.Stop();
			// 
			// cmd_grabar
			// 
			cmd_grabar.AccessibleRole = AccessibleRole.PushButton;
			cmd_grabar.ImageIcon = tormerix.SamIcon.save;
			cmd_grabar.Text = "Grabar";
			cmd_grabar.ShortCut = "F10";
			cmd_grabar.Location = new Point(141, 119);
			cmd_grabar.Margin = new Padding(0);
			cmd_grabar.Name = "cmd_grabar";
			cmd_grabar.Size = new Size(92, 32);
			cmd_grabar.TabIndex = 4;
			cmd_grabar.Click += new EventHandler(cmd_grabar_Click);
			// 
			// cmd_cancelar
			// 
			cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
			cmd_cancelar.DialogResult = DialogResult.Cancel;
			cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
			cmd_cancelar.Text = "Cancelar";
			cmd_cancelar.ShortCut = "Esc";
			cmd_cancelar.Location = new Point(326, 119);
			cmd_cancelar.Name = "cmd_cancelar";
			cmd_cancelar.Size = new Size(92, 32);
			cmd_cancelar.TabIndex = 5;
			cmd_cancelar.Click += new EventHandler(cmd_cancelar_Click);
			// 
			// txt_motivo
			// 
			txt_motivo.AcceptsEscape = false;
			txt_motivo.AutoSize = false;
			txt_motivo.BackColor = Color.FromArgb(255, 255, 254);
			txt_motivo.CharacterCasing = CharacterCasing.Upper;
			txt_motivo.DateTimeInput = false;
			txt_motivo.DisabledForeColor = Color.Black;
			txt_motivo.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
			txt_motivo.Location = new Point(106, 78);
			txt_motivo.Margin = new Padding(1);
			txt_motivo.MaxLength = 120;
			txt_motivo.Name = "txt_motivo";
			txt_motivo.NumericInput = false;
			txt_motivo.Size = new Size(431, 20);
			txt_motivo.TabIndex = 0;
			txt_motivo.Tag = null;
			txt_motivo.TextDetached = true;
			txt_motivo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			txt_motivo.WordWrap = false;
			txt_motivo.TextChanged += new EventHandler(txt_motivo_TextChanged);
			txt_motivo.KeyDown += new KeyEventHandler(txt_motivo_KeyDown);
			// 
			// C1Label13
			// 
			C1Label13.BorderStyle = BorderStyle.None;
			C1Label13.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
			C1Label13.Location = new Point(6, 14);
			C1Label13.Margin = new Padding(1);
			C1Label13.Name = "C1Label13";
			C1Label13.Size = new Size(558, 22);
			C1Label13.TabIndex = 336;
			C1Label13.Tag = null;
			C1Label13.Text = "Proceso de anulación de importación, indique el motivo de anulación";
			C1Label13.TextAlign = ContentAlignment.TopCenter;
			C1Label13.TextDetached = true;
			// 
			// comp_trans_imports_anul
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = cmd_cancelar;
			ClientSize = new Size(567, 164);
			Controls.Add(Label1);
			Controls.Add(txt_numero);
			Controls.Add(txt_tipo);
			Controls.Add(Label5);
			Controls.Add(loadcircle);
			Controls.Add(cmd_grabar);
			Controls.Add(cmd_cancelar);
			Controls.Add(txt_motivo);
			Controls.Add(C1Label13);
			FormBorderStyle = FormBorderStyle.Fixed3D;
			Icon = (Icon)resources.GetObject("$this.Icon");
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "comp_trans_imports_anul";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Anulación de importación";
			FormClosed += new FormClosedEventHandler(inv_trans_egresos_anul_FormClosed);
			Load += new EventHandler(inv_trans_egresos_anul_Load);
			KeyDown += new KeyEventHandler(inv_trans_ingresos_anul_KeyDown);
			((ISupportInitialize)txt_numero).EndInit();
			((ISupportInitialize)txt_tipo).EndInit();
			((ISupportInitialize)txt_motivo).EndInit();
			((ISupportInitialize)C1Label13).EndInit();
			ResumeLayout(false);
		}
	}
}
