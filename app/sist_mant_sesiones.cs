/*
 * Shows a grid of session rows filtered by a date range, a state and search text, and opens a
 * detail window for the selected row. On Shown the filters get their defaults, an init request is
 * sent, and then GridLista_Cargar fetches the list and binds it to grid_lista. The m_cargando flag
 * is shared by GridLista_Cargar and grid_lista_AfterRowColChange: it blocks overlapping loads and
 * row-change side effects while a load is running. Window position and size are restored in Load
 * and saved in FormClosed, keyed by the form's Name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;

namespace sam3_api {
	public partial class sist_mant_sesiones : System.Windows.Forms.Form {
		
		#region DECLARACIONES PRIVADAS
		
		/// <summary>
		/// One client object serves every API call and every error or confirmation dialog in this
		/// form.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();
		
		/// <summary>
		/// True only while GridLista_Cargar is waiting on the server.
		/// </summary>
		private bool m_cargando;
		
		#endregion

		public sist_mant_sesiones()
		{
			InitializeComponent();
		}

		#region FUNCIONES PRIVADAS

		#region CONTROLES DEL FORMULARIO
		
		private void sist_mant_sucursales_Load(System.Object sender, System.EventArgs e)
		{
			this.loadcircle.Stop();
			this.loadcircle.Top = 0;
			
			// Stored per user under this form's Name. Left and Top fall back to the designer
			// position, and size falls back to 976x551.
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
			this.Width = sam3_core.GetSettingUsrInt(this.Name, "width", 976);
			this.Height = sam3_core.GetSettingUsrInt(this.Name, "height", 551);

			// Fixes rows at 21 px and switches to whole-row selection, overriding the designer's
			// 19 px and RowRange settings.
			this.grid_lista.Rows.MaxSize = 21;
			this.grid_lista.Rows.DefaultSize = 21;
			this.grid_lista.SelectionMode = SelectionModeEnum.Row;
			grid_lista.HighLight = HighLightEnum.Always;
			grid_lista.FocusRect = FocusRectEnum.Heavy;
			// Both styles start transparent and draw gray borders. grid_lista_AfterRowColChange
			// later copies each row's own colors into them.
			grid_lista.Styles["Highlight"].BackColor = System.Drawing.Color.Transparent;
			grid_lista.Styles["Focus"].BackColor = System.Drawing.Color.Transparent;
			grid_lista.Styles["Focus"].Border.Style = BorderStyleEnum.Double;
			grid_lista.Styles["Focus"].Border.Width = 1;
			grid_lista.Styles["Focus"].Border.Color = System.Drawing.Color.Gray;
			grid_lista.Styles["Highlight"].Border.Style = BorderStyleEnum.Double;
			grid_lista.Styles["Highlight"].Border.Width = 2;
			grid_lista.Styles["Highlight"].Border.Direction = BorderDirEnum.Horizontal;
			grid_lista.Styles["Highlight"].Border.Color = System.Drawing.Color.Gray;
			
		}
		
		private async void sist_mant_sucursales_Shown(System.Object sender, System.EventArgs e)
		{
			this.txt_buscar.Text = "";
			this.txt_fecha2.Value = DateTime.Now.Date;
			// The range defaults to the thirty days that end today.
			this.txt_fecha1.Value = Mycls.todate(this.txt_fecha2.Value).AddDays(-30);
			
			this.combo_estado.ClearItems();
			
			// Each item is "display;value", with both parts equal. The second column is hidden
			// below and is later read as the estado query value.
			this.combo_estado.AddItem("ACTIVOS" + ";" + "ACTIVOS");
			this.combo_estado.AddItem("INACTIVOS" + ";" + "INACTIVOS");
			this.combo_estado.AddItem("TODOS" + ";" + "TODOS");
			
			this.combo_estado.Splits[0].DisplayColumns[1].Visible = false;
			
			// Index 0 makes ACTIVOS the default and gives CellValue a valid index before any load.
			this.combo_estado.SelectedIndex = 0;
			
			// Request errors are only reported, so the grid load below still runs whether or not
			// init succeeded.
			this.loadcircle.Start();
			try
			{
				var resp = await clscom.Api_Get("srv_app", "sist_mant_usuarios_init", "", true, e_servidor.local);
				if (resp.valido)
				{
					var jtoken = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(resp.content);
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
			this.loadcircle.Stop();
			
			GridLista_Cargar();
		}
		
		private void sist_mant_sucursales_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Bounds are skipped when the form is minimized, so a minimized position is never
			// restored on the next Load.
			if (this.WindowState != FormWindowState.Minimized) {
				sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
				sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
				sam3_core.SaveSettingUsrInt(this.Name, "width", this.Width);
				sam3_core.SaveSettingUsrInt(this.Name, "height", this.Height);
			}
		}
		
		/// <summary>
		/// KeyPreview is on, so these keys reach the form before the focused control. Any modifier
		/// key disables all four shortcuts.
		/// </summary>
		private void sist_mant_sucursales_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//Escape
			if (e.KeyCode == Keys.Escape & e.Control == false & e.Shift == false & e.Alt == false) {
				// Escape closes the form only when no grid cell editor is open.
				if ((grid_lista.Editor == null)) {
					e.SuppressKeyPress = true;
					e.Handled = true;
					this.cmd_close.PerformClick();
				}
			//Consultar: F5
			} else if ((e.KeyCode == Keys.F5 & e.Control == false & e.Alt == false & e.Shift == false)) {
				//KeyPreview = True
				e.SuppressKeyPress = true;
				e.Handled = true;
				
				this.cmd_consultar.PerformClick();
			} else if ((e.KeyCode == Keys.F10 & e.Control == false & e.Alt == false & e.Shift == false)) {
				//KeyPreview = True
				e.SuppressKeyPress = true;
				// F10 is swallowed with no action.
				e.Handled = true;
			//Actualizar: F11
			} else if ((e.KeyCode == Keys.F11 & e.Control == false & e.Alt == false & e.Shift == false)) {
				//KeyPreview = True
				e.SuppressKeyPress = true;
				e.Handled = true;
				GridLista_Cargar();
			}
		}
		
		private void cmd_actualizar_Click(System.Object sender, System.EventArgs e)
		{
			GridLista_Cargar();
		}
		
		#endregion

		#region GRILLA
		
		/// <summary>
		/// While this is false, the next row change greys txt_buscar and sets it back to true.
		/// </summary>
		private bool m_resetsearch = true;
		/// <summary>
		/// Holds the search text used by the most recent load.
		/// </summary>
		private string m_lastsearch_string = "";
		/// <summary>
		/// Builds a query like
		/// "&amp;fecha1=yyyy-MM-dd&amp;fecha2=yyyy-MM-dd&amp;estado=ACTIVOS&amp;buscar=A%20B",
		/// where a search of "A B" is escaped by Uri.EscapeDataString. The returned table is then
		/// bound to the grid.
		/// </summary>
		private async void GridLista_Cargar()
		{
			// A second call during a load returns at once instead of queuing.
			if (m_cargando == true)
			{
				return;
			}
			
			var fecha1 = Mycls.todate(this.txt_fecha1.Value);
			var fecha2 = Mycls.todate(this.txt_fecha2.Value);
			
			m_cargando = true;
			loadcircle.Start();
			
			try
			{
				m_lastsearch_string = this.txt_buscar.Text;

				string qry = "";
				qry += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
				// The estado value comes from the hidden second combo column at the selected
				// index. If that cell is null, the value is left empty.
				qry += "&estado=" + this.combo_estado.Columns[1].CellValue(this.combo_estado.SelectedIndex)?.ToString() + "&buscar=" + Uri.EscapeDataString(this.txt_buscar.Text);
				
				var resp = await clscom.Api_Get("srv_app", "sist_mant_sesiones_lista", qry, true, e_servidor.local);
				if (resp.valido)
				{
					// The response must hold a table named mant_sesiones. If the response is not
					// valid, the grid keeps its previous data.
					DataSet dts = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(resp.content);
					this.grid_lista.DataSource = dts.Tables["mant_sesiones"];
					
					// Rows.Count includes the header row, so more than 1 means at least one data
					// row exists.
					if(grid_lista.Rows.Count > 1)
					{
						grid_lista.Col = 0;
					}
					
				}
				
				this.grid_lista.Focus();
				
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
			
			loadcircle.Stop();
			// The flag is reset after the try/catch, so a failed request does not block later
			// loads.
			m_cargando = false;
			
		}
		#endregion

		private void cmd_nuevo_Click(System.Object sender, System.EventArgs e)
		{
			grid_lista.Focus();
			
			if(sam3_core.m_usersession.usuario_administrador != 1)
			{
				return;
			}
		}

		private async void cmd_eliminar_Click(System.Object sender, System.EventArgs e)
		{
			grid_lista.Focus();
			
			try
			{
				// Row 0 is the header, so a data row must be selected. Otherwise the form only
				// beeps.
				if(this.grid_lista.Row > 0)
				{
					if(clscom.msgyesno("Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "user_nombre"]?.ToString() + "?", ""))
					{
						string usuario = grid_lista[grid_lista.Row, "user_username"].ToString();
						
						var resp = await clscom.Api_Post(null, "srv_app", "sist_mant_usuarios_eliminar", "usuario=" + usuario, true, e_servidor.local);
						if(resp.valido == true)
						{
							// The row is removed locally only after the server accepts the
							// deletion, so the grid is not reloaded.
							this.grid_lista.RemoveItem(grid_lista.Row);
						}
					}
				}
				else
				{
					sam3_styles.Beep();
				}
			}
			catch (Exception ex) {
				clscom.msgerror_ex(ex, "", "");
			}
			
		}

		private void cmd_close_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}
		
		private void EventoSimpleSoloEnter_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			sam3_core.KeysProcessEventSoloEnter(e);
		}
		
		private void EventoSimple_Editado(object sender, System.EventArgs e)
		{
			
		}
		
		private void chk_tienda_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			sam3_core.KeysProcessEventSoloEnter(e);
		}
		
		private void cmd_permisos_Click(System.Object sender, System.EventArgs e)
		{
			grid_lista.Focus();
			
			if(this.grid_lista.Row > 0)
			{
				string usuario = grid_lista[grid_lista.Row, "user_username"].ToString();
				
				// The permissions dialog runs modally for the selected row's user and is disposed
				// once it closes.
				sist_mant_usuarios_permisos oFrm = new sist_mant_usuarios_permisos();
				oFrm.Transacc_CargarPermisos(usuario);
				oFrm.ShowDialog();
				oFrm.Dispose();
			}
			else
			{
				sam3_styles.Beep();
			}
			
		}
		
		private void grid_lista_Click(System.Object sender, System.EventArgs e)
		{
			
		}
		
		private void panel_lista_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			
		}
		
		private void cmd_sucursales_Click(System.Object sender, System.EventArgs e)
		{
			grid_lista.Focus();
			
			if(this.grid_lista.Row > 0)
			{
				string usuario = grid_lista[grid_lista.Row, "user_username"].ToString();
				
				sist_mant_usuarios_sucursales oFrm = new sist_mant_usuarios_sucursales();
				oFrm.Transacc_CargarDatos(usuario);
				// The list is reloaded only when the dialog returns OK.
				if (oFrm.ShowDialog() == DialogResult.OK)
				{
					this.GridLista_Cargar();
				}
				oFrm.Dispose();
			}
			else
			{
				sam3_styles.Beep();
			}
		}
		
		private void panel_datos_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{

		}

		/// <summary>
		/// When the selection moves to a new data row, the Focus and Highlight styles take that
		/// row's own colors, so the selected row keeps its coloring.
		/// </summary>
		private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			if (e.OldRange.r1 != e.NewRange.r1)
			{
				if(e.NewRange.r1 > 0)
				{
					grid_lista.Styles["Focus"].BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
					grid_lista.Styles["Focus"].ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
					
					grid_lista.Styles["Highlight"].BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
					grid_lista.Styles["Highlight"].ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
					
					//NO HACER BUSQUEDA CUANDO SE CAMBIA LINEA MIENTRAS SE ESTA CARGANDO
					//PARA EVITAR RESPONDER EVENTO
					if(m_resetsearch == true || m_cargando == true)
					{
					}
					else
					{
						// Runs only when no load is active and m_resetsearch is false. Setting
						// m_resetsearch back to true limits this to one greying until the flag is
						// cleared.
						txt_buscar.BackColor = Color.FromKnownColor(System.Drawing.KnownColor.Control);
						txt_buscar.DisabledForeColor = Color.Gray;
						m_resetsearch = true;
					}
					
				}
			}
			
		}

		private void Label3_Click(object sender, System.EventArgs e)
		{
			
		}

		private void txt_empleado_ValueChanged(object sender, System.EventArgs e)
		{
			
		}

		private void txt_empleado_nombre_TextChanged(object sender, System.EventArgs e)
		{
			
		}

		private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// Any TextBox editor the grid opens is made read-only, in addition to AllowEditing
			// being false.
			if(grid_lista.Editor is System.Windows.Forms.TextBox)
			{
				(grid_lista.Editor as TextBox).ReadOnly = true;
			}
		}

		private void cmd_consultar_Click(System.Object sender, System.EventArgs e)
		{
			// This needs a data row, because row 0 is the header.
			if (this.grid_lista.Row >= 1)
			{
				string sesion_usuario = grid_lista[this.grid_lista.Row, "sesion_usuario"].ToString();
				int sesion_compania = Mycls.toint(this.grid_lista[this.grid_lista.Row, "sesion_compania"]);
				string sesion_app = grid_lista[this.grid_lista.Row, "sesion_app"].ToString();
				string sesion_device = grid_lista[this.grid_lista.Row, "sesion_device"].ToString();
				
				DateTime fecha1 = Mycls.todate(this.txt_fecha1.Value);
				DateTime fecha2 = Mycls.todate(this.txt_fecha2.Value);
				
				// The detail form gets the row's session keys, the current date range and the
				// estado value. It opens as a non-modal MDI sibling, so the list stays usable.
				sist_mant_sesiones_det oFrm = new sist_mant_sesiones_det(sesion_usuario, sesion_compania, sesion_app, sesion_device, fecha1, fecha2, this.combo_estado.Columns[1].CellValue(this.combo_estado.SelectedIndex).ToString());
				oFrm.MdiParent = this.MdiParent;
				oFrm.Show();
				oFrm.Focus();
				
			}
			else
			{
				sam3_styles.Beep();
			}
		}
		

		#endregion
	}
}
