/*
 * Imports customer data from an .xlsx sheet in two server round trips. Loading reads the first
 * worksheet, maps its columns by header name into customer records, posts them for verification
 * and fills the grid with the returned rows and their status text. Saving then checks each grid
 * row, asks for confirmation, rebuilds the records from the grid cells and posts them for storage,
 * writing each returned status back into the row it came from. The grid is the only state the two
 * steps share, so a save works on whatever the last load left there. Esc, F7 and F10 drive the
 * three buttons from the keyboard.
 */
using OfficeOpenXml;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using tormerix;

namespace sam3_api
{
    public class cxc_mant_clientes_import : Form
    {
        private IContainer components;
        internal C1FlexGrid grid_lista;
        internal sam_button cmd_close;
        internal sam_button cmd_pegardata;
        internal sam_button cmd_grabar;
        internal OpenFileDialog OpenFileDialog1;
        internal sam_spinner loadcircle;

        /// <summary>
        /// Helper that both button handlers use for the server posts and for every message dialog.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public cxc_mant_clientes_import()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stops the spinner so it spins only while a load runs, then places the form using
        /// sam3_core.GetFormLocation.
        /// </summary>
        private void from_autobackup_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            Location = sam3_core.GetFormLocation(this);
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees these keys before the focused
        /// grid does. Only keys pressed without Alt, Control or Shift count, and F7 and F10 are
        /// ignored while their button is disabled, so the keyboard cannot start a second load or
        /// save while one is running.
        /// </summary>
        private void cxc_mant_clientes_import_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                // Marking the key handled and suppressed keeps it from also reaching the control
                // with focus.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_close.PerformClick();
            }
            else
            {
                if (e.KeyCode == Keys.F7 && !e.Alt && !e.Control && !e.Shift && cmd_pegardata.Enabled)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_pegardata.PerformClick();
                }
                else
                {
                    if (e.KeyCode == Keys.F10 && !e.Alt && !e.Control && !e.Shift && cmd_grabar.Enabled)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        cmd_grabar.PerformClick();
                    }
                }
            }
        }

        private void cxc_mant_clientes_import_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports off-screen coordinates, so the last normal position is
            // kept instead of being overwritten.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private async void cmd_pegardata_Click(object sender, EventArgs e)
        {
            // Both buttons are locked and the grid is hidden while the file is read and verified;
            // setting Rows.Count to 1 keeps only the header row and discards the previous load.
            loadcircle.Start();
            cmd_pegardata.Enabled = false;
            cmd_grabar.Enabled = false;
            grid_lista.Visible = false;
            grid_lista.Rows.Count = 1;
            // verificado becomes true only when the server accepted the verification call; a
            // cancelled dialog, an invalid reply or an exception leaves it false and no summary is
            // shown.
            bool verificado = false;
            int conteoerrores = 0;
            try
            {
                this.OpenFileDialog1.Title = "Abrir archivo XLSX";
                this.OpenFileDialog1.Filter = "Archivos XLSX|*.xlsx";
                this.OpenFileDialog1.DefaultExt = "*.xlsx";
                this.OpenFileDialog1.FileName = "";
                // Cancelling the dialog skips straight to restoring the controls below.
                if (this.OpenFileDialog1.ShowDialog() != DialogResult.Cancel)
                {
                    FileInfo file = new FileInfo(this.OpenFileDialog1.FileName);
                    // Only the worksheet at index 1 is read; any other sheet in the workbook is
                    // ignored.
                    ExcelWorksheet activeSheet = new ExcelPackage(file).Workbook.Worksheets[1];
                    // Maps a zero-based column position to its trimmed, lowercased header text, so
                    // a header 'Email1 ' in column C becomes encabezados[2] = 'email1'. The array
                    // holds 30 columns; a sheet whose used range is wider indexes past the end and
                    // lands in the catch below.
                    string[] encabezados = new string[30];
                    List<SamServer.mod_cxc_clientes_import> clientes = new List<SamServer.mod_cxc_clientes_import>();

                    var fila = 1;
                    // Row 1 is the header row; each later row up to the sheet's last used row
                    // becomes one candidate customer.
                    while (fila <= activeSheet.Dimension.End.Row)
                    {
                        ExcelRangeBase excelRangeBase = activeSheet.Cells[fila, 1, fila, activeSheet.Dimension.End.Column];
                        if (fila == 1)
                        {
                            foreach (var excelCell in excelRangeBase)
                                encabezados[excelCell.Start.Column - 1] = excelCell.Text.Trim().ToLower();
                        }
                        else if(excelRangeBase != null)
                        {
                            // Text fields start empty rather than null so a column missing from
                            // the sheet still yields an empty string when the record is sent.
                            SamServer.mod_cxc_clientes_import cliente = new SamServer.mod_cxc_clientes_import();
                            cliente.cliente_estado = "";
                            cliente.cliente_nombre = "";
                            cliente.cliente_sector_desc = "";
                            cliente.cliente_segmento_desc = "";
                            cliente.cliente_fono = "";
                            cliente.cliente_celular = "";
                            cliente.cliente_email1 = "";
                            cliente.cliente_email2 = "";
                            // Kept apart from the record because it alone decides whether the row
                            // is added.
                            long numero = 0;
                            foreach (var excelCell in excelRangeBase)
                            {
                               // Columns that have no header entry are skipped.
                               string encabezado = encabezados[excelCell.Start.Column - 1];
                                if (encabezado != null)
                                {
                                    // Matches the header by length first, then by one
                                    // distinguishing character, then by exact text; for example
                                    // 'sector' has length 6 and ends in 'r', while 'segmento' has
                                    // length 8 and starts with 's'. Unknown headers reach a
                                    // default and are ignored, and each continue moves on to the
                                    // next cell of the row.
                                    switch (encabezado.Length)
                                    {
                                        case 6:
                                            switch (encabezado[5])
                                            {
                                                case '1':
                                                    if (encabezado == "email1")
                                                    {
                                                        cliente.cliente_email1 = excelCell.Text;
                                                        continue;
                                                    }
                                                    continue;
                                                case '2':
                                                    if (encabezado == "email2")
                                                    {
                                                        cliente.cliente_email2 = excelCell.Text;
                                                        continue;
                                                    }
                                                    continue;
                                                case 'o':
                                                    if (encabezado == "numero")
                                                    {
                                                        numero = Mycls.tolng(excelCell.Text);
                                                        cliente.cliente_num = Mycls.tolng(excelCell.Text);
                                                        continue;
                                                    }
                                                    continue;
                                                case 'r':
                                                    if (encabezado == "sector")
                                                    {
                                                        cliente.cliente_sector_desc = excelCell.Text;
                                                        continue;
                                                    }
                                                    continue;
                                                default:
                                                    continue;
                                            }
                                        case 7:
                                            switch (encabezado[0])
                                            {
                                                case 'c':
                                                    if (encabezado == "celular")
                                                    {
                                                        cliente.cliente_celular = excelCell.Text;
                                                        continue;
                                                    }
                                                    continue;
                                                case 'p':
                                                    if (encabezado == "persona")
                                                    {
                                                        cliente.cliente_persona = excelCell.Text;
                                                        continue;
                                                    }
                                                    continue;
                                                default:
                                                    continue;
                                            }
                                        case 8:
                                            switch (encabezado[0])
                                            {
                                                case 's':
                                                    if (encabezado == "segmento")
                                                    {
                                                        cliente.cliente_segmento_desc = excelCell.Text;
                                                        continue;
                                                    }
                                                    continue;
                                                case 't':
                                                    if (encabezado == "telefono")
                                                    {
                                                        cliente.cliente_fono = excelCell.Text;
                                                        continue;
                                                    }
                                                    continue;
                                                case 'v':
                                                    // 'vendedor' breaks out of the inner switch instead
                                                    // of continuing, which is the only way to reach the
                                                    // assignment after it.
                                                    if (encabezado == "vendedor")
                                                        break;
                                                    continue;
                                                default:
                                                    continue;
                                            }
                                            cliente.cliente_vendedor = Mycls.tolng(excelCell.Text);
                                            continue;
                                       default:
                                            continue;
                                    }
                                }
                            }
                            // A row without a numero column keeps numero = 0 and is dropped, as is
                            // any row whose numero converts to 0 or less.
                            if (numero > 0L)
                                clientes.Add(cliente);
                        }
                        ++fila;
                    }


                    // Sends the collected rows to the verification endpoint; the reply is read as
                    // a list of the same record type, and its fields, including names, segment and
                    // sector ids and the status text, are what the grid shows.
                    mod_apiresp resp = await clscom.Api_Post(clientes, "srv_cxc", "cxc_mant_clientes_importverif", "", true, e_servidor.local);
                    if (resp.valido)
                    {
                        List<SamServer.mod_cxc_clientes_import> devueltos = JsonConvert.DeserializeObject<List<SamServer.mod_cxc_clientes_import>>(resp.content);
                        if (devueltos != null)
                        {
                            foreach (SamServer.mod_cxc_clientes_import cliente in devueltos)
                            {
                                // Fields are joined with tabs so AddItem spreads them across the
                                // grid columns in this order: estado, numero, nombre, persona,
                                // telefono, celular, email1, email2, segment text and id, sector
                                // text and id, vendedor. The order must match the grid's column
                                // layout, which cmd_grabar_Click reads back by column name.
                                string linea = cliente.cliente_estado + "\t" + cliente.cliente_num.ToString() + "\t" + cliente.cliente_nombre + "\t" + cliente.cliente_persona.ToString() + "\t" + cliente.cliente_fono + "\t" + cliente.cliente_celular + "\t" + cliente.cliente_email1 + "\t" + cliente.cliente_email2 + "\t" + cliente.cliente_segmento_desc + "\t" + cliente.cliente_segmento.ToString() + "\t" + cliente.cliente_sector_desc + "\t" + cliente.cliente_sector.ToString() + "\t" + cliente.cliente_vendedor.ToString();
                                grid_lista.AddItem(linea);
                                // Any non-empty status counts as one error in the summary message.
                                if ((cliente.cliente_estado != ""))
                                    ++conteoerrores;
                            }
                        }
                        verificado = true;
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Runs after success, cancel or a caught exception alike; the save button is
            // re-enabled here whether or not a verification succeeded.
            grid_lista.Visible = true;
            cmd_pegardata.Enabled = true;
            cmd_grabar.Enabled = true;
            loadcircle.Stop();
            if (verificado)
            {
                // With conteoerrores = 1 this reads "Carga finalizada  con 1 error."; with 3 it reads "...
                // con 3 errores."; with 0 it ends in "verificada con cero errores.".
                clscom.msginfo("Carga finalizada " + (conteoerrores > 0 ? " con " + conteoerrores.ToString() + " error" + ((conteoerrores > 1) ? "es" : ""): " y verificada con cero errores") + ".", "");
            }
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds its payload from the grid cells rather than from the records of the load, so the
        /// rows must come from a previous load with the expected column names.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            try
            {
                // Row 0 is the header, so data rows run from 1 to Rows.Count - 1. The first
                // offending row stops the whole save with a message: a row with an id and a
                // non-empty status, or a row with id 0 that still carries a vendedor or an email,
                // such as id 0 with correo1 filled.
                for (int index = 1; index <= grid_lista.Rows.Count - 1; ++index)
                {
                    if (Mycls.tolng(grid_lista[index, "id"]) > 0L)
                    {
                        if (grid_lista[index, "estado"].ToString() != "")
                        {
                            clscom.msgerror("El cliente #" + grid_lista[index, "id"].ToString() + " contiene un error, no se puede importar.", "");
                            return;
                        }
                    }
                    else if (Mycls.tolng(grid_lista[index, "id"]) == 0L && (Mycls.tolng(grid_lista[index, "vendedor"]) > 0L || grid_lista[index, "correo1"].ToString() != "" || grid_lista[index, "correo2"].ToString() != ""))
                    {
                        clscom.msgerror("El cliente #" + grid_lista[index, "id"].ToString() + " contiene un error, no se puede importar.", "");
                        return;
                    }
                }
                // Nothing is sent unless the user confirms.
                if (clscom.msgyesno("Confirma la importación de datos de clientes?", ""))
                {
                    List<SamServer.mod_cxc_clientes_import> clientes = new List<SamServer.mod_cxc_clientes_import>();
                    int fila = 1;
                    // Rows with id 0 are left out of the payload; they passed the checks above
                    // only because they carry no vendedor and no emails.
                    while (fila <= grid_lista.Rows.Count - 1L)
                    {
                        if (Mycls.tolng(grid_lista[fila, "id"]) > 0L)
                        {
                            SamServer.mod_cxc_clientes_import cliente = new SamServer.mod_cxc_clientes_import();
                            // The grid row index travels with the record so the reply can write
                            // each status back into the same row.
                            cliente.cliente_indice = fila;
                            cliente.cliente_estado = "";
                            cliente.cliente_num = Mycls.tolng(grid_lista[fila, "id"]);
                            cliente.cliente_nombre = grid_lista[fila, "nombre"].ToString();
                            cliente.cliente_persona = grid_lista[fila, "persona"].ToString();
                            cliente.cliente_fono = grid_lista[fila, "telefono"].ToString();
                            cliente.cliente_celular = grid_lista[fila, "celular"].ToString();
                            cliente.cliente_email1 = grid_lista[fila, "correo1"].ToString();
                            cliente.cliente_email2 = grid_lista[fila, "correo2"].ToString();
                            cliente.cliente_segmento_desc = grid_lista[fila, "segmento"].ToString();
                            cliente.cliente_segmento = Mycls.toint(grid_lista[fila, "segid"]);
                            cliente.cliente_sector_desc = grid_lista[fila, "sector"].ToString();
                            cliente.cliente_sector = Mycls.toint(grid_lista[fila, "secid"]);
                            cliente.cliente_vendedor = Mycls.tolng(grid_lista[fila, "vendedor"]);
                            clientes.Add(cliente);
                        }
                        ++fila;
                    }
                    // Posts the rebuilt records to the save endpoint.
                    mod_apiresp resp = await clscom.Api_Post(clientes, "srv_cxc", "cxc_mant_clientes_importsave", "", true, e_servidor.local);
                    if (resp.valido)
                    {
                        List<SamServer.mod_cxc_clientes_import> devueltos = JsonConvert.DeserializeObject<List<SamServer.mod_cxc_clientes_import>>(resp.content);
                        if (devueltos != null)
                        {
                            // Each returned cliente_indice addresses a grid row; an empty status
                            // from the server clears that row's estado.
                            foreach (SamServer.mod_cxc_clientes_import cliente in devueltos)
                                grid_lista[cliente.cliente_indice, "estado"] = cliente.cliente_estado;
                        }
                    }
                    // Shown after any reply, valid or not; only a thrown exception skips it.
                    MessageBox.Show("Importación terminada.");
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // An early return from the checks above skips this and leaves save enabled for another
            // try; after a confirmed save, a declined confirmation or a caught exception, save
            // stays disabled until the next load re-enables it.
            cmd_grabar.Enabled = false;
            grid_lista.Focus();
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes itself.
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
        /// Builds the controls and wires every event handler. The grid's column layout and style
        /// come from the form's resources; the grid starts read-only with only its header row, save
        /// starts disabled, and KeyPreview routes keys to the form's KeyDown handler first.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(cxc_mant_clientes_import));
            grid_lista = new C1FlexGrid();
            cmd_grabar = new sam_button();
            cmd_pegardata = new sam_button();
            cmd_close = new sam_button();
            OpenFileDialog1 = new OpenFileDialog();
            loadcircle = new sam_spinner();
            ((ISupportInitialize)grid_lista).BeginInit();
            SuspendLayout();
            // 
            // grid_lista
            // 
            grid_lista.AllowDragging = AllowDraggingEnum.None;
            grid_lista.AllowEditing = false;
            grid_lista.AutoSearch = AutoSearchEnum.FromCursor;
            grid_lista.BackColor = Color.White;
            grid_lista.BackgroundImageLayout = ImageLayout.Center;
            grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            grid_lista.FocusRect = FocusRectEnum.Heavy;
            grid_lista.Font = new Font("Microsoft Sans Serif", 8.25f);
            grid_lista.ForeColor = Color.Black;
            grid_lista.KeyActionEnter = KeyActionEnum.MoveAcross;
            grid_lista.Location = new Point(7, 7);
            grid_lista.Margin = new Padding(2);
            grid_lista.Name = "grid_lista";
            grid_lista.Rows.Count = 1;
            grid_lista.Rows.DefaultSize = 19;
            grid_lista.Size = new Size(834, 400);
            grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            grid_lista.TabIndex = 0;
            // 
            // cmd_grabar
            // 
            cmd_grabar.AccessibleRole = AccessibleRole.PushButton;
            cmd_grabar.Enabled = false;
            cmd_grabar.ImageIcon = SamIcon.save;
            cmd_grabar.Text = "Grabar";
            cmd_grabar.ShortCut = "F10";
            cmd_grabar.Location = new Point(105, 416);
            cmd_grabar.Margin = new Padding(2);
            cmd_grabar.Name = "cmd_grabar";
            cmd_grabar.Size = new Size(92, 32);
            cmd_grabar.TabIndex = 2;
            cmd_grabar.TabStop = false;
            cmd_grabar.Click += new EventHandler(cmd_grabar_Click);
            // 
            // cmd_pegardata
            // 
            cmd_pegardata.AccessibleRole = AccessibleRole.PushButton;
            cmd_pegardata.ImageIcon = SamIcon.files;
            cmd_pegardata.Text = "Cargar";
            cmd_pegardata.ShortCut = "F7";
            cmd_pegardata.Location = new Point(9, 416);
            cmd_pegardata.Margin = new Padding(2);
            cmd_pegardata.Name = "cmd_pegardata";
            cmd_pegardata.Size = new Size(92, 32);
            cmd_pegardata.TabIndex = 1;
            cmd_pegardata.TabStop = false;
            cmd_pegardata.Click += new EventHandler(cmd_pegardata_Click);
            // 
            // cmd_close
            // 
            cmd_close.AccessibleRole = AccessibleRole.PushButton;
            cmd_close.DialogResult = DialogResult.Cancel;
            cmd_close.ImageIcon = SamIcon.cerrar;
            cmd_close.Text = "Cerrar";
            cmd_close.ShortCut = "Esc";
            cmd_close.Location = new Point(751, 416);
            cmd_close.Margin = new Padding(2);
            cmd_close.Name = "cmd_close";
            cmd_close.Size = new Size(92, 32);
            cmd_close.TabIndex = 3;
            cmd_close.TabStop = false;
            cmd_close.Click += new EventHandler(cmd_close_Click);
            // 
            // OpenFileDialog1
            // 
            OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // loadcircle
            // 
            loadcircle.Location = new Point(776, 7);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new Size(67, 63);
            loadcircle.TabIndex = 354;
            loadcircle.TabStop = false;
            loadcircle.Stop();
            // 
            // cxc_mant_clientes_import
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(845, 454);
            Controls.Add(loadcircle);
            Controls.Add(cmd_grabar);
            Controls.Add(cmd_pegardata);
            Controls.Add(cmd_close);
            Controls.Add(grid_lista);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "cxc_mant_clientes_import";
            ShowInTaskbar = false;
            Text = "Clientes: Actualización de datos de clientes";
            FormClosed += new FormClosedEventHandler(cxc_mant_clientes_import_FormClosed);
            Load += new EventHandler(from_autobackup_Load);
            KeyDown += new KeyEventHandler(cxc_mant_clientes_import_KeyDown);
            ((ISupportInitialize)grid_lista).EndInit();
            ResumeLayout(false);
        }
    }
}
