/*
 * Provides a modal lookup that lists one supplier's purchase orders and returns the one the user
 * picks. Shown clears the search and starts the first load. Each later keypress on the grid either
 * edits the disabled search box, reloads on Enter after the text changed, accepts the selected row
 * on an unchanged Enter, or cancels on Escape. A load asks the local server for orders matching
 * the supplier and search text, drops orders the caller already holds, and binds the rest to the
 * grid. A counter lets only the newest load touch the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using tormerix;

namespace sam3_api
{
    /// <summary>
    /// Lookup dialog for one supplier's purchase orders. Set m_param_proveedor and, optionally,
    /// m_param_ordseleccs before showing it, and read the m_return_* fields only after
    /// DialogResult.OK.
    /// </summary>
    public class comp_lista_ordenes : Form
    {
        /// <summary>
        /// Sent as the prov query parameter on every load, so it must be set before the form is
        /// shown.
        /// </summary>
        public long m_param_proveedor = 0L;

        /// <summary>
        /// Orders listed here are removed from each loaded result by number. When it is null,
        /// nothing is removed.
        /// </summary>
        public List<mem_comp_ordenseleccionada> m_param_ordseleccs = null;

        public string m_return_tipo = "";

        public long m_return_numero = 0L;

        /// <summary>
        /// Keeps DateTime's default value until an OK close copies the selected row's date.
        /// </summary>
        public DateTime m_return_fecha;

        public decimal m_return_valor = 0m;

        public string m_return_concepto = "";

        /// <summary>
        /// True while the search text has changed but no reload has been requested yet. While it is
        /// true, Enter reloads the list instead of accepting the selected row.
        /// </summary>
        private bool pendiente;
        int carga_id = 0;  // identifica la carga mas reciente

        /// <summary>
        /// API client shared by the loads and by the exception message box.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        private IContainer components = null;

        internal sam_spinner loadcircle;

        private sam_button cmd_ok;

        private sam_button cmd_cancelar;

        internal C1FlexGrid grid_lista;

        internal C1TextBox txt_buscar;

        public comp_lista_ordenes()
        {
            this.InitializeComponent();
        }

        private void comp_lista_efactdocrecib_Load(object sender, EventArgs e)
        {
            this.loadcircle.Stop();
            // Restores the position saved for this form name when it closed, with the designer
            // position as the default.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void comp_lista_efactdocrecib_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Runs after the form is visible, so the first load's spinner can be seen. An empty search
        /// asks for the supplier's orders without a text filter.
        /// </summary>
        private void comp_lista_efactdocrecib_Shown(object sender, EventArgs e)
        {

            this.txt_buscar.Text = "";
            this.GridLista_Cargar();
        }

        /// <summary>
        /// Each call takes the next carga_id. For example, load A gets 1; if the user then reloads,
        /// load B gets 2, and when A's response arrives carga_id is 2, so A leaves the grid
        /// untouched.
        /// </summary>
        private async void GridLista_Cargar()
        {

            try
            {
                this.loadcircle.Start();
                int id = ++carga_id;
                // The search text is trimmed before it goes into the query string, so a search of
                // only spaces lists everything for the supplier.
                mod_apiresp listlletras = await this.clscom.Api_Get("srv_comp", "comp_list_ordenes", "prov=" + this.m_param_proveedor.ToString() + "&buscar=" + Mycls.apiparamsendclean(this.txt_buscar.Text), true, e_servidor.local);
                // Returning here also skips the focus and spinner stop after the catch. The newer
                // load does both when it finishes.
                if (id != carga_id) return;  // una carga posterior ya esta en curso o terminada
                if (listlletras.valido)
                {
                    JObject x = JsonConvert.DeserializeObject<JObject>(listlletras.content);
                    // If the response has no comp_ordenhead key, the indexer gives null and
                    // ToString throws, which sends control to the catch with the grid unchanged.
                    DataTable dt = JsonConvert.DeserializeObject<DataTable>(x["comp_ordenhead"].ToString());
                    // Hides orders the caller has already chosen. Only rows of type ORD are
                    // matched, and only the first row with a given number is removed.
                    if (dt.Rows.Count > 0 && this.m_param_ordseleccs != null)
                    {
                        foreach (var orden in this.m_param_ordseleccs)
                        {
                            DataRow[] dr = null;
                            // The number is joined into a DataTable filter expression, so it is
                            // compared as a number, not as quoted text.
                            dr = dt.Select("ordenh_tipo='ORD' AND ordenh_numero=" + orden.numero.ToString());
                            if (dr.Length != 0)
                            {
                                dr[0].Delete();
                            }
                        }
                    }
                    this.grid_lista.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                this.clscom.msgerror_ex(ex, "", "");
            }
            // These run even when the call fails or returns an invalid response, so the spinner
            // always stops.
            this.grid_lista.Focus();
            this.loadcircle.Stop();
        }

        /// <summary>
        /// Turns the grid into the search editor. For example, typing A then B empties the grid and
        /// sets the text to "AB". Enter then loads with buscar=AB, and a second Enter accepts the
        /// selected row.
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character codes 8, 13 and 27 are Backspace, Enter and Escape.
            int key = e.KeyChar;
            if (key == (int)Keys.Back)
            {
                if (!this.pendiente)
                {
                    // Empties the grid on the first edit so rows from the previous search cannot
                    // be accepted.
                    this.grid_lista.DataSource = new DataTable();
                }
                this.pendiente = true;
                if (this.txt_buscar.Text.Length > 1)
                {
                    // Backspace on an empty search does nothing to the text, but it still sets the
                    // pending flag.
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
                // The load is async void and returns at its first await, so the flag is cleared
                // before the new rows arrive.
                this.pendiente = false;
            }
            else if (key == (int)Keys.Enter && !this.pendiente)
            {
                // With no edit pending, Enter goes through cmd_ok_Click, which beeps if no data
                // row is selected.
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
                    this.grid_lista.DataSource = new DataTable();
                }
                // txt_buscar is disabled, so typed characters are built up here, in upper case.
                this.txt_buscar.Text = this.txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                this.pendiente = true;
            }
            // The grid never handles these keys itself.
            e.Handled = true;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {

            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Reads cells by column name from the grid, so these five names must be among the grid's
        /// defined columns.
        /// </summary>
        private void cmd_ok_Click(object sender, EventArgs e)
        {

            // Row 0 is the fixed header row, so only a data row can be returned.
            if (this.grid_lista.Row > 0)
            {
                this.m_return_tipo = this.grid_lista[this.grid_lista.Row, "ordenh_tipo"].ToString();
                this.m_return_numero = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "ordenh_numero"]);
                this.m_return_fecha = Mycls.todate(this.grid_lista[this.grid_lista.Row, "ordenh_fecha"]);
                this.m_return_valor = Mycls.todec(this.grid_lista[this.grid_lista.Row, "ordenh_total_orden"]);
                this.m_return_concepto = this.grid_lista[this.grid_lista.Row, "ordenh_concepto"].ToString();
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
        /// With AutoGenerateColumns off, the columns come from the ColumnInfo resource. The grid
        /// starts with only its header row. KeyPreview is on, and the disabled search box leaves
        /// keyboard input to the grid.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_lista_ordenes));
            this.loadcircle = new sam_spinner();
            this.cmd_ok = new sam_button();
            this.cmd_cancelar = new sam_button();
            this.grid_lista = new C1FlexGrid();
            this.txt_buscar = new C1TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            this.SuspendLayout();
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(612, 1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(63, 56);
            this.loadcircle.TabIndex = 327;
            this.loadcircle.TabStop = false;
            this.cmd_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.ShortCut = "ENTER";
            this.cmd_ok.ImageIcon = SamIcon.ok;
            this.cmd_ok.ImageIconSize = SamIconSize.Icon32;
            this.cmd_ok.Location = new System.Drawing.Point(155, 342);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(92, 32);
            this.cmd_ok.TabIndex = 324;
            this.cmd_ok.TabStop = false;
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "ESC";
            this.cmd_cancelar.ImageIcon = SamIcon.cancel;
            this.cmd_cancelar.ImageIconSize = SamIconSize.Icon32;
            this.cmd_cancelar.Location = new System.Drawing.Point(393, 342);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 326;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            this.grid_lista.AllowDragging = AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(3, 30);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid_lista.SelectionMode = SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(669, 303);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 322;
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txt_buscar.Location = new System.Drawing.Point(3, 3);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(345, 24);
            this.txt_buscar.TabIndex = 328;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_buscar.WordWrap = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(675, 382);
            base.Controls.Add(this.txt_buscar);
            base.Controls.Add(this.loadcircle);
            base.Controls.Add(this.cmd_ok);
            base.Controls.Add(this.cmd_cancelar);
            base.Controls.Add(this.grid_lista);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "comp_lista_ordenes";
            base.ShowInTaskbar = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista de órdenes de compra";
            base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_lista_efactdocrecib_FormClosed);
            base.Load += new System.EventHandler(this.comp_lista_efactdocrecib_Load);
            base.Shown += new System.EventHandler(this.comp_lista_efactdocrecib_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
