/*
 * Shows one customer's invoices in a grid and returns the branch, type and number of the row the
 * user accepts. Load restores the saved window position, Shown starts the first request, and
 * FormClosed saves the position again. Keys typed on the grid build the search text and mark the
 * list pending, so Enter either reloads with the new text or accepts the current row. The carga_id
 * counter makes only the newest request write to the grid.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Picker for one customer's invoices: set m_param_cliente before showing; after OK, read the
    /// m_return_* properties.
    /// </summary>
    public class fact_trans_ncs_listfact : Form
    {
        IContainer components;

        /// <summary>
        /// Used for both the list request and the error dialog.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        bool pendiente;
        int carga_id = 0;  // identifica la carga mas reciente
        /// <summary>
        /// Sent as the cliente query parameter; if it is never set, 0 is sent.
        /// </summary>
        public long m_param_cliente { get; set; }

        // Salida
        public int m_return_sucursal { get; set; }
        /// <summary>
        /// The three return properties are written only in cmd_ok_Click, so after a cancel they
        /// keep their defaults.
        /// </summary>
        public string m_return_tipo { get; set; }
        public long m_return_numero { get; set; }

        internal C1TextBox txt_buscar;
        internal sam_spinner loadcircle;
        internal C1Label label_registros;

        internal C1FlexGrid grid_lista;
        sam_button cmd_ok;
        sam_button cmd_cancelar;

        public fact_trans_ncs_listfact()
        {
            InitializeComponent();
        }

        #region "Eventos"
        /// <summary>
        /// Position is restored before the form is shown; loading waits for Shown so the window
        /// paints first.
        /// </summary>
        void fact_lista_proformas_Load(object sender, EventArgs e)
        {
            // Verificar estado del indicador de carga
            loadcircle.Stop();

            // The settings are keyed by the form's Name, and FormClosed writes under the same
            // keys.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            // The first load therefore sends an empty buscar parameter.
            txt_buscar.Text = "";
        }

        /// <summary>
        /// Saved on every close, OK or cancel, and read back by the Load handler.
        /// </summary>
        void fact_lista_proformas_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        void fact_lista_proformas_Shown(object sender, EventArgs e)
        {
            Lista_Cargar();
        }

        /// <summary>
        /// async void: callers continue at the first await, so pendiente is also reset here for
        /// reloads started elsewhere.
        /// </summary>
        async void Lista_Cargar()
        {
            try
            {
                // Cleared before the request so typing during the wait marks the list pending
                // again.
                pendiente = false;
                // Example: load 1 is waiting when Enter starts load 2, so carga_id is 2. When
                // reply 1 arrives, 1 != 2 and it returns without touching the grid. That return
                // also skips the spinner Stop, which load 2 performs.
                int id = ++carga_id;

                // Mostrar estado de carga
                loadcircle.Start();
                // The label keeps "..." when the reply is not valido or an error is caught; only
                // success sets "OK".
                label_registros.Text = "...";

                string query;
                // Search text is appended URL-encoded.
                query = "cliente=" + m_param_cliente.ToString() +
                          "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);

                mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_trans_ncs_listfacts", query, true, 
                    sam3_api.e_servidor.local);
                if (id != carga_id) return;  // una carga posterior ya esta en curso o terminada
                // When the reply is not valido, the grid keeps whatever it held and no message is
                // shown here.
                if (resp.valido)
                {
                    JObject content;
                    // If the reply has no fact_fact_head key, the JObject indexer returns null and
                    // ToString throws, which the catch reports.
                    content = JsonConvert.DeserializeObject<JObject>(resp.content);

                    // The reply's fact_fact_head array becomes the grid's rows; columns come from
                    // the designer ColumnInfo since AutoGenerateColumns is false.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(content["fact_fact_head"].ToString());

                    label_registros.Text = "OK";
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            // Runs after both success and caught errors, so the spinner always stops.
            loadcircle.Stop();
        }

        void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys typed on the grid build the search text in txt_buscar, which is disabled and
            // only displays it; e.Handled keeps the grid from acting on them.
            int tecla = (int)e.KeyChar;

            // Verificar tecla de control
            if (tecla == (int)Keys.Back) {
                // Borrar datos pendientes
                if (!pendiente)
                    grid_lista.DataSource = new DataTable();

                // pendiente marks that the search text changed since the last load, so Enter
                // reloads instead of accepting a row.
                pendiente = true;

                // Verificar tamaño del buffer
                if (txt_buscar.Text.Length > 1)
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                else if (txt_buscar.Text.Length == 1)
                    txt_buscar.Text = "";
            }
            else if (tecla == (int)Keys.Enter && pendiente) {
                // Cargar datos
                Lista_Cargar();
                pendiente = false;
            } else if (tecla == (int)Keys.Enter && !pendiente) {
                // Verificar tecla enter
                cmd_ok.PerformClick();
            } else if (tecla == (int)Keys.Escape) {
                // Verificar tecla escape
                cmd_cancelar.PerformClick();
            } else {
                // Borrar datos pendientes
                if (!pendiente)
                    grid_lista.DataSource = new DataTable();

                // Incorporar buffer
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }

            e.Handled = true;
        }

        void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            // cmd_cancelar also carries DialogResult.Cancel from the designer and is the form's
            // CancelButton.
            Close();
        }

        void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the fixed header row, so only rows above 0 are data rows.
            if (grid_lista.Row > 0) {
                DialogResult = DialogResult.OK;
                // The values are read by column name, so these names must match columns defined in
                // the grid's ColumnInfo.
                m_return_sucursal = Mycls.toint(grid_lista[grid_lista.Row, "facth_sucursal"]);
                m_return_tipo = grid_lista[grid_lista.Row, "facth_tipo"].ToString();
                m_return_numero = Mycls.tolng(grid_lista[grid_lista.Row, "facth_numero"]);
                Close();
            } else
                sam3_styles.Beep();
        }
        #endregion
        #region "Preparación del formulario"
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// grid_lista's KeyPress is the only key handler wired here, and its Enter handling depends
        /// on AllowEditing being false.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_ncs_listfact));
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
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(4, 7);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(345, 24);
            this.txt_buscar.TabIndex = 201;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_buscar.WordWrap = false;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(800, 1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(39, 33);
            this.loadcircle.TabIndex = 200;
            this.loadcircle.TabStop = false;
            // 
            // label_registros
            // 
            this.label_registros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(437, 7);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(360, 21);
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
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 36);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(832, 308);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // cmd_ok
            // 
            this.cmd_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_ok.FlatAppearance.BorderSize = 0;
            this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_ok.Image = null;
            this.cmd_ok.ImageIcon = tormerix.SamIcon.save;
            this.cmd_ok.Location = new System.Drawing.Point(234, 351);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.ShortCut = "Enter";
            this.cmd_ok.Size = new System.Drawing.Size(94, 32);
            this.cmd_ok.TabIndex = 407;
            this.cmd_ok.TabStop = false;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_cancelar.Location = new System.Drawing.Point(471, 351);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 32);
            this.cmd_cancelar.TabIndex = 408;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // fact_trans_ncs_listfact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(839, 390);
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
            this.Name = "fact_trans_ncs_listfact";
            this.ShowInTaskbar = false;
            this.Text = "Lista de facturas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_lista_proformas_FormClosed);
            this.Load += new System.EventHandler(this.fact_lista_proformas_Load);
            this.Shown += new System.EventHandler(this.fact_lista_proformas_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
