/*
 * Edits product sale prices per branch in a grid, with one GENERAL price column and one column per
 * selected branch. GridLista_Cargar fetches rows and the branch list from the API by brand number
 * and search text, binds the rows, then calls InitGrid to lay out columns and headers. Edits,
 * either typed in a cell or copied from GENERAL with F9, set a hidden per-row flag and the
 * form-wide m_modificado, and cmd_grabar_Click posts only the flagged rows. m_modificado gates
 * closing, reloading and exporting behind a prompt or refusal, and the save reads branch numbers
 * back from header text that InitGrid wrote.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Input;
using Newtonsoft.Json;
using SamServer;
using System.Collections.Generic;

namespace sam3_api
{
    /// <summary>
    /// This form edits the sale price of each product per branch. It shows one GENERAL column plus
    /// one column per selected branch, and sends only the changed rows when saving.
    /// </summary>
    public class fact_mant_precpuntvent : Form
    {
        /// <summary>
        /// Shared helper used for every API call, message box and lookup dialog on this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Set by a cell edit or the F9 copy. Cleared by any finished load or by a save the server
        /// accepts. Close, reload, reselect and export all check it first.
        /// </summary>
        private bool m_modificado;
        /// <summary>
        /// True only while GridLista_Cargar is running.
        /// </summary>
        private bool m_procesando;

        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal C1Label label_registros;
        private tormerix.sam_button cmd_close;
        private tormerix.sam_button cmd_consultar;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_listar;
        internal Label Label3;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_seleccionar;
        internal C1TextBox txt_buscar;
        internal Label Label2;
        internal Label Label1;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1TextBox txt_marca_desc;
        /// <summary>
        /// Brand number filter. Its Tag holds the last brand number that was looked up, which the
        /// Validated handler compares against.
        /// </summary>
        internal C1NumericEdit txt_marca;

        public fact_mant_precpuntvent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the window position and size saved for this form's Name. Position falls back to
        /// the current Left and Top, and size falls back to 946 by 550.
        /// </summary>
        private void inv_mant_articulos_Load(object sender, EventArgs e)
        {
            // Keeps the spinner idle until a load or save actually starts.
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            Width = sam3_core.GetSettingUsrInt(Name, "width", 946);
            Height = sam3_core.GetSettingUsrInt(Name, "height", 550);
        }

        /// <summary>
        /// Runs the first load once the form is on screen, with the brand and search fields still
        /// at their initial values.
        /// </summary>
        private void inv_mant_articulos_Shown(object sender, EventArgs e)
        {
            GridLista_Cargar();
        }

        /// <summary>
        /// FormClosed fires only once FormClosing has not cancelled, so geometry is saved only when
        /// the form really closes.
        /// </summary>
        private void inv_mant_articulos_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports position and size values that should not be restored, so
            // nothing is saved in that state.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
                sam3_core.SaveSettingUsrInt(Name, "width", Width);
                sam3_core.SaveSettingUsrInt(Name, "height", Height);
            }
        }

        /// <summary>
        /// This also runs for Escape and the Cerrar button, since both end in Close().
        /// </summary>
        private void fact_mant_precxsucspos_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_modificado)
            {
                // Answering no cancels the close and keeps the unsaved prices on screen.
                if (!clscom.msgyesno("Precios han sido modificados al cerrar la pantalla perderá dichos precios, desea continuar?"))
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// KeyPreview is true, so this handler sees keys before the focused control does. Each
        /// shortcut fires only with no Ctrl, Alt or Shift held.
        /// </summary>
        private void inv_mant_articulos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                // While a cell editor is open, Escape is left to the grid to cancel the edit. Only
                // without an editor does it move focus or close the form.
                if (grid_lista.Editor == null)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    if (grid_lista.Focused)
                    {
                        // From the grid, Escape first goes back to the brand field. A second
                        // Escape from there closes the form.
                        txt_marca.Focus();
                    }
                    else
                    {
                        cmd_close.PerformClick();
                    }
                }
            }
            else if (e.KeyCode == Keys.F7 && !e.Control && !e.Alt && !e.Shift)
            {
                // F7, F10 and F11 act only while their button is enabled. During a load or save
                // those buttons are disabled, so the keys fall through to the control.
                if (cmd_seleccionar.Enabled)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    cmd_seleccionar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F9 && !e.Control && !e.Alt && !e.Shift)
            {
                    // F9 is not gated on any button. CopiarTodaslasSucursales does its own row
                    // check.
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                CopiarTodaslasSucursales();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift)
            {
                if (cmd_grabar.Enabled)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    cmd_grabar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Alt && !e.Shift)
            {
                if (cmd_listar.Enabled)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    cmd_listar.PerformClick();
                }
            }
        }

        /// <summary>
        /// Empties the grid down to one row and rebuilds the fixed column layout without any branch
        /// columns.
        /// </summary>
        private void Lista_Limpiar()
        {
            // An empty DataTable detaches the previous data before the grid is reduced to its
            // header row.
            grid_lista.DataSource = new DataTable();
            grid_lista.Rows.Count = 1;
            InitGrid(null);
        }

        /// <summary>
        /// Wired to the Ver/Listar button. Reloading discards edits, so it asks first when
        /// m_modificado is set.
        /// </summary>
        private void cmd_ver_Click(object sender, EventArgs e)
        {
            if (m_modificado)
            {
                if (!clscom.msgyesno("Precios han sido modificados al volver a cargar perderá dichos precios, desea continuar?"))
                {
                    return;
                }
            }

            GridLista_Cargar();
        }

        /// <summary>
        /// async void, so callers return at the first await while the inputs stay disabled. The
        /// final block below runs after the await, on success or after an exception.
        /// </summary>
        private async void GridLista_Cargar()
        {
            try
            {
                loadcircle.Start();
                txt_marca.Enabled = false;
                txt_buscar.Enabled = false;
                cmd_listar.Enabled = false;
                cmd_seleccionar.Enabled = false;
                // While a load is running, m_procesando makes cmd_seleccionar just beep.
                m_procesando = true;

                // This resets the grid to just its two fixed header rows before the new data
                // arrives, so a failed load leaves an empty list.
                grid_lista.DataSource = new DataTable();
                // Two fixed rows hold the branch number and branch name headers, so data starts at
                // row 2, which is where the save and copy loops begin.
                grid_lista.Rows.Count = 2;
                grid_lista.Rows.Fixed = 2;
                label_registros.Text = "...";

                {
                    // An empty brand field converts to 0, and the list is then requested without a
                    // brand filter.
                    int marca = Mycls.toint(txt_marca.Value);
                    // The search text is percent-escaped so characters such as & or spaces cannot
                    // break the query string. For example, "A&B" is sent as buscar=A%26B.
                    string pametros = "marca=" + marca.ToString() + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);
                    mod_apiresp respuesta = await clscom.Api_Get("srv_food", "fact_mant_precpuntventa_lista", pametros, true);
                    // On an invalid response the grid keeps only its two header rows and the
                    // counter keeps showing "...".
                    if (respuesta.valido)
                    {
                        var dato_serializado = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(respuesta.content);
                        // The response carries three parts: the price rows, the branch list that
                        // drives the columns, and a config array whose first element holds the
                        // record count.
                        grid_lista.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dato_serializado["fact_preciossucs"].ToString());
                        // InitGrid runs after DataSource is set, so the column layout is applied
                        // on top of the bound data.
                        InitGrid(Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dato_serializado["mant_sucursales"].ToString()));
                        // Shows the registros value of the first config element as the record
                        // count.
                        label_registros.Text = dato_serializado["config"].First["registros"].ToString();
                    }

                    grid_lista.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // This runs after both success and failure, so the modified flag is always cleared
            // once a load finishes. Pending edits are discarded, which is why the callers ask for
            // confirmation first.
            m_modificado = false;
            cmd_grabar.Enabled = false;
            m_procesando = false;
            txt_marca.Enabled = true;
            txt_buscar.Enabled = true;
            cmd_listar.Enabled = true;
            cmd_seleccionar.Enabled = true;
            loadcircle.Stop();
        }

        /// <summary>
        /// Builds the column layout over whatever is bound. The column names are how the rest of
        /// the form addresses cells, such as grid_lista[row, "presuc_modificado"] in the edit, copy
        /// and save code.
        /// </summary>
        private void InitGrid(DataTable sucursales)
        {
            try
            {
                // Index of the next branch column. Branch columns start right after the four fixed
                // ones at indexes 0 to 3.
                int filacol = 4;
                // Toggles after each branch column to alternate the tint.
                bool becolor = false;

                // Lista_Limpiar passes null, which leaves only the 4 fixed columns.
                if (grid_lista.Cols.Count >= 2)
                {
                    int grid_cols_count = filacol;
                    if (sucursales != null)
                    {
                        foreach (DataRow masterRow in sucursales.Rows)
                        {
                            // The column count is 4 fixed columns plus one for each branch with
                            // sucxusr_select equal to 1. For example, 5 branches with 3 selected
                            // gives 7 columns. The second loop must use the same filter, or the
                            // columns and their headers will not line up.
                            if (Mycls.toint(masterRow["sucxusr_select"]) == 1) { grid_cols_count = grid_cols_count + 1; }
                        }
                    }
                    // Setting Count adds or drops columns at the end before names and headers are
                    // assigned by index below.
                    grid_lista.Cols.Count = grid_cols_count;

                    grid_lista[0, 0] = "Descripción";
                    grid_lista[1, 0] = "";
                    grid_lista.Cols[0].Name = "presuc_descripcion";
                    grid_lista.Cols[0].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                    grid_lista.Cols[0].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                    grid_lista.Cols[0].Width = 320;

                    grid_lista[0, 1] = "Código";
                    grid_lista[1, 1] = "";
                    grid_lista.Cols[1].Name = "presuc_codigo";
                    grid_lista.Cols[1].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                    grid_lista.Cols[1].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                    grid_lista.Cols[1].Width = 130;

                    // Hidden column that holds 1 for rows edited since the last load or successful
                    // save. The save sends only those rows.
                    grid_lista[0, 2] = "";
                    grid_lista[1, 2] = "modificado";
                    grid_lista.Cols[2].Name = "presuc_modificado";
                    grid_lista.Cols[2].Visible = false;

                    grid_lista[0, 3] = "";
                    grid_lista[1, 3] = "GENERAL";
                    grid_lista.Cols[3].Name = "presuc_general_p1";
                    // Typed as double so cell edits are parsed as numbers and the numeric format
                    // applies.
                    grid_lista.Cols[3].DataType = typeof(double);
                    // The third section of the format is blank, so a zero price shows as an empty
                    // cell instead of 0.00000.
                    grid_lista.Cols[3].Format = "#,##0.00000;-#,##0.00000; ";
                    grid_lista.Cols[3].Width = 80;
                    grid_lista.Cols[3].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                    grid_lista.Cols[3].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                    // GENERAL gets its own back colour to set it apart from the branch columns.
                    grid_lista.Cols[3].StyleNew.BackColor = sam3_styles.ColorBackVentas1;

                    if (sucursales != null)
                    {
                        foreach (DataRow masterRow in sucursales.Rows)
                        {
                            if (masterRow["sucxusr_select"] != null && Mycls.toint(masterRow["sucxusr_select"]) == 1)
                            {
                                // The first header row holds the two-digit branch number and the
                                // second holds the branch name. The column name uses the same
                                // number, for example presuc_suc07_p1.
                                grid_lista[0, filacol] = Mycls.toint(masterRow["suc_numero"]).ToString("00");
                                grid_lista[1, filacol] = masterRow["suc_descripcion"].ToString();
                                grid_lista.Cols[filacol].Name = "presuc_suc" + Mycls.toint(masterRow["suc_numero"]).ToString("00") + "_p1";
                                grid_lista.Cols[filacol].DataType = typeof(double);
                                grid_lista.Cols[filacol].Format = "#,##0.00000;-#,##0.00000; ";
                                grid_lista.Cols[filacol].Width = 80;
                                grid_lista.Cols[filacol].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                                grid_lista.Cols[filacol].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                                // Colour alternates between branch columns. The first branch
                                // column keeps the default back colour, the second is tinted, and
                                // so on.
                                if (becolor == true)
                                {
                                    grid_lista.Cols[filacol].StyleNew.BackColor = sam3_styles.ColorBackInventarios1;
                                }

                                filacol = filacol + 1;

                                // For example, with three selected branches, columns 4 and 6 keep
                                // the default colour and column 5 is tinted.
                                if (becolor == true)
                                    becolor = false;
                                else
                                    becolor = true;
                            }
                        }
                    }
                }

                // Only the price columns stay editable. Description, code and the hidden flag are
                // locked.
                grid_lista.AllowAddNew = false;
                grid_lista.AllowEditing = true;
                grid_lista.Cols[0].AllowEditing = false;
                grid_lista.Cols[1].AllowEditing = false;
                grid_lista.Cols[2].AllowEditing = false;
            }
            catch (Exception ex)
            {
                // An error part way leaves whatever layout was applied up to that point.
                clscom.msgerror_ex(ex);
            }
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When the cell editor is a plain TextBox it is set read-only. Other editor types are left
        /// unchanged.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (grid_lista.Editor is TextBox)
            {
                var txtbox = grid_lista.Editor as TextBox;
                txtbox.ReadOnly = true;
            }
        }

        /// <summary>
        /// F5 in the grid opens the detail for the current row, but only while Consultar is
        /// enabled.
        /// </summary>
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                if (cmd_consultar.Enabled)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    cmd_consultar.PerformClick();
                }
            }
        }

        private void Grid_Lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }

        private void Grid_Lista_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void grid_lista_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            m_modificado = true;
            cmd_grabar.Enabled = true;

            // The row is flagged and its description made bold only the first time it is edited.
            // Later edits on the same row change nothing here.
            if (Mycls.toint(grid_lista[e.Row, "presuc_modificado"]) == 0)
            {
                grid_lista[e.Row, "presuc_modificado"] = 1;
                // The bold font reuses the style's own family and size, so only the weight
                // changes. The style is applied to the description cell alone.
                C1.Win.C1FlexGrid.CellStyle cs = grid_lista.Styles.Add("NewStyle1");
                cs.Font = new System.Drawing.Font(cs.Font.FontFamily, cs.Font.Size, System.Drawing.FontStyle.Bold);
                grid_lista.SetCellStyle(e.Row, "presuc_descripcion", cs);
            }
        }

        private void AfterScroll()
        {
            int toprow = grid_lista.TopRow;
            int bottomrow = grid_lista.BottomRow;
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus(); // por si viene aca por shortcut

            // Row 0 is a header row, so it beeps instead of opening the detail. Column 1 holds the
            // product code that is passed to the detail form.
            if (grid_lista.Row > 0)
            {
                // Column 1 is presuc_codigo. Its text is passed as the first CargarData argument,
                // and the second argument is empty.
                string hocy_id = grid_lista[grid_lista.Row, 1].ToString();
                var frm = new fact_cons_preciosexist_ver();
                // Sharing this form's MDI parent opens the detail as a non-modal sibling window,
                // so this list stays usable.
                frm.MdiParent = this.MdiParent;
                frm.CargarData(hocy_id, "");
                frm.Show();
                frm.Focus();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Close() raises FormClosing, so the unsaved-prices prompt still applies.
        /// </summary>
        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Used by the search box. Key handling is delegated to the shared processor with its third
        /// argument set to true.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// F5 opens the brand picker while the field is enabled. Other keys go on to the Enter-only
        /// handler.
        /// </summary>
        private void txt_marca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                if (txt_marca.Enabled)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;

                    // Modal brand lookup. encontrado equal to 1 means a brand was picked.
                    var marca_serch = clscom.Lista_Marcas("");

                    if (marca_serch.encontrado == 1)
                    {
                        // Tag and Value are set together so the Validated handler sees no change
                        // and does not look the brand up again.
                        txt_marca.Tag = marca_serch.marca_num;
                        txt_marca.Value = marca_serch.marca_num;
                        txt_marca_desc.Text = marca_serch.marca_desc;
                        // TAB moves focus on to the next field once a brand has been picked.
                        SendKeys.Send("{TAB}");
                    }
                    // Returns even when no brand was picked, so F5 never reaches the Enter
                    // handler.
                    return;
                }
            }

            // Any other key goes to the Enter-only handler.
            sam3_core.KeysProcessEventSoloEnter(e); // Para los editor que no son numericos (y q no se van a exportar)
        }

        /// <summary>
        /// Wired to txt_marca's Validated event.
        /// </summary>
        private void txt_linea_Validated(object sender, EventArgs e)
        {
            // Tag holds the last brand number that was looked up. The lookup runs again only when
            // the typed value differs from it.
            if (Mycls.toint(txt_marca.Tag) != Mycls.toint(txt_marca.Value))
            {
                BuscarMarca();
            }
        }

        /// <summary>
        /// async void, so the Validated handler returns before the lookup ends and the description
        /// fills in later.
        /// </summary>
        private async void BuscarMarca()
        {
            // A brand of 0 or less skips the lookup and just clears the description.
            if (Mycls.toint(txt_marca.Value) > 0)
            {
                var respuesta = await clscom.Search_Marca(txt_marca.Value);
                if (respuesta.encontrado == 1)
                {
                    // Recording the looked-up number in Tag stops the next Validated from
                    // repeating the same lookup.
                    txt_marca.Tag = Mycls.toint(txt_marca.Value);
                    txt_marca_desc.Text = respuesta.marca_desc;
                }
                else
                {
                    // An unknown brand resets the field to 0, which the list treats as no brand
                    // filter.
                    txt_marca.Tag = 0;
                    txt_marca.Value = 0;
                    txt_marca_desc.Text = "";
                }
            }
            else
            {
                txt_marca_desc.Text = "";
            }
        }

        /// <summary>
        /// Opens the product-add dialog modally. Reselecting during a load only beeps, because the
        /// grid is about to be replaced.
        /// </summary>
        private void cmd_seleccionar_Click(object sender, EventArgs e)
        {
            if (m_procesando == true)
            {
                sam3_styles.Beep();
                return;
            }

            var frm = new fact_mant_precxsucspos_add();
            // The dialog's list is loaded before it is shown.
            frm.CargarLista();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The list is reloaded only if the add dialog returns OK, so that new products
                // appear.
                if (!m_modificado || clscom.msgyesno("Precios han sido modificados al volver a cargar perderá dichos precios, desea continuar?"))
                {
                    GridLista_Cargar();
                    grid_lista.Focus();
                }
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // on every path.
            frm.Dispose();
        }

        /// <summary>
        /// Bound to F9. It copies GENERAL across the current row's branch columns and marks the row
        /// the same way a cell edit does.
        /// </summary>
        private void CopiarTodaslasSucursales()
        {
            // Row 2 is the first data row, so the header rows are rejected with a beep.
            if (grid_lista.Row >= 2)
            {
                // For example, with GENERAL at 12.5 and branch columns 4 to 6, all three cells
                // become 12.5.
                for (int cols = 4; cols <= grid_lista.Cols.Count - 1; cols++)
                {
                    // Every branch column on the current row gets the GENERAL value. The row is
                    // then flagged so the save includes it.
                    grid_lista[grid_lista.Row, cols] = Mycls.todec(grid_lista[grid_lista.Row, "presuc_general_p1"]);
                }

                grid_lista[grid_lista.Row, "presuc_modificado"] = 1;
                C1.Win.C1FlexGrid.CellStyle cs = grid_lista.Styles.Add("NewStyle1");
                cs.Font = new System.Drawing.Font(cs.Font.FontFamily, cs.Font.Size, System.Drawing.FontStyle.Bold);
                grid_lista.SetCellStyle(grid_lista.Row, "presuc_descripcion", cs);

                m_modificado = true;
                cmd_grabar.Enabled = true;
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Sends each flagged row as one GENERAL entry plus one entry per branch column, in a
        /// single POST.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing modified, no request is sent and only the re-enabling below runs.
                if (m_modificado == true)
                {
                    loadcircle.Start();
                    cmd_grabar.Enabled = false;
                    cmd_listar.Enabled = false;
                    // The grid is disabled so no cell or flag can change while the payload is
                    // built and posted.
                    grid_lista.Enabled = false;

                    // Example: one flagged row with code A1, GENERAL 10 and branch columns 03 and
                    // 07 holding 9 and 0 gives three entries, (0, A1, 10), (3, A1, 9) and (7, A1,
                    // 0). Branch cells are sent whatever their value.
                    List<mod_fact_preciossucs> valores = new List<mod_fact_preciossucs>();

                    // ojo en el primero 0 aca
                    for (int row = 2; row <= grid_lista.Rows.Count - 1; row++)
                    {
                        // Only rows flagged in presuc_modificado are sent. Unedited rows never
                        // reach the server.
                        if (Mycls.toint(grid_lista[row, "presuc_modificado"]) == 1)
                        {
                            // primero el general
                            mod_fact_preciossucs valor = new mod_fact_preciossucs();
                            // The general price goes into the payload with branch 0. Each branch
                            // price follows it, one entry per branch column.
                            valor.presuc_sucursal = 0; ;
                            valor.presuc_articulo = grid_lista[row, "presuc_codigo"].ToString();
                            valor.presuc_precio1 = Mycls.todec(grid_lista[row, "presuc_general_p1"]);
                            valores.Add(valor);

                            // Columns from 4 on are always branch columns, because InitGrid puts
                            // description, code, the modified flag and GENERAL in columns 0 to 3.
                            for (int cols = 4; cols <= grid_lista.Cols.Count - 1; cols++)
                            {
                                // ahora los detalles x sucursal
                                valor = new mod_fact_preciossucs();
                                // The branch number is read back from the first header row, which
                                // InitGrid fills with suc_numero as two digits. For example,
                                // branch 7 is shown as "07" and parsed back to 7. Changing that
                                // header text breaks this parse.
                                valor.presuc_sucursal = Mycls.toint(grid_lista[0, cols].ToString().Substring(0, 2));
                                valor.presuc_articulo = grid_lista[row, "presuc_codigo"].ToString();
                                valor.presuc_precio1 = Mycls.todec(grid_lista[row, cols]);
                                valores.Add(valor);
                            }
                        }
                    }

                    mod_apiresp respuesta = await clscom.Api_Post(valores, "srv_food", "fact_mant_precpuntventa_save");
                    // If the response is invalid, m_modificado stays true and the close and reload
                    // prompts still warn.
                    if (respuesta.valido)
                    {
                        // grabo ok
                        m_modificado = false;

                        // The flags and bold text are cleared only after the server accepts the
                        // save. If the save fails, the rows stay flagged and the next save sends
                        // them again.
                        for (int row = 2; row <= grid_lista.Rows.Count - 1; row++)
                        {
                            if (Mycls.toint(grid_lista[row, "presuc_modificado"]) == 1)
                            {
                                grid_lista[row, "presuc_modificado"] = 0;
                                // Putting back the normal style removes the bold that was set on
                                // the first edit.
                                grid_lista.SetCellStyle(row, "presuc_descripcion", grid_lista.Styles["normal"]); // para sacar negrita, ojo no la modificaba en editor y grid estilo cell
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Runs after success, failure and exceptions alike, restoring the controls that were
            // disabled above.
            cmd_grabar.Enabled = true;
            grid_lista.Enabled = true;
            cmd_listar.Enabled = true;
            loadcircle.Stop();
            grid_lista.Focus();
        }

        /// <summary>
        /// Downloads the current brand and search filter as an XLSX file, saves it where the user
        /// chooses and opens it.
        /// </summary>
        private async void cmd_exportar_Click(object sender, EventArgs e)
        {
            try
            {
                // Export is refused while there are unsaved edits.
                if (m_modificado)
                {
                    clscom.msgerror("No puede exportar precios mientras modifica");
                    return;
                }

                loadcircle.Start();
                txt_marca.Enabled = false;
                txt_buscar.Enabled = false;
                cmd_listar.Enabled = false;
                cmd_seleccionar.Enabled = false;

                label_registros.Text = "...";
                {
                    int marca = Mycls.toint(txt_marca.Value);
                    // The brand number is sent under the linea key to the srv_fact service,
                    // together with the escaped search text.
                    string pametros = "linea=" + marca.ToString() + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);
                    mod_apiresp respuesta = await clscom.Api_Get("srv_fact", "fact_mant_precxsucspos_bajarxls", pametros, true);
                    if (respuesta.valido)
                    {
                        // valido equal to 1 marks a usable file. id supplies the suggested file
                        // name and imagen holds the base64 content.
                        mod_imagen dato = JsonConvert.DeserializeObject<mod_imagen>(respuesta.content);
                        if (dato.valido == 1)
                        {
                            label_registros.Text = "OK";
                            using (var savefile = new SaveFileDialog())
                            {
                                savefile.RestoreDirectory = true;
                                savefile.Filter = "XLSX|*.xlsx";
                                savefile.Title = "Exportar Excel";
                                savefile.FileName = dato.id;

                                // Nothing is written if the dialog is cancelled or returns an
                                // empty name.
                                if (savefile.ShowDialog() == DialogResult.OK && savefile.FileName != "")
                                {
                                    // FileMode.Create overwrites any existing file at the chosen
                                    // path.
                                    var fs = new System.IO.FileStream(savefile.FileName, System.IO.FileMode.Create);
                                    // The file content arrives as base64 and is written to disk
                                    // unchanged.
                                    byte[] bytes = Convert.FromBase64String(dato.imagen);
                                    fs.Write(bytes, 0, bytes.Length); // guarda los bytes en el archivo xlsx
                                    fs.Close();
                                    // UseShellExecute opens the saved file with whatever program
                                    // the system associates with .xlsx.
                                    var p = new System.Diagnostics.Process { StartInfo = { FileName = savefile.FileName, UseShellExecute = true, RedirectStandardOutput = false } };
                                    // The process handle is disposed right after start. The opened
                                    // program keeps running on its own.
                                    p.Start();
                                    p.Dispose();
                                }
                            }
                        }
                        else
                        {
                            clscom.msgerror("[LOCAL] Archivo XLS no es válido");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Restores the filter inputs and buttons after every outcome, including refusal by the
            // server.
            txt_marca.Enabled = true;
            txt_buscar.Enabled = true;
            cmd_listar.Enabled = true;
            cmd_seleccionar.Enabled = true;
            loadcircle.Stop();
            grid_lista.Focus();
        }

        /// <summary>
        /// Releases the designer container along with the form.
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
        /// Designer layout. It wires cmd_listar to cmd_ver_Click and txt_marca's Validated event to
        /// txt_linea_Validated, and it sets KeyPreview so the form-level shortcuts work from any
        /// control.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_mant_precpuntvent));
            label_registros = new C1Label();
            cmd_close = new tormerix.sam_button();
            cmd_consultar = new tormerix.sam_button();
            loadcircle = new tormerix.sam_spinner();
            cmd_listar = new tormerix.sam_button();
            Label3 = new Label();
            cmd_grabar = new tormerix.sam_button();
            cmd_seleccionar = new tormerix.sam_button();
            txt_buscar = new C1TextBox();
            Label2 = new Label();
            Label1 = new Label();
            grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            txt_marca_desc = new C1TextBox();
            txt_marca = new C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)label_registros).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_buscar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid_lista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_marca_desc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_marca).BeginInit();
            SuspendLayout();
            // 
            // label_registros
            // 
            label_registros.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label_registros.BackColor = System.Drawing.SystemColors.Control;
            label_registros.BorderStyle = BorderStyle.Fixed3D;
            label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label_registros.Location = new System.Drawing.Point(634, 6);
            label_registros.Margin = new Padding(2);
            label_registros.Name = "label_registros";
            label_registros.Size = new System.Drawing.Size(288, 21);
            label_registros.TabIndex = 204;
            label_registros.Tag = null;
            label_registros.Text = "-";
            label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            label_registros.TextDetached = true;
            // 
            // cmd_close
            // 
            cmd_close.AccessibleRole = AccessibleRole.PushButton;
            cmd_close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmd_close.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_close.DialogResult = DialogResult.Cancel;
            cmd_close.FlatStyle = FlatStyle.Flat;
            cmd_close.Image = null;
            cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
            cmd_close.Location = new System.Drawing.Point(831, 478);
            cmd_close.Name = "cmd_close";
            cmd_close.ShortCut = "Esc";
            cmd_close.Size = new System.Drawing.Size(92, 32);
            cmd_close.TabIndex = 199;
            cmd_close.TabStop = false;
            cmd_close.Text = "Cerrar";
            cmd_close.Click += new EventHandler(cmd_close_Click);
            // 
            // cmd_consultar
            // 
            cmd_consultar.AccessibleRole = AccessibleRole.PushButton;
            cmd_consultar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_consultar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_consultar.FlatStyle = FlatStyle.Flat;
            cmd_consultar.Image = null;
            cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            cmd_consultar.Location = new System.Drawing.Point(6, 478);
            cmd_consultar.Name = "cmd_consultar";
            cmd_consultar.ShortCut = "F5";
            cmd_consultar.Size = new System.Drawing.Size(92, 32);
            cmd_consultar.TabIndex = 196;
            cmd_consultar.TabStop = false;
            cmd_consultar.Text = "Consultar";
            cmd_consultar.Click += new EventHandler(cmd_consultar_Click);
            // 
            // loadcircle
            // 
            loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            loadcircle.Location = new System.Drawing.Point(854, 2);
            loadcircle.Margin = new Padding(2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new System.Drawing.Size(72, 69);
            loadcircle.TabIndex = 366;
            loadcircle.TabStop = false;
            // 
            // cmd_listar
            // 
            cmd_listar.AccessibleRole = AccessibleRole.PushButton;
            cmd_listar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_listar.FlatStyle = FlatStyle.Flat;
            cmd_listar.Image = null;
            cmd_listar.ImageIcon = tormerix.SamIcon.search;
            cmd_listar.ImageIconSize = tormerix.SamIconSize.Icon24;
            cmd_listar.Location = new System.Drawing.Point(527, 5);
            cmd_listar.Name = "cmd_listar";
            cmd_listar.Size = new System.Drawing.Size(90, 22);
            cmd_listar.TabIndex = 3;
            cmd_listar.Text = "Ver/Listar";
            cmd_listar.Click += new EventHandler(cmd_ver_Click);
            // 
            // Label3
            // 
            Label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            Label3.Location = new System.Drawing.Point(248, 484);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(295, 21);
            Label3.TabIndex = 386;
            Label3.Text = "[F9] Copiar precio GENERAL a todas las sucursales";
            Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_grabar
            // 
            cmd_grabar.AccessibleRole = AccessibleRole.PushButton;
            cmd_grabar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_grabar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_grabar.Enabled = false;
            cmd_grabar.FlatStyle = FlatStyle.Flat;
            cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            cmd_grabar.Text = "Grabar";
            cmd_grabar.ShortCut = "F10";
            cmd_grabar.Location = new System.Drawing.Point(103, 478);
            cmd_grabar.Name = "cmd_grabar";
            cmd_grabar.Size = new System.Drawing.Size(92, 32);
            cmd_grabar.TabIndex = 388;
            cmd_grabar.TabStop = false;
            cmd_grabar.Click += new EventHandler(cmd_grabar_Click);
            // 
            // cmd_seleccionar
            // 
            cmd_seleccionar.AccessibleRole = AccessibleRole.PushButton;
            cmd_seleccionar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmd_seleccionar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_seleccionar.FlatStyle = FlatStyle.Flat;
            cmd_seleccionar.ImageIcon = tormerix.SamIcon.check;
            cmd_seleccionar.Text = "Seleccionar";
            cmd_seleccionar.ShortCut = "F7";
            cmd_seleccionar.Location = new System.Drawing.Point(734, 478);
            cmd_seleccionar.Name = "cmd_seleccionar";
            cmd_seleccionar.Size = new System.Drawing.Size(92, 32);
            cmd_seleccionar.TabIndex = 389;
            cmd_seleccionar.TabStop = false;
            cmd_seleccionar.Click += new EventHandler(cmd_seleccionar_Click);
            // 
            // txt_buscar
            // 
            txt_buscar.AcceptsEscape = false;
            txt_buscar.AutoSize = false;
            txt_buscar.BackColor = System.Drawing.Color.White;
            txt_buscar.CharacterCasing = CharacterCasing.Upper;
            txt_buscar.DateTimeInput = false;
            txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_buscar.Location = new System.Drawing.Point(395, 5);
            txt_buscar.Margin = new Padding(1);
            txt_buscar.MaxLength = 240;
            txt_buscar.Name = "txt_buscar";
            txt_buscar.NumericInput = false;
            txt_buscar.Size = new System.Drawing.Size(128, 22);
            txt_buscar.TabIndex = 2;
            txt_buscar.Tag = null;
            txt_buscar.TextDetached = true;
            txt_buscar.VerticalAlign = VerticalAlignEnum.Middle;
            txt_buscar.WordWrap = false;
            txt_buscar.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // Label2
            // 
            Label2.BorderStyle = BorderStyle.Fixed3D;
            Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label2.Location = new System.Drawing.Point(340, 5);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(51, 22);
            Label2.TabIndex = 394;
            Label2.Text = "Buscar:";
            Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            Label1.BorderStyle = BorderStyle.Fixed3D;
            Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label1.Location = new System.Drawing.Point(6, 5);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(69, 22);
            Label1.TabIndex = 393;
            Label1.Text = "Marca:";
            Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grid_lista
            // 
            grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            grid_lista.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            grid_lista.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
            grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            grid_lista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid_lista.AutoClipboard = true;
            grid_lista.AutoGenerateColumns = false;
            grid_lista.BackColor = System.Drawing.Color.White;
            grid_lista.BackgroundImageLayout = ImageLayout.Center;
            grid_lista.ColumnInfo = "5,0,1,0,0,95,Columns:";
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            grid_lista.ForeColor = System.Drawing.Color.Black;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            grid_lista.Location = new System.Drawing.Point(6, 32);
            grid_lista.Name = "grid_lista";
            grid_lista.Rows.Count = 2;
            grid_lista.Rows.DefaultSize = 19;
            grid_lista.Rows.Fixed = 2;
            grid_lista.Size = new System.Drawing.Size(916, 439);
            grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            grid_lista.TabIndex = 0;
            grid_lista.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(grid_lista_AfterEdit);
            grid_lista.Click += new EventHandler(grid_lista_Click);
            grid_lista.KeyDown += new KeyEventHandler(grid_lista_KeyDown);
            // 
            // txt_marca_desc
            // 
            txt_marca_desc.AcceptsEscape = false;
            txt_marca_desc.AutoSize = false;
            txt_marca_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_marca_desc.CharacterCasing = CharacterCasing.Upper;
            txt_marca_desc.DateTimeInput = false;
            txt_marca_desc.DisabledForeColor = System.Drawing.Color.Black;
            txt_marca_desc.Enabled = false;
            txt_marca_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_marca_desc.Location = new System.Drawing.Point(122, 5);
            txt_marca_desc.Margin = new Padding(2);
            txt_marca_desc.MaxLength = 240;
            txt_marca_desc.Name = "txt_marca_desc";
            txt_marca_desc.NumericInput = false;
            txt_marca_desc.Size = new System.Drawing.Size(182, 22);
            txt_marca_desc.TabIndex = 396;
            txt_marca_desc.Tag = null;
            txt_marca_desc.TextDetached = true;
            txt_marca_desc.VerticalAlign = VerticalAlignEnum.Middle;
            txt_marca_desc.WordWrap = false;
            // 
            // txt_marca
            // 
            txt_marca.AcceptsEscape = false;
            txt_marca.AutoSize = false;
            txt_marca.BackColor = System.Drawing.Color.White;
            txt_marca.CustomFormat = "0";
            txt_marca.DisabledForeColor = System.Drawing.Color.Black;
            txt_marca.DisplayFormat.CustomFormat = "0;-0; ";
            txt_marca.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_marca.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_marca.EditFormat.CustomFormat = "#########";
            txt_marca.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_marca.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_marca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_marca.FormatType = FormatTypeEnum.CustomFormat;
            txt_marca.ImagePadding = new Padding(0);
            txt_marca.Location = new System.Drawing.Point(80, 5);
            txt_marca.Margin = new Padding(2);
            txt_marca.MaxLength = 9;
            txt_marca.Name = "txt_marca";
            txt_marca.NullText = "0";
            txt_marca.Size = new System.Drawing.Size(38, 22);
            txt_marca.TabIndex = 1;
            txt_marca.Tag = null;
            txt_marca.TextAlign = HorizontalAlignment.Right;
            txt_marca.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_marca.VerticalAlign = VerticalAlignEnum.Middle;
            txt_marca.VisibleButtons = DropDownControlButtonFlags.None;
            txt_marca.KeyDown += new KeyEventHandler(txt_marca_KeyDown);
            txt_marca.Validated += new EventHandler(txt_linea_Validated);
            // 
            // fact_mant_precpuntvent
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(928, 518);
            Controls.Add(txt_marca_desc);
            Controls.Add(txt_marca);
            Controls.Add(loadcircle);
            Controls.Add(grid_lista);
            Controls.Add(txt_buscar);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Controls.Add(cmd_seleccionar);
            Controls.Add(cmd_grabar);
            Controls.Add(Label3);
            Controls.Add(cmd_listar);
            Controls.Add(label_registros);
            Controls.Add(cmd_close);
            Controls.Add(cmd_consultar);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            Name = "fact_mant_precpuntvent";
            ShowInTaskbar = false;
            Text = "Ventas: Precios para puntos de venta";
            FormClosing += new FormClosingEventHandler(fact_mant_precxsucspos_FormClosing);
            FormClosed += new FormClosedEventHandler(inv_mant_articulos_FormClosed);
            Load += new EventHandler(inv_mant_articulos_Load);
            Shown += new EventHandler(inv_mant_articulos_Shown);
            KeyDown += new KeyEventHandler(inv_mant_articulos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)label_registros).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_buscar).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid_lista).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_marca_desc).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_marca).EndInit();
            ResumeLayout(false);
        }
    }

}
