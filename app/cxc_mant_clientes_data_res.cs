/*
 * Creates or edits one receivables client record in a dialog. The caller starts with
 * Transacc_Crear or Transacc_Modificar; each asks the "srv_cxc" service for configuration flags,
 * lookup lists and the three geography tables, and Transacc_Modificar also asks for the client
 * row, which Transacc_Cargar copies into the controls. Country, province, city and parroquia
 * combos cascade by filtering those cached DataTables in memory, without further server calls.
 * cmd_grabar_Click checks the entries against the server flags, builds a grp_cxc_clientes and
 * posts it. On success it sets DialogResult OK and, for a new client, writes the returned number
 * into txt_numero. While creating, and only when the prediction flag is on, leaving the name or
 * document box asks the server to guess persona type and gender.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using brilevia;
using System.Text;

namespace sam3_api
{
    /// <summary>
    /// Every combo holds two columns: a visible description and a hidden code in column 1. Values
    /// are read with Columns[1].CellValue and selected with FindStringExact on column 1, so any
    /// item added with AddItem must keep the "description;code" order for loading and saving to
    /// line up.
    /// </summary>
    public class cxc_mant_clientes_data_res : Form
    {


        /// <summary>
        /// The constructor only builds the controls. No data is loaded until a Transacc_ method
        /// runs, and cmd_grabar starts disabled in InitializeComponent, so nothing can be saved
        /// before the server data arrives.
        /// </summary>
        public cxc_mant_clientes_data_res()
        {
            InitializeComponent();
        }

        // #Region Variables para uso interno"

        private e_estado m_estado = e_estado.e_estado_none;
        /// <summary>
        /// Set to true by the TextChanged, ValueChanged and RowChange handlers. It is read only in
        /// FormClosing, to decide whether to ask before discarding changes.
        /// </summary>
        private bool m_edited = false;
        /// <summary>
        /// When 1, the masked txt_celular replaces txt_fax, and both loading and saving normalize
        /// the number to the "+593" layout. Any other value keeps the free-text fax box.
        /// </summary>
        private int m_config_cellformat = 0;
        /// <summary>
        /// When 1, province, city and parroquia must be filled before saving, but only while the
        /// country text is "ECUADOR".
        /// </summary>
        private int m_config_oblig_ubic = 0;
        /// <summary>
        /// When 1, txt_telefonos may not be blank on save.
        /// </summary>
        private int m_config_oblig_fono = 0;
        /// <summary>
        /// When 1, whichever cell box is in use (txt_celular or txt_fax, by m_config_cellformat)
        /// may not be blank on save.
        /// </summary>
        private int m_config_oblig_cell = 0;
        /// <summary>
        /// When 1, the first electronic-invoice e-mail is required. Its format is checked whenever
        /// it is filled, whatever this flag says.
        /// </summary>
        private int m_config_oblig_efmail = 0;
        /// <summary>
        /// When 1, the purchasing or marketing contact e-mail is required.
        /// </summary>
        private int m_config_oblig_grmail = 0;
        /// <summary>
        /// When 1, both segment and sector must be moved off their blank first row.
        /// </summary>
        private int m_config_oblig_segsc = 0;
        /// <summary>
        /// When 1, and only while creating, leaving the name, document or persona field calls the
        /// server to guess persona type and gender.
        /// </summary>
        private int m_config_prediction = 0;


        /// <summary>
        /// Province, canton and parroquia tables arrive whole from the server and are filtered
        /// locally with DataTable.Select. They stay null until a Transacc_ call succeeds; a Select
        /// on null then fails inside the empty catches, and the dependent combo is simply left
        /// cleared.
        /// </summary>
        private DataTable dt_provincias;
        private DataTable dt_cantones;
        private DataTable dt_parroquias;
        /// <summary>
        /// Document text as of the last txt_documento_Validated run. Transacc_Cargar seeds it with
        /// the stored document, so tabbing through an unchanged document causes no check and no
        /// server call.
        /// </summary>
        private string last_documento = "";
        /// <summary>
        /// Name text as of the last txt_nombre_Validated run. It keeps a focus change on an
        /// unchanged name from repeating the prediction request.
        /// </summary>
        private string last_nombre = "";
        /// <summary>
        /// Persona code as of the last combo_persona_RowChange. It starts at 0, so the first move
        /// to 1 or 2 counts as a change.
        /// </summary>
        private int last_persona = 0;
        /// <summary>
        /// Price type, seller, notes, accounting flag, related-party flag and entry date have no
        /// controls here. Transacc_Cargar or Transacc_Crear sets them, and cmd_grabar_Click copies
        /// them into the posted record as they are.
        /// </summary>
        private int cliente_tprecio = 0;
        private long cliente_vendedor = 0;
        private string cliente_observacion = "";
        private string cliente_contable = "";
        private string cliente_parterel = "";
        /// <summary>
        /// Starts at DateTime.MinValue. Transacc_Crear sets it to the current time, and
        /// Transacc_Cargar overwrites it only when the stored date passes Mycls.isdatevalid.
        /// </summary>
        private DateTime cliente_fingreso = DateTime.MinValue;
        /// <summary>
        /// One helper instance serves every server call, message box, e-mail check and document
        /// validation in the form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        // #Section Transacciones"

        // Code for Form Load event.
        private void cxc_mant_clientes_data_Load(object sender, EventArgs e)
        {
            // The spinner stays stopped until a Transacc_ method starts loading from the server.
            this.loadcircle.Stop();
            // The fixed lists (persona, gender, civil status, income origin, document type) are
            // built here from literals, not from the server. Each one ends selected on its first
            // row.
            CargarVariosCombos();
            // The window position saved per user in FormClosed is restored. The current position
            // is used when nothing is stored.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        // Code for Form Shown event.
        private void cxc_mant_clientes_data_Shown(object sender, EventArgs e)
        {
        }

        // Code for Form Closing event.
        private void cxc_mant_clientes_data_FormClosing(object sender, FormClosingEventArgs e)
        {

            // The discard prompt only appears when the user closes the window with unsaved edits.
            // A close after a successful save (DialogResult OK) or a programmatic close skips it.
            if (m_edited == true && e.CloseReason == CloseReason.UserClosing && this.DialogResult != DialogResult.OK)
            {
                // A "No" answer cancels the close, and the form stays open with the edits kept.
                if (clscom.msgyesno("Desea perder los cambios realizados al registro?", "") == false)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs after any close, including a successful save, so the next Load restores the last
        /// position the user left.
        /// </summary>
        private void cxc_mant_clientes_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is stored per user under the form's Name, the same key Load reads.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        // Procesa eventos de teclas presionadas para formulario
        private void cxc_mant_clientes_data_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Escape and F10 before the focused control.
            // Handled and SuppressKeyPress stop the control from acting on the key as well.
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Si algun combo o lookup esta expandido en el formulario no cierra la ventana
                if (this.combo_tipocliente.DroppedDown == false && this.combo_documento.DroppedDown == false && this.combo_persona.DroppedDown == false && combo_pais.DroppedDown == false && combo_provincia.DroppedDown == false && combo_ciudad.DroppedDown == false && combo_parroquia.DroppedDown == false && combo_segmentos.DroppedDown == false && combo_sectores.DroppedDown == false && combo_origenes.DroppedDown == false && combo_fpagofinan.DroppedDown == false)
                {
                    // Escape goes through the cancel button rather than closing directly, so
                    // FormClosing still applies its discard prompt.
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F10 runs the same click handler as the button, so every validation and the
                // button-disabling during the post apply to the keyboard shortcut too.
                cmd_grabar.PerformClick();
            }
        }

        // Rutina generica para dar de alta.-verifica si el usuario tiene permiso.
        public async void Transacc_Crear()
        {
            // The title shows the mode, because create and edit use the same dialog.
            this.Text = "Creando Cliente.";
            // m_estado decides later whether prediction calls are allowed and whether the save
            // posts esnuevo=1 or esnuevo=0.
            m_estado = e_estado.e_estado_crear;
            this.loadcircle.Start();
            // "id=0" asks for the lookup lists and configuration only. No client row is read for a
            // new record.
            var ret_front = await clscom.Api_Get("srv_cxc", "cxc_mant_clientes_get", "id=0", true);
            {
                // When the reply is not valid nothing is filled and cmd_grabar stays disabled, so
                // the dialog can only be cancelled.
                if (ret_front.valido == true)
                {
                    // The reply is one JSON object whose named members hold the configuration rows
                    // and each lookup list.
                    var objparam = JsonConvert.DeserializeObject<JObject>(ret_front.content);
                    // The required-field and feature flags come from the first row of "config".
                    // Each one is switched on only when it equals 1.
                    m_config_cellformat = Mycls.toint(objparam["config"].First["DATCLIEN_CELLFORMAT"]);
                    m_config_oblig_ubic = Mycls.toint(objparam["config"].First["DATCLIEN_OBLIG_UBIC"]);
                    m_config_oblig_fono = Mycls.toint(objparam["config"].First["DATCLIEN_OBLIG_FONO"]);
                    m_config_oblig_cell = Mycls.toint(objparam["config"].First["DATCLIEN_OBLIG_CELL"]);
                    m_config_oblig_efmail = Mycls.toint(objparam["config"].First["DATCLIEN_OBLIG_EMAIL"]);
                    m_config_oblig_grmail = Mycls.toint(objparam["config"].First["DATCLIEN_OBLIG_GMAIL"]);
                    m_config_oblig_segsc = Mycls.toint(objparam["config"].First["DATCLIEN_OBLIG_SEGSC"]);
                    m_config_prediction = Mycls.toint(objparam["config"].First["DATCLIEN_PREDICTION"]);
                    // The lookup loaders clear and refill their combos and swallow their own
                    // errors. A list missing from the reply therefore leaves just that combo empty
                    // and does not stop the rest.
                    CargarTipoclientes((JArray)objparam["cxc_tipclientes"]);
                    CargarSegmentos((JArray)objparam["cxc_segmentos"]);
                    CargarSectores((JArray)objparam["cxc_sectores"]);
                    CargarOrigenes((JArray)objparam["cxc_origenes"]);
                    CargarFPagoFinanciero((JArray)objparam["cxc_tippagsub"]);
                    
                    // The geography tables are kept whole, so changing country, province or city
                    // later only filters in memory.
                    this.dt_provincias = JsonConvert.DeserializeObject<DataTable>(objparam["mant_provincias"].ToString());
                    this.dt_cantones = JsonConvert.DeserializeObject<DataTable>(objparam["mant_cantones"].ToString());
                    this.dt_parroquias = JsonConvert.DeserializeObject<DataTable>(objparam["mant_parroquias"].ToString());
                    
                    // The country list has no blank row and no selection is set, so provinces,
                    // cities and parroquias stay empty until a country is chosen.
                    CargarPaises((JArray)objparam["mant_paises"]);
                    // Saving is possible only from here on, after the lists and flags from the
                    // server are in place.
                    cmd_grabar.Enabled = true;
                }
            }
            // The cell format setting swaps the free-text fax box for the masked cell box. Both
            // sit at the same position.
            if (m_config_cellformat==1)
            {
                this.txt_fax.Visible = false;
                this.label_celularformat.Visible = true;
                this.txt_celular.Visible = true;
        }
            this.cliente_vendedor = 0;
            // Defaults for a new client: price type 1, no seller, and "N" for the accounting and
            // related-party flags, all kept hidden from the user.
            this.cliente_tprecio = 1;
            // "N" is sent for both flags on creation because no control on this form can change
            // them.
            this.cliente_contable = "N";
            this.cliente_parterel = "N";
            this.cliente_observacion = "";
            // The entry date of a new client is the moment the form was prepared for creation, not
            // the moment of saving.
            this.cliente_fingreso = DateTime.Now;
            // Filling the controls fires TextChanged and RowChange, which set m_edited. It is
            // cleared last so an untouched form closes without the discard prompt.
            m_edited = false;
            this.loadcircle.Stop();
    }

        // Rutina generica para modificar un registro ya dado de alta verificar si el usuario tiene permiso.
        public async void Transacc_Modificar(long numero)
        {
            this.Text = "Modificando Cliente.";
            m_estado = e_estado.e_estado_modificar;
            this.loadcircle.Start();
            // The same endpoint as creation, but a real id makes the reply include the client row
            // as well as the lists.
            var ret_front = await clscom.Api_Get("srv_cxc", "cxc_mant_clientes_get", "id=" + numero.ToString(),true);
            {
                if (ret_front.valido == true)
                {
                    var objparam = JsonConvert.DeserializeObject<JObject>(ret_front.content);
                    m_config_cellformat = Mycls.toint(objparam["config"].First["DATCLIEN_CELLFORMAT"]);
                    m_config_oblig_ubic = Mycls.toint(objparam["config"].First["DATCLIEN_OBLIG_UBIC"]);
                    m_config_oblig_fono = Mycls.toint(objparam["config"].First["DATCLIEN_OBLIG_FONO"]);
                    m_config_oblig_cell = Mycls.toint(objparam["config"].First["DATCLIEN_OBLIG_CELL"]);
                    m_config_oblig_efmail = Mycls.toint(objparam["config"].First["DATCLIEN_OBLIG_EMAIL"]);
                    m_config_oblig_grmail = Mycls.toint(objparam["config"].First["DATCLIEN_OBLIG_GMAIL"]);
                    m_config_oblig_segsc = Mycls.toint(objparam["config"].First["DATCLIEN_OBLIG_SEGSC"]);
                    m_config_prediction = Mycls.toint(objparam["config"].First["DATCLIEN_PREDICTION"]);
                    CargarTipoclientes((JArray)objparam["cxc_tipclientes"]);
                    CargarSegmentos((JArray)objparam["cxc_segmentos"]);
                    CargarSectores((JArray)objparam["cxc_sectores"]);
                    CargarOrigenes((JArray)objparam["cxc_origenes"]);
                    CargarFPagoFinanciero((JArray)objparam["cxc_tippagsub"]);
                    this.dt_provincias = JsonConvert.DeserializeObject<DataTable>(objparam["mant_provincias"].ToString());
                    this.dt_cantones = JsonConvert.DeserializeObject<DataTable>(objparam["mant_cantones"].ToString());
                    this.dt_parroquias = JsonConvert.DeserializeObject<DataTable>(objparam["mant_parroquias"].ToString());
                    CargarPaises((JArray)objparam["mant_paises"]);
                    SamServer.mod_cxc_clientes cxc_cliente = new SamServer.mod_cxc_clientes();
                    // Only the first row of "cxc_clientes" is used as the record being edited.
                    cxc_cliente= JsonConvert.DeserializeObject<SamServer.mod_cxc_clientes>(objparam["cxc_clientes"].First.ToString(), clscom.ApiSettingNullable());
                   
                    // The flag was read above, before Transacc_Cargar, which puts the stored cell
                    // number into txt_celular or txt_fax according to the same value.
                    if (m_config_cellformat == 1)
                    {
                        this.txt_fax.Visible = false;
                        this.label_celularformat.Visible = true;
                        this.txt_celular.Visible = true;
                    }
                    // The combos must be filled first, since Transacc_Cargar selects each row by
                    // looking up its stored code in the hidden column.
                    Transacc_Cargar(cxc_cliente);
                    // ValidaDoc runs after loading so the "** OK **" label reflects the stored
                    // document.
                    ValidaDoc();
                    // Only a successful load enables saving. A failed one leaves the button
                    // disabled, as in Transacc_Crear.
                    cmd_grabar.Enabled = true;
                }
            }
            this.loadcircle.Stop();
            // As in Transacc_Crear, this is cleared after loading so the load itself does not
            // count as an edit.
            m_edited = false;

        }

        // Cargar datos en los controles
        private void Transacc_Cargar(SamServer.mod_cxc_clientes cxc_cliente)
        {
            // Any exception while filling shows an error and stops, so the controls after the
            // failing line keep whatever they held before.
            try
            {

                // txt_numero is disabled, so this load and the value returned after creating a
                // record are the only ways it changes.
                this.txt_numero.Value = cxc_cliente.cliente_num;
                // FindStringExact searches column 1, the hidden code column, so stored codes are
                // matched rather than the displayed text.
                this.combo_tipocliente.SelectedIndex =this.combo_tipocliente.FindStringExact(cxc_cliente.cliente_tipo.ToString(), 0, 1);
                // The name goes in unchanged. The upper-case setting of txt_nombre affects only
                // what is typed.
                this.txt_nombre.Text = cxc_cliente.cliente_nombre;
                // A null document type is passed as an empty string, so the search gets a string
                // value even when the record has no type.
                this.combo_documento.SelectedIndex = this.combo_documento.FindStringExact(cxc_cliente.cliente_tdoc ?? "", 0, 1);
                this.txt_documento.Text = cxc_cliente.cliente_doc;
                // last_documento matches the loaded document, so leaving txt_documento unchanged
                // does not count as a new entry.
                this.last_documento = cxc_cliente.cliente_doc;
                // The persona code is searched as text, so code 2 matches the hidden "2" of "2
                // SOCIEDADES;2".
                this.combo_persona.SelectedIndex = this.combo_persona.FindStringExact(cxc_cliente.cliente_persona.ToString(), 0, 1);
                this.combo_genero.SelectedIndex = this.combo_genero.FindStringExact(cxc_cliente.cliente_genero, 0, 1);
                this.combo_estadocivil.SelectedIndex = this.combo_estadocivil.FindStringExact(cxc_cliente.cliente_estcivil, 0, 1);
                // Gender, civil status and income origin are selected by their one-letter codes,
                // such as "M" or "S", from the fixed lists built in CargarVariosCombos.
                this.combo_origeningreso.SelectedIndex = this.combo_origeningreso.FindStringExact(cxc_cliente.cliente_origening, 0, 1);
                // A CEDULA document always means a natural person. Persona is forced to row 1
                // (NATURAL) and locked, even when the stored record says otherwise.
                if (combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString() == "C" && this.combo_persona.SelectedIndex != 1)
                {
                    // Row 1 is "1  NATURAL;1" from CargarVariosCombos. Row 0 is the blank entry.
                    this.combo_persona.SelectedIndex = 1;
                    this.combo_persona.Enabled = false;
                }

                // For persona 2 (SOCIEDADES) the personal fields are reset to their blank first
                // row and disabled. The same rule is applied in combo_persona_RowChange, so loaded
                // and edited records behave alike.
                if (cxc_cliente.cliente_persona == 2)
                {
                    // Each reset is guarded by ListCount, so an empty list is never given index 0.
                    if (this.combo_genero.ListCount > 0)
                    {
                        this.combo_genero.SelectedIndex = 0;
                    }
                    if (this.combo_estadocivil.ListCount > 0)
                    {
                        this.combo_estadocivil.SelectedIndex = 0;
                    }
                    if (this.combo_origeningreso.ListCount > 0)
                    {
                        this.combo_origeningreso.SelectedIndex = 0;
                    }
                    this.combo_genero.Enabled = false;
                    this.combo_estadocivil.Enabled = false;
                    this.combo_origeningreso.Enabled = false;
                }

                // Order matters here. The country must be selected before CargarProvincias,
                // because that method filters dt_provincias by the selected country code.
                // Provincia, likewise, must be set before CargarCiudades.
                if (cxc_cliente.cliente_pais_cod > 0)
                {
                    // The numeric code is searched as text in the hidden column. A stored code 7,
                    // for example, matches the row added as "NAME;7".
                    this.combo_pais.SelectedIndex = this.combo_pais.FindStringExact(cxc_cliente.cliente_pais_cod.ToString(), 0, 1);
                    CargarProvincias();
                }

                if (cxc_cliente.cliente_estado_cod > 0)
                {
                    this.combo_provincia.SelectedIndex = this.combo_provincia.FindStringExact(cxc_cliente.cliente_estado_cod.ToString(), 0, 1);
                    // CargarCiudades filters by both the selected country and the selected
                    // province, so it only finds rows after both lines above have run.
                    CargarCiudades();
                }

                if (cxc_cliente.cliente_ciudad_cod > 0)
                {
                    // The city is selected from the list CargarCiudades just built. A code that
                    // belongs to no listed city leaves the combo without a match.
                    this.combo_ciudad.SelectedIndex = this.combo_ciudad.FindStringExact(cxc_cliente.cliente_ciudad_cod.ToString(), 0, 1);
                }

                // CargarParroquia is not called here, so this lookup only finds a row if the
                // parroquia list was already filled by a RowChange on combo_ciudad.
                if (cxc_cliente.cliente_parroquia_cod > 0)
                {
                    this.combo_parroquia.SelectedIndex = this.combo_parroquia.FindStringExact(cxc_cliente.cliente_parroquia_cod.ToString(), 0, 1);
                }

                this.txt_direccion.Text = cxc_cliente.cliente_direccion;
                // Phones and address are copied as stored, with no reformatting.
                this.txt_telefonos.Text = cxc_cliente.cliente_fono;

                if (m_config_cellformat == 1)
                {
                    // With the cell-phone format on, the stored number is rewritten to fit the
                    // "+593 99 999 9999" layout shown in label_celularformat. Mask placeholders
                    // ("_") and spaces are stripped first. A 10-character value loses its first
                    // character, so "0991234567" becomes "991234567". Any 9-character value then
                    // gets "+593" in front, giving "+593991234567".
                    cxc_cliente.cliente_fax = (cxc_cliente.cliente_fax ?? "").Trim().Replace("_", "");
                    // The length checks run in sequence, so a 10-character value first drops to 9
                    // and then gets the prefix in the next step.
                    if (cxc_cliente.cliente_fax.Length == 10)
                        cxc_cliente.cliente_fax = cxc_cliente.cliente_fax.Substring(1, 9);
                    if (cxc_cliente.cliente_fax.Length == 9)
                        cxc_cliente.cliente_fax = "+593" + cxc_cliente.cliente_fax;
                    // One character or less is treated as no number, so the masked box is cleared
                    // instead of showing a lone digit or "+".
                    if (cxc_cliente.cliente_fax.Length > 1)
                    {
                        // Values that already carry a prefix but lack the "+" get one, as long as
                        // they are under 16 characters. For example "593991234567" becomes
                        // "+593991234567". Longer values are shown as they are.
                        if (cxc_cliente.cliente_fax.Length < 16 && cxc_cliente.cliente_fax.Substring(0, 1) != "+")
                            cxc_cliente.cliente_fax = "+" + cxc_cliente.cliente_fax.Trim();
                        this.txt_celular.Text = cxc_cliente.cliente_fax;
                    }
                    else
                    {
                        this.txt_celular.Text="";
                    }

                }
                else
                {
                    // Without the cell format the stored value is shown exactly as saved, with no
                    // prefix or trimming.
                    this.txt_fax.Text = cxc_cliente.cliente_fax;
                }

                this.txt_email.Text = cxc_cliente.cliente_email;
                this.txt_webpage.Text = cxc_cliente.cliente_web;
                this.txt_contacto.Text = cxc_cliente.cliente_contacto;
                this.txt_gerente.Text = cxc_cliente.cliente_gtegral;
                // The purchasing-contact phone and e-mails are written only when present, so a
                // null stored value leaves the box at its current text.
                if (cxc_cliente.cliente_gtegral_fono != null && cxc_cliente.cliente_gtegral_fono != "")
                {
                    this.txt_gerente_fono.Text = cxc_cliente.cliente_gtegral_fono;
                }

                if (cxc_cliente.cliente_gtegral_correo != null && cxc_cliente.cliente_gtegral_correo != "")
                {
                    this.txt_gerente_correo.Text = cxc_cliente.cliente_gtegral_correo;
                }

                if (cxc_cliente.cliente_cobranzas_correo != null && cxc_cliente.cliente_cobranzas_correo != "")
                {
                    this.txt_cobranzas_correo.Text = cxc_cliente.cliente_cobranzas_correo;
                }

                // A code of 0 or less skips the lookup and keeps the blank row that
                // CargarSegmentos selected. The sector and origin checks below follow the same
                // rule.
                if (cxc_cliente.cliente_segmento > 0)
                {
                    this.combo_segmentos.SelectedIndex = this.combo_segmentos.FindStringExact(cxc_cliente.cliente_segmento.ToString(), 0, 1);
                }

                if (cxc_cliente.cliente_sector > 0)
                {
                    this.combo_sectores.SelectedIndex = this.combo_sectores.FindStringExact(cxc_cliente.cliente_sector.ToString(), 0, 1);
                }

                if (cxc_cliente.cliente_origen > 0)
                {
                    this.combo_origenes.SelectedIndex = this.combo_origenes.FindStringExact(cxc_cliente.cliente_origen.ToString(), 0, 1);
                }

                // Only a date that passes isdatevalid replaces the in-memory entry date. Otherwise
                // it keeps its earlier value, DateTime.MinValue when freshly opened.
                if (Mycls.isdatevalid(cxc_cliente.cliente_fingreso))
                {
                    this.cliente_fingreso = cxc_cliente.cliente_fingreso;
                }

                if (Mycls.isdatevalid(cxc_cliente.cliente_fnacimiento))
                {
                    // txt_fechanac is set with EmptyAsNull, so the null in the else branch shows
                    // an empty date box.
                    this.txt_fechanac.Value= cxc_cliente.cliente_fnacimiento;
                }
                else
                {
                    this.txt_fechanac.Value = null;
                }

                // A code of 0 matches the ";0" blank row that CargarFPagoFinanciero adds first.
                this.combo_fpagofinan.SelectedIndex = this.combo_fpagofinan.FindStringExact(cxc_cliente.cliente_fpagofinan.ToString(), 0, 1);
                // These values have no controls. They are kept in fields so the save can send them
                // back.
                this.cliente_vendedor = cxc_cliente.cliente_vendedor;
                this.cliente_tprecio = cxc_cliente.cliente_tprecio;
                this.cliente_contable = cxc_cliente.cliente_contable;
                this.cliente_parterel = cxc_cliente.cliente_parterel;
                this.cliente_observacion = cxc_cliente.cliente_observacion;
            }
            catch (Exception ex)
            {
                // msgerror_ex reports the failure. The record that was only partly loaded stays on
                // screen.
                clscom.msgerror_ex(ex, "", "");
            }

        }

        // Cargar los datos fijos en los combos
        private void CargarVariosCombos()
        {
            // ClearItems comes first, so running this again rebuilds each list instead of
            // appending duplicates.
            this.combo_persona.ClearItems();
            // Row 0 is a blank entry with code 0. The validations in cmd_grabar treat
            // SelectedIndex 0 (or less) as "not chosen".
            combo_persona.AddItem(";0");
            // The display text includes the code, so "1  NATURAL" shows the same number that
            // cmd_grabar_Click's message refers to.
            this.combo_persona.AddItem("1  NATURAL;1");
            this.combo_persona.AddItem("2  SOCIEDADES;2");
            // Column 1 exists only after items are added, which is why hiding it comes after
            // AddItem.
            this.combo_persona.Splits[0].DisplayColumns[1].Visible = false;
            this.combo_persona.SelectedIndex = 0;
            this.combo_genero.ClearItems();
            // Gender, civil status and income origin each begin with a blank row, which
            // cmd_grabar_Click treats as "not chosen" when it checks SelectedIndex.
            combo_genero.AddItem(";");
            this.combo_genero.AddItem("MASCULINO;M");
            this.combo_genero.AddItem("FEMENINO;F");
            this.combo_genero.Splits[0].DisplayColumns[1].Visible = false;
            this.combo_genero.SelectedIndex = 0;
            this.combo_estadocivil.ClearItems();
            combo_estadocivil.AddItem(";");
            this.combo_estadocivil.AddItem("SOLTERO(A);S");
            this.combo_estadocivil.AddItem("CASADO(A);C");
            this.combo_estadocivil.AddItem("DIVORCIADO(A);D");
            this.combo_estadocivil.AddItem("UNION L.;U");
            this.combo_estadocivil.AddItem("VIUDO(A);V");
            this.combo_estadocivil.Splits[0].DisplayColumns[1].Visible = false;
            this.combo_estadocivil.SelectedIndex = 0;
            this.combo_origeningreso.ClearItems();
            combo_origeningreso.AddItem(";");
            this.combo_origeningreso.AddItem("EMPL. PUBLICO;B");
            this.combo_origeningreso.AddItem("EMPL. PRIVADO;V");
            this.combo_origeningreso.AddItem("INDEPENDIENTE;I");
            this.combo_origeningreso.AddItem("AMA DE CASA;A");
            this.combo_origeningreso.AddItem("RENTISTA;R");
            this.combo_origeningreso.AddItem("JUBILADO;H");
            this.combo_origeningreso.AddItem("REMESAS;M");
            this.combo_origeningreso.Splits[0].DisplayColumns[1].Visible = false;
            this.combo_origeningreso.SelectedIndex = 0;
            // The document combo has no blank row. Index 0 is RUC, so a new record starts as RUC.
            this.combo_documento.ClearItems();
            combo_documento.AddItem("RUC;R");
            this.combo_documento.AddItem("CEDULA;C");
            this.combo_documento.AddItem("PASAPORTE;P");
            this.combo_documento.AddItem("F CONS. FINAL;F");
            this.combo_documento.Splits[0].DisplayColumns[1].Visible = false;
            // Selecting RUC at index 0 is the starting state that combo_documento_RowChange reacts
            // to.
            this.combo_documento.SelectedIndex = 0;
    }

        // Cargar en los combos los tipos de clientes
        private void CargarTipoclientes(JArray  cxc_tipclientes)
        {
            try
            {
                // Unlike the other server lists there is no blank row, so a new client takes the
                // first type the server returns.
                this.combo_tipocliente.ClearItems();
                foreach (JObject row in cxc_tipclientes)
                {
                    // Each item is "display;code", and column 1, the code, is hidden afterwards.
                    // Codes are shown padded to two digits, so 5 displays as "05".
                    this.combo_tipocliente.AddItem(Mycls.toint(row["cxctp_num"]).ToString("00") + "  " + row["cxctp_desc"].ToString() + ";" + row["cxctp_num"].ToString());
                }
                this.combo_tipocliente.Splits[0].DisplayColumns[1].Visible = false;
                // Selecting index 0 sits inside the try, so an empty type list ends in the catch
                // with no selection.
                this.combo_tipocliente.SelectedIndex = 0;
            }
            catch
            {
            }
        }

        private void CargarSegmentos(JArray cxc_segmentos)
        {
            try
            {
                this.combo_segmentos.ClearItems();
                // The blank ";0" row makes segment code 0 mean "none". That is what
                // m_config_oblig_segsc rejects and what the save sends when nothing is chosen.
                this.combo_segmentos.AddItem(";0");
                foreach (JObject row in cxc_segmentos)
                {
                    // The hidden code is the raw JSON text of seg_numero, not the padded display.
                    // A segment 7 shows "07  ..." but is stored as "7", which is what
                    // Transacc_Cargar searches for.
                    this.combo_segmentos.AddItem(Mycls.toint(row["seg_numero"]).ToString("00") + "  " + row["seg_descripcion"].ToString() + ";" + row["seg_numero"].ToString());
                }
                this.combo_segmentos.Splits[0].DisplayColumns[1].Visible = false;
                // Unlike origins and payment forms, the reset here sits inside the try, so a load
                // error can leave the combo without a selection.
                this.combo_segmentos.SelectedIndex = 0;
            }
            catch
            {
            }
        }

        private void CargarSectores(JArray cxc_sectores)
        {
            try
            {
                this.combo_sectores.ClearItems();
                this.combo_sectores.AddItem(";0");
                foreach (JObject row in cxc_sectores)
                {
                    // Built like the segments: padded number and description shown, raw
                    // sect_numero hidden.
                    this.combo_sectores.AddItem(Mycls.toint(row["sect_numero"]).ToString("00") + "  " + row["sect_descripcion"].ToString() + ";" + row["sect_numero"].ToString());
                }
                this.combo_sectores.Splits[0].DisplayColumns[1].Visible = false;
                this.combo_sectores.SelectedIndex = 0;
            }
            catch
            {
            }
        }

        private void CargarOrigenes(JArray cxc_origenes)
        {
            try
            {
                this.combo_origenes.ClearItems();
                // The blank ";0" row lets the save send origin 0 when no origin is picked.
                this.combo_origenes.AddItem(";0");
                foreach (JObject row in cxc_origenes)
                {
                    this.combo_origenes.AddItem(Mycls.toint(row["orig_id"]).ToString("00") + "  " + row["orig_descripcion"].ToString() + ";" + row["orig_id"].ToString());
                }
                this.combo_origenes.Splits[0].DisplayColumns[1].Visible = false;
            }
            catch
            {
            }
            // This sits outside the try so the combo is still reset to the blank row when the
            // server list is missing or malformed.
            this.combo_origenes.SelectedIndex = 0;
        }

        private void CargarFPagoFinanciero(JArray cxc_tippagsub)
        {
            try
            {
                this.combo_fpagofinan.ClearItems();
                this.combo_fpagofinan.AddItem(";0");
                foreach (JObject row in cxc_tippagsub)
                {
                    // The code for this financing payment type is what the save sends as
                    // cliente_fpagofinan.
                    this.combo_fpagofinan.AddItem(Mycls.toint(row["cxcsubt_num"]).ToString("00") + "  " + row["cxcsubt_desc"].ToString() + ";" + row["cxcsubt_num"].ToString());
                }
                this.combo_fpagofinan.Splits[0].DisplayColumns[1].Visible = false;
            }
            catch
            {
            }
            // Same as combo_origenes: the reset runs even if loading the list failed.
            this.combo_fpagofinan.SelectedIndex = 0;
        }

        private void CargarPaises(JArray mant_paises)
        {
            try
            {
                this.combo_pais.ClearItems();
                foreach (JObject row in mant_paises)
                {
                    // Countries are listed by name only, without a padded number. Ordering follows
                    // the server reply.
                    this.combo_pais.AddItem(row["pais_nombre"].ToString() + ";" + row["pais_id"].ToString());
                }
                this.combo_pais.Splits[0].DisplayColumns[1].Visible = false;
            }
            catch
            {
            }
        }

        private void CargarProvincias()
        {
            try
            {
                // The province list is cleared before filtering, so an old country's provinces
                // never remain after a change.
                this.combo_provincia.ClearItems();
                // The filter is built from the hidden country code. If no country is selected,
                // CellValue fails and the empty catch leaves the province list cleared.
                foreach (DataRow row in this.dt_provincias.Select("prov_pais=" + this.combo_pais.Columns[1].CellValue(combo_pais.SelectedIndex).ToString(), "prov_id"))
                {
                    // Rows come out sorted by prov_id because of the sort argument of Select.
                    combo_provincia.AddItem(row["prov_nombre"].ToString() + ";" + row["prov_id"].ToString());
                }

                // The hidden-column setting is only applied when rows exist. An empty split may
                // not expose column 1.
                if (combo_provincia.ListCount > 0)
                {
                    combo_provincia.Splits[0].DisplayColumns[1].Visible = false;
                }
            }
            catch
            {
            }
        }

        private void CargarCiudades()
        {
            try
            {
                this.combo_ciudad.ClearItems();
                // Cities need both a country and a province selected. Otherwise the list stays
                // empty.
                if (this.combo_pais.SelectedIndex >= 0 && this.combo_provincia.SelectedIndex >= 0)
                {
                    // The filter joins both hidden codes. For country 1 and province 9, for
                    // example, it reads "cant_pais=1 AND cant_provincia=9", and matches are sorted
                    // by cant_id.
                    foreach (DataRow row in this.dt_cantones.Select("cant_pais=" + this.combo_pais.Columns[1].CellValue(combo_pais.SelectedIndex).ToString() + " AND cant_provincia=" + this.combo_provincia.Columns[1].CellValue(combo_provincia.SelectedIndex).ToString(), "cant_id"))
                    {
                        this.combo_ciudad.AddItem(row["cant_nombre"].ToString() + ";" + row["cant_id"].ToString());
                    }
                    if (this.combo_ciudad.ListCount > 0)
                    {
                        this.combo_ciudad.Splits[0].DisplayColumns[1].Visible = false;
                    }
                }
            }
            catch
            {
            }
        }

        private void CargarParroquia()
        {
            try
            {
                // The parroquia list is always cleared, even when no city is selected.
                this.combo_parroquia.ClearItems();
                // Only the city selection is checked. A city list exists only after country and
                // province were chosen, because CargarCiudades needs both.
                if (this.combo_ciudad.SelectedIndex >= 0)
                {
                    // The parroquia filter uses all three codes (country, province and canton),
                    // since parroquia ids are only unique within their canton.
                    foreach (DataRow row in this.dt_parroquias.Select("parr_pais=" + this.combo_pais.Columns[1].CellValue(combo_pais.SelectedIndex).ToString() + " AND parr_provincia=" + this.combo_provincia.Columns[1].CellValue(combo_provincia.SelectedIndex).ToString() + " AND parr_canton=" + this.combo_ciudad.Columns[1].CellValue(combo_ciudad.SelectedIndex).ToString(), "parr_id"))
                    {
                        this.combo_parroquia.AddItem(row["parr_nombre"].ToString() + ";" + row["parr_id"].ToString());
                    }
                    // Unlike provinces and cities, column 1 is hidden here without checking
                    // ListCount. An empty result that fails at this point is swallowed by the
                    // catch.
                    this.combo_parroquia.Splits[0].DisplayColumns[1].Visible = false;
                }
            }
            catch
            {
            }
        }



        // #End Region

        // #Region Eventos"

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Close runs FormClosing, so unsaved edits still trigger the discard prompt.
            this.Close();
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            try
            {
                // The name must have at least five characters after trimming. "ABCD" is rejected
                // and "ABCDE" passes.
                if (this.txt_nombre.Text.Trim().Length < 5)
                {
                    clscom.msgexcl("Ingrese un nombre de cliente válido.", "");
                    this.txt_nombre.Focus();
                    return;
                }
                // Record number 1 is reserved. Only an administrator may save it.
                if (Mycls.tolng(this.txt_numero.Value) == 1 && sam3_core.m_usersession.usuario_administrador != 1)
                {
                    // The check reads txt_numero, so it applies when editing client 1. A new
                    // record has number 0.
                    clscom.msgexcl("Solo administrador puede modificar a consumidor final.", "");
                    return;
                }

                // The document type comes from the hidden column, so the checks compare one-letter
                // codes such as "F", "C", "R" and "P", not the visible names.
                string documento = this.combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
                // The trimmed text is written back, so the checks and the saved value use the same
                // string.
                this.txt_documento.Text = this.txt_documento.Text.Trim();
                if (this.txt_documento.Text == "")
                {
                    clscom.msgexcl("Ingrese un documento de identificación validó.", "");
                    this.txt_documento.Focus();
                    return;
                }

                // The F document type only accepts the fixed name "CONSUMIDOR FINAL" and the fixed
                // document "9999999999999", the same value combo_documento_RowChange fills in.
                if (documento == "F")
                {
                    // The name must match exactly. txt_nombre forces upper case on typing, so a
                    // lower-case entry still arrives in capitals.
                    if (this.txt_nombre.Text != "CONSUMIDOR FINAL")
                    {
                        clscom.msgexcl("Nombre no aplica para consumidor final.", "");
                        this.txt_nombre.Focus();
                        return;
                    }
                    if (this.txt_documento.Text != "9999999999999")
                    {
                        clscom.msgexcl("Documento no aplica para consumidor final.", "");
                        this.txt_documento.Focus();
                        return;
                    }
                }

                // The document check runs again at save time, because the "** OK **" label from
                // ValidaDoc is only a visual hint and does not block saving.
                if (documento != "F")
                {
                    // v starts false, so any code other than P, C or R fails validation.
                    bool v = false;
                    if (documento == "P")
                    {
                        v = clscom.Valida_Pasaporte(this.txt_documento.Text);
                    }
                    if (documento == "C")
                    {
                        v = clscom.Valida_Cedula(this.txt_documento.Text);
                    }
                    if (documento == "R")
                    {
                        v = clscom.Valida_RUC_Final(this.txt_documento.Text);
                    }
                    if (v == false)
                    {
                        clscom.msgexcl("Documento no es válido.", "");
                        this.combo_documento.Focus();
                        return;
                    }
                }

                // Index 0 is the blank persona row, so a persona must be picked unless the
                // document is F. Gender is then required only for persona 1.
                if (documento != "F" && this.combo_persona.SelectedIndex <= 0)
                {
                    clscom.msgexcl("Por favor indique el tipo de persona (1 Natural - 2 Sociedad)", "");
                    this.combo_persona.Focus();
                    return;
                }
                // For F the persona is the blank row with code 0, so gender is required only when
                // a natural person, code 1, is selected.
                if (Mycls.toint(this.combo_persona.Columns[1].CellValue(combo_persona.SelectedIndex)) == 1 && this.combo_genero.SelectedIndex <= 0)
                {
                    clscom.msgexcl("Debe indicar el género de la persona [M]ASCULINO y [F]EMENINO", "");
                    this.combo_genero.Focus();
                    return;
                }

                // Province, city and parroquia are only enforced when the server flag is on and
                // the country shown is "ECUADOR". Other countries may leave them blank.
                if (m_config_oblig_ubic == 1 && this.combo_pais.Text == "ECUADOR")
                {
                    // These checks look at the displayed text, not SelectedIndex, so any selected
                    // row with a name counts as filled.
                    if (this.combo_provincia.Text.Trim() == "" || this.combo_ciudad.Text.Trim() == "" || this.combo_parroquia.Text.Trim() == "")
                    {
                        clscom.msgexcl("Provincia/Ciudad/Parroquia de cliente son obligatorios.", "");
                        this.combo_pais.Focus();
                        return;
                    }
                }

                if (m_config_oblig_fono == 1 && this.txt_telefonos.Text.Trim() == "")
                {
                    clscom.msgexcl("Teléfono de cliente es obligatorio.", "");
                    this.txt_telefonos.Focus();
                    return;
                }

                // The box checked follows the cell format: the masked txt_celular when it is on,
                // the free-text txt_fax when it is off.
                if (m_config_oblig_cell == 1 && (m_config_cellformat == 1 ? this.txt_celular.Text : this.txt_fax.Text).Trim()== "")
                {
                    clscom.msgexcl("Celular de cliente es obligatorio.", "");
                    this.txt_celular.Focus();
                    return;
                }

                if (m_config_oblig_efmail == 1 && this.txt_email.Text.Trim() == "")
                {
                    clscom.msgexcl("Correo para f.electr.#1 es obligatorio.", "");
                    this.txt_email.Focus();
                    return;
                }

                // The format check runs whenever the field has text, even when the mandatory flag
                // is off.
                if (this.txt_email.Text.Trim() != "" && clscom.isEmail(this.txt_email.Text.Trim()) == false)
                {
                    clscom.msgexcl("Correo para f.electr.#1 no es una direccion válida.", "");
                    this.txt_email.Focus();
                    return;
                }

                if (m_config_oblig_grmail == 1 && this.txt_gerente_correo.Text.Trim() == "")
                {
                    clscom.msgexcl("Correo de compras/marketing es obligatorio.", "");
                    this.txt_gerente_correo.Focus();
                    return;
                }

                // The purchasing e-mail gets the same treatment: checked only when filled, and
                // required only by its flag.
                if (this.txt_gerente_correo.Text.Trim() != "" && clscom.isEmail(this.txt_gerente_correo.Text.Trim()) == false)
                {
                    clscom.msgexcl("Correo de compras/marketing no es una direccion válida.", "");
                    this.txt_gerente_correo.Focus();
                    return;
                }

                // Index 0 is the blank row with code 0, so the server flag forces a real segment
                // and sector.
                if (m_config_oblig_segsc == 1)
                {
                    if (this.combo_segmentos.SelectedIndex == 0 || this.combo_sectores.SelectedIndex == 0)
                    {
                        clscom.msgexcl("Dato de segmento y sector del cliente son obligatorios.", "");
                        this.combo_segmentos.Focus();
                        return;
                    }
                }

                // The cobranzas e-mail is optional, but if filled it must pass isEmail.
                if (this.txt_cobranzas_correo.Text != "" && clscom.isEmail(this.txt_cobranzas_correo.Text) == false)
                {
                    clscom.msgexcl("Correo de cobranzas no es una dirección válida.", "");
                    this.txt_cobranzas_correo.Focus();
                    return;
                }


                // Holds the cell value to be saved. It ends up empty, a full "+593..." number, or
                // the raw fax text.
                string cell_celular = "";

                if (m_config_cellformat == 1)
                {
                    cell_celular = this.txt_celular.Text;
                    // txt_celular uses TextMaskFormat ExcludePromptAndLiterals, so Text holds only
                    // the typed characters. A full entry such as "+593991234567" is 13 characters
                    // and starts with "+". Four characters or fewer counts as an untouched mask
                    // and is saved as an empty cell number rather than rejected.
                    if (cell_celular.Length > 4)
                    {
                        // Any entry longer than four characters must be a complete 13-character
                        // number starting with "+". A half-filled mask such as "+5939912" is
                        // rejected rather than saved short.
                        if (cell_celular.Substring(0, 1) != "+" || cell_celular.Length != 13)
                        {
                            clscom.msgexcl("Celular especificado no cumple formato.", "");
                            this.txt_celular.Focus();
                            return;
                        }
                    }
                    else
                    {
                        cell_celular = "";
                    }
                }
                else
                {
                    // Without the cell format the free-text fax box is saved in the same
                    // cliente_fax field, so both modes share one server column.
                    cell_celular = this.txt_fax.Text;
                }

                // The save button is disabled during the post so F10 or repeated clicks cannot
                // send the record twice.
                cmd_grabar.Enabled = false;
                loadcircle.Start();
                // The posted object pairs the client row with a credit block. Only the client part
                // is filled here.
                SamServer.grp_cxc_clientes grp = new SamServer.grp_cxc_clientes();
                grp.cxc_clientes = new SamServer.mod_cxc_clientes();
                // Credit data is not edited in this form, so it is sent as null together with the
                // zero credit type below.
                grp.cxc_datcred = null;
                // For a new record txt_numero still holds its initial 0, and the server assigns
                // the real number.
                grp.cxc_clientes.cliente_num = Mycls.tolng(txt_numero.Value); ;
                // The client type is sent as the hidden code of the selected row.
                grp.cxc_clientes.cliente_tipo = Mycls.toint(this.combo_tipocliente.Columns[1].CellValue(combo_tipocliente.SelectedIndex));
                grp.cxc_clientes.cliente_tcredito = 0; // tipo de credito
                // Accounting, related-party, seller, price type and notes fields have no controls
                // here. They are sent back exactly as loaded, or as the defaults set in
                // Transacc_Crear.
                grp.cxc_clientes.cliente_contable = this.cliente_contable;
                grp.cxc_clientes.cliente_nombre = this.txt_nombre.Text;
                grp.cxc_clientes.cliente_tdoc = documento;
                grp.cxc_clientes.cliente_doc = this.txt_documento.Text;
                grp.cxc_clientes.cliente_persona = Mycls.toint(this.combo_persona.Columns[1].CellValue(combo_persona.SelectedIndex));
                grp.cxc_clientes.cliente_parterel = this.cliente_parterel;
                // For a SOCIEDADES client these three combos sit on their blank rows, so their
                // empty codes are sent.
                grp.cxc_clientes.cliente_genero = this.combo_genero.Columns[1].CellValue(combo_genero.SelectedIndex).ToString();
                grp.cxc_clientes.cliente_estcivil = this.combo_estadocivil.Columns[1].CellValue(combo_estadocivil.SelectedIndex).ToString();
                grp.cxc_clientes.cliente_origening = this.combo_origeningreso.Columns[1].CellValue(combo_origeningreso.SelectedIndex).ToString();
                grp.cxc_clientes.cliente_direccion = this.txt_direccion.Text;
                grp.cxc_clientes.cliente_fono = this.txt_telefonos.Text;
                grp.cxc_clientes.cliente_fax = cell_celular;
                // Both the country name shown and its hidden code are sent. The same pairing is
                // used for province, city and parroquia below.
                grp.cxc_clientes.cliente_pais = this.combo_pais.Text;

                // When no country is selected the code is sent as 0 instead of reading the hidden
                // column at index -1.
                if (this.combo_pais.SelectedIndex >= 0)
                {
                    grp.cxc_clientes.cliente_pais_cod = Mycls.toint(this.combo_pais.Columns[1].CellValue(combo_pais.SelectedIndex));
                }
                else
                {
                    grp.cxc_clientes.cliente_pais_cod = 0;
                }

                grp.cxc_clientes.cliente_estado = combo_provincia.Text;

                if ((this.combo_provincia.SelectedIndex >= 0))
                {
                    grp.cxc_clientes.cliente_estado_cod = Mycls.toint(this.combo_provincia.Columns[1].CellValue(combo_provincia.SelectedIndex));
                }
                else
                {
                    grp.cxc_clientes.cliente_estado_cod = 0;
                }

                grp.cxc_clientes.cliente_ciudad = combo_ciudad.Text;

                if ((this.combo_ciudad.SelectedIndex >= 0))
                {
                    grp.cxc_clientes.cliente_ciudad_cod = Mycls.toint(this.combo_ciudad.Columns[1].CellValue(combo_ciudad.SelectedIndex));
                }
                else
                {
                    grp.cxc_clientes.cliente_ciudad_cod = 0;
                }
                // The parroquia name is taken from the combo text, even when the parroquia list is
                // empty.
                grp.cxc_clientes.cliente_parroquia = this.combo_parroquia.Text;

                if ((this.combo_parroquia.SelectedIndex >= 0))
                {
                    grp.cxc_clientes.cliente_parroquia_cod = Mycls.toint(this.combo_parroquia.Columns[1].CellValue(combo_parroquia.SelectedIndex));
                }
                else
                {
                    grp.cxc_clientes.cliente_parroquia_cod = 0;
                }
                // E-mail and web values are trimmed and lower-cased before saving, whatever was
                // typed.
                grp.cxc_clientes.cliente_email = this.txt_email.Text.Trim().ToLower();
                grp.cxc_clientes.cliente_web = this.txt_webpage.Text.Trim().ToLower();
                // Contact and purchasing fields are trimmed but keep their case. Only the e-mail
                // values are lower-cased.
                grp.cxc_clientes.cliente_contacto = this.txt_contacto.Text.Trim();
                grp.cxc_clientes.cliente_gtegral = this.txt_gerente.Text.Trim();
                grp.cxc_clientes.cliente_gtegral_fono = this.txt_gerente_fono.Text.Trim();
                grp.cxc_clientes.cliente_gtegral_correo = this.txt_gerente_correo.Text.Trim().ToLower();
                grp.cxc_clientes.cliente_cobranzas_correo = this.txt_cobranzas_correo.Text.Trim().ToLower();
                grp.cxc_clientes.cliente_vendedor = this.cliente_vendedor;
                grp.cxc_clientes.cliente_tprecio = this.cliente_tprecio;
                // The general payment form is always sent as 0 from this form. Only the financing
                // payment form comes from a combo.
                grp.cxc_clientes.cliente_fpago = 0; ;
                // A blank selection sends the code 0 of the ";0" row.
                grp.cxc_clientes.cliente_fpagofinan = Mycls.toint(this.combo_fpagofinan.Columns[1].CellValue(combo_fpagofinan.SelectedIndex));
                // Dates are only set when isdatevalid accepts them. Otherwise the fields keep the
                // defaults of a new mod_cxc_clientes.
                if (Mycls.isdatevalid(this.cliente_fingreso))
                {
                    grp.cxc_clientes.cliente_fingreso = this.cliente_fingreso;
                }
                // The birth date is sent only when the date box holds a valid value. An empty box
                // leaves the field at its default.
                if (Mycls.isdatevalid(txt_fechanac.Value))
                {
                    grp.cxc_clientes.cliente_fnacimiento = Mycls.todate(this.txt_fechanac.Value);
                }
                // A SelectedIndex of -1 sends 0, the same code as the blank first row, so "no
                // selection" and "blank row" reach the server alike.
                grp.cxc_clientes.cliente_segmento = this.combo_segmentos.SelectedIndex < 0 ? 0 : Mycls.toint(this.combo_segmentos.Columns[1].CellValue(combo_segmentos.SelectedIndex));
                grp.cxc_clientes.cliente_sector = this.combo_sectores.SelectedIndex < 0 ? 0 : Mycls.toint(this.combo_sectores.Columns[1].CellValue(combo_sectores.SelectedIndex));
                grp.cxc_clientes.cliente_origen = this.combo_origenes.SelectedIndex < 0 ? 0 : Mycls.toint(this.combo_origenes.Columns[1].CellValue(combo_origenes.SelectedIndex));
                // Notes are not editable here and go back exactly as they were loaded.
                grp.cxc_clientes.cliente_observacion = this.cliente_observacion;
                // esnuevo tells the server whether to insert (1) or update (0), based on which
                // Transacc_ method opened the form.
                var ret_save = await clscom.Api_Post(grp, "srv_cxc", "cxc_mant_clientes_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true);
                // On failure the form stays open with every entry intact, so the user can correct
                // and retry.
                if (ret_save.valido == true)
                {
                    if (m_estado == e_estado.e_estado_crear)
                    {
                        // On creation the server returns the new client number as JSON. It is
                        // written back to txt_numero so the caller can read it after DialogResult
                        // OK.
                        this.txt_numero.Value = JsonConvert.DeserializeObject<long>(ret_save.content);
                    }
                    // DialogResult is set before Close, so FormClosing sees OK and skips the
                    // discard prompt.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                { 
                    // Focus returns to the name so the user can keep editing after a rejected
                    // save.
                    txt_nombre.Focus();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from validation or posting are shown here. The lines that re-enable
                // the button still run afterwards.
                clscom.msgerror_ex(ex, "", "");
            }
            // This runs on every path, including a failed save or an exception, so the button and
            // spinner always recover.
            this.cmd_grabar.Enabled = true;
            this.loadcircle.Stop();
        }

        private void combo_pais_RowChange(object sender, EventArgs e)
        {
            // Each level clears and reloads everything below it. This keeps a province, city or
            // parroquia from one country from staying selected under another.
            m_edited = true;
            // Each call rebuilds its own combo from the selections above it, so all three levels
            // reflect the new country.
            CargarProvincias();
            CargarCiudades();
            CargarParroquia();
        }

        private void combo_provincia_RowChange(object sender, EventArgs e)
        {
            m_edited = true;
            // A province change rebuilds cities and parroquias but keeps the country's province
            // list.
            CargarCiudades();
            CargarParroquia();
        }

        private void combo_ciudad_RowChange(object sender, EventArgs e)
        {
            m_edited = true;
            // Only the parroquia list depends on the city.
            CargarParroquia();
        }

        // Procesa eventos de teclas presionadas para controles
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        // #Region "Control documento"
        private void combo_documento_RowChange(object sender, EventArgs e)
        {
            // F fills the fixed final-consumer document and locks it and persona to the blank row.
            // The other types clear that fixed value if it is still present, so it cannot stay
            // under a real document type.
            if ((this.combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString() == "F"))
            {
                // The fixed final-consumer document is filled in and the box is locked, so the
                // save-time check for F can only pass.
                this.txt_documento.Text = "9999999999999";
                this.txt_documento.Enabled = false;
                this.combo_persona.SelectedIndex = 0;
                this.combo_persona.Enabled = false;
            }

            else if ((this.combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString() == "P"))
            {
                // The fixed document is cleared only if it is still present, so a real passport
                // number already typed is kept.
                if (this.txt_documento.Text == "9999999999999")
                {
                    this.txt_documento.Text = "";
                }
                this.txt_documento.Enabled = true;
                this.combo_persona.Enabled = true;
                // Switching type re-checks the current text against the new type's rule and
                // updates the "** OK **" label.
                ValidaDoc();
            }

            else if ((this.combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString() == "C"))
            {
                if (this.txt_documento.Text == "9999999999999")
                {
                    this.txt_documento.Text = "";
                }
                this.txt_documento.Enabled = true;
                // CEDULA locks persona to NATURAL. RUC (the else branch) resets persona to blank
                // and lets the user choose.
                this.combo_persona.SelectedIndex = 1;
                this.combo_persona.Enabled = false;
                ValidaDoc();
            }

            else
            {
                if (this.txt_documento.Text == "9999999999999")
                {
                    this.txt_documento.Text = "";
                }
                this.txt_documento.Enabled = true;
                // RUC and any other code reset persona to blank, so a SOCIEDADES or NATURAL choice
                // must be made again.
                this.combo_persona.SelectedIndex = 0;
                this.combo_persona.Enabled = true;
                ValidaDoc();
            }
            // A document type change counts as an edit for the discard prompt.
            m_edited = true;
        }

        private async void txt_nombre_Validated(object sender, EventArgs e)
        {
            // Name-based prediction only runs while creating, with the server flag on and a
            // changed, non-empty name. last_nombre prevents a repeat server call when focus leaves
            // an unchanged name.
            if (m_config_prediction == 1 && m_estado == e_estado.e_estado_crear && last_nombre != this.txt_nombre.Text && this.txt_nombre.Text != "" )
            {
                // The await lets the UI stay responsive while the server guesses persona and
                // gender.
                await EncontrarPersona();
            }
            // last_nombre is updated even when prediction is skipped, so only a later real change
            // triggers it.
            last_nombre = this.txt_nombre.Text;
        }

        private async void txt_documento_Validated(object sender, EventArgs e)
        {
            // last_documento is updated after every check, so leaving the box without a change
            // does nothing. Clearing the document also resets persona to blank.
            if (last_documento != this.txt_documento.Text)
            {
                // The label is refreshed as soon as the document changes, before any prediction.
                ValidaDoc();
                if (m_config_prediction == 1 && m_estado == e_estado.e_estado_crear && this.txt_documento.Text != "" && this.txt_nombre.Text != "")
                {
                    await EncontrarPersona();
                }
                else if (this.txt_documento.Text == "")
                {
                    // An emptied document returns persona to blank, since no persona can be
                    // inferred from it.
                    this.combo_persona.SelectedIndex = 0;
                }
            }
            last_documento = this.txt_documento.Text;
        }

        private async void combo_persona_RowChange(object sender, EventArgs e)
        {
            // The code comes from the hidden column. The blank row gives 0, which takes the else
            // branch and locks the personal fields.
            int val = Mycls.toint(this.combo_persona.Columns[1].CellValue(combo_persona.SelectedIndex));
            if (val == 1)
            {
                this.combo_genero.Enabled = true;
                this.combo_estadocivil.Enabled = true;
                this.combo_origeningreso.Enabled = true;
            }
            else
            {
                // The personal fields are cleared before being disabled, so a SOCIEDADES record
                // never keeps a gender or civil status.
                if (this.combo_genero.ListCount > 0)
                {
                    this.combo_genero.SelectedIndex = 0;
                }
                if (this.combo_estadocivil.ListCount > 0)
                {
                    this.combo_estadocivil.SelectedIndex = 0;
                }
                if (this.combo_origeningreso.ListCount > 0)
                {
                    this.combo_origeningreso.SelectedIndex = 0;
                }

                this.combo_genero.Enabled = false;
                this.combo_estadocivil.Enabled = false;
                this.combo_origeningreso.Enabled = false;
            }

            // Gender prediction only runs when the persona code actually changed, so setting the
            // same value again does not call the server.
            if (m_config_prediction == 1 && m_estado == e_estado.e_estado_crear && last_persona != val)
            {
                await EncontrarGenero();
            }
            // The persona is read again from the combo after the await, so last_persona matches
            // what is selected now.
            last_persona = Mycls.toint(this.combo_persona.Columns[1].CellValue(combo_persona.SelectedIndex));
            // A persona change counts as an edit even when it was set by code, such as the
            // document rules or a prediction.
            m_edited = true;
        }

        private async Task EncontrarPersona()
        {
            try
            {
                // persona stays 0 when prediction is skipped or the call fails, so the gender
                // lookup below runs only after a successful guess of 1.
                int persona = 0;
                // Prediction is skipped when persona is disabled, as it is for CEDULA and F, so a
                // forced value is never overwritten by the server guess.
                if (( this.txt_documento.Text !="" && this.txt_nombre.Text!="" && this.combo_persona.Enabled == true)) 
                {
                    loadcircle.Start();
                    // The name is URL-escaped before it is put in the query string.
                    var ret = await clscom.Api_Get("srv_cxc", "cxc_ml_clientes_getpersona", "nombre=" + Uri.EscapeDataString(this.txt_nombre.Text) + "&ruc=" + txt_documento.Text, false);
                    if (ret.valido == true)
                    {
                        // The reply content is converted with Mycls.toint, so a non-numeric reply
                        // gives the value toint returns and is not a persona code.
                        persona = Mycls.toint(ret.content);
                        // A result of 0 or less means no guess, and the current persona is kept.
                        if (persona > 0)
                        {
                            // The guessed code is matched in the hidden column, so 1 selects
                            // NATURAL and 2 selects SOCIEDADES.
                            this.combo_persona.SelectedIndex = this.combo_persona.FindStringExact(persona.ToString(), 0, 1);
                        }
                    }
                }

                // Gender is only looked up when the guess was persona 1.
                if (this.txt_nombre.Text !="" && persona == 1)
                {
                    // EncontrarGenero reads the persona back from the combo, which the line above
                    // has just set to 1.
                    await EncontrarGenero();
                }
            }
            catch
            {
            }
            // The spinner stops on every path, including a skipped or failed request.
            this.loadcircle.Stop();
        }

        private async Task EncontrarGenero()
        {
            try
            {
                // Gender is looked up only for a natural person. Any other persona leaves the
                // combo as it is.
                int persona = Mycls.toint(this.combo_persona.Columns[1].CellValue(combo_persona.SelectedIndex));
                if (this.txt_nombre.Text != "" && persona == 1)
                {
                    loadcircle.Start();
                    // Only the name is sent. The service returns a gender guess for it.
                    var ret = await clscom.Api_Get("srv_cxc", "cxc_ml_clientes_getgenero", "nombre=" + Uri.EscapeDataString(this.txt_nombre.Text), false);
                    if (ret.valido == true)
                    {
                        // Only "M" or "F" are applied. Any other reply leaves the gender as it
                        // was.
                        if (ret.content == "M" || ret.content == "F")
                        {
                            // The reply letter is matched against the hidden codes "M" and "F"
                            // from CargarVariosCombos.
                            this.combo_genero.SelectedIndex = this.combo_genero.FindStringExact(ret.content, 0, 1);
                        }
                    }
                }
            }
            catch
            {
            }
            // The spinner stops on every path, like EncontrarPersona.
            this.loadcircle.Stop();
        }

        /// <summary>
        /// This only toggles the "** OK **" label. Any type other than F, C, R or P shows it as not
        /// valid.
        /// </summary>
        private void ValidaDoc()
        {
            // ok starts false, so a document type with no branch below leaves the label hidden.
            bool ok = false;
            string doc = this.combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
            if (doc == "F")
            {
                // F needs no check, since the document is the fixed value set by
                // combo_documento_RowChange.
                ok = true;
            }
            if (doc == "C")
            {
                ok = clscom.Valida_Cedula(this.txt_documento.Text);
            }
            if (doc == "R")
            {
                ok = clscom.Valida_RUC_Final(this.txt_documento.Text);
            }
            if (doc == "P")
            {
                ok = clscom.Valida_Pasaporte(this.txt_documento.Text);
            }
            // Only the label changes. Saving runs its own check in cmd_grabar_Click.
            this.label_docvalidado.Visible = ok;
        }

        private void EventoSimple_RowChange(object sender, EventArgs e)
        {
            // Shared by the lookup combos without their own RowChange handler, so changing any of
            // them marks the form as edited.
            m_edited = true;
        }

        private void EventoSimple_TextChanged(object sender, EventArgs e)
        {
            // Shared by the text boxes and by the number and date boxes through ValueChanged.
            m_edited = true;
        }

        private void Label6_Click(object sender, System.EventArgs e)
        {

        }

        private void txt_celular_Enter(object sender, EventArgs e)
        {
            // The selection is deferred with BeginInvoke so it runs after the MaskedTextBox
            // finishes its own Enter handling. Selecting the text directly in the handler would
            // have its selection reset by that later handling.
            this.BeginInvoke((Action)delegate ()
            {
                (((MaskedTextBox)sender)).SelectAll();
            });
        }

        // #Region Controles del formulario"

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Spinner started and stopped around every server call. Several methods stop it on their
        /// own, so it may stop while another call is still waiting.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label28;
        internal System.Windows.Forms.Label Label27;
        internal System.Windows.Forms.Label Label25;
        internal System.Windows.Forms.Label Label26;
        internal System.Windows.Forms.Label Label24;
        internal System.Windows.Forms.Label Label23;
        internal System.Windows.Forms.Label Label19;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        /// <summary>
        /// Fixed list from CargarVariosCombos. Its RowChange enables or locks the personal fields
        /// and may trigger gender prediction.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_persona;
        internal C1.Win.C1List.C1Combo combo_fpagofinan;
        /// <summary>
        /// Disabled numeric box that shows the client number. It starts at 0 for a new record and
        /// is written only by code.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal C1.Win.C1Input.C1TextBox txt_telefonos;
        internal C1.Win.C1List.C1Combo combo_tipocliente;
        internal C1.Win.C1Input.C1TextBox txt_nombre;
        /// <summary>
        /// Free-text cell box used when the cell format is off. It sits at the same position as
        /// txt_celular.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_fax;
        internal C1.Win.C1List.C1Combo combo_documento;
        internal C1.Win.C1Input.C1TextBox txt_documento;
        /// <summary>
        /// Birth date box set with EmptyAsNull, so an empty entry gives null, which the save leaves
        /// unsent.
        /// </summary>
        internal C1.Win.C1Input.C1DateEdit txt_fechanac;
        internal C1.Win.C1Input.C1TextBox txt_contacto;
        internal C1.Win.C1Input.C1TextBox txt_email;
        internal C1.Win.C1List.C1Combo combo_sectores;
        internal C1.Win.C1List.C1Combo combo_origenes;
        internal C1.Win.C1List.C1Combo combo_segmentos;
        internal C1.Win.C1Input.C1TextBox txt_webpage;
        internal C1.Win.C1List.C1Combo combo_parroquia;
        internal C1.Win.C1Input.C1TextBox txt_direccion;
        internal C1.Win.C1List.C1Combo combo_ciudad;
        internal C1.Win.C1List.C1Combo combo_provincia;
        internal C1.Win.C1List.C1Combo combo_pais;
        /// <summary>
        /// Red "** OK **" label that ValidaDoc shows when the document passes its type's check.
        /// </summary>
        internal System.Windows.Forms.Label label_docvalidado;
        internal System.Windows.Forms.Label Label30;
        internal System.Windows.Forms.Label Label10;
        internal C1.Win.C1List.C1Combo combo_genero;
        internal System.Windows.Forms.Label Label22;
        internal System.Windows.Forms.Label Label21;
        internal C1.Win.C1List.C1Combo combo_origeningreso;
        internal C1.Win.C1List.C1Combo combo_estadocivil;
        /// <summary>
        /// Masked cell box with TextMaskFormat ExcludePromptAndLiterals, so Text returns only the
        /// typed characters without the spaces of the mask.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txt_celular;
        /// <summary>
        /// Hint label showing the expected cell layout, made visible together with txt_celular.
        /// </summary>
        internal System.Windows.Forms.Label label_celularformat;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Label label20;
        internal C1.Win.C1Input.C1TextBox txt_gerente_correo;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1Input.C1TextBox txt_gerente_fono;
        internal C1.Win.C1Input.C1TextBox txt_gerente;
        internal System.Windows.Forms.Label Label13;
        /// <summary>
        /// Starts disabled and is enabled only after a successful server load, then disabled again
        /// during each post.
        /// </summary>
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;
        internal System.Windows.Forms.Label label34;
        internal C1.Win.C1Input.C1TextBox txt_cobranzas_correo;

        /// <summary>
        /// Disposes the components container if one exists, then lets the base form dispose its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, sets its layout, and wires the handlers: pais, provincia, ciudad,
        /// documento and persona have their own RowChange handlers, while most other inputs share
        /// the EventoSimple_ handlers that mark the form as edited.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_mant_clientes_data_res));
            this.loadcircle = new tormerix.sam_spinner();
            this.Label28 = new System.Windows.Forms.Label();
            this.Label27 = new System.Windows.Forms.Label();
            this.Label25 = new System.Windows.Forms.Label();
            this.Label26 = new System.Windows.Forms.Label();
            this.Label24 = new System.Windows.Forms.Label();
            this.Label23 = new System.Windows.Forms.Label();
            this.Label19 = new System.Windows.Forms.Label();
            this.Label18 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.combo_persona = new C1.Win.C1List.C1Combo();
            this.combo_fpagofinan = new C1.Win.C1List.C1Combo();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_telefonos = new C1.Win.C1Input.C1TextBox();
            this.combo_tipocliente = new C1.Win.C1List.C1Combo();
            this.txt_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_fax = new C1.Win.C1Input.C1TextBox();
            this.combo_documento = new C1.Win.C1List.C1Combo();
            this.txt_documento = new C1.Win.C1Input.C1TextBox();
            this.txt_fechanac = new C1.Win.C1Input.C1DateEdit();
            this.txt_contacto = new C1.Win.C1Input.C1TextBox();
            this.txt_email = new C1.Win.C1Input.C1TextBox();
            this.combo_sectores = new C1.Win.C1List.C1Combo();
            this.combo_origenes = new C1.Win.C1List.C1Combo();
            this.combo_segmentos = new C1.Win.C1List.C1Combo();
            this.txt_webpage = new C1.Win.C1Input.C1TextBox();
            this.combo_parroquia = new C1.Win.C1List.C1Combo();
            this.txt_direccion = new C1.Win.C1Input.C1TextBox();
            this.combo_ciudad = new C1.Win.C1List.C1Combo();
            this.combo_provincia = new C1.Win.C1List.C1Combo();
            this.combo_pais = new C1.Win.C1List.C1Combo();
            this.label_docvalidado = new System.Windows.Forms.Label();
            this.Label30 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.combo_genero = new C1.Win.C1List.C1Combo();
            this.Label22 = new System.Windows.Forms.Label();
            this.Label21 = new System.Windows.Forms.Label();
            this.combo_origeningreso = new C1.Win.C1List.C1Combo();
            this.combo_estadocivil = new C1.Win.C1List.C1Combo();
            this.txt_celular = new System.Windows.Forms.MaskedTextBox();
            this.label_celularformat = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_gerente_correo = new C1.Win.C1Input.C1TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_gerente_fono = new C1.Win.C1Input.C1TextBox();
            this.txt_gerente = new C1.Win.C1Input.C1TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txt_cobranzas_correo = new C1.Win.C1Input.C1TextBox();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.combo_persona)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_fpagofinan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_telefonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipocliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_documento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_documento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechanac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_contacto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sectores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_origenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_segmentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_webpage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_parroquia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_direccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_ciudad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_provincia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_pais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_genero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_origeningreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_estadocivil)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gerente_correo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gerente_fono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gerente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cobranzas_correo)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(652, 1);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(60, 53);
            this.loadcircle.TabIndex = 384;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            // 
            // Label28
            // 
            this.Label28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label28.Location = new System.Drawing.Point(4, 391);
            this.Label28.Margin = new System.Windows.Forms.Padding(2);
            this.Label28.Name = "Label28";
            this.Label28.Size = new System.Drawing.Size(98, 20);
            this.Label28.TabIndex = 380;
            this.Label28.Text = "F.pago Finan.:";
            this.Label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label27
            // 
            this.Label27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label27.Location = new System.Drawing.Point(362, 344);
            this.Label27.Margin = new System.Windows.Forms.Padding(2);
            this.Label27.Name = "Label27";
            this.Label27.Size = new System.Drawing.Size(78, 20);
            this.Label27.TabIndex = 379;
            this.Label27.Text = "Sector:";
            this.Label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label25
            // 
            this.Label25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label25.Location = new System.Drawing.Point(362, 198);
            this.Label25.Margin = new System.Windows.Forms.Padding(2);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(98, 20);
            this.Label25.TabIndex = 378;
            this.Label25.Text = "Correo F.Elect.#2:";
            this.Label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label26
            // 
            this.Label26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label26.Location = new System.Drawing.Point(362, 174);
            this.Label26.Margin = new System.Windows.Forms.Padding(2);
            this.Label26.Name = "Label26";
            this.Label26.Size = new System.Drawing.Size(98, 20);
            this.Label26.TabIndex = 377;
            this.Label26.Text = "Celular:";
            this.Label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label24
            // 
            this.Label24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label24.Location = new System.Drawing.Point(362, 126);
            this.Label24.Margin = new System.Windows.Forms.Padding(2);
            this.Label24.Name = "Label24";
            this.Label24.Size = new System.Drawing.Size(98, 20);
            this.Label24.TabIndex = 376;
            this.Label24.Text = "Parroquia:";
            this.Label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label23
            // 
            this.Label23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label23.Location = new System.Drawing.Point(362, 102);
            this.Label23.Margin = new System.Windows.Forms.Padding(2);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(98, 20);
            this.Label23.TabIndex = 375;
            this.Label23.Text = "Provincia:";
            this.Label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label19
            // 
            this.Label19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label19.Location = new System.Drawing.Point(400, 53);
            this.Label19.Margin = new System.Windows.Forms.Padding(2);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(93, 20);
            this.Label19.TabIndex = 371;
            this.Label19.Text = "Persona:";
            this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label18
            // 
            this.Label18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label18.Location = new System.Drawing.Point(400, 6);
            this.Label18.Margin = new System.Windows.Forms.Padding(2);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(93, 20);
            this.Label18.TabIndex = 370;
            this.Label18.Text = "Tipo cliente:";
            this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label17
            // 
            this.Label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label17.Location = new System.Drawing.Point(4, 173);
            this.Label17.Margin = new System.Windows.Forms.Padding(2);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(98, 20);
            this.Label17.TabIndex = 369;
            this.Label17.Text = "Teléfonos:";
            this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label11
            // 
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.Location = new System.Drawing.Point(4, 367);
            this.Label11.Margin = new System.Windows.Forms.Padding(2);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(98, 20);
            this.Label11.TabIndex = 365;
            this.Label11.Text = "Origen:";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label16
            // 
            this.Label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label16.Location = new System.Drawing.Point(4, 344);
            this.Label16.Margin = new System.Windows.Forms.Padding(2);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(98, 20);
            this.Label16.TabIndex = 364;
            this.Label16.Text = "Segmento:";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label12
            // 
            this.Label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label12.Location = new System.Drawing.Point(4, 221);
            this.Label12.Margin = new System.Windows.Forms.Padding(2);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(98, 20);
            this.Label12.TabIndex = 363;
            this.Label12.Text = "Contacto prim.:";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(4, 197);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(98, 20);
            this.Label14.TabIndex = 361;
            this.Label14.Text = "Correo F.Elect.#1:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label15
            // 
            this.Label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label15.Location = new System.Drawing.Point(4, 149);
            this.Label15.Margin = new System.Windows.Forms.Padding(2);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(98, 20);
            this.Label15.TabIndex = 360;
            this.Label15.Text = "Dirección";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.Location = new System.Drawing.Point(4, 126);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(98, 20);
            this.Label8.TabIndex = 359;
            this.Label8.Text = "Ciudad:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label9
            // 
            this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.Location = new System.Drawing.Point(4, 102);
            this.Label9.Margin = new System.Windows.Forms.Padding(2);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(98, 20);
            this.Label9.TabIndex = 358;
            this.Label9.Text = "País:";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(4, 53);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(98, 20);
            this.Label4.TabIndex = 355;
            this.Label4.Text = "Documento";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(4, 30);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(98, 20);
            this.Label2.TabIndex = 354;
            this.Label2.Text = "Nombre:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(4, 5);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(98, 20);
            this.Label1.TabIndex = 353;
            this.Label1.Text = "Número:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_persona
            // 
            this.combo_persona.AllowSort = false;
            this.combo_persona.AutoCompletion = true;
            this.combo_persona.AutoDropDown = true;
            this.combo_persona.AutoSize = false;
            this.combo_persona.Caption = "";
            this.combo_persona.CaptionHeight = 0;
            this.combo_persona.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_persona.ColumnCaptionHeight = 16;
            this.combo_persona.ColumnFooterHeight = 16;
            this.combo_persona.ColumnHeaders = false;
            this.combo_persona.ContentHeight = 14;
            this.combo_persona.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_persona.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_persona.ExtendRightColumn = true;
            this.combo_persona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_persona.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_persona.Images"))));
            this.combo_persona.ItemHeight = 15;
            this.combo_persona.LimitToList = true;
            this.combo_persona.Location = new System.Drawing.Point(499, 53);
            this.combo_persona.Margin = new System.Windows.Forms.Padding(2);
            this.combo_persona.MatchEntryTimeout = ((long)(2000));
            this.combo_persona.MaxDropDownItems = ((short)(10));
            this.combo_persona.MaxLength = 32767;
            this.combo_persona.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_persona.Name = "combo_persona";
            this.combo_persona.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_persona.Size = new System.Drawing.Size(132, 20);
            this.combo_persona.TabIndex = 5;
            this.combo_persona.RowChange += new System.EventHandler(this.combo_persona_RowChange);
            this.combo_persona.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_persona.PropBag = resources.GetString("combo_persona.PropBag");
            // 
            // combo_fpagofinan
            // 
            this.combo_fpagofinan.AllowColMove = false;
            this.combo_fpagofinan.AllowSort = false;
            this.combo_fpagofinan.AutoCompletion = true;
            this.combo_fpagofinan.AutoDropDown = true;
            this.combo_fpagofinan.AutoSize = false;
            this.combo_fpagofinan.Caption = "";
            this.combo_fpagofinan.CaptionHeight = 17;
            this.combo_fpagofinan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_fpagofinan.ColumnCaptionHeight = 17;
            this.combo_fpagofinan.ColumnFooterHeight = 17;
            this.combo_fpagofinan.ColumnHeaders = false;
            this.combo_fpagofinan.ContentHeight = 14;
            this.combo_fpagofinan.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_fpagofinan.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_fpagofinan.ExtendRightColumn = true;
            this.combo_fpagofinan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_fpagofinan.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_fpagofinan.Images"))));
            this.combo_fpagofinan.ItemHeight = 15;
            this.combo_fpagofinan.LimitToList = true;
            this.combo_fpagofinan.Location = new System.Drawing.Point(108, 391);
            this.combo_fpagofinan.Margin = new System.Windows.Forms.Padding(2);
            this.combo_fpagofinan.MatchEntryTimeout = ((long)(2000));
            this.combo_fpagofinan.MaxDropDownItems = ((short)(10));
            this.combo_fpagofinan.MaxLength = 32767;
            this.combo_fpagofinan.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_fpagofinan.Name = "combo_fpagofinan";
            this.combo_fpagofinan.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_fpagofinan.Size = new System.Drawing.Size(235, 20);
            this.combo_fpagofinan.SuperBack = true;
            this.combo_fpagofinan.TabIndex = 29;
            this.combo_fpagofinan.RowChange += new System.EventHandler(this.EventoSimple_RowChange);
            this.combo_fpagofinan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_fpagofinan.PropBag = resources.GetString("combo_fpagofinan.PropBag");
            // 
            // txt_numero
            // 
            this.txt_numero.AcceptsEscape = false;
            this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(213)))), ((int)(((byte)(255)))));
            this.txt_numero.CustomFormat = "0";
            this.txt_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_numero.DisplayFormat.CustomFormat = "0";
            this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_numero.EditFormat.CustomFormat = "#########";
            this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_numero.Location = new System.Drawing.Point(108, 5);
            this.txt_numero.Margin = new System.Windows.Forms.Padding(2);
            this.txt_numero.MaxLength = 9;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NullText = "0";
            this.txt_numero.Size = new System.Drawing.Size(75, 20);
            this.txt_numero.TabIndex = 0;
            this.txt_numero.TabStop = false;
            this.txt_numero.Tag = null;
            this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_numero.ValueChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_numero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_telefonos
            // 
            this.txt_telefonos.AcceptsEscape = false;
            this.txt_telefonos.AutoSize = false;
            this.txt_telefonos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_telefonos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_telefonos.Location = new System.Drawing.Point(108, 174);
            this.txt_telefonos.Margin = new System.Windows.Forms.Padding(2);
            this.txt_telefonos.MaxLength = 20;
            this.txt_telefonos.Name = "txt_telefonos";
            this.txt_telefonos.NumericInput = false;
            this.txt_telefonos.Size = new System.Drawing.Size(157, 20);
            this.txt_telefonos.TabIndex = 14;
            this.txt_telefonos.Tag = null;
            this.txt_telefonos.TextDetached = true;
            this.txt_telefonos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_telefonos.WordWrap = false;
            this.txt_telefonos.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_telefonos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // combo_tipocliente
            // 
            this.combo_tipocliente.AllowColMove = false;
            this.combo_tipocliente.AllowSort = false;
            this.combo_tipocliente.AutoCompletion = true;
            this.combo_tipocliente.AutoDropDown = true;
            this.combo_tipocliente.AutoSize = false;
            this.combo_tipocliente.Caption = "";
            this.combo_tipocliente.CaptionHeight = 17;
            this.combo_tipocliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipocliente.ColumnCaptionHeight = 17;
            this.combo_tipocliente.ColumnFooterHeight = 17;
            this.combo_tipocliente.ColumnHeaders = false;
            this.combo_tipocliente.ContentHeight = 14;
            this.combo_tipocliente.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipocliente.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipocliente.ExtendRightColumn = true;
            this.combo_tipocliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipocliente.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipocliente.Images"))));
            this.combo_tipocliente.ItemHeight = 15;
            this.combo_tipocliente.LimitToList = true;
            this.combo_tipocliente.Location = new System.Drawing.Point(497, 6);
            this.combo_tipocliente.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipocliente.MatchEntryTimeout = ((long)(2000));
            this.combo_tipocliente.MaxDropDownItems = ((short)(10));
            this.combo_tipocliente.MaxLength = 32767;
            this.combo_tipocliente.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipocliente.Name = "combo_tipocliente";
            this.combo_tipocliente.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipocliente.Size = new System.Drawing.Size(195, 20);
            this.combo_tipocliente.SuperBack = true;
            this.combo_tipocliente.TabIndex = 1;
            this.combo_tipocliente.RowChange += new System.EventHandler(this.EventoSimple_RowChange);
            this.combo_tipocliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipocliente.PropBag = resources.GetString("combo_tipocliente.PropBag");
            // 
            // txt_nombre
            // 
            this.txt_nombre.AcceptsEscape = false;
            this.txt_nombre.AutoSize = false;
            this.txt_nombre.BackColor = System.Drawing.Color.White;
            this.txt_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_nombre.DateTimeInput = false;
            this.txt_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_nombre.Location = new System.Drawing.Point(108, 30);
            this.txt_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_nombre.MaxLength = 150;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.NumericInput = false;
            this.txt_nombre.Size = new System.Drawing.Size(565, 20);
            this.txt_nombre.TabIndex = 2;
            this.txt_nombre.Tag = null;
            this.txt_nombre.TextDetached = true;
            this.txt_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_nombre.WordWrap = false;
            this.txt_nombre.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_nombre.Validated += new System.EventHandler(this.txt_nombre_Validated);
            // 
            // txt_fax
            // 
            this.txt_fax.AcceptsEscape = false;
            this.txt_fax.AutoSize = false;
            this.txt_fax.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_fax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fax.Location = new System.Drawing.Point(466, 174);
            this.txt_fax.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fax.MaxLength = 20;
            this.txt_fax.Name = "txt_fax";
            this.txt_fax.NumericInput = false;
            this.txt_fax.Size = new System.Drawing.Size(150, 20);
            this.txt_fax.TabIndex = 15;
            this.txt_fax.Tag = null;
            this.txt_fax.TextDetached = true;
            this.txt_fax.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fax.WordWrap = false;
            this.txt_fax.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_fax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // combo_documento
            // 
            this.combo_documento.AllowSort = false;
            this.combo_documento.AutoCompletion = true;
            this.combo_documento.AutoDropDown = true;
            this.combo_documento.AutoSize = false;
            this.combo_documento.Caption = "";
            this.combo_documento.CaptionHeight = 0;
            this.combo_documento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_documento.ColumnCaptionHeight = 17;
            this.combo_documento.ColumnFooterHeight = 17;
            this.combo_documento.ColumnHeaders = false;
            this.combo_documento.ContentHeight = 14;
            this.combo_documento.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_documento.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_documento.ExtendRightColumn = true;
            this.combo_documento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_documento.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_documento.Images"))));
            this.combo_documento.ItemHeight = 15;
            this.combo_documento.LimitToList = true;
            this.combo_documento.Location = new System.Drawing.Point(108, 54);
            this.combo_documento.Margin = new System.Windows.Forms.Padding(2);
            this.combo_documento.MatchEntryTimeout = ((long)(2000));
            this.combo_documento.MaxDropDownItems = ((short)(10));
            this.combo_documento.MaxLength = 32767;
            this.combo_documento.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_documento.Name = "combo_documento";
            this.combo_documento.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_documento.Size = new System.Drawing.Size(111, 20);
            this.combo_documento.TabIndex = 3;
            this.combo_documento.RowChange += new System.EventHandler(this.combo_documento_RowChange);
            this.combo_documento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_documento.PropBag = resources.GetString("combo_documento.PropBag");
            // 
            // txt_documento
            // 
            this.txt_documento.AcceptsEscape = false;
            this.txt_documento.AutoSize = false;
            this.txt_documento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.txt_documento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_documento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_documento.Location = new System.Drawing.Point(226, 54);
            this.txt_documento.Margin = new System.Windows.Forms.Padding(2);
            this.txt_documento.MaxLength = 20;
            this.txt_documento.Name = "txt_documento";
            this.txt_documento.NumericInput = false;
            this.txt_documento.Size = new System.Drawing.Size(108, 20);
            this.txt_documento.TabIndex = 4;
            this.txt_documento.Tag = null;
            this.txt_documento.TextDetached = true;
            this.txt_documento.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_documento.WordWrap = false;
            this.txt_documento.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_documento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_documento.Validated += new System.EventHandler(this.txt_documento_Validated);
            // 
            // txt_fechanac
            // 
            this.txt_fechanac.AutoSize = false;
            this.txt_fechanac.BackColor = System.Drawing.Color.White;
            this.txt_fechanac.Calendar.DayNameLength = 1;
            this.txt_fechanac.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechanac.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fechanac.EditMask = "##/##/####";
            this.txt_fechanac.EmptyAsNull = true;
            this.txt_fechanac.ExitOnLastChar = true;
            this.txt_fechanac.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechanac.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fechanac.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechanac.Location = new System.Drawing.Point(446, 367);
            this.txt_fechanac.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechanac.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechanac.Name = "txt_fechanac";
            this.txt_fechanac.Size = new System.Drawing.Size(102, 20);
            this.txt_fechanac.TabIndex = 28;
            this.txt_fechanac.Tag = null;
            this.txt_fechanac.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fechanac.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechanac.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fechanac.ValueChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            // 
            // txt_contacto
            // 
            this.txt_contacto.AcceptsEscape = false;
            this.txt_contacto.AutoSize = false;
            this.txt_contacto.DateTimeInput = false;
            this.txt_contacto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_contacto.Location = new System.Drawing.Point(108, 221);
            this.txt_contacto.Margin = new System.Windows.Forms.Padding(2);
            this.txt_contacto.MaxLength = 50;
            this.txt_contacto.Name = "txt_contacto";
            this.txt_contacto.NumericInput = false;
            this.txt_contacto.Size = new System.Drawing.Size(396, 20);
            this.txt_contacto.TabIndex = 20;
            this.txt_contacto.Tag = null;
            this.txt_contacto.TextDetached = true;
            this.txt_contacto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_contacto.WordWrap = false;
            this.txt_contacto.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_contacto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_email
            // 
            this.txt_email.AcceptsEscape = false;
            this.txt_email.AutoSize = false;
            this.txt_email.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txt_email.DateTimeInput = false;
            this.txt_email.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_email.Location = new System.Drawing.Point(108, 197);
            this.txt_email.Margin = new System.Windows.Forms.Padding(2);
            this.txt_email.MaxLength = 50;
            this.txt_email.Name = "txt_email";
            this.txt_email.NumericInput = false;
            this.txt_email.Size = new System.Drawing.Size(236, 20);
            this.txt_email.TabIndex = 18;
            this.txt_email.Tag = null;
            this.txt_email.TextDetached = true;
            this.txt_email.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_email.WordWrap = false;
            this.txt_email.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_email.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // combo_sectores
            // 
            this.combo_sectores.AllowColMove = false;
            this.combo_sectores.AllowSort = false;
            this.combo_sectores.AutoCompletion = true;
            this.combo_sectores.AutoDropDown = true;
            this.combo_sectores.AutoSize = false;
            this.combo_sectores.Caption = "";
            this.combo_sectores.CaptionHeight = 17;
            this.combo_sectores.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_sectores.ColumnCaptionHeight = 17;
            this.combo_sectores.ColumnFooterHeight = 17;
            this.combo_sectores.ColumnHeaders = false;
            this.combo_sectores.ContentHeight = 14;
            this.combo_sectores.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_sectores.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_sectores.ExtendRightColumn = true;
            this.combo_sectores.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_sectores.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_sectores.Images"))));
            this.combo_sectores.LimitToList = true;
            this.combo_sectores.Location = new System.Drawing.Point(446, 343);
            this.combo_sectores.Margin = new System.Windows.Forms.Padding(2);
            this.combo_sectores.MatchEntryTimeout = ((long)(2000));
            this.combo_sectores.MaxDropDownItems = ((short)(10));
            this.combo_sectores.MaxLength = 32767;
            this.combo_sectores.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_sectores.Name = "combo_sectores";
            this.combo_sectores.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_sectores.Size = new System.Drawing.Size(228, 20);
            this.combo_sectores.SuperBack = true;
            this.combo_sectores.TabIndex = 26;
            this.combo_sectores.RowChange += new System.EventHandler(this.EventoSimple_RowChange);
            this.combo_sectores.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_sectores.PropBag = resources.GetString("combo_sectores.PropBag");
            // 
            // combo_origenes
            // 
            this.combo_origenes.AllowColMove = false;
            this.combo_origenes.AllowSort = false;
            this.combo_origenes.AutoCompletion = true;
            this.combo_origenes.AutoDropDown = true;
            this.combo_origenes.AutoSize = false;
            this.combo_origenes.Caption = "";
            this.combo_origenes.CaptionHeight = 17;
            this.combo_origenes.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_origenes.ColumnCaptionHeight = 17;
            this.combo_origenes.ColumnFooterHeight = 17;
            this.combo_origenes.ColumnHeaders = false;
            this.combo_origenes.ContentHeight = 14;
            this.combo_origenes.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_origenes.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_origenes.ExtendRightColumn = true;
            this.combo_origenes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_origenes.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_origenes.Images"))));
            this.combo_origenes.LimitToList = true;
            this.combo_origenes.Location = new System.Drawing.Point(108, 367);
            this.combo_origenes.Margin = new System.Windows.Forms.Padding(2);
            this.combo_origenes.MatchEntryTimeout = ((long)(2000));
            this.combo_origenes.MaxDropDownItems = ((short)(10));
            this.combo_origenes.MaxLength = 32767;
            this.combo_origenes.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_origenes.Name = "combo_origenes";
            this.combo_origenes.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_origenes.Size = new System.Drawing.Size(235, 20);
            this.combo_origenes.SuperBack = true;
            this.combo_origenes.TabIndex = 27;
            this.combo_origenes.RowChange += new System.EventHandler(this.EventoSimple_RowChange);
            this.combo_origenes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_origenes.PropBag = resources.GetString("combo_origenes.PropBag");
            // 
            // combo_segmentos
            // 
            this.combo_segmentos.AllowColMove = false;
            this.combo_segmentos.AllowSort = false;
            this.combo_segmentos.AutoCompletion = true;
            this.combo_segmentos.AutoDropDown = true;
            this.combo_segmentos.AutoSize = false;
            this.combo_segmentos.Caption = "";
            this.combo_segmentos.CaptionHeight = 17;
            this.combo_segmentos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_segmentos.ColumnCaptionHeight = 17;
            this.combo_segmentos.ColumnFooterHeight = 17;
            this.combo_segmentos.ColumnHeaders = false;
            this.combo_segmentos.ContentHeight = 14;
            this.combo_segmentos.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_segmentos.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_segmentos.ExtendRightColumn = true;
            this.combo_segmentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_segmentos.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_segmentos.Images"))));
            this.combo_segmentos.LimitToList = true;
            this.combo_segmentos.Location = new System.Drawing.Point(108, 343);
            this.combo_segmentos.Margin = new System.Windows.Forms.Padding(2);
            this.combo_segmentos.MatchEntryTimeout = ((long)(2000));
            this.combo_segmentos.MaxDropDownItems = ((short)(10));
            this.combo_segmentos.MaxLength = 32767;
            this.combo_segmentos.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_segmentos.Name = "combo_segmentos";
            this.combo_segmentos.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_segmentos.Size = new System.Drawing.Size(235, 20);
            this.combo_segmentos.SuperBack = true;
            this.combo_segmentos.TabIndex = 25;
            this.combo_segmentos.RowChange += new System.EventHandler(this.EventoSimple_RowChange);
            this.combo_segmentos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_segmentos.PropBag = resources.GetString("combo_segmentos.PropBag");
            // 
            // txt_webpage
            // 
            this.txt_webpage.AcceptsEscape = false;
            this.txt_webpage.AutoSize = false;
            this.txt_webpage.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txt_webpage.DateTimeInput = false;
            this.txt_webpage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_webpage.Location = new System.Drawing.Point(466, 197);
            this.txt_webpage.Margin = new System.Windows.Forms.Padding(2);
            this.txt_webpage.MaxLength = 50;
            this.txt_webpage.Name = "txt_webpage";
            this.txt_webpage.NumericInput = false;
            this.txt_webpage.Size = new System.Drawing.Size(229, 20);
            this.txt_webpage.TabIndex = 19;
            this.txt_webpage.Tag = null;
            this.txt_webpage.TextDetached = true;
            this.txt_webpage.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_webpage.WordWrap = false;
            this.txt_webpage.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_webpage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // combo_parroquia
            // 
            this.combo_parroquia.AllowColMove = false;
            this.combo_parroquia.AllowSort = false;
            this.combo_parroquia.AutoCompletion = true;
            this.combo_parroquia.AutoDropDown = true;
            this.combo_parroquia.AutoSize = false;
            this.combo_parroquia.Caption = "";
            this.combo_parroquia.CaptionHeight = 17;
            this.combo_parroquia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_parroquia.ColumnCaptionHeight = 17;
            this.combo_parroquia.ColumnFooterHeight = 17;
            this.combo_parroquia.ColumnHeaders = false;
            this.combo_parroquia.ContentHeight = 14;
            this.combo_parroquia.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_parroquia.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_parroquia.ExtendRightColumn = true;
            this.combo_parroquia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_parroquia.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_parroquia.Images"))));
            this.combo_parroquia.ItemHeight = 15;
            this.combo_parroquia.LimitToList = true;
            this.combo_parroquia.Location = new System.Drawing.Point(465, 126);
            this.combo_parroquia.Margin = new System.Windows.Forms.Padding(2);
            this.combo_parroquia.MatchEntryTimeout = ((long)(2000));
            this.combo_parroquia.MaxDropDownItems = ((short)(10));
            this.combo_parroquia.MaxLength = 32767;
            this.combo_parroquia.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_parroquia.Name = "combo_parroquia";
            this.combo_parroquia.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_parroquia.Size = new System.Drawing.Size(231, 20);
            this.combo_parroquia.SuperBack = true;
            this.combo_parroquia.TabIndex = 12;
            this.combo_parroquia.RowChange += new System.EventHandler(this.EventoSimple_RowChange);
            this.combo_parroquia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_parroquia.PropBag = resources.GetString("combo_parroquia.PropBag");
            // 
            // txt_direccion
            // 
            this.txt_direccion.AcceptsEscape = false;
            this.txt_direccion.AutoSize = false;
            this.txt_direccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_direccion.DateTimeInput = false;
            this.txt_direccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_direccion.Location = new System.Drawing.Point(108, 150);
            this.txt_direccion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_direccion.MaxLength = 120;
            this.txt_direccion.Name = "txt_direccion";
            this.txt_direccion.NumericInput = false;
            this.txt_direccion.Size = new System.Drawing.Size(552, 20);
            this.txt_direccion.TabIndex = 13;
            this.txt_direccion.Tag = null;
            this.txt_direccion.TextDetached = true;
            this.txt_direccion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_direccion.WordWrap = false;
            this.txt_direccion.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_direccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // combo_ciudad
            // 
            this.combo_ciudad.AllowColMove = false;
            this.combo_ciudad.AllowSort = false;
            this.combo_ciudad.AutoCompletion = true;
            this.combo_ciudad.AutoDropDown = true;
            this.combo_ciudad.AutoSize = false;
            this.combo_ciudad.Caption = "";
            this.combo_ciudad.CaptionHeight = 17;
            this.combo_ciudad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_ciudad.ColumnCaptionHeight = 17;
            this.combo_ciudad.ColumnFooterHeight = 17;
            this.combo_ciudad.ColumnHeaders = false;
            this.combo_ciudad.ContentHeight = 14;
            this.combo_ciudad.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_ciudad.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_ciudad.ExtendRightColumn = true;
            this.combo_ciudad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_ciudad.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_ciudad.Images"))));
            this.combo_ciudad.ItemHeight = 15;
            this.combo_ciudad.LimitToList = true;
            this.combo_ciudad.Location = new System.Drawing.Point(108, 126);
            this.combo_ciudad.Margin = new System.Windows.Forms.Padding(2);
            this.combo_ciudad.MatchEntryTimeout = ((long)(2000));
            this.combo_ciudad.MaxDropDownItems = ((short)(10));
            this.combo_ciudad.MaxLength = 32767;
            this.combo_ciudad.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_ciudad.Name = "combo_ciudad";
            this.combo_ciudad.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_ciudad.Size = new System.Drawing.Size(238, 20);
            this.combo_ciudad.SuperBack = true;
            this.combo_ciudad.TabIndex = 11;
            this.combo_ciudad.RowChange += new System.EventHandler(this.combo_ciudad_RowChange);
            this.combo_ciudad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_ciudad.PropBag = resources.GetString("combo_ciudad.PropBag");
            // 
            // combo_provincia
            // 
            this.combo_provincia.AllowColMove = false;
            this.combo_provincia.AllowSort = false;
            this.combo_provincia.AutoCompletion = true;
            this.combo_provincia.AutoDropDown = true;
            this.combo_provincia.AutoSize = false;
            this.combo_provincia.Caption = "";
            this.combo_provincia.CaptionHeight = 17;
            this.combo_provincia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_provincia.ColumnCaptionHeight = 17;
            this.combo_provincia.ColumnFooterHeight = 17;
            this.combo_provincia.ColumnHeaders = false;
            this.combo_provincia.ContentHeight = 14;
            this.combo_provincia.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_provincia.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_provincia.ExtendRightColumn = true;
            this.combo_provincia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_provincia.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_provincia.Images"))));
            this.combo_provincia.ItemHeight = 15;
            this.combo_provincia.LimitToList = true;
            this.combo_provincia.Location = new System.Drawing.Point(465, 102);
            this.combo_provincia.Margin = new System.Windows.Forms.Padding(2);
            this.combo_provincia.MatchEntryTimeout = ((long)(2000));
            this.combo_provincia.MaxDropDownItems = ((short)(10));
            this.combo_provincia.MaxLength = 32767;
            this.combo_provincia.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_provincia.Name = "combo_provincia";
            this.combo_provincia.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_provincia.Size = new System.Drawing.Size(231, 20);
            this.combo_provincia.SuperBack = true;
            this.combo_provincia.TabIndex = 10;
            this.combo_provincia.RowChange += new System.EventHandler(this.combo_provincia_RowChange);
            this.combo_provincia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_provincia.PropBag = resources.GetString("combo_provincia.PropBag");
            // 
            // combo_pais
            // 
            this.combo_pais.AllowColMove = false;
            this.combo_pais.AllowSort = false;
            this.combo_pais.AutoCompletion = true;
            this.combo_pais.AutoDropDown = true;
            this.combo_pais.AutoSize = false;
            this.combo_pais.Caption = "";
            this.combo_pais.CaptionHeight = 17;
            this.combo_pais.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_pais.ColumnCaptionHeight = 17;
            this.combo_pais.ColumnFooterHeight = 17;
            this.combo_pais.ColumnHeaders = false;
            this.combo_pais.ContentHeight = 14;
            this.combo_pais.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_pais.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_pais.ExtendRightColumn = true;
            this.combo_pais.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_pais.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_pais.Images"))));
            this.combo_pais.ItemHeight = 15;
            this.combo_pais.LimitToList = true;
            this.combo_pais.Location = new System.Drawing.Point(108, 102);
            this.combo_pais.Margin = new System.Windows.Forms.Padding(2);
            this.combo_pais.MatchEntryTimeout = ((long)(2000));
            this.combo_pais.MaxDropDownItems = ((short)(10));
            this.combo_pais.MaxLength = 32767;
            this.combo_pais.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_pais.Name = "combo_pais";
            this.combo_pais.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_pais.Size = new System.Drawing.Size(238, 20);
            this.combo_pais.SuperBack = true;
            this.combo_pais.TabIndex = 9;
            this.combo_pais.RowChange += new System.EventHandler(this.combo_pais_RowChange);
            this.combo_pais.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_pais.PropBag = resources.GetString("combo_pais.PropBag");
            // 
            // label_docvalidado
            // 
            this.label_docvalidado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_docvalidado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_docvalidado.Location = new System.Drawing.Point(339, 54);
            this.label_docvalidado.Margin = new System.Windows.Forms.Padding(2);
            this.label_docvalidado.Name = "label_docvalidado";
            this.label_docvalidado.Size = new System.Drawing.Size(54, 20);
            this.label_docvalidado.TabIndex = 385;
            this.label_docvalidado.Text = "** OK **";
            this.label_docvalidado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_docvalidado.Visible = false;
            // 
            // Label30
            // 
            this.Label30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label30.Location = new System.Drawing.Point(362, 368);
            this.Label30.Margin = new System.Windows.Forms.Padding(2);
            this.Label30.Name = "Label30";
            this.Label30.Size = new System.Drawing.Size(78, 20);
            this.Label30.TabIndex = 382;
            this.Label30.Text = "F. nacimiento:";
            this.Label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label10
            // 
            this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label10.Location = new System.Drawing.Point(4, 78);
            this.Label10.Margin = new System.Windows.Forms.Padding(2);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(98, 20);
            this.Label10.TabIndex = 387;
            this.Label10.Text = "Género:";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_genero
            // 
            this.combo_genero.AllowSort = false;
            this.combo_genero.AutoCompletion = true;
            this.combo_genero.AutoDropDown = true;
            this.combo_genero.AutoSize = false;
            this.combo_genero.Caption = "";
            this.combo_genero.CaptionHeight = 0;
            this.combo_genero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_genero.ColumnCaptionHeight = 16;
            this.combo_genero.ColumnFooterHeight = 16;
            this.combo_genero.ColumnHeaders = false;
            this.combo_genero.ContentHeight = 14;
            this.combo_genero.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_genero.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_genero.Enabled = false;
            this.combo_genero.ExtendRightColumn = true;
            this.combo_genero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_genero.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_genero.Images"))));
            this.combo_genero.ItemHeight = 15;
            this.combo_genero.LimitToList = true;
            this.combo_genero.Location = new System.Drawing.Point(108, 78);
            this.combo_genero.Margin = new System.Windows.Forms.Padding(2);
            this.combo_genero.MatchEntryTimeout = ((long)(2000));
            this.combo_genero.MaxDropDownItems = ((short)(10));
            this.combo_genero.MaxLength = 32767;
            this.combo_genero.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_genero.Name = "combo_genero";
            this.combo_genero.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_genero.Size = new System.Drawing.Size(157, 20);
            this.combo_genero.TabIndex = 6;
            this.combo_genero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_genero.PropBag = resources.GetString("combo_genero.PropBag");
            // 
            // Label22
            // 
            this.Label22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label22.Location = new System.Drawing.Point(490, 78);
            this.Label22.Margin = new System.Windows.Forms.Padding(2);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(68, 20);
            this.Label22.TabIndex = 391;
            this.Label22.Text = "Origen ing:";
            this.Label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label21
            // 
            this.Label21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label21.Location = new System.Drawing.Point(281, 78);
            this.Label21.Margin = new System.Windows.Forms.Padding(2);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(70, 20);
            this.Label21.TabIndex = 390;
            this.Label21.Text = "Estado civil:";
            this.Label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_origeningreso
            // 
            this.combo_origeningreso.AllowSort = false;
            this.combo_origeningreso.AutoCompletion = true;
            this.combo_origeningreso.AutoDropDown = true;
            this.combo_origeningreso.AutoSize = false;
            this.combo_origeningreso.Caption = "";
            this.combo_origeningreso.CaptionHeight = 0;
            this.combo_origeningreso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_origeningreso.ColumnCaptionHeight = 16;
            this.combo_origeningreso.ColumnFooterHeight = 16;
            this.combo_origeningreso.ColumnHeaders = false;
            this.combo_origeningreso.ContentHeight = 14;
            this.combo_origeningreso.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_origeningreso.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_origeningreso.Enabled = false;
            this.combo_origeningreso.ExtendRightColumn = true;
            this.combo_origeningreso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_origeningreso.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_origeningreso.Images"))));
            this.combo_origeningreso.ItemHeight = 15;
            this.combo_origeningreso.LimitToList = true;
            this.combo_origeningreso.Location = new System.Drawing.Point(569, 78);
            this.combo_origeningreso.Margin = new System.Windows.Forms.Padding(2);
            this.combo_origeningreso.MatchEntryTimeout = ((long)(2000));
            this.combo_origeningreso.MaxDropDownItems = ((short)(10));
            this.combo_origeningreso.MaxLength = 32767;
            this.combo_origeningreso.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_origeningreso.Name = "combo_origeningreso";
            this.combo_origeningreso.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_origeningreso.Size = new System.Drawing.Size(128, 20);
            this.combo_origeningreso.TabIndex = 8;
            this.combo_origeningreso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_origeningreso.PropBag = resources.GetString("combo_origeningreso.PropBag");
            // 
            // combo_estadocivil
            // 
            this.combo_estadocivil.AllowSort = false;
            this.combo_estadocivil.AutoCompletion = true;
            this.combo_estadocivil.AutoDropDown = true;
            this.combo_estadocivil.AutoSize = false;
            this.combo_estadocivil.Caption = "";
            this.combo_estadocivil.CaptionHeight = 0;
            this.combo_estadocivil.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_estadocivil.ColumnCaptionHeight = 16;
            this.combo_estadocivil.ColumnFooterHeight = 16;
            this.combo_estadocivil.ColumnHeaders = false;
            this.combo_estadocivil.ContentHeight = 14;
            this.combo_estadocivil.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_estadocivil.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_estadocivil.Enabled = false;
            this.combo_estadocivil.ExtendRightColumn = true;
            this.combo_estadocivil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_estadocivil.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_estadocivil.Images"))));
            this.combo_estadocivil.ItemHeight = 15;
            this.combo_estadocivil.LimitToList = true;
            this.combo_estadocivil.Location = new System.Drawing.Point(355, 78);
            this.combo_estadocivil.Margin = new System.Windows.Forms.Padding(2);
            this.combo_estadocivil.MatchEntryTimeout = ((long)(2000));
            this.combo_estadocivil.MaxDropDownItems = ((short)(10));
            this.combo_estadocivil.MaxLength = 32767;
            this.combo_estadocivil.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_estadocivil.Name = "combo_estadocivil";
            this.combo_estadocivil.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_estadocivil.Size = new System.Drawing.Size(117, 20);
            this.combo_estadocivil.TabIndex = 7;
            this.combo_estadocivil.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_estadocivil.PropBag = resources.GetString("combo_estadocivil.PropBag");
            // 
            // txt_celular
            // 
            this.txt_celular.AllowPromptAsInput = false;
            this.txt_celular.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txt_celular.HidePromptOnLeave = true;
            this.txt_celular.Location = new System.Drawing.Point(466, 174);
            this.txt_celular.Mask = "&### ## ### ####";
            this.txt_celular.Name = "txt_celular";
            this.txt_celular.Size = new System.Drawing.Size(98, 20);
            this.txt_celular.TabIndex = 15;
            this.txt_celular.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txt_celular.Visible = false;
            this.txt_celular.Enter += new System.EventHandler(this.txt_celular_Enter);
            this.txt_celular.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label_celularformat
            // 
            this.label_celularformat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_celularformat.Location = new System.Drawing.Point(576, 174);
            this.label_celularformat.Margin = new System.Windows.Forms.Padding(2);
            this.label_celularformat.Name = "label_celularformat";
            this.label_celularformat.Size = new System.Drawing.Size(111, 20);
            this.label_celularformat.TabIndex = 394;
            this.label_celularformat.Text = "+593 99 999 9999";
            this.label_celularformat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_celularformat.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txt_gerente_correo);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txt_gerente_fono);
            this.groupBox1.Controls.Add(this.txt_gerente);
            this.groupBox1.Controls.Add(this.Label13);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(2, 247);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(706, 66);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Contacto de compras o marketing";
            // 
            // label20
            // 
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(3, 41);
            this.label20.Margin = new System.Windows.Forms.Padding(2);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(99, 20);
            this.label20.TabIndex = 373;
            this.label20.Text = "Correo:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_gerente_correo
            // 
            this.txt_gerente_correo.AcceptsEscape = false;
            this.txt_gerente_correo.AutoSize = false;
            this.txt_gerente_correo.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txt_gerente_correo.DateTimeInput = false;
            this.txt_gerente_correo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_gerente_correo.Location = new System.Drawing.Point(108, 41);
            this.txt_gerente_correo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_gerente_correo.MaxLength = 80;
            this.txt_gerente_correo.Name = "txt_gerente_correo";
            this.txt_gerente_correo.NumericInput = false;
            this.txt_gerente_correo.Size = new System.Drawing.Size(368, 20);
            this.txt_gerente_correo.TabIndex = 23;
            this.txt_gerente_correo.Tag = null;
            this.txt_gerente_correo.TextDetached = true;
            this.txt_gerente_correo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_gerente_correo.WordWrap = false;
            this.txt_gerente_correo.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_gerente_correo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(488, 16);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 20);
            this.label3.TabIndex = 371;
            this.label3.Text = "Teléfono:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_gerente_fono
            // 
            this.txt_gerente_fono.AcceptsEscape = false;
            this.txt_gerente_fono.AutoSize = false;
            this.txt_gerente_fono.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_gerente_fono.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_gerente_fono.Location = new System.Drawing.Point(552, 16);
            this.txt_gerente_fono.Margin = new System.Windows.Forms.Padding(2);
            this.txt_gerente_fono.MaxLength = 20;
            this.txt_gerente_fono.Name = "txt_gerente_fono";
            this.txt_gerente_fono.NumericInput = false;
            this.txt_gerente_fono.Size = new System.Drawing.Size(149, 20);
            this.txt_gerente_fono.TabIndex = 22;
            this.txt_gerente_fono.Tag = null;
            this.txt_gerente_fono.TextDetached = true;
            this.txt_gerente_fono.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_gerente_fono.WordWrap = false;
            this.txt_gerente_fono.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_gerente_fono.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_gerente
            // 
            this.txt_gerente.AcceptsEscape = false;
            this.txt_gerente.AutoSize = false;
            this.txt_gerente.DateTimeInput = false;
            this.txt_gerente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_gerente.Location = new System.Drawing.Point(108, 17);
            this.txt_gerente.Margin = new System.Windows.Forms.Padding(2);
            this.txt_gerente.MaxLength = 40;
            this.txt_gerente.Name = "txt_gerente";
            this.txt_gerente.NumericInput = false;
            this.txt_gerente.Size = new System.Drawing.Size(368, 20);
            this.txt_gerente.TabIndex = 21;
            this.txt_gerente.Tag = null;
            this.txt_gerente.TextDetached = true;
            this.txt_gerente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_gerente.WordWrap = false;
            this.txt_gerente.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_gerente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label13
            // 
            this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label13.Location = new System.Drawing.Point(3, 17);
            this.Label13.Margin = new System.Windows.Forms.Padding(2);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(99, 20);
            this.Label13.TabIndex = 362;
            this.Label13.Text = "Nombre contacto:";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label34
            // 
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(4, 317);
            this.label34.Margin = new System.Windows.Forms.Padding(2);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(99, 20);
            this.label34.TabIndex = 399;
            this.label34.Text = "Correo cobranzas:";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cobranzas_correo
            // 
            this.txt_cobranzas_correo.AcceptsEscape = false;
            this.txt_cobranzas_correo.AutoSize = false;
            this.txt_cobranzas_correo.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txt_cobranzas_correo.DateTimeInput = false;
            this.txt_cobranzas_correo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cobranzas_correo.Location = new System.Drawing.Point(109, 317);
            this.txt_cobranzas_correo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cobranzas_correo.MaxLength = 50;
            this.txt_cobranzas_correo.Name = "txt_cobranzas_correo";
            this.txt_cobranzas_correo.NumericInput = false;
            this.txt_cobranzas_correo.Size = new System.Drawing.Size(383, 20);
            this.txt_cobranzas_correo.TabIndex = 24;
            this.txt_cobranzas_correo.Tag = null;
            this.txt_cobranzas_correo.TextDetached = true;
            this.txt_cobranzas_correo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cobranzas_correo.WordWrap = false;
            this.txt_cobranzas_correo.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.FlatAppearance.BorderSize = 0;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(510, 395);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new System.Drawing.Size(94, 32);
            this.cmd_grabar.TabIndex = 35;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(611, 395);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 32);
            this.cmd_cancelar.TabIndex = 36;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cxc_mant_clientes_data_res
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 431);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.txt_cobranzas_correo);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txt_celular);
            this.Controls.Add(this.label_celularformat);
            this.Controls.Add(this.Label22);
            this.Controls.Add(this.Label21);
            this.Controls.Add(this.combo_origeningreso);
            this.Controls.Add(this.combo_estadocivil);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.combo_genero);
            this.Controls.Add(this.label_docvalidado);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.Label30);
            this.Controls.Add(this.Label28);
            this.Controls.Add(this.Label27);
            this.Controls.Add(this.Label25);
            this.Controls.Add(this.Label26);
            this.Controls.Add(this.Label24);
            this.Controls.Add(this.Label23);
            this.Controls.Add(this.Label19);
            this.Controls.Add(this.Label18);
            this.Controls.Add(this.Label17);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.Label16);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label15);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.combo_persona);
            this.Controls.Add(this.combo_fpagofinan);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.txt_telefonos);
            this.Controls.Add(this.combo_tipocliente);
            this.Controls.Add(this.txt_nombre);
            this.Controls.Add(this.txt_fax);
            this.Controls.Add(this.combo_documento);
            this.Controls.Add(this.txt_documento);
            this.Controls.Add(this.txt_fechanac);
            this.Controls.Add(this.txt_contacto);
            this.Controls.Add(this.txt_email);
            this.Controls.Add(this.combo_sectores);
            this.Controls.Add(this.combo_origenes);
            this.Controls.Add(this.combo_segmentos);
            this.Controls.Add(this.txt_webpage);
            this.Controls.Add(this.combo_parroquia);
            this.Controls.Add(this.txt_direccion);
            this.Controls.Add(this.combo_ciudad);
            this.Controls.Add(this.combo_provincia);
            this.Controls.Add(this.combo_pais);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cxc_mant_clientes_data_res";
            this.ShowInTaskbar = false;
            this.Text = "Datos de cliente";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cxc_mant_clientes_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_mant_clientes_data_FormClosed);
            this.Load += new System.EventHandler(this.cxc_mant_clientes_data_Load);
            this.Shown += new System.EventHandler(this.cxc_mant_clientes_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_mant_clientes_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_persona)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_fpagofinan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_telefonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipocliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_documento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_documento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechanac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_contacto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_email)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sectores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_origenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_segmentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_webpage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_parroquia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_direccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_ciudad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_provincia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_pais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_genero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_origeningreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_estadocivil)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_gerente_correo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gerente_fono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_gerente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cobranzas_correo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
