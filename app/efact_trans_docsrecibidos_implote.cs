/*
 * Imports a tab-separated text batch of received electronic documents and posts it to a service in
 * one call. The user picks a .txt file with the browse button and then saves. The save handler
 * reads the file, maps columns by the header row and builds one record per data row. It keeps rows
 * whose access key gives a known document type, checks each kept row's receptor ID against the RUC
 * shown on the form, and posts the list. The form restores and saves its screen position through
 * user settings keyed by its Name, and keyboard shortcuts press the same buttons as the mouse.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;

using SamServer;

namespace sam3_api
{
    /// <summary>
    /// Modal dialog whose result tells the caller what happened: OK after a valid post, or Cancel
    /// from cmd_cancelar, which is also the form's CancelButton.
    /// </summary>
    public class efact_trans_docsrecibidos_implote : Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Started when a save begins and stopped on each exit path of the save handler: an early
        /// RUC rejection, a caught exception or a finished post.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal Label Label2;
        internal Label Label3;
        /// <summary>
        /// Both header boxes are disabled, so the user cannot type in them.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_razonsocial;
        /// <summary>
        /// Every accepted data row's receptor ID is compared with this box's text.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_receptor_ruc;
        private PictureBox pictureBox1;
        internal OpenFileDialog OpenFileDialog1;
        internal Button cmd_buscararchivo;
        /// <summary>
        /// Read-only, so the path is filled only by the browse dialog, and the save handler
        /// validates it before use.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_archivo;
        internal Label Label1;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;

        /// <summary>
        /// Shared helper that shows the error and info messages and sends the batch to the service.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// The constructor only builds the controls; the saved position is applied later, in the
        /// Load handler.
        /// </summary>
        public efact_trans_docsrecibidos_implote()
        {
            InitializeComponent();
        }

        private void efact_trans_docsemitidos_data_Load(object sender, EventArgs e)
        {
            // The spinner is stopped on load, so it stays idle until a save starts.
            loadcircle.Stop();
            // The saved position is restored on load, and the current Left/Top is the fallback
            // when nothing is stored yet.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// FormClosed runs however the dialog closes, whether by OK after a post, by Cancel or from
        /// the title bar, so the position is always saved.
        /// </summary>
        private void efact_trans_docsemitidos_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is saved under the form's Name, so the same key is used when it is read
            // back on load.
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// Each shortcut needs no Ctrl, Alt or Shift. Escape clicks cancel, whose DialogResult is
        /// Cancel, so the dialog closes. F5 and F10 act only while their buttons are enabled.
        /// </summary>
        private void efact_trans_docsemitidos_data_KeyDown(object sender, KeyEventArgs e)
        {
            // The form's KeyPreview is on, so these shortcuts work whichever control has focus.
            // The handled key is suppressed so the focused control does not receive it too.
            if (e.KeyCode == Keys.Escape && !e.Control & !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F5 && !e.Control & !e.Alt && !e.Shift && cmd_buscararchivo.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_buscararchivo.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift && cmd_grabar.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_grabar.PerformClick();
            }
        }
        /// <summary>
        /// Validates the chosen path, parses the whole file into a list, then awaits one post of
        /// that list. The validation failures return before the button is disabled, so they need no
        /// cleanup.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // A path of only spaces counts as empty, and focus goes back to the path box so the
            // user sees which field failed.
            if (txt_archivo.Text.Trim() == "")
            {
                txt_archivo.Focus();
                clscom.msgerror("Error: Archivo no válido.", "");
                return;
            }
            else if (Path.GetExtension(txt_archivo.Text).ToUpper() != ".TXT")
            {
                // The extension is upper-cased before comparing, so "LOTE.txt" and "lote.TXT" both
                // pass.
                clscom.msgerror("Error: Extensión no válida para un lote XML.", "");
                return;
            }
            int li_docs = 0;
            // Disabling the button also blocks the F10 shortcut, because the key handler checks
            // Enabled. This keeps a second save from starting while one is running.
            cmd_grabar.Enabled = false;
            loadcircle.Start();
            try
            {
                // Collects accepted records in file order; nothing is sent until the whole file
                // has been read.
                var objfac = new List<SamServer.mod_efact_docrecibidos>();

                // The whole file is read into memory at once as UTF-8 before any parsing.
                string documento = File.ReadAllText(txt_archivo.Text, System.Text.Encoding.UTF8);
                // Holds the upper-cased header name for each column index. For any index past the
                // header's last column the entry stays null and matches no case, so extra data
                // cells are ignored.
                string[] c = new string[30];
                // Splitting on CR and LF as separate characters turns every CRLF into a line plus
                // an empty string. The empty check below skips those. Line indexes therefore count
                // the blanks, but the header is still index 0.
                string[] splitLines = documento.Split(sam3_core.vbCrLf.ToCharArray());
                for (int i = 0, loopTo = splitLines.Length - 1; i <= loopTo; i++)
                {
                    if (splitLines[i] != "")
                    {
                        // Only header names are trimmed; data cells keep any surrounding spaces,
                        // so a padded RUC_EMISOR is stored padded.
                        string[] args = splitLines[i].Split(sam3_core.vbTab.ToCharArray());
                        // The first line is the header. Its upper-cased, trimmed names map each
                        // column index to a field, so data columns may come in any order and
                        // unknown names are ignored.
                        if (i == 0)
                        {
                            for (int ii = 0, loopTo1 = args.Length - 1; ii <= loopTo1; ii++)
                                c[ii] = args[ii].Trim().ToUpper();
                        }
                        else
                        {
                            // A fresh record per data row; a field whose column is absent from the
                            // header keeps the record's default value.
                            var x = new mod_efact_docrecibidos();
                            for (int ii = 0, loopTo3 = args.Length - 1; ii <= loopTo3; ii++)
                            {
                                // If the header repeats a name, each column with it writes the
                                // same field, so the rightmost one wins.
                                switch (c[ii])
                                {
                                    case "RUC_EMISOR":
                                        {
                                            x.efrec_ruc_emisor = args[ii];
                                            break;
                                        }

                                    case "RAZON_SOCIAL_EMISOR":
                                        {
                                            x.efrec_razonsocial = args[ii];
                                            break;
                                        }

                                    case "SERIE_COMPROBANTE":
                                        {
                                            // The series is read by fixed positions with
                                            // separators at 3 and 7. For example
                                            // "001-002-000000123" gives establ 1, local 2 and
                                            // secuencial 123.
                                            x.efrec_establ = Mycls.toint(args[ii].Substring(0, 3));
                                            x.efrec_local = Mycls.toint(args[ii].Substring(4, 3));
                                            x.efrec_secuencial = Mycls.tolng(args[ii].Substring(8, 9));
                                            break;
                                        }

                                    case "CLAVE_ACCESO":
                                        {
                                            x.efrec_claveacceso = args[ii];
                                            x.efrec_comprobante = "";
                                            // Characters 8–9 of the access key hold the document
                                            // type code, which maps to F, R, C or D. Any other
                                            // code leaves the empty string set just above.
                                            if ((x.efrec_claveacceso.Substring(8, 2) ?? "") == "01")
                                            {
                                                // ARCHIVO DE FACTURAS
                                                x.efrec_comprobante = "F";
                                            }
                                            else if ((x.efrec_claveacceso.Substring(8, 2) ?? "") == "07")
                                            {
                                                // ARCHIVO DE RETENCIONES
                                                x.efrec_comprobante = "R";
                                            }
                                            else if ((x.efrec_claveacceso.Substring(8, 2) ?? "") == "04")
                                            {
                                                // ARCHIVO DE NOTAS DE CREDITO
                                                x.efrec_comprobante = "C";
                                            }
                                            else if ((x.efrec_claveacceso.Substring(8, 2) ?? "") == "05")
                                            {
                                                // ARCHIVO DE NOTAS DE DEBITO
                                                x.efrec_comprobante = "D";
                                            }

                                            break;
                                        }

                                    case "FECHA_AUTORIZACION":
                                        {
                                            // The authorization date is stored as the raw text,
                                            // unlike FECHA_EMISION, which is converted.
                                            x.efrec_fechaauth = args[ii];
                                            break;
                                        }

                                    case "FECHA_EMISION":
                                        {
                                            // The input date is dd/MM/yyyy and is rebuilt as
                                            // yyyy-MM-dd before conversion, by taking characters
                                            // 6–9, then 3–4, then 0–1.
                                            x.efrec_fechaemi = Mycls.todate(args[ii].Substring(6, 4) + "-" + args[ii].Substring(3, 2) + "-" + args[ii].Substring(0, 2));
                                            break;
                                        }

                                    case "IDENTIFICACION_RECEPTOR":
                                        {
                                            x.efrec_id_receptor = args[ii];
                                            break;
                                        }

                                    case "VALOR_SIN_IMPUESTOS":
                                        {
                                            // VALOR_SIN_IMPUESTOS fills ret_fact_subtotal, while
                                            // IVA and IMPORTE_TOTAL fill efrec_ fields; all three
                                            // go through the same decimal conversion.
                                            x.ret_fact_subtotal = Mycls.todec(args[ii]);
                                            break;
                                        }

                                    case "IVA":
                                        {
                                            x.efrec_iva = Mycls.todec(args[ii]);
                                            break;
                                        }

                                    case "IMPORTE_TOTAL":
                                        {
                                            x.efrec_valor = Mycls.todec(args[ii]);
                                            break;
                                        }
                                }
                            }

                            // Only rows whose access key yields a known document type are kept.
                            // Rows with any other code, or with no CLAVE_ACCESO column, are
                            // dropped silently and do not stop the import.
                            if (x.efrec_comprobante == "F" || x.efrec_comprobante == "C" || x.efrec_comprobante == "D" || x.efrec_comprobante == "R")
                            {
                                // The receptor ID must equal the company RUC or its first 10
                                // characters, so a row carrying only the 10-digit base ID still
                                // matches. One foreign row aborts the whole batch before anything
                                // is posted, and the button and spinner are restored here because
                                // the return skips the common cleanup at the end.
                                if (x.efrec_id_receptor == txt_receptor_ruc.Text || x.efrec_id_receptor == txt_receptor_ruc.Text.Substring(0, 10))
                                {
                                    li_docs++;
                                    objfac.Add(x);
                                }
                                else
                                {
                                    clscom.msgerror("Error: El archivo contiene documentos que no aplican al RUC de la compañía.", "");
                                    cmd_grabar.Enabled = true;
                                    loadcircle.Stop();
                                    return;
                                }
                            }
                        }
                    }
                }

                // The batch is posted only after every row has passed the RUC check. The dialog
                // closes with OK only when the service reports the batch as valid.
                var x1 = await clscom.Api_Post(objfac, "srv_efact", "efact_trans_docsrecibidos_lotesave", "", true, e_servidor.local);
                // When the result is not valid, no message is shown here and the dialog stays
                // open; the button is re-enabled below so the user can try again.
                if (x1.valido)
                {
                    clscom.msginfo("Importación finalizada.", "");
                    // Setting DialogResult on a modal form closes it, which in turn runs the
                    // FormClosed handler and saves the position.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Parsing and the RUC check finish before the post, so an exception thrown while
                // reading or parsing the file means nothing was sent.
                clscom.msgerror_ex(ex, "", "");
            }

            // Runs after both a finished post and a caught exception, so the button is re-enabled
            // and the spinner stopped either way.
            cmd_grabar.Enabled = true;
            loadcircle.Stop();
        }

        /// <summary>
        /// Configures the open dialog for .txt files and copies the chosen path into the read-only
        /// path box.
        /// </summary>
        private void cmd_buscararchivo_Click(object sender, EventArgs e)
        {
            OpenFileDialog1.Title = "Abrir archivo TXT";
            OpenFileDialog1.Filter = "Archivos TXT|*.txt";
            OpenFileDialog1.DefaultExt = "*.txt";
            // Clears the name the designer set, so the dialog opens with an empty file name box.
            OpenFileDialog1.FileName = "";
            // Only a confirmed choice replaces the path. Cancelling keeps any previously chosen
            // file.
            if (OpenFileDialog1.ShowDialog() != DialogResult.Cancel)
            {
                txt_archivo.Text = OpenFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form dispose its
        /// controls.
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
        /// Builds and places the controls. It wires Click for the browse and save buttons, and
        /// Load, FormClosed and KeyDown for the form. It sets KeyPreview so the form sees keys
        /// before the focused control, and sets CancelButton so cancel ends the dialog with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(efact_trans_docsrecibidos_implote));
            this.loadcircle = new tormerix.sam_spinner();
            this.Label2 = new Label();
            this.Label3 = new Label();
            this.txt_razonsocial = new C1.Win.C1Input.C1TextBox();
            this.txt_receptor_ruc = new C1.Win.C1Input.C1TextBox();
            this.pictureBox1 = new PictureBox();
            this.OpenFileDialog1 = new OpenFileDialog();
            this.cmd_buscararchivo = new Button();
            this.txt_archivo = new C1.Win.C1Input.C1TextBox();
            this.Label1 = new Label();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_razonsocial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_receptor_ruc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_archivo)).BeginInit();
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
            // Label2
            // 
            this.Label2.BorderStyle = BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(11, 35);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(96, 20);
            this.Label2.TabIndex = 360;
            this.Label2.Text = "RUC:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(11, 11);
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
            this.txt_razonsocial.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_razonsocial.CharacterCasing = CharacterCasing.Upper;
            this.txt_razonsocial.DateTimeInput = false;
            this.txt_razonsocial.Enabled = false;
            this.txt_razonsocial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_razonsocial.Location = new System.Drawing.Point(111, 11);
            this.txt_razonsocial.Margin = new Padding(1);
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
            this.txt_receptor_ruc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_receptor_ruc.CharacterCasing = CharacterCasing.Upper;
            this.txt_receptor_ruc.DateTimeInput = false;
            this.txt_receptor_ruc.Enabled = false;
            this.txt_receptor_ruc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_receptor_ruc.Location = new System.Drawing.Point(111, 35);
            this.txt_receptor_ruc.Margin = new Padding(1);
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
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(474, 1);
            this.pictureBox1.Margin = new Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(53, 52);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 364;
            this.pictureBox1.TabStop = false;
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // cmd_buscararchivo
            // 
            this.cmd_buscararchivo.Location = new System.Drawing.Point(435, 80);
            this.cmd_buscararchivo.Name = "cmd_buscararchivo";
            this.cmd_buscararchivo.Size = new System.Drawing.Size(80, 23);
            this.cmd_buscararchivo.TabIndex = 367;
            this.cmd_buscararchivo.TabStop = false;
            this.cmd_buscararchivo.Text = "[F5] Buscar";
            this.cmd_buscararchivo.UseVisualStyleBackColor = true;
            this.cmd_buscararchivo.Click += new EventHandler(this.cmd_buscararchivo_Click);
            // 
            // txt_archivo
            // 
            this.txt_archivo.AcceptsEscape = false;
            this.txt_archivo.AutoSize = false;
            this.txt_archivo.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txt_archivo.DateTimeInput = false;
            this.txt_archivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_archivo.Location = new System.Drawing.Point(111, 81);
            this.txt_archivo.Margin = new Padding(1);
            this.txt_archivo.MaxLength = 120;
            this.txt_archivo.Name = "txt_archivo";
            this.txt_archivo.NumericInput = false;
            this.txt_archivo.ReadOnly = true;
            this.txt_archivo.Size = new System.Drawing.Size(321, 21);
            this.txt_archivo.TabIndex = 366;
            this.txt_archivo.Tag = null;
            this.txt_archivo.TextDetached = true;
            this.txt_archivo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_archivo.WordWrap = false;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(11, 81);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(96, 21);
            this.Label1.TabIndex = 365;
            this.Label1.Text = "Archivo lote:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_grabar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_grabar.FlatAppearance.BorderSize = 0;
            this.cmd_grabar.FlatStyle = FlatStyle.Flat;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(116, 137);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new System.Drawing.Size(94, 32);
            this.cmd_grabar.TabIndex = 495;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_cancelar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = DialogResult.Cancel;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(323, 137);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "ESC";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 32);
            this.cmd_cancelar.TabIndex = 494;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            // 
            // efact_trans_docsrecibidos_implote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(527, 179);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_buscararchivo);
            this.Controls.Add(this.txt_archivo);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_razonsocial);
            this.Controls.Add(this.txt_receptor_ruc);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "efact_trans_docsrecibidos_implote";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "eFact: Importación de lote de documentos";
            this.FormClosed += new FormClosedEventHandler(this.efact_trans_docsemitidos_data_FormClosed);
            this.Load += new EventHandler(this.efact_trans_docsemitidos_data_Load);
            this.KeyDown += new KeyEventHandler(this.efact_trans_docsemitidos_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_razonsocial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_receptor_ruc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_archivo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
