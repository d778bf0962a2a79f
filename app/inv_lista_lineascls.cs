/*
 * Shows a dialog for picking one line from the list passed to the constructor, and returns the
 * choice in m_return. While the grid has focus, each keystroke builds an uppercase search string
 * in a disabled text box and records the time. A timer starts once the form is shown and reruns
 * the filter only after the typing pause set in sam3_core, and only when the text has changed.
 * Filtering rebinds the grid to the lines whose upper-cased name contains the text, or to the full
 * list when the text is empty. Moving to another row ends the current search, so the next key
 * starts a new string. Enter accepts the row, Escape cancels, and the window position is saved per
 * user on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// The caller should read m_return only after DialogResult.OK, because it stays unset when the
    /// dialog is cancelled.
    /// </summary>
    public class inv_lista_lineascls : Form
    {
        //  lista de lineas recibida
        private List<SamServer.mod_inv_lineas_mini> m_param_lineas;
        //  hora de la ultima tecla de busqueda
        private DateTime m_lastseach_time;

        private IContainer components;
        /// <summary>
        /// The designer disables this box, so only the grid key handler changes its text, and its
        /// colour shows whether the next key continues the search.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_ok;

        //  variable para saber si el usuario esta buscando
        bool m_resetsearch = true;
        //  variable para almacenar la ultima busqueda
        string m_lastsearch_string = "";
        //  objeto para poder realizar tareas en cierto intervalo
        Timer m_timer_search = new Timer();

        /// <summary>
        ///  linea seleccionada
        /// </summary>
        public SamServer.mod_inv_lineas_mini m_return { get; set; }

        //  constructor de la lista de lineas
        public inv_lista_lineascls(List<SamServer.mod_inv_lineas_mini> lineas)
        {
            m_param_lineas = lineas;
            InitializeComponent();
        }

        //  evento de inicio del formulario
        private void rol_lista_empleados_Load(object sender, EventArgs e)
        {
            //  ubicar el formulario
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            //  configurar el grid
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            // Transparent backgrounds keep the row colours, so the current row is marked only by
            // the grey borders set below.
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;

            //  configurar el tiempo de busqueda
            m_timer_search.Interval = sam3_core.m_searchinterval;
            // The handler is attached here, but the timer only starts in Shown, so no search runs
            // before the grid is first bound.
            m_timer_search.Tick += new EventHandler(m_timer_search_Tick);
        }

        //  evento para saber si se cerro el formulario
        private void rol_lista_empleados_FormClosed(object sender, FormClosedEventArgs e)
        {
            //  guardar la posicion de ubicacion del formulario
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        //  evento de inicio de formulario
        private void rol_lista_empleados_Shown(object sender, EventArgs e)
        {
            //  cargar la lista
            txt_buscar.Text = "";

            grid_lista.DataSource = m_param_lineas;

            //  ajustar formato a campo de texto
            grid_lista.Cols[0].Format = "0";

            // Starts polling for a pause in typing.
            m_timer_search.Enabled = true;
        }

        //  evento de validacion antes de cerrar el formulario
        private void mant_lista_sucursalesclsperm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the timer so that no tick touches the grid while the form closes.
            m_timer_search.Enabled = false;
        }

        //  evento que sirve para realizar la busqueda de lineas
        private void m_timer_search_Tick(object sender, EventArgs e)
        {
            // Skips the tick while a rebind is in progress.
            if (!m_cargando)
            {
                //  revisar si el tiempo es el correcto para ejecutar la busqueda
                if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string)
                {
                    // For example, with a load time of 400 ms, typing A and then B 100 ms apart
                    // gives one search for AB once 400 ms have passed after B. Text that has not
                    // changed never reloads.
                    GridLista_Cargar();
                }
            }
        }

        /// <summary>
        /// Raised during a rebind, and also read by AfterRowColChange so that a row move caused by
        /// a new DataSource is not taken as the user leaving the search.
        /// </summary>
        bool m_cargando = false;

        //  metodo para cargar lista de lineas
        private void GridLista_Cargar()
        {
            if (!m_cargando)
            {
                // Recorded before filtering so the timer does not call again for the same text.
                m_cargando = true;
                //  guardar la ultima busqueda que se hizo
                m_lastsearch_string = txt_buscar.Text;

                if (txt_buscar.Text != "")
                {
                    // The match ignores case only because the search text is always uppercase,
                    // since typed keys are upper-cased when appended. For example, the name
                    // Tornillos matches TORN.
                    var lineas_find = m_param_lineas.FindAll(x => x.linea_nombre.ToUpper().Contains(txt_buscar.Text));
                    grid_lista.DataSource = lineas_find;

                }
                else
                {
                    // Empty text restores the full list and applies again the column 0 format used
                    // in Shown.
                    grid_lista.DataSource = m_param_lineas;

                    //  ajustar formato a campo de texto
                    grid_lista.Cols[0].Format = "0";
                }

                m_cargando = false;
            }
            else
                return;
        }

        //  evento para detectar las teclas presionadas
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress delivers characters, and backspace, enter and escape arrive as control
            // characters that equal the Keys values compared below.
            int m_key = (int)e.KeyChar;

            //  evento para borrar caracter de busqueda 
            if (m_key == (int)Keys.Back)
            {
                e.Handled = true;
                // After a row change has ended the search, backspace clears the whole string
                // instead of one letter.
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                else if (txt_buscar.Text.Length > 1)
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                else if (txt_buscar.Text.Length == 1)
                    txt_buscar.Text = "";
                // Every edit restarts the pause that the timer waits out.
                m_lastseach_time = DateTime.Now;
            }

            //  evento para la tecla enter
            else if (m_key == (int)Keys.Return)
            {
                e.Handled = true;
                // Ignored while a cell editor is open.
                if (grid_lista.Editor == null)
                    cmd_ok.PerformClick();
            }

            //  evento para la tecla Escape
            else if (m_key == (int)Keys.Escape)
            {
                e.Handled = true;
                if (grid_lista.Editor == null)
                {
                    // The timer stops before cancelling, as it does in FormClosing.
                    m_timer_search.Enabled = false;
                    cmd_cancelar.PerformClick();
                }


            }

            //  cuando son otras teclas
            else if (m_key != (int)Keys.Return)
            {
                // Any other character starts a new string if the last search has ended, then is
                // appended in uppercase, so typing c and then a gives CA.
                e.Handled = true;
                if (m_resetsearch)
                {
                    txt_buscar.Text = "";
                    txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
                    txt_buscar.DisabledForeColor = Color.Black;
                    m_resetsearch = false;
                }
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                m_lastseach_time = DateTime.Now;
            }
        }

        //  evento para cancelar la busqueda
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        //  evento para guardar el codigo seleccionado
        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so only rows from 1 upward are a selection.
            if (grid_lista.Row > 0)
            {
                // The first column must convert to a positive number, and otherwise a beep signals
                // that there is no valid pick.
                if (Mycls.tolng(grid_lista[grid_lista.Row, 0]) > 0)
                {
                    DialogResult = DialogResult.OK;

                    //  guardar la linea seleccionada
                    var lineas_find = m_param_lineas.FindAll(x => x.linea_num == Mycls.toint(grid_lista[grid_lista.Row, "linea_num"]));
                    // The chosen line is looked up by linea_num in the full list rather than in
                    // the filtered binding, and the first match is returned.
                    m_return = lineas_find[0];
                    // encontrado is set to 1 on the returned object to flag that a line was
                    // chosen.
                    m_return.encontrado = 1;
                    

                    Close();
                }
                else
                    sam3_styles.Beep();
            }
            else
                sam3_styles.Beep();
        }

        //  evento despues de cambiar de fila
        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            //  indicar que se saldra del proceso de busqueda
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                // Only a move onto a data row, while typing is in progress and no rebind is
                // running, ends the search. The box turns grey and the next key starts over.
                if (e.NewRange.r1 > 0 && !m_resetsearch && m_cargando == false)
                {
                    txt_buscar.BackColor = Color.FromKnownColor(KnownColor.Control);
                    txt_buscar.DisabledForeColor = Color.Gray;
                    m_resetsearch = true;
                }
            }
        }

        //  ocultar escritura del editar
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Editors are made read-only, so a cell can be entered but its value cannot be
            // changed.
            if (grid_lista.Editor is TextBox)
                (grid_lista.Editor as TextBox).ReadOnly = true;
        }

        /// <summary>
        /// Releases the designer components before the base form's own cleanup.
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
        /// Designer setup, in which the grid columns and styles come from the form's resources and
        /// all form and grid events are wired.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(inv_lista_lineascls));
            txt_buscar = new C1.Win.C1Input.C1TextBox();
            grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            cmd_cancelar = new tormerix.sam_button();
            cmd_ok = new tormerix.sam_button();
            ((ISupportInitialize)txt_buscar).BeginInit();
            ((ISupportInitialize)grid_lista).BeginInit();
            SuspendLayout();
            // 
            // txt_buscar
            // 
            txt_buscar.AcceptsEscape = false;
            txt_buscar.AutoSize = false;
            txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
            txt_buscar.CharacterCasing = CharacterCasing.Upper;
            txt_buscar.DateTimeInput = false;
            txt_buscar.DisabledForeColor = Color.Black;
            txt_buscar.Enabled = false;
            txt_buscar.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_buscar.Location = new Point(4, 3);
            txt_buscar.Margin = new Padding(2);
            txt_buscar.MaxLength = 20;
            txt_buscar.Name = "txt_buscar";
            txt_buscar.NumericInput = false;
            txt_buscar.Size = new Size(322, 24);
            txt_buscar.TabIndex = 322;
            txt_buscar.Tag = null;
            txt_buscar.TextDetached = true;
            txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_buscar.WordWrap = false;
            // 
            // grid_lista
            // 
            grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            grid_lista.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            grid_lista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid_lista.AutoGenerateColumns = false;
            grid_lista.BackColor = Color.White;
            grid_lista.BackgroundImageLayout = ImageLayout.Center;
            grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_lista.Font = new Font("Microsoft Sans Serif", 8.25F);
            grid_lista.ForeColor = Color.Black;
            grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            grid_lista.Location = new Point(3, 30);
            grid_lista.Name = "grid_lista";
            grid_lista.Rows.Count = 1;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.MinSize = 21;
            grid_lista.ScrollBars = ScrollBars.Vertical;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.Size = new Size(326, 336);
            grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            grid_lista.TabIndex = 0;
            grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(grid_lista_AfterRowColChange);
            grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(grid_lista_SetupEditor);
            grid_lista.KeyPress += new KeyPressEventHandler(grid_lista_KeyPress);
            // 
            // cmd_cancelar
            // 
            cmd_cancelar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_cancelar.FlatAppearance.BorderSize = 0;
            cmd_cancelar.FlatStyle = FlatStyle.Flat;
            cmd_cancelar.Image = null;
            cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon24;
            cmd_cancelar.Location = new Point(185, 373);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.Size = new Size(90, 25);
            cmd_cancelar.TabIndex = 324;
            cmd_cancelar.TabStop = false;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.Click += new EventHandler(cmd_cancelar_Click);
            // 
            // cmd_ok
            // 
            cmd_ok.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_ok.FlatAppearance.BorderSize = 0;
            cmd_ok.FlatStyle = FlatStyle.Flat;
            cmd_ok.Image = null;
            cmd_ok.ImageIcon = tormerix.SamIcon.ok;
            cmd_ok.ImageIconSize = tormerix.SamIconSize.Icon24;
            cmd_ok.Location = new Point(52, 373);
            cmd_ok.Name = "cmd_ok";
            cmd_ok.Size = new Size(90, 25);
            cmd_ok.TabIndex = 323;
            cmd_ok.TabStop = false;
            cmd_ok.Text = "Aceptar";
            cmd_ok.Click += new EventHandler(cmd_ok_Click);
            // 
            // inv_lista_lineascls
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(331, 404);
            Controls.Add(cmd_cancelar);
            Controls.Add(cmd_ok);
            Controls.Add(txt_buscar);
            Controls.Add(grid_lista);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "inv_lista_lineascls";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Lista de líneas";
            FormClosing += new FormClosingEventHandler(mant_lista_sucursalesclsperm_FormClosing);
            FormClosed += new FormClosedEventHandler(rol_lista_empleados_FormClosed);
            Load += new EventHandler(rol_lista_empleados_Load);
            Shown += new EventHandler(rol_lista_empleados_Shown);
            ((ISupportInitialize)txt_buscar).EndInit();
            ((ISupportInitialize)grid_lista).EndInit();
            ResumeLayout(false);
        }
    }
}
