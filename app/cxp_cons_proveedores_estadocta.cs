/*
 * Shows a supplier's statement of account and lets the user open the documents listed in it.
 * CargarMovimientos is the central path. On a first call (inicial 1) it fills the balance-type
 * combo and the date range. It then sends the supplier, the balance-type code and the dates as a
 * query to the API, and binds the returned rows and totals to the grid and the read-only boxes.
 * AfterScroll colors the visible rows by their paid flag; it runs after each load and on every
 * grid scroll. cmd_cons_mov_Click opens a viewer form for the selected row, chosen by transaction
 * type. The window position is restored on load and saved on close through per-user settings keyed
 * by the form Name.
 */
#pragma warning disable 0108, 0114, 0109
namespace sam3_api
{
	using System.Windows.Forms;
	using System.Data;
	using System;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;

	public partial class cxp_cons_proveedores_estadocta : System.Windows.Forms.Form {

        /// <summary>
        /// API client used for the statement query and for reporting errors caught while loading.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        public cxp_cons_proveedores_estadocta() {
			InitializeComponent();
		}
        /// <summary>
        /// Stops the spinner so it only runs during a query, then restores the position that
        /// FormClosed saved, passing the current Left/Top as the third argument.
        /// </summary>
        private void inv_cons_kardexstock_Load(object sender, EventArgs e) {
            this.loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // These two balance boxes share the color that CargarMovimientos also applies to the
            // grid's esttmp_saldo column.
            this.txt_saldoant.BackColor = sam3_styles.ColorBackProveedores1;
            this.txt_total_saldo.BackColor = sam3_styles.ColorBackProveedores1;
        }
        private void inv_cons_kardexstock_Shown(object sender, EventArgs e) {
        }

        /// <summary>
        /// Each item is "text;code", split into two combo columns in AddItem mode. Column 0 is the
        /// visible text; hidden column 1 holds the code that CargarMovimientos sends as tiposaldo.
        /// Clearing first keeps a repeated first-time call from duplicating items, and index 0
        /// (CXP) becomes the default.
        /// </summary>
        private void CargarListas() {
            this.combo_tiposaldo.ClearItems();
            this.combo_tiposaldo.AddItem("EST.CTA. CARTERA" + ";" + "CXP");
            this.combo_tiposaldo.AddItem("EST.CTA. ANTICIPOS" + ";" + "ANT");
            this.combo_tiposaldo.AddItem("EST.CTA. N/CREDITO" + ";" + "N/C");
            this.combo_tiposaldo.Splits[0].DisplayColumns[0].Width = 120;
            this.combo_tiposaldo.Splits[0].DisplayColumns[1].Visible = false;
            this.combo_tiposaldo.SelectedIndex = 0;
        }

