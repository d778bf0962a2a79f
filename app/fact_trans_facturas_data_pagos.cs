/*
 * Dialog for entering how an invoice is paid, with one grid row per payment: a type code, a
 * financial code, an institution, a card, a document and an amount. The caller sets the invoice
 * subtotal, IVA, total and client fields. It then calls Transacc_Cargar with the existing payments
 * and the lookup tables for payment types, financial codes, institutions and cards. Grid events
 * decide which cells may be selected or edited for each type, resolve lookups after an edit or
 * through F5 pickers, and recompute the total and balance through GridPagos_Sumatoria after each
 * change. When an edited dialog closes, the rows are validated: the dialog returns OK, or the
 * close is cancelled at the first error. A dialog that was never edited returns Cancel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// The payment rows live only in grid_pagos. The form's DialogResult reports whether the grid
    /// was changed and passed the closing checks.
    /// </summary>
    public class fact_trans_facturas_data_pagos : Form
    {
        public fact_trans_facturas_data_pagos()
        {
            // InitializeComponent attaches every grid and form handler below, so none of them runs
            // before this call.
            InitializeComponent();
        }

        /// <summary>
        /// Per-form helper that shows the message boxes and opens the F5 lookup lists used
        /// throughout the grid handlers.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Invoice amounts set by the caller before Transacc_Cargar. The subtotal is the base for
        /// R-type retentions, the IVA the base for I-type ones, and the total is what the summed
        /// payments are compared against to get balance or change.
        /// </summary>
        public decimal m_factura_subtotal;
        public decimal m_factura_iva;
        public decimal m_factura_total;
        /// <summary>
        /// Client number. The ANT and DEV document pickers open only when it is greater than 1.
        /// </summary>
        public long m_cliente; 
        /// <summary>
        /// Starts true and is set false once an ANT or DEV document is picked. Nothing in this form
        /// sets it back to true.
        /// </summary>
        public bool m_cliente_enabled = true; 

        /// <summary>
        /// Set by any grid edit, row deletion or accepted picker choice. At closing it decides
        /// between running the validation (OK on success) and returning Cancel. Transacc_Cargar
        /// clears it after loading.
        /// </summary>
        private bool m_edited = false;
        /// <summary>
        /// True while an F5 picker dialog is open, so that grid_pagos_Leave does not delete the
        /// current blank row when focus moves to the picker.
        /// </summary>
        private bool m_browsing = false;
        /// <summary>
        /// Lookup tables received in Transacc_Cargar and only read here: payment types by
        /// cxctp_abrv, financial codes by cxcsubt_num, institutions by ban_tipo and ban_numero,
        /// cards by tcr_numero.
        /// </summary>
        private DataTable dt_tippagos = null;
        private DataTable dt_tippagsub = null;
        private DataTable dt_bancos = null;
        private DataTable dt_tarjetas = null;
        /// <summary>
        /// Created with columns suc, tipo, numerosam and linea when the form loads.
        /// </summary>
        private DataTable dt_docs = null;

        private System.ComponentModel.IContainer components = null;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1TextBox txt_cliente_id;
        /// <summary>
        /// GridPagos_Sumatoria switches this text between Saldo and Cambio and changes its weight.
        /// </summary>
        internal System.Windows.Forms.Label label_saldo;
        internal System.Windows.Forms.Label Label12;
        /// <summary>
        /// Read-only sum of all row values. The pickers and GridPagos_BuscarTipoPago read it to
        /// propose the amount still owed.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_totalabonos;
        /// <summary>
        /// Shows either the balance still owed or the change; the subtraction in
        /// GridPagos_Sumatoria keeps it from going negative.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_totalsaldocambio;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_pagos;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal tormerix.sam_button cmd_cerrar;

        /// <summary>
        /// Stops the spinner, restores the saved position, colours the grid and builds dt_docs.
        /// </summary>
        private void cxc_trans_cobros_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Stored per user under the form's Name; when nothing is stored, the current Left and
            // Top are the defaults.
            Left = Convert.ToInt32(sam3_core.GetSettingUsrInt(Name, "left", Left));
            Top = Convert.ToInt32(sam3_core.GetSettingUsrInt(Name, "top", Top));

            grid_pagos.BackColor = sam3_styles.ColorBackClientes1;

            // Typed columns are built here: suc as Int16, numerosam as Int64 and linea as Int16,
            // while tipo is left as a string.
            dt_docs = new DataTable("docs");
            dt_docs.Columns.Add("suc", System.Type.GetType("System.Int16"));
            dt_docs.Columns.Add("tipo");
            dt_docs.Columns.Add("numerosam", System.Type.GetType("System.Int64"));
            dt_docs.Columns.Add("linea", System.Type.GetType("System.Int16"));

        }

        /// <summary>
        /// Position is saved only when the window is not minimized, because a minimized window
        /// reports off-screen coordinates that would be restored next time.
        /// </summary>
        private void cxc_trans_cobros_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        /// <summary>
        /// Closing gate. With edits, every row is scanned. The first rule broken shows one message,
        /// selects that row, focuses the grid and cancels the close, so the dialog stays open. Sums
        /// per type (EFE, ANT, DEV, EMP, CON, AFU) are collected during the scan for the checks
        /// that span rows. Without edits the result is Cancel.
        /// </summary>
        private void cxc_trans_cobros_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_edited == true)
            {
                // Once set, this flag blocks every later message, so only the first problem is
                // reported.
                bool m_error = false;
                decimal pagosefectivo = 0;
                decimal pagosanticipo = 0;
                decimal pagosdevolucion = 0;
                decimal pagosempleados = 0;
                decimal pagosconsumidor = 0;
                decimal pagosabonofuturo = 0;
                // Row 0 is the header, so data rows run from 1 to Count - 1.
                for (int r = 1; r <= grid_pagos.Rows.Count - 1; r++)
                {
                    // Rows with a blank type skip both the sums and the checks.
                    if (grid_pagos[r, "tipopago"].ToString().Trim() != "")
                    {
                        if(grid_pagos[r, "tipopago"].ToString() == "EFE")
                        {
                            pagosefectivo = pagosefectivo + Mycls.todec(grid_pagos[r, "valor"]); 
                        }
                        if (grid_pagos[r, "tipopago"].ToString() == "ANT")
                        {
                            pagosanticipo = pagosanticipo + Mycls.todec(grid_pagos[r, "valor"]);
                        }
                        if (grid_pagos[r, "tipopago"].ToString() == "DEV")
                        {
                            pagosdevolucion = pagosdevolucion + Mycls.todec(grid_pagos[r, "valor"]);
                        }
                        if (grid_pagos[r, "tipopago"].ToString() == "EMP")
                        {
                            pagosempleados = pagosempleados + Mycls.todec(grid_pagos[r, "valor"]);
                        }
                        if (grid_pagos[r, "tipopago"].ToString() == "CON")
                        {
                            pagosconsumidor = pagosconsumidor + Mycls.todec(grid_pagos[r, "valor"]);
                        }
                        if (grid_pagos[r, "tipopago"].ToString() == "AFU")
                        {
                            pagosabonofuturo = pagosabonofuturo + Mycls.todec(grid_pagos[r, "valor"]);
                        }
                        // ANT and DEV rows must point to a document. They may not pay more than
                        // baseret, which holds the document's saldo written by the picker.
                        // Example: baseret 50 and valor 60 fails.
                        if (grid_pagos[r, "tipopago"].ToString() == "ANT" || grid_pagos[r, "tipopago"].ToString() == "DEV")
                        {
                            if(Mycls.tolng(grid_pagos[r, "documento"]) == 0 && m_error == false)
                            {
                                clscom.msgexcl("No se ha indicado un documento en cruce de anticipo/devolución.","");
                                m_error = true;
                            }
                            if (Mycls.todec(grid_pagos[r, "valor"]) > Mycls.todec(grid_pagos[r, "baseret"]) && m_error == false)
                            {
                                clscom.msgexcl("Valor de abono no es válido en cruce de anticipo/devolución.", "");
                                m_error = true;
                            }
                        }
                        // Every typed row needs a nonzero codfinanciero. GridPagos_BuscarTipoPago
                        // fills it from the type table except for TCR, where it starts at 0 and
                        // must be chosen.
                        if (Mycls.tolng(grid_pagos[r,"codfinanciero"]) == 0 && m_error == false)
                        {
                            clscom.msgexcl("Debe indicar el código financiero del pago.", "");
                            m_error = true;
                        }
                        // CHE rows need an institution. TCR rows, checked next, need both an
                        // institution and a card.
                        if (grid_pagos[r, "tipopago"].ToString() == "CHE" && Mycls.tolng(grid_pagos[r, "institucion"]) == 0 && m_error == false)
                        {
                            clscom.msgexcl("Debe indicar la institución/establecimiento.", "");
                            m_error = true;
                        }
                        if (grid_pagos[r, "tipopago"].ToString() == "TCR")
                        {
                            if (Mycls.tolng(grid_pagos[r, "institucion"]) == 0 && m_error == false)
                            {
                                clscom.msgexcl("Debe indicar la institución/establecimiento.", "");
                                m_error = true;
                            }
                            if (Mycls.tolng(grid_pagos[r, "tarjeta"]) == 0 && m_error == false)
                            {
                                clscom.msgexcl("Debe indicar la tarjeta.", "");
                                m_error = true;
                            }
                        }
                        // EMP rows keep the employee number in documento, as written by the F5
                        // employee picker.
                        if (grid_pagos[r, "tipopago"].ToString() == "EMP" && m_error == false)                            
                        {
                            if(Mycls.tolng(grid_pagos[r, "documento"]) == 0)
                            {
                                clscom.msgexcl("Debe indicar un código de empleado válido para esta operación", "");
                                m_error = true;
                            }
                        }

                    }
                    // The flag is checked after each row is processed, so the row left selected is
                    // the one that raised the error.
                    if (m_error == true)
                    {
                        grid_pagos.Row = r;
                        break;
                    }
                }
                // Cross-row rules for AFU: it cannot be combined with ANT, cannot exceed the EFE
                // sum, and cannot be combined with ANT, DEV, EMP or CON. Example: EFE 100 and AFU
                // 120 fails the second rule.
                if(pagosabonofuturo > 0 & pagosanticipo > 0 && m_error == false)
                {
                    clscom.msgexcl("No puede especificar anticipo y abono futuro al mismo tiempo.", "");
                    m_error = true;
                }
                if (pagosabonofuturo > pagosefectivo && m_error == false)
                {
                    clscom.msgexcl("No puede crear un valor de abono futuro mayor al efectivo que ingresa.", "");
                    m_error = true;
                }
                if (pagosabonofuturo > 0)
                {
                    if(pagosanticipo > 0 || pagosdevolucion > 0 || pagosempleados > 0 || pagosconsumidor > 0)
                    {
                        if (m_error == false)
                        {
                            clscom.msgexcl("No puede crear un abono a futuro mientras utiliza/cruza un documento, revise los abonos a la transacción.", "");
                            m_error = true;
                        }
                    }
                }
                // Cancelling the close keeps the form open with the grid focused, so the user can
                // correct the row.
                if (m_error == true)
                {
                    grid_pagos.Focus();
                    e.Cancel = true;
                    return;
                }
                else
                {
                    // Replaces the Cancel that cmd_cerrar carries as its DialogResult, so
                    // ShowDialog returns OK.
                    DialogResult = DialogResult.OK;
                }
            }
            else
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees Escape before the grid does. Escape closes through
        /// cmd_cerrar only while no cell editor is open; during an edit it is left to the editor.
        /// </summary>
        private void cxc_trans_cobros_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                if (grid_pagos.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_cerrar.PerformClick();
                }
            }
        }

        private void cxc_trans_cobros_data_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Must run before the user edits. It stores the lookup tables and adds one grid row per
        /// DataRow of pagos, which must carry every column read below. Loaded rows get valido = 1
        /// and the totals are recomputed. An empty pagos leaves only the header, so one blank row
        /// is appended. m_edited ends false, so closing without changes returns Cancel.
        /// </summary>
        public void Transacc_Cargar(DataTable pagos, DataTable tippagos, DataTable tippagsub, DataTable bancos, DataTable tarjetas)
        {
            dt_tippagos = tippagos;
            dt_tippagsub = tippagsub;
            dt_bancos = bancos;
            dt_tarjetas = tarjetas;

            foreach (DataRow row in pagos.Rows)
            {
                
                // AddItem puts the type as the first column's text, which makes the new row the
                // last index, r.
                grid_pagos.AddItem(row["tipopago"].ToString());
                int r = grid_pagos.Rows.Count - 1;

                grid_pagos[r, "tipopago"] = row["tipopago"].ToString();
                // Numeric cells are converted on load, so the later comparisons such as
                // codfinanciero == 16 and documento == 0 work on numbers.
                grid_pagos[r, "codfinanciero"] = Mycls.toint(row["codfinanciero"]);

                grid_pagos[r, "institucion"] = Mycls.toint(row["institucion"]);
                grid_pagos[r, "instdesc"] = row["instdesc"].ToString();

                grid_pagos[r, "tarjeta"] = Mycls.toint(row["tarjeta"]);
                grid_pagos[r, "tarjdesc"] = row["tarjdesc"].ToString();
                grid_pagos[r, "tipocredito"] = row["tipocredito"].ToString();
                grid_pagos[r, "plazocredito"] = Mycls.toint(row["plazocredito"]);

                grid_pagos[r, "cuenta"] = row["cuenta"].ToString(); 

                grid_pagos[r, "tipodoc"] = row["tipodoc"].ToString();
                grid_pagos[r, "sucursal"] = Mycls.toint(row["sucursal"]);
                grid_pagos[r, "documento"] = Mycls.tolng(row["documento"]);
                grid_pagos[r, "linea"] = Mycls.toint(row["linea"]);

                grid_pagos[r, "posfecha"] = Mycls.toint(row["posfecha"]);
                // Valid dates are stored as dd/MM/yyyy text, the same format
                // GridPagos_BuscarTipoPago writes for CHE; any other value becomes blank.
                grid_pagos[r, "fdeposito"] = Mycls.isdatevalid(row["fdeposito"]) == true ? Mycls.todate(row["fdeposito"]).ToString("dd/MM/yyyy") : "";

                grid_pagos[r, "baseret"] = Mycls.todec(row["baseret"]);
                grid_pagos[r, "prc"] = Mycls.todec(row["prc"]);
                grid_pagos[r, "valor"] = Mycls.todec(row["valor"]);

                grid_pagos[r, "valido"] = 1;

            }

            GridPagos_Sumatoria();

            // A count of 1 means only the header row exists.
            if (grid_pagos.Rows.Count == 1)
            {
                GridPagos_AgregarLinea(0);
            }

            // Puts the cursor on the first data row at column 0.
            grid_pagos.Row = 1;
            grid_pagos.Col = 0;
            m_edited = false; 


        }

        private void grid_pagos_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// For tipopago and cuenta the text editor upper-cases what is typed, so codes match the
        /// uppercase abbreviations compared throughout the form.
        /// </summary>
        private void grid_pagos_SetupEditor(object sender, RowColEventArgs e)
        {

            if (grid_pagos.Cols[e.Col].Name == "tipopago" || grid_pagos.Cols[e.Col].Name == "cuenta")
            {
                (grid_pagos.Editor as System.Windows.Forms.TextBox).CharacterCasing = CharacterCasing.Upper;               
            }

        }

        /// <summary>
        /// Redirects moves that land on a column that is not selectable. The move is cancelled, and
        /// the next selectable column in the direction of travel is selected instead: rightward if
        /// the column index grew, otherwise leftward. On a row change, the tipocredito combo list
        /// is set from the new row's codfinanciero, because the list is a setting of the whole
        /// column shared by all rows. Exceptions are swallowed.
        /// </summary>
        private void grid_pagos_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                // Moves onto the header row are not redirected.
                if (e.NewRange.r1 > 0)
                {
                    if (GridPagos_IsColSelectable(e.NewRange.c1) == false)
                    {
                        e.Cancel = true;
                        if (e.OldRange.c1 < e.NewRange.c1)
                        {
                            GridPagos_SelectNextCol(e.NewRange.c1);
                        }
                        else
                        {
                            GridPagos_SelectPrevCol(e.NewRange.c1);
                        }
                    }
                }

                if (e.NewRange.r1 != e.OldRange.r1)
                {
                    if (e.NewRange.r1 >= 1 && e.NewRange.r1 <= grid_pagos.Rows.Count - 1)
                    {
                        if (Mycls.toint(grid_pagos[e.NewRange.r1, "codfinanciero"]) == 16)
                        {
                            // Code 16 offers only DEB, and codes 18 and 19 offer ROT|DIF. Any
                            // other code keeps whatever list was set last.
                            grid_pagos.Cols["tipocredito"].ComboList = "DEB";
                        }
                        else if (Mycls.toint(grid_pagos[e.NewRange.r1, "codfinanciero"]) == 18 || Mycls.toint(grid_pagos[e.NewRange.r1, "codfinanciero"]) == 19)
                        {
                            grid_pagos.Cols["tipocredito"].ComboList = "ROT|DIF";
                        }
                    }
                }

            }
            catch { }

        }

        /// <summary>
        /// When the cursor leaves a row whose tipopago is blank, that row is removed and the totals
        /// are recomputed, so abandoned blank rows do not stay in the grid.
        /// </summary>
        private void grid_pagos_AfterSelChange(object sender, RangeEventArgs e)
        {

            try
            {

                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    // Bounds check, because the old row can be the header or an index that no
                    // longer exists after a removal.
                    if (e.OldRange.r1 >= 1 && e.OldRange.r1 <= grid_pagos.Rows.Count - 1)
                    {
                        if (grid_pagos[e.OldRange.r1, "tipopago"] != null)
                        {
                            if (grid_pagos[e.OldRange.r1, "tipopago"].ToString().Trim() == "")
                            {
                                grid_pagos.RemoveItem(e.OldRange.r1);
                                GridPagos_Sumatoria();
                            }
                        }
                    }
                }

            }
            catch { }


        }

        /// <summary>
        /// Typing is allowed only where GridPagos_IsColModifiable agrees for the current row. That
        /// set is narrower than the selectable one: an ANT row can stop on documento but cannot
        /// type into it, so its document comes only from the F5 picker.
        /// </summary>
        private void grid_pagos_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (GridPagos_IsColModifiable(e.Col) == false)
                {
                    e.Cancel = true;
                }
            }
            catch { }

        }

        /// <summary>
        /// Post-edit dispatch by column. Every edit marks the form edited. Lookup columns are
        /// checked against their table and, when found, the cursor moves on. tipocredito edits
        /// clear fields that no longer apply. baseret edits on retention rows recompute valor, and
        /// valor edits re-sum the totals.
        /// </summary>
        private void grid_pagos_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {

                m_edited = true;

                if (e.Col == grid_pagos.Cols["tipopago"].Index)
                {
                    // Trimmed and upper-cased before the lookup, so a typed " efe" matches the EFE
                    // abbreviation.
                    grid_pagos[e.Row, "tipopago"] = grid_pagos[e.Row, "tipopago"].ToString().Trim().ToUpper();
                    if (GridPagos_BuscarTipoPago(e.Row) == true)
                    {
                        GridPagos_SelectNextCol(e.Col);
                    }
                }
                else if (e.Col == grid_pagos.Cols["codfinanciero"].Index)
                {
                    // An unknown code is reset to 0 by the lookup, and the cursor stays on the
                    // cell.
                    if(GridPagos_BuscarCodFinanciero(e.Row) == true)
                    {
                        GridPagos_SelectNextCol(e.Col);
                    }
                }
                else if (e.Col == grid_pagos.Cols["institucion"].Index)
                {
                    if (GridPagos_BuscarInstitucion(e.Row) == true)
                    {
                        GridPagos_SelectNextCol(e.Col);
                    }
                }
                else if (e.Col == grid_pagos.Cols["tarjeta"].Index)
                {
                    if (GridPagos_BuscarTarjeta(e.Row) == true)
                    {
                        GridPagos_SelectNextCol(e.Col);
                    }
                }
                else if (e.Col == grid_pagos.Cols["tipocredito"].Index)
                {
                    // A changed credit type may make plazocredito invalid, for example switching
                    // away from DIF with code 19 clears the term.
                    GridPagos_ValidaTarjeta(e.Row);
                }

                else if (e.Col == grid_pagos.Cols["baseret"].Index)
                {                    
                    // Retention rows recompute valor from the edited base and their stored
                    // percentage, rounded to 2 places. Example: base 200.00 and prc 10 give 20.00.
                    if (grid_pagos[grid_pagos.Row, "tipodoc"].ToString() == "RNT" || grid_pagos[grid_pagos.Row, "tipodoc"].ToString() == "IVA")
                    {
                        decimal prc = Mycls.todec(grid_pagos[e.Row, "prc"]);
                        decimal baseimp = Mycls.todec(grid_pagos[e.Row, "baseret"]);
                        grid_pagos[e.Row, "valor"] = Mycls.round(baseimp * (prc / 100), 2);
                    }
                }
                else if (e.Col == grid_pagos.Cols["valor"].Index)
                {
                    // An ANT amount above the document saldo held in baseret is reset to 0 with a
                    // message. Example: baseret 30 and valor 45 become 0.
                    if (grid_pagos[e.Row, "tipopago"].ToString() == "ANT" && (Mycls.todec(grid_pagos[e.Row, "valor"])) > (Mycls.todec(grid_pagos[e.Row, "baseret"])))
                    {
                        e.Cancel = true;
                        grid_pagos[e.Row, "valor"] = 0;
                        clscom.msgexcl("Valor de abono no es correcto!", "");
                    }
                    GridPagos_Sumatoria();
                }
            }
            catch { }

        }

        private void grid_pagos_CellChanged(object sender, RowColEventArgs e)
        {
        }

        /// <summary>
        /// Grid keyboard commands. Escape is swallowed, F4 inserts a row, F3 deletes the current
        /// row, and F5 opens a picker chosen by column and type. Down on the last filled row
        /// appends a row, and Right jumps to the next selectable cell. Keys that match no branch
        /// are left to the grid.
        /// </summary>
        private void grid_pagos_KeyDown(object sender, KeyEventArgs e)
        {

            // Consumed here so the grid does not act on Escape; closing is handled by the form's
            // KeyDown.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
            else if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // F4 inserts a blank row at the current index, pushing the current row down, but
                // only when the current row has a type.
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (grid_pagos[grid_pagos.Row, "tipopago"].ToString() != "")
                {
                    GridPagos_AgregarLinea(grid_pagos.Row);
                    grid_pagos.Col = grid_pagos.Cols["tipopago"].Index;
                }
                return;
            }
            else if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F3 deletes the current row when it has a type. If only the header remains, a
                // blank row is added at index 1 and selected, so a data row always exists.
                if (grid_pagos.Row > 0 && grid_pagos[grid_pagos.Row, grid_pagos.Cols["tipopago"].Index].ToString() != "")
                {
                    m_edited = true;
                    grid_pagos.RemoveItem(grid_pagos.Row);
                    if (grid_pagos.Rows.Count == 1)
                    {
                        GridPagos_AgregarLinea(1);
                        grid_pagos.Select(1, grid_pagos.Cols["tipopago"].Index);
                    }
                    GridPagos_Sumatoria();
                }
                return;
            }
            else if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false && grid_pagos.Col == grid_pagos.Cols["tipopago"].Index)
            {
                // The type picker opens only while documento and baseret are both 0, the same
                // condition under which tipopago may be typed. A row tied to a document or a
                // retention base keeps its type.
                if (Mycls.tolng(grid_pagos[grid_pagos.Row, "documento"]) == 0 && Mycls.todec(grid_pagos[grid_pagos.Row, "baseret"]) == 0)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Set before the picker opens, so losing focus to the list does not remove the
                    // current row in grid_pagos_Leave.
                    m_browsing = true;
                    mod_cxc_tippagos resultado = clscom.Lista_CxCTipoPagoDT(dt_tippagos);
                    if(resultado.encontrado == 1)
                    {
                        m_edited = true;
                        grid_pagos[grid_pagos.Row, "tipopago"] = resultado.cxctp_abrv;
                        if (GridPagos_BuscarTipoPago(grid_pagos.Row) == true)
                        {
                            // Col + 1 starts the search after the current column. The chosen
                            // abbreviation goes through the same lookup as a typed one.
                            GridPagos_SelectNextCol(grid_pagos.Col + 1);
                        }
                    }
                    m_browsing = false;
                    return;
                }

            }
            else if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false && grid_pagos.Col == grid_pagos.Cols["codfinanciero"].Index && grid_pagos[grid_pagos.Row, "tipopago"].ToString() == "TCR")
            {
                e.Handled = true;
                m_browsing = true;
                e.SuppressKeyPress = true;
                // The chosen financial code is validated by GridPagos_BuscarCodFinanciero exactly
                // as a typed one, which also sets the credit-type list.
                mod_cxc_tippagsub resultado = clscom.Lista_CxCFPagosFinanDT(dt_tippagsub, 1);
                if (resultado.encontrado == 1)
                {
                    m_edited = true;
                    grid_pagos[grid_pagos.Row, "codfinanciero"] = resultado.cxcsubt_num;
                    if (GridPagos_BuscarCodFinanciero(grid_pagos.Row) == true)
                    {
                        GridPagos_SelectNextCol(grid_pagos.Col + 1);
                    }
                }
                m_browsing = false;
                return;
            }
            else if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false && grid_pagos.Col == grid_pagos.Cols["institucion"].Index)
            {
                if(grid_pagos[grid_pagos.Row, "tipopago"].ToString() == "TCR" || grid_pagos[grid_pagos.Row, "tipopago"].ToString() == "CHE" || grid_pagos[grid_pagos.Row, "tipopago"].ToString() == "DEP")
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    m_browsing = true;
                    // DEP rows list institutions of type CHE, the same mapping used by
                    // GridPagos_BuscarInstitucion.
                    string instipo = grid_pagos[grid_pagos.Row, "tipopago"].ToString() == "DEP" ? "CHE" : grid_pagos[grid_pagos.Row, "tipopago"].ToString();
                    mod_cxc_bancos resultado = clscom.Lista_CxCInstituciones(dt_bancos, null, instipo);
                    if (resultado.encontrado == 1)
                    {
                        m_edited = true;
                        grid_pagos[grid_pagos.Row, "institucion"] = resultado.ban_numero;
                        grid_pagos[grid_pagos.Row, "instdesc"] = resultado.ban_descripcion;
                        GridPagos_SelectNextCol(grid_pagos.Col + 1);
                    }
                    m_browsing = false;
                    return;
                }
            }
            else if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false && grid_pagos.Col == grid_pagos.Cols["tarjeta"].Index && grid_pagos[grid_pagos.Row, "tipopago"].ToString() == "TCR")
            {
                e.Handled = true;
                m_browsing = true;
                e.SuppressKeyPress = true;
                mod_cxc_tarjetas resultado = clscom.Lista_CxCTarjetas(dt_tarjetas,null);
                if (resultado.encontrado == 1)
                {
                    m_edited = true;
                    grid_pagos[grid_pagos.Row, "tarjeta"] = resultado.tcr_numero;
                    grid_pagos[grid_pagos.Row, "tarjdesc"] = resultado.tcr_descripcion;
                    GridPagos_SelectNextCol(grid_pagos.Col + 1);
                }
                m_browsing = false;
                return;
            }
            else if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false && grid_pagos.Col == grid_pagos.Cols["documento"].Index && grid_pagos[grid_pagos.Row, "tipopago"].ToString() == "EMP")
            {
                e.Handled = true;
                m_browsing = true;
                e.SuppressKeyPress = true;
                // Employee picker for EMP rows. It clears the document fields, stores the employee
                // number in documento and proposes the amount still owed. Example: total 100 and
                // current abonos 70 give 30; once abonos reach or pass the total, valor is 0.
                mod_rol_empleados_mini resultado = clscom.Lista_Empleados(false, false, 0);
                if(resultado.encontrado == 1)
                {
                    m_edited = true;
                    grid_pagos[grid_pagos.Row, "sucursal"] = 0;
                    grid_pagos[grid_pagos.Row, "tipodoc"] = "";
                    grid_pagos[grid_pagos.Row, "linea"] = 0;

                    grid_pagos[grid_pagos.Row, "baseret"] = 0;
                    
                    grid_pagos[grid_pagos.Row, "documento"] = resultado.empl_numero;

                    grid_pagos[grid_pagos.Row, "valor"] = m_factura_total > Mycls.todec(txt_totalabonos.Value) ? m_factura_total - Mycls.todec(txt_totalabonos.Value) : 0;


                    GridPagos_SelectNextCol(grid_pagos.Col + 1);
                }
                // Totals are recomputed even when the picker is cancelled.
                GridPagos_Sumatoria();
                m_browsing = false;
                return;

            }
            else if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false && grid_pagos.Col == grid_pagos.Cols["documento"].Index && grid_pagos[grid_pagos.Row, "tipopago"].ToString() == "ANT")
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // A client number greater than 1 is required; otherwise a message is shown and no
                // picker opens.
                if (m_cliente > 1)
                {
                    m_browsing = true;
                    // The picker receives the client number and returns the chosen document's
                    // branch, type, number, line, saldo and date.
                    cxc_lista_anticipos xdata = new cxc_lista_anticipos(m_cliente, null);
                    if(xdata.ShowDialog() == DialogResult.OK)
                    {
                        m_edited = true;
                        m_cliente_enabled = false;
                        grid_pagos[grid_pagos.Row, "sucursal"] = xdata.m_return_sucursal;
                        grid_pagos[grid_pagos.Row, "tipodoc"] = xdata.m_return_tipo;
                        grid_pagos[grid_pagos.Row, "documento"] = xdata.m_return_numero;
                        grid_pagos[grid_pagos.Row, "linea"] = xdata.m_return_linea;

                        // baseret keeps the document saldo, which both AfterEdit and the closing
                        // checks use as the ceiling for valor.
                        grid_pagos[grid_pagos.Row, "baseret"] = xdata.m_return_saldo;
                        grid_pagos[grid_pagos.Row, "fdeposito"] = xdata.m_return_fechadoc;

                        // valor is the smaller of the saldo and the amount still owed, or 0 once
                        // payments cover the total. Example: total 100, abonos 40 and saldo 80
                        // leave 60 owed, so valor is 60.
                        if (m_factura_total > Mycls.todec(txt_totalabonos.Value))
                        {
                            grid_pagos[grid_pagos.Row, "valor"] = xdata.m_return_saldo <= m_factura_total - Mycls.todec(txt_totalabonos.Value) ? xdata.m_return_saldo : (m_factura_total - Mycls.todec(txt_totalabonos.Value));
                        }
                        else
                        {
                            grid_pagos[grid_pagos.Row, "valor"] = 0;
                        }

                        GridPagos_SelectNextCol(grid_pagos.Col + 1);
                    }
                    // A form shown with ShowDialog is not disposed on close, so it is released
                    // here after its values are read.
                    xdata.Dispose();
                    GridPagos_Sumatoria();
                    m_browsing = false;
                    return;
                }
                else
                {
                    clscom.msgexcl("Debe seleccionar un cliente válido para esta opción", "");
                    return;
                }

            }
            else if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false && grid_pagos.Col == grid_pagos.Cols["documento"].Index && grid_pagos[grid_pagos.Row, "tipopago"].ToString() == "DEV")
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (m_cliente > 1)
                {
                    m_browsing = true;
                    // Same flow as the ANT picker, except the client is passed through
                    // m_param_cliente instead of the constructor.
                    cxc_lista_devoluciones xdata = new cxc_lista_devoluciones();
                    xdata.m_param_cliente = m_cliente;
                    if (xdata.ShowDialog() == DialogResult.OK)
                    {
                        m_edited = true;
                        m_cliente_enabled = false;
                        grid_pagos[grid_pagos.Row, "sucursal"] = xdata.m_return_sucursal;
                        grid_pagos[grid_pagos.Row, "tipodoc"] = xdata.m_return_tipo;
                        grid_pagos[grid_pagos.Row, "documento"] = xdata.m_return_numero;
                        grid_pagos[grid_pagos.Row, "linea"] = xdata.m_return_linea;

                        grid_pagos[grid_pagos.Row, "baseret"] = xdata.m_return_saldo;
                        grid_pagos[grid_pagos.Row, "fdeposito"] = xdata.m_return_fechadoc;

                        if (m_factura_total > Mycls.todec(txt_totalabonos.Value))
                        {
                            grid_pagos[grid_pagos.Row, "valor"] = xdata.m_return_saldo <= m_factura_total - Mycls.todec(txt_totalabonos.Value) ? xdata.m_return_saldo : (m_factura_total - Mycls.todec(txt_totalabonos.Value));
                        }
                        else
                        {
                            grid_pagos[grid_pagos.Row, "valor"] = 0;
                        }

                        GridPagos_SelectNextCol(grid_pagos.Col + 1);
                    }
                    xdata.Dispose();
                    GridPagos_Sumatoria();
                    m_browsing = false;
                    return;
                }
                else
                {
                    clscom.msgexcl("Debe seleccionar un cliente válido para esta opción", "");
                    return;
                }

            }
            else if (e.KeyCode == Keys.Down && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // On the last row, when that row has a type, Down appends a blank row instead of
                // moving. Otherwise the grid's own Down handling runs.
                if (grid_pagos.Row == grid_pagos.Rows.Count - 1 && grid_pagos[grid_pagos.Row, grid_pagos.Cols["tipopago"].Index].ToString() != "")
                {
                    GridPagos_AgregarLinea(0);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    return;
                }
            }
            else if (e.KeyCode == Keys.Right && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Right always suppresses the grid's movement. It goes to the next selectable
                // column; failing that, it appends a row when on a filled last row, or moves to
                // tipopago of the next row.
                bool selectnextcol = GridPagos_SelectNextCol((grid_pagos.Col + 1));
                if (selectnextcol == false)
                {
                    if (grid_pagos.Row == grid_pagos.Rows.Count - 1 && grid_pagos[grid_pagos.Row, "tipopago"].ToString().Trim() != "")
                    {
                        GridPagos_AgregarLinea(0);
                        return;
                    }
                    else
                    {
                        // On a blank last row with no selectable column to the right, nothing
                        // moves.
                        if (grid_pagos.Row < grid_pagos.Rows.Count - 1)
                        {
                            grid_pagos.Select(grid_pagos.Row + 1, grid_pagos.Cols["tipopago"].Index);
                        }
                    }
                }
                return;
            }
        }

        /// <summary>
        /// When focus leaves the grid, a blank current row beyond row 1 is removed unless a picker
        /// is open. Row 1 is kept, so the grid still holds a data row.
        /// </summary>
        private void grid_pagos_Leave(object sender, EventArgs e)
        {
            try
            {
                if (grid_pagos.Row > 1)
                {
                    if (m_browsing == false)
                    {
                        if (grid_pagos[grid_pagos.Row, "tipopago"].ToString() == "")
                        {
                            grid_pagos.RemoveItem(grid_pagos.Row);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Searches from col to the last column for the first selectable one and selects it in the
        /// current row. It returns false when none is found or when col is already the last column.
        /// col2 = 0 serves as the not-found marker, so column 0 is never a result.
        /// </summary>
        private bool GridPagos_SelectNextCol(int col)
        {
            int col2 = 0;
            if (col < grid_pagos.Cols.Count - 1)
            {
                for (int tmp_col = col; tmp_col <= grid_pagos.Cols.Count - 1; tmp_col++)
                {
                    if (GridPagos_IsColSelectable(tmp_col) == true)
                    {
                        col2 = tmp_col;
                        break;
                    }
                }
            }
            if (col2 > 0)
            {
                grid_pagos.Select(grid_pagos.Row, col2);
                return true;
            }
            else
            {
                return false; 
            }
        }

        /// <summary>
        /// Mirror of GridPagos_SelectNextCol, searching from col down to 0 with -1 as the not-found
        /// marker, so column 0 is a valid result. When the cursor is on the header row only Col is
        /// set, because no data cell can be selected there.
        /// </summary>
        private void GridPagos_SelectPrevCol(int col)
        {
            int col2 = -1;
            if (col < grid_pagos.Cols.Count - 1)
            {
                for (int tmp_col = col; tmp_col >= 0; tmp_col += -1)
                {
                    if (GridPagos_IsColSelectable(tmp_col) == true)
                    {
                        col2 = tmp_col;
                        break;
                    }
                }
            }
            if (col2 >= 0)
            {
                if (grid_pagos.Row > 0 && grid_pagos.Row <= grid_pagos.Rows.Count - 1)
                {
                    grid_pagos.Select(grid_pagos.Row, col2);
                }
                else
                {
                    grid_pagos.Col = col2;
                }
            }
        }

        /// <summary>
        /// Decides whether the cursor may stop on a column, using the type of grid_pagos.Row rather
        /// than a row argument. Hidden columns never qualify, and tipopago always does. Every other
        /// column needs a nonblank type: institucion for CHE, TCR and DEP; codfinanciero, tarjeta
        /// and tipocredito for TCR; plazocredito for TCR only with code 19 and DIF; cuenta for CHE;
        /// documento for CHE, DEV, ANT, TCR and EMP; fdeposito for CHE with posfecha 1; valor for
        /// any type.
        /// </summary>
        private bool GridPagos_IsColSelectable(int col)
        {
            if (grid_pagos.Cols[col].Visible == true)
            {
                if (grid_pagos.Cols[col].Name == "tipopago") { return true; } // Celda modificable siempre
                if (grid_pagos.Row >= 1 && grid_pagos.Row <= grid_pagos.Rows.Count - 1)
                {
                    string tipopago = grid_pagos[grid_pagos.Row, "tipopago"].ToString();
                    if (tipopago != "")
                    {
                        if (grid_pagos.Cols[col].Name == "institucion")
                        {
                            if (tipopago == "CHE" || tipopago == "TCR" || tipopago == "DEP")
                            {
                                return true;
                            }
                        }
                        if (tipopago == "TCR")
                        {
                            if (grid_pagos.Cols[col].Name == "codfinanciero") { return true; }
                            if (grid_pagos.Cols[col].Name == "tarjeta") { return true; }
                            if (grid_pagos.Cols[col].Name == "tipocredito") { return true; }
                            if (grid_pagos.Cols[col].Name == "plazocredito")
                            {
                                if (Mycls.toint(grid_pagos[grid_pagos.Row, "codfinanciero"]) == 19 && grid_pagos[grid_pagos.Row, "tipocredito"].ToString() == "DIF")
                                {
                                    return true;
                                }
                            }
                        }
                        if (grid_pagos.Cols[col].Name == "cuenta" && tipopago == "CHE") { return true; }
                        if (grid_pagos.Cols[col].Name == "documento")
                        {
                            if (tipopago == "CHE" || tipopago == "DEV" || tipopago == "ANT" || tipopago == "TCR" || tipopago == "EMP")
                            {
                                return true;
                            }
                        }
                        if (grid_pagos.Cols[col].Name == "fdeposito" && tipopago == "CHE" && Mycls.toint(grid_pagos[grid_pagos.Row, "posfecha"]) == 1)
                        {
                            return true;
                        }
                        if (grid_pagos.Cols[col].Name == "valor") { return true; }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Decides whether a cell may be typed into, for the row at grid_pagos.Row. tipopago is
        /// editable only while documento and baseret are 0. posfecha is editable for CHE even
        /// though it is never selectable. documento is editable only for CHE and TCR, because ANT,
        /// DEV and EMP documents come from pickers. valor for EMP, ANT and DEV requires a positive
        /// documento; for other types it is always editable.
        /// </summary>
        private bool GridPagos_IsColModifiable(int col)
        {
            if (grid_pagos.Cols[col].Visible == true && grid_pagos[grid_pagos.Row, "tipopago"] != null)
            {
                string tipopago = grid_pagos[grid_pagos.Row, "tipopago"].ToString();
                if (grid_pagos.Cols[col].Name == "tipopago" && Mycls.tolng(grid_pagos[grid_pagos.Row, "documento"]) == 0 && Mycls.todec(grid_pagos[grid_pagos.Row, "baseret"]) == 0) { return true; }
                if (tipopago != "")
                {
                    if (grid_pagos.Cols[col].Name == "institucion")
                    {
                        if (tipopago == "CHE" || tipopago == "TCR" || tipopago == "DEP")
                        {
                            return true;
                        }
                    }
                    if (tipopago == "TCR")
                    {
                        if (grid_pagos.Cols[col].Name == "codfinanciero") { return true; }
                        if (grid_pagos.Cols[col].Name == "tarjeta") { return true; }
                        if (grid_pagos.Cols[col].Name == "tipocredito") { return true; }
                        if (grid_pagos.Cols[col].Name == "plazocredito")
                        {
                            if (Mycls.toint(grid_pagos[grid_pagos.Row, "codfinanciero"]) == 19 && grid_pagos[grid_pagos.Row, "tipocredito"].ToString() == "DIF")
                            {
                                return true;
                            }
                        }
                    }
                    if (grid_pagos.Cols[col].Name == "cuenta" && tipopago == "CHE") { return true; }
                    if (grid_pagos.Cols[col].Name == "documento")
                    {
                        if (tipopago == "CHE" || tipopago == "TCR")
                        {
                            return true;
                        }
                    }
                    if (grid_pagos.Cols[col].Name == "posfecha" && tipopago == "CHE") { return true; }
                    if (grid_pagos.Cols[col].Name == "fdeposito" && tipopago == "CHE" && Mycls.toint(grid_pagos[grid_pagos.Row, "posfecha"]) == 1) { return true; }
                    // EMP, ANT and DEV return here in either case, so the general valor rule below
                    // applies only to the other types.
                    if (grid_pagos.Cols[col].Name == "valor")
                    {
                        if(tipopago == "EMP" || tipopago == "ANT" || tipopago == "DEV")
                        {
                            if(Mycls.toint(grid_pagos[grid_pagos.Row, "documento"]) > 0)
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                    if (grid_pagos.Cols[col].Name == "valor") { return true; }
                }
            }
            return false;
        }

        /// <summary>
        /// A row of 0 appends at the end; any other value inserts at that index and shifts later
        /// rows down. The new row gets neutral values and is selected at tipopago, which is left
        /// blank from AddItem.
        /// </summary>
        private void GridPagos_AgregarLinea(int row)
        {

            try
            {

                if (row == 0)
                {
                    grid_pagos.AddItem("");
                    GridPagos_ResetLinea(grid_pagos.Rows.Count - 1);
                    grid_pagos.Select(grid_pagos.Rows.Count - 1, grid_pagos.Cols["tipopago"].Index);
                }
                else
                {
                    grid_pagos.AddItem("", row);
                    GridPagos_ResetLinea(row);
                    grid_pagos.Select(row, grid_pagos.Cols["tipopago"].Index);
                }

            }
            catch { }

        }

        /// <summary>
        /// Sets every column except tipopago to its neutral value. valido 0 sets apart rows created
        /// here from those loaded by Transacc_Cargar, which get 1.
        /// </summary>
        private void GridPagos_ResetLinea(int row)
        {

            try
            {

                grid_pagos[row, "codfinanciero"] = 0;
                
                grid_pagos[row, "institucion"] = 0;
                grid_pagos[row, "instdesc"] = "";
                
                grid_pagos[row, "tarjeta"] = 0;
                grid_pagos[row, "tarjdesc"] = "";
                grid_pagos[row, "tipocredito"] = "";
                grid_pagos[row, "plazocredito"] = 0;
                
                grid_pagos[row, "cuenta"] = "";
                
                grid_pagos[row, "tipodoc"] = "";
                grid_pagos[row, "sucursal"] = 0;
                grid_pagos[row, "documento"] = 0;
                grid_pagos[row, "linea"] = 0;
                
                grid_pagos[row, "posfecha"] = false;
                grid_pagos[row, "fdeposito"] = "";
                
                grid_pagos[row, "baseret"] = 0;
                grid_pagos[row, "valor"] = 0;
                grid_pagos[row, "prc"] = 0;
                
                grid_pagos[row, "valido"] = 0;

            }
            catch { }

        }

        /// <summary>
        /// Recomputes txt_totalabonos as the sum of each row's valor rounded to 2 places, then
        /// shows the difference against m_factura_total. When payments exceed the total, it shows
        /// Cambio in bold on a highlight colour; otherwise Saldo. Example: total 100.00 with rows
        /// 60.00 and 50.00 gives abonos 110.00 and Cambio 10.00. With no data rows, abonos is 0 and
        /// Saldo equals the total.
        /// </summary>
        private void GridPagos_Sumatoria()
        {

            try
            {

                txt_totalabonos.Value = 0;
                for (int row = 1; row <= grid_pagos.Rows.Count - 1; row++)
                {
                    txt_totalabonos.Value = Mycls.todec(txt_totalabonos.Value) + Mycls.round(grid_pagos[row, "valor"], 2);
                }

                // Payments equal to the total fall into the Saldo branch and show 0.
                if (Mycls.todec(txt_totalabonos.Value) > m_factura_total)
                {
                    txt_totalsaldocambio.Value = Mycls.todec(txt_totalabonos.Value) - m_factura_total;
                    label_saldo.Text = "Cambio:";
                    label_saldo.Font = new Font(label_saldo.Font, FontStyle.Bold);
                    txt_totalsaldocambio.BackColor = sam3_styles.ColorBackClientes2;
                }
                else
                {
                    txt_totalsaldocambio.Value = m_factura_total - Mycls.todec(txt_totalabonos.Value);
                    label_saldo.Text = "Saldo:";
                    label_saldo.Font = new Font(label_saldo.Font, FontStyle.Regular);
                    txt_totalsaldocambio.BackColor = Color.FromArgb(255, 255, 254);
                }

            }
            catch { }

        }

        private bool GridPagos_BuscarTipoPago(int row)
        {
            bool retornar = false; 
            try
            {
                if(grid_pagos[row, "tipopago"].ToString() != "" && grid_pagos[row, "tipopago"].ToString() != "CAM")
                {
                    // Single quotes are doubled, so the typed code stays a valid string literal
                    // inside the DataTable.Select filter.
                    DataRow[] retvalue = dt_tippagos.Select("cxctp_abrv='" + grid_pagos[row, "tipopago"].ToString().Replace("'", "''") + "'");
                    if (retvalue.Length != 0)
                    {
                        // The reset sets valor to 0 before the sum, so the amount still owed no
                        // longer counts this row's old value. Example: total 100 and this row's
                        // old 40 as the only payment leave 100 owed, not 60.
                        GridPagos_ResetLinea(row);
                        GridPagos_Sumatoria();
                        grid_pagos[row, "codfinanciero"] = grid_pagos[row, "tipopago"].ToString() == "TCR" ? 0 : Mycls.toint(retvalue[0]["cxctp_codfinan"]);
                        if (grid_pagos[row, "tipopago"].ToString() == "EFE")
                        {
                            grid_pagos[row, "valor"] = m_factura_total - Mycls.todec(txt_totalabonos.Value) > 0 ? m_factura_total - Mycls.todec(txt_totalabonos.Value) : 0; 
                        }
                        else if (grid_pagos[row, "tipopago"].ToString() == "TCR")
                        {
                            grid_pagos[row, "valor"] = m_factura_total - Mycls.todec(txt_totalabonos.Value) > 0 ? m_factura_total - Mycls.todec(txt_totalabonos.Value) : 0;
                        }
                        else if (grid_pagos[row, "tipopago"].ToString() == "CHE")
                        {
                            // CHE rows start with today's date as the deposit date, in the same
                            // dd/MM/yyyy text used on load.
                            grid_pagos[row, "fdeposito"] = DateTime.Now.ToString("dd/MM/yyyy");
                            grid_pagos[row, "valor"] = m_factura_total - Mycls.todec(txt_totalabonos.Value) > 0 ? m_factura_total - Mycls.todec(txt_totalabonos.Value) : 0;
                        }
                        else if (retvalue[0]["cxctp_tiporet"].ToString() == "R")
                        {
                            grid_pagos[row, "tipodoc"] = "RNT";
                            grid_pagos[row, "prc"] = Mycls.todec(retvalue[0]["cxctp_valor"]);
                            grid_pagos[row, "baseret"] = m_factura_subtotal;
                            // The retention is rounded to 2 places. Example: subtotal 500.00 and
                            // cxctp_valor 2 give 10.00.
                            grid_pagos[row, "valor"] = Mycls.round(m_factura_subtotal * (Mycls.todec(retvalue[0]["cxctp_valor"]) / 100), 2);
                        }
                        else if (retvalue[0]["cxctp_tiporet"].ToString() == "I")
                        {
                            grid_pagos[row, "tipodoc"] = "IVA";
                            grid_pagos[row, "prc"] = Mycls.todec(retvalue[0]["cxctp_valor"]);
                            grid_pagos[row, "baseret"] = m_factura_iva;
                            grid_pagos[row, "valor"] = Mycls.round(m_factura_iva * (Mycls.todec(retvalue[0]["cxctp_valor"]) / 100), 2);
                        }

                        GridPagos_Sumatoria();
                        retornar = true;
                    }
                    else
                    {
                        grid_pagos[row, "tipopago"] = "";
                        GridPagos_ResetLinea(row);
                        clscom.msgexcl("Tipo de pago no es válido", "");
                    }
                }
                else
                {
                    grid_pagos[row, "tipopago"] = "";
                    GridPagos_ResetLinea(row);
                }


            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            return retornar;
        }

        /// <summary>
        /// Checks codfinanciero against dt_tippagsub. Code 16 fixes tipocredito to DEB, while 18
        /// and 19 offer ROT|DIF and clear the current choice; any other known code leaves both the
        /// list and the value alone. An unknown code is reset to 0 with a message.
        /// GridPagos_ValidaTarjeta then runs in either case to clear credit fields that no longer
        /// apply.
        /// </summary>
        private bool GridPagos_BuscarCodFinanciero(int row)
        {

            bool retornar = false; 
            try
            {

                // The cell text is placed into the filter unquoted, so a value that is not numeric
                // makes Select throw. The catch turns that into a reset to 0 plus an error
                // message.
                DataRow[] retvalue = dt_tippagsub.Select("cxcsubt_num=" + grid_pagos[row, "codfinanciero"].ToString());
                if (retvalue.Length != 0)
                {
                    if (Mycls.toint(grid_pagos[row, "codfinanciero"]) == 16)
                    {
                        grid_pagos.Cols["tipocredito"].ComboList = "DEB";
                        grid_pagos[row, "tipocredito"] = "DEB";
                    }
                    else if (Mycls.toint(grid_pagos[row, "codfinanciero"]) == 18 || Mycls.toint(grid_pagos[row, "codfinanciero"]) == 19)
                    {
                        grid_pagos.Cols["tipocredito"].ComboList = "ROT|DIF";
                        grid_pagos[row, "tipocredito"] = "";
                    }
                    retornar = true;
                }
                else
                {
                    grid_pagos[row, "codfinanciero"] = 0;
                    clscom.msgexcl("Forma de pago (CF) no es válido", "");
                }

                // Runs after both the found and the not-found outcomes, so plazocredito and
                // tipocredito always match the final code.
                GridPagos_ValidaTarjeta(row);

            }
            catch (Exception ex)
            {
                grid_pagos[row, "codfinanciero"] = 0;
                clscom.msgerror_ex(ex);
            }
            return retornar;

        }

        /// <summary>
        /// The institution must exist with ban_tipo equal to the row's type, with DEP mapped to
        /// CHE, and a matching number. When found, the table's number and description are written
        /// back. A zero, missing or failing value clears the institution and the card and cuenta
        /// fields that depend on it.
        /// </summary>
        private bool GridPagos_BuscarInstitucion(int row)
        {

            bool retornar = false;
            try
            {

                if(Mycls.toint(grid_pagos[row, "institucion"]) > 0)
                {
                    string instipo = grid_pagos[row, "tipopago"].ToString() == "DEP" ? "CHE" : grid_pagos[row, "tipopago"].ToString();
                    DataRow[] retvalue = dt_bancos.Select("ban_tipo='" + instipo + "' AND ban_numero=" + Mycls.toint(grid_pagos[row, "institucion"]));
                    if (retvalue.Length != 0)
                    {
                        grid_pagos[row, "institucion"] = Mycls.toint(retvalue[0]["ban_numero"]);
                        grid_pagos[row, "instdesc"] = retvalue[0]["ban_descripcion"].ToString();
                        retornar = true;
                    }
                    else
                    {
                        GridPagos_ResetInstitucion(row);
                        clscom.msgexcl("ID Institución no válida", "");
                    }
                }
                else
                {
                    GridPagos_ResetInstitucion(row);
                }

            }
            catch (Exception ex)
            {
                GridPagos_ResetInstitucion(row);
                clscom.msgerror_ex(ex);
            }
            return retornar;

        }

        private bool GridPagos_BuscarTarjeta(int row)
        {
            
            bool retornar = false; 
            try
            {

                // A card number of 0 or less means none; it clears the card fields without any
                // message.
                if(Mycls.toint(grid_pagos[row, "tarjeta"]) > 0)
                {
                    DataRow[] retvalue = dt_tarjetas.Select("tcr_numero=" + grid_pagos[row, "tarjeta"].ToString());
                    if (retvalue.Length != 0)
                    {
                        grid_pagos[row, "tarjeta"] = Mycls.toint(retvalue[0]["tcr_numero"]);
                        grid_pagos[row, "tarjdesc"] = retvalue[0]["tcr_descripcion"].ToString();
                        retornar = true;
                    }
                    else
                    {
                        GridPagos_ResetTarjeta(row);
                        clscom.msgexcl("ID Tarjeta no válida", "");
                    }
                }
                else
                {
                    GridPagos_ResetTarjeta(row);
                }

            }
            catch (Exception ex)
            {
                GridPagos_ResetTarjeta(row);
                clscom.msgerror_ex(ex);
            }
            return retornar;

        }

        /// <summary>
        /// Clears the institution and everything tied to it: card, credit type, term and cuenta.
        /// </summary>
        private void GridPagos_ResetInstitucion(int row)
        {

            grid_pagos[row, "institucion"] = 0;
            grid_pagos[row, "instdesc"] = "";

            grid_pagos[row, "tarjeta"] = 0;
            grid_pagos[row, "tarjdesc"] = "";
            grid_pagos[row, "tipocredito"] = "";
            grid_pagos[row, "plazocredito"] = 0;

            grid_pagos[row, "cuenta"] = "";

        }

        /// <summary>
        /// Clears only the card and its credit fields, keeping institution and cuenta.
        /// </summary>
        private void GridPagos_ResetTarjeta(int row)
        {

            grid_pagos[row, "tarjeta"] = 0;
            grid_pagos[row, "tarjdesc"] = "";
            grid_pagos[row, "tipocredito"] = "";
            grid_pagos[row, "plazocredito"] = 0;

        }

        /// <summary>
        /// Keeps the credit fields consistent with codfinanciero. Code 19 keeps plazocredito only
        /// with DIF, code 16 always clears plazocredito, and any other code clears both tipocredito
        /// and plazocredito.
        /// </summary>
        private void GridPagos_ValidaTarjeta(int row)
        {

            if (Mycls.toint(grid_pagos[grid_pagos.Row, "codfinanciero"]) == 19)
            {
                if (grid_pagos[row, "tipocredito"].ToString() != "DIF")
                {
                    grid_pagos[row, "plazocredito"] = 0;
                }
            }
            else if (Mycls.toint(grid_pagos[grid_pagos.Row, "codfinanciero"]) == 16)
            {
                grid_pagos[row, "plazocredito"] = 0;
            }
            else
            {
                grid_pagos[row, "tipocredito"] = "";
                grid_pagos[row, "plazocredito"] = 0;
            }

        }

        /// <summary>
        /// Hands the key event to sam3_core.KeysProcessEvent with true as its third argument.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Any control wired to this handler marks the form edited, so closing runs the validation.
        /// </summary>
        private void EventoSimple_TextChanged(object sender, EventArgs e)
        {
            m_edited = true;
        }

        /// <summary>
        /// Accepts only the digit characters 0 to 9 (codes 48 to 57) and Backspace; every other
        /// character is marked handled and dropped.
        /// </summary>
        private void txt_ret_auth_KeyPress(object sender, KeyPressEventArgs e)
        {
            int tecla = e.KeyChar;
            if ((tecla < 48 || tecla > 57) && tecla != (int)Keys.Back)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Close raises FormClosing, where the validation may cancel it and keep the dialog open.
        /// </summary>
        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disposes the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and layout. The grid's columns and styles come from resource
        /// strings, and every handler above is attached here. The grid starts with only its header
        /// row, and KeyPreview lets the form's KeyDown see Escape before the grid does.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_facturas_data_pagos));
            this.loadcircle = new tormerix.sam_spinner();
            this.txt_cliente_id = new C1.Win.C1Input.C1TextBox();
            this.label_saldo = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.txt_totalabonos = new C1.Win.C1Input.C1NumericEdit();
            this.txt_totalsaldocambio = new C1.Win.C1Input.C1NumericEdit();
            this.grid_pagos = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.cmd_cerrar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalabonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalsaldocambio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(105, 196);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(59, 54);
            this.loadcircle.TabIndex = 420;
            this.loadcircle.TabStop = false;
            // 
            // txt_cliente_id
            // 
            this.txt_cliente_id.AcceptsEscape = false;
            this.txt_cliente_id.AutoSize = false;
            this.txt_cliente_id.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_cliente_id.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_id.DateTimeInput = false;
            this.txt_cliente_id.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_id.Enabled = false;
            this.txt_cliente_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_id.Location = new System.Drawing.Point(530, 225);
            this.txt_cliente_id.Margin = new System.Windows.Forms.Padding(1);
            this.txt_cliente_id.MaxLength = 49;
            this.txt_cliente_id.Name = "txt_cliente_id";
            this.txt_cliente_id.NumericInput = false;
            this.txt_cliente_id.Size = new System.Drawing.Size(101, 20);
            this.txt_cliente_id.TabIndex = 428;
            this.txt_cliente_id.Tag = null;
            this.txt_cliente_id.TextDetached = true;
            this.txt_cliente_id.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_id.Visible = false;
            this.txt_cliente_id.WordWrap = false;
            // 
            // label_saldo
            // 
            this.label_saldo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_saldo.Location = new System.Drawing.Point(645, 224);
            this.label_saldo.Name = "label_saldo";
            this.label_saldo.Size = new System.Drawing.Size(89, 20);
            this.label_saldo.TabIndex = 415;
            this.label_saldo.Text = "Saldo:";
            this.label_saldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label12
            // 
            this.Label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label12.Location = new System.Drawing.Point(645, 200);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(89, 20);
            this.Label12.TabIndex = 414;
            this.Label12.Text = "Total abonos:";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_totalabonos
            // 
            this.txt_totalabonos.AcceptsEscape = false;
            this.txt_totalabonos.AutoSize = false;
            this.txt_totalabonos.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_totalabonos.CustomFormat = "0.00";
            this.txt_totalabonos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_totalabonos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalabonos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalabonos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalabonos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalabonos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalabonos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalabonos.Enabled = false;
            this.txt_totalabonos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_totalabonos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalabonos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_totalabonos.Location = new System.Drawing.Point(739, 200);
            this.txt_totalabonos.Name = "txt_totalabonos";
            this.txt_totalabonos.NullText = "0";
            this.txt_totalabonos.ReadOnly = true;
            this.txt_totalabonos.Size = new System.Drawing.Size(111, 20);
            this.txt_totalabonos.TabIndex = 405;
            this.txt_totalabonos.TabStop = false;
            this.txt_totalabonos.Tag = null;
            this.txt_totalabonos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_totalabonos.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_totalabonos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_totalabonos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_totalsaldocambio
            // 
            this.txt_totalsaldocambio.AcceptsEscape = false;
            this.txt_totalsaldocambio.AutoSize = false;
            this.txt_totalsaldocambio.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_totalsaldocambio.CustomFormat = "0.00";
            this.txt_totalsaldocambio.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_totalsaldocambio.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalsaldocambio.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalsaldocambio.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalsaldocambio.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalsaldocambio.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalsaldocambio.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalsaldocambio.Enabled = false;
            this.txt_totalsaldocambio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_totalsaldocambio.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalsaldocambio.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_totalsaldocambio.Location = new System.Drawing.Point(739, 224);
            this.txt_totalsaldocambio.Name = "txt_totalsaldocambio";
            this.txt_totalsaldocambio.NullText = "0";
            this.txt_totalsaldocambio.ReadOnly = true;
            this.txt_totalsaldocambio.Size = new System.Drawing.Size(111, 20);
            this.txt_totalsaldocambio.TabIndex = 406;
            this.txt_totalsaldocambio.TabStop = false;
            this.txt_totalsaldocambio.Tag = null;
            this.txt_totalsaldocambio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_totalsaldocambio.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_totalsaldocambio.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_totalsaldocambio.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // grid_pagos
            // 
            this.grid_pagos.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_pagos.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_pagos.AutoClipboard = true;
            this.grid_pagos.AutoGenerateColumns = false;
            this.grid_pagos.BackColor = System.Drawing.Color.FromArgb(255, 238, 255);
            this.grid_pagos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_pagos.ColumnInfo = resources.GetString("grid_pagos.ColumnInfo");
            this.grid_pagos.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_pagos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_pagos.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_pagos.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_pagos.Location = new System.Drawing.Point(6, 32);
            this.grid_pagos.Name = "grid_pagos";
            this.grid_pagos.Rows.Count = 1;
            this.grid_pagos.Rows.DefaultSize = 19;
            this.grid_pagos.Rows.MaxSize = 19;
            this.grid_pagos.Rows.MinSize = 19;
            this.grid_pagos.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_pagos.Size = new System.Drawing.Size(872, 165);
            this.grid_pagos.StyleInfo = resources.GetString("grid_pagos.StyleInfo");
            this.grid_pagos.TabIndex = 22;
            this.grid_pagos.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_pagos_BeforeSelChange);
            this.grid_pagos.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_pagos_AfterSelChange);
            this.grid_pagos.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_pagos_StartEdit);
            this.grid_pagos.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_pagos_AfterEdit);
            this.grid_pagos.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_pagos_SetupEditor);
            this.grid_pagos.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_pagos_CellChanged);
            this.grid_pagos.Click += new System.EventHandler(this.grid_pagos_Click);
            this.grid_pagos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_pagos_KeyDown);
            this.grid_pagos.Leave += new System.EventHandler(this.grid_pagos_Leave);
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(664, 5);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(206, 23);
            this.C1Label13.TabIndex = 409;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Formas de pago :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.C1Label13.TextDetached = true;
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Location = new System.Drawing.Point(6, 212);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 429;
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // fact_trans_facturas_data_pagos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 250);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_cliente_id);
            this.Controls.Add(this.label_saldo);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.txt_totalabonos);
            this.Controls.Add(this.txt_totalsaldocambio);
            this.Controls.Add(this.grid_pagos);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_trans_facturas_data_pagos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Formas de pago de factura";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cxc_trans_cobros_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_trans_cobros_data_FormClosed);
            this.Load += new System.EventHandler(this.cxc_trans_cobros_data_Load);
            this.Shown += new System.EventHandler(this.cxc_trans_cobros_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_trans_cobros_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalabonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalsaldocambio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
