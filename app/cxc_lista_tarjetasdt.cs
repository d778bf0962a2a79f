/*
 * A modal pick-list that shows credit cards in a grid and hands the chosen one back through
 * m_return_tarj. The constructor only stores the sources, Shown binds them, and Enter or Escape
 * typed in the grid are routed to the OK or Cancel button. OK copies the current row's code and
 * description into m_return_tarj before closing. Load and FormClosed restore and save the window
 * position per user, keyed by the form's Name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using tormerix;

namespace sam3_api
{
    /// <summary>
    /// Credit-card pick-list, fed by a DataTable, a list, or both. Only an OK on a data row fills
    /// m_return_tarj and sets encontrado to 1.
    /// </summary>
    public class cxc_lista_tarjetasdt : System.Windows.Forms.Form
    {
        /// <summary>
        /// These defaults are what the caller gets after Cancel, Escape or closing the window.
        /// </summary>
        public SamServer.mod_cxc_tarjetas m_return_tarj = new SamServer.mod_cxc_tarjetas()
        {
            encontrado = 0,
            tcr_numero = 0,
            tcr_descripcion = ""
        };
        /// <summary>
        /// Both sources are read only in Form_Shown; either may be null.
        /// </summary>
        DataTable dt_tarjetas;
        List<SamServer.mod_cxc_tarjetas> m_tarjetas;
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1FlexGrid.C1FlexGrid GridLista;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_ok;

        public cxc_lista_tarjetasdt(DataTable dt_data, List<SamServer.mod_cxc_tarjetas> tarjetas)
        {
            // Running this before the fields are stored is harmless, because the grid is bound
            // only in Shown.
            InitializeComponent();
            dt_tarjetas = dt_data;
            m_tarjetas = tarjetas;
        }

        private void cxc_lista_codfinan_Load(object sender, EventArgs e)
        {
            // The current Left and Top are the fallback when no position has been stored for this
            // Name.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saved on FormClosed, so the position is kept whichever button or key closed the
            // window.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void Form_Shown(object sender, EventArgs e)
        {
            if (dt_tarjetas != null)
            {
                GridLista.DataSource = dt_tarjetas;
            }
            // When both sources are given, the list wins because it is bound last. When both are
            // null, the grid keeps only its header row.
            if (m_tarjetas != null)
            {
                GridLista.DataSource = m_tarjetas;
            }
            GridLista.AllowEditing = false;
        }

        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled keeps the grid from acting on the key itself, so Enter confirms the
            // current row and Escape cancels, exactly as if the buttons were clicked.
            if (e.KeyChar == (char)Keys.Enter) //{ENTER}
            {
                e.Handled = true;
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
            // Row 0 is the fixed header row, so with no data or no selection the dialog beeps and
            // stays open.
            if (GridLista.Row > 0)
            {
                this.DialogResult = DialogResult.OK;
                // Cells are read by column name, not position. Whichever source is bound, the grid
                // needs columns named tcr_numero and tcr_descripcion.
                m_return_tarj.tcr_numero = (int)Mycls.toint(GridLista[GridLista.Row, "tcr_numero"]);
                m_return_tarj.tcr_descripcion = GridLista[GridLista.Row, "tcr_descripcion"].ToString();
                m_return_tarj.encontrado = 1;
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
        /// AutoGenerateColumns is false, so only the columns defined in the ColumnInfo resource are
        /// shown, whatever else the bound source holds.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_lista_tarjetasdt));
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
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_cancelar.ImageAlign = tormerix.SamAlignment.Left;
            this.cmd_cancelar.Location = new System.Drawing.Point(155, 267);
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
            this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_ok.FlatAppearance.BorderSize = 0;
            this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_ok.ForeColor = System.Drawing.Color.Transparent;
            this.cmd_ok.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_ok.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_ok.ImageAlign = tormerix.SamAlignment.Left;
            this.cmd_ok.Location = new System.Drawing.Point(22, 267);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(90, 24);
            this.cmd_ok.TabIndex = 6;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.UseVisualStyleBackColor = false;
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cxc_lista_tarjetasdt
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
            this.Name = "cxc_lista_tarjetasdt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tarjetas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_FormClosed);
            this.Load += new System.EventHandler(this.cxc_lista_codfinan_Load);
            this.Shown += new System.EventHandler(this.Form_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridLista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
