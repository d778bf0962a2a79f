/*
 * Lists daily sales closings for a branch, cash account and date range, fetched from the local
 * "srv_fact" service, and lets the user annul a closing, open its audit trail or post it to
 * accounting. On Shown, one init call supplies the current date, the sales-period cutoff date, a
 * permission string, and the branches and cash accounts that fill both combos. After that,
 * Lista_Cargar loads the rows. m_fechacierre_ventas and m_permiso are set by that init call and
 * gate annulment. AfterScroll recolors only the rows on screen, so it runs after every load and
 * every scroll. Function keys are routed to the buttons through the form's KeyDown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using tormerix;
using brilevia;
using sam3_resources;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using Syncfusion.WinForms.DataGrid;
namespace sam3_api
{
    public partial class fact_proc_cierrdiarmant : Form
    {
        /// <summary>
        /// Cutoff of the closed sales period, set during Shown; closings dated on or before it
        /// count as closed. Until init succeeds it stays at MinValue, so practically no row is
        /// treated as closed.
        /// </summary>
        private DateTime m_fechacierre_ventas = DateTime.MinValue;
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Permission string from init, checked by PermisoLeerEspecifico before an annulment; it
        /// stays empty if init fails.
        /// </summary>
        private string m_permiso = "";
        public fact_proc_cierrdiarmant()
        {
            InitializeComponent();
        }

        private void fact_proc_cierrdiarmant_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Restores the position that FormClosed saved under this form's Name.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            sam3_core.GridSeteaColumnas(grid_lista.Cols["caja_descripcion"].Index, grid_lista);
        }

        private async void fact_proc_cierrdiarmant_Shown(object sender, EventArgs e)
        {
            try
            {
                loadcircle.Start();
                // Init call; the JSON has a "config" array whose first element carries
                // FECHAACTUAL, FECHACIERRE_VENTAS and PERMISO, plus the branch and cash-account
                // arrays.
                mod_apiresp apiresponse = await clscom.Api_Get("srv_fact", "fact_proc_cierrediariofact_init", "", true, e_servidor.local);

                if (apiresponse.valido == true)
                {
                    var Datos = JsonConvert.DeserializeObject<JObject>(apiresponse.content);
                    txt_fecha2.Value = Mycls.todate(Datos["config"].First["FECHAACTUAL"]);
                    // The default range runs from 30 days before the current date up to it; with
                    // current day D, fecha1 is D-30 and fecha2 is D.
                    txt_fecha1.Value = Mycls.todate(Datos["config"].First["FECHAACTUAL"]).AddDays(-30);

                    m_fechacierre_ventas = Mycls.todate(Datos["config"].First["FECHACIERRE_VENTAS"]);
                    m_permiso = Datos["config"].First["PERMISO"].ToString();
                    CargarSucursales((JArray)Datos["mant_sucursales"]);
                    CargarCajas((JArray)Datos["caja_cuentas"]);
                }
                loadcircle.Stop();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // The audit button is shown only to administrators, and cmd_auditoria_Click checks
            // this again.
            if(sam3_core.m_usersession.usuario_administrador==1)
            {
                cmd_auditoria.Visible = true;
            }
            // Runs even when init failed; with no branch selected, Lista_Cargar binds an empty
            // table.
            Lista_Cargar();
            grid_lista.Focus();
        }

        private void fact_proc_cierrdiarmant_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window's coordinates do not describe its normal position, so they are
            // not saved.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void fact_proc_cierrdiarmant_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc on the grid moves focus to Close; a second Esc closes the form. When either
            // combo is dropped down, Esc only closes the list.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
				if (grid_lista.Focused == true)
				{
					cmd_close.Focus();
					return;
				}
				if (combo_sucursal.DroppedDown == false && combo_caja.DroppedDown==false)
				{
					cmd_close.PerformClick();
				}
            }
			else
			{
				// F9, F4 and F6 are swallowed here so they never reach the focused control.
				// Ctrl+F9 is not caught and still reaches Grid_Lista_KeyDown.
				if (e.KeyCode == Keys.F9 && e.Control == false && e.Alt == false && e.Shift == false)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					return;
				}
                if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    return;
                }
                if (e.KeyCode == Keys.F6 && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    return;
                }
                if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_anular.PerformClick();
                    return;
                }
                // F10 only works while the audit button is visible.
                if (e.KeyCode == Keys.F10 && e.Control == false && e.Shift == false && e.Alt == false && cmd_auditoria.Visible==true)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					cmd_auditoria.PerformClick();
					return;
				}
				if(e.KeyCode== Keys.F11 && e.Control == false && e.Shift == false && e.Alt == false)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					// F11 refreshes the list, because cmd_actualizar has no shortcut of its own.
					cmd_actualizar.PerformClick();
				}
			}
		}

		private void cmd_auditoria_Click(object sender, EventArgs e)
		{
			if(sam3_core.m_usersession.usuario_administrador!=1)
			{
				clscom.msgerror("Usuario No autorizado!");
				return;
			}
			// Row 0 is the header, so Row > 0 means a data row is selected.
			if(grid_lista.Row>0)
			{
				int sucnum = Mycls.toint(grid_lista[grid_lista.Row, "cierre_sucursal"]);
				long cierrenum = Mycls.tolng(grid_lista[grid_lista.Row, "cierre_numero"]);
				clscom.AuditoriaVer("FA", "CIERRE_CAJA", sucnum, "", cierrenum);
			}
			else
			{
				sam3_styles.Beep();
			}
		}
        private void CargarSucursales(JArray jsondata)
        {
            combo_sucursal.ClearItems();

            if (jsondata.Count > 0)
            {
                foreach (var item in jsondata)
                {
                    // The semicolon splits each item into two columns. Column 0 shows the number
                    // padded to two digits plus the description (branch 3 shows "03  " then its
                    // name). Hidden column 1 keeps the raw number that Lista_Cargar reads.
                    combo_sucursal.AddItem(Mycls.toint(item["suc_numero"]).ToString("00") + "  " + item["suc_descripcion"]?.ToString() + ";" + item["suc_numero"].ToString());
                }
                combo_sucursal.Splits[0].DisplayColumns[0].Width = 150;
                combo_sucursal.Splits[0].DisplayColumns[1].Visible = false;
                // The first branch is preselected, so a list can be requested without user input.
                combo_sucursal.SelectedIndex = 0;
            }
        }
        private void CargarCajas(JArray jsondata)
        {
            combo_caja.ClearItems();
            // A blank first entry whose hidden column 1 is empty, so the query can be sent with an
            // empty caja value.
            combo_caja.AddItem(";");

            if (jsondata.Count > 0)
            {
                foreach (var item in jsondata)
                {
                    combo_caja.AddItem(item["caja_descripcion"]?.ToString() + ";" + item["caja_cuenta"].ToString());
                }
                combo_caja.Splits[0].DisplayColumns[0].Width = 200;
                combo_caja.Splits[0].DisplayColumns[1].Visible = false;
            }
            // Set outside the Count check, so even an empty account list leaves index 0 selected
            // and Lista_Cargar can read column 1.
            combo_caja.SelectedIndex = 0;
        }
        private async void Lista_Cargar(bool recordarrow=false)
		{
			try
			{
				label_registros.Text = "...";
				label_registros.Refresh();
				loadcircle.Start();
				if(combo_sucursal.SelectedIndex>=0)
				{
					// Position before the reload, used by recordarrow after the DataSource is
					// replaced.
					int lastrow = grid_lista.Row;
					int lasttoprow = grid_lista.TopRow;
					int sucnum = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
					string cuenta = combo_caja.Columns[1].CellValue(combo_caja.SelectedIndex).ToString();
					// Builds a query such as suc=2&caja=&fecha1=yyyy-MM-dd&fecha2=yyyy-MM-dd,
					// using the hidden values of both combos.
					string dt = "suc=" + sucnum.ToString();
					dt+= "&caja=" + cuenta.ToString();
					dt += "&fecha1=" + Mycls.todate(txt_fecha1.Value).ToString("yyyy-MM-dd");
					dt += "&fecha2=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd");

					mod_apiresp apiresponse = await clscom.Api_Get("srv_fact", "fact_proc_cierrediariofact_lista", dt, true, e_servidor.local);
					if (apiresponse.valido == true)
					{
						var Datos = JsonConvert.DeserializeObject<JObject>(apiresponse.content);
						label_registros.Text = Datos["config"].First["registros"].ToString();
						// The fact_cierres array becomes a DataTable; the code expects columns
						// named cierre_sucursal, cierre_numero, cierre_anulado and
						// cierre_fechacierre.
						grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(Datos["fact_cierres"].ToString());
						if (recordarrow == true)
						{
							// Restores the position only while it still fits the new row count. If
							// the old row was 5 and only 3 data rows return (Rows.Count 4), the
							// row is left where the rebind put it.
							if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
							{
								grid_lista.TopRow = lasttoprow;
							}
							if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
							{
								grid_lista.Row = lastrow;
							}
						}
						if (grid_lista.Rows.Count > 1)
						{
							grid_lista.Col = 0;
						}
					}
				}
				else
				{
					grid_lista.DataSource = new DataTable();
				}
			}
			catch(Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			// Runs after every attempt, including a failed one, so the visible rows are recolored.
			AfterScroll();
			loadcircle.Stop();
		}

		private void AfterScroll()
		{
			// Only rows TopRow through BottomRow are styled; the rest get their colors when
			// AfterScroll fires. An annulled row is pink, one in the closed period is black on
			// white, and an open-period row is blue on white.
			if (grid_lista.TopRow>=0 && grid_lista.BottomRow>0)
			{
				for (int row = grid_lista.TopRow; row <= grid_lista.BottomRow; row++)
				{
					if(Mycls.toint(grid_lista[row,"cierre_anulado"])==1)
                    {
						grid_lista.Rows[row].StyleNew.BackColor = Color.Pink;
						grid_lista.Rows[row].StyleNew.ForeColor = Color.Black;
					}
					else if (Mycls.todate(grid_lista[row, "cierre_fechacierre"]) <= m_fechacierre_ventas)
					{
						grid_lista.Rows[row].StyleNew.BackColor = Color.White;
						grid_lista.Rows[row].StyleNew.ForeColor = Color.Black;
					}
					else
					{
						grid_lista.Rows[row].StyleNew.BackColor = Color.White;
						grid_lista.Rows[row].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
					}
				}
			}
		}

		private void cmd_close_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void Grid_Lista_AfterScroll(object sender, RangeEventArgs e)
		{
			AfterScroll();
		}

		private void cmd_actualizar_Click(object sender, EventArgs e)
		{
			Lista_Cargar();
			grid_lista.Focus();
		}

		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}

		private async void cmd_anular_Click(object sender, EventArgs e)
		{
			try
			{
                // An execute permission is required for this form's permission string.
                if(sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_ejec, false) == false)
                {
                    clscom.msgexcl("Opción no autorizada.");
                    return;
                }
				if (grid_lista.Row>0)
				{
					bool anularauth = false;
					int xrow = grid_lista.Row;
					int sucnum = Mycls.toint(grid_lista[grid_lista.Row, "cierre_sucursal"]);
					long cierrenum = Mycls.tolng(grid_lista[grid_lista.Row, "cierre_numero"]);
					int anulado = Mycls.toint(grid_lista[grid_lista.Row, "cierre_anulado"]);
					DateTime fechacierre = Mycls.todate(grid_lista[grid_lista.Row, "cierre_fechacierre"]);

					// Despite its name, anularauth blocks the annulment. The already-annulled
					// check comes first, and once it is set the later checks and the confirmation
					// are skipped, so at most one message appears.
					if(anulado==1)
                    {
						clscom.msgerror("Cierre ya se encuentra anulado");
						anularauth = true;
					}
					if (anularauth == false && fechacierre <= m_fechacierre_ventas)
					{
						clscom.msgerror("Módulo de ventas se encuentra cerrado");
						anularauth = true;
					}
					if (anularauth == false && clscom.msgyesno("Confirme la anulación de la transacción...")==true)
					{
						loadcircle.Start();
						var dt = "suc=" + sucnum.ToString();
						dt+= "&num=" + cierrenum.ToString();
						// xrow is captured before the await, so the row that gets updated is the
						// one confirmed, even if the selection moves meanwhile.
						mod_apiresp apiresponse = await clscom.Api_Post(null, "srv_fact", "fact_proc_cierrediariofact_anul", dt, true, e_servidor.local);
						if(apiresponse.valido==true)
						{
							// Updates the row in place instead of reloading, using the same pink
							// style AfterScroll gives annulled rows, so the color survives
							// scrolling.
							grid_lista[xrow, "cierre_anulado"] = 1;
							grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
							grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
						}
					}
				}
				else
				{
					sam3_styles.Beep();
				}
			}
			catch(Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			// The spinner stops and focus returns to the grid on every path, including errors.
			loadcircle.Stop();
			grid_lista.Focus();
		}

		private void Grid_Lista_Click(object sender, EventArgs e)
		{

		}

		private void Grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
			// Ctrl+F9 on the grid posts the selected closing to accounting; plain F9 is swallowed
			// by the form's handler.
			if(e.KeyCode== Keys.F9 && e.Control == true && e.Alt == false && e.Shift == false)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				Contabilizar();
			}
		}
		
		private async void Contabilizar()
        {
			try
			{
				if (grid_lista.Row > 0)
				{
					int sucnum = Mycls.toint(grid_lista[grid_lista.Row, "cierre_sucursal"]);
					long cierrenum = Mycls.tolng(grid_lista[grid_lista.Row, "cierre_numero"]);
					loadcircle.Start();
					var dt = "suc=" + sucnum.ToString();
					dt += "&num=" + cierrenum.ToString();
					mod_apiresp apiresponse = await clscom.Api_Post(null, "srv_fact", "fact_proc_cierrediariofact_contab", dt, true, e_servidor.local);
					if (apiresponse.valido == true)
					{
						// Reloads with recordarrow so the user stays on the same row and scroll
						// position after accounting.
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
    }
}
