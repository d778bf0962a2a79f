/*
 * Lists bank income vouchers fetched from the server and lets the user filter them by account and
 * by a date, number or slip range, then create, modify, view, void, print or audit the selected
 * one. When the form is shown, an init call supplies the permission string and the server date;
 * only after that does Lista_Cargar request the list and bind the "ban_banco_head" table to
 * grid_lista. AfterScroll stores each row's status colour in the row's StyleNew, and
 * AfterRowColChange copies that colour into the grid's focus and highlight styles, so the two
 * methods must agree on those colours. The new, modify, view, void and print handlers check
 * m_permiso with a specific flag, while the audit handler checks the administrator flag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using brilevia;
using SamServer;

namespace sam3_api
{
    public class ban_trans_ingresos : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label label_buscar;
        internal System.Windows.Forms.Label Label4;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1Input.C1Label label_rango;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1Input.C1TextBox txt_banco_desc;
        internal tormerix.sam_button cmd_actualizar;
        internal tormerix.sam_button cmd_consultar;
        internal tormerix.sam_button cmd_anular;
        internal tormerix.sam_button cmd_modificar;
        internal tormerix.sam_button cmd_nuevo;
        internal tormerix.sam_button cmd_imprimir;
        internal tormerix.sam_button cmd_auditoria;
        internal tormerix.sam_button cmd_close;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal C1.Win.C1Input.C1TextBox txt_banco;
        internal C1.Win.C1List.C1Combo combo_rango;
        internal C1.Win.C1Input.C1NumericEdit txt_numero1;
        internal C1.Win.C1Input.C1NumericEdit txt_numero2;
        internal C1.Win.C1Input.C1TextBox txt_papeleta;

        /// <summary>
        /// Helper instance through which every server request, message box, account lookup, audit
        /// view and report in this form is made.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Permission string passed to sam3_core.PermisoLeerEspecifico together with an e_permiso
        /// flag before each guarded action.
        /// </summary>
        private string m_permiso = "";
        public ban_trans_ingresos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before Shown and makes no server call: it restores the saved position, styles the
        /// grid and fills the range combo. The data load waits until Shown.
        /// </summary>
        private void cxc_trans_cobros_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            txt_banco.BackColor = sam3_styles.ColorBackCaja1;

            // Tag starts as an empty string because txt_banco_Validated calls Tag.ToString() and
            // compares it with Text.
            txt_banco.Tag = "";

            // Left and Top are read under this form's Name with the same "left" and "top" keys
            // that FormClosed writes with SaveSettingUsrInt.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            //grid lista
            grid_lista.Rows.MaxSize = 21;
            // With MaxSize above, rows become 21 pixels high. This overrides the 19 that
            // InitializeComponent sets, which is safe only because the constructor runs
            // InitializeComponent before Load.
            grid_lista.Rows.DefaultSize = 21;

            // Whole-row selection with an always-on highlight replaces the designer's RowRange and
            // Never settings.
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;

            // Transparent so the selected row shows its status colour. AfterRowColChange then
            // copies the row's colours into these styles.
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;

            // The focus and highlight backgrounds take the row colour, so the gray borders are
            // what mark the selected row.
            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;

            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Vertical;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;

            // Each item is "display;code". Column 1 holds the code, which is hidden from the user
            // and read by RowChange and Lista_Cargar.
            combo_rango.AddItem("Fecha" + ";" + "FECHA");
            combo_rango.AddItem("Número" + ";" + "NUMERO");
            combo_rango.AddItem("Papeleta" + ";" + "PAPELETA");
            combo_rango.Splits[0].DisplayColumns[1].Visible = false;
            // Index 0 is Fecha mode. The designer already shows the date editors and hides the
            // number and slip fields, so the layout matches date mode from the start.
            combo_rango.SelectedIndex = 0;
            // Baseline for txt_numero1_Validated, so that a first entry of 0 is not treated as a
            // change.
            txt_numero1.Tag = 0;

        }

        /// <summary>
        /// The init call is awaited before the list is loaded, because Lista_Cargar reads the date
        /// editors that this call fills. If init fails, the list is still requested with whatever
        /// the date editors hold.
        /// </summary>
        private async void cxc_trans_cobros_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            label_registros.Text = "...";
            try
            {
                mod_apiresp rc_api0 = await clscom.Api_Get("srv_ban", "ban_trans_ingresos_init", "", true);
                // When valido is false, nothing from the response is used and the form keeps its
                // designer defaults.
                if (rc_api0.valido)
                {
                    // The response must have a "config" array whose first element holds PERMISO
                    // and FECHAACTUAL. A missing "config" makes .First throw, and the catch below
                    // reports the error.
                    JObject json_obj = JsonConvert.DeserializeObject<JObject>(rc_api0.content);
                    // The permission string read here is what every button's permission check
                    // tests. It stays empty if the init call fails.
                    m_permiso = json_obj["config"].First["PERMISO"].ToString();

                    // Both dates come from the server's current date and not the local clock. The
                    // default range is the last 30 days.
                    txt_fecha2.Value = Mycls.todate(json_obj["config"].First["FECHAACTUAL"]);
                    txt_fecha1.Value = Mycls.todate(json_obj["config"].First["FECHAACTUAL"]).AddDays(-30);
                    // Tag is set to the same start date so the first validation does not count it
                    // as a change.
                    txt_fecha1.Tag = Mycls.todate(json_obj["config"].First["FECHAACTUAL"]).AddDays(-30);

                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Reset after the try whether or not init succeeded, before Lista_Cargar starts the
            // spinner again.
            loadcircle.Stop();
            label_registros.Text = "";

            // Not awaited. Lista_Cargar is async void, so the lines below run as soon as it
            // reaches its own await.
            Lista_Cargar(false);
            // The audit button is hidden in the designer and shown only for administrator
            // sessions. The F10 shortcut also depends on this Visible flag.
            if(sam3_core.m_usersession.usuario_administrador==1)
            {
                cmd_auditoria.Visible = true;
            }
            grid_lista.Focus();
        }

        private void cxc_trans_cobros_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is not saved while minimized, because Left and Top then hold off-screen
            // values.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        /// <summary>
        /// Tag holds the last validated start number. When it changes, the end number is set to the
        /// same value, so typing a start number searches a single document. For example, entering
        /// 150 gives the range 150 to 150 until the end is edited.
        /// </summary>
        private void txt_numero1_Validated(object sender, System.EventArgs e)
        {
            if (Mycls.tolng(txt_numero1.Tag) != Mycls.tolng(txt_numero1.Value))
            {
                txt_numero2.Value = Mycls.tolng(txt_numero1.Value);
            }
            // Tag is refreshed on every validation, changed or not, so editing only the end number
            // afterwards is kept.
            txt_numero1.Tag = Mycls.tolng(txt_numero1.Value);
        }

        /// <summary>
        /// If the new start date is after the end date, the end date is moved up to match, so the
        /// range is never inverted. For example, start 10/05 with end 01/05 becomes 10/05 to 10/05.
        /// An end date that is already later is left unchanged.
        /// </summary>
        private void txt_fecha1_Validated(object sender, System.EventArgs e)
        {
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {
                if (Mycls.todate(txt_fecha2.Value) < Mycls.todate (txt_fecha1.Value))
                {
                    txt_fecha2.Value = Mycls.todate(txt_fecha1.Value);
                }
                // Tag is refreshed only when the date actually changed.
                txt_fecha1.Tag = Mycls.todate(txt_fecha1.Value);
            }
        }

        /// <summary>
        /// Switches the filter controls to match the selected mode. The three branches cover the
        /// three codes added in Load; any other code leaves visibility as it was.
        /// </summary>
        private void combo_rango_RowChange(object sender, System.EventArgs e)
        {
            // The visible filter controls follow the hidden code in column 1. Text search is
            // offered only in date mode.
            if (combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString() == "FECHA")
            {
                txt_fecha1.Visible = true;
                txt_fecha2.Visible = true;
                label_rango.Visible = true;
                txt_numero1.Visible = false;
                txt_numero2.Visible = false;
                txt_papeleta.Visible = false;
                label_buscar.Visible = true;
                txt_buscar.Visible = true;
            }
            else if (combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString() == "NUMERO")
            {
                // The number editors sit at the same places as the date editors (x 100 and 222, y
                // 29), so only one pair may be visible at a time.
                txt_fecha1.Visible = false;
                txt_fecha2.Visible = false;
                label_rango.Visible = false;
                txt_numero1.Visible = true;
                txt_numero2.Visible = true;
                txt_papeleta.Visible = false;
                label_buscar.Visible = false;
                txt_buscar.Visible = false;
            }
            else if (combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString() == "PAPELETA")
            {
                // The slip box takes the first slot at x 100, so both second-slot editors and the
                // text search are hidden.
                txt_fecha1.Visible = false;
                txt_fecha2.Visible = false;
                label_rango.Visible = false;
                txt_numero1.Visible = false;
                txt_numero2.Visible = false;
                txt_papeleta.Visible = true;
                label_buscar.Visible = false;
                txt_buscar.Visible = false;
            }
        }

        /// <summary>
        /// Form-level shortcuts. KeyPreview is true in the designer, so this handler runs before
        /// the focused control's own KeyDown. Each handled key sets Handled and SuppressKeyPress so
        /// it does not reach that control. Every shortcut requires no modifiers, except Ctrl+P,
        /// which requires Control.
        /// </summary>
        private void cxc_trans_cobros_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                // Escape is ignored while a grid cell editor is open, so it only ends that edit.
                // From the grid it moves focus to the range combo; from anywhere else it closes
                // the form.
                if (grid_lista.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    if(grid_lista.Focused)
                    {
                        combo_rango.Focus();
                    }
                   else
                    {
                        // cmd_close calls Close, which raises FormClosed and saves the window
                        // position.
                        cmd_close.PerformClick();
                    }
                }

            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_anular.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift && cmd_modificar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F6 is honoured only while cmd_modificar is enabled, and F10 only while
                // cmd_auditoria is visible. F3 and F4 rely on the permission checks inside their
                // handlers.
                cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt && cmd_auditoria.Visible)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_auditoria.PerformClick();
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_actualizar.PerformClick();

            }
            else if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift && cmd_imprimir.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_imprimir.PerformClick();
            }
        }

        /// <summary>
        /// Passing false means the previous cursor is not restored, so a manual refresh starts from
        /// the grid's default position.
        /// </summary>
        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            Lista_Cargar(false);
            grid_lista.Focus();
        }

        /// <summary>
        /// Reloads the list from the server with the current filter. When recordarrow is true, the
        /// previous cursor row and top row are restored if they still fit the new row count. Row 0
        /// is the header, so only values above 1 are restored. Errors are shown to the user, and
        /// the spinner and refresh button are always reset afterwards.
        /// </summary>
        public async void Lista_Cargar(bool recordarrow)
        {
            // Being async void, this method cannot be awaited by callers, and its errors never
            // reach them; they are reported in the catch below.
            try
            {
                // Captured before the DataSource is replaced, because rebinding resets Row and
                // TopRow.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;
                // Both dates are read even in number or slip mode, because every filter field is
                // sent to the server.
                DateTime f1 = Mycls.todate(txt_fecha1.Value);
                DateTime f2 = Mycls.todate(txt_fecha2.Value);
                // rango is the hidden combo code (FECHA, NUMERO or PAPELETA). It comes from the
                // fixed items added in Load, so it is sent without escaping.
                string rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();

                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";
                // Every filter field is sent whatever the range mode, and the server decides which
                // ones apply from rango. Typed text values are escaped before going into the query string.
                string parametros = "banco=" + Uri.EscapeDataString(txt_banco.Text);
                parametros += "&rango=" + rango;
                // Dates are sent as yyyy-MM-dd so they do not depend on the display format. For
                // example, 05/03/2024 on screen is sent as 2024-03-05.
                parametros += "&fecha1=" + f1.ToString("yyyy-MM-dd") + "&fecha2=" + f2.ToString("yyyy-MM-dd");
                // The numeric editors' Text uses the "0" format, so a start number of 150 is sent
                // as num1=150.
                parametros += "&num1=" + txt_numero1.Text.ToString() + "&num2=" + txt_numero2.Text.ToString();
                parametros += "&papeleta=" + Mycls.apiparamsendclean(txt_papeleta.Text)+ "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);


                mod_apiresp rc_api0 = await clscom.Api_Get("srv_ban", "ban_trans_ingresos_lista", parametros, true);
                if (rc_api0.valido)
                {
                    // Newtonsoft turns each top-level property of the JSON object into a
                    // DataTable. This code reads "ban_banco_head" for the rows and "config" for
                    // the count, and a missing table throws into the catch.
                    DataSet objdataset = JsonConvert.DeserializeObject<DataSet>(rc_api0.content);
                    // AutoGenerateColumns is false in the designer, so the grid keeps its own
                    // columns. The handlers below read cells by column name (banh_anulada,
                    // banh_enespera, banh_fecha, banh_tipo, banh_numero and others), so those
                    // columns must exist in the grid.
                    grid_lista.DataSource = objdataset.Tables["ban_banco_head"];
                    // The row count comes from the server's config table, not from
                    // grid_lista.Rows.Count, which also counts the header row.
                    label_registros.Text = objdataset.Tables["config"].Rows[0]["registros"].ToString();
                    if (recordarrow)
                    {
                        // Example: before the reload the grid had 40 data rows (Count 41) with Row
                        // 35. If the new list still has 40 rows, row 35 is reselected; if it has
                        // only 20 (Count 21), 35 is not below 21, so the cursor stays where
                        // rebinding put it. TopRow is set first so that setting Row does not
                        // scroll it away.
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                        {
                            grid_lista.TopRow = lasttoprow;
                        }
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                        {
                            grid_lista.Row = lastrow;
                        }
                    }

                }
                // Colours are applied after binding because new rows carry no row style until
                // AfterScroll paints them.
                AfterScroll();
                // Col is only set when at least one data row exists beyond the header.
                if (grid_lista.Rows.Count > 1)
                {
                    grid_lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Reached after success and after failure, because the catch does not rethrow.
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
            grid_lista.Focus();

        }

        /// <summary>
        /// Paints row colours. With row 0 it paints only the rows currently visible (TopRow to
        /// BottomRow); otherwise it paints just that row. This is why scroll, sort and cursor moves
        /// near the edges call it again. Priority runs in this order: voided is pink, then pending
        /// is grey, then dated on or before the account's last reconciliation is black, and
        /// anything else is blue.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            // The loop is skipped unless BottomRow is above 0, that is, unless at least one row
            // below the header is on screen.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {

                // Example: with TopRow 12 and BottomRow 30, AfterScroll() paints rows 12 to 30,
                // while AfterScroll(45) paints only row 45.
                for (int xrow = (row == 0 ? grid_lista.TopRow : row); xrow <= (row == 0 ? grid_lista.BottomRow : row); xrow++)
                {
                    // Only a value of exactly 1 counts as voided, and that check comes first, so a
                    // voided row is pink even if it is also pending.
                    if (Mycls.toint(grid_lista[xrow, "banh_anulada"]) == 1)
                    {
                        grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
                        grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
                    }
                    else if (Mycls.toint(grid_lista[xrow, "banh_enespera"]) == 1)
                    {
                        grid_lista.Rows[xrow].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[xrow].StyleNew.ForeColor = Color.FromArgb(80, 80, 80);
                    }
                    else if (Mycls.todate(grid_lista[xrow, "banh_fecha"]) <= Mycls.todate(grid_lista[xrow, "bancta_ult_conciliacion"]))
                    {
                        grid_lista.Rows[xrow].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        grid_lista.Rows[xrow].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[xrow].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }
                }
            }
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// F5 opens the viewer only when the grid has focus, because the form-level KeyDown has no
        /// F5 branch.
        /// </summary>
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();

            }

        }

        /// <summary>
        /// Scrolling brings rows into view that may not have a colour yet, so the visible range is
        /// painted again.
        /// </summary>
        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// Sorting moves rows to new positions, so the visible range is painted again from each
        /// row's cell values.
        /// </summary>
        private void grid_lista_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// Used as the KeyDown handler by the filter fields and the range combo; all key handling
        /// is left to sam3_core.KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            //valida si tiene permiso o si es administrador
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            // Only one create/modify form may exist at a time. An existing one is brought to the
            // front instead.
            if (sam3_core.FormaExiste("ban_trans_ingresos_data") == false)
            {
                // Transacc_Crear is called before MdiParent is set and the form is shown. The new
                // form's parent is sam3_core.m_mainform, while the modify path below uses this
                // form's MdiParent.
                ban_trans_ingresos_data frmcom = new ban_trans_ingresos_data();
                frmcom.Transacc_Crear();
                frmcom.MdiParent = sam3_core.m_mainform;
                frmcom.Show(); frmcom.Focus();
            }
            else
            {
                clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                sam3_core.FormaEnfocarSiExiste("ban_trans_ingresos_data", MdiParent);
            }

        }

        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            //valida si tiene permiso o si es administrador
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            // Row 0 is the header, so a data row must be selected; otherwise the user only hears a
            // beep.
            if (grid_lista.Row > 0)
            {
                try
                {
                    // Voided vouchers cannot be opened for modification.
                    if (Mycls.toint(grid_lista[grid_lista.Row, "banh_anulada"]) == 1) {
                        clscom.msgerror("Comprobante anulado, no puede ser modificado");
                    }
                    else {
                        string codigo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                        long numero = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);

                        if (sam3_core.FormaExiste("ban_trans_ingresos_data") == false)
                        {
                            ban_trans_ingresos_data frmcom = new ban_trans_ingresos_data();
                            frmcom.MdiParent = MdiParent;
                            frmcom.Transacc_Modificar(codigo, numero);
                            frmcom.Show(); frmcom.Focus();
                        }
                        else
                        {
                            clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                            sam3_core.FormaEnfocarSiExiste("ban_trans_ingresos_data", sam3_core.m_mainform);
                        }
                    }

                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Focus goes back to the grid first, so it returns there even when the permission check
        /// fails.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();

            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    string codigo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);
                    // An open view form is reused and reloaded with the selected voucher instead
                    // of opening a second one.
                    ban_trans_ingresos_ver frmqry = (ban_trans_ingresos_ver)sam3_core.FormaGetObj("ban_trans_ingresos_ver");
                    if (frmqry == null)
                    { 
                        frmqry = new ban_trans_ingresos_ver();
                        frmqry.MdiParent = MdiParent;
                    }
                    // Called on both a new and a reused form, so a reused viewer replaces whatever
                    // voucher it showed before.
                    frmqry.Transacc_Consultar(codigo, numero);
                    frmqry.Show(); frmqry.Focus();

                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                sam3_styles.Beep();
            }


        }

        private async void cmd_anular_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if(sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    int row_selected = 0;

                    // The row index is captured before the await, so the row that is updated
                    // afterwards is the one that was voided, even if the cursor moves while the
                    // request is pending.
                    int xrow = grid_lista.Row;
                    string codigo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "banh_numero"]);
                    DateTime fecha = Mycls.todate(grid_lista[grid_lista.Row, "banh_fecha"]);
                    decimal total = Mycls.todec(grid_lista[grid_lista.Row, "banh_valor"]);
                    string prov_nombre = grid_lista[grid_lista.Row, "banh_beneficiario"].ToString();

                    if (row_selected == 0)
                    {

                        // The modal void dialog is filled with the voucher's type, number,
                        // beneficiary, date and amount. The user types the reason in its
                        // txt_motivo field.
                        ban_trans_anulacion anulform = new ban_trans_anulacion();
                        anulform.txt_trans_tipo.Text = codigo;
                        anulform.txt_trans_numero.Value = numero;
                        anulform.txt_proveedor_nombre.Text = prov_nombre;
                        anulform.txt_fecha.Value = fecha;
                        anulform.txt_total.Value = total;
                        // ShowDialog blocks until the dialog closes, and the void request is sent
                        // only when it returns OK.
                        anulform.ShowDialog();
                        if (anulform.DialogResult == DialogResult.OK)
                        {
                            loadcircle.Start();
                            // New, view and void stay disabled while the request is pending, so a
                            // second action cannot start on the same row. They are re-enabled
                            // after the try block in every path.
                            cmd_anular.Enabled = false;
                            cmd_nuevo.Enabled = false;
                            cmd_consultar.Enabled = false;

                            bool procesado = false;

                            string parametros = "tipo=" + codigo + "&num=" + numero.ToString(); 
                            // The reason typed in the void dialog goes as the request body, while
                            // type and number go in the query string.
                            mod_apiresp rc_api0 = await clscom.Api_Post(anulform.txt_motivo.Text, "srv_ban", "ban_trans_ingresos_data_anul", parametros, true);
                            // If the request is not valid, procesado stays false and the row keeps
                            // its current colour and status.
                            if (rc_api0.valido)
                            {
                                procesado = true;
                            }

                            if (procesado)
                            {
                                // The row is marked voided and recoloured in place instead of
                                // reloading the list, so the cursor and scroll position stay put.
                                // The focus and highlight styles are also switched to pink,
                                // because the cursor is still on this row.
                                grid_lista[xrow, "banh_anulada"] = 1;
                                grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
                                grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
                                grid_lista.Styles.Focus.BackColor = Color.Pink;
                                grid_lista.Styles.Focus.ForeColor = Color.Black;
                                grid_lista.Styles.Highlight.BackColor = Color.Pink;
                                grid_lista.Styles.Highlight.ForeColor = Color.Black;
                            }

                        }
                        // Disposed whether or not the dialog was confirmed, because ShowDialog
                        // does not dispose the form.
                        anulform.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            // Reached after a cancel, a failure and the beep path too. The early return for a
            // missing permission skips these lines, but no button has been disabled at that point.
            loadcircle.Stop();
            cmd_anular.Enabled = true;
            cmd_nuevo.Enabled = true;
            cmd_consultar.Enabled = true;
            grid_lista.Focus();
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    string codigo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);

                    string parametros = "tipo=" + codigo + "&num=" + numero.ToString();
                    // The report is built from the print endpoint's "ban_banco_head" and
                    // "ban_banco_det" tables, then printed by Report_PrintExt2.
                    clscom.Report_Init("srv_ban", "ban_trans_ingresos_print", parametros, "ban_banco_head", "ban_banco_det");
                    clscom.Report_PrintExt2();


                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            grid_lista.Focus();
        }

        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            // The administrator check is repeated here, because the button can still be clicked in
            // code even though it is shown only to administrators.
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    // The type is trimmed before it is passed to AuditoriaVer with the voucher
                    // number.
                    string numtipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString().Trim();
                    long numnum = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);

                    clscom.AuditoriaVer("CA", "DEPOSITO", 0, numtipo, numnum);

                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The grid is a read-only list, so any text editor it opens cannot change data.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }

        /// <summary>
        /// F5 opens the bank account picker. Every other key goes to KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_banco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_ban_bancoctas_mini ban_q = clscom.Lista_BanCuentas();
                // encontrado of 1 means an account was picked. Otherwise the field and its
                // description stay unchanged.
                if (ban_q.encontrado == 1)
                {
                    // Tag is set equal to Text so the Validated handler does not search again for
                    // an account already chosen from the list.
                    txt_banco.Tag = ban_q.bancta_cuenta;
                    txt_banco.Text = ban_q.bancta_cuenta;
                    txt_banco_desc.Text = ban_q.bancta_descripcion;
                    // The simulated Tab moves focus on, which raises Validated. Tag now equals
                    // Text there, so no second search runs.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private async void txt_banco_Validated(object sender, EventArgs e)
        {
            // The account is searched only when the text differs from the last resolved value. The
            // description is updated with whatever the search returns.
            if (txt_banco.Tag.ToString() != txt_banco.Text)
            {

                // The description is filled from the search result. Tag stores the typed text, not
                // the account found, so the same text is not searched again on later focus
                // changes.
                mod_ban_bancoctas_mini ban_q = await clscom.Search_BanCuentas(txt_banco.Text);
                txt_banco_desc.Text = ban_q.bancta_descripcion;
                txt_banco.Tag = txt_banco.Text;
            }
        }

        /// <summary>
        /// The Focus and Highlight styles were made transparent at load. On each row change they
        /// take the current row's own colours, so the selected row keeps its status colour. Rows at
        /// or beyond the visible edges are repainted first, so their StyleNew colours exist before
        /// being copied.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Only a change of row matters. Moving between columns in the same row keeps the
            // current colours.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                // r1 of 0 is the header row, whose colours are never copied.
                if (e.NewRange.r1 > 0)
                {
                    // Example: with TopRow 10 and BottomRow 30, moving by keyboard to row 31 (or
                    // 30) paints that row first, because it may not have been painted yet. Rows 11
                    // to 29 were already painted by the last AfterScroll.
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);

                    }
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }
        }

        /// <summary>
        /// components is never assigned in InitializeComponent, so only base.Dispose runs, and it
        /// disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: it creates the controls, sets their properties and connects
        /// the event handlers above, including Load, Shown, FormClosed and the form KeyDown. The
        /// grid's columns and styles come from resource strings, and KeyPreview = true lets the
        /// form see keys before its controls do.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ban_trans_ingresos));
            this.loadcircle = new tormerix.sam_spinner();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.label_buscar = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.label_rango = new C1.Win.C1Input.C1Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.txt_banco_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_banco = new C1.Win.C1Input.C1TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmd_auditoria = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_anular = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_actualizar = new tormerix.sam_button();
            this.combo_rango = new C1.Win.C1List.C1Combo();
            this.txt_numero1 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_numero2 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_papeleta = new C1.Win.C1Input.C1TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_rango)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_banco_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_banco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_rango)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_papeleta)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.BackColor = System.Drawing.SystemColors.Control;
            this.loadcircle.Location = new System.Drawing.Point(886, -1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(51, 49);
            this.loadcircle.SpinStarPadding = 4;
            this.loadcircle.TabIndex = 371;
            this.loadcircle.Visible = true;
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(579, 2);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(303, 23);
            this.C1Label13.TabIndex = 370;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Bancos: Ingresos bancarios :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // label_buscar
            // 
            this.label_buscar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_buscar.Location = new System.Drawing.Point(325, 29);
            this.label_buscar.Name = "label_buscar";
            this.label_buscar.Size = new System.Drawing.Size(50, 20);
            this.label_buscar.TabIndex = 369;
            this.label_buscar.Text = "Buscar:";
            this.label_buscar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(6, 5);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(89, 20);
            this.Label4.TabIndex = 368;
            this.Label4.Text = "Banco:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(600, 29);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(281, 20);
            this.label_registros.TabIndex = 365;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grid_lista.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 55);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.Rows.MinSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(926, 406);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.grid_lista_AfterSort);
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_lista_KeyDown);
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.White;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(379, 29);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(1);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(108, 20);
            this.txt_buscar.TabIndex = 5;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label_rango
            // 
            this.label_rango.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_rango.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_rango.Location = new System.Drawing.Point(197, 29);
            this.label_rango.Margin = new System.Windows.Forms.Padding(1);
            this.label_rango.Name = "label_rango";
            this.label_rango.Size = new System.Drawing.Size(25, 17);
            this.label_rango.TabIndex = 364;
            this.label_rango.Tag = null;
            this.label_rango.Text = "Al";
            this.label_rango.TextDetached = true;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(222, 29);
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
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(100, 29);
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
            // txt_banco_desc
            // 
            this.txt_banco_desc.AcceptsEscape = false;
            this.txt_banco_desc.AutoSize = false;
            this.txt_banco_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_banco_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_banco_desc.DateTimeInput = false;
            this.txt_banco_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_banco_desc.Enabled = false;
            this.txt_banco_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_banco_desc.Location = new System.Drawing.Point(232, 5);
            this.txt_banco_desc.Margin = new System.Windows.Forms.Padding(1);
            this.txt_banco_desc.MaxLength = 240;
            this.txt_banco_desc.Name = "txt_banco_desc";
            this.txt_banco_desc.NumericInput = false;
            this.txt_banco_desc.ReadOnly = true;
            this.txt_banco_desc.Size = new System.Drawing.Size(334, 20);
            this.txt_banco_desc.TabIndex = 352;
            this.txt_banco_desc.TabStop = false;
            this.txt_banco_desc.Tag = null;
            this.txt_banco_desc.TextDetached = true;
            this.txt_banco_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_banco_desc.WordWrap = false;
            // 
            // txt_banco
            // 
            this.txt_banco.AcceptsEscape = false;
            this.txt_banco.AutoSize = false;
            this.txt_banco.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_banco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_banco.DateTimeInput = false;
            this.txt_banco.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_banco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_banco.Location = new System.Drawing.Point(100, 5);
            this.txt_banco.Margin = new System.Windows.Forms.Padding(2);
            this.txt_banco.MaxLength = 17;
            this.txt_banco.Name = "txt_banco";
            this.txt_banco.NumericInput = false;
            this.txt_banco.Size = new System.Drawing.Size(128, 20);
            this.txt_banco.TabIndex = 1;
            this.txt_banco.Tag = null;
            this.txt_banco.TextDetached = true;
            this.txt_banco.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_banco.WordWrap = false;
            this.txt_banco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_banco_KeyDown);
            this.txt_banco.Validated += new System.EventHandler(this.txt_banco_Validated);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(886, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 380;
            this.pictureBox1.TabStop = false;
            // 
            // cmd_auditoria
            // 
            this.cmd_auditoria.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_auditoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_auditoria.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_auditoria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_auditoria.Image = null;
            this.cmd_auditoria.ImageIcon = tormerix.SamIcon.clipboard;
            this.cmd_auditoria.Location = new System.Drawing.Point(742, 467);
            this.cmd_auditoria.Name = "cmd_auditoria";
            this.cmd_auditoria.ShortCut = "F10";
            this.cmd_auditoria.Size = new System.Drawing.Size(92, 32);
            this.cmd_auditoria.TabIndex = 379;
            this.cmd_auditoria.TabStop = false;
            this.cmd_auditoria.Text = "Auditoría";
            this.cmd_auditoria.Visible = false;
            this.cmd_auditoria.Click += new System.EventHandler(this.cmd_auditoria_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_close.Image = null;
            this.cmd_close.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_close.Location = new System.Drawing.Point(837, 467);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 378;
            this.cmd_close.TabStop = false;
            this.cmd_close.Text = "Salir";
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Location = new System.Drawing.Point(193, 467);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 377;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_anular
            // 
            this.cmd_anular.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_anular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_anular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_anular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_anular.Image = null;
            this.cmd_anular.ImageIcon = tormerix.SamIcon.block;
            this.cmd_anular.Location = new System.Drawing.Point(288, 467);
            this.cmd_anular.Name = "cmd_anular";
            this.cmd_anular.ShortCut = "F3";
            this.cmd_anular.Size = new System.Drawing.Size(92, 32);
            this.cmd_anular.TabIndex = 376;
            this.cmd_anular.TabStop = false;
            this.cmd_anular.Text = "Anular";
            this.cmd_anular.Click += new System.EventHandler(this.cmd_anular_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_modificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_modificar.Image = null;
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Location = new System.Drawing.Point(98, 467);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Size = new System.Drawing.Size(92, 32);
            this.cmd_modificar.TabIndex = 375;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_nuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_nuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_nuevo.Image = null;
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Location = new System.Drawing.Point(3, 467);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Size = new System.Drawing.Size(92, 32);
            this.cmd_nuevo.TabIndex = 374;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.Image = null;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Location = new System.Drawing.Point(384, 467);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 373;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.Location = new System.Drawing.Point(490, 28);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(90, 22);
            this.cmd_actualizar.TabIndex = 6;
            this.cmd_actualizar.Text = "Ver/Listar";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // combo_rango
            // 
            this.combo_rango.AllowColMove = false;
            this.combo_rango.AllowSort = false;
            this.combo_rango.AutoCompletion = true;
            this.combo_rango.AutoSize = false;
            this.combo_rango.Caption = "";
            this.combo_rango.CaptionHeight = 17;
            this.combo_rango.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.combo_rango.ColumnCaptionHeight = 17;
            this.combo_rango.ColumnFooterHeight = 17;
            this.combo_rango.ColumnHeaders = false;
            this.combo_rango.ContentHeight = 14;
            this.combo_rango.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_rango.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_rango.EditorBackColor = System.Drawing.SystemColors.Control;
            this.combo_rango.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            this.combo_rango.ExtendRightColumn = true;
            this.combo_rango.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_rango.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_rango.Images"))));
            this.combo_rango.LimitToList = true;
            this.combo_rango.Location = new System.Drawing.Point(6, 29);
            this.combo_rango.Margin = new System.Windows.Forms.Padding(2);
            this.combo_rango.MatchEntryTimeout = ((long)(2000));
            this.combo_rango.MaxDropDownItems = ((short)(10));
            this.combo_rango.MaxLength = 32767;
            this.combo_rango.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_rango.Name = "combo_rango";
            this.combo_rango.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_rango.Size = new System.Drawing.Size(89, 20);
            this.combo_rango.SuperBack = true;
            this.combo_rango.TabIndex = 2;
            this.combo_rango.RowChange += new System.EventHandler(this.combo_rango_RowChange);
            this.combo_rango.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_rango.PropBag = resources.GetString("combo_rango.PropBag");
            // 
            // txt_numero1
            // 
            this.txt_numero1.AcceptsEscape = false;
            this.txt_numero1.AutoSize = false;
            this.txt_numero1.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_numero1.CustomFormat = "0";
            this.txt_numero1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_numero1.DisplayFormat.CustomFormat = "0";
            this.txt_numero1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero1.EditFormat.CustomFormat = "#########";
            this.txt_numero1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_numero1.Location = new System.Drawing.Point(100, 29);
            this.txt_numero1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_numero1.MaxLength = 9;
            this.txt_numero1.Name = "txt_numero1";
            this.txt_numero1.NullText = "0";
            this.txt_numero1.Size = new System.Drawing.Size(70, 20);
            this.txt_numero1.TabIndex = 3;
            this.txt_numero1.Tag = null;
            this.txt_numero1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_numero1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_numero1.Visible = false;
            this.txt_numero1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_numero1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_numero1.Validated += new System.EventHandler(this.txt_numero1_Validated);
            // 
            // txt_numero2
            // 
            this.txt_numero2.AcceptsEscape = false;
            this.txt_numero2.AutoSize = false;
            this.txt_numero2.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_numero2.CustomFormat = "0";
            this.txt_numero2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_numero2.DisplayFormat.CustomFormat = "0";
            this.txt_numero2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero2.EditFormat.CustomFormat = "#########";
            this.txt_numero2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_numero2.Location = new System.Drawing.Point(222, 29);
            this.txt_numero2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_numero2.MaxLength = 9;
            this.txt_numero2.Name = "txt_numero2";
            this.txt_numero2.NullText = "0";
            this.txt_numero2.Size = new System.Drawing.Size(70, 20);
            this.txt_numero2.TabIndex = 4;
            this.txt_numero2.Tag = null;
            this.txt_numero2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_numero2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_numero2.Visible = false;
            this.txt_numero2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_numero2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_papeleta
            // 
            this.txt_papeleta.AcceptsEscape = false;
            this.txt_papeleta.AutoSize = false;
            this.txt_papeleta.BackColor = System.Drawing.Color.White;
            this.txt_papeleta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_papeleta.DateTimeInput = false;
            this.txt_papeleta.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_papeleta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_papeleta.Location = new System.Drawing.Point(100, 29);
            this.txt_papeleta.Margin = new System.Windows.Forms.Padding(1);
            this.txt_papeleta.MaxLength = 240;
            this.txt_papeleta.Name = "txt_papeleta";
            this.txt_papeleta.NumericInput = false;
            this.txt_papeleta.Size = new System.Drawing.Size(122, 20);
            this.txt_papeleta.TabIndex = 3;
            this.txt_papeleta.Tag = null;
            this.txt_papeleta.TextDetached = true;
            this.txt_papeleta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_papeleta.Visible = false;
            this.txt_papeleta.WordWrap = false;
            this.txt_papeleta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // ban_trans_ingresos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 504);
            this.Controls.Add(this.txt_numero2);
            this.Controls.Add(this.txt_numero1);
            this.Controls.Add(this.combo_rango);
            this.Controls.Add(this.txt_banco);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cmd_auditoria);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_anular);
            this.Controls.Add(this.cmd_modificar);
            this.Controls.Add(this.cmd_nuevo);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.label_buscar);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.label_rango);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.txt_banco_desc);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.txt_papeleta);
            this.Controls.Add(this.loadcircle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ban_trans_ingresos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bancos: Ingresos bancarios";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_trans_cobros_FormClosed);
            this.Load += new System.EventHandler(this.cxc_trans_cobros_Load);
            this.Shown += new System.EventHandler(this.cxc_trans_cobros_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_trans_cobros_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_rango)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_banco_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_banco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_rango)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_papeleta)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
