/*
 * Shows a modal list of a customer's collection beneficiaries fetched from an API and hands back
 * the chosen row's id and description. Load restores the saved window position, Shown awaits the
 * query and binds the returned table to the grid, and FormClosed saves the position again. Enter
 * and Escape in the grid go to the OK and Cancel buttons, whose handlers set DialogResult and
 * close.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using tormerix;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// Modal picker for a customer's collection beneficiaries. Callers set m_param_cliente before
    /// showing and read the m_return_ fields only when the result is OK.
    /// </summary>
    public class cxc_lista_benefrecaud : Form
    {
        /// <summary>
        /// API client used only by the Shown fetch.
        /// </summary>
        private readonly sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Sent unchanged as the "cliente=" query value, so leaving it at 0 requests "cliente=0".
        /// </summary>
        public long m_param_cliente = 0;
        /// <summary>
        /// Stays 0, and m_return_ref stays null, unless OK closes the dialog with a data row
        /// selected.
        /// </summary>
        public long m_return_numero = 0;
        public string m_return_ref;

        private System.ComponentModel.IContainer components = null;
        internal sam_spinner loadcircle;
        internal C1FlexGrid grid_lista;
        internal sam_button cmd_ok;
        internal sam_button cmd_cancelar;

        public cxc_lista_benefrecaud()
        {
            InitializeComponent();
        }

        private void cxc_lista_benefrecaud_Load(object sender, EventArgs e)
        {
            // The spinner stays idle until Shown starts the fetch.
            loadcircle.Stop();
            // Ubicación de la pantalla
            this.Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            // The form's current Left and Top are the defaults when no setting has been saved yet.
            this.Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // Selecciona columnas visibles en el grid
            sam3_core.GridSeteaColumnas(grid_lista.Cols["recaud_descripcion"].Index, this.grid_lista);
        }

        private void cxc_lista_benefrecaud_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ubicación de la pantalla
            sam3_core.SaveSettingUsrInt(Name, "left", this.Left);
            // Runs on every close, OK or Cancel, so the next Load restores this position.
            sam3_core.SaveSettingUsrInt(Name, "top", this.Top);
        }

        /// <summary>
        /// Fetching in Shown lets the window paint before the call is awaited.
        /// </summary>
        private async void cxc_lista_benefrecaud_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            // Consulta la API
            var x = await clscom.Api_Get("srv_cxc", "cxc_list_benefrecaudacion", "cliente=" + m_param_cliente.ToString(), true);
            // On an invalid response the grid keeps only its header row and the spinner still
            // stops.
            if (x.valido == true)
            {
                // Only the "cxc_recaudaciones" property of the response is read; since
                // AutoGenerateColumns is false, the grid shows just the columns defined in its
                // ColumnInfo.
                JObject o = JsonConvert.DeserializeObject<JObject>(x.content);
                // Extrae la tabla
                var t = JsonConvert.DeserializeObject<DataTable>((o["cxc_recaudaciones"]).ToString());
                // Muestra datos en el grid
                grid_lista.DataSource = t;
            }
            loadcircle.Stop();
        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is Enter and 27 is Escape, routed to the same buttons as the mouse.
            int k = Convert.ToInt16(e.KeyChar);
            if (k == (int)Keys.Enter)
            {
                this.cmd_ok.PerformClick();
                return;
            }
            if (k == (int)Keys.Escape)
            {
                this.cmd_cancelar.PerformClick();
            }

        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Leaves m_return_numero and m_return_ref at whatever values they already held.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the fixed header, so a data row must be selected or the dialog beeps and
            // stays open.
            if (grid_lista.Row > 0)
            {
                this.DialogResult = DialogResult.OK;
                // Both values are read by column name, so the API table must supply recaud_id and
                // recaud_descripcion.
                m_return_numero = Mycls.tolng(grid_lista[grid_lista.Row, "recaud_id"]);
                m_return_ref = grid_lista[grid_lista.Row, "recaud_descripcion"].ToString();
                this.Close();
                return;
            }
            sam3_styles.Beep();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid starts with only its fixed header row, selects whole rows, keeps rows at 19
        /// pixels and loads its column definitions from resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_lista_benefrecaud));
            this.loadcircle = new sam_spinner();
            this.grid_lista = new C1FlexGrid();
            this.cmd_ok = new sam_button();
            this.cmd_cancelar = new sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(575, 1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(55, 46);
            this.loadcircle.TabIndex = 195;
            this.loadcircle.TabStop = false;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = FocusRectEnum.None;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 5);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.Rows.MinSize = 19;
            this.grid_lista.ScrollBars = ScrollBars.Vertical;
            this.grid_lista.SelectionMode = SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(622, 213);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.KeyPress += new KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // cmd_ok
            // 
            this.cmd_ok.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_ok.ImageIcon = SamIcon.check;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.ShortCut = "ENTER";
            this.cmd_ok.Location = new System.Drawing.Point(161, 228);
            this.cmd_ok.Margin = new Padding(0);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(92, 32);
            this.cmd_ok.TabIndex = 324;
            this.cmd_ok.TabStop = false;
            this.cmd_ok.Click += new EventHandler(this.cmd_ok_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_cancelar.DialogResult = DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(390, 228);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 325;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new EventHandler(this.cmd_cancelar_Click);
            // 
            // cxc_lista_benefrecaud
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(631, 269);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cxc_lista_benefrecaud";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Seleccionar beneficiario";
            this.FormClosed += new FormClosedEventHandler(this.cxc_lista_benefrecaud_FormClosed);
            this.Load += new EventHandler(this.cxc_lista_benefrecaud_Load);
            this.Shown += new EventHandler(this.cxc_lista_benefrecaud_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
