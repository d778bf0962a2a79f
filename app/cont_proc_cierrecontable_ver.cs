/*
 * Shows a read-only grid of accounting closures fetched from the server, greys out rows whose
 * status is "ANULADO", and lets administrators open an audit view for the selected closure. The
 * owner must call CargarData to fill the grid: it runs the spinner, turns the JSON reply into a
 * DataTable, and colours the rows in view. Scrolling colours newly shown rows again through the
 * grid's AfterScroll event. The window position is restored on load and saved on close, per user,
 * through sam3_core settings. Audit access is checked against the administrator flag both when the
 * button is shown and when it is clicked, including through F10 with KeyPreview.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public class cont_proc_cierrecontable_ver : Form
    {
        private IContainer components;

        internal sam_spinner loadcircle;
        internal sam_button cmd_cerrar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal sam_button cmd_auditoria;
        /// <summary>
        /// Shared API client used for the server request, error messages and the audit viewer.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public cont_proc_cierrecontable_ver()
        {
            InitializeComponent();
        }

        private void inv_trans_egresos_ver_series_Load(object sender, EventArgs e)
        {
            // The spinner is stopped on load so it stays idle until CargarData starts it.
            loadcircle.Stop();

            // The saved per-user position is keyed by the form Name, and the current position is
            // passed as the third argument.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            // This flag also enables the F10 shortcut handled in the KeyDown handler.
            cmd_auditoria.Visible = sam3_core.m_usersession.usuario_administrador == 1;
        }

        private void inv_trans_egresos_ver_series_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports off-screen coordinates, so the position is saved only
            // when the window is not minimized.
            if (WindowState != FormWindowState.Minimized)
            {
                // Saved under the same Name and keys that Load reads back.
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void inv_trans_egresos_ver_series_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This is async void, so callers cannot await it. Errors are shown to the user here and
        /// never rethrown.
        /// </summary>
        public async void CargarData()
        {
            loadcircle.Start();

            try
            {
                // The reply's valido flag and content string drive the rest of the load.
                var apires = await clscom.Api_Get("srv_cont", "cont_proc_cierre_lista", "", true);

                if (apires.valido)
                {
                    JObject jsonres = JsonConvert.DeserializeObject<JObject>(apires.content);

                    // The "cont_fcierres" array becomes the grid source. Columns come from the
                    // designer layout because AutoGenerateColumns is off.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(jsonres["cont_fcierres"].ToString());

                    // Row 0 is the header, so a count of 1 means the server returned no closures
                    // and nothing is coloured.
                    if (grid_lista.Rows.Count > 1)
                    {
                        // Colours the rows in view now, before any scroll event.
                        AfterScroll();
                        // Moves the grid cursor to the first column.
                        grid_lista.Col = 0;
                    }
                }
            }
            catch(Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // The spinner stops after both success and caught errors. A reply that is not valid is
            // dropped with no message.
            loadcircle.Stop();
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which saves the window position.
            Close();
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every editor the grid opens is made read-only, so cells can be viewed but not changed;
        /// the cast expects a TextBox editor.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            ((TextBox)grid_lista.Editor).ReadOnly = true;
        }

        private void AfterScroll()
        {
            // An empty or unlaid grid reports no visible range, so the loop is skipped.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                // For example, TopRow 1 and BottomRow 15 recolour rows 1 through 15 inclusive, and
                // later rows wait for the next scroll.
                for (int i = grid_lista.TopRow; i <= grid_lista.BottomRow; i++)
                {
                    // Cells are recoloured only for rows in view, so scrolling must call this
                    // again. Rows drawn with the status "ANULADO" turn gray, and every other row
                    // is reset to black so a reused row style keeps no stale colour.
                    if (grid_lista[i, "estado"].ToString() == "ANULADO")
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.Gray;
                    else
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
                }
            }
        }

        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }

        private void cont_proc_cierrecontable_ver_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare F10 opens the audit, and only while the button is visible.
            if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control && cmd_auditoria.Visible)
            {
                // Both flags stop F10 from going further to the focused control or the window's
                // own key handling.
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_auditoria.PerformClick();
            }
        }

        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            // The admin check is repeated because PerformClick and direct calls bypass the hidden
            // button.
            if (sam3_core.m_usersession.usuario_administrador != 1){
                // Warns the user and returns without opening anything.
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            // Row 0 is the header, so a data row must be selected.
            if (grid_lista.Row > 0)
            {
                try
                {
                    // The selected row's closure number, converted by Mycls.toint, becomes the
                    // audit record key.
                    long idcierre = Mycls.toint(grid_lista[grid_lista.Row, "cierrcont_numero"]);
                    // Opens the audit viewer with the fixed codes "CO" and "CIERRE_MODULO" and the
                    // closure number as the key.
                    clscom.AuditoriaVer("CO", "CIERRE_MODULO", 0, "", idcierre);
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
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
        /// The grid's columns and styles come from the form's resource file, and CancelButton makes
        /// Esc trigger the close button.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(cont_proc_cierrecontable_ver));
            loadcircle = new sam_spinner();
            cmd_cerrar = new sam_button();
            grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            cmd_auditoria = new sam_button();
            ((ISupportInitialize)grid_lista).BeginInit();
            SuspendLayout();
            // 
            // loadcircle
            // 
            loadcircle.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            loadcircle.Location = new Point(400, 2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new Size(52, 48);
            loadcircle.TabIndex = 194;
            loadcircle.TabStop = false;
            // 
            // cmd_cerrar
            // 
            cmd_cerrar.AccessibleRole = AccessibleRole.PushButton;
            cmd_cerrar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_cerrar.DialogResult = DialogResult.Cancel;
            cmd_cerrar.ImageIcon = SamIcon.cerrar;
            cmd_cerrar.Text = "Cerrar";
            cmd_cerrar.ShortCut = "Esc";
            cmd_cerrar.Location = new Point(282, 324);
            cmd_cerrar.Name = "cmd_cerrar";
            cmd_cerrar.Size = new Size(92, 32);
            cmd_cerrar.TabIndex = 1;
            cmd_cerrar.TabStop = false;
            cmd_cerrar.Click += new EventHandler(cmd_cerrar_Click);
            // 
            // grid_lista
            // 
            grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            grid_lista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid_lista.AutoGenerateColumns = false;
            grid_lista.BackColor = Color.White;
            grid_lista.BackgroundImageLayout = ImageLayout.Center;
            grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_lista.Font = new Font("Microsoft Sans Serif", 8F);
            grid_lista.ForeColor = Color.Black;
            grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            grid_lista.Location = new Point(4, 7);
            grid_lista.Name = "grid_lista";
            grid_lista.Rows.Count = 1;
            grid_lista.Rows.DefaultSize = 19;
            grid_lista.ScrollBars = ScrollBars.Vertical;
            grid_lista.Size = new Size(446, 311);
            grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            grid_lista.TabIndex = 0;
            grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(grid_lista_AfterScroll);
            grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(grid_lista_SetupEditor);
            grid_lista.Click += new EventHandler(grid_lista_Click);
            // 
            // cmd_auditoria
            // 
            cmd_auditoria.AccessibleRole = AccessibleRole.PushButton;
            cmd_auditoria.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmd_auditoria.ImageIcon = SamIcon.clipboard;
            cmd_auditoria.Text = "Auditoría";
            cmd_auditoria.ShortCut = "F10";
            cmd_auditoria.Location = new Point(82, 324);
            cmd_auditoria.Margin = new Padding(2);
            cmd_auditoria.Name = "cmd_auditoria";
            cmd_auditoria.Size = new Size(92, 32);
            cmd_auditoria.TabIndex = 368;
            cmd_auditoria.TabStop = false;
            cmd_auditoria.Visible = false;
            cmd_auditoria.Click += new EventHandler(cmd_auditoria_Click);
            // 
            // cont_proc_cierrecontable_ver
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmd_cerrar;
            ClientSize = new Size(454, 362);
            Controls.Add(cmd_auditoria);
            Controls.Add(loadcircle);
            Controls.Add(cmd_cerrar);
            Controls.Add(grid_lista);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "cont_proc_cierrecontable_ver";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Contab: Historial de cierres contables";
            FormClosed += new FormClosedEventHandler(inv_trans_egresos_ver_series_FormClosed);
            Load += new EventHandler(inv_trans_egresos_ver_series_Load);
            Shown += new EventHandler(inv_trans_egresos_ver_series_Shown);
            KeyDown += new KeyEventHandler(cont_proc_cierrecontable_ver_KeyDown);
            ((ISupportInitialize)grid_lista).EndInit();
            ResumeLayout(false);
        }
    }
}
