/*
 * Lists supplier purchases in a grid, filtered by supplier and by a date range, a number range or
 * a document, and starts the create, modify, void, view, print, post and audit actions for the
 * selected row. Shown first asks the server for the user's permissions, the server date and the
 * purchases closing date. Lista_Cargar then requests the list, and AfterScroll colours the visible
 * rows by their void flag and by the closing date. Each row action reads the type and number from
 * the current grid row, then either calls the server or opens another form, most of them limited
 * to one instance through sam3_core. Function-key shortcuts on the form map onto the buttons, and
 * the window position is saved per user on close and restored on the next Load.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using SamServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class comp_trans_compras : Form
    {
        /// <summary>
        /// Holds the supplier number whose name was last put into the name box. Validating compares
        /// the box against it so the lookup runs only when the number changes. The F5 picker,
        /// Validating and EncontrarProveedor all set it.
        /// </summary>
        long last_proveedor;

        /// <summary>
        /// Both permission strings stay empty until Shown loads them, so permission checks before
        /// then run against empty strings.
        /// </summary>
        string m_permiso = "";
        string m_permiso_diarios = "";
        /// <summary>
        /// Purchases closing date from the init call. AfterScroll paints rows registered on or
        /// before this date black and later rows blue.
        /// </summary>
        System.DateTime fechacierre_compras;
        /// <summary>
        /// Gates the F10 audit shortcut. Auditoria still checks the session itself before doing
        /// anything.
        /// </summary>
        bool m_auditoria;

        /// <summary>
        /// Shared helper for every server call, message box, audit view and report issued from this
        /// form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
		/// <summary>
		/// The constructor only builds the controls. Settings and data are loaded later in Load and
		/// Shown.
		/// </summary>
		public comp_trans_compras()
		{
			
            //This call is required by the Windows Form Designer.
            InitializeComponent();
		}
		
        /// <summary>
        /// Runs before the form is first visible and makes no server calls. It sets up the grid's
        /// look, the range combo and the saved position, so the form is ready when Shown starts
        /// loading data.
        /// </summary>
        private void comp_trans_compras_Load(object sender, EventArgs e)
        {
            // The spinner stays off until Shown begins the init request.
            loadcircle.Stop();

            txt_proveedor.BackColor = sam3_styles.ColorBackCompras1;

            // Administrators get the audit shortcut; everyone else never does.
            m_auditoria = sam3_core.m_usersession.usuario_administrador == 1;

            // Restore the position saved per user when the form last closed.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // These settings override the designer's row size and selection mode.
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            // With whole-row selection and Highlight set to Always, the current row is always
            // drawn with the Highlight style. That style's colours therefore decide how the
            // selected row looks.
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;

            // These backgrounds stay transparent only until the first row change, when
            // Grid_Lista_AfterRowColChange copies the row's own status colours into them.
            grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Transparent;

            // The focused cell gets a thin grey double border. The highlighted row gets a thicker
            // horizontal-only border, so the selection shows as lines above and below the row
            // rather than as a fill.
            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;

            // The Highlight border is drawn only horizontally, so it marks the row without
            // splitting its cells with vertical lines.
            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;         

            // Each item is a caption and a code. The code in hidden column 1 is what the filters
            // and the server use.
            combo_rango.AddItem("Fecha;FECHA");
            combo_rango.AddItem("Número;NUMERO");
            combo_rango.AddItem("Documento;FACTURA");
            // Only the caption column is shown and given a width. The code column stays in the
            // list but is hidden.
            combo_rango.Splits[0].DisplayColumns[0].Width = 60;
            combo_rango.Splits[0].DisplayColumns[1].Visible = false;
            // The date range is the first item and the default, which matches the designer, where
            // the date fields are visible and the number and document fields start hidden.
            combo_rango.SelectedIndex = 0;
            // This is the starting baseline for txt_numero1_Validated.
            txt_numero1.Tag = 0;
		}

        /// <summary>
        /// Runs after the form is on screen, so the spinner and the "..." marker are visible while
        /// the init request is awaited. Because the handler is async void, the form stays
        /// responsive during the request.
        /// </summary>
        private async void comp_trans_compras_Shown(object sender, System.EventArgs e)
        {
            loadcircle.Start();

            // The count label shows "..." while a request is pending and is cleared or replaced
            // afterwards.
            label_registros.Text = "...";

            // The init call returns the user's purchase and journal permissions, the server date
            // and the purchases closing date.
            mod_apiresp resp = await clscom.Api_Get("srv_comp", "comp_trans_compras_init", "", true, e_servidor.local);
            if (resp.valido == true)
            {
                // The config array is expected to hold at least one object, and only its first
                // entry is read for all four values.
                JObject jSon = JsonConvert.DeserializeObject<JObject>(resp.content);
                m_permiso = jSon["config"].First["PERMISO_COMPRAS"].ToString();
                m_permiso_diarios = jSon["config"].First["PERMISO_DIARIOS"].ToString();

                // The end date comes from the server, not from the local clock, so the default
                // range follows the server's calendar.
                txt_fecha2.Value = Mycls.todate(jSon["config"].First["FECHAACTUAL"]);
                fechacierre_compras = Mycls.todate(jSon["config"].First["FECHACIERRE_COMPRAS"]);
            }

            loadcircle.Stop();
            label_registros.Text = "";

            // The default range is the 30 days before the end date. If init failed, the end date
            // stays what it was before.
            txt_fecha1.Value = Mycls.todate(txt_fecha2.Value).AddDays(-30);
            // A first load has no earlier position worth restoring, so recordarrow is false.
            Lista_Cargar(false);
            grid_lista.Focus();
        }

        /// <summary>
        /// Saves the position under this form's Name, the same key Load reads, so each user gets
        /// back their own last position.
        /// </summary>
        private void comp_trans_compras_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is not saved while minimized, since the coordinates then are not the
            // ones to restore.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        /// <summary>
        /// KeyPreview is on, so this runs before the focused control sees the key. Each shortcut
        /// needs an exact modifier combination: only Ctrl+F9 uses Ctrl, and the rest use no
        /// modifier.
        /// </summary>
        private void comp_trans_compras_KeyDown(object sender, KeyEventArgs e)
        {
            // While a grid cell editor is open, form shortcuts are ignored so keys go to the
            // editor.
            if (grid_lista.Editor == null)
            {
                // Escape from the grid goes back to the first filter field of the current range
                // type. Anywhere else it closes the form, unless a date calendar is dropped down,
                // so Escape can close that first.
                if ((e.KeyCode == Keys.Escape) && (e.Control == false && e.Alt == false && e.Shift == false))
                {
                    // Marking the key handled and suppressing KeyPress keeps the focused control
                    // from acting on Escape as well.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    if (grid_lista.Focused == true)
                    {
                        // The hidden code column of the selected combo item decides which filter
                        // field gets the focus, so Escape always lands on a visible input.
                        if (combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString() == "FECHA")
                        {
                            txt_fecha1.Focus();
                            return;
                        }
                        if (combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString() == "NUMERO")
                        {
                            txt_numero1.Focus();
                            return;
                        }
                        if (combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString() == "FACTURA")
                        {
                            txt_factura.Focus();
                            return;
                        }
                        // With an unknown range code, Escape is still consumed and the focus stays
                        // on the grid.
                        return;
                    }
                    else
                    {
                        if (txt_fecha1.DroppedDown == false && txt_fecha2.DroppedDown == false)
                        {
                            cmd_salir.PerformClick();
                            return;
                        }
                    }
                }
                else if ((e.KeyCode == Keys.F4) && (e.Control == false && e.Alt == false && e.Shift == false))
                {
                    // F4 starts a new purchase without checking the button's state.
                    // cmd_nuevo_Click does the permission check.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_nuevo.PerformClick();
                    return;
                }
                else if ((e.KeyCode == Keys.F6) && (e.Control == false && e.Alt == false && e.Shift == false) && cmd_modificar.Enabled == true)
                {
                    // F6 and F7 only act while their buttons are enabled, and the permission check
                    // happens inside each click handler.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_modificar.PerformClick();
                    return;
                }
                else if ((e.KeyCode == Keys.F7) && (e.Control == false && e.Alt == false && e.Shift == false) && cmd_transacciones.Enabled == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_transacciones.PerformClick();
                    return;
                }
                else if ((e.KeyCode == Keys.F8) && (e.Control == false && e.Alt == false && e.Shift == false) && cmd_transacciones.Enabled == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_abonos.PerformClick();
                    return;
                }
                else if ((e.KeyCode == Keys.F3) && (e.Control == false && e.Alt == false && e.Shift == false))
                {
                    // F3 voids the selected purchase. cmd_anular_Click checks the maintenance
                    // permission and the purchase's state before any dialog is shown.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_anular.PerformClick();
                    return;
                }
                else if ((e.KeyCode == Keys.F9) && (e.Control == true && e.Alt == false && e.Shift == false))
                {
                    // Ctrl+F9 posts the selected purchase through Contabilizar directly. No button
                    // on the form calls it.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    Contabilizar();
                    return;
                }
                else if ((e.KeyCode == Keys.F10) && (e.Control == false && e.Shift == false && e.Alt == false) && (m_auditoria == true))
                {
                    // F10 works only when m_auditoria was set in Load, that is, for
                    // administrators.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    Auditoria();
                    return;
                }    
                else if ((e.KeyCode == Keys.F11) && (e.Control == false && e.Shift == false && e.Alt == false ))
                {
                    // F11 reloads the list through the refresh button, so it gets the same
                    // handling as a click and keeps the current position out of it.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_actualizar.PerformClick();
                    return;
                }
            }

        }

        #region Cabecera
        /// <summary>
        /// Handles supplier selection from the keyboard. F5 opens a picker, and the other keys get
        /// the application's Enter-only key handling.
        /// </summary>
        private void txt_proveedor_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the supplier list only while the box is editable. Other keys go to the
            // shared Enter handling.
            if ((e.KeyCode == Keys.F5) && (e.Alt == false && e.Control == false && e.Shift == false) && txt_proveedor.ReadOnly == false)
            {
                // The picker is modal. Its m_proveedor is read only when it closes with OK.
                cxp_lista_proveedores w = new cxp_lista_proveedores();
                if (w.ShowDialog() == DialogResult.OK)
                {
                    txt_proveedor.Value = w.m_proveedor.prov_num;
                    txt_proveedor_nombre.Text = w.m_proveedor.prov_nombre;
                    // Recording the number here means the Validating that follows the Tab sees no
                    // change and does not repeat the lookup.
                    last_proveedor = w.m_proveedor.prov_num;

                    // Moves on to the next field once a supplier is chosen from the list, as if
                    // the user had pressed Tab.
                    SendKeys.Send("{TAB}");
                }
                // Dispose the picker whether or not a supplier was chosen.
                w.Dispose(); w = null;

                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else
            {
                // Every key other than an unmodified F5 on an editable box goes to the shared
                // Enter handling.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Validating never sets e.Cancel, so the focus can always leave the supplier box whatever
        /// was typed.
        /// </summary>
        private void txt_proveedor_Validating(object sender, CancelEventArgs e)
        {
            // last_proveedor keeps the last resolved supplier, so the lookup only runs when the
            // number really changed.
            if (last_proveedor != Mycls.tolng(txt_proveedor.Value))
            {
                // 0 or an empty box means no supplier, so the name is just cleared.
                if (Mycls.tolng(txt_proveedor.Value) > 0)
                {
                    EncontrarProveedor();
                }
                else
                {
                    txt_proveedor_nombre.Text = "";
                }
                // Also set here because EncontrarProveedor is not awaited. The next validation
                // must not repeat the lookup while it is still running.
                last_proveedor = Mycls.tolng(txt_proveedor.Value);
            }
        }

        /// <summary>
        /// Looks up the supplier name for the number in the box. Being async void, its caller goes
        /// on at once, and the name appears only when the response arrives. Errors are shown
        /// through msgerror_ex and not passed to the caller.
        /// </summary>
        private async void EncontrarProveedor()
        {
            try
            {
                // The supplier number goes as "id", and "doc" is sent with no value.
                string par = "id=" + txt_proveedor.Value.ToString() + "&doc=";

                mod_apiresp resp = await clscom.Api_Get("srv_cxp", "cxp_search_proveedor", par,false,e_servidor.local);
                if (resp.valido == true)
                {
                    var prov = JsonConvert.DeserializeObject<mod_cxp_proveedores>(resp.content);
                    txt_proveedor_nombre.Text = prov.prov_nombre;
                    // The number is read from the box again when the response arrives, so it
                    // records what the box holds at that moment.
                    last_proveedor = Mycls.tolng((txt_proveedor.Value));
                    return;
                }                
                // An invalid response leaves the number in place but clears the name.
                txt_proveedor_nombre.Text = "";

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);

            }
        }
        #endregion

        #region Lista
        /// <summary>
        /// Reloads the grid from the server using every current filter. With recordarrow true, the
        /// previous current and top rows are restored where they still exist; Contabilizar passes
        /// true, while Shown and the refresh button pass false.
        /// </summary>
        public async void Lista_Cargar(bool recordarrow)
		{
            try
            {
                // Capture the position before the DataSource is replaced. Replacing it resets the
                // grid's current and top rows.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;

                // Both dates are always read and sent, even when the number or document range is
                // selected.
                var fecha1 = Mycls.todate(txt_fecha1.Value);
                var fecha2 = Mycls.todate(txt_fecha2.Value);

                // rango is the hidden code of the selected range item (FECHA, NUMERO or FACTURA),
                // and it tells the server which filter applies.
                string rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();

                // An empty supplier box is stored as 0 so the "prov" parameter always carries a
                // number.
                if (txt_proveedor.Value == null)
                {
                    txt_proveedor.Value = 0;
                }

                loadcircle.Start();
                // The refresh button stays disabled while the request is pending, so F11 or a
                // second click cannot start another load on top of this one. It is enabled again
                // at the end whether or not the load worked.
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";
                // Empty the grid before the request, so rows from the previous filter are not
                // shown while loading or after a failed call.
                grid_lista.DataSource = new DataTable();
                // The dates are sent as yyyy-MM-dd, whatever format the date boxes display.
                string par = "prov=" + txt_proveedor.Value.ToString() + "&rango=" + rango;
                par = par + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                // Both number bounds are always sent, whatever range is selected. The server gets
                // all filters and the "rango" value.
                par = par + "&num1=" + txt_numero1.Text.ToString() + "&num2=" + txt_numero2.Text.ToString();

                // The document text goes through apiparamsendclean. The search text is
                // percent-encoded, so a space becomes %20 and an ampersand becomes %26 instead of
                // starting a new parameter.
                par = par + "&factura=" + Mycls.apiparamsendclean(txt_factura.Text);
                par = par + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);
                mod_apiresp resp = await clscom.Api_Get("srv_comp", "comp_trans_compras_lista", par,true,e_servidor.local);
                if (resp.valido == true)
                {

                    // The response is a DataSet with a comp_compra_head table of purchases and a
                    // config table whose first row holds the record count.
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(resp.content);

                    // AutoGenerateColumns is off in the designer, so only the columns defined
                    // there are shown from the bound table.
                    grid_lista.DataSource = ds.Tables["comp_compra_head"];

                    // The count comes from the server's config table, not from the grid's own row
                    // count.
                    label_registros.Text = ds.Tables["config"].Rows[0]["registros"].ToString();
                    if (recordarrow == true)
                    {
                        // Values of 1 or less are not restored, since row 0 is the header. A
                        // position past the new row count is skipped, because the reloaded list
                        // may be shorter.
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                        {
                            grid_lista.TopRow = lasttoprow;
                        }
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                        {
                            grid_lista.Row = lastrow;
                        }
                    }

                }

                // Runs even when the call fails, so the visible rows always get their status
                // colours.
                AfterScroll();

                // Col is only set when there is at least one data row besides the header.
                if (grid_lista.Rows.Count > 1) { grid_lista.Col = 0; }
                // Focus returns to the grid after every load, whether it succeeded or not.
                grid_lista.Focus();

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // These run after the catch too, so a failed load still re-enables the list button and
            // stops the spinner.
            cmd_actualizar.Enabled = true;
            // The spinner is stopped here after the try block, so it also stops when the load
            // threw.
            loadcircle.Stop();
        }

        /// <summary>
        /// Sets each row's own style, which is why the colours stay with the row when the grid
        /// later copies them into the selection styles. It is called after loads, on scroll, on row
        /// changes near the edges, and once per row.
        /// </summary>
        private void AfterScroll(int row = 0)
		{
            // Colours rows by status. With row 0 it paints every row from TopRow to BottomRow.
            // With a row number it paints only that row. Voided rows are pink. Rows registered on
            // or before the purchases closing date are black on white. Later rows are blue,
            // matching the grid's default fore colour.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
			{
                // For example, with TopRow 5 and BottomRow 22, a call with row 0 paints rows 5 to
                // 22. A call with row 7 paints only row 7.
                int i = (row == 0) ? grid_lista.TopRow : row;
                // The upper bound is recomputed on each pass, so in single-row mode the loop runs
                // exactly once.
                while (i <= ((row == 0) ? grid_lista.BottomRow : row))
				{
					// The void flag is checked first, so a voided row is pink whatever its
					// registration date.
					if (Mycls.toint(grid_lista[i, "comph_anulado"]) == 1)
					{
                        grid_lista.Rows[i].StyleNew.BackColor = Color.Pink;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
					}
					else
					{
                        // Uses fechacierre_compras as loaded in Shown. Until that load completes,
                        // it still holds DateTime's default value.
                        if (Mycls.todate(grid_lista[i, "comph_fechareg"]) <= fechacierre_compras)
                        {
                            grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                            grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
                        }
                        else
                        {
                            grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                            grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                        }

                    }
					// The loop advances one row at a time until it passes the bound computed in
					// its condition.
					i += 1;
				}
			}
		}

        /// <summary>
        /// Creates a new purchase. It checks the create permission, asks for the voucher type in a
        /// modal dialog, then opens the matching editor as an MDI child of the main form.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();

            if (sam3_core.PermisoLeerEspecifico(m_permiso,e_permiso.e_perm_crear, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            bool iniciar = false;
            int comprobante = 0;

            // The voucher type is read from the dialog only when it closes with OK. Cancel leaves
            // iniciar false and nothing opens.
            comp_trans_compras_crearm frm1 = new comp_trans_compras_crearm();
            if (frm1.ShowDialog() == DialogResult.OK)
            {
                iniciar = true;
                comprobante = frm1.m_comprobante;
            }
            // The chooser is disposed before any editor is created, whichever way it closed.
            frm1.Dispose(); frm1 = null;

            if (iniciar == true)
            {

                var forma = "";
                // Only types 0 and 3 are handled. For any other value, forma stays empty and no
                // editor is created.
                switch (comprobante)
                {
                    case 0: //normal
                        forma = "comp_trans_compras_data";
                        break;
                    case 3: //liquidación
                        forma = "comp_trans_compras_dataliq";
                        break;
                }

                // Prevents a second creation or modification of the same editor form.
                if (sam3_core.FormaExiste(forma) == false)
                {
                    if (comprobante == 0)
                    {
                        comp_trans_compras_data frm = new comp_trans_compras_data();
                        // Transacc_Crear is called before MdiParent and Show, so the editor is
                        // already in create mode when it appears.
                        frm.Transacc_Crear();
                        
                        frm.MdiParent = sam3_core.m_mainform;
                        frm.Show();
                        frm.Focus();
                    }else if (comprobante == 3)
                    {
                        comp_trans_compras_dataliq frm = new comp_trans_compras_dataliq();
                        frm.Transacc_Crear();

                        frm.MdiParent = sam3_core.m_mainform;
                        frm.Show();
                        frm.Focus();
                    }
                }
                else
                {
                    clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                    // The existing editor is looked for under this form's MDI parent, and the
                    // focus moves to it.
                    sam3_core.FormaEnfocarSiExiste(forma, this.MdiParent);
                }

            }
        }

        /// <summary>
        /// Modifies the selected purchase. It checks the permission, asks which part to change in a
        /// menu dialog, then, except for CUENTAS, checks the purchase's current state on the server
        /// before opening the editor for that option.
        /// </summary>
        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();

            if (sam3_core.PermisoLeerEspecifico( m_permiso, e_permiso.e_perm_mod, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                // Type, number and voucher type are read before any await, so a later change of
                // row cannot alter which purchase is opened.
                var tipo = grid_lista[grid_lista.Row, "comph_tipo"].ToString();
                var numero = Mycls.tolng(grid_lista[grid_lista.Row, "comph_numero"]);
                var comprobante = Mycls.toint(grid_lista[grid_lista.Row, "comph_comprobante"]);

                var opcion = "";
                // The menu gets the journals permission string. The using block disposes it once
                // the chosen option has been read.
                using (var frm = new comp_trans_compras_modmenu(m_permiso_diarios ))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        opcion = frm.m_opcion;
                    }
                }

                // An empty option means the menu was cancelled, so nothing happens.
                if (opcion != "")
                {
                    // CUENTAS skips the server check. Every other option needs a valid check
                    // response before an editor is opened.
                    if (opcion != "CUENTAS")
                    {
                        string par0 = "tipo=" + tipo + "&num=" + numero.ToString();
                        mod_apiresp resp = await clscom.Api_Get("srv_comp", "comp_trans_compras_verifica", par0,true,e_servidor.local);
                        if (resp.valido == true)
                        {
                            // If the check response deserializes to null, none of the state checks
                            // run and the chosen editor is still opened.
                            var d0 = JsonConvert.DeserializeObject<mod_comp_compra_head>(resp.content, clscom.ApiSettingNullable());
                            if (d0 != null)
                            {
                                // The checks run in order: voided, then locked by another user,
                                // then (for COMPRA only) electronic document and payments. The
                                // first one that fails shows its message and stops.
                                if (d0.comph_anulado == 1) { clscom.msgerror("Transacción no puede ser modificada por encontrarse anulada."); return; }
                                // A purchase that another user is modifying stays locked. Only its
                                // own user or an administrator can open it.
                                if (d0.comph_modificando == 1 && d0.comph_usermod != sam3_core.m_usersession.usuario && sam3_core.m_usersession.usuario_administrador != 1) { clscom.msgerror("Transacción no puede ser modificada por encontrarse ya en modificación por el usuario " + d0.comph_usermod + "."); return; }
                                if (opcion == "COMPRA")
                                {
                                    // Only the purchase editor is blocked by a pending electronic
                                    // document or by payments. Other options such as ANEXO or
                                    // IMPORTACIONES are still allowed.
                                    if (d0.comph_estado_liq != "" || d0.comph_estado_ret != "") { clscom.msgerror("Documento electrónico en proceso, transacción no puede ser modificada."); return; }
                                    if (d0.comph_abonos > 0) { clscom.msgerror("Transacción contiene abonos, no puede ser modificada."); return; }
                                }
                            }
                        }
                        else
                        {
                            // If the check call fails, nothing is opened.
                            return;
                        }
                    }                    

                    if(opcion == "COMPRA")
                    {

                        // Voucher type 3 uses the liquidation editor; every other value uses the
                        // normal editor. Only one editor of each kind may be open at a time. If
                        // one exists, it gets the focus instead.
                        if (sam3_core.FormaExiste((comprobante != 3) ? "comp_trans_compras_data" : "comp_trans_compras_dataliq") == false)
                        {
                            if (comprobante != 3)
                            {
                                comp_trans_compras_data frm = new comp_trans_compras_data();
                                frm.Transacc_Modificar(tipo, numero);

                                frm.MdiParent = sam3_core.m_mainform;
                                frm.Show();
                                frm.Focus();
                                // The new editor is set to the normal window state after it is
                                // shown.
                                frm.WindowState = FormWindowState.Normal;
                            }
                            else
                            {
                                comp_trans_compras_dataliq frm = new comp_trans_compras_dataliq();
                                frm.Transacc_Modificar(tipo, numero);

                                frm.MdiParent = sam3_core.m_mainform;
                                frm.Show();
                                frm.Focus();
                                frm.WindowState = FormWindowState.Normal;
                            }
                        }
                        else
                        {
                            clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                            sam3_core.FormaEnfocarSiExiste((comprobante != 3) ? "comp_trans_compras_data" : "comp_trans_compras_dataliq", sam3_core.m_mainform);
                        }
                    }
                    else if (opcion == "ANEXO")
                    {
                        if (sam3_core.FormaExiste("comp_trans_compras_data_anexo") == false)
                        {
                            comp_trans_compras_data_anexo frm = new comp_trans_compras_data_anexo();
                            frm.Transacc_Modificar(tipo, numero);

                            frm.MdiParent = sam3_core.m_mainform;
                            frm.Show();
                            frm.Focus();
                            frm.WindowState = FormWindowState.Normal;
                        }
                        else
                        {
                            clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                            sam3_core.FormaEnfocarSiExiste("comp_trans_compras_data_anexo", sam3_core.m_mainform);
                        }
                    }
                    else if (opcion == "CUENTAS")
                    {
                        if (sam3_core.FormaExiste("comp_trans_compras_editctas") == false)
                        {
                            comp_trans_compras_editctas frm = new comp_trans_compras_editctas();
                            // The accounts editor gets the extra argument "COMPRAS". The other
                            // editors get only the type and number.
                            frm.Transacc_Modificar(tipo, numero,"COMPRAS");

                            frm.MdiParent = sam3_core.m_mainform;
                            frm.Show();
                            frm.Focus();
                            frm.WindowState = FormWindowState.Normal;
                        }
                        else
                        {
                            clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                            sam3_core.FormaEnfocarSiExiste("comp_trans_compras_editctas", sam3_core.m_mainform);
                        }
                    }
                    else if (opcion == "IMPORTACIONES")
                    {
                        if (sam3_core.FormaExiste("comp_trans_compras_data_rubimp") == false)
                        {
                            comp_trans_compras_data_rubimp frm = new comp_trans_compras_data_rubimp();
                            frm.Transacc_Modificar(tipo, numero);

                            frm.MdiParent = sam3_core.m_mainform;
                            frm.Show();
                            frm.Focus();
                            frm.WindowState = FormWindowState.Normal;
                        }
                        else
                        {
                            clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                            sam3_core.FormaEnfocarSiExiste("comp_trans_compras_data_rubimp", sam3_core.m_mainform);
                        }
                    }
                    else if (opcion == "COMPLSERIES")
                    {
                        // COMPLSERIES opens an inventory-side form with the purchase's type and
                        // number. It is also limited to a single instance.
                        if (sam3_core.FormaExiste("inv_trans_ingresos_compl") == false)
                        {
                            inv_trans_ingresos_compl frm = new inv_trans_ingresos_compl();
                            frm.Transacc_Modificar(tipo, numero);

                            frm.MdiParent = sam3_core.m_mainform;
                            frm.Show();
                            frm.Focus();
                            frm.WindowState = FormWindowState.Normal;
                        }
                        else
                        {
                            clscom.msgexcl("Ya existe un comprobante modificación");
                            sam3_core.FormaEnfocarSiExiste("inv_trans_ingresos_compl", sam3_core.m_mainform);
                        }
                    }
                }
            }
            else
            {
                // A beep is given when no data row is selected: row 0 is the header and an empty
                // list has no data row.
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Opens the read-only purchase viewer for the selected row after checking the consult
        /// permission.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();

            if (sam3_core.PermisoLeerEspecifico(m_permiso,e_permiso.e_perm_cons, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    string tipo = grid_lista[grid_lista.Row, "comph_tipo"].ToString();
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "comph_numero"]);
                    int comprobante = Mycls.toint(grid_lista[grid_lista.Row, "comph_comprobante"]);

                    var par = "tipo=" + tipo + "&num=" + numero.ToString();

                    if (comprobante != 3)
                    {
                        // The viewer is reused if already open, so a second one is never created.
                        var frm1 = (comp_trans_compras_ver)sam3_core.FormaGetObj("comp_trans_compras_ver");
                        if (frm1 == null) { frm1 = new comp_trans_compras_ver(); frm1.MdiParent = this.MdiParent; }

                        // The viewer is reloaded with the selected purchase on every call, so a
                        // reused viewer switches to the new row.
                        frm1.Transacc_Consultar(tipo, numero);
                        frm1.Show();
                        frm1.Focus();

                    }
                    else
                    {
                        var frm1 = (comp_trans_compras_ver)sam3_core.FormaGetObj("comp_trans_compras_ver");
                        if (frm1 == null) { frm1 = new comp_trans_compras_ver(); frm1.MdiParent = this.MdiParent; }

                        frm1.Transacc_Consultar(tipo, numero);
                        frm1.Show();
                        frm1.Focus();
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Scrolling brings new rows into view, and they are coloured here because AfterScroll with
        /// no row paints only the visible range.
        /// </summary>
        private void Grid_Lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// Grid-only shortcuts. The form's KeyDown sees keys first, but it handles neither F5 nor
        /// Ctrl+P, so they reach here while the grid has the focus.
        /// </summary>
        private void Grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F5) && (e.Control == false && e.Alt == false && e.Shift == false))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
                return;
            }
            else if ((e.KeyCode == Keys.F5) && (e.Control == true && e.Alt == false && e.Shift == false) && cmd_docelectr.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_docelectr.PerformClick();
                return;
            }
            else if ((e.KeyCode == Keys.P) && (e.Control == true && e.Alt == false && e.Shift == false) && cmd_imprimir.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_imprimir.PerformClick();
                return;
            }

        }

        /// <summary>
        /// The shared key handler for the filter inputs and the combo. It passes the sender so
        /// sam3_core can act on the control that raised the key.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        #endregion

        /// <summary>
        /// A reload after the filters change does not restore the old position, because the rows
        /// may be entirely different.
        /// </summary>
        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            Lista_Cargar(false);
            grid_lista.Focus();
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the selected purchase's description and journal number below the grid and makes
        /// the selection keep the row's status colour. Any exception in this handler is caught and
        /// ignored.
        /// </summary>
        private void Grid_Lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                // Only react to a change of row. Moving between columns of the same row does
                // nothing.
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    // Row 0 is the header row, so there is no purchase to show.
                    if (e.NewRange.r1 > 0)
                    {
                        // The description and journal number come from hidden or extra columns of
                        // the bound row, not from the server.
                        txt_concepto.Text = grid_lista[e.NewRange.r1, "comph_concepto"].ToString();
                        txt_diario.Value = Mycls.tolng(grid_lista[e.NewRange.r1, "comph_diario"]);
                        // A row reached at the very top or bottom edge may not have been painted
                        // by AfterScroll yet. Colour it now so the styles copied below are
                        // correct.
                        if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                        {
                            AfterScroll(e.NewRange.r1);
                        }
                        // Load made the focus and highlight styles transparent. Here they take the
                        // current row's own colours, so the selected row keeps its status colour
                        // instead of a generic selection colour.
                        grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                        grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                        grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                        grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Voids the selected purchase. It checks the maintenance permission, asks the server
        /// whether the purchase is already voided or has payments, then shows the void dialog.
        /// </summary>
        private async void cmd_anular_Click(object sender, EventArgs e)
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    bool iserror = false;
                    // The row index is captured before the await, so the row painted after the
                    // dialog is the one that was voided even if the selection moved meanwhile.
                    int xrow = grid_lista.Row;
                    string tipo = grid_lista[grid_lista.Row, "comph_tipo"].ToString();
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "comph_numero"]);
                    string par0 = "tipo=" + tipo + "&num=" + numero.ToString();

                    // Unlike modification, voiding checks only the void flag and payments. It does
                    // not check the modification lock or the electronic document state.
                    mod_apiresp resp = await clscom.Api_Get("srv_comp", "comp_trans_compras_verifica", par0,true,e_servidor.local);
                    if (resp.valido == true)
                    {
                        var d0 = JsonConvert.DeserializeObject<mod_comp_compra_head>(resp.content, clscom.ApiSettingNullable());
                        if (d0 != null)
                        {
                            if (d0.comph_anulado == 1) { clscom.msgerror("Transacción ya se encuentra anulada."); return; }
                            if (d0.comph_abonos > 0) { clscom.msgerror("Transacción contiene abonos, no puede ser anulada."); return; }
                        }
                    }
                    else
                    {
                        return;
                    }

                    if (iserror == false)
                    {
                        comp_trans_compras_anul frm1 = new comp_trans_compras_anul();
                        // CargarForm loads the purchase into the dialog before it is shown.
                        // ShowDialog(this) makes this form its owner.
                        frm1.CargarForm(tipo, numero);

                        if (frm1.ShowDialog(this) == DialogResult.OK)
                        {
                            // After a confirmed void, the row is updated in place to the voided
                            // look and flag. This avoids reloading the list and losing the scroll
                            // position.
                            grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
                            grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
                            // Setting the flag in the grid as well as the colours keeps later
                            // AfterScroll passes painting the row pink.
                            grid_lista[xrow, "comph_anulado"] = 1;

                            // The selected row is drawn with the focus and highlight styles, so
                            // they must turn pink too, or the change would not show until the row
                            // is left.
                            grid_lista.Styles.Focus.BackColor = Color.Pink;
                            grid_lista.Styles.Focus.ForeColor = Color.Black;
                            grid_lista.Styles.Highlight.BackColor = Color.Pink;
                            grid_lista.Styles.Highlight.ForeColor = Color.Black;
                        }
                        // The void dialog is disposed whether it was confirmed or cancelled.
                        frm1.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            grid_lista.Focus();
        }

        /// <summary>
        /// Opens the audit viewer for the selected purchase. It is reached only through F10.
        /// </summary>
        private void Auditoria()
        {
            grid_lista.Focus();

            // The check is repeated here even though the F10 shortcut already requires an
            // administrator.
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    // Type and number come from the current row. A cell that cannot be read raises
                    // an exception that is shown through msgerror_ex.
                    string tipo = grid_lista[grid_lista.Row, "comph_tipo"].ToString();
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "comph_numero"]);
                    // The audit viewer gets the fixed module "CM" and entity "COMPRA" with the
                    // row's type and number.
                    clscom.AuditoriaVer("CM", "COMPRA", 0, tipo, numero);
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Prints a document tied to the selected purchase. A chooser dialog returns a one-letter
        /// code, and that code selects the server report and its header and detail tables.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (sam3_core.PermisoLeerEspecifico(m_permiso,e_permiso.e_perm_print, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {

                try
                {
                    string tipo = grid_lista[grid_lista.Row, "comph_tipo"].ToString();
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "comph_numero"]);
                    long diario = Mycls.tolng(grid_lista[grid_lista.Row, "comph_diario"]);
                    int comprobante = Mycls.toint(grid_lista[grid_lista.Row, "comph_comprobante"]);
                    bool acepta = false;
                    string doctoprint = "";
                    // The chooser is given the journal number as well as the type and number, so
                    // it can offer the journal print.
                    comp_trans_compras_print frm1 = new comp_trans_compras_print();

                    frm1.Cargar(tipo, numero,diario);
                    if (frm1.ShowDialog() == DialogResult.OK)
                    {
                        acepta = true;
                        doctoprint = frm1.m_doctoprint;
                    }
                    frm1.Dispose();
                    if (acepta == true)
                    {
                        if (doctoprint == "T")
                        {
                            var par = "tipo=" + tipo + "&num=" + numero.ToString();
                            // Report_Init prepares the report with its server call and table
                            // names, and Report_PrintExt2 then prints it, so the two must run in
                            // this order.
                            clscom.Report_Init("srv_comp", "comp_trans_compras_print", par, "comp_compra_head", "comp_compra_det");
                            clscom.Report_PrintExt2();
                        }
                        else if (doctoprint == "I")
                        {
                            var par = "tipo=" + tipo + "&num=" + numero.ToString();
                            clscom.Report_Init("srv_comp", "comp_trans_compras_printimp", par, "comp_compra_head", "comp_compra_det");
                            clscom.Report_PrintExt2();
                        }
                        else if (doctoprint == "R")
                        {
                            var par = "tipo=" + "RET" + "&num=" + numero.ToString();
                            clscom.Report_Init("srv_comp", "comp_trans_retenciones_print", par, "comp_rets_head", "comp_rets_det");
                            clscom.Report_PrintExt2();
                        }
                        else if (doctoprint == "D")
                        {
                            var par = "tipo=" + "DI" + "&num=" + diario.ToString();
                            clscom.Report_Init("srv_cont", "cont_trans_diarios_print", par, "cont_diario_head", "cont_diario_det");
                            clscom.Report_PrintExt2();
                        }
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }

            }
            else
            {
                sam3_styles.Beep();
            }

        }

        /// <summary>
        /// Opens the electronic document viewer for the selected purchase when its authorization
        /// value matches the one checked below.
        /// </summary>
        private void cmd_docelectr_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();

            if (grid_lista.Row > 0)
            {
                // Only rows whose authorization equals this ten-zero value open the document
                // viewer. Every other value shows the "not electronic" message.
                if ((grid_lista[grid_lista.Row, "comph_autorizacion"]).ToString() == "0000000000")
                {
                    string tipo = grid_lista[grid_lista.Row, "comph_tipo"].ToString();
                    // The branch number is read here because the document viewer identifies a
                    // document by branch and number, not by purchase type.
                    int sucursal = Mycls.toint(grid_lista[grid_lista.Row, "comph_sucursal"]);
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "comph_numero"]);

                    var frm1 = new efact_trans_docsemitidos_data();
                    // Unlike the other viewers, a new document viewer is created on every call. It
                    // goes under this form's MDI parent.
                    frm1.MdiParent = this.MdiParent;
                    // The viewer is opened with the fixed document type "COM" and the row's branch
                    // and number.
                    frm1.Transacc_Consultar("COM", sucursal,numero);

                    frm1.Show();
                    frm1.Focus();
                }
                else
                {
                    clscom.msgexcl("Documento no es electrónico");
                    grid_lista.Focus();
                }

            }
            else
            {
                sam3_styles.Beep();
            }

        }

        /// <summary>
        /// Shows the transactions tied to the selected purchase after checking the consult
        /// permission.
        /// </summary>
        private void cmd_transacciones_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();

            if (sam3_core.PermisoLeerEspecifico(m_permiso,e_permiso.e_perm_cons, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    string tipo = grid_lista[grid_lista.Row, "comph_tipo"].ToString();
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "comph_numero"]);

                    // The transaction viewer is reused in the same way and reloaded with the
                    // selected row.
                    var frm1 = (comp_trans_compras_ver_trans)sam3_core.FormaGetObj("comp_trans_compras_ver_trans");
                    if (frm1 == null) { frm1 = new comp_trans_compras_ver_trans(); frm1.MdiParent = this.MdiParent; }
                    // Transacc_CargarLista reloads the list each time, so a reused window shows
                    // the newly selected purchase.
                    frm1.Transacc_CargarLista(tipo, numero);
                    frm1.Show();
                    frm1.Focus();
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }

            }
            else
            {
                sam3_styles.Beep();
            }

        }

        /// <summary>
        /// The handler casts the grid's editor to TextBox, so it assumes every editor the grid
        /// opens is a text box.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // The grid is only a list. Any editor it opens is made read-only so cells cannot be
            // changed.
            TextBox tb = (TextBox)grid_lista.Editor;
            tb.ReadOnly = true;
        }

        /// <summary>
        /// Posts the selected purchase through a server POST after checking the maintenance
        /// permission. On success it reloads the list, keeping the position.
        /// </summary>
        private async void Contabilizar()
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            
            try
            {
                if (grid_lista.Row > 0)
                {
                    string tipo = grid_lista[grid_lista.Row, "comph_tipo"].ToString();
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "comph_numero"]);

                    // The spinner is started before the request and stopped after the try block,
                    // whatever the outcome.
                    loadcircle.Start();

                    string par = "tipo=" + tipo + "&num=" + numero.ToString();
                    // After posting succeeds, the list is reloaded but keeps its position, so the
                    // row's new state shows in place.
                    mod_apiresp resp = await clscom.Api_Post(null,"srv_comp", "comp_trans_compras_contabilizar", par,true,e_servidor.local);
                    if (resp.valido == true)
                    {                        
                        Lista_Cargar(true);
                    }

                }
                else
                {
                    sam3_styles.Beep();
                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Runs whether posting succeeded, failed or threw, so the spinner never stays on.
            loadcircle.Stop();
            grid_lista.Focus();
        }

        /// <summary>
        /// Shows the payments for the selected purchase in a payments window shared by the whole
        /// application. It is opened from the button or from F8.
        /// </summary>
        private void cmd_abonos_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row > 0)
            {
                string tipo = grid_lista[grid_lista.Row, "comph_tipo"].ToString();
                long numero = Mycls.tolng(grid_lista[grid_lista.Row, "comph_numero"]);

                // Only one payments window is reused across the application. It is parented to the
                // main form, not to this form's parent.
                var frm1 = (cxp_cons_proveedores_abonos)sam3_core.FormaGetObj("cxp_cons_proveedores_abonos");
                if (frm1 == null) { frm1 = new cxp_cons_proveedores_abonos(); frm1.MdiParent = sam3_core.m_mainform; }

                // CargarAbonos gets the fixed module "CXP", the purchase type and number, and 0 as
                // its last argument, and it reloads the shared window each time.
                frm1.CargarAbonos("CXP", tipo, numero, 0);
                frm1.Show();
                frm1.Focus();

            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Shows only the inputs for the selected range type. Lista_Cargar still sends every
        /// filter, so hidden inputs keep their values in the request.
        /// </summary>
        private void combo_rango_RowChange(object sender, EventArgs e)
        {

            // Each range type shows only its own inputs. The free-text search is only shown with
            // the date range.
            if (combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString() == "FECHA")
            {
                txt_fecha1.Visible = true;
                txt_fecha2.Visible = true;
                label_rango.Visible = true;
                txt_numero1.Visible = false;
                txt_numero2.Visible = false;
                txt_factura.Visible = false;

                label_buscar.Visible = true;
                txt_buscar.Visible = true;

            }

            if (combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString() == "NUMERO")
            {
                txt_fecha1.Visible = false;
                txt_fecha2.Visible = false;
                // label_rango sits between the two bounds, so it is shown for both date and number
                // ranges and hidden for the single document field.
                label_rango.Visible = true;
                txt_numero1.Visible = true;
                txt_numero2.Visible = true;
                txt_factura.Visible = false;

                label_buscar.Visible = false;
                txt_buscar.Visible = false;
            }

            if (combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString() == "FACTURA")
            {
                txt_fecha1.Visible = false;
                txt_fecha2.Visible = false;
                label_rango.Visible = false;
                txt_numero1.Visible = false;
                txt_numero2.Visible = false;
                txt_factura.Visible = true;

                label_buscar.Visible = false;
                txt_buscar.Visible = false;
            }

        }

   

        /// <summary>
        /// Runs after the start number passes validation, and keeps the end number in step with the
        /// start.
        /// </summary>
        private void txt_numero1_Validated(object sender, EventArgs e)
        {
            // Tag holds the start number from the last validation. It starts at 0 in Load. Only
            // when the start number really changed is the end number copied over, so typing 150 as
            // the start gives the range 150–150. An end number the user typed later is left alone
            // while the start stays the same.
            if (Mycls.tolng(txt_numero1.Tag) != Mycls.tolng(txt_numero1.Value))
            {
                txt_numero2.Value = Mycls.tolng(txt_numero1.Value);
            }
            // Remember the validated start number so the next validation can tell whether it
            // changed.
            txt_numero1.Tag = Mycls.tolng(txt_numero1.Value);

        }
        #region "Codigo generado por el Diseñador de Windows Forms "
		
		//UserForm overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Only managed components are disposed, and only when called from Dispose rather than
			// the finalizer.
			if (disposing)
			{
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
        /// <summary>
        /// Builds the controls in their designer state. Load then overrides some of it: the row
        /// size goes from 19 to 21, the selection from RowRange to Row and the highlight from Never
        /// to Always. The refresh button starts disabled until the first Lista_Cargar finishes, the
        /// number and document filters start hidden, and KeyPreview routes keys to the form's
        /// KeyDown first.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_trans_compras));
            this.label_rango = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.label_buscar = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.txt_proveedor = new C1.Win.C1Input.C1NumericEdit();
            this.txt_proveedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.txt_concepto = new C1.Win.C1Input.C1TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_diario = new C1.Win.C1Input.C1NumericEdit();
            this.combo_rango = new C1.Win.C1List.C1Combo();
            this.txt_numero1 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_numero2 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_factura = new C1.Win.C1Input.C1TextBox();
            this.cmd_abonos = new tormerix.sam_button();
            this.cmd_docelectr = new tormerix.sam_button();
            this.cmd_transacciones = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_anular = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmd_actualizar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_diario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_rango)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_factura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label_rango
            // 
            this.label_rango.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_rango.Location = new System.Drawing.Point(193, 29);
            this.label_rango.Name = "label_rango";
            this.label_rango.Size = new System.Drawing.Size(24, 20);
            this.label_rango.TabIndex = 340;
            this.label_rango.Text = "Al:";
            this.label_rango.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(4, 5);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(89, 20);
            this.Label4.TabIndex = 338;
            this.Label4.Text = "Proveedor:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_buscar
            // 
            this.label_buscar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_buscar.Location = new System.Drawing.Point(336, 29);
            this.label_buscar.Name = "label_buscar";
            this.label_buscar.Size = new System.Drawing.Size(48, 20);
            this.label_buscar.TabIndex = 337;
            this.label_buscar.Text = "Buscar:";
            this.label_buscar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.BackColor = System.Drawing.Color.Transparent;
            this.loadcircle.Location = new System.Drawing.Point(895, 1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(64, 60);
            this.loadcircle.TabIndex = 335;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(598, 31);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(313, 17);
            this.label_registros.TabIndex = 334;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.White;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(388, 29);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(1);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(113, 20);
            this.txt_buscar.TabIndex = 5;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(194)))));
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 55);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(949, 377);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_Lista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_Lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_Lista_KeyDown);
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | C1.Win.C1Input.FormatInfoInheritFlags.DigitSubstitution) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CalendarWeekRule)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomStandard;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(220, 29);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 4;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | C1.Win.C1Input.FormatInfoInheritFlags.DigitSubstitution) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CalendarWeekRule)));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomStandard;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(99, 29);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 3;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_proveedor
            // 
            this.txt_proveedor.AcceptsEscape = false;
            this.txt_proveedor.AutoSize = false;
            this.txt_proveedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txt_proveedor.CustomFormat = "0";
            this.txt_proveedor.DisplayFormat.CustomFormat = "0";
            this.txt_proveedor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_proveedor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.DigitSubstitution)));
            this.txt_proveedor.EditFormat.CustomFormat = "#######";
            this.txt_proveedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_proveedor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.DigitSubstitution)));
            this.txt_proveedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_proveedor.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_proveedor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_proveedor.Location = new System.Drawing.Point(99, 5);
            this.txt_proveedor.MaxLength = 9;
            this.txt_proveedor.Name = "txt_proveedor";
            this.txt_proveedor.NullText = "0";
            this.txt_proveedor.Size = new System.Drawing.Size(57, 20);
            this.txt_proveedor.TabIndex = 1;
            this.txt_proveedor.Tag = null;
            this.txt_proveedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_proveedor.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_proveedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_proveedor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_proveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_proveedor_KeyDown);
            this.txt_proveedor.Validating += new System.ComponentModel.CancelEventHandler(this.txt_proveedor_Validating);
            // 
            // txt_proveedor_nombre
            // 
            this.txt_proveedor_nombre.AcceptsEscape = false;
            this.txt_proveedor_nombre.AutoSize = false;
            this.txt_proveedor_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_proveedor_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_proveedor_nombre.DateTimeInput = false;
            this.txt_proveedor_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_proveedor_nombre.Enabled = false;
            this.txt_proveedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_proveedor_nombre.Location = new System.Drawing.Point(158, 5);
            this.txt_proveedor_nombre.Margin = new System.Windows.Forms.Padding(1);
            this.txt_proveedor_nombre.MaxLength = 240;
            this.txt_proveedor_nombre.Name = "txt_proveedor_nombre";
            this.txt_proveedor_nombre.NumericInput = false;
            this.txt_proveedor_nombre.ReadOnly = true;
            this.txt_proveedor_nombre.Size = new System.Drawing.Size(345, 20);
            this.txt_proveedor_nombre.TabIndex = 5;
            this.txt_proveedor_nombre.TabStop = false;
            this.txt_proveedor_nombre.Tag = null;
            this.txt_proveedor_nombre.TextDetached = true;
            this.txt_proveedor_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_proveedor_nombre.WordWrap = false;
            this.txt_proveedor_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(657, 2);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(258, 23);
            this.C1Label13.TabIndex = 339;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Compras a proveedores :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // txt_concepto
            // 
            this.txt_concepto.AcceptsEscape = false;
            this.txt_concepto.AutoSize = false;
            this.txt_concepto.BackColor = System.Drawing.Color.White;
            this.txt_concepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_concepto.DateTimeInput = false;
            this.txt_concepto.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_concepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_concepto.Location = new System.Drawing.Point(83, 438);
            this.txt_concepto.Margin = new System.Windows.Forms.Padding(1);
            this.txt_concepto.MaxLength = 240;
            this.txt_concepto.Name = "txt_concepto";
            this.txt_concepto.NumericInput = false;
            this.txt_concepto.ReadOnly = true;
            this.txt_concepto.Size = new System.Drawing.Size(566, 20);
            this.txt_concepto.TabIndex = 366;
            this.txt_concepto.TabStop = false;
            this.txt_concepto.Tag = null;
            this.txt_concepto.TextDetached = true;
            this.txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_concepto.WordWrap = false;
            // 
            // Label9
            // 
            this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label9.Location = new System.Drawing.Point(6, 438);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(73, 20);
            this.Label9.TabIndex = 367;
            this.Label9.Text = "Concepto:";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(672, 438);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 20);
            this.label2.TabIndex = 370;
            this.label2.Text = "# Diario:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_diario
            // 
            this.txt_diario.AcceptsEscape = false;
            this.txt_diario.AutoSize = false;
            this.txt_diario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_diario.CustomFormat = "0";
            this.txt_diario.DisplayFormat.CustomFormat = "0";
            this.txt_diario.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_diario.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.DigitSubstitution)));
            this.txt_diario.EditFormat.CustomFormat = "#######";
            this.txt_diario.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_diario.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.DigitSubstitution)));
            this.txt_diario.Enabled = false;
            this.txt_diario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_diario.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_diario.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_diario.Location = new System.Drawing.Point(740, 438);
            this.txt_diario.MaxLength = 9;
            this.txt_diario.Name = "txt_diario";
            this.txt_diario.NullText = "0";
            this.txt_diario.Size = new System.Drawing.Size(66, 20);
            this.txt_diario.TabIndex = 369;
            this.txt_diario.Tag = null;
            this.txt_diario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_diario.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_diario.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_diario.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // combo_rango
            // 
            this.combo_rango.AllowColMove = false;
            this.combo_rango.AllowSort = false;
            this.combo_rango.AutoCompletion = true;
            this.combo_rango.AutoSize = false;
            this.combo_rango.Caption = "";
            this.combo_rango.CaptionHeight = 17;
            this.combo_rango.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.combo_rango.ColumnCaptionHeight = 17;
            this.combo_rango.ColumnFooterHeight = 17;
            this.combo_rango.ColumnHeaders = false;
            this.combo_rango.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_rango.ContentHeight = 14;
            this.combo_rango.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_rango.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_rango.EditorBackColor = System.Drawing.SystemColors.Control;
            this.combo_rango.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_rango.ExtendRightColumn = true;
            this.combo_rango.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_rango.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_rango.Images"))));
            this.combo_rango.LimitToList = true;
            this.combo_rango.Location = new System.Drawing.Point(4, 29);
            this.combo_rango.Margin = new System.Windows.Forms.Padding(2);
            this.combo_rango.MatchEntryTimeout = ((long)(2000));
            this.combo_rango.MaxDropDownItems = ((short)(10));
            this.combo_rango.MaxLength = 32767;
            this.combo_rango.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_rango.Name = "combo_rango";
            this.combo_rango.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.combo_rango.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_rango.Size = new System.Drawing.Size(89, 20);
            this.combo_rango.SuperBack = true;
            this.combo_rango.TabIndex = 2;
            this.combo_rango.RowChange += new System.EventHandler(this.combo_rango_RowChange);
            this.combo_rango.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_rango.PropBag = resources.GetString("combo_rango.PropBag");
            // 
            // txt_numero1
            // 
            this.txt_numero1.AcceptsEscape = false;
            this.txt_numero1.AutoSize = false;
            this.txt_numero1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_numero1.CustomFormat = "0";
            this.txt_numero1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_numero1.DisplayFormat.CustomFormat = "0";
            this.txt_numero1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_numero1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.DigitSubstitution)));
            this.txt_numero1.EditFormat.CustomFormat = "#########";
            this.txt_numero1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_numero1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.DigitSubstitution)));
            this.txt_numero1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero1.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_numero1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_numero1.Location = new System.Drawing.Point(99, 29);
            this.txt_numero1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_numero1.MaxLength = 9;
            this.txt_numero1.Name = "txt_numero1";
            this.txt_numero1.NullText = "0";
            this.txt_numero1.Size = new System.Drawing.Size(70, 20);
            this.txt_numero1.TabIndex = 3;
            this.txt_numero1.Tag = null;
            this.txt_numero1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_numero1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_numero1.Visible = false;
            this.txt_numero1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_numero1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_numero1.Validated += new System.EventHandler(this.txt_numero1_Validated);
            // 
            // txt_numero2
            // 
            this.txt_numero2.AcceptsEscape = false;
            this.txt_numero2.AutoSize = false;
            this.txt_numero2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_numero2.CustomFormat = "0";
            this.txt_numero2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_numero2.DisplayFormat.CustomFormat = "0";
            this.txt_numero2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_numero2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.DigitSubstitution)));
            this.txt_numero2.EditFormat.CustomFormat = "#########";
            this.txt_numero2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_numero2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.DigitSubstitution)));
            this.txt_numero2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero2.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_numero2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_numero2.Location = new System.Drawing.Point(219, 29);
            this.txt_numero2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_numero2.MaxLength = 9;
            this.txt_numero2.Name = "txt_numero2";
            this.txt_numero2.NullText = "0";
            this.txt_numero2.Size = new System.Drawing.Size(70, 20);
            this.txt_numero2.TabIndex = 4;
            this.txt_numero2.Tag = null;
            this.txt_numero2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_numero2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_numero2.Visible = false;
            this.txt_numero2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_numero2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_factura
            // 
            this.txt_factura.AcceptsEscape = false;
            this.txt_factura.AutoSize = false;
            this.txt_factura.BackColor = System.Drawing.Color.White;
            this.txt_factura.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_factura.DateTimeInput = false;
            this.txt_factura.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_factura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_factura.Location = new System.Drawing.Point(99, 29);
            this.txt_factura.Margin = new System.Windows.Forms.Padding(1);
            this.txt_factura.MaxLength = 240;
            this.txt_factura.Name = "txt_factura";
            this.txt_factura.NumericInput = false;
            this.txt_factura.Size = new System.Drawing.Size(122, 20);
            this.txt_factura.TabIndex = 3;
            this.txt_factura.Tag = null;
            this.txt_factura.TextDetached = true;
            this.txt_factura.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_factura.Visible = false;
            this.txt_factura.WordWrap = false;
            this.txt_factura.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_abonos
            // 
            this.cmd_abonos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_abonos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_abonos.FlatAppearance.BorderSize = 0;
            this.cmd_abonos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_abonos.Image = null;
            this.cmd_abonos.ImageIcon = tormerix.SamIcon.none;
            this.cmd_abonos.Location = new System.Drawing.Point(495, 466);
            this.cmd_abonos.Name = "cmd_abonos";
            this.cmd_abonos.ShortCut = "F8";
            this.cmd_abonos.Size = new System.Drawing.Size(85, 32);
            this.cmd_abonos.TabIndex = 454;
            this.cmd_abonos.TabStop = false;
            this.cmd_abonos.Text = "Abonos";
            this.cmd_abonos.Click += new System.EventHandler(this.cmd_abonos_Click);
            // 
            // cmd_docelectr
            // 
            this.cmd_docelectr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_docelectr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_docelectr.FlatAppearance.BorderSize = 0;
            this.cmd_docelectr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_docelectr.Image = null;
            this.cmd_docelectr.ImageIcon = tormerix.SamIcon.mail;
            this.cmd_docelectr.Location = new System.Drawing.Point(584, 466);
            this.cmd_docelectr.Name = "cmd_docelectr";
            this.cmd_docelectr.ShortCut = "Ctrl+F5";
            this.cmd_docelectr.Size = new System.Drawing.Size(94, 32);
            this.cmd_docelectr.TabIndex = 453;
            this.cmd_docelectr.TabStop = false;
            this.cmd_docelectr.Text = "Doc.electr.";
            this.cmd_docelectr.Click += new System.EventHandler(this.cmd_docelectr_Click);
            // 
            // cmd_transacciones
            // 
            this.cmd_transacciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_transacciones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_transacciones.FlatAppearance.BorderSize = 0;
            this.cmd_transacciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_transacciones.Image = null;
            this.cmd_transacciones.ImageIcon = tormerix.SamIcon.dollar;
            this.cmd_transacciones.Location = new System.Drawing.Point(397, 466);
            this.cmd_transacciones.Name = "cmd_transacciones";
            this.cmd_transacciones.ShortCut = "F7";
            this.cmd_transacciones.Size = new System.Drawing.Size(94, 32);
            this.cmd_transacciones.TabIndex = 452;
            this.cmd_transacciones.TabStop = false;
            this.cmd_transacciones.Text = "Transacc.";
            this.cmd_transacciones.Click += new System.EventHandler(this.cmd_transacciones_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatAppearance.BorderSize = 0;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.Image = null;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Location = new System.Drawing.Point(682, 466);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Size = new System.Drawing.Size(94, 32);
            this.cmd_imprimir.TabIndex = 451;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_anular
            // 
            this.cmd_anular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_anular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_anular.FlatAppearance.BorderSize = 0;
            this.cmd_anular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_anular.Image = null;
            this.cmd_anular.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_anular.Location = new System.Drawing.Point(201, 466);
            this.cmd_anular.Name = "cmd_anular";
            this.cmd_anular.ShortCut = "F3";
            this.cmd_anular.Size = new System.Drawing.Size(94, 32);
            this.cmd_anular.TabIndex = 450;
            this.cmd_anular.TabStop = false;
            this.cmd_anular.Text = "Anular";
            this.cmd_anular.Click += new System.EventHandler(this.cmd_anular_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_modificar.FlatAppearance.BorderSize = 0;
            this.cmd_modificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_modificar.Image = null;
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.files;
            this.cmd_modificar.Location = new System.Drawing.Point(103, 466);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Size = new System.Drawing.Size(94, 32);
            this.cmd_modificar.TabIndex = 449;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.FlatAppearance.BorderSize = 0;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Location = new System.Drawing.Point(299, 466);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(94, 32);
            this.cmd_consultar.TabIndex = 448;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_nuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_nuevo.FlatAppearance.BorderSize = 0;
            this.cmd_nuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_nuevo.Image = null;
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Location = new System.Drawing.Point(5, 466);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Size = new System.Drawing.Size(94, 32);
            this.cmd_nuevo.TabIndex = 447;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_salir
            // 
            this.cmd_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_salir.FlatAppearance.BorderSize = 0;
            this.cmd_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_salir.Image = null;
            this.cmd_salir.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_salir.Location = new System.Drawing.Point(864, 466);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Size = new System.Drawing.Size(90, 32);
            this.cmd_salir.TabIndex = 445;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(912, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(47, 48);
            this.pictureBox1.TabIndex = 443;
            this.pictureBox1.TabStop = false;
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.Enabled = false;
            this.cmd_actualizar.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.cmd_actualizar.FlatAppearance.BorderSize = 0;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.ImageMargin = 2;
            this.cmd_actualizar.ImageOffsetX = 2;
            this.cmd_actualizar.Location = new System.Drawing.Point(504, 29);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(91, 21);
            this.cmd_actualizar.TabIndex = 6;
            this.cmd_actualizar.Text = "Ver/Listar";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // comp_trans_compras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(959, 505);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.cmd_abonos);
            this.Controls.Add(this.cmd_docelectr);
            this.Controls.Add(this.cmd_transacciones);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.cmd_anular);
            this.Controls.Add(this.cmd_modificar);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_nuevo);
            this.Controls.Add(this.cmd_salir);
            this.Controls.Add(this.txt_numero1);
            this.Controls.Add(this.txt_numero2);
            this.Controls.Add(this.combo_rango);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_diario);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.txt_concepto);
            this.Controls.Add(this.label_rango);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.label_buscar);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.txt_proveedor);
            this.Controls.Add(this.txt_proveedor_nombre);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.txt_factura);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "comp_trans_compras";
            this.ShowInTaskbar = false;
            this.Text = "Compras a proveedores";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_trans_compras_FormClosed);
            this.Load += new System.EventHandler(this.comp_trans_compras_Load);
            this.Shown += new System.EventHandler(this.comp_trans_compras_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_trans_compras_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_diario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_rango)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_factura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion


	}
}
