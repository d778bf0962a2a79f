/*
 * Lists the documents returned by the srv_efact service and runs per-document actions on the
 * selected grid row. Shown fetches the init config (receptor RUC, company name and three
 * permission codes), fills the filter combos and loads the list. Lista_Cargar asks the server for
 * rows matching the date range, receptor, document type, search text and state, and AfterScroll
 * colours the visible rows by their referencia column. Print, export and delete each read the
 * selected row's key columns (emisor RUC, comprobante, establ, local, secuencial) and send them as
 * one query string. The permission codes stored at Shown decide which document types can be chosen
 * and which actions run.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using SamServer;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using sam3_resources;

namespace sam3_api
{
    public partial class efact_trans_docsrecibidos : Form
    {
        /// <summary>
        /// Receptor RUC from the init config; used to fill the receptor combo and handed to both
        /// import forms. It stays empty if the init call fails.
        /// </summary>
        private string receptor_ruc = "";
        /// <summary>
        /// Company name from the init config; only passed on to the import forms as the receptor's
        /// name.
        /// </summary>
        private string receptor_razonsocial = "";
        /// <summary>
        /// Permission code checked by delete (maintenance right) and by paste, import XML and batch
        /// import (query right).
        /// </summary>
        private string m_permiso_cont = "";
        /// <summary>
        /// Permission code for comprobante types F, C and D; it controls which document types are
        /// listed and whether those rows can be printed or exported.
        /// </summary>
        private string m_permiso_comp = "";
        /// <summary>
        /// Permission code for comprobante type R; it controls whether retentions are listed and
        /// whether those rows can be printed or exported.
        /// </summary>
        private string m_permiso_cxc = "";
        /// <summary>
        /// Shared helper for every server call, message box, report and compression step on this
        /// form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        public efact_trans_docsrecibidos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before Shown, so position and grid styling are set before any data arrives. The
        /// spinner is stopped because the designer leaves it visible.
        /// </summary>
        private void efact_trans_docsemitidos_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Restores the per-user position saved by the FormClosed handler, falling back to the
            // designer position.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            // Transparent selection colours, together with the gray borders set below, mark the
            // focused row with borders only, so each row keeps the colour AfterScroll gave it.
            grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;
        }

        /// <summary>
        /// Runs the startup sequence. Dates are set first, then the init call, then the combos,
        /// then the first list load, because Lista_Cargar reads all of these controls.
        /// </summary>
        private async void efact_trans_docsemitidos_Shown(object sender, EventArgs e)
        {
            txt_fecha2.Value = DateTime.Now.Date;
            // Default range is the last 30 days; for example, if today is the 20th, the start date
            // becomes 30 days earlier and the end date is today.
            txt_fecha1.Value = Mycls.todate(txt_fecha2.Value).AddDays(-30);
            loadcircle.Start();
            mod_apiresp vApi = await clscom.Api_Get("srv_efact", "efact_trans_docsrecibidos_init", "", true, e_servidor.central);
            if (vApi.valido)
            {
                // The init response holds a "config" array, and only its first element is read for
                // the RUC, company and permission codes.
                JObject msrv = JsonConvert.DeserializeObject<JObject>(vApi.content);
                receptor_ruc = msrv["config"].First["RUC"].ToString();
                receptor_razonsocial = msrv["config"].First["EMPRESA"].ToString();
                m_permiso_cont = msrv["config"].First["PERMISO_CONT"].ToString();
                m_permiso_comp = msrv["config"].First["PERMISO_COMP"].ToString();
                m_permiso_cxc = msrv["config"].First["PERMISO_CXC"].ToString();
                Cargar_Receptores(receptor_ruc);
            }
            // CargarDocumentos and Lista_Cargar run even when the init call fails. In that case
            // the permission fields are still empty and the receptor combo has no items.
            loadcircle.Stop();
            CargarDocumentos();
            // Lista_Cargar is async void and is not awaited, so focus moves to the grid while the
            // list is still loading.
            Lista_Cargar();
            grid_lista.Focus();
        }

        /// <summary>
        /// Saves the position only when not minimized, because Windows reports off-screen
        /// coordinates for a minimized window and those would be restored at the next load.
        /// </summary>
        private void efact_trans_docsemitidos_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control does. Each
        /// shortcut matches the ShortCut text shown on its button, and every branch requires no
        /// modifiers except Ctrl+P.
        /// </summary>
        private void efact_trans_docsemitidos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // While a grid cell editor is open, Escape is left for the editor to cancel the
                // edit.
                if (grid_lista.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Escape on the grid moves focus back to the first filter field. Escape
                    // anywhere else closes the form unless one of the date calendars is dropped
                    // down.
                    if (grid_lista.Focused)
                    {
                        txt_fecha1.Focus();
                        return;
                    }
                    else
                    {
                        if (!txt_fecha1.DroppedDown && !txt_fecha2.DroppedDown)
                        {
                            cmd_salir.PerformClick();
                            return;
                        }
                    }
                }
            }
            else
            {
                if (e.KeyCode == Keys.F1 && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_importlote.PerformClick();
                    return;
                }
                else if (e.KeyCode == Keys.F2 && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_importxml.PerformClick();
                    return;
                }
                else if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false && cmd_eliminar.Enabled == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_eliminar.PerformClick();
                    return;
                }
                else if (e.KeyCode == Keys.F7 && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_pegarxml.PerformClick();
                    return;
                }
                else if (e.KeyCode == Keys.F8 && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_exportride.PerformClick();
                    return;
                }
                else if (e.KeyCode == Keys.F9 && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_exportxml.PerformClick();
                    return;
                }
                else if (e.KeyCode == Keys.F10 && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_chequear.PerformClick();
                    return;
                }
                else if (e.KeyCode == Keys.P && e.Control == true && e.Alt == false && e.Shift == false && cmd_imprimir.Enabled == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_imprimir.PerformClick();
                    return;
                }
                else if (e.KeyCode == Keys.F11 && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_actualizar.PerformClick();
                    return;
                }
            }
        }
        /// <summary>
        /// Each combo item is "display;value", where the part after the semicolon goes into a
        /// second, hidden column that Lista_Cargar sends to the server.
        /// </summary>
        private void Cargar_Receptores(string ruc)
        {
            combo_receptor.ClearItems();
            combo_receptor.AddItem("TODOS;");
            combo_receptor.AddItem(ruc + ";" + ruc);
            // When the helper classes the RUC as natural, a third item with its first 10
            // characters is added. For example, 1234567890001 also yields 1234567890.
            if (clscom.RUC_EsNatural(ruc) == true)
            {
                combo_receptor.AddItem(ruc.Substring(0, 10) + ";" + ruc.Substring(0, 10));
            }
            combo_receptor.Splits[0].DisplayColumns[1].Visible = false;
            combo_receptor.SelectedIndex = 0;
        }

        /// <summary>
        /// Document types depend on the permission codes from Shown. "TODAS" appears only when both
        /// the comp and cxc query rights are granted, so it is never offered to a user who can see
        /// only one group.
        /// </summary>
        private void CargarDocumentos()
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso_comp, e_permiso.e_perm_cons, false) == true && sam3_core.PermisoLeerEspecifico(m_permiso_cxc, e_permiso.e_perm_cons, false) == true)
            {
                combo_documento.AddItem("TODAS;");
            }
            if (sam3_core.PermisoLeerEspecifico(m_permiso_comp, e_permiso.e_perm_cons, false) == true)
            {
                // These values (F, C, D, R) are the same comprobante codes that the action
                // handlers read from efrec_comprobante.
                combo_documento.AddItem("FACTURAS;F");
                combo_documento.AddItem("N/C;C");
                combo_documento.AddItem("N/D;D");
            }
            if (sam3_core.PermisoLeerEspecifico(m_permiso_cxc, e_permiso.e_perm_cons, false) == true)
            {
                combo_documento.AddItem("RETENCIONES;R");
            }
            combo_documento.Splits[0].DisplayColumns[1].Visible = false;
            combo_documento.SelectedIndex = 0;

            combo_estado.AddItem("TODOS;");
            combo_estado.AddItem("PENDIENTES;PENDIENTES");
            combo_estado.AddItem("REGISTRADOS;REGISTRADOS");
            combo_estado.Splits[0].DisplayColumns[1].Visible = false;
            combo_estado.SelectedIndex = 0;
        }

        /// <summary>
        /// Clears the grid, builds the filter query from the current controls, calls the list
        /// endpoint and binds the result. It also runs after a check, a paste import and a batch
        /// import.
        /// </summary>
        public async void Lista_Cargar()
        {
            try
            {
                DateTime vFecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime vFecha2 = Mycls.todate(txt_fecha2.Value);
                // The refresh button stays disabled for the whole call so that overlapping loads
                // cannot bind results out of order. It is re-enabled after the try block on
                // success, failure or exception.
                cmd_actualizar.Enabled = false;
                loadcircle.Start();
                label_registros.Text = "...";
                label_registros.Refresh();
                // An empty table replaces the old rows first, so stale rows are not left showing
                // if the call fails or throws.
                grid_lista.DataSource = new DataTable();
                string vReceptor = combo_receptor.Columns[1].CellValue(combo_receptor.SelectedIndex).ToString();
                string vDocs = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
                // Dates are sent as yyyy-MM-dd. Only the free-text search is URL-escaped; the
                // other values come from the combos and date controls.
                string vParam = "fecha1=" + vFecha1.ToString("yyyy-MM-dd") + "&fecha2=" + vFecha2.ToString("yyyy-MM-dd") + "&recept=" + vReceptor;
                vParam = vParam + "&doc=" + vDocs + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text) + "&estado=" + combo_estado.Columns[1].CellValue(combo_estado.SelectedIndex).ToString();
                mod_apiresp vApi = await clscom.Api_Get("srv_efact", "efact_trans_docsrecibidos_lista", vParam, true, e_servidor.central);
                if (vApi.valido)
                {
                    JObject msrv = JsonConvert.DeserializeObject<JObject>(vApi.content);
                    // The response has an "efact_docrecibidos" array, which becomes the grid's
                    // DataTable, and a "config" array whose first element holds the record count
                    // text for the label.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(msrv["efact_docrecibidos"].ToString());
                    label_registros.Text = msrv["config"].First["registros"].ToString();
                }
                // Colours the newly bound visible rows, since the grid does not raise AfterScroll
                // on a rebind. If the call was not valid, the label keeps showing "...".
                AfterScroll();
            }
            catch (Exception exs)
            {
                clscom.msgerror_ex(exs, "", "");
            }
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rows are coloured lazily, only for the visible range, so each scroll must colour the
        /// rows that have just come into view.
        /// </summary>
        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// Sorting moves different rows into view without scrolling, so they need colouring too.
        /// </summary>
        private void grid_lista_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// With row 0 (the default), every row from TopRow to BottomRow is coloured. With a row
        /// number, only that row is coloured. For example, AfterScroll(25) colours row 25 alone,
        /// while AfterScroll() with TopRow 1 and BottomRow 18 colours rows 1 to 18.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            // BottomRow must be above 0, so the loop never runs when only row 0 is in view. The
            // code treats row 0 as the header everywhere.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                int vRow = (row == 0 ? grid_lista.TopRow : row);
                while (vRow <= (row == 0 ? grid_lista.BottomRow : row))
                {
                    // Rows with an empty referencia are drawn blue (0, 0, 194) and the rest black.
                    // AfterRowColChange later copies this colour into the selection styles.
                    if (grid_lista[vRow, "referencia"].ToString() == "")
                    {
                        grid_lista.Rows[vRow].StyleNew.ForeColor = System.Drawing.Color.FromArgb(0, 0, Convert.ToInt32(194));
                    }
                    else
                    {
                        grid_lista.Rows[vRow].StyleNew.ForeColor = System.Drawing.Color.Black;
                    }
                    vRow += 1;
                }
            }
        }

        /// <summary>
        /// Swallows plain F5 on the grid so the grid does not act on it.
        /// </summary>
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 & e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Focus returns to the grid right away; the list itself finishes loading later, because
        /// Lista_Cargar is not awaited.
        /// </summary>
        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            Lista_Cargar();
            grid_lista.Focus();
        }

        /// <summary>
        /// Every filter field sends its key presses to the shared sam3_core key handler.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Prints the selected document as a report. The report's permission depends on the row's
        /// comprobante type: F, C and D use the comp code and R uses the cxc code.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                grid_lista.Focus();
                // Grid row 0 is not a document, so with no data row selected the handler only
                // beeps.
                if (grid_lista.Row > 0)
                {
                    string vRuc = grid_lista[grid_lista.Row, "efrec_ruc_emisor"].ToString();
                    string vComp = grid_lista[grid_lista.Row, "efrec_comprobante"].ToString();
                    int vEstab = Mycls.toint(grid_lista[grid_lista.Row, "efrec_establ"]);
                    int vLocal = Mycls.toint(grid_lista[grid_lista.Row, "efrec_local"]);
                    long vSecuen = Mycls.tolng(grid_lista[grid_lista.Row, "efrec_secuencial"]);
                    //Controla permisos
                    string vPermiso = "";
                    if (vComp == "F" || vComp == "C" || vComp == "D")
                    {
                        vPermiso = m_permiso_comp;
                    }
                    if (vComp == "R")
                    {
                        vPermiso = m_permiso_cxc;
                    }
                    // The print right is checked before any button is disabled, so returning here
                    // skips the re-enable block below without leaving anything locked.
                    if (sam3_core.PermisoLeerEspecifico(vPermiso, e_permiso.e_perm_print, false) == false)
                    {
                        clscom.msgexcl("Opción no autorizada.");
                        return;
                    }

                    cmd_imprimir.Enabled = false;
                    cmd_exportride.Enabled = false;
                    cmd_exportxml.Enabled = false;
                    loadcircle.Start();
                    // The same emisor/compr/estab/local/sec query string identifies the row for
                    // the print, export and delete endpoints.
                    string vParam = "emisor=" + vRuc + "&compr=" + vComp + "&estab=" + vEstab.ToString() + "&local=" + vLocal.ToString() + "&sec=" + vSecuen.ToString();
                    // Only type F requests the two extra table names, efact_detalle and
                    // efact_totales. Other types send empty names for them.
                    if (vComp == "F")
                    {
                        clscom.Report_Init("srv_efact", "efact_trans_docsrecibidos_bajarRPT", vParam, "efact_documentos", "efact_detalle", "efact_totales", "");
                    }
                    else
                    {
                        clscom.Report_Init("srv_efact", "efact_trans_docsrecibidos_bajarRPT", vParam, "efact_documentos", "", "", "");
                    }
                    clscom.Report_PrintExt2("", "", true, true);

                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (Exception exs)
            {
                clscom.msgerror_ex(exs, "", "");
            }
            // Runs after success, early completion or an exception, and re-enables the three
            // document buttons disabled above.
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
            cmd_exportride.Enabled = true;
            cmd_exportxml.Enabled = true;
            grid_lista.Focus();
        }
        /// <summary>
        /// Asks the server to run its check over the current date, receptor, type and search
        /// filters (the state filter is not sent), then reloads the list.
        /// </summary>
        private async void cmd_chequear_Click(object sender, EventArgs e)
        {
            DateTime vFecha1 = Mycls.todate(txt_fecha1.Value);
            DateTime vFecha2 = Mycls.todate(txt_fecha2.Value);
            // Filter values are read before the try block, so an exception here is not caught by
            // the handler below.
            string vReceptor = combo_receptor.Columns[1].CellValue(combo_receptor.SelectedIndex).ToString();
            string vDocs = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
            try
            {
                cmd_chequear.Enabled = false;
                loadcircle.Start();
                string vParam = "fecha1=" + vFecha1.ToString("yyyy-MM-dd") + "&fecha2=" + vFecha2.ToString("yyyy-MM-dd") + "&recept=" + vReceptor + "&doc=" + vDocs + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);
                mod_apiresp vApi = await clscom.Api_Post("", "srv_efact", "efact_trans_docsrecibidos_check", vParam, true, e_servidor.central);
                if (vApi.valido)
                {
                    // The list reload is not awaited, so the "Revisión terminada" message can
                    // appear before the reloaded rows do.
                    Lista_Cargar();
                    clscom.msginfo("Revisión terminada");
                }
            }
            catch (Exception exs)
            {
                clscom.msgerror_ex(exs, "", "");
            }
            cmd_chequear.Enabled = true;
            loadcircle.Stop();
            grid_lista.Focus();
        }
        /// <summary>
        /// Deletes the selected document on the server after the user confirms. This needs the
        /// maintenance right on the cont code, checked before a row is even required.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                grid_lista.Focus();
                if (sam3_core.PermisoLeerEspecifico(m_permiso_cont, e_permiso.e_perm_mant, false) == false)
                {
                    clscom.msgexcl("Opción no autorizada.");
                    return;
                }
                if (grid_lista.Row > 0)
                {
                    string vRuc = grid_lista[grid_lista.Row, "efrec_ruc_emisor"].ToString();
                    string vComp = grid_lista[grid_lista.Row, "efrec_comprobante"].ToString();
                    int vEstab = Mycls.toint(grid_lista[grid_lista.Row, "efrec_establ"]);
                    int vLocal = Mycls.toint(grid_lista[grid_lista.Row, "efrec_local"]);
                    long vSecuen = Mycls.tolng(grid_lista[grid_lista.Row, "efrec_secuencial"]);

                    // The confirmation shows the key as type-establ-local-sequence with 3-digit
                    // padding. For example, F, 1, 2, 345 appears as F-001-002-345.
                    if (clscom.msgyesno("Confirme la eliminación del documento " + vComp + "-" + vEstab.ToString("000") + "-" + vLocal.ToString("000") + "-" + vSecuen.ToString()) == true)
                    {
                        loadcircle.Start();
                        cmd_imprimir.Enabled = false;
                        cmd_exportride.Enabled = false;
                        cmd_eliminar.Enabled = false;
                        string vParam = "emisor=" + vRuc + "&compr=" + vComp + "&estab=" + vEstab.ToString() + "&local=" + vLocal.ToString() + "&sec=" + vSecuen.ToString();
                        mod_apiresp vApi = await clscom.Api_Get("srv_efact", "efact_trans_docsrecibidos_eliminar", vParam, true, e_servidor.central);
                        if (vApi.valido)
                        {
                            // On success only the grid row is removed, with no reload, so the
                            // count label is not updated.
                            grid_lista.RemoveItem(grid_lista.Row);
                        }
                    }
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (Exception exs)
            {
                clscom.msgerror_ex(exs, "", "");
            }
            cmd_imprimir.Enabled = true;
            cmd_exportride.Enabled = true;
            cmd_eliminar.Enabled = true;
            loadcircle.Stop();
            grid_lista.Focus();
        }

        /// <summary>
        /// Downloads the selected document's XML, lets the user choose where to save it, and then
        /// opens the saved file.
        /// </summary>
        private async void cmd_exportxml_Click(object sender, EventArgs e)
        {
            try
            {
                grid_lista.Focus();
                if (grid_lista.Row > 0)
                {
                    string vRuc = grid_lista[grid_lista.Row, "efrec_ruc_emisor"].ToString();
                    string vComp = grid_lista[grid_lista.Row, "efrec_comprobante"].ToString();
                    int vEstab = Mycls.toint(grid_lista[grid_lista.Row, "efrec_establ"]);
                    int vLocal = Mycls.toint(grid_lista[grid_lista.Row, "efrec_local"]);
                    long vSecuen = Mycls.tolng(grid_lista[grid_lista.Row, "efrec_secuencial"]);
                    //Controla permisos
                    string vPermiso = "";
                    if (vComp == "F" || vComp == "C" || vComp == "D")
                    {
                        vPermiso = m_permiso_comp;
                    }
                    if (vComp == "R")
                    {
                        vPermiso = m_permiso_cxc;
                    }
                    if (sam3_core.PermisoLeerEspecifico(vPermiso, e_permiso.e_perm_print, false) == false)
                    {
                        clscom.msgexcl("Opción no autorizada.");
                        return;
                    }

                    cmd_exportxml.Enabled = false;
                    cmd_imprimir.Enabled = false;
                    cmd_exportride.Enabled = false;
                    loadcircle.Start();
                    string vParam = "emisor=" + vRuc + "&compr=" + vComp + "&estab=" + vEstab.ToString() + "&local=" + vLocal.ToString() + "&sec=" + vSecuen.ToString();
                    mod_apiresp vApi = await clscom.Api_Get("srv_efact", "efact_trans_docsrecibidos_bajarXML", vParam, true, e_servidor.central);
                    if (vApi.valido)
                    {
                        // The response is a DataSet whose "reporte" table holds, in its first row,
                        // the compressed XML text in "xmlstr" and the suggested file name in
                        // "archivo".
                        DataSet vData = JsonConvert.DeserializeObject<DataSet>(vApi.content);
                        string vContent = clscom.UnCompressString(vData.Tables["reporte"].Rows[0]["xmlstr"].ToString());

                        SaveFileDialog saveDialog = new SaveFileDialog();
                        saveDialog.RestoreDirectory = true;
                        saveDialog.Filter = "XML|*.xml";
                        saveDialog.Title = "Exportar XML";
                        saveDialog.FileName = vData.Tables["reporte"].Rows[0]["archivo"].ToString();
                        // Cancelling the dialog skips the write, and the buttons are still
                        // re-enabled below.
                        if (saveDialog.ShowDialog() == DialogResult.OK && saveDialog.FileName != "")
                        {
                            StreamWriter vSW;
                            vSW = new System.IO.StreamWriter(saveDialog.FileName);
                            vSW.Write(vContent);
                            vSW.Close();
                            //Abrir archivo
                            Process vFileOpen = new Process();
                            vFileOpen.StartInfo.FileName = saveDialog.FileName;
                            vFileOpen.StartInfo.UseShellExecute = true;
                            vFileOpen.StartInfo.RedirectStandardOutput = false;
                            vFileOpen.Start();
                            vFileOpen.Dispose();
                        }
                    }
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (Exception exs)
            {
                clscom.msgerror_ex(exs, "", "");
            }
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
            cmd_exportride.Enabled = true;
            cmd_exportxml.Enabled = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Downloads the selected document's PDF, saves it where the user chooses and opens it.
        /// </summary>
        private async void cmd_exportride_Click(object sender, EventArgs e)
        {
            try
            {
                grid_lista.Focus();
                if (grid_lista.Row > 0)
                {
                    string vRuc = grid_lista[grid_lista.Row, "efrec_ruc_emisor"].ToString();
                    string vComp = grid_lista[grid_lista.Row, "efrec_comprobante"].ToString();
                    int vEstab = Mycls.toint(grid_lista[grid_lista.Row, "efrec_establ"]);
                    int vLocal = Mycls.toint(grid_lista[grid_lista.Row, "efrec_local"]);
                    long vSecuen = Mycls.tolng(grid_lista[grid_lista.Row, "efrec_secuencial"]);
                    //Controla permisos
                    string vPermiso = "";
                    if (vComp == "F" || vComp == "C" || vComp == "D")
                    {
                        vPermiso = m_permiso_comp;
                    }
                    if (vComp == "R")
                    {
                        vPermiso = m_permiso_cxc;
                    }
                    if (sam3_core.PermisoLeerEspecifico(vPermiso, e_permiso.e_perm_print, false) == false)
                    {
                        clscom.msgexcl("Opción no autorizada.");
                        return;
                    }

                    cmd_imprimir.Enabled = false;
                    cmd_exportride.Enabled = false;
                    cmd_exportxml.Enabled = false;
                    loadcircle.Start();
                    string vParam = "emisor=" + vRuc + "&compr=" + vComp + "&estab=" + vEstab.ToString() + "&local=" + vLocal.ToString() + "&sec=" + vSecuen.ToString();
                    mod_apiresp vApi = await clscom.Api_Get("srv_efact", "efact_trans_docsrecibidos_bajarPDF", vParam, true, e_servidor.central);
                    if (vApi.valido)
                    {
                        mod_downfiles vData = JsonConvert.DeserializeObject<mod_downfiles>(vApi.content);
                        // The payload has its own valido flag; only 1 means the "imagen" field
                        // holds Base64 PDF bytes and "archivo" holds the suggested name.
                        if (vData.valido == 1)
                        {
                            Byte[] bytes = Convert.FromBase64String(vData.imagen);
                            SaveFileDialog saveDialog = new SaveFileDialog();
                            saveDialog.RestoreDirectory = true;
                            saveDialog.Filter = "PDF|*.pdf";
                            saveDialog.Title = "Exportar PDF";
                            saveDialog.FileName = vData.archivo;
                            if (saveDialog.ShowDialog() == DialogResult.OK && saveDialog.FileName != "")
                            {
                                // FileMode.Create replaces any existing file with the same name.
                                FileStream File = new FileStream(saveDialog.FileName, FileMode.Create);
                                File.Write(bytes, 0, bytes.Length);
                                File.Close();
                                //Abrir archivo
                                Process vFileOpen = new Process();
                                vFileOpen.StartInfo.FileName = saveDialog.FileName;
                                vFileOpen.StartInfo.UseShellExecute = true;
                                vFileOpen.StartInfo.RedirectStandardOutput = false;
                                vFileOpen.Start();
                                vFileOpen.Dispose();
                            }
                        }
                        else
                        {
                            clscom.msgerror("Error recibiendo archivo pdf");
                        }
                    }
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (Exception exs)
            {
                clscom.msgerror_ex(exs, "", "");
            }
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
            cmd_exportride.Enabled = true;
            cmd_exportxml.Enabled = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Imports an XML document copied to the clipboard. It needs the query right on the cont
        /// code and data in the "FileContents" clipboard format.
        /// </summary>
        private async void cmd_pegarxml_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (sam3_core.PermisoLeerEspecifico(m_permiso_cont, e_permiso.e_perm_cons, false) == false)
            {
                clscom.msgexcl("Opción no autorizada.");
                return;
            }
            if (Clipboard.ContainsData("FileContents"))
            {
                cmd_pegarxml.Enabled = false;
                cmd_importlote.Enabled = false;
                cmd_importxml.Enabled = false;
                loadcircle.Start();
                try
                {
                    mod_efact_importxml vReg = new mod_efact_importxml();
                    // The clipboard payload is read as a MemoryStream and decoded as UTF-8 text.
                    var ms = (MemoryStream)Clipboard.GetData("FileContents");
                    byte[] bytes = new byte[ms.Length];
                    ms.Read(bytes, 0, (int)ms.Length);
                    string vContent = Encoding.UTF8.GetString(bytes);
                    // Only content starting with an XML declaration is sent; anything else gets an
                    // error message with no server call.
                    if (vContent.Substring(0, 5) == "<?xml")
                    {
                        vReg.archivo = "clipboard.XML";
                        vReg.xml = clscom.CompressString(vContent);
                        // The XML is compressed and posted under the fixed name "clipboard.XML"
                        // with an empty tipodoc.
                        mod_apiresp vApi = await clscom.Api_Post(vReg, "srv_efact", "efact_trans_docsrecibidos_xmlfactsave", "tipodoc=", true, e_servidor.central);
                        if (vApi.valido)
                        {
                            // The reply describes the stored document, and its key and company
                            // name are shown in the same padded format used by delete.
                            mod_efact_docrecibidos vData = JsonConvert.DeserializeObject<mod_efact_docrecibidos>(vApi.content);
                            string vParam = vData.efrec_comprobante + "-" + vData.efrec_establ.ToString("000") + "-" + vData.efrec_local.ToString("000") + "-" + vData.efrec_secuencial.ToString();
                            clscom.msginfo("Documento Importado correctamente: " + vParam + System.Environment.NewLine + "Razon social: " + vData.efrec_razonsocial);
                            Lista_Cargar();
                        }
                    }
                    else
                    {
                        clscom.msgerror("Data encontrada en portapapeles no es del tipo XML.");
                    }
                }
                catch (Exception exs)
                {
                    clscom.msgerror_ex(exs, "", "");
                }
                // The import buttons are re-enabled only inside the branch that disabled them,
                // whatever the outcome of the import.
                cmd_pegarxml.Enabled = true;
                cmd_importlote.Enabled = true;
                cmd_importxml.Enabled = true;
                loadcircle.Stop();
            }
            else
            {
                clscom.msgerror("No se encontró data válida en el portapapeles");
            }
        }

        /// <summary>
        /// Opens the single-file XML import form as a modeless MDI child. The list is not reloaded
        /// afterwards, so new rows appear only on the next refresh.
        /// </summary>
        private void cmd_importxml_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (sam3_core.PermisoLeerEspecifico(m_permiso_cont, e_permiso.e_perm_cons, false) == false)
            {
                clscom.msgexcl("Opción no autorizada.");
                return;
            }
            try
            {
                // Only one instance of the import form may be open. A second request brings the
                // existing one to the front instead.
                if (sam3_core.FormaExiste("efact_trans_docsrecibidos_impxml") == false)
                {
                    efact_trans_docsrecibidos_impxml form = new efact_trans_docsrecibidos_impxml();
                    form.txt_receptor_ruc.Text = receptor_ruc;
                    form.txt_razonsocial.Text = receptor_razonsocial;
                    form.MdiParent = this.MdiParent;
                    form.Show();
                    form.Focus();
                }
                else
                {
                    clscom.msgexcl("Ya existe un instancia de esta opción");
                    sam3_core.FormaEnfocarSiExiste("efact_trans_docsrecibidos_impxml", sam3_core.m_mainform);
                }
            }
            catch (Exception exs)
            {
                clscom.msgerror_ex(exs, "", "");
            }
        }

        /// <summary>
        /// Batch import runs as a modal dialog and the list is reloaded only when it closes with
        /// OK. The form is disposed here because ShowDialog does not dispose it.
        /// </summary>
        private void cmd_importlote_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (sam3_core.PermisoLeerEspecifico(m_permiso_cont, e_permiso.e_perm_cons, false) == false)
            {
                clscom.msgexcl("Opción no autorizada.");
                return;
            }
            efact_trans_docsrecibidos_implote vForm = new efact_trans_docsrecibidos_implote();
            vForm.txt_receptor_ruc.Text = receptor_ruc;
            vForm.txt_razonsocial.Text = receptor_razonsocial;
            if (vForm.ShowDialog() == DialogResult.OK)
            {
                Lista_Cargar();
            }
            vForm.Dispose();
        }
        /// <summary>
        /// A text editor can still open on a cell, but it is set read-only, so values can be
        /// selected but not changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }
        /// <summary>
        /// Runs only when the selected row changes, not on column moves within the same row.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    // A row at or past the visible edge may have been scrolled in before
                    // AfterScroll coloured it, so it is coloured on its own first.
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }
                    // Copies the row's own colours into the focus and highlight styles, so a blue
                    // row stays blue while selected and only the borders from Load show the
                    // selection.
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }
        }
    }
}
