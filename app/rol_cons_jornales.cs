/*
 * A form that asks the srv_rol service for wage-record header rows within a date range and an
 * optional search text, shows them in a read-only grid, and sums hours and amounts per rate into
 * the boxes under the grid. On Shown, an init call fills the mant_sucursales list and the default
 * date range from the first config entry, then reveals the query button. That button or F8 runs
 * GridLista_Cargar, which reloads the grid and recomputes every total. F5 or the detail button
 * passes the selected row's employee and date to rol_cons_jornales_det. The window position is
 * read from user settings on load and written back on close.
 */
#region

using C1.Win.C1Input;
using Newtonsoft.Json.Linq;
using tormerix;
using brilevia;
using SamServer;
using sam3_resources.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using static Newtonsoft.Json.JsonConvert;
using System.Drawing;
using C1.Win.C1FlexGrid;
using Font = System.Drawing.Font;

#endregion

namespace sam3_api
{
    /// <summary>
    /// KeyPreview is set in the designer, so form_KeyDown sees Escape and F8 before the focused
    /// control does.
    /// </summary>
    public class rol_cons_jornales : Form
    {
        /// <summary>
        /// Holds one employee's wage rows plus a header object. form_Load creates it and
        /// JornalEmpleadoLimpiar empties it.
        /// </summary>
        private grpmem_rol_jornales rol_jornales_empl;
        /// <summary>
        /// Filled from the init response in form_Shown. It stays null if that call fails or returns
        /// an invalid result.
        /// </summary>
        private List<mod_mant_sucursales_mini> m_sucursales;
        /// <summary>
        /// Stays DateTime.MinValue until form_Shown reads CIERRE_ROLMENSUAL from a valid init
        /// response.
        /// </summary>
        private DateTime m_cierrerolmensual = DateTime.MinValue;
        private DateTime m_cierreroljornal = DateTime.MinValue;
        /// <summary>
        /// One client serves both Api_Get calls and the error dialogs shown in the catch blocks.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Holds the values a grid row had when its editing began. A jor_indice of 0 means no row
        /// is being edited.
        /// </summary>
        private mem_rol_jornales m_rowedit_jornal = new mem_rol_jornales();
        private CellStyle NewStyleSab;
        private CellStyle NewStyleDom;
        private CellStyle NewStyleFer;
        private IContainer components;
        /// <summary>
        /// Started and stopped around each awaited server call, so it shows while a request is
        /// pending.
        /// </summary>
        internal sam_spinner loadcircle;
        internal C1FlexGrid grid_lista;
        internal Label label2;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal C1DateEdit txt_fecha2;
        internal C1DateEdit txt_fecha1;
        private sam_button cmd_salir;
        private sam_button cmd_consultar;
        internal Label label6;
        private sam_button cmd_consultarjornal;
        internal Label label8;
        internal C1.Win.C1Input.C1NumericEdit txt_valor_100;
        internal C1.Win.C1Input.C1NumericEdit txt_horas_valid_100;
        internal C1.Win.C1Input.C1NumericEdit txt_horas_valid_125;
        internal C1.Win.C1Input.C1NumericEdit txt_valor_125;
        internal C1.Win.C1Input.C1NumericEdit txt_horas_valid_150;
        internal C1.Win.C1Input.C1NumericEdit txt_valor_150;
        internal C1.Win.C1Input.C1NumericEdit txt_horas_valid_200;
        internal C1.Win.C1Input.C1NumericEdit txt_valor_200;
        internal C1TextBox txt_buscar;
        internal C1.Win.C1Input.C1NumericEdit txt_valor_total;
        internal Label label1;
        internal Label label3;
        internal Label label4;
        internal C1.Win.C1Input.C1NumericEdit txt_total_sobretiempo;

        /// <summary>
        /// Payroll query form. It lists daily-wage records for a date range and search text, totals
        /// hours and amounts per rate, and opens one employee's day in rol_cons_jornales_det.
        /// </summary>
        public rol_cons_jornales()
        {
            InitializeComponent();
        }

        private void form_Load(object sender, EventArgs e)
        {
            // The saved left and top are read per form Name, and the current position is the
            // default when nothing is saved yet.
            Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // These row sizes replace the 19/31 limits set in the designer, giving every row a
            // height of 21.
            this.grid_lista.Rows.MaxSize = 21;
            this.grid_lista.Rows.DefaultSize = 21;

            // Whole-row selection with the highlight always on keeps the current row visible after
            // focus leaves the grid.
            this.grid_lista.SelectionMode = SelectionModeEnum.Row;
            this.grid_lista.HighLight = HighLightEnum.Always;
            this.grid_lista.FocusRect = FocusRectEnum.Heavy;

            // Transparent
            this.grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            this.grid_lista.Styles.Focus.BackColor = Color.Transparent;

            // Focus border
            this.grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            this.grid_lista.Styles.Focus.Border.Width = 1;
            this.grid_lista.Styles.Focus.Border.Color = Color.Gray;

            // Highlight border
            this.grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            this.grid_lista.Styles.Highlight.Border.Width = 2;
            this.grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            this.grid_lista.Styles.Highlight.Border.Color = Color.Gray;


            //--
            NewStyleSab = grid_lista.Styles.Add("NewStyleSab");
            NewStyleSab.ForeColor = Color.Blue;

            NewStyleDom = grid_lista.Styles.Add("NewStyleDom");
            NewStyleDom.ForeColor = Color.Red;

            NewStyleFer = grid_lista.Styles.Add("NewStyleFer");
            NewStyleFer.ForeColor = Color.Red;
            // The bold font is copied from the style's current font, so it keeps that font's
            // family and size.
            Font baseFont = NewStyleFer.Font;
            NewStyleFer.Font = new Font(baseFont, FontStyle.Bold);


            // Created empty here so that Clear in JornalEmpleadoLimpiar never runs on a null list.
            rol_jornales_empl = new grpmem_rol_jornales();
            rol_jornales_empl.jornales = new List<mem_rol_jornales>();

        }

