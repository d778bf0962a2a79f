/*
 * Shows a list of session records for one user, company, app, device, date range and state, and
 * lets the user disconnect the selected active session. The constructor stores the filter values.
 * On load the form restores its saved position; once shown, it sets the title and starts an
 * asynchronous API request whose "mant_sesiones" array fills the grid. Disconnecting posts the
 * row's session id and clears its state cell when the call succeeds. Esc closes the form, F3
 * disconnects, and the position is saved on close.
 */
using C1.Win.C1FlexGrid;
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
    public class sist_mant_sesiones_det : Form
    {
        /// <summary>
        /// Filter values given to the constructor; they are read only when building the request and
        /// the title.
        /// </summary>
        private int m_compania = 0;
        /// <summary>
        /// Variables de la clase
        /// </summary>
        private string m_usuario = "";
        private string m_app = "";
        private string m_device = "";
        private DateTime m_fecha1 = DateTime.MinValue;
        private DateTime m_fecha2 = DateTime.MinValue;
        private string m_estado = "";
        private IContainer components;

        internal sam_spinner loadcircle;
        internal C1FlexGrid grid_lista;
        private sam_button cmd_eliminar;
        private sam_button cmd_close;
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public sist_mant_sesiones_det(string usuario, int compania, string app, string device, DateTime fecha1, DateTime fecha2, string estado)
        {
            this.m_usuario = usuario;
            this.m_compania = compania;
            this.m_app = app;
            this.m_device = device;
            this.m_fecha1 = fecha1;
            this.m_fecha2 = fecha2;
            this.m_estado = estado;
            this.InitializeComponent();
        }

        private void comp_lista_efactdocrecib_Load(object sender, EventArgs e)
        {
            // The spinner is stopped here so it is visible only while a request is running.
            this.loadcircle.Stop();
            // posicion del formulario
            this.Left = sam3_core.GetSettingUsrInt(Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(Name, "top", this.Top);
        }

        private void comp_lista_efactdocrecib_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Grabar posicion del formulario
            sam3_core.SaveSettingUsrInt(Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(Name, "top", this.Top);
        }

        private void comp_lista_efactdocrecib_Shown(object sender, EventArgs e)
        {
            this.Text = "Sesiones: [" + m_usuario + "] [" + m_app + "]";
            // Loading starts in Shown so the window is visible first; GridLista_Cargar is async
            // void, so this handler returns before the data arrives.
            GridLista_Cargar();
        }

        /// <summary>
        /// Control para generar liberacion de formulario con <ESC>
        /// </summary>
        private void fact_cons_preciosexist_ordenes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                // While a grid cell editor is open, Esc is left to the grid instead of closing the
                // form.
                if (this.grid_lista.Editor == null)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    cmd_close.PerformClick();
                }
            }

            // cmd_eliminar
            if (e.KeyValue == (int)Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // KeyPreview is true, so the form receives F3 before the focused grid does.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_eliminar.PerformClick();
                return;
            }
        }

        /// <summary>
        /// Cargar la lista de sesiones
        /// </summary>
        private async void GridLista_Cargar()
        {
            // --------------- PARÁMETROS ---------------
            try
            {
                this.loadcircle.Start();
                // Values are concatenated exactly as held, and both dates use a four-digit year,
                // month and day format.
                string fullurl = "usuario=" + this.m_usuario + "&compania=" + this.m_compania.ToString() + "&app=" + this.m_app + "&device=" + this.m_device;
                fullurl += "&fecha1=" + this.m_fecha1.ToString("yyyy-MM-dd");
                fullurl += "&fecha2=" + this.m_fecha2.ToString("yyyy-MM-dd");
                fullurl += "&estado=" + this.m_estado;
                mod_apiresp x = await clscom.Api_Get("srv_app", "sist_mant_sesiones_det", fullurl,true);
                // When the response is not valid, the grid keeps whatever data it already had and
                // no message is shown.
                if (x.valido)
                {
                    JObject xrptdat = JsonConvert.DeserializeObject<JObject>(x.content);
                    // If the response lacks "mant_sesiones", the indexer yields null and ToString
                    // throws, so the catch below reports it.
                    var jsonString = xrptdat["mant_sesiones"].ToString();
                    // AutoGenerateColumns is false, so only the columns defined in ColumnInfo are
                    // shown, bound by name.
                    this.grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(jsonString);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Runs after both success and a caught error, so the spinner never stays spinning.
            this.grid_lista.Focus();
            this.loadcircle.Stop();
        }

        /// <summary>
        /// Salir del formulario
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Eliminar la linea de sesion
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            // Row 0 is the fixed header row, so a value of 1 or more means a data row is selected.
            if (this.grid_lista.Row >= 1)
            {
                long x_id = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "sesion_id"]);
                // Only sessions marked "ACT" can be disconnected; any other state beeps.
                if (this.grid_lista[this.grid_lista.Row, "sesion_activo"].ToString() == "ACT")
                {
                    var xx = await clscom.Api_Post(x_id, "srv_app", "sist_mant_sesiones_delete", "", true);
                    if (xx.valido)
                    {
                        // The row is updated locally rather than reloaded, so pressing F3 again on
                        // it beeps.
                        this.grid_lista[this.grid_lista.Row, "sesion_activo"] = "";
                    }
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null) this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; grid columns and styles come from the form's resource strings.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sist_mant_sesiones_det));
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(624, 4);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(63, 56);
            this.loadcircle.TabIndex = 327;
            this.loadcircle.TabStop = false;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(3, 4);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(799, 411);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 330;
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmd_eliminar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_eliminar.FlatAppearance.BorderSize = 0;
            this.cmd_eliminar.FlatStyle = FlatStyle.Flat;
            this.cmd_eliminar.Image = null;
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Location = new System.Drawing.Point(5, 422);
            this.cmd_eliminar.Margin = new Padding(2, 0, 2, 0);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Size = new System.Drawing.Size(102, 32);
            this.cmd_eliminar.TabIndex = 472;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Text = "Desconectar";
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cmd_close.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_close.FlatAppearance.BorderSize = 0;
            this.cmd_close.FlatStyle = FlatStyle.Flat;
            this.cmd_close.Image = null;
            this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_close.Location = new System.Drawing.Point(716, 422);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Size = new System.Drawing.Size(86, 32);
            this.cmd_close.TabIndex = 473;
            this.cmd_close.TabStop = false;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // sist_mant_sesiones_det
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 460);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.cmd_eliminar);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.loadcircle);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "sist_mant_sesiones_det";
            this.ShowInTaskbar = false;
            this.Text = "Detalle de sesiones";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_lista_efactdocrecib_FormClosed);
            this.Load += new System.EventHandler(this.comp_lista_efactdocrecib_Load);
            this.Shown += new System.EventHandler(this.comp_lista_efactdocrecib_Shown);
            this.KeyDown += new KeyEventHandler(this.fact_cons_preciosexist_ordenes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
