/*
 * Runs a server-side recount of ordered products from a small window. Load restores the saved
 * window position and FormClosed stores it. Shown calls the init endpoint while the spinner turns.
 * The process button asks for confirmation, then posts the task in m_tarea with the body from
 * Parametros, keeping itself disabled until the reply arrives. The spinner and that button's
 * enabled state are the shared marks of a request in flight.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using tormerix;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Window that asks the server to recount ordered products and lets the user ask to cancel the
    /// run.
    /// </summary>
    public class inv_proc_reconteoordenes : Form
    {
        private IContainer components;
        internal sam_button cmd_cancelar;
        internal sam_spinner loadcircle;
        internal sam_button cmd_procesar;
        internal sam_button cmd_cerrar;
        internal Label Label1;

        /// <summary>
        /// One API client serves every request this window makes.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Protected, so a derived window can post a different task through the same process
        /// button; it is sent with "srv_inv" in cmd_procesar_Click.
        /// </summary>
        protected string m_tarea = "inv_proc_reconteoordenes";
        /// <summary>
        /// Prompt shown before posting; answering No leaves the window unchanged.
        /// </summary>
        protected string m_pregunta = "Procesar re-conteo de ordenados?";
        /// <summary>
        /// Virtual body for the recount POST. This class sends an empty string, so a subclass that
        /// overrides it changes what the request carries.
        /// </summary>
        protected virtual string Parametros() => "";

        public inv_proc_reconteoordenes()
        {
            InitializeComponent();
        }


        private void inv_proc_preliminarcost_Load(object sender, EventArgs e)
        {
            // The spinner is stopped on load so it only turns while a request is pending.
            loadcircle.Stop();
            // The current Left and Top are the fallbacks, so a user with no saved value keeps the
            // designer placement.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void inv_proc_preliminarcost_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stored per user under the form Name, which Load reads back.
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void inv_proc_preliminarcost_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape only closes while the close button is visible; the cancel button shares its
            // place and starts hidden.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control && cmd_cerrar.Visible)
            {
                // KeyPreview is on, so the form sees Escape first; suppressing it keeps the key
                // from reaching the focused control.
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Goes through cmd_cerrar_Click, so closing by key and by mouse share one path.
                cmd_cerrar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control && cmd_procesar.Enabled)
            {
                // F10 is swallowed here without starting the recount; only the process button runs
                // it.
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }


        /// <summary>
        /// The handler is async void, so an exception escaping it would be unhandled; the catch
        /// below reports errors instead. The window stays responsive while the init request is
        /// pending.
        /// </summary>
        private async void inv_proc_preliminarcost_Shown(object sender, EventArgs e)
        {
            // Never set to true, so the spinner is always stopped once the init request ends or
            // fails.
            bool procesando = false;
            loadcircle.Start();
            try
            {
                // The reply is parsed but nothing from it is used yet.
                mod_apiresp apr = await clscom.Api_Get("srv_inv", "inv_procesos_init", "", true, e_servidor.local);
                if (apr.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(apr.content);
                }
            }
            catch (Exception x)
            {
                clscom.msgerror_ex(x);
            }
            if (!procesando) loadcircle.Stop();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private async void cmd_procesar_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless the user confirms.
            if (clscom.msgyesno(m_pregunta))
            {
                loadcircle.Start();
                // The button stays disabled while awaiting, so a second click cannot start another
                // recount.
                cmd_procesar.Enabled = false;
                try
                {
                    // The await resumes on the window's thread, so the lines after it can update
                    // the controls.
                    mod_apiresp apr = await clscom.Api_Post(null, "srv_inv", m_tarea, Parametros(), true, e_servidor.local);
                    if (apr.valido)
                    {
                        // Stopped before the modal message so the spinner is not turning while the
                        // user reads it.
                        loadcircle.Stop();
                        clscom.msginfo("Proceso terminado.");
                    }
                }
                catch (Exception x)
                {
                    clscom.msgerror_ex(x);
                }
                // Runs after success, failure or an invalid reply, so the window always becomes
                // usable again.
                cmd_procesar.Enabled = true;
                loadcircle.Stop();
            }
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, which stores the position.
            Close();
        }

        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            if (clscom.msgyesno("No es recomendable cancelar un proceso de este tipo, desea continuar de todos modos?"))
            {
                // The cancel request goes out after a warning; the button is disabled only if the
                // server accepts it.
                mod_apiresp apr = await clscom.Api_Post(null, "srv_inv", "inv_procesos_cancel", "pid=", true, e_servidor.local);
                if (apr.valido) cmd_cancelar.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is not assigned in this class and stays null, so the check skips it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: cmd_cancelar and cmd_cerrar sit at the same point and size. KeyPreview
        /// lets the form's KeyDown handle Escape and F10 before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(inv_proc_reconteoordenes));
            cmd_cancelar = new sam_button();
            loadcircle = new sam_spinner();
            cmd_procesar = new sam_button();
            cmd_cerrar = new sam_button();
            Label1 = new Label();
            SuspendLayout();
            // 
            // cmd_cancelar
            // 
            cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            cmd_cancelar.DialogResult = DialogResult.Cancel;
            cmd_cancelar.ImageIcon = SamIcon.cancel;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Location = new Point(335, 123);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.Size = new Size(92, 32);
            cmd_cancelar.TabIndex = 2;
            cmd_cancelar.TabStop = false;
            cmd_cancelar.Visible = false;
            cmd_cancelar.Click += new EventHandler(cmd_cancelar_Click);
            // 
            // loadcircle
            // 
            loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            loadcircle.Location = new Point(491, 2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new Size(86, 78);
            loadcircle.TabIndex = 362;
            loadcircle.TabStop = false;
            // 
            // cmd_procesar
            // 
            cmd_procesar.AccessibleRole = AccessibleRole.PushButton;
            cmd_procesar.ImageIcon = SamIcon.procesar;
            cmd_procesar.Text = "Procesar";
            cmd_procesar.ShortCut = "ENTER";
            cmd_procesar.Location = new Point(148, 123);
            cmd_procesar.Margin = new Padding(0);
            cmd_procesar.Name = "cmd_procesar";
            cmd_procesar.Size = new Size(92, 32);
            cmd_procesar.TabIndex = 1;
            cmd_procesar.Click += new EventHandler(cmd_procesar_Click);
            // 
            // cmd_cerrar
            // 
            cmd_cerrar.AccessibleRole = AccessibleRole.PushButton;
            cmd_cerrar.DialogResult = DialogResult.Cancel;
            cmd_cerrar.ImageIcon = SamIcon.cerrar;
            cmd_cerrar.Text = "Cerrar";
            cmd_cerrar.ShortCut = "Esc";
            cmd_cerrar.Location = new Point(335, 123);
            cmd_cerrar.Name = "cmd_cerrar";
            cmd_cerrar.Size = new Size(92, 32);
            cmd_cerrar.TabIndex = 361;
            cmd_cerrar.Click += new EventHandler(cmd_cerrar_Click);
            // 
            // Label1
            // 
            Label1.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label1.Location = new Point(60, 19);
            Label1.Name = "Label1";
            Label1.Size = new Size(473, 29);
            Label1.TabIndex = 377;
            Label1.Text = "Este proceso realizará un re-conteo de los productos ordenados.";
            Label1.TextAlign = ContentAlignment.TopCenter;
            // 
            // inv_proc_reconteoordenes
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(578, 172);
            Controls.Add(loadcircle);
            Controls.Add(Label1);
            Controls.Add(cmd_cancelar);
            Controls.Add(cmd_procesar);
            Controls.Add(cmd_cerrar);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "inv_proc_reconteoordenes";
            Text = "Stock: Re-conteo de órdenes";
            FormClosed += new FormClosedEventHandler(inv_proc_preliminarcost_FormClosed);
            Load += new EventHandler(inv_proc_preliminarcost_Load);
            Shown += new EventHandler(inv_proc_preliminarcost_Shown);
            KeyDown += new KeyEventHandler(inv_proc_preliminarcost_KeyDown);
            ResumeLayout(false);
        }
    }
}
