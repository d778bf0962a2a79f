/*
 * Collects a customer, a range type with a start and end range, and a printer, then has the server
 * print the fact_rep_listdescuentos report. On Shown it fills the printer and range-type combos,
 * and the range-type RowChange enables either the numeric line fields or the description fields
 * and clears all four range fields. Customer and line numbers are resolved to names by a server
 * lookup in Validating or by an F5 picker list, and the last resolved number is kept (in Tag or a
 * lastrango field) so leaving an unchanged field does not query again. Printing, by button or F10,
 * sends the customer, range type and both ranges as a query string, adds heading parameters, then
 * prints to the selected printer.
 */
using System;
using System.Windows.Forms;

namespace sam3_api
{


    public class fact_rep_listadescuentos : Form
    {

        /// <summary>
        /// Only disposed when non-null; InitializeComponent never assigns it, so it stays null
        /// here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Label Label8;
        /// <summary>
        /// Spinner started while a print request runs; Load stops it so it is idle when the dialog
        /// opens.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label6;
        /// <summary>
        /// Two-column list filled by CargarListas; column 1 holds the key that drives RowChange and
        /// the print request.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_rango;
        /// <summary>
        /// Printer list filled by App_CargarImpresoras; column 0 of the selected row is the printer
        /// name passed to the print call.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label2;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        /// <summary>
        /// Customer number; its Tag holds the last number resolved so Validating can skip an
        /// unchanged value.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1TextBox txt_rango1_desc;
        /// <summary>
        /// Start line number, enabled only for the LINEA range; its resolved value is mirrored in
        /// lastrango1.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_rango1;
        internal C1.Win.C1Input.C1TextBox txt_rango2_desc;
        /// <summary>
        /// End line number, enabled only for the LINEA range; its resolved value is mirrored in
        /// lastrango2.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_rango2;

        /// <summary>
        /// Shared helper for printers, lookups, picker lists and reports; the report calls are made
        /// in the order Report_Init, Report_Addparam, Report_PrintExt2.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_rep_listadescuentos()
            : base()
        {

            //Llamada necesaria para el diseñador.
            InitializeComponent();

        }


        private void fact_rep_xvend_resfacts_Load(System.Object eventSender, System.EventArgs eventArgs)
        {

            // The saved position is read per user and keyed by the form name; the current position
            // is the default on first use.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            loadcircle.Stop();

        }



        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {

            // Saves the position on close so the next Load reopens the window in the same place.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);

        }

        /// <summary>
        /// KeyPreview is on, so this runs before the focused control sees the key; each shortcut
        /// fires only with no Alt, Shift or Control held.
        /// </summary>
        private void fact_rep_xvend_resfacts_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
        {

            if (eventArgs.KeyCode == Keys.Escape && !eventArgs.Alt && !eventArgs.Shift && !eventArgs.Control)
            {
                // Suppressing the key keeps it from reaching the focused control after the
                // shortcut has acted.
                eventArgs.SuppressKeyPress = true;
                eventArgs.Handled = true;

                // Escape while a combo list is open only closes that list; it closes the dialog
                // only when no list is dropped down.
                if (combo_rango.DroppedDown == false && combo_impresora.DroppedDown == false)
                {
                    cmd_cancelar.PerformClick();
                }


            }
            else if (eventArgs.KeyCode == Keys.F10 && !eventArgs.Alt && !eventArgs.Shift && !eventArgs.Control)
            {
                eventArgs.SuppressKeyPress = true;
                eventArgs.Handled = true;

                cmd_imprimir.PerformClick();
            }

        }

        /// <summary>
        /// Printers and range types are loaded on Shown, after Load has restored the window
        /// position.
        /// </summary>
        private void fact_rep_xvend_resfacts_Shown(object sender, System.EventArgs e)
        {

            // Printers come first so the printer combo has rows before any print can be requested.
            clscom.App_CargarImpresoras(combo_impresora);
            CargarListas();
            // Passing 0 only clears the customer name; no lookup runs.
            Transacc_Cargar(0);

        }

