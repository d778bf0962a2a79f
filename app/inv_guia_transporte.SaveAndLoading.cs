/*
 * Saves a transport guide and fills the form from the document it is based on. The save handler
 * copies the header controls and every grid row that has an article into one object and posts it
 * to the server. On success it shows the number the server returns, refreshes an open list form,
 * offers to print when creating, and closes the form. The source button picks an invoice or an
 * inventory egress, depending on the code in the origin combo, then loads it and fills the grid
 * with only the quantities still pending. F5 handlers open pickers for the authorization, the
 * carrier and the vehicle, and the date and total handlers keep the transfer dates and totals in
 * step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1List;
using C1.Win.C1FlexGrid;
using SamServer;

namespace sam3_api
{
	public partial class inv_guia_transporte
	{
		/// <summary>
		/// Asks for confirmation, then validates, builds the payload and posts it. The early
		/// returns come before the spinner starts and the button is disabled, so nothing needs
		/// restoring on them. grabadocorrectamente is checked again after the catch to decide
		/// whether to close the form or re-enable the button.
		/// </summary>
		private async void cmd_grabar_Click(object sender, System.EventArgs e)
		{
			bool grabadocorrectamente = false;
			try
			{
				if (!clscom.msgyesno("Grabar transacción en curso?", ""))
				{
					return;
				}
				if (!VerificarAlGrabar())
				{
					return;
				}

				// The guide number is sent as 0. The number shown after saving is read from the
				// server's response.
				grp_inv_guias data = new grp_inv_guias();
				data.inv_guiashead = new mod_inv_guiashead();
				data.inv_guiasdet = new List<mod_inv_guiasdet>();

				loadcircle.Start();
				// The button stays disabled for the whole await, so a second click cannot post
				// again. It is re-enabled only when the save did not succeed.
				cmd_grabar.Enabled = false;

				data.inv_guiashead.guiah_sucursal = Mycls.toint(txt_trans_suc.Value);
				data.inv_guiashead.guiah_numero = 0;
				// Codes are read from column 1 of the selected combo row, and the motive
				// description from column 0.
				data.inv_guiashead.guiah_motivo = combo_origen.Columns[1].CellValue(combo_origen.SelectedIndex).ToString();
				data.inv_guiashead.guiah_motivo_desc = combo_motivotraslado.Columns[0].CellValue(combo_motivotraslado.SelectedIndex).ToString();
				data.inv_guiashead.guiah_doc_suc = Mycls.toint(txt_ref_suc.Value);
				data.inv_guiashead.guiah_documento = Mycls.tolng(txt_ref_num.Value);
				data.inv_guiashead.guiah_autorizacion = txt_guia_autorizacion.Text;
				data.inv_guiashead.guiah_estab = Mycls.toint(txt_guia_estab.Value);
				data.inv_guiashead.guiah_local = Mycls.toint(txt_guia_local.Value);
				data.inv_guiashead.guiah_talonario = Mycls.tolng(txt_guia_secuencial.Value);
				data.inv_guiashead.guiah_fecha = Mycls.todate(txt_fecha.Value);
				data.inv_guiashead.guiah_hora = Mycls.totime_dat(txt_hora.Value);
				data.inv_guiashead.guiah_cliente = Mycls.tolng(txt_cliente.Value);
				data.inv_guiashead.guiah_clientnombre = txt_cliente_nombre.Text;
				data.inv_guiashead.guiah_tipodoc = txt_cliente_tdoc.Text;
				data.inv_guiashead.guiah_ruc = txt_cliente_doc.Text;
				data.inv_guiashead.guiah_partida = txt_partida.Text;
				data.inv_guiashead.guiah_destino = txt_destino.Text;
				// The format pads positive values to three digits, keeps a minus sign for
				// negatives and turns zero into a single space. For example, 7 becomes "007" and 0
				// becomes " ".
				data.inv_guiashead.guiah_destino_estab = Mycls.toint(txt_destino_estab.Value).ToString("000;-000; ");
				data.inv_guiashead.guiah_destino_ciudad = Mycls.stringfix(txt_destino_ciudad.Text, 20);
				data.inv_guiashead.guiah_quien_recibe = txt_ruta.Text;
				data.inv_guiashead.guiah_fact_estab = Mycls.toint(txt_fact_estab.Value);
				data.inv_guiashead.guiah_fact_local = Mycls.toint(txt_fact_loc.Value);
				data.inv_guiashead.guiah_fact_sec = Mycls.tolng(txt_fact_num.Value);
				data.inv_guiashead.guiah_fact_auth = txt_fact_auth.Text;
				data.inv_guiashead.guiah_fact_fecha = Mycls.todate(txt_fact_fecha.Value);
				data.inv_guiashead.guiah_tras_ini = Mycls.todate(txt_fechatraslado_ini.Value);
				data.inv_guiashead.guiah_tras_fin = Mycls.todate(txt_fechatraslado_fin.Value);
				data.inv_guiashead.guiah_transporttipo = combo_transporttipo.Columns[1].CellValue(combo_transporttipo.SelectedIndex).ToString();
				data.inv_guiashead.guiah_transportnom = txt_transport_nombre.Text;
				data.inv_guiashead.guiah_transporttid = combo_transport_tdoc.Columns[1].CellValue(combo_transport_tdoc.SelectedIndex).ToString();
				data.inv_guiashead.guiah_transportid = txt_transport_doc.Text;
				data.inv_guiashead.guiah_docaduanero = txt_doc_aduanero.Text;
				data.inv_guiashead.guiah_veh_tipo = txt_vehiculo_tipo.Text;
				data.inv_guiashead.guiah_veh_marca = txt_vehiculo_marca.Text;
				data.inv_guiashead.guiah_veh_placa = txt_vehiculo_placa.Text;
				data.inv_guiashead.guiah_java = Mycls.toint(txt_total_javas.Value);
				data.inv_guiashead.guiah_carton = Mycls.toint(txt_total_cajas.Value);
				data.inv_guiashead.guiah_cajon = Mycls.toint(txt_total_piezas.Value);
				data.inv_guiashead.guiah_atado = Mycls.toint(txt_total_atados.Value);
				data.inv_guiashead.guiah_otros = Mycls.toint(txt_total_otros.Value);
				data.inv_guiashead.guiah_bultos = Mycls.toint(txt_total_bultos.Value);
				data.inv_guiashead.guiah_peso = Mycls.todec(txt_total_peso.Value);

				// Row 0 is the grid's header row, so data starts at row 1. Rows with a blank
				// article are skipped and never sent.
				for (int r = 1; r <= grid_detalle.Rows.Count - 1; r++)
				{
					if (Convert.ToString(grid_detalle[r, "articulo"]).Trim() != "")
					{
						mod_inv_guiasdet detdata = new mod_inv_guiasdet();
						detdata.guiad_sucursal = Mycls.toint(txt_trans_suc.Value);
						detdata.guiad_numero = 0;
						if (Mycls.toint(grid_detalle[r, "lineaid"]) > 0)
						{
							detdata.guiad_linea = Mycls.toint(grid_detalle[r, "lineaid"]);
						}
						else
						{
							detdata.guiad_linea = 1000 + r;
						}
						detdata.guiad_articulo = grid_detalle[r, "articulo"].ToString().Trim();
						detdata.guiad_descripcion = grid_detalle[r, "descripcion"].ToString().Trim();
						// Every detail line takes the header's date and time, not a value of its
						// own.
						detdata.guiad_fecha = Mycls.todate(txt_fecha.Value);
						detdata.guiad_hora = Mycls.totime_dat(txt_hora.Value);
						detdata.guiad_cantidad = Mycls.todec(grid_detalle[r, "cantidad"]);
						detdata.guiad_peso = Mycls.todec(grid_detalle[r, "peso"]);
						detdata.guiad_observacion = grid_detalle[r, "observacion"].ToString().Trim();
						data.inv_guiasdet.Add(detdata);
					}
				}
				mod_fact_trans_fbresumen resultadata = new mod_fact_trans_fbresumen();

				mod_apiresp res = await clscom.Api_Post(data, "srv_inv", "inv_trans_guias_data_save", "", true, e_servidor.local);

				if (res.valido)
				{
					grabadocorrectamente = true;
					// The returned number is written into txt_trans_num before the print prompt,
					// so the prompt and the report parameters use the number the server assigned.
					resultadata = Newtonsoft.Json.JsonConvert.DeserializeObject<mod_fact_trans_fbresumen>(res.content);
					txt_trans_num.Value = resultadata.fbres_numero;
				}

				if (grabadocorrectamente)
				{
					// The list form is refreshed only if it is currently open. A null lookup just
					// skips the refresh.
					inv_trans_guias mstfrm = (inv_trans_guias)sam3_core.FormaGetObj("inv_trans_guias");
					if (mstfrm != null)
					{
						mstfrm.Lista_Cargar(true);
					}
					// The print offer appears only when creating a new guide, not when saving in
					// any other state.
					if (m_estado == e_estado.e_estado_crear)
					{
						if (clscom.msgyesno("Imprimir guía de remisión GUI-" + txt_trans_suc.Value.ToString() + "-" + txt_trans_num.Value.ToString() + "?", ""))
						{
							string param = "suc=" + txt_trans_suc.Value.ToString() + "&num=" + txt_trans_num.Value.ToString();
							clscom.Report_Init("srv_inv", "inv_trans_guias_print", param, "inv_guiasdet");
							clscom.Report_PrintExt2();
						}
					}
				}

			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			// The check runs after the catch. If the post succeeded but a later step threw, the
			// error is shown and the form still closes.
			if (grabadocorrectamente)
			{
				m_mustclose = true;
				this.Close();
			}
			else
			{
				loadcircle.Stop();
				cmd_grabar.Enabled = true;
			}
		}

		/// <summary>
		/// Runs only when the date differs from lastfecha. It resets the transfer start to that
		/// date and the end to the date plus config_guias_dias_ffinal days; with a value of 3, a
		/// date of the 10th gives an end of the 13th. Storing lastfecha means later validations
		/// leave hand-edited transfer dates alone until the date itself changes.
		/// </summary>
		private void txt_fecha_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (lastfecha != Mycls.todate(txt_fecha.Value))
			{
				txt_fechatraslado_ini.Value = Mycls.todate(txt_fecha.Value);
				txt_fechatraslado_fin.Value = Mycls.todate(txt_fecha.Value).AddDays(config_guias_dias_ffinal);
				lastfecha = Mycls.todate(txt_fecha.Value);
			}
		}

		/// <summary>
		/// F5 with no modifier opens the authorization picker, filtered by the guide date and
		/// branch. Every other key goes to the shared key handler.
		/// </summary>
		private void txt_autorizacion_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
			{
				// Suppressing the key stops F5 from also reaching the text box.
				e.SuppressKeyPress = true;
				e.Handled = true;
				inv_lista_autorizacguias frm = new inv_lista_autorizacguias(Mycls.todate(txt_fecha.Value), Mycls.toint(txt_trans_suc.Value));
				if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					txt_guia_autorizacion.Text = frm.m_return_autorizacion;
					txt_guia_estab.Value = frm.m_return_estab;
					txt_guia_local.Value = frm.m_return_local;
					// When the picked authorization is the all-zero string, the sequence box is
					// disabled. Any other value enables it.
					if (frm.m_return_autorizacion == "0000000000")
					{
						txt_guia_secuencial.Enabled = false;
					}
					else
					{
						txt_guia_secuencial.Enabled = true;
					}
					// The TAB moves focus to the next control once the picked values are in place.
					SendKeys.Send("{TAB}");
				}
				frm.Dispose();
			}
			else
			{
				sam3_core.KeysProcessEvent(sender, e, true);
			}
		}

		/// <summary>
		/// Origin code "1" looks up invoices. Codes "2" and "3" look up inventory egresses. Any
		/// other code does nothing.
		/// </summary>
		private void cmd_factura_Click(object sender, System.EventArgs e)
		{
			if (combo_origen.Columns[1].CellValue(combo_origen.SelectedIndex).ToString() == "1")
			{
				inv_lista_factsxguia frm = new inv_lista_factsxguia();
				frm.m_param_suc = Mycls.toint(txt_trans_suc.Value);
				frm.m_param_fecha = Mycls.todate(txt_fecha.Value);

				if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					// Disabling the button and the origin combo locks the form to the chosen
					// source document once it has been picked.
					cmd_factura.Enabled = false;
					combo_origen.Enabled = false;

					txt_ref_suc.Value = frm.m_return_sucursal;
					txt_ref_num.Value = frm.m_return_numero;
					CargarFactura();
					if (m_fact_guia_asignada)
					{
						txt_guia_autorizacion.Enabled = false;
						txt_fecha.Focus();
					}
					else
					{
						txt_guia_autorizacion.Focus();
					}
				}
				frm.Dispose();
			}
			else
			{
				if (combo_origen.Columns[1].CellValue(combo_origen.SelectedIndex).ToString() == "2" || combo_origen.Columns[1].CellValue(combo_origen.SelectedIndex).ToString() == "3")
				{
					// Code "2" filters egresses by the configured transfer type, and code "3"
					// filters them by type 4.
					int tie = 0;
					if (combo_origen.Columns[1].CellValue(combo_origen.SelectedIndex).ToString() == "2")
					{
						tie = config_guias_tipie_traslado;
					}
					if (combo_origen.Columns[1].CellValue(combo_origen.SelectedIndex).ToString() == "3")
					{
						tie = 4;
					}

					inv_lista_egresxguia frm = new inv_lista_egresxguia();
					frm.m_param_bod = m_bodega_default;
					frm.m_param_tipoie = tie;
					frm.m_param_fecha = Mycls.todate(txt_fecha.Value);
					if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						cmd_factura.Enabled = false;
						combo_origen.Enabled = false;
						txt_ref_suc.Value = frm.m_return_bodega;
						txt_ref_num.Value = frm.m_return_numero;
						CargarEgreso();
						txt_guia_autorizacion.Focus();
					}
					frm.Dispose();
				}
			}
		}

		/// <summary>
		/// Requests the invoice by reference branch and number. The JSON response holds a
		/// fact_fact_head array, whose first element is used, a fact_fact_det list and a config
		/// array. From these it fills the transport type, guide authorization, invoice data,
		/// client, destination and grid.
		/// </summary>
		private async void CargarFactura()
		{
			try
			{
				loadcircle.Start();
				string param = "tipo=FAC&suc=" + txt_ref_suc.Value.ToString() + "&num=" + txt_ref_num.Value.ToString();
				mod_apiresp res = await clscom.Api_Get("srv_inv", "inv_trans_guias_factget", param, true, e_servidor.local);
				if (res.valido)
				{
					Newtonsoft.Json.Linq.JObject joResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(res.content);
					mod_fact_fact_head tipdata = Newtonsoft.Json.JsonConvert.DeserializeObject<mod_fact_fact_head>(joResponse["fact_fact_head"].First.ToString(), clscom.ApiSettingNullable());
					List<mod_fact_fact_det> detdata = Newtonsoft.Json.JsonConvert.DeserializeObject<List<mod_fact_fact_det>>(joResponse["fact_fact_det"].ToString(), clscom.ApiSettingNullable());

					// An invoice marked "E" selects the second transport-type entry. Any other
					// value selects the first.
					if (tipdata.facth_guia_emitir == "E")
					{
						combo_transporttipo.SelectedIndex = 1;
					}
					else
					{
						combo_transporttipo.SelectedIndex = 0;
					}

					if (tipdata.facth_guia_auth.Trim() != "")
					{
						txt_guia_autorizacion.Text = tipdata.facth_guia_auth.Trim();
						txt_guia_estab.Value = tipdata.facth_guia_estab;
						txt_guia_local.Value = tipdata.facth_guia_local;
						// The guide authorization, establishment and local are copied whenever the
						// invoice has one. The sequence is copied only when config reports
						// guiaexiste as 0.
						if (Mycls.toint(joResponse["config"].First["guiaexiste"]) == 0)
						{
							txt_guia_secuencial.Value = tipdata.facth_guia_numero;
						}
					}
					txt_fact_auth.Text = tipdata.efdoc_autorizacion;
					txt_fact_estab.Value = tipdata.facth_tal_estab;
					txt_fact_loc.Value = tipdata.facth_tal_local;
					txt_fact_num.Value = tipdata.facth_talonario;
					txt_fact_fecha.Value = tipdata.facth_fecha;
					// m_fact_guia_asignada records this case for cmd_factura_Click, which then
					// also disables the authorization box and moves focus to the date.
					if (tipdata.facth_autorizacion.Trim() == "0000000000" && tipdata.facth_guia_numero > 0)
					{
						m_fact_guia_asignada = true;
						txt_guia_autorizacion.Enabled = false;
						txt_fecha.Focus();
					}
					txt_cliente.Value = tipdata.facth_cliente;
					txt_cliente_nombre.Text = tipdata.facth_clientnombre;
					txt_cliente_tdoc.Text = tipdata.facth_client_tid;
					txt_cliente_doc.Text = tipdata.facth_clientid;
					// The address and city from config take priority. The client's own address and
					// city are used only when config gives an empty value.
					if (!Mycls.isstrnullempty(joResponse["config"].First["direccion"]))
					{
						txt_destino.Text = joResponse["config"].First["direccion"].ToString();
					}
					else
					{
						txt_destino.Text = tipdata.cliente_direccion;
					}
					if (!Mycls.isstrnullempty(joResponse["config"].First["ciudad"]))
					{
						txt_destino_ciudad.Text = joResponse["config"].First["ciudad"].ToString();
					}
					else
					{
						txt_destino_ciudad.Text = tipdata.facth_client_ciudad;
					}
					// Setting the count to 1 clears all data rows and keeps only the header row.
					grid_detalle.Rows.Count = 1;
					foreach (var tifdaddata in detdata)
					{
						// Only lines with quantity still pending become rows. For example, 10
						// invoiced with 4 already on guides gives a row with cantidad and limite
						// of 6; with a unit weight of 1.25, peso is 6 × 1.25 = 7.5, rounded to two
						// decimals.
						if (tifdaddata.factd_cantidad - tifdaddata.factd_guia_ent > 0)
						{
							// The tab-separated string fills the first two columns, the article
							// and its description.
							grid_detalle.AddItem(tifdaddata.factd_articulo + sam3_core.vbTab + tifdaddata.art_descripcion);
							var dsCantidad = tifdaddata.factd_cantidad - tifdaddata.factd_guia_ent;
							grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = dsCantidad;
							grid_detalle[grid_detalle.Rows.Count - 1, "peso_xunidad"] = tifdaddata.art_artxunid;
							grid_detalle[grid_detalle.Rows.Count - 1, "peso"] = Mycls.round(dsCantidad * tifdaddata.art_artxunid, 2);
							grid_detalle[grid_detalle.Rows.Count - 1, "observacion"] = "";
							grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = tifdaddata.factd_linea;
							grid_detalle[grid_detalle.Rows.Count - 1, "limite"] = dsCantidad;
							grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
						}
					}
					// If no line had anything pending, one empty line is added so the grid is not
					// left with only its header.
					if (grid_detalle.Rows.Count == 1)
					{
						Detalle_AgregarLinea(0);
					}
					Detalle_SumatoriaLinea();
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			// The spinner stops after the catch, so it stops on success, failure and exceptions
			// alike.
			loadcircle.Stop();
		}
		/// <summary>
		/// Works like CargarFactura, but for an inventory egress. It uses the warehouse and number,
		/// and the inv_trnhead and inv_trndet arrays. It fills only the client, destination and
		/// grid, and leaves the authorization and transport fields as they are.
		/// </summary>
		private async void CargarEgreso()
		{
			try
			{
				loadcircle.Start();
				string param = "ie=E&bod=" + txt_ref_suc.Value.ToString() + "&num=" + txt_ref_num.Value.ToString();
				mod_apiresp res = await clscom.Api_Get("srv_inv", "inv_trans_guias_egresget", param, true, e_servidor.local);
				if (res.valido)
				{
					Newtonsoft.Json.Linq.JObject joResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(res.content);
					mod_inv_trnhead tipdata = Newtonsoft.Json.JsonConvert.DeserializeObject<mod_inv_trnhead>(joResponse["inv_trnhead"].First.ToString(), clscom.ApiSettingNullable());
					List<mod_inv_trndet> detdata = Newtonsoft.Json.JsonConvert.DeserializeObject<List<mod_inv_trndet>>(joResponse["inv_trndet"].ToString(), clscom.ApiSettingNullable());

					txt_cliente.Value = tipdata.htrn_cli_prov;
					txt_cliente_nombre.Text = tipdata.htrn_clprv_nombre;
					txt_cliente_tdoc.Text = tipdata.cliente_tdoc;
					txt_cliente_doc.Text = tipdata.cliente_doc;
					txt_destino.Text = tipdata.cliente_direccion;
					txt_destino_ciudad.Text = tipdata.cliente_ciudad;
					grid_detalle.Rows.Count = 1;
					foreach (var tifdaddata in detdata)
					{
						// Pending quantity is the egress quantity minus what is already on guides.
						// Lines with nothing pending are skipped.
						if (tifdaddata.dtrn_cantidad - tifdaddata.dtrn_guia_ent > 0)
						{
							grid_detalle.AddItem(tifdaddata.dtrn_articulo + sam3_core.vbTab + tifdaddata.art_descripcion);
							var dsCantidad = tifdaddata.dtrn_cantidad - tifdaddata.dtrn_guia_ent;
							grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = dsCantidad;
							grid_detalle[grid_detalle.Rows.Count - 1, "peso_xunidad"] = tifdaddata.art_artxunid;
							grid_detalle[grid_detalle.Rows.Count - 1, "peso"] = Mycls.round(dsCantidad * tifdaddata.art_artxunid, 2);
							grid_detalle[grid_detalle.Rows.Count - 1, "observacion"] = "";
							grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = tifdaddata.dtrn_linea;
							grid_detalle[grid_detalle.Rows.Count - 1, "limite"] = dsCantidad;
							grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
						}
					}
					if (grid_detalle.Rows.Count == 1)
					{
						Detalle_AgregarLinea(0);
					}
					Detalle_SumatoriaLinea();
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			loadcircle.Stop();
		}

		/// <summary>
		/// The picker opens only when the carrier document box is enabled. The chosen id is then
		/// fetched from the server to fill the carrier and vehicle fields.
		/// </summary>
		private async void txt_transportista_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_transport_doc.Enabled)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				inv_lista_transportistas transportfrm = new inv_lista_transportistas();
				if (transportfrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					long parm_id = transportfrm.m_return_id;
					mod_apiresp res = await clscom.Api_Get("srv_inv", "inv_search_transportista", "id=" + parm_id.ToString());
					if (res.valido)
					{
						mod_inv_transportistas tipdata = Newtonsoft.Json.JsonConvert.DeserializeObject<mod_inv_transportistas>(res.content);
						txt_transport_doc.Text = tipdata.trans_documento;
						combo_transport_tdoc.SelectedIndex = combo_transport_tdoc.FindStringExact(tipdata.trans_tipoid, 0, 1);
						txt_transport_nombre.Text = tipdata.trans_razonsocial;
						txt_vehiculo_placa.Text = tipdata.trans_placa;
						// The vehicle type and brand are overwritten only when the carrier record
						// has values for them, so typed-in values survive an empty record.
						if (tipdata.vehiculo != "")
						{
							txt_vehiculo_tipo.Text = tipdata.vehiculo;
						}
						if (tipdata.marca != "")
						{
							txt_vehiculo_marca.Text = tipdata.marca;
						}
					}
					// TAB is sent after any OK from the picker, even when the fetch was not valid.
					SendKeys.Send("{TAB}");
				}
				transportfrm.Dispose();
				// Returning here keeps the handled F5 away from the Enter-only key processing
				// below.
				return;
			}
			sam3_core.KeysProcessEventSoloEnter(e);
		}

		/// <summary>
		/// Only digits and backspace reach the box. Every other character is discarded.
		/// </summary>
		private void txt_fact_auth_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar < '0' || e.KeyChar > '9')
			{
				if (e.KeyChar != (char)Keys.Back)
				{
					e.Handled = true;
				}
			}
		}

		private void txt_placa_KeyDown(object sender, KeyEventArgs e)
		{
			// The vehicle picker opens only when the plate box is enabled. It fills the plate,
			// type and brand together.
			if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_vehiculo_placa.Enabled)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				inv_lista_vehiculos frm = new inv_lista_vehiculos();
				if (frm.ShowDialog() == DialogResult.OK)
				{
					txt_vehiculo_placa.Text = frm.m_return_placa;
					txt_vehiculo_tipo.Text = frm.m_return_tipo;
					txt_vehiculo_marca.Text = frm.m_return_marca;
					SendKeys.Send("{TAB}");
				}
				frm.Dispose();
				return;
			}
			sam3_core.KeysProcessEventSoloEnter(e);
		}

		/// <summary>
		/// Recomputes the grid totals whenever one of the total boxes has been validated.
		/// </summary>
		private void txt_total_Validated(object sender, EventArgs e)
		{
			Detalle_SumatoriaLinea();
		}



		/// <summary>
		/// Disposes the designer components container only on an explicit dispose, then lets the
		/// base form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
