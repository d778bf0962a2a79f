/*
 * Shows one employee's payroll balance: a grid of ledger rows read from columns named carttmp_*
 * for a date range and branch, plus the total value, payments and balance. CargarSaldos is the
 * entry point. Other code calls it with inicial set to 1 to seed the dates and fill the branch
 * list, and the Ver/Listar button calls it with 0 to refresh using the controls' current values.
 * It queries the srv_rol API, loads the grid and totals from the JSON reply, and colours the
 * visible rows. For the selected row, buttons or shortcut keys open a viewer chosen by document
 * type, or the payments form. The window position is saved per user on close and restored on load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static sam3_api.sam3_apiclass;

namespace sam3_api
{
    public partial class rol_cons_empleados_saldos : Form
    {
        /// <summary>
        /// One API client instance serves the data request, the branch list loading and error
        /// reporting.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();


        public rol_cons_empleados_saldos()
        {
            InitializeComponent();
        }



        //********************************** INIT Forma
        private void inv_cons_kardexstock_Load(object sender, EventArgs e)
        {
            this.loadcircle.Stop();
            // Restores the position saved under this form's Name; the current Left and Top are
            // passed as defaults for when nothing has been saved yet.
            this.Left = (int)sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = (int)sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }


        private void inv_cons_kardexstock_Shown(object sender, EventArgs e)
        {
            
        }

        private void CargarListas()
        {
        }

        private void inv_cons_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skips saving while minimized, so that a minimized window's position is not restored
            // the next time the form opens.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }


        private void inv_cons_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form only when the grid has no active cell editor, so Escape while
            // editing is left to the editor.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                if(this.grid_lista.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_close.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            {
                // F6 matches the ShortCut shown on cmd_abonos and runs the same click path.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_abonos.PerformClick();
            }
            else if (e.KeyCode == Keys.F7 && !e.Control && !e.Alt && !e.Shift)
            {
                // F7 and Ctrl+P are marked handled with no other action, so the focused control
                // never receives them.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
           
        }


        private void cmd_vermovs_Click(object sender, EventArgs e)
        {
            // Passing inicial 0 keeps the dates and branch the user already chose; the two
            // MinValue dates are ignored because they are read only when inicial is 1.
            CargarSaldos(Mycls.tolng(this.txt_cliente.Value), 0, DateTime.MinValue, DateTime.MinValue);
        }



        //********************************** CargarSaldos
        public async void CargarSaldos(long cliente, int inicial, DateTime fechaini, DateTime fechafin)
        {
            // The method is async void, so callers cannot await it. Control returns to them at the
            // Api_Get await, and every exception is caught here instead of reaching the caller.
            try
            {
                // The employee id is stored in txt_cliente, and the query string below reads it
                // back from that control rather than from the parameter.
                this.txt_cliente.Value = cliente;
                if (inicial == 1)
                {
                    // On first load a valid fechaini sets both dates from the arguments. Otherwise
                    // the range runs from whatever datebeginofmonth returns for the date 180 days
                    // before today, up to today.
                    if (Mycls.isdatevalid(fechaini) == true)
                    {
                        this.txt_fechadesde.Value = fechaini.Date;
                        this.txt_fechahasta.Value = fechafin.Date;
                    }
                    else
                    {
                        this.txt_fechadesde.Value = Mycls.datebeginofmonth(System.DateTime.Now.Date.AddDays(-180));
                        this.txt_fechahasta.Value = System.DateTime.Now.Date;
                    }
                    CargarListas();
                }

                // The spinner runs until the Stop after the try/catch, so it stops after success,
                // after an invalid reply and after an exception.
                this.loadcircle.Start();


                int sucursal = 0;
                // Before the first load the combo is empty and the branch stays 0; after that,
                // column 1 of the selected combo row supplies the branch code.
                if (this.combo_sucursal.ListCount > 0)
                {
                    sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(this.combo_sucursal.SelectedIndex));
                }

                DateTime x_fecha_ini = Mycls.todate(this.txt_fechadesde.Value);
                DateTime x_fecha_fin = Mycls.todate(this.txt_fechahasta.Value);

                // Dates are written as yyyy-MM-dd whatever the UI culture is, and getsucs carries
                // inicial so the reply includes the branch list only on first load, e.g.
                // "empleado=15&suc=0&getsucs=1&desde=…&hasta=…".
                string x_param1 = "empleado=" + this.txt_cliente.Value
                    + "&suc=" + sucursal 
                    + "&getsucs=" + inicial
                    + "&desde=" + x_fecha_ini.ToString("yyyy-MM-dd")
                    + "&hasta=" + x_fecha_fin.ToString("yyyy-MM-dd");

                mod_apiresp x_result = await this.clscom.Api_Get("srv_rol", "rol_cons_empleados_saldos", x_param1);
                // When the reply is not valid the grid and totals keep their previous values and
                // no message is shown here.
                if (x_result.valido == true)
                {
                    var jetabla1 = JsonConvert.DeserializeObject<JObject>(x_result.content);

                    if (inicial == 1)
                    {
                        // The branch combo is refilled only on first load, so a branch the user
                        // picked survives later refreshes.
                        clscom.App_CargarSucursales((JArray)jetabla1["mant_sucursales"], this.combo_sucursal);
                    }

                    this.grid_lista.DataSource = jetabla1["tmp_cxc_cartera"];
                    // Header fields come from the first element of the "config" array; if that
                    // array is missing or empty, the exception goes to the catch below.
                    this.txt_nombre.Text = jetabla1["config"].First["empl_nombre_comp"].ToString();

                    this.txt_fechacierre.Value = Mycls.todate(jetabla1["config"].First["fechacierre"]);
                    this.txt_total_valor.Value = Mycls.todec(jetabla1["config"].First["tcartera_valor"]);
                    this.txt_total_abonos.Value = Mycls.todec(jetabla1["config"].First["tcartera_abonos"]);
                    this.txt_total_saldo.Value = Mycls.todec(jetabla1["config"].First["tcartera_saldo"]);

                    // Row 0 is the fixed header row, so a count above 1 means at least one data
                    // row came back.
                    if (this.grid_lista.Rows.Count > 1)
                    {
                        this.grid_lista.Col = 0;

                        // The reference column is tinted before AfterScroll colours the first
                        // visible rows; later rows are coloured as they scroll into view.
                        this.grid_lista.Cols["carttmp_ref"].Style.BackColor = sam3_styles.ColorBackClientes1;
                        AfterScroll();

                        this.grid_lista.Focus();
                    }
                    else
                    {
                        // With no data, focus goes back to the end date so the user can change the
                        // range and query again.
                        this.txt_fechahasta.Focus();
                    }
                    
                }

            }
            catch (Exception w)
            {
                // The caption tells the user the failure happened while loading data.
                clscom.msgerror_ex(w, "Cargando data", "");
            }

            this.loadcircle.Stop();
        }


        //********************************** ComboValue
        private void combo_bodegas_RowChange(object sender, EventArgs e)
        {
            // Binding an empty table removes the old rows, so results for a previous branch are
            // not left on screen.
            grid_lista.DataSource = new DataTable();
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        //********************************** Grid Lista
        private void grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Insert && e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Ctrl+Insert copies only a non-empty cell on a data row; the empty check also
                // keeps Clipboard.SetText from receiving an empty string, which it rejects.
                if (this.grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(this.grid_lista[this.grid_lista.Row, this.grid_lista.Col])))
                {
                    Clipboard.SetText((this.grid_lista[this.grid_lista.Row, this.grid_lista.Col]).ToString());
                }
            }
        }

        private void grid_Lista_AfterRowColChange(object sender, RangeEventArgs e)
        {

        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            try
            {
                this.grid_lista.Focus();
                // Beeps when the cursor is not on a data row.
                if (this.grid_lista.Row < 1)
                {
                    sam3_styles.Beep();
                }

            }
            catch (Exception w)
            {
                clscom.msgerror_ex(w);
            }
        }

        private void cmd_listar_Click(object sender, EventArgs e)
        {
            CargarSaldos(Mycls.tolng(this.txt_cliente.Value), 0, DateTime.MinValue, DateTime.MinValue);
            this.grid_lista.Focus();
        }

        private void grid_movimientos_KeyDown(object sender, KeyEventArgs e)
        {
            // The grid's KeyDown is wired to this handler: F5 inside the grid runs Consultar,
            // which opens the selected document.
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cons_mov.PerformClick();
            }
            else if (e.KeyCode == Keys.Insert && e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Same copy rule as the other grid key handler: the header row and empty cells are
                // never sent to the clipboard.
                if (this.grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(this.grid_lista[this.grid_lista.Row, this.grid_lista.Col])))
                {
                    Clipboard.SetText((this.grid_lista[this.grid_lista.Row, this.grid_lista.Col]).ToString());
                }
            }
        }


        private void cmd_cons_mov_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so only data rows open a document; otherwise it beeps.
            if (this.grid_lista.Row > 0)
            {
                string p_tipo = this.grid_lista[this.grid_lista.Row, "carttmp_tipo"].ToString();
                int p_sucursal = Mycls.toint(this.grid_lista[this.grid_lista.Row, "carttmp_suc"]);
                long p_documento = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "carttmp_doc"]);


                // The viewer is picked by the row's carttmp_tipo: FAC, PAG, DEB, CRU, CRE or ROL.
                // FormaGetObj returns an open instance when there is one, and a new one becomes an
                // MDI child of the main form. Any other type opens nothing and does not beep.
                if (p_tipo == "FAC")
                {
                    fact_trans_facturas_ver forma = (fact_trans_facturas_ver)sam3_core.FormaGetObj("fact_trans_facturas_ver");
                    if (forma == null)
                    {
                        forma = new fact_trans_facturas_ver();
                        forma.MdiParent = sam3_core.m_mainform;
                    }
                    // This invoice viewer is shown before its document is loaded, whereas the
                    // other viewers load first and then show.
                    forma.Show();
                    forma.Transacc_Consultar(p_tipo, p_sucursal, p_documento);
                    forma.Focus();
                }
                else if (p_tipo == "PAG")
                {
                    cxc_trans_cobros_ver forma = (cxc_trans_cobros_ver)sam3_core.FormaGetObj("cxc_trans_cobros_ver");
                    if (forma == null)
                    {
                        forma = new cxc_trans_cobros_ver();
                        forma.MdiParent = sam3_core.m_mainform;
                    }
                    forma.Transacc_Consultar(p_tipo, p_sucursal, p_documento);
                    forma.Show();
                    forma.Focus();
                }

                if (p_tipo == "DEB")
                {
                    rol_trans_nds_ver forma = (rol_trans_nds_ver)sam3_core.FormaGetObj("rol_trans_nds_ver");
                    if (forma == null)
                    {
                        forma = new rol_trans_nds_ver();
                        forma.MdiParent = sam3_core.m_mainform;
                    }
                    forma.Transacc_Consultar(p_tipo, p_sucursal, p_documento);
                    forma.Show();
                    forma.Focus();
                }
                if (p_tipo == "CRU")
                {
                    rol_trans_cruces_ver forma = (rol_trans_cruces_ver)sam3_core.FormaGetObj("rol_trans_cruces_ver");
                    if (forma == null)
                    {
                        forma = new rol_trans_cruces_ver();
                        forma.MdiParent = sam3_core.m_mainform;
                    }
                    forma.Transacc_Consultar(p_tipo, p_sucursal, p_documento);
                    forma.Show();
                    forma.Focus();
                }
                if (p_tipo == "CRE")
                {
                    rol_trans_ncs_ver forma = (rol_trans_ncs_ver)sam3_core.FormaGetObj("rol_trans_ncs_ver");
                    if (forma == null)
                    {
                        forma = new rol_trans_ncs_ver();
                        forma.MdiParent = sam3_core.m_mainform;
                    }
                    forma.Transacc_Consultar(p_tipo, p_sucursal, p_documento);
                    forma.Show();
                    forma.Focus();
                }
                if (p_tipo == "ROL")
                {
                    rol_trans_rolmensual_ver forma = (rol_trans_rolmensual_ver)sam3_core.FormaGetObj("rol_trans_rolmensual_ver");
                    if (forma == null)
                    {
                        forma = new rol_trans_rolmensual_ver();
                        forma.MdiParent = sam3_core.m_mainform;
                    }
                    // The monthly payroll viewer is loaded by branch and document number only; the
                    // type is not passed.
                    forma.Transacc_Cargar(p_sucursal, p_documento);
                    forma.Show();
                    forma.Focus();
                    return;
                }



            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling on the date fields and the branch combo is delegated to the shared
            // handler in sam3_core.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void combo_bodegas_Enter(object sender, EventArgs e)
        {
            grid_lista.DataSource = new DataTable();
        }

        private void grid_series_movs_Click(object sender, EventArgs e)
        {

        }

        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            // Any TextBox cell editor is made read-only, so a cell can be opened for selecting or
            // copying but not changed.
            if (this.grid_lista.Editor is TextBox)
            {
                (this.grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }

     
        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grid_lista_AfterScroll(object sender, RangeEventArgs e)
        {
            this.AfterScroll();
        }

        private void AfterScroll()
        {
            // Only rows between TopRow and BottomRow are recoloured, which is why this runs again
            // after every scroll.
            if (this.grid_lista.TopRow >= 0 && this.grid_lista.BottomRow > 0)
            {
                for (int f = this.grid_lista.TopRow; f <= this.grid_lista.BottomRow; f++)
                {
                    // ANTICIPO references and DEV types turn green, DEB types turn purple, and
                    // other rows keep their current colour.
                    if(this.grid_lista[f, "carttmp_ref"].ToString() == "ANTICIPO" || this.grid_lista[f, "carttmp_tipo"].ToString() == "DEV")
                    {
                        this.grid_lista.Rows[f].StyleNew.ForeColor = Color.FromArgb(0, 128, 0);
                    } 
                    else if (this.grid_lista[f, "carttmp_tipo"].ToString() == "DEB")
                    {
                        this.grid_lista.Rows[f].StyleNew.ForeColor = Color.FromArgb(128, 0, 128);
                    }
                }
            }
        }

        private void cmd_abonos_Click(object sender, EventArgs e)
        {
            // Opens the payments form for the selected row, passing its line number as well as its
            // type, branch and document; the return skips the beep that runs when no data row is
            // selected.
            if (this.grid_lista.Row > 0)
            {
                string p_tipo = this.grid_lista[this.grid_lista.Row, "carttmp_tipo"].ToString();
                int p_sucursal = Mycls.toint(this.grid_lista[this.grid_lista.Row, "carttmp_suc"]);
                long p_documento = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "carttmp_doc"]);
                int p_linea = Mycls.toint(this.grid_lista[this.grid_lista.Row, "carttmp_linea"]);

                
                rol_cons_empleados_abonos forma = (rol_cons_empleados_abonos)sam3_core.FormaGetObj("rol_cons_empleados_abonos");
                if (forma == null)
                {
                    forma = new rol_cons_empleados_abonos();
                    forma.MdiParent = sam3_core.m_mainform;
                }
                forma.CargarAbonos(p_tipo, p_sucursal, p_documento, p_linea);
                forma.Show();
                forma.Focus();
                return;
            }
            sam3_styles.Beep();
        }
    }
}
