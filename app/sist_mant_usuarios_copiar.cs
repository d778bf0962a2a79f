/*
 * A dialog lists users from a server request and returns the permit_sucursal and permit_user
 * values of the row the user confirms. Shown clears the search text and calls GridLista_Cargar.
 * Keys typed in the grid build the search text and set pendiente; Enter then either reloads the
 * list or confirms through cmd_ok. Confirming fills m_return_sucursal and m_return_usuario and
 * closes with OK, while Escape or Cancelar closes with Cancel. Load restores the window position
 * saved under the form name, and FormClosed saves it again.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using brilevia;
using sam3_resources.Properties;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public class sist_mant_usuarios_copiar : Form
    {
        /// <summary>
        /// Filled only by cmd_ok_Click, through Mycls.toint on the permit_sucursal cell, and left
        /// unchanged when the dialog is cancelled.
        /// </summary>
        public int m_return_sucursal;
        public string m_return_usuario;
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// True while the search text has changed since the last load. Enter then reloads the list
        /// instead of confirming a row.
        /// </summary>
        private bool pendiente;
        #region "  CODIGO AUTOGENERADO POR WINDOWS: Declaracion de variables  "

        #region   Inicio: Metodos de la clase

        public sist_mant_usuarios_copiar()
        {
            InitializeComponent();
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        /// <summary>
        /// The box starts disabled, so its text changes only in code, in Shown and
        /// GridLista_KeyPress.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        private System.ComponentModel.IContainer components;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_ok;
        internal tormerix.sam_button cmd_cancelar;
        #endregion
        /// <summary>
        /// The grid's KeyPress handler drives searching and confirming. Shown starts the first
        /// load, and Load and FormClosed restore and save the window position.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sist_mant_usuarios_copiar));
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_ok = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(5, 7);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(353, 24);
            this.txt_buscar.TabIndex = 206;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(390, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(43, 40);
            this.loadcircle.TabIndex = 202;
            this.loadcircle.TabStop = false;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 37);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.Rows.MinSize = 19;
            this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(425, 332);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
            // 
            // cmd_ok
            // 
            this.cmd_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_ok.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.ShortCut = "ENTER";
            this.cmd_ok.Location = new System.Drawing.Point(86, 375);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(92, 32);
            this.cmd_ok.TabIndex = 320;
            this.cmd_ok.TabStop = false;
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(255, 375);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 321;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // sist_mant_usuarios_copiar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 414);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "sist_mant_usuarios_copiar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Usuarios con permisos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_lista_clientes_FormClosed);
            this.Load += new System.EventHandler(this.cxc_lista_clientes_Load);
            this.Shown += new System.EventHandler(this.cxc_lista_clientes_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_lista_clientes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);

        }

        private void cxc_lista_clientes_Load(object sender, EventArgs e)
        {
            this.loadcircle.Stop();
            // The current position is the default when nothing has been saved for this form.
            this.Left = sam3_api.sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_api.sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }
        private void cxc_lista_clientes_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_api.sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_api.sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        /// <summary>
        /// KeyPreview is on, but this handler does nothing, so every key reaches the grid
        /// unchanged.
        /// </summary>
        private void cxc_lista_clientes_KeyDown(object sender, KeyEventArgs e)
        {

        }
        private void cxc_lista_clientes_Shown(object sender, EventArgs e)
        {
            this.txt_buscar.Text = "";
            // Load has already stopped the spinner, and GridLista_Cargar starts it again for this
            // first request.
            GridLista_Cargar();
        }
        /// <summary>
        /// The method is called without await, so control returns to the caller at the first await
        /// while the request is still running.
        /// </summary>
        private async void GridLista_Cargar()
        {

            // Because pendiente is cleared before the request, text typed while the request runs
            // marks a new pending search.
            pendiente = false;
            loadcircle.Start();

            try
            {

                mod_apiresp apiresp;
                e_servidor serv;

                serv = e_servidor.local;

                // The search text goes to the server as it stands. After Shown clears it,
                // "buscar=" is sent with nothing after it.
                apiresp = await clscom.Api_Get("srv_app", "sist_mant_permisos_resumen", "buscar=" + Uri.EscapeDataString(txt_buscar.Text), true, serv);

                // When valido is false, the grid keeps its current DataSource, which after typing
                // is the empty table set in GridLista_KeyPress.
                if (apiresp.valido == true)
                {
                    var objjson = JsonConvert.DeserializeObject<JObject>(apiresp.content);
                    // The response body is a JSON object whose mant_permisos member holds the
                    // rows. That member is turned back into text and parsed as a DataTable. If the
                    // member is absent, the exception is caught below and shown through
                    // msgerror_ex.
                    this.grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(objjson["mant_permisos"].ToString());
                }

                grid_lista.Focus();
                // The count includes the header row, so more than one means at least one user was
                // found.
                if (grid_lista.Rows.Count > 1) { grid_lista.Col = 0; }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            // The spinner stops after both a load and a reported error.
            loadcircle.Stop();

        }
        private void GridLista_KeyPress(System.Object sender, KeyPressEventArgs e)
        {

            Int32 keyc;

            keyc = (Int32)e.KeyChar;

            switch (keyc)
            {
                case (int)Keys.Back:

                    if (pendiente == false)
                    {
                        // As in the default branch, only the first key after a load clears the
                        // grid.
                        this.grid_lista.DataSource = new DataTable();
                    }

                    pendiente = true;

                    // Backspace on empty text leaves it empty.
                    if (this.txt_buscar.Text.Length > 1)
                    {
                        // For example, "ABC" becomes "AB".
                        this.txt_buscar.Text = this.txt_buscar.Text.Substring(0, this.txt_buscar.Text.Length - 1);
                    }
                    else
                    {
                        if (this.txt_buscar.Text.Length == 1) { this.txt_buscar.Text = ""; }
                    }


                    break;


                case (int)Keys.Enter:



                    if (pendiente == true)
                    {
                        // The reload uses the text built so far.
                        this.GridLista_Cargar();
                        pendiente = false;
                    }
                    else
                    {
                        // With no search pending, Enter confirms the current row.
                        cmd_ok.PerformClick();
                    }


                    break;

                case (int)Keys.Escape:
                    // The Escape key takes the same path as the Cancelar button.
                    cmd_cancelar.PerformClick();
                    break;

                default:

                    // Only the first keystroke after a load clears the grid, so a row from the
                    // earlier results can't be confirmed for the new text.
                    if (pendiente == false)
                    {
                        this.grid_lista.DataSource = new DataTable();
                    }

                    // The search box is filled in code here, so the character is made upper case
                    // to match the box's casing.
                    this.txt_buscar.Text = this.txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                    pendiente = true;


                    break;



            }

            // Every key is consumed here, so the grid never runs its own key handling while the
            // user types.
            e.Handled = true;
        }
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header row, so only a data row is returned.
            if (this.grid_lista.Row > 0)
            {
                // GetData looks up the cell by column name in the current row.
                m_return_sucursal = Mycls.toint(this.grid_lista.GetData(this.grid_lista.Row, "permit_sucursal"));
                m_return_usuario = this.grid_lista.GetData(this.grid_lista.Row, "permit_user").ToString();

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // The header row is selected, for example when the list is empty, so the dialog
                // stays open.
                sam3_styles.Beep();
            }
        }
    }
}
