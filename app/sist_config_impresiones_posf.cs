/*
 * Lets the user edit a list of print redirections. Each row holds an abbreviation, a printer
 * chosen from a combo list, a redirec_forma value and a copy count, loaded from and saved to the
 * local server through sam3_apiclass. Shown builds the printer list and calls CargarLista, which
 * fills grid_lista or adds one blank line. Selection and key handlers keep the cursor on allowed
 * cells and drop blank rows as the cursor leaves them. The edited flag is set by edits and F3
 * deletions; it enables saving and triggers a confirmation on close.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using SamServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class sist_config_impresiones_posf : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared client for every server call and message box on this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        public sist_config_impresiones_posf()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads per-user settings, keyed by the form's Name, into Left and Top.
        /// </summary>
        private void sist_compania_data_Load(object sender, EventArgs e)
        {
            Left = sam3_core.GetSettingUsrInt(Name, "Ventana_left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "Ventana_top", Top);
        }

        /// <summary>
        /// Only user-initiated closes are checked, so closes started by Windows or the application
        /// pass without asking. Answering no keeps the form open with the edits intact.
        /// </summary>
        private void sist_compania_data_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (edited && e.CloseReason == System.Windows.Forms.CloseReason.UserClosing && DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                if (!clscom.msgyesno("Desea perder los cambios realizados al registro?", ""))
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Stores the position under the form's Name for the next session.
        /// </summary>
        private void sist_compania_data_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts see keys before the grid does. Esc and F10 with no
        /// modifiers go through the buttons, so they run the same handlers as clicking them.
        /// </summary>
        private void sist_compania_data_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_cerrar.PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_grabar.PerformClick();
            }
        }

        private void sist_compania_data_Shown(object sender, EventArgs e)
        {
            try
            {
                // The two bracketed entries come first, then each installed printer, joined with
                // '|' as ComboList expects; with printers A and B this gives "[VISTA
                // PRELIMINAR]|[IMPRESORA PREDETERMINADA]|A|B".
                string prn = "[VISTA PRELIMINAR]|[IMPRESORA PREDETERMINADA]";
                foreach( string lprn in PrinterSettings.InstalledPrinters)
                {
                    prn +=   "|" + lprn;
                }
                grid_lista.Cols["redirec_descripcion"].ComboList = prn;
                // CargarLista is async void and is not awaited, so its rows arrive after edited is
                // reset here. Its errors are reported by its own catch, not this one.
                CargarLista();
                edited = false;
            }
            catch (Exception ex)
            {
                // Clearing edited before Close keeps FormClosing from asking about changes on a
                // failed setup.
                edited = false; clscom.msgerror_ex(ex,"","");
                Close();
            }
        }
        async private void CargarLista()
        {
            try
            {
                // Keeps only the header row (row 0), dropping any data rows before reloading.
                grid_lista.Rows.Count = 1;
                var lista = await clscom.Api_Get("srv_app", "sist_mant_redirecciones_get", "", true, e_servidor.local );
                if (lista.valido)
                {
                    // The response is a JSON object whose "mant_redirecciones" property holds the
                    // rows. It is parsed once to reach that property, and then that property's
                    // text is parsed again into the typed list.
                    var lstphp = JsonConvert.DeserializeObject<List< mod_mant_redirecciones>>(((JObject)JsonConvert.DeserializeObject(lista.content))["mant_redirecciones"].ToString());
                    // Each record becomes one row from tab-separated text filled in column order:
                    // the trimmed abbreviation, redirec_descripcion, redirec_forma,
                    // redirec_copias, a "0" flag, and the trimmed abbreviation again.
                    foreach (mod_mant_redirecciones p in lstphp)
                    
                        grid_lista.AddItem( p.redirec_abrv.Trim() + "\t"
                        + p.redirec_descripcion + "\t"
                        + p.redirec_forma + "\t"
                        + p.redirec_copias + "\t"
                        + "0" + "\t" + p.redirec_abrv.Trim());

                    // The grid starts disabled in the designer and is enabled only after a valid
                    // load.
                    if (!grid_lista.Enabled)
                        grid_lista.Enabled = true;
                }

                // With data, the cursor goes to the first data row. Otherwise a blank line is
                // inserted at row 1; this also happens when the load was not valid, though the
                // grid then stays disabled.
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
                clscom.msgerror_ex(ex,"","");
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Only rows with a non-empty redirec_abrv2 are sent, so new lines left blank are skipped.
        /// The saved list replaces what the server holds. The form closes only when the server
        /// accepts it, and setting DialogResult to OK first skips the unsaved-changes prompt in
        /// FormClosing.
        /// </summary>
        async private void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so data rows run from 1 to Rows.Count - 1.
            List< mod_mant_redirecciones> lst = new List<mod_mant_redirecciones>();
            for (int x = 1; x <= grid_lista.Rows.Count - 1; x++)
            {
                if (Convert.ToString(grid_lista[x, "redirec_abrv2"]).Trim() != "")
                {
                    lst.Add( new  SamServer.mod_mant_redirecciones
                    {
                        redirec_abrv = grid_lista[x, "redirec_abrv2"].ToString().Trim(),
                        redirec_descripcion= grid_lista[x, "redirec_descripcion"].ToString().Trim(),
                        redirec_copias = Mycls.toint( grid_lista[x, "redirec_copias"]),
                        redirec_forma= grid_lista[x, "redirec_forma"].ToString().Trim()
             });
                }
            }
            // When api.valido is false, nothing more happens here and the form stays open with the
            // grid as it is.
            var api = await clscom.Api_Post(lst, "srv_app", "sist_mant_redirecciones_save", "", true, e_servidor.local);
            if (api.valido)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }
        /// <summary>
        /// On data rows, a move onto a column that GridLista_IsColSelectable rejects is cancelled.
        /// The cursor then jumps to the nearest allowed column in the direction of travel.
        /// Selectability is judged against the current grid_lista.Row, not the target row.
        /// </summary>
        private void grid_lista_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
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
        /// <summary>
        /// When the cursor leaves a row whose redirec_abrv2 is "", that row is removed, so blank
        /// lines do not linger. A null cell is kept. The Rows.Count check covers a row that no
        /// longer exists, such as one just removed by F3.
        /// </summary>
        private void grid_lista_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.OldRange.r1 >= 1)
                {
                    if (e.OldRange.r1 <= grid_lista.Rows.Count - 1)
                    {
                        if (grid_lista[e.OldRange.r1, "redirec_abrv2"]  != null )
                        {
                            if (grid_lista[e.OldRange.r1, "redirec_abrv2"].ToString() == "")
                                grid_lista.RemoveItem(e.OldRange.r1);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// On losing focus, the current row is removed if its redirec_abrv2 is empty. Row 1 is
        /// never removed here, so a lone blank line remains for input.
        /// </summary>
        private void grid_lista_Leave(object sender, EventArgs e)
        {
            if (grid_lista.Row > 1)
            {
                if (grid_lista[grid_lista.Row, "redirec_abrv2"].ToString() == "")
                    grid_lista.RemoveItem(grid_lista.Row);
            }
        }
        /// <summary>
        /// Any user edit marks the form dirty and enables save, without checking whether the value
        /// changed.
        /// </summary>
        private void grid_lista_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            edited = true; cmd_grabar.Enabled = true;
        }
        private void grid_lista_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape && !(e.Control || e.Alt || e.Shift))
            {
                e.Handled = true; e.SuppressKeyPress = true; return;
            }
            // F3 deletes the current row only when it has an abbreviation; blank rows are left to
            // the selection handlers. If the deletion leaves only the header, a fresh blank line
            // is inserted at row 1 and its abbreviation cell is selected.
            if (e.KeyCode == System.Windows.Forms.Keys.F3 && !(e.Control || e.Alt || e.Shift))
            {
                e.Handled = true; e.SuppressKeyPress = true;
                if (grid_lista.Row > 0)
                {
                    if (grid_lista[grid_lista.Row, "redirec_abrv2"].ToString() != "")
                    {
                        grid_lista.RemoveItem(grid_lista.Row);
                        edited = true; cmd_grabar.Enabled = true;
                        if (grid_lista.Rows.Count == 1)
                        {
                            GridLista_AgregarLinea(1);
                            grid_lista.Select(1, grid_lista.Cols["redirec_abrv2"].Index);
                        }
                    }
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Right && !(e.Control || e.Alt || e.Shift))
            {
                e.Handled = true; e.SuppressKeyPress = true;
                if (!GridLista_SelectNextCol(grid_lista.Col + 1))
                {
                    if (grid_lista.Row == grid_lista.Rows.Count - 1)
                    {
                        if (grid_lista[grid_lista.Row, "redirec_abrv2"].ToString() != "")
                            GridLista_AgregarLinea(0);
                        else
                        {
                            if (grid_lista.Row < grid_lista.Rows.Count - 1)
                                grid_lista.Select(grid_lista.Row + 1, grid_lista.Cols["redirec_abrv2"].Index);
                            else return;
                        }
                    }
                    else if (grid_lista.Row < grid_lista.Rows.Count - 1)
                        grid_lista.Select(grid_lista.Row + 1, grid_lista.Cols["redirec_abrv2"].Index);
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Down && !(e.Control || e.Alt || e.Shift))
            {
                if (grid_lista.Row == grid_lista.Rows.Count - 1)
                {
                    if (grid_lista[grid_lista.Row, "redirec_abrv2"].ToString() != "")
                    {
                        GridLista_AgregarLinea(0);
                        e.Handled = true; e.SuppressKeyPress = true;
                    }
                }
            }
        }
        /// <summary>
        /// Scans rightward from col for the first selectable column and selects it in the current
        /// row; callers use a false result to wrap to the next row. Because off starts at 0, a
        /// match at column 0 counts as not found. With col = Cols.Count - 1, the method returns
        /// false without scanning.
        /// </summary>
        private bool GridLista_SelectNextCol(int col)
        {
            int off = 0;
            if (col < grid_lista.Cols.Count - 1)
            {
                for (int x = col; x <= grid_lista.Cols.Count - 1; x++)
                {
                    if (GridLista_IsColSelectable(x))
                    {
                        off = x; break;
                    }
                }
            }

            if (off > 0)
            {
                grid_lista.Select(grid_lista.Row, off);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Scans leftward from col. Unlike GridLista_SelectNextCol, column 0 is a valid result
        /// because off starts at -1. On the header row it sets only Col instead of selecting a
        /// cell.
        /// </summary>
        private void GridLista_SelectPrevCol(int col)
        {
            int off = -1;
            if (col < grid_lista.Cols.Count - 1)
            {
                for (int x = col; x >= 0; x -= 1)
                {
                    if (GridLista_IsColSelectable(x))
                    {
                        off = x; break;
                    }
                }
            }

            if (off >= 0)
            {
                if (grid_lista.Row > 0)
                    grid_lista.Select(grid_lista.Row, off);
                else
                    grid_lista.Col = off;
            }
        }
        /// <summary>
        /// redirec_abrv2 is selectable whenever it is visible. redirec_descripcion, redirec_forma
        /// and redirec_copias are selectable only on a data row whose redirec_abrv2 is non-empty.
        /// Every other column, and any hidden column, is never selectable. So on a new blank line
        /// the cursor stays on the abbreviation until one is typed.
        /// </summary>
        private bool GridLista_IsColSelectable(int col)
        {
            if (grid_lista.Cols[col].Visible)
            {
                if (grid_lista.Cols[col].Name == "redirec_abrv2")
                    return true;
                else if (grid_lista.Row > 0 && grid_lista.Row <= grid_lista.Rows.Count - 1)
                {
                    if (grid_lista[grid_lista.Row, "redirec_abrv2"].ToString() != "")
                    {
                        if (grid_lista.Cols[col].Name == "redirec_descripcion")
                            return true;
                        else if (grid_lista.Cols[col].Name == "redirec_forma")
                            return true;
                        else if (grid_lista.Cols[col].Name == "redirec_copias")
                            return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// A row of 0 appends at the end, and any other value inserts at that index. For example,
        /// with a header and 3 data rows, GridLista_AgregarLinea(0) adds row 4, blanks it and
        /// selects its redirec_abrv2 cell.
        /// </summary>
        private void GridLista_AgregarLinea(int row)
        {
            if (row == 0)
                grid_lista.AddItem("");
            else
                grid_lista.AddItem("", row);
            if (row == 0)
                row = grid_lista.Rows.Count - 1;
            GridLista_ResetLinea(row);
            grid_lista.Select(row, grid_lista.Cols["redirec_abrv2"].Index);
        }
        /// <summary>
        /// Writes "" and 0 instead of leaving cells null, so the ToString() checks elsewhere read
        /// "" and AfterSelChange recognizes the line as blank.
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

    }
}
