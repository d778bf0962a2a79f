/*
 * Shows a caller-supplied DataTable in a read-only grid that selects whole rows, and returns the
 * chosen row's first two cells through m_return. The constructor only stores the table, and the
 * Shown handler binds it to the grid once the form is on screen. Load restores the window position
 * and FormClosed saves it, both under the form's Name. Enter and Escape in the grid are forwarded
 * to the OK and Cancel buttons, so keyboard and mouse leave through the same handlers.
 */
using System;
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
    /// Classification pick-list. The caller reads m_return after ShowDialog. Only an OK on a data
    /// row fills it and sets encontrado to 1.
    /// </summary>
    public class cont_lista_clasificacionesdt : System.Windows.Forms.Form
    {
        /// <summary>
        /// Kept from the constructor until Shown binds it. Nothing in this form writes to it, and
        /// editing is turned off on the grid.
        /// </summary>
        DataTable dt_data;
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_ok;
        /// <summary>
        /// These defaults are what the caller gets after Cancel, Escape or closing the window.
        /// </summary>
        public SamServer.mod_cont_clasificaciones m_return = new SamServer.mod_cont_clasificaciones()
        {
            clasi_numero = 0,
            clasi_descripcion = "",
            encontrado = 0
        };

        /// <summary>
        /// The table is stored as given, with no null check, before the designer code builds the
        /// controls.
        /// </summary>
        public cont_lista_clasificacionesdt(DataTable data)
        {
            dt_data = data;
            InitializeComponent();
        }

        private void sist_lista_sucursales_Load(object sender, EventArgs e)
        {
            // The designer position is passed as the third argument. FormClosed writes the same
            // two keys back, so both handlers must keep matching key names.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void sist_lista_sucursales_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every way out, whether OK, Cancel, Escape or the window's close box, so the
            // last position is stored whatever the result.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void sist_lista_sucursales_Shown(object sender, EventArgs e)
        {
            // Used only to report an exception raised while binding.
            sam3_apiclass sapi = new sam3_apiclass();
            try
            {
                grid_lista.DataSource = dt_data;
                // Row 0 is the fixed header, so a count above 1 means at least one data row is
                // present.
                if (grid_lista.Rows.Count > 1)
                {
                    // Puts the cursor on the first column and leaves the current row wherever
                    // binding placed it.
                    grid_lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                sapi.msgerror_ex(ex, "", "");
            }
        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Sends Enter through cmd_ok_Click, so the header-row check also applies to the
                // keyboard.
                cmd_ok.PerformClick();
            }
            if (e.KeyChar == (char)Keys.Escape)
            {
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
            if (grid_lista.Row > 0)
            {
                // Set before Close so that ShowDialog returns OK to the caller.
                this.DialogResult = DialogResult.OK;
                // Cells are read by position, so column 0 must hold the number and column 1 the
                // description. A null description cell throws on ToString.
                m_return.clasi_numero = (int)Mycls.toint(grid_lista[grid_lista.Row, 0]);
                m_return.clasi_descripcion = grid_lista[grid_lista.Row, 1].ToString();
                m_return.encontrado = 1;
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
        /// Column layout and styles are loaded from resources, and AutoGenerateColumns is false, so
        /// the grid shows only the columns defined there. The designer row count of 4 is only a
        /// design-time value before binding.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cont_lista_clasificacionesdt));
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
            this.cmd_cancelar.Location = new System.Drawing.Point(174, 273);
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
            this.cmd_ok.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_ok.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_ok.Location = new System.Drawing.Point(41, 273);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(90, 24);
            this.cmd_ok.TabIndex = 194;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.UseVisualStyleBackColor = false;
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cont_lista_clasificacionesdt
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
            this.Name = "cont_lista_clasificacionesdt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista de Clasificaciones";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sist_lista_sucursales_FormClosed);
            this.Load += new System.EventHandler(this.sist_lista_sucursales_Load);
            this.Shown += new System.EventHandler(this.sist_lista_sucursales_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
