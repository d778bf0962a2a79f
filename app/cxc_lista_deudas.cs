/*
 * Shows a dialog that lists a customer's pending receivable documents, fetched once from the
 * server and then filtered locally, and returns the rows the user picks. The caller sets the
 * m_param_ fields and dt_docs before showing the form. Shown then starts the search timer and
 * calls GridLista_Cargar, which stores the server rows in dt_saldos and calls GridLista_Refresh.
 * Keys typed on the grid build the search text in txt_buscar, and after a pause the timer runs
 * GridLista_Refresh again, which rebuilds the grid from dt_saldos minus the documents already in
 * dt_docs. The m_cargando and m_refreshing flags keep loads, refreshes and timer passes from
 * overlapping, and cmd_ok_Click copies the chosen rows into m_returns before closing with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;


using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1List;
using C1.Win.C1FlexGrid;
using Telerik.Reporting.Processing;
using System.Net.Http;
using System.Management;

namespace sam3_api
{
    public class cxc_lista_deudas : Form
    {
        /// <summary>
        /// These query inputs are read only in GridLista_Cargar, so they must be set before the
        /// form is shown.
        /// </summary>
        public long m_param_cliente = 0;
        public int m_param_mod_suc = 0;
        /// <summary>
        /// It is concatenated as is into the query text, and by C# string concatenation a null
        /// value becomes an empty mod_tip parameter.
        /// </summary>
        public string m_param_mod_tipo;
        public long m_param_mod_num = 0;

        /// <summary>
        /// Starts as an empty list and is replaced only in cmd_ok_Click, with one entry per chosen
        /// row.
        /// </summary>
        public List<mem_cxc_retsvalores> m_returns = new List<mem_cxc_retsvalores>();

        /// <summary>
        /// Makes the server call in GridLista_Cargar and reports load errors.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// True from the start of GridLista_Cargar until its rows are in or it fails. It blocks the
        /// timer, a second load and the row-change reset.
        /// </summary>
        private bool m_cargando = false;
        /// <summary>
        /// True while GridLista_Refresh rebuilds the grid. The timer and the row-change handler
        /// check it, so row moves caused by the rebuild are not taken as user moves.
        /// </summary>
        private bool m_refreshing = false;
        /// <summary>
        /// Time of the last key that changed the search text. It stays at DateTime's default
        /// minimum until the first key, so the timer's pause test passes at once.
        /// </summary>
        private DateTime m_lastseach_time;

        /// <summary>
        /// When true, the next typed key or Backspace clears txt_buscar before editing it. It
        /// starts true, so the first key on a new form begins a fresh search.
        /// </summary>
        private bool m_resetsearch = true;

        /// <summary>
        /// The text the grid currently reflects. The timer refreshes only when txt_buscar differs
        /// from it.
        /// </summary>
        private string m_lastsearch_string = "";

        private System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();

        /// <summary>
        /// Every row returned by the server for the current parameters, null until the first valid
        /// response. Searches filter this table without another server call.
        /// </summary>
        private DataTable dt_saldos;
        /// <summary>
        /// Documents the calling screen already holds, selected by the columns suc, tipo, numerosam
        /// and linea. Matching rows are left out of the grid.
        /// </summary>
        public DataTable dt_docs;

        private System.ComponentModel.IContainer components = null;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        private tormerix.sam_button cmd_marcar;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_ok;
        private tormerix.sam_button cmd_consultar;
        private tormerix.sam_button cmd_desmarcar;
        private tormerix.sam_button cmd_marcarfecha;

        /// <summary>
        /// multipleselect shows or hides the check column. When hidden, cmd_ok returns only the
        /// current row, since no row can be checked.
        /// </summary>
        public cxc_lista_deudas(bool multipleselect)
        {
            // Builds the controls first, so the check column exists before its visibility is set.
            InitializeComponent();

            grid_lista.Cols["check"].Visible = multipleselect;
        }

        private void cxc_lista_deudas_Load(object sender, EventArgs e)
        {
            // Keeps the spinner idle until a load starts.
            loadcircle.Stop();

            // Restores the window position saved per user when the form closed. The current
            // position is the default.
            Left = sam3_core.GetSettingUsrInt(this.Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(this.Name, "top", Top);

            // Gives the document number column its own background so it stands apart from the
            // other cells.
            grid_lista.Cols["carttmp_doc"].StyleNew.BackColor = Color.FromArgb(255, 238, 255);

            sam3_core.GridSeteaColumnas(grid_lista.Cols["carttmp_concepto"].Index, grid_lista);

            // Sets a fixed 21-pixel row height, overriding the designer's 19.
            grid_lista.Rows.MaxSize = 21; grid_lista.Rows.DefaultSize = 21;

            grid_lista.SelectionMode = SelectionModeEnum.Row;

            grid_lista.HighLight = HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Heavy;

            // Transparent highlight and focus fills leave the cell colours visible, and the grey
            // borders set below mark the selected row instead.
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;

            grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;

            grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;

            // The timer is wired here but enabled only in Shown, once the form is visible.
            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += m_timer_search_Tick;
        }

        /// <summary>
        /// Stores the final position for this user, and Load reads it back the next time the form
        /// opens.
        /// </summary>
        private void cxc_lista_deudas_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cxc_lista_deudas_Shown(object sender, EventArgs e)
        {
            // Clears the text before the first load, so the initial list is unfiltered and
            // m_lastsearch_string starts empty.
            txt_buscar.Text = "";

            m_timer_search.Enabled = true;

            // GridLista_Cargar is async void and returns at its first await, so this handler does
            // not wait for the rows to arrive.
            GridLista_Cargar();
        }

        /// <summary>
        /// A Windows Forms timer, so each tick runs on the UI thread every m_searchinterval
        /// milliseconds while it is enabled.
        /// </summary>
        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (!m_cargando && !m_refreshing)
            {
                // Debounces typing: a refresh runs only after the configured pause since the last
                // keystroke, and only if the text differs from what was last filtered. Skipping
                // while loading or refreshing keeps ticks from overlapping a pass already
                // underway.
                if (((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime) && txt_buscar.Text != m_lastsearch_string)
                {
                    GridLista_Refresh();
                }
            }
        }

        /// <summary>
        /// Fetches the pending documents from the server and hands them to GridLista_Refresh; no
        /// other method here calls the server. Callers cannot await it because it is async void, so
        /// its exceptions are caught inside.
        /// </summary>
        private async void GridLista_Cargar()
        {
            if (!m_cargando)
            {
                // Guards against a second load starting while the server call is pending. OK stays
                // disabled until the rows are in.
                m_cargando = true;
                loadcircle.Start();
                cmd_ok.Enabled = false;

                try
                {
                    // Set before the await so the timer does not start a refresh for the same text
                    // while loading.
                    m_lastsearch_string = txt_buscar.Text;

                    // Builds the query from the m_param_ fields. For example, client 5, branch 1,
                    // type FAC and number 0 give cliente=5&mod_suc=1&mod_tip=FAC&mod_num=0.
                    string httpparms = "cliente=" + m_param_cliente.ToString() + "&mod_suc=" + m_param_mod_suc.ToString()
                       + "&mod_tip=" + m_param_mod_tipo + "&mod_num=" + m_param_mod_num.ToString();
                    mod_apiresp httpresp = await clscom.Api_Get("srv_cxc", "cxc_list_deudas", httpparms, true,
                        e_servidor.local);

                    // An invalid response leaves the previous rows and dt_saldos untouched.
                    if (httpresp.valido)
                    {
                        // The response body is a JSON object whose tmp_cxc_cartera property holds
                        // the rows. The DataTable built from it takes its column names from the
                        // JSON properties, which are the carttmp_ names read in GridLista_Refresh.
                        var respuesta = JsonConvert.DeserializeObject<JObject>(httpresp.content);

                        dt_saldos = JsonConvert.DeserializeObject<DataTable>((respuesta["tmp_cxc_cartera"]).ToString());

                        GridLista_Refresh();
                    }

                    // Focus returns to the grid whether or not the response was valid, because the
                    // grid receives the keys that build the search.
                    grid_lista.Focus();
                }
                catch (Exception ex)
                {
                    // The error is reported and the lines below still run, so a failed load does
                    // not leave OK disabled or block later loads.
                    clscom.msgerror_ex(ex);
                }

                loadcircle.Stop();
                cmd_ok.Enabled = true;
                m_cargando = false;
            }
        }

        /// <summary>
        /// Escapes user text for the LIKE pattern built in GridLista_Refresh. An empty input
        /// returns an empty string.
        /// </summary>
        private static string FiltroLikeEscape(string texto)
        {
            StringBuilder sb = new StringBuilder();

            foreach (char ch in texto)
            {
                // Wraps DataTable LIKE wildcards and brackets in brackets so they match literally,
                // and doubles single quotes so the filter literal stays closed. For example, "50%"
                // becomes "50[%]" and "O'NEIL" becomes "O''NEIL".
                if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                {
                    sb.Append('[').Append(ch).Append(']');
                }
                else if (ch == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(ch);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Rebuilds the grid from dt_saldos using the current search text. Load and the timer both
        /// call it, and it reads only local tables without calling the server.
        /// </summary>
        private void GridLista_Refresh()
        {
            // m_refreshing blocks re-entry from the timer while rows are rebuilt. Until the first
            // load completes, dt_saldos is null and nothing happens.
            if (!m_refreshing && dt_saldos != null)
            {
                m_refreshing = true;

                DataRow[] dr;

                String filtroresp = "";

                // Cleared first, then set to a count or a no-results message at the end of the
                // pass.
                label_registros.Text = "";

                // Recorded before filtering so the timer sees this text as already applied.
                m_lastsearch_string = txt_buscar.Text;

                if (txt_buscar.Text != "")
                {
                    string buscar = FiltroLikeEscape(txt_buscar.Text);
                    // Matches the text anywhere in the concept or the reference. For example,
                    // typing 1234 gives carttmp_concepto LIKE '%1234%' OR carttmp_ref LIKE
                    // '%1234%', and the numeric case below then adds OR carttmp_doc=1234.
                    filtroresp = " carttmp_concepto LIKE '%" + buscar + "%' OR carttmp_ref LIKE '%" + buscar + "%'";
                    // A numeric search also matches the document number exactly, in addition to
                    // the concept and reference text matches.
                    if (Mycls.isnumeric(txt_buscar.Text))
                    {
                        // Uses the raw text without quotes, so the value is compared as a number.
                        filtroresp = filtroresp + " OR carttmp_doc=" + txt_buscar.Text + " ";
                    }

                    dr = dt_saldos.Select(filtroresp);
                }
                else
                {
                    // An empty search lists every loaded row.
                    dr = dt_saldos.Rows.Cast<DataRow>().ToArray();
                }

                int nf = 0;
                // Keeps only the fixed header row; data rows always start at index 1.
                grid_lista.Rows.Count = 1;

                foreach (DataRow rws in dr)
                {

                    // Hides debts the calling screen already holds in dt_docs, matched on branch,
                    // type, document number and line. dt_docs must be assigned before the form is
                    // shown, because every row is checked against it.
                    DataRow[] dr2 = dt_docs.Select("suc=" + rws["carttmp_suc"].ToString()
                        + " AND tipo='" + rws["carttmp_tipo"].ToString() + "'"
                        + " AND numerosam=" + rws["carttmp_doc"].ToString()
                        + " AND linea=" + rws["carttmp_linea"].ToString());

                    if (dr2.Length == 0)
                    {
                        // The tab-separated text fills the first five columns in order: check
                        // (unmarked), branch, type, document and line. The remaining cells are
                        // then set by column name on the row just added.
                        grid_lista.AddItem("0" + sam3_core.vbTab + rws["carttmp_suc"].ToString() + sam3_core.vbTab + rws["carttmp_tipo"].ToString() + sam3_core.vbTab
                            + rws["carttmp_doc"].ToString() + sam3_core.vbTab + rws["carttmp_linea"].ToString());

                        // Rows.Count - 1 is the index of the row that AddItem has just appended.
                        grid_lista[grid_lista.Rows.Count - 1, "carttmp_ref"] = rws["carttmp_ref"].ToString();
                        grid_lista[grid_lista.Rows.Count - 1, "carttmp_fecha"] = Mycls.todate(rws["carttmp_fecha"]);
                        grid_lista[grid_lista.Rows.Count - 1, "carttmp_vence"] = Mycls.todate(rws["carttmp_vence"]);

                        grid_lista[grid_lista.Rows.Count - 1, "carttmp_valor"] = Mycls.todec(rws["carttmp_valor"]);
                        grid_lista[grid_lista.Rows.Count - 1, "carttmp_abono"] = Mycls.todec(rws["carttmp_abono"]);
                        grid_lista[grid_lista.Rows.Count - 1, "carttmp_saldo"] = Mycls.todec(rws["carttmp_saldo"]);

                        grid_lista[grid_lista.Rows.Count - 1, "carttmp_concepto"] = rws["carttmp_concepto"].ToString();

                        // Counts only rows actually shown, so debts filtered out against dt_docs
                        // are not included.
                        nf = nf + 1;
                    }
                }

                if (nf == 0)
                {
                    label_registros.Text = "No existen documentos pendientes...";
                }
                else
                {
                    // Both words take the plural when more than one row is shown: 1 gives "1
                    // documento encontrado" and 3 gives "3 documentos encontrados".
                    label_registros.Text = nf.ToString() + " documento" + (nf > 1 ? "s" : "") + " encontrado" + (nf > 1 ? "s" : "");
                }

                // Left-aligns the branch column, both its header and its cells.
                grid_lista.Cols["carttmp_suc"].TextAlignFixed = TextAlignEnum.LeftCenter;
                grid_lista.Cols["carttmp_suc"].TextAlign = TextAlignEnum.LeftCenter;

                // With the check column visible the cursor starts on it so Space can toggle the
                // mark; otherwise it starts on the first data column.
                if (grid_lista.Rows.Count > 1)
                {
                    if (grid_lista.Cols["check"].Visible)
                    {
                        grid_lista.Col = 0;
                    }
                    else
                    {
                        grid_lista.Col = 1;
                    }
                    
                    grid_lista.Row = 1;
                }

                m_refreshing = false;
            }
        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The grid has focus, and typed keys build the search text in txt_buscar, which is
            // itself disabled.
            int nascii = e.KeyChar;

            // Backspace edits the search text instead of reaching the grid.
            if (nascii == (int)Keys.Back)
            {
                e.Handled = true;

                // After the user has moved to another row, the first key starts a fresh search
                // instead of editing the old one. The box's normal colour marks the search as
                // active again.
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;

                    m_resetsearch = false;
                }
                else
                {
                    // Removes the last character. With one character left the box becomes empty,
                    // and with none nothing changes.
                    if (txt_buscar.Text.Length > 1)
                    {
                        txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                    }
                    else if (txt_buscar.Text.Length == 1)
                        txt_buscar.Text = "";
                }

                // Restarts the debounce window so the timer waits for the pause before filtering.
                m_lastseach_time = DateTime.Now;

                return;
            }

            // Enter accepts the selection through the same path as the OK button.
            if (nascii == (int)Keys.Enter)
            {
                e.Handled = true;

                cmd_ok.PerformClick();
                return;
            }
            if (nascii == (int)Keys.Escape)
            {
                // Stops the timer so no refresh fires while the dialog closes.
                m_timer_search.Enabled = false;

                e.Handled = true;

                cmd_cancelar.PerformClick();
                return;
            }

            switch (nascii)
            {
                // Space is left to the grid so it can toggle the check cell.
                case (int)Keys.Space:
                case (int)Keys.Enter:
                    {
                        break;
                    }

                default:
                    {
                        // Any other key is kept from the grid and appended to the search text,
                        // after an armed reset has cleared the old text.
                        e.Handled = true;

                        if (m_resetsearch)
                        {
                            txt_buscar.Text = "";
                            txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                            txt_buscar.DisabledForeColor = Color.Black;

                            m_resetsearch = false;
                        }

                        // Upper-cased to match the box's upper-case casing.
                        txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();

                        m_lastseach_time = DateTime.Now;

                        break;
                    }
            }
        }

        /// <summary>
        /// Closes without touching m_returns, and the caller sees Cancel.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Opens the current row's document for viewing. The list itself is neither changed nor
        /// reloaded.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so a value above 0 means a data row is current.
            if (grid_lista.Row > 0)
            {
                grid_lista.Focus();
                string v_tipo = grid_lista[grid_lista.Row, "carttmp_tipo"].ToString();
                int v_suc = Mycls.toint(grid_lista[grid_lista.Row, "carttmp_suc"]);
                long v_doc = Mycls.tolng(grid_lista[grid_lista.Row, "carttmp_doc"]);

                // Only invoices (type "FAC") have a viewer here; other types do nothing.
                if (v_tipo == "FAC")
                {
                    fact_trans_facturas_ver tableFrm = new fact_trans_facturas_ver();
                    tableFrm.Transacc_Consultar(v_tipo, v_suc, v_doc);
                    // Shown modally, so the list resumes only after the viewer closes.
                    tableFrm.ShowDialog();
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Setting SuppressKeyPress stops F5 from also raising a KeyPress, so it never reaches the
        /// search-building handler.
        /// </summary>
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            // Plain F5, with no modifier keys, opens the selected document.
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }

        /// <summary>
        /// Any selection on a data row is forced back to column 0.
        /// </summary>
        private void grid_lista_BeforeSelChange(object sender, RangeEventArgs e)
        {
            // Errors raised while moving the column are ignored, and the selection change goes
            // ahead.
            try
            {
                if (e.NewRange.r1 > 0)
                {
                    if (e.NewRange.c1 > 0)
                    {
                        grid_lista.Col = 0;
                    }
                }
            }
            catch { }
        }

        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            // Keeps the grid's text editor read-only so cells cannot be edited in place.
            if (grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }

        /// <summary>
        /// Stops the timer before the form goes away, so no tick runs a refresh on a closing form.
        /// </summary>
        private void cxc_lista_deudas_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_timer_search.Enabled = false;
        }

        /// <summary>
        /// Moving to a different data row arms the reset so the next typed key replaces the search.
        /// The grey box signals this state. Row changes caused by loading or refreshing are
        /// ignored.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            // Only a change of row counts. Moving between columns on the same row does not arm the
            // reset.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0 && !m_refreshing && !m_resetsearch && !m_cargando)
                {
                    txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                    txt_buscar.DisabledForeColor = Color.Gray;

                    m_resetsearch = true;
                }
            }
        }

        /// <summary>
        /// Marks every row currently in the grid, which after a search means only the filtered
        /// rows.
        /// </summary>
        private void cmd_marcar_Click(object sender, EventArgs e)
        {
            // Row 0 is the header and is skipped.
            for (int i = 1; i <= grid_lista.Rows.Count - 1; i++)
            {
                grid_lista[i, "check"] = 1;
            }

            grid_lista.Focus();
        }

        /// <summary>
        /// Clears the mark on every row in the grid, including rows marked by date.
        /// </summary>
        private void cmd_desmarcar_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= grid_lista.Rows.Count - 1; i++)
            {
                grid_lista[i, "check"] = 0;
            }

            grid_lista.Focus();
        }

        /// <summary>
        /// Marks rows whose due date falls inside the range, including both end dates. Rows outside
        /// the range keep their current mark rather than being cleared.
        /// </summary>
        private void cmd_marcarfecha_Click(object sender, EventArgs e)
        {
            // Asks for a date range in a separate dialog. Cancel leaves every mark as it is.
            cxc_lista_deudas_marc tableFrm = new cxc_lista_deudas_marc();

            if (tableFrm.ShowDialog() == DialogResult.OK)
            {
                // txt_fecha1 is the lower bound and txt_fecha2 the upper. If the first is later
                // than the second, no row matches.
                DateTime fecha1 = Mycls.todate(tableFrm.txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(tableFrm.txt_fecha2.Value);

                // Works on visible grid rows only, so rows hidden by the current search are not
                // marked.
                for (int i = 1; i <= grid_lista.Rows.Count - 1; i++)
                {
                    DateTime fechavence = Mycls.todate(grid_lista[i, "carttmp_vence"]);

                    if(fechavence >= fecha1 && fechavence <= fecha2)
                    {
                        grid_lista[i, "check"] = 1;
                    }
                }
            }

            // Disposed after use whether or not the user confirmed.
            tableFrm.Dispose();

            grid_lista.Focus();
        }

        /// <summary>
        /// Returns every checked row. If none are checked, for example when the check column is
        /// hidden in single-select mode, it returns the current row. With no current row it only
        /// beeps and stays open.
        /// </summary>
        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Collects the checked rows in grid order, from top to bottom.
            List<mem_cxc_retsvalores> rets = new List<mem_cxc_retsvalores>();

            for (int i = 1; i <= grid_lista.Rows.Count - 1; i++)
            {
                // A row counts as checked only when its cell converts to 1. Unmarked cells,
                // including the 0 set by AddItem, are skipped.
                if (Mycls.toint(grid_lista[i, "check"]) == 1)
                {
                    rets.Add(new mem_cxc_retsvalores()
                    {
                        return_sucursal = Mycls.toint(grid_lista[i, "carttmp_suc"]),
                        return_tipo = grid_lista[i, "carttmp_tipo"].ToString(),
                        return_numero = Mycls.tolng(grid_lista[i, "carttmp_doc"]),
                        return_linea = Mycls.toint(grid_lista[i, "carttmp_linea"]),
                        return_fechadoc = Mycls.todate(grid_lista[i, "carttmp_fecha"]),
                        return_ref = grid_lista[i, "carttmp_ref"].ToString(),
                        return_valor = Mycls.todec(grid_lista[i, "carttmp_valor"]),
                        return_saldo = Mycls.todec(grid_lista[i, "carttmp_saldo"]),
                    });
                }
            }

            if (rets.Count > 0)
            {
                // The caller reads m_returns after the dialog returns OK.
                m_returns = rets;

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                // With nothing checked, the current data row is returned as a single entry.
                if (grid_lista.Row > 0)
                {
                    rets.Add(new mem_cxc_retsvalores()
                    {
                        return_sucursal = Mycls.toint(grid_lista[grid_lista.Row, "carttmp_suc"]),
                        return_tipo = grid_lista[grid_lista.Row, "carttmp_tipo"].ToString(),
                        return_numero = Mycls.tolng(grid_lista[grid_lista.Row, "carttmp_doc"]),
                        return_linea = Mycls.toint(grid_lista[grid_lista.Row, "carttmp_linea"]),
                        return_fechadoc = Mycls.todate(grid_lista[grid_lista.Row, "carttmp_fecha"]),
                        return_ref = grid_lista[grid_lista.Row, "carttmp_ref"].ToString(),
                        return_valor = Mycls.todec(grid_lista[grid_lista.Row, "carttmp_valor"]),
                        return_saldo = Mycls.todec(grid_lista[grid_lista.Row, "carttmp_saldo"]),

                    });

                    m_returns = rets;

                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
        }

        /// <summary>
        /// Disposes the designer-owned components, then lets the base form release its controls.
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
        /// Designer layout. Grid columns and styles come from the form's resources, and every event
        /// handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_lista_deudas));
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_ok = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_marcar = new tormerix.sam_button();
            this.cmd_desmarcar = new tormerix.sam_button();
            this.cmd_marcarfecha = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(838, -1);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(55, 46);
            this.loadcircle.TabIndex = 198;
            this.loadcircle.TabStop = false;
            // 
            // label_registros
            // 
            this.label_registros.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(533, 2);
            this.label_registros.Margin = new System.Windows.Forms.Padding(2);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(360, 27);
            this.label_registros.TabIndex = 200;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(6, 34);
            this.grid_lista.Margin = new System.Windows.Forms.Padding(2);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.Rows.MinSize = 19;
            this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(886, 370);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_BeforeSelChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_lista_KeyDown);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(6, 5);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(270, 24);
            this.txt_buscar.TabIndex = 384;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmd_consultar.FlatAppearance.BorderSize = 0;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Location = new System.Drawing.Point(6, 410);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(99, 34);
            this.cmd_consultar.TabIndex = 387;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_ok
            // 
            this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_ok.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_ok.FlatAppearance.BorderSize = 0;
            this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_ok.Image = null;
            this.cmd_ok.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_ok.Location = new System.Drawing.Point(689, 410);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.ShortCut = "Enter";
            this.cmd_ok.Size = new System.Drawing.Size(99, 34);
            this.cmd_ok.TabIndex = 386;
            this.cmd_ok.TabStop = false;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(793, 410);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(99, 34);
            this.cmd_cancelar.TabIndex = 385;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_marcar
            // 
            this.cmd_marcar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_marcar.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.cmd_marcar.FlatAppearance.BorderSize = 0;
            this.cmd_marcar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_marcar.Font = new System.Drawing.Font("Verdana", 8F);
            this.cmd_marcar.Image = ((System.Drawing.Image)(resources.GetObject("cmd_marcar.Image")));
            this.cmd_marcar.ImageIcon = tormerix.SamIcon.check;
            this.cmd_marcar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_marcar.Location = new System.Drawing.Point(204, 416);
            this.cmd_marcar.Name = "cmd_marcar";
            this.cmd_marcar.Size = new System.Drawing.Size(117, 24);
            this.cmd_marcar.TabIndex = 383;
            this.cmd_marcar.TabStop = false;
            this.cmd_marcar.Text = "Marcar todos";
            this.cmd_marcar.Click += new System.EventHandler(this.cmd_marcar_Click);
            // 
            // cmd_desmarcar
            // 
            this.cmd_desmarcar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_desmarcar.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.cmd_desmarcar.FlatAppearance.BorderSize = 0;
            this.cmd_desmarcar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_desmarcar.Font = new System.Drawing.Font("Verdana", 8F);
            this.cmd_desmarcar.Image = ((System.Drawing.Image)(resources.GetObject("cmd_desmarcar.Image")));
            this.cmd_desmarcar.ImageIcon = tormerix.SamIcon.check;
            this.cmd_desmarcar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_desmarcar.Location = new System.Drawing.Point(325, 416);
            this.cmd_desmarcar.Name = "cmd_desmarcar";
            this.cmd_desmarcar.Size = new System.Drawing.Size(117, 24);
            this.cmd_desmarcar.TabIndex = 388;
            this.cmd_desmarcar.TabStop = false;
            this.cmd_desmarcar.Text = "Des-marcar";
            this.cmd_desmarcar.Click += new System.EventHandler(this.cmd_desmarcar_Click);
            // 
            // cmd_marcarfecha
            // 
            this.cmd_marcarfecha.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_marcarfecha.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.cmd_marcarfecha.FlatAppearance.BorderSize = 0;
            this.cmd_marcarfecha.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_marcarfecha.Font = new System.Drawing.Font("Verdana", 8F);
            this.cmd_marcarfecha.Image = ((System.Drawing.Image)(resources.GetObject("cmd_marcarfecha.Image")));
            this.cmd_marcarfecha.ImageIcon = tormerix.SamIcon.check;
            this.cmd_marcarfecha.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_marcarfecha.Location = new System.Drawing.Point(446, 416);
            this.cmd_marcarfecha.Name = "cmd_marcarfecha";
            this.cmd_marcarfecha.Size = new System.Drawing.Size(143, 24);
            this.cmd_marcarfecha.TabIndex = 389;
            this.cmd_marcarfecha.TabStop = false;
            this.cmd_marcarfecha.Text = "Marcar por fecha";
            this.cmd_marcarfecha.Click += new System.EventHandler(this.cmd_marcarfecha_Click);
            // 
            // cxc_lista_deudas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 450);
            this.Controls.Add(this.cmd_marcarfecha);
            this.Controls.Add(this.cmd_desmarcar);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.cmd_marcar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cxc_lista_deudas";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Documentos pendientes de pago";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cxc_lista_deudas_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_lista_deudas_FormClosed);
            this.Load += new System.EventHandler(this.cxc_lista_deudas_Load);
            this.Shown += new System.EventHandler(this.cxc_lista_deudas_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
