/*
 * Shows the transactions related to one import in a read-only grid and lets the user open the
 * selected receipt in a detail form. A caller creates the form and calls Transacc_CargarLista with
 * the import type and number. That method fetches JSON from the srv_comp API, turns it into a
 * DataSet and binds its "transacciones" table to the grid. Esc and F5 route through PerformClick
 * into the close and consult button handlers. The window position is saved per user on close and
 * read back on the next load.
 */
#pragma warning disable CS0219, CS0413, CS1717
#pragma warning disable CS8981
using System;
using System.Windows.Forms;

namespace sam3_api {
    public class comp_trans_imports_ver_trans : Form {
        private System.ComponentModel.IContainer components;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_ordenes;
        internal tormerix.sam_button cmd_cerrar;
        internal tormerix.sam_button cmd_consultar;
        /// <summary>
        /// Shared API helper, used both for the GET request and for showing caught exceptions.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        public comp_trans_imports_ver_trans() {
            InitializeComponent();
        }
        private void comp_trans_compras_cruces_Load(object sender, EventArgs e) {
            loadcircle.Stop();
            // Restores the saved per-user position, falling back to the current coordinates when
            // nothing is stored.
            this.Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            this.Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }
        private void comp_trans_compras_cruces_Shown(object sender, EventArgs e) {
        }
        private void comp_trans_compras_cruces_FormClosing(object sender, FormClosingEventArgs e) {

        }
        private void comp_trans_compras_cruces_FormClosed(object sender, FormClosedEventArgs e) {
            // Uses the same Name and keys that Load reads, so the next open restores this
            // position.
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }
        private void comp_trans_compras_cruces_KeyDown(object sender, KeyEventArgs e) {
            // KeyPreview is on, so Esc reaches the form even while the grid has focus; modified
            // Esc is ignored.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt) {
                // SuppressKeyPress keeps the Esc keystroke from also reaching the focused control
                // once the close button has been triggered.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
        }
        /// <summary>
        /// Loads the list asynchronously; as async void, the caller cannot await it, and exceptions
        /// are caught here. On a failed response or exception the dialog closes itself, and the
        /// spinner is not stopped on those paths.
        /// </summary>
        public async void Transacc_CargarLista(string tipo, long numero) {
            grid_ordenes.Focus();
            // Keeps only the header row so rows from an earlier load are cleared before the
            // request finishes.
            grid_ordenes.Rows.Count = 1;
            loadcircle.Start();
            try {
                // Set before the request, so the title already names the import if the call later
                // fails; for example tipo "IM" and numero 42 give "Importación #IM-42 :
                // Transacciones relacionadas".
                this.Text = "Importación #" + tipo
                    + "-" + numero.ToString() + " : Transacciones relacionadas";
                // Both values are appended to the query string as they are; when this runs on the
                // UI thread, the code after the await resumes there, so the later grid and form
                // access stays on that thread.
                mod_apiresp res = await this.clscom.Api_Get("srv_comp", "comp_trans_imports_data_vertrans",
                    "tipo=" + tipo + "&num=" + numero.ToString());
                if (res.valido == true) {
                    // Json.NET maps a JSON object whose properties are arrays of rows onto named
                    // DataTables in the DataSet.
                    System.Data.DataSet ds0 = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataSet>(res.content);
                    // Binds the table named "transacciones"; the columns come from the designer's
                    // ColumnInfo because AutoGenerateColumns is false.
                    grid_ordenes.DataSource = ds0.Tables["transacciones"];
                    // Row 0 is the header, so a count above 1 means at least one transaction came
                    // back.
                    if (grid_ordenes.Rows.Count > 1) {
                        // Puts the current cell in the first column once data rows exist.
                        grid_ordenes.Col = 0;
                    }
                } else {
                    Close(); return;
                }
            } catch (Exception ex) {
                this.clscom.msgerror_ex(ex);
                Close();
            }
            // Reached only after a successful load, because the failure branch returns and the
            // catch path closes the form.
            loadcircle.Stop();
        }
        private void cmd_cerrar_Click(object sender, EventArgs e) {
            Close();
        }

