/*
 * A modal chooser for the kind of stock issue to create. Each option button's handler writes its
 * code into m_tipoie, sets DialogResult to OK and closes, so the caller reads the choice after
 * ShowDialog returns. Cancel relies on the button's Cancel DialogResult and on the form's
 * CancelButton binding for Esc. The only state shared between the handlers is m_tipoie.
 */
using tormerix;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
	/// <summary>
	/// Lets the user pick which kind of stock issue to create. The choice is returned in m_tipoie
	/// with DialogResult.OK; Cancel or Esc closes without touching m_tipoie.
	/// </summary>
	public class inv_trans_egrcrearmenu : Form
	{
		/// <summary>
		/// 0 = general goods, 99 = cost adjustment, 90 = transfer. Read it only after an OK result.
		/// </summary>
		public int m_tipoie;

		private IContainer components;

		internal sam_button cmd_cancelar;

		private Button cmd_egresogeneral;

		private Button cmd_egresoajustecosto;

		private Button cmd_egresotransfer;

		public inv_trans_egrcrearmenu()
		{
			InitializeComponent();
		}

		private void sist_cambiarclave_Load(object sender, EventArgs e)
		{
		}

		private void sist_cambiarclave_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		private void sist_cambiarclave_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview lets the form see Ctrl+P and Ctrl+C first, and SuppressKeyPress stops the
			// key from reaching the focused control. A disabled option cannot be fired by its
			// shortcut. Transfer has no shortcut.
			if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift && cmd_egresogeneral.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_egresogeneral.PerformClick();
			}
			else if (e.KeyCode == Keys.C && e.Control && !e.Alt && !e.Shift && cmd_egresoajustecosto.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_egresoajustecosto.PerformClick();
			}
		}

		/// <summary>
		/// The result comes from cmd_cancelar's DialogResult of Cancel. A fresh instance still
		/// holds 0 here, which is also the general-goods code.
		/// </summary>
		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void cmd_egresogeneral_Click(object sender, EventArgs e)
		{
			m_tipoie = 0;
			// This is set before Close, so a modal ShowDialog returns OK rather than the Cancel
			// that closing with no result gives.
			DialogResult = DialogResult.OK;
			Close();
		}

		private void cmd_egresoajuste_Click(object sender, EventArgs e)
		{
			m_tipoie = 99;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void cmd_egresotransfer_Click(object sender, EventArgs e)
		{
			m_tipoie = 90;
			DialogResult = DialogResult.OK;
			Close();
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
		/// The tab order runs general 0, transfer 1, adjustment 2, cancel 3, which matches the
		/// top-to-bottom layout at y 8, 42 and 76.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(sam3_api.inv_trans_egrcrearmenu));
			this.cmd_cancelar = new tormerix.sam_button();
			this.cmd_egresotransfer = new System.Windows.Forms.Button();
			this.cmd_egresoajustecosto = new System.Windows.Forms.Button();
			this.cmd_egresogeneral = new System.Windows.Forms.Button();
			base.SuspendLayout();
			this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.salir;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.ShortCut = "Esc";
			this.cmd_cancelar.Location = new System.Drawing.Point(71, 186);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
			this.cmd_cancelar.TabIndex = 3;
			this.cmd_cancelar.Click += new System.EventHandler(cmd_cancelar_Click);
			this.cmd_egresotransfer.Image = (System.Drawing.Image)sam3_resources.Properties.Resources.transfer24;
			this.cmd_egresotransfer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_egresotransfer.Location = new System.Drawing.Point(8, 42);
			this.cmd_egresotransfer.Name = "cmd_egresotransfer";
			this.cmd_egresotransfer.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmd_egresotransfer.Size = new System.Drawing.Size(224, 31);
			this.cmd_egresotransfer.TabIndex = 1;
			this.cmd_egresotransfer.Text = "  Transferencia entre bodegas";
			this.cmd_egresotransfer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmd_egresotransfer.UseVisualStyleBackColor = true;
			this.cmd_egresotransfer.Click += new System.EventHandler(cmd_egresotransfer_Click);
			this.cmd_egresoajustecosto.Image = (System.Drawing.Image)sam3_resources.Properties.Resources.dollar24;
			this.cmd_egresoajustecosto.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_egresoajustecosto.Location = new System.Drawing.Point(8, 76);
			this.cmd_egresoajustecosto.Name = "cmd_egresoajustecosto";
			this.cmd_egresoajustecosto.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmd_egresoajustecosto.Size = new System.Drawing.Size(224, 31);
			this.cmd_egresoajustecosto.TabIndex = 2;
			this.cmd_egresoajustecosto.Text = "  Egreso por ajuste al costo";
			this.cmd_egresoajustecosto.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmd_egresoajustecosto.UseVisualStyleBackColor = true;
			this.cmd_egresoajustecosto.Click += new System.EventHandler(cmd_egresoajuste_Click);
			this.cmd_egresogeneral.Image = (System.Drawing.Image)sam3_resources.Properties.Resources.packyellow24;
			this.cmd_egresogeneral.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_egresogeneral.Location = new System.Drawing.Point(8, 8);
			this.cmd_egresogeneral.Name = "cmd_egresogeneral";
			this.cmd_egresogeneral.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmd_egresogeneral.Size = new System.Drawing.Size(224, 31);
			this.cmd_egresogeneral.TabIndex = 0;
			this.cmd_egresogeneral.Text = "  Egreso de mercadería general";
			this.cmd_egresogeneral.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmd_egresogeneral.UseVisualStyleBackColor = true;
			this.cmd_egresogeneral.Click += new System.EventHandler(cmd_egresogeneral_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.cmd_cancelar;
			base.ClientSize = new System.Drawing.Size(239, 230);
			base.Controls.Add(this.cmd_egresotransfer);
			base.Controls.Add(this.cmd_egresoajustecosto);
			base.Controls.Add(this.cmd_egresogeneral);
			base.Controls.Add(this.cmd_cancelar);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "inv_trans_egrcrearmenu";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Seleccione tipo egreso a crear";
			base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(sist_cambiarclave_FormClosed);
			base.Load += new System.EventHandler(sist_cambiarclave_Load);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(sist_cambiarclave_KeyDown);
			base.ResumeLayout(false);
		}
	}
}
