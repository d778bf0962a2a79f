/*
 * Imports received e-invoice documents in one of two ways, and both share the clscom helper for
 * server calls and messages. For the download, the Descargar click resets the grid and the
 * counters, asks the server how many documents are pending, and then turns on a timer. Each tick
 * fetches one batch, updates the status label and progress bar, and lists documents whose state is
 * not OK. The timer is stopped when a batch is short or a request fails. The manual path reads the
 * chosen files, compresses each one, and posts them all in a single request.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using brilevia;
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Import window for received e-invoices: the first tab downloads pending documents from the
    /// server in timed batches, and the second uploads XML files the user picks. Either path
    /// reloads the open received-documents list when it succeeds.
    /// </summary>
    public class efact_trans_docsrecibidos_impxml : Form
    {
        /// <summary>
        /// Pending total fetched at the start of each download run, used as the divisor for the
        /// percentage. It is decimal, like m_procesados, so 3 / 12 gives 0.25 instead of the 0 that
        /// integer division would give.
        /// </summary>
        decimal m_cantidad = 0;
        /// <summary>
        /// Counts the documents whose state is not OK, across all batches of one run, for the final
        /// summary message.
        /// </summary>
        int m_novedades = 0;
        /// <summary>
        /// Running count of documents handled across every batch of the current run. It is never
        /// reset between ticks, only when a new run starts.
        /// </summary>
        decimal m_procesados = 0;

        /// <summary>
        /// True while one tick's batch request and its processing are in progress. Only the tick
        /// handler reads it.
        /// </summary>
        bool m_ejecutando = false;

        private System.ComponentModel.IContainer components = null;
        internal sam_spinner loadcircle;
        internal C1List list_archivos;
        internal Label Label2;
        internal Label Label3;
        internal C1TextBox txt_razonsocial;
        internal C1TextBox txt_receptor_ruc;
        internal Button cmd_buscararchivo;
        private PictureBox pictureBox1;
        internal OpenFileDialog OpenFileDialog1;
        private TabControl tab_import;
        private TabPage tab_descargar;
        private TabPage tab_manual;
        internal Label label4;
        internal Label label1;
        internal C1FlexGrid grid_lista;
        private ProgressBar progressBar1;
        internal Label label_mensaje;
        private sam_button cmd_grabar;
        private sam_button cmd_cerrar2;
        private sam_button cmd_descargar;
        private sam_button cmd_cerrar;

        /// <summary>
        /// Only the download click enables this timer. The tick handler disables it when a run ends
        /// or fails, and FormClosed disables it too. Load sets its interval and attaches its
        /// handler.
        /// </summary>
        Timer m_timer_descarga = new Timer();

        /// <summary>
        /// Shared helper for the API calls, message boxes and string compression that both import
        /// paths use.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        public efact_trans_docsrecibidos_impxml()
        {
            // Wires the Load, KeyDown and FormClosed handlers and the button clicks. KeyPreview is
            // set so shortcuts reach the form before the focused control sees them.
            InitializeComponent();
        }

        private void efact_trans_docsemitidos_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // The position is saved per user and keyed by the form name, so renaming the form
            // loses the stored position.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // The delay between batch requests. With fewer than 5 documents in a batch, the
            // download is treated as finished.
            m_timer_descarga.Interval = 300;
            // The handler is attached once, in Load. Attaching it again elsewhere would run two
            // batch requests per tick, because m_ejecutando is checked in the handler itself.
            m_timer_descarga.Tick += m_timer_descarga_Tick;
        }
        private void efact_trans_docsemitidos_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            // Stops new ticks after the form closes. A tick already waiting on the server can
            // still resume, which is why the tick handler checks IsDisposed after its await.
            m_timer_descarga.Enabled = false;
        }
        /// <summary>
        /// Esc closes the form on either tab, even while a download is running. FormClosed then
        /// stops the timer.
        /// </summary>
        private void efact_trans_docsemitidos_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.Close();
                return;
            }
            // F5 applies only on the manual tab. F10 is shared by both tabs, and the selected tab
            // decides which button it presses. Disabled buttons are skipped, so a shortcut cannot
            // restart a job that is already running.
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && tab_import.SelectedIndex == 1 && cmd_buscararchivo.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_buscararchivo.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift && tab_import.SelectedIndex == 0 && cmd_descargar.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_descargar.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift && tab_import.SelectedIndex == 1 && cmd_grabar.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_grabar.PerformClick();
            }
        }

        private void cmd_buscararchivo_Click(object sender, EventArgs e)
        {
            OpenFileDialog1.Title = "Abrir archivo XML";
            OpenFileDialog1.Filter = "Archivos XML|*.xml";
            OpenFileDialog1.DefaultExt = "*.xml";
            OpenFileDialog1.Multiselect = true;
            // Clears the designer's default FileName so the dialog opens without a name filled in.
            OpenFileDialog1.FileName = "";
            if (OpenFileDialog1.ShowDialog() != DialogResult.Cancel)
            {
                // A new selection replaces the previous list. Cancelling the dialog keeps the
                // earlier list.
                list_archivos.ClearItems();

                foreach (string nfile in OpenFileDialog1.FileNames)
                {
                    list_archivos.AddItem(nfile);
                }

                // Widens the first column to 450 pixels after each fill, so that long full paths
                // stay readable.
                list_archivos.Splits[0].DisplayColumns[0].Width = 450;

            }
            // Focus moves to the list whether the dialog was confirmed or cancelled.
            list_archivos.Focus();
        }

        /// <summary>
        /// The button stays disabled while the upload runs, which blocks a second submit through a
        /// click or F10. It is enabled again on every path.
        /// </summary>
        async private void cmd_grabar_Click(object sender, EventArgs e)
        {
            cmd_grabar.Enabled = false;
            loadcircle.Start();

            try
            {
                // Every file goes into this list, and all of them are sent in one post. If no
                // files are listed, the loop does nothing and an empty list is still posted.
                List<SamServer.mod_efact_importxml> xml = new List<SamServer.mod_efact_importxml>();

                // All files are checked and read before anything is sent. The first file without
                // an .xml extension cancels the whole upload, and nothing reaches the server.
                for (int i = 0; i <= list_archivos.ListCount - 1; i++)
                {
                    // The path is uppercased before comparing, so ".xml" and ".XML" both pass.
                    if (Path.GetExtension(list_archivos.Columns[0].CellValue(i).ToString().ToUpper()) == ".XML")
                    {
                        string xml64 = "";

                        // StreamReader decodes the file as UTF-8 by default and switches encoding
                        // when the file starts with a byte order mark.
                        using (StreamReader sr = new StreamReader(list_archivos.Columns[0].CellValue(i).ToString()))
                        {
                            xml64 = sr.ReadToEnd();
                            sr.Close();
                        }

                        // Each entry carries the full local path and the compressed file text.
                        xml.Add(new SamServer.mod_efact_importxml() { archivo = list_archivos.Columns[0].CellValue(i).ToString(), xml = clscom.CompressString(xml64) });
                    }
                    else
                    {
                        clscom.msgerror("Error: Archivo " + list_archivos.Columns[0].CellValue(i).ToString() + " no es un XML válido.");
                        cmd_grabar.Enabled = true;
                        loadcircle.Stop();
                        return;
                    }
                }

                // This method reports nothing itself for an invalid response: it re-enables the
                // button below, and the form stays open with the same file list.
                var apiresp = await clscom.Api_Post(xml, "srv_efact", "efact_trans_docsrecibidos_xmlsave");

                if (apiresp.valido)
                {
                    // The received-documents list is reloaded only if that form is currently open.
                    efact_trans_docsrecibidos frmLista = (efact_trans_docsrecibidos)sam3_core.FormaGetObj("efact_trans_docsrecibidos");
                    if (frmLista != null)
                        frmLista.Lista_Cargar();

                    clscom.msginfo("Importación finalizada.");
                    // When the form is shown with ShowDialog, setting DialogResult closes it and
                    // returns OK to the caller.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // A file that cannot be read, or a failed post, lands here. Control then falls
                // through to re-enable the button and stop the spinner.
                clscom.msgerror_ex(ex);
            }

            cmd_grabar.Enabled = true;
            loadcircle.Stop();
        }

        /// <summary>
        /// Only starts a run: the batches themselves are fetched by the timer's tick handler. It
        /// disables the download button and the manual tab's close button. The download tab's close
        /// button and Esc still close the form.
        /// </summary>
        async private void cmd_descargar_Click(object sender, EventArgs e)
        {
            if (clscom.msgyesno("Este proceso tomará un tiempo considerado dependiendo de la cantidad de documentos en espera. Desea continuar?"))
            {
                loadcircle.Start();

                cmd_descargar.Enabled = false;
                cmd_cerrar2.Enabled = false;

                progressBar1.Value = 0;
                // Keeps only the header row, which clears the issues left by the previous run.
                grid_lista.Rows.Count = 1;

                // Counters restart for each run. The tick handler adds to them across batches.
                m_cantidad = 0;
                m_procesados = 0;
                m_novedades = 0;

                // If this count request fails, m_cantidad stays 0, and the else branch below
                // reports that no documents are pending.
                var apiresp = await clscom.Api_Get("srv_efact", "efact_recib_proc_contar");

                if (apiresp.valido)
                {
                    JObject config = JsonConvert.DeserializeObject<JObject>(apiresp.content);
                    // The pending count is read from the "cantidad" field of the first element
                    // under "config".
                    m_cantidad = Mycls.toint(config["config"].First["cantidad"]);
                }

                // The timer starts only when the count is positive, so the percentage in the tick
                // never divides by zero.
                if (m_cantidad > 0)
                    m_timer_descarga.Enabled = true;
                else
                {
                    loadcircle.Stop();
                    cmd_descargar.Enabled = true;
                    cmd_cerrar2.Enabled = true;
                    clscom.msginfo("No existe documentos pendientes de descargar");
                }
            }
        }

        /// <summary>
        /// Fetches one batch per tick and folds it into the shared counters, the progress bar, the
        /// status label and the grid.
        /// </summary>
        async private void m_timer_descarga_Tick(object sender, EventArgs e)
        {
            // The timer keeps firing every 300 ms while the awaited call below is still pending,
            // because an async void handler returns at its first await. This flag makes those
            // extra ticks return at once, so only one batch request runs at a time.
            if (m_ejecutando)
                return;

            m_ejecutando = true;

            try
            {
                var apiresp = await clscom.Api_Get("srv_efact", "efact_recib_proc_descargar", "", false);

                // The form may have closed while the request was pending. The flag is cleared here
                // as well, because this return skips the reset at the end of the method.
                if (this.IsDisposed || !this.IsHandleCreated)
                {
                    m_ejecutando = false;
                    return;
                }

                if (apiresp.valido)
                {
                    JObject config = JsonConvert.DeserializeObject<JObject>(apiresp.content);

                    // Counts only this batch's documents. It decides whether the run ends, while
                    // m_procesados keeps the total.
                    int procesados_xlote = 0;

                    foreach (JToken drow in config["documentos"])
                    {
                        string emisor = drow["emisor"].ToString();
                        string doc = drow["doc"].ToString();
                        int estab = Mycls.toint(drow["estab"]);
                        int ptoemi = Mycls.toint(drow["ptoemi"]);
                        long secuencial = Mycls.tolng(drow["secuencial"]);
                        string estado = drow["estado"].ToString();

                        m_procesados = m_procesados + 1;
                        procesados_xlote = procesados_xlote + 1;

                        //Progreso
                        decimal prc = Mycls.round(((m_procesados / m_cantidad) * 100), 0);
                        // The total is counted once, before the batches start, so more documents
                        // can arrive than were counted. For example, 7 processed against a total
                        // of 5 gives 140, which is capped at 100 so the progress bar value stays
                        // in range.
                        if (prc > 100) prc = 100;
                        // The await resumes on the UI thread, so Invoke runs this update at once
                        // on that same thread.
                        progressBar1.Invoke(new Action(() => { progressBar1.Value = Convert.ToInt32(prc); }));

                        // Shows, for example, "[OK] 01-001-002-000000123 [3/12] [25 %]". The parts
                        // are zero-padded to 3, 3 and 9 digits.
                        string mensaje = "[" + drow["estado"].ToString() + "] " + doc + "-" + estab.ToString("000") + "-" + ptoemi.ToString("000") + "-" + secuencial.ToString("000000000") + " [" + m_procesados.ToString() + "/" + m_cantidad.ToString() + "] [" + prc.ToString("#,##0 '%'") + "]";
                        label_mensaje.Invoke(new Action(() => { label_mensaje.Text = mensaje; }));

                        // Only documents whose state is not "OK" are counted as having issues and
                        // listed in the grid. OK documents show only in the status label.
                        if (drow["estado"].ToString() != "OK")
                        {
                            m_novedades = m_novedades + 1;
                            // Values are tab-separated, one per grid column, in the order emisor,
                            // doc, estab, ptoemi, secuencial, estado.
                            grid_lista.AddItem(emisor + sam3_core.vbTab + doc + sam3_core.vbTab + estab.ToString("000") + sam3_core.vbTab + ptoemi.ToString("000") + sam3_core.vbTab + secuencial.ToString("000000000") + sam3_core.vbTab + estado);
                        }
                    }

                    //Cuando el lote es menor a 5 se da por descontado que ya no hay documentos pendientes
                    if (procesados_xlote < 5)
                    {
                        // The timer is stopped before the UI is updated, so no further batch
                        // starts after the final message.
                        m_timer_descarga.Enabled = false;
                        this.Invoke(new Action(() =>
                        {
                            cmd_cerrar2.Enabled = true;
                            cmd_descargar.Enabled = true;
                            loadcircle.Stop();

                            //Refrescar lista de documentos recibidos
                            efact_trans_docsrecibidos frmLista = (efact_trans_docsrecibidos)sam3_core.FormaGetObj("efact_trans_docsrecibidos");
                            if (frmLista != null)
                                frmLista.Lista_Cargar();

                            // The summary shows the count fetched at the start, not m_procesados,
                            // so it can differ from the number of documents actually handled.
                            clscom.msginfo("Proceso terminado, " + m_cantidad.ToString() + " documentos procesados, " + m_novedades.ToString() + " documentos con novedades.");
                        }));
                    }
                }
                else
                {
                    // A failed response ends the whole run. Batches already handled stay
                    // processed, and the buttons are enabled again so the user can retry.
                    m_timer_descarga.Enabled = false;
                    this.Invoke(new Action(() =>
                    {
                        cmd_cerrar2.Enabled = true;
                        cmd_descargar.Enabled = true;
                        loadcircle.Stop();
                        clscom.msgerror("Error: " + apiresp.content);
                    }));
                }
            }
            catch (Exception ex)
            {
                // Besides network errors, a response with no "documentos" field, or a value that
                // cannot be converted, ends up here and stops the run.
                m_timer_descarga.Enabled = false;
                this.Invoke(new Action(() =>
                {
                    cmd_cerrar2.Enabled = true;
                    cmd_descargar.Enabled = true;
                    loadcircle.Stop();
                    clscom.msgerror("Error: " + ex.Message);
                }));
            }

            // Cleared on every path, because the catch does not rethrow. If a failed tick left the
            // flag set, every later run would skip its ticks.
            m_ejecutando = false;
        }

        /// <summary>
        /// Each close handler calls Close, which raises FormClosed to save the window position and
        /// stop the timer.
        /// </summary>
        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd_cerrar2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd_cerrar3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer's component container if there is one. The base Form then disposes
        /// its child controls.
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
        /// Builds both tabs and their controls. StartPosition is CenterParent, but Load then moves
        /// the window to the saved per-user position, falling back to its current position when
        /// nothing is stored. The BeginInit/EndInit and Suspend/ResumeLayout pairs defer layout
        /// until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(efact_trans_docsrecibidos_impxml));
            this.loadcircle = new tormerix.sam_spinner();
            this.list_archivos = new C1.Win.C1List.C1List();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_razonsocial = new C1.Win.C1Input.C1TextBox();
            this.txt_receptor_ruc = new C1.Win.C1Input.C1TextBox();
            this.cmd_buscararchivo = new System.Windows.Forms.Button();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tab_import = new System.Windows.Forms.TabControl();
            this.tab_descargar = new System.Windows.Forms.TabPage();
            this.cmd_descargar = new tormerix.sam_button();
            this.cmd_cerrar = new tormerix.sam_button();
            this.label_mensaje = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tab_manual = new System.Windows.Forms.TabPage();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cerrar2 = new tormerix.sam_button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.list_archivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_razonsocial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_receptor_ruc)).BeginInit();
            this.tab_import.SuspendLayout();
            this.tab_descargar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.tab_manual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(474, 0);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(53, 53);
            this.loadcircle.TabIndex = 353;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            // 
            // list_archivos
            // 
            this.list_archivos.CaptionHeight = 0;
            this.list_archivos.ColumnHeaders = false;
            this.list_archivos.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.list_archivos.DeadAreaBackColor = System.Drawing.SystemColors.ControlDark;
            this.list_archivos.Images.Add(((System.Drawing.Image)(resources.GetObject("list_archivos.Images"))));
            this.list_archivos.Location = new System.Drawing.Point(4, 31);
            this.list_archivos.MatchEntryTimeout = ((long)(2000));
            this.list_archivos.Name = "list_archivos";
            this.list_archivos.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.list_archivos.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.list_archivos.PreviewInfo.ZoomFactor = 75D;
            this.list_archivos.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.list_archivos.Size = new System.Drawing.Size(508, 233);
            this.list_archivos.TabIndex = 1;
            this.list_archivos.Text = "Archivos XML";
            this.list_archivos.PropBag = resources.GetString("list_archivos.PropBag");
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(11, 30);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(96, 20);
            this.Label2.TabIndex = 360;
            this.Label2.Text = "RUC:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(11, 6);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(96, 20);
            this.Label3.TabIndex = 359;
            this.Label3.Text = "Razon social:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_razonsocial
            // 
            this.txt_razonsocial.AcceptsEscape = false;
            this.txt_razonsocial.AutoSize = false;
            this.txt_razonsocial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_razonsocial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_razonsocial.DateTimeInput = false;
            this.txt_razonsocial.Enabled = false;
            this.txt_razonsocial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_razonsocial.Location = new System.Drawing.Point(111, 6);
            this.txt_razonsocial.Margin = new System.Windows.Forms.Padding(1);
            this.txt_razonsocial.MaxLength = 120;
            this.txt_razonsocial.Name = "txt_razonsocial";
            this.txt_razonsocial.NumericInput = false;
            this.txt_razonsocial.Size = new System.Drawing.Size(354, 21);
            this.txt_razonsocial.TabIndex = 0;
            this.txt_razonsocial.Tag = null;
            this.txt_razonsocial.TextDetached = true;
            this.txt_razonsocial.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_razonsocial.WordWrap = false;
            // 
            // txt_receptor_ruc
            // 
            this.txt_receptor_ruc.AcceptsEscape = false;
            this.txt_receptor_ruc.AutoSize = false;
            this.txt_receptor_ruc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_receptor_ruc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_receptor_ruc.DateTimeInput = false;
            this.txt_receptor_ruc.Enabled = false;
            this.txt_receptor_ruc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_receptor_ruc.Location = new System.Drawing.Point(111, 30);
            this.txt_receptor_ruc.Margin = new System.Windows.Forms.Padding(1);
            this.txt_receptor_ruc.MaxLength = 12;
            this.txt_receptor_ruc.Name = "txt_receptor_ruc";
            this.txt_receptor_ruc.NumericInput = false;
            this.txt_receptor_ruc.Size = new System.Drawing.Size(128, 21);
            this.txt_receptor_ruc.TabIndex = 1;
            this.txt_receptor_ruc.Tag = null;
            this.txt_receptor_ruc.TextDetached = true;
            this.txt_receptor_ruc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_receptor_ruc.WordWrap = false;
            // 
            // cmd_buscararchivo
            // 
            this.cmd_buscararchivo.Location = new System.Drawing.Point(5, 4);
            this.cmd_buscararchivo.Name = "cmd_buscararchivo";
            this.cmd_buscararchivo.Size = new System.Drawing.Size(184, 26);
            this.cmd_buscararchivo.TabIndex = 0;
            this.cmd_buscararchivo.Text = "[F5] Seleccionar archivos";
            this.cmd_buscararchivo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_buscararchivo.UseVisualStyleBackColor = true;
            this.cmd_buscararchivo.Click += new System.EventHandler(this.cmd_buscararchivo_Click);
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // tab_import
            // 
            this.tab_import.Controls.Add(this.tab_descargar);
            this.tab_import.Controls.Add(this.tab_manual);
            this.tab_import.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tab_import.ItemSize = new System.Drawing.Size(105, 30);
            this.tab_import.Location = new System.Drawing.Point(3, 56);
            this.tab_import.Name = "tab_import";
            this.tab_import.SelectedIndex = 0;
            this.tab_import.Size = new System.Drawing.Size(525, 413);
            this.tab_import.TabIndex = 365;
            // 
            // tab_descargar
            // 
            this.tab_descargar.BackColor = System.Drawing.SystemColors.Control;
            this.tab_descargar.Controls.Add(this.cmd_descargar);
            this.tab_descargar.Controls.Add(this.cmd_cerrar);
            this.tab_descargar.Controls.Add(this.label_mensaje);
            this.tab_descargar.Controls.Add(this.progressBar1);
            this.tab_descargar.Controls.Add(this.grid_lista);
            this.tab_descargar.Controls.Add(this.label4);
            this.tab_descargar.Controls.Add(this.label1);
            this.tab_descargar.Location = new System.Drawing.Point(4, 34);
            this.tab_descargar.Name = "tab_descargar";
            this.tab_descargar.Padding = new System.Windows.Forms.Padding(3);
            this.tab_descargar.Size = new System.Drawing.Size(517, 375);
            this.tab_descargar.TabIndex = 0;
            this.tab_descargar.Text = "Decargar XMLs";
            // 
            // cmd_descargar
            // 
            this.cmd_descargar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_descargar.FlatAppearance.BorderSize = 0;
            this.cmd_descargar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_descargar.Image = null;
            this.cmd_descargar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_descargar.Location = new System.Drawing.Point(104, 332);
            this.cmd_descargar.Name = "cmd_descargar";
            this.cmd_descargar.ShortCut = "F10";
            this.cmd_descargar.Size = new System.Drawing.Size(90, 32);
            this.cmd_descargar.TabIndex = 471;
            this.cmd_descargar.TabStop = false;
            this.cmd_descargar.Text = "Descargar";
            this.cmd_descargar.Click += new System.EventHandler(this.cmd_descargar_Click);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.FlatAppearance.BorderSize = 0;
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.Image = null;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Location = new System.Drawing.Point(303, 332);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(79, 32);
            this.cmd_cerrar.TabIndex = 470;
            this.cmd_cerrar.TabStop = false;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // label_mensaje
            // 
            this.label_mensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_mensaje.Location = new System.Drawing.Point(5, 280);
            this.label_mensaje.Name = "label_mensaje";
            this.label_mensaje.Size = new System.Drawing.Size(505, 22);
            this.label_mensaje.TabIndex = 364;
            this.label_mensaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(5, 303);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(506, 18);
            this.progressBar1.TabIndex = 363;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(3, 88);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_lista.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.grid_lista.Size = new System.Drawing.Size(510, 191);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 362;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(501, 17);
            this.label4.TabIndex = 361;
            this.label4.Text = "El proceso solo solo decargará los documentos en espera que hayan sido emitidos en los últimos 10 días";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(501, 55);
            this.label1.TabIndex = 360;
            this.label1.Text = "Este proceso realizará la descarga de los documentos en espera, estos documentos deben ser importados con el archivo reporte (Lote) de documentos emitidos que provee el SRI en su sitio web.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tab_manual
            // 
            this.tab_manual.BackColor = System.Drawing.SystemColors.Control;
            this.tab_manual.Controls.Add(this.cmd_grabar);
            this.tab_manual.Controls.Add(this.cmd_cerrar2);
            this.tab_manual.Controls.Add(this.cmd_buscararchivo);
            this.tab_manual.Controls.Add(this.list_archivos);
            this.tab_manual.Location = new System.Drawing.Point(4, 34);
            this.tab_manual.Name = "tab_manual";
            this.tab_manual.Padding = new System.Windows.Forms.Padding(3);
            this.tab_manual.Size = new System.Drawing.Size(517, 375);
            this.tab_manual.TabIndex = 1;
            this.tab_manual.Text = "Subir manualmente";
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.FlatAppearance.BorderSize = 0;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(104, 292);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new System.Drawing.Size(84, 32);
            this.cmd_grabar.TabIndex = 469;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cerrar2
            // 
            this.cmd_cerrar2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar2.FlatAppearance.BorderSize = 0;
            this.cmd_cerrar2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar2.Image = null;
            this.cmd_cerrar2.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar2.Location = new System.Drawing.Point(301, 292);
            this.cmd_cerrar2.Name = "cmd_cerrar2";
            this.cmd_cerrar2.ShortCut = "Esc";
            this.cmd_cerrar2.Size = new System.Drawing.Size(84, 32);
            this.cmd_cerrar2.TabIndex = 468;
            this.cmd_cerrar2.TabStop = false;
            this.cmd_cerrar2.Text = "Cerrar";
            this.cmd_cerrar2.Click += new System.EventHandler(this.cmd_cerrar2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(474, 1);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(53, 52);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 364;
            this.pictureBox1.TabStop = false;
            // 
            // efact_trans_docsrecibidos_impxml
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 468);
            this.Controls.Add(this.tab_import);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_razonsocial);
            this.Controls.Add(this.txt_receptor_ruc);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "efact_trans_docsrecibidos_impxml";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "eFact: Importación de documentos recibidos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.efact_trans_docsemitidos_data_FormClosed);
            this.Load += new System.EventHandler(this.efact_trans_docsemitidos_data_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.efact_trans_docsemitidos_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.list_archivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_razonsocial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_receptor_ruc)).EndInit();
            this.tab_import.ResumeLayout(false);
            this.tab_descargar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.tab_manual.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
