/*
 * Looks up and validates the invoice header fields: client, salesperson, branch, warehouse, cash
 * account, sales group and payment method. Each field follows the same pattern. F5 opens a picker,
 * and validation compares the last accepted value (kept in the control's Tag, or in last_cliente
 * for the client) with the current one before calling a Buscar method. A failed lookup puts the
 * previous value back. The client lookup calls the remote API and then fills the salesperson,
 * payment method, credit and shipping data. Choosing a branch reloads the warehouse, cash account,
 * document authorization and guide defaults.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using tormerix;
using SamServer;
using Syncfusion.WinForms.DataGrid;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using Newtonsoft.Json.Linq;
using System.Diagnostics.Eventing.Reader;

namespace sam3_api
{
    public partial class fact_trans_facturas_data
    {
        /// <summary>
        /// F5 with no modifier keys on an editable client field opens the client list, passing the
        /// client permission. Every other key goes to the shared Enter-only key handler.
        /// </summary>
        private async void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_cliente.ReadOnly)
            {
                cxc_lista_clientes clientes = new cxc_lista_clientes();
                clientes.m_param_permiso = m_permiso_clientes;
                if (clientes.ShowDialog() == DialogResult.OK)
                {
                    this.txt_cliente.Value = clientes.m_return_cliente;
                    // BuscarCliente sets last_cliente itself on success and resets the field to 0
                    // on failure. The next line therefore records either the loaded client or 0.
                    await BuscarCliente();
                    last_cliente = Mycls.tolng(this.txt_cliente.Value);
                    // Tab moves focus off the field, which raises its validation events. Because
                    // last_cliente already matches, Validated skips a second lookup, but it still
                    // checks the pending shipping-data flag.
                    SendKeys.Send("{TAB}");
                }
                // The dialog is disposed whether or not the user confirmed a client.
                clientes.Dispose();

                // Marking the key as handled and suppressed keeps F5 from reaching the control
                // itself.
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// Runs only when the value differs from last_cliente; a null value counts as 0. Codes
        /// above 1 are looked up through the API. Code 1 is filled locally as the final consumer
        /// with a fixed document type and number. Code 0 or a negative code shows an error and
        /// clears the client. In the last two cases the salesperson goes back to 1 and the three
        /// credit fields are set to 0.
        /// </summary>
        private async void txt_cliente_Validated(object sender, EventArgs e)
        {

            if (this.txt_cliente.Value == null)
            {
                this.txt_cliente.Value = 0;
            }
            if (last_cliente != Mycls.tolng(this.txt_cliente.Value))
            {
                if (Mycls.tolng(this.txt_cliente.Value) > 1)
                {
                    await BuscarCliente();
                }
                else if (Mycls.tolng(this.txt_cliente.Value) == 1) {
                    //consumidor final
                    this.txt_cliente_nombre.Text = "CONSUMIDOR FINAL";
                    this.m_txt_cliente_tdoc="F";
                    this.m_txt_cliente_doc="9999999999999";

                    // Tag and Value are set together so that txt_vendedor_Validating sees no
                    // change and does not search again.
                    txt_vendedor.Tag = 1;
                    txt_vendedor.Value = 1;
                    txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
                    txt_vendedor.Enabled = true;
                    txt_cupocredito.Value=0;
                    txt_cupodisponible.Value = 0;
                    txt_cupovencidas.Value = 0;
                } 
                else
                {
                    clscom.msgerror("Cliente seleccionado no es válido...", "");
                    this.txt_cliente.Value = 0;
                    this.txt_cliente_nombre.Text = "";
                    m_txt_cliente_tdoc = "";
                    m_txt_cliente_doc = "";

                    txt_vendedor.Tag = 1;
                    txt_vendedor.Value = 1;
                    txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
                    txt_vendedor.Enabled = true;
                    txt_cupocredito.Value = 0;
                    txt_cupodisponible.Value = 0;
                    txt_cupovencidas.Value = 0;
                }
                // After the error branch this stores 0, so re-entering the same invalid code later
                // triggers validation again.
                last_cliente = Mycls.tolng(this.txt_cliente.Value);
            }
            // The flag is raised by BuscarCliente only when m_config_datoenvio is 1, and is
            // cleared here so the dialog opens once per successful lookup. The dialog receives the
            // current m_obs and the client's name, document and e-mail. Its edited m_obs is copied
            // back before disposal.
            if (this.m_datoenviopendiente)
            {
                m_datoenviopendiente = false;
                fact_trans_facturas_data_obs x = new fact_trans_facturas_data_obs(m_obs, this.txt_cliente_nombre.Text, m_txt_cliente_tdoc, m_txt_cliente_doc, m_txt_correo);
                x.ShowDialog();
                m_obs = x.m_obs;
                x.Dispose();
            }
        }
        /// <summary>
        /// Queries cxc_search_clientes_venta on srv_cxc by client id and deserializes the reply
        /// into mod_cxc_clientes_mini. A client is accepted only when the response is valid and
        /// cliente_inactivo is 0. Any other outcome clears the client, sets last_cliente to 0 and
        /// resets the salesperson and credit fields. This method is awaited by both the F5 path and
        /// Validated.
        /// </summary>
        private async Task BuscarCliente()
        {
            bool found = false;
            // The query is built by concatenation. For a field value of 25 it becomes
            // "id=25&bydoc=0".
            mod_apiresp e = await clscom.Api_Get("srv_cxc", "cxc_search_clientes_venta", "id=" + this.txt_cliente.Value.ToString() + "&bydoc=0");
            if (e.valido)
            {
                mod_cxc_clientes_mini x = JsonConvert.DeserializeObject<mod_cxc_clientes_mini>(e.content);
                if (x.cliente_inactivo == 0)
                {
                    this.txt_cliente_nombre.Text = x.cliente_nombre;
                    this.m_txt_cliente_tdoc = x.cliente_tdoc;
                    this.m_txt_cliente_doc = x.cliente_doc;
                    this.m_txt_correo = x.cliente_email;
                    this.last_cliente = Mycls.tolng(this.txt_cliente.Value);

                    // The billing and shipping data in m_obs are both seeded from the client's
                    // address, phone and city. The establishment and concept are cleared, so
                    // earlier edits made in the observations dialog are replaced whenever a client
                    // loads.
                    m_obs.fthobs_fact_dir = x.cliente_direccion;
                    m_obs.fthobs_fact_fono = x.cliente_fono;
                    m_obs.fthobs_fact_ciudad = x.cliente_ciudad;
                    m_obs.fthobs_env_establecimiento = "";
                    m_obs.fthobs_env_nomb = x.cliente_nombre;
                    m_obs.fthobs_env_dir = x.cliente_direccion;
                    m_obs.fthobs_env_fono = x.cliente_fono;
                    m_obs.fthobs_env_ciudad = x.cliente_ciudad;
                    m_obs.fthobs_concepto = "";


                    // A client with an assigned salesperson fills the salesperson field. When
                    // m_config_bloq_vendxcliente is 1 the field is also disabled, so the user
                    // cannot change it. Without an assigned salesperson, code 1 is used and the
                    // field is re-enabled.
                    if (x.cliente_vendedor > 0)
                    {
                        this.txt_vendedor.Tag = x.cliente_vendedor;
                        this.txt_vendedor.Value = x.cliente_vendedor;
                        this.txt_vendedor_nombre.Text = x.empl_nombre_comp;
                        if (this.m_config_bloq_vendxcliente == 1)
                        {
                            this.txt_vendedor.Enabled = false;
                        }
                    }
                    else
                    {
                        this.txt_vendedor.Tag = 1;
                        this.txt_vendedor.Value = 1;
                        this.txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
                        this.txt_vendedor.Enabled = true;
                    }
                    // Only a positive default payment method is applied; otherwise the current
                    // payment method stays. The boolean result of BuscarFormaPago is not used.
                    if (x.cliente_fpago > 0)
                    {
                        this.txt_formapago.Value = x.cliente_fpago;
                        BuscarFormaPago();
                    }
                    this.txt_cupocredito.Value = x.cliente_credito;
                    this.txt_cupodisponible.Value = x.cliente_credito_saldo;
                    this.txt_cupovencidas.Value = x.cliente_credito_vencidas;

                    // The financing payment handler is invoked directly with null event args,
                    // after the code has been placed in its field.
                    if (x.cliente_fpagofinan > 0)
                    {
                        this.txt_fpfinan1_code.Value = x.cliente_fpagofinan;
                        txt_fpfinan1_code_Validated(this.txt_fpfinan1_code, null);
                    }
                    found = true;
                }
                else
                {
                    clscom.msgerror("Cliente seleccionado se encuentra inactivo, no puede realizar la factura", "");
                }
            }
            // found is true only for an active client returned by a valid response.
            if (found)
            {
                if (m_config_datoenvio == 1)
                {
                    m_datoenviopendiente = true;
                }
            }
            else
            {

                // The failure path resets last_cliente to 0 as well as the field, so the same code
                // is re-queried if it is typed again.
                this.txt_cliente_nombre.Text = "";
                this.m_txt_cliente_tdoc = "";
                this.m_txt_cliente_doc = "";
                this.txt_cliente.Value = 0;
                this.last_cliente = 0;

                txt_vendedor.Tag = 1;
                txt_vendedor.Value = 1;
                txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
                txt_vendedor.Enabled = true;
                txt_cupocredito.Value = 0;
                txt_cupovencidas.Value = 0;
            }
        }
        /// <summary>
        /// F5 opens the employee list. A selection sets Tag and Value together so validation will
        /// not search again. A selected employee with a positive sales group also loads that group
        /// through BuscarGrupo. Other keys go to KeysProcessEvent.
        /// </summary>
        private void txt_vendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_vendedor.ReadOnly)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                mod_rol_empleados_mini y = clscom.Lista_Empleados(true);
                if (y.encontrado == 1)
                {
                    txt_vendedor.Tag = y.empl_numero;
                    txt_vendedor.Value = y.empl_numero;
                    txt_vendedor_nombre.Text = y.empl_nombre_comp;
                    if (y.empl_grupoventa > 0)
                    {
                        txt_grupo.Value = Mycls.toint(y.empl_grupoventa);
                        BuscarGrupo();
                    }
                    SendKeys.Send("{TAB}");
                    return;

                }
            }
            else
                sam3_core.KeysProcessEvent(sender, e, true);
            return;
        }
        /// <summary>
        /// A code of 0 shows an error and falls back to salesperson 1, whose name is fetched. Any
        /// other code that differs from Tag is resolved by EncontrarVendedor. The handler never
        /// sets e.Cancel, so focus is always allowed to leave.
        /// </summary>
        private async void txt_vendedor_Validating(object sender, CancelEventArgs e)
        {
            if (Mycls.tolng(txt_vendedor.Value) == 0)
            {
                clscom.msgerror("Código de vendedor no es válido.", "");
                this.txt_vendedor.Value = 1;
                mod_rol_empleados_mini y =await clscom.Search_Empleado(txt_vendedor.Value, true, false, 0, true);
                this.txt_vendedor_nombre.Text = y.empl_nombre_comp;
            }
            else if (Mycls.tolng(txt_vendedor.Tag) != Mycls.tolng(txt_vendedor.Value))
            {
                EncontrarVendedor();
            }
            // EncontrarVendedor is async void and is not awaited. This line therefore runs before
            // its lookup finishes, and EncontrarVendedor writes Tag again once it completes.
            txt_vendedor.Tag = Mycls.tolng(txt_vendedor.Value);
        }
        /// <summary>
        /// Searches the employee code in the field. When found, it fills the name and applies the
        /// employee's sales group if positive. When not found, it falls back to salesperson 1 and
        /// fetches that name. Tag is synced to the final value either way.
        /// </summary>
        private async void EncontrarVendedor()
        {
            mod_rol_empleados_mini y =await clscom.Search_Empleado(txt_vendedor.Value, true, false, 0, true);
            if (y.encontrado == 1)
            {
                this.txt_vendedor.Value = y.empl_numero;
                this.txt_vendedor_nombre.Text = y.empl_nombre_comp;
                if (y.empl_grupoventa > 0)
                {
                    txt_grupo.Value = Mycls.toint(y.empl_grupoventa);
                    BuscarGrupo();
                }
            }
            else
            {
                this.txt_vendedor.Value = 1;
                mod_rol_empleados_mini w =await clscom.Search_Empleado(txt_vendedor.Value, true, false, 0, true);
                this.txt_vendedor_nombre.Text = w.empl_nombre_comp;
            }
            txt_vendedor.Tag = Mycls.tolng(txt_vendedor.Value);
        }

        private void txt_sucursal_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F5 lists the permitted branches held in m_sucursales. A selection sets Tag and Value and
        /// then runs the full branch lookup. Tab is sent only if that lookup succeeds.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                mod_mant_sucursales_mini y = clscom.Lista_SucursalesCLS(m_sucursales);
                if (y.encontrado == 1)
                {
                    txt_sucursal.Tag = y.suc_numero;
                    txt_sucursal.Value = y.suc_numero;
                    if (BuscarSucursal())
                    {
                        SendKeys.Send("{TAB}");
                        return;
                    }
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Compares the Tag and Value as ints, so a change triggers the lookup. The lookup also
        /// reloads the warehouse, because omitirbodega is passed as false.
        /// </summary>
        private void txt_sucursal_Validating(object sender, CancelEventArgs e)
        {
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                BuscarSucursal(false);
            }
        }
        /// <summary>
        /// Resolves the branch code against m_sucursales and returns whether it was found. On
        /// success it fills the description, the warehouse (unless omitirbodega is set), the cash
        /// account, the document authorization, type, establishment and emission point, the
        /// XML-upload flag and the guide defaults. A code of 0 or less, an unknown code, a missing
        /// list or an exception puts the value back from Tag.
        /// </summary>
        private bool BuscarSucursal(bool omitirbodega = false)
        {
            bool found = false;
            try
            {
                if (Mycls.toint(txt_sucursal.Value) > 0)
                {
                    if (this.m_sucursales != null)
                    {
                        mod_mant_sucursales_mini y = clscom.Search_SucursalCLS(m_sucursales, txt_sucursal.Value, true);
                        if (y.encontrado == 1)
                        {
                            txt_sucursal.Tag = Mycls.toint(txt_sucursal.Value);
                            txt_sucursal_desc.Text = y.suc_descripcion;
                            if (!omitirbodega)
                            {
                                this.txt_bodega.Value = y.suc_bodega;
                                BuscarBodega();
                            }
                            // The cash account is replaced only when the branch defines one;
                            // otherwise the previously chosen account stays.
                            if (y.suc_cta_caja.Trim() != "")
                            {
                                this.txt_caja.Text = y.suc_cta_caja.Trim();
                                this.txt_caja.Tag = y.suc_cta_caja.Trim();
                                this.txt_caja_desc.Text = y.suc_caja_desc;
                            }

                            this.txt_autorizacion.Text = y.cxu_auth;
                            this.txt_doc_tipo.Text = y.cxu_doc;

                            this.txt_doc_estab.Value = y.cxu_estab;
                            this.txt_doc_ptoemi.Value = y.cxu_local;
                            m_txt_doc_subirxml =y.cxu_subirxml;

                            // The sequence number is always reset to 0. With authorization
                            // "0000000000" it is editable only when XML upload is enabled. With
                            // "9999999999" it is locked. Any other authorization leaves it
                            // editable.
                            if (txt_autorizacion.Text == "0000000000")
                            {
                                txt_doc_secuencial.Value = 0;
                                txt_doc_secuencial.Enabled = (m_txt_doc_subirxml == 1);
                            }
                            else if (txt_autorizacion.Text == "9999999999")
                            {
                                txt_doc_secuencial.Value = 0;
                                txt_doc_secuencial.Enabled = false;
                            }
                            else
                            {
                                txt_doc_secuencial.Value = 0;
                                txt_doc_secuencial.Enabled = true;
                            }
                            // Document type F selects combo index 0, and O or N select index 1.
                            // Any other type leaves the IVA combo unchanged.
                            if (txt_doc_tipo.Text =="F")
                            {
                                combo_iva_paga.SelectedIndex = 0;
                            }
                            else if (txt_doc_tipo.Text == "O" || txt_doc_tipo.Text=="N")
                            {
                                combo_iva_paga.SelectedIndex = 1;
                            }
                            // Guide defaults are always stored, but they are copied into the guide
                            // fields only when combo_guia is at index 1 or higher. An empty
                            // default authorization clears those fields instead.
                            m_def_guia_auth = y.guia_auth;
                            m_def_guia_estab = y.guia_estab;
                            m_def_guia_ptoemi = y.guia_ptoemi;
                            if (combo_guia.SelectedIndex >= 1)
                            {
                                if (m_def_guia_auth != "")
                                {
                                    this.txt_guia_auth.Text = m_def_guia_auth;
                                    this.txt_guia_estab.Value = m_def_guia_estab;
                                    this.txt_guia_ptoemi.Value = m_def_guia_ptoemi;
                                }
                                else
                                {
                                    this.txt_guia_auth.Text = "";
                                    this.txt_guia_estab.Value = 0;
                                    this.txt_guia_ptoemi.Value = 0;
                                }
                            }
                            // The XML load button is shown only for branches with cxu_subirxml
                            // equal to 1.
                            cmd_cargarxml.Visible = (m_txt_doc_subirxml == 1);
                            found = true;

                        }
                        else
                        {
                            clscom.msgerror("Sucursal no válida.", "");
                            txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                        }
                    }
                    else
                    {
                        clscom.msgerror("No existen sucursales permitidas.", "");
                        txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                    }
                }
                else
                {
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                }
            }
            catch (Exception e)
            {
                clscom.msgerror_ex(e, "", "");
                txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
            }
            return found;
        }

        /// <summary>
        /// F5 lists the warehouses in m_bodegas filtered by the current branch. A selection sets
        /// Value, Tag and name directly, without calling BuscarBodega.
        /// </summary>
        private void txt_bodega_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_inv_bodegas y = clscom.Lista_BodegasCLS(m_bodegas, Mycls.toint(txt_sucursal.Value));
                if (y.encontrado == 1)
                {
                    txt_bodega.Value = y.bod_numero;
                    txt_bodega.Tag = y.bod_numero;
                    txt_bodega_desc.Text = y.bod_nombre;
                    SendKeys.Send("{TAB}");
                    return;
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// The lookup runs only when the typed code differs from the last accepted one in Tag.
        /// </summary>
        private void txt_bodega_Validating(object sender, CancelEventArgs e)
        {
            if (Mycls.toint(txt_bodega.Tag) != Mycls.toint(txt_bodega.Value))
            {
                BuscarBodega();
            }
        }
        /// <summary>
        /// Searches m_bodegas for the code within the current branch and returns whether it was
        /// found. Every failure path restores the value from Tag. The final line then copies the
        /// resulting value into Tag. For example, with Tag 3, typing an unknown 9 shows an error,
        /// puts Value back to 3 and keeps Tag at 3.
        /// </summary>
        private bool BuscarBodega()
        {
            bool found = false;
            try
            {
                if (Mycls.toint(txt_bodega.Value) > 0)
                {
                    if (this.m_bodegas != null)
                    {
                        mod_inv_bodegas y = clscom.Search_BodegasCLS(m_bodegas, Mycls.toint(txt_bodega.Value), false, Mycls.toint(txt_sucursal.Value));
                        if (y.encontrado == 1)
                        {
                            txt_bodega_desc.Text = y.bod_nombre;
                            found = true;
                        }
                        else
                        {
                            clscom.msgerror("Bodega no válida", "");
                            txt_bodega.Value = Mycls.toint(txt_bodega.Tag);
                        }
                    }
                    else
                    {
                        clscom.msgerror("No existen bodegas permitidas.", "");
                        txt_bodega.Value = Mycls.toint(txt_bodega.Tag);
                    }
                }
                else
                {
                    txt_bodega.Value = Mycls.toint(txt_bodega.Tag);
                }
            }
            catch (Exception e)
            {
                txt_bodega.Value = Mycls.toint(txt_bodega.Tag);
                clscom.msgerror_ex(e, "", "");
            }
            txt_bodega.Tag = Mycls.toint(txt_bodega.Value);
            return found;
        }

        /// <summary>
        /// F5 lists the cash accounts in m_cajas for the current branch. A selection sets Text and
        /// Tag together, so validation will not search again.
        /// </summary>
        private void txt_caja_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                mod_caja_cuentas_mini y = clscom.Lista_CajasCLS(m_cajas, Mycls.toint(txt_sucursal.Value));
                if (y.encontrado == 1)
                {
                    this.txt_caja.Text = y.caja_cuenta;
                    this.txt_caja.Tag = y.caja_cuenta;
                    this.txt_caja_desc.Text = y.caja_descripcion;
                    SendKeys.Send("{TAB}");
                    return;
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Tag must already hold a value (set by the branch lookup, the F5 picker or BuscarCaja)
        /// before this runs, since it is converted with ToString.
        /// </summary>
        private void txt_caja_Validating(object sender, CancelEventArgs e)
        {
            if (txt_caja.Tag.ToString() != txt_caja.Text)
            {
                BuscarCaja();
            }
        }
        /// <summary>
        /// Text-based counterpart of BuscarBodega: it searches m_cajas by account within the
        /// current branch. Empty text, an unknown account, a missing list or an exception restores
        /// the previous text from Tag. Tag then always takes the final text.
        /// </summary>
        private bool BuscarCaja()
        {
            bool found = false;
            try
            {
                if (txt_caja.Text != "")
                {
                    if (this.m_cajas != null)
                    {
                        mod_caja_cuentas_mini y = clscom.Search_CajasCLS(m_cajas, txt_caja.Text, false, Mycls.toint(txt_sucursal.Value));
                        if (y.encontrado == 1)
                        {
                            this.txt_caja_desc.Text = y.caja_descripcion;
                            found = true;
                        }
                        else
                        {
                            clscom.msgerror("Caja no válida.", "");
                            this.txt_caja.Text = this.txt_caja.Tag.ToString();
                        }
                    }
                    else
                    {
                        clscom.msgerror("No existen cajas permitidas.", "");
                        this.txt_caja.Text = this.txt_caja.Tag.ToString();
                    }
                }
                else
                {
                    this.txt_caja.Text = this.txt_caja.Tag.ToString();
                }
            }
            catch (Exception e)
            {
                this.txt_caja.Text = this.txt_caja.Tag.ToString();
                clscom.msgerror_ex(e, "", "");
            }
            this.txt_caja.Tag = this.txt_caja.Text;
            return found;
        }

        /// <summary>
        /// F5 lists the sales groups held in the dt_grupos table. A selection sets Tag, Value and
        /// description together.
        /// </summary>
        private void txt_grupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_fact_grupos_mini y = clscom.Lista_GruposDT(dt_grupos);
                if (y.encontrado == 1)
                {
                    txt_grupo.Tag = y.grupo_numero;
                    txt_grupo.Value = y.grupo_numero;
                    txt_grupo_desc.Text = y.grupo_descripcion;
                    SendKeys.Send("{TAB}");
                    return;
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// The group is looked up only when the typed number differs from Tag.
        /// </summary>
        private void txt_grupo_Validating(object sender, CancelEventArgs e)
        {
            if (Mycls.toint(txt_grupo.Tag) != Mycls.toint(txt_grupo.Value))
            {
                BuscarGrupo();
            }
        }
        /// <summary>
        /// Searches dt_grupos for the group number and sets Tag, Value and description when found.
        /// An unknown number is put back from Tag without any message. Unlike the other lookups, a
        /// value of 0 is still searched. The salesperson handlers also call this method after
        /// placing an employee's group in the field.
        /// </summary>
        private void BuscarGrupo()
        {
            try
            {
                mod_fact_grupos_mini x = clscom.Search_GruposDT(dt_grupos, txt_grupo.Value, true);
                if (x.encontrado == 1)
                {
                    txt_grupo.Tag = x.grupo_numero;
                    txt_grupo.Value = x.grupo_numero;
                    txt_grupo_desc.Text = x.grupo_descripcion;
                }
                else
                {
                    txt_grupo.Value = Mycls.toint(txt_grupo.Tag);
                }
            }
            catch (Exception e)
            {
                txt_grupo.Value = Mycls.toint(txt_grupo.Tag);
                clscom.msgerror_ex(e, "", "");
            }
        }

        /// <summary>
        /// F5 lists the payment methods in dt_formapagos and places the chosen number in the field.
        /// BuscarFormaPago then resolves it, and Tab is sent only when it returns true.
        /// </summary>
        private void txt_formapago_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                mod_fact_formapagos x = clscom.Lista_FactFPagosDT(dt_formapagos);
                if (x.encontrado == 1)
                {
                    txt_formapago.Value = x.fpago_numero;
                    if (BuscarFormaPago())
                    {
                        SendKeys.Send("{TAB}");
                        return;
                    }
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// A changed value above 0 is resolved by BuscarFormaPago. A value of 0 or less beeps and
        /// puts back the number stored in Tag.
        /// </summary>
        private void txt_formapago_Validating(object sender, CancelEventArgs e)
        {
            if (Mycls.toint(txt_formapago.Tag) != Mycls.toint(txt_formapago.Value))
            {
                if (Mycls.toint(txt_formapago.Value) > 0)
                {
                    BuscarFormaPago();
                }
                else
                {
                    sam3_styles.Beep();
                    txt_formapago.Value = Mycls.toint(txt_formapago.Tag);
                    return;
                }
            }
        }


    }
}
