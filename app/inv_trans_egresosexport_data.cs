/*
 * Lets the user create or edit an inventory withdrawal linked to an export: a header (type,
 * account, warehouse, date, customer, export reference) and a grid of article lines, some carrying
 * serial selections. The opener calls Transacc_Crear or Transacc_Modificar after construction.
 * Each loads configuration and lists from the inventory service and enables the controls. Grid
 * events then drive row editing, server article lookups and the F-key dialogs; serial picks are
 * kept as DataTables in m_series under each row's lineaid, and Detalle_SumatoriaLinea recomputes
 * line costs and totals. cmd_grabar_Click sends the header, lines and serials in one post,
 * refreshes the opener list and closes. Every programmatic close first sets m_mustclose so
 * FormClosing does not reroute it through the cancel prompt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace sam3_api
{
	/// <summary>
	/// Form for creating or editing a stock withdrawal linked to an export. Detail rows start at
	/// grid row 1, because row 0 is the fixed header row. Each row's "lineaid" is the key for its
	/// serial table in m_series.
	/// </summary>
	public class inv_trans_egresosexport_data : Form
	{
		IContainer components;

		/// <summary>
		/// Customer id as of the last validation or pick. txt_cliente_Validating compares the field
		/// to it so the lookup and warnings run only when the id really changed; failed or rejected
		/// lookups reset it to 0.
		/// </summary>
		private long last_cliente;
		/// <summary>
		/// Article code the row held when editing started. grid_detalle_AfterEdit compares the new
		/// code to it and skips the server lookup when they match.
		/// </summary>
		private string last_producto;
		/// <summary>
		/// Highest lineaid handed out so far. Detalle_ResetLinea increments it for every new or
		/// reset row, and Transacc_Modificar raises it to the highest loaded line number.
		/// </summary>
		private int last_lineaid;
		/// <summary>
		/// True when the user may see costs. It only switches visibility of cost columns and
		/// totals; values are computed and saved either way.
		/// </summary>
		private bool m_permiso_costos;
		/// <summary>
		/// STOCK_UBICACIONES setting. The value 1 shows the location column, enables the F5
		/// location browser, and adds the location to article lookups and to saved lines.
		/// </summary>
		private int m_ubicaciones;
		/// <summary>
		/// When false, FormClosing cancels a user close and runs the cancel button instead.
		/// </summary>
		private bool m_mustclose;
		private bool m_browsingprod;
		/// <summary>
		/// Create or modify mode. It selects where the warehouse comes from, the esnuevo flag on
		/// save, whether cancel notifies the server, and whether the print prompt appears.
		/// </summary>
		private e_estado m_estado;
		/// <summary>
		/// Cell styles for the quantity column, created in the Load handler and applied by
		/// Detalle_SetStock.
		/// </summary>
		private C1.Win.C1FlexGrid.CellStyle StylePink;
		private C1.Win.C1FlexGrid.CellStyle StyleWhite;

		internal C1.Win.C1Input.C1TextBox txt_export_tipo;
		internal tormerix.sam_button cmd_grabar;
		internal tormerix.sam_button cmd_cancelar;
		internal C1.Win.C1Input.C1TextBox txt_observacion;
		internal Label label_total_unidades;
		internal Label Label1;
		internal C1.Win.C1Input.C1Label label_total_costo;
		internal C1.Win.C1Input.C1NumericEdit txt_total_unidades;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
		internal C1.Win.C1Input.C1NumericEdit txt_total_costo;
		internal C1.Win.C1List.C1Combo combo_bodega;
		internal tormerix.sam_spinner loadcircle;
		internal Label Label14;
		internal C1.Win.C1Input.C1NumericEdit txt_export_num;
		internal Label Label3;
		internal C1.Win.C1Input.C1DateEdit txt_fecha;
		internal Button cmd_exportacion;
		internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
		internal C1.Win.C1Input.C1NumericEdit txt_cliente;
		internal Label Label4;
		internal C1.Win.C1Input.C1DateEdit txt_hora;
		internal Label Label7;
		internal C1.Win.C1Input.C1Label label_titulo;
		internal Label label2;
		internal C1.Win.C1List.C1Combo combo_tipoegreso;
		internal Label label5;
		internal C1.Win.C1Input.C1TextBox txt_cuenta;
		internal Label label6;
		internal C1.Win.C1Input.C1TextBox txt_trans_ie;
		internal C1.Win.C1Input.C1NumericEdit txt_trans_bod;
		internal C1.Win.C1Input.C1NumericEdit txt_trans_num;

		/// <summary>
		/// Serial selections per grid row. Keys are int lineaid values; values are DataTables with
		/// articulo, id, id2 and cantidad. Entries are read only for rows whose series column is 1.
		/// </summary>
		private SortedList m_series = new SortedList();
		/// <summary>
		/// Account text as of the last check, so txt_cuenta_Validating only calls EncontrarCuenta
		/// when the text changed.
		/// </summary>
		private string lastcuenta = "";
		/// <summary>
		/// Shared helper used for every API call, message box, combo fill and report in this form.
		/// </summary>
		sam3_apiclass clscom = new sam3_apiclass();


		public inv_trans_egresosexport_data()
		{
			
			// Builds the controls and wires their events. The grid starts with only its header row
			// and most inputs disabled, until a Transacc_ method enables them.
			InitializeComponent();
		}
		
		private void inv_trans_egresosventas_data_Load(object sender, EventArgs e)
		{
			// The spinner stays stopped except while a save is in progress.
			loadcircle.Stop();


			// Colors the three read-only key fields (type letter, warehouse, number).
			txt_trans_ie.BackColor = sam3_styles.ColorBackInventarios1;
			txt_trans_bod.BackColor = sam3_styles.ColorBackInventarios1;
			txt_trans_num.BackColor = sam3_styles.ColorBackInventarios1;

			// Restores the last saved position of this form for the user, defaulting to the
			// current one.
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			// Same user setting keys that the FormClosed handler writes.
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
			
			// The styles are added to the grid's style collection once, before any quantity edit
			// can call Detalle_SetStock.
			this.StylePink = grid_detalle.Styles.Add("NewStyle_pink");
			this.StyleWhite = grid_detalle.Styles.Add("NewStyle_white");

			this.StylePink.BackColor = Color.LightPink;
			this.StyleWhite.BackColor = Color.White;
		}

		private void inv_trans_egresosventas_data_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The position is not saved while minimized, because the coordinates are then off
			// screen.
			if (WindowState != FormWindowState.Minimized)
			{	
				// Stored under the form's Name, which is the key the Load handler reads back.
				sam3_core.SaveSettingUsrInt(Name, "left", Left);
				sam3_core.SaveSettingUsrInt(Name, "top", Top);
			}
		}

		private void inv_trans_egresosventas_data_KeyDown(object sender, KeyEventArgs e)
		{
			// Only a bare Escape counts; with Control, Shift or Alt held it passes through
			// untouched.
			if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
			{
				// KeyPreview is on, so the form sees the key first; marking it handled keeps the
				// focused control from acting on it too.
				e.Handled = true;
				e.SuppressKeyPress = true;
				// While the warehouse list is dropped down, Escape is left to close the list.
				if (!combo_bodega.DroppedDown)
				{
					// Escape inside the grid moves focus out instead of cancelling the whole
					// transaction.
					if (grid_detalle.Focused)
					{
						txt_observacion.Focus();
					}
					else
					{
						// Goes through cmd_cancelar_Click, so the user is still asked to confirm.
						cmd_cancelar.PerformClick();
					}
				}
			}
			else if (e.KeyCode == Keys.F9 && !e.Control && !e.Shift && !e.Alt && cmd_exportacion.Enabled)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// F9 works only while the export button is enabled, which the Transacc_ methods
				// turn on.
				cmd_exportacion.PerformClick();
			}
			else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt && cmd_grabar.Enabled)
			{
				// Ctrl+G saves. cmd_grabar is disabled during a save, so repeated presses do
				// nothing until the save fails.
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_grabar.PerformClick();
			}
		}

		private void inv_trans_egresosventas_data_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing from the title bar or Alt+F4 is turned into the cancel button, which asks
			// first and, when editing, notifies the server. m_mustclose is set only by paths that
			// have already done this.
			if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing && e.CloseReason != CloseReason.WindowsShutDown)
			{
				if (!m_mustclose)
				{
					e.Cancel = true;
					// The cancel click asks for confirmation and, if accepted, closes again with
					// m_mustclose set; if declined, the form stays open.
					cmd_cancelar.PerformClick();
				}
			}
		}
		



		//NUEVA TRANSACCION
		public async void Transacc_Crear()
		{
			// Async void: the caller gets control back at the first await, and any exception is
			// shown through msgerror_ex rather than thrown to the caller.
			try
			{
				// Opens the form for a new withdrawal. Number and warehouse are filled in on save.
				m_estado = e_estado.e_estado_crear;

				this.Text = "Creando nuevo egreso";
				label_titulo.Text = "Creando: Egreso de mercadería";

				// "E" is copied into the header, every detail line and every serial row on save.
				txt_trans_ie.Text = "E";


				//traigo en json data de parametros
				string url = "ie=E&tipoie=0";
				// Loads configuration, withdrawal types and warehouses for withdrawals ("E").
				mod_apiresp resp_data = await clscom.Api_Get("srv_inv", "inv_trans_egresos_data_init", url, true, e_servidor.local);
				// The same response carries config, inv_tipo_ie and inv_bodegas; each section is
				// read by name below.
				if (resp_data.valido)
				{
					JObject jsonen = JsonConvert.DeserializeObject<JObject>(resp_data.content);

					//pasar esta variable a los datos del codigo
					m_ubicaciones = Mycls.toint(jsonen["config"].First["STOCK_UBICACIONES"]);
					// Without the cost permission, cost columns and totals are hidden below. Costs
					// are still calculated and sent.
					m_permiso_costos = sam3_core.PermisoLeerEspecifico(jsonen["config"].First["PERMISO_COSTOS"].ToString(), e_permiso.e_perm_cons, false);
					// Date editing needs modify rights on the PERMISO_FECHAS permission, while
					// costs above need only consult rights.
					bool permiso_fechas = sam3_core.PermisoLeerEspecifico(jsonen["config"].First["PERMISO_FECHAS"].ToString(), e_permiso.e_perm_mod, false);

					// New withdrawals default to the server's current date and time, not the
					// workstation's clock.
					txt_fecha.Value = Mycls.todate(jsonen["config"].First["FECHAACTUAL"]);
					txt_hora.Value = Mycls.todate(jsonen["config"].First["HORAACTUAL"]);

					//Cargar combo de comprobantes
					CargarTipoIE((JArray)jsonen["inv_tipo_ie"]);

					//Cargar combo de bodegas
					clscom.App_CargarBodegas((JArray)jsonen["inv_bodegas"], combo_bodega, false);


					// Date and time stay locked unless the user has the date permission.
					txt_fecha.Enabled = permiso_fechas;
					txt_hora.Enabled = permiso_fechas;

					// The warehouse combo stays enabled here so a new withdrawal can pick it;
					// grid_detalle_AfterEdit locks it once an article is entered.
					grid_detalle.Enabled = true;
					txt_cliente.Enabled = true;
					txt_cliente_nombre.Enabled = true;
					combo_tipoegreso.Enabled = true;
					txt_cuenta.Enabled = true;
					combo_bodega.Enabled = true;
					cmd_exportacion.Enabled = true;
					cmd_grabar.Enabled = true;
				}
				else
				{
					this.Close();
				}	
			
				// Column visibility follows the location setting (1 = on) and the cost permission.
				grid_detalle.Cols["ubicacion"].Visible = m_ubicaciones == 1;
				grid_detalle.Cols["costo"].Visible = m_permiso_costos;
				grid_detalle.Cols["parcial"].Visible = m_permiso_costos;

				sam3_core.GridSeteaColumnas(grid_detalle.Cols["descripcion"].Index, grid_detalle);

				label_total_unidades.Visible = m_permiso_costos;
				txt_total_unidades.Visible = m_permiso_costos;
				label_total_costo.Visible = m_permiso_costos;
				txt_total_costo.Visible = m_permiso_costos;

				// Starts the counter at 0 so the first blank row gets lineaid 1.
				last_lineaid = 0;
				// Appends the first blank data row at index 1, below the header.
				Detalle_AgregarLinea(0);
				grid_detalle.Col = 0;
				combo_tipoegreso.Focus();
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
		}
		
		public async void Transacc_Modificar(string ie, int bod, long num)
		{
			try
			{
				// Opens an existing withdrawal, with its lines and serials, for editing.
				m_estado = e_estado.e_estado_modificar;

				this.Text = "Modificando egreso";
				label_titulo.Text = "Modificando: Egreso de mercadería";

				// Type, warehouse and number form the transaction key; they stay in read-only
				// fields and are reused by cancel, save and print.
				txt_trans_ie.Text = ie;

				txt_trans_bod.Value = bod;
				txt_trans_num.Value = num;

				//traigo en json data del objeto
				string url = "ie=" + ie + "&bod=" + bod.ToString() + "&num=" + num.ToString() + "&tipoie=E";
				// The service returns the header, its detail lines and a flat list of serials for
				// all lines in one response.
				mod_apiresp resp_data = await clscom.Api_Get("srv_inv", "inv_trans_egresos_data_mod", url, true, e_servidor.local);
				if (resp_data.valido)
				{
					JObject jsonen = JsonConvert.DeserializeObject<JObject>(resp_data.content);

					// Only the first header object is used; the detail and serial lists are read
					// whole.
					SamServer.mod_inv_trnhead json_trn = JsonConvert.DeserializeObject<SamServer.mod_inv_trnhead>(jsonen["inv_trnhead"].First.ToString(), clscom.ApiSettingNullable());
					List<SamServer.mod_inv_trndet> json_detalle = JsonConvert.DeserializeObject<List<SamServer.mod_inv_trndet>>(jsonen["inv_trndet"].ToString(), clscom.ApiSettingNullable());
					// Serials for all lines come in one list and are split per line into m_series
					// below.
					List<SamServer.mod_inv_trnd_series> json_series = JsonConvert.DeserializeObject<List<SamServer.mod_inv_trnd_series>>(jsonen["inv_trnd_series"].ToString(), clscom.ApiSettingNullable());

					//pasar esta variable a los datos del codigo
					m_ubicaciones = Mycls.toint(jsonen["config"].First["STOCK_UBICACIONES"]);
					m_permiso_costos = sam3_core.PermisoLeerEspecifico(jsonen["config"].First["PERMISO_COSTOS"].ToString(), e_permiso.e_perm_cons, false);
					bool permiso_fechas = sam3_core.PermisoLeerEspecifico(jsonen["config"].First["PERMISO_FECHAS"].ToString(), e_permiso.e_perm_mod, false);

					//Cargar combo de comprobantes
					CargarTipoIE((JArray)jsonen["inv_tipo_ie"]);

					//Cargar combo de bodegas
					clscom.App_CargarBodegas((JArray)jsonen["inv_bodegas"], combo_bodega, false);

					if (json_trn != null)
					{
						// Selects by the code held in the combo's second column.
						combo_bodega.SelectedIndex = combo_bodega.FindStringExact(json_trn.htrn_bodega.ToString(), 0, 1);
						combo_tipoegreso.SelectedIndex = combo_tipoegreso.FindStringExact(json_trn.htrn_tipo_ie.ToString(), 0, 1);
						// Set after the type combo is filled, so the stored account replaces any
						// default the type selection wrote.
						txt_cuenta.Text = json_trn.htrn_ref;
						txt_fecha.Value = json_trn.htrn_fecha;
						txt_hora.Value = json_trn.htrn_hora;
						// Restores the linked export reference chosen with cmd_exportacion.
						txt_export_tipo.Text = json_trn.htrn_ref_tipo;
						txt_export_num.Value = json_trn.htrn_ref_num;
						txt_cliente.Value = json_trn.htrn_cli_prov;
						txt_cliente_nombre.Text = json_trn.htrn_clprv_nombre;
						txt_observacion.Text = json_trn.htrn_concepto;


						//cargo el detalle en la grilla
						foreach (SamServer.mod_inv_trndet row in json_detalle)
						{
							// AddItem places the article code in the first column; Rows.Count - 1
							// then addresses the row just added.
							grid_detalle.AddItem(row.dtrn_articulo);

							grid_detalle[grid_detalle.Rows.Count - 1, "descripcion"] = row.art_descripcion;
							grid_detalle[grid_detalle.Rows.Count - 1, "ubicacion"] = row.dtrn_ubicacion;
							grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = row.dtrn_cantidad;
							grid_detalle[grid_detalle.Rows.Count - 1, "costo"] = row.dtrn_costo;
							grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = row.dtrn_tcosto;
							grid_detalle[grid_detalle.Rows.Count - 1, "series"] = row.art_series;
							grid_detalle[grid_detalle.Rows.Count - 1, "tiposeries"] = row.art_tiposerie;
							// lineaid takes the saved line number, so the m_series keys built
							// below from dtrnser_linea match these rows.
							grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = row.dtrn_linea;
							grid_detalle[grid_detalle.Rows.Count - 1, "stock"] = row.stock;

							// Keeps last_lineaid at the highest loaded line so new rows get ids
							// that do not clash with series already stored under loaded lines.
							if (row.dtrn_linea > last_lineaid)
							{
								last_lineaid = row.dtrn_linea;
							}
						}

						// ar_id is the line currently being collected and ar_c the number of
						// serial rows gathered for it.
						int ar_id = 0;
						int ar_c = 0;
						// Scratch table reused for every line; its columns are the ones the save
						// loop reads back.
						DataTable ar_series = new DataTable("series");
						ar_series.Columns.Add("articulo");
						ar_series.Columns.Add("id");
						ar_series.Columns.Add("id2");
						ar_series.Columns.Add("cantidad", System.Type.GetType("System.Double"));

						// Builds one serial table per detail line. For rows with lines 1, 1, 2,
						// this stores key 1 with two rows and key 2 with one row.
						foreach (SamServer.mod_inv_trnd_series row in json_series)
						{
							if (row.dtrnser_linea != ar_id)
							{
								if (ar_id > 0)
								{
									// The table is copied because ar_series is cleared and reused
									// for the next line. Series must arrive grouped by line. If a
									// line number shows up again after a different one,
									// SortedList.Add throws on the duplicate key.
									m_series.Add(ar_id, ar_series.Copy());
								}
								// Starts a new group: remember its line and empty the scratch
								// table.
								ar_id = row.dtrnser_linea;
								ar_c = 0;
								ar_series.Clear();
							}
							DataRow art = ar_series.NewRow();
							art["articulo"] = row.dtrnser_articulo;
							art["id"] = row.dtrnser_id;
							art["id2"] = row.dtrnser_id2;
							art["cantidad"] = row.dtrnser_stock;
							ar_series.Rows.Add(art);
							//guardo los datos de la serie
							ar_c++;
						}
						// Stores the last group, which the loop never reaches with a line change.
						// Nothing is added when there are no series.
						if (ar_c > 0 && ar_id > 0)
						{
							m_series.Add(ar_id, ar_series.Copy());
						}

						// Only the scratch table is disposed; the copies stay in m_series.
						ar_series.Dispose();
					}
					// When editing, as for new entries, date and time are editable only with the date
					// permission.
					txt_fecha.Enabled = permiso_fechas;
					txt_hora.Enabled = permiso_fechas;
					grid_detalle.Enabled = true;
					txt_cliente.Enabled = true;
					txt_cliente_nombre.Enabled = true;
					txt_cuenta.Enabled = true;
					// Type and account stay editable when modifying; only the warehouse is fixed.
					combo_tipoegreso.Enabled = true;
					// The warehouse is part of the transaction key, so it cannot change when
					// editing.
					combo_bodega.Enabled = false;
					cmd_exportacion.Enabled = true;
					cmd_grabar.Enabled = true;
				}
				else
				{
					// Set so FormClosing does not reroute this close through the cancel prompt.
					m_mustclose = true;
					this.Close();
					return;
				}		
			
				// Same visibility rules as in Transacc_Crear, applied after the loaded rows are in
				// the grid.
				grid_detalle.Cols["ubicacion"].Visible = m_ubicaciones == 1;
				grid_detalle.Cols["costo"].Visible = m_permiso_costos;
				grid_detalle.Cols["parcial"].Visible = m_permiso_costos;


				sam3_core.GridSeteaColumnas(grid_detalle.Cols["descripcion"].Index, grid_detalle);
				label_total_unidades.Visible = m_permiso_costos;
				txt_total_unidades.Visible = m_permiso_costos;
				label_total_costo.Visible = m_permiso_costos;
				txt_total_costo.Visible = m_permiso_costos;


				// A transaction loaded with no lines still gets one blank row to type into.
				if (grid_detalle.Rows.Count == 1)
				{
					Detalle_AgregarLinea(0);
				}
				// Row 0 skips the per-line cost calculation, so loaded parcial values are kept and
				// only the totals are summed.
				Detalle_SumatoriaLinea(0);
				// Puts the cursor in the first column before focus goes to the type combo.
				grid_detalle.Col = 0;
				combo_tipoegreso.Focus();
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
		}

		private void CargarTipoIE(JArray tipoie)
		{
			//cargar datos del json en la grilla
			try
			{
				//tipos de ie
				combo_tipoegreso.ClearItems();
				// Each server entry becomes one combo row with three semicolon-separated columns.
				foreach (JToken x in tipoie)
				{
					// Item text is "type - description;type;default account", and the parts become
					// combo columns. For example, type 3 gives "03 - X;3;account". Column 1 is
					// read as the type on save, and column 2 fills the account.
					combo_tipoegreso.AddItem(Mycls.toint(x["ie_num"]).ToString("00") + " - " + x["ie_desc"].ToString() + ";" + Mycls.toint(x["ie_num"]).ToString("0") + ";" + x["ie_ctadef"].ToString());
				}
				// Hiding display columns and selecting row 0 need at least one item in the list.
				if (combo_tipoegreso.ListCount > 0)
				{
					// Only the label column is shown; the number and account stay hidden data
					// columns.
					combo_tipoegreso.Splits[0].DisplayColumns[1].Visible = false;
					combo_tipoegreso.Splits[0].DisplayColumns[2].Visible = false;
					combo_tipoegreso.SelectedIndex = 0;
				}
			}
			catch (Exception ex)
			{
				// A load error is reported with a caption and leaves the combo with whatever items
				// were added before it.
				clscom.msgerror_ex(ex, "Cargando TipoIE", "");
			}
		}


		//INICIO GRILLA
		private void grid_detalle_Click(object sender, EventArgs e)
		{

		}

		private void grid_detalle_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// StartEdit decides which cells accept typing; setting e.Cancel blocks the editor from
			// opening.
			try
			{
				//rutinas de edicion de grilla :: PERMITE EDICION?
				if (e.Col == grid_detalle.Cols["articulo"].Index)
				{
					// Once a row has a quantity its article is locked; the user is sent to the
					// quantity cell. The quantity must be zeroed before the article can change.
					if (Mycls.toint(grid_detalle[e.Row, "cantidad"]) > 0)
					{
						e.Cancel = true;
						grid_detalle.Select(e.Row, grid_detalle.Cols["cantidad"].Index);
					}
					else
					{
						// Remembered so AfterEdit can tell whether the code changed.
						last_producto = grid_detalle[e.Row, "articulo"].ToString().Trim();
					}					
				}
				else if (e.Col == grid_detalle.Cols["descripcion"].Index || e.Col == grid_detalle.Cols["costo"].Index || e.Col == grid_detalle.Cols["ubicacion"].Index)
				{
					// Description, cost and location are filled only by lookups and dialogs, never
					// typed; location comes from the F5 browser.
					e.Cancel = true;
				}
				else if (e.Col == grid_detalle.Cols["cantidad"].Index)
				{
					// Quantity cannot be typed for an empty row or for an article with series. For
					// series articles it comes only from the series dialog (F5).
					if (grid_detalle[e.Row, "articulo"].ToString().Trim() == "" || Mycls.toint(grid_detalle[e.Row, "series"]) == 1)
					{
						e.Cancel = true;
					}
				}
				else if (e.Col == grid_detalle.Cols["parcial"].Index)
				{
					// Line cost is always calculated by Detalle_SumatoriaLinea.
					e.Cancel = true;
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
		}

		private void grid_detalle_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			try
			{
				//rutinas de edicion de grilla :: GRABAR DATOS DESPUES DE EDITAR
				if (e.Col == grid_detalle.Cols["articulo"].Index)
				{
					// The warehouse is locked once an article is entered, because stock, locations
					// and series are read for that warehouse.
					combo_bodega.Enabled = false;
					// Codes are stored trimmed and upper case before comparison with
					// last_producto.
					grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Trim().ToUpper();
					// Removes CR and LF characters, which can arrive with pasted text.
					grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
					grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");
					// The server lookup runs only when the code changed, so re-editing the same
					// code keeps the entered data.
					if (grid_detalle[e.Row, "articulo"].ToString() != last_producto)
					{
						// The lookup is async, so this handler finishes before the row's
						// description, cost and stock arrive.
						Detalle_EncontrarArticulo(e.Row);
					}	
					last_producto = grid_detalle[e.Row, "articulo"].ToString();
				}
				else if (e.Col == grid_detalle.Cols["cantidad"].Index)
				{
					// Colors the quantity against stock first, then recomputes the line cost and
					// both totals.
					Detalle_SetStock(e.Row);
					Detalle_SumatoriaLinea(e.Row);
					//Ver si allí termino, agrego linea o me voy a la celda siguiente
					int nextcol = sam3_core.GridGetNextAvailableCol(grid_detalle, e.Col);
					// A result of 0 means no editable column is left. On the last row a new line
					// is added; otherwise the cursor goes to the next row.
					if (nextcol == 0 && e.Row == grid_detalle.Rows.Count - 1)
					{
						// Appending a row also makes it the current row, so typing continues on
						// the new line.
						Detalle_AgregarLinea(0);
					}
					else if (nextcol == 0)
					{
						// Column 0 is the article column, the start of the next row.
						grid_detalle.Select(e.Row + 1, 0);
					}
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
		}

		private void grid_detalle_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			// BeforeSelChange steers the cursor: it blocks moves off an empty article and skips
			// columns that cannot be edited.
			try
			{
				//Rutinas antes de cambio en la edicion de grilla :: VOLAR FILA Y AGREGAR LINEA / SALTAR COLUMNAS
				if (e.NewRange.r1 > 0)
				{
					// Only data rows with an article cell value are checked; the header row is
					// excluded by the r1 > 0 test.
					if (grid_detalle[e.NewRange.r1, grid_detalle.Cols["articulo"].Index] != null)
					{
						//si pasas a otra columna maestra, pero el valor en la celda actual esta vacio
						if (e.NewRange.c1 > grid_detalle.Cols["articulo"].Index && grid_detalle[e.NewRange.r1, grid_detalle.Cols["articulo"].Index].ToString().Length == 0)
						{
							// Moving right on a row with an empty article is cancelled and the
							// cursor is sent back to that row's article cell.
							e.Cancel = true;
							grid_detalle.Select(e.NewRange.r1, grid_detalle.Cols["articulo"].Index);
						}
						else
						{
							//rutinas de cambio de fila
							if (e.NewRange.c1 != grid_detalle.Cols["articulo"].Index)
							{
								//cambio de columna pero no en la fila principal (c1 != COLMAESTRA)
								if (e.NewRange.c1 == grid_detalle.Cols["descripcion"].Index || e.NewRange.c1 == grid_detalle.Cols["costo"].Index)
								{
									e.Cancel = true;
									// Description and cost are skipped in the direction of travel.
									// Moving right past the last column opens a new line.
									if (e.OldRange.c1 < e.NewRange.c1)
									{
										//me voy hacia arriba, salto columnas que no estan visibles
										int nextcol_visible = sam3_core.GridGetNextAvailableCol(grid_detalle, e.NewRange.c1);
										// A result of 0 means no editable column lies ahead, so a
										// new line is added instead.
										if (nextcol_visible > 0)
										{
											grid_detalle.Select(e.NewRange.r1, nextcol_visible);
										}
										else
										{
											Detalle_AgregarLinea(0);
										}
									}
									else
									{
										//me devuelvo hacia abajo, salto columnas que no estan visibles
										int prevcol_visible = sam3_core.GridGetPrevAvailableCol(grid_detalle, e.NewRange.c1);
										// Moving left steps back to the previous editable column
										// on the same row.
										grid_detalle.Select(e.NewRange.r1, prevcol_visible);
									}
								}
								else if(e.NewRange.c1 == grid_detalle.Cols["parcial"].Index)
								{
									if (e.OldRange.c1 < e.NewRange.c1)
									{
										// me voy hacia arriba
										e.Cancel = true;
										// Tabbing into the line-cost column wraps to the next
										// row's article, or adds a row at the end.
										if (e.NewRange.r1 < grid_detalle.Rows.Count - 1)
										{
											// Not the last row, so the cursor wraps to the next
											// row's article cell.
											grid_detalle.Select(e.NewRange.r1 + 1, grid_detalle.Cols["articulo"].Index);
										}
										else
										{
											Detalle_AgregarLinea(0);
										}									
									}
									else
									{
										//me devuelvo hacia abajo, salto columnas que no estan visibles
										int prevcol_visible = sam3_core.GridGetPrevAvailableCol(grid_detalle, e.NewRange.c1);
										// Moving left into the line-cost column jumps back to the
										// previous editable column.
										grid_detalle.Select(e.NewRange.r1, prevcol_visible);
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "BeforeSelChange", "");
			}
		}

		private void grid_detalle_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			// AfterSelChange cleans up: a row is removed only when the row index actually changed.
			try
			{
				//rutinas despues del cambio en la seleccion de celdas de la grilla :: ELIMINAR FILAS VACIAS
				if (e.OldRange.r1 != e.NewRange.r1)
				{
					// Guards against an old row index outside the current row range.
					if (e.OldRange.r1 >= 0 && e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
					{
						if (grid_detalle[e.OldRange.r1, "articulo"] != null)
						{
							if (grid_detalle[e.OldRange.r1, "articulo"].ToString().Trim() == "")
							{
								// When the cursor leaves a row whose article is blank, that row is
								// deleted so empty lines do not pile up.
								grid_detalle.RemoveItem(e.OldRange.r1);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "AfterSelChange", "");
			}
		}

		private void grid_detalle_CellChanged(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// rutinas del programador, que realiza despues de realizar la edicion de grilla
			try
			{
				// Row 0 is the header and is never changed.
				if (e.Row > 0)
				{
					// si están en la columna descripcion upper caso, aca se debe hacer dentro del win celledit
					if (e.Col == grid_detalle.Cols["descripcion"].Index)
					{
						// Keeps descriptions in upper case.
						grid_detalle[e.Row, e.Col] = grid_detalle[e.Row, e.Col].ToString().ToUpper();
					}
				}
			}
			catch
			{ 
			}
		}

		private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
		{
			//rutina para la manipulación de celdas de la grilla 
			try
			{
				// Escape inside the grid is swallowed here; the form-level handler decides what it
				// does.
				if (e.KeyCode == Keys.Escape && !e.Control)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
				}
				else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
				{
					//revisar row actual si tiene articulo, si tiene agrega linea antes :: CREAR LINEA
					e.Handled = true;
					e.SuppressKeyPress = true;

					// F4 inserts a blank row above the current one, only when the current row has
					// an article; Detalle_AgregarLinea pushes the current row down.
					if (grid_detalle[grid_detalle.Row, "articulo"].ToString().Trim() != "")
					{
						Detalle_AgregarLinea(grid_detalle.Row);
						grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
					}
				}
				else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["articulo"].Index)
				{
					//browse de productos para inventario
					e.Handled = true;
					e.SuppressKeyPress = true;

					// Browsing is allowed only while quantity is 0, matching the article lock in
					// grid_detalle_StartEdit.
					if (Mycls.toint(grid_detalle[grid_detalle.Row, "cantidad"]) == 0)
					{
						// Set while the browser is open so grid_detalle_Leave does not delete the
						// row being filled.
						m_browsingprod = true;
						inv_lista_articstock fr = new inv_lista_articstock();
						// The warehouse code is the combo's hidden column 1 of the selected item.
						fr.m_param_bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
						fr.ShowDialog();

						if (fr.DialogResult == DialogResult.OK)
						{
							//bloqueo la bodega al ser usada.
							combo_bodega.Enabled = false;
							// The article is set before the lookup, since
							// Detalle_EncontrarArticulo reads the code from the cell.
							grid_detalle[grid_detalle.Row, "articulo"] = fr.m_return.art_codigo;

                            // The async lookup runs on; the next lines execute before the row is
                            // filled.
                            Detalle_EncontrarArticulo(grid_detalle.Row);
							// Matching last_producto keeps a later AfterEdit on the same code from
							// repeating the lookup.
							last_producto = fr.m_return.art_codigo;

							// Goes to location when locations are enabled, otherwise straight to
							// quantity.
							grid_detalle.Select(grid_detalle.Row, m_ubicaciones == 1 ? grid_detalle.Cols["ubicacion"].Index : grid_detalle.Cols["cantidad"].Index);
						}
						// The dialog is disposed before the flag is cleared, so grid_detalle_Leave
						// cannot delete the row while the browser is open.
						fr.Dispose();
						m_browsingprod = false;
					}
				}
				else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["cantidad"].Index && Mycls.toint(grid_detalle[grid_detalle.Row, "series"]) == 1)
				{
					//parametros de la consulta de series
					e.Handled = true;
					e.SuppressKeyPress = true;

					// F5 on the quantity of a series article opens the serial picker; other
					// articles never reach this branch.
					inv_trans_egresos_series fr = new inv_trans_egresos_series();
					int bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
					string articulo = grid_detalle[grid_detalle.Row, "articulo"].ToString();
					string articulo_desc = grid_detalle[grid_detalle.Row, "descripcion"].ToString();
					string articulo_seriestipo = grid_detalle[grid_detalle.Row, "tiposeries"].ToString();
					int tiposerie = Mycls.toint(grid_detalle[grid_detalle.Row, "linea_seriecol2"]);

					// The SortedList indexer gives null for a missing key, so a new line gets an
					// empty table before the dialog opens.
					if (m_series[(int)Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] == null)
					{
						m_series.Add((int)Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"]), new DataTable());
					}
					// The dialog receives this line's current table, so earlier picks can be shown
					// again.
					fr.Transacc_Cargar(bodega, articulo, articulo_desc, (DataTable)m_series[(int)Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])]);
					fr.ShowDialog();


					if (fr.DialogResult == DialogResult.OK)
					{
						// A new table replaces the line's selection entirely, so serials left out
						// in the dialog are dropped from the line.
						DataTable dt_series = CreateSeriesDT();
						decimal tcantidad = 0;

						foreach (SamServer.mod_inv_trnd_series ar in fr.m_return_series)
						{
							if (ar.dtrnser_articulo != "")
							{
								DataRow newRow = dt_series.NewRow();
								newRow["articulo"] = ar.dtrnser_articulo;
								newRow["id"] = ar.dtrnser_id;
								newRow["id2"] = ar.dtrnser_id2;
								newRow["cantidad"] = ar.dtrnser_stock;
								dt_series.Rows.Add(newRow);

								// The line quantity is the sum of the stock of the serials picked
								// in the dialog. Rows with an empty article are ignored.
								tcantidad = tcantidad + ar.dtrnser_stock;
							}
						}
						// Stored under the same lineaid key the save loop reads.
						m_series[(int)Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] = dt_series;

						dt_series.Dispose();
						// Quantity comes from the picks; two serials with stock 1 and 0.5 give
						// 1.5.
						grid_detalle[grid_detalle.Row, "cantidad"] = tcantidad;
						Detalle_SumatoriaLinea(grid_detalle.Row);
					}
					fr.Dispose();
				}
				else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["ubicacion"].Index && m_ubicaciones == 1)
				{
					//hacemos busqueda de la ubicación
					e.Handled = true;
					e.SuppressKeyPress = true;
					// F5 on the location column works only when locations are enabled.
					inv_lista_ubicaciones fr = new inv_lista_ubicaciones();
					fr.m_param_bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
					fr.m_param_articulo = grid_detalle[grid_detalle.Row, "articulo"].ToString();
					if (fr.ShowDialog() == DialogResult.OK)
					{
						// Both location and its stock come from the dialog, so Detalle_SetStock
						// recolors the quantity against the stock of that location.
						grid_detalle[grid_detalle.Row, "ubicacion"] = fr.m_return_id.Trim();
						grid_detalle[grid_detalle.Row, "stock"] = fr.m_return_stock;
						Detalle_SetStock(grid_detalle.Row);
						grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
					}
					fr.Dispose();
				}
				else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
				{
					//borro el row seleccionado si tiene articulo, no se puede crear fila con el primer valor vacio!!! :: ELIMINAR LINEA
					e.Handled = true;
					e.SuppressKeyPress = true;
					// Confirmation is asked first; rows without an article are then left
					// untouched.
					if (clscom.msgyesno("Eliminar artículo de la transaccion?",""))
					{
						if (grid_detalle.Row > 0)
						{
							if (grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index].ToString().Trim() != "")
							{
								//eliminar ademas la linea de la DT de la series
								m_series.Remove((int)Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"]));
								grid_detalle.RemoveItem(grid_detalle.Row);
								// Keeps at least one editable data row after the last one is
								// deleted.
								if (grid_detalle.Rows.Count == 1)
								{
									// Index 1 becomes the only data row and receives a fresh
									// lineaid.
									Detalle_AgregarLinea(1);
									grid_detalle.Select(1, grid_detalle.Cols["articulo"].Index);
								}
								// Totals are recomputed without the deleted line.
								Detalle_SumatoriaLinea(0);
							}
						}
					}		
				}
				else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift && grid_detalle.Row == grid_detalle.Rows.Count-1 && !Mycls.isstrnullempty(grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index]))
				{
					//CREAR FILA NUEVA SI LLEGAMOS ABAJO DOWN
					Detalle_AgregarLinea(0);
					// Down on the last row with an article appends a row; the key is suppressed so
					// the grid does not also move the cursor.
					e.Handled = true;
					e.SuppressKeyPress = true;
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "KeyDown", "");
			}
		}

		private void grid_detalle_Leave(object sender, EventArgs e)
		{
			// eliminar fila en blanco si salgo de la grilla :: LEAVE
			try
			{
				// Row 1 is kept even when blank, so the grid always has a row to type into.
				if (grid_detalle.Row > 1 && !m_browsingprod && grid_detalle[grid_detalle.Row, "articulo"].ToString().Trim() == "")
				{
					// Blank rows below row 1 are removed when focus leaves the grid; the
					// m_browsingprod test keeps the row used by the article browser.
					grid_detalle.RemoveItem(grid_detalle.Row);
				}
			}
			catch
			{
			}
		}


		/// <summary>
		/// Compares decimals: quantity 5 against stock 3 turns pink, while 3 against 3 stays white.
		/// </summary>
		private void Detalle_SetStock(int row)
		{
			// Marks the quantity pink when it exceeds the stock shown. This only warns; save does
			// not check it.
			if (Mycls.todec(grid_detalle[row, "cantidad"]) > Mycls.todec(grid_detalle[row, "stock"]))
			{
				grid_detalle.SetCellStyle(row, "cantidad", StylePink);
			}
			else
			{
				grid_detalle.SetCellStyle(row, "cantidad", StyleWhite);
			}
		}
		
		/// <summary>
		/// Row 0 appends at the end; any other value inserts at that index. Either way the new row
		/// is reset, gets a new lineaid and becomes the current row.
		/// </summary>
		public void Detalle_AgregarLinea(int row)
		{
			//AGREGAR LINEA NUEVA CONVENCIONAL
			try
			{
				if (row == 0)
				{
					grid_detalle.AddItem("");
					Detalle_ResetLinea(grid_detalle.Rows.Count - 1);
					grid_detalle.Row = grid_detalle.Rows.Count - 1;
				}
				else
				{
					grid_detalle.AddItem("", row);
					Detalle_ResetLinea(row);
					grid_detalle.Row = row;
				}
			}
			catch
			{
			}

		}

		/// <summary>
		/// Writes typed defaults into every column except the article, which callers blank
		/// themselves, so later todec and ToString calls never meet null.
		/// </summary>
		public void Detalle_ResetLinea(int row)
		{
			// PONER TODOS LOS VALORES INTERNOS DE UN ROW A VACIO
			// COMO PUEDE HABER COLUMNAS QUE CON VALORES NULOS CUESTIONEN LAS CONSULTAS O INSERCIONES POR QUE ESPERA STR EN VEZ DE INT NULL
			try
			{	
				grid_detalle[row, "descripcion"] = "";
				grid_detalle[row, "ubicacion"] = "";
				grid_detalle[row, "costo"] = 0;
				grid_detalle[row, "cantidad"] = 0;
				grid_detalle[row, "parcial"] = 0;
				grid_detalle[row, "series"] = 0;
				grid_detalle[row, "tiposeries"] = "";
				grid_detalle[row, "stock"] = 0;


				// lineaid only grows during the form's life, so ids stay unique even after
				// deletes. If last_lineaid is 5, this row gets 6 and the counter becomes 6.
				grid_detalle[row, "lineaid"] = last_lineaid+1;
				last_lineaid = last_lineaid + 1;
			}
			catch
			{
			}
		}
		//FIN GRILLA


		//INICIO CABECERA
		private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
		{
			// REALIZA LA CONSULTA DE CLIENTES AL SERVIDOR DE API
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_cliente.ReadOnly)
			{
				// F5 opens the customer browser only while the field is editable.
				cxc_lista_clientes fr = new cxc_lista_clientes();
				fr.m_param_permiso = "";
				fr.ShowDialog();
				if (fr.DialogResult == DialogResult.OK)
				{
					// Customer 1 is treated as the final consumer and is rejected for this
					// transaction; only ids above 1 are taken.
					if (fr.m_return_cliente > 1)
					{
						txt_cliente.Value = fr.m_return_cliente;
						txt_cliente_nombre.Text = fr.m_return_nombre;
						// Matching last_cliente keeps the Validating handler from looking the same
						// customer up again.
						last_cliente = Mycls.tolng(txt_cliente.Value);
						// The name is locked because it comes from the customer record.
						txt_cliente_nombre.Enabled = false;
						// Moves focus on to the next field after a pick.
						SendKeys.Send("{TAB}");
					}
					else
					{
						clscom.msgexcl("Consumidor final no es permitido en esta transacción.", "");
					}
				}
				fr.Dispose();
				e.Handled = true;
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}

		private void txt_cliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// An emptied field counts as customer 0.
			if (txt_cliente.Value == null)
			{
				// Empty becomes 0, which the branches below treat as no customer.
				txt_cliente.Value = 0;
			}

			// Runs only when the id changed, so leaving the field again does not repeat the lookup
			// or the warning.
			if (last_cliente != Mycls.tolng(txt_cliente.Value))
			{
				// Ids above 1 are looked up on the server; 1 is rejected; 0 and below clear the
				// field and let a name be typed.
				if (Mycls.tolng(txt_cliente.Value) > 1)
				{
					//buscar datos del cliente, deshabilitar edición de cliente_nombre
					EncontrarCliente();
				}
				else if (Mycls.tolng(txt_cliente.Value) == 1)
				{
					//si se intenta digitar consumidor final, hay que limpiar cliente y nombre, cliente = 0, nombre ahabilitado
					clscom.msgexcl("Consumidor final no es permitido en esta transacción.", "");

					txt_cliente.Value = 0;
					txt_cliente_nombre.Text = "";
					txt_cliente_nombre.Enabled = true;


				}
				else
				{
					//si es <= 0, no fue seleccionado y se debe limpiar y habilitar el edit del nombre para q ponga el nombre correcto.
					txt_cliente.Value = 0;
					txt_cliente_nombre.Text = "";
					txt_cliente_nombre.Enabled = true;
					txt_cliente_nombre.Focus();
				}

				// Recorded even when the field was reset, so leaving it again with the same value
				// does nothing.
				last_cliente = Mycls.tolng(txt_cliente.Value);
			}

		}

		/// <summary>
		/// Async void: txt_cliente_Validating continues before the name arrives, and the result
		/// only updates fields.
		/// </summary>
		private async void EncontrarCliente()
		{
			// API SEARCH CLIENTE
			try
			{
				string url = "id=" + txt_cliente.Value.ToString() + "&bydoc=0";
				mod_apiresp resp_data = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", url, true, e_servidor.local);
				if (resp_data.valido)
				{
					SamServer.mod_cxc_clientes ar = JsonConvert.DeserializeObject<SamServer.mod_cxc_clientes>(resp_data.content);

					// Inactive customers are rejected and the field is reset to 0.
					if (ar.cliente_inactivo == 0)
					{				
						txt_cliente_nombre.Text = ar.cliente_nombre;						
						last_cliente = Mycls.tolng(txt_cliente.Value);
					}
					else
					{
						clscom.msgexcl("Cliente seleccionado se encuentra inactivo, no puede realizar la transacción.", "");
						txt_cliente_nombre.Text = "";
						txt_cliente.Value = 0;
						last_cliente = 0;
					}
				}
				else
				{
					// An invalid response clears the customer without showing a message.
					txt_cliente_nombre.Text = "";
					txt_cliente.Value = 0;
					last_cliente = 0;
				}
			}
			catch (Exception exe)
			{
				clscom.msgerror_ex(exe, "", "");
			}
		}
		
		private void txt_cuenta_KeyDown(object sender, KeyEventArgs e)
		{
			// The sender is cast, so this handler fits any C1TextBox it is attached to.
			C1.Win.C1Input.C1TextBox fr = (C1.Win.C1Input.C1TextBox)sender;
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !fr.ReadOnly)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// Opens the account list seeded with the current text; encontrado is 1 when the
				// user picked an account.
				SamServer.mod_cont_cuentas_mini ar = clscom.Lista_Cuentas(fr.Text, "");

				if (ar.encontrado == 1)
				{
					fr.Text = ar.cta_codigo;
					// Tab moves on, which runs txt_cuenta_Validating for the picked code.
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
			txt_cuenta.Text = txt_cuenta.Text.Trim();
			// The account is looked up on the server only when the text changed since the last
			// check.
			if (lastcuenta != txt_cuenta.Text.ToString())
			{
				EncontrarCuenta();
			}
			// Updated before the async lookup ends; EncontrarCuenta resets it to empty on
			// rejection so the next exit checks again.
			lastcuenta = txt_cuenta.Text.ToString();
		}
		
		private async void EncontrarCuenta()
		{
			try
			{
				txt_cuenta.Text = txt_cuenta.Text.Trim();
				// An empty account skips the lookup and is accepted as it is.
				if (txt_cuenta.Text != "")
				{
					mod_apiresp resp_data = await clscom.Api_Get("srv_cont", "cont_search_cuenta", "cta=" + txt_cuenta.Text, false, e_servidor.local);
					if (resp_data.valido)
					{
						//pongo el texto, cargo datos en variables internas segun el resultado del json.
						SamServer.mod_cont_cuentas ar = JsonConvert.DeserializeObject<SamServer.mod_cont_cuentas>(resp_data.content);

						// Only accounts of auxiliary type "A" are accepted; anything else is
						// cleared.
						if (ar.cta_auxiliar != "A")
						{
							clscom.msgexcl("Cuenta no es de tipo auxiliar", "");
							txt_cuenta.Text = "";
							lastcuenta = "";
							txt_cuenta.Focus();
						}
					}
					else
					{
						clscom.msgexcl("Cuenta no encontrada", "");
						txt_cuenta.Text = "";
						lastcuenta = "";
						txt_cuenta.Focus();
					}
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
		}
		
		private void combo_tipoegreso_RowChange(object sender, EventArgs e)
		{
			//buscar la cuenta del TIPOIE
			if (combo_tipoegreso.SelectedIndex >= 0)
			{
				// Fills the type's default account. lastcuenta is updated so validation does not
				// look it up again.
				txt_cuenta.Text = combo_tipoegreso.Columns[2].CellValue(combo_tipoegreso.SelectedIndex).ToString();
				lastcuenta = txt_cuenta.Text;
			}
		}
		//FIN CABECERA


		//INICIO BOTONERA
		private void cmd_exportacion_Click(object sender, EventArgs e)
		{
			//seleccionar la exportacion relacionada
			fact_lista_exportaciones browse_data = new fact_lista_exportaciones();
			// The linked document type is always "EXP" when picked here.
			if (browse_data.ShowDialog() == DialogResult.OK)
			{
				// Nothing changes if the browser is cancelled.
				txt_export_tipo.Text = "EXP";
				txt_export_num.Value = browse_data.m_return_numero;
			}
			browse_data.Dispose();
		}
		
		/// <summary>
		/// Fills the row from the server's article record for the selected warehouse. It is async,
		/// so the row updates after the call returns.
		/// </summary>
		private async void Detalle_EncontrarArticulo(int row)
		{
			//llamamos a los SEARCH del API, leemos el resultado del json y cargamos en la grilla, liberando las variables hasta mientras en el frm
			int bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
			try
			{
				// An empty code only resets the row, without calling the server.
				if (grid_detalle[row, "articulo"].ToString() != "")
				{
					string url = "art=" + grid_detalle[row, "articulo"].ToString() + "&bod=" + bodega.ToString();
					// With locations enabled, the row's current location is sent so the returned
					// stock is for that location.
					if (m_ubicaciones == 1)
					{
						// After a reset the location is empty, so the parameter is sent blank.
						url = url + "&getubic=1&ubic=" + grid_detalle[row, "ubicacion"].ToString();
					}
					mod_apiresp resp_data = await clscom.Api_Get("srv_inv", "inv_search_articulos", url, true, e_servidor.local);
					if (resp_data.valido)
					{
						SamServer.mod_inv_articulos_mini ar = JsonConvert.DeserializeObject<SamServer.mod_inv_articulos_mini>(resp_data.content);
						grid_detalle[row, "descripcion"] = ar.art_descripcion;
						// A new article lookup resets quantity and line cost, so values from the
						// previous article do not carry over.
						grid_detalle[row, "cantidad"] = 0;
						// Cost comes from the server's article record, not from earlier rows.
						grid_detalle[row, "costo"] = ar.art_costo;
						grid_detalle[row, "series"] = ar.art_series;
						grid_detalle[row, "tiposeries"] = ar.art_tiposerie;
						grid_detalle[row, "linea_seriecol2"] = ar.linea_seriecol2;
						grid_detalle[row, "stock"] = ar.stock_cantidad;
						grid_detalle[row, "parcial"] = 0;
					}
					else
					{
						// If the article is not found, the row is blanked and focus returns to the
						// article column.
						grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
						grid_detalle[row, "articulo"] = "";
						Detalle_ResetLinea(row);
					}
				}
				else
				{
					Detalle_ResetLinea(row);
				}
			}
			catch (Exception exe)
			{
				clscom.msgerror_ex(exe, "", "");
			}
		}
		
		private async void Detalle_ActualizaStock(int row)
		{
			//actualizamos el stock de cada fila en la grilla, revisamos disponibilidad
			int bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
			try
			{
				if (grid_detalle[row, "articulo"].ToString() != "")
				{
					mod_apiresp resp_data = await clscom.Api_Get("srv_inv", "inv_search_articulos", "art=" + grid_detalle[row, "articulo"].ToString() + "&bod=" + bodega.ToString(), true, e_servidor.local);
					if (resp_data.valido)
					{
						SamServer.mod_inv_articulos_mini ar = JsonConvert.DeserializeObject<SamServer.mod_inv_articulos_mini>(resp_data.content);
						grid_detalle[row, "descripcion"] = ar.art_descripcion;
						grid_detalle[row, "cantidad"] = 0;
						grid_detalle[row, "costo"] = ar.art_costo;
						grid_detalle[row, "series"] = ar.art_series;
						grid_detalle[row, "tiposeries"] = ar.art_tiposerie;
						grid_detalle[row, "stock"] = ar.stock_cantidad;
						grid_detalle[row, "parcial"] = 0;
					}
					else
					{
						grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
						grid_detalle[row, "articulo"] = "";
						Detalle_ResetLinea(row);
					}
				}
			}
			catch (Exception exe)
			{
				clscom.msgerror_ex(exe, "", "");
			}
		}
		
		/// <summary>
		/// Returns false instead of throwing if a cell cannot be read, so callers from grid events
		/// are not interrupted.
		/// </summary>
		private bool Detalle_SumatoriaLinea(int row)
		{
			// Row 0 skips the per-line step and only recomputes totals; callers use it after
			// loading or deleting rows.
			try
			{
				//cuando se edita la cantidad o seleccionamos fila, hay que sumar el parcial  TOTALCOSTO * TOTALCANTIDAD
				if (row > 0)
				{
					// Line cost is quantity times unit cost rounded to 2 decimals; for example,
					// 2.5 × 4.10 = 10.25.
					grid_detalle[row, "parcial"] = Mycls.round(Mycls.todec(grid_detalle[row, "cantidad"]) * Mycls.todec(grid_detalle[row, "costo"]),2);
				}

				//sumatoria de todos los totales posibles
				txt_total_unidades.Value = 0;
				// Costs are summed in a decimal and rounded once; units accumulate in the control
				// itself, so quantities 2 and 3 total 5.
				decimal gcosto = 0;
				// Totals are recomputed over every data row each time, so any change to one row
				// refreshes both totals.
				for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
				{
					txt_total_unidades.Value = Mycls.todec(txt_total_unidades.Value) + Mycls.todec(grid_detalle[i, "cantidad"]);
					gcosto = gcosto + Mycls.todec(grid_detalle[i, "parcial"]);
				}
				// Line costs 10.25 and 4.10 give a total of 14.35.
				txt_total_costo.Value = Mycls.round(gcosto,2);
				return true;
			}
			catch
			{
				return false;
			}
			
		}
			
		
		/// <summary>
		/// Shared key handler for header controls; processing is delegated to
		/// sam3_core.KeysProcessEvent.
		/// </summary>
		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e);
		}
		//FIN BOTONERA


		//INICIO CABECERA
		private async void cmd_cancelar_Click(object sender, EventArgs e)
		{
			//cancelar
			try
			{
				// Declining leaves the form open and changes nothing.
				if (clscom.msgyesno("Cancelar la transacción actual?",""))
				{
					// Only an existing transaction is reported to the server on cancel; a new one
					// has nothing stored yet.
					if (m_estado == e_estado.e_estado_modificar)
					{
						// The key fields loaded by Transacc_Modificar identify the transaction to
						// the server.
						string url = "ie=" + txt_trans_ie.Text + "&bod=" + txt_trans_bod.Value.ToString() + "&num=" + txt_trans_num.Value.ToString();
						// The response is not inspected; the form closes either way.
						await clscom.Api_Get("srv_inv", "inv_trans_egresos_data_cancel", url, true, e_servidor.local);
					}

					//refrescar opener
					inv_trans_egresosexport fr = (inv_trans_egresosexport)sam3_core.FormaGetObj("inv_trans_egresosexport");
					if (fr != null)
					{
						fr.Lista_Cargar(true);
					}

					//SE CIERRA EL FORMULARIO
					m_mustclose = true;
					this.Close();
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
		}

		/// <summary>
		/// grabadocorrectamente is set only by a valid save response; after the try block it
		/// decides between closing and restoring the button.
		/// </summary>
		private async void cmd_grabar_Click(object sender, EventArgs e)
		{
			//GRABAR EGRESO

			bool grabadocorrectamente = false;
			try
			{
				if (!clscom.msgyesno("Grabar transacción en curso?",""))
				{
					return;
				}

				//clientes
				if (Mycls.tolng(txt_cliente.Value) <= 1 && txt_cliente_nombre.Text.Trim().Length <= 3)
				{
					// A customer fails only when the id is 1 or less and the name has 3 characters
					// or fewer; id 0 with a typed name such as "ABCD" passes.
					clscom.msgexcl("Error en cliente seleccionado.","");
					txt_cliente.Focus();
					return;
				}
				// A type is required because its number is read from the combo below.
				if (combo_tipoegreso.SelectedIndex < 0)
				{
					clscom.msgexcl("Debe seleccionar un tipo de transacción.", "");
					combo_tipoegreso.Focus();
					return;
				}
				
				// One envelope carries the header and its lines; each line carries its own serial
				// list.
				SamServer.grp_inv_transacciones grp = new SamServer.grp_inv_transacciones();
				grp.inv_trnhead = new SamServer.mod_inv_trnhead();
				grp.inv_trndet = new List<SamServer.mod_inv_trndet>();

				// The warehouse comes from the combo only for new records; edits keep the loaded
				// one.
				if (m_estado == e_estado.e_estado_crear)
				{
					// Stored in txt_trans_bod so the header, every line, every serial row and the
					// print prompt use the same warehouse.
					txt_trans_bod.Value = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
				}
				// The type number comes from the hidden column 1 set by CargarTipoIE, for example
				// 3 for "03 - ...".
				int tipo_ie = Mycls.toint(combo_tipoegreso.Columns[1].CellValue(combo_tipoegreso.SelectedIndex));
				
				//VALORES DE CABECERA
				loadcircle.Start();
				// Disabled before any await so the save cannot run twice; it is re-enabled only
				// when the save fails.
				cmd_grabar.Enabled = false;
				
				grp.inv_trnhead.htrn_ie = txt_trans_ie.Text;
				grp.inv_trnhead.htrn_bodega = Mycls.toint(txt_trans_bod.Value);
				// For a new withdrawal this is still 0, the designer default, until the server
				// returns the assigned number.
				grp.inv_trnhead.htrn_num = Mycls.tolng(txt_trans_num.Value);
				grp.inv_trnhead.htrn_tipo_ie = tipo_ie;
				grp.inv_trnhead.htrn_fecha = Mycls.todate(txt_fecha.Value);
				grp.inv_trnhead.htrn_hora = Mycls.totime_dat(txt_hora.Value);
				grp.inv_trnhead.htrn_cli_prov = Mycls.tolng(txt_cliente.Value);
				grp.inv_trnhead.htrn_clprv_nombre = txt_cliente_nombre.Text;
				grp.inv_trnhead.htrn_ref = txt_cuenta.Text.Trim();
				grp.inv_trnhead.htrn_ref_tipo = txt_export_tipo.Text;
				grp.inv_trnhead.htrn_ref_suc = 0;
				grp.inv_trnhead.htrn_ref_num = Mycls.tolng(txt_export_num.Value); ;
				grp.inv_trnhead.htrn_bod_dest = 0;
				// The digitization date is the workstation's current date, separate from the
				// transaction date.
				grp.inv_trnhead.htrn_fdigitacion = DateTime.Now.Date;
				grp.inv_trnhead.htrn_usuario = sam3_core.m_usersession.usuario;
				grp.inv_trnhead.htrn_concepto = txt_observacion.Text;
				// Totals come from the controls, as last computed by Detalle_SumatoriaLinea.
				grp.inv_trnhead.htrn_tcantidad = Mycls.todec(txt_total_unidades.Value);
				grp.inv_trnhead.htrn_tcosto = Mycls.todec(txt_total_costo.Value);
				grp.inv_trnhead.htrn_transfer = 0;
				grp.inv_trnhead.htrn_enlazada = 0; //siempre es sin relacion!!

				//VALORES DETALLE
				for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
				{
					// Blank rows are skipped, so they never reach the server.
					if (Convert.ToString(grid_detalle[i, "articulo"]).Trim() != "")
					{
						SamServer.mod_inv_trndet de = new SamServer.mod_inv_trndet();
						de.dtrn_ie = txt_trans_ie.Text;
						de.dtrn_bodega = Mycls.toint(txt_trans_bod.Value);
						de.dtrn_num = Mycls.tolng(txt_trans_num.Value);
						// Saved line numbers come from grid position, not lineaid, so lines are
						// renumbered from 1 on every save. Series below use the same i so they
						// stay matched to their line.
						de.dtrn_linea = i;
						de.dtrn_articulo = grid_detalle[i, "articulo"].ToString().Trim();
						de.dtrn_tipo_ie = tipo_ie;
						de.dtrn_fecha = Mycls.todate(txt_fecha.Value);
						de.dtrn_hora = Mycls.totime_dat(txt_hora.Value);
						// Locations are sent only when the location setting is on.
						de.dtrn_ubicacion = m_ubicaciones == 1? grid_detalle[i, "ubicacion"].ToString(): "";
						de.dtrn_ubicdest = "";
						// Quantity and cost are read from the grid as they stand; the pink
						// over-stock mark does not block them.
						de.dtrn_cantidad = Mycls.todec(grid_detalle[i, "cantidad"]);
						de.dtrn_costo = Mycls.todec(grid_detalle[i, "costo"]);
						de.dtrn_tcosto = Mycls.todec(grid_detalle[i, "parcial"]);
						de.inv_trnd_series = new List<SamServer.mod_inv_trnd_series>();

						// Only series articles look up m_series; other lines send an empty serial
						// list.
						if (Mycls.toint(grid_detalle[i, "series"]) == 1)
						{
							//la linea tiene series y por lo tanto debe tener un dt cargado
							DataTable serie = (DataTable)m_series[(int)Mycls.toint(grid_detalle[i, "lineaid"])];
							if (serie != null)
							{
								foreach (DataRow ar in serie.Rows)
								{
									SamServer.mod_inv_trnd_series se = new SamServer.mod_inv_trnd_series();
									se.dtrnser_ie = txt_trans_ie.Text;
									se.dtrnser_bodega = Mycls.toint(txt_trans_bod.Value);
									se.dtrnser_numero = Mycls.tolng(txt_trans_num.Value);
									se.dtrnser_linea = i;
									se.dtrnser_articulo = grid_detalle[i, "articulo"].ToString().Trim();
									// Ids are sent as text and the quantity as decimal, whether
									// the table came from loading or from the dialog.
									se.dtrnser_id = ar["id"].ToString();
									se.dtrnser_id2 = ar["id2"].ToString();
									se.dtrnser_stock = Mycls.todec(ar["cantidad"]);
									se.dtrnser_fechatrn = Mycls.todate(txt_fecha.Value);
									se.dtrnser_hora = Mycls.totime_dat(txt_hora.Value);
									de.inv_trnd_series.Add(se);
								}
								serie.Dispose();
							}
						}
						grp.inv_trndet.Add(de);
					}
				}
				//despues de guardar, me devuelve el numero de la transacción para mostrar
				SamServer.mod_inv_trans_fbresumen resultado_final = new SamServer.mod_inv_trans_fbresumen();

				// The esnuevo flag tells the server whether to create or update. Only on create is
				// the assigned number returned.
				mod_apiresp resp_data = await clscom.Api_Post(grp, "srv_inv", "inv_trans_egresos_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
				if (resp_data.valido)
				{
					grabadocorrectamente = true;
					// Only a create response is parsed; an update needs nothing back.
					if (m_estado == e_estado.e_estado_crear)
					{
                        resultado_final = JsonConvert.DeserializeObject<SamServer.mod_inv_trans_fbresumen>(resp_data.content);						
						// The assigned number is shown and used in the print prompt below.
						txt_trans_num.Value = resultado_final.fbres_num;
					}
				}

				if (grabadocorrectamente)
				{
					//refrescar opener
					inv_trans_egresosexport fr = (inv_trans_egresosexport)sam3_core.FormaGetObj("inv_trans_egresosexport");
					if (fr != null)
					{
						fr.Lista_Cargar(true);
					}
					
					//preguntar si imprimir
					if (m_estado == e_estado.e_estado_crear)
					{
						if (clscom.msgyesno("Imprimir comprobante de egreso " + txt_trans_ie.Text + "-" + txt_trans_bod.Value.ToString() + "-" + txt_trans_num.Value.ToString() + "?", ""))
						{
							// cost=0 is passed to the print request for the voucher.
							string url = "ie=" + txt_trans_ie.Text + "&bod=" + txt_trans_bod.Value.ToString() + "&num=" + txt_trans_num.Value.ToString() + "&cost=0";
							// The print request is built from the same key and the header table
							// name; PrintExt2 then outputs it.
							clscom.Report_Init("srv_inv", "inv_trans_egresos_print", url, "inv_trnhead");
							clscom.Report_PrintExt2();
						}
					}
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}

			// Closes only after a successful save. On failure or error, the button and spinner are
			// restored so the user can retry.
			if (grabadocorrectamente)
			{
				// m_mustclose lets this close pass FormClosing without the cancel prompt.
				m_mustclose = true;
				this.Close();
			}
			else
			{
				// Stops the spinner started before the post so the user can correct the data and
				// retry.
				loadcircle.Stop();
				cmd_grabar.Enabled = true;
			}
		}

		/// <summary>
		/// Empty serial table with the column layout used for dialog results. Only article, ids and
		/// quantity are filled here.
		/// </summary>
		private DataTable CreateSeriesDT()
		{
			// The collection initializer adds the columns in order; "cantidad" is a decimal
			// column, summed by the serial dialog handler.
			return new DataTable("series")
			{
				Columns = { 
					"articulo","id","id2", 
					{"felaboracion", System.Type.GetType("System.DateTime")},
					{"fexpiracion", System.Type.GetType("System.DateTime")},
					{"cantidad", System.Type.GetType("System.Decimal")},
					{"peso", System.Type.GetType("System.Decimal")},
					{"valido",	System.Type.GetType("System.Int16")}
				}
			};
		}
		//FIN CABECERA
		#region Windows Form Designer generated code


		protected override void Dispose(bool disposing)
		{
			// Standard disposal: designer components are released only on explicit disposal.
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Grid columns come from the ColumnInfo resource, whose column names (articulo, cantidad,
		/// lineaid and the others) the code indexes by name; KeyPreview is turned on so the form's
		/// KeyDown sees keys before the focused control.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sam3_api.inv_trans_egresosexport_data));
			this.txt_export_tipo = new C1.Win.C1Input.C1TextBox();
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
			this.txt_export_num = new C1.Win.C1Input.C1NumericEdit();
			this.Label3 = new System.Windows.Forms.Label();
			this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
			this.cmd_exportacion = new System.Windows.Forms.Button();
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
			((System.ComponentModel.ISupportInitialize)(this.txt_export_tipo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label_total_costo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_total_unidades)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_total_costo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_bodega)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_export_num)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_hora)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label_titulo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_tipoegreso)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_trans_ie)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_trans_bod)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_trans_num)).BeginInit();
			this.SuspendLayout();
			// 
			// txt_export_tipo
			// 
			this.txt_export_tipo.AcceptsEscape = false;
			this.txt_export_tipo.AutoSize = false;
			this.txt_export_tipo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_export_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_export_tipo.DateTimeInput = false;
			this.txt_export_tipo.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_export_tipo.Enabled = false;
			this.txt_export_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_export_tipo.Location = new System.Drawing.Point(645, 79);
			this.txt_export_tipo.Margin = new System.Windows.Forms.Padding(2);
			this.txt_export_tipo.MaxLength = 240;
			this.txt_export_tipo.Name = "txt_export_tipo";
			this.txt_export_tipo.NumericInput = false;
			this.txt_export_tipo.ReadOnly = true;
			this.txt_export_tipo.Size = new System.Drawing.Size(29, 20);
			this.txt_export_tipo.TabIndex = 7;
			this.txt_export_tipo.TabStop = false;
			this.txt_export_tipo.Tag = null;
			this.txt_export_tipo.TextDetached = true;
			this.txt_export_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_export_tipo.WordWrap = false;
			this.txt_export_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// cmd_grabar
			// 
			this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_grabar.Enabled = false;
			this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
			this.cmd_grabar.Text = "Grabar";
			this.cmd_grabar.ShortCut = "Ctrl+G";
			this.cmd_grabar.Location = new System.Drawing.Point(6, 439);
			this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_grabar.Name = "cmd_grabar";
			this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
			this.cmd_grabar.TabIndex = 13;
			this.cmd_grabar.TabStop = false;
			this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
			// 
			// cmd_cancelar
			// 
			this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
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
			// 
			// txt_observacion
			// 
			this.txt_observacion.AcceptsEscape = false;
			this.txt_observacion.AutoSize = false;
			this.txt_observacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_observacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_observacion.DateTimeInput = false;
			this.txt_observacion.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_observacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_observacion.Location = new System.Drawing.Point(95, 103);
			this.txt_observacion.Margin = new System.Windows.Forms.Padding(2);
			this.txt_observacion.MaxLength = 160;
			this.txt_observacion.Name = "txt_observacion";
			this.txt_observacion.NumericInput = false;
			this.txt_observacion.Size = new System.Drawing.Size(758, 20);
			this.txt_observacion.TabIndex = 11;
			this.txt_observacion.Tag = null;
			this.txt_observacion.TextDetached = true;
			this.txt_observacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_observacion.WordWrap = false;
			this.txt_observacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// label_total_unidades
			// 
			this.label_total_unidades.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label_total_unidades.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_total_unidades.Location = new System.Drawing.Point(421, 447);
			this.label_total_unidades.Margin = new System.Windows.Forms.Padding(2);
			this.label_total_unidades.Name = "label_total_unidades";
			this.label_total_unidades.Size = new System.Drawing.Size(64, 20);
			this.label_total_unidades.TabIndex = 356;
			this.label_total_unidades.Text = "Unidades:";
			this.label_total_unidades.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label1
			// 
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label1.Location = new System.Drawing.Point(6, 55);
			this.Label1.Margin = new System.Windows.Forms.Padding(2);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(84, 20);
			this.Label1.TabIndex = 352;
			this.Label1.Text = "Bodega:";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_total_costo
			// 
			this.label_total_costo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label_total_costo.BackColor = System.Drawing.SystemColors.Control;
			this.label_total_costo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_total_costo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			// 
			// txt_total_unidades
			// 
			this.txt_total_unidades.AcceptsEscape = false;
			this.txt_total_unidades.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_total_unidades.AutoSize = false;
			this.txt_total_unidades.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_total_unidades.CustomFormat = "0.00";
			this.txt_total_unidades.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_total_unidades.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_total_unidades.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_total_unidades.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.ValueType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatInfo)));
			this.txt_total_unidades.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_total_unidades.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_total_unidades.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.ValueType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatInfo)));
			this.txt_total_unidades.Enabled = false;
			this.txt_total_unidades.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_total_unidades.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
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
			this.txt_total_unidades.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_total_unidades.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_total_unidades.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// grid_detalle
			// 
			this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grid_detalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grid_detalle.AutoClipboard = true;
			this.grid_detalle.AutoGenerateColumns = false;
			this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
			this.grid_detalle.Enabled = false;
			this.grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
			this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_detalle.Location = new System.Drawing.Point(6, 130);
			this.grid_detalle.Margin = new System.Windows.Forms.Padding(2);
			this.grid_detalle.Name = "grid_detalle";
			this.grid_detalle.Rows.Count = 1;
			this.grid_detalle.Rows.DefaultSize = 19;
			this.grid_detalle.Rows.MaxSize = 19;
			this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
			this.grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.AsNeeded;
			this.grid_detalle.Size = new System.Drawing.Size(850, 304);
			this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
			this.grid_detalle.TabIndex = 12;
			this.grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_BeforeSelChange);
			this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterSelChange);
			this.grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_StartEdit);
			this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_AfterEdit);
			this.grid_detalle.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_CellChanged);
			this.grid_detalle.Click += new System.EventHandler(this.grid_detalle_Click);
			this.grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_detalle_KeyDown);
			this.grid_detalle.Leave += new System.EventHandler(this.grid_detalle_Leave);
			// 
			// txt_total_costo
			// 
			this.txt_total_costo.AcceptsEscape = false;
			this.txt_total_costo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_total_costo.AutoSize = false;
			this.txt_total_costo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txt_total_costo.CustomFormat = "0.00";
			this.txt_total_costo.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_total_costo.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_total_costo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_total_costo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.ValueType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatInfo)));
			this.txt_total_costo.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_total_costo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_total_costo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.ValueType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatInfo)));
			this.txt_total_costo.Enabled = false;
			this.txt_total_costo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_total_costo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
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
			this.txt_total_costo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_total_costo.Visible = false;
			this.txt_total_costo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// combo_bodega
			// 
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
			this.combo_bodega.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_bodega.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_bodega.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.combo_bodega.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
			this.combo_bodega.Enabled = false;
			this.combo_bodega.ExtendRightColumn = true;
			this.combo_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_bodega.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_bodega.Images"))));
			this.combo_bodega.KeepForeColor = true;
			this.combo_bodega.LimitToList = true;
			this.combo_bodega.Location = new System.Drawing.Point(95, 55);
			this.combo_bodega.Margin = new System.Windows.Forms.Padding(2);
			this.combo_bodega.MatchEntryTimeout = ((long)(2000));
			this.combo_bodega.MaxDropDownItems = ((short)(10));
			this.combo_bodega.MaxLength = 32767;
			this.combo_bodega.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_bodega.Name = "combo_bodega";
			this.combo_bodega.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_bodega.Size = new System.Drawing.Size(233, 20);
			this.combo_bodega.SuperBack = true;
			this.combo_bodega.TabIndex = 2;
			this.combo_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_bodega.PropBag = resources.GetString("combo_bodega.PropBag");
			// 
			// loadcircle
			// 
			this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.loadcircle.Location = new System.Drawing.Point(807, 0);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(59, 50);
			this.loadcircle.TabIndex = 351;
			this.loadcircle.TabStop = false;
			// 
			// Label14
			// 
			this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label14.Location = new System.Drawing.Point(6, 103);
			this.Label14.Margin = new System.Windows.Forms.Padding(2);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(84, 20);
			this.Label14.TabIndex = 357;
			this.Label14.Text = "Observación:";
			this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_export_num
			// 
			this.txt_export_num.AcceptsEscape = false;
			this.txt_export_num.AutoSize = false;
			this.txt_export_num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_export_num.CustomFormat = "0";
			this.txt_export_num.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_export_num.DisplayFormat.CustomFormat = "########0;########0; ";
			this.txt_export_num.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_export_num.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.ValueType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatInfo)));
			this.txt_export_num.EditFormat.CustomFormat = "000000000";
			this.txt_export_num.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_export_num.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.ValueType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatInfo)));
			this.txt_export_num.Enabled = false;
			this.txt_export_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_export_num.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_export_num.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_export_num.Location = new System.Drawing.Point(678, 79);
			this.txt_export_num.Margin = new System.Windows.Forms.Padding(2);
			this.txt_export_num.MaxLength = 9;
			this.txt_export_num.Name = "txt_export_num";
			this.txt_export_num.NullText = "0";
			this.txt_export_num.ReadOnly = true;
			this.txt_export_num.Size = new System.Drawing.Size(70, 20);
			this.txt_export_num.TabIndex = 9;
			this.txt_export_num.TabStop = false;
			this.txt_export_num.Tag = null;
			this.txt_export_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_export_num.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_export_num.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_export_num.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_export_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// Label3
			// 
			this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label3.Location = new System.Drawing.Point(6, 79);
			this.Label3.Margin = new System.Windows.Forms.Padding(2);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(84, 20);
			this.Label3.TabIndex = 353;
			this.Label3.Text = "Cliente:";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_fecha
			// 
			this.txt_fecha.AutoSize = false;
			this.txt_fecha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_fecha.Calendar.DayNameLength = 1;
			this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.BoundsType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatInfo) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditFormatInfo)));
			this.txt_fecha.EditMask = "##/##/####";
			this.txt_fecha.Enabled = false;
			this.txt_fecha.ExitOnLastChar = true;
			this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDate;
			this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha.Location = new System.Drawing.Point(427, 55);
			this.txt_fecha.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha.Name = "txt_fecha";
			this.txt_fecha.Size = new System.Drawing.Size(90, 20);
			this.txt_fecha.TabIndex = 3;
			this.txt_fecha.Tag = null;
			this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// cmd_exportacion
			// 
			this.cmd_exportacion.Enabled = false;
			this.cmd_exportacion.Location = new System.Drawing.Point(753, 78);
			this.cmd_exportacion.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_exportacion.Name = "cmd_exportacion";
			this.cmd_exportacion.Size = new System.Drawing.Size(100, 22);
			this.cmd_exportacion.TabIndex = 10;
			this.cmd_exportacion.TabStop = false;
			this.cmd_exportacion.Text = "Seleccionar [F9]";
			this.cmd_exportacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_exportacion.UseVisualStyleBackColor = true;
			this.cmd_exportacion.Click += new System.EventHandler(this.cmd_exportacion_Click);
			// 
			// txt_cliente_nombre
			// 
			this.txt_cliente_nombre.AcceptsEscape = false;
			this.txt_cliente_nombre.AutoSize = false;
			this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_cliente_nombre.DateTimeInput = false;
			this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_cliente_nombre.Enabled = false;
			this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_cliente_nombre.Location = new System.Drawing.Point(160, 79);
			this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
			this.txt_cliente_nombre.MaxLength = 240;
			this.txt_cliente_nombre.Name = "txt_cliente_nombre";
			this.txt_cliente_nombre.NumericInput = false;
			this.txt_cliente_nombre.Size = new System.Drawing.Size(370, 20);
			this.txt_cliente_nombre.TabIndex = 6;
			this.txt_cliente_nombre.Tag = null;
			this.txt_cliente_nombre.TextDetached = true;
			this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_cliente_nombre.WordWrap = false;
			this.txt_cliente_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// txt_cliente
			// 
			this.txt_cliente.AcceptsEscape = false;
			this.txt_cliente.AutoSize = false;
			this.txt_cliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txt_cliente.CustomFormat = "0";
			this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_cliente.DisplayFormat.CustomFormat = "0";
			this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.ValueType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatInfo)));
			this.txt_cliente.EditFormat.CustomFormat = "#########";
			this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.ValueType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatInfo)));
			this.txt_cliente.Enabled = false;
			this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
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
			this.txt_cliente.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_KeyDown);
			this.txt_cliente.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cliente_Validating);
			// 
			// Label4
			// 
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label4.Location = new System.Drawing.Point(570, 79);
			this.Label4.Margin = new System.Windows.Forms.Padding(2);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(70, 20);
			this.Label4.TabIndex = 354;
			this.Label4.Text = "Exportación:";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_hora
			// 
			this.txt_hora.AutoSize = false;
			this.txt_hora.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_hora.Calendar.DayNameLength = 1;
			this.txt_hora.CustomFormat = "HH:mm";
			this.txt_hora.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_hora.DisplayFormat.CustomFormat = "HH:mm:ss";
			this.txt_hora.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_hora.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.ValueType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatInfo)));
			this.txt_hora.EditFormat.CustomFormat = "HH:mm:ss";
			this.txt_hora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_hora.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.ValueType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatInfo)));
			this.txt_hora.Enabled = false;
			this.txt_hora.ExitOnLastChar = true;
			this.txt_hora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_hora.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_hora.Location = new System.Drawing.Point(520, 55);
			this.txt_hora.Margin = new System.Windows.Forms.Padding(2);
			this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
			this.txt_hora.Name = "txt_hora";
			this.txt_hora.Size = new System.Drawing.Size(54, 20);
			this.txt_hora.TabIndex = 4;
			this.txt_hora.Tag = null;
			this.txt_hora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_hora.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_hora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// Label7
			// 
			this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label7.Location = new System.Drawing.Point(369, 55);
			this.Label7.Margin = new System.Windows.Forms.Padding(2);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(54, 20);
			this.Label7.TabIndex = 355;
			this.Label7.Text = "Fecha:";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_titulo
			// 
			this.label_titulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label_titulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.label_titulo.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_titulo.Location = new System.Drawing.Point(585, 1);
			this.label_titulo.Margin = new System.Windows.Forms.Padding(2);
			this.label_titulo.Name = "label_titulo";
			this.label_titulo.Size = new System.Drawing.Size(272, 23);
			this.label_titulo.TabIndex = 350;
			this.label_titulo.Tag = null;
			this.label_titulo.Text = ".: Egr. Consumo x exportación :.";
			this.label_titulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_titulo.TextDetached = true;
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label2.Location = new System.Drawing.Point(6, 31);
			this.label2.Margin = new System.Windows.Forms.Padding(2);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(84, 20);
			this.label2.TabIndex = 358;
			this.label2.Text = "Tipo de egreso:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// combo_tipoegreso
			// 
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
			this.combo_tipoegreso.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_tipoegreso.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_tipoegreso.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.combo_tipoegreso.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
			this.combo_tipoegreso.Enabled = false;
			this.combo_tipoegreso.ExtendRightColumn = true;
			this.combo_tipoegreso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_tipoegreso.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipoegreso.Images"))));
			this.combo_tipoegreso.KeepForeColor = true;
			this.combo_tipoegreso.LimitToList = true;
			this.combo_tipoegreso.Location = new System.Drawing.Point(95, 31);
			this.combo_tipoegreso.Margin = new System.Windows.Forms.Padding(2);
			this.combo_tipoegreso.MatchEntryTimeout = ((long)(2000));
			this.combo_tipoegreso.MaxDropDownItems = ((short)(10));
			this.combo_tipoegreso.MaxLength = 32767;
			this.combo_tipoegreso.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_tipoegreso.Name = "combo_tipoegreso";
			this.combo_tipoegreso.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_tipoegreso.Size = new System.Drawing.Size(233, 20);
			this.combo_tipoegreso.SuperBack = true;
			this.combo_tipoegreso.TabIndex = 0;
			this.combo_tipoegreso.RowChange += new System.EventHandler(this.combo_tipoegreso_RowChange);
			this.combo_tipoegreso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_tipoegreso.PropBag = resources.GetString("combo_tipoegreso.PropBag");
			// 
			// label5
			// 
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label5.Location = new System.Drawing.Point(369, 31);
			this.label5.Margin = new System.Windows.Forms.Padding(2);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(54, 20);
			this.label5.TabIndex = 360;
			this.label5.Text = "Cuenta:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_cuenta
			// 
			this.txt_cuenta.AcceptsEscape = false;
			this.txt_cuenta.AutoSize = false;
			this.txt_cuenta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_cuenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_cuenta.DateTimeInput = false;
			this.txt_cuenta.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_cuenta.Enabled = false;
			this.txt_cuenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_cuenta.Location = new System.Drawing.Point(427, 31);
			this.txt_cuenta.Margin = new System.Windows.Forms.Padding(2);
			this.txt_cuenta.MaxLength = 240;
			this.txt_cuenta.Name = "txt_cuenta";
			this.txt_cuenta.NumericInput = false;
			this.txt_cuenta.Size = new System.Drawing.Size(147, 20);
			this.txt_cuenta.TabIndex = 1;
			this.txt_cuenta.Tag = null;
			this.txt_cuenta.TextDetached = true;
			this.txt_cuenta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_cuenta.WordWrap = false;
			this.txt_cuenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta_KeyDown);
			this.txt_cuenta.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cuenta_Validating);
			// 
			// label6
			// 
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label6.Location = new System.Drawing.Point(6, 7);
			this.label6.Margin = new System.Windows.Forms.Padding(2);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(84, 20);
			this.label6.TabIndex = 361;
			this.label6.Text = "# Transacción:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_trans_ie
			// 
			this.txt_trans_ie.AcceptsEscape = false;
			this.txt_trans_ie.AutoSize = false;
			this.txt_trans_ie.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_trans_ie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_trans_ie.DateTimeInput = false;
			this.txt_trans_ie.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_trans_ie.Enabled = false;
			this.txt_trans_ie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_trans_ie.Location = new System.Drawing.Point(96, 7);
			this.txt_trans_ie.Margin = new System.Windows.Forms.Padding(2);
			this.txt_trans_ie.MaxLength = 240;
			this.txt_trans_ie.Name = "txt_trans_ie";
			this.txt_trans_ie.NumericInput = false;
			this.txt_trans_ie.Size = new System.Drawing.Size(19, 20);
			this.txt_trans_ie.TabIndex = 362;
			this.txt_trans_ie.Tag = null;
			this.txt_trans_ie.TextDetached = true;
			this.txt_trans_ie.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_trans_ie.WordWrap = false;
			// 
			// txt_trans_bod
			// 
			this.txt_trans_bod.AcceptsEscape = false;
			this.txt_trans_bod.AutoSize = false;
			this.txt_trans_bod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_trans_bod.CustomFormat = "0";
			this.txt_trans_bod.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_trans_bod.DisplayFormat.CustomFormat = "00;00; ";
			this.txt_trans_bod.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_trans_bod.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.ValueType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatInfo)));
			this.txt_trans_bod.EditFormat.CustomFormat = "000000000";
			this.txt_trans_bod.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_trans_bod.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.ValueType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatInfo)));
			this.txt_trans_bod.Enabled = false;
			this.txt_trans_bod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_trans_bod.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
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
			this.txt_trans_bod.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_trans_bod.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_trans_bod.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// txt_trans_num
			// 
			this.txt_trans_num.AcceptsEscape = false;
			this.txt_trans_num.AutoSize = false;
			this.txt_trans_num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_trans_num.CustomFormat = "0";
			this.txt_trans_num.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_trans_num.DisplayFormat.CustomFormat = "########0;########0; ";
			this.txt_trans_num.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_trans_num.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.ValueType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatInfo)));
			this.txt_trans_num.EditFormat.CustomFormat = "000000000";
			this.txt_trans_num.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_trans_num.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.ValueType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatInfo)));
			this.txt_trans_num.Enabled = false;
			this.txt_trans_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_trans_num.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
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
			this.txt_trans_num.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_trans_num.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_trans_num.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// inv_trans_egresosexport_data
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(860, 477);
			this.Controls.Add(this.txt_trans_num);
			this.Controls.Add(this.txt_trans_bod);
			this.Controls.Add(this.txt_trans_ie);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txt_cuenta);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.combo_tipoegreso);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txt_export_tipo);
			this.Controls.Add(this.cmd_grabar);
			this.Controls.Add(this.cmd_cancelar);
			this.Controls.Add(this.txt_observacion);
			this.Controls.Add(this.label_total_unidades);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.label_total_costo);
			this.Controls.Add(this.txt_total_unidades);
			this.Controls.Add(this.grid_detalle);
			this.Controls.Add(this.txt_total_costo);
			this.Controls.Add(this.combo_bodega);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.Label14);
			this.Controls.Add(this.txt_export_num);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.txt_fecha);
			this.Controls.Add(this.cmd_exportacion);
			this.Controls.Add(this.txt_cliente_nombre);
			this.Controls.Add(this.txt_cliente);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.txt_hora);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.label_titulo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "inv_trans_egresosexport_data";
			this.ShowInTaskbar = false;
			this.Text = "Egreso consumo por exportación";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.inv_trans_egresosventas_data_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_trans_egresosventas_data_FormClosed);
			this.Load += new System.EventHandler(this.inv_trans_egresosventas_data_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_trans_egresosventas_data_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.txt_export_tipo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label_total_costo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_total_unidades)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_total_costo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_bodega)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_export_num)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_hora)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label_titulo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_tipoegreso)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_trans_ie)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_trans_bod)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_trans_num)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
