/*
 * Shows a fulfilment summary for a chosen year, month and salesperson in a grid with column groups
 * per salesperson, and can export the same query to an xlsx file. Load restores the window
 * geometry, builds the cell styles and fills the year and month combos. Shown then calls an init
 * endpoint to fill the salesperson combo and runs the first listing. Lista_Cargar sends the last
 * day of the chosen month and the salesperson number, binds the returned table and hands the
 * salesperson table to InitGrid, which writes two header rows and colours cells by the row's Grp
 * value. Both listing and export read the same hidden value columns of the three combos.
 */
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;


namespace sam3_api {
    public class fact_cons_estad_rescumpl_linea : Form {

        /// <summary>
        /// Nine grid styles built once in Load and only applied later by InitGrid. Load always runs
        /// before Shown, so they exist before the first listing formats the grid.
        /// </summary>
        private C1.Win.C1FlexGrid.CellStyle StyleRed, StyleYel, StyleGre, StyleWhite, StyleBold, StyleRedPrc, StyleYelPrc, StyleGrePrc, StyleWhitePrc; 

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Spinner started before and stopped after the init, list and export requests.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label C1Label13;
        /// <summary>
        /// Status text for the requests: "..." during init, "Cargando..." while loading, then "OK"
        /// or blank.
        /// </summary>
        internal C1.Win.C1Input.C1Label label_registros;
        internal tormerix.sam_button cmd_close;
        internal tormerix.sam_button cmd_listar;
        /// <summary>
        /// Two columns per item: the visible full name and a column holding the employee number
        /// that is sent as vend.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_vendedor;
        internal System.Windows.Forms.Label Label2;
        internal C1.Win.C1List.C1Combo combo_mes;
        internal C1.Win.C1List.C1Combo combo_anio;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_exportar;
 
        /// <summary>
        /// Filled from the fact_liq_castigopresup array of the init response in Shown.
        /// </summary>
        private List<SamServer.mod_fact_liq_castigopresup> tablacast = new List<SamServer.mod_fact_liq_castigopresup>();
        /// <summary>
        /// Shared helper for every server call on this form (init, list and export) and for showing
        /// error messages.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();


        /// <summary>
        /// Only builds the controls. Data loading waits for the Load and Shown events.
        /// </summary>
        public fact_cons_estad_rescumpl_linea() {
            InitializeComponent();
        }


        /// <summary>
        /// The settings key is this.Name, which InitializeComponent sets to
        /// "fact_cons_estad_presxlinvend_cast", so FormClosed saves under that same key.
        /// </summary>
        private void fact_cons_retesxfacts_Load(object sender, EventArgs e) {

            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // Left and top fall back to the designer position, while width and height fall back to
            // fixed sizes of 946 by 550.
            this.Width = sam3_core.GetSettingUsrInt(this.Name, "width", 946);
            this.Height = sam3_core.GetSettingUsrInt(this.Name, "height", 550);


            /////agregamos estilo 
            StyleRed = grid_lista.Styles.Add("NewStyle_red");
            StyleYel = grid_lista.Styles.Add("NewStyle_yel");
            StyleGre = grid_lista.Styles.Add("NewStyle_gre");
            StyleWhite = grid_lista.Styles.Add("NewStyle_white");
            StyleRedPrc = grid_lista.Styles.Add("NewStyle_redprc");
            StyleYelPrc = grid_lista.Styles.Add("NewStyle_yelprc");
            StyleGrePrc = grid_lista.Styles.Add("NewStyle_greprc");
            StyleWhitePrc = grid_lista.Styles.Add("NewStyle_whiteprc");
            StyleBold = grid_lista.Styles.Add("NewStyle_bold");


            // Four background colours, each in a plain money form and a percent form. InitGrid
            // gives the percent form to a group's %Cumpl. column and the plain form to its Castigo
            // $$ column.
            StyleRed.BackColor = sam3_styles.ColorBackRed;
            StyleRed.DataType = typeof(decimal);
            // The third format section is a single space, so zero values show as blank cells
            // instead of 0.00.
            StyleRed.Format = "#,##0.00;-#,##0.00; ";

            StyleYel.BackColor = sam3_styles.ColorBackYellow;
            StyleYel.DataType = typeof(decimal);
            StyleYel.Format = "#,##0.00;-#,##0.00; ";

            StyleGre.BackColor = sam3_styles.ColorBackGreen;
            StyleGre.DataType = typeof(decimal);
            StyleGre.Format = "#,##0.00;-#,##0.00; ";

            StyleWhite.BackColor = Color.White;
            StyleWhite.DataType = typeof(decimal);
            StyleWhite.Format = "#,##0.00;-#,##0.00; ";

            StyleRedPrc.BackColor = sam3_styles.ColorBackRed;
            StyleRedPrc.DataType = typeof(decimal);
            // The % is a quoted literal. The value is shown as given, so 85.5 shows as 85.50% and
            // is not multiplied by 100.
            StyleRedPrc.Format = "#,##0.00'%';-#,##0.00'%'; ";

            StyleYelPrc.BackColor = sam3_styles.ColorBackYellow;
            StyleYelPrc.DataType = typeof(decimal);
            StyleYelPrc.Format = "#,##0.00'%';-#,##0.00'%'; ";

            StyleGrePrc.BackColor = sam3_styles.ColorBackGreen;
            StyleGrePrc.DataType = typeof(decimal);
            StyleGrePrc.Format = "#,##0.00'%';-#,##0.00'%'; ";

            StyleWhitePrc.BackColor = Color.White;
            StyleWhitePrc.DataType = typeof(decimal);
            StyleWhitePrc.Format = "#,##0.00'%';-#,##0.00'%'; ";

            // White with a bold copy of the grid font, applied to whole REC rows in InitGrid.
            StyleBold.BackColor = Color.White;
            StyleBold.DataType = typeof(decimal);
            StyleBold.Format = "#,##0.00;-#,##0.00; ";
            StyleBold.Font = new Font(grid_lista.Font.Name, grid_lista.Font.Size, FontStyle.Bold);



            // Must run here, before Shown calls Lista_Cargar, which reads the selected year and
            // month.
            CargarFechas();
        }


