/*
 * Shows the client list in a C1FlexGrid filled from JSON returned by the srv_cxc service, and
 * opens the screens that create, change, view, delete, activate, import or audit a client. The
 * Shown handler first reads a config record that holds the permission string and the flags that
 * pick which capture and import screens to use. It then starts the first list load. Keys pressed
 * on the grid build a search string in a disabled text box. A UI timer waits for a pause in typing
 * and calls GridLista_Cargar, which an in-flight flag keeps from overlapping itself. m_cargando,
 * m_resetsearch, m_lastsearch_string and m_lastseach_time are shared by the key handlers, the
 * timer tick and the row-change handler, and together they decide when a search starts, reloads
 * and ends.
 */
using tormerix;
using brilevia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using sam3_resources.Properties;

namespace sam3_api
{
    public class cxc_mant_clientes : Form
    {
        /// <summary>
        /// Permission string read from the init response and passed to
        /// sam3_core.PermisoLeerEspecifico by each guarded action, and to the full data form. It
        /// stays null until the Shown request succeeds, so actions taken before then are checked
        /// against null.
        /// </summary>
        public string m_permisos;
        /// <summary>
        /// m_cargando is true while a list request is awaiting, and the timer and row-change
        /// handler use it to ignore events a load causes. m_resetsearch true means the current
        /// search text is finished, so the next key replaces it instead of appending; it starts
        /// true, so the first key typed clears the box.
        /// </summary>
        private bool m_cargando = false, m_resetsearch = true;
        /// <summary>
        /// Capture-form flags from config, used by cmd_nuevo_Click and cmd_modificar_Click. Both
        /// stay 0 if config never loads.
        /// </summary>
        private int m_datclient_resumen = 0, m_datclient_resupos = 0;
        /// <summary>
        /// Time of the last search edit. Its default DateTime.MinValue makes the elapsed-time test
        /// pass on the first tick, and then the text comparison alone decides whether to load.
        /// </summary>
        private DateTime m_lastseach_time;
        /// <summary>
        /// Text sent by the latest load. It starts as "" to match the cleared search box, so ticks
        /// do nothing until something is typed.
        /// </summary>
        private string m_lastsearch_string = "";
        /// <summary>
        /// 0 leaves import hidden; 1 and 2 each pick a different import screen in
        /// cmd_importar_Click.
        /// </summary>
        private int m_datclient_import = 0;

        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so its handler shares fields with the key
        /// and grid handlers without locking. Load sets its interval and Shown enables it.
        /// </summary>
        private System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();

        /// <summary>
        /// Helper used for every server request and message box on this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        public cxc_mant_clientes()
        {
            InitializeComponent();
        }

        #region "DesignerOnly"

        /// <summary>
        /// Created disabled in InitializeComponent, so the user never types into it directly. Grid
        /// key handlers write its text, and its colours show whether a search is in progress.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1Input.C1Label label_registros;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;

