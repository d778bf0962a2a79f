/*
 * Shows a caller-supplied table of payment-method rows, optionally cut down to flagged rows, and
 * returns the chosen row's number and description through m_return_fpago. The constructor stores
 * the table and the filter flag, and Shown decides whether to bind the whole table or a filtered
 * copy. Load and FormClosed restore and save the window position under the form's Name. Enter and
 * Escape in the grid are forwarded to the OK and Cancel buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using tormerix;
using System.Data;
using Newtonsoft.Json;

namespace sam3_api
{
    /// <summary>
    /// Financing payment-method pick-list. On OK, encontrado stays 0 here, so callers must test
    /// DialogResult rather than encontrado.
    /// </summary>
    public class cxc_lista_codfinan : System.Windows.Forms.Form
    {
        /// <summary>
        /// The caller gets these defaults after Cancel or after closing the window. OK overwrites
        /// only the number and the description.
        /// </summary>
        public SamServer.mod_cxc_tippagsub m_return_fpago = new SamServer.mod_cxc_tippagsub()
        {
            cxcsubt_num = 0,
            cxcsubt_desc = "",
            encontrado = 0
        };
        /// <summary>
        /// 1 shows only rows whose cxcsubt_listar is 1. Any other value shows the whole table.
        /// </summary>
        int m_solo_lista = 0;
        /// <summary>
        /// Never changed by this form. In filtered mode the grid shows a copy, so only the
        /// unfiltered mode binds this table itself.
        /// </summary>
        DataTable dt_data;
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1FlexGrid.C1FlexGrid GridLista;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_ok;

        /// <summary>
        /// Both arguments are only stored here, and nothing is bound until Shown runs.
        /// </summary>
        public cxc_lista_codfinan(DataTable data, int solo_lista)
        {
            m_solo_lista = solo_lista;
            dt_data = data;
            InitializeComponent();
        }

        private void cxc_lista_codfinan_Load(object sender, EventArgs e)
        {
            // The designer position is passed as the third argument. FormClosed saves the same two
            // keys.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every way out of the dialog, so the last position is stored whether or not a
            // row was chosen.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void Form_Shown(object sender, EventArgs e)
        {
            if (m_solo_lista == 1)
            {
                // The table must have a cxcsubt_listar column or Select throws. For example, 5
                // rows with 2 flagged gives a 2-row list.
                DataRow[] filas = dt_data.Select("cxcsubt_listar=1");
                // CopyToDataTable throws on an empty array, so Clone binds an empty table with the
                // same columns. The filtered copy is detached from dt_data.
                GridLista.DataSource = filas.Length > 0 ? filas.CopyToDataTable() : dt_data.Clone();
            }
            else
            {
                // Bound directly, so the grid lists every row of the caller's table with no filter
                // applied.
                GridLista.DataSource = dt_data;
            }
        }

        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marked handled so the grid does not also process the key.
            if (e.KeyChar == (char)Keys.Enter) //{ENTER}
            {
                e.Handled = true;
                // Routing Enter through cmd_ok_Click means the header-row check applies to the
                // keyboard as well.
                cmd_ok.PerformClick();
            }
            else if (e.KeyChar == (char)Keys.Escape) //{ESC}
            {
                e.Handled = true;
                cmd_cancelar.PerformClick();
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so only a data row is accepted. Otherwise the dialog beeps and
            // stays open.
            if (GridLista.Row > 0)
            {
                // Set before Close so that ShowDialog returns OK.
                this.DialogResult = DialogResult.OK;
                // Cells are read by grid column position, with column 0 as the number and column 1
                // as the description. A null description cell throws on ToString.
                m_return_fpago.cxcsubt_num = (int)Mycls.toint(GridLista[GridLista.Row, 0]);
                m_return_fpago.cxcsubt_desc = GridLista[GridLista.Row, 1].ToString();
                this.Close();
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
        /// Rows.Count of 1 leaves only the header until Shown binds data. MinSize and MaxSize pin
        /// every row to 19 pixels. AutoSearch FromTop lets typing move to a matching row. The grid
        /// is anchored on all four sides, although the border style is fixed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_lista_codfinan));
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
            this.GridLista.AutoGenerateColumns = false;
            this.GridLista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.GridLista.BackColor = System.Drawing.Color.White;
            this.GridLista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.GridLista.ColumnInfo = resources.GetString("GridLista.ColumnInfo");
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
            this.GridLista.Size = new System.Drawing.Size(259, 255);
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
            this.cmd_cancelar.Location = new System.Drawing.Point(154, 267);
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
            this.cmd_ok.Location = new System.Drawing.Point(21, 267);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(90, 24);
            this.cmd_ok.TabIndex = 6;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.UseVisualStyleBackColor = false;
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cxc_lista_codfinan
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
            this.Name = "cxc_lista_codfinan";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Formas de pago (CF)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_FormClosed);
            this.Load += new System.EventHandler(this.cxc_lista_codfinan_Load);
            this.Shown += new System.EventHandler(this.Form_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridLista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
