/*
 * Collects a line range, a warehouse, a date period and a units-or-cost choice, then builds a
 * server report request and prints it on the chosen printer. On Shown it fills the report-type
 * combo, loads the warehouses, the current date and the cost permission from one init call, and
 * lists the printers. The fields last_linea1, last_linea2 and lastfecha1 remember values already
 * resolved, so the Validating handlers search or reset only after a real change. A line code can
 * be typed and checked on leaving the field, or picked from an F5 list. Setting the start line
 * also copies it to the end line.
 */
using C1.Win.C1Input;
using C1.Win.C1List;
using System;
using System.Drawing;
using System.Windows.Forms;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using brilevia;
using sam3_api;
using tormerix;
using SamServer;
namespace sam3_api
{
    /// <summary>
    /// Report form for a stock-card summary by movement type over a line range, a warehouse and a
    /// date period, printed to a chosen printer in units or cost.
    /// </summary>
    public class inv_rep_kardex_resxtmov : Form
    {
        /// <summary>
        /// Helper for API calls, line lookups, combo loading and report building.
        /// cmd_imprimir_Click calls its report methods in this order: Report_Init, then
        /// Report_Addparam, then Report_PrintExt2.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        #region  CODIGO GENERADO POR EL DISEÑADOR
        /// <summary>
        /// Last start-line code resolved by a search or by the F5 list. It starts at 0, matching
        /// the designer value of txt_linea1, so leaving an untouched start field triggers no
        /// search.
        /// </summary>
        private int last_linea1;
        /// <summary>
        /// Last end-line code resolved. It is set together with last_linea1 whenever the start line
        /// changes.
        /// </summary>
        private int last_linea2;
        /// <summary>
        /// Start date already handled by txt_fecha1_Validating. It is seeded in the Shown handler.
        /// </summary>
        private DateTime lastfecha1;
        private System.ComponentModel.IContainer components;
        internal Label Label1;
        internal C1Combo combo_reporte;
        internal Label Label8;
        internal C1Combo combo_bodega;
        internal Label Label7;
        internal tormerix.sam_spinner loadcircle;
        internal Label Label5;
        internal Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1Combo combo_impresora;
        internal Label Label4;
        internal Label Label3;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1TextBox txt_descripcion2;
        internal C1.Win.C1Input.C1NumericEdit txt_linea2;
        internal C1.Win.C1Input.C1TextBox txt_descripcion1;
        internal C1.Win.C1Input.C1NumericEdit txt_linea1;

        #endregion

        #region Form Code
        public inv_rep_kardex_resxtmov()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The spinner is stopped at load, so it runs only while a print is being prepared.
        /// </summary>
        private void inv_rep_kardexstock_Load(object sender, EventArgs e)
        {
            // The position is stored per user under the form Name, and FormClosed saves it again.
            // Renaming the form loses the saved position.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            loadcircle.Stop();
        }

