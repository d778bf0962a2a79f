/*
 * Shows a modal list of pending orders fetched from the server and returns the chosen row's
 * warehouse and number through m_return_bodega and m_return_numero when the dialog closes with OK.
 * The grid takes keystrokes and writes them into a disabled search box. A timer reloads the list
 * once typing has paused and the text differs from the last search sent. The m_cargando flag keeps
 * more than one request from running at a time. The window position is restored on Load and saved
 * on close.
 */
namespace sam3_api
{
    using C1.Win.C1FlexGrid;
    using C1.Win.C1Input;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using tormerix;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class inv_lista_pedidospend : Form
    {
        /// <summary>
        /// True while a request is in flight; it blocks re-entrant loads and keeps the timer from
        /// starting another.
        /// </summary>
        private bool m_cargando;
        /// <summary>
        /// True until the first keystroke, which clears any leftover search text before editing;
        /// nothing here sets it back to true.
        /// </summary>
        private bool m_resetsearch = true;
        /// <summary>
        /// The filter text sent with the most recent request; the timer compares against it so the
        /// same filter is not fetched twice.
        /// </summary>
        private string m_lastsearch_string = "";
        private DateTime m_lastseach_time;
        private Timer m_timer_search = new Timer();
        /// <summary>
        /// Read by the caller after DialogResult.OK; left unchanged on cancel.
        /// </summary>
        public int m_return_bodega;
        public long m_return_numero;
        private sam3_apiclass clscom = new sam3_apiclass();
        private int m_bodega;
        private IContainer components;
        internal C1TextBox txt_buscar;
        internal sam_spinner loadcircle;
        internal C1Label label_registros;
        internal C1FlexGrid grid_lista;
        private sam_button cmd_ok;
        private sam_button cmd_cancelar;

        public inv_lista_pedidospend(int bodega)
        {
            this.InitializeComponent();
            this.m_bodega = bodega;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the fixed header row, so only a data row greater than zero can be returned.
            if (this.grid_lista.Row > 0)
            {
                base.DialogResult = DialogResult.OK;
                this.m_return_bodega = Mycls.toint(this.grid_lista[this.grid_lista.Row, "pedh_bodega"]);
                this.m_return_numero = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "pedh_num"]);
                base.Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The timer is not held in the components container, so it is disposed here
            // explicitly.
            if (disposing)
            {
                this.m_timer_search.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Exceptions are caught inside, so the flag and spinner are always reset after a failed
        /// request.
        /// </summary>
        private async void grid_lista_Cargar()
        {
            if (!m_cargando)
            {
                m_cargando = true;
                loadcircle.Start();
                try
                {
                    // The filter is recorded before the await, so anything typed during the
                    // request differs from it and the timer reloads afterwards.
                    m_lastsearch_string = txt_buscar.Text;
                    // The text is URL-escaped; for example, "AB C" becomes "buscar=AB%20C".
                    string body = "buscar=" + Uri.EscapeDataString(txt_buscar.Text);
                    mod_apiresp apirsp = await clscom.Api_Get("srv_inv", "inv_list_pedidospend", body, true, e_servidor.local);
                    // If the response is not valid, the grid and count keep their previous
                    // contents.
                    if (apirsp.valido)
                    {
                        JObject joarray = JsonConvert.DeserializeObject<JObject>(apirsp.content);
                        // Expects "config" to be an array whose first element carries the record
                        // count.
                        label_registros.Text = joarray["config"].First["registros"].ToString();
                        grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(joarray["inv_pedidoshead"].ToString());
                    }
                    grid_lista.Focus();
                    // Rows.Count includes the header, so a value greater than 1 means at least one
                    // data row exists.
                    if (grid_lista.Rows.Count > 1)
                    {
                        grid_lista.Col = 0;
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
                loadcircle.Stop();
                m_cargando = false;
            }
        }

        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Insert with neither Alt nor Shift copies the current cell's text.
            if (((e.KeyCode == Keys.Insert) && e.Control) && (!e.Alt && !e.Shift))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (this.grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(this.grid_lista[this.grid_lista.Row, this.grid_lista.Col])))
                {
                    // An empty cell is not copied, so the clipboard keeps its content.
                    Clipboard.SetText(this.grid_lista[this.grid_lista.Row, this.grid_lista.Col].ToString());
                }
            }
        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The character code is compared with Keys values whose numbers match: Backspace 8,
            // Enter 13, Escape 27.
            int asciiCode = e.KeyChar;
            if (asciiCode == (int)Keys.Back)
            {
                e.Handled = true;
                if (this.m_resetsearch)
                {
                    this.txt_buscar.Text = "";
                    this.txt_buscar.BackColor = Color.FromArgb(0xff, 0xff, 0xfe);
                    this.txt_buscar.DisabledForeColor = Color.Black;
                    this.m_resetsearch = false;
                }
                // This trims one character, for example "ABC" becomes "AB". A single character
                // empties the box, and an empty box stays empty.
                if (this.txt_buscar.Text.Length > 1)
                {
                    this.txt_buscar.Text = this.txt_buscar.Text.Substring(0, this.txt_buscar.Text.Length - 1);
                }
                else if (this.txt_buscar.Text.Length == 1)
                {
                    this.txt_buscar.Text = "";
                }
                // Restarts the pause that the timer measures before it reloads.
                this.m_lastseach_time = DateTime.Now;
            }
            else if (asciiCode == (int)Keys.Enter)
            {
                e.Handled = true;
                this.cmd_ok.PerformClick();
            }
            else if (asciiCode == (int)Keys.Escape)
            {
                this.m_timer_search.Enabled = false;
                e.Handled = true;
                this.cmd_cancelar.PerformClick();
            }
            else if (asciiCode != (int)Keys.Enter)
            {
                e.Handled = true;
                if (this.m_resetsearch)
                {
                    this.txt_buscar.Text = "";
                    this.txt_buscar.BackColor = Color.FromArgb(0xff, 0xff, 0xfe);
                    this.txt_buscar.DisabledForeColor = Color.Black;
                    this.m_resetsearch = false;
                }
                this.txt_buscar.Text = this.txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                this.m_lastseach_time = DateTime.Now;
            }
        }

        private void GridLista_Limpiar()
        {
            this.grid_lista.DataSource = new DataTable();
        }

        private void inv_lista_factsxegresar_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.m_timer_search.Enabled = false;
            // The position is saved under the form's Name, which Load uses to restore it.
            sam3_core.SaveSettingUsrInt(base.Name, "left", base.Left);
            sam3_core.SaveSettingUsrInt(base.Name, "top", base.Top);
        }

