/*
 * A Windows Forms dialog that creates or edits an inventory outflow whose lines carry only a total
 * cost per article. A caller picks the mode with Transacc_Crear or Transacc_Modificar. Both fetch
 * setup data from the srv_inv service and fill the outflow-type and warehouse combos;
 * Transacc_Crear then adds one empty grid row, and Transacc_Modificar loads the stored header and
 * lines. The grid handlers keep rows tidy and resolve article codes through server lookups or a
 * stock picker, and Detalle_SumatoriaLinea refreshes the shown total after cost edits and deletes.
 * cmd_grabar_Click builds the header and line objects and posts them, and cmd_cancelar_Click
 * releases a modification on the server. Both reload the outflow list form if it is open, then
 * close through m_mustclose so FormClosing does not reroute the close.
 */
namespace sam3_api
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;

    public class inv_trans_egresosajust_data : Form
	{
        /// <summary>
        /// Article code the current row held when editing began or after the last lookup. AfterEdit
        /// compares the new code against it, so an unchanged code triggers no second lookup. The F5
        /// picker sets it too.
        /// </summary>
        private string last_producto;
        /// <summary>
        /// Set just before the code itself calls Close. While it is false, FormClosing cancels
        /// every user close and routes it through the cancel button.
        /// </summary>
        private bool m_mustclose;
        /// <summary>
        /// True while the stock picker is open from AfterEdit or F5. grid_detalle_Leave reads it so
        /// it does not remove the blank current row when focus moves to the picker.
        /// </summary>
        private bool m_browsingprod;
        /// <summary>
        /// STOCK_TRNNOREPETIR value from the server's config data; a value of 1 makes save refuse
        /// duplicate article codes.
        /// </summary>
        private int m_trnnorepetir;
        /// <summary>
        /// Create or modify mode, set first thing by Transacc_Crear or Transacc_Modificar. Save,
        /// cancel and the warehouse handling branch on it.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// Account text last accepted or filled in by the code, so Validating checks the account
        /// only when the text really changed.
        /// </summary>
        private string lastcuenta = "";
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Helper used for every server request, message box, picker and report in this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

		/// <summary>
		/// Most inputs, the grid and the save button start disabled in the designer and are enabled
		/// only once Transacc_Crear or Transacc_Modificar has loaded its data.
		/// </summary>
		public inv_trans_egresosajust_data()
		{
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

		/// <summary>
		/// Restores the window position that FormClosed saved for this user, falling back to the
		/// current Left and Top when nothing is stored.
		/// </summary>
		private void inv_trans_egresosventas_data_Load(object sender, EventArgs e)
		{
            // The spinner stays stopped until a save is posted.
            loadcircle.Stop();
            txt_trans_ie.BackColor = sam3_styles.ColorBackInventarios1;
            txt_trans_bod.BackColor = sam3_styles.ColorBackInventarios1;
            txt_trans_num.BackColor = sam3_styles.ColorBackInventarios1;
            // The setting key is the form Name, so each form keeps its own stored position.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

		/// <summary>
		/// The position is not saved while minimized, because a minimized window's Left and Top are
		/// not its real position.
		/// </summary>
		private void inv_trans_egresosventas_data_FormClosed(object sender, FormClosedEventArgs e)
		{
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

		/// <summary>
		/// Escape cancels the dialog only when no grid cell is being edited and no combo is open.
		/// When the grid has focus, Escape moves focus to the observation field instead, so the
		/// first press does not throw away the entry.
		/// </summary>
		private void inv_trans_egresosventas_data_KeyDown(object sender, KeyEventArgs e)
		{
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // While a grid cell editor is open, this handler does nothing with Escape and
                // leaves the key to the editor.
                if (grid_detalle.Editor == null)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                   
                    // With either combo list dropped down, the key is still consumed but nothing
                    // else happens.
                    if (!combo_bodega.DroppedDown && !combo_tipoingreso.DroppedDown)
                    {
                        // A first Escape in the grid only moves focus out; a second Escape then
                        // reaches the cancel branch.
                        if (grid_detalle.Focused)
                            txt_observacion.Focus();
                        else
                            cmd_cancelar.PerformClick();
                    }
                }
            }
            else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt)
            {
                // KeyPreview is on, so the form sees Ctrl+G before the focused control does, and
                // the save button's handler runs from any field.
                e.SuppressKeyPress = true;
                e.Handled = true;

                cmd_grabar.PerformClick();
            }
        }

		/// <summary>
		/// Closing through the window is cancelled and sent through cancel, so a modification is
		/// always released on the server. m_mustclose lets closes started by the code itself go
		/// through, and shutdown or Task Manager closes are never blocked.
		/// </summary>
		private void inv_trans_egresosventas_data_FormClosing(object sender, FormClosingEventArgs e)
		{
            // WindowsShutDown is checked twice; the condition only lets shutdown and Task Manager
            // closes through without a prompt.
            if (e.CloseReason != CloseReason.WindowsShutDown & e.CloseReason != CloseReason.TaskManagerClosing & e.CloseReason != CloseReason.WindowsShutDown)
            {
                // m_mustclose is set only by paths that have finished their save or cancel work,
                // or whose load failed.
                if (!m_mustclose)
                {
                    // The close is cancelled first, so if the user declines the cancel prompt the
                    // form simply stays open.
                    e.Cancel = true;
                    cmd_cancelar.PerformClick();
                }
            }
        }

		/// <summary>
		/// Sets up a new outflow, where the type is fixed to "E". If the init request fails the
		/// form closes through m_mustclose, so the closing handler does not ask for cancel
		/// confirmation.
		/// </summary>
		public async void Transacc_Crear()
		{
			try
			{
                // Save, cancel and the warehouse handling all read this mode later.
                m_estado = e_estado.e_estado_crear;
                Text = "Creando Egreso x ajuste al costo";
                label_titulo.Text = ".: Creando: Egreso x ajuste al costo :.";

                // IE code E is the first part of the transaction key; save sends it as htrn_ie and
                // on every line as dtrn_ie.
                txt_trans_ie.Text = "E";
                // Besides the dates, the init data returns the no-repeat setting, the outflow
                // types and the warehouses; the combos must be filled before the first grid line
                // is added.
                mod_apiresp apiresp = await clscom.Api_Get("srv_inv", "inv_trans_egrajustes_data_init", "ie=E", true);
                // The last argument passed to Api_Get is true here; Detalle_EncontrarArticulo
                // passes the same argument as showerror.
                if (apiresp.valido)
                {
                    Newtonsoft.Json.Linq.JObject jsondata = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(apiresp.content);
                    // Each config value is read from the first element of the config array.
                    m_trnnorepetir = Mycls.toint(jsondata["config"].First["STOCK_TRNNOREPETIR"]);
                    txt_fecha.Value = Mycls.todate(jsondata["config"].First["FECHAACTUAL"]);
                    txt_hora.Value = Mycls.todate(jsondata["config"].First["HORAACTUAL"]);
                    // CargarTipoIE selects the first type, and the RowChange handler copies a
                    // selected type's default account into txt_cuenta.
                    CargarTipoIE((Newtonsoft.Json.Linq.JArray)jsondata["inv_tipo_ie"]);
                    clscom.App_CargarBodegas((Newtonsoft.Json.Linq.JArray)jsondata["inv_bodegas"], combo_bodega);
                    // Inputs are enabled only after the combos hold data, so no lookup can run
                    // without a warehouse list.
                    txt_fecha.Enabled = true;
                    txt_hora.Enabled = true;
                    grid_detalle.Enabled = true;
                    txt_cuenta.Enabled = true;
                    combo_bodega.Enabled = true;
                    cmd_grabar.Enabled = true;
                }
                else
                {
                    // Without m_mustclose, FormClosing would cancel this close and show the cancel
                    // prompt instead.
                    m_mustclose = true;
                    Close();
                    return;
                }

                // Appends the first empty row and makes it current. Focus goes to the warehouse
                // first because article lookups and the picker read the selected warehouse.
                Detalle_AgregarLinea(0);
                grid_detalle.Col = 0;
                combo_bodega.Focus();
            }
            catch (Exception ex)
            {
                // On an exception the error is shown but the form stays open, possibly only partly
                // set up.
                clscom.msgerror_ex(ex, "", "");
            }
        }

        /// <summary>
        /// Loads an existing transaction. The warehouse is part of the transaction key, so it
        /// cannot be changed here. If the load fails the form closes without a prompt.
        /// </summary>
        public async void Transacc_Modificar(string ie, int bod, long num)
        {
            try
            {
                // Setting modify mode makes cancel release the record on the server and makes save
                // send esnuevo=0.
                m_estado = e_estado.e_estado_modificar;
                Text = "Modificando Egreso x ajuste al costo";
                label_titulo.Text = "Modificando: Egreso x ajuste al costo";

                // The key fields keep these values, so save and cancel send back the same ie, bod
                // and num.
                txt_trans_ie.Text = ie;
                txt_trans_bod.Value = bod;
                txt_trans_num.Value = num;

                // Besides the head and its lines, the modify response carries the same config,
                // types and warehouses as the init call.
                mod_apiresp apiresp = await clscom.Api_Get("srv_inv", "inv_trans_egrajustes_data_mod", "ie=" + ie + "&bod=" + bod.ToString() + "&num=" + num.ToString(), true);
                if (apiresp.valido)
                {
                    Newtonsoft.Json.Linq.JObject jsondata = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(apiresp.content);
                    // Only the first head record is used; both deserializations use the
                    // ApiSettingNullable settings.
                    SamServer.mod_inv_trnhead objtrn = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_inv_trnhead>(jsondata["inv_trnhead"].First.ToString(), clscom.ApiSettingNullable());
                    List<SamServer.mod_inv_trndet> objtrndet = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SamServer.mod_inv_trndet>>(jsondata["inv_trndet"].ToString(), clscom.ApiSettingNullable());
                    m_trnnorepetir = Mycls.toint(jsondata["config"].First["STOCK_TRNNOREPETIR"]);
                    CargarTipoIE((Newtonsoft.Json.Linq.JArray)jsondata["inv_tipo_ie"]);
                    clscom.App_CargarBodegas((Newtonsoft.Json.Linq.JArray)jsondata["inv_bodegas"], combo_bodega);
                    // If no head comes back, the combos are still filled and the inputs are
                    // enabled, but no lines are loaded.
                    if (objtrn != null)
                    {
                        // The combos are matched by the value in hidden column 1, not by the text
                        // shown.
                        combo_bodega.SelectedIndex = combo_bodega.FindStringExact(objtrn.htrn_bodega.ToString(), 0, 1);
                        // For an outflow type of 3, the search text is "3", which matches column 1
                        // of the item "03 - ...;3;...".
                        combo_tipoingreso.SelectedIndex = combo_tipoingreso.FindStringExact(objtrn.htrn_tipo_ie.ToString(), 0, 1);
                        txt_cuenta.Text = objtrn.htrn_ref;
                        txt_fecha.Value = objtrn.htrn_fecha;
                        txt_hora.Value = objtrn.htrn_hora;
                        txt_proveedor_nombre.Text = objtrn.htrn_clprv_nombre;
                        txt_observacion.Text = objtrn.htrn_concepto;

                        // Each stored line becomes a grid row holding the code, the description
                        // and the line total cost; no other line values are shown.
                        foreach (SamServer.mod_inv_trndet detalle in objtrndet)
                        {
                            grid_detalle.AddItem(detalle.dtrn_articulo);
                            grid_detalle[grid_detalle.Rows.Count - 1, "descripcion"] = detalle.art_descripcion;
                            grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = detalle.dtrn_tcosto;
                        }
                    }
                    txt_fecha.Enabled = true;
                    txt_hora.Enabled = true;
                    grid_detalle.Enabled = true;
                    txt_cuenta.Enabled = true;
                    combo_bodega.Enabled = false;
                    cmd_grabar.Enabled = true;
                }
                else
                {
                    m_mustclose = true;
                    Close();
                    return;
                }
                // Rows.Count of 1 means only the header row exists; an empty line is added so the
                // user has a row to type into.
                if (grid_detalle.Rows.Count == 1)
                    Detalle_AgregarLinea(0);

                // Recomputes the total from the loaded line costs, because no cost edit has run
                // yet to do it.
                Detalle_SumatoriaLinea();
                grid_detalle.Col = 0;
                // Focus starts on the observation field because the warehouse combo is disabled in
                // this mode.
                txt_observacion.Focus();
            }
            catch (Exception exc)
            {
                // Errors are shown and the form stays open.
                clscom.msgerror_ex(exc, "", "");
            }
        }

        /// <summary>
        /// Each item has three columns split by ';': the shown text with a two-digit number, the
        /// number on its own, and the default account. Columns 1 and 2 are hidden but are read as
        /// the type code and to fill the account. A description that contains ';' would shift these
        /// columns.
        /// </summary>
        private void CargarTipoIE(Newtonsoft.Json.Linq.JArray tipoie)
        {
            try
            {
                // Clearing first lets the method be called again without stacking duplicate items.
                combo_tipoingreso.ClearItems();
                // For ie_num 3 with description X and account Y, the item is "03 - X;3;Y". Column
                // 0 is shown, column 1 holds the type code and column 2 the account.
                foreach (var x in tipoie)
                    combo_tipoingreso.AddItem(Mycls.toint(x["ie_num"]).ToString("00") + " - " + x["ie_desc"].ToString() + ";" + Mycls.toint(x["ie_num"]).ToString("0") + ";" + x["ie_ctadef"].ToString());

                // With no types from the server, the column hiding and the selection are skipped
                // and SelectedIndex is left as it was.
                if (combo_tipoingreso.ListCount > 0)
                {
                    combo_tipoingreso.Splits[0].DisplayColumns[1].Visible = false;
                    combo_tipoingreso.Splits[0].DisplayColumns[2].Visible = false;
                    // Selecting index 0 raises the row change that fills the default account.
                    combo_tipoingreso.SelectedIndex = 0;
                }
            }
            catch (Exception exc)
            {
                clscom.msgerror_ex(exc, "Cargando TipoIE", "");
            }
        }

        private void grid_detalle_Click(object sender, EventArgs e)
		{
		}

		private void grid_detalle_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
            // Only the article column's editor is upper-cased, matching the upper-casing AfterEdit
            // applies to the stored value.
            if (e.Col == grid_detalle.Cols["articulo"].Index)
                ((TextBox)grid_detalle.Editor).CharacterCasing = CharacterCasing.Upper;
        }

		/// <summary>
		/// Description is read-only. Cost cannot be edited until the row has an article. The
		/// current code is saved so AfterEdit can tell whether it really changed.
		/// </summary>
		private void grid_detalle_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			try
			{
                if (e.Col == grid_detalle.Cols["articulo"].Index)
                {
                    // Saved trimmed, because AfterEdit trims the code before comparing it with
                    // this value.
                    last_producto = grid_detalle[e.Row, "articulo"].ToString().Trim();
                }
                else if (e.Col == grid_detalle.Cols["descripcion"].Index)
                {
                    // Description is filled only by the article lookup, never typed.
                    e.Cancel = true;
                }
                else if (e.Col == grid_detalle.Cols["parcial"].Index)
                {
                    // A row without a code keeps the cost of 0 that Detalle_ResetLinea gave it.
                    if (grid_detalle[e.Row, "articulo"].ToString().Trim() == "")
                        e.Cancel = true;
                }
            }
            catch (Exception exc)
            {
                clscom.msgerror_ex(exc, "", "");
            }
        }

		/// <summary>
		/// Article edits trigger an async server lookup; other grid events can run while it is
		/// awaited, so m_browsingprod and last_producto guard against re-entry and repeated lookups
		/// of the same code.
		/// </summary>
		private async void grid_detalle_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			try
			{
                // Only the article and cost columns react to an edit; other columns pass through
                // untouched.
                if (e.Col == grid_detalle.Cols["articulo"].Index)
                {
                    // The warehouse is locked once an article is entered, because the article
                    // lookups and stock picker depend on it.
                    combo_bodega.Enabled = false;
                    // Normalizing before the comparison below means " abc" and "ABC" count as the
                    // same code.
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Trim().ToUpper();
                    // Line breaks are stripped, since pasted values can carry CR/LF.
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");

                    // An edit that leaves the code unchanged skips both the lookup and the row
                    // reset.
                    if (grid_detalle[e.Row, "articulo"].ToString() != last_producto)
                    {
                        if (grid_detalle[e.Row, "articulo"].ToString() != "")
                        {
                            // The first lookup is silent. When it finds nothing the stock picker
                            // opens, filtered by the typed text. If the picker also finds nothing,
                            // the row is cleared.
                            bool encontrado = await Detalle_EncontrarArticulo(e.Row, false);
                            if (!encontrado)
                            {
                                // Set before the picker opens, so grid_detalle_Leave keeps the row
                                // while focus is away.
                                m_browsingprod = true;
                                SamServer.mod_inv_articulos_mini resp;
                                // The picker is filtered by the warehouse code in column 1 of
                                // combo_bodega and by the text the user typed.
                                resp = clscom.Lista_ArticulosStock(Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex)), grid_detalle[e.Row, "articulo"].ToString());
                                if (resp.encontrado == 1)
                                {
                                    encontrado = true;
                                    // The picked code is written to grid_detalle.Row, the row that
                                    // is current after the picker closes.
                                    grid_detalle[grid_detalle.Row, "articulo"] = resp.art_codigo;
                                    // This second lookup uses the default showerror of true, so a
                                    // failure here is reported to the user.
                                    await Detalle_EncontrarArticulo(grid_detalle.Row);
                                }
                                m_browsingprod = false;
                            }
                            if (encontrado)
                            {
                                // A found article sends the cursor to the cost cell of the same
                                // row.
                                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["parcial"].Index);
                            }
                            else
                            {
                                grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                                // An unresolved code is blanked and its description and cost
                                // cleared, leaving the cursor on the article cell.
                                grid_detalle[e.Row, "articulo"] = "";
                                Detalle_ResetLinea(e.Row);
                            }
                        }
                        else
                        {
                            // Emptying the code also clears its description and cost.
                            Detalle_ResetLinea(e.Row);
                        }
                        // Records the final value, whether a picked code or blank, so a later edit
                        // counts as a change only if it differs from this.
                        last_producto = grid_detalle[e.Row, "articulo"].ToString();
                    }
                }
                else if (e.Col == grid_detalle.Cols["parcial"].Index)
                {
                    // Every cost edit refreshes the shown total straight away.
                    Detalle_SumatoriaLinea();
                    // A return of 0 is treated as no editable column to the right of the cost
                    // column.
                    int nextavailablecol = sam3_core.GridGetNextAvailableCol(grid_detalle, e.Col);
                    // After cost is entered on the last row with no editable column left, a new
                    // row is added; on other rows the cursor moves to the next row.
                    if (nextavailablecol == 0 && e.Row == grid_detalle.Rows.Count - 1)
                    {
                        Detalle_AgregarLinea(0);
                    }
                    else if (nextavailablecol == 0)
                    {
                        // On any row but the last, the cursor moves to the first column of the
                        // next row.
                        grid_detalle.Select(e.Row + 1, 0);
                    }
                }
            }
            catch (Exception exc)
            {
                clscom.msgerror_ex(exc, "", "");
            }
            return;
        }

		/// <summary>
		/// Keeps the cursor off the description column and off later columns while the row has no
		/// article code. Moving right past description goes to the next editable column, or adds a
		/// new row when none is left. Moving left goes to the previous editable column.
		/// </summary>
		private void grid_detalle_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			try
			{
                // Row 0 is the header, so moves onto it are not checked.
                if (e.NewRange.r1 > 0)
                {
                    // A null code cell, as on a freshly added row, skips all the checks below.
                    if (grid_detalle[e.NewRange.r1, grid_detalle.Cols["articulo"].Index] != null)
                    {
                        if (e.NewRange.c1 > grid_detalle.Cols["articulo"].Index)
                        {
                            if (grid_detalle[e.NewRange.r1, grid_detalle.Cols["articulo"].Index].ToString().Length <= 0)
                            {
                                // The move is cancelled and the cursor put back on the article
                                // cell of the target row.
                                e.Cancel = true;
                                grid_detalle.Select(e.NewRange.r1, grid_detalle.Cols["articulo"].Index);
                                return;
                            }
                        }
                        if (e.NewRange.c1 != grid_detalle.Cols["articulo"].Index)
                        {
                            if (e.NewRange.c1 == grid_detalle.Cols["descripcion"].Index)
                            {
                                e.Cancel = true;
                                // Direction comes from comparing the old and new columns; a larger
                                // new column means the user was moving right.
                                if (e.OldRange.c1 < e.NewRange.c1)
                                {
                                    int nextavailablecol = sam3_core.GridGetNextAvailableCol(grid_detalle, e.NewRange.c1);
                                    if (nextavailablecol > 0)
                                    {
                                        grid_detalle.Select(e.NewRange.r1, nextavailablecol);
                                    }
                                    else
                                    {
                                        // With no editable column past description, a new row is
                                        // appended and becomes current.
                                        Detalle_AgregarLinea(0);
                                    }
                                }
                                else
                                {
                                    // Moving left lands on the nearest editable column before
                                    // description.
                                    grid_detalle.Select(e.NewRange.r1, sam3_core.GridGetPrevAvailableCol(grid_detalle, e.NewRange.c1));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                clscom.msgerror_ex(exc, "BeforeSelChange", "");
            }
        }

		/// <summary>
		/// When the selection leaves a row whose article code is blank, that row is removed, so
		/// empty rows never build up between filled ones. The bounds checks cover rows that a
		/// delete has already removed.
		/// </summary>
		private void grid_detalle_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			try
			{
                // Only row changes matter; moving between columns of one row never removes it.
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    if (e.OldRange.r1 >= 0)
                    {
                        if (e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
                        {
                            if (grid_detalle[e.OldRange.r1, "articulo"] != null)
                            {
                                if (grid_detalle[e.OldRange.r1, "articulo"].ToString().Trim() == "")
                                {
                                    // Removing the row shifts every later row index down by one.
                                    grid_detalle.RemoveItem(e.OldRange.r1);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                clscom.msgerror_ex(exc, "AfterSelChange", "");
            }
        }

		/// <summary>
		/// F4 inserts a blank row above the current one, F5 opens the article picker in the article
		/// column, and F3 deletes the row after confirmation. Down on a filled last row adds a new
		/// row.
		/// </summary>
		private async void grid_detalle_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
                // Escape without Ctrl is swallowed, so the grid itself does nothing with it.
                if (e.KeyCode == Keys.Escape && !e.Control)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // F4 on a blank row does nothing, so blank rows are not inserted next to each
                    // other.
                    if (grid_detalle[grid_detalle.Row, "articulo"].ToString().Trim() != "")
                    {
                        Detalle_AgregarLinea(grid_detalle.Row);
                        // The inserted row becomes current, and the cursor moves to its article
                        // cell.
                        grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                    }
                }
                else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
                {
                    // Outside the article column, F5 is not handled here and reaches the grid
                    // normally.
                    if (grid_detalle.Col == grid_detalle.Cols["articulo"].Index)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        m_browsingprod = true;
                        SamServer.mod_inv_articulos_mini resp;
                        // The picker opens unfiltered, with empty search text.
                        resp = clscom.Lista_ArticulosStock(Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex)), "");
                        if (resp.encontrado == 1)
                        {
                            grid_detalle[grid_detalle.Row, "articulo"] = resp.art_codigo;
                            // last_producto is set before the lookup, so a later AfterEdit on this
                            // cell sees no change and does not look the code up again.
                            last_producto = resp.art_codigo;
                            await Detalle_EncontrarArticulo(grid_detalle.Row);
                            combo_bodega.Enabled = false;
                            grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["parcial"].Index);
                        }
                        m_browsingprod = false;
                    }
                }
                else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // The prompt appears even for a blank row or the header; in those cases
                    // nothing is deleted after the user answers.
                    if (clscom.msgyesno("Eliminar artículo de la transaccion?"))
                    {
                        if (grid_detalle.Row > 0)
                        {
                            if (grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index].ToString().Trim() != "")
                            {
                                grid_detalle.RemoveItem(grid_detalle.Row);
                                // When the last data row is deleted an empty row is added again,
                                // so the grid always has a row to edit.
                                if (grid_detalle.Rows.Count == 1)
                                {
                                    // With only the header left, inserting at index 1 is the same
                                    // as appending a first data row.
                                    Detalle_AgregarLinea(1);
                                    grid_detalle.Select(1, grid_detalle.Cols["articulo"].Index);
                                }
                                // The total is recomputed after each delete.
                                Detalle_SumatoriaLinea();
                            }
                        }
                    }
                }
                else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
                {
                    // Down on a filled last row appends a row, and the key is consumed so the grid
                    // does not also move the cursor.
                    if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && !Mycls.isstrnullempty(grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index]))
                    {
                        Detalle_AgregarLinea(0);
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                }
            }
            catch (Exception exc)
            {
                clscom.msgerror_ex(exc, "KeyDown", "");
            }
        }

		/// <summary>
		/// When focus leaves the grid, a blank current row is removed, except for the first row or
		/// while the picker is open, since focus leaves for the picker.
		/// </summary>
		private void grid_detalle_Leave(object sender, EventArgs e)
		{
			try
			{
                // Row 1 is never removed here, so a single blank first row survives focus leaving
                // the grid.
                if (grid_detalle.Row > 1 && !m_browsingprod)
                {
                    if (grid_detalle[grid_detalle.Row, "articulo"].ToString().Trim() == "")
                        grid_detalle.RemoveItem(grid_detalle.Row);
                }
			}
			catch
			{
			}
		}

        /// <summary>
        /// Looks up the article in the row for the selected warehouse and writes its description.
        /// Returns false for an empty code, a failed request or any exception. The showerror flag
        /// is passed to the API call so a silent probe can fall back to the picker list.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> Detalle_EncontrarArticulo(int row, bool showerror = true)
        {
            bool ret = false;
            // The warehouse code is read from column 1 of the selected combo row.
            int bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
            try
            {
                if (grid_detalle[row, "articulo"].ToString() != "")
                {
                    // For code ABC in warehouse 2, the query is art=ABC&bod=2.
                    var getstring = "art=" + grid_detalle[row, "articulo"].ToString() + "&bod=" + bodega.ToString();
                    var apiresp = await clscom.Api_Get("srv_inv", "inv_search_articulos", getstring, showerror);
                    if (apiresp.valido)
                    {
                        SamServer.mod_inv_articulos_mini resp = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_inv_articulos_mini>(apiresp.content);
                        // Only the description is copied back; the cost cell is left as it is.
                        grid_detalle[row, "descripcion"] = resp.art_descripcion;
                        ret = true;
                    }
                }
            }
            catch (Exception exc)
            {
                clscom.msgerror_ex(exc, "", "");
            }

            return ret;
        }
		
		/// <summary>
		/// A row value of 0 appends at the end; any other value inserts at that index. Either way
		/// the new row becomes current and its description and cost are cleared.
		/// </summary>
		public void Detalle_AgregarLinea(int row)
		{
			try
			{
                // With a header and two data rows, passing 0 appends row 3, while passing 2
                // inserts a new row 2 and pushes the old row 2 down to 3. In both cases the new
                // row becomes current.
                if (row == 0)
                {
                    grid_detalle.AddItem("");
                    Detalle_ResetLinea(grid_detalle.Rows.Count - 1);
                    grid_detalle.Row = grid_detalle.Rows.Count - 1;
                }
                else
                {
                    grid_detalle.AddItem("", row);
                    Detalle_ResetLinea(row);
                    grid_detalle.Row = row;
                }
			}
			catch
			{
			}
		}

		/// <summary>
		/// Clears the description and sets the cost to 0 in the given row, leaving the article code
		/// as is. Errors such as an out-of-range row are ignored.
		/// </summary>
		public void Detalle_ResetLinea(int row)
		{
			try
			{
                grid_detalle[row, "descripcion"] = "";
                grid_detalle[row, "parcial"] = 0;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Adds up the parcial column from row 1, because row 0 is the header, and rounds the total
		/// to 2 decimals. For example 10.005 + 2.10 shows as 12.11. Returns false on any failure
		/// and leaves the shown total as it was.
		/// </summary>
		private bool Detalle_SumatoriaLinea()
		{
			try
			{
                decimal tot = 0;
                // Blank rows add 0, because Detalle_ResetLinea sets their cost to 0.
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                    tot += Mycls.todec(grid_detalle[i, "parcial"]);
                // The head total sent on save is this rounded value.
                txt_total_costo.Value = Mycls.round(tot, 2);
                return true;
            }
			catch
			{
				return false;
			}
		}        
        
        private void txt_cuenta_KeyDown(object sender, KeyEventArgs e)
		{
			// The sender is cast to C1TextBox; in the designer this handler is wired only to
			// txt_cuenta.
			C1.Win.C1Input.C1TextBox ctl = (C1.Win.C1Input.C1TextBox)sender;
            // F5 opens the account picker filtered by the current text, unless the box is
            // read-only.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !ctl.ReadOnly)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                SamServer.mod_cont_cuentas_mini resp = clscom.Lista_Cuentas(ctl.Text, "", true);
                if (resp.encontrado == 1)
                {
                    ctl.Text = resp.cta_codigo;
                    // Sending Tab moves focus on, which raises Validating and checks the picked
                    // account.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                // All other keys get the shared Enter-only handling.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

		/// <summary>
		/// The account is checked only when its text changed. lastcuenta is updated here and when
		/// the type changes, so a default account filled in by the code is not checked again.
		/// </summary>
		private void txt_cuenta_Validating(object sender, CancelEventArgs e)
		{
            // Trimming before the comparison keeps added spaces from triggering a new check.
            txt_cuenta.Text = txt_cuenta.Text.Trim();
            if (lastcuenta != txt_cuenta.Text)
            {
                EncontrarCuenta();
            }
            // Set right after the check starts. If the check rejects the account, it resets
            // lastcuenta to empty so the next exit checks again.
            lastcuenta = txt_cuenta.Text;
        }

        /// <summary>
        /// Only auxiliary accounts, where cta_auxiliar is "A", are accepted. An account that is
        /// missing or of another type clears the field and returns focus to it. The check is not
        /// awaited by Validating, so focus can already have moved on.
        /// </summary>
        private async void EncontrarCuenta()
        {
            try
            {
                // An empty account is not checked at all and stays empty.
                txt_cuenta.Text = txt_cuenta.Text.Trim();
                if (txt_cuenta.Text != "")
                {
                    // The last argument is false here, and this method shows its own messages for
                    // the cases below.
                    mod_apiresp apiresp = await clscom.Api_Get("srv_cont", "cont_search_cuenta", "cta=" + txt_cuenta.Text, false);
                    if (apiresp.valido)
                    {
                        SamServer.mod_cont_cuentas cuenta = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_cont_cuentas>(apiresp.content);
                        // The type is read from cta_auxiliar on the returned account.
                        if (cuenta.cta_auxiliar != "A")
                        {
                            clscom.msgexcl("Cuenta no es de tipo auxiliar", "");
                            txt_cuenta.Text = "";
                            lastcuenta = "";
                            txt_cuenta.Focus();
                        }
                    }
                    else
                    {
                        clscom.msgexcl("Cuenta no encontrada", "");
                        txt_cuenta.Text = "";
                        lastcuenta = "";
                        txt_cuenta.Focus();
                    }
                }
            }
            catch (Exception exc)
            {
                clscom.msgerror_ex(exc, "", "");
            }
        }

        /// <summary>
        /// Picking an outflow type fills the account with that type's default from hidden column 2.
        /// </summary>
        private void combo_tipoegreso_RowChange(object sender, EventArgs e)
        {
            if (combo_tipoingreso.SelectedIndex >= 0)
            {
                txt_cuenta.Text = combo_tipoingreso.Columns[2].CellValue(combo_tipoingreso.SelectedIndex).ToString();
                // Recording the filled account means leaving the field does not check a default
                // the code put there.
                lastcuenta = txt_cuenta.Text;
            }
        }

        /// <summary>
        /// Shared key handling for the combos and date fields.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
            sam3_core.KeysProcessEvent(sender, e, true);
        }

		/// <summary>
		/// Text fields use this handler, so Ctrl+G saves from them too before the shared Enter
		/// handling runs.
		/// </summary>
		private void EventoSoloEnter_KeyDown(object sender, KeyEventArgs e)
		{
            if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_grabar.PerformClick();
            }
            sam3_core.KeysProcessEventSoloEnter(e);
        }

		/// <summary>
		/// Cancelling a modification calls the server cancel endpoint before closing. The parent
		/// outflow list is reloaded in both modes.
		/// </summary>
		private async void cmd_cancelar_Click(object sender, EventArgs e)
		{
			try
			{
				// Declining the prompt leaves everything as it was, including a modification held
				// on the server.
				if (clscom.msgyesno("Cancelar la transacción actual?"))
				{
                    // Create mode sends nothing to the server on cancel.
                    if (m_estado == e_estado.e_estado_modificar)
                        await clscom.Api_Get("srv_inv", "inv_trans_egrajustes_data_cancel", "ie=" + txt_trans_ie.Text + "&bod=" + txt_trans_bod.Value.ToString() + "&num=" + txt_trans_num.Value.ToString(), true);

                    inv_trans_egresos frm;
                    // FormaGetObj looks up an open form by name; a null result means the list form
                    // is not open and nothing is reloaded.
                    frm = (inv_trans_egresos)sam3_core.FormaGetObj("inv_trans_egresos");
                    if (frm != null)
                        frm.Lista_Cargar(true);

                    // m_mustclose stops FormClosing from turning this close back into another
                    // cancel prompt.
                    m_mustclose = true;
                    Close();
				}
			}
			catch (Exception exc)
			{
				// An exception leaves the form open, even if the server cancel already ran.
				clscom.msgerror_ex(exc, "", "");
			}
		}

        /// <summary>
        /// Reports the first article code that appears on more than one row and moves the cursor to
        /// one of those rows. Codes are trimmed and sorted, so duplicates sit next to each other;
        /// for A, B, A the sorted order is A, A, B and the second A matches. Blank rows are
        /// ignored.
        /// </summary>
        private bool verificaprodrepetidos()
        {
            // Verifica que no se repitan los codigos de productos en una transaccion
            DataTable articulos = new DataTable("articulos");
            // Each entry pairs a trimmed code with its grid row, so the cursor can jump to that
            // row.
            articulos.Columns.Add("articulo");
            // The row column is Int16, which holds grid indexes up to 32767.
            articulos.Columns.Add("row", Type.GetType("System.Int16"));
            for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
            {
                if (!Mycls.isstrnullempty(grid_detalle[i, "articulo"]))
                    articulos.Rows.Add(new object[] { grid_detalle[i, "articulo"].ToString().Trim(), i });
            }
            articulos.DefaultView.Sort = "articulo ASC";
            // highfield starts empty, and blank codes are never added, so the first sorted entry
            // cannot match it.
            string highfield = "";
            foreach (DataRowView drv in articulos.DefaultView)
            {
                if (highfield == drv["articulo"].ToString())
                {
                    clscom.msgexcl("El producto " + drv["articulo"].ToString() + " se encuentra duplicado en la transacción.", "");
                    // The cursor goes to the row of the second of the two matching entries in
                    // sorted order.
                    grid_detalle.Row = Mycls.toint(drv["row"]);
                    return true;
                }
                highfield = drv["articulo"].ToString();
            }
            return false;
        }

		/// <summary>
		/// Saving is blocked while duplicate articles exist and m_trnnorepetir is 1. Only rows with
		/// an article code are sent. Each line keeps its grid row number as dtrn_linea, so the
		/// numbers can skip when blank rows lie between filled ones. Quantity and unit cost are
		/// sent as 0 and only the total cost per line is sent, since this outflow adjusts cost
		/// only.
		/// </summary>
		private async void cmd_grabar_Click(object sender, EventArgs e)
		{
            // Decides at the end whether the form closes or the save button is enabled again.
            bool grabadocorrectamente=false;

            try
            {
                // The duplicate check runs before the confirmation, so duplicates are reported
                // without first asking to save.
                if (m_trnnorepetir == 1)
                {
                    if (verificaprodrepetidos())
                        return;
                }
				if (clscom.msgyesno("Grabar transacción en curso?"))
				{
                    SamServer.grp_inv_transacciones grptrn = new SamServer.grp_inv_transacciones();
                    grptrn.inv_trnhead = new SamServer.mod_inv_trnhead();
                    grptrn.inv_trndet = new List<SamServer.mod_inv_trndet>();

                    // For a new transaction the warehouse comes from the combo. For a modification
                    // it keeps the value loaded in Transacc_Modificar, because the combo is
                    // disabled in that mode.
                    if (m_estado == e_estado.e_estado_crear)
                        txt_trans_bod.Value = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                    
                    // The type code comes from column 1, the plain number with no leading zero.
                    int tipoie=Mycls.toint(combo_tipoingreso.Columns[1].CellValue(combo_tipoingreso.SelectedIndex));

                    // The spinner and the disabled button show that a save is in progress and
                    // block a second click until it finishes.
                    loadcircle.Start();
                    cmd_grabar.Enabled = false;

                    grptrn.inv_trnhead.htrn_ie = txt_trans_ie.Text;
                    grptrn.inv_trnhead.htrn_bodega = Mycls.toint(txt_trans_bod.Value);
                    // In create mode the number is still the 0 the field started with; the server
                    // returns the real number.
                    grptrn.inv_trnhead.htrn_num = Mycls.tolng(txt_trans_num.Value);
                    grptrn.inv_trnhead.htrn_tipo_ie = tipoie;
                    grptrn.inv_trnhead.htrn_fecha = Mycls.todate(txt_fecha.Value);
                    grptrn.inv_trnhead.htrn_hora = Mycls.totime_dat(txt_hora.Value);
                    grptrn.inv_trnhead.htrn_cli_prov = 0;
                    grptrn.inv_trnhead.htrn_clprv_nombre = txt_proveedor_nombre.Text;
                    grptrn.inv_trnhead.htrn_ref = txt_cuenta.Text.Trim();
                    grptrn.inv_trnhead.htrn_ref_tipo = "";
                    grptrn.inv_trnhead.htrn_ref_suc = 0;
                    grptrn.inv_trnhead.htrn_ref_num = 0;
                    grptrn.inv_trnhead.htrn_bod_dest = 0;
                    // The entry date is the local machine's date.
                    grptrn.inv_trnhead.htrn_fdigitacion = DateTime.Now.Date;
                    grptrn.inv_trnhead.htrn_usuario = sam3_core.m_usersession.usuario;
                    grptrn.inv_trnhead.htrn_concepto = txt_observacion.Text;
                    grptrn.inv_trnhead.htrn_tcantidad = 0;
                    // The head total is the rounded value shown in txt_total_costo, not a fresh
                    // sum of the lines.
                    grptrn.inv_trnhead.htrn_tcosto = Mycls.todec(txt_total_costo.Value);
                    grptrn.inv_trnhead.htrn_transfer = 0;
                    grptrn.inv_trnhead.htrn_enlazada = 0;
                    // Rows are read from index 1 because row 0 is the header.
                    for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                    {
                        if (Convert.ToString(grid_detalle[i, "articulo"]).Trim() != "")
                        {
                            SamServer.mod_inv_trndet dettrn = new SamServer.mod_inv_trndet();
                            dettrn.dtrn_ie = txt_trans_ie.Text;
                            dettrn.dtrn_bodega = Mycls.toint(txt_trans_bod.Value);
                            dettrn.dtrn_num = Mycls.tolng(txt_trans_num.Value);
                            dettrn.dtrn_linea = i;
                            dettrn.dtrn_articulo = grid_detalle[i, "articulo"].ToString().Trim();
                            dettrn.dtrn_tipo_ie = tipoie;
                            dettrn.dtrn_fecha = Mycls.todate(txt_fecha.Value);
                            dettrn.dtrn_hora = Mycls.totime_dat(txt_hora.Value);
                            dettrn.dtrn_ubicacion = "";
                            dettrn.dtrn_ubicdest = "";
                            dettrn.dtrn_cantidad = 0;
                            dettrn.dtrn_costo = 0;
                            dettrn.dtrn_tcosto = Mycls.todec(grid_detalle[i, "parcial"]);
                            // Every line is sent with the flag C; the code never varies it.
                            dettrn.dtrn_costea = "C";
                            // The series list is sent empty, not null.
                            dettrn.inv_trnd_series = new List<SamServer.mod_inv_trnd_series>();

                            grptrn.inv_trndet.Add(dettrn);
                        }
                    }

                    SamServer.mod_inv_trans_fbresumen objtrnres = new SamServer.mod_inv_trans_fbresumen();
                    // esnuevo tells the server whether to insert or update. Only on insert does
                    // the response hold the number the server assigned, and the printed voucher
                    // uses that number.
                    mod_apiresp apiresp = await clscom.Api_Post(grptrn, "srv_inv", "inv_trans_egrajustes_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true);
                    // On failure nothing below runs and grabadocorrectamente stays false.
                    if (apiresp.valido)
                    {
                        grabadocorrectamente = true;
                        if (m_estado == e_estado.e_estado_crear)
                        {
                            objtrnres = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_inv_trans_fbresumen>(apiresp.content);
                            txt_trans_num.Value = objtrnres.fbres_num;
                        }
                    }

                    if (grabadocorrectamente)
                    {
                        inv_trans_egresos frm;
                        frm = (inv_trans_egresos)sam3_core.FormaGetObj("inv_trans_egresos");
                        if (frm != null)
                            frm.Lista_Cargar(true);

                        if (m_estado == e_estado.e_estado_crear)
                        {
                            // Printing is offered only for a new outflow; a modified one closes
                            // without the prompt.
                            if (clscom.msgyesno("Imprimir comprobante de egreso " + txt_trans_ie.Text + "-" + txt_trans_bod.Value.ToString() + "-" + txt_trans_num.Value.ToString() + "?"))
                            {
                                clscom.Report_Init("srv_inv", "inv_trans_egresos_print", "ie=" + txt_trans_ie.Text + "&bod=" + txt_trans_bod.Value.ToString() + "&num=" + txt_trans_num.Value.ToString() + "&cost=1", "inv_trnhead", "", "", "");
                                clscom.Report_PrintExt2("", "", true, true);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Once grabadocorrectamente is true, an exception from reloading the list or from
                // printing still lets the form close below.
                clscom.msgerror_ex(exc, "", "");
            }
            // The form closes only after a successful save. On failure the spinner stops and the
            // save button is enabled again so the user can retry.
            if (grabadocorrectamente)
            {
                m_mustclose = true;
                Close();
            }
            else
            {
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
            }
		}

        /// <summary>
        /// Releases the designer components along with the form.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_trans_egresosajust_data));
            cmd_grabar = new tormerix.sam_button();
            cmd_cancelar = new tormerix.sam_button();
            txt_observacion = new C1.Win.C1Input.C1TextBox();
            Label1 = new Label();
            label_total_costo = new C1.Win.C1Input.C1Label();
            grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            txt_total_costo = new C1.Win.C1Input.C1NumericEdit();
            combo_bodega = new C1.Win.C1List.C1Combo();
            loadcircle = new tormerix.sam_spinner();
            Label14 = new Label();
            Label3 = new Label();
            txt_fecha = new C1.Win.C1Input.C1DateEdit();
            txt_proveedor_nombre = new C1.Win.C1Input.C1TextBox();
            txt_hora = new C1.Win.C1Input.C1DateEdit();
            Label7 = new Label();
            label_titulo = new C1.Win.C1Input.C1Label();
            label2 = new Label();
            combo_tipoingreso = new C1.Win.C1List.C1Combo();
            label5 = new Label();
            txt_cuenta = new C1.Win.C1Input.C1TextBox();
            label6 = new Label();
            txt_trans_ie = new C1.Win.C1Input.C1TextBox();
            txt_trans_bod = new C1.Win.C1Input.C1NumericEdit();
            txt_trans_num = new C1.Win.C1Input.C1NumericEdit();
            pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)txt_observacion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label_total_costo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid_detalle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_total_costo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)combo_bodega).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_fecha).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_proveedor_nombre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_hora).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label_titulo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)combo_tipoingreso).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_cuenta).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_trans_ie).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_trans_bod).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_trans_num).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // cmd_grabar
            // 
            cmd_grabar.AccessibleRole = AccessibleRole.PushButton;
            cmd_grabar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_grabar.Enabled = false;
            cmd_grabar.ImageIcon = tormerix.SamIcon.printer;
            cmd_grabar.Text = "Grabar";
            cmd_grabar.ShortCut = "Ctrl+G";
            cmd_grabar.Location = new Point(6, 439);
            cmd_grabar.Margin = new Padding(2);
            cmd_grabar.Name = "cmd_grabar";
            cmd_grabar.Size = new Size(92, 32);
            cmd_grabar.TabIndex = 13;
            cmd_grabar.TabStop = false;
            cmd_grabar.Click += new EventHandler(cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            cmd_cancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_cancelar.DialogResult = DialogResult.Cancel;
            cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Location = new Point(102, 439);
            cmd_cancelar.Margin = new Padding(2);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.Size = new Size(92, 32);
            cmd_cancelar.TabIndex = 14;
            cmd_cancelar.TabStop = false;
            cmd_cancelar.Click += new EventHandler(cmd_cancelar_Click);
            // 
            // txt_observacion
            // 
            txt_observacion.AcceptsEscape = false;
            txt_observacion.AutoSize = false;
            txt_observacion.BackColor = Color.FromArgb(255, 255, 254);
            txt_observacion.CharacterCasing = CharacterCasing.Upper;
            txt_observacion.DateTimeInput = false;
            txt_observacion.DisabledForeColor = Color.Black;
            txt_observacion.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_observacion.Location = new Point(100, 103);
            txt_observacion.Margin = new Padding(2);
            txt_observacion.MaxLength = 160;
            txt_observacion.Name = "txt_observacion";
            txt_observacion.NumericInput = false;
            txt_observacion.ShortcutsEnabled = false;
            txt_observacion.Size = new Size(769, 20);
            txt_observacion.TabIndex = 11;
            txt_observacion.Tag = null;
            txt_observacion.TextDetached = true;
            txt_observacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_observacion.WordWrap = false;
            txt_observacion.KeyDown += new KeyEventHandler(EventoSoloEnter_KeyDown);
            // 
            // Label1
            // 
            Label1.BorderStyle = BorderStyle.Fixed3D;
            Label1.Location = new Point(6, 55);
            Label1.Margin = new Padding(2);
            Label1.Name = "Label1";
            Label1.Size = new Size(88, 20);
            Label1.TabIndex = 352;
            Label1.Text = "Bodega:";
            Label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_total_costo
            // 
            label_total_costo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            label_total_costo.BackColor = SystemColors.Control;
            label_total_costo.BorderStyle = BorderStyle.Fixed3D;
            label_total_costo.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_total_costo.Location = new Point(621, 443);
            label_total_costo.Margin = new Padding(2);
            label_total_costo.Name = "label_total_costo";
            label_total_costo.Size = new Size(98, 25);
            label_total_costo.TabIndex = 349;
            label_total_costo.Tag = null;
            label_total_costo.Text = "Total ajuste";
            label_total_costo.TextAlign = ContentAlignment.MiddleLeft;
            label_total_costo.TextDetached = true;
            // 
            // grid_detalle
            // 
            this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_detalle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            this.grid_detalle.AutoClipboard = true;
            this.grid_detalle.AutoGenerateColumns = false;
            this.grid_detalle.BackgroundImageLayout = ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.Enabled = false;
            this.grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_detalle.Font = new Font("Microsoft Sans Serif", 8F);
            this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new Point(6, 130);
            this.grid_detalle.Margin = new Padding(2);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.Rows.MaxSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.grid_detalle.Size = new Size(866, 304);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 12;
            this.grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(grid_detalle_BeforeSelChange);
            this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(grid_detalle_AfterSelChange);
            this.grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(grid_detalle_StartEdit);
            this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(grid_detalle_AfterEdit);
            this.grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(grid_detalle_SetupEditor);
            this.grid_detalle.Click += new EventHandler(grid_detalle_Click);
            this.grid_detalle.KeyDown += new KeyEventHandler(grid_detalle_KeyDown);
            this.grid_detalle.Leave += new EventHandler(grid_detalle_Leave);
            // 
            // txt_total_costo
            // 
            txt_total_costo.AcceptsEscape = false;
            txt_total_costo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            txt_total_costo.AutoSize = false;
            txt_total_costo.BackColor = Color.FromArgb(255, 255, 192);
            txt_total_costo.CustomFormat = "0.00";
            txt_total_costo.DisabledForeColor = Color.Black;
            txt_total_costo.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_total_costo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_total_costo.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_total_costo.EditFormat.CustomFormat = "##,###,##0.00";
            txt_total_costo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_total_costo.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_total_costo.Enabled = false;
            txt_total_costo.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_total_costo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_total_costo.ImagePadding = new Padding(0);
            txt_total_costo.Location = new Point(723, 442);
            txt_total_costo.Margin = new Padding(2);
            txt_total_costo.Name = "txt_total_costo";
            txt_total_costo.NullText = "0";
            txt_total_costo.Padding = new Padding(0, 1, 0, 0);
            txt_total_costo.ReadOnly = true;
            txt_total_costo.Size = new Size(146, 28);
            txt_total_costo.TabIndex = 346;
            txt_total_costo.TabStop = false;
            txt_total_costo.Tag = null;
            txt_total_costo.TextAlign = HorizontalAlignment.Right;
            txt_total_costo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_total_costo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // combo_bodega
            // 
            combo_bodega.AllowColMove = false;
            combo_bodega.AllowSort = false;
            combo_bodega.AutoCompletion = true;
            combo_bodega.AutoSize = false;
            combo_bodega.Caption = "";
            combo_bodega.CaptionHeight = 17;
            combo_bodega.CharacterCasing = CharacterCasing.Upper;
            combo_bodega.ColumnCaptionHeight = 17;
            combo_bodega.ColumnFooterHeight = 17;
            combo_bodega.ColumnHeaders = false;
            combo_bodega.ContentHeight = 14;
            combo_bodega.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_bodega.DeadAreaBackColor = Color.Empty;
            combo_bodega.EditorBackColor = Color.FromArgb(255, 255, 254);
            combo_bodega.EditorForeColor = Color.FromArgb(0, 0, 1);
            combo_bodega.Enabled = false;
            combo_bodega.ExtendRightColumn = true;
            combo_bodega.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_bodega.Images.Add((Image)resources.GetObject("combo_bodega.Images"));
            combo_bodega.KeepForeColor = true;
            combo_bodega.LimitToList = true;
            combo_bodega.Location = new Point(100, 55);
            combo_bodega.Margin = new Padding(2);
            combo_bodega.MatchEntryTimeout = 2000L;
            combo_bodega.MaxDropDownItems = 10;
            combo_bodega.MaxLength = 32767;
            combo_bodega.MouseCursor = Cursors.Default;
            combo_bodega.Name = "combo_bodega";
            combo_bodega.RowSubDividerColor = Color.DarkGray;
            combo_bodega.Size = new Size(257, 20);
            combo_bodega.SuperBack = true;
            combo_bodega.TabIndex = 2;
            combo_bodega.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_bodega.PropBag = resources.GetString("combo_bodega.PropBag");
            // 
            // loadcircle
            // 
            loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            loadcircle.Location = new Point(819, 0);
            loadcircle.Margin = new Padding(2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new Size(59, 50);
            loadcircle.TabIndex = 351;
            loadcircle.TabStop = false;
            // 
            // Label14
            // 
            Label14.BorderStyle = BorderStyle.Fixed3D;
            Label14.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label14.Location = new Point(6, 103);
            Label14.Margin = new Padding(2);
            Label14.Name = "Label14";
            Label14.Size = new Size(88, 20);
            Label14.TabIndex = 357;
            Label14.Text = "Observación:";
            Label14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            Label3.BorderStyle = BorderStyle.Fixed3D;
            Label3.Location = new Point(6, 79);
            Label3.Margin = new Padding(2);
            Label3.Name = "Label3";
            Label3.Size = new Size(88, 20);
            Label3.TabIndex = 353;
            Label3.Text = "Client/Respons.:";
            Label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_fecha
            // 
            txt_fecha.AutoSize = false;
            txt_fecha.BackColor = Color.FromArgb(255, 255, 254);
            txt_fecha.Calendar.DayNameLength = 1;
            txt_fecha.DisabledForeColor = Color.Black;
            txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_fecha.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_fecha.EditMask = "##/##/####";
            txt_fecha.Enabled = false;
            txt_fecha.ExitOnLastChar = true;
            txt_fecha.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDateTime;
            txt_fecha.ImagePadding = new Padding(0);
            txt_fecha.Location = new Point(433, 55);
            txt_fecha.Margin = new Padding(2);
            txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            txt_fecha.Name = "txt_fecha";
            txt_fecha.Size = new Size(90, 20);
            txt_fecha.TabIndex = 3;
            txt_fecha.Tag = null;
            txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            txt_fecha.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_proveedor_nombre
            // 
            txt_proveedor_nombre.AcceptsEscape = false;
            txt_proveedor_nombre.AutoSize = false;
            txt_proveedor_nombre.BackColor = Color.FromArgb(255, 255, 254);
            txt_proveedor_nombre.CharacterCasing = CharacterCasing.Upper;
            txt_proveedor_nombre.DateTimeInput = false;
            txt_proveedor_nombre.DisabledForeColor = Color.Black;
            txt_proveedor_nombre.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_proveedor_nombre.Location = new Point(100, 79);
            txt_proveedor_nombre.Margin = new Padding(2);
            txt_proveedor_nombre.MaxLength = 120;
            txt_proveedor_nombre.Name = "txt_proveedor_nombre";
            txt_proveedor_nombre.NumericInput = false;
            txt_proveedor_nombre.ShortcutsEnabled = false;
            txt_proveedor_nombre.Size = new Size(481, 20);
            txt_proveedor_nombre.TabIndex = 6;
            txt_proveedor_nombre.Tag = null;
            txt_proveedor_nombre.TextDetached = true;
            txt_proveedor_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_proveedor_nombre.WordWrap = false;
            txt_proveedor_nombre.KeyDown += new KeyEventHandler(EventoSoloEnter_KeyDown);
            // 
            // txt_hora
            // 
            txt_hora.AutoSize = false;
            txt_hora.BackColor = Color.FromArgb(255, 255, 254);
            txt_hora.Calendar.DayNameLength = 1;
            txt_hora.CustomFormat = "HH:mm";
            txt_hora.DisabledForeColor = Color.Black;
            txt_hora.DisplayFormat.CustomFormat = "HH:mm:ss";
            txt_hora.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_hora.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_hora.EditFormat.CustomFormat = "HH:mm:ss";
            txt_hora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_hora.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_hora.Enabled = false;
            txt_hora.ExitOnLastChar = true;
            txt_hora.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_hora.ImagePadding = new Padding(0);
            txt_hora.Location = new Point(527, 55);
            txt_hora.Margin = new Padding(2);
            txt_hora.MaskInfo.AutoTabWhenFilled = true;
            txt_hora.Name = "txt_hora";
            txt_hora.Size = new Size(54, 20);
            txt_hora.TabIndex = 4;
            txt_hora.Tag = null;
            txt_hora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_hora.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_hora.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // Label7
            // 
            Label7.BorderStyle = BorderStyle.Fixed3D;
            Label7.Location = new Point(375, 55);
            Label7.Margin = new Padding(2);
            Label7.Name = "Label7";
            Label7.Size = new Size(54, 20);
            Label7.TabIndex = 355;
            Label7.Text = "Fecha:";
            Label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_titulo
            // 
            label_titulo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label_titulo.BorderStyle = BorderStyle.None;
            label_titulo.Font = new Font("Times New Roman", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label_titulo.Location = new Point(402, 1);
            label_titulo.Margin = new Padding(2);
            label_titulo.Name = "label_titulo";
            label_titulo.Size = new Size(422, 23);
            label_titulo.TabIndex = 350;
            label_titulo.Tag = null;
            label_titulo.Text = ".: Egreso x Ajuste al costo :.";
            label_titulo.TextAlign = ContentAlignment.MiddleRight;
            label_titulo.TextDetached = true;
            // 
            // label2
            // 
            label2.BorderStyle = BorderStyle.Fixed3D;
            label2.Location = new Point(6, 31);
            label2.Margin = new Padding(2);
            label2.Name = "label2";
            label2.Size = new Size(88, 20);
            label2.TabIndex = 358;
            label2.Text = "Tipo de egreso:";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // combo_tipoingreso
            // 
            combo_tipoingreso.AllowColMove = false;
            combo_tipoingreso.AllowSort = false;
            combo_tipoingreso.AutoCompletion = true;
            combo_tipoingreso.AutoSize = false;
            combo_tipoingreso.Caption = "";
            combo_tipoingreso.CaptionHeight = 17;
            combo_tipoingreso.CharacterCasing = CharacterCasing.Upper;
            combo_tipoingreso.ColumnCaptionHeight = 17;
            combo_tipoingreso.ColumnFooterHeight = 17;
            combo_tipoingreso.ColumnHeaders = false;
            combo_tipoingreso.ContentHeight = 14;
            combo_tipoingreso.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_tipoingreso.DeadAreaBackColor = Color.Empty;
            combo_tipoingreso.EditorBackColor = Color.FromArgb(255, 255, 254);
            combo_tipoingreso.EditorForeColor = Color.FromArgb(0, 0, 1);
            combo_tipoingreso.Enabled = false;
            combo_tipoingreso.ExtendRightColumn = true;
            combo_tipoingreso.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_tipoingreso.Images.Add((Image)resources.GetObject("combo_tipoingreso.Images"));
            combo_tipoingreso.KeepForeColor = true;
            combo_tipoingreso.LimitToList = true;
            combo_tipoingreso.Location = new Point(100, 31);
            combo_tipoingreso.Margin = new Padding(2);
            combo_tipoingreso.MatchEntryTimeout = 2000L;
            combo_tipoingreso.MaxDropDownItems = 10;
            combo_tipoingreso.MaxLength = 32767;
            combo_tipoingreso.MouseCursor = Cursors.Default;
            combo_tipoingreso.Name = "combo_tipoingreso";
            combo_tipoingreso.RowSubDividerColor = Color.DarkGray;
            combo_tipoingreso.Size = new Size(257, 20);
            combo_tipoingreso.SuperBack = true;
            combo_tipoingreso.TabIndex = 0;
            combo_tipoingreso.RowChange += new EventHandler(combo_tipoegreso_RowChange);
            combo_tipoingreso.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_tipoingreso.PropBag = resources.GetString("combo_tipoingreso.PropBag");
            // 
            // label5
            // 
            label5.BorderStyle = BorderStyle.Fixed3D;
            label5.Location = new Point(375, 31);
            label5.Margin = new Padding(2);
            label5.Name = "label5";
            label5.Size = new Size(54, 20);
            label5.TabIndex = 360;
            label5.Text = "Cuenta:";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_cuenta
            // 
            txt_cuenta.AcceptsEscape = false;
            txt_cuenta.AutoSize = false;
            txt_cuenta.BackColor = Color.FromArgb(255, 255, 254);
            txt_cuenta.CharacterCasing = CharacterCasing.Upper;
            txt_cuenta.DateTimeInput = false;
            txt_cuenta.DisabledForeColor = Color.Black;
            txt_cuenta.Enabled = false;
            txt_cuenta.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_cuenta.Location = new Point(433, 31);
            txt_cuenta.Margin = new Padding(2);
            txt_cuenta.MaxLength = 17;
            txt_cuenta.Name = "txt_cuenta";
            txt_cuenta.NumericInput = false;
            txt_cuenta.ShortcutsEnabled = false;
            txt_cuenta.Size = new Size(147, 20);
            txt_cuenta.TabIndex = 1;
            txt_cuenta.Tag = null;
            txt_cuenta.TextDetached = true;
            txt_cuenta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_cuenta.WordWrap = false;
            txt_cuenta.KeyDown += new KeyEventHandler(txt_cuenta_KeyDown);
            txt_cuenta.Validating += new CancelEventHandler(txt_cuenta_Validating);
            // 
            // label6
            // 
            label6.BorderStyle = BorderStyle.Fixed3D;
            label6.Location = new Point(6, 7);
            label6.Margin = new Padding(2);
            label6.Name = "label6";
            label6.Size = new Size(88, 20);
            label6.TabIndex = 361;
            label6.Text = "# Transacción:";
            label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_trans_ie
            // 
            txt_trans_ie.AcceptsEscape = false;
            txt_trans_ie.AutoSize = false;
            txt_trans_ie.BackColor = Color.FromArgb(255, 255, 254);
            txt_trans_ie.CharacterCasing = CharacterCasing.Upper;
            txt_trans_ie.DateTimeInput = false;
            txt_trans_ie.DisabledForeColor = Color.Black;
            txt_trans_ie.Enabled = false;
            txt_trans_ie.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_trans_ie.Location = new Point(101, 7);
            txt_trans_ie.Margin = new Padding(2);
            txt_trans_ie.MaxLength = 240;
            txt_trans_ie.Name = "txt_trans_ie";
            txt_trans_ie.NumericInput = false;
            txt_trans_ie.Size = new Size(19, 20);
            txt_trans_ie.TabIndex = 362;
            txt_trans_ie.Tag = null;
            txt_trans_ie.TextDetached = true;
            txt_trans_ie.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_trans_ie.WordWrap = false;
            // 
            // txt_trans_bod
            // 
            txt_trans_bod.AcceptsEscape = false;
            txt_trans_bod.AutoSize = false;
            txt_trans_bod.BackColor = Color.FromArgb(255, 255, 254);
            txt_trans_bod.CustomFormat = "0";
            txt_trans_bod.DisabledForeColor = SystemColors.WindowText;
            txt_trans_bod.DisplayFormat.CustomFormat = "00;00; ";
            txt_trans_bod.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_trans_bod.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_trans_bod.EditFormat.CustomFormat = "000000000";
            txt_trans_bod.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_trans_bod.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_trans_bod.Enabled = false;
            txt_trans_bod.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_trans_bod.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_trans_bod.ImagePadding = new Padding(0);
            txt_trans_bod.Location = new Point(123, 7);
            txt_trans_bod.Margin = new Padding(2);
            txt_trans_bod.MaxLength = 9;
            txt_trans_bod.Name = "txt_trans_bod";
            txt_trans_bod.NullText = "0";
            txt_trans_bod.ReadOnly = true;
            txt_trans_bod.Size = new Size(21, 20);
            txt_trans_bod.TabIndex = 363;
            txt_trans_bod.TabStop = false;
            txt_trans_bod.Tag = null;
            txt_trans_bod.TextAlign = HorizontalAlignment.Right;
            txt_trans_bod.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_trans_bod.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_trans_bod.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_trans_num
            // 
            txt_trans_num.AcceptsEscape = false;
            txt_trans_num.AutoSize = false;
            txt_trans_num.BackColor = Color.FromArgb(255, 255, 254);
            txt_trans_num.CustomFormat = "0";
            txt_trans_num.DisabledForeColor = SystemColors.WindowText;
            txt_trans_num.DisplayFormat.CustomFormat = "########0;########0; ";
            txt_trans_num.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_trans_num.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_trans_num.EditFormat.CustomFormat = "000000000";
            txt_trans_num.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_trans_num.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_trans_num.Enabled = false;
            txt_trans_num.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_trans_num.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_trans_num.ImagePadding = new Padding(0);
            txt_trans_num.Location = new Point(148, 7);
            txt_trans_num.Margin = new Padding(2);
            txt_trans_num.MaxLength = 9;
            txt_trans_num.Name = "txt_trans_num";
            txt_trans_num.NullText = "0";
            txt_trans_num.ReadOnly = true;
            txt_trans_num.Size = new Size(70, 20);
            txt_trans_num.TabIndex = 364;
            txt_trans_num.TabStop = false;
            txt_trans_num.Tag = null;
            txt_trans_num.TextAlign = HorizontalAlignment.Right;
            txt_trans_num.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_trans_num.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_trans_num.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = sam3_resources.Properties.Resources.box_out;
            pictureBox1.Location = new System.Drawing.Point(829, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(48, 48);
            pictureBox1.TabIndex = 366;
            pictureBox1.TabStop = false;
            // 
            // inv_trans_egresosajust_data
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(876, 477);
            Controls.Add(txt_trans_num);
            Controls.Add(txt_trans_bod);
            Controls.Add(txt_trans_ie);
            Controls.Add(label6);
            Controls.Add(txt_cuenta);
            Controls.Add(label5);
            Controls.Add(combo_tipoingreso);
            Controls.Add(label2);
            Controls.Add(cmd_grabar);
            Controls.Add(cmd_cancelar);
            Controls.Add(txt_observacion);
            Controls.Add(Label1);
            Controls.Add(label_total_costo);
            Controls.Add(grid_detalle);
            Controls.Add(txt_total_costo);
            Controls.Add(combo_bodega);
            Controls.Add(loadcircle);
            Controls.Add(Label14);
            Controls.Add(Label3);
            Controls.Add(txt_fecha);
            Controls.Add(txt_proveedor_nombre);
            Controls.Add(txt_hora);
            Controls.Add(Label7);
            Controls.Add(label_titulo);
            Controls.Add(pictureBox1);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            Name = "inv_trans_egresosajust_data";
            ShowInTaskbar = false;
            Text = "Egreso x Ajuste al costo";
            FormClosing += new FormClosingEventHandler(inv_trans_egresosventas_data_FormClosing);
            FormClosed += new FormClosedEventHandler(inv_trans_egresosventas_data_FormClosed);
            Load += new EventHandler(inv_trans_egresosventas_data_Load);
            KeyDown += new KeyEventHandler(inv_trans_egresosventas_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)txt_observacion).EndInit();
            ((System.ComponentModel.ISupportInitialize)label_total_costo).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid_detalle).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_total_costo).EndInit();
            ((System.ComponentModel.ISupportInitialize)combo_bodega).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_fecha).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_proveedor_nombre).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_hora).EndInit();
            ((System.ComponentModel.ISupportInitialize)label_titulo).EndInit();
            ((System.ComponentModel.ISupportInitialize)combo_tipoingreso).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_cuenta).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_trans_ie).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_trans_bod).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_trans_num).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }

        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_observacion;
        internal Label Label1;
        internal C1.Win.C1Input.C1Label label_total_costo;
        /// <summary>
        /// Detail grid whose named columns articulo, descripcion and parcial are read by name
        /// throughout; row 0 is its header.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        /// <summary>
        /// Read-only total of the line costs, written only by Detalle_SumatoriaLinea and read on
        /// save as the head total.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_total_costo;
        /// <summary>
        /// Warehouse combo; its column 1 supplies the warehouse code that lookups, the picker and
        /// save read.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_bodega;
        /// <summary>
        /// Spinner run while a save is being posted.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal Label Label14;
        internal Label Label3;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal Label Label7;
        internal C1.Win.C1Input.C1Label label_titulo;
        internal Label label2;
        /// <summary>
        /// Outflow-type combo filled by CargarTipoIE; column 1 holds the type code and column 2 the
        /// default account.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_tipoingreso;
        internal Label label5;
        /// <summary>
        /// Account field that Validating checks against the server and save sends as htrn_ref.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_cuenta;
        internal Label label6;
        /// <summary>
        /// First part of the transaction key, E for a new outflow or the value passed to
        /// Transacc_Modificar.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_trans_ie;
        /// <summary>
        /// Warehouse part of the key: set from the combo on save in create mode, and from the
        /// caller in modify mode.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_trans_bod;
        /// <summary>
        /// Number part of the key: 0 until the server assigns one on a first save, or the loaded
        /// number in modify mode.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_trans_num;
        private PictureBox pictureBox1;
    }
}
