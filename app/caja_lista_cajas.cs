/*
 * Two Windows Forms dialogs let the user pick a cash account from a grid and hand it back to the
 * caller after OK. caja_lista_cajas fetches its rows from the local server when shown and returns
 * id, description and branch in three public fields. caja_lista_cajasdt takes its rows from the
 * caller as either a list or a DataTable, filters them in memory by branch and by a search string
 * typed into the grid, and returns the chosen row in m_return. Both restore their window position
 * from per-user settings keyed by the form Name and save it on close.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Server-backed chooser whose caller reads the m_return fields once ShowDialog has returned
    /// OK.
    /// </summary>
    public class caja_lista_cajas : System.Windows.Forms.Form
    {

        /// <summary>
        /// Sent to the server as the suc query parameter, for example suc=3.
        /// </summary>
        public int m_suc;
        
        /// <summary>
        /// Filled from the selected row only on OK, so after a cancel it stays null.
        /// </summary>
        public string m_return_id;
        public string m_return_desc;
        /// <summary>
        /// Read from the caja_suc column by name, while id and description are read by position.
        /// </summary>
        public int m_return_suc;
        private System.ComponentModel.IContainer components = null;
        private tormerix.sam_button cmd_ok;
        private tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_spinner loadcircle;
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// m_suc is first read in Load_Data, which runs from Shown, so setting it after
        /// InitializeComponent is still in time.
        /// </summary>
        public caja_lista_cajas(int suc = 0)
        {
            InitializeComponent();
            m_suc = suc;
        }

        /// <summary>
        /// The current position is passed as the fallback, so a form with no saved setting keeps
        /// its CenterParent placement.
        /// </summary>
        private void fact_lista_autorizaciones_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Writes to the same Name-based keys that Load reads, so the next opening reappears here.
        /// </summary>
        private void fact_lista_autorizaciones_FormClosed(object sender, FormClosedEventArgs e)
        {

            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_lista_autorizaciones_Shown(object sender, EventArgs e)
        {
            // Loading on Shown lets the form and spinner appear before the server call is awaited.
            Load_Data();
        }

        /// <summary>
        /// As async void, Load_Data hands control back to Shown at the first await, and the try
        /// block still catches errors raised after it.
        /// </summary>
        private async void Load_Data()
        {
            try
            {
                loadcircle.Start();
                mod_apiresp resp = await clscom.Api_Get("srv_caj", "caja_list_cajas", "suc=" + m_suc.ToString(), true, e_servidor.local);
                if (resp.valido)
                {
                    // Json.NET turns the caja_cuentas array into a DataTable whose column names
                    // come from the JSON property names.
                    JObject d = JsonConvert.DeserializeObject<JObject>(resp.content);

                    // If caja_cuentas is missing, this throws and the catch below reports it. An
                    // invalid response leaves the grid empty without a message.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(d["caja_cuentas"].ToString());
                }
                    
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Reached after both success and a caught error, so the spinner always stops.
            loadcircle.Stop();
        }

        /// <summary>
        /// KeyPress delivers characters, and carriage return (13) and escape (27) have the same
        /// numeric values as Keys.Enter and Keys.Escape, which is why the cast comparison works.
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ascii = e.KeyChar;
            if (ascii == (int)Keys.Enter)
            {
                cmd_ok.PerformClick();
            }
            else if (ascii == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            // Every key is consumed so the grid's own key handling never acts.
            e.Handled = true;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Cancel is set explicitly so an Escape routed here through PerformClick closes with
            // the same result as pressing the button.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the fixed header, so only a data row can be returned. Otherwise the user
            // gets a beep.
            if (grid_lista.Row > 0)
            {
                DialogResult = DialogResult.OK;
                // Id and description are read by column position, so the first two columns must
                // keep this order.
                m_return_id = grid_lista[grid_lista.Row, 0].ToString();
                m_return_desc = grid_lista[grid_lista.Row, 1].ToString();
                // Needs a column named caja_suc in the grid's resource-defined columns.
                m_return_suc = Mycls.toint(grid_lista[grid_lista.Row, "caja_suc"]);
                Close();
            }
            else
                sam3_styles.Beep();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. With AutoGenerateColumns false, bound data appears only in the columns
        /// that ColumnInfo defines. Rows.Count of 1 leaves only the header row, which is what the
        /// Row &gt; 0 test in cmd_ok_Click relies on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(caja_lista_cajas));
            this.cmd_ok = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.loadcircle = new tormerix.sam_spinner();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // cmd_ok
            // 
            this.cmd_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.ShortCut = "ENTER";
            this.cmd_ok.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_ok.ImageIconSize = tormerix.SamIconSize.Icon32;
            this.cmd_ok.Location = new System.Drawing.Point(103, 265);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(92, 32);
            this.cmd_ok.TabIndex = 193;
            this.cmd_ok.TabStop = false;
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "ESC";
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon32;
            this.cmd_cancelar.Location = new System.Drawing.Point(286, 265);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 194;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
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
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 4);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(488, 255);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(432, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(63, 59);
            this.loadcircle.TabIndex = 196;
            this.loadcircle.TabStop = false;
            // 
            // caja_lista_cajas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(495, 303);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "caja_lista_cajas";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista de cajas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_lista_autorizaciones_FormClosed);
            this.Load += new System.EventHandler(this.fact_lista_autorizaciones_Load);
            this.Shown += new System.EventHandler(this.fact_lista_autorizaciones_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }

    }

    /// <summary>
    /// Filtering chooser over caller-supplied rows. Shown runs a full load and starts the timer.
    /// Grid keypresses build the search text, the timer reloads after a typing pause, and OK copies
    /// the current row into m_return.
    /// </summary>
    public class caja_lista_cajasdt : System.Windows.Forms.Form {
          

        /// <summary>
        /// Only one of dt_data and cls_data is set, and isclslist records which.
        /// </summary>
        DataTable dt_data;
        System.Collections.Generic.List<mod_caja_cuentas_mini> cls_data;

        /// <summary>
        /// Never null after construction, so callers can read encontrado without a null check.
        /// </summary>
        public mod_caja_cuentas_mini m_return  { get; set; }

        private int m_suc;
        sam3_apiclass clscom = new sam3_apiclass();
        private bool isclslist;
        /// <summary>
        /// Starts true, so the first typed key clears the box and restores its active colours.
        /// </summary>
        private bool m_resetsearch = true;
        /// <summary>
        /// Holds the text of the last load, which the timer compares with the box to decide whether
        /// a reload is needed.
        /// </summary>
        private string m_lastsearch_string = "";

        private bool m_cargando;


        /// <summary>
        /// Time of the last search keystroke, which the timer measures the pause from.
        /// </summary>
        private DateTime m_lastseach_time;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so the tick never runs at the same time as
        /// a key handler.
        /// </summary>
        private Timer m_timer_search = new Timer();
        private System.ComponentModel.IContainer components = null;
        private tormerix.sam_button cmd_ok;
        private tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1Input.C1TextBox txt_buscar;

        /// <summary>
        /// The suc default of 0 filters to rows with caja_suc 0 whenever search text is present.
        /// </summary>
        public caja_lista_cajasdt(DataTable cajasdt, System.Collections.Generic.List<SamServer.mod_caja_cuentas_mini> cajascls, int suc = 0)
        {
            // When both sources are given, the list wins; the DataTable is used only when the list
            // is null.
            if (cajascls != null) {
                isclslist = true;
                cls_data = cajascls; 
            }
            else {
                dt_data = cajasdt;
            }
            // encontrado stays 0 unless OK picks a row, so callers can tell cancel from a
            // selection.
            m_return = new mod_caja_cuentas_mini (); m_return.encontrado = 0;
            m_suc = suc;
            InitializeComponent();
        }

        private void fact_lista_autorizaciones_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // The tick handler is attached here, but the timer is only enabled in Shown, after the
            // first load.
            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += new System.EventHandler(this.m_timer_search_Tick);

        }

        /// <summary>
        /// For example, with a threshold of 300 ms, typing AB and stopping reloads once, on the
        /// first tick more than 300 ms after B. Later ticks see matching text and do nothing.
        /// </summary>
        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (!m_cargando) {
                // Reload only when no load is running, the pause since the last keystroke has
                // passed the threshold, and the text differs from what was last loaded.
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string)
                {
                    GridLista_Cargar();
                }
            }
        }

        /// <summary>
        /// Square brackets make DataTable LIKE treat these characters literally, so 50% becomes
        /// 50[%]. Apostrophes are left for the caller to double.
        /// </summary>
        private static string LikeEscape(string s)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in s)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Chooses the list or the DataTable path by isclslist. On the filtered paths it binds a
        /// new list or table, so the source the caller passed in is not reordered.
        /// </summary>
        private void GridLista_Cargar()
        {
            try
                {
                    // This flag keeps timer ticks from starting a second load during a load, and
                    // keeps AfterRowColChange from reacting to rows moving during rebinding.
                    if (!m_cargando) { 
                        m_cargando = true;
                        // Recorded before filtering so the timer does not reload the same text
                        // again.
                        m_lastsearch_string = txt_buscar.Text;
                        // With no text and no branch, the whole source is shown unfiltered.
                        if (txt_buscar.Text != "" || m_suc > 0)
                        {
                            if (isclslist) {
                            
                                // Rows with caja_suc 0 appear for every branch. With m_suc 0 and
                                // search text, only those rows can match.
                                System.Collections.Generic.List<mod_caja_cuentas_mini> data_lista = cls_data.FindAll(x => x.caja_descripcion.ToUpper().Contains(txt_buscar.Text) && (x.caja_suc == 0 || x.caja_suc == m_suc));

                                grid_lista.DataSource = data_lista;

                            } else
                            {

                                // Doubling quotes keeps a typed apostrophe inside the literal. For
                                // example, O'HARA at branch 3 gives: caja_descripcion LIKE '%O''HARA%'
                                // AND  (caja_suc=0 OR caja_suc=3)
                                string filter_string = txt_buscar.Text != "" ? "caja_descripcion LIKE '%" + LikeEscape(txt_buscar.Text).Replace("'", "''") + "%' AND " : "";
                                filter_string  = filter_string + " (caja_suc=0 OR caja_suc=" + m_suc.ToString() + ")";

                                DataRow[] filas = dt_data.Select(filter_string);
                                // CopyToDataTable throws on an empty array, so an empty clone
                                // keeps the columns bound when nothing matches.
                                grid_lista.DataSource = filas.Length > 0 ? filas.CopyToDataTable() : dt_data.Clone();
                            }

                        }
                        else
                        {
                            // Binds the caller's own list or table directly, not a copy.
                            if (isclslist)
                                 grid_lista.DataSource = cls_data;
                            else
                                grid_lista.DataSource = dt_data;
                            // Shows the first column with two digits (5 as 05), but only on this
                            // unfiltered path.
                            grid_lista.Cols[0].Format = "00";

                        }
                        m_cargando = false;
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
           
        }

        private void fact_lista_autorizaciones_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is stopped and released before the position is saved, so no tick reloads a
            // closing form.
            m_timer_search.Enabled = false;
            m_timer_search.Dispose();

            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_lista_autorizaciones_Shown(object sender, EventArgs e)
        {

            // Clearing the box and loading before the timer starts leaves m_lastsearch_string
            // equal to the text, so the first ticks do nothing.
            txt_buscar.Text = "";
            GridLista_Cargar();

            m_timer_search.Enabled = true;
        }

        /// <summary>
        /// The search box is disabled, so the grid keeps focus and every character reaches this
        /// handler. Each branch marks the key handled so the grid does not act on it.
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ascii = e.KeyChar;
            if(ascii==(int)Keys.Back)
            {
                e.Handled = true;
                // After arrow navigation, the first key starts a new search instead of editing the
                // old one. The near-white colour marks the search as active again.
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
                    m_resetsearch = false;
                }
                else if (txt_buscar.Text.Length > 1)
                {
                    // Drops the last character, so ABC becomes AB.
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
                // The pause restarts even when the box was already empty. The timer then skips,
                // because the text matches the last load.
                m_lastseach_time = DateTime.Now;
            }
            else if (ascii == (int)Keys.Enter)
            {
                e.Handled = true;
                cmd_ok.PerformClick();
            }
            else if (ascii == (int)Keys.Escape)
            {
                // The timer is stopped first so no reload runs while the form closes.
                m_timer_search.Enabled = false;
                e.Handled = true;
                cmd_cancelar.PerformClick();
            }
            else if (ascii != (int)Keys.Enter)
            {
                // Enter is handled above, so this branch takes every remaining key.
                e.Handled = true;
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
                    m_resetsearch = false;
                }
                

                // The text box is disabled, so the search text is built only from grid keypresses.
                // Upper-casing matches its CharacterCasing.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                m_lastseach_time = DateTime.Now;

            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row > 0)
            {
                DialogResult = DialogResult.OK;
                // Columns are read by name, so this works with either source as long as both use
                // these column names.
                m_return.caja_cuenta = grid_lista[grid_lista.Row, "caja_cuenta"].ToString();
                m_return.caja_descripcion = grid_lista[grid_lista.Row, "caja_descripcion"].ToString();
                m_return.caja_suc = Mycls.toint(grid_lista[grid_lista.Row, "caja_suc"]);
                // encontrado is set to 1 only here, so callers can tell a picked row from a
                // cancel.
                m_return.encontrado = 1;
                Close();
            }
            else
                sam3_styles.Beep();
        }

        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            // Column moves within the same row are ignored, and only a change of row counts.
            if (e.OldRange.r1 != e.NewRange.r1) {

                //Verificar si se cambio de fila por el uso de las flechas
                if ( e.NewRange.r1 > 0 && !m_resetsearch && !m_cargando)
                {
                    // The greyed box shows that the next key will replace the search.
                    txt_buscar.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                    txt_buscar.DisabledForeColor = System.Drawing.Color.Gray;
                    m_resetsearch = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. txt_buscar is disabled and limited to 20 characters, and the grid
        /// starts with only its header row, which is what the Row &gt; 0 test in cmd_ok_Click
        /// relies on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(caja_lista_cajasdt));
            this.cmd_ok = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            this.SuspendLayout();
            // 
            // cmd_ok
            // 
            this.cmd_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.ShortCut = "ENTER";
            this.cmd_ok.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_ok.ImageIconSize = tormerix.SamIconSize.Icon32;
            this.cmd_ok.Location = new System.Drawing.Point(131, 294);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(92, 32);
            this.cmd_ok.TabIndex = 193;
            this.cmd_ok.TabStop = false;
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "ESC";
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon32;
            this.cmd_cancelar.Location = new System.Drawing.Point(343, 294);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 194;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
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
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 34);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.Rows.MinSize = 19;
            this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(548, 254);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.SystemColors.Control;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Gray;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(4, 5);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(380, 24);
            this.txt_buscar.TabIndex = 323;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // caja_lista_cajasdt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(555, 332);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "caja_lista_cajasdt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista de cajas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_lista_autorizaciones_FormClosed);
            this.Load += new System.EventHandler(this.fact_lista_autorizaciones_Load);
            this.Shown += new System.EventHandler(this.fact_lista_autorizaciones_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