        private void inv_lista_factsxegresar_Load(object sender, EventArgs e)
        {
            this.loadcircle.Stop();
            base.Left = sam3_core.GetSettingUsrInt(base.Name, "left", base.Left);
            base.Top = sam3_core.GetSettingUsrInt(base.Name, "top", base.Top);
            this.txt_buscar.Text = "";
            // Rows are set to 21 pixels, overriding the 19 set in InitializeComponent.
            this.grid_lista.Rows.MaxSize = 0x15;
            this.grid_lista.Rows.DefaultSize = 0x15;
            this.grid_lista.SelectionMode = SelectionModeEnum.Row;
            this.grid_lista.HighLight = HighLightEnum.Always;
            this.grid_lista.FocusRect = FocusRectEnum.Heavy;
            this.grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            this.grid_lista.Styles.Focus.BackColor = Color.Transparent;
            this.grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            this.grid_lista.Styles.Focus.Border.Width = 1;
            this.grid_lista.Styles.Focus.Border.Color = Color.Gray;
            this.grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            this.grid_lista.Styles.Highlight.Border.Width = 2;
            this.grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            this.grid_lista.Styles.Highlight.Border.Color = Color.Gray;
            // The tick handler is attached here, but the timer is only enabled in Shown, after the
            // first load has started.
            this.m_timer_search.Interval = sam3_core.m_searchinterval;
            this.m_timer_search.Tick += new EventHandler(this.m_timer_search_Tick);
        }

        private void inv_lista_factsxegresar_Shown(object sender, EventArgs e)
        {
            // Starts the first load with an empty filter; m_cargando keeps the timer from
            // overlapping it.
            this.grid_lista_Cargar();
            this.m_timer_search.Enabled = true;
        }

