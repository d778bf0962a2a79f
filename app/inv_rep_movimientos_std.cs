/*
 * Collects filters for an inventory entries or exits report and sends them to a report service.
 * Shown fills the movement combo, then awaits one server init call whose JSON fills the warehouse,
 * product line and movement type combos and sets the start date and the cost permission. The type
 * list is rebuilt from the cached m_tipoei array whenever the movement row changes. Printing reads
 * each combo's hidden key into a query string, adds caption parameters for the filters that are
 * set, and hands both to clscom with the chosen printer name. last_articulo keeps the article code
 * and its description in step.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using SamServer;
using tormerix;

namespace sam3_api
{
    /// <summary>
    /// Report screen for inventory entries or exits over a date range. Every filter combo holds
    /// rows of "display;key" pairs, and key column 1 is hidden, so code reads the key through
    /// Columns[1].CellValue(SelectedIndex).
    /// </summary>
    public class inv_rep_movimientos_std : System.Windows.Forms.Form
    {
        //<Designer>methodscopestart</Designer>
        public inv_rep_movimientos_std()
        {
            // All handlers, including Load, Shown and the form KeyDown, are attached inside
            // InitializeComponent, so the combos stay empty until Shown runs after it.
            InitializeComponent();
        }

        //Microsoft Windows Forms 2.0 Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from finalization,
            // and the null check covers a form whose designer created no container entries.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        internal C1.Win.C1Input.C1TextBox txt_articulo;

        internal System.Windows.Forms.Label Label9;
        internal sam_switch switch_impcostos;
        internal System.Windows.Forms.Label Label8;
        internal C1.Win.C1List.C1Combo combo_bodega;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1List.C1Combo combo_linea;
        internal sam_spinner loadcircle;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal sam_button cmd_cancelar;
        internal sam_button cmd_imprimir;
        /// <summary>
        /// One helper instance serves the init call, the article searches and the report sequence:
        /// Report_Init, then Report_Addparam, then Report_PrintExt2.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1List.C1Combo combo_movimiento;
        /// <summary>
        /// Last article code resolved by search or F5. It starts empty, so leaving an empty article
        /// box the first time matches it and triggers no server search.
        /// </summary>
        private string last_articulo = "";
        internal C1.Win.C1List.C1Combo combo_tipoie;
        /// <summary>
        /// Start date as last seen by txt_fecha1_Validating. It holds DateTime's default until
        /// Shown copies the server date into it.
        /// </summary>
        private DateTime lastfecha1;
        /// <summary>
        /// Cached inv_tipo_ie rows from the init response. It is filtered again on every movement
        /// change instead of being fetched again.
        /// </summary>
        private JArray m_tipoei;
        //<Designer>methodscopeend</Designer>
        private void inv_rep_kardexstock_Load(object sender, System.EventArgs e)
        {
            // The stored position is restored before the form is shown, and the current position
            // is used when nothing is saved.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // The spinner is stopped here and runs again only between Start and Stop in
            // cmd_imprimir_Click.
            loadcircle.Stop();
        }


        /// <summary>
        /// Saves the position under the same Name and keys that the Load handler reads back.
        /// </summary>
        private void inv_rep_kardexstock_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// KeyPreview is true, so this handler sees keys before the focused control. Escape and F10
        /// are acted on only when no modifier key is held.
        /// </summary>
        private void inv_rep_kardexstock_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Alt == false & e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Escape only closes the form when no dropdown is open, so a first Escape can
                // close a list without also closing the window.
                if (combo_bodega.DroppedDown == false & combo_linea.DroppedDown == false & combo_impresora.DroppedDown == false)
                {
                    cmd_cancelar.PerformClick();
                }
            }

            // F10 goes through PerformClick, so it runs exactly the same path as clicking
            // Imprimir.
            if (e.KeyCode == Keys.F10 && e.Alt == false & e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        private async void inv_rep_kardexstock_Shown(object sender, System.EventArgs e)
        {
            combo_movimiento.ClearItems();
            combo_movimiento.AddItem("INGRESOS;I");
            combo_movimiento.AddItem("EGRESOS;E");
            combo_movimiento.Splits[0].DisplayColumns[1].Visible = false;

            // This row must be selected before Shown awaits the server, so CargarTipoIE has a
            // movement key to filter by once m_tipoei is set.
            combo_movimiento.SelectedIndex = 0;


            // While this await is pending the message loop keeps running, so the user can already
            // interact with a form whose combos are only partly filled.
            var x = await clscom.Api_Get("srv_inv", "inv_reps_general_init", "", true, e_servidor.local);
            if (x.valido)
            {
                // The response is read as an object with inv_bodegas, inv_lineas, inv_tipo_ie and
                // config keys. config is an array whose first element carries FECHAACTUAL and
                // PERMISO_COSTOS.
                var j = JsonConvert.DeserializeObject<JObject>(x.content);
                CargarBodegas((JArray)j["inv_bodegas"]);
                CargarLineas((JArray)j["inv_lineas"]);

                m_tipoei = (JArray)j["inv_tipo_ie"];
                CargarTipoIE();
                // The start date comes from the first config row's FECHAACTUAL. lastfecha1 is set
                // to match, so the Validating handler does not treat this initial value as a user
                // edit.
                txt_fecha1.Value = Mycls.todate(j["config"].First["FECHAACTUAL"]);

                lastfecha1 = Mycls.todate(txt_fecha1.Value);
                // The end date starts equal to the start date, so an immediate print covers a
                // single day until either date is edited.
                txt_fecha2.Value = txt_fecha1.Value;
                // Without the costs permission the switch is forced off and locked, so impcosto is
                // always sent as 0.
                if (!sam3_core.PermisoLeerEspecifico(j["config"].First["PERMISO_COSTOS"].ToString(), e_permiso.e_perm_mant, false))
                {
                    switch_impcostos.Checked = false;
                    switch_impcostos.Enabled = false;
                }
                else
                {
                    switch_impcostos.Enabled = true;
                }
            }
            // Printers are loaded even when the init call fails, so the window stays usable with
            // empty filter lists.
            CargarImpresoras();
            // Focus goes to the first filter once loading ends, whether or not the init call
            // succeeded.
            combo_movimiento.Focus();
        }

        /// <summary>
        /// Each loader has its own try, so a malformed warehouse row is reported through
        /// msgerror_ex and the line and type loaders still run afterwards.
        /// </summary>
        private void CargarBodegas(JArray bodegas)
        {
            try
            {
                // Clearing first means a repeated load replaces the rows instead of appending
                // duplicates.
                combo_bodega.ClearItems();
                // Key 0 means all warehouses. It is sent as bod=0 and the "bodega" parameter is
                // skipped.
                combo_bodega.AddItem(";0");
                foreach (var item in bodegas)
                {
                    // Example: bod_numero 3 and name CENTRAL display as "03 - CENTRAL" with key 3.
                    combo_bodega.AddItem(Mycls.toint(item["bod_numero"]).ToString("00") + " - " + item["bod_nombre"].ToString() + ";" + item["bod_numero"]);
                }

            
                // The key column is hidden only after the rows exist. Code still reads it through
                // Columns[1].
                combo_bodega.Splits[0].DisplayColumns[1].Visible = false;
                combo_bodega.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }
        /// <summary>
        /// Rebuilds the type list from scratch on every call, so switching between INGRESOS and
        /// EGRESOS always resets the type choice to the no-filter row.
        /// </summary>
        private void CargarTipoIE()
        {
            try
            {
                // m_tipoei stays null until the init call succeeds. RowChange can fire while Shown
                // fills combo_movimiento, before the data arrives, so this early return is
                // expected.
                if (m_tipoei == null) { return; }
                if (combo_movimiento.SelectedIndex < 0) { return; }
                // The movement key "I" or "E" picks which inv_tipo_ie rows are listed, matched
                // against ie_tipo as text.
                string tipo = combo_movimiento.Columns[1].CellValue(combo_movimiento.SelectedIndex).ToString();

                combo_tipoie.ClearItems();
                // Row 0 has key 0, meaning no type filter. cmd_imprimir_Click sends tipo=0 and
                // skips the "tipo" report parameter when it sees that 0.
                combo_tipoie.AddItem(";0");
                foreach (var item in m_tipoei)
                {
                    if (item["ie_tipo"].ToString() == tipo)
                    {
                        // Example: ie_num 7 with ie_desc DEVOLUCION gives the text "07 -
                        // DEVOLUCION;7", which displays "07 - DEVOLUCION" with key 7.
                        combo_tipoie.AddItem(Mycls.toint(item["ie_num"]).ToString("00") + " - " + item["ie_desc"].ToString() + ";" + item["ie_num"]);
                    }
                }
                combo_tipoie.Splits[0].DisplayColumns[1].Visible = false;
                combo_tipoie.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }
        /// <summary>
        /// Unlike warehouses, lines display only their name, with no numeric prefix.
        /// </summary>
        private void CargarLineas(JArray lineas)
        {
            try
            {
                combo_linea.ClearItems();
                // Key 0 means all product lines. The "linea" parameter is skipped for it.
                combo_linea.AddItem(";0");
                foreach (var item in lineas)
                {
                    // Example: linea_num 5 named HERRAMIENTAS becomes "HERRAMIENTAS;5", displayed
                    // as HERRAMIENTAS with key 5.
                    combo_linea.AddItem(item["linea_nombre"].ToString() + ";" + item["linea_num"]);
                }
                combo_linea.Splits[0].DisplayColumns[1].Visible = false;

                combo_linea.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }
        /// <summary>
        /// The preview row gets key V and every installed printer key G. The key is used here only
        /// to find the preview row again after sorting.
        /// </summary>
        private void CargarImpresoras()
        {
            combo_impresora.ClearItems();
            combo_impresora.AddItem("[VISTA PRELIMINAR];V");
            // PrinterSettings.InstalledPrinters lists the printer names installed on this machine.
            // With none installed, the preview row is the only choice.
            foreach (String strPrinter in PrinterSettings.InstalledPrinters)
            {
                combo_impresora.AddItem(strPrinter + ";G");
            }
            combo_impresora.Splits[0].DisplayColumns[0].Width = 250;
            combo_impresora.Splits[0].DisplayColumns[1].Visible = false;
            // Sorting by the display column runs after all rows are added. "[VISTA PRELIMINAR]"
            // starts with "[", which sorts ahead of letters under ordinal comparison, so index 0
            // is expected to be preview, but printer names with lower characters can still come
            // before it, so the preview row is located by its V key after sorting.
            combo_impresora.Sort(0, C1.Win.C1List.SortDirEnum.Ascending);
            combo_impresora.SelectedIndex = 0;
            combo_impresora.SelectedIndex = combo_impresora.FindStringExact("V", 0, 1);
        }
        private void cmd_cancelar_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs synchronously on the UI thread from reading the filters through the report call.
        /// Only the button state and the spinner frame the work.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // This stops repeat clicks or F10 presses while a report is running. The button is
            // enabled again only after printing returns, and an exception thrown before that
            // leaves it disabled.
            cmd_imprimir.Enabled = false;
            loadcircle.Start();

            DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
            DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
            // Each filter value is read from hidden column 1 of the selected row. For type,
            // warehouse and line, key 0 is the no-filter row.
            String movimiento = combo_movimiento.Columns[1].CellValue(combo_movimiento.SelectedIndex).ToString();
            int tipo = Mycls.toint(combo_tipoie.Columns[1].CellValue(combo_tipoie.SelectedIndex));
            int bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
            int linea = Mycls.toint(combo_linea.Columns[1].CellValue(combo_linea.SelectedIndex));

            // The query string is built by hand without escaping, so article codes should not
            // contain & or =. Dates are sent as yyyy-MM-dd while the report shows dd/MM/yyyy.
            var p = "ie=" + movimiento + "&tipoie=" + tipo + "&linea=" + linea + "&art=" + txt_articulo.Text
                   + "&bod=" + bodega.ToString() + "&impcosto=" + (switch_impcostos.Checked ? "1" : "0");
            p += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
        
            clscom.Report_Init("srv_inv", "inv_reps_movimientos_std", p , "inv_trndet", "", "", "");

            // The movement caption is always sent. The other captions are sent only when their
            // filter is active, so the report can tell a filtered run from an unfiltered one.
            clscom.Report_Addparam("movimiento", combo_movimiento.Text);
            if (tipo > 0)
            {
                clscom.Report_Addparam("tipo", combo_tipoie.Text);
            }
            if (bodega > 0)
            {
                clscom.Report_Addparam("bodega", combo_bodega.Text);
            }
            if (linea > 0)
            {
                clscom.Report_Addparam("linea", combo_linea.Text);
            }
            // The filter depends on the code being non-empty, but the report shows the description
            // text.
            if (txt_articulo.Text != "")
            {
                clscom.Report_Addparam("articulo", txt_descripcion.Text);
            }
            // The period caption uses the display format, while the query string above carries the
            // same two dates in yyyy-MM-dd.
            clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));

            // This passes the displayed printer name, or "[VISTA PRELIMINAR]", rather than the
            // hidden V/G key.
            clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);

            // Restores the controls changed at the start so another report can be requested.
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
            combo_movimiento.Focus();
        }

        /// <summary>
        /// Shared key handler for the combos, date boxes and description box. It passes sender, the
        /// event and true to sam3_core.KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// The switch gets the Enter-only key handling instead of the shared handler.
        /// </summary>
        private void switch_impcostos_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void txt_fecha1_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This runs only when the start date actually changed. The end date then jumps to the
            // end of that month, for example 14/03 gives 31/03, and any end date typed earlier is
            // overwritten.
            if (lastfecha1 != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                lastfecha1 = Mycls.todate(txt_fecha1.Value);
            }
        }

        /// <summary>
        /// F5 opens the article list for the article box. Every other key goes to the same
        /// Enter-only handling the switch uses.
        /// </summary>
        private void txt_articulo_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 & e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var art = clscom.Lista_ArticulosStock(0, "");
                // Only encontrado equal to 1 updates the fields. Any other result leaves the code,
                // the description and last_articulo as they were.
                if (art.encontrado == 1)
                {
                    last_articulo = art.art_codigo;
                    txt_articulo.Text = art.art_codigo;
                    txt_descripcion.Text = art.art_descripcion;                  
                    // TAB moves focus on and triggers Validating. last_articulo already matches,
                    // so no second search runs.
                    SendKeys.Send("{TAB}");
                }


            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }

        }

        /// <summary>
        /// The handler awaits, so focus has already moved on when the result arrives, and e.Cancel
        /// is never set, which means validation never holds focus here.
        /// </summary>
        private async void txt_articulo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The server is searched only when the text differs from the last resolved code. The
            // code and description are replaced by whatever the search returns, which may be a
            // different code.
            if (last_articulo != txt_articulo.Text)
            {
                var art = await clscom.Search_Articulo(txt_articulo.Text);
                last_articulo = art.art_codigo;
                txt_articulo.Text = art.art_codigo;
                txt_descripcion.Text = art.art_descripcion;
            }

        }

        /// <summary>
        /// Keeps the type list matched to the chosen movement, relying on CargarTipoIE's null guard
        /// for rows selected before init data exists.
        /// </summary>
        private void combo_movimiento_RowChange(object sender, EventArgs e)
        {
            CargarTipoIE();
        }

        /// <summary>
        /// Designer layout. The combos use AddItem data mode so ClearItems and AddItem can fill
        /// them. The article box accepts at most 17 uppercase characters, and the tab order runs
        /// from the movement combo, index 1, to Cerrar, index 12.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_rep_movimientos_std));
            this.txt_articulo = new C1.Win.C1Input.C1TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.switch_impcostos = new tormerix.sam_switch();
            this.Label8 = new System.Windows.Forms.Label();
            this.combo_bodega = new C1.Win.C1List.C1Combo();
            this.Label7 = new System.Windows.Forms.Label();
            this.combo_linea = new C1.Win.C1List.C1Combo();
            this.loadcircle = new tormerix.sam_spinner();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.label2 = new System.Windows.Forms.Label();
            this.combo_movimiento = new C1.Win.C1List.C1Combo();
            this.combo_tipoie = new C1.Win.C1List.C1Combo();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_linea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_movimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipoie)).BeginInit();
            this.SuspendLayout();
            //
            // txt_articulo
            //
            this.txt_articulo.AcceptsEscape = false;
            this.txt_articulo.AutoSize = false;
            this.txt_articulo.BackColor = System.Drawing.Color.White;
            this.txt_articulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_articulo.DateTimeInput = false;
            this.txt_articulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_articulo.Location = new System.Drawing.Point(105, 59);
            this.txt_articulo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_articulo.MaxLength = 17;
            this.txt_articulo.Name = "txt_articulo";
            this.txt_articulo.NumericInput = false;
            this.txt_articulo.Size = new System.Drawing.Size(128, 20);
            this.txt_articulo.TabIndex = 4;
            this.txt_articulo.Tag = null;
            this.txt_articulo.TextDetached = true;
            this.txt_articulo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_articulo.WordWrap = false;
            this.txt_articulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_articulo_KeyDown);
            this.txt_articulo.Validating += new System.ComponentModel.CancelEventHandler(this.txt_articulo_Validating);
            //
            // Label9
            //
            this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.Location = new System.Drawing.Point(17, 130);
            this.Label9.Margin = new System.Windows.Forms.Padding(2);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(84, 20);
            this.Label9.TabIndex = 363;
            this.Label9.Text = "Imprimir costo:";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // switch_impcostos
            //
            this.switch_impcostos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_impcostos.Location = new System.Drawing.Point(105, 130);
            this.switch_impcostos.Margin = new System.Windows.Forms.Padding(2);
            this.switch_impcostos.Name = "switch_impcostos";
            this.switch_impcostos.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_impcostos.TextOff = "NO";
            this.switch_impcostos.OffTextColor = System.Drawing.Color.Gray;
            this.switch_impcostos.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.switch_impcostos.TextOn = "SI";
            this.switch_impcostos.OnTextColor = System.Drawing.Color.Black;
            this.switch_impcostos.Size = new System.Drawing.Size(52, 20);
            this.switch_impcostos.TabIndex = 9;
            this.switch_impcostos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.switch_impcostos_KeyDown);
            //
            // Label8
            //
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(17, 82);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(84, 20);
            this.Label8.TabIndex = 362;
            this.Label8.Text = "Bodega:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // combo_bodega
            //
            this.combo_bodega.AllowColMove = false;
            this.combo_bodega.AllowSort = false;
            this.combo_bodega.AutoCompletion = true;
            this.combo_bodega.AutoSize = false;
            this.combo_bodega.Caption = "";
            this.combo_bodega.CaptionHeight = 17;
            this.combo_bodega.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_bodega.ColumnCaptionHeight = 17;
            this.combo_bodega.ColumnFooterHeight = 17;
            this.combo_bodega.ColumnHeaders = false;
            this.combo_bodega.ContentHeight = 14;
            this.combo_bodega.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_bodega.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_bodega.EditorBackColor = System.Drawing.Color.White;
            this.combo_bodega.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_bodega.ExtendRightColumn = true;
            this.combo_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_bodega.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_bodega.Images"))));
            this.combo_bodega.KeepForeColor = true;
            this.combo_bodega.LimitToList = true;
            this.combo_bodega.Location = new System.Drawing.Point(105, 82);
            this.combo_bodega.Margin = new System.Windows.Forms.Padding(2);
            this.combo_bodega.MatchEntryTimeout = ((long)(2000));
            this.combo_bodega.MaxDropDownItems = ((short)(10));
            this.combo_bodega.MaxLength = 32767;
            this.combo_bodega.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_bodega.Name = "combo_bodega";
            this.combo_bodega.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_bodega.Size = new System.Drawing.Size(249, 20);
            this.combo_bodega.SuperBack = true;
            this.combo_bodega.TabIndex = 6;
            this.combo_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_bodega.PropBag = resources.GetString("combo_bodega.PropBag");
            //
            // Label7
            //
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(17, 36);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(84, 20);
            this.Label7.TabIndex = 361;
            this.Label7.Text = "Línea:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // combo_linea
            //
            this.combo_linea.AllowColMove = false;
            this.combo_linea.AllowSort = false;
            this.combo_linea.AutoCompletion = true;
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
            this.combo_linea.EditorBackColor = System.Drawing.Color.White;
            this.combo_linea.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_linea.ExtendRightColumn = true;
            this.combo_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_linea.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_linea.Images"))));
            this.combo_linea.KeepForeColor = true;
            this.combo_linea.LimitToList = true;
            this.combo_linea.Location = new System.Drawing.Point(105, 36);
            this.combo_linea.Margin = new System.Windows.Forms.Padding(2);
            this.combo_linea.MatchEntryTimeout = ((long)(2000));
            this.combo_linea.MaxDropDownItems = ((short)(10));
            this.combo_linea.MaxLength = 32767;
            this.combo_linea.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_linea.Name = "combo_linea";
            this.combo_linea.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_linea.Size = new System.Drawing.Size(249, 20);
            this.combo_linea.SuperBack = true;
            this.combo_linea.TabIndex = 3;
            this.combo_linea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_linea.PropBag = resources.GetString("combo_linea.PropBag");
            //
            // loadcircle
            //
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(424, 2);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 360;
            this.loadcircle.TabStop = false;
            //
            // txt_descripcion
            //
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = System.Drawing.Color.White;
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new System.Drawing.Point(237, 59);
            this.txt_descripcion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descripcion.MaxLength = 240;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.ReadOnly = true;
            this.txt_descripcion.Size = new System.Drawing.Size(253, 20);
            this.txt_descripcion.TabIndex = 5;
            this.txt_descripcion.TabStop = false;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion.WordWrap = false;
            this.txt_descripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            //
            // Label5
            //
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(209, 106);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(40, 20);
            this.Label5.TabIndex = 359;
            this.Label5.Text = "Hasta:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Label6
            //
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(17, 106);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(84, 20);
            this.Label6.TabIndex = 358;
            this.Label6.Text = "Fecha desde:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txt_fecha2
            //
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(254, 106);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 8;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha2.VisibleButtons = ((C1.Win.C1Input.DropDownControlButtonFlags)(2));
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            //
            // txt_fecha1
            //
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(105, 106);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 7;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = ((C1.Win.C1Input.DropDownControlButtonFlags)(2));
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fecha1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_fecha1_Validating);
            //
            // combo_impresora
            //
            this.combo_impresora.AllowColMove = false;
            this.combo_impresora.AutoCompletion = true;
            this.combo_impresora.AutoDropDown = true;
            this.combo_impresora.AutoSize = false;
            this.combo_impresora.Caption = "";
            this.combo_impresora.CaptionHeight = 17;
            this.combo_impresora.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_impresora.ColumnCaptionHeight = 17;
            this.combo_impresora.ColumnFooterHeight = 17;
            this.combo_impresora.ColumnHeaders = false;
            this.combo_impresora.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_impresora.ContentHeight = 14;
            this.combo_impresora.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_impresora.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_impresora.EditorBackColor = System.Drawing.Color.White;
            this.combo_impresora.ExtendRightColumn = true;
            this.combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_impresora.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_impresora.Images"))));
            this.combo_impresora.LimitToList = true;
            this.combo_impresora.Location = new System.Drawing.Point(105, 165);
            this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 10;
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            //
            // Label4
            //
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(17, 165);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(84, 20);
            this.Label4.TabIndex = 357;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Label3
            //
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(17, 59);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(84, 20);
            this.Label3.TabIndex = 356;
            this.Label3.Text = "Artículo:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cmd_cancelar
            //
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = ((tormerix.SamIcon)(13));
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(293, 204);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 12;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            //
            // cmd_imprimir
            //
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.ImageIcon = ((tormerix.SamIcon)(45));
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Location = new System.Drawing.Point(98, 204);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 11;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            //
            // label2
            //
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(17, 12);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 20);
            this.label2.TabIndex = 366;
            this.label2.Text = "Movimiento:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // combo_movimiento
            //
            this.combo_movimiento.AllowColMove = false;
            this.combo_movimiento.AllowSort = false;
            this.combo_movimiento.AutoCompletion = true;
            this.combo_movimiento.AutoSize = false;
            this.combo_movimiento.Caption = "";
            this.combo_movimiento.CaptionHeight = 17;
            this.combo_movimiento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_movimiento.ColumnCaptionHeight = 17;
            this.combo_movimiento.ColumnFooterHeight = 17;
            this.combo_movimiento.ColumnHeaders = false;
            this.combo_movimiento.ContentHeight = 14;
            this.combo_movimiento.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_movimiento.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_movimiento.EditorBackColor = System.Drawing.Color.White;
            this.combo_movimiento.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_movimiento.ExtendRightColumn = true;
            this.combo_movimiento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_movimiento.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_movimiento.Images"))));
            this.combo_movimiento.KeepForeColor = true;
            this.combo_movimiento.LimitToList = true;
            this.combo_movimiento.Location = new System.Drawing.Point(105, 12);
            this.combo_movimiento.Margin = new System.Windows.Forms.Padding(2);
            this.combo_movimiento.MatchEntryTimeout = ((long)(2000));
            this.combo_movimiento.MaxDropDownItems = ((short)(10));
            this.combo_movimiento.MaxLength = 32767;
            this.combo_movimiento.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_movimiento.Name = "combo_movimiento";
            this.combo_movimiento.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_movimiento.Size = new System.Drawing.Size(115, 20);
            this.combo_movimiento.SuperBack = true;
            this.combo_movimiento.TabIndex = 1;
            this.combo_movimiento.RowChange += new System.EventHandler(this.combo_movimiento_RowChange);
            this.combo_movimiento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_movimiento.PropBag = resources.GetString("combo_movimiento.PropBag");
            //
            // combo_tipoie
            //
            this.combo_tipoie.AllowColMove = false;
            this.combo_tipoie.AllowSort = false;
            this.combo_tipoie.AutoCompletion = true;
            this.combo_tipoie.AutoSize = false;
            this.combo_tipoie.Caption = "";
            this.combo_tipoie.CaptionHeight = 17;
            this.combo_tipoie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipoie.ColumnCaptionHeight = 17;
            this.combo_tipoie.ColumnFooterHeight = 17;
            this.combo_tipoie.ColumnHeaders = false;
            this.combo_tipoie.ContentHeight = 14;
            this.combo_tipoie.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipoie.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipoie.EditorBackColor = System.Drawing.Color.White;
            this.combo_tipoie.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_tipoie.ExtendRightColumn = true;
            this.combo_tipoie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipoie.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipoie.Images"))));
            this.combo_tipoie.KeepForeColor = true;
            this.combo_tipoie.LimitToList = true;
            this.combo_tipoie.Location = new System.Drawing.Point(226, 12);
            this.combo_tipoie.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipoie.MatchEntryTimeout = ((long)(2000));
            this.combo_tipoie.MaxDropDownItems = ((short)(10));
            this.combo_tipoie.MaxLength = 32767;
            this.combo_tipoie.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipoie.Name = "combo_tipoie";
            this.combo_tipoie.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipoie.Size = new System.Drawing.Size(196, 20);
            this.combo_tipoie.SuperBack = true;
            this.combo_tipoie.TabIndex = 2;
            this.combo_tipoie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipoie.PropBag = resources.GetString("combo_tipoie.PropBag");
            //
            // inv_rep_movimientos_std
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 250);
            this.Controls.Add(this.combo_tipoie);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.combo_movimiento);
            this.Controls.Add(this.txt_articulo);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.switch_impcostos);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.combo_bodega);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.combo_linea);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_descripcion);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_imprimir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "inv_rep_movimientos_std";
            this.Text = "Stock: Reporte de movimientos estandar";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_rep_kardexstock_FormClosed);
            this.Load += new System.EventHandler(this.inv_rep_kardexstock_Load);
            this.Shown += new System.EventHandler(this.inv_rep_kardexstock_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_rep_kardexstock_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_linea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_movimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipoie)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
