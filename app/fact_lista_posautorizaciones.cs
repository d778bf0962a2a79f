/*
 * Shows a caller-supplied table of authorizations in a read-only grid where a whole row is
 * selected, and hands the chosen row's values back to the caller. The constructor binds the table.
 * Load puts the window back where it was last left, and FormClosed saves its position again under
 * the form's Name. Enter and Esc typed in the grid trigger the Aceptar and Cancelar buttons. OK
 * copies five columns of the current row into the public fields and closes; Cancel closes with
 * DialogResult.Cancel.
 */
using C1.Win.C1FlexGrid;
using tormerix;
using sam3_resources.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
	/// <summary>
	/// Shows a caller-supplied authorization table. After DialogResult.OK the caller reads the
	/// m_return_ fields; on cancel they stay unset.
	/// </summary>
	public class fact_lista_posautorizaciones : Form
	{
		/// <summary>
		/// Set only by cmd_ok_Click; this and the other string results hold the cell's ToString
		/// text.
		/// </summary>
		public string m_return_documento;

		public string m_return_autorizacion;

		public string m_return_doc;

		public int m_return_estab;

		public int m_return_ptoemi;

		private sam3_apiclass clscom = new sam3_apiclass();

		private IContainer components;

		internal C1FlexGrid grid_lista;

		internal sam_spinner loadcircle;

		private sam_button cmd_cancelar;

		private sam_button cmd_ok;

		public fact_lista_posautorizaciones(DataTable auths)
		{
			InitializeComponent();
			// Because AutoGenerateColumns is false, the grid shows the columns in its stored
			// ColumnInfo rather than every column of the table.
			grid_lista.DataSource = auths;
		}

		private void fact_lista_autorizaciones_Load(object sender, EventArgs e)
		{
			// The list arrives already loaded, so the spinner is not needed.
			loadcircle.Stop();
			// Restores the last saved position, or keeps the designer position when none is
			// stored.
			base.Left = sam3_core.GetSettingUsrInt(Name, "left", base.Left);
			base.Top = sam3_core.GetSettingUsrInt(Name, "top", base.Top);
		}

		private void fact_lista_autorizaciones_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Written on every close, OK or cancel, under the same keys Load reads back.
			sam3_core.SaveSettingUsrInt(Name, "left", base.Left);
			sam3_core.SaveSettingUsrInt(Name, "top", base.Top);
		}

		private void fact_lista_autorizaciones_Shown(object sender, EventArgs e)
		{
		}

		private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
		{
			switch (e.KeyChar)
			{
			case '\r':
				// PerformClick runs cmd_ok_Click, so Enter on an empty list beeps just like the
				// button.
				cmd_ok.PerformClick();
				break;
			case '\u001b':
				cmd_cancelar.PerformClick();
				break;
			}
			// Every key is marked handled, so the grid itself never reacts to typed characters.
			e.Handled = true;
		}

		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			Close();
		}

		private void cmd_ok_Click(object sender, EventArgs e)
		{
			// Row 0 is the fixed header row, so only a data row is accepted; an empty list beeps
			// instead.
			if (grid_lista.Row > 0)
			{
				base.DialogResult = DialogResult.OK;
				// These column names must match the columns of the DataTable bound in the
				// constructor.
				m_return_documento = grid_lista[grid_lista.Row, "documento"].ToString();
				m_return_autorizacion = grid_lista[grid_lista.Row, "auth_autorizacion"].ToString();
				m_return_doc = grid_lista[grid_lista.Row, "auth_doc"].ToString();
				// Mycls.toint turns the cell object into the integer stored for the caller.
				m_return_estab = Mycls.toint(grid_lista[grid_lista.Row, "auth_establecimiento"]);
				m_return_ptoemi = Mycls.toint(grid_lista[grid_lista.Row, "auth_local"]);
				Close();
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sam3_api.fact_lista_posautorizaciones));
			this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.loadcircle = new tormerix.sam_spinner();
			this.cmd_cancelar = new tormerix.sam_button();
			this.cmd_ok = new tormerix.sam_button();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
			this.SuspendLayout();
			// 
			// grid_lista
			// 
			((C1.Win.C1FlexGrid.C1FlexGridBase)(this.grid_lista)).AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			((C1.Win.C1FlexGrid.C1FlexGridBase)(this.grid_lista)).AllowEditing = false;
			this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			((C1.Win.C1FlexGrid.C1FlexGridBase)(this.grid_lista)).AutoGenerateColumns = false;
			this.grid_lista.BackColor = System.Drawing.Color.White;
			this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			((C1.Win.C1FlexGrid.C1FlexGridBase)(this.grid_lista)).ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
			((C1.Win.C1FlexGrid.C1FlexGridBase)(this.grid_lista)).FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grid_lista.ForeColor = System.Drawing.Color.Black;
			((C1.Win.C1FlexGrid.C1FlexGridBase)(this.grid_lista)).KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_lista.Location = new System.Drawing.Point(4, 4);
			this.grid_lista.Name = "grid_lista";
			((C1.Win.C1FlexGrid.RowColCollection)(((C1.Win.C1FlexGrid.C1FlexGridBase)(this.grid_lista)).Rows)).Count = 1;
			((C1.Win.C1FlexGrid.RowColCollection)(((C1.Win.C1FlexGrid.C1FlexGridBase)(this.grid_lista)).Rows)).DefaultSize = 38;
			((C1.Win.C1FlexGrid.RowColCollection)(((C1.Win.C1FlexGrid.C1FlexGridBase)(this.grid_lista)).Rows)).MaxSize = 38;
			((C1.Win.C1FlexGrid.Util.BaseControls.ScrollableControl)(this.grid_lista)).ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			((C1.Win.C1FlexGrid.C1FlexGridBase)(this.grid_lista)).SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.grid_lista.Size = new System.Drawing.Size(551, 229);
			((C1.Win.C1FlexGrid.C1FlexGridBase)(this.grid_lista)).StyleInfo = resources.GetString("grid_lista.StyleInfo");
			this.grid_lista.TabIndex = 0;
			this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
			// 
			// loadcircle
			// 
			this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.loadcircle.Location = new System.Drawing.Point(494, 227);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(63, 59);
			this.loadcircle.TabIndex = 196;
			this.loadcircle.TabStop = false;
			// 
			// cmd_cancelar
			// 
			this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_cancelar.FlatAppearance.BorderSize = 0;
			this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_cancelar.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmd_cancelar.FontOnlyText = new System.Drawing.Font("Verdana", 8F);
			this.cmd_cancelar.FontShortCut = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmd_cancelar.Image = null;
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_cancelar.Location = new System.Drawing.Point(321, 240);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.ShortCut = "Esc";
			this.cmd_cancelar.Size = new System.Drawing.Size(102, 42);
			this.cmd_cancelar.TabIndex = 465;
			this.cmd_cancelar.TabStop = false;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			// 
			// cmd_ok
			// 
			this.cmd_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_ok.FlatAppearance.BorderSize = 0;
			this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_ok.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmd_ok.FontOnlyText = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmd_ok.FontShortCut = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmd_ok.Image = null;
			this.cmd_ok.ImageIcon = tormerix.SamIcon.ok;
			this.cmd_ok.Location = new System.Drawing.Point(121, 240);
			this.cmd_ok.Name = "cmd_ok";
			this.cmd_ok.ShortCut = "Enter";
			this.cmd_ok.Size = new System.Drawing.Size(96, 42);
			this.cmd_ok.TabIndex = 464;
			this.cmd_ok.TabStop = false;
			this.cmd_ok.Text = "Aceptar";
			this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
			// 
			// fact_lista_posautorizaciones
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(557, 292);
			this.Controls.Add(this.cmd_cancelar);
			this.Controls.Add(this.cmd_ok);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.grid_lista);
			this.FormBorderStyle = FormBorderStyle.Fixed3D;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fact_lista_posautorizaciones";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Lista de Autorizaciones";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_lista_autorizaciones_FormClosed);
			this.Load += new System.EventHandler(this.fact_lista_autorizaciones_Load);
			this.Shown += new System.EventHandler(this.fact_lista_autorizaciones_Shown);
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
			this.ResumeLayout(false);
		}
    }
}
