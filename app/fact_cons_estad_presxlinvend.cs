/*
 * A Windows Forms screen that shows, for a chosen year, month and salesperson, a grid of line
 * budgets and sales per salesperson, fetched from the "srv_fact" service on the local server. Load
 * restores the window layout, fills the period and salesperson combos, reads the permission key
 * and styles the grid, then completes init_listo. Shown waits on init_listo before the first list
 * load. Lista_Cargar binds the returned table and hands the "vendedores" table to InitGrid, which
 * builds the two header rows and the footer captions. Every action builds the same period date
 * from the year and month combos. Actions that change data post to the server and then reload the
 * list, and delete and update run Actualizar before that reload.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Data;
using SamServer;

namespace sam3_api
{

    /// <summary>
    /// Most of the screen's state lives in its controls. The combos hold the selected period and
    /// salesperson, and the grid holds both the data and the header texts that the edit and delete
    /// actions read back from row 0.
    /// </summary>
    public class fact_cons_estad_presxlinvend : Form
	{ 
        /// <summary>
        /// Dispose frees this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Busy indicator, started before each server request and stopped once the request and its
        /// error handling are done.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label C1Label13;
        /// <summary>
        /// Status text. It shows "..." or "Cargando..." while a request runs, "OK" after success,
        /// and is blanked in several success and failure paths.
        /// </summary>
        internal C1.Win.C1Input.C1Label label_registros;
        internal tormerix.sam_button cmd_close;
        internal tormerix.sam_button cmd_listar;
        /// <summary>
        /// Two columns: the display name, and the employee number that is sent as the vendor id.
        /// CargarVendedores puts a blank entry with value 0 first.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_vendedor;
        internal System.Windows.Forms.Label Label2;
        /// <summary>
        /// Month combo. Its hidden second column holds the month number 1-12.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_mes;
        /// <summary>
        /// Year combo. Its hidden second column holds the year that every period date is built
        /// from.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_anio;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label1;
        /// <summary>
        /// Data grid with two fixed header rows and a fixed footer. InitGrid rebuilds its headers
        /// and footer captions after every data bind.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_exportar;
        internal tormerix.sam_button cmd_actualizar;
        internal tormerix.sam_button cmd_agregar;
        internal tormerix.sam_button cmd_procesar;
        internal tormerix.sam_button cmd_eliminar;
        internal tormerix.sam_button cmd_modificar;
        internal tormerix.sam_button cmd_presupuesto;
        /// <summary>
        /// Stays empty until the init request succeeds. If that request fails, the empty key is
        /// still passed to the permission check in Load.
        /// </summary>
        private string permiso_procesos = "";
        /// <summary>
        /// Completed at the end of Load and awaited in Shown. Because TrySetResult is used, a
        /// second completion attempt would do nothing.
        /// </summary>
        private System.Threading.Tasks.TaskCompletionSource<bool> init_listo = new System.Threading.Tasks.TaskCompletionSource<bool>();
        /// <summary>
        /// Shared helper for every GET and POST on this form, and for its error and yes/no message
        /// boxes.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Only creates the controls. Data is loaded later, in Load and Shown.
        /// </summary>
        public fact_cons_estad_presxlinvend()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The date combos are filled before the init request, so a valid period exists even if
        /// that request fails. The permission check and grid styling run whatever the response.
        /// </summary>
        private async void fact_cons_retesxfacts_Load(object sender, EventArgs e)
        {
            // Each setting is read under the form's Name, with the same keys that FormClosed
            // writes back.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            this.Width = sam3_core.GetSettingUsrInt(this.Name, "width", 946);
            this.Height = sam3_core.GetSettingUsrInt(this.Name, "height", 550);
            CargarFechas();
            loadcircle.Start(); label_registros.Text = "...";
            // The init request sends an empty parameter string, and its JSON carries both the
            // "config" and the "rol_empleados" arrays.
            mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_cons_estad_presuplineav_init", "" ,true, e_servidor.local);
            if (x.valido == true)
            {
                JObject jsData = JsonConvert.DeserializeObject<JObject>(x.content);
                // The first entry of "config" supplies the permission key used just below.
                permiso_procesos = jsData["config"].First["PERMISO_PROCESO"].ToString();
                // Refills the salesperson combo from the employee array in the init response.
                CargarVendedores((JArray)jsData["rol_empleados"]);
                label_registros.Text = "OK";                
            }
            // Edit, delete, process, add and budget start disabled in the designer, and only this
            // permission check enables them. The keyboard shortcuts check Enabled too, so they
            // follow the same rule.
            if (sam3_core.PermisoLeerEspecifico(permiso_procesos, e_permiso.e_perm_crear, false) == true)
            {
                cmd_modificar.Enabled = true;
                cmd_eliminar.Enabled = true;
                cmd_procesar.Enabled = true;
                cmd_agregar.Enabled = true;
                cmd_presupuesto.Enabled = true;
            }
            // Stopped whether or not the init request succeeded.
            loadcircle.Stop();
            // MaxSize and DefaultSize are both 21, which keeps every row at that height.
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            // Row selection, with the highlight always visible, makes the selected row stand out
            // even while focus is on a combo.
            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Light;
            // Highlight and focus colors are fully transparent, so the column background colors
            // stay visible. Only the borders mark the selected row.
            grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            grid_lista.Styles.Focus.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;
            // Releases the first list load that is waiting in Shown.
            init_listo.TrySetResult(true);
        }
        /// <summary>
        /// The first list load runs on Shown rather than Load, so the form is already visible while
        /// the data is fetched.
        /// </summary>
        private async void fact_cons_estad_presxlinvend_Shown(object sender, EventArgs e)
        {
            // Load is async void and yields at its server call, so Shown can fire before Load has
            // finished. Awaiting the task keeps the list load from running before the combos,
            // permissions and grid styles are ready.
            await init_listo.Task;
            await Lista_Cargar();
        }
        /// <summary>
        /// Writes back the four position and size settings that Load reads.
        /// </summary>
        private void fact_cons_retesxfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            // While the form is minimized, Left and Top do not hold its normal position, so saving
            // them would restore the form off screen next time.
            if ((this.WindowState != FormWindowState.Minimized))
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
                sam3_core.SaveSettingUsrInt(this.Name, "width", this.Width);
                sam3_core.SaveSettingUsrInt(this.Name, "height", this.Height);
            }
        }
        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control. Each shortcut
        /// requires that no modifier is held, except Ctrl+E.
        /// </summary>
        private void fact_cons_retesxfacts_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Escape && (!e.Control && !e.Shift && !e.Alt)))
            {
                // When a combo dropdown is open, Esc is left to the combo so that it closes the
                // list rather than the form.
                if (combo_anio.DroppedDown == false && combo_mes.DroppedDown == false && combo_vendedor.DroppedDown == false)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    // Esc in the grid returns focus to the year combo. A second Esc then closes
                    // the form.
                    if (grid_lista.Focused == true)
                    {
                        combo_anio.Focus();
                        return;
                    }
                    // This goes through cmd_close_Click, which closes the form.
                    cmd_close.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Shift && !e.Alt && cmd_eliminar.Enabled == true)
            {
                // SuppressKeyPress also stops the matching character event, so the focused control
                // does not process the shortcut key as well.
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_eliminar.PerformClick();
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Shift && !e.Alt && cmd_agregar.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_agregar.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Shift && !e.Alt && cmd_modificar.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.F7 && !e.Control && !e.Shift && !e.Alt && cmd_presupuesto.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_presupuesto.PerformClick();
            }
            else if (e.KeyCode == Keys.F8 && !e.Control && !e.Shift && !e.Alt && cmd_actualizar.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_actualizar.PerformClick();
            }
            else if (e.KeyCode == Keys.F9 && !e.Control && !e.Shift && !e.Alt && cmd_procesar.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_procesar.PerformClick();
            }
            else if (e.KeyCode == Keys.E && e.Control && !e.Shift && !e.Alt && this.cmd_exportar.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_exportar.PerformClick();
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_listar.PerformClick();
            }
        }
        /// <summary>
        /// Fills the year and month combos and selects the current period, so the first load always
        /// has a valid year and month to read.
        /// </summary>
        private void CargarFechas()
        {
            string[] meses;
            // Counts down from the current year. For a current year Y, the loop adds Y, Y-1 and
            // Y-2, then stops once x falls below Y-2.
            int x = DateTime.Now.Year;
            // The list holds the current year and the two before it, newest first, so
            // SelectedIndex 0 is the current year.
            while (x >= (DateTime.Now.Year - 2))
            {
                combo_anio.AddItem(x.ToString() + ";" + x.ToString());
                x -= 1;
            }
            // Only the first column is shown. The second column repeats the year as the value that
            // Lista_Cargar reads.
            combo_anio.Splits[0].DisplayColumns[0].Width = 60;
            combo_anio.Splits[0].DisplayColumns[1].Visible = false;
            combo_anio.SelectedIndex = 0;

            // Index i-1 in this array matches month i in the loop below.
            meses = new string[] { "ENERO", "FEBRERO", "MARZO", "ABRIL", "MAYO", "JUNIO", "JULIO", "AGOSTO", "SEPTIEMBRE", "OCTUBRE", "NOVIEMBRE", "DICIEMBRE" };
            for (int i = 1; i <= 12; i += 1)
            {
                // The hidden second column holds the month number 1-12, which Lista_Cargar reads
                // as the month value.
                combo_mes.AddItem(meses[i-1] + ";" + i.ToString());
            }
            combo_mes.Splits[0].DisplayColumns[0].Width = 90;
            combo_mes.Splits[0].DisplayColumns[1].Visible = false;
            // Months are 1-based and combo indexes are 0-based, hence the minus 1.
            combo_mes.SelectedIndex = DateTime.Now.Month - 1;
        }
        /// <summary>
        /// Rebuilds the salesperson list. A null or malformed array, or an entry missing either
        /// field, throws inside the loop. The empty catch then keeps the items added so far and
        /// skips the column widths and the selection.
        /// </summary>
        private void CargarVendedores(JArray empleados)
        {
            try
            {
                // Clearing first keeps repeated calls from adding the same employees twice.
                combo_vendedor.ClearItems();
                // The blank row with value 0 goes first, so SelectedIndex 0 selects "no specific
                // salesperson". Because of this row, ListCount is at least 1 once this line has
                // run.
                combo_vendedor.AddItem(";0");
                foreach (var reg in empleados)
                {
                    // Each item is "display;value", with the employee number in the second column,
                    // which Lista_Cargar reads as the vendor id.
                    combo_vendedor.AddItem(reg["empl_nombre_comp"].ToString() + ";" + reg["empl_numero"].ToString());
                }
                if(combo_vendedor.ListCount > 0)
                {
                    combo_vendedor.Splits[0].DisplayColumns[0].Width = 265;
                    combo_vendedor.Splits[0].DisplayColumns[1].Width = 60;
                    combo_vendedor.SelectedIndex = 0;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// After the load, focus moves to the grid so the keyboard shortcuts act on the new rows.
        /// </summary>
        private async void cmd_listar_Click(object sender, EventArgs e)
        {
            await Lista_Cargar();
            grid_lista.Focus();
        }
        /// <summary>
        /// Reads the period and vendor from the combos, requests the list, binds the detail table
        /// and lets InitGrid lay out headers and footers. Network or parsing errors are reported
        /// through clscom, and the spinner still stops.
        /// </summary>
        private async System.Threading.Tasks.Task Lista_Cargar() 
        {
            // The period is identified by the date that Mycls.dateendofmonth returns for day 1 of
            // the selected year and month. It is sent as yyyy-MM-dd, and the export, process,
            // update, add, edit and delete actions build it the same way.
            DateTime xfecha = Mycls.dateendofmonth(new DateTime(Mycls.toint(combo_anio.Columns[1].CellValue(combo_anio.SelectedIndex)), Mycls.toint(combo_mes.Columns[1].CellValue(combo_mes.SelectedIndex)), 1));
            // With no items, the selected index has no value to read, so a beep replaces the
            // request.
            if (combo_vendedor.ListCount > 0)
            {
                // Vendor 0 is the blank first entry added by CargarVendedores, so leaving the
                // combo blank sends vend=0.
                long vendedor = Mycls.tolng(combo_vendedor.Columns[1].CellValue(combo_vendedor.SelectedIndex));
                try
                {
                    loadcircle.Start();
                    label_registros.Text = "Cargando...";
                    // For vendor 15, the query string ends in "&vend=15". The blank first entry
                    // sends "&vend=0".
                    string cParamStr = "fecha=" + xfecha.ToString("yyyy-MM-dd") + "&vend=" +
                        vendedor.ToString();
                    mod_apiresp response = await clscom.Api_Get("srv_fact", "fact_cons_estad_presuplineav_lista", cParamStr, true, e_servidor.local);
                    if (response.valido == true)
                    {
                        // The response JSON is read as a whole DataSet. If a named table is
                        // missing, the lookup below returns null, and InitGrid then skips the
                        // salesperson groups.
                        System.Data.DataSet dt = JsonConvert.DeserializeObject<System.Data.DataSet>(response.content);
                        // The status text is cleared on success and left unchanged when the
                        // response is not valid.
                        label_registros.Text = "";
                        // Bind the data first, because InitGrid captions and formats columns by
                        // index and needs the bound columns to exist already.
                        grid_lista.DataSource = dt.Tables["fact_estad_preslinvend"];
                        // The "vendedores" table drives the column groups and the footer values.
                        // Its "orden" field decides where each row goes.
                        InitGrid(dt.Tables["vendedores"]);
                        // With two fixed rows, focus is only moved when the grid has headers and
                        // columns to land on.
                        if (grid_lista.Rows.Count > 1 & grid_lista.Cols.Count > 0)
                        {
                            grid_lista.Col = 0;
                            grid_lista.Focus();
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
                // Placed after the try/catch, so it stops on success, on an invalid response and
                // on an exception.
                loadcircle.Stop();                
            }
            else
                sam3_styles.Beep();
        }
        /// <summary>
        /// Layout: two fixed rows. Row 0 holds merged group titles and row 1 holds column captions.
        /// Columns 0-5 are ID, description and the totals block. Each salesperson then gets four
        /// columns, starting at column 6.
        /// </summary>
        private void InitGrid(System.Data.DataTable vendedores)
        {
            // Any exception is swallowed by the empty catch. The rest of the layout, including the
            // AllowEditing line, is then skipped.
            try
            {
                // The captions below address columns 0-5 directly, so with fewer bound columns the
                // layout is skipped and only AllowEditing is applied.
                if (grid_lista.Cols.Count >= 6)
                {
                    // Caption writes into row 0, the first fixed row. The range set below then
                    // replaces the row 0 text for columns 2 and 3 with "TOTALES".
                    grid_lista.Cols[0].Caption = "";
                    grid_lista.Cols[1].Caption = "";
                    grid_lista.Cols[2].Caption = "TOTAL";
                    grid_lista.Cols[3].Caption = "";

                    // Row 1 is the second fixed row, which holds the per-column captions under the
                    // group titles.
                    grid_lista[1, 0] = "ID";
                    grid_lista[1, 1] = "Descripción";
                    grid_lista[1, 2] = "Costo $";
                    grid_lista[1, 3] = "Part.%";
                    grid_lista[1, 4] = "Ventas";
                    grid_lista[1, 5] = "Cumpl.%";
                    // Row 0, columns 2-5 get the same text, and merging on row 0 shows it as one
                    // "TOTALES" header over the totals block.
                    CellRange rngTitle = grid_lista.GetCellRange(0, 2, 0, 5);
                    rngTitle.Data = "TOTALES";
                    rngTitle.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

                    // TextAlignFixed aligns the header cells in the fixed rows, and TextAlign
                    // aligns the data cells.
                    grid_lista.Cols[0].TextAlign = TextAlignEnum.LeftCenter;
                    grid_lista.Cols[0].TextAlignFixed = TextAlignEnum.LeftCenter;

                    grid_lista.Cols[2].TextAlign = TextAlignEnum.RightCenter;
                    grid_lista.Cols[2].TextAlignFixed = TextAlignEnum.RightCenter;

                    grid_lista.Cols[3].TextAlign = TextAlignEnum.RightCenter;
                    grid_lista.Cols[3].TextAlignFixed = TextAlignEnum.RightCenter;

                    grid_lista.Cols[5].TextAlign = TextAlignEnum.RightCenter;
                    grid_lista.Cols[5].TextAlignFixed = TextAlignEnum.RightCenter;

                    // These formats have three sections: positive, negative and zero. For example,
                    // 1234.5 shows as "1,234.50", -3 shows as "-3.00", and 0 shows as a blank
                    // space.
                    grid_lista.Cols[2].DataType = typeof(decimal);
                    grid_lista.Cols[2].Format = "#,##0.00;-#,##0.00; ";

                    grid_lista.Cols[3].DataType = typeof(decimal);
                    grid_lista.Cols[3].Format = "0.00;-0.00; ";

                    grid_lista.Cols[4].DataType = typeof(decimal);
                    grid_lista.Cols[4].Format = "#,##0.00;-#,##0.00; ";

                    grid_lista.Cols[5].DataType = typeof(decimal);
                    grid_lista.Cols[5].Format = "#,##0.00;-#,##0.00; ";

                    // Costo and Ventas get distinct background colors. These stay visible because
                    // Load made the highlight transparent.
                    grid_lista.Cols[2].StyleNew.BackColor = sam3_styles.ColorBackInventarios1;

                    grid_lista.Cols[0].Width = 30;
                    grid_lista.Cols[1].Width = 150;
                    grid_lista.Cols[2].Width = 80;
                    grid_lista.Cols[3].Width = 50;
                    grid_lista.Cols[4].Width = 80;
                    grid_lista.Cols[4].StyleNew.BackColor = sam3_styles.ColorBackVentas2;
                    grid_lista.Cols[5].Width = 50;

                    // Each AggregateDefinition here sets only a Column and a Caption. The footer
                    // figures are text built in this method from the vendedores table, not values
                    // summed from grid rows.
                    AggregateDefinition compout = new AggregateDefinition();
                    compout.Column = 1;
                    compout.Caption = "TOTALES:";
                    // Column 1 carries the "TOTALES:" label of the footer row, and the figures sit
                    // to its right.
                    grid_lista.Footers.Descriptions[0].Aggregates.Clear();
                    grid_lista.Footers.Descriptions[0].Aggregates.Add(compout);

                    // Row merging also depends on AllowMerging = RestrictRows, which is set in the
                    // designer. Without either setting, each group title would repeat in every
                    // cell of its group.
                    grid_lista.Rows[0].AllowMerging = true;

                    if (vendedores != null)
                    {
                        // Example: the first salesperson with orden > 0 takes columns 6-9, the
                        // next takes 10-13, and so on.
                        int icol = 6;
                        // The rows are processed in table order. That order decides which
                        // salesperson lands in which four-column group.
                        foreach (DataRow reg in vendedores.Rows)
                        {
                            // Decides which branch this row takes and whether icol moves. Negative
                            // values reach neither branch and do not move icol.
                            int idv = Mycls.toint(reg["orden"]);
                            // Only orden 1-999 gets a header group and footers. Orden 0 is the
                            // totals row and fills the footer under columns 2-5.
                            if ((idv > 0) && (idv < 1000))
                            {
                                // Sets the same name in all four row 0 cells of the group, and the
                                // row merge shows it as one title.
                                CellRange rngVend = grid_lista.GetCellRange(0, icol, 0, icol + 3);
                                rngVend.Data = reg["nombre"];
                                rngVend.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

                                // The four captions repeat in the same order for each salesperson:
                                // average, budget, sales and compliance.
                                grid_lista[1, icol] = "Prom.Venta";
                                grid_lista.Cols[icol].DataType = typeof(decimal);
                                grid_lista.Cols[icol].Format = "#,##0.00;-#,##0.00; ";
                                grid_lista.Cols[icol].Width = 75;

                                grid_lista[1, icol + 1] = "Presupuesto";
                                grid_lista.Cols[icol + 1].DataType = typeof(decimal);
                                grid_lista.Cols[icol + 1].Format = "#,##0.00;-#,##0.00; ";
                                grid_lista.Cols[icol + 1].Width = 75;

                                grid_lista[1, icol + 2] = "Venta";
                                grid_lista.Cols[icol + 2].DataType = typeof(decimal);
                                grid_lista.Cols[icol + 2].Format = "#,##0.00;-#,##0.00; ";
                                grid_lista.Cols[icol + 2].StyleNew.BackColor = sam3_styles.ColorBackVentas1;
                                grid_lista.Cols[icol + 2].Width = 75;

                                grid_lista[1, icol + 3] = "%Cumpl.";
                                grid_lista.Cols[icol + 3].DataType = typeof(decimal);
                                grid_lista.Cols[icol + 3].Format = "#,##0.00;-#,##0.00; ";
                                grid_lista.Cols[icol + 3].Width = 50;

                                // The costo definition shows the salesperson's "promedio" value
                                // under the Prom.Venta column. Unlike the budget and sales
                                // captions, it is not rounded first.
                                AggregateDefinition costo = new AggregateDefinition();
                                costo.Column = icol;
                                // Footer captions use a format with no minus sign in the negative
                                // section, so negatives show unsigned. A zero shows as a blank
                                // space.
                                costo.Caption = Mycls.todec(reg["promedio"]).ToString("#,##0.00;#,##0.00; ");
                                grid_lista.Footers.Descriptions[0].Aggregates.Add(costo);

                                // The part definition shows the "presupuesto" value, rounded as
                                // described below, under the Presupuesto column.
                                AggregateDefinition part = new AggregateDefinition();
                                part.Column = icol + 1;
                                // Values are rounded to one decimal before they are shown with
                                // two. For example, 1234.56 becomes 1,234.60.
                                part.Caption = (Mycls.round(Mycls.todec(reg["presupuesto"]), 1)).ToString("#,##0.00;#,##0.00; ");
                                grid_lista.Footers.Descriptions[0].Aggregates.Add(part);

                                // Sales use the same one-decimal rounding and unsigned format as
                                // the budget caption.
                                AggregateDefinition ventas = new AggregateDefinition();
                                ventas.Column = icol + 2;
                                ventas.Caption = (Mycls.round(Mycls.todec(reg["venta"]), 1)).ToString("#,##0.00;#,##0.00; ");
                                grid_lista.Footers.Descriptions[0].Aggregates.Add(ventas);

                                AggregateDefinition cumpl = new AggregateDefinition();
                                cumpl.Column = icol + 3;
                                // Compliance equals sales divided by budget, times 100. For
                                // example, 1500 / 2000 gives 75.00. When the budget is zero or
                                // less, the text "0.00" is used so that no division happens.
                                if (Mycls.todec(reg["presupuesto"]) > 0) cumpl.Caption = ((Mycls.todec(reg["venta"]) / Mycls.todec(reg["presupuesto"])) * 100).ToString("#,##0.00;#,##0.00; "); else cumpl.Caption = "0.00";
                                grid_lista.Footers.Descriptions[0].Aggregates.Add(cumpl);
                            }
                            else
                                if (idv == 0)
                            {
                                // The orden 0 row fills footers for columns 2-5. Unlike the
                                // salesperson footers, these values are shown without rounding
                                // first.
                                AggregateDefinition total_costo = new AggregateDefinition();
                                total_costo.Column = 2;
                                total_costo.Caption = Mycls.todec(reg["costo"]).ToString("#,##0.00;#,##0.00; ");
                                grid_lista.Footers.Descriptions[0].Aggregates.Add(total_costo);

                                AggregateDefinition total_part = new AggregateDefinition();
                                total_part.Column = 3;
                                // "participacion" goes under the Part.% column. It uses the
                                // two-decimal unsigned caption format, not the column's own "0.00"
                                // format.
                                total_part.Caption = Mycls.todec(reg["participacion"]).ToString("#,##0.00;#,##0.00; ");
                                grid_lista.Footers.Descriptions[0].Aggregates.Add(total_part);

                                AggregateDefinition total_ventas = new AggregateDefinition();
                                total_ventas.Column = 4;
                                total_ventas.Caption = Mycls.todec(reg["venta"]).ToString("#,##0.00;#,##0.00; ");
                                grid_lista.Footers.Descriptions[0].Aggregates.Add(total_ventas);

                                AggregateDefinition total_cumpl = new AggregateDefinition();
                                total_cumpl.Column = 5;
                                // In the totals block, compliance divides sales by "costo", not by
                                // a budget field. For example, sales of 900 against costo of 1200
                                // give 75.00. When costo is zero or less, "0.00" is shown.
                                if (Mycls.todec(reg["costo"]) > 0) total_cumpl.Caption = ((Mycls.todec(reg["venta"]) / Mycls.todec(reg["costo"])) * 100).ToString("#,##0.00;#,##0.00; "); else total_cumpl.Caption = "0.00";
                                grid_lista.Footers.Descriptions[0].Aggregates.Add(total_cumpl);
                            }
                            // Any orden above 0 advances four columns, including values of 1000
                            // and above. Those values get no header or footer, but they still
                            // shift the following groups to the right.
                            if (idv > 0)
                                icol += 4;
                        }
                    }                    
                }               
                // This runs even when the layout was skipped, so the grid stays read-only after
                // every reload.
                grid_lista.AllowEditing = false;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Rows get their colors from AfterScroll, so both this handler and the sort handler call
        /// it.
        /// </summary>
        private void Grid_Lista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }
        private void Grid_Lista_AfterSort(object sender, SortColEventArgs e)
        {
            AfterScroll();
        }
        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Sets each visible row's text color from the two flag columns named below. Only rows
        /// between TopRow and BottomRow are styled, so rows scrolled into view are colored on the
        /// next scroll.
        /// </summary>
        private void AfterScroll()
        {
            // When only one row is visible, TopRow equals BottomRow and no recoloring is done.
            if ((grid_lista.TopRow == grid_lista.BottomRow)) return;
            for (int nRow = grid_lista.TopRow; nRow <= grid_lista.BottomRow; nRow += 1)
            {
                    // Rows whose two flags are both zero are drawn in blue, and all others in
                    // black. The colors are reapplied to the visible rows after every scroll or
                    // sort.
                    if (Mycls.toint(grid_lista[nRow, "rep_retfte"]) == 0 && Mycls.toint(grid_lista[nRow, "rep_retiva"]) == 0)
                    {
                        grid_lista.Rows[nRow].StyleNew.ForeColor = System.Drawing.Color.FromArgb(0, 0, 194);
                    }
                    else
                    {
                        grid_lista.Rows[nRow].StyleNew.ForeColor = System.Drawing.Color.Black;
                    }
            }        
        }
        /// <summary>
        /// Opens the document view for the selected row's type, branch and number. Those three
        /// values come from the "facth_" fields of that row.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // Row 0 is a fixed header row, so a data row must be selected before a document can be
            // opened.
            if (grid_lista.Row > 0)
            {
                string ftipo = grid_lista[grid_lista.Row, "facth_tipo"].ToString();
                int fsuc = Mycls.toint(grid_lista[grid_lista.Row, "facth_sucursal"]);
                long fnumero = Mycls.tolng(grid_lista[grid_lista.Row, "facth_numero"]);

                // A document number of zero or less means there is no document to show, so the
                // action beeps.
                if (fnumero > 0)
                {
                    fact_trans_facturas_ver frm = new fact_trans_facturas_ver();
                    frm.Transacc_Consultar(ftipo, fsuc, fnumero);
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here once the dialog returns.
                    frm.ShowDialog();                    
                    frm.Dispose();
                }
                else
                    sam3_styles.Beep();
            }
            else
                sam3_styles.Beep();
        }
        private void Grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Key handling for these controls goes to sam3_core.KeysProcessEvent.
        /// EventoSimple_KeyDown, which the three combos use, makes the same call.
        /// </summary>
        private void combo_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void combo_grupo_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void txt_fecha1_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void txt_fecha2_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void txt_buscar_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        /// <summary>
        /// Opens the payments view for the selected row's document. It passes an empty first
        /// argument and 0 as the last argument to CargarAbonos.
        /// </summary>
        private void cmd_abonos_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row > 0)
            {
                string cTipo = grid_lista[grid_lista.Row, "facth_tipo"].ToString();
                int cSucursal = Mycls.toint(grid_lista[grid_lista.Row, "facth_sucursal"]);
                long cDocum = Mycls.tolng(grid_lista[grid_lista.Row, "facth_numero"]);
                // As above, a document number of zero or less beeps instead of opening the
                // payments view.
                if (cDocum > 0)
                {
                    cxc_cons_clientes_abonos frm = new cxc_cons_clientes_abonos();
                    frm.CargarAbonos("", cTipo, cSucursal, cDocum, 0);
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else
                    sam3_styles.Beep();
            }
            else
                sam3_styles.Beep();

        }        
        private void txt_fecha1_ValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Wired in InitializeComponent to the KeyDown of the year, month and salesperson combos.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Actualizar clears the grid and leaves it empty, and the Lista_Cargar call that follows
        /// is what fills it again.
        /// </summary>
        private async void cmd_actualizar_Click(object sender, EventArgs e)
        {
            // Order matters: the server recalculates the period first, and only then is the list
            // fetched.
            await Actualizar();
            await Lista_Cargar();
            grid_lista.Focus();
        }
        /// <summary>
        /// Requests a spreadsheet for the same period and vendor as the list, asks where to save
        /// it, writes it and opens it. Any exception is reported, and the spinner stops and focus
        /// returns to the grid on every path.
        /// </summary>
        private async void cmd_exportar_Click(object sender, EventArgs e)
        {
            try
            {
                loadcircle.Start(); label_registros.Text = "Cargando...";
                DateTime fecha = Mycls.dateendofmonth(new DateTime(Mycls.toint(combo_anio.Columns[1].CellValue(combo_anio.SelectedIndex)), Mycls.toint(combo_mes.Columns[1].CellValue(combo_mes.SelectedIndex)), 1));
                long lidvend = Mycls.tolng(combo_vendedor.Columns[1].CellValue(combo_vendedor.SelectedIndex));
                string cParamStr = "fecha=" + fecha.ToString("yyyy-MM-dd") + "&vend=" + lidvend.ToString();
                // The response content is JSON that is deserialized as a mod_imagen, not as the
                // list data.
                mod_apiresp response = await clscom.Api_Get("srv_fact", "fact_cons_estad_presuplineav_bajarxls", cParamStr, true, e_servidor.local);
                if (response.valido == true)
                {
                    SamServer.mod_imagen dataxls = JsonConvert.DeserializeObject<SamServer.mod_imagen>(response.content);
                    // The server reports success as the integer 1 here. The file name comes from
                    // "id", and the content is base64 in "imagen".
                    if (dataxls.valido == 1)
                    {
                        label_registros.Text = "OK";
                        SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                        saveFileDialog1.RestoreDirectory = true;
                        saveFileDialog1.Filter = "XLSX|*.xlsx";
                        saveFileDialog1.Title = "Exportar Excel";
                        saveFileDialog1.FileName = dataxls.id;
                        // If the user cancels, nothing is written and the status already reads
                        // "OK".
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
                        {
                            // FileMode.Create replaces an existing file with the same name without
                            // asking.
                            System.IO.FileStream objfilestream = new System.IO.FileStream(saveFileDialog1.FileName, System.IO.FileMode.Create);
                            // An invalid base64 string throws FormatException, which the catch
                            // below reports.
                            byte[] b = Convert.FromBase64String( dataxls.imagen );
                            objfilestream.Write(b, 0, b.Length);
                            // Closing flushes the bytes and frees the file before another program
                            // is asked to open it.
                            objfilestream.Close();
                            // UseShellExecute opens the saved workbook with whatever program
                            // Windows associates with .xlsx.
                            System.Diagnostics.Process pi = new System.Diagnostics.Process();
                            pi.StartInfo.FileName = saveFileDialog1.FileName;
                            pi.StartInfo.UseShellExecute = true;
                            pi.StartInfo.RedirectStandardOutput = false;
                            pi.Start();
                            // Disposing the Process object frees only its handle. The program that
                            // opened the workbook keeps running.
                            pi.Dispose();
                        }
                    }
                    else
                        clscom.msgerror("Archivo XLS no es válido", "");
                }
            }
            catch (System.Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
            grid_lista.Focus();
        }
        /// <summary>
        /// Passes the selected period to the add dialog through m_fecha. The list is reloaded only
        /// on OK.
        /// </summary>
        private async void cmd_agregar_Click(object sender, EventArgs e)
        {
            DateTime fecha = Mycls.dateendofmonth(new DateTime(Mycls.toint(combo_anio.Columns[1].CellValue(combo_anio.SelectedIndex)), Mycls.toint(combo_mes.Columns[1].CellValue(combo_mes.SelectedIndex)), 1));
            fact_cons_estad_presxlinvend_add addfrm = new fact_cons_estad_presxlinvend_add();
            addfrm.m_fecha = fecha;
            // The list is only reloaded when the add dialog confirms with OK.
            if (addfrm.ShowDialog() == DialogResult.OK)
            {
                await Lista_Cargar();
                grid_lista.Focus();
            }
            addfrm.Dispose();
        }
        /// <summary>
        /// Asks for confirmation, then posts the period to the processing service. Only the date is
        /// sent, so processing covers the whole period, whatever salesperson is selected.
        /// </summary>
        private async void cmd_procesar_Click(object sender, EventArgs e)
        {
            try
            {
                // The confirmation text warns that reprocessing an already processed period resets
                // it and removes the salespeople added so far.
                if(clscom.msgyesno("La opción PROCESAR crea la tabla inicial del periodo seleccionado." + Environment.NewLine +
                    "En el caso de que el periodo ya ha sido procesado inicialmente este encerará la lista, eliminando los vendedores agregados hasta el momento, desea continuar?",""))
                {
                    // The grid is emptied before the server call, so the old layout is never shown
                    // against the new period.
                    grid_lista.DataSource = new DataTable();
                    loadcircle.Start(); label_registros.Text = "Cargando.";
                    DateTime fecha = Mycls.dateendofmonth(new DateTime(Mycls.toint(combo_anio.Columns[1].CellValue(combo_anio.SelectedIndex)), Mycls.toint(combo_mes.Columns[1].CellValue(combo_mes.SelectedIndex)), 1));
                    string cParamStr = "fecha=" + fecha.ToString("yyyy-MM-dd");
                    // POST with a null first argument. The period is sent as the parameter string,
                    // in the same form as the GET calls.
                    mod_apiresp response = await clscom.Api_Post(null, "srv_fact", "fact_cons_estad_presuplineav_proc", cParamStr, true, e_servidor.local);
                    if (response.valido == true)
                    {
                        label_registros.Text = "OK";
                    }
                    // The list is reloaded even when the response is invalid, so the grid shows
                    // whatever the server now holds for the period.
                    await Lista_Cargar();
                }
            }
            catch (System.Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
            grid_lista.Focus();
        }
        /// <summary>
        /// Removes the salesperson whose group holds the current column, after confirmation. On
        /// success, the period is recalculated and then reloaded.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            // Column 5 and above holds the salesperson groups, plus the last totals column. Lower
            // columns have no salesperson, so the action beeps instead.
            if (grid_lista.Col >= 5)
            {
                try
                {
                    // The name comes from row 0 of the current column. Because row 0 is merged,
                    // any of a salesperson's four columns yields the same name, and that name is
                    // what the server receives to identify the salesperson.
                    string cnombre = grid_lista[0, grid_lista.Col].ToString();
                    if (clscom.msgyesno("Eliminar a " + cnombre + " de la lista?",""))
                    {
                        loadcircle.Start(); label_registros.Text = "Eliminando.";
                        DateTime fecha = Mycls.dateendofmonth(new DateTime(Mycls.toint(combo_anio.Columns[1].CellValue(combo_anio.SelectedIndex)), Mycls.toint(combo_mes.Columns[1].CellValue(combo_mes.SelectedIndex)), 1));
                        // The salesperson is identified by display name, not by employee number.
                        string cParamStr = "fecha=" + fecha.ToString("yyyy-MM-dd") + "&nombre=" + cnombre;
                        mod_apiresp response = await clscom.Api_Post(null, "srv_fact", "fact_cons_estad_presuplineav_del", cParamStr, true, e_servidor.local);
                        if (response.valido == true)
                        {
                            // After a successful delete, the period is recalculated on the server
                            // before reloading, so the grid and footers reflect the removal.
                            await Actualizar();
                            await Lista_Cargar();
                        }
                        else
                            label_registros.Text = "";
                    }
                }
                catch (System.Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
                // Stops the spinner after the delete path, including after a cancelled
                // confirmation or an exception.
                loadcircle.Stop();
            }
            else
                sam3_styles.Beep();
            grid_lista.Focus();
        }
        /// <summary>
        /// Posts the period to the recalculation service. It does not reload the grid itself, so
        /// both callers follow it with Lista_Cargar.
        /// </summary>
        private async System.Threading.Tasks.Task Actualizar()
        {
            // The grid is cleared before the recalculation, so stale figures are not displayed
            // while the server works.
            grid_lista.DataSource = new DataTable();
            loadcircle.Start();
            try
            {
                label_registros.Text = "Cargando...";
                DateTime fecha = Mycls.dateendofmonth(new DateTime(Mycls.toint(combo_anio.Columns[1].CellValue(combo_anio.SelectedIndex)), Mycls.toint(combo_mes.Columns[1].CellValue(combo_mes.SelectedIndex)), 1));
                string cParamStr = "fecha=" + fecha.ToString("yyyy-MM-dd");
                mod_apiresp response = await clscom.Api_Post(null, "srv_fact", "fact_cons_estad_presuplineav_actual", cParamStr, true, e_servidor.local);
                if (response.valido == true)
                {
                    label_registros.Text = "OK";
                }
                else
                    label_registros.Text = "";
            }
            catch (System.Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
        }
        /// <summary>
        /// Opens the edit dialog with the selected period in m_fecha and the salesperson name from
        /// row 0 in its txt_vendedor box. Column rules and the reload on OK follow the delete
        /// action.
        /// </summary>
        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (grid_lista.Col >= 5)
            {
                DateTime fecha = Mycls.dateendofmonth(new DateTime(Mycls.toint(combo_anio.Columns[1].CellValue(combo_anio.SelectedIndex)), Mycls.toint(combo_mes.Columns[1].CellValue(combo_mes.SelectedIndex)), 1));
                // The salesperson is identified by the name shown in row 0, as in the delete
                // action.
                string cnombre = grid_lista[0, grid_lista.Col].ToString();
                fact_cons_estad_presxlinvend_edit editfrm = new fact_cons_estad_presxlinvend_edit();
                editfrm.m_fecha = fecha;
                editfrm.txt_vendedor.Text = cnombre;
                // The list is only reloaded when the edit dialog confirms with OK.
                if (editfrm.ShowDialog()==DialogResult.OK)
                {
                    await Lista_Cargar();
                }
                editfrm.Dispose();
            } else
                sam3_styles.Beep();
            grid_lista.Focus();
        }
        /// <summary>
        /// Opens the budget dialog without passing the period and without reloading afterwards. Any
        /// changes made there show only on a later list load.
        /// </summary>
        private void cmd_presupuesto_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            fact_cons_estad_presxlinvend_pres frm = new fact_cons_estad_presxlinvend_pres();
            frm.ShowDialog();
            frm.Dispose();
        }
        /// <summary>
        /// Frees the designer container before the base Form cleans up its controls.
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
        /// Designer setup. The code above relies on these settings: the grid's two fixed rows and
        /// fixed footer, which InitGrid fills; RestrictRows merging; KeyPreview, which the form's
        /// KeyDown shortcuts need; the five buttons that start disabled until Load's permission
        /// check; and the Load, Shown, KeyDown and FormClosed wiring. The row height of 19 set here
        /// is replaced with 21 in Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_cons_estad_presxlinvend));
            C1.Win.C1FlexGrid.FooterDescription footerDescription1 = new C1.Win.C1FlexGrid.FooterDescription();
            this.loadcircle = new tormerix.sam_spinner();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.combo_vendedor = new C1.Win.C1List.C1Combo();
            this.Label2 = new System.Windows.Forms.Label();
            this.combo_mes = new C1.Win.C1List.C1Combo();
            this.combo_anio = new C1.Win.C1List.C1Combo();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_presupuesto = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_actualizar = new tormerix.sam_button();
            this.cmd_agregar = new tormerix.sam_button();
            this.cmd_procesar = new tormerix.sam_button();
            this.cmd_exportar = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_listar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_vendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_mes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_anio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(867, 1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(60, 51);
            this.loadcircle.TabIndex = 344;
            this.loadcircle.TabStop = false;
            // 
            // C1Label13
            // 
            this.C1Label13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(514, 3);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(407, 23);
            this.C1Label13.TabIndex = 352;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Ventas: Consulta presupuesto de líneas por vendedor :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // label_registros
            // 
            this.label_registros.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(654, 28);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(263, 21);
            this.label_registros.TabIndex = 343;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // combo_vendedor
            // 
            this.combo_vendedor.AllowColMove = false;
            this.combo_vendedor.AllowSort = false;
            this.combo_vendedor.AutoCompletion = true;
            this.combo_vendedor.AutoDropDown = true;
            this.combo_vendedor.AutoSize = false;
            this.combo_vendedor.Caption = "";
            this.combo_vendedor.CaptionHeight = 17;
            this.combo_vendedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_vendedor.ColumnCaptionHeight = 17;
            this.combo_vendedor.ColumnFooterHeight = 17;
            this.combo_vendedor.ColumnHeaders = false;
            this.combo_vendedor.ContentHeight = 14;
            this.combo_vendedor.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_vendedor.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_vendedor.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.RightUp;
            this.combo_vendedor.ExtendRightColumn = true;
            this.combo_vendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_vendedor.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_vendedor.Images"))));
            this.combo_vendedor.LimitToList = true;
            this.combo_vendedor.Location = new System.Drawing.Point(81, 27);
            this.combo_vendedor.MatchEntryTimeout = ((long)(2000));
            this.combo_vendedor.MaxDropDownItems = ((short)(10));
            this.combo_vendedor.MaxLength = 32767;
            this.combo_vendedor.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_vendedor.Name = "combo_vendedor";
            this.combo_vendedor.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_vendedor.Size = new System.Drawing.Size(341, 20);
            this.combo_vendedor.SuperBack = true;
            this.combo_vendedor.TabIndex = 2;
            this.combo_vendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_vendedor.PropBag = resources.GetString("combo_vendedor.PropBag");
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(7, 27);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(69, 20);
            this.Label2.TabIndex = 359;
            this.Label2.Text = "Vendedor:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_mes
            // 
            this.combo_mes.AllowColMove = false;
            this.combo_mes.AllowSort = false;
            this.combo_mes.AutoCompletion = true;
            this.combo_mes.AutoDropDown = true;
            this.combo_mes.AutoSize = false;
            this.combo_mes.Caption = "";
            this.combo_mes.CaptionHeight = 17;
            this.combo_mes.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_mes.ColumnCaptionHeight = 17;
            this.combo_mes.ColumnFooterHeight = 17;
            this.combo_mes.ColumnHeaders = false;
            this.combo_mes.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_mes.ContentHeight = 14;
            this.combo_mes.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_mes.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_mes.ExtendRightColumn = true;
            this.combo_mes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_mes.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_mes.Images"))));
            this.combo_mes.LimitToList = true;
            this.combo_mes.Location = new System.Drawing.Point(202, 4);
            this.combo_mes.MatchEntryTimeout = ((long)(2000));
            this.combo_mes.MaxDropDownItems = ((short)(10));
            this.combo_mes.MaxLength = 32767;
            this.combo_mes.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_mes.Name = "combo_mes";
            this.combo_mes.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_mes.Size = new System.Drawing.Size(123, 20);
            this.combo_mes.SuperBack = true;
            this.combo_mes.TabIndex = 1;
            this.combo_mes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_mes.PropBag = resources.GetString("combo_mes.PropBag");
            // 
            // combo_anio
            // 
            this.combo_anio.AllowColMove = false;
            this.combo_anio.AllowSort = false;
            this.combo_anio.AutoCompletion = true;
            this.combo_anio.AutoDropDown = true;
            this.combo_anio.AutoSize = false;
            this.combo_anio.Caption = "";
            this.combo_anio.CaptionHeight = 17;
            this.combo_anio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_anio.ColumnCaptionHeight = 17;
            this.combo_anio.ColumnFooterHeight = 17;
            this.combo_anio.ColumnHeaders = false;
            this.combo_anio.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_anio.ContentHeight = 14;
            this.combo_anio.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_anio.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_anio.ExtendRightColumn = true;
            this.combo_anio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_anio.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_anio.Images"))));
            this.combo_anio.LimitToList = true;
            this.combo_anio.Location = new System.Drawing.Point(81, 4);
            this.combo_anio.MatchEntryTimeout = ((long)(2000));
            this.combo_anio.MaxDropDownItems = ((short)(10));
            this.combo_anio.MaxLength = 32767;
            this.combo_anio.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_anio.Name = "combo_anio";
            this.combo_anio.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_anio.Size = new System.Drawing.Size(70, 20);
            this.combo_anio.SuperBack = true;
            this.combo_anio.TabIndex = 0;
            this.combo_anio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_anio.PropBag = resources.GetString("combo_anio.PropBag");
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.Location = new System.Drawing.Point(160, 4);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(38, 20);
            this.Label5.TabIndex = 358;
            this.Label5.Text = "Mes:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(7, 4);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(69, 20);
            this.Label1.TabIndex = 357;
            this.Label1.Text = "Año:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.grid_lista.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = "6,0,6,0,0,95,Columns:";
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grid_lista.Footers.Descriptions.Add(footerDescription1);
            this.grid_lista.Footers.Fixed = true;
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 53);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 43;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.Fixed = 2;
            this.grid_lista.Size = new System.Drawing.Size(918, 416);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 4;
            // 
            // cmd_presupuesto
            // 
            this.cmd_presupuesto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_presupuesto.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_presupuesto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_presupuesto.Enabled = false;
            this.cmd_presupuesto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_presupuesto.Image = null;
            this.cmd_presupuesto.ImageIcon = tormerix.SamIcon.dollar;
            this.cmd_presupuesto.Location = new System.Drawing.Point(454, 476);
            this.cmd_presupuesto.Name = "cmd_presupuesto";
            this.cmd_presupuesto.ShortCut = "F7";
            this.cmd_presupuesto.Size = new System.Drawing.Size(92, 32);
            this.cmd_presupuesto.TabIndex = 366;
            this.cmd_presupuesto.TabStop = false;
            this.cmd_presupuesto.Text = "Presupuesto";
            this.cmd_presupuesto.Click += new System.EventHandler(this.cmd_presupuesto_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_modificar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_modificar.Enabled = false;
            this.cmd_modificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_modificar.Image = null;
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Location = new System.Drawing.Point(199, 476);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Size = new System.Drawing.Size(92, 32);
            this.cmd_modificar.TabIndex = 365;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_eliminar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_eliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_eliminar.Enabled = false;
            this.cmd_eliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_eliminar.Image = null;
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Location = new System.Drawing.Point(103, 476);
            this.cmd_eliminar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Size = new System.Drawing.Size(92, 32);
            this.cmd_eliminar.TabIndex = 364;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_actualizar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_actualizar.Location = new System.Drawing.Point(294, 476);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.ShortCut = "F8";
            this.cmd_actualizar.Size = new System.Drawing.Size(92, 32);
            this.cmd_actualizar.TabIndex = 363;
            this.cmd_actualizar.TabStop = false;
            this.cmd_actualizar.Text = "Actualizar";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // cmd_agregar
            // 
            this.cmd_agregar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_agregar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_agregar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_agregar.Enabled = false;
            this.cmd_agregar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_agregar.Image = null;
            this.cmd_agregar.ImageIcon = tormerix.SamIcon.add;
            this.cmd_agregar.Location = new System.Drawing.Point(7, 476);
            this.cmd_agregar.Name = "cmd_agregar";
            this.cmd_agregar.ShortCut = "F4";
            this.cmd_agregar.Size = new System.Drawing.Size(92, 32);
            this.cmd_agregar.TabIndex = 362;
            this.cmd_agregar.TabStop = false;
            this.cmd_agregar.Text = "Agregar";
            this.cmd_agregar.Click += new System.EventHandler(this.cmd_agregar_Click);
            // 
            // cmd_procesar
            // 
            this.cmd_procesar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_procesar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_procesar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_procesar.Enabled = false;
            this.cmd_procesar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_procesar.Image = null;
            this.cmd_procesar.ImageIcon = tormerix.SamIcon.procesar;
            this.cmd_procesar.Location = new System.Drawing.Point(550, 476);
            this.cmd_procesar.Name = "cmd_procesar";
            this.cmd_procesar.ShortCut = "F9";
            this.cmd_procesar.Size = new System.Drawing.Size(92, 32);
            this.cmd_procesar.TabIndex = 361;
            this.cmd_procesar.TabStop = false;
            this.cmd_procesar.Text = "Procesar";
            this.cmd_procesar.Click += new System.EventHandler(this.cmd_procesar_Click);
            // 
            // cmd_exportar
            // 
            this.cmd_exportar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_exportar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_exportar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_exportar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_exportar.Image = null;
            this.cmd_exportar.ImageIcon = tormerix.SamIcon.excel;
            this.cmd_exportar.Location = new System.Drawing.Point(730, 476);
            this.cmd_exportar.Name = "cmd_exportar";
            this.cmd_exportar.ShortCut = "Ctrl+E";
            this.cmd_exportar.Size = new System.Drawing.Size(92, 32);
            this.cmd_exportar.TabIndex = 360;
            this.cmd_exportar.TabStop = false;
            this.cmd_exportar.Text = "Export";
            this.cmd_exportar.Click += new System.EventHandler(this.cmd_exportar_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_close.Image = null;
            this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_close.Location = new System.Drawing.Point(826, 476);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 342;
            this.cmd_close.TabStop = false;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_listar
            // 
            this.cmd_listar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_listar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_listar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_listar.Image = null;
            this.cmd_listar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_listar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_listar.Location = new System.Drawing.Point(426, 26);
            this.cmd_listar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_listar.Name = "cmd_listar";
            this.cmd_listar.Size = new System.Drawing.Size(92, 22);
            this.cmd_listar.TabIndex = 3;
            this.cmd_listar.Text = "Ver/Listar";
            this.cmd_listar.Click += new System.EventHandler(this.cmd_listar_Click);
            // 
            // fact_cons_estad_presxlinvend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 515);
            this.Controls.Add(this.cmd_presupuesto);
            this.Controls.Add(this.cmd_modificar);
            this.Controls.Add(this.cmd_eliminar);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.cmd_agregar);
            this.Controls.Add(this.cmd_procesar);
            this.Controls.Add(this.cmd_exportar);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.combo_vendedor);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.combo_mes);
            this.Controls.Add(this.combo_anio);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.cmd_listar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "fact_cons_estad_presxlinvend";
            this.ShowInTaskbar = false;
            this.Text = "Ventas: Consulta presupuesto de líneas por vendedor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_cons_retesxfacts_FormClosed);
            this.Load += new System.EventHandler(this.fact_cons_retesxfacts_Load);
            this.Shown += new System.EventHandler(this.fact_cons_estad_presxlinvend_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_cons_retesxfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_vendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_mes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_anio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
