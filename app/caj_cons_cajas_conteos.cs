/*
 * Lets the user pick a sucursal, a caja and a date range, then loads that caja's conteos from the
 * server into a grid. From the grid, the selected conteo can be opened in the cierre form, and a
 * report can be printed. Shown must finish before the F5 pickers and the sucursal check can work,
 * because it fills the sucursal and caja lists they read. The Tag of txt_sucursal and of txt_caja
 * holds the last accepted value, so the Validated handlers only search when the user has changed
 * the field. The window position is restored on Load and saved on close.
 */
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using SamServer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class caj_cons_cajas_conteos : Form
    {
        /// <summary>
        /// Shared API client used for every server request, report, lookup dialog and error message
        /// on this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Null until the Shown request succeeds; read by the sucursal F5 picker and by
        /// txt_sucursal_Validated.
        /// </summary>
        private List<mod_mant_sucursales_mini> m_sucursales;
        /// <summary>
        /// Null until the Shown request succeeds; passed to the caja F5 picker, which filters it by
        /// the current sucursal number.
        /// </summary>
        private List<mod_caja_cuentas_mini> m_cajas;
        public caj_cons_cajas_conteos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the saved position, using the current Left/Top as the default, then restyles
        /// the grid at runtime, raising the row height from the 19 pixels set at design time to 21.
        /// </summary>
        private void inv_cons_kardexstock_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            txt_total_saldo.BackColor = sam3_styles.ColorBackCaja2;

            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;

            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;

            // Transparent highlight and focus backgrounds keep cell colours such as the
            // cont_conteo column visible; the selected row is marked only by gray double borders.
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
        /// Runs once the window is visible, so the spinner shows during the request; being async
        /// void, all failures must be caught here. The response holds mant_sucursales, caja_cuentas
        /// and config arrays, and the first config row's FECHAACTUAL seeds both dates, so the
        /// default range is a single day.
        /// </summary>
        private async void inv_cons_kardexstock_Shown(object sender, EventArgs e)
        {
            try
            {
                loadcircle.Start();
                mod_apiresp result = await clscom.Api_Get("srv_caj", "caj_cons_general_init", "", true, e_servidor.local);
                if (result.valido)
                {
                    JObject j = JsonConvert.DeserializeObject<JObject>(result.content);
                    m_sucursales = JsonConvert.DeserializeObject<List<mod_mant_sucursales_mini>>(j["mant_sucursales"].ToString());
                    m_cajas = JsonConvert.DeserializeObject<List<mod_caja_cuentas_mini>>(j["caja_cuentas"].ToString());
                    var fechaactual = Mycls.todate(j["config"].First["FECHAACTUAL"]);
                    txt_fechadesde.Value = Mycls.todate(j["config"].First["FECHAACTUAL"]);
                    txt_fechahasta.Value = Mycls.todate(j["config"].First["FECHAACTUAL"]);

                    // Tags are reset together with the values so the Validated handlers see 0 and
                    // "" as already accepted and skip a search on first leave.
                    txt_sucursal.Value = 0;
                    txt_sucursal.Tag = 0;
                    txt_caja.Text = "";
                    txt_caja.Tag = "";
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Placed after the try/catch so the spinner stops on success, on an invalid response
            // and on an exception alike.
            loadcircle.Stop();
        }

        /// <summary>
        /// A minimized window's Left and Top do not describe its normal placement, so nothing is
        /// saved in that state.
        /// </summary>
        private void inv_cons_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
                return;
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// KeyPreview lets the form see keys first. Esc is ignored while a grid editor is open, so
        /// the editor can handle it; otherwise Esc moves from the grid back to the start date, or
        /// closes the form from anywhere else.
        /// </summary>
        private void inv_cons_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                if (grid_lista.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    if (grid_lista.Focused)
                    {
                        txt_fechadesde.Focus();
                    }
                    else
                    {
                        cmd_close.PerformClick();
                    }
                }
            }
            else if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_imprimir.PerformClick();
            }
        }
        /// <summary>
        /// Wired to the Ver/Listar button (cmd_actualizar).
        /// </summary>
        private void cmd_vermovs_Click(object sender, EventArgs e)
        {
            CargarConteos();
        }

        /// <summary>
        /// Builds the query from the current fields, for example sucursal 2 and caja "C01" give
        /// "isrep=0&amp;suc=2&amp;caja=C01&amp;desde=…&amp;hasta=…" with dates in yyyy-MM-dd. The
        /// caja_conteos array is then bound to the grid.
        /// </summary>
        private async void CargarConteos()
        {
            try
            {
                int suc;
                string caja;
                suc = Mycls.toint(txt_sucursal.Value);
                caja = txt_caja.Text;

                loadcircle.Start();
                DateTime fechadesde = Mycls.todate(txt_fechadesde.Value);
                DateTime fechahasta = Mycls.todate(txt_fechahasta.Value);
                var p = "isrep=0&suc=" + suc.ToString() + "&caja=" + txt_caja.Text + "&desde=" + fechadesde.ToString("yyyy-MM-dd") + "&hasta=" + fechahasta.ToString("yyyy-MM-dd");

                mod_apiresp result = await clscom.Api_Get("srv_caj", "caj_cons_cajas_conteo", p, true, e_servidor.local);
                if (result.valido)
                {
                    JObject j = JsonConvert.DeserializeObject<JObject>(result.content);
                    DataTable dttabla = JsonConvert.DeserializeObject<DataTable>(j["caja_conteos"].ToString());
                    // The grid has AutoGenerateColumns off with columns defined at design time, so
                    // the JSON field names must match those column names; the cont_* lookups here
                    // and in cmd_consultar_Click depend on them.
                    grid_lista.DataSource = dttabla;


                    // Row 0 is the header, so a count above 1 means at least one conteo came back;
                    // with none, focus returns to the start date for a new search.
                    if (grid_lista.Rows.Count > 1)
                    {
                        grid_lista.Col = 0;
                        grid_lista.Cols["cont_conteo"].Style.BackColor = sam3_styles.ColorBackCaja1;

                        AfterScroll();
                        grid_lista.Focus();
                    }
                    else
                    {
                        txt_fechadesde.Focus();
                    }

                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "Cargando data");
            }

            loadcircle.Stop();
        }


        /// <summary>
        /// F5 in the grid runs Consultar only when no editor is open; Ctrl+P is repeated here too.
        /// </summary>
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                if (grid_lista.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_consultar.PerformClick();

                }
            }
            else if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_imprimir.PerformClick();
            }
        }

        private void cmd_listar_Click(object sender, EventArgs e)
        {
            CargarConteos();
            grid_lista.Focus();
        }

        /// <summary>
        /// Row &gt; 0 excludes the header and the no-selection case, and in that case only a beep
        /// is given. An already open cierre form is reused; otherwise a new one is created as an
        /// MDI child. CargarCierre is called before Show so the form appears with the chosen
        /// conteo's sucursal, caja and date.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row > 0)
            {
                int sucursal = Mycls.toint(grid_lista[grid_lista.Row, "cont_suc"]);
                string desc_sucursal = grid_lista[grid_lista.Row, "cont_suc_desc"].ToString();
                string caja = grid_lista[grid_lista.Row, "cont_caja"].ToString();
                string desc_caja = grid_lista[grid_lista.Row, "cont_caja_desc"].ToString();
                DateTime fecha = Mycls.todate(grid_lista[grid_lista.Row, "cont_fecha"]);

                var form = (caj_cons_cajas_cierre)sam3_core.FormaGetObj("caj_cons_cajas_cierre");

                if (form == null)
                {
                    form = new caj_cons_cajas_cierre();
                    form.MdiParent = sam3_core.m_mainform;
                }
                form.CargarCierre(sucursal, desc_sucursal, caja, desc_caja, fecha);
                form.Show();
                form.Focus();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// The date fields delegate their key handling to the shared routine.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void combo_bodegas_Enter(object sender, EventArgs e)
        {
            grid_lista.DataSource = new DataTable();
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Forces any text editor read-only, so a cell can enter edit mode but its value cannot be
        /// changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// Called after scrolling and after a load. BottomRow &gt; 0 requires at least one data row
        /// below the header to be in view before the visible range is walked.
        /// </summary>
        private void AfterScroll()
        {
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                for (int r = grid_lista.TopRow; r <= grid_lista.BottomRow; r++)
                {

                }
            }
        }

        /// <summary>
        /// Sends isrep=1 with the caja and date range to the caj_cons_cajas_saldo report, bound to
        /// caja_trans. The periodo parameter reads like "dd/MM/yyyy AL dd/MM/yyyy". Focus returns
        /// to the grid and the spinner stops even after an error.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {

                loadcircle.Start();
                DateTime fechadesde = Mycls.todate(txt_fechadesde.Value);
                DateTime fechahasta = Mycls.todate(txt_fechahasta.Value);

                var p = "isrep=1" + "&caja=" + txt_caja.Text +
                   "&desde=" + fechadesde.ToString("yyyy-MM-dd") + "&hasta=" + fechahasta.ToString("yyyy-MM-dd");

                clscom.Report_Init("srv_caj", "caj_cons_cajas_saldo", p, "caja_trans");
                clscom.Report_Addparam("periodo", fechadesde.ToString("dd/MM/yyyy") + " AL " + fechahasta.ToString("dd/MM/yyyy"));
                clscom.Report_Addparam("caja", txt_caja.Text + " " + txt_caja_desc.Text);
                clscom.Report_PrintExt2();

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            grid_lista.Focus();
            loadcircle.Stop();
        }

        private void txt_caja_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F5 opens the caja picker filtered by the current sucursal. A pick sets Tag equal to Text
        /// so Validated skips a second search, and TAB moves focus on. Other keys go to the
        /// Enter-only handler.
        /// </summary>
        private void txt_caja_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {

                e.SuppressKeyPress = true;
                e.Handled = true;

                mod_caja_cuentas_mini res;
                res = clscom.Lista_CajasCLS(m_cajas, Mycls.toint(txt_sucursal.Value));
                if (res.encontrado == 1)
                {
                    txt_caja.Tag = res.caja_cuenta;
                    txt_caja.Text = res.caja_cuenta;
                    txt_caja_desc.Text = res.caja_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Searches the server only when the text differs from the accepted code in Tag. When
        /// nothing is found, the code, Tag and description are all cleared, so the field never
        /// keeps an unverified code.
        /// </summary>
        private async void txt_caja_Validated(object sender, EventArgs e)
        {
            if (Convert.ToString(txt_caja.Tag) != txt_caja.Text)
            {

                mod_caja_cuentas_mini res;
                res = await clscom.Search_Caja(txt_caja.Text);
                if (res.encontrado == 1)
                {
                    txt_caja_desc.Text = res.caja_descripcion;
                    txt_caja.Tag = txt_caja.Text;
                }
                else
                {
                    txt_caja_desc.Text = "";
                    txt_caja.Text = "";
                    txt_caja.Tag = "";
                }
            }
        }

        /// <summary>
        /// Same picker flow as txt_caja_KeyDown, but on the full sucursal list and with the general
        /// key handler for other keys.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {

                e.SuppressKeyPress = true;
                e.Handled = true;

                mod_mant_sucursales_mini res;
                res = clscom.Lista_SucursalesCLS(m_sucursales);
                if (res.encontrado == 1)
                {
                    txt_sucursal.Tag = res.suc_numero;
                    txt_sucursal.Value = res.suc_numero;
                    txt_sucursal_desc.Text = res.suc_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e);
            }
        }

        /// <summary>
        /// Tag and Value are compared as integers. The lookup result replaces the value, Tag and
        /// description without checking encontrado.
        /// </summary>
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                mod_mant_sucursales_mini res;
                res = clscom.Search_SucursalCLS(m_sucursales, txt_sucursal.Value);

                txt_sucursal.Tag = res.suc_numero;
                txt_sucursal.Value = res.suc_numero;
                txt_sucursal_desc.Text = res.suc_descripcion;
            }
        }
    }
}