        /// <summary>
        /// Runs after Load, so the styles and date combos are ready. Because it is async void, the
        /// form stays responsive while the init request is awaited.
        /// </summary>
        private async void fact_cons_estad_presxlinvend_Shown(object sender, EventArgs e) {

            loadcircle.Start();
            label_registros.Text = "...";
            mod_apiresp resgrf = await clscom.Api_Get("srv_fact", "fact_cons_estad_presuplineav_init", "", true, e_servidor.local);
            if (resgrf.valido) {
                // The init response is a JSON object with the arrays fact_liq_castigopresup and
                // rol_empleados.
                var jo = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(resgrf.content);
                // tablacast is filled here but is not read anywhere in this form.
                tablacast = JsonConvert.DeserializeObject<List<SamServer.mod_fact_liq_castigopresup>>(jo["fact_liq_castigopresup"].ToString());
                // Refills the salesperson combo. Lista_Cargar uses the combo's item count to
                // decide whether to load at all.
                CargarVendedores((Newtonsoft.Json.Linq.JArray)jo["rol_empleados"]);
                label_registros.Text = "OK";
            }
            loadcircle.Stop();
            // The list loads even when the init call fails. It then finds an empty salesperson
            // combo and only beeps.
            Lista_Cargar();


        }


        private void fact_cons_retesxfacts_FormClosed(object sender, FormClosedEventArgs e) {
            // A minimized window reports positions and sizes that cannot be restored, so nothing
            // is saved then.
            if (this.WindowState != FormWindowState.Minimized) {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
                sam3_core.SaveSettingUsrInt(this.Name, "width", this.Width);
                sam3_core.SaveSettingUsrInt(this.Name, "height", this.Height);
            }
        }


