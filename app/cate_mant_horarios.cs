/*
 * Maintains a list of catering schedules (ID, description and HH:mm time) on a form that switches
 * between a browse view (search text, grid, command buttons) and an edit panel. Rows are read from
 * the "srv_food" service with clscom.Api_Get and saved or deleted with clscom.Api_Post. After a
 * save or delete succeeds, the grid is patched in place rather than reloaded. The m_estado mode
 * field decides what Escape and F10 do, and the new, modify and delete handlers beep unless the
 * form is in browse mode. Keys typed on the grid build a search string that Enter sends to the
 * server.
 */
using System;
using System.Windows.Forms;

namespace sam3_api
{

public partial class cate_mant_horarios : System.Windows.Forms.Form
{
	// ANCHOR: Clases locales
	private sam3_apiclass clscom = new sam3_apiclass();
	/// <summary>
	/// Browse mode at start; new sets create mode, modify sets modify mode, and a successful save
	/// or a cancel returns to browse mode.
	/// </summary>
	private e_estado m_estado = (e_estado)e_estado.e_estado_consulta;

	/// <summary>
	/// True once grid keystrokes have changed the search text since the last load, so Enter knows a
	/// reload is needed.
	/// </summary>
	private bool pendiente;
	public cate_mant_horarios()
	{
		InitializeComponent();
	}

	/// <summary>
	/// InitializeComponent starts the spinner, so it is stopped here and moved to the top. The form
	/// is cut to 417 pixels high from its 711-pixel designer client height, and its saved position
	/// is restored.
	/// </summary>
	private void inv_mant_marcas_Load(object sender, EventArgs e)
	{
		loadcircle.Stop();
		loadcircle.Top = 0;
		this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
		this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
		this.Height = 417;
		GridLista_Init();
		m_estado = (e_estado)e_estado.e_estado_consulta;
	}

	/// <summary>
	/// The first load waits for Shown so the form is already on screen while the request runs.
	/// </summary>
	private void inv_mant_marcas_Shown(object sender, EventArgs e)
	{
		GridLista_Cargar();
	}

	/// <summary>
	/// A minimized form reports off-screen coordinates, so its position is only saved when it is
	/// not minimized.
	/// </summary>
	private void inv_mant_marcas_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
	{
		if (WindowState != FormWindowState.Minimized) {
			sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
			sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
		}
	}

