/*
 * Shows a caller's list of users in a grid, lets the user narrow it by typing while the grid has
 * focus, and returns the picked user. Each keystroke updates the text in a read-only box and
 * stamps the time. A Forms timer, started once the grid is bound in Shown, reloads the grid only
 * after a pause and only when the text has changed. m_cargando keeps loads from overlapping, and
 * m_resetsearch makes the first key after a row move start a fresh search. OK matches the selected
 * row's login against the full list and closes with DialogResult.OK; the window position is saved
 * per user on close and restored on load.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Modal picker over a caller-supplied user list. On OK, m_return holds the chosen item and
    /// DialogResult is OK.
    /// </summary>
    public class sist_lista_usuariosCLS : Form
    {
        // devuelve el objeto
        public SamServer.mod_mant_usuarios_mini m_return { get; set; } = null;

        // internos de búsqueda
        private bool m_resetsearch = true;
        /// <summary>
        /// Text of the last search that ran. The tick compares against it, so a search runs once
        /// per change of text, including a change back to empty.
        /// </summary>
        private string m_lastsearch_string = "";
        /// <summary>
        /// A Forms timer raises Tick on the UI thread, so its handler can touch the grid and the
        /// text box directly.
        /// </summary>
        private System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();
        sam3_apiclass clscom = new sam3_apiclass();

        // m_param
        List<SamServer.mod_mant_usuarios_mini> m_param_usuarios;
        /// <summary>
        /// True for the length of GridLista_Cargar; it is read by the tick, by the load itself and
        /// by the row-change handler.
        /// </summary>
        bool m_cargando = false;
        /// <summary>
        /// Stamped on each key that edits the search. It starts at DateTime.MinValue, so the first
        /// tick passes the pause check, but nothing loads because the text and the last search are
        /// both empty.
        /// </summary>
        private DateTime m_lastseach_time;

        // controles
        private System.ComponentModel.IContainer components = null;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_ok;
        internal C1.Win.C1Input.C1TextBox txt_buscar;

        /// <summary>
        /// The list is kept by reference. Filtering builds new lists and never changes this one.
        /// </summary>
        public sist_lista_usuariosCLS(List<SamServer.mod_mant_usuarios_mini> usuarios)
        {
            // Only stored here; the grid is bound to it in Shown.
            m_param_usuarios = usuarios;
            this.InitializeComponent();
        }

        #region eventos form
        private void sist_lista_sucursales_Load(object sender, EventArgs e)
        {
            // The spinner runs only while GridLista_Cargar is filtering.
            loadcircle.Stop();

            // Restores the saved position, keeping the current one when none is stored.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // cargamos la grilla
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;

            // The timer is enabled only in Shown, after the grid is bound, so no search runs
            // before the data is there.
            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += m_timer_search_Tick;
        }
        private void sist_lista_sucursales_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saved on every close, OK or Cancel, and read back in Load the next time the form
            // opens.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        private void sist_lista_usuariosCLS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops ticks during a close by any path, not only Escape.
            m_timer_search.Enabled = false;
        }
        private void sist_lista_sucursales_Shown(object sender, EventArgs e)
        {
            txt_buscar.Text = "";
            // Shows the full list before any search. The timer then reloads only when the text
            // moves away from the empty starting text.
            grid_lista.DataSource = m_param_usuarios;
            m_timer_search.Enabled = true;
        }
        #endregion

        #region búsqueda
        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (!this.m_cargando)
            {
                // me fijo que ya haya pasado mucho tiempo, que el texto de búsqueda sea distinto al anterior y que la lista no esté cargando
                if ((DateTime.Now - this.m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string  )
                {
                    GridLista_Cargar();
                }
            }
        }
        private void GridLista_Cargar()
        {
            // Skips reentry while a load is running.
            if( !m_cargando)
            {

            
            m_cargando = true;
            loadcircle.Start();
            try
            {
                // Recorded before filtering, so a filter that throws is not retried on every tick
                // with the same text.
                m_lastsearch_string = txt_buscar.Text;

                // cargamos la grilla entera
                if (txt_buscar.Text != "")
                {
                    // The typed text is always uppercase, so the match on the name or login
                    // ignores case.
                    var filtro = m_param_usuarios.FindAll(x => x.user_nombre.IndexOf(txt_buscar.Text, StringComparison.CurrentCultureIgnoreCase) >= 0 || x.user_username.IndexOf(txt_buscar.Text, StringComparison.CurrentCultureIgnoreCase) >= 0);
                    // FindAll returns a new list. For example, "ADM" keeps a user whose login is
                    // "admin" even if the name does not match. An empty result leaves only the
                    // header row.
                    grid_lista.DataSource = filtro;
                }
                else
                {
                    grid_lista.DataSource = m_param_usuarios;
                }
                // posicionamos en la grilla
                if (grid_lista.Rows.Count > 1)
                {
                    // Row 0 is the header, so this runs only when at least one user is shown.
                    grid_lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                // An error while filtering is shown to the user, and the grid keeps the source it
                // already had.
                clscom.msgerror_ex(ex, "", "");
            }
            // Also reached after the catch, so the spinner and the flag are reset when a load
            // fails.
            loadcircle.Stop();
            m_cargando = false;
            }
        }
        #endregion

        #region grilla
        /// <summary>
        /// The search box is disabled and only shows text, so all typing arrives here through the
        /// grid.
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int chrkey = (int)e.KeyChar;

            // 8 is backspace, 13 is Enter and 27 is Escape.
            if (chrkey == (int)Keys.Back)
            {
                e.Handled = true;
                // After the user moves to another row, the next key starts a new search instead of
                // editing the old text.
                if (m_resetsearch) // antes de hacer nada miro si hay que switchear de búsqueda
                {
                    // Drops the old text and restores the white box and black text that
                    // grid_lista_AfterRowColChange greyed out.
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
                    m_resetsearch = false;
                }
                else
                {
                    // Removes the last character. On empty text nothing changes, but the stamp
                    // below still restarts the pause.
                    if (txt_buscar.Text.Length > 1)
                    {
                        txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                    }
                    else if (txt_buscar.Text.Length == 1)
                    {
                        txt_buscar.Text = "";
                    }
                }
                // Restarts the pause so the tick waits before searching.
                m_lastseach_time = DateTime.Now;
            }
            else if (chrkey == (int)Keys.Enter)
            {
                e.Handled = true;
                // Acts only when no cell editor is open.
                if (grid_lista.Editor == null)
                {
                    cmd_ok.PerformClick();
                }
            }
            else if (chrkey == (int)Keys.Escape)
            {
                e.Handled = true;
                if (grid_lista.Editor == null)
                {
                    // Stops the timer so no reload runs while closing.
                    m_timer_search.Enabled = false;
                    cmd_cancelar.PerformClick();
                }
            }
            else if (chrkey != (int)Keys.Enter)
            {
                // Every other character is taken as search input. Handled keeps the grid from
                // acting on the key itself.
                e.Handled = true;
                if (m_resetsearch) // antes de hacer nada miro si hay que switchear de búsqueda
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
                    m_resetsearch = false;
                }
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                // Each added character restarts the pause, so fast typing leads to one search
                // after the last key.
                m_lastseach_time = DateTime.Now;
            }
        }
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // m_return is not set on this path.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header row, so a data row must be selected.
            if (grid_lista.Row > 0)
            {
                this.DialogResult = DialogResult.OK;

                // retornamos el valor con el objeto
                var tmpreturn = m_param_usuarios.FindAll(x => x.user_username == grid_lista[grid_lista.Row, "user_username"].ToString());
                m_return = tmpreturn[0];
                // Written on the element of the passed list itself, not on a copy.
                m_return.encontrado = 1;

                this.Close();
            }
            else
            {
                // With the header selected, or no row selected, the dialog stays open.
                sam3_styles.Beep();
            }

        }
        private void grid_lista_Click(object sender, EventArgs e)
        {

        }
        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Only row changes count. Moves onto the header, and row changes caused by a reload,
            // do not grey out the search.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0 && !m_resetsearch && !m_cargando)
                {
                    // Grey marks the text as stale until the next key.
                    txt_buscar.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                    txt_buscar.DisabledForeColor = System.Drawing.Color.Gray;
                    // Set once per search. Further row moves leave it true until a key clears it.
                    m_resetsearch = true;
                }
            }
        }
        private void grid_lista_DoubleClick(object sender, EventArgs e)
        {
            // A double-click takes the same path as OK, including the header-row check.
            cmd_ok.PerformClick();
        }
        #endregion

        #region diseño
        /// <summary>
        /// Frees the designer container's components before the base form's own cleanup.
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
        /// Lays out the controls. AutoGenerateColumns is off, so the grid shows only the columns
        /// from the ColumnInfo resource. cmd_ok_Click reads the "user_username" column by name, so
        /// that column must be defined there.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sist_lista_usuariosCLS));
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_ok = new tormerix.sam_button();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(337, 1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(59, 48);
            this.loadcircle.TabIndex = 196;
            this.loadcircle.TabStop = false;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 33);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 4;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(387, 345);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            this.grid_lista.DoubleClick += new System.EventHandler(this.grid_lista_DoubleClick);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_cancelar.ImageAlign = tormerix.SamAlignment.Left;
            this.cmd_cancelar.Location = new System.Drawing.Point(225, 386);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(90, 24);
            this.cmd_cancelar.TabIndex = 3;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.UseVisualStyleBackColor = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_ok
            // 
            this.cmd_ok.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_ok.FlatAppearance.BorderSize = 0;
            this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_ok.ForeColor = System.Drawing.Color.Transparent;
            this.cmd_ok.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_ok.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_ok.ImageAlign = tormerix.SamAlignment.Left;
            this.cmd_ok.Location = new System.Drawing.Point(71, 386);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(90, 24);
            this.cmd_ok.TabIndex = 2;
            this.cmd_ok.TabStop = false;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.UseVisualStyleBackColor = false;
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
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
            this.txt_buscar.Location = new System.Drawing.Point(6, 4);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(322, 24);
            this.txt_buscar.TabIndex = 323;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // sist_lista_usuariosCLS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 419);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "sist_lista_usuariosCLS";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista de Usuarios";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sist_lista_usuariosCLS_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sist_lista_sucursales_FormClosed);
            this.Load += new System.EventHandler(this.sist_lista_sucursales_Load);
            this.Shown += new System.EventHandler(this.sist_lista_sucursales_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
