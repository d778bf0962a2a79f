/*
 * Edits one sales promotion, either creating it or changing it. The caller invokes Transacc_Crear
 * or Transacc_Modificar. That method fetches the branch, line and brand lists from the server into
 * m_sucursales, m_lineas and m_marcas, then fills the controls with defaults or stored values.
 * Editing happens through the code boxes, which resolve their codes against those lists with F5
 * pickers or on validation. cmd_grabar_Click copies every control into a mod_fact_promociones,
 * posts it, and on success records m_return_id and closes with DialogResult.OK. m_estado ties the
 * steps together: it decides the initial focus, the esnuevo flag sent on save, and whether a
 * server-assigned number is copied back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1List;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using brilevia;

namespace sam3_api
{
	public partial class fact_mant_promociones_data : Form
	{
		/// <summary>
		/// Shared helper for every server call, lookup picker, error box and yes/no prompt in this
		/// form.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();

		/// <summary>
		/// Only CREAR and MODIFICAR are assigned in this file, by the two Transacc_ methods.
		/// </summary>
		enum e_estado { CONSULTAR = 1, CREAR, MODIFICAR };
		private e_estado m_estado;
		/// <summary>
		/// Controls the discard-changes prompt in FormClosing. EventoSimple_Editado sets it, and
		/// both Transacc_ methods clear it once loading ends.
		/// </summary>
		private bool m_editado = false;
		/// <summary>
		/// Number of the saved promotion, for the caller to read after DialogResult.OK. It stays 0
		/// when nothing was saved.
		/// </summary>
		public long m_return_id = 0;
		/// <summary>
		/// Null until a Transacc_ call gets a valid response. The F5 pickers and the Buscar methods
		/// read these lists.
		/// </summary>
		private List<SamServer.mod_mant_sucursales_mini> m_sucursales;
		private List<SamServer.mod_inv_lineas_mini> m_lineas;
		private List<SamServer.mod_inv_marcas> m_marcas;

		public fact_mant_promociones_data()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Restores the per-user window position saved under this form's Name, then fills the
		/// combos. The combos must be filled before any code selects rows by index.
		/// </summary>
		private void cxp_mant_proveedores_data_Load(System.Object sender, System.EventArgs e)
		{
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

			txt_numero.BackColor = sam3_styles.ColorBackVentas1;

			loadcircle.Stop();

			CargarListas();
		}
		/// <summary>
		/// A new promotion starts at the promotion type; an existing one starts at the line code.
		/// </summary>
		private void fact_mant_descuentos_data_Shown(object sender, EventArgs e)
		{
			if (m_estado == e_estado.CREAR)
			{
				combo_tipopromo.Focus();
				combo_tipopromo.SelectAll();
			}
			else
			{
				txt_linea.Focus();
				txt_linea.SelectAll();
			}
		}

		private void cxp_mant_proveedores_data_FormClosing(Object sender, FormClosingEventArgs e)
		{
			// Asks only when there are edits, the close was user-initiated, and it is not the OK
			// close from a successful save. Answering no keeps the form open.
			if ((m_editado & (e.CloseReason == CloseReason.UserClosing) & (DialogResult != DialogResult.OK)))
			{
				if (!clscom.msgyesno("Desea perder los cambios realizados al registro?", ""))
				{
					e.Cancel = true;
				}
			}
		}
		private void cxp_mant_proveedores_data_FormClosed(Object sender, FormClosedEventArgs e)
		{
			// Stored so the next Load puts the window back in the same place.
			sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
			sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
		}
		private void cxp_mant_proveedores_data_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview lets the form see keys first. Plain Esc and F10 are swallowed so the
			// focused control does not also react. Any modifier lets the key pass through.
			if ((e.KeyCode == Keys.Escape) & e.Alt == false & e.Control == false & e.Shift == false)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_cerrar.PerformClick();
			}
			else if ((e.KeyCode == Keys.F10) & e.Alt == false & e.Control == false & e.Shift == false)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_grabar.PerformClick();
				return;
			}
		}

		/// <summary>
		/// AddItem splits each "text;value" row at the semicolon. Column 0 is shown and column 1 is
		/// hidden. RowChange handlers and the save read column 1 and compare it to these literal
		/// words, so renaming an entry means changing those comparisons too.
		/// </summary>
		private void CargarListas()
		{
			combo_inclusion.ClearItems();
			combo_inclusion.AddItem("INCLUIR;INCLUIR");
			combo_inclusion.AddItem("EXCLUIR;EXCLUIR");
			combo_inclusion.Splits[0].DisplayColumns[0].Width = 90;
			combo_inclusion.Splits[0].DisplayColumns[1].Visible = false;

			combo_producto.ClearItems();
			combo_producto.AddItem("LINEA;LINEA");
			combo_producto.AddItem("MARCA;MARCA");
			combo_producto.AddItem("ARTICULO;ARTICULO");
			combo_producto.AddItem("TODOS;TODOS");
			combo_producto.Splits[0].DisplayColumns[0].Width = 90;
			combo_producto.Splits[0].DisplayColumns[1].Visible = false;

			combo_tipopromo.ClearItems();
			combo_tipopromo.AddItem("PRODUCTO;PRODUCTO");
			combo_tipopromo.AddItem("VENTA;VENTA");
			combo_tipopromo.Splits[0].DisplayColumns[0].Width = 100;
			combo_tipopromo.Splits[0].DisplayColumns[1].Visible = false;

			combo_beneficio.ClearItems();
			combo_beneficio.AddItem("DESCUENTO;DESCUENTO");
			combo_beneficio.AddItem("PRECIO;PRECIO");
			combo_beneficio.Splits[0].DisplayColumns[0].Width = 100;
			combo_beneficio.Splits[0].DisplayColumns[1].Visible = false;
		}

		private void combo_tipopromo_RowChange(object sender, EventArgs e)
		{
			string tipopromo = combo_tipopromo.Columns[1].CellValue(combo_tipopromo.SelectedIndex).ToString();

			// Line, brand and article fields appear only for PRODUCTO promotions.
			txt_linea.Visible = tipopromo == "PRODUCTO" ? true : false;
			txt_linea_desc.Visible = tipopromo == "PRODUCTO" ? true : false;
			txt_marca.Visible = tipopromo == "PRODUCTO" ? true : false;
			txt_marca_desc.Visible = tipopromo == "PRODUCTO" ? true : false;
			txt_articulo.Visible = tipopromo == "PRODUCTO" ? true : false;
			txt_articulo_desc.Visible = tipopromo == "PRODUCTO" ? true : false;

			if(tipopromo == "VENTA")
			{
				txt_linea.Value = 0;
				txt_linea_desc.Text = "[TODAS LAS LINEAS]";
				txt_marca.Value = 0;
				txt_marca_desc.Text = "[TODAS LAS MARCAS]";
				txt_articulo.Text = "";
				txt_articulo_desc.Text = "[TODOS LOS ARTICULOS]";
			}
		}
		private void combo_producto_RowChange(object sender, EventArgs e)
		{
			string tipo = combo_producto.Columns[1].CellValue(combo_producto.SelectedIndex).ToString();
			if (tipo == "TODOS")
			{
				txt_linea.Value = 0;
				txt_linea_desc.Text = "[TODAS LAS LINEAS]";
				txt_marca.Value = 0;
				txt_marca_desc.Text = "[TODAS LAS MARCAS]";
				txt_articulo.Text = "";
				txt_articulo_desc.Text = "[TODOS LOS ARTICULOS]";
			}
		}
		private void combo_tipovalor_RowChange(object sender, EventArgs e)
		{
			// Only the captions change. The three tiers are still stored through txt_valor1 to
			// txt_valor3 whatever the benefit is. A value matching no branch leaves the captions
			// as they were.
			string tipo = combo_beneficio.Columns[1].CellValue(combo_beneficio.SelectedIndex).ToString();
			if(tipo == "DESCUENTO")
			{
				label_valor1.Text = "Descuento #1 (%)";
				label_valor2.Text = "Descuento #2 (%)";
				label_valor3.Text = "Descuento #3 (%)";
			}
			else if(tipo == "PRECIO")
			{
				label_valor1.Text = "Precio #1 ($)";
				label_valor2.Text = "Precio #2 ($)";
				label_valor3.Text = "Precio #3 ($)";
			}
			else if (tipo == "REGALO")
			{
				label_valor1.Text = "Cantidad #1";
				label_valor2.Text = "Cantidad #2";
				label_valor3.Text = "Cantidad #3";
			}
		}



		// COMANDOS **************************************************************
		public async void Transacc_Crear(long cliente)
		{
			this.Text = "Creando descuento";
			m_estado = e_estado.CREAR;
			// Provisional start date from the local clock. It is replaced by the server's
			// FECHAACTUAL when the init call is valid.
			txt_fechainicio.Value = DateTime.Now;
			loadcircle.Start();
			try
			{
				// The response is a JSON object with mant_sucursales, inv_lineas, inv_marcas and a
				// config array. FECHAACTUAL is read from the first element of that array.
				mod_apiresp listData = await clscom.Api_Get("srv_fact", "fact_mant_promociones_data_init", "", true, e_servidor.local);
				if (listData.valido)
				{
					JObject initdata = JsonConvert.DeserializeObject<JObject>(listData.content);
					m_sucursales = JsonConvert.DeserializeObject<List<SamServer.mod_mant_sucursales_mini>>(initdata["mant_sucursales"].ToString());
					m_lineas = JsonConvert.DeserializeObject<List<SamServer.mod_inv_lineas_mini>>(initdata["inv_lineas"].ToString());
					m_marcas = JsonConvert.DeserializeObject<List<SamServer.mod_inv_marcas>>(initdata["inv_marcas"].ToString());
					txt_fechainicio.Value = Mycls.todate(initdata["config"].First["FECHAACTUAL"]);
					// Saving is enabled here only after the lists load. An invalid response leaves
					// the button as it was.
					cmd_grabar.Enabled = true;
				}

				// DEFAULT VALUES
				txt_sucursal.Enabled = true;
				// These run even after an invalid response. With empty fields each one takes its
				// "all" branch: code 0 and the bracketed placeholder.
				BuscarSucursal();
				BuscarLinea();
				BuscarMarca();
				// This also sets txt_articulo.Tag to "". txt_articulo_Validating calls
				// Tag.ToString(), and the designer leaves Tag null.
				BuscarArticulo();
				// Index 0 is the first AddItem row: PRODUCTO, INCLUIR, LINEA, and below DESCUENTO.
				combo_tipopromo.SelectedIndex = 0;
				combo_inclusion.SelectedIndex = 0;
				combo_producto.SelectedIndex = 0;
				// Left empty, matching the on-screen note that a blank end date means no expiry.
				txt_fechafinal.Value = null;
				switch_lunes.Checked = true;
				switch_martes.Checked = true;
				switch_miercoles.Checked = true;
				switch_jueves.Checked = true;
				switch_viernes.Checked = true;
				switch_sabado.Checked = true;
				switch_domingo.Checked = true;	
				combo_beneficio.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			// Reached after both success and a caught error, so the spinner always stops and the
			// form starts unedited.
			loadcircle.Stop();
			m_editado = false;
		}
		public async void Transacc_Modificar(long numero)
		{
			this.Text = "Modificando descuento.";
			m_estado = e_estado.MODIFICAR;
			txt_numero.Value = numero;
			loadcircle.Start();
			try
			{
				// The query is "id=" plus the number, so 42 gives "id=42". The response carries
				// the same lookup lists plus a fact_promociones array.
				mod_apiresp listData = await clscom.Api_Get("srv_fact", "fact_mant_promociones_data_get", "id=" + numero.ToString(), true, e_servidor.local);
				if (listData.valido)
				{
					JObject initdata = JsonConvert.DeserializeObject<JObject>(listData.content);
					m_sucursales = JsonConvert.DeserializeObject<List<SamServer.mod_mant_sucursales_mini>>(initdata["mant_sucursales"].ToString());
					m_lineas = JsonConvert.DeserializeObject<List<SamServer.mod_inv_lineas_mini>>(initdata["inv_lineas"].ToString());
					m_marcas = JsonConvert.DeserializeObject<List<SamServer.mod_inv_marcas>>(initdata["inv_marcas"].ToString());
					var data = JsonConvert.DeserializeObject<List<SamServer.mod_fact_promociones>>(initdata["fact_promociones"].ToString(), clscom.ApiSettingNullable()).FirstOrDefault();
					// An empty array leaves every field except the number at its designer state.
					if (data != null)
					{
						txt_numero.Value = data.prom_numero;
						// Matches the stored code against the hidden value column, starting at row
						// 0.
						combo_tipopromo.SelectedIndex = combo_tipopromo.FindStringExact(data.prom_tipopromo, 0, 1);
						txt_sucursal.Value = data.prom_sucursal;
						// Each Buscar call turns the stored code into its description and writes
						// Tag, so a later Validated does not search again unless the user changes
						// the code.
						BuscarSucursal();
						txt_linea.Value = data.prom_linea;
						txt_marca.Value = data.prom_marca;
						txt_articulo.Text = data.prom_articulo;
						BuscarLinea();
						BuscarMarca();
						BuscarArticulo();
						// An end date that fails the check stays blank, which shows the promotion
						// as indefinite.
						if (Mycls.isdatevalid(data.prom_inicio))	{ txt_fechainicio.Value = data.prom_inicio; }
						if (Mycls.isdatevalid(data.prom_fin))		{ txt_fechafinal.Value = data.prom_fin;}
						// Day flags are stored as integers. Only 1 turns a switch on.
						switch_lunes.Checked = data.prom_dias_lun == 1;
						switch_martes.Checked = data.prom_dias_mar == 1;
						switch_miercoles.Checked = data.prom_dias_mie == 1;
						switch_jueves.Checked = data.prom_dias_jue == 1;
						switch_viernes.Checked = data.prom_dias_vie == 1;
						switch_sabado.Checked = data.prom_dias_sab == 1;
						switch_domingo.Checked = data.prom_dias_dom == 1;
						combo_beneficio.SelectedIndex = combo_beneficio.FindStringExact(data.prom_beneficio, 0, 1);
						txt_montomin1.Value = data.prom_montominimo1;
						txt_montomin2.Value = data.prom_montominimo2;
						txt_montomin3.Value = data.prom_montominimo3;
						txt_valor1.Value = data.prom_valor1;
						txt_valor2.Value = data.prom_valor2;
						txt_valor3.Value = data.prom_valor3;
						txt_observaciones.Text = data.prom_observaciones;
						switch_activo.Checked = data.prom_activo == 1;
						cmd_grabar.Enabled = true;
					}
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			loadcircle.Stop();
			m_editado = false;
		}
		private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
		{
			// cmd_cerrar's DialogResult is Cancel, so the FormClosing prompt still applies when
			// there are edits.
			this.Close();
			return;
		}
		private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Wired to text, date and combo controls. The sender goes to the shared key processor.
			sam3_core.KeysProcessEvent(sender, e, true);
		}
		private void EventoSoloEnter_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Wired to the amount boxes and the switches. Only the key arguments are passed.
			sam3_core.KeysProcessEventSoloEnter(e);
		}

		private void EventoSimple_Editado(System.Object sender, System.EventArgs e)
		{
			m_editado = true;
		}

		private async void cmd_grabar_Click(System.Object sender, System.EventArgs e)
		{
			loadcircle.Start();
			try
			{
				// Codes come from the hidden column, so the server receives PRODUCTO or VENTA, not
				// the display text.
				string tipopromo = combo_tipopromo.Columns[1].CellValue(combo_tipopromo.SelectedIndex).ToString();
				string beneficio = combo_beneficio.Columns[1].CellValue(combo_beneficio.SelectedIndex).ToString();

				SamServer.mod_fact_promociones promo = new SamServer.mod_fact_promociones();

				promo.prom_numero = Mycls.tolng(txt_numero.Value);
				promo.prom_tipopromo = tipopromo;
				promo.prom_sucursal = Mycls.toint(txt_sucursal.Value);
				promo.prom_linea = Mycls.toint(txt_linea.Value);
				promo.prom_marca = Mycls.toint(txt_marca.Value);
				promo.prom_articulo = txt_articulo.Text;
				promo.prom_inicio = Mycls.todate(txt_fechainicio.Value);
				promo.prom_fin = Mycls.todate(txt_fechafinal.Value);
				// Each switch becomes 1 or 0, the same encoding Transacc_Modificar reads back.
				promo.prom_dias_lun = switch_lunes.Checked ? 1 : 0;
				promo.prom_dias_mar = switch_martes.Checked ? 1 : 0;
				promo.prom_dias_mie = switch_miercoles.Checked ? 1 : 0;
				promo.prom_dias_jue = switch_jueves.Checked ? 1 : 0;
				promo.prom_dias_vie = switch_viernes.Checked ? 1 : 0;
				promo.prom_dias_sab = switch_sabado.Checked ? 1 : 0;
				promo.prom_dias_dom = switch_domingo.Checked ? 1 : 0;
				promo.prom_beneficio = beneficio;
				promo.prom_montominimo1 = Mycls.todec(txt_montomin1.Value);
				promo.prom_montominimo2 = Mycls.todec(txt_montomin2.Value);
				promo.prom_montominimo3 = Mycls.todec(txt_montomin3.Value);
				promo.prom_valor1 = Mycls.todec(txt_valor1.Value);
				promo.prom_valor2 = Mycls.todec(txt_valor2.Value);
				promo.prom_valor3 = Mycls.todec(txt_valor3.Value);
				promo.prom_observaciones = txt_observaciones.Text;
				promo.prom_activo = Mycls.toint(switch_activo.Checked);

				// esnuevo is 1 only in CREAR state. Modifications send 0 along with the existing
				// number.
				mod_apiresp result = await clscom.Api_Post(promo, "srv_fact", "fact_mant_promociones_data_save", "esnuevo=" + ((m_estado == e_estado.CREAR) ? "1" : "0"), true, e_servidor.local);
				if (result.valido)
				{
					if (m_estado == e_estado.CREAR)
					{
						// On creation the response body holds the new number as text. It is
						// trimmed before parsing, so " 57\n" becomes 57.
						txt_numero.Value = Mycls.tolng(result.content.Trim());
					}
					m_return_id = Mycls.tolng(txt_numero.Value);
					// DialogResult is set before Close so FormClosing skips the discard prompt.
					// After an invalid response the form stays open for correction.
					this.DialogResult = DialogResult.OK;
					Close();
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			loadcircle.Stop();
		}
		// *************************************************************************

		private void txt_sucursal_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F5 with no modifiers opens the branch picker over m_sucursales. encontrado == 1
			// means a row was chosen.
			if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;

				SamServer.mod_mant_sucursales_mini suc = clscom.Lista_SucursalesCLS(m_sucursales);

				if (suc.encontrado == 1)
				{
					// Tag and Value are set together so txt_sucursal_Validated sees no change and
					// skips a second lookup.
					txt_sucursal.Tag = suc.suc_numero;
					txt_sucursal.Value = suc.suc_numero;
					if(suc.suc_numero == 0)
					{
						txt_sucursal_desc.Text = "[TODAS LAS SUCURSALES]";
					}
					else
					{
						txt_sucursal_desc.Text = suc.suc_descripcion;
					}
					// Moves focus on after a pick. Other keys go to the shared processor.
					SendKeys.Send("{TAB}");
				}
				return;
			}
			else
			{
				sam3_core.KeysProcessEvent(sender, e, true);
				return;
			}
		}

		private void txt_sucursal_Validated(object sender, EventArgs e)
		{
			// Searches only when the typed code differs from the last resolved one. With Tag 3,
			// typing 5 searches; retyping 3 does nothing.
			if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
			{
				BuscarSucursal();
			}
		}
		private void BuscarSucursal()
		{
			// A positive code is searched, and whatever number the search returns replaces the
			// typed one. A result of 0 shows the all-branches text. Zero or empty input resets to
			// 0.
			if (Mycls.toint(txt_sucursal.Value) > 0)
			{
				SamServer.mod_mant_sucursales_mini suc = clscom.Search_SucursalCLS(m_sucursales, txt_sucursal.Value);
				txt_sucursal.Tag = suc.suc_numero;
				txt_sucursal.Value = suc.suc_numero;
				if (suc.suc_numero == 0)
				{
					txt_sucursal_desc.Text = "[TODAS LAS SUCURSALES]";
				}
				else
				{
					txt_sucursal_desc.Text = suc.suc_descripcion;
				}
			}
			else
			{
				txt_sucursal.Tag = 0;
				txt_sucursal.Value = 0;
				txt_sucursal_desc.Text = "[TODAS LAS SUCURSALES]";
			}
		}

		private void txt_linea_KeyDown(object sender, KeyEventArgs e)
		{
			// Same picker flow as the branch field, over m_lineas. Keys other than plain F5 go to
			// the Enter-only processor instead.
			if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;

				SamServer.mod_inv_lineas_mini data = clscom.Lista_LineasCLS(m_lineas);

				if (data.encontrado == 1)
				{
					txt_linea.Tag = data.linea_num;
					txt_linea.Value = data.linea_num;
					if (data.linea_num == 0)
					{
						txt_linea_desc.Text = "[TODAS LAS LINEAS]";
					}
					else
					{
						txt_linea_desc.Text = data.linea_nombre;
					}
					SendKeys.Send("{TAB}");
				}
				return;
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
				return;
			}
		}
		private void txt_linea_Validated(object sender, EventArgs e)
		{
			// Same Tag-versus-Value check as the branch field.
			if (Mycls.toint(txt_linea.Tag) != Mycls.toint(txt_linea.Value))
			{
				BuscarLinea();
			}
		}
		private void BuscarLinea()
		{
			// Mirrors BuscarSucursal: a positive line code is searched, anything else becomes 0
			// with "[TODAS LAS LINEAS]".
			if (Mycls.toint(txt_linea.Value) > 0)
			{
				var result = clscom.Search_LineasCLS(m_lineas, txt_linea.Value);
				txt_linea.Tag = result.linea_num;
				txt_linea.Value = result.linea_num;
				if (result.linea_num == 0)
				{
					txt_linea_desc.Text = "[TODAS LAS LINEAS]";
				}
				else
				{
					txt_linea_desc.Text = result.linea_nombre;
				}
			}
			else
			{
				txt_linea.Tag = 0;
				txt_linea.Value = 0;
				txt_linea_desc.Text = "[TODAS LAS LINEAS]";
			}
		}

		private void txt_marca_KeyDown(object sender, KeyEventArgs e)
		{
			// Brand picker over m_marcas. It follows the line field's pattern, including the
			// Enter-only processing for other keys.
			if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;

				var data = clscom.Lista_MarcasCLS(m_marcas);

				if (data.encontrado == 1)
				{
					txt_marca.Tag = data.marca_num;
					txt_marca.Value = data.marca_num;
					if (data.marca_num == 0)
					{
						txt_marca_desc.Text = "[TODAS LAS MARCAS]";
					}
					else
					{
						txt_marca_desc.Text = data.marca_desc;
					}
					SendKeys.Send("{TAB}");
				}
				return;
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
				return;
			}
		}
		private void txt_marca_Validated(object sender, EventArgs e)
		{
			if (Mycls.toint(txt_marca.Tag) != Mycls.toint(txt_marca.Value))
			{
				BuscarMarca();
			}
		}
		private void BuscarMarca()
		{
			// Mirrors BuscarLinea for brands. The code is written back from the search result and
			// 0 means all brands.
			if (Mycls.toint(txt_marca.Value) > 0)
			{
				var result = clscom.Search_MarcasCLS(m_marcas, txt_marca.Value);
				txt_marca.Tag = result.marca_num;
				txt_marca.Value = result.marca_num;
				if (result.marca_num == 0)
				{
					txt_marca_desc.Text = "[TODAS LAS MARCAS]";
				}
				else
				{
					txt_marca_desc.Text = result.marca_desc;
				}
			}
			else
			{
				txt_marca.Tag = 0;
				txt_marca.Value = 0;
				txt_marca_desc.Text = "[TODAS LAS MARCAS]";
			}
		}

		private void txt_articulo_KeyDown(object sender, KeyEventArgs e)
		{
			// F5 searches only while the box is editable. It opens the stock article list seeded
			// with the current text, and a pick fills code, Tag and description.
			if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_articulo.ReadOnly == false)
			{
				var result = clscom.Lista_ArticulosStock(0, txt_articulo.Text);
				if (result.encontrado == 1)
				{
					txt_articulo.Text = result.art_codigo;
					txt_articulo.Tag = result.art_codigo;
					txt_articulo_desc.Text = result.art_descripcion;
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}
		private void txt_articulo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Compares the last resolved code, kept in Tag, with the typed text. e.Cancel is never
			// set, so focus always leaves the box.
			if (txt_articulo.Tag.ToString() != txt_articulo.Text)
			{
				BuscarArticulo();
			}
		}
		private void BuscarArticulo()
		{
			try
			{
				// Non-empty text is resolved through the stock article list, and its results
				// overwrite the text, Tag and description. Empty text means all articles. A thrown
				// error is shown and swallowed, so the fields keep their previous values.
				if (Mycls.isstrnullempty(txt_articulo.Text) == false)
				{
					var result = clscom.Lista_ArticulosStock(0, txt_articulo.Text);
					txt_articulo.Text = result.art_codigo;
					txt_articulo.Tag = result.art_codigo;
					txt_articulo_desc.Text = result.art_descripcion;
				}
				else
				{
					txt_articulo.Tag = "";
					txt_articulo.Text = "";
					txt_articulo_desc.Text = "[TODOS LOS ARTICULOS]";
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
		}
	}
}
