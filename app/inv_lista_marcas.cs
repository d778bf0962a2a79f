/*
 * A modal brand picker. Shown clears the filter and asks the server for the brand list, filtered
 * by txt_buscar and sorted by m_orden, then binds the reply's "inv_marcas" array to the grid. Keys
 * typed in the grid build the filter text: the first key of an edit empties the grid and marks a
 * pending change. Enter then reloads the list if a change is pending, or confirms the current row
 * if not. OK copies the row's first three columns into m_return and closes with DialogResult.OK,
 * while Escape or Cancel closes with Cancel. The window position is restored on Load and saved on
 * close.
 */
using System;
using System.Windows.Forms;
using Formatting = Newtonsoft.Json.Formatting;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Data;
using System.Text;
using System.Drawing;
using C1.Win.C1Input;
using SamServer;
using tormerix;

namespace sam3_api
{
    /// <summary>
    /// Brand picker dialog; on OK, m_return holds the chosen row's number, description and code.
    /// </summary>
    public class inv_lista_marcas : System.Windows.Forms.Form
    {

        // variables
        private sam3_apiclass clscom = new sam3_apiclass();

        // control @
        private bool pendiente = false;

        /// <summary>
        /// retorna valores
        /// </summary>
        public mod_inv_marcas m_return = new mod_inv_marcas();

        /// <summary>
        /// ordeno
        /// </summary>
        public string m_orden = "";

        // controles
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disabled in the designer, so its text only changes through grid_lista_KeyPress while
        /// focus stays on the grid.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        /// <summary>
        /// Read-only with whole-row selection; columns come from resources, not the data. Row 0 is
        /// the header row, which is why cmd_ok_Click requires Row &gt; 0.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        /// <summary>
        /// Started and stopped around each server request in Lista_Cargar.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        /// <summary>
        /// Also clicked from grid_lista_KeyPress when Escape is pressed.
        /// </summary>
        private tormerix.sam_button cmd_cancelar;
        /// <summary>
        /// Also clicked from grid_lista_KeyPress when Enter is pressed with no pending filter
        /// change.
        /// </summary>
        private tormerix.sam_button cmd_ok;


        #region "Form :: COntroles/funciones/metodos."

        //INIT
        public inv_lista_marcas()
        {
            // Wires the Load, Shown, FormClosed and grid KeyPress handlers below.
            InitializeComponent();
        }

        // Load de formulario
        private void rol_lista_empleados_Load(object sender, EventArgs e)
        {

            // The spinner stays off until Shown starts the first load.
            loadcircle.Stop();

            // The saved position is keyed by form name; the current position is the default.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

        }

        private void rol_lista_empleados_FormClosed(object sender, FormClosedEventArgs e)
        {

            // Saved under the form Name so the next Load restores the same position.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);

        }

        // Shown de formulario
        private void rol_lista_empleados_Shown(object sender, EventArgs e)
        {

            // The first request therefore goes out with an empty "buscar=" filter.
            this.txt_buscar.Text = "";

            //cargo la lista
            Lista_Cargar();

        }

        /// <summary>
        /// Carga lista general
        /// </summary>
        public async void Lista_Cargar()
        {

            // obtengo datos
            try
            {

                // activo circulo
                loadcircle.Start();

                // consulto la lista al servidor
                mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_lista_marcas", "buscar=" + Uri.EscapeDataString(txt_buscar.Text) + "&orden=" + m_orden, true, e_servidor.local);

                // cargo respuesta
                if (resp.valido)
                {
                    // The array is re-serialized and read as a DataTable whose columns take the
                    // JSON key names. When resp.valido is false the grid keeps whatever it held,
                    // possibly the empty table set by KeyPress.
                    var jsonResp = JsonConvert.DeserializeObject<JObject>(resp.content);
                    var jsonLista = jsonResp["inv_marcas"];
                    // If the reply has no "inv_marcas" key, ToString throws and the catch below
                    // reports it.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<System.Data.DataTable>(jsonLista.ToString());
                }

            }
            catch (Exception ex)
            {
                // The error is reported and swallowed, so execution still reaches the spinner stop
                // below.
                clscom.msgerror_ex(ex, "", "");
            }

            // desc. circulo
            loadcircle.Stop();


        }

