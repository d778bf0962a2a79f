/*
 * Lets the user pick a reporting period and save the XML the "srv_sri" service builds for it to a
 * file. When the form is shown, it fetches the periods with "sri_trans_init" and loads them into
 * the combo. Each row keeps the year and month in hidden columns. OK reads those columns back,
 * calls "sri_proc_ats_exportxml", decompresses the returned "xmlstr" and writes it to a path the
 * user chooses. The spinner runs and the inputs are disabled while a request is pending. The
 * form's position is saved per user on close and read back on load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;

namespace sam3_api
{
	public class sri_proc_export_xml : Form
	{
		private IContainer components;

		internal C1.Win.C1List.C1Combo combo_periodo;

		internal Label Label3;

		internal sam_spinner loadcircle;

		internal C1.Win.C1Input.C1Label label_registros;

		internal C1.Win.C1Input.C1Label C1Label13;

		internal PictureBox PictureBox1;

		internal sam_button cmd_ok;

		internal sam_button cmd_cancelar;

		/// <summary>
		/// Shared helper used here for the API calls, message boxes and string decompression.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();

		public sri_proc_export_xml()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The spinner starts stopped; Shown starts it while the periods load.
		/// </summary>
		private void fact_proc_cierrediario_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			// Reads back the position that FormClosed saves under this form's Name with the keys
			// "left" and "top".
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
		}

		private void fact_proc_cierrediario_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(Name, "left", Left);
			sam3_core.SaveSettingUsrInt(Name, "top", Top);
		}

		private void fact_proc_cierrediario_KeyDown(object sender, KeyEventArgs e)
		{
			// Esc and F10 count only with no modifier keys held, so modified shortcuts still reach
			// the focused control.
			if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_cancelar.PerformClick();
			}
			else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_ok.PerformClick();
			}
		}

		/// <summary>
		/// Runs once the form is visible. If the response is not valid, nothing is reported and the
		/// combo stays empty, so cmd_ok_Click returns at its first check.
		/// </summary>
		private async void fact_proc_cierrediario_Shown(object sender, EventArgs e)
		{
			try
			{
				loadcircle.Start();
				mod_apiresp respuesta = await clscom.Api_Get("srv_sri", "sri_trans_init", "");
				if (respuesta.valido)
				{
					JObject contenido = JsonConvert.DeserializeObject<JObject>(respuesta.content);
					string[] arreglomes = new string[12]
					{
						"ENERO", "FEBRERO", "MARZO", "ABRIL", "MAYO", "JUNIO", "JULIO", "AGOSTO", "SEPTIEMBRE", "OCTUBRE",
						"NOVIEMBRE", "DICIEMBRE"
					};
					combo_periodo.ClearItems();
					// Example: per_mes 6 picks arreglomes[5], "JUNIO", and per_semestral 1 appends
					// " SEMESTRE" to the label.
					foreach (JToken item in contenido["sri_periodos"])
					{
						// Each row holds four ";"-separated columns: label, year, month, semestral
						// flag. cmd_ok_Click reads year and month back from columns 1 and 2, so
						// changing this order breaks the export. per_mes must be 1 to 12, or
						// indexing arreglomes throws and the catch below ends the whole load.
						combo_periodo.AddItem(item["per_anio"].ToString() + "-" + arreglomes[Mycls.toint(item["per_mes"]) - 1] + ((Mycls.toint(item["per_semestral"]) == 1) ? " SEMESTRE" : "") + ";" + item["per_anio"].ToString() + ";" + item["per_mes"].ToString() + ";" + item["per_semestral"].ToString());
					}
					if (combo_periodo.ListCount > 0)
					{
						// Only column 0, the label, stays visible; columns 1 to 3 carry data for
						// the export request.
						combo_periodo.Splits[0].DisplayColumns[0].Width = 40;
						combo_periodo.Splits[0].DisplayColumns[1].Visible = false;
						combo_periodo.Splits[0].DisplayColumns[2].Visible = false;
						combo_periodo.Splits[0].DisplayColumns[3].Visible = false;
						combo_periodo.SelectedIndex = 0;
					}
				}
			}
			catch (Exception ext)
			{
				clscom.msgerror_ex(ext);
			}
			loadcircle.Stop();
		}

		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e);
		}

		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			Close();
		}

		private async void cmd_ok_Click(object sender, EventArgs e)
		{
			// With no period selected, the handler exits before touching the controls or the
			// spinner.
			if (combo_periodo.SelectedIndex < 0)
				return;
			if (clscom.msgyesno("Exportar archivo ATS?" + Environment.NewLine + "Este proceso tómara unos minutos dependiendo de la información"))
			{
				// The semestral flag in column 3 is not sent; only year and month go into the
				// query string built below.
				int anio = Mycls.toint(combo_periodo.Columns[1].CellValue(combo_periodo.SelectedIndex));
				int mes = Mycls.toint(combo_periodo.Columns[2].CellValue(combo_periodo.SelectedIndex));
				cmd_ok.Enabled = false;
				combo_periodo.Enabled = false;
				loadcircle.Start();
				string parametros = "anio=" + anio + "&mes=" + mes;
				mod_apiresp respuesta = await clscom.Api_Get("srv_sri", "sri_proc_ats_exportxml", parametros);
				// If the response is not valid, this handler shows no message and goes straight to
				// re-enabling the controls.
				loadcircle.Stop();
				if (respuesta.valido)
				{
					try
					{
					DataSet ds = JsonConvert.DeserializeObject<DataSet>(respuesta.content);
					// Only the first row of the "reporte" table is used; an empty table throws
					// here, and the catch below reports the exception.
					string XmlStr = clscom.UnCompressString(ds.Tables["reporte"].Rows[0]["xmlstr"].ToString());
					SaveFileDialog save = new SaveFileDialog();
					save.RestoreDirectory = true;
					save.Filter = "XML|*.xml";
					save.Title = "Exportar XML";
					// The server's "archivo" value is offered as the default file name.
					save.FileName = ds.Tables["reporte"].Rows[0]["archivo"].ToString();
					if (save.ShowDialog() == DialogResult.OK && save.FileName != "")
					{
						// StreamWriter overwrites any existing file at this path and writes UTF-8
						// by default.
						System.IO.StreamWriter sw = new System.IO.StreamWriter(save.FileName);
						sw.Write(XmlStr);
						sw.Close();
						clscom.msginfo("Archivo XML ha sido exportado.");
					}
					}
					catch (Exception ext)
					{
						clscom.msgerror_ex(ext);
					}
				}
			}
			// Runs whether the user confirmed or not, so the controls disabled above are always
			// enabled again when the handler finishes normally.
			loadcircle.Stop();
			cmd_ok.Enabled = true;
			combo_periodo.Enabled = true;
			combo_periodo.Focus();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// KeyPreview lets the form's KeyDown handler see Esc and F10 before the focused control
		/// does. AddItem data mode is what allows Shown to fill combo_periodo with delimited
		/// strings.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(sri_proc_export_xml));
			combo_periodo = new C1.Win.C1List.C1Combo();
			Label3 = new Label();
			loadcircle = new sam_spinner();
			label_registros = new C1.Win.C1Input.C1Label();
			C1Label13 = new C1.Win.C1Input.C1Label();
			PictureBox1 = new PictureBox();
			cmd_ok = new sam_button();
			cmd_cancelar = new sam_button();
			((ISupportInitialize)combo_periodo).BeginInit();
			((ISupportInitialize)label_registros).BeginInit();
			((ISupportInitialize)C1Label13).BeginInit();
			((ISupportInitialize)PictureBox1).BeginInit();
			SuspendLayout();
			combo_periodo.AllowColMove = false;
			combo_periodo.AllowSort = false;
			combo_periodo.AutoCompletion = true;
			combo_periodo.AutoSize = false;
			combo_periodo.Caption = "";
			combo_periodo.CaptionHeight = 17;
			combo_periodo.CharacterCasing = CharacterCasing.Upper;
			combo_periodo.ColumnCaptionHeight = 17;
			combo_periodo.ColumnFooterHeight = 17;
			combo_periodo.ColumnHeaders = false;
			combo_periodo.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			combo_periodo.ContentHeight = 14;
			combo_periodo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			combo_periodo.DeadAreaBackColor = Color.Empty;
			combo_periodo.ExtendRightColumn = true;
			combo_periodo.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			combo_periodo.Images.Add((Image)resources.GetObject("combo_periodo.Images"));
			combo_periodo.LimitToList = true;
			combo_periodo.Location = new Point(163, 78);
			combo_periodo.MatchEntryTimeout = 2000L;
			combo_periodo.MaxDropDownItems = 10;
			combo_periodo.MaxLength = 32767;
			combo_periodo.MouseCursor = Cursors.Default;
			combo_periodo.Name = "combo_periodo";
			combo_periodo.RowSubDividerColor = Color.DarkGray;
			combo_periodo.Size = new Size(237, 20);
			combo_periodo.SuperBack = true;
			combo_periodo.TabIndex = 0;
			combo_periodo.KeyDown += EventoSimple_KeyDown;
			combo_periodo.PropBag = resources.GetString("combo_periodo.PropBag");
			Label3.BorderStyle = BorderStyle.Fixed3D;
			Label3.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label3.Location = new Point(97, 78);
			Label3.Name = "Label3";
			Label3.Size = new Size(63, 20);
			Label3.TabIndex = 373;
			Label3.Text = "Periodo:";
			Label3.TextAlign = ContentAlignment.MiddleLeft;
			loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			loadcircle.Location = new Point(446, 4);
			loadcircle.Name = "loadcircle";
			loadcircle.Size = new Size(47, 45);
			loadcircle.TabIndex = 371;
			loadcircle.TabStop = false;
			loadcircle.Stop();
			label_registros.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			label_registros.BackColor = SystemColors.Control;
			label_registros.BorderStyle = BorderStyle.Fixed3D;
			label_registros.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label_registros.Location = new Point(103, 43);
			label_registros.Margin = new Padding(1);
			label_registros.Name = "label_registros";
			label_registros.Size = new Size(310, 16);
			label_registros.TabIndex = 370;
			label_registros.Tag = null;
			label_registros.Text = "-";
			label_registros.TextAlign = ContentAlignment.MiddleCenter;
			label_registros.TextDetached = true;
			C1Label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			C1Label13.BorderStyle = BorderStyle.None;
			C1Label13.Font = new Font("Times New Roman", 13f, FontStyle.Bold, GraphicsUnit.Point, 0);
			C1Label13.Location = new Point(87, 11);
			C1Label13.Margin = new Padding(1);
			C1Label13.Name = "C1Label13";
			C1Label13.Size = new Size(339, 23);
			C1Label13.TabIndex = 372;
			C1Label13.Tag = null;
			C1Label13.Text = ".: SRI: ATS: Exportación archivo XML :.";
			C1Label13.TextAlign = ContentAlignment.MiddleCenter;
			C1Label13.TextDetached = true;
			PictureBox1.Image = (Image)resources.GetObject("PictureBox1.Image");
			PictureBox1.Location = new Point(2, 5);
			PictureBox1.Name = "PictureBox1";
			PictureBox1.Size = new Size(47, 51);
			PictureBox1.TabIndex = 369;
			PictureBox1.TabStop = false;
			cmd_ok.AccessibleRole = AccessibleRole.PushButton;
			cmd_ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			cmd_ok.ImageIcon = SamIcon.ok;
			cmd_ok.Text = "Aceptar";
			cmd_ok.ShortCut = "ENTER";
			cmd_ok.Location = new Point(106, 118);
			cmd_ok.Margin = new Padding(0);
			cmd_ok.Name = "cmd_ok";
			cmd_ok.Size = new Size(92, 32);
			cmd_ok.TabIndex = 1;
			cmd_ok.Click += cmd_ok_Click;
			cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
			cmd_cancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			cmd_cancelar.DialogResult = DialogResult.Cancel;
			cmd_cancelar.ImageIcon = SamIcon.cancel;
			cmd_cancelar.Text = "Cancelar";
			cmd_cancelar.ShortCut = "Esc";
			cmd_cancelar.Location = new Point(307, 118);
			cmd_cancelar.Name = "cmd_cancelar";
			cmd_cancelar.Size = new Size(92, 32);
			cmd_cancelar.TabIndex = 2;
			cmd_cancelar.Click += cmd_cancelar_Click;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(494, 162);
			Controls.Add(cmd_ok);
			Controls.Add(cmd_cancelar);
			Controls.Add(combo_periodo);
			Controls.Add(Label3);
			Controls.Add(loadcircle);
			Controls.Add(label_registros);
			Controls.Add(C1Label13);
			Controls.Add(PictureBox1);
			FormBorderStyle = FormBorderStyle.Fixed3D;
			Icon = (Icon)resources.GetObject("$this.Icon");
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "sri_proc_export_xml";
			ShowInTaskbar = false;
			Text = "ATS: Exportación archivo XML";
			FormClosed += fact_proc_cierrediario_FormClosed;
			Load += fact_proc_cierrediario_Load;
			Shown += fact_proc_cierrediario_Shown;
			KeyDown += fact_proc_cierrediario_KeyDown;
			((ISupportInitialize)combo_periodo).EndInit();
			((ISupportInitialize)label_registros).EndInit();
			((ISupportInitialize)C1Label13).EndInit();
			((ISupportInitialize)PictureBox1).EndInit();
			ResumeLayout(false);
		}
	}
}
