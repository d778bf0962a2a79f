/*
 * Collects the filters for a cost-of-sales report summarized by article, sends them to a server
 * report and prints the result on the chosen printer. When the form is first shown, one init call
 * loads the branch and warehouse tables and the server's current date; the range list and printers
 * are filled afterwards. The range combo decides which start/end pair is active: line numbers,
 * which are resolved through line lookups, or article descriptions, which are picked from an
 * article list. Each number box remembers its last resolved value, in a field or in its Tag, so a
 * lookup runs only when the value changes. Printing first runs a server pre-process, then builds a
 * query string and report labels from every input and sends the job.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// Report form for cost of sales summarized by article. The range is either by product line
    /// number or by article description, with optional branch and warehouse filters and a date
    /// period.
    /// </summary>
    public class fact_rep_costo_vtaresart : Form
    {
        /// <summary>
        /// Branch table taken from the init response in the Shown handler. The branch picker and
        /// branch lookup both read it, and it stays null until that response arrives or if the call
        /// fails.
        /// </summary>
        DataTable dt_sucursales;
        /// <summary>
        /// Warehouse table from the same init response. It feeds the warehouse picker and lookup
        /// and is null under the same conditions as the branch table.
        /// </summary>
        DataTable dt_bodegas;

        /// <summary>
        /// Last range key applied by combo_reporte_RowChange. It starts empty so that the first row
        /// change always sets up the inputs.
        /// </summary>
        string lastrango = "";
        /// <summary>
        /// Last line numbers already resolved. The Validating handlers skip the server lookup when
        /// the typed value still matches.
        /// </summary>
        int lastrango1 = 0;
        /// <summary>
        /// The start-line handlers also set this to the resolved start line. After a start line is
        /// chosen, the end box triggers a lookup only if the user types a different number.
        /// </summary>
        int lastrango2 = 0;

        /// <summary>
        /// Single API client for the whole form: init data, line, article, warehouse and branch
        /// pickers, printer loading and report building. The report calls must run in order on this
        /// instance: Report_Init, then each Report_Addparam, then Report_PrintExt2.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Container disposed in Dispose. It is null unless something adds components to it.
        /// </summary>
        private IContainer components = null;
        internal Label Label1;
        internal C1.Win.C1List.C1Combo combo_rango;
        internal Label Label7;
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
        internal Label label2;
        internal C1.Win.C1Input.C1TextBox txt_bodega_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_bodega;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal Label label_sucursal;
        internal Label Label5;
        internal Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;

        /// <summary>
        /// Only builds the controls. Data is loaded later, in the Shown handler.
        /// </summary>
        public fact_rep_costo_vtaresart()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Restores the window position stored per user under the form's Name, using the current
        /// Left/Top when nothing is stored. The spinner is stopped here so that it only runs while
        /// a print is in progress.
        /// </summary>
        private void inv_rep_kardexstock_Load(object sender, EventArgs e)
        {
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            loadcircle.Stop();
        }
        /// <summary>
        /// Saves the position under the same keys that Load reads, so the next opening reuses it.
        /// </summary>
        private void inv_rep_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }
        /// <summary>
        /// KeyPreview is on, so this runs before the focused control sees the key. Escape and F10
        /// are handled only with no modifier held, and suppressing the key stops it from also
        /// reaching the control.
        /// </summary>
        private void inv_rep_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !(e.Alt || e.Shift || e.Control))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Escape closes the form only when no dropdown is open, so Escape first just
                // closes an open list.
                if (!combo_rango.DroppedDown && !combo_impresora.DroppedDown)
                    cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !(e.Alt || e.Shift || e.Control))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }
        /// <summary>
        /// Runs once, after the form is first displayed. It asks the server for the general report
        /// init data with grupos=0 and expects mant_sucursales, inv_bodegas and config in the JSON.
        /// </summary>
        private async void inv_rep_kardexstock_Shown(object sender, EventArgs e)
        {
            mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "grupos=0", true, e_servidor.local);
            if (x.valido)
            {
                // The response content is parsed once, and each section is then deserialized from
                // its own subtree.
                JObject o2 = JsonConvert.DeserializeObject<JObject>(x.content);

                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(o2["mant_sucursales"].ToString());
                dt_bodegas = JsonConvert.DeserializeObject<DataTable>(o2["inv_bodegas"].ToString());

                // If the warehouse box already holds a number, its description is resolved now
                // that dt_bodegas is loaded.
                if (Mycls.toint(txt_bodega.Value) > 0)
                {
                    // The handler ignores its EventArgs, so passing null is enough to reuse its
                    // lookup logic.
                    txt_bodega_Validated(txt_bodega, null);
                }

                // Both dates start at the server's current date. The Tag keeps the last applied
                // value for txt_fecha1_Validated.
                txt_fecha1.Value = Mycls.todate(o2["config"].First["FECHAACTUAL"]);
                txt_fecha1.Tag = Mycls.todate(o2["config"].First["FECHAACTUAL"]);
                txt_fecha2.Value = txt_fecha1.Value;
                txt_fecha2.Tag = txt_fecha1.Value;
            }

            // The lists and printers are loaded even when the init call fails. In that case the
            // lookup tables stay null.
            CargarListas();
            // Printers are added after the range list, so the printer combo has rows before the
            // user can press F10.
            clscom.App_CargarImpresoras(combo_impresora);
            combo_rango.Focus();

        }
        /// <summary>
        /// Each row is "display;key", two columns holding the same text. Column 1 is the hidden key
        /// that RowChange and the print handler compare against "LINEA" and "DESCRIPCION".
        /// </summary>
        private void CargarListas()
        {
            combo_rango.ClearItems();
            combo_rango.AddItem("LINEA" + ";" + "LINEA");
            combo_rango.AddItem("DESCRIPCION" + ";" + "DESCRIPCION");
            combo_rango.Splits[0].DisplayColumns[0].Width = 120;
            combo_rango.Splits[0].DisplayColumns[1].Visible = false;
            // Setting index 0 raises RowChange, which enables the line-number inputs for "LINEA".
            combo_rango.SelectedIndex = 0;
        }
        /// <summary>
        /// Closing raises FormClosed, which saves the window position.
        /// </summary>
        private void cmd_cancelar_Click(Object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Disables the button and starts the spinner, then awaits the server pre-process. Only if
        /// that succeeds does it read the inputs, build the query string, add the printed labels
        /// and send the job.
        /// </summary>
        private async void cmd_imprimir_Click(Object sender, EventArgs e)
        {
            try
            {
                cmd_imprimir.Enabled = false;
                loadcircle.Start();

                bool eserror = false;
                mod_apiresp x = new mod_apiresp();
                // The partial inventory pre-process runs on the server before every print. If it
                // fails, nothing is printed, but the spinner is still stopped and the button
                // re-enabled below.
                x = await clscom.Api_Post(null, "srv_inv", "inv_proc_preliminar_parcial", "", true);
                if (!x.valido)
                {
                    eserror = true;
                }

                if (!eserror)
                {
                    // Both dates are read once and reused for the ISO query values and for the
                    // printed period label.
                    DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                    DateTime fecha2 = Mycls.todate(txt_fecha2.Value);

                    // Column 1 holds the range key, "LINEA" or "DESCRIPCION". The report
                    // parameters below branch on these exact strings.
                    string rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();

                    // The query string is built as key=value pairs joined by '&'.
                    var param = "rango=" + rango;
                    // Both line numbers and both descriptions are always sent, whichever range is
                    // active. The inactive pair was reset to 0 or "" when the range changed.
                    param = param + "&linea1=" + txt_rango1.Value.ToString() + "&linea2=" + txt_rango2.Value.ToString();
                    // Only the free-text descriptions pass through apiparamsendclean. The numeric
                    // values are appended with plain ToString.
                    param = param + "&desc1=" + Mycls.apiparamsendclean(txt_rango1_desc.Text) + "&desc2=" + Mycls.apiparamsendclean(txt_rango2_desc.Text);
                    // Warehouse and branch are always sent. A value of 0 stands for no filter,
                    // matching the checks below that skip their labels.
                    param = param + "&bod=" + txt_bodega.Value.ToString();
                    param = param + "&suc=" + txt_sucursal.Value.ToString();
                    // The server receives ISO dates (for example 2024-03-31). The printed period
                    // label below uses dd/MM/yyyy instead.
                    param = param + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");

                    // The report must be initialised before any Report_Addparam call, because the
                    // parameters are added to the report started here.
                    clscom.Report_Init("srv_fact", "fact_rep_cost_ventaresart", param, "fact_fact_det", "", "", "");
                    // The label reads as "dd/MM/yyyy AL dd/MM/yyyy", built from the same two dates
                    // that were sent to the server.
                    clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
                    clscom.Report_Addparam("rango", rango);
                    if (rango == "LINEA")
                    {
                        // The format "0000;-0000; " pads line 7 to "0007" and shows 0 as a blank,
                        // so an empty line prints only its description.
                        clscom.Report_Addparam("desde", Mycls.toint(txt_rango1.Value).ToString("0000;-0000; ") + " " + txt_rango1_desc.Text);
                        clscom.Report_Addparam("hasta", Mycls.toint(txt_rango2.Value).ToString("0000;-0000; ") + " " + txt_rango2_desc.Text);
                    }
                    else if (rango == "DESCRIPCION")
                    {
                        clscom.Report_Addparam("desde", txt_rango1_desc.Text);
                        clscom.Report_Addparam("hasta", txt_rango2_desc.Text);
                    }
                    // A warehouse or branch of 0 means no filter, so no report parameter is added
                    // and the report shows no label for it.
                    if (Mycls.toint(txt_bodega.Value) > 0)
                    {
                        clscom.Report_Addparam("bodega", txt_bodega_desc.Text);
                    }
                    if (Mycls.toint(txt_sucursal.Value) > 0)
                    {
                        clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                    }

                    // Column 0 of the selected printer row is the printer name passed to the print
                    // call.
                    clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
                }
            }
            catch (Exception ex)
            {
                // The exception is only reported. Control then falls through to the spinner and
                // button reset below.
                clscom.msgerror_ex(ex, "", "");
            }

            // Runs after both success and a caught exception, so the print button never stays
            // disabled.
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }
        /// <summary>
        /// Shared key handling for the combos and date boxes, which have no lookup of their own.
        /// </summary>
        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        /// <summary>
        /// Fires both when CargarListas sets SelectedIndex and when the user picks a row.
        /// </summary>
        private void combo_reporte_RowChange(object sender, EventArgs e)
        {
            // Reads the hidden key column (column 1) of the selected row, not the displayed text.
            string actual = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
            // Inputs are reset only when the range kind actually changes, so picking the same row
            // again keeps the values typed.
            if (lastrango != actual)
            {
                if (actual == "LINEA")
                {
                    txt_rango1.Enabled = true;
                    txt_rango2.Enabled = true;
                    txt_rango1_desc.Enabled = false;
                    txt_rango2_desc.Enabled = false;
                }
                else if (actual == "DESCRIPCION")
                {
                    txt_rango1.Enabled = false;
                    txt_rango2.Enabled = false;
                    txt_rango1_desc.Enabled = true;
                    txt_rango2_desc.Enabled = true;
                }
                // Values are cleared so a range typed for one kind is never sent as the other
                // kind.
                txt_rango1.Value = 0;
                txt_rango2.Value = 0;
                txt_rango1_desc.Text = "";
                txt_rango2_desc.Text = "";

                lastrango = actual;
            }
        }
        /// <summary>
        /// F5 opens the line picker only while the line boxes are enabled, that is, under the LINEA
        /// range. Other keys go to the Enter-only handler.
        /// </summary>
        private void txt_rango1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !(e.Alt || e.Control || e.Shift) && txt_rango1.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // encontrado equal to 1 means a line was chosen. Any other value leaves both boxes
                // unchanged.
                SamServer.mod_inv_lineas_mini retorno = clscom.Lista_Lineas();

                if (retorno.encontrado == 1)
                {
                    txt_rango1.Value = retorno.linea_num;
                    txt_rango1_desc.Text = retorno.linea_nombre;
                    // Picking a start line also sets the end line to the same value, giving a
                    // one-line range by default. Both last values are updated so neither
                    // Validating handler searches again.
                    lastrango1 = retorno.linea_num;
                    lastrango2 = retorno.linea_num;
                    txt_rango2.Value = retorno.linea_num;
                    txt_rango2_desc.Text = retorno.linea_nombre;
                    // Tab moves focus onward. The Validating that follows sees lastrango1 equal to
                    // the box value and skips the server lookup.
                    SendKeys.Send("{TAB}");
                }

            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// Runs when focus leaves the start-line box, including after a Tab sent by the F5 picker.
        /// </summary>
        private async void txt_rango1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A server lookup happens only when the number differs from the last resolved one. The
            // result, possibly a normalized or empty line, overwrites the box.
            if (lastrango1 != Mycls.toint(txt_rango1.Value))
            {
                // The returned line number and name replace what was typed, so an unknown number
                // comes back as whatever Search_Linea returns for it.
                SamServer.mod_inv_lineas_mini retorno = await clscom.Search_Linea(txt_rango1.Value, false);
                txt_rango1.Value = retorno.linea_num;
                txt_rango1_desc.Text = retorno.linea_nombre;
                lastrango1 = retorno.linea_num;
                lastrango2 = retorno.linea_num;
                txt_rango2.Value = retorno.linea_num;
                txt_rango2_desc.Text = retorno.linea_nombre;

                // Focus moves to the end line with its text selected, ready to type over the
                // copied value.
                txt_rango2.Focus();
                txt_rango2.SelectAll();
            }
        }
        /// <summary>
        /// Same picker as the start line, but it changes only the end line and lastrango2. The
        /// start line stays as it is.
        /// </summary>
        private void txt_rango2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !(e.Alt || e.Control || e.Shift) && txt_rango2.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                SamServer.mod_inv_lineas_mini retorno = clscom.Lista_Lineas();

                if (retorno.encontrado == 1)
                {
                    txt_rango2.Value = retorno.linea_num;
                    txt_rango2_desc.Text = retorno.linea_nombre;
                    lastrango2 = retorno.linea_num;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// Resolves only the end line. Unlike the start handler, it never copies its value to the
        /// other box or moves focus.
        /// </summary>
        private async void txt_rango2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lastrango2 != Mycls.toint(txt_rango2.Value))
            {
                SamServer.mod_inv_lineas_mini retorno = await clscom.Search_Linea(txt_rango2.Value, false);
                txt_rango2.Value = retorno.linea_num;
                txt_rango2_desc.Text = retorno.linea_nombre;
                lastrango2 = retorno.linea_num;
            }
        }
        /// <summary>
        /// F5 opens the article picker while the description boxes are enabled, that is, under the
        /// DESCRIPCION range. Only the chosen article's description is kept, because the range is
        /// by description text.
        /// </summary>
        private void txt_rango1_desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !(e.Alt || e.Control || e.Shift) && txt_rango1_desc.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // The picker is called with 0 and an empty string, and the same call is used for
                // the end description.
                SamServer.mod_inv_articulos_mini retorno = clscom.Lista_ArticulosStock(0, "");

                if (retorno.encontrado == 1)
                {
                    txt_rango1_desc.Text = retorno.art_descripcion;
                    SendKeys.Send("{TAB}");
                }

            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        private void txt_rango2_desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !(e.Alt || e.Control || e.Shift) && txt_rango2_desc.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                SamServer.mod_inv_articulos_mini retorno = clscom.Lista_ArticulosStock(0, "");

                if (retorno.encontrado == 1)
                {
                    txt_rango2_desc.Text = retorno.art_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// Unlike the range boxes, F5 here has no Enabled check. Other keys go to the general key
        /// handler rather than the Enter-only one.
        /// </summary>
        private void txt_bodega_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !(e.Alt || e.Control || e.Shift))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // The picker receives the warehouse table loaded in Shown.
                SamServer.mod_inv_bodegas retorno = clscom.Lista_BodegasDT(dt_bodegas);

                if (retorno.encontrado == 1)
                {
                    // The Tag is set together with the Value, so the Validated handler sees them
                    // equal and does not search again.
                    txt_bodega.Tag = retorno.bod_numero;
                    txt_bodega.Value = retorno.bod_numero;
                    txt_bodega_desc.Text = retorno.bod_nombre;
                    SendKeys.Send("{TAB}");
                }

            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }
        /// <summary>
        /// Runs after focus leaves the warehouse box, and once from Shown when the box already
        /// holds a number.
        /// </summary>
        private void txt_bodega_Validated(object sender, System.EventArgs e)
        {
            // The Tag holds the last resolved warehouse number. A lookup happens only when the
            // typed value differs, and the result replaces both number and description.
            if (Mycls.toint(txt_bodega.Tag) != Mycls.toint(txt_bodega.Value))
            {
                // The lookup uses the cached table, and its result replaces the number, the Tag
                // and the description in one step.
                SamServer.mod_inv_bodegas retorno = clscom.Search_BodegaDT(dt_bodegas, txt_bodega.Value, false);
                txt_bodega.Tag = retorno.bod_numero;
                txt_bodega.Value = retorno.bod_numero;
                txt_bodega_desc.Text = retorno.bod_nombre;
            }
        }
        /// <summary>
        /// Mirrors the warehouse handler, using the branch table and the branch picker.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !(e.Alt || e.Control || e.Shift))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                SamServer.mod_mant_sucursales_mini retorno = clscom.Lista_SucursalesDT(dt_sucursales);

                if (retorno.encontrado == 1)
                {
                    // As with the warehouse, setting the Tag here keeps txt_sucursal_Validated
                    // from searching again.
                    txt_sucursal.Tag = retorno.suc_numero;
                    txt_sucursal.Value = retorno.suc_numero;
                    txt_sucursal_desc.Text = retorno.suc_descripcion;
                    SendKeys.Send("{TAB}");
                }

            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }
        private void txt_sucursal_Validated(object sender, System.EventArgs e)
        {
            // Same rule as the warehouse: the Tag keeps the resolved branch, and the lookup runs
            // only when it changed.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                SamServer.mod_mant_sucursales_mini retorno = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = retorno.suc_numero;
                txt_sucursal.Value = retorno.suc_numero;
                txt_sucursal_desc.Text = retorno.suc_descripcion;
            }
        }
        /// <summary>
        /// The Tag starts as the server date set in Shown, so the first edit that changes the date
        /// triggers the month-end adjustment.
        /// </summary>
        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
            // Changing the start date moves the end date to the end of that month, for example
            // 15/03 gives 31/03. Editing only the end date leaves the start date unchanged.
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {
                // Writing the converted value back stores it in the form Mycls.todate returns
                // before it is compared next time.
                txt_fecha1.Value = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                txt_fecha1.Tag = txt_fecha1.Value;
            }
        }

        /// <summary>
        /// Disposes the component container only on explicit disposal, then lets the base Form
        /// release the controls.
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
        /// Creates every control and wires the events used above: RowChange on the range combo,
        /// Validating on both line boxes, and Validated on the warehouse, branch and start-date
        /// boxes. KeyPreview is set so the form's KeyDown sees Escape and F10. The description
        /// boxes start disabled, matching the LINEA range that CargarListas selects first. Display
        /// formats such as "0;-0; " use the .NET positive;negative;zero sections, so a value of 0
        /// shows as a blank.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fact_rep_costo_vtaresart));
            this.Label1 = new Label();
            this.combo_rango = new C1.Win.C1List.C1Combo();
            this.Label7 = new Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new Label();
            this.Label3 = new Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.txt_rango2_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_rango2 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_rango1_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_rango1 = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new Label();
            this.txt_bodega_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_bodega = new C1.Win.C1Input.C1NumericEdit();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.label_sucursal = new Label();
            this.Label5 = new Label();
            this.Label6 = new Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            ((ISupportInitialize)this.combo_rango).BeginInit();
            ((ISupportInitialize)this.combo_impresora).BeginInit();
            ((ISupportInitialize)this.txt_rango2_desc).BeginInit();
            ((ISupportInitialize)this.txt_rango2).BeginInit();
            ((ISupportInitialize)this.txt_rango1_desc).BeginInit();
            ((ISupportInitialize)this.txt_rango1).BeginInit();
            ((ISupportInitialize)this.txt_bodega_desc).BeginInit();
            ((ISupportInitialize)this.txt_bodega).BeginInit();
            ((ISupportInitialize)this.txt_sucursal_desc).BeginInit();
            ((ISupportInitialize)this.txt_sucursal).BeginInit();
            ((ISupportInitialize)this.txt_fecha2).BeginInit();
            ((ISupportInitialize)this.txt_fecha1).BeginInit();
            this.SuspendLayout();
            //
            // Label1
            //
            this.Label1.BorderStyle = BorderStyle.Fixed3D;
            this.Label1.Location = new Point(27, 13);
            this.Label1.Margin = new Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(79, 20);
            this.Label1.TabIndex = 364;
            this.Label1.Text = "Rango:";
            this.Label1.TextAlign = ContentAlignment.MiddleLeft;
            //
            // combo_rango
            //
            this.combo_rango.AllowColMove = false;
            this.combo_rango.AllowSort = false;
            this.combo_rango.AutoCompletion = true;
            this.combo_rango.AutoSize = false;
            this.combo_rango.Caption = "";
            this.combo_rango.CaptionHeight = 17;
            this.combo_rango.CharacterCasing = CharacterCasing.Upper;
            this.combo_rango.ColumnCaptionHeight = 17;
            this.combo_rango.ColumnFooterHeight = 17;
            this.combo_rango.ColumnHeaders = false;
            this.combo_rango.ContentHeight = 14;
            this.combo_rango.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_rango.DeadAreaBackColor = Color.Empty;
            this.combo_rango.EditorBackColor = Color.White;
            this.combo_rango.EditorForeColor = Color.FromArgb(0, 0, 1);
            this.combo_rango.ExtendRightColumn = true;
            this.combo_rango.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.combo_rango.Images.Add((Image)resources.GetObject("combo_rango.Images"));
            this.combo_rango.KeepForeColor = true;
            this.combo_rango.LimitToList = true;
            this.combo_rango.Location = new Point(110, 13);
            this.combo_rango.Margin = new Padding(2);
            this.combo_rango.MatchEntryTimeout = 2000L;
            this.combo_rango.MaxDropDownItems = 10;
            this.combo_rango.MaxLength = 32767;
            this.combo_rango.MouseCursor = Cursors.Default;
            this.combo_rango.Name = "combo_rango";
            this.combo_rango.RowSubDividerColor = Color.DarkGray;
            this.combo_rango.Size = new Size(144, 20);
            this.combo_rango.SuperBack = true;
            this.combo_rango.TabIndex = 0;
            this.combo_rango.RowChange += new EventHandler(this.combo_reporte_RowChange);
            this.combo_rango.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_rango.PropBag = resources.GetString("combo_rango.PropBag");
            //
            // Label7
            //
            this.Label7.BorderStyle = BorderStyle.Fixed3D;
            this.Label7.Location = new Point(27, 37);
            this.Label7.Margin = new Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(79, 20);
            this.Label7.TabIndex = 361;
            this.Label7.Text = "Inicial:";
            this.Label7.TextAlign = ContentAlignment.MiddleLeft;
            //
            // loadcircle
            //
            this.loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.loadcircle.Location = new Point(392, 2);
            this.loadcircle.Margin = new Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new Size(72, 64);
            this.loadcircle.TabIndex = 360;
            this.loadcircle.TabStop = false;
            //
            // combo_impresora
            //
            this.combo_impresora.AllowColMove = false;
            this.combo_impresora.AutoCompletion = true;
            this.combo_impresora.AutoDropDown = true;
            this.combo_impresora.AutoSize = false;
            this.combo_impresora.Caption = "";
            this.combo_impresora.CaptionHeight = 17;
            this.combo_impresora.CharacterCasing = CharacterCasing.Upper;
            this.combo_impresora.ColumnCaptionHeight = 17;
            this.combo_impresora.ColumnFooterHeight = 17;
            this.combo_impresora.ColumnHeaders = false;
            this.combo_impresora.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_impresora.ContentHeight = 14;
            this.combo_impresora.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_impresora.DeadAreaBackColor = Color.Empty;
            this.combo_impresora.EditorBackColor = Color.White;
            this.combo_impresora.ExtendRightColumn = true;
            this.combo_impresora.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.combo_impresora.Images.Add((Image)resources.GetObject("combo_impresora.Images"));
            this.combo_impresora.LimitToList = true;
            this.combo_impresora.Location = new Point(110, 157);
            this.combo_impresora.Margin = new Padding(2);
            this.combo_impresora.MatchEntryTimeout = 2000L;
            this.combo_impresora.MaxDropDownItems = 10;
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = Color.DarkGray;
            this.combo_impresora.Size = new Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 7;
            this.combo_impresora.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            //
            // Label4
            //
            this.Label4.BorderStyle = BorderStyle.Fixed3D;
            this.Label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label4.Location = new Point(27, 157);
            this.Label4.Margin = new Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(79, 20);
            this.Label4.TabIndex = 357;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = ContentAlignment.MiddleLeft;
            //
            // Label3
            //
            this.Label3.BorderStyle = BorderStyle.Fixed3D;
            this.Label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label3.Location = new Point(27, 61);
            this.Label3.Margin = new Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(79, 20);
            this.Label3.TabIndex = 356;
            this.Label3.Text = "Final:";
            this.Label3.TextAlign = ContentAlignment.MiddleLeft;
            //
            // cmd_cancelar
            //
            this.cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new Point(290, 190);
            this.cmd_cancelar.Margin = new Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new Size(92, 32);
            this.cmd_cancelar.TabIndex = 11;
            this.cmd_cancelar.Click += new EventHandler(this.cmd_cancelar_Click);
            //
            // cmd_imprimir
            //
            this.cmd_imprimir.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Location = new Point(95, 190);
            this.cmd_imprimir.Margin = new Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new Size(92, 32);
            this.cmd_imprimir.TabIndex = 10;
            this.cmd_imprimir.Click += new EventHandler(this.cmd_imprimir_Click);
            //
            // txt_rango2_desc
            //
            this.txt_rango2_desc.AcceptsEscape = false;
            this.txt_rango2_desc.AutoSize = false;
            this.txt_rango2_desc.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_rango2_desc.CharacterCasing = CharacterCasing.Upper;
            this.txt_rango2_desc.DateTimeInput = false;
            this.txt_rango2_desc.DisabledForeColor = Color.Black;
            this.txt_rango2_desc.Enabled = false;
            this.txt_rango2_desc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_rango2_desc.Location = new Point(169, 61);
            this.txt_rango2_desc.Margin = new Padding(2);
            this.txt_rango2_desc.MaxLength = 240;
            this.txt_rango2_desc.Name = "txt_rango2_desc";
            this.txt_rango2_desc.NumericInput = false;
            this.txt_rango2_desc.Size = new Size(238, 20);
            this.txt_rango2_desc.TabIndex = 4;
            this.txt_rango2_desc.Tag = null;
            this.txt_rango2_desc.TextDetached = true;
            this.txt_rango2_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_rango2_desc.WordWrap = false;
            this.txt_rango2_desc.KeyDown += new KeyEventHandler(this.txt_rango2_desc_KeyDown);
            //
            // txt_rango2
            //
            this.txt_rango2.AcceptsEscape = false;
            this.txt_rango2.AutoSize = false;
            this.txt_rango2.BackColor = Color.White;
            this.txt_rango2.CustomFormat = "0";
            this.txt_rango2.DisabledForeColor = Color.Black;
            this.txt_rango2.DisplayFormat.CustomFormat = "0;-0; ";
            this.txt_rango2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango2.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_rango2.EditFormat.CustomFormat = "#########";
            this.txt_rango2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango2.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_rango2.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_rango2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango2.ImagePadding = new Padding(0);
            this.txt_rango2.Location = new Point(110, 61);
            this.txt_rango2.Margin = new Padding(2);
            this.txt_rango2.MaxLength = 9;
            this.txt_rango2.Name = "txt_rango2";
            this.txt_rango2.NullText = "0";
            this.txt_rango2.Size = new Size(55, 20);
            this.txt_rango2.TabIndex = 2;
            this.txt_rango2.Tag = null;
            this.txt_rango2.TextAlign = HorizontalAlignment.Right;
            this.txt_rango2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_rango2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_rango2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_rango2.KeyDown += new KeyEventHandler(this.txt_rango2_KeyDown);
            this.txt_rango2.Validating += new CancelEventHandler(this.txt_rango2_Validating);
            //
            // txt_rango1_desc
            //
            this.txt_rango1_desc.AcceptsEscape = false;
            this.txt_rango1_desc.AutoSize = false;
            this.txt_rango1_desc.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_rango1_desc.CharacterCasing = CharacterCasing.Upper;
            this.txt_rango1_desc.DateTimeInput = false;
            this.txt_rango1_desc.DisabledForeColor = Color.Black;
            this.txt_rango1_desc.Enabled = false;
            this.txt_rango1_desc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_rango1_desc.Location = new Point(169, 37);
            this.txt_rango1_desc.Margin = new Padding(2);
            this.txt_rango1_desc.MaxLength = 240;
            this.txt_rango1_desc.Name = "txt_rango1_desc";
            this.txt_rango1_desc.NumericInput = false;
            this.txt_rango1_desc.Size = new Size(238, 20);
            this.txt_rango1_desc.TabIndex = 2;
            this.txt_rango1_desc.Tag = null;
            this.txt_rango1_desc.TextDetached = true;
            this.txt_rango1_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_rango1_desc.WordWrap = false;
            this.txt_rango1_desc.KeyDown += new KeyEventHandler(this.txt_rango1_desc_KeyDown);
            //
            // txt_rango1
            //
            this.txt_rango1.AcceptsEscape = false;
            this.txt_rango1.AutoSize = false;
            this.txt_rango1.BackColor = Color.White;
            this.txt_rango1.CustomFormat = "0";
            this.txt_rango1.DisabledForeColor = Color.Black;
            this.txt_rango1.DisplayFormat.CustomFormat = "0;-0; ";
            this.txt_rango1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango1.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_rango1.EditFormat.CustomFormat = "#########";
            this.txt_rango1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango1.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_rango1.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_rango1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango1.ImagePadding = new Padding(0);
            this.txt_rango1.Location = new Point(110, 37);
            this.txt_rango1.Margin = new Padding(2);
            this.txt_rango1.MaxLength = 9;
            this.txt_rango1.Name = "txt_rango1";
            this.txt_rango1.NullText = "0";
            this.txt_rango1.Size = new Size(55, 20);
            this.txt_rango1.TabIndex = 1;
            this.txt_rango1.Tag = null;
            this.txt_rango1.TextAlign = HorizontalAlignment.Right;
            this.txt_rango1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_rango1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_rango1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_rango1.KeyDown += new KeyEventHandler(this.txt_rango1_KeyDown);
            this.txt_rango1.Validating += new CancelEventHandler(this.txt_rango1_Validating);
            //
            // label2
            //
            this.label2.BorderStyle = BorderStyle.Fixed3D;
            this.label2.Location = new Point(27, 109);
            this.label2.Margin = new Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new Size(79, 20);
            this.label2.TabIndex = 366;
            this.label2.Text = "Bodega:";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            //
            // txt_bodega_desc
            //
            this.txt_bodega_desc.AcceptsEscape = false;
            this.txt_bodega_desc.AutoSize = false;
            this.txt_bodega_desc.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_bodega_desc.CharacterCasing = CharacterCasing.Upper;
            this.txt_bodega_desc.DateTimeInput = false;
            this.txt_bodega_desc.DisabledForeColor = Color.Black;
            this.txt_bodega_desc.Enabled = false;
            this.txt_bodega_desc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_bodega_desc.Location = new Point(153, 109);
            this.txt_bodega_desc.Margin = new Padding(2);
            this.txt_bodega_desc.MaxLength = 240;
            this.txt_bodega_desc.Name = "txt_bodega_desc";
            this.txt_bodega_desc.NumericInput = false;
            this.txt_bodega_desc.ReadOnly = true;
            this.txt_bodega_desc.Size = new Size(213, 20);
            this.txt_bodega_desc.TabIndex = 411;
            this.txt_bodega_desc.TabStop = false;
            this.txt_bodega_desc.Tag = null;
            this.txt_bodega_desc.TextDetached = true;
            this.txt_bodega_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_bodega_desc.WordWrap = false;
            //
            // txt_bodega
            //
            this.txt_bodega.AcceptsEscape = false;
            this.txt_bodega.AutoSize = false;
            this.txt_bodega.BackColor = Color.White;
            this.txt_bodega.CustomFormat = "0";
            this.txt_bodega.DisabledForeColor = SystemColors.WindowText;
            this.txt_bodega.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_bodega.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_bodega.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_bodega.EditFormat.CustomFormat = "00";
            this.txt_bodega.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_bodega.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_bodega.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_bodega.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_bodega.ImagePadding = new Padding(0);
            this.txt_bodega.Location = new Point(110, 109);
            this.txt_bodega.Margin = new Padding(2);
            this.txt_bodega.MaxLength = 9;
            this.txt_bodega.Name = "txt_bodega";
            this.txt_bodega.NullText = "0";
            this.txt_bodega.Size = new Size(39, 20);
            this.txt_bodega.TabIndex = 4;
            this.txt_bodega.Tag = null;
            this.txt_bodega.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_bodega.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_bodega.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_bodega.KeyDown += new KeyEventHandler(this.txt_bodega_KeyDown);
            this.txt_bodega.Validated += new EventHandler(this.txt_bodega_Validated);
            //
            // txt_sucursal_desc
            //
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_sucursal_desc.CharacterCasing = CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_sucursal_desc.Location = new Point(153, 85);
            this.txt_sucursal_desc.Margin = new Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new Size(213, 20);
            this.txt_sucursal_desc.TabIndex = 423;
            this.txt_sucursal_desc.TabStop = false;
            this.txt_sucursal_desc.Tag = null;
            this.txt_sucursal_desc.TextDetached = true;
            this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal_desc.WordWrap = false;
            //
            // txt_sucursal
            //
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = Color.White;
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_sucursal.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new Padding(0);
            this.txt_sucursal.Location = new Point(110, 85);
            this.txt_sucursal.Margin = new Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new Size(39, 20);
            this.txt_sucursal.TabIndex = 3;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validated += new EventHandler(this.txt_sucursal_Validated);
            //
            // label_sucursal
            //
            this.label_sucursal.BorderStyle = BorderStyle.Fixed3D;
            this.label_sucursal.Location = new Point(27, 85);
            this.label_sucursal.Margin = new Padding(2);
            this.label_sucursal.Name = "label_sucursal";
            this.label_sucursal.Size = new Size(79, 20);
            this.label_sucursal.TabIndex = 422;
            this.label_sucursal.Text = "Sucursal:";
            this.label_sucursal.TextAlign = ContentAlignment.MiddleLeft;
            //
            // Label5
            //
            this.Label5.BorderStyle = BorderStyle.Fixed3D;
            this.Label5.Location = new Point(214, 133);
            this.Label5.Margin = new Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(24, 20);
            this.Label5.TabIndex = 427;
            this.Label5.Text = "Al:";
            this.Label5.TextAlign = ContentAlignment.MiddleLeft;
            //
            // Label6
            //
            this.Label6.BorderStyle = BorderStyle.Fixed3D;
            this.Label6.Location = new Point(27, 133);
            this.Label6.Margin = new Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(79, 20);
            this.Label6.TabIndex = 426;
            this.Label6.Text = "Fecha:";
            this.Label6.TextAlign = ContentAlignment.MiddleLeft;
            //
            // txt_fecha2
            //
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new Padding(0);
            this.txt_fecha2.Location = new Point(244, 133);
            this.txt_fecha2.Margin = new Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new Size(91, 20);
            this.txt_fecha2.TabIndex = 6;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            //
            // txt_fecha1
            //
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new Padding(0);
            this.txt_fecha1.Location = new Point(110, 133);
            this.txt_fecha1.Margin = new Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new Size(91, 20);
            this.txt_fecha1.TabIndex = 5;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fecha1.Validated += new EventHandler(this.txt_fecha1_Validated);
            //
            // fact_rep_costo_vtaresart
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(464, 229);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.label_sucursal);
            this.Controls.Add(this.txt_bodega_desc);
            this.Controls.Add(this.txt_bodega);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_rango2_desc);
            this.Controls.Add(this.txt_rango2);
            this.Controls.Add(this.txt_rango1_desc);
            this.Controls.Add(this.txt_rango1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.combo_rango);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_imprimir);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_rep_costo_vtaresart";
            this.Text = "Ventas: Costo de venta resumido por artículos";
            this.FormClosed += new FormClosedEventHandler(this.inv_rep_kardexstock_FormClosed);
            this.Load += new EventHandler(this.inv_rep_kardexstock_Load);
            this.Shown += new EventHandler(this.inv_rep_kardexstock_Shown);
            this.KeyDown += new KeyEventHandler(this.inv_rep_kardexstock_KeyDown);
            ((ISupportInitialize)this.combo_rango).EndInit();
            ((ISupportInitialize)this.combo_impresora).EndInit();
            ((ISupportInitialize)this.txt_rango2_desc).EndInit();
            ((ISupportInitialize)this.txt_rango2).EndInit();
            ((ISupportInitialize)this.txt_rango1_desc).EndInit();
            ((ISupportInitialize)this.txt_rango1).EndInit();
            ((ISupportInitialize)this.txt_bodega_desc).EndInit();
            ((ISupportInitialize)this.txt_bodega).EndInit();
            ((ISupportInitialize)this.txt_sucursal_desc).EndInit();
            ((ISupportInitialize)this.txt_sucursal).EndInit();
            ((ISupportInitialize)this.txt_fecha2).EndInit();
            ((ISupportInitialize)this.txt_fecha1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
