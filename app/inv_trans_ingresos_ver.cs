/*
 * Shows one inventory entry transaction, read-only: the constructor stores its type, warehouse and
 * number in header controls, and the Shown event then runs Transacc_Consultar. That method fetches
 * header, detail lines and configuration from the API, fills the controls, binds the detail list
 * to the grid and calls Detalle_Sumatoria for the totals. The cost columns and the cost total
 * depend on two things: the caller's m_vercosto flag and a permission code sent by the server. In
 * the grid, F5 opens a serial-number dialog for the selected line, and administrators can open the
 * audit view. The window position is restored per user on load and saved again on close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace sam3_api
{
	public class inv_trans_ingresos_ver : Form
	{
		/// <summary>
		/// Set only inside Transacc_Consultar and only when m_vercosto is true. It controls the
		/// three cost columns and the cost total together.
		/// </summary>
		private bool m_permiso_costos;
		/// <summary>
		/// Holds STOCK_UBICACIONES from the first config row; only the value 1 shows the location
		/// column.
		/// </summary>
		private int m_ubicaciones;
		internal bool m_vercosto;
		private System.ComponentModel.IContainer components;
		internal C1.Win.C1Input.C1TextBox txt_destino;
		internal Label label_destino;
		internal C1.Win.C1Input.C1TextBox txt_cuenta;
		internal C1.Win.C1Input.C1NumericEdit txt_numero;
		internal C1.Win.C1Input.C1NumericEdit txt_bodega;
		internal C1.Win.C1Input.C1TextBox txt_tipomov;
		internal Label Label5;
		internal C1.Win.C1Input.C1TextBox txt_ie;
		internal Label Label2;
		internal C1.Win.C1Input.C1TextBox txt_bodegadesc;
		internal C1.Win.C1Input.C1TextBox txt_fact_tipo;
		internal C1.Win.C1Input.C1NumericEdit txt_fact_suc;
		internal C1.Win.C1Input.C1TextBox txt_observacion;
		internal Label label_total_unidades;
		internal Label Label1;
		internal C1.Win.C1Input.C1NumericEdit txt_total_unidades;
		internal C1.Win.C1Input.C1NumericEdit txt_total_costo;
		internal tormerix.sam_spinner loadcircle;
		internal Label Label14;
		internal C1.Win.C1Input.C1NumericEdit txt_fact_num;
		internal Label Label3;
		internal C1.Win.C1Input.C1DateEdit txt_fecha;
		internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
		internal C1.Win.C1Input.C1NumericEdit txt_cliente;
		internal Label Label4;
		internal C1.Win.C1Input.C1DateEdit txt_hora;
		internal Label Label7;
		internal C1.Win.C1Input.C1Label C1Label13;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
		internal Label label_total_costo;
		internal C1.Win.C1Input.C1NumericEdit txt_versiones;
		internal Label label10;
		internal Label label9;
		internal C1.Win.C1Input.C1DateEdit txt_fdigitacion;
		internal C1.Win.C1Input.C1DateEdit txt_hdigitacion;
		internal Label label8;
		internal C1.Win.C1Input.C1TextBox txt_usuario;
		internal Label label11;
		internal Label label_estado;
		private tormerix.sam_button cmd_cerrar;
		private tormerix.sam_button cmd_auditoria;
		/// <summary>
		/// Shared helper used for the API request, the JSON settings, message boxes and the audit
		/// view.
		/// </summary>
		sam3_apiclass clscom = new sam3_apiclass();
		/// <summary>
		/// Only stores the key values in read-only controls and loads nothing. The query, the F5
		/// dialog and the audit view all read these values back from the controls.
		/// </summary>
		public inv_trans_ingresos_ver(string ie, int bod, long num, bool vercosto)
		{
			InitializeComponent();
			txt_ie.Text = ie;
			txt_bodega.Value = bod;
			txt_numero.Value = num;
			m_vercosto = vercosto;
		}
		private void inv_trans_egresosotros_ver_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			// The audit button is shown only to administrators; its click handler repeats this
			// check.
			cmd_auditoria.Visible = (sam3_core.m_usersession.usuario_administrador == 1);
			txt_ie.BackColor =sam3_styles.ColorBackInventarios1;
			txt_bodega.BackColor =sam3_styles.ColorBackInventarios1;
			txt_numero.BackColor =sam3_styles.ColorBackInventarios1;
			// The form's Name is the settings key, so FormClosed writes back to the same entries;
			// the current Left and Top act as defaults when nothing is saved yet.
			Left = sam3_core.GetSettingUsrInt(Name,"left",Left);
			Top = sam3_core.GetSettingUsrInt(Name,"top",Top);
		}
		private void inv_trans_egresosotros_ver_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Position is not saved when minimized, since the minimized coordinates would restore
			// the window off-screen.
			if(WindowState!=FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(Name,"left",Left);
				sam3_core.SaveSettingUsrInt(Name,"top",Top);
			}
		}
		/// <summary>
		/// KeyPreview is set in the designer, so the form receives Esc before any child control.
		/// Closing is routed through cmd_cerrar's click handler.
		/// </summary>
		private void inv_trans_egresos_ver_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && (e.Control == false && e.Shift == false && e.Alt == false))
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_cerrar.PerformClick();
			}
		}
		private void inv_trans_ingresos_ver_Shown(object sender, EventArgs e)
		{
			// Loading starts on Shown rather than Load so the form is visible while the async
			// request runs.
			Transacc_Consultar();
		}
		/// <summary>
		/// Declared async void, so the Shown handler cannot await it; every failure must be handled
		/// inside, which the catch block does.
		/// </summary>
		internal async void Transacc_Consultar()
		{
			string param_ie = txt_ie.Text;
			int param_bod = Mycls.toint(txt_bodega.Value);
			// The number is read with toint though the field and the API take a long, so a number
			// beyond int range would not survive this conversion.
			long param_num = Mycls.toint(txt_numero.Value);
			loadcircle.Start();
			try
			{
				// Values are concatenated as they are; for example, type "I", warehouse 3 and
				// number 125 give "ie=I&bod=3&num=125".
				string apiprm ="ie="+param_ie+"&bod="+param_bod.ToString()+"&num="+param_num.ToString();
				mod_apiresp apires = await clscom.Api_Get("srv_inv","inv_trans_comunes_ver", apiprm, true, e_servidor.local);
				if (apires.valido)
				{
					Newtonsoft.Json.Linq.JObject resp =Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(apires.content);
					// Only the first config row is read; a missing "config" key or empty array
					// throws here and lands in the catch, leaving the form blank.
					m_ubicaciones = Mycls.toint(resp["config"].First["STOCK_UBICACIONES"]);
					// Cost visibility needs both the caller's flag and the server-side permission;
					// when the caller passes false, m_permiso_costos stays false and every cost
					// column and total is hidden.
					if(m_vercosto)
					{
						// The permission code comes from the server config; the result replaces
						// the false default only on this path.
						m_permiso_costos =sam3_core.PermisoLeerEspecifico(resp["config"].First["PERMISO_COSTOS"].ToString(),e_permiso.e_perm_mod,false);
					}
					grid_detalle.Cols["dtrn_costea_desc"].Visible =m_permiso_costos;
					grid_detalle.Cols["dtrn_costo"].Visible =m_permiso_costos;
					grid_detalle.Cols["dtrn_tcosto"].Visible =m_permiso_costos;
					// Location column appears only when the server config reports
					// STOCK_UBICACIONES as exactly 1.
					grid_detalle.Cols["dtrn_ubicacion"].Visible =m_ubicaciones == 1;
					sam3_core.GridSeteaColumnas(grid_detalle.Cols["art_descripcion"].Index, grid_detalle);

					// The header is the first element of "inv_trnhead"; the detail list binds to
					// the grid only when that header deserialized to non-null.
					SamServer.mod_inv_trnhead dt = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_inv_trnhead>(resp["inv_trnhead"].First.ToString(),clscom.ApiSettingNullable());
					// The detail list is deserialized whether or not the header is present, but it
					// is bound only inside the header check below.
					List<SamServer.mod_inv_trndet> det = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SamServer.mod_inv_trndet>>(resp["inv_trndet"].ToString(),clscom.ApiSettingNullable());
					if (dt != null)
					{
						txt_bodegadesc.Text = dt.htrn_bodega.ToString("00") + " - " +dt.bod_nombre;
						txt_tipomov.Text = dt.htrn_tipo_ie.ToString() + " - " +dt.ie_desc;
						txt_cuenta.Text = dt.htrn_ref;
						txt_fecha.Value = dt.htrn_fecha;
						txt_hora.Value = dt.htrn_hora;
						txt_fact_tipo.Text = dt.htrn_ref_tipo;
						txt_fact_suc.Value = dt.htrn_ref_suc;
						txt_fact_num.Value = dt.htrn_ref_num;
						txt_cliente.Value = dt.htrn_cli_prov;
						txt_cliente_nombre.Text = dt.htrn_clprv_nombre;
						txt_observacion.Text = dt.htrn_concepto;
						txt_usuario.Text = dt.htrn_usuario;
						txt_fdigitacion.Value = dt.htrn_fdigitacion;
						txt_hdigitacion.Value = dt.htrn_hdigitacion;
						txt_versiones.Value = dt.htrn_versiones;

						// Movement types 90 and 91 are the only ones that show a destination
						// warehouse; the controls start hidden in the designer.
						if (dt.htrn_tipo_ie == 90 || dt.htrn_tipo_ie == 91)
						{
							txt_destino.Text = dt.htrn_bod_dest.ToString("00") + " - " +dt.boddest_nombre;
							label_destino.Visible = true;
							txt_destino.Visible = true;
						}
						// Annulled takes precedence over in-modification; when neither holds, the
						// status label keeps its empty designer text.
						if (dt.htrn_anulado == 1)
						{
							label_estado.Text = "* Transacción anulada *";
						}
						else if(dt.htrn_modificando==1)
						{
							label_estado.Text = "* Transacción en modificación por "+dt.htrn_usermod+" *";
						}
						// AutoGenerateColumns is false in the designer, so only the columns
						// predefined in the grid's ColumnInfo are shown for this list.
						grid_detalle.DataSource = det;
					}
				}
				// Totals and cost visibility run even when the API response was not valid, so they
				// reflect whatever rows the grid holds, normally none.
				Detalle_Sumatoria();
				label_total_costo.Visible = m_permiso_costos;
				txt_total_costo.Visible = m_permiso_costos;
				// Row 0 is the fixed header, so a count above 1 means at least one item line
				// exists to focus.
				if(grid_detalle.Rows.Count > 1)
				{
					// Putting the cursor in column 0 before focusing starts keyboard navigation at
					// the left of the current row.
					grid_detalle.Col = 0;
					grid_detalle.Focus();
				}
			}
			catch (Exception ex)
			{
				// The error is reported and execution continues to the spinner stop below, leaving
				// any controls already filled as they are.
				clscom.msgerror_ex(ex, "", "");
			}
			// Runs after both success and handled failure, so the spinner always stops.
			loadcircle.Stop();
		}
		/// <summary>
		/// Wired to cmd_cerrar, which Esc also triggers through PerformClick.
		/// </summary>
		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Sums quantity and line cost over data rows 1..Count-1; e.g. lines of 2 and 3.5 units
		/// costing 10.005 and 4 give 5.50 units and a cost of 14.01 after rounding to two decimals.
		/// Any exception leaves the totals partially updated.
		/// </summary>
		public void Detalle_Sumatoria()
		{
			try
			{
				// Reset before the loop so that calling this method again does not add onto
				// earlier totals. Units accumulate in the control's value itself, while cost
				// accumulates in a local decimal.
				txt_total_unidades.Value = 0;
				decimal total_costo = 0;
				// Starts at 1 to skip the header row.
				for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
				{
					txt_total_unidades.Value = Mycls.todec(txt_total_unidades.Value) + Mycls.todec(grid_detalle[i, "dtrn_cantidad"]);
					total_costo = total_costo + Mycls.todec(grid_detalle[i, "dtrn_tcosto"]);
				}
				txt_total_costo.Value = Mycls.round(total_costo,2);
			}
			catch
			{
			}
		}
		/// <summary>
		/// Shared KeyDown handler for the header controls; each key is passed to
		/// sam3_core.KeysProcessEvent with true.
		/// </summary>
		private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender,e,true);
		}
		/// <summary>
		/// Wired to the grid's Click event in the designer but does nothing.
		/// </summary>
		private void grid_detalle_Click(System.Object sender, System.EventArgs e)
		{
		}
		private void grid_detalle_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && (e.Control == false && e.Shift == false && e.Alt == false))
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// F5 opens the serial list only for lines whose art_series is 1; on the header row
				// it beeps instead.
				if(grid_detalle.Row>0)
				{
					if(Mycls.toint(grid_detalle[grid_detalle.Row, "art_series"])==1)
					{
						// The line number, together with the transaction's type, warehouse and
						// number, identifies which serials the dialog loads.
						int linea =Mycls.toint(grid_detalle[grid_detalle.Row, "dtrn_linea"]);
						inv_trans_egresos_ver_series frm = new inv_trans_egresos_ver_series();
						frm.m_param_tipo = txt_ie.Text;
						frm.m_param_bod = Mycls.toint(txt_bodega.Value);
						// Converted with tolng here, so the full long value reaches the serial
						// dialog.
						frm.m_param_num = Mycls.tolng(txt_numero.Value);
						frm.m_param_linea = linea;
						frm.ShowDialog();
						// A form shown with ShowDialog is not disposed when it closes, so it is
						// disposed explicitly here.
						frm.Dispose();
					}
				}
				else
				{
					sam3_styles.Beep();
				}
			}
		}
		private void grid_detalle_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// Keeps the grid view-only even though the editor can be opened, since the default
			// editor is a TextBox.
			if(grid_detalle.Editor is TextBox)
			{
				(grid_detalle.Editor as TextBox).ReadOnly= true;
			}
		}
		private void cmd_auditoria_Click(object sender, EventArgs e)
		{
			// Re-checks administrator rights because the F10 shortcut may still trigger the button
			// when it is hidden.
			if (sam3_core.m_usersession.usuario_administrador!=1)
			{
				clscom.msgexcl("Usuario No autorizado.", "");
				return;
			}
			try
			{
				// Audit lookup keyed by the fixed "IN"/"INGRESO" pair plus warehouse, type and
				// number.
				clscom.AuditoriaVer("IN","INGRESO",Mycls.toint(txt_bodega.Value),txt_ie.Text,Mycls.tolng(txt_numero.Value));
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
		}
		protected override void Dispose(bool disposing)
		{
			// Frees the designer container only when called from Dispose(), not from a finalizer,
			// then lets the base Form release the controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout: every input control is ReadOnly with TabStop false, which leaves the
		/// grid (TabIndex 0) as the focus target. txt_destino, label_destino, the cost-total pair
		/// and cmd_auditoria start hidden and are revealed by code.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_trans_ingresos_ver));
			txt_destino = new C1.Win.C1Input.C1TextBox();
			label_destino = new Label();
			txt_cuenta = new C1.Win.C1Input.C1TextBox();
			txt_numero = new C1.Win.C1Input.C1NumericEdit();
			txt_bodega = new C1.Win.C1Input.C1NumericEdit();
			txt_tipomov = new C1.Win.C1Input.C1TextBox();
			Label5 = new Label();
			txt_ie = new C1.Win.C1Input.C1TextBox();
			Label2 = new Label();
			txt_bodegadesc = new C1.Win.C1Input.C1TextBox();
			txt_fact_tipo = new C1.Win.C1Input.C1TextBox();
			txt_fact_suc = new C1.Win.C1Input.C1NumericEdit();
			txt_observacion = new C1.Win.C1Input.C1TextBox();
			label_total_unidades = new Label();
			Label1 = new Label();
			txt_total_unidades = new C1.Win.C1Input.C1NumericEdit();
			txt_total_costo = new C1.Win.C1Input.C1NumericEdit();
			loadcircle = new tormerix.sam_spinner();
			Label14 = new Label();
			txt_fact_num = new C1.Win.C1Input.C1NumericEdit();
			Label3 = new Label();
			txt_fecha = new C1.Win.C1Input.C1DateEdit();
			txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
			txt_cliente = new C1.Win.C1Input.C1NumericEdit();
			Label4 = new Label();
			txt_hora = new C1.Win.C1Input.C1DateEdit();
			Label7 = new Label();
			C1Label13 = new C1.Win.C1Input.C1Label();
			grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
			label_total_costo = new Label();
			txt_versiones = new C1.Win.C1Input.C1NumericEdit();
			label10 = new Label();
			label9 = new Label();
			txt_fdigitacion = new C1.Win.C1Input.C1DateEdit();
			txt_hdigitacion = new C1.Win.C1Input.C1DateEdit();
			label8 = new Label();
			txt_usuario = new C1.Win.C1Input.C1TextBox();
			label11 = new Label();
			label_estado = new Label();
			cmd_auditoria = new tormerix.sam_button();
			cmd_cerrar = new tormerix.sam_button();
			((System.ComponentModel.ISupportInitialize)txt_destino).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_cuenta).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_numero).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_bodega).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_tipomov).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_ie).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_bodegadesc).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_fact_tipo).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_fact_suc).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_observacion).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_total_unidades).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_total_costo).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_fact_num).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_fecha).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_cliente_nombre).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_cliente).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_hora).BeginInit();
			((System.ComponentModel.ISupportInitialize)C1Label13).BeginInit();
			((System.ComponentModel.ISupportInitialize)grid_detalle).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_versiones).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_fdigitacion).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_hdigitacion).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_usuario).BeginInit();
			SuspendLayout();
			// txt_destino
			txt_destino.AcceptsEscape = false;
			txt_destino.AutoSize = false;
			txt_destino.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			txt_destino.CharacterCasing = CharacterCasing.Upper;
			txt_destino.DateTimeInput = false;
			txt_destino.DisabledForeColor = System.Drawing.Color.Black;
			txt_destino.Enabled = false;
			txt_destino.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			txt_destino.Location = new System.Drawing.Point(440, 55);
			txt_destino.Margin = new Padding(2);
			txt_destino.MaxLength = 240;
			txt_destino.Name = "txt_destino";
			txt_destino.NumericInput = false;
			txt_destino.ReadOnly = true;
			txt_destino.Size = new System.Drawing.Size(198, 20);
			txt_destino.TabIndex = 7;
			txt_destino.TabStop = false;
			txt_destino.Tag = null;
			txt_destino.TextDetached = true;
			txt_destino.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			txt_destino.Visible = false;
			txt_destino.WordWrap = false;
			txt_destino.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			// label_destino
			label_destino.BorderStyle = BorderStyle.Fixed3D;
			label_destino.Location = new System.Drawing.Point(361, 55);
			label_destino.Margin = new Padding(2);
			label_destino.Name = "label_destino";
			label_destino.Size = new System.Drawing.Size(75, 20);
			label_destino.TabIndex = 373;
			label_destino.Text = "Bod.Destino:";
			label_destino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			label_destino.Visible = false;
			// txt_cuenta
			txt_cuenta.AcceptsEscape = false;
			txt_cuenta.AutoSize = false;
			txt_cuenta.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			txt_cuenta.CharacterCasing = CharacterCasing.Upper;
			txt_cuenta.DateTimeInput = false;
			txt_cuenta.DisabledForeColor = System.Drawing.Color.Black;
			txt_cuenta.Enabled = false;
			txt_cuenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			txt_cuenta.Location = new System.Drawing.Point(440, 31);
			txt_cuenta.Margin = new Padding(2);
			txt_cuenta.MaxLength = 240;
			txt_cuenta.Name = "txt_cuenta";
			txt_cuenta.NumericInput = false;
			txt_cuenta.ReadOnly = true;
			txt_cuenta.Size = new System.Drawing.Size(111, 20);
			txt_cuenta.TabIndex = 5;
			txt_cuenta.TabStop = false;
			txt_cuenta.Tag = null;
			txt_cuenta.TextDetached = true;
			txt_cuenta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			txt_cuenta.WordWrap = false;
			txt_cuenta.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			// txt_numero
			txt_numero.AcceptsEscape = false;
			txt_numero.AutoSize = false;
			txt_numero.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			txt_numero.CustomFormat = "0";
			txt_numero.DataType = typeof(long);
			txt_numero.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			txt_numero.DisplayFormat.CustomFormat = "########0;########0; ";
			txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_numero.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_numero.EditFormat.CustomFormat = "000000000";
			txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_numero.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_numero.Enabled = false;
			txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_numero.ImagePadding = new Padding(0);
			txt_numero.Location = new System.Drawing.Point(142, 7);
			txt_numero.Margin = new Padding(2);
			txt_numero.MaxLength = 9;
			txt_numero.Name = "txt_numero";
			txt_numero.NullText = "0";
			txt_numero.ReadOnly = true;
			txt_numero.Size = new System.Drawing.Size(69, 20);
			txt_numero.TabIndex = 3;
			txt_numero.TabStop = false;
			txt_numero.Tag = null;
			txt_numero.TextAlign = HorizontalAlignment.Right;
			txt_numero.Value = 0L;
			txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			txt_numero.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			// txt_bodega
			txt_bodega.AcceptsEscape = false;
			txt_bodega.AutoSize = false;
			txt_bodega.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			txt_bodega.CustomFormat = "0";
			txt_bodega.DataType = typeof(short);
			txt_bodega.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			txt_bodega.DisplayFormat.CustomFormat = "00;00; ";
			txt_bodega.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_bodega.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_bodega.EditFormat.CustomFormat = "000000000";
			txt_bodega.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_bodega.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_bodega.Enabled = false;
			txt_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			txt_bodega.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_bodega.ImagePadding = new Padding(0);
			txt_bodega.Location = new System.Drawing.Point(119, 7);
			txt_bodega.Margin = new Padding(2);
			txt_bodega.MaxLength = 9;
			txt_bodega.Name = "txt_bodega";
			txt_bodega.NullText = "0";
			txt_bodega.ReadOnly = true;
			txt_bodega.Size = new System.Drawing.Size(20, 20);
			txt_bodega.TabIndex = 2;
			txt_bodega.TabStop = false;
			txt_bodega.Tag = null;
			txt_bodega.TextAlign = HorizontalAlignment.Right;
			txt_bodega.Value = (short)0;
			txt_bodega.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			txt_bodega.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			txt_bodega.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			// txt_tipomov
			txt_tipomov.AcceptsEscape = false;
			txt_tipomov.AutoSize = false;
			txt_tipomov.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			txt_tipomov.CharacterCasing = CharacterCasing.Upper;
			txt_tipomov.DateTimeInput = false;
			txt_tipomov.DisabledForeColor = System.Drawing.Color.Black;
			txt_tipomov.Enabled = false;
			txt_tipomov.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			txt_tipomov.Location = new System.Drawing.Point(99, 31);
			txt_tipomov.Margin = new Padding(2);
			txt_tipomov.MaxLength = 240;
			txt_tipomov.Name = "txt_tipomov";
			txt_tipomov.NumericInput = false;
			txt_tipomov.ReadOnly = true;
			txt_tipomov.Size = new System.Drawing.Size(241, 20);
			txt_tipomov.TabIndex = 4;
			txt_tipomov.TabStop = false;
			txt_tipomov.Tag = null;
			txt_tipomov.TextDetached = true;
			txt_tipomov.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			txt_tipomov.WordWrap = false;
			txt_tipomov.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			// Label5
			Label5.BorderStyle = BorderStyle.Fixed3D;
			Label5.Location = new System.Drawing.Point(697, 55);
			Label5.Margin = new Padding(2);
			Label5.Name = "Label5";
			Label5.Size = new System.Drawing.Size(83, 20);
			Label5.TabIndex = 368;
			Label5.Text = "Fecha:";
			Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// txt_ie
			txt_ie.AcceptsEscape = false;
			txt_ie.AutoSize = false;
			txt_ie.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			txt_ie.CharacterCasing = CharacterCasing.Upper;
			txt_ie.DateTimeInput = false;
			txt_ie.DisabledForeColor = System.Drawing.Color.Black;
			txt_ie.Enabled = false;
			txt_ie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			txt_ie.Location = new System.Drawing.Point(99, 7);
			txt_ie.Margin = new Padding(2);
			txt_ie.MaxLength = 240;
			txt_ie.Name = "txt_ie";
			txt_ie.NumericInput = false;
			txt_ie.ReadOnly = true;
			txt_ie.Size = new System.Drawing.Size(18, 20);
			txt_ie.TabIndex = 2;
			txt_ie.TabStop = false;
			txt_ie.Tag = null;
			txt_ie.TextDetached = true;
			txt_ie.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			txt_ie.WordWrap = false;
			txt_ie.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			// Label2
			Label2.BorderStyle = BorderStyle.Fixed3D;
			Label2.Location = new System.Drawing.Point(6, 8);
			Label2.Margin = new Padding(2);
			Label2.Name = "Label2";
			Label2.Size = new System.Drawing.Size(89, 20);
			Label2.TabIndex = 366;
			Label2.Text = "Número:";
			Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// txt_bodegadesc
			txt_bodegadesc.AcceptsEscape = false;
			txt_bodegadesc.AutoSize = false;
			txt_bodegadesc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			txt_bodegadesc.CharacterCasing = CharacterCasing.Upper;
			txt_bodegadesc.DateTimeInput = false;
			txt_bodegadesc.DisabledForeColor = System.Drawing.Color.Black;
			txt_bodegadesc.Enabled = false;
			txt_bodegadesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			txt_bodegadesc.Location = new System.Drawing.Point(99, 55);
			txt_bodegadesc.Margin = new Padding(2);
			txt_bodegadesc.MaxLength = 240;
			txt_bodegadesc.Name = "txt_bodegadesc";
			txt_bodegadesc.NumericInput = false;
			txt_bodegadesc.ReadOnly = true;
			txt_bodegadesc.Size = new System.Drawing.Size(240, 20);
			txt_bodegadesc.TabIndex = 6;
			txt_bodegadesc.TabStop = false;
			txt_bodegadesc.Tag = null;
			txt_bodegadesc.TextDetached = true;
			txt_bodegadesc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			txt_bodegadesc.WordWrap = false;
			txt_bodegadesc.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			// txt_fact_tipo
			txt_fact_tipo.AcceptsEscape = false;
			txt_fact_tipo.AutoSize = false;
			txt_fact_tipo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			txt_fact_tipo.CharacterCasing = CharacterCasing.Upper;
			txt_fact_tipo.DateTimeInput = false;
			txt_fact_tipo.DisabledForeColor = System.Drawing.Color.Black;
			txt_fact_tipo.Enabled = false;
			txt_fact_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			txt_fact_tipo.Location = new System.Drawing.Point(784, 78);
			txt_fact_tipo.Margin = new Padding(2);
			txt_fact_tipo.MaxLength = 240;
			txt_fact_tipo.Name = "txt_fact_tipo";
			txt_fact_tipo.NumericInput = false;
			txt_fact_tipo.ReadOnly = true;
			txt_fact_tipo.Size = new System.Drawing.Size(29, 20);
			txt_fact_tipo.TabIndex = 12;
			txt_fact_tipo.TabStop = false;
			txt_fact_tipo.Tag = null;
			txt_fact_tipo.TextDetached = true;
			txt_fact_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			txt_fact_tipo.WordWrap = false;
			txt_fact_tipo.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			// txt_fact_suc
			txt_fact_suc.AcceptsEscape = false;
			txt_fact_suc.AutoSize = false;
			txt_fact_suc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			txt_fact_suc.CustomFormat = "0";
			txt_fact_suc.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			txt_fact_suc.DisplayFormat.CustomFormat = "00;00; ";
			txt_fact_suc.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_fact_suc.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_fact_suc.EditFormat.CustomFormat = "000000000";
			txt_fact_suc.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_fact_suc.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_fact_suc.Enabled = false;
			txt_fact_suc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			txt_fact_suc.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_fact_suc.ImagePadding = new Padding(0);
			txt_fact_suc.Location = new System.Drawing.Point(817, 78);
			txt_fact_suc.Margin = new Padding(2);
			txt_fact_suc.MaxLength = 9;
			txt_fact_suc.Name = "txt_fact_suc";
			txt_fact_suc.NullText = "0";
			txt_fact_suc.ReadOnly = true;
			txt_fact_suc.Size = new System.Drawing.Size(21, 20);
			txt_fact_suc.TabIndex = 13;
			txt_fact_suc.TabStop = false;
			txt_fact_suc.Tag = null;
			txt_fact_suc.TextAlign = HorizontalAlignment.Right;
			txt_fact_suc.Value = new decimal(new int[] { 0, 0, 0, 0 });
			txt_fact_suc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			txt_fact_suc.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			txt_fact_suc.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			// txt_observacion
			txt_observacion.AcceptsEscape = false;
			txt_observacion.AutoSize = false;
			txt_observacion.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			txt_observacion.CharacterCasing = CharacterCasing.Upper;
			txt_observacion.DateTimeInput = false;
			txt_observacion.DisabledForeColor = System.Drawing.Color.Black;
			txt_observacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			txt_observacion.Location = new System.Drawing.Point(99, 102);
			txt_observacion.Margin = new Padding(2);
			txt_observacion.MaxLength = 160;
			txt_observacion.Name = "txt_observacion";
			txt_observacion.NumericInput = false;
			txt_observacion.ReadOnly = true;
			txt_observacion.Size = new System.Drawing.Size(824, 20);
			txt_observacion.TabIndex = 15;
			txt_observacion.TabStop = false;
			txt_observacion.Tag = null;
			txt_observacion.TextDetached = true;
			txt_observacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			txt_observacion.WordWrap = false;
			txt_observacion.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			// label_total_unidades
			label_total_unidades.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			label_total_unidades.BorderStyle = BorderStyle.Fixed3D;
			label_total_unidades.Location = new System.Drawing.Point(712, 425);
			label_total_unidades.Margin = new Padding(2);
			label_total_unidades.Name = "label_total_unidades";
			label_total_unidades.Size = new System.Drawing.Size(98, 20);
			label_total_unidades.TabIndex = 363;
			label_total_unidades.Text = "Total Unidades:";
			label_total_unidades.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// Label1
			Label1.BorderStyle = BorderStyle.Fixed3D;
			Label1.Location = new System.Drawing.Point(6, 31);
			Label1.Margin = new Padding(2);
			Label1.Name = "Label1";
			Label1.Size = new System.Drawing.Size(89, 20);
			Label1.TabIndex = 359;
			Label1.Text = "Tipo de ingreso:";
			Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// txt_total_unidades
			txt_total_unidades.AcceptsEscape = false;
			txt_total_unidades.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			txt_total_unidades.AutoSize = false;
			txt_total_unidades.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			txt_total_unidades.CustomFormat = "0.00";
			txt_total_unidades.DisabledForeColor = System.Drawing.Color.Black;
			txt_total_unidades.DisplayFormat.CustomFormat = "##,###,##0.00";
			txt_total_unidades.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_total_unidades.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_total_unidades.EditFormat.CustomFormat = "##,###,##0.00";
			txt_total_unidades.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_total_unidades.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_total_unidades.Enabled = false;
			txt_total_unidades.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			txt_total_unidades.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_total_unidades.ImagePadding = new Padding(0);
			txt_total_unidades.Location = new System.Drawing.Point(814, 425);
			txt_total_unidades.Margin = new Padding(2);
			txt_total_unidades.Name = "txt_total_unidades";
			txt_total_unidades.NullText = "0";
			txt_total_unidades.ReadOnly = true;
			txt_total_unidades.Size = new System.Drawing.Size(110, 20);
			txt_total_unidades.TabIndex = 17;
			txt_total_unidades.TabStop = false;
			txt_total_unidades.Tag = null;
			txt_total_unidades.TextAlign = HorizontalAlignment.Right;
			txt_total_unidades.Value = new decimal(new int[] { 0, 0, 0, 0 });
			txt_total_unidades.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			txt_total_unidades.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			txt_total_unidades.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			// txt_total_costo
			txt_total_costo.AcceptsEscape = false;
			txt_total_costo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			txt_total_costo.AutoSize = false;
			txt_total_costo.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			txt_total_costo.CustomFormat = "0.00";
			txt_total_costo.DisabledForeColor = System.Drawing.Color.Black;
			txt_total_costo.DisplayFormat.CustomFormat = "##,###,##0.00";
			txt_total_costo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_total_costo.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_total_costo.EditFormat.CustomFormat = "##,###,##0.00";
			txt_total_costo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_total_costo.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_total_costo.Enabled = false;
			txt_total_costo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			txt_total_costo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_total_costo.ImagePadding = new Padding(0);
			txt_total_costo.Location = new System.Drawing.Point(814, 449);
			txt_total_costo.Margin = new Padding(2);
			txt_total_costo.Name = "txt_total_costo";
			txt_total_costo.NullText = "0";
			txt_total_costo.Padding = new Padding(0, 1, 0, 0);
			txt_total_costo.ReadOnly = true;
			txt_total_costo.Size = new System.Drawing.Size(110, 24);
			txt_total_costo.TabIndex = 18;
			txt_total_costo.TabStop = false;
			txt_total_costo.Tag = null;
			txt_total_costo.TextAlign = HorizontalAlignment.Right;
			txt_total_costo.Value = new decimal(new int[] { 0, 0, 0, 0 });
			txt_total_costo.Visible = false;
			txt_total_costo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			txt_total_costo.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			// loadcircle
			loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			loadcircle.Location = new System.Drawing.Point(837, 2);
			loadcircle.Margin = new Padding(2);
			loadcircle.Name = "loadcircle";
			loadcircle.Size = new System.Drawing.Size(93, 84);
			loadcircle.TabIndex = 358;
			loadcircle.TabStop = false;
			// Label14
			Label14.BorderStyle = BorderStyle.Fixed3D;
			Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			Label14.Location = new System.Drawing.Point(6, 102);
			Label14.Margin = new Padding(2);
			Label14.Name = "Label14";
			Label14.Size = new System.Drawing.Size(89, 20);
			Label14.TabIndex = 364;
			Label14.Text = "Observación:";
			Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// txt_fact_num
			txt_fact_num.AcceptsEscape = false;
			txt_fact_num.AutoSize = false;
			txt_fact_num.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			txt_fact_num.CustomFormat = "0";
			txt_fact_num.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			txt_fact_num.DisplayFormat.CustomFormat = "########0;########0; ";
			txt_fact_num.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_fact_num.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_fact_num.EditFormat.CustomFormat = "000000000";
			txt_fact_num.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_fact_num.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_fact_num.Enabled = false;
			txt_fact_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			txt_fact_num.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_fact_num.ImagePadding = new Padding(0);
			txt_fact_num.Location = new System.Drawing.Point(842, 78);
			txt_fact_num.Margin = new Padding(2);
			txt_fact_num.MaxLength = 9;
			txt_fact_num.Name = "txt_fact_num";
			txt_fact_num.NullText = "0";
			txt_fact_num.ReadOnly = true;
			txt_fact_num.Size = new System.Drawing.Size(73, 20);
			txt_fact_num.TabIndex = 14;
			txt_fact_num.TabStop = false;
			txt_fact_num.Tag = null;
			txt_fact_num.TextAlign = HorizontalAlignment.Right;
			txt_fact_num.Value = new decimal(new int[] { 0, 0, 0, 0 });
			txt_fact_num.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			txt_fact_num.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			txt_fact_num.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			// Label3
			Label3.BorderStyle = BorderStyle.Fixed3D;
			Label3.Location = new System.Drawing.Point(6, 78);
			Label3.Margin = new Padding(2);
			Label3.Name = "Label3";
			Label3.Size = new System.Drawing.Size(89, 20);
			Label3.TabIndex = 360;
			Label3.Text = "Prov./Respons.:";
			Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// txt_fecha
			txt_fecha.AutoSize = false;
			txt_fecha.BackColor = System.Drawing.Color.White;
			txt_fecha.Calendar.DayNameLength = 1;
			txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			txt_fecha.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_fecha.EditMask = "##/##/####";
			txt_fecha.ExitOnLastChar = true;
			txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			txt_fecha.ImagePadding = new Padding(0);
			txt_fecha.Location = new System.Drawing.Point(784, 55);
			txt_fecha.Margin = new Padding(2);
			txt_fecha.MaskInfo.AutoTabWhenFilled = true;
			txt_fecha.Name = "txt_fecha";
			txt_fecha.ReadOnly = true;
			txt_fecha.Size = new System.Drawing.Size(90, 20);
			txt_fecha.TabIndex = 8;
			txt_fecha.TabStop = false;
			txt_fecha.Tag = null;
			txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			txt_fecha.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			// txt_cliente_nombre
			txt_cliente_nombre.AcceptsEscape = false;
			txt_cliente_nombre.AutoSize = false;
			txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			txt_cliente_nombre.CharacterCasing = CharacterCasing.Upper;
			txt_cliente_nombre.DateTimeInput = false;
			txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
			txt_cliente_nombre.Enabled = false;
			txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			txt_cliente_nombre.Location = new System.Drawing.Point(164, 78);
			txt_cliente_nombre.Margin = new Padding(2);
			txt_cliente_nombre.MaxLength = 240;
			txt_cliente_nombre.Name = "txt_cliente_nombre";
			txt_cliente_nombre.NumericInput = false;
			txt_cliente_nombre.ReadOnly = true;
			txt_cliente_nombre.Size = new System.Drawing.Size(474, 20);
			txt_cliente_nombre.TabIndex = 11;
			txt_cliente_nombre.TabStop = false;
			txt_cliente_nombre.Tag = null;
			txt_cliente_nombre.TextDetached = true;
			txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			txt_cliente_nombre.WordWrap = false;
			txt_cliente_nombre.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			// txt_cliente
			txt_cliente.AcceptsEscape = false;
			txt_cliente.AutoSize = false;
			txt_cliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			txt_cliente.CustomFormat = "0";
			txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
			txt_cliente.DisplayFormat.CustomFormat = "0";
			txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_cliente.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_cliente.EditFormat.CustomFormat = "#########";
			txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_cliente.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_cliente.ImagePadding = new Padding(0);
			txt_cliente.Location = new System.Drawing.Point(99, 78);
			txt_cliente.Margin = new Padding(2);
			txt_cliente.MaxLength = 9;
			txt_cliente.Name = "txt_cliente";
			txt_cliente.NullText = "0";
			txt_cliente.ReadOnly = true;
			txt_cliente.Size = new System.Drawing.Size(61, 20);
			txt_cliente.TabIndex = 10;
			txt_cliente.TabStop = false;
			txt_cliente.Tag = null;
			txt_cliente.TextAlign = HorizontalAlignment.Right;
			txt_cliente.Value = new decimal(new int[] { 0, 0, 0, 0 });
			txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			txt_cliente.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			// Label4
			Label4.BorderStyle = BorderStyle.Fixed3D;
			Label4.Location = new System.Drawing.Point(697, 78);
			Label4.Margin = new Padding(2);
			Label4.Name = "Label4";
			Label4.Size = new System.Drawing.Size(83, 20);
			Label4.TabIndex = 361;
			Label4.Text = "# Ref./Fact.:";
			Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// txt_hora
			txt_hora.AutoSize = false;
			txt_hora.BackColor = System.Drawing.Color.White;
			txt_hora.Calendar.DayNameLength = 1;
			txt_hora.CustomFormat = "HH:mm";
			txt_hora.DisplayFormat.CustomFormat = "HH:mm";
			txt_hora.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_hora.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_hora.EditFormat.CustomFormat = "HH:mm";
			txt_hora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_hora.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_hora.EditMask = "##:##";
			txt_hora.ExitOnLastChar = true;
			txt_hora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_hora.ImagePadding = new Padding(0);
			txt_hora.Location = new System.Drawing.Point(879, 55);
			txt_hora.Margin = new Padding(2);
			txt_hora.MaskInfo.AutoTabWhenFilled = true;
			txt_hora.Name = "txt_hora";
			txt_hora.ReadOnly = true;
			txt_hora.Size = new System.Drawing.Size(46, 20);
			txt_hora.TabIndex = 9;
			txt_hora.TabStop = false;
			txt_hora.Tag = null;
			txt_hora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			txt_hora.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// Label7
			Label7.BorderStyle = BorderStyle.Fixed3D;
			Label7.Location = new System.Drawing.Point(6, 55);
			Label7.Margin = new Padding(2);
			Label7.Name = "Label7";
			Label7.Size = new System.Drawing.Size(89, 20);
			Label7.TabIndex = 362;
			Label7.Text = "Bodega:";
			Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// C1Label13
			C1Label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			C1Label13.BorderStyle = BorderStyle.None;
			C1Label13.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			C1Label13.Location = new System.Drawing.Point(694, 3);
			C1Label13.Margin = new Padding(2);
			C1Label13.Name = "C1Label13";
			C1Label13.Size = new System.Drawing.Size(234, 23);
			C1Label13.TabIndex = 357;
			C1Label13.Tag = null;
			C1Label13.Text = ".: Ingreso de mercadería :.";
			C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			C1Label13.TextDetached = true;
			// grid_detalle
			grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			grid_detalle.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			grid_detalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			grid_detalle.AutoClipboard = true;
			grid_detalle.AutoGenerateColumns = false;
			grid_detalle.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			grid_detalle.BackgroundImageLayout = ImageLayout.Center;
			grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
			grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
			grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			grid_detalle.Location = new System.Drawing.Point(6, 129);
			grid_detalle.Margin = new Padding(2);
			grid_detalle.Name = "grid_detalle";
			grid_detalle.Rows.Count = 1;
			grid_detalle.Rows.DefaultSize = 19;
			grid_detalle.Rows.MaxSize = 19;
			grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
			grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Never;
			grid_detalle.Size = new System.Drawing.Size(920, 292);
			grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
			grid_detalle.TabIndex = 0;
			grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(grid_detalle_SetupEditor);
			grid_detalle.Click += new EventHandler(grid_detalle_Click);
			grid_detalle.KeyDown += new KeyEventHandler(grid_detalle_KeyDown);
			// label_total_costo
			label_total_costo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			label_total_costo.BorderStyle = BorderStyle.Fixed3D;
			label_total_costo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			label_total_costo.Location = new System.Drawing.Point(712, 449);
			label_total_costo.Margin = new Padding(2);
			label_total_costo.Name = "label_total_costo";
			label_total_costo.Size = new System.Drawing.Size(98, 25);
			label_total_costo.TabIndex = 374;
			label_total_costo.Text = "Total Costo:";
			label_total_costo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			label_total_costo.Visible = false;
			// txt_versiones
			txt_versiones.AcceptsEscape = false;
			txt_versiones.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			txt_versiones.AutoSize = false;
			txt_versiones.BackColor = System.Drawing.SystemColors.Control;
			txt_versiones.CustomFormat = "0";
			txt_versiones.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			txt_versiones.DisplayFormat.CustomFormat = "0;0; ";
			txt_versiones.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_versiones.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_versiones.EditFormat.CustomFormat = "000000000";
			txt_versiones.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_versiones.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_versiones.Enabled = false;
			txt_versiones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			txt_versiones.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_versiones.ImagePadding = new Padding(0);
			txt_versiones.Location = new System.Drawing.Point(517, 450);
			txt_versiones.Margin = new Padding(2);
			txt_versiones.MaxLength = 9;
			txt_versiones.Name = "txt_versiones";
			txt_versiones.NullText = "0";
			txt_versiones.ReadOnly = true;
			txt_versiones.Size = new System.Drawing.Size(30, 20);
			txt_versiones.TabIndex = 390;
			txt_versiones.TabStop = false;
			txt_versiones.Tag = null;
			txt_versiones.TextAlign = HorizontalAlignment.Right;
			txt_versiones.Value = new decimal(new int[] { 0, 0, 0, 0 });
			txt_versiones.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			txt_versiones.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// label10
			label10.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			label10.BorderStyle = BorderStyle.Fixed3D;
			label10.Location = new System.Drawing.Point(449, 450);
			label10.Margin = new Padding(2);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(64, 20);
			label10.TabIndex = 389;
			label10.Text = "Versiones:";
			label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// label9
			label9.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			label9.BorderStyle = BorderStyle.Fixed3D;
			label9.Location = new System.Drawing.Point(221, 450);
			label9.Margin = new Padding(2);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(81, 20);
			label9.TabIndex = 388;
			label9.Text = "Fecha/hora:";
			label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// txt_fdigitacion
			txt_fdigitacion.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			txt_fdigitacion.AutoSize = false;
			txt_fdigitacion.BackColor = System.Drawing.SystemColors.Control;
			txt_fdigitacion.Calendar.DayNameLength = 1;
			txt_fdigitacion.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			txt_fdigitacion.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_fdigitacion.EditMask = "##/##/####";
			txt_fdigitacion.ExitOnLastChar = true;
			txt_fdigitacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			txt_fdigitacion.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			txt_fdigitacion.ImagePadding = new Padding(0);
			txt_fdigitacion.Location = new System.Drawing.Point(307, 450);
			txt_fdigitacion.Margin = new Padding(2);
			txt_fdigitacion.MaskInfo.AutoTabWhenFilled = true;
			txt_fdigitacion.Name = "txt_fdigitacion";
			txt_fdigitacion.ReadOnly = true;
			txt_fdigitacion.Size = new System.Drawing.Size(78, 20);
			txt_fdigitacion.TabIndex = 386;
			txt_fdigitacion.TabStop = false;
			txt_fdigitacion.Tag = null;
			txt_fdigitacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			txt_fdigitacion.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// txt_hdigitacion
			txt_hdigitacion.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			txt_hdigitacion.AutoSize = false;
			txt_hdigitacion.BackColor = System.Drawing.SystemColors.Control;
			txt_hdigitacion.Calendar.DayNameLength = 1;
			txt_hdigitacion.CustomFormat = "HH:mm";
			txt_hdigitacion.DisplayFormat.CustomFormat = "HH:mm:ss";
			txt_hdigitacion.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_hdigitacion.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_hdigitacion.EditFormat.CustomFormat = "HH:mm";
			txt_hdigitacion.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_hdigitacion.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			txt_hdigitacion.EditMask = "##:##";
			txt_hdigitacion.ExitOnLastChar = true;
			txt_hdigitacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			txt_hdigitacion.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			txt_hdigitacion.ImagePadding = new Padding(0);
			txt_hdigitacion.Location = new System.Drawing.Point(389, 450);
			txt_hdigitacion.Margin = new Padding(2);
			txt_hdigitacion.MaskInfo.AutoTabWhenFilled = true;
			txt_hdigitacion.Name = "txt_hdigitacion";
			txt_hdigitacion.ReadOnly = true;
			txt_hdigitacion.Size = new System.Drawing.Size(52, 20);
			txt_hdigitacion.TabIndex = 387;
			txt_hdigitacion.TabStop = false;
			txt_hdigitacion.Tag = null;
			txt_hdigitacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			txt_hdigitacion.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// label8
			label8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			label8.BorderStyle = BorderStyle.Fixed3D;
			label8.Location = new System.Drawing.Point(221, 426);
			label8.Margin = new Padding(2);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(81, 21);
			label8.TabIndex = 385;
			label8.Text = "Digitado por:";
			label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// txt_usuario
			txt_usuario.AcceptsEscape = false;
			txt_usuario.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			txt_usuario.AutoSize = false;
			txt_usuario.BackColor = System.Drawing.SystemColors.Control;
			txt_usuario.CharacterCasing = CharacterCasing.Upper;
			txt_usuario.DateTimeInput = false;
			txt_usuario.DisabledForeColor = System.Drawing.Color.Black;
			txt_usuario.Enabled = false;
			txt_usuario.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			txt_usuario.Location = new System.Drawing.Point(307, 425);
			txt_usuario.Margin = new Padding(2);
			txt_usuario.MaxLength = 240;
			txt_usuario.Name = "txt_usuario";
			txt_usuario.NumericInput = false;
			txt_usuario.ReadOnly = true;
			txt_usuario.Size = new System.Drawing.Size(134, 21);
			txt_usuario.TabIndex = 384;
			txt_usuario.TabStop = false;
			txt_usuario.Tag = null;
			txt_usuario.TextDetached = true;
			txt_usuario.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			txt_usuario.WordWrap = false;
			// label11
			label11.BorderStyle = BorderStyle.Fixed3D;
			label11.Location = new System.Drawing.Point(361, 31);
			label11.Margin = new Padding(2);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(75, 20);
			label11.TabIndex = 391;
			label11.Text = "Cuenta:";
			label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// label_estado
			label_estado.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			label_estado.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
			label_estado.Location = new System.Drawing.Point(224, 2);
			label_estado.Margin = new Padding(2);
			label_estado.Name = "label_estado";
			label_estado.Size = new System.Drawing.Size(399, 23);
			label_estado.TabIndex = 392;
			label_estado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// cmd_auditoria
			cmd_auditoria.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			cmd_auditoria.BackgroundImageLayout = ImageLayout.Stretch;
			cmd_auditoria.FlatAppearance.BorderSize = 0;
			cmd_auditoria.FlatStyle = FlatStyle.Flat;
			cmd_auditoria.ImageIcon = tormerix.SamIcon.clipboard;
			cmd_auditoria.ImageIconSize = tormerix.SamIconSize.Icon32;
			cmd_auditoria.Location = new System.Drawing.Point(104, 436);
			cmd_auditoria.Margin = new Padding(2);
			cmd_auditoria.Name = "cmd_auditoria";
			cmd_auditoria.ShortCut = "F10";
			cmd_auditoria.Size = new System.Drawing.Size(94, 34);
			cmd_auditoria.TabIndex = 468;
			cmd_auditoria.TabStop = false;
			cmd_auditoria.Text = "Auditoría";
			cmd_auditoria.UseVisualStyleBackColor = false;
			cmd_auditoria.Visible = false;
			cmd_auditoria.Click += new EventHandler(cmd_auditoria_Click);
			// cmd_cerrar
			cmd_cerrar.BackgroundImageLayout = ImageLayout.Stretch;
			cmd_cerrar.FlatAppearance.BorderSize = 0;
			cmd_cerrar.FlatStyle = FlatStyle.Flat;
			cmd_cerrar.ForeColor = System.Drawing.Color.Transparent;
			cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
			cmd_cerrar.ImageIconSize = tormerix.SamIconSize.Icon32;
			cmd_cerrar.Location = new System.Drawing.Point(6, 436);
			cmd_cerrar.Margin = new Padding(2);
			cmd_cerrar.Name = "cmd_cerrar";
			cmd_cerrar.ShortCut = "Esc";
			cmd_cerrar.Size = new System.Drawing.Size(94, 34);
			cmd_cerrar.TabIndex = 467;
			cmd_cerrar.Text = "Cerrar";
			cmd_cerrar.UseVisualStyleBackColor = false;
			cmd_cerrar.Click += new EventHandler(cmd_cancelar_Click);
			// inv_trans_ingresos_ver
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(930, 477);
			Controls.Add(cmd_auditoria);
			Controls.Add(cmd_cerrar);
			Controls.Add(label_estado);
			Controls.Add(label11);
			Controls.Add(txt_versiones);
			Controls.Add(label10);
			Controls.Add(label9);
			Controls.Add(txt_fdigitacion);
			Controls.Add(txt_hdigitacion);
			Controls.Add(label8);
			Controls.Add(txt_usuario);
			Controls.Add(label_total_costo);
			Controls.Add(grid_detalle);
			Controls.Add(txt_destino);
			Controls.Add(label_destino);
			Controls.Add(txt_cuenta);
			Controls.Add(txt_numero);
			Controls.Add(txt_bodega);
			Controls.Add(txt_tipomov);
			Controls.Add(Label5);
			Controls.Add(txt_ie);
			Controls.Add(Label2);
			Controls.Add(txt_bodegadesc);
			Controls.Add(txt_fact_tipo);
			Controls.Add(txt_fact_suc);
			Controls.Add(txt_observacion);
			Controls.Add(label_total_unidades);
			Controls.Add(Label1);
			Controls.Add(txt_total_unidades);
			Controls.Add(txt_total_costo);
			Controls.Add(loadcircle);
			Controls.Add(Label14);
			Controls.Add(txt_fact_num);
			Controls.Add(Label3);
			Controls.Add(txt_fecha);
			Controls.Add(txt_cliente_nombre);
			Controls.Add(txt_cliente);
			Controls.Add(Label4);
			Controls.Add(txt_hora);
			Controls.Add(Label7);
			Controls.Add(C1Label13);
			FormBorderStyle = FormBorderStyle.Fixed3D;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			KeyPreview = true;
			MaximizeBox = false;
			Name = "inv_trans_ingresos_ver";
			ShowInTaskbar = false;
			Text = "Consultando ingreso de mercadería";
			FormClosed += new FormClosedEventHandler(inv_trans_egresosotros_ver_FormClosed);
			Load += new EventHandler(inv_trans_egresosotros_ver_Load);
			Shown += new EventHandler(inv_trans_ingresos_ver_Shown);
			KeyDown += new KeyEventHandler(inv_trans_egresos_ver_KeyDown);
			((System.ComponentModel.ISupportInitialize)txt_destino).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_cuenta).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_numero).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_bodega).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_tipomov).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_ie).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_bodegadesc).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_fact_tipo).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_fact_suc).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_observacion).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_total_unidades).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_total_costo).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_fact_num).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_fecha).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_cliente_nombre).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_cliente).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_hora).EndInit();
			((System.ComponentModel.ISupportInitialize)C1Label13).EndInit();
			((System.ComponentModel.ISupportInitialize)grid_detalle).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_versiones).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_fdigitacion).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_hdigitacion).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_usuario).EndInit();
			ResumeLayout(false);
		}
	}
}
