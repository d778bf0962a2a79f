/*
 * Drives a purchase order browser. The Shown handler first calls the server's init endpoint to get
 * the permission string, the current date and the branch list. It then sets default filters and
 * calls Lista_Cargar, which sends the dates, provider, branch, state and search text as a query
 * string and binds the returned table to the grid. AfterScroll and the row-change handler colour
 * each visible row by its annulled, delivered and paid flags. Buttons and function keys check
 * m_permiso before acting; modify, annul and write-off ask the server for the order's current
 * state before going on.
 */
using System.Collections.Generic;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using SamServer;
using sam3_api;

namespace sam3_api
{
    public partial class comp_trans_ordenes : System.Windows.Forms.Form
    {

        /// <summary>
        /// Permission string taken from the init response. It stays empty until the Shown handler's
        /// init call succeeds. Every action except audit checks it through PermisoLeerEspecifico,
        /// so actions started before that call finishes are checked against the empty value.
        /// </summary>
        private string m_permiso = "";

        /// <summary>
        /// One client object is used for every server call, message box, picker and report in this
        /// form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Provider number whose name is currently shown. The Validating handler compares the field
        /// against it, so leaving the field without changing the number causes no new lookup. The
        /// F5 picker, the Validating handler and EncontrarProveedor all update it.
        /// </summary>
        private long last_proveedor = 0;
        /// <summary>
        /// Filled from FECHACIERRE_COMPRAS in the init response.
        /// </summary>
        private DateTime fechacierre_compras;
        /// <summary>
        /// Branch list from the init response, searched by the F5 picker and by BuscarSucursal. It
        /// stays null if the init call is not valid.
        /// </summary>
        private List<mod_mant_sucursales_mini> m_sucursales;

        public comp_trans_ordenes()
        {
            // Only builds the designer controls. All server loading waits until Shown, so the form
            // is visible while data arrives.
            InitializeComponent();
        }



