/*
 * Shows a supplier record for creation or editing and saves it through the srv_cxp API. After
 * construction the caller runs Transacc_Crear, which fills the lists and any pre-search values, or
 * Transacc_Modificar, which fills the lists and then loads the record by number; both end by
 * clearing the shared m_editado flag. The save button checks the name and the document against the
 * type chosen in combo_documento, posts the record, and on success copies key values into the
 * public m_return_* fields, sets DialogResult to OK and closes. ValidaDoc drives the verified
 * label and caches the checked text in last_documento. The close handlers ask about unsaved edits
 * and store the window position per user.
 */
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using SamServer;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// The combos are filled only by the Transacc_ methods, so one of them must run before the form
    /// is shown. The save and load code reads hidden combo columns by index.
    /// </summary>
    public class efact_trans_emisores_data : Form
    {
        public efact_trans_emisores_data()
        {
            InitializeComponent();
        }

        #region "variables"
        /// <summary>
        /// Set by the Transacc_ methods and read by the save path. It picks the esnuevo flag and
        /// decides whether the response body is read as the new supplier number.
        /// </summary>
        e_estado m_estado;






        /// <summary>
        /// Set by the combo RowChange handlers and by the document-type handler, cleared at the end
        /// of each Transacc_ method, and read only by FormClosing to decide whether to ask before
        /// discarding.
        /// </summary>
        bool m_editado;
        /// <summary>
        /// These public results are written together only after a valid save response. Until then
        /// they keep their default values.
        /// </summary>
        public long m_return_id;
        public string m_return_doc;
        public string m_return_tdoc;
        public string m_return_nombre;
        public string m_return_direccion;

        /// <summary>
        /// Shared helper used for message boxes, document validation and the GET and POST calls to
        /// the server.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        #endregion

        #region "inicio"
        private void cxp_mant_proveedores_data_Load(object sender, EventArgs e)
        {
            // The last position is restored per user and form name, with the designer position as
            // the default.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // The spinner is stopped here and started again only by the save path while its
            // request is pending.
            loadcircle.Stop();
        }
        
        private void cxp_mant_proveedores_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when the user closes an edited form without a successful
            // save. The save path sets DialogResult to OK before Close, which skips the prompt.
            if (m_editado && e.CloseReason == CloseReason.UserClosing && DialogResult != DialogResult.OK)
            {
                if (!clscom.msgyesno("Desea perder los cambios realizados al registro?", "")) 
                {
                    // Cancelling here keeps the form open with its changes intact.
                    e.Cancel = true;
                }
            }
        }

        private void cxp_mant_proveedores_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is saved on close so the next opening restores it.
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// KeyPreview is set to true in InitializeComponent, so this handler sees keys before the
        /// focused control does.
        /// </summary>
        private void cxp_mant_proveedores_data_KeyDown(object sender, KeyEventArgs e)
        {
            // *ESCAPE* cancelar
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // While any list is dropped down, Escape only suppresses the key, and the form
                // stays open instead of cancelling.
                if (!combo_tipoproveedor.DroppedDown &&
                    !combo_documento.DroppedDown &&
                    !combo_persona.DroppedDown &&
                    !combo_parterelacionada.DroppedDown)
                { 
                    // Going through the button runs cmd_cancelar_Click and then Close, so the
                    // unsaved-changes prompt in FormClosing still applies.
                    cmd_cancelar.PerformClick(); 
                }
            }
            // *F10* = "Grabar y salir"
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F10 goes through the same validation and save as a mouse click on the button,
                // including the early returns on bad input.
                cmd_grabar.PerformClick();
            }
        }
        #endregion

        #region "general"
        /// <summary>
        /// An empty ruc skips all prefilling, so the form opens with the default rows and only the
        /// entry date set.
        /// </summary>
        public void Transacc_Crear(string ruc,          // hubo una pre-consulta, se tiene al menos numero de doc y nombre
                                    string nombre,
                                    string direccion,
                                    string permiso)
        {
            Text = "Creando Proveedor...";
            m_estado = e_estado.e_estado_crear;

            // fecha de ingreso
            if (sam3_core.PermisoLeerEspecifico(permiso, e_permiso.e_perm_crear))
            {
                // The date control starts disabled in InitializeComponent. Without this permission
                // the user cannot change the date set further below.
                txt_fechaing.Enabled = true;
            }

            // tipo proveedor
            CargarTipoproveedor();
            // persona
            // tipo documento
            // personaexttiporelac
            CargarVariosCombos();

            // si hubo pre-busqueda
            if (ruc != "")
            {
                // The document type is guessed from the pre-search value's length: 13 characters
                // gives "R", 10 gives "C", and anything else gives "P". For example, "0912345678"
                // (10 characters) selects CEDULA.
                string tdoc = ruc.Length == 13 ? "R" : ruc.Length == 10 ? "C" : "P";
                // The name is passed through Mycls.stringfix together with the control's
                // MaxLength, which is 120 for this field.
                txt_nombre.Text = Mycls.stringfix(nombre, txt_nombre.MaxLength);
                // The search runs on column 1, the hidden code column, starting at row 0. The code
                // must match the second field of the rows added in CargarVariosCombos.
                combo_documento.SelectedIndex = combo_documento.FindStringExact(tdoc, 0, 1);
                txt_documento.Text = ruc;
                // This runs after the text is set, so the verified label matches the prefilled
                // document. It also records last_documento, so the first Validating event does not
                // repeat the check.
                ValidaDoc();
                txt_direccion.Text = Mycls.stringfix(direccion, txt_direccion.MaxLength);
            }
            // On creation the entry date is today, whether or not a pre-search supplied values.
            txt_fechaing.Value = DateTime.Now;
           // Filling the controls fires RowChange and edit handlers that set m_editado. Resetting
           // it last keeps the close prompt from appearing when the user changed nothing.
           m_editado = false;
        }

        /// <summary>
        /// Loading happens in two steps. The lists are filled at once, and the fields are filled
        /// only after the awaited GET returns.
        /// </summary>
        public async void Transacc_Modificar(long numero,
                                             string permiso)           // existe y se solicito edicion
        {
            Text = "Modificando Proveedor...";
            m_estado = e_estado.e_estado_modificar;

            // fecha de ingreso
            if (sam3_core.PermisoLeerEspecifico(permiso, e_permiso.e_perm_crear))
            {
                txt_fechaing.Enabled = true;
            }

            // tipo proveedor
            CargarTipoproveedor();

            // persona
            // tipo documento
            // personaexttiporelac
            CargarVariosCombos();

            // The combos are filled before this await so the FindStringExact lookups below can
            // find their rows. Because the method is async void, the caller does not wait for the
            // data, and the form may show empty fields until the response arrives.
            mod_apiresp resp = await clscom.Api_Get("srv_cxp", "cxp_mant_proveedores_get", "id=" + numero.ToString());
            // datos de proveedor
            if (resp.valido)
            {
                // This block runs only for a valid response. Otherwise the fields keep the default
                // rows chosen by the Cargar methods, and no message is shown.
                mod_cxp_proveedores resp_data = JsonConvert.DeserializeObject<mod_cxp_proveedores>(resp.content);
                txt_numero.Value = resp_data.prov_num;
                // The stored supplier type code (L, E, P or O) is matched against hidden column 1
                // of the rows added in CargarTipoproveedor.
                combo_tipoproveedor.SelectedIndex = combo_tipoproveedor.FindStringExact(resp_data.prov_tipo, 0, 1);
                txt_nombre.Text = resp_data.prov_nombre;
                // A null stored document type becomes an empty search string, which matches none
                // of the R, C or P codes.
                combo_documento.SelectedIndex = combo_documento.FindStringExact(resp_data.prov_tdoc ?? "", 0, 1);
                // Unlike Transacc_Crear, ValidaDoc is not called here. The verified label
                // therefore shows the result of any earlier check until txt_documento next
                // validates, because last_documento no longer matches the loaded text.
                txt_documento.Text = resp_data.prov_ruc;
                // The persona type is matched on column 2, which holds the numeric code (1 or 2)
                // of the rows added in CargarVariosCombos.
                combo_persona.SelectedIndex = combo_persona.FindStringExact(resp_data.prov_persona.ToString(), 0, 2);
                // A blank related-party value is treated as "N", so older records show NO.
                combo_parterelacionada.SelectedIndex = combo_parterelacionada.FindStringExact(resp_data.prov_parterel.ToString() == "" ? "N" : resp_data.prov_parterel.ToString(), 0, 1);

                txt_pais.Text = resp_data.prov_pais;
                txt_provincia.Text = resp_data.prov_provincia;
                txt_ciudad.Text = resp_data.prov_ciudad;

                txt_direccion.Text = resp_data.prov_direccion;
                txt_telefonos.Text = resp_data.prov_telefono;
                txt_fax.Text = resp_data.prov_fax;
                txt_email.Text = resp_data.prov_email;
                txt_webpage.Text = resp_data.prov_web;
                txt_gerente.Text = resp_data.prov_gerente;
                txt_contacto.Text = resp_data.prov_contacto;

                // The entry date is only replaced when the stored value is a valid date. Otherwise
                // the control keeps its current value.
                if (Mycls.isdatevalid(resp_data.prov_fingreso)) { txt_fechaing.Value = resp_data.prov_fingreso; }
        }

            // This runs after the record is loaded, for the same reason as in Transacc_Crear: the
            // load itself marks the form as edited.
            m_editado = false;
        }
        #endregion

        #region "combos"
        /// <summary>
        /// Each AddItem string is split on ';' into columns. Column 0 is the visible text, and the
        /// later columns hold the codes that the load and save code read by index.
        /// </summary>
        void CargarVariosCombos()
        {
            // personaexttiporelac
            combo_persona.ClearItems();
            // Row 0 is a blank placeholder meaning no persona type chosen. cmd_grabar_Click relies
            // on index 0 (or less) to detect a missing type for passports.
            combo_persona.AddItem(";;0");
            combo_persona.AddItem("01 PERSONA NATURAL;P;1");
            combo_persona.AddItem("02 SOCIEDADES;S;2");
            // The code columns are hidden so only the description shows. The save code still reads
            // those columns by index, so the column order must stay as added.
            combo_persona.Splits[0].DisplayColumns[1].Visible = false;
            combo_persona.Splits[0].DisplayColumns[2].Visible = false;
            combo_persona.SelectedIndex = 0;
            // documento
            combo_documento.ClearItems();
            combo_documento.AddItem("RUC;R");
            combo_documento.AddItem("CEDULA;C");
            combo_documento.AddItem("PASAPORTE;P");
            combo_documento.Splits[0].DisplayColumns[1].Visible = false;
            // RUC is the starting type. A create without pre-search therefore begins with RUC,
            // persona locked to the blank row and related party set to NO.
            combo_documento.SelectedIndex = 0;
            // parte relacionada
            combo_parterelacionada.ClearItems();
            combo_parterelacionada.AddItem("NO;N");
            combo_parterelacionada.AddItem("SI;S");
            combo_parterelacionada.Splits[0].DisplayColumns[0].Width = 50;
            combo_parterelacionada.Splits[0].DisplayColumns[1].Visible = false;
            combo_parterelacionada.SelectedIndex = 0;
        }

        /// <summary>
        /// The codes in hidden column 1 are what the save path sends as prov_tipo and what
        /// Transacc_Modificar matches on load. LOCAL is preselected.
        /// </summary>
        void CargarTipoproveedor()
        {
            // tipo de proveedor
            combo_tipoproveedor.ClearItems();
            combo_tipoproveedor.AddItem("LOCAL;L");
            combo_tipoproveedor.AddItem("EXTERIOR;E");
            combo_tipoproveedor.AddItem("PRODUCTORES;P");
            combo_tipoproveedor.AddItem("OTROS;O");
            combo_tipoproveedor.Splits[0].DisplayColumns[1].Visible = false;
            combo_tipoproveedor.SelectedIndex = 0;
        }
        #endregion

        #region "acciones"
        /// <summary>
        /// The designer gives this button DialogResult.Cancel, so closing through it never returns
        /// OK. The FormClosing prompt still runs when there are edits.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Every field's KeyDown is routed to the shared sam3_core.KeysProcessEvent. Only Escape
        /// and F10 are handled by the form itself.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void EventoSimple_Editado(object sender, EventArgs e)
        { m_editado = true; }

        /// <summary>
        /// This handler is wired to the persona, supplier-type and related-party combos. The
        /// document combo uses combo_documento_RowChange, which also sets the flag.
        /// </summary>
        private void EventoSimple_RowChange(object sender, EventArgs e)
        { m_editado = true; }
        #endregion

        #region "grabar"
        /// <summary>
        /// The checks run in a fixed order and stop at the first failure: name length, empty
        /// document, document validity for the chosen type, then persona for passports. Each
        /// failure shows a message and moves focus to the field at fault.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            bool grabadocorrectamente = false;

            // Names shorter than 5 characters are rejected before any document check.
            if (txt_nombre.Text.Length < 5)
            {
                clscom.msgexcl("Ingrese un nombre válido.", "");
                txt_nombre.Focus();
                return;
            }

            // * validando documento ingresado *
            txt_documento.Text = txt_documento.Text.Trim();
            if (txt_documento.Text == "")
            {
                clscom.msgexcl("Ingrese un documento de identificación válido.", "");
                txt_documento.Focus();
                return;
            }
            bool isvalid = false;
            // The first letter of the visible text gives the type: RUC→R, CEDULA→C, PASAPORTE→P.
            // These match the hidden codes. Any other letter leaves isvalid false.
            string tipodoc = combo_documento.Text.Substring(0, 1);
            if (tipodoc == "P")
                isvalid = clscom.Valida_Pasaporte(txt_documento.Text);
            if (tipodoc == "C")
                isvalid = clscom.Valida_Cedula(txt_documento.Text);
            if (tipodoc == "R")
                isvalid = clscom.Valida_RUC_Final(txt_documento.Text);
            if (!isvalid)
            {
                clscom.msgexcl("Documento no es válido.", "");
                combo_documento.Focus();
                return;
            }
            // Passport holders must have a persona type other than the blank row 0.
            if (tipodoc == "P" && combo_persona.SelectedIndex <= 0)
            {
                clscom.msgexcl("En proveedores con pasaporte debe indicar el tipo de persona.", "");
                combo_persona.Focus();
                return;
            }

            try 
            {
                // Both buttons stay disabled while the request is pending, so save cannot be sent
                // twice or the form cancelled mid-save. They are re-enabled below on any failure.
                loadcircle.Start();
                cmd_grabar.Enabled = false;
                cmd_cancelar.Enabled = false;

                // The codes are taken from the hidden columns of the selected rows, not from the
                // visible text. The persona code is converted to a number, so the blank row sends
                // 0.
                mod_cxp_proveedores prv = new mod_cxp_proveedores()
                {
                    prov_num = Mycls.tolng(txt_numero.Value),
                    prov_tipo = combo_tipoproveedor.Columns[1].CellValue(combo_tipoproveedor.SelectedIndex).ToString(),
                    prov_nombre = txt_nombre.Text,
                    prov_tdoc = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString(),
                    prov_ruc = txt_documento.Text,
                    prov_persona = Mycls.toint(combo_persona.Columns[2].CellValue(combo_persona.SelectedIndex)),
                    prov_parterel = combo_parterelacionada.Columns[1].CellValue(combo_parterelacionada.SelectedIndex).ToString(),
                    prov_direccion = txt_direccion.Text,
                    prov_telefono = txt_telefonos.Text,
                    prov_fax = txt_fax.Text,
                    prov_ciudad = txt_ciudad.Text,
                    prov_provincia = txt_provincia.Text,
                    prov_pais = txt_pais.Text,
                    prov_email = txt_email.Text,
                    prov_web = txt_webpage.Text,
                    prov_gerente = txt_gerente.Text,
                    prov_contacto = txt_contacto.Text,
                    prov_fingreso = Mycls.todate(txt_fechaing.Value)
                };
                // The "esnuevo" flag tells the server whether to insert (1) or update (0) the
                // record.
                mod_apiresp resp = await clscom.Api_Post(prv, "srv_cxp", "cxp_mant_proveedores_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"));
                // For example, a create with txt_numero at its default 0 posts with esnuevo=1. If
                // the server body is " 125 ", it is trimmed, and txt_numero and m_return_id both
                // become 125.
                if (resp.valido)
                {
                    // On creation, the server returns the new supplier number as the response
                    // body.
                    if (m_estado == e_estado.e_estado_crear) { txt_numero.Value = Mycls.tolng(resp.content.Trim()); }
                    // The m_return_* fields are set only after a valid response. A caller can read
                    // them once DialogResult is OK.
                    m_return_id = Mycls.tolng(txt_numero.Value);
                    m_return_doc = txt_documento.Text;
                    m_return_tdoc = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
                    m_return_nombre = txt_nombre.Text;
                    m_return_direccion = txt_direccion.Text;
                    grabadocorrectamente = true;
                }
            } 
            catch (Exception ex ) { clscom.msgerror_ex(ex); }

            // Close happens only on success. Otherwise the spinner stops and the form stays open
            // for correction.
            if (grabadocorrectamente)
            {
                // OK is set before Close so that FormClosing skips the unsaved-changes prompt. It
                // also tells the caller that the m_return_* fields are filled.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                loadcircle.Stop();
                this.cmd_grabar.Enabled = true;
                this.cmd_cancelar.Enabled = true;
            }
        }
        #endregion

        #region "documento"
        private void combo_documento_RowChange(object sender, EventArgs e)
        {
            // Only a passport enables the persona type. Other document types reset it to the blank
            // row and lock it, so the saved persona code always comes from row 0 for them.
            if (combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString() == "P")     // PASAPORTE
            {
                // The all-nines placeholder document is cleared when the type changes, so it is
                // never validated as a real number.
                if (txt_documento.Text == "9999999999999") { txt_documento.Text = ""; }
                // Both branches leave the document box enabled and differ only in how they treat
                // the persona combo.
                txt_documento.Enabled = true;
                combo_persona.Enabled = true;
            }
            else 
            {
                if (txt_documento.Text == "9999999999999") { txt_documento.Text = ""; }
                txt_documento.Enabled = true;
                combo_persona.SelectedIndex = 0;
                combo_persona.Enabled = false;
            }
            // The document is revalidated because the same text can be valid under one type and
            // invalid under another.
            ValidaDoc();
            m_editado = true;
        }

        /// <summary>
        /// Starts empty, so the first validation of a non-empty document always runs ValidaDoc.
        /// </summary>
        string last_documento = "";
        /// <summary>
        /// This handler never sets e.Cancel, so an invalid document does not keep focus in the box.
        /// It only updates the label.
        /// </summary>
        private void txt_documento_Validating(object sender, CancelEventArgs e)
        {
            // The check runs only when the text changed since the last validation, so leaving the
            // field unchanged does not repeat the check.
            if (last_documento != txt_documento.Text) { ValidaDoc(); }
        }

        /// <summary>
        /// The type comes from hidden column 1 of the selected document row. A type with no
        /// matching branch leaves valido false, and the label hidden.
        /// </summary>
        void ValidaDoc()
        {
            bool valido = false;
            string tipo = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();

            if (tipo == "F") { valido = true; }
            if (tipo == "C")
            {
                valido = clscom.Valida_Cedula(txt_documento.Text);
            }
            if (tipo == "R")
            {
                valido = clscom.Valida_RUC_Final(txt_documento.Text);
            }
            if (tipo == "P")    // pasaporte
            {
                valido = clscom.Valida_Pasaporte(txt_documento.Text);
            }

            // The label is only an indicator. Saving still runs its own validation in
            // cmd_grabar_Click.
            label_docvalidado.Visible = valido;

            // The checked text is stored so txt_documento_Validating can skip unchanged input.
            last_documento = txt_documento.Text;
        }
        #endregion

        #region "diseño"
        private IContainer components;
        internal C1TextBox txt_ciudad;
        internal C1TextBox txt_provincia;
        internal C1TextBox txt_pais;
        internal Label Label30;
        internal Label Label25;
        internal Label Label26;
        internal Label Label23;
        internal Label Label20;
        internal Label Label19;
        internal Label Label18;
        internal Label Label17;
        internal Label Label12;
        internal Label Label13;
        internal Label Label14;
        internal Label Label15;
        internal Label Label8;
        internal Label Label9;
        internal Label Label4;
        internal Label Label2;
        internal Label Label1;
        internal C1Combo combo_persona;
        internal C1NumericEdit txt_numero;
        internal C1TextBox txt_telefonos;
        internal C1Combo combo_tipoproveedor;
        internal C1TextBox txt_nombre;
        internal C1TextBox txt_fax;
        internal C1Combo combo_documento;
        internal C1TextBox txt_documento;
        internal C1TextBox txt_contacto;
        internal C1DateEdit txt_fechaing;
        internal C1TextBox txt_email;
        internal C1TextBox txt_gerente;
        internal C1TextBox txt_webpage;
        internal C1TextBox txt_direccion;
        internal C1Combo combo_parterelacionada;
        internal Label label_docvalidado;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;

        /// <summary>
        /// The designer container is disposed only when disposing is true and it exists. Base
        /// disposal then releases the form and its child controls.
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
        /// Each ISupportInitialize control is wrapped in BeginInit and EndInit, and layout is
        /// suspended, while its properties are set. Combo images, PropBag strings and the form icon
        /// come from the form's resource file. All event handlers are wired here, including the
        /// form's Load, KeyDown and closing events.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(efact_trans_emisores_data));
            Font fuente = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_ciudad = new C1TextBox();
            txt_provincia = new C1TextBox();
            txt_pais = new C1TextBox();
            Label30 = new Label();
            Label25 = new Label();
            Label26 = new Label();
            Label23 = new Label();
            Label20 = new Label();
            Label19 = new Label();
            Label18 = new Label();
            Label17 = new Label();
            Label12 = new Label();
            Label13 = new Label();
            Label14 = new Label();
            Label15 = new Label();
            Label8 = new Label();
            Label9 = new Label();
            Label4 = new Label();
            Label2 = new Label();
            Label1 = new Label();
            combo_persona = new C1Combo();
            txt_numero = new C1NumericEdit();
            txt_telefonos = new C1TextBox();
            combo_tipoproveedor = new C1Combo();
            txt_nombre = new C1TextBox();
            txt_fax = new C1TextBox();
            combo_documento = new C1Combo();
            txt_documento = new C1TextBox();
            txt_contacto = new C1TextBox();
            txt_fechaing = new C1DateEdit();
            txt_email = new C1TextBox();
            txt_gerente = new C1TextBox();
            txt_webpage = new C1TextBox();
            txt_direccion = new C1TextBox();
            combo_parterelacionada = new C1Combo();
            label_docvalidado = new Label();
            loadcircle = new tormerix.sam_spinner();
            cmd_grabar = new tormerix.sam_button();
            cmd_cancelar = new tormerix.sam_button();
            ((ISupportInitialize)txt_ciudad).BeginInit();
            ((ISupportInitialize)txt_provincia).BeginInit();
            ((ISupportInitialize)txt_pais).BeginInit();
            ((ISupportInitialize)combo_persona).BeginInit();
            ((ISupportInitialize)txt_numero).BeginInit();
            ((ISupportInitialize)txt_telefonos).BeginInit();
            ((ISupportInitialize)combo_tipoproveedor).BeginInit();
            ((ISupportInitialize)txt_nombre).BeginInit();
            ((ISupportInitialize)txt_fax).BeginInit();
            ((ISupportInitialize)combo_documento).BeginInit();
            ((ISupportInitialize)txt_documento).BeginInit();
            ((ISupportInitialize)txt_contacto).BeginInit();
            ((ISupportInitialize)txt_fechaing).BeginInit();
            ((ISupportInitialize)txt_email).BeginInit();
            ((ISupportInitialize)txt_gerente).BeginInit();
            ((ISupportInitialize)txt_webpage).BeginInit();
            ((ISupportInitialize)txt_direccion).BeginInit();
            ((ISupportInitialize)combo_parterelacionada).BeginInit();
            SuspendLayout();
            // txt_ciudad
            txt_ciudad.AcceptsEscape = false;
            txt_ciudad.AutoSize = false;
            txt_ciudad.CharacterCasing = CharacterCasing.Upper;
            txt_ciudad.Font = fuente;
            txt_ciudad.Location = new Point(106, 128);
            txt_ciudad.Margin = new Padding(2);
            txt_ciudad.MaxLength = 15;
            txt_ciudad.Name = "txt_ciudad";
            txt_ciudad.NumericInput = false;
            txt_ciudad.Size = new Size(172, 20);
            txt_ciudad.TabIndex = 9;
            txt_ciudad.Tag = null;
            txt_ciudad.TextDetached = true;
            txt_ciudad.VerticalAlign = VerticalAlignEnum.Middle;
            txt_ciudad.WordWrap = false;
            txt_ciudad.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // txt_provincia
            txt_provincia.AcceptsEscape = false;
            txt_provincia.AutoSize = false;
            txt_provincia.CharacterCasing = CharacterCasing.Upper;
            txt_provincia.Font = fuente;
            txt_provincia.Location = new Point(440, 104);
            txt_provincia.Margin = new Padding(2);
            txt_provincia.MaxLength = 15;
            txt_provincia.Name = "txt_provincia";
            txt_provincia.NumericInput = false;
            txt_provincia.Size = new Size(172, 20);
            txt_provincia.TabIndex = 8;
            txt_provincia.Tag = null;
            txt_provincia.TextDetached = true;
            txt_provincia.VerticalAlign = VerticalAlignEnum.Middle;
            txt_provincia.WordWrap = false;
            txt_provincia.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // txt_pais
            txt_pais.AcceptsEscape = false;
            txt_pais.AutoSize = false;
            txt_pais.CharacterCasing = CharacterCasing.Upper;
            txt_pais.Font = fuente;
            txt_pais.Location = new Point(106, 104);
            txt_pais.Margin = new Padding(2);
            txt_pais.MaxLength = 15;
            txt_pais.Name = "txt_pais";
            txt_pais.NumericInput = false;
            txt_pais.Size = new Size(172, 20);
            txt_pais.TabIndex = 7;
            txt_pais.Tag = null;
            txt_pais.TextDetached = true;
            txt_pais.VerticalAlign = VerticalAlignEnum.Middle;
            txt_pais.WordWrap = false;
            txt_pais.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // etiquetas
            ConfigurarEtiqueta(Label30, fuente, new Point(5, 295), new Size(97, 20), 252, "F.Ingreso.:");
            ConfigurarEtiqueta(Label25, fuente, new Point(349, 201), new Size(89, 20), 251, "Correo #2:");
            ConfigurarEtiqueta(Label26, fuente, new Point(349, 176), new Size(89, 20), 250, "Celular:");
            ConfigurarEtiqueta(Label23, fuente, new Point(347, 104), new Size(89, 20), 249, "Provincia:");
            ConfigurarEtiqueta(Label20, fuente, new Point(347, 80), new Size(89, 20), 248, "Parte relacion.:");
            ConfigurarEtiqueta(Label19, fuente, new Point(5, 80), new Size(97, 20), 247, "Tipo persona ext.:");
            ConfigurarEtiqueta(Label18, fuente, new Point(366, 6), new Size(136, 20), 246, "Tipo proveedor:");
            ConfigurarEtiqueta(Label17, fuente, new Point(5, 175), new Size(97, 20), 245, "Teléfonos:");
            ConfigurarEtiqueta(Label12, fuente, new Point(5, 271), new Size(97, 20), 244, "Contacto prim.:");
            ConfigurarEtiqueta(Label13, fuente, new Point(5, 247), new Size(97, 20), 243, "Gerente compras:");
            ConfigurarEtiqueta(Label14, fuente, new Point(5, 201), new Size(97, 20), 242, "Correo electr#1:");
            ConfigurarEtiqueta(Label15, fuente, new Point(5, 151), new Size(97, 20), 241, "Dirección");
            ConfigurarEtiqueta(Label8, fuente, new Point(5, 128), new Size(97, 20), 240, "Ciudad:");
            ConfigurarEtiqueta(Label9, fuente, new Point(5, 104), new Size(97, 20), 239, "País:");
            ConfigurarEtiqueta(Label4, fuente, new Point(5, 56), new Size(97, 20), 238, "Documento");
            ConfigurarEtiqueta(Label2, fuente, new Point(5, 31), new Size(97, 20), 237, "Razón social");
            ConfigurarEtiqueta(Label1, fuente, new Point(5, 6), new Size(97, 20), 236, "Número:");
            // combo_persona
            combo_persona.AllowSort = false;
            combo_persona.AutoCompletion = true;
            combo_persona.AutoDropDown = true;
            combo_persona.AutoSize = false;
            combo_persona.Caption = "";
            combo_persona.CaptionHeight = 0;
            combo_persona.CharacterCasing = CharacterCasing.Upper;
            combo_persona.ColumnCaptionHeight = 16;
            combo_persona.ColumnFooterHeight = 16;
            combo_persona.ColumnHeaders = false;
            combo_persona.ContentHeight = 14;
            combo_persona.DataMode = DataModeEnum.AddItem;
            combo_persona.DeadAreaBackColor = Color.Empty;
            combo_persona.ExtendRightColumn = true;
            combo_persona.Font = fuente;
            combo_persona.Images.Add((Image)resources.GetObject("combo_persona.Images"));
            combo_persona.ItemHeight = 15;
            combo_persona.LimitToList = true;
            combo_persona.Location = new Point(106, 80);
            combo_persona.Margin = new Padding(2);
            combo_persona.MatchEntryTimeout = 2000;
            combo_persona.MaxDropDownItems = 10;
            combo_persona.MaxLength = 32767;
            combo_persona.MouseCursor = Cursors.Default;
            combo_persona.Name = "combo_persona";
            combo_persona.RowSubDividerColor = Color.DarkGray;
            combo_persona.Size = new Size(167, 20);
            combo_persona.TabIndex = 5;
            combo_persona.RowChange += new EventHandler(EventoSimple_RowChange);
            combo_persona.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_persona.PropBag = resources.GetString("combo_persona.PropBag");
            // txt_numero
            txt_numero.AcceptsEscape = false;
            txt_numero.AutoSize = false;
            txt_numero.BackColor = Color.FromArgb(255, 213, 255);
            txt_numero.CustomFormat = "0";
            txt_numero.DisabledForeColor = Color.Black;
            txt_numero.DisplayFormat.CustomFormat = "0";
            txt_numero.DisplayFormat.FormatType = (FormatTypeEnum)2;
            txt_numero.DisplayFormat.Inherit = (FormatInfoInheritFlags)216;
            txt_numero.EditFormat.CustomFormat = "#########";
            txt_numero.EditFormat.FormatType = (FormatTypeEnum)2;
            txt_numero.EditFormat.Inherit = (FormatInfoInheritFlags)216;
            txt_numero.Enabled = false;
            txt_numero.Font = fuente;
            txt_numero.FormatType = (FormatTypeEnum)2;
            txt_numero.ImagePadding = new Padding(0);
            txt_numero.Location = new Point(106, 6);
            txt_numero.Margin = new Padding(2);
            txt_numero.MaxLength = 9;
            txt_numero.Name = "txt_numero";
            txt_numero.NullText = "0";
            txt_numero.Size = new Size(70, 20);
            txt_numero.TabIndex = 0;
            txt_numero.TabStop = false;
            txt_numero.Tag = null;
            txt_numero.TextAlign = HorizontalAlignment.Right;
            txt_numero.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_numero.VerticalAlign = VerticalAlignEnum.Middle;
            txt_numero.VisibleButtons = DropDownControlButtonFlags.None;
            txt_numero.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // txt_telefonos
            txt_telefonos.AcceptsEscape = false;
            txt_telefonos.AutoSize = false;
            txt_telefonos.CharacterCasing = CharacterCasing.Upper;
            txt_telefonos.Font = fuente;
            txt_telefonos.Location = new Point(106, 176);
            txt_telefonos.Margin = new Padding(2);
            txt_telefonos.MaxLength = 20;
            txt_telefonos.Name = "txt_telefonos";
            txt_telefonos.NumericInput = false;
            txt_telefonos.Size = new Size(157, 20);
            txt_telefonos.TabIndex = 11;
            txt_telefonos.Tag = null;
            txt_telefonos.TextDetached = true;
            txt_telefonos.VerticalAlign = VerticalAlignEnum.Middle;
            txt_telefonos.WordWrap = false;
            txt_telefonos.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // combo_tipoproveedor
            combo_tipoproveedor.AllowColMove = false;
            combo_tipoproveedor.AllowSort = false;
            combo_tipoproveedor.AutoCompletion = true;
            combo_tipoproveedor.AutoDropDown = true;
            combo_tipoproveedor.AutoSize = false;
            combo_tipoproveedor.Caption = "";
            combo_tipoproveedor.CaptionHeight = 17;
            combo_tipoproveedor.CharacterCasing = CharacterCasing.Upper;
            combo_tipoproveedor.ColumnCaptionHeight = 17;
            combo_tipoproveedor.ColumnFooterHeight = 17;
            combo_tipoproveedor.ColumnHeaders = false;
            combo_tipoproveedor.ContentHeight = 14;
            combo_tipoproveedor.DataMode = DataModeEnum.AddItem;
            combo_tipoproveedor.DeadAreaBackColor = Color.Empty;
            combo_tipoproveedor.ExtendRightColumn = true;
            combo_tipoproveedor.Font = fuente;
            combo_tipoproveedor.Images.Add((Image)resources.GetObject("combo_tipoproveedor.Images"));
            combo_tipoproveedor.ItemHeight = 15;
            combo_tipoproveedor.LimitToList = true;
            combo_tipoproveedor.Location = new Point(505, 6);
            combo_tipoproveedor.Margin = new Padding(2);
            combo_tipoproveedor.MatchEntryTimeout = 2000;
            combo_tipoproveedor.MaxDropDownItems = 10;
            combo_tipoproveedor.MaxLength = 32767;
            combo_tipoproveedor.MouseCursor = Cursors.Default;
            combo_tipoproveedor.Name = "combo_tipoproveedor";
            combo_tipoproveedor.RowSubDividerColor = Color.DarkGray;
            combo_tipoproveedor.Size = new Size(166, 20);
            combo_tipoproveedor.SuperBack = true;
            combo_tipoproveedor.TabIndex = 1;
            combo_tipoproveedor.RowChange += new EventHandler(EventoSimple_RowChange);
            combo_tipoproveedor.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_tipoproveedor.PropBag = resources.GetString("combo_tipoproveedor.PropBag");
            // txt_nombre
            txt_nombre.AcceptsEscape = false;
            txt_nombre.AutoSize = false;
            txt_nombre.BackColor = Color.White;
            txt_nombre.CharacterCasing = CharacterCasing.Upper;
            txt_nombre.DateTimeInput = false;
            txt_nombre.Font = fuente;
            txt_nombre.Location = new Point(106, 31);
            txt_nombre.Margin = new Padding(2);
            txt_nombre.MaxLength = 120;
            txt_nombre.Name = "txt_nombre";
            txt_nombre.NumericInput = false;
            txt_nombre.Size = new Size(565, 20);
            txt_nombre.TabIndex = 2;
            txt_nombre.Tag = null;
            txt_nombre.TextDetached = true;
            txt_nombre.VerticalAlign = VerticalAlignEnum.Middle;
            txt_nombre.WordWrap = false;
            txt_nombre.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // txt_fax
            txt_fax.AcceptsEscape = false;
            txt_fax.AutoSize = false;
            txt_fax.CharacterCasing = CharacterCasing.Upper;
            txt_fax.Font = fuente;
            txt_fax.Location = new Point(444, 176);
            txt_fax.Margin = new Padding(2);
            txt_fax.MaxLength = 20;
            txt_fax.Name = "txt_fax";
            txt_fax.NumericInput = false;
            txt_fax.Size = new Size(150, 20);
            txt_fax.TabIndex = 12;
            txt_fax.Tag = null;
            txt_fax.TextDetached = true;
            txt_fax.VerticalAlign = VerticalAlignEnum.Middle;
            txt_fax.WordWrap = false;
            txt_fax.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // combo_documento
            combo_documento.AllowSort = false;
            combo_documento.AutoCompletion = true;
            combo_documento.AutoDropDown = true;
            combo_documento.AutoSize = false;
            combo_documento.Caption = "";
            combo_documento.CaptionHeight = 0;
            combo_documento.CharacterCasing = CharacterCasing.Upper;
            combo_documento.ColumnCaptionHeight = 17;
            combo_documento.ColumnFooterHeight = 17;
            combo_documento.ColumnHeaders = false;
            combo_documento.ContentHeight = 14;
            combo_documento.DataMode = DataModeEnum.AddItem;
            combo_documento.DeadAreaBackColor = Color.Empty;
            combo_documento.ExtendRightColumn = true;
            combo_documento.Font = fuente;
            combo_documento.Images.Add((Image)resources.GetObject("combo_documento.Images"));
            combo_documento.ItemHeight = 15;
            combo_documento.LimitToList = true;
            combo_documento.Location = new Point(106, 56);
            combo_documento.Margin = new Padding(2);
            combo_documento.MatchEntryTimeout = 2000;
            combo_documento.MaxDropDownItems = 10;
            combo_documento.MaxLength = 32767;
            combo_documento.MouseCursor = Cursors.Default;
            combo_documento.Name = "combo_documento";
            combo_documento.RowSubDividerColor = Color.DarkGray;
            combo_documento.Size = new Size(111, 20);
            combo_documento.TabIndex = 3;
            combo_documento.RowChange += new EventHandler(combo_documento_RowChange);
            combo_documento.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_documento.PropBag = resources.GetString("combo_documento.PropBag");
            // txt_documento
            txt_documento.AcceptsEscape = false;
            txt_documento.AutoSize = false;
            txt_documento.BackColor = Color.FromArgb(255, 238, 255);
            txt_documento.CharacterCasing = CharacterCasing.Upper;
            txt_documento.Font = fuente;
            txt_documento.Location = new Point(224, 56);
            txt_documento.Margin = new Padding(2);
            txt_documento.MaxLength = 20;
            txt_documento.Name = "txt_documento";
            txt_documento.NumericInput = false;
            txt_documento.Size = new Size(107, 20);
            txt_documento.TabIndex = 4;
            txt_documento.Tag = null;
            txt_documento.TextDetached = true;
            txt_documento.VerticalAlign = VerticalAlignEnum.Middle;
            txt_documento.WordWrap = false;
            txt_documento.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            txt_documento.Validating += new CancelEventHandler(txt_documento_Validating);
            // txt_contacto
            txt_contacto.AcceptsEscape = false;
            txt_contacto.AutoSize = false;
            txt_contacto.DateTimeInput = false;
            txt_contacto.Font = fuente;
            txt_contacto.Location = new Point(106, 271);
            txt_contacto.Margin = new Padding(2);
            txt_contacto.MaxLength = 50;
            txt_contacto.Name = "txt_contacto";
            txt_contacto.NumericInput = false;
            txt_contacto.Size = new Size(396, 20);
            txt_contacto.TabIndex = 16;
            txt_contacto.Tag = null;
            txt_contacto.TextDetached = true;
            txt_contacto.VerticalAlign = VerticalAlignEnum.Middle;
            txt_contacto.WordWrap = false;
            txt_contacto.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // txt_fechaing
            txt_fechaing.AutoSize = false;
            txt_fechaing.BackColor = Color.White;
            txt_fechaing.Calendar.DayNameLength = 1;
            txt_fechaing.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_fechaing.DisplayFormat.Inherit = (FormatInfoInheritFlags)218;
            txt_fechaing.EditMask = "##/##/####";
            txt_fechaing.Enabled = false;
            txt_fechaing.ExitOnLastChar = true;
            txt_fechaing.Font = fuente;
            txt_fechaing.FormatType = (FormatTypeEnum)18;
            txt_fechaing.ImagePadding = new Padding(0);
            txt_fechaing.Location = new Point(106, 295);
            txt_fechaing.Margin = new Padding(2);
            txt_fechaing.MaskInfo.AutoTabWhenFilled = true;
            txt_fechaing.Name = "txt_fechaing";
            txt_fechaing.Size = new Size(92, 20);
            txt_fechaing.TabIndex = 17;
            txt_fechaing.Tag = null;
            txt_fechaing.VerticalAlign = VerticalAlignEnum.Middle;
            txt_fechaing.VisibleButtons = (DropDownControlButtonFlags)2;
            txt_fechaing.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // txt_email
            txt_email.AcceptsEscape = false;
            txt_email.AutoSize = false;
            txt_email.DateTimeInput = false;
            txt_email.Font = fuente;
            txt_email.Location = new Point(106, 201);
            txt_email.Margin = new Padding(2);
            txt_email.MaxLength = 50;
            txt_email.Name = "txt_email";
            txt_email.NumericInput = false;
            txt_email.Size = new Size(236, 20);
            txt_email.TabIndex = 13;
            txt_email.Tag = null;
            txt_email.TextDetached = true;
            txt_email.VerticalAlign = VerticalAlignEnum.Middle;
            txt_email.WordWrap = false;
            txt_email.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // txt_gerente
            txt_gerente.AcceptsEscape = false;
            txt_gerente.AutoSize = false;
            txt_gerente.DateTimeInput = false;
            txt_gerente.Font = fuente;
            txt_gerente.Location = new Point(106, 247);
            txt_gerente.Margin = new Padding(2);
            txt_gerente.MaxLength = 40;
            txt_gerente.Name = "txt_gerente";
            txt_gerente.NumericInput = false;
            txt_gerente.Size = new Size(396, 20);
            txt_gerente.TabIndex = 15;
            txt_gerente.Tag = null;
            txt_gerente.TextDetached = true;
            txt_gerente.VerticalAlign = VerticalAlignEnum.Middle;
            txt_gerente.WordWrap = false;
            txt_gerente.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // txt_webpage
            txt_webpage.AcceptsEscape = false;
            txt_webpage.AutoSize = false;
            txt_webpage.DateTimeInput = false;
            txt_webpage.Font = fuente;
            txt_webpage.Location = new Point(444, 200);
            txt_webpage.Margin = new Padding(2);
            txt_webpage.MaxLength = 50;
            txt_webpage.Name = "txt_webpage";
            txt_webpage.NumericInput = false;
            txt_webpage.Size = new Size(229, 20);
            txt_webpage.TabIndex = 14;
            txt_webpage.Tag = null;
            txt_webpage.TextDetached = true;
            txt_webpage.VerticalAlign = VerticalAlignEnum.Middle;
            txt_webpage.WordWrap = false;
            txt_webpage.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // txt_direccion
            txt_direccion.AcceptsEscape = false;
            txt_direccion.AutoSize = false;
            txt_direccion.CharacterCasing = CharacterCasing.Upper;
            txt_direccion.DateTimeInput = false;
            txt_direccion.Font = fuente;
            txt_direccion.Location = new Point(106, 151);
            txt_direccion.Margin = new Padding(2);
            txt_direccion.MaxLength = 120;
            txt_direccion.Name = "txt_direccion";
            txt_direccion.NumericInput = false;
            txt_direccion.Size = new Size(552, 20);
            txt_direccion.TabIndex = 10;
            txt_direccion.Tag = null;
            txt_direccion.TextDetached = true;
            txt_direccion.VerticalAlign = VerticalAlignEnum.Middle;
            txt_direccion.WordWrap = false;
            txt_direccion.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // combo_parterelacionada
            combo_parterelacionada.AllowSort = false;
            combo_parterelacionada.AutoCompletion = true;
            combo_parterelacionada.AutoDropDown = true;
            combo_parterelacionada.AutoSize = false;
            combo_parterelacionada.Caption = "";
            combo_parterelacionada.CaptionHeight = 0;
            combo_parterelacionada.CharacterCasing = CharacterCasing.Upper;
            combo_parterelacionada.ColumnCaptionHeight = 16;
            combo_parterelacionada.ColumnFooterHeight = 16;
            combo_parterelacionada.ColumnHeaders = false;
            combo_parterelacionada.ContentHeight = 14;
            combo_parterelacionada.DataMode = DataModeEnum.AddItem;
            combo_parterelacionada.DeadAreaBackColor = Color.Empty;
            combo_parterelacionada.ExtendRightColumn = true;
            combo_parterelacionada.Font = fuente;
            combo_parterelacionada.Images.Add((Image)resources.GetObject("combo_parterelacionada.Images"));
            combo_parterelacionada.ItemHeight = 15;
            combo_parterelacionada.LimitToList = true;
            combo_parterelacionada.Location = new Point(440, 80);
            combo_parterelacionada.Margin = new Padding(2);
            combo_parterelacionada.MatchEntryTimeout = 2000;
            combo_parterelacionada.MaxDropDownItems = 10;
            combo_parterelacionada.MaxLength = 32767;
            combo_parterelacionada.MouseCursor = Cursors.Default;
            combo_parterelacionada.Name = "combo_parterelacionada";
            combo_parterelacionada.RowSubDividerColor = Color.DarkGray;
            combo_parterelacionada.Size = new Size(49, 20);
            combo_parterelacionada.TabIndex = 6;
            combo_parterelacionada.RowChange += new EventHandler(EventoSimple_RowChange);
            combo_parterelacionada.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_parterelacionada.PropBag = resources.GetString("combo_parterelacionada.PropBag");
            // label_docvalidado
            label_docvalidado.Font = fuente;
            label_docvalidado.ForeColor = Color.FromArgb(192, 0, 0);
            label_docvalidado.Location = new Point(349, 56);
            label_docvalidado.Margin = new Padding(2);
            label_docvalidado.Name = "label_docvalidado";
            label_docvalidado.Size = new Size(238, 20);
            label_docvalidado.TabIndex = 386;
            label_docvalidado.Text = "** DOCUMENTO VERIFICADO **";
            label_docvalidado.TextAlign = ContentAlignment.MiddleLeft;
            label_docvalidado.Visible = false;
            // loadcircle
            loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            loadcircle.Location = new Point(625, -1);
            loadcircle.Margin = new Padding(2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new Size(55, 52);
            loadcircle.TabIndex = 421;
            loadcircle.TabStop = false;
            // cmd_grabar
            cmd_grabar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_grabar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_grabar.FlatAppearance.BorderSize = 0;
            cmd_grabar.FlatStyle = FlatStyle.Flat;
            cmd_grabar.Image = null;
            cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            cmd_grabar.Location = new Point(179, 325);
            cmd_grabar.Name = "cmd_grabar";
            cmd_grabar.ShortCut = "F10";
            cmd_grabar.Size = new Size(87, 32);
            cmd_grabar.TabIndex = 493;
            cmd_grabar.TabStop = false;
            cmd_grabar.Text = "Grabar";
            cmd_grabar.Click += new EventHandler(cmd_grabar_Click);
            // cmd_cancelar
            cmd_cancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_cancelar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_cancelar.DialogResult = DialogResult.Cancel;
            cmd_cancelar.FlatAppearance.BorderSize = 0;
            cmd_cancelar.FlatStyle = FlatStyle.Flat;
            cmd_cancelar.Image = null;
            cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            cmd_cancelar.Location = new Point(386, 325);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.ShortCut = "ESC";
            cmd_cancelar.Size = new Size(87, 32);
            cmd_cancelar.TabIndex = 492;
            cmd_cancelar.TabStop = false;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.Click += new EventHandler(cmd_cancelar_Click);
            // formulario
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(681, 365);
            Controls.Add(cmd_grabar);
            Controls.Add(cmd_cancelar);
            Controls.Add(loadcircle);
            Controls.Add(label_docvalidado);
            Controls.Add(txt_ciudad);
            Controls.Add(txt_provincia);
            Controls.Add(txt_pais);
            Controls.Add(Label30);
            Controls.Add(Label25);
            Controls.Add(Label26);
            Controls.Add(Label23);
            Controls.Add(Label20);
            Controls.Add(Label19);
            Controls.Add(Label18);
            Controls.Add(Label17);
            Controls.Add(Label12);
            Controls.Add(Label13);
            Controls.Add(Label14);
            Controls.Add(Label15);
            Controls.Add(Label8);
            Controls.Add(Label9);
            Controls.Add(Label4);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Controls.Add(combo_persona);
            Controls.Add(txt_numero);
            Controls.Add(txt_telefonos);
            Controls.Add(combo_tipoproveedor);
            Controls.Add(txt_nombre);
            Controls.Add(txt_fax);
            Controls.Add(combo_documento);
            Controls.Add(txt_documento);
            Controls.Add(txt_contacto);
            Controls.Add(txt_fechaing);
            Controls.Add(txt_email);
            Controls.Add(txt_gerente);
            Controls.Add(txt_webpage);
            Controls.Add(txt_direccion);
            Controls.Add(combo_parterelacionada);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "efact_trans_emisores_data";
            ShowInTaskbar = false;
            Text = "Datos de proveedor";
            FormClosing += new FormClosingEventHandler(cxp_mant_proveedores_data_FormClosing);
            FormClosed += new FormClosedEventHandler(cxp_mant_proveedores_data_FormClosed);
            Load += new EventHandler(cxp_mant_proveedores_data_Load);
            KeyDown += new KeyEventHandler(cxp_mant_proveedores_data_KeyDown);
            ((ISupportInitialize)txt_ciudad).EndInit();
            ((ISupportInitialize)txt_provincia).EndInit();
            ((ISupportInitialize)txt_pais).EndInit();
            ((ISupportInitialize)combo_persona).EndInit();
            ((ISupportInitialize)txt_numero).EndInit();
            ((ISupportInitialize)txt_telefonos).EndInit();
            ((ISupportInitialize)combo_tipoproveedor).EndInit();
            ((ISupportInitialize)txt_nombre).EndInit();
            ((ISupportInitialize)txt_fax).EndInit();
            ((ISupportInitialize)combo_documento).EndInit();
            ((ISupportInitialize)txt_documento).EndInit();
            ((ISupportInitialize)txt_contacto).EndInit();
            ((ISupportInitialize)txt_fechaing).EndInit();
            ((ISupportInitialize)txt_email).EndInit();
            ((ISupportInitialize)txt_gerente).EndInit();
            ((ISupportInitialize)txt_webpage).EndInit();
            ((ISupportInitialize)txt_direccion).EndInit();
            ((ISupportInitialize)combo_parterelacionada).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Gives every label the same border, margin and left-middle alignment, and sets only
        /// position, size, tab order and text from the arguments.
        /// </summary>
        void ConfigurarEtiqueta(Label etiqueta, Font fuente, Point ubicacion, Size tamano, int tabindex, string texto)
        {
            etiqueta.BorderStyle = BorderStyle.Fixed3D;
            etiqueta.Font = fuente;
            etiqueta.Location = ubicacion;
            etiqueta.Margin = new Padding(2);
            // The name is rebuilt from the matching field. Any label not listed in etiqueta_numero
            // gets "Label1".
            etiqueta.Name = "Label" + etiqueta_numero(etiqueta);
            etiqueta.Size = tamano;
            etiqueta.TabIndex = tabindex;
            etiqueta.Text = texto;
            etiqueta.TextAlign = ContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// This maps each label field to its numeric suffix. The final return covers Label1 and any
        /// unlisted label.
        /// </summary>
        string etiqueta_numero(Label etiqueta)
        {
            if (etiqueta == Label30) return "30";
            if (etiqueta == Label25) return "25";
            if (etiqueta == Label26) return "26";
            if (etiqueta == Label23) return "23";
            if (etiqueta == Label20) return "20";
            if (etiqueta == Label19) return "19";
            if (etiqueta == Label18) return "18";
            if (etiqueta == Label17) return "17";
            if (etiqueta == Label12) return "12";
            if (etiqueta == Label13) return "13";
            if (etiqueta == Label14) return "14";
            if (etiqueta == Label15) return "15";
            if (etiqueta == Label8) return "8";
            if (etiqueta == Label9) return "9";
            if (etiqueta == Label4) return "4";
            if (etiqueta == Label2) return "2";
            return "1";
        }
        #endregion

    }
}
