/*
 * Loads a stored purchase from the "srv_sri" service into the form for editing, and keeps
 * dependent controls consistent as the user changes payment location, tax regime, identification
 * type or voucher type. Transacc_Modificar fetches catalogs, configuration and the purchase with
 * its withholding and reimbursement rows in one call. It fills the combos before selecting values
 * in them, then fills both grids and sets the period range. The RowChange handlers enable, disable
 * and reset related fields, and the payment-location and regime handlers share
 * ValidaComboPagoTipoRegimen. last_proveedor and last_tipoid keep the last identification and id
 * type seen, so the provider lookup and the voucher list reload run only when those values change.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using tormerix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;

namespace sam3_api
{
	public partial class sri_trans_compras_data : Form
	{
		/// <summary>
		/// Opens the form in modify mode for one purchase. Being async void, it returns to the
		/// caller at the first await while loadcircle shows progress. The fields are filled only
		/// when resp.valido is true, but the period label and date range below are set either way.
		/// </summary>
		public async void Transacc_Modificar(int anio, int mes, long id)
		{
			// Indexed with mes - 1 further down, so a mes outside 1 to 12 throws there and in the
			// DateTime constructor.
			string[] meses = new string[12]
			{
				"ENERO", "FEBRERO", "MARZO", "ABRIL", "MAYO", "JUNIO", "JULIO", "AGOSTO", "SEPTIEMBRE", "OCTUBRE",
				"NOVIEMBRE", "DICIEMBRE"
			};
			m_estado = e_estado.e_estado_modificar;
			// Stays 0 when the request fails, so the period is then treated as monthly.
			int semestral = 0;
			CargarListas();
			loadcircle.Start();
			// All three values are numbers, so nothing needs escaping; for example mes=3 and id=15
			// make the string end in "&mes=3&id=15".
			string param = "anio=" + anio + "&mes=" + mes + "&id=" + id;
			mod_apiresp resp = await clscom.Api_Get("srv_sri", "sri_trans_compras_get", param);
			if (resp.valido)
			{
				JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
				m_paises = JsonConvert.DeserializeObject<List<mod_sri_paises>>(data["sri_paises"].ToString());
				m_paraisos = JsonConvert.DeserializeObject<List<mod_sri_paraisos>>(data["sri_paraisos"].ToString());
				m_comprobantes = (JArray)data["sri_comprobantes"];
				m_retenciones = (JArray)data["sri_conceptrets"];
				// config is an array, and only its first element is read; m_iva is a percentage,
				// as Totalizar divides it by 100.
				m_iva = Mycls.todec(data["config"].First["VALOR_IVA"]);
				semestral = Mycls.toint(data["config"].First["SEMESTRAL"]);
				// The combos must be filled before the selections below, because FindStringExact
				// only finds entries already in a list and otherwise yields -1.
				CargarFPagos((JArray)data["sri_formaspago"]);
				CargarPaises();
				CargarParaisos();
				CargarSustentos((JArray)data["sri_sustentos"]);
				CargarComprobantesMod();
				// Only the first row of sri_compras is used, and the nullable-aware settings are
				// applied to all three deserializations.
				mod_sri_compras compra = JsonConvert.DeserializeObject<mod_sri_compras>(data["sri_compras"].First.ToString(), clscom.ApiSettingNullable());
				List<mod_sri_compras_air> retenciones = JsonConvert.DeserializeObject<List<mod_sri_compras_air>>(data["sri_compras_air"].ToString(), clscom.ApiSettingNullable());
				List<mod_sri_compras_reemb> reembolsos = JsonConvert.DeserializeObject<List<mod_sri_compras_reemb>>(data["sri_compras_reemb"].ToString(), clscom.ApiSettingNullable());
				txt_id.Value = compra.comp_id;
				// FindStringExact(text, 0, 1) searches column 1 from row 0; the RowChange handlers
				// read the code from that same column.
				combo_sustento.SelectedIndex = combo_sustento.FindStringExact(compra.comp_codsustento.ToString(), 0, 1);
				int comp_tpidprov = compra.comp_tpidprov;
				combo_tipoidprov.SelectedIndex = combo_tipoidprov.FindStringExact(compra.comp_tpidprov.ToString(), 0, 1);
				// The provider-type combo applies only to id type 3, and its index is the stored
				// code minus one, so code 1 maps to row 0.
				if (comp_tpidprov == 3)
				{
					combo_tipoprov.SelectedIndex = compra.comp_tipoprov - 1;
				}
				txt_proveedor.Text = compra.comp_denoprov;
				// comp_parterel is used directly as the index; the provider lookups use the same
				// mapping, with index 1 for "S" and 0 otherwise.
				combo_parterel.SelectedIndex = compra.comp_parterel;
				// Set before the text so that txt_identificacion_Validating sees no change and
				// does not query the stored provider again.
				last_proveedor = compra.comp_idprov;
				txt_identificacion.Text = compra.comp_idprov;
				// Reloads the voucher list after the id type has been selected, so the next line
				// searches the current list.
				CargarComprobantes();
				combo_comprobante.SelectedIndex = combo_comprobante.FindStringExact(compra.comp_tipocomprobante.ToString(), 0, 1);
				txt_doc_establecimiento.Value = compra.comp_establecimiento;
				txt_doc_local.Value = compra.comp_puntoemision;
				txt_doc_secuencial.Value = compra.comp_secuencial;
				txt_doc_autorizacion.Text = compra.comp_autorizacion;
				txt_fecharegistro.Value = compra.comp_fecharegistro;
				txt_fechaemision.Value = compra.comp_fechaemision;
				// Amounts are shown rounded to two decimals.
				txt_baseimp.Value = Mycls.round(compra.comp_baseimponible, 2);
				txt_baseimpgrav.Value = Mycls.round(compra.comp_baseimpgrav, 2);
				txt_baseimpnograv.Value = Mycls.round(compra.comp_basenograiva, 2);
				txt_montoiva.Value = Mycls.round(compra.comp_montoiva, 2);
				txt_montoice.Value = Mycls.round(compra.comp_montoice, 2);
				txt_retiva10.Value = Mycls.round(compra.comp_valretiva10, 2);
				txt_retiva20.Value = Mycls.round(compra.comp_valretiva20, 2);
				txt_retiva30.Value = Mycls.round(compra.comp_valretiva30, 2);
				txt_retiva50.Value = Mycls.round(compra.comp_valretiva50, 2);
				txt_retiva70.Value = Mycls.round(compra.comp_valretiva70, 2);
				txt_retiva100.Value = Mycls.round(compra.comp_valretiva100, 2);
				txt_ret1_estab.Value = compra.comp_estabretencion1;
				txt_ret1_local.Value = compra.comp_ptoemiretencion1;
				txt_ret1_secuencial.Value = compra.comp_secretencion1;
				txt_ret1_autorizacion.Text = compra.comp_autretencion1;
				// The date is assigned only when it is valid; otherwise the control keeps whatever
				// value it had.
				if (Mycls.isdatevalid(compra.comp_fechaemiret1))
				{
					txt_ret1_fecha.Value = compra.comp_fechaemiret1;
				}
				// A payment-form code of 0 means none, and the combo is then left untouched.
				if (compra.comp_fpago1 > 0)
				{
					combo_fpago1.SelectedIndex = combo_fpago1.FindStringExact(compra.comp_fpago1.ToString(), 0, 1);
				}
				if (compra.comp_fpago2 > 0)
				{
					combo_fpago2.SelectedIndex = combo_fpago2.FindStringExact(compra.comp_fpago2.ToString(), 0, 1);
				}
				combo_pago_locext.SelectedIndex = combo_pago_locext.FindStringExact(compra.comp_pago_locext.ToString(), 0, 1);
				// Code 2 is the foreign-payment case, the same one that enables these controls in
				// combo_pago_locext_RowChange; any other code resets them.
				if (compra.comp_pago_locext == 2)
				{
					combo_pago_tipregfisext.SelectedIndex = combo_pago_tipregfisext.FindStringExact(compra.comp_pago_tipregfisext.ToString(), 0, 1);
					combo_pago_paisefecreggen.SelectedIndex = combo_pago_paisefecreggen.FindStringExact(compra.comp_pago_paisefecreggen.ToString(), 0, 1);
					combo_pago_paisefecparfis.SelectedIndex = combo_pago_paisefecparfis.FindStringExact(compra.comp_pago_paisefecparfis.ToString(), 0, 1);
					txt_pago_denomregfisc.Text = compra.comp_pago_denomregfisc;
					switch_pago_aplicconvdobtrib.Checked = ((compra.comp_pago_aplicconvdobtrib == 1) ? true : false);
					switch_pago_extsujretnorleg.Checked = ((compra.comp_pago_extsujretnorleg == 1) ? true : false);
				}
				else
				{
					combo_pago_tipregfisext.SelectedIndex = 0;
					combo_pago_paisefecreggen.SelectedIndex = 0;
					combo_pago_paisefecparfis.SelectedIndex = 0;
					txt_pago_denomregfisc.Text = "";
					switch_pago_aplicconvdobtrib.Checked = false;
					switch_pago_extsujretnorleg.Checked = false;
				}
				// Voucher types 4, 5, 47 and 48 carry a modified-document reference, the same set
				// that combo_comprobante_RowChange enables.
				if (compra.comp_tipocomprobante == 4 || compra.comp_tipocomprobante == 5 || compra.comp_tipocomprobante == 47 || compra.comp_tipocomprobante == 48)
				{
					combo_doc_mod_comp.SelectedIndex = combo_doc_mod_comp.FindStringExact(compra.comp_docmodificado.ToString(), 0, 1);
					txt_doc_mod_estab.Value = compra.comp_estabmodificado;
					txt_doc_mod_ptoemi.Value = compra.comp_ptoemimodificado;
					txt_doc_mod_sec.Value = compra.comp_secmodificado;
					txt_doc_mod_auth.Text = compra.comp_autmodificado;
				}
				// Keeps only the header row, row 0.
				grid_retenciones.Rows.Count = 1;
				grid_retenciones.Rows.Count = 1;
				foreach (mod_sri_compras_air retencion in retenciones)
				{
					// Builds a tab-separated row whose field order must match the grid's column
					// order; the doubled tab leaves one column blank.
					grid_retenciones.AddItem(retencion.compair_codretair + sam3_core.vbTab + retencion.ret_descripcion + sam3_core.vbTab + Mycls.round(retencion.compair_baseimpair, 2).ToString() + sam3_core.vbTab + retencion.compair_porcentajeair.ToString() + sam3_core.vbTab + Mycls.round(retencion.compair_valretair, 2).ToString() + sam3_core.vbTab + sam3_core.vbTab + retencion.compair_imrentasoc.ToString() + sam3_core.vbTab + retencion.compair_anioutdiv);
					if (Mycls.isdatevalid(retencion.compair_fechapagodiv))
					{
						// Rows.Count - 1 is the row that AddItem has just appended.
						grid_retenciones[grid_retenciones.Rows.Count - 1, "fechapagodiv"] = retencion.compair_fechapagodiv;
					}
					else
					{
						grid_retenciones[grid_retenciones.Rows.Count - 1, "fechapagodiv"] = "";
					}
				}
				grid_retenciones.AddItem("");
				grid_reembolsos.Rows.Count = 1;
				foreach (mod_sri_compras_reemb reembolso in reembolsos)
				{
					// Maps id-type codes 1, 2 and 3 to "R", "C" and "P"; any other code gives an
					// empty string.
					string tipoid = ((reembolso.compr_tpidprovreemb == 1) ? "R" : ((reembolso.compr_tpidprovreemb == 2) ? "C" : ((reembolso.compr_tpidprovreemb == 3) ? "P" : "")));
					grid_reembolsos.AddItem("");
					grid_reembolsos[grid_reembolsos.Rows.Count - 1, "comprobante"] = reembolso.compr_tipocomprobantereemb;
					grid_reembolsos[grid_reembolsos.Rows.Count - 1, "tipoid"] = tipoid;
					grid_reembolsos[grid_reembolsos.Rows.Count - 1, "id"] = reembolso.compr_idprovreemb;
					grid_reembolsos[grid_reembolsos.Rows.Count - 1, "estab"] = reembolso.compr_establecimientoreemb;
					grid_reembolsos[grid_reembolsos.Rows.Count - 1, "punto"] = reembolso.compr_puntoemisionreemb;
					grid_reembolsos[grid_reembolsos.Rows.Count - 1, "secuencial"] = reembolso.compr_secuencialreemb;
					grid_reembolsos[grid_reembolsos.Rows.Count - 1, "fecha"] = reembolso.compr_fechaemisionreemb;
					grid_reembolsos[grid_reembolsos.Rows.Count - 1, "autorizacion"] = reembolso.compr_autorizacionreemb;
					grid_reembolsos[grid_reembolsos.Rows.Count - 1, "baseimp"] = reembolso.compr_baseimponiblereemb;
					grid_reembolsos[grid_reembolsos.Rows.Count - 1, "baseimpgrav"] = reembolso.compr_baseimpgravreemb;
					grid_reembolsos[grid_reembolsos.Rows.Count - 1, "baseimpnograv"] = reembolso.compr_basenograivareemb;
					grid_reembolsos[grid_reembolsos.Rows.Count - 1, "montoiva"] = reembolso.compr_montoivaremb;
					grid_reembolsos[grid_reembolsos.Rows.Count - 1, "montoice"] = reembolso.compr_montoicereemb;
				}
				grid_reembolsos.AddItem("");
				// Saving is enabled only after a successful load.
				cmd_grabar.Enabled = true;
			}
			loadcircle.Stop();
			// For example, mes=6 with semestral=1 gives "<anio>-JUNIO SEMESTRAL".
			txt_periodo.Text = anio + "-" + meses[mes - 1] + ((semestral == 1) ? " SEMESTRAL" : "");
			m_fecha_fin = Mycls.dateendofmonth(new DateTime(anio, mes, 1));
			// In semestral mode the start is the first day of the month five months before the end
			// month, so for mes=6 it runs from January 1 to the end of June; in monthly mode it is
			// the first day of the same month.
			m_fecha_ini = new DateTime(m_fecha_fin.AddMonths((semestral == 1) ? (-5) : 0).Year, m_fecha_fin.AddMonths((semestral == 1) ? (-5) : 0).Month, 1);
			Text = "Modificando Compra Local";
			txt_identificacion.Focus();
			txt_identificacion.SelectAll();
		}

		/// <summary>
		/// Walks the data rows from 1, skipping the header, and adds the base0, basegrav and
		/// basenograv columns into the three base boxes. IVA is recomputed on every pass, so only
		/// the final total counts; for example, m_iva=12 and a taxed base of 100 give 12.00. A
		/// taxed base of zero sets IVA to 0.
		/// </summary>
		private void Totalizar()
		{
			txt_baseimp.Value = 0;
			txt_baseimpgrav.Value = 0;
			txt_baseimpnograv.Value = 0;
			for (int i = 1; i <= grid_retenciones.Rows.Count - 1; i++)
			{
				txt_baseimp.Value = Mycls.todec(txt_baseimp.Value) + Mycls.todec(grid_retenciones[i, "base0"]);
				txt_baseimpgrav.Value = Mycls.todec(txt_baseimpgrav.Value) + Mycls.todec(grid_retenciones[i, "basegrav"]);
				txt_baseimpnograv.Value = Mycls.todec(txt_baseimpnograv.Value) + Mycls.todec(grid_retenciones[i, "basenograv"]);
				if (Mycls.todec(txt_baseimpgrav.Value) != 0.0m)
				{
					txt_montoiva.Value = Mycls.round(Mycls.todec(txt_baseimpgrav.Value) * (m_iva / 100m), 2);
				}
				else
				{
					txt_montoiva.Value = 0;
				}
			}
		}

		/// <summary>
		/// If the user declines, the form stays open. The buttons are re-enabled and loadcircle is
		/// stopped on every path, including after an exception. m_mustclose is set before Close()
		/// so it is already true while closing runs.
		/// </summary>
		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			try
			{
				if (clscom.msgyesno("Cancelar la transacción actual?"))
				{
					m_mustclose = true;
					Close();
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			cmd_cancelar.Enabled = true;
			cmd_grabar.Enabled = true;
			loadcircle.Stop();
		}

		/// <summary>
		/// Column 1 holds the location code. Code 2 enables the regime combo and both switches and
		/// leaves the country and denomination fields to ValidaComboPagoTipoRegimen. Any other code
		/// resets everything to the first entry, checking ListCount so an empty list is never
		/// indexed, and then disables the controls.
		/// </summary>
		private void combo_pago_locext_RowChange(object sender, EventArgs e)
		{
			if (Mycls.toint(combo_pago_locext.Columns[1].CellValue(combo_pago_locext.SelectedIndex)) == 2)
			{
				combo_pago_tipregfisext.Enabled = true;
				ValidaComboPagoTipoRegimen();
				switch_pago_aplicconvdobtrib.Enabled = true;
				switch_pago_extsujretnorleg.Enabled = true;
				return;
			}
			if (combo_pago_tipregfisext.ListCount > 0)
			{
				combo_pago_tipregfisext.SelectedIndex = 0;
			}
			if (combo_pago_paisefecreggen.ListCount > 0)
			{
				combo_pago_paisefecreggen.SelectedIndex = 0;
			}
			if (combo_pago_paisefecparfis.ListCount > 0)
			{
				combo_pago_paisefecparfis.SelectedIndex = 0;
			}
			txt_pago_denomregfisc.Text = "";
			switch_pago_aplicconvdobtrib.Checked = false;
			switch_pago_extsujretnorleg.Checked = false;
			combo_pago_tipregfisext.Enabled = false;
			combo_pago_paisefecreggen.Enabled = false;
			combo_pago_paisefecparfis.Enabled = false;
			txt_pago_denomregfisc.Enabled = false;
			switch_pago_aplicconvdobtrib.Enabled = false;
			switch_pago_extsujretnorleg.Enabled = false;
		}

		private void combo_pago_tipregfisext_RowChange(object sender, EventArgs e)
		{
			ValidaComboPagoTipoRegimen();
		}

		/// <summary>
		/// Regime 1 enables the general-country combo, regime 2 enables the paradise-country combo,
		/// and regime 3 enables the general-country combo and the denomination text. Each disabled
		/// control is reset. For example, regime 2 resets paisefecreggen to row 0 and clears the
		/// text.
		/// </summary>
		private void ValidaComboPagoTipoRegimen()
		{
			int regimen = Mycls.toint(combo_pago_tipregfisext.Columns[1].CellValue(combo_pago_tipregfisext.SelectedIndex));
			combo_pago_paisefecreggen.Enabled = ((regimen == 1 || regimen == 3) ? true : false);
			combo_pago_paisefecparfis.Enabled = ((regimen == 2) ? true : false);
			txt_pago_denomregfisc.Enabled = ((regimen == 3) ? true : false);
			if (!combo_pago_paisefecreggen.Enabled && combo_pago_paisefecreggen.ListCount > 0)
			{
				combo_pago_paisefecreggen.SelectedIndex = 0;
			}
			if (!combo_pago_paisefecparfis.Enabled && combo_pago_paisefecparfis.ListCount > 0)
			{
				combo_pago_paisefecparfis.SelectedIndex = 0;
			}
			if (!txt_pago_denomregfisc.Enabled)
			{
				txt_pago_denomregfisc.Text = "";
			}
		}

		/// <summary>
		/// Ignores the event while nothing is selected. The voucher list reloads only when the id
		/// code differs from last_tipoid. Id type 3 shows the provider-type combo; any other type
		/// hides it and clears its selection with -1.
		/// </summary>
		private void combo_tipoidprov_RowChange(object sender, EventArgs e)
		{
			if (combo_tipoidprov.SelectedIndex >= 0)
			{
				if (last_tipoid != Mycls.toint(combo_tipoidprov.Columns[1].CellValue(combo_tipoidprov.SelectedIndex)))
				{
					CargarComprobantes();
				}
				last_tipoid = Mycls.toint(combo_tipoidprov.Columns[1].CellValue(combo_tipoidprov.SelectedIndex));
				combo_tipoidprov.EditorBackColor = Color.White;
				if (Mycls.toint(combo_tipoidprov.Columns[1].CellValue(combo_tipoidprov.SelectedIndex)) == 3)
				{
					label_tipoprov.Visible = true;
					combo_tipoprov.Visible = true;
				}
				else
				{
					label_tipoprov.Visible = false;
					combo_tipoprov.Visible = false;
					combo_tipoprov.SelectedIndex = -1;
				}
			}
		}

		/// <summary>
		/// Any voucher type outside 4, 5, 47 and 48 clears the modified-document fields and then
		/// disables them.
		/// </summary>
		private void combo_comprobante_RowChange(object sender, EventArgs e)
		{
			combo_comprobante.EditorBackColor = Color.White;
			int tipocomprobante = Mycls.toint(combo_comprobante.Columns[1].CellValue(combo_comprobante.SelectedIndex));
			if (tipocomprobante == 4 || tipocomprobante == 5 || tipocomprobante == 47 || tipocomprobante == 48)
			{
				combo_doc_mod_comp.Enabled = true;
				txt_doc_mod_estab.Enabled = true;
				txt_doc_mod_ptoemi.Enabled = true;
				txt_doc_mod_sec.Enabled = true;
				txt_doc_mod_auth.Enabled = true;
				return;
			}
			combo_doc_mod_comp.SelectedIndex = -1;
			txt_doc_mod_estab.Value = 0;
			txt_doc_mod_ptoemi.Value = 0;
			txt_doc_mod_sec.Value = 0;
			txt_doc_mod_auth.Text = "";
			combo_doc_mod_comp.Enabled = false;
			txt_doc_mod_estab.Enabled = false;
			txt_doc_mod_ptoemi.Enabled = false;
			txt_doc_mod_sec.Enabled = false;
			txt_doc_mod_auth.Enabled = false;
		}

		/// <summary>
		/// F5 with no modifier, while the field is enabled, opens the provider picker. On OK it
		/// copies the identification, name, id type (searched in column 2) and related-party flag.
		/// It also sets last_proveedor so validation does not query again, and tabs on to the next
		/// control. The dialog is disposed whether or not OK was chosen, and the key is suppressed;
		/// all other keys go to KeysProcessEventSoloEnter.
		/// </summary>
		private void txt_identificacion_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_identificacion.Enabled)
			{
				cxp_lista_proveedores_mini lista = new cxp_lista_proveedores_mini();
				if (lista.ShowDialog() == DialogResult.OK)
				{
					txt_identificacion.BackColor = Color.White;
					txt_proveedor.BackColor = Color.White;
					txt_identificacion.Text = lista.m_return.prov_ruc;
					txt_proveedor.Text = lista.m_return.prov_nombre;
					combo_tipoidprov.SelectedIndex = combo_tipoidprov.FindStringExact(lista.m_return.prov_tdoc, 0, 2);
					if (lista.m_return.prov_parterel == "S")
					{
						combo_parterel.SelectedIndex = 1;
					}
					else
					{
						combo_parterel.SelectedIndex = 0;
					}
					last_proveedor = txt_identificacion.Text;
					SendKeys.Send("{TAB}");
				}
				lista.Dispose();
				e.Handled = true;
				e.SuppressKeyPress = true;
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}

		/// <summary>
		/// Because of the await, validation finishes and focus moves on before the lookup returns,
		/// so the fields are filled later. The text is trimmed first, so surrounding spaces do not
		/// count as a change. Empty text clears the name. The name, id type and related-party flag
		/// are filled only when encontrado is 1. last_proveedor is updated whenever the value
		/// changed.
		/// </summary>
		private async void txt_identificacion_Validating(object sender, CancelEventArgs e)
		{
			txt_identificacion.Text = txt_identificacion.Text.Trim();
			if (last_proveedor != txt_identificacion.Text)
			{
				txt_identificacion.BackColor = Color.White;
				txt_proveedor.BackColor = Color.White;
				if (!(txt_identificacion.Text != ""))
				{
					txt_proveedor.Text = "";
				}
				else
				{
					mod_cxp_proveedores_mini proveedor = await clscom.Search_Proveedor(0, txt_identificacion.Text, true);
					if (proveedor.encontrado == 1)
					{
						txt_proveedor.Text = proveedor.prov_nombre;
						combo_tipoidprov.SelectedIndex = combo_tipoidprov.FindStringExact(proveedor.prov_tdoc, 0, 2);
						if (proveedor.prov_parterel == "S")
						{
							combo_parterel.SelectedIndex = 1;
						}
						else
						{
							combo_parterel.SelectedIndex = 0;
						}
					}
				}
				last_proveedor = txt_identificacion.Text;
			}
		}
	}
}
