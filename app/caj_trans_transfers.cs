/*
 * Lists transfers between cash boxes and launches the actions on them. On Shown it asks srv_caj
 * for the permission string and the server date, then Lista_Cargar sends the box code, date range
 * and search text and binds the returned table to grid_lista. AfterScroll paints the rows on
 * screen by voided or closed-period state, and AfterRowColChange copies the selected row's colours
 * into the grid-wide focus and highlight styles. Buttons and function keys open the create, modify
 * and view windows, void a transfer through a dialog and a POST, print, or show the audit trail.
 * Create, modify, view, void and print each check m_permiso first, while audit checks the
 * administrator flag.
 */
#nullable disable
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1Input;
using sam3_resources;
using System.Data;

namespace sam3_api
{
	public class caj_trans_transfers : Form
	{
		private IContainer components;

		/// <summary>
		/// Spinner started around each server request and stopped after it, whether the request
		/// succeeded or failed.
		/// </summary>
		internal tormerix.sam_spinner loadcircle;

		internal C1Label C1Label13;

		internal Label Label3;

		internal Label Label4;

		internal Label Label2;

		/// <summary>
		/// Shows "..." while a request is running and afterwards the registros value from the
		/// server's config table.
		/// </summary>
		internal C1Label label_registros;

		/// <summary>
		/// Bound on each reload to the ban_banco_head table. AutoGenerateColumns is off, so the
		/// columns come from the designer resources, and the code reads cells by column name
		/// (banh_tipo, banh_numero, banh_anulada, banh_fecha and others).
		/// </summary>
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;

		internal C1TextBox txt_buscar;

		internal C1Label C1Label2;

		internal C1DateEdit txt_fecha2;

		/// <summary>
		/// Start of the date range; txt_fecha2 is the end. Both are sent as yyyy-MM-dd.
		/// </summary>
		internal C1DateEdit txt_fecha1;

		/// <summary>
		/// Read-only description of the box, filled or cleared by the lookups on txt_caja.
		/// </summary>
		internal C1TextBox txt_caja_desc;

		internal tormerix.sam_button cmd_actualizar;

		internal tormerix.sam_button cmd_consultar;

		internal tormerix.sam_button cmd_anular;

		internal tormerix.sam_button cmd_modificar;

		internal tormerix.sam_button cmd_nuevo;

		internal tormerix.sam_button cmd_imprimir;

		/// <summary>
		/// Hidden in the designer and made visible in the Shown handler only for administrators.
		/// </summary>
		internal tormerix.sam_button cmd_auditoria;

		internal tormerix.sam_button cmd_close;

		private PictureBox pictureBox1;

		/// <summary>
		/// Single helper instance used for every API call, message box, report and audit view in
		/// this form.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();

		/// <summary>
		/// Permission string passed with a specific e_permiso flag to PermisoLeerEspecifico; it is
		/// assigned only in the Shown handler.
		/// </summary>
		private string m_permiso = "";

		/// <summary>
		/// Box code filter. Its Tag holds the last code confirmed by a lookup or a pick from the
		/// list.
		/// </summary>
		internal C1TextBox txt_caja;

		public caj_trans_transfers()
        {
			InitializeComponent();
		}

		private void cxc_trans_cobros_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			txt_caja.BackColor = sam3_styles.ColorBackCaja1;
			// The designer leaves Tag null, and txt_banco_Validated calls Tag.ToString(). Setting
			// it to "" here keeps that call from throwing on the first validation.
			txt_caja.Tag = "";
			// Restores the per-user position that the FormClosed handler saved under this form's
			// Name, falling back to the current Left and Top.
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
			// Overrides the designer's 19-pixel rows, RowRange selection and Never highlight. The
			// transparent focus and highlight back colours let each row's own colour show until
			// AfterRowColChange copies one in.
			grid_lista.Rows.MaxSize = 21;
			grid_lista.Rows.DefaultSize = 21;
			grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
			grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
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