        /// <summary>
        /// KeyPreview is true, so this handler sees keys before the focused control does.
        /// </summary>
        private void fact_cons_retesxfacts_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false) {
                // Esc is left to an open dropdown so it closes that list first. Only with every
                // list closed does Esc leave the grid for the year combo or close the form.
                if (combo_anio.DroppedDown == false && combo_mes.DroppedDown == false && combo_vendedor.DroppedDown == false) {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    if (grid_lista.Focused) {
                        combo_anio.Focus();
                    } else {
                        cmd_close.PerformClick();
                    }
                }
            } else if (e.KeyCode == Keys.E && e.Control == true && e.Shift == false && e.Alt == false && cmd_exportar.Enabled) {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_exportar.PerformClick();   
            } else if (e.KeyCode == Keys.F11 && e.Control == false && e.Shift == false && e.Alt == false) {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_listar.PerformClick();
            }
        }


        /// <summary>
        /// Each AddItem string is "text;value", split into two columns. Column 1 is hidden and
        /// holds the number that Lista_Cargar and the export read back, for example "MARZO;3".
        /// </summary>
        private void CargarFechas() {
            // Offers the current year and the two years before it, newest first, and the newest is
            // selected.
            for (int x = DateTime.Now.Year; x >= DateTime.Now.Year - 2; x--) {
                combo_anio.AddItem(x.ToString() + ";" + x.ToString());
            }
            combo_anio.Splits[0].DisplayColumns[0].Width = 60;
            combo_anio.Splits[0].DisplayColumns[1].Visible = false;
            combo_anio.SelectedIndex = 0;
            string[] smeses = { "ENERO", "FEBRERO", "MARZO", "ABRIL", "MAYO", "JUNIO", "JULIO", "AGOSTO", "SEPTIEMBRE", "OCTUBRE", "NOVIEMBRE", "DICIEMBRE" };
            for (int x = 1; x <= 12; x++) {
                combo_mes.AddItem(smeses[x - 1] + ";" + x.ToString());
            }
            combo_mes.Splits[0].DisplayColumns[0].Width = 90;
            combo_mes.Splits[0].DisplayColumns[1].Visible = false;
            // Defaults to the current month. Item index is month minus 1 because items start at
            // index 0.
            combo_mes.SelectedIndex = DateTime.Now.Month - 1;
        }


        /// <summary>
        /// Shows empl_nombre_comp and keeps empl_numero in the hidden second column. ClearItems
        /// first, so a repeated call does not stack entries.
        /// </summary>
        private void CargarVendedores(Newtonsoft.Json.Linq.JArray empleados) {
            try {
                combo_vendedor.ClearItems();
                // The first entry is blank with value 0. It is selected by default and sent as
                // vend=0.
                combo_vendedor.AddItem(";0");
                foreach (var r in empleados) {
                    combo_vendedor.AddItem(r["empl_nombre_comp"].ToString() + ";" + r["empl_numero"].ToString());
                }
                // ListCount is always at least 1 here because of the blank entry added above.
                if (combo_vendedor.ListCount > 0) {
                    combo_vendedor.Splits[0].DisplayColumns[0].Width = 265;
                    combo_vendedor.Splits[0].DisplayColumns[1].Width = 60;
                    combo_vendedor.SelectedIndex = 0;
                }
            } catch { }
        }


        /// <summary>
        /// Lista_Cargar is async void, so the Focus below runs as soon as the request starts
        /// waiting, before the data arrives.
        /// </summary>
        private void cmd_listar_Click(object sender, EventArgs e) {
            Lista_Cargar();
            grid_lista.Focus();
        }


        /// <summary>
        /// Called from Shown, the Ver/Listar button and cmd_actualizar_Click. The date and
        /// salesperson are read from the combos on every call.
        /// </summary>
        private async void Lista_Cargar() {
            // The request date is the last day of the chosen month, for example year 2024 and
            // month 2 give 2024-02-29.
            DateTime efecha = Mycls.dateendofmonth(new DateTime(Mycls.toint(combo_anio.Columns[1].CellValue(combo_anio.SelectedIndex)), 
                                           Mycls.toint(combo_mes.Columns[1].CellValue(combo_mes.SelectedIndex)), 1));

            // The salesperson combo is filled only after the init call succeeds. If that call
            // failed the list is empty, and loading just beeps.
            if (combo_vendedor.ListCount > 0) {
                // The blank first entry yields 0. Otherwise this is the chosen empl_numero.
                long vendedor = (long)Mycls.tolng(combo_vendedor.Columns[1].CellValue(combo_vendedor.SelectedIndex));
                try {
                    loadcircle.Start();
                    label_registros.Text = "Cargando...";

                    // For example, month 3 with the blank salesperson gives
                    // fecha=YYYY-03-31&vend=0.
                    string sparam = "fecha=" + efecha.ToString("yyyy-MM-dd") + "&vend=" + vendedor.ToString();
                    mod_apiresp resgrf = await clscom.Api_Get("srv_fact", "fact_cons_estad_rescumpl_linea", sparam, true, e_servidor.local);
                    if (resgrf.valido) {
                        // The JSON is read as a DataSet. The tables fact_estad_preslinvend and
                        // vendedores are looked up by those exact names below.
                        var dt = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataSet>(resgrf.content);

                        label_registros.Text = "";

                        // Binding replaces the grid's columns and rows with the table's. InitGrid
                        // must run afterwards because it formats the bound columns.
                        grid_lista.DataSource = dt.Tables["fact_estad_preslinvend"];
                        // The vendedores rows must come in the same order as the server's
                        // three-column groups, because InitGrid pairs them by position.
                        InitGrid(dt.Tables["vendedores"]);
                        // Focus moves to the first column only when the grid reports more than one
                        // row and has columns.
                        if (grid_lista.Rows.Count > 1 & grid_lista.Cols.Count > 0) {
                            grid_lista.Col = 0;
                            grid_lista.Focus();
                        }

                    }
                } catch (Exception ex) {
                    clscom.msgerror_ex(ex);
                }
                // Placed after the try, so the spinner also stops after an exception has been
                // reported.
                loadcircle.Stop();
            } else {
                sam3_styles.Beep();
            }
        }


        /// <summary>
        /// Formats the freshly bound grid: captions in fixed row 1, salesperson names merged in row
        /// 0, and colours on the CUMP, VAR and REC rows.
        /// </summary>
        private void InitGrid(System.Data.DataTable vendedores) {
            try {
                // The grid must have at least the four fixed descriptive columns (ID, Descripción,
                // Tipo, Grp) plus one. Otherwise it is left unformatted, and only AllowEditing is
                // still set.
                if (grid_lista.Cols.Count >= 5) {
                    
                    // Bound captions are blanked so the header text comes only from the cells
                    // written below.
                    grid_lista.Cols[0].Caption = "";
                    grid_lista.Cols[1].Caption = "";
                    grid_lista.Cols[2].Caption = "";
                    grid_lista.Cols[3].Caption = "";

                    grid_lista.Cols[3].Visible = false;

                    // Rows.Fixed is 2. Row 0 holds the merged salesperson names and row 1 holds
                    // the column captions, so the captions are written into cells instead of using
                    // Cols[].Caption.
                    grid_lista[1, 0] = "ID";
                    grid_lista[1, 1] = "Descripción";
                    grid_lista[1, 2] = "Tipo";
                    grid_lista[1, 3] = "Grp";


                    // The ID shows with no decimals and negatives with no minus sign, and zero
                    // shows as a blank cell.
                    grid_lista.Cols[0].Format = "0;0; ";
                    grid_lista.Cols[0].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                    grid_lista.Cols[0].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                    grid_lista.Cols[1].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                    grid_lista.Cols[1].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                    grid_lista.Cols[2].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                    grid_lista.Cols[2].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                    grid_lista.Cols[3].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                    grid_lista.Cols[3].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;


                    // Fixed widths for the descriptive columns. Column 3 is hidden, so its width
                    // only matters if it is shown again.
                    grid_lista.Cols[0].Width = 50;
                    grid_lista.Cols[1].Width = 180;
                    grid_lista.Cols[2].Width = 40;
                    grid_lista.Cols[3].Width = 40;

                    // Row 0 must allow merging so each three-column name range shows as one
                    // centred header.
                    grid_lista.Rows[0].AllowMerging = true;


                    if (vendedores != null) {
                        // The first salesperson group starts at column 4, right after the four
                        // descriptive columns.
                        int ncol1 = 4;
                        foreach (System.Data.DataRow x in vendedores.Rows) {

                            // orden is converted with Mycls.toint. It decides both whether a
                            // header is drawn and whether the column cursor moves on.
                            int vord = Mycls.toint(x["orden"]);
                            // Only salespeople with orden from 1 to 999 get a merged name header
                            // and column captions. Rows with orden 0 or below take no columns at
                            // all.
                            if (vord > 0 && vord < 1000) {
                                // Only the first word of nombres is used below. The split on
                                // single spaces keeps that first word even when several spaces
                                // follow it.
                                string[] vnom = x["nombres"].ToString().Trim().Split(' ');
                                string vape = x["apellido"].ToString().Trim();

                                // The name header spans the three columns of this salesperson.
                                // Only the first word of nombres is used, for example "ANA MARIA"
                                // with "LOPEZ" gives "ANA LOPEZ".
                                var cg = grid_lista.GetCellRange(0, ncol1, 0, ncol1 + 2);
                                cg.Data = vnom[0] + " " + vape;
                                cg.StyleNew.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

                                // Captions go into fixed row 1. The group's third column holds the
                                // colour code read later in the row loop and is hidden.
                                grid_lista[1, ncol1] = "%Cumpl.";
                                grid_lista.Cols[ncol1].Width = 75;
                                grid_lista.Cols[ncol1].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
                                grid_lista.Cols[ncol1].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;

                                grid_lista[1, ncol1 + 1] = "Castigo $$";
                                grid_lista.Cols[ncol1 + 1].Width = 75;
                                grid_lista.Cols[ncol1 + 1].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
                                grid_lista.Cols[ncol1 + 1].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;

                                grid_lista[1, ncol1 + 2] = "Color";
                                grid_lista.Cols[ncol1 + 2].Width = 10;
                                grid_lista.Cols[ncol1 + 2].Visible = false;
                            }
                            // The column cursor moves on for every salesperson with orden > 0,
                            // including those of 1000 or more. Their three columns keep their data
                            // but get no header, so the grouping of three stays in step with the
                            // server's column layout.
                            if (vord > 0) { ncol1 = ncol1 + 3; }
                        }
                        //ocultar
                        grid_lista.Cols[ncol1].Visible = false;
                        // With the line above, this hides the three columns that start at ncol1
                        // once all rows are placed. For example, orden 1 and 2 give groups at
                        // columns 4–6 and 7–9, so columns 10, 11 and 12 are hidden.
                        grid_lista.Cols[ncol1 + 1].Visible = false;
                        grid_lista.Cols[ncol1 + 2].Visible = false;
                    }

                    // Starts at row 1, the caption row. Its column 3 holds "Grp", so it matches
                    // none of the CUMP, VAR or REC tests.
                    for (int x = 1; x <= grid_lista.Rows.Count - 1; x++) {

                        // Grp "REC" rows are set to bold for the whole row. Any later per-cell
                        // style replaces this on the cells it touches.
                        if (grid_lista[x, 3].ToString() == "REC") {
                            grid_lista.Rows[x].Style = StyleBold;
                        }

                        // Each salesperson takes three columns from col 4 on: %Cumpl., Castigo $$
                        // and a hidden Color column at y+2. So for col 4, the colour code is read
                        // from col 6, and the next salesperson starts at col 7.
                        for (int y = 4; y <= grid_lista.Cols.Count - 1; y = y + 3) {
                            // Only rows whose hidden Grp column (col 3) is "CUMP" get colour
                            // fills. The colour comes from the text in the hidden third column of
                            // each group: "ROJO", "AMARILLO" or "VERDE". Any other value,
                            // including an empty one, gets white.
                            if (grid_lista[x, 3].ToString() == "CUMP") {
                                if (grid_lista[x, y + 2].ToString() == "ROJO") {
                                    grid_lista.SetCellStyle(x, y, StyleRedPrc);
                                    grid_lista.SetCellStyle(x, y + 1, StyleRed);
                                } else if (grid_lista[x, y + 2].ToString() == "AMARILLO") {
                                    grid_lista.SetCellStyle(x, y, StyleYelPrc);
                                    grid_lista.SetCellStyle(x, y + 1, StyleYel);
                                } else if (grid_lista[x, y + 2].ToString() == "VERDE") {
                                    grid_lista.SetCellStyle(x, y, StyleGrePrc);
                                    grid_lista.SetCellStyle(x, y + 1, StyleGre);
                                } else {
                                    grid_lista.SetCellStyle(x, y, StyleWhitePrc);
                                    grid_lista.SetCellStyle(x, y + 1, StyleWhite);
                                }
                            }
                        }

                        // On "VAR" rows every data column from col 4 on is coloured by sign: red
                        // below zero, green above zero. Zero keeps its style. "%" is removed
                        // before parsing, so text like "-3.5%" still reads as negative.
                        if (grid_lista[x, 3].ToString() == "VAR") {
                            for (int y = 4; y <= grid_lista.Cols.Count - 1; y++) {
                                if (Mycls.todec(grid_lista[x, y].ToString().Replace("%", "")) < 0) {
                                    grid_lista.SetCellStyle(x, y, StyleRedPrc);
                                } else if (Mycls.todec(grid_lista[x, y].ToString().Replace("%", "")) > 0) {
                                    grid_lista.SetCellStyle(x, y, StyleGrePrc);
                                }
                            }
                        }

                    }

                }
                // Set even when the column check above fails, so the grid stays read-only either
                // way.
                grid_lista.AllowEditing = false;
            } catch { }
        }


        private void Grid_Lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e) {
        }


        private void Grid_Lista_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e) {
        }


        private void cmd_close_Click(object sender, EventArgs e) {
            this.Close();
        }


        /// <summary>
        /// Reads the facth_tipo, facth_sucursal and facth_numero columns by name from the bound
        /// table of the current row.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e) {
            // Row 0 is fixed, so Row > 0 means a data row is selected. Numero 0 or below means
            // there is no document to open, which beeps.
            if (grid_lista.Row > 0) {
                string tipocod = grid_lista[grid_lista.Row, "facth_tipo"].ToString();
                int sucursal = Mycls.toint(grid_lista[grid_lista.Row, "facth_sucursal"]);
                long numero = Mycls.tolng(grid_lista[grid_lista.Row, "facth_numero"]);

                if (numero > 0) {
                    // ShowDialog blocks until the viewer closes. A form shown that way is not
                    // disposed on close, which is why Dispose follows.
                    fact_trans_facturas_ver frm = new fact_trans_facturas_ver();
                    frm.Transacc_Consultar(tipocod, sucursal, numero);
                    frm.ShowDialog();
                    frm.Dispose();
                } else {
                    sam3_styles.Beep();
                }

            } else {
                sam3_styles.Beep();
            }

        }


        private void Grid_Lista_KeyDown(object sender, KeyEventArgs e) {
        }


        /// <summary>
        /// Attached to the KeyDown of all three combos. It passes the event to the shared sam3_core
        /// key handler with true.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e) {
            sam3_core.KeysProcessEvent(sender, e, true);
        }


        /// <summary>
        /// Does the same as cmd_listar_Click: reloads and focuses the grid.
        /// </summary>
        private void cmd_actualizar_Click(object sender, EventArgs e) {
            Lista_Cargar();
            grid_lista.Focus();
        }


        /// <summary>
        /// Sends the same fecha and vend parameters as Lista_Cargar to the xlsx endpoint. They are
        /// read from the combos again, so the export follows the current choices even if the grid
        /// has not been reloaded.
        /// </summary>
        private async void cmd_exportar_Click(object sender, EventArgs e) {
            try {
                loadcircle.Start();
                // Export and list are disabled while the request runs. They are turned back on
                // after the try block, so they recover even after an error.
                cmd_exportar.Enabled = false;
                cmd_listar.Enabled = false;
                label_registros.Text = "Cargando...";

                DateTime efecha = Mycls.dateendofmonth(new DateTime(Mycls.toint(combo_anio.Columns[1].CellValue(combo_anio.SelectedIndex)),
                                               Mycls.toint(combo_mes.Columns[1].CellValue(combo_mes.SelectedIndex)), 1));

                // Read from the hidden column of the selected salesperson item, as in
                // Lista_Cargar.
                long vendedor = (long)Mycls.tolng(combo_vendedor.Columns[1].CellValue(combo_vendedor.SelectedIndex));

                string sparam = "fecha=" + efecha.ToString("yyyy-MM-dd") + "&vend=" + vendedor.ToString();
                mod_apiresp resgrf = await clscom.Api_Get("srv_fact", "fact_cons_estad_rescumpl_linea_xls", sparam, true, e_servidor.local);
                if (resgrf.valido) {

                    // The response is read as a mod_imagen, which carries the validity flag, the
                    // file name and the encoded workbook.
                    var imagen = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_imagen>(resgrf.content);
                    // The server reports a usable file with valido == 1. Its imagen field holds
                    // the xlsx bytes as base64, and id is the suggested file name.
                    if (imagen.valido == 1) {

                        label_registros.Text = "OK";
                        // RestoreDirectory puts the working directory back after the dialog
                        // closes. The suggested name comes from the server's id.
                        SaveFileDialog fs = new SaveFileDialog { RestoreDirectory = true, Filter = "XLSX|*.xlsx", Title = "Exportar Excel", FileName = imagen.id };
                        // A cancelled dialog or an empty name writes nothing and opens nothing.
                        if (fs.ShowDialog() == DialogResult.OK && fs.FileName != "") {
                           
                            // FileMode.Create replaces any file already at the chosen path.
                            var stream = new System.IO.FileStream(fs.FileName, System.IO.FileMode.Create);
                            // The whole workbook is decoded into memory and written in a single
                            // call.
                            var bytebuf = System.Convert.FromBase64String(imagen.imagen);
                            stream.Write(bytebuf, 0, bytebuf.Length);
                            stream.Close();

                            // UseShellExecute opens the saved workbook with the program the system
                            // links to .xlsx files.
                            var pr = new System.Diagnostics.Process {
                                StartInfo = { FileName = fs.FileName, UseShellExecute = true, RedirectStandardOutput = false }
                            };
                            pr.Start();
                            // Disposing frees only this Process object. The program that opened
                            // the workbook keeps running.
                            pr.Dispose();
                        } 
                    } else {
                        clscom.msgerror("Archivo XLS no es válido");
                    }
                }
            } catch (Exception ex) {
                clscom.msgerror_ex(ex);
            }
            // Runs after both success and a caught exception, so the spinner stops and both
            // buttons are enabled again.
            loadcircle.Stop();
            cmd_exportar.Enabled = true;
            cmd_listar.Enabled = true;
            grid_lista.Focus();
        }


        /// <summary>
        /// Releases the designer's component container, then lets the base Form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer layout. KeyPreview feeds the form's KeyDown handler first, the grid's two fixed
        /// rows match the two header rows InitGrid writes, and Name sets the key used for the saved
        /// window settings.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_cons_estad_rescumpl_linea));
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
            this.loadcircle.Location = new System.Drawing.Point(1058, 1);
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
            this.C1Label13.Location = new System.Drawing.Point(705, 3);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(407, 23);
            this.C1Label13.TabIndex = 352;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Ventas: Resumen de cumplimiento x línea :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // label_registros
            // 
            this.label_registros.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(845, 28);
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
            this.combo_vendedor.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.RightDown;
            this.combo_vendedor.ExtendRightColumn = true;
            this.combo_vendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_vendedor.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_vendedor.Images"))));
            this.combo_vendedor.LimitToList = true;
            this.combo_vendedor.Location = new System.Drawing.Point(81, 28);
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
            this.Label2.Location = new System.Drawing.Point(7, 28);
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
            this.grid_lista.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = "5,0,3,0,0,95,Columns:";
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 55);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 42;
            this.grid_lista.Rows.DefaultSize = 21;
            this.grid_lista.Rows.Fixed = 2;
            this.grid_lista.Rows.MaxSize = 21;
            this.grid_lista.Size = new System.Drawing.Size(1109, 493);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 4;
            // 
            // cmd_exportar
            // 
            this.cmd_exportar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_exportar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_exportar.ImageIcon = tormerix.SamIcon.packageup;
            this.cmd_exportar.Text = "Export";
            this.cmd_exportar.ShortCut = "Ctrl+E";
            this.cmd_exportar.Location = new System.Drawing.Point(921, 555);
            this.cmd_exportar.Name = "cmd_exportar";
            this.cmd_exportar.Size = new System.Drawing.Size(92, 32);
            this.cmd_exportar.TabIndex = 360;
            this.cmd_exportar.TabStop = false;
            this.cmd_exportar.Click += new System.EventHandler(this.cmd_exportar_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(1017, 555);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 342;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_listar
            // 
            this.cmd_listar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_listar.ImageIcon = tormerix.SamIcon.clipboard;
            this.cmd_listar.Text = "Ver/Listar";
            this.cmd_listar.ShortCut = "";
            this.cmd_listar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_listar.Location = new System.Drawing.Point(426, 27);
            this.cmd_listar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_listar.Name = "cmd_listar";
            this.cmd_listar.Size = new System.Drawing.Size(92, 22);
            this.cmd_listar.TabIndex = 3;
            this.cmd_listar.Click += new System.EventHandler(this.cmd_listar_Click);
            // 
            // fact_cons_estad_rescumpl_linea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1118, 594);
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
            this.Name = "fact_cons_estad_presxlinvend_cast";
            this.ShowInTaskbar = false;
            this.Text = "Ventas: Resumen de cumplimiento x línea";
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
