/*
 * Lists inventory receipt transactions from the "srv_inv" service, filtered by warehouse, date
 * range, receipt type and search text, and starts the create, modify, view, void, print, reference
 * and audit actions for the selected grid row. When the form is shown, one init call fills the
 * warehouse and type combos, the permission strings, the server date and the inventory closing
 * date, and only then does Lista_Cargar fill the grid. AfterScroll colors rows by their void flag
 * and by the closing date, and the row-change handler copies the current row's colors into the
 * grid's focus and highlight styles so the selected row keeps them. The actions check a right in
 * m_permiso (auditing checks the admin flag instead) and read the key columns htrn_ie, htrn_bodega
 * and htrn_num from the current row. Editing forms are opened once only, by a name check through
 * sam3_core.FormaExiste.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace sam3_api
{
    public partial class inv_trans_ingresos : Form
    {
        /// <summary>
        /// Helper behind the API calls, message boxes, error reports, audit viewer and report
        /// printing on this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Set from FECHACIERRE_INV by the init call; AfterScroll draws rows dated on or before it
        /// in black and later rows in blue. It keeps DateTime's default value if the init call
        /// fails.
        /// </summary>
        private DateTime fechacierre_inv;
        /// <summary>
        /// Permission string for receipts, read from PERMISO_INGRESOS; each action button asks
        /// PermisoLeerEspecifico for one right inside it. It stays empty until the init call
        /// succeeds.
        /// </summary>
        private string m_permiso = "";
        /// <summary>
        /// Both cost flags come from the same PERMISO_COSTOS string: this one is the modify right,
        /// the next one is the print right that is handed to the print-options dialog.
        /// </summary>
        private bool m_permiso_costos_mod;
        private bool m_permiso_costos_prn;

        public inv_trans_ingresos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the form is visible: it restores the saved position and replaces the
        /// designer's grid settings (row height 21 instead of 19, whole-row selection, highlight
        /// always on).
        /// </summary>
        private void inv_trans_egresos_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            combo_bodega.EditorBackColor = sam3_styles.ColorBackInventarios1;

            // The audit button is shown only to administrators; the F10 shortcut also checks
            // Visible, so it is blocked for everyone else too.
            cmd_auditoria.Visible = sam3_core.m_usersession.usuario_administrador == 1;

            // The current Left and Top are the defaults, so on a first run the form stays where
            // Windows placed it.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            //ESTILOS de GRID
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Heavy;
            // Transparent focus and highlight backgrounds let each row's own color show through
            // until Lista_Cargar or the row-change handler copy that color into these styles.
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;
        }

        /// <summary>
        /// Loading starts in Shown rather than Load, so the window and the spinner are visible
        /// while the awaited init call runs.
        /// </summary>
        private async void inv_trans_egresos_Shown(object sender, EventArgs e)
        {
            // Sets the end date to the local clock first, so the date range still has an end if
            // the init call fails; on success the server date replaces it.
            txt_fecha2.Value = DateTime.Now;
            loadcircle.Start();
            label_registros.Text = "...";
            mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_trans_ingresos_init", "", true);
            if (x.valido)
            {
                // The response holds the arrays inv_bodegas and inv_tipo_ie, plus a config array
                // whose first element carries the permission strings and dates read below.
                var jsonObj = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(x.content);
                //DATOS bodegas
                clscom.App_CargarBodegas((JArray)jsonObj["inv_bodegas"], combo_bodega);
                CargarTipoIE((JArray)jsonObj["inv_tipo_ie"]);

                m_permiso = jsonObj["config"].First["PERMISO_INGRESOS"].ToString();
                m_permiso_costos_mod = sam3_core.PermisoLeerEspecifico(jsonObj["config"].First["PERMISO_COSTOS"].ToString(), e_permiso.e_perm_mod);
                m_permiso_costos_prn = sam3_core.PermisoLeerEspecifico(jsonObj["config"].First["PERMISO_COSTOS"].ToString(), e_permiso.e_perm_print);

                // The server's current date is used as the end of the default range instead of the
                // workstation clock.
                txt_fecha2.Value = Mycls.todate(jsonObj["config"].First["FECHAACTUAL"]);
                fechacierre_inv = Mycls.todate(jsonObj["config"].First["FECHACIERRE_INV"]);
            }
            loadcircle.Stop();
            label_registros.Text = "";
            // The default range covers the last 30 days; for example an end date of 31 May gives a
            // start date of 1 May.
            txt_fecha1.Value = Mycls.todate(txt_fecha2.Value).AddDays(-30);
            // Lista_Cargar is async void and is not awaited, so the grid gets focus right away and
            // the rows arrive later.
            Lista_Cargar(false);
            grid_lista.Focus();
        }

        /// <summary>
        /// The position is saved only when the form is not minimized, because a minimized window
        /// reports off-screen coordinates that would be restored next time.
        /// </summary>
        private void inv_trans_egresos_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees these keys before the focused control
        /// does. F5, F8 and Ctrl+P are handled in Grid_Lista_KeyDown instead, so those shortcuts
        /// only work while the grid has focus.
        /// </summary>
        private void inv_trans_egresos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                // Escape is left alone while a grid cell editor is open. Otherwise, pressed in the
                // grid it moves focus back to the warehouse combo, and pressed anywhere else it
                // closes the form.
                if (grid_lista.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    //CON escape tambien se sale del form
                    if (grid_lista.Focused)
                    {
                        combo_bodega.Focus();
                    }
                    else
                    {
                        cmd_close.PerformClick();
                    }
                }
            }
            else if (e.KeyCode == Keys.F9 && !e.Control && !e.Alt && !e.Shift)
            {
                // F9 is only swallowed here, so it never reaches the focused control.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                //NUEVO
                cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift && cmd_modificar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                //MODIFICAR
                cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                //ANULACION
                cmd_anular.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt && cmd_auditoria.Visible)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                //AUDITORIA
                cmd_auditoria.PerformClick();
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                //ACTUALIZAR
                cmd_actualizar.PerformClick();
            }
        }
        /// <summary>
        /// Fills the receipt-type combo in AddItem mode, where ';' splits each item into display
        /// text, type number and the ie_ctadef value. For example ie_num 5 with description
        /// "COMPRA" gives "05 - COMPRA;5;" followed by ie_ctadef.
        /// </summary>
        private void CargarTipoIE(JArray tipoie)
        {
            try
            {
                //DEFINIR FORMATO DE COMBOS ENCABEZADO DE DOCUMENTO
                combo_tipoingreso.ClearItems();
                // The first item has an empty display and type 0; Lista_Cargar leaves the tipoie
                // filter out for 0, so this entry lists every type.
                combo_tipoingreso.AddItem(@";0");
                foreach (JToken row in tipoie)
                {
                    combo_tipoingreso.AddItem(row["ie_num"].toint().ToString("00") + @" - " + row["ie_desc"].ToString() + ";" + row["ie_num"].toint().ToString("0") + @";" + row["ie_ctadef"].ToString());
                }
                if (combo_tipoingreso.ListCount > 0 )
                {
                    // Only the display column stays visible. Index 0, the blank "all types" entry,
                    // is selected by default.
                    combo_tipoingreso.Splits[0].DisplayColumns[1].Visible = false;
                    combo_tipoingreso.Splits[0].DisplayColumns[2].Visible = false;
                    combo_tipoingreso.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "Cargando TipoIE");
            }
        }

        /// <summary>
        /// Reloads the grid from the server using the current filters. When recordarrow is true it
        /// tries to put back the previous scroll position and selected row. The spinner is stopped
        /// and the refresh button re-enabled after the try block, so both happen even when an
        /// exception is caught.
        /// </summary>
        public async void Lista_Cargar(bool recordarrow)
        {
            try
            {
                // The position is saved before the DataSource is replaced, because replacing it
                // resets Row and TopRow.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;

                DateTime fechaini = txt_fecha1.Value.todate();
                DateTime fechafin = txt_fecha2.Value.todate();

                // Column 1 of each combo holds the numeric code; the display text in column 0 is
                // not sent.
                int bod = combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex).toint();
                int tipo = combo_tipoingreso.Columns[1].CellValue(combo_tipoingreso.SelectedIndex).toint();

                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";
                //LIMPIAR
                grid_lista.DataSource = new DataTable();

                // Dates are sent as yyyy-MM-dd and the search text passes through
                // apiparamsendclean; for warehouse 3 and type 0 the string becomes
                // "bod=3&fecha1=…&fecha2=…&buscar=…" with no tipoie part.
                var param = "bod=" + bod.ToString() + "&fecha1=" + fechaini.ToString("yyyy-MM-dd") + "&fecha2=" + fechafin.ToString("yyyy-MM-dd");
                param = param + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
                if (tipo > 0) { param = param + "&tipoie=" + tipo.ToString(); }
                
                mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_trans_ingresos_lista", param, true);
                if (x.valido)
                {
                    var jsonObj = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(x.content);
                    //FLEX FIRST
                    grid_lista.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(jsonObj["inv_trnhead"].ToString());
                    // The server sends the record-count text, and it is shown as it arrives.
                    label_registros.Text = jsonObj["config"].First["registros"].ToString();
                    //RECORDAR ROW
                    if (recordarrow)
                    {
                        // A saved position is restored only if it is above 1 and still inside the
                        // new row count; when the list got shorter, the grid's default position is
                        // kept.
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count) { grid_lista.TopRow = lasttoprow; }
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count) { grid_lista.Row = lastrow; }
                    }
                }
                if (grid_lista.Rows.Count > 1)
                {
                    // The focus and highlight styles take the current row's colors so the selected
                    // row keeps its state color. Col is set to 0 so the cursor starts in the first
                    // column.
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[grid_lista.Row].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[grid_lista.Row].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[grid_lista.Row].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[grid_lista.Row].StyleNew.ForeColor;
                    grid_lista.Col = 0;
                }
                // Colors the rows now visible; rows further down are colored later, as scrolling
                // exposes them.
                AfterScroll();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
        }

        /// <summary>
        /// Colors rows by state. With row 0 it covers every visible row from TopRow to BottomRow;
        /// with any other value only that row. A voided row is pink, a row dated on or before
        /// fechacierre_inv is black on white, and any other row is dark blue on white; the void
        /// check is made first.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                int rowini = (row == 0) ? grid_lista.TopRow : row;
                int rowfin = (row == 0) ? grid_lista.BottomRow : row;
                int i = rowini;
                while (i <= rowfin)
                {
                    // For example, with a closing date at the end of last month, a voided row from
                    // this month is pink, a live row from last month is black, and a live row from
                    // this month is blue.
                    if (grid_lista[i, "htrn_anulado"].toint() == 1)
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = Color.LightPink;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
                    }
                    else if (grid_lista[i, "htrn_fecha"].todate() <= fechacierre_inv)
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }
                    i++;
                }
            }
        }

        private void Grid_Lista_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only visible rows get colored, so newly exposed rows must be colored after every scroll.
        /// </summary>
        private void Grid_Lista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }
        /// <summary>
        /// After sorting, different rows sit in the visible range, so they are colored again.
        /// </summary>
        private void Grid_Lista_AfterSort(object sender, SortColEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// These shortcuts act on the selected row and are therefore handled only while the grid
        /// has focus.
        /// </summary>
        private void Grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                //CONSULTAR
                cmd_consultar.PerformClick();
            }
            else if (e.KeyCode == Keys.F8 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                //REFERENCIAS
                cmd_referencia.PerformClick();
            }
            else if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                //imprimir
                cmd_imprimir.PerformClick();
            }
        }

        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            Lista_Cargar(false);
        }

        /// <summary>
        /// The admin flag is checked here again, so a click via PerformClick or the button cannot
        /// reach the audit viewer without it.
        /// </summary>
        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    var tipoie = grid_lista[grid_lista.Row, "htrn_ie"].ToString();
                    var bod = grid_lista[grid_lista.Row, "htrn_bodega"].toint();
                    var numero = grid_lista[grid_lista.Row, "htrn_num"].tolng();
                    // The row's warehouse, type and number are passed with the fixed module code
                    // "IN" and label "INGRESO".
                    clscom.AuditoriaVer("IN", "INGRESO", bod, tipoie, numero);
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Keys in the filter fields go to a shared handler in sam3_core.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        /// <summary>
        /// Prints the selected transaction. Type 99 skips the options dialog and always prints with
        /// cost flag 1. Other types show inv_trans_print, which receives the cost-print right, and
        /// print only if that dialog returns OK, using its m_printcosto.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    var tipoie = grid_lista[grid_lista.Row, "htrn_ie"].ToString();
                    var bod = grid_lista[grid_lista.Row, "htrn_bodega"].toint();
                    var numero = grid_lista[grid_lista.Row, "htrn_num"].tolng();
                    var tipoiecfg = grid_lista[grid_lista.Row, "htrn_tipo_ie"].toint();

                    bool print_documento = false;
                    int print_costo = 0; // 1 es sin costo

                    if (tipoiecfg != 99)
                    {
                        // The dialog is disposed after use, since ShowDialog does not dispose a
                        // modal form.
                        var formprint = new inv_trans_print();
                        formprint.Cargar(tipoie, bod, numero, m_permiso_costos_prn);
                        if (formprint.ShowDialog() == DialogResult.OK)
                        {
                            print_documento = true;
                            print_costo = formprint.m_printcosto;
                        }
                            
                        formprint.Dispose();
                    }
                    else
                    {
                        print_documento = true;
                        print_costo = 1; //siempre ajustes por que tienen mas columnas
                    }

                    if (print_documento)
                    {
                        //DOCUMENTO CONTABLE
                        var param = "ie=" + tipoie + "&bod=" + bod.ToString() + "&num=" + numero.ToString() + "&cost=" + print_costo.ToString();
                        clscom.Report_Init("srv_inv", "inv_trans_ingresos_print", param, "inv_trnhead");
                        clscom.Report_PrintExt2();
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            grid_lista.Focus();
        }

        /// <summary>
        /// Asks for the receipt type through a menu dialog and then opens an empty creation form.
        /// Type 99 opens the adjustment form and every other type opens the general receipt form.
        /// Only one instance of each form may exist, checked by name.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            bool okcontinua = false;
            int add_tipoie = 0;

            var vnd = new inv_trans_ingcrearmenu();
            if (vnd.ShowDialog() == DialogResult.OK)
            {
                okcontinua = true;
                add_tipoie = vnd.m_tipoie;
            }
            vnd.Dispose();

            if (okcontinua)
            {
                string forma = "inv_trans_ingresos_data";
                // The form name chosen here must match the class created below, because
                // FormaExiste and FormaEnfocarSiExiste look the form up by this name.
                if (add_tipoie == 99) { forma = "inv_trans_ingresosajust_data"; }

                if (!sam3_core.FormaExiste(forma))
                {
                    if (add_tipoie == 99)
                    {
                        var frm = new inv_trans_ingresosajust_data();
                        // Transacc_Crear is called before Show, so the form is already set up for
                        // a new document when it first appears.
                        frm.Transacc_Crear();
                        frm.MdiParent = sam3_core.m_mainform;
                        frm.Show();
                        frm.Focus();
                        frm.WindowState = FormWindowState.Normal;
                    }
                    else
                    {
                        var frm = new inv_trans_ingresos_data();
                        frm.Transacc_Crear();
                        frm.MdiParent = sam3_core.m_mainform;
                        frm.Show();
                        frm.Focus();
                        frm.WindowState = FormWindowState.Normal;
                    }

                }
                else
                {
                    clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                    sam3_core.FormaEnfocarSiExiste(forma, MdiParent);
                }
            }
        }

        /// <summary>
        /// Opens the selected transaction for editing in the form that matches its type. Type 90 is
        /// refused, and type 99 goes to the adjustment form. As with creation, a form already open
        /// under that name is focused instead of opening a second one.
        /// </summary>
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                var tipoie = grid_lista[grid_lista.Row, "htrn_ie"].ToString();
                var bod = grid_lista[grid_lista.Row, "htrn_bodega"].toint();
                var numero = grid_lista[grid_lista.Row, "htrn_num"].tolng();
                var tipoiecfg = grid_lista[grid_lista.Row, "htrn_tipo_ie"].toint();

                if (tipoiecfg == 90)
                {
                    clscom.msgerror("Transacción no puede ser modificada, tipo no permitido en esta opción.");
                    return;
                }

                string forma = "";
                if (tipoiecfg==99) { forma = "inv_trans_ingresosajust_data"; }
                else { forma = "inv_trans_ingresos_data"; }

                if (!sam3_core.FormaExiste(forma))
                {
                    if (tipoiecfg == 99)
                    {
                        var frm = new inv_trans_ingresosajust_data();
                        frm.Transacc_Modificar(tipoie, bod, numero);
                        frm.MdiParent = sam3_core.m_mainform;
                        frm.Show();
                        frm.Focus();
                        frm.WindowState = FormWindowState.Normal;
                    }
                    else
                    {
                        var frm = new inv_trans_ingresos_data();
                        frm.Transacc_Modificar(tipoie, bod, numero);
                        frm.MdiParent = sam3_core.m_mainform;
                        frm.Show();
                        frm.Focus();
                        frm.WindowState = FormWindowState.Normal;
                    }

                }
                else
                {
                    clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                    sam3_core.FormaEnfocarSiExiste(forma, sam3_core.m_mainform);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Opens the reference editor for the selected transaction. It needs the modify right,
        /// refuses type 90, and allows only one inv_trans_ingresos_refs form at a time.
        /// </summary>
        private void cmd_referencia_Click(object sender, EventArgs e)
        {
            //REFERENCIA DE DOCUMENTOS
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                var tipoie = grid_lista[grid_lista.Row, "htrn_ie"].ToString();
                var bod = grid_lista[grid_lista.Row, "htrn_bodega"].toint();
                var numero = grid_lista[grid_lista.Row, "htrn_num"].tolng();

                var tipoiecfg = grid_lista[grid_lista.Row, "htrn_tipo_ie"].toint();
                if (tipoiecfg == 90)
                {
                    clscom.msgerror("Transacción no puede ser modificada, tipo no permitido en esta opción.");
                    return;
                }

                if (!sam3_core.FormaExiste("inv_trans_ingresos_refs"))
                {
                    var frm = new inv_trans_ingresos_refs();
                    frm.Transacc_Modificar(tipoie, bod, numero);
                    frm.MdiParent = sam3_core.m_mainform;
                    frm.Show();
                    frm.Focus();
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    clscom.msgexcl("Ya existe un comprobante en edición de referencia.");
                    sam3_core.FormaEnfocarSiExiste("inv_trans_ingresos_refs", sam3_core.m_mainform);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Shows a read-only view of the selected transaction. A viewer found under the looked-up
        /// name is shown and focused as it is; the row keys are passed only when a new viewer is
        /// built.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                var tipoie = grid_lista[grid_lista.Row, "htrn_ie"].ToString();
                var bod = grid_lista[grid_lista.Row, "htrn_bodega"].toint();
                var numero = grid_lista[grid_lista.Row, "htrn_num"].tolng();
                //VER SOLAMENTE
                var frm = (inv_trans_ingresos_ver)sam3_core.FormaGetObj("inv_trans_ingresosvarios_ver");
                if (frm == null)
                {
                    frm = new inv_trans_ingresos_ver(tipoie, bod, numero, true);
                    frm.MdiParent = this.MdiParent;
                }
                frm.Show();
                frm.Focus();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Voids the selected transaction after the maintenance-right check. A row whose
        /// htrn_anulado is already 1 only gets a message. Otherwise the void dialog is loaded with
        /// the row keys and type, and an OK result reloads the list while keeping the scroll
        /// position and selected row.
        /// </summary>
        private void cmd_anular_Click(object sender, EventArgs e)
        {
            //ANULACIONES
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    bool okcarga = false;
                    var tipoie = grid_lista[grid_lista.Row, "htrn_ie"].ToString();
                    int bod = grid_lista[grid_lista.Row, "htrn_bodega"].toint();
                    long numero = grid_lista[grid_lista.Row, "htrn_num"].tolng();

                    int tipoiecfg = grid_lista[grid_lista.Row, "htrn_tipo_ie"].toint();

                    if (grid_lista[grid_lista.Row, "htrn_anulado"].toint() == 1)
                    {
                        clscom.msgexcl("Transacción ya se encuentra anulada.");
                        // okcarga here only marks that the row was already voided, so the void
                        // dialog is skipped.
                        okcarga = true;
                    }

                    if (!okcarga)
                    {
                        var vnd = new inv_trans_ingresos_anul();
                        vnd.CargarForm(tipoie, bod, numero, tipoiecfg);
                        // The dialog is owned by this form and is modal, so the list is reloaded
                        // only after it closes.
                        vnd.ShowDialog(this);
                        if (vnd.DialogResult == DialogResult.OK)
                        {
                            Lista_Cargar(true);
                        }
                        vnd.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            grid_lista.Focus();
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Cell editors are made read-only, so a user can enter a cell to select or copy text but
        /// cannot change listed data.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {

            if(grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly= true;
            }
        }
        /// <summary>
        /// Acts only when the row changes, not the column. A new row at or beyond the visible edges
        /// may have scrolled in before AfterScroll colored it, so that single row is colored first.
        /// Its colors are then copied into the focus and highlight styles.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow) { AfterScroll(e.NewRange.r1); }
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }
        }
    }
}
