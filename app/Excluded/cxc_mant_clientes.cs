/*
 * Shows the client list from the "srv_cxc" service and lets the user search it by typing straight
 * into the grid. Load styles the grid, restores the saved window position and wires the search
 * timer. Shown fetches the permission string, runs the first list load and only then enables the
 * timer. Grid keypresses edit the disabled txt_buscar box and stamp the time, and each timer tick
 * reloads once typing has paused and the text differs from the last query. New, modify and delete
 * check m_permisos, then change grid rows in place rather than reloading.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class cxc_mant_clientes : Form
    {
        /// <summary>
        /// When true, the next key typed into the grid replaces the search text instead of
        /// appending to it; a move to another data row sets it again.
        /// </summary>
        bool m_resetsearch = true;
        /// <summary>
        /// Text sent by the latest list request; the timer compares against it so the same query is
        /// never sent twice in a row.
        /// </summary>
        string m_lastsearch_string = "";
        Timer m_timer_search = new Timer();
        /// <summary>
        /// True while GridLista_Cargar awaits the server; it blocks overlapping loads and stops row
        /// changes caused by rebinding from re-arming the search reset.
        /// </summary>
        bool m_cargando;
        DateTime m_lastseach_time;

        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Permission string from the init call, read by sam3_core.PermisoLeerEspecifico; it stays
        /// null if the init call fails or returns invalid.
        /// </summary>
        public string m_permisos;

        public cxc_mant_clientes()
        {
            InitializeComponent();
        }

        private void cxc_mant_clientes_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            //grid_lista setea
            grid_lista.Rows.MaxSize = 28;
            grid_lista.Rows.DefaultSize = 28;
            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Heavy;
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;

            // The current position is the fallback when no saved value exists.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);


            GridLista_Init();

            // The handler is attached here, but the timer is only enabled in Shown, after the
            // first load has been started.
            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += new System.EventHandler(m_timer_search_Tick);
        }

        private async void cxc_mant_clientes_Shown(object sender, EventArgs e)
        {
            // Clearing the text makes the first list request an unfiltered one.
            txt_buscar.Text = "";
            loadcircle.Start();
            try
            {
                mod_apiresp x = await clscom.Api_Get("srv_cxc", "cxc_mant_clientes_init", "", true);
                if ((bool)x.valido)
                {
                    JObject resp = JsonConvert.DeserializeObject<JObject>(x.content);

                    // Only the first entry of the "config" array is read.
                    m_permisos = resp["config"].First["PERMISO_CLIENTES"].ToString();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // The list loads even when the init call failed. This async void call is not awaited,
            // so the timer starts at once; m_cargando keeps ticks from starting a second load
            // meanwhile.
            GridLista_Cargar();

            m_timer_search.Enabled = true;
        }

        private void cxc_mant_clientes_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops ticks from starting a server call while the form closes.
            m_timer_search.Enabled = false;
        }

        private void cxc_mant_clientes_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Position is saved only when not minimized, so a minimized window's coordinates are
            // never restored on the next Load.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts fire before the grid sees the key; each maps to the
        /// button whose ShortCut label names it and needs no modifier.
        /// </summary>
        private void cxc_mant_clientes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_salir.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_nuevo.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F6 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_modificar.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F6 && e.Control == true && e.Alt == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }
            else if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_eliminar.PerformClick();
                return;
            }
        }

        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            //fuera de tiempo
            if (!m_cargando)
            {
                // A reload needs three things: no load running, more than m_searchloadtime ms
                // since the last keystroke, and changed text. Example with 500 ms: typing "A" then
                // "B" 100 ms apart makes ticks do nothing until 500 ms after "B", then one request
                // for "AB" is sent.
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime)
                {
                    if (txt_buscar.Text != m_lastsearch_string)
                    {
                        GridLista_Cargar();
                    }
                }
            }
        }

        /// <summary>
        /// The flag, spinner stop and flag reset sit outside the try, so a failed request still
        /// clears m_cargando and later ticks can load again.
        /// </summary>
        private async void GridLista_Cargar()
        {
            if (!m_cargando)
            {
                m_cargando = true;
                loadcircle.Start();
                try
                {
                    // The text is captured before the await, so keys typed during the request make
                    // it differ and trigger another load on a later tick.
                    m_lastsearch_string = txt_buscar.Text;
                    // The search text is URL-escaped because it goes into the query string.
                    mod_apiresp x = await clscom.Api_Get("srv_cxc", "cxc_mant_clientes_lista", "buscar=" + Uri.EscapeDataString(txt_buscar.Text));
                    if ((bool)x.valido)
                    {
                        JObject resp = JsonConvert.DeserializeObject<JObject>(x.content);

                        // The count label and the grid both come from the same response; nothing
                        // is rebound when valido is false.
                        label_registros.Text = resp["config"].First["registros"].ToString();
                        grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(resp["cxc_clientes"].ToString());

                    }
                    // Rows.Count includes the single header row, so a value above 1 means at least
                    // one data row came back.
                    if (grid_lista.Rows.Count > 1)
                    {
                        grid_lista.Col = 0;
                    }
                    grid_lista.Focus();

                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
                loadcircle.Stop();
                m_cargando = false;
            }
        }

        /// <summary>
        /// Builds four named columns; the names are the keys every cell read and write in this form
        /// uses, so renaming one breaks the others.
        /// </summary>
        private void GridLista_Init()
        {
            try
            {
                grid_lista.Cols.Count = 4;

                grid_lista.Cols[0].Name = "cliente_nombre";
                grid_lista.Cols[1].Name = "cliente_doc";
                grid_lista.Cols[2].Name = "cxctp_desc";
                grid_lista.Cols[3].Name = "cliente_num";

                grid_lista.Cols["cliente_nombre"].Caption = "Nombre";
                grid_lista.Cols["cliente_doc"].TextAlignFixed = TextAlignEnum.LeftCenter;
                grid_lista.Cols["cliente_doc"].TextAlign = TextAlignEnum.LeftCenter;
                grid_lista.Cols["cliente_doc"].Style.BackColor = sam3_styles.ColorBackClientes1;

                grid_lista.Cols["cliente_doc"].Width = 120;
                grid_lista.Cols["cliente_doc"].Caption = "Documento";

                grid_lista.Cols["cxctp_desc"].Caption = "Tipo";
                grid_lista.Cols["cxctp_desc"].Width = 150;

                grid_lista.Cols["cliente_num"].Caption = "ID";
                grid_lista.Cols["cliente_num"].TextAlignFixed = TextAlignEnum.LeftCenter;
                grid_lista.Cols["cliente_num"].TextAlign = TextAlignEnum.LeftCenter;
                grid_lista.Cols["cliente_num"].Width = 80;

                // Column widths are recalculated here and again on every grid resize.
                sam3_core.GridSeteaColumnas(0, grid_lista);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "Initgrid");
            }
        }

        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();

            // Returns silently when the create permission is not granted.
            if (!sam3_core.PermisoLeerEspecifico(m_permisos, e_permiso.e_perm_crear))
            {
                return;
            }

            cxc_mant_clientes_data_res frm = new cxc_mant_clientes_data_res();
            // The dialog must be put in create mode before it is shown.
            frm.Transacc_Crear();
            if (frm.ShowDialog() == DialogResult.OK)
            {

                // With only the header row the binding is dropped and columns rebuilt before the
                // new row is appended.
                if (grid_lista.Rows.Count == 1)
                {
                    grid_lista.DataSource = null;
                    GridLista_Init();
                }

                grid_lista.AddItem("");
                grid_lista.Row = grid_lista.Rows.Count - 1;
                // The new row is filled from the dialog's controls, not from a reload.
                grid_lista[grid_lista.Row, "cliente_num"] = frm.txt_numero.Value;
                grid_lista[grid_lista.Row, "cliente_nombre"] = frm.txt_nombre.Text;
                grid_lista[grid_lista.Row, "cliente_doc"] = frm.txt_documento.Text;
                grid_lista[grid_lista.Row, "cxctp_desc"] = frm.combo_tipocliente.Text;
            }
            // Disposed on both OK and cancel because ShowDialog does not dispose the form.
            frm.Dispose();
        }

        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();

            if (!sam3_core.PermisoLeerEspecifico(m_permisos, e_permiso.e_perm_mod))
            {
                return;
            }

            // Row 0 is the header, so a value above 0 means a data row is selected; otherwise the
            // user only hears a beep.
            if (grid_lista.Row > 0)
            {
                // The id comes from the hidden-purpose "cliente_num" cell and is passed to the
                // dialog to load that client.
                long id = Mycls.tolng(grid_lista[grid_lista.Row, "cliente_num"]);
                cxc_mant_clientes_data_res frm = new cxc_mant_clientes_data_res();
                frm.Transacc_Modificar(id);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    grid_lista[grid_lista.Row, "cliente_num"] = frm.txt_numero.Value;
                    grid_lista[grid_lista.Row, "cliente_nombre"] = frm.txt_nombre.Text;
                    grid_lista[grid_lista.Row, "cliente_doc"] = frm.txt_documento.Text;
                    grid_lista[grid_lista.Row, "cxctp_desc"] = frm.combo_tipocliente.Text;
                }
                frm.Dispose();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                grid_lista.Focus();

                if (grid_lista.Row > 0)
                {
                    // Deletion is gated by the e_perm_mant permission, checked only once a data
                    // row is selected.
                    if (!sam3_core.PermisoLeerEspecifico(m_permisos, e_permiso.e_perm_mant))
                    {
                        return;
                    }

                    // The prompt shows the client name; ?. keeps a null cell from throwing.
                    if (clscom.msgyesno("Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "cliente_nombre"]?.ToString() + "?"))
                    {
                        long id = Mycls.tolng(grid_lista[grid_lista.Row, "cliente_num"]);
                        mod_apiresp x = await clscom.Api_Post(null, "srv_cxc", "cxc_mant_clientes_eliminar", "id=" + id.ToString());
                        if ((bool)x.valido)
                        {
                            // The row is removed only when the server reports the delete as valid.
                            grid_lista.RemoveItem(grid_lista.Row);
                        }
                    }
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Grid_Lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
        }

        /// <summary>
        /// The grid acts as the search input: txt_buscar is disabled and only displays the text,
        /// and every key is marked handled so the grid's own AutoSearch never sees it. Each edit
        /// stamps m_lastseach_time, which pushes the timer's reload back.
        /// </summary>
        private void Grid_Lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int keynumber = e.KeyChar;

            if (keynumber == 8) //BackSpace
            {
                e.Handled = true;

                // In reset mode Backspace clears the whole text; otherwise it drops one character,
                // and an empty text stays empty.
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                else
                {
                    if (txt_buscar.Text.Length > 1)
                    {
                        txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                    }
                    else if (txt_buscar.Text.Length == 1)
                    {
                        txt_buscar.Text = "";
                    }
                }
                m_lastseach_time = DateTime.Now;

            }
            else if (keynumber == 13) //Enter
            {
                e.Handled = true;
            }
            else if (keynumber == 27)
            { //escape
                // The timer is stopped before closing so no reload starts during close.
                m_timer_search.Enabled = false;
                e.Handled = true;
                cmd_salir.PerformClick();
            }
            else
            {
                e.Handled = true;
                // Example: the text is "JUAN" and the user moves to another row, arming reset;
                // typing "p" then yields "P", not "JUANP". The box colour returns to its normal
                // shade.
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                // Characters are upper-cased here to match the box's Upper casing.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                m_lastseach_time = DateTime.Now;

            }

        }


        private void Grid_Lista_Resize(object sender, EventArgs e)
        {
            sam3_core.GridSeteaColumnas(0, grid_lista);
        }

        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            // Only row changes to a data row matter; column moves and the header row are ignored.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    // A user row move greys the box to show the next key starts a new search;
                    // moves made by rebinding during a load are ignored.
                    if (!m_resetsearch && !m_cargando)
                    {
                        txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                        txt_buscar.DisabledForeColor = Color.Gray;
                        m_resetsearch = true;
                    }
                    // The focus and highlight styles take the new row's own colours, so the
                    // selected row keeps its colours and is marked only by the borders set in
                    // Load.
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }
        }
    }
}
