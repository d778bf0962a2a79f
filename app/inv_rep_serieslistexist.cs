/*
 * Runs a server-side check of series and lot stock up to a cutoff date, optionally filtered by
 * line, warehouse and article, then prints the resulting listing. Shown loads the init data and
 * enables printing. A print click posts the job with a fresh session key and starts the timer. The
 * timer polls the job status by pid and passes each state to ProcesaMensaje, whose "END" branch
 * calls PrintReport with the same session. The steps share state through sesion, label_pid.Text
 * and m_procesando.
 */
using C1.Win.C1Input;
using C1.Win.C1List;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace sam3_api
{
	public class inv_rep_serieslistexist : Form
	{
		private IContainer components;
		internal Label Label7;
		internal tormerix.sam_spinner loadcircle;
		internal C1Combo combo_impresora;
		internal Label Label4;
		internal tormerix.sam_button cmd_cancelar;
		internal tormerix.sam_button cmd_imprimir;
		internal C1Combo combo_bodega;
		internal Label label5;
		internal C1DateEdit txt_fechacorte;
		internal Label label2;
		internal C1Combo combo_linea;
		internal C1TextBox txt_articulo;
		internal C1TextBox txt_descripcion;
		internal Label label1;
		internal Label label_usuario;
		internal Label label_pid;
		internal tormerix.sam_progress ProgressBarX1;
		internal C1Label label_mensaje;
		internal Timer timer_percent;

		/// <summary>
		/// Report session key, replaced on each print click and read again by PrintReport, so the
		/// run and the print refer to the same rows.
		/// </summary>
		private string sesion = "";
		/// <summary>
		/// Helper for every server call, list load, message box and report call on this form.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();
		public inv_rep_serieslistexist()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Restores the position saved by FormClosed under the form's Name, falling back to the
		/// current Left and Top when nothing is stored.
		/// </summary>
		private void inv_rep_kardexstock_Load(object sender, EventArgs e)
		{
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
			loadcircle.Stop();
			// Starts with an empty Tag so the first Validating compares against "" instead of
			// null.
			txt_articulo.Tag = "";
		}
		/// <summary>
		/// Persists the window position for the next Load.
		/// </summary>
		private void inv_rep_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(Name, "left", Left);
			sam3_core.SaveSettingUsrInt(Name, "top", Top);
		}

		/// <summary>
		/// KeyPreview is true, so the form sees these keys before the focused control; modifier
		/// combinations fall through untouched.
		/// </summary>
		private void inv_rep_kardexstock_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				// Escape closes the form only when no dropdown is open, so it first just closes an
				// open list.
				if (!(combo_linea.DroppedDown) && !(combo_bodega.DroppedDown) && !(combo_impresora.DroppedDown))
				{
					cmd_cancelar.PerformClick();
				}
			}
			else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_imprimir.PerformClick();
			}
		}
		/// <summary>
		/// Runs once the form is visible; the printer list is loaded even when the init call fails.
		/// </summary>
		private async void inv_rep_kardexstock_Shown(object sender, EventArgs e)
		{
			txt_fechacorte.Value = DateTime.Now.Date;
			var x = await clscom.Api_Get("srv_inv", "inv_reps_general_init", "", true, e_servidor.local);
			if (x.valido == true)
			{
				Newtonsoft.Json.Linq.JObject u = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(x.content);
				// The server's current date replaces the local date set above; if the init call
				// fails the local date stays and printing remains disabled.
				txt_fechacorte.Value = Mycls.todate(u["config"].First["FECHAACTUAL"]);
				clscom.App_CargarLineas((Newtonsoft.Json.Linq.JArray)u["inv_lineas"], combo_linea, true);
				clscom.App_CargarBodegas((Newtonsoft.Json.Linq.JArray)u["inv_bodegas"], combo_bodega, true);
				cmd_imprimir.Enabled = true;
			}
			clscom.App_CargarImpresoras(combo_impresora);
			combo_linea.Focus();
		}
		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Starts the job and returns at once; progress and printing continue from
		/// timer_percent_Tick. If Api_Post reports failure, the inputs stay enabled and no polling
		/// starts.
		/// </summary>
		private async void cmd_imprimir_Click(object sender, EventArgs e)
		{
			try
			{
				loadcircle.Start();
				// A new session key is taken for each run; PrintReport sends the same value, so
				// the print reads the rows produced by this job.
				sesion = clscom.Report_GetUniqueSesion();
				// Column 1 of each combo holds the numeric id; PrintReport reads the same column
				// to decide which filters to label.
				var bodega = Mycls.toint(combo_bodega.Columns[1].CellValue((short)combo_bodega.SelectedIndex));
				var linea = Mycls.toint(combo_linea.Columns[1].CellValue((short)combo_linea.SelectedIndex));
				label_mensaje.Text = "Ejecutando proceso de verificación de series...";
				var p = Mycls.todate(txt_fechacorte.Value);
				// A line or warehouse id of 0 is sent as is; only PrintReport treats values above
				// 0 as a set filter.
				var param = "sesion=" + sesion + "&linea=" + linea + "&bod=" + bodega;
				// The article code is appended unescaped; it is uppercase and at most 17
				// characters by the text box settings.
				param = param + "&art=" + txt_articulo.Text + "&fechacorte=" + p.ToString("yyyy-MM-dd");
				var x = await clscom.Api_Post(null, "srv_inv", "inv_series_listexistxfecha_runasync", param, true, e_servidor.local);
				if (x.valido == true)
				{
					// The call returns the job id as text, which the timer sends back as pid to
					// query progress.
					label_pid.Text = x.content;
					label_mensaje.Text = "PROCESANDO: ... ";
					label_usuario.Text = sam3_core.m_usersession.usuario;
					ProgressBarX1.Value = 0;
					// Inputs are locked before the timer is enabled, so the filters cannot change
					// while the job uses them.
					IniciarProceso(true);
					timer_percent.Enabled = true;
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
			// m_procesando is true only while a status poll is awaited, so the spinner is stopped
			// here unless a tick is running at this moment. A started job stops it later through
			// ProcesaMensaje.
			if (m_procesando == false)
			{
				loadcircle.Stop();
			}
		}
		/// <summary>
		/// Shared KeyDown handler wired to the three combos and the date edit; the key handling
		/// itself lives in sam3_core.
		/// </summary>
		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}
		private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEventSoloEnter(e);
		}
		/// <summary>
		/// F5 opens the article picker. Setting Tag to the picked code makes the following
		/// Validating see no change, so it skips a second lookup.
		/// </summary>
		private void txt_articulo_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				SamServer.mod_inv_articulos_mini x = clscom.Lista_ArticulosStock(0, "");
				if (x.encontrado == 1)
				{
					txt_articulo.Text = x.art_codigo;
					txt_descripcion.Text = x.art_descripcion;
					txt_articulo.Tag = txt_articulo.Text;
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}
		/// <summary>
		/// The Tag keeps the last validated code; a lookup runs only when the text changed. An
		/// unknown code clears the field, and the description is taken from the lookup result
		/// either way.
		/// </summary>
		private async void txt_articulo_Validating(object sender, CancelEventArgs e)
		{
			// Example: Tag "A1" and text "A1" skips the call; text "B2" runs the search, and if B2
			// is not found both text and Tag end up "".
			if (txt_articulo.Tag.ToString() != txt_articulo.Text)
			{
				var x = await clscom.Search_Articulo(txt_articulo.Text, 0, false);
				if (x.encontrado != 1)
				{
					txt_articulo.Text = "";
				}
				txt_descripcion.Text = x.art_descripcion;
			}
			txt_articulo.Tag = txt_articulo.Text;
		}

		/// <summary>
		/// Set only by timer_percent_Tick around its status request; cmd_imprimir_Click reads it to
		/// decide whether to stop the spinner.
		/// </summary>
		private bool m_procesando;
		/// <summary>
		/// Called with true to lock the filters and print button and show the progress widgets, and
		/// with false to undo both; txt_descripcion is read-only and is left as it is.
		/// </summary>
		private void IniciarProceso(bool procesar)
		{
			cmd_imprimir.Enabled = !(procesar);
			combo_linea.Enabled = !(procesar);
			combo_bodega.Enabled = !(procesar);
			combo_impresora.Enabled = !(procesar);
			txt_fechacorte.Enabled = !(procesar);
			txt_articulo.Enabled = !(procesar);
			ProgressBarX1.Visible = procesar;
			label_mensaje.Visible = procesar;
			label_pid.Visible = procesar;
			label_usuario.Visible = procesar;
		}
		/// <summary>
		/// Polled every 2000 ms by the form timer. m_procesando drops ticks that arrive while an
		/// earlier status request is still awaited, so only one request is in flight and a finished
		/// job is never handled twice.
		/// </summary>
		private async void timer_percent_Tick(object eventSender, EventArgs eventArgs)
		{
			try
			{
				if (m_procesando == false)
				{
					m_procesando = true;
					// The pid is the job id that cmd_imprimir_Click stored in label_pid.
					var x = await clscom.Api_Get("srv_inv", "inv_procesos_estado", "pid=" + label_pid.Text, true, e_servidor.local);
					if (x.valido == true)
					{
						// proc_finalizado, proc_error and proc_xcancelar are compared against 0
						// and 1. Any nonzero proc_finalizado counts as finished, and any
						// proc_error other than 1 is treated as no error.
						SamServer.mod_mant_procesos d = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_mant_procesos>(x.content);
						if (d.proc_finalizado == 0)
						{
							ProcesaMensaje("MSG", "PROCESANDO: [" + d.proc_estado1 + "] " + d.proc_estado2, d.proc_porcentaje);
						}
						else
						{
							if (d.proc_error == 1)
							{
								ProcesaMensaje("ENDERROR", "Error procesando: " + d.proc_observacion, 0);
							}
							else
							{
								// A finished job without error reports either completion or user
								// cancellation by proc_xcancelar; both paths go on to "END", so
								// the listing is printed even after a cancel.
								ProcesaMensaje("MSG", ">>>  VERIFICACION " + ((d.proc_xcancelar == 0) ? "FINALIZADO" : "CANCELADO") + " <<<<", 100);
								ProcesaMensaje("END", ((d.proc_xcancelar == 0) ? "Reporte procesado correctamente..." : "Reporte cancelado por usuario..."), 0);
							}
							// Stops polling once proc_finalizado is nonzero, for both error and
							// normal endings.
							timer_percent.Enabled = false;
						}
					}
					// Reset here on normal completion; if the request or deserialization throws,
					// the catch below resets it once the error has been shown.
					m_procesando = false;
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
				m_procesando = false;
			}
		}
		/// <summary>
		/// Dispatches on accion: "MSG" updates text and progress, "END" restores the inputs and
		/// prints, "ERROR" and "ENDERROR" restore the inputs and show the message. An unknown
		/// accion does nothing. prc values above 100 are clamped to 100.
		/// </summary>
		private void ProcesaMensaje(string accion, string mensaje, int prc)
		{
			// On "END" the progress is set before the inputs are restored and PrintReport runs.
			// PrintReport disables the print button itself and enables it again when it finishes.
			if (accion == "END")
			{
				// Only the upper bound is clamped; a negative prc is passed to the progress bar
				// unchanged.
				if (prc > 100)
				{
					ProgressBarX1.Value = 100;
				}
				else
				{
					ProgressBarX1.Value = prc;
				}
				loadcircle.Stop();
				IniciarProceso(false);
				PrintReport();
				combo_linea.Focus();
			}
			if (accion == "ERROR")
			{
				loadcircle.Stop();
				ProgressBarX1.Value = 0;
				label_mensaje.Text = mensaje;
				label_mensaje.ForeColor = System.Drawing.Color.Red;
				IniciarProceso(false);
				combo_linea.Focus();
				clscom.msginfo(mensaje, "");
			}
			if (accion == "ENDERROR")
			{
				loadcircle.Stop();
				ProgressBarX1.Value = 0;
				// Callers run on the UI thread through the WinForms timer, so Invoke runs the
				// update directly on that thread.
				label_mensaje.Invoke(new Action(() =>
				{
					label_mensaje.Text = ">>>  REPORTE PROCESADO CON ERROR  <<<<";
					label_mensaje.ForeColor = System.Drawing.Color.Red;
				}));
				IniciarProceso(false);
				combo_linea.Focus();
				clscom.msginfo(mensaje, "");
			}
			if (accion == "MSG")
			{
				label_mensaje.Invoke(new Action(() =>
				{
					label_mensaje.Text = mensaje;
				}));
				if (prc > 100)
				{
					ProgressBarX1.Value = 100;
				}
				else
				{
					ProgressBarX1.Value = prc;
				}
			}
		}
		
		/// <summary>
		/// Prints the rows the server stored under sesion. Filters appear here only as labels for
		/// the printout, not as query values.
		/// </summary>
		private void PrintReport()
		{
			try
			{
				cmd_imprimir.Enabled = false;
				loadcircle.Start();
				// Print parameters repeat the session and cutoff date; line, warehouse and article
				// are added only as labels, and only when set (id above 0 or non-empty code).
				var p = Mycls.todate(txt_fechacorte.Value);
				var param = "sesion=" + sesion + "&fechacorte=" + p.ToString("yyyy-MM-dd");
				clscom.Report_Init("srv_inv", "inv_series_listexistxfecha_print", param, "inv_stock_series", "", "", "");
				// Example: warehouse id 0 with line id 5 adds only the "linea" label with the line
				// combo's text. A non-empty article adds its description, not its code.
				var x = Mycls.toint(combo_bodega.Columns[1].CellValue((short)combo_bodega.SelectedIndex));
				if (Mycls.toint(combo_linea.Columns[1].CellValue((short)combo_linea.SelectedIndex)) > 0)
				{
					clscom.Report_Addparam("linea", combo_linea.Text);
				}
				if (x > 0)
				{
					clscom.Report_Addparam("bodega", combo_bodega.Text);
				}
				if (txt_articulo.Text != "")
				{
					clscom.Report_Addparam("articulo", txt_descripcion.Text);
				}
				// Column 0 of the printer combo holds the printer name passed to the print call.
				clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue((short)combo_impresora.SelectedIndex).ToString().ToString(), "", true, true);
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
			// Runs after success or a caught error, so the print button is always re-enabled.
			loadcircle.Stop();
			cmd_imprimir.Enabled = true;
		}

		/// <summary>
		/// Disposes the designer container, which holds timer_percent.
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
		/// Designer layout and event wiring. cmd_imprimir starts disabled and is enabled only by a
		/// successful init in Shown. timer_percent is created disabled with a 2000 ms interval, and
		/// only a successful print click enables it.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(inv_rep_serieslistexist));
			Label7 = new Label();
			loadcircle = new tormerix.sam_spinner();
			combo_impresora = new C1Combo();
			Label4 = new Label();
			cmd_cancelar = new tormerix.sam_button();
			cmd_imprimir = new tormerix.sam_button();
			combo_bodega = new C1Combo();
			label5 = new Label();
			txt_fechacorte = new C1DateEdit();
			label2 = new Label();
			combo_linea = new C1Combo();
			txt_articulo = new C1TextBox();
			txt_descripcion = new C1TextBox();
			label1 = new Label();
			label_usuario = new Label();
			label_pid = new Label();
			ProgressBarX1 = new tormerix.sam_progress();
			label_mensaje = new C1Label();
			timer_percent = new Timer(components);
			((ISupportInitialize)combo_impresora).BeginInit();
			((ISupportInitialize)combo_bodega).BeginInit();
			((ISupportInitialize)txt_fechacorte).BeginInit();
			((ISupportInitialize)combo_linea).BeginInit();
			((ISupportInitialize)txt_articulo).BeginInit();
			((ISupportInitialize)txt_descripcion).BeginInit();
			((ISupportInitialize)label_mensaje).BeginInit();
			SuspendLayout();
			// 
			// Label7
			// 
			Label7.BorderStyle = BorderStyle.Fixed3D;
			Label7.Location = new Point(24, 14);
			Label7.Margin = new Padding(2);
			Label7.Name = "Label7";
			Label7.Size = new Size(99, 20);
			Label7.TabIndex = 361;
			Label7.Text = "Línea:";
			Label7.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// loadcircle
			// 
			loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			loadcircle.Location = new Point(456, 2);
			loadcircle.Margin = new Padding(2);
			loadcircle.Name = "loadcircle";
			loadcircle.Size = new Size(72, 64);
			loadcircle.TabIndex = 360;
			loadcircle.TabStop = false;
			// 
			// combo_impresora
			// 
			combo_impresora.AllowColMove = false;
			combo_impresora.AutoCompletion = true;
			combo_impresora.AutoDropDown = true;
			combo_impresora.AutoSize = false;
			combo_impresora.Caption = "";
			combo_impresora.CaptionHeight = 17;
			combo_impresora.CharacterCasing = CharacterCasing.Upper;
			combo_impresora.ColumnCaptionHeight = 17;
			combo_impresora.ColumnFooterHeight = 17;
			combo_impresora.ColumnHeaders = false;
			combo_impresora.ComboStyle = ComboStyleEnum.DropdownList;
			combo_impresora.ContentHeight = 14;
			combo_impresora.DataMode = DataModeEnum.AddItem;
			combo_impresora.DeadAreaBackColor = Color.Empty;
			combo_impresora.EditorBackColor = Color.White;
			combo_impresora.ExtendRightColumn = true;
			combo_impresora.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			combo_impresora.Images.Add(((Image)(resources.GetObject("combo_impresora.Images"))));
			combo_impresora.LimitToList = true;
			combo_impresora.Location = new Point(127, 109);
			combo_impresora.Margin = new Padding(2);
			combo_impresora.MatchEntryTimeout = ((long)(2000));
			combo_impresora.MaxDropDownItems = ((short)(10));
			combo_impresora.MaxLength = 32767;
			combo_impresora.MouseCursor = Cursors.Default;
			combo_impresora.Name = "combo_impresora";
			combo_impresora.RowSubDividerColor = Color.DarkGray;
			combo_impresora.Size = new Size(297, 20);
			combo_impresora.SuperBack = true;
			combo_impresora.TabIndex = 4;
			combo_impresora.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
			// 
			// Label4
			// 
			Label4.BorderStyle = BorderStyle.Fixed3D;
			Label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			Label4.Location = new Point(24, 109);
			Label4.Margin = new Padding(2);
			Label4.Name = "Label4";
			Label4.Size = new Size(99, 20);
			Label4.TabIndex = 357;
			Label4.Text = "Impresora:";
			Label4.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// cmd_cancelar
			// 
			cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
			cmd_cancelar.DialogResult = DialogResult.Cancel;
			cmd_cancelar.ImageIcon = ((tormerix.SamIcon)(13));
			cmd_cancelar.Text = "Cerrar";
			cmd_cancelar.ShortCut = "Esc";
			cmd_cancelar.Location = new Point(314, 191);
			cmd_cancelar.Margin = new Padding(2);
			cmd_cancelar.Name = "cmd_cancelar";
			cmd_cancelar.Size = new Size(92, 32);
			cmd_cancelar.TabIndex = 6;
			cmd_cancelar.Click += new EventHandler(cmd_cancelar_Click);
			// 
			// cmd_imprimir
			// 
			cmd_imprimir.AccessibleRole = AccessibleRole.PushButton;
			cmd_imprimir.Enabled = false;
			cmd_imprimir.ImageIcon = ((tormerix.SamIcon)(45));
			cmd_imprimir.Text = "Imprimir";
			cmd_imprimir.ShortCut = "F10";
			cmd_imprimir.Location = new Point(119, 191);
			cmd_imprimir.Margin = new Padding(2);
			cmd_imprimir.Name = "cmd_imprimir";
			cmd_imprimir.Size = new Size(92, 32);
			cmd_imprimir.TabIndex = 5;
			cmd_imprimir.Click += new EventHandler(cmd_imprimir_Click);
			// 
			// combo_bodega
			// 
			combo_bodega.AllowColMove = false;
			combo_bodega.AllowSort = false;
			combo_bodega.AutoCompletion = true;
			combo_bodega.AutoSize = false;
			combo_bodega.Caption = "";
			combo_bodega.CaptionHeight = 17;
			combo_bodega.CharacterCasing = CharacterCasing.Upper;
			combo_bodega.ColumnCaptionHeight = 17;
			combo_bodega.ColumnFooterHeight = 17;
			combo_bodega.ColumnHeaders = false;
			combo_bodega.ContentHeight = 14;
			combo_bodega.DataMode = DataModeEnum.AddItem;
			combo_bodega.DeadAreaBackColor = Color.Empty;
			combo_bodega.EditorBackColor = Color.White;
			combo_bodega.EditorForeColor = Color.FromArgb(0, 0, 1);
			combo_bodega.ExtendRightColumn = true;
			combo_bodega.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			combo_bodega.Images.Add(((Image)(resources.GetObject("combo_bodega.Images"))));
			combo_bodega.KeepForeColor = true;
			combo_bodega.LimitToList = true;
			combo_bodega.Location = new Point(127, 38);
			combo_bodega.Margin = new Padding(2);
			combo_bodega.MatchEntryTimeout = ((long)(2000));
			combo_bodega.MaxDropDownItems = ((short)(10));
			combo_bodega.MaxLength = 32767;
			combo_bodega.MouseCursor = Cursors.Default;
			combo_bodega.Name = "combo_bodega";
			combo_bodega.RowSubDividerColor = Color.DarkGray;
			combo_bodega.Size = new Size(250, 20);
			combo_bodega.SuperBack = true;
			combo_bodega.TabIndex = 1;
			combo_bodega.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			combo_bodega.PropBag = resources.GetString("combo_bodega.PropBag");
			// 
			// label5
			// 
			label5.BorderStyle = BorderStyle.Fixed3D;
			label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label5.Location = new Point(24, 38);
			label5.Margin = new Padding(2);
			label5.Name = "label5";
			label5.Size = new Size(99, 20);
			label5.TabIndex = 368;
			label5.Text = "Bodega:";
			label5.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// txt_fechacorte
			// 
			txt_fechacorte.AutoSize = false;
			txt_fechacorte.BackColor = Color.White;
			txt_fechacorte.Calendar.DayNameLength = 1;
			txt_fechacorte.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			txt_fechacorte.DisplayFormat.Inherit = ((FormatInfoInheritFlags)(218));
			txt_fechacorte.EditMask = "##/##/####";
			txt_fechacorte.ExitOnLastChar = true;
			txt_fechacorte.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			txt_fechacorte.FormatType = ((FormatTypeEnum)(18));
			txt_fechacorte.ImagePadding = new Padding(0);
			txt_fechacorte.Location = new Point(127, 84);
			txt_fechacorte.MaskInfo.AutoTabWhenFilled = true;
			txt_fechacorte.Name = "txt_fechacorte";
			txt_fechacorte.Size = new Size(91, 20);
			txt_fechacorte.TabIndex = 3;
			txt_fechacorte.Tag = null;
			txt_fechacorte.VerticalAlign = VerticalAlignEnum.Middle;
			txt_fechacorte.VisibleButtons = DropDownControlButtonFlags.DropDown;
			txt_fechacorte.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			// 
			// label2
			// 
			label2.BorderStyle = BorderStyle.Fixed3D;
			label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label2.Location = new Point(24, 62);
			label2.Margin = new Padding(2);
			label2.Name = "label2";
			label2.Size = new Size(99, 20);
			label2.TabIndex = 370;
			label2.Text = "Artículo:";
			label2.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// combo_linea
			// 
			combo_linea.AllowColMove = false;
			combo_linea.AllowSort = false;
			combo_linea.AutoCompletion = true;
			combo_linea.AutoSize = false;
			combo_linea.Caption = "";
			combo_linea.CaptionHeight = 17;
			combo_linea.CharacterCasing = CharacterCasing.Upper;
			combo_linea.ColumnCaptionHeight = 17;
			combo_linea.ColumnFooterHeight = 17;
			combo_linea.ColumnHeaders = false;
			combo_linea.ContentHeight = 14;
			combo_linea.DataMode = DataModeEnum.AddItem;
			combo_linea.DeadAreaBackColor = Color.Empty;
			combo_linea.EditorBackColor = Color.White;
			combo_linea.EditorForeColor = Color.FromArgb(0, 0, 1);
			combo_linea.ExtendRightColumn = true;
			combo_linea.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			combo_linea.Images.Add(((Image)(resources.GetObject("combo_linea.Images"))));
			combo_linea.KeepForeColor = true;
			combo_linea.LimitToList = true;
			combo_linea.Location = new Point(127, 14);
			combo_linea.Margin = new Padding(2);
			combo_linea.MatchEntryTimeout = ((long)(2000));
			combo_linea.MaxDropDownItems = ((short)(10));
			combo_linea.MaxLength = 32767;
			combo_linea.MouseCursor = Cursors.Default;
			combo_linea.Name = "combo_linea";
			combo_linea.RowSubDividerColor = Color.DarkGray;
			combo_linea.Size = new Size(250, 20);
			combo_linea.SuperBack = true;
			combo_linea.TabIndex = 0;
			combo_linea.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			combo_linea.PropBag = resources.GetString("combo_linea.PropBag");
			// 
			// txt_articulo
			// 
			txt_articulo.AcceptsEscape = false;
			txt_articulo.AutoSize = false;
			txt_articulo.BackColor = Color.White;
			txt_articulo.CharacterCasing = CharacterCasing.Upper;
			txt_articulo.DateTimeInput = false;
			txt_articulo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			txt_articulo.Location = new Point(127, 61);
			txt_articulo.Margin = new Padding(1);
			txt_articulo.MaxLength = 17;
			txt_articulo.Name = "txt_articulo";
			txt_articulo.NumericInput = false;
			txt_articulo.Size = new Size(128, 20);
			txt_articulo.TabIndex = 2;
			txt_articulo.Tag = null;
			txt_articulo.TextDetached = true;
			txt_articulo.VerticalAlign = VerticalAlignEnum.Middle;
			txt_articulo.WordWrap = false;
			txt_articulo.KeyDown += new KeyEventHandler(txt_articulo_KeyDown);
			txt_articulo.Validating += new CancelEventHandler(txt_articulo_Validating);
			// 
			// txt_descripcion
			// 
			txt_descripcion.AcceptsEscape = false;
			txt_descripcion.AutoSize = false;
			txt_descripcion.BackColor = Color.White;
			txt_descripcion.CharacterCasing = CharacterCasing.Upper;
			txt_descripcion.DateTimeInput = false;
			txt_descripcion.DisabledForeColor = Color.Black;
			txt_descripcion.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			txt_descripcion.Location = new Point(259, 61);
			txt_descripcion.Margin = new Padding(1);
			txt_descripcion.MaxLength = 240;
			txt_descripcion.Name = "txt_descripcion";
			txt_descripcion.NumericInput = false;
			txt_descripcion.ReadOnly = true;
			txt_descripcion.Size = new Size(253, 20);
			txt_descripcion.TabIndex = 3;
			txt_descripcion.TabStop = false;
			txt_descripcion.Tag = null;
			txt_descripcion.TextDetached = true;
			txt_descripcion.VerticalAlign = VerticalAlignEnum.Middle;
			txt_descripcion.WordWrap = false;
			// 
			// label1
			// 
			label1.BorderStyle = BorderStyle.Fixed3D;
			label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label1.Location = new Point(24, 85);
			label1.Margin = new Padding(2);
			label1.Name = "label1";
			label1.Size = new Size(99, 20);
			label1.TabIndex = 371;
			label1.Text = "Fecha de corte:";
			label1.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// label_usuario
			// 
			label_usuario.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			label_usuario.BorderStyle = BorderStyle.Fixed3D;
			label_usuario.Location = new Point(33, 160);
			label_usuario.Margin = new Padding(2);
			label_usuario.Name = "label_usuario";
			label_usuario.Size = new Size(113, 20);
			label_usuario.TabIndex = 391;
			label_usuario.TextAlign = ContentAlignment.MiddleLeft;
			label_usuario.Visible = false;
			// 
			// label_pid
			// 
			label_pid.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			label_pid.BorderStyle = BorderStyle.Fixed3D;
			label_pid.Location = new Point(33, 139);
			label_pid.Margin = new Padding(2);
			label_pid.Name = "label_pid";
			label_pid.Size = new Size(113, 20);
			label_pid.TabIndex = 390;
			label_pid.Text = "0";
			label_pid.TextAlign = ContentAlignment.MiddleLeft;
			label_pid.Visible = false;
			// 
			// ProgressBarX1
			// 
			ProgressBarX1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			ProgressBarX1.Location = new Point(157, 139);
			ProgressBarX1.Margin = new Padding(2);
			ProgressBarX1.Name = "ProgressBarX1";
			ProgressBarX1.Size = new Size(331, 19);
			ProgressBarX1.TabIndex = 389;
			ProgressBarX1.TabStop = false;
			ProgressBarX1.Text = "ProgressBarX1";
			ProgressBarX1.Visible = false;
			// 
			// label_mensaje
			// 
			label_mensaje.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			label_mensaje.BackColor = SystemColors.Control;
			label_mensaje.BorderStyle = BorderStyle.Fixed3D;
			label_mensaje.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			label_mensaje.Location = new Point(160, 162);
			label_mensaje.Margin = new Padding(1);
			label_mensaje.Name = "label_mensaje";
			label_mensaje.Size = new Size(326, 17);
			label_mensaje.TabIndex = 388;
			label_mensaje.Tag = null;
			label_mensaje.Text = "-";
			label_mensaje.TextAlign = ContentAlignment.MiddleCenter;
			label_mensaje.TextDetached = true;
			label_mensaje.Visible = false;
			// 
			// timer_percent
			// 
			timer_percent.Interval = 2000;
			timer_percent.Tick += new EventHandler(timer_percent_Tick);
			// 
			// inv_rep_serieslistexist
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(528, 231);
			Controls.Add(label_usuario);
			Controls.Add(label_pid);
			Controls.Add(ProgressBarX1);
			Controls.Add(label_mensaje);
			Controls.Add(label1);
			Controls.Add(txt_articulo);
			Controls.Add(txt_descripcion);
			Controls.Add(combo_linea);
			Controls.Add(label2);
			Controls.Add(txt_fechacorte);
			Controls.Add(combo_bodega);
			Controls.Add(label5);
			Controls.Add(loadcircle);
			Controls.Add(Label7);
			Controls.Add(combo_impresora);
			Controls.Add(Label4);
			Controls.Add(cmd_cancelar);
			Controls.Add(cmd_imprimir);
			FormBorderStyle = FormBorderStyle.Fixed3D;
			Icon = ((Icon)(resources.GetObject("$this.Icon")));
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "inv_rep_serieslistexist";
			Text = "Stock: Listado existencia de series/lotes";
			FormClosed += new FormClosedEventHandler(inv_rep_kardexstock_FormClosed);
			Load += new EventHandler(inv_rep_kardexstock_Load);
			Shown += new EventHandler(inv_rep_kardexstock_Shown);
			KeyDown += new KeyEventHandler(inv_rep_kardexstock_KeyDown);
			((ISupportInitialize)combo_impresora).EndInit();
			((ISupportInitialize)combo_bodega).EndInit();
			((ISupportInitialize)txt_fechacorte).EndInit();
			((ISupportInitialize)combo_linea).EndInit();
			((ISupportInitialize)txt_articulo).EndInit();
			((ISupportInitialize)txt_descripcion).EndInit();
			((ISupportInitialize)label_mensaje).EndInit();
			ResumeLayout(false);
		}
	}
}
