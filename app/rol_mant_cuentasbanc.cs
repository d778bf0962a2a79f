/*
 * Shows a list of employee bank accounts fetched from a server and lets the user search it, edit a
 * selected entry and, for supervisors, open its audit view. When the window is shown, it fetches
 * the permission string first and then calls GridLista_Cargar, which fills the grid from the list
 * endpoint using txt_buscar as the search term. The search box is disabled, so the text is typed
 * on the grid. Grid_Lista_KeyPress builds that text and sets pendiente, and Enter reloads the list
 * through GridLista_Cargar. Form-level shortcuts map Esc, F6 and F10 onto the buttons. The window
 * position is restored on Load and saved on close for the current user.
 */
namespace sam3_api
{
    using global::C1.Win.C1Input;
    using global::Newtonsoft.Json;
    using global::Newtonsoft.Json.Linq;
    using global::tormerix;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class rol_mant_cuentasbanc : Form
    {
        /// <summary>
        /// Permission string taken from the init response in the Shown handler. It stays null until
        /// that call succeeds, and PermisoLeerEspecifico checks it in the consult and create
        /// handlers.
        /// </summary>
        public string m_permisos;
        /// <summary>
        /// True once the search text has been edited on the grid and not yet searched. While it is
        /// true, further keystrokes do not clear the grid again. An Enter with it false does
        /// nothing.
        /// </summary>
        private bool pendiente;
        /// <summary>
        /// Shared helper for the API calls, the error dialogs and the audit viewer used throughout
        /// the form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        private IContainer components;
        internal C1TextBox txt_buscar;
        internal C1Label label_registros;
        internal sam_spinner loadcircle;
        internal global::C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal sam_button cmd_modificar;
        internal sam_button cmd_auditoria;
        internal sam_button cmd_close;

        public rol_mant_cuentasbanc()
        {
            // Builds the controls and wires every event handler. WinForms raises Load before
            // Shown, so the position and audit-button setup happen before any server call.
            this.InitializeComponent();
        }

        private void AfterScroll()
        {
            if (this.grid_lista.TopRow >= 0)
            {
                int bottomrow = this.grid_lista.BottomRow;
            }
        }

        /// <summary>
        /// Focus moves to the grid first. A row number above 0 is needed because row 0 is the
        /// header. Otherwise it beeps.
        /// </summary>
        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            this.grid_lista.Focus();
            if (this.grid_lista.Row > 0)
            {
                // The audit record is looked up by the selected row's empl_numero, converted to a
                // number with Mycls.tolng.
                this.clscom.AuditoriaVer("RO", "EMPLEADOS", 0, "", Mycls.tolng(this.grid_lista[this.grid_lista.Row, "empl_numero"]));
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Needs a selected data row and the consult permission. When the permission is missing,
        /// nothing happens and there is no beep.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            if (this.grid_lista.Row > 0)
            {
                this.grid_lista.Focus();
                if (sam3_core.PermisoLeerEspecifico(this.m_permisos, e_permiso.e_perm_cons, false))
                {
                    rol_mant_empleados_ver ver = new rol_mant_empleados_ver(Mycls.tolng(this.grid_lista[this.grid_lista.Row, "empl_numero"]));
                    ver.ShowDialog();
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed explicitly once the dialog returns.
                    ver.Dispose();
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// On OK from the edit dialog, the list reloads and keeps the user's scroll and selected
        /// row.
        /// </summary>
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            this.grid_lista.Focus();
            if (this.grid_lista.Row > 0)
            {
                // The edit dialog receives the employee number from the selected row's empl_numero
                // column.
                rol_mant_cuentasbanc_data data = new rol_mant_cuentasbanc_data(Mycls.tolng(this.grid_lista[this.grid_lista.Row, "empl_numero"]));
                if (data.ShowDialog() == DialogResult.OK)
                {
                    this.GridLista_Cargar(true);
                }
                data.Dispose();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            this.grid_lista.Focus();
            if (sam3_core.PermisoLeerEspecifico(this.m_permisos, e_permiso.e_perm_crear, false))
            {
                rol_mant_empleados_data data = new rol_mant_empleados_data();
                // Transacc_Crear is called before the dialog is shown, so the dialog opens already
                // set up for a new record.
                data.Transacc_Crear();
                if (data.ShowDialog() == DialogResult.OK)
                {
                    this.GridLista_Cargar(true);
                }
                data.Dispose();
            }
        }

        /// <summary>
        /// A minimized window's Left and Top are not a usable position, so nothing is saved in that
        /// state.
        /// </summary>
        private void cxc_mant_clientes_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (base.WindowState != FormWindowState.Minimized)
            {
                // The settings are keyed by the form's Name, so every instance of this window
                // shares one saved position.
                sam3_core.SaveSettingUsrInt(base.Name, "left", base.Left);
                sam3_core.SaveSettingUsrInt(base.Name, "top", base.Top);
            }
        }

        /// <summary>
        /// KeyPreview routes keys here first. Shortcuts fire only with no Ctrl, Alt or Shift, and
        /// they suppress the key so the grid does not also act on it.
        /// </summary>
        private void cxc_mant_clientes_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Escape) && (!e.Control && (!e.Alt && !e.Shift)))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // PerformClick runs the button's own handler, so the shortcut and the button
                // behave the same way.
                this.cmd_close.PerformClick();
            }
            else if ((e.KeyCode == Keys.F6) && (!e.Control && (!e.Alt && !e.Shift)))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_modificar.PerformClick();
            }
            else if ((((e.KeyCode == Keys.F10) && (!e.Control && (!e.Alt && !e.Shift))) && this.cmd_auditoria.Visible))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_auditoria.PerformClick();
            }
        }

        private void cxc_mant_clientes_Load(object sender, EventArgs e)
        {
            this.loadcircle.Stop();
            // The current position is the default when no saved setting exists.
            base.Left = sam3_core.GetSettingUsrInt(base.Name, "left", base.Left);
            base.Top = sam3_core.GetSettingUsrInt(base.Name, "top", base.Top);
            // Gives the account-number column its own background colour, distinct from the rest of
            // the grid.
            this.grid_lista.Cols["empl_cta_numero"].Style.BackColor = sam3_styles.ColorBackRoles1;  
            // Only supervisors (usuario_supervisor == 1) get the audit button. The F10 shortcut
            // checks this visibility too.
            this.cmd_auditoria.Visible = sam3_core.m_usersession.usuario_supervisor == 1;
        }

        /// <summary>
        /// Permissions are fetched before the first load. If the call fails or is not valid,
        /// m_permisos keeps its previous value (null on first show) and the list still loads.
        /// </summary>
        private async void cxc_mant_clientes_Shown(object sender, EventArgs e)
        {
            this.txt_buscar.Text = "";
            // The spinner stopped in Load starts here, and GridLista_Cargar stops it when loading
            // ends.
            this.loadcircle.Start();
            try
            {
                // This await keeps the UI responsive. Because the handler is async void, any
                // failure must be caught here or it would escape the form.
                mod_apiresp resp = await this.clscom.Api_Get("srv_rol", "rol_mant_empleados_init", "", true, e_servidor.central);
                if (resp.valido)
                {
                    JObject objeto = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // Assumes the response has a "config" array whose first element holds
                    // "permiso_emplados".
                    this.m_permisos = objeto["config"].First["permiso_emplados"].ToString();
                }
            }
            catch (Exception exception)
            {
                this.clscom.msgerror_ex(exception, "", "");
            }
            // Runs after the try, so the list loads even when the init call failed. It passes
            // false because there is no previous position to restore.
            this.GridLista_Cargar(false);
        }

        /// <summary>
        /// Reloads the list from the server using the current search text. With recordarrow true,
        /// the previous top row and selected row are put back after the reload. They are only
        /// restored when they are above 1 and not beyond the new row count, so a shorter result
        /// never gets an out-of-range row.
        /// </summary>
        private async void GridLista_Cargar(bool recordarrow)
        {
            this.loadcircle.Start();
            try
            {
                // The positions are read before the await, because replacing DataSource afterwards
                // resets them.
                int lastrow = this.grid_lista.Row;
                int lasttoprow = this.grid_lista.TopRow;
                // The search text is URL-encoded so spaces and ampersands don't split the query
                // string. For example, "PEREZ & CIA" is sent as buscar=PEREZ%20%26%20CIA.
                mod_apiresp resp = await this.clscom.Api_Get("srv_rol", "rol_mant_cuentasbanc_lista", "buscar=" + Uri.EscapeDataString(this.txt_buscar.Text), true, e_servidor.central);
                if (resp.valido)
                {
                    JObject objeto = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // Row count text comes from the server, not from the grid.
                    this.label_registros.Text = objeto["config"].First["registros"].ToString();
                    // AutoGenerateColumns is false, so the grid does not add columns from the
                    // table's schema.
                    this.grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(objeto["rol_empleados"].ToString());
                    if (recordarrow)
                    {
                        // Example: the top row was 8 and the new result has 5 data rows, so
                        // Rows.Count is 6. Since 8 < 6 fails, the top row is left where the new
                        // binding put it. The same check applies to the selected row.
                        if ((lasttoprow > 1) && (lasttoprow < this.grid_lista.Rows.Count))
                        {
                            this.grid_lista.TopRow = lasttoprow;
                        }
                        if ((lastrow > 1) && (lastrow < this.grid_lista.Rows.Count))
                        {
                            this.grid_lista.Row = lastrow;
                        }
                    }
                }
                // Row 0 is the header, so a count of 1 means no data rows and the column is left
                // alone.
                if (this.grid_lista.Rows.Count > 1)
                {
                    this.grid_lista.Col = 0;
                }
                this.grid_lista.Focus();
                // Runs the same scroll handling the grid's AfterScroll event triggers, now that
                // the visible rows have changed.
                this.AfterScroll();
            }
            catch (Exception exception)
            {
                this.clscom.msgerror_ex(exception, "", "");
            }
            // This sits outside the try, so the spinner stops after both success and an exception.
            // When resp is not valid, the grid and label keep their previous contents.
            this.loadcircle.Stop();
        }

        private void Grid_Lista_AfterScroll(object sender, global::C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            this.AfterScroll();
        }

        /// <summary>
        /// The search box is disabled, so typing on the grid builds the search text here. The first
        /// edit clears the grid, and pendiente stays true until Enter runs the search. Every key is
        /// marked handled, so the grid never sees the typed character.
        /// </summary>
        private void Grid_Lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar is compared with Keys values, which match the control characters for
            // Backspace (8), Enter (13) and Escape (27).
            int tecla = e.KeyChar;
            // Backspace removes the last character and does nothing once the text is empty.
            if (tecla == (int)Keys.Back)
            {
                if (!this.pendiente)
                {
                    // Emptying the grid on the first edit stops the old rows from looking like
                    // results for the new text.
                    this.grid_lista.DataSource = new DataTable();
                }
                this.pendiente = true;
                if (this.txt_buscar.Text.Length > 1)
                {
                    this.txt_buscar.Text = this.txt_buscar.Text.Substring(0, this.txt_buscar.Text.Length - 1);
                }
                else if (this.txt_buscar.Text.Length == 1)
                {
                    this.txt_buscar.Text = "";
                }
            }
            else if ((tecla == (int)Keys.Enter) && this.pendiente)
            {
                // Example: typing "a", "b" and then Enter clears the grid on "a", builds "AB" and
                // loads with buscar=AB. It then resets pendiente, so a second Enter does nothing.
                this.GridLista_Cargar(false);
                this.pendiente = false;
            }
            else if ((tecla != (int)Keys.Enter) || this.pendiente)
            {
                if (tecla == (int)Keys.Escape)
                {
                    // The form's KeyDown handler normally closes on Escape and suppresses the key.
                    // This branch covers an Escape that still reaches the grid's KeyPress.
                    this.cmd_close.PerformClick();
                }
                else
                {
                    if (!this.pendiente)
                    {
                        this.grid_lista.DataSource = new DataTable();
                    }
                    // Characters are upper-cased to match the box's upper-case casing.
                    this.txt_buscar.Text = this.txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                    this.pendiente = true;
                }
            }
            e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                // components holds designer-created components, and they are disposed along with
                // the form.
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// txt_buscar is disabled and only displays the text that Grid_Lista_KeyPress builds.
        /// KeyPreview is true, so the form's KeyDown sees keys before the grid does. cmd_auditoria
        /// starts hidden until Load checks the supervisor flag.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(rol_mant_cuentasbanc));
            this.txt_buscar = new C1TextBox();
            this.label_registros = new C1Label();
            this.loadcircle = new sam_spinner();
            this.grid_lista = new global::C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_auditoria = new sam_button();
            this.cmd_close = new sam_button();
            this.cmd_modificar = new sam_button();
            ((ISupportInitialize)this.txt_buscar).BeginInit();
            ((ISupportInitialize)this.label_registros).BeginInit();
            ((ISupportInitialize)this.grid_lista).BeginInit();
            base.SuspendLayout();
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_buscar.CharacterCasing = CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_buscar.Location = new Point(5, 7);
            this.txt_buscar.Margin = new Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new Size(374, 24);
            this.txt_buscar.TabIndex = 329;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            this.label_registros.BackColor = SystemColors.Control;
            this.label_registros.BorderStyle = BorderStyle.Fixed3D;
            this.label_registros.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_registros.Location = new Point(432, 9);
            this.label_registros.Margin = new Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new Size(340, 21);
            this.label_registros.TabIndex = 328;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            this.loadcircle.Location = new Point(778, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new Size(35, 35);
            this.loadcircle.TabIndex = 327;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            this.grid_lista.AllowDragging = global::C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = global::C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grid_lista.BackColor = Color.White;
            this.grid_lista.BackgroundImageLayout = ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = global::C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new Font("Microsoft Sans Serif", 8f);
            this.grid_lista.ForeColor = Color.Black;
            this.grid_lista.KeyActionEnter = global::C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new Point(5, 38);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.SelectionMode = global::C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new Size(808, 365);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new global::C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_Lista_AfterScroll);
            this.grid_lista.KeyPress += new KeyPressEventHandler(this.Grid_Lista_KeyPress);
            this.cmd_auditoria.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_auditoria.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmd_auditoria.ImageIcon = SamIcon.clipboard;
            this.cmd_auditoria.Text = "Auditoría";
            this.cmd_auditoria.ShortCut = "F10";
            this.cmd_auditoria.Location = new Point(622, 408);
            this.cmd_auditoria.Margin = new Padding(2);
            this.cmd_auditoria.Name = "cmd_auditoria";
            this.cmd_auditoria.Size = new Size(92, 32);
            this.cmd_auditoria.TabIndex = 371;
            this.cmd_auditoria.TabStop = false;
            this.cmd_auditoria.Visible = false;
            this.cmd_auditoria.Click += new EventHandler(this.cmd_auditoria_Click);
            this.cmd_close.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_close.DialogResult = DialogResult.Cancel;
            this.cmd_close.ImageIcon = SamIcon.cerrar;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new Point(719, 408);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new Size(92, 32);
            this.cmd_close.TabIndex = 370;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new EventHandler(this.cmd_close_Click);
            this.cmd_modificar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_modificar.ImageIcon = SamIcon.pencil;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Location = new Point(5, 408);
            this.cmd_modificar.Margin = new Padding(2);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.Size = new Size(92, 32);
            this.cmd_modificar.TabIndex = 367;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Click += new EventHandler(this.cmd_modificar_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(815, 444);
            base.Controls.Add(this.cmd_auditoria);
            base.Controls.Add(this.cmd_close);
            base.Controls.Add(this.cmd_modificar);
            base.Controls.Add(this.txt_buscar);
            base.Controls.Add(this.label_registros);
            base.Controls.Add(this.loadcircle);
            base.Controls.Add(this.grid_lista);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.Name = "rol_mant_cuentasbanc";
            base.ShowInTaskbar = false;
            this.Text = "Cuentas bancarias de empleados";
            base.FormClosed += new FormClosedEventHandler(this.cxc_mant_clientes_FormClosed);
            base.Load += new EventHandler(this.cxc_mant_clientes_Load);
            base.Shown += new EventHandler(this.cxc_mant_clientes_Shown);
            base.KeyDown += new KeyEventHandler(this.cxc_mant_clientes_KeyDown);
            ((ISupportInitialize)this.txt_buscar).EndInit();
            ((ISupportInitialize)this.label_registros).EndInit();
            ((ISupportInitialize)this.grid_lista).EndInit();
            base.ResumeLayout(false);
        }
    }
}
