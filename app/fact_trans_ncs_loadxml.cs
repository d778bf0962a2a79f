/*
 * Lets the user pick an XML file from disk or paste one from the clipboard, passes its text
 * through clscom.CompressString, and posts it with clscom.Api_Post to the srv_efact service's
 * efact_emitidos_xmlncimport action. The server returns a parsed document. If that document's
 * establishment and emission point equal m_estab and m_ptoemi, which the caller sets before
 * showing the form, the header fields, totals and detail grid are filled, both load buttons are
 * disabled and Confirmar is enabled. Confirming copies the parsed document into m_return_docimport
 * and closes with DialogResult.OK. The window position is saved and restored per user.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using SamServer;
using Newtonsoft.Json;
using tormerix;
using C1.Win.C1FlexGrid;
using brilevia;

namespace sam3_api
{
    public partial class fact_trans_ncs_loadxml : Form
    {
        public fact_trans_ncs_loadxml()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stops the spinner, which runs only while a load is in progress, and restores the saved
        /// position. The current Left and Top are the fallback when nothing has been saved yet.
        /// </summary>
        private void comp_trans_compras_loadxml_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }
        /// <summary>
        /// Saves the position under the form's Name, which is the same key that the Load handler
        /// reads.
        /// </summary>
        private void comp_trans_compras_loadxml_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }
        private void comp_trans_compras_loadxml_Shown(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The designer sets KeyPreview, so the form sees these keys before the focused control
        /// does. Any modifier key cancels the shortcut. F6 and F7 also check that their button is
        /// enabled, so after a successful load both keys do nothing.
        /// </summary>
        private void comp_trans_compras_loadxml_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift && cmd_buscararchivo.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_buscararchivo.PerformClick();
            }
            else if (e.KeyCode == Keys.F7 && !e.Control && !e.Alt && !e.Shift && cmd_pegararchivo.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_pegararchivo.PerformClick();
            }
        }
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Confirmar is disabled before processing starts, so a failed load leaves it disabled. The
        /// spinner is stopped after the try block, so it stops on success, on an error message, on
        /// an exception and when the dialog is cancelled.
        /// </summary>
        private async void cmd_buscararchivo_Click(object sender, EventArgs e)
        {
            string strfile = "";
            string strmsg = "";
            string str;
            try
            {
                OpenFileDialog1.Title = "Abrir archivo XML";
                OpenFileDialog1.Filter = "Archivos XML|*.xml";
                OpenFileDialog1.DefaultExt = "*.xml";
                OpenFileDialog1.FileName = "";
                if (OpenFileDialog1.ShowDialog() != DialogResult.Cancel)
                {
                    strfile = OpenFileDialog1.FileName;
                    cmd_ok.Enabled = false;
                    loadcircle.Start();
                    // Upper-casing the path first lets any casing of the extension pass, for
                    // example "nota.Xml" gives ".XML".
                    if (Path.GetExtension(strfile.ToUpper()) == ".XML")
                    {
                        string xmlx = "";
                        using (StreamReader file = new StreamReader(strfile))
                        {
                            xmlx = file.ReadToEnd();
                            file.Close();
                        }
                        mod_efact_importxml efact_importxml = new mod_efact_importxml
                        {
                            archivo = strfile,
                            xml = clscom.CompressString(xmlx)
                        };
                        // Any result other than "OK" is an error text from ProcesarArchivoXML. The
                        // form is closed here, and the message is shown afterwards, at the end of
                        // this branch.
                        str = await ProcesarArchivoXML(efact_importxml);
                        if (str != "OK")
                        {
                            strmsg = str;
                            this.Close();
                        }
                    }
                    else
                    {
                        strmsg = "Archivo " + strfile + " no es un XML válido.";
                    }
                    if (strmsg != "") clscom.msgerror(strmsg);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            return;
        }

        /// <summary>
        /// The clipboard must hold the "FileContents" format. Its whole stream is decoded as UTF-8
        /// and must start with the XML declaration before it is sent on. The name "clipboard.XML"
        /// takes the place of a file path in the request.
        /// </summary>
        private async void cmd_pegararchivo_Click(object sender, EventArgs e)
        {
            try
            {
                if (Clipboard.ContainsData("FileContents"))
                {
                    cmd_ok.Enabled = false;
                    loadcircle.Start();
                    MemoryStream objData = (MemoryStream)Clipboard.GetData("FileContents");
                    if (objData != null)
                    {
                        byte[] array = new byte[objData.Length];
                        objData.Read(array, 0, (int)objData.Length);
                        string xmlx = Encoding.UTF8.GetString(array);
                        if (xmlx.Substring(0, 5) == "<?xml")
                        {
                            string strmsg = await ProcesarArchivoXML(new mod_efact_importxml
                            {
                                archivo = "clipboard.XML",
                                xml = clscom.CompressString(xmlx)
                            });
                            if (strmsg != "OK")
                            {
                                clscom.msgerror(strmsg);
                                this.Close();
                            }
                        }
                        else
                        {
                            clscom.msgerror("Data encontrada en portapapeles no es del tipo XML");
                        }
                    }
                    else
                    {
                        clscom.msgerror("No se encontró data validá en el portapapeles");
                    }
                }
                else
                {
                    clscom.msgerror("No se encontró data validá en el portapapeles");
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            return;
        }

        /// <summary>
        /// Returns "OK" on success, and otherwise returns a message: the server's content, the
        /// mismatch text, or an exception message. Callers therefore only compare the result with
        /// "OK" and never see an exception.
        /// </summary>
        private async Task<string> ProcesarArchivoXML(mod_efact_importxml efact_importxml)
        {
            string result = "";
            try
            {
                mod_apiresp response = await clscom.Api_Post(efact_importxml, "srv_efact",
                    "efact_emitidos_xmlncimport");
                if (response.valido)
                {
                    _docimport = JsonConvert.DeserializeObject<grp_efact_docfactstd>(response.content);
                    // m_estab and m_ptoemi default to 0, so the caller must set them before the
                    // load, or every real document is rejected here.
                    if (_docimport.efact_docfactstd.inftrib_establ == m_estab &&
                    _docimport.efact_docfactstd.inftrib_ptoemi == m_ptoemi)
                    {
                        // Stores the same text that was sent to the server on the result, so
                        // m_return_docimport carries the original XML along with the parsed
                        // fields.
                        _docimport.xml = efact_importxml.xml;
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
                        txt_motivo.Text = _docimport.efact_docfactstd.inffact_motivo;
                        txt_sustento_cod.Value = _docimport.efact_docfactstd.inffact_sust_coddoc;
                        txt_sustento_doc.Text = _docimport.efact_docfactstd.inffact_sust_numdoc;
                        txt_sustento_fecha.Value = _docimport.efact_docfactstd.inffact_sust_fechaemi;
                        // The tax shown is the sum of every tax line's value. For example, lines
                        // of 12.00 and 1.80 give 13.80.
                        decimal iva = 0m;
                        foreach (var item1 in _docimport.efact_docfactstd_imp)
                        {
                            iva += item1.impuest_valor;
                        }
                        txt_iva.Value = iva;
                        // The grid starts with only its header row (Rows.Count = 1). AddItem
                        // appends a row with the main code in the first column, and Rows.Count - 1
                        // then addresses that new row for the columns set by name.
                        foreach (var item in _docimport.efact_docfactstd_det)
                        {
                            grid_detalle.AddItem(item.det_codigoprincipal.ToUpper());
                            grid_detalle[grid_detalle.Rows.Count - 1, "auxiliar"] = item.det_codigoauxiliar.ToUpper();
                            grid_detalle[grid_detalle.Rows.Count - 1, "descripcion"] = item.det_descripcion.ToUpper();
                            grid_detalle[grid_detalle.Rows.Count - 1, "precio"] = item.det_preciounit;
                            grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = item.det_cantidad;
                            grid_detalle[grid_detalle.Rows.Count - 1, "descuento"] = item.det_descuento;
                            grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = item.det_totalsinimp;
                            grid_detalle[grid_detalle.Rows.Count - 1, "ivaprc"] = item.detimp_tarifa;
                        }
                        // Disabling both load buttons also disables the F6 and F7 shortcuts, so a
                        // second document cannot append rows to the grid.
                        cmd_buscararchivo.Enabled = false;
                        cmd_pegararchivo.Enabled = false;
                        cmd_ok.Enabled = true;
                        grid_detalle.Focus();
                        result = "OK";
                    }
                    else
                    {
                        result = "Establecimiento y/o punto de emisión del documento no coincide con la autorización seleccionada.";
                    }
                }
                else
                {
                    result = response.content;
                }
            }
            catch (Exception ex)
            {
                result = ex.Message;
            }
            return result;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void cmd_cancelar2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Confirmar is enabled only by a successful ProcesarArchivoXML, so _docimport holds a
        /// populated document by this point.
        /// </summary>
        private void cmd_ok_Click(object sender, EventArgs e)
        {
            m_return_docimport = _docimport;
            m_return_docimport.respuesta = "OK";
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void panel_data_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel_lista_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Cells can be entered but not changed when the grid uses a TextBox editor.
        /// </summary>
        private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_detalle.Editor is TextBox editor) editor.ReadOnly = true;
        }

        /// <summary>
        /// These are set by the caller before the form is shown. ProcesarArchivoXML compares them
        /// with the parsed document.
        /// </summary>
        public int m_estab = 0;
        public int m_ptoemi = 0;

        /// <summary>
        /// After a cancel this keeps its initial new instance, and this form never sets its
        /// respuesta.
        /// </summary>
        public grp_efact_docfactstd m_return_docimport = new grp_efact_docfactstd();
        /// <summary>
        /// Holds the last document accepted by ProcesarArchivoXML, and cmd_ok_Click hands it back
        /// to the caller.
        /// </summary>
        grp_efact_docfactstd _docimport = new grp_efact_docfactstd();
        /// <summary>
        /// Used for the server call, for CompressString and for the error dialogs.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
    }
}
