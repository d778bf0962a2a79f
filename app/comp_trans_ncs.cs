/*
 * Lists supplier purchase-side transactions (the comp_compra_head rows the central server returns)
 * for a date range, a supplier number and search text, and starts create, modify, consult, annul,
 * print, audit, inventory and posting actions for the selected grid row. Load restores the saved
 * window position and overrides the designer's grid styling; Shown then fetches the permission
 * key, the current date and the purchases close date, sets a 30-day range and fills the grid
 * through Lista_Cargar. m_permiso and fechacierre_compras, set once in Shown, are read later by
 * every permission check and by the row colouring in AfterScroll. Each action reads comph_tipo and
 * comph_numero from the selected row, and modify and annul first ask the server for the record's
 * current state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using tormerix;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using SamServer;

namespace sam3_api
{
    public partial class comp_trans_ncs : Form
    {
        /// <summary>
        /// Permission key passed to every PermisoLeerEspecifico check; it keeps its initial value
        /// until the init request in Shown returns a valid response.
        /// </summary>
        private string m_permiso = "";

        /// <summary>
        /// Shared API client and message helper used by every server call and error dialog on this
        /// form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Supplier number last resolved to a name; Validating compares against it so leaving the
        /// field unchanged does not repeat the server lookup.
        /// </summary>
        long last_proveedor;
        /// <summary>
        /// Purchases close date from the init request; AfterScroll paints rows registered on or
        /// before it in black. If init fails it stays default(DateTime), so non-annulled rows with
        /// a later date are painted blue.
        /// </summary>
        DateTime fechacierre_compras;

        public comp_trans_ncs()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs before Shown, so the grid looks and the window position are set before any data is
        /// loaded.
        /// </summary>
        private void comp_trans_compras_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            txt_proveedor.BackColor = sam3_styles.ColorBackCompras1;
            // Only administrators see the audit button; the F10 shortcut checks the same Visible
            // flag, so non-administrators cannot reach it by keyboard either.
            cmd_auditoria.Visible = sam3_core.m_usersession.usuario_administrador == 1;

            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // These override the designer settings (row height 19, RowRange selection, highlight
            // Never) so one whole row is selected and always highlighted.
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Heavy;

            // Transparent focus and highlight backgrounds let each row's own StyleNew colour show;
            // AfterRowColChange later copies the selected row's colours into these styles.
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
        /// <summary>
        /// Async and hooked to Shown so the form is already visible with the spinner running while
        /// the init request is pending.
        /// </summary>
        private async void comp_trans_compras_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            label_registros.Text = "...";

            mod_apiresp request = await clscom.Api_Get("srv_comp", "comp_trans_ncs_init", "", true, e_servidor.central);
            if (request.valido)
            {
                var data = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(request.content);

                // config is read through .First, so only the first element of the returned config
                // array is used.
                m_permiso = data["config"].First["PERMISO_COMPRAS"].ToString();
                txt_fecha2.Value = Mycls.todate(data["config"].First["FECHAACTUAL"]);
                fechacierre_compras = Mycls.todate(data["config"].First["FECHACIERRE_COMPRAS"]);
            }

            loadcircle.Stop();
            label_registros.Text = "";

            // The start date is always 30 days before the end date; for example day 31 of a 31-day
            // month gives day 1 of that month.
            txt_fecha1.Value = Mycls.todate(txt_fecha2.Value).AddDays(-30);
            // Lista_Cargar is async void and not awaited, so the next Focus runs before the list
            // arrives; Lista_Cargar focuses the grid again when it finishes.
            Lista_Cargar(false);
            grid_lista.Focus();
        }
        private void comp_trans_compras_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Position is stored only when not minimized, so a minimized placement is not saved
            // and then restored by Load.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control. F5 and Ctrl+P
        /// are handled only in the grid's KeyDown, so they act only while the grid has focus.
        /// </summary>
        private void comp_trans_compras_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                // Escape is left alone while a grid cell editor is open. From the grid it first
                // moves focus to the start date; from elsewhere it closes the form unless a date
                // dropdown is open.
                if (grid_lista.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    if (grid_lista.Focused)
                    {
                        txt_fecha1.Focus();
                        return;
                    }

                    if (!txt_fecha1.DroppedDown && !txt_fecha2.DroppedDown)
                    {
                        cmd_close.PerformClick();
                        return;
                    }
                }
            }

            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_nuevo.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift && cmd_modificar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_modificar.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_anular.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F7 && !e.Control && !e.Alt && !e.Shift && cmd_transacciones.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_transacciones.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F9 && e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                Contabilizar();
                return;
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt && cmd_auditoria.Visible)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_auditoria.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_actualizar.PerformClick();
                return;
            }
        }

        /// <summary>
        /// F5 opens the supplier picker; on OK it sets the number, the name and last_proveedor
        /// together, so the following Validating sees no change and skips the server lookup. The
        /// dialog is disposed whether or not OK was chosen.
        /// </summary>
        private void txt_proveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_proveedor.ReadOnly)
            {
                cxp_lista_proveedores f = new cxp_lista_proveedores();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    txt_proveedor.Value = f.m_proveedor.prov_num;
                    txt_proveedor_nombre.Text = f.m_proveedor.prov_nombre;
                    last_proveedor = f.m_proveedor.prov_num;
                    SendKeys.Send("{TAB}");
                }
                f.Dispose();
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }

            // Any other key goes to the shared Enter-only handler.
            sam3_core.KeysProcessEventSoloEnter(e);
        }
        /// <summary>
        /// Acts only when the number differs from last_proveedor. Example: after 0, typing 125
        /// triggers a lookup and sets last_proveedor to 125; leaving the field again with 125 does
        /// nothing. Zero or less clears the name without a server call.
        /// </summary>
        private void txt_proveedor_Validating(object sender, CancelEventArgs e)
        {
            if (last_proveedor != Mycls.tolng(txt_proveedor.Value))
            {
                if (Mycls.tolng(txt_proveedor.Value) > 0)
                {
                    // EncontrarProveedor is async void, so Validating does not wait for it; the
                    // name appears when the response arrives.
                    EncontrarProveedor();
                }
                else
                {
                    txt_proveedor_nombre.Text = "";
                }
                // Set here before the lookup completes, so a number the server does not find is
                // not looked up again until it is changed.
                last_proveedor = Mycls.tolng(txt_proveedor.Value);
            }
        }
        /// <summary>
        /// Looks a supplier up by number on the central server (with an empty doc parameter) and
        /// shows its name, or clears the name when the response is not valid. Exceptions are shown
        /// through msgerror_ex rather than thrown.
        /// </summary>
        private async void EncontrarProveedor()
        {
            try
            {
                mod_apiresp request = await clscom.Api_Get("srv_cxp", "cxp_search_proveedor",
                    "id=" + txt_proveedor.Value.ToString() +
                    "&doc="
                    , false, e_servidor.central);
                if(request.valido)
                {
                    var prov = JsonConvert.DeserializeObject<SamServer.mod_cxp_proveedores>(request.content);
                    txt_proveedor_nombre.Text = prov.prov_nombre;
                    last_proveedor = Mycls.tolng(txt_proveedor.Value);
                }
                else
                {
                    txt_proveedor_nombre.Text = "";
                }
            }
            catch(Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }
        public async void Lista_Cargar(bool recordarrow)
        {
            try
            {
                // Row and top row are captured before the grid is cleared below, because rebinding
                // resets them.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;

                DateTime x1 = Mycls.todate(txt_fecha1.Value);
                DateTime x2 = Mycls.todate(txt_fecha2.Value);

                // A null supplier is turned into 0 so the prov parameter is always a number.
                if (txt_proveedor.Value == null)
                    txt_proveedor.Value = 0;

                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";
                // Binding an empty table clears the old rows while the request is pending; if the
                // response is not valid the grid stays empty.
                grid_lista.DataSource = new DataTable();

                // Dates are sent as yyyy-MM-dd regardless of the dd/MM/yyyy display format of the
                // date fields.
                string urlparams = "fecha1=" + x1.ToString("yyyy-MM-dd") + "&fecha2=" + x2.ToString("yyyy-MM-dd");
                // The search text goes into the query string URL-encoded, so characters such
                // as & or spaces in it reach the server as typed.
                urlparams += "&prov=" + txt_proveedor.Value.ToString() + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);

                var request = await clscom.Api_Get("srv_comp", "comp_trans_ncs_lista", urlparams, true, e_servidor.central);
                if (request.valido)
                {
                    // The response is a DataSet: comp_compra_head is bound to the grid and the
                    // first row of config supplies the record-count text.
                    DataSet data = JsonConvert.DeserializeObject<DataSet>(request.content);
                    grid_lista.DataSource = data.Tables["comp_compra_head"];
                    label_registros.Text = data.Tables["config"].Rows[0]["registros"].ToString();

                    // When restoring, each saved index is applied only if it is above 1 and below
                    // the new row count, so a shorter list never receives an out-of-range row.
                    if (recordarrow)
                    {
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                            grid_lista.TopRow = lasttoprow;
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                            grid_lista.Row = lastrow;
                    }
                }

                // The visible rows are recoloured after every load, including a failed one,
                // because binding creates new rows without status colours.
                AfterScroll();
                if (grid_lista.Rows.Count > 1)
                    grid_lista.Col = 0;
                grid_lista.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // These run after the try/catch, so the button is re-enabled and the spinner stopped
            // even when the request throws.
            cmd_actualizar.Enabled = true;
            loadcircle.Stop();
        }
        /// <summary>
        /// With row 0 it paints every row from TopRow to BottomRow; with a row number it paints
        /// only that row. Example: TopRow 5 and BottomRow 24 restyle 20 rows.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            //al mover el scroll (arriba/abajo) no se llaman eventos como CellChan..., solo este evento.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                int a = row == 0 ? grid_lista.TopRow : row;
                while (a <= (row == 0 ? grid_lista.BottomRow : row))
                {
                    // Annulled takes precedence: pink whatever the date. Otherwise rows on or
                    // before the close date get black text, later rows the same blue the designer
                    // uses as the grid's default text colour.
                    if (Mycls.toint(grid_lista[a, "comph_anulado"]) == 1)
                    {
                        grid_lista.Rows[a].StyleNew.BackColor = Color.Pink;
                        grid_lista.Rows[a].StyleNew.ForeColor = Color.Black;
                    }
                    else if (Mycls.todate(grid_lista[a, "comph_fechareg"]) <= fechacierre_compras)
                    {
                        grid_lista.Rows[a].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[a].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        grid_lista.Rows[a].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[a].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }
                    a += 1;
                }
            }
        }
        /// <summary>
        /// Needs create permission. Only one comp_trans_ncs_data form may be open at a time, shared
        /// by create and modify, so a second request just focuses the existing one.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            //verificar permisos
            grid_lista.Focus();
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (!sam3_core.FormaExiste("comp_trans_ncs_data"))
            {
                comp_trans_ncs_data frm = new comp_trans_ncs_data();
                // Transacc_Crear is called before the form is parented and shown.
                frm.Transacc_Crear();
                frm.MdiParent = sam3_core.m_mainform;
                frm.Show();
                frm.Focus();
            }
            else
            {
                clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                sam3_core.FormaEnfocarSiExiste("comp_trans_ncs_data", MdiParent);
            }
        }
        /// <summary>
        /// Needs modify permission, then asks the server for the record's current state rather than
        /// trusting the grid values, which may be stale.
        /// </summary>
        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            //verificar permisos
            grid_lista.Focus();
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                string tipo = grid_lista[grid_lista.Row, "comph_tipo"].ToString();
                long numero = Mycls.tolng(grid_lista[grid_lista.Row, "comph_numero"]);

                //buscar si existe y si el usuario es administrador:
                string urlparams = "tipo=" + tipo + "&num=" + numero.ToString();
                var request = await clscom.Api_Get("srv_comp", "comp_trans_ncs_verifica", urlparams, true, e_servidor.central);
                if (request.valido)
                {
                    // If the content deserializes to null, the three checks below are skipped and
                    // the edit form still opens.
                    var data = JsonConvert.DeserializeObject<SamServer.mod_comp_compra_head>(request.content, clscom.ApiSettingNullable());
                    if (data != null)
                    {
                        if (data.comph_anulado == 1)
                        {
                            clscom.msgerror("Transacción no puede ser modificada por encontrarse anulada.");
                            return;
                        }
                        // A record already being modified is blocked only for other users; the
                        // same user or an administrator may open it again.
                        if (data.comph_modificando == 1 && data.comph_usermod != sam3_core.m_usersession.usuario && sam3_core.m_usersession.usuario_administrador != 1)
                        {
                            clscom.msgerror("Transacción no puede ser modificada por encontrarse ya en modificación por el usuario " + data.comph_usermod + ".");
                            return;
                        }
                        if (data.comph_abonos > 0)
                        {
                            clscom.msgerror("Transacción contiene abonos, no puede ser modificada.");
                            return;
                        }
                    }
                }
                else
                {
                    // An invalid verification response stops without opening the edit form.
                    return;
                }

                //formulario modificar
                if (!sam3_core.FormaExiste("comp_trans_ncs_data"))
                {
                    comp_trans_ncs_data frm = new comp_trans_ncs_data();
                    frm.Transacc_Modificar(tipo, numero);
                    frm.MdiParent = sam3_core.m_mainform;
                    frm.Show();
                    frm.Focus();
                    // The window state is reset after Show so the edit form does not open
                    // minimized or maximized.
                    frm.WindowState = System.Windows.Forms.FormWindowState.Normal;
                }
                else
                {
                    clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                    sam3_core.FormaEnfocarSiExiste("comp_trans_ncs_data", sam3_core.m_mainform);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Needs consult permission. An already open comp_trans_ncs_ver is reused and reloaded with
        /// the selected record; a new one is parented to this form's MdiParent.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            //verificar permisos
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons))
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

                    comp_trans_ncs_ver f = (comp_trans_ncs_ver)sam3_core.FormaGetObj("comp_trans_ncs_ver");
                    if (f == null)
                    {
                        f = new comp_trans_ncs_ver();
                        f.MdiParent = MdiParent;
                    }
                    f.Transacc_Consultar(tipo, numero);
                    f.Show();
                    f.Focus();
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
        private void Grid_Lista_AfterScroll(object sender, RangeEventArgs e)
        {
            // Each scroll recolours the range that has just come into view.
            AfterScroll();
        }
        private void Grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift && cmd_imprimir.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_imprimir.PerformClick();
                return;
            }
        }
        /// <summary>
        /// Shared KeyDown for the filter fields; all handling is in sam3_core.KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            // Reloads without restoring the previous row position.
            Lista_Cargar(false);
            grid_lista.Focus();
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Acts only when the selected row changes to a data row. A row at or beyond the visible
        /// edge is painted on its own first, since it may not have been coloured yet; then its
        /// colours are copied into the focus and highlight styles so the selected row keeps its
        /// status colour. Any exception is ignored.
        /// </summary>
        private void Grid_Lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    if (e.NewRange.r1 > 0)
                    {
                        if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                        {
                            AfterScroll(e.NewRange.r1);
                        }
                        grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                        grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                        grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                        grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Needs maintenance permission, and verifies with the server that the record is neither
        /// annulled nor has abonos before opening the annul dialog.
        /// </summary>
        private async void cmd_anular_Click(object sender, EventArgs e)
        {
            //verificar permisos
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            //la transacción es en seleccionada:
            if (grid_lista.Row > 0)
            {
                try
                {
                    bool iserror = false;
                    // The row index is taken before the await, so the result is applied to the row
                    // that was selected when the button was pressed.
                    int xrow = grid_lista.Row;
                    string tipo = grid_lista[grid_lista.Row, "comph_tipo"].ToString();
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "comph_numero"]);

                    //buscar si existe y si el usuario es administrador:
                    string urlparams = "tipo=" + tipo + "&num=" + numero.ToString();
                    var request = await clscom.Api_Get("srv_comp", "comp_trans_ncs_verifica", urlparams, true, e_servidor.central);
                    if (request.valido)
                    {
                        var data = JsonConvert.DeserializeObject<SamServer.mod_comp_compra_head>(request.content, clscom.ApiSettingNullable());
                        if (data != null)
                        {
                            if (data.comph_anulado == 1)
                            {
                                clscom.msgerror("Transacción ya se encuentra anulada.");
                                return;
                            }
                            if (data.comph_abonos > 0)
                            {
                                clscom.msgerror("Transacción contiene abonos, no puede ser anulada.");
                                return;
                            }
                        }
                    }
                    else
                    {
                        return;
                    }

                    //abrir formulario de anulación
                    if (!iserror)
                    {
                        comp_trans_ncs_anul frm = new comp_trans_ncs_anul();
                        frm.CargarForm(tipo, numero);
                        // After a successful annulment the grid row is updated locally instead of
                        // reloading; setting comph_anulado to 1 keeps later AfterScroll passes
                        // painting it pink.
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
                            grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
                            grid_lista[xrow, "comph_anulado"] = 1;

                            // The row is still selected, so focus and highlight styles are
                            // switched to pink as well.
                            grid_lista.Styles.Focus.BackColor = Color.Pink;
                            grid_lista.Styles.Focus.ForeColor = Color.Black;
                            grid_lista.Styles.Highlight.BackColor = Color.Pink;
                            grid_lista.Styles.Highlight.ForeColor = Color.Black;
                        }
                        frm.Dispose();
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
        /// Administrator only, checked again here even though the button is hidden for others;
        /// opens the audit view for the selected row's type and number under fixed CM and
        /// DEVOLUCION keys.
        /// </summary>
        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            //verificar permisos
            grid_lista.Focus();
            if (sam3_core.m_usersession.usuario_administrador != 1)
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

                    clscom.AuditoriaVer("CM", "DEVOLUCION", 0, tipo, numero);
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
        /// Needs print permission; passes the row's comph_diario along with type and number to the
        /// modal print form, which is disposed when it closes.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            //verificar permisos
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print))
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

                    comp_trans_ncs_print frm = new comp_trans_ncs_print();
                    frm.Cargar(tipo, numero, diario);
                    frm.ShowDialog();
                    frm.Dispose();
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
        /// Opens the linked inventory egress record, using the row's comph_bodega and
        /// comph_num_trnie; a link number of 0 or less only beeps. An already open viewer is
        /// reused.
        /// </summary>
        private void cmd_transacciones_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            //verificar permisos
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    int bodega = Mycls.toint(grid_lista[grid_lista.Row, "comph_bodega"]);
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "comph_num_trnie"]);

                    if (numero > 0)
                    {
                        inv_trans_egresos_ver f = (inv_trans_egresos_ver)sam3_core.FormaGetObj("inv_trans_egresos_ver");
                        if (f == null)
                        {
                            f = new inv_trans_egresos_ver();
                            f.MdiParent = MdiParent;
                        }
                        f.Transacc_Consultar("E", bodega, numero, true);
                        f.Show();
                        f.Focus();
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
            }
            else
            {
                sam3_styles.Beep();
            }
        }
        /// <summary>
        /// Reached only through Ctrl+F9. Needs maintenance permission, posts the selected record's
        /// type and number, and on a valid response reloads the list keeping the current row and
        /// scroll position.
        /// </summary>
        private async void Contabilizar()
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant))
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

                    loadcircle.Start();

                    string urlparams = "tipo=" + tipo + "&num=" + numero.ToString();
                    var request = await clscom.Api_Post(null, "srv_comp", "comp_trans_ncs_contabilizar", urlparams, true, e_servidor.central);
                    if (request.valido)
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
            loadcircle.Stop();
            grid_lista.Focus();
        }

        /// <summary>
        /// Cell editors are made read-only, so grid text can be selected and copied but never
        /// edited.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_lista.Editor is System.Windows.Forms.TextBox)
            {
                (grid_lista.Editor as System.Windows.Forms.TextBox).ReadOnly = true;
            }
        }
    }
}
