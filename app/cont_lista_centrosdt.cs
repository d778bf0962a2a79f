/*
 * A modal pick list of cost centres. The caller passes a DataTable, which is bound to the grid
 * when the form is shown. Enter, or the OK button, copies the selected row's first two columns
 * into m_return_centro, marks it as found and closes with OK. Escape, or the Cancel button, closes
 * with Cancel and leaves the defaults. The window position is read on Load and saved on close,
 * keyed by the form Name.
 */
using System;

using System.Windows.Forms;
using System.Drawing;

using C1.Win.C1Input;
using C1.Win.C1FlexGrid;

using SamServer;




namespace sam3_api
{
    /// <summary>
    /// Pick list of cost centres. The caller reads m_return_centro after the dialog closes.
    /// </summary>
    public class cont_lista_centrosdt : System.Windows.Forms.Form
    {
        private System.Data.DataTable dt_data;
        private System.ComponentModel.IContainer components;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_ok;

        /// <summary>
        /// encontrado stays 0 unless a row is accepted, so a cancelled or closed dialog returns 0,
        /// "" and 0.
        /// </summary>
        public SamServer.mod_cont_centcostos m_return_centro = new SamServer.mod_cont_centcostos() { cent_num = 0, cent_nombre = "", encontrado = 0 };


        /// <summary>
        /// The table is only stored here. Binding waits until Shown.
        /// </summary>
        public cont_lista_centrosdt(System.Data.DataTable data)
        {
            dt_data = data;
            InitializeComponent();
        }

        private void sist_lista_sucursales_Load(object sender, System.EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

        }

        private void sist_lista_sucursales_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void sist_lista_sucursales_Shown(object sender, System.EventArgs e)
        {
            // This instance is used only to report an error from the binding.
            sam3_apiclass sam = new sam3_apiclass();
            try
            {
                grid_lista.DataSource = dt_data;
                // Count includes the header row, so 1 means no data rows.
                if (grid_lista.Rows.Count > 1)
                {
                    // With at least one data row, the column cursor starts at the first column.
                    grid_lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user instead of propagating out of Shown.
                sam.msgerror_ex(ex, "", "");
            }

        }

        /// <summary>
        /// There is no search here. Keys other than Enter and Escape are left unhandled, so the
        /// grid still processes them, for example for navigation.
        /// </summary>
        private void grid_lista_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            int key = e.KeyChar;
            if (key == (int)Keys.Enter)
            {
                cmd_ok.PerformClick();
            }
            else
            {
                if (key == (int)Keys.Escape)
                {
                    cmd_cancelar.PerformClick();
                }
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row > 0)
            {
                // The result fields are filled before Close, so the caller can read them as soon
                // as the dialog returns.
                DialogResult = DialogResult.OK;
                // Columns are read by position: 0 is the number and 1 is the name. Reordering
                // ColumnInfo changes what is returned.
                m_return_centro.cent_num = Mycls.toint(grid_lista[grid_lista.Row, 0]);
                m_return_centro.cent_nombre = grid_lista[grid_lista.Row, 1].ToString();
                // Marks that a real row was chosen.
                m_return_centro.encontrado = 1;
                Close();
            }
            else
            {
                sam3_styles.Beep();
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// ColumnInfo and StyleInfo come from resources, so the column order that cmd_ok_Click
        /// relies on is defined there. The design-time row count of 4 only affects the designer
        /// view until data is bound in Shown.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(cont_lista_centrosdt));
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_ok = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 4);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 4;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(293, 258);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 193;
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_cancelar.Location = new System.Drawing.Point(170, 273);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(90, 24);
            this.cmd_cancelar.TabIndex = 195;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.UseVisualStyleBackColor = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_ok
            // 
            this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_ok.FlatAppearance.BorderSize = 0;
            this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_ok.ImageIcon = tormerix.SamIcon.save;
            this.cmd_ok.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_ok.Location = new System.Drawing.Point(37, 273);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(90, 24);
            this.cmd_ok.TabIndex = 194;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.UseVisualStyleBackColor = false;
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cont_lista_centrosdt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 306);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cont_lista_centrosdt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista de Centros/Areas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sist_lista_sucursales_FormClosed);
            this.Load += new System.EventHandler(this.sist_lista_sucursales_Load);
            this.Shown += new System.EventHandler(this.sist_lista_sucursales_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