        /// <summary>
        /// Skips saving while minimized, so the coordinates of a minimized window are not stored
        /// and restored on the next load.
        /// </summary>
        private void inv_cons_kardexstock_FormClosed(object sender, FormClosedEventArgs e) {
            if (this.WindowState != System.Windows.Forms.FormWindowState.Minimized) {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        /// <summary>
        /// KeyPreview is true, so this sees keys before the focused control does. Esc acts only
        /// when no grid cell editor is open: from the grid it moves focus back to the start date,
        /// elsewhere it closes the form. Ctrl+P is swallowed with no action.
        /// </summary>
        private void inv_cons_kardexstock_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift) {
                if (this.grid_lista.Editor == null) {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    if (this.grid_lista.Focused) {
                        this.txt_fechadesde.Focus();
                    } else {
                        this.cmd_close.PerformClick();
                    }
                    return;
                }
            } else if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
        }
        /// <summary>
        /// Reloads with inicial 0, so the user's current balance type and dates are kept as they
        /// are.
        /// </summary>
        private void cmd_vermovs_Click(object sender, EventArgs e) {
            this.CargarMovimientos(Mycls.tolng(this.txt_proveedor.Value), 0, "", DateTime.MinValue, DateTime.MinValue);
        }
        /// <summary>
        /// async void, so callers cannot await it and the code after their call runs before the
        /// response arrives. A call with inicial 0 relies on an earlier call with inicial 1 having
        /// filled the combo, because column 1 is read at SelectedIndex.
        /// </summary>
        public async void CargarMovimientos(long proveedor, int inicial, string tsaldo, DateTime fechaini, DateTime fechafin) {
            try {
                this.txt_proveedor.Value = proveedor;
                if (inicial == 1) {
                    this.CargarListas();
                    // Searches column 1, the hidden code, starting at row 0. For example, tsaldo
                    // "ANT" selects index 1, the anticipos item.
                    if (!Mycls.isstrnullempty(tsaldo)) {
                        this.combo_tiposaldo.SelectedIndex = this.combo_tiposaldo.FindStringExact(tsaldo, 0, 1);
                    }

                    // The buttons pass DateTime.MinValue, which sends this to the default branch:
                    // the first day of the current month through today. Only fechaini is checked;
                    // fechafin is used as given.
                    if (Mycls.isdatevalid(fechaini)) {
                        this.txt_fechadesde.Value = fechaini.Date;
                        this.txt_fechahasta.Value = fechafin.Date;
                    } else {
                        this.txt_fechadesde.Value = Mycls.datebeginofmonth(DateTime.Now.Date);
                        this.txt_fechahasta.Value = DateTime.Now.Date;
                    }
                }
                this.loadcircle.Start();
                // Reads the hidden code of the selected item, for example "N/C" for the
                // credit-note statement.
                string tipodoc = this.combo_tiposaldo.Columns[1].CellValue(this.combo_tiposaldo.SelectedIndex).ToString();
                DateTime fechadesde = Mycls.todate(txt_fechadesde.Value);
                DateTime fechahasta = Mycls.todate(txt_fechahasta.Value);
                // Builds a query such as "proveedor=42&tiposaldo=CXP&desde=…&hasta=…", with both
                // dates formatted as yyyy-MM-dd. The values are concatenated as they are.
                string _param = "proveedor=" + this.txt_proveedor.Value.ToString() +
                    "&tiposaldo=" + tipodoc +
                    "&desde=" + fechadesde.ToString("yyyy-MM-dd") +
                    "&hasta=" + fechahasta.ToString("yyyy-MM-dd");
                // When retorno.valido is false, nothing on screen changes and the grid keeps its
                // previous rows. On success, the "tmp_cxc_estadocta" array feeds the grid, and the
                // first element of "config" supplies the name, closing date and the four totals.
                mod_apiresp retorno = await this.clscom.Api_Get("srv_cxp", "cxp_cons_proveedores_estadocta", _param, true, e_servidor.local);
                if (retorno.valido) {
                    JObject objson = JsonConvert.DeserializeObject<JObject>(retorno.content);
                    this.grid_lista.DataSource = objson["tmp_cxc_estadocta"];
                    this.txt_nombre.Text = objson["config"].First["proveedor_nombre"].ToString();
                    this.txt_fechacierre.Value = Mycls.todate(objson["config"].First["fechacierre"]);
                    this.txt_saldoant.Value = Mycls.todec(objson["config"].First["total_anterior"]);
                    this.txt_total_debe.Value = Mycls.todec(objson["config"].First["total_debitos"]);
                    this.txt_total_haber.Value = Mycls.todec(objson["config"].First["total_creditos"]);
                    this.txt_total_saldo.Value = Mycls.todec(objson["config"].First["total_saldo"]);
                    // The designer sets one fixed header row, so a count above 1 means at least
                    // one data row. In that case the saldo column is tinted, the visible rows are
                    // painted and the grid gets focus; otherwise focus returns to the start date.
                    if (this.grid_lista.Rows.Count > 1) {
                        this.grid_lista.Col = 0;
                        this.grid_lista.Cols["esttmp_saldo"].Style.BackColor = sam3_styles.ColorBackProveedores1;
                        this.AfterScroll();
                        this.grid_lista.Focus();
                    } else {
                        this.txt_fechadesde.Focus();
                    }
                }
            } catch (Exception Ex) {
                // Any failure, including a missing JSON key, is reported here. The spinner stop
                // below sits outside the try, so it runs on both paths.
                this.clscom.msgerror_ex(Ex, "Cargando data", "");
            }
            this.loadcircle.Stop();
        }

        /// <summary>
        /// Binds an empty DataTable so the grid shows no rows.
        /// </summary>
        private void combo_bodegas_RowChange(object sender, EventArgs e) {
            this.grid_lista.DataSource = new DataTable();
        }

