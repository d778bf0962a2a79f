/*
 * Shows a yearly cash-flow report as a grid with one description column and twelve monthly balance
 * columns, filtered by year, month and an optional bank or cash module. The year, month and module
 * are read from the header inputs and sent as a query string to the srv_ban service, both to load
 * the report and to export, recalculate or delete it. A recalculation is started with a post and
 * then followed by a two-second timer that polls a process-status endpoint until the server
 * reports it finished, failed or cancelled. While the process runs, its controls stay locked, and
 * once it ends successfully the list is reloaded. The m_procesando flag, set during each status
 * poll, makes the other commands beep and do nothing while a poll is waiting for its answer.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SamServer;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Styles;
using Syncfusion.Data;
using System.IO;

namespace sam3_api
{
    public partial class ban_cons_flujocaja : Form
    {
        /// <summary>
        /// Tracks whether the grid has input focus; the Enter and Leave handlers set it, and the
        /// cell-style handler passes it on so that selected rows can be drawn differently when the
        /// grid is not focused.
        /// </summary>
        private bool m_IsGridFocused = false;
        /// <summary>
        /// True only while a status poll from timer_percent is waiting for the server; refresh,
        /// export, new, modify, delete and the grid's F5 key all beep and return while it is set.
        /// </summary>
        private bool m_procesando = false;
        /// <summary>
        /// Holds the row and column range of the last copied cell or row; the copy helpers fill it,
        /// and the cell-style handler outlines that range for as long as it has a row index of zero
        /// or more.
        /// </summary>
        sam3_theme_cellcoord m_copiedcell = new sam3_theme_cellcoord();

        /// <summary>
        /// Shared client for every server call, message box and month list on this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// INICIALIZACION
        /// </summary>
        public ban_cons_flujocaja()
        {
            InitializeComponent();
        }

        /// <summary>
        /// EVENTO LOAD
        /// </summary>
        private void comp_cons_estad_analisisrot_Load(object sender, EventArgs e)
        {

            // ocultar loadcircle
            this.loadcircle.Stop();

            // Position and size are restored from per-user settings stored under the form's Name;
            // left and top fall back to the designer values, while width and height fall back to
            // 948 by 550.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            this.Width = sam3_core.GetSettingUsrInt(this.Name, "width", 948);
            this.Height = sam3_core.GetSettingUsrInt(this.Name, "height", 550);

            // Only the module list is filled here; the month list, year and period are set in the
            // Shown handler.
            this.CargarCombos();

            // carga initializacion de la grilla
            GridLista_Init();
        }

        /// <summary>
        /// SHOWN
        /// </summary>
        private void comp_cons_estad_analisisrot_Shown(object sender, EventArgs e)
        {

            // meses
            clscom.App_CargarMeses(this.combo_periodo, false);
            // Both fields come from the same date one month back, so in January the year moves
            // back too and the period becomes December of the previous year.
            this.txt_anio.Value = DateTime.Now.AddMonths(-1).Year;
            // Looks for the month number as text in column 1 of the period list, the same hidden
            // value the navigation and load methods read as an integer.
            this.combo_periodo.SelectedIndex = this.combo_periodo.FindStringExact(DateTime.Now.AddMonths(-1).Month.ToString(), 0, 1);
        }

        /// <summary>
        /// CERRANDO FORM
        /// </summary>
        private void comp_cons_estad_analisisrot_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The bounds are skipped when the form closes minimized, so the minimized position and
            // size are never saved as the next default.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
                sam3_core.SaveSettingUsrInt(this.Name, "width", this.Width);
                sam3_core.SaveSettingUsrInt(this.Name, "height", this.Height);
            }
        }

        /// <summary>
        /// STANDARD KEYS
        /// </summary>
        private void comp_cons_estad_analisisrot_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts reach the form before the focused control, and
            // each one fires only with no Ctrl, Shift or Alt held; apart from Escape, each also
            // needs its button to be enabled.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Escape inside the grid returns focus to the period selector instead of closing,
                // so a first press leaves the grid and a second one closes the form.
                if (grid_lista.Focused == true)
                {
                    this.combo_periodo.Focus();
                }
                else
                {
                    this.cmd_salir.PerformClick();
                }
                return;
            }
            else if (e.KeyCode == Keys.F3 && e.Control == false && e.Shift == false && e.Alt == false && cmd_eliminar.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_eliminar.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F4 && e.Control == false && e.Shift == false && e.Alt == false && cmd_nuevo.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_nuevo.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F5 && e.Control == false && e.Shift == false && e.Alt == false && cmd_consultar.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_consultar.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F8 && e.Control == false && e.Shift == false && e.Alt == false && cmd_anterior.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_anterior.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F9 && e.Control == false && e.Shift == false && e.Alt == false && cmd_siguiente.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_siguiente.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F10 && e.Control == false && e.Shift == false && e.Alt == false && cmd_actualizar.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_actualizar.PerformClick();
                return;
            }
        }

        /// <summary>
        /// Called once from Load; the designer turns off automatic columns, so only the thirteen
        /// columns added here appear, and their mapping names must match the column names of the
        /// table the server returns.
        /// </summary>
        private void GridLista_Init()
        {
            // fuentes
            this.grid_lista.Style.HeaderStyle.Font = new Syncfusion.WinForms.DataGrid.Styles.GridFontInfo(sam3_styles.GridRowFontNormal);
            this.grid_lista.Style.CellStyle.Font = new Syncfusion.WinForms.DataGrid.Styles.GridFontInfo(sam3_styles.GridRowFontNormal);
            this.grid_lista.RowHeight = sam3_styles.GridRowHeight;
            this.grid_lista.HeaderRowHeight = sam3_styles.GridHeaderHeight;
            this.grid_lista.Style.CellStyle.Borders.All = new GridBorder(GridBorderStyle.Solid, sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);
            this.grid_lista.Style.CellStyle.Borders.Bottom = new GridBorder(GridBorderStyle.Dotted, sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);
            this.grid_lista.Style.CellStyle.Borders.Right = new GridBorder(GridBorderStyle.Dotted, sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);
            this.grid_lista.Style.CurrentCellStyle.BackColor = Color.Transparent;
            this.grid_lista.Style.CurrentCellStyle.BorderColor = sam3_styles.GridCurrentCellBorderColor;
            this.grid_lista.Style.CurrentCellStyle.BorderThickness = sam3_styles.GridCurrentCellBorderWeight;
            this.grid_lista.Style.CurrentCellStyle.TextColor = System.Drawing.Color.Black;
            this.grid_lista.Style.SelectionStyle.BackColor = Color.Transparent;
            this.grid_lista.Style.SelectionStyle.TextColor = System.Drawing.Color.Black;

            // copiar celda
            ContextMenuStrip cellMenu = new ContextMenuStrip();
            // Right-click gives copy commands that work like Ctrl+C: the cell copy fills one
            // column of m_copiedcell, and the row copy fills the whole row.
            ToolStripMenuItem miCopyCell = new ToolStripMenuItem("Copiar celda");
            ToolStripMenuItem miCopyRow = new ToolStripMenuItem("Copiar fila");
            miCopyCell.Click += new EventHandler(MenuItemCopiarCelda_Click);
            miCopyRow.Click += new EventHandler(MenuItemCopiarFila_Click);
            cellMenu.Items.Add(miCopyCell);
            cellMenu.Items.Add(miCopyRow);
            this.grid_lista.ContextMenuStrip = cellMenu;

            this.grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "flujtmp_descripcion", HeaderText = "Descripción", Width = 230 });
            // The format has three sections for positive, negative and zero values: 1234.5 shows
            // as 1,234.50, -3 shows as -3.00 and zero shows as a blank, so empty months do not
            // fill the sheet with zeros.
            this.grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "flujtmp_saldo_01", HeaderText = "Enero", Width = 80, Format = "#,##0.00;-#,##0.00; " });
            this.grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "flujtmp_saldo_02", HeaderText = "Febrero", Width = 80, Format = "#,##0.00;-#,##0.00; " });
            this.grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "flujtmp_saldo_03", HeaderText = "Marzo", Width = 80, Format = "#,##0.00;-#,##0.00; " });
            this.grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "flujtmp_saldo_04", HeaderText = "Abril", Width = 80, Format = "#,##0.00;-#,##0.00; " });
            this.grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "flujtmp_saldo_05", HeaderText = "Mayo", Width = 80, Format = "#,##0.00;-#,##0.00; " });
            this.grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "flujtmp_saldo_06", HeaderText = "Junio", Width = 80, Format = "#,##0.00;-#,##0.00; " });
            this.grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "flujtmp_saldo_07", HeaderText = "Julio", Width = 80, Format = "#,##0.00;-#,##0.00; " });
            this.grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "flujtmp_saldo_08", HeaderText = "Agosto", Width = 80, Format = "#,##0.00;-#,##0.00; " });
            this.grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "flujtmp_saldo_09", HeaderText = "Septiembre", Width = 80, Format = "#,##0.00;-#,##0.00; " });
            this.grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "flujtmp_saldo_10", HeaderText = "Octubre", Width = 80, Format = "#,##0.00;-#,##0.00; " });
            this.grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "flujtmp_saldo_11", HeaderText = "Noviembre", Width = 80, Format = "#,##0.00;-#,##0.00; " });
            this.grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "flujtmp_saldo_12", HeaderText = "Diciembre", Width = 80, Format = "#,##0.00;-#,##0.00; " });


            this.grid_lista.Columns["flujtmp_saldo_01"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;
            this.grid_lista.Columns["flujtmp_saldo_02"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;
            this.grid_lista.Columns["flujtmp_saldo_03"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;
            this.grid_lista.Columns["flujtmp_saldo_04"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;
            this.grid_lista.Columns["flujtmp_saldo_05"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;
            this.grid_lista.Columns["flujtmp_saldo_06"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;
            this.grid_lista.Columns["flujtmp_saldo_07"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;
            this.grid_lista.Columns["flujtmp_saldo_08"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;
            this.grid_lista.Columns["flujtmp_saldo_09"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;
            this.grid_lista.Columns["flujtmp_saldo_10"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;
            this.grid_lista.Columns["flujtmp_saldo_11"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;
            this.grid_lista.Columns["flujtmp_saldo_12"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;
            this.grid_lista.Columns["flujtmp_descripcion"].CellStyle.TextMargins = new Padding(1, 0, 1, 0);

            // Freezing the first column keeps each description visible while the twelve monthly
            // columns scroll sideways.
            this.grid_lista.FrozenColumnCount = 1;

            this.grid_lista.TableControl.KeyDown += grid_lista_TableControl_KeyDown;

        }

        private void CargarCombos()
        {
            // In AddItem mode each string is split on the semicolon into a visible text column and
            // a hidden code column, so BANCO carries B and CAJA carries C.
            combo_modulo.ClearItems();
            // The first entry is empty in both columns and is selected by default, so when no
            // module is picked an empty module value is sent to the server.
            combo_modulo.AddItem(";");
            combo_modulo.AddItem("BANCO;B");
            combo_modulo.AddItem("CAJA;C");
            combo_modulo.Splits[0].DisplayColumns[0].Width = 80;
            // Column 1 holds the code that the load, export, process and delete requests read
            // through Columns[1].CellValue.
            combo_modulo.Splits[0].DisplayColumns[1].Visible = false;
            combo_modulo.SelectedIndex = 0;
        }


        /// <summary>
        /// ACTUALIZAR LISTADO
        /// </summary>
        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            if (m_procesando == true)
            {
                sam3_styles.Beep();
                return;
            }
            // A load needs a period to be selected, because the month is read from the selected
            // row of the period list.
            if (combo_periodo.SelectedIndex >= 0)
            {
                this.Lista_Cargar();
            }
            else
            {
                sam3_styles.Beep();
            }
            grid_lista.Focus();
        }

        /// <summary>
        /// ANTERIOR
        /// </summary>
        private void cmd_anterior_Click(object sender, EventArgs e)
        {
            // Moving back from month 1 sets the year to one less and selects index 11, so the list
            // is expected to hold the twelve months in order; for a year value Y with January
            // shown, the result is Y-1 with December.
            int anio = Mycls.toint(txt_anio.Value);
            int mes = Mycls.toint(combo_periodo.Columns[1].CellValue(combo_periodo.SelectedIndex));
            if (mes == 1)
            {
                txt_anio.Value = anio - 1;
                combo_periodo.SelectedIndex = 11;
                return;
            }
            // This changes only the selection; the grid keeps its data until the user refreshes.
            combo_periodo.SelectedIndex = combo_periodo.SelectedIndex - 1;
        }

        /// <summary>
        /// SIGUIENTE
        /// </summary>
        private void cmd_siguiente_Click(object sender, EventArgs e)
        {
            int anio = Mycls.toint(txt_anio.Value);
            int mes = Mycls.toint(combo_periodo.Columns[1].CellValue(combo_periodo.SelectedIndex));
            // Moving forward from month 12 raises the year by one and selects index 0; any other
            // month just moves the selection down by one row.
            if (mes == 12)
            {
                txt_anio.Value = anio + 1;
                combo_periodo.SelectedIndex = 0;
                return;
            }
            combo_periodo.SelectedIndex = combo_periodo.SelectedIndex + 1;
        }

        /// <summary>
        /// CARGAR LISTA VIA JSON
        /// </summary>
        async void Lista_Cargar()
        {
            // The async void method returns to its caller at the first await, so the delete and
            // process-end paths that call it go on before the data arrives.
            int anio = Mycls.toint(txt_anio.Value);
            int mes = Mycls.toint(combo_periodo.Columns[1].CellValue(combo_periodo.SelectedIndex));

            // The module code comes from the hidden column of the module list, and may be an empty
            // string when the blank entry is selected.
            string modulo = combo_modulo.Columns[1].CellValue(combo_modulo.SelectedIndex).ToString();

            // The period inputs and navigation buttons are locked while the request is pending, so
            // the values used for the query cannot change under it, and they are unlocked at the
            // end whatever the outcome.
            loadcircle.Start();
            cmd_actualizar.Enabled = false;
            cmd_anterior.Enabled = false;
            cmd_siguiente.Enabled = false;
            this.txt_anio.Enabled = false;
            this.combo_periodo.Enabled = false;
            string ls_apipar = "anio=" + anio.ToString() + "&mes=" + mes.ToString() + "&modulo=" + modulo;
            var apires = await clscom.Api_Get("srv_ban", "ban_cons_flojocaja_saldos", ls_apipar, true);
            // When the response is not valid, the grid keeps whatever it showed before, but the
            // month highlight below is still updated to the requested month.
            if (apires.valido)
            {
                // actualiza grilla
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(apires.content);
                // The response is JSON for a whole DataSet, and only its table named
                // tmp_ban_flujocaja is bound; the grid columns map to that table's field names.
                this.grid_lista.DataSource = ds.Tables["tmp_ban_flujocaja"];


                this.grid_lista.TableControl.Focus();
                // The first record is selected only when the bound view has rows, so an empty
                // report leaves no selection, and delete will then beep.
                if ((grid_lista.View != null) && (grid_lista.View.Records.Count > 0))
                {
                    grid_lista.SelectedIndex = 0;
                }

            }

            // marco columnas del mes actual
            grid_lista.Columns["flujtmp_saldo_01"].CellStyle.BackColor = (mes == 1 ? sam3_styles.ColorBackCaja1 : Color.White);
            // Each monthly column is set on every load, so the previous highlight is cleared: with
            // mes 3, only flujtmp_saldo_03 gets ColorBackCaja1 and the other eleven go back to
            // white.
            grid_lista.Columns["flujtmp_saldo_02"].CellStyle.BackColor = (mes == 2 ? sam3_styles.ColorBackCaja1 : Color.White);
            grid_lista.Columns["flujtmp_saldo_03"].CellStyle.BackColor = (mes == 3 ? sam3_styles.ColorBackCaja1 : Color.White);
            grid_lista.Columns["flujtmp_saldo_04"].CellStyle.BackColor = (mes == 4 ? sam3_styles.ColorBackCaja1 : Color.White);
            grid_lista.Columns["flujtmp_saldo_05"].CellStyle.BackColor = (mes == 5 ? sam3_styles.ColorBackCaja1 : Color.White);
            grid_lista.Columns["flujtmp_saldo_06"].CellStyle.BackColor = (mes == 6 ? sam3_styles.ColorBackCaja1 : Color.White);
            grid_lista.Columns["flujtmp_saldo_07"].CellStyle.BackColor = (mes == 7 ? sam3_styles.ColorBackCaja1 : Color.White);
            grid_lista.Columns["flujtmp_saldo_08"].CellStyle.BackColor = (mes == 8 ? sam3_styles.ColorBackCaja1 : Color.White);
            grid_lista.Columns["flujtmp_saldo_09"].CellStyle.BackColor = (mes == 9 ? sam3_styles.ColorBackCaja1 : Color.White);
            grid_lista.Columns["flujtmp_saldo_10"].CellStyle.BackColor = (mes == 10 ? sam3_styles.ColorBackCaja1 : Color.White);
            grid_lista.Columns["flujtmp_saldo_11"].CellStyle.BackColor = (mes == 11 ? sam3_styles.ColorBackCaja1 : Color.White);
            grid_lista.Columns["flujtmp_saldo_12"].CellStyle.BackColor = (mes == 12 ? sam3_styles.ColorBackCaja1 : Color.White);

            cmd_actualizar.Enabled = true;
            cmd_anterior.Enabled = true;
            cmd_siguiente.Enabled = true;
            this.txt_anio.Enabled = true;
            this.combo_periodo.Enabled = true;
            this.loadcircle.Stop();

        }

        private void MenuItemCopiarCelda_Click(Object sender, EventArgs e)
        {
            // The last argument chooses the range: false copies only the current cell, true copies
            // the whole row; either way m_copiedcell is updated so the outline is drawn.
            sam3_styles.GridCellRowCopyData(grid_lista, m_copiedcell, false);
        }
        private void MenuItemCopiarFila_Click(Object sender, EventArgs e)
        {
            sam3_styles.GridCellRowCopyData(grid_lista, m_copiedcell, true);
        }

        /// <summary>
        /// CERRAR
        /// </summary>
        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Asks whether to include every item, requests an Excel file from the server for the
        /// selected year, month and module, and writes the returned bytes to a file the user picks.
        /// </summary>
        private async void cmd_exportar_Click(object sender, EventArgs e)
        {
            if (m_procesando == true)
            {
                sam3_styles.Beep();
                return;
            }
            try
            {
                if (combo_periodo.SelectedIndex >= 0)
                {
                    // The Yes or No answer only sets the completo parameter below; the request is
                    // sent with either answer.
                    DialogResult result = MessageBox.Show("Desea bajar todos los items del reporte??" + Environment.NewLine + Environment.NewLine + "Para bajar el documento solo con los items en reposicion presion [No], en caso de desear todos los items presion [Si]", "Bajar documento Excel", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    this.loadcircle.Start();
                    // The report's year, month and module, as the list asks for them.
                    string ls_id = combo_periodo.Columns[1].CellValue(combo_periodo.SelectedIndex).ToString();
                    // completo is 1 when the user answered Yes and 0 when the answer was No.
                    string ls_parms = "anio=" + Mycls.toint(txt_anio.Value).ToString() + "&mes=" + ls_id + "&modulo=" + combo_modulo.Columns[1].CellValue(combo_modulo.SelectedIndex).ToString() + "&completo=" + (result == DialogResult.Yes ? "1" : "0");
                    var apiresp = await clscom.Api_Get("srv_ban", "ban_cons_flojocaja_saldos_bajarxls", ls_parms, true);
                    if (apiresp.valido == true)
                    {
                        // The response is wrapped in mod_imagen, where valido 1 marks a usable
                        // file, id is offered as the file name, and imagen holds the workbook as
                        // Base64 text.
                        mod_imagen img = JsonConvert.DeserializeObject<mod_imagen>(apiresp.content);
                        if (img.valido == 1)
                        {
                            System.Windows.Forms.SaveFileDialog fileDlg = new SaveFileDialog();
                            fileDlg.RestoreDirectory = true;
                            fileDlg.Filter = "XLSX|*.xlsx";
                            fileDlg.Title = "Exportar Excel";
                            fileDlg.FileName = img.id;
                            if (fileDlg.ShowDialog() == DialogResult.OK)
                            {
                                if (fileDlg.FileName != "")
                                {
                                    FileStream fs = new FileStream(fileDlg.FileName, FileMode.Create);
                                    // The Base64 payload is decoded to bytes in full and then
                                    // written at once to a new file, replacing any file with the
                                    // same name.
                                    byte[] data = System.Convert.FromBase64String(img.imagen);
                                    fs.Write(data, 0, data.Length);
                                    fs.Close();

                                    clscom.msginfo("Archivo Excel ha sido exportado...");
                                }
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("[LOCAL] Archivo XLS no es válido");
                        }
                    }
                }
                else
                {
                    sam3_styles.Beep();
                }

            }
            catch (Exception ex)
            {
                // Any error from the request, the JSON parsing or the file write is shown here,
                // and the spinner is still stopped below.
                clscom.msgerror_ex(ex);
            }
            this.loadcircle.Stop();

            grid_lista.Focus();
        }

        private void EnableControls(bool estado)
        {
            this.cmd_nuevo.Enabled = estado;
            this.cmd_procesar.Enabled = estado;
            this.combo_periodo.Enabled = estado;
            this.cmd_actualizar.Enabled = estado;
            this.cmd_eliminar.Enabled = estado;
            this.cmd_exportar.Enabled = estado;
            this.grid_lista.Enabled = estado;
        }

        /// <summary>
        /// Starts the server-side calculation of the selected period and hands progress tracking to
        /// timer_percent; the final result arrives through ProcesaMensaje.
        /// </summary>
        private async void cmd_procesar_Click(object sender, EventArgs e)
        {
            try
            {
                if (combo_periodo.SelectedIndex >= 0)
                {
                    this.loadcircle.Start();

                    // The grid is emptied before the request, so old balances are not shown while
                    // new ones are being calculated.
                    grid_lista.DataSource = new DataTable();

                    // Starts the calculation of the year, month and module on the server. If the
                    // post succeeds, the controls are locked and the status poll begins.
                    var respuesta = await clscom.Api_Post(null, "srv_ban", "ban_cons_flojocaja_saldos_runasync", "anio=" + Mycls.toint(txt_anio.Value).ToString() + "&mes=" + combo_periodo.Columns[1].CellValue(combo_periodo.SelectedIndex).ToString() + "&modulo=" + combo_modulo.Columns[1].CellValue(combo_modulo.SelectedIndex).ToString());
                    if (respuesta.valido == true)
                    {
                        // On a valid post the spinner keeps running, because the early return
                        // below skips the stop; the END or ENDERROR message stops it later.
                        this.IniciarProceso(true);
                        timer_percent.Enabled = true;
                    }
                    return;
                }
                // Reached only when no period is selected.
                sam3_styles.Beep();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Stops the spinner after a missing period or an error, unless a status poll is
            // running at that moment.
            if (m_procesando == false)
            {
                this.loadcircle.Stop();
            }
        }

        /// <summary>
        /// Passing true locks processing, consulting, export and the grid while the server
        /// calculates; passing false unlocks them again when the process ends.
        /// </summary>
        private void IniciarProceso(bool procesar)
        {
            this.cmd_procesar.Enabled = !procesar;
            this.cmd_consultar.Enabled = !procesar;
            this.grid_lista.Enabled = !procesar;
            this.cmd_exportar.Enabled = !procesar;
            this.cmd_consultar.Enabled = !procesar;
        }

        /// <summary>
        /// NUEVO
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (m_procesando == true)
            {
                sam3_styles.Beep();
                return;
            }

        }

        /// <summary>
        /// MODIFICAR DATOS
        /// </summary>
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (m_procesando == true)
            {
                sam3_styles.Beep();
                return;
            }
        }


        /// <summary>
        /// ELIMINAR DATOS
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (m_procesando == true)
            {
                sam3_styles.Beep();
                return;
            }
            // A row must be selected before delete is offered, although the report deleted is the
            // one of the year, month and module chosen above.
            if (grid_lista.SelectedIndex >= 0)
            {
                // The confirmation asks about the whole report for the chosen date, not about the
                // selected row.
                if (clscom.msgyesno("Eliminar reporte en fecha indicada?", ""))
                {
                    this.loadcircle.Start();
                    //borra                                
                    string ls_id = combo_periodo.Columns[1].CellValue(combo_periodo.SelectedIndex).ToString();
                    // Deletion is keyed by year, month and module only, the same values used to
                    // load the list.
                    var respuesta = await clscom.Api_Post(null, "srv_ban", "ban_cons_flojocaja_saldos_del", "anio=" + Mycls.toint(txt_anio.Value).ToString() + "&mes=" + ls_id + "&modulo=" + combo_modulo.Columns[1].CellValue(combo_modulo.SelectedIndex).ToString());
                    if (respuesta.valido == true)
                    {
                        // The whole report of the period is deleted, so once the server confirms
                        // it the list of that period is loaded again.
                        Lista_Cargar();
                    }
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            // Runs on every path, including a declined confirmation or a failed post.
            this.loadcircle.Stop();
            grid_lista.Focus();
        }

        private void Grid_Lista_Click(object sender, EventArgs e)
        {

        }

        private void Grid_Lista_BeforeRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.NewRange.r1 != e.OldRange.r1)
            {
                var dato = e.NewRange.r1;
            }
        }

        private void Grid_Lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            this.AfterScroll();
        }

        private void Grid_Lista_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            this.AfterScroll();
        }
        private void AfterScroll()
        {
        }

        private void grid_lista_TableControl_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 inside the grid is always swallowed so the form does not handle it too; with a
            // selected row it only returns focus to the table, and with no selection it beeps.
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (m_procesando == true)
                {
                    sam3_styles.Beep();
                    return;
                }
                var source = grid_lista.SelectedItem as DataRowView;
                if (source != null)
                {
                    grid_lista.TableControl.Focus();
                    return;
                }
                sam3_styles.Beep();
                return;
            }
        }

        /// <summary>
        /// Runs for every cell as it is drawn, so each style set here is worked out again on each
        /// repaint instead of being stored on the data.
        /// </summary>
        private void grid_lista_QueryCellStyle(object sender, QueryCellStyleEventArgs e)
        {
            var rowData = e.DataRow.RowData as DataRowView;
            // Rows that are not DataRowView, such as header rows, keep the default style.
            if (rowData == null) return;

            // titulos en negrita
            if (rowData["flujtmp_estilo"].ToString() == "TI" && e.Column.MappingName == "flujtmp_descripcion")
            {
                // Rows whose flujtmp_estilo is TI are headings, and only their description cell is
                // shown in bold.
                e.Style.Font = new Syncfusion.WinForms.DataGrid.Styles.GridFontInfo(sam3_styles.GridRowFontBold);
            }

            // da formato a celda copiada
            if (m_copiedcell.RowIndex >= 0 && e.ColumnIndex >= m_copiedcell.ColumnStartIndex && e.ColumnIndex <= m_copiedcell.ColumnEndIndex && e.RowIndex == m_copiedcell.RowIndex)
            {
                // The copied range gets one outline: the left edge only on its first column, the
                // right edge only on its last, and top and bottom on every column; copying a whole
                // row of 13 columns, from 0 to 12, draws one box around the row.
                if (e.ColumnIndex == m_copiedcell.ColumnStartIndex)
                {
                    // The copy outline takes priority, so a copied cell in a selected row shows
                    // the copy border and not the selection border.
                    e.Style.Borders.Left = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                }
                if (e.ColumnIndex == m_copiedcell.ColumnEndIndex)
                {
                    e.Style.Borders.Right = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                }
                e.Style.Borders.Top = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                e.Style.Borders.Bottom = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
            }
            // pinta solo las celdas que estan seleccionadas
            else if (grid_lista.SelectedItems.Contains(e.DataRow.RowData))
            {
                // seleccionado
                e.Style.Borders = sam3_styles.GetSelectedBorderInfo(e.ColumnIndex, this.grid_lista.Columns.Count, m_IsGridFocused);
            }

        }

        private void grid_lista_QueryRowStyle(object sender, QueryRowStyleEventArgs e)
        {
            var rowData = e.RowData as DataRowView;
            if (rowData == null) return;

            bool IsSelected = grid_lista.SelectedItems.Contains(rowData);
        }

        private void grid_lista_CurrentCellKeyDown(object sender, CurrentCellKeyEventArgs e)
        {
            // Ctrl+C and Ctrl+Insert both copy just the current cell, the same as the Copiar celda
            // menu item, and the key is marked handled.
            if ((e.KeyEventArgs.Control && e.KeyEventArgs.KeyCode == Keys.C) || (e.KeyEventArgs.Control && e.KeyEventArgs.KeyCode == Keys.Insert))
            {
                e.KeyEventArgs.Handled = true;
                // copiar
                sam3_styles.GridCellRowCopyData(grid_lista, m_copiedcell, false);
            }
        }

        private void grid_lista_Enter(object sender, EventArgs e)
        {
            // The current-cell border is shown only while the grid has focus; Leave makes it
            // transparent, and the flag changes how selected rows are outlined.
            m_IsGridFocused = true;
            grid_lista.Style.CurrentCellStyle.BorderColor = sam3_styles.GridCurrentCellBorderColor;
        }

        private void grid_lista_Leave(object sender, EventArgs e)
        {
            m_IsGridFocused = false;
            grid_lista.Style.CurrentCellStyle.BorderColor = System.Drawing.Color.Transparent;
        }


        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared by the year, period and module inputs, so their key handling comes from the
            // common helper.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private async void timer_percent_Tick(object sender, EventArgs e)
        {
            try
            {
                // A tick that comes while the previous poll is still waiting does nothing, so at
                // most one status request is pending; the flag also blocks the form's other
                // commands meanwhile.
                if (m_procesando == false)
                {
                    m_procesando = true;
                    // The status is read for process id 0 from srv_inv, not from the bank service
                    // that started the calculation.
                    var resp = await clscom.Api_Get("srv_inv", "inv_procesos_estado", "pid=0", true);
                    if (resp.valido == true)
                    {
                        mod_mant_procesos maestro = JsonConvert.DeserializeObject<mod_mant_procesos>(resp.content);
                        // proc_finalizado 0 means still running; otherwise proc_error 1 gives an
                        // error end, and proc_xcancelar chooses between the finished and cancelled
                        // messages.
                        if (maestro.proc_finalizado == 0)
                        {
                            this.ProcesaMensaje("MSG", "PROCESANDO: [" + maestro.proc_estado1 + "] " + maestro.proc_estado2, maestro.proc_porcentaje);
                        }
                        else
                        {
                            if (maestro.proc_error == 1)
                            {
                                this.ProcesaMensaje("ENDERROR", "Error procesando: " + maestro.proc_observacion, 0);
                            }
                            else
                            {
                                // The MSG call with 100 comes before END, so the progress message
                                // is passed on before the form is unlocked and the list is
                                // reloaded.
                                this.ProcesaMensaje("MSG", ">>>  CALCULO " + (maestro.proc_xcancelar == 0 ? "FINALIZADO" : "CANCELADO") + " <<<<", 100);
                                this.ProcesaMensaje("END", (maestro.proc_xcancelar == 0 ? "Cálculo finalizado correctamente..." : "Cálculo cancelado por usuario..."), 0);
                            }
                            // The timer stops only when the server reports the process as
                            // finished; an invalid response leaves it running, so the next tick
                            // polls again.
                            timer_percent.Enabled = false;
                        }
                    }
                    // The flag is cleared after a poll completes, or in the catch when it throws, so the
                    // next tick can poll again.
                    m_procesando = false;
                }
            }
            catch (Exception ex)
            {
                m_procesando = false;
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Handles the messages the status poll produces: END, ERROR and ENDERROR stop the spinner,
        /// unlock the controls, focus the grid and show the message, while MSG returns without
        /// changing the form.
        /// </summary>
        private void ProcesaMensaje(string accion, string mensaje, int prc)
        {
            if (accion == "END")
            {
                loadcircle.Stop();
                this.IniciarProceso(false);
                // Only a normal or cancelled end reloads the report; after ENDERROR the grid stays
                // empty, as cmd_procesar left it.
                Lista_Cargar();
                grid_lista.Focus();
                clscom.msginfo(mensaje);
                return;
            }
            if (accion == "ERROR")
            {
                loadcircle.Stop();
                this.IniciarProceso(false);
                grid_lista.Focus();
                clscom.msginfo(mensaje);
                return;
            }
            if (accion == "ENDERROR")
            {
                loadcircle.Stop();
                this.IniciarProceso(false);
                grid_lista.Focus();
                clscom.msginfo(mensaje);
                return;
            }
            if (accion == "MSG")
            {
                return;
            }
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {

        }

        private void txt_cuenta_KeyDown(object sender, KeyEventArgs e)
        {

        }
    }
}
