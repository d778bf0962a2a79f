/*
 * A filter dialog for the "Stock: Reporte de guías emitidas" report, titled so in its caption. It
 * sends motive, branch, customer, date range, transport type and state as a query string to
 * "inv_reps_guiasemitidas" on "srv_inv", and prints to the chosen printer or preview. Load
 * restores the window position and fills the fixed transport and state lists. Shown then fetches
 * the branch table, the motives and the server date, and fills the printers. Branch and customer
 * fields turn numbers into names on Validated, using Tag to remember the last resolved number, and
 * F5 opens pick lists. dt_sucursales is set only by Shown and is read by every branch lookup.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;

namespace sam3_api
{
    /// <summary>
    /// All work runs on the UI thread through event handlers bound in InitializeComponent. The two
    /// async handlers resume on that thread after their awaits.
    /// </summary>
    public class inv_rep_guiasemitidas : Form
    {
        /// <summary>
        /// The start date as of the last check, compared in txt_fecha1_Validating. Shown seeds it
        /// from the server date.
        /// </summary>
        private DateTime lastfecha1;
        /// <summary>
        /// Branch rows from the init reply, used by both the F5 list and the typed-number search.
        /// It stays null until Shown gets a valid reply.
        /// </summary>
        private DataTable dt_sucursales;
        private IContainer components;
        internal sam_spinner loadcircle;
        internal Label Label5;
        internal Label Label6;
        internal C1DateEdit txt_fecha2;
        internal C1DateEdit txt_fecha1;
        internal C1Combo combo_impresora;
        internal Label Label4;
        internal sam_button cmd_cancelar;
        internal sam_button cmd_imprimir;
        internal Label label2;
        internal C1Combo combo_motivotraslado;
        internal C1TextBox txt_sucursal_desc;
        internal C1NumericEdit txt_sucursal;
        internal Label Label8;
        internal C1TextBox txt_cliente_nombre;
        internal C1NumericEdit txt_cliente;
        internal Label label1;
        internal C1Combo combo_estado;
        internal Label label7;
        internal C1Combo combo_transporttipo;
        internal Label label3;
        /// <summary>
        /// A single helper per form, used for the API request, report building, lookups and error
        /// messages.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        // Constructor
        public inv_rep_guiasemitidas()
        {
            // Creates the controls and binds Load, Shown, FormClosed and KeyDown, so every handler
            // below depends on this call.
            InitializeComponent();
        }

        /// <summary>
        /// Load fires before Shown. The form is not visible yet, and the server data is not loaded
        /// yet.
        /// </summary>
        private void inv_rep_kardexstock_Load(object sender, EventArgs e)
        {
            // Restores the position saved in FormClosed. The current Left and Top are the defaults
            // when nothing is stored.
            Left = (int)Math.Round((double)sam3_core.GetSettingUsrInt(Name, "left", Left));
            Top = (int)Math.Round((double)sam3_core.GetSettingUsrInt(Name, "top", Top));

            // The spinner stays stopped until a report is requested.
            loadcircle.Stop();
            CargarListas();
        }

        /// <summary>
        /// Both values are stored under the form's Name, "inv_rep_guiasemitidas", which is the key
        /// Load reads back.
        /// </summary>
        private void inv_rep_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this handler sees Escape and F10 before the
        /// focused control does.
        /// </summary>
        private void inv_rep_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            // ESCAPE SIMPLE
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // Escape closes the dialog only when neither the motive nor the printer list is
                // dropped down, so a first Escape can just close the open list. The key is marked
                // handled either way.
                if (!combo_motivotraslado.DroppedDown && !combo_impresora.DroppedDown)
                {
                    // The click runs Close, which raises FormClosed and saves the position.
                    cmd_cancelar.PerformClick();
                }
            }

            // IMPRIMIR
            if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // F10 goes through the button's click, so keyboard and mouse share one print path.
                cmd_imprimir.PerformClick();
            }
        }

        /// <summary>
        /// Async void means exceptions after the await are not returned to any caller.
        /// </summary>
        private async void inv_rep_kardexstock_Shown(object sender, EventArgs e)
        {
            // Runs after the form is visible so the request does not hold up painting. If the
            // reply is not valid, the branch table, motive list and dates stay unset, and the
            // branch lookup gets no table.
            var x = await clscom.Api_Get("srv_inv", "inv_reps_general_init", "", true);

            if (x.valido == true)
            {
                // The reply is expected to hold "mant_sucursales", "inv_guiasmotivos" and "config"
                // with a first row that has FECHAACTUAL.
                var obje = JsonConvert.DeserializeObject<JObject>(x.content);

                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(obje["mant_sucursales"].ToString());

                // traslados
                CargarTipoTraslados((JArray)obje["inv_guiasmotivos"]);

                // fechas
                txt_fecha1.Value = Mycls.todate(obje["config"].First["FECHAACTUAL"]);
                // Record the starting date so the first pass through txt_fecha1 validation does
                // not treat the server date as a user change and reset the end date.
                lastfecha1 = Mycls.todate(txt_fecha1.Value);
                // The end date starts equal to the start date, giving a one-day range until the
                // user edits the start date.
                txt_fecha2.Value = txt_fecha1.Value;
            }

            // The printer list is filled whether or not the reply was valid, so printing to
            // preview still works.
            CargarImpresoras();
            combo_motivotraslado.Focus();
        }

        /// <summary>
        /// Each row has two columns, a display name and a one-letter tag.
        /// </summary>
        private void CargarImpresoras()
        {
            // IMPRESORAS
            combo_impresora.ClearItems();
            // The second column tags each row. Only column 0, the printer name, is passed to
            // Report_PrintExt2.
            combo_impresora.AddItem("[VISTA PRELIMINAR];V");

            foreach (string impress in PrinterSettings.InstalledPrinters)
            {
                // Every installed printer gets tag G, so the preview row is the only one tagged V.
                combo_impresora.AddItem(impress + ";G");
            }

            // The tag column is hidden, so only names show in the list.
            combo_impresora.Splits[0].DisplayColumns[0].Width = 250;
            combo_impresora.Splits[0].DisplayColumns[1].Visible = false;
            // The list is sorted before index 0 is selected, so the initial choice is whichever
            // row sorts first.
            combo_impresora.Sort(0, SortDirEnum.Ascending);
            combo_impresora.SelectedIndex = 0;
            // The preview row is then selected by its V key, wherever the sort put it.
            combo_impresora.SelectedIndex = combo_impresora.FindStringExact("V", 0, 1);
        }

        /// <summary>
        /// A null array, or an item without mot_descripcion, throws inside the try. The error is
        /// shown and the combo keeps the rows added so far.
        /// </summary>
        private void CargarTipoTraslados(JArray traslados)
        {
            try
            {
                combo_motivotraslado.ClearItems();
                // The blank first row is selected below. After this AddItem, ListCount is at least
                // 1.
                combo_motivotraslado.AddItem("");

                foreach (var item in traslados)
                {
                    // Only the description is stored, with no separate code column.
                    combo_motivotraslado.AddItem(item["mot_descripcion"].ToString());
                }

                if (combo_motivotraslado.ListCount > 0)
                {
                    combo_motivotraslado.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "Cargando traslados");
            }
        }

        /// <summary>
        /// Column 1 holds the code sent to the server and column 0 the caption.
        /// </summary>
        private void CargarListas()
        {
            combo_transporttipo.ClearItems();
            combo_transporttipo.AddItem("[TODOS];");
            combo_transporttipo.AddItem("CLIENTE;C");
            combo_transporttipo.AddItem("ENTREGAR;E");

            if (combo_transporttipo.ListCount > 0)
            {
                combo_transporttipo.Splits[0].DisplayColumns[1].Visible = false;
                combo_transporttipo.Splits[0].DisplayColumns[0].Width = 70;
                combo_transporttipo.SelectedIndex = 0;
            }

            // State codes: P pending, T transit, R received, each one letter.
            combo_estado.ClearItems();
            combo_estado.AddItem("[TODOS];");
            combo_estado.AddItem("PENDIENTES;P");
            combo_estado.AddItem("TRANSITO;T");
            combo_estado.AddItem("RECIBIDO;R");

            if (combo_estado.ListCount > 0)
            {
                combo_estado.Splits[0].DisplayColumns[1].Visible = false;
                combo_estado.Splits[0].DisplayColumns[0].Width = 70;
                combo_estado.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The button also carries DialogResult.Cancel from InitializeComponent.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reads every filter first, then starts the report. Print and close are synchronous, so
        /// the button stays disabled until Report_PrintExt2 returns.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // BLOQUEAR BOTON
            cmd_imprimir.Enabled = false;
            loadcircle.Start();

            // VARIABLES
            var fecha1 = Mycls.todate(txt_fecha1.Value);
            var fecha2 = Mycls.todate(txt_fecha2.Value);
            // Motive rows are added with a single column holding the description, so the
            // description text is what goes to the server. The blank first row sends an empty
            // string.
            var mot_cod = combo_motivotraslado.Columns[0].CellValue(combo_motivotraslado.SelectedIndex).ToString();

            // The branch number is read as int and the customer number as long. Zero means no
            // filter and is still sent, as in "suc=0".
            var suc = Mycls.toint(txt_sucursal.Value);
            var cliente = Mycls.tolng(txt_cliente.Value);
            var transp = combo_transporttipo.Columns[1].CellValue(combo_transporttipo.SelectedIndex).ToString();
            var estado = combo_estado.Columns[1].CellValue(combo_estado.SelectedIndex).ToString();

            // GENERANDO REPORTE
            var param = "suc=" + suc.ToString() + "&motivo=" + mot_cod + "&cliente=" + cliente.ToString();
            // Dates go into the query string as yyyy-MM-dd, whatever the display culture.
            param += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
            param += "&transport=" + transp + "&estado=" + estado;

            // Init comes before the visible parameters here, and the print call comes last.
            clscom.Report_Init("srv_inv", "inv_reps_guiasemitidas", param, "inv_guiashead");

            // PARAMETROS VISIBLES
            clscom.Report_Addparam("movimiento", combo_motivotraslado.Text);

            // A branch number of 0 means no branch was chosen, so no "sucursal" parameter is
            // added.
            if (suc > 0)
            {
                clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
            }

            // The same rule applies to the customer: 0 adds no "cliente" parameter.
            if (cliente > 0)
            {
                clscom.Report_Addparam("cliente", txt_cliente_nombre.Text);
            }

            // Transport and state add their visible captions only when a real code was chosen.
            if (transp != "")
            {
                clscom.Report_Addparam("transporte", combo_transporttipo.Text);
            }

            if (estado != "")
            {
                clscom.Report_Addparam("estado", combo_estado.Text);
            }

            // The visible period uses dd/MM/yyyy, joined by " AL ".
            clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
            // The printer name from column 0 chooses the output target.
            clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);

            // HABILITAR BOTON
            loadcircle.Stop();
            // The button is re-enabled and focus returns to the first field, ready for another
            // run.
            cmd_imprimir.Enabled = true;
            combo_motivotraslado.Focus();
        }

        /// <summary>
        /// The shared key handler, bound to the dates and the combos with the flag set to true.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Passes only the key event to the Enter-only handler.
        /// </summary>
        private void switch_impcostos_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Example: a start date moved to the 10th of a 30-day month sets the end date to the 30th,
        /// then records the new start.
        /// </summary>
        private void txt_fecha1_Validating(object sender, CancelEventArgs e)
        {
            // The end date is reset only when the start date really changed. Tabbing through an
            // unchanged start date leaves a hand-edited end date alone.
            if (lastfecha1 != (Mycls.todate(txt_fecha1.Value)))
            {
                // (SOLO UN MES)
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);

                // GUARDAR FECHA
                lastfecha1 = Mycls.todate(txt_fecha1.Value);
            }
        }

        /// <summary>
        /// F5 opens the branch list, and every other key goes to the shared handler.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            // LISTA X F5
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // The list gets the table loaded in Shown.
                SamServer.mod_mant_sucursales_mini resp = clscom.Lista_SucursalesDT(dt_sucursales);

                // Any other result leaves the number, Tag and description as they were.
                if (resp.encontrado == 1)
                {
                    // Tag is set to the same number as Value so txt_sucursal_Validated sees them
                    // equal and skips a second lookup.
                    txt_sucursal.Tag = resp.suc_numero;
                    txt_sucursal.Value = resp.suc_numero;
                    txt_sucursal_desc.Text = resp.suc_descripcion;

                    // Moves focus to the next control once a branch is picked from the list.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// Runs after focus leaves the field, whether the number was typed or set by code.
        /// </summary>
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            // Tag keeps the last resolved branch number, so a lookup runs only when the typed
            // number differs from it.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                // Whatever number the search returns replaces the typed one, together with its
                // description.
                var resp = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value);

                // Tag and Value both take the result's number, which keeps them in step for the
                // next validation.
                txt_sucursal.Tag = resp.suc_numero;
                txt_sucursal.Value = resp.suc_numero;
                txt_sucursal_desc.Text = resp.suc_descripcion;
            }
        }

        /// <summary>
        /// Same flow as the branch field, but only while txt_cliente is enabled. Other keys use the
        /// Enter-only handler, not the shared one.
        /// </summary>
        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            // LISTA X F5
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && (txt_cliente.Enabled))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // The customer list takes no local table, unlike the branch list.
                SamServer.mod_cxc_clientes_mini resp = clscom.Lista_Clientes();

                if (resp.encontrado == 1)
                {
                    // Tag equals Value, so the next Validated does not search again.
                    txt_cliente.Tag = resp.cliente_num;
                    txt_cliente.Value = resp.cliente_num;
                    txt_cliente_nombre.Text = resp.cliente_nombre;

                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private async void txt_cliente_Validated(object sender, EventArgs e)
        {
            // Compared as long, matching how cmd_imprimir_Click reads the customer number.
            if (Mycls.tolng(txt_cliente.Tag) != Mycls.tolng(txt_cliente.Value))
            {
                // The result is applied after the await, once the search finishes.
                var resp = await clscom.Search_Cliente(txt_cliente.Value);

                txt_cliente.Tag = resp.cliente_num;
                txt_cliente.Value = resp.cliente_num;
                txt_cliente_nombre.Text = resp.cliente_nombre;
            }
        }

        /// <summary>
        /// Releases the components container when it exists, then the base form.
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
        /// The tab order runs motive 0, branch 1, dates 3 and 4, transport 5, state 6, customer 7,
        /// printer 9, print 10, close 11. The branch field's display format "00;00; " shows zero as
        /// blank, and the description fields are read-only without a tab stop.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(inv_rep_guiasemitidas));
            loadcircle = new sam_spinner();
            Label5 = new Label();
            Label6 = new Label();
            txt_fecha2 = new C1DateEdit();
            txt_fecha1 = new C1DateEdit();
            combo_impresora = new C1Combo();
            Label4 = new Label();
            cmd_cancelar = new sam_button();
            cmd_imprimir = new sam_button();
            label2 = new Label();
            combo_motivotraslado = new C1Combo();
            txt_sucursal_desc = new C1TextBox();
            txt_sucursal = new C1NumericEdit();
            Label8 = new Label();
            txt_cliente_nombre = new C1TextBox();
            txt_cliente = new C1NumericEdit();
            label1 = new Label();
            combo_estado = new C1Combo();
            label7 = new Label();
            combo_transporttipo = new C1Combo();
            label3 = new Label();
            ((ISupportInitialize)txt_fecha2).BeginInit();
            ((ISupportInitialize)txt_fecha1).BeginInit();
            ((ISupportInitialize)combo_impresora).BeginInit();
            ((ISupportInitialize)combo_motivotraslado).BeginInit();
            ((ISupportInitialize)txt_sucursal_desc).BeginInit();
            ((ISupportInitialize)txt_sucursal).BeginInit();
            ((ISupportInitialize)txt_cliente_nombre).BeginInit();
            ((ISupportInitialize)txt_cliente).BeginInit();
            ((ISupportInitialize)combo_estado).BeginInit();
            ((ISupportInitialize)combo_transporttipo).BeginInit();
            SuspendLayout();
            //
            // loadcircle
            //
            loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            loadcircle.Location = new Point(424, 2);
            loadcircle.Margin = new Padding(2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new Size(72, 64);
            loadcircle.TabIndex = 360;
            loadcircle.TabStop = false;
            //
            // Label5
            //
            Label5.BorderStyle = BorderStyle.Fixed3D;
            Label5.Location = new Point(209, 59);
            Label5.Margin = new Padding(2);
            Label5.Name = "Label5";
            Label5.Size = new Size(40, 20);
            Label5.TabIndex = 359;
            Label5.Text = "Hasta:";
            Label5.TextAlign = ContentAlignment.MiddleLeft;
            //
            // Label6
            //
            Label6.BorderStyle = BorderStyle.Fixed3D;
            Label6.Location = new Point(17, 59);
            Label6.Margin = new Padding(2);
            Label6.Name = "Label6";
            Label6.Size = new Size(84, 20);
            Label6.TabIndex = 358;
            Label6.Text = "Fecha desde:";
            Label6.TextAlign = ContentAlignment.MiddleLeft;
            //
            // txt_fecha2
            //
            txt_fecha2.AutoSize = false;
            txt_fecha2.BackColor = Color.White;
            txt_fecha2.Calendar.DayNameLength = 1;
            txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_fecha2.DisplayFormat.Inherit = FormatInfoInheritFlags.FormatType | FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_fecha2.EditMask = "##/##/####";
            txt_fecha2.ExitOnLastChar = true;
            txt_fecha2.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_fecha2.FormatType = FormatTypeEnum.ShortDate;
            txt_fecha2.ImagePadding = new Padding(0);
            txt_fecha2.Location = new Point(254, 59);
            txt_fecha2.Margin = new Padding(2);
            txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            txt_fecha2.Name = "txt_fecha2";
            txt_fecha2.Size = new Size(91, 20);
            txt_fecha2.TabIndex = 4;
            txt_fecha2.Tag = null;
            txt_fecha2.VerticalAlign = VerticalAlignEnum.Middle;
            txt_fecha2.VisibleButtons = DropDownControlButtonFlags.DropDown;
            txt_fecha2.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            //
            // txt_fecha1
            //
            txt_fecha1.AutoSize = false;
            txt_fecha1.BackColor = Color.White;
            txt_fecha1.Calendar.DayNameLength = 1;
            txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_fecha1.DisplayFormat.Inherit = FormatInfoInheritFlags.FormatType | FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_fecha1.EditMask = "##/##/####";
            txt_fecha1.ExitOnLastChar = true;
            txt_fecha1.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_fecha1.FormatType = FormatTypeEnum.ShortDate;
            txt_fecha1.ImagePadding = new Padding(0);
            txt_fecha1.Location = new Point(105, 59);
            txt_fecha1.Margin = new Padding(2);
            txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            txt_fecha1.Name = "txt_fecha1";
            txt_fecha1.Size = new Size(91, 20);
            txt_fecha1.TabIndex = 3;
            txt_fecha1.Tag = null;
            txt_fecha1.VerticalAlign = VerticalAlignEnum.Middle;
            txt_fecha1.VisibleButtons = DropDownControlButtonFlags.DropDown;
            txt_fecha1.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            txt_fecha1.Validating += new CancelEventHandler(txt_fecha1_Validating);
            //
            // combo_impresora
            //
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
            combo_impresora.ComboStyle = ComboStyleEnum.DropdownList;
            combo_impresora.ContentHeight = 14;
            combo_impresora.DataMode = DataModeEnum.AddItem;
            combo_impresora.DeadAreaBackColor = Color.Empty;
            combo_impresora.EditorBackColor = Color.White;
            combo_impresora.ExtendRightColumn = true;
            combo_impresora.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_impresora.Images.Add((Image)resources.GetObject("combo_impresora.Images"));
            combo_impresora.LimitToList = true;
            combo_impresora.Location = new Point(105, 165);
            combo_impresora.Margin = new Padding(2);
            combo_impresora.MatchEntryTimeout = 2000L;
            combo_impresora.MaxDropDownItems = 10;
            combo_impresora.MaxLength = 32767;
            combo_impresora.MouseCursor = Cursors.Default;
            combo_impresora.Name = "combo_impresora";
            combo_impresora.RowSubDividerColor = Color.DarkGray;
            combo_impresora.Size = new Size(297, 20);
            combo_impresora.SuperBack = true;
            combo_impresora.TabIndex = 9;
            combo_impresora.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            //
            // Label4
            //
            Label4.BorderStyle = BorderStyle.Fixed3D;
            Label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label4.Location = new Point(17, 165);
            Label4.Margin = new Padding(2);
            Label4.Name = "Label4";
            Label4.Size = new Size(84, 20);
            Label4.TabIndex = 357;
            Label4.Text = "Impresora:";
            Label4.TextAlign = ContentAlignment.MiddleLeft;
            //
            // cmd_cancelar
            //
            cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            cmd_cancelar.DialogResult = DialogResult.Cancel;
            cmd_cancelar.ImageIcon = SamIcon.cerrar;
            cmd_cancelar.Text = "Cerrar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Location = new Point(293, 208);
            cmd_cancelar.Margin = new Padding(2);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.Size = new Size(92, 32);
            cmd_cancelar.TabIndex = 11;
            cmd_cancelar.Click += new EventHandler(cmd_cancelar_Click);
            //
            // cmd_imprimir
            //
            cmd_imprimir.AccessibleRole = AccessibleRole.PushButton;
            cmd_imprimir.ImageIcon = SamIcon.printer;
            cmd_imprimir.Text = "Imprimir";
            cmd_imprimir.ShortCut = "F10";
            cmd_imprimir.Location = new Point(98, 208);
            cmd_imprimir.Margin = new Padding(2);
            cmd_imprimir.Name = "cmd_imprimir";
            cmd_imprimir.Size = new Size(92, 32);
            cmd_imprimir.TabIndex = 10;
            cmd_imprimir.Click += new EventHandler(cmd_imprimir_Click);
            //
            // label2
            //
            label2.BorderStyle = BorderStyle.Fixed3D;
            label2.Location = new Point(17, 12);
            label2.Margin = new Padding(2);
            label2.Name = "label2";
            label2.Size = new Size(84, 20);
            label2.TabIndex = 366;
            label2.Text = "Motivo:";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            //
            // combo_motivotraslado
            //
            combo_motivotraslado.AllowColMove = false;
            combo_motivotraslado.AllowSort = false;
            combo_motivotraslado.AutoCompletion = true;
            combo_motivotraslado.AutoSize = false;
            combo_motivotraslado.Caption = "";
            combo_motivotraslado.CaptionHeight = 17;
            combo_motivotraslado.CharacterCasing = CharacterCasing.Upper;
            combo_motivotraslado.ColumnCaptionHeight = 17;
            combo_motivotraslado.ColumnFooterHeight = 17;
            combo_motivotraslado.ColumnHeaders = false;
            combo_motivotraslado.ContentHeight = 14;
            combo_motivotraslado.DataMode = DataModeEnum.AddItem;
            combo_motivotraslado.DeadAreaBackColor = Color.Empty;
            combo_motivotraslado.EditorBackColor = Color.White;
            combo_motivotraslado.EditorForeColor = Color.FromArgb(0, 0, 1);
            combo_motivotraslado.ExtendRightColumn = true;
            combo_motivotraslado.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_motivotraslado.Images.Add((Image)resources.GetObject("combo_motivotraslado.Images"));
            combo_motivotraslado.KeepForeColor = true;
            combo_motivotraslado.LimitToList = true;
            combo_motivotraslado.Location = new Point(105, 12);
            combo_motivotraslado.Margin = new Padding(2);
            combo_motivotraslado.MatchEntryTimeout = 2000L;
            combo_motivotraslado.MaxDropDownItems = 10;
            combo_motivotraslado.MaxLength = 32767;
            combo_motivotraslado.MouseCursor = Cursors.Default;
            combo_motivotraslado.Name = "combo_motivotraslado";
            combo_motivotraslado.RowSubDividerColor = Color.DarkGray;
            combo_motivotraslado.Size = new Size(179, 20);
            combo_motivotraslado.SuperBack = true;
            combo_motivotraslado.TabIndex = 0;
            combo_motivotraslado.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_motivotraslado.PropBag = resources.GetString("combo_motivotraslado.PropBag");
            //
            // txt_sucursal_desc
            //
            txt_sucursal_desc.AcceptsEscape = false;
            txt_sucursal_desc.AutoSize = false;
            txt_sucursal_desc.BackColor = Color.FromArgb(255, 255, 254);
            txt_sucursal_desc.CharacterCasing = CharacterCasing.Upper;
            txt_sucursal_desc.DateTimeInput = false;
            txt_sucursal_desc.DisabledForeColor = Color.Black;
            txt_sucursal_desc.Enabled = false;
            txt_sucursal_desc.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_sucursal_desc.Location = new Point(148, 35);
            txt_sucursal_desc.Margin = new Padding(2);
            txt_sucursal_desc.MaxLength = 240;
            txt_sucursal_desc.Name = "txt_sucursal_desc";
            txt_sucursal_desc.NumericInput = false;
            txt_sucursal_desc.ReadOnly = true;
            txt_sucursal_desc.Size = new Size(213, 20);
            txt_sucursal_desc.TabIndex = 2;
            txt_sucursal_desc.TabStop = false;
            txt_sucursal_desc.Tag = null;
            txt_sucursal_desc.TextDetached = true;
            txt_sucursal_desc.VerticalAlign = VerticalAlignEnum.Middle;
            txt_sucursal_desc.WordWrap = false;
            //
            // txt_sucursal
            //
            txt_sucursal.AcceptsEscape = false;
            txt_sucursal.AutoSize = false;
            txt_sucursal.BackColor = Color.White;
            txt_sucursal.CustomFormat = "0";
            txt_sucursal.DisabledForeColor = SystemColors.WindowText;
            txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            txt_sucursal.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_sucursal.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_sucursal.EditFormat.CustomFormat = "00";
            txt_sucursal.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_sucursal.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_sucursal.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_sucursal.FormatType = FormatTypeEnum.CustomFormat;
            txt_sucursal.ImagePadding = new Padding(0);
            txt_sucursal.Location = new Point(105, 35);
            txt_sucursal.Margin = new Padding(2);
            txt_sucursal.MaxLength = 9;
            txt_sucursal.Name = "txt_sucursal";
            txt_sucursal.NullText = "0";
            txt_sucursal.Size = new Size(39, 20);
            txt_sucursal.TabIndex = 1;
            txt_sucursal.Tag = null;
            txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_sucursal.VerticalAlign = VerticalAlignEnum.Middle;
            txt_sucursal.VisibleButtons = DropDownControlButtonFlags.None;
            txt_sucursal.KeyDown += new KeyEventHandler(txt_sucursal_KeyDown);
            txt_sucursal.Validated += new EventHandler(txt_sucursal_Validated);
            //
            // Label8
            //
            Label8.BorderStyle = BorderStyle.Fixed3D;
            Label8.Location = new Point(17, 35);
            Label8.Margin = new Padding(2);
            Label8.Name = "Label8";
            Label8.Size = new Size(84, 20);
            Label8.TabIndex = 427;
            Label8.Text = "Sucursal:";
            Label8.TextAlign = ContentAlignment.MiddleLeft;
            //
            // txt_cliente_nombre
            //
            txt_cliente_nombre.AcceptsEscape = false;
            txt_cliente_nombre.AutoSize = false;
            txt_cliente_nombre.BackColor = Color.FromArgb(255, 255, 254);
            txt_cliente_nombre.CharacterCasing = CharacterCasing.Upper;
            txt_cliente_nombre.DateTimeInput = false;
            txt_cliente_nombre.DisabledForeColor = Color.Black;
            txt_cliente_nombre.Enabled = false;
            txt_cliente_nombre.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_cliente_nombre.Location = new Point(164, 131);
            txt_cliente_nombre.Margin = new Padding(2);
            txt_cliente_nombre.MaxLength = 240;
            txt_cliente_nombre.Name = "txt_cliente_nombre";
            txt_cliente_nombre.NumericInput = false;
            txt_cliente_nombre.ReadOnly = true;
            txt_cliente_nombre.Size = new Size(305, 20);
            txt_cliente_nombre.TabIndex = 8;
            txt_cliente_nombre.TabStop = false;
            txt_cliente_nombre.Tag = null;
            txt_cliente_nombre.TextDetached = true;
            txt_cliente_nombre.VerticalAlign = VerticalAlignEnum.Middle;
            txt_cliente_nombre.WordWrap = false;
            //
            // txt_cliente
            //
            txt_cliente.AcceptsEscape = false;
            txt_cliente.AutoSize = false;
            txt_cliente.BackColor = Color.White;
            txt_cliente.CustomFormat = "0";
            txt_cliente.DisabledForeColor = Color.Black;
            txt_cliente.DisplayFormat.CustomFormat = "0";
            txt_cliente.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_cliente.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_cliente.EditFormat.CustomFormat = "#########";
            txt_cliente.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_cliente.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_cliente.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_cliente.FormatType = FormatTypeEnum.CustomFormat;
            txt_cliente.ImagePadding = new Padding(0);
            txt_cliente.Location = new Point(105, 131);
            txt_cliente.Margin = new Padding(2);
            txt_cliente.MaxLength = 9;
            txt_cliente.Name = "txt_cliente";
            txt_cliente.NullText = "0";
            txt_cliente.Size = new Size(55, 20);
            txt_cliente.TabIndex = 7;
            txt_cliente.Tag = null;
            txt_cliente.TextAlign = HorizontalAlignment.Right;
            txt_cliente.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_cliente.VerticalAlign = VerticalAlignEnum.Middle;
            txt_cliente.VisibleButtons = DropDownControlButtonFlags.None;
            txt_cliente.KeyDown += new KeyEventHandler(txt_cliente_KeyDown);
            txt_cliente.Validated += new EventHandler(txt_cliente_Validated);
            //
            // label1
            //
            label1.BorderStyle = BorderStyle.Fixed3D;
            label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(17, 131);
            label1.Margin = new Padding(2);
            label1.Name = "label1";
            label1.Size = new Size(84, 20);
            label1.TabIndex = 448;
            label1.Text = "Cliente:";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            //
            // combo_estado
            //
            combo_estado.AllowColMove = false;
            combo_estado.AllowSort = false;
            combo_estado.AutoCompletion = true;
            combo_estado.AutoSize = false;
            combo_estado.Caption = "";
            combo_estado.CaptionHeight = 17;
            combo_estado.CharacterCasing = CharacterCasing.Upper;
            combo_estado.ColumnCaptionHeight = 17;
            combo_estado.ColumnFooterHeight = 17;
            combo_estado.ColumnHeaders = false;
            combo_estado.ContentHeight = 14;
            combo_estado.DataMode = DataModeEnum.AddItem;
            combo_estado.DeadAreaBackColor = Color.Empty;
            combo_estado.EditorBackColor = Color.FromArgb(255, 255, 254);
            combo_estado.EditorForeColor = Color.FromArgb(0, 0, 1);
            combo_estado.ExtendRightColumn = true;
            combo_estado.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_estado.Images.Add((Image)resources.GetObject("combo_estado.Images"));
            combo_estado.KeepForeColor = true;
            combo_estado.LimitToList = true;
            combo_estado.Location = new Point(105, 107);
            combo_estado.Margin = new Padding(2);
            combo_estado.MatchEntryTimeout = 2000L;
            combo_estado.MaxDropDownItems = 10;
            combo_estado.MaxLength = 32767;
            combo_estado.MouseCursor = Cursors.Default;
            combo_estado.Name = "combo_estado";
            combo_estado.RowSubDividerColor = Color.DarkGray;
            combo_estado.Size = new Size(144, 20);
            combo_estado.SuperBack = true;
            combo_estado.TabIndex = 6;
            combo_estado.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_estado.PropBag = resources.GetString("combo_estado.PropBag");
            //
            // label7
            //
            label7.BorderStyle = BorderStyle.Fixed3D;
            label7.Location = new Point(17, 107);
            label7.Margin = new Padding(2);
            label7.Name = "label7";
            label7.Size = new Size(84, 20);
            label7.TabIndex = 453;
            label7.Text = "Estado:";
            label7.TextAlign = ContentAlignment.MiddleLeft;
            //
            // combo_transporttipo
            //
            combo_transporttipo.AllowColMove = false;
            combo_transporttipo.AllowSort = false;
            combo_transporttipo.AutoCompletion = true;
            combo_transporttipo.AutoSize = false;
            combo_transporttipo.Caption = "";
            combo_transporttipo.CaptionHeight = 17;
            combo_transporttipo.CharacterCasing = CharacterCasing.Upper;
            combo_transporttipo.ColumnCaptionHeight = 17;
            combo_transporttipo.ColumnFooterHeight = 17;
            combo_transporttipo.ColumnHeaders = false;
            combo_transporttipo.ContentHeight = 14;
            combo_transporttipo.DataMode = DataModeEnum.AddItem;
            combo_transporttipo.DeadAreaBackColor = Color.Empty;
            combo_transporttipo.EditorBackColor = Color.FromArgb(255, 255, 254);
            combo_transporttipo.EditorForeColor = Color.FromArgb(0, 0, 1);
            combo_transporttipo.ExtendRightColumn = true;
            combo_transporttipo.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_transporttipo.Images.Add((Image)resources.GetObject("combo_transporttipo.Images"));
            combo_transporttipo.KeepForeColor = true;
            combo_transporttipo.LimitToList = true;
            combo_transporttipo.Location = new Point(105, 83);
            combo_transporttipo.Margin = new Padding(2);
            combo_transporttipo.MatchEntryTimeout = 2000L;
            combo_transporttipo.MaxDropDownItems = 10;
            combo_transporttipo.MaxLength = 32767;
            combo_transporttipo.MouseCursor = Cursors.Default;
            combo_transporttipo.Name = "combo_transporttipo";
            combo_transporttipo.RowSubDividerColor = Color.DarkGray;
            combo_transporttipo.Size = new Size(144, 20);
            combo_transporttipo.SuperBack = true;
            combo_transporttipo.TabIndex = 5;
            combo_transporttipo.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_transporttipo.PropBag = resources.GetString("combo_transporttipo.PropBag");
            //
            // label3
            //
            label3.BorderStyle = BorderStyle.Fixed3D;
            label3.Location = new Point(17, 83);
            label3.Margin = new Padding(2);
            label3.Name = "label3";
            label3.Size = new Size(84, 20);
            label3.TabIndex = 452;
            label3.Text = "Transporte:";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            //
            // inv_rep_guiasemitidas
            //
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(500, 249);
            Controls.Add(combo_estado);
            Controls.Add(label7);
            Controls.Add(combo_transporttipo);
            Controls.Add(label3);
            Controls.Add(txt_cliente_nombre);
            Controls.Add(txt_cliente);
            Controls.Add(label1);
            Controls.Add(txt_sucursal_desc);
            Controls.Add(txt_sucursal);
            Controls.Add(Label8);
            Controls.Add(label2);
            Controls.Add(combo_motivotraslado);
            Controls.Add(loadcircle);
            Controls.Add(Label5);
            Controls.Add(Label6);
            Controls.Add(txt_fecha2);
            Controls.Add(txt_fecha1);
            Controls.Add(combo_impresora);
            Controls.Add(Label4);
            Controls.Add(cmd_cancelar);
            Controls.Add(cmd_imprimir);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "inv_rep_guiasemitidas";
            Text = "Stock: Reporte de guías emitidas";
            FormClosed += new FormClosedEventHandler(inv_rep_kardexstock_FormClosed);
            Load += new EventHandler(inv_rep_kardexstock_Load);
            Shown += new EventHandler(inv_rep_kardexstock_Shown);
            KeyDown += new KeyEventHandler(inv_rep_kardexstock_KeyDown);
            ((ISupportInitialize)txt_fecha2).EndInit();
            ((ISupportInitialize)txt_fecha1).EndInit();
            ((ISupportInitialize)combo_impresora).EndInit();
            ((ISupportInitialize)combo_motivotraslado).EndInit();
            ((ISupportInitialize)txt_sucursal_desc).EndInit();
            ((ISupportInitialize)txt_sucursal).EndInit();
            ((ISupportInitialize)txt_cliente_nombre).EndInit();
            ((ISupportInitialize)txt_cliente).EndInit();
            ((ISupportInitialize)combo_estado).EndInit();
            ((ISupportInitialize)combo_transporttipo).EndInit();
            ResumeLayout(false);
        }
    }
}
