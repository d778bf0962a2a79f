/*
 * Header-field handling for the form: customer, salesperson, branch, warehouse, cash account,
 * group and VAT lookups, plus picking an invoice to load. Most fields follow one pattern: F5 in
 * the KeyDown handler opens a picker, and the Validating handler compares the field with its Tag
 * (the last accepted value). On a difference it calls a Buscar method, which either fills the
 * description and updates Tag or puts the old value back from Tag. Lookups cascade: a branch sets
 * and checks its default warehouse, and a salesperson can set and check the sales group. The
 * form-level lists (m_sucursales, m_bodegas, m_cajas, dt_grupos, m_ivas) and the
 * m_txt_doc_subirxml flag are shared across these methods.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using sam3_resources;
using SamServer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_trans_ncs_data : Form
    {
        /// <summary>
        /// Queries the srv_cxc service with the code in txt_cliente and accepts the customer only
        /// when the response is valid and cliente_inactivo is 0. An accepted customer fills the
        /// name, document type and number, last_cliente and the salesperson. Every other outcome
        /// clears those fields and sets the code to 0.
        /// </summary>
        private async System.Threading.Tasks.Task BuscarCliente()
        {
            // Stays false on both failure paths (invalid response and inactive customer), so the
            // single reset block at the end covers both.
            var pfound = false;
            var _with13 = this;
            var _with14 = clscom;
            var param = "id=" + _with13.txt_cliente.Value + "&bydoc=0";
            var ret = await _with14.Api_Get("srv_cxc", "cxc_search_clientes", param, true, e_servidor.local);
            if (ret.valido)
            {
                var jCliente = JsonConvert.DeserializeObject<mod_cxc_clientes>(ret.content);
                if (jCliente.cliente_inactivo == 0)
                {
                    _with13.txt_cliente_nombre.Text = jCliente.cliente_nombre;
                    m_txt_cliente_tdoc = jCliente.cliente_tdoc;
                    m_txt_cliente_doc = jCliente.cliente_doc;
                    last_cliente = Mycls.tolng(_with13.txt_cliente.Value);
                    // A salesperson stored on the customer wins; otherwise code 1 with a fixed
                    // name is used, the same default applied in txt_vendedor_Validating and
                    // BuscarVendedor.
                    if (jCliente.cliente_vendedor > 0L)
                    {
                        _with13.txt_vendedor.Value = jCliente.cliente_vendedor;
                        _with13.txt_vendedor_nombre.Text = jCliente.empl_nombre_comp;
                        last_vendedor = Mycls.tolng(_with13.txt_vendedor.Value);
                    }
                    else
                    {
                        _with13.txt_vendedor.Value = 1;
                        _with13.txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
                        last_vendedor = 1L;
                    }

                    pfound = true;

                }
                else
                {
                    // After the message, control falls through to the reset below because pfound
                    // is still false, so an inactive customer is also cleared from the form.
                    _with14.msgerror("Cliente seleccionado se encuentra inactivo, no puede realizar la factura", "");

                }
            }

            if (pfound == false)
            {
                _with13.txt_cliente_nombre.Text = "";
                m_txt_cliente_tdoc = "";
                m_txt_cliente_doc = "";
                _with13.txt_cliente.Value = 0;
                last_cliente = 0L;
            }
        }

        /// <summary>
        /// F5 with no modifier opens the employee picker, but only while txt_vendedor is editable;
        /// all other keys go to sam3_core.KeysProcessEvent. The &amp; operators evaluate every
        /// operand, which is harmless here because all of them are plain bools.
        /// </summary>
        private void txt_vendedor_KeyDown(object sender, KeyEventArgs e)
        {
            var _with15 = this;
            if (e.KeyCode == Keys.F5 & (e.Alt == false & e.Control == false & e.Shift == false) & _with15.txt_vendedor.ReadOnly == false)
            {
                e.Handled = true;
                // SuppressKeyPress keeps the F5 keystroke from reaching the control after the
                // picker has handled it.
                e.SuppressKeyPress = true;
                var _with16 = clscom;
                var x = _with16.Lista_Empleados(false);
                if (x.encontrado == 1)
                {
                    _with15.txt_vendedor.Value = x.empl_numero;
                    // last_vendedor is updated before the TAB below moves focus, so the Validating
                    // that fires then sees no change and does not call BuscarVendedor again.
                    last_vendedor = x.empl_numero;
                    _with15.txt_vendedor_nombre.Text = x.empl_nombre_comp;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e);
            }
        }

        /// <summary>
        /// Validating never sets e.Cancel, so focus always leaves the field. A zero code is
        /// replaced by default salesperson 1; a code that differs from last_vendedor triggers a
        /// server lookup. Example: last_vendedor 1, user types 7, BuscarVendedor runs and
        /// last_vendedor becomes 7 on the last line.
        /// </summary>
        private void txt_vendedor_Validating(object sender, CancelEventArgs e)
        {
            var _with17 = this;
            if (Mycls.tolng(_with17.txt_vendedor.Value) == 0L)
            {
                MessageBox.Show("Código de vendedor no es válido...");
                _with17.txt_vendedor.Value = 1;
                _with17.txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
            }
            else if (last_vendedor != Mycls.tolng(_with17.txt_vendedor.Value))
            {
                // BuscarVendedor is async void and not awaited: it returns at its first await, so
                // the assignment below runs before the server answers, and a failed lookup later
                // overwrites last_vendedor with 1.
                BuscarVendedor();
            }

            last_vendedor = Mycls.tolng(_with17.txt_vendedor.Value);
        }

        /// <summary>
        /// Looks up the salesperson in srv_rol with esvend=1. On success it shows the name and,
        /// when the employee carries a sales group greater than 0, puts that group in txt_grupo and
        /// validates it with BuscarGrupo; otherwise the current group is left untouched. Any
        /// invalid response resets the field to default salesperson 1.
        /// </summary>
        private async void BuscarVendedor()
        {
            var _with18 = this;
            var _with19 = clscom;
            var param = "id=" + _with18.txt_vendedor.Value + "&esvend=1";
            var ret = await _with19.Api_Get("srv_rol", "rol_search_empleados", param, false, e_servidor.local);
            if (ret.valido)
            {
                var jEmpleado = JsonConvert.DeserializeObject<JObject>(ret.content);
                _with18.txt_vendedor_nombre.Text = jEmpleado["empl_nombre_comp"].ToString();
                if (jEmpleado["empl_grupoventa"] is object && Mycls.toint(jEmpleado["empl_grupoventa"]) > 0)
                {
                    _with18.txt_grupo.Value = Mycls.toint(jEmpleado["empl_grupoventa"]);
                    BuscarGrupo();
                }
            }
            else
            {
                _with19.msgerror("Código de vendedor no es válido", "");
                _with18.txt_vendedor.Value = 1;
                _with18.txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
                last_vendedor = 1L;
            }
        }

        /// <summary>
        /// F5 opens the branch picker over m_sucursales. Tag is set to the chosen number before
        /// BuscarSucursal runs, so a failed lookup restores that same number instead of the
        /// previous branch. TAB is sent only when the lookup succeeds.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            var _with25 = this;
            if (e.KeyCode == Keys.F5 & (e.Alt == false & e.Control == false & e.Shift == false))
            {
                e.Handled = true;
                var _with26 = clscom;
                var x = _with26.Lista_SucursalesCLS(m_sucursales);
                if (x.encontrado == 1)
                {
                    _with25.txt_sucursal.Tag = x.suc_numero;
                    _with25.txt_sucursal.Value = x.suc_numero;
                    if (BuscarSucursal())
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Runs the lookup only when the typed branch differs from Tag, the number last accepted.
        /// </summary>
        private void txt_sucursal_Validating(object sender, CancelEventArgs e)
        {
            var _with27 = this;
            if (Mycls.toint(_with27.txt_sucursal.Tag) != Mycls.toint(_with27.txt_sucursal.Value))
            {
                BuscarSucursal();
            }
        }

        /// <summary>
        /// Returns true only when the branch is found in m_sucursales. A found branch updates Tag
        /// and the description, and loads the branch's default warehouse unless omitirbodega is
        /// true. It also copies the cash account when one is set, the authorization, establishment
        /// and emission point, and the subirxml flag, then configures the sequential field, the VAT
        /// combo and the two load buttons. A value of 0 or less, a missing list, an unknown branch
        /// or an exception all restore Value from Tag.
        /// </summary>
        private bool BuscarSucursal(bool omitirbodega = false)
        {
            var pfound = false;
            var _with28 = this;
            try
            {
                var _with29 = clscom;
                if (Mycls.toint(_with28.txt_sucursal.Value) > 0)
                {
                    if (m_sucursales is object)
                    {
                        var psuc = _with29.Search_SucursalCLS(m_sucursales, _with28.txt_sucursal.Value);
                        if (psuc.encontrado == 1)
                        {
                            _with28.txt_sucursal.Tag = Mycls.toint(_with28.txt_sucursal.Value);
                            _with28.txt_sucursal_desc.Text = psuc.suc_descripcion;
                            if (omitirbodega == false)
                            {
                                _with28.txt_bodega.Value = psuc.suc_bodega;
                                // The branch's default warehouse is checked against m_bodegas for
                                // this branch; its result is ignored, and a rejected warehouse is
                                // put back to its previous value by BuscarBodega.
                                BuscarBodega();
                            }

                            // A blank cash account on the branch keeps whatever cash account is
                            // already there. Setting Tag together with Text keeps
                            // txt_caja_Validating from re-running BuscarCaja, so the description
                            // comes straight from the branch record.
                            if (psuc.suc_cta_caja.Trim() != "")
                            {
                                _with28.txt_caja.Text = psuc.suc_cta_caja.Trim();
                                _with28.txt_caja.Tag = psuc.suc_cta_caja.Trim();
                                _with28.txt_caja_desc.Text = psuc.suc_caja_desc;
                            }

                            _with28.txt_autorizacion.Text = psuc.cxu_auth;
                            _with28.txt_doc_estab.Value = psuc.cxu_estab;
                            _with28.txt_doc_ptoemi.Value = psuc.cxu_local;
                            m_txt_doc_subirxml = psuc.cxu_subirxml;
                            // All three cases reset the sequential to 0 and differ only in whether
                            // it stays editable: for "0000000000" only when subirxml is 1, for
                            // "9999999999" never, and for any other text always.
                            if (_with28.txt_autorizacion.Text == "0000000000")
                            {
                                _with28.txt_doc_secuencial.Value = 0;
                                _with28.txt_doc_secuencial.Enabled = m_txt_doc_subirxml == 1;
                            }
                            else if (_with28.txt_autorizacion.Text == "9999999999")
                            {
                                _with28.txt_doc_secuencial.Value = 0;
                                _with28.txt_doc_secuencial.Enabled = false;
                            }
                            else
                            {
                                _with28.txt_doc_secuencial.Value = 0;
                                _with28.txt_doc_secuencial.Enabled = true;
                            }

                            // The VAT combo takes index 1 only for the "9999999999" authorization
                            // and index 0 for every other value.
                            if (_with28.txt_autorizacion.Text != "9999999999")
                            {
                                _with28.combo_iva_paga.SelectedIndex = 0;
                            }
                            else
                            {
                                _with28.combo_iva_paga.SelectedIndex = 1;
                            }

                            // The two buttons are mutually exclusive: subirxml 1 shows
                            // cmd_cargarxml, and any other value shows cmd_cargarfactura.
                            _with28.cmd_cargarfactura.Visible = !(m_txt_doc_subirxml == 1);
                            _with28.cmd_cargarxml.Visible = m_txt_doc_subirxml == 1;
                            pfound = true;
                        }
                        else
                        {
                            _with29.msgerror("Sucursal no válida.", "");
                            _with28.txt_sucursal.Value = Mycls.toint(_with28.txt_sucursal.Tag);
                        }
                    }
                    else
                    {
                        _with29.msgerror("No existen sucursales permitidas.", "");
                        _with28.txt_sucursal.Value = Mycls.toint(_with28.txt_sucursal.Tag);
                    }
                }
                else
                {
                    // A branch of 0 or less is not looked up; the last accepted number is restored
                    // from Tag.
                    _with28.txt_sucursal.Value = Mycls.toint(_with28.txt_sucursal.Tag);
                }
            }
            catch (Exception ex)
            {
                _with28.txt_sucursal.Value = Mycls.toint(_with28.txt_sucursal.Tag);
                clscom.msgerror_ex(ex);
            }

            return pfound;
        }

        /// <summary>
        /// F5 opens the warehouse picker limited to the current branch. A pick sets Value, Tag and
        /// description directly without BuscarBodega, so the Validating that follows the TAB finds
        /// no change.
        /// </summary>
        private void txt_bodega_KeyDown(object sender, KeyEventArgs e)
        {
            var _with34 = this;
            if (e.KeyCode == Keys.F5 & (e.Alt == false & e.Control == false & e.Shift == false))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var _with35 = clscom;
                var x = _with35.Lista_BodegasCLS(m_bodegas, Mycls.toint(_with34.txt_sucursal.Value));
                if (x.encontrado == 1)
                {
                    _with34.txt_bodega.Value = x.bod_numero;
                    _with34.txt_bodega.Tag = x.bod_numero;
                    _with34.txt_bodega_desc.Text = x.bod_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_bodega_Validating(object sender, CancelEventArgs e)
        {
            var _with36 = this;
            if (Mycls.toint(_with36.txt_bodega.Tag) != Mycls.toint(_with36.txt_bodega.Value))
            {
                BuscarBodega();
            }
        }

        /// <summary>
        /// Returns true only when the warehouse exists in m_bodegas for the current branch. Every
        /// failure path puts Value back from Tag, and the closing assignment sets Tag from Value.
        /// Value and Tag therefore always end equal: the new number on success, the previous one
        /// otherwise.
        /// </summary>
        private bool BuscarBodega()
        {
            var pfound = false;
            var _with37 = this;
            try
            {
                var _with38 = clscom;
                if (Mycls.toint(_with37.txt_bodega.Value) > 0)
                {
                    if (m_bodegas is object)
                    {
                        var pbod = _with38.Search_BodegasCLS(m_bodegas, Mycls.toint(_with37.txt_bodega.Value), false, Mycls.toint(_with37.txt_sucursal.Value));
                        if (pbod.encontrado == 1)
                        {
                            _with37.txt_bodega.Tag = Mycls.toint(_with37.txt_bodega.Value);
                            _with37.txt_bodega_desc.Text = pbod.bod_nombre;
                            pfound = true;
                        }
                        else
                        {
                            _with38.msgerror("Bodega no válida", "");
                            _with37.txt_bodega.Value = Mycls.toint(_with37.txt_bodega.Tag);
                        }
                    }
                    else
                    {
                        _with38.msgerror("No existen bodegas permitidas.", "");
                        _with37.txt_bodega.Value = Mycls.toint(_with37.txt_bodega.Tag);
                    }
                }
                else
                {
                    _with37.txt_bodega.Value = Mycls.toint(_with37.txt_bodega.Tag);
                }
            }
            catch (Exception ex)
            {
                _with37.txt_bodega.Value = Mycls.toint(_with37.txt_bodega.Tag);
                clscom.msgerror_ex(ex);
            }

            _with37.txt_bodega.Tag = Mycls.toint(_with37.txt_bodega.Value);
            return pfound;
        }

        /// <summary>
        /// F5 opens the cash-account picker limited to the current branch. Accounts are strings, so
        /// Text and Tag are used instead of Value.
        /// </summary>
        private void txt_caja_KeyDown(object sender, KeyEventArgs e)
        {
            var _with39 = this;
            if (e.KeyCode == Keys.F5 & (e.Alt == false & e.Control == false & e.Shift == false))
            {
                e.Handled = true;
                var _with40 = clscom;
                var x = _with40.Lista_CajasCLS(m_cajas, Mycls.toint(_with39.txt_sucursal.Value));
                if (x.encontrado == 1)
                {
                    _with39.txt_caja.Text = x.caja_cuenta;
                    _with39.txt_caja.Tag = x.caja_cuenta;
                    _with39.txt_caja_desc.Text = x.caja_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_caja_Validating(object sender, CancelEventArgs e)
        {
            var _with41 = this;
            // Tag is cast as a string; a null Tag never equals the Text, so the first validation
            // always runs the lookup.
            if (((string)_with41.txt_caja.Tag) != _with41.txt_caja.Text)
            {
                BuscarCaja();
            }
        }

        /// <summary>
        /// Same scheme as BuscarBodega, but for the string account in Text. Example: Tag "1101",
        /// user types an account that is not found; Text goes back to "1101" and the closing
        /// assignment keeps Tag at "1101". Empty text is never looked up and also restores Tag.
        /// </summary>
        private bool BuscarCaja()
        {
            var pfound = false;
            var _with42 = this;
            try
            {
                var _with43 = clscom;
                if (_with42.txt_caja.Text != "")
                {
                    if (m_cajas is object)
                    {
                        var pbod = _with43.Search_CajasCLS(m_cajas, _with42.txt_caja.Text, false, Mycls.toint(_with42.txt_sucursal.Value));
                        if (pbod.encontrado == 1)
                        {
                            _with42.txt_caja_desc.Text = pbod.caja_descripcion;
                            pfound = true;
                        }
                        else
                        {
                            _with43.msgerror("Caja no válida.", "");
                            _with42.txt_caja.Text = (string)_with42.txt_caja.Tag;
                        }
                    }
                    else
                    {
                        _with43.msgerror("No existen cajas permitidas.", "");
                        _with42.txt_caja.Text = (string)_with42.txt_caja.Tag;
                    }
                }
                else
                {
                    _with42.txt_caja.Text = (string)_with42.txt_caja.Tag;
                }
            }
            catch (Exception ex)
            {
                _with42.txt_caja.Text = (string)_with42.txt_caja.Tag;
                clscom.msgerror_ex(ex);
            }

            _with42.txt_caja.Tag = _with42.txt_caja.Text;
            return pfound;
        }

        /// <summary>
        /// F5 opens the group picker over the dt_grupos table; a pick sets Tag, Value and
        /// description together.
        /// </summary>
        private void txt_grupo_KeyDown(object sender, KeyEventArgs e)
        {
            var _with52 = this;
            if (e.KeyCode == Keys.F5 & (e.Alt == false & e.Control == false & e.Shift == false))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var _with53 = clscom;
                var x = _with53.Lista_GruposDT(dt_grupos);
                if (x.encontrado == 1)
                {
                    _with52.txt_grupo.Tag = x.grupo_numero;
                    _with52.txt_grupo.Value = x.grupo_numero;
                    _with52.txt_grupo_desc.Text = x.grupo_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_grupo_Validating(object sender, CancelEventArgs e)
        {
            var _with54 = this;
            if (Mycls.toint(_with54.txt_grupo.Tag) != Mycls.toint(_with54.txt_grupo.Value))
            {
                BuscarGrupo();
            }
        }

        /// <summary>
        /// Looks the group up in dt_grupos with no range check. Unlike the other lookups it shows
        /// no message when the group is not found and simply restores the previous value from Tag.
        /// Exceptions are reported and also restore Tag.
        /// </summary>
        private void BuscarGrupo()
        {
            var _with55 = this;
            try
            {
                var _with56 = clscom;
                var pgru = _with56.Search_GruposDT(dt_grupos, _with55.txt_grupo.Value);
                if (pgru.encontrado == 1)
                {
                    _with55.txt_grupo.Tag = pgru.grupo_numero;
                    _with55.txt_grupo.Value = pgru.grupo_numero;
                    _with55.txt_grupo_desc.Text = pgru.grupo_descripcion;
                }
                else
                {
                    _with55.txt_grupo.Value = Mycls.toint(_with55.txt_grupo.Tag);
                }
            }
            catch (Exception ex)
            {
                _with55.txt_grupo.Value = Mycls.toint(_with55.txt_grupo.Tag);
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Returns the VAT entry valid on the invoice date, taking txt_fecha when txt_fact_fecha
        /// holds no valid date. The result is code 0, value 0 with an empty description when m_ivas
        /// is null, pagaiva is 0 or less, nothing matches, or any exception is raised, because the
        /// catch is empty.
        /// </summary>
        private mod_fact_iva BuscarIVA(int pagaiva)
        {
            var _with57 = this;
            var v = new mod_fact_iva
            {
                iva_codigo = 0,
                iva_valor = 0m,
                iva_descripcion = ""
            };
            try
            {
                if (m_ivas is object && pagaiva > 0)
                {
                    var hoy = Mycls.todate(_with57.txt_fact_fecha.Value);
                    if (!Mycls.isdatevalid(hoy))
                    {
                        hoy = Mycls.todate(_with57.txt_fecha.Value);
                    }

                    var lsvalid = new List<mod_fact_iva>();
                    // A pagaiva above 1 asks for that exact iva_codigo; 1 skips straight to the
                    // active-rate search. An entry is in force when iva_fvalidez is on or before
                    // the date and iva_fhasta is on or after it, or is DateTime.MinValue, meaning
                    // no end date.
                    if (pagaiva > 1)
                    {
                        lsvalid = m_ivas.FindAll(x => x.iva_fvalidez <= hoy && (x.iva_fhasta >= hoy || x.iva_fhasta == DateTime.MinValue) && x.iva_codigo == pagaiva);
                    }

                    // Fallback: if the requested code has no entry in force (for example pagaiva 3
                    // whose rate expired), the entries with iva_activo 1 in force on the date are
                    // used instead. The first match in list order wins.
                    if (pagaiva == 1 || lsvalid.Count == 0)
                    {
                        lsvalid = m_ivas.FindAll(x => x.iva_fvalidez <= hoy && (x.iva_fhasta >= hoy || x.iva_fhasta == DateTime.MinValue) && x.iva_activo == 1);
                    }

                    if (lsvalid.Count > 0)
                    {
                        v = lsvalid[0];
                    }
                }
            }
            catch
            {
            }

            return v;
        }

        private void txt_sucursal_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets the user pick an invoice for the current customer, only while subirxml is 0. A
        /// warehouse above 0 and a customer above 0 are required; only the warehouse value is
        /// tested for the branch-and-warehouse message. Confirming the dialog locks customer,
        /// branch, warehouse, salesperson and this button, then copies the chosen type, branch and
        /// number into the txt_prof fields.
        /// </summary>
        private async void cmd_cargarfactura_Click(object sender, EventArgs e)
        {
            var _with9 = this;
            if (m_txt_doc_subirxml == 0)
            {
                var pbod = Mycls.toint(_with9.txt_bodega.Value);
                var pcli = Mycls.tolng(_with9.txt_cliente.Value);
                if (pbod > 0L)
                {
                    if (pcli > 0L)
                    {
                        var f = new fact_trans_ncs_listfact();
                        f.m_param_cliente = Mycls.tolng(_with9.txt_cliente.Value);
                        // ShowDialog blocks until the list form closes; its return values are read
                        // before Dispose below.
                        f.ShowDialog();
                        if (f.DialogResult == DialogResult.OK)
                        {
                            _with9.cmd_cargarfactura.Enabled = false;
                            _with9.txt_cliente.Enabled = false;
                            _with9.txt_sucursal.Enabled = false;
                            _with9.txt_bodega.Enabled = false;
                            _with9.txt_vendedor.Enabled = false;
                            _with9.txt_prof_tipo.Text = f.m_return_tipo;
                            _with9.txt_prof_suc.Value = f.m_return_sucursal;
                            _with9.txt_prof_numero.Value = f.m_return_numero;
                        }

                        f.Dispose();
                        // This check is outside the OK branch, so it also runs after a cancel,
                        // using whatever the txt_prof fields already hold; loading happens only
                        // for type "FAC" with a number above 0.
                        if (_with9.txt_prof_tipo.Text == "FAC" && Mycls.tolng(_with9.txt_prof_numero.Value) > 0L)
                        {
                            await BuscaryCargarFactura(false);
                        }

                    }
                    else
                    {
                        clscom.msgerror("Debe seleccionar cliente para esta operación.", "");
                    }
                }
                else
                {
                    clscom.msgerror("Debe seleccionar sucursal y bodega para esta operación.", "");
                }
            }
            else
            {
                clscom.msgerror("Selección de factura no permitida en este estado.", "");
            }
        }
    }
}
