using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Maintenance of one table: the list, and the fields of the selected record for new, modify, delete and save.
    /// </summary>
    public abstract class fact_mant_tabla_base : Form
    {
        protected enum tipo_campo { texto, entero, decimales, fecha }

        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_nuevo;
        private tormerix.sam_button cmd_modificar;
        private tormerix.sam_button cmd_eliminar;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_salir;

        private e_estado m_estado = e_estado.e_estado_none;
        private sam3_apiclass clscom = new sam3_apiclass();
        private readonly string m_tarea;
        private readonly string m_tabla;
        private readonly List<(C1TextBox ctl, string columna, tipo_campo tipo, bool llave)> m_campos = new List<(C1TextBox, string, tipo_campo, bool)>();
        private int m_lista_top = 72;

        protected fact_mant_tabla_base(string tarea, string tabla)
        {
            m_tarea = tarea;
            m_tabla = tabla;
        }

        protected void Campo(string columna, tipo_campo tipo, string etiqueta, int x, int y, int ancho, bool llave = false)
        {
            C1TextBox ctl = tipo == tipo_campo.texto ? new C1TextBox() : tipo == tipo_campo.fecha ? new C1DateEdit() : new C1NumericEdit();
            Controls.Add(new Label() { Text = etiqueta, Location = new Point(x, y + 3), Size = new Size(90, 17) });
            ctl.Name = "txt_" + columna.Substring(columna.IndexOf('_') + 1);
            ctl.Location = new Point(x + 95, y);
            ctl.Size = new Size(ancho, 20);
            ctl.TabIndex = m_campos.Count + 1;
            ctl.KeyDown += EventoSimple_KeyDown;
            Controls.Add(ctl);
            m_campos.Add((ctl, columna, tipo, llave));
            m_lista_top = Math.Max(m_lista_top, y + 24);
        }

        protected void Lista_Crear()
        {
            grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            grid_lista.Name = "grid_lista";
            grid_lista.Location = new Point(10, m_lista_top);
            grid_lista.Size = new Size(980, 614 - m_lista_top);
            grid_lista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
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
            cmd_grabar = Boton("cmd_grabar", "Grabar", 3, cmd_grabar_Click);
            cmd_cancelar = Boton("cmd_cancelar", "Cancelar", 4, cmd_cancelar_Click);
            cmd_salir = Boton("cmd_salir", "Salir", 5, cmd_salir_Click);
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 630);
            KeyPreview = true;
            Load += Lista_Load;
            Shown += Lista_Shown;
            FormClosed += Lista_FormClosed;
            KeyDown += Lista_KeyDown;
        }

        private tormerix.sam_button Boton(string nombre, string texto, int orden, EventHandler click)
        {
            tormerix.sam_button cmd = new tormerix.sam_button();
            cmd.Name = nombre;
            cmd.Location = new Point(10 + 104 * orden, 8);
            cmd.Size = new Size(100, 32);
            cmd.Text = texto;
            cmd.TabIndex = m_campos.Count + 1 + orden;
            cmd.Click += click;
            Controls.Add(cmd);
            return cmd;
        }

        private void Lista_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            grid_lista.AllowEditing = false;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            Campos_Habilitar(false);
        }

        private void Lista_Shown(object sender, EventArgs e)
        {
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
                e.Handled = e.SuppressKeyPress = true;
                if (m_estado != e_estado.e_estado_none)
                {
                    cmd_cancelar.PerformClick();
                }
                else
                {
                    cmd_salir.PerformClick();
                }
            }
        }

        public async void GridLista_Cargar()
        {
            loadcircle.Start();
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_fact", m_tarea + "_lista", "", true, e_servidor.local);
                if (resp.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(data[m_tabla].ToString(), clscom.ApiSettingNullable());
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        private void Campos_Habilitar(bool editar)
        {
            foreach (var c in m_campos)
            {
                c.ctl.ReadOnly = !editar;
            }
            cmd_grabar.Enabled = cmd_cancelar.Enabled = editar;
            cmd_nuevo.Enabled = cmd_modificar.Enabled = cmd_eliminar.Enabled = grid_lista.Enabled = !editar;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            foreach (var c in m_campos)
            {
                if (c.tipo == tipo_campo.texto)
                {
                    c.ctl.Text = "";
                }
                else
                {
                    c.ctl.Value = c.tipo == tipo_campo.fecha ? DBNull.Value : (object)0;
                }
            }
            m_estado = e_estado.e_estado_crear;
            Campos_Habilitar(true);
        }

        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row <= 0)
            {
                sam3_styles.Beep();
                return;
            }
            int r = grid_lista.Row;
            foreach (var c in m_campos)
            {
                object v = grid_lista[r, c.columna];
                switch (c.tipo)
                {
                    case tipo_campo.texto: c.ctl.Text = (v ?? "").ToString(); break;
                    case tipo_campo.entero: c.ctl.Value = Mycls.tolng(v); break;
                    case tipo_campo.decimales: c.ctl.Value = Mycls.todec(v); break;
                    case tipo_campo.fecha: c.ctl.Value = Mycls.todate(v); break;
                }
            }
            m_estado = e_estado.e_estado_modificar;
            Campos_Habilitar(true);
            foreach (var c in m_campos.Where(c => c.llave))
            {
                c.ctl.ReadOnly = true;
            }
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
                string llaves = string.Join("&", m_campos.Where(c => c.llave).Select(c => c.columna + "=" + Mycls.apiparamsendclean(grid_lista[grid_lista.Row, c.columna].ToString())));
                mod_apiresp resp = await clscom.Api_Post(null, "srv_fact", m_tarea + "_delete", llaves, true, e_servidor.local);
                if (resp.valido)
                {
                    GridLista_Cargar();
                }
            }
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            JObject reg = new JObject();
            foreach (var c in m_campos)
            {
                reg[c.columna] = c.tipo switch
                {
                    tipo_campo.texto => c.ctl.Text.Trim(),
                    tipo_campo.entero => Mycls.tolng(c.ctl.Value),
                    tipo_campo.decimales => Mycls.todec(c.ctl.Value),
                    _ => Mycls.todate(c.ctl.Value),
                };
            }
            loadcircle.Start();
            cmd_grabar.Enabled = false;
            mod_apiresp resp = await clscom.Api_Post(reg, "srv_fact", m_tarea + "_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
            loadcircle.Stop();
            cmd_grabar.Enabled = true;
            if (resp.valido)
            {
                m_estado = e_estado.e_estado_none;
                Campos_Habilitar(false);
                GridLista_Cargar();
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            m_estado = e_estado.e_estado_none;
            Campos_Habilitar(false);
        }

        private void cmd_salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
