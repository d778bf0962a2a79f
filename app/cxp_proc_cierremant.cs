/*
 * A dialog for running the month-end close of the supplier payables module. When the form is first
 * shown, it asks the server for the latest close record. It fills in the last close date and the
 * period that follows it, then stores the processed flag that UpdateCierre uses to enable
 * Procesar. Procesar asks for confirmation, posts the last close date and refreshes every field
 * from the record in the reply. The window position is loaded in Load and saved in FormClosed for
 * each user, and Escape triggers Cerrar through KeyPreview.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using brilevia;
using sam3_resources.Properties;
using SamServer;

namespace sam3_api
{
    public class cxp_proc_cierremant : Form
    {
        /// <summary>
        /// Copied from cxpcier_inicial on each server reply, together with m_procesado.
        /// </summary>
        private int m_esinicial;
        /// <summary>
        /// Copied from cxpcier_procesado. A value of 1 enables Procesar, 0 also shows the warning
        /// text in label_estado, and any other value only disables Procesar.
        /// </summary>
        private int m_procesado;
        private IContainer components;
        internal sam_spinner loadcircle;
        internal Label Label1;
        internal Label label_cierre;
        internal C1DateEdit txt_cierreactual;
        internal sam_button cmd_procesar;
        internal sam_button cmd_cerrar;
        internal Label label_periodo;
        internal C1DateEdit txt_periodo_final;
        private PictureBox pic_right;
        internal Label label_estado;
        private PictureBox pictureBox1;
        internal C1DateEdit txt_periodo_inicial;
        /// <summary>
        /// Created in the constructor after InitializeComponent; every server call and message box
        /// in this form goes through it.
        /// </summary>
        private readonly sam3_apiclass clscom;

        public cxp_proc_cierremant()
        {
            InitializeComponent();
            clscom = new sam3_apiclass();
        }

        private void inv_proc_preliminarcost_Load(object sender, EventArgs e)
        {
            // The spinner is stopped here and started again in Shown, where the server call is
            // made.
            loadcircle.Stop();
            // The saved position is keyed by the form Name, so renaming the form loses the stored
            // position.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void inv_proc_preliminarcost_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void inv_proc_preliminarcost_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape only closes when the Cerrar button is visible and no modifier key is held;
            // KeyPreview lets the form see the key before the focused control.
            if (((e.KeyCode == Keys.Escape) && (!e.Alt && !e.Shift && !e.Control)) && (cmd_cerrar).Visible)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                (cmd_cerrar).PerformClick();
                return;
            }
            // F10 is swallowed while Procesar is enabled but does not start the close; only the
            // button click does.
            if (((e.KeyCode == Keys.F10) && (!e.Alt && !e.Shift && !e.Control)) && (cmd_procesar).Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        private async void inv_proc_preliminarcost_Shown(object sender, EventArgs e)
        {
            try
            {
                loadcircle.Start();
                // The call is awaited on the UI thread so the spinner keeps turning. If the reply
                // has valido false, nothing is filled in and this method shows no message, so
                // Procesar keeps the disabled state set in the designer.
                var q = await clscom.Api_Get("srv_cxp", "cxp_proc_cierremensual_init", "", true, e_servidor.local);
                if (q.valido)
                {
                    var oJsonResultado = JsonConvert.DeserializeObject<JObject>(q.content);
                    // Only the first element of the cxp_cierres array is read; an empty array or a
                    // missing key throws here and lands in the catch below, leaving the fields
                    // blank and Procesar disabled.
                    var cierres = JsonConvert.DeserializeObject<mod_cxp_cierres>(oJsonResultado["cxp_cierres"].First.ToString());
                    // txt_cierreactual is read-only, so this server value is the date that
                    // Procesar later posts back.
                    txt_cierreactual.Value = cierres.cxpcier_fecha;
                    // The period to close starts the day after the last close, e.g. a close on
                    // 2024-03-31 gives 2024-04-01 as the start and the end of April as the end.
                    txt_periodo_inicial.Value = cierres.cxpcier_fecha.AddDays(1);
                    txt_periodo_final.Value = Mycls.dateendofmonth(cierres.cxpcier_fecha.AddDays(1));
                    m_esinicial = cierres.cxpcier_inicial;
                    m_procesado = cierres.cxpcier_procesado;
                    UpdateCierre();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Runs after both success and failure so the spinner never keeps turning.
            loadcircle.Stop();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Only txt_cierreactual is wired to this handler; the key is passed on to the shared
            // helper unchanged.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private async void cmd_procesar_Click(object sender, EventArgs e)
        {
            // If the user declines, the method returns without touching any control or calling the
            // server.
            if (clscom.msgyesno("Confirme el Cierre del periodo", ""))
            {
                // The button and date fields are locked before the await, so a second click cannot
                // post another close while the first is still pending.
                loadcircle.Start();
                txt_cierreactual.Enabled = false;
                txt_periodo_final.Enabled = false;
                cmd_procesar.Enabled = false;
                try
                {
                    // The date is sent as yyyy-MM-dd so the argument does not depend on the
                    // dd/MM/yyyy display format or the machine culture.
                    var myarg = "cierreactual=" + Mycls.todate(txt_cierreactual.Value).ToString("yyyy-MM-dd");
                    // The reply is handled the same way as in Shown; a reply with valido false
                    // leaves the previous dates in place and shows no success message.
                    var q = await clscom.Api_Post(null, "srv_cxp", "cxp_proc_cierremensual_cerrar", myarg, true, e_servidor.local);
                    if (q.valido)
                    {
                        var oJsonResultado = JsonConvert.DeserializeObject<JObject>(q.content);
                        // The reply carries the new closing state, so the form is refreshed from
                        // it rather than by advancing the dates locally.
                        var cierres = JsonConvert.DeserializeObject<mod_cxp_cierres>(oJsonResultado["cxp_cierres"].First.ToString());
                        txt_cierreactual.Value = cierres.cxpcier_fecha;
                        txt_periodo_inicial.Value = cierres.cxpcier_fecha.AddDays(1);
                        txt_periodo_final.Value = Mycls.dateendofmonth(cierres.cxpcier_fecha.AddDays(1));
                        m_esinicial = cierres.cxpcier_inicial;
                        m_procesado = cierres.cxpcier_procesado;
                        UpdateCierre();
                        // Shown only after a valid reply has been parsed without throwing.
                        clscom.msginfo("Mes ha sido cerrado correctamente.", "");
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
                // These are restored whether the call succeeded, failed or threw, so the dialog
                // never stays locked after an error; Procesar follows the same closing state
                // that UpdateCierre uses.
                cmd_procesar.Enabled = m_procesado == 1;
                txt_cierreactual.Enabled = true;
                txt_periodo_final.Enabled = true;
                loadcircle.Stop();
            }
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which saves the window position.
            Close();
        }

        /// <summary>
        /// Reapplies the Procesar state from the stored m_procesado without calling the server.
        /// </summary>
        private void combo_accion_RowChange(object sender, EventArgs e)
        {
            UpdateCierre();
        }

        /// <summary>
        /// Reads m_procesado, so it must run after that field is set from the server reply.
        /// </summary>
        private void UpdateCierre()
        {
            // pic_right starts hidden in the designer and first appears here, so it shows only
            // after a server reply has been parsed.
            label_periodo.Visible = true;
            txt_periodo_inicial.Visible = true;
            txt_periodo_final.Visible = true;
            pic_right.Visible = true;
            // Any value other than 1 disables Procesar, so a close the server did not mark as
            // processed cannot be run again from here.
            label_estado.Text = m_procesado == 0 ? "* Cierre no ha sido procesado correctamente *" : "";
            if (m_procesado == 1)
            {
                cmd_procesar.Enabled = true;
            }
            else
            {
                cmd_procesar.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The null check lets the form dispose cleanly when no component container was
            // created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are built between BeginInit/EndInit and SuspendLayout/ResumeLayout, so their
        /// properties are applied as one batch. The form's Load, Shown, FormClosed and KeyDown
        /// events are wired at the end. The three date fields are read-only, the two period fields
        /// start disabled, and Procesar starts disabled until UpdateCierre runs.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(cxp_proc_cierremant));
            loadcircle = new sam_spinner();
            Label1 = new Label();
            label_cierre = new Label();
            txt_cierreactual = new C1DateEdit();
            label_periodo = new Label();
            txt_periodo_final = new C1DateEdit();
            label_estado = new Label();
            pictureBox1 = new PictureBox();
            pic_right = new PictureBox();
            cmd_procesar = new sam_button();
            cmd_cerrar = new sam_button();
            txt_periodo_inicial = new C1DateEdit();
            ((ISupportInitialize)txt_cierreactual).BeginInit();
            ((ISupportInitialize)txt_periodo_final).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)pic_right).BeginInit();
            ((ISupportInitialize)txt_periodo_inicial).BeginInit();
            SuspendLayout();
            // loadcircle
            loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            loadcircle.Location = new Point(513, 2);
            loadcircle.Margin = new Padding(2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new Size(66, 59);
            loadcircle.TabIndex = 362;
            loadcircle.TabStop = false;
            // Label1
            Label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label1.Location = new Point(79, 16);
            Label1.Margin = new Padding(2);
            Label1.Name = "Label1";
            Label1.Size = new Size(429, 19);
            Label1.TabIndex = 364;
            Label1.Text = "Este proceso realizará un cierre/re-apertura del módulo de proveedores";
            Label1.TextAlign = ContentAlignment.TopCenter;
            // label_cierre
            label_cierre.BorderStyle = BorderStyle.Fixed3D;
            label_cierre.Location = new Point(49, 57);
            label_cierre.Margin = new Padding(2);
            label_cierre.Name = "label_cierre";
            label_cierre.Size = new Size(105, 20);
            label_cierre.TabIndex = 363;
            label_cierre.Text = "Ultimo cierre:";
            label_cierre.TextAlign = ContentAlignment.MiddleLeft;
            // txt_cierreactual
            txt_cierreactual.AutoSize = false;
            txt_cierreactual.BackColor = SystemColors.Control;
            txt_cierreactual.Calendar.DayNameLength = 1;
            txt_cierreactual.DisabledForeColor = Color.Black;
            txt_cierreactual.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_cierreactual.DisplayFormat.Inherit = (FormatInfoInheritFlags)218;
            txt_cierreactual.EditMask = "##/##/####";
            txt_cierreactual.ExitOnLastChar = true;
            txt_cierreactual.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_cierreactual.FormatType = (FormatTypeEnum)18;
            txt_cierreactual.ImagePadding = new Padding(0);
            txt_cierreactual.Location = new Point(158, 57);
            txt_cierreactual.Margin = new Padding(2);
            txt_cierreactual.MaskInfo.AutoTabWhenFilled = true;
            txt_cierreactual.Name = "txt_cierreactual";
            txt_cierreactual.ReadOnly = true;
            txt_cierreactual.Size = new Size(81, 20);
            txt_cierreactual.TabIndex = 0;
            txt_cierreactual.TabStop = false;
            txt_cierreactual.Tag = null;
            txt_cierreactual.VerticalAlign = VerticalAlignEnum.Middle;
            txt_cierreactual.VisibleButtons = DropDownControlButtonFlags.None;
            txt_cierreactual.KeyDown += EventoSimple_KeyDown;
            // label_periodo
            label_periodo.BorderStyle = BorderStyle.Fixed3D;
            label_periodo.Location = new Point(49, 81);
            label_periodo.Margin = new Padding(2);
            label_periodo.Name = "label_periodo";
            label_periodo.Size = new Size(105, 20);
            label_periodo.TabIndex = 379;
            label_periodo.Text = "Periodo a cerrar:";
            label_periodo.TextAlign = ContentAlignment.MiddleLeft;
            // txt_periodo_final
            txt_periodo_final.AutoSize = false;
            txt_periodo_final.BackColor = Color.FromArgb(255, 255, 254);
            txt_periodo_final.Calendar.DayNameLength = 1;
            txt_periodo_final.DisabledForeColor = Color.Black;
            txt_periodo_final.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_periodo_final.DisplayFormat.Inherit = (FormatInfoInheritFlags)218;
            txt_periodo_final.EditMask = "##/##/####";
            txt_periodo_final.Enabled = false;
            txt_periodo_final.ExitOnLastChar = true;
            txt_periodo_final.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txt_periodo_final.FormatType = (FormatTypeEnum)18;
            txt_periodo_final.ImagePadding = new Padding(0);
            txt_periodo_final.Location = new Point(285, 81);
            txt_periodo_final.Margin = new Padding(2);
            txt_periodo_final.MaskInfo.AutoTabWhenFilled = true;
            txt_periodo_final.Name = "txt_periodo_final";
            txt_periodo_final.ReadOnly = true;
            txt_periodo_final.Size = new Size(93, 21);
            txt_periodo_final.TabIndex = 378;
            txt_periodo_final.TabStop = false;
            txt_periodo_final.Tag = null;
            txt_periodo_final.VerticalAlign = VerticalAlignEnum.Middle;
            txt_periodo_final.VisibleButtons = DropDownControlButtonFlags.None;
            // label_estado
            label_estado.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_estado.ForeColor = Color.FromArgb(192, 0, 0);
            label_estado.Location = new Point(241, 56);
            label_estado.Margin = new Padding(2);
            label_estado.Name = "label_estado";
            label_estado.Size = new Size(336, 20);
            label_estado.TabIndex = 418;
            label_estado.TextAlign = ContentAlignment.MiddleLeft;
            // pictureBox1
            pictureBox1.Image = Resources.suppliers;
            pictureBox1.Location = new Point(530, 2);
            pictureBox1.Margin = new Padding(2);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(47, 48);
            pictureBox1.TabIndex = 443;
            pictureBox1.TabStop = false;
            // pic_right
            pic_right.Image = (Image)resources.GetObject("pic_right.Image");
            pic_right.Location = new Point(255, 79);
            pic_right.Margin = new Padding(2);
            pic_right.Name = "pic_right";
            pic_right.Size = new Size(26, 26);
            pic_right.TabIndex = 413;
            pic_right.TabStop = false;
            pic_right.Visible = false;
            // cmd_procesar
            cmd_procesar.AccessibleRole = AccessibleRole.PushButton;
            cmd_procesar.Enabled = false;
            cmd_procesar.ImageIcon = SamIcon.procesar;
            cmd_procesar.Text = "Procesar";
            cmd_procesar.ShortCut = "ENTER";
            cmd_procesar.Location = new Point(136, 146);
            cmd_procesar.Margin = new Padding(2);
            cmd_procesar.Name = "cmd_procesar";
            cmd_procesar.Size = new Size(92, 32);
            cmd_procesar.TabIndex = 1;
            cmd_procesar.Click += cmd_procesar_Click;
            // cmd_cerrar
            cmd_cerrar.AccessibleRole = AccessibleRole.PushButton;
            cmd_cerrar.DialogResult = DialogResult.Cancel;
            cmd_cerrar.ImageIcon = SamIcon.cerrar;
            cmd_cerrar.Text = "Cerrar";
            cmd_cerrar.ShortCut = "Esc";
            cmd_cerrar.Location = new Point(329, 146);
            cmd_cerrar.Margin = new Padding(2);
            cmd_cerrar.Name = "cmd_cerrar";
            cmd_cerrar.Size = new Size(92, 32);
            cmd_cerrar.TabIndex = 361;
            cmd_cerrar.Click += cmd_cerrar_Click;
            // txt_periodo_inicial
            txt_periodo_inicial.AutoSize = false;
            txt_periodo_inicial.BackColor = Color.FromArgb(255, 255, 254);
            txt_periodo_inicial.Calendar.DayNameLength = 1;
            txt_periodo_inicial.DisabledForeColor = Color.Black;
            txt_periodo_inicial.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_periodo_inicial.DisplayFormat.Inherit = (FormatInfoInheritFlags)218;
            txt_periodo_inicial.EditMask = "##/##/####";
            txt_periodo_inicial.Enabled = false;
            txt_periodo_inicial.ExitOnLastChar = true;
            txt_periodo_inicial.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txt_periodo_inicial.FormatType = (FormatTypeEnum)18;
            txt_periodo_inicial.ImagePadding = new Padding(0);
            txt_periodo_inicial.Location = new Point(158, 81);
            txt_periodo_inicial.Margin = new Padding(2);
            txt_periodo_inicial.MaskInfo.AutoTabWhenFilled = true;
            txt_periodo_inicial.Name = "txt_periodo_inicial";
            txt_periodo_inicial.ReadOnly = true;
            txt_periodo_inicial.Size = new Size(93, 21);
            txt_periodo_inicial.TabIndex = 444;
            txt_periodo_inicial.TabStop = false;
            txt_periodo_inicial.Tag = null;
            txt_periodo_inicial.VerticalAlign = VerticalAlignEnum.Middle;
            txt_periodo_inicial.VisibleButtons = DropDownControlButtonFlags.None;
            // cxp_proc_cierremant
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(578, 187);
            Controls.Add(txt_periodo_inicial);
            Controls.Add(loadcircle);
            Controls.Add(pictureBox1);
            Controls.Add(label_estado);
            Controls.Add(pic_right);
            Controls.Add(label_periodo);
            Controls.Add(txt_periodo_final);
            Controls.Add(Label1);
            Controls.Add(label_cierre);
            Controls.Add(txt_cierreactual);
            Controls.Add(cmd_procesar);
            Controls.Add(cmd_cerrar);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "cxp_proc_cierremant";
            Text = "Proveedores: Cierre por mantenimiento";
            FormClosed += inv_proc_preliminarcost_FormClosed;
            Load += inv_proc_preliminarcost_Load;
            Shown += inv_proc_preliminarcost_Shown;
            KeyDown += inv_proc_preliminarcost_KeyDown;
            ((ISupportInitialize)txt_cierreactual).EndInit();
            ((ISupportInitialize)txt_periodo_final).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)pic_right).EndInit();
            ((ISupportInitialize)txt_periodo_inicial).EndInit();
            ResumeLayout(false);
        }
    }
}
