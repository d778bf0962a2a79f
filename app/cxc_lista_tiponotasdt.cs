/*
 * Shows a modal list of the note rows whose cxctnot_tipo equals the kind given to the constructor,
 * and returns the chosen row through m_return_tnota. The constructor only stores the table and the
 * kind; filtering and binding wait until Shown, and the grid is read back by column name when OK
 * is pressed. Enter, Esc and the two buttons all end in cmd_ok_Click or cmd_cancelar_Click, which
 * set DialogResult before closing. Load and FormClosed restore and save the window position for
 * each user.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace sam3_api
{
    /// <summary>
    /// Picker over the note types passed in, limited to the kind given as tipo; the choice is
    /// returned in m_return_tnota.
    /// </summary>
    public class cxc_lista_tiponotasdt : Form
    {
        /// <summary>
        /// Full table from the caller; the grid is bound to a copy or an empty clone, never to this
        /// table.
        /// </summary>
        private DataTable dt_data;
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_ok;
        /// <summary>
        /// The caller reads these values after Cancel; cxctnot_cta is filled only when a row is
        /// accepted.
        /// </summary>
        public SamServer.mod_cxc_tiponotas m_return_tnota = new SamServer.mod_cxc_tiponotas { cxctnot_tipo = "", cxctnot_abreviacion = "", cxctnot_descripcion = "", encontrado = 0 };
        /// <summary>
        /// Compared against cxctnot_tipo in Form_Shown; for example, tipo "C" lists only rows whose
        /// cxctnot_tipo is "C".
        /// </summary>
        private string m_tipo = "";

        public cxc_lista_tiponotasdt(DataTable data, string tipo)
        {
            dt_data = data;
            m_tipo = tipo;
            InitializeComponent();
        }

        /// <summary>
        /// Reads back the position that Form_FormClosed saves under this form's Name, using the
        /// current Left and Top as the fallback.
        /// </summary>
        private void cxc_lista_codfinan_Load(object sender, System.EventArgs e)
        {
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void Form_Shown(object sender, System.EventArgs e)
        {
            // Single quotes are doubled so the kind can't break the Select filter; null is treated
            // as empty.
            DataRow[] rows = dt_data.Select("cxctnot_tipo='" + (m_tipo ?? "").Replace("'", "''") + "'");
            // CopyToDataTable throws on an empty row set, so an empty clone keeps the columns when
            // nothing matches.
            grid_lista.DataSource = rows.Length > 0 ? rows.CopyToDataTable() : dt_data.Clone();
        }

        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and Esc act as OK and Cancel; handling them stops Enter from also moving
            // across the grid.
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

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Cells are read by column name, so the grid's columns must carry these four names. When
        /// no row matched the kind, only the header row exists and this just beeps.
        /// </summary>
        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header row, so only a data row counts as a choice.
            if (grid_lista.Row > 0)
            {
                DialogResult = DialogResult.OK;
                m_return_tnota.cxctnot_tipo = grid_lista[grid_lista.Row, "cxctnot_tipo"].ToString();
                m_return_tnota.cxctnot_abreviacion = grid_lista[grid_lista.Row, "cxctnot_abreviacion"].ToString();
                m_return_tnota.cxctnot_descripcion = grid_lista[grid_lista.Row, "cxctnot_descripcion"].ToString();
                m_return_tnota.cxctnot_cta = grid_lista[grid_lista.Row, "cxctnot_cta"].ToString();
                m_return_tnota.encontrado = 1;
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
        /// The grid starts with the header row only and does not generate columns from the bound
        /// table, so its columns come from the stored ColumnInfo.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_lista_tiponotasdt));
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
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 4);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.Rows.MinSize = 19;
            this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(259, 254);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 1;
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_cancelar.Location = new System.Drawing.Point(156, 267);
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
            this.cmd_ok.Location = new System.Drawing.Point(23, 267);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(90, 24);
            this.cmd_ok.TabIndex = 6;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.UseVisualStyleBackColor = false;
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cxc_lista_tiponotasdt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(267, 300);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cxc_lista_tiponotasdt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tipos de notas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_FormClosed);
            this.Load += new System.EventHandler(this.cxc_lista_codfinan_Load);
            this.Shown += new System.EventHandler(this.Form_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