        private void cmd_consultar_Click(object sender, EventArgs e) {
            grid_ordenes.Focus();
            // Row 0 is the header; a value of 0 or less means no data row is selected, so it
            // beeps.
            if (grid_ordenes.Row > 0) {
                try {
                    // ToString throws if the cell is null; the catch below reports it and leaves
                    // the detail form unopened.
                    string transaccion = grid_ordenes[grid_ordenes.Row, "ing_tipo"].ToString();
                    int bodega = Mycls.toint(grid_ordenes[grid_ordenes.Row, "ing_bodega"]);
                    long numero = Mycls.tolng(grid_ordenes[grid_ordenes.Row, "ing_numero"]);
                    // Reuses an open detail form if one is found under that name; the selected
                    // transaction is passed only when a new one is created.
                    inv_trans_ingresos_ver frmop = (inv_trans_ingresos_ver)sam3_core.FormaGetObj("inv_trans_ingresosvarios_ver");
                    if (frmop == null) {
                        frmop = new inv_trans_ingresos_ver(transaccion, bodega, numero, true);
                        // Gives the detail form this dialog's MDI parent, so it opens in the same
                        // container.
                        frmop.MdiParent = this.MdiParent;
                    }
                    frmop.Show();
                    frmop.Focus();
                } catch (Exception ex) {
                    this.clscom.msgerror_ex(ex);
                }
            } else { sam3_styles.Beep(); }
        }

        private void grid_ordenes_KeyDown(object sender, KeyEventArgs e) {
            // F5 in the grid opens the selected receipt, matching the button's shortcut.
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }

        protected override void Dispose(bool disposing) {
            // Frees the components that the designer registered in the container before base
            // cleanup.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only and cannot be sorted or dragged, so the displayed row order is the
        /// order the API returned. KeyPreview sends keys to the form's KeyDown before the grid gets
        /// them. cmd_cerrar also carries DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_trans_imports_ver_trans));
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_ordenes = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_cerrar = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ordenes)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(668, 242);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(51, 45);
            this.loadcircle.TabIndex = 336;
            this.loadcircle.TabStop = false;
            // 
            // grid_ordenes
            // 
            this.grid_ordenes.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_ordenes.AllowEditing = false;
            this.grid_ordenes.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_ordenes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid_ordenes.AutoClipboard = true;
            this.grid_ordenes.AutoGenerateColumns = false;
            this.grid_ordenes.BackColor = System.Drawing.Color.White;
            this.grid_ordenes.BackgroundImageLayout = ImageLayout.Center;
            this.grid_ordenes.ColumnInfo = resources.GetString("grid_ordenes.ColumnInfo");
            this.grid_ordenes.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_ordenes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_ordenes.ForeColor = System.Drawing.Color.FromArgb(0, 0, 194);
            this.grid_ordenes.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_ordenes.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_ordenes.Location = new System.Drawing.Point(6, 6);
            this.grid_ordenes.Name = "grid_ordenes";
            this.grid_ordenes.Rows.Count = 1;
            this.grid_ordenes.Rows.DefaultSize = 19;
            this.grid_ordenes.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.grid_ordenes.Size = new System.Drawing.Size(713, 230);
            this.grid_ordenes.StyleInfo = resources.GetString("grid_ordenes.StyleInfo");
            this.grid_ordenes.TabIndex = 334;
            this.grid_ordenes.KeyDown += new KeyEventHandler(this.grid_ordenes_KeyDown);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_cerrar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_cerrar.DialogResult = DialogResult.Cancel;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Location = new System.Drawing.Point(101, 242);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 335;
            this.cmd_cerrar.Click += new EventHandler(this.cmd_cerrar_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Location = new System.Drawing.Point(6, 242);
            this.cmd_consultar.Margin = new Padding(2);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 362;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Click += new EventHandler(this.cmd_consultar_Click);
            // 
            // comp_trans_imports_ver_trans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 281);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.grid_ordenes);
            this.Controls.Add(this.cmd_cerrar);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "comp_trans_imports_ver_trans";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Importación # : Transacciones relacionadas";
            this.FormClosing += new FormClosingEventHandler(this.comp_trans_compras_cruces_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.comp_trans_compras_cruces_FormClosed);
            this.Load += new EventHandler(this.comp_trans_compras_cruces_Load);
            this.Shown += new EventHandler(this.comp_trans_compras_cruces_Shown);
            this.KeyDown += new KeyEventHandler(this.comp_trans_compras_cruces_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_ordenes)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
