/*
 * A Windows form for entering or editing one bank income record: header fields on top and a grid
 * of account lines with debits and credits below. Transacc_Crear or Transacc_Modificar fills it
 * from the "srv_ban" API. Both load the branch, cost-centre and flow-item lists, fill the two
 * combos and then set m_estado. Closing is always routed through cmd_cancelar_Click unless
 * m_mustclose is already true. In modify mode that handler also calls the server's cancel endpoint
 * and reloads the parent list. Grid handlers restrict which cells can be edited and remember the
 * account and cross-reference values as they stood before an edit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class ban_trans_ingresos_data : Form
    {
        /// <summary>
        /// Set to create or modify only after a successful load; the cancel handler reads it to
        /// decide whether the server must be told.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// Filled from the "cont_centcostos" entry of the init or modify response; the shown code
        /// only stores it.
        /// </summary>
        private DataTable dt_centros;
        private DataTable dt_sucursales;
        /// <summary>
        /// Built in the Load handler with typed columns branch, type, number and line, one row per
        /// document.
        /// </summary>
        private DataTable dt_docs;
        /// <summary>
        /// Source for combo_categoria; each item becomes one row after the leading blank row.
        /// </summary>
        private List<SamServer.mod_ban_flujoitems> m_flujoitems;
        /// <summary>
        /// Hold the account and cross-reference cell values taken in GridDetalle_StartEdit, so the
        /// value before an edit is still known afterwards.
        /// </summary>
        private string m_detalle_last_cuenta = "", m_detalle_last_cruce = "";
        /// <summary>
        /// Permission string from the server config; its sixth character decides whether txt_caja
        /// can be edited.
        /// </summary>
        private string m_permiso_dep = "";
        private decimal m_totaldebitos;
        private decimal m_totalcreditos;
        /// <summary>
        /// Account code and description read from the config in both create and modify mode.
        /// </summary>
        private string m_cta_cxc_anticipo = "";
        private string m_cta_cxc_anticipo_desc = "";
        private bool m_browsing;
        /// <summary>
        /// Gate for FormClosing: while false, every user close request is turned into the
        /// cancel-confirmation flow.
        /// </summary>
        private bool m_mustclose;

        /// <summary>
        /// Used for every API call, confirmation dialog and error message in this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        internal C1.Win.C1Input.C1TextBox txt_ing_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_ing_numero;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label2;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal System.Windows.Forms.Label label_saldo;
        internal System.Windows.Forms.Label Label19;
        internal C1.Win.C1Input.C1NumericEdit txt_totaldebitos;
        internal C1.Win.C1Input.C1NumericEdit txt_valor;
        internal C1.Win.C1List.C1Combo combo_clasificacion;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label label12;
        internal C1.Win.C1Input.C1NumericEdit txt_totalcreditos;
        internal System.Windows.Forms.Label label17;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label label25;
        internal C1.Win.C1Input.C1TextBox txt_banco;
        internal C1.Win.C1Input.C1TextBox txt_banco_desc;
        internal System.Windows.Forms.Label label26;
        internal C1.Win.C1Input.C1NumericEdit txt_diferencia;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1Input.C1TextBox txt_papeleta;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1TextBox txt_localidad;
        internal System.Windows.Forms.Label label27;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1TextBox txt_caja;
        internal C1.Win.C1Input.C1TextBox txt_caja_desc;
        internal System.Windows.Forms.Label label4;
        internal C1.Win.C1Input.C1TextBox txt_usuario;
        internal C1.Win.C1Input.C1TextBox txt_cuenta_desc;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1List.C1Combo combo_categoria;
        private System.ComponentModel.IContainer components;


        public ban_trans_ingresos_data()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the parts that do not depend on server data; the real content arrives later
        /// through Transacc_Crear or Transacc_Modificar.
        /// </summary>
        private void comp_trans_compras_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            txt_valor.BackColor = sam3_styles.ColorBackCaja2;
            txt_papeleta.BackColor = sam3_styles.ColorBackCaja1;

            txt_ing_tipo.BackColor = sam3_styles.ColorBackCaja1;
            txt_ing_numero.BackColor = sam3_styles.ColorBackCaja1;

            // The type column is added with no type and so is a string column, while the numeric
            // columns are typed to match the ids they hold.
            dt_docs = new DataTable("docs");
            dt_docs.Columns.Add("suc",typeof(Int16));
            dt_docs.Columns.Add("tipo");
            dt_docs.Columns.Add("numerosam",typeof(Int64));
            dt_docs.Columns.Add("linea",typeof(Int16));

            // Restores the position stored by the FormClosed handler under the same "left" and
            // "top" keys; the current Left and Top are passed as the third argument.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void comp_trans_compras_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            
            // A minimized window reports off-screen coordinates, so saving them would reopen the
            // form out of view.
            if (WindowState!= FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
            
        }

        private void comp_trans_compras_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes that do not come from Windows shutdown or Task Manager are intercepted,
            // so those closes are never held up by a dialog.
            if (e.CloseReason!= CloseReason.WindowsShutDown && e.CloseReason!= CloseReason.TaskManagerClosing && e.CloseReason!=CloseReason.WindowsShutDown)
            {
                // The close is cancelled and the cancel button runs instead. It asks for
                // confirmation, sets m_mustclose and calls Close again, and that second pass falls
                // through here.
                if (!m_mustclose)
                {
                    e.Cancel = true;
                    cmd_cancelar.PerformClick();
                }
                
            }
        }

        private void comp_trans_compras_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape with no modifier keys; the key is always consumed, even when the nested
            // checks then do nothing.
            if (e.KeyCode == Keys.Escape && e.Control==false && e.Shift==false && e.Alt==false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // While the classification dropdown is open, Escape does nothing more here.
                if (!combo_clasificacion.DroppedDown)
                {
                    // From the grid, Escape only moves focus to the concept box, so leaving the
                    // grid never opens the cancel prompt.
                    if (grid_detalle.Focused)
                    {
                        txt_concepto.Focus();
                    }
                    else
                    {
                        cmd_cancelar.PerformClick();
                    }
                }
            }
            else
                if (e.KeyCode == Keys.G && e.Control == true && e.Shift == false && e.Alt == false && cmd_grabar.Enabled)
            {
                // Ctrl+G saves only while cmd_grabar is enabled, which happens only after a
                // successful load.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }

        private void comp_trans_compras_data_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets up a new record of type "DP": it loads lists and defaults from the init endpoint,
        /// applies the permissions and adds the first empty detail line. A failed response or an
        /// exception closes the form with m_mustclose set, so FormClosing does not prompt.
        /// </summary>
        public async void Transacc_Crear()
        {
            try
            {
                loadcircle.Start();

                txt_ing_tipo.Text = "DP";
                this.Text = "Bancos: Creando Ingreso bancario";

                //Cargar DataSet
                mod_apiresp result = await clscom.Api_Get("srv_ban", "ban_trans_ingresos_data_init", "", true);
                // When the response is not valid the form closes without a prompt; the lines after
                // this block still run.
                if (result.valido)
                {
                    var info_send = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(result.content);

                    //Cargar listas
                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(info_send["mant_sucursales"].ToString());
                    dt_centros = JsonConvert.DeserializeObject<DataTable>(info_send["cont_centcostos"].ToString());
                    m_flujoitems = JsonConvert.DeserializeObject<List<SamServer.mod_ban_flujoitems>>(info_send["ban_flujoitems"].ToString());

                    CargarListas();
                    CargarCategorias();

                    // "config" is an array; First takes its first element, whose fields supply the
                    // defaults below.
                    txt_sucursal.Value = Mycls.toint(info_send["config"].First["SUCURSAL_DEFAULT"]);
                    txt_sucursal_desc.Text = info_send["config"].First["SUCURSAL_DESC"].ToString();

                    txt_fecha.Value = Mycls.todate(info_send["config"].First["FECHAACTUAL"]);
                    txt_hora.Value = Mycls.todate(info_send["config"].First["HORAACTUAL"]);

                    txt_caja.Text = info_send["config"].First["USERCAJA"].ToString();
                    txt_caja.Tag = info_send["config"].First["USERCAJA"].ToString();
                    txt_caja_desc.Text = info_send["config"].First["USERCAJA_DESC"].ToString();

                    m_cta_cxc_anticipo = info_send["config"].First["CTA_CXC_ANTICIPO"].ToString();
                    m_cta_cxc_anticipo_desc = info_send["config"].First["CTA_CXC_ANTICIPO_DESC"].ToString();

                    m_permiso_dep = info_send["config"].First["PERMISO_DEPOSITO"].ToString();
                    // Index 5 is the sixth character: with a permission string whose sixth
                    // character is "S" the cash-box field is editable, and with anything else it
                    // is locked.
                    if (m_permiso_dep.Substring(5, 1) == "S") txt_caja.Enabled = true; else txt_caja.Enabled = false;
                    

                    grid_detalle.Enabled = true;
                    cmd_grabar.Enabled = true;
                    m_estado = e_estado.e_estado_crear;
                    // Date editing depends on the modify right in PERMISO_MODFECHA; the time field
                    // always follows the date field's state.
                    txt_fecha.Enabled = sam3_core.PermisoLeerEspecifico(info_send["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_mod, false);
                    txt_hora.Enabled = txt_fecha.Enabled;
                }
                else
                {
                    m_mustclose = true;
                    Close();
                }


                Detalle_AgregarLinea(0);
                // An empty Tag makes txt_banco_Validated treat any typed bank code as changed and
                // look it up.
                txt_banco.Tag = "";
                txt_concepto.Tag = "";


                txt_usuario.Text = sam3_core.m_usersession.usuario;
                combo_categoria.Focus();
            }
            catch (Exception ex)
            {
                // Any failure during loading shows the error and closes the form without the
                // cancel prompt.
                clscom.msgerror_ex(ex);
                m_mustclose = true;
                Close();
            }
            // Reached both after a normal load and after the catch block, because the catch does
            // not rethrow.
            loadcircle.Stop();
        }


        /// <summary>
        /// Loads an existing record by type and number into the header and grid. It then sets
        /// modify mode, so a later cancel calls the server's cancel endpoint for this same type and
        /// number.
        /// </summary>
        public async void Transacc_Modificar(string tipo, long numero)
        {
            loadcircle.Start();
            txt_ing_tipo.Text = tipo;
            txt_ing_numero.Value = numero;
            this.Text = "Bancos: Modificando Ingreso bancario";

            try
            {
                // For example, type "DP" and number 15 give "tipo=DP&num=15".
                string myparam = "tipo=" + tipo + "&num=" + numero.ToString();
                mod_apiresp result = await clscom.Api_Get("srv_ban", "ban_trans_ingresos_data_mod", myparam, true);
                if (result.valido)
                {
                    var info_send = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(result.content);

                    //Cargar listas de configuración
                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(info_send["mant_sucursales"].ToString());
                    dt_centros = JsonConvert.DeserializeObject<DataTable>(info_send["cont_centcostos"].ToString());
                    m_flujoitems = JsonConvert.DeserializeObject<List<SamServer.mod_ban_flujoitems>>(info_send["ban_flujoitems"].ToString());
                    m_cta_cxc_anticipo = info_send["config"].First["CTA_CXC_ANTICIPO"].ToString();
                    m_cta_cxc_anticipo_desc = info_send["config"].First["CTA_CXC_ANTICIPO_DESC"].ToString();

                    CargarListas();
                    CargarCategorias();
                    
                    //Cargar recordset de captura
                    var head= JsonConvert.DeserializeObject<SamServer.mod_ban_banco_head>(info_send["ban_banco_head"].First.ToString(),clscom.ApiSettingNullable());
                    // Header and detail both use the same nullable serializer settings from
                    // clscom; the header is the first element of its array.
                    var detalle= JsonConvert.DeserializeObject<List<SamServer.mod_ban_banco_det>>(info_send["ban_banco_det"].ToString(), clscom.ApiSettingNullable());

                    // With no header the header fields keep their designer values, but the detail
                    // lines are still loaded.
                    if (head!= null)
                    {
                        txt_cliente.Value = head.banh_proveedor;
                        txt_cliente_nombre.Text = head.banh_beneficiario;
                        // Matching is done on the hidden code column: column 1 of the
                        // classification combo and column 2 (the flow-item id) of the category
                        // combo, as filled by CargarListas and CargarCategorias.
                        combo_clasificacion.SelectedIndex = combo_clasificacion.FindStringExact(head.banh_clasificacion.ToString(), 0, 1);
                        combo_categoria.SelectedIndex = combo_categoria.FindStringExact(head.banh_categoria.ToString(), 0, 2);
                        txt_banco.Text = head.banh_cta_banco;
                        // Tag equal to Text marks the bank code as already validated, so leaving
                        // the field does not search again.
                        txt_banco.Tag = head.banh_cta_banco;
                        txt_banco_desc.Text = head.cta_descripcion;
                        txt_localidad.Text = head.banh_localidad;
                        txt_papeleta.Text = head.banh_cheque;

                        txt_sucursal.Value = head.banh_sucursal;
                        txt_sucursal_desc.Text = head.suc_descripcion;
                        txt_fecha.Value = head.banh_fecha;
                        txt_hora.Value = head.banh_hora;
                        txt_concepto.Text = head.banh_concepto;
                        txt_concepto.Tag = head.banh_concepto;
                        txt_valor.Value = head.banh_valor;
                        txt_totaldebitos.Value = head.banh_debitos;
                        txt_caja.Text = head.banh_cajauser;
                        txt_caja.Tag = head.banh_cajauser;
                        txt_caja_desc.Text = head.caja_descripcion;
                        txt_usuario.Text = head.banh_usuario;
                    }

                    // Only lines with a non-empty account are shown; lines with an empty account
                    // are skipped.
                    foreach (var deti in detalle)
                    {
                        if (deti.band_cuenta!= "")
                        {
                            // Maps the one-letter cross type to the grid text: "O" gives OTROS,
                            // "C" CLIENTE, "A" ANTICIPO, "V" VALORES, and any other letter gives
                            // an empty string.
                            string mov_cruce = deti.band_mov_cru == "O" ? "OTROS" : deti.band_mov_cru == "C" ? "CLIENTE" : deti.band_mov_cru == "A" ? "ANTICIPO" : deti.band_mov_cru== "V"? "VALORES" : "";
                            // The tab splits the text into the first two grid columns; the new row
                            // then becomes Rows.Count - 1, which every line below writes to.
                            grid_detalle.AddItem(mov_cruce + sam3_core.vbTab + deti.band_mov_tpago);
                            grid_detalle[grid_detalle.Rows.Count - 1, "doc_suc"] = deti.band_mov_suc;
                            grid_detalle[grid_detalle.Rows.Count - 1, "doc_tipo"] = deti.band_mov_tdoc;
                            grid_detalle[grid_detalle.Rows.Count - 1, "doc_num"] = deti.band_mov_numero;
                            grid_detalle[grid_detalle.Rows.Count - 1, "doc_linea"] = deti.band_mov_linea;
                            grid_detalle[grid_detalle.Rows.Count - 1, "doc_ref"] = deti.referencia;
                            grid_detalle[grid_detalle.Rows.Count - 1, "cuenta"] = deti.band_cuenta;
                            grid_detalle[grid_detalle.Rows.Count - 1, "cta_tipo"] = deti.cta_tipo;
                            grid_detalle[grid_detalle.Rows.Count - 1, "descripcion"] = deti.cta_nombre;
                            grid_detalle[grid_detalle.Rows.Count - 1, "anexo"] = deti.band_anex_num;
                            grid_detalle[grid_detalle.Rows.Count - 1, "anexonombre"] = deti.cliente_nombre;
                            grid_detalle[grid_detalle.Rows.Count - 1, "suc"] = deti.band_suc;
                            grid_detalle[grid_detalle.Rows.Count - 1, "debito"] = deti.band_debito;
                            grid_detalle[grid_detalle.Rows.Count - 1, "credito"] = deti.band_credito;
                            grid_detalle[grid_detalle.Rows.Count - 1, "doc_valor"] = deti.band_mov_valor;
                            grid_detalle[grid_detalle.Rows.Count - 1, "doc_saldo"] = deti.band_mov_saldo;
                            // Marks the loaded line as valid.
                            grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
                        }
                    }
                    
                    // Recomputes the totals from the rows just loaded.
                    Detalle_Sumatoria();
                    
                    grid_detalle.Enabled = true;
                    cmd_grabar.Enabled = true;
                    m_estado = e_estado.e_estado_modificar;
                    // Row 0 is the header row, so more than one row means at least one data line,
                    // and row 1 is selected with its account description shown.
                    if (grid_detalle.Rows.Count > 1)
                    {
                        grid_detalle.Row = 1;
                        grid_detalle.Col = 0;
                        txt_cuenta_desc.Text = grid_detalle[1, "descripcion"].ToString();
                    }
                    else
                        Detalle_AgregarLinea(0);

                    txt_fecha.Enabled = sam3_core.PermisoLeerEspecifico(info_send["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_mod, false);
                    txt_hora.Enabled = txt_fecha.Enabled;

                    txt_concepto.Focus();
                    txt_concepto.SelectAll();
                }
                else
                {
                    // m_mustclose is set first so that FormClosing lets this close through without
                    // the confirmation.
                    m_mustclose = true;
                    Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                m_mustclose = true;
                Close();
            }
            loadcircle.Stop();

        }

        /// <summary>
        /// Runs only after the user confirms. In modify mode it calls the cancel endpoint, then
        /// reloads the parent list if that form is open, and closes the form with m_mustclose set.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                if (clscom.msgyesno("Cancelar la transacción actual?")) 
                {
                    loadcircle.Start();
                    // Both buttons are disabled while the call is awaited, so cancel or save
                    // cannot be triggered a second time during it.
                    cmd_cancelar.Enabled = false;
                    cmd_grabar.Enabled = false;
                    if (m_estado==e_estado.e_estado_modificar)
                    {
                        //cancelar si los datos originales se bloquearon
                        string param = "tipo=" + txt_ing_tipo.Text + "&num=" + txt_ing_numero.Value.ToString();
                        await clscom.Api_Get("srv_ban", "ban_trans_ingresos_data_cancel", param, true);
                    }

                    //refrescar lista en forma principal
                    ban_trans_ingresos FormaPadre = (ban_trans_ingresos)sam3_core.FormaGetObj("ban_trans_ingresos");
                    // FormaGetObj returns null when the list form is not open, and then the
                    // refresh is skipped.
                    if (FormaPadre != null) FormaPadre.Lista_Cargar(true);

                    m_mustclose = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Runs also when the user answers no or an error occurs, restoring the buttons
            // disabled above.
            cmd_cancelar.Enabled = true;
            cmd_grabar.Enabled = true;
            loadcircle.Stop();
            
        }
        
        /// <summary>
        /// Each item holds display text and a code separated by ";"; the code column is hidden but
        /// is what Transacc_Modificar matches against.
        /// </summary>
        private void CargarListas()
        {
            combo_clasificacion.AddItem("DEPOSITO;DEP");
            combo_clasificacion.AddItem("NOTA CREDITO;N/C");
            combo_clasificacion.Splits[0].DisplayColumns[1].Visible = false;
            combo_clasificacion.SelectedIndex = 0;
        }

        /// <summary>
        /// The leading ";0;0" row lets no category be selected. Each flow item becomes description,
        /// movement type and id; the id is formatted with "0", so 7 becomes "7".
        /// </summary>
        private void CargarCategorias()
        {
            //Cargar lista de categorias
            combo_categoria.ClearItems();
            combo_categoria.AddItem(";0;0");
            foreach (var row in m_flujoitems)
            {
                combo_categoria.AddItem(row.fitem_descripcion + ";" + row.fitem_tipomov.ToString() + ";" + row.fitem_id.ToString("0"));
            }
            combo_categoria.Splits[0].DisplayColumns[1].Visible = false;
            combo_categoria.Splits[0].DisplayColumns[2].Visible = false;
            combo_categoria.SelectedIndex = 0;
        }
        
        /// <summary>
        /// F5 opens the bank-account picker; a chosen account is validated through BuscarBanco, and
        /// only a successful lookup tabs on to the next field.
        /// </summary>
        private async void txt_banco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var rowdata = clscom.Lista_BanCuentas();
                if (rowdata.encontrado==1)
                {
                    txt_banco.Text = rowdata.bancta_cuenta;
                    if (await BuscarBanco()) SendKeys.Send("{TAB}");
                }
                
            }
            else
            {
                // Keys other than F5 go to the shared handler, which handles Enter.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private async void txt_banco_Validated(object sender, EventArgs e)
        {
            // Tag holds the last code that was looked up, so the server is queried only when the
            // text has changed since then.
            if (txt_banco.Tag.ToString()!=txt_banco.Text) { await BuscarBanco(); }
        }

        /// <summary>
        /// Returns true only when the account is found; otherwise both code and description are
        /// cleared. Tag is updated in both cases, so the same text is not searched again.
        /// </summary>
        private async Task<bool> BuscarBanco()
        {
            bool ret = false;
            var rowdata = await clscom.Search_BanCuentas(txt_banco.Text, true);
            if (rowdata.encontrado==1)
            {
                txt_banco_desc.Text = rowdata.bancta_descripcion;
                ret = true;
            }
            else
            {
                txt_banco.Text = "";
                txt_banco_desc.Text = "";
            }
            txt_banco.Tag = txt_banco.Text;
            return ret;
        }

        private void grid_detalle_Click(object sender, EventArgs e)
        {
        }

        private void GridDetalle_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Account codes are typed in upper case; the cast expects the grid editor for this
            // column to be a TextBox.
            if (grid_detalle.Cols[e.Col].Name == "cuenta")
            {
                (grid_detalle.Editor as System.Windows.Forms.TextBox).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            }

        }

        private void grid_detalle_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Reacts only to a row change, not a column change, and ignores header row 0.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1> 0)
                {
                    // An empty or null description clears the label, so the previous row's text
                    // never stays on screen.
                    if (!Mycls.isstrnullempty(grid_detalle[e.NewRange.r1, "descripcion"]))
                    {
                        txt_cuenta_desc.Text = grid_detalle[e.NewRange.r1, "descripcion"].ToString();
                    }
                    else
                        txt_cuenta_desc.Text = "";
                }
            }

        }

        //evaluar si registro puede mover, pero sin modificarlo
        private void GridDetalle_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                // Cells in columns that GridIsColModifiable rejects are never opened for editing.
                if (GridIsColModifiable(e.Col))
                {
                    // Saves the current cross-reference or account value before editing starts, so
                    // it can be compared with the new value later.
                    if (e.Col== grid_detalle.Cols["cruce"].Index) m_detalle_last_cruce= grid_detalle[e.Row, "cruce"].ToString();
                    if (e.Col == grid_detalle.Cols["cuenta"].Index) m_detalle_last_cuenta = grid_detalle[e.Row, "cuenta"].ToString();
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported with the "StartEdit" context, and the edit is not cancelled.
                clscom.msgerror_ex(ex, "StartEdit");
            }
        }
    }
}
