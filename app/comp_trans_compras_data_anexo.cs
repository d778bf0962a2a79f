/*
 * Loads the annex data of one purchase transaction from the local server into an edit dialog and
 * posts the edited header back. The caller shows the form and calls Transacc_Modificar with the
 * transaction type and number. That call fills the three combos, copies the record into the
 * controls and into m_ats_data, unlocks fields according to the document type, and finally enables
 * Grabar. F9 opens a second dialog that edits m_ats_data against the country and tax-haven
 * catalogs from the same response. cmd_grabar_Click then merges the controls and m_ats_data into a
 * new header, posts it, and closes with OK on success. The window position is kept per user
 * between openings.
 */
namespace sam3_api
{
    using SamServer;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// KeyPreview is set in InitializeComponent, so the form-level KeyDown handler sees Escape, F9
    /// and F10 before any child control does.
    /// </summary>
    public class comp_trans_compras_data_anexo : Form
    {

        /// <summary>
        /// Document type of the loaded record. It stays 0 until a valid response is loaded, so
        /// before that the Validating handler only trims, and the save step treats the record as a
        /// non-debit note.
        /// </summary>
        int m_comprobante;
        /// <summary>
        /// Supplier of the loaded record. It is only passed to the F5 document picker, so the
        /// picker lists documents of this supplier.
        /// </summary>
        long m_proveedor;
        /// <summary>
        /// Starts as an empty instance, so F9 can open the annex dialog even before or without a
        /// successful load. The annex dialog replaces the whole object rather than editing it field
        /// by field here.
        /// </summary>
        mod_comp_compra_atsdata m_ats_data = new mod_comp_compra_atsdata();
        /// <summary>
        /// Decides only whether combo_restringido can be changed. The restriction flag is saved
        /// from the combo either way.
        /// </summary>
        bool m_permiso_restringido;
        /// <summary>
        /// Country and tax-haven catalogs from the load response. Both are null until a valid
        /// response arrives, and they are handed unchanged to the annex dialog.
        /// </summary>
        List<mod_sri_paises> m_paises;
        List<mod_sri_paraisos> m_paraisos;

        /// <summary>
        /// Shared client for the GET and POST requests and for the confirmation and error message
        /// boxes.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Only builds the controls. The record is loaded later by a separate call to
        /// Transacc_Modificar.
        /// </summary>
        public comp_trans_compras_data_anexo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The spinner is stopped here because it is only meant to run while a save is in progress.
        /// </summary>
        private void fact_trans_facturas_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            // Reads back the per-user position that FormClosed stores under the same form Name and
            // the keys "left" and "top".
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Writes under the same keys that Load reads, so the next opening of this form starts
        /// where this one closed.
        /// </summary>
        private void fact_trans_facturas_data_FormClosed(object sender, FormClosedEventArgs e)
        {

            // Position is not saved while minimized, because those coordinates would reopen the
            // window off-screen.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }

        }

        private void fact_trans_facturas_data_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Escape, F9 and F10 each require that no Ctrl, Shift or Alt is held, so modified
        /// combinations pass through to the focused control.
        /// </summary>
        private void fact_trans_facturas_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape first closes an open combo dropdown; the dialog is cancelled only when
            // neither combo is dropped down. The key is suppressed either way.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                if (!combo_sustento.DroppedDown && !combo_mod_comp.DroppedDown)
                {
                    cmd_cancelar.PerformClick();
                    return;
                }
            }


