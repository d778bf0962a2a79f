/*
 * Imports attendance punches from a spreadsheet, has the server check them, and posts the checked
 * list to be saved. The load button reads the worksheet into m_marcaciones, posts it for
 * verification and replaces the list with the server's copy. GridLista_Refresh binds either that
 * list or a filtered subset to the read-only grid. Keys typed on the grid build the search text in
 * the disabled txt_buscar, and the timer applies it after a pause. The save button reads the rows
 * back from the grid, asks for confirmation if any row has a status, and posts them together with
 * the closing dates given to the constructor; on success the form closes with OK.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using SamServer;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class rol_trans_jornales_impmarcs : Form
    {

        /// <summary>
        /// Client used for the verification and save posts and for every message box shown here.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Starts as the rows read from the spreadsheet and is then replaced by the server's
        /// verified copy; GridLista_Refresh filters and binds this list.
        /// </summary>
        private List<mod_rol_jornales_imp> m_marcaciones = new List<mod_rol_jornales_imp>();

        /// <summary>
        /// True when the next typed key should start a new search instead of extending the current
        /// text; it is set back to true when the user moves to another data row.
        /// </summary>
        private bool m_resetsearch = true;
        /// <summary>
        /// Search text last applied to the grid; the timer compares txt_buscar against it, so the
        /// grid is filtered again only when the text has changed.
        /// </summary>
        private string m_lastsearch_string = "";

        /// <summary>
        /// Reentrancy guard shared by GridLista_Refresh, GridLista_Cargar and the row-change
        /// handler, so calls that arrive while a refresh is running are skipped.
        /// </summary>
        bool isBusy;

        /// <summary>
        /// Polls for a pause in typing; m_lastseach_time holds the time of the last search
        /// keystroke.
        /// </summary>
        Timer m_timer_search = new Timer();
        DateTime m_lastseach_time;
        /// <summary>
        /// Values passed in by the caller; on save the two closing dates and m_fecha2 are sent to
        /// the server.
        /// </summary>
        DateTime m_cierrerolmensual = DateTime.MinValue;
        DateTime m_cierreroljornal = DateTime.MinValue;
        DateTime m_fecha1 = DateTime.MinValue;
        DateTime m_fecha2 = DateTime.MinValue;

        public rol_trans_jornales_impmarcs(DateTime _cierrerolmensual, DateTime _cierreroljornal, DateTime _fecha1, DateTime _fecha2)
        {
            // Controls must exist before the form is used, so InitializeComponent runs before the
            // dates are stored.
            InitializeComponent();
            m_cierrerolmensual = _cierrerolmensual;
            m_cierreroljornal = _cierreroljornal;
            m_fecha1 = _fecha1;
            m_fecha2 = _fecha2;
        }

        private void from_autobackup_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            Location = sam3_core.GetFormLocation(this);

            // Row selection with a transparent highlight means the selected row shows only as a
            // gray double border, and each cell keeps its own colors.
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;


            // The interval is set here, but the timer is only enabled in Shown.
            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += m_timer_search_Tick;


        }

        private void rol_trans_jornales_impmarcs_Shown(object sender, EventArgs e)
        {
            // Enabling the timer here, not in Load, keeps the search polling from running before
            // the form is visible.
            m_timer_search.Enabled = true;
        }

        private void cxc_mant_clientes_import_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so the form sees these keys before the grid does; each one fires
            // only when no modifier key is held.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_close.PerformClick();

                    return;
                }
                // F7 and F10 are checked against the buttons' Enabled state, so they do nothing
                // while a load or save has the buttons disabled; Esc is not gated this way.
                if (e.KeyCode == Keys.F7 && !e.Alt && !e.Control && !e.Shift && this.cmd_pegardata.Enabled == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_pegardata.PerformClick();

                    return;
                }
                if (e.KeyCode == Keys.F10 && !e.Alt && !e.Control && !e.Shift && this.cmd_grabar.Enabled == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_grabar.PerformClick();
                    return;
                }
            }

        private void cxc_mant_clientes_import_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is saved under the form's name only when the form is not minimized, so
            // the coordinates of a minimized window are not stored.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);

            }
        }

        private void rol_trans_jornales_impmarcs_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer here keeps a tick from refreshing the grid while the form is
            // closing.
            m_timer_search.Enabled = false;
        }

        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (!isBusy)
            {
                // Debounce: each keystroke resets m_lastseach_time, so while the user keeps typing
                // the gap stays under sam3_core.m_searchloadtime. After a long enough pause the
                // grid is refreshed once; the text then equals m_lastsearch_string, and later
                // ticks do nothing.
                if ((DateTime.Now - this.m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string)
                {
                    GridLista_Refresh();
                }
            }
        }

        private async void GridLista_Cargar()
        {
            if (!isBusy)
            {
                isBusy = true;

                loadcircle.Start();

                try
                {
                    int prevRow = grid_lista.Row;
                    int prevTopRow = grid_lista.TopRow;

                    m_lastsearch_string = txt_buscar.Text;

                    // The search text is URL-escaped, so spaces and symbols are sent as a single
                    // query value.
                    mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_mant_clientes_lista", $"buscar=" + Uri.EscapeDataString(txt_buscar.Text));
                    if (resp.valido )
                    { 
                        JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);

                        // The count shown is the "registros" value of the first element under
                        // "config" in the response.
                        label_registros.Text = data["config"].First["registros"].ToString();
                        GridLista_Refresh();
                    }

                    if (grid_lista.Rows.Count > 1)
                        grid_lista.Col = 0;
                    grid_lista.Focus();
                    AfterScroll();
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }

                loadcircle.Stop();
                isBusy = false;
            }
        }

        private void GridLista_Refresh()
        {


            // A refresh that arrives while another one is running is skipped.
            if (!isBusy)
            {
                isBusy = true;

                label_registros.Text = "";
                m_lastsearch_string = txt_buscar.Text;

                int CantReg = 0;
                // Binding an empty list first clears the grid even when no branch below assigns a
                // source.
                grid_lista.DataSource = new List<mod_rol_jornales_imp>();
                if (m_marcaciones != null)
                {
                    if (txt_buscar.Text != "")
                    {
                        // Typed search text is upper-cased, so numbers and names are upper-cased
                        // before the match.
                        List<mod_rol_jornales_imp> m_src = m_marcaciones
                          .Where(marc => (marc.memj_numimp.ToUpper().Contains(txt_buscar.Text) || (marc.memj_nombre.ToUpper().Contains(txt_buscar.Text)))).ToList();
                        grid_lista.DataSource = m_src == null ? new List<mod_rol_jornales_imp>() : m_src;
                        CantReg = (m_src == null ? new List<mod_rol_jornales_imp>() : m_src).Count;
                    }
                    else
                    {
                        // With no search text the full list is bound, so the grid shows the same
                        // rows that are in m_marcaciones.
                        grid_lista.DataSource = m_marcaciones;
                        CantReg = m_marcaciones.Count;
                    }
                }
                // Row 0 is the header, so a count above 1 means at least one data row. The label
                // is pluralized: 1 gives "1 marca encontrada" and 3 gives "3 marcas encontradas".
                // The cursor is then placed on the first data row.
                if (grid_lista.Rows.Count > 1)
                {
                    label_registros.Text = CantReg.ToString() + " marca" + (CantReg > 1 ? "s" : "") + " encontrada" + (CantReg > 1 ? "s" : "");
                    grid_lista.Col = 0;
                    grid_lista.Row = 1;
                }
                else
                    label_registros.Text = "No existen registos.";


                isBusy = false;
            }
        }

        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }

        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Only a move to another data row (r1 above 0) switches back to reset mode, which
            // greys out the search box so the next key starts a new search. The check is skipped
            // while busy because GridLista_Refresh sets Row = 1 while isBusy is true; without the
            // check, every refresh would reset the search the user had just typed.
            if(e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    if (!isBusy)
                    {
                        if (!m_resetsearch)
                        {
                            txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                            txt_buscar.DisabledForeColor = Color.Gray;
                            m_resetsearch = true;
                        }
                    }
                }
            }


            
        }

 
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The search box is disabled, so the search text is built from keys typed on the grid.
            int tecla = e.KeyChar;

            // Backspace in reset mode clears the old text and starts typing mode. Otherwise it
            // removes the last character, and on an empty text it changes nothing.
            if (tecla == (int)Keys.Back)
            {
                e.Handled = true;
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    // A near-white background marks the search box as active in typing mode.
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                else
                {
                    if (txt_buscar.Text.Length > 1)
                    {
                        txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                    }
                    else if (txt_buscar.Text.Length == 1)
                    {
                        txt_buscar.Text = "";
                    }
                }
                // Backspace also restarts the debounce, so the shortened text is applied after the
                // pause.
                this.m_lastseach_time = DateTime.Now;
                return;
            }
            // Enter is marked handled and never added to the search text.
            if (tecla == (int)Keys.Enter)
            {
                e.Handled = true;
                return;
            }
            if (tecla == (int)Keys.Enter || tecla == (int)Keys.Space)
            {
                return;
            }

            // Any other character is upper-cased and appended, to match the upper-cased comparison
            // in GridLista_Refresh. In reset mode the old text is cleared first.
            e.Handled = true;
            if (m_resetsearch)
            {
                txt_buscar.Text = "";
                txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                txt_buscar.DisabledForeColor = Color.Black;
                m_resetsearch = false;
            }
            txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
            m_lastseach_time = DateTime.Now;
        }

        private void AfterScroll(int row = 0)
        {
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                int valmin = row == 0 ? grid_lista.TopRow : row;
                int valmax = row == 0 ? grid_lista.BottomRow : row;
            }
        }


        private async void cmd_cargardata_Click(object sender, EventArgs e)
        {
            // The list, the grid and both buttons are cleared or disabled before the dialog opens;
            // if the user cancels, they are restored and the grid rebinds to the now empty list.
            this.loadcircle.Start();

            cmd_pegardata.Enabled = false;
            cmd_grabar.Enabled = false;
            grid_lista.Visible = false;
            grid_lista.DataSource = new List<mod_rol_jornales_imp>();
            m_marcaciones.Clear();

            try
            {
                OpenFileDialog1.Title = "Abrir archivo XLSX";
                OpenFileDialog1.Filter = "Archivos XLSX|*.xlsx";
                OpenFileDialog1.DefaultExt = "*.xlsx";
                OpenFileDialog1.FileName = "";

                if (OpenFileDialog1.ShowDialog() == DialogResult.Cancel)
                {
                    grid_lista.Visible = true;
                    cmd_pegardata.Enabled = true;
                    cmd_grabar.Enabled = true;
                    loadcircle.Stop();
                    GridLista_Refresh();
                    return;
                }

                // Abrimos el paquete y leemos su Hoja 1.
                FileInfo fi = new FileInfo(OpenFileDialog1.FileName);
                // A workbook without this sheet, or with an empty sheet (null Dimension), throws
                // here; the catch then clears the list and shows the error.
                ExcelWorksheet ws = new ExcelPackage(fi).Workbook.Worksheets[1];    //Me aseguro de que si me pasan mal la hoja, salga con error.
                var end = ws.Dimension.End;

                // Holds the lower-cased header text of each column, indexed by column number minus
                // 1. It has 30 slots, so the sheet can have at most 30 columns; a wider sheet
                // throws in the header loop and ends in the catch.
                string[] dc_reloj = new string[30];

                for (int row = 1; row <= end.Row; row++)
                {
                    var rangos = ws.Cells[row, 1, row, ws.Dimension.End.Column];
                    if (row == 1)
                    {
                        // si es la primera fila me guarda los encabezados:
                        foreach (var cell in rangos)
                            dc_reloj[cell.Start.Column - 1] = cell.Text.Trim().ToLower();
                    }
                    else
                    {
                        if (rangos != null)
                        {
                            mod_rol_jornales_imp themod = new mod_rol_jornales_imp()
                            {
                                memj_estado = "",
                                memj_reloj = 0,
                                memj_id = 0,
                                memj_numimp = "",
                                memj_nombre = "",
                                memj_fecha = "",
                                memj_hora = ""
                            };
                            // Each cell is assigned by its column's header name. A column whose
                            // header is not recognized, or that has no header (a null entry),
                            // matches no case and is ignored.
                            foreach (var cell in rangos)
                            {
                                switch (dc_reloj[cell.Start.Column - 1])
                                {
                                    case "name": themod.memj_nombre = cell.Text; break;
                                    // An "ac-no." column leaves the id at 0; the number used is
                                    // the "no." column.
                                    case "ac-no.": themod.memj_id = 0; break;
                                    case "no.": themod.memj_numimp = cell.Text; break;
                                    case "time":
                                        // The cell text is read as "DD/MM/YYYY HH:MM": characters
                                        // 0-1 are the day, 3-4 the month, 6-9 the year and 11-15
                                        // the time. The parts are put back together as
                                        // "YYYY-MM-DD" for Mycls.todate. Text shorter than 16
                                        // characters leaves the date and time strings empty and
                                        // the typed values at MinValue.
                                        if (cell.Text.Length >= 16)
                                        {
                                            themod.memj_fecha = (cell.Text).Substring(0, 10);
                                            themod.memj_hora = (cell.Text).Substring(11, 5);
                                            // fecha formato DD/MM/YYYY HH:MM
                                            string dias = (cell.Text).Substring(0, 2);
                                            string meses = (cell.Text).Substring(3, 2);
                                            string anios = (cell.Text).Substring(6, 4);
                                            themod.memj_fecha_t = Mycls.todate(anios + '-' + meses + '-' + dias);
                                            themod.memj_hora_t = Mycls.totime_dat((cell.Text).Substring(11, 5));
                                        }
                                        else
                                        {
                                            themod.memj_fecha_t = DateTime.MinValue;
                                            themod.memj_hora_t = DateTime.MinValue;
                                        }
                                    break;
                                    case "state" : themod.memj_marcest = cell.Text; break;
                                    case "new state":
                                        themod.memj_marcnest = cell.Text;
                                        // "OverTime In" becomes "I", "OverTime Out" becomes "E",
                                        // and any other state becomes an empty type.
                                        themod.memj_tipo = ((cell.Text)== "OverTime In" ?  "I" : cell.Text == "OverTime Out" ? "E" : "");
                                        // 'I' ó 'E', Si es etrada o salida.
                                        break;
                                    case "exception": themod.memj_observacion = cell.Text; break;
                                    
                                } // switch

                            } // foreach cells
                            // Rows without both a name and an import number are dropped, which
                            // also removes blank rows at the end of the sheet.
                            if (themod.memj_nombre != "" && themod.memj_numimp != "")
                                m_marcaciones.Add(themod);
                        }

                    }
                }


                if (m_marcaciones != null)
                {
                    // The server returns the punch list with its check results plus an error
                    // count; that returned list replaces the local one, so the statuses shown and
                    // later saved come from the server. If the response is not valid, the list is
                    // cleared so unchecked rows cannot be saved.
                    var apiresp = await clscom.Api_Post(m_marcaciones, "srv_rol", "rol_trans_jornales_importverif", "", true);
                    if (apiresp.valido)
                    {
                        // obtener errores al verificar.
                        grp_rol_jornales_imp grupo = JsonConvert.DeserializeObject<grp_rol_jornales_imp>(apiresp.content);
                        m_marcaciones = grupo.marcaciones;
                        if (grupo.cant_errores > 0)
                        {
                            clscom.msgexcl("Se encontraron " + grupo.cant_errores.ToString() + " errores en la subida de las marcaciones.");
                        }
                    }
                    else
                        m_marcaciones.Clear();
                }

            }
            catch(Exception ex)
            {
                m_marcaciones.Clear();
                clscom.msgerror_ex(ex, "", "");
            }
            

            // Every path except the cancel path reaches this point. The grid and buttons are
            // restored, and the grid rebinds to whatever list remains, which may be empty.
            grid_lista.Visible = true;
            // estaba desactivado arriba.
            cmd_pegardata.Enabled = true;
            cmd_grabar.Enabled = true;

            this.loadcircle.Stop();
            GridLista_Refresh();


        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // The search is cleared and the grid refreshed first, because the rows to save are
            // read from the grid, not from m_marcaciones. Any filter left on would save only the
            // visible subset.
            grid_lista.Focus();
            txt_buscar.Text = "";
            GridLista_Refresh();

            try
            {
                loadcircle.Start();
                cmd_pegardata.Enabled = false;
                cmd_grabar.Enabled = false;


                // Counts rows with a non-empty status, which comes from the verification step. If
                // there are any, the user must confirm. Declining returns with the buttons enabled
                // and the spinner stopped.
                int cantnoexito = 0;
                for (int i = 1; i <= grid_lista.Rows.Count - 1; i++)
                {
                    // A row with no id and empty number, name, date and time is treated as blank
                    // and skipped, here and in the loop that builds the list.
                    if (grid_lista[i, "memj_id"].tolng() <= 0 && grid_lista[i, "memj_numimp"].ToString() == "" && grid_lista[i, "memj_nombre"].ToString() == "" && grid_lista[i, "memj_fecha"].ToString() == "" && grid_lista[i, "memj_hora"].ToString() == "") continue;
                    if (grid_lista[i, "memj_estado"].ToString() != "") cantnoexito++;
                }

                loadcircle.Stop();
                cmd_pegardata.Enabled = true;
                cmd_grabar.Enabled = true;

                if (cantnoexito > 0)
                {
                    if (clscom.msgyesno("Existen estados con observaciones, desea importar de todos modos las marcaciones?") == false) return;
                }

                loadcircle.Start();
                cmd_pegardata.Enabled = false;
                cmd_grabar.Enabled = false;


                List<mod_rol_jornales_imp> lst_values = new List<mod_rol_jornales_imp>();

                for (int i = 1; i <= grid_lista.Rows.Count-1; i++)
                {
                    if (grid_lista[i, "memj_id"].tolng() <= 0 && grid_lista[i, "memj_numimp"].ToString() == "" && grid_lista[i, "memj_nombre"].ToString() == "" && grid_lista[i, "memj_fecha"].ToString() == "" && grid_lista[i, "memj_hora"].ToString() == "") continue;

                    mod_rol_jornales_imp themod = new mod_rol_jornales_imp();

                    // The index is the grid row, starting at 1 because row 0 is the header. The
                    // search is cleared before saving, so it follows the full punch list.
                    themod.memj_indice = i;

                    themod.memj_estado = "";
                    themod.memj_id = grid_lista[i, "memj_id"].tolng();
                    themod.memj_numimp = grid_lista[i, "memj_numimp"].ToString();
                    themod.memj_nombre = grid_lista[i, "memj_nombre"].ToString();
                    // memj_fecha is sent without slashes ("DD/MM/YYYY" becomes "DDMMYYYY"). The
                    // day, month and year are cut from the original text, so a date shorter than
                    // 10 characters throws, and the catch aborts the whole save.
                    string fechita = grid_lista[i, "memj_fecha"].ToString();  
                    themod.memj_fecha = fechita.Replace("/","");
                    themod.memj_hora = grid_lista[i, "memj_hora"].ToString();

                    string dias = fechita.Substring(0, 2);
                    string meses = fechita.Substring(3, 2);
                    string anios = fechita.Substring(6, 4);

                    themod.memj_fecha_t = Mycls.todate(anios + '-' + meses + '-' + dias);
                    themod.memj_hora_t = Mycls.totime_dat((grid_lista[i, "memj_hora"]).ToString());
                    
                    themod.memj_tipo = grid_lista[i, "memj_tipo"].ToString();
                    themod.memj_marcest = grid_lista[i, "memj_marcest"].ToString();
                    themod.memj_marcnest = grid_lista[i, "memj_marcnest"].ToString();
                    themod.memj_observacion = grid_lista[i, "memj_observacion"].ToString();

                    lst_values.Add(themod);
                }

                // The closing dates and the final date are sent as query values in yyyy-MM-dd
                // form, joined by "&".
                string extra = "cierrerol=" + m_cierrerolmensual.ToString("yyyy-MM-dd") + "&";
                extra += "cierrejornal=" + m_cierreroljornal.ToString("yyyy-MM-dd") + "&";
                extra += "fechafinal=" + m_fecha2.ToString("yyyy-MM-dd");


 

                // On success the form closes with OK. Otherwise the buttons are enabled again and
                // the user can retry.
                if ((await clscom.Api_Post(lst_values, "srv_rol", "rol_trans_jornales_importsave", extra)).valido)
                {
                    clscom.msginfo("Importación terminada.");
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }

                cmd_pegardata.Enabled = true;
                cmd_grabar.Enabled = true;
                grid_lista.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
                cmd_pegardata.Enabled = true;
                cmd_grabar.Enabled = true;
                grid_lista.Focus();
            }
            // The spinner is stopped here after a failed response or an exception. On success the
            // method has already returned after closing the form.
            loadcircle.Stop();
        }
    }
}
