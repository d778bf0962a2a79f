/*
 * Lists production orders and lets the user act on the selected one. When the form is shown, it
 * loads startup data from srv_food: the branch table, the default branch, the permission string,
 * the current date and the inventory close date. Lista_Cargar then sends the branch, the range
 * type (date or number), both range bounds and the search text to the server and binds the
 * returned table to grid_lista. AfterScroll colors the rows in view by their status. The buttons
 * read pedh_bodega and pedh_num from the selected row to create, modify, view, print, void or
 * audit that order. Permission checks use m_permiso, which stays empty until the startup call
 * succeeds.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class food_trans_ordenprod : Form
    {
        /// <summary>
        /// Shared client used for every server call, message box and report in this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Permission string from the startup response; every action button passes it to
        /// PermisoLeerEspecifico.
        /// </summary>
        string m_permiso = "";
        /// <summary>
        /// Rows dated after this close date are drawn in blue. Until the startup call fills it, it
        /// holds the default DateTime, so every dated row falls after it.
        /// </summary>
        DateTime fechacierre_inv = new DateTime();
        /// <summary>
        /// Stays null until the startup call succeeds. In that case BuscarSucursal's Select throws,
        /// the exception is caught, and the previous branch is restored.
        /// </summary>
        DataTable dt_sucursales;

        public food_trans_ordenprod()
        {
            InitializeComponent();
        }

        #region Controles base

        /// <summary>
        /// Restores the saved window position and shows the audit button only to administrators. It
        /// then restyles the grid, overriding the row height, selection and highlight values set in
        /// the designer, and fills the range combo.
        /// </summary>
        private void inv_trans_egresos_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            txt_sucursal.BackColor = sam3_styles.ColorBackInventarios1;
            txt_sucursal_desc.BackColor = sam3_styles.ColorBackInventarios1;
            cmd_auditoria.Visible = sam3_core.m_usersession.usuario_administrador == 1;
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Heavy;
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;

            // Each item is "display;code". Column 1 holds the code that Lista_Cargar and
            // combo_rango_RowChange read, and it is hidden below.
            combo_rango.AddItem("Fecha;FECHA");
            combo_rango.AddItem("Número;NUMERO");

            combo_rango.Splits[0].DisplayColumns[0].Width = 60;
            combo_rango.Splits[0].DisplayColumns[1].Visible = false;
            combo_rango.SelectedIndex = 0;
            // Seeds the last validated number so the first txt_numero1_Validated can detect a
            // change against 0.
            txt_numero1.Tag = 0;
        }
        /// <summary>
        /// Runs after the form is visible, so the spinner shows during the startup request. On
        /// success it fills the branches, default branch, permission, end date and close date. The
        /// start date and the first list load run whether or not the request succeeded.
        /// </summary>
        private async void inv_trans_egresos_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            label_registros.Text = "...";
            mod_apiresp dt = await clscom.Api_Get("srv_food", "food_trans_ordenprod_init", "", true, e_servidor.local);
            if (dt.valido)
            {
                JObject data = JsonConvert.DeserializeObject<JObject>(dt.content);
                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(data["mant_sucursales"].ToString());
                // Each config value is read from the first object of the config array.
                txt_sucursal.Value = Mycls.toint(data["config"].First["SUCURSAL_DEFAULT"]);
                // Looks up the default branch. If it is missing from the table, an error is shown
                // and the branch reverts to its Tag.
                BuscarSucursal();

                m_permiso = data["config"].First["PERMISO"].ToString();

                txt_fecha2.Value = Mycls.todate(data["config"].First["FECHAACTUAL"]);
                fechacierre_inv = Mycls.todate(data["config"].First["FECHACIERRE_INV"]);

            }
            loadcircle.Stop();
            label_registros.Text = "";
            // The default window is 30 days back from the end date. If the startup call failed,
            // this uses whatever date the control already held.
            txt_fecha1.Value = Mycls.todate(txt_fecha2.Value).AddDays(-30);
            // False because there is no earlier scroll position worth restoring on the first load.
            Lista_Cargar(false);
            grid_lista.Focus();
        }
        /// <summary>
        /// The position is saved only when the window is not minimized, so a minimized placement is
        /// not reused as the next start position.
        /// </summary>
        private void inv_trans_egresos_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }
        /// <summary>
        /// Form-level shortcuts; KeyPreview lets the form see keys before the focused control. Each
        /// branch needs a bare key with no Ctrl, Alt or Shift. F6 works only while Modificar is
        /// enabled, and F10 only while the audit button is visible.
        /// </summary>
        private void inv_trans_egresos_KeyDown(object sender, KeyEventArgs e)
        {
            //keydown en formulario
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // With a cell editor open, Escape is left to the grid to cancel the edit instead
                // of moving focus or closing the form.
                if (grid_lista.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // A first Escape from the grid moves to the branch field; a second Escape, now
                    // outside the grid, closes the form.
                    if (grid_lista.Focused)
                    {
                        txt_sucursal.Focus();
                    }
                    else
                    {
                        cmd_salir.PerformClick();
                    }
                }
            }
            else if (e.KeyCode == Keys.F9 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // F9 is swallowed so no control receives it, and no action runs.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && e.Control == false && e.Alt == false && e.Shift == false && cmd_modificar.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_anular.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && e.Control == false && e.Shift == false && e.Alt == false && cmd_auditoria.Visible == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_auditoria.PerformClick();
            }
            else if (e.KeyCode == Keys.F11 && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_actualizar.PerformClick();
            }
        }
        #endregion


        #region Lista Consultas

        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            Lista_Cargar(false);
        }
        /// <summary>
        /// Reloads the list from the filter controls. Because it is async void, it returns to the
        /// caller at the first await, and callers cannot wait for it. The row and top row are
        /// captured before the reload so they can be restored when recordarrow is true. Any
        /// exception is reported, and the spinner and refresh button are reset after the catch.
        /// </summary>
        public async void Lista_Cargar(bool recordarrow)
        {
            try
            {
                var lastrow = grid_lista.Row;
                var lasttoprow = grid_lista.TopRow;

                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                // Reads the code of the selected range: FECHA or NUMERO.
                string tiporango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
                var _sucursal = Mycls.toint(txt_sucursal.Value);

                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";
                // Builds a query such as
                // "suc=1&rango=FECHA&fecha1=yyyy-MM-dd&fecha2=yyyy-MM-dd&num1=0&num2=0&buscar=...".
                // Both the dates and the numbers are always sent, and the server picks them by
                // rango.
                string mydata = "suc=" + _sucursal.ToString();
                mydata = mydata + "&rango=" + tiporango;
                mydata = mydata + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                // The displayed text of the number boxes is sent, not their decimal Value.
                mydata = mydata + "&num1=" + txt_numero1.Text.ToString() + "&num2=" + txt_numero2.Text.ToString();
                mydata = mydata + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
                mod_apiresp dt = await clscom.Api_Get("srv_food", "food_trans_ordenprod_lista", mydata, true, e_servidor.local);
                if (dt.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(dt.content);
                    // Replacing the DataSource rebuilds the rows, so row styles from earlier
                    // passes are gone until AfterScroll runs.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(data["food_ordprod_head"].ToString());
                    label_registros.Text = data["config"].First["registros"].ToString();
                    if (recordarrow == true)
                    {
                        // Only positions above 1 that still exist are restored. For example, a
                        // lastrow of 40 is dropped when 30 rows come back.
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count) { grid_lista.TopRow = lasttoprow; }
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count) { grid_lista.Row = lastrow; }
                    }
                }

                // Recolors the visible rows even when the response was invalid and the old data is
                // still shown.
                AfterScroll();
            }
            catch (Exception exj)
            {
                clscom.msgerror_ex(exj);
            }
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
            // Puts the cursor in the first column only when there is at least one row past row 0.
            if (grid_lista.Rows.Count > 1) { grid_lista.Col = 0; }
        }
        /// <summary>
        /// With row 0, it colors every visible row from TopRow to BottomRow; any other value colors
        /// just that row. For example, TopRow 1 and BottomRow 20 loop over 1..20, while
        /// AfterScroll(25) touches only row 25. Rows out of view are styled when a scroll or sort
        /// calls this again.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            // Skips styling when the grid shows no rows past index 0.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                for (var f = row == 0 ? grid_lista.TopRow : row; f <= (row == 0 ? grid_lista.BottomRow : row); f++)
                {
                    // A voided order takes priority and is drawn in pink whatever its date.
                    if (Mycls.toint(grid_lista[f, "pedh_anulado"]) == 1)
                    {
                        grid_lista.Rows[f].StyleNew.BackColor = Color.FromArgb(255, 182, 193);
                        grid_lista.Rows[f].StyleNew.ForeColor = Color.Black;
                    }
                    else if ((Mycls.todate(grid_lista[f, "pedh_fecha"]) > fechacierre_inv))
                    {
                        // Only dates strictly after the close date land here; a date equal to it
                        // gets the plain black style below.
                        grid_lista.Rows[f].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[f].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }
                    else
                    {
                        grid_lista.Rows[f].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[f].StyleNew.ForeColor = Color.Black;
                    }
                }
            }
        }
        private void Grid_Lista_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Newly visible rows need their status colors.
        /// </summary>
        private void Grid_Lista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }
        /// <summary>
        /// Sorting moves rows, so the visible range is recolored.
        /// </summary>
        private void Grid_Lista_AfterSort(object sender, SortColEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// These shortcuts live on the grid, so F5 (view) and Ctrl+P (print) act only while the
        /// grid has focus.
        /// </summary>
        private void Grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
            else if (e.KeyCode == Keys.P && e.Control == true && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_imprimir.PerformClick();
            }
        }

        #endregion

        #region Botones de la forma

        /// <summary>
        /// Checks administrator status again even though the button is hidden for other users. Like
        /// the other row actions, it treats only Row &gt; 0 as a selected order.
        /// </summary>
        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    // The order is identified by warehouse and number; the same pair is read by
                    // every row action.
                    Int32 _bod = Mycls.toint(grid_lista[grid_lista.Row, "pedh_bodega"]);
                    Int64 _num = Mycls.tolng(grid_lista[grid_lista.Row, "pedh_num"]);
                    clscom.AuditoriaVer("IN", "PEDIDO", _bod, "", _num);
                }
                catch (Exception exj)
                {
                    clscom.msgerror_ex(exj);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Delegates key handling to the shared routine used by the filter fields.
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        /// <summary>
        /// F5 opens a branch picker over dt_sucursales. Focus moves on with Tab only when the
        /// picked branch is valid. Any other key gets the shared Enter-only handling.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                mod_mant_sucursales_mini suc = clscom.Lista_SucursalesDT(dt_sucursales);
                if (suc.encontrado == 1)
                {
                    // Tag is set before Value, so txt_sucursal_Validated later sees no change and
                    // does not search again.
                    txt_sucursal.Tag = suc.suc_numero;
                    txt_sucursal.Value = suc.suc_numero;
                    if (BuscarSucursal())
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// Tag holds the last valid branch. For example, with Tag 2 and Value 5, the branch is
        /// searched; with Value 0, it reverts to 2; if Tag and Value match, nothing happens.
        /// </summary>
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                if (Mycls.toint(txt_sucursal.Value) > 0)
                {
                    BuscarSucursal();
                }
                else
                {
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                }
            }
        }
        /// <summary>
        /// Returns true only when the branch number is found in dt_sucursales. In that case it
        /// updates Tag and the description. On a miss or an exception, it shows an error and
        /// restores Value from Tag, leaving the description unchanged.
        /// </summary>
        bool BuscarSucursal()
        {
            bool sucursalvalida = false;
            try
            {
                // Builds a filter expression such as "suc_numero=3" from the decimal value.
                DataRow[] drSucursal = dt_sucursales.Select("suc_numero=" + txt_sucursal.Value.ToString());
                if (drSucursal.Length > 0)
                {
                    txt_sucursal.Tag = Mycls.toint(txt_sucursal.Value);
                    txt_sucursal_desc.Text = drSucursal[0]["suc_descripcion"].ToString();
                    sucursalvalida = true;
                }
                else
                {
                    clscom.msgerror("Sucursal no válida");
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                }
            }
            catch (Exception exs)
            {
                txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                clscom.msgerror_ex(exs);
            }
            return sucursalvalida;
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Same as the plain print, but adds cost=1 to the report parameters. Report_Init must run
        /// before Report_PrintExt2.
        /// </summary>
        private void cmd_imprimir_costo_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    Int32 _bod = Mycls.toint(grid_lista[grid_lista.Row, "pedh_bodega"]);
                    Int64 _num = Mycls.tolng(grid_lista[grid_lista.Row, "pedh_num"]);
                    clscom.Report_Init("srv_inv", "inv_trans_pedidos_print", "bod=" + _bod.ToString() + "&num=" + _num.ToString() + "&cost=1", "inv_pedidosdet", "", "", "");
                    clscom.Report_PrintExt2("","",true,true);
                }
                catch (Exception exj) { clscom.msgerror_ex(exj); }
            }
            else
            {
                sam3_styles.Beep();
            }
            grid_lista.Focus();
        }
        /// <summary>
        /// Only one order editor may be open, checked by form name. Transacc_Crear runs before the
        /// window is shown. If an editor already exists, it is focused instead.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (!sam3_core.FormaExiste("food_trans_ordenprod_data"))
            {
                food_trans_ordenprod_data frm = new food_trans_ordenprod_data();
                frm.Transacc_Crear();
                frm.MdiParent = sam3_core.m_mainform;
                frm.Show();
                frm.Focus();
                frm.WindowState = FormWindowState.Normal;
            }
            else
            {
                clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                sam3_core.FormaEnfocarSiExiste("food_trans_ordenprod_data", MdiParent);
            }
        }
        /// <summary>
        /// Opens the selected order in the single editor window. The warehouse and number are read
        /// before the editor check.
        /// </summary>
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                int _bod = Mycls.toint(grid_lista[grid_lista.Row, "pedh_bodega"]);
                long _num = Mycls.tolng(grid_lista[grid_lista.Row, "pedh_num"]);
                if (!sam3_core.FormaExiste("food_trans_ordenprod_data"))
                {
                    food_trans_ordenprod_data frm = new food_trans_ordenprod_data();
                    frm.Transacc_Modificar(_bod, _num);
                    frm.MdiParent = sam3_core.m_mainform;
                    frm.Show();
                    frm.Focus();
                    frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                    sam3_core.FormaEnfocarSiExiste("food_trans_ordenprod_data", sam3_core.m_mainform);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }
        /// <summary>
        /// Reuses an open viewer if there is one. Transacc_Consultar runs on every call, so a
        /// reused viewer switches to the newly selected order.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                int _bod = Mycls.toint(grid_lista[grid_lista.Row, "pedh_bodega"]);
                long _num = Mycls.tolng(grid_lista[grid_lista.Row, "pedh_num"]);
                inv_trans_pedidos_ver frm = (inv_trans_pedidos_ver)sam3_core.FormaGetObj("inv_trans_pedidos_ver");
                if (frm == null)
                {
                    frm = new inv_trans_pedidos_ver();
                    frm.MdiParent = MdiParent;
                }
                frm.Transacc_Consultar(_bod, _num);
                frm.Show();
                frm.Focus();
            }
            else
            {
                sam3_styles.Beep();
            }
        }
        /// <summary>
        /// Voiding needs the maintenance permission and refuses orders already flagged as voided.
        /// The confirmation shows the warehouse as two digits; for example, warehouse 3 and number
        /// 125 read "03-125".
        /// </summary>
        private async void cmd_anular_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    bool noanular = false;
                    // The row index is captured before the await, so the result is applied to the
                    // row that was voided even if the selection moves.
                    int xrow = grid_lista.Row;
                    int _bod = Mycls.toint(grid_lista[grid_lista.Row, "pedh_bodega"]);
                    long _num = Mycls.tolng(grid_lista[grid_lista.Row, "pedh_num"]);
                    if (Mycls.toint(grid_lista[grid_lista.Row, "pedh_anulado"]) == 1)
                    {
                        clscom.msgexcl("Transacción ya se encuentra anulada.");
                        noanular = true;
                    }
                    if (noanular == false)
                    {
                        if (clscom.msgyesno("Confirma la anulacion del pedido: " + _bod.ToString("00") + "-" + _num.ToString() + "?"))
                        {
                            loadcircle.Start();
                            mod_apiresp dta = await clscom.Api_Post("", "srv_inv", "inv_trans_pedidos_data_anul", "bod=" + _bod.ToString() + "&num=" + _num.ToString(), true, e_servidor.local);
                            if (dta.valido)
                            {
                                // The row is updated locally without reloading the list. Setting
                                // pedh_anulado to 1 makes later AfterScroll passes keep it in the
                                // voided color.
                                grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
                                grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
                                grid_lista[xrow, "pedh_anulado"] = 1;
                                // The row is still selected, so the focus and highlight styles
                                // take the same colors to show the change at once.
                                grid_lista.Styles.Focus.BackColor = Color.Pink;
                                grid_lista.Styles.Focus.ForeColor = Color.Black;
                                grid_lista.Styles.Highlight.BackColor = Color.Pink;
                                grid_lista.Styles.Highlight.ForeColor = Color.Black;
                            }
                        }
                    }
                }
                catch (Exception exj)
                {
                    clscom.msgerror_ex(exj);
                }
                // Runs on every path past the row check, including when the user declined and the
                // spinner was never started.
                loadcircle.Stop();
            }
            else
            {
                sam3_styles.Beep();
            }
            grid_lista.Focus();
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        /// <summary>
        /// Prints the selected order's report without the cost parameter. The print permission is
        /// checked first, and focus returns to the grid afterward.
        /// </summary>
        private void cmd_imprimir_Click_1(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    int _bod = Mycls.toint(grid_lista[grid_lista.Row, "pedh_bodega"]);
                    long _num = Mycls.tolng(grid_lista[grid_lista.Row, "pedh_num"]);
                    string mydata = "bod=" + _bod.ToString() + "&num=" + _num.ToString();
                    clscom.Report_Init("srv_inv", "inv_trans_pedidos_print", mydata, "inv_pedidosdet", "", "", "");
                    clscom.Report_PrintExt2("", "", true, true);
                }
                catch (Exception exj)
                {
                    clscom.msgerror_ex(exj);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            grid_lista.Focus();
        }

        /// <summary>
        /// Text editors opened on list cells are made read-only, so their text can be selected but
        /// not changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }

        /// <summary>
        /// Runs only when the row changes to one past row 0. A row at the edge of the visible range
        /// may not be styled yet, so it is styled here first. Its colors are then copied into the
        /// focus and highlight styles so the selected row keeps its status color.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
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

        /// <summary>
        /// FECHA shows the two dates and the search box. NUMERO shows the two number boxes and
        /// hides the search box. FACTURA hides every range control. The "Al:" label stays visible
        /// for both the date and number layouts.
        /// </summary>
        private void combo_rango_RowChange(object sender, EventArgs e)
        {
            if (combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString() == "FECHA")
            {
                txt_fecha1.Visible = true;
                txt_fecha2.Visible = true;
                label_rango.Visible = true;
                txt_numero1.Visible = false;
                txt_numero2.Visible = false;
                label_buscar.Visible = true;
                txt_buscar.Visible = true;
            }
            else if (combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString() == "NUMERO")
            {
                txt_fecha1.Visible = false;
                txt_fecha2.Visible = false;
                label_rango.Visible = true;
                txt_numero1.Visible = true;
                txt_numero2.Visible = true;

                label_buscar.Visible = false;
                txt_buscar.Visible = false;
            }
            else if (combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString() == "FACTURA")
            {
                txt_fecha1.Visible = false;
                txt_fecha2.Visible = false;
                label_rango.Visible = false;
                txt_numero1.Visible = false;
                txt_numero2.Visible = false;
                label_buscar.Visible = false;
                txt_buscar.Visible = false;
            }
        }

        /// <summary>
        /// When the start number changes, it is copied to the end number so a single number becomes
        /// a one-number range. For example, with Tag 0 and 150 entered, txt_numero2 becomes 150.
        /// Tag is then set to 150, so validating again without a change leaves an edited end number
        /// alone.
        /// </summary>
        private void txt_numero1_Validated(object sender, EventArgs e)
        {
            if (Mycls.tolng(txt_numero1.Tag) != Mycls.tolng(txt_numero1.Value))
            {
                txt_numero2.Value = Mycls.tolng(txt_numero1.Value);
            }
            txt_numero1.Tag = Mycls.tolng(txt_numero1.Value);
        }
    }
}
