/*
 * Lists import orders from the server in a filterable grid and runs per-row actions on the
 * selected order: create, edit, view, void, print, audit, close, cost and reopen. Load sets up the
 * grid styling and restores the saved window position. Shown awaits an init call that supplies the
 * permission string and the server date, fills the status combo and then loads the list.
 * Lista_Cargar builds a query from the two dates, supplier, status and search text and binds the
 * returned table. AfterScroll and Grid_Lista_AfterRowColChange color rows by their voided,
 * delivered and paid flags. Each action reads the order type and number from the selected row and,
 * except audit, checks m_permiso first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using SamServer;
namespace sam3_api
{
	/// <summary>
	/// The form keeps three pieces of state that every handler shares: the permission string, the
	/// last checked supplier number and one API helper. The designer sets KeyPreview to true, so
	/// the form's KeyDown sees function keys before the focused control does.
	/// </summary>
	public class comp_trans_imports : Form
	{
		/// <summary>
		/// The constructor only builds the controls. No server call happens until the form is
		/// shown.
		/// </summary>
		public comp_trans_imports()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Runs before Shown, so the layout and grid styles are in place before the first list
		/// load. The window position is read per user under the form's Name, the same key
		/// FormClosed writes, so both handlers depend on that Name staying unchanged.
		/// </summary>
		private void comp_trans_compras_Load(object sender, EventArgs e)
		{
			this.loadcircle.Stop();
			this.txt_proveedor.BackColor = sam3_styles.ColorBackCompras1;
			// The button is visible only when usuario_administrador is exactly 1. The F10 shortcut
			// relies on this visibility.
			this.cmd_auditoria.Visible = (sam3_core.m_usersession.usuario_administrador == 1);
			base.Left = sam3_core.GetSettingUsrInt(base.Name, "left", base.Left);
			base.Top = sam3_core.GetSettingUsrInt(base.Name, "top", base.Top);
			// These override the designer values (row size 19, RowRange selection, HighLight
			// Never). Later row-style logic assumes single-row selection.
			this.grid_lista.Rows.MaxSize = 21;
			this.grid_lista.Rows.DefaultSize = 21;
			this.grid_lista.SelectionMode = SelectionModeEnum.Row;
			this.grid_lista.HighLight = HighLightEnum.WithFocus;
			this.grid_lista.FocusRect = FocusRectEnum.Heavy;
			// Focus and highlight start transparent. Grid_Lista_AfterRowColChange later copies the
			// current row's status colors into them, so the selected row keeps its color.
			this.grid_lista.Styles.Highlight.BackColor = Color.Transparent;
			this.grid_lista.Styles.Focus.BackColor = Color.Transparent;
			// The focused cell gets a 1-pixel gray double border and the highlighted row a 2-pixel
			// horizontal one. The selection therefore stays visible even when its background has
			// been set to the same color as the row.
			this.grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
			this.grid_lista.Styles.Focus.Border.Width = 1;
			this.grid_lista.Styles.Focus.Border.Color = Color.Gray;
			this.grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
			this.grid_lista.Styles.Highlight.Border.Width = 2;
			this.grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
			this.grid_lista.Styles.Highlight.Border.Color = Color.Gray;
		}

		/// <summary>
		/// Runs on Shown rather than Load so the form is painted before the awaited init call.
		/// Until that call returns, m_permiso is still "", and every permission check in this form
		/// reads it.
		/// </summary>
		private async void comp_trans_compras_Shown(object sender, EventArgs e)
		{
			// The spinner and the "..." text show while init is pending. Both are reset after the
			// call whether or not the reply was valid.
			this.loadcircle.Start();
			this.label_registros.Text = "...";
			mod_apiresp x = await this.clscom.Api_Get("srv_comp", "comp_trans_imports_init", "", true, e_servidor.local);
			if (x.valido)
			{
				// The reply body is a JSON object whose "config" member is a collection. Both the
				// permission and the current date are read from its first element.
				JObject xobjeto = JsonConvert.DeserializeObject<JObject>(x.content);
				// Every permission check in this form tests against this value. If the init call
				// fails, it stays "".
				this.m_permiso = xobjeto["config"].First["PERMISO_IMPORTACIONES"].ToString();
				// The end date comes from the server's current date, not the local clock. If init
				// fails, the control keeps its designer value.
				this.txt_fecha2.Value = Mycls.todate(xobjeto["config"].First["FECHAACTUAL"]);
			}
			this.loadcircle.Stop();
			this.label_registros.Text = "";
			// The start date is always 30 days before the end date, so an end date on the 31st
			// gives a start date on the 1st of the same month.
			this.txt_fecha1.Value = Mycls.todate(this.txt_fecha2.Value).AddDays(-30.0);
			// Loads the status options before Lista_Cargar, which reads the selected item's second
			// column.
			this.CargarEstados();
			// Passing false loads the list without restoring any previous position. Lista_Cargar
			// is async void, so the Focus call that follows runs before the rows arrive, and
			// Lista_Cargar focuses the grid again once it finishes.
			this.Lista_Cargar(false);
			this.grid_lista.Focus();
		}

		/// <summary>
		/// Saves the window position per user under the form's Name. Load reads it back the next
		/// time the form opens.
		/// </summary>
		private void comp_trans_compras_FormClosed(object sender, FormClosedEventArgs e)
		{
			// A minimized window reports off-screen coordinates. Saving them would reopen the form
			// out of view.
			if (base.WindowState != FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(base.Name, "left", base.Left);
				sam3_core.SaveSettingUsrInt(base.Name, "top", base.Top);
			}
		}

		/// <summary>
		/// Every shortcut here requires that no Ctrl, Alt or Shift key is held. A matched key sets
		/// Handled and SuppressKeyPress, so the control that has focus does not also act on it.
		/// </summary>
		private void comp_trans_compras_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// When the grid has focus, Escape moves focus to the filters instead of closing. A
				// second Escape then closes the form.
				if (this.grid_lista.Focused)
				{
					this.txt_fecha1.Focus();
					return;
				}
				// While a date calendar is dropped down, Escape only closes that calendar and
				// leaves the form open.
				if (!this.txt_fecha1.DroppedDown && !this.txt_fecha2.DroppedDown)
				{
					// Clicking cmd_salir runs cmd_close_Click, which closes the form. Closing then
					// fires FormClosed, which saves the position.
					this.cmd_salir.PerformClick();
					return;
				}
			}
			else
			{
				if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					this.cmd_nuevo.PerformClick();
					return;
				}
				// The Enabled check stops F6 from starting an edit while close, cost or reopen is
				// running, since those disable cmd_modificar.
				if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift && this.cmd_modificar.Enabled)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					this.cmd_modificar.PerformClick();
					return;
				}
				// F3 goes to the void action, which does its own permission and state checks.
				if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					this.cmd_anular.PerformClick();
					return;
				}
				// F7 opens the list of transactions for the selected import.
				if (e.KeyCode == Keys.F7 && !e.Control && !e.Shift && !e.Alt)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					this.cmd_transacciones.PerformClick();
					return;
				}
				// F8 and F9 call the methods directly because their buttons have no shortcut
				// handling of their own. Each method does its own permission check.
				if (e.KeyCode == Keys.F8 && !e.Control && !e.Shift && !e.Alt)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					this.CerrarImport();
					return;
				}
				if (e.KeyCode == Keys.F9 && !e.Control && !e.Alt && !e.Shift)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					this.CostearImport();
					return;
				}
				// Visible is true only for administrators (set in Load), so F10 needs no separate
				// role check here.
				if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt && this.cmd_auditoria.Visible)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					this.cmd_auditoria.PerformClick();
					return;
				}
				if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					// F11 reloads the list with the current filters. This is the last branch, so
					// it needs no return.
					this.cmd_actualizar.PerformClick();
				}
			}
		}

		private void CargarEstados()
		{
			this.combo_estado.ClearItems();
			this.combo_estado.AddItem("TODOS;");
			this.combo_estado.AddItem("PENDIENTES;PENDIENTES");
			this.combo_estado.AddItem("ENTREGADAS;ENTREGADAS");
			this.combo_estado.Splits[0].DisplayColumns[1].Visible = false;
			this.combo_estado.SelectedIndex = 0;
		}

		/// <summary>
		/// F5 opens the supplier picker. Any other key is passed to
		/// sam3_core.KeysProcessEventSoloEnter.
		/// </summary>
		private void txt_proveedor_KeyDown(object sender, KeyEventArgs e)
		{
			// F5 opens the supplier picker, unless the field is read-only.
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !this.txt_proveedor.ReadOnly)
			{
				// The picker is modal. Its chosen supplier is read only when it returns OK, and
				// the dialog is disposed on both outcomes.
				cxp_lista_proveedores xlista_prove = new cxp_lista_proveedores();
				if (xlista_prove.ShowDialog() == DialogResult.OK)
				{
					this.txt_proveedor.Value = xlista_prove.m_proveedor.prov_num;
					this.txt_proveedor_nombre.Text = xlista_prove.m_proveedor.prov_nombre;
					// Recording the picked number here means the Validating handler that follows
					// the TAB sees no change and skips a second server lookup.
					this.last_proveedor = xlista_prove.m_proveedor.prov_num;
					SendKeys.Send("{TAB}");
				}
				xlista_prove.Dispose();
				e.Handled = true;
				e.SuppressKeyPress = true;
				return;
			}
			sam3_core.KeysProcessEventSoloEnter(e);
		}

		/// <summary>
		/// Worked case: last_proveedor is 0 and the user types 15, so the lookup runs and
		/// last_proveedor becomes 15. Leaving the field again with 15 does nothing. Changing it to
		/// 0 clears the name, makes no call, and sets last_proveedor back to 0.
		/// </summary>
		private void txt_proveedor_Validating(object sender, CancelEventArgs e)
		{
			// The lookup runs only when the number changed since the last check. Zero or an empty
			// value clears the name without calling the server.
			if (this.last_proveedor != Mycls.tolng(this.txt_proveedor.Value))
			{
				if (Mycls.tolng(this.txt_proveedor.Value) > 0L)
				{
					this.EncontrarProveedor();
				}
				else
				{
					this.txt_proveedor_nombre.Text = "";
				}
				// last_proveedor is updated right away, before the async lookup returns. Leaving
				// the field again while the reply is pending therefore does not start a second
				// lookup.
				this.last_proveedor = Mycls.tolng(this.txt_proveedor.Value);
			}
		}

		/// <summary>
		/// This is async void, so Validating never waits for it and focus moves on before the name
		/// arrives. On an invalid reply the name is cleared but last_proveedor is kept.
		/// </summary>
		private async void EncontrarProveedor()
		{
			try
			{
				// The query sends the supplier number as id and an empty doc parameter.
				mod_apiresp xx = await this.clscom.Api_Get("srv_cxp", "cxp_search_proveedor", "id=" + this.txt_proveedor.Value.ToString() + "&doc=", false, e_servidor.local);
				if (xx.valido)
				{
					mod_cxp_proveedores xprovee = JsonConvert.DeserializeObject<mod_cxp_proveedores>(xx.content);
					this.txt_proveedor_nombre.Text = xprovee.prov_nombre;
					this.last_proveedor = Mycls.tolng(this.txt_proveedor.Value);
				}
				else
				{
					this.txt_proveedor_nombre.Text = "";
				}
			}
			catch (Exception ex)
			{
				// Network or deserialization errors are shown through msgerror_ex. Nothing awaits
				// this method, so an exception left unhandled here would not reach Validating.
				this.clscom.msgerror_ex(ex, "", "");
			}
		}

		/// <summary>
		/// When recordarrow is true, the scroll position and selected row are restored after
		/// reload. They are only restored if they still fall within the new row count.
		/// </summary>
		public async void Lista_Cargar(bool recordarrow)
		{
			// The whole load sits in one try. Any exception is shown as a message, and the code
			// after the catch still re-enables the refresh button and stops the spinner.
			try
			{
				// These are captured before DataSource is replaced, because replacing it resets
				// Row and TopRow.
				int lastrow = this.grid_lista.Row;
				int lasttoprow = this.grid_lista.TopRow;
				DateTime fecha1 = Mycls.todate(this.txt_fecha1.Value);
				DateTime fecha2 = Mycls.todate(this.txt_fecha2.Value);
				// A null value would make ToString below throw, so it is forced to 0 first. Zero
				// means the list is not filtered by supplier.
				if (this.txt_proveedor.Value == null)
				{
					this.txt_proveedor.Value = 0;
				}
				string estado = this.combo_estado.Columns[1].CellValue(this.combo_estado.SelectedIndex).ToString();
				this.loadcircle.Start();
				this.cmd_actualizar.Enabled = false;
				this.label_registros.Text = "...";
				// Clearing the grid first means that a failed call leaves the list empty rather
				// than showing stale rows.
				this.grid_lista.DataSource = new DataTable();
				// Only the search text is URL-escaped. The dates, supplier number and estado are
				// appended as they are. For example, a search for A&B is sent as A%26B, so the
				// ampersand does not start a new parameter.
				string x = "fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
				x = x + "&prov=" + this.txt_proveedor.Value.ToString() + "&estado=" + estado + "&buscar=" + Uri.EscapeDataString(this.txt_buscar.Text);
				mod_apiresp xapi3 = await this.clscom.Api_Get("srv_comp", "comp_trans_imports_lista", x, true, e_servidor.local);
				if (xapi3.valido)
				{
					// The reply is read as a DataSet. Its comp_ordenhead table is bound to the
					// grid, and row 0 of its config table holds the record count shown in
					// label_registros. If either table is missing, the lookup throws and the catch
					// below reports it.
					DataSet dset = JsonConvert.DeserializeObject<DataSet>(xapi3.content);
					this.grid_lista.DataSource = dset.Tables["comp_ordenhead"];
					this.label_registros.Text = dset.Tables["config"].Rows[0]["registros"].ToString();
					// Worked case: lastrow was 25 and the new data has 19 data rows, so Rows.Count
					// is 20. Since 25 is not below 20, the row is not restored and the grid keeps
					// the position set by the new binding.
					if (recordarrow)
					{
						// Row 0 is the header, so only data rows above 1 are restored.
						if (lasttoprow > 1 && lasttoprow < this.grid_lista.Rows.Count)
						{
							this.grid_lista.TopRow = lasttoprow;
						}
						if (lastrow > 1 && lastrow < this.grid_lista.Rows.Count)
						{
							this.grid_lista.Row = lastrow;
						}
					}
				}
				// The visible rows get their status colors once the new data is bound. Rows that
				// scroll into view later are colored by Grid_Lista_AfterScroll.
				this.AfterScroll(0);
				if (this.grid_lista.Rows.Count > 1)
				{
					// Rows.Count includes the header row, so a value above 1 means at least one
					// data row exists before the first column is selected.
					this.grid_lista.Col = 0;
				}
				this.grid_lista.Focus();
			}
			catch (Exception ex)
			{
				this.clscom.msgerror_ex(ex, "", "");
			}
			// This runs after the catch as well, so the refresh button is re-enabled even when
			// loading throws.
			this.cmd_actualizar.Enabled = true;
			this.loadcircle.Stop();
		}

		/// <summary>
		/// With row 0, this recolors every row currently visible. With another value, it recolors
		/// only that row. Voided rows come first, then delivered or paid rows, and any other row
		/// gets the active color.
		/// </summary>
		private void AfterScroll(int row = 0)
		{
			// Worked case: with TopRow 5 and BottomRow 22, a call with row 0 recolors rows 5
			// through 22. A call with row 7 makes the loop run only for row 7. The guard skips all
			// coloring when the grid reports no visible rows.
			if (this.grid_lista.TopRow >= 0 && this.grid_lista.BottomRow > 0)
			{
				int i = (row == 0) ? this.grid_lista.TopRow : row;
				while (i <= ((row == 0) ? this.grid_lista.BottomRow : row))
				{
					// Columns are read by name. The voided test comes first, so a row that is
					// voided and also delivered or paid still shows the invalid colors. StyleNew
					// gives each row its own style, so changing one row does not recolor the
					// others.
					if (Mycls.toint(this.grid_lista[i, "ordenh_anulado"]) == 1)
					{
						this.grid_lista.Rows[i].StyleNew.BackColor = sam3_styles.GridRowInvalidBackColor;
						this.grid_lista.Rows[i].StyleNew.ForeColor = sam3_styles.GridRowInvalidTextColor;
					}
					else if (Mycls.toint(this.grid_lista[i, "ordenh_entregado"]) == 1 || Mycls.toint(this.grid_lista[i, "ordenh_pagado"]) == 1)
					{
						this.grid_lista.Rows[i].StyleNew.BackColor = sam3_styles.GridRowNormalBackColor;
						this.grid_lista.Rows[i].StyleNew.ForeColor = sam3_styles.GridRowNormalTextColor;
					}
					else
					{
						this.grid_lista.Rows[i].StyleNew.BackColor = sam3_styles.GridRowActiveBackColor;
						this.grid_lista.Rows[i].StyleNew.ForeColor = sam3_styles.GridRowActiveTextColor;
					}
					i++;
				}
			}
		}

		/// <summary>
		/// Creating requires the create permission. Only one create/edit form may exist at a time,
		/// and FormaExiste checks for it by name.
		/// </summary>
		private void cmd_nuevo_Click(object sender, EventArgs e)
		{
			this.grid_lista.Focus();
			if (!sam3_core.PermisoLeerEspecifico(this.m_permiso, e_permiso.e_perm_crear, false))
			{
				this.clscom.msgexcl("Usuario No autorizado.", "");
				return;
			}
			if (!sam3_core.FormaExiste("comp_trans_imports_data"))
			{
				comp_trans_imports_data xdata = new comp_trans_imports_data();
				// Transacc_Crear runs before MdiParent is set and before Show, so the form is
				// already set up for a new import when it first appears.
				xdata.Transacc_Crear();
				xdata.MdiParent = sam3_core.m_mainform;
				xdata.Show();
				xdata.Focus();
				return;
			}
			// When a create/edit form already exists, the user is told and that form is brought
			// forward instead of opening a second one.
			this.clscom.msgexcl("Ya existe un comprobante en creación/modificación", "");
			sam3_core.FormaEnfocarSiExiste("comp_trans_imports_data", this.MdiParent);
		}

		/// <summary>
		/// Editing requires the modify permission and a selected data row. It then re-reads the
		/// import's flags from the server before it opens the shared create/edit form.
		/// </summary>
		private async void cmd_modificar_Click(object sender, EventArgs e)
		{
			this.grid_lista.Focus();
			if (!sam3_core.PermisoLeerEspecifico(this.m_permiso, e_permiso.e_perm_mod, false))
			{
				this.clscom.msgexcl("Usuario No autorizado.", "");
			}
			else if (this.grid_lista.Row > 0)
			{
				// The row's type and number identify the import in every server call and in the
				// data form.
				string ordenh_tipo = this.grid_lista[this.grid_lista.Row, "ordenh_tipo"].ToString();
				long ordenh_numero = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "ordenh_numero"]);
				string txtsend = "tipo=" + ordenh_tipo + "&num=" + ordenh_numero.ToString();
				// The server state is checked again before editing, because the grid may be stale.
				mod_apiresp apiresp = await this.clscom.Api_Get("srv_comp", "comp_trans_imports_verifica", txtsend, true, e_servidor.local);
				if (apiresp.valido)
				{
					// The reply is deserialized with the helper's nullable settings. If the result
					// is null, both checks below are skipped and the edit form still opens.
					mod_comp_ordenhead xdato = (mod_comp_ordenhead)JsonConvert.DeserializeObject(apiresp.content, typeof(mod_comp_ordenhead), this.clscom.ApiSettingNullable());
					if (xdato != null)
					{
						if (xdato.ordenh_anulado == 1)
						{
							this.clscom.msgerror("Transacción no puede ser modificada por encontrarse anulada.", "");
							return;
						}
						// The edit lock blocks other users. An administrator may open a record
						// even while another user is editing it.
						if (xdato.ordenh_modificando == 1 && xdato.ordenh_usermod != sam3_core.m_usersession.usuario && sam3_core.m_usersession.usuario_administrador != 1)
						{
							this.clscom.msgerror("Transacción no puede ser modificada por encontrarse ya en modificación por el usuario " + xdato.ordenh_usermod + ".", "");
							return;
						}
					}
					// Only one create/edit form can exist at a time, whether it is creating or
					// modifying.
					if (!sam3_core.FormaExiste("comp_trans_imports_data"))
					{
						comp_trans_imports_data xdata = new comp_trans_imports_data();
						// Transacc_Modificar receives the same type and number that were sent to
						// the verify call.
						xdata.Transacc_Modificar(ordenh_tipo, ordenh_numero);
						xdata.MdiParent = sam3_core.m_mainform;
						xdata.Show();
						xdata.Focus();
						xdata.WindowState = FormWindowState.Normal;
					}
					else
					{
						this.clscom.msgexcl("Ya existe un comprobante en creación/modificación", "");
						sam3_core.FormaEnfocarSiExiste("comp_trans_imports_data", sam3_core.m_mainform);
					}
				}
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		/// <summary>
		/// Viewing requires the consult permission.
		/// </summary>
		private void cmd_consultar_Click(object sender, EventArgs e)
		{
			this.grid_lista.Focus();
			if (!sam3_core.PermisoLeerEspecifico(this.m_permiso, e_permiso.e_perm_cons, false))
			{
				this.clscom.msgexcl("Usuario No autorizado.", "");
				return;
			}
			if (this.grid_lista.Row > 0)
			{
				try
				{
					string ordenh_tipo = this.grid_lista[this.grid_lista.Row, "ordenh_tipo"].ToString();
					long ordenh_numero = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "ordenh_numero"]);
					// An open view form is reused and reloaded with the selected import rather
					// than duplicated.
					comp_trans_imports_ver flg = (comp_trans_imports_ver)sam3_core.FormaGetObj("comp_trans_imports_ver");
					if (flg == null)
					{
						flg = new comp_trans_imports_ver();
						flg.MdiParent = base.MdiParent;
					}
					// Transacc_Consultar runs before Show on both a new and a reused form, so a
					// reused view switches to the newly selected import.
					flg.Transacc_Consultar(ordenh_tipo, ordenh_numero);
					flg.Show();
					flg.Focus();
				}
				catch (Exception ex)
				{
					this.clscom.msgerror_ex(ex, "", "");
				}
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		/// <summary>
		/// Closing raises FormClosed, which saves the window position.
		/// </summary>
		private void cmd_close_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Rows are colored only while they are visible, so every scroll recolors the rows now in
		/// view.
		/// </summary>
		private void Grid_Lista_AfterScroll(object sender, RangeEventArgs e)
		{
			this.AfterScroll(0);
		}

		/// <summary>
		/// F5 here opens the view form, while in txt_proveedor it opens the supplier picker. The
		/// key's meaning depends on which control has focus. Ctrl+P prints only while cmd_imprimir
		/// is enabled.
		/// </summary>
		private void Grid_Lista_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				this.cmd_consultar.PerformClick();
				return;
			}
			if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift && this.cmd_imprimir.Enabled)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				this.cmd_imprimir.PerformClick();
			}
		}

		/// <summary>
		/// Shared by the filter controls. It hands the key to sam3_core.KeysProcessEvent together
		/// with the sending control.
		/// </summary>
		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}

		/// <summary>
		/// Reloads with the current filters but does not restore the previous row or scroll
		/// position.
		/// </summary>
		private void cmd_actualizar_Click(object sender, EventArgs e)
		{
			this.Lista_Cargar(false);
			this.grid_lista.Focus();
		}

		private void grid_lista_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Worked case: moving from row 3 to row 4 copies row 4's back and fore colors into the
		/// Focus and Highlight styles and shows row 4's concepto. A change of column within the
		/// same row does nothing.
		/// </summary>
		private void Grid_Lista_AfterRowColChange(object sender, RangeEventArgs e)
		{
			try
			{
				// This only acts when the row changed and the new row is a data row, not the
				// header.
				if (e.OldRange.r1 != e.NewRange.r1 && e.NewRange.r1 > 0)
				{
					// Rows at the visible edges may have just scrolled into view without being
					// colored, so they are styled before their colors are copied.
					if (e.NewRange.r1 <= this.grid_lista.TopRow || e.NewRange.r1 >= this.grid_lista.BottomRow)
					{
						this.AfterScroll(e.NewRange.r1);
					}
					this.grid_lista.Styles.Focus.BackColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
					this.grid_lista.Styles.Focus.ForeColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
					this.grid_lista.Styles.Highlight.BackColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
					this.grid_lista.Styles.Highlight.ForeColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
					this.txt_concepto.Text = this.grid_lista[e.NewRange.r1, "ordenh_concepto"].ToString();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Voiding requires the maintenance permission. It re-reads the import's flags from the
		/// server, opens the modal void dialog, and on OK updates the row locally.
		/// </summary>
		private async void cmd_anular_Click(object sender, EventArgs e)
		{
			this.grid_lista.Focus();
			if (!sam3_core.PermisoLeerEspecifico(this.m_permiso, e_permiso.e_perm_mant, false))
			{
				this.clscom.msgexcl("Usuario No autorizado.", "");
			}
			else if (this.grid_lista.Row > 0)
			{
				try
				{
					bool iserror = false;
					// The row index is captured before the awaited call and the dialog. The local
					// update after OK uses this saved index even if the grid selection has moved
					// in the meantime.
					int xrow = this.grid_lista.Row;
					string ordenh_tipo = this.grid_lista[this.grid_lista.Row, "ordenh_tipo"].ToString();
					long ordenh_numero = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "ordenh_numero"]);
					string txtsend = "tipo=" + ordenh_tipo + "&num=" + ordenh_numero.ToString();
					mod_apiresp apiresp = await this.clscom.Api_Get("srv_comp", "comp_trans_imports_verifica", txtsend, true, e_servidor.local);
					if (apiresp.valido)
					{
						mod_comp_ordenhead xdato = (mod_comp_ordenhead)JsonConvert.DeserializeObject(apiresp.content, typeof(mod_comp_ordenhead), this.clscom.ApiSettingNullable());
						if (xdato != null)
						{
							if (xdato.ordenh_anulado == 1)
							{
								this.clscom.msgerror("Transacción ya se encuentra anulada.", "");
								return;
							}
							// This check has no administrator override, unlike editing. Any active
							// edit blocks voiding.
							if (xdato.ordenh_modificando == 1)
							{
								this.clscom.msgerror("Importación se encuentra en modificacion por usuario " + xdato.ordenh_usermod + ", no puede ser anulada.", "");
								return;
							}
							// Imports that are already delivered or closed cannot be voided.
							// Closing sets this flag.
							if (xdato.ordenh_entregado > 0)
							{
								this.clscom.msgerror("La orden ya ha sido procesada, no puede ser anulada.", "");
								return;
							}
						}
						if (!iserror)
						{
							comp_trans_imports_anul xinv = new comp_trans_imports_anul();
							// CargarForm loads the selected import into the dialog before it is
							// shown modally with this form as owner. The dialog is disposed
							// whether it returns OK or not.
							xinv.CargarForm(ordenh_tipo, ordenh_numero);
							if (xinv.ShowDialog(this) == DialogResult.OK)
							{
								// After voiding, the row is marked locally instead of reloading
								// the list. ordenh_anulado = 1 keeps AfterScroll coloring it as
								// void later.
								this.grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
								this.grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
								this.grid_lista.Styles.Focus.BackColor = Color.Pink;
								this.grid_lista.Styles.Focus.ForeColor = Color.Black;
								this.grid_lista.Styles.Highlight.BackColor = Color.Pink;
								this.grid_lista.Styles.Highlight.ForeColor = Color.Black;
								this.grid_lista[xrow, "ordenh_anulado"] = 1;
							}
							xinv.Dispose();
						}
					}
				}
				catch (Exception ex)
				{
					this.clscom.msgerror_ex(ex, "", "");
				}
			}
			else
			{
				sam3_styles.Beep();
			}
			// The early returns for voided, in-edit or delivered imports skip this line. In those
			// cases focus stays where the first Focus call put it.
			this.grid_lista.Focus();
		}

		/// <summary>
		/// Audit checks the administrator flag directly instead of m_permiso, so it does not depend
		/// on the init call. AuditoriaVer receives the fixed module and entity codes plus the row's
		/// type and number.
		/// </summary>
		private void cmd_auditoria_Click(object sender, EventArgs e)
		{
			this.grid_lista.Focus();
			if (sam3_core.m_usersession.usuario_administrador != 1)
			{
				this.clscom.msgexcl("Usuario No autorizado.", "");
				return;
			}
			if (this.grid_lista.Row > 0)
			{
				try
				{
					string ordenh_tipo = this.grid_lista[this.grid_lista.Row, "ordenh_tipo"].ToString();
					long ordenh_numero = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "ordenh_numero"]);
					this.clscom.AuditoriaVer("CM", "IMPORTACION", 0, ordenh_tipo, ordenh_numero);
				}
				catch (Exception ex)
				{
					this.clscom.msgerror_ex(ex, "", "");
				}
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		/// <summary>
		/// Printing requires the print permission. The report is initialized from the same tipo and
		/// num query that the other actions send, and is then printed through Report_PrintExt2.
		/// </summary>
		private void cmd_imprimir_Click(object sender, EventArgs e)
		{
			this.grid_lista.Focus();
			if (!sam3_core.PermisoLeerEspecifico(this.m_permiso, e_permiso.e_perm_print, false))
			{
				this.clscom.msgexcl("Usuario No autorizado.", "");
				return;
			}
			if (this.grid_lista.Row > 0)
			{
				try
				{
					string ordenh_tipo = this.grid_lista[this.grid_lista.Row, "ordenh_tipo"].ToString();
					long ordenh_numero = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "ordenh_numero"]);
					string txtsend = "tipo=" + ordenh_tipo + "&num=" + ordenh_numero.ToString();
					// The report data is requested as three tables: header, detail and import
					// expenses.
					this.clscom.Report_Init("srv_comp", "comp_trans_imports_print", txtsend, "comp_ordenhead", "comp_ordendet", "comp_impgastos", "");
					this.clscom.Report_PrintExt2("", "", true, true);
				}
				catch (Exception ex)
				{
					this.clscom.msgerror_ex(ex, "", "");
				}
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		/// <summary>
		/// Like viewing, this requires the consult permission. It reuses an open transactions form,
		/// which reloads its list for the selected import.
		/// </summary>
		private void cmd_transacciones_Click(object sender, EventArgs e)
		{
			this.grid_lista.Focus();
			if (!sam3_core.PermisoLeerEspecifico(this.m_permiso, e_permiso.e_perm_cons, false))
			{
				this.clscom.msgexcl("Usuario No autorizado.", "");
				return;
			}
			if (this.grid_lista.Row > 0)
			{
				try
				{
					string ordenh_tipo = this.grid_lista[this.grid_lista.Row, "ordenh_tipo"].ToString();
					long ordenh_numero = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "ordenh_numero"]);
					comp_trans_imports_ver_trans flg = (comp_trans_imports_ver_trans)sam3_core.FormaGetObj("comp_trans_imports_ver_trans");
					if (flg == null)
					{
						flg = new comp_trans_imports_ver_trans();
						flg.MdiParent = base.MdiParent;
					}
					flg.Transacc_CargarLista(ordenh_tipo, ordenh_numero);
					flg.Show();
					flg.Focus();
				}
				catch (Exception ex)
				{
					this.clscom.msgerror_ex(ex, "", "");
				}
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		/// <summary>
		/// This uses the ANULAR permission, not ACTUALIZAR. It posts to the same endpoint as
		/// costing, with cerrar=1.
		/// </summary>
		private async void CerrarImport()
		{
			this.grid_lista.Focus();
			if (!sam3_core.PermisoLeerEspecifico(this.m_permiso, e_permiso.e_perm_mant, false))
			{
				this.clscom.msgexcl("Usuario No autorizado.", "");
			}
			else if (this.grid_lista.Row > 0)
			{
				try
				{
					string ordenh_tipo = this.grid_lista[this.grid_lista.Row, "ordenh_tipo"].ToString();
					long ordenh_numero = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "ordenh_numero"]);
					// Answering no skips the post. The reset block after the catch still runs and
					// re-enables buttons that were never disabled.
					if (this.clscom.msgyesno("Cerrar importación " + ordenh_tipo + "-" + ordenh_numero.ToString() + " y asentar los costos a los ingresos relacionados?", ""))
					{
						this.loadcircle.Start();
						this.label_registros.Text = "Cerrando importación.";
						// Create, edit, void and view are disabled while the post runs, so no
						// other action starts on the same import meanwhile.
						this.cmd_anular.Enabled = false;
						this.cmd_consultar.Enabled = false;
						this.cmd_nuevo.Enabled = false;
						this.cmd_modificar.Enabled = false;
						string x = string.Concat(new string[]
						{
							"tipo=",
							ordenh_tipo,
							"&num=",
							ordenh_numero.ToString(),
							"&cerrar=1"
						});
						mod_apiresp apiresp = await this.clscom.Api_Post("", "srv_comp", "comp_trans_imports_costeo", x, true, e_servidor.local);
						if (apiresp.valido)
						{
							// Only the local row is updated. ordenh_entregado = 1 gives it the
							// normal color on the next recolor.
							this.grid_lista[this.grid_lista.Row, "ordenh_entregado"] = 1;
							// Only the text color changes here. The background follows the new
							// delivered flag at the next recolor.
							this.grid_lista.Rows[this.grid_lista.Row].StyleNew.ForeColor = Color.Black;
							this.clscom.msginfo("Cierre de importación ejecutado y costos asentados a los ingresos relacionados.", "");
						}
					}
				}
				catch (Exception ex)
				{
					this.clscom.msgerror_ex(ex, "", "");
				}
				// This runs after the catch too, so the buttons come back even if the post throws.
				this.loadcircle.Stop();
				this.label_registros.Text = "";
				this.cmd_anular.Enabled = true;
				this.cmd_consultar.Enabled = true;
				this.cmd_nuevo.Enabled = true;
				this.cmd_modificar.Enabled = true;
			}
			else
			{
				sam3_styles.Beep();
			}
			this.grid_lista.Focus();
		}

		/// <summary>
		/// Reopening also requires ANULAR. A successful post resets the delivered flag so the row
		/// shows as active again.
		/// </summary>
		private async void ReAbrirImport()
		{
			this.grid_lista.Focus();
			if (!sam3_core.PermisoLeerEspecifico(this.m_permiso, e_permiso.e_perm_mant, false))
			{
				this.clscom.msgexcl("Usuario No autorizado.", "");
			}
			else if (this.grid_lista.Row > 0)
			{
				try
				{
					string ordenh_tipo = this.grid_lista[this.grid_lista.Row, "ordenh_tipo"].ToString();
					long ordenh_numero = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "ordenh_numero"]);
					if (this.clscom.msgyesno("Re-abrir importación " + ordenh_tipo + "-" + ordenh_numero.ToString() + "?", ""))
					{
						this.loadcircle.Start();
						this.label_registros.Text = "Cerrando importación.";
						this.cmd_anular.Enabled = false;
						this.cmd_consultar.Enabled = false;
						this.cmd_nuevo.Enabled = false;
						this.cmd_modificar.Enabled = false;
						string x = string.Concat(new string[]
						{
							"tipo=",
							ordenh_tipo,
							"&num=",
							ordenh_numero.ToString()
						});
						mod_apiresp apiresp = await this.clscom.Api_Post("", "srv_comp", "comp_trans_imports_reabrir", x, true, e_servidor.local);
						if (apiresp.valido)
						{
							// With the delivered flag at 0, the next recolor shows the active
							// color unless ordenh_pagado is 1. In that case AfterScroll still uses
							// the normal color.
							this.grid_lista[this.grid_lista.Row, "ordenh_entregado"] = 0;
							// This matches the grid's default foreground set in the designer.
							this.grid_lista.Rows[this.grid_lista.Row].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
							this.clscom.msginfo("Re-apertura de importación ejecutada.", "");
						}
					}
				}
				catch (Exception ex)
				{
					this.clscom.msgerror_ex(ex, "", "");
				}
				this.loadcircle.Stop();
				this.label_registros.Text = "";
				this.cmd_anular.Enabled = true;
				this.cmd_consultar.Enabled = true;
				this.cmd_nuevo.Enabled = true;
				this.cmd_modificar.Enabled = true;
			}
			else
			{
				sam3_styles.Beep();
			}
			this.grid_lista.Focus();
		}

		private void cmd_reabrir_Click(object sender, EventArgs e)
		{
			this.ReAbrirImport();
		}

		/// <summary>
		/// The button and the F8 key both reach CerrarImport, so both paths run the same checks.
		/// </summary>
		private void cmd_cerrar_Click(object sender, EventArgs e)
		{
			this.CerrarImport();
		}

		/// <summary>
		/// The button and the F9 key both reach CostearImport.
		/// </summary>
		private void cmd_costear_Click(object sender, EventArgs e)
		{
			this.CostearImport();
		}

		/// <summary>
		/// Costing posts with cerrar=0. It posts costs without closing, so the row's delivered flag
		/// and color are left unchanged.
		/// </summary>
		private async void CostearImport()
		{
			this.grid_lista.Focus();
			if (!sam3_core.PermisoLeerEspecifico(this.m_permiso, e_permiso.e_perm_mod, false))
			{
				this.clscom.msgexcl("Usuario No autorizado.", "");
			}
			else if (this.grid_lista.Row > 0)
			{
				try
				{
					string ordenh_tipo = this.grid_lista[this.grid_lista.Row, "ordenh_tipo"].ToString();
					long ordenh_numero = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "ordenh_numero"]);
					if (this.clscom.msgyesno("Procesar costos de importación " + ordenh_tipo + "-" + ordenh_numero.ToString() + " y asentarlos a los ingresos relacionados?", ""))
					{
						this.loadcircle.Start();
						this.label_registros.Text = "Procesando costos.";
						this.cmd_anular.Enabled = false;
						this.cmd_consultar.Enabled = false;
						this.cmd_nuevo.Enabled = false;
						this.cmd_modificar.Enabled = false;
						string x = string.Concat(new string[]
						{
							"tipo=",
							ordenh_tipo,
							"&num=",
							ordenh_numero.ToString(),
							"&cerrar=0"
						});
						mod_apiresp apiresp = await this.clscom.Api_Post("", "srv_comp", "comp_trans_imports_costeo", x, true, e_servidor.local);
						if (apiresp.valido)
						{
							this.clscom.msginfo("Proceso de costeo terminado.", "");
						}
					}
				}
				catch (Exception ex)
				{
					this.clscom.msgerror_ex(ex, "", "");
				}
				this.loadcircle.Stop();
				this.label_registros.Text = "";
				this.cmd_anular.Enabled = true;
				this.cmd_consultar.Enabled = true;
				this.cmd_nuevo.Enabled = true;
				this.cmd_modificar.Enabled = true;
			}
			else
			{
				sam3_styles.Beep();
			}
			this.grid_lista.Focus();
		}

		/// <summary>
		/// Disposes the designer container when it is present, then lets the base Form dispose its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The grid's columns and styles come from the ColumnInfo and StyleInfo
		/// resource strings. AutoGenerateColumns is false, so only those columns show, and they
		/// must include every name that the handlers read by name. combo_estado uses AddItem mode,
		/// which CargarEstados relies on. Several grid settings made here are replaced in Load.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(comp_trans_imports));
			this.Label5 = new Label();
			this.Label4 = new Label();
			this.Label3 = new Label();
			this.Label1 = new Label();
			this.loadcircle = new sam_spinner();
			this.label_registros = new C1Label();
			this.txt_buscar = new C1TextBox();
			this.grid_lista = new C1FlexGrid();
			this.txt_fecha2 = new C1DateEdit();
			this.txt_fecha1 = new C1DateEdit();
			this.txt_proveedor = new C1NumericEdit();
			this.cmd_actualizar = new sam_button();
			this.txt_proveedor_nombre = new C1TextBox();
			this.C1Label13 = new C1Label();
			this.txt_concepto = new C1TextBox();
			this.Label9 = new Label();
			this.pictureBox1 = new PictureBox();
			this.label6 = new Label();
			this.combo_estado = new C1.Win.C1List.C1Combo();
			this.cmd_reabrir = new Button();
			this.cmd_cerrar = new Button();
			this.cmd_costear = new Button();
			this.cmd_anular = new sam_button();
			this.cmd_modificar = new sam_button();
			this.cmd_consultar = new sam_button();
			this.cmd_nuevo = new sam_button();
			this.cmd_transacciones = new sam_button();
			this.cmd_imprimir = new sam_button();
			this.cmd_auditoria = new sam_button();
			this.cmd_salir = new sam_button();
			((ISupportInitialize)this.label_registros).BeginInit();
			((ISupportInitialize)this.txt_buscar).BeginInit();
			((ISupportInitialize)this.grid_lista).BeginInit();
			((ISupportInitialize)this.txt_fecha2).BeginInit();
			((ISupportInitialize)this.txt_fecha1).BeginInit();
			((ISupportInitialize)this.txt_proveedor).BeginInit();
			((ISupportInitialize)this.txt_proveedor_nombre).BeginInit();
			((ISupportInitialize)this.C1Label13).BeginInit();
			((ISupportInitialize)this.txt_concepto).BeginInit();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			((ISupportInitialize)this.combo_estado).BeginInit();
			base.SuspendLayout();
			this.Label5.BorderStyle = BorderStyle.Fixed3D;
			this.Label5.Location = new Point(168, 5);
			this.Label5.Name = "Label5";
			this.Label5.Size = new Size(24, 20);
			this.Label5.TabIndex = 340;
			this.Label5.Text = "Al:";
			this.Label5.TextAlign = ContentAlignment.MiddleLeft;
			this.Label4.BorderStyle = BorderStyle.Fixed3D;
			this.Label4.Location = new Point(297, 5);
			this.Label4.Name = "Label4";
			this.Label4.Size = new Size(64, 20);
			this.Label4.TabIndex = 338;
			this.Label4.Text = "Proveedor:";
			this.Label4.TextAlign = ContentAlignment.MiddleLeft;
			this.Label3.BorderStyle = BorderStyle.Fixed3D;
			this.Label3.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Label3.Location = new Point(236, 30);
			this.Label3.Name = "Label3";
			this.Label3.Size = new Size(48, 20);
			this.Label3.TabIndex = 337;
			this.Label3.Text = "Buscar:";
			this.Label3.TextAlign = ContentAlignment.MiddleLeft;
			this.Label1.BorderStyle = BorderStyle.Fixed3D;
			this.Label1.Location = new Point(5, 5);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(64, 20);
			this.Label1.TabIndex = 336;
			this.Label1.Text = "Fecha:";
			this.Label1.TextAlign = ContentAlignment.MiddleLeft;
			this.loadcircle.BackColor = Color.Transparent;
			this.loadcircle.Location = new Point(896, 0);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new Size(64, 60);
			this.loadcircle.TabIndex = 335;
			this.loadcircle.TabStop = false;
			this.loadcircle.Stop();
			this.label_registros.BackColor = SystemColors.Control;
			this.label_registros.BorderStyle = BorderStyle.Fixed3D;
			this.label_registros.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label_registros.Location = new Point(559, 31);
			this.label_registros.Margin = new Padding(1, 1, 1, 1);
			this.label_registros.Name = "label_registros";
			this.label_registros.Size = new Size(334, 17);
			this.label_registros.TabIndex = 334;
			this.label_registros.Tag = null;
			this.label_registros.Text = "-";
			this.label_registros.TextAlign = ContentAlignment.TopRight;
			this.label_registros.TextDetached = true;
			this.txt_buscar.AcceptsEscape = false;
			this.txt_buscar.AutoSize = false;
			this.txt_buscar.BackColor = Color.White;
			this.txt_buscar.CharacterCasing = CharacterCasing.Upper;
			this.txt_buscar.DateTimeInput = false;
			this.txt_buscar.DisabledForeColor = Color.Black;
			this.txt_buscar.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_buscar.Location = new Point(288, 30);
			this.txt_buscar.Margin = new Padding(1, 1, 1, 1);
			this.txt_buscar.MaxLength = 240;
			this.txt_buscar.Name = "txt_buscar";
			this.txt_buscar.NumericInput = false;
			this.txt_buscar.Size = new Size(138, 20);
			this.txt_buscar.TabIndex = 5;
			this.txt_buscar.Tag = null;
			this.txt_buscar.TextDetached = true;
			this.txt_buscar.VerticalAlign = VerticalAlignEnum.Center;
			this.txt_buscar.WordWrap = false;
			this.txt_buscar.KeyDown += this.EventoSimple_KeyDown;
			this.grid_lista.AllowDragging = AllowDraggingEnum.None;
			this.grid_lista.AllowEditing = false;
			this.grid_lista.AutoClipboard = true;
			this.grid_lista.AutoGenerateColumns = false;
			this.grid_lista.AutoSearch = AutoSearchEnum.FromCursor;
			this.grid_lista.BackColor = Color.White;
			this.grid_lista.BackgroundImageLayout = ImageLayout.Center;
			this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
			this.grid_lista.FocusRect = FocusRectEnum.Heavy;
			this.grid_lista.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.grid_lista.ForeColor = Color.FromArgb(0, 0, 194);
			this.grid_lista.HighLight = HighLightEnum.Never;
			this.grid_lista.KeyActionEnter = KeyActionEnum.MoveAcross;
			this.grid_lista.Location = new Point(5, 55);
			this.grid_lista.Name = "grid_lista";
			this.grid_lista.Rows.Count = 1;
			this.grid_lista.Rows.DefaultSize = 19;
			this.grid_lista.Rows.MaxSize = 19;
			this.grid_lista.SelectionMode = SelectionModeEnum.RowRange;
			this.grid_lista.Size = new Size(949, 375);
			this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
			this.grid_lista.TabIndex = 0;
			this.grid_lista.AfterScroll += this.Grid_Lista_AfterScroll;
			this.grid_lista.AfterRowColChange += this.Grid_Lista_AfterRowColChange;
			this.grid_lista.Click += this.grid_lista_Click;
			this.grid_lista.KeyDown += this.Grid_Lista_KeyDown;
			this.txt_fecha2.AutoSize = false;
			this.txt_fecha2.BackColor = Color.White;
			this.txt_fecha2.Calendar.DayNameLength = 1;
			this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha2.DisplayFormat.Inherit = (FormatInfoInheritFlags)218;
			this.txt_fecha2.EditMask = "##/##/####";
			this.txt_fecha2.ExitOnLastChar = true;
			this.txt_fecha2.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_fecha2.FormatType = FormatTypeEnum.ShortDate;
			this.txt_fecha2.ImagePadding = new Padding(0);
			this.txt_fecha2.Location = new Point(195, 5);
			this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha2.Name = "txt_fecha2";
			this.txt_fecha2.Size = new Size(91, 20);
			this.txt_fecha2.TabIndex = 2;
			this.txt_fecha2.Tag = null;
			this.txt_fecha2.VerticalAlign = VerticalAlignEnum.Center;
			this.txt_fecha2.VisibleButtons = DropDownControlButtonFlags.DropDown;
			this.txt_fecha2.KeyDown += this.EventoSimple_KeyDown;
			this.txt_fecha1.AutoSize = false;
			this.txt_fecha1.BackColor = Color.White;
			this.txt_fecha1.Calendar.DayNameLength = 1;
			this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha1.DisplayFormat.Inherit = (FormatInfoInheritFlags)218;
			this.txt_fecha1.EditMask = "##/##/####";
			this.txt_fecha1.ExitOnLastChar = true;
			this.txt_fecha1.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_fecha1.FormatType = FormatTypeEnum.ShortDate;
			this.txt_fecha1.ImagePadding = new Padding(0);
			this.txt_fecha1.Location = new Point(73, 5);
			this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha1.Name = "txt_fecha1";
			this.txt_fecha1.Size = new Size(91, 20);
			this.txt_fecha1.TabIndex = 1;
			this.txt_fecha1.Tag = null;
			this.txt_fecha1.VerticalAlign = VerticalAlignEnum.Center;
			this.txt_fecha1.VisibleButtons = DropDownControlButtonFlags.DropDown;
			this.txt_fecha1.KeyDown += this.EventoSimple_KeyDown;
			this.txt_proveedor.AcceptsEscape = false;
			this.txt_proveedor.AutoSize = false;
			this.txt_proveedor.BackColor = Color.FromArgb(235, 255, 255);
			this.txt_proveedor.CustomFormat = "0";
			this.txt_proveedor.DisplayFormat.CustomFormat = "0";
			this.txt_proveedor.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_proveedor.DisplayFormat.Inherit = (FormatInfoInheritFlags)216;
			this.txt_proveedor.EditFormat.CustomFormat = "#######";
			this.txt_proveedor.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_proveedor.EditFormat.Inherit = (FormatInfoInheritFlags)216;
			this.txt_proveedor.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_proveedor.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_proveedor.ImagePadding = new Padding(0);
			this.txt_proveedor.Location = new Point(365, 5);
			this.txt_proveedor.MaxLength = 9;
			this.txt_proveedor.Name = "txt_proveedor";
			this.txt_proveedor.NullText = "0";
			this.txt_proveedor.Size = new Size(57, 20);
			this.txt_proveedor.TabIndex = 3;
			this.txt_proveedor.Tag = null;
			this.txt_proveedor.TextAlign = HorizontalAlignment.Right;
			this.txt_proveedor.Value = 0m;
			this.txt_proveedor.VerticalAlign = VerticalAlignEnum.Center;
			this.txt_proveedor.VisibleButtons = DropDownControlButtonFlags.None;
			this.txt_proveedor.KeyDown += this.txt_proveedor_KeyDown;
			this.txt_proveedor.Validating += this.txt_proveedor_Validating;
			this.cmd_actualizar.AccessibleRole = AccessibleRole.PushButton;
			this.cmd_actualizar.BackgroundImageLayout = ImageLayout.Stretch;
			this.cmd_actualizar.FlatStyle = FlatStyle.Flat;
			this.cmd_actualizar.Image = null;
			this.cmd_actualizar.ImageIcon = SamIcon.clipboard;
			this.cmd_actualizar.ImageIconSize = SamIconSize.Icon24;
			this.cmd_actualizar.Location = new Point(437, 29);
			this.cmd_actualizar.Margin = new Padding(0);
			this.cmd_actualizar.Name = "cmd_actualizar";
			this.cmd_actualizar.Size = new Size(90, 22);
			this.cmd_actualizar.TabIndex = 6;
			this.cmd_actualizar.Text = "Ver/Listar";
			this.cmd_actualizar.Click += this.cmd_actualizar_Click;
			this.txt_proveedor_nombre.AcceptsEscape = false;
			this.txt_proveedor_nombre.AutoSize = false;
			this.txt_proveedor_nombre.BackColor = Color.FromArgb(255, 255, 254);
			this.txt_proveedor_nombre.CharacterCasing = CharacterCasing.Upper;
			this.txt_proveedor_nombre.DateTimeInput = false;
			this.txt_proveedor_nombre.DisabledForeColor = Color.Black;
			this.txt_proveedor_nombre.Enabled = false;
			this.txt_proveedor_nombre.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_proveedor_nombre.Location = new Point(424, 5);
			this.txt_proveedor_nombre.Margin = new Padding(1, 1, 1, 1);
			this.txt_proveedor_nombre.MaxLength = 240;
			this.txt_proveedor_nombre.Name = "txt_proveedor_nombre";
			this.txt_proveedor_nombre.NumericInput = false;
			this.txt_proveedor_nombre.ReadOnly = true;
			this.txt_proveedor_nombre.Size = new Size(224, 20);
			this.txt_proveedor_nombre.TabIndex = 5;
			this.txt_proveedor_nombre.TabStop = false;
			this.txt_proveedor_nombre.Tag = null;
			this.txt_proveedor_nombre.TextDetached = true;
			this.txt_proveedor_nombre.VerticalAlign = VerticalAlignEnum.Center;
			this.txt_proveedor_nombre.WordWrap = false;
			this.txt_proveedor_nombre.KeyDown += this.EventoSimple_KeyDown;
			this.C1Label13.BorderStyle = BorderStyle.None;
			this.C1Label13.Font = new Font("Times New Roman", 16f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.C1Label13.Location = new Point(664, 2);
			this.C1Label13.Margin = new Padding(1, 1, 1, 1);
			this.C1Label13.Name = "C1Label13";
			this.C1Label13.Size = new Size(239, 23);
			this.C1Label13.TabIndex = 339;
			this.C1Label13.Tag = null;
			this.C1Label13.Text = ".: Importaciones :.";
			this.C1Label13.TextAlign = ContentAlignment.MiddleCenter;
			this.C1Label13.TextDetached = true;
			this.txt_concepto.AcceptsEscape = false;
			this.txt_concepto.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.txt_concepto.AutoSize = false;
			this.txt_concepto.BackColor = Color.White;
			this.txt_concepto.CharacterCasing = CharacterCasing.Upper;
			this.txt_concepto.DateTimeInput = false;
			this.txt_concepto.DisabledForeColor = Color.Black;
			this.txt_concepto.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.txt_concepto.Location = new Point(82, 436);
			this.txt_concepto.Margin = new Padding(1, 1, 1, 1);
			this.txt_concepto.MaxLength = 240;
			this.txt_concepto.Name = "txt_concepto";
			this.txt_concepto.NumericInput = false;
			this.txt_concepto.ReadOnly = true;
			this.txt_concepto.Size = new Size(445, 20);
			this.txt_concepto.TabIndex = 366;
			this.txt_concepto.TabStop = false;
			this.txt_concepto.Tag = null;
			this.txt_concepto.TextDetached = true;
			this.txt_concepto.VerticalAlign = VerticalAlignEnum.Center;
			this.txt_concepto.WordWrap = false;
			this.Label9.BorderStyle = BorderStyle.Fixed3D;
			this.Label9.Location = new Point(5, 436);
			this.Label9.Name = "Label9";
			this.Label9.Size = new Size(73, 20);
			this.Label9.TabIndex = 367;
			this.Label9.Text = "Concepto:";
			this.Label9.TextAlign = ContentAlignment.MiddleLeft;
			this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new Point(912, 1);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(47, 48);
			this.pictureBox1.TabIndex = 443;
			this.pictureBox1.TabStop = false;
			this.label6.BorderStyle = BorderStyle.Fixed3D;
			this.label6.Location = new Point(5, 30);
			this.label6.Name = "label6";
			this.label6.Size = new Size(64, 20);
			this.label6.TabIndex = 444;
			this.label6.Text = "Estado:";
			this.label6.TextAlign = ContentAlignment.MiddleLeft;
			this.combo_estado.AllowColMove = false;
			this.combo_estado.AllowSort = false;
			this.combo_estado.AutoCompletion = true;
			this.combo_estado.AutoSize = false;
			this.combo_estado.Caption = "";
			this.combo_estado.CaptionHeight = 17;
			this.combo_estado.CharacterCasing = CharacterCasing.Upper;
			this.combo_estado.ColumnCaptionHeight = 17;
			this.combo_estado.ColumnFooterHeight = 17;
			this.combo_estado.ColumnHeaders = false;
			this.combo_estado.ContentHeight = 14;
			this.combo_estado.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_estado.DeadAreaBackColor = Color.Empty;
			this.combo_estado.EditorBackColor = Color.FromArgb(255, 255, 254);
			this.combo_estado.EditorForeColor = Color.FromArgb(0, 0, 1);
			this.combo_estado.ExtendRightColumn = true;
			this.combo_estado.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.combo_estado.Images.Add((Image)resources.GetObject("combo_estado.Images"));
			this.combo_estado.KeepForeColor = true;
			this.combo_estado.LimitToList = true;
			this.combo_estado.Location = new Point(73, 30);
			this.combo_estado.Margin = new Padding(2, 2, 2, 2);
			this.combo_estado.MatchEntryTimeout = 2000L;
			this.combo_estado.MaxDropDownItems = 10;
			this.combo_estado.MaxLength = 32767;
			this.combo_estado.MouseCursor = Cursors.Default;
			this.combo_estado.Name = "combo_estado";
			this.combo_estado.RowSubDividerColor = Color.DarkGray;
			this.combo_estado.Size = new Size(142, 20);
			this.combo_estado.SuperBack = true;
			this.combo_estado.TabIndex = 4;
			this.combo_estado.KeyDown += this.EventoSimple_KeyDown;
			this.combo_estado.PropBag = resources.GetString("combo_estado.PropBag");
			this.cmd_reabrir.Location = new Point(678, 435);
			this.cmd_reabrir.Margin = new Padding(2, 2, 2, 2);
			this.cmd_reabrir.Name = "cmd_reabrir";
			this.cmd_reabrir.Size = new Size(136, 22);
			this.cmd_reabrir.TabIndex = 448;
			this.cmd_reabrir.TabStop = false;
			this.cmd_reabrir.Text = "Re-Abrir Importación";
			this.cmd_reabrir.TextAlign = ContentAlignment.MiddleLeft;
			this.cmd_reabrir.UseVisualStyleBackColor = true;
			this.cmd_reabrir.Click += this.cmd_reabrir_Click;
			this.cmd_cerrar.Location = new Point(538, 435);
			this.cmd_cerrar.Margin = new Padding(2, 2, 2, 2);
			this.cmd_cerrar.Name = "cmd_cerrar";
			this.cmd_cerrar.Size = new Size(136, 22);
			this.cmd_cerrar.TabIndex = 449;
			this.cmd_cerrar.TabStop = false;
			this.cmd_cerrar.Text = "[F8] Cerrar Importación";
			this.cmd_cerrar.TextAlign = ContentAlignment.MiddleLeft;
			this.cmd_cerrar.UseVisualStyleBackColor = true;
			this.cmd_cerrar.Click += this.cmd_cerrar_Click;
			this.cmd_costear.Location = new Point(818, 434);
			this.cmd_costear.Margin = new Padding(2, 2, 2, 2);
			this.cmd_costear.Name = "cmd_costear";
			this.cmd_costear.Size = new Size(136, 22);
			this.cmd_costear.TabIndex = 450;
			this.cmd_costear.TabStop = false;
			this.cmd_costear.Text = "[F9] Costear importación";
			this.cmd_costear.TextAlign = ContentAlignment.MiddleLeft;
			this.cmd_costear.UseVisualStyleBackColor = true;
			this.cmd_costear.Click += this.cmd_costear_Click;
			this.cmd_anular.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.cmd_anular.BackgroundImageLayout = ImageLayout.Stretch;
			this.cmd_anular.FlatAppearance.BorderSize = 0;
			this.cmd_anular.FlatStyle = FlatStyle.Flat;
			this.cmd_anular.Image = null;
			this.cmd_anular.ImageIcon = SamIcon.cancel;
			this.cmd_anular.Location = new Point(201, 464);
			this.cmd_anular.Name = "cmd_anular";
			this.cmd_anular.ShortCut = "F3";
			this.cmd_anular.Size = new Size(94, 32);
			this.cmd_anular.TabIndex = 454;
			this.cmd_anular.TabStop = false;
			this.cmd_anular.Text = "Anular";
			this.cmd_anular.Click += this.cmd_anular_Click;
			this.cmd_modificar.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.cmd_modificar.BackgroundImageLayout = ImageLayout.Stretch;
			this.cmd_modificar.FlatAppearance.BorderSize = 0;
			this.cmd_modificar.FlatStyle = FlatStyle.Flat;
			this.cmd_modificar.Image = null;
			this.cmd_modificar.ImageIcon = SamIcon.pencil;
			this.cmd_modificar.Location = new Point(103, 464);
			this.cmd_modificar.Name = "cmd_modificar";
			this.cmd_modificar.ShortCut = "F6";
			this.cmd_modificar.Size = new Size(94, 32);
			this.cmd_modificar.TabIndex = 453;
			this.cmd_modificar.TabStop = false;
			this.cmd_modificar.Text = "Modificar";
			this.cmd_modificar.Click += this.cmd_modificar_Click;
			this.cmd_consultar.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.cmd_consultar.BackgroundImageLayout = ImageLayout.Stretch;
			this.cmd_consultar.FlatAppearance.BorderSize = 0;
			this.cmd_consultar.FlatStyle = FlatStyle.Flat;
			this.cmd_consultar.Image = null;
			this.cmd_consultar.ImageIcon = SamIcon.clipboard;
			this.cmd_consultar.Location = new Point(299, 464);
			this.cmd_consultar.Name = "cmd_consultar";
			this.cmd_consultar.ShortCut = "F5";
			this.cmd_consultar.Size = new Size(94, 32);
			this.cmd_consultar.TabIndex = 452;
			this.cmd_consultar.TabStop = false;
			this.cmd_consultar.Text = "Consultar";
			this.cmd_consultar.Click += this.cmd_consultar_Click;
			this.cmd_nuevo.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.cmd_nuevo.BackgroundImageLayout = ImageLayout.Stretch;
			this.cmd_nuevo.FlatAppearance.BorderSize = 0;
			this.cmd_nuevo.FlatStyle = FlatStyle.Flat;
			this.cmd_nuevo.Image = null;
			this.cmd_nuevo.ImageIcon = SamIcon.add;
			this.cmd_nuevo.Location = new Point(5, 464);
			this.cmd_nuevo.Name = "cmd_nuevo";
			this.cmd_nuevo.ShortCut = "F4";
			this.cmd_nuevo.Size = new Size(94, 32);
			this.cmd_nuevo.TabIndex = 451;
			this.cmd_nuevo.TabStop = false;
			this.cmd_nuevo.Text = "Nuevo";
			this.cmd_nuevo.Click += this.cmd_nuevo_Click;
			this.cmd_transacciones.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.cmd_transacciones.BackgroundImageLayout = ImageLayout.Stretch;
			this.cmd_transacciones.FlatAppearance.BorderSize = 0;
			this.cmd_transacciones.FlatStyle = FlatStyle.Flat;
			this.cmd_transacciones.Image = null;
			this.cmd_transacciones.ImageIcon = SamIcon.gridmoves;
			this.cmd_transacciones.Location = new Point(397, 464);
			this.cmd_transacciones.Name = "cmd_transacciones";
			this.cmd_transacciones.ShortCut = "F7";
			this.cmd_transacciones.Size = new Size(94, 32);
			this.cmd_transacciones.TabIndex = 456;
			this.cmd_transacciones.TabStop = false;
			this.cmd_transacciones.Text = "Transacc.";
			this.cmd_transacciones.Click += this.cmd_transacciones_Click;
			this.cmd_imprimir.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.cmd_imprimir.BackgroundImageLayout = ImageLayout.Stretch;
			this.cmd_imprimir.FlatAppearance.BorderSize = 0;
			this.cmd_imprimir.FlatStyle = FlatStyle.Flat;
			this.cmd_imprimir.Image = null;
			this.cmd_imprimir.ImageIcon = SamIcon.printer;
			this.cmd_imprimir.Location = new Point(495, 464);
			this.cmd_imprimir.Name = "cmd_imprimir";
			this.cmd_imprimir.ShortCut = "Ctrl+P";
			this.cmd_imprimir.Size = new Size(94, 32);
			this.cmd_imprimir.TabIndex = 455;
			this.cmd_imprimir.TabStop = false;
			this.cmd_imprimir.Text = "Imprimir";
			this.cmd_imprimir.Click += this.cmd_imprimir_Click;
			this.cmd_auditoria.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.cmd_auditoria.BackgroundImageLayout = ImageLayout.Stretch;
			this.cmd_auditoria.FlatAppearance.BorderSize = 0;
			this.cmd_auditoria.FlatStyle = FlatStyle.Flat;
			this.cmd_auditoria.Image = null;
			this.cmd_auditoria.ImageIcon = SamIcon.clock;
			this.cmd_auditoria.Location = new Point(766, 464);
			this.cmd_auditoria.Name = "cmd_auditoria";
			this.cmd_auditoria.ShortCut = "F10";
			this.cmd_auditoria.Size = new Size(94, 32);
			this.cmd_auditoria.TabIndex = 458;
			this.cmd_auditoria.TabStop = false;
			this.cmd_auditoria.Text = "Auditoría";
			this.cmd_auditoria.Visible = false;
			this.cmd_auditoria.Click += this.cmd_auditoria_Click;
			this.cmd_salir.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.cmd_salir.BackgroundImageLayout = ImageLayout.Stretch;
			this.cmd_salir.FlatAppearance.BorderSize = 0;
			this.cmd_salir.FlatStyle = FlatStyle.Flat;
			this.cmd_salir.Image = null;
			this.cmd_salir.ImageIcon = SamIcon.salir;
			this.cmd_salir.Location = new Point(864, 464);
			this.cmd_salir.Name = "cmd_salir";
			this.cmd_salir.ShortCut = "Esc";
			this.cmd_salir.Size = new Size(90, 32);
			this.cmd_salir.TabIndex = 457;
			this.cmd_salir.TabStop = false;
			this.cmd_salir.Text = "Salir";
			this.cmd_salir.Click += this.cmd_close_Click;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(958, 501);
			base.Controls.Add(this.cmd_auditoria);
			base.Controls.Add(this.cmd_salir);
			base.Controls.Add(this.cmd_transacciones);
			base.Controls.Add(this.cmd_imprimir);
			base.Controls.Add(this.cmd_anular);
			base.Controls.Add(this.cmd_modificar);
			base.Controls.Add(this.cmd_consultar);
			base.Controls.Add(this.cmd_nuevo);
			base.Controls.Add(this.cmd_costear);
			base.Controls.Add(this.cmd_cerrar);
			base.Controls.Add(this.cmd_reabrir);
			base.Controls.Add(this.combo_estado);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.loadcircle);
			base.Controls.Add(this.pictureBox1);
			base.Controls.Add(this.Label9);
			base.Controls.Add(this.txt_concepto);
			base.Controls.Add(this.Label5);
			base.Controls.Add(this.Label4);
			base.Controls.Add(this.Label3);
			base.Controls.Add(this.Label1);
			base.Controls.Add(this.label_registros);
			base.Controls.Add(this.txt_buscar);
			base.Controls.Add(this.grid_lista);
			base.Controls.Add(this.txt_fecha2);
			base.Controls.Add(this.txt_fecha1);
			base.Controls.Add(this.txt_proveedor);
			base.Controls.Add(this.cmd_actualizar);
			base.Controls.Add(this.txt_proveedor_nombre);
			base.Controls.Add(this.C1Label13);
			base.FormBorderStyle = FormBorderStyle.Fixed3D;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.Name = "comp_trans_imports";
			base.ShowInTaskbar = false;
			this.Text = "Importación de mercadería";
			base.FormClosed += this.comp_trans_compras_FormClosed;
			base.Load += this.comp_trans_compras_Load;
			base.Shown += this.comp_trans_compras_Shown;
			base.KeyDown += this.comp_trans_compras_KeyDown;
			((ISupportInitialize)this.label_registros).EndInit();
			((ISupportInitialize)this.txt_buscar).EndInit();
			((ISupportInitialize)this.grid_lista).EndInit();
			((ISupportInitialize)this.txt_fecha2).EndInit();
			((ISupportInitialize)this.txt_fecha1).EndInit();
			((ISupportInitialize)this.txt_proveedor).EndInit();
			((ISupportInitialize)this.txt_proveedor_nombre).EndInit();
			((ISupportInitialize)this.C1Label13).EndInit();
			((ISupportInitialize)this.txt_concepto).EndInit();
			((ISupportInitialize)this.pictureBox1).EndInit();
			((ISupportInitialize)this.combo_estado).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Supplier number last looked up or picked. It starts at 0, matching the designer value of
		/// txt_proveedor, so leaving the field at 0 triggers no lookup.
		/// </summary>
		private long last_proveedor;

		private IContainer components;

		/// <summary>
		/// Permission string from the init reply. Each action passes it to PermisoLeerEspecifico
		/// together with its own e_permiso flag. Refresh, exit and audit do not read it.
		/// </summary>
		private string m_permiso = "";

		/// <summary>
		/// One API helper per form instance. It carries every server call, message box and report
		/// that this form makes.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();

		internal Label Label5;

		internal Label Label4;

		internal Label Label3;

		internal Label Label1;

		/// <summary>
		/// Started before each server call and stopped after it, including after failures.
		/// </summary>
		internal sam_spinner loadcircle;

		/// <summary>
		/// Shows "..." while loading, the record count after a list load, or status text during
		/// close, cost and reopen.
		/// </summary>
		internal C1Label label_registros;

		internal C1TextBox txt_buscar;

		/// <summary>
		/// Row 0 is the header and data rows start at 1. Handlers read cells by column name, such
		/// as ordenh_tipo, ordenh_numero and the status flags.
		/// </summary>
		internal C1FlexGrid grid_lista;

		internal C1DateEdit txt_fecha2;

		internal C1DateEdit txt_fecha1;

		/// <summary>
		/// A value of 0 means the list is not filtered by supplier. Lista_Cargar replaces a null
		/// value with 0 before it builds the query.
		/// </summary>
		internal C1NumericEdit txt_proveedor;

		internal sam_button cmd_actualizar;

		internal C1TextBox txt_proveedor_nombre;

		internal C1Label C1Label13;

		internal C1TextBox txt_concepto;

		internal Label Label9;

		private PictureBox pictureBox1;

		internal Label label6;

		/// <summary>
		/// The visible column shows the status name. The hidden column 1 holds the value sent to
		/// the server.
		/// </summary>
		internal C1.Win.C1List.C1Combo combo_estado;

		/// <summary>
		/// These three are plain Buttons with no ShortCut property. The form's KeyDown maps F8 to
		/// close and F9 to cost, and reopen has no key.
		/// </summary>
		internal Button cmd_reabrir;

		internal Button cmd_cerrar;

		internal Button cmd_costear;

		private sam_button cmd_anular;

		private sam_button cmd_modificar;

		private sam_button cmd_consultar;

		private sam_button cmd_nuevo;

		private sam_button cmd_transacciones;

		private sam_button cmd_imprimir;

		/// <summary>
		/// Hidden in the designer and shown in Load only for administrators.
		/// </summary>
		private sam_button cmd_auditoria;

		/// <summary>
		/// Escape reaches this button through PerformClick when the grid does not have focus and no
		/// calendar is open.
		/// </summary>
		private sam_button cmd_salir;
	}
}
