/*
 * Maintains a list of records, each with a numeric id, a description, a short code, a POS flag and
 * an optional image, by talking to a server API. The form shows either the list and command panels
 * or the data panel, and m_estado records which mode is active. The Shown event and the F10 key
 * load the grid through GridLista_Cargar. Nuevo and Modificar clear or fill the data panel and
 * switch mode, Grabar posts the record and reloads, and Cancelar returns to the list. The
 * pendiente flag coordinates the typed search with the grid, and config_art_imagenes, m_imagen and
 * m_imageneditada carry the image settings through to the save.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;

namespace sam3_api
{
	public partial class inv_mant_marcas : Form
	{
		public inv_mant_marcas()
			: base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// e_estado_none means list mode; crear or modificar means the data panel is open. The
		/// nuevo, modificar and eliminar handlers beep and do nothing unless it is none.
		/// </summary>
		private e_estado m_estado;
		/// <summary>
		/// True when txt_buscar has changed since the last load. The grid is cleared on the first
		/// keystroke, and the request waits for Enter.
		/// </summary>
		private bool pendiente;
		private sam3_apiclass clscom = new sam3_apiclass();
		/// <summary>
		/// Set from the config array on every list load. Only the value 1 decodes images and shows
		/// the image controls in modify mode.
		/// </summary>
		private int config_art_imagenes = 0;
		/// <summary>
		/// Holds the 64x64 thumbnail the user picked, or null after removal. It is sent only when
		/// m_imageneditada is greater than 0.
		/// </summary>
		private System.Drawing.Image m_imagen;
		/// <summary>
		/// Stays 0 until the user loads or removes an image, and is sent with the record. An empty
		/// imagen with this flag at 1 marks a removal, while 0 marks an unchanged image.
		/// </summary>
		private int m_imageneditada = 0;

		private void inv_mant_marcas_Load(object sender, EventArgs e)
		{
			// The saved position falls back to the current one. The height is forced to 417,
			// smaller than the designer's client size.
			loadcircle.Stop();
			loadcircle.Top = 0;
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
			this.Height = 417;
			m_estado = e_estado.e_estado_none;
		}

		private void inv_mant_marcas_Shown(object sender, EventArgs e)
		{
			// Loading in Shown rather than Load lets the form paint before the awaited request
			// runs.
			GridLista_Cargar(false);
		}

		private void inv_mant_marcas_FormClosed(object sender, FormClosedEventArgs e)
		{
			// A minimized window reports off-screen coordinates, so the position is saved only
			// when the window is not minimized.
			if (WindowState != FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
				sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
			}
		}

		private void inv_mant_marcas_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview routes keys here first. Esc closes the form in list mode and cancels in
			// edit mode, while F10 reloads in list mode and saves otherwise. Any modifier key
			// disables the shortcut.
			if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				if (m_estado == e_estado.e_estado_none)
				{
					cmd_close.PerformClick();
				}
				else
				{
					cmd_cancelar.PerformClick();
				}
			}
			else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_nuevo.PerformClick();
			}
			else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_modificar.PerformClick();
			}
			else if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				if (m_estado == e_estado.e_estado_none)
				{
					GridLista_Cargar(false);
				}
				else
				{
					cmd_grabar.PerformClick();
				}
			}
			else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_eliminar.PerformClick();
			}
		}

		/// <summary>
		/// Sends the escaped search text and expects JSON with a config array and an inv_marcas
		/// table. With recordarrow, the old scroll and selection are restored only if they still
		/// fit. For example, row 5 of 10 data rows (Rows.Count 11) is restored, but not after the
		/// list shrinks to 3 rows (Count 4).
		/// </summary>
		private async void GridLista_Cargar(bool recordarrow)
		{
			loadcircle.Start();
			int lastrow = grid_lista.Row;
			int lasttoprow = grid_lista.TopRow;
			try
			{
				// Cleared before the await so that keys typed during the request mark a new
				// pending search.
				pendiente = false;
				mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_mant_marcas_list", "buscar=" + Uri.EscapeDataString(txt_buscar.Text), true, e_servidor.local);
				if (resp.valido)
				{
					JObject datos = JsonConvert.DeserializeObject<JObject>(resp.content);
					// Takes the first element of config. A missing key throws, and the catch below
					// handles it.
					config_art_imagenes = Mycls.toint(datos["config"].First["ART_IMAGENES"]);
					grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(datos["inv_marcas"].ToString());
					if (recordarrow)
					{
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
				// Runs even when the response was invalid, and then acts on whatever data the grid
				// already holds.
				if (grid_lista.Rows.Count > 1)
				{
					grid_lista.Col = 0;
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
			// Sits after the try/catch, so the spinner stops on both success and failure.
			loadcircle.Stop();
		}

		private void GridLista_Limpiar()
		{
			grid_lista.DataSource = new DataTable();
		}

		/// <summary>
		/// Resets the fields and the image state, but not pic_imagen or switch_pos, which each
		/// caller resets itself.
		/// </summary>
		private void LimpiarCampos()
		{
			txt_id.Value = 0;
			txt_descripcion.Text = "";
			txt_codigo.Text = "";
			m_imagen = null;
			m_imageneditada = 0;
		}

		private void cmd_nuevo_Click(object sender, EventArgs e)
		{
			if (m_estado != e_estado.e_estado_none)
			{
				sam3_styles.Beep();
				return;
			}
			LimpiarCampos();
			// The id is editable only when creating, because the user types the new record's id.
			txt_id.ReadOnly = false;
			txt_id.TabStop = true;
			txt_codigo.Text = "";
			pic_imagen.Image = null;
			switch_pos.Checked = false;
			panel_lista.Visible = false;
			panel_comandos.Visible = false;
			panel_datos.Visible = true;
			m_estado = e_estado.e_estado_crear;
			txt_id.Focus();
		}

		private async void cmd_modificar_Click(object sender, EventArgs e)
		{
			if (m_estado != e_estado.e_estado_none)
			{
				sam3_styles.Beep();
				return;
			}
			// Row 0 is the header, so a data row must be selected.
			if (grid_lista.Row > 0)
			{
				loadcircle.Start();
				pic_imagen.Image = null;
				grid_lista.Focus();
				LimpiarCampos();
				// The grid holds only list columns; the full record, including the image, comes
				// from inv_mant_marcas_get by marca_num.
				int id = Mycls.toint(grid_lista[grid_lista.Row, "marca_num"]);
				mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_mant_marcas_get", "id=" + id.ToString(), true, e_servidor.local);
				if (resp.valido)
				{
					SamServer.mod_inv_marcas marca = JsonConvert.DeserializeObject<SamServer.mod_inv_marcas>(resp.content);
					txt_id.Value = marca.marca_num;
					txt_descripcion.Text = marca.marca_desc;
					txt_codigo.Text = marca.marca_codigo;
					switch_pos.Checked = marca.marca_pos == 1;
					// An image is decoded only when both the config value and the record's
					// marca_hasimg are 1.
					if (config_art_imagenes == 1 && marca.marca_hasimg == 1)
					{
						// The stream is left open, because an Image built with FromStream needs
						// its stream for the image's lifetime.
						MemoryStream ms = new MemoryStream(Convert.FromBase64String(marca.imagen), false);
						pic_imagen.Image = Image.FromStream(ms);
					}
					cmd_cargarimagen.Visible = config_art_imagenes == 1;
					cmd_eliminarimagen.Visible = config_art_imagenes == 1;
					pic_imagen.Visible = config_art_imagenes == 1;
				}
				// Runs even if the request failed, so the data panel then opens with cleared
				// fields.
				txt_id.ReadOnly = true;
				txt_id.TabStop = false;
				panel_lista.Visible = false;
				panel_comandos.Visible = false;
				panel_datos.Visible = true;
				m_estado = e_estado.e_estado_modificar;
				txt_codigo.Focus();
			}
			else
			{
				sam3_styles.Beep();
			}
			loadcircle.Stop();
		}

		private async void cmd_eliminar_Click(object sender, EventArgs e)
		{
			if (m_estado != e_estado.e_estado_none)
			{
				sam3_styles.Beep();
				return;
			}
			if (grid_lista.Row > 0)
			{
				// The spinner starts before the confirmation dialog and keeps running while it is
				// open.
				loadcircle.Start();
				grid_lista.Focus();
				if (clscom.msgyesno("Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "marca_desc"]?.ToString() + "?", ""))
				{
					int id = Mycls.toint(grid_lista[grid_lista.Row, "marca_num"]);
					mod_apiresp resp = await clscom.Api_Post(null, "srv_inv", "inv_mant_marcas_delete", "id=" + id.ToString(), true, e_servidor.local);
					if (resp.valido)
					{
						// On success the row is removed locally instead of reloading the list.
						grid_lista.RemoveItem(grid_lista.Row);
					}
				}
			}
			else
			{
				sam3_styles.Beep();
			}
			loadcircle.Stop();
		}

		private void cmd_close_Click(object sender, EventArgs e)
		{
			Close();
		}

		private async void cmd_grabar_Click(object sender, EventArgs e)
		{
			// A blank description or an id of 0 (the NullText) stops the save and moves focus to
			// the offending field.
			if (txt_descripcion.Text.Trim() == "")
			{
				clscom.msgexcl("Ingrese una descripción válida.", "");
				txt_descripcion.Focus();
				return;
			}
			if (Mycls.toint(txt_id.Value) == 0)
			{
				clscom.msgexcl("ID no es válido.", "");
				txt_id.Focus();
				return;
			}
			loadcircle.Start();
			SamServer.mod_inv_marcas marca = new SamServer.mod_inv_marcas();
			marca.marca_num = Mycls.toint(txt_id.Value);
			marca.marca_desc = txt_descripcion.Text;
			marca.marca_codigo = txt_codigo.Text;
			marca.marca_pos = switch_pos.Checked ? 1 : 0;
			marca.imageneditada = m_imageneditada;
			marca.imagen = "";
			// Example: after removal, m_imageneditada is 1 and m_imagen is null, so imagen stays
			// empty and the flag carries the removal.
			if (m_imageneditada > 0 && m_imagen != null)
			{
				marca.imagen = Convert.ToBase64String(sam3_styles.ImageToByte(m_imagen));
			}
			// esnuevo is 1 only in crear mode; the same endpoint handles both inserts and updates.
			mod_apiresp resp = await clscom.Api_Post(marca, "srv_inv", "inv_mant_marcas_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
			if (resp.valido)
			{
				// Not awaited, so the reload finishes after this method has already reset the form
				// to list mode.
				GridLista_Cargar(true);
				m_estado = e_estado.e_estado_none;
				txt_id.Value = 0;
				txt_descripcion.Text = "";
				txt_codigo.Text = "";
				pic_imagen.Image = null;
				switch_pos.Checked = false;
				txt_id.ReadOnly = true;
				txt_id.TabStop = false;
				panel_datos.Visible = false;
				panel_lista.Visible = true;
				panel_comandos.Visible = true;
				grid_lista.Focus();
			}
			else
			{
				// On failure the form stays in edit mode with the entered data intact.
				txt_descripcion.Focus();
			}
			loadcircle.Stop();
		}

		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			// Discards the edits without reloading the list.
			m_estado = e_estado.e_estado_none;
			txt_id.Value = 0;
			txt_descripcion.Text = "";
			txt_codigo.Text = "";
			switch_pos.Checked = false;
			txt_id.ReadOnly = true;
			txt_id.TabStop = false;
			pic_imagen.Image = null;
			panel_datos.Visible = false;
			panel_lista.Visible = true;
			panel_comandos.Visible = true;
			grid_lista.Focus();
		}

		/// <summary>
		/// Type-ahead search: txt_buscar is disabled and only displays text. Typing a then b clears
		/// the grid on the a, builds "AB", and Enter then loads with buscar=AB. Backspace trims the
		/// last character.
		/// </summary>
		private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
		{
			int tecla = e.KeyChar;
			if (tecla == (int)Keys.Back)
			{
				if (!pendiente)
				{
					grid_lista.DataSource = new DataTable();
				}
				pendiente = true;
				if (txt_buscar.Text.Length > 1)
				{
					txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
				}
				else if (txt_buscar.Text.Length == 1)
				{
					txt_buscar.Text = "";
				}
			}
			else if (tecla == (int)Keys.Enter)
			{
				if (pendiente)
				{
					GridLista_Cargar(false);
					pendiente = false;
				}
			}
			else if (tecla == (int)Keys.Escape)
			{
				cmd_cancelar.PerformClick();
			}
			else
			{
				if (!pendiente)
				{
					GridLista_Limpiar();
				}
				// Appended in uppercase, matching the uppercase casing set on txt_buscar.
				txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
				pendiente = true;
			}
			e.Handled = true;
		}

		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			// Shared key handling for the edit fields is delegated to sam3_core.
			sam3_core.KeysProcessEvent(sender, e, true);
		}

		private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
		{
			// switch_pos uses the Enter-only variant of the shared key handling.
			sam3_core.KeysProcessEventSoloEnter(e);
		}

		private void cmd_cargarfoto_Click(object sender, EventArgs e)
		{
			OpenFileDialog1.Title = "Cargar archivo imagen";
			OpenFileDialog1.Filter = "Archivos PNG|*.png|Archivos JPG|*.jpg";
			OpenFileDialog1.DefaultExt = "*.png;*.jpg";
			OpenFileDialog1.FileName = "";
			if (OpenFileDialog1.ShowDialog() != DialogResult.Cancel)
			{
				if (OpenFileDialog1.FileName != null || OpenFileDialog1.FileName != string.Empty)
				{
					FileInfo archivo = new FileInfo(OpenFileDialog1.FileName);
					// Files over 300000 bytes are rejected before being read.
					if (archivo.Length > 300000L)
					{
						clscom.msgexcl("Error: Imagen no puede ser mayor a 300K bytes.", "");
						return;
					}
					m_imagen = Image.FromFile(OpenFileDialog1.FileName);
					// Scaled to exactly 64x64, the size of pic_imagen, so non-square images are
					// stretched.
					m_imagen = m_imagen.GetThumbnailImage(64, 64, null, IntPtr.Zero);
					pic_imagen.Image = m_imagen;
					cmd_eliminarimagen.Enabled = true;
					// Marks the image as edited so that Grabar sends it.
					m_imageneditada = 1;
				}
			}
		}

		private void cmd_eliminarimagen_Click(object sender, EventArgs e)
		{
			m_imagen = null;
			pic_imagen.Image = null;
			cmd_eliminarimagen.Enabled = false;
			// Flags the edit so that Grabar sends an empty imagen with m_imageneditada set to 1.
			m_imageneditada = 1;
		}

		//NOTA: el Diseñador de Windows Forms necesita el siguiente procedimiento
		//Se puede modificar utilizando el Diseñador de Windows Forms.  
		//No lo modifique con el editor de código.
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_mant_marcas));
			this.loadcircle = new tormerix.sam_spinner();
			this.panel_datos = new System.Windows.Forms.Panel();
			this.cmd_cancelar = new tormerix.sam_button();
			this.cmd_grabar = new tormerix.sam_button();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.txt_codigo = new C1.Win.C1Input.C1TextBox();
			this.txt_id = new C1.Win.C1Input.C1NumericEdit();
			this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
			this.panel_lista = new System.Windows.Forms.Panel();
			this.txt_buscar = new C1.Win.C1Input.C1TextBox();
			this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.panel_comandos = new System.Windows.Forms.Panel();
			this.cmd_nuevo = new tormerix.sam_button();
			this.cmd_eliminar = new tormerix.sam_button();
			this.cmd_close = new tormerix.sam_button();
			this.cmd_modificar = new tormerix.sam_button();
			this.label1 = new System.Windows.Forms.Label();
			this.switch_pos = new tormerix.sam_switch();
			this.pic_imagen = new System.Windows.Forms.PictureBox();
			this.cmd_eliminarimagen = new System.Windows.Forms.Button();
			this.cmd_cargarimagen = new System.Windows.Forms.Button();
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.panel_datos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_id)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
			this.panel_lista.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
			this.panel_comandos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pic_imagen)).BeginInit();
			this.SuspendLayout();
			// 
			// loadcircle
			// 
			this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.loadcircle.Location = new System.Drawing.Point(400, 521);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(47, 42);
			this.loadcircle.TabIndex = 195;
			this.loadcircle.TabStop = false;
			// 
			// panel_datos
			// 
			this.panel_datos.Controls.Add(this.cmd_eliminarimagen);
			this.panel_datos.Controls.Add(this.cmd_cargarimagen);
			this.panel_datos.Controls.Add(this.pic_imagen);
			this.panel_datos.Controls.Add(this.switch_pos);
			this.panel_datos.Controls.Add(this.label1);
			this.panel_datos.Controls.Add(this.cmd_cancelar);
			this.panel_datos.Controls.Add(this.cmd_grabar);
			this.panel_datos.Controls.Add(this.Label8);
			this.panel_datos.Controls.Add(this.Label7);
			this.panel_datos.Controls.Add(this.Label3);
			this.panel_datos.Controls.Add(this.txt_codigo);
			this.panel_datos.Controls.Add(this.txt_id);
			this.panel_datos.Controls.Add(this.txt_descripcion);
			this.panel_datos.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_datos.Location = new System.Drawing.Point(0, 335);
			this.panel_datos.Margin = new System.Windows.Forms.Padding(2);
			this.panel_datos.Name = "panel_datos";
			this.panel_datos.Size = new System.Drawing.Size(447, 228);
			this.panel_datos.TabIndex = 193;
			this.panel_datos.Visible = false;
			// 
			// cmd_cancelar
			// 
			this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.ShortCut = "Esc";
			this.cmd_cancelar.Location = new System.Drawing.Point(264, 145);
			this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.Size = new System.Drawing.Size(94, 34);
			this.cmd_cancelar.TabIndex = 5;
			this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			// 
			// cmd_grabar
			// 
			this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_grabar.ImageIcon = tormerix.SamIcon.ok;
			this.cmd_grabar.Text = "Grabar";
			this.cmd_grabar.ShortCut = "F10";
			this.cmd_grabar.Location = new System.Drawing.Point(79, 145);
			this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_grabar.Name = "cmd_grabar";
			this.cmd_grabar.Size = new System.Drawing.Size(94, 34);
			this.cmd_grabar.TabIndex = 4;
			this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
			// 
			// Label8
			// 
			this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label8.Location = new System.Drawing.Point(11, 9);
			this.Label8.Margin = new System.Windows.Forms.Padding(2);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(98, 20);
			this.Label8.TabIndex = 357;
			this.Label8.Text = "ID:";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label7
			// 
			this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label7.Location = new System.Drawing.Point(11, 33);
			this.Label7.Margin = new System.Windows.Forms.Padding(2);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(98, 20);
			this.Label7.TabIndex = 356;
			this.Label7.Text = "Descripción:";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label3
			// 
			this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Label3.Location = new System.Drawing.Point(271, 10);
			this.Label3.Margin = new System.Windows.Forms.Padding(2);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(67, 20);
			this.Label3.TabIndex = 354;
			this.Label3.Text = "Código:";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_codigo
			// 
			this.txt_codigo.AcceptsEscape = false;
			this.txt_codigo.AutoSize = false;
			this.txt_codigo.BackColor = System.Drawing.Color.White;
			this.txt_codigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_codigo.DateTimeInput = false;
			this.txt_codigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txt_codigo.Location = new System.Drawing.Point(343, 10);
			this.txt_codigo.Margin = new System.Windows.Forms.Padding(2);
			this.txt_codigo.MaxLength = 5;
			this.txt_codigo.Name = "txt_codigo";
			this.txt_codigo.NumericInput = false;
			this.txt_codigo.Size = new System.Drawing.Size(54, 20);
			this.txt_codigo.TabIndex = 2;
			this.txt_codigo.Tag = null;
			this.txt_codigo.TextDetached = true;
			this.txt_codigo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_codigo.WordWrap = false;
			this.txt_codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// txt_id
			// 
			this.txt_id.AcceptsEscape = false;
			this.txt_id.AutoSize = false;
			this.txt_id.BackColor = System.Drawing.Color.White;
			this.txt_id.CustomFormat = "00;00; ";
			this.txt_id.DisplayFormat.CustomFormat = "0";
			this.txt_id.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_id.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_id.EditFormat.CustomFormat = "####";
			this.txt_id.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_id.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txt_id.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_id.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_id.Location = new System.Drawing.Point(114, 10);
			this.txt_id.Margin = new System.Windows.Forms.Padding(2);
			this.txt_id.MaxLength = 3;
			this.txt_id.Name = "txt_id";
			this.txt_id.NullText = "0";
			this.txt_id.ReadOnly = true;
			this.txt_id.Size = new System.Drawing.Size(33, 20);
			this.txt_id.TabIndex = 1;
			this.txt_id.TabStop = false;
			this.txt_id.Tag = null;
			this.txt_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_id.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_id.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_id.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// txt_descripcion
			// 
			this.txt_descripcion.AcceptsEscape = false;
			this.txt_descripcion.AutoSize = false;
			this.txt_descripcion.BackColor = System.Drawing.Color.White;
			this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_descripcion.DateTimeInput = false;
			this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txt_descripcion.Location = new System.Drawing.Point(114, 33);
			this.txt_descripcion.Margin = new System.Windows.Forms.Padding(2);
			this.txt_descripcion.MaxLength = 30;
			this.txt_descripcion.Name = "txt_descripcion";
			this.txt_descripcion.NumericInput = false;
			this.txt_descripcion.Size = new System.Drawing.Size(283, 20);
			this.txt_descripcion.TabIndex = 3;
			this.txt_descripcion.Tag = null;
			this.txt_descripcion.TextDetached = true;
			this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_descripcion.WordWrap = false;
			this.txt_descripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// panel_lista
			// 
			this.panel_lista.Controls.Add(this.txt_buscar);
			this.panel_lista.Controls.Add(this.grid_lista);
			this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_lista.Location = new System.Drawing.Point(0, 0);
			this.panel_lista.Margin = new System.Windows.Forms.Padding(2);
			this.panel_lista.Name = "panel_lista";
			this.panel_lista.Size = new System.Drawing.Size(447, 335);
			this.panel_lista.TabIndex = 192;
			// 
			// txt_buscar
			// 
			this.txt_buscar.AcceptsEscape = false;
			this.txt_buscar.AutoSize = false;
			this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_buscar.DateTimeInput = false;
			this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_buscar.Enabled = false;
			this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.txt_buscar.Location = new System.Drawing.Point(4, 4);
			this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
			this.txt_buscar.MaxLength = 20;
			this.txt_buscar.Name = "txt_buscar";
			this.txt_buscar.NumericInput = false;
			this.txt_buscar.Size = new System.Drawing.Size(300, 24);
			this.txt_buscar.TabIndex = 5;
			this.txt_buscar.Tag = null;
			this.txt_buscar.TextDetached = true;
			this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_buscar.WordWrap = false;
			// 
			// grid_lista
			// 
			this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_lista.AllowEditing = false;
			this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grid_lista.AutoGenerateColumns = false;
			this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
			this.grid_lista.BackColor = System.Drawing.Color.White;
			this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
			this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grid_lista.ForeColor = System.Drawing.Color.Black;
			this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
			this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_lista.Location = new System.Drawing.Point(3, 31);
			this.grid_lista.Name = "grid_lista";
			this.grid_lista.Rows.Count = 1;
			this.grid_lista.Rows.DefaultSize = 19;
			this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
			this.grid_lista.Size = new System.Drawing.Size(441, 301);
			this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
			this.grid_lista.TabIndex = 0;
			this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
			// 
			// panel_comandos
			// 
			this.panel_comandos.Controls.Add(this.cmd_nuevo);
			this.panel_comandos.Controls.Add(this.cmd_eliminar);
			this.panel_comandos.Controls.Add(this.cmd_close);
			this.panel_comandos.Controls.Add(this.cmd_modificar);
			this.panel_comandos.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_comandos.Location = new System.Drawing.Point(0, 667);
			this.panel_comandos.Name = "panel_comandos";
			this.panel_comandos.Size = new System.Drawing.Size(447, 44);
			this.panel_comandos.TabIndex = 194;
			// 
			// cmd_nuevo
			// 
			this.cmd_nuevo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
			this.cmd_nuevo.Text = "Nuevo";
			this.cmd_nuevo.ShortCut = "F4";
			this.cmd_nuevo.Location = new System.Drawing.Point(3, 5);
			this.cmd_nuevo.Margin = new System.Windows.Forms.Padding(0);
			this.cmd_nuevo.Name = "cmd_nuevo";
			this.cmd_nuevo.Size = new System.Drawing.Size(94, 34);
			this.cmd_nuevo.TabIndex = 7;
			this.cmd_nuevo.TabStop = false;
			this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
			// 
			// cmd_eliminar
			// 
			this.cmd_eliminar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_eliminar.Text = "Eliminar";
			this.cmd_eliminar.ShortCut = "F3";
			this.cmd_eliminar.Location = new System.Drawing.Point(197, 5);
			this.cmd_eliminar.Margin = new System.Windows.Forms.Padding(0);
			this.cmd_eliminar.Name = "cmd_eliminar";
			this.cmd_eliminar.Size = new System.Drawing.Size(94, 34);
			this.cmd_eliminar.TabIndex = 9;
			this.cmd_eliminar.TabStop = false;
			this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
			// 
			// cmd_close
			// 
			this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
			this.cmd_close.Text = "Cerrar";
			this.cmd_close.ShortCut = "Esc";
			this.cmd_close.Location = new System.Drawing.Point(349, 5);
			this.cmd_close.Name = "cmd_close";
			this.cmd_close.Size = new System.Drawing.Size(94, 34);
			this.cmd_close.TabIndex = 10;
			this.cmd_close.TabStop = false;
			this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
			// 
			// cmd_modificar
			// 
			this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
			this.cmd_modificar.Text = "Modificar";
			this.cmd_modificar.ShortCut = "F6";
			this.cmd_modificar.Location = new System.Drawing.Point(100, 5);
			this.cmd_modificar.Margin = new System.Windows.Forms.Padding(0);
			this.cmd_modificar.Name = "cmd_modificar";
			this.cmd_modificar.Size = new System.Drawing.Size(94, 34);
			this.cmd_modificar.TabIndex = 8;
			this.cmd_modificar.TabStop = false;
			this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Location = new System.Drawing.Point(11, 57);
			this.label1.Margin = new System.Windows.Forms.Padding(2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(98, 20);
			this.label1.TabIndex = 358;
			this.label1.Text = "Mostrar en POS:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// switch_pos
			// 
			this.switch_pos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.switch_pos.Location = new System.Drawing.Point(114, 57);
			this.switch_pos.Name = "switch_pos";
			this.switch_pos.OffBackColor = System.Drawing.SystemColors.Control;
			this.switch_pos.TextOff = "NO";
			this.switch_pos.OffTextColor = System.Drawing.Color.Gray;
			this.switch_pos.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.switch_pos.TextOn = "SI";
			this.switch_pos.OnTextColor = System.Drawing.Color.Black;
			this.switch_pos.Size = new System.Drawing.Size(52, 20);
			this.switch_pos.TabIndex = 4;
			this.switch_pos.Checked = true;
			this.switch_pos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_SoloEnter);
			//
			// pic_imagen
			//
			this.pic_imagen.BackColor = System.Drawing.Color.Transparent;
			this.pic_imagen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pic_imagen.Location = new System.Drawing.Point(333, 57);
			this.pic_imagen.Margin = new System.Windows.Forms.Padding(2);
			this.pic_imagen.Name = "pic_imagen";
			this.pic_imagen.Size = new System.Drawing.Size(64, 64);
			this.pic_imagen.TabIndex = 359;
			this.pic_imagen.TabStop = false;
			this.pic_imagen.Visible = false;
			// 
			// cmd_eliminarimagen
			// 
			this.cmd_eliminarimagen.Enabled = false;
			this.cmd_eliminarimagen.Location = new System.Drawing.Point(244, 98);
			this.cmd_eliminarimagen.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_eliminarimagen.Name = "cmd_eliminarimagen";
			this.cmd_eliminarimagen.Size = new System.Drawing.Size(85, 23);
			this.cmd_eliminarimagen.TabIndex = 361;
			this.cmd_eliminarimagen.TabStop = false;
			this.cmd_eliminarimagen.Text = "Eliminar imagen";
			this.cmd_eliminarimagen.UseVisualStyleBackColor = true;
			this.cmd_eliminarimagen.Visible = false;
			this.cmd_eliminarimagen.Click += new System.EventHandler(this.cmd_eliminarimagen_Click);
			// 
			// cmd_cargarimagen
			// 
			this.cmd_cargarimagen.Location = new System.Drawing.Point(244, 71);
			this.cmd_cargarimagen.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_cargarimagen.Name = "cmd_cargarimagen";
			this.cmd_cargarimagen.Size = new System.Drawing.Size(85, 23);
			this.cmd_cargarimagen.TabIndex = 360;
			this.cmd_cargarimagen.TabStop = false;
			this.cmd_cargarimagen.Text = "Cargar imagen";
			this.cmd_cargarimagen.UseVisualStyleBackColor = true;
			this.cmd_cargarimagen.Visible = false;
			this.cmd_cargarimagen.Click += new System.EventHandler(this.cmd_cargarfoto_Click);
			// 
			// OpenFileDialog1
			// 
			this.OpenFileDialog1.FileName = "OpenFileDialog1";
			// 
			// inv_mant_marcas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(447, 711);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.panel_datos);
			this.Controls.Add(this.panel_lista);
			this.Controls.Add(this.panel_comandos);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "inv_mant_marcas";
			this.ShowInTaskbar = false;
			this.Text = "Mantenimiento de marcas";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_mant_marcas_FormClosed);
			this.Load += new System.EventHandler(this.inv_mant_marcas_Load);
			this.Shown += new System.EventHandler(this.inv_mant_marcas_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_mant_marcas_KeyDown);
			this.panel_datos.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_id)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
			this.panel_lista.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
			this.panel_comandos.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pic_imagen)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// These controls are created in InitializeComponent, and the handlers above toggle the
		/// visibility of panel_lista, panel_comandos and panel_datos to switch between modes.
		/// </summary>
		internal tormerix.sam_spinner loadcircle;
		internal System.Windows.Forms.Panel panel_datos;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.Label Label3;
		internal C1.Win.C1Input.C1TextBox txt_codigo;
		internal C1.Win.C1Input.C1NumericEdit txt_id;
		internal C1.Win.C1Input.C1TextBox txt_descripcion;

		internal System.Windows.Forms.Panel panel_lista;
		internal C1.Win.C1Input.C1TextBox txt_buscar;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;

		internal System.Windows.Forms.Panel panel_comandos;
		internal tormerix.sam_button cmd_cancelar;
		internal tormerix.sam_button cmd_grabar;
		internal tormerix.sam_button cmd_nuevo;
		internal tormerix.sam_button cmd_eliminar;
		internal tormerix.sam_button cmd_close;
		internal tormerix.sam_button cmd_modificar;
		internal System.Windows.Forms.Label label1;
		internal tormerix.sam_switch switch_pos;
		internal System.Windows.Forms.PictureBox pic_imagen;
		internal System.Windows.Forms.Button cmd_eliminarimagen;
		internal System.Windows.Forms.Button cmd_cargarimagen;
		internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
	}
}
