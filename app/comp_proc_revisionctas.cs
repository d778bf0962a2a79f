/*
 * Lists purchase detail lines for review, filtered by transaction type, account, date range and
 * search text, and lets the user view, edit or trace the selected document. On Shown the form
 * first asks the server for permissions, the current date and the purchase closing date, then
 * calls Lista_Cargar, which rebuilds the grid from a second server call. AfterScroll colors rows
 * against the closing date kept in fechacierre_compras. Grid_Lista_AfterRowColChange copies the
 * selected row's colors into the focus styles and fills the concept and journal fields. Buttons
 * and function keys lead to handlers that check the permissions from the init call, or the
 * session's administrator flag, before opening other forms.
 */
using C1.Win.C1List;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using brilevia;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data;
using SamServer;
using tormerix;

namespace sam3_api
{
	public class comp_proc_revisionctas : Form
	{
		/// <summary>
		/// Purchase permission code from the init call, passed to PermisoLeerEspecifico by the
		/// consult handlers; it stays empty if the init call is not valid.
		/// </summary>
		private string m_permiso = "";

		/// <summary>
		/// Journal permission code from the init call; only cmd_modificar_Click reads it.
		/// </summary>
		private string m_permiso_diarios = "";

		/// <summary>
		/// Boundary date for row coloring; only the Shown handler assigns it, so it must be loaded
		/// before the first AfterScroll call.
		/// </summary>
		private DateTime fechacierre_compras;

		/// <summary>
		/// The form KeyDown handler lets F10 open the audit only while this flag is true.
		/// </summary>
		private bool m_auditoria;

		/// <summary>
		/// One helper instance per form, used for every server request, message box and account
		/// lookup here.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();

		private IContainer components;

		internal Label label_rango;

		internal Label Label4;

		internal Label label_buscar;

		/// <summary>
		/// Spinner started before each server request and stopped afterward.
		/// </summary>
		internal sam_spinner loadcircle;

		internal C1.Win.C1Input.C1Label label_registros;

		/// <summary>
		/// Search text, uppercased by CharacterCasing and sent escaped as the buscar parameter.
		/// </summary>
		internal C1.Win.C1Input.C1TextBox txt_buscar;

		internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;

		internal C1.Win.C1Input.C1DateEdit txt_fecha2;

		internal C1.Win.C1Input.C1DateEdit txt_fecha1;

		internal sam_button cmd_actualizar;

		internal C1.Win.C1Input.C1Label C1Label13;

		/// <summary>
		/// Read-only display of comph_concepto for the selected row.
		/// </summary>
		internal C1.Win.C1Input.C1TextBox txt_concepto;

		internal Label Label9;

		internal Label label2;

		/// <summary>
		/// Disabled display of comph_diario for the selected row.
		/// </summary>
		internal C1.Win.C1Input.C1NumericEdit txt_diario;

		private PictureBox pictureBox1;

		internal Label label1;

		internal C1Combo combo_transacciones;

		internal Label label8;

		private sam_button cmd_modificar;

		private sam_button cmd_consultar;

		private sam_button cmd_salir;

		internal C1.Win.C1Input.C1TextBox txt_cuenta_desc;

		/// <summary>
		/// Account code filter sent as cuenta; its Tag holds the last code whose description was
		/// looked up.
		/// </summary>
		internal C1.Win.C1Input.C1TextBox txt_cuenta;

		public comp_proc_revisionctas()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs before the form is visible. The type combo is filled here because Lista_Cargar
		/// later reads column 1 of its selected item.
		/// </summary>
		private void comp_trans_compras_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			// Tag holds the last validated account code. It starts as "" so the ToString call in
			// txt_cuenta_Validated has a value to work with.
			txt_cuenta.Tag = "";
			// The position is read under the form's Name, the same key the FormClosed handler
			// saves under.
			base.Left = sam3_core.GetSettingUsrInt(Name, "left", base.Left);
			base.Top = sam3_core.GetSettingUsrInt(Name, "top", base.Top);
			CargarListas();
			// These row heights replace the 19-pixel heights set in InitializeComponent.
			grid_lista.Rows.MaxSize = 21;
			grid_lista.Rows.DefaultSize = 21;
			// Row selection replaces the designer's RowRange mode, and HighLight WithFocus
			// replaces Never, so the selected row is marked only while the grid has focus.
			grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
			grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			grid_lista.Styles.Highlight.BackColor = Color.Transparent;
			grid_lista.Styles.Focus.BackColor = Color.Transparent;
			grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
			grid_lista.Styles.Focus.Border.Width = 1;
			grid_lista.Styles.Focus.Border.Color = Color.Gray;
			// Highlight draws a 2-pixel double border in the horizontal direction, in gray, over
			// the transparent fill set above.
			grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
			grid_lista.Styles.Highlight.Border.Width = 2;
			grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
			grid_lista.Styles.Highlight.Border.Color = Color.Gray;
		}

