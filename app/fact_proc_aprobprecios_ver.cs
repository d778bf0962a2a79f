/*
 * Shows one price approval request without allowing edits. The caller opens the form and calls
 * Transacc_Consultar with the request id. That method fetches the request from the server. It
 * fills the head fields from the first element of fact_aprob_head and binds fact_aprob_det to the
 * grid. The window position is restored on load and saved on close.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Read-only view of one price approval request: its head and the invoice lines it covers.
    /// </summary>
    public partial class fact_proc_aprobprecios_ver : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1NumericEdit txt_id;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal C1.Win.C1Input.C1TextBox txt_usrsolicit;
        internal C1.Win.C1Input.C1NumericEdit txt_total;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_cerrar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        sam3_apiclass clscom = new sam3_apiclass();

        public fact_proc_aprobprecios_ver()
        {
            InitializeComponent();
        }

        private void fact_proc_aprobprecios_ver_Load(object sender, EventArgs e)
        {
            // The grid only displays the request's lines, so in-place editing is turned off.
            grid_lista.AllowEditing = false;
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void fact_proc_aprobprecios_ver_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports coordinates that would reopen the form off screen, so the
            // position is stored only when it is not minimized.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void fact_proc_aprobprecios_ver_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Escape closes; Escape with any modifier reaches the controls unchanged.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
        }

        /// <summary>
        /// Sets the id field before the request, so the id shows even if the request fails. Calls
        /// are async void, so the caller cannot await completion.
        /// </summary>
        public async void Transacc_Consultar(long id)
        {
            txt_id.Value = id;
            loadcircle.Start();
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_trans_aprobaciones_ver", "id=" + id.ToString(), true, e_servidor.local);
                if (resp.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // The head comes as an array; only its first element is used.
                    JToken head = data["fact_aprob_head"].First;
                    txt_cliente_nombre.Text = head["aprobh_clientnombre"]?.ToString();
                    txt_usrsolicit.Text = head["aprobh_usrsolicit"]?.ToString();
                    txt_total.Value = Mycls.todec(head["aprobh_totalfact"]);
                    // The detail array is serialized back to text and read into a DataTable with
                    // the client's nullable settings, so null cells load instead of failing.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(data["fact_aprob_det"].ToString(), clscom.ApiSettingNullable());
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Placed after the try/catch so the spinner stops on both the success path and the
            // error path.
            loadcircle.Stop();
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