        /// <summary>
        /// Writes the same per-user keys that the Load handler reads.
        /// </summary>
        private void inv_rep_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// KeyPreview makes this run before the focused control's own handler. Only unmodified Esc
        /// and F10 are acted on.
        /// </summary>
        private void inv_rep_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Escape) && (e.Alt == false & e.Shift == false & e.Control == false))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // While any combo list is dropped down, Esc is swallowed without closing the form.
                // This way Esc closes the list first instead of the whole window.
                if (combo_bodega.DroppedDown == false & combo_reporte.DroppedDown == false & combo_impresora.DroppedDown == false)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if ((e.KeyCode == Keys.F10) && (e.Alt == false & e.Shift == false & e.Control == false))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        private async void inv_rep_kardexstock_Shown(object sender, EventArgs e)
        {
            combo_reporte.ClearItems();
            combo_reporte.AddItem("UNIDADES");
            combo_reporte.AddItem("COSTO $");
            combo_reporte.SelectedIndex = 0;
            //CARGAR BODEGAS / IMPRESORAS
            mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_reps_general_init", "", true, e_servidor.local);
            // When the call is not valid, no warehouses or dates are loaded, but printers are
            // still listed and focus still moves to combo_reporte.
            if (x.valido == true)
            {
                JObject y = JsonConvert.DeserializeObject<JObject>(x.content);
                clscom.App_CargarBodegas((JArray)y["inv_bodegas"], combo_bodega, true);
                // The start date comes from the config row returned by the server, not from the
                // local clock.
                txt_fecha1.Value = Mycls.todate(y["config"].First["FECHAACTUAL"]);
                // This seeds lastfecha1 with the loaded date. The first Validating then sees no
                // change and keeps fecha2 equal to fecha1 instead of moving it to month end.
                lastfecha1 = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = txt_fecha1.Value;
                // The report-type combo starts disabled in the designer. It is enabled only when
                // the config grants cost permission. If the init call is not valid, it stays
                // disabled on index 0, which means units.
                if (sam3_core.PermisoLeerEspecifico(y["config"].First["PERMISO_COSTOS"].ToString(), e_permiso.e_perm_mant, false))
                {
                    combo_reporte.Enabled = true;
                }
                else
                {
                    combo_reporte.Enabled = false;
                }
            }
            // Printers are listed whether or not the init call succeeded.
            clscom.App_CargarImpresoras(combo_impresora);
            combo_reporte.Focus();
        }
        #endregion


        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd_imprimir_Click(object sender, System.EventArgs e)
        {
            // The button stays disabled and the spinner runs while the report is built and sent.
            // This keeps F10 or a second click from starting another print in the meantime.
            cmd_imprimir.Enabled = false;
            loadcircle.Start();
            // Both dates pass through Mycls.todate once. The same values feed the server query and
            // the period caption.
            DateTime fechadesde = Mycls.todate(txt_fecha1.Value);
            DateTime fechasta = Mycls.todate(txt_fecha2.Value);
            // The warehouse code comes from column 1 of the selected row. A value of 0 or less
            // leaves out the "bodega" caption further down.
            int bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
            string par = "";
            string rpt = "";
            // impcosto carries the selected index of combo_reporte: 0 for units, 1 for cost. This
            // depends on the item order added in the Shown handler, so reordering those items
            // changes what the server receives.
            par = "linea1=" + txt_linea1.Value.ToString() + "&linea2=" + txt_linea2.Value.ToString() + "&bod=" + bodega.ToString() + "&impcosto=" + combo_reporte.SelectedIndex;
            par = par + "&fecha1=" + fechadesde.ToString("yyyy-MM-dd") + "&fecha2=" + fechasta.ToString("yyyy-MM-dd");
            rpt = "inv_reps_kardexres_xtipmov";

            // Report_Init receives the service, the report name, the query string and
            // tmp_inv_kardex. The caption parameters added below belong to this report, so they
            // come after it.
            clscom.Report_Init("srv_inv", rpt, par, "tmp_inv_kardex", "", "", "");
            // The captions use the description boxes, so they show the line names found for the
            // two codes, not the codes themselves.
            clscom.Report_Addparam("desde", txt_descripcion1.Text);
            clscom.Report_Addparam("hasta", txt_descripcion2.Text);
            // unidad carries the visible combo text, UNIDADES or COSTO $, and not the index.
            clscom.Report_Addparam("unidad", combo_reporte.Text);
            // The "colsaldo" caption is added only for the cost report, index 1.
            if (combo_reporte.SelectedIndex == 1)
            {
                clscom.Report_Addparam("colsaldo", "SALDO $");
            }
            // The period caption uses dd/MM/yyyy, while the server query above uses yyyy-MM-dd.
            clscom.Report_Addparam("periodo", fechadesde.ToString("dd/MM/yyyy") + " " + "AL" + " " + fechasta.ToString("dd/MM/yyyy"));
            if (bodega > 0)
            {
                clscom.Report_Addparam("bodega", combo_bodega.Text);
            }
            // The printer name is taken from column 0 of the selected combo_impresora row.
            clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
            // The handler is synchronous, so the spinner stops and the button is enabled again
            // only after Report_PrintExt2 returns.
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        #region EVENTOS GENERALES DE LA FORMA


        /// <summary>
        /// Shared KeyDown handler for the three combos and both date editors.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void switch_impcostos_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void txt_fecha1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // lastfecha1 lets the end date be reset only when the start date has actually changed.
            // Leaving the field without editing it keeps an end date the user typed by hand. For
            // example, changing the start date to 10/03/yyyy sets the end date to 31/03/yyyy.
            if (lastfecha1 != Mycls.todate(this.txt_fecha1.Value))
            {
                this.txt_fecha2.Value = Mycls.dateendofmonth(this.txt_fecha1.Value);
                lastfecha1 = Mycls.todate(this.txt_fecha1.Value);
            }
        }
        /// <summary>
        /// F5 without modifiers opens the pick list. encontrado equal to 1 means a line was chosen;
        /// any other value leaves both line fields unchanged.
        /// </summary>
        private void txt_linea1_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F5) && (e.Alt == false & e.Control == false & e.Shift == false))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_inv_lineas_mini linea_encontrada = clscom.Lista_Lineas();
                if (linea_encontrada.encontrado == 1)
                {
                    txt_linea1.Value = linea_encontrada.linea_num;
                    txt_descripcion1.Text = linea_encontrada.linea_nombre;
                    last_linea1 = linea_encontrada.linea_num;
                    // last_linea2 is kept in step with txt_linea2, so txt_linea2_Validating will
                    // not re-query the line picked here.
                    last_linea2 = linea_encontrada.linea_num;
                    txt_linea2.Value = linea_encontrada.linea_num;
                    txt_descripcion2.Text = linea_encontrada.linea_nombre;
                    // TAB moves focus on as if the user had confirmed the entry. That in turn
                    // fires this field's Validating, where last_linea1 already matches, so no
                    // search is made.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// e.Cancel is never set, so focus always leaves the field. The statements after the await
        /// run once the search returns.
        /// </summary>
        private async void txt_linea1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Comparing with last_linea1 skips the search when the code has not changed, for
            // example when tabbing past a field still at 0 or one just filled through F5.
            if (last_linea1 != Mycls.toint(txt_linea1.Value))
            {
                // Setting a start line also resets the end line to the same value, so the default
                // range is that single line. Both last_ values are updated so that neither
                // Validating handler searches again for the value just set.
                var linea_encontrada = await clscom.Search_Linea(txt_linea1.Value, false);
                // The code returned by Search_Linea replaces the typed value.
                txt_linea1.Value = linea_encontrada.linea_num;
                txt_descripcion1.Text = linea_encontrada.linea_nombre;
                last_linea1 = linea_encontrada.linea_num;
                last_linea2 = linea_encontrada.linea_num;
                txt_linea2.Value = linea_encontrada.linea_num;
                txt_descripcion2.Text = linea_encontrada.linea_nombre;
                // Focus moves to the end line with its text selected, so typing replaces the
                // copied code.
                txt_linea2.Focus();
                txt_linea2.SelectAll();
            }
        }
        /// <summary>
        /// Opens the same F5 pick list as the start line, but only the end line and last_linea2
        /// change.
        /// </summary>
        private void txt_linea2_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F5) && (e.Alt == false & e.Control == false & e.Shift == false))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_inv_lineas_mini linea_encontrada = clscom.Lista_Lineas();
                if (linea_encontrada.encontrado == 1)
                {
                    txt_linea2.Value = linea_encontrada.linea_num;
                    txt_descripcion2.Text = linea_encontrada.linea_nombre;
                    last_linea2 = linea_encontrada.linea_num;
                    // After this TAB, txt_linea2_Validating finds last_linea2 already equal, so no
                    // search follows.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// Unlike the start line, this only changes the end line and never touches the start line.
        /// </summary>
        private async void txt_linea2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Searches only when the end code has changed. The returned code and name then replace
            // the typed entry.
            if (last_linea2 != Mycls.toint(txt_linea2.Value))
            {
                var linea_encontrada = await clscom.Search_Linea(txt_linea2.Value, false);
                txt_linea2.Value = linea_encontrada.linea_num;
                txt_descripcion2.Text = linea_encontrada.linea_nombre;
                last_linea2 = linea_encontrada.linea_num;
            }
        }

        #endregion

        #region codigo generado por el diseñador

        /// <summary>
        /// Disposes the components container when disposing, then the base form, which disposes the
        /// controls it holds.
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
        /// Lays out the form. The line and date editors get their KeyDown and Validating handlers,
        /// and the description boxes are disabled displays. combo_reporte starts disabled. Tab
        /// order runs: report type, start line, end line, warehouse, the two dates, printer, print,
        /// close.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_rep_kardex_resxtmov));
            this.Label1 = new System.Windows.Forms.Label();
            this.combo_reporte = new C1.Win.C1List.C1Combo();
            this.Label8 = new System.Windows.Forms.Label();
            this.combo_bodega = new C1.Win.C1List.C1Combo();
            this.Label7 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.txt_descripcion2 = new C1.Win.C1Input.C1TextBox();
            this.txt_linea2 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_descripcion1 = new C1.Win.C1Input.C1TextBox();
            this.txt_linea1 = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_reporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea1)).BeginInit();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(17, 13);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(84, 20);
            this.Label1.TabIndex = 364;
            this.Label1.Text = "Tipo reporte:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_reporte
            // 
            this.combo_reporte.AllowColMove = false;
            this.combo_reporte.AllowSort = false;
            this.combo_reporte.AutoCompletion = true;
            this.combo_reporte.AutoSize = false;
            this.combo_reporte.Caption = "";
            this.combo_reporte.CaptionHeight = 17;
            this.combo_reporte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_reporte.ColumnCaptionHeight = 17;
            this.combo_reporte.ColumnFooterHeight = 17;
            this.combo_reporte.ColumnHeaders = false;
            this.combo_reporte.ContentHeight = 14;
            this.combo_reporte.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_reporte.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_reporte.EditorBackColor = System.Drawing.Color.White;
            this.combo_reporte.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_reporte.Enabled = false;
            this.combo_reporte.ExtendRightColumn = true;
            this.combo_reporte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.combo_reporte.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_reporte.Images"))));
            this.combo_reporte.KeepForeColor = true;
            this.combo_reporte.LimitToList = true;
            this.combo_reporte.Location = new System.Drawing.Point(105, 13);
            this.combo_reporte.MatchEntryTimeout = ((long)(2000));
            this.combo_reporte.MaxDropDownItems = ((short)(10));
            this.combo_reporte.MaxLength = 32767;
            this.combo_reporte.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_reporte.Name = "combo_reporte";
            this.combo_reporte.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_reporte.Size = new System.Drawing.Size(144, 20);
            this.combo_reporte.SuperBack = true;
            this.combo_reporte.TabIndex = 0;
            this.combo_reporte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_reporte.PropBag = resources.GetString("combo_reporte.PropBag");
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(17, 85);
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
            this.combo_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.combo_bodega.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_bodega.Images"))));
            this.combo_bodega.KeepForeColor = true;
            this.combo_bodega.LimitToList = true;
            this.combo_bodega.Location = new System.Drawing.Point(105, 85);
            this.combo_bodega.MatchEntryTimeout = ((long)(2000));
            this.combo_bodega.MaxDropDownItems = ((short)(10));
            this.combo_bodega.MaxLength = 32767;
            this.combo_bodega.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_bodega.Name = "combo_bodega";
            this.combo_bodega.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_bodega.Size = new System.Drawing.Size(249, 20);
            this.combo_bodega.SuperBack = true;
            this.combo_bodega.TabIndex = 5;
            this.combo_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_bodega.PropBag = resources.GetString("combo_bodega.PropBag");
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(17, 37);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(84, 20);
            this.Label7.TabIndex = 361;
            this.Label7.Text = "Línea inicial:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(424, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 360;
            this.loadcircle.TabStop = false;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(209, 109);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(40, 20);
            this.Label5.TabIndex = 359;
            this.Label5.Text = "Hasta:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(17, 109);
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
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(254, 109);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 7;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(105, 109);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 6;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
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
            this.combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.combo_impresora.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_impresora.Images"))));
            this.combo_impresora.LimitToList = true;
            this.combo_impresora.Location = new System.Drawing.Point(105, 142);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 8;
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label4.Location = new System.Drawing.Point(17, 142);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(84, 20);
            this.Label4.TabIndex = 357;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label3.Location = new System.Drawing.Point(17, 61);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(84, 20);
            this.Label3.TabIndex = 356;
            this.Label3.Text = "Línea final:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(293, 181);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 10;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Location = new System.Drawing.Point(98, 181);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 9;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // txt_descripcion2
            // 
            this.txt_descripcion2.AcceptsEscape = false;
            this.txt_descripcion2.AutoSize = false;
            this.txt_descripcion2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_descripcion2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion2.DateTimeInput = false;
            this.txt_descripcion2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descripcion2.Enabled = false;
            this.txt_descripcion2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_descripcion2.Location = new System.Drawing.Point(164, 61);
            this.txt_descripcion2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descripcion2.MaxLength = 240;
            this.txt_descripcion2.Name = "txt_descripcion2";
            this.txt_descripcion2.NumericInput = false;
            this.txt_descripcion2.Size = new System.Drawing.Size(238, 20);
            this.txt_descripcion2.TabIndex = 4;
            this.txt_descripcion2.Tag = null;
            this.txt_descripcion2.TextDetached = true;
            this.txt_descripcion2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_descripcion2.WordWrap = false;
            // 
            // txt_linea2
            // 
            this.txt_linea2.AcceptsEscape = false;
            this.txt_linea2.AutoSize = false;
            this.txt_linea2.BackColor = System.Drawing.Color.White;
            this.txt_linea2.CustomFormat = "0";
            this.txt_linea2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea2.DisplayFormat.CustomFormat = "0;-0; ";
            this.txt_linea2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_linea2.EditFormat.CustomFormat = "#########";
            this.txt_linea2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_linea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_linea2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_linea2.Location = new System.Drawing.Point(105, 61);
            this.txt_linea2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea2.MaxLength = 9;
            this.txt_linea2.Name = "txt_linea2";
            this.txt_linea2.NullText = "0";
            this.txt_linea2.Size = new System.Drawing.Size(55, 20);
            this.txt_linea2.TabIndex = 3;
            this.txt_linea2.Tag = null;
            this.txt_linea2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_linea2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_linea2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_linea2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_linea2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_linea2_KeyDown);
            this.txt_linea2.Validating += new System.ComponentModel.CancelEventHandler(this.txt_linea2_Validating);
            // 
            // txt_descripcion1
            // 
            this.txt_descripcion1.AcceptsEscape = false;
            this.txt_descripcion1.AutoSize = false;
            this.txt_descripcion1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_descripcion1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion1.DateTimeInput = false;
            this.txt_descripcion1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descripcion1.Enabled = false;
            this.txt_descripcion1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_descripcion1.Location = new System.Drawing.Point(164, 37);
            this.txt_descripcion1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descripcion1.MaxLength = 240;
            this.txt_descripcion1.Name = "txt_descripcion1";
            this.txt_descripcion1.NumericInput = false;
            this.txt_descripcion1.Size = new System.Drawing.Size(238, 20);
            this.txt_descripcion1.TabIndex = 2;
            this.txt_descripcion1.Tag = null;
            this.txt_descripcion1.TextDetached = true;
            this.txt_descripcion1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_descripcion1.WordWrap = false;
            // 
            // txt_linea1
            // 
            this.txt_linea1.AcceptsEscape = false;
            this.txt_linea1.AutoSize = false;
            this.txt_linea1.BackColor = System.Drawing.Color.White;
            this.txt_linea1.CustomFormat = "0";
            this.txt_linea1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea1.DisplayFormat.CustomFormat = "0;-0; ";
            this.txt_linea1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_linea1.EditFormat.CustomFormat = "#########";
            this.txt_linea1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_linea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_linea1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_linea1.Location = new System.Drawing.Point(105, 37);
            this.txt_linea1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea1.MaxLength = 9;
            this.txt_linea1.Name = "txt_linea1";
            this.txt_linea1.NullText = "0";
            this.txt_linea1.Size = new System.Drawing.Size(55, 20);
            this.txt_linea1.TabIndex = 1;
            this.txt_linea1.Tag = null;
            this.txt_linea1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_linea1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_linea1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_linea1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_linea1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_linea1_KeyDown);
            this.txt_linea1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_linea1_Validating);
            // 
            // inv_rep_kardex_resxtmov
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 222);
            this.Controls.Add(this.txt_descripcion2);
            this.Controls.Add(this.txt_linea2);
            this.Controls.Add(this.txt_descripcion1);
            this.Controls.Add(this.txt_linea1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.combo_reporte);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.combo_bodega);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.loadcircle);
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
            this.Name = "inv_rep_kardex_resxtmov";
            this.Text = "Stock: Kardex de mercaderia";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_rep_kardexstock_FormClosed);
            this.Load += new System.EventHandler(this.inv_rep_kardexstock_Load);
            this.Shown += new System.EventHandler(this.inv_rep_kardexstock_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_rep_kardexstock_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_reporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
