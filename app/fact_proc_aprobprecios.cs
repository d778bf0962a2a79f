/*
 * Lists price-approval requests for one branch and date range from the server, shows them in an
 * SfDataGrid coloured by status, and lets the user open a request, approve or annul it, open its
 * linked invoice, or view its audit trail. Load wires the grid events and restores the window
 * position. Shown builds the columns, sets default dates, reads branches, the permission key and
 * the server date from an init endpoint, and then calls grid_lista_Cargar. Each load replaces the
 * bound list. The action handlers check m_permiso, act on grid_lista.SelectedItem and either open
 * a viewer form or post to the API and patch the row's estado in place. m_copiedcell is shared by
 * the copy handlers and QueryCellStyle.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using SamServer;
using Syncfusion.Data;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Styles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_proc_aprobprecios : System.Windows.Forms.Form
    {

        // ----------------------------------------------------------------
        // VARIABLES LOCALES GENERICOS PARA TODOS LOS FORM

        private List<SamServer.mod_mant_sucursales_mini> m_sucursales;
        /// <summary>
        /// Permission key checked by every PermisoLeerEspecifico call in this form. It is filled
        /// from config.PERMISO_FACTURAS in Shown and keeps its initial value if that init response
        /// is not valid.
        /// </summary>
        private string m_permiso = "";
        /// <summary>
        /// One instance serves every API call, message box and error display in the form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        // ----------------------------------------------------------------
        // ----------------------------------------------------------------
        // VARIABLES LOCALES CORRESPONDIENTE PARA ESTE FORM

        private sam3_theme_cellcoord m_copiedcell = new sam3_theme_cellcoord();
        /// <summary>
        /// Replaced by a fresh list on every load. Approve and annul change estado directly on the
        /// record objects in this list, so the grid can show the new status without reloading.
        /// </summary>
        private BindingList<list_fact_aprob_head> m_griddatasource = new BindingList<list_fact_aprob_head>();

        // ----------------------------------------------------------------

        // INICIAR LA CLASE.
        public fact_proc_aprobprecios()
        {
            // Builds the controls and hooks Load, Shown, FormClosed, KeyDown and the button, text
            // box and grid Click handlers. The remaining grid events are hooked in Load.
            InitializeComponent();
        }

        // +---------------------------------------------------------+
        // | Eventos del form                                        |
        // +---------------------------------------------------------+

        // CARGAR FORMA
        private void fact_trans_facturas_Load(object sender, EventArgs e)
        {
            // CONFIGURA LA FORMA
            // CIERRA EL CIRCULO DE RELOJ
            loadcircle.Stop();
            // CONFIGURA CONTROLES
            txt_sucursal.BackColor = sam3_styles.ColorBackVentas2;
            // EVENTOS DE LA GRID
            grid_lista.Enter += grid_lista_Enter;
            // Enter and Leave swap the current-cell border colour. The two Query handlers apply
            // status colours and copy frames each time cells or rows are styled for drawing.
            grid_lista.Leave += grid_lista_Leave;
            grid_lista.CurrentCellKeyDown += grid_lista_CurrentCellKeyDown;
            grid_lista.QueryCellStyle += grid_lista_QueryCellStyle;
            grid_lista.QueryRowStyle += grid_lista_QueryRowStyle;
            // Hooked on the inner TableControl, so F5, F3 and F10 act only while the grid body has
            // focus. F9, F7, F11 and Esc are caught at form level, because KeyPreview is on.
            grid_lista.TableControl.KeyDown += grid_lista_TableControl_KeyDown;
            // RESTOR UBICACION DE LA FORMA EN LA PANTALLA
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            // Read with the same keys that FormClosed saves under, so the window reopens where it
            // was last closed.
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        // MOSTRANDO LA FORMA
        private async void fact_trans_facturas_Shown(object sender, EventArgs e)
        {
            // LIMPIAR TODOS LOS CAMPOS
            loadcircle.Start();
            // Must run before grid_lista_Cargar. AutoGenerateColumns is off in the designer, so
            // without these columns the bound rows show nothing.
            grid_lista_Init();
            label_registros.Text = "...";
            // Local defaults are set before the server is called, so the range is usable even if
            // the init request fails.
            txt_fecha2.Value = DateTime.Now.Date;
            // The start date is ten days before the end date. For example, an end date on the 20th
            // gives a start date on the 10th.
            txt_fecha1.Value = Mycls.todate(txt_fecha2.Value).AddDays(-10);
            // LEER DATOS EN EL SERVIDOR
            try
            {
                // The init response is expected to hold a "mant_sucursales" array and a "config"
                // array whose first element carries PERMISO_FACTURAS and FECHAACTUAL.
                mod_apiresp respuesta = await clscom.Api_Get("srv_fact", "fact_trans_facturas_init", "", true, e_servidor.local);
                // If the response is not valid, m_sucursales stays null and the local default
                // dates remain. The grid is still loaded below.
                if (respuesta.valido)
                {
                    // JSON A DATATABLE
                    JObject deserialized = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(respuesta.content);
                    // The branch list is kept for the F5 picker in txt_sucursal_KeyDown. A missing
                    // key makes the indexer return null and the ToString call throw; the catch
                    // below then handles it.
                    m_sucursales = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SamServer.mod_mant_sucursales_mini>>(deserialized["mant_sucursales"].ToString());
                    m_permiso = deserialized["config"].First["PERMISO_FACTURAS"].ToString();
                    // FECHA DEL SERVIDOR
                    txt_fecha2.Value = Mycls.todate(deserialized["config"].First["FECHAACTUAL"]);
                    txt_fecha1.Value = Mycls.todate(deserialized["config"].First["FECHAACTUAL"]).AddDays(-10);
                }
                // CIERRA EL CIRCULO DE PROCESO.
                loadcircle.Stop();
                // Cleared here; grid_lista_Cargar shows "..." and then the server's record count.
                label_registros.Text = "";
                // grid_lista_Cargar is async void and is not awaited, so the line below runs while
                // the list request is still in flight.
                grid_lista_Cargar();
                // Audit access is limited to administrators. The F10 shortcut checks this Visible
                // flag, and cmd_auditoria_Click checks the same session value again.
                cmd_auditoria.Visible = sam3_core.m_usersession.usuario_administrador == 1;
            }
            catch (Exception ex)
            {
                // Any failure in the request or JSON reading is shown here, and the rest of the
                // try block is skipped, including the grid load.
                clscom.msgerror_ex(ex);
            }
        }

        // FORMA CERRADA DE FORMA ESTADO NORMAL
        private void fact_trans_facturas_FormClosed(object sender, FormClosedEventArgs e)
        {
            // AL CERRAR DESACARGA LA FORMA
            if (WindowState != FormWindowState.Minimized)
            {
                // Saved only when the window is not minimized, because a minimized form reports a
                // position far off screen, and Load would restore that position next time.
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        // TECLA PARA CONTROLAR EVENTOS DEL FORM
        private void fact_trans_facturas_KeyDown(object sender, KeyEventArgs e)
        {
            // COMBINACION DE TECLAS PARA SALIR SIN GUARDAR
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                // Esc is consumed before the checks, so it does not reach the focused control.
                e.Handled = true;
                e.SuppressKeyPress = true;
                // On the grid, Esc first returns focus to the branch box. A second Esc then closes
                // the form.
                if (grid_lista.Focused)
                {
                    txt_sucursal.Focus();
                    return;
                }
                // While the branch box's dropdown is open, Esc does not close the form.
                if (!txt_sucursal.DroppedDown)
                {
                    cmd_salir.PerformClick();
                    return;
                }
            }
            else if (e.KeyCode == Keys.F9 && !e.Control && !e.Alt && !e.Shift && cmd_aprobar.Enabled)
            {
                // F9 fires only while the approve button is enabled. PerformClick runs the same
                // handler, including its permission and confirmation steps.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_aprobar.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F7 && !e.Control && !e.Alt && !e.Shift && cmd_transacciones.Enabled)
            {
                // F7 opens the linked invoice through cmd_transacciones_Click, which applies the
                // consult permission.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_transacciones.PerformClick();
                return;
            }

            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt)
            {
                // F11 does not check Enabled itself. PerformClick has no effect on a disabled
                // button, and cmd_actualizar is disabled while a load is running, so F11 cannot
                // start a second load.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_actualizar.PerformClick();
                return;
            }
        }

        // CONFIGURA LA GRID COLUMNAS
        private void grid_lista_Init()
        {
            // Any styling or column error is swallowed by the empty catch, so the grid may be left
            // partly configured without a message.
            try
            {

                // CONFIGURAR STYLOS DEL GRID

                grid_lista.Style.HeaderStyle.Font = new GridFontInfo(sam3_styles.GridRowFontNormal);
                // Header and cell fonts share the same base font, so headers and rows line up in
                // height with the values from sam3_styles.
                grid_lista.Style.CellStyle.Font = new GridFontInfo(sam3_styles.GridRowFontNormal);
                grid_lista.RowHeight = sam3_styles.GridRowHeight;
                grid_lista.HeaderRowHeight = sam3_styles.GridHeaderHeight;

                // All borders are set to solid first. Bottom and Right are then replaced with
                // small dotted lines, so only those two edges show as dotted.
                grid_lista.Style.CellStyle.Borders.All = new GridBorder(GridBorderStyle.Solid, sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);
                grid_lista.Style.CellStyle.Borders.Bottom = new GridBorder(GridBorderStyle.DotLineSmall, sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);
                grid_lista.Style.CellStyle.Borders.Right = new GridBorder(GridBorderStyle.DotLineSmall, sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);


                // color de fondo en filas seleccionadas CELDA enfocada
                grid_lista.Style.CellStyle.BackColor = sam3_styles.GridRowSelectedBackColor;
                // These base colours match the fallback branch of QueryRowStyle. Rows with an
                // unknown estado therefore look the same as unstyled cells.
                grid_lista.Style.CellStyle.TextColor = sam3_styles.GridRowSelectedTextColor;

                // color de fondo en filas seleccionadas CELDA enfocada
                grid_lista.Style.CurrentCellStyle.BackColor = Color.Transparent;
                // The current cell starts with a transparent background so the row's status colour
                // shows through. QueryRowStyle later replaces these grid-wide values with the
                // selected row's colours.
                grid_lista.Style.CurrentCellStyle.BorderColor = sam3_styles.GridCurrentCellBorderColor;
                grid_lista.Style.CurrentCellStyle.BorderThickness = sam3_styles.GridCurrentCellBorderWeight;
                grid_lista.Style.CurrentCellStyle.TextColor = sam3_styles.GridRowNormalTextColor;

                // color de fondo en filas seleccionadas CELDA NO enfocada
                grid_lista.Style.SelectionStyle.BackColor = Color.Transparent;
                // The selection also starts transparent. Without this, the selection colour would
                // hide the status colour of selected rows.
                grid_lista.Style.SelectionStyle.TextColor = sam3_styles.GridRowNormalTextColor;

                // menu contextual para la grid para copiar celda
                ContextMenuStrip contextMenuStripGrid1_1 = new ContextMenuStrip();
                // The context menu items call the same copy helper as Ctrl+C: false copies the
                // current cell and true copies the whole row.
                ToolStripMenuItem marcarItemMenu_celda = new ToolStripMenuItem("Copiar celda");
                ToolStripMenuItem marcarItemMenu_fila = new ToolStripMenuItem("Copiar fila");

                marcarItemMenu_celda.Click += MenuResItemCopiarCelda_Click;
                marcarItemMenu_fila.Click += MenuResItemCopiarFila_Click;

                contextMenuStripGrid1_1.Items.Add(marcarItemMenu_celda);
                contextMenuStripGrid1_1.Items.Add(marcarItemMenu_fila);

                grid_lista.ContextMenuStrip = contextMenuStripGrid1_1;

                // configura columnas
                grid_lista.Columns.Clear();
                // Columns.Clear above keeps a repeated Init from adding duplicate columns. Each
                // MappingName must match a property of list_fact_aprob_head, because rows are
                // bound by property name. The format "0;0; " has positive, negative and zero
                // sections, so an ID of 0 shows blank and 125 shows "125".
                grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "aprobh_id", HeaderText = "ID", Width = 60, Format = "0;0; " });
                grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "aprobh_tipo", HeaderText = "Tip", Width = 35 });
                grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "aprobh_sucursal", HeaderText = "Suc", Width = 30, Format = "00;00; " });
                grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "suc_descripcion", HeaderText = "Sucursal", Width = 80 });
                grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "aprobh_fecha", HeaderText = "Fecha", Width = 70, Format = "dd/MM/yyyy" });
                grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "aprobh_hora", HeaderText = "Hora", Width = 55, Format = "HH:mm:ss" });
                grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "aprobh_usrsolicit", HeaderText = "Usuario", Width = 90 });
                grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "aprobh_clientnombre", HeaderText = "Cliente", Width = 135 });
                grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "aprobh_subtotal", HeaderText = "Subtotal", Width = 65, Format = "#,##0.00;-#,##0.00; " });
                grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "aprobh_descuento", HeaderText = "Descuento", Width = 50, Format = "#,##0.00;-#,##0.00; " });
                grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "aprobh_iva", HeaderText = "IVA", Width = 40, Format = "#,##0.00;-#,##0.00; " });
                grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "aprobh_totalfact", HeaderText = "Total", Width = 70, Format = "#,##0.00;-#,##0.00; " });
                grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridTextColumn() { MappingName = "estado", HeaderText = "Est", Width = 45 });
                grid_lista.Columns.Add(new Syncfusion.WinForms.DataGrid.GridNumericColumn() { MappingName = "aprobh_factura", HeaderText = "#Fact", Width = 70, Format = "0;0; " });

                // Numeric values are right-aligned, short codes are centred, and free text is
                // left-aligned. For the amount columns, "#,##0.00;-#,##0.00; " shows 1234.5 as
                // "1,234.50", shows -3 as "-3.00" and leaves 0 blank.
                grid_lista.Columns["aprobh_id"].CellStyle.HorizontalAlignment=System.Windows.Forms.HorizontalAlignment.Right;
                grid_lista.Columns["aprobh_tipo"].CellStyle.HorizontalAlignment=System.Windows.Forms.HorizontalAlignment.Center;
                grid_lista.Columns["aprobh_sucursal"].CellStyle.HorizontalAlignment=System.Windows.Forms.HorizontalAlignment.Center;
                grid_lista.Columns["suc_descripcion"].CellStyle.HorizontalAlignment=System.Windows.Forms.HorizontalAlignment.Left;
                grid_lista.Columns["aprobh_fecha"].CellStyle.HorizontalAlignment=System.Windows.Forms.HorizontalAlignment.Left;
                grid_lista.Columns["aprobh_hora"].CellStyle.HorizontalAlignment=System.Windows.Forms.HorizontalAlignment.Left;
                grid_lista.Columns["aprobh_usrsolicit"].CellStyle.HorizontalAlignment=System.Windows.Forms.HorizontalAlignment.Left;
                grid_lista.Columns["aprobh_clientnombre"].CellStyle.HorizontalAlignment=System.Windows.Forms.HorizontalAlignment.Left;
                grid_lista.Columns["aprobh_subtotal"].CellStyle.HorizontalAlignment=System.Windows.Forms.HorizontalAlignment.Right;
                grid_lista.Columns["aprobh_descuento"].CellStyle.HorizontalAlignment=System.Windows.Forms.HorizontalAlignment.Right;
                grid_lista.Columns["aprobh_iva"].CellStyle.HorizontalAlignment=System.Windows.Forms.HorizontalAlignment.Right;
                grid_lista.Columns["aprobh_totalfact"].CellStyle.HorizontalAlignment=System.Windows.Forms.HorizontalAlignment.Right;
                grid_lista.Columns["estado"].CellStyle.HorizontalAlignment=System.Windows.Forms.HorizontalAlignment.Left;
                grid_lista.Columns["aprobh_factura"].CellStyle.HorizontalAlignment=System.Windows.Forms.HorizontalAlignment.Right;

                // configurar margenes
                grid_lista.Columns["suc_descripcion"].CellStyle.TextMargins = new Padding(1, 0, 1, 0);
                // A one-pixel horizontal margin keeps left-aligned text off the cell borders in
                // the three free-text columns.
                grid_lista.Columns["aprobh_usrsolicit"].CellStyle.TextMargins = new Padding(1, 0, 1, 0);
                grid_lista.Columns["aprobh_clientnombre"].CellStyle.TextMargins = new Padding(1, 0, 1, 0);

            }
            catch
            {
            }
        }

        // GRID CARGAR DATOS
        public async void grid_lista_Cargar(bool recordarrow = false)
        {
            // Errors from the request or parsing are shown by msgerror_ex. The lines after the
            // catch still stop the spinner, re-enable refresh and focus the grid, so the form
            // never stays locked after a failed load.
            try
            {
                // RECUERDA LA POSICION
                int lastrow = grid_lista.SelectedIndex;
                // The previous selected index is read before the list is replaced, so it can be
                // restored when recordarrow is true.
                DateTime f1 = Mycls.todate(txt_fecha1.Value);
                DateTime f2 = Mycls.todate(txt_fecha2.Value);
                Int32 sucursal = Mycls.toint(txt_sucursal.Value);
                // CARGAR LOS DATOS EN LA GRID
                loadcircle.Start();
                // Refresh stays disabled until the request finishes, which blocks a second load
                // from the button or from F11.
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";
                // Sorting is cleared so rows appear in the order the server returns them, and
                // index 0 below is the first returned row.
                grid_lista.SortColumnDescriptions.Clear();
                // Gives "suc=3&fecha1=yyyy-MM-dd&fecha2=yyyy-MM-dd" for branch 3. The dates use
                // fixed ISO order so the request does not depend on the user's regional format.
                string parameters = "suc=" + sucursal.ToString() + "&fecha1=" + f1.ToString("yyyy-MM-dd") + "&fecha2=" + f2.ToString("yyyy-MM-dd");
                // Only the free-text search goes through apiparamsendclean. The other parameters
                // are digits and formatted dates.
                parameters += "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
                // LEER DATOS EN EL SERVIDOR
                mod_apiresp respuesta = await clscom.Api_Get("srv_fact", "fact_trans_aprobaciones_lista", parameters, true, e_servidor.local);
                // When the response is not valid, the previous list stays bound and the record
                // label keeps showing "...".
                if (respuesta.valido)
                {
                    // JSON A DATATABLE
                    JObject deserialized = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(respuesta.content);
                    // A new BindingList replaces the old one, so the selection and any estado
                    // changes made in place are discarded and reloaded from the server.
                    m_griddatasource = Newtonsoft.Json.JsonConvert.DeserializeObject<BindingList<list_fact_aprob_head>>(deserialized["fact_aprob_head"].ToString());
                    grid_lista.DataSource = m_griddatasource;
                    // The count shown comes from the server's config.registros value, not from
                    // counting the rows received.
                    label_registros.Text = deserialized["config"].First["registros"].ToString();
                    // VERIFICAR SI HAY DATOS
                    if (grid_lista.View != null && grid_lista.View.Records.Count > 0)
                    {
                        // The selection is set only when rows exist. With recordarrow, the same
                        // index is selected again; otherwise the first row is selected.
                        if (recordarrow)
                        {
                            grid_lista.SelectedIndex = lastrow;
                        }
                        else
                        {
                            grid_lista.SelectedIndex = 0;
                        }
                        
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // TERMINO
            loadcircle.Stop();
            // This runs after success and after failure alike, so refresh is always available
            // again once a load ends.
            cmd_actualizar.Enabled = true;
            grid_lista.TableControl.Focus();
        }

        // DAR CLICK EN LA GRID
        private void grid_lista_Click(object sender, EventArgs e)
        {
        }

        // TECLA PARA CONTROLAR EVENTOS DE LA GRID
        private void grid_lista_TableControl_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 and F3 run the view and annul buttons. Each handler applies its own permission
            // check.
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_anular.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt && cmd_auditoria.Visible)
            {
                // F10 is accepted only while the audit button is visible, which is set for
                // administrators in Shown.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_auditoria.PerformClick();
            }
        }

        // CUANDO RECIBE EL EL ENFOQUE
        private void grid_lista_Enter(object sender, EventArgs e)
        {
            // Invalidate forces the grid body to repaint, so the current cell is redrawn with the
            // active border colour.
            grid_lista.Style.CurrentCellStyle.BorderColor = sam3_styles.GridCurrentCellBorderColor;
            grid_lista.TableControl.Invalidate();
        }

        // CUANDO PIERDE EL ENFOQUE
        private void grid_lista_Leave(object sender, EventArgs e)
        {
            // When focus leaves the grid, the current cell border switches to the inactive colour,
            // so the user can see the grid is not focused.
            grid_lista.Style.CurrentCellStyle.BorderColor = sam3_styles.GridCurrentCellInactBorderColor;
            grid_lista.TableControl.Invalidate();
        }

        // COPIAR CELDA CON CTRL + C  OR CTRL + SHIFT + C
        private void grid_lista_CurrentCellKeyDown(object sender, CurrentCellKeyEventArgs e)
        {
            // Ctrl+C or Ctrl+Insert without Shift copies the current cell. m_copiedcell is handed
            // to the helper, and QueryCellStyle reads its row and column range.
            if (e.KeyEventArgs.Control && !e.KeyEventArgs.Shift)
            {
                if (e.KeyEventArgs.KeyCode == Keys.C || (e.KeyEventArgs.Control && e.KeyEventArgs.KeyCode == Keys.Insert))
                {
                    e.KeyEventArgs.Handled = true;
                    sam3_styles.GridCellRowCopyData(grid_lista, m_copiedcell, false);
                }
            }
            // With Ctrl+Shift, the same keys copy the whole row instead of one cell.
            if (e.KeyEventArgs.Control && e.KeyEventArgs.Shift)
            {
                if (e.KeyEventArgs.KeyCode == Keys.C || (e.KeyEventArgs.Control && e.KeyEventArgs.KeyCode == Keys.Insert))
                {
                    e.KeyEventArgs.Handled = true;
                    sam3_styles.GridCellRowCopyData(grid_lista, m_copiedcell, true);
                }
            }
        }


        // CAMBIO EL ESTILO SEGUN DATOS DE LA COLUMNA
        private void grid_lista_QueryCellStyle(object sender, QueryCellStyleEventArgs e)
        {
            // Only data rows are styled. Header and other non-record rows return at once.
            if (!(e.DataRow.RowData is list_fact_aprob_head item)) return;
            // A RowIndex of 0 or more means a copy is marked. Only cells in that row between the
            // start and end columns get the frame.
            if (m_copiedcell.RowIndex >= 0 && e.ColumnIndex >= m_copiedcell.ColumnStartIndex && e.ColumnIndex <= m_copiedcell.ColumnEndIndex && e.RowIndex == m_copiedcell.RowIndex)
            {
                // The left edge is drawn only on the first copied column and the right edge only
                // on the last one. When start equals end, one cell is framed on all four sides.
                if (e.ColumnIndex == m_copiedcell.ColumnStartIndex) e.Style.Borders.Left = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                if (e.ColumnIndex == m_copiedcell.ColumnEndIndex) e.Style.Borders.Right = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                e.Style.Borders.Top = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
                e.Style.Borders.Bottom = new GridBorder(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
            }
            else
            {
                // MULTI-SELECION ACTIVA MARCA EL MARGEN IZQ Y DERECHO
                if (grid_lista.SelectedItems.Contains(e.DataRow.RowData))
                {
                    // Rows that are selected but not copied get borders from
                    // GetSelectedBorderInfo. It receives the column index, the column count and
                    // whether the grid body has focus.
                    e.Style.Borders = sam3_styles.GetSelectedBorderInfo(e.ColumnIndex, grid_lista.Columns.Count, grid_lista.TableControl.Focused);

                }
            }
        }
        private void grid_lista_QueryRowStyle(object sender, QueryRowStyleEventArgs e)
        {
            // cambia color segun el estado
            if (!(e.RowData is list_fact_aprob_head item)) return;

            // aprobado
            if (item.estado=="APRB")
            {
                // APRB (approved) uses the normal palette, USAD (used) the inactive palette, ANUL
                // (annulled) the invalid palette, and any other code the selected palette.
                e.Style.BackColor = sam3_styles.GridRowNormalBackColor;
                e.Style.TextColor = sam3_styles.GridRowNormalTextColor;
            }
            // usado
            else if (item.estado == "USAD")
            {
                e.Style.BackColor = sam3_styles.GridRowInactiveBackColor;
                e.Style.TextColor = sam3_styles.GridRowInactiveTextColor;

            }
            // anulado
            else if (item.estado == "ANUL")
            {
                e.Style.BackColor = sam3_styles.GridRowInvalidBackColor;
                e.Style.TextColor = sam3_styles.GridRowInvalidTextColor;
            }
            // otro color
            else
            {
                e.Style.BackColor = sam3_styles.GridRowSelectedBackColor;
                e.Style.TextColor = sam3_styles.GridRowSelectedTextColor;
            }
            // cambia el color de la celda activa para que corresponda al ultimo color seleccionado
            if (grid_lista.SelectedItems.Contains(item))
            {
                // SelectionStyle and CurrentCellStyle apply to the whole grid. Copying the
                // selected row's colours into them keeps the highlight from hiding that row's
                // status colour; the last selected row styled sets the values.
                grid_lista.Style.SelectionStyle.BackColor = e.Style.BackColor;
                grid_lista.Style.SelectionStyle.TextColor = e.Style.TextColor;

                grid_lista.Style.CurrentCellStyle.BackColor = e.Style.BackColor;
                grid_lista.Style.CurrentCellStyle.TextColor = e.Style.TextColor;
            }
        }
        /// <summary>
        /// Context-menu version of Ctrl+C: it copies the current cell.
        /// </summary>
        private void MenuResItemCopiarCelda_Click(object sender, EventArgs e)
        {
            sam3_styles.GridCellRowCopyData(grid_lista, m_copiedcell, false);
        }
        /// <summary>
        /// Context-menu version of Ctrl+Shift+C: it copies the whole current row.
        /// </summary>
        private void MenuResItemCopiarFila_Click(object sender, EventArgs e)
        {
            sam3_styles.GridCellRowCopyData(grid_lista, m_copiedcell, true);
        }

        // ----- controles


        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            // Reloads with recordarrow left false, so the first row is selected after the refresh.
            grid_lista_Cargar();
        }

        /// <summary>
        /// Shared key handling for the date and search boxes.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        /// <summary>
        /// Needs the consult permission. If no row is selected, it beeps and does nothing else.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // PERMISO PARA INGRESAR
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            // APUNTAR A LA GRID
            grid_lista.TableControl.Focus();
            // ABRIR
            try
            {
                var record = grid_lista.SelectedItem as list_fact_aprob_head;
                if (record!=null)
                {
                    // An open viewer is reused if FormaGetObj returns one. Otherwise a new viewer
                    // is created under the same MDI parent as this list.
                    fact_proc_aprobprecios_ver frmguia = (fact_proc_aprobprecios_ver)sam3_core.FormaGetObj("fact_proc_aprobprecios_ver");
                    if (frmguia==null)
                    {
                        frmguia = new fact_proc_aprobprecios_ver();
                        frmguia.MdiParent = MdiParent;
                    }
                    // The request is loaded into the viewer before Show, so the viewer appears
                    // with the request already filled in.
                    frmguia.Transacc_Consultar(record.aprobh_id);
                    frmguia.Show();
                    frmguia.Focus();
                }
                else
                {
                    // A beep signals that there is no selected request.
                    sam3_styles.Beep();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Needs the modify permission and the user's confirmation. Any selected row can be sent;
        /// the server's reply decides whether the annulment is accepted.
        /// </summary>
        private async void cmd_anular_Click(object sender, EventArgs e)
        {
            // PERMISO PARA INGRESAR
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            // EVENTO ANULAR
            try
            {
                var record = grid_lista.SelectedItem as list_fact_aprob_head;
                if (record != null)
                {
                    // Answering No skips the API call, but the clean-up after the catch still
                    // runs.
                    if (clscom.msgyesno("Confirme la anulación de la solicitud #" + record.aprobh_id.ToString()))
                    {
                        loadcircle.Start();
                        // llamar al api
                        mod_apiresp respuesta = await clscom.Api_Post(null, "srv_fact", "fact_trans_aprobaciones_anul", "id=" + record.aprobh_id.ToString(), true, e_servidor.local);
                        // When the reply is valid, estado is set to ANUL in place, and the
                        // selection and current-cell colours are set to the invalid palette. The
                        // row then matches what QueryRowStyle chooses for ANUL without a reload.
                        if (respuesta.valido)
                        {
                            // CAMBIA EL ESTADO
                            record.estado = "ANUL";
                            // CAMBIA EL ESTILO
                            grid_lista.Style.SelectionStyle.BackColor = sam3_styles.GridRowInvalidBackColor;
                            grid_lista.Style.SelectionStyle.TextColor = sam3_styles.GridRowInvalidTextColor;
                            grid_lista.Style.CurrentCellStyle.BackColor = sam3_styles.GridRowInvalidBackColor;
                            grid_lista.Style.CurrentCellStyle.TextColor = sam3_styles.GridRowInvalidTextColor;
                        }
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
            // This clean-up runs on every path after the permission check: cancelled, no row,
            // failed call or success.
            loadcircle.Stop();
            cmd_anular.Enabled = true;
            cmd_consultar.Enabled = true;
            cmd_transacciones.Enabled = true;
            grid_lista.TableControl.Focus();
        }

        /// <summary>
        /// Works like annul but posts to the approve endpoint. On success it sets estado to APRB
        /// and applies the normal palette.
        /// </summary>
        private async void cmd_aprobar_Click(object sender, EventArgs e)
        {
            // PERMISO PARA INGRESAR
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            // EVENTO APROBAR
            try
            {
                var record = grid_lista.SelectedItem as list_fact_aprob_head;
                if (record != null)
                {
                    if (clscom.msgyesno("Confirme la APROBACION de la solicitud #" + record.aprobh_id.ToString()))
                    {
                        loadcircle.Start();
                        // llamar al api
                        mod_apiresp respuesta = await clscom.Api_Post(null, "srv_fact", "fact_trans_aprobaciones_aprob", "id=" + record.aprobh_id.ToString(), true, e_servidor.local);
                        // When the reply is not valid, the row keeps its previous estado and
                        // colours.
                        if (respuesta.valido)
                        {
                            // CAMBIA EL ESTADO
                            record.estado = "APRB";
                            // CAMBIA EL ESTILO
                            grid_lista.Style.SelectionStyle.BackColor = sam3_styles.GridRowNormalBackColor;
                            grid_lista.Style.SelectionStyle.TextColor = sam3_styles.GridRowNormalTextColor;
                            grid_lista.Style.CurrentCellStyle.BackColor = sam3_styles.GridRowNormalBackColor;
                            grid_lista.Style.CurrentCellStyle.TextColor = sam3_styles.GridRowNormalTextColor;
                        }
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
            // Stops the spinner started before the post, re-enables the action buttons and returns
            // focus to the grid body.
            loadcircle.Stop();
            cmd_anular.Enabled = true;
            cmd_consultar.Enabled = true;
            cmd_transacciones.Enabled = true;
            grid_lista.TableControl.Focus();
        }

        /// <summary>
        /// Closing triggers FormClosed, which saves the window position.
        /// </summary>
        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Focus moves to the grid before the checks, so focus ends on the grid whatever happens.
        /// </summary>
        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            // Checked again here because PerformClick and the button can reach this handler
            // independently of the F10 visibility check.
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            try
            {
                var record = grid_lista.SelectedItem as list_fact_aprob_head;
                if (record != null)
                {
                    // The audit lookup uses the fixed module "FA" and entity "APROBPRECIO", plus
                    // the request's branch, type and ID.
                    clscom.AuditoriaVer("FA", "APROBPRECIO", record.aprobh_sucursal, record.aprobh_tipo, record.aprobh_id);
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
            grid_lista.TableControl.Focus();
        }

        /// <summary>
        /// Opens the invoice linked to the selected request. It needs the consult permission.
        /// </summary>
        private void cmd_transacciones_Click(object sender, EventArgs e)
        {
            // PERMISO PARA INGRESAR
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            // APUNTAR A LA GRID
            grid_lista.TableControl.Focus();
            // ABRIR
            try
            {
                var record = grid_lista.SelectedItem as list_fact_aprob_head;
                if (record != null)
                {
                    // SI HAY FACTURA RELACIONADA
                    if (record.aprobh_factura > 0)
                    {
                        // aprobh_factura above 0 marks a linked invoice, which is opened in a
                        // reused or newly created viewer under the same MDI parent.
                        fact_trans_facturas_ver frmguia = (fact_trans_facturas_ver)sam3_core.FormaGetObj("fact_trans_facturas_ver");
                        if (frmguia == null)
                        {
                            frmguia = new fact_trans_facturas_ver();
                            frmguia.MdiParent = MdiParent;
                        }
                        // An invoice is identified by type, branch and number together, so all
                        // three are taken from the request row.
                        frmguia.Transacc_Consultar(record.aprobh_tipo, record.aprobh_sucursal, record.aprobh_factura);
                        frmguia.Show();
                        frmguia.Focus();
                    }
                    // NO HAY FACTURA
                    else
                    {
                        // A value of 0 shows blank in the #Fact column and produces this message
                        // instead of opening a viewer.
                        clscom.msgexcl("No existe factura relacionada.");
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
        }

        /// <summary>
        /// Runs only the consult-permission check and shows the refusal message when it fails.
        /// Otherwise it returns without doing anything.
        /// </summary>
        private void Abonos_Click()
        {
            // PERMISO PARA INGRESAR
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
        }

       

        /// <summary>
        /// Has no body. Its arguments are C1FlexGrid RowColEventArgs.
        /// </summary>
        private void grid_lista_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
        }

        /// <summary>
        /// F5 opens the branch picker over m_sucursales. All other keys go to the shared key
        /// handler.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_mant_sucursales_mini item = clscom.Lista_SucursalesCLS(m_sucursales);
                // Only a picker result with encontrado equal to 1 is applied. Otherwise the branch
                // value and its description stay as they were.
                if (item.encontrado == 1)
                {
                    txt_sucursal.Tag = item.suc_numero;
                    txt_sucursal.Value = item.suc_numero;
                    txt_sucursal_desc.Text = item.suc_descripcion;
                    // The Tab moves focus to the next control in tab order, txt_fecha1, which has
                    // TabIndex 2.
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            else
            {
                // ENVIAR A PROCESAR EL KEYDOWN DE MANERA GENERICA
                sam3_core.KeysProcessEvent(sender, e);
            }
        }

        /// <summary>
        /// Has no body. A branch number typed by hand is not looked up, so txt_sucursal_desc
        /// changes only through the F5 picker.
        /// </summary>
        private void txt_sucursal_Validating(object sender, CancelEventArgs e)
        {
        }


        /// <summary>
        /// When disposing is true, the designer's components container is released if it exists,
        /// and then the base form disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
