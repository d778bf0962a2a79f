/*
 * Shows one employee's account statement: it asks the remote API for that employee's movements by
 * date range and branch, binds the rows to grid_lista and fills the total boxes from the JSON
 * reply. CargarMovimientos is the central path; with inicial 1 it also sets the date range and
 * fills the branch combo from the reply, while the "Ver/Listar" button runs it again with inicial
 * 0 using whatever the boxes hold. From a selected row, cmd_cons_mov_Click reads esttmp_tipo,
 * esttmp_suc and esttmp_doc and opens the matching document viewer. Window position is restored on
 * Load and stored on close under the form's Name.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json.Linq;
using tormerix;
using brilevia;
using sam3_resources;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class rol_cons_empleados_estadocta : Form
    {
        /// <summary>
        /// API client shared by the request, the error messages and the loading of the branch
        /// combo.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        public rol_cons_empleados_estadocta()
        {
            InitializeComponent();
        }

        private void inv_cons_kardexstock_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Position is keyed by the form's Name; the designer's Left and Top are the defaults
            // when nothing has been saved yet.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // Both balance boxes take the shared balance color at run time, so the designer's
            // BackColor for them is not what the user sees.
            txt_saldoant.BackColor = sam3_styles.ColorBackClientes1;
            txt_total_saldo.BackColor = sam3_styles.ColorBackClientes1;

        }

        private void inv_cons_kardexstock_Shown(object sender, EventArgs e)
        {
        }

        private void inv_cons_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Position is stored only when the window is not minimized, so the coordinates of a
            // minimized window are never saved and restored.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void inv_cons_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            // Plain Escape closes the form only when no cell editor is open in the grid; while an
            // editor is open the key is left for the editor to handle.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
            {
                if (grid_lista.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_close.PerformClick();
                }
            }
            else
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                if (grid_lista.Focused)
                {
                    combo_sucursal.Focus();
                }
                else
                {
                    cmd_close.PerformClick();
                }
            }
            else 
            if (e.KeyCode == Keys.P && e.Control == true && e.Alt == false && e.Shift == false)
            {
                // Ctrl+P is consumed here and does nothing else, so it never reaches the focused
                // control.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void cmd_vermovs_Click(object sender, EventArgs e)
        {
            // Reloads with the employee, branch and dates already on screen; inicial 0 leaves the
            // date boxes and the branch list untouched.
            CargarMovimientos(Mycls.tolng(txt_empleado.Value), 0, DateTime.MinValue, DateTime.MinValue);
        }

        /// <summary>
        /// Public entry point; callers pass inicial 1 to open the form for an employee. If fechaini
        /// fails Mycls.isdatevalid (for example DateTime.MinValue), the range becomes
        /// Mycls.datebeginofmonth of today up to today. Being async void, it returns to the caller
        /// at the first await, and every exception inside is caught and shown here.
        /// </summary>
        public async void CargarMovimientos(long empleado, int inicial, DateTime fechaini, DateTime fechafin)
        {
            try
            {
                // The employee is written to the box first because the query string below reads it
                // back from txt_empleado.Value.
                txt_empleado.Value = empleado;

                if(inicial == 1)
                {
                    if(Mycls.isdatevalid(fechaini))
                    {
                        txt_fechadesde.Value = fechaini.Date;
                        txt_fechahasta.Value = fechafin.Date;
                    }
                    else
                    {
                        txt_fechadesde.Value = Mycls.datebeginofmonth(DateTime.Now.Date);
                        txt_fechahasta.Value = DateTime.Now.Date;
                    }
                    
                }

                // The spinner is stopped after the catch block, so it stops after a failure or a
                // rejected reply as well.
                this.loadcircle.Start();
                int suc = 0;
                // The branch code comes from column 1 of the combo's selected row; while the combo
                // is still empty suc stays 0.
                if (combo_sucursal.ListCount > 0)
                {
                    suc = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                }
                DateTime fini = Mycls.todate(txt_fechadesde.Value);
                DateTime ffin = Mycls.todate(txt_fechahasta.Value);

                // Dates go out as yyyy-MM-dd and getsucs carries inicial; mant_sucursales is read
                // from the reply only when inicial is 1.
                string parameters = "empleado=" + txt_empleado.Value.ToString() + "&suc=" + suc.ToString() + "&getsucs=" + inicial.ToString() + "&desde=" + fini.ToString("yyyy-MM-dd") + "&hasta=" + ffin.ToString("yyyy-MM-dd");
                //usa API
                var respuesta = await this.clscom.Api_Get("srv_rol", "rol_cons_empleados_estadocta", parameters);
                // When respuesta.valido is false nothing on the form changes and no message is
                // shown here.
                if (respuesta.valido)
                {
                    var jsonresp = new JObject();
                    jsonresp = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(respuesta.content);

                    if(inicial == 1)
                    {
                        clscom.App_CargarSucursales((JArray)jsonresp["mant_sucursales"], combo_sucursal, true);
                    }
                    
                    // The grid binds straight to the JSON token, and the first element of "config"
                    // supplies the name, last close date and the four totals; a missing key throws
                    // and ends in the catch below.
                    grid_lista.DataSource = jsonresp["tmp_cxc_estadocta"];
                    txt_empleado_nombre.Text = jsonresp["config"].First["cliente_nombre"].ToString();
                    txt_fechacierre.Value = Mycls.todate(jsonresp["config"].First["fechacierre"]);
                    txt_saldoant.Value = Mycls.todec(jsonresp["config"].First["total_anterior"]);
                    txt_total_debe.Value = Mycls.todec(jsonresp["config"].First["total_debitos"]);
                    txt_total_haber.Value = Mycls.todec(jsonresp["config"].First["total_creditos"]);
                    txt_total_saldo.Value = Mycls.todec(jsonresp["config"].First["total_saldo"]);

                    // Row 0 is the header row, so more than one row means at least one movement
                    // came back; otherwise focus returns to the start date for a new query.
                    if (grid_lista.Rows.Count > 1)
                    {
                        grid_lista.Col = 0;
                        // The esttmp_saldo column gets the same color as the balance boxes.
                        grid_lista.Cols["esttmp_saldo"].Style.BackColor = sam3_styles.ColorBackClientes1;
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
                this.clscom.msgerror_ex(ex, "Cargando data", "");
            }

            this.loadcircle.Stop();
        }
        /// <summary>
        /// Empties the grid by binding a new DataTable.
        /// </summary>
        private void combo_bodegas_RowChange(object sender, EventArgs e)
        {
            grid_lista.DataSource = new DataTable();
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {
         
        }
        private void grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 is swallowed here without starting any query.
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }

            if (e.KeyCode == Keys.Insert && e.Control == true && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Ctrl+Insert copies the current cell's text only on a data row (Row above 0) and
                // only when that text is not empty.
                if (grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col])))
                {
                    Clipboard.SetText(grid_lista[grid_lista.Row, grid_lista.Col].ToString());
                }
            }
        }

        private void grid_Lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            
        }

        /// <summary>
        /// Moves focus to the grid and beeps when no data row is selected.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            try
            {
                grid_lista.Focus();

                if (grid_lista.Row < 1)
                {
                    sam3_styles.Beep();
                    return;
                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "","");
            }
        }


        private void cmd_listar_Click(object sender, EventArgs e)
        {
            // Focus is set as soon as CargarMovimientos reaches its await, before the reply
            // arrives.
            CargarMovimientos(Mycls.tolng(txt_empleado.Value), 0, DateTime.MinValue, DateTime.MinValue);

            grid_lista.Focus();
        }

        /// <summary>
        /// Grid key handler wired in the designer: F5 runs the same action as the Consultar button,
        /// and Ctrl+Insert copies the current cell's text as above.
        /// </summary>
        private void grid_movimientos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cons_mov.PerformClick();
            }

            if (e.KeyCode == Keys.Insert && e.Control == true && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col])))
                {
                    Clipboard.SetText(grid_lista[grid_lista.Row, grid_lista.Col].ToString());
                }
            }
        }


        /// <summary>
        /// Chooses a viewer from the row's esttmp_tipo. Each viewer is reused when
        /// sam3_core.FormaGetObj returns an open instance, otherwise it is created as an MDI child
        /// of sam3_core.m_mainform. Without a data row it only beeps.
        /// </summary>
        private void cmd_cons_mov_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row > 0)
            {
                var moddoc = grid_lista[grid_lista.Row, "esttmp_tipo"].ToString().Trim();
                var modsuc = Mycls.toint(grid_lista[grid_lista.Row, "esttmp_suc"]);
                var moditem = Mycls.tolng(grid_lista[grid_lista.Row, "esttmp_doc"]);

                if (moddoc == "FAC")
                {
                    fact_trans_facturas_ver frmdoc = (fact_trans_facturas_ver)sam3_core.FormaGetObj("fact_trans_facturas_ver");
                    if(frmdoc == null)
                    {
                        frmdoc = new fact_trans_facturas_ver();
                        frmdoc.MdiParent = sam3_core.m_mainform;
                    }
                    // For FAC the viewer is shown before the document is loaded; the other viewers
                    // load first and then show.
                    frmdoc.Show();
                    frmdoc.Transacc_Consultar(moddoc, modsuc, moditem);
                    frmdoc.Focus();
                }
                else
                if (moddoc == "CH" || moddoc == "ND" || moddoc == "DP" || moddoc == "NC" || moddoc == "EG" || moddoc == "IN")
                {
                    // Journal-style types go to a shared helper with the document number and this
                    // form's MdiParent; the branch is not passed.
                    sist_comunes.ConsultarDiarioComp(moddoc, moditem, this.MdiParent);
                }
                else
                if (moddoc == "PAG")
                {
                    cxc_trans_cobros_ver frmdoc = (cxc_trans_cobros_ver)sam3_core.FormaGetObj("cxc_trans_cobros_ver");
                    if (frmdoc == null)
                    {
                        frmdoc = new cxc_trans_cobros_ver();
                        frmdoc.MdiParent = sam3_core.m_mainform;
                    }

                    frmdoc.Transacc_Consultar(moddoc, modsuc, moditem);
                    frmdoc.Show();
                    frmdoc.Focus();
                }

                if (moddoc == "DEB")
                {
                    rol_trans_nds_ver frmdoc = (rol_trans_nds_ver)sam3_core.FormaGetObj("rol_trans_nds_ver");
                    if (frmdoc == null)
                    {
                        frmdoc = new rol_trans_nds_ver();
                        frmdoc.MdiParent = sam3_core.m_mainform;
                    }

                    frmdoc.Transacc_Consultar(moddoc, modsuc, moditem);
                    frmdoc.Show();
                    frmdoc.Focus();
                }

                if (moddoc == "CRU")
                {
                    rol_trans_cruces_ver frmdoc = (rol_trans_cruces_ver)sam3_core.FormaGetObj("rol_trans_cruces_ver");
                    if (frmdoc == null)
                    {
                        frmdoc = new rol_trans_cruces_ver();
                        frmdoc.MdiParent = sam3_core.m_mainform;
                    }
                    frmdoc.Transacc_Consultar(moddoc, modsuc, moditem);
                    frmdoc.Show();
                    frmdoc.Focus();
                }

                if (moddoc == "CRE")
                {
                    rol_trans_ncs_ver frmdoc = (rol_trans_ncs_ver)sam3_core.FormaGetObj("rol_trans_ncs_ver");
                    if (frmdoc == null)
                    {
                        frmdoc = new rol_trans_ncs_ver();
                        frmdoc.MdiParent = sam3_core.m_mainform;
                    }
                    frmdoc.Transacc_Consultar(moddoc, modsuc, moditem);
                    frmdoc.Show();
                    frmdoc.Focus();
                }


                if (moddoc == "ROL")
                {
                    rol_trans_rolmensual_ver frmdoc = (rol_trans_rolmensual_ver)sam3_core.FormaGetObj("rol_trans_rolmensual_ver");
                    if (frmdoc == null)
                    {
                        frmdoc = new rol_trans_rolmensual_ver();
                        frmdoc.MdiParent = sam3_core.m_mainform;
                    }
                    // The ROL viewer loads by branch and number only, without the document type.
                    frmdoc.Transacc_Cargar(modsuc, moditem);
                    frmdoc.Show();
                    frmdoc.Focus();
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
            // Date boxes and the branch combo hand their keys to sam3_core.KeysProcessEvent.
            sam3_core.KeysProcessEvent(sender, e, true);
        }


        private void combo_bodegas_Enter(object sender, EventArgs e)
        {
            // Entering the branch combo clears the grid, so rows from an earlier query are not
            // shown next to a branch they were not loaded for.
            grid_lista.DataSource = new DataTable();
        }

        private void grid_series_movs_Click(object sender, EventArgs e)
        {
        }

        
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            // Any text editor the grid opens is made read-only, so cell contents can be selected
            // but not changed.
            if (grid_lista.Editor is System.Windows.Forms.TextBox)
            {
                (grid_lista.Editor as System.Windows.Forms.TextBox).ReadOnly = true;
            }
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
       
        #region "Pintar filas grid2"
        private void grid_lista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }
        private void AfterScroll()
        {
            // Walks the rows now visible, TopRow to BottomRow, and only when the grid reports a
            // visible range; it runs after each scroll and after each load that returns rows.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                for (int rowkc = grid_lista.TopRow; rowkc <= grid_lista.BottomRow; rowkc++)
                {
                 
                }
            }
        }
        #endregion
    }
}
