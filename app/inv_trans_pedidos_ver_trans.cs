/*
 * Shows the transactions linked to one order in a read-only grid. Outside code builds the form and
 * calls Transacc_CargarLista, which fetches the data through clscom.Api_Get, turns the JSON into a
 * DataSet and binds its "inv_trnhead" table to grid_lista. Load restores the saved window position
 * and styles the grid, and FormClosed saves the position again. The selected row is opened with F5
 * or cmd_consultar, and Escape goes through cmd_cerrar. Row changes copy the row's colours into
 * the focus and highlight styles.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using brilevia;
using sam3_resources;

using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using System.Data;

namespace sam3_api
{
    using tormerix;

    public class inv_trans_pedidos_ver_trans : Form
    {
        /// <summary>
        /// Used both for the API request and for showing exception messages.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        private IContainer components;
        internal sam_spinner loadcircle;
        internal C1FlexGrid grid_lista;
        private sam_button cmd_consultar;
        private sam_button cmd_cerrar;

        public inv_trans_pedidos_ver_trans()
        {
            InitializeComponent();
        }

        private void comp_trans_compras_cruces_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Position is stored per user under the form's Name; the current Left and Top are the
            // defaults when nothing is saved.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            // Overrides the designer's default row height of 19.
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Heavy;
            // Transparent so a row keeps its own colours until AfterRowColChange copies them in.
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;
        }

        private void comp_trans_compras_cruces_Shown(object sender, EventArgs e)
        {
        }

        private void comp_trans_compras_cruces_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void comp_trans_compras_cruces_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Pairs with the reads in Load, under the same keys.
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void comp_trans_compras_cruces_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Escape closes the form. KeyPreview lets the form see the key before the
            // grid does.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
        }


        /// <summary>
        /// Being async void, it returns to the caller at the first await, so the caller cannot wait
        /// for the grid to fill. Example: bodega 3, numero 125 gives the title "Pedido # PED-03-125
        /// : Transacciones relacionadas".
        /// </summary>
        public async void Transacc_CargarLista(int bodega, long numero)
        {
            grid_lista.Focus();
            loadcircle.Start();

            try
            {
                Text = "Pedido # " + "PED-" + bodega.ToString("00") + "-" + numero.ToString() + " : Transacciones relacionadas";

                var result = await clscom.Api_Get("srv_inv", "inv_trans_pedidos_ver_trans", $"bod={bodega}&num={numero.ToString()}", true);
                // On an invalid result the form closes, and the return skips the loadcircle.Stop
                // below.
                if (result.valido == true)
                {
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(result.content);
                    grid_lista.DataSource = ds.Tables["inv_trnhead"];
                    // The count includes the single fixed header row, so more than 1 means data
                    // arrived.
                    if (grid_lista.Rows.Count > 1)
                        grid_lista.Col = 0;
                }
                else
                {
                    Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                // After the error is shown the form closes, and execution still reaches
                // loadcircle.Stop.
                clscom.msgerror_ex(ex);
                Close();
            }

            loadcircle.Stop();
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            // Row 0 is the header and a negative value means no selection, so both only beep.
            if (grid_lista.Row <= 0)
            {
                sam3_styles.Beep();
                return;
            }

            try
            {
                string where_com = grid_lista[grid_lista.Row, "htrn_ie"].ToString();

                int where_bodega = Mycls.toint(grid_lista[grid_lista.Row, "htrn_bodega"]);
                long where_numero = Mycls.tolng(grid_lista[grid_lista.Row, "htrn_num"]);

                // Only rows with htrn_ie "E" open a view; any other value does nothing.
                if (where_com == "E")
                {
                    // Reuses an already open instance looked up by name; otherwise it creates one
                    // under the same MDI parent.
                    inv_trans_egresos_ver f = (inv_trans_egresos_ver)sam3_core.FormaGetObj("inv_trans_egresos_ver");
                    if (f == null)
                    {
                        f = new inv_trans_egresos_ver();
                        f.MdiParent = this.MdiParent;
                    }
                    f.Transacc_Consultar(where_com, where_bodega, where_numero, true);
                    f.Show();
                    f.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private void grid_ordenes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }

        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            // Column moves within the same row and moves onto the header are ignored.
            if (e.OldRange.r1 == e.NewRange.r1) return;
            if (e.NewRange.r1 <= 0) return;

            // Copies the row's colours so that focus and highlight do not hide the row colouring.
            grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
            grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
            grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
            grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(inv_trans_pedidos_ver_trans));
            loadcircle = new sam_spinner();
            grid_lista = new C1FlexGrid();
            cmd_consultar = new sam_button();
            cmd_cerrar = new sam_button();
            ((ISupportInitialize)grid_lista).BeginInit();
            SuspendLayout();

            loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            loadcircle.Location = new Point(668, 242);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new Size(51, 45);
            loadcircle.TabIndex = 336;
            loadcircle.TabStop = false;

            grid_lista.AllowDragging = AllowDraggingEnum.None;
            grid_lista.AllowEditing = false;
            grid_lista.AllowSorting = AllowSortingEnum.None;
            grid_lista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid_lista.AutoClipboard = true;
            grid_lista.AutoGenerateColumns = false;
            grid_lista.BackColor = Color.White;
            grid_lista.BackgroundImageLayout = ImageLayout.Center;
            grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            grid_lista.FocusRect = FocusRectEnum.Heavy;
            grid_lista.Font = new Font("Microsoft Sans Serif", 8f);
            grid_lista.ForeColor = Color.FromArgb(0, 0, 194);
            grid_lista.HighLight = HighLightEnum.Never;
            grid_lista.KeyActionEnter = KeyActionEnum.MoveAcross;
            grid_lista.Location = new Point(6, 6);
            grid_lista.Name = "grid_lista";
            grid_lista.Rows.Count = 1;
            grid_lista.Rows.DefaultSize = 19;
            grid_lista.ShowButtons = ShowButtonsEnum.Always;
            grid_lista.Size = new Size(713, 228);
            grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            grid_lista.TabIndex = 334;
            grid_lista.AfterRowColChange += new RangeEventHandler(grid_lista_AfterRowColChange);
            grid_lista.KeyDown += new KeyEventHandler(grid_ordenes_KeyDown);

            cmd_consultar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_consultar.FlatAppearance.BorderSize = 0;
            cmd_consultar.FlatStyle = FlatStyle.Flat;
            cmd_consultar.Image = null;
            cmd_consultar.ImageIcon = SamIcon.search;
            cmd_consultar.Location = new Point(6, 242);
            cmd_consultar.Name = "cmd_consultar";
            cmd_consultar.ShortCut = "F5";
            cmd_consultar.Size = new Size(94, 32);
            cmd_consultar.TabIndex = 467;
            cmd_consultar.TabStop = false;
            cmd_consultar.Text = "Consulitar";
            cmd_consultar.Click += new EventHandler(cmd_consultar_Click);

            cmd_cerrar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_cerrar.FlatAppearance.BorderSize = 0;
            cmd_cerrar.FlatStyle = FlatStyle.Flat;
            cmd_cerrar.Image = null;
            cmd_cerrar.ImageIcon = SamIcon.cerrar;
            cmd_cerrar.Location = new Point(105, 242);
            cmd_cerrar.Name = "cmd_cerrar";
            cmd_cerrar.ShortCut = "Esc";
            cmd_cerrar.Size = new Size(94, 32);
            cmd_cerrar.TabIndex = 466;
            cmd_cerrar.TabStop = false;
            cmd_cerrar.Text = "Cerrar";
            cmd_cerrar.Click += new EventHandler(cmd_cerrar_Click);

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(722, 281);
            Controls.Add(cmd_consultar);
            Controls.Add(cmd_cerrar);
            Controls.Add(loadcircle);
            Controls.Add(grid_lista);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "inv_trans_pedidos_ver_trans";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Pedido # : Transacciones relacionadas";
            FormClosing += new FormClosingEventHandler(comp_trans_compras_cruces_FormClosing);
            FormClosed += new FormClosedEventHandler(comp_trans_compras_cruces_FormClosed);
            Load += new EventHandler(comp_trans_compras_cruces_Load);
            Shown += new EventHandler(comp_trans_compras_cruces_Shown);
            KeyDown += new KeyEventHandler(comp_trans_compras_cruces_KeyDown);
            ((ISupportInitialize)grid_lista).EndInit();
            ResumeLayout(false);
        }
    }
}
