/*
 * Dialog for adding a salesperson's budget amount for a given date. On load it restores its saved
 * position and fills the salesperson combo from the employee list service, asking only for sales
 * staff, with a visible name and a hidden number per row. On accept it checks that the budget is
 * nonzero, reads the selected salesperson's number, and posts date, salesperson and amount. A
 * successful post closes the dialog with DialogResult.OK.
 */
using Newtonsoft.Json.Linq;
using tormerix;
using brilevia;
using System;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_cons_estad_presxlinvend_add : Form
    {
        public fact_cons_estad_presxlinvend_add()
        {
            InitializeComponent();
        }

        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Sent with the post as yyyy-MM-dd; the caller sets it before showing the dialog,
        /// otherwise DateTime's default date is sent.
        /// </summary>
        public DateTime m_fecha { get; set; }

        private async void comp_cons_estad_analisisrot_conf_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            try
            {
                loadcircle.Start();

                Left = sam3_core.GetSettingUsrInt(this.Name, "left", Left);
                Top = sam3_core.GetSettingUsrInt(this.Name, "top", Top);

                combo_vendedor.ClearItems();
                mod_apiresp rz = await clscom.Api_Get("srv_rol", "rol_list_empleados", "buscar=&id=0&solovend=1");
                if (rz.valido)
                {
                    JObject obj_resp = JObject.Parse(rz.content);
                    foreach (var usr in obj_resp["rol_empleados"])
                    {
                        // Each item is "name;number", which the combo splits into two columns; the
                        // save handler reads the number back from column 1.
                        combo_vendedor.AddItem(usr["empl_nombre_comp"].ToString() + ";" + usr["empl_numero"].ToString());
                    }
                }

                // Hides the number so only names are listed, then preselects the first
                // salesperson.
                combo_vendedor.Splits[0].DisplayColumns[1].Visible = false;
                combo_vendedor.SelectedIndex = 0;
            }
            catch (Exception Ex)
            {
                clscom.msgerror_ex(Ex);
            }
            loadcircle.Stop();
        }

        private void comp_cons_estad_analisisrot_conf_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", Top);
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            try
            {
                loadcircle.Start();

                // A zero budget, including an empty field shown as "0", is rejected before any
                // request is made.
                if (Mycls.todec(txt_presupuesto.Value) == 0)
                {
                    clscom.msgerror("Debe especificar el presupuesto.");
                    txt_presupuesto.Focus();
                    loadcircle.Stop();
                    return;
                }

                var vend = Mycls.tolng(combo_vendedor.Columns[1].CellValue(combo_vendedor.SelectedIndex));
                string parms = "fecha=" + m_fecha.ToString("yyyy-MM-dd") + "&vend=" + vend.ToString() + "&presup=" + txt_presupuesto.Value.ToString();
                var resp = await clscom.Api_Post(null, "srv_fact", "fact_cons_estad_presuplineav_add", parms);
                // On failure the dialog stays open and focus returns to the salesperson combo.
                if (!resp.valido) { combo_vendedor.Focus(); }
                else { DialogResult = DialogResult.OK; Close(); }
            }
            catch (Exception Ex)
            {
                clscom.msgerror_ex(Ex);
            }
            loadcircle.Stop();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e) { sam3_core.KeysProcessEvent(sender, e); }

    }
}
