/*
 * Base for the period sales queries. A derived designer calls Crear with its column layout.
 * Actualizar sends the filters to the srv_fact service under the derived task and binds the named
 * table of the reply to the grid. Consultar hands the selected row to the derived class. The tarea
 * and tabla fields are fixed by the derived constructor.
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
    /// Sales query of a period: the branch, period and filter boxes, the list the server returns and the view of its selected row.
    /// </summary>
    public abstract class fact_cons_periodo_base : fact_filtro_periodo_base
    {
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        private tormerix.sam_button cmd_actualizar;
        private readonly string tarea, tabla;

        protected fact_cons_periodo_base(string tarea, string tabla)
        {
            this.tarea = tarea;
            this.tabla = tabla;
        }

        /// <summary>
        /// The consultar flag decides whether a Consultar button is added, and cliente goes only to
        /// CrearFiltros. The grid starts at the row FilaSiguiente gives after the filters.
        /// </summary>
        protected void Crear(string name, string text, string columnas, bool cliente, bool consultar)
        {
            CrearFiltros(name, text, 1000, 630, cliente, false);
            grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid() { Name = "grid_lista", Location = new Point(10, FilaSiguiente), Size = new Size(980, 542) };
            grid_lista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid_lista.ColumnInfo = columnas;
            grid_lista.TabIndex = TabSiguiente();
            Controls.Add(grid_lista);
            cmd_actualizar = Boton("cmd_actualizar", "Actualizar", cmd_actualizar_Click);
            if (consultar) Boton("cmd_consultar", "Consultar", cmd_consultar_Click);
            Terminar();
        }

        private async void cmd_actualizar_Click(object sender, EventArgs e)
        {
            loadcircle.Start();
            // The button stays disabled until the reply is handled, so a second click cannot start
            // an overlapping request. The catch swallows errors, so the button is always
            // re-enabled.
            cmd_actualizar.Enabled = false;
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_fact", tarea, Parametros(), true, e_servidor.local);
                if (resp.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(data[tabla].ToString(), clscom.ApiSettingNullable());
                    grid_lista.AllowEditing = false;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // A Row of zero or less is not treated as a data row, so the click only beeps.
            if (grid_lista.Row <= 0)
            {
                sam3_styles.Beep();
                return;
            }
            Consultar();
        }

        protected virtual void Consultar()
        {
        }

        protected T Abrir<T>(T form) where T : Form
        {
            form.MdiParent = MdiParent;
            form.Show();
            return form;
        }
    }
}
