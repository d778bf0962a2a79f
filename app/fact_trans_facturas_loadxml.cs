/*
 * Loads one electronic invoice XML, either from a file the user picks or from clipboard data,
 * compresses its text and posts it to a server operation that returns the parsed invoice as JSON.
 * Both load handlers start the spinner, await ProcesarArchivoXML, and on any status other than
 * "OK" show the message and close the dialog. ProcesarArchivoXML deserialises the reply into
 * _docimport, checks it against m_estab and m_ptoemi, fills the read-only fields and the detail
 * grid, and then swaps which buttons are enabled. Confirming hands _docimport to the caller
 * through m_return_docimport with DialogResult.OK. The window position is kept per user between
 * openings.
 */
using C1.Win.C1Input;
using Newtonsoft.Json;
using SamServer;
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Dialog that loads an electronic invoice XML from disk or the clipboard and has the server
    /// parse it. It shows the invoice only if it belongs to the caller's establishment and emission
    /// point, and returns it on confirm.
    /// </summary>
    public class fact_trans_facturas_loadxml : Form
    {
        /// <summary>
        /// Output for the caller. It is replaced by the loaded document only when the user
        /// confirms.
        /// </summary>
        public SamServer.grp_efact_docfactstd m_return_docimport = new SamServer.grp_efact_docfactstd();
        /// <summary>
        /// Establishment number that a loaded invoice must match. If the caller never sets it, it
        /// stays at the int default of 0.
        /// </summary>
        public int m_estab;
        /// <summary>
        /// Emission point number that a loaded invoice must match, compared together with m_estab.
        /// </summary>
        public int m_ptoemi;
        /// <summary>
        /// Parsed document from the last valid server reply. It is overwritten before the
        /// establishment check, so a rejected invoice also lands here, although OK stays disabled
        /// in that case.
        /// </summary>
        private grp_efact_docfactstd _docimport = new grp_efact_docfactstd();
        /// <summary>
        /// Helper used for compression, the server post and every error dialog in this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        private IContainer components;
        /// <summary>
        /// Busy indicator. It is started when a load begins and stopped in Load and at the end of
        /// each load handler.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal Label Label8;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_ptoemi;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_estab;
        internal Label Label7;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_sec;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente_numero;
        internal Label Label4;
        internal Label Label6;
        internal Label label_mod_auth;
        internal Label Label18;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal C1.Win.C1Input.C1TextBox txt_claveacceso;
        internal C1.Win.C1Input.C1TextBox txt_cliente_documento;
        internal Label Label17;
        internal C1.Win.C1Input.C1NumericEdit txt_totalsinimp;
        internal Label Label10;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1NumericEdit txt_descuento;
        internal C1.Win.C1Input.C1NumericEdit txt_fpagfinan1;
        internal Label label_saldo;
        internal Label Label11;
        internal C1.Win.C1Input.C1NumericEdit txt_importetotal;
        internal C1.Win.C1Input.C1NumericEdit txt_iva;
        internal OpenFileDialog OpenFileDialog1;
        internal C1.Win.C1Input.C1TextBox txt_cliente_tdoc;
        private tormerix.sam_button cmd_ok;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_buscararchivo;
        private tormerix.sam_button cmd_pegararchivo;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal Label label1;
        internal C1.Win.C1Input.C1TextBox txt_autorizacion;
        internal C1.Win.C1Input.C1TextBox txt_fpagfinan1_desc;
        internal C1.Win.C1Input.C1TextBox txt_fpagfinan2_desc;
        internal Label label2;
        internal C1.Win.C1Input.C1NumericEdit txt_fpagfinan2;

        /// <summary>
        /// Builds the controls only. The caller sets m_estab and m_ptoemi afterwards and before
        /// ShowDialog, so ProcesarArchivoXML compares against the right values.
        /// </summary>
        public fact_trans_facturas_loadxml()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once before the first display. Stopping the spinner here keeps it idle until a load
        /// actually starts.
        /// </summary>
        private void comp_trans_compras_loadxml_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Restores this user's last window position, keyed by the form Name. It is saved again
            // in FormClosed.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// Runs on every way the form closes, including the Close calls after a failed load, so the
        /// position is saved in those cases too.
        /// </summary>
        private void comp_trans_compras_loadxml_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// Wired to Shown in InitializeComponent, but it has no body.
        /// </summary>
        private void comp_trans_compras_loadxml_Shown(object sender, EventArgs e)
        {
        }

        private void comp_trans_compras_loadxml_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape, F6 and F7 count only with no modifier keys. KeyPreview lets the form see
            // them before the focused control does.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                // Handled together with SuppressKeyPress keeps the key from also reaching the
                // focused control.
                e.Handled = true;
                e.SuppressKeyPress = true;
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
            // F6 and F7 act only while their buttons are enabled, that is, before a document has
            // been loaded.
            if (e.KeyCode == Keys.F6 && e.Control == false && e.Shift == false && e.Alt == false && cmd_buscararchivo.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // PerformClick runs the same async handler as a mouse click. The return keeps the
                // F7 check from running for this key.
                cmd_buscararchivo.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F7 && e.Control == false && e.Shift == false && e.Alt == false && cmd_pegararchivo.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_pegararchivo.PerformClick();
            }
        }

        /// <summary>
        /// Leaves m_return_docimport untouched, so after Cancel the caller still sees the value it
        /// had before.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private async void cmd_buscararchivo_Click(object sender, EventArgs e)
        {
            // x holds the chosen path. error collects the one message shown at the end, and it
            // stays empty on success.
            string x = "";
            string error = "";
            try
            {
                OpenFileDialog1.Title = "Abrir archivo XML";
                OpenFileDialog1.Filter = "Archivos XML|*.xml";
                OpenFileDialog1.DefaultExt = "*.xml";
                // Clearing FileName stops the dialog from preselecting the designer default or a
                // previous choice.
                OpenFileDialog1.FileName = "";
                if (OpenFileDialog1.ShowDialog() != DialogResult.Cancel)
                {
                    x = OpenFileDialog1.FileName;
                    // OK stays disabled while a load is in progress. It is enabled again only when
                    // a document has been accepted.
                    cmd_ok.Enabled = false;
                    loadcircle.Start();
                    // The extension is compared in upper case, so ".xml" and ".XML" both pass.
                    if (Path.GetExtension(x.ToUpper()) == ".XML")
                    {
                        string data;
                        // The whole file is read as text before anything is sent. Only its
                        // compressed form travels to the server.
                        using (StreamReader streamReader = new StreamReader(x))
                        {
                            data = streamReader.ReadToEnd();
                            streamReader.Close();
                        }
                        // While this is awaited the UI thread stays free, so the spinner keeps
                        // animating and the form stays responsive.
                        string xmlStatus = await ProcesarArchivoXML(new mod_efact_importxml()
                        {
                            archivo = x,
                            xml = clscom.CompressString(data),
                        });
                        // Any status other than "OK" closes the dialog, and the message is shown
                        // after Close is called.
                        if (xmlStatus != "OK")
                        {
                            error = xmlStatus;
                            Close();
                        }
                    }
                    else
                    {
                        // A wrong extension only shows a message and leaves the dialog open,
                        // unlike a server rejection, which closes it. OK stays disabled because it
                        // was switched off above.
                        error = "Archivo " + x + " no es un XML válido.";
                    }
                    if (error != "")
                    {
                        clscom.msgerror(error, "");
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // The spinner is stopped on every path, including cancel, rejection and exceptions.
            loadcircle.Stop();
        }

        /// <summary>
        /// Only the "FileContents" clipboard format is read. Plain text copied to the clipboard
        /// takes the "not found" branch.
        /// </summary>
        private async void cmd_pegararchivo_Click(object sender, EventArgs e)
        {
            try
            {
                if (Clipboard.ContainsData("FileContents"))
                {
                    cmd_ok.Enabled = false;
                    loadcircle.Start();
                    // If the clipboard object is not a MemoryStream, the cast throws and the catch
                    // below reports it. A null result is handled by the next check.
                    MemoryStream dataAtributes = (MemoryStream)Clipboard.GetData("FileContents");
                    if (dataAtributes != null)
                    {
                        // The whole clipboard stream is read into one buffer and decoded as UTF-8
                        // before the declaration check.
                        byte[] xml = new byte[dataAtributes.Length];
                        dataAtributes.Read(xml, 0, (int)dataAtributes.Length);
                        string sdt = Encoding.UTF8.GetString(xml);
                        // The pasted data is accepted only if its first five characters are the
                        // XML declaration. Data shorter than five characters throws here, and the
                        // catch below reports it.
                        if (sdt.Substring(0, 5) == "<?xml")
                        {
                            // Clipboard data has no path, so a fixed file name is sent in its
                            // place.
                            string xmlStatus = await ProcesarArchivoXML(new mod_efact_importxml()
                            {
                                archivo = "clipboard.XML",
                                xml = clscom.CompressString(sdt),
                            });
                            if (xmlStatus != "OK")
                            {
                                clscom.msgerror(xmlStatus, "");
                                Close();
                            }
                        }
                        else
                        {
                            clscom.msgerror("Data encontrada en portapapeles no es del tipo XML", "");
                        }
                    }
                    else
                    {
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
                clscom.msgerror_ex(ex, "", "");
            }
            // OK mirrors the paste button. After a successful load ProcesarArchivoXML has disabled
            // paste, so OK becomes true. On every failure path paste is still enabled, so OK ends
            // up false.
            cmd_ok.Enabled = !cmd_pegararchivo.Enabled;
            loadcircle.Stop();
        }

        /// <summary>
        /// Returns "OK" when the invoice was shown. Otherwise it returns a message for the user:
        /// the server's content when the response is not valid, the mismatch text, or an exception
        /// message. It never throws to the caller.
        /// </summary>
        private async Task<string> ProcesarArchivoXML(mod_efact_importxml efact_importxml)
        {
            try
            {
                // Sends the compressed XML and waits for the reply. Its valido flag chooses
                // between parsing content as the invoice and returning content as the error text.
                mod_apiresp xmlImport = await clscom.Api_Post(efact_importxml, "srv_efact", "efact_emitidos_xmlfactimport", "", false, e_servidor.local);
                if (xmlImport.valido)
                {
                    // Any JSON problem throws here, and the catch below returns the exception
                    // message as the status.
                    _docimport = JsonConvert.DeserializeObject<grp_efact_docfactstd>(xmlImport.content);
                    // The invoice is accepted only when its establishment and emission point equal
                    // m_estab and m_ptoemi, which the caller must set before showing the dialog.
                    // Otherwise nothing is shown and the mismatch message is returned.
                    if (_docimport.efact_docfactstd.inftrib_establ == m_estab && _docimport.efact_docfactstd.inftrib_ptoemi == m_ptoemi)
                    {
                        // The compressed XML that was sent to the server is attached to the parsed
                        // document, so the caller receives the source together with the parsed
                        // fields.
                        _docimport.xml = efact_importxml.xml;
                        // Header values are copied straight into controls that are disabled at
                        // design time, so the user can see them but not edit them.
                        txt_doc_estab.Value = _docimport.efact_docfactstd.inftrib_establ;
                        txt_doc_ptoemi.Value = _docimport.efact_docfactstd.inftrib_ptoemi;
                        txt_doc_sec.Value = _docimport.efact_docfactstd.inftrib_secuencial;
                        txt_claveacceso.Text = _docimport.efact_docfactstd.inftrib_claveacceso;
                        txt_autorizacion.Text = _docimport.efact_docfactstd.inftrib_autorizacion;
                        txt_fecha.Value = _docimport.efact_docfactstd.inffact_fechaemision;
                        txt_cliente_numero.Value = _docimport.efact_docfactstd.facth_cliente;
                        txt_cliente_documento.Text = _docimport.efact_docfactstd.inffact_idcomp;
                        txt_cliente_tdoc.Text = _docimport.efact_docfactstd.facth_client_tid;
                        txt_cliente_nombre.Text = _docimport.efact_docfactstd.inffact_razonsocialcomp;
                        txt_totalsinimp.Value = _docimport.efact_docfactstd.inffact_totsinimp;
                        txt_descuento.Value = _docimport.efact_docfactstd.inffact_totdesc;
                        txt_importetotal.Value = _docimport.efact_docfactstd.inffact_imptotal;
                        // IVA is the sum of every tax entry's value, not only one rate. For
                        // example, entries of 12.00 and 3.00 display 15.00. An empty tax list
                        // displays 0.
                        decimal x = default(decimal);
                        foreach (mod_efact_docfactstd_imp item in _docimport.efact_docfactstd_imp)
                        {
                            x += item.impuest_valor;
                        }
                        txt_iva.Value = x;
                        // Only the first two payment methods get fields. A third or later entry is
                        // not displayed, but it stays in _docimport and is returned on confirm.
                        int y = 0;
                        foreach (mod_efact_docfactstd_fpag item in _docimport.efact_docfactstd_fpag)
                        {
                            y++;
                            if (y == 1)
                            {
                                txt_fpagfinan1.Value = item.fpago_formapago;
                                txt_fpagfinan1_desc.Text = item.fpago_fpagodesc;
                            }
                            if (y == 2)
                            {
                                txt_fpagfinan2.Value = item.fpago_formapago;
                                txt_fpagfinan2_desc.Text = item.fpago_fpagodesc;
                                // Leaving after the second entry skips reading any further payment
                                // methods.
                                break;
                            }
                        }
                        // AddItem appends a row whose first column holds the main code, so
                        // Rows.Count - 1 is always the row just added. The codes and description
                        // are upper-cased for display only. The returned document keeps the
                        // server's casing.
                        foreach (mod_efact_docfactstd_det item2 in _docimport.efact_docfactstd_det)
                        {
                            grid_detalle.AddItem(item2.det_codigoprincipal.ToUpper());
                            grid_detalle[grid_detalle.Rows.Count - 1, "auxiliar"] = item2.det_codigoauxiliar.ToUpper();
                            grid_detalle[grid_detalle.Rows.Count - 1, "descripcion"] = item2.det_descripcion.ToUpper();
                            grid_detalle[grid_detalle.Rows.Count - 1, "precio"] = item2.det_preciounit;
                            grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = item2.det_cantidad;
                            grid_detalle[grid_detalle.Rows.Count - 1, "descuento"] = item2.det_descuento;
                            grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = item2.det_totalsinimp;
                            grid_detalle[grid_detalle.Rows.Count - 1, "ivaprc"] = item2.detimp_tarifa;
                        }
                        // After a successful load, both load buttons are disabled so a second
                        // document cannot be added to the grid. This also turns off F6/F7, because
                        // the key handler checks Enabled.
                        cmd_buscararchivo.Enabled = false;
                        cmd_pegararchivo.Enabled = false;
                        cmd_ok.Enabled = true;
                        grid_detalle.Focus();
                        // "OK" is the only value the click handlers treat as success.
                        return "OK";
                    }
                    // This text reaches the user through msgerror in the click handlers, and the
                    // dialog then closes.
                    return "Establecimiento y/o punto de emisión del documento no coincide con la autorización seleccionada.";
                }
                // When the response is not valid, the server's content is treated as the error
                // text.
                return xmlImport.content;
            }
            catch (Exception ex)
            {
                // Exceptions from deserialising or filling the fields are turned into a status
                // string, so the click handlers show them as ordinary errors.
                return ex.Message;
            }
        }

        /// <summary>
        /// Wired to the KeyDown of most input controls in InitializeComponent. It passes each key
        /// to sam3_core.KeysProcessEvent with true as its third argument.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Does the same as cmd_cancelar_Click: it cancels and closes.
        /// </summary>
        private void cmd_cancelar2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Reachable only while cmd_ok is enabled, which happens only after ProcesarArchivoXML
        /// accepted an invoice. The Enter key cannot confirm an empty load.
        /// </summary>
        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // The caller reads the document from m_return_docimport after DialogResult.OK.
            // respuesta is set to "OK" to mark it as confirmed.
            m_return_docimport = _docimport;
            m_return_docimport.respuesta = "OK";
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Empty paint handler, with no body to run.
        /// </summary>
        private void panel_data_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Empty paint handler, with no body to run.
        /// </summary>
        private void panel_lista_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Runs each time the grid prepares a cell editor. Only TextBox editors are made read-only;
        /// other editor types keep their own settings.
        /// </summary>
        private void grid_detalle_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Grid cells can be viewed and copied but not edited, because the editor is made
            // read-only.
            if (grid_detalle.Editor is TextBox)
            {
                (grid_detalle.Editor as TextBox).ReadOnly = true;
            }
        }

        /// <summary>
        /// Disposing the container releases components registered in it. base.Dispose then disposes
        /// the form and its child controls.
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
        /// Lays out the form. cmd_ok starts disabled, KeyPreview is on so the form KeyDown handler
        /// sees keys first, the grid keeps one header row (Rows.Count = 1) so added rows start at
        /// index 1, and the grid columns and styles are read from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sam3_api.fact_trans_facturas_loadxml));
            loadcircle = new tormerix.sam_spinner();
            cmd_ok = new tormerix.sam_button();
            cmd_cancelar = new tormerix.sam_button();
            txt_cliente_tdoc = new C1.Win.C1Input.C1TextBox();
            Label8 = new System.Windows.Forms.Label();
            txt_doc_ptoemi = new C1.Win.C1Input.C1NumericEdit();
            txt_doc_estab = new C1.Win.C1Input.C1NumericEdit();
            Label7 = new System.Windows.Forms.Label();
            txt_doc_sec = new C1.Win.C1Input.C1NumericEdit();
            txt_cliente_numero = new C1.Win.C1Input.C1NumericEdit();
            Label4 = new System.Windows.Forms.Label();
            Label6 = new System.Windows.Forms.Label();
            label_mod_auth = new System.Windows.Forms.Label();
            Label18 = new System.Windows.Forms.Label();
            txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            txt_claveacceso = new C1.Win.C1Input.C1TextBox();
            txt_cliente_documento = new C1.Win.C1Input.C1TextBox();
            Label17 = new System.Windows.Forms.Label();
            txt_totalsinimp = new C1.Win.C1Input.C1NumericEdit();
            Label10 = new System.Windows.Forms.Label();
            txt_fecha = new C1.Win.C1Input.C1DateEdit();
            txt_descuento = new C1.Win.C1Input.C1NumericEdit();
            txt_fpagfinan1 = new C1.Win.C1Input.C1NumericEdit();
            label_saldo = new System.Windows.Forms.Label();
            Label11 = new System.Windows.Forms.Label();
            txt_importetotal = new C1.Win.C1Input.C1NumericEdit();
            txt_iva = new C1.Win.C1Input.C1NumericEdit();
            OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            cmd_pegararchivo = new tormerix.sam_button();
            cmd_buscararchivo = new tormerix.sam_button();
            grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            label1 = new System.Windows.Forms.Label();
            txt_autorizacion = new C1.Win.C1Input.C1TextBox();
            txt_fpagfinan1_desc = new C1.Win.C1Input.C1TextBox();
            txt_fpagfinan2_desc = new C1.Win.C1Input.C1TextBox();
            label2 = new System.Windows.Forms.Label();
            txt_fpagfinan2 = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)txt_cliente_tdoc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_doc_ptoemi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_doc_estab).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_doc_sec).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_cliente_numero).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_cliente_nombre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_claveacceso).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_cliente_documento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_totalsinimp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_fecha).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_descuento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_fpagfinan1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_importetotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_iva).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid_detalle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_autorizacion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_fpagfinan1_desc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_fpagfinan2_desc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_fpagfinan2).BeginInit();
            SuspendLayout();
            loadcircle.Anchor = ((AnchorStyles)((int)AnchorStyles.Top | (int)AnchorStyles.Right));
            loadcircle.Location = new System.Drawing.Point(788, 1);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new System.Drawing.Size(63, 56);
            loadcircle.TabIndex = 399;
            loadcircle.TabStop = false;
            cmd_ok.Anchor = ((AnchorStyles)((int)AnchorStyles.Bottom | (int)AnchorStyles.Left));
            cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cmd_ok.Enabled = false;
            cmd_ok.FlatAppearance.BorderSize = 0;
            cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmd_ok.Image = null;
            cmd_ok.ImageIcon = (tormerix.SamIcon)36;
            cmd_ok.Location = new System.Drawing.Point(152, 390);
            cmd_ok.Name = "cmd_ok";
            cmd_ok.ShortCut = "Enter";
            cmd_ok.Size = new System.Drawing.Size(102, 32);
            cmd_ok.TabIndex = 10;
            cmd_ok.Text = "Confirmar";
            cmd_ok.Click += new System.EventHandler(cmd_ok_Click);
            cmd_cancelar.Anchor = ((AnchorStyles)((int)AnchorStyles.Bottom | (int)AnchorStyles.Left));
            cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cmd_cancelar.FlatAppearance.BorderSize = 0;
            cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmd_cancelar.Image = null;
            cmd_cancelar.ImageIcon = (tormerix.SamIcon)10;
            cmd_cancelar.Location = new System.Drawing.Point(353, 390);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Size = new System.Drawing.Size(94, 32);
            cmd_cancelar.TabIndex = 11;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.Click += new System.EventHandler(cmd_cancelar_Click);
            txt_cliente_tdoc.AcceptsEscape = false;
            txt_cliente_tdoc.AutoSize = false;
            txt_cliente_tdoc.BackColor = System.Drawing.Color.FromArgb(255, 238, 255);
            txt_cliente_tdoc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_cliente_tdoc.DisabledForeColor = System.Drawing.Color.Black;
            txt_cliente_tdoc.Enabled = false;
            txt_cliente_tdoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_cliente_tdoc.Location = new System.Drawing.Point(723, 92);
            txt_cliente_tdoc.Margin = new System.Windows.Forms.Padding(2);
            txt_cliente_tdoc.MaxLength = 20;
            txt_cliente_tdoc.Name = "txt_cliente_tdoc";
            txt_cliente_tdoc.NumericInput = false;
            txt_cliente_tdoc.Size = new System.Drawing.Size(20, 20);
            txt_cliente_tdoc.TabIndex = 23;
            txt_cliente_tdoc.Tag = null;
            txt_cliente_tdoc.TextDetached = true;
            txt_cliente_tdoc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_cliente_tdoc.WordWrap = false;
            Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label8.Location = new System.Drawing.Point(6, 46);
            Label8.Margin = new System.Windows.Forms.Padding(2);
            Label8.Name = "Label8";
            Label8.Size = new System.Drawing.Size(95, 20);
            Label8.TabIndex = 335;
            Label8.Text = "Documento:";
            Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            txt_doc_ptoemi.AcceptsEscape = false;
            txt_doc_ptoemi.AutoSize = false;
            txt_doc_ptoemi.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_doc_ptoemi.CustomFormat = "0.00";
            txt_doc_ptoemi.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            txt_doc_ptoemi.DisplayFormat.CustomFormat = "000;000; ";
            txt_doc_ptoemi.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_doc_ptoemi.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.ShowNullLabel | C1.Win.C1Input.FormatInfoInheritFlags.NegativeLabelMask | C1.Win.C1Input.FormatInfoInheritFlags.DateDefaultsMask | C1.Win.C1Input.FormatInfoInheritFlags.TimeDefaultsMask));
            txt_doc_ptoemi.EditFormat.CustomFormat = "000";
            txt_doc_ptoemi.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_doc_ptoemi.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.ShowNullLabel | C1.Win.C1Input.FormatInfoInheritFlags.NegativeLabelMask | C1.Win.C1Input.FormatInfoInheritFlags.DateDefaultsMask | C1.Win.C1Input.FormatInfoInheritFlags.TimeDefaultsMask));
            txt_doc_ptoemi.Enabled = false;
            txt_doc_ptoemi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_doc_ptoemi.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_doc_ptoemi.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_doc_ptoemi.Location = new System.Drawing.Point(136, 45);
            txt_doc_ptoemi.Margin = new System.Windows.Forms.Padding(2);
            txt_doc_ptoemi.MaxLength = 3;
            txt_doc_ptoemi.Name = "txt_doc_ptoemi";
            txt_doc_ptoemi.NullText = "0";
            txt_doc_ptoemi.Size = new System.Drawing.Size(26, 20);
            txt_doc_ptoemi.TabIndex = 5;
            txt_doc_ptoemi.Tag = null;
            txt_doc_ptoemi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_doc_ptoemi.Value = new decimal(new int[4]
            {
                0,
                0,
                0,
                0
            });
            txt_doc_ptoemi.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_doc_ptoemi.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_doc_ptoemi.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            txt_doc_estab.AcceptsEscape = false;
            txt_doc_estab.AutoSize = false;
            txt_doc_estab.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_doc_estab.CustomFormat = "0.00";
            txt_doc_estab.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            txt_doc_estab.DisplayFormat.CustomFormat = "000;000; ";
            txt_doc_estab.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_doc_estab.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.ShowNullLabel | C1.Win.C1Input.FormatInfoInheritFlags.NegativeLabelMask | C1.Win.C1Input.FormatInfoInheritFlags.DateDefaultsMask | C1.Win.C1Input.FormatInfoInheritFlags.TimeDefaultsMask));
            txt_doc_estab.EditFormat.CustomFormat = "000";
            txt_doc_estab.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_doc_estab.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.ShowNullLabel | C1.Win.C1Input.FormatInfoInheritFlags.NegativeLabelMask | C1.Win.C1Input.FormatInfoInheritFlags.DateDefaultsMask | C1.Win.C1Input.FormatInfoInheritFlags.TimeDefaultsMask));
            txt_doc_estab.Enabled = false;
            txt_doc_estab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_doc_estab.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_doc_estab.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_doc_estab.Location = new System.Drawing.Point(105, 45);
            txt_doc_estab.Margin = new System.Windows.Forms.Padding(2);
            txt_doc_estab.MaxLength = 3;
            txt_doc_estab.Name = "txt_doc_estab";
            txt_doc_estab.NullText = "0";
            txt_doc_estab.Size = new System.Drawing.Size(27, 20);
            txt_doc_estab.TabIndex = 4;
            txt_doc_estab.Tag = null;
            txt_doc_estab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_doc_estab.Value = new decimal(new int[4]
            {
                0,
                0,
                0,
                0
            });
            txt_doc_estab.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_doc_estab.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_doc_estab.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label7.Location = new System.Drawing.Point(647, 92);
            Label7.Margin = new System.Windows.Forms.Padding(2);
            Label7.Name = "Label7";
            Label7.Size = new System.Drawing.Size(72, 20);
            Label7.TabIndex = 333;
            Label7.Text = "Documento:";
            Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            txt_doc_sec.AcceptsEscape = false;
            txt_doc_sec.AutoSize = false;
            txt_doc_sec.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_doc_sec.CustomFormat = "0";
            txt_doc_sec.DisabledForeColor = System.Drawing.Color.Black;
            txt_doc_sec.DisplayFormat.CustomFormat = "0";
            txt_doc_sec.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_doc_sec.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.ShowNullLabel | C1.Win.C1Input.FormatInfoInheritFlags.NegativeLabelMask | C1.Win.C1Input.FormatInfoInheritFlags.DateDefaultsMask | C1.Win.C1Input.FormatInfoInheritFlags.TimeDefaultsMask));
            txt_doc_sec.EditFormat.CustomFormat = "#########";
            txt_doc_sec.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_doc_sec.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.ShowNullLabel | C1.Win.C1Input.FormatInfoInheritFlags.NegativeLabelMask | C1.Win.C1Input.FormatInfoInheritFlags.DateDefaultsMask | C1.Win.C1Input.FormatInfoInheritFlags.TimeDefaultsMask));
            txt_doc_sec.Enabled = false;
            txt_doc_sec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_doc_sec.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_doc_sec.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_doc_sec.Location = new System.Drawing.Point(167, 45);
            txt_doc_sec.Margin = new System.Windows.Forms.Padding(2);
            txt_doc_sec.MaxLength = 9;
            txt_doc_sec.Name = "txt_doc_sec";
            txt_doc_sec.NullText = "0";
            txt_doc_sec.Size = new System.Drawing.Size(76, 20);
            txt_doc_sec.TabIndex = 6;
            txt_doc_sec.Tag = null;
            txt_doc_sec.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_doc_sec.Value = new decimal(new int[4]
            {
                0,
                0,
                0,
                0
            });
            txt_doc_sec.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_doc_sec.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_doc_sec.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            txt_cliente_numero.AcceptsEscape = false;
            txt_cliente_numero.AutoSize = false;
            txt_cliente_numero.BackColor = System.Drawing.Color.FromArgb(255, 238, 255);
            txt_cliente_numero.CustomFormat = "0";
            txt_cliente_numero.DisabledForeColor = System.Drawing.Color.Black;
            txt_cliente_numero.DisplayFormat.CustomFormat = "0";
            txt_cliente_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_cliente_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.ShowNullLabel | C1.Win.C1Input.FormatInfoInheritFlags.NegativeLabelMask | C1.Win.C1Input.FormatInfoInheritFlags.DateDefaultsMask | C1.Win.C1Input.FormatInfoInheritFlags.TimeDefaultsMask));
            txt_cliente_numero.EditFormat.CustomFormat = "#########";
            txt_cliente_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_cliente_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.ShowNullLabel | C1.Win.C1Input.FormatInfoInheritFlags.NegativeLabelMask | C1.Win.C1Input.FormatInfoInheritFlags.DateDefaultsMask | C1.Win.C1Input.FormatInfoInheritFlags.TimeDefaultsMask));
            txt_cliente_numero.Enabled = false;
            txt_cliente_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_cliente_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_cliente_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_cliente_numero.Location = new System.Drawing.Point(105, 92);
            txt_cliente_numero.Margin = new System.Windows.Forms.Padding(2);
            txt_cliente_numero.MaxLength = 9;
            txt_cliente_numero.Name = "txt_cliente_numero";
            txt_cliente_numero.NullText = "0";
            txt_cliente_numero.Size = new System.Drawing.Size(60, 20);
            txt_cliente_numero.TabIndex = 20;
            txt_cliente_numero.TabStop = false;
            txt_cliente_numero.Tag = null;
            txt_cliente_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_cliente_numero.Value = new decimal(new int[4]
            {
                0,
                0,
                0,
                0
            });
            txt_cliente_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_cliente_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_cliente_numero.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            Label4.Anchor = ((AnchorStyles)((int)AnchorStyles.Bottom | (int)AnchorStyles.Right));
            Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label4.Location = new System.Drawing.Point(637, 378);
            Label4.Margin = new System.Windows.Forms.Padding(2);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(107, 20);
            Label4.TabIndex = 389;
            Label4.Text = "IVA:";
            Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label6.Location = new System.Drawing.Point(6, 92);
            Label6.Margin = new System.Windows.Forms.Padding(2);
            Label6.Name = "Label6";
            Label6.Size = new System.Drawing.Size(95, 20);
            Label6.TabIndex = 331;
            Label6.Text = "Cliente:";
            Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_mod_auth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_mod_auth.Location = new System.Drawing.Point(6, 68);
            label_mod_auth.Margin = new System.Windows.Forms.Padding(2);
            label_mod_auth.Name = "label_mod_auth";
            label_mod_auth.Size = new System.Drawing.Size(95, 20);
            label_mod_auth.TabIndex = 369;
            label_mod_auth.Text = "Clave de acceso:";
            label_mod_auth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Label18.Anchor = ((AnchorStyles)((int)AnchorStyles.Bottom | (int)AnchorStyles.Right));
            Label18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label18.Location = new System.Drawing.Point(637, 354);
            Label18.Margin = new System.Windows.Forms.Padding(2);
            Label18.Name = "Label18";
            Label18.Size = new System.Drawing.Size(107, 20);
            Label18.TabIndex = 388;
            Label18.Text = "Descuento:";
            Label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            txt_cliente_nombre.AcceptsEscape = false;
            txt_cliente_nombre.AutoSize = false;
            txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_cliente_nombre.DateTimeInput = false;
            txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
            txt_cliente_nombre.Enabled = false;
            txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_cliente_nombre.Location = new System.Drawing.Point(167, 92);
            txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
            txt_cliente_nombre.MaxLength = 120;
            txt_cliente_nombre.Name = "txt_cliente_nombre";
            txt_cliente_nombre.NumericInput = false;
            txt_cliente_nombre.Size = new System.Drawing.Size(459, 20);
            txt_cliente_nombre.TabIndex = 24;
            txt_cliente_nombre.Tag = null;
            txt_cliente_nombre.TextDetached = true;
            txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_cliente_nombre.WordWrap = false;
            txt_cliente_nombre.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            txt_claveacceso.AcceptsEscape = false;
            txt_claveacceso.AutoSize = false;
            txt_claveacceso.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_claveacceso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_claveacceso.DateTimeInput = false;
            txt_claveacceso.DisabledForeColor = System.Drawing.Color.Black;
            txt_claveacceso.Enabled = false;
            txt_claveacceso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_claveacceso.Location = new System.Drawing.Point(105, 68);
            txt_claveacceso.Margin = new System.Windows.Forms.Padding(2);
            txt_claveacceso.MaxLength = 49;
            txt_claveacceso.Name = "txt_claveacceso";
            txt_claveacceso.NumericInput = false;
            txt_claveacceso.Size = new System.Drawing.Size(319, 20);
            txt_claveacceso.TabIndex = 9;
            txt_claveacceso.Tag = null;
            txt_claveacceso.TextDetached = true;
            txt_claveacceso.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_claveacceso.WordWrap = false;
            txt_claveacceso.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            txt_cliente_documento.AcceptsEscape = false;
            txt_cliente_documento.AutoSize = false;
            txt_cliente_documento.BackColor = System.Drawing.Color.FromArgb(255, 238, 255);
            txt_cliente_documento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_cliente_documento.DisabledForeColor = System.Drawing.Color.Black;
            txt_cliente_documento.Enabled = false;
            txt_cliente_documento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_cliente_documento.Location = new System.Drawing.Point(748, 92);
            txt_cliente_documento.Margin = new System.Windows.Forms.Padding(2);
            txt_cliente_documento.MaxLength = 20;
            txt_cliente_documento.Name = "txt_cliente_documento";
            txt_cliente_documento.NumericInput = false;
            txt_cliente_documento.Size = new System.Drawing.Size(96, 20);
            txt_cliente_documento.TabIndex = 22;
            txt_cliente_documento.Tag = null;
            txt_cliente_documento.TextDetached = true;
            txt_cliente_documento.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_cliente_documento.WordWrap = false;
            txt_cliente_documento.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            Label17.Anchor = ((AnchorStyles)((int)AnchorStyles.Bottom | (int)AnchorStyles.Right));
            Label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label17.Location = new System.Drawing.Point(637, 330);
            Label17.Margin = new System.Windows.Forms.Padding(2);
            Label17.Name = "Label17";
            Label17.Size = new System.Drawing.Size(107, 20);
            Label17.TabIndex = 387;
            Label17.Text = "Total sin impuesto:";
            Label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            txt_totalsinimp.AcceptsEscape = false;
            txt_totalsinimp.Anchor = ((AnchorStyles)((int)AnchorStyles.Bottom | (int)AnchorStyles.Right));
            txt_totalsinimp.AutoSize = false;
            txt_totalsinimp.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_totalsinimp.CustomFormat = "0.00";
            txt_totalsinimp.DisabledForeColor = System.Drawing.Color.Black;
            txt_totalsinimp.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_totalsinimp.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_totalsinimp.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.ShowNullLabel | C1.Win.C1Input.FormatInfoInheritFlags.NegativeLabelMask | C1.Win.C1Input.FormatInfoInheritFlags.DateDefaultsMask | C1.Win.C1Input.FormatInfoInheritFlags.TimeDefaultsMask));
            txt_totalsinimp.EditFormat.CustomFormat = "##,###,##0.00";
            txt_totalsinimp.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_totalsinimp.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.ShowNullLabel | C1.Win.C1Input.FormatInfoInheritFlags.NegativeLabelMask | C1.Win.C1Input.FormatInfoInheritFlags.DateDefaultsMask | C1.Win.C1Input.FormatInfoInheritFlags.TimeDefaultsMask));
            txt_totalsinimp.Enabled = false;
            txt_totalsinimp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_totalsinimp.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_totalsinimp.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_totalsinimp.Location = new System.Drawing.Point(748, 330);
            txt_totalsinimp.Margin = new System.Windows.Forms.Padding(2);
            txt_totalsinimp.Name = "txt_totalsinimp";
            txt_totalsinimp.NullText = "0";
            txt_totalsinimp.ReadOnly = true;
            txt_totalsinimp.Size = new System.Drawing.Size(96, 20);
            txt_totalsinimp.TabIndex = 16;
            txt_totalsinimp.TabStop = false;
            txt_totalsinimp.Tag = null;
            txt_totalsinimp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_totalsinimp.Value = new decimal(new int[4]
            {
                0,
                0,
                0,
                0
            });
            txt_totalsinimp.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_totalsinimp.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_totalsinimp.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label10.Location = new System.Drawing.Point(442, 46);
            Label10.Margin = new System.Windows.Forms.Padding(2);
            Label10.Name = "Label10";
            Label10.Size = new System.Drawing.Size(79, 20);
            Label10.TabIndex = 373;
            Label10.Text = "Fecha:";
            Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            txt_fecha.AutoSize = false;
            txt_fecha.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_fecha.Calendar.DayNameLength = 1;
            txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
            txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.ShowNullLabel | C1.Win.C1Input.FormatInfoInheritFlags.NegativeLabelMask | C1.Win.C1Input.FormatInfoInheritFlags.TimeDefaultsMask)) | C1.Win.C1Input.FormatInfoInheritFlags.DoubleFallback) | C1.Win.C1Input.FormatInfoInheritFlags.NullText));
            txt_fecha.EditMask = "##/##/####";
            txt_fecha.Enabled = false;
            txt_fecha.ExitOnLastChar = true;
            txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_fecha.Location = new System.Drawing.Point(525, 45);
            txt_fecha.Margin = new System.Windows.Forms.Padding(2);
            txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            txt_fecha.Name = "txt_fecha";
            txt_fecha.Size = new System.Drawing.Size(90, 20);
            txt_fecha.TabIndex = 8;
            txt_fecha.Tag = null;
            txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            txt_fecha.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            txt_descuento.AcceptsEscape = false;
            txt_descuento.Anchor = ((AnchorStyles)((int)AnchorStyles.Bottom | (int)AnchorStyles.Right));
            txt_descuento.AutoSize = false;
            txt_descuento.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_descuento.CustomFormat = "0.00";
            txt_descuento.DisabledForeColor = System.Drawing.Color.Black;
            txt_descuento.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_descuento.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_descuento.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.ShowNullLabel | C1.Win.C1Input.FormatInfoInheritFlags.NegativeLabelMask | C1.Win.C1Input.FormatInfoInheritFlags.DateDefaultsMask | C1.Win.C1Input.FormatInfoInheritFlags.TimeDefaultsMask));
            txt_descuento.EditFormat.CustomFormat = "##,###,##0.00";
            txt_descuento.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_descuento.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.ShowNullLabel | C1.Win.C1Input.FormatInfoInheritFlags.NegativeLabelMask | C1.Win.C1Input.FormatInfoInheritFlags.DateDefaultsMask | C1.Win.C1Input.FormatInfoInheritFlags.TimeDefaultsMask));
            txt_descuento.Enabled = false;
            txt_descuento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_descuento.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_descuento.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_descuento.Location = new System.Drawing.Point(748, 354);
            txt_descuento.Margin = new System.Windows.Forms.Padding(2);
            txt_descuento.Name = "txt_descuento";
            txt_descuento.NullText = "0";
            txt_descuento.ReadOnly = true;
            txt_descuento.Size = new System.Drawing.Size(96, 20);
            txt_descuento.TabIndex = 17;
            txt_descuento.TabStop = false;
            txt_descuento.Tag = null;
            txt_descuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_descuento.Value = new decimal(new int[4]
            {
                0,
                0,
                0,
                0
            });
            txt_descuento.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_descuento.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_descuento.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            txt_fpagfinan1.AcceptsEscape = false;
            txt_fpagfinan1.Anchor = ((AnchorStyles)((int)AnchorStyles.Bottom | (int)AnchorStyles.Left));
            txt_fpagfinan1.AutoSize = false;
            txt_fpagfinan1.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_fpagfinan1.CustomFormat = "0.00";
            txt_fpagfinan1.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            txt_fpagfinan1.DisplayFormat.CustomFormat = "00;00; ";
            txt_fpagfinan1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_fpagfinan1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.ShowNullLabel | C1.Win.C1Input.FormatInfoInheritFlags.NegativeLabelMask | C1.Win.C1Input.FormatInfoInheritFlags.DateDefaultsMask | C1.Win.C1Input.FormatInfoInheritFlags.TimeDefaultsMask));
            txt_fpagfinan1.EditFormat.CustomFormat = "000";
            txt_fpagfinan1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_fpagfinan1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.ShowNullLabel | C1.Win.C1Input.FormatInfoInheritFlags.NegativeLabelMask | C1.Win.C1Input.FormatInfoInheritFlags.DateDefaultsMask | C1.Win.C1Input.FormatInfoInheritFlags.TimeDefaultsMask));
            txt_fpagfinan1.Enabled = false;
            txt_fpagfinan1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_fpagfinan1.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_fpagfinan1.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_fpagfinan1.Location = new System.Drawing.Point(110, 329);
            txt_fpagfinan1.Margin = new System.Windows.Forms.Padding(2);
            txt_fpagfinan1.MaxLength = 3;
            txt_fpagfinan1.Name = "txt_fpagfinan1";
            txt_fpagfinan1.NullText = "0";
            txt_fpagfinan1.Size = new System.Drawing.Size(27, 20);
            txt_fpagfinan1.TabIndex = 10;
            txt_fpagfinan1.Tag = null;
            txt_fpagfinan1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_fpagfinan1.Value = new decimal(new int[4]
            {
                0,
                0,
                0,
                0
            });
            txt_fpagfinan1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_fpagfinan1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_fpagfinan1.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            label_saldo.Anchor = ((AnchorStyles)((int)AnchorStyles.Bottom | (int)AnchorStyles.Right));
            label_saldo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_saldo.Location = new System.Drawing.Point(637, 402);
            label_saldo.Margin = new System.Windows.Forms.Padding(2);
            label_saldo.Name = "label_saldo";
            label_saldo.Size = new System.Drawing.Size(107, 20);
            label_saldo.TabIndex = 384;
            label_saldo.Text = "Importe Total:";
            label_saldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Label11.Anchor = ((AnchorStyles)((int)AnchorStyles.Bottom | (int)AnchorStyles.Left));
            Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label11.Location = new System.Drawing.Point(6, 329);
            Label11.Margin = new System.Windows.Forms.Padding(2);
            Label11.Name = "Label11";
            Label11.Size = new System.Drawing.Size(100, 20);
            Label11.TabIndex = 375;
            Label11.Text = "F.P.Financiero #1:";
            Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            txt_importetotal.AcceptsEscape = false;
            txt_importetotal.Anchor = ((AnchorStyles)((int)AnchorStyles.Bottom | (int)AnchorStyles.Right));
            txt_importetotal.AutoSize = false;
            txt_importetotal.BackColor = System.Drawing.Color.Azure;
            txt_importetotal.CustomFormat = "0.00";
            txt_importetotal.DisabledForeColor = System.Drawing.Color.Black;
            txt_importetotal.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_importetotal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_importetotal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.ShowNullLabel | C1.Win.C1Input.FormatInfoInheritFlags.NegativeLabelMask | C1.Win.C1Input.FormatInfoInheritFlags.DateDefaultsMask | C1.Win.C1Input.FormatInfoInheritFlags.TimeDefaultsMask));
            txt_importetotal.EditFormat.CustomFormat = "##,###,##0.00";
            txt_importetotal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_importetotal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.ShowNullLabel | C1.Win.C1Input.FormatInfoInheritFlags.NegativeLabelMask | C1.Win.C1Input.FormatInfoInheritFlags.DateDefaultsMask | C1.Win.C1Input.FormatInfoInheritFlags.TimeDefaultsMask));
            txt_importetotal.Enabled = false;
            txt_importetotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_importetotal.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_importetotal.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_importetotal.Location = new System.Drawing.Point(748, 402);
            txt_importetotal.Margin = new System.Windows.Forms.Padding(2);
            txt_importetotal.Name = "txt_importetotal";
            txt_importetotal.NullText = "0";
            txt_importetotal.ReadOnly = true;
            txt_importetotal.Size = new System.Drawing.Size(96, 20);
            txt_importetotal.TabIndex = 19;
            txt_importetotal.TabStop = false;
            txt_importetotal.Tag = null;
            txt_importetotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_importetotal.Value = new decimal(new int[4]
            {
                0,
                0,
                0,
                0
            });
            txt_importetotal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_importetotal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_importetotal.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            txt_iva.AcceptsEscape = false;
            txt_iva.Anchor = ((AnchorStyles)((int)AnchorStyles.Bottom | (int)AnchorStyles.Right));
            txt_iva.AutoSize = false;
            txt_iva.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_iva.CustomFormat = "0.00";
            txt_iva.DisabledForeColor = System.Drawing.Color.Black;
            txt_iva.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_iva.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_iva.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.ShowNullLabel | C1.Win.C1Input.FormatInfoInheritFlags.NegativeLabelMask | C1.Win.C1Input.FormatInfoInheritFlags.DateDefaultsMask | C1.Win.C1Input.FormatInfoInheritFlags.TimeDefaultsMask));
            txt_iva.EditFormat.CustomFormat = "##,###,##0.00";
            txt_iva.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_iva.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.ShowNullLabel | C1.Win.C1Input.FormatInfoInheritFlags.NegativeLabelMask | C1.Win.C1Input.FormatInfoInheritFlags.DateDefaultsMask | C1.Win.C1Input.FormatInfoInheritFlags.TimeDefaultsMask));
            txt_iva.Enabled = false;
            txt_iva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_iva.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_iva.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_iva.Location = new System.Drawing.Point(748, 378);
            txt_iva.Margin = new System.Windows.Forms.Padding(2);
            txt_iva.Name = "txt_iva";
            txt_iva.NullText = "0";
            txt_iva.ReadOnly = true;
            txt_iva.Size = new System.Drawing.Size(96, 20);
            txt_iva.TabIndex = 18;
            txt_iva.TabStop = false;
            txt_iva.Tag = null;
            txt_iva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_iva.Value = new decimal(new int[4]
            {
                0,
                0,
                0,
                0
            });
            txt_iva.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_iva.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_iva.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            OpenFileDialog1.FileName = "OpenFileDialog1";
            cmd_pegararchivo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cmd_pegararchivo.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            cmd_pegararchivo.FlatAppearance.BorderSize = 0;
            cmd_pegararchivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmd_pegararchivo.Font = new System.Drawing.Font("Verdana", 8f);
            cmd_pegararchivo.Image = null;
            cmd_pegararchivo.ImageIcon = (tormerix.SamIcon)40;
            cmd_pegararchivo.ImageIconSize = (tormerix.SamIconSize)24;
            cmd_pegararchivo.Location = new System.Drawing.Point(223, 5);
            cmd_pegararchivo.Margin = new System.Windows.Forms.Padding(0);
            cmd_pegararchivo.Name = "cmd_pegararchivo";
            cmd_pegararchivo.Size = new System.Drawing.Size(224, 25);
            cmd_pegararchivo.TabIndex = 1;
            cmd_pegararchivo.TabStop = false;
            cmd_pegararchivo.Text = "[F7] Pegar archivo desde papelera";
            cmd_pegararchivo.Click += new System.EventHandler(cmd_pegararchivo_Click);
            cmd_buscararchivo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cmd_buscararchivo.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            cmd_buscararchivo.FlatAppearance.BorderSize = 0;
            cmd_buscararchivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmd_buscararchivo.Font = new System.Drawing.Font("Verdana", 8f);
            cmd_buscararchivo.Image = null;
            cmd_buscararchivo.ImageIcon = (tormerix.SamIcon)25;
            cmd_buscararchivo.ImageIconSize = (tormerix.SamIconSize)24;
            cmd_buscararchivo.Location = new System.Drawing.Point(6, 5);
            cmd_buscararchivo.Margin = new System.Windows.Forms.Padding(0);
            cmd_buscararchivo.Name = "cmd_buscararchivo";
            cmd_buscararchivo.Size = new System.Drawing.Size(212, 25);
            cmd_buscararchivo.TabIndex = 0;
            cmd_buscararchivo.TabStop = false;
            cmd_buscararchivo.Text = "[F6] Cargar archivo desde disco";
            cmd_buscararchivo.Click += new System.EventHandler(cmd_buscararchivo_Click);
            grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            grid_detalle.AutoClipboard = true;
            grid_detalle.AutoGenerateColumns = false;
            grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            grid_detalle.EditOptions = C1.Win.C1FlexGrid.EditFlags.DropDownList | C1.Win.C1FlexGrid.EditFlags.AutoSearch | C1.Win.C1FlexGrid.EditFlags.EditOnKey | C1.Win.C1FlexGrid.EditFlags.BypassCellEditing | C1.Win.C1FlexGrid.EditFlags.OwnEditor;
            grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            grid_detalle.Location = new System.Drawing.Point(6, 119);
            grid_detalle.Margin = new System.Windows.Forms.Padding(2);
            grid_detalle.Name = "grid_detalle";
            grid_detalle.Rows.Count = 1;
            grid_detalle.Rows.DefaultSize = 19;
            grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            grid_detalle.Size = new System.Drawing.Size(842, 206);
            grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            grid_detalle.TabIndex = 2;
            grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(grid_detalle_SetupEditor);
            label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label1.Location = new System.Drawing.Point(442, 69);
            label1.Margin = new System.Windows.Forms.Padding(2);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(79, 20);
            label1.TabIndex = 517;
            label1.Text = "Autorización:";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            txt_autorizacion.AcceptsEscape = false;
            txt_autorizacion.AutoSize = false;
            txt_autorizacion.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_autorizacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_autorizacion.DateTimeInput = false;
            txt_autorizacion.DisabledForeColor = System.Drawing.Color.Black;
            txt_autorizacion.Enabled = false;
            txt_autorizacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_autorizacion.Location = new System.Drawing.Point(525, 69);
            txt_autorizacion.Margin = new System.Windows.Forms.Padding(2);
            txt_autorizacion.MaxLength = 49;
            txt_autorizacion.Name = "txt_autorizacion";
            txt_autorizacion.NumericInput = false;
            txt_autorizacion.Size = new System.Drawing.Size(319, 20);
            txt_autorizacion.TabIndex = 516;
            txt_autorizacion.Tag = null;
            txt_autorizacion.TextDetached = true;
            txt_autorizacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_autorizacion.WordWrap = false;
            txt_fpagfinan1_desc.AcceptsEscape = false;
            txt_fpagfinan1_desc.Anchor = ((AnchorStyles)((int)AnchorStyles.Bottom | (int)AnchorStyles.Left));
            txt_fpagfinan1_desc.AutoSize = false;
            txt_fpagfinan1_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_fpagfinan1_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_fpagfinan1_desc.DateTimeInput = false;
            txt_fpagfinan1_desc.DisabledForeColor = System.Drawing.Color.Black;
            txt_fpagfinan1_desc.Enabled = false;
            txt_fpagfinan1_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_fpagfinan1_desc.Location = new System.Drawing.Point(141, 329);
            txt_fpagfinan1_desc.Margin = new System.Windows.Forms.Padding(2);
            txt_fpagfinan1_desc.MaxLength = 49;
            txt_fpagfinan1_desc.Name = "txt_fpagfinan1_desc";
            txt_fpagfinan1_desc.NumericInput = false;
            txt_fpagfinan1_desc.Size = new System.Drawing.Size(268, 20);
            txt_fpagfinan1_desc.TabIndex = 518;
            txt_fpagfinan1_desc.Tag = null;
            txt_fpagfinan1_desc.TextDetached = true;
            txt_fpagfinan1_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_fpagfinan1_desc.WordWrap = false;
            txt_fpagfinan2_desc.AcceptsEscape = false;
            txt_fpagfinan2_desc.Anchor = ((AnchorStyles)((int)AnchorStyles.Bottom | (int)AnchorStyles.Left));
            txt_fpagfinan2_desc.AutoSize = false;
            txt_fpagfinan2_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_fpagfinan2_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_fpagfinan2_desc.DateTimeInput = false;
            txt_fpagfinan2_desc.DisabledForeColor = System.Drawing.Color.Black;
            txt_fpagfinan2_desc.Enabled = false;
            txt_fpagfinan2_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_fpagfinan2_desc.Location = new System.Drawing.Point(141, 353);
            txt_fpagfinan2_desc.Margin = new System.Windows.Forms.Padding(2);
            txt_fpagfinan2_desc.MaxLength = 49;
            txt_fpagfinan2_desc.Name = "txt_fpagfinan2_desc";
            txt_fpagfinan2_desc.NumericInput = false;
            txt_fpagfinan2_desc.Size = new System.Drawing.Size(268, 20);
            txt_fpagfinan2_desc.TabIndex = 521;
            txt_fpagfinan2_desc.Tag = null;
            txt_fpagfinan2_desc.TextDetached = true;
            txt_fpagfinan2_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_fpagfinan2_desc.WordWrap = false;
            label2.Anchor = ((AnchorStyles)((int)AnchorStyles.Bottom | (int)AnchorStyles.Left));
            label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label2.Location = new System.Drawing.Point(6, 353);
            label2.Margin = new System.Windows.Forms.Padding(2);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(100, 20);
            label2.TabIndex = 520;
            label2.Text = "F.P.Financiero #2:";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            txt_fpagfinan2.AcceptsEscape = false;
            txt_fpagfinan2.Anchor = ((AnchorStyles)((int)AnchorStyles.Bottom | (int)AnchorStyles.Left));
            txt_fpagfinan2.AutoSize = false;
            txt_fpagfinan2.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_fpagfinan2.CustomFormat = "0.00";
            txt_fpagfinan2.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            txt_fpagfinan2.DisplayFormat.CustomFormat = "00;00; ";
            txt_fpagfinan2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_fpagfinan2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.ShowNullLabel | C1.Win.C1Input.FormatInfoInheritFlags.NegativeLabelMask | C1.Win.C1Input.FormatInfoInheritFlags.DateDefaultsMask | C1.Win.C1Input.FormatInfoInheritFlags.TimeDefaultsMask));
            txt_fpagfinan2.EditFormat.CustomFormat = "000";
            txt_fpagfinan2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_fpagfinan2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.ShowNullLabel | C1.Win.C1Input.FormatInfoInheritFlags.NegativeLabelMask | C1.Win.C1Input.FormatInfoInheritFlags.DateDefaultsMask | C1.Win.C1Input.FormatInfoInheritFlags.TimeDefaultsMask));
            txt_fpagfinan2.Enabled = false;
            txt_fpagfinan2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_fpagfinan2.FormatType = C1.Win.C1Input.FormatTypeEnum.UserDefined;
            txt_fpagfinan2.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_fpagfinan2.Location = new System.Drawing.Point(110, 353);
            txt_fpagfinan2.Margin = new System.Windows.Forms.Padding(2);
            txt_fpagfinan2.MaxLength = 3;
            txt_fpagfinan2.Name = "txt_fpagfinan2";
            txt_fpagfinan2.NullText = "0";
            txt_fpagfinan2.Size = new System.Drawing.Size(27, 20);
            txt_fpagfinan2.TabIndex = 519;
            txt_fpagfinan2.Tag = null;
            txt_fpagfinan2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_fpagfinan2.Value = new decimal(new int[4]
            {
                0,
                0,
                0,
                0
            });
            txt_fpagfinan2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_fpagfinan2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(851, 429);
            Controls.Add(txt_fpagfinan2_desc);
            Controls.Add(label2);
            Controls.Add(txt_fpagfinan2);
            Controls.Add(txt_fpagfinan1_desc);
            Controls.Add(txt_autorizacion);
            Controls.Add(label1);
            Controls.Add(grid_detalle);
            Controls.Add(cmd_ok);
            Controls.Add(txt_cliente_tdoc);
            Controls.Add(cmd_cancelar);
            Controls.Add(cmd_pegararchivo);
            Controls.Add(cmd_buscararchivo);
            Controls.Add(loadcircle);
            Controls.Add(Label7);
            Controls.Add(txt_cliente_numero);
            Controls.Add(Label8);
            Controls.Add(Label6);
            Controls.Add(txt_iva);
            Controls.Add(txt_cliente_nombre);
            Controls.Add(txt_cliente_documento);
            Controls.Add(txt_importetotal);
            Controls.Add(Label11);
            Controls.Add(label_saldo);
            Controls.Add(txt_fpagfinan1);
            Controls.Add(txt_descuento);
            Controls.Add(txt_doc_ptoemi);
            Controls.Add(txt_fecha);
            Controls.Add(txt_doc_estab);
            Controls.Add(Label10);
            Controls.Add(txt_totalsinimp);
            Controls.Add(txt_doc_sec);
            Controls.Add(Label17);
            Controls.Add(txt_claveacceso);
            Controls.Add(Label4);
            Controls.Add(Label18);
            Controls.Add(label_mod_auth);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "fact_trans_facturas_loadxml";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Cargar documento XML";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(comp_trans_compras_loadxml_FormClosed);
            Load += new System.EventHandler(comp_trans_compras_loadxml_Load);
            Shown += new System.EventHandler(comp_trans_compras_loadxml_Shown);
            KeyDown += new KeyEventHandler(comp_trans_compras_loadxml_KeyDown);
            ((System.ComponentModel.ISupportInitialize)txt_cliente_tdoc).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_doc_ptoemi).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_doc_estab).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_doc_sec).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_cliente_numero).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_cliente_nombre).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_claveacceso).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_cliente_documento).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_totalsinimp).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_fecha).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_descuento).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_fpagfinan1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_importetotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_iva).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid_detalle).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_autorizacion).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_fpagfinan1_desc).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_fpagfinan2_desc).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_fpagfinan2).EndInit();
            ResumeLayout(false);
        }
    }
}
