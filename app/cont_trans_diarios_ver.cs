/*
 * A read-only window that shows one accounting journal entry fetched from a server API.
 * Transacc_Consultar, the public entry point, requests the entry by type and number through
 * clscom. It fills the header controls from the first element of "cont_diario_head" and binds the
 * "cont_diario_det" rows to grid_detalle. Load and FormClosed restore and save the window position
 * per user, keyed by the form's Name. Escape first moves focus out of the grid and then closes the
 * window.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using tormerix;
using brilevia;
using System;
using System.Data;
using System.Windows.Forms;

#pragma warning disable CS0162
#pragma warning disable CS8618
#pragma warning disable CS1998
#pragma warning disable CS0168
#pragma warning disable CA2208
/* ---------------------------------------------------------------------------------------------------
 * 
 * Formulario que muestra un diario tomado de una transacción
 * 
 * -----------------------------------------------------------------------------------------------------*/

namespace sam3_api
{
	public class cont_trans_diarios_ver : Form
	{
		/// <summary>
		/// Created in the constructor; Transacc_Consultar uses it both for the request and for
		/// reporting errors.
		/// </summary>
		private sam3_apiclass clscom;

		private System.ComponentModel.IContainer components;
		internal C1.Win.C1Input.C1TextBox txt_referencia;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label Label2;
		internal C1.Win.C1Input.C1NumericEdit txt_total_saldo;
		internal System.Windows.Forms.Label Label1;
		internal C1.Win.C1Input.C1NumericEdit txt_total_creditos;
		private tormerix.sam_button cmd_cerrar;
		internal C1.Win.C1Input.C1TextBox txt_concepto;
		internal System.Windows.Forms.Label label_total_unidades;
		internal C1.Win.C1Input.C1NumericEdit txt_total_debitos;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
		internal tormerix.sam_spinner loadcircle;
		internal System.Windows.Forms.Label Label14;
		internal System.Windows.Forms.Label Label3;
		internal C1.Win.C1Input.C1DateEdit txt_fecha;
		internal System.Windows.Forms.Label Label7;
		internal C1.Win.C1Input.C1Label C1Label13;
		internal System.Windows.Forms.Label label_estado;
		internal C1.Win.C1Input.C1TextBox txt_tipo;
		internal C1.Win.C1Input.C1NumericEdit txt_numero;
		internal C1.Win.C1Input.C1TextBox txt_clasificacion;
		internal System.Windows.Forms.Label label6;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		internal C1.Win.C1Input.C1NumericEdit txt_versiones;
		internal System.Windows.Forms.Label label10;
		internal C1.Win.C1Input.C1DateEdit txt_hdigitacion;
		internal C1.Win.C1Input.C1DateEdit txt_fdigitacion;
		internal System.Windows.Forms.Label label8;
		internal C1.Win.C1Input.C1TextBox txt_usuario;
		internal System.Windows.Forms.Label label9;
		internal C1.Win.C1Input.C1TextBox txt_aprobado;
		internal System.Windows.Forms.Label label_aprobado;

		public cont_trans_diarios_ver()
		{
			InitializeComponent();
			clscom = new sam3_apiclass();
		}

		private void cont_trans_diarios_ver_Load(object sender, System.EventArgs e)
		{
			// The spinner is stopped here and nothing in this form restarts it while the request
			// runs.
			loadcircle.Stop();

			// Restores the position stored by FormClosed, falling back to the designer position
			// when nothing is stored.
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
		}

		private void cont_trans_diarios_ver_FormClosed(object sender, FormClosedEventArgs e)
		{
			// A minimized window's Left/Top do not reflect its normal position, so nothing is
			// saved in that state.
			if (this.WindowState != FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
				sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
			}
		}

		private void cont_trans_diarios_ver_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set in InitializeComponent, so the form sees Escape before the focused
			// control does; a modified Escape is ignored.
			if (e.KeyCode == Keys.Escape & !e.Control & !e.Shift & !e.Alt)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;

