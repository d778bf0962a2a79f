/*
 * Collects filters for an employee report, sends them to the srv_rol service and prints the result
 * on a chosen printer. Shown fills the fixed lists and printers, then fetches the branch and
 * department tables that back the F5 pickers and the Validated lookups of the two numeric boxes.
 * Each numeric box keeps its last accepted number in Tag, and Validated compares Value against it.
 * Print reads every control, builds a query string and caption parameters, and hands them to the
 * report calls on clscom. Load and FormClosed restore and save the window position.
 */
using SamServer;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using sam3_api;
using brilevia;
using tormerix;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// KeyPreview is set in InitializeComponent, so the form's KeyDown sees Esc and F10 before the
    /// focused control does.
    /// </summary>
    public class rol_rep_empleados : Form
    {
        /// <summary>
        /// Branch table from the init response. It stays null until Shown gets a valid response,
        /// and it is passed as is to the branch picker and lookup.
        /// </summary>
        private DataTable dt_sucursales;

        /// <summary>
        /// Department table from the same init response, with the same null-until-valid rule, used
        /// by the department picker and lookup.
        /// </summary>
        private DataTable dt_dptos;

        private IContainer components;

        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label label_fecha2;
        internal System.Windows.Forms.Label label_fecha1;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1List.C1Combo combo_enrolado;
        internal System.Windows.Forms.Label label6;
        internal C1.Win.C1Input.C1TextBox txt_dpto_desc;
        /// <summary>
        /// Display format "00;00; " shows 3 as "03" and 0 as blank, and NullText is "0". The same
        /// settings apply to txt_sucursal.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_dpto;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        /// <summary>
        /// Tag holds the last accepted branch number, set by the F5 pick and by Validated.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label Label8;
        internal C1.Win.C1List.C1Combo combo_vendedor;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1List.C1Combo combo_estado;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label_fechasal2;
        internal System.Windows.Forms.Label label_fechasal1;
        internal C1.Win.C1Input.C1DateEdit txt_fechasal2;
        internal C1.Win.C1Input.C1DateEdit txt_fechasal1;
        /// <summary>
        /// Its display text alone decides birthday mode, both in RowChange and in
        /// cmd_imprimir_Click.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_reporte;
        internal System.Windows.Forms.Label label3;

        /// <summary>
        /// A single helper instance serves this form for the init call, printers, pickers, lookups
        /// and the report build.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public rol_rep_empleados()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load runs before Shown, so the spinner is stopped here and started again by Shown while
        /// the server call runs.
        /// </summary>
        private void cxc_rep_clientes_Load(object sender, EventArgs e)
        {
            // The saved window position is restored per user, and the current position is the
            // fallback.
            base.Left = sam3_core.GetSettingUsrInt(Name, "left", base.Left);
            base.Top = sam3_core.GetSettingUsrInt(Name, "top", base.Top);
            loadcircle.Stop();
        }

        /// <summary>
        /// Name is the settings key both here and in Load, so the two must keep the same key
        /// strings.
        /// </summary>
        private void cxc_rep_clientes_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is saved on close so the next Load can restore it.
            sam3_core.SaveSettingUsrInt(Name, "left", base.Left);
            sam3_core.SaveSettingUsrInt(Name, "top", base.Top);
        }

        /// <summary>
        /// Esc and F10 are taken only with no modifier key held. Every other key passes on
        /// untouched.
        /// </summary>
        private void cxc_rep_clientes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // While any of these dropdowns is open, Esc is swallowed without closing the form,
                // so it only closes the list.
                if (!combo_estado.DroppedDown && !combo_enrolado.DroppedDown && !combo_vendedor.DroppedDown && !combo_impresora.DroppedDown)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                // F10 runs cmd_imprimir_Click through the button, so both paths share the same
                // print code.
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        /// <summary>
        /// The lists and printers are loaded before the server call, so the form is usable while
        /// the branch and department tables arrive.
        /// </summary>
        private async void cxc_rep_clientes_Shown(object sender, EventArgs e)
        {
            // The spinner covers the whole async call and stops when it ends.
            loadcircle.Start();
            CargarListas();
            clscom.App_CargarImpresoras(combo_impresora);
            // The await hands the UI thread back while the request runs. An F5 pick made before it
            // completes gets the tables' previous value, which is null on first show.
            mod_apiresp x = await clscom.Api_Get("srv_rol", "rol_rep_general_init", "", true);
            // If the init response is not valid, both lookup tables keep their previous value.
            if (x.valido)
            {
                // The response body is one JSON object holding one array per table, under the keys
                // mant_sucursales and rol_dptos.
                JObject data = JsonConvert.DeserializeObject<JObject>(x.content);
                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(data["mant_sucursales"].ToString());
                dt_dptos = JsonConvert.DeserializeObject<DataTable>(data["rol_dptos"].ToString());
                clscom.App_CargarImpresoras(combo_impresora);
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Refills the four fixed lists and selects row 0 of each. Row 0 of combo_reporte is the
        /// general list, so if RowChange fires on that selection it takes the non-birthday branch,
        /// which sets no index on the other combos before they are filled.
        /// </summary>
        private void CargarListas()
        {
            combo_reporte.ClearItems();
            combo_reporte.AddItem("LISTADO GENERAL");
            combo_reporte.AddItem("LISTADO DE CUMPLEAÑEROS");
            combo_reporte.Splits[0].DisplayColumns[0].Width = 100;
            combo_reporte.SelectedIndex = 0;
            combo_enrolado.ClearItems();
            combo_enrolado.AddItem("TODOS;");
            combo_enrolado.AddItem("ENROLADOS;S");
            combo_enrolado.AddItem("NO ENROLADOS;N");
            combo_enrolado.Splits[0].DisplayColumns[0].Width = 100;
            // The code column stays hidden, and only the text column is shown.
            combo_enrolado.Splits[0].DisplayColumns[1].Visible = false;
            combo_enrolado.SelectedIndex = 0;
            combo_vendedor.ClearItems();
            combo_vendedor.AddItem("TODOS;");
            combo_vendedor.AddItem("VENDEDORES;S");
            combo_vendedor.AddItem("NO VENDEDORES;N");
            combo_vendedor.Splits[0].DisplayColumns[0].Width = 100;
            combo_vendedor.Splits[0].DisplayColumns[1].Visible = false;
            combo_vendedor.SelectedIndex = 0;
            combo_estado.ClearItems();
            combo_estado.AddItem("TODOS;");
            combo_estado.AddItem("ACTIVOS;S");
            combo_estado.AddItem("NO ACTIVOS;N");
            combo_estado.Splits[0].DisplayColumns[0].Width = 100;
            combo_estado.Splits[0].DisplayColumns[1].Visible = false;
            combo_estado.SelectedIndex = 0;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The shared key handling from sam3_core is used for the controls without F5 pickers.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        /// <summary>
        /// Reads every filter, builds the query string, calls Report_Init, then the Report_Addparam
        /// calls, and last Report_PrintExt2 with the chosen printer. The button is disabled for the
        /// whole run.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            loadcircle.Start();
            cmd_imprimir.Enabled = false;
            try
            {
                // Column 1 of the selected row is the hidden code, so the value read is empty, S
                // or N.
                string enrolado = combo_enrolado.Columns[1].CellValue(combo_enrolado.SelectedIndex).ToString();
                string vendedor = combo_vendedor.Columns[1].CellValue(combo_vendedor.SelectedIndex).ToString();
                string estado = combo_estado.Columns[1].CellValue(combo_estado.SelectedIndex).ToString();
                // Both numeric boxes start at 0, which goes into the query string as suc=0 or
                // dpto=0.
                int sucursal = Mycls.toint(txt_sucursal.Value);
                int dpto = Mycls.toint(txt_dpto.Value);
                // The birthday flag comes from comparing the display text, so it must match the
                // string added in CargarListas exactly, including the Ñ.
                int cumple = combo_reporte.Columns[0].CellValue(combo_reporte.SelectedIndex).ToString() == "LISTADO DE CUMPLEAÑEROS" ? 1 : 0;
                // Empty date boxes hold null because EmptyAsNull is set. What todate returns for
                // null is what isdatevalid tests further down.
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                DateTime fechasal1 = Mycls.todate(txt_fechasal1.Value);
                DateTime fechasal2 = Mycls.todate(txt_fechasal2.Value);
                // Example: branch 3, department 0, only active employees gives
                // "suc=3&dpto=0&enrolado=&vendedor=&estado=S". The dates and the cumple flag are
                // appended after that.
                string parametros = "suc=" + sucursal + "&dpto=" + dpto + "&enrolado=" + enrolado + "&vendedor=" + vendedor + "&estado=" + estado;
                // Dates go to the server as yyyy-MM-dd, whatever the screen's display format.
                parametros = parametros + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                parametros = parametros + "&fechasal1=" + fechasal1.ToString("yyyy-MM-dd") + "&fechasal2=" + fechasal2.ToString("yyyy-MM-dd");
                parametros = parametros + "&cumple=" + cumple.ToString();
                // Report_Init gets the service, the report procedure, the query string and
                // rol_empleados. The Addparam calls after it add named text values.
                clscom.Report_Init("srv_rol", "rol_rep_empleados", parametros, "rol_empleados");
                // The entry-date caption is added when at least one end of the range is a valid
                // date, so a half-open range still appears on the report.
                if (Mycls.isdatevalid(fecha1) || Mycls.isdatevalid(fecha2))
                {
                    // Captions use dd/MM/yyyy, unlike the yyyy-MM-dd sent in the query string.
                    clscom.Report_Addparam("fingreso", fecha1.ToString("dd/MM/yyyy") + "->" + fecha2.ToString("dd/MM/yyyy"));
                }
                if (Mycls.isdatevalid(fechasal1) || Mycls.isdatevalid(fechasal2))
                {
                    clscom.Report_Addparam("fsalida", fechasal1.ToString("dd/MM/yyyy") + "->" + fechasal2.ToString("dd/MM/yyyy"));
                }
                // The enrolado and vendedor captions share the key vend, and the vendedor call
                // comes second.
                if (enrolado == "S")
                {
                    clscom.Report_Addparam("vend", "[ROL]");
                }
                if (vendedor == "S")
                {
                    clscom.Report_Addparam("vend", "[VEND]");
                }
                if (estado == "S")
                {
                    clscom.Report_Addparam("est", "[ACT]");
                }
                if (cumple == 1)
                {
                    // For the birthday list, the entry-date boxes are reused as the period.
                    // RowChange relabels them "Fecha inicial" and "Fecha final".
                    clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
                }
                // The printer name is read from column 0 of the selected printer row.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString());
            }
            catch (Exception ex)
            {
                // Any exception from reading the controls, building the string or printing ends
                // here and goes to msgerror_ex.
                clscom.msgerror_ex(ex);
            }
            // Every exception is caught above, so the button is always re-enabled and the spinner
            // stopped, even after a failure.
            cmd_imprimir.Enabled = true;
            loadcircle.Stop();
        }

        /// <summary>
        /// Runs on each change of the selected report row.
        /// </summary>
        private void combo_reporte_RowChange(object sender, EventArgs e)
        {
            // Switching to the birthday list hides the exit-date range and locks the salesperson
            // filter.
            bool cumpleaneros = combo_reporte.Columns[0].CellValue(combo_reporte.SelectedIndex).ToString() == "LISTADO DE CUMPLEAÑEROS";
            label_fechasal1.Visible = !cumpleaneros;
            label_fechasal2.Visible = !cumpleaneros;
            txt_fechasal1.Visible = !cumpleaneros;
            txt_fechasal2.Visible = !cumpleaneros;
            combo_vendedor.Enabled = !cumpleaneros;
            if (cumpleaneros)
            {
                label_fecha1.Text = "Fecha inicial";
                label_fecha2.Text = "Fecha final";
                combo_estado.SelectedIndex = 1;
                combo_vendedor.SelectedIndex = 0;
                combo_enrolado.SelectedIndex = 1;
            }
            else
            {
                // Switching back restores the labels and visibility, but the filter rows
                // preselected for birthdays stay selected.
                label_fecha1.Text = "F. Ingreso desde:";
                label_fecha2.Text = "Hasta";
            }
        }

        /// <summary>
        /// F5 with no modifier opens the branch picker over dt_sucursales. Every other key goes to
        /// the shared handler.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // F5 opens the branch picker over dt_sucursales, which is filled only after a
                // valid init response from the server.
                mod_mant_sucursales_mini sucursal = clscom.Lista_SucursalesDT(dt_sucursales);
                if (sucursal.encontrado == 1)
                {
                    // Tag is set together with Value, so the Validated event that follows sees
                    // them equal and skips a second lookup.
                    txt_sucursal.Tag = sucursal.suc_numero;
                    txt_sucursal.Value = sucursal.suc_numero;
                    txt_sucursal_desc.Text = sucursal.suc_descripcion;
                    // After a pick from the F5 list, focus moves on to the next field as if the
                    // user had pressed Tab.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e);
            }
        }

        /// <summary>
        /// Example: with Tag 2, typing 5 runs the lookup, while typing 2 again does nothing.
        /// </summary>
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            // Tag holds the last accepted branch number, so the lookup runs only when the typed
            // value differs from it.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                // Whatever the lookup returns overwrites the number, the Tag and the description,
                // so an unknown number is replaced by the returned one.
                mod_mant_sucursales_mini sucursal = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value);
                txt_sucursal.Tag = sucursal.suc_numero;
                txt_sucursal.Value = sucursal.suc_numero;
                txt_sucursal_desc.Text = sucursal.suc_descripcion;
            }
        }

        /// <summary>
        /// Works like txt_sucursal_KeyDown, over dt_dptos and the department picker.
        /// </summary>
        private void txt_dpto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_rol_dptos_mini departamento = clscom.Lista_DepartamentosDT(dt_dptos);
                if (departamento.encontrado == 1)
                {
                    // Tag and Value are set together, so the following Validated skips the lookup.
                    txt_dpto.Tag = departamento.dpto_numero;
                    txt_dpto.Value = departamento.dpto_numero;
                    txt_dpto_desc.Text = departamento.dpto_nombre;
                    // After a pick from the F5 list, focus moves on to the next field as if the
                    // user had pressed Tab.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e);
            }
        }

        private void txt_dpto_Validated(object sender, EventArgs e)
        {
            // Tag is the last accepted department. A value of 0 or less clears the filter and
            // description, a found number is accepted, and an unknown one reverts to the Tag.
            if (Mycls.toint(txt_dpto.Tag) != Mycls.toint(txt_dpto.Value))
            {
                // Example: with Tag 4, typing 9 when it is not found puts 4 back in the box.
                // Typing 0 sets Tag to 0 and blanks the description.
                if (Mycls.toint(txt_dpto.Value) > 0)
                {
                    mod_rol_dptos_mini departamento = clscom.Search_DepartamentosDT(dt_dptos, txt_dpto.Value);
                    if (departamento.encontrado == 1)
                    {
                        txt_dpto.Tag = departamento.dpto_numero;
                        txt_dpto.Value = departamento.dpto_numero;
                        txt_dpto_desc.Text = departamento.dpto_nombre;
                    }
                    else
                    {
                        // The description is left unchanged here because it still matches the Tag
                        // being restored.
                        txt_dpto.Value = Mycls.toint(txt_dpto.Tag);
                    }
                }
                else
                {
                    txt_dpto.Tag = 0;
                    txt_dpto_desc.Text = "";
                }
            }
        }

        /// <summary>
        /// Disposes components when disposing and it exists, then lets the base form dispose the
        /// rest.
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
        /// Creates, places and configures every control and wires all handlers. Tab order runs as
        /// report type 0, branch 1, department 2, date boxes 3 to 6, filter combos 7 to 9, printer
        /// 10, Imprimir 11 and Cancelar 12. BeginInit and EndInit bracket the C1 controls so their
        /// settings take effect together.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(rol_rep_empleados));
            combo_impresora = new C1.Win.C1List.C1Combo();
            Label4 = new System.Windows.Forms.Label();
            cmd_cancelar = new tormerix.sam_button();
            cmd_imprimir = new tormerix.sam_button();
            loadcircle = new tormerix.sam_spinner();
            label_fecha2 = new System.Windows.Forms.Label();
            label_fecha1 = new System.Windows.Forms.Label();
            txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            combo_enrolado = new C1.Win.C1List.C1Combo();
            label6 = new System.Windows.Forms.Label();
            txt_dpto_desc = new C1.Win.C1Input.C1TextBox();
            txt_dpto = new C1.Win.C1Input.C1NumericEdit();
            label1 = new System.Windows.Forms.Label();
            txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            Label8 = new System.Windows.Forms.Label();
            combo_vendedor = new C1.Win.C1List.C1Combo();
            label2 = new System.Windows.Forms.Label();
            combo_estado = new C1.Win.C1List.C1Combo();
            label5 = new System.Windows.Forms.Label();
            label_fechasal2 = new System.Windows.Forms.Label();
            label_fechasal1 = new System.Windows.Forms.Label();
            txt_fechasal2 = new C1.Win.C1Input.C1DateEdit();
            txt_fechasal1 = new C1.Win.C1Input.C1DateEdit();
            combo_reporte = new C1.Win.C1List.C1Combo();
            label3 = new System.Windows.Forms.Label();
            ((ISupportInitialize)combo_impresora).BeginInit();
            ((ISupportInitialize)txt_fecha2).BeginInit();
            ((ISupportInitialize)txt_fecha1).BeginInit();
            ((ISupportInitialize)combo_enrolado).BeginInit();
            ((ISupportInitialize)txt_dpto_desc).BeginInit();
            ((ISupportInitialize)txt_dpto).BeginInit();
            ((ISupportInitialize)txt_sucursal_desc).BeginInit();
            ((ISupportInitialize)txt_sucursal).BeginInit();
            ((ISupportInitialize)combo_vendedor).BeginInit();
            ((ISupportInitialize)combo_estado).BeginInit();
            ((ISupportInitialize)txt_fechasal2).BeginInit();
            ((ISupportInitialize)txt_fechasal1).BeginInit();
            ((ISupportInitialize)combo_reporte).BeginInit();
            SuspendLayout();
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
            combo_impresora.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            combo_impresora.ContentHeight = 14;
            combo_impresora.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_impresora.DeadAreaBackColor = Color.Empty;
            combo_impresora.EditorBackColor = Color.White;
            combo_impresora.ExtendRightColumn = true;
            combo_impresora.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            combo_impresora.Images.Add(((Image)(resources.GetObject("combo_impresora.Images"))));
            combo_impresora.LimitToList = true;
            combo_impresora.Location = new Point(125, 223);
            combo_impresora.Margin = new Padding(2);
            combo_impresora.MatchEntryTimeout = ((long)(2000));
            combo_impresora.MaxDropDownItems = ((short)(10));
            combo_impresora.MaxLength = 32767;
            combo_impresora.MouseCursor = Cursors.Default;
            combo_impresora.Name = "combo_impresora";
            combo_impresora.RowSubDividerColor = Color.DarkGray;
            combo_impresora.Size = new Size(297, 20);
            combo_impresora.SuperBack = true;
            combo_impresora.TabIndex = 10;
            combo_impresora.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            Label4.BorderStyle = BorderStyle.Fixed3D;
            Label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label4.Location = new Point(19, 223);
            Label4.Margin = new Padding(2);
            Label4.Name = "Label4";
            Label4.Size = new Size(100, 20);
            Label4.TabIndex = 199;
            Label4.Text = "Impresora:";
            Label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            cmd_cancelar.DialogResult = DialogResult.Cancel;
            cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Location = new Point(305, 256);
            cmd_cancelar.Margin = new Padding(2);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.Size = new Size(92, 32);
            cmd_cancelar.TabIndex = 12;
            cmd_cancelar.Click += new EventHandler(cmd_cancelar_Click);
            // 
            // cmd_imprimir
            // 
            cmd_imprimir.AccessibleRole = AccessibleRole.PushButton;
            cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            cmd_imprimir.Text = "Imprimir";
            cmd_imprimir.ShortCut = "F10";
            cmd_imprimir.Location = new Point(110, 256);
            cmd_imprimir.Margin = new Padding(2);
            cmd_imprimir.Name = "cmd_imprimir";
            cmd_imprimir.Size = new Size(92, 32);
            cmd_imprimir.TabIndex = 11;
            cmd_imprimir.Click += new EventHandler(cmd_imprimir_Click);
            // 
            // loadcircle
            // 
            loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            loadcircle.Location = new Point(415, 3);
            loadcircle.Margin = new Padding(2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new Size(72, 64);
            loadcircle.TabIndex = 354;
            loadcircle.TabStop = false;
            // 
            // label_fecha2
            // 
            label_fecha2.BorderStyle = BorderStyle.Fixed3D;
            label_fecha2.Location = new Point(225, 89);
            label_fecha2.Margin = new Padding(2);
            label_fecha2.Name = "label_fecha2";
            label_fecha2.Size = new Size(80, 20);
            label_fecha2.TabIndex = 362;
            label_fecha2.Text = "Hasta:";
            label_fecha2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_fecha1
            // 
            label_fecha1.BorderStyle = BorderStyle.Fixed3D;
            label_fecha1.Location = new Point(19, 89);
            label_fecha1.Margin = new Padding(2);
            label_fecha1.Name = "label_fecha1";
            label_fecha1.Size = new Size(100, 20);
            label_fecha1.TabIndex = 361;
            label_fecha1.Text = "F. Ingreso desde:";
            label_fecha1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_fecha2
            // 
            txt_fecha2.AutoSize = false;
            txt_fecha2.BackColor = Color.White;
            txt_fecha2.Calendar.DayNameLength = 1;
            txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_fecha2.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_fecha2.EditMask = "##/##/####";
            txt_fecha2.EmptyAsNull = true;
            txt_fecha2.ExitOnLastChar = true;
            txt_fecha2.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            txt_fecha2.ImagePadding = new Padding(0);
            txt_fecha2.Location = new Point(309, 89);
            txt_fecha2.Margin = new Padding(2);
            txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            txt_fecha2.Name = "txt_fecha2";
            txt_fecha2.Size = new Size(91, 20);
            txt_fecha2.TabIndex = 4;
            txt_fecha2.Tag = null;
            txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            txt_fecha2.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_fecha1
            // 
            txt_fecha1.AutoSize = false;
            txt_fecha1.BackColor = Color.White;
            txt_fecha1.Calendar.DayNameLength = 1;
            txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_fecha1.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_fecha1.EditMask = "##/##/####";
            txt_fecha1.EmptyAsNull = true;
            txt_fecha1.ExitOnLastChar = true;
            txt_fecha1.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            txt_fecha1.ImagePadding = new Padding(0);
            txt_fecha1.Location = new Point(125, 89);
            txt_fecha1.Margin = new Padding(2);
            txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            txt_fecha1.Name = "txt_fecha1";
            txt_fecha1.Size = new Size(91, 20);
            txt_fecha1.TabIndex = 3;
            txt_fecha1.Tag = null;
            txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            txt_fecha1.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // combo_enrolado
            // 
            combo_enrolado.AllowColMove = false;
            combo_enrolado.AllowSort = false;
            combo_enrolado.AutoCompletion = true;
            combo_enrolado.AutoDropDown = true;
            combo_enrolado.AutoSize = false;
            combo_enrolado.Caption = "";
            combo_enrolado.CaptionHeight = 17;
            combo_enrolado.CharacterCasing = CharacterCasing.Upper;
            combo_enrolado.ColumnCaptionHeight = 17;
            combo_enrolado.ColumnFooterHeight = 17;
            combo_enrolado.ColumnHeaders = false;
            combo_enrolado.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            combo_enrolado.ContentHeight = 14;
            combo_enrolado.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_enrolado.DeadAreaBackColor = Color.Empty;
            combo_enrolado.EditorBackColor = Color.White;
            combo_enrolado.ExtendRightColumn = true;
            combo_enrolado.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            combo_enrolado.Images.Add(((Image)(resources.GetObject("combo_enrolado.Images"))));
            combo_enrolado.LimitToList = true;
            combo_enrolado.Location = new Point(125, 137);
            combo_enrolado.Margin = new Padding(2);
            combo_enrolado.MatchEntryTimeout = ((long)(2000));
            combo_enrolado.MaxDropDownItems = ((short)(10));
            combo_enrolado.MaxLength = 32767;
            combo_enrolado.MouseCursor = Cursors.Default;
            combo_enrolado.Name = "combo_enrolado";
            combo_enrolado.RowSubDividerColor = Color.DarkGray;
            combo_enrolado.Size = new Size(124, 20);
            combo_enrolado.SuperBack = true;
            combo_enrolado.TabIndex = 7;
            combo_enrolado.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_enrolado.PropBag = resources.GetString("combo_enrolado.PropBag");
            // 
            // label6
            // 
            label6.BorderStyle = BorderStyle.Fixed3D;
            label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new Point(19, 137);
            label6.Margin = new Padding(2);
            label6.Name = "label6";
            label6.Size = new Size(100, 20);
            label6.TabIndex = 366;
            label6.Text = "Enrolado:";
            label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_dpto_desc
            // 
            txt_dpto_desc.AcceptsEscape = false;
            txt_dpto_desc.AutoSize = false;
            txt_dpto_desc.BackColor = Color.FromArgb(255, 255, 254);
            txt_dpto_desc.CharacterCasing = CharacterCasing.Upper;
            txt_dpto_desc.DateTimeInput = false;
            txt_dpto_desc.DisabledForeColor = Color.Black;
            txt_dpto_desc.Enabled = false;
            txt_dpto_desc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_dpto_desc.Location = new Point(167, 65);
            txt_dpto_desc.Margin = new Padding(2);
            txt_dpto_desc.MaxLength = 240;
            txt_dpto_desc.Name = "txt_dpto_desc";
            txt_dpto_desc.NumericInput = false;
            txt_dpto_desc.ReadOnly = true;
            txt_dpto_desc.Size = new Size(213, 20);
            txt_dpto_desc.TabIndex = 455;
            txt_dpto_desc.TabStop = false;
            txt_dpto_desc.Tag = null;
            txt_dpto_desc.TextDetached = true;
            txt_dpto_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_dpto_desc.WordWrap = false;
            // 
            // txt_dpto
            // 
            txt_dpto.AcceptsEscape = false;
            txt_dpto.AutoSize = false;
            txt_dpto.BackColor = Color.White;
            txt_dpto.CustomFormat = "0";
            txt_dpto.DisabledForeColor = SystemColors.WindowText;
            txt_dpto.DisplayFormat.CustomFormat = "00;00; ";
            txt_dpto.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_dpto.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_dpto.EditFormat.CustomFormat = "00";
            txt_dpto.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_dpto.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_dpto.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_dpto.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_dpto.ImagePadding = new Padding(0);
            txt_dpto.Location = new Point(125, 65);
            txt_dpto.Margin = new Padding(2);
            txt_dpto.MaxLength = 9;
            txt_dpto.Name = "txt_dpto";
            txt_dpto.NullText = "0";
            txt_dpto.Size = new Size(39, 20);
            txt_dpto.TabIndex = 2;
            txt_dpto.Tag = null;
            txt_dpto.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_dpto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_dpto.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_dpto.KeyDown += new KeyEventHandler(txt_dpto_KeyDown);
            txt_dpto.Validated += new EventHandler(txt_dpto_Validated);
            // 
            // label1
            // 
            label1.BorderStyle = BorderStyle.Fixed3D;
            label1.Location = new Point(19, 65);
            label1.Margin = new Padding(2);
            label1.Name = "label1";
            label1.Size = new Size(100, 20);
            label1.TabIndex = 454;
            label1.Text = "Departamento:";
            label1.TextAlign = ContentAlignment.MiddleLeft;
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
            txt_sucursal_desc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_sucursal_desc.Location = new Point(167, 41);
            txt_sucursal_desc.Margin = new Padding(2);
            txt_sucursal_desc.MaxLength = 240;
            txt_sucursal_desc.Name = "txt_sucursal_desc";
            txt_sucursal_desc.NumericInput = false;
            txt_sucursal_desc.ReadOnly = true;
            txt_sucursal_desc.Size = new Size(213, 20);
            txt_sucursal_desc.TabIndex = 453;
            txt_sucursal_desc.TabStop = false;
            txt_sucursal_desc.Tag = null;
            txt_sucursal_desc.TextDetached = true;
            txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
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
            txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_sucursal.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_sucursal.EditFormat.CustomFormat = "00";
            txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_sucursal.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_sucursal.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_sucursal.ImagePadding = new Padding(0);
            txt_sucursal.Location = new Point(125, 41);
            txt_sucursal.Margin = new Padding(2);
            txt_sucursal.MaxLength = 9;
            txt_sucursal.Name = "txt_sucursal";
            txt_sucursal.NullText = "0";
            txt_sucursal.Size = new Size(39, 20);
            txt_sucursal.TabIndex = 1;
            txt_sucursal.Tag = null;
            txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_sucursal.KeyDown += new KeyEventHandler(txt_sucursal_KeyDown);
            txt_sucursal.Validated += new EventHandler(txt_sucursal_Validated);
            // 
            // Label8
            // 
            Label8.BorderStyle = BorderStyle.Fixed3D;
            Label8.Location = new Point(19, 41);
            Label8.Margin = new Padding(2);
            Label8.Name = "Label8";
            Label8.Size = new Size(100, 20);
            Label8.TabIndex = 452;
            Label8.Text = "Sucursal:";
            Label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // combo_vendedor
            // 
            combo_vendedor.AllowColMove = false;
            combo_vendedor.AllowSort = false;
            combo_vendedor.AutoCompletion = true;
            combo_vendedor.AutoDropDown = true;
            combo_vendedor.AutoSize = false;
            combo_vendedor.Caption = "";
            combo_vendedor.CaptionHeight = 17;
            combo_vendedor.CharacterCasing = CharacterCasing.Upper;
            combo_vendedor.ColumnCaptionHeight = 17;
            combo_vendedor.ColumnFooterHeight = 17;
            combo_vendedor.ColumnHeaders = false;
            combo_vendedor.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            combo_vendedor.ContentHeight = 14;
            combo_vendedor.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_vendedor.DeadAreaBackColor = Color.Empty;
            combo_vendedor.EditorBackColor = Color.White;
            combo_vendedor.ExtendRightColumn = true;
            combo_vendedor.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            combo_vendedor.Images.Add(((Image)(resources.GetObject("combo_vendedor.Images"))));
            combo_vendedor.LimitToList = true;
            combo_vendedor.Location = new Point(125, 161);
            combo_vendedor.Margin = new Padding(2);
            combo_vendedor.MatchEntryTimeout = ((long)(2000));
            combo_vendedor.MaxDropDownItems = ((short)(10));
            combo_vendedor.MaxLength = 32767;
            combo_vendedor.MouseCursor = Cursors.Default;
            combo_vendedor.Name = "combo_vendedor";
            combo_vendedor.RowSubDividerColor = Color.DarkGray;
            combo_vendedor.Size = new Size(124, 20);
            combo_vendedor.SuperBack = true;
            combo_vendedor.TabIndex = 8;
            combo_vendedor.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_vendedor.PropBag = resources.GetString("combo_vendedor.PropBag");
            // 
            // label2
            // 
            label2.BorderStyle = BorderStyle.Fixed3D;
            label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new Point(19, 161);
            label2.Margin = new Padding(2);
            label2.Name = "label2";
            label2.Size = new Size(100, 20);
            label2.TabIndex = 457;
            label2.Text = "Vendedor:";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // combo_estado
            // 
            combo_estado.AllowColMove = false;
            combo_estado.AllowSort = false;
            combo_estado.AutoCompletion = true;
            combo_estado.AutoDropDown = true;
            combo_estado.AutoSize = false;
            combo_estado.Caption = "";
            combo_estado.CaptionHeight = 17;
            combo_estado.CharacterCasing = CharacterCasing.Upper;
            combo_estado.ColumnCaptionHeight = 17;
            combo_estado.ColumnFooterHeight = 17;
            combo_estado.ColumnHeaders = false;
            combo_estado.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            combo_estado.ContentHeight = 14;
            combo_estado.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_estado.DeadAreaBackColor = Color.Empty;
            combo_estado.EditorBackColor = Color.White;
            combo_estado.ExtendRightColumn = true;
            combo_estado.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            combo_estado.Images.Add(((Image)(resources.GetObject("combo_estado.Images"))));
            combo_estado.LimitToList = true;
            combo_estado.Location = new Point(125, 185);
            combo_estado.Margin = new Padding(2);
            combo_estado.MatchEntryTimeout = ((long)(2000));
            combo_estado.MaxDropDownItems = ((short)(10));
            combo_estado.MaxLength = 32767;
            combo_estado.MouseCursor = Cursors.Default;
            combo_estado.Name = "combo_estado";
            combo_estado.RowSubDividerColor = Color.DarkGray;
            combo_estado.Size = new Size(124, 20);
            combo_estado.SuperBack = true;
            combo_estado.TabIndex = 9;
            combo_estado.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_estado.PropBag = resources.GetString("combo_estado.PropBag");
            // 
            // label5
            // 
            label5.BorderStyle = BorderStyle.Fixed3D;
            label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new Point(19, 185);
            label5.Margin = new Padding(2);
            label5.Name = "label5";
            label5.Size = new Size(100, 20);
            label5.TabIndex = 459;
            label5.Text = "Estado:";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_fechasal2
            // 
            label_fechasal2.BorderStyle = BorderStyle.Fixed3D;
            label_fechasal2.Location = new Point(225, 113);
            label_fechasal2.Margin = new Padding(2);
            label_fechasal2.Name = "label_fechasal2";
            label_fechasal2.Size = new Size(80, 20);
            label_fechasal2.TabIndex = 463;
            label_fechasal2.Text = "Hasta:";
            label_fechasal2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_fechasal1
            // 
            label_fechasal1.BorderStyle = BorderStyle.Fixed3D;
            label_fechasal1.Location = new Point(19, 113);
            label_fechasal1.Margin = new Padding(2);
            label_fechasal1.Name = "label_fechasal1";
            label_fechasal1.Size = new Size(100, 20);
            label_fechasal1.TabIndex = 462;
            label_fechasal1.Text = "F. Salida desde:";
            label_fechasal1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_fechasal2
            // 
            txt_fechasal2.AutoSize = false;
            txt_fechasal2.BackColor = Color.White;
            txt_fechasal2.Calendar.DayNameLength = 1;
            txt_fechasal2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_fechasal2.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_fechasal2.EditMask = "##/##/####";
            txt_fechasal2.EmptyAsNull = true;
            txt_fechasal2.ExitOnLastChar = true;
            txt_fechasal2.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_fechasal2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            txt_fechasal2.ImagePadding = new Padding(0);
            txt_fechasal2.Location = new Point(309, 113);
            txt_fechasal2.Margin = new Padding(2);
            txt_fechasal2.MaskInfo.AutoTabWhenFilled = true;
            txt_fechasal2.Name = "txt_fechasal2";
            txt_fechasal2.Size = new Size(91, 20);
            txt_fechasal2.TabIndex = 6;
            txt_fechasal2.Tag = null;
            txt_fechasal2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_fechasal2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            txt_fechasal2.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_fechasal1
            // 
            txt_fechasal1.AutoSize = false;
            txt_fechasal1.BackColor = Color.White;
            txt_fechasal1.Calendar.DayNameLength = 1;
            txt_fechasal1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_fechasal1.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_fechasal1.EditMask = "##/##/####";
            txt_fechasal1.EmptyAsNull = true;
            txt_fechasal1.ExitOnLastChar = true;
            txt_fechasal1.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_fechasal1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            txt_fechasal1.ImagePadding = new Padding(0);
            txt_fechasal1.Location = new Point(125, 113);
            txt_fechasal1.Margin = new Padding(2);
            txt_fechasal1.MaskInfo.AutoTabWhenFilled = true;
            txt_fechasal1.Name = "txt_fechasal1";
            txt_fechasal1.Size = new Size(91, 20);
            txt_fechasal1.TabIndex = 5;
            txt_fechasal1.Tag = null;
            txt_fechasal1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_fechasal1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            txt_fechasal1.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // combo_reporte
            // 
            combo_reporte.AllowColMove = false;
            combo_reporte.AllowSort = false;
            combo_reporte.AutoCompletion = true;
            combo_reporte.AutoDropDown = true;
            combo_reporte.AutoSize = false;
            combo_reporte.Caption = "";
            combo_reporte.CaptionHeight = 17;
            combo_reporte.CharacterCasing = CharacterCasing.Upper;
            combo_reporte.ColumnCaptionHeight = 17;
            combo_reporte.ColumnFooterHeight = 17;
            combo_reporte.ColumnHeaders = false;
            combo_reporte.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            combo_reporte.ContentHeight = 14;
            combo_reporte.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_reporte.DeadAreaBackColor = Color.Empty;
            combo_reporte.EditorBackColor = Color.White;
            combo_reporte.ExtendRightColumn = true;
            combo_reporte.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            combo_reporte.Images.Add(((Image)(resources.GetObject("combo_reporte.Images"))));
            combo_reporte.LimitToList = true;
            combo_reporte.Location = new Point(125, 17);
            combo_reporte.Margin = new Padding(2);
            combo_reporte.MatchEntryTimeout = ((long)(2000));
            combo_reporte.MaxDropDownItems = ((short)(10));
            combo_reporte.MaxLength = 32767;
            combo_reporte.MouseCursor = Cursors.Default;
            combo_reporte.Name = "combo_reporte";
            combo_reporte.RowSubDividerColor = Color.DarkGray;
            combo_reporte.Size = new Size(212, 20);
            combo_reporte.SuperBack = true;
            combo_reporte.TabIndex = 0;
            combo_reporte.RowChange += new EventHandler(combo_reporte_RowChange);
            combo_reporte.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_reporte.PropBag = resources.GetString("combo_reporte.PropBag");
            // 
            // label3
            // 
            label3.BorderStyle = BorderStyle.Fixed3D;
            label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new Point(19, 17);
            label3.Margin = new Padding(2);
            label3.Name = "label3";
            label3.Size = new Size(100, 20);
            label3.TabIndex = 465;
            label3.Text = "Tipo de reporte:";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // rol_rep_empleados
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(487, 299);
            Controls.Add(combo_reporte);
            Controls.Add(label3);
            Controls.Add(label_fechasal2);
            Controls.Add(label_fechasal1);
            Controls.Add(txt_fechasal2);
            Controls.Add(txt_fechasal1);
            Controls.Add(combo_estado);
            Controls.Add(label5);
            Controls.Add(combo_vendedor);
            Controls.Add(label2);
            Controls.Add(txt_dpto_desc);
            Controls.Add(txt_dpto);
            Controls.Add(label1);
            Controls.Add(txt_sucursal_desc);
            Controls.Add(txt_sucursal);
            Controls.Add(Label8);
            Controls.Add(combo_enrolado);
            Controls.Add(label6);
            Controls.Add(label_fecha2);
            Controls.Add(label_fecha1);
            Controls.Add(txt_fecha2);
            Controls.Add(txt_fecha1);
            Controls.Add(loadcircle);
            Controls.Add(cmd_cancelar);
            Controls.Add(cmd_imprimir);
            Controls.Add(combo_impresora);
            Controls.Add(Label4);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MaximizeBox = false;
            Name = "rol_rep_empleados";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Nómina: Listados de empleados";
            FormClosed += new FormClosedEventHandler(cxc_rep_clientes_FormClosed);
            Load += new EventHandler(cxc_rep_clientes_Load);
            Shown += new EventHandler(cxc_rep_clientes_Shown);
            KeyDown += new KeyEventHandler(cxc_rep_clientes_KeyDown);
            ((ISupportInitialize)combo_impresora).EndInit();
            ((ISupportInitialize)txt_fecha2).EndInit();
            ((ISupportInitialize)txt_fecha1).EndInit();
            ((ISupportInitialize)combo_enrolado).EndInit();
            ((ISupportInitialize)txt_dpto_desc).EndInit();
            ((ISupportInitialize)txt_dpto).EndInit();
            ((ISupportInitialize)txt_sucursal_desc).EndInit();
            ((ISupportInitialize)txt_sucursal).EndInit();
            ((ISupportInitialize)combo_vendedor).EndInit();
            ((ISupportInitialize)combo_estado).EndInit();
            ((ISupportInitialize)txt_fechasal2).EndInit();
            ((ISupportInitialize)txt_fechasal1).EndInit();
            ((ISupportInitialize)combo_reporte).EndInit();
            ResumeLayout(false);
        }
    }
}
