/*
 * Shows the current accounting closing period and the closing dates of other modules, as reported
 * by the "srv_cont" server. From the same form the user can close or reopen that period. Load
 * restores the saved window position and Shown runs the first CargarCierre. CargarCierre fills the
 * fields and enables the close and reopen buttons from the server's processed and initial flags.
 * The close and reopen handlers post the displayed closing date and then call CargarCierre again,
 * so the screen is rebuilt from server state after every attempt. FormClosed saves the position
 * under the same keys that Load read.
 */
using C1.Win.C1FlexGrid.Util;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using tormerix;
using SamServer;
using System;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Modal or modeless window. All server access goes through the single clscom instance, and the
    /// spinner is shown while a request is pending.
    /// </summary>
    public class cont_proc_cierrecontable : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Started and stopped around each server call in CargarCierre and in the close and reopen
        /// handlers.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label1;
        internal tormerix.sam_button cmd_cerrar;
        internal tormerix.sam_button cmd_reabrir;
        internal tormerix.sam_button cmd_cerrarper;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal System.Windows.Forms.Label label_estado;
        internal System.Windows.Forms.Label label_cierre;
        /// <summary>
        /// Holds the date the close and reopen handlers send. It is filled only by a successful
        /// CargarCierre, which is also the only code that enables those two buttons from server
        /// flags.
        /// </summary>
        internal C1.Win.C1Input.C1DateEdit txt_cierreactual;
        private System.Windows.Forms.PictureBox pic_error;
        internal C1.Win.C1Input.C1DateEdit txt_inventario;
        internal System.Windows.Forms.Label label_periodo;
        internal C1.Win.C1Input.C1DateEdit txt_ventas;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1DateEdit txt_proveedores;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1Input.C1DateEdit txt_clientes;
        internal System.Windows.Forms.Label label4;
        internal C1.Win.C1Input.C1DateEdit txt_rrhh;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1DateEdit txt_cajas;
        internal System.Windows.Forms.Label label6;
        internal C1.Win.C1Input.C1DateEdit txt_bancos;
        internal System.Windows.Forms.Label label7;
        /// <summary>
        /// Closing number of the current period, filled by CargarCierre and read by the audit
        /// lookup.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_id_actual;
        internal System.Windows.Forms.Label label8;
        internal C1.Win.C1Input.C1NumericEdit txt_ventas_id;
        internal System.Windows.Forms.Label label9;
        internal tormerix.sam_button cmd_consultar;
        internal tormerix.sam_button cmd_actualizar;
        /// <summary>
        /// Shared by every Api_Get, Api_Post and message box call in this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Only builds and wires the controls; no server data is requested until the Shown event.
        /// </summary>
        public cont_proc_cierrecontable()
        {
            InitializeComponent();
        }

        private void inv_proc_preliminarcost_Load(object sender, EventArgs e)
        {
            // The spinner is stopped at load so it only runs while a server call is pending.
            loadcircle.Stop();
            // The saved position is restored per form name; the current position is the fallback
            // when nothing is stored.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }
        /// <summary>
        /// Keys are based on this.Name, which InitializeComponent sets to
        /// "cont_proc_cierrecontable", so the position is stored per form type rather than per
        /// instance.
        /// </summary>
        private void inv_proc_preliminarcost_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        private void inv_proc_preliminarcost_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts fire only without Alt, Shift or Control, and only when the target button
            // is enabled, so a key press cannot trigger an action the current period state
            // disallows. KeyPreview on the form lets these keys arrive before the focused control
            // handles them.
            if ((e.KeyCode == Keys.Escape) && ((e.Alt | e.Shift | e.Control) == false) && cmd_cerrar.Visible)
            {
                // Marking the key handled after PerformClick keeps it from also reaching the
                // focused control.
                e.SuppressKeyPress = true; e.Handled = true;
                // Escape checks only Visible; this form's code never hides or disables cmd_cerrar.
                cmd_cerrar.PerformClick();
            }
            else if ((e.KeyCode == Keys.F5) && ((e.Alt | e.Shift | e.Control) == false) && cmd_consultar.Enabled && cmd_consultar.Visible)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                cmd_consultar.PerformClick();
            }
            else if ((e.KeyCode == Keys.F9) && ((e.Alt | e.Shift | e.Control) == false) && cmd_cerrarper.Enabled)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                cmd_cerrarper.PerformClick();
            }
            else if ((e.KeyCode == Keys.F8) && ((e.Alt | e.Shift | e.Control) == false) && cmd_reabrir.Enabled)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                cmd_reabrir.PerformClick();
            }
            else if ((e.KeyCode == Keys.F11) && ((e.Alt | e.Shift | e.Control) == false) && cmd_actualizar.Enabled)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                cmd_actualizar.PerformClick();
            }
        }

        /// <summary>
        /// Shown fires after Load, so the first request starts once the window is on screen and the
        /// spinner can be seen.
        /// </summary>
        private void inv_proc_preliminarcost_Shown(object sender, EventArgs e)
        {
            // The history button is visible only to administrators; F5 in the key handler also
            // checks Visible, so non-administrators cannot open it by shortcut either.
            cmd_consultar.Visible = sam3_core.m_usersession.usuario_administrador == 1;
            CargarCierre();
        }

        /// <summary>
        /// async void: callers cannot await it, so several reloads can overlap; the refresh button
        /// is disabled during the call to limit that from the user's side.
        /// </summary>
        private async void CargarCierre()
        {
            try
            {
                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                // The await has no ConfigureAwait, so the code after it resumes on the UI thread
                // and can set control values directly.
                mod_apiresp response = await clscom.Api_Get("srv_cont", "cont_proc_cierre_init", "", true, e_servidor.local);
                // When the response is not valid nothing on the form is changed and the buttons
                // keep whatever state they had.
                if (response.valido)
                {
                    // The response must hold both "cont_fcierres" and "config" arrays. If either
                    // key is missing, indexing returns null and the resulting exception goes to
                    // the catch, leaving the screen unchanged.
                    JObject data = JsonConvert.DeserializeObject<JObject>(response.content);
                    // Only the first element of the cont_fcierres array is read; an empty array
                    // makes First null and the exception lands in the catch below, leaving the
                    // previous values on screen.
                    SamServer.mod_cont_fcierres cierre_actual = JsonConvert.DeserializeObject<SamServer.mod_cont_fcierres>(data["cont_fcierres"].First.ToString());

                    // Every module date is read from the first element of the config array.
                    // VENTAS_ID is the only numeric field and goes into a numeric edit through
                    // tolng.
                    txt_inventario.Value = Mycls.todate(data["config"].First["INVENTARIOS"]);
                    txt_ventas.Value = Mycls.todate(data["config"].First["VENTAS"]);
                    txt_ventas_id.Value = Mycls.tolng(data["config"].First["VENTAS_ID"]);
                    txt_clientes.Value = Mycls.todate(data["config"].First["CLIENTES"]);
                    txt_proveedores.Value = Mycls.todate(data["config"].First["PROVEEDORES"]);
                    txt_rrhh.Value = Mycls.todate(data["config"].First["RRHH"]);
                    txt_cajas.Value = Mycls.todate(data["config"].First["CAJAS"]);
                    txt_bancos.Value = Mycls.todate(data["config"].First["BANCOS"]);
                    // The closing date and number come from the cont_fcierres entry, not from
                    // config.
                    txt_cierreactual.Value = cierre_actual.cierrcont_fecha;
                    txt_id_actual.Value = cierre_actual.cierrcont_numero;

                    // The warning icon shows for an unprocessed period or an initial one; the two
                    // flags are checked independently, so an initial period that is also
                    // unprocessed shows the icon with the initial-period message, since that
                    // branch is tested first below.
                    pic_error.Visible = (cierre_actual.cierrcont_procesado == 0 || cierre_actual.cierrcont_inicial == 1) ? true : false;
                    // Closing is offered only once the server reports the period as processed;
                    // reopening depends only on the period not being initial, so both buttons can
                    // be enabled together.
                    cmd_cerrarper.Enabled = (cierre_actual.cierrcont_procesado == 1) ? true : false;
                    cmd_reabrir.Enabled = (cierre_actual.cierrcont_inicial == 0) ? true : false;

                    // Example: procesado=1 and inicial=0 enable both buttons, hide the icon and
                    // clear the label. procesado=0 and inicial=0 enable only reopen, show the icon
                    // and the unprocessed message. inicial=1 and procesado=1 enable only close,
                    // show the icon and the initial-period message.
                    if (cierre_actual.cierrcont_inicial == 1)
                    {
                        label_estado.Text = "Periodo es inicial o de arranque, no puede ser re-abierto.";
                    }
                    else if (cierre_actual.cierrcont_procesado == 0)
                    {
                        label_estado.Text = "Periodo no se encuentra procesado o ocurrió un eror con el cierre, este debe ser re-abierto o eliminado.";
                    }
                    else
                    {
                        label_estado.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is only reported. Execution falls through to the lines below, so the
                // refresh button comes back even after a failure.
                clscom.msgerror_ex(ex);
            }
            // Runs on success, on an invalid response and after an exception, so the refresh
            // button and spinner are always restored.
            cmd_actualizar.Enabled = true;
            loadcircle.Stop();
        }
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        /// <summary>
        /// The button's DialogResult is Cancel, which closes the form on its own when it is shown
        /// with ShowDialog. Close also covers a modeless display.
        /// </summary>
        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void combo_accion_RowChange(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Declining the confirmation leaves every control as it was, and no request is made.
        /// </summary>
        private async void cmd_cerrarper_Click(object sender, EventArgs e)
        {
            if (clscom.msgyesno("Confirme el cierre del periodo"))
            {
                loadcircle.Start();
                // Disabling both buttons also blocks F8 and F9, because the key handler checks
                // Enabled. A second close or reopen therefore cannot start while this post is
                // pending.
                cmd_cerrarper.Enabled = false; cmd_reabrir.Enabled = false;
                try
                {
                    // The period sent is the date currently shown, formatted as yyyy-MM-dd, e.g.
                    // 31/03/2024 on screen is sent as cierre=2024-03-31.
                    mod_apiresp response = await clscom.Api_Post(null, "srv_cont", "cont_proc_cierre_cerrar", "cierre=" + Mycls.todate(txt_cierreactual.Value).ToString("yyyy-MM-dd"), true, e_servidor.local);
                    // An invalid response shows no message here, but the reload below still brings
                    // the flags up to date.
                    if (response.valido)
                    {
                        clscom.msginfo("Proceso de cierre ejecutado.");
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
                // Both buttons are re-enabled unconditionally here, but CargarCierre right after
                // recomputes them from the server state, so this is only the state until that
                // reload finishes.
                cmd_cerrarper.Enabled = true; cmd_reabrir.Enabled = true;
                loadcircle.Stop();
                // Reload runs even when the post failed or threw, so the screen always reflects
                // the server after an attempt. It is not awaited: the spinner is stopped and then
                // restarted by the reload.
                CargarCierre();
            }
        }

        private async void cmd_reabrir_Click(object sender, EventArgs e)
        {
            // Same flow as closing, against the "cont_proc_cierre_reabrir" endpoint.
            if (clscom.msgyesno("Confirme la re-apertura del periodo"))
            {
                loadcircle.Start();
                cmd_cerrarper.Enabled = false; cmd_reabrir.Enabled = false;
                try
                {
                    // Same date parameter as closing; the server decides which period is reopened
                    // from this date alone.
                    mod_apiresp response = await clscom.Api_Post(null, "srv_cont", "cont_proc_cierre_reabrir", "cierre=" + Mycls.todate(txt_cierreactual.Value).ToString("yyyy-MM-dd"), true, e_servidor.local);
                    if (response.valido)
                    {
                        clscom.msginfo("Proceso de re-apertura ejecutado.");
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
                // Same restore-then-reload sequence as closing, so the final button state comes
                // from the server response.
                cmd_cerrarper.Enabled = true; cmd_reabrir.Enabled = true;
                loadcircle.Stop();
                CargarCierre();
            }

        }

        private void label_estado_Click(object sender, EventArgs e)
        {

        }

        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            // The administrator check is repeated here because this handler does not depend on
            // button visibility.
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                clscom.msgexcl("Usuario No autorizado."); return;
            }

            try
            {
                // The audit entry is looked up by the current closing number shown in the form.
                clscom.AuditoriaVer("CO", "CIERRE_MODULO", 0, "", Mycls.tolng(txt_id_actual.Value));
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // The history form is disposed explicitly because ShowDialog does not dispose the form
            // when it closes.
            cont_proc_cierrecontable_ver frm = new cont_proc_cierrecontable_ver();
            // Called before ShowDialog so the history form is populated when it opens. Dispose
            // runs after the modal loop returns, whichever way the dialog was closed.
            frm.CargarData();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            // Gives a manual reload. During a reload the button is disabled, so it cannot start a
            // second one from this button while the first is pending.
            CargarCierre();
        }

        /// <summary>
        /// The components container is released only on an explicit dispose (disposing true). The
        /// base Form dispose releases the child controls added in InitializeComponent.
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
        /// Builds every control and sets its layout, inside SuspendLayout/ResumeLayout and
        /// BeginInit/EndInit brackets so property changes apply as one batch. The close, reopen and
        /// refresh buttons start disabled, so none of them can act before CargarCierre has run.
        /// KeyPreview is set here, which lets the form's KeyDown shortcuts run before the focused
        /// control sees the key. The Load, Shown, KeyDown and FormClosed handlers are also wired
        /// here. The date and number edits are read-only, so every value on screen comes from the
        /// server.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cont_proc_cierrecontable));
            this.loadcircle = new tormerix.sam_spinner();
            this.Label1 = new System.Windows.Forms.Label();
            this.cmd_cerrarper = new tormerix.sam_button();
            this.cmd_reabrir = new tormerix.sam_button();
            this.cmd_cerrar = new tormerix.sam_button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_estado = new System.Windows.Forms.Label();
            this.label_cierre = new System.Windows.Forms.Label();
            this.txt_cierreactual = new C1.Win.C1Input.C1DateEdit();
            this.pic_error = new System.Windows.Forms.PictureBox();
            this.txt_inventario = new C1.Win.C1Input.C1DateEdit();
            this.label_periodo = new System.Windows.Forms.Label();
            this.txt_ventas = new C1.Win.C1Input.C1DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_proveedores = new C1.Win.C1Input.C1DateEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_clientes = new C1.Win.C1Input.C1DateEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_rrhh = new C1.Win.C1Input.C1DateEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_cajas = new C1.Win.C1Input.C1DateEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_bancos = new C1.Win.C1Input.C1DateEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_id_actual = new C1.Win.C1Input.C1NumericEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_ventas_id = new C1.Win.C1Input.C1NumericEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_actualizar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cierreactual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_error)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_inventario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ventas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rrhh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cajas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bancos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id_actual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ventas_id)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(497, -1);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(66, 59);
            this.loadcircle.TabIndex = 362;
            this.loadcircle.TabStop = false;
            // 
            // Label1
            // 
            this.Label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(114, 1);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(316, 45);
            this.Label1.TabIndex = 364;
            this.Label1.Text = "Este proceso realizará el cierre/re-apertura de un periodo contable";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmd_cerrarper
            // 
            this.cmd_cerrarper.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrarper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cerrarper.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrarper.Enabled = false;
            this.cmd_cerrarper.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrarper.Image = null;
            this.cmd_cerrarper.ImageAlign = tormerix.SamAlignment.Right;
            this.cmd_cerrarper.ImageIcon = tormerix.SamIcon.locks;
            this.cmd_cerrarper.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_cerrarper.LabelAlign = tormerix.SamAlignment.Right;
            this.cmd_cerrarper.Location = new System.Drawing.Point(382, 217);
            this.cmd_cerrarper.Name = "cmd_cerrarper";
            this.cmd_cerrarper.Size = new System.Drawing.Size(152, 25);
            this.cmd_cerrarper.TabIndex = 446;
            this.cmd_cerrarper.TabStop = false;
            this.cmd_cerrarper.Text = "[F9] Cerrar periodo";
            this.cmd_cerrarper.Click += new System.EventHandler(this.cmd_cerrarper_Click);
            // 
            // cmd_reabrir
            // 
            this.cmd_reabrir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_reabrir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_reabrir.Enabled = false;
            this.cmd_reabrir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_reabrir.Image = null;
            this.cmd_reabrir.ImageIcon = tormerix.SamIcon.unlock;
            this.cmd_reabrir.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_reabrir.LabelAlign = tormerix.SamAlignment.Left;
            this.cmd_reabrir.Location = new System.Drawing.Point(29, 217);
            this.cmd_reabrir.Name = "cmd_reabrir";
            this.cmd_reabrir.Size = new System.Drawing.Size(152, 25);
            this.cmd_reabrir.TabIndex = 445;
            this.cmd_reabrir.TabStop = false;
            this.cmd_reabrir.Text = "[F8] Re-abrir periodo";
            this.cmd_reabrir.Click += new System.EventHandler(this.cmd_reabrir_Click);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.Image = null;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_cerrar.Location = new System.Drawing.Point(340, 325);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 361;
            this.cmd_cerrar.TabStop = false;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(513, 1);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(49, 48);
            this.pictureBox1.TabIndex = 447;
            this.pictureBox1.TabStop = false;
            // 
            // label_estado
            // 
            this.label_estado.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_estado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_estado.Location = new System.Drawing.Point(11, 286);
            this.label_estado.Margin = new System.Windows.Forms.Padding(2);
            this.label_estado.Name = "label_estado";
            this.label_estado.Size = new System.Drawing.Size(541, 35);
            this.label_estado.TabIndex = 453;
            this.label_estado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_estado.Click += new System.EventHandler(this.label_estado_Click);
            // 
            // label_cierre
            // 
            this.label_cierre.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_cierre.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_cierre.Location = new System.Drawing.Point(87, 258);
            this.label_cierre.Margin = new System.Windows.Forms.Padding(2);
            this.label_cierre.Name = "label_cierre";
            this.label_cierre.Size = new System.Drawing.Size(122, 24);
            this.label_cierre.TabIndex = 449;
            this.label_cierre.Text = "Cierre actual:";
            this.label_cierre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cierreactual
            // 
            this.txt_cierreactual.AutoSize = false;
            this.txt_cierreactual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cierreactual.Calendar.DayNameLength = 1;
            this.txt_cierreactual.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cierreactual.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_cierreactual.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_cierreactual.EditMask = "##/##/####";
            this.txt_cierreactual.ExitOnLastChar = true;
            this.txt_cierreactual.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cierreactual.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_cierreactual.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cierreactual.Location = new System.Drawing.Point(216, 258);
            this.txt_cierreactual.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cierreactual.MaskInfo.AutoTabWhenFilled = true;
            this.txt_cierreactual.Name = "txt_cierreactual";
            this.txt_cierreactual.ReadOnly = true;
            this.txt_cierreactual.Size = new System.Drawing.Size(93, 24);
            this.txt_cierreactual.TabIndex = 448;
            this.txt_cierreactual.TabStop = false;
            this.txt_cierreactual.Tag = null;
            this.txt_cierreactual.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cierreactual.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // pic_error
            // 
            this.pic_error.Image = ((System.Drawing.Image)(resources.GetObject("pic_error.Image")));
            this.pic_error.Location = new System.Drawing.Point(431, 258);
            this.pic_error.Margin = new System.Windows.Forms.Padding(2);
            this.pic_error.Name = "pic_error";
            this.pic_error.Size = new System.Drawing.Size(27, 24);
            this.pic_error.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_error.TabIndex = 455;
            this.pic_error.TabStop = false;
            this.pic_error.Visible = false;
            // 
            // txt_inventario
            // 
            this.txt_inventario.AutoSize = false;
            this.txt_inventario.BackColor = System.Drawing.SystemColors.Control;
            this.txt_inventario.Calendar.DayNameLength = 1;
            this.txt_inventario.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_inventario.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_inventario.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_inventario.EditMask = "##/##/####";
            this.txt_inventario.Enabled = false;
            this.txt_inventario.ExitOnLastChar = true;
            this.txt_inventario.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_inventario.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_inventario.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_inventario.Location = new System.Drawing.Point(171, 79);
            this.txt_inventario.Margin = new System.Windows.Forms.Padding(2);
            this.txt_inventario.MaskInfo.AutoTabWhenFilled = true;
            this.txt_inventario.Name = "txt_inventario";
            this.txt_inventario.ReadOnly = true;
            this.txt_inventario.Size = new System.Drawing.Size(81, 22);
            this.txt_inventario.TabIndex = 457;
            this.txt_inventario.TabStop = false;
            this.txt_inventario.Tag = null;
            this.txt_inventario.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_inventario.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label_periodo
            // 
            this.label_periodo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_periodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_periodo.ForeColor = System.Drawing.Color.Gray;
            this.label_periodo.Location = new System.Drawing.Point(42, 79);
            this.label_periodo.Margin = new System.Windows.Forms.Padding(2);
            this.label_periodo.Name = "label_periodo";
            this.label_periodo.Size = new System.Drawing.Size(122, 21);
            this.label_periodo.TabIndex = 456;
            this.label_periodo.Text = "Cierre inventarios:";
            // 
            // txt_ventas
            // 
            this.txt_ventas.AutoSize = false;
            this.txt_ventas.BackColor = System.Drawing.SystemColors.Control;
            this.txt_ventas.Calendar.DayNameLength = 1;
            this.txt_ventas.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ventas.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_ventas.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_ventas.EditMask = "##/##/####";
            this.txt_ventas.Enabled = false;
            this.txt_ventas.ExitOnLastChar = true;
            this.txt_ventas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ventas.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_ventas.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ventas.Location = new System.Drawing.Point(171, 105);
            this.txt_ventas.Margin = new System.Windows.Forms.Padding(2);
            this.txt_ventas.MaskInfo.AutoTabWhenFilled = true;
            this.txt_ventas.Name = "txt_ventas";
            this.txt_ventas.ReadOnly = true;
            this.txt_ventas.Size = new System.Drawing.Size(81, 22);
            this.txt_ventas.TabIndex = 459;
            this.txt_ventas.TabStop = false;
            this.txt_ventas.Tag = null;
            this.txt_ventas.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ventas.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(42, 105);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 21);
            this.label2.TabIndex = 458;
            this.label2.Text = "Cierre ventas:";
            // 
            // txt_proveedores
            // 
            this.txt_proveedores.AutoSize = false;
            this.txt_proveedores.BackColor = System.Drawing.SystemColors.Control;
            this.txt_proveedores.Calendar.DayNameLength = 1;
            this.txt_proveedores.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_proveedores.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_proveedores.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_proveedores.EditMask = "##/##/####";
            this.txt_proveedores.Enabled = false;
            this.txt_proveedores.ExitOnLastChar = true;
            this.txt_proveedores.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_proveedores.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_proveedores.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_proveedores.Location = new System.Drawing.Point(171, 157);
            this.txt_proveedores.Margin = new System.Windows.Forms.Padding(2);
            this.txt_proveedores.MaskInfo.AutoTabWhenFilled = true;
            this.txt_proveedores.Name = "txt_proveedores";
            this.txt_proveedores.ReadOnly = true;
            this.txt_proveedores.Size = new System.Drawing.Size(81, 22);
            this.txt_proveedores.TabIndex = 463;
            this.txt_proveedores.TabStop = false;
            this.txt_proveedores.Tag = null;
            this.txt_proveedores.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_proveedores.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(42, 157);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 21);
            this.label3.TabIndex = 462;
            this.label3.Text = "Cierre proveedores:";
            // 
            // txt_clientes
            // 
            this.txt_clientes.AutoSize = false;
            this.txt_clientes.BackColor = System.Drawing.SystemColors.Control;
            this.txt_clientes.Calendar.DayNameLength = 1;
            this.txt_clientes.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_clientes.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_clientes.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_clientes.EditMask = "##/##/####";
            this.txt_clientes.Enabled = false;
            this.txt_clientes.ExitOnLastChar = true;
            this.txt_clientes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_clientes.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_clientes.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_clientes.Location = new System.Drawing.Point(171, 131);
            this.txt_clientes.Margin = new System.Windows.Forms.Padding(2);
            this.txt_clientes.MaskInfo.AutoTabWhenFilled = true;
            this.txt_clientes.Name = "txt_clientes";
            this.txt_clientes.ReadOnly = true;
            this.txt_clientes.Size = new System.Drawing.Size(81, 22);
            this.txt_clientes.TabIndex = 461;
            this.txt_clientes.TabStop = false;
            this.txt_clientes.Tag = null;
            this.txt_clientes.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_clientes.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(42, 131);
            this.label4.Margin = new System.Windows.Forms.Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(122, 21);
            this.label4.TabIndex = 460;
            this.label4.Text = "Cierre clientes:";
            // 
            // txt_rrhh
            // 
            this.txt_rrhh.AutoSize = false;
            this.txt_rrhh.BackColor = System.Drawing.SystemColors.Control;
            this.txt_rrhh.Calendar.DayNameLength = 1;
            this.txt_rrhh.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_rrhh.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_rrhh.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_rrhh.EditMask = "##/##/####";
            this.txt_rrhh.Enabled = false;
            this.txt_rrhh.ExitOnLastChar = true;
            this.txt_rrhh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rrhh.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_rrhh.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_rrhh.Location = new System.Drawing.Point(404, 159);
            this.txt_rrhh.Margin = new System.Windows.Forms.Padding(2);
            this.txt_rrhh.MaskInfo.AutoTabWhenFilled = true;
            this.txt_rrhh.Name = "txt_rrhh";
            this.txt_rrhh.ReadOnly = true;
            this.txt_rrhh.Size = new System.Drawing.Size(81, 22);
            this.txt_rrhh.TabIndex = 465;
            this.txt_rrhh.TabStop = false;
            this.txt_rrhh.Tag = null;
            this.txt_rrhh.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_rrhh.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(275, 159);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(122, 21);
            this.label5.TabIndex = 464;
            this.label5.Text = "Cierre RRHH:";
            // 
            // txt_cajas
            // 
            this.txt_cajas.AutoSize = false;
            this.txt_cajas.BackColor = System.Drawing.SystemColors.Control;
            this.txt_cajas.Calendar.DayNameLength = 1;
            this.txt_cajas.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cajas.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_cajas.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_cajas.EditMask = "##/##/####";
            this.txt_cajas.Enabled = false;
            this.txt_cajas.ExitOnLastChar = true;
            this.txt_cajas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cajas.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_cajas.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cajas.Location = new System.Drawing.Point(171, 183);
            this.txt_cajas.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cajas.MaskInfo.AutoTabWhenFilled = true;
            this.txt_cajas.Name = "txt_cajas";
            this.txt_cajas.ReadOnly = true;
            this.txt_cajas.Size = new System.Drawing.Size(81, 22);
            this.txt_cajas.TabIndex = 467;
            this.txt_cajas.TabStop = false;
            this.txt_cajas.Tag = null;
            this.txt_cajas.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cajas.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(42, 183);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(122, 21);
            this.label6.TabIndex = 466;
            this.label6.Text = "Cierre cajas:";
            // 
            // txt_bancos
            // 
            this.txt_bancos.AutoSize = false;
            this.txt_bancos.BackColor = System.Drawing.SystemColors.Control;
            this.txt_bancos.Calendar.DayNameLength = 1;
            this.txt_bancos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_bancos.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_bancos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_bancos.EditMask = "##/##/####";
            this.txt_bancos.Enabled = false;
            this.txt_bancos.ExitOnLastChar = true;
            this.txt_bancos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bancos.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_bancos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_bancos.Location = new System.Drawing.Point(404, 185);
            this.txt_bancos.Margin = new System.Windows.Forms.Padding(2);
            this.txt_bancos.MaskInfo.AutoTabWhenFilled = true;
            this.txt_bancos.Name = "txt_bancos";
            this.txt_bancos.ReadOnly = true;
            this.txt_bancos.Size = new System.Drawing.Size(81, 22);
            this.txt_bancos.TabIndex = 469;
            this.txt_bancos.TabStop = false;
            this.txt_bancos.Tag = null;
            this.txt_bancos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_bancos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(275, 185);
            this.label7.Margin = new System.Windows.Forms.Padding(2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(122, 21);
            this.label7.TabIndex = 468;
            this.label7.Text = "Cierre bancos:";
            // 
            // txt_id_actual
            // 
            this.txt_id_actual.AcceptsEscape = false;
            this.txt_id_actual.AutoSize = false;
            this.txt_id_actual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_id_actual.CustomFormat = "00";
            this.txt_id_actual.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_id_actual.DisplayFormat.CustomFormat = "0";
            this.txt_id_actual.DisplayFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_id_actual.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_id_actual.EditFormat.CustomFormat = "00";
            this.txt_id_actual.EditFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_id_actual.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_id_actual.Enabled = false;
            this.txt_id_actual.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_id_actual.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_id_actual.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_id_actual.Location = new System.Drawing.Point(340, 258);
            this.txt_id_actual.Margin = new System.Windows.Forms.Padding(2);
            this.txt_id_actual.MaxLength = 3;
            this.txt_id_actual.Name = "txt_id_actual";
            this.txt_id_actual.NullText = "0";
            this.txt_id_actual.ReadOnly = true;
            this.txt_id_actual.Size = new System.Drawing.Size(87, 24);
            this.txt_id_actual.TabIndex = 470;
            this.txt_id_actual.TabStop = false;
            this.txt_id_actual.Tag = null;
            this.txt_id_actual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_id_actual.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_id_actual.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(313, 258);
            this.label8.Margin = new System.Windows.Forms.Padding(2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 24);
            this.label8.TabIndex = 471;
            this.label8.Text = "#:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ventas_id
            // 
            this.txt_ventas_id.AcceptsEscape = false;
            this.txt_ventas_id.AutoSize = false;
            this.txt_ventas_id.BackColor = System.Drawing.SystemColors.Control;
            this.txt_ventas_id.CustomFormat = "00";
            this.txt_ventas_id.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ventas_id.DisplayFormat.CustomFormat = "0";
            this.txt_ventas_id.DisplayFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_ventas_id.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_ventas_id.EditFormat.CustomFormat = "00";
            this.txt_ventas_id.EditFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_ventas_id.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_ventas_id.Enabled = false;
            this.txt_ventas_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ventas_id.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_ventas_id.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ventas_id.Location = new System.Drawing.Point(283, 105);
            this.txt_ventas_id.Margin = new System.Windows.Forms.Padding(2);
            this.txt_ventas_id.MaxLength = 3;
            this.txt_ventas_id.Name = "txt_ventas_id";
            this.txt_ventas_id.NullText = "0";
            this.txt_ventas_id.ReadOnly = true;
            this.txt_ventas_id.Size = new System.Drawing.Size(69, 21);
            this.txt_ventas_id.TabIndex = 472;
            this.txt_ventas_id.TabStop = false;
            this.txt_ventas_id.Tag = null;
            this.txt_ventas_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ventas_id.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_ventas_id.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ventas_id.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Gray;
            this.label9.Location = new System.Drawing.Point(256, 105);
            this.label9.Margin = new System.Windows.Forms.Padding(2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 21);
            this.label9.TabIndex = 473;
            this.label9.Text = "#:";
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Location = new System.Drawing.Point(103, 325);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 475;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_actualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.Enabled = false;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.Location = new System.Drawing.Point(206, 46);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(121, 24);
            this.cmd_actualizar.TabIndex = 476;
            this.cmd_actualizar.TabStop = false;
            this.cmd_actualizar.Text = "F7  Actualizar";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // cont_proc_cierrecontable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 365);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_ventas_id);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_id_actual);
            this.Controls.Add(this.txt_bancos);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_cajas);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_rrhh);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_proveedores);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_clientes);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_ventas);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_inventario);
            this.Controls.Add(this.label_periodo);
            this.Controls.Add(this.pic_error);
            this.Controls.Add(this.label_estado);
            this.Controls.Add(this.label_cierre);
            this.Controls.Add(this.txt_cierreactual);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cmd_cerrarper);
            this.Controls.Add(this.cmd_reabrir);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.cmd_cerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cont_proc_cierrecontable";
            this.Text = "Contab: Cierre contable";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_proc_preliminarcost_FormClosed);
            this.Load += new System.EventHandler(this.inv_proc_preliminarcost_Load);
            this.Shown += new System.EventHandler(this.inv_proc_preliminarcost_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_proc_preliminarcost_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cierreactual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_error)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_inventario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ventas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_clientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rrhh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cajas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bancos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id_actual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ventas_id)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
