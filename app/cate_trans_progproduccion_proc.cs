/*
 * Lets the user pick a branch, a client and a date range, then asks the srv_food service to
 * generate the production programme for that choice. Transacc_Cargar is public and not wired to
 * any event here, so it must be called to fill the branch combo and propose a week.
 * cmd_procesar_Click checks the choice, asks for confirmation and posts the
 * cate_trans_programacion_procesar task. The dialog ends with OK only when that post is valid, so
 * a failed run leaves it open for another try. The window position is restored on load and saved
 * on close for each user, keyed by the form name.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// Asks the server to build the production programme of a branch for a date range from the
    /// clients' menus. Opened from cate_trans_progproduccion, which reloads its list on OK.
    /// </summary>
    public partial class cate_trans_progproduccion_proc : Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();

        public cate_trans_progproduccion_proc()
        {
            InitializeComponent();
        }

        private void form_Load(object sender, EventArgs e)
        {
            // The saved left and top are per user and keyed by this.Name; the current position is
            // the fallback when nothing has been saved.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void form_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Escape cancels; with Control, Shift or Alt held the key passes on.
            // SuppressKeyPress keeps the key from reaching the focused control after the click.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_cancelar.PerformClick();
            }
        }

        /// <summary>
        /// Fills the branches and proposes the week (Monday to Sunday) of the server's date.
        /// </summary>
        public async void Transacc_Cargar()
        {
            loadcircle.Start();
            // Today's local date is the fallback when the init call is not valid or throws, so a
            // week is proposed in every case.
            DateTime fecha1 = DateTime.Now.Date;
            try
            {
                mod_apiresp x = await clscom.Api_Get("srv_food", "cate_trans_programacion_init", "", true, e_servidor.local);
                if (x.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(x.content);
                    // The current date comes from the first row of the config array, so the
                    // proposed week follows the server's date rather than this machine's.
                    fecha1 = Mycls.todate(data["config"].First["FECHAACTUAL"]);
                    combo_sucursal.ClearItems();
                    foreach (JToken suc in (JArray)data["mant_sucursales"])
                    {
                        // Each item carries the two-digit code and name for display plus, after
                        // the semicolon, the bare branch number; branch 3 shows as "03  name" and
                        // keeps 3 for cmd_procesar_Click to read from column 1.
                        combo_sucursal.AddItem(Mycls.toint(suc["suc_numero"]).ToString("00") + "  " + suc["suc_descripcion"]?.ToString() + ";" + suc["suc_numero"]);
                    }
                    // Column 1 holds that number and is hidden, so only the code and name are
                    // shown.
                    combo_sucursal.Splits[0].DisplayColumns[1].Visible = false;
                    if (combo_sucursal.ListCount > 0) { combo_sucursal.SelectedIndex = 0; }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Moves the date to a Monday: Wednesday (3) minus Monday (1) steps back two days,
            // while Sunday (0) steps forward one day to the following Monday.
            if (fecha1.DayOfWeek != DayOfWeek.Monday)
            {
                fecha1 = fecha1.DayOfWeek == DayOfWeek.Sunday ? fecha1.AddDays(1) : fecha1.AddDays(-(int)(fecha1.DayOfWeek - DayOfWeek.Monday));
            }
            txt_fecha1.Value = fecha1;
            // The end date is six days later, the Sunday of that week.
            txt_fecha2.Value = fecha1.AddDays(6);
            loadcircle.Stop();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private async void cmd_procesar_Click(object sender, EventArgs e)
        {
            if (combo_sucursal.SelectedIndex < 0)
            {
                clscom.msgexcl("Debe seleccionar una sucursal.");
                combo_sucursal.Focus();
                return;
            }
            DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
            DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
            if (fecha2 < fecha1)
            {
                clscom.msgexcl("La fecha final es menor a la inicial.");
                txt_fecha2.Focus();
                return;
            }
            if (!clscom.msgyesno("Confirme generar la programación de producción del " + fecha1.ToString("dd/MM/yyyy") + " al " + fecha2.ToString("dd/MM/yyyy") + "?")) { return; }

            // The branch number is read from the hidden column of the selected item, not parsed
            // from the displayed text.
            int sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
            string parametros = "cliente=" + Mycls.tolng(txt_cliente.Value).ToString() + "&sucursal=" + sucursal.ToString();
            // Dates are sent as yyyy-MM-dd, whatever format the confirmation message shows.
            parametros += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
            // The button stays disabled while the post is awaited so a second click can't start
            // the same run twice, and it is enabled again whatever the result.
            cmd_procesar.Enabled = false;
            loadcircle.Start();
            mod_apiresp x = await clscom.Api_Post("", "srv_food", "cate_trans_programacion_procesar", parametros, true, e_servidor.local);
            loadcircle.Stop();
            cmd_procesar.Enabled = true;
            if (x.valido)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
