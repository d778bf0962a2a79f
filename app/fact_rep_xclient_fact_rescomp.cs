/*
 * A dialog that collects a branch, a group, a current and a previous date period, an 80/20 switch
 * and a printer, then asks the server's report service for a comparative sales report and prints
 * it. When the form is shown, one API call returns the branch table, the group table and the
 * server date. That data fills the default dates and the printer list. The branch and group fields
 * then resolve their descriptions against those tables, either through an F5 list or on
 * validation, and each field's Tag holds the last accepted value so a lookup runs only on a real
 * change. Printing reads every field, builds a query string and calls Report_Init, Report_Addparam
 * and Report_PrintExt2 in that order on the same API instance.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// All dialog state lives in the controls and the two tables. The tables are filled once in the
    /// Shown handler and read by the branch and group key and validation handlers.
    /// </summary>
    public class fact_rep_xclient_fact_rescomp : Form
    {
        /// <summary>
        /// The same instance serves the init request, the branch and group lists and searches, the
        /// error display and the whole report sequence.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Stays null until the init call in the Shown handler succeeds, and the branch list and
        /// search receive it as it is.
        /// </summary>
        DataTable dt_sucursales;
        /// <summary>
        /// Same lifetime as dt_sucursales: null until the init call succeeds.
        /// </summary>
        DataTable dt_grupos;

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label2;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_grupo_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_grupo;
        internal System.Windows.Forms.Label label10;
        internal tormerix.sam_switch switch_firmado;
        internal System.Windows.Forms.Label label9;
        internal C1.Win.C1Input.C1DateEdit txt_fechaant2;
        internal C1.Win.C1Input.C1DateEdit txt_fechaant1;

        public fact_rep_xclient_fact_rescomp()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Load runs before the form appears, so the saved position is applied without a visible
        /// jump. The spinner is stopped here so it stays idle until cmd_imprimir_Click starts it.
        /// </summary>
        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            // Position is restored per user under the form Name and saved again on close.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            loadcircle.Stop();
        }
        /// <summary>
        /// Writes the same per-user keys that the Load handler reads.
        /// </summary>
        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// KeyPreview is set to true, so this handler sees keys before the focused control does,
        /// and F10 prints from any field.
        /// </summary>
        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is swallowed here so the form's CancelButton and the combo do not also act on
            // it; while the printer list is open, Escape only closes the list instead of the
            // dialog.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {

                e.SuppressKeyPress = true;
                e.Handled = true;
                if (combo_impresora.DroppedDown == false)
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
        }

        /// <summary>
        /// This is async void and runs after the form is visible, so the user can already type
        /// while the request is pending. A branch or group lookup made in that window receives null
        /// tables.
        /// </summary>
        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            mod_apiresp api = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "grupos=1&cajas=1", true, e_servidor.local);
            if (api.valido == true)
            {
                // The response is one JSON object with the keys mant_sucursales, fact_grupos and
                // config. Each table is turned back into a string and deserialized as a DataTable,
                // and FECHAACTUAL is read from the first element of config.
                var jsonrow = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(api.content);
                dt_sucursales = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(jsonrow["mant_sucursales"].ToString());
                dt_grupos = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(jsonrow["fact_grupos"].ToString());
                // The current period defaults to the whole month before the server's FECHAACTUAL;
                // e.g. FECHAACTUAL 15/03/2024 gives 01/02/2024 to 29/02/2024.
                txt_fecha2.Value = Mycls.dateendofmonth(Mycls.todate(jsonrow["config"].First["FECHAACTUAL"]).AddMonths(-1));
                // Tag keeps the last accepted start date so txt_fecha1_Validated recalculates the
                // other dates only when the user really changes it.
                txt_fecha1.Tag = Mycls.datebeginofmonth(txt_fecha2.Value);
                txt_fecha1.Value = Mycls.datebeginofmonth(txt_fecha2.Value);
                // The previous period ends the day before the current one starts and covers that
                // whole month; e.g. a start of 01/02/2024 gives 01/01/2024 to 31/01/2024.
                txt_fechaant2.Value = Mycls.todate(txt_fecha1.Value).AddDays(-1);
                txt_fechaant1.Value = Mycls.datebeginofmonth(txt_fechaant2.Value);
                // Printers are loaded only when the init call succeeds, so after a failure the
                // combo is empty and printing ends in the error handler.
                clscom.App_CargarImpresoras(combo_impresora);
            }
            // This runs even when the init call fails, so the branch and group tables may still be
            // null and the date fields left empty.
            CargarListas();
        }

        private void CargarListas()
        {
            
        }
        /// <summary>
        /// Escape reaches this method through the form KeyDown handler. The button is also the
        /// form's CancelButton and carries DialogResult.Cancel.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reads every field, turns the values into request parameters and report captions, then
        /// prints. All failures are reported through msgerror_ex instead of escaping the handler.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // The button stays disabled and the spinner runs until printing ends, so a second F10
            // or click cannot start a parallel report.
            cmd_imprimir.Enabled = false;
            loadcircle.Start();
            try
            {
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                DateTime fechaant1 = Mycls.todate(txt_fechaant1.Value);
                DateTime fechaant2 = Mycls.todate(txt_fechaant2.Value);
                // An empty field shows NullText "0", which leaves the filter at 0 so that the
                // report covers all branches or groups.
                int suc = Mycls.toint(txt_sucursal.Value);
                int grupo = Mycls.toint(txt_grupo.Value);
                bool comp8020 = switch_firmado.Checked;
                // Dates go to the server as yyyy-MM-dd regardless of the display format, and the
                // 80/20 flag as 1 or 0.
                string xparams = "suc=" + suc.ToString() + "&grupo=" + grupo.ToString();
                xparams += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                xparams += "&fechaant1=" + fechaant1.ToString("yyyy-MM-dd") + "&fechaant2=" + fechaant2.ToString("yyyy-MM-dd");
                xparams += "&comp8020=" + (comp8020? "1": "0");
                // The report is initialised first; the captions added below and the print call at
                // the end act on the same clscom instance afterwards.
                clscom.Report_Init("srv_fact", "fact_rep_xclient_ventas_rescomp", xparams, "fact_fact_head", "", "", "");

                // Captions use the display format, e.g. "01/02/2024 AL 29/02/2024"; only the
                // request parameters use yyyy-MM-dd.
                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
                clscom.Report_Addparam("periodo2", fechaant1.ToString("dd/MM/yyyy") + " AL " + fechaant2.ToString("dd/MM/yyyy"));
                // A value of 0 means all branches or all groups, so the caption is added only when
                // a specific one is chosen.
                if (suc > 0)
                {
                    clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                }
                if (grupo > 0)
                {
                    clscom.Report_Addparam("grupo", txt_grupo_desc.Text);
                }
                if (comp8020)
                {
                    clscom.Report_Addparam("reporte", "FACTOR 80/20");
                }

                // The printer name is read from the first column of the selected row; with no
                // printer selected this throws and the error is shown by the catch below.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
                
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Reached after both success and failure, since the catch does not rethrow.
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        /// <summary>
        /// Shared by the four date fields and the printer combo, so they all share the key handling
        /// that sam3_core provides.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// The 80/20 switch uses the Enter-only variant instead of the general key handler.
        /// </summary>
        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }


        /// <summary>
        /// The previous period is derived from the first of the start date's month, not from the
        /// start date itself. For example, 10/05/2024 gives a current period ending 31/05/2024 and
        /// a previous period of 01/04/2024 to 30/04/2024. Manual edits to the other three dates
        /// survive until the start date changes again.
        /// </summary>
        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
            // Changing the start date resets the rest: the current period runs to the end of that
            // month and the previous period becomes the full month before it.
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {
                // The Tag is updated before the derived dates are written, so the next validation
                // compares against the new start date.
                txt_fecha1.Tag = txt_fecha1.Value;
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                txt_fechaant2.Value = Mycls.todate(Mycls.datebeginofmonth(txt_fecha1.Value)).AddDays(-1);
                txt_fechaant1.Value = Mycls.datebeginofmonth(txt_fechaant2.Value);
            }
        }

        /// <summary>
        /// Keys other than a plain F5 go to the shared handler, so Enter and navigation behave as
        /// in the other fields.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // F5 opens the branch list built from the table loaded in Shown; Tag is set before
                // Value so the Validated handler does not search again.
                var x = clscom.Lista_SucursalesDT(dt_sucursales);
                // When nothing is picked in the list, the number and description stay as they
                // were.
                if (x.encontrado == 1)
                {
                    txt_sucursal.Tag = x.suc_numero;
                    txt_sucursal.Value = x.suc_numero;
                    txt_sucursal_desc.Text = x.suc_descripcion;
                    // TAB moves focus onward once a branch has been picked from the list.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// No search runs until the typed value differs from the Tag, which starts as null.
        /// </summary>
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            // The search runs only when the typed number differs from the last accepted one; its
            // result overwrites the number, so an unknown code is replaced by whatever the search
            // returns.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                var x = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = x.suc_numero;
                txt_sucursal.Value = x.suc_numero;
                txt_sucursal_desc.Text = x.suc_descripcion;
            }
        }

        /// <summary>
        /// Mirrors txt_sucursal_KeyDown, using the group list and the group fields.
        /// </summary>
        private void txt_grupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Same pattern as the branch field, using the groups table.
                var x = clscom.Lista_GruposDT(dt_grupos);
                if (x.encontrado == 1)
                {
                    txt_grupo.Tag = x.grupo_numero;
                    txt_grupo.Value = x.grupo_numero;
                    txt_grupo_desc.Text = x.grupo_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// Mirrors txt_sucursal_Validated, using Search_GruposDT and the group fields.
        /// </summary>
        private void txt_grupo_Validated(object sender, EventArgs e)
        {
            // Same rule as the branch field: search only on a changed number and keep the number
            // the search returns.
            if (Mycls.toint(txt_grupo.Tag) != Mycls.toint(txt_grupo.Value))
            {
                var x = clscom.Search_GruposDT(dt_grupos, txt_grupo.Value, false);
                txt_grupo.Tag = x.grupo_numero;
                txt_grupo.Value = x.grupo_numero;
                txt_grupo_desc.Text = x.grupo_descripcion;
            }
        }

        /// <summary>
        /// The designer container is released only on an explicit dispose, not during finalization.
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
        /// Builds the controls and wires every handler in this class. Only txt_fecha1 gets a
        /// Validated handler, so editing the other dates never recalculates anything. Tab order
        /// runs branch 0, group 1, the four dates 3 to 6, switch 7, printer 8, Imprimir 9 and
        /// Cancelar 10. The two description boxes are disabled and skipped by Tab. The BeginInit
        /// and EndInit calls bracket the property setup of each C1 control.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_rep_xclient_fact_rescomp));
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_grupo_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_grupo = new C1.Win.C1Input.C1NumericEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.switch_firmado = new tormerix.sam_switch();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_fechaant2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fechaant1 = new C1.Win.C1Input.C1DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_grupo_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_grupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechaant2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechaant1)).BeginInit();
            this.SuspendLayout();
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(38, 11);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(105, 20);
            this.Label8.TabIndex = 355;
            this.Label8.Text = "Sucursal:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(38, 35);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(105, 20);
            this.Label7.TabIndex = 354;
            this.Label7.Text = "Grupo:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(415, 4);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 353;
            this.loadcircle.TabStop = false;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(254, 59);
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
            this.Label6.Location = new System.Drawing.Point(38, 59);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(105, 20);
            this.Label6.TabIndex = 351;
            this.Label6.Text = "Periodo #1:";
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
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_fecha2.FormatType = (C1.Win.C1Input.FormatTypeEnum)18;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(284, 59);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 4;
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
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_fecha1.FormatType = (C1.Win.C1Input.FormatTypeEnum)18;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(150, 59);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 3;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fecha1.Validated += new System.EventHandler(this.txt_fecha1_Validated);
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
            this.combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.combo_impresora.Images.Add((System.Drawing.Image)resources.GetObject("combo_impresora.Images"));
            this.combo_impresora.LimitToList = true;
            this.combo_impresora.Location = new System.Drawing.Point(150, 145);
            this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
            this.combo_impresora.MatchEntryTimeout = 2000;
            this.combo_impresora.MaxDropDownItems = 10;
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
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Label4.Location = new System.Drawing.Point(38, 145);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(105, 20);
            this.Label4.TabIndex = 350;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Label2.Location = new System.Drawing.Point(38, 83);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(105, 20);
            this.Label2.TabIndex = 349;
            this.Label2.Text = "Periodo #2:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = (tormerix.SamIcon)10;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(285, 184);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 10;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.ImageIcon = (tormerix.SamIcon)45;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Location = new System.Drawing.Point(107, 184);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 9;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_sucursal_desc.Location = new System.Drawing.Point(193, 11);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(213, 20);
            this.txt_sucursal_desc.TabIndex = 425;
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
            this.txt_sucursal.BackColor = System.Drawing.Color.White;
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = (C1.Win.C1Input.FormatTypeEnum)2;
            this.txt_sucursal.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = (C1.Win.C1Input.FormatTypeEnum)2;
            this.txt_sucursal.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_sucursal.FormatType = (C1.Win.C1Input.FormatTypeEnum)2;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(150, 11);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
            this.txt_sucursal.TabIndex = 0;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validated += new System.EventHandler(this.txt_sucursal_Validated);
            // 
            // txt_grupo_desc
            // 
            this.txt_grupo_desc.AcceptsEscape = false;
            this.txt_grupo_desc.AutoSize = false;
            this.txt_grupo_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_grupo_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_grupo_desc.DateTimeInput = false;
            this.txt_grupo_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_grupo_desc.Enabled = false;
            this.txt_grupo_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_grupo_desc.Location = new System.Drawing.Point(193, 35);
            this.txt_grupo_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_grupo_desc.MaxLength = 240;
            this.txt_grupo_desc.Name = "txt_grupo_desc";
            this.txt_grupo_desc.NumericInput = false;
            this.txt_grupo_desc.ReadOnly = true;
            this.txt_grupo_desc.Size = new System.Drawing.Size(213, 20);
            this.txt_grupo_desc.TabIndex = 427;
            this.txt_grupo_desc.TabStop = false;
            this.txt_grupo_desc.Tag = null;
            this.txt_grupo_desc.TextDetached = true;
            this.txt_grupo_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_grupo_desc.WordWrap = false;
            // 
            // txt_grupo
            // 
            this.txt_grupo.AcceptsEscape = false;
            this.txt_grupo.AutoSize = false;
            this.txt_grupo.BackColor = System.Drawing.Color.White;
            this.txt_grupo.CustomFormat = "0";
            this.txt_grupo.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_grupo.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_grupo.DisplayFormat.FormatType = (C1.Win.C1Input.FormatTypeEnum)2;
            this.txt_grupo.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            this.txt_grupo.EditFormat.CustomFormat = "00";
            this.txt_grupo.EditFormat.FormatType = (C1.Win.C1Input.FormatTypeEnum)2;
            this.txt_grupo.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            this.txt_grupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_grupo.FormatType = (C1.Win.C1Input.FormatTypeEnum)2;
            this.txt_grupo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_grupo.Location = new System.Drawing.Point(150, 35);
            this.txt_grupo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_grupo.MaxLength = 9;
            this.txt_grupo.Name = "txt_grupo";
            this.txt_grupo.NullText = "0";
            this.txt_grupo.Size = new System.Drawing.Size(39, 20);
            this.txt_grupo.TabIndex = 1;
            this.txt_grupo.Tag = null;
            this.txt_grupo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_grupo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_grupo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_grupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_grupo_KeyDown);
            this.txt_grupo.Validated += new System.EventHandler(this.txt_grupo_Validated);
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label10.Location = new System.Drawing.Point(38, 107);
            this.label10.Margin = new System.Windows.Forms.Padding(2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(105, 20);
            this.label10.TabIndex = 436;
            this.label10.Text = "Comparativo 80/20:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_firmado
            // 
            this.switch_firmado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_firmado.Location = new System.Drawing.Point(150, 107);
            this.switch_firmado.Name = "switch_firmado";
            this.switch_firmado.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_firmado.TextOff = "NO";
            this.switch_firmado.OffTextColor = System.Drawing.Color.Gray;
            this.switch_firmado.OnBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.switch_firmado.TextOn = "SI";
            this.switch_firmado.OnTextColor = System.Drawing.Color.Black;
            this.switch_firmado.Size = new System.Drawing.Size(52, 20);
            this.switch_firmado.TabIndex = 7;
            this.switch_firmado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_SoloEnter);
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Location = new System.Drawing.Point(254, 83);
            this.label9.Margin = new System.Windows.Forms.Padding(2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(24, 20);
            this.label9.TabIndex = 454;
            this.label9.Text = "Al:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fechaant2
            // 
            this.txt_fechaant2.AutoSize = false;
            this.txt_fechaant2.BackColor = System.Drawing.Color.White;
            this.txt_fechaant2.Calendar.DayNameLength = 1;
            this.txt_fechaant2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechaant2.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)218;
            this.txt_fechaant2.EditMask = "##/##/####";
            this.txt_fechaant2.ExitOnLastChar = true;
            this.txt_fechaant2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_fechaant2.FormatType = (C1.Win.C1Input.FormatTypeEnum)18;
            this.txt_fechaant2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechaant2.Location = new System.Drawing.Point(284, 83);
            this.txt_fechaant2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechaant2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechaant2.Name = "txt_fechaant2";
            this.txt_fechaant2.Size = new System.Drawing.Size(91, 20);
            this.txt_fechaant2.TabIndex = 6;
            this.txt_fechaant2.Tag = null;
            this.txt_fechaant2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fechaant2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechaant2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fechaant1
            // 
            this.txt_fechaant1.AutoSize = false;
            this.txt_fechaant1.BackColor = System.Drawing.Color.White;
            this.txt_fechaant1.Calendar.DayNameLength = 1;
            this.txt_fechaant1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechaant1.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)218;
            this.txt_fechaant1.EditMask = "##/##/####";
            this.txt_fechaant1.ExitOnLastChar = true;
            this.txt_fechaant1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_fechaant1.FormatType = (C1.Win.C1Input.FormatTypeEnum)18;
            this.txt_fechaant1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechaant1.Location = new System.Drawing.Point(150, 83);
            this.txt_fechaant1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechaant1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechaant1.Name = "txt_fechaant1";
            this.txt_fechaant1.Size = new System.Drawing.Size(91, 20);
            this.txt_fechaant1.TabIndex = 5;
            this.txt_fechaant1.Tag = null;
            this.txt_fechaant1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fechaant1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechaant1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // fact_rep_xclient_fact_rescomp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(488, 228);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_fechaant2);
            this.Controls.Add(this.txt_fechaant1);
            this.Controls.Add(this.switch_firmado);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_grupo_desc);
            this.Controls.Add(this.txt_grupo);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_imprimir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_rep_xclient_fact_rescomp";
            this.Text = "Ventas: Reporte de facturación por clientes";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_rep_xvend_resfacts_FormClosed);
            this.Load += new System.EventHandler(this.fact_rep_xvend_resfacts_Load);
            this.Shown += new System.EventHandler(this.fact_rep_xvend_resfacts_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_rep_xvend_resfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_grupo_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_grupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechaant2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechaant1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
