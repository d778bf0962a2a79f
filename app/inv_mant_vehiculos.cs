/*
 * Shows a searchable list of records that comes from the server, and edits one record at a time in
 * the panel under it. At load time the grid columns and the entry boxes are built from m_campos,
 * so the field list decides the whole layout. Editar is the single switch between list mode and
 * edit mode: it sets m_estado, fills or clears the boxes, and enables either the list side or the
 * Grabar/Cancelar pair. GridLista_Cargar fetches the rows on Shown, on Enter in the search box,
 * and after every successful save or delete. Saving posts a JSON object keyed by the m_campos
 * field names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
	/// <summary>
	/// Vehicles maintenance (plate, type, brand) that inv_lista_vehiculos picks from: list with
	/// search, new/modify in the panel below the list, delete. Tasks "{m_tareas}_lista",
	/// "_save" (esnuevo) and "_delete" (id = the first field). The labels maintenance is this
	/// screen with other fields.
	/// </summary>
	public class inv_mant_vehiculos : Form
	{
		protected sam3_apiclass clscom = new sam3_apiclass();
		/// <summary>
		/// Prefix of the _lista, _save and _delete task names built in GridLista_Cargar,
		/// cmd_eliminar_Click and cmd_grabar_Click.
		/// </summary>
		protected string m_tareas = "inv_mant_vehiculos";
		/// <summary>
		/// Name of the property in the _lista response whose value is deserialized into the grid's
		/// DataTable.
		/// </summary>
		protected string m_tabla = "inv_vehiculos";
		// field, caption, width; the first one is the key
		protected string[][] m_campos = { new[] { "tran_placa", "Placa", "90" }, new[] { "tran_tipo", "Tipo", "160" }, new[] { "tran_marca", "Marca", "160" } };
		/// <summary>
		/// e_estado_none means list mode. Only Editar assigns this field, and cmd_grabar_Click
		/// reads it to choose esnuevo=1 for create or 0 for modify.
		/// </summary>
		private e_estado m_estado = e_estado.e_estado_none;
		/// <summary>
		/// Holds one box per m_campos entry, in the same order, so m_textos[i] always pairs with
		/// m_campos[i].
		/// </summary>
		private readonly List<TextBox> m_textos = new List<TextBox>();
		internal tormerix.sam_spinner loadcircle;
		internal C1.Win.C1Input.C1TextBox txt_buscar;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
		internal Panel panel_datos;
		internal FlowLayoutPanel panel_comandos;
		internal tormerix.sam_button cmd_nuevo, cmd_modificar, cmd_eliminar, cmd_close, cmd_grabar, cmd_cancelar;

		public inv_mant_vehiculos()
		{
			InitializeComponent();
		}

		private void inv_mant_vehiculos_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
			// Columns and entry boxes follow m_campos, which a derived screen sets in its constructor.
			string info = m_campos.Length.ToString() + ",0,1,1,0,95,Columns:";
			// ColumnInfo starts with the column count and fixed settings, then one tab-separated
			// spec per field with name, caption, string type and width. With the default three
			// fields it begins "3,0,1,1,0,95,Columns:" and has specs numbered 0 to 2.
			for (int i = 0; i < m_campos.Length; i++)
			{
				info += (i > 0 ? "\t" : "") + i.ToString() + "{Name:\"" + m_campos[i][0] + "\";Caption:\"" + m_campos[i][1] + "\";DataType:System.String;Width:" + m_campos[i][2] + ";}";
				// Rows are 26 pixels apart, so the box for field i sits at y = 8 + 26·i; the third
				// field lands at y = 60.
				panel_datos.Controls.Add(new Label { Text = m_campos[i][1] + ":", AutoSize = true, Location = new Point(8, 11 + i * 26) });
				// Box width is the column width plus 60, with a minimum of 80. For example "90"
				// gives 150 and "160" gives 220. int.Parse throws if a width entry is not a whole
				// number.
				TextBox t = new TextBox { Name = "txt_" + m_campos[i][0], CharacterCasing = CharacterCasing.Upper, Location = new Point(110, 8 + i * 26), Size = new Size(Math.Max(80, int.Parse(m_campos[i][2]) + 60), 21) };
				t.KeyDown += (s, k) => sam3_core.KeysProcessEvent(s, k);
				panel_datos.Controls.Add(t);
				m_textos.Add(t);
			}
			// Columns are named after the fields, and Editar and cmd_eliminar_Click read cells by
			// these same names.
			grid_lista.ColumnInfo = info;
		}

		private void inv_mant_vehiculos_Shown(object sender, EventArgs e)
		{
			// Loading waits for Shown, so the window appears before the first request is made.
			GridLista_Cargar();
		}

		private void inv_mant_vehiculos_FormClosed(object sender, FormClosedEventArgs e)
		{
			// A minimized window reports off-screen coordinates, so the position is saved only
			// when the window is not minimized.
			if (WindowState != FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(Name, "left", Left);
				sam3_core.SaveSettingUsrInt(Name, "top", Top);
			}
		}

		private void inv_mant_vehiculos_KeyDown(object sender, KeyEventArgs e)
		{
			// Any modifier lets the key pass through untouched.
			if (e.Control || e.Alt || e.Shift) return;
			tormerix.sam_button b = null;
			// Each key maps to a button only in the state where that button is enabled. Esc
			// cancels an edit or, in list mode, closes the form.
			bool lista = m_estado == e_estado.e_estado_none;
			switch (e.KeyCode)
			{
				case Keys.Escape: b = lista ? cmd_close : cmd_cancelar; break;
				case Keys.F3: b = lista ? cmd_eliminar : null; break;
				case Keys.F4: b = lista ? cmd_nuevo : null; break;
				case Keys.F6: b = lista ? cmd_modificar : null; break;
				case Keys.F10: b = lista ? null : cmd_grabar; break;
			}
			// Unmapped keys are left for the focused control, such as Enter in txt_buscar.
			if (b == null) return;
			e.Handled = true;
			e.SuppressKeyPress = true;
			b.PerformClick();
		}

		private async void GridLista_Cargar()
		{
			loadcircle.Start();
			try
			{
				mod_apiresp resp = await clscom.Api_Get("srv_inv", m_tareas + "_lista", "buscar=" + Mycls.apiparamsendclean(txt_buscar.Text), true);
				// On an invalid response the grid keeps its previous rows.
				if (resp.valido)
				{
					JObject datos = JsonConvert.DeserializeObject<JObject>(resp.content);
					// The rows are expected as an array under m_tabla. If that property is
					// missing, the indexer gives null, ToString throws, and the catch shows the
					// error.
					grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(datos[m_tabla].ToString());
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			// The spinner is stopped on both the success and the error path, because the catch
			// does not rethrow.
			loadcircle.Stop();
		}

		/// <summary>
		/// In modify mode each box is loaded from the selected grid row, read by field name. In any
		/// other mode the boxes are cleared.
		/// </summary>
		private void Editar(e_estado estado)
		{
			m_estado = estado;
			for (int i = 0; i < m_campos.Length; i++)
			{
				m_textos[i].Text = estado == e_estado.e_estado_modificar ? Convert.ToString(grid_lista[grid_lista.Row, m_campos[i][0]]) : "";
			}
			// The key of a stored record is not changed.
			m_textos[0].ReadOnly = estado != e_estado.e_estado_crear;
			bool datos = estado != e_estado.e_estado_none;
			panel_datos.Enabled = datos;
			grid_lista.Enabled = !datos;
			txt_buscar.Enabled = !datos;
			// Exactly one group is enabled. When datos is true, only Grabar and Cancelar are
			// enabled; when it is false, every other button is.
			foreach (Control c in panel_comandos.Controls) c.Enabled = (c == cmd_grabar || c == cmd_cancelar) == datos;
			// Focus goes to the key box when creating and to the second box when modifying, since
			// the key is read-only then. With a single field, Math.Min keeps the index at 0.
			if (datos) m_textos[estado == e_estado.e_estado_crear ? 0 : Math.Min(1, m_textos.Count - 1)].Focus(); else grid_lista.Focus();
		}

		private void cmd_nuevo_Click(object sender, EventArgs e)
		{
			Editar(e_estado.e_estado_crear);
		}

		private void cmd_modificar_Click(object sender, EventArgs e)
		{
			// Row 0 is the header row, because Rows.Count starts at 1. A row below 1 therefore
			// means nothing is selected. Double-clicking the grid also runs this handler.
			if (grid_lista.Row < 1) { sam3_styles.Beep(); return; }
			Editar(e_estado.e_estado_modificar);
		}

		private async void cmd_eliminar_Click(object sender, EventArgs e)
		{
			if (grid_lista.Row < 1) { sam3_styles.Beep(); return; }
			// The key is read from the selected row before the prompt. The list reloads only when
			// the server reports success.
			string id = Convert.ToString(grid_lista[grid_lista.Row, m_campos[0][0]]);
			if (clscom.msgyesno("Confirme la eliminación del registro: " + id + "?"))
			{
				mod_apiresp resp = await clscom.Api_Post(null, "srv_inv", m_tareas + "_delete", "id=" + id, true);
				if (resp.valido) GridLista_Cargar();
			}
		}

		private async void cmd_grabar_Click(object sender, EventArgs e)
		{
			// Only the key is required; the other fields may be left blank.
			if (m_textos[0].Text.Trim() == "")
			{
				clscom.msgexcl("Ingrese " + m_campos[0][1].ToLower() + ".");
				m_textos[0].Focus();
				return;
			}
			JObject registro = new JObject();
			// Values are trimmed before sending. The boxes already upper-case typed text through
			// CharacterCasing.
			for (int i = 0; i < m_campos.Length; i++) registro[m_campos[i][0]] = m_textos[i].Text.Trim();
			// Grabar stays disabled during the request, so F10 or a second click cannot post the
			// record twice.
			cmd_grabar.Enabled = false;
			mod_apiresp resp = await clscom.Api_Post(registro, "srv_inv", m_tareas + "_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true);
			cmd_grabar.Enabled = true;
			if (resp.valido)
			{
				// Editar returns to list mode before the reload. If the response is not valid, the
				// form stays in edit mode with the typed values.
				Editar(e_estado.e_estado_none);
				GridLista_Cargar();
			}
		}

		/// <summary>
		/// The FlowLayoutPanel places buttons in call order, so the order of the Boton calls is the
		/// on-screen order. TabStop is false, so buttons are reached through clicks or the form's
		/// KeyDown.
		/// </summary>
		private void Boton(ref tormerix.sam_button b, string name, string text, string shortcut, tormerix.SamIcon icon, EventHandler click)
		{
			b = new tormerix.sam_button { Name = name, Text = text, ShortCut = shortcut, ImageIcon = icon, Size = new Size(94, 34), TabStop = false };
			b.Click += click;
			panel_comandos.Controls.Add(b);
		}

		/// <summary>
		/// Builds the fixed controls in list mode: panel_datos, Grabar and Cancelar start disabled.
		/// KeyPreview lets the form's KeyDown see function keys before the focused control does.
		/// The entry boxes are added later, in Load.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();
			loadcircle = new tormerix.sam_spinner { Location = new Point(560, 2), Size = new Size(30, 28) };
			Controls.Add(new Label { Text = "Buscar:", AutoSize = true, Location = new Point(6, 10) });
			txt_buscar = new C1.Win.C1Input.C1TextBox { Name = "txt_buscar", CharacterCasing = CharacterCasing.Upper, Location = new Point(56, 7), Size = new Size(300, 21) };
			txt_buscar.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; GridLista_Cargar(); } };
			grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			((System.ComponentModel.ISupportInitialize)grid_lista).BeginInit();
			grid_lista.AllowEditing = false;
			grid_lista.AutoGenerateColumns = false;
			grid_lista.Location = new Point(6, 34);
			grid_lista.Name = "grid_lista";
			grid_lista.Rows.Count = 1;
			grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			grid_lista.Size = new Size(584, 250);
			grid_lista.DoubleClick += new EventHandler(cmd_modificar_Click);
			((System.ComponentModel.ISupportInitialize)grid_lista).EndInit();
			panel_datos = new Panel { Name = "panel_datos", BorderStyle = BorderStyle.FixedSingle, Enabled = false, Location = new Point(6, 290), Size = new Size(584, 140) };
			panel_comandos = new FlowLayoutPanel { Dock = DockStyle.Bottom, Size = new Size(596, 44) };
			Boton(ref cmd_nuevo, "cmd_nuevo", "Nuevo", "F4", tormerix.SamIcon.add, cmd_nuevo_Click);
			Boton(ref cmd_modificar, "cmd_modificar", "Modificar", "F6", tormerix.SamIcon.pencil, cmd_modificar_Click);
			Boton(ref cmd_eliminar, "cmd_eliminar", "Eliminar", "F3", tormerix.SamIcon.block, cmd_eliminar_Click);
			Boton(ref cmd_grabar, "cmd_grabar", "Grabar", "F10", tormerix.SamIcon.save, cmd_grabar_Click);
			Boton(ref cmd_cancelar, "cmd_cancelar", "Cancelar", "Esc", tormerix.SamIcon.cancel, (s, e) => Editar(e_estado.e_estado_none));
			Boton(ref cmd_close, "cmd_close", "Cerrar", "Esc", tormerix.SamIcon.salir, (s, e) => Close());
			cmd_grabar.Enabled = false;
			cmd_cancelar.Enabled = false;
			Controls.AddRange(new Control[] { loadcircle, txt_buscar, grid_lista, panel_datos, panel_comandos });
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(596, 482);
			FormBorderStyle = FormBorderStyle.Fixed3D;
			KeyPreview = true;
			MaximizeBox = false;
			Name = "inv_mant_vehiculos";
			Text = "Mantenimiento de vehículos";
			Load += new EventHandler(inv_mant_vehiculos_Load);
			Shown += new EventHandler(inv_mant_vehiculos_Shown);
			FormClosed += new FormClosedEventHandler(inv_mant_vehiculos_FormClosed);
			KeyDown += new KeyEventHandler(inv_mant_vehiculos_KeyDown);
			ResumeLayout(false);
		}
	}
}
