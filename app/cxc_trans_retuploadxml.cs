/*
 * Lets the user choose a received withholding document, either by picking it from a list loaded
 * from the central server or by importing a new XML from disk or the clipboard. The caller sets
 * m_param_cliente and m_param_fecha before showing the form, and the list loads on open. Typing
 * over the grid builds the search text, and Enter reloads the list with it. Accepting a row or a
 * successful upload fills m_return_ruc, m_return_estb, m_return_pto and m_secuencial and closes
 * with DialogResult.OK; cancelling closes with DialogResult.Cancel.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1FlexGrid;
using SamServer;
using System.IO;

namespace sam3_api
{
    public partial class cxc_trans_retuploadxml : Form
    {
        /// <summary>
        /// API client shared by the list query, both uploads and the error messages.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();


        /// <summary>
        /// Filter values sent by GridLista_Cargar. If m_param_fecha is never set, the query goes
        /// out as 0001-01-01.
        /// </summary>
        public long m_param_cliente = 0;
        public DateTime m_param_fecha;

        /// <summary>
        /// Result fields, set right before the form closes with DialogResult.OK, either from the
        /// selected grid row or from the row the server returns after an import.
        /// </summary>
        public string m_return_ruc;
        public int m_return_estb;
        public int m_return_pto;
        public long m_secuencial;
         
        /// <summary>
        /// True once search text has been typed since the last load. The grid is emptied on the
        /// first keystroke, and Enter then reloads instead of accepting.
        /// </summary>
        private bool pendiente = false;
        int carga_id = 0;  // identifica la carga mas reciente

        public cxc_trans_retuploadxml()
        {
            InitializeComponent();
        }

        private void cxc_trans_retuploadxml_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            // Restores the position saved in FormClosed, falling back to the designer position
            // when nothing is stored.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // Not awaited, so Load returns before the data arrives and the spinner shows
            // meanwhile.
            GridLista_Cargar();
        }

        private void cxc_trans_retuploadxml_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cxc_trans_retuploadxml_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are seen here before the grid gets them because the designer sets KeyPreview. A
            // shortcut fires only with no modifier held and only while its button is enabled.
            if (e.KeyCode == Keys.F6 && !e.Control && !e.Shift && !e.Alt && cmd_buscararchivo.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_buscararchivo.PerformClick();
            }
            else if (e.KeyCode == Keys.F7 && !e.Control && !e.Shift && !e.Alt && cmd_pegararchivo.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_pegararchivo.PerformClick();
            }
        }

        /// <summary>
        /// Exceptions are caught here, so the unawaited callers in Load and the Enter handler never
        /// see them.
        /// </summary>
        private async void GridLista_Cargar()
        {
            loadcircle.Start();

            try
            {
                // The filter text is appended URL-encoded; the date always goes
                // out as yyyy-MM-dd regardless of the user's culture.
                string url_parametros = "cliente=" + m_param_cliente.ToString() + "&fecha=" + m_param_fecha.ToString("yyyy-MM-dd") + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
                // Example: two quick reloads take ids 1 and 2. When the first response arrives,
                // carga_id is 2, so that result is dropped and only the second fills the grid.
                int id = ++carga_id;
                mod_apiresp resultapi = await clscom.Api_Get("srv_efact", "efact_list_docsretsrecibidas", url_parametros, true, e_servidor.central);
                if (id != carga_id) return;  // una carga posterior ya esta en curso o terminada
                // When the response is not valid, the grid and the count label keep whatever they
                // held before.
                if (resultapi.valido)
                {
                    JObject json_data = JsonConvert.DeserializeObject<JObject>(resultapi.content);
                    // The record count is read from the first element of the config array.
                    label_registros.Text = json_data["config"].First["registros"].ToString();
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(json_data["efact_docrecibidos"].ToString());
                }
                // The designer leaves one fixed header row, so a count above 1 means at least one
                // data row came back.
                if (grid_lista.Rows.Count>1)
                {
                    grid_lista.Col = 0;
                }

                

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            grid_lista.Focus();
            loadcircle.Stop();
        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace removes the last search character. With empty text nothing is removed, but
            // the grid is still cleared and a reload is marked pending.
            int keyascii = (int)e.KeyChar;

            if (keyascii == (int)Keys.Back)
            {
                if (pendiente == false) { grid_lista.DataSource = new DataTable(); }
                pendiente = true;

                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }

              
            }
            else if (keyascii == (int)Keys.Enter && pendiente)
            {
                GridLista_Cargar();
                pendiente = false;
            }
            else if (keyascii == (int)Keys.Enter && pendiente == false)
            {
                cmd_ok.PerformClick();
            }
            else if (keyascii == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                if (pendiente == false) { grid_lista.DataSource = new DataTable(); }
                txt_buscar.Text += e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }

            // Marked handled so the grid does not act on the key itself.
            e.Handled = true;
        }

        private async void cmd_buscararchivo_Click(object sender, EventArgs e)
        {
           
            try
            {
                string miarchivo = "";
                OpenFileDialog1.Title = "Abrir archivo XML";
                OpenFileDialog1.Filter = "Archivos XML|*.xml";
                OpenFileDialog1.DefaultExt = "*.xml";
                OpenFileDialog1.FileName = "";
                if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    miarchivo = OpenFileDialog1.FileName;

                    // The OK button is disabled while an upload runs and re-enabled after the
                    // catch block.
                    cmd_ok.Enabled = false;
                    loadcircle.Start();

                    SamServer.mod_efact_importxml jarchivoenviar = new SamServer.mod_efact_importxml();
                    // The extension is compared in upper case, so .xml and .XML both pass. The
                    // dialog filter alone does not stop a typed name with another extension.
                    if (Path.GetExtension(miarchivo.ToUpper()) == ".XML")
                    {
                        string miXML = "";
                        using (StreamReader test2 = new StreamReader(miarchivo))
                        {
                            miXML = test2.ReadToEnd();
                            test2.Close();
                        }
                        jarchivoenviar.archivo = miarchivo;
                        // The server receives the local path together with the XML text, which
                        // CompressString compresses before posting.
                        jarchivoenviar.xml = clscom.CompressString(miXML);
                    }
                    else
                    {
                        clscom.msgerror("Error: Archivo " + miarchivo + " no es un XML válido.");
                        cmd_ok.Enabled = true;
                        loadcircle.Stop();
                        return;
                    }
                       
                    // tipodoc=R tags the upload. On success, the saved document comes back and its
                    // key fields become the return values.
                    mod_apiresp resultapi = await clscom.Api_Post(jarchivoenviar, "srv_efact", "efact_trans_docsrecibidos_xmlfactsave", "tipodoc=R", true, e_servidor.central);
                    if (resultapi.valido)
                    {
                        SamServer.mod_efact_docrecibidos fila = JsonConvert.DeserializeObject<SamServer.mod_efact_docrecibidos>(resultapi.content);

                        m_return_ruc = fila.efrec_ruc_emisor;
                        m_return_estb = fila.efrec_establ;
                        m_return_pto = fila.efrec_local;
                        m_secuencial = fila.efrec_secuencial;
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }

                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Also reached when the file dialog is cancelled or the post is not valid, which
            // leaves the form open and usable.
            cmd_ok.Enabled = true;
            loadcircle.Stop();
        }

        private async void cmd_pegararchivo_Click(object sender, EventArgs e)
        {
            // FileContents is the Windows shell clipboard format for file data with no path on
            // disk, such as an attachment dragged out of a mail client.
            if (Clipboard.ContainsData("FileContents"))
            {
                cmd_ok.Enabled = false;
                loadcircle.Start();

                try
                {
                    SamServer.mod_efact_importxml jarchivoenviar = new SamServer.mod_efact_importxml();
                    // Data of any other type makes this cast throw, and the catch below reports
                    // it.
                    System.IO.MemoryStream ms = (System.IO.MemoryStream)Clipboard.GetData("FileContents");
                    if (ms != null)
                    {
                        byte[] data = new byte[ms.Length];
                        ms.Read(data, 0, (int)ms.Length);
                        string miXML = System.Text.Encoding.UTF8.GetString(data);
                        // Text shorter than five characters makes Substring throw, and the catch
                        // below reports it.
                        if (miXML.Substring(0, 5) == "<?xml")
                        {
                            // A fixed name is sent because clipboard content has no file name.
                            jarchivoenviar.archivo = "clipboard.XML";
                            jarchivoenviar.xml = clscom.CompressString(miXML);
                            mod_apiresp resultapi = await clscom.Api_Post(jarchivoenviar, "srv_efact", "efact_trans_docsrecibidos_xmlfactsave", "tipodoc=R", true, e_servidor.central);
                            if (resultapi.valido)
                            {
                                SamServer.mod_efact_docrecibidos fila = JsonConvert.DeserializeObject<SamServer.mod_efact_docrecibidos>(resultapi.content);

                                m_return_ruc = fila.efrec_ruc_emisor;
                                m_return_estb = fila.efrec_establ;
                                m_return_pto = fila.efrec_local;
                                m_secuencial = fila.efrec_secuencial;
                                this.DialogResult = DialogResult.OK;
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
                        clscom.msgerror("Tipo de data en portapapeles no es un adjunto de Outlook");
                    }

                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }

                cmd_ok.Enabled = true;
                loadcircle.Stop();
            }
            else
            {
                // The spinner and the OK button are not touched on this path.
                clscom.msgexcl("No se encontró data validá en el portapapeles");
            }
        }

        /// <summary>
        /// The designer also sets DialogResult.Cancel on this button.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so only a data row can be accepted. With none selected, the
            // user hears a beep.
            if (grid_lista.Row > 0)
            {
                // A row whose sequence number converts to 0 or less is refused with a beep.
                if (Mycls.tolng(grid_lista[grid_lista.Row, "efrec_secuencial"])>0)
                {
                    m_return_ruc = grid_lista[grid_lista.Row, "efrec_ruc_emisor"].ToString();
                    m_return_estb = Mycls.toint(grid_lista[grid_lista.Row, "efrec_establ"]);
                    m_return_pto = Mycls.toint(grid_lista[grid_lista.Row, "efrec_local"]);
                    m_secuencial = Mycls.tolng(grid_lista[grid_lista.Row, "efrec_secuencial"]);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    sam3_styles.Beep();
                    return;
                }

                
            }
            else
            {
                sam3_styles.Beep();
                return;
            }
        }
    }
}
