/*
 * Shows the monthly payroll records of one branch and period in a grid and colours each visible
 * row by its status. On Shown the form fills the month list, calls the srv_rol init endpoint for
 * branches and closing dates, and preselects a period derived from the payroll closing date.
 * Ver/Listar checks the filters and GridLista_Cargar loads the list endpoint into the grid. Typing
 * in the grid edits the search text, and Enter reloads. The two closing-date fields are shared
 * between the loaders and AfterScroll; Consultar and Auditoría act on the current row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;

namespace sam3_api
{
    public partial class rol_trans_revisionprovmens : Form
    {
        public rol_trans_revisionprovmens()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both dates stay DateTime.MinValue if the init call fails, which then drives the period
        /// preselection and row colours.
        /// </summary>
        DateTime fechacierrecont = DateTime.MinValue;
        DateTime fechacierrerol = DateTime.MinValue;

        /// <summary>
        /// m_procesando is true only while GridLista_Cargar awaits the server. pendiente marks
        /// search text changed since the last load, so Enter reloads only then.
        /// </summary>
        bool m_procesando = false;
        bool pendiente = false;

        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Restores the position saved per user under this form's Name, and shows the audit button
        /// only when the session's administrator flag is 1.
        /// </summary>
        private void inv_cons_existsdetalle_Load(object sender, EventArgs e)
        {
            //
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            //
            cmd_auditoria.Visible = sam3_core.m_usersession.usuario_administrador == 1;
        }

        /// <summary>
        /// The month combo is filled before the await so that its twelve items exist when
        /// SelectedIndex is set from the closing date below.
        /// </summary>
        private async void inv_cons_existsdetalle_Shown(object sender, EventArgs e)
        {
            //
            loadcircle.Start();
            DateTime dtemp = DateTime.MinValue;
            // cargar periodos
            CargarPeriodos();
            //
            mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_trans_pagomensual_init", "", true, e_servidor.local);
            if (resp.valido)
            {
                //
                var results = JsonConvert.DeserializeObject<JObject>(resp.content);
                //
                CargarSucursales((JArray)results["mant_sucursales"]);
                // config is read through its first element; CIERRE_ROLMENSUAL feeds the
                // preselection and the blue-row test in AfterScroll.
                fechacierrerol = Mycls.todate(results["config"].First["CIERRE_ROLMENSUAL"]);
                fechacierrecont = Mycls.todate(results["config"].First["CIERRE_CONTABLE"]);
                //
            }
            //
            // mostrar ultimo periodo ingresado
            if (fechacierrerol.Day == 15)
            {
                dtemp = Mycls.dateendofmonth(fechacierrerol.AddMonths(-1));
            }
            else
            {
                dtemp = Mycls.dateendofmonth(fechacierrerol);
            }
            // seleccionamos el periodo seleccionado
            combo_periodo.SelectedIndex = dtemp.Month - 1;
            txt_anio.Value = dtemp.Year;
            //
            loadcircle.Stop();
            //
            combo_sucursal.Focus();
        }

        /// <summary>
        /// Position is saved only when not minimized, since a minimized form reports off-screen
        /// coordinates that would be restored next time.
        /// </summary>
        private void inv_cons_existsdetalle_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                //
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        /// <summary>
        /// KeyPreview lets the form see keys first. Escape inside the grid only moves focus to
        /// Salir, so a second Escape closes. F7 and Ctrl+E are swallowed, and F10 runs the audit
        /// only when its button is visible.
        /// </summary>
        private void inv_cons_existsdetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Escape) && (e.Control == false) && (e.Shift == false) && (e.Alt == false))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // asegurarse que el foco no esta dentro del grid, porque si no el escape siempre permanece en dicho control
                if (GridLista.Focused)
                {
                    cmd_salir.Focus();
                }
                else
                {
                    cmd_salir.PerformClick();
                }
            }
            else if ((e.KeyCode == Keys.F7) && (e.Control == false) && (e.Shift == false) && (e.Alt == false))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }
            else if ((e.KeyCode == Keys.E) && (e.Control == true) && (e.Shift == false) && (e.Alt == false))
            {
                e.SuppressKeyPress = true;
            }
            else if ((e.KeyCode == Keys.F10) && (e.Control == false) && (e.Shift == false) && (e.Alt == false))
            {
                if (cmd_auditoria.Visible == false)
                    return;
                //
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_auditoria.PerformClick();
            }
        }

        // los datos de sucursales se reciben como JArray y se agregan al combo sucursales
        void CargarSucursales(JArray sucursales)
        {
            int index = 0;
            combo_sucursal.ClearItems();
            if (sucursales.Count > 0)
            {
                foreach (var item in sucursales)
                {
                    combo_sucursal.AddItem(Mycls.toint(item["suc_numero"]).ToString("00") + "  " + item["suc_descripcion"]?.ToString() + ";" + item["suc_numero"]);
                }
                //
                combo_sucursal.Splits[0].DisplayColumns[0].Width = 150;
                combo_sucursal.Splits[0].DisplayColumns[1].Visible = false;
                //
                combo_sucursal.SelectedIndex = index;
            }
        }
        /// <summary>
        /// Item index equals month minus one. GridLista_Cargar relies on SelectedIndex + 1 and does
        /// not read the hidden month column.
        /// </summary>
        private void CargarPeriodos()
        {
            combo_periodo.ClearItems();
            combo_periodo.AddItem("ENERO;1");
            combo_periodo.AddItem("FEBRERO;2");
            combo_periodo.AddItem("MARZO;3");
            combo_periodo.AddItem("ABRIL;4");
            combo_periodo.AddItem("MAYO;5");
            combo_periodo.AddItem("JUNIO;6");
            combo_periodo.AddItem("JULIO;7");
            combo_periodo.AddItem("AGOSTO;8");
            combo_periodo.AddItem("SEPTIEMBRE;9");
            combo_periodo.AddItem("OCTUBRE;10");
            combo_periodo.AddItem("NOVIEMBRE;11");
            combo_periodo.AddItem("DICIEMBRE;12");
            //
            combo_periodo.Splits[0].DisplayColumns[1].Visible = false;
            combo_periodo.Splits[0].DisplayColumns[0].Width = 60;
            combo_periodo.SelectedIndex = 0;
        }

        private void cmd_listar_Click(object sender, EventArgs e)
        {
            GridLista_Cargar();
            GridLista.Focus();
        }

        /// <summary>
        /// A year of 0 means the field is empty (its NullText is "0"). The branch must also be
        /// chosen before the list is requested.
        /// </summary>
        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            if (combo_sucursal.SelectedIndex < 0)
            {
                clscom.msgerror("Debe seleccionar una sucursal.", "");
                combo_sucursal.Focus();
                return;
            }
            if (Mycls.toint(txt_anio.Value) == 0)
            {
                clscom.msgerror("Debe especificar un periodo válido.", "");
                combo_periodo.Focus();
                return;
            }
            GridLista_Cargar();
            GridLista.Focus();
        }

        /// <summary>
        /// The grid and the list button stay disabled until the request ends, so a second load
        /// cannot start meanwhile. Cursor and scroll position are saved before the DataSource is
        /// replaced and restored afterwards.
        /// </summary>
        async void GridLista_Cargar()
        {
            loadcircle.Start();
            GridLista.Enabled = false;
            cmd_actualizar.Enabled = false;
            m_procesando = true;
            //
            int currow = GridLista.Row;
            int curcol = GridLista.Col;
            int curtoprow = GridLista.TopRow;
            //
            GridLista.DataSource = new DataTable();
            //
            DateTime fechaperiodo = Mycls.dateendofmonth(new DateTime(Mycls.toint(txt_anio.Value), combo_periodo.SelectedIndex + 1, 15));
            // Reads the branch number from the hidden second combo column of the selected item.
            int wsuc = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));

            //
            string par1 = "suc=" + wsuc.ToString() + "&fecha=" + fechaperiodo.ToString("yyyy-MM-dd") + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);
            mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_trans_pagomensual_lista", par1, true, e_servidor.local);
            if (resp.valido)
            {
                var results = JsonConvert.DeserializeObject<JObject>(resp.content);
                //
                GridLista.DataSource = JsonConvert.DeserializeObject<DataTable>(results["rol_mens_pagos"].ToString());
                fechacierrecont = Mycls.todate(results["config"].First["CIERRE_CONTABLE"]);
                // A count of 1 is the header row alone, so nothing was found. AfterScroll then
                // colours the rows now visible, since new data does not come through the scroll
                // handler.
                if (GridLista.Rows.Count == 1)
                {
                    clscom.msgtoast(GridLista, "<br>La búsqueda no retornó registros<br><br>", "", false, 2000, 0, "");
                }
                //
                AfterScroll();
                // seleccionar la columna periodo
                if (GridLista.Rows.Count > 1)
                {
                    GridLista.Col = 3;
                }
                // restaurar la posicion anterior
                if (curtoprow > 1 && curtoprow < GridLista.Rows.Count)
                {
                    // Old positions are restored only when they still fit the new row and column
                    // counts. A restored column overrides the column 3 chosen just above.
                    GridLista.TopRow = curtoprow;
                }
                if (currow > 1 && currow < GridLista.Rows.Count)
                {
                    GridLista.Row = currow;
                }
                if (curcol > 1 && curcol < GridLista.Cols.Count)
                {
                    GridLista.Col = curcol;
                }

            }
            //
            m_procesando = false;
            // Controls are re-enabled whether or not the request succeeded.
            GridLista.Enabled = true;
            GridLista.Focus();
            cmd_actualizar.Enabled = true;
            loadcircle.Stop();
        }

        private void GridLista_Click(object sender, EventArgs e)
        {

        }

        private void GridLista_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 inside the grid runs Consultar for the current row.
            if ((e.KeyCode == Keys.F5) && (e.Control == false) && (e.Alt == false) && (e.Shift == false))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }

        // evento y metodo para que al tipear en el grid se realice una búsqueda en la base de datos
        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys typed in the grid build the search text without querying. The first Backspace
            // after a load empties the grid, and Backspace on empty text still marks a pending
            // search. Enter reloads only when something is pending. Escape is left to the form's
            // KeyDown. Every key is marked handled so the grid itself does not act on it.
            int KeyAscii = (int)e.KeyChar;
            //
            if (KeyAscii == (int)Keys.Back)
            {
                if (pendiente == false)
                {
                    GridLista.DataSource = new DataTable();
                }
                pendiente = true;
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
            }
            //
            else if (KeyAscii == (int)Keys.Enter && pendiente)
            {
                GridLista_Cargar();
                pendiente = false;
            }
            else if (KeyAscii == (int)Keys.Enter && pendiente == false)
            {
                KeyAscii = 0;
            }
            //
            else if (KeyAscii != (int)Keys.Escape) //Si NO se ha pulsado ESC
            {
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                //
                pendiente = true;
            }
            e.Handled = true;
            return;
        }

        private void GridLista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// Only rows from TopRow to BottomRow are styled, so further rows get their colours as they
        /// scroll into view. Cancelled rows (mesrol_anulado 1) are pink. Rows dated after the
        /// accounting closing and on or before the payroll closing get blue text. All others are
        /// black on white.
        /// </summary>
        void AfterScroll()
        {
            if (GridLista.TopRow >= 0 && GridLista.BottomRow > 0)
            {
                for (int i = GridLista.TopRow; i <= GridLista.BottomRow; i++)
                {
                    //
                    if (Mycls.toint(GridLista[i, "mesrol_anulado"]) == 1)
                    {
                        GridLista.Rows[i].StyleNew.BackColor = Color.Pink;
                        GridLista.Rows[i].StyleNew.ForeColor = Color.Black;
                    }
                    else if (Mycls.todate(GridLista[i, "mesrol_fecha"]) > fechacierrecont && Mycls.todate(GridLista[i, "mesrol_fecha"]) <= fechacierrerol)
                    {
                        GridLista.Rows[i].StyleNew.BackColor = Color.White;
                        GridLista.Rows[i].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }
                    else
                    {
                        GridLista.Rows[i].StyleNew.BackColor = Color.White;
                        GridLista.Rows[i].StyleNew.ForeColor = Color.Black;
                    }
                }
            }
        }

        private void cmd_seleccionar2_Click(object sender, EventArgs e)
        {
            if (m_procesando)
            {
                sam3_styles.Beep();
                return;
            }
        }

        /// <summary>
        /// Reuses an open viewer form if sam3_core finds one, otherwise creates one under this
        /// form's MDI parent. Then it loads the record by branch and number.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            if (GridLista.Row >= 1)
            {
                int wsucursal = Mycls.toint(GridLista[GridLista.Row, "mesrol_sucursal"]);
                long wnumero = Mycls.toint(GridLista[GridLista.Row, "mesrol_numero"]);
                //
                rol_trans_rolmensual_ver f1 = (rol_trans_rolmensual_ver)sam3_core.FormaGetObj("rol_trans_rolmensual_ver");
                if (f1 == null)
                {
                    //
                    f1 = new rol_trans_rolmensual_ver();
                    f1.MdiParent = this.MdiParent;
                }

                f1.Transacc_Cargar(wsucursal, wnumero);
                f1.Show();
                f1.Focus();
                //
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Shared KeyDown handler for the branch, month and year inputs, passed on to
        /// sam3_core.KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            // The admin check is repeated here because the button can also be pressed through
            // PerformClick.
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            //
            if (GridLista.Row > 0)
            {
                // A failure while reading the row or opening the audit view is shown through
                // msgerror_ex instead of leaving the handler.
                try
                {
                    int wsucursal = Mycls.toint(GridLista[GridLista.Row, "mesrol_sucursal"]);
                    long wnumero = Mycls.toint(GridLista[GridLista.Row, "mesrol_numero"]);
                    //
                    clscom.AuditoriaVer("RO", "ROL", wsucursal, "ROL", wnumero);
                    //
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }
    }
}
