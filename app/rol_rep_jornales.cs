/*
 * A form that gathers a date range, optional branch, department and employee codes and a printer,
 * then has the server build and print a report. On Shown, one server call returns the branch and
 * department tables and the default dates. The F5 pick lists and the Validated searches of the
 * code fields both read from those tables. Each code field keeps its last accepted code in Tag,
 * and both paths write Tag, Value and description together. Printing sends the filters as a query
 * string while the whole form is disabled.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SamServer;


namespace sam3_api
{
	public class rol_rep_jornales : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// Shared helper behind every server call, pick list, search, printer load and report run
		/// on this form.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();

		/// <summary>
		/// Filled only by a successful Shown call and null until then. The branch F5 list and the
		/// branch search receive it as it stands.
		/// </summary>
		private DataTable dt_sucursales ;
		/// <summary>
		/// Filled the same way as the branch table. It feeds the department F5 list and the
		/// department search.
		/// </summary>
		private DataTable dt_dptos ;

		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.Label Label8;
		internal tormerix.sam_spinner loadcircle;
		internal C1.Win.C1List.C1Combo combo_impresora;
		internal System.Windows.Forms.Label Label4;
		internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
		internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
		internal C1.Win.C1Input.C1Label C1Label13;
		internal C1.Win.C1Input.C1TextBox txt_dpto_desc;
		internal C1.Win.C1Input.C1NumericEdit txt_dpto;
		internal System.Windows.Forms.Label label3;
		internal System.Windows.Forms.Label label2;
		internal C1.Win.C1Input.C1DateEdit txt_fecha2;
		internal C1.Win.C1Input.C1DateEdit txt_fecha1;
		internal System.Windows.Forms.Label label5;
		internal C1.Win.C1Input.C1TextBox txt_empleado_nombre;
		internal C1.Win.C1Input.C1NumericEdit txt_empleado;
		internal System.Windows.Forms.Label label1;
		private tormerix.sam_button cmd_imprimir;
		private tormerix.sam_button cmd_cerrar;

		public rol_rep_jornales() : base()
		{
			InitializeComponent();
		}
		
		private void fact_rep_xvend_resfacts_Load(System.Object sender, System.EventArgs e)
		{
			// The position is read back per user, keyed by the form's Name, falling back to the
			// designer position.
			this.Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			this.Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
			// The spinner stays stopped, so it shows only while a print is running.
			loadcircle.Stop();
			// Tags start at 0 to match the designer's zero Values, so leaving a field untouched
			// triggers no lookup.
			txt_sucursal.Tag = 0;
			txt_dpto.Tag = 0;
			txt_empleado.Tag = 0;
			
		}
		private void fact_rep_xvend_resfacts_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Saves the position read at Load. Renaming the form loses the saved value.
			sam3_core.SaveSettingUsrInt(Name, "left", Left);
			sam3_core.SaveSettingUsrInt(Name, "top", Top);
		}
		
		private void fact_rep_xvend_resfacts_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is on, so this handler sees keys before the focused control.
			if ((e.KeyCode == Keys.Escape) & e.Alt == false & e.Shift == false & e.Control == false)
			{
				// While the printer list is open, Escape is left to close the list instead of the
				// form.
				if (combo_impresora.DroppedDown == false)
				{
					e.SuppressKeyPress = true;
					e.Handled = true;
					// Goes through cmd_cancelar_Click, the same path as clicking the close button.
					cmd_cerrar.PerformClick();
				}
				
			}
			else if (e.KeyCode == Keys.F10 & e.Alt == false & e.Shift == false & e.Control == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				// Runs the full print handler, including disabling and re-enabling the controls.
				cmd_imprimir.PerformClick();
				
			}
		}
		
		/// <summary>
		/// Async so the form stays responsive while the server call runs. The branch and department
		/// tables and the date defaults are filled only when the call succeeds. Otherwise the
		/// lookups get no table.
		/// </summary>
		private async void fact_rep_xvend_resfacts_Shown(System.Object sender, System.EventArgs e)
		{
			CargarListas();
			 
			 System.DateTime fechacierre = System.DateTime.MinValue;

			mod_apiresp retorno;

			// The call is awaited, so the form keeps handling messages until the reply arrives.
			// The empty string means no parameters are sent.
			retorno = await clscom.Api_Get("srv_rol", "rol_rep_general_init", "", true, e_servidor.local);

			if (retorno.valido == true)
			{
				// The reply is one JSON object holding "mant_sucursales", "rol_dptos" and
				// "config". Each table is turned back into JSON text and then read into a
				// DataTable.
				JObject objeto = JsonConvert.DeserializeObject<JObject>(retorno.content);
				 
					dt_sucursales = JsonConvert.DeserializeObject<DataTable>(objeto["mant_sucursales"].ToString());
				dt_dptos = JsonConvert.DeserializeObject<DataTable>(objeto["rol_dptos"].ToString());
				  
				// "config" is read as an array, and only its first row supplies the closing dates.
				fechacierre = Mycls.todate(objeto["config"].First["CIERRE_ROLMENSUAL"] );
				 // Both date fields take their defaults from the server's closing configuration.
				 txt_fecha2.Value= Mycls.todate(objeto["config"].First["CIERRE_ROLJORNAL"] );
				txt_fecha1.Value= Mycls.todate(objeto["config"].First["CIERRE_INIJORNAL"] );
				 // Printers are loaded only on this success path.
				 clscom.App_CargarImpresoras( combo_impresora );
			}

			if (fechacierre.Day == 15)
			{
		 
				 Mycls.dateendofmonth( fechacierre);
				
			}
			else
			{
				
				new System.DateTime( fechacierre.AddDays(1).Year, fechacierre.AddDays(1).Month,15);
				
			}
			
			
			// Starts with no branch filter, with Tag kept equal to Value.
			txt_sucursal.Value = 0;
			txt_sucursal.Tag =0;
			txt_sucursal_desc.Text ="";
			 
			// Focus lands on the start date so the user can overwrite it at once.
			txt_fecha1.Focus();
			txt_fecha1.SelectAll();
		}

        private void CargarListas()
        {
                   
              
        }
		/// <summary>
		/// Wired to the close button, which is also the form's CancelButton.
		/// </summary>
		private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
		{
			
			this.Close();
			
		}

		private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
		{
            // Every top-level control is disabled while the report is built, so the user cannot
            // start a second print.
            enablecontrols( false );
			loadcircle.Start();
			try
			{
				 
				// Both dates go through the shared converter before being formatted.
				System.DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
				
				System.DateTime fecha2 = Mycls.todate(txt_fecha2.Value);

				// For example, an untouched employee field keeps Value 0, so the query carries
				// "empleado=0".
				int numero = Mycls.toint( txt_empleado.Value);
				int sucursal = Mycls.toint( txt_sucursal.Value);
				int dpto = Mycls.toint(txt_dpto.Value);

				// Dates go out as yyyy-MM-dd, so the query does not depend on the user's culture.
				// A zero code for branch, department or employee is passed as it stands.
				string parametros = "suc="+ sucursal.ToString() ;
				parametros += "&dpto="+dpto.ToString();
				parametros += "&fechaini="+fecha1.ToString("yyyy-MM-dd");
				parametros += "&fechafin="+fecha2.ToString("yyyy-MM-dd");
				parametros += "&dpto=" + dpto.ToString () + "&num=0";
                parametros += "&empleado=" + numero.ToString();
                
				// Sets up the report from the service, action, query string and the two report
				// names. The print call below comes after it and uses that setup.
				clscom.Report_Init("srv_rol", "rol_trans_jornales_print", parametros, "rol_jornales_head", "rol_jornales", "", "");
			  

				 // The printer name is taken from the first column of the selected row in the
				 // printer list.
				 clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true );
				
				
				 
			}
			catch (Exception ex)
			{
				// Errors are reported here, and the code below still runs, so the spinner stops
				// and the controls are re-enabled.
				clscom.msgerror_ex(ex,"", "");
			}
            
			loadcircle.Stop();
            enablecontrols(true);
		}


        /// <summary>
        /// Walks only the form's direct children, which on this form are every control. Passing
        /// true also enables the description boxes the designer left disabled, though they stay
        /// ReadOnly.
        /// </summary>
        private void enablecontrols(bool value)
        {
            foreach(Control item in this.Controls)
            {
                item.Enabled = value;
            }
        }
		/// <summary>
		/// Attached to the printer list's KeyDown.
		/// </summary>
		private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Hands key handling to the shared routine. The final argument is passed as true.
			sam3_core.KeysProcessEvent(sender, e, true);
		}
		
		 
		private void txt_fecha1_Validated(System.Object sender, System.EventArgs e)
		{
			
			
		}
		 
		 
	
		/// <summary>
		/// F5 with no modifier opens the branch pick list from the form's table. Any other key goes
		/// to the shared key routine.
		/// </summary>
		private void txt_sucursal_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 & e.Alt == false & e.Control == false & e.Shift == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;

				var itemsucursal = clscom.Lista_SucursalesDT(dt_sucursales);

				// The helpers return encontrado == 1 when the user picked an entry.
				if (itemsucursal.encontrado == 1)
				{

					// Tag is set before Value so the Validated handler that follows sees no change
					// and skips a second lookup.
					txt_sucursal.Tag =  itemsucursal.suc_numero;
					txt_sucursal.Value = itemsucursal.suc_numero;
					txt_sucursal_desc.Text = itemsucursal.suc_descripcion;
					// Moves focus past the code field once a pick is made from the list.
					SendKeys.Send("{TAB}");
				}
				
			}
			else
			{
				sam3_core.KeysProcessEvent(sender, e, true);
			}
		}
		private void txt_sucursal_Validated(System.Object sender, System.EventArgs e)
		{
			 
			// The Tag holds the last code that was accepted, so a lookup runs only when the typed
			// value differs from it.
			if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
			{
				// Tag, Value and description are all overwritten with whatever the search returns.
				var itemsucursal = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);

				 
					txt_sucursal.Tag =  itemsucursal.suc_numero;
					txt_sucursal.Value = itemsucursal.suc_numero;
					txt_sucursal_desc.Text = itemsucursal.suc_descripcion;
				 
				 
			}
		}
		

		/// <summary>
		/// The F5 list is offered only while the field is editable. Unlike branch and department,
		/// this list is built by the helper and not from a table on this form.
		/// </summary>
		private void txt_empleado_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 & e.Alt == false & e.Control == false & e.Shift == false & txt_empleado.ReadOnly == false)
			{
					e.Handled = true;
					e.SuppressKeyPress = true;
					var empleado = clscom.Lista_Empleados( false, true, 0);
					if (empleado.encontrado==1 )
					{
						txt_empleado.Value = empleado.empl_numero ;
						// Tag is set in the same step as Value, so the Validated that follows the
						// Tab sees no change and skips the search.
						txt_empleado.Tag = empleado.empl_numero ;
						txt_empleado_nombre.Text = empleado.empl_nombre_comp;

						SendKeys.Send("{TAB}");
						
					}
				
			}
			else
			{
				sam3_core.KeysProcessEvent(sender, e, true);
			}
		}
		/// <summary>
		/// Async because the employee search is awaited.
		/// </summary>
		private async void txt_empleado_Validated(System.Object sender, System.EventArgs e)
		{
			 
			// Employee codes are compared as long, while branch and department codes are compared
			// as int.
			if (Mycls.tolng(txt_empleado.Tag) != Mycls.tolng(txt_empleado.Value))
			{
				// The search takes the typed value. Its result sets Value and the name, and Tag is
				// set after the if block.
				mod_rol_empleados_mini empleado = await clscom.Search_Empleado(txt_empleado.Value,false,true,0,true);
				 
				 
					txt_empleado.Value = empleado.empl_numero;
					txt_empleado_nombre.Text = empleado.empl_nombre_comp;
				
				 
			}
			// Records the current value as accepted, whether or not it changed, so the next
			// Validated skips the lookup.
			txt_empleado.Tag = Mycls.tolng(txt_empleado.Value);
		}
		
		private void txt_dpto_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Same F5 pattern as the branch field, but the list is built from the department
			// table.
			if (e.KeyCode == Keys.F5 & e.Alt == false & e.Control == false & e.Shift == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				var departamento = clscom.Lista_DepartamentosDT(dt_dptos);

				if (departamento.encontrado == 1)
				{
					 

					   
					// Tag is set before Value for the same reason as in the branch lookup.
					txt_dpto.Tag = departamento.dpto_numero;
					    txt_dpto.Value = departamento.dpto_numero;
					   txt_dpto_desc.Text = departamento.dpto_nombre;  

					SendKeys.Send("{TAB}");
				}
			 
			}
			else
			{
				sam3_core.KeysProcessEvent(sender, e, true);
			}
		}
		private void txt_dpto_Validated(System.Object sender, System.EventArgs e)
		{
			// Runs only when the code was edited since the last accepted value.
			if (Mycls.toint(txt_dpto.Tag) != Mycls.toint(txt_dpto.Value))
			{
				// A code of zero or less means no department filter, so the description is cleared
				// instead of searched.
				if(Mycls.toint( txt_dpto.Value) >0)
				{
					// The search runs against the department table loaded on Shown.
					var departamento = clscom.Search_DepartamentosDT(dt_dptos, txt_dpto.Value,false );
					if (departamento.encontrado == 1)
					{
						 
						txt_dpto.Tag = departamento.dpto_numero;
					    txt_dpto.Value = departamento.dpto_numero;
					    txt_dpto_desc.Text = departamento.dpto_nombre;
					     
					}
					else
					{
					// An unknown code falls back to the last accepted department, leaving the
					// description as it was.
					txt_dpto.Value = Mycls.toint(  txt_dpto.Tag);

					}
					
				}
				else
				{
				 
					// Tag is reset to 0 even if a negative code was typed. A later Validated with
					// the same value runs this branch again.
					txt_dpto.Tag = 0;
					txt_dpto_desc.Text ="";

					
				}
           
			}
		}

		/// <summary>
		/// Frees the designer components container, then the form itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires every handler above: KeyDown on the three code fields and
		/// the printer list, Validated on the code fields, and Load, Shown, FormClosed and KeyDown
		/// on the form. The code fields display zero as a blank through the "00;00; " display
		/// format. Tab order starts on the start date.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_rep_jornales));
			this.Label8 = new System.Windows.Forms.Label();
			this.loadcircle = new tormerix.sam_spinner();
			this.combo_impresora = new C1.Win.C1List.C1Combo();
			this.Label4 = new System.Windows.Forms.Label();
			this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
			this.C1Label13 = new C1.Win.C1Input.C1Label();
			this.txt_dpto_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_dpto = new C1.Win.C1Input.C1NumericEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
			this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
			this.label5 = new System.Windows.Forms.Label();
			this.txt_empleado_nombre = new C1.Win.C1Input.C1TextBox();
			this.txt_empleado = new C1.Win.C1Input.C1NumericEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.cmd_imprimir = new tormerix.sam_button();
			this.cmd_cerrar = new tormerix.sam_button();
			((System.ComponentModel.ISupportInitialize)this.combo_impresora).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_sucursal_desc).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_sucursal).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.C1Label13).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_dpto_desc).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_dpto).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_fecha2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_fecha1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_empleado_nombre).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_empleado).BeginInit();
			this.SuspendLayout();
			// 
			// Label8
			// 
			this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label8.Location = new System.Drawing.Point(12, 61);
			this.Label8.Margin = new System.Windows.Forms.Padding(2);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(92, 20);
			this.Label8.TabIndex = 355;
			this.Label8.Text = "Sucursal:";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// loadcircle
			// 
			this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.loadcircle.Location = new System.Drawing.Point(429, 2);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(72, 64);
			this.loadcircle.TabIndex = 353;
			this.loadcircle.TabStop = false;
			// 
			// combo_impresora
			// 
			this.combo_impresora.AllowColMove = false;
			this.combo_impresora.AutoCompletion = true;
			this.combo_impresora.AutoDropDown = true;
			this.combo_impresora.AutoSize = false;
			this.combo_impresora.Caption = "";
			this.combo_impresora.CaptionHeight = 17;
			this.combo_impresora.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_impresora.ColumnCaptionHeight = 17;
			this.combo_impresora.ColumnFooterHeight = 17;
			this.combo_impresora.ColumnHeaders = false;
			this.combo_impresora.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.combo_impresora.ContentHeight = 14;
			this.combo_impresora.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_impresora.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_impresora.EditorBackColor = System.Drawing.Color.White;
			this.combo_impresora.ExtendRightColumn = true;
			this.combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.combo_impresora.Images.Add((System.Drawing.Image)resources.GetObject("combo_impresora.Images"));
			this.combo_impresora.LimitToList = true;
			this.combo_impresora.Location = new System.Drawing.Point(110, 133);
			this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
			this.combo_impresora.MatchEntryTimeout = 2000L;
			this.combo_impresora.MaxDropDownItems = (short)10;
			this.combo_impresora.MaxLength = 32767;
			this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_impresora.Name = "combo_impresora";
			this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_impresora.Size = new System.Drawing.Size(297, 20);
			this.combo_impresora.SuperBack = true;
			this.combo_impresora.TabIndex = 7;
			this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
			// 
			// Label4
			// 
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.Label4.Location = new System.Drawing.Point(12, 133);
			this.Label4.Margin = new System.Windows.Forms.Padding(2);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(92, 20);
			this.Label4.TabIndex = 350;
			this.Label4.Text = "Impresora:";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_sucursal_desc
			// 
			this.txt_sucursal_desc.AcceptsEscape = false;
			this.txt_sucursal_desc.AutoSize = false;
			this.txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_sucursal_desc.DateTimeInput = false;
			this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_sucursal_desc.Enabled = false;
			this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.txt_sucursal_desc.Location = new System.Drawing.Point(152, 61);
			this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_sucursal_desc.MaxLength = 240;
			this.txt_sucursal_desc.Name = "txt_sucursal_desc";
			this.txt_sucursal_desc.NumericInput = false;
			this.txt_sucursal_desc.ReadOnly = true;
			this.txt_sucursal_desc.Size = new System.Drawing.Size(213, 20);
			this.txt_sucursal_desc.TabIndex = 425;
			this.txt_sucursal_desc.TabStop = false;
			this.txt_sucursal_desc.Tag = null;
			this.txt_sucursal_desc.TextDetached = true;
			this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_sucursal_desc.WordWrap = false;
			// 
			// txt_sucursal
			// 
			this.txt_sucursal.AcceptsEscape = false;
			this.txt_sucursal.AutoSize = false;
			this.txt_sucursal.BackColor = System.Drawing.Color.White;
			this.txt_sucursal.CustomFormat = "0";
			this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
			this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
			this.txt_sucursal.EditFormat.CustomFormat = "00";
			this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
			this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_sucursal.Location = new System.Drawing.Point(110, 61);
			this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
			this.txt_sucursal.MaxLength = 9;
			this.txt_sucursal.Name = "txt_sucursal";
			this.txt_sucursal.NullText = "0";
			this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
			this.txt_sucursal.TabIndex = 3;
			this.txt_sucursal.Tag = null;
			this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
			this.txt_sucursal.Validated += new System.EventHandler(this.txt_sucursal_Validated);
			// 
			// C1Label13
			// 
			this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.C1Label13.Location = new System.Drawing.Point(265, 2);
			this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
			this.C1Label13.Name = "C1Label13";
			this.C1Label13.Size = new System.Drawing.Size(235, 24);
			this.C1Label13.TabIndex = 441;
			this.C1Label13.Tag = null;
			this.C1Label13.Text = ".: Jornales :.";
			this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.C1Label13.TextDetached = true;
			// 
			// txt_dpto_desc
			// 
			this.txt_dpto_desc.AcceptsEscape = false;
			this.txt_dpto_desc.AutoSize = false;
			this.txt_dpto_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_dpto_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_dpto_desc.DateTimeInput = false;
			this.txt_dpto_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_dpto_desc.Enabled = false;
			this.txt_dpto_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.txt_dpto_desc.Location = new System.Drawing.Point(152, 85);
			this.txt_dpto_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_dpto_desc.MaxLength = 240;
			this.txt_dpto_desc.Name = "txt_dpto_desc";
			this.txt_dpto_desc.NumericInput = false;
			this.txt_dpto_desc.ReadOnly = true;
			this.txt_dpto_desc.Size = new System.Drawing.Size(213, 20);
			this.txt_dpto_desc.TabIndex = 449;
			this.txt_dpto_desc.TabStop = false;
			this.txt_dpto_desc.Tag = null;
			this.txt_dpto_desc.TextDetached = true;
			this.txt_dpto_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_dpto_desc.WordWrap = false;
			// 
			// txt_dpto
			// 
			this.txt_dpto.AcceptsEscape = false;
			this.txt_dpto.AutoSize = false;
			this.txt_dpto.BackColor = System.Drawing.Color.White;
			this.txt_dpto.CustomFormat = "0";
			this.txt_dpto.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_dpto.DisplayFormat.CustomFormat = "00;00; ";
			this.txt_dpto.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dpto.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
			this.txt_dpto.EditFormat.CustomFormat = "00";
			this.txt_dpto.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dpto.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
			this.txt_dpto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.txt_dpto.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dpto.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_dpto.Location = new System.Drawing.Point(110, 85);
			this.txt_dpto.Margin = new System.Windows.Forms.Padding(2);
			this.txt_dpto.MaxLength = 9;
			this.txt_dpto.Name = "txt_dpto";
			this.txt_dpto.NullText = "0";
			this.txt_dpto.Size = new System.Drawing.Size(39, 20);
			this.txt_dpto.TabIndex = 4;
			this.txt_dpto.Tag = null;
			this.txt_dpto.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_dpto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_dpto.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_dpto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_dpto_KeyDown);
			this.txt_dpto.Validated += new System.EventHandler(this.txt_dpto_Validated);
			// 
			// label3
			// 
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label3.Location = new System.Drawing.Point(12, 85);
			this.label3.Margin = new System.Windows.Forms.Padding(2);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(92, 20);
			this.label3.TabIndex = 448;
			this.label3.Text = "Departamento:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label2.Location = new System.Drawing.Point(207, 37);
			this.label2.Margin = new System.Windows.Forms.Padding(2);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(43, 20);
			this.label2.TabIndex = 500;
			this.label2.Text = "Hasta:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_fecha2
			// 
			this.txt_fecha2.AutoSize = false;
			this.txt_fecha2.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_fecha2.Calendar.DayNameLength = 1;
			this.txt_fecha2.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha2.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)218;
			this.txt_fecha2.EditMask = "##/##/####";
			this.txt_fecha2.ExitOnLastChar = true;
			this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha2.Location = new System.Drawing.Point(254, 37);
			this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha2.Name = "txt_fecha2";
			this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
			this.txt_fecha2.TabIndex = 1;
			this.txt_fecha2.Tag = null;
			this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			// 
			// txt_fecha1
			// 
			this.txt_fecha1.AutoSize = false;
			this.txt_fecha1.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_fecha1.Calendar.DayNameLength = 1;
			this.txt_fecha1.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha1.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)218;
			this.txt_fecha1.EditMask = "##/##/####";
			this.txt_fecha1.ExitOnLastChar = true;
			this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha1.Location = new System.Drawing.Point(110, 37);
			this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha1.Name = "txt_fecha1";
			this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
			this.txt_fecha1.TabIndex = 0;
			this.txt_fecha1.Tag = null;
			this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			// 
			// label5
			// 
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label5.Location = new System.Drawing.Point(12, 37);
			this.label5.Margin = new System.Windows.Forms.Padding(2);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(92, 20);
			this.label5.TabIndex = 499;
			this.label5.Text = "Fecha desde:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_empleado_nombre
			// 
			this.txt_empleado_nombre.AcceptsEscape = false;
			this.txt_empleado_nombre.AutoSize = false;
			this.txt_empleado_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_empleado_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_empleado_nombre.DateTimeInput = false;
			this.txt_empleado_nombre.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_empleado_nombre.Enabled = false;
			this.txt_empleado_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.txt_empleado_nombre.Location = new System.Drawing.Point(168, 109);
			this.txt_empleado_nombre.Margin = new System.Windows.Forms.Padding(2);
			this.txt_empleado_nombre.MaxLength = 240;
			this.txt_empleado_nombre.Name = "txt_empleado_nombre";
			this.txt_empleado_nombre.NumericInput = false;
			this.txt_empleado_nombre.ReadOnly = true;
			this.txt_empleado_nombre.Size = new System.Drawing.Size(305, 20);
			this.txt_empleado_nombre.TabIndex = 503;
			this.txt_empleado_nombre.TabStop = false;
			this.txt_empleado_nombre.Tag = null;
			this.txt_empleado_nombre.TextDetached = true;
			this.txt_empleado_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_empleado_nombre.WordWrap = false;
			// 
			// txt_empleado
			// 
			this.txt_empleado.AcceptsEscape = false;
			this.txt_empleado.AutoSize = false;
			this.txt_empleado.BackColor = System.Drawing.Color.White;
			this.txt_empleado.CustomFormat = "0";
			this.txt_empleado.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_empleado.DisplayFormat.CustomFormat = "0";
			this.txt_empleado.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_empleado.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
			this.txt_empleado.EditFormat.CustomFormat = "#########";
			this.txt_empleado.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_empleado.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
			this.txt_empleado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.txt_empleado.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_empleado.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_empleado.Location = new System.Drawing.Point(110, 109);
			this.txt_empleado.Margin = new System.Windows.Forms.Padding(2);
			this.txt_empleado.MaxLength = 9;
			this.txt_empleado.Name = "txt_empleado";
			this.txt_empleado.NullText = "0";
			this.txt_empleado.Size = new System.Drawing.Size(55, 20);
			this.txt_empleado.TabIndex = 5;
			this.txt_empleado.Tag = null;
			this.txt_empleado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_empleado.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_empleado.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_empleado.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_empleado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_empleado_KeyDown);
			this.txt_empleado.Validated += new System.EventHandler(this.txt_empleado_Validated);
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.label1.Location = new System.Drawing.Point(12, 109);
			this.label1.Margin = new System.Windows.Forms.Padding(2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(92, 20);
			this.label1.TabIndex = 502;
			this.label1.Text = "Empleado:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmd_imprimir
			// 
			this.cmd_imprimir.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_imprimir.FlatAppearance.BorderSize = 0;
			this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_imprimir.Image = null;
			this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
			this.cmd_imprimir.Location = new System.Drawing.Point(107, 180);
			this.cmd_imprimir.Name = "cmd_imprimir";
			this.cmd_imprimir.ShortCut = "F10";
			this.cmd_imprimir.Size = new System.Drawing.Size(94, 32);
			this.cmd_imprimir.TabIndex = 10;
			this.cmd_imprimir.Text = "Imprimir";
			this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
			// 
			// cmd_cerrar
			// 
			this.cmd_cerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cerrar.FlatAppearance.BorderSize = 0;
			this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_cerrar.Image = null;
			this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
			this.cmd_cerrar.Location = new System.Drawing.Point(302, 180);
			this.cmd_cerrar.Name = "cmd_cerrar";
			this.cmd_cerrar.ShortCut = "Esc";
			this.cmd_cerrar.Size = new System.Drawing.Size(90, 32);
			this.cmd_cerrar.TabIndex = 11;
			this.cmd_cerrar.Text = "Cerrar";
			this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			// 
			// rol_rep_jornales
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmd_cerrar;
			this.ClientSize = new System.Drawing.Size(500, 220);
			this.Controls.Add(this.cmd_imprimir);
			this.Controls.Add(this.cmd_cerrar);
			this.Controls.Add(this.txt_empleado_nombre);
			this.Controls.Add(this.txt_empleado);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txt_fecha2);
			this.Controls.Add(this.txt_fecha1);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.txt_dpto_desc);
			this.Controls.Add(this.txt_dpto);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.C1Label13);
			this.Controls.Add(this.txt_sucursal_desc);
			this.Controls.Add(this.txt_sucursal);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.combo_impresora);
			this.Controls.Add(this.Label4);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "rol_rep_jornales";
			this.Text = "Nómina: Impresión de jornales";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_rep_xvend_resfacts_FormClosed);
			this.Load += new System.EventHandler(this.fact_rep_xvend_resfacts_Load);
			this.Shown += new System.EventHandler(this.fact_rep_xvend_resfacts_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_rep_xvend_resfacts_KeyDown);
			((System.ComponentModel.ISupportInitialize)this.combo_impresora).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_sucursal_desc).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_sucursal).EndInit();
			((System.ComponentModel.ISupportInitialize)this.C1Label13).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_dpto_desc).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_dpto).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_fecha2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_fecha1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_empleado_nombre).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_empleado).EndInit();
			this.ResumeLayout(false);
		}
	 
	}
}