            // F9 and F10 act only while their buttons are enabled, so F10 cannot save before the
            // load has finished or while a save is running.
            if (e.KeyCode == Keys.F9 && !e.Control && !e.Shift && !e.Alt && cmd_datosats.Enabled)
            {
                e.Handled = true; e.SuppressKeyPress = true;

                cmd_datosats.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt && cmd_grabar.Enabled)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
                return;


            }
        }

        private void fact_trans_facturas_data_Shown(object sender, EventArgs e)
        {
        }




        /// <summary>
        /// Async void: the caller gets control back before the record arrives, and cmd_grabar stays
        /// disabled until a valid response is loaded, so nothing can be saved from an empty form. A
        /// failed response leaves the dialog blank.
        /// </summary>
        public async void Transacc_Modificar(string tipo, long numero)
        {
            // The header fields are set before the request, so they show the requested transaction
            // even when the response is invalid.
            txt_comp_tipo.Text = tipo;
            txt_comp_numero.Value = numero;

            // Runs before the request so SelectedIndex from comph_dev_iva has the two rows to
            // index: 0 = blank, 1 = restricted.
            CargarReservas();                                                                                          //carga de reservas grupo factura

            // Query string for the GET, for example tipo "CP" and numero 15 give "tipo=CP&num=15".
            string param = "tipo=" + tipo + "&num=" + numero.ToString();
            mod_apiresp resp = await clscom.Api_Get("srv_comp", "comp_trans_compras_data_anex_mod", param, true, e_servidor.local);
            if (resp.valido)
            {
                // One response carries every piece the form needs, under the keys comp_sustentos,
                // comp_comprobantes, sri_paises, sri_paraisos, comp_compra_head and config.
                JObject mclass = JsonConvert.DeserializeObject<JObject>(resp.content);
                                
                // The combos are filled before the record is read, because the selections below
                // search the rows that these calls add.
                CargarSustentos((JArray)mclass["comp_sustentos"]);
                CargarModComprobantes((JArray)mclass["comp_comprobantes"]);
                m_paises = JsonConvert.DeserializeObject<List<mod_sri_paises>>(mclass["sri_paises"].ToString());
                m_paraisos = JsonConvert.DeserializeObject<List<mod_sri_paraisos>>(mclass["sri_paraisos"].ToString());
                
                // comp_compra_head arrives as an array and only its first element is used,
                // deserialized with the client's nullable settings.
                mod_comp_compra_head registro = JsonConvert.DeserializeObject<mod_comp_compra_head>(mclass["comp_compra_head"].First.ToString(),clscom.ApiSettingNullable());
                // Only users with modify rights on the restricted-documents permission can change
                // the access combo; others still save the loaded value back.
                m_permiso_restringido = sam3_core.PermisoLeerEspecifico(mclass["config"].First["PERMISO_RESTRINGIDOS"].ToString(),e_permiso.e_perm_mod,false);
                
                combo_restringido.Enabled = m_permiso_restringido;
                
                // Searches the hidden column 1 for the unpadded code. For example, sustento 7
                // matches the row ending in ";7", while a code with no row gives index -1.
                combo_sustento.SelectedIndex = combo_sustento.FindStringExact(registro.comph_sustento.ToString(), 0, 1);
                // Stored in a field because the save step and the Validating handler both branch
                // on the document type after this method has returned.
                m_comprobante = registro.comph_comprobante;
                txt_autorizacion.Text = registro.comph_autorizacion;
                txt_doc_estab.Value = registro.comph_doc_estb;
                txt_doc_local.Value = registro.comph_doc_loc;

                // For a document type above zero the number is stored numerically, so leading
                // zeros are dropped (e.g. "000123" shows as "123"); otherwise the text is kept as
                // is after trimming. The Validating handler applies the same rule on edit.
                if (registro.comph_comprobante > 0)
                {
                    txt_doc_secuencial.Text = Mycls.tolng(registro.comph_doc_fact).ToString();
                }
                else
                {
                    txt_doc_secuencial.Text = registro.comph_doc_fact.Trim();
                }
                
                // comph_dev_iva is used as a direct row index, so only 0 or 1 are valid.
                combo_restringido.SelectedIndex = registro.comph_dev_iva;
                // Kept for the F5 picker on the referenced-authorization field.
                m_proveedor = registro.comph_proveedor;
                
                // Type 3 with an all-zero authorization keeps the authorization locked; any other
                // type or any real authorization makes it editable.
                if (m_comprobante != 3 || registro.comph_autorizacion != "0000000000")
                {        
                    txt_autorizacion.Enabled = true;
                }

                // The document number fields open only when the retention authorization is not all
                // zeros and the same type-3 rule above holds.
                if (registro.comph_ret_autoriz != "0000000000")
                {
                    if (m_comprobante != 3 || registro.comph_autorizacion != "0000000000")
                    {
                        txt_doc_estab.Enabled = true;
                        txt_doc_local.Enabled = true;
                        txt_doc_secuencial.Enabled = true;
                    }
                    
                }

                // A stored 0 becomes 1, so the annex dialog never starts with payment type 0 and a
                // save writes 1 back even if the user never opened it.
                m_ats_data.comph_ats_pagolocext = registro.comph_ats_pagolocext == 0 ? 1 : registro.comph_ats_pagolocext;
                // The remaining annex fields are copied unchanged. Only the F9 dialog or a save
                // reads them afterwards.
                m_ats_data.comph_ats_tiporegi = registro.comph_ats_tiporegi;
                m_ats_data.comph_ats_paisefecreggen = registro.comph_ats_paisefecreggen;
                m_ats_data.comph_ats_paisefecparfis = registro.comph_ats_paisefecparfis;
                m_ats_data.comph_ats_denomregfisc = registro.comph_ats_denomregfisc;
                m_ats_data.comph_ats_aplicconvdobtrib = registro.comph_ats_aplicconvdobtrib;
                m_ats_data.comph_ats_extsujretnorleg = registro.comph_ats_extsujretnorleg;
                m_ats_data.comph_ats_pagoregfisc = registro.comph_ats_pagoregfisc;

                // Copied so the annex dialog knows the loaded support code. Changing
                // combo_sustento later does not update this copy; the save reads the combo
                // directly.
                m_ats_data.comph_sustento = registro.comph_sustento;
                // Invalid stored dates become DateTime.MinValue so the annex dialog gets one
                // uniform "no date" value.
                if (Mycls.isdatevalid(registro.comph_ats_divfechpag))
                {
                    m_ats_data.comph_ats_divfechpag = registro.comph_ats_divfechpag;
                }
                else
                {
                    m_ats_data.comph_ats_divfechpag = DateTime.MinValue;
                }
                // The amount and year are copied for any support code, but the save step keeps
                // them only when the selected code is 10.
                m_ats_data.comph_ats_divrentpag = registro.comph_ats_divrentpag;
                m_ats_data.comph_ats_divaniouti = registro.comph_ats_divaniouti;

                // Only debit notes get their referenced document loaded and unlocked. For other
                // types these controls stay disabled at the designer's zero values, and the save
                // step sends zeros for them.
                if (registro.comph_comprobante == (int)e_comprobante_tipo.NotaDebitoGen)
                {
                    // Same hidden-column lookup as the support code. A referenced type that is
                    // missing from the filtered list leaves index -1.
                    combo_mod_comp.SelectedIndex = combo_mod_comp.FindStringExact(registro.comph_mod_comp.ToString(), 0, 1);
                    txt_mod_auth.Text = registro.comph_mod_autoriz;
                    txt_mod_estab.Value = registro.comph_mod_establ;
                    txt_mod_loc.Value = registro.comph_mod_punto;
                    txt_mod_sec.Value = registro.comph_mod_numero;

                    combo_mod_comp.Enabled = true;
                    txt_mod_auth.Enabled = true;
                    txt_mod_estab.Enabled = true;
                    txt_mod_loc.Enabled = true;
                    txt_mod_sec.Enabled = true;
                    label_mod_comp.Enabled = true;
                    label_mod_auth.Enabled = true;
                    label_mod_doc.Enabled = true;
                }

                

                // The observation is loaded for every type, and its field is enabled in the
                // designer.
                txt_concepto.Text = registro.comph_concepto;                    



                // Enabled last, after every control and m_ats_data hold the record, so F10 and the
                // button cannot post a half-filled form.
                cmd_grabar.Enabled = true;
            }
        }

        /// <summary>
        /// Two fixed rows whose index is the stored restriction value itself. Row 0 is blank for 0,
        /// and row 1 marks the restricted document for 1.
        /// </summary>
        private void CargarReservas()
        {
            //grupo restriccion
            combo_restringido.ClearItems();
            combo_restringido.AddItem("");
            combo_restringido.AddItem("DOCUMENTO RESTRINGIDO");
            combo_restringido.SelectedIndex = 0;
            //grupo restriccion
        }

        /// <summary>
        /// Rebuilds the support-code rows from the server array on every load, so repeated loads do
        /// not duplicate rows.
        /// </summary>
        private void CargarSustentos(JArray sustentos)
        {

            combo_sustento.ClearItems();


            foreach (JToken sustento in sustentos)
            {
                // Each row is "NN - description;N": the part after ';' is the second column,
                // hidden below and read back on save, and FindStringExact on column 1 matches it.
                // For example, number 3 gives "03 - ...;3", so the lookup must use the unpadded
                // "0" format.
                combo_sustento.AddItem(Mycls.toint(sustento["sust_numero"]).ToString("00")
                                                 + " - " + sustento["sust_descripcion"].ToString().Substring(0, sustento["sust_descripcion"].ToString().Length > 70 ? 70 : sustento["sust_descripcion"].ToString().Length)
                                                 + ";" + Mycls.toint(sustento["sust_numero"]).ToString("0"));
            }

            // Guarded because Splits[0].DisplayColumns[1] and SelectedIndex 0 only exist once at
            // least one row was added; with no support codes the combo stays empty.
            if (combo_sustento.ListCount > 0)
            {
                combo_sustento.Splits[0].DisplayColumns[1].Visible = false;
                combo_sustento.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rebuilds the list of document types that a debit note may reference. The blank row is
        /// added first, so hiding column 1 and selecting row 0 need no count check here.
        /// </summary>
        private void CargarModComprobantes(JArray comprobantes)
        {

            combo_mod_comp.ClearItems();

            // Blank first row with hidden value 0 keeps SelectedIndex 0 valid even when the server
            // returns no documents, and maps to comph_mod_comp = 0 on save.
            combo_mod_comp.AddItem(";0");

                
            foreach (JToken comprob in comprobantes)
            {
                // Only "R" rows are offered, minus retention, credit-note and debit-note types, so
                // a debit note can only point at an ordinary document; the list can be empty apart
                // from the blank first row.
                if (comprob["sxc_documento"].ToString() == "R"
                    &&  (Mycls.toint(comprob["sxc_comprobante"]) != (int)e_comprobante_tipo.RetComprobGen)
                    &&  (Mycls.toint(comprob["sxc_comprobante"]) != (int)e_comprobante_tipo.NotaCreditoGen)
                    &&  (Mycls.toint(comprob["sxc_comprobante"]) != (int)e_comprobante_tipo.NotaDebitoGen))
                {
                    // Same row format as the support codes, with descriptions cut to 60
                    // characters. For example, type 1 gives "01 - ...;1".
                    combo_mod_comp.AddItem(Mycls.toint(comprob["sxc_comprobante"]).ToString("00")
                                            + " - " + comprob["comp_descripcion"].ToString().Substring(0, comprob["comp_descripcion"].ToString().Length > 60 ? 60 : comprob["comp_descripcion"].ToString().Length)
                                            + ";" + Mycls.toint(comprob["sxc_comprobante"]).ToString("0"));
                }
            }

            combo_mod_comp.Splits[0].DisplayColumns[1].Visible = false;
            combo_mod_comp.SelectedIndex = 0;
        }

        /// <summary>
        /// cmd_cancelar also carries DialogResult.Cancel in the designer. Setting it here as well
        /// keeps Escape, which calls PerformClick, on the same result.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Async void, so the form stays responsive during the POST. Grabar is disabled for that
        /// time, and the F10 handler checks Enabled as well.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Confirmation comes before disabling the button, so a declined save leaves the form
            // untouched.
            if (!clscom.msgyesno("Actualizar datos de la transacción?", ""))
            {
                return;
            }
                       

            // Stays false on a failed response or exception, which re-enables Grabar and stops the
            // spinner so the user can retry.
            bool grabadocorrectamente = false;

            try
            {
                // A new header object is built on each attempt. Only the fields assigned below are
                // taken from the form and from m_ats_data.
                mod_comp_compra_head comp_data = new mod_comp_compra_head();

                // Spinner and disabled button are set before any await, so a second click cannot
                // start a parallel post.
                loadcircle.Start();
                cmd_grabar.Enabled = false;                

                // Reads the hidden second column of the selected row; if nothing is selected the
                // index is -1, so this depends on CargarSustentos having left a row selected.
                int sustento = Mycls.toint(combo_sustento.Columns[1].CellValue(combo_sustento.SelectedIndex));

                // Type and number identify the record on the server. They come back from the
                // read-only header fields that Transacc_Modificar filled.
                comp_data.comph_tipo = txt_comp_tipo.Text;
                comp_data.comph_numero = Mycls.tolng(txt_comp_numero.Value);

                comp_data.comph_sustento = sustento;
                comp_data.comph_autorizacion = txt_autorizacion.Text;
                comp_data.comph_doc_estb = Mycls.toint(txt_doc_estab.Value);
                comp_data.comph_doc_loc = Mycls.toint(txt_doc_local.Value);
                comp_data.comph_doc_fact = txt_doc_secuencial.Text;
                // The selected row index is the stored restriction flag, the reverse of the load
                // mapping.
                comp_data.comph_dev_iva = Mycls.toint(combo_restringido.SelectedIndex);


                // Annex values come from m_ats_data, which holds either the loaded record or the
                // last result of the F9 dialog.
                comp_data.comph_ats_pagolocext = m_ats_data.comph_ats_pagolocext;
                comp_data.comph_ats_tiporegi =  m_ats_data.comph_ats_tiporegi;
                comp_data.comph_ats_paisefecreggen = m_ats_data.comph_ats_paisefecreggen;
                comp_data.comph_ats_paisefecparfis = m_ats_data.comph_ats_paisefecparfis;
                comp_data.comph_ats_denomregfisc = m_ats_data.comph_ats_denomregfisc;
                comp_data.comph_ats_aplicconvdobtrib = m_ats_data.comph_ats_aplicconvdobtrib;
                comp_data.comph_ats_extsujretnorleg = m_ats_data.comph_ats_extsujretnorleg;
                comp_data.comph_ats_pagoregfisc = m_ats_data.comph_ats_pagoregfisc;
                // Dividend date, amount and year are only sent for support code 10; any other code
                // clears them to MinValue and zeros, so switching the code away from 10 and saving
                // erases them on the server.
                if (sustento == 10)
                {
                    // An invalid date is not copied, so the field keeps whatever value the new
                    // header object starts with.
                    if (Mycls.isdatevalid(m_ats_data.comph_ats_divfechpag))
                    {
                        comp_data.comph_ats_divfechpag = m_ats_data.comph_ats_divfechpag;
                    }
                    
                    comp_data.comph_ats_divrentpag = m_ats_data.comph_ats_divrentpag;
                    comp_data.comph_ats_divaniouti = m_ats_data.comph_ats_divaniouti;
                }
                else
                {
                    comp_data.comph_ats_divfechpag = DateTime.MinValue;
                    comp_data.comph_ats_divrentpag = 0;
                    comp_data.comph_ats_divaniouti = 0;
                }

                // The referenced-document fields are sent only for debit notes and zeroed
                // otherwise, matching the load step that enables them only for that type.
                if (m_comprobante == (int)e_comprobante_tipo.NotaDebitoGen)
                {
                    // Reads the hidden value of the selected referenced type. The blank first row
                    // yields 0.
                    comp_data.comph_mod_comp = Mycls.toint(combo_mod_comp.Columns[1].CellValue(combo_mod_comp.SelectedIndex));
                    comp_data.comph_mod_autoriz = txt_mod_auth.Text;
                    comp_data.comph_mod_establ = Mycls.toint(txt_mod_estab.Value);
                    comp_data.comph_mod_punto = Mycls.toint(txt_mod_loc.Value);
                    comp_data.comph_mod_numero = Mycls.tolng(txt_mod_sec.Value);
                }
                else
                {
                    comp_data.comph_mod_comp = 0;
                    comp_data.comph_mod_autoriz = "";
                    comp_data.comph_mod_establ = 0;
                    comp_data.comph_mod_punto = 0;
                    comp_data.comph_mod_numero = 0;
                }

                comp_data.comph_concepto = txt_concepto.Text;


                // Posts the whole header to the save endpoint on the local server with no query
                // parameters. Only resp.valido decides success.
                mod_apiresp apiresp = await clscom.Api_Post(comp_data, "srv_comp", "comp_trans_compras_data_anex_save", "", true, e_servidor.local);
                if (apiresp.valido)
                {
                    grabadocorrectamente = true;
                }


            }
            catch (Exception ex)
            {
                // Any exception while building or posting is shown to the user. Control then falls
                // through to the retry path below, because grabadocorrectamente is still false.
                clscom.msgerror_ex(ex, "", "");
            }

            if (grabadocorrectamente)
            {
                // DialogResult OK tells the caller that the server accepted the changes. The
                // cancel path returns Cancel instead.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }            
            else
            {
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
            }





        }

        /// <summary>
        /// Shared key handler for the three combos, the observation and authorization fields, and
        /// the three document-number fields. It defers entirely to sam3_core.KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_autorizacion_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar is compared as its character code. 48 to 57 are '0' to '9'.
            int key = e.KeyChar;


            // Accepts only digits 0-9 and backspace (8); pasted text is not filtered here.
            if (key < 48 || key > 57)
            {
                if (key != (int)Keys.Back)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same digit-and-backspace filter as txt_autorizacion, applied to the authorization of the
        /// referenced document.
        /// </summary>
        private void txt_mod_auth_KeyPress(object sender, KeyPressEventArgs e)
        {
            // key=8  / borrar
            int key = e.KeyChar;

            if (key < 48 || key > 57)
            {
                if (key != (int)Keys.Back)
                {
                    e.Handled = true;
                }
            }
        }

        private void txt_mod_auth_KeyDown(object sender, KeyEventArgs e)
        {

            // F5 opens a picker of this supplier's documents filtered by the selected document
            // type and fills every referenced-document field; the TAB moves focus on after the
            // fill.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true; e.SuppressKeyPress = true;

                // The picker gets the supplier and the hidden type of the selected row, which is 0
                // when the blank row is selected.
                comp_lista_factsmods lista = new comp_lista_factsmods();
                lista.m_param_proveedor = m_proveedor;
                lista.m_param_comp = Mycls.toint(combo_mod_comp.Columns[1].CellValue(combo_mod_comp.SelectedIndex));

                if (lista.ShowDialog() == DialogResult.OK)
                {
                    int modcomp = lista.m_return_comp;
                    // Looks up the returned type in the hidden value column; if it is not among
                    // the loaded rows the index becomes -1.
                    combo_mod_comp.SelectedIndex = combo_mod_comp.FindStringExact(modcomp.ToString("0"), 0, 1);
                    // Every referenced field is overwritten from the picker's result, so values
                    // typed earlier are replaced.
                    txt_mod_auth.Text = lista.m_return_autorizacion;
                    txt_mod_estab.Value = lista.m_return_estab;
                    txt_mod_loc.Value = lista.m_return_local;
                    txt_mod_sec.Value = Mycls.tolng(lista.m_return_doc);

                    SendKeys.Send("{TAB}");
                }

                // Disposed on every path, because a form shown with ShowDialog is not disposed
                // when it closes.
                lista.Dispose();

                return;
            }         


            
            // Keys other than plain F5 go to the Enter-only handler, so this field does not use
            // the shared EventoSimple_KeyDown.
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Re-normalizes on leaving the field using m_comprobante from the load, so the shown value
        /// matches what is saved.
        /// </summary>
        private void txt_doc_secuencial_Validating(object sender, CancelEventArgs e)
        {
            // The branch uses the type loaded by Transacc_Modificar. For example, with type 1 the
            // text "00045" becomes "45", while with type 0 the text " A-45 " becomes "A-45".
            if (m_comprobante > 0)
            {
                txt_doc_secuencial.Text = Mycls.tolng(txt_doc_secuencial.Text).ToString();
            }
            else
            {
                txt_doc_secuencial.Text = txt_doc_secuencial.Text.Trim();
            }
        }

        /// <summary>
        /// The annex dialog receives the current values and both catalogs in its constructor.
        /// </summary>
        private void cmd_datosats_Click(object sender, EventArgs e)
        {
            // The annex dialog edits a copy of m_ats_data; only a non-null resp_retdata replaces
            // it, so closing that dialog without a result keeps the current values.
            comp_trans_compras_data_ats lista = new comp_trans_compras_data_ats(m_ats_data,m_paises,m_paraisos);
            // The modal result is not checked here. Only resp_retdata decides whether the values
            // change.
            lista.ShowDialog();

            if (lista.resp_retdata != null)
            {
                this.m_ats_data = lista.resp_retdata;
            }


            // Disposed explicitly because the dialog was shown modally.
            lista.Dispose();

        }

        /// <summary>
        /// Releases the designer container together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Among its settings that the code relies on: Grabar starts disabled, the
        /// authorization, document, restriction and referenced-document controls start disabled,
        /// and KeyPreview is on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_trans_compras_data_anexo));
            Label2 = new System.Windows.Forms.Label();
            loadcircle = new tormerix.sam_spinner();
            C1Label13 = new C1.Win.C1Input.C1Label();
            label20 = new System.Windows.Forms.Label();
            cmd_grabar = new tormerix.sam_button();
            cmd_cancelar = new tormerix.sam_button();
            label5 = new System.Windows.Forms.Label();
            label_factura_auth = new System.Windows.Forms.Label();
            txt_comp_tipo = new C1.Win.C1Input.C1TextBox();
            txt_comp_numero = new C1.Win.C1Input.C1NumericEdit();
            combo_sustento = new C1.Win.C1List.C1Combo();
            combo_mod_comp = new C1.Win.C1List.C1Combo();
            label_mod_comp = new System.Windows.Forms.Label();
            txt_mod_auth = new C1.Win.C1Input.C1TextBox();
            label_mod_auth = new System.Windows.Forms.Label();
            txt_mod_sec = new C1.Win.C1Input.C1NumericEdit();
            label_mod_doc = new System.Windows.Forms.Label();
            txt_mod_estab = new C1.Win.C1Input.C1NumericEdit();
            txt_mod_loc = new C1.Win.C1Input.C1NumericEdit();
            txt_concepto = new C1.Win.C1Input.C1TextBox();
            Label14 = new System.Windows.Forms.Label();
            txt_autorizacion = new C1.Win.C1Input.C1TextBox();
            txt_doc_secuencial = new C1.Win.C1Input.C1TextBox();
            txt_doc_estab = new C1.Win.C1Input.C1NumericEdit();
            txt_doc_local = new C1.Win.C1Input.C1NumericEdit();
            label26 = new System.Windows.Forms.Label();
            combo_restringido = new C1.Win.C1List.C1Combo();
            cmd_datosats = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)C1Label13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_comp_tipo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_comp_numero).BeginInit();
            ((System.ComponentModel.ISupportInitialize)combo_sustento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)combo_mod_comp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_mod_auth).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_mod_sec).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_mod_estab).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_mod_loc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_concepto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_autorizacion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_doc_secuencial).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_doc_estab).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_doc_local).BeginInit();
            ((System.ComponentModel.ISupportInitialize)combo_restringido).BeginInit();
            SuspendLayout();
            // 
            // Label2
            // 
            Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label2.Location = new System.Drawing.Point(6, 58);
            Label2.Margin = new System.Windows.Forms.Padding(2);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(102, 20);
            Label2.TabIndex = 384;
            Label2.Text = "Sustento:";
            Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            loadcircle.Location = new System.Drawing.Point(580, 1);
            loadcircle.Margin = new System.Windows.Forms.Padding(2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new System.Drawing.Size(55, 52);
            loadcircle.TabIndex = 382;
            loadcircle.TabStop = false;
            // 
            // C1Label13
            // 
            C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            C1Label13.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            C1Label13.Location = new System.Drawing.Point(378, 0);
            C1Label13.Margin = new System.Windows.Forms.Padding(2);
            C1Label13.Name = "C1Label13";
            C1Label13.Size = new System.Drawing.Size(255, 26);
            C1Label13.TabIndex = 381;
            C1Label13.Tag = null;
            C1Label13.Text = ".: Datos de Anexo :.";
            C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            C1Label13.TextDetached = true;
            // 
            // label20
            // 
            label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label20.Location = new System.Drawing.Point(6, 10);
            label20.Margin = new System.Windows.Forms.Padding(2);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(102, 20);
            label20.TabIndex = 402;
            label20.Text = "# Transacción:";
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_grabar
            // 
            cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cmd_grabar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cmd_grabar.Enabled = false;
            cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            cmd_grabar.Text = "Grabar";
            cmd_grabar.ShortCut = "Ctrl+G";
            cmd_grabar.Location = new System.Drawing.Point(170, 271);
            cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            cmd_grabar.Name = "cmd_grabar";
            cmd_grabar.Size = new System.Drawing.Size(92, 32);
            cmd_grabar.TabIndex = 14;
            cmd_grabar.TabStop = false;
            cmd_grabar.Click += cmd_grabar_Click;
            // 
            // cmd_cancelar
            // 
            cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cmd_cancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Location = new System.Drawing.Point(347, 271);
            cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            cmd_cancelar.TabIndex = 15;
            cmd_cancelar.TabStop = false;
            cmd_cancelar.Click += cmd_cancelar_Click;
            // 
            // label5
            // 
            label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label5.Location = new System.Drawing.Point(6, 106);
            label5.Margin = new System.Windows.Forms.Padding(2);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(102, 20);
            label5.TabIndex = 417;
            label5.Text = "Documento:";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_factura_auth
            // 
            label_factura_auth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_factura_auth.Location = new System.Drawing.Point(6, 82);
            label_factura_auth.Margin = new System.Windows.Forms.Padding(2);
            label_factura_auth.Name = "label_factura_auth";
            label_factura_auth.Size = new System.Drawing.Size(102, 20);
            label_factura_auth.TabIndex = 427;
            label_factura_auth.Text = "Autorización:";
            label_factura_auth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_comp_tipo
            // 
            txt_comp_tipo.AcceptsEscape = false;
            txt_comp_tipo.AutoSize = false;
            txt_comp_tipo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_comp_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_comp_tipo.DateTimeInput = false;
            txt_comp_tipo.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            txt_comp_tipo.Enabled = false;
            txt_comp_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_comp_tipo.Location = new System.Drawing.Point(113, 10);
            txt_comp_tipo.Margin = new System.Windows.Forms.Padding(2);
            txt_comp_tipo.MaxLength = 80;
            txt_comp_tipo.Name = "txt_comp_tipo";
            txt_comp_tipo.NumericInput = false;
            txt_comp_tipo.ReadOnly = true;
            txt_comp_tipo.Size = new System.Drawing.Size(29, 20);
            txt_comp_tipo.TabIndex = 0;
            txt_comp_tipo.TabStop = false;
            txt_comp_tipo.Tag = null;
            txt_comp_tipo.TextDetached = true;
            txt_comp_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_comp_tipo.WordWrap = false;
            // 
            // txt_comp_numero
            // 
            txt_comp_numero.AcceptsEscape = false;
            txt_comp_numero.AutoSize = false;
            txt_comp_numero.BackColor = System.Drawing.Color.FromArgb(216, 255, 255);
            txt_comp_numero.CustomFormat = "0";
            txt_comp_numero.DisabledForeColor = System.Drawing.Color.Black;
            txt_comp_numero.DisplayFormat.CustomFormat = "0;0; ";
            txt_comp_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_comp_numero.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_comp_numero.EditFormat.CustomFormat = "#########";
            txt_comp_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_comp_numero.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_comp_numero.Enabled = false;
            txt_comp_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_comp_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_comp_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_comp_numero.Location = new System.Drawing.Point(146, 10);
            txt_comp_numero.Margin = new System.Windows.Forms.Padding(2);
            txt_comp_numero.MaxLength = 9;
            txt_comp_numero.Name = "txt_comp_numero";
            txt_comp_numero.NullText = "0";
            txt_comp_numero.Size = new System.Drawing.Size(73, 20);
            txt_comp_numero.TabIndex = 1;
            txt_comp_numero.Tag = null;
            txt_comp_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_comp_numero.Value = 0m;
            txt_comp_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_comp_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // combo_sustento
            // 
            combo_sustento.AllowColMove = false;
            combo_sustento.AllowSort = false;
            combo_sustento.AutoCompletion = true;
            combo_sustento.AutoSize = false;
            combo_sustento.Caption = "";
            combo_sustento.CaptionHeight = 17;
            combo_sustento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            combo_sustento.ColumnCaptionHeight = 17;
            combo_sustento.ColumnFooterHeight = 17;
            combo_sustento.ColumnHeaders = false;
            combo_sustento.ContentHeight = 14;
            combo_sustento.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_sustento.DeadAreaBackColor = System.Drawing.Color.Empty;
            combo_sustento.EditorBackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            combo_sustento.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            combo_sustento.ExtendRightColumn = true;
            combo_sustento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            combo_sustento.Images.Add((System.Drawing.Image)resources.GetObject("combo_sustento.Images"));
            combo_sustento.KeepForeColor = true;
            combo_sustento.LimitToList = true;
            combo_sustento.Location = new System.Drawing.Point(113, 58);
            combo_sustento.Margin = new System.Windows.Forms.Padding(2);
            combo_sustento.MatchEntryTimeout = 2000L;
            combo_sustento.MaxDropDownItems = 10;
            combo_sustento.MaxLength = 32767;
            combo_sustento.MouseCursor = System.Windows.Forms.Cursors.Default;
            combo_sustento.Name = "combo_sustento";
            combo_sustento.RowSubDividerColor = System.Drawing.Color.DarkGray;
            combo_sustento.Size = new System.Drawing.Size(479, 20);
            combo_sustento.SuperBack = true;
            combo_sustento.TabIndex = 3;
            combo_sustento.KeyDown += EventoSimple_KeyDown;
            combo_sustento.PropBag = resources.GetString("combo_sustento.PropBag");
            // 
            // combo_mod_comp
            // 
            combo_mod_comp.AllowColMove = false;
            combo_mod_comp.AllowSort = false;
            combo_mod_comp.AutoCompletion = true;
            combo_mod_comp.AutoSize = false;
            combo_mod_comp.Caption = "";
            combo_mod_comp.CaptionHeight = 17;
            combo_mod_comp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            combo_mod_comp.ColumnCaptionHeight = 17;
            combo_mod_comp.ColumnFooterHeight = 17;
            combo_mod_comp.ColumnHeaders = false;
            combo_mod_comp.ContentHeight = 14;
            combo_mod_comp.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_mod_comp.DeadAreaBackColor = System.Drawing.Color.Empty;
            combo_mod_comp.EditorBackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            combo_mod_comp.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            combo_mod_comp.Enabled = false;
            combo_mod_comp.ExtendRightColumn = true;
            combo_mod_comp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            combo_mod_comp.Images.Add((System.Drawing.Image)resources.GetObject("combo_mod_comp.Images"));
            combo_mod_comp.KeepForeColor = true;
            combo_mod_comp.LimitToList = true;
            combo_mod_comp.Location = new System.Drawing.Point(112, 130);
            combo_mod_comp.Margin = new System.Windows.Forms.Padding(2);
            combo_mod_comp.MatchEntryTimeout = 2000L;
            combo_mod_comp.MaxDropDownItems = 10;
            combo_mod_comp.MaxLength = 32767;
            combo_mod_comp.MouseCursor = System.Windows.Forms.Cursors.Default;
            combo_mod_comp.Name = "combo_mod_comp";
            combo_mod_comp.RowSubDividerColor = System.Drawing.Color.DarkGray;
            combo_mod_comp.Size = new System.Drawing.Size(269, 20);
            combo_mod_comp.SuperBack = true;
            combo_mod_comp.TabIndex = 8;
            combo_mod_comp.KeyDown += EventoSimple_KeyDown;
            combo_mod_comp.PropBag = resources.GetString("combo_mod_comp.PropBag");
            // 
            // label_mod_comp
            // 
            label_mod_comp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_mod_comp.Enabled = false;
            label_mod_comp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_mod_comp.Location = new System.Drawing.Point(6, 130);
            label_mod_comp.Margin = new System.Windows.Forms.Padding(2);
            label_mod_comp.Name = "label_mod_comp";
            label_mod_comp.Size = new System.Drawing.Size(102, 20);
            label_mod_comp.TabIndex = 433;
            label_mod_comp.Text = "Comp. modifica:";
            label_mod_comp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_mod_auth
            // 
            txt_mod_auth.AcceptsEscape = false;
            txt_mod_auth.AutoSize = false;
            txt_mod_auth.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_mod_auth.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_mod_auth.DateTimeInput = false;
            txt_mod_auth.DisabledForeColor = System.Drawing.Color.Black;
            txt_mod_auth.Enabled = false;
            txt_mod_auth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_mod_auth.Location = new System.Drawing.Point(112, 154);
            txt_mod_auth.Margin = new System.Windows.Forms.Padding(2);
            txt_mod_auth.MaxLength = 49;
            txt_mod_auth.Name = "txt_mod_auth";
            txt_mod_auth.NumericInput = false;
            txt_mod_auth.Size = new System.Drawing.Size(349, 20);
            txt_mod_auth.TabIndex = 9;
            txt_mod_auth.Tag = null;
            txt_mod_auth.TextDetached = true;
            txt_mod_auth.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_mod_auth.WordWrap = false;
            txt_mod_auth.KeyDown += txt_mod_auth_KeyDown;
            txt_mod_auth.KeyPress += txt_mod_auth_KeyPress;
            // 
            // label_mod_auth
            // 
            label_mod_auth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_mod_auth.Enabled = false;
            label_mod_auth.Location = new System.Drawing.Point(6, 154);
            label_mod_auth.Margin = new System.Windows.Forms.Padding(2);
            label_mod_auth.Name = "label_mod_auth";
            label_mod_auth.Size = new System.Drawing.Size(102, 20);
            label_mod_auth.TabIndex = 435;
            label_mod_auth.Text = "Aut. modifica:";
            label_mod_auth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_mod_sec
            // 
            txt_mod_sec.AcceptsEscape = false;
            txt_mod_sec.AutoSize = false;
            txt_mod_sec.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_mod_sec.CustomFormat = "0";
            txt_mod_sec.DisabledForeColor = System.Drawing.Color.Black;
            txt_mod_sec.DisplayFormat.CustomFormat = "0";
            txt_mod_sec.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_mod_sec.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_mod_sec.EditFormat.CustomFormat = "#########";
            txt_mod_sec.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_mod_sec.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_mod_sec.Enabled = false;
            txt_mod_sec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_mod_sec.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_mod_sec.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_mod_sec.Location = new System.Drawing.Point(174, 178);
            txt_mod_sec.Margin = new System.Windows.Forms.Padding(2);
            txt_mod_sec.MaxLength = 9;
            txt_mod_sec.Name = "txt_mod_sec";
            txt_mod_sec.NullText = "0";
            txt_mod_sec.Size = new System.Drawing.Size(70, 20);
            txt_mod_sec.TabIndex = 12;
            txt_mod_sec.Tag = null;
            txt_mod_sec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_mod_sec.Value = 0m;
            txt_mod_sec.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_mod_sec.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label_mod_doc
            // 
            label_mod_doc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_mod_doc.Enabled = false;
            label_mod_doc.Location = new System.Drawing.Point(6, 178);
            label_mod_doc.Margin = new System.Windows.Forms.Padding(2);
            label_mod_doc.Name = "label_mod_doc";
            label_mod_doc.Size = new System.Drawing.Size(102, 20);
            label_mod_doc.TabIndex = 439;
            label_mod_doc.Text = "Doc. modifica:";
            label_mod_doc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_mod_estab
            // 
            txt_mod_estab.AcceptsEscape = false;
            txt_mod_estab.AutoSize = false;
            txt_mod_estab.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_mod_estab.CustomFormat = "0.00";
            txt_mod_estab.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            txt_mod_estab.DisplayFormat.CustomFormat = "000;000; ";
            txt_mod_estab.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_mod_estab.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_mod_estab.EditFormat.CustomFormat = "000";
            txt_mod_estab.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_mod_estab.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_mod_estab.Enabled = false;
            txt_mod_estab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_mod_estab.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_mod_estab.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_mod_estab.Location = new System.Drawing.Point(112, 178);
            txt_mod_estab.Margin = new System.Windows.Forms.Padding(2);
            txt_mod_estab.MaxLength = 3;
            txt_mod_estab.Name = "txt_mod_estab";
            txt_mod_estab.NullText = "0";
            txt_mod_estab.Size = new System.Drawing.Size(28, 20);
            txt_mod_estab.TabIndex = 10;
            txt_mod_estab.Tag = null;
            txt_mod_estab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_mod_estab.Value = 0m;
            txt_mod_estab.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_mod_estab.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_mod_loc
            // 
            txt_mod_loc.AcceptsEscape = false;
            txt_mod_loc.AutoSize = false;
            txt_mod_loc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_mod_loc.CustomFormat = "0.00";
            txt_mod_loc.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            txt_mod_loc.DisplayFormat.CustomFormat = "000;000; ";
            txt_mod_loc.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_mod_loc.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_mod_loc.EditFormat.CustomFormat = "000";
            txt_mod_loc.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_mod_loc.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_mod_loc.Enabled = false;
            txt_mod_loc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_mod_loc.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_mod_loc.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_mod_loc.Location = new System.Drawing.Point(143, 178);
            txt_mod_loc.Margin = new System.Windows.Forms.Padding(2);
            txt_mod_loc.MaxLength = 3;
            txt_mod_loc.Name = "txt_mod_loc";
            txt_mod_loc.NullText = "0";
            txt_mod_loc.Size = new System.Drawing.Size(28, 20);
            txt_mod_loc.TabIndex = 11;
            txt_mod_loc.Tag = null;
            txt_mod_loc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_mod_loc.Value = 0m;
            txt_mod_loc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_mod_loc.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_concepto
            // 
            txt_concepto.AcceptsEscape = false;
            txt_concepto.AutoSize = false;
            txt_concepto.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_concepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_concepto.DateTimeInput = false;
            txt_concepto.DisabledForeColor = System.Drawing.Color.Black;
            txt_concepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_concepto.Location = new System.Drawing.Point(111, 202);
            txt_concepto.Margin = new System.Windows.Forms.Padding(2);
            txt_concepto.MaxLength = 160;
            txt_concepto.Name = "txt_concepto";
            txt_concepto.NumericInput = false;
            txt_concepto.Size = new System.Drawing.Size(513, 20);
            txt_concepto.TabIndex = 13;
            txt_concepto.Tag = null;
            txt_concepto.TextDetached = true;
            txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_concepto.WordWrap = false;
            txt_concepto.KeyDown += EventoSimple_KeyDown;
            // 
            // Label14
            // 
            Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label14.Location = new System.Drawing.Point(5, 202);
            Label14.Margin = new System.Windows.Forms.Padding(2);
            Label14.Name = "Label14";
            Label14.Size = new System.Drawing.Size(102, 20);
            Label14.TabIndex = 441;
            Label14.Text = "Observación:";
            Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_autorizacion
            // 
            txt_autorizacion.AcceptsEscape = false;
            txt_autorizacion.AutoSize = false;
            txt_autorizacion.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_autorizacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_autorizacion.DateTimeInput = false;
            txt_autorizacion.DisabledForeColor = System.Drawing.Color.Black;
            txt_autorizacion.Enabled = false;
            txt_autorizacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_autorizacion.Location = new System.Drawing.Point(113, 82);
            txt_autorizacion.Margin = new System.Windows.Forms.Padding(2);
            txt_autorizacion.MaxLength = 49;
            txt_autorizacion.Name = "txt_autorizacion";
            txt_autorizacion.NumericInput = false;
            txt_autorizacion.Size = new System.Drawing.Size(348, 20);
            txt_autorizacion.TabIndex = 4;
            txt_autorizacion.Tag = null;
            txt_autorizacion.TextDetached = true;
            txt_autorizacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_autorizacion.WordWrap = false;
            txt_autorizacion.KeyDown += EventoSimple_KeyDown;
            txt_autorizacion.KeyPress += txt_autorizacion_KeyPress;
            // 
            // txt_doc_secuencial
            // 
            txt_doc_secuencial.AcceptsEscape = false;
            txt_doc_secuencial.AutoSize = false;
            txt_doc_secuencial.BackColor = System.Drawing.Color.Azure;
            txt_doc_secuencial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_doc_secuencial.DateTimeInput = false;
            txt_doc_secuencial.DisabledForeColor = System.Drawing.Color.Black;
            txt_doc_secuencial.Enabled = false;
            txt_doc_secuencial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_doc_secuencial.Location = new System.Drawing.Point(175, 106);
            txt_doc_secuencial.Margin = new System.Windows.Forms.Padding(2);
            txt_doc_secuencial.MaxLength = 80;
            txt_doc_secuencial.Name = "txt_doc_secuencial";
            txt_doc_secuencial.NumericInput = false;
            txt_doc_secuencial.Size = new System.Drawing.Size(92, 20);
            txt_doc_secuencial.TabIndex = 7;
            txt_doc_secuencial.Tag = null;
            txt_doc_secuencial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_doc_secuencial.TextDetached = true;
            txt_doc_secuencial.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_doc_secuencial.WordWrap = false;
            txt_doc_secuencial.KeyDown += EventoSimple_KeyDown;
            txt_doc_secuencial.Validating += txt_doc_secuencial_Validating;
            // 
            // txt_doc_estab
            // 
            txt_doc_estab.AcceptsEscape = false;
            txt_doc_estab.AutoSize = false;
            txt_doc_estab.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_doc_estab.CustomFormat = "0.00";
            txt_doc_estab.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            txt_doc_estab.DisplayFormat.CustomFormat = "000;000; ";
            txt_doc_estab.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_doc_estab.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_doc_estab.EditFormat.CustomFormat = "000";
            txt_doc_estab.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_doc_estab.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_doc_estab.Enabled = false;
            txt_doc_estab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_doc_estab.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_doc_estab.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_doc_estab.Location = new System.Drawing.Point(113, 106);
            txt_doc_estab.Margin = new System.Windows.Forms.Padding(2);
            txt_doc_estab.MaxLength = 3;
            txt_doc_estab.Name = "txt_doc_estab";
            txt_doc_estab.NullText = "0";
            txt_doc_estab.Size = new System.Drawing.Size(27, 20);
            txt_doc_estab.TabIndex = 5;
            txt_doc_estab.Tag = null;
            txt_doc_estab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_doc_estab.Value = 0m;
            txt_doc_estab.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_doc_estab.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_doc_estab.KeyDown += EventoSimple_KeyDown;
            // 
            // txt_doc_local
            // 
            txt_doc_local.AcceptsEscape = false;
            txt_doc_local.AutoSize = false;
            txt_doc_local.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_doc_local.CustomFormat = "0.00";
            txt_doc_local.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            txt_doc_local.DisplayFormat.CustomFormat = "000;000; ";
            txt_doc_local.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_doc_local.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_doc_local.EditFormat.CustomFormat = "000";
            txt_doc_local.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_doc_local.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_doc_local.Enabled = false;
            txt_doc_local.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_doc_local.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_doc_local.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_doc_local.Location = new System.Drawing.Point(144, 106);
            txt_doc_local.Margin = new System.Windows.Forms.Padding(2);
            txt_doc_local.MaxLength = 3;
            txt_doc_local.Name = "txt_doc_local";
            txt_doc_local.NullText = "0";
            txt_doc_local.Size = new System.Drawing.Size(27, 20);
            txt_doc_local.TabIndex = 6;
            txt_doc_local.Tag = null;
            txt_doc_local.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_doc_local.Value = 0m;
            txt_doc_local.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_doc_local.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_doc_local.KeyDown += EventoSimple_KeyDown;
            // 
            // label26
            // 
            label26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label26.Location = new System.Drawing.Point(6, 34);
            label26.Margin = new System.Windows.Forms.Padding(2);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(103, 20);
            label26.TabIndex = 450;
            label26.Text = "Acceso al doc.:";
            label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_restringido
            // 
            combo_restringido.AllowColMove = false;
            combo_restringido.AllowSort = false;
            combo_restringido.AutoCompletion = true;
            combo_restringido.AutoSize = false;
            combo_restringido.Caption = "";
            combo_restringido.CaptionHeight = 17;
            combo_restringido.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            combo_restringido.ColumnCaptionHeight = 17;
            combo_restringido.ColumnFooterHeight = 17;
            combo_restringido.ColumnHeaders = false;
            combo_restringido.ContentHeight = 14;
            combo_restringido.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_restringido.DeadAreaBackColor = System.Drawing.Color.Empty;
            combo_restringido.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            combo_restringido.Enabled = false;
            combo_restringido.ExtendRightColumn = true;
            combo_restringido.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            combo_restringido.Images.Add((System.Drawing.Image)resources.GetObject("combo_restringido.Images"));
            combo_restringido.LimitToList = true;
            combo_restringido.Location = new System.Drawing.Point(113, 34);
            combo_restringido.Margin = new System.Windows.Forms.Padding(2);
            combo_restringido.MatchEntryTimeout = 2000L;
            combo_restringido.MaxDropDownItems = 10;
            combo_restringido.MaxLength = 32767;
            combo_restringido.MouseCursor = System.Windows.Forms.Cursors.Default;
            combo_restringido.Name = "combo_restringido";
            combo_restringido.RowSubDividerColor = System.Drawing.Color.DarkGray;
            combo_restringido.Size = new System.Drawing.Size(205, 20);
            combo_restringido.SuperBack = true;
            combo_restringido.TabIndex = 2;
            combo_restringido.KeyDown += EventoSimple_KeyDown;
            combo_restringido.PropBag = resources.GetString("combo_restringido.PropBag");
            // 
            // cmd_datosats
            // 
            cmd_datosats.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cmd_datosats.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            cmd_datosats.FlatAppearance.BorderSize = 0;
            cmd_datosats.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmd_datosats.Font = new System.Drawing.Font("Verdana", 8F);
            cmd_datosats.Image = null;
            cmd_datosats.ImageIcon = tormerix.SamIcon.checkbox;
            cmd_datosats.ImageMargin = 2;
            cmd_datosats.ImageOffsetX = 2;
            cmd_datosats.Location = new System.Drawing.Point(436, 227);
            cmd_datosats.Margin = new System.Windows.Forms.Padding(0);
            cmd_datosats.Name = "cmd_datosats";
            cmd_datosats.Size = new System.Drawing.Size(188, 24);
            cmd_datosats.TabIndex = 471;
            cmd_datosats.Text = "Datos adicionales ATS [F9]";
            cmd_datosats.Click += cmd_datosats_Click;
            // 
            // comp_trans_compras_data_anexo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(635, 310);
            Controls.Add(cmd_datosats);
            Controls.Add(label26);
            Controls.Add(combo_restringido);
            Controls.Add(txt_doc_secuencial);
            Controls.Add(txt_doc_estab);
            Controls.Add(txt_doc_local);
            Controls.Add(txt_autorizacion);
            Controls.Add(loadcircle);
            Controls.Add(txt_concepto);
            Controls.Add(Label14);
            Controls.Add(txt_mod_sec);
            Controls.Add(label_mod_doc);
            Controls.Add(txt_mod_estab);
            Controls.Add(txt_mod_loc);
            Controls.Add(txt_mod_auth);
            Controls.Add(label_mod_auth);
            Controls.Add(combo_mod_comp);
            Controls.Add(label_mod_comp);
            Controls.Add(combo_sustento);
            Controls.Add(txt_comp_tipo);
            Controls.Add(txt_comp_numero);
            Controls.Add(label_factura_auth);
            Controls.Add(label5);
            Controls.Add(label20);
            Controls.Add(cmd_grabar);
            Controls.Add(cmd_cancelar);
            Controls.Add(Label2);
            Controls.Add(C1Label13);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "comp_trans_compras_data_anexo";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Modificación de datos de anexos";
            FormClosing += fact_trans_facturas_data_FormClosing;
            FormClosed += fact_trans_facturas_data_FormClosed;
            Load += fact_trans_facturas_data_Load;
            Shown += fact_trans_facturas_data_Shown;
            KeyDown += fact_trans_facturas_data_KeyDown;
            ((System.ComponentModel.ISupportInitialize)C1Label13).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_comp_tipo).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_comp_numero).EndInit();
            ((System.ComponentModel.ISupportInitialize)combo_sustento).EndInit();
            ((System.ComponentModel.ISupportInitialize)combo_mod_comp).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_mod_auth).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_mod_sec).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_mod_estab).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_mod_loc).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_concepto).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_autorizacion).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_doc_secuencial).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_doc_estab).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_doc_local).EndInit();
            ((System.ComponentModel.ISupportInitialize)combo_restringido).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// InitializeComponent does not create this container, so the null check in Dispose skips
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal System.Windows.Forms.Label Label2;
        /// <summary>
        /// Spinner shown while a save is in progress. The form's Load handler stops it,
        /// cmd_grabar_Click starts it, and it is stopped again on a failed save.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label label20;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label_factura_auth;
        internal C1.Win.C1Input.C1TextBox txt_comp_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_comp_numero;
        /// <summary>
        /// Rows have a visible text column and a hidden column 1 with the numeric code. Both the
        /// selection on load and the read on save go through column 1.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_sustento;
        internal C1.Win.C1List.C1Combo combo_mod_comp;
        internal System.Windows.Forms.Label label_mod_comp;
        internal C1.Win.C1Input.C1TextBox txt_mod_auth;
        internal System.Windows.Forms.Label label_mod_auth;
        internal C1.Win.C1Input.C1NumericEdit txt_mod_sec;
        internal System.Windows.Forms.Label label_mod_doc;
        internal C1.Win.C1Input.C1NumericEdit txt_mod_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_mod_loc;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal System.Windows.Forms.Label Label14;
        internal C1.Win.C1Input.C1TextBox txt_autorizacion;
        internal C1.Win.C1Input.C1TextBox txt_doc_secuencial;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_local;
        internal System.Windows.Forms.Label label26;
        /// <summary>
        /// The selected row index is the stored restriction value, 0 or 1.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_restringido;
        /// <summary>
        /// Opens the annex dialog. F9 triggers it through the form's KeyDown handler while it is
        /// enabled.
        /// </summary>
        tormerix.sam_button cmd_datosats;

    }

}
