/*
 * Dialog that searches through the "inv_list_artcodaux" task of the "srv_inv" service and returns
 * the chosen row's code in m_return_cod. Keys typed on the grid build the search text. A timer,
 * enabled after the first load, polls and reloads once typing has paused and the text differs from
 * the last query sent. m_cargando keeps loads from overlapping and disables the buttons while one
 * runs. m_resetsearch makes the first key after the user moves to another row start a fresh
 * search, and a caller may seed the first query through m_param_buscar.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using System;
using System.Data;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;
using Telerik.ReportViewer.WinForms;

namespace sam3_api
{
    public class inv_lista_codauxiliares : Form
    {
        public int m_param_bodega;
        /// <summary>
        /// Set by the caller before showing to seed the first search; GridLista_Cargar empties it
        /// after use.
        /// </summary>
        public string m_param_buscar;
        //-------------
        bool m_cargando;
        /// <summary>
        /// Empty until OK; then holds column 1 of the selected row.
        /// </summary>
        public string m_return_cod = "";
        /// <summary>
        /// Starts true, so the first key typed replaces any seeded search text instead of appending
        /// to it.
        /// </summary>
        bool m_resetsearch = true;
        /// <summary>
        /// Text of the query last sent; the timer compares against it so an unchanged search is not
        /// sent again.
        /// </summary>
        string m_lastsearch_string = "";
        /// <summary>
        /// Time of the last search keystroke; it starts at DateTime.MinValue, so the quiet-time
        /// test passes on the first tick.
        /// </summary>
        DateTime m_lastseach_time;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and may touch controls directly.
        /// </summary>
        System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();

        private sam3_apiclass clscom = new sam3_apiclass();

        private System.ComponentModel.IContainer components;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        private tormerix.sam_button cmd_ok;
        private tormerix.sam_button cmd_cancelar;

        //------------------------------------------------------------
        public inv_lista_codauxiliares()
        {
            InitializeComponent();
        }

        //------------------------------------------------------------
        private void inv_lista_articulos_Load(object sender, EventArgs e)
        {
            //-------- estilo del formulario------------------
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            txt_buscar.Text = "";
            //--------
            m_timer_search.Interval = sam3_core.m_searchinterval;
            // Load fires once per form, so the handler is attached once; the timer itself stays
            // off until Shown.
            m_timer_search.Tick += m_timer_search_Tick;

        }
        //------------------------------------------------------------
        private void inv_lista_articulos_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stopped first so no tick starts a load while the form closes.
            m_timer_search.Enabled = false;
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        //------------------------------------------------------------
        private void inv_lista_articulos_Shown(object sender, EventArgs e)
        {
            // GridLista_Cargar records m_lastsearch_string before its first await, so the first
            // tick sees the text unchanged and does not reload.
            GridLista_Cargar();
            m_timer_search.Enabled = true;
        }

        //------------------------------------------------------------
        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (!m_cargando)
            {
                // Reloads only when no load is running, input has been quiet longer than
                // m_searchloadtime, and the text differs from the last query sent. Each tick polls
                // these; nothing is queued, so a keystroke during a load is picked up by a later
                // tick.
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string)
                {
                    GridLista_Cargar();
                    return;
                }
            }
        }


        //--------------------------------------------------------------------
        private async void GridLista_Cargar()
        {
            // m_cargando is a re-entrancy guard: the timer and Shown can both call this, and the
            // await below yields to the message loop, so without it two requests could overlap and
            // race to set DataSource.
            if (!m_cargando)
            {
                m_cargando = true;
                loadcircle.Start();
                // Both buttons are disabled while the request runs, so clicks cannot close the
                // dialog mid-load.
                cmd_ok.Enabled = false;
                cmd_cancelar.Enabled = false;
                //---------------
                try
                {
                    // A caller-supplied initial search is applied once, on the first load only,
                    // then cleared so later loads use what the user types. m_param_buscar starts
                    // null, so a null value also passes this check.
                    if (m_param_buscar != "")
                    {
                        txt_buscar.Text = m_param_buscar;
                        m_param_buscar = "";
                    }
                    //--------
                    m_lastsearch_string = txt_buscar.Text;

                    //--------------------------- 
                    mod_apiresp api = await clscom.Api_Get("srv_inv", "inv_list_artcodaux", "buscar=" + Uri.EscapeDataString(txt_buscar.Text), true, e_servidor.local);
                    // When the response is not valid the grid keeps its previous rows and the
                    // label is left unchanged.
                    if (api.valido)
                    {
                        JObject j = JsonConvert.DeserializeObject<JObject>(api.content);
                        // The response JSON must contain an "inv_artcodaux" array of row objects;
                        // a missing key throws and is reported by the catch below.
                        grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(j["inv_artcodaux"].ToString());
                        // The label starts as "-" and shows "OK" after the first valid response.
                        label_registros.Text = "OK";
                    }

                    //------------
                    if (grid_lista.Rows.Count > 1) { grid_lista.Row = 1; }
                    // The row count includes the header, so row 1 is the first data row. Focus
                    // returns to the grid so typed keys keep reaching GridLista_KeyPress.
                    grid_lista.Focus();
                }
                catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); }
                //-------------
                loadcircle.Stop();
                // These run after the catch as well, so buttons and the guard are always restored,
                // even when the request throws.
                cmd_ok.Enabled = true;
                cmd_cancelar.Enabled = true;
                // Cleared last, after the buttons are re-enabled, so the next tick may start a new
                // load.
                m_cargando = false;
            }

        }
        //------------------------------------------------------------
        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ikey = e.KeyChar;
            //--------------------
            if (ikey == (int)Keys.Back)
            {//BACKSPACE+
                // Handled is set so the grid does not act on Backspace itself.
                e.Handled = true;
                // The first key after the grid gains a row selection starts a new search: the box
                // is cleared and restyled instead of appended to. AfterRowColChange re-arms this
                // flag.
                if (m_resetsearch)
                {
                    // Restores the active colors that AfterRowColChange replaced with gray.
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                //-----------
                if   (txt_buscar.Text.Length > 1) { txt_buscar.Text = (txt_buscar.Text.Substring(0, (txt_buscar.Text.Length - 1))); }
                else if (txt_buscar.Text.Length == 1) { txt_buscar.Text = "";  }
                //-------------
                m_lastseach_time = DateTime.Now;
                return;
            }
            //-----------
            if (ikey == (int)Keys.Enter)
            {//Enter
                e.Handled = true;
                // Enter always accepts the current row, even if the typed text has not been loaded
                // yet; reloading is left to the timer.
                cmd_ok.PerformClick();
                return;
            }
            //--------
            if (ikey == (int)Keys.Escape)
            {//Escape
                // Stops the timer first so no load starts while the form is closing.
                m_timer_search.Enabled = false;
                e.Handled = true;
                // cmd_cancelar is also the form's CancelButton.
                cmd_cancelar.PerformClick();
                return;
            }
            //--------
            if (ikey != (int)Keys.Enter)
            {
                // Every other character, including control characters and spaces, is appended
                // upper-cased.
                e.Handled = true;
                //----------------------
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                //------------
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                // Each key restarts the quiet period. If m_searchloadtime were 500, typing "A"
                // then "B" 200 ms apart sends one query, for "AB", on the first tick more than 500
                // ms after "B".
                m_lastseach_time = DateTime.Now;
            }
        }

        //------------------------------------------------------------
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
        //------------------------------------------------------------
        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so a data row must be selected; otherwise it only beeps.
            if (grid_lista.Row > 0)
            {
                // Column 1 holds the returned code, as laid out by ColumnInfo.
                m_return_cod = grid_lista[grid_lista.Row, 1].ToString();
                // m_return_cod is set before DialogResult, so it is ready when ShowDialog returns
                // OK.
                this.DialogResult = DialogResult.OK;
                Close();
            }
            else { sam3_styles.Beep(); }
        }
        //------------------------------------------------------------
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Ins copies only the current cell; other modifier combinations pass through to
            // the grid.
            if (e.KeyCode == Keys.Insert && e.Control == true && e.Alt == false && e.Shift == false)
            {//CTRL+INS
                // SuppressKeyPress also keeps the key out of KeyPress, so the search text is
                // unchanged.
                e.Handled = true;
                e.SuppressKeyPress = true;
                //---------
                if (grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col])))
                {
                    // Empty cells are skipped because Clipboard.SetText throws on a null or empty
                    // string.
                    System.Windows.Forms.Clipboard.SetText(grid_lista[grid_lista.Row, grid_lista.Col].ToString());
                }
            }
        }
        //------------------------------------------------------------
        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Fires only when the row itself changes to a data row, not on column moves within a
            // row.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    if (!m_resetsearch)
                    {
                        // Ignored while loading, so rebinding and the automatic move to row 1 do
                        // not arm a reset mid-typing.
                        if (!m_cargando)
                        {
                            // Graying the box shows that the next key starts a new search.
                            txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                            txt_buscar.DisabledForeColor = Color.Gray;
                            m_resetsearch = true;
                        }
                    }
                }
            }
        }

        //------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // The timer comes from a field initializer, not the components container, so it is
            // disposed here explicitly.
            if (disposing) { m_timer_search.Dispose(); }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //------------------------------------------------------------
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_lista_codauxiliares));
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_ok = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.SystemColors.Control;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(4, 3);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(298, 24);
            this.txt_buscar.TabIndex = 200;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(537, -1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(39, 33);
            this.loadcircle.TabIndex = 199;
            this.loadcircle.TabStop = false;
            // 
            // label_registros
            // 
            this.label_registros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(305, 5);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(229, 21);
            this.label_registros.TabIndex = 198;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(3, 31);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(572, 359);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_lista_KeyDown);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
            // 
            // cmd_ok
            // 
            this.cmd_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_ok.FlatAppearance.BorderSize = 0;
            this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_ok.ForeColor = System.Drawing.Color.Transparent;
            this.cmd_ok.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_ok.ImageIconSize = tormerix.SamIconSize.Icon32;
            this.cmd_ok.Location = new System.Drawing.Point(110, 397);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.ShortCut = "ENTER";
            this.cmd_ok.Size = new System.Drawing.Size(99, 34);
            this.cmd_ok.TabIndex = 206;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.UseVisualStyleBackColor = false;
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon32;
            this.cmd_cancelar.Location = new System.Drawing.Point(341, 397);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(99, 34);
            this.cmd_cancelar.TabIndex = 207;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.UseVisualStyleBackColor = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // inv_lista_codauxiliares
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(578, 438);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "inv_lista_articstock";
            this.ShowInTaskbar = false;
            this.Text = "Lista de códigos auxiliares";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_lista_articulos_FormClosed);
            this.Load += new System.EventHandler(this.inv_lista_articulos_Load);
            this.Shown += new System.EventHandler(this.inv_lista_articulos_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
