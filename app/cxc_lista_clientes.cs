/*
 * Shows a dialog that lists clients fetched from an API and lets the user pick one. On OK, the
 * client's number, document and name are left in public fields. The search box is disabled, so
 * typing goes to the grid, which builds the search text and stamps the time of the last key. A
 * timer reloads the list once the text has changed and the load delay has passed. GridLista_Cargar
 * uses m_cargando so only one load runs at a time. The buttons and F4/F5/F6 open create, view or
 * modify forms after a permission check, and create or modify reloads the list on OK.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using sam3_api;
using System.Data;
namespace sam3_api {
    public class cxc_lista_clientes : Form {
        // Instancia de clases
        private sam3_apiclass clscom = new sam3_apiclass();
        // Parametros de llamada
        public string m_param_permiso = "";
        // Variables para busquedas
        private bool m_resetsearch = true;
        /// <summary>
        /// Text used by the last load; the timer compares the current search text with it to decide
        /// whether another load is needed.
        /// </summary>
        private string m_lastsearch_string = "";
        private System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();
        /// <summary>
        /// True while GridLista_Cargar awaits the API. It blocks a second load, makes timer ticks
        /// return early and keeps the row-change handler from greying the search box while rows are
        /// replaced.
        /// </summary>
        private bool m_cargando = false;
        /// <summary>
        /// Time of the last key that edited the search text; the timer waits
        /// sam3_core.m_searchloadtime milliseconds past it before searching.
        /// </summary>
        private DateTime m_lastseach_time;
        /// <summary>
        /// Set by cmd_ok_Click just before the form closes with DialogResult.OK, so callers should
        /// read these three only after an OK result.
        /// </summary>
        public long m_return_cliente = 0;
        public string m_return_doc = "";
        public string m_return_nombre = "";
        // Controles
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        private tormerix.sam_button cmd_consultar;
        private tormerix.sam_button cmd_modificar;
        private tormerix.sam_button cmd_nuevo;
        private tormerix.sam_button cmd_ok;
        private tormerix.sam_button cmd_cancelar;
        public cxc_lista_clientes() {
            InitializeComponent();
        }
        /// <summary>
        /// Restores the saved position, falling back to the designer position when no setting
        /// exists. Wires the search timer but leaves it disabled until the form is shown.
        /// </summary>
        private void cxc_lista_clientes_Load(object sender, EventArgs e) {
            // Restaurar la pocision su ultima pocision
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            loadcircle.Stop();
            // Configurar timmer para busqueda
            m_timer_search.Interval = sam3_core.m_searchinterval;
            m_timer_search.Tick += m_timer_search_Tick;
            grid_lista.Cols["cliente_num"].StyleNew.BackColor = sam3_styles.ColorBackClientes1;
            sam3_core.GridSeteaColumnas(grid_lista.Cols["cliente_nombre"].Index, grid_lista);
        }
        // Grabar posicion de la ventana
        private void cxc_lista_clientes_FormClosed(object sender, FormClosedEventArgs e) {
            // Stops the timer before disposing it so no tick fires during close, then saves the
            // position for the next Load.
            m_timer_search.Enabled = false;
            m_timer_search.Dispose();
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        private void cxc_lista_clientes_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // KeyPreview lets the form see these keys before the grid. Only unmodified F4, F5 and
            // F6 are mapped, and suppressing the key keeps the grid from handling it too.
            if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift) {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_nuevo.PerformClick();
            } else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift) {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_consultar.PerformClick();
            } else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift) {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_modificar.PerformClick();
            }
        }
        /// <summary>
        /// Starts the first load with an empty search, then enables the timer; ticks that arrive
        /// while that load is pending return early because m_cargando is set.
        /// </summary>
        private void cxc_lista_clientes_Shown(object sender, EventArgs e) {
            txt_buscar.Text = "";
            GridLista_Cargar();
            // Habilitar timmer
            m_timer_search.Enabled = true;
        }
        private void m_timer_search_Tick(object sender, System.EventArgs e) {
            if (m_cargando == true) {
                return;
            }
            // Esperar el tiempo de carga antes de buscar
            if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime) {
                if (txt_buscar.Text != m_lastsearch_string) {
                    GridLista_Cargar();
                }
            }
        }
        /// <summary>
        /// Queries the API with the current search text and binds the JSON result to the grid. With
        /// recordarrow, the scroll position and selected row are restored when still in range.
        /// cmd_ok is disabled during the wait so Enter cannot accept a row from a stale grid. The
        /// guard is cleared after the catch, so a failure still allows later loads.
        /// </summary>
        private async void GridLista_Cargar(bool recordarrow = false) {
            if (m_cargando == false) {
                m_cargando = true;
                loadcircle.Start();
                cmd_ok.Enabled = false;
                try {
                    int lastrow = grid_lista.Row;
                    int lasttoprow = grid_lista.TopRow;
                    // Captured before the await, so keys typed during the request make the text
                    // differ and the timer starts another load afterwards.
                    m_lastsearch_string = txt_buscar.Text;
                    // The search text is URL-escaped; id is always sent as 0.
                    string prms = "buscar=" + Uri.EscapeDataString(txt_buscar.Text);
                    prms = prms + "&id=" + "0";
                    mod_apiresp resapi = await clscom.Api_Get("srv_cxc", "cxc_list_clientes", prms, true, e_servidor.local);
                    if (resapi.valido == true) {
                        // Obtener json
                        JObject json = JsonConvert.DeserializeObject<JObject>(resapi.content);
                        // The response must hold a "config" array whose first element has
                        // "registros", and a "cxc_clientes" array that becomes the grid's
                        // DataTable.
                        label_registros.Text = json["config"].First["registros"].ToString();
                        grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(json["cxc_clientes"].ToString());
                        if (recordarrow == true) {
                            // Restored only when greater than 1 and below the new row count, so a
                            // shorter result leaves the grid's own position.
                            if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count) {
                                grid_lista.TopRow = lasttoprow;
                            }
                            if (lastrow > 1 && lastrow < grid_lista.Rows.Count) {
                                grid_lista.Row = lastrow;
                            }
                        }
                        // Rows.Count includes the header row, so more than 1 means at least one
                        // data row.
                        if (grid_lista.Rows.Count > 1) {
                            grid_lista.Col = 0;
                        }
                    }
                    // Runs even when the response is not valid, recolouring inactive rows of
                    // whatever is displayed.
                    AfterScroll();
                    grid_lista.Focus();
                } catch (Exception ex) {
                    clscom.msgerror_ex(ex, "", "");
                }
                loadcircle.Stop();
                cmd_ok.Enabled = true;
                m_cargando = false;
            }
        }
        /// <summary>
        /// After a row change has set m_resetsearch, the first Backspace or character clears the
        /// old text and restores the box colours. Characters are upper-cased, and each edit
        /// restamps m_lastseach_time to restart the delay.
        /// </summary>
        private void GridLista_KeyPress(object sender, KeyPressEventArgs e) {
            int tecla = e.KeyChar;
            if (tecla == (int)Keys.Back) {
                { e.Handled = true; }
                if (m_resetsearch == true) {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                // Example: "ABC" becomes "AB", "A" becomes empty, and empty stays empty.
                if (txt_buscar.Text.Length > 1) {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                } else if (txt_buscar.Text.Length == 1) {
                    txt_buscar.Text = "";
                }
                m_lastseach_time = System.DateTime.Now;
            } else if (tecla == (int)Keys.Enter) {
                { e.Handled = true; }
                cmd_ok.PerformClick();
            } else if (tecla == (int)Keys.Escape) {
                // The timer is stopped first so no load starts while the form closes.
                m_timer_search.Enabled = false;
                { e.Handled = true; }
                cmd_cancelar.PerformClick();
            } else if (tecla != (int)Keys.Enter) {
                e.Handled = true;
                if (m_resetsearch == true) {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                // Agregar caracter
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                m_lastseach_time = System.DateTime.Now;
            }
        }
        private void cmd_cancelar_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Accepts only a data row whose cliente_num converts to a number above 0; anything else
        /// beeps and the form stays open.
        /// </summary>
        private void cmd_ok_Click(object sender, EventArgs e) {
            if (grid_lista.Row > 0) {
                if (grid_lista[grid_lista.Row, "cliente_num"] != null) {
                    if (Mycls.tolng(grid_lista[grid_lista.Row, "cliente_num"]) > 0) {
                        this.DialogResult = DialogResult.OK;
                        m_return_cliente = Mycls.tolng(grid_lista[grid_lista.Row, "cliente_num"]);
                        m_return_doc = grid_lista[grid_lista.Row, "cliente_doc"].ToString();
                        m_return_nombre = grid_lista[grid_lista.Row, "cliente_nombre"].ToString();
                        this.Close();
                    } else {
                        sam3_styles.Beep();
                    }
                } else {
                    sam3_styles.Beep();
                }
            } else {
                sam3_styles.Beep();
            }
        }
        private void cmd_consultar_Click(object sender, EventArgs e) {
            if (grid_lista.Row > 0) {
                grid_lista.Focus();
                // The permission key is m_param_permiso, set by the caller; on refusal nothing
                // opens.
                if (sam3_core.PermisoLeerEspecifico(m_param_permiso, e_permiso.e_perm_cons, false) == false) {
                    return;
                }
                long cliente = Mycls.tolng(grid_lista[grid_lista.Row, "cliente_num"]);
                cxc_cons_clientes_ver frm_mant = new cxc_cons_clientes_ver();
                // The list is not reloaded after this form closes.
                frm_mant.Transacc_Consultar(cliente);
                frm_mant.ShowDialog(this);
                frm_mant.Dispose();
            } else {
                sam3_styles.Beep();
            }
        }
        private void cmd_nuevo_Click(object sender, EventArgs e) {
            grid_lista.Focus();
            if (sam3_core.PermisoLeerEspecifico(m_param_permiso, e_permiso.e_perm_crear, false) == false) {
                return;
            }
            // Llamar ventana
            cxc_mant_clientes_data frm_mant = new cxc_mant_clientes_data(0, m_param_permiso);
            if (frm_mant.ShowDialog() == DialogResult.OK) {
                GridLista_Cargar(true);
            }
            frm_mant.Dispose();
        }
        private void cmd_modificar_Click(object sender, EventArgs e) {
            grid_lista.Focus();
            if (grid_lista.Row > 0) {
                if (sam3_core.PermisoLeerEspecifico(m_param_permiso, e_permiso.e_perm_mod, false) == false) {
                    return;
                }
                // Llamar ventana
                cxc_mant_clientes_data frm_mant = new cxc_mant_clientes_data(Mycls.tolng(grid_lista[grid_lista.Row, "cliente_num"]), m_param_permiso);
                if (frm_mant.ShowDialog() == DialogResult.OK) {
                    // Reloads without recordarrow, so the scroll position and selection are not
                    // restored.
                    GridLista_Cargar();
                }
                frm_mant.Dispose();
            } else {
                sam3_styles.Beep();
            }
        }
        /// <summary>
        /// Moving to another data row outside a load greys the search box and sets m_resetsearch.
        /// The next key then starts a new search instead of extending the old text.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e) {
            if (e.OldRange.r1 != e.NewRange.r1) {
                if (e.NewRange.r1 > 0) {
                    if (m_resetsearch == false && m_cargando == false) {
                        txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                        txt_buscar.DisabledForeColor = Color.Gray;
                        m_resetsearch = true;
                    }
                }
            }
        }
        /// <summary>
        /// With row 0 it checks the visible rows from TopRow to BottomRow; with a row number it
        /// checks only that row. Rows whose cliente_inactivo converts to 1 get the disabled text
        /// colour; other rows keep their style. Example: with TopRow 1 and BottomRow 18, rows 1
        /// through 18 are checked.
        /// </summary>
        private void AfterScroll(int row = 0) {
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0) {
                int f;
                if (row == 0) {
                    f = grid_lista.TopRow;
                } else {
                    f = row;
                }
                while (f <= (row == 0 ? grid_lista.BottomRow : row)) {
                    if (Mycls.toint(grid_lista[f, "cliente_inactivo"]) == 1) {
                        grid_lista.Rows[f].StyleNew.ForeColor = sam3_styles.GridRowDisabledTextColor;
                    }
                    f++;
                }
            }
        }
        /// <summary>
        /// Only visible rows are styled, so rows that scroll into view are coloured here.
        /// </summary>
        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e) {
            AfterScroll();
        }

        private void grid_lista_Click(object sender, EventArgs e) {

        }

        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e) {
            if (grid_lista.Editor is TextBox) (grid_lista.Editor as TextBox).ReadOnly = true;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The search box is disabled, upper-case and limited to 20 characters, so
        /// it only displays what the grid's key handler builds. Grid columns and styles come from
        /// resources, and selection is by whole row.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_lista_clientes));
            txt_buscar = new C1.Win.C1Input.C1TextBox();
            loadcircle = new tormerix.sam_spinner();
            label_registros = new C1.Win.C1Input.C1Label();
            grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            cmd_consultar = new tormerix.sam_button();
            cmd_modificar = new tormerix.sam_button();
            cmd_nuevo = new tormerix.sam_button();
            cmd_ok = new tormerix.sam_button();
            cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)txt_buscar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label_registros).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid_lista).BeginInit();
            this.SuspendLayout();
            // txt_buscar
            txt_buscar.AcceptsEscape = false;
            txt_buscar.AutoSize = false;
            txt_buscar.BackColor = SystemColors.Control;
            txt_buscar.CharacterCasing = CharacterCasing.Upper;
            txt_buscar.DateTimeInput = false;
            txt_buscar.DisabledForeColor = Color.Black;
            txt_buscar.Enabled = false;
            txt_buscar.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_buscar.Location = new Point(5, 7);
            txt_buscar.Margin = new Padding(2);
            txt_buscar.MaxLength = 20;
            txt_buscar.Name = "txt_buscar";
            txt_buscar.NumericInput = false;
            txt_buscar.Size = new Size(353, 24);
            txt_buscar.TabIndex = 206;
            txt_buscar.Tag = null;
            txt_buscar.TextDetached = true;
            txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_buscar.WordWrap = false;
            // loadcircle
            loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            loadcircle.Location = new Point(757, 3);
            loadcircle.Margin = new Padding(2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new Size(39, 33);
            loadcircle.TabIndex = 202;
            loadcircle.TabStop = false;
            // label_registros
            label_registros.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label_registros.BackColor = Color.Transparent;
            label_registros.BorderStyle = BorderStyle.None;
            label_registros.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label_registros.Location = new Point(424, 9);
            label_registros.Margin = new Padding(2);
            label_registros.Name = "label_registros";
            label_registros.Size = new Size(330, 21);
            label_registros.TabIndex = 201;
            label_registros.Tag = null;
            label_registros.Text = "-";
            label_registros.TextAlign = ContentAlignment.TopRight;
            label_registros.TextDetached = true;
            // grid_lista
            grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            grid_lista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid_lista.AutoGenerateColumns = false;
            grid_lista.BackColor = Color.White;
            grid_lista.BackgroundImageLayout = ImageLayout.Center;
            grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            grid_lista.Font = new Font("Microsoft Sans Serif", 8F);
            grid_lista.ForeColor = Color.Black;
            grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            grid_lista.Location = new Point(5, 37);
            grid_lista.Margin = new Padding(2);
            grid_lista.Name = "grid_lista";
            grid_lista.Rows.Count = 1;
            grid_lista.Rows.DefaultSize = 19;
            grid_lista.Rows.MaxSize = 19;
            grid_lista.Rows.MinSize = 19;
            grid_lista.ScrollBars = ScrollBars.Vertical;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.Size = new Size(793, 363);
            grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            grid_lista.TabIndex = 0;
            grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(grid_lista_AfterScroll);
            grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(grid_lista_AfterRowColChange);
            grid_lista.Click += new EventHandler(grid_lista_Click);
            grid_lista.KeyPress += new KeyPressEventHandler(GridLista_KeyPress);
            // cmd_consultar
            cmd_consultar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_consultar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_consultar.FlatStyle = FlatStyle.Flat;
            cmd_consultar.Image = null;
            cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            cmd_consultar.Location = new Point(197, 404);
            cmd_consultar.Name = "cmd_consultar";
            cmd_consultar.ShortCut = "F5";
            cmd_consultar.Size = new Size(92, 32);
            cmd_consultar.TabIndex = 209;
            cmd_consultar.TabStop = false;
            cmd_consultar.Text = "Consultar";
            cmd_consultar.Click += new EventHandler(cmd_consultar_Click);
            // cmd_modificar
            cmd_modificar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_modificar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_modificar.FlatStyle = FlatStyle.Flat;
            cmd_modificar.Image = null;
            cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            cmd_modificar.Location = new Point(101, 404);
            cmd_modificar.Name = "cmd_modificar";
            cmd_modificar.ShortCut = "F6";
            cmd_modificar.Size = new Size(92, 32);
            cmd_modificar.TabIndex = 208;
            cmd_modificar.TabStop = false;
            cmd_modificar.Text = "Modificar";
            cmd_modificar.Click += new EventHandler(cmd_modificar_Click);
            // cmd_nuevo
            cmd_nuevo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_nuevo.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_nuevo.FlatStyle = FlatStyle.Flat;
            cmd_nuevo.Image = null;
            cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            cmd_nuevo.Location = new Point(5, 404);
            cmd_nuevo.Name = "cmd_nuevo";
            cmd_nuevo.ShortCut = "F4";
            cmd_nuevo.Size = new Size(92, 32);
            cmd_nuevo.TabIndex = 207;
            cmd_nuevo.TabStop = false;
            cmd_nuevo.Text = "Nuevo";
            cmd_nuevo.Click += new EventHandler(cmd_nuevo_Click);
            // cmd_ok
            cmd_ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_ok.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_ok.FlatStyle = FlatStyle.Flat;
            cmd_ok.Image = null;
            cmd_ok.ImageIcon = tormerix.SamIcon.ok;
            cmd_ok.Location = new Point(608, 404);
            cmd_ok.Name = "cmd_ok";
            cmd_ok.ShortCut = "ENTER";
            cmd_ok.Size = new Size(92, 32);
            cmd_ok.TabIndex = 320;
            cmd_ok.TabStop = false;
            cmd_ok.Text = "Aceptar";
            cmd_ok.Click += new EventHandler(cmd_ok_Click);
            // cmd_cancelar
            cmd_cancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_cancelar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_cancelar.DialogResult = DialogResult.Cancel;
            cmd_cancelar.FlatStyle = FlatStyle.Flat;
            cmd_cancelar.Image = null;
            cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            cmd_cancelar.Location = new Point(704, 404);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.ShortCut = "ESC";
            cmd_cancelar.Size = new Size(92, 32);
            cmd_cancelar.TabIndex = 321;
            cmd_cancelar.TabStop = false;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.Click += new EventHandler(cmd_cancelar_Click);
            // cxc_lista_clientes
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(803, 440);
            this.Controls.Add(cmd_ok);
            this.Controls.Add(cmd_cancelar);
            this.Controls.Add(cmd_consultar);
            this.Controls.Add(cmd_modificar);
            this.Controls.Add(cmd_nuevo);
            this.Controls.Add(txt_buscar);
            this.Controls.Add(loadcircle);
            this.Controls.Add(label_registros);
            this.Controls.Add(grid_lista);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cxc_lista_clientes";
            this.ShowInTaskbar = false;
            this.Text = "Lista de clientes";
            this.FormClosed += new FormClosedEventHandler(cxc_lista_clientes_FormClosed);
            this.Load += new EventHandler(cxc_lista_clientes_Load);
            this.Shown += new EventHandler(cxc_lista_clientes_Shown);
            this.KeyDown += new KeyEventHandler(cxc_lista_clientes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)txt_buscar).EndInit();
            ((System.ComponentModel.ISupportInitialize)label_registros).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid_lista).EndInit();
            this.ResumeLayout(false);
        }
    }
}
