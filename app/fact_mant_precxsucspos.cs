/*
 * Loads the sale prices of each article for the general list and for a chosen set of branches,
 * shows them in an editable grid, and posts the changed rows back to the srv_fact service. The
 * Shown handler reads the configuration first: the permission code, the set-price flag and the
 * number of price decimals. Ver/Listar, or confirming the branch selection dialog, then runs
 * GridLista_Cargar, which binds the rows and passes the branch list to InitGrid to build the
 * column groups. Edits and the F8/F9 copies mark rows through the hidden presuc_modificado column
 * and the m_modificado flag. cmd_grabar_Click turns each marked row into one record per price
 * group and sends them. m_modificado guards closing, reloading and exporting against losing
 * unsaved edits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using tormerix;
using SamServer;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;

namespace sam3_api
{
	public partial class fact_mant_precxsucspos : Form
	{
		/// <summary>
		/// Set by any cell edit or copy, and cleared after a reload or a successful save. Closing,
		/// reloading and branch selection ask for confirmation while it is true, and both exports
		/// refuse to run.
		/// </summary>
		bool m_modificado = false;
		/// <summary>
		/// True while the Shown setup or a list load is waiting on the server. Branch selection and
		/// the XML export beep and do nothing while it is set.
		/// </summary>
		bool m_procesando = false;
		/// <summary>
		/// Permission code read from the init configuration and checked in cmd_consultar_Click
		/// before the price consultation opens.
		/// </summary>
		string m_perm_factconsultas = "";

		/// <summary>
		/// When 1, set-price columns are added: three general ones (6–8) and three more per branch.
		/// Branch data then starts at column 9 and each branch group is 6 columns wide instead of
		/// 3.
		/// </summary>
		int m_precios_conjunto = 0;
		/// <summary>
		/// Number of decimals for price cells, from DECIMAL_PRECIO_MANT. It drives both the column
		/// format and the column width.
		/// </summary>
		int m_config_decprecio_mant = 0;
		string m_config_precioformat = "";
		int m_config_anchocols = 80;

		/// <summary>
		/// Branch list from the last load. Only entries with sucinfo_select == 1 get column groups,
		/// in list order. Entry 0 also labels the general set-price headers. It is null until the
		/// first load.
		/// </summary>
		List<mem_fact_sucinfo> fact_sucsinfo;

		sam3_apiclass clscom = new sam3_apiclass();

		public fact_mant_precxsucspos()
		{
			InitializeComponent();
		}

		private void inv_mant_articulos_Load(object sender, EventArgs e)
		{
			// Restores the last saved position and size for this user. Width and height fall back
			// to 946×550 when nothing is saved.
			loadcircle.Stop();
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
			Width = sam3_core.GetSettingUsrInt(Name, "width", 946);
			Height = sam3_core.GetSettingUsrInt(Name, "height", 550);
		}
		/// <summary>
		/// Async void handler, so its exceptions must be caught here; the try/catch reports them
		/// instead of letting them escape to the message loop.
		/// </summary>
		private async void inv_mant_articulos_Shown(System.Object sender, System.EventArgs e)
		{
			try
			{
				loadcircle.Start();
				m_procesando = true;
				label_registros.Text = "...";
				// Fetches the init configuration once. The "config" member is an array, and its
				// first element carries all the settings read below.
				mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_mant_precxsucspos_init", "", true, e_servidor.local);
				if (x.valido)
				{
					Newtonsoft.Json.Linq.JObject y = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(x.content);
					m_perm_factconsultas = y["config"].First["PERMISO_FACTCONSULTA"].ToString();
					m_precios_conjunto = Mycls.toint(y["config"].First["PRECIOS_CONJUNTO"]);
					m_config_decprecio_mant = Mycls.toint(y["config"].First["DECIMAL_PRECIO_MANT"]);

					// Both export buttons start hidden and are shown only to administrators. Their
					// click handlers check the same flag again.
					if (sam3_core.m_usersession.usuario_administrador == 1)
					{
						cmd_exportexcel.Visible = true;
						cmd_exportxml.Visible = true;
					}
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}

			// Aplicar configuración
			m_config_precioformat = "#,##0." + new string('0', m_config_decprecio_mant) + ";-#,##0." + new string('0', m_config_decprecio_mant) + "; ";
			// This runs after the try, so a failed init still builds a format, using the default
			// of 0 decimals. With 2 decimals the format above is "#,##0.00;-#,##0.00; ", which
			// shows 1234.5 as 1,234.50 and shows zero as blank. More than 2 decimals widens the
			// price columns from 60 to 80.
			m_config_anchocols = m_config_decprecio_mant > 2 ? 80 : 60;

			m_procesando = false;
			loadcircle.Stop();
		}
		private void inv_mant_articulos_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Geometry is saved only when the window is not minimized, so minimized bounds are
			// never restored on the next open.
			if (this.WindowState != FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(Name, "left", Left);
				sam3_core.SaveSettingUsrInt(Name, "top", Top);
				sam3_core.SaveSettingUsrInt(Name, "width", Width);
				sam3_core.SaveSettingUsrInt(Name, "height", Height);
			}
		}
		private void fact_mant_precxsucspos_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (m_modificado)
			{
				// Answering no cancels the close and keeps the unsaved grid edits.
				if (!clscom.msgyesno("Precios han sido modificados al cerrar la pantalla perderá dichos precios, desea continuar?"))
				{
					e.Cancel = true;
				}
			}
		}
		private void inv_mant_articulos_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Esc is handled only when no grid cell editor is open, so Esc can still cancel a cell
			// edit. Esc in the grid moves focus back to the line box; anywhere else it closes the
			// form.
			if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
			{
				if (grid_lista.Editor == null)
				{
					e.SuppressKeyPress = true;
					e.Handled = true;
					if (grid_lista.Focused)
					{
						txt_linea.Focus();
					}
					else
					{
						cmd_close.PerformClick();
					}
				}
				return;
			}
			if (e.KeyCode == Keys.F7 && e.Control == false && e.Alt == false && e.Shift == false && cmd_seleccionar.Enabled == true)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_seleccionar.PerformClick();
				return;
			}

			// F8 and F9 run the copy helpers directly, with no button. Each helper checks the
			// current grid row and column itself.
			if (e.KeyCode == Keys.F8 && e.Control == false && e.Alt == false && e.Shift == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				CopiarUnasolaSucursal();
				return;
			}

			if (e.KeyCode == Keys.F9 && e.Control == false && e.Alt == false && e.Shift == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				CopiarTodaslasSucursales();
				return;
			}

			// Ctrl+F9 is swallowed with no action, so it never reaches the focused control.
			if (e.KeyCode == Keys.F9 && e.Control == true && e.Alt == false && e.Shift == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				return;
			}

			// F10 and F11 respect the Enabled state of their buttons. Saving and listing are
			// therefore blocked while a load or save has them disabled.
			if (e.KeyCode == Keys.F10 && e.Control == false && e.Alt == false && e.Shift == false && cmd_grabar.Enabled == true)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_grabar.PerformClick();
				return;
			}

			if (e.KeyCode == Keys.F11 && e.Control == false && e.Alt == false && e.Shift == false && cmd_listar.Enabled == true)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_listar.PerformClick();
				return;
			}
		}

		private void Lista_Limpiar()
		{
			// Replaces the bound data with an empty table and keeps only one row. InitGrid is then
			// called without branch data; it does not read its argument.
			grid_lista.DataSource = new System.Data.DataTable();
			grid_lista.Rows.Count = 1;
			InitGrid(null);
		}
		private void cmd_ver_Click(object sender, EventArgs e)
		{
			// Reloading replaces every grid value, so pending edits need confirmation first.
			if (m_modificado)
			{
				if (!clscom.msgyesno("Precios han sido modificados al volver a cargar perderá dichos precios, desea continuar?"))
				{
					return;
				}
			}
			GridLista_Cargar();
		}
		/// <summary>
		/// Async void, so every failure is caught below. The inputs are disabled during the request
		/// so the filter cannot change while a load is in flight.
		/// </summary>
		private async void GridLista_Cargar()
		{
			try
			{
				loadcircle.Start();
				txt_linea.Enabled = false;
				txt_buscar.Enabled = false;
				cmd_listar.Enabled = false;
				cmd_seleccionar.Enabled = false;
				m_procesando = true;
				// Two fixed rows are kept: row 0 holds the merged group titles (general or branch)
				// and row 1 holds the column titles. Data rows start at row 2, as the copy and
				// save loops expect.
				grid_lista.DataSource = new System.Data.DataTable();
				grid_lista.Rows.Count = 2;
				grid_lista.Rows.Fixed = 2;
				label_registros.Text = "...";
				int v_linea = 0;
				v_linea = Mycls.toint(txt_linea.Value);
				string x;
				// The search text is URL-escaped so that characters such as & or spaces cannot
				// break the query string. A line of 0 is sent as is.
				x = "linea=" + v_linea.ToString() + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);
				mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_mant_precxsucspos_lista", x, true, e_servidor.local);
				if (resp.valido)
				{
					Newtonsoft.Json.Linq.JObject parsed = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(resp.content);
					// The table must be bound before InitGrid runs. InitGrid only renames and
					// formats columns that the bound table and its own resizing produce.
					grid_lista.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(parsed["fact_preciossucs"].ToString());
					// fact_sucsinfo has to be assigned before InitGrid, which counts and labels
					// the branch groups from it.
					fact_sucsinfo = Newtonsoft.Json.JsonConvert.DeserializeObject<List<mem_fact_sucinfo>>(parsed["fact_sucinfo"].ToString());
					InitGrid(Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(parsed["mant_sucursales"].ToString()));
					label_registros.Text = parsed["config"].First["registros"].ToString();
				}
				grid_lista.Focus();
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "ListaCargar");
			}
			// These resets run even after a failure, because the grid content has already been
			// replaced and no earlier edits remain to save.
			m_modificado = false;
			cmd_grabar.Enabled = false;
			m_procesando = false;
			txt_linea.Enabled = true;
			txt_buscar.Enabled = true;
			cmd_listar.Enabled = true;
			cmd_seleccionar.Enabled = true;
			loadcircle.Stop();
		}
		/// <summary>
		/// Builds the column layout over the bound data. Example without set prices and with two
		/// selected branches: 6 + 3×2 = 12 columns. Column 0 is the description, 1 the code, 2 the
		/// hidden modified flag, 3–5 the general prices, 6–8 the first branch and 9–11 the second.
		/// With set prices the count is 9 + 6×2 = 21.
		/// </summary>
		private void InitGrid(System.Data.DataTable sucdtold)
		{
			try
			{
				bool v_color1 = false;
				int v_colindex = 6;
				if (m_precios_conjunto == 1)
				{
					v_colindex = v_colindex + 3;
				}
				// Skipped when the bound table yields fewer than two columns, for example the
				// empty table left by a cleared list. Only the editing flags at the end are then
				// applied.
				if (grid_lista.Cols.Count >= 2)
				{
					int v_ncols = v_colindex;
					if (fact_sucsinfo != null)
					{
						foreach (mem_fact_sucinfo x in fact_sucsinfo)
						{
							if (x.sucinfo_select == 1)
							{
								v_ncols = v_ncols + 3;
								if (m_precios_conjunto == 1)
								{
									v_ncols = v_ncols + 3;
								}
							}
						}
					}
					// Setting the count adds or drops trailing columns, so the bound table's extra
					// columns beyond the computed layout are cut off.
					grid_lista.Cols.Count = v_ncols;
					grid_lista[0, 0] = "";
					grid_lista[1, 0] = "Descripción";
					grid_lista.Cols[0].Name = "presuc_descripcion";
					grid_lista.Cols[0].TextAlign = TextAlignEnum.LeftCenter;
					grid_lista.Cols[0].TextAlignFixed = TextAlignEnum.LeftCenter;
					grid_lista.Cols[0].Width = 320;
					grid_lista[0, 1] = "";
					grid_lista[1, 1] = "Código";
					grid_lista.Cols[1].Name = "presuc_codigo";
					grid_lista.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
					grid_lista.Cols[1].TextAlignFixed = TextAlignEnum.LeftCenter;
					grid_lista.Cols[1].Width = 130;
					grid_lista[0, 2] = "";
					grid_lista[1, 2] = "modificado";
					grid_lista.Cols[2].Name = "presuc_modificado";
					grid_lista.Cols[2].Visible = false;

					// The same text is written to three header cells. Because merging is allowed
					// on row 0, they show as one "00 GENERAL" heading.
					CellRange x2 = grid_lista.GetCellRange(0, 3, 0, 5);
					x2.Data = "00 GENERAL";
					x2.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

					grid_lista[1, 3] = "Precio#1";
					grid_lista.Cols[3].Name = "presuc_general_p1";
					grid_lista.Cols[3].DataType = typeof(double);
					grid_lista.Cols[3].Format = m_config_precioformat;
					grid_lista.Cols[3].Width = m_config_anchocols;
					grid_lista.Cols[3].TextAlign = TextAlignEnum.RightCenter;
					grid_lista.Cols[3].TextAlignFixed = TextAlignEnum.RightCenter;
					grid_lista.Cols[3].StyleNew.BackColor = sam3_styles.ColorBackVentas1;
					grid_lista[1, 4] = "Precio#2";
					grid_lista.Cols[4].Name = "presuc_general_p2";
					grid_lista.Cols[4].DataType = typeof(double);
					grid_lista.Cols[4].Format = m_config_precioformat;
					grid_lista.Cols[4].Width = m_config_anchocols;
					grid_lista.Cols[4].TextAlign = TextAlignEnum.RightCenter;
					grid_lista.Cols[4].TextAlignFixed = TextAlignEnum.RightCenter;
					grid_lista.Cols[4].StyleNew.BackColor = sam3_styles.ColorBackVentas1;
					grid_lista[1, 5] = "Precio#3";
					grid_lista.Cols[5].Name = "presuc_general_p3";
					grid_lista.Cols[5].DataType = typeof(double);
					grid_lista.Cols[5].Format = m_config_precioformat;
					grid_lista.Cols[5].Width = m_config_anchocols;
					grid_lista.Cols[5].TextAlign = TextAlignEnum.RightCenter;
					grid_lista.Cols[5].TextAlignFixed = TextAlignEnum.RightCenter;
					grid_lista.Cols[5].StyleNew.BackColor = sam3_styles.ColorBackVentas1;
					if (m_precios_conjunto == 1)
					{
						x2 = grid_lista.GetCellRange(0, 6, 0, 8);
						x2.Data = "00 GENERAL";
						x2.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

						// The general set-price headers take their quantities from the first
						// branch entry, so this block needs fact_sucsinfo to hold at least one
						// entry.
						grid_lista[1, 6] = "P.Conj #" + fact_sucsinfo[0].sucinfo_conjcant1;
						grid_lista.Cols[6].Name = "presuc_general_conj1";
						grid_lista.Cols[6].DataType = typeof(double);
						grid_lista.Cols[6].Format = m_config_precioformat;
						grid_lista.Cols[6].Width = m_config_anchocols;
						grid_lista.Cols[6].TextAlign = TextAlignEnum.RightCenter;
						grid_lista.Cols[6].TextAlignFixed = TextAlignEnum.RightCenter;
						grid_lista.Cols[6].StyleNew.BackColor = System.Drawing.Color.FromArgb(244, 255, 244);
						grid_lista[1, 7] = "P.Conj #" + fact_sucsinfo[0].sucinfo_conjcant2;
						grid_lista.Cols[7].Name = "presuc_general_conj2";
						grid_lista.Cols[7].DataType = typeof(double);
						grid_lista.Cols[7].Format = m_config_precioformat;
						grid_lista.Cols[7].Width = m_config_anchocols;
						grid_lista.Cols[7].TextAlign = TextAlignEnum.RightCenter;
						grid_lista.Cols[7].TextAlignFixed = TextAlignEnum.RightCenter;
						grid_lista.Cols[7].StyleNew.BackColor = System.Drawing.Color.FromArgb(244, 255, 244);
						grid_lista[1, 8] = "P. Conj #" + fact_sucsinfo[0].sucinfo_conjcant3;
						grid_lista.Cols[8].Name = "presuc_general_conj3";
						grid_lista.Cols[8].DataType = typeof(double);
						grid_lista.Cols[8].Format = m_config_precioformat;
						grid_lista.Cols[8].Width = m_config_anchocols;
						grid_lista.Cols[8].TextAlign = TextAlignEnum.RightCenter;
						grid_lista.Cols[8].TextAlignFixed = TextAlignEnum.RightCenter;
						grid_lista.Cols[8].StyleNew.BackColor = System.Drawing.Color.FromArgb(244, 255, 244);
					}

					if (fact_sucsinfo != null)
					{
						foreach (mem_fact_sucinfo x in fact_sucsinfo)
						{
							if (x.sucinfo_select == 1)
							{
								CellRange x2sucs = grid_lista.GetCellRange(0, v_colindex, 0, v_colindex + 2);
								// The header starts with the two-digit branch number; for example,
								// branch 3 "CENTRO" becomes "03 CENTRO". The copy helpers and the
								// save loop read that number back with Substring(0, 2), so this
								// prefix format must stay.
								x2sucs.Data = x.sucinfo_sucursal.ToString("00") + " " + x.sucinfo_sucdesc;
								x2sucs.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

								grid_lista[1, v_colindex] = "Precio#1";
								// Column names follow the branch number, for example
								// presuc_suc03_p1, …_p2, …_p3 and, with set prices, …_conj1 to
								// …_conj3.
								grid_lista.Cols[v_colindex].Name = "presuc_suc" + x.sucinfo_sucursal.ToString("00") + "_p1";
								grid_lista.Cols[v_colindex].DataType = typeof(double);
								grid_lista.Cols[v_colindex].Format = m_config_precioformat;
								grid_lista.Cols[v_colindex].Width = m_config_anchocols;
								grid_lista.Cols[v_colindex].TextAlign = TextAlignEnum.RightCenter;
								grid_lista.Cols[v_colindex].TextAlignFixed = TextAlignEnum.RightCenter;
								// v_color1 alternates once per selected branch. The first, third
								// and later odd groups keep the default background, and the even
								// groups are shaded to tell neighboring branches apart.
								if (v_color1)
								{
									grid_lista.Cols[v_colindex].StyleNew.BackColor = sam3_styles.ColorBackInventarios2;
								}
								v_colindex++;
								grid_lista[1, v_colindex] = "Precio#2";
								grid_lista.Cols[v_colindex].Name = "presuc_suc" + x.sucinfo_sucursal.ToString("00") + "_p2";
								grid_lista.Cols[v_colindex].DataType = typeof(double);
								grid_lista.Cols[v_colindex].Format = m_config_precioformat;
								grid_lista.Cols[v_colindex].Width = m_config_anchocols;
								grid_lista.Cols[v_colindex].TextAlign = TextAlignEnum.RightCenter;
								grid_lista.Cols[v_colindex].TextAlignFixed = TextAlignEnum.RightCenter;
								if (v_color1)
								{
									grid_lista.Cols[v_colindex].StyleNew.BackColor = sam3_styles.ColorBackInventarios2;
								}
								v_colindex++;
								grid_lista[1, v_colindex] = "Precio#3";
								grid_lista.Cols[v_colindex].Name = "presuc_suc" + x.sucinfo_sucursal.ToString("00") + "_p3";
								grid_lista.Cols[v_colindex].DataType = typeof(double);
								grid_lista.Cols[v_colindex].Format = m_config_precioformat;
								grid_lista.Cols[v_colindex].Width = m_config_anchocols;
								grid_lista.Cols[v_colindex].TextAlign = TextAlignEnum.RightCenter;
								grid_lista.Cols[v_colindex].TextAlignFixed = TextAlignEnum.RightCenter;
								if (v_color1)
								{
									grid_lista.Cols[v_colindex].StyleNew.BackColor = sam3_styles.ColorBackInventarios2;
								}
								v_colindex++;

								if (m_precios_conjunto == 1)
								{
									CellRange x2succonj = grid_lista.GetCellRange(0, v_colindex, 0, v_colindex + 2);
									x2succonj.Data = x.sucinfo_sucursal.ToString("00") + " " + x.sucinfo_sucdesc.ToString();
									x2succonj.StyleNew.TextAlign = TextAlignEnum.CenterCenter;

									grid_lista[1, v_colindex] = "P.Conj #" + x.sucinfo_conjcant1;
									grid_lista.Cols[v_colindex].Name = "presuc_suc" + x.sucinfo_sucursal.ToString("00") + "_conj1";
									grid_lista.Cols[v_colindex].DataType = typeof(double);
									grid_lista.Cols[v_colindex].Format = m_config_precioformat;
									grid_lista.Cols[v_colindex].Width = m_config_anchocols;
									grid_lista.Cols[v_colindex].TextAlign = TextAlignEnum.RightCenter;
									grid_lista.Cols[v_colindex].TextAlignFixed = TextAlignEnum.RightCenter;
									if (v_color1)
									{
										grid_lista.Cols[v_colindex].StyleNew.BackColor = sam3_styles.ColorBackInventarios1;
									}
									v_colindex++;
									grid_lista[1, v_colindex] = "P.Conj #" + x.sucinfo_conjcant2;
									grid_lista.Cols[v_colindex].Name = "presuc_suc" + x.sucinfo_sucursal.ToString("00") + "_conj2";
									grid_lista.Cols[v_colindex].DataType = typeof(double);
									grid_lista.Cols[v_colindex].Format = m_config_precioformat;
									grid_lista.Cols[v_colindex].Width = m_config_anchocols;
									grid_lista.Cols[v_colindex].TextAlign = TextAlignEnum.RightCenter;
									grid_lista.Cols[v_colindex].TextAlignFixed = TextAlignEnum.RightCenter;
									if (v_color1)
									{
										grid_lista.Cols[v_colindex].StyleNew.BackColor = sam3_styles.ColorBackInventarios1;
									}
									v_colindex++;
									grid_lista[1, v_colindex] = "P.Conj #" + x.sucinfo_conjcant3;
									grid_lista.Cols[v_colindex].Name = "presuc_suc" + x.sucinfo_sucursal.ToString("00") + "_conj3";
									grid_lista.Cols[v_colindex].DataType = typeof(double);
									grid_lista.Cols[v_colindex].Format = m_config_precioformat;
									grid_lista.Cols[v_colindex].Width = m_config_anchocols;
									grid_lista.Cols[v_colindex].TextAlign = TextAlignEnum.RightCenter;
									grid_lista.Cols[v_colindex].TextAlignFixed = TextAlignEnum.RightCenter;
									if (v_color1)
									{
										grid_lista.Cols[v_colindex].StyleNew.BackColor = sam3_styles.ColorBackInventarios1;
									}
									v_colindex++;

								}
								if (v_color1)
								{
									v_color1 = false;
								}
								else
								{
									v_color1 = true;
								}
							}
						}
					}
				}
				// Only columns 0–2 are locked and 3–5 opened explicitly. Branch columns keep their
				// existing editing setting under the grid-wide AllowEditing.
				grid_lista.Rows[0].AllowMerging = true;
				grid_lista.Cols[0].AllowEditing = false;
				grid_lista.Cols[1].AllowEditing = false;
				grid_lista.Cols[2].AllowEditing = false;
				grid_lista.Cols[3].AllowEditing = true;
				grid_lista.Cols[4].AllowEditing = true;
				grid_lista.Cols[5].AllowEditing = true;
				grid_lista.AllowAddNew = false;
				grid_lista.AllowEditing = true;
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "ListaInit");
			}
		}
		private void grid_lista_Click(object sender, EventArgs e)
		{
		}
		private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
		{
			// When the active cell editor is a plain TextBox, it is made read-only.
			if (grid_lista.Editor is System.Windows.Forms.TextBox)
			{
				((System.Windows.Forms.TextBox)grid_lista.Editor).ReadOnly = true;
			}
		}
		private void grid_lista_KeyDown(object sender, KeyEventArgs e)
		{
			// F5 in the grid opens the price consultation for the current row, only while that
			// button is enabled.
			if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false && cmd_consultar.Enabled == true)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_consultar.PerformClick();
				return;
			}
		}
		private void Grid_Lista_AfterScroll(object sender, RangeEventArgs e)
		{
			AfterScroll();
		}

		private void Grid_Lista_KeyPress(object sender, KeyPressEventArgs e)
		{
		}
		private void grid_lista_AfterEdit(object sender, RowColEventArgs e)
		{
			// Every edit enables Grabar. The row itself is flagged and its description made bold
			// only on the first edit, because the save loop reads the flag column, not the style.
			m_modificado = true;
			cmd_grabar.Enabled = true;
			if (Mycls.toint(grid_lista[e.Row, "presuc_modificado"]) == 0)
			{
				grid_lista[e.Row, "presuc_modificado"] = 1;
				CellStyle x = grid_lista.Styles.Add("NewStyle1");
				x.Font = new System.Drawing.Font(x.Font.FontFamily, x.Font.Size, System.Drawing.FontStyle.Bold);
				// The bold description is the visible marker of an unsaved row. It is reset to the
				// "normal" style after a successful save.
				grid_lista.SetCellStyle(e.Row, "presuc_descripcion", x);
			}
		}

		private void AfterScroll()
		{
			int v_first;
			int v_last;
			v_first = grid_lista.TopRow;
			v_last = grid_lista.BottomRow;
		}
		private void cmd_consultar_Click(System.Object sender, System.EventArgs e)
		{
			// Reading is checked against the permission code loaded at startup; when the init call
			// failed that code is still empty.
			if (!sam3_core.PermisoLeerEspecifico(m_perm_factconsultas, e_permiso.e_perm_cons))
			{
				clscom.msgerror("Usuario No autorizado!");
				return;
			}
			grid_lista.Focus();
			if (grid_lista.Row > 0)
			{
				// Column 1 holds the article code, which is passed to the consultation form. That
				// form opens as a child of this form's MDI parent.
				string x = grid_lista[grid_lista.Row, 1].ToString();
				fact_cons_preciosexist_ver f = new fact_cons_preciosexist_ver();
				f.MdiParent = this.MdiParent;
				f.CargarData(x, "");
				f.Show();
				f.Focus();
				return;
			}
			else
			{
				sam3_styles.Beep();
				return;
			}
		}

		private void cmd_close_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Key handling for the search box is handed to the shared sam3_core processing.
			sam3_core.KeysProcessEvent(sender, e);
		}

		private void txt_linea_KeyDown(object sender, KeyEventArgs e)
		{
			// F5 opens the line picker. On a pick, Tag and Value are set to the same number, so
			// the Validated handler sees no change and does not search again. Tab then moves focus
			// on.
			if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_linea.Enabled == true)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				SamServer.mod_inv_lineas_mini t = clscom.Lista_Lineas();
				if (t.encontrado == 1)
				{
					txt_linea.Tag = t.linea_num;
					txt_linea.Value = t.linea_num;
					txt_linea_desc.Text = t.linea_nombre;
					SendKeys.Send("{TAB}");
				}
				return;
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}

		private void txt_linea_Validated(object sender, EventArgs e)
		{
			// Tag holds the last confirmed line number, so the lookup runs only when the typed
			// value differs from it.
			if (Mycls.toint(txt_linea.Tag) != Mycls.toint(txt_linea.Value))
			{
				BuscarLinea();
			}
		}
		private async void BuscarLinea()
		{
			// Only positive line numbers are searched; 0 or less just clears the description. An
			// unknown line resets both the value and Tag to 0 so that the list loads without a
			// line filter.
			if (Mycls.toint(txt_linea.Value) > 0)
			{
				mod_inv_lineas_mini t = await clscom.Search_Linea(txt_linea.Value);
				if (t.encontrado == 1)
				{
					txt_linea.Tag = Mycls.toint(txt_linea.Value);
					txt_linea_desc.Text = t.linea_nombre;
				}
				else
				{
					txt_linea.Tag = 0;
					txt_linea.Value = 0;
					txt_linea_desc.Text = "";
				}
			}
			else
			{
				txt_linea_desc.Text = "";
			}
		}

		private void cmd_seleccionar_Click(object sender, EventArgs e)
		{
			// Selection is blocked during a load because the reload it triggers would overlap the
			// running one.
			if (m_procesando)
			{
				sam3_styles.Beep();
				return;
			}
			fact_mant_precxsucspos_add x = new fact_mant_precxsucspos_add();
			// The dialog loads its branch list before it is shown. When the user confirms, the
			// grid is reloaded so the new selection becomes column groups; the dialog is disposed
			// in either case.
			x.CargarLista();
			if (x.ShowDialog() == DialogResult.OK)
			{
				if (!m_modificado || clscom.msgyesno("Precios han sido modificados al volver a cargar perderá dichos precios, desea continuar?"))
				{
					GridLista_Cargar();
					grid_lista.Focus();
				}
			}
			x.Dispose();
		}
		/// <summary>
		/// F8: copies the current row's general prices into the branch group under the cursor.
		/// Example without set prices: with the cursor in column 10 under header "04 …", the loop
		/// checks the group starts 6 ("02 …", no match) and 9 ("04 …", match) and writes columns
		/// 9–11.
		/// </summary>
		private void CopiarUnasolaSucursal()
		{
			int v_inisucdata = 6;
			if (m_precios_conjunto != 0)
			{
				v_inisucdata = 9;
			}
			int v_jump = 3;
			if (m_precios_conjunto != 0)
			{
				v_jump = 6;
			}
			// Needs a data row (row 2 or later) and a column inside the branch area; otherwise it
			// beeps and changes nothing.
			if (grid_lista.Row >= 2 && grid_lista.Col >= v_inisucdata)
			{
				// The branch number is taken from the first two characters of the row 0 header
				// that InitGrid wrote for this column.
				int v_sucursal = Mycls.toint(grid_lista[0, grid_lista.Col].ToString().Substring(0, 2));
				int c = v_inisucdata;
				// The loop steps by group width, from one group start to the next, so only the
				// first column of each group is compared.
				while (c <= grid_lista.Cols.Count - 1)
				{
					if (v_sucursal == Mycls.toint(grid_lista[0, c].ToString().Substring(0, 2)))
					{
						grid_lista[grid_lista.Row, c] = Mycls.todec(grid_lista[grid_lista.Row, "presuc_general_p1"]);
						grid_lista[grid_lista.Row, c + 1] = Mycls.todec(grid_lista[grid_lista.Row, "presuc_general_p2"]);
						grid_lista[grid_lista.Row, c + 2] = Mycls.todec(grid_lista[grid_lista.Row, "presuc_general_p3"]);
						// The set-price columns follow the three regular prices inside the same
						// group, at offsets 3 to 5.
						if (m_precios_conjunto == 1)
						{
							grid_lista[grid_lista.Row, c + 3] = Mycls.todec(grid_lista[grid_lista.Row, "presuc_general_conj1"]);
							grid_lista[grid_lista.Row, c + 4] = Mycls.todec(grid_lista[grid_lista.Row, "presuc_general_conj2"]);
							grid_lista[grid_lista.Row, c + 5] = Mycls.todec(grid_lista[grid_lista.Row, "presuc_general_conj3"]);
						}
						// The row is flagged only when a group matched, so the save picks it up.
						grid_lista[grid_lista.Row, "presuc_modificado"] = 1;
						CellStyle x = grid_lista.Styles.Add("NewStyle1");
						x.Font = new System.Drawing.Font(x.Font.FontFamily, x.Font.Size, System.Drawing.FontStyle.Bold);
						grid_lista.SetCellStyle(grid_lista.Row, "presuc_descripcion", x);
					}
					c += v_jump;
				}
				m_modificado = true;
				cmd_grabar.Enabled = true;
				return;
			}
			else
			{
				sam3_styles.Beep();
				return;
			}
		}
		/// <summary>
		/// F9: writes the current row's general prices into every branch group of that row. The row
		/// is flagged even when no branch groups exist, which still makes it save its general
		/// prices.
		/// </summary>
		private void CopiarTodaslasSucursales()
		{
			int v_inisucdata = 6;
			if (m_precios_conjunto != 0)
			{
				v_inisucdata = 9;
			}
			int v_jump = 3;
			if (m_precios_conjunto != 0)
			{
				v_jump = 6;
			}
			// Only a data row (row 2 or later) is accepted; a header row beeps.
			if (grid_lista.Row >= 2)
			{
				int c = v_inisucdata;
				while (c <= grid_lista.Cols.Count - 1)
				{
					grid_lista[grid_lista.Row, c] = Mycls.todec(grid_lista[grid_lista.Row, "presuc_general_p1"]);
					grid_lista[grid_lista.Row, c + 1] = Mycls.todec(grid_lista[grid_lista.Row, "presuc_general_p2"]);
					grid_lista[grid_lista.Row, c + 2] = Mycls.todec(grid_lista[grid_lista.Row, "presuc_general_p3"]);
					if (m_precios_conjunto == 1)
					{
						grid_lista[grid_lista.Row, c + 3] = Mycls.todec(grid_lista[grid_lista.Row, "presuc_general_conj1"]);
						grid_lista[grid_lista.Row, c + 4] = Mycls.todec(grid_lista[grid_lista.Row, "presuc_general_conj2"]);
						grid_lista[grid_lista.Row, c + 5] = Mycls.todec(grid_lista[grid_lista.Row, "presuc_general_conj3"]);
					}
					c += v_jump;
				}
				grid_lista[grid_lista.Row, "presuc_modificado"] = 1;
				CellStyle x = grid_lista.Styles.Add("NewStyle1");
				x.Font = new System.Drawing.Font(x.Font.FontFamily, x.Font.Size, System.Drawing.FontStyle.Bold);
				grid_lista.SetCellStyle(grid_lista.Row, "presuc_descripcion", x);
				m_modificado = true;
				cmd_grabar.Enabled = true;
				return;
			}
			else
			{
				sam3_styles.Beep();
				return;
			}
		}
		/// <summary>
		/// Builds the save batch from the flagged rows only. Each flagged row gives one record with
		/// branch 0 for the general prices, plus one record per branch group. Example: 2 flagged
		/// rows and 3 branches give 2 × (1 + 3) = 8 records.
		/// </summary>
		private async void cmd_grabar_Click(object sender, EventArgs e)
		{
			try
			{
				if (m_modificado)
				{
					loadcircle.Start();
					// Grabar, Ver/Listar and the grid are disabled while the request runs, so the
					// rows cannot change during the save.
					cmd_grabar.Enabled = false;
					cmd_listar.Enabled = false;
					grid_lista.Enabled = false;
					int v_colindex = 6;
					int v_jump = 3;
					if (m_precios_conjunto != 0)
					{
						v_colindex = 9;
						v_jump = 6;
					}
					List<mod_fact_preciossucs> x = new List<mod_fact_preciossucs>();
					for (int r = 2; r <= grid_lista.Rows.Count - 1; r++)
					{
						if (Mycls.toint(grid_lista[r, "presuc_modificado"]) == 1)
						{
							mod_fact_preciossucs x1 = new mod_fact_preciossucs();
							x1.presuc_sucursal = 0;
							x1.presuc_articulo = grid_lista[r, "presuc_codigo"].ToString();
							x1.presuc_precio1 = Mycls.todec(grid_lista[r, "presuc_general_p1"]);
							x1.presuc_precio2 = Mycls.todec(grid_lista[r, "presuc_general_p2"]);
							x1.presuc_precio3 = Mycls.todec(grid_lista[r, "presuc_general_p3"]);
							// Set-price fields are filled only when set prices are configured;
							// otherwise they keep their default values.
							if (m_precios_conjunto == 1)
							{
								x1.presuc_conjunt_p1 = Mycls.todec(grid_lista[r, "presuc_general_conj1"]);
								x1.presuc_conjunt_p2 = Mycls.todec(grid_lista[r, "presuc_general_conj2"]);
								x1.presuc_conjunt_p3 = Mycls.todec(grid_lista[r, "presuc_general_conj3"]);
							}
							x.Add(x1);
							int c = v_colindex;
							while (c <= grid_lista.Cols.Count - 1)
							{
								mod_fact_preciossucs x2 = new mod_fact_preciossucs();
								// The branch number is read from the two-digit prefix of the
								// group's row 0 header, matching the column layout built by
								// InitGrid.
								x2.presuc_sucursal = Mycls.toint(grid_lista[0, c].ToString().Substring(0, 2));
								x2.presuc_articulo = grid_lista[r, "presuc_codigo"].ToString();
								x2.presuc_precio1 = Mycls.todec(grid_lista[r, c]);
								x2.presuc_precio2 = Mycls.todec(grid_lista[r, c + 1]);
								x2.presuc_precio3 = Mycls.todec(grid_lista[r, c + 2]);
								if (m_precios_conjunto == 1)
								{
									x2.presuc_conjunt_p1 = Mycls.todec(grid_lista[r, c + 3]);
									x2.presuc_conjunt_p2 = Mycls.todec(grid_lista[r, c + 4]);
									x2.presuc_conjunt_p3 = Mycls.todec(grid_lista[r, c + 5]);
								}
								x.Add(x2);
								c += v_jump;
							}
						}
					}
					mod_apiresp resp1 = await clscom.Api_Post(x, "srv_fact", "fact_mant_precxsucspos_save");
					// Flags and bold styles are cleared only after the server accepts the batch.
					// On failure they stay, so the same rows are sent again on the next try.
					if (resp1.valido)
					{
						m_modificado = false;
						for (int r = 2; r <= grid_lista.Rows.Count - 1; r++)
						{
							if (Mycls.toint(grid_lista[r, "presuc_modificado"]) == 1)
							{
								grid_lista[r, "presuc_modificado"] = 0;
								grid_lista.SetCellStyle(r, "presuc_descripcion", grid_lista.Styles["normal"]);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			// Grabar is re-enabled whatever the outcome. After a successful save, pressing it
			// again does nothing because m_modificado is already false.
			cmd_grabar.Enabled = true;
			grid_lista.Enabled = true;
			cmd_listar.Enabled = true;
			loadcircle.Stop();
		}
		private async void cmd_exportexcel_Click(object sender, EventArgs e)
		{
			try
			{
				// The administrator check is repeated here because the click handler can also be
				// reached through the button's shortcut.
				if (sam3_core.m_usersession.usuario_administrador != 1)
				{
					clscom.msgerror("Acceso no permitido.");
					return;
				}
				// Exporting is refused while edits are pending, because the server builds the file
				// from stored prices, not from the grid.
				if (m_modificado)
				{
					clscom.msgerror("No puede exportar precios mientras modifica");
					return;
				}
				loadcircle.Start();
				txt_linea.Enabled = false;
				txt_buscar.Enabled = false;
				cmd_listar.Enabled = false;
				cmd_exportexcel.Enabled = false;
				cmd_seleccionar.Enabled = false;
				label_registros.Text = "...";
				int v_linea = 0;
				v_linea = Mycls.toint(txt_linea.Value);
				string x;
				// The export uses the same line and search filter as the list request.
				x = "linea=" + v_linea.ToString() + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);
				mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_mant_precxsucspos_bajarxls", x, true, e_servidor.local);
				if (resp.valido)
				{
					// The response carries the file as base64 text in imagen and a suggested file
					// name in id.
					SamServer.mod_imagen x1 = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_imagen>(resp.content);
					if (x1.valido == 1)
					{
						label_registros.Text = "OK";
						var file = new System.Windows.Forms.SaveFileDialog();
						file.RestoreDirectory = true;
						file.Filter = "XLSX|*.xlsx";
						file.Title = "Exportar Excel";
						file.FileName = x1.id;
						var result = file.ShowDialog();
						if (result == System.Windows.Forms.DialogResult.OK)
						{
							if (file.FileName != "")
							{
								// FileMode.Create overwrites an existing file of the same name,
								// which the save dialog has already let the user confirm.
								var FileStream = new System.IO.FileStream(file.FileName, System.IO.FileMode.Create);
								byte[] v_bytes = Convert.FromBase64String(x1.imagen);
								FileStream.Write(v_bytes, 0, v_bytes.Length);
								FileStream.Close();
								// With UseShellExecute the saved workbook opens in whatever
								// program the system associates with .xlsx.
								System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
								myProcess.StartInfo.FileName = file.FileName;
								myProcess.StartInfo.UseShellExecute = true;
								myProcess.StartInfo.RedirectStandardOutput = false;
								myProcess.Start();
								myProcess.Dispose();
							}
						}
					}
					else
					{
						clscom.msgerror("[LOCAL] Archivo XLS no es válido");
					}
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			// Controls are re-enabled even after an error or a cancelled save dialog.
			txt_linea.Enabled = true;
			txt_buscar.Enabled = true;
			cmd_listar.Enabled = true;
			cmd_exportexcel.Enabled = true;
			cmd_seleccionar.Enabled = true;
			loadcircle.Stop();
			grid_lista.Focus();
		}

		private void cmd_exportxml_Click(object sender, EventArgs e)
		{
            // The XML export runs in its own dialog, built with the current line and search text.
            // It requires an administrator, no pending edits and no running load.
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
            	clscom.msgerror("Acceso no permitido.");
            	return;
            }
            if (m_modificado)
            {
                clscom.msgerror("No puede exportar precios mientras modifica");
                return;
            }
            if (m_procesando)
            {
                sam3_styles.Beep();
                return;
            }
            fact_mant_precxsucspos_xml x = new fact_mant_precxsucspos_xml(Mycls.toint(txt_linea.Value), txt_buscar.Text);
            // When the dialog returns OK, the grid is reloaded with the same filter.
            if (x.ShowDialog() == DialogResult.OK)
            {
                GridLista_Cargar();
                grid_lista.Focus();
            }
            x.Dispose();
		}
	}
}
