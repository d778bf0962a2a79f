/*
 * Lets the user pick one received electronic invoice and fills a read-only data panel with its
 * document, totals and supplier. When the dialog is shown, GridLista_Cargar fills the list from
 * the server. The user then picks a grid row, opens a disk file, or pastes XML from the clipboard.
 * The file and clipboard paths first post the compressed XML to be saved. They then fill the same
 * five key fields that a grid row fills, so all three paths end in EncontrarDocumento, which
 * fetches the full record and its supplier. If the supplier is not registered, cmd_crearprov
 * offers to create it. The form fields carry the chosen key between steps, pendiente tracks unsent
 * search text, and carga_id drops list results that a newer load has overtaken.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using brilevia;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// Dialog that picks one received electronic invoice and loads its data for a purchase. It
    /// starts on the list panel and switches to the data panel once a document is chosen from the
    /// grid, a file or the clipboard. The caller reads the filled fields and m_motivo after an OK
    /// result.
    /// </summary>
    public class comp_trans_compras_loadxml : Form
    {
        /// <summary>
        /// Sent as the tipodoc filter when listing documents and when posting an XML, so the list
        /// and the saved document share one document type.
        /// </summary>
        public string m_param_tipodoc = "";
        /// <summary>
        /// Passed to the supplier form when a missing supplier is registered.
        /// </summary>
        public string m_param_permisoprov = "";
        /// <summary>
        /// Set from the loaded document so the caller can read it after the dialog closes.
        /// </summary>
        public string m_motivo;
        
        /// <summary>
        /// True while typed search text has not yet been sent to the server. The grid is cleared on
        /// the first key of a new search, and Enter then reloads instead of selecting.
        /// </summary>
        private bool pendiente = false;
        /// <summary>
        /// Each GridLista_Cargar call takes the next value before its request and compares it after
        /// the response. Example: loads 1 and 2 overlap and load 1 answers last, so it sees 1 != 2
        /// and returns, and the older list never replaces the newer one.
        /// </summary>
        int carga_id = 0;  // identifica la carga mas reciente
        
        /// <summary>
        /// One client serves every server call, the XML compression and the error boxes in this
        /// form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Started around each server call and stopped in Load and at the end of each call path.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        /// <summary>
        /// Hidden at start and shown in place of panel_lista by each of the three ways of choosing
        /// a document.
        /// </summary>
        internal System.Windows.Forms.Panel panel_data;
        internal C1.Win.C1Input.C1TextBox txt_mod_auth;
        internal System.Windows.Forms.Label Label13;
        internal C1.Win.C1Input.C1TextBox txt_mod_num;
        internal System.Windows.Forms.Label Label9;
        internal C1.Win.C1Input.C1NumericEdit txt_mod_comp;
        internal System.Windows.Forms.Label Label1;
        /// <summary>
        /// Shown only when EncontrarDocumento finds no registered supplier, and hidden again once a
        /// matching supplier is created.
        /// </summary>
        internal System.Windows.Forms.Button cmd_crearprov;
        internal System.Windows.Forms.Label label_prov_noexiste;
        internal System.Windows.Forms.Label Label8;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_ptoemi;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_estab;
        internal System.Windows.Forms.Label label_mod_doc;
        internal C1.Win.C1Input.C1NumericEdit txt_iva_prc;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_sec;
        /// <summary>
        /// Holds the registered supplier number, or the id the supplier form returns.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_prov_numero;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.Label label_mod_auth;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label18;
        internal C1.Win.C1Input.C1TextBox txt_prov_nombre;
        internal C1.Win.C1Input.C1TextBox txt_autorizacion;
        internal C1.Win.C1Input.C1TextBox txt_prov_documento;
        internal System.Windows.Forms.Label Label17;
        internal C1.Win.C1Input.C1TextBox txt_prov_direccion;
        internal C1.Win.C1Input.C1TextBox txt_doc_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_subtotal_0;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label14;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1NumericEdit txt_descuento;
        internal C1.Win.C1Input.C1NumericEdit txt_fpagfinan1;
        internal System.Windows.Forms.Label label_saldo;
        internal System.Windows.Forms.Label Label11;
        internal C1.Win.C1Input.C1NumericEdit txt_subtotal_iva;
        internal C1.Win.C1Input.C1NumericEdit txt_valor;
        internal C1.Win.C1Input.C1NumericEdit txt_iva;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
        private System.Windows.Forms.Panel panel_lista;
        /// <summary>
        /// Disabled display of the type-ahead text. grid_lista_KeyPress edits it, and
        /// GridLista_Cargar sends it as the buscar filter.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1Input.C1TextBox txt_prov_tdoc;
        private tormerix.sam_button cmd_ok;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_cancelar2;
        private tormerix.sam_button cmd_seleccionar;
        private tormerix.sam_button cmd_buscararchivo;
        private tormerix.sam_button cmd_pegararchivo;
        
        /// <summary>
        /// Builds the controls only. Position, grid styles and the first list load wait for Load
        /// and Shown.
        /// </summary>
        public comp_trans_compras_loadxml()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Restores the saved position. The height of 430 shows only the list panel (388 high),
        /// because the data panel stays hidden until a document is chosen.
        /// </summary>
        private void comp_trans_compras_loadxml_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // The per-user keys are the form name plus left and top, the same keys FormClosed
            // writes.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            this.Height = 430;
            
            // Rows become 21 pixels high, replacing the 19 set in InitializeComponent.
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            // The selection is drawn as a whole row with transparent fill and gray double borders.
            // The focus cell gets a 1-pixel border and the highlight a 2-pixel horizontal one, so
            // the row's own colors stay visible.
            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Heavy;
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;
        }
        
        /// <summary>
        /// Saves the position so the next Load can restore it.
        /// </summary>
        private void comp_trans_compras_loadxml_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Runs after the form is visible, so the spinner and the server call happen on screen. The
        /// search text starts empty, which lists documents without a filter.
        /// </summary>
        private void comp_trans_compras_loadxml_Shown(object sender, EventArgs e)
        {
            // Cleared before the load so the first request carries an empty buscar value.
            this.txt_buscar.Text = "";
            GridLista_Cargar();
        }
        
        /// <summary>
        /// Loads the received documents matching txt_buscar and m_param_tipodoc into the grid.
        /// Errors are only shown, and the spinner is stopped on every path.
        /// </summary>
        private async void GridLista_Cargar()
        {
            try
            {
                loadcircle.Start();
                // Only the search text is URL-escaped, and m_param_tipodoc is appended as it is.
                string query = "&buscar=" + Uri.EscapeDataString(this.txt_buscar.Text) + 
                               "&tipodoc=" + m_param_tipodoc;
                
                // Taken before the await so overlapping loads get increasing ids. A superseded
                // load returns below without reaching the last two lines, and the newer load stops
                // the spinner.
                int id = ++carga_id;
                mod_apiresp resp = await clscom.Api_Get("srv_comp", "comp_list_docsfactsrecibid", query, true, e_servidor.local); 
                if (id != carga_id) return;  // una carga posterior ya esta en curso o terminada
                
                if (resp.valido)
                {
                    // The response is a JSON object whose efact_docrecibidos member holds the
                    // rows. That member becomes a DataTable bound to the grid.
                    JObject jsonData = JsonConvert.DeserializeObject<JObject>(resp.content);
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(jsonData["efact_docrecibidos"].ToString());
                    
                    // Row 0 is the header, so a count above 1 means at least one document came
                    // back.
                    if (grid_lista.Rows.Count > 1) grid_lista.Col = 0;
                    // Enabled after every successful load, including an empty one. With no rows
                    // there is no data row to select, so cmd_seleccionar only beeps.
                    cmd_seleccionar.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // An exception, for example a response without efact_docrecibidos, is shown here,
                // and the method still focuses the grid and stops the spinner.
                clscom.msgerror_ex(ex, "", "");
            }
            
            // Focus goes back to the grid so typed keys reach grid_lista_KeyPress.
            grid_lista.Focus();
            loadcircle.Stop();
        }

        /// <summary>
        /// Escape closes only while no grid editor is open, so it does not also cancel an edit in
        /// progress. F6 and F7 act only while their buttons are enabled, and those buttons are
        /// turned off once a document is loaded.
        /// </summary>
        private void comp_trans_compras_loadxml_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before the focused control does.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                if (grid_lista.Editor == null)
                {
                    // SuppressKeyPress keeps the key from also reaching the focused control as a
                    // KeyPress.
                    e.Handled = true; e.SuppressKeyPress = true;
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Shift && !e.Alt && cmd_buscararchivo.Enabled)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_buscararchivo.PerformClick();
            }
            else if (e.KeyCode == Keys.F7 && !e.Control && !e.Shift && !e.Alt && cmd_pegararchivo.Enabled)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_pegararchivo.PerformClick();
            }
        }

        /// <summary>
        /// Cancel on the data panel. cmd_cancelar2 does the same on the list panel.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        
        /// <summary>
        /// Reads a chosen XML file, posts it compressed to the server to be saved as a received
        /// document, and then loads the full record by the key the server returns.
        /// </summary>
        private async void cmd_buscararchivo_Click(object sender, EventArgs e)
        {
            string FileName = "";
            try
            {
                OpenFileDialog1.Title = "Abrir archivo XML";
                OpenFileDialog1.Filter = "Archivos XML|*.xml";
                OpenFileDialog1.DefaultExt = "*.xml";
                OpenFileDialog1.FileName = "";				
                // Any result other than Cancel counts as a chosen file.
                if (OpenFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
                {
                    FileName = OpenFileDialog1.FileName;
                    
                    // OK stays off while the request runs, and the end of the method turns it back
                    // on.
                    cmd_ok.Enabled = false;
                    loadcircle.Start();
                    
                    // Carries the file name and the compressed content. The clipboard path sends
                    // the same type.
                    mod_efact_importxml apidata = new mod_efact_importxml();
                    mod_apiresp resp;
                    // Only the extension is checked. The content is sent as it is, and the server
                    // decides whether it is a valid invoice.
                    if (Path.GetExtension(FileName.ToUpper()) == ".XML")
                    {
                        string txtdata = "";
                        // A StreamReader with no encoding given reads UTF-8 unless a byte order
                        // mark names another encoding.
                        using (StreamReader reader = new StreamReader(FileName))
                        {
                            txtdata = reader.ReadToEnd();
                            reader.Close();
                        }
                        apidata.archivo = FileName;
                        // The XML travels compressed, with the file name kept alongside it.
                        apidata.xml = clscom.CompressString(txtdata);
                    }
                    else
                    {
                        // Upper-casing before GetExtension makes the check case-insensitive:
                        // report.Xml gives .XML and passes, while notes.txt gives .TXT and lands
                        // here. OK and the spinner are restored here because the return skips the
                        // lines at the end.
                        clscom.msgerror("Error: Archivo " + FileName + " no es un XML válido.", "");
                        cmd_ok.Enabled = true;
                        loadcircle.Stop();
                        return;
                    }
                    
                    resp = await clscom.Api_Post(apidata, "srv_efact", "efact_trans_docsrecibidos_xmlfactsave", "tipodoc=" + m_param_tipodoc, true, e_servidor.local); 
                    if (resp.valido)
                    {
                        // The response content is the saved record, and only its five key fields
                        // are read here.
                        mod_efact_docrecibidos dtRow_recibidos = JsonConvert.DeserializeObject<mod_efact_docrecibidos>(resp.content);
                        
                        // These five fields form the key that EncontrarDocumento sends, so they
                        // must be filled before it is called.
                        this.txt_doc_tipo.Text = dtRow_recibidos.efrec_comprobante;
                        this.txt_doc_estab.Value = dtRow_recibidos.efrec_establ;
                        this.txt_doc_ptoemi.Value = dtRow_recibidos.efrec_local;
                        this.txt_doc_sec.Value = dtRow_recibidos.efrec_secuencial;
                        this.txt_prov_documento.Text = dtRow_recibidos.efrec_ruc_emisor;
                        
                        // The dialog is now bound to this one document, so the other ways of
                        // choosing are turned off.
                        this.cmd_seleccionar.Enabled = false;
                        this.cmd_buscararchivo.Enabled = false;
                        this.cmd_pegararchivo.Enabled = false;
        
                        // Both panels dock to the top, so with panel_lista hidden, panel_data
                        // moves up into the space the list used.
                        this.panel_lista.Visible = false;
                        this.panel_data.Visible = true;
                     
                        // Called without await, so the lines after it run as soon as its request
                        // starts, before the fields are filled.
                        EncontrarDocumento();
                    }
                }
            }
            catch (Exception ex)
            {
                // Read and post failures end up here, and OK and the spinner are still restored
                // below.
                clscom.msgerror_ex(ex, "", "");
            }
            cmd_ok.Enabled = true;
            loadcircle.Stop();
        }
        
        /// <summary>
        /// Fetches the stored document and its supplier by issuer, type, establishment, point of
        /// issue and sequence. If the supplier is registered (prov_num &gt; 0), its data fills the
        /// form and OK gets focus. Otherwise the issuer's name and address from the invoice are
        /// shown, and the user is offered to register the supplier.
        /// </summary>
        private async void EncontrarDocumento()
        {
            try
            {
                // The five values are joined into the query without escaping. Establishment, point
                // and sequence are the decimal Values turned into text, so establishment 1 is sent
                // as 1, not as the 001 shown.
                string query = "emisor=" + this.txt_prov_documento.Text;
                query = query + "&comp=" + this.txt_doc_tipo.Text;
                query = query + "&estab=" + this.txt_doc_estab.Value.ToString();
                query = query + "&loc=" + this.txt_doc_ptoemi.Value.ToString();
                query = query + "&sec=" + this.txt_doc_sec.Value.ToString();
                
                mod_apiresp resp = await clscom.Api_Get("srv_efact", "efact_docsrecibidos_get", query, true, e_servidor.local); 
                
                if (resp.valido)
                {
                    // The nullable settings let fields missing in the response deserialize without
                    // failing.
                    grp_efact_docrecibidos dtRow_grp = JsonConvert.DeserializeObject<grp_efact_docrecibidos>(resp.content, clscom.ApiSettingNullable());
                    mod_efact_docrecibidos dtRow_recibidos = dtRow_grp.efact_docrecibidos;
                    
                    this.txt_autorizacion.Text = dtRow_recibidos.efrec_autorizacion;
                    this.txt_mod_comp.Value = dtRow_recibidos.efrec_mod_comp;
                    this.txt_mod_auth.Text = dtRow_recibidos.sust_autorizacion;
                    this.txt_mod_num.Text = dtRow_recibidos.efrec_mod_num;
                    this.txt_fecha.Value = Mycls.todate(dtRow_grp.efact_docrecibidos.efrec_fechaemi);
                    // The only result kept outside a control, read by the caller after the dialog
                    // closes.
                    this.m_motivo = dtRow_recibidos.efrec_motivo;
                    
                    this.txt_fpagfinan1.Value = dtRow_recibidos.efrec_fpago1;
                    this.txt_subtotal_iva.Value = dtRow_recibidos.efrec_baseiva;
                    this.txt_subtotal_0.Value = dtRow_recibidos.efrec_basecero;
                    this.txt_descuento.Value = dtRow_recibidos.efrec_descuento;
                    this.txt_iva_prc.Value = dtRow_recibidos.efrec_ivaprc;
                    this.txt_iva.Value = dtRow_recibidos.efrec_iva;
                    this.txt_valor.Value = dtRow_recibidos.efrec_valor;
                    
                    // A supplier number of 0 means the issuer is not registered.
                    if (dtRow_grp.cxp_proveedores.prov_num > 0)
                    {
                        this.txt_prov_numero.Value = dtRow_grp.cxp_proveedores.prov_num;
                        this.txt_prov_tdoc.Text = dtRow_grp.cxp_proveedores.prov_tdoc;
                        this.txt_prov_nombre.Text = dtRow_grp.cxp_proveedores.prov_nombre;
                        this.txt_prov_direccion.Text = dtRow_grp.cxp_proveedores.prov_direccion;
                        
                        cmd_ok.Enabled = true;
                        cmd_ok.Focus();
                    }
                    else
                    {
                        // The invoice's own issuer data stands in for the supplier, and these two
                        // texts are what cmd_crearprov prefills the new supplier with.
                        this.txt_prov_nombre.Text = dtRow_grp.efact_docrecibidos.efrec_razonsocial;
                        this.txt_prov_direccion.Text = dtRow_grp.efact_docrecibidos.efrec_dirmatriz;
                        
                        label_prov_noexiste.Visible = true;
                        cmd_crearprov.Visible = true;
                        cmd_crearprov.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }
        
        /// <summary>
        /// Opens the supplier form prefilled with the invoice issuer. The result is taken only when
        /// the form returns OK and the created supplier has the same document number. Any other
        /// result leaves the supplier unset and shows an error. The form is disposed in both cases.
        /// </summary>
        private void cmd_crearprov_Click(object sender, EventArgs e)
        {
            cxp_mant_proveedores_data fprovdata = new cxp_mant_proveedores_data();
            fprovdata.Transacc_Crear(this.txt_prov_documento.Text, this.txt_prov_nombre.Text, this.txt_prov_direccion.Text, m_param_permisoprov);
            if (fprovdata.ShowDialog() == DialogResult.OK && fprovdata.m_return_doc == this.txt_prov_documento.Text)
            {
                this.txt_prov_numero.Value = fprovdata.m_return_id;
                this.txt_prov_tdoc.Text = fprovdata.m_return_tdoc;
                this.txt_prov_nombre.Text = fprovdata.m_return_nombre;
                this.txt_prov_direccion.Text = fprovdata.m_return_direccion;
                cmd_ok.Enabled = true;
                
                // Hiding the warning and the button ends the missing-supplier state that
                // EncontrarDocumento showed.
                label_prov_noexiste.Visible = false;
                cmd_crearprov.Visible = false;
            }
            else
            {
                clscom.msgerror("Documento del proveedor creado no coincide con el documento.", "");
            }
            fprovdata.Dispose();
        }
        
        /// <summary>
        /// Takes an XML file copied to the clipboard as raw "FileContents", decodes it as UTF-8,
        /// and follows the same save-and-load path as a file from disk.
        /// </summary>
        private async void cmd_pegararchivo_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a clipboard format named FileContents is read. Plain copied text does not
                // match and gets the error below.
                if (Clipboard.ContainsData("FileContents"))
                {
                    cmd_ok.Enabled = false;
                    loadcircle.Start();
                    mod_efact_importxml apidata = new mod_efact_importxml();
                    
                    // The clipboard entry is read as a MemoryStream holding the file bytes.
                    MemoryStream DataDrop = (MemoryStream) Clipboard.GetData("FileContents");
                    if (DataDrop != null)
                    {
                        // The stream's length sizes a buffer that takes all of its bytes in one
                        // read.
                        byte[] ByteChain = new byte[DataDrop.Length];
                        DataDrop.Read(ByteChain, 0, (int) DataDrop.Length);
                        // Encoding.UTF8.GetString keeps a leading byte order mark as a character,
                        // so such data starts with that character and fails the check below.
                        string StringChain = Encoding.UTF8.GetString(ByteChain);
                        // The data is accepted only if it starts with an XML declaration. Anything
                        // else is reported and not sent.
                        if (StringChain.Substring(0, 5) == "<?xml")
                        {
                            // The clipboard has no file name, so a fixed name is sent in its
                            // place.
                            apidata.archivo = "clipboard.XML";
                            // Compressed and named the same way a disk file is, so the server
                            // receives the same shape of request.
                            apidata.xml = clscom.CompressString(StringChain);
                            // Same service, method and tipodoc as the disk path, so both paths
                            // save the XML and return the record in the same way.
                            mod_apiresp resp = await clscom.Api_Post(apidata, "srv_efact", "efact_trans_docsrecibidos_xmlfactsave", "tipodoc=" + m_param_tipodoc, true, e_servidor.local); 
        
                            if (resp.valido)
                            {
                                mod_efact_docrecibidos dtRow_recibidos = JsonConvert.DeserializeObject<mod_efact_docrecibidos>(resp.content);
                                        
                                this.txt_doc_tipo.Text = dtRow_recibidos.efrec_comprobante;
                                this.txt_doc_estab.Value = dtRow_recibidos.efrec_establ;
                                this.txt_doc_ptoemi.Value = dtRow_recibidos.efrec_local;
                                this.txt_doc_sec.Value = dtRow_recibidos.efrec_secuencial;
                                this.txt_prov_documento.Text = dtRow_recibidos.efrec_ruc_emisor;
                                
                                this.cmd_seleccionar.Enabled = false;
                                this.cmd_buscararchivo.Enabled = false;
                                this.cmd_pegararchivo.Enabled = false;
                
                                this.panel_lista.Visible = false;
                                this.panel_data.Visible = true;
                             
                                EncontrarDocumento();
                            }
                        }
                        else
                        {
                            clscom.msgerror("Data encontrada en portapapeles no es del tipo XML", "");
                        }
                    }
                    else
                    {
                        // A FileContents entry that yields null gets the same message as no entry
                        // at all.
                        clscom.msgerror("No se encontró data validá en el portapapeles", "");
                    }
                }
                else
                {
                    clscom.msgerror("No se encontró data validá en el portapapeles", "");
                }
            }
            catch (Exception ex)
            {
                // Also reached when the clipboard text is shorter than five characters, because
                // Substring(0, 5) then throws.
                clscom.msgerror_ex(ex, "", "");
            }
            // Runs on every path, including after the error messages, because none of them returns
            // early.
            cmd_ok.Enabled = true;
            loadcircle.Stop();
        }

        /// <summary>
        /// Every data-panel editor hooks its KeyDown here, so they all share sam3_core's key
        /// handling.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Type-ahead search on the grid. Printable keys are appended in upper case to txt_buscar,
        /// and Backspace removes the last character. Both clear the grid once per search. Enter
        /// runs the search if text is pending, or selects the current row if not. Every key is
        /// marked handled, so the grid does no navigation by typed characters.
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar codes are compared with Keys values: Back is 8 and Enter is 13, the same
            // codes as the backspace and carriage-return characters.
            int KeyAscii = Convert.ToInt32(e.KeyChar);
            if (KeyAscii == (int)Keys.Back)
            {
                if (!this.pendiente)
                {
                    // The grid is emptied only on the first edit after a load, so rows on screen
                    // never appear filtered by text that has not been sent.
                    this.grid_lista.DataSource = new DataTable();
                }
                this.pendiente = true;
                // Example: ABC becomes AB, A becomes empty, and empty stays empty, though the grid
                // is still cleared and pendiente still set.
                if (this.txt_buscar.Text.Length > 1)
                {
                    this.txt_buscar.Text = this.txt_buscar.Text.Substring(0, this.txt_buscar.Text.Length - 1);
                }
                else
                {
                    if (this.txt_buscar.Text.Length == 1)
                    {
                        this.txt_buscar.Text = "";
                    }
                }
            }
            else
            {
                if (KeyAscii == (int)Keys.Enter && this.pendiente)
                {
                    // GridLista_Cargar returns at its first await, so pendiente is reset right
                    // after the request starts.
                    this.GridLista_Cargar();
                    this.pendiente = false;
                }
                else
                {
                    if (KeyAscii == (int)Keys.Enter && !this.pendiente)
                    {
                        // With nothing pending, Enter works as the select button.
                        this.cmd_seleccionar.PerformClick();
                    }
                    else
                    {
                        // Any other character is appended in upper case. Typing a and then b after
                        // a load clears the grid once and leaves AB pending.
                        if (!this.pendiente)
                        {
                            this.grid_lista.DataSource = new DataTable();
                        }
                        this.txt_buscar.Text = this.txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                        this.pendiente = true;
                    }
                }
            }
            // Marking every key handled stops the grid's own search by typed characters.
            e.Handled = true;
        }

        private void cmd_cancelar2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Row 0 is the header, so a selection needs Row &gt; 0. The row's key columns fill the
        /// document fields before the full record is fetched.
        /// </summary>
        private void cmd_seleccionar_Click(object sender, EventArgs e)
        {
            if (this.grid_lista.Row > 0)
            {
                // F6 and F7 check Enabled in the form's KeyDown, so disabling these buttons also
                // stops those keys.
                this.cmd_seleccionar.Enabled = false;
                this.cmd_buscararchivo.Enabled = false;
                this.cmd_pegararchivo.Enabled = false;

                this.panel_lista.Visible = false;
                this.panel_data.Visible = true;
                
                // These columns hold the same five key values that the disk and clipboard paths
                // read from the server response.
                this.txt_prov_documento.Text = this.grid_lista[this.grid_lista.Row, "efrec_ruc_emisor"].ToString();
                this.txt_doc_tipo.Text = this.grid_lista[this.grid_lista.Row, "efrec_comprobante"].ToString();
                // Grid cells may hold any type, so they are converted before they go into the
                // numeric editors.
                this.txt_doc_estab.Value = Mycls.toint(this.grid_lista[this.grid_lista.Row, "efrec_establ"]);
                this.txt_doc_ptoemi.Value = Mycls.toint(this.grid_lista[this.grid_lista.Row, "efrec_local"]);
                // The sequence goes through tolng, and the establishment and point of issue
                // through toint.
                this.txt_doc_sec.Value = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "efrec_secuencial"]);
                
                EncontrarDocumento();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Keeps any grid editor read-only, so the list cannot be edited even if an editor opens.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_lista.Editor is System.Windows.Forms.TextBox)
            {
                (grid_lista.Editor as System.Windows.Forms.TextBox).ReadOnly = true;
            }
        }

        /// <summary>
        /// When the row changes, the focus and highlight styles take the new row's own colors, so a
        /// selected row keeps its coloring and shows only the border set in Load. Rows at or past
        /// the visible edges are passed to AfterScroll.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            // Only a change of row counts, so moving across columns within a row does nothing.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                // Row 0 is the header and is skipped.
                if (e.NewRange.r1 > 0)
                {
                    // A row on TopRow or BottomRow is passed alone to AfterScroll.
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }
                    // Example: moving to a row whose style has a yellow back color makes the focus
                    // and highlight fills yellow too, so the row differs from its neighbours only
                    // by its borders.
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }
        }

        private void grid_lista_AfterScroll(object sender, RangeEventArgs e)
        {
            // Passes row 0, which means the whole visible range.
            AfterScroll();
        }

        /// <summary>
        /// With row 0 the range is TopRow to BottomRow, and with any other value it is that single
        /// row, so row 12 gives 12 to 12. Nothing runs unless TopRow is at least 0 and BottomRow is
        /// above 0.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            int int_row;
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                for (int_row = row == 0 ? grid_lista.TopRow : row; int_row <= (row == 0 ? grid_lista.BottomRow : row); int_row++)
                {
                    
                }
            }
        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base call dispose the
        /// form and its child controls.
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
        /// Builds two top-docked panels. panel_lista holds the grid, the search text and the source
        /// buttons, and panel_data starts hidden and holds the document and supplier editors, all
        /// of which are disabled, so the data panel only displays values. The hookups at the end
        /// connect the form's Load, Shown, KeyDown and FormClosed events, and the grid's KeyPress,
        /// SetupEditor, AfterRowColChange and AfterScroll events, to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_trans_compras_loadxml));
            this.loadcircle = new tormerix.sam_spinner();
            this.panel_data = new System.Windows.Forms.Panel();
            this.cmd_ok = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_prov_tdoc = new C1.Win.C1Input.C1TextBox();
            this.txt_mod_auth = new C1.Win.C1Input.C1TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.txt_mod_num = new C1.Win.C1Input.C1TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.txt_mod_comp = new C1.Win.C1Input.C1NumericEdit();
            this.Label1 = new System.Windows.Forms.Label();
            this.cmd_crearprov = new System.Windows.Forms.Button();
            this.label_prov_noexiste = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.txt_doc_ptoemi = new C1.Win.C1Input.C1NumericEdit();
            this.txt_doc_estab = new C1.Win.C1Input.C1NumericEdit();
            this.label_mod_doc = new System.Windows.Forms.Label();
            this.txt_iva_prc = new C1.Win.C1Input.C1NumericEdit();
            this.Label7 = new System.Windows.Forms.Label();
            this.txt_doc_sec = new C1.Win.C1Input.C1NumericEdit();
            this.txt_prov_numero = new C1.Win.C1Input.C1NumericEdit();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.label_mod_auth = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label18 = new System.Windows.Forms.Label();
            this.txt_prov_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_autorizacion = new C1.Win.C1Input.C1TextBox();
            this.txt_prov_documento = new C1.Win.C1Input.C1TextBox();
            this.Label17 = new System.Windows.Forms.Label();
            this.txt_prov_direccion = new C1.Win.C1Input.C1TextBox();
            this.txt_doc_tipo = new C1.Win.C1Input.C1TextBox();
            this.txt_subtotal_0 = new C1.Win.C1Input.C1NumericEdit();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_descuento = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fpagfinan1 = new C1.Win.C1Input.C1NumericEdit();
            this.label_saldo = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.txt_subtotal_iva = new C1.Win.C1Input.C1NumericEdit();
            this.txt_valor = new C1.Win.C1Input.C1NumericEdit();
            this.txt_iva = new C1.Win.C1Input.C1NumericEdit();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel_lista = new System.Windows.Forms.Panel();
            this.cmd_pegararchivo = new tormerix.sam_button();
            this.cmd_buscararchivo = new tormerix.sam_button();
            this.cmd_seleccionar = new tormerix.sam_button();
            this.cmd_cancelar2 = new tormerix.sam_button();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel_data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prov_tdoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mod_auth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mod_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mod_comp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_ptoemi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_estab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_iva_prc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_sec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prov_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prov_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_autorizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prov_documento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prov_direccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_subtotal_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fpagfinan1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_subtotal_iva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_iva)).BeginInit();
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(674, 1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(63, 56);
            this.loadcircle.TabIndex = 399;
            this.loadcircle.TabStop = false;
            // 
            // panel_data
            // 
            this.panel_data.Controls.Add(this.cmd_ok);
            this.panel_data.Controls.Add(this.cmd_cancelar);
            this.panel_data.Controls.Add(this.txt_prov_tdoc);
            this.panel_data.Controls.Add(this.txt_mod_auth);
            this.panel_data.Controls.Add(this.Label13);
            this.panel_data.Controls.Add(this.txt_mod_num);
            this.panel_data.Controls.Add(this.Label9);
            this.panel_data.Controls.Add(this.txt_mod_comp);
            this.panel_data.Controls.Add(this.Label1);
            this.panel_data.Controls.Add(this.cmd_crearprov);
            this.panel_data.Controls.Add(this.label_prov_noexiste);
            this.panel_data.Controls.Add(this.Label8);
            this.panel_data.Controls.Add(this.txt_doc_ptoemi);
            this.panel_data.Controls.Add(this.txt_doc_estab);
            this.panel_data.Controls.Add(this.label_mod_doc);
            this.panel_data.Controls.Add(this.txt_iva_prc);
            this.panel_data.Controls.Add(this.Label7);
            this.panel_data.Controls.Add(this.txt_doc_sec);
            this.panel_data.Controls.Add(this.txt_prov_numero);
            this.panel_data.Controls.Add(this.Label4);
            this.panel_data.Controls.Add(this.Label6);
            this.panel_data.Controls.Add(this.Label15);
            this.panel_data.Controls.Add(this.label_mod_auth);
            this.panel_data.Controls.Add(this.Label5);
            this.panel_data.Controls.Add(this.Label18);
            this.panel_data.Controls.Add(this.txt_prov_nombre);
            this.panel_data.Controls.Add(this.txt_autorizacion);
            this.panel_data.Controls.Add(this.txt_prov_documento);
            this.panel_data.Controls.Add(this.Label17);
            this.panel_data.Controls.Add(this.txt_prov_direccion);
            this.panel_data.Controls.Add(this.txt_doc_tipo);
            this.panel_data.Controls.Add(this.txt_subtotal_0);
            this.panel_data.Controls.Add(this.Label10);
            this.panel_data.Controls.Add(this.Label14);
            this.panel_data.Controls.Add(this.txt_fecha);
            this.panel_data.Controls.Add(this.txt_descuento);
            this.panel_data.Controls.Add(this.txt_fpagfinan1);
            this.panel_data.Controls.Add(this.label_saldo);
            this.panel_data.Controls.Add(this.Label11);
            this.panel_data.Controls.Add(this.txt_subtotal_iva);
            this.panel_data.Controls.Add(this.txt_valor);
            this.panel_data.Controls.Add(this.txt_iva);
            this.panel_data.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_data.Location = new System.Drawing.Point(0, 388);
            this.panel_data.Name = "panel_data";
            this.panel_data.Size = new System.Drawing.Size(737, 359);
            this.panel_data.TabIndex = 402;
            this.panel_data.Visible = false;
            // 
            // cmd_ok
            // 
            this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_ok.FlatAppearance.BorderSize = 0;
            this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_ok.Image = null;
            this.cmd_ok.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_ok.Location = new System.Drawing.Point(198, 305);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.ShortCut = "Enter";
            this.cmd_ok.Size = new System.Drawing.Size(102, 32);
            this.cmd_ok.TabIndex = 27;
            this.cmd_ok.Text = "Confirmar";
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(399, 305);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 32);
            this.cmd_cancelar.TabIndex = 28;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // txt_prov_tdoc
            // 
            this.txt_prov_tdoc.AcceptsEscape = false;
            this.txt_prov_tdoc.AutoSize = false;
            this.txt_prov_tdoc.BackColor = System.Drawing.Color.FromArgb(255, 238, 255);
            this.txt_prov_tdoc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_prov_tdoc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_prov_tdoc.Enabled = false;
            this.txt_prov_tdoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prov_tdoc.Location = new System.Drawing.Point(206, 212);
            this.txt_prov_tdoc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_prov_tdoc.MaxLength = 20;
            this.txt_prov_tdoc.Name = "txt_prov_tdoc";
            this.txt_prov_tdoc.NumericInput = false;
            this.txt_prov_tdoc.Size = new System.Drawing.Size(20, 20);
            this.txt_prov_tdoc.TabIndex = 23;
            this.txt_prov_tdoc.Tag = null;
            this.txt_prov_tdoc.TextDetached = true;
            this.txt_prov_tdoc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_prov_tdoc.WordWrap = false;
            // 
            // txt_mod_auth
            // 
            this.txt_mod_auth.AcceptsEscape = false;
            this.txt_mod_auth.AutoSize = false;
            this.txt_mod_auth.BackColor = System.Drawing.Color.White;
            this.txt_mod_auth.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_mod_auth.DateTimeInput = false;
            this.txt_mod_auth.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_mod_auth.Enabled = false;
            this.txt_mod_auth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_mod_auth.Location = new System.Drawing.Point(226, 54);
            this.txt_mod_auth.Margin = new System.Windows.Forms.Padding(2);
            this.txt_mod_auth.MaxLength = 49;
            this.txt_mod_auth.Name = "txt_mod_auth";
            this.txt_mod_auth.NumericInput = false;
            this.txt_mod_auth.Size = new System.Drawing.Size(244, 20);
            this.txt_mod_auth.TabIndex = 13;
            this.txt_mod_auth.Tag = null;
            this.txt_mod_auth.TextDetached = true;
            this.txt_mod_auth.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_mod_auth.WordWrap = false;
            this.txt_mod_auth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label13
            // 
            this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label13.Location = new System.Drawing.Point(504, 54);
            this.Label13.Margin = new System.Windows.Forms.Padding(2);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(90, 20);
            this.Label13.TabIndex = 401;
            this.Label13.Text = "Sustento num.:";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_mod_num
            // 
            this.txt_mod_num.AcceptsEscape = false;
            this.txt_mod_num.AutoSize = false;
            this.txt_mod_num.BackColor = System.Drawing.Color.White;
            this.txt_mod_num.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_mod_num.DateTimeInput = false;
            this.txt_mod_num.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_mod_num.Enabled = false;
            this.txt_mod_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_mod_num.Location = new System.Drawing.Point(600, 54);
            this.txt_mod_num.Margin = new System.Windows.Forms.Padding(2);
            this.txt_mod_num.MaxLength = 120;
            this.txt_mod_num.Name = "txt_mod_num";
            this.txt_mod_num.NumericInput = false;
            this.txt_mod_num.Size = new System.Drawing.Size(127, 20);
            this.txt_mod_num.TabIndex = 14;
            this.txt_mod_num.Tag = null;
            this.txt_mod_num.TextDetached = true;
            this.txt_mod_num.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_mod_num.WordWrap = false;
            this.txt_mod_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label9
            // 
            this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.Location = new System.Drawing.Point(146, 54);
            this.Label9.Margin = new System.Windows.Forms.Padding(2);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(76, 20);
            this.Label9.TabIndex = 398;
            this.Label9.Text = "Sustento aut.:";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_mod_comp
            // 
            this.txt_mod_comp.AcceptsEscape = false;
            this.txt_mod_comp.AutoSize = false;
            this.txt_mod_comp.BackColor = System.Drawing.Color.White;
            this.txt_mod_comp.CustomFormat = "0.00";
            this.txt_mod_comp.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_mod_comp.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_mod_comp.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mod_comp.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_mod_comp.EditFormat.CustomFormat = "000";
            this.txt_mod_comp.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mod_comp.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_mod_comp.Enabled = false;
            this.txt_mod_comp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_mod_comp.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mod_comp.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_mod_comp.Location = new System.Drawing.Point(106, 54);
            this.txt_mod_comp.Margin = new System.Windows.Forms.Padding(2);
            this.txt_mod_comp.MaxLength = 3;
            this.txt_mod_comp.Name = "txt_mod_comp";
            this.txt_mod_comp.NullText = "0";
            this.txt_mod_comp.Size = new System.Drawing.Size(31, 20);
            this.txt_mod_comp.TabIndex = 12;
            this.txt_mod_comp.Tag = null;
            this.txt_mod_comp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_mod_comp.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_mod_comp.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_mod_comp.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_mod_comp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(7, 54);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(95, 20);
            this.Label1.TabIndex = 396;
            this.Label1.Text = "Sustento comp.:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_crearprov
            // 
            this.cmd_crearprov.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_crearprov.Location = new System.Drawing.Point(589, 188);
            this.cmd_crearprov.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_crearprov.Name = "cmd_crearprov";
            this.cmd_crearprov.Size = new System.Drawing.Size(137, 22);
            this.cmd_crearprov.TabIndex = 21;
            this.cmd_crearprov.TabStop = false;
            this.cmd_crearprov.Text = "[F9] Registrar proveedor";
            this.cmd_crearprov.UseVisualStyleBackColor = true;
            this.cmd_crearprov.Visible = false;
            this.cmd_crearprov.Click += new System.EventHandler(this.cmd_crearprov_Click);
            // 
            // label_prov_noexiste
            // 
            this.label_prov_noexiste.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_prov_noexiste.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label_prov_noexiste.Location = new System.Drawing.Point(381, 189);
            this.label_prov_noexiste.Margin = new System.Windows.Forms.Padding(2);
            this.label_prov_noexiste.Name = "label_prov_noexiste";
            this.label_prov_noexiste.Size = new System.Drawing.Size(206, 18);
            this.label_prov_noexiste.TabIndex = 394;
            this.label_prov_noexiste.Text = "Proveedor no existe en la base >>";
            this.label_prov_noexiste.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_prov_noexiste.Visible = false;
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.Location = new System.Drawing.Point(7, 9);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(95, 20);
            this.Label8.TabIndex = 335;
            this.Label8.Text = "Documento:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_doc_ptoemi
            // 
            this.txt_doc_ptoemi.AcceptsEscape = false;
            this.txt_doc_ptoemi.AutoSize = false;
            this.txt_doc_ptoemi.BackColor = System.Drawing.Color.White;
            this.txt_doc_ptoemi.CustomFormat = "0.00";
            this.txt_doc_ptoemi.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_doc_ptoemi.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_doc_ptoemi.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_ptoemi.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_doc_ptoemi.EditFormat.CustomFormat = "000";
            this.txt_doc_ptoemi.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_ptoemi.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_doc_ptoemi.Enabled = false;
            this.txt_doc_ptoemi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_ptoemi.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_ptoemi.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_doc_ptoemi.Location = new System.Drawing.Point(137, 8);
            this.txt_doc_ptoemi.Margin = new System.Windows.Forms.Padding(2);
            this.txt_doc_ptoemi.MaxLength = 3;
            this.txt_doc_ptoemi.Name = "txt_doc_ptoemi";
            this.txt_doc_ptoemi.NullText = "0";
            this.txt_doc_ptoemi.Size = new System.Drawing.Size(26, 20);
            this.txt_doc_ptoemi.TabIndex = 5;
            this.txt_doc_ptoemi.Tag = null;
            this.txt_doc_ptoemi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_doc_ptoemi.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_doc_ptoemi.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_ptoemi.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_doc_ptoemi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_doc_estab
            // 
            this.txt_doc_estab.AcceptsEscape = false;
            this.txt_doc_estab.AutoSize = false;
            this.txt_doc_estab.BackColor = System.Drawing.Color.White;
            this.txt_doc_estab.CustomFormat = "0.00";
            this.txt_doc_estab.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_doc_estab.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_doc_estab.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_estab.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_doc_estab.EditFormat.CustomFormat = "000";
            this.txt_doc_estab.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_estab.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_doc_estab.Enabled = false;
            this.txt_doc_estab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_estab.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_estab.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_doc_estab.Location = new System.Drawing.Point(106, 8);
            this.txt_doc_estab.Margin = new System.Windows.Forms.Padding(2);
            this.txt_doc_estab.MaxLength = 3;
            this.txt_doc_estab.Name = "txt_doc_estab";
            this.txt_doc_estab.NullText = "0";
            this.txt_doc_estab.Size = new System.Drawing.Size(27, 20);
            this.txt_doc_estab.TabIndex = 4;
            this.txt_doc_estab.Tag = null;
            this.txt_doc_estab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_doc_estab.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_doc_estab.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_estab.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_doc_estab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label_mod_doc
            // 
            this.label_mod_doc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_mod_doc.Location = new System.Drawing.Point(308, 8);
            this.label_mod_doc.Margin = new System.Windows.Forms.Padding(2);
            this.label_mod_doc.Name = "label_mod_doc";
            this.label_mod_doc.Size = new System.Drawing.Size(80, 20);
            this.label_mod_doc.TabIndex = 368;
            this.label_mod_doc.Text = "# documento:";
            this.label_mod_doc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_iva_prc
            // 
            this.txt_iva_prc.AcceptsEscape = false;
            this.txt_iva_prc.AutoSize = false;
            this.txt_iva_prc.BackColor = System.Drawing.Color.White;
            this.txt_iva_prc.CustomFormat = "0.00";
            this.txt_iva_prc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_iva_prc.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_iva_prc.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_iva_prc.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_iva_prc.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_iva_prc.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_iva_prc.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_iva_prc.Enabled = false;
            this.txt_iva_prc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_iva_prc.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_iva_prc.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_iva_prc.Location = new System.Drawing.Point(106, 100);
            this.txt_iva_prc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_iva_prc.Name = "txt_iva_prc";
            this.txt_iva_prc.NullText = "0";
            this.txt_iva_prc.ReadOnly = true;
            this.txt_iva_prc.Size = new System.Drawing.Size(41, 20);
            this.txt_iva_prc.TabIndex = 17;
            this.txt_iva_prc.TabStop = false;
            this.txt_iva_prc.Tag = null;
            this.txt_iva_prc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_iva_prc.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_iva_prc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_iva_prc.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_iva_prc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.Location = new System.Drawing.Point(7, 212);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(95, 20);
            this.Label7.TabIndex = 333;
            this.Label7.Text = "Documento:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_doc_sec
            // 
            this.txt_doc_sec.AcceptsEscape = false;
            this.txt_doc_sec.AutoSize = false;
            this.txt_doc_sec.BackColor = System.Drawing.Color.White;
            this.txt_doc_sec.CustomFormat = "0";
            this.txt_doc_sec.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_doc_sec.DisplayFormat.CustomFormat = "0";
            this.txt_doc_sec.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_sec.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_doc_sec.EditFormat.CustomFormat = "#########";
            this.txt_doc_sec.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_sec.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_doc_sec.Enabled = false;
            this.txt_doc_sec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_sec.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_sec.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_doc_sec.Location = new System.Drawing.Point(168, 8);
            this.txt_doc_sec.Margin = new System.Windows.Forms.Padding(2);
            this.txt_doc_sec.MaxLength = 9;
            this.txt_doc_sec.Name = "txt_doc_sec";
            this.txt_doc_sec.NullText = "0";
            this.txt_doc_sec.Size = new System.Drawing.Size(76, 20);
            this.txt_doc_sec.TabIndex = 6;
            this.txt_doc_sec.Tag = null;
            this.txt_doc_sec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_doc_sec.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_doc_sec.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_sec.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_doc_sec.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_prov_numero
            // 
            this.txt_prov_numero.AcceptsEscape = false;
            this.txt_prov_numero.AutoSize = false;
            this.txt_prov_numero.BackColor = System.Drawing.Color.FromArgb(255, 238, 255);
            this.txt_prov_numero.CustomFormat = "0";
            this.txt_prov_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_prov_numero.DisplayFormat.CustomFormat = "0";
            this.txt_prov_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prov_numero.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_prov_numero.EditFormat.CustomFormat = "#########";
            this.txt_prov_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prov_numero.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_prov_numero.Enabled = false;
            this.txt_prov_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prov_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prov_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_prov_numero.Location = new System.Drawing.Point(106, 188);
            this.txt_prov_numero.Margin = new System.Windows.Forms.Padding(2);
            this.txt_prov_numero.MaxLength = 9;
            this.txt_prov_numero.Name = "txt_prov_numero";
            this.txt_prov_numero.NullText = "0";
            this.txt_prov_numero.Size = new System.Drawing.Size(60, 20);
            this.txt_prov_numero.TabIndex = 20;
            this.txt_prov_numero.TabStop = false;
            this.txt_prov_numero.Tag = null;
            this.txt_prov_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prov_numero.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_prov_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_prov_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_prov_numero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(7, 100);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(95, 20);
            this.Label4.TabIndex = 389;
            this.Label4.Text = "Valor IVA:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.Location = new System.Drawing.Point(7, 188);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(95, 20);
            this.Label6.TabIndex = 331;
            this.Label6.Text = "Proveedor:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label15
            // 
            this.Label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label15.Location = new System.Drawing.Point(7, 259);
            this.Label15.Margin = new System.Windows.Forms.Padding(2);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(95, 20);
            this.Label15.TabIndex = 330;
            this.Label15.Text = "Dirección";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_mod_auth
            // 
            this.label_mod_auth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_mod_auth.Location = new System.Drawing.Point(7, 31);
            this.label_mod_auth.Margin = new System.Windows.Forms.Padding(2);
            this.label_mod_auth.Name = "label_mod_auth";
            this.label_mod_auth.Size = new System.Drawing.Size(95, 20);
            this.label_mod_auth.TabIndex = 369;
            this.label_mod_auth.Text = "Autorización:";
            this.label_mod_auth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.Location = new System.Drawing.Point(7, 236);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(95, 20);
            this.Label5.TabIndex = 328;
            this.Label5.Text = "Razón social";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label18
            // 
            this.Label18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label18.Location = new System.Drawing.Point(504, 77);
            this.Label18.Margin = new System.Windows.Forms.Padding(2);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(90, 20);
            this.Label18.TabIndex = 388;
            this.Label18.Text = "Descuento:";
            this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_prov_nombre
            // 
            this.txt_prov_nombre.AcceptsEscape = false;
            this.txt_prov_nombre.AutoSize = false;
            this.txt_prov_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_prov_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_prov_nombre.DateTimeInput = false;
            this.txt_prov_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_prov_nombre.Enabled = false;
            this.txt_prov_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prov_nombre.Location = new System.Drawing.Point(106, 236);
            this.txt_prov_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_prov_nombre.MaxLength = 120;
            this.txt_prov_nombre.Name = "txt_prov_nombre";
            this.txt_prov_nombre.NumericInput = false;
            this.txt_prov_nombre.Size = new System.Drawing.Size(547, 20);
            this.txt_prov_nombre.TabIndex = 24;
            this.txt_prov_nombre.Tag = null;
            this.txt_prov_nombre.TextDetached = true;
            this.txt_prov_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_prov_nombre.WordWrap = false;
            this.txt_prov_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_autorizacion
            // 
            this.txt_autorizacion.AcceptsEscape = false;
            this.txt_autorizacion.AutoSize = false;
            this.txt_autorizacion.BackColor = System.Drawing.Color.White;
            this.txt_autorizacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_autorizacion.DateTimeInput = false;
            this.txt_autorizacion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_autorizacion.Enabled = false;
            this.txt_autorizacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_autorizacion.Location = new System.Drawing.Point(106, 31);
            this.txt_autorizacion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_autorizacion.MaxLength = 49;
            this.txt_autorizacion.Name = "txt_autorizacion";
            this.txt_autorizacion.NumericInput = false;
            this.txt_autorizacion.Size = new System.Drawing.Size(332, 20);
            this.txt_autorizacion.TabIndex = 9;
            this.txt_autorizacion.Tag = null;
            this.txt_autorizacion.TextDetached = true;
            this.txt_autorizacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_autorizacion.WordWrap = false;
            this.txt_autorizacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_prov_documento
            // 
            this.txt_prov_documento.AcceptsEscape = false;
            this.txt_prov_documento.AutoSize = false;
            this.txt_prov_documento.BackColor = System.Drawing.Color.FromArgb(255, 238, 255);
            this.txt_prov_documento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_prov_documento.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_prov_documento.Enabled = false;
            this.txt_prov_documento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prov_documento.Location = new System.Drawing.Point(106, 212);
            this.txt_prov_documento.Margin = new System.Windows.Forms.Padding(2);
            this.txt_prov_documento.MaxLength = 20;
            this.txt_prov_documento.Name = "txt_prov_documento";
            this.txt_prov_documento.NumericInput = false;
            this.txt_prov_documento.Size = new System.Drawing.Size(96, 20);
            this.txt_prov_documento.TabIndex = 22;
            this.txt_prov_documento.Tag = null;
            this.txt_prov_documento.TextDetached = true;
            this.txt_prov_documento.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_prov_documento.WordWrap = false;
            this.txt_prov_documento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label17
            // 
            this.Label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label17.Location = new System.Drawing.Point(266, 77);
            this.Label17.Margin = new System.Windows.Forms.Padding(2);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(69, 20);
            this.Label17.TabIndex = 387;
            this.Label17.Text = "Subtotal 0:";
            this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_prov_direccion
            // 
            this.txt_prov_direccion.AcceptsEscape = false;
            this.txt_prov_direccion.AutoSize = false;
            this.txt_prov_direccion.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_prov_direccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_prov_direccion.DateTimeInput = false;
            this.txt_prov_direccion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_prov_direccion.Enabled = false;
            this.txt_prov_direccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prov_direccion.Location = new System.Drawing.Point(106, 259);
            this.txt_prov_direccion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_prov_direccion.MaxLength = 120;
            this.txt_prov_direccion.Name = "txt_prov_direccion";
            this.txt_prov_direccion.NumericInput = false;
            this.txt_prov_direccion.Size = new System.Drawing.Size(547, 20);
            this.txt_prov_direccion.TabIndex = 26;
            this.txt_prov_direccion.Tag = null;
            this.txt_prov_direccion.TextDetached = true;
            this.txt_prov_direccion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_prov_direccion.WordWrap = false;
            this.txt_prov_direccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_doc_tipo
            // 
            this.txt_doc_tipo.AcceptsEscape = false;
            this.txt_doc_tipo.AutoSize = false;
            this.txt_doc_tipo.BackColor = System.Drawing.Color.White;
            this.txt_doc_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_doc_tipo.DateTimeInput = false;
            this.txt_doc_tipo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_doc_tipo.Enabled = false;
            this.txt_doc_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_tipo.Location = new System.Drawing.Point(391, 8);
            this.txt_doc_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_doc_tipo.MaxLength = 49;
            this.txt_doc_tipo.Name = "txt_doc_tipo";
            this.txt_doc_tipo.NumericInput = false;
            this.txt_doc_tipo.Size = new System.Drawing.Size(19, 20);
            this.txt_doc_tipo.TabIndex = 7;
            this.txt_doc_tipo.Tag = null;
            this.txt_doc_tipo.TextDetached = true;
            this.txt_doc_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_tipo.WordWrap = false;
            this.txt_doc_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_subtotal_0
            // 
            this.txt_subtotal_0.AcceptsEscape = false;
            this.txt_subtotal_0.AutoSize = false;
            this.txt_subtotal_0.BackColor = System.Drawing.Color.White;
            this.txt_subtotal_0.CustomFormat = "0.00";
            this.txt_subtotal_0.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_subtotal_0.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_subtotal_0.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_subtotal_0.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_subtotal_0.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_subtotal_0.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_subtotal_0.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_subtotal_0.Enabled = false;
            this.txt_subtotal_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_subtotal_0.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_subtotal_0.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_subtotal_0.Location = new System.Drawing.Point(341, 77);
            this.txt_subtotal_0.Margin = new System.Windows.Forms.Padding(2);
            this.txt_subtotal_0.Name = "txt_subtotal_0";
            this.txt_subtotal_0.NullText = "0";
            this.txt_subtotal_0.ReadOnly = true;
            this.txt_subtotal_0.Size = new System.Drawing.Size(87, 20);
            this.txt_subtotal_0.TabIndex = 16;
            this.txt_subtotal_0.TabStop = false;
            this.txt_subtotal_0.Tag = null;
            this.txt_subtotal_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_subtotal_0.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_subtotal_0.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_subtotal_0.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_subtotal_0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label10
            // 
            this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label10.Location = new System.Drawing.Point(504, 9);
            this.Label10.Margin = new System.Windows.Forms.Padding(2);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(90, 20);
            this.Label10.TabIndex = 373;
            this.Label10.Text = "Fecha:";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Location = new System.Drawing.Point(7, 77);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(95, 20);
            this.Label14.TabIndex = 382;
            this.Label14.Text = "Subtotal IVA:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.White;
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.Enabled = false;
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(600, 9);
            this.txt_fecha.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha.TabIndex = 8;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_descuento
            // 
            this.txt_descuento.AcceptsEscape = false;
            this.txt_descuento.AutoSize = false;
            this.txt_descuento.BackColor = System.Drawing.Color.White;
            this.txt_descuento.CustomFormat = "0.00";
            this.txt_descuento.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descuento.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_descuento.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descuento.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_descuento.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_descuento.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descuento.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_descuento.Enabled = false;
            this.txt_descuento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descuento.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_descuento.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_descuento.Location = new System.Drawing.Point(600, 77);
            this.txt_descuento.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descuento.Name = "txt_descuento";
            this.txt_descuento.NullText = "0";
            this.txt_descuento.ReadOnly = true;
            this.txt_descuento.Size = new System.Drawing.Size(87, 20);
            this.txt_descuento.TabIndex = 17;
            this.txt_descuento.TabStop = false;
            this.txt_descuento.Tag = null;
            this.txt_descuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_descuento.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_descuento.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_descuento.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_descuento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fpagfinan1
            // 
            this.txt_fpagfinan1.AcceptsEscape = false;
            this.txt_fpagfinan1.AutoSize = false;
            this.txt_fpagfinan1.BackColor = System.Drawing.Color.White;
            this.txt_fpagfinan1.CustomFormat = "0.00";
            this.txt_fpagfinan1.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_fpagfinan1.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_fpagfinan1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fpagfinan1.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fpagfinan1.EditFormat.CustomFormat = "000";
            this.txt_fpagfinan1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fpagfinan1.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fpagfinan1.Enabled = false;
            this.txt_fpagfinan1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fpagfinan1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fpagfinan1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fpagfinan1.Location = new System.Drawing.Point(600, 31);
            this.txt_fpagfinan1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fpagfinan1.MaxLength = 3;
            this.txt_fpagfinan1.Name = "txt_fpagfinan1";
            this.txt_fpagfinan1.NullText = "0";
            this.txt_fpagfinan1.Size = new System.Drawing.Size(27, 20);
            this.txt_fpagfinan1.TabIndex = 10;
            this.txt_fpagfinan1.Tag = null;
            this.txt_fpagfinan1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_fpagfinan1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_fpagfinan1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fpagfinan1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_fpagfinan1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label_saldo
            // 
            this.label_saldo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_saldo.Location = new System.Drawing.Point(6, 124);
            this.label_saldo.Margin = new System.Windows.Forms.Padding(2);
            this.label_saldo.Name = "label_saldo";
            this.label_saldo.Size = new System.Drawing.Size(96, 20);
            this.label_saldo.TabIndex = 384;
            this.label_saldo.Text = "Valor doc.:";
            this.label_saldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label11
            // 
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label11.Location = new System.Drawing.Point(504, 31);
            this.Label11.Margin = new System.Windows.Forms.Padding(2);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(90, 20);
            this.Label11.TabIndex = 375;
            this.Label11.Text = "F.P.Finan 1:";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_subtotal_iva
            // 
            this.txt_subtotal_iva.AcceptsEscape = false;
            this.txt_subtotal_iva.AutoSize = false;
            this.txt_subtotal_iva.BackColor = System.Drawing.Color.White;
            this.txt_subtotal_iva.CustomFormat = "0.00";
            this.txt_subtotal_iva.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_subtotal_iva.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_subtotal_iva.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_subtotal_iva.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_subtotal_iva.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_subtotal_iva.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_subtotal_iva.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_subtotal_iva.Enabled = false;
            this.txt_subtotal_iva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_subtotal_iva.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_subtotal_iva.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_subtotal_iva.Location = new System.Drawing.Point(106, 77);
            this.txt_subtotal_iva.Margin = new System.Windows.Forms.Padding(2);
            this.txt_subtotal_iva.Name = "txt_subtotal_iva";
            this.txt_subtotal_iva.NullText = "0";
            this.txt_subtotal_iva.ReadOnly = true;
            this.txt_subtotal_iva.Size = new System.Drawing.Size(87, 20);
            this.txt_subtotal_iva.TabIndex = 15;
            this.txt_subtotal_iva.TabStop = false;
            this.txt_subtotal_iva.Tag = null;
            this.txt_subtotal_iva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_subtotal_iva.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_subtotal_iva.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_subtotal_iva.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_subtotal_iva.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_valor
            // 
            this.txt_valor.AcceptsEscape = false;
            this.txt_valor.AutoSize = false;
            this.txt_valor.BackColor = System.Drawing.Color.Azure;
            this.txt_valor.CustomFormat = "0.00";
            this.txt_valor.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_valor.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_valor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_valor.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_valor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_valor.Enabled = false;
            this.txt_valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_valor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_valor.Location = new System.Drawing.Point(106, 124);
            this.txt_valor.Margin = new System.Windows.Forms.Padding(2);
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.NullText = "0";
            this.txt_valor.ReadOnly = true;
            this.txt_valor.Size = new System.Drawing.Size(96, 20);
            this.txt_valor.TabIndex = 19;
            this.txt_valor.TabStop = false;
            this.txt_valor.Tag = null;
            this.txt_valor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_valor.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_valor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_valor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_valor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_iva
            // 
            this.txt_iva.AcceptsEscape = false;
            this.txt_iva.AutoSize = false;
            this.txt_iva.BackColor = System.Drawing.Color.White;
            this.txt_iva.CustomFormat = "0.00";
            this.txt_iva.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_iva.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_iva.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_iva.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_iva.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_iva.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_iva.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_iva.Enabled = false;
            this.txt_iva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_iva.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_iva.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_iva.Location = new System.Drawing.Point(151, 100);
            this.txt_iva.Margin = new System.Windows.Forms.Padding(2);
            this.txt_iva.Name = "txt_iva";
            this.txt_iva.NullText = "0";
            this.txt_iva.ReadOnly = true;
            this.txt_iva.Size = new System.Drawing.Size(86, 20);
            this.txt_iva.TabIndex = 18;
            this.txt_iva.TabStop = false;
            this.txt_iva.Tag = null;
            this.txt_iva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_iva.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_iva.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_iva.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_iva.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.cmd_pegararchivo);
            this.panel_lista.Controls.Add(this.cmd_buscararchivo);
            this.panel_lista.Controls.Add(this.cmd_seleccionar);
            this.panel_lista.Controls.Add(this.cmd_cancelar2);
            this.panel_lista.Controls.Add(this.txt_buscar);
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lista.Location = new System.Drawing.Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new System.Drawing.Size(737, 388);
            this.panel_lista.TabIndex = 403;
            // 
            // cmd_pegararchivo
            // 
            this.cmd_pegararchivo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_pegararchivo.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.cmd_pegararchivo.FlatAppearance.BorderSize = 0;
            this.cmd_pegararchivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_pegararchivo.Font = new System.Drawing.Font("Verdana", 8F);
            this.cmd_pegararchivo.Image = null;
            this.cmd_pegararchivo.ImageIcon = tormerix.SamIcon.paste;
            this.cmd_pegararchivo.Location = new System.Drawing.Point(235, 351);
            this.cmd_pegararchivo.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_pegararchivo.Name = "cmd_pegararchivo";
            this.cmd_pegararchivo.Size = new System.Drawing.Size(239, 25);
            this.cmd_pegararchivo.TabIndex = 514;
            this.cmd_pegararchivo.TabStop = false;
            this.cmd_pegararchivo.Text = "[F7] Pegar archivo desde papelera";
            this.cmd_pegararchivo.Click += new System.EventHandler(this.cmd_pegararchivo_Click);
            // 
            // cmd_buscararchivo
            // 
            this.cmd_buscararchivo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_buscararchivo.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.cmd_buscararchivo.FlatAppearance.BorderSize = 0;
            this.cmd_buscararchivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_buscararchivo.Font = new System.Drawing.Font("Verdana", 8F);
            this.cmd_buscararchivo.Image = null;
            this.cmd_buscararchivo.ImageIcon = tormerix.SamIcon.files;
            this.cmd_buscararchivo.Location = new System.Drawing.Point(6, 351);
            this.cmd_buscararchivo.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_buscararchivo.Name = "cmd_buscararchivo";
            this.cmd_buscararchivo.Size = new System.Drawing.Size(227, 25);
            this.cmd_buscararchivo.TabIndex = 513;
            this.cmd_buscararchivo.TabStop = false;
            this.cmd_buscararchivo.Text = "[F6] Cargar archivo desde disco";
            this.cmd_buscararchivo.Click += new System.EventHandler(this.cmd_buscararchivo_Click);
            // 
            // cmd_seleccionar
            // 
            this.cmd_seleccionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_seleccionar.FlatAppearance.BorderSize = 0;
            this.cmd_seleccionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_seleccionar.Image = null;
            this.cmd_seleccionar.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_seleccionar.Location = new System.Drawing.Point(606, 349);
            this.cmd_seleccionar.Name = "cmd_seleccionar";
            this.cmd_seleccionar.ShortCut = "Enter";
            this.cmd_seleccionar.Size = new System.Drawing.Size(121, 32);
            this.cmd_seleccionar.TabIndex = 2;
            this.cmd_seleccionar.Text = "Seleccionar >";
            this.cmd_seleccionar.Click += new System.EventHandler(this.cmd_seleccionar_Click);
            // 
            // cmd_cancelar2
            // 
            this.cmd_cancelar2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar2.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar2.Image = null;
            this.cmd_cancelar2.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar2.Location = new System.Drawing.Point(508, 349);
            this.cmd_cancelar2.Name = "cmd_cancelar2";
            this.cmd_cancelar2.ShortCut = "Esc";
            this.cmd_cancelar2.Size = new System.Drawing.Size(94, 32);
            this.cmd_cancelar2.TabIndex = 1;
            this.cmd_cancelar2.Text = "Cancelar";
            this.cmd_cancelar2.Click += new System.EventHandler(this.cmd_cancelar2_Click);
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(4, 6);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(345, 24);
            this.txt_buscar.TabIndex = 406;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_buscar.WordWrap = false;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 34);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(728, 309);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // comp_trans_compras_loadxml
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 759);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.panel_data);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "comp_trans_compras_loadxml";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cargar documento XML";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_trans_compras_loadxml_FormClosed);
            this.Load += new System.EventHandler(this.comp_trans_compras_loadxml_Load);
            this.Shown += new System.EventHandler(this.comp_trans_compras_loadxml_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_trans_compras_loadxml_KeyDown);
            this.panel_data.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_prov_tdoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mod_auth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mod_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mod_comp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_ptoemi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_estab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_iva_prc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_sec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prov_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prov_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_autorizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prov_documento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prov_direccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_subtotal_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fpagfinan1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_subtotal_iva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_iva)).EndInit();
            this.panel_lista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
