/*
 * Shows a window that lists customer discounts from the central server, filtered by customer
 * number, product line and free search text, and opens dialogs to create, edit, revalidate, print
 * and audit them. On Shown the form calls an init endpoint and then GridLista_Cargar, which
 * rebinds the grid to the "fact_descuentos" table in the reply and recolours the visible rows by
 * end date. Each dialog that closes with OK triggers the same reload with reubicar true, so the
 * user stays near the row they had. The customer and line filters are checked against the server
 * only when they change, using last_cliente and last_linea to remember the value already looked
 * up. Keyboard shortcuts call PerformClick on the buttons, so a key and a click run the same
 * handler; the window position is saved per user on close and restored on load.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using brilevia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Grid rows are bound to a DataTable rebuilt on every listing, so row indexes and row styles
    /// last only until the next GridLista_Cargar.
    /// </summary>
    public class fact_mant_descuentos : Form
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null; Dispose checks for
        /// null before disposing it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// One helper instance per form, used for every server call, message box and lookup below.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        public string m_permisos = "";
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1Input.C1Label label_registros;
        internal tormerix.sam_button cmd_eliminar;
        internal tormerix.sam_button cmd_modificar;
        internal tormerix.sam_button cmd_close;
        internal tormerix.sam_button cmd_nuevo;
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_ver;
        internal Label label2;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal Label label1;
        internal tormerix.sam_button cmd_imprimir;
        internal tormerix.sam_button cmd_auditoria;
        /// <summary>
        /// Customer number last confirmed by the F5 picker or by the Validating lookup. Starting at
        /// 0 matches the field's initial value 0, so leaving the field untouched triggers no
        /// search.
        /// </summary>
        private long last_cliente = 0L;
        internal C1.Win.C1Input.C1TextBox txt_linea_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_linea;
        /// <summary>
        /// Line number last confirmed by the F5 list or by BuscarLinea; BuscarLinea resets it to 0
        /// when a line is not found.
        /// </summary>
        private int last_linea = 0;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal Label label3;
        internal tormerix.sam_button cmd_revalidar2;

        /// <summary>
        /// Only builds the controls; no data is loaded until the Shown handler runs after the
        /// window is visible.
        /// </summary>
        public fact_mant_descuentos()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs before the window is first shown. The position is read per user under the form's
        /// Name, with the current designer position passed as the fallback value.
        /// </summary>
        private void inv_mant_articulos_Load(object sender, EventArgs e)
        {
            this.loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // The audit button is shown only to administrators. cmd_auditoria_Click checks the
            // flag again, because the F10 shortcut goes through PerformClick.
            this.cmd_auditoria.Visible = sam3_core.m_usersession.usuario_administrador == 1;
            // With no fixed column, column indexes match the data columns; the restore and default
            // column checks in GridLista_Cargar rely on this.
            this.grid_lista.Cols.Fixed = 0;
        }

        /// <summary>
        /// Runs after the window is painted, so the spinner can be seen while the init call and the
        /// first listing are pending.
        /// </summary>
        private async void inv_mant_articulos_Shown(object sender, EventArgs e)
        {
            try
            {
                this.loadcircle.Start();
                // The init response is parsed but its content is not used; only a valid reply
                // leads on to the first listing.
                mod_apiresp reps = await this.clscom.Api_Get("srv_fact", "fact_mant_descuentos_init", "cliente=" + 0.ToString() + "&getlinea=" + 0.ToString(), true, e_servidor.central);
                // An invalid reply skips the listing, and the grid keeps only its header row.
                if (reps.valido)
                {
                    JObject joa = JsonConvert.DeserializeObject<JObject>(reps.content);
                    this.GridLista_Cargar(false);
                }
            }
            catch (Exception ex)
            {
                // Errors from the call or from JSON parsing are shown to the user, and the form
                // stays open.
                this.clscom.msgerror_ex((Exception)ex, "", "");
            }
            this.loadcircle.Stop();
        }

        private void inv_mant_articulos_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized form reports off-screen coordinates, which would be restored on the next
            // open; the position is saved only when it is not minimized.
            if (this.WindowState == FormWindowState.Minimized)
                return;
            // Stored per user under the form's Name, the same keys the Load handler reads.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// KeyPreview is set, so this handler sees keys before the focused control; a key marked
        /// Handled here is not passed on to the control's own KeyDown handler.
        /// </summary>
        private void inv_mant_articulos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                // While a cell editor is open, Escape is left for the editor. From the grid,
                // Escape moves focus back to the customer filter, and only from elsewhere does it
                // close the form.
                if (this.grid_lista.Editor == null)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    if (this.grid_lista.Focused)
                    {
                        this.txt_cliente.Focus();
                        return;
                    }
                    else
                    {
                        this.cmd_close.PerformClick();
                    }
                }
            }
            else
            {
                // Only reached when the key is not a plain Escape. Each shortcut below accepts no
                // extra modifier apart from the Ctrl that is part of it.
                if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift && this.cmd_nuevo.Enabled)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    this.cmd_nuevo.PerformClick();
                    return;
                }

                // Ctrl+R is gated on cmd_nuevo.Enabled rather than on the revalidate button's own
                // state.
                if (e.KeyCode == Keys.R && e.Control && !e.Alt && !e.Shift && this.cmd_nuevo.Enabled)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    this.cmd_revalidar2.PerformClick();
                    return;
                }

                if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift && this.cmd_imprimir.Enabled)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    this.cmd_imprimir.PerformClick();
                    return;
                }

                if (e.KeyCode == Keys.F11 && !e.Control && !e.Alt && !e.Shift && this.cmd_ver.Enabled)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    this.cmd_ver.PerformClick();
                    return;
                }
            }
        }

        /// <summary>
        /// A plain listing: reubicar false moves the cursor to column 2 instead of restoring the
        /// old position.
        /// </summary>
        private void cmd_ver_Click(object sender, EventArgs e)
        {
            this.GridLista_Cargar(false);
        }

        /// <summary>
        /// async void: callers continue before the list arrives, so a call followed right away by
        /// more code sees the old grid. Exceptions are reported here and do not reach the caller.
        /// </summary>
        private async void GridLista_Cargar(bool reubicar)
        {
            try
            {
                // Position is captured before the reload so that, when reubicar is true, the user
                // stays near the row they had open. After an add, edit or revalidate the row count
                // can change, so each saved index is range-checked against the new grid before it
                // is restored.
                int currow = this.grid_lista.Row;
                int curcol = this.grid_lista.Col;
                int curtoprow = this.grid_lista.TopRow;
                this.loadcircle.Start();
                int liname = 0;
                liname = Mycls.toint(this.txt_linea.Value);
                // The search text is URL encoded, so any '&' or '=' in txt_buscar stays within
                // this field.
                string getparam = "cliente=" + this.txt_cliente.Value.ToString() + "&linea=" + liname.ToString() + "&buscar=" + Uri.EscapeDataString(this.txt_buscar.Text);
                mod_apiresp rep = await this.clscom.Api_Get("srv_fact", "fact_mant_descuentos_lista", getparam, true, e_servidor.central);
                if (rep.valido)
                {
                    JObject jo = JsonConvert.DeserializeObject<JObject>(rep.content);
                    // The "fact_descuentos" array becomes a DataTable whose columns take the JSON
                    // property names; the grid's predefined columns bind to them by name.
                    DataTable DT = JsonConvert.DeserializeObject<DataTable>(jo["fact_descuentos"].ToString());
                    // The record count is read from the first element of the "config" array in the
                    // response.
                    this.label_registros.Text = jo["config"].First["registros"].ToString();
                    // Replacing the DataSource discards the old rows, so the indexes saved above
                    // refer to the previous list until they are range-checked.
                    this.grid_lista.DataSource = DT;
                    // Row 0 is the fixed header, so a count of 1 means the server returned no
                    // discounts; the column styling and recolouring are skipped then.
                    if (this.grid_lista.Rows.Count > 1)
                    {
                        if (reubicar)
                        {
                            // A saved index of 1 or less is not restored, and the grid keeps the
                            // default position set by the new DataSource.
                            if (curtoprow > 1 && curtoprow < this.grid_lista.Rows.Count)
                            {
                                this.grid_lista.TopRow = curtoprow;
                            }

                            if (currow > 1 && currow < this.grid_lista.Rows.Count)
                            {
                                this.grid_lista.Row = currow;
                            }

                            if (curcol > 1 && curcol < this.grid_lista.Cols.Count)
                            {
                                this.grid_lista.Col = curcol;
                            }
                        }
                        else
                        {
                            // On a plain listing the cursor starts in column 2 rather than where
                            // it was before.
                            this.grid_lista.Col = 2;
                        }

                        // These column names must exist in the grid's ColumnInfo, because
                        // AutoGenerateColumns is off; an unknown name would throw and end up in
                        // the catch below.
                        this.grid_lista.Cols["desc_descuento1"].Style.BackColor = sam3_styles.ColorBackInventarios1;
                        this.grid_lista.Cols["desc_descuento2"].Style.BackColor = sam3_styles.ColorBackInventarios1;
                        this.grid_lista.Cols["desc_descuento3"].Style.BackColor = sam3_styles.ColorBackInventarios2;
                        this.grid_lista.Cols["desc_descuento4"].Style.BackColor = sam3_styles.ColorBackInventarios2;
                        this.grid_lista.Cols["art_stock"].Style.BackColor = sam3_styles.ColorBackVentas1;
                        // The new DataSource replaces the rows, so the row colours set earlier are
                        // gone; recolour the rows now visible.
                        this.AfterScroll();
                    }
                }

                // Focus goes to the grid even when the reply was invalid, so the grid's own
                // shortcuts work right after a listing.
                this.grid_lista.Focus();
            }
            catch (Exception ex)
            {
                this.clscom.msgerror_ex((Exception)ex, "", "");
            }
            // Reached after success or error, because the catch does not rethrow.
            this.loadcircle.Stop();
        }

        /// <summary>
        /// Binding an empty DataTable leaves Rows.Count at 1, which the Rows.Count &gt; 1 check in
        /// GridLista_Cargar treats as no data.
        /// </summary>
        private void GridLista_Limpiar()
        {
            this.grid_lista.DataSource = new DataTable();
        }

        private void Grid_Lista_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The list is view-only: any text editor the grid opens is made read-only, so typing in a
        /// cell cannot change the bound row.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Editors that are not a TextBox are left unchanged.
            if (!(this.grid_lista.Editor is TextBox))
                return;
            (this.grid_lista.Editor as TextBox).ReadOnly = true;
        }

        /// <summary>
        /// Fires only while the grid has focus, so edit, delete and audit act on the selected row.
        /// A key is taken only when its button is enabled; otherwise it goes on to the grid.
        /// </summary>
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift && this.cmd_modificar.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_modificar.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift && this.cmd_eliminar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_eliminar.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift && this.cmd_auditoria.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_auditoria.PerformClick();
                return;
            }
        }

        /// <summary>
        /// Each scroll brings new rows into view, and those rows have not been coloured yet.
        /// </summary>
        private void Grid_Lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            this.AfterScroll();
        }

        private void Grid_Lista_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void AfterScroll()
        {
            // When TopRow equals BottomRow the visible range is treated as empty (for example a
            // grid holding only its header row), and nothing is styled.
            if (this.grid_lista.TopRow == this.grid_lista.BottomRow)
                return;
            // With TopRow 5 and BottomRow 24, rows 5 through 24 inclusive get a ForeColor; rows
            // outside that range keep whatever style they had.
            for (int index = this.grid_lista.TopRow; index <= this.grid_lista.BottomRow; ++index)
            {
                // Rows whose end date (desc_ffin) is already past are drawn black; rows still in
                // force, or with an end date later than now, are drawn in blue (0, 0, 194). Only
                // the visible rows TopRow..BottomRow are styled, so this must run again after
                // every scroll and reload.
                if (Mycls.todate(this.grid_lista[index, "desc_ffin"]) < DateTime.Now)
                {
                    // StyleNew gives the row a style of its own, so this ForeColor affects only
                    // this row.
                    this.grid_lista.Rows[index].StyleNew.ForeColor = Color.Black;
                }
                else
                {
                    this.grid_lista.Rows[index].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                }
            }
        }

        /// <summary>
        /// Opens the entry dialog for a new discount, handing it the customer number from the
        /// filter field.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            this.grid_lista.Focus();
            fact_mant_descuentos_data form = new fact_mant_descuentos_data();
            // Transacc_Crear runs before ShowDialog, so the dialog opens already set up for a new
            // record.
            form.Transacc_Crear(Mycls.tolng(this.txt_cliente.Value));
            form.ShowDialog();
            // Modal, so the reload below waits until the dialog is closed.
            if (form.DialogResult == DialogResult.OK)
            {
                // With reubicar true the saved top row, row and column are restored when they are
                // still in range.
                this.GridLista_Cargar(true);
            }

            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after its result has been read.
            form.Dispose();
        }

        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            // Row 0 is the header; with no data row selected the button only beeps.
            if (this.grid_lista.Row > 0)
            {
                this.grid_lista.Focus();
                // desc_numero of the selected row identifies the discount to load into the dialog.
                long tr_numero = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "desc_numero"]);
                fact_mant_descuentos_data form = new fact_mant_descuentos_data();
                form.Transacc_Modificar(tr_numero);
                // Unlike the new-record dialog, this one is shown with this form as its owner.
                form.ShowDialog((IWin32Window)this);
                if (form.DialogResult == DialogResult.OK)
                {
                    this.GridLista_Cargar(true);
                }

                form.Dispose();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            try
            {
                this.grid_lista.Focus();
                if (this.grid_lista.Row > 0)
                {
                    // Row 0 is the header, so Row > 0 guarantees a data row is selected.
                    long desnum = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "desc_numero"]);
                    string desdes = this.grid_lista[this.grid_lista.Row, "desc_descripcion"].ToString();
                    // Nothing is sent unless the user confirms. The prompt shows the discount's
                    // description.
                    if (this.clscom.msgyesno("Confirme la eliminación del descuento: " + desdes + "?", ""))
                    {
                        mod_apiresp x = await this.clscom.Api_Post(null, "srv_fact", "fact_mant_descuentos_delete", "id=" + desnum.ToString(), true, e_servidor.central);
                        // Only the local row is removed after a confirmed delete, with no reload,
                        // so the record count label keeps showing the old total until the next
                        // listing.
                        if (x.valido)
                            this.grid_lista.RemoveItem(this.grid_lista.Row);
                    }
                }
                else
                    sam3_styles.Beep();
            }
            catch (Exception ex)
            {
                this.clscom.msgerror_ex((Exception)ex, "", "");
            }
        }

        /// <summary>
        /// Escape also reaches this through PerformClick when no grid editor is open and the grid
        /// does not have focus.
        /// </summary>
        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired only to txt_buscar, where the shared key handler receives every key event of the
        /// search box.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// F5 opens the customer picker unless the field is read-only; every other key goes to the
        /// shared Enter-only handler.
        /// </summary>
        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !this.txt_cliente.ReadOnly)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cxc_lista_clientes form = new cxc_lista_clientes();
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                {
                    // The number and name come from the picker, with no further server lookup.
                    this.txt_cliente.Value = form.m_return_cliente;
                    this.txt_cliente_nombre.Text = form.m_return_nombre;
                    // The F5 lookup marks this customer as already validated, so the Validating
                    // handler that fires on the TAB below does not search it again.
                    this.last_cliente = Mycls.tolng(this.txt_cliente.Value);
                    // The TAB is sent only after the picker closes with OK, moving focus to the
                    // next field as if the user had pressed it.
                    SendKeys.Send("{TAB}");
                }

                // Disposed whether or not a customer was chosen.
                form.Dispose();
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// The lookup runs only when the value differs from last_cliente, which avoids a server
        /// query each time focus passes through unchanged. An async void Validating handler cannot
        /// cancel validation, so an unknown customer only pulls focus back. The field is then
        /// overwritten with whatever the search returned.
        /// </summary>
        private async void txt_cliente_Validating(object sender, CancelEventArgs e)
        {
            // Example: with last_cliente 150 and the field still showing 150 the search is
            // skipped; typing 151 runs it.
            if (this.last_cliente != Mycls.tolng(this.txt_cliente.Value))
            {
                SamServer.mod_cxc_clientes_mini cxc_cli = await this.clscom.Search_Cliente(this.txt_cliente.Value, true);
                // A number of 0 or less never pulls focus back, even when the search does not find
                // it.
                if (cxc_cli.encontrado != 1 && Mycls.tolng(this.txt_cliente.Value) > 0L)
                {
                    this.txt_cliente.Focus();
                }

                this.txt_cliente.Value = cxc_cli.cliente_num;
                // Updated together with the field, so leaving the field again does not repeat the
                // search.
                this.last_cliente = cxc_cli.cliente_num;
                this.txt_cliente_nombre.Text = cxc_cli.cliente_nombre;
                cxc_cli = (SamServer.mod_cxc_clientes_mini)null;
            }
        }

        /// <summary>
        /// Hands the current filters (customer and name, line and description, search text) to the
        /// revalidation dialog, so it opens with the filters the user set here.
        /// </summary>
        private void cmd_revalidar_Click(object sender, EventArgs e)
        {
            this.grid_lista.Focus();
            int cab_linea = Mycls.toint(this.txt_linea.Value);
            string cab_linea_desc = this.txt_linea_desc.Text;
            fact_mant_descuentos_reval frm = new fact_mant_descuentos_reval();
            frm.Transacc_Cargar(Mycls.tolng(this.txt_cliente.Value),this.txt_cliente_nombre.Text,cab_linea,cab_linea_desc,this.txt_buscar.Text);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                this.GridLista_Cargar(true);
            }

            frm.Dispose();
        }

        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                this.clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }

            // Needs a selected data row; otherwise the button only beeps.
            if (this.grid_lista.Row > 0)
            {
                try
                {
                    // desc_numero is read as an int and then widened to long, while edit and
                    // delete read it as a long.
                    int tr_numero = Mycls.toint(this.grid_lista[this.grid_lista.Row, "desc_numero"]);
                    this.clscom.AuditoriaVer("FA", "DESCUENTO", 0, "", (long)tr_numero);
                }
                catch (Exception ex)
                {
                    this.clscom.msgerror_ex((Exception)ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // An already open report window is reused instead of opening a second one; either way
            // it is reloaded for the current customer.
            fact_rep_listadescuentos mymod = (fact_rep_listadescuentos)sam3_core.FormaGetObj("fact_rep_listadescuentos");
            if (mymod == null)
            {
                mymod = new fact_rep_listadescuentos();
                mymod.MdiParent = this.MdiParent;
                mymod.Show();
            }

            // Runs on every click, so the report follows the customer currently in the filter. The
            // line and search text are not passed.
            mymod.Transacc_Cargar(Mycls.tolng(this.txt_cliente.Value));
            mymod.Focus();
        }

        /// <summary>
        /// F5 opens the product line list when the field is enabled; every other key goes to the
        /// shared Enter-only handler.
        /// </summary>
        private void txt_linea_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && this.txt_linea.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Lista_Lineas is called synchronously, while the customer picker uses a form and
                // ShowDialog.
                SamServer.mod_inv_lineas_mini mymod = this.clscom.Lista_Lineas();
                // If no line was chosen, the fields keep their values and focus does not move.
                if (mymod.encontrado == 1)
                {
                    // last_linea is set before the TAB, so the Validated event that the TAB causes
                    // sees the value as already checked.
                    this.last_linea = mymod.linea_num;
                    this.txt_linea.Value = mymod.linea_num;
                    this.txt_linea_desc.Text = mymod.linea_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Validated fires on every focus change, and last_linea limits the lookup to values that
        /// actually changed.
        /// </summary>
        private void txt_linea_Validated(object sender, EventArgs e)
        {
            // Example: with last_linea 12 and the field still 12, BuscarLinea is skipped; changing
            // the field to 7 runs it.
            if (this.last_linea != Mycls.toint(this.txt_linea.Value))
            {
                this.BuscarLinea();
            }
        }

        /// <summary>
        /// A product line number that is not found resets the field to 0, meaning no line filter; a
        /// value of 0 or less only clears the description. async void: callers continue before the
        /// lookup completes.
        /// </summary>
        private async void BuscarLinea()
        {
            if (Mycls.toint(this.txt_linea.Value) > 0)
            {
                SamServer.mod_inv_lineas_mini lin_mod = await this.clscom.Search_Linea(this.txt_linea.Value, false);
                if (lin_mod.encontrado == 1)
                {
                    this.last_linea = Mycls.toint(this.txt_linea.Value);
                    this.txt_linea_desc.Text = lin_mod.linea_nombre;
                }
                else
                {
                    // Reset together with the field, so both hold 0 and the next Validated does
                    // not search again.
                    this.last_linea = 0;
                    this.txt_linea.Value = 0;
                    this.txt_linea_desc.Text = "";
                }

                lin_mod = (SamServer.mod_inv_lineas_mini)null;
            }
            else
            {
                this.txt_linea_desc.Text = "";
            }
        }

        /// <summary>
        /// Disposes the component container only when called through Dispose() and not from a
        /// finalizer, then lets Form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. The grid's column layout and styles are read
        /// from the form's resources, and AutoGenerateColumns is off, so only those columns are
        /// shown. The grid starts with a single header row. KeyPreview is set so the form's KeyDown
        /// handler sees keys first. cmd_auditoria starts hidden until the Load handler checks the
        /// user's administrator flag. txt_cliente and txt_linea both start at 0, the same starting
        /// values held by last_cliente and last_linea.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(fact_mant_descuentos));
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_nuevo = new tormerix.sam_button();
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_ver = new tormerix.sam_button();
            this.label2 = new Label();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.label1 = new Label();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_auditoria = new tormerix.sam_button();
            this.txt_linea_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_linea = new C1.Win.C1Input.C1NumericEdit();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.label3 = new Label();
            this.cmd_revalidar2 = new tormerix.sam_button();
            ((ISupportInitialize)this.grid_lista).BeginInit();
            ((ISupportInitialize)this.label_registros).BeginInit();
            ((ISupportInitialize)this.txt_cliente).BeginInit();
            ((ISupportInitialize)this.txt_cliente_nombre).BeginInit();
            ((ISupportInitialize)this.txt_linea_desc).BeginInit();
            ((ISupportInitialize)this.txt_linea).BeginInit();
            ((ISupportInitialize)this.txt_buscar).BeginInit();
            this.SuspendLayout();
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grid_lista.BackColor = Color.White;
            this.grid_lista.BackgroundImageLayout = ImageLayout.Center;
            this.grid_lista.ColumnInfo = componentResourceManager.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new Font("Microsoft Sans Serif", 8f);
            this.grid_lista.ForeColor = Color.Black;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new Point(6, 58);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new Size(905, 379);
            this.grid_lista.StyleInfo = componentResourceManager.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_Lista_AfterScroll);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new EventHandler(this.Grid_Lista_Click);
            this.grid_lista.KeyDown += new KeyEventHandler(this.grid_lista_KeyDown);
            this.grid_lista.KeyPress += new KeyPressEventHandler(this.Grid_Lista_KeyPress);
            this.label_registros.BackColor = SystemColors.Control;
            this.label_registros.BorderStyle = BorderStyle.Fixed3D;
            this.label_registros.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label_registros.Location = new Point(633, 32);
            this.label_registros.Margin = new Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new Size(276, 21);
            this.label_registros.TabIndex = 204;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            this.cmd_eliminar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_eliminar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_eliminar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_eliminar.FlatStyle = FlatStyle.Flat;
            this.cmd_eliminar.Image = (Image)null;
            this.cmd_eliminar.ImageIcon = SamIcon.cancel;
            this.cmd_eliminar.Location = new Point(198, 441);
            this.cmd_eliminar.Margin = new Padding(0);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Size = new Size(92, 32);
            this.cmd_eliminar.TabIndex = 198;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.Click += new EventHandler(this.cmd_eliminar_Click);
            this.cmd_modificar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_modificar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_modificar.FlatStyle = FlatStyle.Flat;
            this.cmd_modificar.Image = (Image)null;
            this.cmd_modificar.ImageIcon = SamIcon.pencil;
            this.cmd_modificar.Location = new Point(102, 441);
            this.cmd_modificar.Margin = new Padding(0);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Size = new Size(92, 32);
            this.cmd_modificar.TabIndex = 197;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.Click += new EventHandler(this.cmd_modificar_Click);
            this.cmd_close.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmd_close.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_close.DialogResult = DialogResult.Cancel;
            this.cmd_close.FlatStyle = FlatStyle.Flat;
            this.cmd_close.Image = (Image)null;
            this.cmd_close.ImageIcon = SamIcon.cerrar;
            this.cmd_close.Location = new Point(818, 441);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Size = new Size(92, 32);
            this.cmd_close.TabIndex = 199;
            this.cmd_close.TabStop = false;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.Click += new EventHandler(this.cmd_close_Click);
            this.cmd_nuevo.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_nuevo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_nuevo.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_nuevo.FlatStyle = FlatStyle.Flat;
            this.cmd_nuevo.Image = (Image)null;
            this.cmd_nuevo.ImageIcon = SamIcon.add;
            this.cmd_nuevo.Location = new Point(6, 441);
            this.cmd_nuevo.Margin = new Padding(0);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Size = new Size(92, 32);
            this.cmd_nuevo.TabIndex = 196;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.Click += new EventHandler(this.cmd_nuevo_Click);
            this.loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.loadcircle.Location = new Point(851, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new Size(62, 54);
            this.loadcircle.TabIndex = 366;
            this.loadcircle.TabStop = false;
            this.cmd_ver.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_ver.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_ver.FlatStyle = FlatStyle.Flat;
            this.cmd_ver.Image = (Image)null;
            this.cmd_ver.ImageIcon = SamIcon.search;
            this.cmd_ver.ImageIconSize = SamIconSize.Icon24;
            this.cmd_ver.Location = new Point(287, 28);
            this.cmd_ver.Name = "cmd_ver";
            this.cmd_ver.Size = new Size(90, 22);
            this.cmd_ver.TabIndex = 4;
            this.cmd_ver.Text = "Ver/Listar";
            this.cmd_ver.Click += new EventHandler(this.cmd_ver_Click);
            this.label2.BorderStyle = BorderStyle.Fixed3D;
            this.label2.Location = new Point(11, 5);
            this.label2.Margin = new Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new Size(51, 20);
            this.label2.TabIndex = 375;
            this.label2.Text = "Cliente: ";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = Color.White;
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.DisabledForeColor = Color.Black;
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_cliente.EditFormat.CustomFormat = "######0";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_cliente.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new Padding(0);
            this.txt_cliente.Location = new Point(66, 5);
            this.txt_cliente.Margin = new Padding(2);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.Size = new Size(57, 20);
            this.txt_cliente.TabIndex = 1;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = HorizontalAlignment.Right;
            this.txt_cliente.Value = 0M;
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.KeyDown += new KeyEventHandler(this.txt_cliente_KeyDown);
            this.txt_cliente.Validating += new CancelEventHandler(this.txt_cliente_Validating);
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = Color.White;
            this.txt_cliente_nombre.CharacterCasing = CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = Color.Black;
            this.txt_cliente_nombre.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_cliente_nombre.Location = new Point(126, 5);
            this.txt_cliente_nombre.Margin = new Padding(2);
            this.txt_cliente_nombre.MaxLength = 240;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.ReadOnly = true;
            this.txt_cliente_nombre.Size = new Size(251, 20);
            this.txt_cliente_nombre.TabIndex = 1;
            this.txt_cliente_nombre.TabStop = false;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_nombre.WordWrap = false;
            this.label1.BorderStyle = BorderStyle.Fixed3D;
            this.label1.Location = new Point(391, 5);
            this.label1.Margin = new Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new Size(49, 20);
            this.label1.TabIndex = 376;
            this.label1.Text = "Línea: ";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.cmd_imprimir.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_imprimir.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmd_imprimir.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_imprimir.FlatStyle = FlatStyle.Flat;
            this.cmd_imprimir.Image = (Image)null;
            this.cmd_imprimir.ImageIcon = SamIcon.printer;
            this.cmd_imprimir.Location = new Point(294, 441);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Size = new Size(92, 32);
            this.cmd_imprimir.TabIndex = 377;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.Click += new EventHandler(this.cmd_imprimir_Click);
            this.cmd_auditoria.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_auditoria.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmd_auditoria.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_auditoria.FlatStyle = FlatStyle.Flat;
            this.cmd_auditoria.Image = (Image)null;
            this.cmd_auditoria.ImageIcon = SamIcon.clipboard;
            this.cmd_auditoria.Location = new Point(722, 441);
            this.cmd_auditoria.Name = "cmd_auditoria";
            this.cmd_auditoria.ShortCut = "F10";
            this.cmd_auditoria.Size = new Size(92, 32);
            this.cmd_auditoria.TabIndex = 379;
            this.cmd_auditoria.TabStop = false;
            this.cmd_auditoria.Text = "Auditoría";
            this.cmd_auditoria.Visible = false;
            this.cmd_auditoria.Click += new EventHandler(this.cmd_auditoria_Click);
            this.txt_linea_desc.AcceptsEscape = false;
            this.txt_linea_desc.AutoSize = false;
            this.txt_linea_desc.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_linea_desc.CharacterCasing = CharacterCasing.Upper;
            this.txt_linea_desc.DateTimeInput = false;
            this.txt_linea_desc.DisabledForeColor = Color.Black;
            this.txt_linea_desc.Enabled = false;
            this.txt_linea_desc.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_linea_desc.Location = new Point(486, 5);
            this.txt_linea_desc.Margin = new Padding(2);
            this.txt_linea_desc.MaxLength = 240;
            this.txt_linea_desc.Name = "txt_linea_desc";
            this.txt_linea_desc.NumericInput = false;
            this.txt_linea_desc.Size = new Size(182, 20);
            this.txt_linea_desc.TabIndex = 380;
            this.txt_linea_desc.Tag = null;
            this.txt_linea_desc.TextDetached = true;
            this.txt_linea_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea_desc.WordWrap = false;
            this.txt_linea.AcceptsEscape = false;
            this.txt_linea.AutoSize = false;
            this.txt_linea.BackColor = Color.White;
            this.txt_linea.CustomFormat = "0";
            this.txt_linea.DisabledForeColor = Color.Black;
            this.txt_linea.DisplayFormat.CustomFormat = "0;-0; ";
            this.txt_linea.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_linea.EditFormat.CustomFormat = "#########";
            this.txt_linea.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_linea.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_linea.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.ImagePadding = new Padding(0);
            this.txt_linea.Location = new Point(444, 5);
            this.txt_linea.Margin = new Padding(2);
            this.txt_linea.MaxLength = 9;
            this.txt_linea.Name = "txt_linea";
            this.txt_linea.NullText = "0";
            this.txt_linea.Size = new Size(38, 20);
            this.txt_linea.TabIndex = 2;
            this.txt_linea.Tag = null;
            this.txt_linea.TextAlign = HorizontalAlignment.Right;
            this.txt_linea.Value = 0M;
            this.txt_linea.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_linea.KeyDown += new KeyEventHandler(this.txt_linea_KeyDown);
            this.txt_linea.Validated += new EventHandler(this.txt_linea_Validated);
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = Color.White;
            this.txt_buscar.CharacterCasing = CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = Color.Black;
            this.txt_buscar.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_buscar.Location = new Point(66, 29);
            this.txt_buscar.Margin = new Padding(2);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new Size(217, 20);
            this.txt_buscar.TabIndex = 3;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.label3.BorderStyle = BorderStyle.Fixed3D;
            this.label3.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label3.Location = new Point(11, 29);
            this.label3.Margin = new Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new Size(51, 20);
            this.label3.TabIndex = 387;
            this.label3.Text = "Buscar:";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            this.cmd_revalidar2.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_revalidar2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmd_revalidar2.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_revalidar2.FlatStyle = FlatStyle.Flat;
            this.cmd_revalidar2.Image = (Image)null;
            this.cmd_revalidar2.ImageIcon = SamIcon.refresh;
            this.cmd_revalidar2.Location = new Point(496, 441);
            this.cmd_revalidar2.Name = "cmd_revalidar2";
            this.cmd_revalidar2.ShortCut = "Ctrl+R";
            this.cmd_revalidar2.Size = new Size(107, 32);
            this.cmd_revalidar2.TabIndex = 388;
            this.cmd_revalidar2.TabStop = false;
            this.cmd_revalidar2.Text = "Revalidar";
            this.cmd_revalidar2.Click += new EventHandler(this.cmd_revalidar_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(915, 481);
            this.Controls.Add((Control)this.cmd_revalidar2);
            this.Controls.Add((Control)this.txt_buscar);
            this.Controls.Add((Control)this.label3);
            this.Controls.Add((Control)this.txt_linea_desc);
            this.Controls.Add((Control)this.txt_linea);
            this.Controls.Add((Control)this.cmd_auditoria);
            this.Controls.Add((Control)this.cmd_imprimir);
            this.Controls.Add((Control)this.label1);
            this.Controls.Add((Control)this.label2);
            this.Controls.Add((Control)this.txt_cliente);
            this.Controls.Add((Control)this.txt_cliente_nombre);
            this.Controls.Add((Control)this.cmd_ver);
            this.Controls.Add((Control)this.loadcircle);
            this.Controls.Add((Control)this.grid_lista);
            this.Controls.Add((Control)this.label_registros);
            this.Controls.Add((Control)this.cmd_eliminar);
            this.Controls.Add((Control)this.cmd_modificar);
            this.Controls.Add((Control)this.cmd_close);
            this.Controls.Add((Control)this.cmd_nuevo);
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "fact_mant_descuentos";
            this.ShowInTaskbar = false;
            this.Text = "Mantenimiento de descuentos";
            this.FormClosed += new FormClosedEventHandler(this.inv_mant_articulos_FormClosed);
            this.Load += new EventHandler(this.inv_mant_articulos_Load);
            this.Shown += new EventHandler(this.inv_mant_articulos_Shown);
            this.KeyDown += new KeyEventHandler(this.inv_mant_articulos_KeyDown);
            ((ISupportInitialize)this.grid_lista).EndInit();
            ((ISupportInitialize)this.label_registros).EndInit();
            ((ISupportInitialize)this.txt_cliente).EndInit();
            ((ISupportInitialize)this.txt_cliente_nombre).EndInit();
            ((ISupportInitialize)this.txt_linea_desc).EndInit();
            ((ISupportInitialize)this.txt_linea).EndInit();
            ((ISupportInitialize)this.txt_buscar).EndInit();
            this.ResumeLayout(false);
        }
    }
}
