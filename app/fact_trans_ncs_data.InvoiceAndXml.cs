/*
 * Fills a credit-note form's detail grid from one of two sources: an invoice fetched from the
 * local API, or an electronic document imported as XML. The XML button handler opens a loader
 * dialog and copies the document's header and tax identifiers into form fields and import fields.
 * If the XML references a FAC invoice with a positive number, it calls BuscaryCargarFactura with
 * preloaded true; otherwise CargarDetalleXML builds rows straight from the XML lines. Both paths
 * reset grid_detalle to its first row, keep last_lineaid as the highest line id, and end with
 * Detalle_SumatoriaLinea to recompute totals.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using SamServer;

namespace sam3_api
{
	public partial class fact_trans_ncs_data : Form
	{
		/// <summary>
		/// Sends type, branch, number and warehouse to fact_trans_ncs_factget and, on a valid
		/// response, writes header fields and one grid row per invoice line. With preloaded true,
		/// contact, establishment, emission point, sequential and date are not overwritten, so
		/// values already set by the XML import survive. On an invalid response only the resets
		/// below take effect and the form stays editable.
		/// </summary>
		private async Task BuscaryCargarFactura(bool preloaded)
		{
			loadcircle.Start();
			int bodega = Mycls.toint(txt_bodega.Value);
			// Keeping a row count of 1 drops every detail row but row 0, which Detalle_Vacio
			// skips, so new rows start at index 1.
			grid_detalle.Rows.Count = 1;
			dt_pagos.Rows.Clear();
			// Reset so the maximum taken over the loaded lines reflects only this invoice.
			last_lineaid = 0;
			var string_content = "tipo=" + txt_prof_tipo.Text + "&suc=" + txt_prof_suc.Value.ToString() + "&num=" + txt_prof_numero.Value.ToString() + "&bod=" + bodega.ToString();
			mod_apiresp apiget = await clscom.Api_Get("srv_fact", "fact_trans_ncs_factget", string_content, true, e_servidor.local);
			if (apiget.valido == true)
			{
				grp_fact_facturas groups = JsonConvert.DeserializeObject<grp_fact_facturas>(apiget.content);
				// cabecera de la factura
				txt_vendedor.Value = groups.fact_fact_head.facth_vendedor;
				BuscarVendedor();
				txt_grupo.Value = groups.fact_fact_head.facth_grupo;
				BuscarGrupo();
				if (preloaded == false)
				{
					txt_contacto.Text = groups.fact_fact_head.facth_contacto;
					txt_fact_estab.Value = groups.fact_fact_head.facth_tal_estab;
					txt_fact_ptoemi.Value = groups.fact_fact_head.facth_tal_local;
					txt_fact_secuencial.Value = groups.fact_fact_head.facth_talonario;
					txt_fact_fecha.Value = groups.fact_fact_head.facth_fecha;
					txt_fact_fecha.Tag = groups.fact_fact_head.facth_fecha; // para validar luego
				}
				// configurar iva a cobrar primario
				var iva = BuscarIVA(1);
				// The primary IVA code and rate are stored in form fields before the lines are
				// read.
				m_iva_primario_cod = iva.iva_codigo;
				m_iva_primario_prc = iva.iva_valor;
				// para saber si pide que se aplique el iva a los precios
				combo_iva_paga.SelectedIndex = combo_iva_paga.FindStringExact(groups.fact_fact_head.facth_iva_paga.ToString(), 0, 1);
				// contenido del detalle
				foreach (var jfact_det in groups.fact_fact_det)
				{
					grid_detalle.AddItem(jfact_det.factd_articulo + "" + sam3_core.vbTab + jfact_det.factd_descripcion);
					grid_detalle[grid_detalle.Rows.Count - 1, "tipoprecio"] = jfact_det.factd_tipo_precio;
					grid_detalle[grid_detalle.Rows.Count - 1, "precio"] = jfact_det.factd_precio;
					// Invoice lines get a zero base price, while lines built from XML use the unit
					// price here.
					grid_detalle[grid_detalle.Rows.Count - 1, "preciobase"] = 0;
					grid_detalle[grid_detalle.Rows.Count - 1, "preciolimite"] = jfact_det.art_precio4;
					grid_detalle[grid_detalle.Rows.Count - 1, "ubicacion"] = jfact_det.factd_ubicacion;
					// Only the quantity not yet returned is offered, e.g. 10 sold with 3 already
					// returned loads 7.
					grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = jfact_det.factd_cantidad - jfact_det.factd_cant_dev;
					grid_detalle[grid_detalle.Rows.Count - 1, "prcdesc"] = jfact_det.factd_prc_descuento;
					grid_detalle[grid_detalle.Rows.Count - 1, "descuento"] = jfact_det.factd_descuento;
					grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = jfact_det.factd_parcial;
					grid_detalle[grid_detalle.Rows.Count - 1, "manejastock"] = jfact_det.factd_manej_stock;
					grid_detalle[grid_detalle.Rows.Count - 1, "pagaiva"] = jfact_det.factd_cobra_iva;
					grid_detalle[grid_detalle.Rows.Count - 1, "ivacod"] = jfact_det.factd_iva_cod;
					grid_detalle[grid_detalle.Rows.Count - 1, "ivaprc"] = jfact_det.factd_iva_prc;
					grid_detalle[grid_detalle.Rows.Count - 1, "series"] = jfact_det.art_series;
					grid_detalle[grid_detalle.Rows.Count - 1, "tiposeries"] = jfact_det.art_tiposerie;
					// si debe ejecutar el desgloce de venta
					if (m_config_desglocevta == 1 && Mycls.toint(grid_detalle[grid_detalle.Rows.Count - 1, "pagaiva"]) == 1)
					{
						// Only when the breakdown setting is 1 and the line pays IVA, the limit
						// price is replaced by Detalle_EjecutaDesgloce's result for the line's IVA
						// rate.
						grid_detalle[grid_detalle.Rows.Count - 1, "preciolimite"] = Detalle_EjecutaDesgloce(grid_detalle[grid_detalle.Rows.Count - 1, "preciolimite"], jfact_det.factd_iva_prc);
					}
					// proforma asociada para guardar si esque se llega a utilizar
					grid_detalle[grid_detalle.Rows.Count - 1, "proforma"] = Mycls.tolng(txt_prof_numero.Value);
					// The source proforma's type, branch and number are copied onto every line.
					grid_detalle[grid_detalle.Rows.Count - 1, "proforma_tipo"] = txt_prof_tipo.Text;
					grid_detalle[grid_detalle.Rows.Count - 1, "proforma_suc"] = Mycls.toint(txt_prof_suc.Value);
					// línea de factura desde nc
					grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = jfact_det.factd_linea;
					grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1; // para que acepte la tecla enter
					// configuracion de series
					if (jfact_det.art_series == 1 && jfact_det.factd_cant_dev == 0)
					{
						// A series table is built only for series-tracked articles with nothing
						// returned yet, and it is stored under the invoice line id so it stays
						// linked to this row.
						DataTable dts = CreateSeriesDT();
						foreach (mod_inv_trnd_series series in jfact_det.inv_trnd_series)
						{
							DataRow newRow = dts.NewRow();
							newRow["articulo"] = series.dtrnser_articulo;
							newRow["id"] = series.dtrnser_id;
							newRow["id2"] = series.dtrnser_id2;
							// Invalid dates are left unset rather than written into the date
							// columns.
							if (Mycls.isdatevalid(series.dtrnser_fechaelab) == true) { newRow["felaboracion"] = series.dtrnser_fechaelab; }
							if (Mycls.isdatevalid(series.dtrnser_fechaexp) == true) { newRow["fexpiracion"] = series.dtrnser_fechaexp; }
							newRow["cantidad"] = series.dtrnser_stock; // cantidad a devolver de esa serie en concreto
							newRow["valido"] = 1;
							newRow["nuevo"] = 0;
							dts.Rows.Add(newRow);
						}
						// A copy is stored so the working table can be disposed right after.
						m_series.Add(jfact_det.factd_linea, dts.Copy());
						// limpieza
						dts.Dispose();
					}
					if (jfact_det.factd_linea > last_lineaid) { last_lineaid = jfact_det.factd_linea; }
				}
				// sumatoria de totales
				Detalle_SumatoriaLinea(0, true);
				// bloquear para que no carguen otra despuse de aperturar uno
				txt_vendedor.Enabled = false;
				// Locking these fields keeps a second document from being loaded over the one
				// already opened.
				txt_cliente.Enabled = false;
				txt_grupo.Enabled = false;
				combo_iva_paga.Enabled = false;
				txt_fact_estab.Enabled = false;
				txt_fact_ptoemi.Enabled = false;
				txt_fact_secuencial.Enabled = false;
				txt_fact_fecha.Enabled = false;
			}
			loadcircle.Stop();
		}
		
		/// <summary>
		/// Import is allowed only while the button and customer field are enabled, the detail is
		/// empty, and no proforma type or number is set; otherwise an error message is shown. Any
		/// exception is reported through msgerror_ex.
		/// </summary>
		private async void cmd_cargarxml_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (cmd_cargarxml.Enabled == true && txt_cliente.Enabled == true && Detalle_Vacio() == true && txt_prof_tipo.Text == "" && Mycls.tolng(txt_prof_numero.Value) == 0)
				{
					var xmlform = new fact_trans_ncs_loadxml();
					xmlform.m_estab = Mycls.toint(txt_doc_estab.Value);
					xmlform.m_ptoemi = Mycls.toint(txt_doc_ptoemi.Value);
					if (xmlform.ShowDialog() == DialogResult.OK)
					{
						// Customer, branch, warehouse, seller, authorization and contact are
						// locked once a document is accepted, so the imported header can't be
						// edited.
						txt_cliente.Enabled = false;
						cmd_cargarxml.Enabled = false;
						txt_sucursal.Enabled = false;
						txt_bodega.Enabled = false;
						txt_vendedor.Enabled = false;
						txt_autorizacion.Enabled = false;
						txt_contacto.Enabled = false;
						grp_efact_docfactstd _docimport = xmlform.m_return_docimport;
						txt_fecha.Value = _docimport.efact_docfactstd.inffact_fechaemision;
						txt_cliente.Value = _docimport.efact_docfactstd.facth_cliente;
						await BuscarCliente();
						txt_doc_secuencial.Value = _docimport.efact_docfactstd.inftrib_secuencial;
						txt_doc_secuencial.Enabled = false;
						dt_pagos.Rows.Clear();
						// motivo e informacion adicional del XML como contacto
						string fact_info = "[XML] " + _docimport.efact_docfactstd.inffact_motivo;
						foreach (var item in _docimport.efact_docfactstd_info)
						{
							// fact_info always starts with the "[XML] " prefix, so every item gets
							// a comma, e.g. reason "DEV" with item "EMAIL a@b" gives "[XML] DEV,
							// EMAIL a@b" before upper-casing and fitting to the contact field's
							// MaxLength.
							fact_info = fact_info + (fact_info != "" ? ", " : "") + item.info_nombre.Trim() + " " + item.info_desc.Trim();
						}
						txt_contacto.Text = Mycls.stringfix(fact_info.ToUpper(), txt_contacto.MaxLength);
						// cargo los datos para guardado en el grupo
						_import_xml = _docimport.xml;
						_import_estab = _docimport.efact_docfactstd.inftrib_establ;
						_import_ptoemi = _docimport.efact_docfactstd.inftrib_ptoemi;
						_import_secuencial = _docimport.efact_docfactstd.inftrib_secuencial;
						_import_claveacceso = _docimport.efact_docfactstd.inftrib_claveacceso;
						_import_autorizacion = _docimport.efact_docfactstd.inftrib_autorizacion;
						_import_ambiente = _docimport.efact_docfactstd.inftrib_ambiente;
						_import_fechaauth = _docimport.efact_docfactstd.inftrib_fechaauth;
						_import_importetotal = _docimport.efact_docfactstd.inffact_imptotal;
						// datos de import proforma
						txt_prof_tipo.Text = _docimport.efact_docfactstd.inffact_fact_tipo;
						txt_prof_suc.Value = _docimport.efact_docfactstd.inffact_fact_suc;
						txt_prof_numero.Value = _docimport.efact_docfactstd.inffact_fact_numero;
						// datos de factura que se devuelve
						txt_fact_estab.Value = _docimport.efact_docfactstd.inffact_sust_establ;
						txt_fact_ptoemi.Value = _docimport.efact_docfactstd.inffact_sust_ptoemi;
						txt_fact_secuencial.Value = _docimport.efact_docfactstd.inffact_sust_secuencial;
						txt_fact_fecha.Value = _docimport.efact_docfactstd.inffact_sust_fechaemi;
						// A referenced FAC invoice pulls its real lines through the API, while any
						// other case falls back to the XML lines.
						if (_docimport.efact_docfactstd.inffact_fact_tipo == "FAC" && _docimport.efact_docfactstd.inffact_fact_numero > 0)
						{
							await BuscaryCargarFactura(true);
						}
						else
						{
							CargarDetalleXML(_docimport);
						}
					}
					// The dialog is disposed whether it returned OK or not.
					xmlform.Dispose();
				}
				else
				{
					clscom.msgerror("No puede subir XML en este estado de la NC.", "");
				}
				grid_detalle.Focus();
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
		}
		
		/// <summary>
		/// Rebuilds the grid from the XML detail lines, numbering line ids 1, 2, 3 and so on in
		/// document order. With no lines, an empty row is added through Detalle_AgregarLinea(0);
		/// otherwise the first row is selected.
		/// </summary>
		private void CargarDetalleXML(grp_efact_docfactstd _docimport)
		{
			last_lineaid = 0;
			grid_detalle.Rows.Count = 1;
			foreach (var jfact_det in _docimport.efact_docfactstd_det)
			{
				decimal precio_ = Mycls.round((jfact_det.det_totalsinimp - jfact_det.det_descuento) / jfact_det.det_cantidad, m_config_decprecio);
				grid_detalle.AddItem(jfact_det.det_codigoprincipal.ToUpper() + "" + sam3_core.vbTab + jfact_det.det_descripcion.ToUpper());
				grid_detalle[grid_detalle.Rows.Count - 1, "tipoprecio"] = 1;
				grid_detalle[grid_detalle.Rows.Count - 1, "precio"] = jfact_det.det_preciounit;
				grid_detalle[grid_detalle.Rows.Count - 1, "preciobase"] = jfact_det.det_preciounit;
				grid_detalle[grid_detalle.Rows.Count - 1, "ubicacion"] = "";
				grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = jfact_det.det_cantidad;
				grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = jfact_det.det_totalsinimp;
				grid_detalle[grid_detalle.Rows.Count - 1, "prcdesc"] = 0;
				grid_detalle[grid_detalle.Rows.Count - 1, "descuento"] = jfact_det.det_descuento;
				grid_detalle[grid_detalle.Rows.Count - 1, "manejastock"] = jfact_det.art_manstock;
				// A line pays IVA when its tax rate is above zero, e.g. rate 12 gives pagaiva 1
				// and ivaprc 12, while rate 0 gives 0 and 0.
				grid_detalle[grid_detalle.Rows.Count - 1, "pagaiva"] = (jfact_det.detimp_tarifa > 0 ? 1 : 0);
				grid_detalle[grid_detalle.Rows.Count - 1, "ivacod"] = jfact_det.detimp_codigoprc;
				grid_detalle[grid_detalle.Rows.Count - 1, "ivaprc"] = (jfact_det.detimp_tarifa);
				grid_detalle[grid_detalle.Rows.Count - 1, "series"] = 0;
				grid_detalle[grid_detalle.Rows.Count - 1, "tiposeries"] = 0;
				// XML lines carry no proforma link and no series data.
				grid_detalle[grid_detalle.Rows.Count - 1, "proforma"] = 0;
				grid_detalle[grid_detalle.Rows.Count - 1, "proforma_tipo"] = "";
				grid_detalle[grid_detalle.Rows.Count - 1, "proforma_suc"] = 0;
				// Line ids continue from last_lineaid, which the next statement advances.
				grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = last_lineaid + 1;
				grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1; // para que acepte la tecla enter
				last_lineaid = last_lineaid + 1;
			}
			// si no tiene fila la agrego manual
			if (grid_detalle.Rows.Count == 1) { Detalle_AgregarLinea(0); } else { grid_detalle.Select(1, 0); }
			// sumatoria de totales
			Detalle_SumatoriaLinea(0, true);
		}
		
		/// <summary>
		/// Returns true when no row from index 1 onward has a non-empty article. Any exception
		/// returns false, which blocks the XML import.
		/// </summary>
		private bool Detalle_Vacio()
		{
			try
			{
				for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
				{
					if (grid_detalle[i, "articulo"] != null && grid_detalle[i, "articulo"].ToString() != "")
					{
						return false;
					}
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
		
		/// <summary>
		/// Disposes the designer components container when disposing, then lets the base Form
		/// release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
