/*
 * A report-filter dialog that gathers report type, branch, client, product line, date range,
 * status and printer, then asks the server to build and print the chosen report. Shown loads the
 * branch list and the server's current date from an init call, and fills the fixed report and
 * status lists. Validating handlers look up the client name and line description only when the
 * number changes, using last_cliente, last_linea and lastfecha to detect change.
 * cmd_imprimir_Click turns the fields into a query string, picks a dataset, then calls
 * Report_Init, Report_Addparam and Report_PrintExt2 in that order. The window position is saved on
 * close and restored on load.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace sam3_api
{
    public class fact_rep_actas_list : Form
    {
        /// <summary>
        /// Single helper used for every server call, the printer list and the report build
        /// sequence, so the report set up in Report_Init is the one later parameters and the print
        /// call act on.
        /// </summary>
        private readonly sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Last client number already handled by txt_cliente_Validating; starts at 0, so leaving
        /// the field at 0 triggers no lookup.
        /// </summary>
        private long last_cliente;
        /// <summary>
        /// Last line number already described; starts at 0, matching the field's initial value, so
        /// an untouched field triggers no search.
        /// </summary>
        private int last_linea;
        /// <summary>
        /// Last start date seen by txt_fecha1_Validating; until Shown seeds it, it holds DateTime's
        /// default value.
        /// </summary>
        private DateTime lastfecha;

        private IContainer components;
        internal Label Label8;
        internal C1.Win.C1List.C1Combo combo_sucursal;
        /// <summary>
        /// Busy indicator, running only while cmd_imprimir_Click prints.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal Label Label5;
        internal Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1List.C1Combo combo_estado;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal Label Label4;
        internal Label Label2;
        internal C1.Win.C1Input.C1TextBox txt_nombre;
        internal Label Label3;
        internal Label label1;
        internal C1.Win.C1List.C1Combo combo_reporte;
        internal C1.Win.C1Input.C1TextBox txt_linea_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_linea;
        internal Label label7;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        private tormerix.sam_button cmd_imprimir;
        private tormerix.sam_button cmd_cerrar;

        /// <summary>
        /// Only builds the controls; list contents and default dates come later, in the Shown
        /// handler.
        /// </summary>
        public fact_rep_actas_list()
        {
            InitializeComponent();
        }

        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            // Restores the saved position per form name, falling back to the designer position
            // when nothing is saved.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // Stopped here so the spinner is idle until a print starts.
            loadcircle.Stop();
        }

        /// <summary>
        /// Writes the same per-form keys that the Load handler reads back.
        /// </summary>
        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// Runs before the focused control's own handler because KeyPreview is set in
        /// InitializeComponent; only unmodified Escape and F10 are handled.
        /// </summary>
        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape  && !e.Alt && !e.Shift  && !e.Control)
            {
                // Marked handled so the focused control does not also act on the key.
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Escape closes the form only when no combo list is open, so the first Escape just
                // closes an open dropdown.
                if (combo_estado.DroppedDown==false &&  combo_sucursal.DroppedDown == false && combo_impresora.DroppedDown == false)
                    cmd_cerrar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Goes through the button so F10 and a mouse click run the same handler.
                cmd_imprimir.PerformClick();
            }
        }

        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            // Awaited after the form is visible; the JSON content supplies the mant_sucursales
            // array and a config array whose first entry holds FECHAACTUAL.
            mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "lineas=0&grupos=1", true);

            if (x.valido)
            {
                //variables de entorno
                Newtonsoft.Json.Linq.JObject config = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(x.content);
                CargarSucursales((Newtonsoft.Json.Linq.JArray)config["mant_sucursales"]);

                // Default range runs from the first day of the server's current month to the
                // server's current date, not the local clock.
                txt_fecha1.Value = Mycls.datebeginofmonth(Mycls.todate(config["config"].First["FECHAACTUAL"]));
                // Seeded with the same start-of-month value as txt_fecha1 so leaving that field
                // untouched does not overwrite txt_fecha2.
                lastfecha = Mycls.datebeginofmonth(Mycls.todate(config["config"].First["FECHAACTUAL"]));
                // The end date is the server date itself, so a server date of the 20th gives a
                // range from the 1st to the 20th of that month.
                txt_fecha2.Value = Mycls.todate(config["config"].First["FECHAACTUAL"]);

                //cargar impresoras
                clscom.App_CargarImpresoras(combo_impresora);
            }

            // Runs even when the init call fails, so the report and status lists are always
            // filled, while branches, dates and printers stay empty.
            CargarListas();
        }

        /// <summary>
        /// The report texts added here are compared literally in cmd_imprimir_Click and
        /// combo_reporte_RowChange, so renaming an item changes which branch those checks take.
        /// </summary>
        private void CargarListas()
        {
            combo_reporte.ClearItems();
            combo_reporte.AddItem("LISTADO");
            combo_reporte.AddItem("DETALLE");
            combo_reporte.AddItem("RESUMEN X CLIENTE");
            combo_reporte.AddItem("RESUMEN TOTAL");
            combo_reporte.Splits[0].DisplayColumns[0].Width = 120;
            combo_reporte.SelectedIndex = 0;


            combo_estado.ClearItems();
            // Each item is "display;value", split into two columns; column 1 is the value read by
            // cmd_imprimir_Click, and TODAS has an empty value.
            combo_estado.AddItem("TODAS;");
            combo_estado.AddItem("FACTURADAS;FACTURADAS");
            combo_estado.AddItem("PENDIENTES;PENDIENTES");
            combo_estado.Splits[0].DisplayColumns[0].Width = 120;
            combo_estado.Splits[0].DisplayColumns[1].Visible = false;
            combo_estado.SelectedIndex = 0;

        }

        /// <summary>
        /// Any exception while filling, such as a missing array, is swallowed and leaves the combo
        /// with whatever rows were already added.
        /// </summary>
        private void CargarSucursales(Newtonsoft.Json.Linq.JArray sucursales)
        {
            //limpiar items
            try
            {
                combo_sucursal.ClearItems();
                // Blank first row with hidden value 0 stands for all branches; cmd_imprimir_Click
                // treats sucursal 0 as no filter.
                combo_sucursal.AddItem(";0");
                foreach (var item in sucursales)
                {
                    // Display text pads the branch number to two digits, e.g. 3 shows as "03 - "
                    // plus the description, while the hidden column keeps the raw number.
                    combo_sucursal.AddItem(Mycls.toint(item["suc_numero"]).ToString("00") + " - " + item["suc_descripcion"] + ";" + item["suc_numero"]);
                }
                combo_sucursal.Splits[0].DisplayColumns[1].Visible = false;
                combo_sucursal.SelectedIndex = 0;
            }
            catch { }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which saves the window position.
            Close();
        }
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // The button is disabled while printing so F10 or a second click cannot start another
            // print; both steps after the catch always run, re-enabling it after an error too.
            cmd_imprimir.Enabled = false;
            loadcircle.Start();
            try
            {
                //datos adicionales para la impresion
                DateTime d1 = Mycls.todate(txt_fecha1.Value);
                DateTime d2 = Mycls.todate(txt_fecha2.Value);
                // Column 1 holds the status filter value; TODAS has an empty value, so "estado="
                // goes out blank and the estado report parameter is skipped.
                string estado = combo_estado.Columns[1].CellValue(combo_estado.SelectedIndex).ToString();
                // Column 1 holds the branch number; the blank first row carries 0, which means no
                // branch filter and no sucursal report parameter.
                int sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));

                string ds = "";
                string id = "";

                //enviar a imprimir
                string param = "suc=" + sucursal.ToString() + "&cliente=" + txt_cliente.Value.ToString();
                // Dates go to the server as yyyy-MM-dd, while the printed periodo below uses
                // dd/MM/yyyy.
                param += "&fecha1=" + d1.ToString("yyyy-MM-dd") + "&fecha2=" + d2.ToString("yyyy-MM-dd") + "&estado=" + estado;
                // Report text picks the dataset and detail id; the RESUMEN reports share one
                // dataset and RESUMEN TOTAL adds total=1.
                if (combo_reporte.Text == "LISTADO")
                {
                    ds = "fact_rep_actas_list";
                    id = "fact_acta_head";

                }
                else if (combo_reporte.Text == "DETALLE")
                {
                    ds = "fact_rep_actas_det";
                    id = "fact_acta_det";
                    // The line filter goes into the request only for a positive line; 0 means no
                    // line filter.
                    if (Mycls.toint(txt_linea.Value) > 0)
                        param += "&linea=" + txt_linea.Value.ToString();
                }
                else if (combo_reporte.Text == "RESUMEN X CLIENTE" || combo_reporte.Text == "RESUMEN TOTAL")
                {
                    ds = "fact_rep_actas_res";
                    id = "fact_acta_det";
                    if (Mycls.toint(txt_linea.Value) > 0)
                        param += "&linea=" + txt_linea.Value.ToString();

                    if (combo_reporte.Text == "RESUMEN TOTAL")
                        param += "&total=1";
                }
                // Report_Init must come before Report_Addparam and Report_PrintExt2, which add to
                // and print the report it sets up.
                clscom.Report_Init("srv_fact", ds, param, id, "", "", "");

                //parametros
                if (estado != "")
                    clscom.Report_Addparam("estado", estado);
                // Report parameters show the displayed texts (branch text, client name, line
                // description), not the numbers sent to the server.
                if (sucursal > 0)
                    clscom.Report_Addparam("sucursal", combo_sucursal.Text);
                // The client parameter is added only for a positive client number and shows the
                // looked-up name, which is blank if the lookup failed and reset the number.
                if (Mycls.tolng(txt_cliente.Value)>0)
                    clscom.Report_Addparam("cliente", txt_nombre.Text);
                if ((combo_reporte.Text == "DETALLE" || combo_reporte.Text == "RESUMEN X CLIENTE" || combo_reporte.Text == "RESUMEN TOTAL") && Mycls.toint(txt_linea.Value) > 0)
                    clscom.Report_Addparam("linea", txt_linea_desc.Text);

                // The period is always printed, whatever other filters are empty.
                clscom.Report_Addparam("periodo", d1.ToString("dd/MM/yyyy") + " AL " + d2.ToString("dd/MM/yyyy"));
                // Column 0 of the printer combo holds the printer name passed to the print call.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "",true,true);

            }
            catch (Exception ex)
            {
                // The error is reported and the handler carries on, so the spinner and button are
                // restored below.
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }
       
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared key handling for the combos and date fields; the true argument is passed
            // straight to the common processor.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                // F5 opens the client picker as a modal dialog; its chosen number and name are
                // read back only on OK.
                cxc_lista_clientes frm = new cxc_lista_clientes(  );
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // last_cliente is set to the old value so the Validating handler sees a
                    // change; the name is already filled from the dialog, so the lookup there only
                    // repeats it.
                    last_cliente = Mycls.tolng(txt_cliente.Value);
                    txt_cliente.Value = frm.m_return_cliente;
                    txt_nombre.Text = frm.m_return_nombre;
                    // Moving focus on raises txt_cliente_Validating for the new value.
                    SendKeys.Send("{TAB}");
                }
                // Disposed after its return values have been read, whether or not a client was
                // picked.
                frm.Dispose();
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void txt_cliente_Validating(object sender, CancelEventArgs e)
        {
            // Only a changed client number triggers a server lookup; a value of 0 or less clears
            // the name.
            if (last_cliente != Mycls.tolng(txt_cliente.Value))
            {
                if (Mycls.tolng(txt_cliente.Value) > 0)
                    EncontrarCliente();
                else
                    txt_nombre.Text = "";
                // Set as soon as the lookup starts, since EncontrarCliente is not awaited; on a
                // failed lookup EncontrarCliente sets it back to 0.
                last_cliente = Mycls.tolng(txt_cliente.Value);
            }
        }
       
       

        /// <summary>
        /// async void, so Validating does not wait for it; the name appears after focus has moved
        /// on. On a failed lookup the client resets to 0, so an unknown number never reaches the
        /// report.
        /// </summary>
        private async void EncontrarCliente()
        {
            // Searches by the client number itself, with bydoc=0.
            mod_apiresp x = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", "id=" + txt_cliente.Value.ToString() + "&bydoc=0", true);
            if (x.valido)
            {
                SamServer.mod_cxc_clientes record = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_cxc_clientes>(x.content);
                txt_nombre.Text = record.cliente_nombre;
            }
            else
            {
                txt_nombre.Text = "";
                // Clearing both the field and last_cliente together keeps the next Validating from
                // starting another lookup on the 0.
                txt_cliente.Value = 0;
                last_cliente = 0;
            }
        }

        private void txt_fecha1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txt_fecha1_Validating(object sender, CancelEventArgs e)
        {
            // Only a changed start date resets the end date, to the last day of that month; e.g.
            // start 15/03 gives end 31/03. An edited end date survives until the start date
            // changes again.
            if (lastfecha != Mycls.todate(txt_fecha1.Value))
            {
                lastfecha = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
            }
        }

        private void txt_linea_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 acts only while the line field is enabled, so no line can be picked while LISTADO
            // is selected.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_linea.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_inv_lineas_mini x = clscom.Lista_Lineas( );
                // Only a found result (encontrado equal to 1) fills the fields; otherwise the
                // current values stay.
                if (x.encontrado == 1)
                {
                    txt_linea.Value = x.linea_num;
                    txt_linea_desc.Text = x.linea_nombre;
                    // Kept in step so the following Validating sees no change and does not repeat
                    // the lookup.
                    last_linea = x.linea_num;
                    // Moving focus raises txt_linea_Validating, which sees last_linea already
                    // matching and skips the search.
                    SendKeys.Send("{TAB}");
                }

            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);

        }

        /// <summary>
        /// async void, so the Validating event finishes at the await and the description and
        /// last_linea are set only when the search returns.
        /// </summary>
        private async void txt_linea_Validating(object sender, CancelEventArgs e)
        {
            // Same change check as the client field; a line of 0 clears the description and is
            // left out of the request.
            if (last_linea != Mycls.toint(txt_linea.Value))
            {
                if (Mycls.toint(txt_linea.Value) > 0)
                {
                    SamServer.mod_inv_lineas_mini x = await clscom.Search_Linea(txt_linea.Value, false);
                    // The description shows whatever name the search returns for this number.
                    txt_linea_desc.Text = x.linea_nombre;
                }
                else
                    txt_linea_desc.Text = "";
                // Updated only after the search, so a second Validating before it completes
                // searches again.
                last_linea = Mycls.toint(txt_linea.Value);

            }
        }

        private void combo_reporte_RowChange(object sender, EventArgs e)
        {
            // LISTADO has no line filter, so the line is zeroed and locked; this keeps a stale
            // line out of the request and the printed parameters.
            if (combo_reporte.Text == "LISTADO")
            { 
                txt_linea.Value = 0;
                txt_linea_desc.Text = "";
                // Re-enabled for every other report, keeping whatever line was typed there.
                txt_linea.Enabled = false; 
            }
            else
                txt_linea.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, then lets the base Form release the controls.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring: Load, Shown, KeyDown and FormClosed attach to the
        /// handlers above; Validating is wired for txt_cliente, txt_linea and txt_fecha1 but not
        /// txt_fecha2; txt_nombre and txt_linea_desc are disabled, so only code fills them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_rep_actas_list));
            this.Label8 = new System.Windows.Forms.Label();
            this.combo_sucursal = new C1.Win.C1List.C1Combo();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.combo_estado = new C1.Win.C1List.C1Combo();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.txt_nombre = new C1.Win.C1Input.C1TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.combo_reporte = new C1.Win.C1List.C1Combo();
            this.txt_linea_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_linea = new C1.Win.C1Input.C1NumericEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_cerrar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_estado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_reporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            this.SuspendLayout();
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(20, 33);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(92, 20);
            this.Label8.TabIndex = 355;
            this.Label8.Text = "Sucursal:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_sucursal
            // 
            this.combo_sucursal.AllowColMove = false;
            this.combo_sucursal.AllowSort = false;
            this.combo_sucursal.AutoCompletion = true;
            this.combo_sucursal.AutoSize = false;
            this.combo_sucursal.Caption = "";
            this.combo_sucursal.CaptionHeight = 17;
            this.combo_sucursal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_sucursal.ColumnCaptionHeight = 17;
            this.combo_sucursal.ColumnFooterHeight = 17;
            this.combo_sucursal.ColumnHeaders = false;
            this.combo_sucursal.ContentHeight = 14;
            this.combo_sucursal.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_sucursal.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_sucursal.EditorBackColor = System.Drawing.Color.White;
            this.combo_sucursal.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            this.combo_sucursal.ExtendRightColumn = true;
            this.combo_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_sucursal.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_sucursal.Images"))));
            this.combo_sucursal.KeepForeColor = true;
            this.combo_sucursal.LimitToList = true;
            this.combo_sucursal.Location = new System.Drawing.Point(118, 33);
            this.combo_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.combo_sucursal.MatchEntryTimeout = ((long)(2000));
            this.combo_sucursal.MaxDropDownItems = ((short)(10));
            this.combo_sucursal.MaxLength = 32767;
            this.combo_sucursal.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_sucursal.Name = "combo_sucursal";
            this.combo_sucursal.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_sucursal.Size = new System.Drawing.Size(178, 20);
            this.combo_sucursal.SuperBack = true;
            this.combo_sucursal.TabIndex = 1;
            this.combo_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_sucursal.PropBag = resources.GetString("combo_sucursal.PropBag");
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(427, 3);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 353;
            this.loadcircle.TabStop = false;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(222, 105);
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
            this.Label6.Location = new System.Drawing.Point(20, 105);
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
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(252, 105);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 5;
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
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(118, 105);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 4;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.ValueChanged += new System.EventHandler(this.txt_fecha1_ValueChanged);
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fecha1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_fecha1_Validating);
            // 
            // combo_estado
            // 
            this.combo_estado.AllowColMove = false;
            this.combo_estado.AllowSort = false;
            this.combo_estado.AutoCompletion = true;
            this.combo_estado.AutoDropDown = true;
            this.combo_estado.AutoSize = false;
            this.combo_estado.Caption = "";
            this.combo_estado.CaptionHeight = 17;
            this.combo_estado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_estado.ColumnCaptionHeight = 17;
            this.combo_estado.ColumnFooterHeight = 17;
            this.combo_estado.ColumnHeaders = false;
            this.combo_estado.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_estado.ContentHeight = 14;
            this.combo_estado.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_estado.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_estado.EditorBackColor = System.Drawing.Color.White;
            this.combo_estado.ExtendRightColumn = true;
            this.combo_estado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_estado.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_estado.Images"))));
            this.combo_estado.LimitToList = true;
            this.combo_estado.Location = new System.Drawing.Point(118, 129);
            this.combo_estado.Margin = new System.Windows.Forms.Padding(2);
            this.combo_estado.MatchEntryTimeout = ((long)(2000));
            this.combo_estado.MaxDropDownItems = ((short)(10));
            this.combo_estado.MaxLength = 32767;
            this.combo_estado.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_estado.Name = "combo_estado";
            this.combo_estado.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_estado.Size = new System.Drawing.Size(128, 20);
            this.combo_estado.SuperBack = true;
            this.combo_estado.TabIndex = 6;
            this.combo_estado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_estado.PropBag = resources.GetString("combo_estado.PropBag");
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
            this.combo_impresora.Location = new System.Drawing.Point(118, 163);
            this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 7;
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(20, 163);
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
            this.Label2.Location = new System.Drawing.Point(20, 129);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(92, 20);
            this.Label2.TabIndex = 349;
            this.Label2.Text = "Estado:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_nombre
            // 
            this.txt_nombre.AcceptsEscape = false;
            this.txt_nombre.AutoSize = false;
            this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_nombre.DateTimeInput = false;
            this.txt_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_nombre.Enabled = false;
            this.txt_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_nombre.Location = new System.Drawing.Point(183, 57);
            this.txt_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_nombre.MaxLength = 240;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.NumericInput = false;
            this.txt_nombre.ReadOnly = true;
            this.txt_nombre.Size = new System.Drawing.Size(305, 20);
            this.txt_nombre.TabIndex = 3;
            this.txt_nombre.TabStop = false;
            this.txt_nombre.Tag = null;
            this.txt_nombre.TextDetached = true;
            this.txt_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_nombre.WordWrap = false;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(20, 57);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(92, 20);
            this.Label3.TabIndex = 358;
            this.Label3.Text = "Cliente:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(20, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 20);
            this.label1.TabIndex = 360;
            this.label1.Text = "Reporte:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.combo_reporte.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            this.combo_reporte.ExtendRightColumn = true;
            this.combo_reporte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_reporte.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_reporte.Images"))));
            this.combo_reporte.KeepForeColor = true;
            this.combo_reporte.LimitToList = true;
            this.combo_reporte.Location = new System.Drawing.Point(118, 9);
            this.combo_reporte.Margin = new System.Windows.Forms.Padding(2);
            this.combo_reporte.MatchEntryTimeout = ((long)(2000));
            this.combo_reporte.MaxDropDownItems = ((short)(10));
            this.combo_reporte.MaxLength = 32767;
            this.combo_reporte.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_reporte.Name = "combo_reporte";
            this.combo_reporte.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_reporte.Size = new System.Drawing.Size(178, 20);
            this.combo_reporte.SuperBack = true;
            this.combo_reporte.TabIndex = 0;
            this.combo_reporte.RowChange += new System.EventHandler(this.combo_reporte_RowChange);
            this.combo_reporte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_reporte.PropBag = resources.GetString("combo_reporte.PropBag");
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
            this.txt_linea_desc.Location = new System.Drawing.Point(160, 81);
            this.txt_linea_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea_desc.MaxLength = 240;
            this.txt_linea_desc.Name = "txt_linea_desc";
            this.txt_linea_desc.NumericInput = false;
            this.txt_linea_desc.Size = new System.Drawing.Size(238, 20);
            this.txt_linea_desc.TabIndex = 362;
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
            this.txt_linea.DisplayFormat.CustomFormat = "0;-0; ";
            this.txt_linea.DisplayFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_linea.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_linea.EditFormat.CustomFormat = "#########";
            this.txt_linea.EditFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_linea.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_linea.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_linea.Location = new System.Drawing.Point(118, 81);
            this.txt_linea.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea.MaxLength = 9;
            this.txt_linea.Name = "txt_linea";
            this.txt_linea.NullText = "0";
            this.txt_linea.Size = new System.Drawing.Size(38, 20);
            this.txt_linea.TabIndex = 3;
            this.txt_linea.Tag = null;
            this.txt_linea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_linea.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_linea.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_linea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_linea_KeyDown);
            this.txt_linea.Validating += new System.ComponentModel.CancelEventHandler(this.txt_linea_Validating);
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Location = new System.Drawing.Point(20, 81);
            this.label7.Margin = new System.Windows.Forms.Padding(2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 20);
            this.label7.TabIndex = 363;
            this.label7.Text = "Línea";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.Color.White;
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_cliente.EditFormat.CustomFormat = "#######";
            this.txt_cliente.EditFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(118, 57);
            this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.Size = new System.Drawing.Size(61, 20);
            this.txt_cliente.TabIndex = 2;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_KeyDown);
            this.txt_cliente.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cliente_Validating);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatAppearance.BorderSize = 0;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.Image = null;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Location = new System.Drawing.Point(100, 204);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Size = new System.Drawing.Size(94, 32);
            this.cmd_imprimir.TabIndex = 20;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar.FlatAppearance.BorderSize = 0;
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.Image = null;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Location = new System.Drawing.Point(295, 202);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(90, 32);
            this.cmd_cerrar.TabIndex = 21;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // fact_rep_actas_list
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 245);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.txt_linea_desc);
            this.Controls.Add(this.txt_linea);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combo_reporte);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_nombre);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.combo_sucursal);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.combo_estado);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_rep_actas_list";
            this.Text = "Ventas: Listado de actas de entrega";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_rep_xvend_resfacts_FormClosed);
            this.Load += new System.EventHandler(this.fact_rep_xvend_resfacts_Load);
            this.Shown += new System.EventHandler(this.fact_rep_xvend_resfacts_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_rep_xvend_resfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_estado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_reporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