		private async void cxc_trans_cobros_Shown(object sender, EventArgs e)
		{
			loadcircle.Start();
			label_registros.Text = "...";
			try
			{
				// Loads the permission string and server date before the first list query; if this
				// fails, m_permiso stays empty and the date fields keep their prior values, yet
				// the list is still requested.
				mod_apiresp x = await clscom.Api_Get("srv_caj", "caj_trans_transfers_init", "", true, e_servidor.local);
				if (x.valido)
				{
					JObject y = JsonConvert.DeserializeObject<JObject>(x.content);
					// Only the first element of the config array is read. A response without
					// config or its keys throws, and the catch below reports it.
					m_permiso = y["config"].First["PERMISO"].ToString();
					txt_fecha2.Value = Mycls.todate(y["config"].First["FECHAACTUAL"]);
					// The default range is the 30 days ending on the server's current date, e.g. a
					// server date of 31 March gives 1 March to 31 March.
					txt_fecha1.Value = Mycls.todate(y["config"].First["FECHAACTUAL"]).AddDays(-30.0);
				}
			}
			catch (Exception exx)
			{
				clscom.msgerror_ex(exx);
			}
			loadcircle.Stop();
			label_registros.Text = "";
			// Lista_Cargar is async void and is not awaited, so the button check and focus below
			// run as soon as the request starts, not after the grid is filled.
			Lista_Cargar(false);
			// Only the visibility of the audit button is gated here; cmd_auditoria_Click checks
			// the administrator flag again because the click can be reached other ways.
			if (sam3_core.m_usersession.usuario_administrador == 1)
			{
				cmd_auditoria.Visible = true;
			}
			grid_lista.Focus();
		}

		private void cxc_trans_cobros_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Position is not saved while minimised, since the minimised coordinates would restore
			// the form off-screen.
			if (WindowState != FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(Name, "left", Left);
				sam3_core.SaveSettingUsrInt(Name, "top", Top);
			}
		}

