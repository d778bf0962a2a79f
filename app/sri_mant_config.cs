/*
 * Shows one ATS configuration record in a dialog where it can be edited and saved. Once the form
 * is visible, the record is fetched from the "srv_sri" service and its values fill the text boxes
 * and the ID-type combo; Save validates the fields and posts them back. Every input's TextChanged
 * sets m_edited, and the Cancel button, Escape and FormClosing check it before throwing edits
 * away. Load must fill the combo before Shown starts the fetch, because the stored type code is
 * looked up in that combo. The window position is stored per form name.
 */
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using SamServer;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public class sri_mant_config : Form
    {
        /// <summary>
        /// Helper shared by all handlers for API calls and for the error and yes/no message boxes.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Set by any input's TextChanged, including changes made by code. TransaccCargar clears it
        /// after filling the fields, and a successful save clears it before closing.
        /// </summary>
        private bool m_edited;
        private IContainer components;
        internal tormerix.sam_spinner loadcircle;
        internal C1Label C1Label1;
        internal C1TextBox txt_contadorid;
        internal C1Label C1Label2;
        internal C1TextBox txt_replegalid;
        internal C1Label C1Label9;
        internal C1TextBox txt_correo;
        internal C1Label C1Label8;
        internal C1TextBox txt_fax;
        internal C1Label C1Label7;
        internal C1TextBox txt_telefono;
        internal C1Label C1Label5;
        internal C1TextBox txt_direccion;
        internal C1Combo combo_tipoid;
        internal C1Label C1Label4;
        internal C1TextBox txt_id;
        internal C1Label label_nombres;
        internal C1TextBox txt_razonsocial;
        internal C1Label label_numero;
        internal C1Label label_titulo;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;

        public sri_mant_config()
        {
            InitializeComponent();
        }

        private void sri_mant_config_Load(object sender, EventArgs e)
        {
            // The spinner runs only while TransaccCargar awaits the server.
            loadcircle.Stop();
            // Restores the position saved for this form name, keeping the designer position when
            // none is stored.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // Each item is "display;code", which gives the combo two columns: the name shown and
            // the code that is stored.
            combo_tipoid.AddItem("RUC;R");
            combo_tipoid.AddItem("CEDULA;C");
            combo_tipoid.AddItem("PASAPORTE;P");
            // Column 1 holds the one-letter code used for lookup, so it stays in the list but is
            // hidden from the user.
            combo_tipoid.Splits[0].DisplayColumns[1].Visible = false;
            // Starts on the first row, RUC, until the loaded record picks the stored code.
            combo_tipoid.SelectedIndex = 0;
        }

        private void sri_mant_config_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void sri_mant_config_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through the Cancel button so it gets the same unsaved-changes prompt.
            if (e.KeyCode == Keys.Escape && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // The Cancel click handler decides whether the form closes.
                cmd_cancelar.PerformClick();
            }
            else
            {
                // Only a bare F10 saves; F10 with any modifier passes through to the focused
                // control.
                if (e.KeyCode != Keys.F10 || e.Control || e.Alt || e.Shift)
                    return;
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Runs the same validation and save as clicking Grabar.
                cmd_grabar.PerformClick();
            }
        }

        private void sri_mant_config_Shown(object sender, EventArgs e)
        {
            // The load runs on Shown rather than Load so the form is already visible while the
            // spinner turns.
            TransaccCargar();
        }

        private void sri_mant_config_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user with pending edits asks for confirmation; other
            // close reasons, and a "yes" answer, let the form close.
            if (e.CloseReason != CloseReason.UserClosing || !m_edited || clscom.msgyesno("Desea perder los cambios realizados al registro?", ""))
                return;
            e.Cancel = true;
        }

        /// <summary>
        /// Because this is async void, every exception from the request or from deserializing is
        /// caught here rather than reaching Shown.
        /// </summary>
        private async void TransaccCargar()
        {
            loadcircle.Start();
            try
            {
                mod_apiresp modApiresp = await clscom.Api_Get("srv_sri", "sri_mant_configget");
                // When the response is not valid, the fields keep whatever they already hold and
                // no error is shown here.
                if (modApiresp.valido)
                {
                    mod_sri_config modSriConfig = JsonConvert.DeserializeObject<mod_sri_config>(modApiresp.content);
                    txt_id.Text = modSriConfig.control_ruc;
                    txt_razonsocial.Text = modSriConfig.control_empresa;
                    txt_direccion.Text = modSriConfig.control_direccion;
                    txt_telefono.Text = modSriConfig.control_telefono;
                    txt_fax.Text = modSriConfig.control_fax;
                    txt_correo.Text = modSriConfig.config_correo;
                    // FindStringExact searches column 1, so the stored one-letter code (R, C or P)
                    // selects its row; a code not in the list gives -1 and leaves no type
                    // selected.
                    combo_tipoid.SelectedIndex = combo_tipoid.FindStringExact(modSriConfig.config_replegtid, 0, 1);
                    txt_replegalid.Text = modSriConfig.config_replegid;
                    txt_contadorid.Text = modSriConfig.config_contadorid;
                }
            }
            catch (Exception ex)
            {
                // The catch does not rethrow, so the cleanup steps below still run after an error.
                clscom.msgerror_ex(ex, "", "");
            }
            // Runs whether the load succeeded, was rejected or threw, so the spinner never keeps
            // spinning after a failure.
            loadcircle.Stop();
            // Cleared after the fields are filled so that loading server values does not count as
            // an unsaved edit.
            m_edited = false;
            // Puts the caret in the RUC field with its text selected, so typing replaces it.
            txt_id.Focus();
            txt_id.SelectAll();
        }

        /// <summary>
        /// Only the RUC and the business name are checked. The RUC field gets focus but no colour
        /// change; the name field turns pink.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // RUC and business name are the only required fields; every other field may be saved
            // empty.
            if (txt_id.Text.Trim() == "")
            {
                clscom.msgerror("Ingrese un RUC válido.", "");
                txt_id.Focus();
            }
            else if (txt_razonsocial.Text.Trim() == "")
            {
                txt_razonsocial.BackColor = Color.Pink;
                clscom.msgerror("Ingrese un nombre de concepto válido.", "");
                txt_razonsocial.Focus();
            }
            else
            {
                // Clears the pink left by an earlier failed attempt.
                txt_razonsocial.BackColor = Color.White;
                try
                {
                    // The type code is the first letter of the combo's displayed text, so "CEDULA"
                    // gives "C", which matches the hidden code column. If the combo text is empty,
                    // Substring throws and the catch below reports it.
                    mod_sri_config p = new mod_sri_config
                    {
                        control_ruc = txt_id.Text ?? "",
                        control_empresa = txt_razonsocial.Text ?? "",
                        control_direccion = txt_direccion.Text ?? "",
                        control_telefono = txt_telefono.Text ?? "",
                        control_fax = txt_fax.Text ?? "",
                        config_correo = txt_correo.Text,
                        config_replegtid = combo_tipoid.Text.ToString().Substring(0, 1),
                        config_replegid = txt_replegalid.Text,
                        config_contadorid = txt_contadorid.Text
                    };
                    // When the server rejects the save the dialog stays open with the user's input
                    // and the edited flag unchanged.
                    if (!(await clscom.Api_Post(p, "srv_sri", "sri_mant_configsave")).valido)
                        return;
                    // Cleared before Close so FormClosing does not ask about losing changes that
                    // were just saved.
                    m_edited = false;
                    // OK tells the caller that the record was saved. The Cancel button's designer
                    // DialogResult gives Cancel instead.
                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    // The form stays open with the user's input after an error.
                    clscom.msgerror_ex(ex, "", "");
                }
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            if (m_edited)
            {
                if (!clscom.msgyesno("Desea perder los cambios realizados al registro?", ""))
                    return;
                // Cleared so that the FormClosing handler, raised by Close, does not ask a second
                // time.
                m_edited = false;
            }
            Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling for every input is passed to sam3_core.KeysProcessEvent.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimple_TextChanged(object sender, EventArgs e)
        {
            // Any change in any wired input marks the record as edited.
            m_edited = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. KeyPreview makes the form's KeyDown see Escape and F10 before the
        /// focused control does. Every input shares the EventoSimple KeyDown and TextChanged
        /// handlers. The RUC and both ID fields allow 13 characters, and most text boxes convert
        /// input to upper case.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(sri_mant_config));
            loadcircle = new tormerix.sam_spinner();
            C1Label1 = new C1Label();
            txt_contadorid = new C1TextBox();
            C1Label2 = new C1Label();
            txt_replegalid = new C1TextBox();
            C1Label9 = new C1Label();
            txt_correo = new C1TextBox();
            C1Label8 = new C1Label();
            txt_fax = new C1TextBox();
            C1Label7 = new C1Label();
            txt_telefono = new C1TextBox();
            C1Label5 = new C1Label();
            txt_direccion = new C1TextBox();
            combo_tipoid = new C1Combo();
            C1Label4 = new C1Label();
            txt_id = new C1TextBox();
            label_nombres = new C1Label();
            txt_razonsocial = new C1TextBox();
            label_numero = new C1Label();
            label_titulo = new C1Label();
            cmd_cancelar = new tormerix.sam_button();
            cmd_grabar = new tormerix.sam_button();
            ((ISupportInitialize)C1Label1).BeginInit();
            ((ISupportInitialize)txt_contadorid).BeginInit();
            ((ISupportInitialize)C1Label2).BeginInit();
            ((ISupportInitialize)txt_replegalid).BeginInit();
            ((ISupportInitialize)C1Label9).BeginInit();
            ((ISupportInitialize)txt_correo).BeginInit();
            ((ISupportInitialize)C1Label8).BeginInit();
            ((ISupportInitialize)txt_fax).BeginInit();
            ((ISupportInitialize)C1Label7).BeginInit();
            ((ISupportInitialize)txt_telefono).BeginInit();
            ((ISupportInitialize)C1Label5).BeginInit();
            ((ISupportInitialize)txt_direccion).BeginInit();
            ((ISupportInitialize)combo_tipoid).BeginInit();
            ((ISupportInitialize)C1Label4).BeginInit();
            ((ISupportInitialize)txt_id).BeginInit();
            ((ISupportInitialize)label_nombres).BeginInit();
            ((ISupportInitialize)txt_razonsocial).BeginInit();
            ((ISupportInitialize)label_numero).BeginInit();
            ((ISupportInitialize)label_titulo).BeginInit();
            SuspendLayout();
            // 
            // loadcircle
            // 
            loadcircle.Location = new Point(535, 9);
            loadcircle.Margin = new Padding(2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new Size(51, 50);
            loadcircle.TabIndex = 337;
            loadcircle.TabStop = false;
            loadcircle.Stop();
            // 
            // C1Label1
            // 
            C1Label1.BorderStyle = BorderStyle.Fixed3D;
            C1Label1.Location = new Point(285, 180);
            C1Label1.Margin = new Padding(2);
            C1Label1.Name = "C1Label1";
            C1Label1.Padding = new Padding(0, 2, 0, 0);
            C1Label1.Size = new Size(77, 19);
            C1Label1.TabIndex = 336;
            C1Label1.Tag = null;
            C1Label1.Text = "ID contador";
            C1Label1.TextAlign = ContentAlignment.MiddleLeft;
            C1Label1.TextDetached = true;
            // 
            // txt_contadorid
            // 
            txt_contadorid.AcceptsEscape = false;
            txt_contadorid.AutoSize = false;
            txt_contadorid.BackColor = Color.White;
            txt_contadorid.CharacterCasing = CharacterCasing.Upper;
            txt_contadorid.DateTimeInput = false;
            txt_contadorid.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_contadorid.Label = C1Label1;
            txt_contadorid.Location = new Point(365, 180);
            txt_contadorid.Margin = new Padding(2);
            txt_contadorid.MaxLength = 13;
            txt_contadorid.Name = "txt_contadorid";
            txt_contadorid.NumericInput = false;
            txt_contadorid.Size = new Size(98, 19);
            txt_contadorid.TabIndex = 8;
            txt_contadorid.Tag = null;
            txt_contadorid.TextDetached = true;
            txt_contadorid.VerticalAlign = VerticalAlignEnum.Middle;
            txt_contadorid.WordWrap = false;
            txt_contadorid.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            txt_contadorid.TextChanged += new EventHandler(EventoSimple_TextChanged);
            // 
            // C1Label2
            // 
            C1Label2.BorderStyle = BorderStyle.Fixed3D;
            C1Label2.Location = new Point(4, 181);
            C1Label2.Margin = new Padding(2);
            C1Label2.Name = "C1Label2";
            C1Label2.Padding = new Padding(0, 2, 0, 0);
            C1Label2.Size = new Size(91, 19);
            C1Label2.TabIndex = 335;
            C1Label2.Tag = null;
            C1Label2.Text = "ID Rep.Leg.";
            C1Label2.TextAlign = ContentAlignment.MiddleLeft;
            C1Label2.TextDetached = true;
            // 
            // txt_replegalid
            // 
            txt_replegalid.AcceptsEscape = false;
            txt_replegalid.AutoSize = false;
            txt_replegalid.BackColor = Color.White;
            txt_replegalid.CharacterCasing = CharacterCasing.Upper;
            txt_replegalid.DateTimeInput = false;
            txt_replegalid.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_replegalid.Label = C1Label2;
            txt_replegalid.Location = new Point(100, 181);
            txt_replegalid.Margin = new Padding(2);
            txt_replegalid.MaxLength = 13;
            txt_replegalid.Name = "txt_replegalid";
            txt_replegalid.NumericInput = false;
            txt_replegalid.Size = new Size(95, 19);
            txt_replegalid.TabIndex = 7;
            txt_replegalid.Tag = null;
            txt_replegalid.TextDetached = true;
            txt_replegalid.VerticalAlign = VerticalAlignEnum.Middle;
            txt_replegalid.WordWrap = false;
            txt_replegalid.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            txt_replegalid.TextChanged += new EventHandler(EventoSimple_TextChanged);
            // 
            // C1Label9
            // 
            C1Label9.BorderStyle = BorderStyle.Fixed3D;
            C1Label9.Location = new Point(4, 136);
            C1Label9.Margin = new Padding(2);
            C1Label9.Name = "C1Label9";
            C1Label9.Padding = new Padding(0, 2, 0, 0);
            C1Label9.Size = new Size(91, 19);
            C1Label9.TabIndex = 334;
            C1Label9.Tag = null;
            C1Label9.Text = "Correo elect.";
            C1Label9.TextAlign = ContentAlignment.MiddleLeft;
            C1Label9.TextDetached = true;
            // 
            // txt_correo
            // 
            txt_correo.AcceptsEscape = false;
            txt_correo.AutoSize = false;
            txt_correo.BackColor = Color.White;
            txt_correo.DateTimeInput = false;
            txt_correo.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_correo.Label = C1Label9;
            txt_correo.Location = new Point(100, 136);
            txt_correo.Margin = new Padding(2);
            txt_correo.MaxLength = 60;
            txt_correo.Name = "txt_correo";
            txt_correo.NumericInput = false;
            txt_correo.Size = new Size(363, 19);
            txt_correo.TabIndex = 5;
            txt_correo.Tag = null;
            txt_correo.TextDetached = true;
            txt_correo.VerticalAlign = VerticalAlignEnum.Middle;
            txt_correo.WordWrap = false;
            txt_correo.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            txt_correo.TextChanged += new EventHandler(EventoSimple_TextChanged);
            // 
            // C1Label8
            // 
            C1Label8.BorderStyle = BorderStyle.Fixed3D;
            C1Label8.Location = new Point(285, 114);
            C1Label8.Margin = new Padding(2);
            C1Label8.Name = "C1Label8";
            C1Label8.Padding = new Padding(0, 2, 0, 0);
            C1Label8.Size = new Size(77, 19);
            C1Label8.TabIndex = 333;
            C1Label8.Tag = null;
            C1Label8.Text = "Fax";
            C1Label8.TextAlign = ContentAlignment.MiddleLeft;
            C1Label8.TextDetached = true;
            // 
            // txt_fax
            // 
            txt_fax.AcceptsEscape = false;
            txt_fax.AutoSize = false;
            txt_fax.BackColor = Color.White;
            txt_fax.CharacterCasing = CharacterCasing.Upper;
            txt_fax.DateTimeInput = false;
            txt_fax.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_fax.Label = C1Label8;
            txt_fax.Location = new Point(365, 114);
            txt_fax.Margin = new Padding(2);
            txt_fax.MaxLength = 20;
            txt_fax.Name = "txt_fax";
            txt_fax.NumericInput = false;
            txt_fax.Size = new Size(153, 19);
            txt_fax.TabIndex = 4;
            txt_fax.Tag = null;
            txt_fax.TextDetached = true;
            txt_fax.VerticalAlign = VerticalAlignEnum.Middle;
            txt_fax.WordWrap = false;
            txt_fax.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            txt_fax.TextChanged += new EventHandler(EventoSimple_TextChanged);
            // 
            // C1Label7
            // 
            C1Label7.BorderStyle = BorderStyle.Fixed3D;
            C1Label7.Location = new Point(4, 114);
            C1Label7.Margin = new Padding(2);
            C1Label7.Name = "C1Label7";
            C1Label7.Padding = new Padding(0, 2, 0, 0);
            C1Label7.Size = new Size(91, 19);
            C1Label7.TabIndex = 332;
            C1Label7.Tag = null;
            C1Label7.Text = "Teléfonos";
            C1Label7.TextAlign = ContentAlignment.MiddleLeft;
            C1Label7.TextDetached = true;
            // 
            // txt_telefono
            // 
            txt_telefono.AcceptsEscape = false;
            txt_telefono.AutoSize = false;
            txt_telefono.BackColor = Color.White;
            txt_telefono.CharacterCasing = CharacterCasing.Upper;
            txt_telefono.DateTimeInput = false;
            txt_telefono.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_telefono.Label = C1Label7;
            txt_telefono.Location = new Point(100, 114);
            txt_telefono.Margin = new Padding(2);
            txt_telefono.MaxLength = 25;
            txt_telefono.Name = "txt_telefono";
            txt_telefono.NumericInput = false;
            txt_telefono.Size = new Size(153, 19);
            txt_telefono.TabIndex = 3;
            txt_telefono.Tag = null;
            txt_telefono.TextDetached = true;
            txt_telefono.VerticalAlign = VerticalAlignEnum.Middle;
            txt_telefono.WordWrap = false;
            txt_telefono.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            txt_telefono.TextChanged += new EventHandler(EventoSimple_TextChanged);
            // 
            // C1Label5
            // 
            C1Label5.BorderStyle = BorderStyle.Fixed3D;
            C1Label5.Location = new Point(4, 92);
            C1Label5.Margin = new Padding(2);
            C1Label5.Name = "C1Label5";
            C1Label5.Padding = new Padding(0, 2, 0, 0);
            C1Label5.Size = new Size(91, 19);
            C1Label5.TabIndex = 331;
            C1Label5.Tag = null;
            C1Label5.Text = "Dirección";
            C1Label5.TextAlign = ContentAlignment.MiddleLeft;
            C1Label5.TextDetached = true;
            // 
            // txt_direccion
            // 
            txt_direccion.AcceptsEscape = false;
            txt_direccion.AutoSize = false;
            txt_direccion.BackColor = Color.White;
            txt_direccion.CharacterCasing = CharacterCasing.Upper;
            txt_direccion.DateTimeInput = false;
            txt_direccion.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_direccion.Label = C1Label5;
            txt_direccion.Location = new Point(100, 92);
            txt_direccion.Margin = new Padding(2);
            txt_direccion.MaxLength = 120;
            txt_direccion.Name = "txt_direccion";
            txt_direccion.NumericInput = false;
            txt_direccion.Size = new Size(470, 19);
            txt_direccion.TabIndex = 2;
            txt_direccion.Tag = null;
            txt_direccion.TextDetached = true;
            txt_direccion.VerticalAlign = VerticalAlignEnum.Middle;
            txt_direccion.WordWrap = false;
            txt_direccion.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            txt_direccion.TextChanged += new EventHandler(EventoSimple_TextChanged);
            // 
            // combo_tipoid
            // 
            combo_tipoid.AllowSort = false;
            combo_tipoid.AutoCompletion = true;
            combo_tipoid.AutoSize = false;
            combo_tipoid.Caption = "";
            combo_tipoid.CaptionHeight = 17;
            combo_tipoid.CharacterCasing = CharacterCasing.Normal;
            combo_tipoid.ColumnCaptionHeight = 17;
            combo_tipoid.ColumnFooterHeight = 17;
            combo_tipoid.ColumnHeaders = false;
            combo_tipoid.ContentHeight = 14;
            combo_tipoid.DataMode = DataModeEnum.AddItem;
            combo_tipoid.DeadAreaBackColor = Color.Empty;
            combo_tipoid.Images.Add((Image)resources.GetObject("combo_tipoid.Images"));
            combo_tipoid.ItemHeight = 15;
            combo_tipoid.LimitToList = true;
            combo_tipoid.Location = new Point(100, 158);
            combo_tipoid.Margin = new Padding(2);
            combo_tipoid.MatchEntryTimeout = 2000L;
            combo_tipoid.MaxDropDownItems = 5;
            combo_tipoid.MaxLength = 32767;
            combo_tipoid.MouseCursor = Cursors.Default;
            combo_tipoid.Name = "combo_tipoid";
            combo_tipoid.RowSubDividerColor = Color.DarkGray;
            combo_tipoid.Size = new Size(113, 20);
            combo_tipoid.TabIndex = 6;
            combo_tipoid.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_tipoid.TextChanged += new EventHandler(EventoSimple_TextChanged);
            combo_tipoid.PropBag = resources.GetString("combo_tipoid.PropBag");
            // 
            // C1Label4
            // 
            C1Label4.BackColor = SystemColors.Control;
            C1Label4.BorderStyle = BorderStyle.Fixed3D;
            C1Label4.Location = new Point(4, 158);
            C1Label4.Margin = new Padding(2);
            C1Label4.Name = "C1Label4";
            C1Label4.Padding = new Padding(0, 2, 0, 0);
            C1Label4.Size = new Size(91, 19);
            C1Label4.TabIndex = 330;
            C1Label4.Tag = null;
            C1Label4.Text = "Tipo ID Rep.Leg.";
            C1Label4.TextAlign = ContentAlignment.MiddleLeft;
            C1Label4.TextDetached = true;
            // 
            // txt_id
            // 
            txt_id.AcceptsEscape = false;
            txt_id.AutoSize = false;
            txt_id.BackColor = Color.FromArgb(255, 255, 192);
            txt_id.CharacterCasing = CharacterCasing.Upper;
            txt_id.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txt_id.Location = new Point(100, 49);
            txt_id.Margin = new Padding(2);
            txt_id.MaxLength = 13;
            txt_id.Name = "txt_id";
            txt_id.NumericInput = false;
            txt_id.Size = new Size(126, 19);
            txt_id.TabIndex = 0;
            txt_id.Tag = null;
            txt_id.TextDetached = true;
            txt_id.VerticalAlign = VerticalAlignEnum.Middle;
            txt_id.WordWrap = false;
            txt_id.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            txt_id.TextChanged += new EventHandler(EventoSimple_TextChanged);
            // 
            // label_nombres
            // 
            label_nombres.BorderStyle = BorderStyle.Fixed3D;
            label_nombres.Location = new Point(4, 71);
            label_nombres.Margin = new Padding(2);
            label_nombres.Name = "label_nombres";
            label_nombres.Padding = new Padding(0, 2, 0, 0);
            label_nombres.Size = new Size(91, 19);
            label_nombres.TabIndex = 329;
            label_nombres.Tag = null;
            label_nombres.Text = "Razón Social";
            label_nombres.TextAlign = ContentAlignment.MiddleLeft;
            label_nombres.TextDetached = true;
            // 
            // txt_razonsocial
            // 
            txt_razonsocial.AcceptsEscape = false;
            txt_razonsocial.AutoSize = false;
            txt_razonsocial.BackColor = Color.White;
            txt_razonsocial.CharacterCasing = CharacterCasing.Upper;
            txt_razonsocial.DateTimeInput = false;
            txt_razonsocial.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_razonsocial.Label = label_nombres;
            txt_razonsocial.Location = new Point(100, 71);
            txt_razonsocial.Margin = new Padding(2);
            txt_razonsocial.MaxLength = 80;
            txt_razonsocial.Name = "txt_razonsocial";
            txt_razonsocial.NumericInput = false;
            txt_razonsocial.Size = new Size(418, 19);
            txt_razonsocial.TabIndex = 1;
            txt_razonsocial.Tag = null;
            txt_razonsocial.TextDetached = true;
            txt_razonsocial.VerticalAlign = VerticalAlignEnum.Middle;
            txt_razonsocial.WordWrap = false;
            txt_razonsocial.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            txt_razonsocial.TextChanged += new EventHandler(EventoSimple_TextChanged);
            // 
            // label_numero
            // 
            label_numero.BorderStyle = BorderStyle.Fixed3D;
            label_numero.Location = new Point(4, 49);
            label_numero.Margin = new Padding(2);
            label_numero.Name = "label_numero";
            label_numero.Size = new Size(91, 19);
            label_numero.TabIndex = 328;
            label_numero.Tag = null;
            label_numero.Text = "RUC";
            label_numero.TextAlign = ContentAlignment.MiddleLeft;
            label_numero.TextDetached = true;
            // 
            // label_titulo
            // 
            label_titulo.BorderStyle = BorderStyle.None;
            label_titulo.Font = new Font("Microsoft Sans Serif", 12.75f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            label_titulo.ForeColor = Color.FromArgb(0, 0, 192);
            label_titulo.Location = new Point(178, 9);
            label_titulo.Margin = new Padding(2);
            label_titulo.Name = "label_titulo";
            label_titulo.Size = new Size(340, 21);
            label_titulo.TabIndex = 327;
            label_titulo.Tag = null;
            label_titulo.Text = ".: Configuración del ATS :. ";
            label_titulo.TextAlign = ContentAlignment.MiddleRight;
            label_titulo.TextDetached = true;
            label_titulo.TrimEnd = false;
            // 
            // cmd_cancelar
            // 
            cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            cmd_cancelar.DialogResult = DialogResult.Cancel;
            cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Location = new Point(337, 224);
            cmd_cancelar.Margin = new Padding(2);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.Size = new Size(92, 32);
            cmd_cancelar.TabIndex = 10;
            cmd_cancelar.TabStop = false;
            cmd_cancelar.Click += new EventHandler(cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            cmd_grabar.AccessibleRole = AccessibleRole.PushButton;
            cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            cmd_grabar.Text = "Grabar";
            cmd_grabar.ShortCut = "F10";
            cmd_grabar.Location = new Point(145, 224);
            cmd_grabar.Margin = new Padding(2);
            cmd_grabar.Name = "cmd_grabar";
            cmd_grabar.Size = new Size(92, 32);
            cmd_grabar.TabIndex = 9;
            cmd_grabar.TabStop = false;
            cmd_grabar.Click += new EventHandler(cmd_grabar_Click);
            // 
            // sri_mant_config
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(591, 267);
            Controls.Add(cmd_cancelar);
            Controls.Add(cmd_grabar);
            Controls.Add(loadcircle);
            Controls.Add(C1Label1);
            Controls.Add(txt_contadorid);
            Controls.Add(C1Label2);
            Controls.Add(txt_replegalid);
            Controls.Add(C1Label9);
            Controls.Add(txt_correo);
            Controls.Add(C1Label8);
            Controls.Add(txt_fax);
            Controls.Add(C1Label7);
            Controls.Add(txt_telefono);
            Controls.Add(C1Label5);
            Controls.Add(txt_direccion);
            Controls.Add(combo_tipoid);
            Controls.Add(C1Label4);
            Controls.Add(txt_id);
            Controls.Add(label_nombres);
            Controls.Add(txt_razonsocial);
            Controls.Add(label_numero);
            Controls.Add(label_titulo);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            Name = "sri_mant_config";
            ShowInTaskbar = false;
            Text = "ATS: Configuración";
            FormClosing += new FormClosingEventHandler(sri_mant_config_FormClosing);
            FormClosed += new FormClosedEventHandler(sri_mant_config_FormClosed);
            Load += new EventHandler(sri_mant_config_Load);
            Shown += new EventHandler(sri_mant_config_Shown);
            KeyDown += new KeyEventHandler(sri_mant_config_KeyDown);
            ((ISupportInitialize)C1Label1).EndInit();
            ((ISupportInitialize)txt_contadorid).EndInit();
            ((ISupportInitialize)C1Label2).EndInit();
            ((ISupportInitialize)txt_replegalid).EndInit();
            ((ISupportInitialize)C1Label9).EndInit();
            ((ISupportInitialize)txt_correo).EndInit();
            ((ISupportInitialize)C1Label8).EndInit();
            ((ISupportInitialize)txt_fax).EndInit();
            ((ISupportInitialize)C1Label7).EndInit();
            ((ISupportInitialize)txt_telefono).EndInit();
            ((ISupportInitialize)C1Label5).EndInit();
            ((ISupportInitialize)txt_direccion).EndInit();
            ((ISupportInitialize)combo_tipoid).EndInit();
            ((ISupportInitialize)C1Label4).EndInit();
            ((ISupportInitialize)txt_id).EndInit();
            ((ISupportInitialize)label_nombres).EndInit();
            ((ISupportInitialize)txt_razonsocial).EndInit();
            ((ISupportInitialize)label_numero).EndInit();
            ((ISupportInitialize)label_titulo).EndInit();
            ResumeLayout(false);
        }
    }
}