        // EVENTOS DE GRILLAS 
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {

            // borra todo
            if ((int)e.KeyChar == (int)Keys.Back)
            {
                // Only the first key of a pending edit clears the grid, so the stale list is never
                // shown against a changed filter.
                if (!this.pendiente)
                {
                    this.grid_lista.DataSource = new DataTable();
                }

                // Once set, later backspaces do not clear the grid again, and Enter reloads
                // instead of confirming.
                this.pendiente = true;

                // Backspace on an empty filter leaves it empty.
                if (this.txt_buscar.Text.Length > 1)
                {
                    // Example: "NIK" becomes "NI".
                    this.txt_buscar.Text = this.txt_buscar.Text.Substring(0, this.txt_buscar.Text.Length - 1);
                }
                else if (this.txt_buscar.Text.Length == 1)
                {
                    this.txt_buscar.Text = "";
                }

            }
            else if ((int)e.KeyChar == (int)Keys.Enter && this.pendiente)
            {

                // Lista_Cargar is async void, so pendiente is cleared once it reaches its first
                // await, before the reply arrives.
                this.Lista_Cargar();
                this.pendiente = false;

            }
            else if ((int)e.KeyChar == (int)Keys.Enter && !this.pendiente)
            {
                // With no pending filter change, Enter confirms the current row.
                cmd_ok.PerformClick();
            }
            else if ((int)e.KeyChar == (int)Keys.Escape)
            {

                cmd_cancelar.PerformClick();
            }
            else if ((int)e.KeyChar >= 48 && (int)e.KeyChar <= 122)
            {

                // Accepts characters '0' through 'z' and adds them uppercased.
                if (!this.pendiente)
                {
                    this.grid_lista.DataSource = new DataTable();
                }
                // Example: pressing 'a' with filter "NI" gives "NIA". Digits and some punctuation
                // in the range are appended unchanged.
                this.txt_buscar.Text = this.txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                // Marks the filter as changed so the next Enter reloads rather than confirms.
                this.pendiente = true;
            }

            // Every key is swallowed, including ones not handled above, so the grid never acts on
            // them itself.
            e.Handled = true; // ack keypress

        }

        //CANCELAR
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Set before Close so a ShowDialog caller reads Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        //ACEPTAR
        private void cmd_ok_Click(object sender, EventArgs e)
        {

            // verifico
            if (this.grid_lista.Row > 0)
            {
                // Column 0 holds the brand number; rows without a positive number are refused.
                if (Mycls.tolng(this.grid_lista[this.grid_lista.Row, 0]) > 0)
                {
                    // m_return is filled before Close, so the caller sees all three fields set.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    // Cells are read by column index, so changing the grid's column order changes
                    // which field each value lands in.
                    this.m_return.marca_num = Mycls.toint(this.grid_lista[this.grid_lista.Row, 0]);
                    this.m_return.marca_desc = (this.grid_lista[this.grid_lista.Row, 1]).ToString();
                    this.m_return.marca_codigo = (this.grid_lista[this.grid_lista.Row, 2]).ToString();
                    this.Close();
                }
                else
                {
                    // The row has no positive number in column 0, for example a value of 0.
                    sam3_styles.Beep();
                }
            }
            else
            {
                // Row is the header or nothing is selected.
                sam3_styles.Beep();
            }

        }

        #endregion

        #region "Diseño del formulario"

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// txt_buscar is created disabled and upper-casing, so focus stays on the grid and all
        /// filter input goes through grid_lista_KeyPress.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_lista_marcas));
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_ok = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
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
            this.txt_buscar.Size = new System.Drawing.Size(322, 24);
            this.txt_buscar.TabIndex = 322;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(3, 33);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.Rows.MinSize = 19;
            this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(326, 310);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(269, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(63, 59);
            this.loadcircle.TabIndex = 325;
            this.loadcircle.TabStop = false;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_cancelar.Location = new System.Drawing.Point(192, 349);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(90, 26);
            this.cmd_cancelar.TabIndex = 327;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_ok
            // 
            this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_ok.FlatAppearance.BorderSize = 0;
            this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_ok.Image = null;
            this.cmd_ok.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_ok.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_ok.Location = new System.Drawing.Point(59, 349);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(90, 26);
            this.cmd_ok.TabIndex = 326;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // inv_lista_marcas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 382);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "inv_lista_marcas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista de marcas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.rol_lista_empleados_FormClosed);
            this.Load += new System.EventHandler(this.rol_lista_empleados_Load);
            this.Shown += new System.EventHandler(this.rol_lista_empleados_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }

}
