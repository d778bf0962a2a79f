/*
 * Drives a point-of-sale return screen that loads its setup once from the "srv_fact" service and
 * then resets itself for each new return. On first show, the "fact_trans_devpos_data_init"
 * response fills config fields, permissions and the group, authorization and city combos.
 * Transacc_Crear then asks "fact_trans_devpos_data_crear" for server date and time and clears the
 * customer, document and grid fields. A timer keeps the date and hour boxes on server time, using
 * a stored seconds offset, until the user edits them; m_timer_fechahoraticking tells the timer's
 * own writes apart from user edits. Cancel and the function-key shortcuts route back into these
 * same methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using brilevia;
using tormerix;

namespace sam3_api
{
	public partial class fact_trans_puntodev : Form
	{
		private int m_sucursal;

		private int m_bodega;

		private int m_precios_conjunto;

		/// <summary>
		/// Quantity thresholds read from ART_CONJCANT1..3 through Mycls.toint and stored as
		/// decimals.
		/// </summary>
		private decimal m_art_conjcant1;

		private decimal m_art_conjcant2;

		private decimal m_art_conjcant3;

		private List<mod_cxc_bancos> m_cxc_bancos;

		private List<mod_cxc_tarjetas> m_cxc_tarjetas;

		private string m_sucursal_desc = "";

		private string m_bodega_desc = "";

		private string m_caja = "";

		private string m_caja_desc = "";

		private List<mod_fact_iva> m_ivas;

		private int m_iva_primario_cod;

		private decimal m_iva_primario_prc;

		private string last_articulo = "";

		private decimal last_precio = 0m;

		private int last_tipoprecio = 0;

		private decimal last_cantidad = 0m;

		private string last_id1 = "";

		private string last_id2 = "";

		private int last_lineaid = 0;

		private string m_permiso_cliente;

		private bool m_permiso_tipoprecio;

		private bool m_permiso_precio;

		private bool m_permiso_descuento;

		private bool m_permiso_modtalon;

		private bool m_permiso_aprobaciones;

		private DateTime m_fechainicio = DateTime.MinValue;

		/// <summary>
		/// Default payment form from FPAGO_DEFAULT, clamped on load to 1 or 2: 0 becomes 1 and
		/// anything above 2 becomes 2.
		/// </summary>
		private int m_def_fpago;

		/// <summary>
		/// Decimal places for the price column format built in the Shown handler.
		/// </summary>
		private int m_config_decprecio = 0;

		private int m_config_deccalculo = 2;

		private int m_config_desglocevta = 0;

		private int m_config_confirmgrabar = 0;

		private decimal m_tarjetas_incremento = 0m;

		/// <summary>
		/// Holds 50 until LIMITE_CONSUMIDOR overwrites it from the init response.
		/// </summary>
		private decimal m_config_limiteconsumidor = 50m;

		private decimal m_txt_subtotal_iva = 0m;

		private decimal m_txt_subtotal_0 = 0m;

		/// <summary>
		/// Guards the Shown handler, so the init request and the first Transacc_Crear run only on
		/// the first show.
		/// </summary>
		private bool m_Shown;

		/// <summary>
		/// Set by EventoSimple_TextChanged and cleared at the end of Transacc_Crear;
		/// cmd_cancelar_Click asks for confirmation only while it is true.
		/// </summary>
		private bool m_edited = false;

		private bool m_browsingprod = false;

		private bool m_procesando = false;

		private int m_cliente_fpagfinan;

		private Timer m_timer_fechahora = new Timer();

		/// <summary>
		/// True only while the timer writes the date and hour boxes, so txt_fechahora_ValueChanged
		/// does not treat those writes as user edits.
		/// </summary>
		private bool m_timer_fechahoraticking = false;

		/// <summary>
		/// Seconds between the local clock and the server time; each tick adds it to DateTime.Now.
		/// </summary>
		private int m_fechahoraserverdiff = 0;

		/// <summary>
		/// Once true, the timer stops overwriting the date and hour; Transacc_Crear sets it back to
		/// false.
		/// </summary>
		private bool m_fechahoraeditada = false;

		private sam3_apiclass clscom = new sam3_apiclass();

		private IContainer components;

		private PictureBox pic_fechahora;

		internal tormerix.sam_spinner loadcircle;

		internal Label Label3;

		internal Label Label1;

		internal Label label_saldo;

		internal Label label_pago;

		internal Label Label10;

		internal Label Label11;

		internal Label Label12;

		internal C1.Win.C1FlexGrid.C1FlexGrid grid_pagos;

		internal C1.Win.C1Input.C1NumericEdit txt_pagos;

		internal C1.Win.C1Input.C1Label label_titulo;

		internal C1.Win.C1Input.C1NumericEdit txt_saldo;

		internal C1.Win.C1Input.C1Label C1Label8;

		internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;

		internal C1.Win.C1Input.C1NumericEdit txt_total_nc;

		internal C1.Win.C1Input.C1NumericEdit txt_iva;

		internal C1.Win.C1Input.C1NumericEdit txt_subtotal;

		internal C1.Win.C1Input.C1Label C1Label2;

		internal C1.Win.C1Input.C1NumericEdit txt_descuento;

		internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;

		internal C1.Win.C1Input.C1NumericEdit txt_cliente_num;

		internal C1.Win.C1Input.C1DateEdit txt_hora;

		internal C1.Win.C1Input.C1DateEdit txt_fecha;

		internal C1.Win.C1Input.C1TextBox txt_cliente_doc;

		private tormerix.sam_button cmd_salir;

		private tormerix.sam_button cmd_cancelar;

		private tormerix.sam_button cmd_grabar;

		internal Label label13;

		internal C1.Win.C1Input.C1TextBox txt_cliente_direccion;

		internal Label label14;

		internal C1.Win.C1List.C1Combo combo_cliente_tipodoc;

		internal Label label_cliente_num;

		internal Label label16;

		internal Label label17;

		internal C1.Win.C1Input.C1TextBox txt_cliente_fono;

		internal Label label4;

		internal C1.Win.C1Input.C1TextBox txt_cliente_correo;

		internal C1.Win.C1List.C1Combo combo_cliente_ciudad;

		internal Label label5;

		internal C1.Win.C1List.C1Combo combo_autorizacion;

		internal C1.Win.C1Input.C1TextBox txt_iva_paga;

		internal C1.Win.C1Input.C1Label label_cliente_crear;

		private tormerix.sam_button cmd_pago_addefe;

		private tormerix.sam_button cmd_pago_del;

		internal C1.Win.C1Input.C1NumericEdit txt_iva_prc;

		internal Label label2;

		internal C1.Win.C1List.C1Combo combo_grupo;

		internal C1.Win.C1Input.C1NumericEdit txt_fact_estab;

		internal C1.Win.C1Input.C1NumericEdit txt_fact_ptoemi;

		internal C1.Win.C1Input.C1NumericEdit txt_fact_secuencial;

		internal Label label6;

		internal C1.Win.C1Input.C1DateEdit txt_fact_fecha;

		internal Label label7;

		internal C1.Win.C1Input.C1NumericEdit txt_prof_suc;

		internal C1.Win.C1Input.C1NumericEdit txt_prof_numero;

		internal C1.Win.C1Input.C1TextBox txt_prof_tipo;

		private tormerix.sam_button cmd_buscarfactura;

		internal Label label9;

		internal C1.Win.C1List.C1Combo combo_motivo;

		internal Label label8;

		internal C1.Win.C1Input.C1TextBox txt_vendedor_nombre;

		internal C1.Win.C1Input.C1NumericEdit txt_vendedor;

		public fact_trans_puntodev()
		{
			InitializeComponent();
		}

		private void fact_trans_facturacion_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			// Restores the saved position, using the current Left/Top as defaults when nothing is
			// stored.
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
			CargarListas();
			// The interval and handler are set here, but the timer is only enabled at the end of
			// Transacc_Crear.
			m_timer_fechahora.Interval = sam3_core.m_fechahorainterval;
			m_timer_fechahora.Tick += m_timer_fechahora_Tick;
		}

		private void fact_trans_facturacion_FormClosed(object sender, FormClosedEventArgs e)
		{
			m_timer_fechahora.Enabled = false;
			m_timer_fechahora.Dispose();
			// A minimized form reports placeholder off-screen coordinates, so the position is
			// saved only when the form is not minimized.
			if (WindowState != FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(Name, "left", Left);
				sam3_core.SaveSettingUsrInt(Name, "top", Top);
			}
		}

		/// <summary>
		/// async void: Windows Forms does not await it, and m_Shown becomes true as soon as the
		/// first await yields, so a second Shown event during the request does not start another
		/// init.
		/// </summary>
		private async void fact_trans_facturacion_Shown(object sender, EventArgs e)
		{
			if (!m_Shown)
			{
				mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_trans_devpos_data_init", "");
				if (resp.valido)
				{
					JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
					// Every config value comes from the first element of the "config" array in the
					// response.
					m_sucursal = Mycls.toint(data["config"].First["SUCURSAL_DEFAULT"]);
					m_sucursal_desc = data["config"].First["SUCURSAL_DESC"].ToString();
					m_bodega = Mycls.toint(data["config"].First["BODEGA_DEFAULT"]);
					m_bodega_desc = data["config"].First["BODEGA_DESC"].ToString();
					m_caja = data["config"].First["CAJA_DEFAULT"].ToString();
					m_caja_desc = data["config"].First["CAJA_DESC"].ToString();
					m_ivas = JsonConvert.DeserializeObject<List<mod_fact_iva>>(data["fact_iva"].ToString(), clscom.ApiSettingNullable());
					m_cxc_bancos = JsonConvert.DeserializeObject<List<mod_cxc_bancos>>(data["cxc_bancos"].ToString(), clscom.ApiSettingNullable());
					m_cxc_tarjetas = JsonConvert.DeserializeObject<List<mod_cxc_tarjetas>>(data["cxc_tarjetas"].ToString(), clscom.ApiSettingNullable());
					m_config_decprecio = Mycls.toint(data["config"].First["DECIMAL_PRECIO_TRN"]);
					m_config_deccalculo = Mycls.toint(data["config"].First["DECIMAL_CALCULO"]);
					m_config_desglocevta = Mycls.toint(data["config"].First["DESGLOCE_IVA"]);
					m_config_limiteconsumidor = Mycls.todec(data["config"].First["LIMITE_CONSUMIDOR"]);
					m_config_confirmgrabar = Mycls.toint(data["config"].First["POS_CONFIRMGRABAR"]);
					m_tarjetas_incremento = Mycls.todec(data["config"].First["PAGOS_TARJINCRMNT"]);
					m_def_fpago = Mycls.toint(data["config"].First["FPAGO_DEFAULT"]);
					if (m_def_fpago == 0)
					{
						m_def_fpago = 1;
					}
					if (m_def_fpago > 2)
					{
						m_def_fpago = 2;
					}
					m_precios_conjunto = Mycls.toint(data["config"].First["PRECIOS_CONJUNTO"]);
					m_art_conjcant1 = Mycls.toint(data["config"].First["ART_CONJCANT1"]);
					m_art_conjcant2 = Mycls.toint(data["config"].First["ART_CONJCANT2"]);
					m_art_conjcant3 = Mycls.toint(data["config"].First["ART_CONJCANT3"]);
					m_permiso_cliente = data["config"].First["PERMISO_CLIENTES"].ToString();
					m_permiso_precio = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_MODPRECIO"].ToString(), e_permiso.e_perm_crear);
					m_permiso_tipoprecio = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_MODTPRECIO"].ToString(), e_permiso.e_perm_crear);
					m_permiso_descuento = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_MODDESC"].ToString(), e_permiso.e_perm_crear);
					m_permiso_modtalon = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_MODTALON"].ToString(), e_permiso.e_perm_crear);
					txt_fecha.Enabled = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_crear);
					txt_hora.Enabled = txt_fecha.Enabled;
					m_permiso_aprobaciones = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_APROBACION"].ToString(), e_permiso.e_perm_crear);
					CargarGrupos((JArray)data["fact_grupos"]);
					CargarAutorizaciones((JArray)data["fact_autorizaciones"]);
					CargarCiudades((JArray)data["mant_cantones"]);
					// Three-section format (positive; negative; zero). With m_config_decprecio = 2
					// it is "#,##0.00;-#,##0.00; ", so 1234.5 shows as "1,234.50" and zero shows
					// as a blank.
					grid_detalle.Cols["precio"].Format = "#,##0." + new string('0', m_config_decprecio) + ";-#,##0." + new string('0', m_config_decprecio) + "; ";
					label_titulo.Text = "DEV.:: [SUC: " + m_sucursal_desc + "] [" + m_caja_desc + "]";
				}
				// Runs even when the init response is not valid, so the form still resets, with
				// its default config values.
				Transacc_Crear();
			}
			m_Shown = true;
		}

		/// <summary>
		/// async void, so callers go on as soon as the first await yields. The fields after the
		/// response block are reset whether or not the request succeeded. Any exception is reported
		/// through msgerror_ex and not rethrown.
		/// </summary>
		private async void Transacc_Crear()
		{
			try
			{
				mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_trans_devpos_data_crear", "");
				if (resp.valido)
				{
					JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
					txt_fecha.Value = Mycls.todate(data["config"].First["FECHAACTUAL"]);
					// The Tag keeps the last accepted date, and txt_fecha_Validated compares
					// against it to detect a real date change.
					txt_fecha.Tag = Mycls.todate(data["config"].First["FECHAACTUAL"]);
					txt_hora.Value = Mycls.todate(data["config"].First["HORAACTUAL"]);
					// The primary IVA code and rate come from BuscarIVA(1) and are shown in
					// txt_iva_prc.
					mod_fact_iva iva = BuscarIVA(1);
					m_iva_primario_cod = iva.iva_codigo;
					m_iva_primario_prc = iva.iva_valor;
					txt_iva_prc.Value = iva.iva_valor;
					DateTime fechahora = Mycls.todate(data["config"].First["FECHAHORAACTUAL"]);
					// Example: if the local clock reads 10:00:00 and the server reports 10:01:30,
					// the offset makes the timer show server time on each tick.
					m_fechahoraserverdiff = Mycls.datediff("S", DateTime.Now, fechahora);
					// Gray text marks date and time as auto-synced. txt_fechahora_ValueChanged
					// switches them to black once the user edits.
					txt_fecha.ForeColor = Color.Gray;
					txt_hora.ForeColor = Color.Gray;
					txt_fecha.DisabledForeColor = Color.Gray;
					txt_hora.DisabledForeColor = Color.Gray;
					// Shows a clock icon when the date may be edited and a lock icon when the
					// PERMISO_MODFECHA permission disabled it.
					if (txt_fecha.Enabled)
					{
						pic_fechahora.Image = global::sam3_resources.Properties.Resources.clock24;
					}
					else
					{
						pic_fechahora.Image = global::sam3_resources.Properties.Resources.lock24;
					}
					m_fechahoraeditada = false;
				}
				// Taken from the box even if the request failed, so it may keep the previous
				// transaction's date.
				m_fechainicio = Mycls.todate(txt_fecha.Value);
				txt_cliente_num.Value = 0;
				txt_cliente_nombre.Text = "";
				txt_cliente_doc.Text = "";
				txt_cliente_doc.Tag = "";
				combo_cliente_tipodoc.SelectedIndex = 0;
				last_lineaid = 0;
				txt_vendedor.Enabled = true;
				txt_vendedor.Tag = 1;
				txt_vendedor.Value = 1;
				txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
				ClienteSetCrearModo(false);
				// Starts the detail grid with one blank line.
				Detalle_AgregarLinea(0);
				if (combo_grupo.ListCount > 0)
				{
					combo_grupo.SelectedIndex = 0;
				}
				if (combo_autorizacion.ListCount > 0)
				{
					combo_autorizacion.SelectedIndex = 0;
				}
				combo_autorizacion.Enabled = m_permiso_modtalon;
				if (combo_motivo.ListCount > 0)
				{
					combo_motivo.SelectedIndex = 0;
				}
				// Column 1 of the authorization combo holds auth_autorizacion. The value
				// "9999999999" sets IVA paid to "NO"; any other value sets it to "SI".
				if (combo_autorizacion.ListCount > 0)
				{
					if (combo_autorizacion.Columns[1].CellValue(combo_autorizacion.SelectedIndex).ToString() == "9999999999")
					{
						txt_iva_paga.Text = "NO";
					}
					else
					{
						txt_iva_paga.Text = "SI";
					}
				}
				cmd_buscarfactura.Enabled = true;
				txt_prof_tipo.Text = "";
				txt_prof_suc.Value = 0;
				txt_prof_numero.Value = 0;
				txt_fact_estab.Value = 0;
				txt_fact_ptoemi.Value = 0;
				txt_fact_secuencial.Value = 0;
				txt_fact_fecha.Value = null;
				txt_cliente_doc.Focus();
				m_timer_fechahora.Enabled = true;
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
			// Cleared last, because the field resets above can raise change events that set
			// m_edited.
			m_edited = false;
		}

		private void fact_trans_facturacion_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape is handled only when the detail grid has no active cell editor, so it can
			// still cancel an in-grid edit.
			if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
			{
				if (grid_detalle.Editor == null)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					_ = combo_cliente_tipodoc.DroppedDown;
					// With a combo dropdown open, Escape does nothing else. From either grid it
					// moves focus back to the document field; elsewhere it triggers the exit
					// button.
					if (!combo_cliente_tipodoc.DroppedDown && !combo_cliente_ciudad.DroppedDown)
					{
						if (grid_detalle.Focused || grid_pagos.Focused)
						{
							txt_cliente_doc.Focus();
						}
						else
						{
							cmd_salir.PerformClick();
						}
					}
				}
			}
			else if (e.KeyCode == Keys.F7 && !e.Control && !e.Shift && !e.Alt && cmd_pago_addefe.Enabled)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_pago_addefe.PerformClick();
			}
			else if (e.KeyCode == Keys.F8 && !e.Control && !e.Shift && !e.Alt && cmd_buscarfactura.Enabled)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_buscarfactura.PerformClick();
			}
			else if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt && cmd_grabar.Enabled)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_grabar.PerformClick();
			}
			else if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt && cmd_cancelar.Enabled)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_cancelar.PerformClick();
			}
		}

		private void m_timer_fechahora_Tick(object sender, EventArgs e)
		{
			// Skips the update after a manual edit or while either box has focus, so the timer
			// never overwrites what the user is typing.
			if (m_fechahoraeditada || txt_fecha.Focused || txt_hora.Focused)
			{
				return;
			}
			// The flag stays set only around the two writes, which raise ValueChanged
			// synchronously.
			m_timer_fechahoraticking = true;
			txt_fecha.Invoke((Action)delegate
			{
				// Builds the date from the shifted clock; the time part goes into txt_hora.
				txt_fecha.Value = new DateTime(DateTime.Now.AddSeconds(m_fechahoraserverdiff).Year, DateTime.Now.AddSeconds(m_fechahoraserverdiff).Month, DateTime.Now.AddSeconds(m_fechahoraserverdiff).Day);
			});
			txt_hora.Invoke((Action)delegate
			{
				txt_hora.Value = new TimeSpan(DateTime.Now.AddSeconds(m_fechahoraserverdiff).Hour, DateTime.Now.AddSeconds(m_fechahoraserverdiff).Minute, DateTime.Now.AddSeconds(m_fechahoraserverdiff).Second);
			});
			m_timer_fechahoraticking = false;
		}

		private void txt_fechahora_ValueChanged(object sender, EventArgs e)
		{
			// Only the first user change does anything: it locks the values against the timer and
			// shows black text and a pencil icon.
			if (!m_fechahoraeditada && !m_timer_fechahoraticking)
			{
				m_fechahoraeditada = true;
				txt_fecha.ForeColor = Color.Black;
				txt_hora.ForeColor = Color.Black;
				txt_fecha.DisabledForeColor = Color.Black;
				txt_hora.DisabledForeColor = Color.Black;
				pic_fechahora.Image = global::sam3_resources.Properties.Resources.editpencil24;
			}
		}

		private void txt_fecha_Validated(object sender, EventArgs e)
		{
			// When the validated date differs from the last accepted one, the primary IVA is
			// looked up again and prices are recalculated, then the Tag records the new date.
			if (Mycls.todate(txt_fecha.Value) != Mycls.todate(txt_fecha.Tag))
			{
				mod_fact_iva iva = BuscarIVA(1);
				m_iva_primario_cod = iva.iva_codigo;
				m_iva_primario_prc = iva.iva_valor;
				txt_iva_prc.Value = iva.iva_valor;
				Detalle_RecalculaPrecios(true);
			}
			txt_fecha.Tag = Mycls.todate(txt_fecha.Value);
		}

		/// <summary>
		/// Each item has three ';'-separated columns: canton name; "province-id-provincename";
		/// province name. A null array leaves the combo empty, and errors are swallowed, so the
		/// list may stay partly filled.
		/// </summary>
		private void CargarCiudades(JArray ciudades)
		{
			try
			{
				combo_cliente_ciudad.ClearItems();
				if (ciudades != null)
				{
					foreach (JToken current in ciudades)
					{
						combo_cliente_ciudad.AddItem(current["cant_nombre"].ToString() + ";" + current["cant_provincia"].ToString() + "-" + current["cant_id"].ToString() + "-" + current["prov_nombre"].ToString() + ";" + current["prov_nombre"].ToString());
					}
				}
				_ = combo_cliente_ciudad.ListCount;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Each item has five ';'-separated columns: label, authorization, doc, establishment,
		/// local. Only the 180-pixel label column stays visible. Example: establishment 1, local 2
		/// gives the label "N/C ELECTRONICA [001-002]".
		/// </summary>
		private void CargarAutorizaciones(JArray autorizaciones)
		{
			try
			{
				combo_autorizacion.ClearItems();
				foreach (JToken current in autorizaciones)
				{
					string opcion = "";
					// Items whose authorization equals "9999999999" get the "ORDEN PEDIDO N/C"
					// label, the same value that makes Transacc_Crear set IVA paid to "NO".
					if (current["auth_autorizacion"].ToString() == "9999999999")
					{
						opcion = "ORDEN PEDIDO N/C [" + Mycls.toint(current["auth_establecimiento"]).ToString("000") + "-" + Mycls.toint(current["auth_local"]).ToString("000") + "];";
					}
					else
					{
						opcion = "N/C ELECTRONICA [" + Mycls.toint(current["auth_establecimiento"]).ToString("000") + "-" + Mycls.toint(current["auth_local"]).ToString("000") + "];";
					}
					opcion = opcion + current["auth_autorizacion"].ToString() + ";";
					opcion = opcion + current["auth_doc"].ToString() + ";";
					opcion = opcion + Mycls.toint(current["auth_establecimiento"]).ToString() + ";";
					opcion += Mycls.toint(current["auth_local"]).ToString();
					combo_autorizacion.AddItem(opcion);
				}
				combo_autorizacion.Splits[0].DisplayColumns[0].Width = 180;
				combo_autorizacion.Splits[0].DisplayColumns[1].Visible = false;
				combo_autorizacion.Splits[0].DisplayColumns[2].Visible = false;
				combo_autorizacion.Splits[0].DisplayColumns[3].Visible = false;
				combo_autorizacion.Splits[0].DisplayColumns[4].Visible = false;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Items are "description;number", with the number column hidden. Column widths are set
		/// only when items exist, and any error, including a null array, is swallowed.
		/// </summary>
		private void CargarGrupos(JArray grupos)
		{
			try
			{
				combo_grupo.ClearItems();
				foreach (JToken current in grupos)
				{
					combo_grupo.AddItem(current["grupo_descripcion"].ToString() + ";" + current["grupo_numero"].ToString());
				}
				if (combo_grupo.ListCount > 0)
				{
					combo_grupo.Splits[0].DisplayColumns[0].Width = 180;
					combo_grupo.Splits[0].DisplayColumns[1].Width = 28;
					combo_grupo.Splits[0].DisplayColumns[1].Visible = false;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Runs once from Load. combo_motivo is not cleared first, and its first entry is blank, so
		/// the default selection means no reason chosen.
		/// </summary>
		private void CargarListas()
		{
			try
			{
				combo_motivo.AddItem("");
				combo_motivo.AddItem("DEVOLUCION");
				combo_motivo.AddItem("ANULACION");
				combo_motivo.AddItem("CAMBIO");
				combo_motivo.AddItem("ERROR CLIENTE");
				combo_motivo.AddItem("OTROS");
				combo_motivo.SelectedIndex = 0;
				combo_motivo.Splits[0].DisplayColumns[0].Width = 120;
				combo_cliente_tipodoc.ClearItems();
				// Each document-type item is "display;code"; the code column is hidden and "F
				// CONS. FINAL" is the default.
				combo_cliente_tipodoc.AddItem("F CONS. FINAL;F");
				combo_cliente_tipodoc.AddItem("CEDULA;C");
				combo_cliente_tipodoc.AddItem("RUC;R");
				combo_cliente_tipodoc.AddItem("PASAPORTE;P");
				combo_cliente_tipodoc.Splits[0].DisplayColumns[1].Visible = false;
				combo_cliente_tipodoc.SelectedIndex = 0;
			}
			catch
			{
			}
		}

		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e);
		}

		private void EventoSimple_TextChanged(object sender, EventArgs e)
		{
			m_edited = true;
		}

		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			// Resets without asking when nothing was edited since the last Transacc_Crear.
			if (!m_edited || clscom.msgyesno("Desea perder los cambios realizados al registro?", ""))
			{
				// The timer stops here; Transacc_Crear enables it again when it finishes.
				m_timer_fechahora.Enabled = false;
				// Setting Rows.Count to 1 keeps only the header row, removing all detail lines
				// before a blank one is added.
				grid_detalle.Rows.Count = 1;
				Detalle_AgregarLinea(0);
				grid_pagos.Rows.Count = 1;
				// Recalculates over the now empty detail grid, before Transacc_Crear reloads date
				// and IVA.
				Detalle_RecalculaPrecios(false);
				last_lineaid = 0;
				Transacc_Crear();
			}
		}
	}
}
