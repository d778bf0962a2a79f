/*
 * Lets the user search tariff headings by typing into the grid, and returns the picked code and
 * short description. Shown clears the search and starts the first load. Later keypresses on the
 * grid edit the disabled search box, reload on Enter after an edit, accept the selected row on an
 * unchanged Enter, or cancel on Escape. A load fetches headings matching the text from the local
 * server and binds them. The window position is saved per form name on close and restored on load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;

namespace sam3_api
{
    /// <summary>
    /// Lookup dialog for tariff headings. After DialogResult.OK, m_return_id and m_return_desc hold
    /// the picked code and short description. Both stay null on Cancel.
    /// </summary>
    public class comp_lista_partidasaranc : Form
    {
        /// <summary>
        /// Holds the arancel_numero cell of the chosen row as text.
        /// </summary>
        public string m_return_id;

        public string m_return_desc;

        /// <summary>
        /// True from the first edit of the search text until the next load starts. While it is
        /// true, Enter reloads instead of accepting.
        /// </summary>
        private bool pendiente;

        private IContainer components = null;

        internal C1TextBox txt_buscar;

        internal sam_spinner loadcircle;

        internal C1FlexGrid Grid_Lista;

        private sam_button cmd_ok;

        private sam_button cmd_cancelar;

        /// <summary>
        /// API client used for the request and for reporting exceptions.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public comp_lista_partidasaranc()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Restores the position saved under this form's name, with the designer position as the
        /// default.
        /// </summary>
        private void cxc_lista_clientes_Load(object sender, EventArgs e)
        {
            this.loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cxc_lista_clientes_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Wired to the form's KeyDown but does nothing. All key handling happens in
        /// GridLista_KeyPress.
        /// </summary>
        private void cxc_lista_clientes_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Starts with an empty search, so the first load asks for headings with no text filter.
        /// </summary>
        private void cxc_lista_clientes_Shown(object sender, EventArgs e)
        {
            this.txt_buscar.Text = "";
            this.GridLista_Cargar();
        }

        private async void GridLista_Cargar()
        {
            // The pending flag is cleared here, at the start of every load, including the first
            // one from Shown.
            this.pendiente = false;
            this.loadcircle.Start();
            try
            {
                // Unlike the order list, the search text is sent untrimmed.
                mod_apiresp resp = await this.clscom.Api_Get("srv_comp", "comp_list_partidasaranc", "buscar=" + Uri.EscapeDataString(this.txt_buscar.Text), true, e_servidor.local);
                if (resp.valido)
                {
                    JObject json = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // If comp_aranceles is missing, the indexer returns null and ToString throws
                    // into the catch.
                    DataTable dt = JsonConvert.DeserializeObject<DataTable>(json["comp_aranceles"].ToString());
                    // On an invalid response the previous grid contents stay, which may be the
                    // empty table left by typing.
                    this.Grid_Lista.DataSource = dt;
                }
                // This is inside the try, so an exception skips the focus and column move. The
                // spinner stop after the catch still runs.
                this.Grid_Lista.Focus();
                // More than one row means at least one data row below the header, so the cursor is
                // put in the first column.
                if (this.Grid_Lista.Rows.Count > 1)
                {
                    this.Grid_Lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                this.clscom.msgerror_ex(ex, "", "");
            }
            this.loadcircle.Stop();
        }

        /// <summary>
        /// For example, typing 8 then Backspace empties the grid, leaves the text empty and keeps
        /// the flag set. Enter then loads with an empty search.
        /// </summary>
        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int key = e.KeyChar;
            // Backspace, Enter and Escape arrive as 8, 13 and 27. Enter accepts the row only when
            // no search is pending.
            if (key == (int)Keys.Back)
            {
                if (!this.pendiente)
                {
                    // Clears stale rows on the first edit so Enter cannot accept a row from the
                    // old search.
                    this.Grid_Lista.DataSource = new DataTable();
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
            else if (key == (int)Keys.Enter && this.pendiente)
            {
                this.GridLista_Cargar();
                // GridLista_Cargar has already cleared the flag before its first await. This line
                // clears it again after that call returns.
                this.pendiente = false;
            }
            else if (key == (int)Keys.Enter && !this.pendiente)
            {
                this.cmd_ok.PerformClick();
            }
            else if (key == (int)Keys.Escape)
            {
                this.cmd_cancelar.PerformClick();
            }
            else
            {
                if (!this.pendiente)
                {
                    this.Grid_Lista.DataSource = new DataTable();
                }
                // The search box is disabled, so the query is typed through the grid and kept in
                // upper case.
                this.txt_buscar.Text = this.txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                this.pendiente = true;
            }
            e.Handled = true;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Nothing is returned until a data row is selected. Both cell values are turned into
        /// strings with ToString.
        /// </summary>
        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so nothing is returned until a data row is selected.
            if (this.Grid_Lista.Row > 0)
            {
                this.m_return_id = this.Grid_Lista[this.Grid_Lista.Row, "arancel_numero"].ToString();
                this.m_return_desc = this.Grid_Lista[this.Grid_Lista.Row, "arancel_desc_corta"].ToString();
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
            else
            {
                sam3_styles.Beep();
            }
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
        /// Wires the form's Load, Shown, FormClosed and KeyDown events to the cxc_lista_clientes_*
        /// handlers. The grid starts with only its header row, and cmd_cancelar also carries
        /// DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_lista_partidasaranc));
            this.txt_buscar = new C1TextBox();
            this.loadcircle = new sam_spinner();
            this.Grid_Lista = new C1FlexGrid();
            this.cmd_ok = new sam_button();
            this.cmd_cancelar = new sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Lista)).BeginInit();
            this.SuspendLayout();
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txt_buscar.Location = new System.Drawing.Point(5, 7);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(353, 24);
            this.txt_buscar.TabIndex = 206;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_buscar.WordWrap = false;
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(394, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(43, 40);
            this.loadcircle.TabIndex = 202;
            this.loadcircle.TabStop = false;
            this.Grid_Lista.AllowDragging = AllowDraggingEnum.None;
            this.Grid_Lista.AllowEditing = false;
            this.Grid_Lista.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid_Lista.AutoGenerateColumns = false;
            this.Grid_Lista.BackColor = System.Drawing.Color.White;
            this.Grid_Lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Grid_Lista.ColumnInfo = resources.GetString("Grid_Lista.ColumnInfo");
            this.Grid_Lista.FocusRect = FocusRectEnum.None;
            this.Grid_Lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Grid_Lista.ForeColor = System.Drawing.Color.Black;
            this.Grid_Lista.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.Grid_Lista.Location = new System.Drawing.Point(5, 37);
            this.Grid_Lista.Name = "Grid_Lista";
            this.Grid_Lista.Rows.Count = 1;
            this.Grid_Lista.Rows.DefaultSize = 19;
            this.Grid_Lista.Rows.MaxSize = 19;
            this.Grid_Lista.Rows.MinSize = 19;
            this.Grid_Lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grid_Lista.SelectionMode = SelectionModeEnum.Row;
            this.Grid_Lista.Size = new System.Drawing.Size(429, 351);
            this.Grid_Lista.StyleInfo = resources.GetString("Grid_Lista.StyleInfo");
            this.Grid_Lista.TabIndex = 0;
            this.Grid_Lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
            this.cmd_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_ok.Image = null;
            this.cmd_ok.ImageIcon = SamIcon.ok;
            this.cmd_ok.Location = new System.Drawing.Point(86, 394);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(92, 27);
            this.cmd_ok.TabIndex = 320;
            this.cmd_ok.TabStop = false;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(237, 394);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 27);
            this.cmd_cancelar.TabIndex = 321;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(437, 431);
            base.Controls.Add(this.loadcircle);
            base.Controls.Add(this.cmd_ok);
            base.Controls.Add(this.cmd_cancelar);
            base.Controls.Add(this.txt_buscar);
            base.Controls.Add(this.Grid_Lista);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "comp_lista_partidasaranc";
            base.ShowInTaskbar = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista de paridas arancelarias";
            base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_lista_clientes_FormClosed);
            base.Load += new System.EventHandler(this.cxc_lista_clientes_Load);
            base.Shown += new System.EventHandler(this.cxc_lista_clientes_Shown);
            base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_lista_clientes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
