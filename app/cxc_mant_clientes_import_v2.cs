/*
 * Windows Forms dialog for bulk-importing clients from an XLSX sheet in two server round trips.
 * Loading reads the sheet's header row and then each data row into client records. It posts them
 * to the verification endpoint and fills the grid with the returned rows, each carrying a status
 * text. Saving reads those grid rows back by column name and refuses to continue if any row has a
 * status other than empty or "[NUEVO]". After a confirmation it posts the rows to the save
 * endpoint, writes each returned status back into its row, and clears the grid. The grid is the
 * only state the two handlers share, so a save works on whatever the last load left in it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using OfficeOpenXml;
using tormerix;
using SamServer;

namespace sam3_api
{
    public class cxc_mant_clientes_import_v2 : Form
    {
        private IContainer components;

        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;

        internal sam_button cmd_close;

        internal sam_button cmd_pegardata;

        internal sam_button cmd_grabar;

        internal OpenFileDialog OpenFileDialog1;

        internal sam_spinner loadcircle;

        /// <summary>
        /// Carries the API posts and the message boxes for both handlers.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public cxc_mant_clientes_import_v2()
        {
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// Runs on Load. It stops the spinner and places the form at the location returned by
        /// sam3_core.GetFormLocation.
        /// </summary>
        private void from_autobackup_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            Location = sam3_core.GetFormLocation(this);
        }

        /// <summary>
        /// Because KeyPreview is set in InitializeComponent, the form sees keys before the grid
        /// does. Esc, F7 and F10 with no modifier keys click Cerrar, Cargar and Grabar. F7 and F10
        /// act only while their button is enabled, so they cannot start a second load or save while
        /// one is running. SuppressKeyPress stops the focused control from also handling the key.
        /// </summary>
        private void cxc_mant_clientes_import_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_close.PerformClick();
            }
            else if (e.KeyCode == Keys.F7 && !e.Alt && !e.Control && !e.Shift && cmd_pegardata.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_pegardata.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Control && !e.Shift && cmd_grabar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }

        /// <summary>
        /// Stores the form's position per user, keyed by the form name. It skips this while
        /// minimized, because the minimized position is not a usable place to reopen the window.
        /// </summary>
        private void cxc_mant_clientes_import_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(base.Name, "left", base.Left);
                sam3_core.SaveSettingUsrInt(base.Name, "top", base.Top);
            }
        }

        /// <summary>
        /// Load handler. Spinner, buttons and grid visibility are reset after the try block, so
        /// they recover even when an exception occurs. cargado becomes true only when the
        /// verification call returns valido. errores counts returned rows whose status is neither
        /// empty nor "[NUEVO]".
        /// </summary>
        private async void cmd_pegardata_Click(object sender, EventArgs e)
        {
            bool cargado = false;
            int errores = 0;
            try
            {
                loadcircle.Start();
                cmd_pegardata.Enabled = false;
                cmd_grabar.Enabled = false;
                grid_lista.Visible = false;
                // Keeps only the fixed header row, discarding rows from any earlier load.
                grid_lista.Rows.Count = 1;
                OpenFileDialog1.Title = "Abrir archivo XLSX";
                OpenFileDialog1.Filter = "Archivos XLSX|*.xlsx";
                OpenFileDialog1.DefaultExt = "*.xlsx";
                OpenFileDialog1.FileName = "";
                // The grid was already cleared above, so cancelling the dialog leaves it empty.
                // Both buttons are re-enabled before returning.
                if (OpenFileDialog1.ShowDialog() == DialogResult.Cancel)
                {
                    grid_lista.Visible = true;
                    cmd_pegardata.Enabled = true;
                    cmd_grabar.Enabled = true;
                    loadcircle.Stop();
                    return;
                }
                // Takes the worksheet at index 1 of the chosen workbook.
                ExcelWorksheet excelWorksheet = new ExcelPackage(new FileInfo(OpenFileDialog1.FileName)).Workbook.Worksheets[1];
                // Header texts indexed by column minus one. A sheet wider than 30 columns overruns
                // this array, and the exception is reported by the catch below.
                string[] encabezados = new string[30];
                List<mod_cxc_clientes_import> list = new List<mod_cxc_clientes_import>();
                // Row 1 holds the headers and every later row is one client. An empty sheet has no
                // Dimension, and the resulting exception also lands in the catch.
                for (int i = 1; i <= excelWorksheet.Dimension.End.Row; i++)
                {
                    ExcelRangeBase excelRangeBase = excelWorksheet.Cells[i, 1, i, excelWorksheet.Dimension.End.Column];
                    if (i == 1)
                    {
                        foreach (ExcelRangeBase celda in excelRangeBase)
                        {
                            // Headers are trimmed and lower-cased so data cells match regardless
                            // of case or padding. For example, " Tipo Doc " becomes "tipo doc".
                            encabezados[celda.Start.Column - 1] = celda.Text.Trim().ToLower();
                        }
                        continue;
                    }
                    if (excelRangeBase != null)
                    {
                        // Text fields start as empty strings and cliente_num as 0, so columns
                        // absent from the sheet keep these defaults.
                        mod_cxc_clientes_import cliente = new mod_cxc_clientes_import
                        {
                            cliente_estado = "",
                            cliente_num = 0L,
                            cliente_nombre = "",
                            cliente_sector_desc = "",
                            cliente_segmento_desc = "",
                            cliente_fono = "",
                            cliente_celular = "",
                            cliente_email1 = "",
                            cliente_email2 = ""
                        };
                        foreach (ExcelRangeBase celda in excelRangeBase)
                        {
                            string encabezado = encabezados[celda.Start.Column - 1];
                            // A column with no header cell leaves a null slot, and its data is
                            // skipped. Header text that matches no case below is ignored as well.
                            if (encabezado == null)
                            {
                                continue;
                            }
                            // Dispatches on header length, then on one character, before the full
                            // string comparison. For example, "telefono" has length 8 and 'l' at
                            // index 2. Matching is exact after lower-casing, so "teléfono" reaches
                            // the same branch but fails the comparison and is ignored.
                            switch (encabezado.Length)
                            {
                                case 9:
                                    if (encabezado == "documento")
                                    {
                                        cliente.cliente_doc = celda.Text;
                                    }
                                    break;
                                case 6:
                                    // At index 1, "sector" has 'e', both emails have 'm', "nombre"
                                    // has 'o', "numero" has 'u' and the accented "número" has 'ú'.
                                    // Both spellings of número fill cliente_num.
                                    switch (encabezado[1])
                                    {
                                        case 'e':
                                            if (encabezado == "sector")
                                            {
                                                cliente.cliente_sector_desc = celda.Text;
                                            }
                                            break;
                                        case 'm':
                                            switch (encabezado)
                                            {
                                                case "email1":
                                                    cliente.cliente_email1 = celda.Text;
                                                    break;
                                                case "email2":
                                                    cliente.cliente_email2 = celda.Text;
                                                    break;
                                            }
                                            break;
                                        case 'o':
                                            if (encabezado == "nombre")
                                            {
                                                cliente.cliente_nombre = celda.Text;
                                            }
                                            break;
                                        case 'u':
                                            if (encabezado == "numero")
                                            {
                                                cliente.cliente_num = Mycls.tolng(celda.Text);
                                            }
                                            break;
                                        case 'ú':
                                            if (encabezado == "número")
                                            {
                                                cliente.cliente_num = Mycls.tolng(celda.Text);
                                            }
                                            break;
                                    }
                                    break;
                                case 8:
                                    // At index 2, "tipo doc" has 'p', "telefono" has 'l',
                                    // "segmento" has 'g' and "vendedor" has 'n'.
                                    switch (encabezado[2])
                                    {
                                        case 'p':
                                            if (encabezado == "tipo doc")
                                            {
                                                cliente.cliente_tdoc = celda.Text;
                                            }
                                            break;
                                        case 'l':
                                            if (encabezado == "telefono")
                                            {
                                                cliente.cliente_fono = celda.Text;
                                            }
                                            break;
                                        case 'g':
                                            if (encabezado == "segmento")
                                            {
                                                cliente.cliente_segmento_desc = celda.Text;
                                            }
                                            break;
                                        case 'n':
                                            if (encabezado == "vendedor")
                                            {
                                                cliente.cliente_vendedor = Mycls.tolng(celda.Text);
                                            }
                                            break;
                                    }
                                    break;
                                case 7:
                                    // At index 2, "credito" has 'e', "persona" has 'r' and
                                    // "celular" has 'l'.
                                    switch (encabezado[2])
                                    {
                                        case 'e':
                                            if (encabezado == "credito")
                                            {
                                                cliente.cliente_credito = Mycls.todec(celda.Text);
                                            }
                                            break;
                                        case 'r':
                                            if (encabezado == "persona")
                                            {
                                                cliente.cliente_persona = celda.Text;
                                            }
                                            break;
                                        case 'l':
                                            if (encabezado == "celular")
                                            {
                                                cliente.cliente_celular = celda.Text;
                                            }
                                            break;
                                    }
                                    break;
                            }
                        }
                        // A row is sent for verification only if name, document and document type
                        // all differ from the empty string. Rows with any of these cells blank are
                        // dropped without being counted or shown.
                        if (cliente.cliente_nombre != "" && cliente.cliente_doc != "" && cliente.cliente_tdoc != "")
                        {
                            list.Add(cliente);
                        }
                    }
                }

                // The whole list goes to the verification endpoint. The response content is
                // deserialized into the same record type, now carrying a status and segment and
                // sector ids.
                mod_apiresp mod_apiresp_ = await clscom.Api_Post(list, "srv_cxc", "cxc_mant_clientes_importverif_v2");
                if (mod_apiresp_.valido)
                {
                    List<mod_cxc_clientes_import> resultado = JsonConvert.DeserializeObject<List<mod_cxc_clientes_import>>(mod_apiresp_.content);
                    if (resultado != null)
                    {
                        foreach (mod_cxc_clientes_import importado in resultado)
                        {
                            // Builds one tab-separated grid row. The field order must match the
                            // grid's column layout, because the save handler reads the row back by
                            // the names estado, numero, tipodoc, documento, nombre, persona,
                            // telefono, celular, correo1, correo2, segmento, segid, sector, secid,
                            // vendedor and credito, in that order.
                            string linea = importado.cliente_estado + sam3_core.vbTab + importado.cliente_num + sam3_core.vbTab + importado.cliente_tdoc + sam3_core.vbTab + importado.cliente_doc + sam3_core.vbTab + importado.cliente_nombre + sam3_core.vbTab + importado.cliente_persona + sam3_core.vbTab + importado.cliente_fono + sam3_core.vbTab + importado.cliente_celular + sam3_core.vbTab + importado.cliente_email1 + sam3_core.vbTab + importado.cliente_email2 + sam3_core.vbTab + importado.cliente_segmento_desc + sam3_core.vbTab + importado.cliente_segmento + sam3_core.vbTab + importado.cliente_sector_desc + sam3_core.vbTab + importado.cliente_sector + sam3_core.vbTab + importado.cliente_vendedor + sam3_core.vbTab + importado.cliente_credito;
                            grid_lista.AddItem(linea);
                            // An empty status or "[NUEVO]" counts as acceptable, and any other
                            // status text counts as one error.
                            if (importado.cliente_estado != "" && importado.cliente_estado != "[NUEVO]")
                            {
                                errores++;
                            }
                        }
                    }
                    cargado = true;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            grid_lista.Visible = true;
            cmd_pegardata.Enabled = true;
            cmd_grabar.Enabled = true;
            loadcircle.Stop();
            if (cargado)
            {
                // With 3 errors the text reads "Carga finalizada  con 3 errores.", and with
                // exactly 1 it ends in "error". With none it reports verification with zero
                // errors.
                clscom.msginfo("Carga finalizada " + (errores > 0 ? " con " + errores.ToString() + " error" + (errores > 1 ? "es" : "") : " y verificada con cero errores") + ".", "");
            }
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Save handler in two passes over the grid rows, starting at row 1 because row 0 is the
        /// header. The first pass validates and the second builds the payload. Both skip rows whose
        /// documento, correo1, correo2, nombre and persona are all empty and whose vendedor gives
        /// no positive value.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            try
            {
                loadcircle.Start();
                cmd_pegardata.Enabled = false;
                cmd_grabar.Enabled = false;
                for (int i = 1; i <= grid_lista.Rows.Count - 1; i++)
                {
                    if (grid_lista[i, "documento"].ToString() != "" || Mycls.tolng(grid_lista[i, "vendedor"]) > 0L || grid_lista[i, "correo1"].ToString() != "" || grid_lista[i, "correo2"].ToString() != "" || grid_lista[i, "nombre"].ToString() != "" || grid_lista[i, "persona"].ToString() != "")
                    {
                        // One row with a status other than empty or "[NUEVO]" aborts the whole
                        // save before anything is posted. Buttons are restored so the user can
                        // load a corrected file.
                        if (grid_lista[i, "estado"].ToString() != "" && grid_lista[i, "estado"].ToString() != "[NUEVO]" && grid_lista[i, "estado"].ToString() != "" && grid_lista[i, "estado"].ToString() != "[NUEVO]")
                        {
                            clscom.msgerror("El cliente " + grid_lista[i, "nombre"].ToString() + " contiene un error, no se puede importar.");
                            loadcircle.Stop();
                            cmd_pegardata.Enabled = true;
                            cmd_grabar.Enabled = true;
                            return;
                        }
                    }
                }
                // The spinner stops and the buttons come back before the yes/no question, then are
                // switched off again if the user confirms.
                loadcircle.Stop();
                cmd_pegardata.Enabled = true;
                cmd_grabar.Enabled = true;
                if (clscom.msgyesno("Confirma la importación de datos de clientes?"))
                {
                    loadcircle.Start();
                    cmd_pegardata.Enabled = false;
                    cmd_grabar.Enabled = false;
                    List<mod_cxc_clientes_import> list = new List<mod_cxc_clientes_import>();
                    for (int j = 1; j <= grid_lista.Rows.Count - 1; j++)
                    {
                        if (grid_lista[j, "documento"].ToString() != "" || Mycls.tolng(grid_lista[j, "vendedor"]) > 0L || grid_lista[j, "correo1"].ToString() != "" || grid_lista[j, "correo2"].ToString() != "" || grid_lista[j, "nombre"].ToString() != "" || grid_lista[j, "persona"].ToString() != "")
                        {
                            // cliente_indice records the grid row number, so the server's answer
                            // can be matched back to its row below.
                            mod_cxc_clientes_import item = new mod_cxc_clientes_import
                            {
                                cliente_indice = j,
                                cliente_estado = "",
                                cliente_num = Mycls.tolng(grid_lista[j, "numero"]),
                                cliente_tdoc = grid_lista[j, "tipodoc"].ToString(),
                                cliente_doc = grid_lista[j, "documento"].ToString(),
                                cliente_nombre = grid_lista[j, "nombre"].ToString(),
                                cliente_persona = grid_lista[j, "persona"].ToString(),
                                cliente_fono = grid_lista[j, "telefono"].ToString(),
                                cliente_celular = grid_lista[j, "celular"].ToString(),
                                cliente_email1 = grid_lista[j, "correo1"].ToString(),
                                cliente_email2 = grid_lista[j, "correo2"].ToString(),
                                cliente_segmento_desc = grid_lista[j, "segmento"].ToString(),
                                cliente_segmento = Mycls.toint(grid_lista[j, "segid"]),
                                cliente_sector_desc = grid_lista[j, "sector"].ToString(),
                                cliente_sector = Mycls.toint(grid_lista[j, "secid"]),
                                cliente_vendedor = Mycls.tolng(grid_lista[j, "vendedor"]),
                                cliente_credito = Mycls.todec(grid_lista[j, "credito"])
                            };
                            list.Add(item);
                        }
                    }
                    // Posts the assembled rows to the save endpoint. The response is expected to
                    // list records that each carry cliente_indice and a status.
                    mod_apiresp mod_apiresp_ = await clscom.Api_Post(list, "srv_cxc", "cxc_mant_clientes_importsave_v2");
                    if (mod_apiresp_.valido)
                    {
                        List<mod_cxc_clientes_import> resultado = JsonConvert.DeserializeObject<List<mod_cxc_clientes_import>>(mod_apiresp_.content);
                        if (resultado != null)
                        {
                            foreach (mod_cxc_clientes_import importado in resultado)
                            {
                                // Writes each returned status into the grid row named by
                                // cliente_indice. This happens before the message box, so the
                                // statuses are visible while it is open.
                                grid_lista[importado.cliente_indice, "estado"] = importado.cliente_estado;
                            }
                        }
                    }
                    // Shown after a confirmed save whether or not the response was valido. Once it
                    // is dismissed, the grid is cleared to its header row.
                    MessageBox.Show("Importación terminada.");
                    grid_lista.Rows.Count = 1;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            cmd_pegardata.Enabled = true;
            // Grabar stays disabled after this point, requiring a new load before another save.
            // This applies after a confirmed save, a declined confirmation and an exception alike;
            // only the validation failure above returns with Grabar enabled.
            cmd_grabar.Enabled = false;
            grid_lista.Focus();
        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form release its own
        /// resources.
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
        /// Builds the layout. The grid is read-only, with its column layout and styles loaded from
        /// resources. Grabar starts disabled, so the first save needs a load. Cerrar carries a
        /// Cancel dialog result, and KeyPreview routes keys to the form's KeyDown handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sam3_api.cxc_mant_clientes_import_v2));
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_pegardata = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_lista.BeginInit();
            base.SuspendLayout();
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(7, 7);
            this.grid_lista.Margin = new System.Windows.Forms.Padding(2);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Size = new System.Drawing.Size(834, 400);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(105, 416);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 2;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Click += new System.EventHandler(cmd_grabar_Click);
            this.cmd_pegardata.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_pegardata.ImageIcon = tormerix.SamIcon.search;
            this.cmd_pegardata.Text = "Cargar";
            this.cmd_pegardata.ShortCut = "F7";
            this.cmd_pegardata.Location = new System.Drawing.Point(9, 416);
            this.cmd_pegardata.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_pegardata.Name = "cmd_pegardata";
            this.cmd_pegardata.Size = new System.Drawing.Size(92, 32);
            this.cmd_pegardata.TabIndex = 1;
            this.cmd_pegardata.TabStop = false;
            this.cmd_pegardata.Click += new System.EventHandler(cmd_pegardata_Click);
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(751, 416);
            this.cmd_close.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 3;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new System.EventHandler(cmd_close_Click);
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            this.loadcircle.Location = new System.Drawing.Point(776, 7);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(67, 63);
            this.loadcircle.TabIndex = 354;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(845, 454);
            base.Controls.Add(this.loadcircle);
            base.Controls.Add(this.cmd_grabar);
            base.Controls.Add(this.cmd_pegardata);
            base.Controls.Add(this.cmd_close);
            base.Controls.Add(this.grid_lista);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "cxc_mant_clientes_import_v2";
            base.ShowInTaskbar = false;
            this.Text = "Clientes: Importación/actualizacion de clientes";
            base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(cxc_mant_clientes_import_FormClosed);
            base.Load += new System.EventHandler(from_autobackup_Load);
            base.KeyDown += new System.Windows.Forms.KeyEventHandler(cxc_mant_clientes_import_KeyDown);
            this.grid_lista.EndInit();
            base.ResumeLayout(performLayout: false);
        }
    }
}