        /// <summary>
        /// Fills the customer name for a given customer number; 0 or less only clears the name. If
        /// the lookup does not find the customer, the number field and its Tag are left as they
        /// were.
        /// </summary>
        public async void Transacc_Cargar(long clientid)
        {
            txt_cliente_nombre.Text = "";

            if (clientid > 0)
            {
                // Transacc_Cargar is async void, so a caller such as Shown continues without
                // waiting for this lookup.
                SamServer.mod_cxc_clientes_mini cliente = await clscom.Search_Cliente(clientid, true);
                if (cliente.encontrado == 1)
                {
                    // Setting Tag to the found number makes the next Validating see no change and
                    // skip a second lookup.
                    txt_cliente.Tag = cliente.cliente_num;
                    txt_cliente.Value = cliente.cliente_num;
                    txt_cliente.SelectAll();
                    txt_cliente_nombre.Text = cliente.cliente_nombre;
                }
            }

        }


        private void CargarListas()
        {
            // Each item is "caption;key". The second column is hidden but is read back as the
            // range type when printing.
            combo_rango.ClearItems();
            combo_rango.AddItem("LINEA;LINEA");
            combo_rango.AddItem("DESCRIPCION;DESCRIPCION");
            // Only the caption column is shown; 120 is its width in the drop-down.
            combo_rango.Splits[0].DisplayColumns[0].Width = 120;
            combo_rango.Splits[0].DisplayColumns[1].Visible = false;

            // Selecting the first item raises RowChange, which enables the line number fields and
            // disables the description fields.
            combo_rango.SelectedIndex = 0;

        }

        private void cmd_cancelar_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            Close();
        }

        private void cmd_imprimir_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // The print button stays disabled while the request runs so a second F10 or click
            // cannot start another print; it is enabled again after both success and error.
            loadcircle.Start();
            cmd_imprimir.Enabled = false;

            try
            {
                // Column 1 holds the hidden key, LINEA or DESCRIPCION, which the server receives
                // as the range type; column 0 is only the visible caption.
                var rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
                // Both the number range and the description range are always sent in the query
                // string, whichever range type is chosen; the unused pair holds what RowChange
                // last reset it to, 0 or empty.
                string exparam = "cliente=" + txt_cliente.Value.ToString();
                exparam += "&rango=" + rango;
                exparam += "&linea1=" + txt_rango1.Value.ToString() + "&linea2=" + txt_rango2.Value.ToString();
                exparam += "&desc1=" + Mycls.apiparamsendclean(txt_rango1_desc.Text) + "&desc2=" + Mycls.apiparamsendclean(txt_rango2_desc.Text);

                clscom.Report_Init("srv_fact", "fact_rep_listdescuentos", exparam, "fact_descuentos");

                // The range type goes to the report as its own parameter as well as in the query
                // string.
                clscom.Report_Addparam("rango", rango);

                if (rango == "LINEA")
                {
                    // Builds the printed range heading as a padded number plus the name, e.g. line
                    // 7 with name "TORNILLOS" gives "0007 TORNILLOS"; a zero value prints a blank
                    // instead of "0000".
                    clscom.Report_Addparam("desde", (Mycls.toint(txt_rango1.Value)).ToString("0000;-0000; ") + " " + txt_rango1_desc.Text);
                    // Same padded format as the start heading; a negative line such as -7 prints
                    // as -0007.
                    clscom.Report_Addparam("hasta", (Mycls.toint(txt_rango2.Value)).ToString("0000;-0000; ") + " " + txt_rango2_desc.Text);
                }
                else if (rango == "DESCRIPCION")
                {
                    // For a description range the headings are the typed texts as they are, with
                    // no number prefix.
                    clscom.Report_Addparam("desde", txt_rango1_desc.Text);
                    clscom.Report_Addparam("hasta", txt_rango2_desc.Text);
                }

                // Any exception from building the request, the report calls or reading the printer
                // row ends in the catch below, and the button is still re-enabled.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString());


            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            cmd_imprimir.Enabled = true;
            loadcircle.Stop();
        }

