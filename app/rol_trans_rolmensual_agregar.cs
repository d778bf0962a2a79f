/*
 * Lists the employees that the srv_rol service returns for the suc and fecha values passed to the
 * constructor, and lets the user pick one. The list first loads once the form is shown. After
 * that, it reloads whenever Enter follows an edit to the search text, which is typed on the grid
 * and copied into the disabled search box. The pendiente flag decides whether Enter reloads or
 * confirms. On confirmation, the chosen row's empl_numero goes into m_return_empleado and
 * DialogResult becomes OK. The form's position is restored on load and saved on close.
 */
using System;
using System.Windows.Forms;
using sam3_api;

namespace sam3_api
{
    public class rol_trans_rolmensual_agregar : Form
    {
        sam3_api.sam3_apiclass clscom = new sam3_api.sam3_apiclass();
        int m_param_suc;
        DateTime m_param_fecha;
        /// <summary>
        /// Stays at its default of zero unless a data row is confirmed.
        /// </summary>
        public long m_return_empleado;
        /// <summary>
        /// True while the search text has changed since the last load. Enter then reloads instead
        /// of confirming.
        /// </summary>
        bool pendiente;

        private System.ComponentModel.IContainer components;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_ok;
        internal tormerix.sam_button cmd_cancelar;

        public rol_trans_rolmensual_agregar(int suc, System.DateTime fecha)
        {
            InitializeComponent();
            this.m_param_suc = suc;
            m_param_fecha = fecha;
        }

        private void cxc_lista_deudas_Load(object sender, EventArgs e)
        {
            // Detener SpinCircle
            this.loadcircle.Stop();
            // Recuperar la configuración del formulario
            this.Left = (int)sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = (int)sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cxc_lista_deudas_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Guardar la configuración del formulario
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cxc_lista_deudas_Shown(object sender, EventArgs e)
        {
            // The first load always runs with an empty filter.
            this.txt_buscar.Text = "";
            GridLista_Cargar();
        }

        private async void GridLista_Cargar()
        {
            pendiente = false;
            // Iniciar SpinCircle
            this.loadcircle.Start();
            try
            {
                // The date is sent as year-month-day only. The search text is percent-encoded, so
                // "ANA MARIA" arrives as ANA%20MARIA.
                string param = "&suc=" + m_param_suc.ToString() + "&fecha=" + m_param_fecha.ToString("yyyy-MM-dd") + "&buscar=" + Uri.EscapeDataString(this.txt_buscar.Text);
                sam3_api.mod_apiresp apiResp = await clscom.Api_Get("srv_rol", "rol_trans_pagomensual_listaempl", param, true, sam3_api.e_servidor.central);
                // On an invalid response the previous list stays as it was.
                if (apiResp.valido == true)
                {
                    Newtonsoft.Json.Linq.JObject apijnet = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(apiResp.content);
                    // A missing rol_empleados member makes the JObject indexer return null.
                    // Calling ToString on it then throws, and the exception lands in the catch.
                    grid_lista.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(apijnet["rol_empleados"].ToString());
                }
                this.grid_lista.Focus();
                // Row 0 is the header, so a count above 1 means at least one employee was loaded.
                if (this.grid_lista.Rows.Count > 1)
                {
                    this.grid_lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a deserialization error, goes to msgerror_ex. Execution
                // then continues, so the spinner is still stopped.
                clscom.msgerror_ex(ex, "", "");
            }
            // Detener SpinCircle
            this.loadcircle.Stop();
        }
        /// <summary>
        /// The search box is disabled, so typing is captured here on the grid and copied into it.
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace, Enter and Escape arrive as the characters 8, 13 and 27, which match their
            // Keys values.
            int key = (int)e.KeyChar;
            // para eliminar una letra en la opción de busqueda
            if (key == (int)Keys.Back /* BackSpace */)
            {
                if (pendiente == false)
                {
                    // Cleared only on the first keystroke of a new edit, so the list shown never
                    // belongs to an older filter.
                    this.grid_lista.DataSource = new System.Data.DataTable();
                }
                pendiente = true;
                // Backspace on empty text only clears the grid.
                if (this.txt_buscar.Text.Length > 1)
                {
                    // For example, "ABC" becomes "AB".
                    this.txt_buscar.Text = this.txt_buscar.Text.Substring(0, this.txt_buscar.Text.Length - 1);
                }
                else if (this.txt_buscar.Text.Length == 1)
                {
                    this.txt_buscar.Text = "";
                }
            }
            else if (key == (int)Keys.Enter /* Enter */ && pendiente == true)
            {
                GridLista_Cargar();
                // GridLista_Cargar returns at its first await, so this runs before the list
                // arrives.
                pendiente = false;
            }
            else if (key == (int)Keys.Enter /* Enter */ && pendiente == false)
            {
                // With no pending edit, Enter confirms the selected row through the OK button's
                // click handler.
                cmd_ok.PerformClick();
            }
            else if (key == (int)Keys.Escape /* Escape */)
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                if (pendiente == false)
                {
                    this.grid_lista.DataSource = new System.Data.DataTable();
                }
                // Upper-cased here because CharacterCasing only applies to what the user types
                // into the box itself.
                this.txt_buscar.Text = this.txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            // Stops the grid from acting on the key itself, such as moving on Enter.
            e.Handled = true;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            // The Cancel result is set before closing so ShowDialog returns it.
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header. Confirming without a data row only beeps.
            if (this.grid_lista.Row > 0)
            {
                this.DialogResult = DialogResult.OK;
                // The result is stored before Close, so it is in place when ShowDialog returns to
                // the caller.
                m_return_empleado = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "empl_numero"]);
                this.Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Disposes the designer's components container only when releasing managed resources, then
        /// lets Form release the rest.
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
        /// Builds the controls. The search box is disabled and upper-cased. The grid is read-only,
        /// selects whole rows and starts with only its header row. Only the grid handles KeyPress,
        /// so all typing reaches grid_lista_KeyPress.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_trans_rolmensual_agregar));
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_ok = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            //
            // loadcircle
            //
            this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(782, -1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(55, 46);
            this.loadcircle.TabIndex = 198;
            this.loadcircle.TabStop = false;
            //
            // label_registros
            //
            this.label_registros.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(477, 2);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(360, 27);
            this.label_registros.TabIndex = 200;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            //
            // txt_buscar
            //
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(4, 4);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(381, 24);
            this.txt_buscar.TabIndex = 199;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            //
            // grid_lista
            //
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 34);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.Rows.MinSize = 19;
            this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(830, 326);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            //
            // cmd_ok
            //
            this.cmd_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_ok.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_ok.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.ShortCut = "ENTER";
            this.cmd_ok.Location = new System.Drawing.Point(229, 365);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(92, 32);
            this.cmd_ok.TabIndex = 322;
            this.cmd_ok.TabStop = false;
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            //
            // cmd_cancelar
            //
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(481, 365);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 323;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            //
            // rol_trans_rolmensual_agregar
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(839, 406);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rol_trans_rolmensual_agregar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nómina: Agregar empleado al rol";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_lista_deudas_FormClosed);
            this.Load += new System.EventHandler(this.cxc_lista_deudas_Load);
            this.Shown += new System.EventHandler(this.cxc_lista_deudas_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
