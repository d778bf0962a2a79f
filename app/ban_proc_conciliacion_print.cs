/*
 * Shows a modal choice between two reports as two buttons, plus a close button. Each report button
 * sets DialogResult to OK and records its choice in m_partconc before closing, while Cerrar, Esc
 * or the window's close box end the dialog as Cancel. The window position is restored per user on
 * Load and saved on every close, keyed by the form's Name.
 */
using C1.Win.C1Input;
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using tormerix;

namespace sam3_api
{
    /// <summary>
    /// Asks which report to print. After an OK result, m_partconc is 1 for reconciled items and 0
    /// for unreconciled ones.
    /// </summary>
    public class ban_proc_conciliacion_print : Form
    {
        /// <summary>
        /// Read this only when DialogResult is OK. On Close or Esc it keeps its default of 0, which
        /// is the same value as "unreconciled".
        /// </summary>
        public int m_partconc;
        private System.ComponentModel.IContainer components;
        private sam_button cmd_partnoconc;
        private sam_button cmd_partconc;
        private sam_button cmd_cerrar;

        public ban_proc_conciliacion_print()
        {
            InitializeComponent();
        }

        private void sist_cambiarclave_Load(System.Object sender, System.EventArgs e)
        {

            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

        }

        private void sist_cambiarclave_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void sist_cambiarclave_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Leaves DialogResult at the button's designer value, Cancel, and does not touch
        /// m_partconc.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd_partconc_Click(object sender, EventArgs e)
        {
            // The result is set before Close, so ShowDialog returns OK together with the choice.
            DialogResult = DialogResult.OK;
            m_partconc = 1;
            this.Close();
        }

        private void cmd_partnoconc_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            // Written explicitly so that a reused instance does not keep the 1 from an earlier
            // choice.
            m_partconc = 0;
            this.Close();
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
        /// TabStop is off on all three buttons, so Tab does not move focus between them; they are
        /// used with the mouse, and Esc reaches Cerrar through CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ban_proc_conciliacion_print));
            cmd_partnoconc = new sam_button();
            cmd_partconc = new sam_button();
            cmd_cerrar = new sam_button();
            SuspendLayout();

            cmd_partnoconc.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_partnoconc.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_partnoconc.FlatAppearance.BorderSize = 0;
            cmd_partnoconc.FlatStyle = FlatStyle.Flat;
            cmd_partnoconc.Image = null;
            cmd_partnoconc.ImageIcon = SamIcon.cancel;
            cmd_partnoconc.Location = new System.Drawing.Point(54, 37);
            cmd_partnoconc.Name = "cmd_partnoconc";
            cmd_partnoconc.Size = new System.Drawing.Size(174, 31);
            cmd_partnoconc.TabIndex = 0;
            cmd_partnoconc.TabStop = false;
            cmd_partnoconc.Text = "Partidas no conciliadas";
            cmd_partnoconc.Click += new EventHandler(cmd_partnoconc_Click);

            cmd_partconc.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_partconc.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_partconc.FlatAppearance.BorderSize = 0;
            cmd_partconc.FlatStyle = FlatStyle.Flat;
            cmd_partconc.Image = null;
            cmd_partconc.ImageIcon = SamIcon.check;
            cmd_partconc.Location = new System.Drawing.Point(54, 74);
            cmd_partconc.Name = "cmd_partconc";
            cmd_partconc.Size = new System.Drawing.Size(174, 31);
            cmd_partconc.TabIndex = 1;
            cmd_partconc.TabStop = false;
            cmd_partconc.Text = "Partidas conciliadas";
            cmd_partconc.Click += new EventHandler(cmd_partconc_Click);

            cmd_cerrar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_cerrar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_cerrar.DialogResult = DialogResult.Cancel;
            cmd_cerrar.FlatAppearance.BorderSize = 0;
            cmd_cerrar.FlatStyle = FlatStyle.Flat;
            cmd_cerrar.Image = null;
            cmd_cerrar.ImageIcon = SamIcon.salir;
            cmd_cerrar.Location = new System.Drawing.Point(92, 188);
            cmd_cerrar.Name = "cmd_cerrar";
            cmd_cerrar.ShortCut = "Esc";
            cmd_cerrar.Size = new System.Drawing.Size(91, 33);
            cmd_cerrar.TabIndex = 2;
            cmd_cerrar.TabStop = false;
            cmd_cerrar.Text = "Cerrar";
            cmd_cerrar.Click += new EventHandler(cmd_cancelar_Click);

            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmd_cerrar;
            ClientSize = new System.Drawing.Size(278, 230);
            Controls.Add(cmd_cerrar);
            Controls.Add(cmd_partconc);
            Controls.Add(cmd_partnoconc);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ban_proc_conciliacion_print";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Impresión de conciliación";
            FormClosed += new FormClosedEventHandler(sist_cambiarclave_FormClosed);
            Load += new EventHandler(sist_cambiarclave_Load);
            KeyDown += new KeyEventHandler(sist_cambiarclave_KeyDown);
            ResumeLayout(false);
        }
    }
}
