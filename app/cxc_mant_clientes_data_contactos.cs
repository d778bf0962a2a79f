/*
 * Shows a list of customer contacts in a grid where they can be added, edited and deleted, and
 * rebuilds the list when the form closes. The constructor loads one grid row per contact (row 0 is
 * the header), then the grid event handlers keep the rows tidy: rows left with a blank name are
 * removed, and new blank rows are added on F4, Down or after the last delete. Until a row has a
 * name, only its name column can be reached or edited. Any edit or delete sets m_edited, and on
 * closing that flag decides whether contactos is replaced by a list built from the named rows. The
 * window position is restored on load and saved on close through per-user settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using tormerix;
using SamServer;

namespace sam3_api
{
    public partial class cxc_mant_clientes_data_contactos : Form
    {
        /// <summary>
        /// Set at the end of the constructor. When true, SetupEditor makes text editors read-only
        /// and IsColSelectable lets every visible column be reached even on rows without a name.
        /// </summary>
        private bool m_readonly;
        public int m_last_lineaid { get; set; }
        /// <summary>
        /// Set by AfterEdit and by both delete paths. The constructor resets it to false after
        /// loading the grid, so a form that is opened and closed unchanged keeps the original list.
        /// </summary>
        public bool m_edited { get; set; }
        /// <summary>
        /// Holds the list passed to the constructor until closing. If m_edited is true, FormClosing
        /// replaces it with a new list built from the grid.
        /// </summary>
        public List<mod_cxc_contactos> contactos { get; set; }

        public cxc_mant_clientes_data_contactos(List<mod_cxc_contactos> contactos, bool _readonly)
        {
            InitializeComponent();

            this.contactos = contactos;
            this.grid_lista.Focus();
            // Count 1 keeps only the header row, so data rows start at index 1.
            this.grid_lista.Rows.Count = 1;
            if (contactos != null)
            {
                foreach (var lin in contactos)
                {
                    grid_lista.AddItem(lin.clcont_contacto.ToString() + sam3_core.vbTab + lin.clcont_puesto);
                    // Each row is the one AddItem just appended (Rows.Count - 1). Its remaining
                    // fields are then set by column name.
                    this.grid_lista[this.grid_lista.Rows.Count - 1, "correo"] = lin.clcont_correo;
                    this.grid_lista[this.grid_lista.Rows.Count - 1, "facturas"] = lin.clcont_efact_fac;
                    this.grid_lista[this.grid_lista.Rows.Count - 1, "guias"] = lin.clcont_efact_gui;
                    this.grid_lista[this.grid_lista.Rows.Count - 1, "telefono"] = lin.clcont_fonopers;
                }
            }
            

            // With contacts loaded, the cursor starts on the first row's name. With none, a blank
            // row is appended so the grid always has a line to type into.
            if (this.grid_lista.Rows.Count > 1)
            {
                this.grid_lista.Select(1, this.grid_lista.Cols["nombre"].Index);
            }
            else
            {
                this.GridDetalle_AgregarLinea(0);
            }

            // The two flag columns are locked separately from the whole grid, which is also locked
            // two lines below when read-only.
            this.grid_lista.Cols["facturas"].AllowEditing = !_readonly;
            this.grid_lista.Cols["guias"].AllowEditing = !_readonly;


            this.m_readonly = _readonly;
            this.grid_lista.AllowEditing = !this.m_readonly;
            this.m_edited = false;
        }



        private void comp_trans_compras_cruces_Load(object sender, EventArgs e)
        {
            // The settings are keyed by the form's Name. The current position is the fallback when
            // nothing has been saved yet.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }
        private void comp_trans_compras_cruces_Shown(object sender, EventArgs e)
        {

        }

        private void comp_trans_compras_cruces_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If nothing was edited, contactos keeps the list the form was given. Otherwise rows
            // with a blank name are skipped, and each kept row gets clcont_id = r + 1, so the
            // first data row (r = 1) gets id 2 and the third gets 4. Convert.ToString turns a null
            // correo or telefono cell into an empty string before Trim.
            if (m_edited)
            {
                contactos = new List<mod_cxc_contactos>();
                for (int r = 1; r <= this.grid_lista.Rows.Count - 1; r++)
                {
                    if (this.grid_lista[r, "nombre"].ToString().Trim() != "")
                    {
                        mod_cxc_contactos cont = new mod_cxc_contactos();
                        cont.clcont_id = r + 1;
                        cont.clcont_contacto = this.grid_lista[r, "nombre"].ToString().Trim();
                        cont.clcont_puesto = this.grid_lista[r, "departamento"].ToString().Trim();
                        cont.clcont_correo = Convert.ToString(this.grid_lista[r, "correo"]).Trim();
                        cont.clcont_fonopers = Convert.ToString(this.grid_lista[r, "telefono"]).Trim();
                        cont.clcont_efact_fac = Mycls.toint(this.grid_lista[r, "facturas"]);
                        cont.clcont_efact_gui = Mycls.toint(this.grid_lista[r, "guias"]);

                        contactos.Add(cont);
                    }
                }
            }
        }

        private void comp_trans_compras_cruces_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This is the counterpart of the Load handler, so the next opening reuses this
            // position.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }


        private void comp_trans_compras_cruces_KeyDown(object sender, KeyEventArgs e)
        {

            // Escape closes the form only when no cell editor is open, so Escape while typing in a
            // cell is left to the editor. KeyPreview is on, so this handler sees keys before the
            // grid. F3 deletes through the button's click handler.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt && this.grid_lista.Editor == null)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_eliminar.PerformClick();
            }
        }


        #region "Eventos de la pantalla"
        public void CargarData(List<mem_ban_transpagos> pagos)
        {
        }




        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A header row or no current row gives a beep. A row with a blank name is not removed. If
        /// the removal leaves only the header, a fresh blank row is appended and selected, so there
        /// is always an editable line.
        /// </summary>
        private void cmd_eliminar_Click(object sender, EventArgs e)
        {
            this.grid_lista.Focus();
            if (this.grid_lista.Row > 0)
            {
                if (this.grid_lista.Row > 0 && this.grid_lista[this.grid_lista.Row, "nombre"].ToString().Trim() != "")
                {
                    this.grid_lista.RemoveItem(this.grid_lista.Row);
                    this.m_edited = true;

                    if (this.grid_lista.Rows.Count == 1)
                    {
                        this.GridDetalle_AgregarLinea(0);
                        this.grid_lista.Select(this.grid_lista.Rows.Count - 1, this.grid_lista.Cols["nombre"].Index);
                    }
                }
            } else
                sam3_styles.Beep();
        }


        private void loadcircle_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region "Eventos Grid Detalle"
        private void grid_detalle_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// In read-only mode any TextBox editor refuses typing. Otherwise name, phone and
        /// department are typed in upper case. This relies on the editor for those columns being a
        /// TextBox.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            if (this.m_readonly)
            {
                if ((this.grid_lista.Editor as TextBox) != null)
                    (this.grid_lista.Editor as TextBox).ReadOnly = true;
            } else
            {
                if (this.grid_lista.Cols[e.Col].Name == "nombre" || this.grid_lista.Cols[e.Col].Name == "telefono" || this.grid_lista.Cols[e.Col].Name == "departamento")
                    (this.grid_lista.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;

            }
        }


        /// <summary>
        /// A move into a column that is not selectable is cancelled, and the nearest selectable
        /// column in the direction of travel is chosen instead. For example, on a blank row, moving
        /// right from the name column finds no selectable column, so SelectNextCol returns false
        /// and the cursor stays put.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            if (e.NewRange.r1 > 0)
            {
                if (!this.GridDetalle_IsColSelectable(e.NewRange.c1))
                {
                    e.Cancel = true;
                    if (e.OldRange.c1 < e.NewRange.c1)
                    {
                        this.GridDetalle_SelectNextCol(e.NewRange.c1);
                    }
                    else
                    {
                        this.GridDetalle_SelectPrevCol(e.NewRange.c1);
                    }
                }
            }
        }


        /// <summary>
        /// When the cursor changes row, the row it left is removed if its name is blank. The bounds
        /// check covers a row that is no longer there.
        /// </summary>
        private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.OldRange.r1 >= 1 && e.OldRange.r1 <= this.grid_lista.Rows.Count - 1)
                {
                    if (this.grid_lista[e.OldRange.r1, "nombre"] != null)
                    {
                        if (this.grid_lista[e.OldRange.r1, "nombre"].ToString().Trim() == "")
                        {
                            this.grid_lista.RemoveItem(e.OldRange.r1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Editing any column other than the name is cancelled until the current row has a name. An
        /// exception during the check is swallowed, which leaves the edit allowed.
        /// </summary>
        private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (!this.GridDetalle_IsColModifiable(e.Col))
                {
                    e.Cancel = true;
                }
                
            }
            catch
            { }
        }

        private void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            // The grid moves across on Enter (KeyActionEnter is MoveAcross). After a phone edit,
            // the cursor is put back on that phone cell.
            if (e.Col == this.grid_lista.Cols["telefono"].Index) 
            {
                this.grid_lista.Row = e.Row;
                this.grid_lista.Col = this.grid_lista.Cols["telefono"].Index;
            }

            this.m_edited = true;
        }


        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is swallowed at grid level, so the grid itself takes no action on it.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }

            // F4 inserts a blank row at the current index, pushing the current row down. This only
            // happens when the current row already has a name.
            if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;             
                if (this.grid_lista[this.grid_lista.Row, "nombre"].ToString().Trim() != "")
                {
                    this.GridDetalle_AgregarLinea(this.grid_lista.Row);
                    this.grid_lista.Col = this.grid_lista.Cols["nombre"].Index;
                }
            }

            if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (this.grid_lista.Row > 0 && this.grid_lista[this.grid_lista.Row, "nombre"].ToString().Trim() != "")
                {
                    this.grid_lista.RemoveItem(this.grid_lista.Row);
                    this.m_edited = true;

                    // Deleting the last data row inserts a blank row at index 1, so the grid never
                    // stays empty.
                    if (this.grid_lista.Rows.Count == 1)
                    {
                        this.GridDetalle_AgregarLinea(1);
                        this.grid_lista.Select(1, this.grid_lista.Cols["nombre"].Index);
                    }
                }
            }
            
            // Down on a named last row appends a blank row instead of doing nothing. A blank last
            // row does not grow the grid.
            if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
            {
                if (this.grid_lista.Row == this.grid_lista.Rows.Count - 1 && this.grid_lista[this.grid_lista.Row, "nombre"].ToString().Trim() != "")
                {
                    this.GridDetalle_AgregarLinea(0);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }       
            }
        }

        /// <summary>
        /// When focus leaves the grid, the current row is dropped if its name is blank. Row 1 is
        /// exempt, so a single blank first row survives.
        /// </summary>
        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            if (this.grid_lista.Row > 1)
            {
                if (this.grid_lista[this.grid_lista.Row, "nombre"].ToString().Trim() == "")
                {
                    this.grid_lista.RemoveItem(this.grid_lista.Row);
                }
            }
        }


        /// <summary>
        /// This scans from col to the last column. col_prox stays 0 when nothing is found, so the
        /// method returns false, and a col that is already the last column is never scanned.
        /// </summary>
        private bool GridDetalle_SelectNextCol(int col)
        {
            bool encontrado;
            int col_prox = 0;
            if (col < this.grid_lista.Cols.Count - 1)
            {
                int ultima = this.grid_lista.Cols.Count - 1;
                for (int i = col; i <= ultima; i++)
                {
                    if (this.GridDetalle_IsColSelectable(i))
                    {
                        col_prox = i;
                        break;
                    }
                }
            }
            if (col_prox > 0)
            {
                this.grid_lista.Select(this.grid_lista.Row, col_prox);
                encontrado = true;
            }
            else
            {
                encontrado = false;
            }
            return encontrado;
        }

        private void GridDetalle_SelectPrevCol(int col)
        {
            // The value -1 marks that nothing was found. As in SelectNextCol, no scan runs when
            // col is the last column. On the header row only Col is set, without a selection.
            int col_prox = -1;
            if (col < this.grid_lista.Cols.Count - 1)
            {
                int primera = 0;
                for (int i = col; i >= primera; i--)
                {
                    if (this.GridDetalle_IsColSelectable(i))
                    {
                        col_prox = i;
                        break;
                    }
                }
            }
            if (col_prox >= 0)
            {
                if (this.grid_lista.Row > 0)
                {
                    this.grid_lista.Select(this.grid_lista.Row, col_prox);
                }
                else
                {
                    this.grid_lista.Col = col_prox;
                }
            }
        }

        /// <summary>
        /// The name column is always selectable. Other visible columns become selectable only once
        /// the current row, not the target row, has a name, or in read-only mode.
        /// </summary>
        private bool GridDetalle_IsColSelectable(int col)
        {
            if (this.grid_lista.Cols[col].Visible)
            {
                if (this.grid_lista.Cols[col].Name == "nombre")
                {
                    return true;
                }
                if (this.grid_lista.Row > 0 && this.grid_lista.Row <= this.grid_lista.Rows.Count - 1)
                {
                    if (this.grid_lista[this.grid_lista.Row, "nombre"].ToString().Trim() != "" || this.m_readonly)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Like IsColSelectable, but with no read-only exception and no row-range check. It reads
        /// the current row's name directly.
        /// </summary>
        private bool GridDetalle_IsColModifiable(int col)
        {
            if (this.grid_lista.Cols[col].Visible)
            {
                if (this.grid_lista.Cols[col].Name == "nombre")
                {
                    return true;
                }
                if (this.grid_lista[this.grid_lista.Row, "nombre"].ToString().Trim() != "")
                {
                    return true;
                }
            }
            return false;
        }


        private void GridDetalle_AgregarLinea(int row)
        {
            // A row of 0 means append at the end. Any other value inserts at that index; for
            // example, row 3 puts a blank line at 3 and moves the old row 3 to 4. Either way the
            // new row's name cell is selected.
            if (row == 0)
            {
                this.grid_lista.AddItem("");
                this.GridDetalle_ResetLinea(this.grid_lista.Rows.Count - 1);
                this.grid_lista.Row = this.grid_lista.Rows.Count - 1;
                this.grid_lista.Select(this.grid_lista.Rows.Count - 1, this.grid_lista.Cols["nombre"].Index);
                return;
            }
            else
            {
                this.grid_lista.AddItem("", row);
                this.GridDetalle_ResetLinea(row);
                this.grid_lista.Row = row;
                this.grid_lista.Select(row, this.grid_lista.Cols["nombre"].Index);
                return;
            }
        }

        private void GridDetalle_ResetLinea(int row)
        {
            try
            {
                // Filling every cell with "" or 0 lets the later ToString().Trim() checks on
                // nombre work on new rows. The flag columns start at 0. A failing assignment is
                // ignored.
                this.grid_lista[row, "nombre"] = "";
                this.grid_lista[row, "correo"] = "";
                this.grid_lista[row, "facturas"] = 0;
                this.grid_lista[row, "guias"] = 0;
                this.grid_lista[row, "departamento"] = "";
                this.grid_lista[row, "telefono"] = "";


            }
            catch
            { }
        }

        #endregion

    }
}
