/*
 * Lists bank transactions for one account and a date range, fetched from the "srv_ban" service,
 * and launches the create, modify, view, annul, print and audit actions for the selected row. Load
 * restores the window position and restyles the grid. Shown then fetches the permission string and
 * server date and triggers the first list load. Lista_Cargar binds the returned table, and
 * AfterScroll colors only the rows currently visible, so scroll, sort and row-change events
 * repaint again. The new, modify, view, annul and print handlers check m_permiso, which stays
 * empty until Shown's init call succeeds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class ban_trans_nds : Form
	{
		/// <summary>
		/// Shared helper used for every API call, message box, report and lookup in this form.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();
		/// <summary>
		/// Permission string from the init call; it stays "" if that call fails or has not returned
		/// yet.
		/// </summary>
		private string m_permiso = "";
		public ban_trans_nds()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Overrides several designer grid settings: rows from 19 to 21 pixels, selection from
		/// RowRange to Row, highlight from Never to Always.
		/// </summary>
		private void cxc_trans_cobros_Load(object sender, System.EventArgs e)
		{
			loadcircle.Stop();
			txt_banco.BackColor = sam3_styles.ColorBackCaja1;
			// An empty Tag gives txt_banco_Validated a non-null value to compare against the text.
			txt_banco.Tag = "";
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
			grid_lista.Rows.MaxSize = 21;
			grid_lista.Rows.DefaultSize = 21;
			grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
			grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			// These start transparent; grid_lista_AfterRowColChange later copies the current row's
			// colors into them.
			grid_lista.Styles.Highlight.BackColor = Color.Transparent;
			grid_lista.Styles.Focus.BackColor = Color.Transparent;
			grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
			grid_lista.Styles.Focus.Border.Width = 1;
			grid_lista.Styles.Focus.Border.Color = Color.Gray;
			grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
			grid_lista.Styles.Highlight.Border.Width = 2;
			grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
			grid_lista.Styles.Highlight.Border.Color = Color.Gray;
		}
		/// <summary>
		/// Shows the spinner while reading the init config, then loads the list whether or not init
		/// succeeded.
		/// </summary>
		private async void cxc_trans_cobros_Shown(object sender, System.EventArgs e)
		{
			loadcircle.Start();
			label_registros.Text = "...";
			try {
				mod_apiresp d_result = await clscom.Api_Get("srv_ban", "ban_trans_nds_init", "", true, e_servidor.local);
				if (d_result.valido) {
					Newtonsoft.Json.Linq.JObject dbResult = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(d_result.content);
					// Reads the first element of the "config" array; a missing key throws and is
					// reported by the catch below.
					m_permiso = dbResult["config"].First["PERMISO"].ToString();
					txt_fecha2.Value = Mycls.todate(dbResult["config"].First["FECHAACTUAL"]);
					// The default range starts 30 days before the server's current date and ends
					// on it.
					txt_fecha1.Value = Mycls.todate(dbResult["config"].First["FECHAACTUAL"]).AddDays(-30);
				}
			}
			catch (Exception ex) {
				clscom.msgerror_ex(ex);
			}
			loadcircle.Stop();
			label_registros.Text = "";
			// Lista_Cargar is async void and is not awaited, so the audit button and focus are set
			// before the list arrives.
			Lista_Cargar(false);
			if (sam3_core.m_usersession.usuario_administrador == 1) {
				cmd_auditoria.Visible = true;
			}
			grid_lista.Focus();
		}
		private void cxc_trans_cobros_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// A minimized window does not report a usable position, so none is saved then.
			if (WindowState != FormWindowState.Minimized) {
				sam3_core.SaveSettingUsrInt(Name, "left", Left);
				sam3_core.SaveSettingUsrInt(Name, "top", Top);
			}
		}
		/// <summary>
		/// KeyPreview is on, so the form sees keys before its controls; shortcuts act only while no
		/// grid cell editor is open. F6, F10 and Ctrl+P also require their button to be enabled or
		/// visible.
		/// </summary>
		private void cxc_trans_cobros_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((grid_lista.Editor is null)) {
				if (e.KeyCode == System.Windows.Forms.Keys.Escape & !e.Control & !e.Alt & !e.Shift) {
					e.Handled = true;
					e.SuppressKeyPress = true;
					if (grid_lista.Focused) {
						// Escape from the grid first moves to the search box; a second Escape, now
						// outside the grid, closes the form.
						txt_buscar.Focus();
					} else {
						cmd_close.PerformClick();
					}
				} else if (e.KeyCode == System.Windows.Forms.Keys.F4 & !e.Control & !e.Alt & !e.Shift) {
					e.Handled = true;
					e.SuppressKeyPress = true;
					cmd_nuevo.PerformClick();
				} else if (e.KeyCode == System.Windows.Forms.Keys.F3 & !e.Control & !e.Alt & !e.Shift) {
					e.Handled = true;
					e.SuppressKeyPress = true;
					cmd_anular.PerformClick();
				} else if (e.KeyCode == System.Windows.Forms.Keys.F6 & !e.Control & !e.Alt & !e.Shift & cmd_modificar.Enabled) {
					e.Handled = true;
					e.SuppressKeyPress = true;
					cmd_modificar.PerformClick();
				} else if (e.KeyCode == System.Windows.Forms.Keys.F10 & !e.Control & !e.Shift & !e.Alt & cmd_auditoria.Visible) {
					e.Handled = true;
					e.SuppressKeyPress = true;
					cmd_auditoria.PerformClick();
				} else if (e.KeyCode == System.Windows.Forms.Keys.F11 & !e.Control & !e.Shift & !e.Alt) {
					e.Handled = true;
					e.SuppressKeyPress = true;
					cmd_actualizar.PerformClick();
				} else if (e.KeyCode == Keys.P & e.Control & !e.Alt & !e.Shift & cmd_imprimir.Enabled) {
					e.Handled = true;
					e.SuppressKeyPress = true;
					cmd_imprimir.PerformClick();
				}
			}
        }
		/// <summary>
		/// Reloads the grid from the server with the current filters. With recordarrow true it
		/// restores the previous top row and current row when they still fit. For example, a saved
		/// row 15 is not restored if the new list has 10 data rows (Rows.Count 11).
		/// </summary>
		public async void Lista_Cargar(bool recordarrow)
		{
			try {
				// Positions are captured before the reload, since rebinding the DataSource resets
				// them.
				int lastrow = grid_lista.Row;
				int lasttoprow = grid_lista.TopRow;
				DateTime dtfrom = Mycls.todate(txt_fecha1.Value);
				DateTime dtto = Mycls.todate(txt_fecha2.Value);
				loadcircle.Start();
				cmd_actualizar.Enabled = false;
				label_registros.Text = "...";

				// The search text is URL-encoded, the other values are joined as typed. Dates are
				// sent as yyyy-MM-dd whatever the display format, for example 2024-03-05 for a
				// field shown as 05/03/2024.
				string xdata = "banco=" + txt_banco.Text + "&fecha1=" + dtfrom.ToString("yyyy-MM-dd") + "&fecha2=" + dtto.ToString("yyyy-MM-dd") + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
				mod_apiresp d_result = await clscom.Api_Get("srv_ban", "ban_trans_nds_lista", xdata, true, e_servidor.local);
				if (d_result.valido) {
					DataSet api_ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(d_result.content);
					// The grid shows the "ban_banco_head" table; "config" supplies the record
					// count shown in the label.
					grid_lista.DataSource = api_ds.Tables["ban_banco_head"];
					label_registros.Text = api_ds.Tables["config"].Rows[0]["registros"].ToString();
					if (recordarrow == true) {
						// Row 0 is the fixed header, so only positions below it are restored; row
						// 1 is the default anyway.
						if (lasttoprow > 1 & lasttoprow < grid_lista.Rows.Count) {
							grid_lista.TopRow = lasttoprow;
						}
						if (lastrow > 1 & lastrow < grid_lista.Rows.Count) {
							grid_lista.Row = lastrow;
						}
					}
				}
				// pintar
				AfterScroll();
				// val grid
				if (grid_lista.Rows.Count > 1) {
					// Only when at least one data row exists below the header.
					grid_lista.Col = 0;
				}
			} catch (Exception ex) {
				clscom.msgerror_ex(ex);
			}
			// Reached after both success and a caught exception, so the spinner and refresh button
			// are always reset.
			loadcircle.Stop();
			cmd_actualizar.Enabled = true;
			grid_lista.Focus();
		}
		/// <summary>
		/// Colors rows by state; row 0 means every visible row from TopRow to BottomRow, any other
		/// value only that row. The first matching rule wins: annulled is pink, pending has gray
		/// text, dated on or before the account's last reconciliation has black text, otherwise
		/// blue text. A row both annulled and pending is pink.
		/// </summary>
		private void AfterScroll(int row = 0)
		{
			// pintar filas visibles
			if ((grid_lista.TopRow >= 0 & grid_lista.BottomRow > 0)) {
				for (int i = row == 0 ? grid_lista.TopRow : row; i <= (row == 0 ? grid_lista.BottomRow : row); i++) {
					if (Mycls.toint(grid_lista[i, "banh_anulada"]) == 1) {
						grid_lista.Rows[i].StyleNew.BackColor = Color.Pink;
						grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
					} else if (Mycls.toint(grid_lista[i, "banh_enespera"]) == 1) {

						grid_lista.Rows[i].StyleNew.BackColor = Color.White;
						grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(80, 80, 80);
					} else if (Mycls.todate(grid_lista[i, "banh_fecha"]) <= Mycls.todate(grid_lista[i, "bancta_ult_conciliacion"])) {
						grid_lista.Rows[i].StyleNew.BackColor = Color.White;
						grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
					} else {
						grid_lista.Rows[i].StyleNew.BackColor = Color.White;
						grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
					}
				}
			}
		}
		private void grid_lista_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// F5 opens the viewer only while the grid has focus; the form-level handler does not map
		/// F5.
		/// </summary>
		private void grid_lista_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 & !e.Control & !e.Alt & !e.Shift) {
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_consultar.PerformClick();
			}
		}
		/// <summary>
		/// Coloring covers only visible rows, so newly scrolled-in rows need painting.
		/// </summary>
		private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			AfterScroll();
		}
		/// <summary>
		/// Sorting moves rows, so the visible rows must be repainted.
		/// </summary>
		private void grid_lista_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
		{
			AfterScroll();
		}
		/// <summary>
		/// Reloads without restoring the previous position.
		/// </summary>
		private void cmd_actualizar_Click(System.Object sender, System.EventArgs e)
		{
			Lista_Cargar(false);
			grid_lista.Focus();
		}
		/// <summary>
		/// Shared key handling for the filter fields, passed to the common helper.
		/// </summary>
		private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}
		/// <summary>
		/// Allows one edit form at a time, found by its name; if one exists it is brought to front
		/// instead.
		/// </summary>
		private void cmd_nuevo_Click(object sender, EventArgs e)
		{
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear)) {
				clscom.msgexcl("Usuario No autorizado.");
				return;
			}
			if (!sam3_core.FormaExiste("ban_trans_nds_data")) {
				ban_trans_nds_data d_form = new ban_trans_nds_data();
				// The form is set to creation mode before it gets a parent and is shown.
				d_form.Transacc_Crear();
				d_form.MdiParent = sam3_core.m_mainform;
				d_form.Show();
				d_form.Focus();
				d_form.WindowState = FormWindowState.Normal;
			} else {
				clscom.msgexcl("Ya existe un comprobante en creación/modificación");
				sam3_core.FormaEnfocarSiExiste("ban_trans_nds_data", this.MdiParent);
			}
		}
		/// <summary>
		/// Opens the edit form for the selected row unless the row is annulled; with no data row
		/// selected it beeps.
		/// </summary>
		private void cmd_modificar_Click(object sender, EventArgs e)
		{
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod)) {
				clscom.msgexcl("Usuario No autorizado.");
				return;
			}
			if (grid_lista.Row > 0) {
				try {
					if (Mycls.toint(grid_lista[grid_lista.Row, "banh_anulada"]) == 1) {
						clscom.msgerror("Comprobante anulado, no puede ser modificado");
					} else {
						// arow tipo, numero
						string arow_tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
						long arow_numero = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);
						if (!sam3_core.FormaExiste("ban_trans_nds_data")) {
							ban_trans_nds_data d_form = new ban_trans_nds_data();
							d_form.MdiParent = this.MdiParent;
							d_form.Transacc_Modificar(arow_tipo, arow_numero);
							d_form.Show();
							d_form.Focus();
						} else {
							clscom.msgexcl("Ya existe un comprobante en creación/modificación");
							sam3_core.FormaEnfocarSiExiste("ban_trans_nds_data", sam3_core.m_mainform);
						}
					}
				} catch (Exception ex) {
					clscom.msgerror_ex(ex);
				}
			} else {
				sam3_styles.Beep();
			}
		}
		/// <summary>
		/// Reuses an already open viewer and reloads it with the selected row, so at most one
		/// viewer is created here.
		/// </summary>
		private void cmd_consultar_Click(object sender, EventArgs e)
		{
			grid_lista.Focus();
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons)) {
				clscom.msgexcl("Usuario No autorizado.");
				return;
			}
			if (grid_lista.Row > 0) {
				try {
					// arow tipo, numero
					string arow_tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
					long arow_numero = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);
					// mostrar
					ban_trans_nds_ver d_form = (ban_trans_nds_ver)sam3_core.FormaGetObj("ban_trans_nds_ver");
					if (d_form is null) {
						d_form = new ban_trans_nds_ver();
						d_form.MdiParent = this.MdiParent;
					}
					d_form.Transacc_Consultar(arow_tipo, arow_numero);
					d_form.Show();
					d_form.Focus();
				} catch (Exception ex) {
					clscom.msgerror_ex(ex);
				}
			} else {
				sam3_styles.Beep();
			}

		}
		/// <summary>
		/// Shows a dialog prefilled with the row's data. On OK it posts the entered reason with the
		/// type and number, and on success marks the row annulled locally instead of reloading.
		/// Buttons are disabled during the call and re-enabled at the end on every path except the
		/// permission refusal.
		/// </summary>
		private async void cmd_anular_Click(System.Object sender, System.EventArgs e) {
			grid_lista.Focus();
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant)) {
				clscom.msgexcl("Usuario No autorizado.");
				return;
			}
			if (grid_lista.Row > 0) {
				try {
					int perm = 0;
					// arow tipo, numero
					int xrow = grid_lista.Row;
					string arow_tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
					long arow_numero = Mycls.tolng(grid_lista[grid_lista.Row, "banh_numero"]);
					DateTime arow_fecha = Mycls.todate(grid_lista[grid_lista.Row, "banh_fecha"]);
					decimal arow_total = Mycls.todec(grid_lista[grid_lista.Row, "banh_valor"]);
					string arow_benef = grid_lista[grid_lista.Row, "banh_beneficiario"].ToString();
					// VERIF PERMISO
					if (perm == 0) {
						// form
						ban_trans_anulacion anulform = new ban_trans_anulacion();
						anulform.txt_trans_tipo.Text = arow_tipo;
						anulform.txt_trans_numero.Value = arow_numero;
						anulform.txt_proveedor_nombre.Text = arow_benef;
						anulform.txt_fecha.Value = arow_fecha;
						anulform.txt_total.Value = arow_total;
						anulform.ShowDialog();
						// Se anula
						if (anulform.DialogResult == System.Windows.Forms.DialogResult.OK) {
							// cargar barra
							loadcircle.Start();
							cmd_anular.Enabled = false;
							cmd_nuevo.Enabled = false;
							cmd_consultar.Enabled = false;
							//anular nota
							bool procesado = false;
							string urlqry = "tipo=" + arow_tipo + "&num=" + arow_numero.ToString();
							mod_apiresp r_result = await clscom.Api_Post(anulform.txt_motivo.Text, "srv_ban", "ban_trans_nds_data_anul", urlqry, true, e_servidor.local);
							if (r_result.valido) {
								procesado = true;
							}
							if (procesado == true) {
								// Setting the cell to 1 keeps later AfterScroll repaints pink for
								// this row.
								grid_lista[xrow, "banh_anulada"] = 1;
								grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
								grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
							}
						}
						anulform.Dispose();
					}
				} catch (Exception ex) {
					clscom.msgerror_ex(ex);
				}
			} else {
				sam3_styles.Beep();
			}
			loadcircle.Stop();
			cmd_anular.Enabled = true;
			cmd_nuevo.Enabled = true;
			cmd_consultar.Enabled = true;
			grid_lista.Focus();
		}
		/// <summary>
		/// Builds the report from the header and detail tables returned for the selected row's type
		/// and number.
		/// </summary>
		private void cmd_imprimir_Click(object sender, EventArgs e)
		{
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print)) {
				clscom.msgexcl("Usuario No autorizado.");
				return;
			}
			if (grid_lista.Row > 0) {
				try {
					// arow tipo, numero
					string arow_tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
					long arow_numero = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);
					// definir
					string xdata = "tipo=" + arow_tipo + "&num=" + arow_numero.ToString();
					// init report
					clscom.Report_Init("srv_ban", "ban_trans_nds_print", xdata, "ban_banco_head", "ban_banco_det");
					clscom.Report_PrintExt2("", "", true, true);
				} catch (Exception ex) {
					clscom.msgerror_ex(ex);
				}
			} else {
				sam3_styles.Beep();
			}
			grid_lista.Focus();
		}
		/// <summary>
		/// Checks the administrator flag instead of m_permiso; the button is also hidden for
		/// non-administrators.
		/// </summary>
		private void cmd_auditoria_Click(object sender, EventArgs e)
		{
			if (sam3_core.m_usersession.usuario_administrador != 1) {
				clscom.msgexcl("Usuario No autorizado.");
				return;
			}
			if (grid_lista.Row > 0) {
				try {
					// Type is trimmed here, unlike in the other handlers.
					string arow_tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString().Trim();
					long arow_numero = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);
					clscom.AuditoriaVer("CA", "ND_BANCO", 0, arow_tipo, arow_numero);
				} catch (Exception ex) {
					clscom.msgerror_ex(ex);
				}
			} else {
				sam3_styles.Beep();
			}
		}
		private void cmd_close_Click(object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Makes grid text editors read-only, so cells can be entered but not changed.
		/// </summary>
		private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			if (grid_lista.Editor is TextBox)
				(grid_lista.Editor as TextBox).ReadOnly = true;
		}
		/// <summary>
		/// F5 opens the account lookup. A picked account sets Tag and Text to the same value, so
		/// txt_banco_Validated skips a second search, and TAB moves focus on. Other keys go to the
		/// Enter handler.
		/// </summary>
		private void txt_banco_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((e.KeyCode == System.Windows.Forms.Keys.F5 & !e.Alt & !e.Control & !e.Shift)) {
				e.SuppressKeyPress = true;
				e.Handled = true;
				var d_conbco = clscom.Lista_BanCuentas();
				if (d_conbco.encontrado == 1) {
					txt_banco.Tag = d_conbco.bancta_cuenta;
					txt_banco.Text = d_conbco.bancta_cuenta;
					txt_banco_desc.Text = d_conbco.bancta_descripcion;
					System.Windows.Forms.SendKeys.Send("{TAB}");
				}
			} else {
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}
		/// <summary>
		/// Searches only when the text differs from the last resolved value kept in Tag. For
		/// example, Tag "" and a typed code trigger one search, and a repeat validation with the
		/// same text does nothing.
		/// </summary>
		private async void txt_banco_Validated(object sender, System.EventArgs e)
		{
			if ((txt_banco.Tag.ToString() ?? "") != (txt_banco.Text ?? "")) {
				SamServer.mod_ban_bancoctas_mini d_conbco = await clscom.Search_BanCuentas(txt_banco.Text);
				txt_banco_desc.Text = d_conbco.bancta_descripcion;
				txt_banco.Tag = txt_banco.Text;
			}
		}
		/// <summary>
		/// On a row change, repaints a target row at the edge of the visible range, which may not
		/// be painted yet. Then it copies that row's colors into the focus and highlight styles, so
		/// selecting an annulled row shows pink rather than a uniform selection color.
		/// </summary>
		private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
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
