/*
 * A Windows Forms dialog that collects filters for a stock listing with costs and sends it to a
 * report service. After the form is shown, it fills the range-type list, asks the server for the
 * warehouse list and then loads the installed printers. The print button is enabled only after
 * that server call succeeds. The range-type combo switches between the numeric line fields and the
 * description fields. Each typed line number is resolved through a search that rewrites both the
 * number and its name. Printing builds a query string and report captions from the current
 * selections and hands them, with the chosen printer name, to the report helper.
 */
using Newtonsoft.Json.Linq;
using SamServer;
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace sam3_api
{
	public class inv_rep_listcosteomerc : Form
	{
		public inv_rep_listcosteomerc()
		{
			InitializeComponent();
		}

		private void inv_rep_kardexstock_Load(object sender, EventArgs e)
		{
			// The saved position is per user and per form name. The current position is the
			// fallback when nothing is saved yet.
			base.Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			base.Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
			// The spinner is stopped here; cmd_imprimir_Click starts it again for the duration of
			// a print.
			loadcircle.Stop();
		}

		private void inv_rep_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The position is saved on close so the next Load restores it.
			sam3_core.SaveSettingUsrInt(Name, "left", Left);
			sam3_core.SaveSettingUsrInt(Name, "top", Top);
		}

		/// <summary>
		/// KeyPreview is true in the designer, so this handler sees keys before the focused control
		/// does. Escape and F10 with no modifier route through PerformClick, so the shortcuts run
		/// the same handlers as the buttons.
		/// </summary>
		private void inv_rep_kardexstock_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				// An open list in either combo takes Escape to close it, so the form stays open;
				// the key is still suppressed so it doesn't reach the list as typed input.
				if (combo_rango.DroppedDown || combo_impresora.DroppedDown)
				{
					return;
				}
				cmd_cancelar.PerformClick();
				return;
			}
			else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_imprimir.PerformClick();
			}
		}

		/// <summary>
		/// This is async void and runs after the form is visible, so the server call does not delay
		/// the first paint. Any exception after the await is not caught here.
		/// </summary>
		private async void inv_rep_kardexstock_Shown(object sender, EventArgs e)
		{
			CargarListas();
			// Print stays disabled, as set in the designer, unless this init call succeeds. If it
			// fails, the warehouse combo stays empty and the printer list still loads.
			mod_apiresp modApiresp = await clscom.Api_Get("srv_inv", "inv_reps_general_init", "", true, e_servidor.local);
			bool valido = modApiresp.valido;
			if (valido)
			{
				JObject jobject = JObject.Parse(modApiresp.content);
				CargarBodegas((JArray)jobject["inv_bodegas"]);
				cmd_imprimir.Enabled = true;
			}
			// Printers load whether or not the init call succeeded, because they come from the
			// local machine.
			CargarImpresoras();
			combo_rango.Focus();
		}

		/// <summary>
		/// Each item is "label;code": the semicolon splits it into two columns, and column 1 is
		/// hidden so only the label shows. The print step and RowChange read column 1.
		/// </summary>
		private void CargarListas()
		{
			combo_rango.ClearItems();
			combo_rango.AddItem("LINEA" + ";" + "LINEA");
			combo_rango.AddItem("DESCRIPCION" + ";" + "DESCRIPCION");
			combo_rango.Splits[0].DisplayColumns[0].Width = 120;
			combo_rango.Splits[0].DisplayColumns[1].Visible = false;
			combo_rango.SelectedIndex = 0;
		}

		/// <summary>
		/// Any exception inside the loop, such as a missing key, is reported through msgerror_ex
		/// and leaves the combo filled only up to the failing row.
		/// </summary>
		private void CargarBodegas(JArray bodegas)
		{
			try
			{
				combo_bodega.ClearItems();
				// The first row has a blank label and value "0", meaning all warehouses. The print
				// step treats 0 as "no warehouse filter".
				combo_bodega.AddItem(";" + "0");
				foreach (JToken jtoken in bodegas)
				{
					// The label pads the number to two digits and column 1 keeps the raw number.
					// Example: number 3, name "NORTE" gives "03 - NORTE;3".
					combo_bodega.AddItem(Mycls.toint(jtoken["bod_numero"]).ToString("00") + " - " + jtoken["bod_nombre"].ToString() + ";" + jtoken["bod_numero"].ToString());
				}
				combo_bodega.Splits[0].DisplayColumns[1].Visible = false;
				combo_bodega.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
		}

		private void CargarImpresoras()
		{
			combo_impresora.ClearItems();
			// Column 1 marks preview as "V" and installed printers as "G". The print step sends
			// column 0, the visible name.
			combo_impresora.AddItem("[VISTA PRELIMINAR]" + ";" + "V");
			foreach (string impresora in PrinterSettings.InstalledPrinters)
			{
				combo_impresora.AddItem(impresora + ";" + "G");
			}
			combo_impresora.Splits[0].DisplayColumns[0].Width = 250;
			combo_impresora.Splits[0].DisplayColumns[1].Visible = false;
			// Row 0 after sorting is whatever sorts first, so the preview row is then selected
			// by its V key.
			combo_impresora.Sort(0, C1.Win.C1List.SortDirEnum.Ascending);
			combo_impresora.SelectedIndex = 0;
			// Column 1 is searched for an exact "V". Installed printers are all tagged "G", so the
			// only match is the preview row.
			combo_impresora.SelectedIndex = combo_impresora.FindStringExact("V", 0, 1);
		}

		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void cmd_imprimir_Click(object sender, EventArgs e)
		{
			try
			{
				// The button is disabled while the report call runs, so F10 or a second click
				// cannot start another report.
				cmd_imprimir.Enabled = false;
				loadcircle.Start();
				// Column 1 holds the hidden range code ("LINEA" or "DESCRIPCION"). It drives both
				// the query and which "desde"/"hasta" parameters are sent.
				string reporte = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
				int bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
				string t = "rango=" + reporte;
				t = t + "&linea1=" + txt_rango1.Value.ToString() + "&linea2=" + txt_rango2.Value.ToString();
				t = t + "&desc1=" + Mycls.apiparamsendclean(txt_rango1_desc.Text) + "&desc2=" + Mycls.apiparamsendclean(txt_rango2_desc.Text);
				// Cost printing is on, zero-stock items are excluded and no row limit is set for
				// this report.
				t = t + "&bod=" + bodega.ToString() + "&impcosto=1&liststockcero=0&limite=0";
				// Report_Init comes before every Report_Addparam call, and Report_PrintExt2 comes
				// last. The captions below are added to the report started here.
				clscom.Report_Init("srv_inv", "inv_reps_listadoexistencia", t, "inv_articulos", "", "", "");
				clscom.Report_Addparam("rango", reporte);
				if (reporte == "LINEA")
				{
					// The format pads positive lines to four digits and prints zero as a blank.
					// Example: 7 gives "0007 NAME", 0 gives "  NAME".
					clscom.Report_Addparam("desde", Mycls.toint(txt_rango1.Value).ToString("0000;-0000; ") + " " + txt_rango1_desc.Text);
					clscom.Report_Addparam("hasta", Mycls.toint(txt_rango2.Value).ToString("0000;-0000; ") + " " + txt_rango2_desc.Text);
				}
				else
				{
					if (reporte == "DESCRIPCION")
					{
						clscom.Report_Addparam("desde", txt_rango1_desc.Text);
						clscom.Report_Addparam("hasta", txt_rango2_desc.Text);
					}
				}
				// The warehouse caption is added only when a specific warehouse is chosen, not for
				// the "all" row.
				if (bodega > 0)
				{
					// The caption is the visible label, for example "03 - NORTE", not the bare
					// number that went into the query.
					clscom.Report_Addparam("bodega", combo_bodega.Text);
				}
				// Column 0 is the visible printer name, so preview is sent as "[VISTA PRELIMINAR]"
				// rather than its "V" code.
				clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
			// This runs after the catch too, so the spinner stops and the button is re-enabled
			// even when printing fails.
			loadcircle.Stop();
			cmd_imprimir.Enabled = true;
		}

		/// <summary>
		/// This handler is shared by the three combos and passes the keys to the common key
		/// processor.
		/// </summary>
		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}

		private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEventSoloEnter(e);
		}

		private void combo_reporte_RowChange(object sender, EventArgs e)
		{
			string rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
			// Inputs are reset only when the range type actually changes. lastrango starts as "",
			// so the first RowChange always sets up the fields.
			if (lastrango != rango)
			{
				if (rango == "LINEA")
				{
					txt_rango1.Enabled = true;
					txt_rango2.Enabled = true;
					txt_rango1_desc.Enabled = false;
					txt_rango2_desc.Enabled = false;
				}
				else
				{
					if (rango == "DESCRIPCION")
					{
						txt_rango1.Enabled = false;
						txt_rango2.Enabled = false;
						txt_rango1_desc.Enabled = true;
						txt_rango2_desc.Enabled = true;
					}
				}
				// Both modes clear all four inputs so values from the other mode are never sent.
				txt_rango1.Value = 0;
				txt_rango2.Value = 0;
				txt_rango1_desc.Text = "";
				txt_rango2_desc.Text = "";
				lastrango = rango;
			}
		}

		/// <summary>
		/// F5 opens the line list only while the numeric fields are enabled, which is LINEA mode.
		/// Other keys go to the Enter helper.
		/// </summary>
		private void txt_rango1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango1.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				mod_inv_lineas_mini modInvLineasMini = clscom.Lista_Lineas();
				if (modInvLineasMini.encontrado == 1)
				{
					txt_rango1.Value = modInvLineasMini.linea_num;
					txt_rango1_desc.Text = modInvLineasMini.linea_nombre;
					// Both lastrango values are set to the picked line so neither Validating
					// handler searches it again.
					lastrango1 = modInvLineasMini.linea_num;
					lastrango2 = modInvLineasMini.linea_num;
					txt_rango2.Value = modInvLineasMini.linea_num;
					txt_rango2_desc.Text = modInvLineasMini.linea_nombre;
					// TAB moves focus on, which fires Validating. The lastrango values set above
					// make that pass skip the search.
					System.Windows.Forms.SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}

		private async void txt_rango1_Validating(object sender, CancelEventArgs e)
		{
			// The search runs only when the number differs from the last resolved one. This keeps
			// repeated focus changes from querying again.
			if (lastrango1 != Mycls.toint(txt_rango1.Value))
			{
				mod_inv_lineas_mini modInvLineasMini = await clscom.Search_Linea(txt_rango1.Value, false);
				// The control is rewritten with the line the search returned, so lastrango1 always
				// matches what is displayed.
				txt_rango1.Value = modInvLineasMini.linea_num;
				txt_rango1_desc.Text = modInvLineasMini.linea_nombre;
				lastrango1 = modInvLineasMini.linea_num;
				// The end of the range is reset to the start line, so a single-line range is the
				// default after every new start value.
				txt_rango2.Value = modInvLineasMini.linea_num;
				txt_rango2_desc.Text = modInvLineasMini.linea_nombre;
				txt_rango2.Focus();
				txt_rango2.SelectAll();
			}
		}

		/// <summary>
		/// The guard reads txt_rango1.Enabled. RowChange enables and disables both line fields
		/// together, so this still tracks LINEA mode. Unlike the start field, a pick here leaves
		/// the start of the range unchanged.
		/// </summary>
		private void txt_rango2_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango1.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				mod_inv_lineas_mini modInvLineasMini = clscom.Lista_Lineas();
				if (modInvLineasMini.encontrado == 1)
				{
					txt_rango2.Value = modInvLineasMini.linea_num;
					txt_rango2_desc.Text = modInvLineasMini.linea_nombre;
					lastrango2 = modInvLineasMini.linea_num;
					System.Windows.Forms.SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}

		/// <summary>
		/// Unlike the start field, resolving the end line does not touch the start line or move
		/// focus.
		/// </summary>
		private async void txt_rango2_Validating(object sender, CancelEventArgs e)
		{
			// The same guard as the start field applies: an unchanged number triggers no search.
			if (lastrango2 != Mycls.toint(txt_rango2.Value))
			{
				mod_inv_lineas_mini modInvLineasMini = await clscom.Search_Linea(txt_rango2.Value, false);
				txt_rango2.Value = modInvLineasMini.linea_num;
				txt_rango2_desc.Text = modInvLineasMini.linea_nombre;
				lastrango2 = modInvLineasMini.linea_num;
			}
		}

		/// <summary>
		/// F5 opens the stock article list, and the chosen description is copied in as text.
		/// Description fields run no search on Validating.
		/// </summary>
		private void txt_rango1_desc_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango1_desc.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				mod_inv_articulos_mini modInvArticulosMini = clscom.Lista_ArticulosStock(0, "");
				if (modInvArticulosMini.encontrado == 1)
				{
					txt_rango1_desc.Text = modInvArticulosMini.art_descripcion;
					System.Windows.Forms.SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}

		/// <summary>
		/// This mirrors the start description field but writes only the end of the range.
		/// </summary>
		private void txt_rango2_desc_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango2_desc.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				mod_inv_articulos_mini modInvArticulosMini = clscom.Lista_ArticulosStock(0, "");
				if (modInvArticulosMini.encontrado == 1)
				{
					txt_rango2_desc.Text = modInvArticulosMini.art_descripcion;
					System.Windows.Forms.SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}

		/// <summary>
		/// Components in the container are disposed only on an explicit Dispose, not from the
		/// finalizer path.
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
		/// Designer-built layout and event wiring. The settings the code relies on are: the print
		/// button starts disabled, KeyPreview is true, and the numeric fields have MaxLength 9,
		/// which caps typed values at 999,999,999, inside int range for toint.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_rep_listcosteomerc));
            this.Label1 = new System.Windows.Forms.Label();
            this.combo_rango = new C1.Win.C1List.C1Combo();
            this.Label7 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.txt_rango2_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_rango2 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_rango1_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_rango1 = new C1.Win.C1Input.C1NumericEdit();
            this.combo_bodega = new C1.Win.C1List.C1Combo();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.combo_rango)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodega)).BeginInit();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(11, 13);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(110, 20);
            this.Label1.TabIndex = 364;
            this.Label1.Text = "Rango:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_rango
            // 
            this.combo_rango.AllowColMove = false;
            this.combo_rango.AllowSort = false;
            this.combo_rango.AutoCompletion = true;
            this.combo_rango.AutoSize = false;
            this.combo_rango.Caption = "";
            this.combo_rango.CaptionHeight = 17;
            this.combo_rango.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_rango.ColumnCaptionHeight = 17;
            this.combo_rango.ColumnFooterHeight = 17;
            this.combo_rango.ColumnHeaders = false;
            this.combo_rango.ContentHeight = 14;
            this.combo_rango.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_rango.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_rango.EditorBackColor = System.Drawing.Color.White;
            this.combo_rango.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_rango.ExtendRightColumn = true;
            this.combo_rango.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_rango.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_rango.Images"))));
            this.combo_rango.KeepForeColor = true;
            this.combo_rango.LimitToList = true;
            this.combo_rango.Location = new System.Drawing.Point(125, 13);
            this.combo_rango.Margin = new System.Windows.Forms.Padding(2);
            this.combo_rango.MatchEntryTimeout = ((long)(2000));
            this.combo_rango.MaxDropDownItems = ((short)(10));
            this.combo_rango.MaxLength = 32767;
            this.combo_rango.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_rango.Name = "combo_rango";
            this.combo_rango.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_rango.Size = new System.Drawing.Size(144, 20);
            this.combo_rango.SuperBack = true;
            this.combo_rango.TabIndex = 0;
            this.combo_rango.RowChange += new System.EventHandler(this.combo_reporte_RowChange);
            this.combo_rango.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_rango.PropBag = resources.GetString("combo_rango.PropBag");
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(11, 37);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(110, 20);
            this.Label7.TabIndex = 361;
            this.Label7.Text = "Línea inicial:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(392, 2);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 360;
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
            this.combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_impresora.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_impresora.Images"))));
            this.combo_impresora.LimitToList = true;
            this.combo_impresora.Location = new System.Drawing.Point(125, 109);
            this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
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
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(11, 109);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(110, 20);
            this.Label4.TabIndex = 357;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(11, 61);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(110, 20);
            this.Label3.TabIndex = 356;
            this.Label3.Text = "Línea final:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(293, 156);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 8;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.Enabled = false;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Location = new System.Drawing.Point(98, 156);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 7;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // txt_rango2_desc
            // 
            this.txt_rango2_desc.AcceptsEscape = false;
            this.txt_rango2_desc.AutoSize = false;
            this.txt_rango2_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_rango2_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_rango2_desc.DateTimeInput = false;
            this.txt_rango2_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_rango2_desc.Enabled = false;
            this.txt_rango2_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rango2_desc.Location = new System.Drawing.Point(184, 61);
            this.txt_rango2_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_rango2_desc.MaxLength = 240;
            this.txt_rango2_desc.Name = "txt_rango2_desc";
            this.txt_rango2_desc.NumericInput = false;
            this.txt_rango2_desc.Size = new System.Drawing.Size(238, 20);
            this.txt_rango2_desc.TabIndex = 4;
            this.txt_rango2_desc.Tag = null;
            this.txt_rango2_desc.TextDetached = true;
            this.txt_rango2_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_rango2_desc.WordWrap = false;
            this.txt_rango2_desc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango2_desc_KeyDown);
            // 
            // txt_rango2
            // 
            this.txt_rango2.AcceptsEscape = false;
            this.txt_rango2.AutoSize = false;
            this.txt_rango2.BackColor = System.Drawing.Color.White;
            this.txt_rango2.CustomFormat = "0";
            this.txt_rango2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_rango2.DisplayFormat.CustomFormat = "0;-0; ";
            this.txt_rango2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_rango2.EditFormat.CustomFormat = "#########";
            this.txt_rango2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_rango2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rango2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_rango2.Location = new System.Drawing.Point(125, 61);
            this.txt_rango2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_rango2.MaxLength = 9;
            this.txt_rango2.Name = "txt_rango2";
            this.txt_rango2.NullText = "0";
            this.txt_rango2.Size = new System.Drawing.Size(55, 20);
            this.txt_rango2.TabIndex = 3;
            this.txt_rango2.Tag = null;
            this.txt_rango2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rango2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_rango2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_rango2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_rango2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango2_KeyDown);
            this.txt_rango2.Validating += new System.ComponentModel.CancelEventHandler(this.txt_rango2_Validating);
            // 
            // txt_rango1_desc
            // 
            this.txt_rango1_desc.AcceptsEscape = false;
            this.txt_rango1_desc.AutoSize = false;
            this.txt_rango1_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_rango1_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_rango1_desc.DateTimeInput = false;
            this.txt_rango1_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_rango1_desc.Enabled = false;
            this.txt_rango1_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rango1_desc.Location = new System.Drawing.Point(184, 37);
            this.txt_rango1_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_rango1_desc.MaxLength = 240;
            this.txt_rango1_desc.Name = "txt_rango1_desc";
            this.txt_rango1_desc.NumericInput = false;
            this.txt_rango1_desc.Size = new System.Drawing.Size(238, 20);
            this.txt_rango1_desc.TabIndex = 2;
            this.txt_rango1_desc.Tag = null;
            this.txt_rango1_desc.TextDetached = true;
            this.txt_rango1_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_rango1_desc.WordWrap = false;
            this.txt_rango1_desc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango1_desc_KeyDown);
            // 
            // txt_rango1
            // 
            this.txt_rango1.AcceptsEscape = false;
            this.txt_rango1.AutoSize = false;
            this.txt_rango1.BackColor = System.Drawing.Color.White;
            this.txt_rango1.CustomFormat = "0";
            this.txt_rango1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_rango1.DisplayFormat.CustomFormat = "0;-0; ";
            this.txt_rango1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_rango1.EditFormat.CustomFormat = "#########";
            this.txt_rango1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_rango1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rango1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_rango1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_rango1.Location = new System.Drawing.Point(125, 37);
            this.txt_rango1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_rango1.MaxLength = 9;
            this.txt_rango1.Name = "txt_rango1";
            this.txt_rango1.NullText = "0";
            this.txt_rango1.Size = new System.Drawing.Size(55, 20);
            this.txt_rango1.TabIndex = 1;
            this.txt_rango1.Tag = null;
            this.txt_rango1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_rango1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_rango1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_rango1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_rango1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango1_KeyDown);
            this.txt_rango1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_rango1_Validating);
            // 
            // combo_bodega
            // 
            this.combo_bodega.AllowColMove = false;
            this.combo_bodega.AllowSort = false;
            this.combo_bodega.AutoCompletion = true;
            this.combo_bodega.AutoSize = false;
            this.combo_bodega.Caption = "";
            this.combo_bodega.CaptionHeight = 17;
            this.combo_bodega.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_bodega.ColumnCaptionHeight = 17;
            this.combo_bodega.ColumnFooterHeight = 17;
            this.combo_bodega.ColumnHeaders = false;
            this.combo_bodega.ContentHeight = 14;
            this.combo_bodega.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_bodega.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_bodega.EditorBackColor = System.Drawing.Color.White;
            this.combo_bodega.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_bodega.ExtendRightColumn = true;
            this.combo_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_bodega.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_bodega.Images"))));
            this.combo_bodega.KeepForeColor = true;
            this.combo_bodega.LimitToList = true;
            this.combo_bodega.Location = new System.Drawing.Point(125, 85);
            this.combo_bodega.Margin = new System.Windows.Forms.Padding(2);
            this.combo_bodega.MatchEntryTimeout = ((long)(2000));
            this.combo_bodega.MaxDropDownItems = ((short)(10));
            this.combo_bodega.MaxLength = 32767;
            this.combo_bodega.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_bodega.Name = "combo_bodega";
            this.combo_bodega.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_bodega.Size = new System.Drawing.Size(250, 20);
            this.combo_bodega.SuperBack = true;
            this.combo_bodega.TabIndex = 5;
            this.combo_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_bodega.PropBag = resources.GetString("combo_bodega.PropBag");
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(11, 85);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 20);
            this.label5.TabIndex = 368;
            this.label5.Text = "Bodega:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // inv_rep_listcosteomerc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 197);
            this.Controls.Add(this.combo_bodega);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_rango2_desc);
            this.Controls.Add(this.txt_rango2);
            this.Controls.Add(this.txt_rango1_desc);
            this.Controls.Add(this.txt_rango1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.combo_rango);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_imprimir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "inv_rep_listcosteomerc";
            this.Text = "Stock: Costeo de mercadería";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_rep_kardexstock_FormClosed);
            this.Load += new System.EventHandler(this.inv_rep_kardexstock_Load);
            this.Shown += new System.EventHandler(this.inv_rep_kardexstock_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_rep_kardexstock_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_rango)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rango1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodega)).EndInit();
            this.ResumeLayout(false);

		}

		/// <summary>
		/// This is the last start line number resolved or picked. It begins at 0, so a start field
		/// still at 0 triggers no search until a different number is entered.
		/// </summary>
		private int lastrango1;

		/// <summary>
		/// This is the end-field counterpart of lastrango1, updated by both F5 handlers and by the
		/// end field's search.
		/// </summary>
		private int lastrango2;

		private IContainer components;

		internal Label Label1;

		internal C1.Win.C1List.C1Combo combo_rango;

		internal Label Label7;

		internal tormerix.sam_spinner loadcircle;

		internal C1.Win.C1List.C1Combo combo_impresora;

		internal Label Label4;

		internal Label Label3;

		internal tormerix.sam_button cmd_cancelar;

		internal tormerix.sam_button cmd_imprimir;

		internal C1.Win.C1Input.C1TextBox txt_rango2_desc;

		internal C1.Win.C1Input.C1NumericEdit txt_rango2;

		internal C1.Win.C1Input.C1TextBox txt_rango1_desc;

		internal C1.Win.C1Input.C1NumericEdit txt_rango1;

		internal C1.Win.C1List.C1Combo combo_bodega;

		internal Label label5;

		/// <summary>
		/// This is the range code last applied by RowChange. Reselecting the same code leaves the
		/// inputs as they are.
		/// </summary>
		private string lastrango = "";

		/// <summary>
		/// One API client serves this form for the init call, the line and article lookups, and the
		/// report calls.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();
	}
}
