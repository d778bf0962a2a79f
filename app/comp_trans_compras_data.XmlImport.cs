/*
 * Imports a received electronic purchase document into this purchase form and applies supplier
 * credits against the invoice total. cmd_cargarxml_Click shows a selection dialog and checks that
 * the supplier matches. It then fetches the document with its detail lines from the srv_efact
 * service and fills the header, the detail grid and the totals, showing the supplier's advances
 * dialog at most once. cmd_abonoscruces_Click rebuilds m_cruces from the crossing dialog and
 * recomputes the balance. Both handlers can disable txt_proveedor, and the import also uses
 * cmd_cargarxml's enabled state, last_lineaid and m_proveedor_anticipos.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using SamServer;

namespace sam3_api;

public partial class comp_trans_compras_data : Form
{
	/// <summary>
	/// This is an async void event handler, so any exception, including one after an await, is
	/// caught by the try below and shown through msgerror_ex.
	/// </summary>
	private async void cmd_cargarxml_Click(object sender, EventArgs e)
	{
		try
		{
			// Once a document loads, both controls stay disabled, so further clicks skip straight
			// to the focus step at the end.
			if (cmd_cargarxml.Enabled && txt_proveedor.Enabled)
			{
				comp_trans_compras_loadxml xmlform = new comp_trans_compras_loadxml();
				xmlform.m_param_tipodoc = "F";
				xmlform.m_param_permisoprov = m_permiso_proveedor;
				if (xmlform.ShowDialog() == DialogResult.OK)
				{
					// A supplier value of 0 means none has been entered yet; otherwise it must
					// equal the dialog's supplier, or the error message below is shown.
					if (Mycls.tolng(txt_proveedor.Value) == 0L || Mycls.tolng(txt_proveedor.Value) == Mycls.tolng(xmlform.txt_prov_numero.Value))
					{
						// Both controls are locked before the await, so a click during the request
						// fails the check above.
						cmd_cargarxml.Enabled = false;
						txt_proveedor.Enabled = false;
						string emisor = xmlform.txt_prov_documento.Text;
						string comprobante = xmlform.txt_doc_tipo.Text;
						int estab = Mycls.toint(xmlform.txt_doc_estab.Value);
						int ptoemi = Mycls.toint(xmlform.txt_doc_ptoemi.Value);
						long sec = Mycls.tolng(xmlform.txt_doc_sec.Value);
						// For example, comp F, estab 1, ptoemi 2 and sec 345 build
						// "emisor=…&comp=F&estab=1&loc=2&sec=345&getdet=1".
						string url = "emisor=" + emisor + "&comp=" + comprobante + "&estab=" + estab;
						url = url + "&loc=" + ptoemi + "&sec=" + sec + "&getdet=1";
						mod_apiresp respuesta = await clscom.Api_Get("srv_efact", "efact_docsrecibidos_get", url);
						// A refused request unlocks them again, so the user can retry or change the
						// supplier; a loaded document keeps them locked.
						cmd_cargarxml.Enabled = !respuesta.valido;
						txt_proveedor.Enabled = !respuesta.valido;
						if (respuesta.valido)
						{
							grp_efact_docrecibidos docrecibido = JsonConvert.DeserializeObject<grp_efact_docrecibidos>(respuesta.content, clscom.ApiSettingNullable());
							txt_fecha.Value = docrecibido.efact_docrecibidos.efrec_fechaemi;
							txt_fechabl.Value = docrecibido.efact_docrecibidos.efrec_fechaemi;
							txt_proveedor.Value = docrecibido.cxp_proveedores.prov_num;
							await EncontrarProveedor(false);
							// The document's sustento is applied only when the current selection's
							// second column reads 0 and the document carries a positive value, so
							// an existing non-zero choice is kept.
							if (Mycls.toint(combo_sustento.Columns[1].CellValue(combo_sustento.SelectedIndex)) == 0 && docrecibido.efact_docrecibidos.comph_sustento > 0)
							{
								combo_sustento.SelectedIndex = combo_sustento.FindStringExact(docrecibido.efact_docrecibidos.comph_sustento.ToString(), 0, 1);
							}
							// Type F selects the entry whose column 1 is "1", and type D the one
							// whose column 1 is "5"; any other type leaves the combo unchanged.
							if (comprobante == "F")
							{
								combo_comprobante.SelectedIndex = combo_comprobante.FindStringExact("1", 0, 1);
							}
							else if (comprobante == "D")
							{
								combo_comprobante.SelectedIndex = combo_comprobante.FindStringExact("5", 0, 1);
							}
							txt_autorizacion.Text = docrecibido.efact_docrecibidos.efrec_autorizacion;
							txt_doc_estab.Value = docrecibido.efact_docrecibidos.efrec_establ;
							txt_doc_local.Value = docrecibido.efact_docrecibidos.efrec_local;
							txt_doc_secuencial.Text = docrecibido.efact_docrecibidos.efrec_secuencial.ToString();
							if (comprobante == "D")
							{
								combo_mod_comp.SelectedIndex = combo_mod_comp.FindStringExact(docrecibido.efact_docrecibidos.efrec_mod_comp.ToString(), 0, 1);
								// efrec_mod_num is cut by fixed positions: characters 0–2, 4–6 and
								// 8–16, skipping positions 3 and 7, so "001-002-000000123" yields
								// 1, 2 and 123. A string shorter than 17 characters makes
								// Substring throw, which ends up in the outer catch.
								txt_mod_estab.Value = Mycls.toint(docrecibido.efact_docrecibidos.efrec_mod_num.Substring(0, 3));
								txt_mod_loc.Value = Mycls.toint(docrecibido.efact_docrecibidos.efrec_mod_num.Substring(4, 3));
								txt_mod_sec.Value = Mycls.tolng(docrecibido.efact_docrecibidos.efrec_mod_num.Substring(8, 9));
								txt_mod_auth.Text = docrecibido.efact_docrecibidos.sust_autorizacion;
								txt_concepto.Text = docrecibido.efact_docrecibidos.efrec_motivo;
							}
							// A positive payment code is matched by exact text in column 1;
							// otherwise the first entry is selected.
							if (Mycls.todec(docrecibido.efact_docrecibidos.efrec_fpago1) > 0m)
							{
								combo_fpfinan1.SelectedIndex = combo_fpfinan1.FindStringExact(docrecibido.efact_docrecibidos.efrec_fpago1.ToString(), 0, 1);
							}
							else
							{
								combo_fpfinan1.SelectedIndex = 0;
							}
							// Lines are imported only into an empty detail. Setting Rows.Count to
							// 1 keeps just the header row before lines are appended.
							if (Detalle_Vacio() && docrecibido.efact_docrecibidos_dets != null)
							{
								grid_detalle.Rows.Count = 1;
								foreach (mod_efact_docrecibidos_dets detalle in docrecibido.efact_docrecibidos_dets)
								{
									// Lines with zero or negative quantity are skipped.
									if (detalle.efrecd_cantidad > 0m)
									{
										Detalle_AgregarLinea(0);
										if (detalle.efrecd_comp_tipoart != "")
										{
											// M maps to MERC/BIEN and S to SERV/SERV. Any other
											// non-empty code writes an empty tipoart and leaves
											// categoria as Detalle_AgregarLinea set it.
											grid_detalle[grid_detalle.Rows.Count - 1, "tipoart"] = ((detalle.efrecd_comp_tipoart == "M") ? "MERC" : ((!(detalle.efrecd_comp_tipoart == "S")) ? "" : "SERV"));
											if (detalle.efrecd_comp_tipoart == "M")
											{
												grid_detalle[grid_detalle.Rows.Count - 1, "categoria"] = "BIEN";
											}
											else if (detalle.efrecd_comp_tipoart == "S")
											{
												grid_detalle[grid_detalle.Rows.Count - 1, "categoria"] = "SERV";
											}
										}
										else
										{
											grid_detalle[grid_detalle.Rows.Count - 1, "tipoart"] = "";
											grid_detalle[grid_detalle.Rows.Count - 1, "categoria"] = "";
										}
										// A non-empty efrecd_comp_codigo fills the line from that
										// article's own data with imp_temp 2. Otherwise the
										// supplier's code and description are used, the series
										// fields are zeroed, imp_temp is 1 and both cells are
										// grayed.
										if (detalle.efrecd_comp_codigo != "")
										{
											grid_detalle[grid_detalle.Rows.Count - 1, "articulo"] = Mycls.stringfix(detalle.efrecd_comp_codigo, 20);
											grid_detalle[grid_detalle.Rows.Count - 1, "descripcion"] = detalle.efrecd_comp_descripcion;
											grid_detalle[grid_detalle.Rows.Count - 1, "cta_tipo"] = detalle.efrecd_cta_tipo;
											grid_detalle[grid_detalle.Rows.Count - 1, "series"] = detalle.efrecd_comp_series;
											grid_detalle[grid_detalle.Rows.Count - 1, "tiposeries"] = detalle.efrecd_comp_tiposerie;
											grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriecol2"] = detalle.efrecd_comp_seriecol2;
											grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriefelab"] = detalle.efrecd_comp_seriefelab;
											grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriefexpir"] = detalle.efrecd_comp_seriefexpir;
											grid_detalle[grid_detalle.Rows.Count - 1, "imp_temp"] = 2;
										}
										else
										{
											grid_detalle[grid_detalle.Rows.Count - 1, "articulo"] = Mycls.stringfix(detalle.efrecd_codigo, 20);
											grid_detalle[grid_detalle.Rows.Count - 1, "descripcion"] = Mycls.stringfix(detalle.efrecd_descripcion, 80);
											grid_detalle[grid_detalle.Rows.Count - 1, "cta_tipo"] = "";
											grid_detalle[grid_detalle.Rows.Count - 1, "series"] = 0;
											grid_detalle[grid_detalle.Rows.Count - 1, "tiposeries"] = "";
											grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriecol2"] = 0;
											grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriefelab"] = 0;
											grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriefexpir"] = 0;
											grid_detalle[grid_detalle.Rows.Count - 1, "imp_temp"] = 1;
										}
										// The imp_ columns hold the supplier's own code and
										// description in both branches. The two text boxes end up
										// holding the last imported line's values.
										grid_detalle[grid_detalle.Rows.Count - 1, "imp_articulo"] = Mycls.stringfix(detalle.efrecd_codigo, 20);
										grid_detalle[grid_detalle.Rows.Count - 1, "imp_descripcion"] = Mycls.stringfix(detalle.efrecd_descripcion, 80);
										txt_imp_articulo.Text = detalle.efrecd_codigo;
										txt_imp_descripcion.Text = detalle.efrecd_descripcion;
										if (detalle.efrecd_comp_codigo == "")
										{
											grid_detalle.SetCellStyle(grid_detalle.Rows.Count - 1, "articulo", StyleGray);
											grid_detalle.SetCellStyle(grid_detalle.Rows.Count - 1, "descripcion", StyleGray);
										}
										grid_detalle[grid_detalle.Rows.Count - 1, "sucursal"] = 1;
										grid_detalle[grid_detalle.Rows.Count - 1, "anexo"] = 1;
										grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = detalle.efrecd_cantidad;
										grid_detalle[grid_detalle.Rows.Count - 1, "precio"] = Mycls.round(detalle.efrecd_precio, 6);
										// With precio 2.5 and cantidad 3, parcial is 7.5; a
										// descuento of 0.75 gives desc_prc 0.75 / 7.5 × 100 = 10.
										// When parcial is zero, 0 is stored to avoid dividing by
										// zero.
										decimal parcial = Mycls.round(detalle.efrecd_precio * detalle.efrecd_cantidad, 4);
										grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = parcial;
										grid_detalle[grid_detalle.Rows.Count - 1, "descuento"] = Mycls.round(detalle.efrecd_descuento, 4);
										grid_detalle[grid_detalle.Rows.Count - 1, "desc_prc"] = ((parcial != 0m) ? Mycls.round(detalle.efrecd_descuento / parcial * 100m, 4) : 0m);
										grid_detalle[grid_detalle.Rows.Count - 1, "iva_code"] = 0;
										grid_detalle[grid_detalle.Rows.Count - 1, "iva_prc"] = 0;
										if (detalle.efrecd_ivaprc > 0m)
										{
											// The invariant culture keeps a dot as the decimal
											// separator in the filter, giving for example
											// "iva_valor=12.00", whatever the user's locale. With
											// several matches, the lowest iva_numero wins; with
											// none, the code and rate stay 0.
											DataRow[] ivas = dt_ivas.Select("iva_valor=" + detalle.efrecd_ivaprc.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND iva_accion='A' AND (iva_categoria='S' OR iva_categoria='A')", "iva_numero ASC");
											if (ivas.Length != 0)
											{
												grid_detalle[grid_detalle.Rows.Count - 1, "iva_code"] = Mycls.toint(ivas[0]["iva_numero"]);
												grid_detalle[grid_detalle.Rows.Count - 1, "iva_prc"] = Mycls.todec(ivas[0]["iva_valor"]);
											}
										}
										grid_detalle[grid_detalle.Rows.Count - 1, "orden_lin"] = 0;
										// Each imported line takes the next value after
										// last_lineaid, and the counter then advances, so later
										// lines continue the sequence.
										grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = last_lineaid + 1;
										grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
										last_lineaid++;
									}
								}
							}
							// If nothing was imported, one blank line is added so the grid always
							// has a data row; otherwise the first data row is selected.
							if (grid_detalle.Rows.Count == 1)
							{
								Detalle_AgregarLinea(0);
							}
							else
							{
								grid_detalle.Select(1, 0);
							}
							Detalle_Sumatoria(0);
							// The advances dialog appears only while creating, with a supplier set
							// and the flag positive. Resetting the flag prevents it from
							// reappearing until something sets it again.
							if (m_estado == e_estado.e_estado_crear && Mycls.tolng(txt_proveedor.Value) > 0 && m_proveedor_anticipos > 0)
							{
								cxp_cons_anticipos frm_anticipos = new cxp_cons_anticipos(Mycls.tolng(txt_proveedor.Value));
								frm_anticipos.ShowDialog();
								frm_anticipos.Dispose();
								m_proveedor_anticipos = 0;
							}
						}
					}
					else
					{
						clscom.msgerror("Proveedor no puede ser cambiado en este estado de la compra");
					}
				}
				xmlform.Dispose();
			}
			// This focus step also runs when the dialog was cancelled or the request failed.
			if (Mycls.toint(combo_sustento.Columns[1].CellValue(combo_sustento.SelectedIndex)) == 0)
			{
				combo_sustento.Focus();
			}
			else
			{
				txt_concepto.Focus();
			}
		}
		catch (Exception ex)
		{
			clscom.msgerror_ex(ex);
		}
	}

	private void cmd_abonoscruces_Click(object sender, EventArgs e)
	{
		// Without a supplier, the error message below is shown instead.
		if (Mycls.tolng(txt_proveedor.Value) > 0)
		{
			comp_trans_compras_cruces frm_cruces = new comp_trans_compras_cruces();
			frm_cruces.m_param_proveedor = Mycls.tolng(txt_proveedor.Value);
			// The dialog receives the current crossings. After it closes, m_cruces and the total
			// are rebuilt from its grid, however it was closed.
			frm_cruces.CargarData(m_cruces, m_enlace_cxp_anticipo);
			frm_cruces.ShowDialog();
			m_cruces.Clear();
			txt_abonoscruces.Value = 0;
			decimal total_abonos = default(decimal);
			// Row 0 is the header; only rows whose valido is 1 become crossings.
			for (int i = 1; i <= frm_cruces.grid_abonos.Rows.Count - 1; i++)
			{
				if (Mycls.toint(frm_cruces.grid_abonos[i, "valido"]) == 1)
				{
					// The supplier is locked as soon as any crossing is kept.
					txt_proveedor.Enabled = false;
					mem_comp_transcruces cruce = new mem_comp_transcruces
					{
						cruce = frm_cruces.grid_abonos[i, "cruce"].ToString(),
						doc_tipo = frm_cruces.grid_abonos[i, "doc_tipo"].ToString(),
						doc_num = Mycls.tolng(frm_cruces.grid_abonos[i, "doc_num"]),
						doc_linea = Mycls.toint(frm_cruces.grid_abonos[i, "doc_linea"]),
						cuenta = frm_cruces.grid_abonos[i, "cuenta"].ToString(),
						concepto = frm_cruces.grid_abonos[i, "concepto"].ToString(),
						doc_saldo = Mycls.todec(frm_cruces.grid_abonos[i, "doc_saldo"]),
						valor = Mycls.todec(frm_cruces.grid_abonos[i, "valor"])
					};
					m_cruces.Add(cruce);
					total_abonos += Mycls.todec(frm_cruces.grid_abonos[i, "valor"]);
				}
			}
			txt_abonoscruces.Value = total_abonos;
			// saldo = total − (crossings + withholdings); for example, 100 − (30 + 2) = 68.
			txt_saldo.Value = Mycls.todec(txt_total_factura.Value) - (Mycls.todec(txt_abonoscruces.Value) + Mycls.todec(txt_ret_total.Value));
			frm_cruces.Dispose();
			return;
		}
		clscom.msgerror("Primero debe seleccionar proveedor");
	}
}