		/// <summary>
		/// Async void: the form is already visible with the spinner running while the init request
		/// is awaited on the UI thread.
		/// </summary>
		private async void comp_trans_compras_Shown(object sender, EventArgs e)
		{
			loadcircle.Start();
			label_registros.Text = "...";
			// Loads permissions, the current date and the purchase closing date. These must be set
			// before the first Lista_Cargar call, because the row coloring depends on the closing
			// date.
			mod_apiresp resp = await clscom.Api_Get("srv_comp", "comp_trans_compras_init", "", true, e_servidor.local);
			// On an invalid response nothing is assigned: the permissions stay empty and the
			// closing date keeps its default, but the list is still loaded below.
			if (resp.valido)
			{
				JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
				m_permiso = data["config"].First["PERMISO_COMPRAS"].ToString();
				m_permiso_diarios = data["config"].First["PERMISO_DIARIOS"].ToString();
				// FECHAACTUAL becomes the end date, and the next steps derive the start date from
				// it.
				txt_fecha2.Value = Mycls.todate(data["config"].First["FECHAACTUAL"]);
				fechacierre_compras = Mycls.todate(data["config"].First["FECHACIERRE_COMPRAS"]);
			}
			loadcircle.Stop();
			label_registros.Text = "";
			// The default range covers the 30 days up to the server date; for example, a date on
			// day 31 gives day 1 of the same month.
			txt_fecha1.Value = Mycls.todate(txt_fecha2.Value).AddDays(-30.0);
			// recordarrow is false because nothing has been shown yet, so there is no position to
			// restore.
			Lista_Cargar(recordarrow: false);
			grid_lista.Focus();
		}

		private void comp_trans_compras_FormClosed(object sender, FormClosedEventArgs e)
		{
			// A minimized window reports a position that is not its restore position, so saving it
			// would reopen the form off-screen.
			if (base.WindowState != FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(Name, "left", Left);
				sam3_core.SaveSettingUsrInt(Name, "top", Top);
			}
		}

