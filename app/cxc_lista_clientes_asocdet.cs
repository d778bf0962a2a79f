/*
 * Shows a modal picker that lists associate and scholarship entries of one type from a list
 * supplied by the caller, and narrows the list as the user types. The constructor stores the list
 * and the type. Shown clears the search, fills the grid and starts the timer. Keystrokes, whether
 * focus is in the text box or the grid, are routed into the search text and stamp the time of the
 * last key. Each timer tick reloads the grid only when no load is running, typing has paused and
 * the text differs from the last search. Aceptar copies the selected row's document and name into
 * public fields and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SamServer;
using tormerix;
using System.Linq;

namespace sam3_api
{
	public class cxc_lista_clientes_asocdet : Form
	{

		#region DECLARACION DE VARIABLES GLOBALES DE MÓDULO

		long m_param_cliente;
		int m_param_sucursal;
		string m_param_tipo;
		bool m_cargando = false;
		/// <summary>
		/// Keystroke handlers stamp this. Until the first stamp it holds DateTime's default value,
		/// so the pause check in the tick passes at once.
		/// </summary>
		DateTime m_lastseach_time;
		/// <summary>
		/// When true, the next typed key or backspace first empties the search text. It is set back
		/// to true once the user moves to another data row.
		/// </summary>
		bool m_resetsearch = true;
		/// <summary>
		/// Text used by the last refresh. The tick skips reloading while the box still matches it.
		/// </summary>
		string m_lastsearch_string = "";
		private System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();
		/// <summary>
		/// Set only just before the dialog closes with OK, so the caller should read these after
		/// checking DialogResult.
		/// </summary>
		public string m_return_doc = "";
		public string m_return_nombre = "";
		private List<SamServer.mod_food_asociados_det> m_asociados_det;

		#endregion

		#region DECLARACION DE COMPONENTES DE WINFORM

		#region SYSTEM COMPONENTS

		private System.ComponentModel.IContainer components;

		#endregion

		#region LOCAL COMPONENTS

		internal C1.Win.C1Input.C1TextBox txt_buscar;
		internal C1.Win.C1Input.C1Label label_registros;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
		#endregion

		#region BUTTON

		private sam_button cmd_ok;
		private sam_button cmd_cancelar;

		#endregion

		#region INITIALIZE COMPONENT

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_lista_clientes_asocdet));
			this.txt_buscar = new C1.Win.C1Input.C1TextBox();
			this.label_registros = new C1.Win.C1Input.C1Label();
			this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmd_ok = new sam_button();
			this.cmd_cancelar = new sam_button();
			((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
			this.SuspendLayout();
			// 
			// txt_buscar
			// 
			this.txt_buscar.AcceptsEscape = false;
			this.txt_buscar.AutoSize = false;
			this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_buscar.DateTimeInput = false;
			this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.txt_buscar.Location = new System.Drawing.Point(5, 3);
			this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
			this.txt_buscar.MaxLength = 20;
			this.txt_buscar.Name = "txt_buscar";
			this.txt_buscar.NumericInput = false;
			this.txt_buscar.Size = new System.Drawing.Size(353, 34);
			this.txt_buscar.TabIndex = 1;
			this.txt_buscar.TabStop = false;
			this.txt_buscar.Tag = null;
			this.txt_buscar.TextDetached = true;
			this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_buscar.WordWrap = false;
			this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_buscar_KeyDown);
			this.txt_buscar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_buscar_KeyPress);
			// 
			// label_registros
			// 
			this.label_registros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label_registros.BackColor = System.Drawing.Color.Transparent;
			this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.label_registros.Location = new System.Drawing.Point(405, 3);
			this.label_registros.Margin = new System.Windows.Forms.Padding(1);
			this.label_registros.Name = "label_registros";
			this.label_registros.Size = new System.Drawing.Size(324, 21);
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
			this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.grid_lista.AutoGenerateColumns = false;
			this.grid_lista.BackColor = System.Drawing.Color.White;
			this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
			this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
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
			this.grid_lista.Size = new System.Drawing.Size(724, 360);
			this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
			this.grid_lista.TabIndex = 0;
			this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
			this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_Lista_AfterRowColChange);
			this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
			// 
			// cmd_ok
			// 
			this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_ok.FlatAppearance.BorderSize = 0;
			this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_ok.Font = new System.Drawing.Font("Verdana", 8F);
			this.cmd_ok.FontOnlyText = new System.Drawing.Font("Verdana", 9F);
			this.cmd_ok.Image = null;
			this.cmd_ok.ImageIcon = tormerix.SamIcon.check;
			this.cmd_ok.Location = new System.Drawing.Point(192, 411);
			this.cmd_ok.Margin = new System.Windows.Forms.Padding(0);
			this.cmd_ok.Name = "cmd_ok";
			this.cmd_ok.ShortCut = "Enter";
			this.cmd_ok.Size = new System.Drawing.Size(94, 38);
			this.cmd_ok.TabIndex = 207;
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
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cerrar;
			this.cmd_cancelar.Location = new System.Drawing.Point(425, 411);
			this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(0);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.ShortCut = "Esc";
			this.cmd_cancelar.Size = new System.Drawing.Size(94, 38);
			this.cmd_cancelar.TabIndex = 208;
			this.cmd_cancelar.TabStop = false;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			// 
			// cxc_lista_clientes_asocdet
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(734, 459);
			this.Controls.Add(this.cmd_ok);
			this.Controls.Add(this.cmd_cancelar);
			this.Controls.Add(this.txt_buscar);
			this.Controls.Add(this.label_registros);
			this.Controls.Add(this.grid_lista);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "cxc_lista_clientes_asocdet";
			this.ShowInTaskbar = false;
			this.Text = "Asociados/Becarios";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cxc_lista_clientes_pos_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_lista_clientes_FormClosed);
			this.Load += new System.EventHandler(this.cxc_lista_clientes_Load);
			this.Shown += new System.EventHandler(this.cxc_lista_clientes_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_lista_clientes_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion

		#region CONSTRUCTOR FORM

		/// <summary>
		/// The list reference is kept and enumerated on every refresh, so it must not be null.
		/// </summary>
		public cxc_lista_clientes_asocdet(List<SamServer.mod_food_asociados_det> asociados_det, long cliente, int sucursal, string tipo)
		{
			InitializeComponent();
			this.m_param_cliente = cliente;
			this.m_param_sucursal = sucursal;
			this.m_param_tipo = tipo;
			this.m_asociados_det = asociados_det;
		}

		#endregion

		#region EVENTOS FORM

		private void cxc_lista_clientes_Load(object sender, EventArgs e)
		{

			// Restores the position saved in FormClosed, falling back to the designer location
			// when nothing is stored.
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

			//setear propiedades del grid
			grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
			grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			grid_lista.Styles.Highlight.BackColor = Color.Transparent;
			grid_lista.Styles.Focus.BackColor = Color.Transparent;
			grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
			grid_lista.Styles.Focus.Border.Width = 1;
			grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
			grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
			grid_lista.Styles.Highlight.Border.Width = 2;
			grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
			grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;

			// configura el temporizador que actualiza los datos del grid
			this.m_timer_search.Interval = sam3_core.m_searchinterval;
			// Subscribed here, but the timer is enabled only in Shown, after the first load.
			this.m_timer_search.Tick += this.m_timer_search_Tick;

		}

		private void cxc_lista_clientes_pos_FormClosing(object sender, FormClosingEventArgs e)
		{
			// ya no necesito que se ejecute mas la tarea
			this.m_timer_search.Enabled = false;
		}
		private void cxc_lista_clientes_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
			sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);

		}

		private void cxc_lista_clientes_KeyDown(object sender, KeyEventArgs e)
		{

		}

		private void cxc_lista_clientes_Shown(object sender, EventArgs e)
		{
			txt_buscar.Text = "";
			// Loading with empty text lists every entry of the type and sets the last search to
			// "", so the timer stays idle until a key changes the text.
			GridLista_Refresh();
			this.m_timer_search.Enabled = true;
		}
		#endregion

		#region FUNCIONALIDAD FORM

		private void m_timer_search_Tick(object sender, EventArgs e)
		{
			//actualizar cada cierto tiempo el grid
			if (m_cargando == false)
			{
				// With a load time of 500 ms and the last key 300 ms ago, this tick does nothing.
				// A later tick reloads once the pause passes 500 ms.
				if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime)
				{
					if (txt_buscar.Text != m_lastsearch_string)
					{
						GridLista_Refresh();
					}
				}
			}
		}

		private void GridLista_Refresh()
		{

			// Besides blocking reentry, the flag lets Grid_Lista_AfterRowColChange ignore row
			// changes caused by refilling the grid.
			if (m_cargando == false)
			{
				m_cargando = true;
				label_registros.Text = "";
				int c_registros = 0;

				// Keeps only the header row, dropping the previous results.
				grid_lista.Rows.Count = 1;
				m_lastsearch_string = txt_buscar.Text;
				// Keeps only entries of m_param_tipo whose name contains the search text, sorted
				// by name. Typed text is always uppercased, so names are upper-cased before the
				// match. An empty search text matches every entry.
				foreach (var det in m_asociados_det.Where(asoc => asoc.asocd_tipo == m_param_tipo && asoc.asocd_nombre.ToUpper().Contains(txt_buscar.Text)).OrderBy(asoc => asoc.asocd_nombre).Select(asoc => new { asocd_tipo = asoc.asocd_tipo, asocd_documento = asoc.asocd_documento, asocd_nombre = asoc.asocd_nombre, cantventas = asoc.cantventas }))
				{
					
					// "A" shows as ASOCIADO, "B" as BECARIO, and any other code shows as blank.
					string tipo = det.asocd_tipo == "A" ? "ASOCIADO" : det.asocd_tipo == "B" ? "BECARIO" : "";
					grid_lista.AddItem(tipo + "\t" + det.asocd_documento + "\t" + det.asocd_nombre + "\t" + det.cantventas.ToString());
					// Replaces the text that AddItem split into column 3 with the numeric count
					// itself.
					grid_lista[(grid_lista.Rows.Count - 1), 3] = det.cantventas;
					c_registros += 1;
				}

				if (c_registros == 0)
				{
					label_registros.Text = "No existen registros.";
				}
				else
				{
					// Gives "1 registro encontrado" for one row and "3 registros encontrados" for
					// three.
					label_registros.Text = c_registros + " registro" + ((c_registros > 1) ? "s" : "") + " encontrad" + ((c_registros > 1) ? "os" : "o");
				}

				m_cargando = false;
			}

		}

		private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Lets the user keep typing a search while the grid has focus. Every key is marked
			// handled so the grid itself never reacts.
			int key = e.KeyChar;

			if (key == (int)Keys.Back)
			{
				e.Handled = true;

				// The first backspace after moving to a row clears the whole search instead of
				// deleting one character.
				if (m_resetsearch)
				{
					txt_buscar.Text = "";
					m_resetsearch = false;
				}
				else
				{
					if (txt_buscar.Text.Length > 1)
					{
						txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
					}
					else if (txt_buscar.Text.Length == 1)
					{
						txt_buscar.Text = "";
					}
				}
				m_lastseach_time = DateTime.Now;
			}
			else if (key == (int)Keys.Enter)
			{
				e.Handled = true;
				cmd_ok.PerformClick();
			}
			else if (key == (int)Keys.Escape)
			{
				// Stops the timer before closing so no refresh runs while the form is torn down.
				m_timer_search.Enabled = false;
				e.Handled = true;
				cmd_cancelar.PerformClick();
			}
			else
			{
				e.Handled = true;
				if (m_resetsearch)
				{
					txt_buscar.Text = "";
					m_resetsearch = false;
				}
				txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();

				m_lastseach_time = DateTime.Now;
			}

		}

		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void cmd_ok_Click(object sender, EventArgs e)
		{
			// Row 0 is the header, so an empty or unselected list only beeps.
			if (grid_lista.Row > 0)
			{
				// Cells are read by column name, so these names must match the grid's ColumnInfo
				// resource.
				m_return_doc = grid_lista[grid_lista.Row, "asocd_documento"].ToString();
				m_return_nombre = grid_lista[grid_lista.Row, "asocd_nombre"].ToString();
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		private void Grid_Lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			// Column moves within the same row are ignored.
			if (e.OldRange.r1 != e.NewRange.r1)
			{
				if (e.NewRange.r1 > 0)
				{
					// A row at or past the visible edge gets only its own style reset to white on
					// black.
					if ((e.NewRange.r1 <= grid_lista.TopRow) | (e.NewRange.r1 >= grid_lista.BottomRow))
					{
						this.AfterScroll(e.NewRange.r1);
					}
					if (m_resetsearch == false)
					{
						// Refilling the grid changes rows too. The flag check keeps those changes
						// from ending the user's typing.
						if (m_cargando == false)
						{
							//finalizar tecleo de busqueda
							m_resetsearch = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Row 0 means restyle every visible row from TopRow to BottomRow. Any other value restyles
		/// just that row.
		/// </summary>
		private void AfterScroll(int row = 0)
		{
			if (grid_lista.TopRow >= 0 & grid_lista.BottomRow > 0)
			{
				int begin = row == 0 ? grid_lista.TopRow : row;
				int end = row == 0 ? grid_lista.BottomRow : row;
				for (int i = begin; i <= end; i++)
				{
					grid_lista.Rows[i].StyleNew.BackColor = Color.White;
					grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
				}
			}
		}
		private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			this.AfterScroll();
		}

		private void txt_buscar_KeyPress(object sender, KeyPressEventArgs e)
		{
			int key = e.KeyChar;

			if (key == (int)Keys.Back)
			{
				// Marking every key handled means the box never edits itself. All edits go through
				// this code, which then moves the caret to the end.
				e.Handled = true;

				// After a reset the text is already empty, so the length checks below delete
				// nothing more.
				if (m_resetsearch)
				{
					txt_buscar.Text = "";
					m_resetsearch = false;
				}

				if (txt_buscar.Text.Length > 1)
				{
					txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
				}
				else if (txt_buscar.Text.Length == 1)
				{
					txt_buscar.Text = "";
				}

				txt_buscar.SelectionStart = txt_buscar.Text.Length;
				m_lastseach_time = DateTime.Now;
			}
			else if (key == (int)Keys.Enter)
			{
				e.Handled = true;
				cmd_ok.PerformClick();
			}
			else if (key == (int)Keys.Escape)
			{
				m_timer_search.Enabled = false;
				e.Handled = true;
				cmd_cancelar.PerformClick();
			}
			else
			{
				e.Handled = true;
				if (m_resetsearch)
				{
					txt_buscar.Text = "";
					m_resetsearch = false;
				}
				txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
				txt_buscar.SelectionStart = txt_buscar.Text.Length;
				m_lastseach_time = DateTime.Now;
			}

		}

		private void txt_buscar_KeyDown(object sender, KeyEventArgs e)
		{
			// Up and Down move focus to the grid so the arrows move between rows. Further typing
			// then goes through GridLista_KeyPress.
			if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
			{
				grid_lista.Focus();
			}
		}
		#endregion
	}
}
