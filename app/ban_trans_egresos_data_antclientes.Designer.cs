using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using tormerix;
using SamServer;

namespace sam3_api
{
	public class ban_trans_egresos_data_antclientes : Form
	{
		private bool m_browsing;

		private DataTable dt_docs;

		private decimal last_abono;

		private IContainer components;

		internal sam_button cmd_eliminar;

		internal Label label_saldo;

		internal C1NumericEdit txt_abonosdocs;

		internal sam_spinner loadcircle;

		private sam3_apiclass clscom = new sam3_apiclass();

		internal sam_button cmd_cerrar;

		internal C1FlexGrid grid_pagos;

		public long m_proveedor { get; set; }

		public bool m_proveedor_enabled { get; set; }

		public int m_last_lineaid { get; set; }

		public bool m_edited { get; set; }

		public ban_trans_egresos_data_antclientes()
		{
			InitializeComponent();
		}

		private void comp_trans_compras_cruces_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
			dt_docs = new DataTable("docs");
			dt_docs.Columns.Add("tipo");
			dt_docs.Columns.Add("suc", Type.GetType("System.Int16"));
			dt_docs.Columns.Add("numerosam", Type.GetType("System.Int64"));
			dt_docs.Columns.Add("linea", Type.GetType("System.Int16"));
		}

		private void comp_trans_compras_cruces_Shown(object sender, EventArgs e)
		{
		}

