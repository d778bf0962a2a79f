/*
 * Loads the article list from the local API into the grid and keeps it filtered by a search text
 * that the user types while the grid has focus; the text box itself stays disabled and only
 * displays it. Each successful load also stores the permission string that gates every command
 * button. Function keys on the form map onto those buttons. The window position is saved and
 * restored per user.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;

namespace sam3_api
{
	/// <summary>
	/// Articles maintenance list: lists the stored articles and hands new, modify, duplicate and
	/// query on to inv_mant_articulos_data / inv_mant_articulos_ver, the state change to
	/// inv_mant_articulos_act and the spreadsheet import to inv_mant_articulos_import.
	/// </summary>
	public partial class inv_mant_articulos : Form
	{
		private sam3_apiclass clscom = new sam3_apiclass();
		/// <summary>
		/// Replaced on every successful load from the config block of the response.
		/// </summary>
		private string m_permiso = "";
		/// <summary>
		/// True when the search text has changed since the last load, so Enter reloads instead of
		/// opening the current article.
		/// </summary>
		private bool pendiente;

		public inv_mant_articulos()
		{
			InitializeComponent();
		}

		private void inv_mant_articulos_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			// The saved position defaults to the current one when none is stored.
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
			grid_lista.Rows.DefaultSize = 21;
			grid_lista.SelectionMode = SelectionModeEnum.Row;
		}

		private void inv_mant_articulos_Shown(object sender, EventArgs e)
		{
			// The first load starts with no row to restore.
			GridLista_Cargar(false);
		}

		private void inv_mant_articulos_FormClosed(object sender, FormClosedEventArgs e)
		{
			// A minimized form reports off-screen coordinates, so its position is not saved.
			if (WindowState != FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(Name, "left", Left);
				sam3_core.SaveSettingUsrInt(Name, "top", Top);
			}
		}

		private void inv_mant_articulos_KeyDown(object sender, KeyEventArgs e)
		{
			// Any key combined with Ctrl, Alt or Shift is left to the focused control.
			if (e.Control || e.Alt || e.Shift) return;
			sam_button boton = null;
			switch (e.KeyCode)
			{
				case Keys.Escape: boton = cmd_close; break;
				case Keys.F4: boton = cmd_nuevo; break;
				case Keys.F5: boton = cmd_consultar; break;
				case Keys.F6: boton = cmd_modificar; break;
				case Keys.F7: boton = cmd_duplicar; break;
				case Keys.F8: boton = cmd_estado; break;
				case Keys.F9: boton = cmd_importar; break;
				// F11 reloads in place; boton stays null, so no click follows, but the key is
				// still consumed.
				case Keys.F11: GridLista_Cargar(true); break;
				default: return;
			}
			e.SuppressKeyPress = true;
			e.Handled = true;
			boton?.PerformClick();
		}

		/// <summary>
		/// Reloads the list with the current search text. inv_mant_articulos_data calls it after a
		/// save, so the saved article shows at once.
		/// </summary>
		public async void GridLista_Cargar(bool recordarrow = true)
		{
			loadcircle.Start();
			// Row and scroll position are captured before the DataSource is replaced.
			int lastrow = grid_lista.Row;
			int lasttoprow = grid_lista.TopRow;
			try
			{
				// Cleared before the await, so keys typed during the request mark the list as
				// pending again.
				pendiente = false;
				mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_mant_articulos_lista", "buscar=" + Mycls.apiparamsendclean(txt_buscar.Text), true, e_servidor.local);
				if (resp.valido)
				{
					JObject datos = JsonConvert.DeserializeObject<JObject>(resp.content);
					grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(datos["inv_articulos"].ToString());
					// The response carries an inv_articulos table and a config array whose first
					// entry holds registros and PERMISO.
					label_registros.Text = datos["config"].First["registros"].ToString() + " registros";
					m_permiso = datos["config"].First["PERMISO"].ToString();
					if (recordarrow)
					{
						// Row 0 is the header, so only data rows still present are restored; e.g.
						// a last row of 40 after a reload to 30 rows is dropped.
						if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count) { grid_lista.TopRow = lasttoprow; }
						if (lastrow > 1 && lastrow < grid_lista.Rows.Count) { grid_lista.Row = lastrow; }
					}
				}
				if (grid_lista.Rows.Count > 1)
				{
					grid_lista.Col = 0;
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
			// Runs after the catch, so the spinner stops on failure too; an invalid response
			// leaves the previous list unchanged.
			loadcircle.Stop();
		}

		/// <summary>
		/// Backspace trims the search text, printable characters (code above 31) are appended in
		/// upper case, and all keys are marked handled so the grid does no typing of its own.
		/// </summary>
		private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
		{
			int tecla = e.KeyChar;
			if (tecla == (int)Keys.Back)
			{
				if (txt_buscar.Text.Length > 0)
				{
					txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
				}
				pendiente = true;
			}
			else if (tecla == (int)Keys.Enter)
			{
				if (pendiente)
				{
					GridLista_Cargar(false);
				}
				else
				{
					cmd_modificar.PerformClick();
				}
			}
			else if (tecla > 31)
			{
				txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
				pendiente = true;
			}
			e.Handled = true;
		}

		/// <summary>
		/// Returns the art_codigo of the selected row, or beeps and returns null when only the
		/// header is selected.
		/// </summary>
		private string CodigoActual()
		{
			grid_lista.Focus();
			if (grid_lista.Row > 0)
			{
				return grid_lista[grid_lista.Row, "art_codigo"].ToString();
			}
			sam3_styles.Beep();
			return null;
		}

		private bool Autorizado(e_permiso permiso)
		{
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, permiso, false))
			{
				clscom.msgexcl("Usuario No autorizado.", "");
				return false;
			}
			return true;
		}

		private void cmd_nuevo_Click(object sender, EventArgs e)
		{
			if (!Autorizado(e_permiso.e_perm_crear)) return;
			inv_mant_articulos_data f = new inv_mant_articulos_data();
			f.Transacc_Crear();
			f.ShowDialog(this);
			f.Dispose();
		}

		private void cmd_modificar_Click(object sender, EventArgs e)
		{
			if (!Autorizado(e_permiso.e_perm_mod)) return;
			string cod = CodigoActual();
			if (cod == null) return;
			inv_mant_articulos_data f = new inv_mant_articulos_data();
			f.Transacc_Modificar(cod, false);
			f.ShowDialog(this);
			f.Dispose();
		}

		private void cmd_duplicar_Click(object sender, EventArgs e)
		{
			if (!Autorizado(e_permiso.e_perm_crear)) return;
			string cod = CodigoActual();
			if (cod == null) return;
			inv_mant_articulos_data f = new inv_mant_articulos_data();
			// Duplicating opens the same data form with the flag set and needs create permission
			// rather than modify.
			f.Transacc_Modificar(cod, true);
			f.ShowDialog(this);
			f.Dispose();
		}

		private void cmd_consultar_Click(object sender, EventArgs e)
		{
			if (!Autorizado(e_permiso.e_perm_cons)) return;
			string cod = CodigoActual();
			if (cod == null) return;
			inv_mant_articulos_ver f = new inv_mant_articulos_ver();
			f.Transacc_Consultar(cod);
			f.ShowDialog(this);
			f.Dispose();
		}

		private void cmd_estado_Click(object sender, EventArgs e)
		{
			if (!Autorizado(e_permiso.e_perm_mod)) return;
			string cod = CodigoActual();
			if (cod == null) return;
			inv_mant_articulos_act f = new inv_mant_articulos_act();
			f.Transacc_CargarEstado(cod);
			// The list reloads only when the state dialog returns OK.
			if (f.ShowDialog(this) == DialogResult.OK)
			{
				GridLista_Cargar(true);
			}
			f.Dispose();
		}

		private void cmd_importar_Click(object sender, EventArgs e)
		{
			if (!Autorizado(e_permiso.e_perm_crear)) return;
			inv_mant_articulos_import f = new inv_mant_articulos_import();
			f.ShowDialog(this);
			f.Dispose();
			// The list always reloads after an import, whatever the dialog's result.
			GridLista_Cargar(true);
		}

		private void cmd_close_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
