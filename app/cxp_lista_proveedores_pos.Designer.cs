using tormerix;
using brilevia;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace sam3_api
{
	public partial class cxp_lista_proveedores_pos
	{
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <remarks></remarks>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxp_lista_proveedores_pos));
			this.txt_buscar = new C1.Win.C1Input.C1TextBox();
			this.loadcircle = new tormerix.sam_spinner();
			this.label_registros = new C1.Win.C1Input.C1Label();
			this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmd_ok = new tormerix.sam_button();
			this.cmd_cancelar = new tormerix.sam_button();
			((System.ComponentModel.ISupportInitialize)this.txt_buscar).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.label_registros).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.grid_lista).BeginInit();
			this.SuspendLayout();
			// 
			// txt_buscar
			// 
			this.txt_buscar.AcceptsEscape = false;
			this.txt_buscar.AutoSize = false;
			this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_buscar.DateTimeInput = false;
			this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_buscar.Location = new System.Drawing.Point(7, 3);
			this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
			this.txt_buscar.MaxLength = 20;
			this.txt_buscar.Name = "txt_buscar";
			this.txt_buscar.NumericInput = false;
			this.txt_buscar.Size = new System.Drawing.Size(421, 36);
			this.txt_buscar.TabIndex = 1;
			this.txt_buscar.TabStop = false;
			this.txt_buscar.Tag = null;
			this.txt_buscar.TextDetached = true;
			this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_buscar.WordWrap = false;
			this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_buscar_KeyDown);
			this.txt_buscar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_buscar_KeyPress);
			// 
			// loadcircle
			// 
			this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.loadcircle.Location = new System.Drawing.Point(818, 1);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(45, 44);
			this.loadcircle.TabIndex = 202;
			this.loadcircle.TabStop = false;
			// 
			// label_registros
			// 
			this.label_registros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label_registros.BackColor = System.Drawing.Color.Transparent;
			this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_registros.Location = new System.Drawing.Point(485, 12);
			this.label_registros.Margin = new System.Windows.Forms.Padding(1);
			this.label_registros.Name = "label_registros";
			this.label_registros.Size = new System.Drawing.Size(331, 24);
			this.label_registros.TabIndex = 201;
			this.label_registros.Tag = null;
			this.label_registros.Text = "-";
			this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label_registros.TextDetached = true;
			// 
			// grid_lista
			// 
			this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_lista.AllowEditing = false;
			this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grid_lista.AutoGenerateColumns = false;
			this.grid_lista.BackColor = System.Drawing.Color.White;
			this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
			this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grid_lista.ForeColor = System.Drawing.Color.Black;
			this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_lista.Location = new System.Drawing.Point(5, 42);
			this.grid_lista.Name = "grid_lista";
			this.grid_lista.Rows.Count = 1;
			this.grid_lista.Rows.DefaultSize = 32;
			this.grid_lista.Rows.MaxSize = 32;
			this.grid_lista.Rows.MinSize = 32;
			this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.grid_lista.Size = new System.Drawing.Size(854, 350);
			this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
			this.grid_lista.TabIndex = 198;
			this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
			this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
			this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
			// 
			// cmd_ok
			// 
			this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_ok.FlatAppearance.BorderSize = 0;
			this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_ok.Font = new System.Drawing.Font("Verdana", 8F);
			this.cmd_ok.FontOnlyText = new System.Drawing.Font("Verdana", 9F);
			this.cmd_ok.Image = null;
			this.cmd_ok.ImageIcon = tormerix.SamIcon.ok;
			this.cmd_ok.Location = new System.Drawing.Point(241, 396);
			this.cmd_ok.Margin = new System.Windows.Forms.Padding(0);
			this.cmd_ok.Name = "cmd_ok";
			this.cmd_ok.ShortCut = "Enter";
			this.cmd_ok.Size = new System.Drawing.Size(94, 38);
			this.cmd_ok.TabIndex = 209;
			this.cmd_ok.TabStop = false;
			this.cmd_ok.Text = "Aceptar";
			this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
			// 
			// cmd_cancelar
			// 
			this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cancelar.FlatAppearance.BorderSize = 0;
			this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_cancelar.Font = new System.Drawing.Font("Verdana", 8F);
			this.cmd_cancelar.FontOnlyText = new System.Drawing.Font("Verdana", 9F);
			this.cmd_cancelar.Image = null;
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_cancelar.Location = new System.Drawing.Point(474, 396);
			this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(0);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.ShortCut = "Esc";
			this.cmd_cancelar.Size = new System.Drawing.Size(94, 38);
			this.cmd_cancelar.TabIndex = 210;
			this.cmd_cancelar.TabStop = false;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			// 
			// cxp_lista_proveedores_pos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(864, 443);
			this.Controls.Add(this.cmd_ok);
			this.Controls.Add(this.cmd_cancelar);
			this.Controls.Add(this.txt_buscar);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.label_registros);
			this.Controls.Add(this.grid_lista);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "cxp_lista_proveedores_pos";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Lista de proveedores";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxp_lista_proveedores_FormClosed);
			this.Load += new System.EventHandler(this.cxp_lista_proveedores_Load);
			this.Shown += new System.EventHandler(this.cxp_lista_proveedores_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxp_lista_proveedores_KeyDown);
			((System.ComponentModel.ISupportInitialize)this.txt_buscar).EndInit();
			((System.ComponentModel.ISupportInitialize)this.label_registros).EndInit();
			((System.ComponentModel.ISupportInitialize)this.grid_lista).EndInit();
			this.ResumeLayout(false);
		}
	}
}
