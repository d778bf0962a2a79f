/*
 * Shows a comparative payroll summary by branch for a date range. On load it restores the saved
 * window position, colors the grid and total boxes, asks the service for the current date and
 * proposes the previous month as the range. Listing is started by the button or F11. It sends both
 * dates to the service, binds the returned "comparativo" table to the grid and copies the totals
 * from row 0 of "config" into the read-only boxes. Validating either date against lastdate1 and
 * lastdate2 clears the grid when the date really changed.
 */
using System;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using Newtonsoft.Json.Linq;

namespace sam3_api
{

    public partial class rol_cons_compsucursales : Form
    {
        /// <summary>
        /// Used only by the Load handler; CargarData declares its own local instance with the same
        /// name.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();


        public rol_cons_compsucursales()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Last validated date values; the Validating handlers compare against them to tell a real
        /// edit from a focus pass. They stay at MinValue until Load seeds them.
        /// </summary>
        private DateTime lastdate1 = DateTime.MinValue;
        private DateTime lastdate2 = DateTime.MinValue;

        private async void fact_cons_retesxfacts_Load(object sender, System.EventArgs e)
        {

            // recupero las ultimas dimensiones
            Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            sam3_core.GridSeteaColumnas(grid_lista.Cols["descripcion"].Index, grid_lista);

            // The grid columns and the matching total boxes below share background colors, so each
            // column pairs visually with its total.
            grid_lista.Cols["estadant"].Style.BackColor = sam3_styles.ColorBackRoles1;
            grid_lista.Cols["estadcta"].Style.BackColor = sam3_styles.ColorBackRoles3;
            grid_lista.Cols["saldoant"].Style.BackColor = sam3_styles.ColorBackContab1;
            grid_lista.Cols["saldocont"].Style.BackColor = sam3_styles.ColorBackContab3;

            txt_abonos.BackColor = sam3_styles.ColorBackContab2;
            txt_estadcta.BackColor = sam3_styles.ColorBackContab2;

            txt_estadant.BackColor = sam3_styles.ColorBackRoles1;
            txt_estadcta.BackColor = sam3_styles.ColorBackRoles3;

            txt_saldoant.BackColor = sam3_styles.ColorBackContab1;
            txt_saldocont.BackColor = sam3_styles.ColorBackContab3;


            // Replaces the designer's row size of 19 with 21.
            grid_lista.Rows.MaxSize = 21; grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            // Transparent highlight and focus backgrounds keep the column colors visible on the
            // selected row; gray double borders mark the selection instead.
            grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;

            loadcircle.Start();

            DateTime fechaactual = DateTime.MinValue;

            // Obtengo los datos iniciales (fecha actual)
            var x = await clscom.Api_Get("srv_rol", "rol_cons_general_init", "", true, e_servidor.local);
            // If the call is not valid, fechaactual stays at MinValue and the default range below
            // is skipped.
            if (x.valido == true)
            {
                JObject data = JsonConvert.DeserializeObject<JObject>(x.content);
                // The current date comes from the FECHAACTUAL field of the first element of
                // "config".
                fechaactual = Mycls.todate(data["config"].First["FECHAACTUAL"]);
            }

            // Requiring more than one month above MinValue keeps AddMonths(-1) inside the DateTime
            // range, which would otherwise throw.
            if (fechaactual > DateTime.MinValue.AddMonths(1))
            {
                txt_fecha1.Value = Mycls.datebeginofmonth(fechaactual.AddMonths(-1));
                txt_fecha2.Value = Mycls.dateendofmonth(fechaactual.AddMonths(-1));
            }
            // Seeding both values here means the first Validating pass after load sees no change
            // and leaves the grid alone.
            lastdate1 = Mycls.todate(txt_fecha1.Value);
            lastdate2 = Mycls.todate(txt_fecha2.Value);

            loadcircle.Stop();

        }
        /// <summary>
        /// Puts the cursor in the first date with its text selected, so the user can type over the
        /// proposed date.
        /// </summary>
        private void rol_cons_compsucursales_Shown(object sender, EventArgs e)
        {

            this.txt_fecha1.Focus();
            this.txt_fecha1.SelectAll();
        }


