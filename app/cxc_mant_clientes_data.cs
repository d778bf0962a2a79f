/*
 * Windows Forms dialog that loads one client record with its lookup lists from the srv_cxc
 * service, shows it in the controls and posts it back. The constructor fixes create or modify
 * mode, and Load fills the fixed combos before starting the asynchronous load. The load fills the
 * lookup combos, caches province and canton tables for the dependent combos, then copies the
 * record into the controls. Saving writes the controls back into the loaded client object and
 * posts it with the credit data, establishments and contacts. The shared m_edited flag, cleared
 * after loading and set by edits or by the contacts dialog, decides whether closing asks for
 * confirmation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// Client form with the commercial data (seller, price type, credit, accounting flags) and
    /// the contacts. Number 0 creates a client, any other number opens that client. Fields this
    /// form does not show are sent back as they were loaded.
    /// </summary>
    public partial class cxc_mant_clientes_data : Form
    {
        /// <summary>
        /// Set only by the constructor; it picks the title, whether the client parts are read from
        /// the response, and the esnuevo flag sent on save.
        /// </summary>
        private e_estado m_estado = e_estado.e_estado_none;
        private long m_numero;
        private string m_permisos;
        private bool m_edited = false;
        /// <summary>
        /// Starts as an empty object so create mode has something to fill; in modify mode it is
        /// replaced by the loaded record, and saving writes into this same instance.
        /// </summary>
        private mod_cxc_clientes m_cliente = new mod_cxc_clientes();
        /// <summary>
        /// Stays null in create mode or when the response has no credit row, and is posted back
        /// unchanged.
        /// </summary>
        private mod_cxc_datcred m_datcred;
        private List<mod_cxc_establecimientos> m_establecimientos;
        /// <summary>
        /// Never null after loading, since a missing contacts list becomes an empty one.
        /// </summary>
        private List<mod_cxc_contactos> m_contactos = new List<mod_cxc_contactos>();
        /// <summary>
        /// Full tables kept for the whole form life; Filtrar picks the rows for the current country
        /// and province from them.
        /// </summary>
        private DataTable dt_provincias;
        private DataTable dt_cantones;
        private sam3_apiclass clscom = new sam3_apiclass();

        public cxc_mant_clientes_data(long numero, string permisos)
        {
            InitializeComponent();
            m_numero = numero;
            m_permisos = permisos;
            // Number 0 means create; any other value is the client to modify.
            m_estado = numero == 0 ? e_estado.e_estado_crear : e_estado.e_estado_modificar;
        }

        private void cxc_mant_clientes_data_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            Llenar(cmb_tipodoc, new[] { "R", "C", "P", "F" }, new[] { "RUC", "CEDULA", "PASAPORTE", "F CONS. FINAL" });
            Llenar(cmb_persona, new[] { "0", "1", "2" }, new[] { "", "1  NATURAL", "2  SOCIEDADES" });
            // Transacc_Cargar is async void, so Load returns before the data arrives.
            Transacc_Cargar();
        }

        private void cxc_mant_clientes_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A successful save sets DialogResult to OK before closing, so only unsaved user
            // closes with edits get the question.
            if (m_edited && e.CloseReason == CloseReason.UserClosing && this.DialogResult != DialogResult.OK)
            {
                if (clscom.msgyesno("Desea perder los cambios realizados al registro?", "") == false)
                    e.Cancel = true;
            }
        }

        private void cxc_mant_clientes_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cxc_mant_clientes_data_KeyDown(object sender, KeyEventArgs e)
        {
            // F10 without modifiers saves by clicking the save button, so it runs the same
            // validation as a mouse click.
            if (e.KeyCode == Keys.F10 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
            else if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_vendedor.Focused)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // The employee list only fills the seller number and name when it reports a found
                // employee.
                mod_rol_empleados_mini emp = clscom.Lista_Empleados(true);
                if (emp.encontrado == 1)
                {
                    txt_vendedor.Text = emp.empl_numero.ToString();
                    txt_vendedor_nombre.Text = emp.empl_nombre_comp;
                }
            }
        }

        /// <summary>
        /// One request gives the lookup lists and, for an existing client, the client with its
        /// credit data, establishments and contacts.
        /// </summary>
        private async void Transacc_Cargar()
        {
            this.Text = m_estado == e_estado.e_estado_crear ? "Creando Cliente." : "Modificando Cliente.";
            // The save button stays disabled if the request fails or throws, so a half-loaded form
            // cannot be saved.
            cmd_grabar.Enabled = false;
            try
            {
                // In create mode the id is 0 and the response is still used for the lookup lists.
                mod_apiresp ret = await clscom.Api_Get("srv_cxc", "cxc_mant_clientes_get", "id=" + m_numero.ToString(), true);
                if (ret.valido == false) return;
                JObject data = JsonConvert.DeserializeObject<JObject>(ret.content);
                // Client type has no blank entry; segment, sector and country get a blank entry
                // with code 0.
                Llenar(cmb_tipocliente, data["cxc_tipclientes"] as JArray, "cxctp_num", "cxctp_desc", false);
                Llenar(cmb_segmento, data["cxc_segmentos"] as JArray, "seg_numero", "seg_descripcion", true);
                Llenar(cmb_sector, data["cxc_sectores"] as JArray, "sect_numero", "sect_descripcion", true);
                Llenar(cmb_pais, data["mant_paises"] as JArray, "pais_id", "pais_nombre", true);
                // A missing key becomes an empty table with no columns; Filtrar catches the
                // failing Select on it and leaves only the blank entry.
                dt_provincias = JsonConvert.DeserializeObject<DataTable>((data["mant_provincias"] ?? new JArray()).ToString());
                dt_cantones = JsonConvert.DeserializeObject<DataTable>((data["mant_cantones"] ?? new JArray()).ToString());
                if (m_estado == e_estado.e_estado_modificar)
                {
                    // Only the first client row is used; an empty array makes First null and the
                    // resulting exception ends up in the catch below.
                    m_cliente = JsonConvert.DeserializeObject<mod_cxc_clientes>(data["cxc_clientes"].First.ToString(), clscom.ApiSettingNullable());
                    if (data["cxc_datcred"] is JArray dc && dc.Count > 0) m_datcred = dc[0].ToObject<mod_cxc_datcred>();
                    m_establecimientos = data["cxc_establecimientos"]?.ToObject<List<mod_cxc_establecimientos>>();
                    m_contactos = data["cxc_contactos"]?.ToObject<List<mod_cxc_contactos>>() ?? new List<mod_cxc_contactos>();
                }
                else
                {
                    // New clients start with price type 1 and today as entry date.
                    m_cliente.cliente_tprecio = 1;
                    m_cliente.cliente_fingreso = DateTime.Now;
                }
                // Mostrar selects country, then province, then city; each selection refills the
                // next combo through its change handler, so this order is needed for the later
                // codes to be found.
                Mostrar(m_cliente);
                cmd_grabar.Enabled = true;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Reset after filling the controls so the form starts as unedited; it also runs after
            // a caught exception, but not after an invalid response.
            m_edited = false;
        }

        private void Mostrar(mod_cxc_clientes c)
        {
            txt_numero.Text = c.cliente_num.ToString();
            Elegir(cmb_tipocliente, c.cliente_tipo.ToString());
            txt_nombre.Text = c.cliente_nombre;
            // A null document type shows as "R".
            Elegir(cmb_tipodoc, c.cliente_tdoc ?? "R");
            txt_documento.Text = c.cliente_doc;
            Elegir(cmb_persona, c.cliente_persona.ToString());
            Elegir(cmb_pais, c.cliente_pais_cod.ToString());
            Elegir(cmb_provincia, c.cliente_estado_cod.ToString());
            Elegir(cmb_ciudad, c.cliente_ciudad_cod.ToString());
            txt_direccion.Text = c.cliente_direccion;
            txt_telefonos.Text = c.cliente_fono;
            txt_celular.Text = c.cliente_fax;
            txt_email.Text = c.cliente_email;
            txt_webpage.Text = c.cliente_web;
            txt_contacto.Text = c.cliente_contacto;
            txt_gerente.Text = c.cliente_gtegral;
            Elegir(cmb_segmento, c.cliente_segmento.ToString());
            Elegir(cmb_sector, c.cliente_sector.ToString());
            txt_vendedor.Text = c.cliente_vendedor.ToString();
            txt_vendedor_nombre.Text = c.empl_nombre_comp;
            // NumericUpDown throws if the stored value is outside its range; here that exception
            // is caught by the load.
            num_tprecio.Value = c.cliente_tprecio;
            num_credito.Value = c.cliente_credito;
            num_tcredito.Value = c.cliente_tcredito;
            txt_cuenta.Text = c.cliente_cuenta;
            // An invalid stored date shows as the current date instead.
            dtp_fingreso.Value = Mycls.isdatevalid(c.cliente_fingreso) ? c.cliente_fingreso : DateTime.Now;
            chk_contable.Checked = c.cliente_contable == "S";
            chk_parterel.Checked = c.cliente_parterel == "S";
            txt_observacion.Text = c.cliente_observacion;
        }

        // Items are rows of a (cod, desc) table; the combo shows desc and gives cod.
        private static void Llenar(ComboBox cmb, string[] cods, string[] descs)
        {
            // cods and descs are paired by index, so descs must have at least as many entries as
            // cods.
            DataTable dt = new DataTable();
            dt.Columns.Add("cod");
            dt.Columns.Add("desc");
            for (int i = 0; i < cods.Length; i++) dt.Rows.Add(cods[i], descs[i]);
            cmb.DisplayMember = "desc";
            cmb.ValueMember = "cod";
            cmb.DataSource = dt;
        }

        private static void Llenar(ComboBox cmb, JArray rows, string cod, string desc, bool blank)
        {
            var cods = new List<string>();
            var descs = new List<string>();
            // The blank entry has code 0, so a stored code of 0 selects the empty line.
            if (blank) { cods.Add("0"); descs.Add(""); }
            foreach (JToken r in rows ?? new JArray())
            {
                // A row without the field gives a null code that no stored code matches.
                cods.Add(r[cod]?.ToString());
                descs.Add(r[desc]?.ToString());
            }
            Llenar(cmb, cods.ToArray(), descs.ToArray());
        }

        /// <summary>
        /// Compares codes as text, e.g. country code 5 matches row "5"; with no match the current
        /// selection is left as it is.
        /// </summary>
        private static void Elegir(ComboBox cmb, string cod)
        {
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                if (((DataRowView)cmb.Items[i])["cod"].ToString() == cod) { cmb.SelectedIndex = i; return; }
            }
        }

        /// <summary>
        /// Returns "" when nothing is selected.
        /// </summary>
        private static string Codigo(ComboBox cmb) => cmb.SelectedValue?.ToString() ?? "";

        private void cmb_pais_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For country code 5 the filter is "prov_pais=5", and the provinces come sorted by
            // prov_id.
            Filtrar(cmb_provincia, dt_provincias, "prov_pais=" + Mycls.toint(Codigo(cmb_pais)), "prov_id", "prov_nombre");
        }

        private void cmb_provincia_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cantons are picked by both the selected country and province codes.
            Filtrar(cmb_ciudad, dt_cantones, "cant_pais=" + Mycls.toint(Codigo(cmb_pais)) + " AND cant_provincia=" + Mycls.toint(Codigo(cmb_provincia)), "cant_id", "cant_nombre");
        }

        /// <summary>
        /// The result always starts with the blank "0" entry; a null table or a failing Select
        /// leaves only that entry.
        /// </summary>
        private static void Filtrar(ComboBox cmb, DataTable dt, string filtro, string cod, string desc)
        {
            var cods = new List<string> { "0" };
            var descs = new List<string> { "" };
            try
            {
                if (dt != null)
                    foreach (DataRow r in dt.Select(filtro, cod)) { cods.Add(r[cod].ToString()); descs.Add(r[desc].ToString()); }
            }
            catch
            {
            }
            Llenar(cmb, cods.ToArray(), descs.ToArray());
        }

        private async void txt_vendedor_Validated(object sender, EventArgs e)
        {
            // The name is cleared first, so a zero or non-numeric number leaves it empty.
            txt_vendedor_nombre.Text = "";
            if (Mycls.tolng(txt_vendedor.Text) > 0)
            {
                mod_rol_empleados_mini emp = await clscom.Search_Empleado(Mycls.tolng(txt_vendedor.Text), true);
                // An unknown employee number is reset to "0".
                if (emp.encontrado == 1) txt_vendedor_nombre.Text = emp.empl_nombre_comp; else txt_vendedor.Text = "0";
            }
        }

        private void Editado(object sender, EventArgs e)
        {
            m_edited = true;
        }

        private void cmd_contactos_Click(object sender, EventArgs e)
        {
            // The second argument is the negation of the modify-permission check for this user.
            cxc_mant_clientes_data_contactos frm = new cxc_mant_clientes_data_contactos(m_contactos, !sam3_core.PermisoLeerEspecifico(m_permisos, e_permiso.e_perm_mod, false));
            frm.ShowDialog(this);
            // The contacts list is replaced, and the form marked edited, only when the dialog
            // reports changes.
            if (frm.m_edited)
            {
                m_contactos = frm.contactos;
                m_edited = true;
            }
            frm.Dispose();
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (txt_nombre.Text.Trim() == "")
            {
                clscom.msgexcl("Debe indicar el nombre del cliente.", "");
                txt_nombre.Focus();
                return;
            }
            if (txt_documento.Text.Trim() == "")
            {
                clscom.msgexcl("Debe indicar el documento del cliente.", "");
                txt_documento.Focus();
                return;
            }
            // Disabled while the request runs so a second click or F10 cannot post again.
            cmd_grabar.Enabled = false;
            try
            {
                // Same reference as m_cliente, so fields without a control keep their loaded
                // values.
                mod_cxc_clientes c = m_cliente;
                c.cliente_tipo = Mycls.toint(Codigo(cmb_tipocliente));
                c.cliente_nombre = txt_nombre.Text.Trim();
                c.cliente_tdoc = Codigo(cmb_tipodoc);
                c.cliente_doc = txt_documento.Text.Trim();
                c.cliente_persona = Mycls.toint(Codigo(cmb_persona));
                c.cliente_pais_cod = Mycls.toint(Codigo(cmb_pais));
                // Country, province and city are stored both as codes and as the shown text.
                c.cliente_pais = cmb_pais.Text;
                c.cliente_estado_cod = Mycls.toint(Codigo(cmb_provincia));
                c.cliente_estado = cmb_provincia.Text;
                c.cliente_ciudad_cod = Mycls.toint(Codigo(cmb_ciudad));
                c.cliente_ciudad = cmb_ciudad.Text;
                c.cliente_direccion = txt_direccion.Text.Trim();
                c.cliente_fono = txt_telefonos.Text.Trim();
                c.cliente_fax = txt_celular.Text.Trim();
                // Email and web address are saved in lower case.
                c.cliente_email = txt_email.Text.Trim().ToLower();
                c.cliente_web = txt_webpage.Text.Trim().ToLower();
                c.cliente_contacto = txt_contacto.Text.Trim();
                c.cliente_gtegral = txt_gerente.Text.Trim();
                c.cliente_segmento = Mycls.toint(Codigo(cmb_segmento));
                c.cliente_sector = Mycls.toint(Codigo(cmb_sector));
                c.cliente_vendedor = Mycls.tolng(txt_vendedor.Text);
                c.empl_nombre_comp = txt_vendedor_nombre.Text;
                c.cliente_tprecio = (int)num_tprecio.Value;
                c.cliente_credito = num_credito.Value;
                c.cliente_tcredito = (int)num_tcredito.Value;
                c.cliente_cuenta = txt_cuenta.Text.Trim();
                // Only the date part is saved.
                c.cliente_fingreso = dtp_fingreso.Value.Date;
                c.cliente_contable = chk_contable.Checked ? "S" : "N";
                c.cliente_parterel = chk_parterel.Checked ? "S" : "N";
                c.cliente_observacion = txt_observacion.Text.Trim();
                grp_cxc_clientes grp = new grp_cxc_clientes
                {
                    cxc_clientes = c,
                    cxc_datcred = m_datcred,
                    cxc_establecimientos = m_establecimientos,
                    cxc_contactos = m_contactos
                };
                mod_apiresp ret = await clscom.Api_Post(grp, "srv_cxc", "cxc_mant_clientes_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true);
                if (ret.valido)
                {
                    if (m_estado == e_estado.e_estado_crear)
                    {
                        // On create the response body is the new client number, shown before the
                        // form closes.
                        txt_numero.Text = JsonConvert.DeserializeObject<long>(ret.content).ToString();
                    }
                    // Set before Close so the closing check does not ask about losing changes.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Reached on an invalid response or an exception, so the user can retry.
            cmd_grabar.Enabled = true;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Goes through the closing check, which asks first if there are unsaved edits.
            this.Close();
        }
    }
}
