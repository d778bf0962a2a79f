/*
 * A modal pick list of document types. The caller passes a DataTable, which is bound to the grid
 * once the form is shown. Keystrokes on the grid build a search text, and Enter turns that text
 * into a filter through GridLista_Refresh. A second Enter, or the OK button, copies the selected
 * row's number and description into m_return_sust and closes with OK. The pendiente flag links the
 * key handler to the filter: editing the text sets it and blanks the grid, and Enter applies the
 * filter and clears it. The window position is read on Load and saved on close, keyed by the form
 * Name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using C1.Win.C1Input;
using C1.Win.C1FlexGrid;

using SamServer;

using System.Linq;


namespace sam3_api
{
    /// <summary>
    /// Pick list of document types filtered by typing. Keystrokes go to the grid and are echoed
    /// into txt_buscar, which is disabled, so it never takes input itself.
    /// </summary>
    public class comp_lista_sustentosdt : System.Windows.Forms.Form
    {
        /// <summary>
        /// The caller's full table. Filtering never changes it: each filter builds a new table from
        /// the matching rows, or an empty clone. Clearing the search restores every row by binding
        /// this table again.
        /// </summary>
        private System.Data.DataTable dt_data;
        /// <summary>
        /// True while txt_buscar holds text not yet applied as a filter. The grid is emptied
        /// meanwhile, so nothing stale can be picked.
        /// </summary>
        bool pendiente = false;
        private System.ComponentModel.Container components = null;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_ok;

        /// <summary>
        /// Set only when a row is accepted, just before closing with OK. After Cancel it keeps its
        /// earlier value, which is null on a new form.
        /// </summary>
        public SamServer.mod_comp_sustentos m_return_sust { get; set; }


        /// <summary>
        /// The table is only stored here. It is bound to the grid in the Shown handler.
        /// </summary>
        public comp_lista_sustentosdt(System.Data.DataTable data)
        {
            dt_data = data;
            InitializeComponent();
        }
        private void rol_lista_empleados_Load(object sender, System.EventArgs e)
        {
            // Position is stored per form Name. The current position is the fallback when nothing
            // has been saved yet.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void rol_lista_empleados_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Clearing the text here makes the first keystroke start a new search over the full table.
        /// </summary>
        private void rol_lista_empleados_Shown(object sender, System.EventArgs e)
        {
            txt_buscar.Text = "";
            grid_lista.DataSource = dt_data;
        }

        /// <summary>
        /// Makes text usable inside a quoted DataTable.Select LIKE pattern. Wildcards and brackets
        /// are wrapped in brackets to match literally, and quotes are doubled. Example: 50%'A
        /// becomes 50[%]''A.
        /// </summary>
        static string EscaparLike(string texto)
        {
            // Example: ab[c becomes ab[[]c. Characters other than the four wildcards and the quote
            // are copied unchanged.
            string patron = "";
            foreach (char ch in texto)
            {
                if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                {
                    patron += "[" + ch + "]";
                }
                else if (ch == '\'')
                {
                    patron += "''";
                }
                else
                {
                    patron += ch;
                }
            }
            return patron;
        }

        void GridLista_Refresh()
        {
            // Example: typing 12 and then Enter builds " sust_descripcion LIKE '%12%' OR
            // sust_numero=12 ". That matches any description containing 12, or the row numbered
            // 12.
            string criterio = "";

            if (txt_buscar.Text != "")
            {
                // Substring match on the description.
                criterio = " sust_descripcion LIKE '%" + EscaparLike(txt_buscar.Text) + "%'";
                // The number is appended unquoted, so this branch is only taken when the text is
                // numeric.
                if (Mycls.isnumeric(txt_buscar.Text))
                {
                    criterio = criterio + " OR sust_numero=" + txt_buscar.Text + " ";
                }

                // Select returns the matching rows of dt_data in table order, and an empty array
                // when nothing matches.
                DataRow[] filas = dt_data.Select(criterio);
                // CopyToDataTable throws on an empty array. A clone with no rows keeps the columns
                // while showing nothing.
                grid_lista.DataSource = filas.Length > 0 ? filas.CopyToDataTable() : dt_data.Clone();
            }
            else
            {
                // An empty search binds the original table again, so every row is shown.
                grid_lista.DataSource = dt_data;
            }
        }

        private void grid_lista_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // KeyChar is compared as a number with Keys values. Back (8), Enter (13) and Escape
            // (27) are the same codes as the matching control characters.
            int key = e.KeyChar;

            if (key == (int)Keys.Back)
            { //BACKSPACE
                // Only the first edit of a pending run clears the grid.
                if (!(pendiente))
                {
                    grid_lista.DataSource = new System.Data.DataTable();
                }

                pendiente = true;

                // Deleting the last character leaves empty text. The next Enter then binds the
                // full table. Backspace on text that is already empty still sets pendiente and
                // blanks the grid.
                if ((txt_buscar.Text.Length > 1))
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else
                {
                    if ((txt_buscar.Text.Length == 1))
                    {
                        txt_buscar.Text = "";
                    }
                }
            }
            else
            {

                // The first Enter applies the typed filter. A second Enter accepts the selected
                // row.
                if (key == (int)Keys.Enter & pendiente == true)
                {
                    //ENTER CON PENDIENTE
                    GridLista_Refresh();
                    pendiente = false;
                }
                else
                {

                    if (key == (int)Keys.Enter & pendiente == false)
                    { //ENTER SIN PENDIENTE
                        // With no pending text, Enter acts as the OK button. That beeps if no
                        // valid row is selected.
                        cmd_ok.PerformClick();
                    }
                    else
                    {
                        if (key == (int)Keys.Escape)
                        { //ESC
                            cmd_cancelar.PerformClick();
                        }
                        else
                        {
                            // Codes 48 through 122 ('0' through 'z') are appended upper-cased.
                            // Other keys, including space, are ignored.
                            if (key >= 48 & key <= 122)
                            {
                                if (!(pendiente))
                                {
                                    grid_lista.DataSource = new System.Data.DataTable();
                                }
                                // Example: typing a adds "A". The range 48 to 122 also takes ':'
                                // through '@' and '[' through '`'. The brackets among them are
                                // escaped later by EscaparLike.
                                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                                pendiente = true;
                            }
                        }
                    }
                }
            }

            // Every key is consumed, so the grid never acts on typing itself.
            e.Handled = true;
        }

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Reads the selected row by column name, so the bound table must have sust_numero and
        /// sust_descripcion columns.
        /// </summary>
        private void cmd_ok_Click(System.Object sender, System.EventArgs e)
        {
            // Row 0 is the header row.
            if (grid_lista.Row > 0)
            {
                // Rows whose first column is not above zero cannot be chosen.
                if (Mycls.tolng(grid_lista[grid_lista.Row, 0])>0)
                {
                    DialogResult = System.Windows.Forms.DialogResult.OK;

                    // A new object is created on each acceptance, and only the number and
                    // description are filled.
                    m_return_sust = new SamServer.mod_comp_sustentos();
                    m_return_sust.sust_numero = Mycls.toint(grid_lista[grid_lista.Row, "sust_numero"]);
                    m_return_sust.sust_descripcion = grid_lista[grid_lista.Row, "sust_descripcion"].ToString();


                    Close();
                }
                else
                {
                    sam3_styles.Beep();
                }

            }
            else
            {
                sam3_styles.Beep();
            }

        }

        #region " Windows Form Designer generated code "

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns come from the ColumnInfo resource string, with AutoGenerateColumns off.
        /// That layout decides which columns show and what column 0 holds for cmd_ok_Click.
        /// txt_buscar is disabled so that it only mirrors the typed text.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_lista_sustentosdt));
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_ok = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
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
            this.txt_buscar.Size = new System.Drawing.Size(322, 24);
            this.txt_buscar.TabIndex = 322;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_buscar.WordWrap = false;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(3, 30);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.Rows.MinSize = 19;
            this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(486, 282);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_cancelar.Location = new System.Drawing.Point(279, 318);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(90, 25);
            this.cmd_cancelar.TabIndex = 324;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_ok
            // 
            this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_ok.FlatAppearance.BorderSize = 0;
            this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_ok.Image = null;
            this.cmd_ok.ImageIcon = tormerix.SamIcon.save;
            this.cmd_ok.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_ok.Location = new System.Drawing.Point(119, 318);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(90, 25);
            this.cmd_ok.TabIndex = 323;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // comp_lista_sustentosdt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(491, 350);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "comp_lista_sustentosdt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sustentos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.rol_lista_empleados_FormClosed);
            this.Load += new System.EventHandler(this.rol_lista_empleados_Load);
            this.Shown += new System.EventHandler(this.rol_lista_empleados_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
