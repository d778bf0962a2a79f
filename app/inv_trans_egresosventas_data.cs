/*
 * Builds one stock outflow ("E"): a header of warehouse, exit type, account, client, date and
 * invoice reference, plus a C1FlexGrid of article lines, with serial and lot rows kept apart in
 * m_series. After construction every input is disabled until Transacc_Crear or Transacc_Modificar
 * fetches server config, fills the combos and turns the controls on. Grid events, F-keys and the
 * article, client and account lookups keep each row's description, cost, stock and lineaid in
 * step, and Detalle_SumatoriaLinea refreshes the totals. A non-zero txt_fact_num switches the grid
 * into invoice mode: no lines can be added and quantities are checked against "factlimite".
 * cmd_grabar_Click turns the header, rows and m_series into one grp_inv_transacciones and posts
 * it. Save and cancel both set m_mustclose before closing.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using tormerix;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
	/// <summary>
	/// Entry screen for an outgoing stock movement ("E"), created from scratch or loaded for
	/// editing, optionally filled from a sales invoice. Grid row 0 is the header, so detail rows
	/// always start at 1.
	/// </summary>
	public class inv_trans_egresosventas_data : Form
	{
		/// <summary>
		/// Serial and lot rows per detail line, keyed by the grid's "lineaid" value, each holding a
		/// table built by CreateSeriesDT. Keying by lineaid rather than row index keeps entries
		/// attached when rows are inserted or removed.
		/// </summary>
		private SortedList m_series = new SortedList();

		/// <summary>
		/// Last client number that was validated, so Validating looks the client up again only when
		/// the number has changed.
		/// </summary>
		private long last_cliente;

		/// <summary>
		/// Article code as it was when editing started, so AfterEdit reloads the article only when
		/// the code has changed.
		/// </summary>
		private string last_producto;

		/// <summary>
		/// Highest lineaid handed out so far. Detalle_ResetLinea adds one to it for each new row,
		/// keeping m_series keys unique.
		/// </summary>
		private int last_lineaid;

		/// <summary>
		/// Holds the consult permission on costs from PERMISO_COSTOS. When it is false, the cost
		/// and parcial columns and both totals are hidden, but the values are still computed and
		/// posted.
		/// </summary>
		private bool m_permiso_costos;

		/// <summary>
		/// Holds STOCK_UBICACIONES from the server config. It decides whether the location column
		/// is shown, whether the article picker jumps to it, and whether grid locations are saved
		/// or sent as "".
		/// </summary>
		private int m_ubicaciones;

		/// <summary>
		/// When 1, saving is refused if the same article appears on more than one line.
		/// </summary>
		private int m_trnnorepetir;

		/// <summary>
		/// Set just before a deliberate Close so FormClosing lets the form close instead of routing
		/// through the cancel prompt.
		/// </summary>
		private bool m_mustclose;

		/// <summary>
		/// True while the article picker is open, so grid_detalle_Leave does not drop the current
		/// blank row when focus moves to the dialog.
		/// </summary>
		private bool m_browsingprod;

		/// <summary>
		/// Set by Transacc_Crear or Transacc_Modificar. It decides the esnuevo flag, whether the
		/// warehouse is read from the combo at save time, whether cancel releases the movement on
		/// the server, and whether printing is offered.
		/// </summary>
		private e_estado m_estado;

		/// <summary>
		/// The account text last checked, or last supplied by the exit type. txt_cuenta_Validating
		/// compares against it so an unchanged account is not looked up again.
		/// </summary>
		private string lastcuenta;

		/// <summary>
		/// Created in Load and applied by AfterEdit to a quantity cell that exceeds stock or the
		/// invoice limit.
		/// </summary>
		private CellStyle StylePink;

		/// <summary>
		/// Restores the normal background once a quantity is back within its limits.
		/// </summary>
		private CellStyle StyleWhite;

		/// <summary>
		/// Reference type of the movement. It is filled only when an existing movement is loaded
		/// and is sent back as htrn_ref_tipo.
		/// </summary>
		internal C1TextBox txt_fact_tipo;

		/// <summary>
		/// Invoice branch, used in the invoice request and saved as htrn_ref_suc.
		/// </summary>
		internal C1NumericEdit txt_fact_suc;

		/// <summary>
		/// Starts disabled in the designer, so saving is possible only after a load reply was
		/// valid. Ctrl+G clicks it while it is enabled.
		/// </summary>
		internal sam_button cmd_grabar;

		/// <summary>
		/// Escape outside the grid and every user-initiated close end up clicking this button.
		/// </summary>
		internal sam_button cmd_cancelar;

		/// <summary>
		/// Free-text concept saved as htrn_concepto. It is filled from the invoice only while it is
		/// blank.
		/// </summary>
		internal C1TextBox txt_observacion;

		internal Label label_total_unidades;

		internal Label Label1;

		internal C1Label label_total_costo;

		/// <summary>
		/// Sum of every line's quantity, rewritten by Detalle_SumatoriaLinea and posted as
		/// htrn_tcantidad.
		/// </summary>
		internal C1NumericEdit txt_total_unidades;

		/// <summary>
		/// Detail lines, with columns addressed by name. Besides the visible ones, it holds hidden
		/// per-row data such as series, tiposeries, stock, factlimite and lineaid.
		/// </summary>
		internal C1FlexGrid grid_detalle;

		/// <summary>
		/// Sum of line costs rounded to 2 places, posted as htrn_tcosto.
		/// </summary>
		internal C1NumericEdit txt_total_costo;

		/// <summary>
		/// Column 1 of each row holds the warehouse number that is sent to the server. Typing or
		/// picking an article disables the combo.
		/// </summary>
		internal C1Combo combo_bodega;

		/// <summary>
		/// Spinner shown while a server request is running.
		/// </summary>
		internal sam_spinner loadcircle;

		internal Label Label14;

		/// <summary>
		/// Invoice number. Any value above 0 puts the grid in invoice mode, which blocks new lines,
		/// locks article codes and compares quantities with "factlimite".
		/// </summary>
		internal C1NumericEdit txt_fact_num;

		internal Label Label3;

		internal C1DateEdit txt_fecha;

		/// <summary>
		/// Loads the invoice's pending lines. It is enabled only when creating and is disabled once
		/// an article is entered.
		/// </summary>
		internal Button cmd_factura;

		internal C1TextBox txt_cliente_nombre;

		/// <summary>
		/// Client number. 1 is refused, 0 allows a typed name, and higher values are looked up on
		/// the server.
		/// </summary>
		internal C1NumericEdit txt_cliente;

		internal Label Label4;

		internal C1DateEdit txt_hora;

		internal Label Label7;

		internal C1Label label_titulo;

		internal Label label2;

		/// <summary>
		/// Exit types in three columns: the displayed text, the type number saved as htrn_tipo_ie,
		/// and the default account.
		/// </summary>
		internal C1Combo combo_tipoegreso;

		internal Label label5;

		/// <summary>
		/// Account saved as htrn_ref. Only auxiliary accounts pass EncontrarCuenta.
		/// </summary>
		internal C1TextBox txt_cuenta;

		internal Label label6;

		/// <summary>
		/// Movement type letter, part of the key sent on save, cancel and print.
		/// </summary>
		internal C1TextBox txt_trans_ie;

		/// <summary>
		/// Warehouse part of the key. When creating, it is taken from combo_bodega at save time.
		/// </summary>
		internal C1NumericEdit txt_trans_bod;

		/// <summary>
		/// Movement number. It is 0 for a new movement until the save reply supplies it.
		/// </summary>
		internal C1NumericEdit txt_trans_num;

		private IContainer components;

		/// <summary>
		/// Shared helper used for every server call, message box, combo fill and report in this
		/// form.
		/// </summary>
		private sam3_apiclass clscom;

		public inv_trans_egresosventas_data()
		{
			this.m_series = new SortedList();
			this.lastcuenta = "";
			this.clscom = new sam3_apiclass();
			// The designer leaves nearly every input disabled, so the form cannot be used until
			// one of the Transacc methods enables it.
			InitializeComponent();
		}

		private void inv_trans_egresosventas_data_Load(object sender, EventArgs e)
		{
			this.loadcircle.Stop();
			// The three key fields get the inventory background color to set them apart from
			// editable fields.
			this.txt_trans_ie.BackColor = sam3_styles.ColorBackInventarios1;
			this.txt_trans_bod.BackColor = sam3_styles.ColorBackInventarios1;
			this.txt_trans_num.BackColor = sam3_styles.ColorBackInventarios1;
			// Restore the window position saved per user in FormClosed; the current position is
			// the default when nothing is stored.
			base.Left = sam3_core.GetSettingUsrInt(base.Name, "left", base.Left);
			base.Top = sam3_core.GetSettingUsrInt(base.Name, "top", base.Top);
			// The styles are added here, before any edit can happen, because AfterEdit applies
			// them to quantity cells.
			this.StylePink = this.grid_detalle.Styles.Add("NewStyle_pink");
			this.StyleWhite = this.grid_detalle.Styles.Add("NewStyle_white");
			this.StylePink.BackColor = System.Drawing.Color.LightPink;
			this.StyleWhite.BackColor = System.Drawing.Color.White;
		}

		private void inv_trans_egresosventas_data_FormClosed(object sender, FormClosedEventArgs e)
		{
			// A minimized form reports off-screen coordinates, so the position is saved only when
			// it is not minimized.
			if (base.WindowState != FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(base.Name, "left", base.Left);
				sam3_core.SaveSettingUsrInt(base.Name, "top", base.Top);
			}
		}

		private void inv_trans_egresosventas_data_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape inside the grid only moves focus out of it. Anywhere else it asks to cancel,
			// unless the warehouse dropdown is open and should take the key itself.
			if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// While the warehouse dropdown is open, Escape is marked handled here and nothing
				// else happens.
				if (!this.combo_bodega.DroppedDown)
				{
					if (this.grid_detalle.Focused)
					{
						this.txt_observacion.Focus();
					}
					else
					{
						this.cmd_cancelar.PerformClick();
					}
				}
			}
			else if (e.KeyCode == Keys.F9 && !e.Control && !e.Shift && !e.Alt && this.cmd_factura.Enabled)
			{
				// F9 works only while cmd_factura is enabled, that is while creating and before
				// any article is chosen. KeyPreview lets the form see the key first.
				e.Handled = true;
				e.SuppressKeyPress = true;
				this.cmd_factura.PerformClick();
			}
			else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt && this.cmd_grabar.Enabled)
			{
				// Ctrl+G is ignored while saving is disabled, for example during a save that is
				// still running.
				e.Handled = true;
				e.SuppressKeyPress = true;
				this.cmd_grabar.PerformClick();
			}
		}

		private void inv_trans_egresosventas_data_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Any close not caused by shutdown goes through cmd_cancelar, which asks for
			// confirmation and sets m_mustclose. That second Close then passes this check.
			if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing && e.CloseReason != CloseReason.WindowsShutDown && !this.m_mustclose)
			{
				// The close is cancelled first. The prompt in cmd_cancelar may decline, in which
				// case the form stays open.
				e.Cancel = true;
				this.cmd_cancelar.PerformClick();
			}
		}

		/// <summary>
		/// Prepares a new movement. Server config decides whether locations, costs and date editing
		/// are shown. One blank line is added so entry can start.
		/// </summary>
		public async void Transacc_Crear()
		{
			// Being async void, this returns to the caller at the first await, so the form may
			// appear before the reply arrives. Its controls stay disabled until then.
			try
			{
				this.m_estado = e_estado.e_estado_crear;
				base.Text = "Creando nuevo egreso";
				this.label_titulo.Text = "Creando: Egreso de mercadería";
				this.txt_trans_ie.Text = "E";
				// The reply carries a "config" array plus the exit-type list "inv_tipo_ie" and the
				// warehouse list "inv_bodegas".
				mod_apiresp resp = await this.clscom.Api_Get("srv_inv", "inv_trans_egresos_data_init", "ie=E&tipoie=0");
				if (resp.valido)
				{
					Newtonsoft.Json.Linq.JObject data = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(resp.content);
					// These settings arrive as the first row of the "config" array.
					this.m_ubicaciones = Mycls.toint(data["config"].First["STOCK_UBICACIONES"]);
					this.m_trnnorepetir = Mycls.toint(data["config"].First["STOCK_TRNNOREPETIR"]);
					// PERMISO_COSTOS is tested for consult permission, while PERMISO_FECHAS below
					// is tested for modify permission.
					this.m_permiso_costos = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_COSTOS"].ToString(), e_permiso.e_perm_cons);
					// Date and time stay read-only unless the user has modify permission on dates.
					bool modfechas = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_FECHAS"].ToString(), e_permiso.e_perm_mod);
					// The date and time default to the server's current values, not the local
					// clock.
					this.txt_fecha.Value = Mycls.todate(data["config"].First["FECHAACTUAL"]);
					this.txt_hora.Value = Mycls.todate(data["config"].First["HORAACTUAL"]);
					// Filling the types selects the first one, which also writes its default
					// account into txt_cuenta.
					this.CargarTipoIE((Newtonsoft.Json.Linq.JArray)data["inv_tipo_ie"]);
					this.clscom.App_CargarBodegas((Newtonsoft.Json.Linq.JArray)data["inv_bodegas"], this.combo_bodega);
					this.txt_fecha.Enabled = modfechas;
					this.txt_hora.Enabled = modfechas;
					this.grid_detalle.Enabled = true;
					this.txt_cliente.Enabled = true;
					this.txt_cliente_nombre.Enabled = true;
					this.combo_tipoegreso.Enabled = true;
					this.txt_cuenta.Enabled = true;
					this.combo_bodega.Enabled = true;
					// The invoice picker is enabled only on this creation path. Transacc_Modificar
					// leaves it disabled.
					this.cmd_factura.Enabled = true;
					this.cmd_grabar.Enabled = true;
				}
				else
				{
					base.Close();
				}
				// The location column is shown only when STOCK_UBICACIONES is exactly 1.
				this.grid_detalle.Cols["ubicacion"].Visible = (this.m_ubicaciones == 1);
				this.grid_detalle.Cols["costo"].Visible = this.m_permiso_costos;
				this.grid_detalle.Cols["parcial"].Visible = this.m_permiso_costos;
				// This runs after the visibility changes, with the description column's index, so
				// the helper sees the final column set.
				sam3_core.GridSeteaColumnas(this.grid_detalle.Cols["descripcion"].Index, this.grid_detalle);
				this.label_total_unidades.Visible = this.m_permiso_costos;
				this.txt_total_unidades.Visible = this.m_permiso_costos;
				this.label_total_costo.Visible = this.m_permiso_costos;
				this.txt_total_costo.Visible = this.m_permiso_costos;
				// Resetting to 0 makes the first blank line get lineaid 1.
				this.last_lineaid = 0;
				// The grid starts with only its header row, so an empty line is needed to type the
				// first article.
				this.Detalle_AgregarLinea(0);
				// Column 0 is the article column, so entry starts on the code.
				this.grid_detalle.Col = 0;
				this.combo_tipoegreso.Focus();
			}
			catch (Exception objException)
			{
				this.clscom.msgerror_ex(objException);
			}
		}

		/// <summary>
		/// Loads an existing movement by type, warehouse and number into the header, grid and
		/// m_series. The warehouse is locked because it is part of the movement's key.
		/// </summary>
		public async void Transacc_Modificar(string ie, int bod, long num)
		{
			try
			{
				this.m_estado = e_estado.e_estado_modificar;
				base.Text = "Modificando egreso";
				this.label_titulo.Text = "Modificando: Egreso de mercadería";
				this.txt_trans_ie.Text = ie;
				this.txt_trans_bod.Value = bod;
				this.txt_trans_num.Value = num;
				// The key is passed as ie, bod and num. The reply holds the header, lines, series,
				// config and the two lists.
				mod_apiresp resp = await this.clscom.Api_Get("srv_inv", "inv_trans_egresos_data_mod", "ie=" + ie + "&bod=" + bod.ToString() + "&num=" + num.ToString());
				if (resp.valido)
				{
					Newtonsoft.Json.Linq.JObject data = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(resp.content);
					// The header is the first element of "inv_trntrnhead" is deserialized from the
					// first element of "inv_trnhead". Lines and series come from the full arrays.
					SamServer.mod_inv_trnhead cabecera = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_inv_trnhead>(data["inv_trnhead"].First.ToString(), this.clscom.ApiSettingNullable());
					var detalle = Newtonsoft.Json.JsonConvert.DeserializeObject<global::System.Collections.Generic.List<SamServer.mod_inv_trndet>>(data["inv_trndet"].ToString(), this.clscom.ApiSettingNullable());
					var series = Newtonsoft.Json.JsonConvert.DeserializeObject<global::System.Collections.Generic.List<SamServer.mod_inv_trnd_series>>(data["inv_trnd_series"].ToString(), this.clscom.ApiSettingNullable());
					this.m_ubicaciones = Mycls.toint(data["config"].First["STOCK_UBICACIONES"]);
					this.m_trnnorepetir = Mycls.toint(data["config"].First["STOCK_TRNNOREPETIR"]);
					this.m_permiso_costos = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_COSTOS"].ToString(), e_permiso.e_perm_cons);
					bool modfechas = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_FECHAS"].ToString(), e_permiso.e_perm_mod);
					// Types and warehouses are loaded before the header so the saved codes can be
					// found in them.
					this.CargarTipoIE((Newtonsoft.Json.Linq.JArray)data["inv_tipo_ie"]);
					this.clscom.App_CargarBodegas((Newtonsoft.Json.Linq.JArray)data["inv_bodegas"], this.combo_bodega);
					// With no header, the grid stays empty and the blank-line step below adds one
					// line.
					if (cabecera != null)
					{
						// FindStringExact searches column 1, the numeric code, from row 0. A code
						// that is not listed gives -1 and leaves nothing selected.
						this.combo_bodega.SelectedIndex = this.combo_bodega.FindStringExact(cabecera.htrn_bodega.ToString(), 0, 1);
						// Selecting the type raises RowChange, which writes the type's default
						// account. The saved account is therefore assigned on the next line, after
						// the selection, so it wins.
						this.combo_tipoegreso.SelectedIndex = this.combo_tipoegreso.FindStringExact(cabecera.htrn_tipo_ie.ToString(), 0, 1);
						this.txt_cuenta.Text = cabecera.htrn_ref;
						this.txt_fecha.Value = cabecera.htrn_fecha;
						this.txt_hora.Value = cabecera.htrn_hora;
						this.txt_fact_tipo.Text = cabecera.htrn_ref_tipo;
						this.txt_fact_suc.Value = cabecera.htrn_ref_suc;
						this.txt_fact_num.Value = cabecera.htrn_ref_num;
						this.txt_cliente.Value = cabecera.htrn_cli_prov;
						this.txt_cliente_nombre.Text = cabecera.htrn_clprv_nombre;
						this.txt_observacion.Text = cabecera.htrn_concepto;
						foreach (SamServer.mod_inv_trndet item in detalle)
						{
							// AddItem puts the code in column 0 of a new last row. The remaining
							// cells are then set by name on that row.
							this.grid_detalle.AddItem(item.dtrn_articulo);
							this.grid_detalle[this.grid_detalle.Rows.Count - 1, "descripcion"] = item.art_descripcion;
							this.grid_detalle[this.grid_detalle.Rows.Count - 1, "ubicacion"] = item.dtrn_ubicacion;
							this.grid_detalle[this.grid_detalle.Rows.Count - 1, "cantidad"] = item.dtrn_cantidad;
							this.grid_detalle[this.grid_detalle.Rows.Count - 1, "costo"] = item.dtrn_costo;
							this.grid_detalle[this.grid_detalle.Rows.Count - 1, "parcial"] = item.dtrn_tcosto;
							this.grid_detalle[this.grid_detalle.Rows.Count - 1, "series"] = item.art_series;
							this.grid_detalle[this.grid_detalle.Rows.Count - 1, "tiposeries"] = item.art_tiposerie;
							this.grid_detalle[this.grid_detalle.Rows.Count - 1, "linea_seriecol2"] = item.linea_seriecol2;
							this.grid_detalle[this.grid_detalle.Rows.Count - 1, "linea_seriefelab"] = item.linea_seriefelab;
							this.grid_detalle[this.grid_detalle.Rows.Count - 1, "linea_seriefexpir"] = item.linea_seriefexpir;
							// The saved line number becomes the row's lineaid, so the m_series
							// groups built below match their rows by key.
							this.grid_detalle[this.grid_detalle.Rows.Count - 1, "lineaid"] = item.dtrn_linea;
							this.grid_detalle[this.grid_detalle.Rows.Count - 1, "stock"] = item.stock;
							// Track the highest loaded line id so lines added later get ids above
							// every loaded one and do not collide in m_series.
							if (item.dtrn_linea > this.last_lineaid)
							{
								this.last_lineaid = item.dtrn_linea;
							}
						}
						// lineaid is the line id of the group being filled and filas counts its rows.
						// The loop assumes series rows arrive grouped by line id.
						int lineaid = 0;
						int filas = 0;
						global::System.Data.DataTable tablaseries = this.CreateSeriesDT();
						// SortedList.Add throws on a key that is already present, so a line id
						// seen in two separate runs ends in the catch below.
						foreach (SamServer.mod_inv_trnd_series serie in series)
						{
							// A new line id closes the previous group. It is stored as a copy
							// because the same table is cleared and reused for the next group.
							if (serie.dtrnser_linea != lineaid)
							{
								if (lineaid > 0)
								{
									this.m_series.Add(lineaid, tablaseries.Copy());
								}
								lineaid = serie.dtrnser_linea;
								filas = 0;
								tablaseries.Clear();
							}
							// Missing dates stay DBNull in the typed DateTime columns.
							DataRow fila = tablaseries.NewRow();
							fila["articulo"] = serie.dtrnser_articulo;
							fila["id"] = serie.dtrnser_id;
							fila["id2"] = serie.dtrnser_id2;
							if (Mycls.isdatevalid(serie.dtrnser_fechaelab))
							{
								fila["felaboracion"] = serie.dtrnser_fechaelab;
							}
							if (Mycls.isdatevalid(serie.dtrnser_fechaexp))
							{
								fila["fexpiracion"] = serie.dtrnser_fechaexp;
							}
							// Saved series are loaded with stock 0 and a quantity equal to the
							// amount that was taken out.
							fila["stock"] = 0;
							fila["cantidad"] = serie.dtrnser_stock;
							// Loaded series are marked valid (1) because they were already saved.
							fila["valido"] = 1;
							tablaseries.Rows.Add(fila);
							filas++;
						}
						// Store the last group, which no later line id change closes. Nothing is
						// stored when there were no series rows.
						if (filas > 0 && lineaid > 0)
						{
							this.m_series.Add(lineaid, tablaseries.Copy());
						}
						// Only copies were stored, so the working table is disposed here.
						tablaseries.Dispose();
					}
					this.txt_fecha.Enabled = modfechas;
					this.txt_hora.Enabled = modfechas;
					this.grid_detalle.Enabled = true;
					this.txt_cliente.Enabled = true;
					this.txt_cliente_nombre.Enabled = true;
					this.txt_cuenta.Enabled = true;
					this.combo_tipoegreso.Enabled = true;
					// The warehouse stays locked, and cmd_factura is not enabled on this path, so
					// invoice loading is not offered while editing.
					this.combo_bodega.Enabled = false;
					this.cmd_grabar.Enabled = true;
				}
				else
				{
					// The form was never usable, so it must close without the cancel prompt.
					this.m_mustclose = true;
					base.Close();
					return;
				}
				this.grid_detalle.Cols["ubicacion"].Visible = (this.m_ubicaciones == 1);
				this.grid_detalle.Cols["costo"].Visible = this.m_permiso_costos;
				this.grid_detalle.Cols["parcial"].Visible = this.m_permiso_costos;
				sam3_core.GridSeteaColumnas(this.grid_detalle.Cols["descripcion"].Index, this.grid_detalle);
				this.label_total_unidades.Visible = this.m_permiso_costos;
				this.txt_total_unidades.Visible = this.m_permiso_costos;
				this.label_total_costo.Visible = this.m_permiso_costos;
				this.txt_total_costo.Visible = this.m_permiso_costos;
				// Only the header row exists when the movement had no lines, so one blank line is
				// added for entry.
				if (this.grid_detalle.Rows.Count == 1)
				{
					this.Detalle_AgregarLinea(0);
				}
				// Row 0 skips the per-line recalculation and only recomputes the totals.
				this.Detalle_SumatoriaLinea(0);
				this.grid_detalle.Col = 0;
				this.combo_tipoegreso.Focus();
			}
			catch (Exception objException)
			{
				this.clscom.msgerror_ex(objException);
			}
		}

		/// <summary>
		/// Fills the exit-type combo. Each item is "NN - description;number;default account", split
		/// into three columns. Only the first column stays visible, and columns 1 and 2 are read
		/// back by code.
		/// </summary>
		private void CargarTipoIE(Newtonsoft.Json.Linq.JArray tipoie)
		{
			try
			{
				this.combo_tipoegreso.ClearItems();
				foreach (Newtonsoft.Json.Linq.JToken item in tipoie)
				{
					// Example: ie_num 3, ie_desc "AJUSTE", ie_ctadef "110" give "03 -
					// AJUSTE;3;110". The combo shows "03 - AJUSTE", column 1 holds "3" and column
					// 2 holds "110".
					this.combo_tipoegreso.AddItem(Mycls.toint(item["ie_num"]).ToString("00") + " - " + item["ie_desc"].ToString() + ";" + Mycls.toint(item["ie_num"]).ToString("0") + ";" + item["ie_ctadef"].ToString());
				}
				// An empty list leaves SelectedIndex at -1, which cmd_grabar_Click rejects on
				// save.
				if (this.combo_tipoegreso.ListCount > 0)
				{
					this.combo_tipoegreso.Splits[0].DisplayColumns[1].Visible = false;
					this.combo_tipoegreso.Splits[0].DisplayColumns[2].Visible = false;
					// Selecting the first type raises RowChange, which also loads that type's
					// default account.
					this.combo_tipoegreso.SelectedIndex = 0;
				}
			}
			catch (Exception objException)
			{
				this.clscom.msgerror_ex(objException, "Cargando TipoIE");
			}
		}

		private void grid_detalle_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Steers cell navigation. Columns past the article are unreachable until an article is
		/// entered. Read-only description and cost are skipped in the direction of travel. Moving
		/// forward past "parcial" goes to the next row's article, or adds a row when no invoice is
		/// loaded.
		/// </summary>
		private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
		{
			try
			{
				// Rows whose article cell is null, and the header row, get no steering. The
				// selection change goes through unchanged.
				if (e.NewRange.r1 > 0 && this.grid_detalle[e.NewRange.r1, this.grid_detalle.Cols["articulo"].Index] != null)
				{
					if (e.NewRange.c1 > this.grid_detalle.Cols["articulo"].Index && this.grid_detalle[e.NewRange.r1, this.grid_detalle.Cols["articulo"].Index].ToString().Length == 0)
					{
						e.Cancel = true;
						this.grid_detalle.Select(e.NewRange.r1, this.grid_detalle.Cols["articulo"].Index);
					}
					else if (e.NewRange.c1 != this.grid_detalle.Cols["articulo"].Index)
					{
						if (e.NewRange.c1 == this.grid_detalle.Cols["descripcion"].Index || e.NewRange.c1 == this.grid_detalle.Cols["costo"].Index)
						{
							e.Cancel = true;
							if (e.OldRange.c1 < e.NewRange.c1)
							{
								// GridGetNextAvailableCol returns 0 when no column to the right is
								// available. Then the row is finished, and a line is appended only
								// in free entry.
								int nextcol = sam3_core.GridGetNextAvailableCol(this.grid_detalle, e.NewRange.c1);
								if (nextcol > 0)
								{
									this.grid_detalle.Select(e.NewRange.r1, nextcol);
								}
								else if (Mycls.toint(this.txt_fact_num.Value) == 0)
								{
									// The new line is appended at the end whatever row the cursor
									// is on, and Detalle_AgregarLinea moves the cursor to it.
									this.Detalle_AgregarLinea(0);
								}
							}
							else
							{
								this.grid_detalle.Select(e.NewRange.r1, sam3_core.GridGetPrevAvailableCol(this.grid_detalle, e.NewRange.c1));
							}
						}
						else if (e.NewRange.c1 == this.grid_detalle.Cols["parcial"].Index)
						{
							if (e.OldRange.c1 < e.NewRange.c1)
							{
								e.Cancel = true;
								// In invoice mode on the last row, nothing is selected, so the
								// cursor stays where it was.
								if (e.NewRange.r1 < this.grid_detalle.Rows.Count - 1)
								{
									this.grid_detalle.Select(e.NewRange.r1 + 1, this.grid_detalle.Cols["articulo"].Index);
								}
								else if (Mycls.toint(this.txt_fact_num.Value) == 0)
								{
									this.Detalle_AgregarLinea(0);
								}
							}
							else
							{
								this.grid_detalle.Select(e.NewRange.r1, sam3_core.GridGetPrevAvailableCol(this.grid_detalle, e.NewRange.c1));
							}
						}
					}
				}
			}
			catch (Exception objException)
			{
				this.clscom.msgerror_ex(objException, "BeforeSelChange");
			}
		}

		private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
		{
			try
			{
				// When the cursor leaves a row whose article is blank, that row is removed, so
				// empty rows do not build up.
				if (e.OldRange.r1 != e.NewRange.r1 && e.OldRange.r1 >= 0 && e.OldRange.r1 <= this.grid_detalle.Rows.Count - 1 && this.grid_detalle[e.OldRange.r1, "articulo"] != null && this.grid_detalle[e.OldRange.r1, "articulo"].ToString().Trim() == "")
				{
					this.grid_detalle.RemoveItem(e.OldRange.r1);
				}
			}
			catch (Exception objException)
			{
				this.clscom.msgerror_ex(objException, "AfterSelChange");
			}
		}

		private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
		{
			try
			{
				if (e.Col == this.grid_detalle.Cols["articulo"].Index)
				{
					// Once a quantity is set or an invoice is loaded, the article code is locked
					// and the cursor jumps to the quantity.
					if (Mycls.toint(this.grid_detalle[e.Row, "cantidad"]) > 0 || Mycls.toint(this.txt_fact_num.Value) > 0)
					{
						e.Cancel = true;
						this.grid_detalle.Select(e.Row, this.grid_detalle.Cols["cantidad"].Index);
					}
					else
					{
						// The code is kept trimmed, so AfterEdit can skip the server lookup when
						// the same code is confirmed again.
						this.last_producto = this.grid_detalle[e.Row, "articulo"].ToString().Trim();
					}
				}
				else if (e.Col == this.grid_detalle.Cols["descripcion"].Index || e.Col == this.grid_detalle.Cols["costo"].Index || e.Col == this.grid_detalle.Cols["ubicacion"].Index)
				{
					// Description, cost and location are filled only from the article lookup, the
					// loaded movement or the invoice, never typed.
					e.Cancel = true;
				}
				else if (e.Col == this.grid_detalle.Cols["cantidad"].Index)
				{
					// Serial- or lot-tracked articles get their quantity from the F5 series
					// dialog, not from typing.
					if (this.grid_detalle[e.Row, "articulo"].ToString().Trim() == "" || Mycls.toint(this.grid_detalle[e.Row, "series"]) == 1)
					{
						e.Cancel = true;
					}
				}
				else if (e.Col == this.grid_detalle.Cols["parcial"].Index)
				{
					// "parcial" is always computed as quantity × cost by Detalle_SumatoriaLinea.
					e.Cancel = true;
				}
			}
			catch (Exception objException)
			{
				this.clscom.msgerror_ex(objException, "StartEdit");
			}
		}

		private void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
		{
			try
			{
				if (e.Col == this.grid_detalle.Cols["articulo"].Index)
				{
					// Once an article is typed, the warehouse and the invoice picker are locked,
					// because stock and costs depend on the warehouse.
					this.combo_bodega.Enabled = false;
					this.cmd_factura.Enabled = false;
					// Codes are compared and looked up upper-case and without surrounding spaces.
					this.grid_detalle[e.Row, "articulo"] = this.grid_detalle[e.Row, "articulo"].ToString().Trim().ToUpper();
					// Pasted codes can carry CR/LF, which would break the lookup and the equality
					// check below.
					this.grid_detalle[e.Row, "articulo"] = this.grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
					this.grid_detalle[e.Row, "articulo"] = this.grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");
					if (this.grid_detalle[e.Row, "articulo"].ToString() != this.last_producto)
					{
						// A changed code triggers a lookup, which resets the quantity to 0 and
						// replaces description, cost, tracking flags and stock.
						this.EncontrarArticulo(e.Row);
					}
				}
				else if (e.Col == this.grid_detalle.Cols["cantidad"].Index)
				{
					// Pink marks a quantity above available stock, or, for invoice movements,
					// above what is still pending on the invoice line.
					if (Mycls.todec(this.grid_detalle[e.Row, "cantidad"]) > Mycls.todec(this.grid_detalle[e.Row, "stock"]))
					{
						// Example: stock 5 and a quantity of 7 turn the cell pink. For an invoice
						// line with stock 10 and factlimite 6, a quantity of 8 is pink and 6 is
						// white. In free entry factlimite is unset and the invoice test is
						// skipped.
						this.grid_detalle.SetCellStyle(e.Row, "cantidad", this.StylePink);
					}
					else if (Mycls.todec(this.grid_detalle[e.Row, "cantidad"]) > Mycls.todec(this.grid_detalle[e.Row, "factlimite"]) && Mycls.tolng(this.txt_fact_num.Value) > 0)
					{
						this.grid_detalle.SetCellStyle(e.Row, "cantidad", this.StylePink);
					}
					else
					{
						this.grid_detalle.SetCellStyle(e.Row, "cantidad", this.StyleWhite);
					}
					// The line's cost and both totals are recomputed after every quantity edit.
					this.Detalle_SumatoriaLinea(e.Row);
					int nextcol = sam3_core.GridGetNextAvailableCol(this.grid_detalle, e.Col);
					// A return value of 0 means no further editable column, so the cursor goes to
					// the next row, or a new row is added on the last row when no invoice is
					// loaded.
					if (nextcol == 0 && e.Row == this.grid_detalle.Rows.Count - 1)
					{
						if (Mycls.tolng(this.txt_fact_num.Value) == 0)
						{
							this.Detalle_AgregarLinea(0);
						}
					}
					else if (nextcol == 0)
					{
						// Column 0 of the next row is its article code.
						this.grid_detalle.Select(e.Row + 1, 0);
					}
				}
			}
			catch (Exception objException)
			{
				this.clscom.msgerror_ex(objException, "AfterEdit");
			}
		}

		private void grid_detalle_CellChanged(object sender, RowColEventArgs e)
		{
			try
			{
				if (e.Row > 0 && e.Col == this.grid_detalle.Cols["descripcion"].Index)
				{
					// A null description throws on ToString, and the empty catch ignores it.
					this.grid_detalle[e.Row, e.Col] = this.grid_detalle[e.Row, e.Col].ToString().ToUpper();
				}
			}
			catch
			{
			}
		}

		private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// Escape is swallowed here so it does not close an in-grid edit and cancel the
				// form at the same time. The form handler moves focus instead.
				if (e.KeyCode == Keys.Escape && !e.Control)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
				}
				else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					// F4 inserts a blank line above the current one when the current one has an
					// article. Invoice movements do not accept new lines.
					if (this.grid_detalle[this.grid_detalle.Row, "articulo"].ToString().Trim() != "")
					{
						if (Mycls.toint(this.txt_fact_num.Value) == 0)
						{
							// Inserting at the current index pushes the current line down one row,
							// and the blank line takes its place.
							this.Detalle_AgregarLinea(this.grid_detalle.Row);
						}
						this.grid_detalle.Col = this.grid_detalle.Cols["articulo"].Index;
					}
				}
				else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && this.grid_detalle.Col == this.grid_detalle.Cols["articulo"].Index)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					// The article picker opens only on a line with no quantity yet and with no
					// invoice loaded.
					if (Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "cantidad"]) == 0 && Mycls.tolng(this.txt_fact_num.Value) == 0)
					{
						this.m_browsingprod = true;
						inv_lista_articstock lista = new inv_lista_articstock();
						// Column 1 of the warehouse combo holds the warehouse number.
						lista.m_param_bodega = Mycls.toint(this.combo_bodega.Columns[1].CellValue(this.combo_bodega.SelectedIndex));
						lista.ShowDialog();
						if (lista.DialogResult == DialogResult.OK)
						{
							this.combo_bodega.Enabled = false;
							this.cmd_factura.Enabled = false;
							// Column 0 is the article column.
							this.grid_detalle[this.grid_detalle.Row, 0] = lista.m_return.art_codigo;
							this.EncontrarArticulo(this.grid_detalle.Row);
							// EncontrarArticulo returns at its first await, so this selection
							// happens before the article data arrives.
							this.grid_detalle.Select(this.grid_detalle.Row, (this.m_ubicaciones == 1) ? this.grid_detalle.Cols["ubicacion"].Index : this.grid_detalle.Cols["cantidad"].Index);
						}
						lista.Dispose();
						this.m_browsingprod = false;
					}
				}
				else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && this.grid_detalle.Col == this.grid_detalle.Cols["cantidad"].Index && Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "series"]) == 1)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					int bodega = Mycls.toint(this.combo_bodega.Columns[1].CellValue(this.combo_bodega.SelectedIndex));
					string articulo = this.grid_detalle[this.grid_detalle.Row, "articulo"].ToString();
					string descripcion = this.grid_detalle[this.grid_detalle.Row, "descripcion"].ToString();
					// linea_seriecol2 is passed only to the lot dialog.
					int seriecol2 = Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "linea_seriecol2"]);
					// Make sure the line has an m_series entry so the dialog always gets a table,
					// even an empty one.
					if (this.m_series[Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "lineaid"])] == null)
					{
						this.m_series.Add(Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "lineaid"]), new global::System.Data.DataTable());
					}
					// Any tracking type other than "A" opens the serial dialog. "A" opens the lot
					// dialog.
					if (this.grid_detalle[this.grid_detalle.Row, "tiposeries"].ToString() != "A")
					{
						inv_trans_egresos_series frmseries = new inv_trans_egresos_series();
						frmseries.Transacc_Cargar(bodega, articulo, descripcion, (global::System.Data.DataTable)this.m_series[Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "lineaid"])]);
						if (frmseries.ShowDialog() == DialogResult.OK)
						{
							// A fresh table replaces the line's entry instead of editing the old
							// one, so rows removed in the dialog disappear.
							global::System.Data.DataTable tablaseries = this.CreateSeriesDT();
							decimal totalseries;
							totalseries = default(decimal);
							// Rows with an empty article code are skipped. The sum totalseries becomes the
							// line quantity, so three serials of 1 give a quantity of 3.
							foreach (SamServer.mod_inv_trnd_series serie in frmseries.m_return_series)
							{
								if (serie.dtrnser_articulo != "")
								{
									DataRow filaserie = tablaseries.NewRow();
									filaserie["articulo"] = serie.dtrnser_articulo;
									filaserie["id"] = serie.dtrnser_id;
									filaserie["id2"] = serie.dtrnser_id2;
									if (Mycls.isdatevalid(serie.dtrnser_fechaelab))
									{
										filaserie["felaboracion"] = Mycls.todate(serie.dtrnser_fechaelab);
									}
									if (Mycls.isdatevalid(serie.dtrnser_fechaexp))
									{
										filaserie["fexpiracion"] = Mycls.todate(serie.dtrnser_fechaexp);
									}
									filaserie["stock"] = 0;
									filaserie["cantidad"] = serie.dtrnser_stock;
									// The dialog's validity flag is stored as it came back.
									filaserie["valido"] = serie.valido;
									tablaseries.Rows.Add(filaserie);
									totalseries += serie.dtrnser_stock;
								}
							}
							this.m_series[Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "lineaid"])] = tablaseries;
							tablaseries.Dispose();
							// Untracked lines keep their typed quantity. Here the dialog's total
							// overwrites the cell.
							this.grid_detalle[this.grid_detalle.Row, "cantidad"] = totalseries;
							this.Detalle_SumatoriaLinea(this.grid_detalle.Row);
						}
						frmseries.Dispose();
					}
					else if (this.grid_detalle[this.grid_detalle.Row, "tiposeries"].ToString() == "A")
					{
						inv_trans_egresos_lotes frmlotes = new inv_trans_egresos_lotes();
						frmlotes.Transacc_Cargar(bodega, articulo, descripcion, seriecol2, (global::System.Data.DataTable)this.m_series[Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "lineaid"])]);
						if (frmlotes.ShowDialog() == DialogResult.OK)
						{
							global::System.Data.DataTable tablalotes = this.CreateSeriesDT();
							decimal totallotes;
							totallotes = default(decimal);
							foreach (SamServer.mod_inv_trnd_series lote in frmlotes.m_return_series)
							{
								if (lote.dtrnser_articulo != "")
								{
									DataRow filalote = tablalotes.NewRow();
									filalote["articulo"] = lote.dtrnser_articulo;
									filalote["id"] = lote.dtrnser_id;
									filalote["id2"] = lote.dtrnser_id2;
									if (Mycls.isdatevalid(lote.dtrnser_fechaelab))
									{
										filalote["felaboracion"] = Mycls.todate(lote.dtrnser_fechaelab);
									}
									if (Mycls.isdatevalid(lote.dtrnser_fechaexp))
									{
										filalote["fexpiracion"] = Mycls.todate(lote.dtrnser_fechaexp);
									}
									// Unlike serials, lot rows keep the stock the dialog reported
									// for each lot.
									filalote["stock"] = lote.stock;
									filalote["cantidad"] = lote.dtrnser_stock;
									filalote["valido"] = lote.valido;
									tablalotes.Rows.Add(filalote);
									// Example: lot rows of 2.5 and 1.5 give a line quantity of 4.
									totallotes += lote.dtrnser_stock;
								}
							}
							this.m_series[Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "lineaid"])] = tablalotes;
							tablalotes.Dispose();
							this.grid_detalle[this.grid_detalle.Row, "cantidad"] = totallotes;
							this.Detalle_SumatoriaLinea(this.grid_detalle.Row);
						}
						frmlotes.Dispose();
					}
				}
				else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					// Row 0 is the header and blank rows hold nothing to delete. The line's series
					// go along with it.
					if (this.clscom.msgyesno("Eliminar producto de la transaccion?") && this.grid_detalle.Row > 0 && this.grid_detalle[this.grid_detalle.Row, this.grid_detalle.Cols["articulo"].Index].ToString().Trim() != "")
					{
						// SortedList.Remove does nothing when the line has no series entry.
						this.m_series.Remove(Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "lineaid"]));
						this.grid_detalle.RemoveItem(this.grid_detalle.Row);
						// Leave one blank line when the grid would be empty, but only for free
						// entry.
						if (this.grid_detalle.Rows.Count == 1 && Mycls.toint(this.txt_fact_num.Value) == 0)
						{
							// With only the header left, inserting at index 1 is the same as
							// appending.
							this.Detalle_AgregarLinea(1);
							this.grid_detalle.Select(1, this.grid_detalle.Cols["articulo"].Index);
						}
						// Row 0 makes the call only recompute the totals after the deletion.
						this.Detalle_SumatoriaLinea(0);
					}
				}
				else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift && this.grid_detalle.Row == this.grid_detalle.Rows.Count - 1 && !Mycls.isstrnullempty(this.grid_detalle[this.grid_detalle.Row, this.grid_detalle.Cols["articulo"].Index]))
				{
					// Down on a filled last row adds a line only in free entry. In invoice mode
					// the key is swallowed and the cursor stays.
					if (Mycls.tolng(this.txt_fact_num.Value) == 0)
					{
						this.Detalle_AgregarLinea(0);
					}
					e.Handled = true;
					e.SuppressKeyPress = true;
				}
			}
			catch (Exception objException)
			{
				this.clscom.msgerror_ex(objException);
			}
		}

		private void grid_detalle_Leave(object sender, EventArgs e)
		{
			try
			{
				// The first detail row is never removed here, so the grid keeps at least one line.
				if (this.grid_detalle.Row > 1 && !this.m_browsingprod && this.grid_detalle[this.grid_detalle.Row, "articulo"].ToString().Trim() == "")
				{
					// Leaving the grid with the cursor on a blank line below the first removes
					// that line.
					this.grid_detalle.RemoveItem(this.grid_detalle.Row);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// row 0 appends at the end. Any other value inserts at that index, pushing the existing
		/// row down.
		/// </summary>
		public void Detalle_AgregarLinea(int row)
		{
			try
			{
				if (row == 0)
				{
					// The empty string leaves the new row's article blank, so navigation checks
					// treat it as unfilled.
					this.grid_detalle.AddItem("");
					this.Detalle_ResetLinea(this.grid_detalle.Rows.Count - 1);
					// Moving the cursor can raise the grid's selection events, which may remove a
					// blank row the cursor left.
					this.grid_detalle.Row = this.grid_detalle.Rows.Count - 1;
				}
				else
				{
					// Row indices at or after the insert point move down by one.
					this.grid_detalle.AddItem("", row);
					this.Detalle_ResetLinea(row);
					this.grid_detalle.Row = row;
				}
			}
			catch
			{
			}
		}

		public void Detalle_ResetLinea(int row)
		{
			try
			{
				// Every data column of the row is set to empty or zero, and the article cell is
				// left to the caller.
				this.grid_detalle[row, "descripcion"] = "";
				this.grid_detalle[row, "ubicacion"] = "";
				this.grid_detalle[row, "costo"] = 0;
				this.grid_detalle[row, "cantidad"] = 0;
				this.grid_detalle[row, "parcial"] = 0;
				this.grid_detalle[row, "series"] = 0;
				this.grid_detalle[row, "tiposeries"] = "";
				this.grid_detalle[row, "linea_seriecol2"] = 0;
				this.grid_detalle[row, "linea_seriefelab"] = 0;
				this.grid_detalle[row, "linea_seriefexpir"] = 0;
				this.grid_detalle[row, "stock"] = 0;
				// Every reset takes a fresh lineaid, even when reusing an existing row, so old
				// series entries are never picked up again.
				this.grid_detalle[row, "lineaid"] = this.last_lineaid + 1;
				// Example: with last_lineaid 7, the row gets lineaid 8 and the counter becomes 8.
				this.last_lineaid++;
			}
			catch
			{
			}
		}

		private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
		{
			// F5 opens the client list only while the number is editable. Other keys go to the
			// shared Enter handling.
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !this.txt_cliente.ReadOnly)
			{
				cxc_lista_clientes lista = new cxc_lista_clientes();
				lista.m_param_permiso = "";
				lista.ShowDialog();
				if (lista.DialogResult == DialogResult.OK)
				{
					// Client 1 is refused, with the message "Consumidor final". Only numbers above
					// 1 are accepted.
					if (lista.m_return_cliente > 1L)
					{
						this.txt_cliente.Value = lista.m_return_cliente;
						this.txt_cliente_nombre.Text = lista.m_return_nombre;
						// last_cliente is set before the Tab, so the Validating that follows does
						// not look the client up again.
						this.last_cliente = Mycls.tolng(this.txt_cliente.Value);
						// The name came from the client record, so it is locked against typing.
						this.txt_cliente_nombre.Enabled = false;
						SendKeys.Send("{TAB}");
					}
					else
					{
						clscom.msgexcl("Consumidor final no es permitido en esta transacción.");
					}
				}
				lista.Dispose();
				e.Handled = true;
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}

		private void txt_cliente_Validating(object sender, CancelEventArgs e)
		{
			// An empty numeric box gives null, so it is set to 0 to keep the checks below valid.
			if (this.txt_cliente.Value == null)
			{
				this.txt_cliente.Value = 0;
			}
			// Example: with last_cliente 0, typing 25 starts a lookup. Leaving the field with 25
			// again does nothing.
			if (this.last_cliente != Mycls.tolng(this.txt_cliente.Value))
			{
				// Above 1 is looked up on the server. 1 is refused. 0 or negative clears the field
				// for a typed name.
				if (Mycls.tolng(this.txt_cliente.Value) > 1L)
				{
					this.EncontrarCliente();
				}
				else if (Mycls.tolng(this.txt_cliente.Value) == 1L)
				{
					clscom.msgexcl("Consumidor final no es permitido en esta transacción.");
					this.txt_cliente.Value = 0;
					this.txt_cliente_nombre.Text = "";
					this.txt_cliente_nombre.Enabled = true;
				}
				else
				{
					this.txt_cliente.Value = 0;
					this.txt_cliente_nombre.Text = "";
					this.txt_cliente_nombre.Enabled = true;
					this.txt_cliente_nombre.Focus();
				}
				// EncontrarCliente is async and may reset last_cliente when its lookup fails or
				// finds an inactive client.
				this.last_cliente = Mycls.tolng(this.txt_cliente.Value);
			}
		}

		/// <summary>
		/// Fills the client name, or clears the client when it is unknown or inactive.
		/// </summary>
		private async void EncontrarCliente()
		{
			try
			{
				// bydoc=0 is sent with the client id in the query.
				string param = "id=" + this.txt_cliente.Value.ToString() + "&bydoc=0";
				mod_apiresp resp = await this.clscom.Api_Get("srv_cxc", "cxc_search_clientes", param);
				if (resp.valido)
				{
					SamServer.mod_cxc_clientes cliente = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_cxc_clientes>(resp.content);
					// Only clients with cliente_inactivo 0 are accepted.
					if (cliente.cliente_inactivo == 0)
					{
						this.txt_cliente_nombre.Text = cliente.cliente_nombre;
						this.last_cliente = Mycls.tolng(this.txt_cliente.Value);
					}
					else
					{
						clscom.msgexcl("Cliente seleccionado se encuentra inactivo, no puede realizar la transacción.");
						this.txt_cliente_nombre.Text = "";
						this.txt_cliente.Value = 0;
						this.last_cliente = 0L;
					}
				}
				else
				{
					// An unknown client clears both fields, and the name then stays free for
					// typing.
					this.txt_cliente_nombre.Text = "";
					this.txt_cliente.Value = 0;
					this.last_cliente = 0L;
				}
			}
			catch (Exception objException)
			{
				this.clscom.msgerror_ex(objException);
			}
		}

		private void txt_cuenta_KeyDown(object sender, KeyEventArgs e)
		{
			C1TextBox c1TextBox = (C1TextBox)sender;
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !c1TextBox.ReadOnly)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// The account list receives the current text and returns a record whose encontrado
				// is 1 when an account was chosen.
				SamServer.mod_cont_cuentas_mini cuenta = this.clscom.Lista_Cuentas(c1TextBox.Text);
				if (cuenta.encontrado == 1)
				{
					c1TextBox.Text = cuenta.cta_codigo;
					// The Tab moves focus away, which raises Validating for the chosen account.
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}

		private void txt_cuenta_Validating(object sender, CancelEventArgs e)
		{
			this.txt_cuenta.Text = this.txt_cuenta.Text.Trim();
			// The account is checked only when it has changed since the last check or since the
			// exit type supplied it.
			if (this.lastcuenta != this.txt_cuenta.Text)
			{
				this.EncontrarCuenta();
			}
			// lastcuenta is updated at once, before the async check finishes. A failed check
			// clears it again.
			this.lastcuenta = this.txt_cuenta.Text;
		}

		/// <summary>
		/// Only auxiliary accounts ("A") are accepted. Unknown or non-auxiliary accounts are
		/// cleared and focus goes back to the field.
		/// </summary>
		private async void EncontrarCuenta()
		{
			try
			{
				this.txt_cuenta.Text = this.txt_cuenta.Text.Trim();
				if (this.txt_cuenta.Text != "")
				{
					// The account code is sent as "cta".
					mod_apiresp resp = await this.clscom.Api_Get("srv_cont", "cont_search_cuenta", "cta=" + this.txt_cuenta.Text, false);
					if (resp.valido)
					{
						// A found account whose cta_auxiliar is anything other than "A" is
						// rejected the same way as a missing one.
						if (Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_cont_cuentas>(resp.content).cta_auxiliar != "A")
						{
							clscom.msgexcl("Cuenta no es de tipo auxiliar");
							this.txt_cuenta.Text = "";
							this.lastcuenta = "";
							this.txt_cuenta.Focus();
						}
					}
					else
					{
						clscom.msgexcl("Cuenta no encontrada");
						this.txt_cuenta.Text = "";
						this.lastcuenta = "";
						this.txt_cuenta.Focus();
					}
				}
			}
			catch (Exception objException)
			{
				this.clscom.msgerror_ex(objException);
			}
		}

		private void combo_tipoegreso_RowChange(object sender, EventArgs e)
		{
			if (this.combo_tipoegreso.SelectedIndex >= 0)
			{
				// Column 2 holds the type's default account. lastcuenta is synced so Validating
				// does not recheck it.
				this.txt_cuenta.Text = this.combo_tipoegreso.Columns[2].CellValue(this.combo_tipoegreso.SelectedIndex).ToString();
				this.lastcuenta = this.txt_cuenta.Text;
			}
		}

		/// <summary>
		/// Replaces the grid with the pending lines of the invoice. Nothing happens when no invoice
		/// number is entered.
		/// </summary>
		private async void cmd_factura_Click(object sender, EventArgs e)
		{
			// The warehouse number goes with the request, so stock and cost come from that
			// warehouse.
			int bod = Mycls.toint(this.combo_bodega.Columns[1].CellValue(this.combo_bodega.SelectedIndex));
			if (Mycls.tolng(this.txt_fact_num.Value) > 0)
			{
				this.loadcircle.Start();
				// Keep only the header row. Line ids then come from the invoice.
				this.grid_detalle.Rows.Count = 1;
				this.last_lineaid = 0;
				string param = "tipo=FAC&suc=" + this.txt_fact_suc.Value.ToString() + "&num=" + this.txt_fact_num.Value.ToString() + "&bod=" + bod.ToString();
				mod_apiresp resp = await this.clscom.Api_Get("srv_inv", "inv_trans_egresos_factget", param);
				// A request that fails leaves the grid with only its header row.
				if (resp.valido)
				{
					Newtonsoft.Json.Linq.JObject data = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(resp.content);
					SamServer.mod_fact_fact_head factura = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_fact_fact_head>(data["fact_fact_head"].First.ToString(), this.clscom.ApiSettingNullable());
					var list = Newtonsoft.Json.JsonConvert.DeserializeObject<global::System.Collections.Generic.List<SamServer.mod_fact_fact_det>>(data["fact_fact_det"].ToString(), this.clscom.ApiSettingNullable());
					// The invoice's client is used only when none is entered. An existing client
					// is kept.
					if (Mycls.tolng(this.txt_cliente.Value) == 0L)
					{
						// Setting the value from code does not go through Validating, so the
						// lookup is called directly. On success it also updates last_cliente.
						this.txt_cliente.Value = factura.facth_cliente;
						this.EncontrarCliente();
					}
					if (this.txt_observacion.Text.Trim() == "")
					{
						// Example: document "FAC", establishment 1, point 2, number 345 and
						// contact "X" give "FAC#001-002-345 X".
						this.txt_observacion.Text = factura.facth_tal_doc + "#" + factura.facth_tal_estab.ToString("000") + "-" + factura.facth_tal_local.ToString("000") + "-" + factura.facth_talonario.ToString("0") + " " + factura.facth_contacto;
					}
					foreach (SamServer.mod_fact_fact_det item in list)
					{
						// Only lines with a pending quantity are brought in. For example, 10
						// ordered with 4 delivered gives a line of 6, and "factlimite" caps it at
						// 6.
						if (item.factd_cantidad - item.factd_cantentregada > 0m)
						{
							// The tab separates the code from the description, so the description
							// lands in the next column.
							this.grid_detalle.AddItem(item.factd_articulo + sam3_core.vbTab + item.art_descripcion);
							this.grid_detalle[this.grid_detalle.Rows.Count - 1, "ubicacion"] = item.factd_ubicacion;
							this.grid_detalle[this.grid_detalle.Rows.Count - 1, "cantidad"] = item.factd_cantidad - item.factd_cantentregada;
							this.grid_detalle[this.grid_detalle.Rows.Count - 1, "stock"] = item.stock_cantidad;
							this.grid_detalle[this.grid_detalle.Rows.Count - 1, "factlimite"] = item.factd_cantidad - item.factd_cantentregada;
							this.grid_detalle[this.grid_detalle.Rows.Count - 1, "costo"] = item.stock_costo;
							// Line cost is the pending quantity times the stock cost, rounded to 4
							// places: 6 × 2.125 = 12.75.
							this.grid_detalle[this.grid_detalle.Rows.Count - 1, "parcial"] = Mycls.round((item.factd_cantidad - item.factd_cantentregada) * item.stock_costo, 4);
							// The row keeps the invoice line number. last_lineaid ends up with the
							// last loaded line's id.
							this.grid_detalle[this.grid_detalle.Rows.Count - 1, "lineaid"] = item.factd_linea;
							this.last_lineaid = item.factd_linea;
						}
					}
					// Row 0 only recomputes the totals, because each line's "parcial" is set
					// above.
					this.Detalle_SumatoriaLinea(0);
				}
				// The spinner stops on both the valid and the failed path.
				this.loadcircle.Stop();
			}
		}

		/// <summary>
		/// Loads description, cost, tracking flags and stock for the row's article in the selected
		/// warehouse. An unknown code clears the row. The quantity is reset to 0, so a new article
		/// always starts empty.
		/// </summary>
		private async void EncontrarArticulo(int row)
		{
			// The warehouse is read before the await, so the stock that comes back is for the
			// warehouse selected when the lookup started.
			int bodega = Mycls.toint(this.combo_bodega.Columns[1].CellValue(this.combo_bodega.SelectedIndex));
			try
			{
				if (this.grid_detalle[row, "articulo"].ToString() != "")
				{
					mod_apiresp resp = await this.clscom.Api_Get("srv_inv", "inv_search_articulos", "art=" + this.grid_detalle[row, "articulo"].ToString() + "&bod=" + bodega.ToString());
					if (resp.valido)
					{
						SamServer.mod_inv_articulos_mini articulo = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_inv_articulos_mini>(resp.content);
						this.grid_detalle[row, "descripcion"] = articulo.art_descripcion;
						// The quantity goes back to 0, so a serial- or lot-tracked line must be
						// filled again through F5.
						this.grid_detalle[row, "cantidad"] = 0;
						this.grid_detalle[row, "costo"] = articulo.art_costo;
						this.grid_detalle[row, "series"] = articulo.art_series;
						this.grid_detalle[row, "tiposeries"] = articulo.art_tiposerie;
						this.grid_detalle[row, "linea_seriecol2"] = articulo.linea_seriecol2;
						this.grid_detalle[row, "linea_seriefelab"] = articulo.linea_seriefelab;
						this.grid_detalle[row, "linea_seriefexpir"] = articulo.linea_seriefexpir;
						this.grid_detalle[row, "stock"] = articulo.stock_cantidad;
						this.grid_detalle[row, "parcial"] = 0;
					}
					else
					{
						// An unknown code sends the cursor back to the article column, clears the
						// code and gives the row a fresh lineaid.
						this.grid_detalle.Col = this.grid_detalle.Cols["articulo"].Index;
						this.grid_detalle[row, "articulo"] = "";
						this.Detalle_ResetLinea(row);
					}
				}
				else
				{
					// An empty code only resets the row's data.
					this.Detalle_ResetLinea(row);
				}
			}
			catch (Exception objException)
			{
				this.clscom.msgerror_ex(objException);
			}
		}

		/// <summary>
		/// Recalculates the given row's "parcial" when row &gt; 0, then totals every line. Line
		/// costs keep 4 decimals and the total is rounded to 2: 1.3333 + 2.6667 = 4.0000, shown as
		/// 4.00. Returns false on any error.
		/// </summary>
		private bool Detalle_SumatoriaLinea(int row)
		{
			try
			{
				if (row > 0)
				{
					// Example: 3 × 1.23456 = 3.70368, stored as 3.7037.
					this.grid_detalle[row, "parcial"] = Mycls.round(Mycls.todec(this.grid_detalle[row, "cantidad"]) * Mycls.todec(this.grid_detalle[row, "costo"]), 4);
				}
				this.txt_total_unidades.Value = 0;
				decimal totalcosto;
				totalcosto = default(decimal);
				// Rows 1 to Count−1 are summed, which skips the header.
				for (int i = 1; i <= this.grid_detalle.Rows.Count - 1; i++)
				{
					// Example: quantities 2, 0 and 3.5 give 5.5 units.
					this.txt_total_unidades.Value = Mycls.todec(this.txt_total_unidades.Value) + Mycls.todec(this.grid_detalle[i, "cantidad"]);
					totalcosto += Mycls.todec(this.grid_detalle[i, "parcial"]);
				}
				this.txt_total_costo.Value = Mycls.round(totalcosto, 2);
				return true;
			}
			catch
			{
				// Any failure leaves the totals as they were when the error happened.
				return false;
			}
		}

		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			// Shared KeyDown handler for the simple header fields.
			sam3_core.KeysProcessEvent(sender, e);
		}

        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                // Declining the prompt leaves the form open and changes nothing.
                if (this.clscom.msgyesno("Cancelar la transacción actual?"))
                {
                    // An edited movement is released on the server before closing. New movements
                    // have nothing to release.
                    if (this.m_estado == e_estado.e_estado_modificar)
                    {
                        // The reply is not inspected, and the form closes either way.
                        mod_apiresp resp = await this.clscom.Api_Get("srv_inv", "inv_trans_egresos_data_cancel", "ie=" + this.txt_trans_ie.Text + "&bod=" + this.txt_trans_bod.Value.ToString() + "&num=" + this.txt_trans_num.Value.ToString());
                    }
                    // Refreshes the list form when it is open, without reselecting.
                    inv_trans_egresos frm = (inv_trans_egresos)sam3_core.FormaGetObj("inv_trans_egresos");
                    if (frm != null)
                    {
                        // false is passed here, while the save path passes true.
                        frm.Lista_Cargar(false);
                    }
                    // Without this flag the Close below would be cancelled again by FormClosing.
                    this.m_mustclose = true;
                    base.Close();
                }
            }
            catch (Exception objException)
            {
                this.clscom.msgerror_ex(objException);
            }
        }

		/// <summary>
		/// Returns true and moves to the duplicated row when an article appears twice. Sorting puts
		/// equal codes next to each other, so one pass comparing each code with the previous one is
		/// enough.
		/// </summary>
		private bool verificaprodrepetidos()
		{
			global::System.Data.DataTable articulos = new global::System.Data.DataTable("articulos");
			articulos.Columns.Add("articulo");
			// The row number is kept so the cursor can be moved to a duplicate.
			articulos.Columns.Add("row", typeof(short));
			for (int i = 1; i <= this.grid_detalle.Rows.Count - 1; i++)
			{
				if (!Mycls.isstrnullempty(this.grid_detalle[i, "articulo"]))
				{
					// Codes are compared trimmed, so "A1" and "A1 " count as the same article.
					articulos.Rows.Add(this.grid_detalle[i, "articulo"].ToString().Trim(), i);
				}
			}
			// Example: codes A, B, A on rows 1 to 3 sort as A, A, B. The second A matches its
			// predecessor, and the cursor moves to one of the A rows.
			articulos.DefaultView.Sort = "articulo ASC";
			string anterior = "";
			foreach (DataRowView defaultView in articulos.DefaultView)
			{
				if (anterior == defaultView["articulo"].ToString())
				{
					clscom.msgexcl("El producto " + defaultView["articulo"].ToString() + " se encuentra duplicado en la transacción.");
					this.grid_detalle.Row = Mycls.toint(defaultView["row"]);
					return true;
				}
				anterior = defaultView["articulo"].ToString();
			}
			// Returns false when no code repeats, including when the grid has no filled rows.
			return false;
		}

		/// <summary>
		/// Builds the header, lines and series, posts them, then refreshes the list, offers
		/// printing for new movements, and closes.
		/// </summary>
		private async void cmd_grabar_Click(object sender, EventArgs e)
		{
			try
			{
				// The duplicate check runs before the confirmation prompt, so a repeated article
				// stops the save without asking.
				if (this.m_trnnorepetir == 1 && this.verificaprodrepetidos())
				{
					return;
				}
				if (this.clscom.msgyesno("Grabar transacción en curso?"))
				{
					// Rejected when there is no real client number and the name has at most 3
					// characters.
					if (Mycls.tolng(this.txt_cliente.Value) <= 1L && this.txt_cliente_nombre.Text.Trim().Length <= 3)
					{
						// Example: client 0 with the name "ABCD" passes, while client 0 with "ABC"
						// is rejected.
						clscom.msgexcl("Error en cliente seleccionado.");
						this.txt_cliente.Focus();
					}
					else if (this.combo_tipoegreso.SelectedIndex < 0)
					{
						clscom.msgexcl("Debe seleccionar un tipo de transacción.");
						this.combo_tipoegreso.Focus();
					}
					else
					{
						SamServer.grp_inv_transacciones transaccion = new SamServer.grp_inv_transacciones();
						transaccion.inv_trnhead = new SamServer.mod_inv_trnhead();
						transaccion.inv_trndet = new global::System.Collections.Generic.List<SamServer.mod_inv_trndet>();
						if (this.m_estado == e_estado.e_estado_crear)
						{
							// The warehouse is read from the combo only when creating. When
							// editing it comes from the loaded key.
							this.txt_trans_bod.Value = Mycls.toint(this.combo_bodega.Columns[1].CellValue(this.combo_bodega.SelectedIndex));
						}
						// The exit type number comes from column 1 of the selected type, not from
						// its displayed text.
						int tipoegreso = Mycls.toint(this.combo_tipoegreso.Columns[1].CellValue(this.combo_tipoegreso.SelectedIndex));
						this.loadcircle.Start();
						// The button stays disabled while the request runs, so Ctrl+G cannot post
						// twice.
						this.cmd_grabar.Enabled = false;
						transaccion.inv_trnhead.htrn_ie = this.txt_trans_ie.Text;
						transaccion.inv_trnhead.htrn_bodega = Mycls.toint(this.txt_trans_bod.Value);
						transaccion.inv_trnhead.htrn_num = Mycls.tolng(this.txt_trans_num.Value);
						transaccion.inv_trnhead.htrn_tipo_ie = tipoegreso;
						transaccion.inv_trnhead.htrn_fecha = Mycls.todate(this.txt_fecha.Value);
						transaccion.inv_trnhead.htrn_hora = Mycls.totime_dat(this.txt_hora.Value);
						transaccion.inv_trnhead.htrn_cli_prov = Mycls.tolng(this.txt_cliente.Value);
						transaccion.inv_trnhead.htrn_clprv_nombre = this.txt_cliente_nombre.Text;
						transaccion.inv_trnhead.htrn_ref = this.txt_cuenta.Text.Trim();
						transaccion.inv_trnhead.htrn_ref_tipo = this.txt_fact_tipo.Text;
						transaccion.inv_trnhead.htrn_ref_suc = Mycls.toint(this.txt_fact_suc.Value);
						transaccion.inv_trnhead.htrn_ref_num = Mycls.tolng(this.txt_fact_num.Value);
						// Outflows have no destination warehouse, transfer or linked movement, so
						// these go out as 0.
						transaccion.inv_trnhead.htrn_bod_dest = 0;
						// The entry date is the local date at the moment of saving, without a
						// time.
						transaccion.inv_trnhead.htrn_fdigitacion = DateTime.Now.Date;
						transaccion.inv_trnhead.htrn_usuario = sam3_core.m_usersession.usuario;
						transaccion.inv_trnhead.htrn_concepto = this.txt_observacion.Text;
						transaccion.inv_trnhead.htrn_tcantidad = Mycls.todec(this.txt_total_unidades.Value);
						transaccion.inv_trnhead.htrn_tcosto = Mycls.todec(this.txt_total_costo.Value);
						transaccion.inv_trnhead.htrn_transfer = 0L;
						transaccion.inv_trnhead.htrn_enlazada = 0;
						for (int i = 1; i <= this.grid_detalle.Rows.Count - 1; i++)
						{
							// Convert.ToString turns a null cell into "", so rows without an
							// article are not sent.
							if (Convert.ToString(this.grid_detalle[i, "articulo"]).Trim() != "")
							{
								SamServer.mod_inv_trndet detalle = new SamServer.mod_inv_trndet();
								detalle.dtrn_ie = this.txt_trans_ie.Text;
								detalle.dtrn_bodega = Mycls.toint(this.txt_trans_bod.Value);
								detalle.dtrn_num = Mycls.tolng(this.txt_trans_num.Value);
								// Free entry numbers lines by grid row. Invoice movements keep the
								// invoice line id so each line stays tied to its invoice line.
								detalle.dtrn_linea = ((Mycls.tolng(this.txt_fact_num.Value) == 0) ? i : Mycls.toint(this.grid_detalle[i, "lineaid"]));
								detalle.dtrn_articulo = this.grid_detalle[i, "articulo"].ToString().Trim();
								detalle.dtrn_tipo_ie = tipoegreso;
								detalle.dtrn_fecha = Mycls.todate(this.txt_fecha.Value);
								detalle.dtrn_hora = Mycls.totime_dat(this.txt_hora.Value);
								// Locations are sent only when the location column is in use.
								detalle.dtrn_ubicacion = ((this.m_ubicaciones == 1) ? this.grid_detalle[i, "ubicacion"].ToString() : "");
								detalle.dtrn_cantidad = Mycls.todec(this.grid_detalle[i, "cantidad"]);
								detalle.dtrn_costo = Mycls.todec(this.grid_detalle[i, "costo"]);
								detalle.dtrn_tcosto = Mycls.todec(this.grid_detalle[i, "parcial"]);
								detalle.inv_trnd_series = new global::System.Collections.Generic.List<SamServer.mod_inv_trnd_series>();
								// Only tracked articles carry series rows. An untracked line is
								// sent with an empty list.
								if (Mycls.toint(this.grid_detalle[i, "series"]) == 1)
								{
									// The cast gives null when the line has no m_series entry, and
									// such a line is sent with no series.
									global::System.Data.DataTable tablaseries = (global::System.Data.DataTable)this.m_series[Mycls.toint(this.grid_detalle[i, "lineaid"])];
									if (tablaseries != null)
									{
										foreach (DataRow row in tablaseries.Rows)
										{
											SamServer.mod_inv_trnd_series serie = new SamServer.mod_inv_trnd_series();
											serie.dtrnser_ie = this.txt_trans_ie.Text;
											serie.dtrnser_bodega = Mycls.toint(this.txt_trans_bod.Value);
											serie.dtrnser_numero = Mycls.tolng(this.txt_trans_num.Value);
											// Must match dtrn_linea above so the series attach to
											// their line.
											serie.dtrnser_linea = ((Mycls.toint(this.txt_fact_num.Value) == 0) ? i : Mycls.toint(this.grid_detalle[i, "lineaid"]));
											serie.dtrnser_articulo = this.grid_detalle[i, "articulo"].ToString().Trim();
											serie.dtrnser_id = row["id"].ToString();
											serie.dtrnser_id2 = row["id2"].ToString();
											serie.dtrnser_fechaelab = Mycls.todate(row["felaboracion"]);
											serie.dtrnser_fechaexp = Mycls.todate(row["fexpiracion"]);
											// Each row's quantity taken goes out as dtrnser_stock.
											serie.dtrnser_stock = Mycls.todec(row["cantidad"]);
											// Weight is not captured on this screen and goes out
											// as 0.
											serie.dtrnser_peso = 0m;
											serie.dtrnser_fechatrn = Mycls.todate(this.txt_fecha.Value);
											serie.dtrnser_hora = Mycls.totime_dat(this.txt_hora.Value);
											detalle.inv_trnd_series.Add(serie);
										}
										tablaseries.Dispose();
									}
								}
								transaccion.inv_trndet.Add(detalle);
							}
						}
						bool procesado = false;
						SamServer.mod_inv_trans_fbresumen resumen = new SamServer.mod_inv_trans_fbresumen();
						// esnuevo tells the server whether to insert or update.
						mod_apiresp resp = await this.clscom.Api_Post(transaccion, "srv_inv", "inv_trans_egresos_data_save", "esnuevo=" + ((this.m_estado == e_estado.e_estado_crear) ? "1" : "0"));
						if (resp.valido)
						{
							if (this.m_estado == e_estado.e_estado_crear)
							{
								// Only new movements read the summary, because an edited movement
								// already has its number.
								resumen = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_inv_trans_fbresumen>(resp.content);
								// New movements get their number from the server reply. The number
								// is used in the print prompt.
								this.txt_trans_num.Value = resumen.fbres_num;
							}
							// Nothing else in the reply is checked. A valid response counts as
							// saved.
							procesado = true;
						}
						this.loadcircle.Stop();
						if (procesado)
						{
							inv_trans_egresos frm = (inv_trans_egresos)sam3_core.FormaGetObj("inv_trans_egresos");
							if (frm != null)
							{
								// true is passed here, while cancel passes false.
								frm.Lista_Cargar(true);
							}
							// Printing is offered only for new movements, using the number the
							// server assigned.
							if (this.m_estado == e_estado.e_estado_crear && this.clscom.msgyesno("Imprimir comprobante de egreso " + this.txt_trans_ie.Text + "-" + this.txt_trans_bod.Value.ToString() + "-" + this.txt_trans_num.Value.ToString() + "?"))
							{
								this.loadcircle.Start();
								// cost=0 is passed to the print request.
								string postdata = "ie=" + this.txt_trans_ie.Text + "&bod=" + this.txt_trans_bod.Value.ToString() + "&num=" + this.txt_trans_num.Value.ToString() + "&cost=0";
								// The report is requested for the saved key, with "inv_trnhead" as
								// the last argument.
								this.clscom.Report_Init("srv_inv", "inv_trans_egresos_print", postdata, "inv_trnhead");
								this.clscom.Report_PrintExt2("", "", true, true);
								this.loadcircle.Stop();
							}
							// Set before closing so FormClosing does not send the close back
							// through the cancel prompt.
							this.m_mustclose = true;
							base.Close();
						}
					}
				}
			}
			catch (Exception objException)
			{
				this.clscom.msgerror_ex(objException);
			}

			// Runs after every path, including validation failures and errors, so the spinner
			// stops and saving is enabled again.
			this.loadcircle.Stop();
			this.cmd_grabar.Enabled = true;
		}

		/// <summary>
		/// Schema shared by the series and lot tables in m_series: identifiers, optional dates,
		/// available stock, quantity taken, and a validity flag.
		/// </summary>
		private global::System.Data.DataTable CreateSeriesDT()
		{
			// In the collection initializer, bare names add string columns and each pair adds a
			// column of the given type.
			return new global::System.Data.DataTable("series")
			{
				Columns =
				{
					"articulo",
					"id",
					"id2",
					{
						"felaboracion",
						typeof(DateTime)
					},
					{
						"fexpiracion",
						typeof(DateTime)
					},
					{
						"stock",
						typeof(decimal)
					},
					{
						"cantidad",
						typeof(decimal)
					},
					{
						"valido",
						typeof(short)
					}
				}
			};
		}

		protected override void Dispose(bool disposing)
		{
			// components holds designer-created components and is disposed only on an explicit
			// Dispose.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The grid's named columns come from the resource string
		/// "grid_detalle.ColumnInfo", Rows.Count 1 leaves just the header row, and most inputs
		/// start disabled until a Transacc method enables them.
		/// </summary>
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(inv_trans_egresosventas_data));
			this.txt_fact_tipo = new C1.Win.C1Input.C1TextBox();
			this.txt_fact_suc = new C1.Win.C1Input.C1NumericEdit();
			this.cmd_grabar = new tormerix.sam_button();
			this.cmd_cancelar = new tormerix.sam_button();
			this.txt_observacion = new C1.Win.C1Input.C1TextBox();
			this.label_total_unidades = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.label_total_costo = new C1.Win.C1Input.C1Label();
			this.txt_total_unidades = new C1.Win.C1Input.C1NumericEdit();
			this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.txt_total_costo = new C1.Win.C1Input.C1NumericEdit();
			this.combo_bodega = new C1.Win.C1List.C1Combo();
			this.loadcircle = new tormerix.sam_spinner();
			this.Label14 = new System.Windows.Forms.Label();
			this.txt_fact_num = new C1.Win.C1Input.C1NumericEdit();
			this.Label3 = new System.Windows.Forms.Label();
			this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
			this.cmd_factura = new System.Windows.Forms.Button();
			this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
			this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
			this.Label4 = new System.Windows.Forms.Label();
			this.txt_hora = new C1.Win.C1Input.C1DateEdit();
			this.Label7 = new System.Windows.Forms.Label();
			this.label_titulo = new C1.Win.C1Input.C1Label();
			this.label2 = new System.Windows.Forms.Label();
			this.combo_tipoegreso = new C1.Win.C1List.C1Combo();
			this.label5 = new System.Windows.Forms.Label();
			this.txt_cuenta = new C1.Win.C1Input.C1TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txt_trans_ie = new C1.Win.C1Input.C1TextBox();
			this.txt_trans_bod = new C1.Win.C1Input.C1NumericEdit();
			this.txt_trans_num = new C1.Win.C1Input.C1NumericEdit();
			((System.ComponentModel.ISupportInitialize)this.txt_fact_tipo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_fact_suc).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_observacion).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.label_total_costo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_total_unidades).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.grid_detalle).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_total_costo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.combo_bodega).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_fact_num).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_fecha).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_cliente_nombre).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_cliente).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_hora).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.label_titulo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.combo_tipoegreso).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_cuenta).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_trans_ie).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_trans_bod).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_trans_num).BeginInit();
			base.SuspendLayout();
			this.txt_fact_tipo.AcceptsEscape = false;
			this.txt_fact_tipo.AutoSize = false;
			this.txt_fact_tipo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_fact_tipo.CharacterCasing = CharacterCasing.Upper;
			this.txt_fact_tipo.DateTimeInput = false;
			this.txt_fact_tipo.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_fact_tipo.Enabled = false;
			this.txt_fact_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_fact_tipo.Location = new System.Drawing.Point(609, 79);
			this.txt_fact_tipo.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fact_tipo.MaxLength = 240;
			this.txt_fact_tipo.Name = "txt_fact_tipo";
			this.txt_fact_tipo.NumericInput = false;
			this.txt_fact_tipo.ReadOnly = true;
			this.txt_fact_tipo.Size = new System.Drawing.Size(29, 20);
			this.txt_fact_tipo.TabIndex = 7;
			this.txt_fact_tipo.TabStop = false;
			this.txt_fact_tipo.Tag = null;
			this.txt_fact_tipo.TextDetached = true;
			this.txt_fact_tipo.VerticalAlign = VerticalAlignEnum.Center;
			this.txt_fact_tipo.WordWrap = false;
			this.txt_fact_tipo.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
			this.txt_fact_suc.AcceptsEscape = false;
			this.txt_fact_suc.AutoSize = false;
			this.txt_fact_suc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_fact_suc.CustomFormat = "0";
			this.txt_fact_suc.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_fact_suc.DisplayFormat.CustomFormat = "00;00; ";
			this.txt_fact_suc.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_fact_suc.DisplayFormat.Inherit = (FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd);
			this.txt_fact_suc.EditFormat.CustomFormat = "000000000";
			this.txt_fact_suc.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_fact_suc.EditFormat.Inherit = (FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd);
			this.txt_fact_suc.Enabled = false;
			this.txt_fact_suc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_fact_suc.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_fact_suc.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fact_suc.Location = new System.Drawing.Point(642, 79);
			this.txt_fact_suc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fact_suc.MaxLength = 9;
			this.txt_fact_suc.Name = "txt_fact_suc";
			this.txt_fact_suc.NullText = "0";
			this.txt_fact_suc.ReadOnly = true;
			this.txt_fact_suc.Size = new System.Drawing.Size(22, 20);
			this.txt_fact_suc.TabIndex = 8;
			this.txt_fact_suc.TabStop = false;
			this.txt_fact_suc.Tag = null;
			this.txt_fact_suc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_fact_suc.Value = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txt_fact_suc.VerticalAlign = VerticalAlignEnum.Center;
			this.txt_fact_suc.VisibleButtons = DropDownControlButtonFlags.None;
			this.txt_fact_suc.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
			this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_grabar.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.cmd_grabar.Enabled = false;
			this.cmd_grabar.ImageIcon = tormerix.SamIcon.files;
			this.cmd_grabar.Text = "Grabar";
			this.cmd_grabar.ShortCut = "Ctrl+G";
			this.cmd_grabar.Location = new System.Drawing.Point(6, 439);
			this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_grabar.Name = "cmd_grabar";
			this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
			this.cmd_grabar.TabIndex = 13;
			this.cmd_grabar.TabStop = false;
			this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
			this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_cancelar.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.ShortCut = "Esc";
			this.cmd_cancelar.Location = new System.Drawing.Point(102, 439);
			this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
			this.cmd_cancelar.TabIndex = 14;
			this.cmd_cancelar.TabStop = false;
			this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			this.txt_observacion.AcceptsEscape = false;
			this.txt_observacion.AutoSize = false;
			this.txt_observacion.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_observacion.CharacterCasing = CharacterCasing.Upper;
			this.txt_observacion.DateTimeInput = false;
			this.txt_observacion.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_observacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_observacion.Location = new System.Drawing.Point(95, 103);
			this.txt_observacion.Margin = new System.Windows.Forms.Padding(2);
			this.txt_observacion.MaxLength = 160;
			this.txt_observacion.Name = "txt_observacion";
			this.txt_observacion.NumericInput = false;
			this.txt_observacion.Size = new System.Drawing.Size(758, 20);
			this.txt_observacion.TabIndex = 11;
			this.txt_observacion.Tag = null;
			this.txt_observacion.TextDetached = true;
			this.txt_observacion.VerticalAlign = VerticalAlignEnum.Center;
			this.txt_observacion.WordWrap = false;
			this.txt_observacion.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
			this.label_total_unidades.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.label_total_unidades.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_total_unidades.Location = new System.Drawing.Point(421, 447);
			this.label_total_unidades.Margin = new System.Windows.Forms.Padding(2);
			this.label_total_unidades.Name = "label_total_unidades";
			this.label_total_unidades.Size = new System.Drawing.Size(64, 20);
			this.label_total_unidades.TabIndex = 356;
			this.label_total_unidades.Text = "Unidades:";
			this.label_total_unidades.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label1.Location = new System.Drawing.Point(6, 55);
			this.Label1.Margin = new System.Windows.Forms.Padding(2);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(84, 20);
			this.Label1.TabIndex = 352;
			this.Label1.Text = "Bodega:";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_total_costo.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.label_total_costo.BackColor = System.Drawing.SystemColors.Control;
			this.label_total_costo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_total_costo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label_total_costo.Location = new System.Drawing.Point(605, 443);
			this.label_total_costo.Margin = new System.Windows.Forms.Padding(2);
			this.label_total_costo.Name = "label_total_costo";
			this.label_total_costo.Size = new System.Drawing.Size(98, 25);
			this.label_total_costo.TabIndex = 349;
			this.label_total_costo.Tag = null;
			this.label_total_costo.Text = "Total costo";
			this.label_total_costo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_total_costo.TextDetached = true;
			this.label_total_costo.Visible = false;
			this.txt_total_unidades.AcceptsEscape = false;
			this.txt_total_unidades.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.txt_total_unidades.AutoSize = false;
			this.txt_total_unidades.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_total_unidades.CustomFormat = "0.00";
			this.txt_total_unidades.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_total_unidades.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_total_unidades.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_total_unidades.DisplayFormat.Inherit = (FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd);
			this.txt_total_unidades.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_total_unidades.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_total_unidades.EditFormat.Inherit = (FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd);
			this.txt_total_unidades.Enabled = false;
			this.txt_total_unidades.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_total_unidades.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_total_unidades.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_total_unidades.Location = new System.Drawing.Point(489, 447);
			this.txt_total_unidades.Margin = new System.Windows.Forms.Padding(2);
			this.txt_total_unidades.Name = "txt_total_unidades";
			this.txt_total_unidades.NullText = "0";
			this.txt_total_unidades.ReadOnly = true;
			this.txt_total_unidades.Size = new System.Drawing.Size(95, 20);
			this.txt_total_unidades.TabIndex = 345;
			this.txt_total_unidades.TabStop = false;
			this.txt_total_unidades.Tag = null;
			this.txt_total_unidades.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_total_unidades.Value = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txt_total_unidades.VerticalAlign = VerticalAlignEnum.Center;
			this.txt_total_unidades.VisibleButtons = DropDownControlButtonFlags.None;
			this.grid_detalle.AllowDragging = AllowDraggingEnum.None;
			this.grid_detalle.AllowSorting = AllowSortingEnum.None;
			this.grid_detalle.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.grid_detalle.AutoClipboard = true;
			this.grid_detalle.AutoGenerateColumns = false;
			this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_detalle.ColumnInfo = componentResourceManager.GetString("grid_detalle.ColumnInfo");
			this.grid_detalle.Enabled = false;
			this.grid_detalle.FocusRect = FocusRectEnum.Heavy;
			this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.grid_detalle.HighLight = HighLightEnum.Never;
			this.grid_detalle.KeyActionEnter = KeyActionEnum.MoveAcross;
			this.grid_detalle.Location = new System.Drawing.Point(6, 130);
			this.grid_detalle.Margin = new System.Windows.Forms.Padding(2);
			this.grid_detalle.Name = "grid_detalle";
			this.grid_detalle.Rows.Count = 1;
			this.grid_detalle.Rows.DefaultSize = 19;
			this.grid_detalle.Rows.MaxSize = 19;
			this.grid_detalle.SelectionMode = SelectionModeEnum.Cell;
			this.grid_detalle.ShowButtons = ShowButtonsEnum.Always;
			this.grid_detalle.Size = new System.Drawing.Size(850, 304);
			this.grid_detalle.StyleInfo = componentResourceManager.GetString("grid_detalle.StyleInfo");
			this.grid_detalle.TabIndex = 12;
			this.grid_detalle.BeforeSelChange += new RangeEventHandler(this.grid_detalle_BeforeSelChange);
			this.grid_detalle.AfterSelChange += new RangeEventHandler(this.grid_detalle_AfterSelChange);
			this.grid_detalle.StartEdit += new RowColEventHandler(this.grid_detalle_StartEdit);
			this.grid_detalle.AfterEdit += new RowColEventHandler(this.grid_detalle_AfterEdit);
			this.grid_detalle.CellChanged += new RowColEventHandler(this.grid_detalle_CellChanged);
			this.grid_detalle.Click += new EventHandler(this.grid_detalle_Click);
			this.grid_detalle.KeyDown += new KeyEventHandler(this.grid_detalle_KeyDown);
			this.grid_detalle.Leave += new EventHandler(this.grid_detalle_Leave);
			this.txt_total_costo.AcceptsEscape = false;
			this.txt_total_costo.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.txt_total_costo.AutoSize = false;
			this.txt_total_costo.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txt_total_costo.CustomFormat = "0.00";
			this.txt_total_costo.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_total_costo.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_total_costo.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_total_costo.DisplayFormat.Inherit = (FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd);
			this.txt_total_costo.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_total_costo.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_total_costo.EditFormat.Inherit = (FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd);
			this.txt_total_costo.Enabled = false;
			this.txt_total_costo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_total_costo.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_total_costo.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_total_costo.Location = new System.Drawing.Point(707, 442);
			this.txt_total_costo.Margin = new System.Windows.Forms.Padding(2);
			this.txt_total_costo.Name = "txt_total_costo";
			this.txt_total_costo.NullText = "0";
			this.txt_total_costo.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.txt_total_costo.ReadOnly = true;
			this.txt_total_costo.Size = new System.Drawing.Size(146, 28);
			this.txt_total_costo.TabIndex = 346;
			this.txt_total_costo.TabStop = false;
			this.txt_total_costo.Tag = null;
			this.txt_total_costo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_total_costo.Value = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txt_total_costo.Visible = false;
			this.txt_total_costo.VisibleButtons = DropDownControlButtonFlags.None;
			this.combo_bodega.AllowColMove = false;
			this.combo_bodega.AllowSort = false;
			this.combo_bodega.AutoCompletion = true;
			this.combo_bodega.AutoSize = false;
			this.combo_bodega.Caption = "";
			this.combo_bodega.CaptionHeight = 17;
			this.combo_bodega.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_bodega.ColumnCaptionHeight = 17;
			this.combo_bodega.ColumnFooterHeight = 17;
			this.combo_bodega.ColumnHeaders = false;
			this.combo_bodega.ContentHeight = 14;
			this.combo_bodega.DataMode = DataModeEnum.AddItem;
			this.combo_bodega.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_bodega.EditorBackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.combo_bodega.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
			this.combo_bodega.Enabled = false;
			this.combo_bodega.ExtendRightColumn = true;
			this.combo_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.combo_bodega.Images.Add((System.Drawing.Image)componentResourceManager.GetObject("combo_bodega.Images"));
			this.combo_bodega.KeepForeColor = true;
			this.combo_bodega.LimitToList = true;
			this.combo_bodega.Location = new System.Drawing.Point(95, 55);
			this.combo_bodega.Margin = new System.Windows.Forms.Padding(2);
			this.combo_bodega.MatchEntryTimeout = 2000L;
			this.combo_bodega.MaxDropDownItems = 10;
			this.combo_bodega.MaxLength = 32767;
			this.combo_bodega.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_bodega.Name = "combo_bodega";
			this.combo_bodega.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_bodega.Size = new System.Drawing.Size(233, 20);
			this.combo_bodega.SuperBack = true;
			this.combo_bodega.TabIndex = 2;
			this.combo_bodega.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_bodega.PropBag = componentResourceManager.GetString("combo_bodega.PropBag");
			this.loadcircle.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.loadcircle.Location = new System.Drawing.Point(807, 0);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(59, 50);
			this.loadcircle.TabIndex = 351;
			this.loadcircle.TabStop = false;
			this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Label14.Location = new System.Drawing.Point(6, 103);
			this.Label14.Margin = new System.Windows.Forms.Padding(2);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(84, 20);
			this.Label14.TabIndex = 357;
			this.Label14.Text = "Observación:";
			this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txt_fact_num.AcceptsEscape = false;
			this.txt_fact_num.AutoSize = false;
			this.txt_fact_num.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_fact_num.CustomFormat = "0";
			this.txt_fact_num.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_fact_num.DisplayFormat.CustomFormat = "########0;########0; ";
			this.txt_fact_num.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_fact_num.DisplayFormat.Inherit = (FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd);
			this.txt_fact_num.EditFormat.CustomFormat = "000000000";
			this.txt_fact_num.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_fact_num.EditFormat.Inherit = (FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd);
			this.txt_fact_num.Enabled = false;
			this.txt_fact_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_fact_num.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_fact_num.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fact_num.Location = new System.Drawing.Point(668, 79);
			this.txt_fact_num.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fact_num.MaxLength = 9;
			this.txt_fact_num.Name = "txt_fact_num";
			this.txt_fact_num.NullText = "0";
			this.txt_fact_num.ReadOnly = true;
			this.txt_fact_num.Size = new System.Drawing.Size(70, 20);
			this.txt_fact_num.TabIndex = 9;
			this.txt_fact_num.TabStop = false;
			this.txt_fact_num.Tag = null;
			this.txt_fact_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_fact_num.Value = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txt_fact_num.VerticalAlign = VerticalAlignEnum.Center;
			this.txt_fact_num.VisibleButtons = DropDownControlButtonFlags.None;
			this.txt_fact_num.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
			this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label3.Location = new System.Drawing.Point(6, 79);
			this.Label3.Margin = new System.Windows.Forms.Padding(2);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(84, 20);
			this.Label3.TabIndex = 353;
			this.Label3.Text = "Cliente:";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txt_fecha.AutoSize = false;
			this.txt_fecha.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_fecha.Calendar.DayNameLength = 1;
			this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha.DisplayFormat.Inherit = (FormatInfoInheritFlags.FormatType | FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd);
			this.txt_fecha.EditMask = "##/##/####";
			this.txt_fecha.Enabled = false;
			this.txt_fecha.ExitOnLastChar = true;
			this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_fecha.FormatType = FormatTypeEnum.ShortDate;
			this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha.Location = new System.Drawing.Point(427, 55);
			this.txt_fecha.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha.Name = "txt_fecha";
			this.txt_fecha.Size = new System.Drawing.Size(90, 20);
			this.txt_fecha.TabIndex = 3;
			this.txt_fecha.Tag = null;
			this.txt_fecha.VerticalAlign = VerticalAlignEnum.Center;
			this.txt_fecha.VisibleButtons = DropDownControlButtonFlags.DropDown;
			this.txt_fecha.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
			this.cmd_factura.Enabled = false;
			this.cmd_factura.Location = new System.Drawing.Point(743, 78);
			this.cmd_factura.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_factura.Name = "cmd_factura";
			this.cmd_factura.Size = new System.Drawing.Size(112, 22);
			this.cmd_factura.TabIndex = 10;
			this.cmd_factura.TabStop = false;
			this.cmd_factura.Text = "Selecc. factura [F9]";
			this.cmd_factura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_factura.UseVisualStyleBackColor = true;
			this.cmd_factura.Click += new System.EventHandler(this.cmd_factura_Click);
			this.txt_cliente_nombre.AcceptsEscape = false;
			this.txt_cliente_nombre.AutoSize = false;
			this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_cliente_nombre.CharacterCasing = CharacterCasing.Upper;
			this.txt_cliente_nombre.DateTimeInput = false;
			this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_cliente_nombre.Enabled = false;
			this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_cliente_nombre.Location = new System.Drawing.Point(160, 79);
			this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
			this.txt_cliente_nombre.MaxLength = 240;
			this.txt_cliente_nombre.Name = "txt_cliente_nombre";
			this.txt_cliente_nombre.NumericInput = false;
			this.txt_cliente_nombre.Size = new System.Drawing.Size(370, 20);
			this.txt_cliente_nombre.TabIndex = 6;
			this.txt_cliente_nombre.Tag = null;
			this.txt_cliente_nombre.TextDetached = true;
			this.txt_cliente_nombre.VerticalAlign = VerticalAlignEnum.Center;
			this.txt_cliente_nombre.WordWrap = false;
			this.txt_cliente_nombre.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
			this.txt_cliente.AcceptsEscape = false;
			this.txt_cliente.AutoSize = false;
			this.txt_cliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txt_cliente.CustomFormat = "0";
			this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_cliente.DisplayFormat.CustomFormat = "0";
			this.txt_cliente.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_cliente.DisplayFormat.Inherit = (FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd);
			this.txt_cliente.EditFormat.CustomFormat = "#########";
			this.txt_cliente.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_cliente.EditFormat.Inherit = (FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd);
			this.txt_cliente.Enabled = false;
			this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_cliente.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_cliente.Location = new System.Drawing.Point(95, 79);
			this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
			this.txt_cliente.MaxLength = 9;
			this.txt_cliente.Name = "txt_cliente";
			this.txt_cliente.NullText = "0";
			this.txt_cliente.Size = new System.Drawing.Size(61, 20);
			this.txt_cliente.TabIndex = 5;
			this.txt_cliente.Tag = null;
			this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_cliente.Value = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txt_cliente.VerticalAlign = VerticalAlignEnum.Center;
			this.txt_cliente.VisibleButtons = DropDownControlButtonFlags.None;
			this.txt_cliente.KeyDown += new KeyEventHandler(this.txt_cliente_KeyDown);
			this.txt_cliente.Validating += new CancelEventHandler(this.txt_cliente_Validating);
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label4.Location = new System.Drawing.Point(555, 79);
			this.Label4.Margin = new System.Windows.Forms.Padding(2);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(51, 20);
			this.Label4.TabIndex = 354;
			this.Label4.Text = "Factura:";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txt_hora.AutoSize = false;
			this.txt_hora.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_hora.Calendar.DayNameLength = 1;
			this.txt_hora.CustomFormat = "HH:mm";
			this.txt_hora.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_hora.DisplayFormat.CustomFormat = "HH:mm:ss";
			this.txt_hora.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_hora.DisplayFormat.Inherit = (FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd);
			this.txt_hora.EditFormat.CustomFormat = "HH:mm:ss";
			this.txt_hora.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_hora.EditFormat.Inherit = (FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd);
			this.txt_hora.Enabled = false;
			this.txt_hora.ExitOnLastChar = true;
			this.txt_hora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_hora.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_hora.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_hora.Location = new System.Drawing.Point(520, 55);
			this.txt_hora.Margin = new System.Windows.Forms.Padding(2);
			this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
			this.txt_hora.Name = "txt_hora";
			this.txt_hora.Size = new System.Drawing.Size(54, 20);
			this.txt_hora.TabIndex = 4;
			this.txt_hora.Tag = null;
			this.txt_hora.VerticalAlign = VerticalAlignEnum.Center;
			this.txt_hora.VisibleButtons = DropDownControlButtonFlags.None;
			this.txt_hora.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
			this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label7.Location = new System.Drawing.Point(369, 55);
			this.Label7.Margin = new System.Windows.Forms.Padding(2);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(54, 20);
			this.Label7.TabIndex = 355;
			this.Label7.Text = "Fecha:";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_titulo.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label_titulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.label_titulo.Font = new System.Drawing.Font("Times New Roman", 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label_titulo.Location = new System.Drawing.Point(489, 1);
			this.label_titulo.Margin = new System.Windows.Forms.Padding(2);
			this.label_titulo.Name = "label_titulo";
			this.label_titulo.Size = new System.Drawing.Size(368, 23);
			this.label_titulo.TabIndex = 350;
			this.label_titulo.Tag = null;
			this.label_titulo.Text = ".: Egreso de mercadería :.";
			this.label_titulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_titulo.TextDetached = true;
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label2.Location = new System.Drawing.Point(6, 31);
			this.label2.Margin = new System.Windows.Forms.Padding(2);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(84, 20);
			this.label2.TabIndex = 358;
			this.label2.Text = "Tipo de egreso:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.combo_tipoegreso.AllowColMove = false;
			this.combo_tipoegreso.AllowSort = false;
			this.combo_tipoegreso.AutoCompletion = true;
			this.combo_tipoegreso.AutoSize = false;
			this.combo_tipoegreso.Caption = "";
			this.combo_tipoegreso.CaptionHeight = 17;
			this.combo_tipoegreso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_tipoegreso.ColumnCaptionHeight = 17;
			this.combo_tipoegreso.ColumnFooterHeight = 17;
			this.combo_tipoegreso.ColumnHeaders = false;
			this.combo_tipoegreso.ContentHeight = 14;
			this.combo_tipoegreso.DataMode = DataModeEnum.AddItem;
			this.combo_tipoegreso.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_tipoegreso.EditorBackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.combo_tipoegreso.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
			this.combo_tipoegreso.Enabled = false;
			this.combo_tipoegreso.ExtendRightColumn = true;
			this.combo_tipoegreso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.combo_tipoegreso.Images.Add((System.Drawing.Image)componentResourceManager.GetObject("combo_tipoegreso.Images"));
			this.combo_tipoegreso.KeepForeColor = true;
			this.combo_tipoegreso.LimitToList = true;
			this.combo_tipoegreso.Location = new System.Drawing.Point(95, 31);
			this.combo_tipoegreso.Margin = new System.Windows.Forms.Padding(2);
			this.combo_tipoegreso.MatchEntryTimeout = 2000L;
			this.combo_tipoegreso.MaxDropDownItems = 10;
			this.combo_tipoegreso.MaxLength = 32767;
			this.combo_tipoegreso.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_tipoegreso.Name = "combo_tipoegreso";
			this.combo_tipoegreso.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_tipoegreso.Size = new System.Drawing.Size(233, 20);
			this.combo_tipoegreso.SuperBack = true;
			this.combo_tipoegreso.TabIndex = 0;
			this.combo_tipoegreso.RowChange += new EventHandler(this.combo_tipoegreso_RowChange);
			this.combo_tipoegreso.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_tipoegreso.PropBag = componentResourceManager.GetString("combo_tipoegreso.PropBag");
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label5.Location = new System.Drawing.Point(369, 31);
			this.label5.Margin = new System.Windows.Forms.Padding(2);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(54, 20);
			this.label5.TabIndex = 360;
			this.label5.Text = "Cuenta:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txt_cuenta.AcceptsEscape = false;
			this.txt_cuenta.AutoSize = false;
			this.txt_cuenta.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_cuenta.CharacterCasing = CharacterCasing.Upper;
			this.txt_cuenta.DateTimeInput = false;
			this.txt_cuenta.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_cuenta.Enabled = false;
			this.txt_cuenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_cuenta.Location = new System.Drawing.Point(427, 31);
			this.txt_cuenta.Margin = new System.Windows.Forms.Padding(2);
			this.txt_cuenta.MaxLength = 240;
			this.txt_cuenta.Name = "txt_cuenta";
			this.txt_cuenta.NumericInput = false;
			this.txt_cuenta.Size = new System.Drawing.Size(147, 20);
			this.txt_cuenta.TabIndex = 1;
			this.txt_cuenta.Tag = null;
			this.txt_cuenta.TextDetached = true;
			this.txt_cuenta.VerticalAlign = VerticalAlignEnum.Center;
			this.txt_cuenta.WordWrap = false;
			this.txt_cuenta.KeyDown += new KeyEventHandler(this.txt_cuenta_KeyDown);
			this.txt_cuenta.Validating += new CancelEventHandler(this.txt_cuenta_Validating);
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label6.Location = new System.Drawing.Point(6, 7);
			this.label6.Margin = new System.Windows.Forms.Padding(2);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(84, 20);
			this.label6.TabIndex = 361;
			this.label6.Text = "# Transacción:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txt_trans_ie.AcceptsEscape = false;
			this.txt_trans_ie.AutoSize = false;
			this.txt_trans_ie.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_trans_ie.CharacterCasing = CharacterCasing.Upper;
			this.txt_trans_ie.DateTimeInput = false;
			this.txt_trans_ie.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_trans_ie.Enabled = false;
			this.txt_trans_ie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_trans_ie.Location = new System.Drawing.Point(96, 7);
			this.txt_trans_ie.Margin = new System.Windows.Forms.Padding(2);
			this.txt_trans_ie.MaxLength = 240;
			this.txt_trans_ie.Name = "txt_trans_ie";
			this.txt_trans_ie.NumericInput = false;
			this.txt_trans_ie.Size = new System.Drawing.Size(19, 20);
			this.txt_trans_ie.TabIndex = 362;
			this.txt_trans_ie.Tag = null;
			this.txt_trans_ie.TextDetached = true;
			this.txt_trans_ie.VerticalAlign = VerticalAlignEnum.Center;
			this.txt_trans_ie.WordWrap = false;
			this.txt_trans_bod.AcceptsEscape = false;
			this.txt_trans_bod.AutoSize = false;
			this.txt_trans_bod.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_trans_bod.CustomFormat = "0";
			this.txt_trans_bod.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_trans_bod.DisplayFormat.CustomFormat = "00;00; ";
			this.txt_trans_bod.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_trans_bod.DisplayFormat.Inherit = (FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd);
			this.txt_trans_bod.EditFormat.CustomFormat = "000000000";
			this.txt_trans_bod.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_trans_bod.EditFormat.Inherit = (FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd);
			this.txt_trans_bod.Enabled = false;
			this.txt_trans_bod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_trans_bod.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_trans_bod.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_trans_bod.Location = new System.Drawing.Point(118, 7);
			this.txt_trans_bod.Margin = new System.Windows.Forms.Padding(2);
			this.txt_trans_bod.MaxLength = 9;
			this.txt_trans_bod.Name = "txt_trans_bod";
			this.txt_trans_bod.NullText = "0";
			this.txt_trans_bod.ReadOnly = true;
			this.txt_trans_bod.Size = new System.Drawing.Size(21, 20);
			this.txt_trans_bod.TabIndex = 363;
			this.txt_trans_bod.TabStop = false;
			this.txt_trans_bod.Tag = null;
			this.txt_trans_bod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_trans_bod.Value = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txt_trans_bod.VerticalAlign = VerticalAlignEnum.Center;
			this.txt_trans_bod.VisibleButtons = DropDownControlButtonFlags.None;
			this.txt_trans_num.AcceptsEscape = false;
			this.txt_trans_num.AutoSize = false;
			this.txt_trans_num.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_trans_num.CustomFormat = "0";
			this.txt_trans_num.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_trans_num.DisplayFormat.CustomFormat = "########0;########0; ";
			this.txt_trans_num.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_trans_num.DisplayFormat.Inherit = (FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd);
			this.txt_trans_num.EditFormat.CustomFormat = "000000000";
			this.txt_trans_num.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_trans_num.EditFormat.Inherit = (FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd);
			this.txt_trans_num.Enabled = false;
			this.txt_trans_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_trans_num.FormatType = FormatTypeEnum.CustomFormat;
			this.txt_trans_num.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_trans_num.Location = new System.Drawing.Point(143, 7);
			this.txt_trans_num.Margin = new System.Windows.Forms.Padding(2);
			this.txt_trans_num.MaxLength = 9;
			this.txt_trans_num.Name = "txt_trans_num";
			this.txt_trans_num.NullText = "0";
			this.txt_trans_num.ReadOnly = true;
			this.txt_trans_num.Size = new System.Drawing.Size(70, 20);
			this.txt_trans_num.TabIndex = 364;
			this.txt_trans_num.TabStop = false;
			this.txt_trans_num.Tag = null;
			this.txt_trans_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_trans_num.Value = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.txt_trans_num.VerticalAlign = VerticalAlignEnum.Center;
			this.txt_trans_num.VisibleButtons = DropDownControlButtonFlags.None;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(860, 477);
			base.Controls.Add(this.txt_trans_num);
			base.Controls.Add(this.txt_trans_bod);
			base.Controls.Add(this.txt_trans_ie);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.txt_cuenta);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.combo_tipoegreso);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.txt_fact_tipo);
			base.Controls.Add(this.txt_fact_suc);
			base.Controls.Add(this.cmd_grabar);
			base.Controls.Add(this.cmd_cancelar);
			base.Controls.Add(this.txt_observacion);
			base.Controls.Add(this.label_total_unidades);
			base.Controls.Add(this.Label1);
			base.Controls.Add(this.label_total_costo);
			base.Controls.Add(this.txt_total_unidades);
			base.Controls.Add(this.grid_detalle);
			base.Controls.Add(this.txt_total_costo);
			base.Controls.Add(this.combo_bodega);
			base.Controls.Add(this.loadcircle);
			base.Controls.Add(this.Label14);
			base.Controls.Add(this.txt_fact_num);
			base.Controls.Add(this.Label3);
			base.Controls.Add(this.txt_fecha);
			base.Controls.Add(this.cmd_factura);
			base.Controls.Add(this.txt_cliente_nombre);
			base.Controls.Add(this.txt_cliente);
			base.Controls.Add(this.Label4);
			base.Controls.Add(this.txt_hora);
			base.Controls.Add(this.Label7);
			base.Controls.Add(this.label_titulo);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.Name = "inv_trans_egresosventas_data";
			this.ShowInTaskbar = false;
			this.Text = "Egreso de mercadería";
			base.FormClosing += new FormClosingEventHandler(this.inv_trans_egresosventas_data_FormClosing);
			base.FormClosed += new FormClosedEventHandler(this.inv_trans_egresosventas_data_FormClosed);
			base.Load += new EventHandler(this.inv_trans_egresosventas_data_Load);
			base.KeyDown += new KeyEventHandler(this.inv_trans_egresosventas_data_KeyDown);
			((System.ComponentModel.ISupportInitialize)this.txt_fact_tipo).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_fact_suc).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_observacion).EndInit();
			((System.ComponentModel.ISupportInitialize)this.label_total_costo).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_total_unidades).EndInit();
			((System.ComponentModel.ISupportInitialize)this.grid_detalle).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_total_costo).EndInit();
			((System.ComponentModel.ISupportInitialize)this.combo_bodega).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_fact_num).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_fecha).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_cliente_nombre).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_cliente).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_hora).EndInit();
			((System.ComponentModel.ISupportInitialize)this.label_titulo).EndInit();
			((System.ComponentModel.ISupportInitialize)this.combo_tipoegreso).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_cuenta).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_trans_ie).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_trans_bod).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_trans_num).EndInit();
			base.ResumeLayout(false);
		}
	}
}
