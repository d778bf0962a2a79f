/*
 * Base dialog for picking one inventory row: on Shown it clears the search and calls
 * GridLista_Cargar, which queries the "srv_inv" service with the subclass's task and Parametros,
 * then binds the JSON table named by the subclass to a grid laid out by its column info. Typing on
 * the grid edits the search text. Enter reloads while edits are pending and otherwise accepts,
 * handing the selected row to Retornar before closing with OK. Window position is restored on Load
 * and saved on close under the name given to the constructor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
	/// <summary>
	/// Inventory pick list: typing on the grid builds the search, Enter reloads or accepts; each list names its task, table, columns and the row values it returns.
	/// </summary>
	public abstract class inv_lista_base : Form
	{
		private readonly string m_nombre, m_titulo, m_tarea, m_tabla, m_columnas;
		private bool pendiente = false;
		private sam3_apiclass clscom = new sam3_apiclass();
		internal C1.Win.C1Input.C1TextBox txt_buscar;
		internal tormerix.sam_spinner loadcircle;
		internal C1.Win.C1FlexGrid.C1FlexGrid Grid_Lista;
		private tormerix.sam_button cmd_ok;
		private tormerix.sam_button cmd_cancelar;

		protected inv_lista_base(string nombre, string titulo, string tarea, string tabla, string columnas)
		{
			// Fields are assigned before InitializeComponent, which reads m_columnas, m_nombre and
			// m_titulo.
			m_nombre = nombre; m_titulo = titulo; m_tarea = tarea; m_tabla = tabla; m_columnas = columnas;
			InitializeComponent();
		}

		/// <summary>
		/// Default query: a search of "A B" is sent as "buscar=A%20B". Subclasses override this to
		/// add parameters.
		/// </summary>
		protected virtual string Parametros() => "buscar=" + Uri.EscapeDataString(txt_buscar.Text);

		/// <summary>
		/// Receives a row index of at least 1; the subclass copies that row's values out before the
		/// dialog closes.
		/// </summary>
		protected abstract void Retornar(int fila);

		private void inv_lista_base_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
		}

		private void inv_lista_base_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(Name, "left", Left);
			sam3_core.SaveSettingUsrInt(Name, "top", Top);
		}

		private void inv_lista_base_Shown(object sender, EventArgs e)
		{
			txt_buscar.Text = "";
			GridLista_Cargar();
		}

		private async void GridLista_Cargar()
		{
			// Cleared before the await, so keys typed during the request set it again and the next
			// Enter reloads.
			pendiente = false;
			loadcircle.Start();
			try
			{
				mod_apiresp resultado = await clscom.Api_Get("srv_inv", m_tarea, Parametros(), true, e_servidor.local);
				if (resultado.valido)
				{
					JObject response = JsonConvert.DeserializeObject<JObject>(resultado.content);
					Grid_Lista.DataSource = JsonConvert.DeserializeObject<DataTable>(response[m_tabla].ToString());
				}
				Grid_Lista.Focus();
				if (Grid_Lista.Rows.Count > 1)
				{
					Grid_Lista.Col = 0;
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
			loadcircle.Stop();
		}

		private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
		{
			int tecla = e.KeyChar;
			if (tecla == (int)Keys.Back)
			{
				if (txt_buscar.Text.Length > 0)
				{
					txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
				}
				pendiente = true;
			}
			else if (tecla == (int)Keys.Enter)
			{
				if (pendiente) GridLista_Cargar(); else cmd_ok.PerformClick();
			}
			else if (tecla == (int)Keys.Escape)
			{
				cmd_cancelar.PerformClick();
			}
			else
			{
				txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
				pendiente = true;
			}
			e.Handled = true;
		}

		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void cmd_ok_Click(object sender, EventArgs e)
		{
			if (Grid_Lista.Row > 0)
			{
				Retornar(Grid_Lista.Row);
				DialogResult = DialogResult.OK;
				Close();
				return;
			}
			sam3_styles.Beep();
		}

		private void InitializeComponent()
		{
			txt_buscar = new C1.Win.C1Input.C1TextBox();
			loadcircle = new tormerix.sam_spinner();
			Grid_Lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			cmd_ok = new tormerix.sam_button();
			cmd_cancelar = new tormerix.sam_button();
			((System.ComponentModel.ISupportInitialize)Grid_Lista).BeginInit();
			SuspendLayout();
			txt_buscar.CharacterCasing = CharacterCasing.Upper;
			txt_buscar.Enabled = false;
			txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			txt_buscar.Location = new System.Drawing.Point(5, 7);
			txt_buscar.Name = "txt_buscar";
			txt_buscar.Size = new System.Drawing.Size(400, 24);
			loadcircle.Location = new System.Drawing.Point(410, 2);
			loadcircle.Name = "loadcircle";
			loadcircle.Size = new System.Drawing.Size(40, 34);
			Grid_Lista.AllowEditing = false;
			Grid_Lista.AutoGenerateColumns = false;
			Grid_Lista.ColumnInfo = m_columnas;
			Grid_Lista.Location = new System.Drawing.Point(5, 37);
			Grid_Lista.Name = "Grid_Lista";
			Grid_Lista.Rows.Count = 1;
			Grid_Lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			Grid_Lista.Size = new System.Drawing.Size(460, 311);
			Grid_Lista.TabIndex = 0;
			Grid_Lista.KeyPress += new KeyPressEventHandler(GridLista_KeyPress);
			Grid_Lista.DoubleClick += new EventHandler(cmd_ok_Click);
			cmd_ok.ImageIcon = tormerix.SamIcon.ok;
			cmd_ok.Location = new System.Drawing.Point(120, 358);
			cmd_ok.Name = "cmd_ok";
			cmd_ok.Size = new System.Drawing.Size(92, 26);
			cmd_ok.TabStop = false;
			cmd_ok.Text = "Aceptar";
			cmd_ok.Click += new EventHandler(cmd_ok_Click);
			cmd_cancelar.DialogResult = DialogResult.Cancel;
			cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
			cmd_cancelar.Location = new System.Drawing.Point(250, 358);
			cmd_cancelar.Name = "cmd_cancelar";
			cmd_cancelar.Size = new System.Drawing.Size(92, 26);
			cmd_cancelar.TabStop = false;
			cmd_cancelar.Text = "Cancelar";
			cmd_cancelar.Click += new EventHandler(cmd_cancelar_Click);
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = cmd_cancelar;
			ClientSize = new System.Drawing.Size(470, 391);
			Controls.Add(loadcircle);
			Controls.Add(cmd_ok);
			Controls.Add(cmd_cancelar);
			Controls.Add(txt_buscar);
			Controls.Add(Grid_Lista);
			FormBorderStyle = FormBorderStyle.Fixed3D;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = m_nombre;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = m_titulo;
			FormClosed += new FormClosedEventHandler(inv_lista_base_FormClosed);
			Load += new EventHandler(inv_lista_base_Load);
			Shown += new EventHandler(inv_lista_base_Shown);
			((System.ComponentModel.ISupportInitialize)Grid_Lista).EndInit();
			ResumeLayout(false);
		}
	}
}
