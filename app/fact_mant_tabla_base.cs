/*
 * Builds a generic editor for one table on top of the list form: subclasses call Campo once per
 * column to add a labelled input, and the base list drives Registro_Nuevo, Registro_Modificar and
 * Registro_Llave. Every field is kept in m_campos, so one loop can clear them, fill them from the
 * selected grid row, lock or unlock them, and turn them into the JSON posted on save. m_estado
 * tracks whether a new record is being created, an existing one modified, or neither. Save and
 * cancel both return the form to browse mode. A successful save also reloads the list.
 */
using C1.Win.C1Input;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Maintenance of one table: the list, and the fields of the selected record for new, modify, delete and save.
    /// </summary>
    public abstract class fact_mant_tabla_base : fact_mant_lista_base
    {
        protected enum tipo_campo { texto, entero, decimales, fecha }

        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;

        /// <summary>
        /// Drives the Escape handling and the esnuevo flag sent on save; it is e_estado_none
        /// whenever the form is only browsing.
        /// </summary>
        private e_estado m_estado = e_estado.e_estado_none;
        /// <summary>
        /// Holds one entry per Campo call, in call order, so this order also sets the tab order and
        /// the key order in the saved JSON; llave marks the columns that make up the record key.
        /// </summary>
        private readonly List<(C1TextBox ctl, string columna, tipo_campo tipo, bool llave)> m_campos = new List<(C1TextBox, string, tipo_campo, bool)>();

        protected fact_mant_tabla_base(string tarea, string tabla) : base(tarea, tabla)
        {
        }

        /// <summary>
        /// Places the label at x and the input 95 pixels to its right. The name keeps only the text
        /// after the first underscore, so "suc_numero" gives "txt_numero"; with no underscore
        /// IndexOf is -1 and the whole name is kept. TabIndex starts at 1 for the first field.
        /// </summary>
        protected void Campo(string columna, tipo_campo tipo, string etiqueta, int x, int y, int ancho, bool llave = false)
        {
            // Text fields get a plain C1TextBox; dates get C1DateEdit; both numeric types share
            // C1NumericEdit.
            C1TextBox ctl = tipo == tipo_campo.texto ? new C1TextBox() : tipo == tipo_campo.fecha ? new C1DateEdit() : new C1NumericEdit();
            Controls.Add(new Label() { Text = etiqueta, Location = new Point(x, y + 3), Size = new Size(90, 17) });
            ctl.Name = "txt_" + columna.Substring(columna.IndexOf('_') + 1);
            ctl.Location = new Point(x + 95, y);
            ctl.Size = new Size(ancho, 20);
            ctl.TabIndex = m_campos.Count + 1;
            ctl.KeyDown += EventoSimple_KeyDown;
            Controls.Add(ctl);
            m_campos.Add((ctl, columna, tipo, llave));
            // Pushes the list below the lowest field: a field at y = 48 raises m_lista_top to at
            // least 72.
            m_lista_top = Math.Max(m_lista_top, y + 24);
            // Recomputed after the add, so after three fields the list's tab index is 4, following
            // the last field.
            m_lista_tab = m_campos.Count + 1;
        }

        protected override int Botones_Crear(int orden)
        {
            // Takes two consecutive order slots and returns the next free one for the caller.
            cmd_grabar = Boton("cmd_grabar", "Grabar", orden, cmd_grabar_Click);
            cmd_cancelar = Boton("cmd_cancelar", "Cancelar", orden + 1, cmd_cancelar_Click);
            return orden + 2;
        }

        protected override void Lista_Load(object sender, EventArgs e)
        {
            base.Lista_Load(sender, e);
            // Runs after the base load so the fields start read-only with only the list actions
            // enabled.
            Campos_Habilitar(false);
        }

        protected override void Lista_Escape()
        {
            // While a record is being edited, Escape cancels the edit instead of doing the base
            // list's Escape action.
            if (m_estado != e_estado.e_estado_none)
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                base.Lista_Escape();
            }
        }

        private void Campos_Habilitar(bool editar)
        {
            foreach (var c in m_campos)
            {
                c.ctl.ReadOnly = !editar;
            }
            cmd_grabar.Enabled = cmd_cancelar.Enabled = editar;
            // The grid is disabled while editing, so the selected row cannot change under an open
            // edit.
            cmd_nuevo.Enabled = cmd_modificar.Enabled = cmd_eliminar.Enabled = grid_lista.Enabled = !editar;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        protected override void Registro_Nuevo()
        {
            foreach (var c in m_campos)
            {
                if (c.tipo == tipo_campo.texto)
                {
                    c.ctl.Text = "";
                }
                else
                {
                    // Dates are emptied with DBNull, and both numeric types start at 0.
                    c.ctl.Value = c.tipo == tipo_campo.fecha ? DBNull.Value : (object)0;
                }
            }
            m_estado = e_estado.e_estado_crear;
            Campos_Habilitar(true);
        }

        protected override void Registro_Modificar()
        {
            int r = grid_lista.Row;
            foreach (var c in m_campos)
            {
                object v = grid_lista[r, c.columna];
                switch (c.tipo)
                {
                    case tipo_campo.texto: c.ctl.Text = (v ?? "").ToString(); break;
                    // Each value is converted to the field's type, so a null or empty cell still
                    // yields a value through Mycls.
                    case tipo_campo.entero: c.ctl.Value = Mycls.tolng(v); break;
                    case tipo_campo.decimales: c.ctl.Value = Mycls.todec(v); break;
                    case tipo_campo.fecha: c.ctl.Value = Mycls.todate(v); break;
                }
            }
            m_estado = e_estado.e_estado_modificar;
            Campos_Habilitar(true);
            // Must run after Campos_Habilitar(true), which unlocks every field; this re-locks the
            // key columns so a modify cannot change which record is saved.
            foreach (var c in m_campos.Where(c => c.llave))
            {
                c.ctl.ReadOnly = true;
            }
        }

        protected override string Registro_Llave()
        {
            // Joins the key columns of the selected row as query pairs, for example two keys give
            // "col1=v1&col2=v2". With no key fields the result is empty.
            return string.Join("&", m_campos.Where(c => c.llave).Select(c => c.columna + "=" + Mycls.apiparamsendclean(grid_lista[grid_lista.Row, c.columna].ToString())));
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            JObject reg = new JObject();
            foreach (var c in m_campos)
            {
                // The default arm covers tipo_campo.fecha, the only remaining case.
                reg[c.columna] = c.tipo switch
                {
                    tipo_campo.texto => c.ctl.Text.Trim(),
                    tipo_campo.entero => Mycls.tolng(c.ctl.Value),
                    tipo_campo.decimales => Mycls.todec(c.ctl.Value),
                    _ => Mycls.todate(c.ctl.Value),
                };
            }
            loadcircle.Start();
            // Disabled for the duration of the request so a second click cannot post the same
            // record twice.
            cmd_grabar.Enabled = false;
            // Posts to the task's "_save" action; esnuevo is 1 only when the record came from
            // Registro_Nuevo.
            mod_apiresp resp = await clscom.Api_Post(reg, "srv_fact", m_tarea + "_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
            loadcircle.Stop();
            cmd_grabar.Enabled = true;
            // On a failed response the form stays in edit mode with the values kept, so the user
            // can correct them and save again.
            if (resp.valido)
            {
                m_estado = e_estado.e_estado_none;
                Campos_Habilitar(false);
                GridLista_Cargar();
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Leaves whatever the fields show but makes them read-only again; nothing is sent to
            // the server.
            m_estado = e_estado.e_estado_none;
            Campos_Habilitar(false);
        }
    }
}