		/// <summary>
		/// KeyPreview is on, so this runs before the focused control's own KeyDown. Each shortcut
		/// goes through PerformClick, so the button's own permission and row checks still apply.
		/// </summary>
		private void cxc_trans_cobros_KeyDown(object sender, KeyEventArgs e)
		{
			// While a cell editor is open, keys belong to it and the form-level shortcuts are
			// skipped.
			if (grid_lista.Editor != null)
			{
				return;
			}
			// Escape first moves focus from the grid to the search box, and only a second Escape
			// outside the grid closes the form.
			if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				if (grid_lista.Focused)
				{
					txt_buscar.Focus();
				}
				else
				{
					cmd_close.PerformClick();
				}
				return;
			}
			if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_nuevo.PerformClick();
				return;
			}
			if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_anular.PerformClick();
				return;
			}
			// F6 and Ctrl+P only act while the related button is enabled, and F10 only while the
			// audit button is visible.
			if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift && cmd_modificar.Enabled)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_modificar.PerformClick();
				return;
			}
			if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt && cmd_auditoria.Visible)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_auditoria.PerformClick();
				return;
			}
			// F11 triggers the same reload as the Ver/Listar button.
			if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_actualizar.PerformClick();
				return;
			}
			if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift && cmd_imprimir.Enabled)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_imprimir.PerformClick();
			}
		}

		/// <summary>
		/// Reloads the list with the current filters. When recordarrow is true it tries to restore
		/// the previous scroll position and selected row. Both calls in this form pass false.
		/// </summary>
		public async void Lista_Cargar(bool recordarrow)
		{
			try
			{
				// Taken before the new DataSource replaces the rows, since rebinding moves the
				// current position.
				int lastrow = grid_lista.Row;
				int lasttoprow = grid_lista.TopRow;
				DateTime mfechasis = Mycls.todate(txt_fecha1.Value);
				DateTime mfechasis2 = Mycls.todate(txt_fecha2.Value);
				loadcircle.Start();
				// Disabled for the length of the request and re-enabled after the catch.
				cmd_actualizar.Enabled = false;
				label_registros.Text = "...";
				// The box code is concatenated as typed and the search text URL-encoded, so an '&' or
				// '=' typed in the search stays inside buscar. Dates go as
				// yyyy-MM-dd whatever the display format.
				string lwhere = "caja=" + txt_caja.Text + "&fecha1=" + mfechasis.ToString("yyyy-MM-dd") + "&fecha2=" + mfechasis2.ToString("yyyy-MM-dd") + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
				mod_apiresp result = await clscom.Api_Get("srv_caj", "caj_trans_transfers_lista", lwhere, true, e_servidor.local);
				// On an invalid response the grid keeps its old rows and the counter keeps showing
				// "...".
				if (result.valido)
				{
					DataSet dts = JsonConvert.DeserializeObject<DataSet>(result.content);
					grid_lista.DataSource = dts.Tables["ban_banco_head"];
					label_registros.Text = dts.Tables["config"].Rows[0]["registros"].ToString();
					if (recordarrow)
					{
						// Row 0 is the fixed header, so only data rows above 1 are restored;
						// positions beyond the reloaded row count are dropped, which happens when
						// the new filter returns fewer rows.
						if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
						{
							grid_lista.TopRow = lasttoprow;
						}
						if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
						{
							grid_lista.Row = lastrow;
						}
					}
				}
				// Newly bound rows carry no style yet, so the visible ones are painted right after
				// binding.
				AfterScroll();
				if (grid_lista.Rows.Count > 1)
				{
					// Puts the cursor on the first column only when there is at least one data row
					// beyond the header.
					grid_lista.Col = 0;
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			// Runs after the catch, so the spinner and refresh button are restored on failure as
			// well.
			loadcircle.Stop();
			cmd_actualizar.Enabled = true;
			grid_lista.Focus();
		}

		/// <summary>
		/// Colours only the rows currently on screen (TopRow..BottomRow), or just the given row
		/// when row is non-zero, so cost stays bounded by the visible window; it must be re-run on
		/// every scroll, sort and reload because rows scrolled into view are otherwise uncoloured.
		/// </summary>
		private void AfterScroll(int row = 0)
		{
			// An empty grid or one not yet laid out reports negative or zero bounds; without this
			// the loop would index the header or invalid rows.
			if (grid_lista.TopRow < 0 || grid_lista.BottomRow <= 0)
			{
				return;
			}
			// Example: with row 0, TopRow 5 and BottomRow 20, rows 5 to 20 are painted; with row
			// 37, only row 37 is painted. The guard above still applies when a single row is
			// given.
			int i = ((row == 0) ? grid_lista.TopRow : row);
			while (i <= ((row == 0) ? grid_lista.BottomRow : row))
			{
				// Priority matters: a voided row is pink even when it also falls in a closed
				// period. Rows dated on or before the box's last closing get black text,
				// open-period rows get blue (0,0,194).
				if (Mycls.toint(grid_lista[i, "banh_anulada"]) == 1)
				{
					grid_lista.Rows[i].StyleNew.BackColor = Color.Pink;
					grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
				}
				else if (Mycls.todate(grid_lista[i, "banh_fecha"]) <= Mycls.todate(grid_lista[i, "caja_ultcierre"]))
				{
					grid_lista.Rows[i].StyleNew.BackColor = Color.White;
					grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
				}
				else
				{
					grid_lista.Rows[i].StyleNew.BackColor = Color.White;
					grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
				}
				i++;
			}
		}

		private void grid_lista_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// F5 (view) is handled only here, so it works only while the grid has focus.
		/// </summary>
		private void grid_lista_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_consultar.PerformClick();
			}
		}

		private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			AfterScroll();
		}

		private void grid_lista_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
		{
			AfterScroll();
		}

		private void cmd_actualizar_Click(object sender, EventArgs e)
		{
			Lista_Cargar(false);
			grid_lista.Focus();
		}

		/// <summary>
		/// Shared KeyDown for the search box and both date fields. The key handling itself is in
		/// sam3_core.KeysProcessEvent.
		/// </summary>
		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e);
		}

		private void cmd_nuevo_Click(object sender, EventArgs e)
		{
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear))
			{
				clscom.msgexcl("Usuario No autorizado.");
			}
			else if (!sam3_core.FormaExiste("caj_trans_transfers_data"))
			{
				// Transacc_Crear runs before the window gets its parent and is shown. This window
				// is parented to the main form, while the modify path uses this form's MdiParent.
				caj_trans_transfers_data ofrm = new caj_trans_transfers_data();
				ofrm.Transacc_Crear();
				ofrm.MdiParent = sam3_core.m_mainform;
				ofrm.Show();
				ofrm.Focus();
				ofrm.WindowState = FormWindowState.Normal;
			}
			else
			{
				clscom.msgexcl("Ya existe un comprobante en creación/modificación");
				// When a create or modify window already exists, focus moves to it and no second
				// one is opened.
				sam3_core.FormaEnfocarSiExiste("caj_trans_transfers_data", MdiParent);
			}
		}

		private void cmd_modificar_Click(object sender, EventArgs e)
		{
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod))
			{
				clscom.msgexcl("Usuario No autorizado.");
			}
			else
			{
				// Row 0 is the header, so a value of 0 or less means no transfer is selected.
				if (grid_lista.Row <= 0)
				{
					sam3_styles.Beep();
					return;
				}
				try
				{
					// Voided transfers cannot be edited; the check uses the grid's banh_anulada
					// value, which a local void also updates.
					if (Mycls.toint(grid_lista[grid_lista.Row, "banh_anulada"]) == 1)
					{
						clscom.msgerror("Comprobante anulado, no puede ser modificado");
						return;
					}
					string ltipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
					long lnum =Mycls.tolng(grid_lista[grid_lista.Row, "banh_numero"]);
					// Only one create/modify window may exist at a time; if one is open the user
					// is sent to it instead.
					if (!sam3_core.FormaExiste("caj_trans_transfers_data"))
					{
						caj_trans_transfers_data ofrm = new caj_trans_transfers_data
						{
							MdiParent = MdiParent
						};
						// The type and number read from the selected row identify the transfer to
						// load before the window is shown.
						ofrm.Transacc_Modificar(ltipo, lnum);
						ofrm.Show();
						ofrm.Focus();
						return;
					}
					clscom.msgexcl("Ya existe un comprobante en creación/modificación");
					sam3_core.FormaEnfocarSiExiste("caj_trans_transfers_data", sam3_core.m_mainform);
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex);
				}
			}
		}

		private void cmd_consultar_Click(object sender, EventArgs e)
		{
			// Focus goes back to the grid first, so it returns there after any message or beep.
			grid_lista.Focus();
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons))
			{
				clscom.msgexcl("Usuario No autorizado.");
			}
			else if (grid_lista.Row > 0)
			{
				try
				{
					string ltipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
					long lnum = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);
					// The view window is reused when already open, so viewing another transfer
					// replaces its contents.
					caj_trans_transfers_ver ofrm = (caj_trans_transfers_ver)sam3_core.FormaGetObj("caj_trans_transfers_ver");
					if (ofrm == null)
					{
						ofrm = new caj_trans_transfers_ver
						{
							MdiParent = MdiParent
						};
					}
					// Loads the selected transfer into the window, new or reused, before it is
					// shown.
					ofrm.Transacc_Consultar(ltipo, lnum);
					ofrm.Show();
					ofrm.Focus();
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex);
				}
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		private async void cmd_anular_Click(object sender, EventArgs e)
		{
			// The handler is async void. Everything after the await runs later on the UI thread,
			// so the user can still interact with the form while the void request is pending.
			grid_lista.Focus();
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant))
			{
				clscom.msgexcl("Usuario No autorizado.");
				return;
			}
			if (grid_lista.Row > 0)
			{
				try
				{
					// xrow keeps the row being voided, so the marking after the await targets that
					// row even if the selection has moved.
					int xrow = grid_lista.Row;
					string ltipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
					long lnum =Mycls.tolng(grid_lista[grid_lista.Row, "banh_numero"]);
					DateTime lfechdoc = Mycls.todate(grid_lista[grid_lista.Row, "banh_fecha"]);
					decimal lvalor = Mycls.todec(grid_lista[grid_lista.Row, "banh_valor"]);
					string lbenef = grid_lista[grid_lista.Row, "banh_beneficiario"].ToString();
					ban_trans_anulacion anulform = new ban_trans_anulacion();
					anulform.txt_trans_tipo.Text = ltipo;
					anulform.txt_trans_numero.Value = lnum;
					anulform.txt_proveedor_nombre.Text = lbenef;
					anulform.txt_fecha.Value = lfechdoc;
					anulform.txt_total.Value = lvalor;
					// Values shown in the dialog come from the grid row, not the server, so they
					// reflect the list as last loaded.
					anulform.ShowDialog();
					// When the dialog does not return OK, nothing is sent to the server and the
					// grid is left unchanged.
					if (anulform.DialogResult == DialogResult.OK)
					{
						loadcircle.Start();
						cmd_anular.Enabled = false;
						cmd_nuevo.Enabled = false;
						cmd_consultar.Enabled = false;
						bool procesado = false;
						// Example: type "TR" and number 15 give "tipo=TR&num=15".
						string pars = "tipo=" + ltipo + "&num=" + lnum.ToString();
						// The void reason from the dialog is sent as the request body; tipo and
						// num identify the document.
						mod_apiresp result = await clscom.Api_Post(anulform.txt_motivo.Text, "srv_caj", "caj_trans_transfers_data_anul", pars, true, e_servidor.local);
						if (result.valido)
						{
							procesado = true;
						}
						if (procesado)
						{
							// The row is marked and recoloured locally instead of reloading the
							// list, keeping the selection and scroll position; the focus and
							// highlight styles are set too because the selected row draws with
							// them rather than its own style.
							grid_lista[xrow, "banh_anulada"] = 1;
							grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
							grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
							grid_lista.Styles.Focus.BackColor = Color.Pink;
							grid_lista.Styles.Focus.ForeColor = Color.Black;
							grid_lista.Styles.Highlight.BackColor = Color.Pink;
							grid_lista.Styles.Highlight.ForeColor = Color.Black;
						}
					}
					// A form shown with ShowDialog is not disposed when it closes, so it is
					// disposed here once the result has been read.
					anulform.Dispose();
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex);
				}
			}
			else
			{
				sam3_styles.Beep();
			}
			// Runs on every path, including denial and cancel, so the buttons disabled during the
			// request are always re-enabled.
			loadcircle.Stop();
			cmd_anular.Enabled = true;
			cmd_nuevo.Enabled = true;
			cmd_consultar.Enabled = true;
			grid_lista.Focus();
		}

		private void cmd_imprimir_Click(object sender, EventArgs e)
		{
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print))
			{
				clscom.msgexcl("Usuario No autorizado.");
			}
			else if (grid_lista.Row > 0)
			{
				try
				{
					string ltipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
					long lnum = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);
					string lpars = "tipo=" + ltipo + "&num=" + lnum.ToString();
					// Sends the srv_caj print query the same tipo/num pair used for voiding,
					// together with the table names ban_banco_head and ban_banco_det.
					// Report_PrintExt2 then prints it.
					clscom.Report_Init("srv_caj", "caj_trans_transfers_print", lpars, "ban_banco_head", "ban_banco_det");
					clscom.Report_PrintExt2();
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex);
				}
			}
			else
			{
				sam3_styles.Beep();
			}
			grid_lista.Focus();
		}

		private void cmd_auditoria_Click(object sender, EventArgs e)
		{
			if (sam3_core.m_usersession.usuario_administrador != 1)
			{
				clscom.msgexcl("Usuario No autorizado.");
			}
			else if (grid_lista.Row > 0)
			{
				try
				{
					// Unlike the other actions, the audit lookup trims the type before using it.
					string ltipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString().Trim();
					long lnum = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);
					clscom.AuditoriaVer("CA", "TRANS_CAJA", 0, ltipo, lnum);
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex);
				}
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		private void cmd_close_Click(object sender, EventArgs e)
		{
			// Closing raises FormClosed, which saves the window position.
			Close();
		}

		private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// Keeps the list read-only: any text editor the grid opens cannot change cell values.
			if (grid_lista.Editor is TextBox)
			{
				(grid_lista.Editor as TextBox).ReadOnly = true;
			}
		}

		private void txt_banco_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				// F5 opens the box list. Tag, code and description are set together only when
				// encontrado is 1; any other result leaves the field unchanged.
				SamServer.mod_caja_cuentas_mini found = clscom.Lista_Cajas();
				if (found.encontrado == 1)
				{
					txt_caja.Tag = found.caja_cuenta;
					txt_caja.Text = found.caja_cuenta;
					txt_caja_desc.Text = found.caja_descripcion;
					// Moves focus on after a pick from the list so that validation runs with the
					// new code already matching Tag.
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}

		private async void txt_banco_Validated(object sender, EventArgs e)
		{
			// Tag holds the last code that was confirmed; a lookup is made only when the typed
			// text differs from it, and an unknown code clears the code, the description and the
			// Tag.
			if (txt_caja.Tag.ToString() != txt_caja.Text)
			{
				SamServer.mod_caja_cuentas_mini found = await clscom.Search_Caja(txt_caja.Text, false);
				if (found.encontrado == 1)
				{
					txt_caja_desc.Text = found.caja_descripcion;
					txt_caja.Tag = txt_caja.Text;
				}
				else
				{
					txt_caja_desc.Text = "";
					// Text and Tag both become "". Example: an unknown code "X99" clears
					// everything, and the next validation compares "" with "" and skips the
					// lookup.
					txt_caja.Text = "";
					txt_caja.Tag = "";
				}
			}
		}

		private void txt_caja_TextChanged(object sender, EventArgs e)
		{
		}

		private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			// Only a move to a different data row counts. Moving between columns of the same row,
			// or onto the header, leaves the shared styles as they are.
			if (e.OldRange.r1 != e.NewRange.r1 && e.NewRange.r1 > 0)
			{
				// Rows at or beyond the visible edges may not have been painted yet by
				// AfterScroll, so the target row is coloured first before its colours are copied.
				if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
				{
					AfterScroll(e.NewRange.r1);
				}
				// The focus and highlight styles are shared by the whole grid, so they are copied
				// from the newly selected row's colours; otherwise the selected row would show the
				// previous row's pink or blue.
				grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
				grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
				grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
				grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
			}
		}

        /// <summary>
        /// Disposes the designer's components container, if one was created, before the base Form
        /// releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		

		/// <summary>
		/// Builds the controls and wires the events. The form's Load, Shown, KeyDown and FormClosed
		/// go to the cxc_trans_cobros handlers, and txt_caja's KeyDown and Validated go to the
		/// txt_banco handlers. Row height, selection mode and highlight set here are overridden in
		/// the Load handler.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(caj_trans_transfers));
            this.loadcircle = new tormerix.sam_spinner();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.C1Label2 = new C1.Win.C1Input.C1Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.txt_caja_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_caja = new C1.Win.C1Input.C1TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmd_auditoria = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_anular = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_actualizar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(883, 1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(51, 49);
            this.loadcircle.TabIndex = 371;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(579, 2);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(303, 23);
            this.C1Label13.TabIndex = 370;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Transferencias entre cajas :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(311, 29);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(50, 20);
            this.Label3.TabIndex = 369;
            this.Label3.Text = "Buscar:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(6, 5);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(65, 20);
            this.Label4.TabIndex = 368;
            this.Label4.Text = "Caja:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(6, 29);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(65, 20);
            this.Label2.TabIndex = 367;
            this.Label2.Text = "Fecha:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(600, 29);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(281, 20);
            this.label_registros.TabIndex = 365;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grid_lista.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(3, 58);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.Rows.MinSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(926, 404);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_lista.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.grid_lista_AfterSort);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_lista_KeyDown);
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.White;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(365, 29);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(1);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(132, 20);
            this.txt_buscar.TabIndex = 4;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // C1Label2
            // 
            this.C1Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.C1Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label2.Location = new System.Drawing.Point(173, 31);
            this.C1Label2.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label2.Name = "C1Label2";
            this.C1Label2.Size = new System.Drawing.Size(25, 17);
            this.C1Label2.TabIndex = 364;
            this.C1Label2.Tag = null;
            this.C1Label2.Text = "Al";
            this.C1Label2.TextDetached = true;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.ControlType | C1.Win.C1Input.FormatInfoInheritFlags.ValueType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditMask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NullText)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(198, 29);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 3;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.ControlType | C1.Win.C1Input.FormatInfoInheritFlags.ValueType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditMask) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NullText)));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(76, 30);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 2;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_caja_desc
            // 
            this.txt_caja_desc.AcceptsEscape = false;
            this.txt_caja_desc.AutoSize = false;
            this.txt_caja_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_caja_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_caja_desc.DateTimeInput = false;
            this.txt_caja_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_caja_desc.Enabled = false;
            this.txt_caja_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_caja_desc.Location = new System.Drawing.Point(208, 5);
            this.txt_caja_desc.Margin = new System.Windows.Forms.Padding(1);
            this.txt_caja_desc.MaxLength = 240;
            this.txt_caja_desc.Name = "txt_caja_desc";
            this.txt_caja_desc.NumericInput = false;
            this.txt_caja_desc.ReadOnly = true;
            this.txt_caja_desc.Size = new System.Drawing.Size(334, 20);
            this.txt_caja_desc.TabIndex = 352;
            this.txt_caja_desc.TabStop = false;
            this.txt_caja_desc.Tag = null;
            this.txt_caja_desc.TextDetached = true;
            this.txt_caja_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_caja_desc.WordWrap = false;
            // 
            // txt_caja
            // 
            this.txt_caja.AcceptsEscape = false;
            this.txt_caja.AutoSize = false;
            this.txt_caja.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_caja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_caja.DateTimeInput = false;
            this.txt_caja.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_caja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_caja.Location = new System.Drawing.Point(76, 5);
            this.txt_caja.Margin = new System.Windows.Forms.Padding(2);
            this.txt_caja.MaxLength = 17;
            this.txt_caja.Name = "txt_caja";
            this.txt_caja.NumericInput = false;
            this.txt_caja.Size = new System.Drawing.Size(128, 20);
            this.txt_caja.TabIndex = 1;
            this.txt_caja.Tag = null;
            this.txt_caja.TextDetached = true;
            this.txt_caja.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_caja.WordWrap = false;
            this.txt_caja.TextChanged += new System.EventHandler(this.txt_caja_TextChanged);
            this.txt_caja.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_banco_KeyDown);
            this.txt_caja.Validated += new System.EventHandler(this.txt_banco_Validated);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = sam3_resources.Properties.Resources.monesafe;
            this.pictureBox1.Location = new System.Drawing.Point(886, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 380;
            this.pictureBox1.TabStop = false;
            // 
            // cmd_auditoria
            // 
            this.cmd_auditoria.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_auditoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_auditoria.ImageIcon = tormerix.SamIcon.search;
            this.cmd_auditoria.Text = "Auditoría";
            this.cmd_auditoria.ShortCut = "F10";
            this.cmd_auditoria.Location = new System.Drawing.Point(742, 467);
            this.cmd_auditoria.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_auditoria.Name = "cmd_auditoria";
            this.cmd_auditoria.Size = new System.Drawing.Size(92, 32);
            this.cmd_auditoria.TabIndex = 379;
            this.cmd_auditoria.TabStop = false;
            this.cmd_auditoria.Visible = false;
            this.cmd_auditoria.Click += new System.EventHandler(this.cmd_auditoria_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_close.Text = "Salir";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(837, 467);
            this.cmd_close.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 378;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.add;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Location = new System.Drawing.Point(193, 467);
            this.cmd_consultar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 377;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_anular
            // 
            this.cmd_anular.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_anular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_anular.ImageIcon = tormerix.SamIcon.minus;
            this.cmd_anular.Text = "Anular";
            this.cmd_anular.ShortCut = "F3";
            this.cmd_anular.Location = new System.Drawing.Point(288, 467);
            this.cmd_anular.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_anular.Name = "cmd_anular";
            this.cmd_anular.Size = new System.Drawing.Size(92, 32);
            this.cmd_anular.TabIndex = 376;
            this.cmd_anular.TabStop = false;
            this.cmd_anular.Click += new System.EventHandler(this.cmd_anular_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Location = new System.Drawing.Point(98, 467);
            this.cmd_modificar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.Size = new System.Drawing.Size(92, 32);
            this.cmd_modificar.TabIndex = 375;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Location = new System.Drawing.Point(3, 467);
            this.cmd_nuevo.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.Size = new System.Drawing.Size(92, 32);
            this.cmd_nuevo.TabIndex = 374;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Location = new System.Drawing.Point(384, 467);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 373;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.add;
            this.cmd_actualizar.Text = "Ver/Listar";
            this.cmd_actualizar.ShortCut = "";
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.Location = new System.Drawing.Point(501, 28);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(90, 22);
            this.cmd_actualizar.TabIndex = 5;
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // caj_trans_transfers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 504);
            this.Controls.Add(this.txt_caja);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cmd_auditoria);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_anular);
            this.Controls.Add(this.cmd_modificar);
            this.Controls.Add(this.cmd_nuevo);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.C1Label2);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.txt_caja_desc);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "caj_trans_transfers";
            this.ShowInTaskbar = false;
            this.Text = "Cajas: Transferencias";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_trans_cobros_FormClosed);
            this.Load += new System.EventHandler(this.cxc_trans_cobros_Load);
            this.Shown += new System.EventHandler(this.cxc_trans_cobros_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_trans_cobros_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

		}

	}
}
