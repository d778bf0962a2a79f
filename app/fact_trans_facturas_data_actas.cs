/*
 * Shows a client's acta records in a grid with a mark column so the user can choose which ones to
 * include, and reports through DialogResult whether any mark changed. CargarActas sets up the
 * backing DataTable, fills it from the caller's list or from the server, then calls
 * GridLista_Refresh. That method writes the grid's marks back to the DataRows and rebuilds the
 * rows that match the search text. Keys typed on the grid build that search text, and the timer
 * applies it once typing pauses.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using tormerix;
using sam3_resources;
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;


namespace sam3_api
{
public partial class fact_trans_facturas_data_actas : Form
{
	/// <summary>
	/// Client used for the server fetch in CargarActas and for showing its errors.
	/// </summary>
	private sam3_apiclass clscom = new sam3_apiclass();

	/// <summary>
	/// Backing rows for the grid. Each grid row keeps its DataRow in UserData, so marks survive
	/// rows being filtered out.
	/// </summary>
	private DataTable dtactas = new DataTable("fact_acta_head");

	/// <summary>
	/// While true, the next typed key or backspace first clears the search box. After that, keys
	/// append to it.
	/// </summary>
	private bool m_resetsearch = true;

	/// <summary>
	/// The text the grid was last filtered by. The timer compares it with the search box to decide
	/// whether to refresh.
	/// </summary>
	private string m_lastsearch_string = "";

	/// <summary>
	/// A WinForms timer, so ticks run on the UI thread. Its handler is attached in Load and it is
	/// enabled in Shown.
	/// </summary>
	private Timer m_timer_search = new Timer();

	public fact_trans_facturas_data_actas()
	{
		InitializeComponent();
	}

	private void comp_trans_compras_cruces_Load(object sender, EventArgs e)
	{
		loadcircle.Stop();
		// Restores the saved position, falling back to the designer position when nothing is
		// saved.
		base.Left = (int)sam3_core.GetSettingUsrInt(Name, "left", Left);
		base.Top = (int)sam3_core.GetSettingUsrInt(Name, "top", Top);
		m_timer_search.Interval = sam3_core.m_searchinterval;
		m_timer_search.Tick += m_timer_search_Tick;
	}

	private void comp_trans_compras_cruces_Shown(object sender, EventArgs e)
	{
		txt_buscar.Text = "";
		m_timer_search.Enabled = true;
	}

	private void comp_trans_compras_cruces_FormClosing(object sender, FormClosingEventArgs e)
	{
		// This overrides the Cancel set on cmd_cerrar. The caller gets OK only if a mark was
		// edited or a mark-all button was used.
		if (m_edited)
		{
			base.DialogResult = DialogResult.OK;
		}
		else
		{
			base.DialogResult = DialogResult.Cancel;
		}
	}

	private void comp_trans_compras_cruces_FormClosed(object sender, FormClosedEventArgs e)
	{
		m_timer_search.Enabled = false;
		m_timer_search.Dispose();
		sam3_core.SaveSettingUsrInt(Name, "left", base.Left);
		sam3_core.SaveSettingUsrInt(Name, "top", base.Top);
	}

	private void m_timer_search_Tick(object sender, EventArgs e)
	{
		// Debounce: refresh only when no load or refresh is running, more than m_searchloadtime ms
		// have passed since the last keystroke, and the text differs from the last filter.
		if (!m_cargando && !m_refreshing && DateTime.Now.Subtract(m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string)
		{
			GridLista_Refresh();
		}
	}

	private void comp_trans_compras_cruces_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
		{
			e.Handled = true;
			e.SuppressKeyPress = true;
			cmd_cerrar.PerformClick();
		}
		else if (e.KeyCode == Keys.F7 && !e.Control && !e.Shift && !e.Alt)
		{
			e.Handled = true;
			e.SuppressKeyPress = true;
			cmd_marcartodos.PerformClick();
		}
		else if (e.KeyCode == Keys.F8 && !e.Control && !e.Shift && !e.Alt)
		{
			e.Handled = true;
			e.SuppressKeyPress = true;
			cmd_desmarcartodos.PerformClick();
		}
	}

	/// <summary>
	/// Because this is async void, the caller cannot await it and the form fills in after it
	/// returns. An empty list means the actas are fetched from the server with an empty search.
	/// </summary>
	public async void CargarActas(long cliente, List<mod_fact_fact_actas> listactas)
	{
		try
		{
			FormarTabla();
			if (listactas.Count == 0)
			{
				loadcircle.Start();
				string parametros = "cliente=" + cliente.ToString() + "&buscar=";
				mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_list_actas", parametros, true, e_servidor.local);
				if (resp.valido)
				{
					JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
					// The server's table replaces dtactas, so its columns come from the JSON
					// rather than from FormarTabla.
					dtactas = JsonConvert.DeserializeObject<DataTable>(data["fact_acta_head"].ToString());
				}
			}
			else
			{
				dtactas.Rows.Clear();
				foreach (mod_fact_fact_actas face in listactas)
				{
					DataRow row = dtactas.NewRow();
					row["acth_tipo"] = face.acth_tipo;
					row["acth_sucursal"] = face.acth_sucursal;
					row["acth_numero"] = face.acth_numero;
					row["acth_fecha"] = face.acth_fecha;
					row["acth_totalfact"] = face.acth_totalfact;
					row["acth_clientnombre"] = face.acth_clientnombre;
					row["acth_contacto"] = face.acth_contacto;
					row["seleccionado"] = face.seleccionado;
					dtactas.Rows.Add(row);
				}
			}
			GridLista_Refresh();
			// Row 0 is the header, so row 1 is the first acta.
			if (grid_lista.Rows.Count > 1 && !Mycls.isstrnullempty(grid_lista[1, "acth_contacto"]))
			{
				txt_informacion.Text = grid_lista[1, "acth_contacto"].ToString();
			}
		}
		catch (Exception ex)
		{
			clscom.msgerror_ex(ex, "", "");
		}
		// Placed after the catch so the spinner stops and focus is set even when loading fails.
		loadcircle.Stop();
		if (grid_lista.Rows.Count > 1)
		{
			grid_lista.Row = 1;
			grid_lista.Col = 0;
		}
		grid_lista.Focus();
		// Cleared here so that filling the grid does not count as a user change.
		m_edited = false;
	}

	private void GridLista_Refresh()
	{
		if (!m_refreshing)
		{
			m_refreshing = true;
			string condicion = "";
			// Recorded before rebuilding, so the timer does not fire again for the same text.
			m_lastsearch_string = txt_buscar.Text;
			if (txt_buscar.Text != "")
			{
				string filtro = EscapeLikeValue(txt_buscar.Text);
				// For example, "ABC" gives acth_clientnombre LIKE '%ABC%' OR acth_contacto LIKE
				// '%ABC%'. Numeric text like "123" also adds OR acth_numero=123.
				condicion = " acth_clientnombre LIKE '%" + filtro + "%' OR acth_contacto LIKE '%" + filtro + "%'";
				if (Mycls.isnumeric(txt_buscar.Text))
				{
					condicion = condicion + " OR acth_numero=" + txt_buscar.Text + " ";
				}
			}
			// Copies each visible row's mark back to its DataRow before the rows are cleared, so
			// marks are kept across filters.
			for (int i = 1; i < grid_lista.Rows.Count; i++)
			{
				DataRow rowMark = grid_lista.Rows[i].UserData as DataRow;
				if (rowMark != null)
				{
					rowMark["seleccionado"] = Mycls.toint(grid_lista[i, "seleccionado"]);
				}
			}
			// Removes every data row but keeps the header row.
			grid_lista.Rows.Count = 1;
			DataRow[] filas = ((!(txt_buscar.Text != "")) ? dtactas.Rows.Cast<DataRow>().ToArray() : dtactas.Select(condicion));
			foreach (DataRow fila in filas)
			{
				// The tab-separated text fills the first four columns, with the branch padded to
				// two digits (3 becomes "03").
				grid_lista.AddItem(fila["seleccionado"].ToString() + "\t" + fila["acth_tipo"].ToString() + "\t" + Mycls.toint(fila["acth_sucursal"]).ToString("00") + "\t" + fila["acth_numero"].ToString());
				grid_lista.Rows[grid_lista.Rows.Count - 1].UserData = fila;
				grid_lista[grid_lista.Rows.Count - 1, "acth_fecha"] = Mycls.todate(fila["acth_fecha"]);
				grid_lista[grid_lista.Rows.Count - 1, "acth_totalfact"] = Mycls.todec(fila["acth_totalfact"]);
				grid_lista[grid_lista.Rows.Count - 1, "acth_clientnombre"] = fila["acth_clientnombre"].ToString();
				grid_lista[grid_lista.Rows.Count - 1, "acth_contacto"] = fila["acth_contacto"].ToString();
			}
			grid_lista.Cols["acth_tipo"].TextAlignFixed = TextAlignEnum.CenterCenter;
			grid_lista.Cols["acth_tipo"].TextAlign = TextAlignEnum.CenterCenter;
			m_refreshing = false;
		}
	}

	/// <summary>
	/// Brackets *, %, [ and ] so the DataTable LIKE treats them as literal characters, and doubles
	/// quotes. For example, "O'B%" becomes "O''B[%]".
	/// </summary>
	private static string EscapeLikeValue(string value)
	{
		StringBuilder sb = new StringBuilder();
		foreach (char c in value)
		{
			if (c == '*' || c == '%' || c == '[' || c == ']')
			{
				sb.Append('[').Append(c).Append(']');
			}
			else if (c == '\'')
			{
				sb.Append("''");
			}
			else
			{
				sb.Append(c);
			}
		}
		return sb.ToString();
	}

	private void cmd_cerrar_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void grid_abonos_Click(object sender, EventArgs e)
	{
	}

	private void grid_abonos_SetupEditor(object sender, RowColEventArgs e)
	{
	}

	private void grid_abonos_StartEdit(object sender, RowColEventArgs e)
	{
		// Only column 0, the mark, can be edited.
		if (e.Col > 0)
		{
			e.Cancel = true;
		}
	}

	private void grid_abonos_AfterEdit(object sender, RowColEventArgs e)
	{
		m_edited = true;
	}

	private void grid_abonos_BeforeSelChange(object sender, RangeEventArgs e)
	{
		// A move into any other data column is cancelled and sent back to the mark column.
		if (e.NewRange.r1 > 0 && e.NewRange.c1 > 0)
		{
			e.Cancel = true;
			grid_lista.Col = 0;
		}
	}

	private void cmd_marcartodos_Click(object sender, EventArgs e)
	{
		int i = 1;
		// Covers data rows 1 to Count-1 and skips the header.
		int rows_to = grid_lista.Rows.Count - 1;
		while (i <= rows_to)
		{
			grid_lista[i, "seleccionado"] = 1;
			checked
			{
				i++;
			}
		}
		m_edited = true;
	}

	private void cmd_desmarcartodos_Click(object sender, EventArgs e)
	{
		int i = 1;
		int rows_to = grid_lista.Rows.Count - 1;
		while (i <= rows_to)
		{
			grid_lista[i, "seleccionado"] = 0;
			checked
			{
				i++;
			}
		}
		m_edited = true;
	}

	private void FormarTabla()
	{
		// These column names and types match those read by CargarActas and GridLista_Refresh.
		dtactas.Columns.Add("acth_tipo");
		dtactas.Columns.Add("acth_sucursal", Type.GetType("System.Int16"));
		dtactas.Columns.Add("acth_numero", Type.GetType("System.Int64"));
		dtactas.Columns.Add("acth_fecha", Type.GetType("System.DateTime"));
		dtactas.Columns.Add("acth_totalfact", Type.GetType("System.Decimal"));
		dtactas.Columns.Add("acth_clientnombre");
		dtactas.Columns.Add("acth_contacto");
		dtactas.Columns.Add("seleccionado", Type.GetType("System.Int16"));
	}

	private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
	{
		// Skips moves within the same row and moves onto the header.
		if (e.OldRange.r1 == e.NewRange.r1 || e.NewRange.r1 <= 0)
		{
			return;
		}
		if (!Mycls.isstrnullempty(grid_lista[e.NewRange.r1, "acth_contacto"]))
		{
			txt_informacion.Text = grid_lista[e.NewRange.r1, "acth_contacto"].ToString();
		}
		else
		{
			txt_informacion.Text = "";
		}
	}

	private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Printable keys append in upper case, Backspace removes the last character, Enter is
		// swallowed, and Space is left unhandled so the grid still receives it.
		switch (e.KeyChar)
		{
		default:
			e.Handled = true;
			if (m_resetsearch)
			{
				txt_buscar.Text = "";
				txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
				txt_buscar.DisabledForeColor = Color.Black;
				m_resetsearch = false;
			}
			txt_buscar.Text += e.KeyChar.ToString().ToUpper();
			// Restarts the debounce window checked by the timer.
			m_lastseach_time = DateTime.Now;
			break;
		case '\r':
			e.Handled = true;
			break;
		case ' ':
			break;
		case '\b':
			e.Handled = true;
			if (m_resetsearch)
			{
				txt_buscar.Text = "";
				txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
				txt_buscar.DisabledForeColor = Color.Black;
				m_resetsearch = false;
			}
			else if (txt_buscar.Text.Length > 1)
			{
				txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
			}
			else if (txt_buscar.Text.Length == 1)
			{
				txt_buscar.Text = "";
			}
			m_lastseach_time = DateTime.Now;
			break;
		case '\u001b':
			// The timer is stopped before closing so no refresh runs while the form shuts down.
			m_timer_search.Enabled = false;
			e.Handled = true;
			cmd_cerrar.PerformClick();
			break;
		}
	}
}
}
