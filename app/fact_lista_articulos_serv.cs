/*
 * Shows a searchable list of articles with two price columns for one branch and returns the code
 * and description of the row the user accepts. After the form is shown, GridLista_Cargar fetches
 * rows from the local server and binds them to grid_lista. Typing is caught by
 * grid_lista_KeyPress, which builds the search term in txt_buscar. Enter reloads the list when the
 * term has changed and accepts the selected row when it has not. The two handlers share the
 * pendiente flag. The caller reads m_return_articulo and m_return_descripcion once DialogResult is
 * OK.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public class fact_lista_articulos_serv : Form
    {
        /// <summary>
        /// Branch number sent as "suc" on every request. Each load reads it, so it should be set
        /// before the form is shown.
        /// </summary>
        public int m_param_sucursal;
        /// <summary>
        /// Overwritten with the config's PERMISO value on each successful load.
        /// </summary>
        public string m_permiso = "";
        /// <summary>
        /// Set only by cmd_ok_Click from a selected data row; after a cancel these two keep
        /// whatever value they held before.
        /// </summary>
        public string m_return_articulo;
        public string m_return_descripcion;
        public string m_config_tipotransfer = "";
        /// <summary>
        /// Used for the API request and for the error and warning messages.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// True while the typed term differs from the term of the rows last loaded.
        /// </summary>
        private bool pendiente;

        private System.ComponentModel.IContainer components;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        private tormerix.sam_button cmd_ok;
        private tormerix.sam_button cmd_cancelar;

        public fact_lista_articulos_serv()
        {
            InitializeComponent();
        }

        private void fact_lista_articulos_Load(object sender, System.EventArgs e)
        {
            this.loadcircle.Stop();
            // Restores the per-user position saved under this form's name, falling back to the
            // designer position when nothing is saved.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            this.txt_buscar.Text = "";
            // The price columns must already exist in the grid's column layout, because
            // AutoGenerateColumns is off.
            grid_lista.Cols["art_precio1"].Style.BackColor = sam3_styles.ColorBackInventarios1;
            grid_lista.Cols["art_precio2"].Style.BackColor = sam3_styles.ColorBackInventarios1;
        }

        private void fact_lista_articulos_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saved here so the next Load can restore it.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_lista_articulos_Shown(object sender, EventArgs e)
        {
            // The first load runs on Shown rather than Load, so the spinner is visible; it sends
            // the empty term that Load set.
            this.GridLista_Cargar();
        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int key = (int)e.KeyChar;

            // Backspace edits the search term held in txt_buscar, which is disabled, so all typing
            // arrives through the grid. The first edit after a load clears the grid so stale rows
            // are never shown against a changed term; pendiente marks that the term no longer
            // matches the rows.
            if (key == (int)Keys.Back)
            {
                if (!pendiente) { grid_lista.DataSource = new System.Data.DataTable(); }
                pendiente = true;
                // Removes the last character, so "ABC" becomes "AB". Backspace on an empty term
                // still clears the grid and sets pendiente.
                if (this.txt_buscar.Text.Length > 1)
                {
                    this.txt_buscar.Text = this.txt_buscar.Text.Substring(0, this.txt_buscar.Text.Length - 1);
                }
                else if (this.txt_buscar.Text.Length == 1)
                {
                    this.txt_buscar.Text = "";
                }
            }
            else if (key == (int)Keys.Enter && pendiente)
            {
                // An Enter that follows typing runs a new search instead of accepting a row.
                this.GridLista_Cargar();
                pendiente = false;
            }
            else if (key == (int)Keys.Enter && !pendiente)
            {
                // With no pending change, Enter accepts the selected row through the same path as
                // the OK button.
                cmd_ok.PerformClick();
            }
            else if (key == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                if (!pendiente) { grid_lista.DataSource = new System.Data.DataTable(); }
                // Typed characters are upper-cased here because CharacterCasing on the textbox
                // does not apply when Text is set from code. MaxLength 20 also only limits
                // keyboard entry, so the term can grow past 20 characters this way.
                this.txt_buscar.Text = this.txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }

            // Marking every key handled keeps the grid from reacting to the characters itself.
            e.Handled = true;
        }

        /// <summary>
        /// async void: callers do not wait for it, so pendiente is cleared at the start and a new
        /// key press during the request can set it again.
        /// </summary>
        private async void GridLista_Cargar()
        {
            pendiente = false;
            loadcircle.Start();
            try
            {
                // The term is appended URL-encoded; the backend filters by
                // branch and term.
                string uri = "suc=" + this.m_param_sucursal.ToString() + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);

                // When result.valido is false, the label, formats and data source are left as they
                // were, so a grid cleared by typing stays empty.
                mod_apiresp result = await clscom.Api_Get("srv_fact", "fact_list_artservprecio", uri, true, e_servidor.local);
                if (result.valido)
                {
                    JObject datalist = JsonConvert.DeserializeObject<JObject>(result.content);
                    // The response's config array supplies the row count, the permission string
                    // checked by cmd_consultar_Click and the price decimals, all taken from its
                    // first element.
                    label_registros.Text = datalist["config"].First["registros"].ToString();
                    m_permiso = datalist["config"].First["PERMISO"].ToString();

                    // The same decimal count feeds both price formats below.
                    int decimal_precio = Mycls.toint(datalist["config"].First["DECIMAL_PRECIO_LISTA"]);
                    // Builds a positive;negative;zero format. With 2 decimals this gives
                    // "#,##0.00;-#,##0.00; ", so 1234.5 shows as 1,234.50 and zero shows blank.
                    // With 0 decimals the format ends in a bare "." after the integer part.
                    grid_lista.Cols["art_precio1"].Format = "#,##0." + new string('0', decimal_precio) + ";-#,##0." + new string('0', decimal_precio) + "; ";
                    grid_lista.Cols["art_precio2"].Format = "#,##0." + new string('0', decimal_precio) + ";-#,##0." + new string('0', decimal_precio) + "; ";
                    // The inv_articulos array becomes the grid's DataTable. Only fields matching
                    // predefined columns appear, since columns are not generated.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(datalist["inv_articulos"].ToString());
                    AfterScroll();
                }

                // Focus goes back to the grid even when the request failed, so typing continues to
                // reach grid_lista_KeyPress.
                grid_lista.Focus();
                // Rows.Count includes the single header row, so > 1 means at least one data row.
                if (grid_lista.Rows.Count > 1) { grid_lista.Col = 0; }
            }
            catch (Exception ex)
            {
                // Exceptions from the request or from parsing end up here, including a response
                // without a config element. The message is shown and the form stays open.
                clscom.msgerror_ex(ex, "", "");
            }
            // Runs after the catch as well, so the spinner stops on errors too.
            loadcircle.Stop();
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // The button's DialogResult property and the form's CancelButton also give Cancel;
            // setting it here covers PerformClick from the Escape key.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header; with no data row selected the dialog stays open and only beeps.
            if (grid_lista.Row > 0)
            {
                // Values are read by column name from the selected row.
                m_return_articulo = grid_lista[grid_lista.Row, "art_codigo"].ToString();
                m_return_descripcion = grid_lista[grid_lista.Row, "art_descripcion"].ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // Row 0 is the header, so an empty list or no selection only beeps.
                sam3_styles.Beep();
            }
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// KeyDown runs before KeyPress, which lets this handler take Ctrl+Insert away from the
        /// search typing.
        /// </summary>
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                // Only plain Ctrl+Insert copies the current cell; SuppressKeyPress keeps it from
                // reaching the KeyPress search handling.
                if (e.Control == true && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Clipboard.SetText does not accept an empty string, so empty cells are
                    // skipped.
                    if (grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col])))
                    {
                        Clipboard.SetText(grid_lista[grid_lista.Row, grid_lista.Col].ToString());
                    }
                }
            }
        }

        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
        }

        private void grid_lista_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Editing is already disabled on the grid; cancelling here also rejects any edit that
            // gets through.
            e.Cancel = true;
        }

        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }

        private void AfterScroll()
        {
            if (this.grid_lista.TopRow >= 0 && this.grid_lista.BottomRow > 0)
            {
                for (int r = this.grid_lista.TopRow; r <= this.grid_lista.BottomRow; r++)
                {
                }
            }
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // Focus returns to the grid first, so typing keeps reaching the search handler
            // whatever the outcome.
            this.grid_lista.Focus();
            // m_permiso stays empty until a load succeeds, so the check runs against an empty
            // string before then.
            if (!sam3_core.PermisoLeerEspecifico(this.m_permiso, e_permiso.e_perm_cons, false))
            {
                // A user without consult permission gets a warning, and no detail form opens.
                clscom.msgexcl("Usuario No autorizado.", "");
            }
            else
            {
                if (this.grid_lista.Row > 0)
                {
                    // The code of the selected row opens the price and stock form, with an empty
                    // second argument.
                    string m_codigo = grid_lista[grid_lista.Row, "art_codigo"].ToString();
                    var frm_cons = new fact_cons_preciosexist_ver();
                    // The detail form is non-modal and shares this dialog's MDI parent.
                    frm_cons.MdiParent = this.MdiParent;
                    frm_cons.CargarData(m_codigo, "");
                    frm_cons.Show();
                    frm_cons.Focus();
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
        }

        /// <summary>
        /// Releases the components container before the base form's own disposal.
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
        /// Builds the controls. txt_buscar is disabled and shows text only, while grid_lista has
        /// tab index 0 and takes the keyboard. The grid's columns and styles load from resources,
        /// and the grid's key, edit and scroll events plus the form's Load, Shown and FormClosed
        /// handlers are attached.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_lista_articulos_serv));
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
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(5, 4);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(383, 24);
            this.txt_buscar.TabIndex = 201;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(719, 0);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(40, 33);
            this.loadcircle.TabIndex = 200;
            this.loadcircle.TabStop = false;
            // 
            // label_registros
            // 
            this.label_registros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(356, 5);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(361, 21);
            this.label_registros.TabIndex = 199;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 33);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(753, 379);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_AfterEdit);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_lista_KeyDown);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // cmd_ok
            // 
            this.cmd_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.ShortCut = "ENTER";
            this.cmd_ok.ImageIcon = tormerix.SamIcon.check;
            this.cmd_ok.ImageIconSize = tormerix.SamIconSize.Icon32;
            this.cmd_ok.Location = new System.Drawing.Point(186, 418);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(92, 32);
            this.cmd_ok.TabIndex = 197;
            this.cmd_ok.TabStop = false;
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "ESC";
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon32;
            this.cmd_cancelar.Location = new System.Drawing.Point(432, 418);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 198;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // fact_lista_articulos_serv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(760, 457);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.cmd_cancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_lista_articulos_serv";
            this.ShowInTaskbar = false;
            this.Text = "Lista de artículos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_lista_articulos_FormClosed);
            this.Load += new System.EventHandler(this.fact_lista_articulos_Load);
            this.Shown += new System.EventHandler(this.fact_lista_articulos_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
