/*
 * Shows a searchable grid of articles with their stock, cost and price, and a detail strip of
 * values for the selected row. Load fetches configuration (warehouse names and visibility, tax
 * rates and decimals), and Shown then runs the first search and the price-type dialog before the
 * debounce timer is enabled. Keys typed on the grid build the search text, and the timer reloads
 * the grid through GridLista_Cargar. A row change feeds SetValores, which multiplies cost and the
 * chosen price by stock and derives per-kilo values, the untaxed price and the margin. The flags
 * m_cargando and m_resetsearch, with the last search text and keystroke time, are shared between
 * these handlers.
 */
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace sam3_api
{
	public class inv_cons_existenciacostos : Form
	{
		public string m_permisos;

		/// <summary>
		/// Created in Load and applied by AfterScroll to the code and description cells of rows
		/// flagged with a discount.
		/// </summary>
		private C1.Win.C1FlexGrid.CellStyle gridstyle_bold;

		/// <summary>
		/// Starts true, so the first key typed on the grid replaces whatever text the box holds
		/// instead of appending to it.
		/// </summary>
		private bool m_resetsearch = true;

		/// <summary>
		/// Set when a load starts. The timer reloads only when the box text differs from it.
		/// </summary>
		private string m_lastsearch_string = "";

		/// <summary>
		/// Passed to the price history dialog as its decimal setting.
		/// </summary>
		private int m_config_decprecio_mlist;

		private int m_config_decprecio_mant;

		/// <summary>
		/// Selects which of the columns art_precio1 to art_precio4 SetValores reads.
		/// </summary>
		private int m_tipoprecio;

		/// <summary>
		/// A percentage, so a value of 12 means a 12 percent tax.
		/// </summary>
		private decimal m_ivaprim;

		/// <summary>
		/// Stays null if the init call fails, and BuscarIVA then returns 0 for every tax code.
		/// </summary>
		private List<mod_fact_iva> m_ivas;

		private sam3_apiclass clscom = new sam3_apiclass();

		/// <summary>
		/// True while a grid load is awaiting. It blocks reentry and the timer, and stops a load's
		/// own row changes from greying the search box.
		/// </summary>
		private bool m_cargando;

		/// <summary>
		/// Stamped on each edit of the search text and measured against by the timer tick.
		/// </summary>
		private DateTime m_lastseach_time;

		private Timer m_timer_search = new Timer();

		private System.ComponentModel.IContainer components;

		internal C1TextBox txt_buscar;

		internal tormerix.sam_spinner loadcircle;

		internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;

		internal tormerix.sam_button cmd_cerrar;

		internal C1Label label_registros;

		internal C1TextBox txt_desccomercial;

		internal Label label9;

		internal Button cmd_ordenes;

		internal Button cmd_precios;

		private FlowLayoutPanel flowLayoutPanel1;

		internal C1NumericEdit txt_precio;

		internal C1NumericEdit txt_valorkilo;

		internal C1NumericEdit txt_valorbod1;

		internal C1NumericEdit txt_valorbod2;

		internal C1NumericEdit txt_valorbod3;

		internal C1NumericEdit txt_valorbod4;

		internal C1NumericEdit txt_valorbod5;

		internal C1NumericEdit txt_valortotal;

		private FlowLayoutPanel flowLayoutPanel2;

		internal Label label1;

		internal C1NumericEdit txt_peso;

		internal Label label2;

		internal Label label_bod1;

		internal Label label_bod2;

		internal Label label_bod3;

		internal Label label_bod4;

		internal Label label_bod5;

		internal Label label13;

		private FlowLayoutPanel flowLayoutPanel3;

		internal Label label5;

		internal C1NumericEdit txt_costo;

		internal C1NumericEdit txt_costokilo;

		internal C1NumericEdit txt_costobod1;

		internal C1NumericEdit txt_costobod2;

		internal C1NumericEdit txt_costobod3;

		internal C1NumericEdit txt_costobod4;

		internal C1NumericEdit txt_costobod5;

		internal C1NumericEdit txt_costototal;

		internal Button cmd_selprecio;

		internal C1NumericEdit txt_preciosiniva;

		internal C1NumericEdit txt_prcutil;

		internal Label label3;

		internal Label label4;

		internal Label label_precio;

		internal Button cmd_compras;

		public inv_cons_existenciacostos()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Grid colours are set before the init call, which then names and shows warehouses 2 to 5
		/// depending on whether each configured warehouse number is positive. Warehouse 1 is always
		/// shown. If the init call fails, the price type stays 0 until the user picks one.
		/// </summary>
		private async void fact_cons_preciosexist_Load(object sender, EventArgs e)
		{
			// The spinner is stopped here and restarted just before the init request, so it only
			// spins while the request awaits.
			loadcircle.Stop();
			// Restores the saved position, with the designer position as the fallback.
			base.Left = sam3_core.GetSettingUsrInt(base.Name, "left", base.Left);
			base.Top = sam3_core.GetSettingUsrInt(base.Name, "top", base.Top);
			// The style is created once per load and reused by every later call to AfterScroll.
			gridstyle_bold = grid_lista.Styles.Add("NewStyle1");
			gridstyle_bold.Font = new Font(gridstyle_bold.Font.FontFamily, gridstyle_bold.Font.Size, FontStyle.Bold);
			grid_lista.Cols["stock_cantidad1"].Style.BackColor = sam3_styles.ColorBackInventarios1;
			grid_lista.Cols["stock_cantidad2"].Style.BackColor = sam3_styles.ColorBackInventarios1;
			grid_lista.Cols["stock_cantidad3"].Style.BackColor = sam3_styles.ColorBackInventarios1;
			grid_lista.Cols["stock_cantidad4"].Style.BackColor = sam3_styles.ColorBackInventarios1;
			grid_lista.Cols["stock_cantidad5"].Style.BackColor = sam3_styles.ColorBackInventarios1;
			grid_lista.Cols["art_stock"].Style.BackColor = sam3_styles.ColorBackInventarios2;
			grid_lista.Cols["art_ordenado"].Style.BackColor = sam3_styles.ColorBackCompras1;
			txt_costo.BackColor = sam3_styles.ColorBackInventarios2;
			txt_costobod1.BackColor = sam3_styles.ColorBackInventarios1;
			txt_costobod2.BackColor = sam3_styles.ColorBackInventarios1;
			txt_costobod3.BackColor = sam3_styles.ColorBackInventarios1;
			txt_costobod4.BackColor = sam3_styles.ColorBackInventarios1;
			txt_costobod5.BackColor = sam3_styles.ColorBackInventarios1;
			txt_costototal.BackColor = sam3_styles.ColorBackInventarios2;
			txt_precio.BackColor = sam3_styles.ColorBackVentas2;
			txt_valorbod1.BackColor = sam3_styles.ColorBackVentas1;
			txt_valorbod2.BackColor = sam3_styles.ColorBackVentas1;
			txt_valorbod3.BackColor = sam3_styles.ColorBackVentas1;
			txt_valorbod4.BackColor = sam3_styles.ColorBackVentas1;
			txt_valorbod5.BackColor = sam3_styles.ColorBackVentas1;
			txt_valortotal.BackColor = sam3_styles.ColorBackVentas2;
			loadcircle.Start();
			try
			{
				// Returns the tax list and one configuration record together in a single JSON
				// object.
				mod_apiresp m_apiResp = await clscom.Api_Get("srv_inv", "inv_cons_existenciascostos_init", "", true, e_servidor.local);
				if (m_apiResp.valido)
				{
					JObject data = JsonConvert.DeserializeObject<JObject>(m_apiResp.content);
					// The tax list is parsed with the nullable settings, so missing values in an
					// entry do not stop the parse.
					m_ivas = JsonConvert.DeserializeObject<List<mod_fact_iva>>(data["fact_iva"].ToString(), clscom.ApiSettingNullable());
					// The config node is an array and only its first element is read.
					int bodega2 = Mycls.toint(data["config"].First["BODEGA2"]);
					int bodega3 = Mycls.toint(data["config"].First["BODEGA3"]);
					int bodega4 = Mycls.toint(data["config"].First["BODEGA4"]);
					int bodega5 = Mycls.toint(data["config"].First["BODEGA5"]);
					string nombre1 = data["config"].First["NOMBRE1"].ToString();
					string nombre2 = data["config"].First["NOMBRE2"].ToString();
					string nombre3 = data["config"].First["NOMBRE3"].ToString();
					string nombre4 = data["config"].First["NOMBRE4"].ToString();
					string nombre5 = data["config"].First["NOMBRE5"].ToString();
					m_ivaprim = Mycls.todec(data["config"].First["VALOR_IVA"]);
					// Read here, and later handed to the price history dialog.
					m_config_decprecio_mlist = Mycls.toint(data["config"].First["DECIMAL_PRECIO_MLIST"]);
					m_config_decprecio_mant = Mycls.toint(data["config"].First["DECIMAL_PRECIO_MANT"]);
					grid_lista.Cols["stock_cantidad1"].Caption = nombre1;
					grid_lista.Cols["stock_cantidad2"].Caption = nombre2;
					grid_lista.Cols["stock_cantidad3"].Caption = nombre3;
					grid_lista.Cols["stock_cantidad4"].Caption = nombre4;
					grid_lista.Cols["stock_cantidad5"].Caption = nombre5;
					grid_lista.Cols["stock_cantidad2"].Visible = bodega2 > 0;
					grid_lista.Cols["stock_cantidad3"].Visible = bodega3 > 0;
					grid_lista.Cols["stock_cantidad4"].Visible = bodega4 > 0;
					grid_lista.Cols["stock_cantidad5"].Visible = bodega5 > 0;
					label_bod1.Text = nombre1;
					label_bod2.Text = nombre2;
					label_bod3.Text = nombre3;
					label_bod4.Text = nombre4;
					label_bod5.Text = nombre5;
					label_bod2.Visible = bodega2 > 0;
					label_bod3.Visible = bodega3 > 0;
					label_bod4.Visible = bodega4 > 0;
					label_bod5.Visible = bodega5 > 0;
					txt_costobod2.Visible = bodega2 > 0;
					txt_costobod3.Visible = bodega3 > 0;
					txt_costobod4.Visible = bodega4 > 0;
					txt_costobod5.Visible = bodega5 > 0;
					txt_valorbod2.Visible = bodega2 > 0;
					txt_valorbod3.Visible = bodega3 > 0;
					txt_valorbod4.Visible = bodega4 > 0;
					txt_valorbod5.Visible = bodega5 > 0;
					sam3_core.GridSeteaColumnas(grid_lista.Cols["art_descripcion"].Index, grid_lista);
					// Type 1 is only set when the init call succeeds. SeleccionarPrecio in Shown
					// can then change it.
					m_tipoprecio = 1;
					label_precio.Text = "Precio #" + m_tipoprecio + ":";
				}
				// This request is awaited but its result is not read; only an exception from it
				// would surface.
				m_apiResp = await clscom.Api_Post(null, "srv_inv", "inv_proc_preliminar_parcial", "", true, e_servidor.local);
			}
			catch (Exception ex2)
			{
				// The error is shown and Load carries on to wire the timer and style the grid.
				clscom.msgerror_ex(ex2);
			}
			// The timer is wired here but only enabled in Shown, after the first load.
			m_timer_search.Interval = sam3_core.m_searchinterval;
			m_timer_search.Tick += m_timer_search_Tick;
			// Fixed row heights of 21.
			grid_lista.Rows.MaxSize = 21;
			grid_lista.Rows.DefaultSize = 21;
			grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
			grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			// These transparent defaults are replaced in AfterRowColChange by the colours of each
			// selected row.
			grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
			grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Transparent;
			grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
			grid_lista.Styles.Focus.Border.Width = 1;
			grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
			grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
			grid_lista.Styles.Highlight.Border.Width = 2;
			grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Vertical;
			grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;
			loadcircle.Stop();
		}

		/// <summary>
		/// Position is not saved while minimized, since that would store off-screen coordinates.
		/// </summary>
		private void fact_cons_preciosexist_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (base.WindowState != FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(base.Name, "left", base.Left);
				sam3_core.SaveSettingUsrInt(base.Name, "top", base.Top);
			}
		}

		/// <summary>
		/// The first load and the price-type dialog run once the form is visible, so the dialog
		/// opens over it.
		/// </summary>
		private void fact_cons_preciosexist_Shown(object sender, EventArgs e)
		{
			// GridLista_Cargar is async void, so it returns at its first await and the modal price
			// dialog opens while the request is still running.
			GridLista_Cargar();
			SeleccionarPrecio();
			// By this point the first load has stored the current text as the last search, so the
			// first tick does not repeat it.
			m_timer_search.Enabled = true;
		}

		/// <summary>
		/// F5, F6, F7 and F9 work without modifiers from anywhere on the form, which relies on
		/// KeyPreview. Each one suppresses the key so the focused control does not also act on it.
		/// </summary>
		private void fact_cons_preciosexist_KeyDown(object sender, KeyEventArgs e)
		{
			// Each branch returns once it has handled its key, so only one button is clicked for
			// each key press.
			if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_ordenes.PerformClick();
				return;
			}
			if (e.KeyCode == Keys.F7 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_precios.PerformClick();
				return;
			}
			if (e.KeyCode == Keys.F9 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_selprecio.PerformClick();
				return;
			}
			// F5 is checked last, so it has no return after it.
			if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_compras.PerformClick();
			}
		}

		private void GridLista_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Debounce for typed searches. It reloads only after the last keystroke is older than the
		/// configured wait and the text differs from the last text searched. The m_cargando check
		/// keeps a slow request from being overlapped by a new one.
		/// </summary>
		private void m_timer_search_Tick(object sender, EventArgs e)
		{
			if (!m_cargando)
			{
				// With a wait of 500 ms and a last keystroke 300 ms ago, nothing happens. A later
				// tick past 500 ms reloads if the text changed.
				double milliseconds = (DateTime.Now - m_lastseach_time).TotalMilliseconds;
				if (milliseconds > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string)
				{
					GridLista_Cargar();
				}
			}
		}

		/// <summary>
		/// Reentry is blocked by m_cargando because this is async void and can be called from the
		/// timer, Shown and elsewhere while a request is still awaiting. The search string is saved
		/// before the await so the timer does not fire again for the same text.
		/// </summary>
		private async void GridLista_Cargar()
		{
			if (m_cargando)
			{
				return;
			}
			m_cargando = true;
			loadcircle.Start();
			try
			{
				m_lastsearch_string = txt_buscar.Text;
				// The text is URL-escaped so that spaces or ampersands in the search do not break
				// the query string.
				mod_apiresp modApiresp = await clscom.Api_Get("srv_inv", "inv_cons_existenciascostos", "buscar=" + Uri.EscapeDataString(txt_buscar.Text), true, e_servidor.local);
				if (modApiresp.valido)
				{
					var tDataSet = JsonConvert.DeserializeObject<System.Data.DataSet>(modApiresp.content);
					// The server sends the record count as the first row of a separate config
					// table.
					label_registros.Text = tDataSet.Tables["config"].Rows[0]["registros"].ToString();
					// Rebinding moves the current row. Because m_cargando is still true, that move
					// does not grey the search box.
					grid_lista.DataSource = tDataSet.Tables["inv_articulos"];
					// Row 0 is the fixed header row, so a count of 1 means no results. The first
					// data row is selected and bolding is applied to the rows now visible.
					if (grid_lista.Rows.Count > 1)
					{
						// Setting Row fires AfterRowColChange, which fills the detail strip for
						// the first result.
						grid_lista.Row = 1;
						grid_lista.Col = 0;
						AfterScroll();
					}
				}
			}
			catch (Exception ex2)
			{
				clscom.msgerror_ex(ex2);
			}
			// These run after the catch as well, so the spinner and the loading flag are reset
			// even when the request fails.
			loadcircle.Stop();
			m_cargando = false;
		}

		/// <summary>
		/// The grid, not txt_buscar, receives the typing, because the text box is disabled. The
		/// first key after a row change clears the old search text before appending, as
		/// m_resetsearch marks it stale. Each edit stamps the time the debounce timer measures
		/// from.
		/// </summary>
		private void Grid_Lista_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The char is compared against Keys values because Back, Escape and Enter share their
			// codes with the matching control characters.
			int keyChar = e.KeyChar;
			switch (keyChar)
			{
			case (int)Keys.Back:
			{
				e.Handled = true;
				if (m_resetsearch)
				{
					txt_buscar.Text = "";
					txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
					txt_buscar.DisabledForeColor = Color.Black;
					m_resetsearch = false;
				}
				// The length checks keep Substring from running on an empty string.
				if (txt_buscar.Text.Length > 1)
				{
					txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
				}
				else if (txt_buscar.Text.Length == 1)
				{
					txt_buscar.Text = "";
				}
				m_lastseach_time = DateTime.Now;
				break;
			}
			// Escape closes the form through the close button, because the grid consumes the key.
			case (int)Keys.Escape:
				e.Handled = true;
				cmd_cerrar.PerformClick();
				break;
			// Enter is left unhandled so the grid's own Enter action still runs.
			case (int)Keys.Enter:
				break;
			default:
				e.Handled = true;
				if (m_resetsearch)
				{
					txt_buscar.Text = "";
					txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
					txt_buscar.DisabledForeColor = Color.Black;
					m_resetsearch = false;
				}
				// Upper-cased to match the text box's upper-case casing, since assigning Text
				// directly does not go through user input.
				txt_buscar.Text += e.KeyChar.ToString().ToUpper();
				m_lastseach_time = DateTime.Now;
				break;
			}
		}

		private void GridLista_Resize(object sender, EventArgs e)
		{
			// Columns are laid out again whenever the grid changes size.
			sam3_core.GridSeteaColumnas(grid_lista.Cols["art_descripcion"].Index, grid_lista);
		}

		/// <summary>
		/// The article code is read from column index 1, not by column name.
		/// </summary>
		private void cmd_consultar_Click(object sender, EventArgs e)
		{
			// Row 0 is the header, so it needs a row of 1 or more, and otherwise it beeps.
			if (grid_lista.Row >= 1)
			{
				string tCodigo = grid_lista[grid_lista.Row, 1].ToString();
				fact_cons_preciosexist_ver frm = new fact_cons_preciosexist_ver();
				frm.MdiParent = base.MdiParent;
				// The second argument is passed as an empty string.
				frm.CargarData(tCodigo, "");
				frm.Show();
				frm.Focus();
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		private void cmd_cerrar_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Bolds the code and description of rows whose tienedescuento value is 1. A row argument
		/// of 0 means every row currently visible, and any other value means just that row.
		/// </summary>
		private void AfterScroll(int row = 0)
		{
			// Skips the loop while the grid has no rows laid out.
			if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
			{
				// With row 0 and visible rows 5 to 20 the loop styles rows 5 through 20. With row
				// 7 it styles only row 7.
				int fila = ((row == 0) ? grid_lista.TopRow : row);
				int ultimafila = ((row == 0) ? grid_lista.BottomRow : row);
				while (fila <= ultimafila)
				{
					// Rows whose value is not 1 are left with the style they already have.
					if (Mycls.todec(grid_lista[fila, "tienedescuento"]) == 1m)
					{
						grid_lista.SetCellStyle(fila, "art_codigo", gridstyle_bold);
						grid_lista.SetCellStyle(fila, "art_descripcion", gridstyle_bold);
					}
					fila++;
				}
			}
		}

		private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			// Scrolling exposes new rows, so the visible range is styled again.
			AfterScroll();
		}

		/// <summary>
		/// Reuses an open orders window if one exists, otherwise creates it under the same MDI
		/// parent. It beeps when no data row is selected.
		/// </summary>
		private void cmd_ordenes_Click(object sender, EventArgs e)
		{
			// Focus returns to the grid so typing and the function keys keep working after the
			// click.
			grid_lista.Focus();
			if (grid_lista.Row > 0)
			{
				try
				{
					// Looks up an open window by name. A null result means none is open and a new
					// one is created.
					fact_cons_preciosexist_ordenes frm = (fact_cons_preciosexist_ordenes)sam3_core.FormaGetObj("fact_cons_preciosexist_ordenes");
					if (frm == null)
					{
						frm = new fact_cons_preciosexist_ordenes();
						frm.MdiParent = base.MdiParent;
					}
					// Code and description are read by column name from the current row.
					frm.Transacc_Consultar(grid_lista[grid_lista.Row, "art_codigo"].ToString(), grid_lista[grid_lista.Row, "art_descripcion"].ToString());
					frm.Show();
					frm.Focus();
				}
				catch (Exception ex2)
				{
					clscom.msgerror_ex(ex2);
				}
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		/// <summary>
		/// Only a change of data row matters. Column moves, and moves onto the header row, are
		/// ignored. When a row is picked outside of a load, the search box is greyed to show that
		/// the next key starts a new search.
		/// </summary>
		private void GridLista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			if (e.OldRange.r1 == e.NewRange.r1 || e.NewRange.r1 <= 0)
			{
				return;
			}
			if (!m_resetsearch && !m_cargando)
			{
				txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
				txt_buscar.DisabledForeColor = Color.Gray;
				m_resetsearch = true;
			}
			// The detail strip is refreshed for every change to a data row, including the ones a
			// load makes.
			SetValores(e.NewRange.r1);
			// Rows at the edge of the visible area may not have had bolding applied yet, so that
			// one row is styled now.
			if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
			{
				AfterScroll(e.NewRange.r1);
			}
			// Focus and highlight take the row's own colours, so selecting a row keeps its
			// colouring and only the border marks the selection.
			grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
			grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
			grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
			grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
		}

		/// <summary>
		/// Recomputes the detail row for one article from its grid row. Per-kilo values divide by
		/// the article weight, and a weight of zero or less shows 0 instead. Warehouse values are
		/// stock times unit cost or unit price, and the total uses art_stock rather than the sum of
		/// the five warehouses.
		/// </summary>
		private void SetValores(int row)
		{
			// Every value is read by column name from the row passed in, so the same method serves
			// row changes and price-type changes.
			txt_desccomercial.Text = grid_lista[row, "art_descripcion"].ToString();
			// art_artxunid is the weight used for the per-kilo values. A cost of 50 with a weight
			// of 2.5 gives 20 per kilo.
			decimal peso = Mycls.todec(grid_lista[row, "art_artxunid"]);
			int cobraiva = Mycls.toint(grid_lista[row, "art_cobra_iva"]);
			decimal costo = Mycls.todec(grid_lista[row, "art_costo"]);
			txt_peso.Value = peso;
			txt_costo.Value = costo;
			txt_costokilo.Value = ((peso > 0m) ? (costo / peso) : 0m);
			// Each warehouse cost is that warehouse's stock times the unit cost, so 10 units at 4
			// give 40.
			txt_costobod1.Value = Mycls.todec(grid_lista[row, "stock_cantidad1"]) * costo;
			txt_costobod2.Value = Mycls.todec(grid_lista[row, "stock_cantidad2"]) * costo;
			txt_costobod3.Value = Mycls.todec(grid_lista[row, "stock_cantidad3"]) * costo;
			txt_costobod4.Value = Mycls.todec(grid_lista[row, "stock_cantidad4"]) * costo;
			txt_costobod5.Value = Mycls.todec(grid_lista[row, "stock_cantidad5"]) * costo;
			txt_costototal.Value = Mycls.todec(grid_lista[row, "art_stock"]) * costo;
			// A price type outside 1 to 4 leaves the price at 0, so every value and the margin
			// show 0.
			decimal precio = 0m;
			// At most one of these independent checks matches, because m_tipoprecio holds a single
			// value.
			if (m_tipoprecio == 1)
			{
				precio = Mycls.todec(grid_lista[row, "art_precio1"]);
			}
			if (m_tipoprecio == 2)
			{
				precio = Mycls.todec(grid_lista[row, "art_precio2"]);
			}
			if (m_tipoprecio == 3)
			{
				precio = Mycls.todec(grid_lista[row, "art_precio3"]);
			}
			if (m_tipoprecio == 4)
			{
				precio = Mycls.todec(grid_lista[row, "art_precio4"]);
			}
			txt_precio.Value = precio;
			txt_valorkilo.Value = ((peso > 0m) ? (precio / peso) : 0m);
			txt_valorbod1.Value = Mycls.todec(grid_lista[row, "stock_cantidad1"]) * precio;
			txt_valorbod2.Value = Mycls.todec(grid_lista[row, "stock_cantidad2"]) * precio;
			txt_valorbod3.Value = Mycls.todec(grid_lista[row, "stock_cantidad3"]) * precio;
			txt_valorbod4.Value = Mycls.todec(grid_lista[row, "stock_cantidad4"]) * precio;
			txt_valorbod5.Value = Mycls.todec(grid_lista[row, "stock_cantidad5"]) * precio;
			txt_valortotal.Value = Mycls.todec(grid_lista[row, "art_stock"]) * precio;
			// The tax flag picks the rate. 1 uses the primary rate from the init config, above 1
			// is a tax code looked up through BuscarIVA, and 0 or less means the price carries no
			// tax. With a price of 112 and a rate of 12, the untaxed price is 112 / 1.12 = 100.
			decimal preciosiniva = 0m;
			if (cobraiva == 1)
			{
				preciosiniva = precio / (1m + m_ivaprim / 100m);
			}
			else if (cobraiva > 1)
			{
				// A tax code above 1 is looked up, and with a rate of 15 a price of 115 becomes
				// 100 untaxed.
				decimal ivaprc = BuscarIVA(cobraiva);
				preciosiniva = precio / (1m + ivaprc / 100m);
			}
			else
			{
				preciosiniva = precio;
			}
			txt_preciosiniva.Value = preciosiniva;
			// Margin is taken on the untaxed price, not on cost. With an untaxed price of 100 and
			// a cost of 80 it shows (100 - 80) / 100 * 100 = 20. A zero or negative untaxed price
			// shows 0, which avoids dividing by zero.
			txt_prcutil.Value = ((preciosiniva > 0m) ? ((preciosiniva - costo) / preciosiniva * 100m) : 0m);
		}

		private void cmd_precios_Click(object sender, EventArgs e)
		{
			grid_lista.Focus();
			// Beeps when no data row is selected, the same as the other action buttons.
			if (grid_lista.Row > 0)
			{
				string m_codigo = grid_lista[grid_lista.Row, "art_codigo"].ToString();
				fact_mant_precios_hist frm = new fact_mant_precios_hist();
				// The history dialog is modal and is disposed when it closes.
				frm.CargarLista(m_codigo, m_config_decprecio_mlist);
				frm.ShowDialog();
				frm.Dispose();
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		private void cmd_selprecio_Click(object sender, EventArgs e)
		{
			grid_lista.Focus();
			// Focus goes back to the grid before the modal dialog, so keys go to the grid once it
			// closes.
			SeleccionarPrecio();
		}

		private void cmd_compras_Click(object sender, EventArgs e)
		{
			grid_lista.Focus();
			if (grid_lista.Row > 0)
			{
				try
				{
					// Same reuse-or-create pattern as the orders window, under the same MDI
					// parent.
					inv_cons_existenciacostos_comp frm = (inv_cons_existenciacostos_comp)sam3_core.FormaGetObj("inv_cons_existenciacostos_comp");
					if (frm == null)
					{
						frm = new inv_cons_existenciacostos_comp();
						frm.MdiParent = base.MdiParent;
					}
					// Any error while opening or querying the window is caught and shown.
					frm.Transacc_Consultar(grid_lista[grid_lista.Row, "art_codigo"].ToString(), grid_lista[grid_lista.Row, "art_descripcion"].ToString());
					frm.Show();
					frm.Focus();
				}
				catch (Exception ex2)
				{
					clscom.msgerror_ex(ex2);
				}
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		/// <summary>
		/// Any text editor the grid opens is made read-only, so cells can be looked at but not
		/// changed.
		/// </summary>
		private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			if (grid_lista.Editor is System.Windows.Forms.TextBox)
			{
				(grid_lista.Editor as System.Windows.Forms.TextBox).ReadOnly = true;
			}
		}

		/// <summary>
		/// Only an OK result changes the price type. The values are refreshed at once for the
		/// current row, and the dialog is disposed in either case.
		/// </summary>
		private void SeleccionarPrecio()
		{
			// The current price type is passed to the dialog when it is created.
			inv_cons_existenciacostos_precio frm = new inv_cons_existenciacostos_precio(m_tipoprecio);
			if (frm.ShowDialog() == DialogResult.OK)
			{
				// The value is read from the dialog after it closes. A value outside 1 to 4 makes
				// SetValores show zeros.
				m_tipoprecio = frm.m_precio;
				label_precio.Text = "Precio #" + m_tipoprecio + ":";
				// Row 0 is the header and holds no article, so nothing is recomputed there.
				if (grid_lista.Row > 0)
				{
					SetValores(grid_lista.Row);
				}
			}
			frm.Dispose();
		}

		/// <summary>
		/// Stops the timer so no search fires during or after the close.
		/// </summary>
		private void inv_cons_existenciacostos_FormClosing(object sender, FormClosingEventArgs e)
		{
			m_timer_search.Enabled = false;
		}

		/// <summary>
		/// Returns the rate for a tax code. If the code has no match, or is 1, it falls back to the
		/// first entry marked active. If nothing matches, the list was never loaded, or any error
		/// occurs, it returns 0, which makes the untaxed price equal the full price.
		/// </summary>
		private decimal BuscarIVA(int pagaiva)
		{
			// Starts at 0, so every early exit and the catch return a rate of 0.
			decimal result = 0m;
			try
			{
				if (m_ivas != null && pagaiva > 0)
				{
					List<mod_fact_iva> list = new List<mod_fact_iva>();
					if (pagaiva > 1)
					{
						// Code 3 keeps only the entries whose iva_codigo is 3. If none match, the
						// active entries are used.
						list = m_ivas.FindAll((mod_fact_iva x) => x.iva_codigo == pagaiva);
					}
					if (pagaiva == 1 || list.Count == 0)
					{
						list = m_ivas.FindAll((mod_fact_iva x) => x.iva_activo == 1);
					}
					if (list.Count > 0)
					{
						// When several entries match, the first one in list order wins.
						result = list[0].iva_valor;
					}
				}
				return result;
			}
			catch
			{
				return result;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Only disposes the container when disposing is true. Base disposal then releases the
			// controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and wires their events. txt_buscar is created disabled and
		/// upper-case with a 20-character limit, so the grid's KeyPress fills it. The controls for
		/// warehouses 2 to 5 start hidden until Load shows them, and KeyPreview is enabled for the
		/// function keys. The grid's named columns come from the ColumnInfo resource string, and
		/// the code reads cells by those names.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_cons_existenciacostos));
			this.txt_buscar = new C1TextBox();
			this.loadcircle = new tormerix.sam_spinner();
			this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmd_cerrar = new tormerix.sam_button();
			this.label_registros = new C1Label();
			this.txt_desccomercial = new C1TextBox();
			this.label9 = new Label();
			this.cmd_ordenes = new Button();
			this.cmd_precios = new Button();
			this.flowLayoutPanel1 = new FlowLayoutPanel();
			this.label_precio = new Label();
			this.txt_precio = new C1NumericEdit();
			this.txt_valorkilo = new C1NumericEdit();
			this.txt_valorbod1 = new C1NumericEdit();
			this.txt_valorbod2 = new C1NumericEdit();
			this.txt_valorbod3 = new C1NumericEdit();
			this.txt_valorbod4 = new C1NumericEdit();
			this.txt_valorbod5 = new C1NumericEdit();
			this.txt_valortotal = new C1NumericEdit();
			this.txt_preciosiniva = new C1NumericEdit();
			this.txt_prcutil = new C1NumericEdit();
			this.flowLayoutPanel2 = new FlowLayoutPanel();
			this.label1 = new Label();
			this.txt_peso = new C1NumericEdit();
			this.label2 = new Label();
			this.label_bod1 = new Label();
			this.label_bod2 = new Label();
			this.label_bod3 = new Label();
			this.label_bod4 = new Label();
			this.label_bod5 = new Label();
			this.label13 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.flowLayoutPanel3 = new FlowLayoutPanel();
			this.label5 = new Label();
			this.txt_costo = new C1NumericEdit();
			this.txt_costokilo = new C1NumericEdit();
			this.txt_costobod1 = new C1NumericEdit();
			this.txt_costobod2 = new C1NumericEdit();
			this.txt_costobod3 = new C1NumericEdit();
			this.txt_costobod4 = new C1NumericEdit();
			this.txt_costobod5 = new C1NumericEdit();
			this.txt_costototal = new C1NumericEdit();
			this.cmd_selprecio = new Button();
			this.cmd_compras = new Button();
			((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_desccomercial)).BeginInit();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_precio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valorkilo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valorbod1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valorbod2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valorbod3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valorbod4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valorbod5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valortotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_preciosiniva)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_prcutil)).BeginInit();
			this.flowLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_peso)).BeginInit();
			this.flowLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_costo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costokilo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costobod1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costobod2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costobod3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costobod4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costobod5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costototal)).BeginInit();
			this.SuspendLayout();
			// 
			// txt_buscar
			// 
			this.txt_buscar.AcceptsEscape = false;
			this.txt_buscar.AutoSize = false;
			this.txt_buscar.BackColor = SystemColors.Control;
			this.txt_buscar.CharacterCasing = CharacterCasing.Upper;
			this.txt_buscar.DateTimeInput = false;
			this.txt_buscar.DisabledForeColor = Color.Black;
			this.txt_buscar.Enabled = false;
			this.txt_buscar.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt_buscar.Location = new Point(5, 6);
			this.txt_buscar.Margin = new Padding(2);
			this.txt_buscar.MaxLength = 20;
			this.txt_buscar.Name = "txt_buscar";
			this.txt_buscar.NumericInput = false;
			this.txt_buscar.Size = new Size(383, 24);
			this.txt_buscar.TabIndex = 202;
			this.txt_buscar.Tag = null;
			this.txt_buscar.TextDetached = true;
			this.txt_buscar.VerticalAlign = VerticalAlignEnum.Middle;
			this.txt_buscar.WordWrap = false;
			// 
			// loadcircle
			// 
			this.loadcircle.Location = new Point(964, 2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new Size(39, 32);
			this.loadcircle.TabIndex = 207;
			this.loadcircle.TabStop = false;
			// 
			// grid_lista
			// 
			this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_lista.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.grid_lista.AutoGenerateColumns = false;
			this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
			this.grid_lista.BackColor = Color.White;
			this.grid_lista.BackgroundImageLayout = ImageLayout.Center;
			this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
			this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.grid_lista.Font = new Font("Microsoft Sans Serif", 8F);
			this.grid_lista.ForeColor = Color.Black;
			this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_lista.Location = new Point(5, 35);
			this.grid_lista.Name = "grid_lista";
			this.grid_lista.Rows.Count = 1;
			this.grid_lista.Rows.DefaultSize = 21;
			this.grid_lista.Rows.MaxSize = 21;
			this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.grid_lista.Size = new Size(985, 365);
			this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
			this.grid_lista.TabIndex = 0;
			this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
			this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.GridLista_AfterRowColChange);
			this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
			this.grid_lista.Click += new EventHandler(this.GridLista_Click);
			this.grid_lista.KeyPress += new KeyPressEventHandler(this.Grid_Lista_KeyPress);
			this.grid_lista.Resize += new EventHandler(this.GridLista_Resize);
			// 
			// cmd_cerrar
			// 
			this.cmd_cerrar.AccessibleRole = AccessibleRole.PushButton;
			this.cmd_cerrar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
			this.cmd_cerrar.Text = "Cerrar";
			this.cmd_cerrar.ShortCut = "Esc";
			this.cmd_cerrar.Location = new Point(900, 465);
			this.cmd_cerrar.Name = "cmd_cerrar";
			this.cmd_cerrar.Size = new Size(92, 32);
			this.cmd_cerrar.TabIndex = 204;
			this.cmd_cerrar.TabStop = false;
			this.cmd_cerrar.Click += new EventHandler(this.cmd_cerrar_Click);
			// 
			// label_registros
			// 
			this.label_registros.BackColor = SystemColors.Control;
			this.label_registros.BorderStyle = BorderStyle.Fixed3D;
			this.label_registros.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label_registros.Location = new Point(705, 8);
			this.label_registros.Margin = new Padding(1);
			this.label_registros.Name = "label_registros";
			this.label_registros.Size = new Size(257, 21);
			this.label_registros.TabIndex = 206;
			this.label_registros.Tag = null;
			this.label_registros.Text = "-";
			this.label_registros.TextAlign = ContentAlignment.TopRight;
			this.label_registros.TextDetached = true;
			// 
			// txt_desccomercial
			// 
			this.txt_desccomercial.AcceptsEscape = false;
			this.txt_desccomercial.AutoSize = false;
			this.txt_desccomercial.BackColor = Color.White;
			this.txt_desccomercial.CharacterCasing = CharacterCasing.Upper;
			this.txt_desccomercial.DateTimeInput = false;
			this.txt_desccomercial.DisabledForeColor = Color.Black;
			this.txt_desccomercial.Enabled = false;
			this.txt_desccomercial.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt_desccomercial.Location = new Point(92, 404);
			this.txt_desccomercial.Margin = new Padding(2);
			this.txt_desccomercial.MaxLength = 240;
			this.txt_desccomercial.Name = "txt_desccomercial";
			this.txt_desccomercial.NumericInput = false;
			this.txt_desccomercial.Size = new Size(454, 20);
			this.txt_desccomercial.TabIndex = 394;
			this.txt_desccomercial.Tag = null;
			this.txt_desccomercial.TextDetached = true;
			this.txt_desccomercial.VerticalAlign = VerticalAlignEnum.Middle;
			this.txt_desccomercial.WordWrap = false;
			// 
			// label9
			// 
			this.label9.BorderStyle = BorderStyle.Fixed3D;
			this.label9.Location = new Point(5, 404);
			this.label9.Name = "label9";
			this.label9.Size = new Size(83, 20);
			this.label9.TabIndex = 395;
			this.label9.Text = "Descripción:";
			this.label9.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// cmd_ordenes
			// 
			this.cmd_ordenes.Location = new Point(667, 403);
			this.cmd_ordenes.Margin = new Padding(2);
			this.cmd_ordenes.Name = "cmd_ordenes";
			this.cmd_ordenes.Size = new Size(99, 22);
			this.cmd_ordenes.TabIndex = 425;
			this.cmd_ordenes.TabStop = false;
			this.cmd_ordenes.Text = "[F6]  Ver órdenes";
			this.cmd_ordenes.TextAlign = ContentAlignment.MiddleLeft;
			this.cmd_ordenes.UseVisualStyleBackColor = true;
			this.cmd_ordenes.Click += new EventHandler(this.cmd_ordenes_Click);
			// 
			// cmd_precios
			// 
			this.cmd_precios.Location = new Point(768, 403);
			this.cmd_precios.Margin = new Padding(2);
			this.cmd_precios.Name = "cmd_precios";
			this.cmd_precios.Size = new Size(116, 22);
			this.cmd_precios.TabIndex = 426;
			this.cmd_precios.TabStop = false;
			this.cmd_precios.Text = "[F7]  Historial precios";
			this.cmd_precios.TextAlign = ContentAlignment.MiddleLeft;
			this.cmd_precios.UseVisualStyleBackColor = true;
			this.cmd_precios.Click += new EventHandler(this.cmd_precios_Click);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.label_precio);
			this.flowLayoutPanel1.Controls.Add(this.txt_precio);
			this.flowLayoutPanel1.Controls.Add(this.txt_valorkilo);
			this.flowLayoutPanel1.Controls.Add(this.txt_valorbod1);
			this.flowLayoutPanel1.Controls.Add(this.txt_valorbod2);
			this.flowLayoutPanel1.Controls.Add(this.txt_valorbod3);
			this.flowLayoutPanel1.Controls.Add(this.txt_valorbod4);
			this.flowLayoutPanel1.Controls.Add(this.txt_valorbod5);
			this.flowLayoutPanel1.Controls.Add(this.txt_valortotal);
			this.flowLayoutPanel1.Controls.Add(this.txt_preciosiniva);
			this.flowLayoutPanel1.Controls.Add(this.txt_prcutil);
			this.flowLayoutPanel1.Location = new Point(5, 475);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Padding = new Padding(0, 1, 0, 1);
			this.flowLayoutPanel1.Size = new Size(886, 23);
			this.flowLayoutPanel1.TabIndex = 427;
			// 
			// label_precio
			// 
			this.label_precio.BorderStyle = BorderStyle.Fixed3D;
			this.label_precio.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label_precio.Location = new Point(0, 2);
			this.label_precio.Margin = new Padding(0, 1, 5, 1);
			this.label_precio.Name = "label_precio";
			this.label_precio.Size = new Size(81, 20);
			this.label_precio.TabIndex = 433;
			this.label_precio.Text = "Precio US$:";
			this.label_precio.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// txt_precio
			// 
			this.txt_precio.AcceptsEscape = false;
			this.txt_precio.AutoSize = false;
			this.txt_precio.BackColor = Color.FromArgb(192, 255, 192);
			this.txt_precio.CustomFormat = "0.00";
			this.txt_precio.DisabledForeColor = Color.Black;
			this.txt_precio.DisplayFormat.CustomFormat = "##,##0.000";
			this.txt_precio.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_precio.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_precio.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_precio.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_precio.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_precio.Enabled = false;
			this.txt_precio.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.txt_precio.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_precio.ImagePadding = new Padding(0);
			this.txt_precio.Location = new Point(86, 2);
			this.txt_precio.Margin = new Padding(0, 1, 5, 1);
			this.txt_precio.Name = "txt_precio";
			this.txt_precio.NullText = "0";
			this.txt_precio.ReadOnly = true;
			this.txt_precio.Size = new Size(82, 20);
			this.txt_precio.TabIndex = 387;
			this.txt_precio.TabStop = false;
			this.txt_precio.Tag = null;
			this.txt_precio.TextAlign = HorizontalAlignment.Right;
			this.txt_precio.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_precio.VerticalAlign = VerticalAlignEnum.Middle;
			this.txt_precio.VisibleButtons = DropDownControlButtonFlags.None;
			// 
			// txt_valorkilo
			// 
			this.txt_valorkilo.AcceptsEscape = false;
			this.txt_valorkilo.AutoSize = false;
			this.txt_valorkilo.BackColor = Color.FromArgb(255, 255, 254);
			this.txt_valorkilo.CustomFormat = "0.00";
			this.txt_valorkilo.DisabledForeColor = Color.Black;
			this.txt_valorkilo.DisplayFormat.CustomFormat = "##,##0.0000";
			this.txt_valorkilo.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_valorkilo.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_valorkilo.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_valorkilo.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_valorkilo.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_valorkilo.Enabled = false;
			this.txt_valorkilo.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt_valorkilo.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_valorkilo.ImagePadding = new Padding(0);
			this.txt_valorkilo.Location = new Point(173, 2);
			this.txt_valorkilo.Margin = new Padding(0, 1, 5, 1);
			this.txt_valorkilo.Name = "txt_valorkilo";
			this.txt_valorkilo.NullText = "0";
			this.txt_valorkilo.ReadOnly = true;
			this.txt_valorkilo.Size = new Size(67, 20);
			this.txt_valorkilo.TabIndex = 388;
			this.txt_valorkilo.TabStop = false;
			this.txt_valorkilo.Tag = null;
			this.txt_valorkilo.TextAlign = HorizontalAlignment.Right;
			this.txt_valorkilo.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_valorkilo.VerticalAlign = VerticalAlignEnum.Middle;
			this.txt_valorkilo.VisibleButtons = DropDownControlButtonFlags.None;
			// 
			// txt_valorbod1
			// 
			this.txt_valorbod1.AcceptsEscape = false;
			this.txt_valorbod1.AutoSize = false;
			this.txt_valorbod1.BackColor = Color.FromArgb(241, 252, 228);
			this.txt_valorbod1.CustomFormat = "0.00";
			this.txt_valorbod1.DisabledForeColor = Color.Black;
			this.txt_valorbod1.DisplayFormat.CustomFormat = "##,##0.00";
			this.txt_valorbod1.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_valorbod1.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_valorbod1.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_valorbod1.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_valorbod1.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_valorbod1.Enabled = false;
			this.txt_valorbod1.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt_valorbod1.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_valorbod1.ImagePadding = new Padding(0);
			this.txt_valorbod1.Location = new Point(245, 2);
			this.txt_valorbod1.Margin = new Padding(0, 1, 5, 1);
			this.txt_valorbod1.Name = "txt_valorbod1";
			this.txt_valorbod1.NullText = "0";
			this.txt_valorbod1.ReadOnly = true;
			this.txt_valorbod1.Size = new Size(75, 20);
			this.txt_valorbod1.TabIndex = 389;
			this.txt_valorbod1.TabStop = false;
			this.txt_valorbod1.Tag = null;
			this.txt_valorbod1.TextAlign = HorizontalAlignment.Right;
			this.txt_valorbod1.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_valorbod1.VerticalAlign = VerticalAlignEnum.Middle;
			this.txt_valorbod1.VisibleButtons = DropDownControlButtonFlags.None;
			// 
			// txt_valorbod2
			// 
			this.txt_valorbod2.AcceptsEscape = false;
			this.txt_valorbod2.AutoSize = false;
			this.txt_valorbod2.BackColor = Color.FromArgb(241, 252, 228);
			this.txt_valorbod2.CustomFormat = "0.00";
			this.txt_valorbod2.DisabledForeColor = Color.Black;
			this.txt_valorbod2.DisplayFormat.CustomFormat = "##,##0.00";
			this.txt_valorbod2.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_valorbod2.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_valorbod2.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_valorbod2.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_valorbod2.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_valorbod2.Enabled = false;
			this.txt_valorbod2.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt_valorbod2.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_valorbod2.ImagePadding = new Padding(0);
			this.txt_valorbod2.Location = new Point(325, 2);
			this.txt_valorbod2.Margin = new Padding(0, 1, 5, 1);
			this.txt_valorbod2.Name = "txt_valorbod2";
			this.txt_valorbod2.NullText = "0";
			this.txt_valorbod2.ReadOnly = true;
			this.txt_valorbod2.Size = new Size(75, 20);
			this.txt_valorbod2.TabIndex = 390;
			this.txt_valorbod2.TabStop = false;
			this.txt_valorbod2.Tag = null;
			this.txt_valorbod2.TextAlign = HorizontalAlignment.Right;
			this.txt_valorbod2.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_valorbod2.VerticalAlign = VerticalAlignEnum.Middle;
			this.txt_valorbod2.Visible = false;
			this.txt_valorbod2.VisibleButtons = DropDownControlButtonFlags.None;
			// 
			// txt_valorbod3
			// 
			this.txt_valorbod3.AcceptsEscape = false;
			this.txt_valorbod3.AutoSize = false;
			this.txt_valorbod3.BackColor = Color.FromArgb(241, 252, 228);
			this.txt_valorbod3.CustomFormat = "0.00";
			this.txt_valorbod3.DisabledForeColor = Color.Black;
			this.txt_valorbod3.DisplayFormat.CustomFormat = "##,##0.00";
			this.txt_valorbod3.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_valorbod3.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_valorbod3.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_valorbod3.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_valorbod3.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_valorbod3.Enabled = false;
			this.txt_valorbod3.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt_valorbod3.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_valorbod3.ImagePadding = new Padding(0);
			this.txt_valorbod3.Location = new Point(405, 2);
			this.txt_valorbod3.Margin = new Padding(0, 1, 5, 1);
			this.txt_valorbod3.Name = "txt_valorbod3";
			this.txt_valorbod3.NullText = "0";
			this.txt_valorbod3.ReadOnly = true;
			this.txt_valorbod3.Size = new Size(75, 20);
			this.txt_valorbod3.TabIndex = 391;
			this.txt_valorbod3.TabStop = false;
			this.txt_valorbod3.Tag = null;
			this.txt_valorbod3.TextAlign = HorizontalAlignment.Right;
			this.txt_valorbod3.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_valorbod3.VerticalAlign = VerticalAlignEnum.Middle;
			this.txt_valorbod3.Visible = false;
			this.txt_valorbod3.VisibleButtons = DropDownControlButtonFlags.None;
			// 
			// txt_valorbod4
			// 
			this.txt_valorbod4.AcceptsEscape = false;
			this.txt_valorbod4.AutoSize = false;
			this.txt_valorbod4.BackColor = Color.FromArgb(241, 252, 228);
			this.txt_valorbod4.CustomFormat = "0.00";
			this.txt_valorbod4.DisabledForeColor = Color.Black;
			this.txt_valorbod4.DisplayFormat.CustomFormat = "##,##0.00";
			this.txt_valorbod4.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_valorbod4.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_valorbod4.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_valorbod4.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_valorbod4.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_valorbod4.Enabled = false;
			this.txt_valorbod4.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt_valorbod4.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_valorbod4.ImagePadding = new Padding(0);
			this.txt_valorbod4.Location = new Point(485, 2);
			this.txt_valorbod4.Margin = new Padding(0, 1, 5, 1);
			this.txt_valorbod4.Name = "txt_valorbod4";
			this.txt_valorbod4.NullText = "0";
			this.txt_valorbod4.ReadOnly = true;
			this.txt_valorbod4.Size = new Size(75, 20);
			this.txt_valorbod4.TabIndex = 392;
			this.txt_valorbod4.TabStop = false;
			this.txt_valorbod4.Tag = null;
			this.txt_valorbod4.TextAlign = HorizontalAlignment.Right;
			this.txt_valorbod4.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_valorbod4.VerticalAlign = VerticalAlignEnum.Middle;
			this.txt_valorbod4.Visible = false;
			this.txt_valorbod4.VisibleButtons = DropDownControlButtonFlags.None;
			// 
			// txt_valorbod5
			// 
			this.txt_valorbod5.AcceptsEscape = false;
			this.txt_valorbod5.AutoSize = false;
			this.txt_valorbod5.BackColor = Color.FromArgb(241, 252, 228);
			this.txt_valorbod5.CustomFormat = "0.00";
			this.txt_valorbod5.DisabledForeColor = Color.Black;
			this.txt_valorbod5.DisplayFormat.CustomFormat = "##,##0.00";
			this.txt_valorbod5.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_valorbod5.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_valorbod5.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_valorbod5.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_valorbod5.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_valorbod5.Enabled = false;
			this.txt_valorbod5.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt_valorbod5.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_valorbod5.ImagePadding = new Padding(0);
			this.txt_valorbod5.Location = new Point(565, 2);
			this.txt_valorbod5.Margin = new Padding(0, 1, 5, 1);
			this.txt_valorbod5.Name = "txt_valorbod5";
			this.txt_valorbod5.NullText = "0";
			this.txt_valorbod5.ReadOnly = true;
			this.txt_valorbod5.Size = new Size(75, 20);
			this.txt_valorbod5.TabIndex = 393;
			this.txt_valorbod5.TabStop = false;
			this.txt_valorbod5.Tag = null;
			this.txt_valorbod5.TextAlign = HorizontalAlignment.Right;
			this.txt_valorbod5.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_valorbod5.VerticalAlign = VerticalAlignEnum.Middle;
			this.txt_valorbod5.Visible = false;
			this.txt_valorbod5.VisibleButtons = DropDownControlButtonFlags.None;
			// 
			// txt_valortotal
			// 
			this.txt_valortotal.AcceptsEscape = false;
			this.txt_valortotal.AutoSize = false;
			this.txt_valortotal.BackColor = Color.FromArgb(192, 255, 192);
			this.txt_valortotal.CustomFormat = "0.00";
			this.txt_valortotal.DisabledForeColor = Color.Black;
			this.txt_valortotal.DisplayFormat.CustomFormat = "##,##0.00";
			this.txt_valortotal.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_valortotal.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_valortotal.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_valortotal.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_valortotal.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_valortotal.Enabled = false;
			this.txt_valortotal.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.txt_valortotal.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_valortotal.ImagePadding = new Padding(0);
			this.txt_valortotal.Location = new Point(645, 2);
			this.txt_valortotal.Margin = new Padding(0, 1, 5, 1);
			this.txt_valortotal.Name = "txt_valortotal";
			this.txt_valortotal.NullText = "0";
			this.txt_valortotal.ReadOnly = true;
			this.txt_valortotal.Size = new Size(77, 20);
			this.txt_valortotal.TabIndex = 394;
			this.txt_valortotal.TabStop = false;
			this.txt_valortotal.Tag = null;
			this.txt_valortotal.TextAlign = HorizontalAlignment.Right;
			this.txt_valortotal.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_valortotal.VerticalAlign = VerticalAlignEnum.Middle;
			this.txt_valortotal.VisibleButtons = DropDownControlButtonFlags.None;
			// 
			// txt_preciosiniva
			// 
			this.txt_preciosiniva.AcceptsEscape = false;
			this.txt_preciosiniva.AutoSize = false;
			this.txt_preciosiniva.BackColor = Color.FromArgb(192, 255, 192);
			this.txt_preciosiniva.CustomFormat = "0.00";
			this.txt_preciosiniva.DisabledForeColor = Color.Black;
			this.txt_preciosiniva.DisplayFormat.CustomFormat = "##,##0.00";
			this.txt_preciosiniva.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_preciosiniva.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_preciosiniva.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_preciosiniva.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_preciosiniva.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_preciosiniva.Enabled = false;
			this.txt_preciosiniva.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.txt_preciosiniva.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_preciosiniva.ImagePadding = new Padding(0);
			this.txt_preciosiniva.Location = new Point(727, 2);
			this.txt_preciosiniva.Margin = new Padding(0, 1, 5, 1);
			this.txt_preciosiniva.Name = "txt_preciosiniva";
			this.txt_preciosiniva.NullText = "0";
			this.txt_preciosiniva.ReadOnly = true;
			this.txt_preciosiniva.Size = new Size(77, 20);
			this.txt_preciosiniva.TabIndex = 395;
			this.txt_preciosiniva.TabStop = false;
			this.txt_preciosiniva.Tag = null;
			this.txt_preciosiniva.TextAlign = HorizontalAlignment.Right;
			this.txt_preciosiniva.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_preciosiniva.VerticalAlign = VerticalAlignEnum.Middle;
			this.txt_preciosiniva.VisibleButtons = DropDownControlButtonFlags.None;
			// 
			// txt_prcutil
			// 
			this.txt_prcutil.AcceptsEscape = false;
			this.txt_prcutil.AutoSize = false;
			this.txt_prcutil.BackColor = Color.FromArgb(192, 255, 192);
			this.txt_prcutil.CustomFormat = "0.00";
			this.txt_prcutil.DisabledForeColor = Color.Black;
			this.txt_prcutil.DisplayFormat.CustomFormat = "##,##0.00";
			this.txt_prcutil.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_prcutil.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_prcutil.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_prcutil.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_prcutil.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_prcutil.Enabled = false;
			this.txt_prcutil.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.txt_prcutil.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_prcutil.ImagePadding = new Padding(0);
			this.txt_prcutil.Location = new Point(809, 2);
			this.txt_prcutil.Margin = new Padding(0, 1, 5, 1);
			this.txt_prcutil.Name = "txt_prcutil";
			this.txt_prcutil.NullText = "0";
			this.txt_prcutil.ReadOnly = true;
			this.txt_prcutil.Size = new Size(50, 20);
			this.txt_prcutil.TabIndex = 432;
			this.txt_prcutil.TabStop = false;
			this.txt_prcutil.Tag = null;
			this.txt_prcutil.TextAlign = HorizontalAlignment.Right;
			this.txt_prcutil.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_prcutil.VerticalAlign = VerticalAlignEnum.Middle;
			this.txt_prcutil.VisibleButtons = DropDownControlButtonFlags.None;
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.Controls.Add(this.label1);
			this.flowLayoutPanel2.Controls.Add(this.txt_peso);
			this.flowLayoutPanel2.Controls.Add(this.label2);
			this.flowLayoutPanel2.Controls.Add(this.label_bod1);
			this.flowLayoutPanel2.Controls.Add(this.label_bod2);
			this.flowLayoutPanel2.Controls.Add(this.label_bod3);
			this.flowLayoutPanel2.Controls.Add(this.label_bod4);
			this.flowLayoutPanel2.Controls.Add(this.label_bod5);
			this.flowLayoutPanel2.Controls.Add(this.label13);
			this.flowLayoutPanel2.Controls.Add(this.label3);
			this.flowLayoutPanel2.Controls.Add(this.label4);
			this.flowLayoutPanel2.Location = new Point(5, 427);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Padding = new Padding(0, 1, 0, 1);
			this.flowLayoutPanel2.Size = new Size(886, 23);
			this.flowLayoutPanel2.TabIndex = 428;
			// 
			// label1
			// 
			this.label1.BorderStyle = BorderStyle.Fixed3D;
			this.label1.Location = new Point(0, 2);
			this.label1.Margin = new Padding(0, 1, 5, 1);
			this.label1.Name = "label1";
			this.label1.Size = new Size(81, 20);
			this.label1.TabIndex = 395;
			this.label1.Text = "Peso artículo:";
			this.label1.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// txt_peso
			// 
			this.txt_peso.AcceptsEscape = false;
			this.txt_peso.AutoSize = false;
			this.txt_peso.BackColor = Color.FromArgb(255, 255, 254);
			this.txt_peso.CustomFormat = "0.00";
			this.txt_peso.DisabledForeColor = Color.Black;
			this.txt_peso.DisplayFormat.CustomFormat = "##,##0.000";
			this.txt_peso.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_peso.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_peso.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_peso.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_peso.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_peso.Enabled = false;
			this.txt_peso.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt_peso.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_peso.ImagePadding = new Padding(0);
			this.txt_peso.Location = new Point(86, 2);
			this.txt_peso.Margin = new Padding(0, 1, 5, 1);
			this.txt_peso.Name = "txt_peso";
			this.txt_peso.NullText = "0";
			this.txt_peso.ReadOnly = true;
			this.txt_peso.Size = new Size(82, 20);
			this.txt_peso.TabIndex = 387;
			this.txt_peso.TabStop = false;
			this.txt_peso.Tag = null;
			this.txt_peso.TextAlign = HorizontalAlignment.Right;
			this.txt_peso.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_peso.VerticalAlign = VerticalAlignEnum.Middle;
			this.txt_peso.VisibleButtons = DropDownControlButtonFlags.None;
			// 
			// label2
			// 
			this.label2.BorderStyle = BorderStyle.Fixed3D;
			this.label2.Location = new Point(173, 2);
			this.label2.Margin = new Padding(0, 1, 5, 1);
			this.label2.Name = "label2";
			this.label2.Size = new Size(67, 20);
			this.label2.TabIndex = 396;
			this.label2.Text = "Valor $/Kilo";
			this.label2.TextAlign = ContentAlignment.MiddleRight;
			// 
			// label_bod1
			// 
			this.label_bod1.BorderStyle = BorderStyle.Fixed3D;
			this.label_bod1.Location = new Point(245, 2);
			this.label_bod1.Margin = new Padding(0, 1, 5, 1);
			this.label_bod1.Name = "label_bod1";
			this.label_bod1.Size = new Size(75, 20);
			this.label_bod1.TabIndex = 397;
			this.label_bod1.Text = "1";
			this.label_bod1.TextAlign = ContentAlignment.MiddleRight;
			// 
			// label_bod2
			// 
			this.label_bod2.BorderStyle = BorderStyle.Fixed3D;
			this.label_bod2.Location = new Point(325, 2);
			this.label_bod2.Margin = new Padding(0, 1, 5, 1);
			this.label_bod2.Name = "label_bod2";
			this.label_bod2.Size = new Size(75, 20);
			this.label_bod2.TabIndex = 398;
			this.label_bod2.Text = "2";
			this.label_bod2.TextAlign = ContentAlignment.MiddleRight;
			this.label_bod2.Visible = false;
			// 
			// label_bod3
			// 
			this.label_bod3.BorderStyle = BorderStyle.Fixed3D;
			this.label_bod3.Location = new Point(405, 2);
			this.label_bod3.Margin = new Padding(0, 1, 5, 1);
			this.label_bod3.Name = "label_bod3";
			this.label_bod3.Size = new Size(75, 20);
			this.label_bod3.TabIndex = 399;
			this.label_bod3.Text = "3";
			this.label_bod3.TextAlign = ContentAlignment.MiddleRight;
			this.label_bod3.Visible = false;
			// 
			// label_bod4
			// 
			this.label_bod4.BorderStyle = BorderStyle.Fixed3D;
			this.label_bod4.Location = new Point(485, 2);
			this.label_bod4.Margin = new Padding(0, 1, 5, 1);
			this.label_bod4.Name = "label_bod4";
			this.label_bod4.Size = new Size(75, 20);
			this.label_bod4.TabIndex = 400;
			this.label_bod4.Text = "4";
			this.label_bod4.TextAlign = ContentAlignment.MiddleRight;
			this.label_bod4.Visible = false;
			// 
			// label_bod5
			// 
			this.label_bod5.BorderStyle = BorderStyle.Fixed3D;
			this.label_bod5.Location = new Point(565, 2);
			this.label_bod5.Margin = new Padding(0, 1, 5, 1);
			this.label_bod5.Name = "label_bod5";
			this.label_bod5.Size = new Size(75, 20);
			this.label_bod5.TabIndex = 401;
			this.label_bod5.Text = "5";
			this.label_bod5.TextAlign = ContentAlignment.MiddleRight;
			this.label_bod5.Visible = false;
			// 
			// label13
			// 
			this.label13.BorderStyle = BorderStyle.Fixed3D;
			this.label13.Location = new Point(645, 2);
			this.label13.Margin = new Padding(0, 1, 5, 1);
			this.label13.Name = "label13";
			this.label13.Size = new Size(77, 20);
			this.label13.TabIndex = 402;
			this.label13.Text = "Total US$";
			this.label13.TextAlign = ContentAlignment.MiddleRight;
			// 
			// label3
			// 
			this.label3.BorderStyle = BorderStyle.Fixed3D;
			this.label3.Location = new Point(727, 2);
			this.label3.Margin = new Padding(0, 1, 5, 1);
			this.label3.Name = "label3";
			this.label3.Size = new Size(77, 20);
			this.label3.TabIndex = 403;
			this.label3.Text = "PVP sin IVA";
			this.label3.TextAlign = ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.BorderStyle = BorderStyle.Fixed3D;
			this.label4.Location = new Point(809, 2);
			this.label4.Margin = new Padding(0, 1, 5, 1);
			this.label4.Name = "label4";
			this.label4.Size = new Size(48, 20);
			this.label4.TabIndex = 432;
			this.label4.Text = "% Util.";
			this.label4.TextAlign = ContentAlignment.MiddleRight;
			// 
			// flowLayoutPanel3
			// 
			this.flowLayoutPanel3.Controls.Add(this.label5);
			this.flowLayoutPanel3.Controls.Add(this.txt_costo);
			this.flowLayoutPanel3.Controls.Add(this.txt_costokilo);
			this.flowLayoutPanel3.Controls.Add(this.txt_costobod1);
			this.flowLayoutPanel3.Controls.Add(this.txt_costobod2);
			this.flowLayoutPanel3.Controls.Add(this.txt_costobod3);
			this.flowLayoutPanel3.Controls.Add(this.txt_costobod4);
			this.flowLayoutPanel3.Controls.Add(this.txt_costobod5);
			this.flowLayoutPanel3.Controls.Add(this.txt_costototal);
			this.flowLayoutPanel3.Location = new Point(5, 451);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			this.flowLayoutPanel3.Padding = new Padding(0, 1, 0, 1);
			this.flowLayoutPanel3.Size = new Size(886, 23);
			this.flowLayoutPanel3.TabIndex = 429;
			// 
			// label5
			// 
			this.label5.BorderStyle = BorderStyle.Fixed3D;
			this.label5.Location = new Point(0, 2);
			this.label5.Margin = new Padding(0, 1, 5, 1);
			this.label5.Name = "label5";
			this.label5.Size = new Size(81, 20);
			this.label5.TabIndex = 396;
			this.label5.Text = "Costo US$:";
			this.label5.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// txt_costo
			// 
			this.txt_costo.AcceptsEscape = false;
			this.txt_costo.AutoSize = false;
			this.txt_costo.BackColor = Color.FromArgb(255, 255, 192);
			this.txt_costo.CustomFormat = "0.00";
			this.txt_costo.DisabledForeColor = Color.Black;
			this.txt_costo.DisplayFormat.CustomFormat = "##,##0.000";
			this.txt_costo.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costo.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_costo.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_costo.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costo.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_costo.Enabled = false;
			this.txt_costo.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.txt_costo.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costo.ImagePadding = new Padding(0);
			this.txt_costo.Location = new Point(86, 2);
			this.txt_costo.Margin = new Padding(0, 1, 5, 1);
			this.txt_costo.Name = "txt_costo";
			this.txt_costo.NullText = "0";
			this.txt_costo.ReadOnly = true;
			this.txt_costo.Size = new Size(82, 20);
			this.txt_costo.TabIndex = 387;
			this.txt_costo.TabStop = false;
			this.txt_costo.Tag = null;
			this.txt_costo.TextAlign = HorizontalAlignment.Right;
			this.txt_costo.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_costo.VerticalAlign = VerticalAlignEnum.Middle;
			this.txt_costo.VisibleButtons = DropDownControlButtonFlags.None;
			// 
			// txt_costokilo
			// 
			this.txt_costokilo.AcceptsEscape = false;
			this.txt_costokilo.AutoSize = false;
			this.txt_costokilo.BackColor = Color.FromArgb(255, 255, 254);
			this.txt_costokilo.CustomFormat = "0.00";
			this.txt_costokilo.DisabledForeColor = Color.Black;
			this.txt_costokilo.DisplayFormat.CustomFormat = "##,##0.0000";
			this.txt_costokilo.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costokilo.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_costokilo.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_costokilo.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costokilo.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_costokilo.Enabled = false;
			this.txt_costokilo.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt_costokilo.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costokilo.ImagePadding = new Padding(0);
			this.txt_costokilo.Location = new Point(173, 2);
			this.txt_costokilo.Margin = new Padding(0, 1, 5, 1);
			this.txt_costokilo.Name = "txt_costokilo";
			this.txt_costokilo.NullText = "0";
			this.txt_costokilo.ReadOnly = true;
			this.txt_costokilo.Size = new Size(67, 20);
			this.txt_costokilo.TabIndex = 388;
			this.txt_costokilo.TabStop = false;
			this.txt_costokilo.Tag = null;
			this.txt_costokilo.TextAlign = HorizontalAlignment.Right;
			this.txt_costokilo.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_costokilo.VerticalAlign = VerticalAlignEnum.Middle;
			this.txt_costokilo.VisibleButtons = DropDownControlButtonFlags.None;
			// 
			// txt_costobod1
			// 
			this.txt_costobod1.AcceptsEscape = false;
			this.txt_costobod1.AutoSize = false;
			this.txt_costobod1.BackColor = Color.FromArgb(255, 255, 192);
			this.txt_costobod1.CustomFormat = "0.00";
			this.txt_costobod1.DisabledForeColor = Color.Black;
			this.txt_costobod1.DisplayFormat.CustomFormat = "##,##0.00";
			this.txt_costobod1.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costobod1.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_costobod1.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_costobod1.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costobod1.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_costobod1.Enabled = false;
			this.txt_costobod1.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt_costobod1.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costobod1.ImagePadding = new Padding(0);
			this.txt_costobod1.Location = new Point(245, 2);
			this.txt_costobod1.Margin = new Padding(0, 1, 5, 1);
			this.txt_costobod1.Name = "txt_costobod1";
			this.txt_costobod1.NullText = "0";
			this.txt_costobod1.ReadOnly = true;
			this.txt_costobod1.Size = new Size(75, 20);
			this.txt_costobod1.TabIndex = 389;
			this.txt_costobod1.TabStop = false;
			this.txt_costobod1.Tag = null;
			this.txt_costobod1.TextAlign = HorizontalAlignment.Right;
			this.txt_costobod1.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_costobod1.VerticalAlign = VerticalAlignEnum.Middle;
			this.txt_costobod1.VisibleButtons = DropDownControlButtonFlags.None;
			// 
			// txt_costobod2
			// 
			this.txt_costobod2.AcceptsEscape = false;
			this.txt_costobod2.AutoSize = false;
			this.txt_costobod2.BackColor = Color.FromArgb(255, 255, 192);
			this.txt_costobod2.CustomFormat = "0.00";
			this.txt_costobod2.DisabledForeColor = Color.Black;
			this.txt_costobod2.DisplayFormat.CustomFormat = "##,##0.00";
			this.txt_costobod2.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costobod2.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_costobod2.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_costobod2.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costobod2.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_costobod2.Enabled = false;
			this.txt_costobod2.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt_costobod2.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costobod2.ImagePadding = new Padding(0);
			this.txt_costobod2.Location = new Point(325, 2);
			this.txt_costobod2.Margin = new Padding(0, 1, 5, 1);
			this.txt_costobod2.Name = "txt_costobod2";
			this.txt_costobod2.NullText = "0";
			this.txt_costobod2.ReadOnly = true;
			this.txt_costobod2.Size = new Size(75, 20);
			this.txt_costobod2.TabIndex = 390;
			this.txt_costobod2.TabStop = false;
			this.txt_costobod2.Tag = null;
			this.txt_costobod2.TextAlign = HorizontalAlignment.Right;
			this.txt_costobod2.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_costobod2.VerticalAlign = VerticalAlignEnum.Middle;
			this.txt_costobod2.Visible = false;
			this.txt_costobod2.VisibleButtons = DropDownControlButtonFlags.None;
			// 
			// txt_costobod3
			// 
			this.txt_costobod3.AcceptsEscape = false;
			this.txt_costobod3.AutoSize = false;
			this.txt_costobod3.BackColor = Color.FromArgb(255, 255, 192);
			this.txt_costobod3.CustomFormat = "0.00";
			this.txt_costobod3.DisabledForeColor = Color.Black;
			this.txt_costobod3.DisplayFormat.CustomFormat = "##,##0.00";
			this.txt_costobod3.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costobod3.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_costobod3.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_costobod3.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costobod3.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_costobod3.Enabled = false;
			this.txt_costobod3.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt_costobod3.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costobod3.ImagePadding = new Padding(0);
			this.txt_costobod3.Location = new Point(405, 2);
			this.txt_costobod3.Margin = new Padding(0, 1, 5, 1);
			this.txt_costobod3.Name = "txt_costobod3";
			this.txt_costobod3.NullText = "0";
			this.txt_costobod3.ReadOnly = true;
			this.txt_costobod3.Size = new Size(75, 20);
			this.txt_costobod3.TabIndex = 391;
			this.txt_costobod3.TabStop = false;
			this.txt_costobod3.Tag = null;
			this.txt_costobod3.TextAlign = HorizontalAlignment.Right;
			this.txt_costobod3.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_costobod3.VerticalAlign = VerticalAlignEnum.Middle;
			this.txt_costobod3.Visible = false;
			this.txt_costobod3.VisibleButtons = DropDownControlButtonFlags.None;
			// 
			// txt_costobod4
			// 
			this.txt_costobod4.AcceptsEscape = false;
			this.txt_costobod4.AutoSize = false;
			this.txt_costobod4.BackColor = Color.FromArgb(255, 255, 192);
			this.txt_costobod4.CustomFormat = "0.00";
			this.txt_costobod4.DisabledForeColor = Color.Black;
			this.txt_costobod4.DisplayFormat.CustomFormat = "##,##0.00";
			this.txt_costobod4.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costobod4.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_costobod4.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_costobod4.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costobod4.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_costobod4.Enabled = false;
			this.txt_costobod4.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt_costobod4.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costobod4.ImagePadding = new Padding(0);
			this.txt_costobod4.Location = new Point(485, 2);
			this.txt_costobod4.Margin = new Padding(0, 1, 5, 1);
			this.txt_costobod4.Name = "txt_costobod4";
			this.txt_costobod4.NullText = "0";
			this.txt_costobod4.ReadOnly = true;
			this.txt_costobod4.Size = new Size(75, 20);
			this.txt_costobod4.TabIndex = 392;
			this.txt_costobod4.TabStop = false;
			this.txt_costobod4.Tag = null;
			this.txt_costobod4.TextAlign = HorizontalAlignment.Right;
			this.txt_costobod4.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_costobod4.VerticalAlign = VerticalAlignEnum.Middle;
			this.txt_costobod4.Visible = false;
			this.txt_costobod4.VisibleButtons = DropDownControlButtonFlags.None;
			// 
			// txt_costobod5
			// 
			this.txt_costobod5.AcceptsEscape = false;
			this.txt_costobod5.AutoSize = false;
			this.txt_costobod5.BackColor = Color.FromArgb(255, 255, 192);
			this.txt_costobod5.CustomFormat = "0.00";
			this.txt_costobod5.DisabledForeColor = Color.Black;
			this.txt_costobod5.DisplayFormat.CustomFormat = "##,##0.00";
			this.txt_costobod5.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costobod5.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_costobod5.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_costobod5.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costobod5.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_costobod5.Enabled = false;
			this.txt_costobod5.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.txt_costobod5.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costobod5.ImagePadding = new Padding(0);
			this.txt_costobod5.Location = new Point(565, 2);
			this.txt_costobod5.Margin = new Padding(0, 1, 5, 1);
			this.txt_costobod5.Name = "txt_costobod5";
			this.txt_costobod5.NullText = "0";
			this.txt_costobod5.ReadOnly = true;
			this.txt_costobod5.Size = new Size(75, 20);
			this.txt_costobod5.TabIndex = 393;
			this.txt_costobod5.TabStop = false;
			this.txt_costobod5.Tag = null;
			this.txt_costobod5.TextAlign = HorizontalAlignment.Right;
			this.txt_costobod5.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_costobod5.VerticalAlign = VerticalAlignEnum.Middle;
			this.txt_costobod5.Visible = false;
			this.txt_costobod5.VisibleButtons = DropDownControlButtonFlags.None;
			// 
			// txt_costototal
			// 
			this.txt_costototal.AcceptsEscape = false;
			this.txt_costototal.AutoSize = false;
			this.txt_costototal.BackColor = Color.FromArgb(255, 255, 192);
			this.txt_costototal.CustomFormat = "0.00";
			this.txt_costototal.DisabledForeColor = Color.Black;
			this.txt_costototal.DisplayFormat.CustomFormat = "##,##0.00";
			this.txt_costototal.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costototal.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_costototal.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_costototal.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costototal.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
			this.txt_costototal.Enabled = false;
			this.txt_costototal.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.txt_costototal.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_costototal.ImagePadding = new Padding(0);
			this.txt_costototal.Location = new Point(645, 2);
			this.txt_costototal.Margin = new Padding(0, 1, 5, 1);
			this.txt_costototal.Name = "txt_costototal";
			this.txt_costototal.NullText = "0";
			this.txt_costototal.ReadOnly = true;
			this.txt_costototal.Size = new Size(77, 20);
			this.txt_costototal.TabIndex = 394;
			this.txt_costototal.TabStop = false;
			this.txt_costototal.Tag = null;
			this.txt_costototal.TextAlign = HorizontalAlignment.Right;
			this.txt_costototal.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_costototal.VerticalAlign = VerticalAlignEnum.Middle;
			this.txt_costototal.VisibleButtons = DropDownControlButtonFlags.None;
			// 
			// cmd_selprecio
			// 
			this.cmd_selprecio.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.cmd_selprecio.Location = new Point(886, 403);
			this.cmd_selprecio.Margin = new Padding(2);
			this.cmd_selprecio.Name = "cmd_selprecio";
			this.cmd_selprecio.Size = new Size(106, 22);
			this.cmd_selprecio.TabIndex = 430;
			this.cmd_selprecio.TabStop = false;
			this.cmd_selprecio.Text = "[F9] Tipo precio";
			this.cmd_selprecio.TextAlign = ContentAlignment.MiddleLeft;
			this.cmd_selprecio.UseVisualStyleBackColor = true;
			this.cmd_selprecio.Click += new EventHandler(this.cmd_selprecio_Click);
			// 
			// cmd_compras
			// 
			this.cmd_compras.Location = new Point(566, 403);
			this.cmd_compras.Margin = new Padding(2);
			this.cmd_compras.Name = "cmd_compras";
			this.cmd_compras.Size = new Size(99, 22);
			this.cmd_compras.TabIndex = 432;
			this.cmd_compras.TabStop = false;
			this.cmd_compras.Text = "[F5]  Ver compras";
			this.cmd_compras.TextAlign = ContentAlignment.MiddleLeft;
			this.cmd_compras.UseVisualStyleBackColor = true;
			this.cmd_compras.Click += new EventHandler(this.cmd_compras_Click);
			// 
			// inv_cons_existenciacostos
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(995, 501);
			this.Controls.Add(this.cmd_compras);
			this.Controls.Add(this.cmd_selprecio);
			this.Controls.Add(this.flowLayoutPanel3);
			this.Controls.Add(this.flowLayoutPanel2);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Controls.Add(this.cmd_precios);
			this.Controls.Add(this.cmd_ordenes);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.txt_desccomercial);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.grid_lista);
			this.Controls.Add(this.cmd_cerrar);
			this.Controls.Add(this.label_registros);
			this.Controls.Add(this.txt_buscar);
			this.FormBorderStyle = FormBorderStyle.Fixed3D;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "inv_cons_existenciacostos";
			this.Text = "Consulta de existencias y costos";
			this.FormClosing += new FormClosingEventHandler(this.inv_cons_existenciacostos_FormClosing);
			this.FormClosed += new FormClosedEventHandler(this.fact_cons_preciosexist_FormClosed);
			this.Load += new EventHandler(this.fact_cons_preciosexist_Load);
			this.Shown += new EventHandler(this.fact_cons_preciosexist_Shown);
			this.KeyDown += new KeyEventHandler(this.fact_cons_preciosexist_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_desccomercial)).EndInit();
			this.flowLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txt_precio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valorkilo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valorbod1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valorbod2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valorbod3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valorbod4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valorbod5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valortotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_preciosiniva)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_prcutil)).EndInit();
			this.flowLayoutPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txt_peso)).EndInit();
			this.flowLayoutPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txt_costo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costokilo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costobod1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costobod2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costobod3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costobod4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costobod5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costototal)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
