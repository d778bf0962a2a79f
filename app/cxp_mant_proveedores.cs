/*
 * Lists suppliers from the "srv_cxp" service in a grid and lets the user search, create, modify,
 * view, delete and audit them. On load it restores the saved window position and reads a
 * permission string that later gates each action. On first show it fills the grid and turns on a
 * search timer. Searching is type-ahead: keys pressed in the grid build the text of the disabled
 * search box and stamp the time, and the timer reloads the grid once the text has changed and the
 * user has paused. The m_cargando flag allows one load at a time and keeps row changes made by a
 * load from restarting the search.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;
using tormerix;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
namespace sam3_api
{
	public class cxp_mant_proveedores : System.Windows.Forms.Form
	{
		/// <summary>
		/// Used for every API call and for the error and confirmation dialogs.
		/// </summary>
		sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Read from the init response during Load, checked by each action through
        /// PermisoLeerEspecifico, and passed on to the create and modify dialog.
        /// </summary>
        public string m_permisos;
        /// <summary>
        /// True while GridLista_Cargar runs. It drops overlapping loads, pauses the timer and stops
        /// AfterRowColChange from reacting to rows moved by rebinding.
        /// </summary>
        bool m_cargando=false;
        /// <summary>
        /// Time of the last search keystroke or paste; the timer waits sam3_core.m_searchloadtime
        /// milliseconds after it before reloading.
        /// </summary>
        System.DateTime m_lastseach_time;

        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_close;
        internal tormerix.sam_button cmd_consultar;
        internal tormerix.sam_button cmd_eliminar;
        internal tormerix.sam_button cmd_modificar;
        internal tormerix.sam_button cmd_nuevo;
        internal tormerix.sam_button cmd_auditoria;

		public cxp_mant_proveedores()
		{
			InitializeComponent();
		}

		//Llama a las funciones para cargar el control
		private async void cxp_mant_proveedores_Load(System.Object sender, System.EventArgs e)
		{
						loadcircle.Stop();
			//Restaurar la pocision de la ventana anterior
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
			// Only supervisors see Auditoría, and the F10 handler checks Visible, so the key
			// cannot open it either.
			cmd_auditoria.Visible=(sam3_core.m_usersession.usuario_supervisor==1);

			txt_buscar.Text="";

			loadcircle.Start();

			try
			{
				var resp = await clscom.Api_Get("srv_cxp", "cxp_mant_proveedores_init", "", true, e_servidor.local);
				if (resp.valido == true)
				{
					JObject jsondata = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // Takes permiso_proveedores from the first element under "config". If the
                    // response is not valid, m_permisos keeps its previous value.
                    this.m_permisos = jsondata["config"].First["permiso_proveedores"].ToString();

				}

			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}

			// The Tick handler is attached here, but the timer is only enabled in Shown, after the
			// first load has started.
			m_timer_search.Interval=sam3_core.m_searchinterval;
    		m_timer_search.Tick += new EventHandler(this.m_timer_search_Tick);



		}

		private void cxp_mant_proveedores_Shown(object sender, EventArgs e)
		{
		// The first load has no previous position to restore, so it passes false.
		GridLista_Cargar(false);
	    m_timer_search.Enabled=true;
		}
		
		//Al cerrar el formulario se guarda su posicion
		private void cxp_mant_proveedores_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			//Guardar la posicion de este Form
			if (this.WindowState != FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
				sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
			}
		}
		
		
		//Controla las teclas para salir, busqueda, etc
		private void cxp_mant_proveedores_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is set, so the form sees these keys before the grid. Each match
			// suppresses the key and returns, so a key triggers at most one action.
			if (e.KeyCode ==Keys.Escape & !e.Control & !e.Alt & !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_close.PerformClick();
				return;
			}
			if (e.KeyCode ==Keys.F4 & !e.Control & !e.Alt & !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_nuevo.PerformClick();
				return;
			}
			//Consultar
			if (e.KeyCode==Keys.F5  & !e.Control & !e.Alt & !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_consultar.PerformClick();
				return;
			}
			//Modificar
			if (e.KeyCode==Keys.F6 & !e.Control & !e.Alt & !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_modificar.PerformClick();
				return;
			}
			// Ctrl+F6 is swallowed with no action.
			if (e.KeyCode==Keys.F6   & e.Control & !e.Alt & !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				return;
			}
			if (e.KeyCode ==Keys.F10 & !e.Control & !e.Alt & !e.Shift && cmd_auditoria.Visible==true)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_auditoria.PerformClick();
				return;
			}
			if (e.KeyCode == Keys.F3 & !e.Control & !e.Alt & !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_eliminar.PerformClick();
				return;
			}
			
			// Ctrl+V starts a fresh search from the clipboard text. It resets the box the same way
			// a first keystroke does and stamps the time so the timer reloads after the pause.
			if (e.KeyCode == Keys.V   && e.Control && !e.Alt && !e.Shift)
			{
		        e.Handled = true;
		        e.SuppressKeyPress = true;        
		        
		        txt_buscar.Text="";
		        txt_buscar.BackColor=System.Drawing.Color.FromArgb(255,255,254);
		        txt_buscar.DisabledForeColor=System.Drawing.Color.Black;
		        m_resetsearch=false;           
		        
		        txt_buscar.Text=System.Windows.Forms.Clipboard.GetText();
		        m_lastseach_time=System.DateTime.Now;      
		    }
			  
		}
		
		/// <summary>
		/// True means the next typed key starts a new search instead of appending. It starts true
		/// and is set again when the user moves to another row.
		/// </summary>
		bool m_resetsearch = true;
		/// <summary>
		/// Search text used by the last load. The timer compares it with the box so an unchanged
		/// search is not reloaded.
		/// </summary>
		string m_lastsearch_string="";
		
		/// <summary>
		/// A Windows Forms timer, so Tick runs on the UI thread and may touch controls.
		/// </summary>
		System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();
		
private void m_timer_search_Tick(System.Object sender, System.EventArgs e)
		{
			if ((m_cargando==false))
			{
			    // Example: with m_searchloadtime at 500 and the last key 300 ms ago nothing
			    // happens; a later tick past 500 ms reloads if the text changed.
			    var milliseconds=(DateTime.Now-m_lastseach_time).TotalMilliseconds;
				if (milliseconds > sam3_core.m_searchloadtime)
				{
					if (txt_buscar.Text!=m_lastsearch_string)
					{
			        GridLista_Cargar(false);
					}
			    }
			}
		}
		
		//Carga el grid
		private async void GridLista_Cargar(bool recordarrow)
		{
		    // A call made while loading is dropped, not queued. Text typed meanwhile still differs
		    // from m_lastsearch_string, so the timer reloads it later.
		    if ((m_cargando==false))
		    {
		    m_cargando=true;
			    loadcircle.Start();

			//Recordar en que registro y pagina estabamos
			int lastrow=grid_lista.Row;
			int lasttoprow=grid_lista.TopRow;
			// Recorded before the await, so keys typed during the request count as a change.
			m_lastsearch_string=txt_buscar.Text;
			
			
			try
		        {

				// The search text is URL-escaped and sent as the buscar parameter.
				var resp = await clscom.Api_Get("srv_cxp", "cxp_mant_proveedores_lista", "&buscar=" + Uri.EscapeDataString(txt_buscar.Text), true, e_servidor.local);
				if (resp.valido == true)
				{
					JObject jsondata = JsonConvert.DeserializeObject<JObject>(resp.content);
					label_registros.Text = jsondata["config"].First["registros"].ToString();
					// AutoGenerateColumns is false, so the grid shows the designer's columns
					// rather than one per JSON field.
					grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(jsondata["cxp_proveedores"].ToString());
					
					if (recordarrow==true)
					{
						// Row 0 is the header. A saved position is reused only if it is above 1
						// and still inside the new list; e.g. old row 40 with 30 rows returned
						// keeps the row set by binding.
						if (lasttoprow>1 && lasttoprow<grid_lista.Rows.Count)
					 {
					 grid_lista.TopRow=lasttoprow;
					 }
						if (lastrow>1 && lastrow<grid_lista.Rows.Count)
					 {
					 grid_lista.Row=lastrow;
					 }
					}

					// Col is set only when at least one data row exists.
					if (grid_lista.Rows.Count>1)
					{
					grid_lista.Col=0;
					}
				}
				grid_lista.Focus();
		        }
		        catch (Exception ex)
		        {
		            clscom.msgerror_ex(ex, "", "");
		        }
				// Placed after the try/catch, so the spinner stops and the flag clears even when
				// the request throws.
				loadcircle.Stop();
			m_cargando=false;
			}
		} //Fin del procedimiento que carga el grid
		
		//Crea un nuevo proveedor y lo actualiza
		private void cmd_nuevo_Click(System.Object sender, System.EventArgs e)
		{
			
			grid_lista.Focus();
            if (!sam3_core.PermisoLeerEspecifico(m_permisos, e_permiso.e_perm_crear)) {
                return;
            }

			cxp_mant_proveedores_data X=new cxp_mant_proveedores_data();
			
			// Opens the edit dialog in create mode. A result of OK reloads the grid and keeps the
			// scroll position and selected row.
			X.Transacc_Crear("","","" , m_permisos);

			if (X.ShowDialog() == DialogResult.OK)
			{
				GridLista_Cargar(true);
			}

			X.Dispose();
		}
		
		//Abre el proveedor en modo modificar
		private void cmd_modificar_Click(System.Object sender, System.EventArgs e)
		{
            if (grid_lista.Row > 0)
            {
                grid_lista.Focus();

                if (!sam3_core.PermisoLeerEspecifico(m_permisos, e_permiso.e_perm_mod)) {
                    return;
                }

                // prov_num of the selected row identifies the supplier for the dialog.
                long id_row = Mycls.tolng(grid_lista[grid_lista.Row, "prov_num"]);
              
                cxp_mant_proveedores_data  X=new cxp_mant_proveedores_data();
				X.Transacc_Modificar(id_row, m_permisos);
                if (X.ShowDialog() == DialogResult.OK)
                {
                    GridLista_Cargar(true);
                }

                X.Dispose();
            }
            else
            {
                sam3_styles.Beep();
            }
		}

		//Elimina el proveedor
		private async void cmd_eliminar_Click(System.Object sender, System.EventArgs e)
		{
		    try{
		    grid_lista.Focus();
			if (grid_lista.Row>0)
			{
                if (!sam3_core.PermisoLeerEspecifico(m_permisos, e_permiso.e_perm_mant)) {
                    return;
                }
			    // The confirmation names the supplier by its prov_nombre cell.
			    if (clscom.msgyesno("Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "prov_nombre"]?.ToString() + "?","") ==true)
			    {
					long id_row = Mycls.tolng(grid_lista[grid_lista.Row, "prov_num"]);
					var resp = await clscom.Api_Post(null, "srv_cxp", "cxp_mant_proveedores_eliminar", "id=" + id_row.ToString(), true, e_servidor.local);
					if (resp.valido == true)
					{
					// On success only the grid row is removed; the list is not reloaded.
					grid_lista.RemoveItem(grid_lista.Row);
					}
			    }
			} else
			{
			 sam3_styles.Beep();
			}
			}catch (Exception ex)
		        {
		            clscom.msgerror_ex(ex, "", "");
		        }
		}

		//Cierra el formulario
		private void cmd_close_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		//Controla la tecla buscar
		private void Grid_Lista_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		    int asciicode=e.KeyChar;
		    // Backspace clears the whole search if it is due for reset; otherwise it drops the
		    // last character. Example: "ABC" becomes "AB".
		    if (asciicode==(int)Keys.Back)
		    {
		    e.Handled=true;
		    
		    if (m_resetsearch)
		        {
		        txt_buscar.Text="";
		        txt_buscar.BackColor=System.Drawing.Color.FromArgb(255,255,254);
		        txt_buscar.DisabledForeColor=System.Drawing.Color.Black;
		        m_resetsearch=false;
		        } else {
		            if (txt_buscar.Text.Length>1)
		        {
		        txt_buscar.Text=txt_buscar.Text.Substring(0,txt_buscar.Text.Length-1);
		        } else if (txt_buscar.Text.Length==1)
		        {
		        txt_buscar.Text="";
		        }
		        
		        }
		        
		        m_lastseach_time=System.DateTime.Now;

		    } 
		    else if (asciicode==(int)Keys.Escape)
		    {
		    // The timer is stopped before closing so no tick runs during close.
		    m_timer_search.Enabled=false;
		    e.Handled=true;
		    cmd_close.PerformClick();
		    } else if (asciicode!=(int)Keys.Enter)
		    {
		    // Any key other than Backspace, Escape and Enter is appended in upper case. Enter is
		    // left to the grid's MoveAcross action.
		    e.Handled=true;
		        if (m_resetsearch)
		        {
		        txt_buscar.Text="";
		        txt_buscar.BackColor=System.Drawing.Color.FromArgb(255,255,254);
		        txt_buscar.DisabledForeColor=System.Drawing.Color.Black;
		        m_resetsearch=false;
		        }
		    
		    txt_buscar.Text=txt_buscar.Text+e.KeyChar.ToString().ToUpper();
		    m_lastseach_time=System.DateTime.Now;
		    }
		}
		//Auditoria
		private void cmd_auditoria_Click(System.Object sender, System.EventArgs e)
		{
			grid_lista.Focus();
			if (grid_lista.Row>0)
			{
			// Opens the audit view for the "PR"/"PROVEEDOR" entries of the selected supplier's
			// prov_num.
			clscom.AuditoriaVer("PR","PROVEEDOR",0,"",Mycls.tolng(grid_lista[grid_lista.Row, "prov_num"]));
			} else
			{
				sam3_styles.Beep();
			}
		}
		
		//Consulta el proveedor seleccionado
		private void cmd_consultar_Click(System.Object sender, System.EventArgs e)
		{
			
            if (grid_lista.Row > 0)
            {
                grid_lista.Focus();

                if (!sam3_core.PermisoLeerEspecifico(m_permisos, e_permiso.e_perm_cons)) {
                    return;
                }

                long id_row =Mycls.tolng(grid_lista[grid_lista.Row, "prov_num"]);

                cxp_mant_proveedores_ver X=new cxp_mant_proveedores_ver();
				X.Transacc_Consultar(id_row);
				X.ShowDialog();
                X.Dispose();
            }
            else
            {
                sam3_styles.Beep();
            }
		}
		
		//Invierte el color del text_buscar
		private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
		    
		    // Only a change of row counts; moving between columns is ignored.
		    if (e.OldRange.r1!=e.NewRange.r1)
		    {
		    // After typing, moving to another data row greys the search box and arms the reset, so
		    // the next key starts a new search.
		    if ((e.NewRange.r1>0) && m_resetsearch==false & m_cargando==false)
		    {
		    txt_buscar.BackColor=System.Drawing.SystemColors.Control;
		    txt_buscar.DisabledForeColor=System.Drawing.Color.Gray;
		    m_resetsearch=true;
		    }
			}
			
		}
		
		//Detiene el loop que recarga automaticamente
		private void cxp_mant_proveedores_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		// Stops the automatic reload once closing begins.
		m_timer_search.Enabled=false;
		}

		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here; the search timer is not part of it.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls. txt_buscar is disabled, uppercase and limited to 20 characters, so
		/// its text comes only from grid keys and Ctrl+V. Cancel on cmd_close lets Esc close the
		/// form.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxp_mant_proveedores));
			this.txt_buscar = new C1.Win.C1Input.C1TextBox();
			this.loadcircle = new tormerix.sam_spinner();
			this.label_registros = new C1.Win.C1Input.C1Label();
			this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmd_close = new tormerix.sam_button();
			this.cmd_consultar = new tormerix.sam_button();
			this.cmd_eliminar = new tormerix.sam_button();
			this.cmd_modificar = new tormerix.sam_button();
			this.cmd_nuevo = new tormerix.sam_button();
			this.cmd_auditoria = new tormerix.sam_button();
			((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
			this.SuspendLayout();
			// 
			// txt_buscar
			// 
			this.txt_buscar.AcceptsEscape = false;
			this.txt_buscar.AutoSize = false;
			this.txt_buscar.BackColor = System.Drawing.SystemColors.Control;
			this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_buscar.DateTimeInput = false;
			this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_buscar.Enabled = false;
			this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_buscar.Location = new System.Drawing.Point(5, 6);
			this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
			this.txt_buscar.MaxLength = 20;
			this.txt_buscar.Name = "txt_buscar";
			this.txt_buscar.NumericInput = false;
			this.txt_buscar.Size = new System.Drawing.Size(374, 24);
			this.txt_buscar.TabIndex = 326;
			this.txt_buscar.Tag = null;
			this.txt_buscar.TextDetached = true;
			this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_buscar.WordWrap = false;
			// 
			// loadcircle
			// 
			this.loadcircle.Location = new System.Drawing.Point(770, 1);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(46, 44);
			this.loadcircle.TabIndex = 325;
			this.loadcircle.TabStop = false;
			this.loadcircle.Stop();
			// 
			// label_registros
			// 
			this.label_registros.BackColor = System.Drawing.SystemColors.Control;
			this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_registros.Location = new System.Drawing.Point(508, 8);
			this.label_registros.Margin = new System.Windows.Forms.Padding(1);
			this.label_registros.Name = "label_registros";
			this.label_registros.Size = new System.Drawing.Size(265, 21);
			this.label_registros.TabIndex = 324;
			this.label_registros.Tag = null;
			this.label_registros.Text = "-";
			this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label_registros.TextDetached = true;
			// 
			// grid_lista
			// 
			this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_lista.AllowEditing = false;
			this.grid_lista.AutoGenerateColumns = false;
			this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.grid_lista.BackColor = System.Drawing.Color.White;
			this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
			this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grid_lista.ForeColor = System.Drawing.Color.Black;
			this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
			this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_lista.Location = new System.Drawing.Point(5, 37);
			this.grid_lista.Name = "grid_lista";
			this.grid_lista.Rows.Count = 1;
			this.grid_lista.Rows.DefaultSize = 19;
			this.grid_lista.Rows.MaxSize = 19;
			this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.grid_lista.Size = new System.Drawing.Size(808, 365);
			this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
			this.grid_lista.TabIndex = 0;
			this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
			this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Grid_Lista_KeyPress);
			// 
			// cmd_close
			// 
			this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
			this.cmd_close.Text = "Cerrar";
			this.cmd_close.ShortCut = "Esc";
			this.cmd_close.Location = new System.Drawing.Point(721, 407);
			this.cmd_close.Name = "cmd_close";
			this.cmd_close.Size = new System.Drawing.Size(92, 32);
			this.cmd_close.TabIndex = 320;
			this.cmd_close.TabStop = false;
			this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
			// 
			// cmd_consultar
			// 
			this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
			this.cmd_consultar.Text = "Consultar";
			this.cmd_consultar.ShortCut = "F5";
			this.cmd_consultar.Location = new System.Drawing.Point(100, 407);
			this.cmd_consultar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_consultar.Name = "cmd_consultar";
			this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
			this.cmd_consultar.TabIndex = 365;
			this.cmd_consultar.TabStop = false;
			this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
			// 
			// cmd_eliminar
			// 
			this.cmd_eliminar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_eliminar.Text = "Eliminar";
			this.cmd_eliminar.ShortCut = "F3";
			this.cmd_eliminar.Location = new System.Drawing.Point(291, 407);
			this.cmd_eliminar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_eliminar.Name = "cmd_eliminar";
			this.cmd_eliminar.Size = new System.Drawing.Size(92, 32);
			this.cmd_eliminar.TabIndex = 364;
			this.cmd_eliminar.TabStop = false;
			this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
			// 
			// cmd_modificar
			// 
			this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
			this.cmd_modificar.Text = "Modificar";
			this.cmd_modificar.ShortCut = "F6";
			this.cmd_modificar.Location = new System.Drawing.Point(195, 407);
			this.cmd_modificar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_modificar.Name = "cmd_modificar";
			this.cmd_modificar.Size = new System.Drawing.Size(92, 32);
			this.cmd_modificar.TabIndex = 363;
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
			this.cmd_nuevo.Location = new System.Drawing.Point(5, 407);
			this.cmd_nuevo.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_nuevo.Name = "cmd_nuevo";
			this.cmd_nuevo.Size = new System.Drawing.Size(92, 32);
			this.cmd_nuevo.TabIndex = 362;
			this.cmd_nuevo.TabStop = false;
			this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
			// 
			// cmd_auditoria
			// 
			this.cmd_auditoria.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_auditoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmd_auditoria.ImageIcon = tormerix.SamIcon.clipboard;
			this.cmd_auditoria.Text = "Auditoría";
			this.cmd_auditoria.ShortCut = "F10";
			this.cmd_auditoria.Location = new System.Drawing.Point(624, 407);
			this.cmd_auditoria.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_auditoria.Name = "cmd_auditoria";
			this.cmd_auditoria.Size = new System.Drawing.Size(92, 32);
			this.cmd_auditoria.TabIndex = 366;
			this.cmd_auditoria.TabStop = false;
			this.cmd_auditoria.Visible = false;
			this.cmd_auditoria.Click += new System.EventHandler(this.cmd_auditoria_Click);
			// 
			// cxp_mant_proveedores
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(815, 444);
			this.Controls.Add(this.cmd_auditoria);
			this.Controls.Add(this.cmd_consultar);
			this.Controls.Add(this.cmd_eliminar);
			this.Controls.Add(this.cmd_modificar);
			this.Controls.Add(this.cmd_nuevo);
			this.Controls.Add(this.txt_buscar);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.label_registros);
			this.Controls.Add(this.grid_lista);
			this.Controls.Add(this.cmd_close);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "cxp_mant_proveedores";
			this.ShowInTaskbar = false;
			this.Text = "Mantenimiento de proveedores";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cxp_mant_proveedores_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxp_mant_proveedores_FormClosed);
			this.Load += new System.EventHandler(this.cxp_mant_proveedores_Load);
			this.Shown += new System.EventHandler(this.cxp_mant_proveedores_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxp_mant_proveedores_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
