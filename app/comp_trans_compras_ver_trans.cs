/*
 * Shows the transactions related to one purchase document in a read-only grid and lets the user
 * open the selected inventory entry. Transacc_CargarLista fetches the data from the local server
 * API as JSON, turns it into a DataSet and binds its "transacciones" table to the grid, running
 * the spinner while it waits. An invalid response or an exception closes the window. F5 in the
 * grid or the Consultar button opens a viewer for the selected row, and Escape presses Cerrar. The
 * window position is restored per user in Load and saved in FormClosed.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
namespace sam3_api
{
    public class comp_trans_compras_ver_trans : Form
    {
        private System.ComponentModel.IContainer components;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_ordenes;
        private tormerix.sam_button cmd_cerrar;
        internal tormerix.sam_button cmd_consultar;
        /// <summary>
        /// One API client per form, used for the request and for showing error messages.
        /// </summary>
        sam3_apiclass clscom=new sam3_apiclass();
        public comp_trans_compras_ver_trans()
        {
            InitializeComponent();
        }

        private void comp_trans_compras_cruces_Load(object sender, EventArgs e)
        {
            this.loadcircle.Stop();

            //'Lee las posiciones guardadas

            this.Left = sam3_core.GetSettingUsrInt(this.Name.ToString(), "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name.ToString(), "top", this.Top);
        }
        private void comp_trans_compras_cruces_Shown(object sender, EventArgs e)
        {
        }

        private void comp_trans_compras_cruces_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void comp_trans_compras_cruces_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saved on close and read back in Load under the form's Name, so each user gets the
            // window where it was left.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }


        private void comp_trans_compras_cruces_KeyDown(object sender, KeyEventArgs e)
        {
            //salir
            if (e.KeyCode == Keys.Escape & e.Control == false & e.Shift == false & e.Alt == false)
            {
                // Marking the key handled stops it from also reaching the focused control.
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_cerrar.PerformClick();
            }
        }


        /// <summary>
        /// Not awaited by callers: returns at the first await, so the caller cannot know when
        /// loading ends or whether the window closed itself.
        /// </summary>
        public async void Transacc_CargarLista(string tipo, long numero)
        {
            this.grid_ordenes.Focus();
            // Keeps only the header row, so a reload never shows rows from the previous document
            // while the request runs.
            this.grid_ordenes.Rows.Count = 1;
            this.loadcircle.Start();

            try
            {
                // For example, tipo "C" and numero 15 give the title "Compra #C-15 : Transacciones
                // relacionadas" and the query "tipo=C&num=15".
                this.Text = "Compra #" + tipo + "-" + numero.ToString() + " : Transacciones relacionadas";
                var resp = await this.clscom.Api_Get("srv_comp", "comp_trans_imports_data_vertrans", "tipo=" + tipo + "&num=" + numero, true, e_servidor.local);
                // An invalid response closes the window and returns early, so the spinner is never
                // stopped on that path.
                if (resp.valido == true)
                {

                    var Result = JsonConvert.DeserializeObject<DataSet>(resp.content);
                    // The grid has AutoGenerateColumns off, so only columns already defined in
                    // ColumnInfo are shown from the "transacciones" table.
                    this.grid_ordenes.DataSource = Result.Tables["transacciones"];
                    // Row 0 is the header, so more than one row means at least one transaction
                    // came back.
                    if (this.grid_ordenes.Rows.Count > 1)
                    {
                        // Moves the cursor to the first column so keyboard navigation starts from
                        // the left edge.
                        this.grid_ordenes.Col = 0;
                    }

                }
                else
                {
                    this.Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                // After closing, this path goes on past the catch and stops the spinner, unlike
                // the invalid-response path.
                this.clscom.msgerror_ex(ex, "", "");
                this.Close();
            }
            this.loadcircle.Stop();

        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            this.grid_ordenes.Focus();
            // Row 0 is the header; a zero or negative row means nothing is selected, so it only
            // beeps.
            if (this.grid_ordenes.Row > 0)
            {
                try
                {
                    // Cells are read by column name, so ing_tipo, ing_bodega and ing_numero must
                    // exist in the grid's ColumnInfo. Binding alone adds no columns.
                    string ing_tipo = this.grid_ordenes[this.grid_ordenes.Row, "ing_tipo"].ToString();
                    int ing_bodega = (int)Mycls.toint(this.grid_ordenes[this.grid_ordenes.Row, "ing_bodega"]);
                    long ing_numero = (long)Mycls.tolng(this.grid_ordenes[this.grid_ordenes.Row, "ing_numero"]);
                    // Only "I" rows open a viewer; any other type is silently ignored.
                    if (ing_tipo == "I")
                    {
                        // Reuses an open viewer if one is registered under that name; in that case
                        // the selected row's values are not passed to it.
                        inv_trans_ingresos_ver f = (inv_trans_ingresos_ver)sam3_core.FormaGetObj("inv_trans_ingresosvarios_ver");
                        if (f == null)
                        {
                            f = new inv_trans_ingresos_ver(ing_tipo,ing_bodega,ing_numero, true);
                            // A new viewer goes into the same MDI parent as this window, so it
                            // opens alongside it rather than as a separate top-level window.
                            f.MdiParent = this.MdiParent;
                        }
                        f.Show();
                        f.Focus();
                    }
                }
                catch (Exception ex)
                {
                    // Errors here only show a message; the window stays open so another row can be
                    // tried.
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void grid_ordenes_KeyDown(object sender, KeyEventArgs e)
        {
            //consultar
            if (e.KeyCode == Keys.F5 & e.Control == false & e.Alt == false & e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_consultar.PerformClick();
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
        /// Builds the controls and wires every event handler. The grid's columns and styles are
        /// loaded from the form's resources. Cerrar has DialogResult Cancel, and the form opens
        /// centred on its parent with a fixed border, no minimize or maximize box, and no taskbar
        /// entry.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_trans_compras_ver_trans));
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_ordenes = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_cerrar = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ordenes)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.grid_ordenes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_ordenes.AutoClipboard = true;
            this.grid_ordenes.AutoGenerateColumns = false;
            this.grid_ordenes.BackColor = System.Drawing.Color.White;
            this.grid_ordenes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_ordenes.ColumnInfo = resources.GetString("grid_ordenes.ColumnInfo");
            this.grid_ordenes.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_ordenes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_ordenes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(194)))));
            this.grid_ordenes.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_ordenes.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_ordenes.Location = new System.Drawing.Point(6, 6);
            this.grid_ordenes.Name = "grid_ordenes";
            this.grid_ordenes.Rows.Count = 1;
            this.grid_ordenes.Rows.DefaultSize = 19;
            this.grid_ordenes.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Never;
            this.grid_ordenes.Size = new System.Drawing.Size(713, 230);
            this.grid_ordenes.StyleInfo = resources.GetString("grid_ordenes.StyleInfo");
            this.grid_ordenes.TabIndex = 334;
            this.grid_ordenes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_ordenes_KeyDown);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.Image = null;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Location = new System.Drawing.Point(101, 242);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "ESC";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 335;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Location = new System.Drawing.Point(6, 242);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 362;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // comp_trans_compras_ver_trans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 281);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.grid_ordenes);
            this.Controls.Add(this.cmd_cerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "comp_trans_compras_ver_trans";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Compra # : Transacciones relacionadas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.comp_trans_compras_cruces_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_trans_compras_cruces_FormClosed);
            this.Load += new System.EventHandler(this.comp_trans_compras_cruces_Load);
            this.Shown += new System.EventHandler(this.comp_trans_compras_cruces_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_trans_compras_cruces_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_ordenes)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
