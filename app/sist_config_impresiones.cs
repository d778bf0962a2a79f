/*
 * Lets the user view and edit a list of print redirections in a grid and save them through the app
 * server. Load restores the saved window position and shows the audit button only to
 * administrators. Shown fills the description column's drop-down with preview, default printer and
 * each installed printer, then CargarLista fetches the rows. Grid handlers keep the caret on
 * editable columns, add a blank line past the last filled one and drop blank lines when they are
 * left. The edited flag, set by edits and deletions, decides whether closing asks before
 * discarding; saving posts every keyed row and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using sam3_api;
using SamServer;


namespace sam3_api
{
     public class sist_config_impresiones
         : Form
     {

        #region "Windows Form Designer generated code "

        public sist_config_impresiones()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Set by AfterEdit and by F3 deletion, and cleared after the list loads; FormClosing only
        /// asks about discarding while it is true.
        /// </summary>
        private bool edited;
        //Form se reemplaza para vb.net
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        //Requerido por el Diseñador de Windows Forms
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.PictureBox PictureBox2;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_auditoria;
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sist_config_impresiones));
            Label1 = new System.Windows.Forms.Label();
            grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            PictureBox2 = new System.Windows.Forms.PictureBox();
            cmd_auditoria = new tormerix.sam_button();
            cmd_grabar = new tormerix.sam_button();
            cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PictureBox2)).BeginInit();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Label1.BackColor = System.Drawing.Color.Transparent;
            Label1.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label1.ForeColor = System.Drawing.Color.Black;
            Label1.Location = new System.Drawing.Point(368, 3);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(267, 29);
            Label1.TabIndex = 131;
            Label1.Text = "Redirección de impresiones";
            Label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grid_lista
            // 
            grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grid_lista.AutoClipboard = true;
            grid_lista.AutoGenerateColumns = false;
            grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            grid_lista.Enabled = false;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            grid_lista.Location = new System.Drawing.Point(7, 38);
            grid_lista.Name = "grid_lista";
            grid_lista.PreserveEditMode = true;
            grid_lista.Rows.Count = 1;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.Rows.MinSize = 21;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            grid_lista.Size = new System.Drawing.Size(670, 327);
            grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            grid_lista.TabIndex = 0;
            grid_lista.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(grid_lista_BeforeSelChange);
            grid_lista.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(grid_lista_AfterSelChange);
            grid_lista.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(grid_lista_AfterEdit);
            grid_lista.Click += new System.EventHandler(grid_lista_Click);
            grid_lista.KeyDown += new KeyEventHandler(grid_lista_KeyDown);
            grid_lista.Leave += new System.EventHandler(grid_lista_Leave);
            // 
            // PictureBox2
            // 
            PictureBox2.Image = (System.Drawing.Image)resources.GetObject("PictureBox2.Image");
            PictureBox2.Location = new System.Drawing.Point(639, 1);
            PictureBox2.Name = "PictureBox2";
            PictureBox2.Size = new System.Drawing.Size(35, 35);
            PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            PictureBox2.TabIndex = 132;
            PictureBox2.TabStop = false;
            // 
            // cmd_auditoria
            // 
            cmd_auditoria.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cmd_auditoria.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cmd_auditoria.FlatAppearance.BorderSize = 0;
            cmd_auditoria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmd_auditoria.Location = new System.Drawing.Point(580, 370);
            cmd_auditoria.ImageIcon = tormerix.SamIcon.clipboard;
            cmd_auditoria.ImageIconSize = tormerix.SamIconSize.Icon32;
            cmd_auditoria.Name = "cmd_auditoria";
            cmd_auditoria.ShortCut = "F11";
            cmd_auditoria.Size = new System.Drawing.Size(94, 34);
            cmd_auditoria.TabIndex = 372;
            cmd_auditoria.TabStop = false;
            cmd_auditoria.Text = "Auditoría";
            cmd_auditoria.Visible = false;
            cmd_auditoria.Click += new System.EventHandler(cmd_auditoria_Click);
            // 
            // cmd_grabar
            // 
            cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cmd_grabar.FlatAppearance.BorderSize = 0;
            cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmd_grabar.Location = new System.Drawing.Point(7, 370);
            cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            cmd_grabar.ImageIconSize = tormerix.SamIconSize.Icon32;
            cmd_grabar.Name = "cmd_grabar";
            cmd_grabar.ShortCut = "F10";
            cmd_grabar.Size = new System.Drawing.Size(94, 34);
            cmd_grabar.TabIndex = 133;
            cmd_grabar.Text = "Grabar";
            cmd_grabar.Click += new System.EventHandler(cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cmd_cancelar.FlatAppearance.BorderSize = 0;
            cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmd_cancelar.Location = new System.Drawing.Point(105, 370);
            cmd_cancelar.ImageIcon = tormerix.SamIcon.salir;
            cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon32;
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Size = new System.Drawing.Size(94, 34);
            cmd_cancelar.TabIndex = 134;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.Click += new System.EventHandler(cmd_cancelar_Click);
            // 
            // sist_config_impresiones
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(680, 413);
            Controls.Add(cmd_auditoria);
            Controls.Add(cmd_grabar);
            Controls.Add(cmd_cancelar);
            Controls.Add(PictureBox2);
            Controls.Add(Label1);
            Controls.Add(grid_lista);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "sist_config_impresiones";
            Text = "Enlaces contables";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(sist_compania_data_FormClosing);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(sist_compania_data_FormClosed);
            Load += new System.EventHandler(sist_compania_data_Load);
            Shown += new System.EventHandler(sist_compania_data_Shown);
            KeyDown += new KeyEventHandler(sist_compania_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PictureBox2)).EndInit();
            ResumeLayout(false);
        }

        #endregion 

        /// <summary>
        /// Shared helper for the server calls, message boxes and audit viewer used throughout the
        /// form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        private void sist_compania_data_Load(object sender, System.EventArgs e)
        {
            // Reads the position that FormClosed stores under the form's Name, passing the current
            // designer position as the third argument.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "Ventana_left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "Ventana_top", this.Top);

            // Audit is only offered to administrators; the F11 shortcut and cmd_auditoria_Click
            // check this again.
            cmd_auditoria.Visible = (sam3_core.m_usersession.usuario_administrador == 1);
        }

        private void sist_compania_data_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Only a user-initiated close of an edited grid prompts; saving sets DialogResult.OK
            // first, so its Close skips the question.
            if (edited && e.CloseReason == System.Windows.Forms.CloseReason.UserClosing && DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                // Answering no cancels the close and keeps the edits.
                if (!clscom.msgyesno("Desea perder los cambios realizados al registro?", ""))
                    e.Cancel = true;
            }
        }

        private void sist_compania_data_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "Ventana_left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "Ventana_top", this.Top);
        }

        private void sist_compania_data_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before the grid; Esc, F10 and F11 with
            // no modifier act as the button shortcuts.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_grabar.PerformClick();
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt && cmd_auditoria.Visible)
            {
                // F11 does nothing while the audit button is hidden, so non-administrators cannot
                // reach it by keyboard.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_auditoria.PerformClick();
            }

        }

        private void sist_compania_data_Shown(object sender, System.EventArgs e)
        {
            try
            {
                // The two bracketed entries come first, then each installed printer name, joined
                // with | as the combo list separator; one printer named P1 gives "[VISTA
                // PRELIMINAR]|[IMPRESORA PREDETERMINADA]|P1".
                string zcolComboList = "[VISTA PRELIMINAR]" + "|" + "[IMPRESORA PREDETERMINADA]";
                foreach (string sPrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    zcolComboList = zcolComboList + "|" + sPrinter;
                }

                grid_lista.Cols["redirec_descripcion"].ComboList = zcolComboList;

                // CargarLista is async void, so it returns at its first await; edited is cleared
                // here, and errors inside it are caught by its own handler, not by the catch
                // below.
                CargarLista();
                edited = false;
            }
            catch (Exception ex)
            {
                // A failure closes the form; clearing edited first keeps FormClosing from asking
                // about discarding.
                edited = false;
                clscom.msgerror_ex(ex, "", "");
                this.Close();
            }
        }

        async void CargarLista()
        {
            try
            {
                // Keeps only the header row before reloading.
                grid_lista.Rows.Count = 1;
                mod_apiresp resp = await clscom.Api_Get("srv_app", "sist_mant_redirecciones_get", "", true, e_servidor.local);
                if (resp.valido)
                {
                    // The response body is a JSON object whose mant_redirecciones property holds
                    // the array of rows.
                    var listaMarcas = JsonConvert.DeserializeObject<List<mod_mant_redirecciones>>(JsonConvert.DeserializeObject<JObject>(resp.content)["mant_redirecciones"].ToString());
                    foreach (mod_mant_redirecciones marca in listaMarcas)
                    {
                        // Tab-separated values fill the columns left to right, so this order must
                        // match the grid's column layout; the abbreviation is written twice, with
                        // a 0 in the column between copies and the second copy.
                        grid_lista.AddItem(marca.redirec_abrv.Trim() + "\t" + marca.redirec_descripcion + "\t" + marca.redirec_forma + "\t" + marca.redirec_copias + "\t" + "0" + "\t" + marca.redirec_abrv.Trim());
                    }

                    // The grid starts disabled and is enabled only after a valid response, so a
                    // failed load leaves it unusable.
                    if (!grid_lista.Enabled)
                        grid_lista.Enabled = true;
                }

                // With rows, the caret goes to row 1, column 0; an empty list instead gets a blank
                // line at row 1 to type into.
                if (grid_lista.Rows.Count > 1)
                {
                    grid_lista.Col = 0;
                    grid_lista.Row = 1;
                }
                else
                    GridLista_AgregarLinea(1);

                grid_lista.Focus();

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        private void cmd_cancelar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private async void cmd_grabar_Click(object sender, System.EventArgs e)
        {
            // Rows with an empty redirec_abrv2, such as a trailing blank line, are left out of the
            // saved list.
            List<mod_mant_redirecciones> lmarcas = new List<mod_mant_redirecciones>();

            for (var x = 1; x <= grid_lista.Rows.Count - 1; x++)
            {
                if (grid_lista[x, "redirec_abrv2"].ToString().Trim() != "")
                    lmarcas.Add(new mod_mant_redirecciones
                    {
                        redirec_abrv = grid_lista[x, "redirec_abrv2"].ToString().Trim(),
                        redirec_descripcion = grid_lista[x, "redirec_descripcion"].ToString().Trim(),
                        redirec_copias = Mycls.toint(grid_lista[x, "redirec_copias"]),
                        redirec_forma = grid_lista[x, "redirec_forma"].ToString().Trim()
                    });
            }

            // The whole list is posted at once; on an invalid response the form stays open with
            // its edits.
            mod_apiresp resp = await clscom.Api_Post(lmarcas, "srv_app", "sist_mant_redirecciones_save", "", true, e_servidor.local);
            if (resp.valido)
            {
                // Setting OK before Close stops FormClosing from prompting.
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }


        /*********************************************
         * GRILLA
         *********************************************/
        private void grid_lista_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Header-row selections pass through; on data rows a move onto a non-editable column
            // is cancelled and redirected in the direction of travel, so moving right from column
            // 1 onto a hidden column 2 calls GridLista_SelectNextCol(2).
            if (e.NewRange.r1 > 0)
            {
                if (!GridLista_IsColSelectable(e.NewRange.c1))
                {
                    e.Cancel = true;
                    if (e.OldRange.c1 < e.NewRange.c1)
                        GridLista_SelectNextCol(e.NewRange.c1);
                    else
                        GridLista_SelectPrevCol(e.NewRange.c1);
                }
            }
        }

        private void grid_lista_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // When the caret leaves a row whose redirec_abrv2 is empty, that blank line is
            // removed, so unused lines added by GridLista_AgregarLinea do not stay.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.OldRange.r1 >= 1 && e.OldRange.r1 <= grid_lista.Rows.Count - 1)
                {
                    // The null check guards the ToString call for a row whose key cell was never
                    // set.
                    if (grid_lista[e.OldRange.r1, "redirec_abrv2"] != null)
                    {
                        if (grid_lista[e.OldRange.r1, "redirec_abrv2"].ToString() == "")
                            grid_lista.RemoveItem(e.OldRange.r1);
                    }
                }
            }
        }

        private void grid_lista_Leave(object sender, EventArgs e)
        {
            // Row 1 is kept even when blank, so the grid still has a line to type into; a lower
            // blank row is removed when focus leaves.
            if (grid_lista.Row > 1 && grid_lista[grid_lista.Row, "redirec_abrv2"].ToString() == "")
                grid_lista.RemoveItem(grid_lista.Row);
        }

        private void grid_lista_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Any cell edit marks the form dirty and re-enables saving.
            edited = true;
            cmd_grabar.Enabled = true;
        }

        private void grid_lista_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Escape) && (!e.Control && !e.Alt && !e.Shift))
            {
                // Esc with no modifier is swallowed so the grid does not act on it.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F3 deletes the current row only when it has an abbreviation; deleting the last
                // data row adds a fresh blank line at row 1 and selects its key column.
                if (grid_lista.Row > 0 && grid_lista[grid_lista.Row, "redirec_abrv2"].ToString() != "")
                {
                    grid_lista.RemoveItem(grid_lista.Row);
                    edited = true;
                    cmd_grabar.Enabled = true;
                    if (grid_lista.Rows.Count == 1)
                    {
                        GridLista_AgregarLinea(1);
                        grid_lista.Select(1, grid_lista.Cols["redirec_abrv2"].Index);
                    }
                }
            }
            else if ((e.KeyCode == Keys.Right) && (!e.Control && !e.Alt && !e.Shift))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Right moves to the next editable column; past the last one it goes to the next
                // row's key column, or on a filled last row appends a blank line.
                if (!GridLista_SelectNextCol(grid_lista.Col + 1))
                {
                    if (grid_lista.Row == grid_lista.Rows.Count - 1 && grid_lista[grid_lista.Row, "redirec_abrv2"].ToString() != "")
                    {
                        GridLista_AgregarLinea(0);
                    }
                    else
                    {
                        if (grid_lista.Row < grid_lista.Rows.Count - 1)
                            grid_lista.Select(grid_lista.Row + 1, grid_lista.Cols["redirec_abrv2"].Index);
                    }
                }
            }
            else if ((e.KeyCode == Keys.Down) && (!e.Control && !e.Alt && !e.Shift))
            {
                // Down is taken over only on a filled last row, where it appends a blank line;
                // otherwise the grid moves normally.
                if (grid_lista.Row == grid_lista.Rows.Count - 1 && grid_lista[grid_lista.Row, "redirec_abrv2"].ToString() != "")
                {
                    GridLista_AgregarLinea(0);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }

        }


        /// <summary>
        /// Scans rightward from col for the first selectable column and selects it in the current
        /// row, returning false when none is found. Column 0 counts as not found because 0 is the
        /// start value, and a start at the last column is not scanned: with 7 columns, col 6
        /// returns false.
        /// </summary>
        private bool GridLista_SelectNextCol(int col)
        {
            int colSelected = 0;
                        
            if (col < grid_lista.Cols.Count - 1)
            {
                for (int i = col; i <= grid_lista.Cols.Count - 1; i++)
                {
                    if (GridLista_IsColSelectable(i))
                    {
                        colSelected = i;
                        break;
                    }
                }
            }
            if (colSelected > 0)
            {
                grid_lista.Select(grid_lista.Row, colSelected);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Scans leftward from col, with -1 as the start value so column 0 can be chosen; on the
        /// header row only Col changes instead of a Select. A start at the last column is not
        /// scanned.
        /// </summary>
        private void GridLista_SelectPrevCol(int col)
        {
            int colSelected = -1;
            if (col < grid_lista.Cols.Count - 1)
            {
                for (int i = col; i >= 0; i--)
                {
                    if (GridLista_IsColSelectable(i))
                    {
                        colSelected = i;
                        break;
                    }
                }
            }
            if (colSelected >= 0)
            {
                if (grid_lista.Row > 0)
                    grid_lista.Select(grid_lista.Row, colSelected);
                else
                    grid_lista.Col = colSelected;
            }
        }

        /// <summary>
        /// The key column is always selectable; description, form and copies only while the current
        /// row already has a key, so a new line must get its abbreviation first. The check reads
        /// grid_lista.Row, not the target row.
        /// </summary>
        private bool GridLista_IsColSelectable(int col)
        {
            if (grid_lista.Cols[col].Visible)
            {
                if (grid_lista.Cols[col].Name == "redirec_abrv2")
                    return true;
                else if (grid_lista.Row > 0 && grid_lista.Row <= grid_lista.Rows.Count - 1 && grid_lista[grid_lista.Row, "redirec_abrv2"].ToString() != "")
                {
                    if (grid_lista.Cols[col].Name == "redirec_descripcion")
                        return true;
                    else if (grid_lista.Cols[col].Name == "redirec_forma")
                        return true;
                    else if (grid_lista.Cols[col].Name == "redirec_copias")
                        return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Row 0 means append after the last row; any other value inserts at that index. The new
        /// line is blanked and selected at its key column.
        /// </summary>
        private void GridLista_AgregarLinea(int row)
        {
            if (row == 0)
            {
                grid_lista.AddItem("");
                row = grid_lista.Rows.Count - 1;
            }
            else
                grid_lista.AddItem("", row);

            GridLista_ResetLinea(row);
            grid_lista.Select(row, grid_lista.Cols["redirec_abrv2"].Index);
        }

        /// <summary>
        /// Blanks every cell of the line so later ToString calls read empty text rather than null;
        /// a line with an empty redirec_abrv2 counts as blank to the other handlers.
        /// </summary>
        private void GridLista_ResetLinea(int row)
        {
            grid_lista[row, "redirec_descripcion"] = "";
            grid_lista[row, "redirec_forma"] = "";
            grid_lista[row, "redirec_copias"] = 0;
            grid_lista[row, "edited"] = 0;
            grid_lista[row, "redirec_abrv"] = "";
            grid_lista[row, "redirec_abrv2"] = "";
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {
        }

        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            this.grid_lista.Focus();

            // Rights are checked here as well as in Load.
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                clscom.msgexcl("Usuario No autorizado.", "");
            }
            else
            {

                // The row is not passed to AuditoriaVer, which gets fixed module codes and this
                // machine's name; without a data row the click only beeps.
                if (this.grid_lista.Row > 0)
                {
                    try
                    {
                        clscom.AuditoriaVer("GE", "REDIRECCIONES", 0, Environment.MachineName, 0L);
                    }
                    catch (Exception ex)
                    {
                        clscom.msgerror_ex(ex, "", "");
                    }
                }
                else
                {
                    sam3_styles.Beep();
                }

            }

        }

    }
}