        private void EventoSimple_KeyDown(Object sender, KeyEventArgs e)
        {
            // Shared key handling for the two combos, which have no handler of their own.
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void txt_cliente_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
        {

        }

        private void txt_cliente_KeyDown(Object eventSender, KeyEventArgs e)
        {

            // F5 opens the customer picker only while the field is enabled; any other key goes to
            // the Enter-only handler below.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_cliente.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // The picker returns encontrado equal to 1 when a customer was chosen; otherwise
                // nothing changes.
                var clientedata = clscom.Lista_Clientes();
                if (clientedata.encontrado == 1)
                {
                    // Tag is updated with the picked number so the Validating raised by the Tab
                    // below does not look it up again.
                    txt_cliente.Tag = clientedata.cliente_num;
                    txt_cliente.Value = clientedata.cliente_num;
                    txt_cliente_nombre.Text = clientedata.cliente_nombre;
                    // Moves to the next field after a pick from the list.
                    SendKeys.Send("{TAB}");
                }

            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// The handler returns to WinForms at the await, so focus moves on before the lookup ends
        /// and the fields are filled afterwards; Cancel is never set, so validation never blocks
        /// leaving the field.
        /// </summary>
        private async void txt_cliente_Validating(System.Object eventSender, System.ComponentModel.CancelEventArgs eventArgs)
        {

            // Tag holds the last customer number that was resolved, so the server lookup runs only
            // when the typed number differs from it.
            if (Mycls.tolng(txt_cliente.Tag) != Mycls.tolng(txt_cliente.Value))
            {
                // The raw field value is passed; a value equal to Tag never reaches this call.
                SamServer.mod_cxc_clientes_mini cliente = await clscom.Search_Cliente(txt_cliente.Value, true);

                // A number not found keeps the focus here, but the fields below still take the
                // values from the result, so the customer number and name are replaced by whatever
                // the lookup returns.
                if (cliente.encontrado != 1)
                {
                    if (Mycls.tolng(txt_cliente.Value) > 0)
                    {
                        txt_cliente.Focus();
                    }
                }

                // Tag follows the returned number, found or not, so the same value is not searched
                // again on the next exit.
                txt_cliente.Tag = cliente.cliente_num;
                txt_cliente.Value = cliente.cliente_num;
                txt_cliente_nombre.Text = cliente.cliente_nombre;
            }

        }

        private void txt_rango1_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
        {

        }

        /// <summary>
        /// F5 on the start line fills both ends with the picked line, the same default that
        /// Validating applies to a typed line.
        /// </summary>
        private void txt_rango1_KeyDown(Object eventSender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango1.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                var lineadata = clscom.Lista_Lineas();
                if (lineadata.encontrado == 1)
                {
                    txt_rango1.Value = lineadata.linea_num;
                    txt_rango1_desc.Text = lineadata.linea_nombre;
                    // Both lastrango fields are set to the picked number so the Validating raised
                    // by the Tab skips the server lookup.
                    lastrango1 = lineadata.linea_num;

                    lastrango2 = lineadata.linea_num;
                    txt_rango2.Value = lineadata.linea_num;
                    txt_rango2_desc.Text = lineadata.linea_nombre;
                    // Sends a Tab after the pick, which moves on to the next field.
                    SendKeys.Send("{TAB}");
                }

            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Last line number resolved for the initial range; compared against the field in
        /// Validating and updated by both the F5 list and the lookup.
        /// </summary>
        private int lastrango1 = 0;
        /// <summary>
        /// The lookup result is written without checking encontrado, so the field and name take
        /// whatever Search_Linea returns; like the customer field it returns at the await and never
        /// cancels.
        /// </summary>
        private async void txt_rango1_Validating(System.Object eventSender, System.ComponentModel.CancelEventArgs eventArgs)
        {

            // lastrango1 is the last line number resolved, so leaving the field without a change
            // does not repeat the server lookup.
            if (lastrango1 != Mycls.toint(txt_rango1.Value))
            {
                var lineadata = await clscom.Search_Linea(txt_rango1.Value);

                txt_rango1.Value = lineadata.linea_num;
                txt_rango1_desc.Text = lineadata.linea_nombre;
                // Recording the resolved number stops the focus change below from triggering this
                // lookup again.
                lastrango1 = lineadata.linea_num;

                // Choosing the initial line also sets the final line to the same value, so a
                // single line is the default range and the user only edits the end if needed.
                txt_rango2.Value = lineadata.linea_num;
                txt_rango2_desc.Text = lineadata.linea_nombre;
                txt_rango2.Focus();
                txt_rango2.SelectAll();
            }

        }

        private void txt_rango1_Validated(object sender, System.EventArgs e)
        {

        }

        private void txt_rango2_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
        {

        }

        private void txt_rango2_KeyDown(Object eventSender, KeyEventArgs e)
        {

            // F5 is gated on the start field's Enabled state; RowChange always sets both line
            // fields' Enabled to the same value.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango1.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                var lineadata = clscom.Lista_Lineas();
                if (lineadata.encontrado == 1)
                {
                    txt_rango2.Value = lineadata.linea_num;
                    txt_rango2_desc.Text = lineadata.linea_nombre;
                    // Only the end changes here; the start range and lastrango1 are left as they
                    // are.
                    lastrango2 = lineadata.linea_num;

                    SendKeys.Send("{TAB}");
                }

            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Last line number resolved for the final range, kept the same way as lastrango1.
        /// </summary>
        private int lastrango2 = 0;
        /// <summary>
        /// Resolves the end line independently; unlike the start field it never changes the other
        /// end or moves focus.
        /// </summary>
        private async void txt_rango2_Validating(System.Object eventSender, System.ComponentModel.CancelEventArgs eventArgs)
        {

            // Skips the lookup when the value equals the last resolved end line.
            if (lastrango2 != Mycls.toint(txt_rango2.Value))
            {
                var lineadata = await clscom.Search_Linea(txt_rango2.Value);

                txt_rango2.Value = lineadata.linea_num;
                txt_rango2_desc.Text = lineadata.linea_nombre;
                lastrango2 = lineadata.linea_num;
            }

        }



        /// <summary>
        /// Range type last applied; RowChange resets the fields only when the selection really
        /// changes.
        /// </summary>
        private string lastrango = "";
        private void combo_rango_RowChange(object sender, System.EventArgs e)
        {
            // The key from hidden column 1 decides which pair of fields is enabled.
            var rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
            // lastrango starts empty, so the first RowChange, raised by CargarListas, always sets
            // the enabled state and clears the fields.
            if (lastrango != rango)
            {
                if (rango == "LINEA")
                {
                    txt_rango1.Enabled = true;
                    txt_rango2.Enabled = true;
                    txt_rango1_desc.Enabled = false;
                    txt_rango2_desc.Enabled = false;
                }
                else if (rango == "DESCRIPCION")
                {
                    txt_rango1.Enabled = false;
                    txt_rango2.Enabled = false;
                    txt_rango1_desc.Enabled = true;
                    txt_rango2_desc.Enabled = true;
                }

                // Changing the range type clears both ranges so values typed for one type are
                // never sent as the other.
                txt_rango1.Value = 0;
                // lastrango1 and lastrango2 are not reset, so if they held another number, leaving
                // a zeroed line field runs one lookup with 0.
                txt_rango2.Value = 0;
                txt_rango1_desc.Text = "";
                txt_rango2_desc.Text = "";

                // Recording the applied type keeps a repeated RowChange for the same row from
                // clearing what the user typed.
                lastrango = rango;
            }
        }

        private void txt_rango1_desc_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
        {

        }

        private void txt_rango1_desc_KeyDown(Object eventSender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango1_desc.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // The pick from the list fills only the description text; there is no stored code
                // behind a description range.
                var itemdata = clscom.Lista_ArticulosStock(0, "");
                if (itemdata.encontrado == 1)
                {
                    txt_rango1_desc.Text = itemdata.art_descripcion;

                    SendKeys.Send("{TAB}");
                }

            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_rango1_desc_Validating(System.Object eventSender, System.ComponentModel.CancelEventArgs eventArgs)
        {

        }
        private void txt_rango2_desc_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
        {

        }

        private void txt_rango2_desc_KeyDown(Object eventSender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango2_desc.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // As for the start description, the picked article only supplies the end
                // description text.
                var itemdata = clscom.Lista_ArticulosStock(0, "");
                if (itemdata.encontrado == 1)
                {
                    txt_rango2_desc.Text = itemdata.art_descripcion;

                    SendKeys.Send("{TAB}");
                }

            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_rango2_desc_Validating(System.Object eventSender, System.ComponentModel.CancelEventArgs eventArgs)
        {

        }

        /// <summary>
        /// Releases the components container when disposing, then lets the base Form dispose its
        /// controls.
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
        /// Builds the controls and wires every event handler; KeyPreview lets the form KeyDown
        /// handle Escape and F10 first, and CancelButton is cmd_cancelar.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_rep_listadescuentos));
            this.Label8 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label6 = new System.Windows.Forms.Label();
            this.combo_rango = new C1.Win.C1List.C1Combo();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_rango1_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_rango1 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_rango2_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_rango2 = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_rango)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2)).BeginInit();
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
            this.Label8.Text = "Rango:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // Label6
            //
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(20, 57);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(92, 20);
            this.Label6.TabIndex = 351;
            this.Label6.Text = "Rango inicial:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // combo_rango
            //
            this.combo_rango.AllowColMove = false;
            this.combo_rango.AllowSort = false;
            this.combo_rango.AutoCompletion = true;
            this.combo_rango.AutoDropDown = true;
            this.combo_rango.AutoSize = false;
            this.combo_rango.Caption = "";
            this.combo_rango.CaptionHeight = 17;
            this.combo_rango.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_rango.ColumnCaptionHeight = 17;
            this.combo_rango.ColumnFooterHeight = 17;
            this.combo_rango.ColumnHeaders = false;
            this.combo_rango.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_rango.ContentHeight = 14;
            this.combo_rango.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_rango.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_rango.EditorBackColor = System.Drawing.Color.White;
            this.combo_rango.ExtendRightColumn = true;
            this.combo_rango.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_rango.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_rango.Images"))));
            this.combo_rango.LimitToList = true;
            this.combo_rango.Location = new System.Drawing.Point(118, 33);
            this.combo_rango.Margin = new System.Windows.Forms.Padding(2);
            this.combo_rango.MatchEntryTimeout = ((long)(2000));
            this.combo_rango.MaxDropDownItems = ((short)(10));
            this.combo_rango.MaxLength = 32767;
            this.combo_rango.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_rango.Name = "combo_rango";
            this.combo_rango.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_rango.Size = new System.Drawing.Size(152, 20);
            this.combo_rango.SuperBack = true;
            this.combo_rango.TabIndex = 1;
            this.combo_rango.RowChange += new System.EventHandler(this.combo_rango_RowChange);
            this.combo_rango.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_rango.PropBag = resources.GetString("combo_rango.PropBag");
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
            this.combo_impresora.Location = new System.Drawing.Point(118, 115);
            this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 6;
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            //
            // Label4
            //
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(20, 115);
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
            this.Label2.Location = new System.Drawing.Point(20, 81);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(92, 20);
            this.Label2.TabIndex = 349;
            this.Label2.Text = "Rango final:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cmd_cancelar
            //
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = ((tormerix.SamIcon)(10));
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(296, 155);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 8;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            //
            // cmd_imprimir
            //
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.ImageIcon = ((tormerix.SamIcon)(45));
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Location = new System.Drawing.Point(101, 155);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 7;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            //
            // txt_cliente_nombre
            //
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_nombre.Enabled = false;
            this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_nombre.Location = new System.Drawing.Point(177, 9);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente_nombre.MaxLength = 240;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.ReadOnly = true;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(305, 20);
            this.txt_cliente_nombre.TabIndex = 3;
            this.txt_cliente_nombre.TabStop = false;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_nombre.WordWrap = false;
            //
            // txt_cliente
            //
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.Color.White;
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.EditFormat.CustomFormat = "#########";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(118, 9);
            this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.Size = new System.Drawing.Size(55, 20);
            this.txt_cliente.TabIndex = 0;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.ValueChanged += new System.EventHandler(this.txt_cliente_ValueChanged);
            this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_KeyDown);
            this.txt_cliente.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cliente_Validating);
            //
            // Label3
            //
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(20, 9);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(92, 20);
            this.Label3.TabIndex = 358;
            this.Label3.Text = "Cliente:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txt_rango1_desc
            //
            this.txt_rango1_desc.AcceptsEscape = false;
            this.txt_rango1_desc.AutoSize = false;
            this.txt_rango1_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_rango1_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_rango1_desc.DateTimeInput = false;
            this.txt_rango1_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_rango1_desc.Enabled = false;
            this.txt_rango1_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rango1_desc.Location = new System.Drawing.Point(177, 57);
            this.txt_rango1_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_rango1_desc.MaxLength = 240;
            this.txt_rango1_desc.Name = "txt_rango1_desc";
            this.txt_rango1_desc.NumericInput = false;
            this.txt_rango1_desc.Size = new System.Drawing.Size(238, 20);
            this.txt_rango1_desc.TabIndex = 3;
            this.txt_rango1_desc.Tag = null;
            this.txt_rango1_desc.TextDetached = true;
            this.txt_rango1_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_rango1_desc.WordWrap = false;
            this.txt_rango1_desc.TextChanged += new System.EventHandler(this.txt_rango1_desc_TextChanged);
            this.txt_rango1_desc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango1_desc_KeyDown);
            this.txt_rango1_desc.Validating += new System.ComponentModel.CancelEventHandler(this.txt_rango1_desc_Validating);
            //
            // txt_rango1
            //
            this.txt_rango1.AcceptsEscape = false;
            this.txt_rango1.AutoSize = false;
            this.txt_rango1.BackColor = System.Drawing.Color.White;
            this.txt_rango1.CustomFormat = "0";
            this.txt_rango1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_rango1.DisplayFormat.CustomFormat = "0;-0; ";
            this.txt_rango1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_rango1.EditFormat.CustomFormat = "#########";
            this.txt_rango1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_rango1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rango1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_rango1.Location = new System.Drawing.Point(118, 57);
            this.txt_rango1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_rango1.MaxLength = 9;
            this.txt_rango1.Name = "txt_rango1";
            this.txt_rango1.NullText = "0";
            this.txt_rango1.Size = new System.Drawing.Size(55, 20);
            this.txt_rango1.TabIndex = 2;
            this.txt_rango1.Tag = null;
            this.txt_rango1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rango1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_rango1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_rango1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_rango1.ValueChanged += new System.EventHandler(this.txt_rango1_ValueChanged);
            this.txt_rango1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango1_KeyDown);
            this.txt_rango1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_rango1_Validating);
            this.txt_rango1.Validated += new System.EventHandler(this.txt_rango1_Validated);
            //
            // txt_rango2_desc
            //
            this.txt_rango2_desc.AcceptsEscape = false;
            this.txt_rango2_desc.AutoSize = false;
            this.txt_rango2_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_rango2_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_rango2_desc.DateTimeInput = false;
            this.txt_rango2_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_rango2_desc.Enabled = false;
            this.txt_rango2_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rango2_desc.Location = new System.Drawing.Point(177, 81);
            this.txt_rango2_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_rango2_desc.MaxLength = 240;
            this.txt_rango2_desc.Name = "txt_rango2_desc";
            this.txt_rango2_desc.NumericInput = false;
            this.txt_rango2_desc.Size = new System.Drawing.Size(238, 20);
            this.txt_rango2_desc.TabIndex = 5;
            this.txt_rango2_desc.Tag = null;
            this.txt_rango2_desc.TextDetached = true;
            this.txt_rango2_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_rango2_desc.WordWrap = false;
            this.txt_rango2_desc.TextChanged += new System.EventHandler(this.txt_rango2_desc_TextChanged);
            this.txt_rango2_desc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango2_desc_KeyDown);
            this.txt_rango2_desc.Validating += new System.ComponentModel.CancelEventHandler(this.txt_rango2_desc_Validating);
            //
            // txt_rango2
            //
            this.txt_rango2.AcceptsEscape = false;
            this.txt_rango2.AutoSize = false;
            this.txt_rango2.BackColor = System.Drawing.Color.White;
            this.txt_rango2.CustomFormat = "0";
            this.txt_rango2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_rango2.DisplayFormat.CustomFormat = "0;-0; ";
            this.txt_rango2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_rango2.EditFormat.CustomFormat = "#########";
            this.txt_rango2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_rango2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rango2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_rango2.Location = new System.Drawing.Point(118, 81);
            this.txt_rango2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_rango2.MaxLength = 9;
            this.txt_rango2.Name = "txt_rango2";
            this.txt_rango2.NullText = "0";
            this.txt_rango2.Size = new System.Drawing.Size(55, 20);
            this.txt_rango2.TabIndex = 4;
            this.txt_rango2.Tag = null;
            this.txt_rango2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rango2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_rango2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_rango2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_rango2.ValueChanged += new System.EventHandler(this.txt_rango2_ValueChanged);
            this.txt_rango2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango2_KeyDown);
            this.txt_rango2.Validating += new System.ComponentModel.CancelEventHandler(this.txt_rango2_Validating);
            //
            // fact_rep_listadescuentos
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(500, 198);
            this.Controls.Add(this.txt_rango2_desc);
            this.Controls.Add(this.txt_rango2);
            this.Controls.Add(this.txt_rango1_desc);
            this.Controls.Add(this.txt_rango1);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.combo_rango);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_imprimir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_rep_listadescuentos";
            this.Text = "Ventas: Listado de descuentos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_rep_xvend_resfacts_FormClosed);
            this.Load += new System.EventHandler(this.fact_rep_xvend_resfacts_Load);
            this.Shown += new System.EventHandler(this.fact_rep_xvend_resfacts_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_rep_xvend_resfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_rango)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
