/*
 * Builds a price-list report request from user choices and sends it to the print pipeline. When
 * the form is shown, one API call loads the branches, warehouses and quantity-tier settings. The
 * branch and warehouse tables are kept in memory, so the F5 pick lists and number lookups search
 * them locally. Two combos pick the range type and the report variant, and their RowChange
 * handlers enable or show the matching inputs. Numeric fields turn a typed number into a name when
 * focus leaves them, caching the last resolved number to avoid repeat lookups. Printing reads the
 * current field and combo state, builds the query string and report parameters, and hands them to
 * clscom.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Window position and the four warehouse numbers persist per user through sam3_core settings
    /// keyed by the form's Name. Everything else resets each time the form opens.
    /// </summary>
    public class fact_rep_listprecios : Form
    {
        /// <summary>
        /// Branch table from the init call, searched by Lista_SucursalesDT and Search_SucursalDT.
        /// It stays null until Shown gets a valid response.
        /// </summary>
        private DataTable dt_sucursales;
        /// <summary>
        /// Warehouse table from the init call, searched by Lista_BodegasDT and Search_BodegaDT. It
        /// stays null until Shown gets a valid response.
        /// </summary>
        private DataTable dt_bodegas;
        /// <summary>
        /// Last line number resolved for the start field. Validating compares the field against it
        /// to skip a lookup. It starts at 0 to match the field's initial Value, so leaving the
        /// field at 0 triggers no search.
        /// </summary>
        private int lastrango1;
        /// <summary>
        /// Last line number resolved for the end field. It is also set whenever the start field
        /// resolves, because that copies the same line into the end field.
        /// </summary>
        private int lastrango2;
        /// <summary>
        /// First of three quantity thresholds read from the first element of the config array. They
        /// are sent only with the PRECIOS report, as column labels.
        /// </summary>
        private int prec_conjcant1;
        private int prec_conjcant2;
        private int prec_conjcant3;
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components;
        internal Label Label1;
        internal C1.Win.C1List.C1Combo combo_rango;
        internal Label Label7;
        /// <summary>
        /// Started when printing begins and stopped when the print handler finishes, whether or not
        /// an error occurred.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal Label Label4;
        internal Label Label3;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1TextBox txt_rango2_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_rango2;
        internal C1.Win.C1Input.C1TextBox txt_rango1_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_rango1;
        internal Label label_bodega1;
        internal C1.Win.C1Input.C1TextBox txt_bodega_desc1;
        internal C1.Win.C1Input.C1NumericEdit txt_bodega1;
        internal C1.Win.C1Input.C1TextBox txt_bodega_desc2;
        internal C1.Win.C1Input.C1NumericEdit txt_bodega2;
        internal Label label_bodega2;
        internal C1.Win.C1Input.C1TextBox txt_bodega_desc3;
        internal C1.Win.C1Input.C1NumericEdit txt_bodega3;
        internal Label label_bodega3;
        internal C1.Win.C1Input.C1TextBox txt_bodega_desc4;
        internal C1.Win.C1Input.C1NumericEdit txt_bodega4;
        internal Label label_bodega4;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal Label label_sucursal;
        internal Label label9;
        internal C1.Win.C1List.C1Combo combo_reporte;
        /// <summary>
        /// Range key applied last by combo_rango_RowChange. Starting empty means the first
        /// selection always applies the enabled states.
        /// </summary>
        private string m_lastrango = "";
        /// <summary>
        /// Report key applied last by combo_reporte_RowChange. Shown clears it so visibility is
        /// reapplied.
        /// </summary>
        private string m_lastreporte = "";
        /// <summary>
        /// Helper for server calls, pick lists, lookups and report building. Printing calls
        /// Report_Init, then Report_Addparam, then Report_PrintExt2 on it.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// InitializeComponent creates the controls and wires every handler. Data loading waits for
        /// the Shown event.
        /// </summary>
        public fact_rep_listprecios()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the saved window position and hides the spinner until a print starts.
        /// </summary>
        private void inv_rep_kardexstock_Load(object sender, EventArgs e)
        {
            // The current Left and Top are passed as defaults, so the first time the form opens it
            // keeps its designer position.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            loadcircle.Stop();
        }

        /// <summary>
        /// Saves the position per user under the form's Name key, which matches the key read in
        /// Load.
        /// </summary>
        private void inv_rep_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// Escape closes the form only when neither combo is dropped down, so Escape inside an open
        /// list just closes the list. F10 prints, matching the button's ShortCut.
        /// </summary>
        private void inv_rep_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Escape is handled; Alt, Shift or Ctrl combinations fall through.
            // KeyPreview is true, so the form sees the key before the focused control.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = e.Handled = true;
                if (!combo_rango.DroppedDown && !combo_impresora.DroppedDown)
                    cmd_cancelar.PerformClick();
            }
            else
            {
                if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
                {
                    e.SuppressKeyPress = e.Handled = true;
                    cmd_imprimir.PerformClick();
                    return;
                }
            }
        }

        /// <summary>
        /// Loads branches, warehouses and quantity-tier config once the form is visible, then
        /// restores the last used warehouses. If the call is not valid, dt_sucursales and
        /// dt_bodegas stay null and the tier labels stay 0, yet the rest of the setup still runs.
        /// </summary>
        private async void inv_rep_kardexstock_Shown(object sender, EventArgs e)
        {
            // The handler awaits here, so the form is already visible and accepts input while the
            // data loads. An F5 pick list opened in that window gets null tables.
            var x = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "grupos=0", true);
            if (x.valido)
            {
                // The response object carries the keys mant_sucursales, inv_bodegas and config.
                // Config is an array whose first element holds the tier quantities.
                JObject j = JsonConvert.DeserializeObject<JObject>(x.content);
                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(j["mant_sucursales"].ToString());
                dt_bodegas = JsonConvert.DeserializeObject<DataTable>(j["inv_bodegas"].ToString());
                // Warehouse numbers are saved per user only when printing the EXISTENCIA report. A
                // value of 0 means the slot is left empty.
                txt_bodega1.Value = sam3_core.GetSettingUsrInt(Name, "bod1", 0);
                txt_bodega2.Value = sam3_core.GetSettingUsrInt(Name, "bod2", 0);
                txt_bodega3.Value = sam3_core.GetSettingUsrInt(Name, "bod3", 0);
                txt_bodega4.Value = sam3_core.GetSettingUsrInt(Name, "bod4", 0);
                // First takes the first element of the config array, and toint converts each tier
                // field to an int.
                prec_conjcant1 = j["config"].First["ART_CONJCANT1"].toint();
                prec_conjcant2 = j["config"].First["ART_CONJCANT2"].toint();
                prec_conjcant3 = j["config"].First["ART_CONJCANT3"].toint();
                // Restored numbers only set Value, so the description and abbreviation are filled
                // by running the same lookup the user would trigger on leaving the field. Slots
                // holding 0 are skipped.
                if (txt_bodega1.Value.toint() > 0)
                    txt_bodega_Validated(txt_bodega1, (EventArgs)null);
                if (txt_bodega2.Value.toint() > 0)
                    txt_bodega_Validated(txt_bodega2, (EventArgs)null);
                if (txt_bodega3.Value.toint() > 0)
                    txt_bodega_Validated(txt_bodega3, (EventArgs)null);
                if (txt_bodega4.Value.toint() > 0)
                    txt_bodega_Validated(txt_bodega4, (EventArgs)null);
            }
            // The lists, branch defaults and printers are set up even when the API call was not
            // valid.
            CargarListas();
            // Clearing the cached key makes combo_reporte_RowChange apply the warehouse-row
            // visibility again, even though CargarListas already selected row 0.
            m_lastreporte = "";
            combo_reporte.SelectedIndex = 0;
            // Branch 0 stands for general prices, not a real branch. txt_sucursal_Validated and
            // the print step both treat it that way.
            txt_sucursal.Value = 0;
            txt_sucursal_desc.Text = "PRECIOS GENERALES";
            // Fills the printer combo. The print step later reads column 0 of whichever row is
            // selected.
            clscom.App_CargarImpresoras(combo_impresora);
            combo_rango.Focus();
        }

        /// <summary>
        /// Column 0 is the caption shown to the user. Hidden column 1 is the key the handlers and
        /// the server request compare against, so captions can change but keys must stay
        /// "LINEA"/"DESCRIPCION" and "EXISTENCIA"/"PRECIOS".
        /// </summary>
        private void CargarListas()
        {
            // ClearItems runs first, so calling this again replaces the rows rather than adding
            // duplicates. In each AddItem string the semicolon separates the caption column from
            // the key column.
            combo_rango.ClearItems();
            combo_rango.AddItem("LINEA;LINEA");
            combo_rango.AddItem("DESCRIPCION;DESCRIPCION");
            combo_rango.Splits[0].DisplayColumns[0].Width = 120;
            combo_rango.Splits[0].DisplayColumns[1].Visible = false;
            combo_rango.SelectedIndex = 0;
            combo_reporte.ClearItems();
            combo_reporte.AddItem("PRECIOS Y EXISTENCIA;EXISTENCIA");
            combo_reporte.AddItem("PRECIOS GEN/SUC;PRECIOS");
            combo_reporte.Splits[0].DisplayColumns[0].Width = 120;
            combo_reporte.Splits[0].DisplayColumns[1].Visible = false;
            combo_reporte.SelectedIndex = 0;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, which saves the window position.
            Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared key handling for combos and lookup fields. The sender is passed along with
            // the event.
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
            // Passes only the event to the Enter-only key handler.
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Switching the range type enables either the line-number fields or the description fields
        /// and clears all four. The cached key makes reselecting the same row leave the typed
        /// values intact.
        /// </summary>
        private void combo_rango_RowChange(object sender, EventArgs e)
        {
            // The key comes from hidden column 1 of the selected row, not from the caption.
            var rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
            if (m_lastrango == rango)
                return;
            // A key that matches neither branch leaves the enabled states unchanged but still
            // clears the four fields below.
            if (rango == "LINEA")
            {
                txt_rango1.Enabled = true;
                txt_rango2.Enabled = true;
                txt_rango1_desc.Enabled = false;
                txt_rango2_desc.Enabled = false;
            }
            else
            {
                if (rango == "DESCRIPCION")
                {
                    txt_rango1.Enabled = false;
                    txt_rango2.Enabled = false;
                    txt_rango1_desc.Enabled = true;
                    txt_rango2_desc.Enabled = true;
                }
            }
            // Both number and description values are cleared because the print step always sends
            // linea1, linea2, desc1 and desc2 whatever the mode. Stale values from the other mode
            // would otherwise reach the server.
            txt_rango1.Value = 0;
            txt_rango2.Value = 0;
            txt_rango1_desc.Text = "";
            txt_rango2_desc.Text = "";
            m_lastrango = rango;
        }

        /// <summary>
        /// Warehouses 2 to 4 only apply to the EXISTENCIA report. The PRECIOS report uses just the
        /// first warehouse, sent as "bod".
        /// </summary>
        private void combo_reporte_RowChange(object sender, EventArgs e)
        {
            var reporte = combo_reporte.Columns[1].CellValue(combo_reporte.SelectedIndex).ToString();
            if (m_lastreporte == reporte)
                return;
            // Each ternary yields true only for EXISTENCIA. The first warehouse row is never
            // toggled, so it shows for both reports.
            label_bodega2.Visible = reporte == "EXISTENCIA" ? true : false;
            txt_bodega2.Visible = reporte == "EXISTENCIA" ? true : false;
            txt_bodega_desc2.Visible = reporte == "EXISTENCIA" ? true : false;
            label_bodega3.Visible = reporte == "EXISTENCIA" ? true : false;
            txt_bodega3.Visible = reporte == "EXISTENCIA" ? true : false;
            txt_bodega_desc3.Visible = reporte == "EXISTENCIA" ? true : false;
            label_bodega4.Visible = reporte == "EXISTENCIA" ? true : false;
            txt_bodega4.Visible = reporte == "EXISTENCIA" ? true : false;
            txt_bodega_desc4.Visible = reporte == "EXISTENCIA" ? true : false;
            m_lastreporte = reporte;
        }

        private void txt_rango1_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the line pick list only while the field is enabled, that is in LINEA mode.
            // Every other key goes to the Enter-only handler.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango1.Enabled)
            {
                e.SuppressKeyPress = e.Handled = true;
                // The fields change only when the pick list reports encontrado equal to 1, meaning
                // a line was chosen. Cancelling leaves them as they were.
                var l = clscom.Lista_Lineas();
                if (l.encontrado == 1)
                {
                    txt_rango1.Value = l.linea_num;
                    txt_rango1_desc.Text = l.linea_nombre;
                    // Both caches are updated so the Validating handlers that follow don't look up
                    // again the line just picked.
                    lastrango1 = l.linea_num;
                    lastrango2 = l.linea_num;
                    txt_rango2.Value = l.linea_num;
                    txt_rango2_desc.Text = l.linea_nombre;
                    // The Tab moves focus on. The Validating that follows finds the value equal to
                    // lastrango1 and does no second search.
                    SendKeys.Send("{TAB}");
                }
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Skips the lookup when the number is unchanged since the last resolve. A new start line
        /// is copied into the end line as well, so one entry gives a one-line range by default.
        /// Focus then moves to the end line for an optional change.
        /// </summary>
        private async void txt_rango1_Validating(object sender, CancelEventArgs e)
        {
            // Because the handler is async void, Validating returns at the await, and the
            // CancelEventArgs is never used to block leaving the field. The field takes whatever
            // number Search_Linea returns, which may differ from what was typed.
            if (lastrango1 != txt_rango1.Value.toint())
            {
                var l = await clscom.Search_Linea(txt_rango1.Value);
                txt_rango1.Value = l.linea_num;
                txt_rango1_desc.Text = l.linea_nombre;
                lastrango1 = l.linea_num;
                lastrango2 = l.linea_num;
                txt_rango2.Value = l.linea_num;
                txt_rango2_desc.Text = l.linea_nombre;
                // Focus moves to the end line only after the lookup finishes, with its text
                // selected so a new number overwrites it.
                txt_rango2.Focus();
                txt_rango2.SelectAll();
            }
        }

        private void txt_rango2_KeyDown(object sender, KeyEventArgs e)
        {
            // Same F5 rule as the start field, but only the end line and its cache are updated.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango2.Enabled)
            {
                e.SuppressKeyPress = e.Handled = true;
                var l = clscom.Lista_Lineas();
                if (l.encontrado == 1)
                {
                    txt_rango2.Value = l.linea_num;
                    txt_rango2_desc.Text = l.linea_nombre;
                    lastrango2 = l.linea_num;
                    SendKeys.Send("{TAB}");
                }
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Only the end line is resolved here. Picking an end line never changes the start line.
        /// </summary>
        private async void txt_rango2_Validating(object sender, CancelEventArgs e)
        {
            if (lastrango2 != txt_rango2.Value.toint())
            {
                // As with the start field, the number written back is the one the search returns.
                var l = await clscom.Search_Linea(txt_rango2.Value);
                txt_rango2.Value = l.linea_num;
                txt_rango2_desc.Text = l.linea_nombre;
                lastrango2 = l.linea_num;
            }
        }

        /// <summary>
        /// No Validating is wired to the description fields, so only the picked text is stored and
        /// no cache is kept.
        /// </summary>
        private void txt_rango1_desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango1_desc.Enabled)
            {
                e.SuppressKeyPress = e.Handled = true;
                // The article pick list is called with 0 and an empty string. Only the chosen
                // article's description is copied, and the range is sent to the server as text.
                var l = clscom.Lista_ArticulosStock(0, "");
                if (l.encontrado == 1)
                {
                    txt_rango1_desc.Text = l.art_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void txt_rango2_desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango2_desc.Enabled)
            {
                e.SuppressKeyPress = e.Handled = true;
                var l = clscom.Lista_ArticulosStock(0, "");
                if (l.encontrado == 1)
                {
                    txt_rango2_desc.Text = l.art_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Shared by all four warehouse fields, and sender identifies which one. Keys other than a
        /// bare F5 go to the shared key handler with the sender.
        /// </summary>
        private void txt_bodega_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = e.Handled = true;
                // The pick list works from the in-memory warehouse table loaded in Shown.
                var bodega = clscom.Lista_BodegasDT(dt_bodegas);
                if (bodega.encontrado == 1)
                {
                    // The cast relies on this handler being wired only to the four C1NumericEdit
                    // warehouse fields, which InitializeComponent does.
                    var c1NumericEdit = (C1.Win.C1Input.C1NumericEdit)sender;
                    // Setting Tag together with Value keeps the following Validated from repeating
                    // the lookup.
                    c1NumericEdit.Tag = bodega.bod_numero;
                    c1NumericEdit.Value = bodega.bod_numero;
                    if (c1NumericEdit.Name == "txt_bodega1")
                    {
                        txt_bodega_desc1.Text = bodega.bod_nombre;
                        txt_bodega_desc1.Tag = bodega.bod_abrv;
                    }
                    else if (c1NumericEdit.Name == "txt_bodega2")
                    {
                        txt_bodega_desc2.Text = bodega.bod_nombre;
                        txt_bodega_desc2.Tag = bodega.bod_abrv;
                    }
                    else if (c1NumericEdit.Name == "txt_bodega3")
                    {
                        txt_bodega_desc3.Text = bodega.bod_nombre;
                        txt_bodega_desc3.Tag = bodega.bod_abrv;
                    }
                    else if (c1NumericEdit.Name == "txt_bodega4")
                    {
                        txt_bodega_desc4.Text = bodega.bod_nombre;
                        txt_bodega_desc4.Tag = bodega.bod_abrv;
                    }
                    // The Tab triggers Validated, which returns early because Tag now equals
                    // Value.
                    SendKeys.Send("{TAB}");
                }
            }
            else
                sam3_core.KeysProcessEvent(sender, e);
        }

        /// <summary>
        /// Tag keeps the last resolved warehouse number, so leaving the field without a change does
        /// no second lookup. The shared handler picks the description box by control name, and the
        /// abbreviation goes into that box's Tag for the report header.
        /// </summary>
        private void txt_bodega_Validated(object sender, EventArgs e)
        {
            // Shown calls this directly with a field as sender and a null EventArgs, so the method
            // must not depend on e.
            var c1NumericEdit = (C1.Win.C1Input.C1NumericEdit)sender;
            if (c1NumericEdit.Tag.toint() == c1NumericEdit.Value.toint())
                return;
            // The lookup runs on the cached table. The returned number is written back, so the
            // field shows the number the search resolved.
            var bodega = clscom.Search_BodegaDT(dt_bodegas, c1NumericEdit.Value);
            c1NumericEdit.Tag = bodega.bod_numero;
            c1NumericEdit.Value = bodega.bod_numero;
            if (c1NumericEdit.Name == "txt_bodega1")
            {
                txt_bodega_desc1.Text = bodega.bod_nombre;
                txt_bodega_desc1.Tag = bodega.bod_abrv;
            }
            else
            {
                if (c1NumericEdit.Name == "txt_bodega2")
                {
                    txt_bodega_desc2.Text = bodega.bod_nombre;
                    txt_bodega_desc2.Tag = bodega.bod_abrv;
                }
                else
                {
                    if (c1NumericEdit.Name == "txt_bodega3")
                    {
                        txt_bodega_desc3.Text = bodega.bod_nombre;
                        txt_bodega_desc3.Tag = bodega.bod_abrv;
                    }
                    else
                    {
                        // A sender with any other name leaves every description box unchanged,
                        // although its own Tag and Value were already updated above.
                        if (!(c1NumericEdit.Name == "txt_bodega4"))
                            return;
                        txt_bodega_desc4.Text = bodega.bod_nombre;
                        txt_bodega_desc4.Tag = bodega.bod_abrv;
                    }
                }
            }
        }

        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            // Same F5 pattern as the warehouses, searching the cached branch table.
            if (e.KeyCode == Keys.F5 && !e.Alt && (!e.Control && !e.Shift))
            {
                e.SuppressKeyPress = e.Handled = true;
                var sucursal = clscom.Lista_SucursalesDT(dt_sucursales);
                if (sucursal.encontrado == 1)
                {
                    // Tag is set before Value, so the Validated that follows the Tab finds them
                    // equal and skips the lookup.
                    txt_sucursal.Tag = sucursal.suc_numero;
                    txt_sucursal.Value = sucursal.suc_numero;
                    txt_sucursal_desc.Text = sucursal.suc_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
                sam3_core.KeysProcessEvent(sender, e);
        }

        /// <summary>
        /// Same Tag cache as the warehouses. A lookup that comes back with a number of 0 or less
        /// shows the general-prices caption instead of a branch name.
        /// </summary>
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            if (txt_sucursal.Tag.toint() == txt_sucursal.Value.toint())
                return;
            // The search runs on the cached branch table, and the resolved number replaces what
            // was typed.
            var sucursal = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value);
            txt_sucursal.Tag = sucursal.suc_numero;
            txt_sucursal.Value = sucursal.suc_numero;
            if (sucursal.suc_numero > 0)
                txt_sucursal_desc.Text = sucursal.suc_descripcion;
            else
                txt_sucursal_desc.Text = "PRECIOS GENERALES";
        }

        /// <summary>
        /// Builds the request for the chosen report and prints it. Errors are caught and shown, so
        /// the spinner stop and button re-enable below always run; the button stays disabled
        /// meanwhile so a second F10 or click can't start a parallel print.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling the button also blocks the F10 path, which goes through PerformClick.
                cmd_imprimir.Enabled = false;
                loadcircle.Start();
                // Both keys are read again here rather than taken from m_lastrango or
                // m_lastreporte.
                var rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
                string reporte = combo_reporte.Columns[1].CellValue(combo_reporte.SelectedIndex).ToString();
                var parametros = "rango=" + rango;
                // The descriptions are URL-encoded, the rest joined as is. For example LINEA 5 to
                // 12 with branch 0 gives "rango=LINEA&linea1=5&linea2=12&desc1=&desc2=&suc=0".
                parametros = parametros + "&linea1=" + txt_rango1.Value.ToString() + "&linea2=" + txt_rango2.Value.ToString();
                parametros = parametros + "&desc1=" + Mycls.apiparamsendclean(txt_rango1_desc.Text) + "&desc2=" + Mycls.apiparamsendclean(txt_rango2_desc.Text);
                // A branch of 0 is sent as suc=0, which is the general-prices case set in Shown.
                parametros = parametros + "&suc=" + txt_sucursal.Value.ToString();
                if (reporte == "EXISTENCIA")
                {
                    // All four warehouse numbers are sent, including the ones left at 0.
                    parametros = parametros + "&bod1=" + txt_bodega1.Value.ToString();
                    parametros = parametros + "&bod2=" + txt_bodega2.Value.ToString();
                    parametros = parametros + "&bod3=" + txt_bodega3.Value.ToString();
                    parametros = parametros + "&bod4=" + txt_bodega4.Value.ToString();
                    // Only this report path stores the chosen warehouses for the next time the
                    // form opens.
                    sam3_core.SaveSettingUsrInt(Name, "bod1", txt_bodega1.Value.toint());
                    sam3_core.SaveSettingUsrInt(Name, "bod2", txt_bodega2.Value.toint());
                    sam3_core.SaveSettingUsrInt(Name, "bod3", txt_bodega3.Value.toint());
                    sam3_core.SaveSettingUsrInt(Name, "bod4", txt_bodega4.Value.toint());
                    // In both branches, report parameters are added only after Report_Init.
                    clscom.Report_Init("srv_fact", "fact_rep_listpreciosexist", parametros, "fact_precios");
                }
                else
                {
                    // The PRECIOS report sends only the first warehouse. Any values still held in
                    // the hidden fields 2 to 4 are not sent.
                    parametros = parametros + "&bod=" + txt_bodega1.Value.ToString();
                    clscom.Report_Init("srv_fact", "fact_rep_listpreciosgen", parametros, "fact_precios");
                }
                // The report gets the raw range key. desde and hasta below depend on which key it
                // is.
                clscom.Report_Addparam("rango", rango);
                if (rango == "LINEA")
                {
                    // Line numbers are zero-padded to four digits, so 7 gives "0007 " plus its
                    // name. A value of 0 uses the third section of the format and shows as a
                    // blank.
                    clscom.Report_Addparam("desde", txt_rango1.Value.toint().ToString("0000;-0000; ") + " " + txt_rango1_desc.Text);
                    clscom.Report_Addparam("hasta", txt_rango2.Value.toint().ToString("0000;-0000; ") + " " + txt_rango2_desc.Text);
                }
                else
                {
                    if (rango == "DESCRIPCION")
                    {
                        clscom.Report_Addparam("desde", txt_rango1_desc.Text);
                        clscom.Report_Addparam("hasta", txt_rango2_desc.Text);
                    }
                }
                if (reporte == "EXISTENCIA")
                {
                    // The header carries an abbreviation only for warehouse slots in use. The
                    // abbreviation comes from the description box Tag set during lookup.
                    if (txt_bodega1.Value.toint() > 0)
                        clscom.Report_Addparam("bodega1", txt_bodega_desc1.Tag.ToString());
                    if (txt_bodega2.Value.toint() > 0)
                        clscom.Report_Addparam("bodega2", txt_bodega_desc2.Tag.ToString());
                    if (txt_bodega3.Value.toint() > 0)
                        clscom.Report_Addparam("bodega3", txt_bodega_desc3.Tag.ToString());
                    if (txt_bodega4.Value.toint() > 0)
                        clscom.Report_Addparam("bodega4", txt_bodega_desc4.Tag.ToString());
                }
                else
                {
                    // With no warehouse chosen, the stock column is labelled as total stock.
                    if (txt_bodega1.Value.toint() > 0)
                        clscom.Report_Addparam("label_stock", "Stock");
                    else
                        clscom.Report_Addparam("label_stock", "Stock Tot.");
                    // The tier quantities come from the config read in Shown. They stay 0 if that
                    // load failed.
                    clscom.Report_Addparam("label_pconj1", prec_conjcant1.ToString());
                    clscom.Report_Addparam("label_pconj2", prec_conjcant2.ToString());
                    clscom.Report_Addparam("label_pconj3", prec_conjcant3.ToString());
                }
                // The label text is fixed; only the value that follows depends on the chosen
                // branch.
                clscom.Report_Addparam("sucursal_label", " SUCURSAL:");
                // Each caption falls back to "NO ESPECIFICADA" when its own field is 0: the branch
                // caption on the branch value, the warehouse caption on the first warehouse field.
                clscom.Report_Addparam("sucursal", txt_sucursal.Value.toint() > 0 ? txt_sucursal_desc.Text : "NO ESPECIFICADA");
                clscom.Report_Addparam("bodega", txt_bodega1.Value.toint() > 0 ? txt_bodega_desc1.Text : "NO ESPECIFICADA");
                // The printer name is read from column 0 of the selected printer row.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString());
            }
            catch (Exception ex)
            {
                // Any exception from building or printing the report is shown to the user, and
                // control continues to the cleanup lines below.
                clscom.msgerror_ex(ex);
            }
            // These lines sit outside try so they run after both success and a caught error. They
            // reset the spinner and re-enable the button.
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        /// <summary>
        /// Standard Form disposal. The designer container is released before the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup for controls, layout and handler wiring. Validating is wired only on the
        /// two line fields, Validated on the warehouse and branch fields, and the description boxes
        /// get KeyDown only. The fourth warehouse row starts hidden, while rows 2 and 3 start
        /// visible until combo_reporte_RowChange sets them.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fact_rep_listprecios));
            Label1 = new Label();
            combo_rango = new C1.Win.C1List.C1Combo();
            Label7 = new Label();
            loadcircle = new tormerix.sam_spinner();
            combo_impresora = new C1.Win.C1List.C1Combo();
            Label4 = new Label();
            Label3 = new Label();
            txt_rango2_desc = new C1.Win.C1Input.C1TextBox();
            txt_rango2 = new C1.Win.C1Input.C1NumericEdit();
            txt_rango1_desc = new C1.Win.C1Input.C1TextBox();
            txt_rango1 = new C1.Win.C1Input.C1NumericEdit();
            label_bodega1 = new Label();
            txt_bodega_desc1 = new C1.Win.C1Input.C1TextBox();
            txt_bodega1 = new C1.Win.C1Input.C1NumericEdit();
            txt_bodega_desc2 = new C1.Win.C1Input.C1TextBox();
            txt_bodega2 = new C1.Win.C1Input.C1NumericEdit();
            label_bodega2 = new Label();
            txt_bodega_desc3 = new C1.Win.C1Input.C1TextBox();
            txt_bodega3 = new C1.Win.C1Input.C1NumericEdit();
            label_bodega3 = new Label();
            txt_bodega_desc4 = new C1.Win.C1Input.C1TextBox();
            txt_bodega4 = new C1.Win.C1Input.C1NumericEdit();
            label_bodega4 = new Label();
            txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            label_sucursal = new Label();
            label9 = new Label();
            combo_reporte = new C1.Win.C1List.C1Combo();
            cmd_cancelar = new tormerix.sam_button();
            cmd_imprimir = new tormerix.sam_button();
            ((ISupportInitialize)combo_rango).BeginInit();
            ((ISupportInitialize)combo_impresora).BeginInit();
            ((ISupportInitialize)txt_rango2_desc).BeginInit();
            ((ISupportInitialize)txt_rango2).BeginInit();
            ((ISupportInitialize)txt_rango1_desc).BeginInit();
            ((ISupportInitialize)txt_rango1).BeginInit();
            ((ISupportInitialize)txt_bodega_desc1).BeginInit();
            ((ISupportInitialize)txt_bodega1).BeginInit();
            ((ISupportInitialize)txt_bodega_desc2).BeginInit();
            ((ISupportInitialize)txt_bodega2).BeginInit();
            ((ISupportInitialize)txt_bodega_desc3).BeginInit();
            ((ISupportInitialize)txt_bodega3).BeginInit();
            ((ISupportInitialize)txt_bodega_desc4).BeginInit();
            ((ISupportInitialize)txt_bodega4).BeginInit();
            ((ISupportInitialize)txt_sucursal_desc).BeginInit();
            ((ISupportInitialize)txt_sucursal).BeginInit();
            ((ISupportInitialize)combo_reporte).BeginInit();
            SuspendLayout();
            // Label1
            Label1.BorderStyle = BorderStyle.Fixed3D;
            Label1.Location = new System.Drawing.Point(27, 5);
            Label1.Margin = new Padding(2);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(79, 20);
            Label1.TabIndex = 364;
            Label1.Text = "Rango:";
            Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // combo_rango
            combo_rango.AllowColMove = false;
            combo_rango.AllowSort = false;
            combo_rango.AutoCompletion = true;
            combo_rango.AutoSize = false;
            combo_rango.Caption = "";
            combo_rango.CaptionHeight = 17;
            combo_rango.CharacterCasing = CharacterCasing.Upper;
            combo_rango.ColumnCaptionHeight = 17;
            combo_rango.ColumnFooterHeight = 17;
            combo_rango.ColumnHeaders = false;
            combo_rango.ContentHeight = 14;
            combo_rango.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_rango.DeadAreaBackColor = System.Drawing.Color.Empty;
            combo_rango.EditorBackColor = System.Drawing.Color.White;
            combo_rango.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            combo_rango.ExtendRightColumn = true;
            combo_rango.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            combo_rango.Images.Add((System.Drawing.Image)resources.GetObject("combo_rango.Images"));
            combo_rango.KeepForeColor = true;
            combo_rango.LimitToList = true;
            combo_rango.Location = new System.Drawing.Point(110, 5);
            combo_rango.Margin = new Padding(2);
            combo_rango.MatchEntryTimeout = 2000L;
            combo_rango.MaxDropDownItems = (short)10;
            combo_rango.MaxLength = 32767;
            combo_rango.MouseCursor = Cursors.Default;
            combo_rango.Name = "combo_rango";
            combo_rango.RowSubDividerColor = System.Drawing.Color.DarkGray;
            combo_rango.Size = new System.Drawing.Size(144, 20);
            combo_rango.SuperBack = true;
            combo_rango.TabIndex = 0;
            combo_rango.RowChange += new EventHandler(combo_rango_RowChange);
            combo_rango.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_rango.PropBag = resources.GetString("combo_rango.PropBag");
            // Label7
            Label7.BorderStyle = BorderStyle.Fixed3D;
            Label7.Location = new System.Drawing.Point(27, 29);
            Label7.Margin = new Padding(2);
            Label7.Name = "Label7";
            Label7.Size = new System.Drawing.Size(79, 20);
            Label7.TabIndex = 361;
            Label7.Text = "Línea inicial:";
            Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // loadcircle
            loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            loadcircle.BackColor = System.Drawing.SystemColors.Control;
            loadcircle.Location = new System.Drawing.Point(392, 4);
            loadcircle.Margin = new Padding(2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new System.Drawing.Size(72, 64);
            loadcircle.SpinStarPadding = 4;
            loadcircle.TabIndex = 360;
            loadcircle.Visible = true;
            // combo_impresora
            combo_impresora.AllowColMove = false;
            combo_impresora.AutoCompletion = true;
            combo_impresora.AutoDropDown = true;
            combo_impresora.AutoSize = false;
            combo_impresora.Caption = "";
            combo_impresora.CaptionHeight = 17;
            combo_impresora.CharacterCasing = CharacterCasing.Upper;
            combo_impresora.ColumnCaptionHeight = 17;
            combo_impresora.ColumnFooterHeight = 17;
            combo_impresora.ColumnHeaders = false;
            combo_impresora.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            combo_impresora.ContentHeight = 14;
            combo_impresora.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_impresora.DeadAreaBackColor = System.Drawing.Color.Empty;
            combo_impresora.EditorBackColor = System.Drawing.Color.White;
            combo_impresora.ExtendRightColumn = true;
            combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            combo_impresora.Images.Add((System.Drawing.Image)resources.GetObject("combo_impresora.Images"));
            combo_impresora.LimitToList = true;
            combo_impresora.Location = new System.Drawing.Point(110, 226);
            combo_impresora.Margin = new Padding(2);
            combo_impresora.MatchEntryTimeout = 2000L;
            combo_impresora.MaxDropDownItems = (short)10;
            combo_impresora.MaxLength = 32767;
            combo_impresora.MouseCursor = Cursors.Default;
            combo_impresora.Name = "combo_impresora";
            combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            combo_impresora.Size = new System.Drawing.Size(297, 20);
            combo_impresora.SuperBack = true;
            combo_impresora.TabIndex = 16;
            combo_impresora.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // Label4
            Label4.BorderStyle = BorderStyle.Fixed3D;
            Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label4.Location = new System.Drawing.Point(27, 226);
            Label4.Margin = new Padding(2);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(79, 20);
            Label4.TabIndex = 357;
            Label4.Text = "Impresora:";
            Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Label3
            Label3.BorderStyle = BorderStyle.Fixed3D;
            Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label3.Location = new System.Drawing.Point(27, 53);
            Label3.Margin = new Padding(2);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(79, 20);
            Label3.TabIndex = 356;
            Label3.Text = "Línea final:";
            Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txt_rango2_desc
            txt_rango2_desc.AcceptsEscape = false;
            txt_rango2_desc.AutoSize = false;
            txt_rango2_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_rango2_desc.CharacterCasing = CharacterCasing.Upper;
            txt_rango2_desc.DateTimeInput = false;
            txt_rango2_desc.DisabledForeColor = System.Drawing.Color.Black;
            txt_rango2_desc.Enabled = false;
            txt_rango2_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_rango2_desc.Location = new System.Drawing.Point(169, 53);
            txt_rango2_desc.Margin = new Padding(2);
            txt_rango2_desc.MaxLength = 240;
            txt_rango2_desc.Name = "txt_rango2_desc";
            txt_rango2_desc.NumericInput = false;
            txt_rango2_desc.Size = new System.Drawing.Size(238, 20);
            txt_rango2_desc.TabIndex = 4;
            txt_rango2_desc.Tag = null;
            txt_rango2_desc.TextDetached = true;
            txt_rango2_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_rango2_desc.WordWrap = false;
            txt_rango2_desc.KeyDown += new KeyEventHandler(txt_rango2_desc_KeyDown);
            // txt_rango2
            txt_rango2.AcceptsEscape = false;
            txt_rango2.AutoSize = false;
            txt_rango2.BackColor = System.Drawing.Color.White;
            txt_rango2.CustomFormat = "0";
            txt_rango2.DisabledForeColor = System.Drawing.Color.Black;
            txt_rango2.DisplayFormat.CustomFormat = "0;-0; ";
            txt_rango2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_rango2.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_rango2.EditFormat.CustomFormat = "#########";
            txt_rango2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_rango2.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_rango2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_rango2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_rango2.ImagePadding = new Padding(0);
            txt_rango2.Location = new System.Drawing.Point(110, 53);
            txt_rango2.Margin = new Padding(2);
            txt_rango2.MaxLength = 9;
            txt_rango2.Name = "txt_rango2";
            txt_rango2.NullText = "0";
            txt_rango2.Size = new System.Drawing.Size(55, 20);
            txt_rango2.TabIndex = 3;
            txt_rango2.Tag = null;
            txt_rango2.TextAlign = HorizontalAlignment.Right;
            txt_rango2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_rango2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_rango2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_rango2.KeyDown += new KeyEventHandler(txt_rango2_KeyDown);
            txt_rango2.Validating += new CancelEventHandler(txt_rango2_Validating);
            // txt_rango1_desc
            txt_rango1_desc.AcceptsEscape = false;
            txt_rango1_desc.AutoSize = false;
            txt_rango1_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_rango1_desc.CharacterCasing = CharacterCasing.Upper;
            txt_rango1_desc.DateTimeInput = false;
            txt_rango1_desc.DisabledForeColor = System.Drawing.Color.Black;
            txt_rango1_desc.Enabled = false;
            txt_rango1_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_rango1_desc.Location = new System.Drawing.Point(169, 29);
            txt_rango1_desc.Margin = new Padding(2);
            txt_rango1_desc.MaxLength = 240;
            txt_rango1_desc.Name = "txt_rango1_desc";
            txt_rango1_desc.NumericInput = false;
            txt_rango1_desc.Size = new System.Drawing.Size(238, 20);
            txt_rango1_desc.TabIndex = 2;
            txt_rango1_desc.Tag = null;
            txt_rango1_desc.TextDetached = true;
            txt_rango1_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_rango1_desc.WordWrap = false;
            txt_rango1_desc.KeyDown += new KeyEventHandler(txt_rango1_desc_KeyDown);
            // txt_rango1
            txt_rango1.AcceptsEscape = false;
            txt_rango1.AutoSize = false;
            txt_rango1.BackColor = System.Drawing.Color.White;
            txt_rango1.CustomFormat = "0";
            txt_rango1.DisabledForeColor = System.Drawing.Color.Black;
            txt_rango1.DisplayFormat.CustomFormat = "0;-0; ";
            txt_rango1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_rango1.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_rango1.EditFormat.CustomFormat = "#########";
            txt_rango1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_rango1.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_rango1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_rango1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_rango1.ImagePadding = new Padding(0);
            txt_rango1.Location = new System.Drawing.Point(110, 29);
            txt_rango1.Margin = new Padding(2);
            txt_rango1.MaxLength = 9;
            txt_rango1.Name = "txt_rango1";
            txt_rango1.NullText = "0";
            txt_rango1.Size = new System.Drawing.Size(55, 20);
            txt_rango1.TabIndex = 1;
            txt_rango1.Tag = null;
            txt_rango1.TextAlign = HorizontalAlignment.Right;
            txt_rango1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_rango1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_rango1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_rango1.KeyDown += new KeyEventHandler(txt_rango1_KeyDown);
            txt_rango1.Validating += new CancelEventHandler(txt_rango1_Validating);
            // label_bodega1
            label_bodega1.BorderStyle = BorderStyle.Fixed3D;
            label_bodega1.Location = new System.Drawing.Point(27, 130);
            label_bodega1.Margin = new Padding(2);
            label_bodega1.Name = "label_bodega1";
            label_bodega1.Size = new System.Drawing.Size(79, 20);
            label_bodega1.TabIndex = 366;
            label_bodega1.Text = "Bodega:";
            label_bodega1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txt_bodega_desc1
            txt_bodega_desc1.AcceptsEscape = false;
            txt_bodega_desc1.AutoSize = false;
            txt_bodega_desc1.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_bodega_desc1.CharacterCasing = CharacterCasing.Upper;
            txt_bodega_desc1.DateTimeInput = false;
            txt_bodega_desc1.DisabledForeColor = System.Drawing.Color.Black;
            txt_bodega_desc1.Enabled = false;
            txt_bodega_desc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_bodega_desc1.Location = new System.Drawing.Point(153, 130);
            txt_bodega_desc1.Margin = new Padding(2);
            txt_bodega_desc1.MaxLength = 240;
            txt_bodega_desc1.Name = "txt_bodega_desc1";
            txt_bodega_desc1.NumericInput = false;
            txt_bodega_desc1.ReadOnly = true;
            txt_bodega_desc1.Size = new System.Drawing.Size(213, 20);
            txt_bodega_desc1.TabIndex = 9;
            txt_bodega_desc1.TabStop = false;
            txt_bodega_desc1.Tag = null;
            txt_bodega_desc1.TextDetached = true;
            txt_bodega_desc1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_bodega_desc1.WordWrap = false;
            // txt_bodega1
            txt_bodega1.AcceptsEscape = false;
            txt_bodega1.AutoSize = false;
            txt_bodega1.BackColor = System.Drawing.Color.White;
            txt_bodega1.CustomFormat = "0";
            txt_bodega1.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            txt_bodega1.DisplayFormat.CustomFormat = "00;00; ";
            txt_bodega1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_bodega1.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_bodega1.EditFormat.CustomFormat = "00";
            txt_bodega1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_bodega1.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_bodega1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_bodega1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_bodega1.ImagePadding = new Padding(0);
            txt_bodega1.Location = new System.Drawing.Point(110, 130);
            txt_bodega1.Margin = new Padding(2);
            txt_bodega1.MaxLength = 9;
            txt_bodega1.Name = "txt_bodega1";
            txt_bodega1.NullText = "0";
            txt_bodega1.Size = new System.Drawing.Size(39, 20);
            txt_bodega1.TabIndex = 8;
            txt_bodega1.Tag = null;
            txt_bodega1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_bodega1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_bodega1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_bodega1.KeyDown += new KeyEventHandler(txt_bodega_KeyDown);
            txt_bodega1.Validated += new EventHandler(txt_bodega_Validated);
            // txt_bodega_desc2
            txt_bodega_desc2.AcceptsEscape = false;
            txt_bodega_desc2.AutoSize = false;
            txt_bodega_desc2.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_bodega_desc2.CharacterCasing = CharacterCasing.Upper;
            txt_bodega_desc2.DateTimeInput = false;
            txt_bodega_desc2.DisabledForeColor = System.Drawing.Color.Black;
            txt_bodega_desc2.Enabled = false;
            txt_bodega_desc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_bodega_desc2.Location = new System.Drawing.Point(153, 154);
            txt_bodega_desc2.Margin = new Padding(2);
            txt_bodega_desc2.MaxLength = 240;
            txt_bodega_desc2.Name = "txt_bodega_desc2";
            txt_bodega_desc2.NumericInput = false;
            txt_bodega_desc2.ReadOnly = true;
            txt_bodega_desc2.Size = new System.Drawing.Size(213, 20);
            txt_bodega_desc2.TabIndex = 11;
            txt_bodega_desc2.TabStop = false;
            txt_bodega_desc2.Tag = null;
            txt_bodega_desc2.TextDetached = true;
            txt_bodega_desc2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_bodega_desc2.WordWrap = false;
            // txt_bodega2
            txt_bodega2.AcceptsEscape = false;
            txt_bodega2.AutoSize = false;
            txt_bodega2.BackColor = System.Drawing.Color.White;
            txt_bodega2.CustomFormat = "0";
            txt_bodega2.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            txt_bodega2.DisplayFormat.CustomFormat = "00;00; ";
            txt_bodega2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_bodega2.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_bodega2.EditFormat.CustomFormat = "00";
            txt_bodega2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_bodega2.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_bodega2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_bodega2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_bodega2.ImagePadding = new Padding(0);
            txt_bodega2.Location = new System.Drawing.Point(110, 154);
            txt_bodega2.Margin = new Padding(2);
            txt_bodega2.MaxLength = 9;
            txt_bodega2.Name = "txt_bodega2";
            txt_bodega2.NullText = "0";
            txt_bodega2.Size = new System.Drawing.Size(39, 20);
            txt_bodega2.TabIndex = 10;
            txt_bodega2.Tag = null;
            txt_bodega2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_bodega2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_bodega2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_bodega2.KeyDown += new KeyEventHandler(txt_bodega_KeyDown);
            txt_bodega2.Validated += new EventHandler(txt_bodega_Validated);
            // label_bodega2
            label_bodega2.BorderStyle = BorderStyle.Fixed3D;
            label_bodega2.Location = new System.Drawing.Point(27, 154);
            label_bodega2.Margin = new Padding(2);
            label_bodega2.Name = "label_bodega2";
            label_bodega2.Size = new System.Drawing.Size(79, 20);
            label_bodega2.TabIndex = 412;
            label_bodega2.Text = "Bodega:";
            label_bodega2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txt_bodega_desc3
            txt_bodega_desc3.AcceptsEscape = false;
            txt_bodega_desc3.AutoSize = false;
            txt_bodega_desc3.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_bodega_desc3.CharacterCasing = CharacterCasing.Upper;
            txt_bodega_desc3.DateTimeInput = false;
            txt_bodega_desc3.DisabledForeColor = System.Drawing.Color.Black;
            txt_bodega_desc3.Enabled = false;
            txt_bodega_desc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_bodega_desc3.Location = new System.Drawing.Point(153, 178);
            txt_bodega_desc3.Margin = new Padding(2);
            txt_bodega_desc3.MaxLength = 240;
            txt_bodega_desc3.Name = "txt_bodega_desc3";
            txt_bodega_desc3.NumericInput = false;
            txt_bodega_desc3.ReadOnly = true;
            txt_bodega_desc3.Size = new System.Drawing.Size(213, 20);
            txt_bodega_desc3.TabIndex = 13;
            txt_bodega_desc3.TabStop = false;
            txt_bodega_desc3.Tag = null;
            txt_bodega_desc3.TextDetached = true;
            txt_bodega_desc3.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_bodega_desc3.WordWrap = false;
            // txt_bodega3
            txt_bodega3.AcceptsEscape = false;
            txt_bodega3.AutoSize = false;
            txt_bodega3.BackColor = System.Drawing.Color.White;
            txt_bodega3.CustomFormat = "0";
            txt_bodega3.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            txt_bodega3.DisplayFormat.CustomFormat = "00;00; ";
            txt_bodega3.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_bodega3.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_bodega3.EditFormat.CustomFormat = "00";
            txt_bodega3.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_bodega3.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_bodega3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_bodega3.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_bodega3.ImagePadding = new Padding(0);
            txt_bodega3.Location = new System.Drawing.Point(110, 178);
            txt_bodega3.Margin = new Padding(2);
            txt_bodega3.MaxLength = 9;
            txt_bodega3.Name = "txt_bodega3";
            txt_bodega3.NullText = "0";
            txt_bodega3.Size = new System.Drawing.Size(39, 20);
            txt_bodega3.TabIndex = 12;
            txt_bodega3.Tag = null;
            txt_bodega3.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_bodega3.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_bodega3.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_bodega3.KeyDown += new KeyEventHandler(txt_bodega_KeyDown);
            txt_bodega3.Validated += new EventHandler(txt_bodega_Validated);
            // label_bodega3
            label_bodega3.BorderStyle = BorderStyle.Fixed3D;
            label_bodega3.Location = new System.Drawing.Point(27, 178);
            label_bodega3.Margin = new Padding(2);
            label_bodega3.Name = "label_bodega3";
            label_bodega3.Size = new System.Drawing.Size(79, 20);
            label_bodega3.TabIndex = 415;
            label_bodega3.Text = "Bodega:";
            label_bodega3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // txt_bodega_desc4
            txt_bodega_desc4.AcceptsEscape = false;
            txt_bodega_desc4.AutoSize = false;
            txt_bodega_desc4.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_bodega_desc4.CharacterCasing = CharacterCasing.Upper;
            txt_bodega_desc4.DateTimeInput = false;
            txt_bodega_desc4.DisabledForeColor = System.Drawing.Color.Black;
            txt_bodega_desc4.Enabled = false;
            txt_bodega_desc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_bodega_desc4.Location = new System.Drawing.Point(153, 202);
            txt_bodega_desc4.Margin = new Padding(2);
            txt_bodega_desc4.MaxLength = 240;
            txt_bodega_desc4.Name = "txt_bodega_desc4";
            txt_bodega_desc4.NumericInput = false;
            txt_bodega_desc4.ReadOnly = true;
            txt_bodega_desc4.Size = new System.Drawing.Size(213, 20);
            txt_bodega_desc4.TabIndex = 15;
            txt_bodega_desc4.TabStop = false;
            txt_bodega_desc4.Tag = null;
            txt_bodega_desc4.TextDetached = true;
            txt_bodega_desc4.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_bodega_desc4.Visible = false;
            txt_bodega_desc4.WordWrap = false;
            // txt_bodega4
            txt_bodega4.AcceptsEscape = false;
            txt_bodega4.AutoSize = false;
            txt_bodega4.BackColor = System.Drawing.Color.White;
            txt_bodega4.CustomFormat = "0";
            txt_bodega4.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            txt_bodega4.DisplayFormat.CustomFormat = "00;00; ";
            txt_bodega4.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_bodega4.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_bodega4.EditFormat.CustomFormat = "00";
            txt_bodega4.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_bodega4.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_bodega4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_bodega4.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_bodega4.ImagePadding = new Padding(0);
            txt_bodega4.Location = new System.Drawing.Point(110, 202);
            txt_bodega4.Margin = new Padding(2);
            txt_bodega4.MaxLength = 9;
            txt_bodega4.Name = "txt_bodega4";
            txt_bodega4.NullText = "0";
            txt_bodega4.Size = new System.Drawing.Size(39, 20);
            txt_bodega4.TabIndex = 14;
            txt_bodega4.Tag = null;
            txt_bodega4.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_bodega4.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_bodega4.Visible = false;
            txt_bodega4.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_bodega4.KeyDown += new KeyEventHandler(txt_bodega_KeyDown);
            txt_bodega4.Validated += new EventHandler(txt_bodega_Validated);
            // label_bodega4
            label_bodega4.BorderStyle = BorderStyle.Fixed3D;
            label_bodega4.Location = new System.Drawing.Point(27, 202);
            label_bodega4.Margin = new Padding(2);
            label_bodega4.Name = "label_bodega4";
            label_bodega4.Size = new System.Drawing.Size(79, 20);
            label_bodega4.TabIndex = 418;
            label_bodega4.Text = "Bodega:";
            label_bodega4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_bodega4.Visible = false;
            // txt_sucursal_desc
            txt_sucursal_desc.AcceptsEscape = false;
            txt_sucursal_desc.AutoSize = false;
            txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_sucursal_desc.CharacterCasing = CharacterCasing.Upper;
            txt_sucursal_desc.DateTimeInput = false;
            txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
            txt_sucursal_desc.Enabled = false;
            txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_sucursal_desc.Location = new System.Drawing.Point(153, 106);
            txt_sucursal_desc.Margin = new Padding(2);
            txt_sucursal_desc.MaxLength = 240;
            txt_sucursal_desc.Name = "txt_sucursal_desc";
            txt_sucursal_desc.NumericInput = false;
            txt_sucursal_desc.ReadOnly = true;
            txt_sucursal_desc.Size = new System.Drawing.Size(213, 20);
            txt_sucursal_desc.TabIndex = 7;
            txt_sucursal_desc.TabStop = false;
            txt_sucursal_desc.Tag = null;
            txt_sucursal_desc.TextDetached = true;
            txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_sucursal_desc.WordWrap = false;
            // txt_sucursal
            txt_sucursal.AcceptsEscape = false;
            txt_sucursal.AutoSize = false;
            txt_sucursal.BackColor = System.Drawing.Color.White;
            txt_sucursal.CustomFormat = "0";
            txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_sucursal.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_sucursal.EditFormat.CustomFormat = "00";
            txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_sucursal.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_sucursal.ImagePadding = new Padding(0);
            txt_sucursal.Location = new System.Drawing.Point(110, 106);
            txt_sucursal.Margin = new Padding(2);
            txt_sucursal.MaxLength = 9;
            txt_sucursal.Name = "txt_sucursal";
            txt_sucursal.NullText = "0";
            txt_sucursal.Size = new System.Drawing.Size(39, 20);
            txt_sucursal.TabIndex = 6;
            txt_sucursal.Tag = null;
            txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_sucursal.KeyDown += new KeyEventHandler(txt_sucursal_KeyDown);
            txt_sucursal.Validated += new EventHandler(txt_sucursal_Validated);
            // label_sucursal
            label_sucursal.BorderStyle = BorderStyle.Fixed3D;
            label_sucursal.Location = new System.Drawing.Point(27, 106);
            label_sucursal.Margin = new Padding(2);
            label_sucursal.Name = "label_sucursal";
            label_sucursal.Size = new System.Drawing.Size(79, 20);
            label_sucursal.TabIndex = 422;
            label_sucursal.Text = "Sucursal:";
            label_sucursal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label9
            label9.BorderStyle = BorderStyle.Fixed3D;
            label9.Location = new System.Drawing.Point(27, 82);
            label9.Margin = new Padding(2);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(79, 20);
            label9.TabIndex = 425;
            label9.Text = "Reporte:";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // combo_reporte
            combo_reporte.AllowColMove = false;
            combo_reporte.AllowSort = false;
            combo_reporte.AutoCompletion = true;
            combo_reporte.AutoSize = false;
            combo_reporte.Caption = "";
            combo_reporte.CaptionHeight = 17;
            combo_reporte.CharacterCasing = CharacterCasing.Upper;
            combo_reporte.ColumnCaptionHeight = 17;
            combo_reporte.ColumnFooterHeight = 17;
            combo_reporte.ColumnHeaders = false;
            combo_reporte.ContentHeight = 14;
            combo_reporte.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_reporte.DeadAreaBackColor = System.Drawing.Color.Empty;
            combo_reporte.EditorBackColor = System.Drawing.Color.White;
            combo_reporte.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            combo_reporte.ExtendRightColumn = true;
            combo_reporte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            combo_reporte.Images.Add((System.Drawing.Image)resources.GetObject("combo_reporte.Images"));
            combo_reporte.KeepForeColor = true;
            combo_reporte.LimitToList = true;
            combo_reporte.Location = new System.Drawing.Point(110, 82);
            combo_reporte.Margin = new Padding(2);
            combo_reporte.MatchEntryTimeout = 2000L;
            combo_reporte.MaxDropDownItems = (short)10;
            combo_reporte.MaxLength = 32767;
            combo_reporte.MouseCursor = Cursors.Default;
            combo_reporte.Name = "combo_reporte";
            combo_reporte.RowSubDividerColor = System.Drawing.Color.DarkGray;
            combo_reporte.Size = new System.Drawing.Size(213, 20);
            combo_reporte.SuperBack = true;
            combo_reporte.TabIndex = 5;
            combo_reporte.RowChange += new EventHandler(combo_reporte_RowChange);
            combo_reporte.PropBag = resources.GetString("combo_reporte.PropBag");
            // cmd_cancelar
            cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            cmd_cancelar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_cancelar.DialogResult = DialogResult.Cancel;
            cmd_cancelar.FlatStyle = FlatStyle.Flat;
            cmd_cancelar.Image = null;
            cmd_cancelar.ImageIcon = (tormerix.SamIcon)13;
            cmd_cancelar.Location = new System.Drawing.Point(290, 259);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            cmd_cancelar.TabIndex = 18;
            cmd_cancelar.Text = "Cerrar";
            cmd_cancelar.Click += new EventHandler(cmd_cancelar_Click);
            // cmd_imprimir
            cmd_imprimir.AccessibleRole = AccessibleRole.PushButton;
            cmd_imprimir.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_imprimir.FlatStyle = FlatStyle.Flat;
            cmd_imprimir.Image = null;
            cmd_imprimir.ImageIcon = (tormerix.SamIcon)45;
            cmd_imprimir.Location = new System.Drawing.Point(95, 259);
            cmd_imprimir.Name = "cmd_imprimir";
            cmd_imprimir.ShortCut = "F10";
            cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            cmd_imprimir.TabIndex = 17;
            cmd_imprimir.Text = "Imprimir";
            cmd_imprimir.Click += new EventHandler(cmd_imprimir_Click);
            // fact_rep_listprecios
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(464, 304);
            Controls.Add(label9);
            Controls.Add(combo_reporte);
            Controls.Add(txt_bodega_desc4);
            Controls.Add(txt_bodega4);
            Controls.Add(label_bodega4);
            Controls.Add(txt_bodega_desc3);
            Controls.Add(txt_bodega3);
            Controls.Add(label_bodega3);
            Controls.Add(txt_bodega_desc2);
            Controls.Add(txt_bodega2);
            Controls.Add(label_bodega2);
            Controls.Add(loadcircle);
            Controls.Add(txt_rango2_desc);
            Controls.Add(txt_rango2);
            Controls.Add(txt_rango1_desc);
            Controls.Add(txt_rango1);
            Controls.Add(Label1);
            Controls.Add(combo_rango);
            Controls.Add(Label7);
            Controls.Add(combo_impresora);
            Controls.Add(Label4);
            Controls.Add(Label3);
            Controls.Add(cmd_cancelar);
            Controls.Add(cmd_imprimir);
            Controls.Add(txt_sucursal_desc);
            Controls.Add(txt_sucursal);
            Controls.Add(label_sucursal);
            Controls.Add(txt_bodega_desc1);
            Controls.Add(txt_bodega1);
            Controls.Add(label_bodega1);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "fact_rep_listprecios";
            ShowInTaskbar = false;
            Text = "Ventas: Listado de Precios";
            FormClosed += new FormClosedEventHandler(inv_rep_kardexstock_FormClosed);
            Load += new EventHandler(inv_rep_kardexstock_Load);
            Shown += new EventHandler(inv_rep_kardexstock_Shown);
            KeyDown += new KeyEventHandler(inv_rep_kardexstock_KeyDown);
            ((ISupportInitialize)combo_rango).EndInit();
            ((ISupportInitialize)combo_impresora).EndInit();
            ((ISupportInitialize)txt_rango2_desc).EndInit();
            ((ISupportInitialize)txt_rango2).EndInit();
            ((ISupportInitialize)txt_rango1_desc).EndInit();
            ((ISupportInitialize)txt_rango1).EndInit();
            ((ISupportInitialize)txt_bodega_desc1).EndInit();
            ((ISupportInitialize)txt_bodega1).EndInit();
            ((ISupportInitialize)txt_bodega_desc2).EndInit();
            ((ISupportInitialize)txt_bodega2).EndInit();
            ((ISupportInitialize)txt_bodega_desc3).EndInit();
            ((ISupportInitialize)txt_bodega3).EndInit();
            ((ISupportInitialize)txt_bodega_desc4).EndInit();
            ((ISupportInitialize)txt_bodega4).EndInit();
            ((ISupportInitialize)txt_sucursal_desc).EndInit();
            ((ISupportInitialize)txt_sucursal).EndInit();
            ((ISupportInitialize)combo_reporte).EndInit();
            ResumeLayout(false);
        }
    }
}