        private async void form_Shown(object sender, EventArgs e)
        {
            try
            {
                // The spinner runs during the whole init request and is stopped below whether or
                // not the request failed.
                loadcircle.Start();

                var w = await clscom.Api_Get("srv_rol", "rol_cons_jornales_init", "", true);
                // If valido is false, nothing is parsed, and the date boxes keep the values set in
                // the designer.
                if (w.valido)
                {
                    // Only the first element of the config array is read. A response without
                    // mant_sucursales or config throws here and ends in the catch.
                    var json = JsonConvert.DeserializeObject<JObject>(w.content);
                    m_sucursales = JsonConvert.DeserializeObject<List<mod_mant_sucursales_mini>>(
                        json["mant_sucursales"].ToString());

                    //--
                    m_cierrerolmensual = Mycls.todate(json["config"].First[("CIERRE_ROLMENSUAL")]);
                    // The end date comes from CIERRE_ROLJORNAL and the start date from
                    // CIERRE_INIJORNAL, each converted by Mycls.todate.
                    txt_fecha2.Value = Mycls.todate(json["config"].First[("CIERRE_ROLJORNAL")]);
                    txt_fecha1.Value = Mycls.todate(json["config"].First[("CIERRE_INIJORNAL")]);

                }

                // This is reached only when the init call does not throw. Until then the button
                // stays hidden and F8 does nothing, because form_KeyDown checks Visible.
                cmd_consultarjornal.Visible = true;
            }
            catch (Exception ex)
            {
                // The error is only shown to the user. The code after the catch still runs.
                clscom.msgerror_ex(ex, "", "");
            }

            // Runs even after an error, so the user can still type dates by hand.
            txt_fecha1.Focus();
            txt_fecha1.SelectAll();

            loadcircle.Stop();
        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Position is not saved while minimized, because Left and Top then do not hold the
            // restored window position.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// Only plain Escape and plain F8 are handled here. With Ctrl, Shift or Alt held, the key
        /// passes on unchanged.
        /// </summary>
        private void form_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape from the grid returns to the end-date box; from anywhere else it closes the
            // form.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                // The key is marked handled and suppressed so the focused control does not also
                // act on Escape.
                e.SuppressKeyPress = true;
                e.Handled = true;

                if (grid_lista.Focused)
                    txt_fecha2.Focus();
                else
                    cmd_salir.PerformClick();
            }
            // F8 only acts while the query button is visible, that is, after initialisation
            // succeeded.
            if (e.KeyCode == Keys.F8 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                if (cmd_consultarjornal.Visible)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;

                    cmd_consultarjornal.PerformClick();
                }
            }
        }

        private void cmd_consultarjornal_Click(object sender, EventArgs e)
        {
            // The button only starts the load. Because GridLista_Cargar is async void, this
            // handler returns before the data arrives.
            GridLista_Cargar();
        }

        /// <summary>
        /// It is async void, so callers cannot await it, and any exception not caught inside it
        /// would go to the UI thread. Every step after the await runs back on the UI thread, so the
        /// controls can be touched directly.
        /// </summary>
        public async void GridLista_Cargar()
        {

            // The grid and the query button stay disabled while the await is pending, so F8 or a
            // click cannot start a second load over the first. They are re-enabled after the catch
            // on every path.
            loadcircle.Start();
            grid_lista.Enabled = false;
            cmd_consultarjornal.Enabled = false;

            try
            {
                // The grid is emptied before the request, so a failed or invalid response leaves
                // an empty list instead of the previous results.
                grid_lista.DataSource = new DataTable();

                long e_empl = 0;
                DateTime f_ini = Mycls.todate(txt_fecha1.Value);
                DateTime f_fin = Mycls.todate(txt_fecha2.Value);
                // The employee filter is always 0 here; the list is narrowed only by dates and
                // search text.
                string param = "empleado=" + e_empl;
                     // Dates are sent as yyyy-MM-dd whatever the dd/MM/yyyy display format of the
                     // date boxes.
                     param += "&fechaini=" + f_ini.ToString("yyyy-MM-dd");
                     param += "&fechafin=" + f_fin.ToString("yyyy-MM-dd");
                     // The search text is appended URL-encoded. The box forces upper case and allows
                     // at most 20 characters.
                     param += "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);

                // For a search text of "ABC 12", the query ends with &buscar=ABC%2012, because
                // EscapeDataString encodes the space as %20.
                var r = await clscom.Api_Get("srv_rol", "rol_cons_jornales_list", param, true);
                // On an invalid response, the grid stays empty, but the totals boxes keep the
                // numbers from the previous load.
                if (r.valido)
                {
                    var json = JsonConvert.DeserializeObject<JObject>(r.content);
                    // The rows come from the rol_jornales_head array of the response, deserialized
                    // straight into a DataTable.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(
                        json["rol_jornales_head"].ToString());

                    // Called with no row, so the pass covers the rows now visible after binding.
                    AfterScroll();

                    decimal SumaTotal_HorasX100 = 0;
                    decimal SumaTotal_HorasX125 = 0;
                    decimal SumaTotal_HorasX150 = 0;
                    decimal SumaTotal_HorasX200 = 0;
                    decimal SumaTotal_ValorX100 = 0;
                    decimal SumaTotal_ValorX125 = 0;
                    decimal SumaTotal_ValorX150 = 0;
                    decimal SumaTotal_ValorX200 = 0;
                    decimal SumaTotal_ValorTotal = 0;

                    // Row 0 is the fixed header row, so data starts at 1. With an empty result
                    // Rows.Count is 1, the loop does not run, and every total shows 0.
                    for (int i = 1; i <= grid_lista.Rows.Count - 1; i++)
                    {
                        // Each total reads its cell by column name through Mycls.todec. Renaming a
                        // grid column changes these sums.
                        SumaTotal_HorasX100 += (Mycls.todec(grid_lista[i, "jhead_horas_x1"]));
                        SumaTotal_HorasX125 += (Mycls.todec(grid_lista[i, "jhead_horas_x125"]));
                        SumaTotal_HorasX150 += (Mycls.todec(grid_lista[i, "jhead_horas_x150"]));
                        SumaTotal_HorasX200 += (Mycls.todec(grid_lista[i, "jhead_horas_x200"]));

                        SumaTotal_ValorX100 += (Mycls.todec(grid_lista[i, "jhead_valor_x1"]));
                        SumaTotal_ValorX125 += (Mycls.todec(grid_lista[i, "jhead_valor_x125"]));
                        SumaTotal_ValorX150 += (Mycls.todec(grid_lista[i, "jhead_valor_x150"]));
                        SumaTotal_ValorX200 += (Mycls.todec(grid_lista[i, "jhead_valor_x200"]));
                        // jhead_valor_total is summed separately from the four rate amounts. Its
                        // box therefore shows the server's per-row totals added up.
                        SumaTotal_ValorTotal += (Mycls.todec(grid_lista[i, "jhead_valor_total"]));
                    }
                    //--
                    txt_horas_valid_100.Value = SumaTotal_HorasX100;
                    txt_horas_valid_125.Value = SumaTotal_HorasX125;
                    txt_horas_valid_150.Value = SumaTotal_HorasX150;
                    txt_horas_valid_200.Value = SumaTotal_HorasX200;

                    txt_valor_100.Value = SumaTotal_ValorX100;
                    txt_valor_125.Value = SumaTotal_ValorX125;
                    txt_valor_150.Value = SumaTotal_ValorX150;
                    txt_valor_200.Value = SumaTotal_ValorX200;

                    // Overtime is only the 125, 150 and 200 amounts; the x1 base amount is left
                    // out. For example, 10.00 + 20.00 + 30.00 gives 60.00 whatever the base is.
                    txt_total_sobretiempo.Value = SumaTotal_ValorX125 + SumaTotal_ValorX150 + SumaTotal_ValorX200;
                    // The grand total comes from the server's jhead_valor_total column, not from
                    // adding the boxes above, so it need not equal base plus overtime.
                    txt_valor_total.Value = SumaTotal_ValorTotal;

                    // More than one row means at least one data row exists, so the cursor is
                    // placed on the first data column.
                    if (grid_lista.Rows.Count > +1)
                        grid_lista.Col = 1;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            // These lines also run after an error, so the grid and the F8 button never stay
            // disabled once a load has ended.
            grid_lista.Enabled = true;
            grid_lista.Focus();
            cmd_consultarjornal.Enabled = true;
            loadcircle.Stop();
        }

        /// <summary>
        /// The header object is replaced with a new empty instance instead of having its fields
        /// cleared.
        /// </summary>
        private void JornalEmpleadoLimpiar()
        {
            // Keeps only the header row and disables the detail button until rows are loaded
            // again.
            grid_lista.Rows.Count = 1;

            cmd_consultar.Enabled = false;
            rol_jornales_empl.jornales.Clear();
            rol_jornales_empl.jornales_head = new mod_rol_jornales_head();
        }

        private void GridLista_Click(object sender, EventArgs e)
        {
        }

        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            // Only the jor_comentarios column gets an upper-case editor, matching the forced upper
            // case of the search box.
            if (grid_lista.Cols[e.Col].Name == "jor_comentarios")
                (grid_lista.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
        }

        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {

        }

        private void grid_lista_Leave(object sender, EventArgs e)
        {
        }

        private void grid_lista_BeforeSelChange(object sender, RangeEventArgs e)
        {

        }

        private void grid_lista_StartEdit(object sender, RowColEventArgs e)
        {
            // Every edit is cancelled, so the grid is read-only even when editing is turned on
            // elsewhere.
            e.Cancel = true;
        }

        private void grid_lista_AfterEdit(object sender, RowColEventArgs e)
        {

        }

        private void grid_lista_AfterScroll(object sender, RangeEventArgs e)
        {
            // Each scroll reapplies the pass to the rows that have just become visible.
            AfterScroll();
        }

        /// <summary>
        /// A row of 0 means the visible range TopRow..BottomRow; any other value limits the pass to
        /// that single row. Nothing runs until the grid has visible rows.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            // This check also stops the pass while the grid has no rows to show.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                grid_lista.Styles.Add("HiddenStyle").Display = DisplayEnum.None;
                // With TopRow 1 and BottomRow 18, a call with row 0 visits rows 1 to 18, while a
                // call with row 5 visits only row 5.
                int start = row == 0 ? grid_lista.TopRow : row;
                int end = row == 0 ? grid_lista.BottomRow : row;
                for (int i = start; i <= end; i++)
                {
                }
            }
        }

        private void RowEditClear()
        {
            // Resetting the index to 0 is what makes RowEditNeedSave report nothing to save.
            m_rowedit_jornal.jor_indice = 0;
            // Empty strings here match the empty times that the grid sends back as "".
            m_rowedit_jornal.jor_hora_in = "";
            m_rowedit_jornal.jor_hora_out = "";
            m_rowedit_jornal.jor_multa = 0;
            m_rowedit_jornal.jor_comentarios = "";
        }

        private bool RowEditNeedSave()
        {
            // Only rows from 1 up count as being edited; 0 means no row is being edited. The check
            // compares the snapshot taken in m_rowedit_jornal with the current cell values.
            if (m_rowedit_jornal.jor_indice > 0)
            {
                // The current cell values are gathered into a fresh object and then compared field
                // by field with the stored values.
                var rowedit = new mod_rol_jornales();
                rowedit.jor_fecha = Mycls.todate(grid_lista[m_rowedit_jornal.jor_indice, "jor_fecha"]);
                rowedit.jor_turno = Mycls.toint(grid_lista[m_rowedit_jornal.jor_indice, "jor_turno"]);

                // Mycls.todec turns the cell into a decimal. A stored fine of 5.00 and a cell
                // holding 5 compare as equal, so they are not a change.
                rowedit.jor_multa = Mycls.todec(grid_lista[m_rowedit_jornal.jor_indice, "jor_multa"]);
                rowedit.jor_comentarios = grid_lista[m_rowedit_jornal.jor_indice, "jor_comentarios"].ToString();

                // The null-conditional makes an empty time cell compare as null. A stored "" then
                // counts as a change.
                string jorHoraIn = grid_lista[m_rowedit_jornal.jor_indice, "jor_hora_in"]?.ToString();
                string jorHoraOut = grid_lista[m_rowedit_jornal.jor_indice, "jor_hora_out"]?.ToString();

                // Only the comments, the fine and the two times decide the result. Any single
                // difference returns true.
                if (m_rowedit_jornal.jor_comentarios != rowedit.jor_comentarios
                            || m_rowedit_jornal.jor_multa != rowedit.jor_multa
                            || m_rowedit_jornal.jor_hora_in != jorHoraIn
                            || m_rowedit_jornal.jor_hora_out != jorHoraOut)
                {
                    return true;
                }
            }
            return false;
        }

        private void GridLista_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the detail only while cmd_consultar is enabled; otherwise the key passes
            // through.
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // While cmd_consultar is disabled, the key is not marked handled, so the grid
                // processes F5 itself.
                if (cmd_consultar.Enabled)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    cmd_consultar.PerformClick();
                }
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // The two date boxes and the search box all use this handler, which passes every key
            // to sam3_core.KeysProcessEvent with true.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so the detail opens only for a data row; otherwise it just
            // beeps.
            if (this.grid_lista.Row >= 1)
            {
                // The employee and the date are read from the current row's jhead_empleado and
                // jhead_fecha columns.
                long empleado = Mycls.tolng(grid_lista[this.grid_lista.Row, "jhead_empleado"]);
                DateTime idfecha = Mycls.todate(grid_lista[this.grid_lista.Row, "jhead_fecha"]);

                // An already open detail form is reused and reloaded. MdiParent is set only on a
                // new instance.
                var frm1 = (rol_cons_jornales_det)sam3_core.FormaGetObj("rol_cons_jornales_det");
                // A new form takes the same MDI parent as this one, so it opens inside the same
                // main window.
                if (frm1 == null)
                {
                    frm1 = new rol_cons_jornales_det();
                    frm1.MdiParent = this.MdiParent;
                }

                // The employee and date are passed before Show, for both a new and a reused form.
                frm1.Transacc_Consultar(empleado, idfecha);
                frm1.Show();
                frm1.Focus();
            }
            else
            {
                // On the header row, nothing opens and only the beep is given.
                sam3_styles.Beep();
            }
        }

        #region Designer Part

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, never from the finalizer path.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid starts with one fixed header row and with editing off. The query button starts
        /// hidden. The date boxes use a ##/##/#### edit mask, and the totals boxes are disabled, so
        /// they only display values.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_cons_jornales));
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label2 = new System.Windows.Forms.Label();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_valor_100 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_horas_valid_100 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_horas_valid_125 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_valor_125 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_horas_valid_150 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_valor_150 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_horas_valid_200 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_valor_200 = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            this.cmd_consultarjornal = new tormerix.sam_button();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.txt_valor_total = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_total_sobretiempo = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor_100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_valid_100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_valid_125)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor_125)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_valid_150)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor_150)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_valid_200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor_200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor_total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_sobretiempo)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(385, 210);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(96, 85);
            this.loadcircle.TabIndex = 322;
            this.loadcircle.TabStop = false;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.grid_lista.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
            this.grid_lista.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 56);
            this.grid_lista.Margin = new System.Windows.Forms.Padding(2);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 31;
            this.grid_lista.Rows.MinSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_lista.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.grid_lista.Size = new System.Drawing.Size(923, 403);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 4;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_BeforeSelChange);
            this.grid_lista.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_StartEdit);
            this.grid_lista.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_AfterEdit);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new System.EventHandler(this.GridLista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridLista_KeyDown);
            this.grid_lista.Leave += new System.EventHandler(this.grid_lista_Leave);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(4, 5);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 20);
            this.label2.TabIndex = 348;
            this.label2.Text = "Fecha desde:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(674, 2);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(255, 25);
            this.C1Label13.TabIndex = 354;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Consulta de jornales :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.ContextMenu | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.HideSelection)
            | C1.Win.C1Input.FormatInfoInheritFlags.ImeMode)
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatType)
            | C1.Win.C1Input.FormatInfoInheritFlags.NoneForNullText)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.MonthDayYearShortTime;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(247, 5);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 1;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((C1.Win.C1Input.FormatInfoInheritFlags.ContextMenu | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.HideSelection)
            | C1.Win.C1Input.FormatInfoInheritFlags.ImeMode)
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatType)
            | C1.Win.C1Input.FormatInfoInheritFlags.NoneForNullText)));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.MonthDayYearShortTime;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(103, 5);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 0;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(200, 5);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 20);
            this.label6.TabIndex = 496;
            this.label6.Text = "Hasta:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(4, 29);
            this.label8.Margin = new System.Windows.Forms.Padding(2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 20);
            this.label8.TabIndex = 496;
            this.label8.Text = "Buscar:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_valor_100
            // 
            this.txt_valor_100.AcceptsEscape = false;
            this.txt_valor_100.AutoSize = false;
            this.txt_valor_100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_valor_100.CustomFormat = "0";
            this.txt_valor_100.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_valor_100.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_valor_100.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_100.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.ContextMenu | C1.Win.C1Input.FormatInfoInheritFlags.HideSelection)
            | C1.Win.C1Input.FormatInfoInheritFlags.ImeMode)
            | C1.Win.C1Input.FormatInfoInheritFlags.NoneForNullText)));
            this.txt_valor_100.EditFormat.CustomFormat = "##,##0.00";
            this.txt_valor_100.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_100.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.ContextMenu | C1.Win.C1Input.FormatInfoInheritFlags.HideSelection)
            | C1.Win.C1Input.FormatInfoInheritFlags.ImeMode)
            | C1.Win.C1Input.FormatInfoInheritFlags.NoneForNullText)));
            this.txt_valor_100.Enabled = false;
            this.txt_valor_100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_valor_100.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_100.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_valor_100.Location = new System.Drawing.Point(589, 487);
            this.txt_valor_100.Margin = new System.Windows.Forms.Padding(2);
            this.txt_valor_100.MaxLength = 9;
            this.txt_valor_100.Name = "txt_valor_100";
            this.txt_valor_100.NullText = "0";
            this.txt_valor_100.Size = new System.Drawing.Size(64, 20);
            this.txt_valor_100.TabIndex = 503;
            this.txt_valor_100.TabStop = false;
            this.txt_valor_100.Tag = null;
            this.txt_valor_100.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_valor_100.Value = 0m;
            this.txt_valor_100.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_valor_100.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_horas_valid_100
            // 
            this.txt_horas_valid_100.AcceptsEscape = false;
            this.txt_horas_valid_100.AutoSize = false;
            this.txt_horas_valid_100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_horas_valid_100.CustomFormat = "0";
            this.txt_horas_valid_100.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_horas_valid_100.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_horas_valid_100.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_100.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.ContextMenu | C1.Win.C1Input.FormatInfoInheritFlags.HideSelection)
            | C1.Win.C1Input.FormatInfoInheritFlags.ImeMode)
            | C1.Win.C1Input.FormatInfoInheritFlags.NoneForNullText)));
            this.txt_horas_valid_100.EditFormat.CustomFormat = "##,##0.00";
            this.txt_horas_valid_100.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_100.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.ContextMenu | C1.Win.C1Input.FormatInfoInheritFlags.HideSelection)
            | C1.Win.C1Input.FormatInfoInheritFlags.ImeMode)
            | C1.Win.C1Input.FormatInfoInheritFlags.NoneForNullText)));
            this.txt_horas_valid_100.Enabled = false;
            this.txt_horas_valid_100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_horas_valid_100.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_100.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_horas_valid_100.Location = new System.Drawing.Point(356, 463);
            this.txt_horas_valid_100.Margin = new System.Windows.Forms.Padding(2);
            this.txt_horas_valid_100.MaxLength = 9;
            this.txt_horas_valid_100.Name = "txt_horas_valid_100";
            this.txt_horas_valid_100.NullText = "0";
            this.txt_horas_valid_100.Size = new System.Drawing.Size(66, 20);
            this.txt_horas_valid_100.TabIndex = 505;
            this.txt_horas_valid_100.TabStop = false;
            this.txt_horas_valid_100.Tag = null;
            this.txt_horas_valid_100.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_horas_valid_100.Value = 0m;
            this.txt_horas_valid_100.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_horas_valid_100.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_horas_valid_125
            // 
            this.txt_horas_valid_125.AcceptsEscape = false;
            this.txt_horas_valid_125.AutoSize = false;
            this.txt_horas_valid_125.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_horas_valid_125.CustomFormat = "0";
            this.txt_horas_valid_125.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_horas_valid_125.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_horas_valid_125.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_125.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.ContextMenu | C1.Win.C1Input.FormatInfoInheritFlags.HideSelection)
            | C1.Win.C1Input.FormatInfoInheritFlags.ImeMode)
            | C1.Win.C1Input.FormatInfoInheritFlags.NoneForNullText)));
            this.txt_horas_valid_125.EditFormat.CustomFormat = "##,##0.00";
            this.txt_horas_valid_125.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_125.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.ContextMenu | C1.Win.C1Input.FormatInfoInheritFlags.HideSelection)
            | C1.Win.C1Input.FormatInfoInheritFlags.ImeMode)
            | C1.Win.C1Input.FormatInfoInheritFlags.NoneForNullText)));
            this.txt_horas_valid_125.Enabled = false;
            this.txt_horas_valid_125.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_horas_valid_125.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_125.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_horas_valid_125.Location = new System.Drawing.Point(424, 463);
            this.txt_horas_valid_125.Margin = new System.Windows.Forms.Padding(2);
            this.txt_horas_valid_125.MaxLength = 9;
            this.txt_horas_valid_125.Name = "txt_horas_valid_125";
            this.txt_horas_valid_125.NullText = "0";
            this.txt_horas_valid_125.Size = new System.Drawing.Size(54, 20);
            this.txt_horas_valid_125.TabIndex = 509;
            this.txt_horas_valid_125.TabStop = false;
            this.txt_horas_valid_125.Tag = null;
            this.txt_horas_valid_125.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_horas_valid_125.Value = 0m;
            this.txt_horas_valid_125.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_horas_valid_125.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_valor_125
            // 
            this.txt_valor_125.AcceptsEscape = false;
            this.txt_valor_125.AutoSize = false;
            this.txt_valor_125.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_valor_125.CustomFormat = "0";
            this.txt_valor_125.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_valor_125.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_valor_125.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_125.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.ContextMenu | C1.Win.C1Input.FormatInfoInheritFlags.HideSelection)
            | C1.Win.C1Input.FormatInfoInheritFlags.ImeMode)
            | C1.Win.C1Input.FormatInfoInheritFlags.NoneForNullText)));
            this.txt_valor_125.EditFormat.CustomFormat = "##,##0.00";
            this.txt_valor_125.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_125.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.ContextMenu | C1.Win.C1Input.FormatInfoInheritFlags.HideSelection)
            | C1.Win.C1Input.FormatInfoInheritFlags.ImeMode)
            | C1.Win.C1Input.FormatInfoInheritFlags.NoneForNullText)));
            this.txt_valor_125.Enabled = false;
            this.txt_valor_125.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_valor_125.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_125.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_valor_125.Location = new System.Drawing.Point(655, 463);
            this.txt_valor_125.Margin = new System.Windows.Forms.Padding(2);
            this.txt_valor_125.MaxLength = 9;
            this.txt_valor_125.Name = "txt_valor_125";
            this.txt_valor_125.NullText = "0";
            this.txt_valor_125.Size = new System.Drawing.Size(59, 20);
            this.txt_valor_125.TabIndex = 508;
            this.txt_valor_125.TabStop = false;
            this.txt_valor_125.Tag = null;
            this.txt_valor_125.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_valor_125.Value = 0m;
            this.txt_valor_125.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_valor_125.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_horas_valid_150
            // 
            this.txt_horas_valid_150.AcceptsEscape = false;
            this.txt_horas_valid_150.AutoSize = false;
            this.txt_horas_valid_150.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_horas_valid_150.CustomFormat = "0";
            this.txt_horas_valid_150.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_horas_valid_150.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_horas_valid_150.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_150.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.ContextMenu | C1.Win.C1Input.FormatInfoInheritFlags.HideSelection)
            | C1.Win.C1Input.FormatInfoInheritFlags.ImeMode)
            | C1.Win.C1Input.FormatInfoInheritFlags.NoneForNullText)));
            this.txt_horas_valid_150.EditFormat.CustomFormat = "##,##0.00";
            this.txt_horas_valid_150.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_150.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.ContextMenu | C1.Win.C1Input.FormatInfoInheritFlags.HideSelection)
            | C1.Win.C1Input.FormatInfoInheritFlags.ImeMode)
            | C1.Win.C1Input.FormatInfoInheritFlags.NoneForNullText)));
            this.txt_horas_valid_150.Enabled = false;
            this.txt_horas_valid_150.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_horas_valid_150.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_150.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_horas_valid_150.Location = new System.Drawing.Point(480, 463);
            this.txt_horas_valid_150.Margin = new System.Windows.Forms.Padding(2);
            this.txt_horas_valid_150.MaxLength = 9;
            this.txt_horas_valid_150.Name = "txt_horas_valid_150";
            this.txt_horas_valid_150.NullText = "0";
            this.txt_horas_valid_150.Size = new System.Drawing.Size(53, 20);
            this.txt_horas_valid_150.TabIndex = 512;
            this.txt_horas_valid_150.TabStop = false;
            this.txt_horas_valid_150.Tag = null;
            this.txt_horas_valid_150.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_horas_valid_150.Value = 0m;
            this.txt_horas_valid_150.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_horas_valid_150.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_valor_150
            // 
            this.txt_valor_150.AcceptsEscape = false;
            this.txt_valor_150.AutoSize = false;
            this.txt_valor_150.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_valor_150.CustomFormat = "0";
            this.txt_valor_150.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_valor_150.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_valor_150.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_150.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.ContextMenu | C1.Win.C1Input.FormatInfoInheritFlags.HideSelection)
            | C1.Win.C1Input.FormatInfoInheritFlags.ImeMode)
            | C1.Win.C1Input.FormatInfoInheritFlags.NoneForNullText)));
            this.txt_valor_150.EditFormat.CustomFormat = "##,##0.00";
            this.txt_valor_150.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_150.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.ContextMenu | C1.Win.C1Input.FormatInfoInheritFlags.HideSelection)
            | C1.Win.C1Input.FormatInfoInheritFlags.ImeMode)
            | C1.Win.C1Input.FormatInfoInheritFlags.NoneForNullText)));
            this.txt_valor_150.Enabled = false;
            this.txt_valor_150.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_valor_150.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_150.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_valor_150.Location = new System.Drawing.Point(715, 463);
            this.txt_valor_150.Margin = new System.Windows.Forms.Padding(2);
            this.txt_valor_150.MaxLength = 9;
            this.txt_valor_150.Name = "txt_valor_150";
            this.txt_valor_150.NullText = "0";
            this.txt_valor_150.Size = new System.Drawing.Size(59, 20);
            this.txt_valor_150.TabIndex = 511;
            this.txt_valor_150.TabStop = false;
            this.txt_valor_150.Tag = null;
            this.txt_valor_150.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_valor_150.Value = 0m;
            this.txt_valor_150.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_valor_150.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_horas_valid_200
            // 
            this.txt_horas_valid_200.AcceptsEscape = false;
            this.txt_horas_valid_200.AutoSize = false;
            this.txt_horas_valid_200.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_horas_valid_200.CustomFormat = "0";
            this.txt_horas_valid_200.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_horas_valid_200.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_horas_valid_200.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_200.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.ContextMenu | C1.Win.C1Input.FormatInfoInheritFlags.HideSelection)
            | C1.Win.C1Input.FormatInfoInheritFlags.ImeMode)
            | C1.Win.C1Input.FormatInfoInheritFlags.NoneForNullText)));
            this.txt_horas_valid_200.EditFormat.CustomFormat = "##,##0.00";
            this.txt_horas_valid_200.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_200.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.ContextMenu | C1.Win.C1Input.FormatInfoInheritFlags.HideSelection)
            | C1.Win.C1Input.FormatInfoInheritFlags.ImeMode)
            | C1.Win.C1Input.FormatInfoInheritFlags.NoneForNullText)));
            this.txt_horas_valid_200.Enabled = false;
            this.txt_horas_valid_200.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_horas_valid_200.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horas_valid_200.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_horas_valid_200.Location = new System.Drawing.Point(535, 463);
            this.txt_horas_valid_200.Margin = new System.Windows.Forms.Padding(2);
            this.txt_horas_valid_200.MaxLength = 9;
            this.txt_horas_valid_200.Name = "txt_horas_valid_200";
            this.txt_horas_valid_200.NullText = "0";
            this.txt_horas_valid_200.Size = new System.Drawing.Size(53, 20);
            this.txt_horas_valid_200.TabIndex = 515;
            this.txt_horas_valid_200.TabStop = false;
            this.txt_horas_valid_200.Tag = null;
            this.txt_horas_valid_200.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_horas_valid_200.Value = 0m;
            this.txt_horas_valid_200.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_horas_valid_200.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_valor_200
            // 
            this.txt_valor_200.AcceptsEscape = false;
            this.txt_valor_200.AutoSize = false;
            this.txt_valor_200.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_valor_200.CustomFormat = "0";
            this.txt_valor_200.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_valor_200.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_valor_200.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_200.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.ContextMenu | C1.Win.C1Input.FormatInfoInheritFlags.HideSelection)
            | C1.Win.C1Input.FormatInfoInheritFlags.ImeMode)
            | C1.Win.C1Input.FormatInfoInheritFlags.NoneForNullText)));
            this.txt_valor_200.EditFormat.CustomFormat = "##,##0.00";
            this.txt_valor_200.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_200.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.ContextMenu | C1.Win.C1Input.FormatInfoInheritFlags.HideSelection)
            | C1.Win.C1Input.FormatInfoInheritFlags.ImeMode)
            | C1.Win.C1Input.FormatInfoInheritFlags.NoneForNullText)));
            this.txt_valor_200.Enabled = false;
            this.txt_valor_200.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_valor_200.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_200.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_valor_200.Location = new System.Drawing.Point(775, 463);
            this.txt_valor_200.Margin = new System.Windows.Forms.Padding(2);
            this.txt_valor_200.MaxLength = 9;
            this.txt_valor_200.Name = "txt_valor_200";
            this.txt_valor_200.NullText = "0";
            this.txt_valor_200.Size = new System.Drawing.Size(59, 20);
            this.txt_valor_200.TabIndex = 514;
            this.txt_valor_200.TabStop = false;
            this.txt_valor_200.Tag = null;
            this.txt_valor_200.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_valor_200.Value = 0m;
            this.txt_valor_200.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_valor_200.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.FlatAppearance.BorderSize = 0;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Location = new System.Drawing.Point(7, 472);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(88, 32);
            this.cmd_consultar.TabIndex = 489;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_salir
            // 
            this.cmd_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_salir.FlatAppearance.BorderSize = 0;
            this.cmd_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_salir.Image = null;
            this.cmd_salir.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_salir.Location = new System.Drawing.Point(99, 472);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Size = new System.Drawing.Size(84, 32);
            this.cmd_salir.TabIndex = 446;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.Click += new System.EventHandler(this.cmd_salir_Click);
            // 
            // cmd_consultarjornal
            // 
            this.cmd_consultarjornal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultarjornal.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.cmd_consultarjornal.FlatAppearance.BorderSize = 0;
            this.cmd_consultarjornal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultarjornal.Font = new System.Drawing.Font("Verdana", 8F);
            this.cmd_consultarjornal.Image = null;
            this.cmd_consultarjornal.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultarjornal.Location = new System.Drawing.Point(342, 28);
            this.cmd_consultarjornal.Name = "cmd_consultarjornal";
            this.cmd_consultarjornal.Size = new System.Drawing.Size(161, 22);
            this.cmd_consultarjornal.TabIndex = 3;
            this.cmd_consultarjornal.Text = "[F8] Consultar jornal";
            this.cmd_consultarjornal.Visible = false;
            this.cmd_consultarjornal.Click += new System.EventHandler(this.cmd_consultarjornal_Click);
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(103, 29);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(235, 20);
            this.txt_buscar.TabIndex = 2;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_valor_total
            // 
            this.txt_valor_total.AcceptsEscape = false;
            this.txt_valor_total.AutoSize = false;
            this.txt_valor_total.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_valor_total.CustomFormat = "0";
            this.txt_valor_total.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_valor_total.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_valor_total.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_total.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.ContextMenu | C1.Win.C1Input.FormatInfoInheritFlags.HideSelection)
            | C1.Win.C1Input.FormatInfoInheritFlags.ImeMode)
            | C1.Win.C1Input.FormatInfoInheritFlags.NoneForNullText)));
            this.txt_valor_total.EditFormat.CustomFormat = "##,##0.00";
            this.txt_valor_total.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_total.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.ContextMenu | C1.Win.C1Input.FormatInfoInheritFlags.HideSelection)
            | C1.Win.C1Input.FormatInfoInheritFlags.ImeMode)
            | C1.Win.C1Input.FormatInfoInheritFlags.NoneForNullText)));
            this.txt_valor_total.Enabled = false;
            this.txt_valor_total.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_valor_total.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor_total.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_valor_total.Location = new System.Drawing.Point(836, 463);
            this.txt_valor_total.Margin = new System.Windows.Forms.Padding(2);
            this.txt_valor_total.MaxLength = 9;
            this.txt_valor_total.Name = "txt_valor_total";
            this.txt_valor_total.NullText = "0";
            this.txt_valor_total.Size = new System.Drawing.Size(65, 20);
            this.txt_valor_total.TabIndex = 523;
            this.txt_valor_total.TabStop = false;
            this.txt_valor_total.Tag = null;
            this.txt_valor_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_valor_total.Value = 0m;
            this.txt_valor_total.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_valor_total.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(295, 463);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 20);
            this.label1.TabIndex = 524;
            this.label1.Text = "Totales:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(494, 487);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 20);
            this.label3.TabIndex = 525;
            this.label3.Text = "Total valor base:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(674, 487);
            this.label4.Margin = new System.Windows.Forms.Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 20);
            this.label4.TabIndex = 526;
            this.label4.Text = "Total sobretiempo:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_total_sobretiempo
            // 
            this.txt_total_sobretiempo.AcceptsEscape = false;
            this.txt_total_sobretiempo.AutoSize = false;
            this.txt_total_sobretiempo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_total_sobretiempo.CustomFormat = "0";
            this.txt_total_sobretiempo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total_sobretiempo.DisplayFormat.CustomFormat = "##,##0.00;-##,##0.00; ";
            this.txt_total_sobretiempo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_sobretiempo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.ContextMenu | C1.Win.C1Input.FormatInfoInheritFlags.HideSelection)
            | C1.Win.C1Input.FormatInfoInheritFlags.ImeMode)
            | C1.Win.C1Input.FormatInfoInheritFlags.NoneForNullText)));
            this.txt_total_sobretiempo.EditFormat.CustomFormat = "##,##0.00";
            this.txt_total_sobretiempo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_sobretiempo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.ContextMenu | C1.Win.C1Input.FormatInfoInheritFlags.HideSelection)
            | C1.Win.C1Input.FormatInfoInheritFlags.ImeMode)
            | C1.Win.C1Input.FormatInfoInheritFlags.NoneForNullText)));
            this.txt_total_sobretiempo.Enabled = false;
            this.txt_total_sobretiempo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_sobretiempo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_sobretiempo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_sobretiempo.Location = new System.Drawing.Point(775, 487);
            this.txt_total_sobretiempo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total_sobretiempo.MaxLength = 9;
            this.txt_total_sobretiempo.Name = "txt_total_sobretiempo";
            this.txt_total_sobretiempo.NullText = "0";
            this.txt_total_sobretiempo.Size = new System.Drawing.Size(59, 20);
            this.txt_total_sobretiempo.TabIndex = 527;
            this.txt_total_sobretiempo.TabStop = false;
            this.txt_total_sobretiempo.Tag = null;
            this.txt_total_sobretiempo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_sobretiempo.Value = 0m;
            this.txt_total_sobretiempo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_total_sobretiempo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // rol_cons_jornales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 511);
            this.Controls.Add(this.txt_total_sobretiempo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_valor_total);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.txt_valor_100);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_horas_valid_100);
            this.Controls.Add(this.cmd_consultarjornal);
            this.Controls.Add(this.txt_horas_valid_200);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_horas_valid_125);
            this.Controls.Add(this.txt_horas_valid_150);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.txt_valor_200);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.txt_valor_125);
            this.Controls.Add(this.cmd_salir);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.txt_valor_150);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "rol_cons_jornales";
            this.ShowInTaskbar = false;
            this.Text = "Consulta de jornales";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.form_FormClosed);
            this.Load += new System.EventHandler(this.form_Load);
            this.Shown += new System.EventHandler(this.form_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor_100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_valid_100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_valid_125)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor_125)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_valid_150)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor_150)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horas_valid_200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor_200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor_total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_sobretiempo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }

}