        private tormerix.sam_button cmd_inactivar;
        private tormerix.sam_button cmd_importar;
        private tormerix.sam_button cmd_auditoria;
        private tormerix.sam_button cmd_salir;
        private System.ComponentModel.IContainer components;
        private tormerix.sam_button cmd_eliminar;
        private tormerix.sam_button cmd_modificar;
        private tormerix.sam_button cmd_consultar;
        private tormerix.sam_button cmd_nuevo;
        private tormerix.sam_button cmd_actualizar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview is set true near the end of this method, so cxc_mant_clientes_KeyDown sees
        /// keys before the focused grid does. cmd_importar and cmd_auditoria start hidden until
        /// config or the session shows them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_mant_clientes));
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_inactivar = new tormerix.sam_button();
            this.cmd_importar = new tormerix.sam_button();
            this.cmd_auditoria = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            this.cmd_actualizar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.SystemColors.Control;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(8, 7);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(374, 24);
            this.txt_buscar.TabIndex = 329;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(485, 9);
            this.label_registros.Margin = new System.Windows.Forms.Padding(2);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(340, 21);
            this.label_registros.TabIndex = 328;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(774, 2);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(51, 44);
            this.loadcircle.TabIndex = 327;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(6, 38);
            this.grid_lista.Margin = new System.Windows.Forms.Padding(2);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(820, 372);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_Lista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Grid_Lista_KeyPress);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_eliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_eliminar.FlatAppearance.BorderSize = 0;
            this.cmd_eliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_eliminar.Image = null;
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Location = new System.Drawing.Point(202, 418);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Size = new System.Drawing.Size(94, 34);
            this.cmd_eliminar.TabIndex = 467;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_modificar.FlatAppearance.BorderSize = 0;
            this.cmd_modificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_modificar.Image = null;
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Location = new System.Drawing.Point(104, 418);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Size = new System.Drawing.Size(94, 34);
            this.cmd_modificar.TabIndex = 466;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.FlatAppearance.BorderSize = 0;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Location = new System.Drawing.Point(300, 418);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(94, 34);
            this.cmd_consultar.TabIndex = 465;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_nuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_nuevo.FlatAppearance.BorderSize = 0;
            this.cmd_nuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_nuevo.Image = null;
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Location = new System.Drawing.Point(6, 418);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Size = new System.Drawing.Size(94, 34);
            this.cmd_nuevo.TabIndex = 464;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_inactivar
            // 
            this.cmd_inactivar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_inactivar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_inactivar.FlatAppearance.BorderSize = 0;
            this.cmd_inactivar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_inactivar.Image = null;
            this.cmd_inactivar.ImageIcon = tormerix.SamIcon.locks;
            this.cmd_inactivar.Location = new System.Drawing.Point(398, 418);
            this.cmd_inactivar.Name = "cmd_inactivar";
            this.cmd_inactivar.ShortCut = "F7";
            this.cmd_inactivar.Size = new System.Drawing.Size(98, 34);
            this.cmd_inactivar.TabIndex = 463;
            this.cmd_inactivar.TabStop = false;
            this.cmd_inactivar.Text = "Activación";
            this.cmd_inactivar.Click += new System.EventHandler(this.cmd_inactivar_Click);
            // 
            // cmd_importar
            // 
            this.cmd_importar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_importar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_importar.FlatAppearance.BorderSize = 0;
            this.cmd_importar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_importar.Image = null;
            this.cmd_importar.ImageIcon = tormerix.SamIcon.dataimport;
            this.cmd_importar.Location = new System.Drawing.Point(500, 418);
            this.cmd_importar.Name = "cmd_importar";
            this.cmd_importar.ShortCut = "F9";
            this.cmd_importar.Size = new System.Drawing.Size(94, 34);
            this.cmd_importar.TabIndex = 462;
            this.cmd_importar.TabStop = false;
            this.cmd_importar.Text = "Importar";
            this.cmd_importar.Visible = false;
            this.cmd_importar.Click += new System.EventHandler(this.cmd_importar_Click);
            // 
            // cmd_auditoria
            // 
            this.cmd_auditoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_auditoria.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_auditoria.FlatAppearance.BorderSize = 0;
            this.cmd_auditoria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_auditoria.Image = null;
            this.cmd_auditoria.ImageIcon = tormerix.SamIcon.clipboard;
            this.cmd_auditoria.Location = new System.Drawing.Point(639, 418);
            this.cmd_auditoria.Name = "cmd_auditoria";
            this.cmd_auditoria.ShortCut = "F10";
            this.cmd_auditoria.Size = new System.Drawing.Size(94, 34);
            this.cmd_auditoria.TabIndex = 457;
            this.cmd_auditoria.TabStop = false;
            this.cmd_auditoria.Text = "Auditoría";
            this.cmd_auditoria.Visible = false;
            this.cmd_auditoria.Click += new System.EventHandler(this.cmd_auditoria_Click);
            // 
            // cmd_salir
            // 
            this.cmd_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_salir.FlatAppearance.BorderSize = 0;
            this.cmd_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_salir.Image = null;
            this.cmd_salir.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_salir.Location = new System.Drawing.Point(737, 418);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Size = new System.Drawing.Size(90, 34);
            this.cmd_salir.TabIndex = 456;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.cmd_actualizar.FlatAppearance.BorderSize = 0;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.Location = new System.Drawing.Point(389, 6);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(67, 26);
            this.cmd_actualizar.TabIndex = 469;
            this.cmd_actualizar.Text = "F11";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // cxc_mant_clientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 459);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.cmd_eliminar);
            this.Controls.Add(this.cmd_modificar);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_nuevo);
            this.Controls.Add(this.cmd_inactivar);
            this.Controls.Add(this.cmd_importar);
            this.Controls.Add(this.cmd_auditoria);
            this.Controls.Add(this.cmd_salir);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cxc_mant_clientes";
            this.ShowInTaskbar = false;
            this.Text = "Mantenimiento de clientes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cxc_mant_clientes_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_mant_clientes_FormClosed);
            this.Load += new System.EventHandler(this.cxc_mant_clientes_Load);
            this.Shown += new System.EventHandler(this.cxc_mant_clientes_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_mant_clientes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region "Inicializar_Forma"

        /// <summary>
        /// Runs once before the form is first shown. It restores the position, restyles the grid
        /// and arms the search timer without enabling it.
        /// </summary>
        private void cxc_mant_clientes_Load(object sender, EventArgs e)
        {

            //formularios
            loadcircle.Stop();
            // The saved position per user is restored, falling back to the designer position.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // opciones especiales del supervisor
            cmd_auditoria.Visible = false;
            // The audit button is shown only for supervisor sessions.
            if (sam3_core.m_usersession.usuario_supervisor == 1) { cmd_auditoria.Visible = true; }

            //flexgrid
            grid_lista.Rows.MaxSize = 21;
            // This overrides the designer row height of 19.
            grid_lista.Rows.DefaultSize = 21;
            // Whole-row selection with HighLight set to Always makes the current row use the
            // Highlight style, whose colours grid_lista_AfterRowColChange later copies from each
            // row.
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            // Transparent backgrounds let a row's own style show through until a row change sets
            // explicit colours.
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;

            // inicializar timer de busqueda
            m_timer_search.Interval = sam3_core.m_searchinterval;
            // The tick handler is attached here, once per form instance.
            m_timer_search.Tick += m_timer_search_Tick;

        }

        /// <summary>
        /// Config is loaded before the first list load. If the request fails or is invalid,
        /// m_permisos stays unset and the list still loads.
        /// </summary>
        private async void cxc_mant_clientes_Shown(object sender, EventArgs e)
        {
            txt_buscar.Text = "";

            loadcircle.Start();

            // cargar lista

            try
            {
                // The await hands control back to the message loop, so keys and clicks can arrive
                // during the request while m_permisos is still null.
                mod_apiresp x = await clscom.Api_Get("srv_cxc", "cxc_mant_clientes_init", "", true);
                if (x.valido)
                {
                    // A missing config key makes ToString throw inside the try. The error is
                    // reported, and every field after the failing line keeps its initial value;
                    // for example, a missing DATCLIEN_RESUPOS leaves it and DATCLIEN_IMPORT at 0.
                    JObject rsp = JsonConvert.DeserializeObject<JObject>(x.content);
                    // "config" is read as an array; only its first element is used.
                    m_permisos = rsp["config"].First["PERMISO_CLIENTES"].ToString();
                    m_datclient_resumen = Mycls.toint(rsp["config"].First["DATCLIEN_RESUMEN"].ToString());
                    m_datclient_resupos = Mycls.toint(rsp["config"].First["DATCLIEN_RESUPOS"].ToString());
                    m_datclient_import = Mycls.toint(rsp["config"].First["DATCLIEN_IMPORT"].ToString());
                    // The import button only becomes visible when DATCLIEN_IMPORT is 1 or 2, so F9
                    // stays inert for any other value.
                    if(m_datclient_import == 1 || m_datclient_import == 2) { cmd_importar.Visible = true; }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex,"","");
            }
            
            // The search timer is enabled only after the first load is started, so no tick can run
            // before permissions are read.
            GridLista_Cargar(false);

            m_timer_search.Enabled = true;

        }

        private void cxc_mant_clientes_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is not saved while minimized, since Windows then reports off-screen
            // coordinates.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        #endregion

        #region "KeysAndTimers"

        private void cxc_mant_clientes_KeyDown(object sender, KeyEventArgs e)
        {

            // Each shortcut requires its exact modifier set, so Shift+F4, for example, falls
            // through unhandled. PerformClick sends keys through the same Click handlers as the
            // mouse.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // Escape closes the form only when no cell editor is open. Otherwise it stays with
                // the editor.
                if(grid_lista.Editor == null)
                {
                    e.SuppressKeyPress = true; e.Handled = true;
                    cmd_salir.PerformClick();
                    return;
                }
            }

            if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                cmd_nuevo.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                cmd_consultar.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.F6 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                cmd_modificar.PerformClick();
                return;
            }

            // F9 acts only when the import button is visible and enabled, so hidden import stays
            // unreachable by key.
            if (e.KeyCode == Keys.F9 && e.Control == false && e.Alt == false && e.Shift == false 
                && cmd_importar.Visible == true && cmd_importar.Enabled == true)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                cmd_importar.PerformClick();
                return;
            }

            // F10 acts only when the audit button is shown, which Load limits to supervisors.
            if (e.KeyCode == Keys.F10 && e.Control == false && e.Alt == false && e.Shift == false && cmd_auditoria.Visible == true)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                cmd_auditoria.PerformClick();
                return;
            }


            if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_eliminar.PerformClick();
                return;
            }

            // Ctrl+F3 is not caught by the plain F3 branch above, which requires Control to be
            // false.
            if (e.KeyCode == Keys.F3 && e.Control == true && e.Alt == false && e.Shift == false)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_inactivar.PerformClick();
                return;
            }

            // F11 reloads without keeping the position, the same as the refresh button.
            if (e.KeyCode == Keys.F11 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                // filtrar lista
                GridLista_Cargar(false);
                return;
            }

            // Ctrl+V pastes into the search instead. m_resetsearch is cleared so following keys
            // append to the pasted text.
            if (e.KeyCode == Keys.V && e.Control == true && e.Alt == false && e.Shift == false)
            {
                // SuppressKeyPress matters here, because without it the Ctrl+V control character
                // (22) would also reach Grid_Lista_KeyPress and be appended to the pasted search.
                e.Handled = true; e.SuppressKeyPress = true;
                txt_buscar.Text = "";
                txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                txt_buscar.DisabledForeColor = Color.Black;
                m_resetsearch = false;
                txt_buscar.Text = Clipboard.GetText();
                // Stamping the time makes the timer wait the usual pause before it loads the
                // pasted text.
                m_lastseach_time = DateTime.Now;
            }

        }

        /// <summary>
        /// Debounced type-ahead search. Keystrokes only edit txt_buscar and stamp m_lastseach_time;
        /// this tick does the actual reload.
        /// </summary>
        private void m_timer_search_Tick(object sender, EventArgs e)
        {

            // esta en espera de ultima tecla para cargar busqueda
            if (m_cargando == false)
            {
                // The reload waits for a pause longer than m_searchloadtime ms since the last key.
                // If that were 400, typing "AB" and pausing 400 ms gives one load, not two.
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime)
                {
                    // Comparing with the last searched text keeps an unchanged search from
                    // reloading on every tick.
                    if (txt_buscar.Text != m_lastsearch_string) { GridLista_Cargar(false); }
                }
            }

        }

        #endregion


        #region "Acciones"

        // cargar lista
        private async void GridLista_Cargar(bool recordarrow)
        {
            // GridLista_Cargar is async void, so this flag is the only guard against overlap. A
            // call made while a load is awaiting is dropped, not queued.
            if (m_cargando == false)
            {
                // Set before the first await, so a second call made from the same UI thread sees
                // true and returns at once.
                m_cargando = true;
                loadcircle.Start();
                try
                {
                    // Position is captured before DataSource is replaced, because rebinding resets
                    // Row and TopRow.
                    int lastrow = grid_lista.Row;
                    int lasttoprow = grid_lista.TopRow;
                    // The text is recorded before the await. Anything typed during the request
                    // then differs from it, and the timer reloads once this load ends.
                    m_lastsearch_string = txt_buscar.Text;
                    // EscapeDataString keeps spaces and symbols inside the buscar value; for
                    // example, "A&B" is sent as buscar=A%26B instead of splitting into a second
                    // parameter.
                    mod_apiresp x = await clscom.Api_Get("srv_cxc", "cxc_mant_clientes_lista", "buscar=" + Uri.EscapeDataString(txt_buscar.Text), true);
                    // When the response is not valid, the old rows stay. m_lastsearch_string
                    // already holds the new text, so the timer does not retry until the text
                    // changes again.
                    if (x.valido)
                    {
                        //alimentar
                        JObject rsp = JsonConvert.DeserializeObject<JObject>(x.content);
                        // The count label shows the server's registros value as sent, not a count
                        // taken from the grid.
                        label_registros.Text = rsp["config"].First["registros"].ToString();
                        // The handlers below read cells by the names cliente_num, cliente_nombre
                        // and cliente_inactivo, so the JSON table must supply those columns.
                        grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(rsp["cxc_clientes"].ToString());
                        // recordar posicion
                        if (recordarrow)
                        {
                            // Row 0 is the header, so only data rows that still exist in the new
                            // list are restored. If the list shrank, the grid keeps its reset
                            // position.
                            if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count) { grid_lista.TopRow = lasttoprow; }
                            if (lastrow > 1 && lastrow < grid_lista.Rows.Count) { grid_lista.Row = lastrow; }
                        }
                    }
                    
                    // Rows.Count includes the header, so with 3 clients it is 4; Col is set only
                    // when at least one data row exists.
                    if(grid_lista.Rows.Count > 1) { grid_lista.Col = 0; }
                    grid_lista.Focus();
                    // New rows carry no style, so inactive rows in the visible range are greyed
                    // now. Others are greyed as they scroll into view.
                    AfterScroll(0);
                    
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex,"","");
                }
                // Both lines follow the catch, so the spinner stops and the flag clears even when
                // the request throws. Otherwise every later search would be ignored.
                loadcircle.Stop();
                m_cargando = false;
            }

        }

        /// <summary>
        /// row 0 means "all visible rows"; any other value restyles that single row only.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            // Keeps an empty or header-only grid from being iterated.
            if(grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                // With row = 0, TopRow 5 and BottomRow 20, rows 5 through 20 are checked; with row
                // = 12, only row 12 is checked.
                for (int i = (row == 0? grid_lista.TopRow : row); i <= (row == 0 ? grid_lista.BottomRow : row); i++)
                {
                    // Only inactive rows get a row style; active rows keep the grid default.
                    if(Mycls.toint(grid_lista[i, "cliente_inactivo"]) == 1)
                    {
                        grid_lista.Rows[i].StyleNew.ForeColor = sam3_styles.GridRowDisabledTextColor;
                    }
                }
            }

        }

        // nuevo
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            // Every action handler begins with a check like this and shows the same refusal
            // message.
            if (sam3_core.PermisoLeerEspecifico(m_permisos, e_permiso.e_perm_crear, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.","");
                return;
            }
            // Simplified capture (DATCLIEN_RESUPOS = 1) takes precedence over every other form
            // choice.
            if(m_datclient_resupos == 1)
            {
                // abrir forma de captura simplificada
                cxc_mant_clientes_data_res oData = new cxc_mant_clientes_data_res();
                oData.Transacc_Crear();
                // Only an OK result reloads, with recordarrow true so the user stays near the row
                // they were on. A form shown with ShowDialog is not disposed on close, hence the
                // explicit Dispose.
                if (oData.ShowDialog() == DialogResult.OK) { GridLista_Cargar(true); }
                oData.Dispose();
                return;
            }
            else
            {
                // The full form needs the Cart_Clientes permission and DATCLIEN_RESUMEN = 0.
                // Without both, the summary form opens.
                if (sam3_core.PermisoLeerEspecifico(m_permisos, e_permiso.e_perm_mant, false) == true && m_datclient_resumen == 0)
                {
                    // con modulo de datos comerciales
                    cxc_mant_clientes_data oData = new cxc_mant_clientes_data(0, m_permisos);
                    if (oData.ShowDialog() == DialogResult.OK) { GridLista_Cargar(true); }
                    oData.Dispose();
                    return;
                }
                else
                {
                    // abrir forma de captura resumida
                    cxc_mant_clientes_data_res oData = new cxc_mant_clientes_data_res();
                    oData.Transacc_Crear();
                    if (oData.ShowDialog() == DialogResult.OK) { GridLista_Cargar(true); }
                    oData.Dispose();
                }
            }

        }

        // modificar
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (sam3_core.PermisoLeerEspecifico(m_permisos, e_permiso.e_perm_mod, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.","");
                return;
            }
            // Row 0 is the header, so Row > 0 means a data row is selected.
            if (grid_lista.Row > 0)
            {
                // The client number is taken from the selected bound row. The same lookup feeds
                // the consult, activation, audit and delete actions.
                long pnum = Mycls.tolng(grid_lista[grid_lista.Row, "cliente_num"]);
                // The form is chosen by the same rules as in cmd_nuevo_Click. For example, resupos
                // 0, resumen 1 and the mant permission still open the summary form.
                if (m_datclient_resupos == 1)
                {
                    // abrir forma de captura simplificada
                    cxc_mant_clientes_data_res oData = new cxc_mant_clientes_data_res();
                    oData.Transacc_Modificar(pnum);
                    if (oData.ShowDialog() == DialogResult.OK) { GridLista_Cargar(true); }
                    oData.Dispose();
                    return;
                }
                else
                {
                    if (sam3_core.PermisoLeerEspecifico(m_permisos, e_permiso.e_perm_mant, false) == true && m_datclient_resumen == 0)
                    {
                        // con modulo de datos comerciales
                        cxc_mant_clientes_data oData = new cxc_mant_clientes_data(pnum, m_permisos);
                        if (oData.ShowDialog() == DialogResult.OK) { GridLista_Cargar(true); }
                        oData.Dispose();
                        return;
                    }
                    else
                    {
                        // abrir forma de captura resumida
                        cxc_mant_clientes_data_res oData = new cxc_mant_clientes_data_res();
                        oData.Transacc_Modificar(pnum);
                        if (oData.ShowDialog() == DialogResult.OK) { GridLista_Cargar(true); }
                        oData.Dispose();
                    }
                }
            }
            else
            {
                // A beep stands in for a message when no data row is selected.
                sam3_styles.Beep();
            }

        }

        // eliminar
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            // Deletion is gated by e_perm_mant, the same permission that lets create and modify
            // reach the full form.
            if (sam3_core.PermisoLeerEspecifico(m_permisos, e_permiso.e_perm_mant, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.","");
                return;
            }

            try
            {
                if (grid_lista.Row > 0)
                {
                    // confirmar
                    if (clscom.msgyesno("Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "cliente_nombre"]?.ToString() + "?", "") == true)
                    {
                        // eliminar
                        long rowid = Mycls.tolng(grid_lista[grid_lista.Row, "cliente_num"]);
                        // The row is removed locally only after the server confirms. The list is
                        // not reloaded, so the record count label is not updated.
                        mod_apiresp x = await clscom.Api_Post(null, "srv_cxc", "cxc_mant_clientes_eliminar", "id=" + rowid, true, e_servidor.central);
                        // This call goes to e_servidor.central, while the init and list reads use
                        // Api_Get without a server argument.
                        if (x.valido)
                        {
                            grid_lista.RemoveItem(grid_lista.Row);
                        }
                    }
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex,"","");
            }
        }

        // cerra
        private void cmd_close_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which stops the timer, and then FormClosed, which saves
            // the position.
            this.Close();
        }

        #endregion


        #region "GridControl"

        // If user is pressing text keys incrementally search
        private void Grid_Lista_KeyPress(object sender, KeyPressEventArgs e)
        {

            // 8 is Backspace, 27 Escape, 13 Enter. Enter is left unhandled so the grid's
            // MoveAcross action still works.
            int KeyAscii = e.KeyChar;
            if (KeyAscii == (int)Keys.Back)
            {
                e.Handled = true;
                // After a finished search, Backspace clears the whole text instead of one
                // character.
                if (m_resetsearch == true)
                {
                    txt_buscar.Text = "";
                    // A near-white back colour (255, 255, 254) with black text marks a search in
                    // progress, and grid_lista_AfterRowColChange turns it grey again when the
                    // search ends.
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                else if (txt_buscar.Text.Length > 1) { txt_buscar.Text = txt_buscar.Text.Substring(0, (txt_buscar.Text.Length - 1)); }
                else if (txt_buscar.Text.Length == 1) { txt_buscar.Text = ""; }
                m_lastseach_time = DateTime.Now;
            }

            else if (KeyAscii == (int)Keys.Escape)
            {
                // The timer stops first so no tick reloads the list while the form closes.
                m_timer_search.Enabled = false;
                e.Handled = true;
                // salir
                cmd_salir.PerformClick();
            }
            else if (KeyAscii != (int)Keys.Enter)
            {
                // Tracing a finished search "XY": typing A gives "A", B gives "AB", and Backspace
                // gives "A". Each key only edits the text and stamps the time; the load waits for
                // the timer.
                e.Handled = true;
                if (m_resetsearch == true)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                // Upper-cased to match txt_buscar's CharacterCasing.Upper, which does not apply to
                // text set in code.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                m_lastseach_time = DateTime.Now;
            }

        }

        // ver auditoria
        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            // obtener registro seleccionado
            if (grid_lista.Row > 0)
            {
                // Access rests on the button's visibility, which Load grants only to supervisors.
                // This handler reads no permission itself.
                clscom.AuditoriaVer("CL", "CLIENTES", 0, "", Mycls.tolng(grid_lista[grid_lista.Row, "cliente_num"]));
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (sam3_core.PermisoLeerEspecifico(m_permisos, e_permiso.e_perm_cons, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.","");
                return;
            }

            if (grid_lista.Row > 0)
            {
                long pnum = Mycls.tolng(grid_lista[grid_lista.Row, "cliente_num"]);
                // consultar
                cxc_cons_clientes_ver frm = (cxc_cons_clientes_ver)sam3_core.FormaGetObj("cxc_cons_clientes_ver");
                // An already open instance is reused, so only one client view exists at a time.
                if(frm == null) { frm = new cxc_cons_clientes_ver() { MdiParent = this.MdiParent }; }
                // Transacc_Consultar runs on both a new and a reused view, so a reused view is
                // reloaded with the newly selected client.
                frm.Transacc_Consultar(pnum);
                frm.Show();
                frm.Focus();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void cmd_inactivar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            // Changing activation uses the modify permission, not a separate one.
            if (sam3_core.PermisoLeerEspecifico(m_permisos, e_permiso.e_perm_mod, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.","");
                return;
            }

            if (grid_lista.Row > 0)
            {
                long pnum = Mycls.tolng(grid_lista[grid_lista.Row, "cliente_num"]);
                cxc_mant_clientes_inacact oForm = new cxc_mant_clientes_inacact();
                oForm.Transacc_CargarEstado(pnum);
                // Only the selected row is recoloured from the dialog's result; the list is not
                // reloaded.
                if(oForm.ShowDialog() == DialogResult.OK)
                {
                    // cambiar a color gris
                    if(oForm.m_inactivo == 1)
                    {
                        grid_lista.Rows[grid_lista.Row].StyleNew.ForeColor = Color.Gray;
                    }
                    else
                    {
                        grid_lista.Rows[grid_lista.Row].StyleNew.ForeColor = Color.Black;
                    }
                    
                }
                // Disposed only after m_inactivo has been read, so the dialog's result is still
                // readable above.
                oForm.Dispose();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        #endregion

        /// <summary>
        /// Keeps the selection colours and search state in step with row navigation.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Only row changes matter here; moving between columns of the same row leaves styles
            // and search state unchanged.
            if(e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    // A row reached at the edge of the view may lie outside the range last
                    // restyled by AfterScroll, so it is styled here first.
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }
                    // Focus and Highlight copy the row's own colours so a selected inactive row
                    // still reads grey. The Load handler leaves them transparent.
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    // The first real navigation after typing ends the search. The text turns grey
                    // and m_resetsearch is set so the next key starts a new search. Row changes
                    // caused by a load are skipped.
                    if(m_resetsearch == false && m_cargando == false)
                    {
                        txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                        txt_buscar.DisabledForeColor = Color.Gray;
                        m_resetsearch = true;
                    }
                }
            }
        }

        /// <summary>
        /// Each scroll brings new rows into view, and those rows get their inactive colour here.
        /// </summary>
        private void Grid_Lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll(0);
        }

        private void cxc_mant_clientes_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer here covers every way the form can close, so no tick starts a
            // load on a closing form.
            m_timer_search.Enabled = false;
        }

        /// <summary>
        /// Cells stay read-only: any text editor the grid opens cannot change data.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }

        private void cmd_importar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            // The ! binds before == true, so this rejects exactly when the permission read returns
            // false.
            if (!sam3_core.PermisoLeerEspecifico(m_permisos, e_permiso.e_perm_mant, false) == true)
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }

            // DATCLIEN_IMPORT chooses the import screen. Each screen is opened once and later
            // focused rather than duplicated.
            if (m_datclient_import == 1)
            {
                // importar clientes tipo 1 
                if (!sam3_core.FormaExiste("cxc_mant_clientes_import_v2"))
                {
                    // Opened inside the same MDI parent as this form and not shown modally, so the
                    // list stays usable while it is open.
                    cxc_mant_clientes_import_v2 frmimport = new cxc_mant_clientes_import_v2() { MdiParent = this.MdiParent };
                    frmimport.Show();
                    frmimport.Focus();
                }
                else
                {
                    // An import screen that is already open is brought to the front within
                    // sam3_core.m_mainform instead of being opened a second time.
                    sam3_core.FormaEnfocarSiExiste("cxc_mant_clientes_import_v2", sam3_core.m_mainform);
                }
            }
            else if (m_datclient_import == 2)
            {
                // importar clientes tipo 2
                if (!sam3_core.FormaExiste("cxc_mant_clientes_import"))
                {
                    cxc_mant_clientes_import frmimport = new cxc_mant_clientes_import() { MdiParent = this.MdiParent };
                    frmimport.Show();
                    frmimport.Focus();
                }
                else
                {
                    sam3_core.FormaEnfocarSiExiste("cxc_mant_clientes_import", sam3_core.m_mainform);
                }
            }
        }

        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            // Same as F11: it reloads without restoring the position, and it does nothing if a
            // load is already running.
            GridLista_Cargar(false);
        }

    }
}
