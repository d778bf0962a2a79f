/*
 * A Windows Forms dialog that collects filters for a purchases-and-returns detail report (document
 * type, warehouse, line, article and a date range) and passes them to a report service on the
 * server. When the form is shown it asks the server for its current date to seed the range, then
 * loads printers and the document list. Printing (F10) builds one query string plus display
 * parameters and hands them to the report helper on clscom; Ctrl+Shift+G sends the same query
 * string to another endpoint and opens the raw reply as a text file. The last_ fields remember
 * what each lookup field already resolved, so its Validating handler calls the server only after
 * an edit. The window position is read back on Load and stored on FormClosed.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Windows.Forms;

namespace sam3_api
{
    public class comp_rep_detcompras_series : Form
    {
        /// <summary>
        /// One helper instance serves every server call, picker, printer list and report build in
        /// this form. The print handler calls Report_Init on it before any Report_Addparam and
        /// before Report_PrintExt2.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// last_bodega and last_linea start at 0, the same as the initial values of txt_bodega and
        /// txt_linea, so tabbing through an untouched field does not trigger a search.
        /// </summary>
        private int last_bodega;
        private int last_linea;
        private string last_articulo = "";
        /// <summary>
        /// Holds the start date last handled by txt_fecha1_Validating. It keeps DateTime's default
        /// value until the Shown handler sets it from the server date.
        /// </summary>
        private DateTime lastfecha;

        private System.ComponentModel.IContainer components;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label2;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1List.C1Combo combo_documento;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal C1.Win.C1Input.C1TextBox txt_linea_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_linea;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1TextBox txt_bodega_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_bodega;
        internal System.Windows.Forms.Label label7;
        internal C1.Win.C1Input.C1TextBox txt_articulo;
        internal C1.Win.C1Input.C1TextBox txt_articulo_desc;
        internal System.Windows.Forms.Label Label3;

        public comp_rep_detcompras_series()
        {
            InitializeComponent();
        }

        private void fact_rep_xvend_resfacts_Load(System.Object sender, System.EventArgs e)
        {
            // The window position is restored per user under this form's Name and saved again when
            // it closes.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // The spinner is stopped here and runs only while a print or JSON request is in
            // progress.
            loadcircle.Stop();
        }

        private void fact_rep_xvend_resfacts_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// The form has KeyPreview set, so these shortcuts are checked before the focused control's
        /// own KeyDown handler sees the key.
        /// </summary>
        private void fact_rep_xvend_resfacts_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Escape is swallowed always, but closes the form only when neither combo is dropped
            // down, so Escape can close an open list first.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (!combo_documento.DroppedDown && !combo_impresora.DroppedDown)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
            else if (e.KeyCode == Keys.G && !e.Alt && e.Shift && e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                GenerarJSon();
            }
        }

        /// <summary>
        /// Async void handler: the form is already visible and usable while the init request is
        /// awaited. If the reply is not valid, both date fields keep their designer values and the
        /// printer combo stays empty.
        /// </summary>
        private async void fact_rep_xvend_resfacts_Shown(System.Object sender, System.EventArgs e)
        {
            mod_apiresp x = await clscom.Api_Get("srv_comp", "comp_reps_general_init", "", true);
            if (x.valido)
            {
                // Only the first element of the "config" array is read, for its FECHAACTUAL value.
                var res = JsonConvert.DeserializeObject<JObject>(x.content);
                {
                    var withBlock = this;
                    // The range opens on the first day of the server's current month and ends on
                    // the server's current date; lastfecha starts equal to the start date so the
                    // first Validating does not overwrite the end date.
                    withBlock.txt_fecha1.Value = Mycls.datebeginofmonth(Mycls.todate(res["config"].First["FECHAACTUAL"]));
                    lastfecha = Mycls.datebeginofmonth(Mycls.todate(res["config"].First["FECHAACTUAL"]));
                    withBlock.txt_fecha2.Value = Mycls.todate(res["config"].First["FECHAACTUAL"]);
                }
                // Printers load only when the init call succeeds, but the document list is filled
                // either way.
                clscom.App_CargarImpresoras(combo_impresora);
            }

            CargarListas();
        }

        /// <summary>
        /// Each item is "caption;code", which fills two columns. The print handler reads column 1
        /// as the doc argument and column 0 as the display name. Column 1 is hidden, so the user
        /// sees only captions.
        /// </summary>
        private void CargarListas()
        {
            combo_documento.ClearItems();
            combo_documento.AddItem("[TODOS];");
            combo_documento.AddItem("COMPRAS;FAC");
            combo_documento.AddItem("DEVOLUCIONES;DEV");
            combo_documento.Splits[0].DisplayColumns[0].Width = 120;
            combo_documento.Splits[0].DisplayColumns[1].Visible = false;
            // Row 0 is selected by default. Both report handlers read the selected row by index,
            // so a selection must exist before printing.
            combo_documento.SelectedIndex = 0;
        }

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs synchronously on the UI thread. The spinner start and the button disable only stop
        /// repeated clicks; the form does not repaint until the print call returns.
        /// </summary>
        private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
        {
            loadcircle.Start();
            cmd_imprimir.Enabled = false;
            try
            {
                DateTime fecha1;
                {
                    var withBlock = this;
                    fecha1 = Mycls.todate(withBlock.txt_fecha1.Value);
                    DateTime fecha2 = Mycls.todate(withBlock.txt_fecha2.Value);
                    var documento = withBlock.combo_documento.Columns[1].CellValue(withBlock.combo_documento.SelectedIndex).ToString();
                    string args = "doc=" + documento;
                    // Bodega and linea go as their numeric values and the article code as typed,
                    // so a blank article sends "art=" and is not filtered.
                    args = args + "&bod=" + withBlock.txt_bodega.Value.ToString() + "&linea=" + withBlock.txt_linea.Value.ToString() + "&art=" + withBlock.txt_articulo.Text;
                    // The server gets ISO dates, while the printed period uses dd/MM/yyyy; for 1
                    // March to 31 March 2024 that is "fecha1=2024-03-01&fecha2=2024-03-31" and
                    // "01/03/2024 AL 31/03/2024".
                    args = args + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                    // Sets up the report with the endpoint, the query string and a third name
                    // argument. Every Report_Addparam after this attaches a display value to this
                    // report.
                    withBlock.clscom.Report_Init("srv_comp", "comp_rep_detcomprasxseries", args, "comp_compra_head");
                    if (documento != "")
                    {
                        withBlock.clscom.Report_Addparam("documento", withBlock.combo_documento.Columns[0].CellValue(withBlock.combo_documento.SelectedIndex).ToString());
                    }

                    // A warehouse or line number of 0 means no filter; only a positive number adds
                    // its name as a report parameter.
                    if (Mycls.toint(withBlock.txt_bodega.Value) > 0)
                    {
                        withBlock.clscom.Report_Addparam("bodega", withBlock.txt_bodega_desc.Text);
                    }

                    if (Mycls.toint(withBlock.txt_linea.Value) > 0)
                    {
                        withBlock.clscom.Report_Addparam("linea", withBlock.txt_linea_desc.Text);
                    }

                    withBlock.clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
                    // Column 0 of the printer combo holds the printer name passed to the print
                    // call.
                    withBlock.clscom.Report_PrintExt2(withBlock.combo_impresora.Columns[0].CellValue(withBlock.combo_impresora.SelectedIndex).ToString());
                }
            }
            catch (Exception ex)
            {
                // Any exception from reading the controls, building the report or printing is
                // shown to the user through msgerror_ex instead of propagating.
                clscom.msgerror_ex(ex);
            }

            // These run after the try/catch, so the spinner stops and the button is enabled again
            // even when printing fails.
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        /// <summary>
        /// Builds exactly the same query string as the print handler but adds no display
        /// parameters. It exists only behind the Ctrl+Shift+G shortcut.
        /// </summary>
        private async void GenerarJSon()
        {
            loadcircle.Start();
            cmd_imprimir.Enabled = false;
            try
            {
                DateTime fecha1;
                {
                    var withBlock = this;
                    fecha1 = Mycls.todate(withBlock.txt_fecha1.Value);
                    DateTime fecha2 = Mycls.todate(withBlock.txt_fecha2.Value);
                    var documento = withBlock.combo_documento.Columns[1].CellValue(withBlock.combo_documento.SelectedIndex).ToString();
                    string args = "doc=" + documento;
                    args = args + "&bod=" + withBlock.txt_bodega.Value.ToString() + "&linea=" + withBlock.txt_linea.Value.ToString() + "&art=" + withBlock.txt_articulo.Text;
                    args = args + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                    // This shortcut queries comp_rep_detcomprasxart with the same arguments as the
                    // print, and writes the raw response only when the call is valid.
                    var x = await withBlock.clscom.Api_Get("srv_comp", "comp_rep_detcomprasxart", args, true);
                    if (x.valido)
                    {
                        // The StreamWriter constructor creates the file or overwrites an existing
                        // one, so each run replaces the previous output.
                        StreamWriter sw = new StreamWriter(@"d:\temp\json.txt");
                        sw.Write(x.content.ToString());
                        sw.Close();
                        // UseShellExecute lets Windows open the .txt file with its associated
                        // program.
                        System.Diagnostics.Process proceso = new System.Diagnostics.Process() { StartInfo = new System.Diagnostics.ProcessStartInfo() { FileName = @"d:\temp\json.txt", UseShellExecute = true, RedirectStandardOutput = false } };
                        proceso.Start();
                        // Dispose frees only the Process object; the program Windows opened for
                        // the file keeps running.
                        proceso.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the request, the file write or the process start are reported the
                // same way as in the print handler.
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        /// <summary>
        /// Shared KeyDown handler for the date fields and both combos. It forwards the key
        /// unchanged to sam3_core.KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void txt_fecha1_ValueChanged(System.Object sender, System.EventArgs e)
        {
        }

        private void txt_fecha1_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only a real change of the start date resets the end date to the last day of that
            // month, so an end date the user typed survives when the start date is left untouched.
            if (lastfecha != Mycls.todate(txt_fecha1.Value))
            {
                // lastfecha is updated before the end date is set, so validating the same start
                // date again leaves a later manual end date alone.
                lastfecha = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
            }
        }

        /// <summary>
        /// F5 without modifiers opens the line picker; every other key takes the shared path
        /// through KeysProcessEvent.
        /// </summary>
        private void txt_linea_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // F5 opens the picker; only a found entry (encontrado == 1) fills the fields, and
                // the last_ value is set first so the Validating after the Tab does not search
                // again.
                SamServer.mod_inv_lineas_mini linea = clscom.Lista_Lineas();
                if (linea.encontrado == 1)
                {
                    last_linea = (int)linea.linea_num;
                    txt_linea.Value = linea.linea_num;
                    txt_linea_desc.Text = linea.linea_nombre;
                    // Sending Tab moves focus to the next field, so the picked value is committed
                    // the same way as a typed one.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e);
            }
        }

        /// <summary>
        /// Because this is async void, the handler returns at the await. Focus has already moved on
        /// before the search result fills the fields, and the result cannot cancel validation.
        /// </summary>
        private async void txt_linea_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // last_linea caches the number already resolved, so a search runs only when the typed
            // value differs; the search result overwrites both the number and the description.
            if (last_linea != Mycls.toint(txt_linea.Value))
            {
                var linea = await clscom.Search_Linea(txt_linea.Value);
                // The number the server returns replaces the typed number, and last_linea tracks
                // that returned number so the next comparison sees no change.
                last_linea = (int)linea.linea_num;
                txt_linea.Value = linea.linea_num;
                txt_linea_desc.Text = linea.linea_nombre;
            }
        }

        private void txt_bodega_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Same picker pattern as the line field, using the warehouse list. An encontrado
                // value other than 1 leaves the fields unchanged.
                SamServer.mod_inv_bodegas bodega = clscom.Lista_Bodegas();
                if (bodega.encontrado == 1)
                {
                    last_bodega = (int)bodega.bod_numero;
                    txt_bodega.Value = bodega.bod_numero;
                    txt_bodega_desc.Text = bodega.bod_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e);
            }
        }

        private async void txt_bodega_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Same rule as the line field: the search runs only when the number changed, and its
            // result replaces what was typed.
            if (last_bodega != Mycls.toint(txt_bodega.Value))
            {
                var bodega = await clscom.Search_Bodega(txt_bodega.Value);
                last_bodega = (int)bodega.bod_numero;
                txt_bodega.Value = bodega.bod_numero;
                txt_bodega_desc.Text = bodega.bod_nombre;
            }
        }

        private void txt_articulo_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // The article picker gets the current warehouse number and the typed text. The
                // warehouse field comes earlier in tab order (2 before 4), so it is normally
                // resolved first.
                var articulo = clscom.Lista_ArticulosStock(Mycls.toint(txt_bodega.Value), txt_articulo.Text);
                if (articulo.encontrado == 1)
                {
                    last_articulo = articulo.art_codigo;
                    txt_articulo.Text = articulo.art_codigo;
                    txt_articulo_desc.Text = articulo.art_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e);
            }
        }

        private async void txt_articulo_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The article compares text with last_articulo; the returned code replaces the typed
            // one, which keeps both equal until the next edit.
            if (last_articulo != txt_articulo.Text)
            {
                // Awaited the same way as the other lookups; the code and description are filled
                // only after focus has left the field.
                var articulo = await clscom.Search_Articulo(txt_articulo.Text);
                last_articulo = articulo.art_codigo;
                txt_articulo.Text = articulo.art_codigo;
                txt_articulo_desc.Text = articulo.art_descripcion;
            }
        }

        /// <summary>
        /// Standard designer disposal: the components container is disposed only on an explicit
        /// Dispose, then the base Form cleans up its controls.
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
        /// Tab order runs documento, bodega, linea, articulo, the two dates, printer, Imprimir,
        /// Cancelar. The description boxes are disabled, read-only and skipped by Tab, so they are
        /// only ever filled by the lookup handlers. Only txt_fecha1 gets a Validating handler among
        /// the date fields. CancelButton is set to cmd_cancelar, and the form-level Load, Shown,
        /// FormClosed and KeyDown handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_rep_detcompras_series));
            this.loadcircle = new tormerix.sam_spinner();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.combo_documento = new C1.Win.C1List.C1Combo();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.txt_linea_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_linea = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_bodega_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_bodega = new C1.Win.C1Input.C1NumericEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_articulo = new C1.Win.C1Input.C1TextBox();
            this.txt_articulo_desc = new C1.Win.C1Input.C1TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)this.txt_fecha2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fecha1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_documento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_impresora).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_linea_desc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_linea).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_bodega_desc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_bodega).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_articulo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_articulo_desc).BeginInit();
            this.SuspendLayout();
            //
            // loadcircle
            //
            this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(453, 3);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 353;
            this.loadcircle.TabStop = false;
            //
            // Label5
            //
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(222, 112);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(24, 20);
            this.Label5.TabIndex = 352;
            this.Label5.Text = "Al:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Label6
            //
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(20, 112);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(92, 20);
            this.Label6.TabIndex = 351;
            this.Label6.Text = "Fecha:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txt_fecha2
            //
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)218;
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = (C1.Win.C1Input.FormatTypeEnum)18;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(252, 112);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 6;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            //
            // txt_fecha1
            //
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)218;
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = (C1.Win.C1Input.FormatTypeEnum)18;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(118, 112);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 5;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.ValueChanged += new System.EventHandler(this.txt_fecha1_ValueChanged);
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fecha1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_fecha1_Validating);
            //
            // Label4
            //
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(20, 145);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(92, 20);
            this.Label4.TabIndex = 350;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Label2
            //
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(20, 16);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(92, 20);
            this.Label2.TabIndex = 349;
            this.Label2.Text = "Documento:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cmd_cancelar
            //
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = (tormerix.SamIcon)10;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(296, 184);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 9;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            //
            // cmd_imprimir
            //
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.ImageIcon = (tormerix.SamIcon)45;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Location = new System.Drawing.Point(101, 184);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 8;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            //
            // combo_documento
            //
            this.combo_documento.AllowColMove = false;
            this.combo_documento.AllowSort = false;
            this.combo_documento.AutoCompletion = true;
            this.combo_documento.AutoSize = false;
            this.combo_documento.Caption = "";
            this.combo_documento.CaptionHeight = 17;
            this.combo_documento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_documento.ColumnCaptionHeight = 17;
            this.combo_documento.ColumnFooterHeight = 17;
            this.combo_documento.ColumnHeaders = false;
            this.combo_documento.ContentHeight = 14;
            this.combo_documento.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_documento.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_documento.EditorBackColor = System.Drawing.Color.White;
            this.combo_documento.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            this.combo_documento.ExtendRightColumn = true;
            this.combo_documento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_documento.Images.Add((System.Drawing.Image)resources.GetObject("combo_documento.Images"));
            this.combo_documento.KeepForeColor = true;
            this.combo_documento.LimitToList = true;
            this.combo_documento.Location = new System.Drawing.Point(118, 16);
            this.combo_documento.Margin = new System.Windows.Forms.Padding(2);
            this.combo_documento.MatchEntryTimeout = ((long)(2000));
            this.combo_documento.MaxDropDownItems = ((short)(10));
            this.combo_documento.MaxLength = 32767;
            this.combo_documento.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_documento.Name = "combo_documento";
            this.combo_documento.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_documento.Size = new System.Drawing.Size(178, 20);
            this.combo_documento.SuperBack = true;
            this.combo_documento.TabIndex = 0;
            this.combo_documento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_documento.PropBag = resources.GetString("combo_documento.PropBag");
            //
            // combo_impresora
            //
            this.combo_impresora.AllowColMove = false;
            this.combo_impresora.AllowSort = false;
            this.combo_impresora.AutoCompletion = true;
            this.combo_impresora.AutoSize = false;
            this.combo_impresora.Caption = "";
            this.combo_impresora.CaptionHeight = 17;
            this.combo_impresora.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_impresora.ColumnCaptionHeight = 17;
            this.combo_impresora.ColumnFooterHeight = 17;
            this.combo_impresora.ColumnHeaders = false;
            this.combo_impresora.ContentHeight = 14;
            this.combo_impresora.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_impresora.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_impresora.EditorBackColor = System.Drawing.Color.White;
            this.combo_impresora.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            this.combo_impresora.ExtendRightColumn = true;
            this.combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_impresora.Images.Add((System.Drawing.Image)resources.GetObject("combo_impresora.Images"));
            this.combo_impresora.KeepForeColor = true;
            this.combo_impresora.LimitToList = true;
            this.combo_impresora.Location = new System.Drawing.Point(118, 145);
            this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(293, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 7;
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            //
            // txt_linea_desc
            //
            this.txt_linea_desc.AcceptsEscape = false;
            this.txt_linea_desc.AutoSize = false;
            this.txt_linea_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_linea_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_linea_desc.DateTimeInput = false;
            this.txt_linea_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea_desc.Enabled = false;
            this.txt_linea_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea_desc.Location = new System.Drawing.Point(167, 64);
            this.txt_linea_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea_desc.MaxLength = 240;
            this.txt_linea_desc.Name = "txt_linea_desc";
            this.txt_linea_desc.NumericInput = false;
            this.txt_linea_desc.ReadOnly = true;
            this.txt_linea_desc.Size = new System.Drawing.Size(226, 20);
            this.txt_linea_desc.TabIndex = 364;
            this.txt_linea_desc.TabStop = false;
            this.txt_linea_desc.Tag = null;
            this.txt_linea_desc.TextDetached = true;
            this.txt_linea_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea_desc.WordWrap = false;
            //
            // txt_linea
            //
            this.txt_linea.AcceptsEscape = false;
            this.txt_linea.AutoSize = false;
            this.txt_linea.BackColor = System.Drawing.Color.White;
            this.txt_linea.CustomFormat = "0";
            this.txt_linea.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea.DisplayFormat.CustomFormat = "0";
            this.txt_linea.DisplayFormat.FormatType = (C1.Win.C1Input.FormatTypeEnum)2;
            this.txt_linea.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            this.txt_linea.EditFormat.CustomFormat = "#########";
            this.txt_linea.EditFormat.FormatType = (C1.Win.C1Input.FormatTypeEnum)2;
            this.txt_linea.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            this.txt_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea.FormatType = (C1.Win.C1Input.FormatTypeEnum)2;
            this.txt_linea.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_linea.Location = new System.Drawing.Point(118, 64);
            this.txt_linea.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea.MaxLength = 9;
            this.txt_linea.Name = "txt_linea";
            this.txt_linea.NullText = "0";
            this.txt_linea.Size = new System.Drawing.Size(46, 20);
            this.txt_linea.TabIndex = 3;
            this.txt_linea.Tag = null;
            this.txt_linea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_linea.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_linea.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_linea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_linea_KeyDown);
            this.txt_linea.Validating += new System.ComponentModel.CancelEventHandler(this.txt_linea_Validating);
            //
            // label1
            //
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(20, 64);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 20);
            this.label1.TabIndex = 365;
            this.label1.Text = "Línea:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txt_bodega_desc
            //
            this.txt_bodega_desc.AcceptsEscape = false;
            this.txt_bodega_desc.AutoSize = false;
            this.txt_bodega_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_bodega_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_bodega_desc.DateTimeInput = false;
            this.txt_bodega_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_bodega_desc.Enabled = false;
            this.txt_bodega_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bodega_desc.Location = new System.Drawing.Point(167, 40);
            this.txt_bodega_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_bodega_desc.MaxLength = 240;
            this.txt_bodega_desc.Name = "txt_bodega_desc";
            this.txt_bodega_desc.NumericInput = false;
            this.txt_bodega_desc.ReadOnly = true;
            this.txt_bodega_desc.Size = new System.Drawing.Size(226, 20);
            this.txt_bodega_desc.TabIndex = 367;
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
            this.txt_bodega.BackColor = System.Drawing.Color.White;
            this.txt_bodega.CustomFormat = "0";
            this.txt_bodega.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_bodega.DisplayFormat.CustomFormat = "0";
            this.txt_bodega.DisplayFormat.FormatType = (C1.Win.C1Input.FormatTypeEnum)2;
            this.txt_bodega.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            this.txt_bodega.EditFormat.CustomFormat = "#########";
            this.txt_bodega.EditFormat.FormatType = (C1.Win.C1Input.FormatTypeEnum)2;
            this.txt_bodega.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            this.txt_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bodega.FormatType = (C1.Win.C1Input.FormatTypeEnum)2;
            this.txt_bodega.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_bodega.Location = new System.Drawing.Point(118, 40);
            this.txt_bodega.Margin = new System.Windows.Forms.Padding(2);
            this.txt_bodega.MaxLength = 9;
            this.txt_bodega.Name = "txt_bodega";
            this.txt_bodega.NullText = "0";
            this.txt_bodega.Size = new System.Drawing.Size(46, 20);
            this.txt_bodega.TabIndex = 2;
            this.txt_bodega.Tag = null;
            this.txt_bodega.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_bodega.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_bodega.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_bodega.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bodega_KeyDown);
            this.txt_bodega.Validating += new System.ComponentModel.CancelEventHandler(this.txt_bodega_Validating);
            //
            // label7
            //
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Location = new System.Drawing.Point(20, 40);
            this.label7.Margin = new System.Windows.Forms.Padding(2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 20);
            this.label7.TabIndex = 368;
            this.label7.Text = "Bodega:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txt_articulo
            //
            this.txt_articulo.AcceptsEscape = false;
            this.txt_articulo.AutoSize = false;
            this.txt_articulo.BackColor = System.Drawing.Color.White;
            this.txt_articulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_articulo.DateTimeInput = false;
            this.txt_articulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_articulo.Location = new System.Drawing.Point(118, 88);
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
            // txt_articulo_desc
            //
            this.txt_articulo_desc.AcceptsEscape = false;
            this.txt_articulo_desc.AutoSize = false;
            this.txt_articulo_desc.BackColor = System.Drawing.Color.White;
            this.txt_articulo_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_articulo_desc.DateTimeInput = false;
            this.txt_articulo_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_articulo_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_articulo_desc.Location = new System.Drawing.Point(250, 88);
            this.txt_articulo_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_articulo_desc.MaxLength = 240;
            this.txt_articulo_desc.Name = "txt_articulo_desc";
            this.txt_articulo_desc.NumericInput = false;
            this.txt_articulo_desc.ReadOnly = true;
            this.txt_articulo_desc.Size = new System.Drawing.Size(271, 20);
            this.txt_articulo_desc.TabIndex = 370;
            this.txt_articulo_desc.TabStop = false;
            this.txt_articulo_desc.Tag = null;
            this.txt_articulo_desc.TextDetached = true;
            this.txt_articulo_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_articulo_desc.WordWrap = false;
            //
            // Label3
            //
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(20, 88);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(92, 20);
            this.Label3.TabIndex = 371;
            this.Label3.Text = "Artículo:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // comp_rep_detcompras_series
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(526, 233);
            this.Controls.Add(this.txt_articulo);
            this.Controls.Add(this.txt_articulo_desc);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_bodega_desc);
            this.Controls.Add(this.txt_bodega);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_linea_desc);
            this.Controls.Add(this.txt_linea);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.combo_documento);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_imprimir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "comp_rep_detcompras_series";
            this.Text = "Compras: Detalle de Compras/NCs por series";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_rep_xvend_resfacts_FormClosed);
            this.Load += new System.EventHandler(this.fact_rep_xvend_resfacts_Load);
            this.Shown += new System.EventHandler(this.fact_rep_xvend_resfacts_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_rep_xvend_resfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)this.txt_fecha2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fecha1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_documento).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_impresora).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_linea_desc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_linea).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_bodega_desc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_bodega).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_articulo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_articulo_desc).EndInit();
            this.ResumeLayout(false);
        }
    }
}