				// With the grid focused, the first Escape only moves focus to the close button and
				// a second Escape closes the form.
				if (grid_detalle.Focused == true)
				{
					cmd_cerrar.Focus();
					return;
				}

				cmd_cerrar.PerformClick();
			}
		}

		public async void Transacc_Consultar(string tipo, long num)
		{
			try
			{
				txt_tipo.Text = tipo;
				txt_numero.Value = num;

				// For example, tipo "AB" and num 42 give "tipo=AB&num=42".
				string parms = "tipo=" + tipo + "&num=" + num;

				mod_apiresp resp = await clscom.Api_Get("srv_cont", "cont_trans_diarios_data_ver", parms, true, e_servidor.local);

				// After Close, execution still continues to the focus call below.
				if (resp.valido == false)
				{
					Close();
				}
				else
				{
					// ---------------------------------------------------------
					// Analiza respuesta de api
					// ---------------------------------------------------------
					JObject json = JsonConvert.DeserializeObject<JObject>(resp.content);

					// Only the first head record in the array is read.
					mod_cont_diario_head rfx_head = JsonConvert.DeserializeObject<mod_cont_diario_head>(json["cont_diario_head"].First.ToString(), clscom.ApiSettingNullable());

					// The reference type is zero-padded when positive: tipo_refer 3 and referencia
					// 1250 give "03-1250", while tipo_refer 0 gives "1250".
					txt_referencia.Text = (rfx_head.diarh_tipo_refer > 0 ? rfx_head.diarh_tipo_refer.ToString("00") + "-" : "") + rfx_head.diarh_referencia.ToString();
					txt_fecha.Value = rfx_head.diarh_fecha;
					txt_concepto.Text = rfx_head.diarh_concepto;
					txt_total_debitos.Value = rfx_head.diarh_debitos;
					txt_total_creditos.Value = rfx_head.diarh_creditos;
					// The difference is debits minus credits, rounded to 2 places: 100.00 - 99.50
					// gives 0.50, and 0 means the entry balances.
					txt_total_saldo.Value = Mycls.round(Mycls.todec(txt_total_debitos.Value) - Mycls.todec(txt_total_creditos.Value), 2);
					txt_usuario.Text = rfx_head.diarh_usuario;
					txt_fdigitacion.Value = rfx_head.diarh_fdigitacion;
					txt_hdigitacion.Value = rfx_head.diarh_hdigitacion;
					txt_versiones.Value = rfx_head.diarh_versiones;
					// Classification 7 with description "X" shows as "[07] X".
					txt_clasificacion.Text = "[" + rfx_head.diarh_clasificacion.ToString("00") + "] " + rfx_head.clasi_descripcion;

					// The status label is otherwise left with the empty text it gets from the
					// designer.
					if (rfx_head.diarh_anulada == 1)
					{
						label_estado.Text = "* Transacción anulada *";
					}

					// The approval controls start hidden and appear only when the approver text is
					// non-blank after trimming.
					if (rfx_head.diarh_aprueba.Trim() != "")
					{
						txt_aprobado.Text = rfx_head.diarh_aprueba.Trim();
						txt_aprobado.Visible = true;
						label_aprobado.Visible = true;
					}

					// Cargar grid
					grid_detalle.DataSource = JsonConvert.DeserializeObject<DataTable>(json["cont_diario_det"].ToString());
				}

				cmd_cerrar.Focus();
			}
			catch (Exception ex)
			{
				// Any exception from the request, JSON parsing or grid binding ends up here.
				clscom.msgerror_ex(ex, "", "");
			}
		}

		private void cmd_cerrar_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void GridDetalle_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Cells can still enter edit mode, but a text editor is made read-only, so values can be
		/// selected or copied and not changed.
		/// </summary>
		private void GridDetalle_SetupEditor(object sender, RowColEventArgs e)
		{
			if (grid_detalle.Editor is System.Windows.Forms.TextBox)
			{
				(grid_detalle.Editor as TextBox).ReadOnly = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The bottom panel flows right to left, so the controls added first sit at the right and
		/// the approval pair ends up leftmost.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cont_trans_diarios_ver));
			this.txt_referencia = new C1.Win.C1Input.C1TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.txt_total_saldo = new C1.Win.C1Input.C1NumericEdit();
			this.Label1 = new System.Windows.Forms.Label();
			this.txt_total_creditos = new C1.Win.C1Input.C1NumericEdit();
			this.txt_concepto = new C1.Win.C1Input.C1TextBox();
			this.label_total_unidades = new System.Windows.Forms.Label();
			this.txt_total_debitos = new C1.Win.C1Input.C1NumericEdit();
			this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.loadcircle = new tormerix.sam_spinner();
			this.Label14 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
			this.Label7 = new System.Windows.Forms.Label();
			this.C1Label13 = new C1.Win.C1Input.C1Label();
			this.label_estado = new System.Windows.Forms.Label();
			this.txt_tipo = new C1.Win.C1Input.C1TextBox();
			this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
			this.txt_clasificacion = new C1.Win.C1Input.C1TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.cmd_cerrar = new tormerix.sam_button();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.txt_versiones = new C1.Win.C1Input.C1NumericEdit();
			this.label10 = new System.Windows.Forms.Label();
			this.txt_hdigitacion = new C1.Win.C1Input.C1DateEdit();
			this.txt_fdigitacion = new C1.Win.C1Input.C1DateEdit();
			this.label8 = new System.Windows.Forms.Label();
			this.txt_usuario = new C1.Win.C1Input.C1TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txt_aprobado = new C1.Win.C1Input.C1TextBox();
			this.label_aprobado = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.txt_referencia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_total_saldo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_total_creditos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_total_debitos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_tipo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_clasificacion)).BeginInit();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_versiones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_hdigitacion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fdigitacion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_usuario)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_aprobado)).BeginInit();
			this.SuspendLayout();
			// 
			// txt_referencia
			// 
			this.txt_referencia.AcceptsEscape = false;
			this.txt_referencia.AutoSize = false;
			this.txt_referencia.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_referencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_referencia.DateTimeInput = false;
			this.txt_referencia.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_referencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_referencia.Location = new System.Drawing.Point(663, 30);
			this.txt_referencia.Margin = new System.Windows.Forms.Padding(1);
			this.txt_referencia.MaxLength = 160;
			this.txt_referencia.Name = "txt_referencia";
			this.txt_referencia.NumericInput = false;
			this.txt_referencia.ReadOnly = true;
			this.txt_referencia.Size = new System.Drawing.Size(80, 20);
			this.txt_referencia.TabIndex = 389;
			this.txt_referencia.TabStop = false;
			this.txt_referencia.Tag = null;
			this.txt_referencia.TextDetached = true;
			this.txt_referencia.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_referencia.WordWrap = false;
			// 
			// Label4
			// 
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label4.Location = new System.Drawing.Point(5, 6);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(75, 20);
			this.Label4.TabIndex = 399;
			this.Label4.Text = "# Diario:";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label2
			// 
			this.Label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label2.Location = new System.Drawing.Point(754, 424);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(61, 20);
			this.Label2.TabIndex = 398;
			this.Label2.Text = "Diferencia:";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_total_saldo
			// 
			this.txt_total_saldo.AcceptsEscape = false;
			this.txt_total_saldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_total_saldo.AutoSize = false;
			this.txt_total_saldo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_total_saldo.CustomFormat = "0.00";
			this.txt_total_saldo.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_total_saldo.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_total_saldo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_total_saldo.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_total_saldo.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_total_saldo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_total_saldo.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_total_saldo.Enabled = false;
			this.txt_total_saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_total_saldo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_total_saldo.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_total_saldo.Location = new System.Drawing.Point(820, 424);
			this.txt_total_saldo.Name = "txt_total_saldo";
			this.txt_total_saldo.NullText = "0";
			this.txt_total_saldo.ReadOnly = true;
			this.txt_total_saldo.Size = new System.Drawing.Size(102, 20);
			this.txt_total_saldo.TabIndex = 397;
			this.txt_total_saldo.TabStop = false;
			this.txt_total_saldo.Tag = null;
			this.txt_total_saldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_total_saldo.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_total_saldo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_total_saldo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// Label1
			// 
			this.Label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label1.Location = new System.Drawing.Point(563, 424);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(61, 20);
			this.Label1.TabIndex = 396;
			this.Label1.Text = "Créditos:";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_total_creditos
			// 
			this.txt_total_creditos.AcceptsEscape = false;
			this.txt_total_creditos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_total_creditos.AutoSize = false;
			this.txt_total_creditos.BackColor = System.Drawing.Color.FromArgb(255, 243, 215);
			this.txt_total_creditos.CustomFormat = "0.00";
			this.txt_total_creditos.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_total_creditos.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_total_creditos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_total_creditos.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_total_creditos.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_total_creditos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_total_creditos.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_total_creditos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_total_creditos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_total_creditos.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_total_creditos.Location = new System.Drawing.Point(629, 423);
			this.txt_total_creditos.Name = "txt_total_creditos";
			this.txt_total_creditos.NullText = "0";
			this.txt_total_creditos.ReadOnly = true;
			this.txt_total_creditos.Size = new System.Drawing.Size(102, 20);
			this.txt_total_creditos.TabIndex = 395;
			this.txt_total_creditos.TabStop = false;
			this.txt_total_creditos.Tag = null;
			this.txt_total_creditos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_total_creditos.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_total_creditos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_total_creditos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// txt_concepto
			// 
			this.txt_concepto.AcceptsEscape = false;
			this.txt_concepto.AutoSize = false;
			this.txt_concepto.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_concepto.DateTimeInput = false;
			this.txt_concepto.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_concepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_concepto.Location = new System.Drawing.Point(84, 54);
			this.txt_concepto.Margin = new System.Windows.Forms.Padding(1);
			this.txt_concepto.MaxLength = 160;
			this.txt_concepto.Name = "txt_concepto";
			this.txt_concepto.NumericInput = false;
			this.txt_concepto.ReadOnly = true;
			this.txt_concepto.Size = new System.Drawing.Size(840, 20);
			this.txt_concepto.TabIndex = 385;
			this.txt_concepto.Tag = null;
			this.txt_concepto.TextDetached = true;
			this.txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_concepto.WordWrap = false;
			// 
			// label_total_unidades
			// 
			this.label_total_unidades.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label_total_unidades.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_total_unidades.Location = new System.Drawing.Point(377, 424);
			this.label_total_unidades.Name = "label_total_unidades";
			this.label_total_unidades.Size = new System.Drawing.Size(53, 20);
			this.label_total_unidades.TabIndex = 393;
			this.label_total_unidades.Text = "Débitos:";
			this.label_total_unidades.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_total_debitos
			// 
			this.txt_total_debitos.AcceptsEscape = false;
			this.txt_total_debitos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_total_debitos.AutoSize = false;
			this.txt_total_debitos.BackColor = System.Drawing.Color.FromArgb(255, 243, 215);
			this.txt_total_debitos.CustomFormat = "0.00";
			this.txt_total_debitos.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_total_debitos.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_total_debitos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_total_debitos.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_total_debitos.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_total_debitos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_total_debitos.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_total_debitos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_total_debitos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_total_debitos.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_total_debitos.Location = new System.Drawing.Point(435, 424);
			this.txt_total_debitos.Name = "txt_total_debitos";
			this.txt_total_debitos.NullText = "0";
			this.txt_total_debitos.ReadOnly = true;
			this.txt_total_debitos.Size = new System.Drawing.Size(102, 20);
			this.txt_total_debitos.TabIndex = 386;
			this.txt_total_debitos.TabStop = false;
			this.txt_total_debitos.Tag = null;
			this.txt_total_debitos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_total_debitos.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_total_debitos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_total_debitos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// grid_detalle
			// 
			this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grid_detalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.grid_detalle.AutoClipboard = true;
			this.grid_detalle.AutoGenerateColumns = false;
			this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
			this.grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
			this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_detalle.Location = new System.Drawing.Point(4, 78);
			this.grid_detalle.Name = "grid_detalle";
			this.grid_detalle.Rows.Count = 1;
			this.grid_detalle.Rows.DefaultSize = 19;
			this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
			this.grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
			this.grid_detalle.Size = new System.Drawing.Size(924, 342);
			this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
			this.grid_detalle.TabIndex = 384;
			this.grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridDetalle_SetupEditor);
			this.grid_detalle.Click += new System.EventHandler(this.GridDetalle_Click);
			// 
			// loadcircle
			// 
			this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.loadcircle.Location = new System.Drawing.Point(869, 2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(59, 50);
			this.loadcircle.TabIndex = 390;
			this.loadcircle.TabStop = false;
			// 
			// Label14
			// 
			this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label14.Location = new System.Drawing.Point(5, 54);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(75, 20);
			this.Label14.TabIndex = 394;
			this.Label14.Text = "Concepto:";
			this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label3
			// 
			this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label3.Location = new System.Drawing.Point(584, 30);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(75, 20);
			this.Label3.TabIndex = 391;
			this.Label3.Text = "Referencia:";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_fecha
			// 
			this.txt_fecha.AutoSize = false;
			this.txt_fecha.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_fecha.Calendar.DayNameLength = 1;
			this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_fecha.EditMask = "##/##/####";
			this.txt_fecha.Enabled = false;
			this.txt_fecha.ExitOnLastChar = true;
			this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha.Location = new System.Drawing.Point(84, 30);
			this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha.Name = "txt_fecha";
			this.txt_fecha.ReadOnly = true;
			this.txt_fecha.Size = new System.Drawing.Size(90, 20);
			this.txt_fecha.TabIndex = 388;
			this.txt_fecha.TabStop = false;
			this.txt_fecha.Tag = null;
			this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			// 
			// Label7
			// 
			this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label7.Location = new System.Drawing.Point(5, 30);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(75, 20);
			this.Label7.TabIndex = 392;
			this.Label7.Text = "Fecha:";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// C1Label13
			// 
			this.C1Label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.C1Label13.Location = new System.Drawing.Point(667, 0);
			this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
			this.C1Label13.Name = "C1Label13";
			this.C1Label13.Size = new System.Drawing.Size(264, 23);
			this.C1Label13.TabIndex = 387;
			this.C1Label13.Tag = null;
			this.C1Label13.Text = ".: Comprobante de diario :.";
			this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.C1Label13.TextDetached = true;
			// 
			// label_estado
			// 
			this.label_estado.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_estado.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
			this.label_estado.Location = new System.Drawing.Point(241, 2);
			this.label_estado.Margin = new System.Windows.Forms.Padding(2);
			this.label_estado.Name = "label_estado";
			this.label_estado.Size = new System.Drawing.Size(399, 23);
			this.label_estado.TabIndex = 404;
			this.label_estado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txt_tipo
			// 
			this.txt_tipo.AcceptsEscape = false;
			this.txt_tipo.AutoSize = false;
			this.txt_tipo.BackColor = System.Drawing.Color.FromArgb(255, 243, 215);
			this.txt_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_tipo.DateTimeInput = false;
			this.txt_tipo.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_tipo.Enabled = false;
			this.txt_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_tipo.Location = new System.Drawing.Point(84, 6);
			this.txt_tipo.Margin = new System.Windows.Forms.Padding(1);
			this.txt_tipo.MaxLength = 160;
			this.txt_tipo.Name = "txt_tipo";
			this.txt_tipo.NumericInput = false;
			this.txt_tipo.ReadOnly = true;
			this.txt_tipo.Size = new System.Drawing.Size(29, 20);
			this.txt_tipo.TabIndex = 412;
			this.txt_tipo.TabStop = false;
			this.txt_tipo.Tag = null;
			this.txt_tipo.TextDetached = true;
			this.txt_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_tipo.WordWrap = false;
			// 
			// txt_numero
			// 
			this.txt_numero.AcceptsEscape = false;
			this.txt_numero.AutoSize = false;
			this.txt_numero.BackColor = System.Drawing.Color.FromArgb(255, 243, 215);
			this.txt_numero.CustomFormat = "0";
			this.txt_numero.DataType = typeof(long);
			this.txt_numero.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_numero.DisplayFormat.CustomFormat = "########0;########0; ";
			this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_numero.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_numero.EditFormat.CustomFormat = "000000000";
			this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_numero.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_numero.Enabled = false;
			this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_numero.Location = new System.Drawing.Point(116, 6);
			this.txt_numero.Margin = new System.Windows.Forms.Padding(2);
			this.txt_numero.MaxLength = 9;
			this.txt_numero.Name = "txt_numero";
			this.txt_numero.NullText = "0";
			this.txt_numero.ReadOnly = true;
			this.txt_numero.Size = new System.Drawing.Size(77, 20);
			this.txt_numero.TabIndex = 413;
			this.txt_numero.TabStop = false;
			this.txt_numero.Tag = null;
			this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_numero.Value = 0L;
			this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// txt_clasificacion
			// 
			this.txt_clasificacion.AcceptsEscape = false;
			this.txt_clasificacion.AutoSize = false;
			this.txt_clasificacion.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_clasificacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_clasificacion.DateTimeInput = false;
			this.txt_clasificacion.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_clasificacion.Enabled = false;
			this.txt_clasificacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_clasificacion.Location = new System.Drawing.Point(307, 30);
			this.txt_clasificacion.Margin = new System.Windows.Forms.Padding(1);
			this.txt_clasificacion.MaxLength = 160;
			this.txt_clasificacion.Name = "txt_clasificacion";
			this.txt_clasificacion.NumericInput = false;
			this.txt_clasificacion.ReadOnly = true;
			this.txt_clasificacion.Size = new System.Drawing.Size(221, 20);
			this.txt_clasificacion.TabIndex = 414;
			this.txt_clasificacion.TabStop = false;
			this.txt_clasificacion.Tag = null;
			this.txt_clasificacion.TextDetached = true;
			this.txt_clasificacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_clasificacion.WordWrap = false;
			// 
			// label6
			// 
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label6.Location = new System.Drawing.Point(228, 30);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(75, 20);
			this.label6.TabIndex = 415;
			this.label6.Text = "Clasificación:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmd_cerrar
			// 
			this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_cerrar.Image = null;
			this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
			this.cmd_cerrar.Location = new System.Drawing.Point(7, 441);
			this.cmd_cerrar.Name = "cmd_cerrar";
			this.cmd_cerrar.ShortCut = "ESC";
			this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
			this.cmd_cerrar.TabIndex = 383;
			this.cmd_cerrar.Text = "Cerrar";
			this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.txt_versiones);
			this.flowLayoutPanel1.Controls.Add(this.label10);
			this.flowLayoutPanel1.Controls.Add(this.txt_hdigitacion);
			this.flowLayoutPanel1.Controls.Add(this.txt_fdigitacion);
			this.flowLayoutPanel1.Controls.Add(this.label8);
			this.flowLayoutPanel1.Controls.Add(this.txt_usuario);
			this.flowLayoutPanel1.Controls.Add(this.label9);
			this.flowLayoutPanel1.Controls.Add(this.txt_aprobado);
			this.flowLayoutPanel1.Controls.Add(this.label_aprobado);
			this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(124, 450);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(800, 24);
			this.flowLayoutPanel1.TabIndex = 470;
			// 
			// txt_versiones
			// 
			this.txt_versiones.AcceptsEscape = false;
			this.txt_versiones.AutoSize = false;
			this.txt_versiones.BackColor = System.Drawing.SystemColors.Control;
			this.txt_versiones.CustomFormat = "0";
			this.txt_versiones.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_versiones.DisplayFormat.CustomFormat = "0;0; ";
			this.txt_versiones.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_versiones.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_versiones.EditFormat.CustomFormat = "000000000";
			this.txt_versiones.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_versiones.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_versiones.Enabled = false;
			this.txt_versiones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_versiones.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_versiones.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_versiones.Location = new System.Drawing.Point(772, 2);
			this.txt_versiones.Margin = new System.Windows.Forms.Padding(2);
			this.txt_versiones.MaxLength = 9;
			this.txt_versiones.Name = "txt_versiones";
			this.txt_versiones.NullText = "0";
			this.txt_versiones.ReadOnly = true;
			this.txt_versiones.Size = new System.Drawing.Size(26, 20);
			this.txt_versiones.TabIndex = 465;
			this.txt_versiones.TabStop = false;
			this.txt_versiones.Tag = null;
			this.txt_versiones.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_versiones.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_versiones.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_versiones.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// label10
			// 
			this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label10.Location = new System.Drawing.Point(704, 2);
			this.label10.Margin = new System.Windows.Forms.Padding(2);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(64, 20);
			this.label10.TabIndex = 464;
			this.label10.Text = "Versiones:";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_hdigitacion
			// 
			this.txt_hdigitacion.AutoSize = false;
			this.txt_hdigitacion.BackColor = System.Drawing.SystemColors.Control;
			this.txt_hdigitacion.Calendar.DayNameLength = 1;
			this.txt_hdigitacion.CustomFormat = "HH:mm";
			this.txt_hdigitacion.DisplayFormat.CustomFormat = "HH:mm:ss";
			this.txt_hdigitacion.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_hdigitacion.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_hdigitacion.EditFormat.CustomFormat = "HH:mm";
			this.txt_hdigitacion.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_hdigitacion.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_hdigitacion.EditMask = "##:##";
			this.txt_hdigitacion.ExitOnLastChar = true;
			this.txt_hdigitacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_hdigitacion.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_hdigitacion.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_hdigitacion.Location = new System.Drawing.Point(640, 2);
			this.txt_hdigitacion.Margin = new System.Windows.Forms.Padding(2, 2, 10, 2);
			this.txt_hdigitacion.MaskInfo.AutoTabWhenFilled = true;
			this.txt_hdigitacion.Name = "txt_hdigitacion";
			this.txt_hdigitacion.ReadOnly = true;
			this.txt_hdigitacion.Size = new System.Drawing.Size(52, 20);
			this.txt_hdigitacion.TabIndex = 462;
			this.txt_hdigitacion.TabStop = false;
			this.txt_hdigitacion.Tag = null;
			this.txt_hdigitacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_hdigitacion.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// txt_fdigitacion
			// 
			this.txt_fdigitacion.AutoSize = false;
			this.txt_fdigitacion.BackColor = System.Drawing.SystemColors.Control;
			this.txt_fdigitacion.Calendar.DayNameLength = 1;
			this.txt_fdigitacion.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fdigitacion.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_fdigitacion.EditMask = "##/##/####";
			this.txt_fdigitacion.ExitOnLastChar = true;
			this.txt_fdigitacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fdigitacion.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.txt_fdigitacion.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fdigitacion.Location = new System.Drawing.Point(558, 2);
			this.txt_fdigitacion.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fdigitacion.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fdigitacion.Name = "txt_fdigitacion";
			this.txt_fdigitacion.ReadOnly = true;
			this.txt_fdigitacion.Size = new System.Drawing.Size(78, 20);
			this.txt_fdigitacion.TabIndex = 461;
			this.txt_fdigitacion.TabStop = false;
			this.txt_fdigitacion.Tag = null;
			this.txt_fdigitacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_fdigitacion.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// label8
			// 
			this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label8.Location = new System.Drawing.Point(473, 2);
			this.label8.Margin = new System.Windows.Forms.Padding(2);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(81, 20);
			this.label8.TabIndex = 463;
			this.label8.Text = "Fecha/hora:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_usuario
			// 
			this.txt_usuario.AcceptsEscape = false;
			this.txt_usuario.AutoSize = false;
			this.txt_usuario.BackColor = System.Drawing.SystemColors.Control;
			this.txt_usuario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_usuario.DateTimeInput = false;
			this.txt_usuario.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_usuario.Enabled = false;
			this.txt_usuario.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_usuario.Location = new System.Drawing.Point(327, 2);
			this.txt_usuario.Margin = new System.Windows.Forms.Padding(2, 2, 10, 2);
			this.txt_usuario.MaxLength = 240;
			this.txt_usuario.Name = "txt_usuario";
			this.txt_usuario.NumericInput = false;
			this.txt_usuario.ReadOnly = true;
			this.txt_usuario.Size = new System.Drawing.Size(134, 20);
			this.txt_usuario.TabIndex = 455;
			this.txt_usuario.TabStop = false;
			this.txt_usuario.Tag = null;
			this.txt_usuario.TextDetached = true;
			this.txt_usuario.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_usuario.WordWrap = false;
			// 
			// label9
			// 
			this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label9.Location = new System.Drawing.Point(242, 2);
			this.label9.Margin = new System.Windows.Forms.Padding(2);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(81, 20);
			this.label9.TabIndex = 456;
			this.label9.Text = "Digitado por:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_aprobado
			// 
			this.txt_aprobado.AcceptsEscape = false;
			this.txt_aprobado.AutoSize = false;
			this.txt_aprobado.BackColor = System.Drawing.SystemColors.Control;
			this.txt_aprobado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_aprobado.DateTimeInput = false;
			this.txt_aprobado.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_aprobado.Enabled = false;
			this.txt_aprobado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_aprobado.Location = new System.Drawing.Point(96, 2);
			this.txt_aprobado.Margin = new System.Windows.Forms.Padding(2, 2, 10, 2);
			this.txt_aprobado.MaxLength = 240;
			this.txt_aprobado.Name = "txt_aprobado";
			this.txt_aprobado.NumericInput = false;
			this.txt_aprobado.ReadOnly = true;
			this.txt_aprobado.Size = new System.Drawing.Size(134, 20);
			this.txt_aprobado.TabIndex = 466;
			this.txt_aprobado.TabStop = false;
			this.txt_aprobado.Tag = null;
			this.txt_aprobado.TextDetached = true;
			this.txt_aprobado.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_aprobado.Visible = false;
			this.txt_aprobado.WordWrap = false;
			// 
			// label_aprobado
			// 
			this.label_aprobado.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_aprobado.Location = new System.Drawing.Point(11, 2);
			this.label_aprobado.Margin = new System.Windows.Forms.Padding(2);
			this.label_aprobado.Name = "label_aprobado";
			this.label_aprobado.Size = new System.Drawing.Size(81, 20);
			this.label_aprobado.TabIndex = 467;
			this.label_aprobado.Text = "Aprobado por:";
			this.label_aprobado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_aprobado.Visible = false;
			// 
			// cont_trans_diarios_ver
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(930, 477);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Controls.Add(this.txt_clasificacion);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txt_numero);
			this.Controls.Add(this.txt_tipo);
			this.Controls.Add(this.label_estado);
			this.Controls.Add(this.txt_referencia);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.txt_total_saldo);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.txt_total_creditos);
			this.Controls.Add(this.cmd_cerrar);
			this.Controls.Add(this.txt_concepto);
			this.Controls.Add(this.label_total_unidades);
			this.Controls.Add(this.txt_total_debitos);
			this.Controls.Add(this.grid_detalle);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.Label14);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.txt_fecha);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.C1Label13);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "cont_trans_diarios_ver";
			this.Text = "Contabilidad: Diario contable";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cont_trans_diarios_ver_FormClosed);
			this.Load += new System.EventHandler(this.cont_trans_diarios_ver_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cont_trans_diarios_ver_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.txt_referencia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_total_saldo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_total_creditos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_total_debitos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_tipo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_clasificacion)).EndInit();
			this.flowLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txt_versiones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_hdigitacion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fdigitacion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_usuario)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_aprobado)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