        /// <summary>
        /// txt_buscar is disabled, so it only displays text fed from the grid's KeyPress. Its
        /// MaxLength and CharacterCasing settings govern direct typing only.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(inv_lista_pedidospend));
            this.txt_buscar = new C1TextBox();
            this.loadcircle = new sam_spinner();
            this.label_registros = new C1Label();
            this.grid_lista = new C1FlexGrid();
            this.cmd_ok = new sam_button();
            this.cmd_cancelar = new sam_button();
            this.txt_buscar.BeginInit();
            this.label_registros.BeginInit();
            this.grid_lista.BeginInit();
            base.SuspendLayout();
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = Color.FromArgb(0xff, 0xff, 0xfe);
            this.txt_buscar.CharacterCasing = CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_buscar.Location = new Point(7, 5);
            this.txt_buscar.Margin = new Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new Size(0x176, 0x18);
            this.txt_buscar.TabIndex = 0xcf;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            this.loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.loadcircle.Location = new Point(0x343, 1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new Size(0x27, 0x21);
            this.loadcircle.TabIndex = 0xce;
            this.loadcircle.TabStop = false;
            this.label_registros.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label_registros.BackColor = SystemColors.Control;
            this.label_registros.BorderStyle = BorderStyle.Fixed3D;
            this.label_registros.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_registros.Location = new Point(0x1d8, 7);
            this.label_registros.Margin = new Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new Size(360, 0x15);
            this.label_registros.TabIndex = 0xcd;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            this.grid_lista.AllowDragging = AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = Color.White;
            this.grid_lista.BackgroundImageLayout = ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = FocusRectEnum.None;
            this.grid_lista.Font = new Font("Microsoft Sans Serif", 8f);
            this.grid_lista.ForeColor = Color.Black;
            this.grid_lista.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new Point(5, 0x24);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 0x13;
            this.grid_lista.Rows.MaxSize = 0x13;
            this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid_lista.SelectionMode = SelectionModeEnum.Row;
            this.grid_lista.Size = new Size(0x362, 0x15b);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0xca;
            this.grid_lista.KeyDown += new KeyEventHandler(this.grid_lista_KeyDown);
            this.grid_lista.KeyPress += new KeyPressEventHandler(this.grid_lista_KeyPress);
            this.cmd_ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.ShortCut = "ENTER";
            this.cmd_ok.ImageIcon = SamIcon.check;
            this.cmd_ok.ImageIconSize = SamIconSize.Icon32;
            this.cmd_ok.Location = new Point(0x10b, 0x184);
            this.cmd_ok.Margin = new Padding(2);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new Size(0x5c, 0x20);
            this.cmd_ok.TabIndex = 0xd0;
            this.cmd_ok.TabStop = false;
            this.cmd_ok.Click += new EventHandler(this.cmd_ok_Click);
            this.cmd_cancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_cancelar.DialogResult = DialogResult.Cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "ESC";
            this.cmd_cancelar.ImageIcon = SamIcon.none;
            this.cmd_cancelar.ImageIconSize = SamIconSize.Icon32;
            this.cmd_cancelar.Location = new Point(0x1e2, 0x184);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new Size(0x5c, 0x20);
            this.cmd_cancelar.TabIndex = 0xd1;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new EventHandler(this.cmd_cancelar_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x36b, 0x1ad);
            base.Controls.Add(this.cmd_ok);
            base.Controls.Add(this.cmd_cancelar);
            base.Controls.Add(this.txt_buscar);
            base.Controls.Add(this.loadcircle);
            base.Controls.Add(this.label_registros);
            base.Controls.Add(this.grid_lista);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "inv_lista_pedidospend";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Lista de pedidos pendientes";
            base.FormClosed += new FormClosedEventHandler(this.inv_lista_factsxegresar_FormClosed);
            base.Load += new EventHandler(this.inv_lista_factsxegresar_Load);
            base.Shown += new EventHandler(this.inv_lista_factsxegresar_Shown);
            this.txt_buscar.EndInit();
            this.label_registros.EndInit();
            this.grid_lista.EndInit();
            base.ResumeLayout(false);
        }

        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            // A reload needs three things: no load running, a pause longer than m_searchloadtime
            // milliseconds, and changed text. For example, with 500, typing "AB" skips a tick 300
            // ms later and loads on a tick at 600 ms.
            if (!this.m_cargando && (((DateTime.Now - this.m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime) && (this.txt_buscar.Text != this.m_lastsearch_string)))
            {
                this.grid_lista_Cargar();
            }
        }
    }
}
