/*
 * Lists the transport guides of the user's branch for a date range and search text, fetched from
 * the server into a grid where voided guides are tinted pink. When the form is shown, an init call
 * loads the permission string and the server's current date; the range then defaults to the 30
 * days before that date. Every command checks Autorizado first and then reads the selected row's
 * branch and number through Sucursal and Numero. Function keys map to the buttons, and the window
 * position is stored per user.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
	/// <summary>
	/// List of the transport guides (guías de remisión) by branch and date range. New opens
	/// inv_guia_transporte, State opens inv_trans_guias_estado, Void and Print use the
	/// "inv_trans_guias_anul" / "inv_trans_guias_print" tasks. Both forms reload it through
	/// Lista_Cargar after a change.
	/// </summary>
	public class inv_trans_guias : Form
	{
		private sam3_apiclass clscom = new sam3_apiclass();
		/// <summary>
		/// Set from the init response's PERMISO; if that call fails it stays empty, and Autorizado
		/// checks against the empty value.
		/// </summary>
		private string m_permiso = "";
		internal tormerix.sam_spinner loadcircle;
		internal C1.Win.C1Input.C1DateEdit txt_fecha1;
		internal C1.Win.C1Input.C1DateEdit txt_fecha2;
		internal C1.Win.C1Input.C1TextBox txt_buscar;
		internal Label label_registros;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
		private FlowLayoutPanel panel_comandos;
		private tormerix.sam_button cmd_nuevo, cmd_estado, cmd_anular, cmd_imprimir, cmd_actualizar, cmd_close;

		public inv_trans_guias()
		{
			InitializeComponent();
		}

		private void inv_trans_guias_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			// Restores the position that FormClosed saved under the form's Name with the same
			// keys.
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
		}

		private async void inv_trans_guias_Shown(object sender, EventArgs e)
		{
			// Sets a local end date first so the range has an end even when the init call fails; a
			// valid response replaces it with the server's FECHAACTUAL.
			txt_fecha2.Value = DateTime.Now;
			mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_trans_guias_init", "", true);
			if (x.valido)
			{
				JObject data = JsonConvert.DeserializeObject<JObject>(x.content);
				m_permiso = data["config"].First["PERMISO"].ToString();
				txt_fecha2.Value = Mycls.todate(data["config"].First["FECHAACTUAL"]);
			}
			// The start is always derived from whichever end date was set, so the default range
			// spans 30 days back from it.
			txt_fecha1.Value = Mycls.todate(txt_fecha2.Value).AddDays(-30);
			Lista_Cargar(false);
		}

		private void inv_trans_guias_FormClosed(object sender, FormClosedEventArgs e)
		{
			// A minimized window reports off-screen coordinates, so saving them would restore the
			// form out of view.
			if (WindowState != FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(Name, "left", Left);
				sam3_core.SaveSettingUsrInt(Name, "top", Top);
			}
		}

		private void inv_trans_guias_KeyDown(object sender, KeyEventArgs e)
		{
			// Only bare keys act; Print has no key, and modified keys pass through to the focused
			// control.
			if (e.Control || e.Alt || e.Shift) return;
			tormerix.sam_button b = null;
			switch (e.KeyCode)
			{
				case Keys.Escape: b = cmd_close; break;
				case Keys.F3: b = cmd_anular; break;
				case Keys.F4: b = cmd_nuevo; break;
				case Keys.F6: b = cmd_estado; break;
				case Keys.F11: b = cmd_actualizar; break;
			}
			if (b == null) return;
			e.Handled = true;
			e.SuppressKeyPress = true;
			b.PerformClick();
		}

		public async void Lista_Cargar(bool recordarrow)
		{
			// Captured before the DataSource is replaced, because rebinding resets the grid's
			// selection.
			int lastrow = grid_lista.Row;
			loadcircle.Start();
			// Disabling Refresh keeps F11 or a click from starting an overlapping load; the catch
			// below swallows errors, so it is always re-enabled.
			cmd_actualizar.Enabled = false;
			try
			{
				// Dates go out as yyyy-MM-dd, and the search text passes through apiparamsendclean
				// before joining the query string.
				string param = "suc=" + sam3_core.m_usersession.sucursal.ToString() + "&fecha1=" + Mycls.todate(txt_fecha1.Value).ToString("yyyy-MM-dd") + "&fecha2=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd") + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
				mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_trans_guias_lista", param, true);
				if (x.valido)
				{
					JObject data = JsonConvert.DeserializeObject<JObject>(x.content);
					grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(data["inv_guiashead"].ToString());
					label_registros.Text = data["config"].First["registros"].ToString();
					// Restores only a row past the first data row that still exists; with 5 rows
					// remembered and 3 returned, the default selection stays.
					if (recordarrow && lastrow > 1 && lastrow < grid_lista.Rows.Count) { grid_lista.Row = lastrow; }
				}
				// Row 0 is the fixed header, so coloring starts at 1; it also runs after a failed
				// response, recoloring the rows already shown.
				for (int i = 1; i < grid_lista.Rows.Count; i++)
				{
					grid_lista.Rows[i].StyleNew.BackColor = Mycls.toint(grid_lista[i, "guiah_anulado"]) == 1 ? Color.LightPink : Color.White;
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			loadcircle.Stop();
			cmd_actualizar.Enabled = true;
		}

		private bool Autorizado(e_permiso permiso)
		{
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, permiso))
			{
				clscom.msgexcl("Usuario No autorizado.");
				return false;
			}
			// A selected data row is required for every action except creating, which needs no
			// row.
			if (grid_lista.Row < 1 && permiso != e_permiso.e_perm_crear)
			{
				sam3_styles.Beep();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Both read the selected row and assume Autorizado has already ensured it is a data row.
		/// </summary>
		private int Sucursal() => Mycls.toint(grid_lista[grid_lista.Row, "guiah_sucursal"]);
		private long Numero() => Mycls.tolng(grid_lista[grid_lista.Row, "guiah_numero"]);

		private void cmd_nuevo_Click(object sender, EventArgs e)
		{
			if (!Autorizado(e_permiso.e_perm_crear)) return;
			// Only one guide can be in creation; the existing form is focused instead of opening a
			// second one.
			if (sam3_core.FormaExiste("inv_guia_transporte"))
			{
				clscom.msgexcl("Ya existe una guía en creación.");
				sam3_core.FormaEnfocarSiExiste("inv_guia_transporte", sam3_core.m_mainform);
				return;
			}
			inv_guia_transporte frm = new inv_guia_transporte();
			frm.Transacc_Crear();
			frm.MdiParent = sam3_core.m_mainform;
			frm.Show();
			frm.Focus();
		}

		private void cmd_estado_Click(object sender, EventArgs e)
		{
			if (!Autorizado(e_permiso.e_perm_mod)) return;
			inv_trans_guias_estado frm = new inv_trans_guias_estado();
			frm.Transacc_Modificar(Sucursal(), Numero());
			// ShowDialog does not dispose the form when it closes, so it is disposed here.
			frm.ShowDialog(this);
			frm.Dispose();
		}

		private async void cmd_anular_Click(object sender, EventArgs e)
		{
			if (!Autorizado(e_permiso.e_perm_mant)) return;
			// Blocks voiding a guide twice before asking for confirmation.
			if (Mycls.toint(grid_lista[grid_lista.Row, "guiah_anulado"]) == 1)
			{
				clscom.msgexcl("Guía ya se encuentra anulada.");
				return;
			}
			if (clscom.msgyesno("Anular la guía " + Sucursal().ToString() + "-" + Numero().ToString() + "?"))
			{
				mod_apiresp r = await clscom.Api_Post(null, "srv_inv", "inv_trans_guias_anul", "suc=" + Sucursal().ToString() + "&num=" + Numero().ToString(), true);
				// Reloads with the selection kept, so the voided guide stays selected and turns
				// pink.
				if (r.valido) Lista_Cargar(true);
			}
		}

		private void cmd_imprimir_Click(object sender, EventArgs e)
		{
			if (!Autorizado(e_permiso.e_perm_print)) return;
			// Report_Init must run first to set the task, parameters and data table that
			// Report_PrintExt2 prints.
			clscom.Report_Init("srv_inv", "inv_trans_guias_print", "suc=" + Sucursal().ToString() + "&num=" + Numero().ToString(), "inv_guiasdet");
			clscom.Report_PrintExt2();
		}

		/// <summary>
		/// Assigns the field through ref; the FlowLayoutPanel places buttons in call order, so the
		/// order of the Boton calls sets the order on screen.
		/// </summary>
		private void Boton(ref tormerix.sam_button b, string name, string text, string shortcut, tormerix.SamIcon icon, EventHandler click)
		{
			b = new tormerix.sam_button { Name = name, Text = text, ShortCut = shortcut, ImageIcon = icon, Size = new Size(104, 34), TabStop = false };
			b.Click += click;
			panel_comandos.Controls.Add(b);
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			loadcircle = new tormerix.sam_spinner { Location = new Point(790, 2), Size = new Size(30, 28) };
			Controls.Add(new Label { Text = "Del:", Location = new Point(6, 9), AutoSize = true });
			txt_fecha1 = new C1.Win.C1Input.C1DateEdit { FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat, CustomFormat = "dd/MM/yyyy", Name = "txt_fecha1", Location = new Point(40, 6), Size = new Size(90, 21) };
			Controls.Add(new Label { Text = "Al:", Location = new Point(140, 9), AutoSize = true });
			txt_fecha2 = new C1.Win.C1Input.C1DateEdit { FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat, CustomFormat = "dd/MM/yyyy", Name = "txt_fecha2", Location = new Point(165, 6), Size = new Size(90, 21) };
			Controls.Add(new Label { Text = "Buscar:", Location = new Point(270, 9), AutoSize = true });
			txt_buscar = new C1.Win.C1Input.C1TextBox { Name = "txt_buscar", CharacterCasing = CharacterCasing.Upper, Location = new Point(320, 6), Size = new Size(300, 21) };
			txt_buscar.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Lista_Cargar(false); } };
			label_registros = new Label { Location = new Point(630, 9), Size = new Size(150, 18), TextAlign = ContentAlignment.MiddleRight };
			grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			((System.ComponentModel.ISupportInitialize)grid_lista).BeginInit();
			grid_lista.AllowEditing = false;
			grid_lista.AutoGenerateColumns = false;
			grid_lista.ColumnInfo = "10,0,1,1,0,95,Columns:0{Name:\"guiah_sucursal\";Caption:\"Suc.\";DataType:System.Int32;Width:35;}\t1{Name:\"guiah_numero\";Caption:\"Número\";DataType:System.Int64;Width:60;}\t2{Name:\"guiah_fecha\";Caption:\"Fecha\";DataType:System.DateTime;Format:\"dd/MM/yyyy\";Width:75;}\t3{Name:\"guiah_estab\";Caption:\"Estab.\";DataType:System.Int32;Width:40;}\t4{Name:\"guiah_local\";Caption:\"P.Emi.\";DataType:System.Int32;Width:40;}\t5{Name:\"guiah_talonario\";Caption:\"Secuencial\";DataType:System.Int64;Width:70;}\t6{Name:\"guiah_clientnombre\";Caption:\"Destinatario\";DataType:System.String;Width:200;}\t7{Name:\"guiah_motivo_desc\";Caption:\"Motivo\";DataType:System.String;Width:140;}\t8{Name:\"guiah_transportest\";Caption:\"Estado\";DataType:System.String;Width:60;}\t9{Name:\"guiah_anulado\";Caption:\"Anul.\";DataType:System.Int32;Width:35;}";
			grid_lista.Location = new Point(6, 34);
			grid_lista.Name = "grid_lista";
			grid_lista.Rows.Count = 1;
			grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			grid_lista.Size = new Size(814, 380);
			((System.ComponentModel.ISupportInitialize)grid_lista).EndInit();
			panel_comandos = new FlowLayoutPanel { Dock = DockStyle.Bottom, Size = new Size(826, 44) };
			Boton(ref cmd_nuevo, "cmd_nuevo", "Nuevo", "F4", tormerix.SamIcon.add, cmd_nuevo_Click);
			Boton(ref cmd_estado, "cmd_estado", "Estado", "F6", tormerix.SamIcon.truckmoving, cmd_estado_Click);
			Boton(ref cmd_anular, "cmd_anular", "Anular", "F3", tormerix.SamIcon.block, cmd_anular_Click);
			Boton(ref cmd_imprimir, "cmd_imprimir", "Imprimir", "", tormerix.SamIcon.printer, cmd_imprimir_Click);
			Boton(ref cmd_actualizar, "cmd_actualizar", "Actualizar", "F11", tormerix.SamIcon.refresh, (s, e) => Lista_Cargar(false));
			Boton(ref cmd_close, "cmd_close", "Cerrar", "Esc", tormerix.SamIcon.salir, (s, e) => Close());
			Controls.AddRange(new Control[] { loadcircle, txt_fecha1, txt_fecha2, txt_buscar, label_registros, grid_lista, panel_comandos });
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(826, 464);
			FormBorderStyle = FormBorderStyle.Fixed3D;
			KeyPreview = true;
			MaximizeBox = false;
			Name = "inv_trans_guias";
			Text = "Guías de remisión";
			Load += new EventHandler(inv_trans_guias_Load);
			Shown += new EventHandler(inv_trans_guias_Shown);
			FormClosed += new FormClosedEventHandler(inv_trans_guias_FormClosed);
			KeyDown += new KeyEventHandler(inv_trans_guias_KeyDown);
			ResumeLayout(false);
		}
	}
}