        private void grid_lista_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// F5 is swallowed. Ctrl+Insert copies the current cell's text, but only on a data row (Row
        /// &gt; 0) whose cell is not empty.
        /// </summary>
        private void grid_Lista_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            } else if (e.KeyCode == Keys.Insert && e.Control && !e.Alt && !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (this.grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(this.grid_lista[this.grid_lista.Row, this.grid_lista.Col]))) {
                    Clipboard.SetText(this.grid_lista[this.grid_lista.Row, this.grid_lista.Col].ToString());
                }
            }
        }

        private void grid_Lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e) {

        }

        /// <summary>
        /// Moves focus to the grid and beeps when no data row is selected.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e) {
            try {
                this.grid_lista.Focus();
                if (this.grid_lista.Row < 1) {
                    sam3_styles.Beep();
                }
            } catch (Exception Ex) {
                this.clscom.msgerror_ex(Ex, "", "");
            }
        }

        /// <summary>
        /// The Focus call runs before the async load finishes, and the load may move focus again
        /// once data arrives.
        /// </summary>
        private void cmd_listar_Click(object sender, EventArgs e) {
            this.CargarMovimientos(Mycls.tolng(this.txt_proveedor.Value), 0, "", DateTime.MinValue, DateTime.MinValue);
            this.grid_lista.Focus();
        }

        /// <summary>
        /// This is the handler the designer wires to the grid's KeyDown. F5 runs the document query
        /// for the selected row, and Ctrl+Insert copies the current non-empty cell.
        /// </summary>
        private void grid_movimientos_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_cons_mov.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.Insert && e.Control && !e.Alt && !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (this.grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(this.grid_lista[this.grid_lista.Row, this.grid_lista.Col]))) {
                    Clipboard.SetText(this.grid_lista[this.grid_lista.Row, this.grid_lista.Col].ToString());
                }
            }
        }

        /// <summary>
        /// Row 0 is the header, so only data rows proceed. The row's trimmed esttmp_tipo picks the
        /// viewer and esttmp_doc is the document number. Types FAC, DEV, DEB, CH, ND and EG each
        /// open their own viewer; any other type does nothing. Each branch reuses an open instance
        /// found by name through FormaGetObj, or creates one as an MDI child, then loads the
        /// document, shows the form and focuses it.
        /// </summary>
        private void cmd_cons_mov_Click(object sender, EventArgs e) {
            if (this.grid_lista.Row > 0) {
                // cargar consulta
                string tipotrans = this.grid_lista[this.grid_lista.Row, "esttmp_tipo"].ToString().Trim();
                long coddoc = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "esttmp_doc"]);
                if (tipotrans == "FAC") {
                    comp_trans_compras_ver form = (comp_trans_compras_ver)sam3_core.FormaGetObj("comp_trans_compras_ver");
                    if (form == null) {
                        form = new comp_trans_compras_ver();
                        form.MdiParent = sam3_core.m_mainform;
                    }
                    form.Transacc_Consultar(tipotrans, coddoc);
                    form.Show();
                    form.Focus();
                }
                if (tipotrans == "DEV") {
                    comp_trans_ncs_ver form = (comp_trans_ncs_ver)sam3_core.FormaGetObj("comp_trans_ncs_ver");
                    if (form == null) {
                        form = new comp_trans_ncs_ver();
                        form.MdiParent = sam3_core.m_mainform;
                    }
                    form.Transacc_Consultar(tipotrans, coddoc);
                    form.Show();
                    form.Focus();
                } else if (tipotrans == "DEB") {
                    cxp_trans_nds_ver form = (cxp_trans_nds_ver)sam3_core.FormaGetObj("cxp_trans_nds_ver");
                    if (form == null) {
                        form = new cxp_trans_nds_ver();
                        form.MdiParent = sam3_core.m_mainform;
                    }
                    form.Transacc_Consultar(tipotrans, coddoc);
                    form.Show();
                    form.Focus();
                }
                if (tipotrans == "CH") {
                    ban_trans_egresos_ver form = (ban_trans_egresos_ver)sam3_core.FormaGetObj("ban_trans_egresos_ver");
                    if (form == null) {
                        form = new ban_trans_egresos_ver();
                        form.MdiParent = sam3_core.m_mainform;
                    }
                    form.Transacc_Consultar(tipotrans, coddoc);
                    form.Show();
                    form.Focus();
                } if (tipotrans == "ND") {
                    ban_trans_nds_ver form = (ban_trans_nds_ver)sam3_core.FormaGetObj("ban_trans_nds_ver");
                    if (form == null) {
                        form = new ban_trans_nds_ver();
                        form.MdiParent = sam3_core.m_mainform;
                    }
                    form.Transacc_Consultar(tipotrans, coddoc);
                    form.Show();
                    form.Focus();
                }
                if (tipotrans == "EG") {
                    caj_trans_egresos_ver form = (caj_trans_egresos_ver)sam3_core.FormaGetObj("caj_trans_egresos_ver");
                    if (form == null) {
                        form = new caj_trans_egresos_ver();
                        form.MdiParent = sam3_core.m_mainform;
                    }
                    form.Transacc_Consultar(tipotrans, coddoc);
                    form.Show();
                    form.Focus();
                }
            } else {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Hands the key event on to sam3_core.KeysProcessEvent with a flag of true.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e) {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Clears the grid by binding an empty table.
        /// </summary>
        private void combo_bodegas_Enter(object sender, EventArgs e) {
            this.grid_lista.DataSource = new DataTable();
        }

        private void grid_series_movs_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Makes the cell editor's TextBox read-only, so cell text can be selected and copied but
        /// not changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e) {
            if (this.grid_lista.Editor is System.Windows.Forms.TextBox) {
                (this.grid_lista.Editor as System.Windows.Forms.TextBox).ReadOnly = true;
            }
        }

        private void cmd_close_Click(object sender, EventArgs e) {
            this.Close();
        }

		/// <summary>
		/// Scrolling changes which rows are visible, so the row colors are applied again.
		/// </summary>
		private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e) {
            this.AfterScroll();
		}
        /// <summary>
        /// Recolors only rows TopRow through BottomRow, which is why it must run again after each
        /// scroll. esttmp_pagado equal to 1 turns a row light pink; any other value sets it back to
        /// white. The guard skips the loop when BottomRow is 0, for example when only the header is
        /// shown.
        /// </summary>
        private void AfterScroll() {
            if (this.grid_lista.TopRow >= 0 && this.grid_lista.BottomRow > 0) {
                for (int i = this.grid_lista.TopRow; i <= this.grid_lista.BottomRow; i++) {
                    if (Mycls.toint(this.grid_lista[i, "esttmp_pagado"]) == 1) {
                        this.grid_lista.Rows[i].StyleNew.BackColor = System.Drawing.Color.LightPink;
                    } else {
                        this.grid_lista.Rows[i].StyleNew.BackColor = System.Drawing.Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Reads branch, document, line and reference values from the carttmp_* columns of the
        /// selected row and passes them to CargarAbonos on a reused or newly created
        /// cxc_cons_clientes_abonos form. It beeps when no data row is selected.
        /// </summary>
        private void cmd_abonos_Click(object sender, EventArgs e) {
            if (this.grid_lista.Row > 0) {
                // cargar consulta 
                string tipotrans = this.grid_lista[this.grid_lista.Row, "carttmp_ref2"].ToString();
                string codtipotrans = this.grid_lista[this.grid_lista.Row, "carttmp_tipo"].ToString();
                int codsuc = Mycls.toint(this.grid_lista[this.grid_lista.Row, "carttmp_suc"]);
                long coddoc = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "carttmp_doc"]);
                int linea = Mycls.toint(this.grid_lista[this.grid_lista.Row, "carttmp_linea"]);
                cxc_cons_clientes_abonos form = (cxc_cons_clientes_abonos)sam3_core.FormaGetObj("cxc_cons_clientes_abonos");
                if (form == null) {
                    form = new cxc_cons_clientes_abonos();
                    form.MdiParent = sam3_core.m_mainform;
                }
                form.CargarAbonos(tipotrans, codtipotrans, codsuc, coddoc, linea);
                form.Show();
                form.Focus();
            } else {
                sam3_styles.Beep();
            }
        }

        private void grid_lista_Click_1(object sender, EventArgs e) {
        }

        /// <summary>
        /// This is the SetupEditor handler the designer wires up. It applies the same read-only
        /// rule to the cell editor.
        /// </summary>
        private void grid_lista_SetupEditor_1(object sender, C1.Win.C1FlexGrid.RowColEventArgs e) {
            if (this.grid_lista.Editor is System.Windows.Forms.TextBox) {
                (this.grid_lista.Editor as System.Windows.Forms.TextBox).ReadOnly = true;
            }
        }
    }
}