		/// <summary>
		/// Form-level shortcuts. KeyPreview is true in the designer, so these run before the
		/// focused control's own KeyDown handler.
		/// </summary>
		private void comp_trans_compras_KeyDown(object sender, KeyEventArgs e)
		{
			// While a cell editor is open, keys belong to the editor.
			if (grid_lista.Editor != null)
			{
				return;
			}
			// Every shortcut requires no modifier keys, so Ctrl, Alt or Shift combinations pass
			// through to the controls.
			if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// Escape first leaves the grid for the filters. A second Escape closes the form,
				// unless a date drop-down is open, in which case the drop-down consumes the key.
				if (grid_lista.Focused)
				{
					txt_fecha1.Focus();
				}
				else if (!txt_fecha1.DroppedDown && !txt_fecha2.DroppedDown)
				{
					cmd_salir.PerformClick();
				}
			}
			else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift && cmd_modificar.Enabled)
			{
				// Reached only while the Modificar button is enabled, so F6 never does more than a
				// click could.
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_modificar.PerformClick();
			}
			else if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt && m_auditoria)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				Auditoria();
			}
			else if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt)
			{
				// F11 refreshes through the Ver/Listar button, which reloads without restoring the
				// previous row.
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_actualizar.PerformClick();
			}
		}

		/// <summary>
		/// Each item is display text and a code separated by a semicolon, giving the combo two
		/// columns; the second column is hidden below.
		/// </summary>
		private void CargarListas()
		{
			// Clearing first keeps a second call from duplicating the three items.
			combo_transacciones.ClearItems();
			combo_transacciones.AddItem("[TODAS];");
			combo_transacciones.AddItem("COMPRAS, N/D;FAC");
			combo_transacciones.AddItem("NOTAS DE CREDITO;DEV");
			combo_transacciones.Splits[0].DisplayColumns[0].Width = 120;
			combo_transacciones.Splits[0].DisplayColumns[1].Visible = false;
			// Index 0 is [TODAS], so the first load has no type filter.
			combo_transacciones.SelectedIndex = 0;
		}

		/// <summary>
		/// Reloads the grid from the server using the current filters. With recordarrow true, the
		/// scroll position and selected row are restored after the reload. The spinner and the
		/// refresh button are reset even when the request throws.
		/// </summary>
		public async void Lista_Cargar(bool recordarrow)
		{
			try
			{
				// Capture these before the DataSource is replaced, because swapping the DataSource
				// resets both values.
				int lastrow = grid_lista.Row;
				int lasttoprow = grid_lista.TopRow;
				DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
				DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
				loadcircle.Start();
				cmd_actualizar.Enabled = false;
				label_registros.Text = "...";
				// An empty table clears the old rows while the request runs, so stale rows never
				// appear next to the "..." count.
				grid_lista.DataSource = new DataTable();
				// Column 1 holds the hidden type code for each combo item. "[TODAS]" has no code,
				// so it sends an empty trans filter.
				string trans = combo_transacciones.Columns[1].CellValue(combo_transacciones.SelectedIndex).ToString();
				string urlargs = "trans=" + trans;
				// Dates are sent as yyyy-MM-dd, whatever the dd/MM/yyyy display format of the date
				// edits.
				urlargs = urlargs + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
				// Uri.EscapeDataString keeps spaces and ampersands in the search text inside the
				// single buscar parameter.
				urlargs = urlargs + "&cuenta=" + txt_cuenta.Text + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);
				mod_apiresp resp = await clscom.Api_Get("srv_comp", "comp_proc_revisionctas_lista", urlargs, true, e_servidor.local);
				if (resp.valido)
				{
					// The response is a JSON object of named tables: comp_compra_det feeds the
					// grid, and the first row of config carries the record count shown in
					// label_registros.
					DataSet data = JsonConvert.DeserializeObject<DataSet>(resp.content);
					grid_lista.DataSource = data.Tables["comp_compra_det"];
					label_registros.Text = data.Tables["config"].Rows[0]["registros"].ToString();
					if (recordarrow)
					{
						// Row 0 is the header. The restore only happens when the old position
						// still fits within the new row count.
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
				// Called on both success and failure so the visible rows get their colors even
				// when the reload returned nothing new.
				AfterScroll();
				// Rows.Count includes the header, so a count above 1 means at least one data row
				// exists to put the cursor on.
				if (grid_lista.Rows.Count > 1)
				{
					grid_lista.Col = 0;
				}
				grid_lista.Focus();
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			cmd_actualizar.Enabled = true;
			loadcircle.Stop();
		}

		/// <summary>
		/// Colors the rows by comparing each row's date with the purchase closing date. Rows on or
		/// before that date are black, and rows after it are blue. With row 0 the whole visible
		/// range is styled; otherwise only that one row is. Rows that are not visible keep their
		/// old style until a scroll event reaches them.
		/// </summary>
		private void AfterScroll(int row = 0)
		{
			// The loop is skipped when the grid reports no visible range.
			if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
			{
				// Example: with TopRow 5 and BottomRow 20, a call with row 0 styles rows 5 through
				// 20, while a call with row 12 styles only row 12.
				int primerafila = (row == 0) ? grid_lista.TopRow : row;
				int ultimafila = (row == 0) ? grid_lista.BottomRow : row;
				int fila = primerafila;
				while (fila <= ultimafila)
				{
					// If the init call failed, fechacierre_compras keeps DateTime.MinValue, so
					// every row counts as after the closing date and is shown in blue.
					if (Mycls.todate(grid_lista[fila, "compd_fecha"]) <= fechacierre_compras)
					{
						// Both branches set a white background, so only ForeColor tells the two
						// cases apart; StyleNew gives each row its own style.
						grid_lista.Rows[fila].StyleNew.BackColor = Color.White;
						grid_lista.Rows[fila].StyleNew.ForeColor = Color.Black;
					}
					else
					{
						grid_lista.Rows[fila].StyleNew.BackColor = Color.White;
						grid_lista.Rows[fila].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
					}
					fila++;
				}
			}
		}

		/// <summary>
		/// Editing requires insert permission on the journal permission, not on the purchase
		/// permission. Only one edit form may exist at a time, so an existing one is brought to the
		/// front instead of opening a second.
		/// </summary>
		private void cmd_modificar_Click(object sender, EventArgs e)
		{
			grid_lista.Focus();
			if (!sam3_core.PermisoLeerEspecifico(m_permiso_diarios, e_permiso.e_perm_crear))
			{
				clscom.msgexcl("Usuario No autorizado.");
				return;
			}
			// Row 0 is the header, so any other row means a data row is selected; otherwise the
			// handler only beeps.
			if (grid_lista.Row > 0)
			{
				// The key comes from the detail columns compd_tipo and compd_numero, while
				// Auditoria and cmd_transacciones_Click read the header columns comph_tipo and
				// comph_numero.
				string tipo = grid_lista[grid_lista.Row, "compd_tipo"].ToString();
				long numero = Mycls.tolng(grid_lista[grid_lista.Row, "compd_numero"]);
				if (!sam3_core.FormaExiste("comp_trans_compras_editctas"))
				{
					comp_trans_compras_editctas comp_trans_compras_editctas = new comp_trans_compras_editctas();
					comp_trans_compras_editctas.Transacc_Modificar(tipo, numero, "REVISION");
					// The edit form is parented to the main form, while the viewers opened by
					// cmd_consultar_Click take this form's MdiParent.
					comp_trans_compras_editctas.MdiParent = sam3_core.m_mainform;
					comp_trans_compras_editctas.Show();
					comp_trans_compras_editctas.Focus();
					comp_trans_compras_editctas.WindowState = FormWindowState.Normal;
				}
				else
				{
					clscom.msgexcl("Ya existe un comprobante en creación/modificación");
					sam3_core.FormaEnfocarSiExiste("comp_trans_compras_editctas", sam3_core.m_mainform);
				}
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		private void cmd_consultar_Click(object sender, EventArgs e)
		{
			grid_lista.Focus();
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons))
			{
				clscom.msgexcl("Usuario No autorizado.");
			}
			else if (grid_lista.Row > 0)
			{
				try
				{
					string tipo = grid_lista[grid_lista.Row, "compd_tipo"].ToString();
					long numero = Mycls.tolng(grid_lista[grid_lista.Row, "compd_numero"]);
					int comprobante = Mycls.toint(grid_lista[grid_lista.Row, "comph_comprobante"]);
					// comph_comprobante selects the viewer: 4 opens the credit-note viewer, and
					// any other value, 3 included, opens the purchase viewer.
					// An open viewer is reused rather than duplicated.
					if (comprobante != 3 && comprobante != 4)
					{
						comp_trans_compras_ver comp_trans_compras_ver = (comp_trans_compras_ver)sam3_core.FormaGetObj("comp_trans_compras_ver");
						if (comp_trans_compras_ver == null)
						{
							comp_trans_compras_ver = new comp_trans_compras_ver();
							comp_trans_compras_ver.MdiParent = base.MdiParent;
						}
						// Transacc_Consultar runs before Show, so a reused viewer is loaded with
						// the newly selected document before it is brought forward.
						comp_trans_compras_ver.Transacc_Consultar(tipo, numero);
						comp_trans_compras_ver.Show();
						comp_trans_compras_ver.Focus();
					}
					else if (comprobante == 3)
					{
						comp_trans_compras_ver comp_trans_compras_ver = (comp_trans_compras_ver)sam3_core.FormaGetObj("comp_trans_compras_ver");
						if (comp_trans_compras_ver == null)
						{
							comp_trans_compras_ver = new comp_trans_compras_ver();
							comp_trans_compras_ver.MdiParent = base.MdiParent;
						}
						comp_trans_compras_ver.Transacc_Consultar(tipo, numero);
						comp_trans_compras_ver.Show();
						comp_trans_compras_ver.Focus();
					}
					else if (comprobante == 4)
					{
						comp_trans_ncs_ver comp_trans_ncs_ver = (comp_trans_ncs_ver)sam3_core.FormaGetObj("comp_trans_ncs_ver");
						if (comp_trans_ncs_ver == null)
						{
							comp_trans_ncs_ver = new comp_trans_ncs_ver();
							comp_trans_ncs_ver.MdiParent = base.MdiParent;
						}
						comp_trans_ncs_ver.Transacc_Consultar(tipo, numero);
						comp_trans_ncs_ver.Show();
						comp_trans_ncs_ver.Focus();
					}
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
			Close();
		}

		/// <summary>
		/// Every scroll restyles the whole visible range, because AfterScroll only touches rows
		/// currently in view.
		/// </summary>
		private void Grid_Lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			AfterScroll();
		}

		/// <summary>
		/// F5 on the grid opens the viewer; F5 in txt_cuenta opens the account picker instead.
		/// </summary>
		private void Grid_Lista_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_consultar.PerformClick();
			}
		}

		/// <summary>
		/// Shared by txt_buscar and both date edits, which all pass their keys to
		/// sam3_core.KeysProcessEvent.
		/// </summary>
		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e);
		}

		/// <summary>
		/// Lista_Cargar is async void and returns at its first await, so this Focus runs before the
		/// new rows arrive; Lista_Cargar focuses the grid again when it finishes.
		/// </summary>
		private void cmd_actualizar_Click(object sender, EventArgs e)
		{
			Lista_Cargar(recordarrow: false);
			grid_lista.Focus();
		}

		private void grid_lista_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Any exception in the body is swallowed, for example ToString on a null concept cell,
		/// which leaves the remaining fields and styles for that row unchanged.
		/// </summary>
		private void Grid_Lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			try
			{
				// Only reacts when the row itself changes, not just the column, and ignores the
				// header row.
				if (e.OldRange.r1 != e.NewRange.r1 && e.NewRange.r1 > 0)
				{
					txt_concepto.Text = grid_lista[e.NewRange.r1, "comph_concepto"].ToString();
					txt_diario.Value = Mycls.tolng(grid_lista[e.NewRange.r1, "comph_diario"]);
					// A row at the edge of the viewport may not have been styled by AfterScroll
					// yet, so it is colored here before its style is copied.
					if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
					{
						AfterScroll(e.NewRange.r1);
					}
					// Highlight and Focus are transparent by default. Copying the row's own colors
					// keeps the selected row blue or black instead of showing the generic
					// selection colors.
					grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
					grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
					grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
					grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Reached through F10. It passes the selected header type and number to AuditoriaVer with
		/// the fixed arguments CM, COMPRA and 0.
		/// </summary>
		private void Auditoria()
		{
			grid_lista.Focus();
			// Only sessions with usuario_administrador equal to 1 may open the audit.
			if (sam3_core.m_usersession.usuario_administrador != 1)
			{
				clscom.msgexcl("Usuario No autorizado.");
				return;
			}
			if (grid_lista.Row > 0)
			{
				try
				{
					string tipo = grid_lista[grid_lista.Row, "comph_tipo"].ToString();
					long numero = Mycls.tolng(grid_lista[grid_lista.Row, "comph_numero"]);
					clscom.AuditoriaVer("CM", "COMPRA", 0, tipo, numero);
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

		private void cmd_docelectr_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Opens the transaction list for the selected document's header type and number. It is
		/// guarded by the same consult permission as cmd_consultar_Click and reuses an open
		/// instance.
		/// </summary>
		private void cmd_transacciones_Click(object sender, EventArgs e)
		{
			grid_lista.Focus();
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons))
			{
				clscom.msgexcl("Usuario No autorizado.");
			}
			else if (grid_lista.Row > 0)
			{
				try
				{
					string tipo = grid_lista[grid_lista.Row, "comph_tipo"].ToString();
					long transacc_comprobante = Mycls.tolng(grid_lista[grid_lista.Row, "comph_numero"]);
					comp_trans_compras_ver_trans comp_trans_compras_ver_trans = (comp_trans_compras_ver_trans)sam3_core.FormaGetObj("comp_trans_compras_ver_trans");
					if (comp_trans_compras_ver_trans == null)
					{
						comp_trans_compras_ver_trans = new comp_trans_compras_ver_trans();
						comp_trans_compras_ver_trans.MdiParent = base.MdiParent;
					}
					comp_trans_compras_ver_trans.Transacc_CargarLista(tipo, transacc_comprobante);
					comp_trans_compras_ver_trans.Show();
					comp_trans_compras_ver_trans.Focus();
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

		/// <summary>
		/// The editor is read-only, so cell text can be selected or copied but not changed.
		/// </summary>
		private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			(grid_lista.Editor as TextBox).ReadOnly = true;
		}

		private async void Contabilizar()
		{
			try
			{
				if (grid_lista.Row > 0)
				{
					string tipo = grid_lista[grid_lista.Row, "comph_tipo"].ToString();
					long numero = Mycls.tolng(grid_lista[grid_lista.Row, "comph_numero"]);
					loadcircle.Start();
					// The document is identified only by tipo and num in the query string;
					// Api_Post receives a null first argument.
					string urlargs = "tipo=" + tipo + "&num=" + numero;
					if ((await clscom.Api_Post(null, "srv_comp", "comp_trans_compras_contabilizar", urlargs)).valido)
					{
						// Reloads with recordarrow true so the user stays on the row that was just
						// posted.
						Lista_Cargar(recordarrow: true);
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
			// These run after the catch, so they also follow an invalid response or an exception.
			loadcircle.Stop();
			grid_lista.Focus();
		}

		private void cmd_abonos_Click(object sender, EventArgs e)
		{
		}

		private void txt_cuenta_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// F5 opens the account picker. Tab is sent afterwards so focus moves on and
				// Validated runs with the code that was picked.
				mod_cont_cuentas_mini cuenta = clscom.Lista_Cuentas(txt_cuenta.Text);
				// An encontrado value of 1 marks a picked account; any other value leaves the
				// field as typed.
				if (cuenta.encontrado == 1)
				{
					txt_cuenta.Text = cuenta.cta_codigo;
					// Tag is set to the picked code as well, so the Validated handler sees no
					// change and skips a second server lookup.
					txt_cuenta.Tag = cuenta.cta_codigo;
					txt_cuenta_desc.Text = cuenta.cta_nombre;
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				// Other keys go to KeysProcessEventSoloEnter, which receives only the event
				// arguments.
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}

		private async void txt_cuenta_Validated(object sender, EventArgs e)
		{
			// The lookup only runs when the text differs from the last validated code. An empty
			// code clears the description without calling the server.
			if (txt_cuenta.Tag.ToString() != txt_cuenta.Text)
			{
				if (txt_cuenta.Text != "")
				{
					// Example: with Tag 1105, typing 1110 runs this lookup and then sets Tag to
					// 1110, while leaving 1105 unchanged does nothing. Tag is updated only after
					// the awaited lookup returns.
					mod_cont_cuentas_mini cuenta = await clscom.Search_Cuenta(txt_cuenta.Text);
					txt_cuenta_desc.Text = cuenta.cta_nombre;
				}
				else
				{
					txt_cuenta_desc.Text = "";
				}
				txt_cuenta.Tag = txt_cuenta.Text;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. It also attaches the Load, Shown, FormClosed and KeyDown handlers used
		/// above, and it sets the grid's default ForeColor to the same blue (0, 0, 194) that
		/// AfterScroll gives rows after the closing date.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sam3_api.comp_proc_revisionctas));
			this.label_rango = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.label_buscar = new System.Windows.Forms.Label();
			this.loadcircle = new tormerix.sam_spinner();
			this.label_registros = new C1.Win.C1Input.C1Label();
			this.txt_buscar = new C1.Win.C1Input.C1TextBox();
			this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
			this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
			this.C1Label13 = new C1.Win.C1Input.C1Label();
			this.txt_concepto = new C1.Win.C1Input.C1TextBox();
			this.Label9 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txt_diario = new C1.Win.C1Input.C1NumericEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.combo_transacciones = new C1.Win.C1List.C1Combo();
			this.label8 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.cmd_actualizar = new tormerix.sam_button();
			this.cmd_modificar = new tormerix.sam_button();
			this.cmd_consultar = new tormerix.sam_button();
			this.cmd_salir = new tormerix.sam_button();
			this.txt_cuenta_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_cuenta = new C1.Win.C1Input.C1TextBox();
			((System.ComponentModel.ISupportInitialize)this.label_registros).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_buscar).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.grid_lista).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_fecha2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_fecha1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.C1Label13).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_concepto).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_diario).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.combo_transacciones).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_cuenta_desc).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_cuenta).BeginInit();
			this.SuspendLayout();
			// 
			// label_rango
			// 
			this.label_rango.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_rango.Location = new System.Drawing.Point(194, 53);
			this.label_rango.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.label_rango.Name = "label_rango";
			this.label_rango.Size = new System.Drawing.Size(24, 20);
			this.label_rango.TabIndex = 340;
			this.label_rango.Text = "Al:";
			this.label_rango.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label4
			// 
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label4.Location = new System.Drawing.Point(4, 29);
			this.Label4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(89, 20);
			this.Label4.TabIndex = 338;
			this.Label4.Text = "Cuenta:";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_buscar
			// 
			this.label_buscar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_buscar.Location = new System.Drawing.Point(337, 53);
			this.label_buscar.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.label_buscar.Name = "label_buscar";
			this.label_buscar.Size = new System.Drawing.Size(48, 20);
			this.label_buscar.TabIndex = 337;
			this.label_buscar.Text = "Buscar:";
			this.label_buscar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// loadcircle
			// 
			this.loadcircle.BackColor = System.Drawing.Color.Transparent;
			this.loadcircle.Location = new System.Drawing.Point(895, 1);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(64, 60);
			this.loadcircle.TabIndex = 335;
			this.loadcircle.TabStop = false;
			this.loadcircle.Stop();
			// 
			// label_registros
			// 
			this.label_registros.BackColor = System.Drawing.SystemColors.Control;
			this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_registros.Location = new System.Drawing.Point(598, 31);
			this.label_registros.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.label_registros.Name = "label_registros";
			this.label_registros.Size = new System.Drawing.Size(313, 17);
			this.label_registros.TabIndex = 334;
			this.label_registros.Tag = null;
			this.label_registros.Text = "-";
			this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label_registros.TextDetached = true;
			// 
			// txt_buscar
			// 
			this.txt_buscar.AcceptsEscape = false;
			this.txt_buscar.AutoSize = false;
			this.txt_buscar.BackColor = System.Drawing.Color.White;
			this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_buscar.DateTimeInput = false;
			this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_buscar.Location = new System.Drawing.Point(389, 53);
			this.txt_buscar.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.txt_buscar.MaxLength = 240;
			this.txt_buscar.Name = "txt_buscar";
			this.txt_buscar.NumericInput = false;
			this.txt_buscar.Size = new System.Drawing.Size(113, 20);
			this.txt_buscar.TabIndex = 6;
			this.txt_buscar.Tag = null;
			this.txt_buscar.TextDetached = true;
			this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_buscar.WordWrap = false;
			this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// grid_lista
			// 
			this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_lista.AutoClipboard = true;
			this.grid_lista.AutoGenerateColumns = false;
			this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
			this.grid_lista.BackColor = System.Drawing.Color.White;
			this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
			this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.grid_lista.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(194)))));
			this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
			this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_lista.Location = new System.Drawing.Point(5, 79);
			this.grid_lista.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.grid_lista.Name = "grid_lista";
			this.grid_lista.Rows.Count = 1;
			this.grid_lista.Rows.DefaultSize = 19;
			this.grid_lista.Rows.MaxSize = 19;
			this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
			this.grid_lista.Size = new System.Drawing.Size(949, 351);
			this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
			this.grid_lista.TabIndex = 0;
			this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_Lista_AfterScroll);
			this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_Lista_AfterRowColChange);
			this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
			this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
			this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_Lista_KeyDown);
			// 
			// txt_fecha2
			// 
			this.txt_fecha2.AutoSize = false;
			this.txt_fecha2.BackColor = System.Drawing.Color.White;
			this.txt_fecha2.Calendar.DayNameLength = 1;
			this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
			this.txt_fecha2.EditMask = "##/##/####";
			this.txt_fecha2.ExitOnLastChar = true;
			this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomDateTime;
			this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha2.Location = new System.Drawing.Point(221, 53);
			this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha2.Name = "txt_fecha2";
			this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
			this.txt_fecha2.TabIndex = 5;
			this.txt_fecha2.Tag = null;
			this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// txt_fecha1
			// 
			this.txt_fecha1.AutoSize = false;
			this.txt_fecha1.BackColor = System.Drawing.Color.White;
			this.txt_fecha1.Calendar.DayNameLength = 1;
			this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
			this.txt_fecha1.EditMask = "##/##/####";
			this.txt_fecha1.ExitOnLastChar = true;
			this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomDateTime;
			this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha1.Location = new System.Drawing.Point(99, 53);
			this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha1.Name = "txt_fecha1";
			this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
			this.txt_fecha1.TabIndex = 4;
			this.txt_fecha1.Tag = null;
			this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// C1Label13
			// 
			this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.C1Label13.Location = new System.Drawing.Point(598, 2);
			this.C1Label13.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.C1Label13.Name = "C1Label13";
			this.C1Label13.Size = new System.Drawing.Size(317, 23);
			this.C1Label13.TabIndex = 339;
			this.C1Label13.Tag = null;
			this.C1Label13.Text = ".: Revisión de cuentas y anexos :.";
			this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.C1Label13.TextDetached = true;
			// 
			// txt_concepto
			// 
			this.txt_concepto.AcceptsEscape = false;
			this.txt_concepto.AutoSize = false;
			this.txt_concepto.BackColor = System.Drawing.Color.White;
			this.txt_concepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_concepto.DateTimeInput = false;
			this.txt_concepto.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_concepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_concepto.Location = new System.Drawing.Point(82, 436);
			this.txt_concepto.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.txt_concepto.MaxLength = 240;
			this.txt_concepto.Name = "txt_concepto";
			this.txt_concepto.NumericInput = false;
			this.txt_concepto.ReadOnly = true;
			this.txt_concepto.Size = new System.Drawing.Size(566, 20);
			this.txt_concepto.TabIndex = 366;
			this.txt_concepto.TabStop = false;
			this.txt_concepto.Tag = null;
			this.txt_concepto.TextDetached = true;
			this.txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_concepto.WordWrap = false;
			// 
			// Label9
			// 
			this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label9.Location = new System.Drawing.Point(5, 436);
			this.Label9.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(73, 20);
			this.Label9.TabIndex = 367;
			this.Label9.Text = "Concepto:";
			this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label2.Location = new System.Drawing.Point(671, 436);
			this.label2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 20);
			this.label2.TabIndex = 370;
			this.label2.Text = "# Diario:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_diario
			// 
			this.txt_diario.AcceptsEscape = false;
			this.txt_diario.AutoSize = false;
			this.txt_diario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_diario.CustomFormat = "0";
			this.txt_diario.DisplayFormat.CustomFormat = "0";
			this.txt_diario.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.Float;
			this.txt_diario.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
			this.txt_diario.EditFormat.CustomFormat = "#######";
			this.txt_diario.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.Float;
			this.txt_diario.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
			this.txt_diario.Enabled = false;
			this.txt_diario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_diario.FormatType = C1.Win.C1Input.FormatTypeEnum.Float;
			this.txt_diario.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_diario.Location = new System.Drawing.Point(739, 436);
			this.txt_diario.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.txt_diario.MaxLength = 9;
			this.txt_diario.Name = "txt_diario";
			this.txt_diario.NullText = "0";
			this.txt_diario.Size = new System.Drawing.Size(66, 20);
			this.txt_diario.TabIndex = 369;
			this.txt_diario.Tag = null;
			this.txt_diario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_diario.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_diario.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_diario.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Location = new System.Drawing.Point(5, 53);
			this.label1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(89, 20);
			this.label1.TabIndex = 445;
			this.label1.Text = "Fecha:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// combo_transacciones
			// 
			this.combo_transacciones.AllowColMove = false;
			this.combo_transacciones.AllowSort = false;
			this.combo_transacciones.AutoCompletion = true;
			this.combo_transacciones.AutoSize = false;
			this.combo_transacciones.Caption = "";
			this.combo_transacciones.CaptionHeight = 17;
			this.combo_transacciones.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_transacciones.ColumnCaptionHeight = 17;
			this.combo_transacciones.ColumnFooterHeight = 17;
			this.combo_transacciones.ColumnHeaders = false;
			this.combo_transacciones.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.combo_transacciones.ContentHeight = 14;
			this.combo_transacciones.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_transacciones.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_transacciones.EditorBackColor = System.Drawing.Color.White;
			this.combo_transacciones.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
			this.combo_transacciones.ExtendRightColumn = true;
			this.combo_transacciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_transacciones.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_transacciones.Images"))));
			this.combo_transacciones.KeepForeColor = true;
			this.combo_transacciones.LimitToList = true;
			this.combo_transacciones.Location = new System.Drawing.Point(99, 5);
			this.combo_transacciones.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.combo_transacciones.MatchEntryTimeout = ((long)(2000));
			this.combo_transacciones.MaxDropDownItems = ((short)(10));
			this.combo_transacciones.MaxLength = 32767;
			this.combo_transacciones.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_transacciones.Name = "combo_transacciones";
			this.combo_transacciones.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_transacciones.Size = new System.Drawing.Size(167, 20);
			this.combo_transacciones.SuperBack = true;
			this.combo_transacciones.TabIndex = 1;
			this.combo_transacciones.PropBag = resources.GetString("combo_transacciones.PropBag");
			// 
			// label8
			// 
			this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new System.Drawing.Point(4, 5);
			this.label8.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(89, 20);
			this.label8.TabIndex = 447;
			this.label8.Text = "Transacciones:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(912, 1);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(47, 48);
			this.pictureBox1.TabIndex = 443;
			this.pictureBox1.TabStop = false;
			// 
			// cmd_actualizar
			// 
			this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_actualizar.Image = null;
			this.cmd_actualizar.ImageIcon = tormerix.SamIcon.clipboard;
			this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
			this.cmd_actualizar.Location = new System.Drawing.Point(506, 53);
			this.cmd_actualizar.Name = "cmd_actualizar";
			this.cmd_actualizar.Size = new System.Drawing.Size(90, 22);
			this.cmd_actualizar.TabIndex = 7;
			this.cmd_actualizar.Text = "Ver/Listar";
			this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
			// 
			// cmd_modificar
			// 
			this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_modificar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_modificar.FlatAppearance.BorderSize = 0;
			this.cmd_modificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_modificar.Image = null;
			this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
			this.cmd_modificar.Location = new System.Drawing.Point(8, 467);
			this.cmd_modificar.Name = "cmd_modificar";
			this.cmd_modificar.ShortCut = "F6";
			this.cmd_modificar.Size = new System.Drawing.Size(94, 32);
			this.cmd_modificar.TabIndex = 458;
			this.cmd_modificar.TabStop = false;
			this.cmd_modificar.Text = "Modificar";
			this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
			// 
			// cmd_consultar
			// 
			this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_consultar.FlatAppearance.BorderSize = 0;
			this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_consultar.Image = null;
			this.cmd_consultar.ImageIcon = tormerix.SamIcon.clipboard;
			this.cmd_consultar.Location = new System.Drawing.Point(106, 467);
			this.cmd_consultar.Name = "cmd_consultar";
			this.cmd_consultar.ShortCut = "F5";
			this.cmd_consultar.Size = new System.Drawing.Size(94, 32);
			this.cmd_consultar.TabIndex = 457;
			this.cmd_consultar.TabStop = false;
			this.cmd_consultar.Text = "Consultar";
			this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
			// 
			// cmd_salir
			// 
			this.cmd_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmd_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_salir.FlatAppearance.BorderSize = 0;
			this.cmd_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_salir.Image = null;
			this.cmd_salir.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_salir.Location = new System.Drawing.Point(864, 467);
			this.cmd_salir.Name = "cmd_salir";
			this.cmd_salir.ShortCut = "Esc";
			this.cmd_salir.Size = new System.Drawing.Size(90, 32);
			this.cmd_salir.TabIndex = 455;
			this.cmd_salir.TabStop = false;
			this.cmd_salir.Text = "Salir";
			this.cmd_salir.Click += new System.EventHandler(this.cmd_close_Click);
			// 
			// txt_cuenta_desc
			// 
			this.txt_cuenta_desc.AcceptsEscape = false;
			this.txt_cuenta_desc.AutoSize = false;
			this.txt_cuenta_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_cuenta_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_cuenta_desc.DateTimeInput = false;
			this.txt_cuenta_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_cuenta_desc.Enabled = false;
			this.txt_cuenta_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_cuenta_desc.Location = new System.Drawing.Point(239, 28);
			this.txt_cuenta_desc.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.txt_cuenta_desc.MaxLength = 240;
			this.txt_cuenta_desc.Name = "txt_cuenta_desc";
			this.txt_cuenta_desc.NumericInput = false;
			this.txt_cuenta_desc.ReadOnly = true;
			this.txt_cuenta_desc.Size = new System.Drawing.Size(355, 20);
			this.txt_cuenta_desc.TabIndex = 3;
			this.txt_cuenta_desc.TabStop = false;
			this.txt_cuenta_desc.Tag = null;
			this.txt_cuenta_desc.TextDetached = true;
			this.txt_cuenta_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_cuenta_desc.WordWrap = false;
			// 
			// txt_cuenta
			// 
			this.txt_cuenta.AcceptsEscape = false;
			this.txt_cuenta.AutoSize = false;
			this.txt_cuenta.BackColor = System.Drawing.Color.White;
			this.txt_cuenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_cuenta.DateTimeInput = false;
			this.txt_cuenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_cuenta.Location = new System.Drawing.Point(99, 28);
			this.txt_cuenta.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.txt_cuenta.MaxLength = 17;
			this.txt_cuenta.Name = "txt_cuenta";
			this.txt_cuenta.NumericInput = false;
			this.txt_cuenta.Size = new System.Drawing.Size(136, 20);
			this.txt_cuenta.TabIndex = 2;
			this.txt_cuenta.Tag = null;
			this.txt_cuenta.TextDetached = true;
			this.txt_cuenta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_cuenta.WordWrap = false;
			this.txt_cuenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta_KeyDown);
			this.txt_cuenta.Validated += new System.EventHandler(this.txt_cuenta_Validated);
			// 
			// comp_proc_revisionctas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(959, 505);
			this.Controls.Add(this.txt_cuenta_desc);
			this.Controls.Add(this.txt_cuenta);
			this.Controls.Add(this.cmd_modificar);
			this.Controls.Add(this.cmd_consultar);
			this.Controls.Add(this.cmd_salir);
			this.Controls.Add(this.combo_transacciones);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txt_diario);
			this.Controls.Add(this.Label9);
			this.Controls.Add(this.txt_concepto);
			this.Controls.Add(this.label_rango);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.label_buscar);
			this.Controls.Add(this.label_registros);
			this.Controls.Add(this.txt_buscar);
			this.Controls.Add(this.grid_lista);
			this.Controls.Add(this.txt_fecha2);
			this.Controls.Add(this.txt_fecha1);
			this.Controls.Add(this.cmd_actualizar);
			this.Controls.Add(this.C1Label13);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "comp_proc_revisionctas";
			this.ShowInTaskbar = false;
			this.Text = "Rtevisión de cuentas y anexos";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_trans_compras_FormClosed);
			this.Load += new System.EventHandler(this.comp_trans_compras_Load);
			this.Shown += new System.EventHandler(this.comp_trans_compras_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_trans_compras_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_diario)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_transacciones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cuenta_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