        /// <summary>
        /// The position is not saved while minimized, because Left and Top then do not hold the
        /// normal on-screen location.
        /// </summary>
        private void fact_cons_retesxfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }

        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control. Esc goes
        /// through the close button's click. F11 lists only while the list button is enabled.
        /// </summary>
        private void fact_cons_retesxfacts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)  // ESC
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_close.PerformClick(); // cierro formulario
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt) // F11
            {
                if (this.cmd_listar.Enabled == true)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    this.cmd_listar.PerformClick(); // Muestro/Listo
                }
            }
        }

        /// <summary>
        /// CargarData is async void and not awaited, so focus moves to the grid before the data
        /// arrives.
        /// </summary>
        private void cmd_listar_Click(object sender, EventArgs e)
        {
            CargarData();
            grid_lista.Focus();

        }

        /// <summary>
        /// Reentrancy guard: set before the first await in CargarData and cleared after the request
        /// finishes, so a second request while loading only beeps.
        /// </summary>
        bool m_cargando = false;

        private async void CargarData()
        {

            sam3_apiclass clscom = new sam3_apiclass();

            if (m_cargando == false)
            {
                m_cargando = true;

                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);

                try
                {

                    this.loadcircle.Start();

                    string api = "rol_cons_rescomp_sucursales";
                    // Dates are sent as yyyy-MM-dd. The condition is constant, so isrep is always
                    // sent as "0".
                    string body = "fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd") + "&isrep=" + (false == false ? "0" : "1");

                    var x = await clscom.Api_Get("srv_rol", api, body, true, e_servidor.local);

                    // When the response is not valid, the grid and totals keep their previous
                    // contents.
                    if (x.valido == true)
                    {
                        DataSet dsdata = JsonConvert.DeserializeObject<DataSet>(x.content);

                        // AutoGenerateColumns is false, so only the columns defined in the grid's
                        // ColumnInfo are shown from this table.
                        grid_lista.DataSource = dsdata.Tables["comparativo"];
                        grid_lista.Col = 0;

                        // A missing "config" table or an empty one throws here, and the catch
                        // below reports it.
                        txt_estadant.Value = Mycls.todec(dsdata.Tables["config"].Rows[0]["estadant"]);
                        txt_cargos.Value = Mycls.todec(dsdata.Tables["config"].Rows[0]["cargos"]);
                        txt_abonos.Value = Mycls.todec(dsdata.Tables["config"].Rows[0]["abonos"]);
                        txt_estadcta.Value = Mycls.todec(dsdata.Tables["config"].Rows[0]["estadcta"]);
                        txt_saldoant.Value = Mycls.todec(dsdata.Tables["config"].Rows[0]["saldoant"]);

                        txt_debe.Value = Mycls.todec(dsdata.Tables["config"].Rows[0]["debe"]);
                        txt_haber.Value = Mycls.todec(dsdata.Tables["config"].Rows[0]["haber"]);
                        txt_saldocont.Value = Mycls.todec(dsdata.Tables["config"].Rows[0]["saldocont"]);
                        txt_diferencia.Value = Mycls.todec(dsdata.Tables["config"].Rows[0]["diferencia"]);
                    }

                }
                catch (Exception ex)
                {
                    // After an error, execution still reaches the spinner stop and the flag reset,
                    // so later requests are not blocked.
                    clscom.msgerror_ex(ex, "", "");

                }

                this.loadcircle.Stop();

                m_cargando = false;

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

        private void Grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt)
            {
                if (e.Shift == false)
                {


                }

            }
        }

        private void combo_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void combo_grupo_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_fecha1_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_fecha2_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_buscar_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// When fecha1 changes, fecha2 is set from the month of the new fecha1 and the grid is
        /// emptied. Both stored dates are updated, so the following fecha2 validation sees no
        /// change and does not clear the grid again.
        /// </summary>
        private void txt_fecha1_Validating(object sender, CancelEventArgs e)
        {
            if (lastdate1 != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                grid_lista.DataSource = new DataTable();
            }
            lastdate1 = Mycls.todate(txt_fecha1.Value);
            lastdate2 = Mycls.todate(txt_fecha2.Value);

        }
        private void txt_fecha2_Validating(object sender, CancelEventArgs e)
        {
            if (lastdate2 != Mycls.todate(txt_fecha2.Value))
            {
                grid_lista.DataSource = new DataTable();
            }
            lastdate2 = Mycls.todate(txt_fecha2.Value);
        }

        private void combo_bodega_RowChange(object sender, EventArgs e)
        {
            grid_lista.DataSource = new DataTable();
        }
    }
}
