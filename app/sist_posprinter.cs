/*
 * A Windows Forms window for sending test output to a receipt printer. Load restores the window
 * position and FormClosed saves it. Shown fills the port list with three entries and the queue
 * list, then restores the saved start and end sequences and queue name. The raw print button turns
 * the start, text and end fields into bytes through ParseInput and writes them over TCP for an
 * "IP" entry, or calls the reporting library's ESC/POS print for the Windows queue entry. The
 * parse print button fetches a report layout and invoice header from the server and prints them
 * through the same library. Both buttons disable themselves while working and show any exception
 * in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace sam3_api
{
	public class sist_posprinter : System.Windows.Forms.Form
	{
	
		public sist_posprinter() : base()
		{
			
			//Cette appel est requis par le Concepteur Windows Form.
			InitializeComponent();
			
		}
		
		/// <summary>
		/// Each position is read from per-user settings under this form's Name, with the current
		/// Left or Top as the fallback, and FormClosed writes them back under the same keys.
		/// </summary>
		private void sist_compania_data_Load(object sender, EventArgs e)
		{
			
			Left = sam3_core.GetSettingUsrInt(Name, "Ventana_left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "Ventana_top", Top);
		}
		
		private void sist_compania_data_FormClosing(object sender, FormClosingEventArgs e)
		{
		}
		
		private void sist_compania_data_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(Name, "Ventana_left", Left);
			sam3_core.SaveSettingUsrInt(Name, "Ventana_top", Top);
		}
		
		/// <summary>
		/// InitializeComponent sets KeyPreview, so this handler also sees keys pressed inside child
		/// controls. Each shortcut goes through PerformClick so that the button's own Click handler
		/// does the work.
		/// </summary>
		private void sist_compania_data_KeyDown(object sender, KeyEventArgs e)
		{
			// Only the bare key triggers the action, so Escape or F10 pressed with Alt, Shift or
			// Ctrl is left to other handlers.
			if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_cerrar2.PerformClick();
				return;
			}
			else if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_imprimirraw2.PerformClick();
				return;
			}
		}
		
		/// <summary>
		/// Each port entry is a kind and its fields joined by ':', which the print handlers split.
		/// The queue entry has no ':' and is matched whole.
		/// </summary>
		private void sist_compania_data_Shown(object sender, EventArgs e)
		{
			combo_puerto.AddItem("COLA DE WINDOWS");
			combo_puerto.AddItem("IP:192.168.10.130:9100");
			combo_puerto.AddItem("USB:COM5");
			combo_puerto.Splits[0].DisplayColumns[0].Width = 100;
			combo_puerto.SelectedIndex = 0;
			
			clscom.App_CargarImpresoras(combo_cola);
			
			
			// Only inicio and fin are restored here. texto is saved after each successful raw
			// print, but the field always starts empty.
			txt_inicio.Text = sam3_core.GetSettingUsrStr(Name, "inicio", "");
			txt_texto.Text = "";
			// The default end sequence is given as hex escapes in the same syntax that ParseInput
			// reads.
			txt_fin.Text = sam3_core.GetSettingUsrStr(Name, "fin", "<1B>J<C8><1D>V<00>");
			
			string cola = sam3_core.GetSettingUsrStr(Name, "cola", "");
			// Restores the last used queue by exact name. If that name is not in the list, the
			// index is -1 and nothing is selected.
			combo_cola.SelectedIndex = combo_cola.FindStringExact(cola, 0, 0);
			
			
		}
		
		private void cmd_imprimirraw_Click(object sender, EventArgs e)
		{
			// The button is disabled while sending so a second click cannot start a second send.
			// It is enabled again after the catch, so an error does not leave it disabled.
			cmd_imprimirraw2.Enabled = false;
			
			try
			{
				
				brilevia.sam3_reporting reportsource = new brilevia.sam3_reporting();
				// For an entry such as "IP:host:port", the split gives kind, host and port, read
				// as puerto[0], puerto[1] and puerto[2]. "USB:COM5" splits to two parts, matches
				// neither branch below and reaches the NotSupportedException.
				string[] puerto = combo_puerto.Columns[0].CellValue(combo_puerto.SelectedIndex).ToString().Split(':');
				// Windows line breaks are replaced before bare "\n" so that "\r\n" becomes one
				// "<0A>" and not two. A lone '\r' stays in the text.
				string mensaje = txt_texto.Text.Replace("\r\n", "<0A>");
				mensaje = mensaje.Replace("\n", "<0A>");
				if (puerto[0] == "COLA DE WINDOWS")
				{
					string cola = combo_cola.Columns[0].CellValue(combo_cola.SelectedIndex).ToString();
					reportsource.PrintReportEscPos("TICKET");
					// The queue name is saved only after PrintReportEscPos returns, so a print
					// that throws leaves the stored name unchanged.
					sam3_core.SaveSettingUsrStr(this.Name, "cola", cola);
				}
				else if (puerto[0] == "IP")
				{
					// All three fields are converted before the connection opens, so if parsing
					// throws, nothing is sent.
					byte[] inicio = ParseInput(txt_inicio.Text);
					byte[] mensajeb = ParseInput(mensaje);
					byte[] fin_cmds = ParseInput(txt_fin.Text);
					// Start codes, text and end codes are written in that order over one
					// connection, so the start codes reach the printer before the text and the end
					// codes after it. Disposing the client and stream closes the connection once
					// the send is done.
					using (var client = new System.Net.Sockets.TcpClient(puerto[1], Mycls.toint(puerto[2])))
					using (var stream = client.GetStream())
					{
						stream.Write(inicio, 0, inicio.Length);
						stream.Write(mensajeb, 0, mensajeb.Length);
						stream.Write(fin_cmds, 0, fin_cmds.Length);
						stream.Flush();
					}
					
				}
				else
					throw new NotSupportedException("Puerto no soportado: " + puerto[0]);

				// These settings are saved only when the send does not throw. If the send fails,
				// the previous values stay stored.
				sam3_core.SaveSettingUsrStr(this.Name, "inicio", txt_inicio.Text);
				sam3_core.SaveSettingUsrStr(this.Name, "texto", txt_texto.Text);
				sam3_core.SaveSettingUsrStr(this.Name, "fin", txt_fin.Text);
			}
			catch (Exception ex)
			{
				// A refused connection from TcpClient, the unsupported port error and print
				// failures all end here, and execution then continues so the button is enabled
				// again.
				MessageBox.Show(ex.Message);
			}
			
			cmd_imprimirraw2.Enabled = true;
		}

		private async void cmd_imprimirparse_Click(object sender, EventArgs e)
		{
			// Re-enabled after the catch. Because this handler is async, the button stays disabled
			// across the awaited server call.
			cmd_imprimirparse2.Enabled = false;
			
			try
			{

				string puerto = combo_puerto.Columns[0].CellValue(combo_puerto.SelectedIndex).ToString().Split(':')[0];

				byte[] inicio = ParseInput(txt_inicio.Text);
				byte[] fin_cmds = ParseInput(txt_fin.Text);
				string mensaje = txt_texto.Text;

				brilevia.sam3_reporting reportsource = new brilevia.sam3_reporting();
				SamServer.mod_mant_reportdata repdata = new SamServer.mod_mant_reportdata();

				// The request parameters are fixed in this string, so each click asks the server
				// for the same document.
				string strGetT = "tipo=FAC&suc=01&num=11404";
				// The await resumes on the UI thread, so the controls and the message box below
				// can be used directly.
				mod_apiresp resultGetT = await clscom.Api_Get("srv_fact","fact_trans_factura_print",strGetT, true, e_servidor.central);
				// When the response is not valid, nothing is printed and no message is shown.
				if (resultGetT.valido == true)
				{

					Newtonsoft.Json.Linq.JObject joGetT = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(resultGetT.content);

					// Only the first entry of "reportdata" is used. The call throws if that key is
					// missing or empty.
					repdata = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_mant_reportdata>(joGetT["reportdata"].First.ToString());
					if (joGetT["config"] != null)
					{
						Newtonsoft.Json.Linq.JArray jConfig = (Newtonsoft.Json.Linq.JArray)(joGetT["config"]);
					}

					//llenamdo los datos para imprimir
					Newtonsoft.Json.Linq.JArray jfact;
					// The cast throws if fact_fact_head is not an array. A missing key gives null,
					// and that null is passed on to SetDataSources.
					jfact = (Newtonsoft.Json.Linq.JArray)(joGetT["fact_fact_head"]);

					//imprimimos
					reportsource.ParseReportSource(repdata.reportxml);
					reportsource.SetDataSources(jfact, null, null, null);
					reportsource.PrintReportEscPos("TICKET");

				}

			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			
			cmd_imprimirparse2.Enabled = true;
		}

		private void cmd_cerrar_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		/// <summary>
		/// Passes the sender and event unchanged to the shared sam3_core key routine, with true as
		/// the third argument.
		/// </summary>
		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}
		private void EventoSimple_ValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Converts the escape syntax used in the inicio, texto and fin fields into the bytes sent
		/// to the printer. Example: "A&lt;1B&gt;d&lt;03&gt;" gives 0x41, 0x1B, 0x64, 0x03. Empty
		/// input gives an empty array. The escape alternative is tried first, so "&lt;1B&gt;" is
		/// never split into '&lt;', '1', 'B', '&gt;'.
		/// </summary>
		private byte[] ParseInput(string input)
		{
			// Each match is either a two-digit hex escape such as "<1B>", which becomes one raw
			// byte, or any other single character. "." skips '\n', so callers must turn line
			// breaks into "<0A>" first or they are dropped.
			Regex regex = new Regex("<([0-9A-Fa-f]{2})>|.");
			List<byte> resultBytes = new List<byte>();

			foreach (Match match in regex.Matches(input))
			{
				if (match.Groups[1].Success)
				{
					// Base-16 parsing accepts either letter case, so "<1b>" and "<1B>" both give
					// 27.
					byte convertedByte = Convert.ToByte(match.Groups[1].Value, 16);
					resultBytes.Add(convertedByte);
				}
				else
				{
					// Plain characters go out as code page 850 bytes, so for example "ñ" is one
					// byte and not the two bytes UTF-8 would give. A malformed escape such as
					// "<1G>" is not decoded and is sent as its four literal characters.
					resultBytes.AddRange(System.Text.Encoding.GetEncoding(850).GetBytes(match.Value));
				}
			}

			return resultBytes.ToArray();
		}

		private void sam_textbox1_ActionBrowseKeyPressed(object sender, EventArgs e)
		{
			// Runs when sam_textbox1 raises ActionButtonKeyPressed, which InitializeComponent
			// wires with F5 as the hot key.
			clscom.msginfo("F5 Pressed", "");
		}

		private void sam_boton21_Click(object sender, EventArgs e)
		{
			// The label is cleared once it reaches ten characters, and then the next count is
			// appended.
			if (label_test.Text.Length >= 10)
            {
				label_test.Text = "";
            }

			// Example: starting empty, clicks give "1", "12", up to "123456789". At length 9 the
			// next click appends 10, giving "12345678910" with 11 characters. The click after that
			// clears the label and starts again at "1".
			label_test.Text = label_test.Text + (label_test.Text.Length + 1);
		}

        /// <summary>
        /// Because this writes into txt_texto, a later raw print sends these messages along with
        /// the typed text.
        /// </summary>
        private void cmd_imprimirraw_DebugEvent(string obj)
        {
			// New messages are put at the top so the latest one appears first.
			txt_texto.Text = obj + Environment.NewLine + txt_texto.Text;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true, that is, when called from
			// Dispose() and not from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		//Requis par le Concepteur Windows Form

		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.Label Label8;

		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
		/// <summary>
		/// Its rows come from AddItem calls in Shown, which matches DataMode AddItem. Its first
		/// column holds the text that the print handlers split on ':'.
		/// </summary>
		internal C1.Win.C1List.C1Combo combo_puerto;
		/// <summary>
		/// Filled by App_CargarImpresoras in Shown, where the saved queue name is looked up with
		/// FindStringExact.
		/// </summary>
		internal C1.Win.C1List.C1Combo combo_cola;
		internal System.Windows.Forms.Label label1;
		private tormerix.sam_textbox txt_inicio;
		private tormerix.sam_textbox txt_fin;
		private tormerix.sam_textbox txt_texto;
		private Panel panel1;
		internal System.Windows.Forms.Label label2;
		private tormerix.sam_textbox sam_textbox1;
		internal System.Windows.Forms.Label label_test;

		/// <summary>
		/// One API helper per form, used to fill the queue list, call the server and show the F5
		/// message.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();
		private tormerix.sam_button cmd_imprimirparse2;
		private tormerix.sam_button cmd_cerrar2;
		private tormerix.sam_button cmd_actualizar;
		private tormerix.sam_switch sam_switch1;
		private tormerix.sam_button cmd_imprimirraw2;
		private tormerix.sam_button sam_button1;
		//REMARQUE : la procédure suivante est requise par le Concepteur Windows Form
		//Elle peut être modifiée en utilisant le Concepteur Windows Form.  
		//Ne la modifiez pas en utilisant l'éditeur de code.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sist_posprinter));
			this.Label8 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.combo_puerto = new C1.Win.C1List.C1Combo();
			this.combo_cola = new C1.Win.C1List.C1Combo();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.sam_switch1 = new tormerix.sam_switch();
			this.cmd_actualizar = new tormerix.sam_button();
			this.label_test = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.sam_textbox1 = new tormerix.sam_textbox();
			this.txt_fin = new tormerix.sam_textbox();
			this.txt_inicio = new tormerix.sam_textbox();
			this.cmd_imprimirraw2 = new tormerix.sam_button();
			this.cmd_cerrar2 = new tormerix.sam_button();
			this.cmd_imprimirparse2 = new tormerix.sam_button();
			this.txt_texto = new tormerix.sam_textbox();
			this.sam_button1 = new tormerix.sam_button();
			((System.ComponentModel.ISupportInitialize)(this.combo_puerto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_cola)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Label8
			// 
			this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.Label8.Location = new System.Drawing.Point(5, 30);
			this.Label8.Margin = new System.Windows.Forms.Padding(2);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(101, 21);
			this.Label8.TabIndex = 237;
			this.Label8.Text = "Fin:";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label7
			// 
			this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.Label7.Location = new System.Drawing.Point(5, 5);
			this.Label7.Margin = new System.Windows.Forms.Padding(2);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(101, 21);
			this.Label7.TabIndex = 236;
			this.Label7.Text = "Inicio:";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label5
			// 
			this.Label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.Label5.Location = new System.Drawing.Point(6, 122);
			this.Label5.Margin = new System.Windows.Forms.Padding(2);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(101, 20);
			this.Label5.TabIndex = 234;
			this.Label5.Text = "Texto:";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label4
			// 
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.Label4.Location = new System.Drawing.Point(6, 8);
			this.Label4.Margin = new System.Windows.Forms.Padding(2);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(101, 21);
			this.Label4.TabIndex = 233;
			this.Label4.Text = "Puerto:";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// OpenFileDialog1
			// 
			this.OpenFileDialog1.FileName = "OpenFileDialog1";
			// 
			// combo_puerto
			// 
			this.combo_puerto.AllowColMove = false;
			this.combo_puerto.AllowSort = false;
			this.combo_puerto.AutoCompletion = true;
			this.combo_puerto.AutoSize = false;
			this.combo_puerto.Caption = "";
			this.combo_puerto.CaptionHeight = 17;
			this.combo_puerto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_puerto.ColumnCaptionHeight = 17;
			this.combo_puerto.ColumnFooterHeight = 17;
			this.combo_puerto.ColumnHeaders = false;
			this.combo_puerto.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_puerto.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_puerto.ExtendRightColumn = true;
			this.combo_puerto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.combo_puerto.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_puerto.Images"))));
			this.combo_puerto.LimitToList = true;
			this.combo_puerto.Location = new System.Drawing.Point(111, 8);
			this.combo_puerto.Margin = new System.Windows.Forms.Padding(2);
			this.combo_puerto.MatchEntryTimeout = ((long)(2000));
			this.combo_puerto.MaxDropDownItems = ((short)(10));
			this.combo_puerto.MaxLength = 32767;
			this.combo_puerto.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_puerto.Name = "combo_puerto";
			this.combo_puerto.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_puerto.Size = new System.Drawing.Size(245, 21);
			this.combo_puerto.SuperBack = true;
			this.combo_puerto.TabIndex = 0;
			this.combo_puerto.PropBag = resources.GetString("combo_puerto.PropBag");
			// 
			// combo_cola
			// 
			this.combo_cola.AllowColMove = false;
			this.combo_cola.AllowSort = false;
			this.combo_cola.AutoCompletion = true;
			this.combo_cola.AutoSize = false;
			this.combo_cola.Caption = "";
			this.combo_cola.CaptionHeight = 17;
			this.combo_cola.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_cola.ColumnCaptionHeight = 17;
			this.combo_cola.ColumnFooterHeight = 17;
			this.combo_cola.ColumnHeaders = false;
			this.combo_cola.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_cola.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_cola.ExtendRightColumn = true;
			this.combo_cola.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.combo_cola.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_cola.Images"))));
			this.combo_cola.LimitToList = true;
			this.combo_cola.Location = new System.Drawing.Point(111, 33);
			this.combo_cola.Margin = new System.Windows.Forms.Padding(2);
			this.combo_cola.MatchEntryTimeout = ((long)(2000));
			this.combo_cola.MaxDropDownItems = ((short)(10));
			this.combo_cola.MaxLength = 32767;
			this.combo_cola.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_cola.Name = "combo_cola";
			this.combo_cola.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_cola.Size = new System.Drawing.Size(245, 21);
			this.combo_cola.SuperBack = true;
			this.combo_cola.TabIndex = 1;
			this.combo_cola.PropBag = resources.GetString("combo_cola.PropBag");
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.label1.Location = new System.Drawing.Point(6, 33);
			this.label1.Margin = new System.Windows.Forms.Padding(2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(101, 21);
			this.label1.TabIndex = 254;
			this.label1.Text = "Cola:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.sam_switch1);
			this.panel1.Controls.Add(this.cmd_actualizar);
			this.panel1.Controls.Add(this.label_test);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.sam_textbox1);
			this.panel1.Controls.Add(this.Label7);
			this.panel1.Controls.Add(this.Label8);
			this.panel1.Controls.Add(this.txt_fin);
			this.panel1.Controls.Add(this.txt_inicio);
			this.panel1.Location = new System.Drawing.Point(6, 58);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(791, 83);
			this.panel1.TabIndex = 2;
			// 
			// sam_switch1
			// 
			this.sam_switch1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.sam_switch1.Location = new System.Drawing.Point(650, 5);
			this.sam_switch1.MinimumSize = new System.Drawing.Size(45, 22);
			this.sam_switch1.Name = "sam_switch1";
			this.sam_switch1.Size = new System.Drawing.Size(54, 22);
			this.sam_switch1.TabIndex = 255;
			this.sam_switch1.UseVisualStyleBackColor = false;
			// 
			// cmd_actualizar
			// 
			this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_actualizar.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
			this.cmd_actualizar.FlatAppearance.BorderSize = 0;
			this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_actualizar.FontOnlyText = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cmd_actualizar.Image = null;
			this.cmd_actualizar.ImageAlign = tormerix.SamAlignment.Right;
			this.cmd_actualizar.ImageIcon = tormerix.SamIcon.refresh;
			this.cmd_actualizar.ImageMargin = 2;
			this.cmd_actualizar.ImageOffsetX = 2;
			this.cmd_actualizar.LabelAlign = tormerix.SamAlignment.Right;
			this.cmd_actualizar.Location = new System.Drawing.Point(438, 55);
			this.cmd_actualizar.Name = "cmd_actualizar";
			this.cmd_actualizar.Size = new System.Drawing.Size(120, 22);
			this.cmd_actualizar.TabIndex = 259;
			this.cmd_actualizar.Text = "[F11] Actualizar";
			// 
			// label_test
			// 
			this.label_test.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label_test.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_test.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.label_test.Location = new System.Drawing.Point(284, 56);
			this.label_test.Margin = new System.Windows.Forms.Padding(2);
			this.label_test.Name = "label_test";
			this.label_test.Size = new System.Drawing.Size(141, 21);
			this.label_test.TabIndex = 240;
			this.label_test.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.label2.Location = new System.Drawing.Point(5, 55);
			this.label2.Margin = new System.Windows.Forms.Padding(2);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(101, 21);
			this.label2.TabIndex = 239;
			this.label2.Text = "Test:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// sam_textbox1
			// 
			this.sam_textbox1.ActionButtonIcon = tormerix.SamActionIcon.search;
			this.sam_textbox1.ActionButtonHotKey = tormerix.HotKeys.F5;
			this.sam_textbox1.Location = new System.Drawing.Point(110, 55);
			this.sam_textbox1.Name = "sam_textbox1";
			this.sam_textbox1.Size = new System.Drawing.Size(151, 22);
			this.sam_textbox1.TabIndex = 4;
			this.sam_textbox1.ActionButtonKeyPressed += new System.EventHandler(this.sam_textbox1_ActionBrowseKeyPressed);
			// 
			// txt_fin
			// 
			this.txt_fin.Location = new System.Drawing.Point(110, 30);
			this.txt_fin.Name = "txt_fin";
			this.txt_fin.Size = new System.Drawing.Size(530, 22);
			this.txt_fin.TabIndex = 3;
			// 
			// txt_inicio
			// 
			this.txt_inicio.BorderMode = tormerix.BorderMode.Sunken;
			this.txt_inicio.Location = new System.Drawing.Point(110, 5);
			this.txt_inicio.Name = "txt_inicio";
			this.txt_inicio.Size = new System.Drawing.Size(530, 22);
			this.txt_inicio.TabIndex = 2;
			// 
			// cmd_imprimirraw2
			// 
			this.cmd_imprimirraw2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_imprimirraw2.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
			this.cmd_imprimirraw2.FlatAppearance.BorderSize = 0;
			this.cmd_imprimirraw2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_imprimirraw2.Image = null;
			this.cmd_imprimirraw2.ImageIcon = tormerix.SamIcon.printer;
			this.cmd_imprimirraw2.Location = new System.Drawing.Point(127, 455);
			this.cmd_imprimirraw2.Name = "cmd_imprimirraw2";
			this.cmd_imprimirraw2.ShortCut = "Ctrl+F9";
			this.cmd_imprimirraw2.Size = new System.Drawing.Size(107, 32);
			this.cmd_imprimirraw2.TabIndex = 255;
			this.cmd_imprimirraw2.Text = "Imprimir RAW";
			this.cmd_imprimirraw2.Click += new System.EventHandler(this.cmd_imprimirraw_Click);
			// 
			// cmd_cerrar2
			// 
			this.cmd_cerrar2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_cerrar2.FlatAppearance.BorderSize = 0;
			this.cmd_cerrar2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_cerrar2.Image = null;
			this.cmd_cerrar2.ImageIcon = tormerix.SamIcon.salir;
			this.cmd_cerrar2.Location = new System.Drawing.Point(709, 455);
			this.cmd_cerrar2.Name = "cmd_cerrar2";
			this.cmd_cerrar2.ShortCut = "ESC";
			this.cmd_cerrar2.Size = new System.Drawing.Size(88, 32);
			this.cmd_cerrar2.TabIndex = 20;
			this.cmd_cerrar2.Text = "Cerrar";
			this.cmd_cerrar2.Click += new System.EventHandler(this.cmd_cerrar_Click);
			// 
			// cmd_imprimirparse2
			// 
			this.cmd_imprimirparse2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_imprimirparse2.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
			this.cmd_imprimirparse2.FlatAppearance.BorderSize = 0;
			this.cmd_imprimirparse2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_imprimirparse2.Image = null;
			this.cmd_imprimirparse2.ImageIcon = tormerix.SamIcon.printer;
			this.cmd_imprimirparse2.Location = new System.Drawing.Point(6, 455);
			this.cmd_imprimirparse2.Name = "cmd_imprimirparse2";
			this.cmd_imprimirparse2.ShortCut = "F9";
			this.cmd_imprimirparse2.Size = new System.Drawing.Size(117, 32);
			this.cmd_imprimirparse2.TabIndex = 6;
			this.cmd_imprimirparse2.Text = "Imprimir PARSE";
			this.cmd_imprimirparse2.Click += new System.EventHandler(this.cmd_imprimirparse_Click);
			// 
			// txt_texto
			// 
			this.txt_texto.AcceptsReturn = true;
			this.txt_texto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_texto.BackColor = System.Drawing.Color.White;
			this.txt_texto.Location = new System.Drawing.Point(6, 146);
			this.txt_texto.Multiline = true;
			this.txt_texto.Name = "txt_texto";
			this.txt_texto.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txt_texto.Size = new System.Drawing.Size(791, 260);
			this.txt_texto.TabIndex = 5;
			// 
			// sam_button1
			// 
			this.sam_button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.sam_button1.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
			this.sam_button1.FlatAppearance.BorderSize = 0;
			this.sam_button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.sam_button1.FontOnlyText = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.sam_button1.Image = null;
			this.sam_button1.ImageAlign = tormerix.SamAlignment.Right;
			this.sam_button1.ImageIcon = tormerix.SamIcon.refresh;
			this.sam_button1.ImageMargin = 2;
			this.sam_button1.LabelAlign = tormerix.SamAlignment.Right;
			this.sam_button1.Location = new System.Drawing.Point(311, 455);
			this.sam_button1.Name = "sam_button1";
			this.sam_button1.Size = new System.Drawing.Size(120, 32);
			this.sam_button1.TabIndex = 260;
			this.sam_button1.Text = "[F11] Actualizar";
			// 
			// sist_posprinter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(801, 494);
			this.Controls.Add(this.sam_button1);
			this.Controls.Add(this.cmd_imprimirraw2);
			this.Controls.Add(this.cmd_cerrar2);
			this.Controls.Add(this.cmd_imprimirparse2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.txt_texto);
			this.Controls.Add(this.combo_cola);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.combo_puerto);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.Label4);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "sist_posprinter";
			this.Text = "Información del equipo";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sist_compania_data_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sist_compania_data_FormClosed);
			this.Load += new System.EventHandler(this.sist_compania_data_Load);
			this.Shown += new System.EventHandler(this.sist_compania_data_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sist_compania_data_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.combo_puerto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_cola)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			
		}
    }
	
}
