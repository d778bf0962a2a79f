/*
 * Shows production programming rows from the "srv_food" service, filtered by branch, client, a
 * start/end date range, a schedule and two grouping choices. When the form is shown, one init call
 * fills the branch and schedule combos and supplies the current date, which is moved to a Monday
 * to give a seven-day range. GridLista_Cargar turns the filters into a query string and binds the
 * returned table to the grid. Only a successful load updates the stored range and query that
 * editing and export reuse. The Cambiar and Procesar buttons open modal dialogs and reload the
 * grid when those return OK.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using sam3_api;
using SamServer;
using System.IO;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using tormerix;
using C1.Win.C1Input;
using C1.Win.C1List;

namespace sam3_api
{
    public partial class cate_trans_progproduccion : System.Windows.Forms.Form
    {

        #region VARIABLES LOCALES

        /// <summary>
        /// Start date last handled by txt_fecha1_Validating, so the end date is reset only when the
        /// start date really changes. Shown sets it to the initial Monday, so leaving the field
        /// unchanged keeps the computed end date.
        /// </summary>
        DateTime lastfecha1 = DateTime.MinValue;
        /// <summary>
        /// Shared helper used for every service call, toast and error message on this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Date range of the last successful listing. It stays at MinValue until a load succeeds
        /// and is read by cmd_modificar_Click when the selected row has no prog_fecha.
        /// </summary>
        DateTime fechaendata1 = DateTime.MinValue;
        DateTime fechaendata2 = DateTime.MinValue;
        /// <summary>
        /// Query string of the last successful listing, sent again by the export so the file
        /// matches the grid. It is empty before the first successful load.
        /// </summary>
        string sqlendata = "";
        /// <summary>
        /// Client number whose name was last looked up, so Validating skips a repeat lookup when
        /// the value has not changed.
        /// </summary>
        long last_cliente;

        #endregion

        #region START

        public cate_trans_progproduccion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the saved position for this user, keyed by the form's Name, with the current
        /// Left/Top as defaults. The spinner stays stopped until Shown starts the init call.
        /// </summary>
        private void inv_cons_existsdetalle_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            loadcircle.Stop();
        }

        /// <summary>
        /// If the init call is not valid, fecha1 stays at today's local date and the branch and
        /// schedule combos stay empty.
        /// </summary>
        private async void inv_cons_existsdetalle_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();



            DateTime fecha1 = DateTime.Now.Date;
            mod_apiresp x = await clscom.Api_Get("srv_food", "cate_trans_programacion_init", "", true, e_servidor.local);
            if (x.valido == true)
            {
                // The first "config" entry supplies FECHAACTUAL, so the default range follows the
                // server's date rather than the local clock whenever the call succeeds.
                JObject dbmodel = JsonConvert.DeserializeObject<dynamic>(x.content);
                fecha1 = Mycls.todate(dbmodel["config"].First["FECHAACTUAL"]);

                CargarSucursales((JArray)dbmodel["mant_sucursales"]);
                CargarHorarios((JArray)dbmodel["food_horarios"]);
            }
            // Moves the date to a Monday, since DayOfWeek numbers Sunday 0 through Saturday 6. A
            // Thursday (4) gets AddDays(-(4-1)) = AddDays(-3), landing on that week's Monday. A
            // Sunday moves forward one day, to the following Monday.
            if (fecha1.DayOfWeek != DayOfWeek.Monday)
            {
                if (fecha1.DayOfWeek == DayOfWeek.Sunday)
                    fecha1 = fecha1.AddDays(1);
                else
                    fecha1 = fecha1.AddDays(-(int)(fecha1.DayOfWeek - DayOfWeek.Monday));
            }
            txt_fecha1.Value = fecha1;
            // Kept equal to the displayed start date, so the first Validating without an edit
            // leaves txt_fecha2 alone.
            lastfecha1 = fecha1;
            // The range covers seven days: a Monday start gives the Sunday six days later.
            DateTime fecha2 = fecha1.AddDays(6);
            txt_fecha2.Value = fecha2;

            loadcircle.Stop();


            // The grouping combos are filled whether or not the init call succeeded. No listing
            // runs until the user presses Ver/Listar.
            CargarListas();
        }

        /// <summary>
        /// Saves the position only when the form is not minimized, because a minimized form reports
        /// off-screen coordinates that would be restored on the next Load.
        /// </summary>
        private void inv_cons_existsdetalle_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }

        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control. Escape and F10
        /// without modifiers are marked handled here. Escape then returns from the grid to the
        /// start date, or closes the form from anywhere else. F9 runs Procesar.
        /// </summary>
        private void inv_cons_existsdetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == false && e.Shift == false && e.Alt == false)
            {
                if (e.KeyCode == Keys.Escape)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
                if (e.KeyCode == Keys.F10)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
            }

            //============================ERP 
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                if (grid_lista.Focused == true)
                {
                    txt_fecha1.Focus();
                    return;
                }
                cmd_close.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.F9 && e.Control == false && e.Shift == false && e.Alt == false)
            {
                cmd_procesar.PerformClick();
                return;
            }
        }

        /// <summary>
        /// Each item is "description;id;HH:mm", and the semicolons split it into three columns. The
        /// id and time columns are hidden. Any exception while filling is swallowed, and index 0 is
        /// still selected afterwards.
        /// </summary>
        private void CargarHorarios(JArray horarios)
        {
            try
            {
                combo_horario.ClearItems();
                // The blank first entry carries id 0. GridLista_Cargar reads column 1 of the
                // selected item, so choosing it sends horario=0.
                combo_horario.AddItem(";0");
                foreach (JToken pedido in horarios)
                {
                    // The time is formatted in 24-hour form, so a value of 14:30 becomes the third
                    // column "14:30".
                    combo_horario.AddItem(pedido["hor_descripcion"].ToString() + ";" + Mycls.toint(pedido["hor_id"]) + ";" + Mycls.totime_tst(pedido["hor_hora"]).ToString("HH:mm"));
                }
                combo_horario.Splits[0].DisplayColumns[0].Width = 105;
                combo_horario.Splits[0].DisplayColumns[1].Width = 30;
                combo_horario.Splits[0].DisplayColumns[2].Width = 30;
                combo_horario.Splits[0].DisplayColumns[1].Visible = false;
                combo_horario.Splits[0].DisplayColumns[2].Visible = false;

            }
            catch { }
            combo_horario.SelectedIndex = 0;
        }

        /// <summary>
        /// Visible text is the branch number padded to two digits, two spaces, then the
        /// description; for example, branch 3 shows as "03  " followed by its name. The hidden
        /// column 1 keeps the raw suc_numero, which is the value sent as sucursal.
        /// </summary>
        private void CargarSucursales(JArray sucursales)
        {
            foreach (JToken pedido in sucursales)
            {
                combo_sucursal.AddItem(Mycls.toint(pedido["suc_numero"]).ToString("00") + "  " + pedido["suc_descripcion"]?.ToString() + ";" + pedido["suc_numero"]);
            }
            combo_sucursal.Splits[0].DisplayColumns[0].Width = 150;
            combo_sucursal.Splits[0].DisplayColumns[1].Visible = false;
            combo_sucursal.SelectedIndex = 0;

        }

        /// <summary>
        /// GridLista_Cargar sends SelectedIndex rather than the hidden column value, so the order
        /// of AddItem calls decides the 0/1 codes sent as grpdias and grpopciones.
        /// </summary>
        private void CargarListas()
        {
            combo_grp_fechas.ClearItems();
            combo_grp_fechas.AddItem("SEPARAR DIAS;0");
            combo_grp_fechas.AddItem("COMBINAR DIAS;1");
            combo_grp_fechas.Splits[0].DisplayColumns[1].Visible = false;
            combo_grp_fechas.SelectedIndex = 0;

            combo_grp_opciones.ClearItems();
            combo_grp_opciones.AddItem("SEPARAR OPCIONES;0");
            combo_grp_opciones.AddItem("COMBINAR OPCIONES;1");
            combo_grp_opciones.Splits[0].DisplayColumns[1].Visible = false;
            combo_grp_opciones.SelectedIndex = 0;
        }
        #endregion

        #region GRILLA DE DATOS
        /// <summary>
        /// Disables the grid and Ver/Listar while the request runs and records the current row,
        /// column and top row, so a reload with reubicar can return the user to the same spot. The
        /// cleanup after the try runs whether the call succeeds, is not valid, or throws.
        /// </summary>
        private async void GridLista_Cargar(bool reubicar)
        {
            loadcircle.Start();
            grid_lista.Enabled = false;
            cmd_actualizar.Enabled = false;

            var currow = grid_lista.Row;
            var curcol = grid_lista.Col;
            var curtoprow = grid_lista.TopRow;

            try
            {
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                // Sends sucursal 0 when no branch is selected. The schedule index is used without
                // a check; Shown always selects index 0 of that combo.
                int sucursal = combo_sucursal.SelectedIndex >= 0 ? Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex)) : 0;
                int horario = Mycls.toint(combo_horario.Columns[1].CellValue(combo_horario.SelectedIndex));

                // Example result:
                // "cliente=0&sucursal=3&fecha1=yyyy-MM-dd&fecha2=yyyy-MM-dd&horario=0&grpdias=1&grpopciones=0".
                // txt_cliente shows 0 when empty.
                string sqlget = "cliente=" + txt_cliente.Value;
                sqlget += "&sucursal=" + sucursal;
                sqlget += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd") + "&horario=" + horario;
                sqlget += "&grpdias=" + combo_grp_fechas.SelectedIndex;
                sqlget += "&grpopciones=" + combo_grp_opciones.SelectedIndex;
                mod_apiresp x = await clscom.Api_Get("srv_food", "cate_trans_programacion_lista", sqlget, true, e_servidor.local);
                if (x.valido == true)
                {
                    JObject dbmodel = JsonConvert.DeserializeObject<dynamic>(x.content);
                    // Replaces the whole data source with the "cate_programacion" table.
                    // AutoGenerateColumns is false, so the displayed columns are the ones defined
                    // in the designer's ColumnInfo.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(dbmodel["cate_programacion"].ToString());

                    // Set only after a successful load, so cmd_modificar's fallback range and the
                    // export always match the rows on screen.
                    fechaendata1 = fecha1;
                    fechaendata2 = fecha2;
                    sqlendata = sqlget;
                    // Row 0 is the fixed header row, so a count of 1 means the service returned no
                    // rows.
                    if (grid_lista.Rows.Count == 1)// No hay registros
                    {
                        clscom.msgtoast(grid_lista, "<br>La búsqueda no retornó registros<br>", "", false);
                    }

                    if (grid_lista.Rows.Count > 1)
                    {
                        // temp1 starts as "-", so the first data row always flips vcambiar to true
                        // and is painted white. After that, each change of prog_fecha flips the
                        // colour. Dates A, A, B give white, white, light blue.
                        var temp1 = "-";
                        var vcambiar = false;
                        for (int i = 1; i <= grid_lista.Rows.Count - 1; i++)
                        {
                            if (temp1 != grid_lista[i, "prog_fecha"].ToString())
                                vcambiar = !vcambiar;
                            grid_lista.Rows[i].StyleNew.BackColor = vcambiar == true ? System.Drawing.Color.White : Color.FromArgb(Convert.ToInt32("226"), Convert.ToInt32("253"), Convert.ToInt32("254"));
                            temp1 = grid_lista[i, "prog_fecha"].ToString();
                        }

                        // Each saved coordinate is restored only if it still fits the new row or
                        // column count. Values of 1 or less are left at the grid's default.
                        if (reubicar == true)
                        {
                            if (curtoprow > 1 && curtoprow < grid_lista.Rows.Count)
                            {
                                grid_lista.TopRow = curtoprow;
                            }
                            if (currow > 1 && currow < grid_lista.Rows.Count)
                            {
                                grid_lista.Row = currow;
                            }
                            if (curcol > 1 && curcol < grid_lista.Cols.Count)
                            {
                                grid_lista.Col = curcol;
                            }
                        }
                        else
                        {
                            // A fresh listing puts the cursor in column 2.
                            grid_lista.Col = 2;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // The error is only reported; the stored range and query keep their previous
                // values.
                clscom.msgerror_ex(ex);
            }

            grid_lista.Enabled = true;
            grid_lista.Focus();
            cmd_actualizar.Enabled = true;
            loadcircle.Stop();
        }

        /// <summary>
        /// Builds bold header and grey footer styles, freezes the first five columns, and sizes the
        /// day and kcal columns 01 to 07. Each of those columns gets UserData equal to the start
        /// date plus (i-1), so column 03 holds start+2. Rows with an empty tmpmenu_seccion take the
        /// header style and "T" rows take the footer style. Other rows are 30 pixels tall and are
        /// painted per day from their tmpmenu_color_NN strings. Every column name used here must
        /// exist in the grid.
        /// </summary>
        private void GridLista_Init()
        {
            Hashtable ht_estilos = new Hashtable();

            CellStyle styleh = grid_lista.Styles.Add("HeaderStyle");
            styleh.TextAlign = TextAlignEnum.CenterCenter;
            styleh.BackColor = Color.FromArgb(Convert.ToInt32("255"), Convert.ToInt32("192"), Convert.ToInt32("0"));
            var bolded = new Font(styleh.Font.FontFamily, styleh.Font.Size, FontStyle.Bold);
            styleh.Font = bolded;

            CellStyle stylef = grid_lista.Styles.Add("FooterStyle");
            stylef.TextAlign = TextAlignEnum.CenterCenter;
            stylef.BackColor = Color.FromArgb(Convert.ToInt32("102"), Convert.ToInt32("102"), Convert.ToInt32("102"));
            stylef.ForeColor = Color.FromArgb(Convert.ToInt32("255"), Convert.ToInt32("255"), Convert.ToInt32("255"));

            grid_lista.Cols.Frozen = 5;

            grid_lista.Cols["tmpmenu_catdesc"].TextAlign = TextAlignEnum.LeftCenter;
            grid_lista.Cols["tmpmenu_catdesc"].TextAlignFixed = TextAlignEnum.LeftCenter;
            grid_lista.Cols["tmpmenu_catdesc"].Width = 110;


            var inicio = Mycls.todate(txt_fecha1.Value);

            for (int i = 1; i <= 7; i++)
            {
               grid_lista.Cols["tmpmenu_dia_" + i.ToString("00")].Width = 150;
               grid_lista.Cols["tmpmenu_kcal_" + i.ToString("00")].Width = 45;               
               grid_lista.Cols["tmpmenu_dia_" + i.ToString("00")].UserData = inicio.AddDays(i - 1);
               grid_lista.Cols["tmpmenu_kcal_" + i.ToString("00")].UserData = inicio.AddDays(i - 1);
            }
            grid_lista.AllowMerging = AllowMergingEnum.Free;

            for (int f = 1; f <= (grid_lista.Rows.Count - 1); f++)
            {
                if (Mycls.isstrnullempty(grid_lista[f, "tmpmenu_seccion"]))
                {
                    grid_lista.Rows[f].Style = styleh;
                    grid_lista.Rows[f].TextAlign = TextAlignEnum.CenterCenter;
                }
                else
                {
                    if (grid_lista[f, "tmpmenu_seccion"].ToString() == "T")
                    {

                        grid_lista.Rows[f].Style = stylef;
                    }
                    else
                    {
                        grid_lista.Rows[f].Height = 30;
                        //pintar celdas
                        for (int f2 = 1; f2 <= 7; f2++)
                        {
                            if (Mycls.isstrnullempty(grid_lista[f, "tmpmenu_color_" + f2.ToString("00")]) == false)
                            {
                                string color = grid_lista[f, "tmpmenu_color_" + f2.ToString("00")].ToString();
                                CellStyle estilo;

                                // ht_estilos maps each colour string to one CellStyle, so repeated
                                // colours reuse one named style instead of adding "Style"+color a
                                // second time.
                                if (ht_estilos.ContainsKey(color) == true)
                                {
                                    estilo = (CellStyle)ht_estilos[color];
                                }
                                else
                                {
                                    estilo = grid_lista.Styles.Add("Style" + color);
                                    // FromHtml accepts strings such as "#RRGGBB" and HTML colour
                                    // names.
                                    estilo.BackColor = ColorTranslator.FromHtml(color);
                                    ht_estilos.Add(color, estilo);
                                }
                                // The day text cell and its kcal cell share the same background.
                                grid_lista.SetCellStyle(f, "tmpmenu_dia_" + f2.ToString("00"), estilo);
                                grid_lista.SetCellStyle(f, "tmpmenu_kcal_" + f2.ToString("00"), estilo);
                            }
                        }
                        
                    }
                }
            }
        }

        private void GridLista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F3 to F6 without modifiers are suppressed so the grid takes no action on them. F6 then
        /// triggers Cambiar, matching that button's "F6" shortcut, but only while the button is
        /// enabled.
        /// </summary>
        private void GridLista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3 || e.KeyCode == Keys.F4 || e.KeyCode == Keys.F5 || e.KeyCode == Keys.F6)
            {
                if (e.Control == false && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            if (e.KeyCode == Keys.F6 && e.Control == false && e.Alt == false && e.Shift == false && cmd_modificar.Enabled == true)
            {
                cmd_modificar.PerformClick();
            }
        }
        #endregion

        #region EVENTOS GENERALES

        /// <summary>
        /// Posts the last successful query (sqlendata) to the xlsx export task. The reply is a
        /// mod_imagen: valido 1 marks a usable file, id is the suggested file name and imagen holds
        /// the base64 content. The decoded bytes are written to the chosen path and opened with the
        /// program the shell associates with .xlsx.
        /// </summary>
        private async void cmd_exportar_Click(object sender, EventArgs e)
        {
            loadcircle.Start();
            try
            {

                // The selection on screen (GridLista_Cargar), exported by its own task.
                mod_apiresp x = await clscom.Api_Get("srv_food", "cate_trans_programacion_bajarxls", sqlendata, true, e_servidor.local);
                if (x.valido == true)
                {
                    mod_imagen arc = JsonConvert.DeserializeObject<mod_imagen>(x.content);
                    if (arc.valido == 1)
                    {
                        SaveFileDialog savefiledialog1 = new SaveFileDialog();
                        savefiledialog1.RestoreDirectory = true;
                        savefiledialog1.Filter = "XLSX|*.xlsx";
                        savefiledialog1.Title = "Exportar Excel";
                        savefiledialog1.FileName = arc.id;
                        if (savefiledialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK & savefiledialog1.FileName != "")
                        {
                            FileStream f1 = new FileStream(savefiledialog1.FileName, FileMode.Create);
                            byte[] bytes = Convert.FromBase64String(arc.imagen);
                            f1.Write(bytes, 0, bytes.Length);
                            f1.Close();

                            var proc1 = new System.Diagnostics.Process();
                            proc1.StartInfo.FileName = savefiledialog1.FileName;
                            proc1.StartInfo.UseShellExecute = true;
                            proc1.StartInfo.RedirectStandardOutput = false;
                            proc1.Start();
                            proc1.Dispose();
                        }

                    }
                    else
                    {
                        clscom.msgerror("[LOCAL] Archivo XLS no es válido", "");
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            grid_lista.Focus();
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
        }

        private void txt_cliente_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// F5 opens the client picker, but only when the field is editable. After OK it stores the
        /// chosen number, fetches the name and tabs to the next control. Other keys go to the
        /// shared Enter-only key handling.
        /// </summary>
        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_cliente.ReadOnly == false)
            {
                cxc_lista_clientes f = new cxc_lista_clientes();
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                {
                    txt_cliente.Value = f.m_return_cliente;
                    // Setting last_cliente before the TAB means the Validating that the TAB
                    // triggers does not start a second lookup for the same client.
                    last_cliente = f.m_return_cliente;
                    EncontrarCliente();
                    SendKeys.Send("{TAB}");
                }
                f.Dispose();

                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Never cancels validation; it only refreshes the displayed name when the number differs
        /// from the last one looked up.
        /// </summary>
        private void txt_cliente_Validating(object sender, CancelEventArgs e)
        {
            if (last_cliente != Mycls.tolng(txt_cliente.Value))
            {
                EncontrarCliente();
                last_cliente = Mycls.tolng(txt_cliente.Value);
            }
        }

        /// <summary>
        /// Clears the name first. A value of 0 or less ends there, leaving the name blank, and
        /// makes no call. The method is async void, so callers continue before the name arrives.
        /// last_cliente is updated only on a valid reply.
        /// </summary>
        private async void EncontrarCliente()
        {
            txt_cliente_nombre.Text = "";
            if (Mycls.tolng(txt_cliente.Value) > 0)
            {
                try
                {
                    loadcircle.Start();
                    mod_apiresp x = await clscom.Api_Get("srv_food", "cate_trans_menuclientes_searchclient", "id=" + txt_cliente.Value.ToString(), true, e_servidor.local);
                    if (x.valido == true)
                    {
                        JObject dbmodel = JsonConvert.DeserializeObject<dynamic>(x.content);
                        txt_cliente_nombre.Text = dbmodel["config"].First["cliente_nombre"].ToString();
                        last_cliente = Mycls.tolng(txt_cliente.Value);
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
                loadcircle.Stop();
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_fecha1_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A changed start date resets the end date to start+6. The start is not moved to a Monday
        /// here, and txt_fecha2 can still be edited afterwards.
        /// </summary>
        private void txt_fecha1_Validating(object sender, CancelEventArgs e)
        {
            if (lastfecha1 != Mycls.todate(txt_fecha1.Value))
            {
                DateTime fecha2 = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = fecha2.AddDays(6);
                lastfecha1 = Mycls.todate(txt_fecha1.Value);
            }
        }
        #endregion

        #region BOTONES
        /// <summary>
        /// GridLista_Cargar is async void and is not awaited, so this Focus can run before the data
        /// arrives. The loader sets focus to the grid again when it finishes.
        /// </summary>
        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            GridLista_Cargar(false);
            grid_lista.Focus();
        }

        /// <summary>
        /// Row 0 is the header, so Row &gt;= 1 requires a data row; otherwise the form beeps. All
        /// key values come from the selected row's cells.
        /// </summary>
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row >= 1)
            {
                Int64 prog_cliente = Mycls.tolng(grid_lista[grid_lista.Row, "prog_cliente"]);
                int prog_sucursal = Mycls.toint(grid_lista[grid_lista.Row, "prog_sucursal"]);
                string fecha1 = "";
                string fecha2 = "";                
                // A row with a prog_fecha passes that text as both ends of the range. A row
                // without one falls back to the range of the last successful listing, formatted as
                // yyyy-MM-dd.
                if (grid_lista[grid_lista.Row, "prog_fecha"].ToString() != "")
                {
                    fecha1 = grid_lista[grid_lista.Row, "prog_fecha"].ToString();
                    fecha2 = grid_lista[grid_lista.Row, "prog_fecha"].ToString();
                }
                else
                {
                    fecha1 = fechaendata1.ToString("yyyy-MM-dd");
                    fecha2 = fechaendata2.ToString("yyyy-MM-dd");
                }
                    DateTime fecha = Mycls.todate(grid_lista[grid_lista.Row, "prog_fecha"]);
                int horario = Mycls.toint(grid_lista[grid_lista.Row, "prog_horario"]);
                int opcion = Mycls.toint(grid_lista[grid_lista.Row, "prog_opcion"]);
                string receta = grid_lista[grid_lista.Row, "prog_receta"].ToString();
                int cantidad = Mycls.toint(grid_lista[grid_lista.Row, "prog_cantidad"]);


                cate_trans_progproduccion_edit x = new cate_trans_progproduccion_edit();
                x.Transacc_Cargar(prog_cliente, prog_sucursal, fecha1, fecha2, horario, opcion, receta, cantidad);
                // After OK the list reloads with reubicar=true, keeping the user's scroll position
                // and cell where they still fit.
                if (x.ShowDialog() == DialogResult.OK)
                {
                    GridLista_Cargar(true); //Actualizar la lista                
                }
                x.Dispose();
            }
            else
            {
                sam3_styles.Beep();
            }
            grid_lista.Focus();
        }

        /// <summary>
        /// Opens the processing dialog. After OK the list reloads with reubicar=false, so the
        /// cursor moves to column 2.
        /// </summary>
        private void cmd_procesar_Click(object sender, EventArgs e)
        {
            cate_trans_progproduccion_proc x = new cate_trans_progproduccion_proc();
            x.Transacc_Cargar();
            if (x.ShowDialog() == DialogResult.OK)
            {
                GridLista_Cargar(false); //Actualizar la lista                
                grid_lista.Focus();
            }
            x.Dispose();
        }
        #endregion
    }
}
