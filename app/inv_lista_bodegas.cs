/*
 * Dialog that lists rows from the "inv_lista_bodegas" task of the "srv_inv" service and returns
 * the chosen one in m_return. Shown clears the search and calls Lista_Cargar, which binds the
 * "inv_bodegas" JSON array to the grid. Keys typed on the grid edit the filter and empty the grid
 * until Enter reloads it. A further Enter or the OK button copies the selected row's named columns
 * into m_return and closes with OK. Window position is restored on Load and saved on close under
 * the form's Name.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public class inv_lista_bodegas : System.Windows.Forms.Form
    {
        public inv_lista_bodegas()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The caller reads this after OK. On cancel it keeps these defaults, and encontrado is
        /// never set by this form.
        /// </summary>
        public SamServer.mod_inv_bodegas m_return = new SamServer.mod_inv_bodegas { bod_numero = 0, bod_abrv = "", bod_nombre = "", bod_ctainv = "", bod_tipo = "", encontrado = 0 };
        /// <summary>
        /// Starts false, so Enter right after the initial load confirms instead of reloading.
        /// </summary>
        private bool pendiente = false;
        private sam3_apiclass clscom = new sam3_apiclass();

        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_ok;

        private void rol_lista_empleados_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // This restores the last saved position. The current position is the fallback on first
            // use.
            Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }
        private void rol_lista_empleados_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        private void rol_lista_empleados_Shown(object sender, EventArgs e)
        {
            // Loading starts from Shown so the window and spinner are visible during the request.
            txt_buscar.Text = "";
            Lista_Cargar();
        }
        /// <summary>
        /// Sends whatever txt_buscar holds, escaped: a filter of "AB" goes as "buscar=AB", and an
        /// empty filter as "buscar=".
        /// </summary>
        public async void Lista_Cargar()
        {
            try
            {
                loadcircle.Start();
                mod_apiresp v = await clscom.Api_Get("srv_inv", "inv_lista_bodegas", "buscar=" + Uri.EscapeDataString(txt_buscar.Text), true, e_servidor.local);
                // When the response is not valid, the grid is left as it was.
                if (v.valido == true)
                {
                    JObject o = JsonConvert.DeserializeObject<JObject>(v.content);
                    // A response without an "inv_bodegas" property throws here and is reported by
                    // the catch.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(o["inv_bodegas"].ToString());
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // This runs after the catch, so the spinner stops on failure too.
            loadcircle.Stop();
        }
        /// <summary>
        /// Typed keys build the filter in txt_buscar, which is disabled, so the grid takes all
        /// keyboard input. While pendiente is true the grid is empty, so Enter reloads instead of
        /// confirming, and only a second Enter confirms.
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int tecla = e.KeyChar;
            if (tecla == (int)Keys.Back) // backspace
            {
                // The first edit clears the grid so rows from the old filter cannot be confirmed.
                if (pendiente == false)
                {
                    grid_lista.DataSource = new DataTable();
                }
                pendiente = true;
                // Backspace on an empty filter still clears the grid and sets pendiente.
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
            }
            else if (tecla == (int)Keys.Enter && pendiente == true) // enter
            {
                Lista_Cargar();
                // Lista_Cargar returns at its first pending await, so pendiente is reset before
                // the new rows arrive.
                pendiente = false;
            }
            else if (tecla == (int)Keys.Enter && pendiente == false) // enter
            {
                cmd_ok.PerformClick();
            }
            else if (tecla == (int)Keys.Escape) // esc
            {
                cmd_cancelar.PerformClick();
            }
            else if (tecla >= 48 && tecla <= 122)
            {
                // Only key codes 48 to 122 reach this branch: digits, letters and the symbols
                // between them. Space and other keys are swallowed without changing the filter.
                if (pendiente == false)
                {
                    grid_lista.DataSource = new DataTable();
                }
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            // Set on every path so the grid never handles these keys itself, including keys
            // ignored above.
            e.Handled = true;
        }


        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the fixed header row, so data rows start at 1.
            if (grid_lista.Row > 0)
            {
                // Column 0 must hold a positive number, or the dialog beeps and stays open.
                if (Mycls.tolng(grid_lista[grid_lista.Row, 0]) > 0)
                {
                    this.DialogResult = DialogResult.OK;
                    // Columns are looked up by name, so the ColumnInfo resource must define
                    // bod_numero, bod_nombre, bod_abrv, bod_ctainv and bod_tipo under these names.
                    m_return.bod_numero = Mycls.toint(grid_lista[grid_lista.Row, "bod_numero"]);
                    m_return.bod_nombre = grid_lista[grid_lista.Row, "bod_nombre"].ToString();
                    // Absent optional fields keep the empty-string defaults from m_return.
                    if (grid_lista[grid_lista.Row, "bod_abrv"] != null)
                    {
                        m_return.bod_abrv = grid_lista[grid_lista.Row, "bod_abrv"].ToString();
                    }
                    if (grid_lista[grid_lista.Row, "bod_ctainv"] != null)
                    {
                        m_return.bod_ctainv = grid_lista[grid_lista.Row, "bod_ctainv"].ToString();
                    }
                    if (grid_lista[grid_lista.Row, "bod_tipo"] != null)
                    {
                        m_return.bod_tipo = grid_lista[grid_lista.Row, "bod_tipo"].ToString();
                    }
                    // The fields are filled before Close, so the caller sees them once ShowDialog
                    // returns OK.
                    this.Close();
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// components is never assigned in this class, so only base.Dispose releases anything.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// txt_buscar is disabled with a black DisabledForeColor, so it shows the filter but never
        /// takes focus, and the grid receives every key. The grid starts with only its header row,
        /// does not allow editing, and loads its columns and styles from the form's resources.
        /// Load, Shown and FormClosed are wired to the rol_lista_empleados handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_lista_bodegas));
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
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.grid_lista.Size = new System.Drawing.Size(357, 290);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(299, 2);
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
            this.cmd_cancelar.Location = new System.Drawing.Point(203, 333);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(90, 25);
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
            this.cmd_ok.Location = new System.Drawing.Point(70, 333);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(90, 25);
            this.cmd_ok.TabIndex = 326;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // inv_lista_bodegas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 366);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "inv_lista_bodegas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista de bodegas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.rol_lista_empleados_FormClosed);
            this.Load += new System.EventHandler(this.rol_lista_empleados_Load);
            this.Shown += new System.EventHandler(this.rol_lista_empleados_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
