/*
 * Shows a modal list of every row in the payment-type table given to the constructor, and returns
 * the chosen abbreviation and description through m_return_tipopago. The table is bound as-is in
 * Shown, after which the grid is cut to two columns that are renamed, captioned and sized. Enter
 * and Esc press the OK and Cancel buttons, so every choice goes through cmd_ok_Click, which reads
 * the cells by position and sets encontrado to 1. The window position is restored on Load and
 * saved on every close.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace sam3_api
{
    /// <summary>
    /// Picker over every payment type passed in; the choice is returned in m_return_tipopago.
    /// </summary>
    public class cxc_lista_tipopagodt : Form
    {
        /// <summary>
        /// The caller reads these values after Cancel; encontrado stays 0 unless a row is accepted.
        /// </summary>
        public SamServer.mod_cxc_tippagos m_return_tipopago = new SamServer.mod_cxc_tippagos { encontrado = 0, cxctp_abrv = "", cxctp_desc = "", cxctp_num = 0 };
        /// <summary>
        /// Bound directly to the grid with no filter or copy, so every row the caller passes is
        /// listed.
        /// </summary>
        private DataTable dt_tippagos;
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1FlexGrid.C1FlexGrid GridLista;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_ok;

        public cxc_lista_tipopagodt(DataTable dt_data)
        {
            dt_tippagos = dt_data;
            InitializeComponent();
        }

        /// <summary>
        /// Restores the position saved for this user on close, keeping the current value when none
        /// is stored.
        /// </summary>
        private void cxc_lista_codfinan_Load(object sender, System.EventArgs e)
        {
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// Runs on every close, whether the dialog was accepted or cancelled.
        /// </summary>
        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void Form_Shown(object sender, System.EventArgs e)
        {
            // Columns are shaped after the table is bound, so these settings apply to the bound
            // columns.
            GridLista.DataSource = dt_tippagos;
            GridLista.AllowEditing = false;
            // cmd_ok reads cells by index 0 and 1, so these columns must stay in abbreviation,
            // description order.
            GridLista.Cols.Count = 2;
            GridLista.Rows.MinSize = 21;

            // Naming only relabels whatever the table's first two columns are, so the caller's
            // table must list the abbreviation and the description first.
            GridLista.Cols[0].Name = "cxctp_abrv";
            GridLista.Cols[1].Name = "cxctp_desc";

            GridLista.Cols[0].Caption = "Tipo";
            GridLista.Cols[1].Caption = "Descripción";

            // The widths total 230 pixels, which leaves room in the 259-pixel grid for the
            // vertical scrollbar.
            GridLista.Cols[0].Width = 50;
            GridLista.Cols[1].Width = 180;

            GridLista.Cols[0].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            GridLista.Cols[0].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            GridLista.Cols[1].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            GridLista.Cols[1].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
        }

        /// <summary>
        /// Enter and Esc go through the buttons' PerformClick, so keyboard and mouse share one code
        /// path. Marking the keys handled stops the grid's MoveAcross action on Enter.
        /// </summary>
        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                cmd_ok.PerformClick();
            }
            if (e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
                cmd_cancelar.PerformClick();
            }
        }

        /// <summary>
        /// Ends the modal loop with Cancel; m_return_tipopago keeps its initial values.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Only the abbreviation, the description and encontrado are set, so cxctp_num keeps its
        /// initial 0. For example, with the third data row selected, Row is 3 and cells (3,0) and
        /// (3,1) are copied.
        /// </summary>
        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header row; with no data row selected the dialog stays open and beeps.
            if (GridLista.Row > 0)
            {
                DialogResult = DialogResult.OK;
                m_return_tipopago.cxctp_abrv = GridLista[GridLista.Row, 0].ToString();
                m_return_tipopago.cxctp_desc = GridLista[GridLista.Row, 1].ToString();
                m_return_tipopago.encontrado = 1;
                Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid starts with only its header row; data rows arrive when Form_Shown binds the
        /// table.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_lista_tipopagodt));
            this.GridLista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_ok = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.GridLista)).BeginInit();
            this.SuspendLayout();
            // 
            // GridLista
            // 
            this.GridLista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridLista.AllowEditing = false;
            this.GridLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridLista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.GridLista.BackColor = System.Drawing.Color.White;
            this.GridLista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.GridLista.ColumnInfo = "2,0,0,0,0,95,Columns:";
            this.GridLista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GridLista.ForeColor = System.Drawing.Color.Black;
            this.GridLista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridLista.Location = new System.Drawing.Point(4, 4);
            this.GridLista.Name = "GridLista";
            this.GridLista.Rows.Count = 1;
            this.GridLista.Rows.DefaultSize = 19;
            this.GridLista.Rows.MaxSize = 19;
            this.GridLista.Rows.MinSize = 19;
            this.GridLista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GridLista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.GridLista.Size = new System.Drawing.Size(259, 256);
            this.GridLista.StyleInfo = resources.GetString("GridLista.StyleInfo");
            this.GridLista.TabIndex = 1;
            this.GridLista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_cancelar.Location = new System.Drawing.Point(152, 267);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(90, 24);
            this.cmd_cancelar.TabIndex = 7;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.UseVisualStyleBackColor = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_ok
            // 
            this.cmd_ok.FlatAppearance.BorderSize = 0;
            this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_ok.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_ok.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_ok.Location = new System.Drawing.Point(19, 267);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(90, 24);
            this.cmd_ok.TabIndex = 6;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.UseVisualStyleBackColor = false;
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cxc_lista_tipopagodt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(267, 300);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.GridLista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cxc_lista_tipopagodt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tipos de pago";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_FormClosed);
            this.Load += new System.EventHandler(this.cxc_lista_codfinan_Load);
            this.Shown += new System.EventHandler(this.Form_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridLista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
