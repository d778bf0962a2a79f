/*
 * Modal picker of payment forms over a DataTable supplied by the caller. The grid shows the whole
 * table when the window is shown. Typed keys build an uppercase search in txt_buscar, which is
 * disabled and only displays the text. pendiente marks text typed but not yet applied; meanwhile
 * the grid is blank. Enter filters on description or number, and a second Enter accepts the row.
 * Accepting copies the row's fpago columns into m_return_fpago and closes with OK. The window
 * position is kept per user.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using System.Linq;
using n = SamServer;
namespace sam3_api
{
    /// <summary>
    /// Picker over the supplied table. Keystrokes on the grid build the search text, Enter applies
    /// it, and Accept fills m_return_fpago.
    /// </summary>
    public class fact_lista_formapagosdt : Form
    {
        /// <summary>
        /// Filtering shows copies of rows, so this table itself is never changed.
        /// </summary>
        private DataTable dt_data;
        /// <summary>
        /// Left null unless Accept succeeds on a data row with a positive first column.
        /// </summary>
        public SamServer.mod_fact_formapagos m_return_fpago { get; set; }
        /// <summary>
        /// True from the first typed key or Backspace until Enter applies the text.
        /// </summary>
        private bool pendiente;
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_ok;

        /// <summary>
        /// The table must have the fpago_numero, fpago_descripcion, fpago_dias_gracia,
        /// fpago_num_pagos and fpago_dias columns, which the filter and accept read by name.
        /// </summary>
        public fact_lista_formapagosdt(DataTable data)
        {
            this.dt_data = data;
            this.InitializeComponent();
        }
        private void rol_lista_empleados_Load(object sender, EventArgs e)
        {
            // The current position is the fallback when no value has been saved for this user.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }
        private void rol_lista_empleados_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        private void rol_lista_empleados_Shown(object sender, EventArgs e)
        {
            this.txt_buscar.Text = "";
            this.grid_lista.DataSource = dt_data;
        }
        private void GridLista_Refresh()
        {
            string wh = "";
            if (this.txt_buscar.Text != "")
            {
                // Doubled quotes keep a quote in the search text from ending the Select string
                // literal.
                string texto = this.txt_buscar.Text.Replace("'", "''");
                // For example, "CRED" gives " fpago_descripcion LIKE '%CRED%'". "30" also adds "
                // OR fpago_numero=30 ".
                wh = " fpago_descripcion LIKE '%" + texto + "%'";
                if (Mycls.isnumeric(this.txt_buscar.Text))
                {
                    // Added only for numeric text, because the value goes into the expression
                    // unquoted.
                    wh = wh + " OR fpago_numero=" + this.txt_buscar.Text + " ";
                }
                DataRow[] filas = dt_data.Select(wh);
                // CopyToDataTable throws on an empty set, so an empty clone keeps the columns with
                // no rows.
                this.grid_lista.DataSource = filas.Length > 0 ? filas.CopyToDataTable() : dt_data.Clone();
            }
            else
            {
                // An empty search shows the full table again.
                this.grid_lista.DataSource = dt_data;
            }
        }
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key codes: 8 is Backspace, 13 Enter, 27 Escape, and 48–122 are the characters
            // accepted into the search.
            int tecla = e.KeyChar;
            // Backspace on an empty box still starts a pending search, so Enter then restores the
            // full table.
            if (tecla == (int)Keys.Back)
            {
                if ((!this.pendiente))
                {
                    // The first edit of a new search blanks the grid, so no rows show until Enter
                    // applies the text.
                    this.grid_lista.DataSource = new DataTable();
                }
                this.pendiente = true;
                if (this.txt_buscar.Text.Length > 1)
                {
                    this.txt_buscar.Text = this.txt_buscar.Text.Substring(0, this.txt_buscar.Text.Length - 1);
                }
                else if (this.txt_buscar.Text.Length == 1)
                {
                    this.txt_buscar.Text = "";
                }
            }
            else if (tecla == (int)Keys.Enter && this.pendiente == true)
            {
                // After the filter is applied the search is no longer pending, so the next Enter
                // accepts the highlighted row.
                this.GridLista_Refresh();
                this.pendiente = false;
            }
            else if (tecla == (int)Keys.Enter && this.pendiente == false)
            {
                this.cmd_ok.PerformClick();
            }
            else if (tecla == (int)Keys.Escape)
            {
                this.cmd_cancelar.PerformClick();
            }
            else if (tecla >= 48 && tecla <= 122)
            {
                // Space (32) is below the range, so it can't be typed into the search.
                if ((!this.pendiente))
                {
                    this.grid_lista.DataSource = new DataTable();
                }
                this.txt_buscar.Text = this.txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                this.pendiente = true;
            }
            // Every key is consumed so the grid never handles it itself.
            e.Handled = true;
        }
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void cmd_ok_Click(object sender, EventArgs e)
        {



            // Row 0 is the header, so a data row must be selected.
            if (this.grid_lista.Row > 0)
            {

                // A row whose first column is 0 or empty is refused with a beep.
                if (Mycls.tolng(this.grid_lista[this.grid_lista.Row, 0]) > 0)
                {



                    // Set before Close so the caller reads OK.
                    this.DialogResult = DialogResult.OK;
                    m_return_fpago = new n.mod_fact_formapagos();
                    m_return_fpago.fpago_numero = Mycls.toint(this.grid_lista[grid_lista.Row, "fpago_numero"]);
                    m_return_fpago.fpago_descripcion = this.grid_lista[grid_lista.Row, "fpago_descripcion"].ToString();
                    m_return_fpago.fpago_dias_gracia = Mycls.toint(grid_lista[grid_lista.Row, "fpago_dias_gracia"]);
                    m_return_fpago.fpago_num_pagos = Mycls.toint(grid_lista[grid_lista.Row, "fpago_num_pagos"]);
                    m_return_fpago.fpago_dias = Mycls.toint(grid_lista[grid_lista.Row, "fpago_dias"]);
                    this.Close();

                    return;
                }
            }
            // Reached when no valid row is selected; the form stays open.
            sam3_styles.Beep();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The grid is the only input, because txt_buscar starts disabled. The grid opens with just
        /// its header row until Shown sets the data.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_lista_formapagosdt));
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
            this.grid_lista.Size = new System.Drawing.Size(326, 282);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_cancelar.Location = new System.Drawing.Point(189, 317);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(90, 24);
            this.cmd_cancelar.TabIndex = 324;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.UseVisualStyleBackColor = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_ok
            // 
            this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_ok.FlatAppearance.BorderSize = 0;
            this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_ok.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_ok.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_ok.Location = new System.Drawing.Point(56, 317);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(90, 24);
            this.cmd_ok.TabIndex = 323;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.UseVisualStyleBackColor = false;
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // fact_lista_formapagosdt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 350);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_lista_formapagosdt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Forma/Plazo de pagos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.rol_lista_empleados_FormClosed);
            this.Load += new System.EventHandler(this.rol_lista_empleados_Load);
            this.Shown += new System.EventHandler(this.rol_lista_empleados_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