	/// <summary>
	/// KeyPreview is on, so these shortcuts fire before the focused control sees the key; only keys
	/// pressed without Ctrl, Shift or Alt count. F10 in browse mode reloads the grid with the
	/// current search text.
	/// </summary>
	private void inv_mant_marcas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.KeyCode == System.Windows.Forms.Keys.Escape & e.Control == false & e.Shift == false & e.Alt == false) {
			e.SuppressKeyPress = true;
			e.Handled = true;
			if (m_estado == (e_estado)e_estado.e_estado_consulta) {
				cmd_close.PerformClick();
			} else {
				cmd_cancelar.PerformClick();
			}
		} else if (e.KeyCode == System.Windows.Forms.Keys.F4 & e.Control == false & e.Alt == false & e.Shift == false) {
			e.SuppressKeyPress = true;
			e.Handled = true;
			cmd_nuevo.PerformClick();
		} else if (e.KeyCode == System.Windows.Forms.Keys.F6 & e.Control == false & e.Alt == false & e.Shift == false) {
			e.Handled = true;
			e.SuppressKeyPress = true;
			cmd_modificar.PerformClick();
		} else if (e.KeyCode == System.Windows.Forms.Keys.F10 & e.Control == false & e.Alt == false & e.Shift == false) {
			e.SuppressKeyPress = true;
			e.Handled = true;
			if (m_estado == (e_estado)e_estado.e_estado_consulta) {
				GridLista_Cargar();
			} else {
				cmd_grabar.PerformClick();
			}
		} else if (e.KeyCode == System.Windows.Forms.Keys.F3 & e.Control == false & e.Alt == false & e.Shift == false) {
			e.SuppressKeyPress = true;
			e.Handled = true;
			cmd_eliminar.PerformClick();
		}
	}

	private async void GridLista_Cargar()
	{
		this.loadcircle.Start();
		try {
			pendiente = false;
			// The search text is URL-escaped; id=0 asks for the list rather than one record. The
			// "food_horarios" array of the reply is bound to the grid as a DataTable, and an
			// invalid reply leaves the grid as it was.
			mod_apiresp x_api = await clscom.Api_Get("srv_food", "cate_mant_horario_get", "buscar=" + Uri.EscapeDataString(this.txt_buscar.Text) + "&id=0");
			if (x_api.valido) {
				Newtonsoft.Json.Linq.JObject objeto = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(x_api.content);
				GridLista.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(objeto["food_horarios"].ToString());
			}
			// Row 0 is the fixed header row, so a count above 1 means there is at least one data
			// row.
			if (this.GridLista.Rows.Count > 1) {
				this.GridLista.Col = 0;
			}
		} catch (Exception ex) {
			clscom.msgerror_ex(ex);
		}
		this.loadcircle.Stop();
	}
	/// <summary>
	/// Column names match the reply's field names and are what the other handlers use to read and
	/// write cells, such as GridLista[row, "hor_id"].
	/// </summary>
	private void GridLista_Init()
	{
		this.GridLista.Cols.Count = 3;

		this.GridLista.Cols[0].Name = "hor_id";
		this.GridLista.Cols[1].Name = "hor_descripcion";
		this.GridLista.Cols[2].Name = "hor_hora";

		this.GridLista.Cols["hor_id"].Caption = "ID";
		this.GridLista.Cols["hor_descripcion"].Caption = "Descripción";
		this.GridLista.Cols["hor_hora"].Caption = "Hora";

		this.GridLista.Cols["hor_id"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
		this.GridLista.Cols["hor_id"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;

		this.GridLista.Cols["hor_id"].Width = 40;
		this.GridLista.Cols["hor_descripcion"].Width = 320;
		this.GridLista.Cols["hor_hora"].Width = 60;

		if (this.GridLista.Rows.Count > 1) {
			this.GridLista.Col = 0;
		}
	}

	private void GridLista_Limpiar()
	{
		this.GridLista.DataSource = new System.Data.DataTable();
	}

	private void LimpiarCampos()
	{
		txt_id.Value = 0;
		txt_descripcion.Text = "";
		txt_hora.Value = null;
	}

	private void cmd_nuevo_Click(object sender, EventArgs e)
	{
		if (m_estado != (e_estado)e_estado.e_estado_consulta) {
			sam3_styles.Beep();
			return;
		}
		LimpiarCampos();
		txt_id.ReadOnly = false;
		txt_id.TabStop = true;
		this.panel_lista.Visible = false;
		this.panel_comandos.Visible = false;
		this.panel_datos.Visible = true;
		m_estado = (e_estado)e_estado.e_estado_crear;
		txt_id.Focus();
	}

	private async void cmd_modificar_Click(object sender, EventArgs e)
	{
		if (m_estado != (e_estado)e_estado.e_estado_consulta) {
			sam3_styles.Beep();
			return;
		}
		// Row 0 is the header, so this needs a real data row to be selected.
		if (GridLista.Row > 0) {
			this.loadcircle.Start();
			try {
				GridLista.Focus();
				LimpiarCampos();
				int id = Mycls.toint((GridLista[GridLista.Row, "hor_id"]));
				// Fetches the one record by ID with an empty search and fills the fields from the
				// first element of "food_horarios". If the reply is invalid, the panel still opens
				// with cleared fields.
				mod_apiresp x_api = await clscom.Api_Get("srv_food", "cate_mant_horario_get", "id=" + id.ToString() + "&buscar=");
				if (x_api.valido) {
					Newtonsoft.Json.Linq.JObject objeto = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(x_api.content);
					SamServer.mod_food_horarios x_data = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_food_horarios>(objeto["food_horarios"].First.ToString());
					txt_id.Value = x_data.hor_id;
					txt_descripcion.Text = x_data.hor_descripcion;
					txt_hora.Value = x_data.hor_hora;
				}
				txt_id.ReadOnly = true;
				txt_id.TabStop = false;
				this.panel_lista.Visible = false;
				this.panel_comandos.Visible = false;
				this.panel_datos.Visible = true;
				m_estado = (e_estado)e_estado.e_estado_modificar;
				txt_descripcion.Focus();
			} catch (Exception ex) {
				clscom.msgerror_ex(ex);
			}
		} else {
			sam3_styles.Beep();
		}
		this.loadcircle.Stop();
	}

	private async void cmd_eliminar_Click(object sender, EventArgs e)
	{
		if (m_estado != (e_estado)e_estado.e_estado_consulta) {
			sam3_styles.Beep();
			return;
		}
		// The spinner starts before the yes/no prompt; after a valid delete only the local row is
		// removed.
		if (GridLista.Row > 0) {
			this.loadcircle.Start();
			GridLista.Focus();
			if (clscom.msgyesno("Confirme la eliminación del registro: " + GridLista[GridLista.Row, "hor_descripcion"] + "?", "")) {
				int id = Mycls.toint((GridLista[GridLista.Row, "hor_id"]));
				mod_apiresp x_api = await clscom.Api_Post(null, "srv_food", "cate_mant_horario_delete", "id=" + id.ToString());
				if (x_api.valido) {
					GridLista.RemoveItem(GridLista.Row);
				}
			}
		} else {
			sam3_styles.Beep();
		}
		this.loadcircle.Stop();
	}

	private void cmd_close_Click(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Description is checked before ID, and an ID of 0 is rejected, so a new record needs an ID
	/// typed in by the user.
	/// </summary>
	private async void cmd_grabar_Click(object sender, EventArgs e)
	{
		if (this.txt_descripcion.Text.Trim() == "") {
			clscom.msgexcl("Ingrese una descripción válida.");
			txt_descripcion.Focus();
			return;
		}
		if (Mycls.toint(txt_id.Value) == 0) {
			clscom.msgexcl("ID no es válido.");
			txt_id.Focus();
			return;
		}

		this.loadcircle.Start();
		SamServer.mod_food_horarios x_data = new SamServer.mod_food_horarios();
		x_data.hor_id = Mycls.toint(txt_id.Value);
		x_data.hor_descripcion = this.txt_descripcion.Text;
		x_data.hor_hora = Mycls.totime_dat(txt_hora.Value);
		// esnuevo is "1" only in create mode, so the same call both inserts and updates.
		mod_apiresp x_api = await clscom.Api_Post(x_data, "srv_food", "cate_mant_horario_save", "esnuevo=" + ((m_estado == (e_estado)e_estado.e_estado_crear) ? "1" : "0"));
		if (x_api.valido) {
			// In modify mode the selected row is still the one being edited, because the list was
			// hidden while the panel was open.
			if (m_estado == (e_estado)e_estado.e_estado_modificar) {
				GridLista[GridLista.Row, "hor_descripcion"] = txt_descripcion.Text;
				GridLista[GridLista.Row, "hor_hora"] = Mycls.totime_dat(txt_hora.Value).ToString("HH:mm");
			} else {
				// A grid holding only the header row may still be bound to a DataTable, so it is
				// unbound and its columns rebuilt before AddItem. For example, ID 5, "DESAYUNO"
				// and 07:30 are added as "5", "DESAYUNO" and "07:30" joined by sam3_core.vbTab.
				if (GridLista.Rows.Count == 1) {
					GridLista.DataSource = null;
					GridLista_Init();
				}
				GridLista.AddItem(txt_id.Value.ToString() + sam3_core.vbTab + txt_descripcion.Text + sam3_core.vbTab + Mycls.totime_dat(txt_hora.Value).ToString("HH:mm"));
				GridLista.Row = GridLista.Rows.Count - 1;
			}
			m_estado = (e_estado)e_estado.e_estado_consulta;
			txt_id.Value = 0;
			txt_descripcion.Text = "";
			txt_hora.Value = null;
			txt_id.ReadOnly = true;
			txt_id.TabStop = false;
			this.panel_datos.Visible = false;
			this.panel_lista.Visible = true;
			this.panel_comandos.Visible = true;
			GridLista.Focus();
		} else {
			// On failure the edit panel stays open with the entered values kept.
			txt_descripcion.Focus();
		}
		this.loadcircle.Stop();
	}

	private void cmd_cancelar_Click(object sender, EventArgs e)
	{
		m_estado = (e_estado)e_estado.e_estado_consulta;
		txt_id.Value = 0;
		txt_descripcion.Text = "";
		txt_hora.Value = null;
		txt_id.ReadOnly = true;
		txt_id.TabStop = false;
		this.panel_datos.Visible = false;
		this.panel_lista.Visible = true;
		this.panel_comandos.Visible = true;
		GridLista.Focus();
	}

	/// <summary>
	/// The grid is not editable, so typed characters become search text. For example, after a load,
	/// typing "d" clears the grid and sets "D" with pendiente true; typing "e" makes it "DE"; Enter
	/// then loads with buscar=DE. Enter with nothing pending does nothing.
	/// </summary>
	private void GridLista_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		int key = e.KeyChar;
		if (key == (int)System.Windows.Forms.Keys.Back) {
			if (pendiente == false) {
				GridLista.DataSource = new System.Data.DataTable();
			}

			pendiente = true;
			if (this.txt_buscar.Text.Length > 1) {
				this.txt_buscar.Text = this.txt_buscar.Text.Substring(0, this.txt_buscar.Text.Length - 1);
			} else if (this.txt_buscar.Text.Length == 1) {
				this.txt_buscar.Text = "";
			}
		} else if (key == (int)System.Windows.Forms.Keys.Enter && pendiente) {
			GridLista_Cargar();
			pendiente = false;
		} else if (key == (int)System.Windows.Forms.Keys.Enter && !pendiente) {
		} else if (key == (int)System.Windows.Forms.Keys.Escape) {
			cmd_cancelar.PerformClick();
		} else {
			if (!pendiente) {
				GridLista_Limpiar();
			}

			this.txt_buscar.Text = this.txt_buscar.Text + ((char) e.KeyChar).ToString().ToUpper();
			pendiente = true;
		}
		// Marking every key as handled stops the grid from acting on the typed character itself.
		e.Handled = true;
	}

	/// <summary>
	/// Wired to the ID, description and time fields; the key handling itself is done by
	/// sam3_core.KeysProcessEvent.
	/// </summary>
	private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		sam3_core.KeysProcessEvent(sender, e, true);
	}

	private void EventoSimpleSoloEnter_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		sam3_core.KeysProcessEventSoloEnter(e);
	}

}
}
