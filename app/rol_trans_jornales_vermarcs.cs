/*
 * Shows, read only, the clock punches of one employee on one date and shift. The constructor
 * stores the key and displays it in disabled boxes. Shown fetches the punches for that key and
 * copies them into the grid. The window position is restored on Load and saved on close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// Shows the imported clock punches behind one workday (employee, date and shift) of
    /// rol_trans_jornales. Read only.
    /// </summary>
    public partial class rol_trans_jornales_vermarcs : Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();
        private long m_empleado;
        private DateTime m_fecha;
        private int m_turno;

        public rol_trans_jornales_vermarcs(long jor_empleado, DateTime jor_fecha, int jor_turno)
        {
            InitializeComponent();
            m_empleado = jor_empleado;
            m_fecha = jor_fecha;
            m_turno = jor_turno;
            // These boxes are disabled in the designer, so they only display the key passed in.
            txt_empleado.Value = jor_empleado;
            txt_fecha.Value = jor_fecha;
            txt_turno.Value = jor_turno;
        }

        private void form_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private async void form_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            try
            {
                string parametros = "empleado=" + m_empleado.ToString() + "&turno=" + m_turno.ToString();
                // The same date is sent as both ends of the range, so the request covers a single
                // day.
                parametros += "&fecha1=" + m_fecha.ToString("yyyy-MM-dd") + "&fecha2=" + m_fecha.ToString("yyyy-MM-dd");
                mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_trans_jornales_vermarcs", parametros, true, e_servidor.local);
                if (resp.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    DataTable dt = JsonConvert.DeserializeObject<DataTable>(data["marcaciones"].ToString());
                    // Keeps only the header row before filling the grid.
                    grid_lista.Rows.Count = 1;
                    foreach (DataRow r in dt.Rows)
                    {
                        grid_lista.AddItem("");
                        int row = grid_lista.Rows.Count - 1;
                        // Copies only these six columns. A column that the returned table lacks is
                        // skipped and left blank, so a response without some of them does not
                        // fail.
                        foreach (string col in new[] { "memj_fecha_t", "memj_hora", "memj_tipo", "memj_marcest", "memj_reloj", "memj_observacion" })
                        {
                            if (dt.Columns.Contains(col)) { grid_lista[row, col] = r[col]; }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            grid_lista.Focus();
        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void form_KeyDown(object sender, KeyEventArgs e)
        {
            // Unlike the holiday form, there is no editor check here because this grid does not
            // allow editing.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, because this form returns nothing to its
            // caller.
            this.Close();
        }
    }
}