		private void comp_trans_compras_cruces_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (m_edited)
				DialogResult = DialogResult.OK;
			else
				DialogResult = DialogResult.Cancel;
		}

		private void comp_trans_compras_cruces_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(Name, "left", Left);
			sam3_core.SaveSettingUsrInt(Name, "top", Top);
		}

		private void comp_trans_compras_cruces_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_cerrar.PerformClick();
			}
			else if (e.KeyCode == Keys.F3 && !e.Control && !e.Shift && !e.Alt)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_eliminar.PerformClick();
			}
		}

		public void CargarData(List<mem_ban_transpagos> pagos)
		{
			grid_pagos.Focus();
			grid_pagos.Rows.Count = 1;
			foreach (mem_ban_transpagos current in pagos)
			{
				grid_pagos.AddItem(string.Concat(new string[]
				{
					current.doc_tipo,
					"\t",
					current.doc_suc.ToString(),
					"\t",
					current.doc_num.ToString(),
					"\t",
					current.doc_linea.ToString()
				}));
				int row = grid_pagos.Rows.Count - 1;
				grid_pagos[row, "fechadoc"] = current.doc_fecha;
				grid_pagos[row, "referencia"] = current.doc_ref;
				grid_pagos[row, "valordoc"] = current.doc_valor;
				grid_pagos[row, "saldo"] = current.doc_saldo;
				grid_pagos[row, "apagar"] = current.abono;
				grid_pagos[row, "lineaid"] = current.lineaid;
				grid_pagos[row, "valido"] = 1;
			}
			GridDetalle_Sumatoria();
			if (grid_pagos.Rows.Count > 1)
				grid_pagos.Select(1, grid_pagos.Cols["numerosam"].Index);
			else
				GridDetalle_AgregarLinea(0);
			m_edited = false;
		}

		private void cmd_cerrar_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void cmd_eliminar_Click(object sender, EventArgs e)
		{
			grid_pagos.Focus();
			if (grid_pagos.Row > 0)
			{
				if (grid_pagos.Row > 0 && Mycls.toint(grid_pagos[grid_pagos.Row, "valido"]) == 1)
				{
					grid_pagos.RemoveItem(grid_pagos.Row);
					m_edited = true;
					GridDetalle_Sumatoria();
					if (grid_pagos.Rows.Count == 1)
					{
						GridDetalle_AgregarLinea(0);
						grid_pagos.Select(grid_pagos.Rows.Count - 1, grid_pagos.Cols["numerosam"].Index);
						return;
					}
				}
			}
			else
				sam3_styles.Beep();
		}

		private void loadcircle_Click(object sender, EventArgs e)
		{
		}

		private void grid_detalle_Click(object sender, EventArgs e)
		{
		}

		private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
		{
			if (e.NewRange.r1 > 0 && !GridDetalle_IsColSelectable(e.NewRange.c1))
			{
				e.Cancel = true;
				if (e.OldRange.c1 < e.NewRange.c1)
					GridDetalle_SelectNextCol(e.NewRange.c1);
				else
					GridDetalle_SelectPrevCol(e.NewRange.c1);
			}
		}

		private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
		{
			if (e.OldRange.r1 != e.NewRange.r1 && e.OldRange.r1 >= 1 && e.OldRange.r1 <= grid_pagos.Rows.Count - 1 && grid_pagos[e.OldRange.r1, "numerosam"] != null && Mycls.toint(grid_pagos[e.OldRange.r1, "valido"]) != 1)
			{
				grid_pagos.RemoveItem(e.OldRange.r1);
				GridDetalle_Sumatoria();
			}
		}

		private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
		{
			try
			{
				if (!GridDetalle_IsColModifiable(e.Col))
					e.Cancel = true;
				last_abono = Mycls.todec(grid_pagos[e.Row, "apagar"]);
			}
			catch
			{
			}
		}

		private void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
		{
			if (e.Col == grid_pagos.Cols["apagar"].Index)
				if (Mycls.todec(grid_pagos[grid_pagos.Row, "apagar"]) <= Mycls.todec(grid_pagos[grid_pagos.Row, "saldo"]))
				{
					m_edited = true;
					GridDetalle_Sumatoria();
					if (grid_pagos.Row == grid_pagos.Rows.Count - 1)
						GridDetalle_AgregarLinea(0);
				}
				else
				{
					e.Cancel = true;
					grid_pagos[grid_pagos.Row, "apagar"] = last_abono;
					clscom.msgexcl("Valor de abono no es correcto.", "");
				}
		}

		private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
			}
			else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				if (Mycls.tolng(grid_pagos[grid_pagos.Row, "numerosam"]) > 0L)
				{
					GridDetalle_AgregarLinea(grid_pagos.Row);
					grid_pagos.Col = grid_pagos.Cols["numerosam"].Index;
				}
			}
			else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_pagos.Col == grid_pagos.Cols["numerosam"].Index && Mycls.tolng(grid_pagos[grid_pagos.Row, "numerosam"]) == 0L)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				if (Mycls.tolng(m_proveedor) > 0L)
				{
					dt_docs.Rows.Clear();
					for (int fila = 1; fila <= grid_pagos.Rows.Count - 1; fila++)
					{
						dt_docs.Rows.Add(new object[]
						{
							grid_pagos[fila, "tipo"],
							Mycls.toint(grid_pagos[fila, "suc"]),
							grid_pagos[fila, "numerosam"],
							grid_pagos[fila, "linea"]
						});
					}
					m_browsing = true;
					cxc_lista_anticipos cxc_lista_anticipos = new cxc_lista_anticipos(Mycls.tolng(m_proveedor), dt_docs);
					if (cxc_lista_anticipos.ShowDialog() == DialogResult.OK)
					{
						m_proveedor_enabled = false;
						m_edited = true;
						grid_pagos[grid_pagos.Row, "tipo"] = cxc_lista_anticipos.m_return_tipo;
						grid_pagos[grid_pagos.Row, "suc"] = cxc_lista_anticipos.m_return_sucursal;
						grid_pagos[grid_pagos.Row, "numerosam"] = cxc_lista_anticipos.m_return_numero;
						grid_pagos[grid_pagos.Row, "linea"] = cxc_lista_anticipos.m_return_linea;
						grid_pagos[grid_pagos.Row, "fechadoc"] = cxc_lista_anticipos.m_return_fechadoc;
						grid_pagos[grid_pagos.Row, "referencia"] = cxc_lista_anticipos.m_return_referencia;
						grid_pagos[grid_pagos.Row, "valordoc"] = cxc_lista_anticipos.m_return_valor;
						grid_pagos[grid_pagos.Row, "saldo"] = cxc_lista_anticipos.m_return_saldo;
						grid_pagos[grid_pagos.Row, "apagar"] = cxc_lista_anticipos.m_return_saldo;
						grid_pagos[grid_pagos.Row, "valido"] = 1;
						if (Mycls.toint(grid_pagos[grid_pagos.Row, "lineaid"]) == 0)
						{
							grid_pagos[grid_pagos.Row, "lineaid"] = m_last_lineaid + 1;
							m_last_lineaid = m_last_lineaid + 1;
						}
						grid_pagos.Select(grid_pagos.Row, grid_pagos.Cols["apagar"].Index);
					}
					cxc_lista_anticipos.Dispose();
					GridDetalle_Sumatoria();
					m_browsing = false;
				}
				else
				{
					clscom.msgexcl("Debe seleccionar un proveedor válido para esta opción", "");
				}
			}
			else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				if (grid_pagos.Row > 0 && Mycls.tolng(grid_pagos[grid_pagos.Row, "numerosam"]) > 0L)
				{
					grid_pagos.RemoveItem(grid_pagos.Row);
					m_edited = true;
					if (grid_pagos.Rows.Count == 1)
					{
						GridDetalle_AgregarLinea(1);
						grid_pagos.Select(1, grid_pagos.Cols["numerosam"].Index);
						m_proveedor_enabled = true;
					}
					GridDetalle_Sumatoria();
				}
			}
			else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
			{
				if (grid_pagos.Row == grid_pagos.Rows.Count - 1 && Mycls.toint(grid_pagos[grid_pagos.Row, "valido"]) == 1)
				{
					GridDetalle_AgregarLinea(0);
					e.Handled = true;
					e.SuppressKeyPress = true;
				}
			}
			else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				if (!GridDetalle_SelectNextCol(grid_pagos.Col + 1))
				{
					if (grid_pagos.Row == grid_pagos.Rows.Count - 1 && Mycls.toint(grid_pagos[grid_pagos.Row, "valido"]) == 1)
						GridDetalle_AgregarLinea(0);
					else if (grid_pagos.Row < grid_pagos.Rows.Count - 1)
						grid_pagos.Select(grid_pagos.Row + 1, grid_pagos.Cols["numerosam"].Index);
				}
			}
		}

		private void grid_detalle_Leave(object sender, EventArgs e)
		{
			if (grid_pagos.Row > 1 && !m_browsing && Mycls.toint(grid_pagos[grid_pagos.Row, "valido"]) == 0)
				grid_pagos.RemoveItem(grid_pagos.Row);
		}

		private bool GridDetalle_SelectNextCol(int col)
		{
			int destino = 0;
			if (col < grid_pagos.Cols.Count - 1)
			{
				for (int i = col; i <= grid_pagos.Cols.Count - 1; i++)
				{
					if (GridDetalle_IsColSelectable(i))
					{
						destino = i;
						break;
					}
				}
			}
			if (destino > 0)
			{
				grid_pagos.Select(grid_pagos.Row, destino);
				return true;
			}
			return false;
		}

		private void GridDetalle_SelectPrevCol(int col)
		{
			int destino = -1;
			if (col < grid_pagos.Cols.Count - 1)
			{
				for (int i = col; i >= 0; i--)
				{
					if (GridDetalle_IsColSelectable(i))
					{
						destino = i;
						break;
					}
				}
			}
			if (destino >= 0)
			{
				if (grid_pagos.Row > 0)
					grid_pagos.Select(grid_pagos.Row, destino);
				else
					grid_pagos.Col = destino;
			}
		}

		private bool GridDetalle_IsColSelectable(int col)
		{
			if (grid_pagos.Cols[col].Visible)
			{
				if (grid_pagos.Cols[col].Name == "numerosam")
				{
					return true;
				}
				if (grid_pagos.Row > 0 && grid_pagos.Row <= grid_pagos.Rows.Count - 1 && Mycls.todec(grid_pagos[grid_pagos.Row, "valido"]) == 1m && grid_pagos.Cols[col].Name == "apagar")
				{
					return true;
				}
			}
			return false;
		}

		private bool GridDetalle_IsColModifiable(int col)
		{
			bool modificable;
			if (grid_pagos.Cols[col].Name == "tipodoc" && Mycls.tolng(grid_pagos[grid_pagos.Row, "numerosam"]) == 0L)
			{
				modificable = true;
			}
			else if (grid_pagos.Cols[col].Visible && Mycls.todec(grid_pagos[grid_pagos.Row, "valido"]) == 1m && grid_pagos.Cols[col].Name == "apagar")
			{
				modificable = true;
			}
			else
			{
				modificable = false;
			}
			return modificable;
		}

		private void GridDetalle_AgregarLinea(int row)
		{
			if (row == 0)
			{
				grid_pagos.AddItem("");
				GridDetalle_ResetLinea(grid_pagos.Rows.Count - 1);
				grid_pagos.Row = grid_pagos.Rows.Count - 1;
				grid_pagos.Select(grid_pagos.Rows.Count - 1, grid_pagos.Cols["numerosam"].Index);
			}
			else
			{
				grid_pagos.AddItem("\t\t0\t0", row);
				GridDetalle_ResetLinea(row);
				grid_pagos.Row = row;
				grid_pagos.Select(row, grid_pagos.Cols["numerosam"].Index);
			}
		}

		private void GridDetalle_ResetLinea(int row)
		{
			try
			{
				grid_pagos[row, "tipo"] = "";
				grid_pagos[row, "numerosam"] = 0;
				grid_pagos[row, "linea"] = 0;
				grid_pagos[row, "fechadoc"] = "";
				grid_pagos[row, "referencia"] = "";
				grid_pagos[row, "valordoc"] = 0;
				grid_pagos[row, "saldo"] = 0;
				grid_pagos[row, "apagar"] = 0;
				grid_pagos[row, "lineaid"] = 0;
				grid_pagos[row, "valido"] = 0;
			}
			catch
			{
			}
		}

		private void GridDetalle_Sumatoria()
		{
			txt_abonosdocs.Value = 0;
			for (int i = 1; i <= grid_pagos.Rows.Count - 1; i++)
				txt_abonosdocs.Value = Mycls.todec(txt_abonosdocs.Value) + Mycls.todec(grid_pagos[i, "apagar"]);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ban_trans_egresos_data_antclientes));
			label_saldo = new Label();
			txt_abonosdocs = new C1NumericEdit();
			loadcircle = new sam_spinner();
			cmd_cerrar = new sam_button();
			cmd_eliminar = new sam_button();
			grid_pagos = new C1FlexGrid();
			((ISupportInitialize)txt_abonosdocs).BeginInit();
			((ISupportInitialize)grid_pagos).BeginInit();
			SuspendLayout();
			label_saldo.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			label_saldo.BorderStyle = BorderStyle.Fixed3D;
			label_saldo.Location = new Point(494, 242);
			label_saldo.Name = "label_saldo";
			label_saldo.Size = new Size(80, 20);
			label_saldo.TabIndex = 338;
			label_saldo.Text = "Total cruces:";
			label_saldo.TextAlign = ContentAlignment.MiddleLeft;
			txt_abonosdocs.AcceptsEscape = false;
			txt_abonosdocs.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			txt_abonosdocs.AutoSize = false;
			txt_abonosdocs.BackColor = Color.FromArgb(216, 255, 255);
			txt_abonosdocs.CustomFormat = "0.00";
			txt_abonosdocs.DisabledForeColor = Color.Black;
			txt_abonosdocs.DisplayFormat.CustomFormat = "##,###,##0.00";
			txt_abonosdocs.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			txt_abonosdocs.DisplayFormat.Inherit = (FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd);
			txt_abonosdocs.EditFormat.CustomFormat = "##,###,##0.00";
			txt_abonosdocs.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			txt_abonosdocs.EditFormat.Inherit = (FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd);
			txt_abonosdocs.Enabled = false;
			txt_abonosdocs.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			txt_abonosdocs.FormatType = FormatTypeEnum.CustomFormat;
			txt_abonosdocs.ImagePadding = new Padding(0);
			txt_abonosdocs.Location = new Point(580, 242);
			txt_abonosdocs.Name = "txt_abonosdocs";
			txt_abonosdocs.NullText = "0";
			txt_abonosdocs.ReadOnly = true;
			txt_abonosdocs.Size = new Size(92, 20);
			txt_abonosdocs.TabIndex = 337;
			txt_abonosdocs.TabStop = false;
			txt_abonosdocs.Tag = null;
			txt_abonosdocs.TextAlign = HorizontalAlignment.Right;
			txt_abonosdocs.Value = 0m;
			txt_abonosdocs.VerticalAlign = VerticalAlignEnum.Center;
			txt_abonosdocs.VisibleButtons = DropDownControlButtonFlags.None;
			loadcircle.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			loadcircle.Location = new Point(652, 25);
			loadcircle.Name = "loadcircle";
			loadcircle.Size = new Size(66, 63);
			loadcircle.TabIndex = 336;
			loadcircle.TabStop = false;
			loadcircle.Click += new EventHandler(loadcircle_Click);
			cmd_cerrar.AccessibleRole = AccessibleRole.PushButton;
			cmd_cerrar.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			cmd_cerrar.DialogResult = DialogResult.Cancel;
			cmd_cerrar.ImageIcon = SamIcon.cerrar;
			cmd_cerrar.Text = "Cerrar";
			cmd_cerrar.ShortCut = "Esc";
			cmd_cerrar.Location = new Point(105, 242);
			cmd_cerrar.Name = "cmd_cerrar";
			cmd_cerrar.Size = new Size(92, 32);
			cmd_cerrar.TabIndex = 335;
			cmd_cerrar.TabStop = false;
			cmd_cerrar.Click += new EventHandler(cmd_cerrar_Click);
			cmd_eliminar.AccessibleRole = AccessibleRole.PushButton;
			cmd_eliminar.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			cmd_eliminar.ImageIcon = SamIcon.stop;
			cmd_eliminar.Text = "Eliminar";
			cmd_eliminar.ShortCut = "F3";
			cmd_eliminar.Location = new Point(8, 242);
			cmd_eliminar.Margin = new Padding(0);
			cmd_eliminar.Name = "cmd_eliminar";
			cmd_eliminar.Size = new Size(92, 32);
			cmd_eliminar.TabIndex = 339;
			cmd_eliminar.TabStop = false;
			cmd_eliminar.Click += new EventHandler(cmd_eliminar_Click);
			grid_pagos.AllowDragging = AllowDraggingEnum.None;
			grid_pagos.AllowSorting = AllowSortingEnum.None;
			grid_pagos.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			grid_pagos.AutoClipboard = true;
			grid_pagos.AutoGenerateColumns = false;
			grid_pagos.BackgroundImageLayout = ImageLayout.Center;
			grid_pagos.ColumnInfo = componentResourceManager.GetString("grid_pagos.ColumnInfo");
			grid_pagos.FocusRect = FocusRectEnum.Heavy;
			grid_pagos.Font = new Font("Microsoft Sans Serif", 8f);
			grid_pagos.HighLight = HighLightEnum.Never;
			grid_pagos.KeyActionEnter = KeyActionEnum.MoveAcross;
			grid_pagos.Location = new Point(5, 5);
			grid_pagos.Name = "grid_pagos";
			grid_pagos.Rows.Count = 1;
			grid_pagos.Rows.DefaultSize = 19;
			grid_pagos.Rows.MaxSize = 19;
			grid_pagos.Rows.MinSize = 19;
			grid_pagos.SelectionMode = SelectionModeEnum.Cell;
			grid_pagos.Size = new Size(713, 231);
			grid_pagos.StyleInfo = componentResourceManager.GetString("grid_pagos.StyleInfo");
			grid_pagos.TabIndex = 0;
			grid_pagos.BeforeSelChange += new RangeEventHandler(grid_detalle_BeforeSelChange);
			grid_pagos.AfterSelChange += new RangeEventHandler(grid_detalle_AfterSelChange);
			grid_pagos.StartEdit += new RowColEventHandler(grid_detalle_StartEdit);
			grid_pagos.AfterEdit += new RowColEventHandler(grid_detalle_AfterEdit);
			grid_pagos.Click += new EventHandler(grid_detalle_Click);
			grid_pagos.KeyDown += new KeyEventHandler(grid_detalle_KeyDown);
			grid_pagos.Leave += new EventHandler(grid_detalle_Leave);
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(722, 281);
			Controls.Add(loadcircle);
			Controls.Add(grid_pagos);
			Controls.Add(cmd_eliminar);
			Controls.Add(label_saldo);
			Controls.Add(txt_abonosdocs);
			Controls.Add(cmd_cerrar);
			FormBorderStyle = FormBorderStyle.Fixed3D;
			Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ban_trans_egresos_data_antclientes";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Detalle anticipo de clientes";
			FormClosing += new FormClosingEventHandler(comp_trans_compras_cruces_FormClosing);
			FormClosed += new FormClosedEventHandler(comp_trans_compras_cruces_FormClosed);
			Load += new EventHandler(comp_trans_compras_cruces_Load);
			Shown += new EventHandler(comp_trans_compras_cruces_Shown);
			KeyDown += new KeyEventHandler(comp_trans_compras_cruces_KeyDown);
			((ISupportInitialize)txt_abonosdocs).EndInit();
			((ISupportInitialize)grid_pagos).EndInit();
			ResumeLayout(false);
		}
	}
}
