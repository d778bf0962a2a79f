/*
 * Shows the accounting movements of one account over a date range in a grid, together with the
 * previous balance, the debit and credit totals and the final balance. An optional branch and an
 * optional anexo can narrow the query. When the form is shown, it loads the branch combo from the
 * "srv_cont" init call, sets the date range to the previous month and fills the anexo combo.
 * Cargar_Movimientos sends the account, dates, branch and anexo as a query string and binds the
 * returned tables. Most input handlers call Grid_Clear so results never sit beside changed
 * filters. lastcta and lastanexo hold the last looked-up codes so Validating only searches again
 * after a real edit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using C1.Framework;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;


namespace sam3_api 
{
	public partial class cont_cons_movimientos : System.Windows.Forms.Form
	{
		/// <summary>
		/// Last account code that was looked up. txt_cuenta_Validating compares against it, so
		/// leaving the box without editing neither repeats the search nor clears the grid. The F5
		/// picker also sets it.
		/// </summary>
		string lastcta="";
		/// <summary>
		/// Plays the same role for the anexo box. It is reset to "" whenever the account or the
		/// anexo mode changes, so the next Validating looks the anexo up again.
		/// </summary>
		string lastanexo="";
		
		/// <summary>
		/// A single helper instance per form, used for API calls, lookup pickers, reports and error
		/// messages.
		/// </summary>
		sam3_apiclass clscom = new sam3_apiclass();
		bool m_procesando = false;


		/// <summary>
		/// Restores the per-user position saved under this form's Name, keeping the designer
		/// position as the default, and tints the saldo column.
		/// </summary>
		private void cont_cons_movimientos_Load(object sender, System.EventArgs e)
		{
			this.loadcircle.Stop();
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
			this.grid_movimientos.Cols["saldo"].StyleNew.BackColor = sam3_styles.ColorBackContab2;
		}

		/// <summary>
		/// Position is saved only when the form is not minimized, because a minimized WinForms
		/// window reports far off-screen coordinates, and reopening there would hide the form.
		/// </summary>
		private void cont_cons_movimientos_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if (this.WindowState != FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
				sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
			} 
		}


		/// <summary>
		/// Cargar Grids y Listas
		/// </summary>
		private async void cont_cons_movimientos_Shown(object sender, System.EventArgs e)
		{
            //Loading
            this.loadcircle.Start();
            /*------------------------*/
            mod_apiresp resp = await this.clscom.Api_Get("srv_cont", "cont_cons_init", "", true);
            // If the init call fails, the branch combo stays empty, but the dates and the anexo
            // list are still set below.
            if (resp.valido)
            {
                Newtonsoft.Json.Linq.JObject respdata = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(resp.content);
                //lista de sucursales
                this.clscom.App_CargarSucursales((Newtonsoft.Json.Linq.JArray)respdata["mant_sucursales"], this.combo_sucursal, true);
            }

			//Control de fechas;
            this.txt_fecha1.Value = Mycls.datebeginofmonth(DateTime.Now.Date.AddMonths(-1));
			// Together with the line above, this defaults the range to the whole previous month.
			// Shown on any day in March, the range is 1 February to the last day of February.
			this.txt_fecha2.Value = Mycls.dateendofmonth(DateTime.Now.Date.AddMonths(-1));
			// The Tags keep the last accepted dates. The Validated handlers compare them with
			// Value to tell a real change from a simple focus change.
			this.txt_fecha1.Tag = Mycls.todate(this.txt_fecha1.Value);
			this.txt_fecha2.Tag = Mycls.todate(this.txt_fecha2.Value);
			this.Cargar_Listas();
			this.loadcircle.Stop();
		}



        /// <summary>
        /// Activar funciones especiales con el teclado
        /// </summary>
		private void cont_cons_movimientos_KeyDown(object sender, KeyEventArgs e)
		{
			//escape
			if (e.KeyCode == System.Windows.Forms.Keys.Escape && !e.Control && !e.Shift && !e.Alt)
			{
				// Escape inside the grid only returns focus to the account box. A second Escape
				// then reaches cmd_close and closes the form.
				e.SuppressKeyPress = true;
				e.Handled = true;
				if (this.grid_movimientos.Focused)
				{
					this.txt_cuenta.Focus();
					return;
				} 
				this.cmd_close.PerformClick();
				return;
			}
			// imprimir (ctrl+P)
			if (e.KeyCode == System.Windows.Forms.Keys.P && e.Control && !e.Shift && !e.Alt)
			{
				// Ctrl+P is consumed only while printing is enabled. Otherwise the key is left
				// unhandled.
				if (this.cmd_imprimir.Enabled)
				{
					e.SuppressKeyPress = true;
					e.Handled = true;
					this.cmd_imprimir.PerformClick();
					return;
				} 
			}
			// actualizar (F11)
			if (e.KeyCode == System.Windows.Forms.Keys.F11 && !e.Control && !e.Shift && !e.Alt)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				this.cmd_actualizar.PerformClick();
				return;
			}
		}


		/// <summary>
		/// Cargar combos y listas
		/// </summary>
		private void Cargar_Listas()
		{  
			// Each row is "display text;code". The hidden second column holds "NO" or "SI", and
			// the other methods read it through Columns[1].CellValue to decide whether anexo
			// filtering applies.
			this.combo_anexo.ClearItems();
			this.combo_anexo.AddItem("NO MOSTRAR ANEXOS;NO");
			this.combo_anexo.AddItem("MOSTRAR ANEXOS;SI");
			this.combo_anexo.Splits[0].DisplayColumns[0].Width = 120;
			this.combo_anexo.Splits[0].DisplayColumns[1].Visible = false;
			// Index 0 is the "NO" row, so the form starts without anexo filtering.
			this.combo_anexo.SelectedIndex = 0;			
		}


		private void cmd_actualizar_Click(object sender, System.EventArgs e)
		{
			this.Cargar_Movimientos();
		}


        /// <summary>
        /// Listar los movimientos contables de una cuenta y c/anexo
        /// </summary>
		private async void Cargar_Movimientos()
		{
            // Errors from the API call or from reading the response end in msgerror_ex. Either
            // way, the lines after the try/catch restart the buttons and the spinner state.
            try
            {
                if (this.m_procesando)
                {
                    sam3_styles.Beep();
                    return;
                }

                // An empty account only beeps. No request is made, and the buttons are still
                // re-enabled below.
                if (this.txt_cuenta.Text.Trim() != "")
                {
                    // The branch id comes from the hidden second column of the selected branch
                    // row. For accounts starting with 1 to 3, ValidarCuenta hides the combo and
                    // forces index 0.
                    int sucursal = Mycls.toint(this.combo_sucursal.Columns[1].CellValue(this.combo_sucursal.SelectedIndex));
                    this.loadcircle.Start();
                    this.cmd_imprimir.Enabled = false;
                    this.cmd_exportar.Enabled = false;
                    this.cmd_consultar.Enabled = false;
                    this.cmd_transacciones.Enabled = false;
                    // isrep=0 marks a grid query, whereas printing sends isrep=1. Dates go out as
                    // yyyy-MM-dd, for example
                    // "isrep=0&cta=1101&fecha1=2024-02-01&fecha2=2024-02-29" before the branch is
                    // appended.
                    string param_api = "isrep=0&cta=" + this.txt_cuenta.Text.Trim() + "&fecha1=" + Mycls.todate(this.txt_fecha1.Value).ToString("yyyy-MM-dd") + "&fecha2=" + Mycls.todate(this.txt_fecha2.Value).ToString("yyyy-MM-dd");
                    param_api = param_api + "&suc=" + sucursal.ToString();
                    if (this.combo_anexo.Columns[1].CellValue(this.combo_anexo.SelectedIndex).ToString() == "SI")
                    {
                        param_api = param_api + "&anextip=" + this.txt_tipocuenta.Text + "&anexo=" + this.txt_anexo.Text.Trim();
                    }
                    else
                    {
                        // The anexo keys are always sent, empty when not filtering, so every
                        // request carries the same parameter set.
                        param_api = param_api + "&anextip=&anexo=";
                    }

                    //Solicitar datos
                    mod_apiresp resp = await this.clscom.Api_Get("srv_cont", "cont_cons_movimientos", param_api, true);

                    // When the response is not valid, the grid and the totals keep whatever they
                    // held, which is usually the cleared state left by Grid_Clear.
                    if (resp.valido)
                    {
                        // Deserializar la respuesta JSON en un DataSet
                        System.Data.DataSet data = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataSet>(resp.content);
                        this.grid_movimientos.DataSource = data.Tables["cont_diario_det"];
                        //configuracion de grid
                        this.txt_saldoinicial.Value = Mycls.todec(data.Tables["config"].Rows[0]["SALDO_INICIAL"]);
                        this.txt_totaldebe.Value = Mycls.todec(data.Tables["config"].Rows[0]["TOTAL_DEBE"]);
                        this.txt_totalhaber.Value = Mycls.todec(data.Tables["config"].Rows[0]["TOTAL_HABER"]);
                        this.txt_saldofinal.Value = Mycls.todec(data.Tables["config"].Rows[0]["SALDO_FINAL"]);
                        // Rows.Count includes the fixed header row, so a count above 1 means at
                        // least one movement was returned.
                        if (this.grid_movimientos.Rows.Count > 1)
                        {
                            this.grid_movimientos.Col = 0;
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
                // Manejar la excepción aquí
                this.clscom.msgerror_ex(ex);
            }

			// This runs after both success and failure, so the buttons disabled above are always
			// restored.
			this.loadcircle.Stop();
			this.cmd_imprimir.Enabled = true;
			this.cmd_exportar.Enabled = true;
			this.cmd_consultar.Enabled = true;
			this.cmd_transacciones.Enabled = true;	
			this.grid_movimientos.Focus();
		}
		

		/// <summary>
		/// Limpiar grid de datos de movimientos
		/// </summary>
		private void Grid_Clear()
		{
            // Binding an empty table and then forcing Rows.Count to 1 leaves only the header row.
            // Any exception is swallowed, because this is called from many event handlers that
            // must not fail.
            try
            {
                // Limpiar el data source y el recuento de filas del grid de movimientos
                this.grid_movimientos.DataSource = new System.Data.DataTable();
                this.grid_movimientos.Rows.Count = 1;
                this.txt_saldoinicial.Value = 0;
                this.txt_totaldebe.Value = 0;
                this.txt_totalhaber.Value = 0;
                this.txt_saldofinal.Value = 0;
            }
            catch { }
		}
		
		/// <summary>
		/// Cerrar formulario
		/// </summary>
		private void cmd_close_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}


		/// <summary>
		/// Permitir acceso a formulario transacciones contables
		/// </summary>
		private void grid_movimientos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//consultar		
			if (e.KeyCode == System.Windows.Forms.Keys.F5 && !e.Control && !e.Shift && !e.Alt)
			{
				// F5 and F7 work only on a data row. Row 0 is the header, so an empty grid just
				// beeps.
				e.SuppressKeyPress = true;
				e.Handled = true;
				if (this.m_procesando)
				{
					sam3_styles.Beep();
					return;
				} 
				if (this.grid_movimientos.Row > 0)
				{
					this.cmd_consultar.PerformClick();
				}
				else
				{
					sam3_styles.Beep();
				} 
			}

			//transacciones		
			if (e.KeyCode == System.Windows.Forms.Keys.F7 && !e.Control && !e.Shift && !e.Alt)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				if (this.m_procesando)
				{
					sam3_styles.Beep();
					return;
				} 
				if (this.grid_movimientos.Row > 0)
				{
					this.cmd_transacciones.PerformClick();
				}
				else
				{
					sam3_styles.Beep();
				} 
			} 
		}		

		private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Shared key handling for the date and combo controls.
			sam3_core.KeysProcessEvent(sender,e,true);
		}

		private void EnableControls(bool estado)
		{
			// Only the print path uses this to lock inputs while the report is produced.
			this.combo_anexo.Enabled = estado;
			this.cmd_actualizar.Enabled = estado;
			this.cmd_imprimir.Enabled = estado;
			this.grid_movimientos.Enabled = estado;
		}


		private void combo_anexo_RowChange(object sender, System.EventArgs e)
		{
			this.Grid_Clear();
			// In "SI" mode, the anexo inputs are shown and the previous and final balance boxes
			// are hidden, while the debit and credit totals stay visible. Both branches empty the
			// anexo fields and lastanexo.
			if (this.combo_anexo.Columns[1].CellValue(this.combo_anexo.SelectedIndex).ToString() == "SI")
			{
				this.txt_anexo.Text = "";
				this.txt_anexo_desc.Text = "";
				this.lastanexo = "";
				this.label_anexo.Visible = true;
				this.txt_anexo.Visible = true;
				this.txt_anexo_desc.Visible = true;
				this.label_saldoinicial.Visible = false;
				this.txt_saldofinal.Visible = false;
				this.txt_saldoinicial.Visible = false;
			}
			else
			{
				this.label_anexo.Visible = false;
				this.txt_anexo.Visible = false;
				this.txt_anexo_desc.Visible = false;
				this.label_saldoinicial.Visible = true;
				this.txt_saldofinal.Visible = true;
				this.txt_saldoinicial.Visible = true;
				this.txt_anexo.Text = "";
				this.txt_anexo_desc.Text = "";
				this.lastanexo = "";
			} 
		}

		private void txt_cuenta_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F5 opens the account picker. On a pick, it fills the code, applies ValidarCuenta,
			// records lastcta so Validating will not search again, and then tabs forward. Any
			// other key goes to the shared Enter handling.
			if (e.KeyCode == System.Windows.Forms.Keys.F5 && !e.Alt && !e.Control && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				this.Grid_Clear();
				SamServer.mod_cont_cuentas_mini p = this.clscom.Lista_Cuentas(this.txt_cuenta.Text,"",true);
				if (p.encontrado == 1)
				{
					this.txt_cuenta.Text = p.cta_codigo;
					this.ValidarCuenta(p);
					this.lastcta = this.txt_cuenta.Text;
					System.Windows.Forms.SendKeys.Send("{TAB}");
					return;
				} 
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
			} 
		}

		/// <summary>
		/// Because the handler is async void, Validating returns at the await and focus moves on
		/// while the search runs. lastcta is updated only after the result has been applied.
		/// </summary>
		private async void txt_cuenta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//buscar cuenta
			if (this.lastcta != this.txt_cuenta.Text)
			{
				this.Grid_Clear();
				if (this.txt_cuenta.Text != "")
				{
					this.ValidarCuenta(await this.clscom.Search_Cuenta(this.txt_cuenta.Text,false,true));
				}
				this.lastcta = this.txt_cuenta.Text;
			} 
		}

		private void ValidarCuenta(SamServer.mod_cont_cuentas_mini cuenta)
		{
			// When the account is not found, only the grid is cleared, and the description and
			// type boxes keep their old text.
			if (cuenta.encontrado == 1)
			{
				this.txt_descripcion.Text = cuenta.cta_nombre;
				this.txt_tipocuenta.Text = cuenta.cta_tipo;
				// The first character of the account code decides whether the branch combo is
				// shown. For example, "4101" gives 4, so the combo is shown, while "1101" gives 1,
				// so the combo is hidden and reset to index 0.
				if ((((this.txt_cuenta.Text.Trim()!=""?Mycls.toint(this.txt_cuenta.Text.Substring(0, 1)):0))) > 3)
				{
					this.Label_sucursal.Visible = true;
					this.combo_sucursal.Visible = true;
				}
				else
				{
					this.combo_sucursal.SelectedIndex = 0;
					this.Label_sucursal.Visible = false;
					this.combo_sucursal.Visible = false;
				}
				this.txt_anexo.Text = "";
				this.txt_anexo_desc.Text = "";
				this.lastanexo = "";
				// Account types 1 to 9 allow anexo filtering. Any other type forces the combo back
				// to "NO" and locks it. Only types 1, 2, 3 and 9 have pickers and lookups in this
				// form.
				if (Mycls.toint(this.txt_tipocuenta.Text) >= 1 && Mycls.toint(this.txt_tipocuenta.Text) <= 9)
				{
					this.combo_anexo.Enabled = true;
				}
				else
				{
					this.combo_anexo.SelectedIndex = 0;
					this.combo_anexo.Enabled = false;
				} 
			}
			else
			{
				this.Grid_Clear();
			} 
		}

		private void txt_fecha1_ValueChanged(object sender, System.EventArgs e)
		{
			// The grid is cleared only when it holds data rows, which avoids resetting the totals
			// needlessly while dates are typed.
			if (this.grid_movimientos.Rows.Count > 1)
			{
				this.Grid_Clear();
			} 
		}

		private void txt_fecha2_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.grid_movimientos.Rows.Count > 1)
			{
				this.Grid_Clear();
			} 
		}		

		private void combo_sucursal_RowChange(object sender, System.EventArgs e)
		{
			if (this.grid_movimientos.Rows.Count > 1)
			{
				this.Grid_Clear();
			} 
		}

		private void txt_anexo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F5 opens a picker chosen by account type: 1 for clients, 2 for suppliers, 3 for
			// employees and 9 for stock articles. Any other type opens nothing. On a pick,
			// lastanexo is set so Validating does not look the value up again.
			if (e.KeyCode == System.Windows.Forms.Keys.F5 && !e.Alt && !e.Control && !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				this.Grid_Clear();
				if (this.txt_tipocuenta.Text == "1")
				{
					SamServer.mod_cxc_clientes_mini p = this.clscom.Lista_Clientes();
					if (p.encontrado == 1)
					{
						this.txt_anexo.Text = p.cliente_num.ToString();
						this.txt_anexo_desc.Text = p.cliente_nombre;
						this.lastanexo = p.cliente_num.ToString();
						System.Windows.Forms.SendKeys.Send("{TAB}");
						return;
					} 
				}
				else
				{
					if (this.txt_tipocuenta.Text == "2")
					{
						SamServer.mod_cxp_proveedores_mini d = this.clscom.Lista_Proveedores();
						if (d.encontrado == 1)
						{
							this.txt_anexo.Text = d.prov_num.ToString();
							this.txt_anexo_desc.Text = d.prov_nombre;
							this.lastanexo = d.prov_num.ToString();
							System.Windows.Forms.SendKeys.Send("{TAB}");
							return;
						} 
					}
					else
					{
						if (this.txt_tipocuenta.Text == "3")
						{
							SamServer.mod_rol_empleados_mini l = this.clscom.Lista_Empleados();
							if (l.encontrado == 1)
							{
								this.txt_anexo.Text = l.empl_numero.ToString();
								this.txt_anexo_desc.Text = l.empl_nombre_comp;
								this.lastanexo = l.empl_numero.ToString();
								System.Windows.Forms.SendKeys.Send("{TAB}");
								return;
							} 
						}
						else
						{
							if (this.txt_tipocuenta.Text == "9")
							{
								SamServer.mod_inv_articulos_mini p = this.clscom.Lista_ArticulosStock(0, "");
								if (p.encontrado == 1)
								{
									this.txt_anexo.Text = p.art_codigo;
									this.txt_anexo_desc.Text = p.art_descripcion;
									this.lastanexo = p.art_codigo;
									System.Windows.Forms.SendKeys.Send("{TAB}");
									return;
								} 
							} 
						} 
					} 
				} 
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
			} 
		}

		private void txt_anexo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// An emptied anexo box clears the description without a lookup. Otherwise
			// EncontrarAnexo fills the description in the background.
			if (this.lastanexo != this.txt_anexo.Text)
			{
				if (this.txt_anexo.Text != "")
				{
					this.EncontrarAnexo();
				}
				else
				{
					this.txt_anexo_desc.Text = "";
				}
				this.lastanexo = this.txt_anexo.Text;
			} 
		}

		private async void EncontrarAnexo()
		{
			// The type is a single value, so at most one of these blocks runs. Types 1 to 3 parse
			// the anexo as a number with tolng, while type 9 uses the trimmed text as an article
			// code. A failed lookup blanks the description.
			if (this.txt_tipocuenta.Text == "1")
			{
				SamServer.mod_cxc_clientes_mini p = await this.clscom.Search_Cliente(Mycls.tolng(this.txt_anexo.Text.Trim()),true);
				if (p.encontrado == 1)
				{
					this.txt_anexo_desc.Text = p.cliente_nombre;
				}
				else
				{
					this.txt_anexo_desc.Text = "";
				} 
			}
			if (this.txt_tipocuenta.Text == "2")
			{
				SamServer.mod_cxp_proveedores_mini p = await this.clscom.Search_Proveedor(Mycls.tolng(this.txt_anexo.Text.Trim()), "", true, false);
				if (p.encontrado == 1)
				{
					this.txt_anexo_desc.Text = p.prov_nombre;
				}
				else
				{
					this.txt_anexo_desc.Text = "";
				} 
			}
			if (this.txt_tipocuenta.Text == "3")
			{
				SamServer.mod_rol_empleados_mini p = await this.clscom.Search_Empleado(Mycls.tolng(this.txt_anexo.Text.Trim()),false,true,0,true);
				if (p.encontrado == 1)
				{
					this.txt_anexo_desc.Text = p.empl_nombre_comp;
				}
				else
				{
					this.txt_anexo_desc.Text = "";
				} 
			}
			if (this.txt_tipocuenta.Text == "9")
			{
				SamServer.mod_inv_articulos_mini p = await this.clscom.Search_Articulo(this.txt_anexo.Text.Trim(),0,true);
				if (p.encontrado == 1)
				{
					this.txt_anexo_desc.Text = p.art_descripcion;
				}
				else
				{
					this.txt_anexo_desc.Text = "";
				} 
			}
		}

		private void cmd_consultar_Click(object sender, System.EventArgs e)
		{
			// Opens the journal entry of the current row using its diard_tipo and diard_numero
			// columns. The header row and an empty grid only beep.
			int row = this.grid_movimientos.Row;
			if (row > 0)
			{
				string tipo = this.grid_movimientos[row, "diard_tipo"].ToString().Trim();
				long numero = Mycls.tolng(this.grid_movimientos[row, "diard_numero"]);
                sist_comunes.ConsultarDiarioComp(tipo, numero, this.MdiParent);
			}
			else
			{
				sam3_styles.Beep();
			} 
		}

        /// <summary>
        /// Imprimir movimientos de cuenta y reporte contable
        /// </summary>
        private void cmd_imprimir_Click(object sender, System.EventArgs e)
		{
			if (this.m_procesando)
			{
				sam3_styles.Beep();
				return;
			} 
			// Builds the same query as Cargar_Movimientos, but with isrep=1, and hands it to the
			// report helper instead of binding the grid.
			if (this.txt_cuenta.Text.Trim() != "")
			{
				int sucursal = Mycls.toint(this.combo_sucursal.Columns[1].CellValue(this.combo_sucursal.SelectedIndex));
				this.EnableControls(false);
				this.loadcircle.Start();
				DateTime fecha1 = Mycls.todate(this.txt_fecha1.Value);
				DateTime fecha2 = Mycls.todate(this.txt_fecha2.Value);
				string param_api = "isrep=1&cta=" + this.txt_cuenta.Text.Trim() + "&fecha1=" + Mycls.todate(this.txt_fecha1.Value).ToString("yyyy-MM-dd") + "&fecha2=" + Mycls.todate(this.txt_fecha2.Value).ToString("yyyy-MM-dd");
				param_api = param_api + "&suc=" + sucursal.ToString();
				if (this.combo_anexo.Columns[1].CellValue(this.combo_anexo.SelectedIndex).ToString() == "SI")
				{
					param_api = param_api + "&anextip=" + this.txt_tipocuenta.Text + "&anexo=" + this.txt_anexo.Text.Trim();
				}
				else
				{
					param_api = param_api + "&anextip=&anexo=";
				}
				// Report_Addparam is called after Report_Init, so the header parameters below
				// attach to this report.
				this.clscom.Report_Init("srv_cont", "cont_cons_movimientos", param_api, "cont_diario_det", "", "", "");
				this.clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
				// The branch parameter is added only for a specific branch and is printed with two
				// digits, so branch 5 becomes "05".
				if (sucursal > 0)
				{
					this.clscom.Report_Addparam("sucursal", sucursal.ToString("00"));
				}
				if (this.combo_anexo.Columns[1].CellValue(this.combo_anexo.SelectedIndex).ToString() == "SI")
				{
					this.clscom.Report_Addparam("anexo", this.txt_anexo.Text + " - " + this.txt_anexo_desc.Text);
				}
				this.clscom.Report_PrintExt2("","",true,true);
				this.loadcircle.Stop();
				this.EnableControls(true);
			}
			else
			{
				sam3_styles.Beep();
			} 
		}

		private void cmd_transacciones_Click(object sender, System.EventArgs e)
		{
			// Focus moves to the grid first. The origin, reference and classification are then
			// read from the current row's diarh_ columns, and any read or open failure is reported
			// through msgerror_ex.
			this.grid_movimientos.Focus();
			if (this.grid_movimientos.Row > 0)
			{
				try
				{
					int clasifica = Mycls.toint(this.grid_movimientos[this.grid_movimientos.Row, "diarh_clasificacion"]);
					int origen = Mycls.toint(this.grid_movimientos[this.grid_movimientos.Row, "diarh_tipo_refer"]);
					long referencia = Mycls.tolng(this.grid_movimientos[this.grid_movimientos.Row, "diarh_referencia"]);
					sist_comunes.ConsultarDiarioTrans(origen,referencia,clasifica,this.MdiParent);
				}
				catch(Exception ex)
				{
					this.clscom.msgerror_ex(ex);
				}
			}
			else
			{
				sam3_styles.Beep();
			} 
		}

		private void grid_movimientos_Click(object sender, System.EventArgs e)
		{
		}

		private void txt_fecha1_Validated(object sender, System.EventArgs e)
		{
			// When the start date really changes, the end date snaps to the end of that month, so
			// a start of 10 April gives an end of 30 April. Both Tags are refreshed so that
			// fecha2's own Validated sees no change.
			if (Mycls.todate(this.txt_fecha1.Tag) != Mycls.todate(this.txt_fecha1.Value))
			{
				this.txt_fecha2.Value = Mycls.dateendofmonth(this.txt_fecha1.Value);
				this.Grid_Clear();
				this.txt_fecha1.Tag = Mycls.todate(this.txt_fecha1.Value);
				this.txt_fecha2.Tag = Mycls.todate(this.txt_fecha2.Value);
			} 
		}

		private void txt_fecha2_Validated(object sender, System.EventArgs e)
		{
			// A changed end date only clears the grid and records the new value, leaving the start
			// date untouched.
			if (Mycls.todate(this.txt_fecha2.Tag) != Mycls.todate(this.txt_fecha2.Value))
			{
				this.Grid_Clear();
				this.txt_fecha2.Tag = Mycls.todate(this.txt_fecha2.Value);
			} 
		}
        
	}
}
