/*
 * Employee payroll consultation screen that reuses the client consultation list, pointing it at
 * the srv_rol service and the empleados table. Its buttons open balances, movements or a read-only
 * employee view for the employee in the selected grid row.
 */
using System;
using System.Windows.Forms;

namespace sam3_api {
    /// <summary>
    /// Nómina: consulta de movimientos y saldos de empleados, la consulta de clientes sobre las tareas de srv_rol y los colores de nómina.
    /// </summary>
    public partial class rol_cons_empleados : cxc_cons_clientes {
        public rol_cons_empleados() {
            m_srv = "srv_rol";
            m_modulo = "rol";
            m_tabla = "empleados";
            m_coldoc = "empl_nombre_comp";
            m_colinactivo = "empl_inactivo";
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // Runs after base.OnLoad and colors the employee name column, found by the name in
            // m_coldoc.
            grid_lista.Cols[m_coldoc].Style.BackColor = sam3_styles.ColorBackRoles1;
        }

        protected override void cmd_consultar_Click(object sender, EventArgs e) {
            // Passes the selected employee number with 1 and DateTime.MinValue for both dates.
            Abrir<rol_cons_empleados_saldos>("rol_cons_empleados_saldos", (frm, empleado) => frm.CargarSaldos(empleado, 1, DateTime.MinValue, DateTime.MinValue));
        }

        protected override void cmd_movimientos_Click(object sender, EventArgs e) {
            Abrir<rol_cons_empleados_estadocta>("rol_cons_empleados_estadocta", (frm, empleado) => frm.CargarMovimientos(empleado, 1, DateTime.MinValue, DateTime.MinValue));
        }

        protected override void cmd_verdatos_Click(object sender, EventArgs e) {
            // Only a row above 0 counts as a selected employee; otherwise it just beeps.
            if (grid_lista.Row > 0) {
                grid_lista.Focus();
                rol_mant_empleados_ver frm = new rol_mant_empleados_ver(Mycls.tolng(grid_lista[grid_lista.Row, "empl_numero"]));
                frm.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                frm.Dispose();
            } else {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Reuses an already open form found by nombre, or creates one as an MDI child, then loads
        /// the employee and brings it forward. nombre must name a form of type T, because the
        /// object found is cast to T.
        /// </summary>
        private void Abrir<T>(string nombre, Action<T, long> cargar) where T : Form, new() {
            if (grid_lista.Row > 0) {
                long empleado = Mycls.tolng(grid_lista[grid_lista.Row, "empl_numero"]);
                T frm = (T)sam3_core.FormaGetObj(nombre);
                if (frm == null) {
                    frm = new T();
                    frm.MdiParent = sam3_core.m_mainform;
                }
                cargar(frm, empleado);
                frm.Show();
                frm.Focus();
            } else {
                sam3_styles.Beep();
            }
        }
    }
}
