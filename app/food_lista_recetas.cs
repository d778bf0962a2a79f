/*
 * A recipe picker dialog: the user searches a server-side recipe list and, on accept, the chosen
 * recipe's id and description are written into m_return. The grid keeps the focus. Keys typed on
 * it build the text in a disabled search box, and a timer reloads the list once typing pauses.
 * GridLista_Cargar sends the escaped text through Api_Get, binds the returned table, shows the
 * record count and restyles the visible rows through AfterScroll. m_cargando keeps loads from
 * overlapping, and m_resetsearch makes the first key after a row change start a new search. The
 * window position is read on Load and saved on close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using SamServer;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data;

namespace sam3_api
{
    public class food_lista_recetas : System.Windows.Forms.Form
    {
        /// <summary>
        /// Filled in cmd_ok_Click from the selected row; this form never assigns the field itself.
        /// </summary>
        public SamServer.list_food_recetas m_return;

        private System.ComponentModel.IContainer components;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1FlexGrid.C1FlexGrid GridLista;
        private tormerix.sam_button cmd_ok;
        private tormerix.sam_button cmd_cancelar;

        /// <summary>
        /// Used for the recipe request and for reporting any exception raised while loading.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// True while GridLista_Cargar awaits the server. The timer, the row-change handler and the
        /// loader itself all read it.
        /// </summary>
        bool m_cargando;
        /// <summary>
        /// When true, the next printable key or Backspace first clears the search box and restores
        /// its active look. A row change sets it, and that reset clears it.
        /// </summary>
        bool m_resetsearch = true;
        /// <summary>
        /// Text sent with the most recent request. The timer compares the box against it to decide
        /// whether another load is needed.
        /// </summary>
        string m_lastsearch_string = "";
        /// <summary>
        /// Time of the last keyboard edit to the search box. Until the first key it holds the
        /// default value, so the pause test in the tick handler passes at once.
        /// </summary>
        DateTime m_lastseach_time;
        /// <summary>
        /// Polling timer. Load sets its interval, and Shown enables it only after the first load.
        /// </summary>
        System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();

        public food_lista_recetas()
        {
            InitializeComponent();
        }

        private void inv_lista_articulos_Load(System.Object sender, System.EventArgs e)
        {
            {
                // Keeps the spinner idle until a load starts it.
                var withBlock = loadcircle;
                withBlock.Stop();
            }
            // Falls back to the current position when no value is saved for this form name.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            txt_buscar.Text = "";
            // This is only how often the timer polls. The pause needed before a reload is the
            // separate m_searchloadtime threshold checked in the tick handler.
            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += m_timer_search_Tick;
        }

        private void inv_lista_articulos_Shown(System.Object sender, System.EventArgs e)
        {
            // Loading before enabling the timer sets the last search string, so the first tick
            // does not load again.
            GridLista_Cargar();
            m_timer_search.Enabled = true;
        }

        private void inv_lista_articulos_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Saved under the form's Name, the same key Load reads, so the dialog reopens where it
            // was closed.
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void food_lista_recetas_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Stops the timer so a tick cannot start a load while the form closes.
            m_timer_search.Enabled = false;
        }

        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            if (m_cargando == false)
            {
                // Reloads only when idle, when more than m_searchloadtime ms have passed since the
                // last keystroke, and when the text differs from the last search sent, so each
                // pause in typing gives at most one request.
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime)
                    if (txt_buscar.Text != m_lastsearch_string)
                    {
                        GridLista_Cargar();
                    }
            }
        }

        #region Funciones Privadas

        private async void GridLista_Cargar()
        {
            if (m_cargando == false)
            {
                // Set before the first await and cleared only after the request ends, so timer
                // ticks and repeat calls skip while a load is in flight and loads never overlap.
                m_cargando = true;
                this.loadcircle.Start();
                cmd_ok.Enabled = false;
                try
                {
                    // Captured before the request, so text typed during the load still differs
                    // from this value and the timer loads again once typing pauses.
                    m_lastsearch_string = txt_buscar.Text;

                    // The search text is URL-escaped into the query, so spaces or & stay part of
                    // buscar; for example "POLLO AL" is sent as buscar=POLLO%20AL.
                    var resultado = await clscom.Api_Get("srv_food", "food_list_recetas", "buscar=" + Uri.EscapeDataString(txt_buscar.Text), true, e_servidor.local);

                    // When the result is not valid, the grid and the count keep their previous
                    // contents, but the steps after this block still run.
                    if (resultado.valido)
                    {
                        var envoltorio = JsonConvert.DeserializeObject<JObject>(resultado.content);


                        // The count shown is read from registros in the first item of the
                        // envelope's config entry.
                        label_registros.Text = envoltorio["config"].First["registros"].ToString();
                        // The food_recetas part is serialized again and read into a DataTable.
                        // With AutoGenerateColumns false, the grid keeps its own column layout
                        // instead of creating columns from the table.
                        GridLista.DataSource = JsonConvert.DeserializeObject<System.Data.DataTable>(envoltorio["food_recetas"].ToString());

                    }

                    // Applies the diet-column styling to the rows visible after this load.
                    AfterScroll();

                    // More than one row means at least one data row below the header.
                    if (GridLista.Rows.Count > 1)
                    {
                        // Puts the cursor in the first column of the selected row.
                        GridLista.Col = 0;
                    }

                    // Returns focus to the grid so the next keys go through GridLista_KeyPress.
                    GridLista.Focus();
                }
                catch (Exception ex)
                {
                    // Errors are reported here, including a response missing config or
                    // food_recetas. The spinner, button and flag below are still reset afterwards.
                    clscom.msgerror_ex(ex);
                }
                this.loadcircle.Stop();
                cmd_ok.Enabled = true;
                // Cleared last, after the button is enabled again, so the next tick may start a
                // new load.
                m_cargando = false;
            }
        }

        #endregion

        #region Evento Form

        private void cate_lista_recetas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Plain Escape with no modifiers is marked handled at form level; cancelling comes
            // from the grid's KeyPress path.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape & e.Control == false & e.Alt == false & e.Shift == false)
            {
                e.Handled = true;
                return;
            }
        }

        #endregion

        #region  Eventos Grid

        /// <summary>
        /// The grid keeps focus while the user types; printable keys are redirected into the
        /// disabled search box instead of moving through the grid.
        /// </summary>
        private void GridLista_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            int tecla;
            tecla = e.KeyChar;


            // Backspace (8). When a new search is due it clears the box; otherwise it removes the
            // last character, and on a one-character box it leaves it empty.
            if (tecla == (int)System.Windows.Forms.Keys.Back)
            {
                e.Handled = true;
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    // Undoes the grey look that a row change gives the box.
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                else if (txt_buscar.Text.Length > 1)

                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else
                {
                    if (txt_buscar.Text.Length == 1)
                    {
                        txt_buscar.Text = "";
                    }
                }
                // Restarting the pause clock delays the timer's reload until typing stops.
                m_lastseach_time = DateTime.Now;
                return;
            }


            // Enter (13) accepts the current row.
            if (tecla == (int)System.Windows.Forms.Keys.Enter)
            {
                e.Handled = true;
                cmd_ok.PerformClick();
                return;
            }

            // Escape (27) stops the timer first so no reload starts while the dialog cancels.
            if (tecla == (int)System.Windows.Forms.Keys.Escape)
            {
                m_timer_search.Enabled = false;
                e.Handled = true;
                cmd_cancelar.PerformClick();
                return;
            }


            // Enter has already returned above, so every other character reaches this block.
            if (tecla != (int)System.Windows.Forms.Keys.Enter)
            {
                e.Handled = true;

                // After the user moved to another row, the first key starts a fresh search instead
                // of appending to the old text.
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }

                // Appended in upper case, matching the box's Upper character casing. Stamping the
                // time restarts the pause the timer waits for.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                m_lastseach_time = DateTime.Now;
            }
        }

        private void GridLista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Restyles rows that have just scrolled into view.
            AfterScroll();
        }

        /// <summary>
        /// Styles only the rows currently on screen, so it runs again after every scroll and after
        /// each load. A zero in rece_es_dieta hides that cell, so the mark shows only on diet
        /// recipes.
        /// </summary>
        private void AfterScroll()
        {
            if (GridLista.TopRow >= 0 && GridLista.BottomRow >= 0)
            {
                // Display None on this named style hides the content of any cell that uses it.
                C1.Win.C1FlexGrid.CellStyle style1 = GridLista.Styles.Add("HiddenStyle");
                style1.Display = C1.Win.C1FlexGrid.DisplayEnum.None;
                for (int z = GridLista.TopRow; z <= GridLista.BottomRow; z++)
                {
                    // Mycls.toint converts the cell value. A row giving 0 gets the hidden style,
                    // while a row holding 1 keeps its mark visible.
                    if (Mycls.toint(GridLista[z, "rece_es_dieta"]) == 0)
                    {
                        GridLista.SetCellStyle(z, GridLista.Cols["rece_es_dieta"].Index, style1);
                    }
                }
            }
        }

        #endregion

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            // The cancel button also carries DialogResult Cancel from InitializeComponent; here it
            // is set explicitly before closing.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void cmd_ok_Click(System.Object sender, System.EventArgs e)
        {
            // Row 0 is the fixed header, so a data row must be selected; otherwise the dialog
            // beeps and stays open.
            if (GridLista.Row > 0)
            {
                // Column 1 holds the id and column 0 the description, following the column layout
                // from the resources.
                m_return.recet_id = GridLista[GridLista.Row, 1].ToString();
                m_return.recet_descripcion = GridLista[GridLista.Row, 0].ToString();
                // Setting encontrado to 1 marks that a recipe was chosen, alongside the OK dialog
                // result.
                m_return.encontrado = 1;

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Passes every key to the shared sam3_core handler with its third argument set to
            // true.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void label_registros_Click(object sender, EventArgs e) {

        }

        private void GridLista_AfterRowColChange(object sender, RangeEventArgs e) {
            // Only a change of row counts; leaving the header row or moving during a load does not
            // grey the box or mark the search for reset.
            if (e.OldRange.r1 != e.NewRange.r1) {
                // Leaving the header row does not count, since r1 must be above 0.
                if (e.NewRange.r1 > 0 && m_resetsearch==false && m_cargando==false) {
                    txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                    txt_buscar.DisabledForeColor = Color.Gray;
                    // The next key then starts a fresh search, and GridLista_KeyPress clears this
                    // flag.
                    m_resetsearch = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call releases the designer container, before the base Form
            // cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The search box is disabled and written only from code, and the grid
        /// reads its columns and styles from resources. KeyPreview lets the form's KeyDown see keys
        /// before the grid does.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(food_lista_recetas));
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.GridLista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_ok = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridLista)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(5, 3);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(278, 24);
            this.txt_buscar.TabIndex = 200;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(706, 1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(46, 41);
            this.loadcircle.TabIndex = 199;
            this.loadcircle.TabStop = false;
            // 
            // label_registros
            // 
            this.label_registros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(386, 6);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(365, 21);
            this.label_registros.TabIndex = 198;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            this.label_registros.Click += new System.EventHandler(this.label_registros_Click);
            // 
            // GridLista
            // 
            this.GridLista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridLista.AllowEditing = false;
            this.GridLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GridLista.AutoGenerateColumns = false;
            this.GridLista.BackColor = System.Drawing.Color.White;
            this.GridLista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.GridLista.ColumnInfo = resources.GetString("GridLista.ColumnInfo");
            this.GridLista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.GridLista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GridLista.ForeColor = System.Drawing.Color.Black;
            this.GridLista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridLista.Location = new System.Drawing.Point(5, 31);
            this.GridLista.Name = "GridLista";
            this.GridLista.Rows.Count = 1;
            this.GridLista.Rows.DefaultSize = 19;
            this.GridLista.Rows.MaxSize = 19;
            this.GridLista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GridLista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridLista.Size = new System.Drawing.Size(743, 328);
            this.GridLista.StyleInfo = resources.GetString("GridLista.StyleInfo");
            this.GridLista.TabIndex = 0;
            this.GridLista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.GridLista_AfterScroll);
            this.GridLista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.GridLista_AfterRowColChange);
            this.GridLista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
            // 
            // cmd_ok
            // 
            this.cmd_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.ShortCut = "ENTER";
            this.cmd_ok.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_ok.ImageIconSize = tormerix.SamIconSize.Icon32;
            this.cmd_ok.Location = new System.Drawing.Point(202, 364);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(92, 32);
            this.cmd_ok.TabIndex = 1;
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
            this.cmd_cancelar.Location = new System.Drawing.Point(417, 364);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 2;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // food_lista_recetas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 402);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.GridLista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "food_lista_recetas";
            this.ShowInTaskbar = false;
            this.Text = "Lista de Recetas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.food_lista_recetas_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_lista_articulos_FormClosed);
            this.Load += new System.EventHandler(this.inv_lista_articulos_Load);
            this.Shown += new System.EventHandler(this.inv_lista_articulos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cate_lista_recetas_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridLista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
