/*
 * Base for the list screens. A derived form's InitializeComponent calls Lista_Crear, which builds
 * the grid, spinner and buttons and hooks the form events. Once the form is shown,
 * GridLista_Cargar fetches the task's list and binds the named table. New, modify and delete then
 * defer to the three abstract members, which open a data screen or build the delete key from the
 * selected row.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// List of one table's records; new and modify open the record's data screen, delete removes the selected one.
    /// </summary>
    public abstract class fact_mant_lista_base : Form
    {
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_spinner loadcircle;
        protected tormerix.sam_button cmd_nuevo;
        protected tormerix.sam_button cmd_modificar;
        protected tormerix.sam_button cmd_eliminar;
        private tormerix.sam_button cmd_actualizar;
        private tormerix.sam_button cmd_salir;
        protected sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// m_tarea names the server task, and list and delete requests append _lista and _delete to
        /// it; m_tabla is the property of the list response that holds the rows.
        /// </summary>
        protected readonly string m_tarea;
        private readonly string m_tabla;
        /// <summary>
        /// Lista_Crear reads both values, so a derived class must change them before calling it:
        /// the grid's top and the first button's tab index.
        /// </summary>
        protected int m_lista_top = 72;
        protected int m_lista_tab = 1;

        protected fact_mant_lista_base(string tarea, string tabla)
        {
            m_tarea = tarea;
            m_tabla = tabla;
        }

        protected abstract void Registro_Nuevo();

        protected abstract void Registro_Modificar();

        protected abstract string Registro_Llave();

        /// <summary>
        /// Shows a new T under this list's MDI parent and returns it, so the caller can start a
        /// create or modify on it.
        /// </summary>
        protected T Registro_Abrir<T>() where T : Form, new()
        {
            T f = new T();
            f.MdiParent = MdiParent;
            f.Show();
            return f;
        }

        protected void Lista_Crear()
        {
            grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            grid_lista.Name = "grid_lista";
            grid_lista.Location = new Point(10, m_lista_top);
            // The grid always ends at y=614: with the default top of 72 its height is 542, leaving
            // 16 pixels below it in the 630-high client area.
            grid_lista.Size = new Size(980, 614 - m_lista_top);
            grid_lista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Column layout is read from the runtime type's resources, so each derived form
            // supplies its own grid_lista.ColumnInfo.
            grid_lista.ColumnInfo = new System.ComponentModel.ComponentResourceManager(GetType()).GetString("grid_lista.ColumnInfo");
            grid_lista.TabIndex = 0;
            Controls.Add(grid_lista);
            loadcircle = new tormerix.sam_spinner();
            loadcircle.Name = "loadcircle";
            loadcircle.Location = new Point(960, 8);
            loadcircle.Size = new Size(32, 32);
            Controls.Add(loadcircle);
            cmd_nuevo = Boton("cmd_nuevo", "Nuevo", 0, cmd_nuevo_Click);
            cmd_modificar = Boton("cmd_modificar", "Modificar", 1, cmd_modificar_Click);
            cmd_eliminar = Boton("cmd_eliminar", "Eliminar", 2, cmd_eliminar_Click);
            // Buttons sit 104 pixels apart from x=10; with the default Botones_Crear, refresh
            // takes position 3 and exit position 4, at x=426.
            cmd_salir = Boton("cmd_salir", "Salir", Botones_Crear(3), cmd_salir_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 630);
            KeyPreview = true;
            Load += Lista_Load;
            Shown += Lista_Shown;
            FormClosed += Lista_FormClosed;
            KeyDown += Lista_KeyDown;
        }

        /// <summary>The buttons between delete and exit, from position orden; returns the exit button's position.</summary>
        protected virtual int Botones_Crear(int orden)
        {
            // An override may add more buttons, but it must return the next free position, or exit
            // lands on top of the last button.
            cmd_actualizar = Boton("cmd_actualizar", "Actualizar", orden, cmd_actualizar_Click);
            return orden + 1;
        }

        protected tormerix.sam_button Boton(string nombre, string texto, int orden, EventHandler click)
        {
            tormerix.sam_button cmd = new tormerix.sam_button();
            cmd.Name = nombre;
            cmd.Location = new Point(10 + 104 * orden, 8);
            cmd.Size = new Size(100, 32);
            cmd.Text = texto;
            cmd.TabIndex = m_lista_tab + orden;
            cmd.Click += click;
            Controls.Add(cmd);
            return cmd;
        }

        protected virtual void Lista_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            grid_lista.AllowEditing = false;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void Lista_Shown(object sender, EventArgs e)
        {
            // Loading waits until the form is on screen, so the spinner is visible while the
            // request runs.
            GridLista_Cargar();
        }

        private void Lista_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void Lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                // Marking the key handled stops it from reaching the focused control once the form
                // has acted on it.
                e.Handled = e.SuppressKeyPress = true;
                Lista_Escape();
            }
        }

        protected virtual void Lista_Escape()
        {
            cmd_salir.PerformClick();
        }

        /// <summary>
        /// Being async void, it returns to its caller at the first await; the grid is replaced only
        /// on a valid response, and a failed one leaves the old rows.
        /// </summary>
        public async void GridLista_Cargar()
        {
            loadcircle.Start();
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_fact", m_tarea + "_lista", "", true, e_servidor.local);
                if (resp.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // For the promotions list this reads data["fact_promociones"]; if the property
                    // is absent, the resulting null reference is caught below and reported.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(data[m_tabla].ToString(), clscom.ApiSettingNullable());
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            Registro_Nuevo();
        }

        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            // A row at or below 0 counts as no record selected, and the user gets a beep instead
            // of an action.
            if (grid_lista.Row <= 0)
            {
                sam3_styles.Beep();
                return;
            }
            Registro_Modificar();
        }

        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row <= 0)
            {
                sam3_styles.Beep();
                return;
            }
            if (clscom.msgyesno("Eliminar el registro seleccionado?"))
            {
                // Registro_Llave runs before the await, so the key comes from the row selected at
                // confirmation; the list reloads only after a valid response.
                mod_apiresp resp = await clscom.Api_Post(null, "srv_fact", m_tarea + "_delete", Registro_Llave(), true, e_servidor.local);
                if (resp.valido)
                {
                    GridLista_Cargar();
                }
            }
        }

        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            GridLista_Cargar();
        }

        private void cmd_salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