        /// <summary>
        /// Runs before the form is shown and makes no server calls. It sets the provider colour,
        /// shows the audit button only to administrators, restores the saved position and restyles
        /// the grid.
        /// </summary>
        private void comp_trans_compras_Load(System.Object sender, System.EventArgs e)
        {
            loadcircle.Stop();

            txt_proveedor.BackColor = sam3_styles.ColorBackCompras1;


            // The F10 handler checks this Visible flag, and cmd_auditoria_Click checks the
            // administrator flag again.
            cmd_auditoria.Visible = sam3_core.m_usersession.usuario_administrador == 1;


            // Restores the per-user position saved under this form's Name by the FormClosed
            // handler. If nothing is saved, the current Left and Top are passed as the default.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);


            // Replaces the designer values (row height 19, RowRange selection) with 21-pixel rows
            // and whole-row selection.
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Heavy;
            // Transparent selection backgrounds let the row colours set by AfterScroll show
            // through. The row-change handler later copies the current row's colours into these
            // same styles.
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
        /// Because this is async void, the Shown event returns at the first await. The default
        /// filters and the first list load run only after the init response arrives, whether or not
        /// that response is valid.
        /// </summary>
        private async void comp_trans_compras_Shown(System.Object sender, System.EventArgs e)
        {
            loadcircle.Start();
            label_registros.Text = "...";

            mod_apiresp apir = await clscom.Api_Get("srv_comp", "comp_trans_ordenes_init", "");
            // If the response is not valid, m_permiso stays empty, m_sucursales stays null and
            // txt_fecha2 keeps its previous value. The defaults below still run.
            if (apir.valido)
            {
                //Json content
                JObject jsonprov = JsonConvert.DeserializeObject<JObject>(apir.content);
                // Each setting is read from the first element of the "config" array in the init
                // JSON.
                m_permiso = jsonprov["config"].First["PERMISO_ORDENES"].ToString();
                txt_fecha2.Value = Mycls.todate(jsonprov["config"].First["FECHAACTUAL"]);
                fechacierre_compras = Mycls.todate(jsonprov["config"].First["FECHACIERRE_COMPRAS"]);

                // The branch array is deserialized on its own from the "mant_sucursales" node.
                m_sucursales = JsonConvert.DeserializeObject<List<mod_mant_sucursales_mini>>(jsonprov["mant_sucursales"].ToString());
            }
            loadcircle.Stop();
            label_registros.Text = "";

            // The start date defaults to 30 days before the end date, which came from FECHAACTUAL.
            txt_fecha1.Value = Mycls.todate(txt_fecha2.Value).AddDays(-30);
            // A branch of 0 means all branches. Tag holds the last accepted branch, so the
            // Validated handler only searches when the typed value differs from it.
            txt_sucursal.Value = 0;
            txt_sucursal.Tag = 0;
            txt_sucursal_desc.Text = "TODAS LAS SUCURSALES";
            // The states must be loaded before Lista_Cargar, which reads the hidden column at
            // SelectedIndex.
            CargarEstados();

            // Passes false because there is no earlier grid position to restore on the first load.
            Lista_Cargar(false);
            grid_lista.Focus();
        }

        /// <summary>
        /// Saves the position only when the window is not minimized, because a minimized window's
        /// Left and Top do not give its normal position.
        /// </summary>
        private void comp_trans_compras_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            //SAVE FOR SEETINGS
            if (!(WindowState == FormWindowState.Minimized))
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }



        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control does. Each
        /// shortcut fires only with no Ctrl, Alt or Shift held. F5 and Ctrl+P are handled only in
        /// the grid's own KeyDown.
        /// </summary>
        private void comp_trans_compras_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Procesa Toda ESCAPE para cerrar la ventana
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // While a grid cell editor is open, Escape is left alone so the editor receives
                // it.
                if (grid_lista.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    // Escape works in two steps. From the grid it moves focus to the start date;
                    // from anywhere else it closes the form, unless either date calendar is
                    // dropped down.
                    if (grid_lista.Focused)
                    {
                        txt_fecha1.Focus();
                    }
                    else if (!txt_fecha1.DroppedDown && !txt_fecha2.DroppedDown)
                    {
                        cmd_salir.PerformClick();
                    }
                }

            }
            // Procesa toda tecla F9
            else if (e.KeyCode == Keys.F9 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // F9 is consumed without any action, so it never reaches the focused control.
                e.Handled = true;
                e.SuppressKeyPress = true;

                //procesa toda tecla F4
            }
            else if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_nuevo.PerformClick();
                // procesa toda tecla F6
            }
            else if (e.KeyCode == Keys.F6 && e.Control == false && e.Alt == false && e.Shift == false && cmd_modificar.Enabled)
            {
                // F6 works only while cmd_modificar is enabled. F3 and F4 have no such check.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_modificar.PerformClick();
                // procesa toda tecla F3
            }
            else if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_anular.PerformClick();

            }
            else if (e.KeyCode == Keys.F7 && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_transacciones.PerformClick();
            }
            else if (e.KeyCode == Keys.F8 && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F8 has no button. It calls BajarOrden directly, and the "[F8] DAR DE BAJA" label
                // is the only on-screen hint.
                BajarOrden();
            }
            else if (e.KeyCode == Keys.F10 && e.Control == false && e.Shift == false && e.Alt == false && cmd_auditoria.Visible)
            {
                // The condition above lets F10 through only when the audit button is visible, that
                // is, for administrators.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_auditoria.PerformClick();
            }
            else if (e.KeyCode == Keys.F11 && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F11 reloads the list the same way the Ver/Listar button does.
                cmd_actualizar.PerformClick();
            }
        }

        // Carga estaados en combo
        private void CargarEstados()
        {
            // Each item is "label;value". Column 1 holds the value that Lista_Cargar sends.
            combo_estado.ClearItems();
            combo_estado.AddItem("TODOS;");
            combo_estado.AddItem("PENDIENTES;PENDIENTES");
            combo_estado.AddItem("ENTREGADAS;ENTREGADAS");
            // Hides the value column so the dropdown shows only the labels.
            combo_estado.Splits[0].DisplayColumns[1].Visible = false;
            combo_estado.SelectedIndex = 0;
        }

        /// <summary>
        /// F5 opens the provider picker, but only while the field is editable. Any other key goes
        /// to the shared Enter handling.
        /// </summary>
        private void txt_proveedor_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_proveedor.ReadOnly == false)
            {
                cxp_lista_proveedores oWin = new cxp_lista_proveedores();
                if ((oWin.ShowDialog() == System.Windows.Forms.DialogResult.OK))
                {
                    txt_proveedor.Value = oWin.m_proveedor.prov_num;
                    txt_proveedor_nombre.Text = oWin.m_proveedor.prov_nombre;
                    // Setting last_proveedor here makes the Validating handler that follows the
                    // TAB treat the value as unchanged, so no second lookup is made.
                    last_proveedor = oWin.m_proveedor.prov_num;
                    SendKeys.Send("{TAB}");
                }
                oWin.Dispose();
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Does nothing when the number equals last_proveedor. A positive number starts a lookup;
        /// zero or a negative number clears the name.
        /// </summary>
        private void txt_proveedor_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (last_proveedor != Mycls.tolng(txt_proveedor.Value))
            {
                if (Mycls.tolng(txt_proveedor.Value) > 0)
                {
                    // EncontrarProveedor is async void and is not awaited. Validation completes at
                    // once, and the name appears when the response arrives.
                    EncontrarProveedor();
                }
                else
                {
                    txt_proveedor_nombre.Text = "";
                }
                // Recorded before the lookup finishes, so leaving the field again with the same
                // number does not look it up again.
                last_proveedor = Mycls.tolng(txt_proveedor.Value);
            }
        }

        /// <summary>
        /// Looks up the typed provider number (with an empty doc parameter) and shows its name. If
        /// the response is not valid, the name is cleared. Exceptions are shown through
        /// msgerror_ex.
        /// </summary>
        private async void EncontrarProveedor()
        {
            try
            {
                mod_apiresp apir = await clscom.Api_Get("srv_cxp", "cxp_search_proveedor", "id=" + txt_proveedor.Value + "&doc=", false);
                if (apir.valido)
                {
                    mod_cxp_proveedores proveedor = JsonConvert.DeserializeObject<mod_cxp_proveedores>(apir.content);
                    txt_proveedor_nombre.Text = proveedor.prov_nombre;
                    last_proveedor = Mycls.tolng(txt_proveedor.Value);
                }
                else
                {
                    txt_proveedor_nombre.Text = "";
                }
            }
            catch (Exception ex)
            {
                 clscom.msgerror_ex(ex);
            }
        }


        /// <summary>
        /// Reloads the grid from the server using the current filters. With recordarrow true, it
        /// tries to restore the previous current row and scroll position. It disables the
        /// Ver/Listar button and runs the spinner until the request ends, and it re-enables them
        /// after success, an invalid response or a caught exception.
        /// </summary>
        public async void Lista_Cargar(bool recordarrow)
        {
            try
            {
                // The position is captured before the DataSource is replaced, because rebinding
                // resets both Row and TopRow.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;


                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                // An empty provider field is set to 0, so the query always carries a number in
                // "prov".
                if (txt_proveedor.Value == null)
                {
                    txt_proveedor.Value = 0;
                }

                var estado = combo_estado.Columns[1].CellValue(combo_estado.SelectedIndex).ToString();

                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";
                // Binds an empty table so stale rows are not shown while the request is awaited.
                grid_lista.DataSource = new DataTable();
                // Dates are sent as year-month-day with a four-digit year, whatever display format
                // the date fields use.
                string apirurl = "fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                // Only the free search text is URI-escaped. For example, "A&B" is sent as "A%26B"
                // so its ampersand does not split the query. The other values are numbers or fixed
                // combo values.
                apirurl = apirurl + "&prov=" + txt_proveedor.Value.ToString() + "&suc=" + txt_sucursal.Value.ToString() + "&estado=" + estado.ToString() + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);

                mod_apiresp apir = await clscom.Api_Get("srv_comp", "comp_trans_ordenes_lista", apirurl);
                if (apir.valido)
                {
                    //Json content
                    DataSet jsontable = JsonConvert.DeserializeObject<DataSet>(apir.content);
                    // The response is a DataSet. Table "comp_ordenhead" fills the grid, and the
                    // first row of table "config" gives the record count label.
                    grid_lista.DataSource = jsontable.Tables["comp_ordenhead"];
                    label_registros.Text = jsontable.Tables["config"].Rows[0]["registros"].ToString();
                    if (recordarrow)
                    {
                        // Row 0 is the header and row 1 is where a fresh binding starts, so only
                        // values above 1 need restoring. The upper bound skips positions that no
                        // longer exist when the new list is shorter. For example, an old row of 40
                        // against a 30-row result is ignored.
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
                // Colours the visible rows even when the response was not valid. In that case the
                // grid is empty and AfterScroll's guard skips the loop.
                AfterScroll(0);
                if (grid_lista.Rows.Count > 1)
                {
                    // Moves to the first column only when there is at least one data row below the
                    // header.
                    grid_lista.Col = 0;
                }
                grid_lista.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Runs after both success and a caught exception, so the button is never left
            // disabled.
            cmd_actualizar.Enabled = true;
            loadcircle.Stop();
        }


        /// <summary>
        /// Sets each row's colours from its flags. With row 0 it styles every row from TopRow to
        /// BottomRow inclusive; otherwise it styles only the given row. Annulled rows are pink with
        /// black text. Delivered or paid rows are white with black text. All other rows are white
        /// with the grid's blue (0,0,194), which marks open orders.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            // Skips styling when the grid has no visible data rows, as after the empty-table reset
            // in Lista_Cargar.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                int firstrow = row == 0 ? grid_lista.TopRow : row;
                // The bound is recomputed each pass. For example, TopRow 1 and BottomRow 20 style
                // rows 1 to 20; with row 7 only row 7 is styled.
                while (firstrow <= (row == 0 ? grid_lista.BottomRow : row))
                {
                    // The annulled check comes first, so an annulled order that is also delivered
                    // is still shown pink.
                    if (Mycls.toint(grid_lista[firstrow, "ordenh_anulado"]) == 1)
                    {
                        grid_lista.Rows[firstrow].StyleNew.BackColor = Color.Pink;
                        grid_lista.Rows[firstrow].StyleNew.ForeColor = Color.Black;
                    }
                    else if (Mycls.toint(grid_lista[firstrow, "ordenh_entregado"]) == 1 || Mycls.toint(grid_lista[firstrow, "ordenh_pagado"]) == 1)
                    {
                        grid_lista.Rows[firstrow].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[firstrow].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        grid_lista.Rows[firstrow].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[firstrow].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }
                    firstrow++;
                }
            }
        }

        /// <summary>
        /// Opens the order editor in create mode after checking the create permission. Only one
        /// editor may exist at a time. If one is already open, the user is told and that editor is
        /// brought forward instead of a second one being created.
        /// </summary>
        private void cmd_nuevo_Click(System.Object sender, System.EventArgs e)
        {
            grid_lista.Focus();
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear))
            {
                 clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (!sam3_core.FormaExiste("comp_trans_ordenes_data"))
            {
                comp_trans_ordenes_data oWin = new comp_trans_ordenes_data();
                // Transacc_Crear is called before Show, so the editor is in create mode when it
                // first appears.
                oWin.Transacc_Crear();
                oWin.MdiParent = sam3_core.m_mainform;
                oWin.Show();
                oWin.Focus();
            }
            else
            {
                 clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                sam3_core.FormaEnfocarSiExiste("comp_trans_ordenes_data", this.MdiParent);
            }
        }

        /// <summary>
        /// Checks the modify permission, asks the server for the selected order's current header,
        /// and opens the single editor instance in modify mode. An annulled order, or one that
        /// another user is modifying, is refused. If the verify response is not valid, the handler
        /// returns without a message of its own.
        /// </summary>
        private async void cmd_modificar_Click(System.Object sender, System.EventArgs e)
        {
            grid_lista.Focus();
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod))
            {
                 clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if ((grid_lista.Row > 0))
            {
                // The type and number are read before the await and stay the same even if the
                // selection changes while the server replies.
                string tipo = grid_lista[grid_lista.Row, "ordenh_tipo"].ToString();
                long numero = Mycls.tolng(grid_lista[grid_lista.Row, "ordenh_numero"]);

                string apirurl = "tipo=" + tipo + "&num=" + numero.ToString();
                mod_apiresp apir = await clscom.Api_Get("srv_comp", "comp_trans_ordenes_verifica", apirurl);
                if (apir.valido)
                {
                    //declarar objeto que me servirá para leer mi JSon
                    mod_comp_ordenhead ordenh = JsonConvert.DeserializeObject<mod_comp_ordenhead>(apir.content, clscom.ApiSettingNullable());
                    // A null header does not block editing. The editor is still opened for the
                    // row's type and number.
                    if (ordenh != null)
                    {
                        if (ordenh.ordenh_anulado == 1)
                        {
                            clscom.msgerror("Transacción no puede ser modificada por encontrarse anulada.");
                            return;
                        }
                        else if (ordenh.ordenh_modificando == 1 && ordenh.ordenh_usermod != sam3_core.m_usersession.usuario && sam3_core.m_usersession.usuario_administrador != 1)
                        {
                            clscom.msgerror("Transacción no puede ser modificada por encontrarse ya en modificación por el usuario " + ordenh.ordenh_usermod + ".");
                            return;
                        }
                    }
                }
                else
                {
                    return;
                }


                if (!sam3_core.FormaExiste("comp_trans_ordenes_data"))
                {
                    comp_trans_ordenes_data oWin = new comp_trans_ordenes_data();

                    oWin.Transacc_Modificar(tipo, numero);
                    oWin.MdiParent = sam3_core.m_mainform;
                    oWin.Show();
                    oWin.Focus();
                    // Resets the window state after Show, so an editor that was minimized opens in
                    // normal size.
                    oWin.WindowState = FormWindowState.Normal;
                }
                else
                {
                     clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                    sam3_core.FormaEnfocarSiExiste("comp_trans_ordenes_data", sam3_core.m_mainform);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Opens the read-only viewer for the selected order after checking the consult permission.
        /// No server check is made. An existing viewer, found by name, is reused and loaded with
        /// the new order; a new one gets this form's MDI parent.
        /// </summary>
        private void cmd_consultar_Click(System.Object sender, System.EventArgs e)
        {
            grid_lista.Focus();
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons))
            {
                 clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if ((grid_lista.Row > 0))
            {
                try
                {
                    string tipo = grid_lista[grid_lista.Row, "ordenh_tipo"].ToString();
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "ordenh_numero"]);

                    comp_trans_ordenes_ver oWin = (comp_trans_ordenes_ver)sam3_core.FormaGetObj("comp_trans_ordenes_ver");
                    if (oWin is null)
                    {
                        oWin = new comp_trans_ordenes_ver();
                        oWin.MdiParent = this.MdiParent;
                    }
                    oWin.Transacc_Consultar(tipo, numero);
                    oWin.Show();
                    oWin.Focus();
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


        private void cmd_close_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Colours the rows that scroll into view. Each row keeps its style, so rows scrolled past
        /// keep their colours.
        /// </summary>
        private void Grid_Lista_AfterScroll(System.Object sender, RangeEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// Grid-only shortcuts: F5 consults and Ctrl+P prints. Ctrl+P works only while the print
        /// button is enabled.
        /// </summary>
        private void Grid_Lista_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
            else if (e.KeyCode == Keys.P && e.Control == true && e.Alt == false && e.Shift == false && cmd_imprimir.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_imprimir.PerformClick();
            }
        }

        /// <summary>
        /// Shared KeyDown for the filter fields, the search box and the state combo. It hands key
        /// handling to sam3_core.
        /// </summary>
        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }


        //Actualizar
        private void cmd_actualizar_Click(System.Object sender, System.EventArgs e)
        {
            // Focus moves to the grid first, and the list is reloaded without restoring the
            // previous position.
            grid_lista.Focus();
            Lista_Cargar(false);
        }

        private void grid_lista_Click(System.Object sender, System.EventArgs e)
        {

        }

        //Nueva fila
        private void Grid_Lista_AfterRowColChange(System.Object sender, RangeEventArgs e)
        {
            // Acts only when the row changes, not the column. It shows the order's concept below
            // the grid and copies the row's colours into the focus and highlight styles, so the
            // selection keeps the row's status colour. Any exception is swallowed, which leaves
            // the concept and styles as they were.
            try
            {
                if ((e.OldRange.r1 != e.NewRange.r1))
                {
                    if ((e.NewRange.r1 > 0))
                    {
                        txt_concepto.Text = grid_lista[e.NewRange.r1, "ordenh_concepto"].ToString();

                        // A row reached at or beyond the visible edge may not have been styled by
                        // AfterScroll yet, so it is styled here before its colours are read.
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
            catch
            {
            }
        }

        /// <summary>
        /// Checks the maintain permission and verifies the order on the server. Annulled orders,
        /// orders under modification (even by the current user) and orders with ordenh_entregado
        /// above 0 are refused. It then opens the annul dialog. On OK the row is marked annulled in
        /// place without reloading the list.
        /// </summary>
        private async void cmd_anular_Click(System.Object sender, System.EventArgs e)
        {
            grid_lista.Focus();
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant))
            {
                 clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if ((grid_lista.Row > 0))
            {
                try
                {
                    bool iserror = false;

                    // The row is saved before the await, so the dialog result is applied to the
                    // row that was selected when the action began.
                    int xrow = grid_lista.Row;
                    string tipo = grid_lista[grid_lista.Row, "ordenh_tipo"].ToString();
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "ordenh_numero"]);

                    //verificar antes de Anular si la factura esta anulada
                    string apirurl = "tipo=" + tipo + "&num=" + numero.ToString();
                    mod_apiresp apir = await clscom.Api_Get("srv_comp", "comp_trans_ordenes_verifica", apirurl);
                    if (apir.valido)
                    {
                        //declarar objeto que me servirá para leer mi JSon
                        mod_comp_ordenhead ordenh = JsonConvert.DeserializeObject<mod_comp_ordenhead>(apir.content, clscom.ApiSettingNullable());
                        if (ordenh != null)
                        {
                            if (ordenh.ordenh_anulado == 1)
                            {
                                clscom.msgerror("Transacción ya se encuentra anulada.");
                                return;
                            }
                            else if (ordenh.ordenh_modificando == 1)
                            {
                                clscom.msgerror("Orden se encuentra en modificacion por usuario " + ordenh.ordenh_usermod + ", no puede ser anulada.");
                                return;
                            }
                            else if (ordenh.ordenh_entregado > 0)
                            {
                                clscom.msgerror("La orden ya ha sido procesada, no puede ser anulada.");
                                return;
                            }
                        }
                    }
                    else
                    {
                        return;
                    }



                    if (!iserror)
                    {

                        comp_trans_ordenes_anul oWin = new comp_trans_ordenes_anul();

                        // The dialog is loaded with the order before it is shown modally with this
                        // form as owner.
                        oWin.CargarForm(tipo, numero);
                        if (oWin.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            // Updates the cell and the row style to match what AfterScroll would
                            // produce for an annulled row.
                            grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
                            grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
                            grid_lista[xrow, "ordenh_anulado"] = 1;

                            // The row is still current, so the focus and highlight styles must
                            // also turn pink, or they would keep showing its old colour.
                            grid_lista.Styles.Focus.BackColor = Color.Pink;
                            grid_lista.Styles.Focus.ForeColor = Color.Black;
                            grid_lista.Styles.Highlight.BackColor = Color.Pink;
                            grid_lista.Styles.Highlight.ForeColor = Color.Black;
                        }

                        oWin.Dispose();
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
        /// Checks the administrator flag directly instead of m_permiso, then opens the audit view
        /// for the selected order with fixed arguments "CM", "ORDEN" and 0 plus the row's type and
        /// number.
        /// </summary>
        private void cmd_auditoria_Click(System.Object sender, System.EventArgs e)
        {
            grid_lista.Focus();
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                 clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if ((grid_lista.Row > 0))
            {
                try
                {
                    string tipo = grid_lista[grid_lista.Row, "ordenh_tipo"].ToString();
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "ordenh_numero"]);
                     clscom.AuditoriaVer("CM", "ORDEN", 0, tipo, numero);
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
        /// Checks the print permission and asks, through the print dialog, which document to
        /// produce. It then builds the report from the head and detail tables returned by the print
        /// endpoint.
        /// </summary>
        private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
        {
            grid_lista.Focus();

            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print))
            {
                 clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    string tipo = grid_lista[grid_lista.Row, "ordenh_tipo"].ToString();
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "ordenh_numero"]);

                    bool iserror = false;

                    var doctoprint = "";
                    comp_trans_ordenes_print oWin = new comp_trans_ordenes_print();

                    oWin.Cargar(tipo, numero);
                    if (oWin.ShowDialog() == DialogResult.OK)
                    {
                        // iserror is set true only when the dialog returns OK, and printing goes
                        // ahead only in that case.
                        iserror = true;
                        doctoprint = oWin.m_doctoprint;
                    }

                    oWin.Dispose();


                    if (iserror == true)
                    {
                        var apirurl = "tipo=" + tipo + "&num=" + numero.ToString();
                        // "T" adds bodega=0 and "B" adds bodega=1. Any other choice sends only the
                        // type and number.
                        if (doctoprint == "T")
                        {
                            apirurl = apirurl + "&bodega=0";
                        }

                        if (doctoprint == "B")
                        {
                            apirurl = apirurl + "&bodega=1";
                        }

                        clscom.Report_Init("srv_comp", "comp_trans_ordenes_print", apirurl, "comp_ordenhead", "comp_ordendet");
                        clscom.Report_PrintExt2("", "", true, true);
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
        /// Uses the same consult permission and window reuse as cmd_consultar, but loads the
        /// order's transaction list into a separate window.
        /// </summary>
        private void cmd_transacciones_Click(System.Object sender, System.EventArgs e)
        {
            grid_lista.Focus();
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons))
            {
                 clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    string tipo = grid_lista[grid_lista.Row, "ordenh_tipo"].ToString();
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "ordenh_numero"]);
                    comp_trans_ordenes_ver_trans oWin = (comp_trans_ordenes_ver_trans)sam3_core.FormaGetObj("comp_trans_ordenes_ver_trans");
                    if (oWin is null)
                    {
                        oWin = new comp_trans_ordenes_ver_trans();
                        oWin.MdiParent = this.MdiParent;
                    }
                    oWin.Transacc_CargarLista(tipo, numero);
                    oWin.Show();
                    oWin.Focus();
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
        /// Writes off the selected order after checking the maintain permission, verifying the
        /// order on the server and asking for confirmation. Unlike annul, it does not refuse orders
        /// that are already delivered. On success the grid row is updated in place and the list is
        /// not reloaded.
        /// </summary>
        private async void BajarOrden()
        {
            grid_lista.Focus();

            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant))
            {
                 clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if ((grid_lista.Row > 0))
            {
                try
                {
                    bool iserror = false;

                    string tipo = grid_lista[grid_lista.Row, "ordenh_tipo"].ToString();
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "ordenh_numero"]);

                    //verificar antes de dar de baja si la orden esta anulada
                    string apirurl = "tipo=" + tipo + "&num=" + numero.ToString();
                    mod_apiresp apir = await clscom.Api_Get("srv_comp", "comp_trans_ordenes_verifica", apirurl);
                    if (apir.valido)
                    {
                        //declarar objeto que me servirá para leer mi JSon
                        mod_comp_ordenhead ordenh = JsonConvert.DeserializeObject<mod_comp_ordenhead>(apir.content, clscom.ApiSettingNullable());
                        if (ordenh != null)
                        {
                            if (ordenh.ordenh_anulado == 1)
                            {
                                clscom.msgerror("Transacción se encuentra anulada.");
                                return;
                            }
                            else if (ordenh.ordenh_modificando == 1)
                            {
                                clscom.msgerror("Orden se encuentra en modificacion por usuario " + ordenh.ordenh_usermod + ", no puede ser anulada.");
                                return;
                            }
                        }
                    }
                    else
                    {
                        return;
                    }


                    // iserror is never set true in this method, so only the returns above can stop
                    // the confirmation step.
                    if (!iserror)
                    {
                        if (clscom.msgyesno("Dar de baja a la orden de compra?"))
                        {
                            apirurl = "tipo=" + tipo + "&num=" + numero.ToString();
                            // The write-off is sent as a POST with an empty first argument and the
                            // same type and number query.
                            apir = await clscom.Api_Post("", "srv_comp", "comp_trans_ordenes_data_bajar", apirurl);

                            if (apir.valido)
                            {
                                // Setting both delivered and paid to 1 puts the row in
                                // AfterScroll's white-with-black-text case the next time it is
                                // styled.
                                grid_lista.Rows[grid_lista.Row].StyleNew.ForeColor = Color.Black;
                                grid_lista[grid_lista.Row, "estado"] = "BAJADA";
                                grid_lista[grid_lista.Row, "ordenh_entregado"] = 1;
                                grid_lista[grid_lista.Row, "ordenh_pagado"] = 1;
                            }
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
            grid_lista.Focus();
        }

        /// <summary>
        /// Makes any text editor the grid opens read-only, so cells can be entered but their values
        /// cannot be changed.
        /// </summary>
        private void grid_lista_SetupEditor(System.Object sender, RowColEventArgs e)
        {
            if (grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }

        #region SUCURSAL

        /// <summary>
        /// F5 opens the branch picker over m_sucursales. The result is accepted only when
        /// encontrado is 1. Any other key goes to the shared Enter handling.
        /// </summary>
        private void txt_sucursal_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                var sucu = clscom.Lista_SucursalesCLS(m_sucursales);
                if (sucu.encontrado == 1)
                {
                    // Tag is set before Value, so the Validated handler that follows the TAB sees
                    // no change and does not search again.
                    txt_sucursal.Tag = sucu.suc_numero;
                    txt_sucursal.Value = sucu.suc_numero;
                    txt_sucursal_desc.Text = sucu.suc_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }


        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            // Searches only when the typed branch differs from the last accepted one stored in
            // Tag.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                BuscarSucursal();
            }
        }


        /// <summary>
        /// Accepts the typed branch when it is in m_sucursales and returns true only in that case.
        /// An unknown positive number restores the previous branch. For example, with Tag 2 and a
        /// typed 7 that is not in the list, the value goes back to 2 and the description stays the
        /// same. Zero or less shows all branches, and in that branch Tag is not changed.
        /// </summary>
        private bool BuscarSucursal()
        {
            bool lbuscar = false;
            try
            {
                if (Mycls.toint(txt_sucursal.Value) > 0)
                {
                    // If m_sucursales is null because the init call failed, FindAll throws. The
                    // catch below then restores the value from Tag and shows the error.
                    var mm = m_sucursales.FindAll(x => x.suc_numero == Mycls.toint(txt_sucursal.Value));
                    if (mm.Count > 0)
                    {
                        txt_sucursal.Tag = Mycls.toint(txt_sucursal.Value);
                        // If several entries share the number, the first match supplies the
                        // description.
                        txt_sucursal_desc.Text = mm[0].suc_descripcion;
                        lbuscar = true;
                    }
                    else
                    {
                        txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                    }
                }
                else
                {
                    txt_sucursal_desc.Text = "TODAS LAS SUCURSALES";
                }
            }
            catch (Exception ex)
            {
                txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                clscom.msgerror_ex(ex);
            }
            return lbuscar;
        }
        #endregion
    }
}
