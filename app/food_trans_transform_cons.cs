/*
 * Lists consumption transformation transactions for one branch, filtered by a date range or a
 * number range plus a search text, and starts create, modify, view, cancel, audit and print
 * actions on the selected grid row. When the form is first shown, one API call returns the branch
 * table, the default branch, the permission string, the current date and the inventory closing
 * date. Lista_Cargar then fills the grid from a second call. AfterScroll colours rows by their
 * cancelled flag and date, and grid_lista_AfterRowColChange copies the current row's colours into
 * the focus and highlight styles. Every action button checks m_permiso, which stays empty until
 * the first call succeeds.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using Newtonsoft.Json.Linq;
using SamServer;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
	public partial class food_trans_transform_cons : Form
	{
		/// <summary>
		/// Permission string from the init response, passed to PermisoLeerEspecifico by every
		/// action button; it stays empty if the init call fails.
		/// </summary>
		private string m_permiso = "";
		/// <summary>
		/// Inventory closing date. Rows dated on or before it are painted black on white instead of
		/// the open-row foreground colour.
		/// </summary>
		private DateTime fechacierre_inv;
		/// <summary>
		/// Branch table from the init response, read by BuscarSucursal and the F5 picker. It stays
		/// null if the init call fails, and BuscarSucursal's catch then reports the error and
		/// restores the previous value.
		/// </summary>
		private DataTable dt_sucursales;
		/// <summary>
		/// One API client used for every request, message box, audit view and report on this form.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();
		public food_trans_transform_cons()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only sets up the local UI; any data that needs the server is loaded later in the Shown
		/// handler.
		/// </summary>
		private void inv_trans_egresos_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();

			this.txt_sucursal.BackColor = sam3_styles.ColorBackInventarios1;
			this.txt_sucursal_desc.BackColor = sam3_styles.ColorBackInventarios1;

			// The audit button is shown only to administrators; the F10 shortcut checks this
			// visibility, and the click handler checks the user again.
			cmd_auditoria.Visible = sam3_core.m_usersession.usuario_administrador == 1;

			//recuperamos posición anterior del formulario
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			// The position saved per user under this form's Name is restored, with the designer
			// position as the fallback.
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

			//controles de la lista
			grid_lista.Rows.MaxSize = 21;
			// Overrides the designer's row height of 19.
			grid_lista.Rows.DefaultSize = 21;
			// Whole-row selection with transparent focus and highlight backgrounds and grey
			// borders lets the colours from AfterScroll show through until AfterRowColChange sets
			// them explicitly.
			grid_lista.SelectionMode = SelectionModeEnum.Row;
			grid_lista.HighLight = HighLightEnum.WithFocus;
			grid_lista.FocusRect = FocusRectEnum.Heavy;
			grid_lista.Styles.Highlight.BackColor = Color.Transparent;
			grid_lista.Styles.Focus.BackColor = Color.Transparent;
			grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Flat;
			grid_lista.Styles.Focus.Border.Width = 1;
			grid_lista.Styles.Focus.Border.Color = Color.Gray;
			grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Flat;
			grid_lista.Styles.Highlight.Border.Width = 2;
			grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
			grid_lista.Styles.Highlight.Border.Color = Color.Gray;

			//cargar el combo
			this.combo_rango.AddItem("Fecha;FECHA");
			this.combo_rango.AddItem("Número;NUMERO");
			this.combo_rango.Splits[0].DisplayColumns[0].Width = 60;
			this.combo_rango.Splits[0].DisplayColumns[1].Visible = false;
			// Selecting index 0 picks the date mode and raises RowChange, which shows the date
			// fields and hides the number fields.
			this.combo_rango.SelectedIndex = 0;

			// Seeds the last-value Tag that txt_numero1_Validated compares against.
			txt_numero1.Tag = 0;
		}

		private async void inv_trans_egresos_Shown(object sender, EventArgs e)
		{
			loadcircle.Start();
			label_registros.Text = "...";
			// Init call with no parameters. Nothing from its response is applied unless it reports
			// valid.
			mod_apiresp dt = await clscom.Api_Get("srv_food", "food_trans_transformxcons_init", "", true, e_servidor.local);
			
			if (dt.valido == true)
			{
				JObject jsonResult = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(dt.content);
				dt_sucursales = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(jsonResult["mant_sucursales"].ToString());
				// Every default comes from the first element of the "config" array.
				this.txt_sucursal.Value = Mycls.toint(jsonResult["config"].First["SUCURSAL_DEFAULT"]);
				// Fills the branch description and records the branch in Tag, so a later Validated
				// with the same value does nothing.
				BuscarSucursal();
				this.m_permiso = jsonResult["config"].First["PERMISO"].ToString();
				this.txt_fecha2.Value = Mycls.todate(jsonResult["config"].First["FECHAACTUAL"]);
				this.fechacierre_inv = Mycls.todate(jsonResult["config"].First["FECHACIERRE_INV"]);
			}
			loadcircle.Stop();
			this.label_registros.Text = "";
			// The default range starts 30 days before the end date. This also runs when the init
			// call failed, using whatever txt_fecha2 already holds.
			this.txt_fecha1.Value = Mycls.todate(this.txt_fecha2.Value).AddDays(-30);
			// First load, so there is no earlier row or scroll position to restore.
			Lista_Cargar(false);
			this.grid_lista.Focus();
		}

		/// <summary>
		/// Position is not saved while minimized, because a minimized window's Left/Top are not its
		/// normal position.
		/// </summary>
		private void inv_trans_egresos_FormClosed(object sender, FormClosedEventArgs e)
		{
			//guarda posición del formulario
			if (this.WindowState != FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
				sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
			}
		}

		/// <summary>
		/// KeyPreview is on, so these shortcuts are handled before the focused control sees the
		/// key. F5 and Ctrl+P are handled only by the grid's own handler.
		/// </summary>
		private void inv_trans_egresos_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && (e.Control == false && e.Alt == false && e.Shift == false))
			{
				// Esc acts only when no cell editor is open. From the grid it moves focus to the
				// branch field; anywhere else it closes the form.
				if (this.grid_lista.Editor == null)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					if (grid_lista.Focused == true)
						txt_sucursal.Focus();
					else
						this.cmd_salir.PerformClick();
				}
			}
			else if (e.KeyCode == Keys.F9 && (e.Control == false && e.Alt == false && e.Shift == false))
			{
				// F9 is swallowed with no action.
				e.Handled = true;
				e.SuppressKeyPress = true;
			} 
			else if (e.KeyCode == Keys.F4 && (e.Control == false && e.Alt == false && e.Shift == false))
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				this.cmd_nuevo.PerformClick();
			}
			else if (e.KeyCode == Keys.F6 && (e.Control == false && e.Alt == false && e.Shift == false) && (this.cmd_modificar.Enabled == true))
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				this.cmd_modificar.PerformClick();
			}
			else if (e.KeyCode == Keys.F3 && (e.Control == false && e.Alt == false && e.Shift == false))
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				this.cmd_anular.PerformClick();
			}
			else if (e.KeyCode == Keys.F10 && (e.Control == false && e.Shift == false && e.Alt == false) && (this.cmd_auditoria.Visible == true))
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				this.cmd_auditoria.PerformClick();
			}
			else if (e.KeyCode == Keys.F11 && (e.Control == false && e.Shift == false && e.Alt == false))
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				this.cmd_actualizar.PerformClick();
			}
		}

		private void cmd_actualizar_Click(object sender, EventArgs e)
		{
			this.Lista_Cargar(false);
		}

		/// <summary>
		/// Being async void, callers cannot await it, so errors are caught here. All filter values
		/// are read before the first await so later edits do not mix into this request.
		/// </summary>
		public async void Lista_Cargar(bool recordarrow)
		{
			try
			{
				int lastrow = this.grid_lista.Row;
				int lasttoprow = this.grid_lista.TopRow;
				DateTime fecha1 = Mycls.todate(this.txt_fecha1.Value);
				DateTime fecha2 = Mycls.todate(this.txt_fecha2.Value);
				// Sends the hidden code (FECHA or NUMERO) of the selected range item, not its
				// display text.
				string rango = this.combo_rango.Columns[1].CellValue(this.combo_rango.SelectedIndex).ToString();
				int sucursal = Mycls.toint(this.txt_sucursal.Value);

				loadcircle.Start();
				cmd_actualizar.Enabled = false;
				label_registros.Text = "...";
				// Dates are sent as yyyy-MM-dd and the number fields as their raw text, whatever
				// the range mode. Only the search text is passed through apiparamsendclean.
				string tmpparms = "suc=" + sucursal.ToString() + "&rango=" + rango;
				tmpparms = tmpparms + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
				tmpparms = tmpparms + "&num1=" + this.txt_numero1.Text.ToString() + "&num2=" + this.txt_numero2.Text.ToString();
				tmpparms = tmpparms + "&buscar=" + Mycls.apiparamsendclean(this.txt_buscar.Text);
				mod_apiresp dt = await clscom.Api_Get("srv_food", "food_trans_transformxcons_list", tmpparms, true, e_servidor.local);
				if (dt.valido == true)
				{
					JObject jsonResult = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(dt.content);
					// The grid is rebound to the "food_ordprod_head" array, and the record count
					// shown comes from config.registros.
					grid_lista.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(jsonResult["food_ordprod_head"].ToString());
					label_registros.Text = jsonResult["config"].First["registros"].ToString();
					if (recordarrow == true)
					{
						// Restores the earlier scroll position and row only when they are above 1
						// and still exist. For example, lastrow 5 against a new Rows.Count of 4
						// (header plus 3 rows) leaves the default row.
						if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
						{
							grid_lista.TopRow = lasttoprow;
						}
						if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
						{
							grid_lista.Row = lastrow;
						}
					}
				}
				// Repaints the visible rows even when the response was invalid and the old data is
				// still bound.
				AfterScroll(0);
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
			// Runs after both success and caught errors, so the spinner always stops and the
			// refresh button is always re-enabled.
			loadcircle.Stop();
			cmd_actualizar.Enabled = true;
			if (grid_lista.Rows.Count > 1) grid_lista.Col = 0;
		}

		/// <summary>
		/// With row 0 it paints every visible row from TopRow to BottomRow; any other value paints
		/// only that row. Cancelled rows (pedh_anulado 1) get pink, rows dated on or before the
		/// closing date get black on white, and the rest get white with a custom blue text.
		/// </summary>
		private void AfterScroll(int row = 0)
		{
			//recorrer filas visibles
			if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
			{
				// For example, TopRow 1 and BottomRow 20 with row 0 paints rows 1 to 20. StyleNew
				// gives each row its own style, so colours set here persist per row.
				for (int i = (row == 0 ? grid_lista.TopRow : row); i <= (row == 0 ? grid_lista.BottomRow : row); i++)
				{
					if (Mycls.toint(grid_lista[i, "pedh_anulado"]) == 1)
					{
						grid_lista.Rows[i].StyleNew.BackColor = Color.LightPink;
						grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
					}
					else if (Mycls.todate(grid_lista[i, "pedh_fecha"]) <= fechacierre_inv)
					{
						grid_lista.Rows[i].StyleNew.BackColor = Color.White;
						grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
					}
					else
					{
						grid_lista.Rows[i].StyleNew.BackColor = Color.White;
						grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
					}
				}
			}
		} 
		private void Grid_Lista_Click(object sender, EventArgs e)
		{
		}
		private void Grid_Lista_AfterScroll(object sender, RangeEventArgs e)
		{
			AfterScroll(0);
		}
		private void Grid_Lista_AfterSort(object sender, SortColEventArgs e)
		{
			AfterScroll(0);
		}
		/// <summary>
		/// F5 and Ctrl+P act only while the grid has focus, because the form-level handler does not
		/// map them.
		/// </summary>
		private void Grid_Lista_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && (e.Control == false && e.Alt == false && e.Shift == false))
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				this.cmd_consultar.PerformClick();
			}
			else if (e.KeyCode == Keys.P && (e.Control == true && e.Alt == false && e.Shift == false))
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				this.cmd_imprimir.PerformClick();
			}
		}

		/// <summary>
		/// Repeats the administrator check because the button can also be triggered from code. Row
		/// 0 is the header, so Row &gt; 0 means a data row is selected.
		/// </summary>
		private void cmd_auditoria_Click(object sender, EventArgs e)
		{
			if (sam3_core.m_usersession.usuario_administrador != 1)
			{
				clscom.msgexcl("Usuario No autorizado.", "");
			}
			else if (grid_lista.Row > 0)
			{
				try
				{
					int sucursal = Mycls.toint(grid_lista[grid_lista.Row, "pedh_bodega"]);
					long numero = Mycls.tolng(grid_lista[grid_lista.Row, "pedh_num"]);
					clscom.AuditoriaVer("IN", "PEDIDO", sucursal, "", numero);
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex, "", "");
				}
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			// Delegates to the shared key handler used by the filter fields.
			sam3_core.KeysProcessEvent(sender, e, true);
		}

		/// <summary>
		/// F5 opens the branch picker over the cached table. Tag and Value are both set to the
		/// chosen branch before the lookup, so the following Validated sees no change; on success a
		/// TAB moves focus on.
		/// </summary>
		private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && (e.Alt == false && e.Control == false && e.Shift == false))
			{
				e.Handled = true;
				mod_mant_sucursales_mini x = clscom.Lista_SucursalesDT(this.dt_sucursales);
				if (x.encontrado == 1)
				{
					this.txt_sucursal.Tag = x.suc_numero;
					this.txt_sucursal.Value = x.suc_numero;
					if (BuscarSucursal() == true)
					{
						SendKeys.Send("{TAB}");
						return;
					}
				}
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}

		/// <summary>
		/// Tag holds the last accepted branch, so nothing happens unless the value changed. A value
		/// of zero or less is replaced by the previous branch instead of being looked up.
		/// </summary>
		private void txt_sucursal_Validated(object sender, EventArgs e)
		{
			if (Mycls.toint(this.txt_sucursal.Tag) != Mycls.toint(this.txt_sucursal.Value))
			{
				if (Mycls.toint(this.txt_sucursal.Value) > 0)
				{
					BuscarSucursal();
				}
				else
				{
					this.txt_sucursal.Value = Mycls.toint(this.txt_sucursal.Tag);
				}
			}
		}

		/// <summary>
		/// Returns true only when the branch number exists in dt_sucursales; it then records the
		/// number in Tag and shows its description. For example, Value 3 with a row suc_numero=3
		/// sets Tag to 3. A missing branch or an exception shows an error and restores the value
		/// from Tag.
		/// </summary>
		private bool BuscarSucursal()
		{
			bool valer = false;
			try
			{
				DataRow[] dr = this.dt_sucursales.Select("suc_numero=" + this.txt_sucursal.Value.ToString());
				if (dr.Length > 0)
				{
					this.txt_sucursal.Tag = Mycls.toint(this.txt_sucursal.Value);
					this.txt_sucursal_desc.Text = dr[0]["suc_descripcion"].ToString();
					valer = true;
				}
				else
				{
					clscom.msgerror("Sucursal no válida", "");
					this.txt_sucursal.Value = Mycls.toint(this.txt_sucursal.Tag);
				}
			}
			catch (Exception ex)
			{
				this.txt_sucursal.Value = Mycls.toint(this.txt_sucursal.Tag);
				clscom.msgerror_ex(ex, "", "");
			}
			return valer;
		}
		private void cmd_imprimir_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Prints the selected row with cost=1, using its htrn_ie, htrn_bodega and htrn_num
		/// columns, after checking the print permission.
		/// </summary>
		private void cmd_imprimir_costo_Click(object sender, EventArgs e)
		{
			if (sam3_core.PermisoLeerEspecifico(this.m_permiso, e_permiso.e_perm_print, false) == false)
			{
				clscom.msgexcl("Usuario No autorizado.", "");
			}
			else if (grid_lista.Row > 0)
			{
				try
				{
					string ie = grid_lista[grid_lista.Row, "htrn_ie"].ToString();
					int sucursal = Mycls.toint(grid_lista[grid_lista.Row, "htrn_bodega"]);
					long numero = Mycls.tolng(grid_lista[grid_lista.Row, "htrn_num"]);

					// Report_Init must run before Report_PrintExt2, since the print call uses the
					// report it prepared.
					string tmpparms = "ie=" + ie + "&bod=" + sucursal.ToString() + "&num=" + numero.ToString() + "&cost=1";
					this.clscom.Report_Init("srv_inv", "inv_trans_egresos_print", tmpparms, "inv_trnhead");
					this.clscom.Report_PrintExt2("", "", true, true);

				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex, "", "");
				}
			}
			else
			{
				sam3_styles.Beep();
			}
			this.grid_lista.Focus();
		}

		/// <summary>
		/// At most one data form may be open for creating or modifying. Its presence is checked by
		/// name, and an existing one is focused instead of opening a second.
		/// </summary>
		private void cmd_nuevo_Click(object sender, EventArgs e)
		{
			if (sam3_core.PermisoLeerEspecifico(this.m_permiso, e_permiso.e_perm_crear, false) == false)
			{
				clscom.msgexcl("Usuario No autorizado.", "");
			}
			else if (!sam3_core.FormaExiste("food_trans_transform_cons_data"))
			{
				food_trans_transform_cons_data winform = new food_trans_transform_cons_data();
				// Create mode is set before the form is shown.
				winform.Transacc_Crear();
				winform.MdiParent = sam3_core.m_mainform;
				winform.Show();
				winform.Focus();
				winform.WindowState = FormWindowState.Normal;
			}
			else
			{
				clscom.msgexcl("Ya existe un comprobante en creación/modificación", "");
				sam3_core.FormaEnfocarSiExiste("food_trans_transform_cons_data", this.MdiParent);
			}
		}

		private void cmd_modificar_Click(object sender, EventArgs e)
		{
			if (sam3_core.PermisoLeerEspecifico(this.m_permiso, e_permiso.e_perm_mod, false) == false)
			{
				clscom.msgexcl("Usuario No autorizado.", "");
			}
			else if (grid_lista.Row > 0)
			{
				// The branch and number identify the transaction loaded into the data form for
				// editing.
				int sucursal = Mycls.toint(grid_lista[grid_lista.Row, "pedh_bodega"]);
				long numero = Mycls.tolng(grid_lista[grid_lista.Row, "pedh_num"]);
				if (!sam3_core.FormaExiste("food_trans_transform_cons_data"))
				{
					food_trans_transform_cons_data winform = new food_trans_transform_cons_data();
					winform.Transacc_Modificar(sucursal, numero);
					winform.MdiParent = sam3_core.m_mainform;
					winform.Show();
					winform.Focus();
					winform.WindowState = FormWindowState.Normal;
				}
				else
				{
					clscom.msgexcl("Ya existe un comprobante en creación/modificación", "");
					sam3_core.FormaEnfocarSiExiste("food_trans_transform_cons_data", sam3_core.m_mainform);
				}
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		private void cmd_consultar_Click(object sender, EventArgs e)
		{
			if (sam3_core.PermisoLeerEspecifico(this.m_permiso, e_permiso.e_perm_cons, false) == false)
			{
				clscom.msgexcl("Usuario No autorizado.", "");
			}
			else if (grid_lista.Row > 0)
			{
				int sucursal = Mycls.toint(grid_lista[grid_lista.Row, "pedh_bodega"]);
				long numero = Mycls.tolng(grid_lista[grid_lista.Row, "pedh_num"]);
				// Reuses an already open viewer if there is one, so repeated views replace its
				// content instead of opening new windows.
				inv_trans_pedidos_ver winform = (inv_trans_pedidos_ver)sam3_core.FormaGetObj("inv_trans_pedidos_ver");
				if (winform == null)
				{
					winform = new inv_trans_pedidos_ver();
					winform.MdiParent = MdiParent;
				}
				winform.Transacc_Consultar(sucursal, numero);
				winform.Show();
				winform.Focus();
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		/// <summary>
		/// Rows already flagged as cancelled are rejected before any confirmation. The confirmation
		/// shows the branch with two digits, so branch 3 and number 125 read "03-125".
		/// </summary>
		private async void cmd_anular_Click(object sender, EventArgs e)
		{
			if (sam3_core.PermisoLeerEspecifico(this.m_permiso, e_permiso.e_perm_mant, false) == false)
			{
				clscom.msgexcl("Usuario No autorizado.", "");
			}
			else if (grid_lista.Row > 0)
			{
				try
				{
					bool iscancel = false;
					// The row index is captured before the await, because the selection can change
					// while the request is pending.
					int xrow = grid_lista.Row;
					int sucursal = Mycls.toint(grid_lista[grid_lista.Row, "pedh_bodega"]);
					long numero = Mycls.tolng(grid_lista[grid_lista.Row, "pedh_num"]);
					if (Mycls.toint(grid_lista[grid_lista.Row, "pedh_anulado"]) == 1)
					{
						clscom.msgexcl("Transacción ya se encuentra anulada.", "");
						iscancel = true;
					}
					if (iscancel == false)
					{
						if (clscom.msgyesno("Confirma la anulacion del pedido: " + sucursal.ToString("00") + "-" + numero.ToString() + "?", "") == true)
						{ 
							loadcircle.Start();
							string tmpparms = "bod=" + sucursal.ToString() + "&num=" + numero.ToString();
							mod_apiresp respuesta = await this.clscom.Api_Post("", "srv_inv", "inv_trans_pedidos_data_anul", tmpparms, true, e_servidor.local);
							if (respuesta.valido == true)
							{
								// On success the row is marked cancelled locally, in both colour
								// and flag, without reloading the list. The focus and highlight
								// styles are set too so the current row shows the change at once.
								grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
								grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
								grid_lista[xrow, "pedh_anulado"] = 1;
								grid_lista.Styles.Focus.BackColor = Color.Pink;
								grid_lista.Styles.Focus.ForeColor = Color.Black;
								grid_lista.Styles.Highlight.BackColor = Color.Pink;
								grid_lista.Styles.Highlight.ForeColor = Color.Black;
							}
						}
					}
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex, "", "");
				}
				// Stops the spinner on every path inside this branch, including the declined and
				// already-cancelled cases.
				loadcircle.Stop();
			}
			else
			{
				sam3_styles.Beep();
			}
			this.grid_lista.Focus();
		}
		private void cmd_close_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Prints the selected row's transaction from its pedh_bodega and pedh_num columns, after
		/// checking the print permission.
		/// </summary>
		private void cmd_imprimir_Click_1(object sender, EventArgs e)
		{
			if (sam3_core.PermisoLeerEspecifico(this.m_permiso, e_permiso.e_perm_print, false) == false)
			{
				clscom.msgexcl("Usuario No autorizado.", "");
			}
			else if (grid_lista.Row > 0)
			{
				try
				{
					int sucursal = Mycls.toint(grid_lista[grid_lista.Row, "pedh_bodega"]);
					long numero = Mycls.tolng(grid_lista[grid_lista.Row, "pedh_num"]);
					string tmpparms = "bod=" + sucursal.ToString() + "&num=" + numero.ToString();
					this.clscom.Report_Init("srv_inv", "inv_trans_pedidos_print", tmpparms, "inv_pedidosdet");
					this.clscom.Report_PrintExt2("", "", true, true);
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex, "", "");
				}
			}
			else
			{
				sam3_styles.Beep();
			}
			this.grid_lista.Focus();
		}

		/// <summary>
		/// Cell editors can open, for example to select text, but are made read-only so the list
		/// cannot be changed.
		/// </summary>
		private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
		{
			if (grid_lista.Editor is TextBox)
			{
				(grid_lista.Editor as TextBox).ReadOnly = true;
			}
		}

		/// <summary>
		/// Reacts only when the row changes. A new row at or beyond the visible edges is painted on
		/// its own, since it may not be painted yet. Its colours are then copied into the focus and
		/// highlight styles so the selected row keeps them.
		/// </summary>
		private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
		{
			if (e.OldRange.r1 != e.NewRange.r1)
			{
				if (e.NewRange.r1 > 0)
				{
					if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
					{
						AfterScroll(e.NewRange.r1);
					}
					grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
					grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
					grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
					grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
				}
			}
		}

		private void combo_rango_RowChange(object sender, EventArgs e)
		{
			// The date mode shows the dates and the search box. The number mode shows the numbers
			// and hides the search box. A FACTURA code hides every range and search control.
			if (this.combo_rango.Columns[1].CellValue(this.combo_rango.SelectedIndex).ToString() == "FECHA")
			{
				this.txt_fecha1.Visible = true;
				this.txt_fecha2.Visible = true;
				this.label_rango.Visible = true;
				this.txt_numero1.Visible = false;
				this.txt_numero2.Visible = false;
				this.label_buscar.Visible = true;
				this.txt_buscar.Visible = true;
			}
			else if (this.combo_rango.Columns[1].CellValue(this.combo_rango.SelectedIndex).ToString() == "NUMERO")
			{
				this.txt_fecha1.Visible = false;
				this.txt_fecha2.Visible = false;
				this.label_rango.Visible = true;
				this.txt_numero1.Visible = true;
				this.txt_numero2.Visible = true;
				this.label_buscar.Visible = false;
				this.txt_buscar.Visible = false;
			}
			else if (this.combo_rango.Columns[1].CellValue(this.combo_rango.SelectedIndex).ToString() == "FACTURA")
			{
				this.txt_fecha1.Visible = false;
				this.txt_fecha2.Visible = false;
				this.label_rango.Visible = false;
				this.txt_numero1.Visible = false;
				this.txt_numero2.Visible = false;
				this.label_buscar.Visible = false;
				this.txt_buscar.Visible = false;
			}
		}

		/// <summary>
		/// When the first number changes, the second is set to the same value. For example,
		/// entering 150 makes the range 150 to 150. Tag is updated afterwards, so validating again
		/// without a change leaves the second number as edited.
		/// </summary>
		private void txt_numero1_Validated(object sender, EventArgs e)
		{
			if (Mycls.tolng(this.txt_numero1.Tag) != Mycls.tolng(this.txt_numero1.Value))
			{
				this.txt_numero2.Value = Mycls.tolng(this.txt_numero1.Value);
			}
			this.txt_numero1.Tag = Mycls.tolng(this.txt_numero1.Value);
		}
	}
}
