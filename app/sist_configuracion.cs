/*
 * Shows the server's configuration entries for one module group at a time in a grid, with the
 * module chosen from the side buttons or the previous/next buttons. Each choice calls CargarLista
 * with the group name, which fetches the rows from the API and binds them. ModificaBotones then
 * restyles the side buttons from label_curmodulo's text, which is the only record of the current
 * group. New, modify and delete post to the API, then reload the grid, update the row in place or
 * remove it. The range box follows the selected row's config_rango, and the window position is
 * saved per user on close and restored on load.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using brilevia;
using sam3_resources.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace sam3_api
{
	public partial class sist_configuracion : Form
	{

		// OPERACIONES DE ACCESO A DATOS *********************
		sam3_apiclass clscom = new sam3_apiclass();
		/// <summary>
		/// Set by EventoSimple_ValueChanged and cleared at the end of every CargarLista call;
		/// FormClosing reads it to decide whether to ask before closing.
		/// </summary>
		bool edited;

		public sist_configuracion()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Restores the per-user window position, using the current position when nothing is
		/// stored. It also overrides the designer's grid settings: whole-row selection with
		/// transparent highlight and focus backgrounds, so only the gray double borders mark the
		/// current row.
		/// </summary>
		private void sist_compania_data_Load(object sender, EventArgs e)
		{

			this.Left = sam3_core.GetSettingUsrInt(this.Name,"Ventana_left",this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name,"Ventana_top",this.Top);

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
		
		private void sist_compania_data_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Asks only for a user-initiated close with pending edits; a close after a successful
			// save sets DialogResult to OK and skips the question. Answering No cancels the close.
			if (edited && e.CloseReason == CloseReason.UserClosing && DialogResult != DialogResult.OK)
			{
				if (MessageBox.Show("Desea perder los cambios realizados al registro?",this.Text,MessageBoxButtons.YesNo) == DialogResult.No)
				{
					e.Cancel = true;
				}
			}
		}

		private void sist_compania_data_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Runs after every close, whatever the reason, so the next Load restores this
			// position.
			sam3_core.SaveSettingUsrInt(this.Name, "Ventana_left",this.Left);
			sam3_core.SaveSettingUsrInt(this.Name, "Ventana_top",this.Top);
		}

		private void sist_compania_data_KeyDown(object sender, KeyEventArgs e)
		{

			// KeyPreview is on, so the form sees keys before the grid. Escape closes the form only
			// when no grid cell editor is open, which leaves Escape free to end an edit first.
			if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
			{
				if (this.grid_lista.Editor == null)
				{
					e.SuppressKeyPress = true;
					e.Handled = true;
					cmd_cerrar.PerformClick();
				}
			}

			// Ctrl+PgDn and Ctrl+PgUp go through the navigation buttons' click handlers, so they
			// follow the same group order as a mouse click.
			if (e.KeyCode == Keys.PageDown && e.Control && !e.Alt && !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_siguiente.PerformClick();
			}

			if (e.KeyCode == Keys.PageUp && e.Control && !e.Alt && !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_anterior.PerformClick();
			}

			// The F4, F6 and F3 shortcuts check Enabled because CargarLista disables these buttons
			// while a group is loading.
			if (e.KeyCode == Keys.F4 && !e.Alt && !e.Shift && !e.Control && cmd_nuevo.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_nuevo.PerformClick();
			}

			if (e.KeyCode == Keys.F6 && !e.Alt && !e.Shift && !e.Control && cmd_modificar.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_modificar.PerformClick();
			}

			if (e.KeyCode == Keys.F3 && !e.Alt && !e.Shift && !e.Control && cmd_eliminar.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_eliminar.PerformClick();
			}

		}

		private void sist_compania_data_Shown(object sender, EventArgs e)
		{
			// Starts on GENERAL, the same text the designer gives label_curmodulo.
			CargarLista("GENERAL",false);
			ModificaBotones();
		}

		/// <summary>
		/// Async void, so the caller resumes at the first await. label_curmodulo is set before that
		/// await, which lets ModificaBotones, called right after this method, already see the new
		/// group. If the response is not valid, the grid keeps its old rows and the three action
		/// buttons stay disabled. Any exception shows the error and closes the form.
		/// </summary>
		private async void CargarLista(string grupo,bool recordarrow)
		{

			try
			{

				label_curmodulo.Text = grupo;

				// Captured before DataSource is replaced, because rebinding resets the position.
				int lastrow = this.grid_lista.Row;
				int lasttoprow = this.grid_lista.TopRow;

				this.cmd_nuevo.Enabled = false;
				this.cmd_modificar.Enabled = false;
				this.cmd_eliminar.Enabled = false;

				mod_apiresp r = await clscom.Api_Get("srv_app","sist_compania_configget","mod=" + grupo + "&desc=");
				if (r.valido)
				{
					JObject jsonObject1 = JsonConvert.DeserializeObject<JObject>(r.content);
					// The response is a JSON object whose "mant_config" property holds the table
					// rows; they are rebuilt as a DataTable for binding.
					this.grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(jsonObject1["mant_config"].ToString());

					if (recordarrow)
					{
						// Restores a position only if it is above 1 and still exists in the new
						// data. For example, a saved row of 5 with 4 rows now (header plus 3) is
						// dropped.
						if (lasttoprow > 1 && lasttoprow < this.grid_lista.Rows.Count)
						{
							this.grid_lista.TopRow = lasttoprow;
						}
						if (lastrow > 1 && lastrow < this.grid_lista.Rows.Count)
						{
							this.grid_lista.Row = lastrow;
						}
					}

					// Row 0 is the header, so a count of 1 means the group has no entries and the
					// range box is cleared.
					if (this.grid_lista.Rows.Count > 1)
					{
						if (!Mycls.isstrnullempty(this.grid_lista[1,"config_rango"]))
						{
							this.txt_rango.Text = this.grid_lista[1,"config_rango"].ToString();
						}
						else
						{
							this.txt_rango.Text = "";
						}
						this.grid_lista.Col = 1;
					}
					else
					{
						this.txt_rango.Text = "";
					}

					this.cmd_nuevo.Enabled = true;
					this.cmd_modificar.Enabled = true;
					this.cmd_eliminar.Enabled = true;
				}
				
				// Cleared even when the response was not valid.
				edited = false;

			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
				this.Close();
			}

		}

		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			// Goes through FormClosing, so pending edits still trigger the confirmation.
			this.Close();
		}

		private async void cmd_grabar_Click(object sender, EventArgs e)
		{

			// classes to send
			SamServer.mod_mant_enlaces o = new SamServer.mod_mant_enlaces();

			// send
			mod_apiresp r = await clscom.Api_Post(o, "srv_app", "sist_enlaces_save", "");

			// Setting OK before closing keeps FormClosing from asking about losing changes.
			if (r.valido)
			{
				DialogResult = DialogResult.OK;
				this.Close();
			}

		}

		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}

		private void EventoSimple_ValueChanged(object sender, EventArgs e)
		{
			edited = true;
		}
		
		private void label_efact_ambiente_Click(object sender, EventArgs e)
		{

		}

		private void EventoCuentas_KeyDown(object sender, KeyEventArgs e)
		{
			// F5 opens the account lookup seeded with the box's current text. Only when it reports
			// encontrado == 1 is the code written back and focus moved on with a Tab. The sender
			// must be a C1TextBox, because the cast throws otherwise.
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				C1.Win.C1Input.C1TextBox txt = (C1.Win.C1Input.C1TextBox)sender;
				SamServer.mod_cont_cuentas_mini ret = clscom.Lista_Cuentas(txt.Text, "", true);
				if (ret.encontrado == 1)
				{
					txt.Text = ret.cta_codigo;
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				// Any other key, including F5 with a modifier, goes to the shared Enter-only
				// handler.
				sam3_core.KeysProcessEventSoloEnter(e);
			};
		}

		/// <summary>
		/// Reverse of cmd_siguiente_Click's chain. GENERAL matches no branch, so it has no previous
		/// group. Group names differ from button names: CAJA belongs to cmd_bancos and ROLES to
		/// cmd_rrhh.
		/// </summary>
		private void cmd_anterior_Click(object sender, EventArgs e)
		{
			if (this.label_curmodulo.Text == "INVENTARIO")
			{
				this.cmd_general.PerformClick();
			}
			else if (this.label_curmodulo.Text == "COMPRAS")
			{
				this.cmd_inventario.PerformClick();
			}
			else if (this.label_curmodulo.Text == "VENTAS")
			{
				this.cmd_compras.PerformClick();
			}
			else if (this.label_curmodulo.Text == "CLIENTES")
			{
				this.cmd_ventas.PerformClick();
			}
			else if (this.label_curmodulo.Text == "PROVEEDORES")
			{
				this.cmd_clientes.PerformClick();
			}
			else if (this.label_curmodulo.Text == "CAJA")
			{
				this.cmd_proveedores.PerformClick();
			}
			else if (this.label_curmodulo.Text == "ROLES")
			{
				this.cmd_bancos.PerformClick();
			}
			else if (this.label_curmodulo.Text == "CONTABILIDAD")
			{
				this.cmd_rrhh.PerformClick();
			}
		}

		/// <summary>
		/// Order is GENERAL, INVENTARIO, COMPRAS, VENTAS, CLIENTES, PROVEEDORES, CAJA, ROLES,
		/// CONTABILIDAD. CONTABILIDAD matches no branch, so it is the end of the chain.
		/// </summary>
		private void cmd_siguiente_Click(object sender, EventArgs e)
		{
			if (this.label_curmodulo.Text == "GENERAL")
			{
				this.cmd_inventario.PerformClick();
			}
			else if (this.label_curmodulo.Text == "INVENTARIO")
			{
				this.cmd_compras.PerformClick();
			}
			else if (this.label_curmodulo.Text == "COMPRAS")
			{
				this.cmd_ventas.PerformClick();
			}
			else if (this.label_curmodulo.Text == "VENTAS")
			{
				this.cmd_clientes.PerformClick();
			}
			else if (this.label_curmodulo.Text == "CLIENTES")
			{
				this.cmd_proveedores.PerformClick();
			}
			else if (this.label_curmodulo.Text == "PROVEEDORES")
			{
				this.cmd_bancos.PerformClick();
			}
			else if (this.label_curmodulo.Text == "CAJA")
			{
				this.cmd_rrhh.PerformClick();
			}
			else if (this.label_curmodulo.Text == "ROLES")
			{
				this.cmd_contabilidad.PerformClick();
			}
		}

		/// <summary>
		/// The button whose group equals label_curmodulo gets black text, the Control background
		/// and the plain image key; every other button gets gray text, silver and the "_DIS" key.
		/// For example, with "CAJA", cmd_bancos uses "CAJA" and cmd_ventas uses "VENTAS_DIS". These
		/// keys must match names set in ImageList1.
		/// </summary>
		private void ModificaBotones()
		{

			this.cmd_general.ForeColor = this.label_curmodulo.Text == "GENERAL" ? System.Drawing.Color.Black : System.Drawing.Color.Gray;
			this.cmd_inventario.ForeColor = this.label_curmodulo.Text == "INVENTARIO" ? System.Drawing.Color.Black : System.Drawing.Color.Gray;
			this.cmd_ventas.ForeColor = this.label_curmodulo.Text == "VENTAS" ? System.Drawing.Color.Black : System.Drawing.Color.Gray;
			this.cmd_compras.ForeColor = this.label_curmodulo.Text == "COMPRAS" ? System.Drawing.Color.Black : System.Drawing.Color.Gray;
			this.cmd_clientes.ForeColor = this.label_curmodulo.Text == "CLIENTES" ? System.Drawing.Color.Black : System.Drawing.Color.Gray;
			this.cmd_proveedores.ForeColor = this.label_curmodulo.Text == "PROVEEDORES" ? System.Drawing.Color.Black : System.Drawing.Color.Gray;
			this.cmd_bancos.ForeColor = this.label_curmodulo.Text == "CAJA" ? System.Drawing.Color.Black : System.Drawing.Color.Gray;
			this.cmd_rrhh.ForeColor = this.label_curmodulo.Text == "ROLES" ? System.Drawing.Color.Black : System.Drawing.Color.Gray;
			this.cmd_contabilidad.ForeColor = this.label_curmodulo.Text == "CONTABILIDAD" ? System.Drawing.Color.Black : System.Drawing.Color.Gray;

			this.cmd_general.BackColor = this.label_curmodulo.Text == "GENERAL" ? System.Drawing.SystemColors.Control : System.Drawing.Color.Silver;
			this.cmd_inventario.BackColor = this.label_curmodulo.Text == "INVENTARIO" ? System.Drawing.SystemColors.Control : System.Drawing.Color.Silver;
			this.cmd_ventas.BackColor = this.label_curmodulo.Text == "VENTAS" ? System.Drawing.SystemColors.Control : System.Drawing.Color.Silver;
			this.cmd_compras.BackColor = this.label_curmodulo.Text == "COMPRAS" ? System.Drawing.SystemColors.Control : System.Drawing.Color.Silver;
			this.cmd_clientes.BackColor = this.label_curmodulo.Text == "CLIENTES" ? System.Drawing.SystemColors.Control : System.Drawing.Color.Silver;
			this.cmd_proveedores.BackColor = this.label_curmodulo.Text == "PROVEEDORES" ? System.Drawing.SystemColors.Control : System.Drawing.Color.Silver;
			this.cmd_bancos.BackColor = this.label_curmodulo.Text == "CAJA" ? System.Drawing.SystemColors.Control : System.Drawing.Color.Silver;
			this.cmd_rrhh.BackColor = this.label_curmodulo.Text == "ROLES" ? System.Drawing.SystemColors.Control : System.Drawing.Color.Silver;
			this.cmd_contabilidad.BackColor = this.label_curmodulo.Text == "CONTABILIDAD" ? System.Drawing.SystemColors.Control : System.Drawing.Color.Silver;

			this.cmd_general.ImageKey = "GENERAL" + (this.label_curmodulo.Text == "GENERAL" ? "" : "_DIS");
			this.cmd_inventario.ImageKey = "INVENTARIO" + (this.label_curmodulo.Text == "INVENTARIO" ? "" : "_DIS");
			this.cmd_ventas.ImageKey = "VENTAS" + (this.label_curmodulo.Text == "VENTAS" ? "" : "_DIS");
			this.cmd_compras.ImageKey = "COMPRAS" + (this.label_curmodulo.Text == "COMPRAS" ? "" : "_DIS");
			this.cmd_clientes.ImageKey = "CLIENTES" + (this.label_curmodulo.Text == "CLIENTES" ? "" : "_DIS");
			this.cmd_proveedores.ImageKey = "PROVEEDORES" + (this.label_curmodulo.Text == "PROVEEDORES" ? "" : "_DIS");
			this.cmd_bancos.ImageKey = "CAJA" + (this.label_curmodulo.Text == "CAJA" ? "" : "_DIS");
			this.cmd_rrhh.ImageKey = "ROLES" + (this.label_curmodulo.Text == "ROLES" ? "" : "_DIS");
			this.cmd_contabilidad.ImageKey = "CONTABILIDAD" + (this.label_curmodulo.Text == "CONTABILIDAD" ? "" : "_DIS");

		}

		private void cmd_general_Click(object sender, EventArgs e)
		{
			this.grid_lista.Focus();
			CargarLista("GENERAL",false);
			ModificaBotones();
		}

		private void cmd_inventario_Click(object sender, EventArgs e)
		{
			this.grid_lista.Focus();
			CargarLista("INVENTARIO",false);
			ModificaBotones();
		}

		private void cmd_compras_Click(object sender, EventArgs e)
		{
			this.grid_lista.Focus();
			CargarLista("COMPRAS",false);
			ModificaBotones();
		}

		private void cmd_ventas_Click(object sender, EventArgs e)
		{
			this.grid_lista.Focus();
			CargarLista("VENTAS",false);
			ModificaBotones();
		}

		private void cmd_clientes_Click(object sender, EventArgs e)
		{
			this.grid_lista.Focus();
			CargarLista("CLIENTES",false);
			ModificaBotones();
		}

		private void cmd_proveedores_Click(object sender, EventArgs e)
		{
			this.grid_lista.Focus();
			CargarLista("PROVEEDORES",false);
			ModificaBotones();
		}

		private void cmd_bancos_Click(object sender, EventArgs e)
		{
			this.grid_lista.Focus();
			CargarLista("CAJA",false);
			ModificaBotones();
		}

		private void cmd_rrhh_Click(object sender, EventArgs e)
		{
			this.grid_lista.Focus();
			CargarLista("ROLES",false);
			ModificaBotones();
		}

		private void cmd_contabilidad_Click(object sender, EventArgs e)
		{
			this.grid_lista.Focus();
			CargarLista("CONTABILIDAD",false);
			ModificaBotones();
		}

		private void grid_config_SetupEditor(object sender, RowColEventArgs e)
		{
			// Text editors in the grid are made read-only, so values can't be typed into cells;
			// changes go through the data dialog.
			if (this.grid_lista.Editor is TextBox)
			{
				(this.grid_lista.Editor as TextBox).ReadOnly = true;
			}
		}

		/// <summary>
		/// The group and description of the selected row identify the record; the dialog keeps
		/// the description from being changed, and both are sent unchanged.
		/// </summary>
		private async void cmd_modificar_Click(object sender,EventArgs e)
		{

			// Row 0 is the header, so this also rejects an empty group.
			if (this.grid_lista.Row > 0)
			{

				this.grid_lista.Focus();

				string vgrupo = this.grid_lista[this.grid_lista.Row,"config_grupo"].ToString();
				string vdesc = this.grid_lista[this.grid_lista.Row,"config_desc"].ToString();
				string vtipo = this.grid_lista[this.grid_lista.Row,"config_tipo"].ToString();
				string vvalor = this.grid_lista[this.grid_lista.Row,"config_valor"].ToString();

				sist_configuracion_data forma = new sist_configuracion_data();
				forma.Transacc_Modificar(vgrupo,vdesc,vtipo,vvalor);
				if (forma.ShowDialog() == DialogResult.OK)
				{
					// The type code comes from the second column of the dialog combo's selected
					// item. "N" sends the number with an empty string, and "A" sends the text with
					// zero. Any other code leaves both value fields unset.
					string rettipo = forma.combo_tipo.Columns[1].CellValue(forma.combo_tipo.SelectedIndex).ToString();
					SamServer.mod_mant_config oc = new SamServer.mod_mant_config();
					oc.config_grupo = vgrupo;
					oc.config_desc = forma.txt_descripcion.Text;
					oc.config_tipo = rettipo;
					if (rettipo == "N")
					{
						oc.config_str = "";
						oc.config_num = Mycls.todec(forma.txt_valor.Text);
					}
					else if (rettipo == "A")
					{
						oc.config_str = forma.txt_valor.Text;
						oc.config_num = 0;
					}
					// esnuevo=0 tells the save endpoint to update an existing entry.
					mod_apiresp r = await clscom.Api_Post(oc, "srv_app", "sist_compania_configsave", "esnuevo=0");
					if (r.valido)
					{ 
						// The row is updated in place instead of reloading. Numbers are shown with
						// six decimals: if todec yields 12.5, the cell reads 12.500000.
						this.grid_lista[this.grid_lista.Row,"config_tipo"] = rettipo;
						if (rettipo == "N")
						{
							this.grid_lista[this.grid_lista.Row,"config_valor"] = Mycls.todec(forma.txt_valor.Text).ToString("0.000000");
						}
						else if (rettipo == "A")
						{
							this.grid_lista[this.grid_lista.Row,"config_valor"] = forma.txt_valor.Text;
						}
					}
				}
				// Disposed whether the dialog was accepted or cancelled.
				forma.Dispose();
				
			}
			else
			{
				sam3_styles.Beep();
			}

		}


		private async void cmd_eliminar_Click(object sender,EventArgs e)
		{

			this.grid_lista.Focus();
			try
			{

				if (this.grid_lista.Row > 0)
				{
					string vgrupo = this.grid_lista[this.grid_lista.Row,"config_grupo"].ToString();
					string vdesc = this.grid_lista[this.grid_lista.Row,"config_desc"].ToString();

					if (clscom.msgyesno("Confirme la eliminación del registro: " + vdesc + "?"))
					{
						// The entry is identified only by group and description in the query
						// string; no body is sent.
						mod_apiresp rx = await clscom.Api_Post(null, "srv_app", "sist_compania_configdelete","mod=" + vgrupo + "&desc=" + vdesc);
						if (rx.valido)
						{ 
							// Removed locally on success instead of reloading, so the rest of the
							// grid keeps its position.
							this.grid_lista.RemoveItem(this.grid_lista.Row);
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
				clscom.msgerror_ex(ex);
			}

		}

		private async void cmd_nuevo_Click(object sender,EventArgs e)
		{

			// A selected data row is needed even though only the group is used. With an empty
			// group, where only the header row exists, the action beeps instead of opening the
			// dialog.
			if (this.grid_lista.Row > 0)
			{

				this.grid_lista.Focus();

				// The new entry always goes into the group currently shown.
				string vgrupo = this.label_curmodulo.Text;

				sist_configuracion_data forma = new sist_configuracion_data();
				forma.Transacc_Crear(vgrupo);
				if (forma.ShowDialog() == DialogResult.OK)
				{

					string rettipo = forma.combo_tipo.Columns[1].CellValue(forma.combo_tipo.SelectedIndex).ToString();
					SamServer.mod_mant_config oc = new SamServer.mod_mant_config();
					oc.config_grupo = vgrupo;
					oc.config_desc = forma.txt_descripcion.Text;
					oc.config_tipo = rettipo;
					if (rettipo == "N")
					{
						oc.config_str = "";
						oc.config_num = Mycls.todec(forma.txt_valor.Text);
					}
					else if (rettipo == "A")
					{
						oc.config_str = forma.txt_valor.Text;
						oc.config_num = 0;
					}
					// esnuevo=1 marks an insert.
					mod_apiresp r = await clscom.Api_Post(oc, "srv_app", "sist_compania_configsave", "esnuevo=1");
					if (r.valido)
					{ 
						// Reloads with recordarrow set, so the restored row and scroll position
						// survive the rebinding when they still fit.
						CargarLista(vgrupo,true);
					}

				}
				forma.Dispose();
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		private void grid_config_Click(object sender,EventArgs e)
		{
			
		}

		private void grid_config_RowColChange(object sender,EventArgs e)
		{

		}

		private void grid_config_AfterRowColChange(object sender, RangeEventArgs e)
		{
			// Reacts only to row changes, not column moves within a row. It repeats for the new
			// row what CargarLista does for row 1, and skips the header row 0.
			if (e.OldRange.r1 != e.NewRange.r1)
			{
				if (e.NewRange.r1 > 0)
				{
					if (!Mycls.isstrnullempty(this.grid_lista[e.NewRange.r1,"config_rango"]))
					{
						this.txt_rango.Text = this.grid_lista[e.NewRange.r1,"config_rango"].ToString();
					}
					else
					{
						this.txt_rango.Text = "";
					}
				}
			}
		}
	}
}
