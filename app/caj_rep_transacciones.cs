/*
 * Collects filters for a cash-transaction report and sends them to a report service that prints
 * it. The filters are transaction type, cash account, branch, date range and printer. On Shown,
 * one server call returns the branch and cash-account tables, and the printer list is then loaded.
 * F5 pick lists and Validated handlers resolve typed codes against those two tables. Each input's
 * Tag holds its last accepted value, so lookups run only when the value changes. Printing builds a
 * query string plus caption parameters and sends them to the chosen printer, with the controls
 * disabled while it runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1List = C1.Win.C1List;

namespace sam3_api
{
    /// <summary>
    /// KeyPreview is set, so the form's KeyDown sees Esc and F10 before the focused control does;
    /// CancelButton points at cmd_cancelar.
    /// </summary>
    public class caj_rep_transacciones : Form
    {
        /// <summary>
        /// Branch table taken from the init response and passed to both branch lookups.
        /// </summary>
        private DataTable dt_sucursales;

        /// <summary>
        /// Cash-account table from the same response, passed to both caja lookups.
        /// </summary>
        private DataTable dt_cajas;

        /// <summary>
        /// One instance handles the init call, printer loading, the lookups and report building.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        private IContainer components;

        internal Label Label8;

        /// <summary>
        /// Spinner that runs only while cmd_imprimir_Click builds and sends the report.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;

        internal Label Label5;

        internal Label Label6;

        internal C1DateEdit txt_fecha2;

        internal C1DateEdit txt_fecha1;

        internal C1List.C1Combo combo_impresora;

        internal Label Label4;

        internal tormerix.sam_button cmd_cancelar;

        internal tormerix.sam_button cmd_imprimir;

        internal C1TextBox txt_sucursal_desc;

        internal C1NumericEdit txt_sucursal;

        internal Label label1;

        internal C1List.C1Combo combo_transaccion;

        internal Label label3;

        internal C1TextBox txt_caja;

        internal C1TextBox txt_caja_desc;

        /// <summary>
        /// Only builds the controls; the lists and tables arrive later, in the Shown handler.
        /// </summary>
        public caj_rep_transacciones()
        {
            InitializeComponent();
        }

        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            // The saved position is per user and keyed by the form Name, falling back to the
            // designer position.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            loadcircle.Stop();
            txt_caja.Tag = "";
        }

        /// <summary>
        /// Writes the position under the same per-user keys that Load reads, so the next open
        /// restores it.
        /// </summary>
        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// Only unmodified Esc and F10 are handled here; every other key reaches the focused
        /// control's own KeyDown.
        /// </summary>
        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Esc first closes an open drop-down. The form only cancels when neither combo is
                // dropped down.
                if (!combo_transaccion.DroppedDown && !combo_impresora.DroppedDown)
                {
                    cmd_cancelar.PerformClick();
                }
                return;
            }
            // Going through PerformClick makes F10 follow the same path as a mouse click,
            // including disabling the controls.
            if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        /// <summary>
        /// Handler is async void, so the form is already shown and usable while the init call is
        /// awaited.
        /// </summary>
        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            // Both dates start as today, and each Tag mirrors its value so the first Validated
            // does not count as a change.
            txt_fecha1.Value = DateTime.Now.Date;
            txt_fecha1.Tag = DateTime.Now.Date;
            txt_fecha2.Value = txt_fecha1.Value;
            txt_fecha2.Tag = txt_fecha1.Value;
            // The branch and cash-account tables and the printer list are loaded only on a valid
            // response. Otherwise dt_sucursales and dt_cajas stay null for the F5 lookups.
            mod_apiresp clweb = await clscom.Api_Get("srv_caj", "caja_reps_general_init", "", true, e_servidor.local);
            if (clweb.valido)
            {
                JObject res = JsonConvert.DeserializeObject<JObject>(clweb.content);
                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(res["mant_sucursales"].ToString());
                dt_cajas = JsonConvert.DeserializeObject<DataTable>(res["caja_cuentas"].ToString());
                clscom.App_CargarImpresoras(combo_impresora);
            }
            // Runs even when the init call fails, so a transaction type is always selected.
            CargarListas();
        }

        /// <summary>
        /// ClearItems first, so a second call does not add the three types twice. Hiding column 1
        /// leaves only the caption visible.
        /// </summary>
        private void CargarListas()
        {
            combo_transaccion.ClearItems();
            combo_transaccion.AddItem("EGRESOS DE CAJA;EG");
            combo_transaccion.AddItem("INGRESOS DE CAJA;IN");
            combo_transaccion.AddItem("TRANSACCIONES;TC");
            combo_transaccion.Splits[0].DisplayColumns[0].Width = 120;
            combo_transaccion.Splits[0].DisplayColumns[1].Visible = false;
            combo_transaccion.SelectedIndex = 0;
        }

        /// <summary>
        /// Close raises FormClosed, which saves the window position.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // Every top-level control is disabled while the report runs and enabled again after
            // the catch, so a failure does not leave the form locked.
            enablecontrols(false);
            loadcircle.Start();
            try
            {
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                // Column 1 is the hidden code (EG, IN or TC) split from the "text;code" items
                // added in CargarListas. It relies on a selected row; SelectedIndex is set to 0
                // there.
                string tipo = combo_transaccion.Columns[1].CellValue(combo_transaccion.SelectedIndex).ToString();
                int sucursal = Mycls.toint(txt_sucursal.Value);
                // The query string is built by plain concatenation with no URL encoding;
                // txt_caja.Text goes in as typed, and an empty caja or suc=0 is sent as is, so the
                // report covers all cash accounts or branches.
                string parametros = "tipo=" + tipo + "&caja=" + txt_caja.Text + "&suc=" + sucursal;
                // With branch 0 and no caja, the string reads
                // tipo=EG&caja=&suc=0&fecha1=...&fecha2=..., with both dates in yyyy-MM-dd.
                parametros = parametros + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                clscom.Report_Init("srv_caj", "caj_reps_transacciones", parametros, "ban_banco_head", "", "REPORTE: TRANSACCIONES DE CAJA", "");
                // The printed period uses dd/MM/yyyy, joined by " AL ", unlike the yyyy-MM-dd
                // dates in the query.
                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
                // Branch and cash-account captions are added only when a filter is set. Branch 0
                // and an empty code mean no filter.
                if (sucursal > 0)
                {
                    clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                }
                if (txt_caja.Text != "")
                {
                    clscom.Report_Addparam("caja", txt_caja_desc.Text);
                }
                // Printer name comes from column 0 of the printer list. If the list was never
                // filled because the init call failed, this throws and the catch below reports it.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
            enablecontrols(true);
        }

        /// <summary>
        /// Walks only the form's direct children; every control here is added straight to the form,
        /// so that covers all of them.
        /// </summary>
        private void enablecontrols(bool value)
        {
            foreach (var item in Controls)
            {
                ((Control)item).Enabled = value;
            }
        }

        /// <summary>
        /// Shared KeyDown for the date boxes and both combos; it hands key handling to
        /// sam3_core.KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
            // Tag holds the last accepted start date. Only a real change moves the end date to the
            // month's end (for example 10/03 sets the end to 31/03), so tabbing through unchanged
            // keeps a hand-typed end date.
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha1.Value = Mycls.todate(txt_fecha1.Value);
                // The end date follows the start date's month, whatever the end box held before.
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                txt_fecha1.Tag = txt_fecha1.Value;
            }
        }

        /// <summary>
        /// F5 opens the branch pick list over dt_sucursales; any other key goes to the shared key
        /// handler.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_mant_sucursales_mini suc = clscom.Lista_SucursalesDT(dt_sucursales);
                if(suc.encontrado == 1)
                {
                    // Tag is set to the picked number, so the Validated that follows the TAB sees
                    // no change and does not search again.
                    txt_sucursal.Tag = suc.suc_numero;
                    txt_sucursal.Value = suc.suc_numero;
                    txt_sucursal_desc.Text = suc.suc_descripcion;
                    // Moves focus on after a pick so Validated runs for the chosen value.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            // Re-resolves the branch only when the number differs from the last accepted one. The
            // result of Search_SucursalDT overwrites both value and description, whatever number
            // the user typed.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                // The lookup receives the raw Value, and its result replaces the typed number.
                SamServer.mod_mant_sucursales_mini suc = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = suc.suc_numero;
                txt_sucursal.Value = suc.suc_numero;
                txt_sucursal_desc.Text = suc.suc_descripcion;
            }
        }

        /// <summary>
        /// Unlike the branch box, other keys here go to KeysProcessEventSoloEnter rather than
        /// KeysProcessEvent.
        /// </summary>
        private void txt_caja_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // The pick list runs over dt_cajas, the table loaded in the Shown handler.
                SamServer.mod_caja_cuentas_mini caj = clscom.Lista_CajasDT(dt_cajas, 0);
                if (caj.encontrado == 1)
                {
                    // Tag is left alone here. On leaving the box, Validated sees Text differ from
                    // Tag and looks the code up again to confirm it.
                    txt_caja.Text = caj.caja_cuenta;
                    txt_caja_desc.Text = caj.caja_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_caja_Validated(object sender, EventArgs e)
        {
            // Tag holds the last validated caja code. It is set to "" on Load because Tag starts
            // null and ToString() here would otherwise throw on the first validation.
            if (txt_caja.Tag.ToString() != txt_caja.Text)
            {
                // The typed code is checked against dt_cajas, the same table used by the F5 pick
                // list.
                SamServer.mod_caja_cuentas_mini caj = clscom.Search_CajaDT(dt_cajas, txt_caja.Text, true, 0);
                if (caj.encontrado == 1)
                {
                    txt_caja_desc.Text = caj.caja_descripcion;
                }
                else
                {
                    // An unknown code clears both boxes, so the report runs across all cash
                    // accounts instead of filtering on a code the lookup list does not contain.
                    txt_caja.Text = "";
                    txt_caja_desc.Text = "";
                }
                // Tag is updated on both paths. A code cleared to "" therefore matches its Tag and
                // is not searched again on the next leave.
                txt_caja.Tag = txt_caja.Text;
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base Form cleanup.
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
        /// Designer layout. Tab order runs: transaction type, caja, branch, start date, end date,
        /// printer, Imprimir, Cancelar. It also wires every event handler above, including Load,
        /// Shown, KeyDown and FormClosed on the form itself.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(caj_rep_transacciones));
            Label8 = new Label();
            loadcircle = new tormerix.sam_spinner();
            Label5 = new Label();
            Label6 = new Label();
            txt_fecha2 = new C1DateEdit();
            txt_fecha1 = new C1DateEdit();
            combo_impresora = new C1List.C1Combo();
            Label4 = new Label();
            cmd_cancelar = new tormerix.sam_button();
            cmd_imprimir = new tormerix.sam_button();
            txt_sucursal_desc = new C1TextBox();
            txt_sucursal = new C1NumericEdit();
            label1 = new Label();
            combo_transaccion = new C1List.C1Combo();
            label3 = new Label();
            txt_caja = new C1TextBox();
            txt_caja_desc = new C1TextBox();
            ((System.ComponentModel.ISupportInitialize)txt_fecha2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_fecha1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)combo_impresora).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_sucursal_desc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_sucursal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)combo_transaccion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_caja).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_caja_desc).BeginInit();
            SuspendLayout();
            // Label8
            Label8.BorderStyle = BorderStyle.Fixed3D;
            Label8.Location = new Point(12, 59);
            Label8.Margin = new Padding(2);
            Label8.Name = "Label8";
            Label8.Size = new Size(92, 20);
            Label8.TabIndex = 355;
            Label8.Text = "Sucursal:";
            Label8.TextAlign = ContentAlignment.MiddleLeft;
            // loadcircle
            loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            loadcircle.Location = new Point(427, 4);
            loadcircle.Margin = new Padding(2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new Size(72, 64);
            loadcircle.TabIndex = 353;
            loadcircle.TabStop = false;
            // Label5
            Label5.BorderStyle = BorderStyle.Fixed3D;
            Label5.Location = new Point(214, 85);
            Label5.Margin = new Padding(2);
            Label5.Name = "Label5";
            Label5.Size = new Size(24, 20);
            Label5.TabIndex = 352;
            Label5.Text = "Al:";
            Label5.TextAlign = ContentAlignment.MiddleLeft;
            // Label6
            Label6.BorderStyle = BorderStyle.Fixed3D;
            Label6.Location = new Point(12, 85);
            Label6.Margin = new Padding(2);
            Label6.Name = "Label6";
            Label6.Size = new Size(92, 20);
            Label6.TabIndex = 351;
            Label6.Text = "Fecha:";
            Label6.TextAlign = ContentAlignment.MiddleLeft;
            // txt_fecha2
            txt_fecha2.AutoSize = false;
            txt_fecha2.BackColor = Color.White;
            txt_fecha2.Calendar.DayNameLength = 1;
            txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_fecha2.DisplayFormat.Inherit = FormatInfoInheritFlags.CustomFormat | FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_fecha2.EditMask = "##/##/####";
            txt_fecha2.ExitOnLastChar = true;
            txt_fecha2.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_fecha2.FormatType = FormatTypeEnum.ShortDate;
            txt_fecha2.ImagePadding = new Padding(0);
            txt_fecha2.Location = new Point(244, 85);
            txt_fecha2.Margin = new Padding(2);
            txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            txt_fecha2.Name = "txt_fecha2";
            txt_fecha2.Size = new Size(91, 20);
            txt_fecha2.TabIndex = 4;
            txt_fecha2.Tag = null;
            txt_fecha2.VerticalAlign = VerticalAlignEnum.Center;
            txt_fecha2.VisibleButtons = DropDownControlButtonFlags.DropDown;
            txt_fecha2.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // txt_fecha1
            txt_fecha1.AutoSize = false;
            txt_fecha1.BackColor = Color.White;
            txt_fecha1.Calendar.DayNameLength = 1;
            txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_fecha1.DisplayFormat.Inherit = FormatInfoInheritFlags.CustomFormat | FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_fecha1.EditMask = "##/##/####";
            txt_fecha1.ExitOnLastChar = true;
            txt_fecha1.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_fecha1.FormatType = FormatTypeEnum.ShortDate;
            txt_fecha1.ImagePadding = new Padding(0);
            txt_fecha1.Location = new Point(110, 85);
            txt_fecha1.Margin = new Padding(2);
            txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            txt_fecha1.Name = "txt_fecha1";
            txt_fecha1.Size = new Size(91, 20);
            txt_fecha1.TabIndex = 3;
            txt_fecha1.Tag = null;
            txt_fecha1.VerticalAlign = VerticalAlignEnum.Center;
            txt_fecha1.VisibleButtons = DropDownControlButtonFlags.DropDown;
            txt_fecha1.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            txt_fecha1.Validated += new EventHandler(txt_fecha1_Validated);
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
            combo_impresora.ComboStyle = C1List.ComboStyleEnum.DropdownList;
            combo_impresora.ContentHeight = 14;
            combo_impresora.DataMode = C1List.DataModeEnum.AddItem;
            combo_impresora.DeadAreaBackColor = Color.Empty;
            combo_impresora.EditorBackColor = Color.White;
            combo_impresora.ExtendRightColumn = true;
            combo_impresora.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_impresora.Images.Add((Image)resources.GetObject("combo_impresora.Images"));
            combo_impresora.LimitToList = true;
            combo_impresora.Location = new Point(110, 133);
            combo_impresora.Margin = new Padding(2);
            combo_impresora.MatchEntryTimeout = 2000L;
            combo_impresora.MaxDropDownItems = 10;
            combo_impresora.MaxLength = 32767;
            combo_impresora.MouseCursor = Cursors.Default;
            combo_impresora.Name = "combo_impresora";
            combo_impresora.RowSubDividerColor = Color.DarkGray;
            combo_impresora.Size = new Size(297, 20);
            combo_impresora.SuperBack = true;
            combo_impresora.TabIndex = 6;
            combo_impresora.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // Label4
            Label4.BorderStyle = BorderStyle.Fixed3D;
            Label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label4.Location = new Point(12, 133);
            Label4.Margin = new Padding(2);
            Label4.Name = "Label4";
            Label4.Size = new Size(92, 20);
            Label4.TabIndex = 350;
            Label4.Text = "Impresora:";
            Label4.TextAlign = ContentAlignment.MiddleLeft;
            // cmd_cancelar
            cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            cmd_cancelar.DialogResult = DialogResult.Cancel;
            cmd_cancelar.ImageIcon = tormerix.SamIcon.cerrar;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Location = new Point(288, 169);
            cmd_cancelar.Margin = new Padding(2);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.Size = new Size(92, 32);
            cmd_cancelar.TabIndex = 9;
            cmd_cancelar.Click += new EventHandler(cmd_cancelar_Click);
            // cmd_imprimir
            cmd_imprimir.AccessibleRole = AccessibleRole.PushButton;
            cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            cmd_imprimir.Text = "Imprimir";
            cmd_imprimir.ShortCut = "F10";
            cmd_imprimir.Location = new Point(99, 169);
            cmd_imprimir.Margin = new Padding(2);
            cmd_imprimir.Name = "cmd_imprimir";
            cmd_imprimir.Size = new Size(92, 32);
            cmd_imprimir.TabIndex = 8;
            cmd_imprimir.Click += new EventHandler(cmd_imprimir_Click);
            // txt_sucursal_desc
            txt_sucursal_desc.AcceptsEscape = false;
            txt_sucursal_desc.AutoSize = false;
            txt_sucursal_desc.BackColor = Color.FromArgb(255, 255, 254);
            txt_sucursal_desc.CharacterCasing = CharacterCasing.Upper;
            txt_sucursal_desc.DateTimeInput = false;
            txt_sucursal_desc.DisabledForeColor = Color.Black;
            txt_sucursal_desc.Enabled = false;
            txt_sucursal_desc.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_sucursal_desc.Location = new Point(153, 59);
            txt_sucursal_desc.Margin = new Padding(2);
            txt_sucursal_desc.MaxLength = 240;
            txt_sucursal_desc.Name = "txt_sucursal_desc";
            txt_sucursal_desc.NumericInput = false;
            txt_sucursal_desc.ReadOnly = true;
            txt_sucursal_desc.Size = new Size(213, 20);
            txt_sucursal_desc.TabIndex = 425;
            txt_sucursal_desc.TabStop = false;
            txt_sucursal_desc.Tag = null;
            txt_sucursal_desc.TextDetached = true;
            txt_sucursal_desc.VerticalAlign = VerticalAlignEnum.Center;
            txt_sucursal_desc.WordWrap = false;
            // txt_sucursal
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
            txt_sucursal.Location = new Point(110, 59);
            txt_sucursal.Margin = new Padding(2);
            txt_sucursal.MaxLength = 9;
            txt_sucursal.Name = "txt_sucursal";
            txt_sucursal.NullText = "0";
            txt_sucursal.Size = new Size(39, 20);
            txt_sucursal.TabIndex = 2;
            txt_sucursal.Tag = null;
            txt_sucursal.Value = 0m;
            txt_sucursal.VerticalAlign = VerticalAlignEnum.Center;
            txt_sucursal.VisibleButtons = DropDownControlButtonFlags.None;
            txt_sucursal.KeyDown += new KeyEventHandler(txt_sucursal_KeyDown);
            txt_sucursal.Validated += new EventHandler(txt_sucursal_Validated);
            // label1
            label1.BorderStyle = BorderStyle.Fixed3D;
            label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(12, 35);
            label1.Margin = new Padding(2);
            label1.Name = "label1";
            label1.Size = new Size(92, 20);
            label1.TabIndex = 429;
            label1.Text = "Caja:";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // combo_transaccion
            combo_transaccion.AllowColMove = false;
            combo_transaccion.AllowSort = false;
            combo_transaccion.AutoCompletion = true;
            combo_transaccion.AutoDropDown = true;
            combo_transaccion.AutoSize = false;
            combo_transaccion.Caption = "";
            combo_transaccion.CaptionHeight = 17;
            combo_transaccion.CharacterCasing = CharacterCasing.Upper;
            combo_transaccion.ColumnCaptionHeight = 17;
            combo_transaccion.ColumnFooterHeight = 17;
            combo_transaccion.ColumnHeaders = false;
            combo_transaccion.ComboStyle = C1List.ComboStyleEnum.DropdownList;
            combo_transaccion.ContentHeight = 14;
            combo_transaccion.DataMode = C1List.DataModeEnum.AddItem;
            combo_transaccion.DeadAreaBackColor = Color.Empty;
            combo_transaccion.EditorBackColor = Color.White;
            combo_transaccion.ExtendRightColumn = true;
            combo_transaccion.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_transaccion.Images.Add((Image)resources.GetObject("combo_transaccion.Images"));
            combo_transaccion.LimitToList = true;
            combo_transaccion.Location = new Point(110, 11);
            combo_transaccion.Margin = new Padding(2);
            combo_transaccion.MatchEntryTimeout = 2000L;
            combo_transaccion.MaxDropDownItems = 10;
            combo_transaccion.MaxLength = 32767;
            combo_transaccion.MouseCursor = Cursors.Default;
            combo_transaccion.Name = "combo_transaccion";
            combo_transaccion.RowSubDividerColor = Color.DarkGray;
            combo_transaccion.Size = new Size(152, 20);
            combo_transaccion.SuperBack = true;
            combo_transaccion.TabIndex = 0;
            combo_transaccion.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_transaccion.PropBag = resources.GetString("combo_transaccion.PropBag");
            // label3
            label3.BorderStyle = BorderStyle.Fixed3D;
            label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.Location = new Point(12, 11);
            label3.Margin = new Padding(2);
            label3.Name = "label3";
            label3.Size = new Size(92, 20);
            label3.TabIndex = 440;
            label3.Text = "Transaccion:";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // txt_caja
            txt_caja.AcceptsEscape = false;
            txt_caja.AutoSize = false;
            txt_caja.BackColor = Color.FromArgb(255, 255, 254);
            txt_caja.CharacterCasing = CharacterCasing.Upper;
            txt_caja.DateTimeInput = false;
            txt_caja.DisabledForeColor = SystemColors.WindowText;
            txt_caja.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_caja.Location = new Point(110, 35);
            txt_caja.Margin = new Padding(2);
            txt_caja.MaxLength = 17;
            txt_caja.Name = "txt_caja";
            txt_caja.NumericInput = false;
            txt_caja.Size = new Size(128, 20);
            txt_caja.TabIndex = 1;
            txt_caja.Tag = null;
            txt_caja.TextDetached = true;
            txt_caja.VerticalAlign = VerticalAlignEnum.Center;
            txt_caja.WordWrap = false;
            txt_caja.KeyDown += new KeyEventHandler(txt_caja_KeyDown);
            txt_caja.Validated += new EventHandler(txt_caja_Validated);
            // txt_caja_desc
            txt_caja_desc.AcceptsEscape = false;
            txt_caja_desc.AutoSize = false;
            txt_caja_desc.BackColor = Color.FromArgb(255, 255, 254);
            txt_caja_desc.CharacterCasing = CharacterCasing.Upper;
            txt_caja_desc.DateTimeInput = false;
            txt_caja_desc.DisabledForeColor = Color.Black;
            txt_caja_desc.Enabled = false;
            txt_caja_desc.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_caja_desc.Location = new Point(242, 35);
            txt_caja_desc.Margin = new Padding(2);
            txt_caja_desc.MaxLength = 240;
            txt_caja_desc.Name = "txt_caja_desc";
            txt_caja_desc.NumericInput = false;
            txt_caja_desc.ReadOnly = true;
            txt_caja_desc.Size = new Size(257, 20);
            txt_caja_desc.TabIndex = 442;
            txt_caja_desc.TabStop = false;
            txt_caja_desc.Tag = null;
            txt_caja_desc.TextDetached = true;
            txt_caja_desc.VerticalAlign = VerticalAlignEnum.Center;
            txt_caja_desc.WordWrap = false;
            // caj_rep_transacciones
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmd_cancelar;
            ClientSize = new Size(500, 209);
            Controls.Add(loadcircle);
            Controls.Add(txt_caja);
            Controls.Add(txt_caja_desc);
            Controls.Add(combo_transaccion);
            Controls.Add(label3);
            Controls.Add(label1);
            Controls.Add(txt_sucursal_desc);
            Controls.Add(txt_sucursal);
            Controls.Add(Label8);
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
            Name = "caj_rep_transacciones";
            Text = "Cajas: Listado de transacciones";
            FormClosed += new FormClosedEventHandler(fact_rep_xvend_resfacts_FormClosed);
            Load += new EventHandler(fact_rep_xvend_resfacts_Load);
            Shown += new EventHandler(fact_rep_xvend_resfacts_Shown);
            KeyDown += new KeyEventHandler(fact_rep_xvend_resfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)txt_fecha2).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_fecha1).EndInit();
            ((System.ComponentModel.ISupportInitialize)combo_impresora).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_sucursal_desc).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_sucursal).EndInit();
            ((System.ComponentModel.ISupportInitialize)combo_transaccion).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_caja).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_caja_desc).EndInit();
            ResumeLayout(false);
        }
    }
}
