/*
 * Shows supplier debit notes filtered by date range, supplier number and search text, and starts
 * the actions taken on the selected note. When the form is shown, an init call to the "srv_cxp"
 * service returns the permission string, the current date and the supplier closing date. The date
 * range is then set to the last thirty days and Lista_Cargar fills the grid from the same service.
 * Row colours depend on the voided flag and the closing date. Each action button first checks
 * m_permiso, so no action is allowed until the init call has filled it. Designer-assigned shortcut
 * keys reach cxc_trans_cobros_KeyDown, which presses the matching button.
 */
using SamServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
	public partial class cxp_trans_nds
		: Form
	{
		/// <summary>
		/// Supplier closing date from the init call; AfterScroll compares each note date against
		/// it. It keeps its default value until that call succeeds.
		/// </summary>
		System.DateTime m_fechacierre;
		public cxp_trans_nds()
		{

			InitializeComponent();
		}

		#region Definición de variables 

		/// <summary>
		/// Shared client for every server call, message box, report and audit view on this form.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();
		/// <summary>
		/// Permission string from the init call. It stays empty if that call fails, and every
		/// action passes it to PermisoLeerEspecifico before doing anything.
		/// </summary>
		private String m_permiso = "";
		#endregion

		/// <summary>
		/// Restores the saved window position and replaces the designer grid settings: 21-pixel
		/// rows, whole-row selection and an always-on highlight. The highlight and focus
		/// backgrounds start transparent, with grey double borders. Row colours come later from
		/// AfterScroll and grid_lista_AfterRowColChange.
		/// </summary>
		private void cxc_trans_cobros_Load(System.Object sender, System.EventArgs e)
		{
			this.loadcircle.Stop();
			this.txt_proveedor.BackColor = sam3_styles.ColorBackClientes1;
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
        }

		/// <summary>
		/// Runs after Load so the window is already visible while the init request is pending. If
		/// the response is not valid, the dates stay empty and m_permiso stays blank, but the list
		/// still loads.
		/// </summary>
		private async void cxc_trans_cobros_Shown(System.Object sender, System.EventArgs e)
		{
			this.loadcircle.Start();
			label_registros.Text = "...";
            mod_apiresp resp = await clscom.Api_Get("srv_cxp", "cxp_trans_nds_init", "", true, e_servidor.local);
            if (resp.valido)
            {
                JObject jsonresult = JsonConvert.DeserializeObject<JObject>(resp.content);
                m_permiso = jsonresult["config"].First["PERMISO"].ToString();
                txt_fecha2.Value = Mycls.todate(jsonresult["config"].First["FECHAACTUAL"]);
                // The start date is the server's current date minus thirty days, so the first list
                // covers the last month up to today.
                txt_fecha1.Value = Mycls.todate(jsonresult["config"].First["FECHAACTUAL"]).AddDays(-30);
                m_fechacierre = Mycls.todate(jsonresult["config"].First["FECHACIERRE_PROVS"]);
            }
            loadcircle.Stop();
            label_registros.Text = "";
            // Lista_Cargar is async void and is not awaited. The column setup and focus below may
            // run before the grid has been filled.
            Lista_Cargar(false);
            if (sam3_core.m_usersession.usuario_administrador == 1)
            {
                cmd_auditoria.Visible = true;
            }
            sam3_core.GridSeteaColumnas(grid_lista.Cols["not_prov_nombre"].Index, grid_lista);
            grid_lista.Focus();
		}

		/// <summary>
		/// Saves the position only when the window is not minimized, because a minimized form
		/// reports a placeholder location rather than its real place on screen.
		/// </summary>
		private void cxc_trans_cobros_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if (WindowState != FormWindowState.Minimized) {
				sam3_core.SaveSettingUsrInt(Name, "left", Left);
				sam3_core.SaveSettingUsrInt(Name, "top", Top);
			}
		}

		/// <summary>
		/// Handles shortcuts for the whole form. It does nothing while a grid cell editor is open,
		/// so keys typed into a cell are not taken as commands. Buttons are pressed through
		/// PerformClick, which does nothing when a button is disabled or hidden.
		/// </summary>
		private void cxc_trans_cobros_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
            if (grid_lista.Editor == null)
            {
                // Escape from the grid moves to the search box. Escape from anywhere else closes
                // the form.
                if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    if (grid_lista.Editor == null)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        if (grid_lista.Focused)
                        {
                            txt_buscar.Focus();
                        }
                        else
                        {
                            cmd_salir.PerformClick();
                        }
                        return;
                    }
                }
                else if (e.KeyCode == Keys.F9 && e.Control == true && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    Contabilizar();
                    return;
                }
                else if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_nuevo.PerformClick();
                    return;
                }
                else if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_anular.PerformClick();
                    return;
                }
                else if (e.KeyCode == Keys.F6 && e.Control == false && e.Alt == false && e.Shift == false && cmd_modificar.Enabled == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_modificar.PerformClick();
                    return;
                }
                else if (e.KeyCode == Keys.F10 && e.Control == false && e.Shift == false && e.Alt == false && cmd_auditoria.Visible == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_auditoria.PerformClick();
                    return;
                }
                else if (e.KeyCode == Keys.F11 && e.Control == false && e.Shift == false && e.Alt == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_actualizar.PerformClick();
                    return;
                }
                else if (e.KeyCode == Keys.P && e.Control == true && e.Alt == false && e.Shift == false && cmd_imprimir.Enabled == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_imprimir.PerformClick();
                }
            }
		}

		/// <summary>
		/// Reloads the grid from the server using the current filters. When recordarrow is true, it
		/// tries to put back the previous scroll position and selected row. The refresh button
		/// stays disabled during the request so loads cannot overlap. Errors are reported through
		/// msgerror_ex, and the spinner, button and focus are restored afterwards in every case.
		/// </summary>
		public async void Lista_Cargar(bool recordarrow)
		{
			try {
				int lastrow = grid_lista.Row;
				int lasttoprow = grid_lista.TopRow;
				DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
				DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
				// An empty supplier box becomes 0, so the query always carries a numeric supplier
				// value.
				if (txt_proveedor.Value == null)
					txt_proveedor.Value = 0;
                this.loadcircle.Start();
                cmd_actualizar.Enabled = false;
				label_registros.Text = "...";
				// Dates are sent as yyyy-MM-dd no matter how the edit boxes display them
				// (dd/MM/yyyy).
				String parameters = "fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
				// The search text is added URL-encoded, so an ampersand or equals sign
				// typed by the user stays inside the parameter.
				parameters += "&proveedor=" + txt_proveedor.Value.ToString() + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
				mod_apiresp x = await clscom.Api_Get("srv_cxp", "cxp_trans_nds_lista", parameters, true, e_servidor.local);
				if (x.valido) {
					// The response holds two tables: "cxp_notas" feeds the grid and "config"
					// supplies the record count text. If the response is not valid, the old rows
					// stay and the label keeps showing "...".
					DataSet ds = JsonConvert.DeserializeObject<DataSet>(x.content);
					grid_lista.DataSource = ds.Tables["cxp_notas"];
					label_registros.Text = ds.Tables["config"].Rows[0]["registros"].ToString();
					if (recordarrow) {
						// A saved position is put back only if it is a data row past the first one
						// and still exists. For example, a saved row 40 is dropped when the new
						// list has only 30 rows.
						if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
							grid_lista.TopRow = lasttoprow;
						if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
							grid_lista.Row = lastrow;
					}
				}
				// Colours the rows now in view, since a new data source brings no row styles.
				AfterScroll();
				if (grid_lista.Rows.Count > 1) {
					grid_lista.Col = 0;
				}
			} catch (Exception ex) {
				clscom.msgerror_ex(ex, "", "");
			}
            this.loadcircle.Stop();
            cmd_actualizar.Enabled = true;
			grid_lista.Focus();
		}

		/// <summary>
		/// Colours rows by state. Voided notes are pink. Notes dated on or before m_fechacierre are
		/// black on white. Later notes are blue on white. With row 0 it colours every visible row,
		/// from TopRow to BottomRow (for example 5 to 24, 20 rows). With any other value it colours
		/// only that row.
		/// </summary>
		private void AfterScroll(int row = 0)
		{
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                for (int i = ((row == 0) ? grid_lista.TopRow : row); i <= ((row == 0) ? grid_lista.BottomRow : row); i++)
                {
                    if (Mycls.toint(grid_lista[i, "not_anulada"]) == 1)
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = Color.Pink;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
                    }
                    else if (Mycls.todate(grid_lista[i, "not_fecha"]) <= m_fechacierre)
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }
                }
            }
		}

		private void grid_lista_Click(System.Object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// F5 opens the view form only when the grid has focus; the form-level handler does not map
		/// F5.
		/// </summary>
		private void grid_lista_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false) {
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_consultar.PerformClick();
				return;
			}
		}

		/// <summary>
		/// Rows are coloured only when they come into view, so every scroll has to colour the newly
		/// visible range.
		/// </summary>
		private void grid_lista_AfterScroll(System.Object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			AfterScroll();
		}
		private void grid_lista_AfterSort(System.Object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
		{
			AfterScroll();
		}

		/// <summary>
		/// Passes false, so a manual refresh always starts again at the top of the list.
		/// </summary>
		private void cmd_actualizar_Click(System.Object sender, System.EventArgs e)
		{
			Lista_Cargar(false);
			grid_lista.Focus();
		}

		/// <summary>
		/// Shared by the search and date boxes, which leave key handling to the common routine.
		/// </summary>
		private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}

		/// <summary>
		/// Needs the create permission. A new entry form is set up in create mode before it is
		/// shown.
		/// </summary>
		private void cmd_nuevo_Click(System.Object sender, System.EventArgs e)
		{
			if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear, false) == false) {
				clscom.msgexcl("Usuario No autorizado.", "");
				return;
			}
			//Control de solo una instancia de este programa
			if (sam3_core.FormaExiste("cxp_trans_nds_data") == false) {
				cxp_trans_nds_data frm = new cxp_trans_nds_data();
				frm.Transacc_Crear();
				frm.MdiParent = sam3_core.m_mainform;
				frm.Show();
				frm.Focus();
				frm.WindowState = FormWindowState.Normal;
			} else {
				clscom.msgexcl("Ya existe un comprobante en creación/modificación", "");
				sam3_core.FormaEnfocarSiExiste("cxp_trans_nds_data", MdiParent);
			}
		}

		/// <summary>
		/// Needs the modify permission. Row 0 is the header, so a data row must be selected. The
		/// note type and number identify the note for the entry form. Voided notes are refused
		/// before any form opens.
		/// </summary>
		private void cmd_modificar_Click(System.Object sender, System.EventArgs e)
		{
			if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod, false) == false) {
				clscom.msgexcl("Usuario No autorizado.", "");
				return;
			}
			if (grid_lista.Row > 0) {
				try {
					if (Mycls.toint(grid_lista[grid_lista.Row, "not_anulada"]) == 1) {
						clscom.msgerror("Comprobante anulado, no puede ser modificado", "");
						return;
					}

					string id = grid_lista[grid_lista.Row, "not_tipo"].ToString();
					long num_tra = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);
					if (sam3_core.FormaExiste("cxp_trans_nds_data") == false) {
						cxp_trans_nds_data frm = new cxp_trans_nds_data();
                        frm.MdiParent = MdiParent;
						// Transacc_Modificar is called before Show, so the form is loaded before
						// it appears.
						frm.Transacc_Modificar(id, num_tra);
						frm.Show();
						frm.Focus();
					} else {
						clscom.msgexcl("Ya existe un comprobante en creación/modificación", "");
						sam3_core.FormaEnfocarSiExiste("cxp_trans_nds_data", sam3_core.m_mainform);
					}
				} catch (Exception ex) {
					clscom.msgerror_ex(ex, "", "");
				}
			} else {
				sam3_styles.Beep();
			}
		}

		/// <summary>
		/// Needs the consult permission. An open view form is reused and loaded with the selected
		/// note; otherwise a new one is created as a child of the same MDI parent.
		/// </summary>
		private void cmd_consultar_Click(System.Object sender, System.EventArgs e)
		{
			grid_lista.Focus();
			if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons, false) == false) {
				clscom.msgexcl("Usuario No autorizado.", "");
				return;
			}
			if (grid_lista.Row > 0) {
				try {
					string tra_id = grid_lista[grid_lista.Row, "not_tipo"].ToString();
					long tra_numero = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);
					cxp_trans_nds_ver frm = (cxp_trans_nds_ver)sam3_core.FormaGetObj("cxp_trans_nds_ver");
					if (frm == null) {
						frm = new cxp_trans_nds_ver();
                        frm.MdiParent = MdiParent;
					}
					frm.Transacc_Consultar(tra_id, tra_numero);
					frm.Show();
					frm.Focus();
				} catch (Exception ex) {
					clscom.msgerror_ex(ex, "", "");
				}
			} else {
				sam3_styles.Beep();
			}
		}

		/// <summary>
		/// Needs the maintenance permission. The row's values are read before the modal dialog
		/// opens. The row index is kept in xrow, so the success update after the await marks the
		/// original row even if the selection moves during the request.
		/// </summary>
		private async void cmd_anular_Click(System.Object sender, System.EventArgs e)
		{
			grid_lista.Focus();
			if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false) == false) {
				clscom.msgexcl("Usuario No autorizado.", "");
				return;
			}
			if (grid_lista.Row > 0) {
				try {
					int anulada = Mycls.toint(grid_lista[grid_lista.Row, "not_anulada"]);
					int xrow = grid_lista.Row;
					string tra_id = grid_lista[grid_lista.Row, "not_tipo"].ToString();
					long tra_numero = Mycls.tolng(grid_lista[grid_lista.Row, "not_numero"]);
					DateTime tra_fecha = Mycls.todate(grid_lista[grid_lista.Row, "not_fecha"]);
					decimal total = Mycls.todec(grid_lista[grid_lista.Row, "not_valor"]);
					string prov_nombre = grid_lista[grid_lista.Row, "not_prov_nombre"].ToString();

					// A note already marked as voided in the grid does not open the void dialog.
					if (anulada == 0) {
						var anulform = new cxp_trans_anulacion();
						anulform.txt_trans_tipo.Text = tra_id;
						anulform.txt_trans_numero.Value = tra_numero;
						anulform.txt_proveedor_nombre.Text = prov_nombre;
						anulform.txt_fecha.Value = tra_fecha;
						anulform.txt_total.Value = total;
						anulform.ShowDialog();
						if (anulform.DialogResult == DialogResult.OK) {
							// Buttons that could start another action stay disabled during the
							// server call. They are enabled again at the end on every path.
							this.loadcircle.Start();
							cmd_anular.Enabled = false;
                            cmd_nuevo.Enabled = false;
							cmd_consultar.Enabled = false;
                            bool procesado = false;
							// The reason typed in the dialog is sent as the request body; the type
							// and number go in the query.
							string parms = "tipo=" + tra_id + "&num=" + tra_numero.ToString();
							if ((await clscom.Api_Post(anulform.txt_motivo.Text, "srv_cxp", "cxp_trans_nds_data_anul", parms, true, e_servidor.local)).valido)
							{
                                procesado = true;
                            }
                            if (procesado)
                            {
                                // On success the row is marked locally without reloading. Because
                                // this is the current row, the focus and highlight styles also
                                // turn pink to match.
                                grid_lista[xrow, "not_anulada"] = 1;
                                grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
                                grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
                                grid_lista.Styles.Focus.BackColor = Color.Pink;
                                grid_lista.Styles.Focus.ForeColor = Color.Black;
                                grid_lista.Styles.Highlight.BackColor = Color.Pink;
                                grid_lista.Styles.Highlight.ForeColor = Color.Black;
                            }
						}
						// The dialog is disposed only after its reason text has been read for the
						// request.
						anulform.Dispose();
					}

				} catch (Exception ex) {
					clscom.msgerror_ex(ex, "", "");
				}
			} else {
				sam3_styles.Beep();
			}
            this.loadcircle.Stop();
            cmd_anular.Enabled = true;
            cmd_nuevo.Enabled = true;
            cmd_consultar.Enabled = true;
			grid_lista.Focus();
		}

		/// <summary>
		/// Needs the print permission. It builds a report for the selected note from the print
		/// endpoint, listing the tables it expects, and then prints it.
		/// </summary>
		private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
		{
			if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print, false) == false) {
				clscom.msgexcl("Usuario No autorizado.", "");
				return;
			}
			if (grid_lista.Row > 0) {
				try {
					string tra_id = grid_lista[grid_lista.Row, "not_tipo"].ToString();
					long tra_numero = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);
					string parms = "tipo=" + tra_id + "&num=" + tra_numero.ToString();
					clscom.Report_Init("srv_cxp", "cxp_trans_nds_print", parms, "cxp_notas", "cxp_kardex", "cxp_cruces", "");
					clscom.Report_PrintExt2("", "", true, true);
				} catch (Exception ex) {
					clscom.msgerror_ex(ex, "", "");
				}
			} else {
				sam3_styles.Beep();
			}
			grid_lista.Focus();
		}

		/// <summary>
		/// Checks for an administrator again here, although non-administrators never see the
		/// button.
		/// </summary>
		private void cmd_auditoria_Click(System.Object sender, System.EventArgs e)
		{
			if (sam3_core.m_usersession.usuario_administrador != 1) {
				clscom.msgexcl("Usuario No autorizado.", "");
				return;
			}
			if (grid_lista.Row > 0) {
				try {
					string tra_id = grid_lista[grid_lista.Row, "not_tipo"].ToString();
					long tra_numero = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);
					clscom.AuditoriaVer("PR", "DEBITO", 0, tra_id, tra_numero);
				} catch (Exception ex) {
					clscom.msgerror_ex(ex, "", "");
				}
			} else {
				sam3_styles.Beep();
			}
		}

		/// <summary>
		/// Closing raises FormClosed, which saves the window position.
		/// </summary>
		private void cmd_close_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Makes any in-cell text editor read-only, so opening a cell never changes the listed
		/// data.
		/// </summary>
		private void grid_lista_SetupEditor(System.Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			//this is "EditControl" - grid doesn't care what it actually is
			if (grid_lista.Editor is TextBox) {
				(grid_lista.Editor as TextBox).ReadOnly = true;
			}
		}

		/// <summary>
		/// Sends the selected note to the single-note posting endpoint with no body. The grid is
		/// neither updated nor reloaded afterwards.
		/// </summary>
		private async void Contabilizar()
		{
			// Posting needs the same permission as voiding.
			if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false) == false) {
				clscom.msgexcl("Usuario No autorizado.", "");
				return;
			}
			try {
				if (grid_lista.Row > 0) {
					string tra_id = grid_lista[grid_lista.Row, "not_tipo"].ToString();
					long tra_numero = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);
					this.loadcircle.Start();
					String parameters = "tipo=" + tra_id + "&num=" + tra_numero.ToString();
					if ((await clscom.Api_Post(null, "srv_cxp", "cxp_proc_contabilizacion_indiv", parameters, true, e_servidor.local)).valido)
					{ }
				} else {
					sam3_styles.Beep();
				}
			} catch (Exception ex) {
				clscom.msgerror_ex(ex, "", "");
			}
            this.loadcircle.Stop();
			grid_lista.Focus();
		}

		/// <summary>
		/// F5 opens the supplier picker only while the box is editable. When a supplier is chosen
		/// (encontrado == 1), its number is stored in both Tag and Value, so Validated sees no
		/// change and does not look it up again. TAB then moves focus on. Other keys go to the
		/// shared key routine.
		/// </summary>
		private void txt_proveedor_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_proveedor.ReadOnly == false) {
				e.Handled = true;
				e.SuppressKeyPress = true;
				var x = clscom.Lista_Proveedores();
				if (x.encontrado == 1) {
					txt_proveedor.Tag = x.prov_num;
					txt_proveedor.Value = x.prov_num;
					txt_proveedor_nombre.Text = x.prov_nombre;
					SendKeys.Send("{TAB}");
					return;
				}
			} else {
				sam3_core.KeysProcessEvent(sender, e, true);
			}
		}

		/// <summary>
		/// Tag holds the supplier number that matches the shown name. Only a typed number that
		/// differs triggers a search, for example Tag 12 with Value 15. The result then replaces
		/// the number, the Tag and the name together.
		/// </summary>
		private async void txt_proveedor_Validated(System.Object sender, System.EventArgs e)
		{
			if (Mycls.tolng(txt_proveedor.Tag) != Mycls.tolng(txt_proveedor.Value)) {
				SamServer.mod_cxp_proveedores_mini x = await clscom.Search_Proveedor(txt_proveedor.Value, "", false, false);
				txt_proveedor.Tag = x.prov_num;
				txt_proveedor.Value = x.prov_num;
				txt_proveedor_nombre.Text = x.prov_nombre;
			}
		}

		/// <summary>
		/// Acts only when the row changes to a data row. A row at the visible edge may have moved
		/// into view without being coloured yet, so it is coloured first. Its colours are then
		/// copied into the focus and highlight styles, so the selected row keeps its state colour;
		/// for example, it stays pink on a voided note.
		/// </summary>
		private void grid_lista_AfterRowColChange(System.Object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			if (e.OldRange.r1 != e.NewRange.r1) {
				if (e.NewRange.r1 > 0) {
					if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow) {
						AfterScroll(e.NewRange.r1);
					}
					grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
					grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
					grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
					grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
				}
			}
		}

		
	}
}
