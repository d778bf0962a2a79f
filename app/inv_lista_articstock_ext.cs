/*
 * A modal picker lists the articles with stock for one warehouse and lets the user filter them by
 * typing while the grid has focus. Each key pressed on the grid edits the search text in
 * txt_buscar and calls GridLista_Cargar. That method queries the local API with the warehouse and
 * the filter, binds the returned table to the grid, shows the record count and stores the
 * permission profile in m_permiso. The m_bajando and m_bajaencola flags keep one load running at a
 * time and queue a single reload for keys typed during it. Accept returns the selected row through
 * m_return_id and m_return_desc; New, Consult, Modify and Duplicate check m_permiso before opening
 * the article maintenance forms.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using System;
using System.Data;
using System.Windows.Forms;
using tormerix;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public class inv_lista_articstock_ext : Form
    {
        /// <summary>
        /// Warehouse number sent as "bod" in every API query; set by the caller before the form is
        /// shown.
        /// </summary>
        public int m_param_bodega;
        /// <summary>
        /// Initial filter. The first load copies it into txt_buscar and then clears it, so later
        /// reloads use only the typed text.
        /// </summary>
        public string m_param_buscar;
        /// <summary>
        /// Filled by cmd_ok_Click from column 1 of the selected row, and m_return_desc from column
        /// 0; both are read by the caller after DialogResult.OK.
        /// </summary>
        public string m_return_id;
        public string m_return_desc;

        /// <summary>
        /// True means txt_buscar holds a finished filter shown in grey, so the next typed key or
        /// backspace first clears it and starts a new filter. It starts true and becomes true again
        /// when the user moves to another data row.
        /// </summary>
        private bool m_resetsearch = true;
        /// <summary>
        /// With 1, every keystroke reloads the list. With any other value, the grid is emptied and
        /// the search waits for Enter (see pendiente).
        /// </summary>
        private int m_config_searchonfly = 1;

        /// <summary>
        /// Permission profile returned by the server with each load. It stays empty until a load
        /// succeeds, and every action button checks it before acting.
        /// </summary>
        public string m_permiso = "";

        /// <summary>
        /// Client used for the API request and for the error and warning dialogs.
        /// </summary>
        private sam3_apiclass clscom  = new sam3_apiclass();

        //evita consultar mientras este consultando
        private bool pendiente;
        /// <summary>
        /// True only while the grid's DataSource is replaced, so AfterRowColChange events fired by
        /// the rebind do not grey out a filter still being typed.
        /// </summary>
        private bool m_cargando;
        /// <summary>
        /// True from the start to the end of a load; key handlers use it to queue instead of
        /// starting a second load.
        /// </summary>
        private bool m_bajando;
        /// <summary>
        /// Set when a key arrives during a load. The finishing load then reruns once with the
        /// latest text.
        /// </summary>
        private bool m_bajaencola;

        private System.ComponentModel.IContainer components;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1FlexGrid grid_lista;
        internal sam_button cmd_ok;
        internal sam_button cmd_cancelar;
        internal sam_button cmd_consultar;
        internal sam_button cmd_modificar;
        internal sam_button cmd_nuevo;
        internal sam_button cmd_duplicar;

        public inv_lista_articstock_ext()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stops the spinner, restores the position saved at close and tints column 3 with the
        /// inventory colour; column 3 assumes the layout from the ColumnInfo resource.
        /// </summary>
        private void inv_lista_articulos_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            //fijar posicion del form en la ultima guardada
            this.Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            this.Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            txt_buscar.Text = "";
            grid_lista.Cols[3].Style.BackColor = sam3_styles.ColorBackInventarios1;
        }

        /// <summary>
        /// Saves the position under the form's Name, which is the same key Load reads, so the
        /// picker reopens where it was closed.
        /// </summary>
        private void inv_lista_articulos_FormClosed(object sender, FormClosedEventArgs e)
        {
            //guardar posicion actual del form para la proxima
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void inv_lista_articulos_Shown(object sender, EventArgs e)
        {
            // ************************************************************
            // *    CARGAR EL GRID CON EL ARTIC actual si se localizó     *
            // *                      SI HAY PARAMETRO                    *
            // *    SE LOCALIZA AQUÍ PQ AL CGARAR FORM SE CARGA EL GRID   *
            // ************************************************************
            GridLista_Cargar(false);
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the grid. Only unmodified F4 to F7
        /// are handled, and each goes through PerformClick so the button's permission check still
        /// applies.
        /// </summary>
        private void inv_lista_articstock_ext_KeyDown(object sender, KeyEventArgs e)
        {
            //  --------------------------
            //  F4      - Nuevo
            if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_nuevo.PerformClick();
            }
            //  F5      - Consultar
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_consultar.PerformClick();
            }
            //  F6      - Modificar
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_modificar.PerformClick();
            }
            //  F7      - Duplicar
            else if (e.KeyCode == Keys.F7 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_duplicar.PerformClick();
            }

        }

        /// <summary>
        /// Reloads the grid with the current filter. Being async void, it returns to its caller at
        /// the API await while m_bajando stays true until it finishes. With recordarrow true, the
        /// previous top row and selected row are restored when still in range; the maintenance
        /// buttons use this after an OK result.
        /// </summary>
        private async void GridLista_Cargar(bool recordarrow)
        {
            //cancela pendientes
            pendiente = false;

            //indica que está cargando el grid
            m_bajando = true;

            //activar animacion de carga asincronica
            loadcircle.Start();

            try
            {
                //almacenar la posicion actual para dejarla en el mismo sitio
                var lastrow = grid_lista.Row;
                // Taken before DataSource is replaced so the old position can be restored
                // afterwards.
                var lasttoprow = grid_lista.TopRow;

                //si vienen de buscar arti con parametro rellenarlo
                if (m_param_buscar != "")
                {
                    txt_buscar.Text = m_param_buscar;
                    // Cleared so the parameter is applied only once.
                    m_param_buscar = "";
                }

                // For warehouse 2 the query starts "bod=2&buscar=", followed by the search text
                // passed through Mycls.apiparamsendclean.
                string parametros = "bod=" + m_param_bodega.ToString() + "&buscar=" + (Mycls.apiparamsendclean(txt_buscar.Text));

                //ejecutar la consulta via api
                var take_resp = await clscom.Api_Get("srv_inv", "inv_list_articulos_stock", parametros, true, e_servidor.local);

                //comprobar si la respuesta fue correcta
                if (take_resp.valido)
                {
                    //deserializar el modelo recibido
                    JObject objres = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(take_resp.content);

                    //cargar el registro para proceder a consultarlo
                    m_cargando = true;
                    // The response must hold an "inv_articulos" array, bound as a DataTable, and a
                    // "config" array whose first item has "registros" and "PERMISO". A missing key
                    // throws and ends in the catch below.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<System.Data.DataTable>(objres["inv_articulos"].ToString());
                    m_cargando = false;
                    //mostrar el numero de registros consultados
                    label_registros.Text = objres["config"].First["registros"].ToString();
                    //aqui almacena el perfil consultado para que se aplique
                    m_permiso = objres["config"].First["PERMISO"].ToString();

                    //si existe el artic anterior dejar el cursor en el mismo registro
                    if (recordarrow)
                    {
                        // Row 0 is the fixed header and the index must fit the new row count. If
                        // row 8 was selected and the reload returns 5 data rows (Rows.Count 6),
                        // the grid keeps the position the rebind gave it.
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                        {
                            grid_lista.TopRow = lasttoprow;
                        }
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                        {
                            grid_lista.Row = lastrow;
                        }
                    }
                }

                //poner el foco en el grid
                grid_lista.Focus();

                //com predeterminado sobre descipción esta el campo descripción
                if (grid_lista.Rows.Count > 1)
                { grid_lista.Col = 0; }
            }
            catch (Exception snerror)
            {
                // Any failure, from the request to a missing JSON key, is shown in a dialog, and
                // execution continues to the reset below.
                clscom.msgerror_ex(snerror, "", "");
            }

            //para animacion de carga del listado
            loadcircle.Stop();
            // Cleared after the try/catch, so a failed load does not block later keystrokes.
            m_bajando = false;

            //ejecutar la recarga que quedó en cola durante esta carga
            if (m_bajaencola)
            {
                m_bajaencola = false;
                // Only one queued reload runs however many keys arrived. Typing "A", "B" and "C"
                // during a load gives a single reload for "ABC".
                GridLista_Cargar(false);
            }
        }

        /// <summary>
        /// Type-ahead filter for the grid. Backspace shortens the text, Enter runs a pending search
        /// or accepts the row, Escape cancels, and any other character is appended in upper case.
        /// txt_buscar is disabled, so these keys are the only way the search text changes.
        /// </summary>
        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Filtro de busqueda interactivo
            Int32 keyValue = e.KeyChar;

            //BACKSPACE, reducir el filtro de busqueda
            if (keyValue == (int)Keys.Back)
            {
                //si el primer valor es el permanente vacio la cadena de texto
                if (m_resetsearch)
                {
                    // Near-white back colour and black text mark the filter as active again; the
                    // grey look from AfterRowColChange marks it as finished.
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
                    m_resetsearch = false;
                }

                //quitar el ultimo caracter del filtro
                if (txt_buscar.Text.Length > 1)
                {
                    // "TORN" becomes "TOR". A single character becomes empty, and an empty filter
                    // still triggers a reload that lists without a filter.
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }

                //volver a listar con filtro actual y posicionarse en la fila
                if (m_config_searchonfly == 1)
                {
                    // Only one load runs at a time. A key typed while a load is running sets
                    // m_bajaencola instead, and that queued reload runs when the current load
                    // ends, so the list follows the last key of a burst.
                    if (!m_bajando)
                    {
                        GridLista_Cargar(false);
                        if (m_bajaencola)
                        {
                            m_bajaencola = false;
                            GridLista_Cargar(false);
                        }
                    }
                    else
                    {
                        m_bajaencola = true;
                    }
                }
                else
                {
                    // The grid is emptied only on the first edit, while pendiente is still false;
                    // pendiente then makes the next Enter run the search instead of accepting.
                    if (pendiente == false)
                    {
                        grid_lista.DataSource = new DataTable();
                    }
                    pendiente = true;
                }
            }
            //buscar y se pulsa entrar (estado pendiente)
            else if (keyValue == (int)Keys.Enter && pendiente)
            {
                // GridLista_Cargar also clears pendiente when it starts.
                GridLista_Cargar(false);
                pendiente = false;
            }
            //se pulsa enter estando limpio tiene funcionalidad aceptar
            else if (keyValue == (int)Keys.Enter && pendiente == false)
            {
                // Enter with no pending search accepts the selected row, as cmd_ok does.
                cmd_ok.PerformClick();
            }
            //se pulsa escape 
            else if (keyValue == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                //si el primer valor es el permanente vacio la cadena de texto
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
                    m_resetsearch = false;
                }

                //acumular caracteres
                txt_buscar.Text += e.KeyChar.ToString().ToUpper();

                //volver a listar con filtro actual y posicionarse en la primera fila
                if (m_config_searchonfly == 1)
                {
                    if (!m_bajando)
                    {
                        GridLista_Cargar(false);
                        if (m_bajaencola)
                        {
                            m_bajaencola = false;
                            GridLista_Cargar(false);
                        }
                    }
                    else
                    {
                        m_bajaencola = true;
                    }
                }
                else
                {
                    if (pendiente == false)
                    {
                        grid_lista.DataSource = new DataTable();
                    }
                    pendiente = true;
                }
            }

            //marca como manejada la tecla pulsada para que no afecte a otros controles
            e.Handled = true;
        }

        /// <summary>
        /// cmd_cancelar is also the form's CancelButton, so Escape outside the grid lands here too.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Row 0 is the header, so an empty list or no selection beeps and the form stays open.
        /// </summary>
        private void cmd_ok_Click(object sender, EventArgs e)
        {
            //comprobar si la fila es mayor a 0 asignar	   
            if (grid_lista.Row > 0)
            {
                m_return_id = grid_lista[grid_lista.Row, 1].ToString();
                m_return_desc = grid_lista[grid_lista.Row, 0].ToString();

                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Focus goes back to the grid first, so type-ahead keeps working after the dialog. Create
        /// permission is required; after an OK result the list reloads keeping the row, and the
        /// maintenance form is disposed either way.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();

            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear,false))
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }

            inv_mant_articulos_data f = new inv_mant_articulos_data();
            f.Transacc_Crear();
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                GridLista_Cargar(true);
            }
            f.Dispose();
        }

        /// <summary>
        /// Opens the read-only view for the selected row's "art_codigo" when consult permission is
        /// granted; no reload follows.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();

            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons, false))
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }

            //comprobar si la fila es mayor a 0 consultar	   
            if (grid_lista.Row > 0)
            {
                string cod = grid_lista[grid_lista.Row, "art_codigo"].ToString();
                inv_mant_articulos_ver f = new inv_mant_articulos_ver();
                f.Transacc_Consultar(cod);
                f.ShowDialog(this);
                f.Dispose();

                return;
            }
            sam3_styles.Beep();

        }

        /// <summary>
        /// Same flow as Duplicar: Transacc_Modificar with false edits the selected article, and the
        /// list reloads keeping the row after an OK result.
        /// </summary>
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();

            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod, false))
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }

            //comprobar si la fila es mayor a 0 consultar	   
            if (grid_lista.Row > 0)
            {
                string cod = grid_lista[grid_lista.Row, "art_codigo"].ToString();
                inv_mant_articulos_data f = new inv_mant_articulos_data();
                f.Transacc_Modificar(cod,false);
                f.ShowDialog(this);
                if (f.DialogResult == DialogResult.OK)
                {
                    GridLista_Cargar(true);
                }
                f.Dispose();
                return;
            }
            sam3_styles.Beep();
        }

        /// <summary>
        /// Ctrl+Insert copies the current cell. Convert.ToString turns a null cell into an empty
        /// string, and an empty text leaves the clipboard unchanged.
        /// </summary>
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            //CTRL+INS = Copiar celda al portapapeles
            if (e.KeyCode == Keys.Insert && e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // comprobar si la fila es mayor a 0 asignar	   
                if (grid_lista.Row > 0)
                {
                    string texto = Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col]);
                    if (!string.IsNullOrEmpty(texto))
                    {
                        Clipboard.SetText(texto);
                    }
                }
            }
        }

        /// <summary>
        /// Duplicar needs create permission and calls Transacc_Modificar with true for the selected
        /// code.
        /// </summary>
        private void cmd_duplicar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();

            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear, false))
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }

            //comprobar si la fila es mayor a 0 consultar	   
            if (grid_lista.Row > 0)
            {
                string cod = grid_lista[grid_lista.Row, "art_codigo"].ToString();
                inv_mant_articulos_data f = new inv_mant_articulos_data();
                f.Transacc_Modificar(cod,true);
                f.ShowDialog(this);
                if (f.DialogResult == DialogResult.OK)
                {
                    GridLista_Cargar(true);
                }
                f.Dispose();
                return;
            }
            sam3_styles.Beep();
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moving to another data row marks the filter as finished: txt_buscar turns grey and
        /// m_resetsearch becomes true, so the next key starts a new filter. This is skipped while
        /// m_cargando is set during a rebind, or when the filter is already marked finished.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            //si cambia de fila reiniciar filtro a manual
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    if (e.NewRange.r1 <= grid_lista.Rows.Count - 1)
                    {
                        //solo si no esta limpio
                        if (!m_resetsearch)
                        {
                            if (!m_cargando)
                            {
                                txt_buscar.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                                txt_buscar.DisabledForeColor = System.Drawing.Color.Gray;
                                m_resetsearch = true;
                            }
                        }
                    }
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
        /// Designer layout. txt_buscar is disabled and upper-cased with MaxLength 20; the grid
        /// shows only the columns from its ColumnInfo resource because AutoGenerateColumns is off;
        /// KeyPreview lets the form's KeyDown catch F4 to F7.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_lista_articstock_ext));
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.loadcircle = new sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.grid_lista = new C1FlexGrid();
            this.cmd_ok = new sam_button();
            this.cmd_cancelar = new sam_button();
            this.cmd_consultar = new sam_button();
            this.cmd_modificar = new sam_button();
            this.cmd_nuevo = new sam_button();
            this.cmd_duplicar = new sam_button();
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
            this.txt_buscar.CharacterCasing = CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(4, 3);
            this.txt_buscar.Margin = new Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(374, 24);
            this.txt_buscar.TabIndex = 200;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(778, -2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(39, 33);
            this.loadcircle.TabIndex = 199;
            this.loadcircle.TabStop = false;
            // 
            // label_registros
            // 
            this.label_registros.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(482, 3);
            this.label_registros.Margin = new Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(293, 21);
            this.label_registros.TabIndex = 198;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = AllowDraggingEnum.None;
            this.grid_lista.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(3, 31);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.ScrollBars = ScrollBars.Vertical;
            this.grid_lista.SelectionMode = SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(813, 361);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterRowColChange += new RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.Click += new EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyDown += new KeyEventHandler(this.grid_lista_KeyDown);
            this.grid_lista.KeyPress += new KeyPressEventHandler(this.GridLista_KeyPress);
            // 
            // cmd_ok
            // 
            this.cmd_ok.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_ok.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmd_ok.ImageIcon = SamIcon.check;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.ShortCut = "ENTER";
            this.cmd_ok.Location = new System.Drawing.Point(625, 397);
            this.cmd_ok.Margin = new Padding(0);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(92, 32);
            this.cmd_ok.TabIndex = 1;
            this.cmd_ok.TabStop = false;
            this.cmd_ok.Click += new EventHandler(this.cmd_ok_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmd_cancelar.DialogResult = DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(724, 397);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 2;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmd_consultar.ImageIcon = SamIcon.search;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Location = new System.Drawing.Point(292, 397);
            this.cmd_consultar.Margin = new Padding(0);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 203;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Click += new EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmd_modificar.ImageIcon = SamIcon.pencil;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Location = new System.Drawing.Point(196, 397);
            this.cmd_modificar.Margin = new Padding(0);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.Size = new System.Drawing.Size(92, 32);
            this.cmd_modificar.TabIndex = 202;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Click += new EventHandler(this.cmd_modificar_Click);
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_nuevo.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmd_nuevo.ImageIcon = SamIcon.add;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Location = new System.Drawing.Point(6, 397);
            this.cmd_nuevo.Margin = new Padding(0);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.Size = new System.Drawing.Size(92, 32);
            this.cmd_nuevo.TabIndex = 201;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Click += new EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_duplicar
            // 
            this.cmd_duplicar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_duplicar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.cmd_duplicar.ImageIcon = SamIcon.files;
            this.cmd_duplicar.ShortCut = "F7";
            this.cmd_duplicar.Text = "Duplicar";
            this.cmd_duplicar.Location = new System.Drawing.Point(101, 397);
            this.cmd_duplicar.Margin = new Padding(0);
            this.cmd_duplicar.Name = "cmd_duplicar";
            this.cmd_duplicar.Size = new System.Drawing.Size(92, 32);
            this.cmd_duplicar.TabIndex = 374;
            this.cmd_duplicar.TabStop = false;
            this.cmd_duplicar.Click += new EventHandler(this.cmd_duplicar_Click);
            // 
            // inv_lista_articstock_ext
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(819, 435);
            this.Controls.Add(this.cmd_duplicar);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_modificar);
            this.Controls.Add(this.cmd_nuevo);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "inv_lista_articstock_ext";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Lista de artículos ";
            this.FormClosed += new FormClosedEventHandler(this.inv_lista_articulos_FormClosed);
            this.Load += new EventHandler(this.inv_lista_articulos_Load);
            this.Shown += new EventHandler(this.inv_lista_articulos_Shown);
            this.KeyDown += new KeyEventHandler(this.inv_lista_articstock_ext_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
