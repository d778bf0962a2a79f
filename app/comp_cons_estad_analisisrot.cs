/*
 * Shows a rotation and reorder analysis in a grid and lets the user recompute reorder figures row
 * by row. An analysis id, a product line and a status are picked in three combos, and the product
 * rows are fetched from the "srv_comp" service. On first display CargarIds fills the id combo and
 * then CargarLineas fills the line combo for that id. Lista_Cargar loads the rows plus the
 * settings and warehouse tables, and InitGrid then lays out the columns by position and records
 * their indexes in the column_* fields. AfterEdit and the colouring handlers read those fields, so
 * they are only meaningful after a table has been laid out. While processing runs, m_procesando
 * makes the other commands beep and return.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using tormerix;
using sam3_resources;
using Newtonsoft.Json;
using System.IO;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// No copy of the loaded rows is kept. Every handler reads values back from the grid cells or
    /// from the hidden second column of a combo.
    /// </summary>
    public class comp_cons_estad_analisisrot : Form
    {
        /// <summary>
        /// Set by CargarIds while it rebuilds the id combo. combo_periodo_RowChange checks it, so
        /// filling the combo and selecting its first item do not each start a line load.
        /// </summary>
        bool Loading = false;
        /// <summary>
        /// Shared client for every server call and message box on this screen. Each request names
        /// the "srv_comp" service and a method name, and the handlers test the response's valido
        /// flag before using its content.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Grid column indexes are set by InitGrid and read by AfterEdit, AfterScroll,
        /// BeforeRowColChange and the F5 handler. Until a table is laid out, the ones without an
        /// initialiser hold the int default of 0.
        /// </summary>
        int column_producto = 0;
        int column_peso;
        int column_stocktot;
        int column_ventapromedio;
        int column_stockseguridad;
        int column_crecimiento;
        int column_ventaestimada;
        int column_cobert;
        int column_ordencant;
        /// <summary>
        /// Holds the reorder unit picked from the "UN|TM" list. AfterEdit treats "TM" as tonnes and
        /// any other text as units.
        /// </summary>
        int column_repo_unid;
        int column_repo_cant;
        /// <summary>
        /// New coverage column: AfterEdit writes it, and AfterScroll and the selection colour
        /// compare it with anrotconf_maximofact.
        /// </summary>
        int column_cobert_new;
        /// <summary>
        /// True only while cmd_procesar_Click waits for its post. All command handlers except close
        /// check it, and so does the F5 order viewer.
        /// </summary>
        bool m_procesando = false;
        /// <summary>
        /// Starts at 3 and is replaced by the settings value on each successful list load. A
        /// coverage at or below this value, with sales above zero, is highlighted.
        /// </summary>
        decimal anrotconf_maximofact = 3;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Started before each request and stopped after it, together with "..." and "OK" in
        /// label_registros.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1List.C1Combo combo_estado;
        internal Label Label3;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1List.C1Combo combo_linea;
        internal Label Label2;
        internal Label Label4;
        internal C1.Win.C1List.C1Combo combo_periodo;
        internal Label Label1;
        internal C1.Win.C1FlexGrid.C1FlexGrid Grid_Lista;
        private tormerix.sam_button cmd_agregar;
        private tormerix.sam_button cmd_procesar;
        private tormerix.sam_button cmd_eliminar;
        private tormerix.sam_button cmd_modificar;
        private tormerix.sam_button cmd_nuevo;
        private tormerix.sam_button cmd_exportar;
        private tormerix.sam_button cmd_salir;
        private tormerix.sam_button cmd_actualizar;
        /// <summary>
        /// Only builds the controls. Data loading waits for the Load and Shown events.
        /// </summary>
        public comp_cons_estad_analisisrot()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the saved position and size and fills the status filter; the ids are loaded in
        /// Shown, so the window is visible while that request runs.
        /// </summary>
        private void comp_cons_estad_analisisrot_Load(System.Object sender, System.EventArgs e)
        {
            // The spinner is stopped first, so it stays idle until the first request starts it.
            this.loadcircle.Stop();
            // Saved bounds are stored per form name. The current left and top are the fallback
            // position, and 948 by 550 is the fallback size when nothing is saved.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            this.Width = sam3_core.GetSettingUsrInt(this.Name, "width", 948);
            this.Height = sam3_core.GetSettingUsrInt(this.Name, "height", 550);
            // The status list is fixed and needs no server call, so it is filled here rather than
            // in Shown.
            this.CargarEstados();
        }
        private void comp_cons_estad_analisisrot_Shown(Object sender, EventArgs e)
        {
            // CargarIds is async void, so this event returns before the ids arrive and the form
            // stays responsive meanwhile.
            this.CargarIds();
        }
        private void comp_cons_estad_analisisrot_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Bounds are not saved while minimized, so the next opening does not use minimized
            // coordinates.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
                sam3_core.SaveSettingUsrInt(this.Name, "width", this.Width);
                sam3_core.SaveSettingUsrInt(this.Name, "height", this.Height);
            }
        }
        /// <summary>
        /// Form-wide shortcuts; KeyPreview routes keys here first. Escape from the grid moves focus
        /// to the id combo instead of closing, and the other keys fire only while their button is
        /// enabled.
        /// </summary>
        private void comp_cons_estad_analisisrot_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // Marking the key handled keeps Escape from also reaching the focused control.
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (this.Grid_Lista.Focused == true)
                {
                    // Pressing Escape twice from the grid closes the form: once to leave the grid,
                    // once more to close.
                    this.combo_periodo.Focus();
                }
                else
                {
                    // PerformClick runs cmd_close_Click, so Escape closes the form just as the
                    // Salir button does.
                    cmd_salir.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Shift && !e.Alt && cmd_eliminar.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_eliminar.PerformClick();
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Shift && !e.Alt && this.cmd_nuevo.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Shift && !e.Alt && this.cmd_modificar.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.E && e.Control && !e.Shift && !e.Alt && this.cmd_exportar.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_exportar.PerformClick();
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt && this.cmd_actualizar.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_actualizar.PerformClick();
            }
        }

        /// <summary>
        /// Reloads the analysis ids, at most 24, and then the product lines. The Loading flag stops
        /// RowChange from starting a second line load while the combo is being filled.
        /// </summary>
        private async void CargarIds( )
        {
            // Set before the combo is cleared, so any RowChange raised while clearing, adding or
            // selecting items is ignored.
            Loading = true;
            this.combo_periodo.ClearItems();
            loadcircle.Start();
            label_registros.Text = "...";

            string param = "limit=24";
            // When the request fails, the combo stays empty and the label keeps "...". The line
            // combo is still rebuilt below, with only its blank entry.
            mod_apiresp getdata = await clscom.Api_Get("srv_comp", "comp_cons_estad_analisisrot_getids", param);
            if (getdata.valido == true)
            {
                // The content is a JSON array, and only each element's id is used.
                List<mod_comp_estad_analisisrot_conf> list = JsonConvert.DeserializeObject<List<mod_comp_estad_analisisrot_conf>>(getdata.content);

                foreach (mod_comp_estad_analisisrot_conf row in list)
                {
                    // Each id is used both as the shown text and as the hidden value column read
                    // by the other handlers.
                    combo_periodo.AddItem(row.id + ";" + row.id);
                }
                label_registros.Text = "OK";
            }

            // Column layout and the default selection are applied only when there are items,
            // because the display columns are indexed here.
            if (combo_periodo.ListCount > 0)
            {
                // Column 0 shows the id and is 60 wide. Column 1 holds the same id and is hidden;
                // the other handlers read it through Columns[1].
                combo_periodo.Splits[0].DisplayColumns[0].Width = 60;
                combo_periodo.Splits[0].DisplayColumns[1].Visible = false;
                // The first item is selected while Loading is still true, so this selection does
                // not trigger CargarLineas from RowChange.
                combo_periodo.SelectedIndex = 0;
            }

            loadcircle.Stop();
            Loading = false;
            // Called after Loading is cleared, so the lines are loaded once for the id now
            // selected.
            CargarLineas();
        }

        /// <summary>
        /// Fills the line filter. The first entry is blank with value 0, which is sent as
        /// "linea=0".
        /// </summary>
        private async void CargarLineas()
        {
            // The combo is rebuilt from scratch on every call, so lines from the previously
            // selected id do not remain.
            combo_linea.ClearItems();
            combo_linea.AddItem(";0");

            // With no analysis selected, only the blank entry is added.
            if(this.combo_periodo.Text != "")
            {
                loadcircle.Start();
                label_registros.Text = "...";

                // The id is taken from the combo text, which equals the hidden value because both
                // columns hold the id.
                string param = "id=" + this.combo_periodo.Text + "&solomarc=1";
                mod_apiresp getdata = await clscom.Api_Get("srv_comp", "comp_cons_estad_analisisrot_listlineas", param);
                if (getdata.valido == true)
                {
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(getdata.content);
                    // Each row adds the line name as the shown text and the line number as the
                    // hidden value.
                    foreach (DataRow row in ds.Tables["inv_lineas"].Rows)
                    {
                        combo_linea.AddItem(row["linea_nombre"].ToString() + ";" + row["linea_num"].ToString());
                    }
                    label_registros.Text = "OK";
                }
            }

            // The widths are set even when only the blank entry exists. Unlike the id combo, the
            // value column stays visible here, 30 wide.
            combo_linea.Splits[0].DisplayColumns[0].Width = 160;
            combo_linea.Splits[0].DisplayColumns[1].Width = 30;
            this.loadcircle.Stop();
            // Selecting index 0 resets the line filter to the blank entry, value 0, after every
            // reload.
            combo_linea.SelectedIndex = 0;
        }

        private void CargarEstados()
        {
            combo_estado.ClearItems();
            combo_estado.AddItem("TODOS;");
            combo_estado.AddItem("BAJA COBERTURA;BAJA");
            combo_estado.AddItem("EXCESO COBERTURA;EXCESO");

            this.combo_estado.Splits[0].DisplayColumns[0].Width = 120;
            // Only the caption is shown, and Lista_Cargar reads the value from this hidden column.
            this.combo_estado.Splits[0].DisplayColumns[1].Visible = false;
            this.combo_estado.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads the selected id, line and status from each combo's hidden second column and asks
        /// the server for the rows; there must be a selection in all three combos.
        /// </summary>
        private async void Lista_Cargar()
        {
            // Each filter value comes from the hidden column of the selected row, not from the
            // shown text.
            string l_id = this.combo_periodo.Columns[1].CellValue(this.combo_periodo.SelectedIndex).ToString();
            // The line value is converted to an int and sent as a number, so the blank entry is
            // sent as 0.
            int l_linea = Mycls.toint(this.combo_linea.Columns[1].CellValue(this.combo_linea.SelectedIndex));
            string l_estado = this.combo_estado.Columns[1].CellValue(this.combo_estado.SelectedIndex).ToString();
            
            loadcircle.Start();
            label_registros.Text = "...";

            // The search text is URL-encoded, so search text containing & or = does not change
            // the parameters sent.
            string param = "id=" + l_id + "&linea=" + l_linea.ToString() + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text) + "&estado=" + l_estado;
            // The id and status are sent unencoded. Both come from the combos' own fixed or
            // server-supplied items, not from typing.
            mod_apiresp getdata = await clscom.Api_Get("srv_comp", "comp_cons_estad_analisisrot_lista", param);
            if (getdata.valido == true)
            {
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(getdata.content);
                // The data source must be set before InitGrid, because InitGrid formats columns by
                // position and expects them to exist already.
                this.Grid_Lista.DataSource = ds.Tables["comp_estad_analisrot"];
                // The maximum factor from the analysis settings replaces the default of 3 and is
                // the threshold for every coverage highlight on this screen. Only the first
                // settings row is read, so a missing settings table or an empty one throws here.
                anrotconf_maximofact = Mycls.todec(ds.Tables["comp_estad_analisrot_conf"].Rows[0]["anrotconf_maximofact"]);
                // The warehouse table sets how many stock columns InitGrid lays out. The settings
                // table supplies the figures shown in the captions.
                this.InitGrid(ds.Tables["comp_estad_analisrot_conf"], ds.Tables["inv_bodegas"]);
            }
            // The label and spinner are reset even when the request fails.
            label_registros.Text = "OK";
            loadcircle.Stop();
        }

        private void cmd_close_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Asks whether to export all items (Yes) or only items being reordered (No), downloads the
        /// workbook as Base64 and writes it to the chosen file.
        /// </summary>
        private async void cmd_exportar_Click(System.Object sender, System.EventArgs e)
        {
            // Export is refused while processing runs. Like the other commands, it beeps instead.
            if (this.m_procesando == true)
            {
                sam3_styles.Beep();
                return;
            }
            try
            {
                // With no analysis selected, the button only beeps and nothing is requested.
                if (this.combo_periodo.SelectedIndex >= 0)
                {
                    // Yes maps to completo=1, which is all items. No maps to completo=0, which is
                    // only items being reordered.
                    DialogResult respuesta = MessageBox.Show("Desea bajar todos los items del reporte??" + Environment.NewLine + Environment.NewLine +
                        "Para bajar el documento solo con los items en reposicion presion [No], en caso de desear todos los items presion [Si]", "Bajar documento Excel", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    // The spinner starts after the question is answered, so it does not spin while
                    // the dialog waits.
                    loadcircle.Start();
                    label_registros.Text = "...";

                    string l_id = this.combo_periodo.Columns[1].CellValue(this.combo_periodo.SelectedIndex).ToString();
                    string param = "id=" + l_id + "&completo=" + (respuesta == DialogResult.Yes ? "1" : "0");
                    var getdata = await clscom.Api_Get("srv_comp", "comp_cons_estad_analisisrot_bajarxls", param);
                    if (getdata.valido == true)
                    {
                        // The response wraps the file: valido = 1 marks success, id is the
                        // suggested file name and imagen holds the workbook bytes as Base64.
                        mod_imagen img = JsonConvert.DeserializeObject<mod_imagen>(getdata.content);
                        if (img.valido == 1)
                        {
                            // "OK" is shown once the file is received, before the user picks where
                            // to save it.
                            label_registros.Text = "OK";

                            SaveFileDialog fileDialog = new SaveFileDialog();
                            fileDialog.RestoreDirectory = true;
                            fileDialog.Filter = "XLSX|*.xlsx";
                            fileDialog.Title = "Exportar Excel";
                            // The server-provided id is offered as the default file name.
                            fileDialog.FileName = img.id;

                            // Cancelling the dialog writes nothing and shows no message.
                            if (fileDialog.ShowDialog() == DialogResult.OK && fileDialog.FileName != "")
                            {
                                // FileMode.Create replaces an existing file with the same name.
                                FileStream fs = new FileStream(fileDialog.FileName, FileMode.Create);
                                // The Base64 text is decoded into the exact bytes written to the
                                // file.
                                byte[] barr = Convert.FromBase64String(img.imagen);
                                fs.Write(barr, 0, barr.Length);
                                fs.Close();
                                clscom.msginfo("Archivo Excel ha sido exportado...");
                            }
                        }
                        else
                        {
                            // Shown when the server answers but marks the file as not valid. An
                            // answer with valido false gives no message here.
                            MessageBox.Show("[LOCAL] Archivo XLS no es válido");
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
                // Any exception in the request, the dialog or the file write is reported here, and
                // the spinner is still stopped below.
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            this.Grid_Lista.Focus();
        }

        private void EnableControls(bool estado)
        {
            this.cmd_nuevo.Enabled = estado;
            this.cmd_procesar.Enabled = estado;
            this.combo_periodo.Enabled = estado;
            this.cmd_actualizar.Enabled = estado;
            this.cmd_eliminar.Enabled = estado;
            this.cmd_exportar.Enabled = estado;
            this.Grid_Lista.Enabled = estado;
        }

        /// <summary>
        /// Picking another id reloads only the line list. The rows stay as they are until
        /// Ver/Listar or another command reloads them.
        /// </summary>
        private void combo_periodo_RowChange(object sender, EventArgs e)
        {
            if (Loading == false)
            {
                CargarLineas();
            }
        }

        /// <summary>
        /// Runs server-side processing for the selected analysis. The grid is emptied first and the
        /// buttons are locked through m_procesando until the request returns.
        /// </summary>
        private async void cmd_procesar_Click(object sender, EventArgs e)
        {
            if (this.m_procesando == true)
            {
                sam3_styles.Beep();
                return;
            }
            if (this.combo_periodo.SelectedIndex >= 0)
            {
                try
                {
                    this.m_procesando = true;
                    loadcircle.Start();
                    label_registros.Text = "...";
                    // Only these controls are disabled. Export and Ver/Listar stay enabled, but
                    // their m_procesando check makes them beep.
                    this.combo_periodo.Enabled = false;
                    this.cmd_procesar.Enabled = false;
                    this.cmd_nuevo.Enabled = false;
                    this.cmd_modificar.Enabled = false;
                    this.cmd_eliminar.Enabled = false;
                    // Clearing the grid first keeps old rows from showing while the server
                    // recomputes the analysis.
                    this.Grid_Lista.DataSource = new DataTable();
                    // Keeps the two fixed header rows after clearing the data source.
                    this.Grid_Lista.Rows.Count = 2;

                    string l_id = this.combo_periodo.Columns[1].CellValue(this.combo_periodo.SelectedIndex).ToString();

                    string param = "id=" + l_id;
                    // No body is posted; the id travels in the parameter string.
                    var getdata = await clscom.Api_Post(null, "srv_comp", "comp_cons_estad_analisisrot_proc", param);
                    if (getdata.valido == true)
                    {
                        this.label_registros.Text = "OK";
                        // Lista_Cargar is async void and is not awaited, so the finally block
                        // below unlocks the buttons while the list may still be loading.
                        this.Lista_Cargar();

                    }
                }
                catch (Exception ex)
                {
                    this.clscom.msgerror_ex(ex);
                }
                finally
                {
                    // This unlock runs in finally, so the buttons are enabled again even when the
                    // post throws.
                    loadcircle.Stop();
                    // The busy flag is cleared only after the post has returned or thrown.
                    this.m_procesando = false;
                    this.cmd_procesar.Enabled = true;
                    this.combo_periodo.Enabled = true;
                    this.cmd_nuevo.Enabled = true;
                    this.cmd_modificar.Enabled = true;
                    this.cmd_eliminar.Enabled = true;
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            // Focus returns to the grid on every path, including the beep path.
            this.Grid_Lista.Focus();
        }
        /// <summary>
        /// Opens the add dialog for the selected analysis and reloads the list only if it closes
        /// with OK.
        /// </summary>
        private void cmd_agregar_Click(object sender, EventArgs e)
        {
            if (this.m_procesando == true)
            {
                sam3_styles.Beep();
                return;
            }
            if (this.combo_periodo.SelectedIndex >= 0)
            {
                // The add dialog works on the analysis selected in the combo, read from its hidden
                // column.
                string l_id = this.combo_periodo.Columns[1].CellValue(this.combo_periodo.SelectedIndex).ToString();

                comp_cons_estad_analisisrot_add dlg = new comp_cons_estad_analisisrot_add();
                // The id is passed to InitProceso before the dialog is shown.
                dlg.InitProceso(l_id);
                dlg.ShowDialog();
                if (dlg.DialogResult == DialogResult.OK)
                {
                    this.Lista_Cargar();
                }
                // ShowDialog does not dispose the form when it closes, so it is disposed here
                // after its result is read.
                dlg.Dispose();
            }
            else
            {
                sam3_styles.Beep();
            }
            this.Grid_Lista.Focus();

        }
        /// <summary>
        /// After a new analysis is created, the id list is reloaded so it shows up.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if(this.m_procesando == true)
            {
                sam3_styles.Beep();
                return;
            }
            comp_cons_estad_analisisrot_conf dlg = new comp_cons_estad_analisisrot_conf();
            // CrearAnalisis is called before the dialog is shown, with no id from this screen.
            dlg.CrearAnalisis();
            dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK)
            {
                // CargarIds reselects index 0, the first id in the server's list. The rows are not
                // loaded until the user lists them.
                CargarIds();
                this.Grid_Lista.Focus();
            }
            dlg.Dispose();
        }

        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            if (this.m_procesando == true)
            {
                sam3_styles.Beep();
                return;
            }
            if (this.combo_periodo.SelectedIndex >= 0)
            {
                // Ver/Listar reloads with the current id, line, search text and status.
                this.Lista_Cargar();
            }
            else
            {
                sam3_styles.Beep();
            }
            this.Grid_Lista.Focus();
        }
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (this.m_procesando == true)
            {
                sam3_styles.Beep();
                return;
            }

            if (this.combo_periodo.SelectedIndex >= 0)
            {
                comp_cons_estad_analisisrot_conf dlg = new comp_cons_estad_analisisrot_conf();
                // The dialog is given the combo text, which equals the id because both columns are
                // filled with the id.
                dlg.ModificarAnalisis(this.combo_periodo.Text);
                dlg.ShowDialog();
                if (dlg.DialogResult == DialogResult.OK)
                {
                    this.Grid_Lista.Focus();
                }
                dlg.Dispose();
            }
            else
            {
                sam3_styles.Beep();
            }
        }
        /// <summary>
        /// Deletes the selected analysis after confirmation, clears the grid down to its two header
        /// rows and reloads the ids.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (this.m_procesando == true)
            {
                sam3_styles.Beep();
                return;
            }
            if (this.combo_periodo.SelectedIndex >= 0)
            {
                // Nothing is sent unless the user confirms.
                if (clscom.msgyesno("Eliminar reporte en fecha indicada?"))
                {
                    loadcircle.Start();
                    label_registros.Text = "...";

                    string l_id = this.combo_periodo.Columns[1].CellValue(this.combo_periodo.SelectedIndex).ToString();

                    string param = "id=" + l_id;
                    var getdata = await clscom.Api_Post(null, "srv_comp", "comp_cons_estad_analisisrot_del", param);
                    if (getdata.valido == true)
                    {
                        this.label_registros.Text = "OK";
                        // The grid is emptied before the ids are reloaded, so rows of the deleted
                        // analysis do not stay on screen.
                        this.Grid_Lista.DataSource = new DataTable();
                        this.Grid_Lista.Rows.Count = 2;
                        // CargarIds then selects the first remaining id and reloads its lines.
                        // Rows are not loaded until the user lists again.
                        this.CargarIds();
                    }

                }
            }
            else
            {
                sam3_styles.Beep();
            }
            // The spinner is stopped even when the user declines or the post fails.
            loadcircle.Stop();
            this.Grid_Lista.Focus();
        }

        private void Grid_Lista_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Lays out the two header rows and the column formats for the loaded table. Column
        /// positions are fixed up to index 5, then one stock column per warehouse, then 17 more
        /// columns in a fixed order, so the server table must send its columns in exactly this
        /// order. The column_* indexes set here are read by the edit, highlight and F5 handlers.
        /// </summary>
        private void InitGrid(DataTable config, DataTable bodegas)
        {
            try
            {
            
                // With fewer than four columns (for example, the empty table set while processing
                // or deleting), no layout is applied and the column indexes keep their earlier
                // values.
                if (this.Grid_Lista.Cols.Count >= 4)
                {
                    // The first two columns, product code and description, stay in place while the
                    // other columns scroll sideways.
                    this.Grid_Lista.Cols.Frozen = 2;
                    // CenterStyle centres the header text. It is applied per cell on rows 0 and 1,
                    // not on data rows.
                    C1.Win.C1FlexGrid.CellStyle cs = this.Grid_Lista.Styles.Add("CenterStyle");
                    cs.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

                    // Row 0 holds group captions that merge across adjacent equal values; row 1
                    // holds each column's own title.
                    this.Grid_Lista.Cols[0].Caption = "";
                    // Row 1 is the second fixed row, so this writes a header caption, not data.
                    this.Grid_Lista[1, 0] = "Producto";
                    this.column_producto = 0;
                    this.Grid_Lista.Cols[0].Width = 100;

                    this.Grid_Lista.Cols[1].Caption = "";
                    this.Grid_Lista[1, 1] = "Descripción";
                    this.Grid_Lista.Cols[1].Width = 250;

                    this.Grid_Lista.Cols[2].Caption = "";
                    this.Grid_Lista[1, 2] = "Línea";
                    this.Grid_Lista.Cols[2].Width = 120;

                    this.Grid_Lista.Cols[3].Caption = "";
                    this.Grid_Lista[1, 3] = "Peso";
                    this.Grid_Lista.Cols[3].DataType = typeof(decimal);
                    // The third format section is a space, so a zero weight shows blank instead of
                    // 0.00.
                    this.Grid_Lista.Cols[3].Format = "0.00;-0.00; ";
                    this.Grid_Lista.Cols[3].Width = 50;
                    this.column_peso = 3;


                    this.Grid_Lista.Cols[4].Caption = "STOCK TOTAL";
                    this.Grid_Lista[1, 4] = "TM";
                    this.Grid_Lista.Cols[4].DataType = typeof(decimal);
                    // The same rule applies here: a zero value shows blank.
                    this.Grid_Lista.Cols[4].Format = "#,##0.00;-#,##0.00; ";
                    this.Grid_Lista.Cols[4].StyleNew.BackColor = sam3_styles.ColorBackInventarios1;
                    this.Grid_Lista.Cols[4].Width = 60;

                    this.Grid_Lista.Cols[5].Caption = "STOCK TOTAL";
                    this.Grid_Lista[1, 5] = "UNI";
                    this.Grid_Lista.Cols[5].DataType = typeof(decimal);
                    this.Grid_Lista.Cols[5].Format = "#,##0;-#,##0; ";
                    this.Grid_Lista.Cols[5].Width = 60;
                    // Stock in units is the total that AfterEdit adds to the ordered and reorder
                    // quantities.
                    this.column_stocktot = 5;

                    this.Grid_Lista.Cols[0].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                    this.Grid_Lista.Cols[0].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;

                    this.Grid_Lista.SetCellStyle(0, 3, cs);
                    this.Grid_Lista.SetCellStyle(1, 3, cs);
                    this.Grid_Lista.SetCellStyle(0, 4, cs);
                    this.Grid_Lista.SetCellStyle(1, 4, cs);
                    this.Grid_Lista.SetCellStyle(0, 5, cs);
                    this.Grid_Lista.SetCellStyle(1, 5, cs);
                    // Only row 0 merges, so equal captions such as STOCK TOTAL over TM and UNI
                    // show as one cell.
                    this.Grid_Lista.Rows[0].AllowMerging = true;

                    // Warehouse stock columns start at index 6, one per warehouse row. Every later
                    // column index shifts by the number of warehouses.
                    int iCol = 6;

                    // With no warehouse table, the fixed block that follows starts at index 6.
                    if (bodegas != null)
                    {
                        foreach (DataRow row in bodegas.Rows)
                        {
                            this.Grid_Lista.Cols[iCol].Caption = "STOCK BODEGAS";
                            // The "BODEGA " prefix is removed so warehouse names fit in the narrow
                            // column.
                            this.Grid_Lista[1, iCol] = row["bod_nombre"].ToString().Replace("BODEGA ", "");
                            this.Grid_Lista.Cols[iCol].Width = 60;
                            this.Grid_Lista.Cols[iCol].DataType = typeof(decimal);
                            // Warehouse stock is shown in whole units, and zero shows blank.
                            this.Grid_Lista.Cols[iCol].Format = "#,##0;#,##0; ";
                            this.Grid_Lista.SetCellStyle(0, iCol, cs);
                            this.Grid_Lista.SetCellStyle(1, iCol, cs);
                            iCol++;
                        }
                    }

                    // Only the first settings row is read for the averaging months, minimum % and
                    // maximum factor shown in the captions.
                    this.Grid_Lista.Cols[iCol].Caption = "PROM. " + config.Rows[0]["anrotconf_mesprom"].ToString() + " MESES";
                    this.Grid_Lista[1, iCol] = "VENT.UNI";
                    this.Grid_Lista.Cols[iCol].DataType = typeof(decimal);
                    this.Grid_Lista.Cols[iCol].Format = "#,##0;-#,##0; ";
                    this.Grid_Lista.Cols[iCol].Width = 60;
                    this.Grid_Lista.Cols[iCol].StyleNew.BackColor = sam3_styles.ColorBackVentas1;
                    // With 3 warehouse rows iCol is 9, which puts average sales at 9, growth at
                    // 14, estimated sale at 15, current coverage at 17, ordered units at 21,
                    // reorder unit at 23, reorder quantity at 24 and new coverage at 25.
                    this.column_ventapromedio = iCol;

                    this.Grid_Lista.Cols[iCol + 1].Caption = "PROM. " + config.Rows[0]["anrotconf_mesprom"].ToString() + " MESES";
                    this.Grid_Lista[1, iCol + 1] = "VENT.TM";
                    this.Grid_Lista.Cols[iCol + 1].DataType = typeof(decimal);
                    this.Grid_Lista.Cols[iCol + 1].Format = "#,##0.00;-#,##0.00; ";
                    this.Grid_Lista.Cols[iCol + 1].Width = 60;

                    this.Grid_Lista.Cols[iCol + 2].Caption = config.Rows[0]["anrotconf_minimoprc"].ToString() + "%";
                    this.Grid_Lista[1, iCol + 2] = "MINIMO";
                    this.Grid_Lista.Cols[iCol + 2].DataType = typeof(decimal);
                    this.Grid_Lista.Cols[iCol + 2].Format = "#,##0;-#,##0; ";
                    this.Grid_Lista.Cols[iCol + 2].Width = 60;
                    this.Grid_Lista.Cols[iCol + 2].StyleNew.BackColor = sam3_styles.ColorBackInventarios1;

                    // The caption shows the maximum factor from settings, for example X3.
                    // Lista_Cargar uses the same field as the highlight threshold.
                    this.Grid_Lista.Cols[iCol + 3].Caption = "X" + config.Rows[0]["anrotconf_maximofact"].ToString();
                    this.Grid_Lista[1, iCol + 3] = "MAXIMO";
                    this.Grid_Lista.Cols[iCol + 3].DataType = typeof(decimal);
                    this.Grid_Lista.Cols[iCol + 3].Format = "#,##0;-#,##0; ";
                    this.Grid_Lista.Cols[iCol + 3].Width = 60;

                    this.Grid_Lista.Cols[iCol + 4].Caption = "STOCK";
                    this.Grid_Lista[1, iCol + 4] = "SEGURIDAD";
                    this.Grid_Lista.Cols[iCol + 4].DataType = typeof(decimal);
                    this.Grid_Lista.Cols[iCol + 4].Format = "#,##0;-#,##0; ";
                    this.Grid_Lista.Cols[iCol + 4].Width = 60;
                    this.column_stockseguridad = iCol + 4;
                    
                    this.Grid_Lista.Cols[iCol + 5].Caption = "CRECIM.";
                    this.Grid_Lista[1, iCol + 5] = "ESPER.%";
                    this.Grid_Lista.Cols[iCol + 5].DataType = typeof(decimal);
                    this.Grid_Lista.Cols[iCol + 5].Format = "#,##0.00;-#,##0.00; ";
                    this.Grid_Lista.Cols[iCol + 5].Width = 60;
                    // Growth is one of the three editable inputs, and AfterEdit treats it as a
                    // percentage.
                    this.column_crecimiento = iCol + 5;

                    this.Grid_Lista.Cols[iCol + 6].Caption = "VENTA";
                    this.Grid_Lista[1, iCol + 6] = "ESTIMADA";
                    this.Grid_Lista.Cols[iCol + 6].DataType = typeof(decimal);
                    this.Grid_Lista.Cols[iCol + 6].Format = "#,##0;-#,##0; ";
                    this.Grid_Lista.Cols[iCol + 6].Width = 60;
                    this.Grid_Lista.Cols[iCol + 6].StyleNew.BackColor = sam3_styles.ColorBackVentas1;
                    this.column_ventaestimada = iCol + 6;

                    this.Grid_Lista.Cols[iCol + 7].Caption = "VENTA";
                    this.Grid_Lista[1, iCol + 7] = "EST. TM";
                    this.Grid_Lista.Cols[iCol + 7].DataType = typeof(decimal);
                    this.Grid_Lista.Cols[iCol + 7].Format = "#,##0.00;-#,##0.00; ";
                    this.Grid_Lista.Cols[iCol + 7].Width = 60;

                    this.Grid_Lista.Cols[iCol + 8].Caption = "COBERT.";
                    this.Grid_Lista[1, iCol + 8] = "ACT.MES";
                    this.Grid_Lista.Cols[iCol + 8].DataType = typeof(decimal);
                    this.Grid_Lista.Cols[iCol + 8].Format = "#,##0.00;-#,##0.00; ";
                    this.Grid_Lista.Cols[iCol + 8].Width = 70;
                    // Current coverage is coloured by AfterScroll against average sales, not
                    // against estimated sale.
                    this.column_cobert = iCol + 8;


                    this.Grid_Lista.Cols[iCol + 9].Caption = "ULTIMA COMPRA";
                    this.Grid_Lista[1, iCol + 9] = "UNID.";
                    this.Grid_Lista.Cols[iCol + 9].DataType = typeof(decimal);
                    this.Grid_Lista.Cols[iCol + 9].Format = "#,##0;-#,##0; ";
                    this.Grid_Lista.Cols[iCol + 9].Width = 60;
                    this.Grid_Lista.Cols[iCol + 9].StyleNew.BackColor = sam3_styles.ColorBackCompras1;

                    this.Grid_Lista.Cols[iCol + 10].Caption = "ULTIMA COMPRA";
                    this.Grid_Lista[1, iCol + 10] = "TM";
                    this.Grid_Lista.Cols[iCol + 10].DataType = typeof(decimal);
                    this.Grid_Lista.Cols[iCol + 10].Format = "#,##0.00;-#,##0.00; ";
                    this.Grid_Lista.Cols[iCol + 10].Width = 60;

                    this.Grid_Lista.Cols[iCol + 11].Caption = "ULTIMA COMPRA";
                    this.Grid_Lista[1, iCol + 11] = "FECHA";
                    this.Grid_Lista.Cols[iCol + 11].DataType = typeof(DateTime);
                    // Dates are shown as year-month-day.
                    this.Grid_Lista.Cols[iCol + 11].Format = "yyyy-MM-dd";
                    this.Grid_Lista.Cols[iCol + 11].Width = 70;

                    this.Grid_Lista.Cols[iCol + 12].Caption = "ORDENADO/XLLEG.";
                    this.Grid_Lista[1, iCol + 12] = "UNID.";
                    this.Grid_Lista.Cols[iCol + 12].DataType = typeof(decimal);
                    this.Grid_Lista.Cols[iCol + 12].Format = "#,##0;-#,##0; ";
                    this.Grid_Lista.Cols[iCol + 12].Width = 60;
                    this.Grid_Lista.Cols[iCol + 12].StyleNew.BackColor = sam3_styles.ColorBackCompras2;
                    // Ordered units feed new coverage. F5 on this column or the next one opens the
                    // order list.
                    this.column_ordencant = iCol + 12;

                    this.Grid_Lista.Cols[iCol + 13].Caption = "ORDENADO/XLLEG.";
                    this.Grid_Lista[1, iCol + 13] = "TM";
                    this.Grid_Lista.Cols[iCol + 13].DataType = typeof(decimal);
                    this.Grid_Lista.Cols[iCol + 13].Format = "#,##0.00;-#,##0.00; ";
                    this.Grid_Lista.Cols[iCol + 13].Width = 60;

                    this.Grid_Lista.Cols[iCol + 14].Caption = "REPOSIC.";
                    this.Grid_Lista[1, iCol + 14] = "UNID.";
                    // ComboList offers a drop-down with the two choices UN and TM. AfterEdit
                    // compares the cell text against exactly these strings.
                    this.Grid_Lista.Cols[iCol + 14].ComboList = "UN|TM";
                    this.Grid_Lista.Cols[iCol + 14].Width = 60;
                    this.column_repo_unid = iCol + 14;

                    this.Grid_Lista.Cols[iCol + 15].Caption = "REPOSIC.";
                    this.Grid_Lista[1, iCol + 15] = "CANT.";
                    this.Grid_Lista.Cols[iCol + 15].DataType = typeof(decimal);
                    // Reorder quantities show one decimal, so a part tonne such as 2.5 TM stays
                    // visible.
                    this.Grid_Lista.Cols[iCol + 15].Format = "#,##0.0;-#,##0.0; ";
                    this.Grid_Lista.Cols[iCol + 15].Width = 60;
                    this.Grid_Lista.Cols[iCol + 15].StyleNew.BackColor = sam3_styles.ColorBackCompras1;
                    this.column_repo_cant = iCol + 15;

                    this.Grid_Lista.Cols[iCol + 16].Caption = "COBERT.";
                    this.Grid_Lista[1, iCol + 16] = "NUEVA";
                    this.Grid_Lista.Cols[iCol + 16].DataType = typeof(decimal);
                    this.Grid_Lista.Cols[iCol + 16].Format = "#,##0.00;-#,##0.00; ";
                    this.Grid_Lista.Cols[iCol + 16].Width = 70;
                    this.column_cobert_new = iCol + 16;


                    // Applies the centred header style to the 17 columns that follow the warehouse
                    // columns (offsets 0 to 16).
                    for (int i = 0; i <= 16; i++)
                    {
                        this.Grid_Lista.SetCellStyle(0, iCol + i, cs);
                        this.Grid_Lista.SetCellStyle(1, iCol + i, cs);
                    }

                    // Only growth %, reorder unit and reorder quantity are editable; this must
                    // stay in step with the columns AfterEdit watches.
                    for (int i = 0; i <= iCol + 16; i++)
                    {
                        // With 3 warehouses these are columns 14, 23 and 24.
                        if (i == ( iCol + 5 ) || i == (iCol + 14) || i == ( iCol + 15 ))
                        {
                            this.Grid_Lista.Cols[i].AllowEditing = true;
                        }
                        else
                        {
                            this.Grid_Lista.Cols[i].AllowEditing = false;
                        }
                    }
                }

                // Estilo deshabilitado para que no pueda agregar filas nuevas
                this.Grid_Lista.AllowAddNew = false;
                // Editing is switched on for the whole grid, and the per-column flags above decide
                // which cells accept edits. The designer starts with editing off, so nothing is
                // editable until a table has been laid out.
                this.Grid_Lista.AllowEditing = true;
                // Colours the coverage cells of the rows now in view, using the newly set column
                // indexes.
                AfterScroll();
            }
            catch (Exception ex)
            {
                // An exception here, such as a column index past the end of a table with fewer
                // columns than the layout expects, stops the layout at that point and is shown
                // with the label InitGrid.
                this.clscom.msgerror_ex(ex, "InitGrid");
            }

        }

        /// <summary>
        /// Recomputes the row's estimated sale and new coverage when growth %, reorder unit or
        /// reorder quantity is edited, writes them back into the grid, then posts the edited row to
        /// the server. The figures are shown in the grid before the save is sent, so a failed post
        /// leaves the grid showing values the server does not hold.
        /// </summary>
        private async void Grid_Lista_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Edits to any other column, and recomputed values written back to the grid, do not
            // start a recomputation.
            if (e.Col == column_crecimiento || e.Col == column_repo_unid || e.Col == column_repo_cant)
            {
                try
                {
                    loadcircle.Start();
                    label_registros.Text = "...";

                    // All inputs are read from the row as it stands now, including the value just
                    // edited.
                    decimal peso = Mycls.todec(this.Grid_Lista[e.Row, column_peso]);
                    decimal stocktot = Mycls.todec(this.Grid_Lista[e.Row, column_stocktot]);
                    decimal ventapromedio = Mycls.todec(this.Grid_Lista[e.Row, column_ventapromedio]);
                    decimal stockseguridad = Mycls.todec(this.Grid_Lista[e.Row, column_stockseguridad]);
                    decimal ordencant = Mycls.todec(this.Grid_Lista[e.Row, column_ordencant]);

                    mod_comp_estad_analisisrot_edit data = new mod_comp_estad_analisisrot_edit();
                    // The saved row is tied to the id in the hidden column of the selected combo
                    // item and to the product code in column_producto.
                    data.id = this.combo_periodo.Columns[1].CellValue(this.combo_periodo.SelectedIndex).ToString();
                    data.producto = this.Grid_Lista[e.Row, this.column_producto].ToString();
                    // Growth is rounded to 2 decimals before it is used in the estimate and before
                    // it is sent.
                    data.crecimiento = Mycls.round(Mycls.todec(this.Grid_Lista[e.Row, this.column_crecimiento]),2);
                    // Starts at 0, so 0 is what gets saved whenever the estimated sale is not
                    // positive.
                    data.cobert_new = 0;

                    // Estimated sale is average sales grown by the expected percentage plus safety
                    // stock, rounded to whole units. Example: average 200, growth 10, safety stock
                    // 50 gives 200 + 20 + 50 = 270.
                    data.ventaestimada = Mycls.round(ventapromedio + ( (ventapromedio * ( data.crecimiento / 100 )) ) + stockseguridad, 0);
                    // Converts estimated units to tonnes using the unit weight, assuming weight is
                    // in kilograms per unit. Example: 270 units at 25 gives 270 * 25 / 1000 =
                    // 6.75.
                    data.ventaestimada_tm = Mycls.round(((data.ventaestimada * peso) / 1000), 2);

                    data.repo_unidad = this.Grid_Lista[e.Row, this.column_repo_unid].ToString();
                    // An empty reorder cell is read as a quantity of 0.
                    data.repo_cant = Mycls.todec(this.Grid_Lista[e.Row, this.column_repo_cant]);
                    

                    // Coverage divides by the estimated sale, so it is only computed when that
                    // sale is positive; otherwise coverage stays 0.
                    if (data.ventaestimada > 0)
                    {
                        // A quantity entered without a unit is treated as units, and the grid cell
                        // is filled in too so the display matches what is saved.
                        if (data.repo_cant > 0 && data.repo_unidad.Trim() == "")
                        {
                            this.Grid_Lista[e.Row, this.column_repo_unid] = "UN";
                            data.repo_unidad = "UN";
                        }

                        // A reorder in tonnes is turned back into units by dividing by the weight
                        // before adding it to stock and what is already ordered. Example: stock
                        // 300, ordered 100, reorder 5 TM at weight 25 gives 300 + 100 + 200 = 600
                        // units; 600 / 270 = 2.22. A zero weight with TM selected throws, and the
                        // catch below reports it.
                        if (data.repo_unidad == "TM")
                        {
                            data.cobert_new = Mycls.round(((stocktot + ordencant + ((data.repo_cant * 1000) / peso)) / (data.ventaestimada)), 2);
                        }
                        else
                        {
                            // Unit reorder: (stock + ordered + reorder) / estimated sale. Example:
                            // (300 + 100 + 150) / 270 = 2.04.
                            data.cobert_new = Mycls.round((stocktot + ordencant + data.repo_cant) / (data.ventaestimada), 2);
                        }
                    }
                    else
                    {
                        data.cobert_new = 0;
                    }

                    // The estimated sale is written back whichever input changed, so a growth edit
                    // also refreshes estimated tonnes and new coverage.
                    this.Grid_Lista[e.Row, column_ventaestimada] = data.ventaestimada;
                    // The estimated-tonnes column is placed right after the estimated-sale column
                    // by InitGrid, so it is addressed as the next index.
                    this.Grid_Lista[e.Row, column_ventaestimada + 1] = data.ventaestimada_tm;

                    this.Grid_Lista[e.Row, column_cobert_new] = data.cobert_new;
                    // The new coverage column is given its two-decimal format again after the
                    // value is written.
                    this.Grid_Lista.Cols[column_cobert_new].Format = "#,##0.00;-#,##0.00; ";

                    // The whole row object is posted: id, product, growth, estimated sale and
                    // tonnes, reorder unit and quantity, and new coverage.
                    var getdata = await clscom.Api_Post(data, "srv_comp", "comp_cons_estad_analisisrot_saveedit");

                    if (getdata.valido == true)
                    {
                        this.label_registros.Text = "OK";
                    }
                }
                catch (Exception ex)
                {
                    this.clscom.msgerror_ex(ex);
                }
                loadcircle.Stop();

                // Once the save finishes, the selection colour is set the same way as in
                // BeforeRowColChange: rose when the new coverage is at or below the maximum factor
                // and there is an estimated sale, amber otherwise.
                if (Mycls.todec(this.Grid_Lista[e.Row, column_cobert_new]) <= anrotconf_maximofact && Mycls.todec(this.Grid_Lista[e.Row, column_ventaestimada]) > 0)
                {
                    this.Grid_Lista.Styles.Highlight.BackColor = Color.FromArgb(255, 193, 193);
                    this.Grid_Lista.Styles.Focus.BackColor = Color.FromArgb(255, 193, 193);
                }
                else
                {
                    this.Grid_Lista.Styles.Highlight.BackColor = Color.FromArgb(255, 219, 143);
                    this.Grid_Lista.Styles.Focus.BackColor = Color.FromArgb(255, 242, 215);
                }
                // Colours the visible coverage cells again, so the edited row's new coverage cell
                // matches the new value.
                AfterScroll();
            }
        }

        /// <summary>
        /// Switches the selection colour when the selected row changes, using the same rule as the
        /// new-coverage cell, so the highlighted row stands out in the same way as that cell.
        /// </summary>
        private void Grid_Lista_BeforeRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Runs only when the row changes. Moving between columns of the same row keeps the
            // current colours.
            if (e.NewRange.r1 != e.OldRange.r1)
            {
                // Rows 0 and 1 are fixed header rows. This check still lets row 1 through, and its
                // text is read as 0 by todec.
                if (e.NewRange.r1 >= 1)
                {
                    if( Mycls.todec(this.Grid_Lista[e.NewRange.r1, column_cobert_new]) <= anrotconf_maximofact && Mycls.todec(this.Grid_Lista[e.NewRange.r1, column_ventaestimada]) > 0)
                    {
                        this.Grid_Lista.Styles.Highlight.BackColor = Color.FromArgb(255, 193, 193);
                        this.Grid_Lista.Styles.Focus.BackColor = Color.FromArgb(255, 193, 193);
                    }
                    else
                    {
                        this.Grid_Lista.Styles.Highlight.BackColor = Color.FromArgb(255, 219, 143);
                        this.Grid_Lista.Styles.Focus.BackColor = Color.FromArgb(255, 242, 215);
                    }
                }
            }
        }
        /// <summary>
        /// Scrolling changes which rows are visible, so their coverage colours are set again.
        /// </summary>
        private void Grid_Lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }
        /// <summary>
        /// After a sort the visible rows hold different products, so the colours are set again.
        /// </summary>
        private void Grid_Lista_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            AfterScroll();
        }
        /// <summary>
        /// Colours the coverage cells of the visible rows only: pink when coverage is at or below
        /// the maximum factor and there are sales, white otherwise. It runs again after scrolling,
        /// sorting, loading and each edit. Styles.Add is called on every run with the same names.
        /// </summary>
        private void AfterScroll()
        {
            // LightPink marks coverage at or below the threshold, and white resets cells that no
            // longer qualify.
            C1.Win.C1FlexGrid.CellStyle bgrojo = this.Grid_Lista.Styles.Add("NewStyle1");
            bgrojo.BackColor = Color.LightPink;
            C1.Win.C1FlexGrid.CellStyle bgblanco = this.Grid_Lista.Styles.Add("NewStyle2");
            bgblanco.BackColor = Color.White;

            // When the top and bottom row are the same, nothing is coloured.
            if(this.Grid_Lista.TopRow == this.Grid_Lista.BottomRow)
            {
                return;
            }

            // TopRow to BottomRow are the rows now in view. Rows outside keep the style they were
            // last given.
            for (int i = this.Grid_Lista.TopRow; i <= this.Grid_Lista.BottomRow; i++)
            {
                // Current coverage is checked against average sales, while the new coverage is
                // checked against the estimated sale, so a product with no sales is never flagged.
                if (Mycls.todec(this.Grid_Lista[i, column_cobert]) <= anrotconf_maximofact && Mycls.todec(this.Grid_Lista[i, column_ventapromedio]) > 0)
                {
                    this.Grid_Lista.SetCellStyle(i, column_cobert, bgrojo);
                }
                else
                {
                    this.Grid_Lista.SetCellStyle(i, column_cobert, bgblanco);
                }

                if (Mycls.todec(this.Grid_Lista[i, column_cobert_new]) <= anrotconf_maximofact && Mycls.todec(this.Grid_Lista[i, column_ventaestimada]) > 0)
                {
                    this.Grid_Lista.SetCellStyle(i, column_cobert_new, bgrojo);
                }
                else
                {
                    this.Grid_Lista.SetCellStyle(i, column_cobert_new, bgblanco);
                }
            }
        }

        /// <summary>
        /// F5 on one of the two ordered/in-transit columns opens the orders behind that quantity
        /// for the product in the current row.
        /// </summary>
        private void Grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Shift && !e.Alt)
            {
                // The ordered units and ordered tonnes columns are next to each other, so this
                // covers column_ordencant and the one after it.
                if(this.Grid_Lista.Col == this.column_ordencant || this.Grid_Lista.Col == this.column_ordencant+1)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    if (this.m_procesando == true)
                    {
                        sam3_styles.Beep();
                        return;
                    }
                    if(this.Grid_Lista.Row > 0)
                    {
                        // Product code and description are read from columns 0 and 1 directly,
                        // which InitGrid places first in every layout.
                        string producto = this.Grid_Lista[this.Grid_Lista.Row, 0].ToString();
                        string nombre = this.Grid_Lista[this.Grid_Lista.Row, 1].ToString();

                        comp_cons_estad_analisisrot_verord dlg = new comp_cons_estad_analisisrot_verord();
                        // The analysis is passed as the combo text, which equals its id.
                        dlg.VerData(producto, nombre, this.combo_periodo.Text);
                        dlg.ShowDialog();
                        dlg.Dispose();
                        this.Grid_Lista.Focus();
                    }
                    else
                    {
                        sam3_styles.Beep();
                    }
                }
            }
        }

        /// <summary>
        /// The three combos and the search box share this handler, so all filter controls get the
        /// same key processing.
        /// </summary>
        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Disposes designer-created components only on an explicit Dispose call, then lets Form
        /// release its own resources.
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
        /// Builds and places the controls and wires their events. KeyPreview is turned on so the
        /// form-level KeyDown sees keys before the focused control. The grid starts with 2 fixed
        /// rows and editing off; InitGrid turns editing on after a table is laid out.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_cons_estad_analisisrot));
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.combo_estado = new C1.Win.C1List.C1Combo();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.combo_linea = new C1.Win.C1List.C1Combo();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.combo_periodo = new C1.Win.C1List.C1Combo();
            this.Label1 = new System.Windows.Forms.Label();
            this.Grid_Lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_exportar = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_procesar = new tormerix.sam_button();
            this.cmd_agregar = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            this.cmd_actualizar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_estado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_linea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Lista)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(893, 1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(39, 32);
            this.loadcircle.TabIndex = 327;
            this.loadcircle.TabStop = false;
            // 
            // label_registros
            // 
            this.label_registros.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(857, 6);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(33, 21);
            this.label_registros.TabIndex = 326;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // combo_estado
            // 
            this.combo_estado.AllowColMove = false;
            this.combo_estado.AllowSort = false;
            this.combo_estado.AutoCompletion = true;
            this.combo_estado.AutoDropDown = true;
            this.combo_estado.AutoSize = false;
            this.combo_estado.Caption = "";
            this.combo_estado.CaptionHeight = 17;
            this.combo_estado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_estado.ColumnCaptionHeight = 17;
            this.combo_estado.ColumnFooterHeight = 17;
            this.combo_estado.ColumnHeaders = false;
            this.combo_estado.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_estado.ContentHeight = 14;
            this.combo_estado.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_estado.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_estado.ExtendRightColumn = true;
            this.combo_estado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_estado.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_estado.Images"))));
            this.combo_estado.LimitToList = true;
            this.combo_estado.Location = new System.Drawing.Point(635, 8);
            this.combo_estado.MatchEntryTimeout = ((long)(2000));
            this.combo_estado.MaxDropDownItems = ((short)(10));
            this.combo_estado.MaxLength = 32767;
            this.combo_estado.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_estado.Name = "combo_estado";
            this.combo_estado.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_estado.Size = new System.Drawing.Size(116, 20);
            this.combo_estado.SuperBack = true;
            this.combo_estado.TabIndex = 3;
            this.combo_estado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_estado.PropBag = resources.GetString("combo_estado.PropBag");
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(432, 9);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(52, 20);
            this.Label3.TabIndex = 325;
            this.Label3.Text = "Buscar:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.White;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(490, 9);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(1);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(80, 20);
            this.txt_buscar.TabIndex = 2;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // combo_linea
            // 
            this.combo_linea.AllowColMove = false;
            this.combo_linea.AllowSort = false;
            this.combo_linea.AutoCompletion = true;
            this.combo_linea.AutoDropDown = true;
            this.combo_linea.AutoSize = false;
            this.combo_linea.Caption = "";
            this.combo_linea.CaptionHeight = 17;
            this.combo_linea.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_linea.ColumnCaptionHeight = 17;
            this.combo_linea.ColumnFooterHeight = 17;
            this.combo_linea.ColumnHeaders = false;
            this.combo_linea.ContentHeight = 14;
            this.combo_linea.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_linea.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_linea.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.RightDown;
            this.combo_linea.DropDownWidth = 220;
            this.combo_linea.ExtendRightColumn = true;
            this.combo_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_linea.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_linea.Images"))));
            this.combo_linea.LimitToList = true;
            this.combo_linea.Location = new System.Drawing.Point(266, 8);
            this.combo_linea.MatchEntryTimeout = ((long)(2000));
            this.combo_linea.MaxDropDownItems = ((short)(10));
            this.combo_linea.MaxLength = 32767;
            this.combo_linea.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_linea.Name = "combo_linea";
            this.combo_linea.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_linea.Size = new System.Drawing.Size(156, 20);
            this.combo_linea.SuperBack = true;
            this.combo_linea.TabIndex = 1;
            this.combo_linea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_linea.PropBag = resources.GetString("combo_linea.PropBag");
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(218, 8);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(44, 20);
            this.Label2.TabIndex = 324;
            this.Label2.Text = "Línea:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(580, 9);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(49, 20);
            this.Label4.TabIndex = 323;
            this.Label4.Text = "Estado:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_periodo
            // 
            this.combo_periodo.AllowColMove = false;
            this.combo_periodo.AllowSort = false;
            this.combo_periodo.AutoCompletion = true;
            this.combo_periodo.AutoDropDown = true;
            this.combo_periodo.AutoSize = false;
            this.combo_periodo.Caption = "";
            this.combo_periodo.CaptionHeight = 17;
            this.combo_periodo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_periodo.ColumnCaptionHeight = 17;
            this.combo_periodo.ColumnFooterHeight = 17;
            this.combo_periodo.ColumnHeaders = false;
            this.combo_periodo.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_periodo.ContentHeight = 14;
            this.combo_periodo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_periodo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_periodo.ExtendRightColumn = true;
            this.combo_periodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_periodo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_periodo.Images"))));
            this.combo_periodo.LimitToList = true;
            this.combo_periodo.Location = new System.Drawing.Point(40, 8);
            this.combo_periodo.MatchEntryTimeout = ((long)(2000));
            this.combo_periodo.MaxDropDownItems = ((short)(10));
            this.combo_periodo.MaxLength = 32767;
            this.combo_periodo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_periodo.Name = "combo_periodo";
            this.combo_periodo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_periodo.Size = new System.Drawing.Size(172, 20);
            this.combo_periodo.SuperBack = true;
            this.combo_periodo.TabIndex = 0;
            this.combo_periodo.RowChange += new System.EventHandler(this.combo_periodo_RowChange);
            this.combo_periodo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_periodo.PropBag = resources.GetString("combo_periodo.PropBag");
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(6, 8);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(30, 20);
            this.Label1.TabIndex = 322;
            this.Label1.Text = "ID:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Grid_Lista
            // 
            this.Grid_Lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.Grid_Lista.AllowEditing = false;
            this.Grid_Lista.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.Grid_Lista.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
            this.Grid_Lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Grid_Lista.AutoClipboard = true;
            this.Grid_Lista.BackColor = System.Drawing.Color.White;
            this.Grid_Lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Grid_Lista.ColumnInfo = "6,0,2,0,0,95,Columns:";
            this.Grid_Lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.Grid_Lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Grid_Lista.ForeColor = System.Drawing.Color.Black;
            this.Grid_Lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.Grid_Lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.Grid_Lista.Location = new System.Drawing.Point(4, 34);
            this.Grid_Lista.Name = "Grid_Lista";
            this.Grid_Lista.Rows.Count = 7;
            this.Grid_Lista.Rows.DefaultSize = 19;
            this.Grid_Lista.Rows.Fixed = 2;
            this.Grid_Lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.Grid_Lista.Size = new System.Drawing.Size(925, 432);
            this.Grid_Lista.StyleInfo = resources.GetString("Grid_Lista.StyleInfo");
            this.Grid_Lista.TabIndex = 5;
            this.Grid_Lista.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.Grid_Lista_AfterSort);
            this.Grid_Lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_Lista_AfterScroll);
            this.Grid_Lista.BeforeRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_Lista_BeforeRowColChange);
            this.Grid_Lista.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.Grid_Lista_AfterEdit);
            this.Grid_Lista.Click += new System.EventHandler(this.Grid_Lista_Click);
            this.Grid_Lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_Lista_KeyDown);
            // 
            // cmd_exportar
            // 
            this.cmd_exportar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_exportar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_exportar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_exportar.FlatAppearance.BorderSize = 0;
            this.cmd_exportar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_exportar.Image = null;
            this.cmd_exportar.ImageIcon = tormerix.SamIcon.excel;
            this.cmd_exportar.Location = new System.Drawing.Point(735, 474);
            this.cmd_exportar.Name = "cmd_exportar";
            this.cmd_exportar.ShortCut = "Ctrl+E";
            this.cmd_exportar.Size = new System.Drawing.Size(94, 32);
            this.cmd_exportar.TabIndex = 455;
            this.cmd_exportar.TabStop = false;
            this.cmd_exportar.Text = "Exportar";
            this.cmd_exportar.Click += new System.EventHandler(this.cmd_exportar_Click);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_eliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_eliminar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_eliminar.FlatAppearance.BorderSize = 0;
            this.cmd_eliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_eliminar.Image = null;
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Location = new System.Drawing.Point(202, 474);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Size = new System.Drawing.Size(94, 32);
            this.cmd_eliminar.TabIndex = 454;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_modificar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_modificar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_modificar.FlatAppearance.BorderSize = 0;
            this.cmd_modificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_modificar.Image = null;
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Location = new System.Drawing.Point(104, 474);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Size = new System.Drawing.Size(94, 32);
            this.cmd_modificar.TabIndex = 453;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_nuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_nuevo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_nuevo.FlatAppearance.BorderSize = 0;
            this.cmd_nuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_nuevo.Image = null;
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Location = new System.Drawing.Point(6, 474);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Size = new System.Drawing.Size(94, 32);
            this.cmd_nuevo.TabIndex = 452;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_procesar
            // 
            this.cmd_procesar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_procesar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_procesar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_procesar.FlatAppearance.BorderSize = 0;
            this.cmd_procesar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_procesar.Image = null;
            this.cmd_procesar.ImageIcon = tormerix.SamIcon.procesar;
            this.cmd_procesar.Location = new System.Drawing.Point(522, 474);
            this.cmd_procesar.Name = "cmd_procesar";
            this.cmd_procesar.Size = new System.Drawing.Size(100, 32);
            this.cmd_procesar.TabIndex = 451;
            this.cmd_procesar.TabStop = false;
            this.cmd_procesar.Text = "Procesar";
            this.cmd_procesar.Click += new System.EventHandler(this.cmd_procesar_Click);
            // 
            // cmd_agregar
            // 
            this.cmd_agregar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_agregar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_agregar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_agregar.FlatAppearance.BorderSize = 0;
            this.cmd_agregar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_agregar.Image = null;
            this.cmd_agregar.ImageIcon = tormerix.SamIcon.add;
            this.cmd_agregar.Location = new System.Drawing.Point(418, 474);
            this.cmd_agregar.Name = "cmd_agregar";
            this.cmd_agregar.Size = new System.Drawing.Size(100, 32);
            this.cmd_agregar.TabIndex = 450;
            this.cmd_agregar.TabStop = false;
            this.cmd_agregar.Text = "Agregar";
            this.cmd_agregar.Click += new System.EventHandler(this.cmd_agregar_Click);
            // 
            // cmd_salir
            // 
            this.cmd_salir.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_salir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_salir.FlatAppearance.BorderSize = 0;
            this.cmd_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_salir.Image = null;
            this.cmd_salir.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_salir.Location = new System.Drawing.Point(833, 474);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Size = new System.Drawing.Size(90, 32);
            this.cmd_salir.TabIndex = 456;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.FlatAppearance.BorderSize = 0;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.FontOnlyText = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_actualizar.ImageMargin = 2;
            this.cmd_actualizar.ImageOffsetX = 2;
            this.cmd_actualizar.Location = new System.Drawing.Point(756, 7);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(91, 22);
            this.cmd_actualizar.TabIndex = 4;
            this.cmd_actualizar.Text = "Ver/Listar";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // comp_cons_estad_analisisrot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 512);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.cmd_salir);
            this.Controls.Add(this.cmd_exportar);
            this.Controls.Add(this.cmd_eliminar);
            this.Controls.Add(this.cmd_modificar);
            this.Controls.Add(this.cmd_nuevo);
            this.Controls.Add(this.cmd_procesar);
            this.Controls.Add(this.cmd_agregar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.combo_estado);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.combo_linea);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.combo_periodo);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Grid_Lista);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "comp_cons_estad_analisisrot";
            this.ShowInTaskbar = false;
            this.Text = "Compras: Análisis de rotación y reposición";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_cons_estad_analisisrot_FormClosed);
            this.Load += new System.EventHandler(this.comp_cons_estad_analisisrot_Load);
            this.Shown += new System.EventHandler(this.comp_cons_estad_analisisrot_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_cons_estad_analisisrot_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_estado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_linea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
