/*
 * Shows an employee's monthly payroll deductions in a modal grid and lets the user add, pick,
 * change or remove payments against debt documents. The constructor fills grid_detalle from a list
 * of mod_rol_mens_desc items, totals their desc_abono into txt_egresos and makes sure there is at
 * least one data row. The grid event handlers limit editing to the document-number and payment
 * columns, drop rows that were never filled, and recompute the total through GridDetalle_Sumatoria
 * after each change. F5 opens rol_lista_deudas, passing it the documents already used through
 * dt_docs, and copies the chosen document into the current row. When the form closes, m_edited
 * decides whether the grid is validated and the form ends with OK, or ends with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1List;
using  SamServer;
namespace sam3_api
{
    public class rol_trans_rolmensual_data_egr : Form
    {
        /// <summary>
        /// Used in this form only to show error and warning message boxes.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Holds the desc_abono value captured in StartEdit, so AfterEdit can put it back when the
        /// new payment is larger than the document balance.
        /// </summary>
        private decimal last_abono;
        /// <summary>
        /// Set from the constructor and passed to rol_lista_deudas; the F5 lookup only runs when it
        /// is greater than 0.
        /// </summary>
        private long m_empleado;
        /// <summary>
        /// True while the debt dialog is open, so grid_detalle_Leave keeps the empty current row
        /// the dialog is about to fill.
        /// </summary>
        private bool m_browsing;
        /// <summary>
        /// Set by F4 and F3, by a document picked with F5 and by an accepted payment edit;
        /// FormClosing uses it to choose between validating and returning OK, or returning Cancel.
        /// </summary>
        private bool m_edited;
        /// <summary>
        /// Scratch table, rebuilt before each F5 lookup, holding the branch, type, number and line
        /// of each non-quincena row that already has a document.
        /// </summary>
        private System.Data.DataTable dt_docs;
        private System.ComponentModel.IContainer components;
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_cerrar;
        internal System.Windows.Forms.Label Label19;
        internal C1.Win.C1Input.C1NumericEdit txt_egresos;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        /// <summary>
        /// Data rows run from 1 to Rows.Count - 1, because row 0 is the header row;
        /// InitializeComponent starts the grid with Rows.Count = 1.
        /// </summary>
        public rol_trans_rolmensual_data_egr(long empleado, List<SamServer.mod_rol_mens_desc> rol_mens_desc)
        {
            this.InitializeComponent();
            try
            {
                // Running sum of the incoming payments; for example, items of 100.00 and 25.50 put
                // 125.50 in txt_egresos.
                decimal total_egr = 0;
                m_empleado = empleado;
                // Column types are suc Int16, numerosam Int64, linea Int16; tipo has no type
                // given, so DataTable makes it a string column.
                dt_docs = new System.Data.DataTable("docs");
                dt_docs.Columns.Add("suc", System.Type.GetType("System.Int16"));
                dt_docs.Columns.Add("tipo");
                dt_docs.Columns.Add("numerosam", System.Type.GetType("System.Int64"));
                dt_docs.Columns.Add("linea", System.Type.GetType("System.Int16"));
                if (rol_mens_desc != null)
                {
                    foreach(SamServer.mod_rol_mens_desc obj_desc in rol_mens_desc)
                    {
                        // Each item becomes a new last row, and its text goes to AddItem; the
                        // following cells are then written by column name on Rows.Count - 1.
                        grid_detalle.AddItem(obj_desc.desc_tipo);
                        grid_detalle[grid_detalle.Rows.Count - 1, "roltnot_descripcion"] = obj_desc.roltnot_descripcion;
                        grid_detalle[grid_detalle.Rows.Count - 1, "desc_deb_tipo"] = obj_desc.desc_deb_tipo;
                        grid_detalle[grid_detalle.Rows.Count - 1, "desc_deb_suc"] = obj_desc.desc_deb_suc;
                        grid_detalle[grid_detalle.Rows.Count - 1, "desc_deb_num"] = obj_desc.desc_deb_num;
                        grid_detalle[grid_detalle.Rows.Count - 1, "desc_deb_linea"] = obj_desc.desc_deb_linea;
                        // The date is written only when it passes the check; otherwise the cell
                        // keeps its empty value.
                        if (Mycls.isdatevalid(obj_desc.desc_doc_fecha))
                        {
                            grid_detalle[grid_detalle.Rows.Count - 1, "desc_doc_fecha"] = obj_desc.desc_doc_fecha;
                        }
                        grid_detalle[grid_detalle.Rows.Count - 1, "desc_comentarios"] = obj_desc.desc_comentarios;
                        grid_detalle[grid_detalle.Rows.Count - 1, "desc_doc_valor"] = obj_desc.desc_doc_valor;
                        grid_detalle[grid_detalle.Rows.Count - 1, "desc_doc_saldo"] = obj_desc.desc_doc_saldo;
                        grid_detalle[grid_detalle.Rows.Count - 1, "desc_abono"] = obj_desc.desc_abono;
                        grid_detalle[grid_detalle.Rows.Count - 1, "desc_is_quincena"] = obj_desc.desc_is_quincena;
                        // valido = 1 marks a row holding a real deduction; blank rows from
                        // GridDetalle_AgregarLinea start at 0, and the selection and leave
                        // handlers remove them while they stay at 0.
                        grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
                        // Quincena rows are drawn black and other rows blue, matching the colours
                        // AfterScroll applies.
                        if (obj_desc.desc_is_quincena == 1)
                        {
                            grid_detalle.Rows[grid_detalle.Rows.Count - 1].StyleNew.BackColor = Color.White;
                            grid_detalle.Rows[grid_detalle.Rows.Count - 1].StyleNew.ForeColor = Color.Black;
                        }
                        else
                        {
                            grid_detalle.Rows[grid_detalle.Rows.Count - 1].StyleNew.BackColor = Color.White;
                            grid_detalle.Rows[grid_detalle.Rows.Count - 1].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                        }
                        total_egr = total_egr + obj_desc.desc_abono;
                    }
                }
                this.txt_egresos.Value = total_egr;
                // A count of 1 means only the header row is present, so an empty or null list
                // still gets one blank row ready for a document number.
                if (this.grid_detalle.Rows.Count==1)
                {
                    GridDetalle_AgregarLinea(0);
                }
                // Recolours the visible rows, then places the cursor on the first data row in the
                // document-number column.
                AfterScroll();
                grid_detalle.Row = 1;
                grid_detalle.Col = grid_detalle.Cols["desc_deb_num"].Index;
                // Reset after setup so that filling the grid here is not treated as a user change
                // when the form closes.
                m_edited = false;
            }
            catch (Exception ex)
            {
                // Any failure while loading shows the error and closes the form.
                clscom.msgerror_ex(ex, "", "");
                Close();
            }
            grid_detalle.Focus();
        }
        // Carga del formulario
        private void comp_trans_compras_cruces_Load(object sender, EventArgs e)
        {
            // Restores the form position saved by FormClosed, using the current Left and Top as
            // defaults when nothing is stored.
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }
        private void comp_trans_compras_cruces_Shown(object sender, EventArgs e)
        {

        }
        private void comp_trans_compras_cruces_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only an edited grid is checked; an unedited one closes at once with Cancel.
            if (m_edited)
            {
                bool r_2 = false;
                // Walks the data rows and stops at the first valid row that has no document number
                // or whose payment exceeds its balance. For example, balance 50 with payment 60
                // shows the warning, selects that row and cancels the close; r_2 keeps it to a
                // single message.
                for (int row = 1; row <= this.grid_detalle.Rows.Count - 1; row++)
                {
                    if (Mycls.toint(this.grid_detalle[row,"valido"])!=0)
                    {
                        if(Mycls.tolng(this.grid_detalle[row, "desc_deb_num"]) == 0 && !r_2)
                        {
                            clscom.msgexcl("No se ha indicado un documento a abonar.", "");
                            r_2=true;
                        }
                        if (Mycls.todec(this.grid_detalle[row, "desc_abono"]) > Mycls.todec(this.grid_detalle[row, "desc_doc_saldo"]) && !r_2)
                        {
                            clscom.msgexcl("Valor de abono es mayor al saldo.", "");
                            r_2=true;
                        }
                    }
                    if (r_2)
                    {
                        this.grid_detalle.Row = row;
                        break;
                    }

                }
                if (r_2)
                {
                    this.grid_detalle.Focus();
                    e.Cancel = true;
                    return;
                }
                // The result is set here whichever button or key closed the form: OK for an edited
                // grid that passed the checks.
                DialogResult = DialogResult.OK;
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        }
        private void comp_trans_compras_cruces_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores the position that the Load handler reads back the next time the form opens.
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }
        // Eventos del teclado
        private void comp_trans_compras_cruces_KeyDown(object sender, KeyEventArgs e)
        {
             // KeyPreview is on, so Escape anywhere on the form goes through Cerrar and therefore
             // through the FormClosing checks.
             if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
        }
        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void grid_egresos_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// On a data row, moving onto a column that is not selectable is cancelled. The selection
        /// then jumps to the next selectable column to the right when moving right, and otherwise
        /// to the previous one on the left; errors are ignored.
        /// </summary>
        private void grid_egresos_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
           try
            {
                if (e.NewRange.r1 > 0)
                {
                    if (!GridDetalle_IsColSelectable(e.NewRange.c1))
                    {
                        e.Cancel = true;
                        if (e.OldRange.c1 < e.NewRange.c1) GridDetalle_SelectNextCol(e.NewRange.c1); else
                            GridDetalle_SelectPrevCol(e.NewRange.c1);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// When the current row changes, the row just left is removed if its valido is not 1, which
        /// means it was a blank row never filled, and the total is recomputed.
        /// </summary>
        private void grid_detalle_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                if (e.OldRange.r1 != e.NewRange.r1)
                {

                    if (e.OldRange.r1>=1)
                    {
                        if (e.OldRange.r1 <= this.grid_detalle.Rows.Count - 1)
                        {
                            if (this.grid_detalle[e.OldRange.r1, "desc_deb_num"] != null)
                            {
                                if (Mycls.toint(this.grid_detalle[e.OldRange.r1, "valido"]) != 1)
                                {
                                    this.grid_detalle.RemoveItem(e.OldRange.r1);
                                    GridDetalle_Sumatoria() ;
                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Blocks editing of any cell GridDetalle_IsColModifiable rejects, and saves the payment
        /// before it is edited so it can be restored.
        /// </summary>
        private void grid_detalle_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                if (!GridDetalle_IsColModifiable(e.Col))
                {
                    e.Cancel = true;
                }
                else if (e.Col == this.grid_detalle.Cols["desc_abono"].Index)
                {
                    last_abono = Mycls.todec(this.grid_detalle[e.Row, "desc_abono"]);
                }
            }
            catch { }
        }
        /// <summary>
        /// Reads the current row through grid_detalle.Row. A payment up to the balance is kept: the
        /// total is recomputed and, on the last row, a blank row is appended. With balance 80,
        /// entering 100 restores the earlier value and shows a warning.
        /// </summary>
        private void grid_detalle_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                if (e.Col == this.grid_detalle.Cols["desc_abono"].Index)
                {
                    //se valida no se pase el saldo
                    if (Mycls.todec(this.grid_detalle[this.grid_detalle.Row, "desc_abono"]) <= Mycls.todec(this.grid_detalle[this.grid_detalle.Row, "desc_doc_saldo"])){
                        GridDetalle_Sumatoria();
                        if (grid_detalle.Row == grid_detalle.Rows.Count - 1) GridDetalle_AgregarLinea(0);
                        m_edited = true;
                    }
                    else
                    {
                        e.Cancel = true;
                        this.grid_detalle[this.grid_detalle.Row, "desc_abono"] = last_abono;
                        clscom.msgexcl("Valor de abono no es correcto.", "");
                    }
                }
            }
            catch { }
        }
        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape inside the grid is swallowed here and does nothing else.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }

            //la tecla F4 agrega una nueva linea
            if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (Mycls.tolng(this.grid_detalle[grid_detalle.Row, "desc_deb_num"]) > 0)
                {
                    GridDetalle_AgregarLinea(grid_detalle.Row);
                    m_edited = true;
                    grid_detalle.Col = grid_detalle.Cols["desc_deb_num"].Index;
                    return;
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["desc_deb_num"].Index && Mycls.tolng(this.grid_detalle[grid_detalle.Row, "desc_deb_num"]) == 0 && Mycls.toint(this.grid_detalle[grid_detalle.Row, "desc_is_quincena"]) == 0)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                if (m_empleado > 0)
                {
                    // Lists every non-quincena row with a document number, so the dialog receives
                    // the documents already in use.
                    dt_docs.Rows.Clear();
                    for(int row =1; row<= grid_detalle.Rows.Count - 1; row++)
                    {
                        int r_is_qui=Mycls.toint(grid_detalle[row, "desc_is_quincena"]);
                        long r_sam=Mycls.tolng(grid_detalle[row, "desc_deb_num"]);
                        if (r_is_qui == 0 & r_sam>0)
                        {
                            dt_docs.Rows.Add(new object[] { grid_detalle[row, "desc_deb_suc"], grid_detalle[row, "desc_deb_tipo"], grid_detalle[row, "desc_deb_num"], grid_detalle[row, "desc_deb_linea"] });
                        }
                    }
                    // The flag stays set until after the dialog closes and the total is
                    // recomputed.
                    m_browsing = true;
                    rol_lista_deudas frm = new rol_lista_deudas();
                    frm.m_param_empleado = m_empleado;
                    frm.m_param_suc = 0;
                    frm.dt_docs = this.dt_docs;
                    // On OK the chosen document fills the current row. The payment defaults to the
                    // whole balance, so a balance of 120.00 gives a payment of 120.00, and the row
                    // is marked valid and blue.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.grid_detalle[this.grid_detalle.Row, "desc_tipo"] = frm.m_return_ref;
                        this.grid_detalle[this.grid_detalle.Row, "desc_deb_suc"] = frm.m_return_sucursal;
                        this.grid_detalle[this.grid_detalle.Row, "desc_deb_tipo"] = frm.m_return_tipo;
                        this.grid_detalle[this.grid_detalle.Row, "desc_deb_num"] = frm.m_return_numero;
                        this.grid_detalle[this.grid_detalle.Row, "desc_deb_linea"] = frm.m_return_linea;
                        this.grid_detalle[this.grid_detalle.Row, "desc_doc_fecha"] = frm.m_return_fechadoc; 
                        this.grid_detalle[this.grid_detalle.Row, "desc_comentarios"] = frm.m_return_comentario; 
                        this.grid_detalle[this.grid_detalle.Row, "desc_doc_valor"] = frm.m_return_valor;
                        this.grid_detalle[this.grid_detalle.Row, "desc_doc_saldo"] = frm.m_return_saldo; 
                        this.grid_detalle[this.grid_detalle.Row, "desc_abono"] = frm.m_return_saldo;
                        this.grid_detalle[this.grid_detalle.Row, "desc_is_quincena"] = 0;
                        this.grid_detalle[this.grid_detalle.Row, "valido"] =1;
                        this.grid_detalle.Rows[this.grid_detalle.Row].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                        m_edited = true;
                        this.grid_detalle.Select(this.grid_detalle.Row, this.grid_detalle.Cols["desc_doc_saldo"].Index); 
                    }
                    // The total is recomputed whether or not a document was chosen.
                    frm.Dispose();
                    GridDetalle_Sumatoria();
                    m_browsing = false;
                }
                else
                {
                    clscom.msgexcl("Debe seleccionar un empleado válido para esta opción", "");
                }
                return;
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                // F3 removes the current row only when it is valid and not quincena. If that
                // leaves just the header row, a blank row is inserted at position 1 so the grid
                // keeps one data row.
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (this.grid_detalle.Row > 0)
                {
                    if (Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "valido"]) == 1 && Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "desc_is_quincena"]) == 0)
                    {
                        this.grid_detalle.RemoveItem(this.grid_detalle.Row);
                        if (this.grid_detalle.Rows.Count == 1)
                        {
                            GridDetalle_AgregarLinea(1);
                            this.grid_detalle.Select(1, this.grid_detalle.Cols["desc_deb_num"].Index);
                        }
                        m_edited = true;
                        GridDetalle_Sumatoria() ;
                        return;
                    }
                }
            }
            //la tecla FLECHA ABAJO agrega una nueva linea
            else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
            {
                // Down arrow on a valid last row appends a blank row instead of moving; in every
                // other case the grid's own navigation applies.
                if (this.grid_detalle.Row == this.grid_detalle.Rows.Count - 1 && Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "valido"]) == 1)
                {
                    GridDetalle_AgregarLinea(0);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    return;
                }
            }
            //la tecla FLECHA DER permite moverse de una columna a otra y agrega una nueva linea al final de la grilla
            else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
            {
                // Right arrow moves to the next selectable column. After the last one, it appends
                // a blank row when the current last row is valid, or otherwise jumps to the
                // document column of the next row.
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (!GridDetalle_SelectNextCol(this.grid_detalle.Col + 1))
                {
                    if (this.grid_detalle.Row == this.grid_detalle.Rows.Count - 1 && Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "valido"]) == 1)
                    {
                        GridDetalle_AgregarLinea(0);
                        return;
                    }
                    else 
                        if(this.grid_detalle.Row < this.grid_detalle.Rows.Count - 1)
                            this.grid_detalle.Select(this.grid_detalle.Row + 1, this.grid_detalle.Cols["desc_deb_num"].Index);
                }
                return;
            }

        }
        /// <summary>
        /// When focus leaves the grid, outside an F5 lookup, an unfilled current row is removed
        /// unless it is row 1, so the first data row stays in place.
        /// </summary>
        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.grid_detalle.Row > 1 && !m_browsing)
                {
                    if (Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "valido"]) == 0)
                    {
                        this.grid_detalle.RemoveItem(this.grid_detalle.Row);
                        return;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Scans right from col for the first selectable column and selects it in the current row.
        /// It returns false when col is already the last column or nothing is found; column 0 is
        /// never chosen because new_col must be above 0.
        /// </summary>
        private bool GridDetalle_SelectNextCol(int col)
        {
            int new_col = 0;
            if (col < this.grid_detalle.Cols.Count - 1)
            {
                for (int c = col; c <= this.grid_detalle.Cols.Count - 1; c++)
                {
                    if (GridDetalle_IsColSelectable(c))
                    {
                        new_col = c;
                        break;
                    }
                }
            }
            if (new_col > 0)
            {
                this.grid_detalle.Select(this.grid_detalle.Row, new_col);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Scans left from col for a selectable column; the scan runs only when col is below the
        /// last column index. On the header row only Col is set, and otherwise the cell is
        /// selected.
        /// </summary>
        private void GridDetalle_SelectPrevCol(int col)
        {
            int new_col = -1;
            if (col < this.grid_detalle.Cols.Count - 1)
            {
                for (int c = col; c >= 0; c--)
                {
                    if (GridDetalle_IsColSelectable(c))
                    {
                        new_col = c;
                        break;
                    }
                }
            }
            if (new_col >= 0)
            {
                if (this.grid_detalle.Row > 0)
                    this.grid_detalle.Select(this.grid_detalle.Row, new_col);
                else
                    this.grid_detalle.Col = new_col;
            }
        }
        /// <summary>
        /// The visible document-number column is always selectable. The visible payment column is
        /// selectable only while the grid's current row, not the row being moved to, is a valid
        /// non-quincena data row.
        /// </summary>
        private bool GridDetalle_IsColSelectable(int col)
        {
            if (this.grid_detalle.Cols[col].Visible)
            {
                if (this.grid_detalle.Cols[col].Name == "desc_deb_num" ) return true;
                if (this.grid_detalle.Row > 0 && this.grid_detalle.Row <= this.grid_detalle.Rows.Count - 1 && Mycls.todec(this.grid_detalle[this.grid_detalle.Row, "valido"]) == 1 && Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "desc_is_quincena"]) == 0 && this.grid_detalle.Cols[col].Name == "desc_abono") return true;
            }
            return false;
        }
        /// <summary>
        /// The document number can be edited only while it is 0, that is before a document is
        /// picked. The payment can be edited on a visible column of a valid non-quincena row.
        /// </summary>
        private bool GridDetalle_IsColModifiable(int col)
        {
            if (this.grid_detalle.Cols[col].Name == "desc_deb_num" && Mycls.tolng(this.grid_detalle[this.grid_detalle.Row, "desc_deb_num"]) == 0) return true;
            if (this.grid_detalle.Cols[col].Visible && Mycls.todec(this.grid_detalle[this.grid_detalle.Row, "valido"]) == 1 && Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "desc_is_quincena"]) == 0 && this.grid_detalle.Cols[col].Name == "desc_abono") return true;
            return false;
        }
        /// <summary>
        /// A row of 0 appends at the end; any other value inserts at that index and pushes the
        /// existing row down. In both cases the new row is reset, made current and selected in the
        /// document-number column.
        /// </summary>
        private void GridDetalle_AgregarLinea(int row)
        {
            if (row == 0)
            {
                this.grid_detalle.AddItem("");
                GridDetalle_ResetLinea(this.grid_detalle.Rows.Count - 1);
                this.grid_detalle.Row = this.grid_detalle.Rows.Count - 1;
                this.grid_detalle.Select(this.grid_detalle.Rows.Count - 1, this.grid_detalle.Cols["desc_deb_num"].Index);
            }
            else
            {
                this.grid_detalle.AddItem("", row);
                GridDetalle_ResetLinea(row);
                this.grid_detalle.Row = row;
                this.grid_detalle.Select(row, this.grid_detalle.Cols["desc_deb_num"].Index);
            }
        }
        /// <summary>
        /// Blanks every value and sets valido to 0, which marks the row as unfilled for the
        /// handlers that remove such rows; errors while writing are ignored.
        /// </summary>
        private void GridDetalle_ResetLinea(int row)
        {
            try
            {
                this.grid_detalle[row,"desc_tipo"] = "";
                this.grid_detalle[row, "roltnot_descripcion"] = "";
                this.grid_detalle[row, "desc_deb_suc"] = 0;
                this.grid_detalle[row, "desc_deb_tipo"] = "";
                this.grid_detalle[row, "desc_deb_num"] = 0;
                this.grid_detalle[row, "desc_deb_linea"] = 0;
                this.grid_detalle[row, "desc_doc_fecha"] = "";
                this.grid_detalle[row, "desc_comentarios"] = "";
                this.grid_detalle[row, "desc_doc_valor"] = 0;
                this.grid_detalle[row, "desc_doc_saldo"] =0;
                this.grid_detalle[row, "desc_abono"] = 0;
                this.grid_detalle[row, "desc_is_quincena"] = 0;
                this.grid_detalle[row, "valido"] =0;
            }
            catch { }
        }
        /// <summary>
        /// Adds desc_abono over every data row, quincena and blank rows included; a blank row adds
        /// 0.
        /// </summary>
        private void GridDetalle_Sumatoria()
        {
            decimal total_egr = 0;
            for (int r = 1; r <= this.grid_detalle.Rows.Count -1;r++)
            {
                total_egr = total_egr + Mycls.todec(this.grid_detalle[r, "desc_abono"]);
            }
            this.txt_egresos.Value = total_egr;
        }
        private void grid_detalle_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }
        /// <summary>
        /// Recolours only the rows from TopRow to BottomRow, black for quincena rows and blue for
        /// the rest; it runs after each scroll and once from the constructor.
        /// </summary>
        private void AfterScroll()
        {
            if (this.grid_detalle.TopRow >= 0 && this.grid_detalle.BottomRow > 0) 
            {
               
                for(int r = this.grid_detalle.TopRow; r <= this.grid_detalle.BottomRow; r++)
                {
                    if (Mycls.toint(this.grid_detalle[r, "desc_is_quincena"]) == 1)
                    {
                        this.grid_detalle.Rows[r].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        this.grid_detalle.Rows[r].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }
                    
                }
            }
        }
        /// <summary>
        /// Frees the components container, when one exists, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The grid's column layout and styles come from the form resources, and Rows.Count = 1
        /// leaves only the header row. KeyPreview lets the form see Escape before the grid does,
        /// and the grid and form events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_trans_rolmensual_data_egr));
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_cerrar = new tormerix.sam_button();
            this.Label19 = new System.Windows.Forms.Label();
            this.txt_egresos = new C1.Win.C1Input.C1NumericEdit();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egresos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(778, 240);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(51, 45);
            this.loadcircle.TabIndex = 336;
            this.loadcircle.TabStop = false;
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Location = new System.Drawing.Point(6, 242);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 1;
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // Label19
            // 
            this.Label19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label19.Location = new System.Drawing.Point(620, 248);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(96, 21);
            this.Label19.TabIndex = 364;
            this.Label19.Text = "Total de egresos:";
            this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_egresos
            // 
            this.txt_egresos.AcceptsEscape = false;
            this.txt_egresos.AutoSize = false;
            this.txt_egresos.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_egresos.CustomFormat = "0.00";
            this.txt_egresos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_egresos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_egresos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egresos.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_egresos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_egresos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egresos.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_egresos.Enabled = false;
            this.txt_egresos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_egresos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egresos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_egresos.Location = new System.Drawing.Point(722, 248);
            this.txt_egresos.Name = "txt_egresos";
            this.txt_egresos.NullText = "0";
            this.txt_egresos.ReadOnly = true;
            this.txt_egresos.Size = new System.Drawing.Size(77, 21);
            this.txt_egresos.TabIndex = 363;
            this.txt_egresos.TabStop = false;
            this.txt_egresos.Tag = null;
            this.txt_egresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_egresos.Value = 0M;
            this.txt_egresos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_egresos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // grid_detalle
            // 
            this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_detalle.AutoClipboard = true;
            this.grid_detalle.AutoGenerateColumns = false;
            this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new System.Drawing.Point(4, 4);
            this.grid_detalle.Margin = new System.Windows.Forms.Padding(2);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.Rows.MaxSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.grid_detalle.Size = new System.Drawing.Size(824, 233);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 0;
            this.grid_detalle.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterScroll);
            this.grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_egresos_BeforeSelChange);
            this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterSelChange);
            this.grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_StartEdit);
            this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_AfterEdit);
            this.grid_detalle.Click += new System.EventHandler(this.grid_egresos_Click);
            this.grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_detalle_KeyDown);
            this.grid_detalle.Leave += new System.EventHandler(this.grid_detalle_Leave);
            // 
            // rol_trans_rolmensual_data_egr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 281);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.Label19);
            this.Controls.Add(this.txt_egresos);
            this.Controls.Add(this.cmd_cerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rol_trans_rolmensual_data_egr";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RRHH: Rol de pago mensual - Egresos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.comp_trans_compras_cruces_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_trans_compras_cruces_FormClosed);
            this.Load += new System.EventHandler(this.comp_trans_compras_cruces_Load);
            this.Shown += new System.EventHandler(this.comp_trans_compras_cruces_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_trans_compras_cruces_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_egresos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
