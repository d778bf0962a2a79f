/*
 * A supplier lookup window: when first shown it fetches a supplier list from the server and binds
 * it to the grid, and characters typed while the grid has focus build a search string in the
 * disabled text box, which a timer sends as a new request once typing pauses. m_cargando keeps
 * loads from overlapping. m_resetsearch, m_lastsearch_string and m_lastseach_time carry the typing
 * state between the key handlers, the row-change handler and the timer. Load configures the timer,
 * Shown runs the first load and then starts the timer, and FormClosing stops it. Buttons and their
 * shortcut keys open balance, movement or detail forms for the selected row's prov_num.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class cxp_cons_proveedores : Form
    {
        /// <summary>
        /// Client used both for the list request and for reporting errors.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public string m_permisos = "";
        /// <summary>
        /// True while GridLista_Cargar runs. It blocks the timer and any second load, and stops
        /// AfterRowColChange from greying the search box while rows are being bound.
        /// </summary>
        private bool m_cargando;
        /// <summary>
        /// When true, the next typed character or Backspace first clears the search text and
        /// restores its white look. Row moves set it back to true, and typing sets it to false.
        /// </summary>
        private bool m_resetsearch = true;
        /// <summary>
        /// Time of the last keystroke that changed the search text; the timer waits
        /// sam3_core.m_searchloadtime milliseconds past this moment.
        /// </summary>
        private DateTime m_lastseach_time;
        /// <summary>
        /// Text sent with the last request; the timer reloads only when the box differs from it.
        /// </summary>
        private string m_lastsearch_string = "";
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and may touch controls directly.
        /// </summary>
        private Timer m_timer_search = new Timer();

        public cxp_cons_proveedores()
        {
            this.InitializeComponent();
        }
        private void inv_cons_kardexstock_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Restores the position saved by _FormClosed, falling back to the designer position.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // The prov_num and prov_ruc columns come from the ColumnInfo resource, not from the
            // bound table, because AutoGenerateColumns is false.
            grid_lista.Cols["prov_ruc"].Style.BackColor = sam3_styles.ColorBackProveedores1;
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            // Transparent backgrounds leave only the borders to mark the current row;
            // AfterRowColChange later copies each row's own colours into these styles.
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;

            // The interval sets how often Tick checks for a pause, not how long the pause must be.
            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += new EventHandler(m_timer_search_Tick);
        }
        private void _Shown(object _event, EventArgs e)
        {
            GridLista_Cargar();
            // Enabled only after the first load starts, so no tick can fire before the form is
            // visible.
            m_timer_search.Enabled = true;
        }
        private void _FormClosed(object _event, FormClosedEventArgs e)
        {
            // Skipped when minimized, so the off-screen coordinates Windows gives a minimized form
            // are not stored.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        private void inv_cons_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before the grid. Shortcuts act only when no cell
            // editor is open, so that Escape inside an editor still reaches the editor.
            if (grid_lista.Editor == null)
            {
                if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
                {
                    if (grid_lista.Editor == null)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        cmd_close.PerformClick();
                        return;
                    }
                }
                else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift) 
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_movimientos.PerformClick();
                    return;
                }
                else if (e.KeyCode == Keys.F9 && !e.Control && !e.Alt && !e.Shift) 
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_verdatos.PerformClick();
                    return;
                }
            }
        }
        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (!m_cargando)
            {
                // Example: if the setting were 500 and the user typed "AB" and stopped, the first
                // tick more than 500 ms after "B" loads "AB". Later ticks do nothing, because
                // m_lastsearch_string now equals the box.
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string)
                {
                    GridLista_Cargar();
                }
            }
        }

        // CONSULTAR LISTA
        private async void GridLista_Cargar() 
        {
            // Being async void, this method is not awaited by callers. The flag is set before the
            // first await, so clicks and ticks during the request fall through.
            if (!m_cargando)
            {
                m_cargando = true;
                loadcircle.Start();
                cmd_consultar.Enabled = false;
                cmd_movimientos.Enabled = false;
                cmd_verdatos.Enabled = false;

                try
                {
                    // Recorded before the request, so a failed request is not retried by the timer
                    // for the same text.
                    m_lastsearch_string = txt_buscar.Text;

                    // The text is escaped for the query string, so "A&B" is sent as "A%26B".
                    mod_apiresp resp = await clscom.Api_Get("srv_cxp", "cxp_cons_proveedores_lista", "buscar=" + Uri.EscapeDataString(txt_buscar.Text), true, e_servidor.local);
                    if (resp.valido)
                    {
                        // The JSON must hold a "config" table whose first row has "registros" and
                        // a "cxp_proveedores" table. When resp.valido is false, the grid keeps its
                        // previous rows.
                        DataSet dts = JsonConvert.DeserializeObject<DataSet>(resp.content);

                        label_registros.Text = dts.Tables["config"].Rows[0]["registros"].ToString();
                        grid_lista.DataSource = dts.Tables["cxp_proveedores"];

                        // Row 0 is the header, so a count above 1 means at least one supplier row.
                        if (grid_lista.Rows.Count > 1)
                        {
                            grid_lista.Col = 0;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures, including missing tables, are shown as a message; the cleanup
                    // below runs after the catch either way.
                    clscom.msgerror_ex(ex, "Cargando data", "");
                }

                loadcircle.Stop();
                cmd_consultar.Enabled = true;
                cmd_movimientos.Enabled = true;
                cmd_verdatos.Enabled = true;
                m_cargando = false;
            }
        }

        //BOTONES
        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //GRID KEYDOWN
        private void grid_lista_Click(object sender, EventArgs e)
        {

        }
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Back, Keys.Escape and Keys.Enter share their numeric values with the Backspace,
            // Escape and carriage-return characters, so KeyChar can be compared to them.
            int keyaccion = (int)e.KeyChar;

            if (keyaccion == (int)Keys.Back)
            { //BACKSSPACE (BORRAR) 
                e.Handled = true;
                if (m_resetsearch == true)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                else
                {
                    // Drops the last character; an empty box is left as it is.
                    if (txt_buscar.Text.Length > 1)
                    {
                        txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                    }
                    else if (txt_buscar.Text.Length == 1)
                    {
                        txt_buscar.Text = "";
                    }
                }

                // Backspace also restarts the pause, delaying the timer's reload.
                m_lastseach_time = DateTime.Now;
            }
            else if (keyaccion == (int)Keys.Escape)
            {//ESCAPE 
                // Stops the timer before closing, so no tick starts a load during close.
                m_timer_search.Enabled = false;
                e.Handled = true;
                cmd_close.PerformClick();
                return;
            }
            else if (keyaccion != (int)Keys.Enter)
            { //ANY CAHR
                e.Handled = true;
                if (m_resetsearch == true)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }

                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                m_lastseach_time = DateTime.Now;
            }
        }
        private void grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.Insert && e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (grid_lista.Row > 0)
                {
                    string texto = Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col]);
                    if (!string.IsNullOrEmpty(texto))
                    {
                        Clipboard.SetText(texto);
                    }
                }
            }
        }
        private void grid_Lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Only a change of row matters, and row 0 (the header) is ignored.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    //CAMBIAR COLORES
                    if (m_resetsearch == false && m_cargando == false)
                    {
                        txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                        txt_buscar.DisabledForeColor = Color.Gray;
                        m_resetsearch = true;
                    }

                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow) 
                    {
                        AfterScroll(e.NewRange.r1);
                    }

                    // The focus and highlight styles take the row's own colours, so the selected
                    // row keeps its look and is marked only by its border.
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }
        }
        private void AfterScroll(int row = 0) {
            if (grid_lista.TopRow >= 0)
            {
            }
        }

        //BOTONES
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // Reuses an open balances form when sam3_core.FormaGetObj returns one; otherwise
            // creates it as a child of the main MDI form. With no data row selected it only beeps.
            if (grid_lista.Row > 0)
            {
                long prov_num = Mycls.tolng(grid_lista[grid_lista.Row, "prov_num"]);

                cxp_cons_proveedores_saldos frm = (cxp_cons_proveedores_saldos)sam3_core.FormaGetObj("cxp_cons_proveedores_saldos");
                if (frm == null)
                {
                    frm = new cxp_cons_proveedores_saldos();
                    frm.MdiParent = sam3_core.m_mainform;
                }

                frm.CargarSaldos(prov_num, 1, "", DateTime.MinValue, DateTime.MinValue);
                frm.Show();
                frm.Focus();
            }
            else
            {
                sam3_styles.Beep();
            }
        }
        private void cmd_listar_Click(object sender, EventArgs e)
        {
            GridLista_Cargar();
            grid_lista.Focus();
        }
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void combo_bodegas_Enter(object sender, EventArgs e)
        {
            grid_lista.DataSource = new DataTable();
        }

        private void grid_series_movs_Click(object sender, EventArgs e)
        {

        }

        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Text editors are made read-only, so cells can be selected and copied but not
            // changed.
            if (grid_lista.Editor is TextBox)
            {
                ((TextBox)grid_lista.Editor).ReadOnly = true;
            }
        }

        private void cmd_movimientos_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row > 0)
            {
                long prov_num = Mycls.tolng(grid_lista[grid_lista.Row, "prov_num"]);

                // Same reuse-or-create pattern as the balances form, here for account movements.
                cxp_cons_proveedores_estadocta frm = (cxp_cons_proveedores_estadocta)sam3_core.FormaGetObj("cxp_cons_proveedores_estadocta");
                if (frm == null)
                {
                    frm = new cxp_cons_proveedores_estadocta();
                    frm.MdiParent = sam3_core.m_mainform;
                };

                frm.CargarMovimientos(prov_num, 1, "", DateTime.MinValue, DateTime.MinValue);
                frm.Show();
                frm.Focus();
            }
            else 
            {
                sam3_styles.Beep();
            }
        }

        private void cmd_verdatos_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row > 0)
            {
                grid_lista.Focus();

                long prov_num = Mycls.tolng(grid_lista[grid_lista.Row, "prov_num"]);

                // A new modal detail form is built for each request and disposed once closed,
                // since ShowDialog does not dispose it.
                cxp_mant_proveedores_ver frm = new cxp_mant_proveedores_ver();
                frm.Transacc_Consultar(prov_num);
                frm.ShowDialog();
                frm.Dispose();
            }
            else 
            {
                sam3_styles.Beep();
            }
        }

        private void cxp_cons_proveedores_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the timer so no tick starts a load while the form is closing.
            m_timer_search.Enabled = false;
        }
    }
}
