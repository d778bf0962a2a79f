/*
 * Fills this purchase form from an electronic document already received on the server, then checks
 * the form before it is saved. The load handler opens a selection dialog and builds a query from
 * the chosen document's issuer, type, establishment, emission point and sequence. It calls the
 * local server's API and copies the header fields, the modified-document reference and each detail
 * line into the grid, then recomputes the totals. VerificarAlGrabar runs separately at save time.
 * It stops at the first rule that fails, shows a message, focuses the offending control and
 * returns false. Both methods work on the detail grid, where row 0 is the fixed row and rows 1
 * onward hold lines.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using brilevia;
using SamServer;
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace sam3_api
{
	public partial class comp_trans_ncs_data : System.Windows.Forms.Form
	{

		private async void cmd_cargarxml_Click(object sender, EventArgs e)
		{
			try
			{
				// The dialog only opens while both the load button and the supplier box are
				// enabled. The focus step at the end still runs when this guard skips the dialog.
				if (cmd_cargarxml.Enabled && txt_proveedor.Enabled)
				{

					comp_trans_compras_loadxml xmlform = new comp_trans_compras_loadxml();
					xmlform.m_param_tipodoc = "C";
                    xmlform.m_param_permisoprov = m_permiso_proveedor;

					if (xmlform.ShowDialog() == DialogResult.OK)
					{

						// While the supplier box is enabled, the supplier may be replaced by the
						// one in the document. Otherwise the dialog's supplier must match the
						// supplier already on the form.
						if (txt_proveedor.Enabled || txt_proveedor.Value == xmlform.txt_prov_numero.Value)
						{

							// Both controls are locked before the awaited request, so a second
							// click during the call cannot start another import.
							cmd_cargarxml.Enabled = false;
							txt_proveedor.Enabled = false;

							string emisor = xmlform.txt_prov_documento.Text;
							string comp_tipo = xmlform.txt_doc_tipo.Text;
							int consecord_estab = Mycls.toint(xmlform.txt_doc_estab.Value);
							int consecord_local = Mycls.toint(xmlform.txt_doc_ptoemi.Value);
							long consecord_sec = Mycls.tolng(xmlform.txt_doc_sec.Value);

							// For example, estab 1, loc 2 and sec 345 give
							// "...&estab=1&loc=2&sec=345&getdet=1".
							string dato_query = "emisor=" + emisor + "&comp=" + comp_tipo + "&estab=" + consecord_estab;
							dato_query = dato_query + "&loc=" + consecord_local + "&sec=" + consecord_sec + "&getdet=1";

                            mod_apiresp reqnubeefact = await clscom.Api_Get("srv_efact", "efact_docsrecibidos_get", dato_query, true, e_servidor.local);
                            // A refused request unlocks them again, so the user can retry or change
                            // the supplier; a loaded document keeps them locked.
                            cmd_cargarxml.Enabled = !reqnubeefact.valido;
                            txt_proveedor.Enabled = !reqnubeefact.valido;
                            if(reqnubeefact.valido)
                            {
                                // The response holds a header (efact_docrecibidos), the supplier
                                // (cxp_proveedores) and a list of detail lines.
                                grp_efact_docrecibidos docrecibido = JsonConvert.DeserializeObject<grp_efact_docrecibidos>(reqnubeefact.content, clscom.ApiSettingNullable());

                                txt_fecha.Value = docrecibido.efact_docrecibidos.efrec_fechaemi;
                                txt_emision.Value = docrecibido.efact_docrecibidos.efrec_fechaemi;

                                txt_proveedor.Value = docrecibido.cxp_proveedores.prov_num;
                                // The supplier lookup is awaited before the sustento check below,
                                // so that check sees the combo state left after the lookup.
                                await EncontrarProveedor(false);

                                // The support combo is only overwritten when its current selection
                                // has 0 in column 1 and the document brings a positive code. The
                                // code is searched in column 1, starting from index 0.
                                if (Mycls.toint(combo_sustento.Columns[1].CellValue(combo_sustento.SelectedIndex)) == 0 && docrecibido.efact_docrecibidos.comph_sustento > 0)
                                {
                                    combo_sustento.SelectedIndex = combo_sustento.FindStringExact(docrecibido.efact_docrecibidos.comph_sustento.ToString(), 0, 1);
                                }

                                txt_autorizacion.Text = docrecibido.efact_docrecibidos.efrec_autorizacion;
                                txt_doc_estab.Value = docrecibido.efact_docrecibidos.efrec_establ;
                                txt_doc_ptoemi.Value = docrecibido.efact_docrecibidos.efrec_local;
                                txt_doc_secuencial.Text = docrecibido.efact_docrecibidos.efrec_secuencial.ToString();

                                // Modified-document fields are copied only when the dialog's
                                // chosen type text is "C".
                                if (xmlform.txt_doc_tipo.Text == "C")
                                {
                                    combo_mod_comp.SelectedIndex = combo_mod_comp.FindStringExact(docrecibido.efact_docrecibidos.efrec_mod_comp.ToString(), 0, 1);

                                    // The number is read as fixed width: 3 digits, a separator, 3
                                    // digits, a separator, then 9 digits, 17 characters in all.
                                    // For example, "001-002-000000345" gives estab 1, ptoemi 2 and
                                    // sec 345. A shorter string leaves these three fields as they
                                    // were.
                                    if (docrecibido.efact_docrecibidos.efrec_mod_num.Length >= 17)
                                    {
                                        txt_mod_estab.Value = Mycls.toint(docrecibido.efact_docrecibidos.efrec_mod_num.Substring(0, 3));
                                        txt_mod_ptoemi.Value = Mycls.toint(docrecibido.efact_docrecibidos.efrec_mod_num.Substring(4, 3));
                                        txt_mod_sec.Value = Mycls.tolng(docrecibido.efact_docrecibidos.efrec_mod_num.Substring(8, 9));
                                    }

                                    txt_mod_auth.Text = docrecibido.efact_docrecibidos.sust_autorizacion;
                                    txt_concepto.Text = docrecibido.efact_docrecibidos.efrec_motivo;
                                }

                                // Lines are imported only into an empty grid when the document has
                                // a detail list. Otherwise the existing lines are kept and only
                                // the header is updated.
                                if (Detalle_Vacio() && docrecibido.efact_docrecibidos_dets != null)
                                {

                                    // Cuts the grid back to its fixed row before the new rows are
                                    // appended.
                                    grid_detalle.Rows.Count = 1;

                                    foreach (mod_efact_docrecibidos_dets dr1 in docrecibido.efact_docrecibidos_dets)
                                    {

                                        // Lines with zero or negative quantity are skipped and use
                                        // up no lineaid.
                                        if (dr1.efrecd_cantidad > (decimal)0.00)
                                        {

                                            // Detalle_AgregarLinea(0) appends a row, so Rows.Count
                                            // - 1 addresses that new row for the rest of this
                                            // iteration.
                                            Detalle_AgregarLinea(0);

                                            if (dr1.efrecd_comp_tipoart != "")
                                            {
                                                // "M" maps to MERC with category BIEN, and "S" maps
                                                // to SERV with category SERV. Any other non-empty
                                                // code sets tipoart to empty and leaves categoria
                                                // untouched.
                                                grid_detalle[grid_detalle.Rows.Count - 1, "tipoart"] = dr1.efrecd_comp_tipoart == "M" ? "MERC" : dr1.efrecd_comp_tipoart == "S" ? "SERV" : "";
                                                if (dr1.efrecd_comp_tipoart == "M")
                                                    grid_detalle[grid_detalle.Rows.Count - 1, "categoria"] = "BIEN";
                                                else if (dr1.efrecd_comp_tipoart == "S")
                                                    grid_detalle[grid_detalle.Rows.Count - 1, "categoria"] = "SERV";
                                            }
                                            else
                                            {
                                                grid_detalle[grid_detalle.Rows.Count - 1, "tipoart"] = "";
                                                grid_detalle[grid_detalle.Rows.Count - 1, "categoria"] = "";
                                            }

                                            // A non-empty comp code means the line is already
                                            // matched to a local article. Its code, description
                                            // and serial settings are used, and imp_temp is set to
                                            // 2. Otherwise the supplier's own code and description
                                            // fill the row with serials off, and imp_temp is set
                                            // to 1. VerificarAlGrabar refuses to save while
                                            // imp_temp stays 1.
                                            if (dr1.efrecd_comp_codigo != "")
                                            {
                                                grid_detalle[grid_detalle.Rows.Count - 1, "articulo"] = Mycls.stringfix(dr1.efrecd_comp_codigo, 20);
                                                grid_detalle[grid_detalle.Rows.Count - 1, "descripcion"] = dr1.efrecd_comp_descripcion;
                                                grid_detalle[grid_detalle.Rows.Count - 1, "series"] = dr1.efrecd_comp_series;
                                                grid_detalle[grid_detalle.Rows.Count - 1, "tiposeries"] = dr1.efrecd_comp_tiposerie;

                                                grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriecol2"] = dr1.efrecd_comp_seriecol2;
                                                grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriefelab"] = dr1.efrecd_comp_seriefelab;
                                                grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriefexpir"] = dr1.efrecd_comp_seriefexpir;

                                                grid_detalle[grid_detalle.Rows.Count - 1, "imp_temp"] = 2; // no importar
                                            }
                                            else
                                            {
                                                grid_detalle[grid_detalle.Rows.Count - 1, "articulo"] = Mycls.stringfix(dr1.efrecd_codigo, 20);
                                                grid_detalle[grid_detalle.Rows.Count - 1, "descripcion"] = Mycls.stringfix(dr1.efrecd_descripcion, 80);
                                                grid_detalle[grid_detalle.Rows.Count - 1, "series"] = 0;
                                                grid_detalle[grid_detalle.Rows.Count - 1, "tiposeries"] = "";

                                                grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriecol2"] = 0;
                                                grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriefelab"] = 0;
                                                grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriefexpir"] = 0;

                                                grid_detalle[grid_detalle.Rows.Count - 1, "imp_temp"] = 1; // auto-importar
                                            }

                                            // Both branches keep the supplier's own code and
                                            // description in the imp_ columns. The two text boxes
                                            // are overwritten on each line, so after the loop they
                                            // hold the last imported line's values.
                                            grid_detalle[grid_detalle.Rows.Count - 1, "imp_articulo"] = Mycls.stringfix(dr1.efrecd_codigo, 20);
                                            grid_detalle[grid_detalle.Rows.Count - 1, "imp_descripcion"] = Mycls.stringfix(dr1.efrecd_descripcion, 80);
                                            txt_imp_articulo.Text = dr1.efrecd_codigo;
                                            txt_imp_descripcion.Text = dr1.efrecd_descripcion;

                                            // Unmatched lines get gray article and description
                                            // cells.
                                            if (dr1.efrecd_comp_codigo == "")
                                            {
                                                grid_detalle.SetCellStyle(grid_detalle.Rows.Count - 1, "articulo", StyleGray);
                                                grid_detalle.SetCellStyle(grid_detalle.Rows.Count - 1, "descripcion", StyleGray);
                                            }

                                            // Sucursal and anexo default to 1, so the save check
                                            // on results accounts passes for imported lines unless
                                            // the user clears these cells.
                                            grid_detalle[grid_detalle.Rows.Count - 1, "sucursal"] = 1;
                                            grid_detalle[grid_detalle.Rows.Count - 1, "anexo"] = 1;
                                            grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = dr1.efrecd_cantidad;
                                            grid_detalle[grid_detalle.Rows.Count - 1, "precio"] = Mycls.round(dr1.efrecd_precio, 6);
                                            // Parcial uses the unrounded price. For example, price
                                            // 1.2345678 and quantity 3 show precio 1.234568 and
                                            // parcial 3.7037034, which rounds to 3.7037.
                                            grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = Mycls.round(dr1.efrecd_precio * dr1.efrecd_cantidad, 4);
                                            grid_detalle[grid_detalle.Rows.Count - 1, "descuento"] = Mycls.round(dr1.efrecd_descuento, 4);

                                            grid_detalle[grid_detalle.Rows.Count - 1, "iva_code"] = 0;
                                            grid_detalle[grid_detalle.Rows.Count - 1, "iva_prc"] = 0;
                                            // IVA starts at code 0 and 0 %. A positive rate is
                                            // matched against dt_ivas rows with the same value,
                                            // action 'A' and category S or A, and the lowest
                                            // iva_numero is taken. The invariant culture writes
                                            // the rate with a dot, such as 12.00, inside the
                                            // filter expression. If no row matches, the line keeps
                                            // code 0 and 0 %.
                                            if (dr1.efrecd_ivaprc > (decimal)0.00)
                                            {
                                                DataRow[] dtr_ivas = dt_ivas.Select("iva_valor=" + dr1.efrecd_ivaprc.ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND iva_accion='A' AND (iva_categoria='S' OR iva_categoria='A')", "iva_numero ASC");
                                                if (dtr_ivas.Length > 0)
                                                {
                                                    grid_detalle[grid_detalle.Rows.Count - 1, "iva_code"] = Mycls.toint(dtr_ivas[0]["iva_numero"]);
                                                    grid_detalle[grid_detalle.Rows.Count - 1, "iva_prc"] = Mycls.todec(dtr_ivas[0]["iva_valor"]);
                                                }
                                            }

                                            grid_detalle[grid_detalle.Rows.Count - 1, "orden_lin"] = 0;
                                            // Each imported line takes the next lineaid. If
                                            // last_lineaid is 5, two lines get 6 and 7, and
                                            // last_lineaid ends at 7. VerificarAlGrabar uses this
                                            // id as the key into m_series.
                                            grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = last_lineaid + 1;
                                            grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
                                            last_lineaid++;
                                        }

                                    } // fin rows->rows
                                } // fin si esta vacio

                                // If only the fixed row remains, a blank line is added so the grid
                                // has an editable row. Otherwise the first line is selected.
                                if (grid_detalle.Rows.Count == 1)
                                {
                                    Detalle_AgregarLinea(0);
                                }
                                else
                                {
                                    this.grid_detalle.Select(1, 0);
                                }

                                // Totals are recomputed from the grid after the import.
                                Detalle_Sumatoria(0);
                            }

						}
						else if (!txt_proveedor.Enabled && txt_proveedor.Value != xmlform.txt_prov_numero.Value)
						{
							clscom.msgerror("Proveedor no puede ser cambiado en este estado de la compra", "");
						}
					}

					xmlform.Dispose();

				}

				// The support combo gets focus while it has 0 in column 1. Otherwise the concept
				// box gets focus.
				if (Mycls.toint(combo_sustento.Columns[1].CellValue(combo_sustento.SelectedIndex)) == 0)
					combo_sustento.Focus();
				else
					txt_concepto.Focus();
			}
			catch (Exception ex)
			{
				// Any exception here, including a failed server call or failed deserialization, is
				// reported through msgerror_ex.
				clscom.msgerror_ex(ex);
			}

		}

        /// <summary>
        /// The checks run in this order: document, supplier, modified document, total, supplier ID,
        /// then each line. The first failure returns false after showing a message and focusing a
        /// control.
        /// </summary>
        bool VerificarAlGrabar()
        {
            // documento
            if (Mycls.toint(txt_doc_estab.Value) > 0 || Mycls.toint(txt_doc_ptoemi.Value) > 0)
            {
                // These document checks apply only when establishment or emission point is
                // positive. The authorization must have at least 10 characters, and the sequential
                // must be numeric.
                if (txt_autorizacion.Text.Length < 10)
                {
                    clscom.msgexcl("Autorización especificada no es válida", "");
                    txt_autorizacion.Focus();
                    return false;
                }

                if (Mycls.isnumeric(txt_doc_secuencial.Text) == false)
                {
                    clscom.msgexcl("Debe especificar un documento válido.", "");
                    txt_doc_secuencial.Focus();
                    return false;
                }
            }

            // proveedor
            if (m_proveedor_tdoc == "" || Mycls.tolng(txt_proveedor.Value) == 0 || txt_proveedor_nombre.Text == "")
            {
                // Requires an ID type, a nonzero supplier number and a non-empty supplier name.
                clscom.msgexcl("Error, debe seleccionar un proveedor válido.", "");
                txt_proveedor.Focus();
                return false;
            }

            // documento modificar
            if (Mycls.toint(combo_mod_comp.Columns[1].CellValue(combo_mod_comp.SelectedIndex)) == 0 || txt_mod_auth.Text.Length < 10
                || Mycls.toint(txt_mod_estab.Value) == 0 || Mycls.toint(txt_mod_ptoemi.Value) == 0 || Mycls.tolng(txt_mod_sec.Value)==0)
            {
                // A modified document is always required here. This means a combo value other than
                // 0 in column 1, an authorization of at least 10 characters, and nonzero
                // establishment, emission point and sequence.
                clscom.msgexcl("Debe especificar documento a modificar.", "");
                combo_mod_comp.Focus();
                return false;
            }   

            // A negative total is refused, but a total of zero passes.
            if (Mycls.todec(txt_total_factura.Value) < 0)
            {
                clscom.msgexcl("Error en el valor de la Nota de crédito.", "");
                return false;
            }

            // verificar documento de proveedor
            bool verificado = false;
            // verificado starts false, so an ID type other than P, C or R fails this check.
            if (m_proveedor_tdoc == "P") verificado = clscom.Valida_Pasaporte(m_proveedor_doc); 
            if (m_proveedor_tdoc == "C") verificado = clscom.Valida_Cedula(m_proveedor_doc); 
            if (m_proveedor_tdoc == "R") verificado = clscom.Valida_RUC_Final(m_proveedor_doc);

            if (!verificado)
            {
                clscom.msgexcl("Error en el documento del proveedor.", "");
                txt_proveedor.Focus();
                return false;
            }

            // detalle
            for (int rw = 1; rw <= (grid_detalle.Rows.Count - 1); rw++)
            {
                // Only the first letter of tipoart is compared, so "MERC" becomes "M" and "SERV"
                // becomes "S".
                string artser = Convert.ToString(grid_detalle[rw, "tipoart"]);
                if (artser.Length > 1) artser = artser.Substring(0, 1);

                if (artser == "")
                {
                    clscom.msgexcl("Debe indicar el tipo de producto en la línea #" + rw.ToString(), "");
                    this.grid_detalle.Focus();
                    grid_detalle.Select(rw, grid_detalle.Cols["tipoart"].Index); 
                    return false;
                }

                // imp_temp 1 marks a supplier line that has not yet been matched to a product or
                // account.
                if (Mycls.toint(grid_detalle[rw, "imp_temp"]) == 1)
                {
                    clscom.msgexcl("Debe indicar el tipo y producto/cuenta en la línea #" + rw.ToString(), "");
                    this.grid_detalle.Focus();
                    grid_detalle.Select(rw, grid_detalle.Cols["articulo"].Index);
                    return false;
                }

                // For merchandise with series flag 1, the cantidad values in the line's series
                // table must add up to the line quantity. A missing table counts as 0. For
                // example, quantity 5 passes with series rows of 2 and 3, and fails with no table.
                if (artser == "M" && grid_detalle[rw, "articulo"].ToString() != "" && Mycls.toint(grid_detalle[rw, "series"]) == 1)
                {
                    decimal lbi_count;
                    lbi_count = 0;

                    DataTable dt_series = (DataTable) m_series[Mycls.toint(grid_detalle[rw, "lineaid"])];
                    if(dt_series != null)
                    {
                        foreach (DataRow dr1 in dt_series.Rows)
                        {
                            lbi_count += Mycls.todec(dr1["cantidad"]);
                        }
                        dt_series.Dispose();
                    }
                    
                    if (Mycls.todec(grid_detalle[rw, "cantidad"]) != lbi_count)
                    {
                        clscom.msgexcl("El conteo de las series/lotes del producto " + grid_detalle[rw, "descripcion"]?.ToString() + " no coincide con la cantidad indicada.", "");
                        this.grid_detalle.Focus();
                        grid_detalle.Select(rw, grid_detalle.Cols["cantidad"].Index);
                        return false;
                    }
                   
                }

                // Applies to a service whose code starts with digit 4 or higher, such as "5101".
                // Zero sucursal or anexo is refused only when m_config_compgastforcesuc is 1.
                if (artser == "S" && grid_detalle[rw, "articulo"].ToString() != "" && Mycls.toint(grid_detalle[rw, "articulo"].ToString().Substring(0, 1)) >= 4)
                {
                    if (Mycls.toint(grid_detalle[rw, "sucursal"]) == 0 || Mycls.toint(grid_detalle[rw, "anexo"]) == 0)
                    {
                        if (m_config_compgastforcesuc == 1) {
                            clscom.msgexcl("La cuenta " + grid_detalle[rw, "articulo"]?.ToString() + " es de resultado, y estas deben especificar sucursal y anexos (centro).", "");
                            this.grid_detalle.Focus();
                            grid_detalle.Select(rw, grid_detalle.Cols["sucursal"].Index);
                            return false;
                        }
                    }
                }


            } // fin for detalle

            // Reached only when every line passed every check.
            return true;
        }

    }
}
