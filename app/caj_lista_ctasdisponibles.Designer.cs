using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using tormerix;
using sam3_resources;

namespace sam3_api
{
	public partial class caj_lista_ctasdisponibles : System.Windows.Forms.Form
	{
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components is object)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		internal tormerix.sam_spinner loadcircle;
		internal C1.Win.C1FlexGrid.C1FlexGrid Grid_Lista;
		internal tormerix.sam_button cmd_ok;
		internal tormerix.sam_button cmd_cancelar;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(caj_lista_ctasdisponibles));
			this.loadcircle = new tormerix.sam_spinner();
			this.Grid_Lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmd_ok = new tormerix.sam_button();
			this.cmd_cancelar = new tormerix.sam_button();
			((System.ComponentModel.ISupportInitialize)this.Grid_Lista).BeginInit();
			this.SuspendLayout();
			//loadcircle
			this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.loadcircle.BackColor = System.Drawing.SystemColors.Control;
			this.loadcircle.Location = new System.Drawing.Point(500, 2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(58, 56);
			this.loadcircle.SpinStarPadding = 4;
			this.loadcircle.TabIndex = 202;
			this.loadcircle.Visible = true;
			//Grid_Lista
			this.Grid_Lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.Grid_Lista.AllowEditing = false;
			this.Grid_Lista.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
			this.Grid_Lista.AutoGenerateColumns = false;
			this.Grid_Lista.BackColor = System.Drawing.Color.White;
			this.Grid_Lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.Grid_Lista.ColumnInfo = resources.GetString("Grid_Lista.ColumnInfo");
			this.Grid_Lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.Grid_Lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f);
			this.Grid_Lista.ForeColor = System.Drawing.Color.Black;
			this.Grid_Lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.Grid_Lista.Location = new System.Drawing.Point(5, 4);
			this.Grid_Lista.Name = "Grid_Lista";
			this.Grid_Lista.Rows.Count = 1;
			this.Grid_Lista.Rows.DefaultSize = 19;
			this.Grid_Lista.Rows.MaxSize = 19;
			this.Grid_Lista.Rows.MinSize = 19;
			this.Grid_Lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Grid_Lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.Grid_Lista.Size = new System.Drawing.Size(551, 271);
			this.Grid_Lista.StyleInfo = resources.GetString("Grid_Lista.StyleInfo");
			this.Grid_Lista.TabIndex = 0;
			this.Grid_Lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
			//cmd_ok
			this.cmd_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_ok.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
			this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_ok.Image = null;
			this.cmd_ok.ImageIcon = tormerix.SamIcon.ok;
			this.cmd_ok.Location = new System.Drawing.Point(122, 281);
			this.cmd_ok.Margin = new System.Windows.Forms.Padding(0);
			this.cmd_ok.Name = "cmd_ok";
			this.cmd_ok.ShortCut = "ENTER";
			this.cmd_ok.Size = new System.Drawing.Size(84, 32);
			this.cmd_ok.TabIndex = 320;
			this.cmd_ok.TabStop = false;
			this.cmd_ok.Text = "Aceptar";
			this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
			//cmd_cancelar
			this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_cancelar.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
			this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_cancelar.Image = null;
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_cancelar.Location = new System.Drawing.Point(345, 281);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.ShortCut = "Esc";
			this.cmd_cancelar.Size = new System.Drawing.Size(84, 32);
			this.cmd_cancelar.TabIndex = 321;
			this.cmd_cancelar.TabStop = false;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			//caj_lista_ctasdisponibles
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(559, 318);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.cmd_ok);
			this.Controls.Add(this.cmd_cancelar);
			this.Controls.Add(this.Grid_Lista);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "caj_lista_ctasdisponibles";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Cajas: Cuentas disponibles";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_lista_clientes_FormClosed);
			this.Load += new System.EventHandler(this.cxc_lista_clientes_Load);
			this.Shown += new System.EventHandler(this.cxc_lista_clientes_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_lista_clientes_KeyDown);
			((System.ComponentModel.ISupportInitialize)this.Grid_Lista).EndInit();
			this.ResumeLayout(false);
		}
	}
}
