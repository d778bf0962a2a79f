/*
 * Shows a dialog that loads proforma headers from the "fact_list_proformas" server call, filtered
 * by branch, client and a search text typed into the grid. The caller sets m_param_suc and
 * m_param_cliente, Shown starts the first load, and that first load also fetches the branch table
 * used by the branch box's F5 list and validation. Each reload is async and numbered through
 * carga_id, so an older response never replaces the rows of a newer one. Accepting a row fills
 * m_return_sucursal and m_return_numero and closes with OK, but only if the row's approval status
 * allows it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using SamServer;
using System;
using System.Data;
using System.Management.Instrumentation;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.Windows.Forms;


namespace sam3_api
{
    public partial class fact_lista_proformas : Form
    {


        /// <summary>
        /// Shared API client, used for loads, branch lookups and error messages.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Inputs the caller sets before showing the form: the initial branch and the client sent
        /// with every load.
        /// </summary>
        public int m_param_suc = 0;
        public long m_param_cliente = 0;

        /// <summary>
        /// Outputs, set only when a row is accepted with OK; on cancel they stay 0.
        /// </summary>
        public int m_return_sucursal = 0;
        public long m_return_numero = 0;

        /// <summary>
        /// True when the search text changed after the last load and the grid was emptied; Enter
        /// then reloads instead of accepting.
        /// </summary>
        private bool pendiente = false;
        int carga_id = 0;  // identifica la carga mas reciente

        /// <summary>
        /// Read from each successful response; when 1, rows with approval status "P" can also be
        /// accepted.
        /// </summary>
        private int config_profignoraraprob = 0;

        /// <summary>
        /// Filled only by a load with getsucs true, so it stays null until the first load returns.
        /// </summary>
        private DataTable dt_sucursales;

        public fact_lista_proformas()
        {
            InitializeComponent();
        }

        private void fact_lista_proformas_Load(object sender, EventArgs e)
        {
            
            this.loadcircle.Stop();
            
            // Restores the position that FormClosed saves under the form's name.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            txt_buscar.Text = "";

           

            this.grid_lista.Cols["profh_numero"].StyleNew.BackColor = sam3_styles.ColorBackVentas1;

        }

        private void fact_lista_proformas_FormClosed(object sender, FormClosedEventArgs e)
        {
           
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);

        }

        private void fact_lista_proformas_Shown(object sender, EventArgs e)
        {
            txt_sucursal.Value = m_param_suc;
            // Tag keeps the last applied branch, so txt_sucursal_Validated reloads only when the
            // user actually changes the value.
            txt_sucursal.Tag = m_param_suc;

            // The first load also requests the branch table.
            GridLista_Cargar(true);

        }


        private async void GridLista_Cargar(bool getsucs)
        {
            try
            {
                this.pendiente = false;


                this.loadcircle.Start();
                label_registros.Text = "...";

                // The search text is appended URL-encoded, so a typed '&' or '=' does not split into
                // extra query parameters; txt_buscar is upper-cased and capped at 20 characters.
                string mySqlWhere = "suc=" + txt_sucursal.Value.ToString() + "&" + "cliente=" + m_param_cliente.ToString() + "&" + "buscar=" + Uri.EscapeDataString(txt_buscar.Text) + "&" + "getsucs=" + (getsucs == true ? "1" : "0");

                // Each call takes a new id before awaiting. If calls 1 and 2 overlap and call 1
                // returns last, its id 1 no longer equals carga_id 2, so the grid keeps call 2's
                // rows.
                int id = ++carga_id;
                mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_list_proformas", mySqlWhere, true, e_servidor.local);

                if (resp.valido == true)
                {
                    var jobj_result = JsonConvert.DeserializeObject<JObject>(resp.content);

                    if (getsucs == true)
                    {
                        this.dt_sucursales = JsonConvert.DeserializeObject<DataTable>(jobj_result["mant_sucursales"].ToString());

                        SamServer.mod_mant_sucursales_mini temp_c_suc = clscom.Search_SucursalDT(this.dt_sucursales, txt_sucursal.Value, false);
                        txt_sucursal_desc.Text = temp_c_suc.suc_descripcion;
                    }
                    if (id != carga_id) return;  // una carga posterior ya esta en curso o terminada
                    this.grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(jobj_result["fact_prof_head"].ToString());

                    // Takes PROF_IGNORARAPROB from the first element of the "config" array.
                    this.config_profignoraraprob = Mycls.toint(jobj_result["config"].First["PROF_IGNORARAPROB"]);


                    
                    label_registros.Text = "OK";
                }




            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Reached after success or an exception; a superseded load returns early and leaves
            // the spinner to the later load.
            this.loadcircle.Stop();
        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The grid acts as the search box: characters are upper-cased into the disabled
            // txt_buscar and Backspace drops the last one. The first edit after a load empties the
            // grid so old rows can't be accepted, and Enter with pending edits reloads.
            int keyi = Convert.ToInt32(e.KeyChar);

            if (keyi == (int)Keys.Back)
            {
                if (this.pendiente == false)
                {
                    this.grid_lista.DataSource = new DataTable();
                }
                this.pendiente = true;
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
            }
            else if (keyi == (int)Keys.Enter)
            {
                if (this.pendiente == true)
                {
                    GridLista_Cargar(false);
                    this.pendiente = false;
                }
                else
                {
                    cmd_ok.PerformClick();
                }
            }
            else if (keyi == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                if (this.pendiente == false)
                {
                    this.grid_lista.DataSource = new DataTable();
                }
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                this.pendiente = true;

            }
            // Marks every key as handled, so the grid never processes these keys itself.
            e.Handled = true;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so without a data row selected the form only beeps.
            if (this.grid_lista.Row > 0)
            {
                var x_aprob = this.grid_lista[this.grid_lista.Row, "profh_aprobacion"].ToString().Trim();
                // Status "" or "A" always passes; "P" passes only when the config flag is 1. For
                // example, "P" with flag 0 shows the approval message and keeps the dialog open.
                if (x_aprob == "" || x_aprob == "A" || (this.config_profignoraraprob == 1 && x_aprob == "P"))
                {
                    this.DialogResult = DialogResult.OK;
                    m_return_sucursal = Mycls.toint(this.grid_lista[this.grid_lista.Row, "profh_sucursal"]);
                    m_return_numero = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "profh_numero"]);
                    this.Close();
                }
                else
                {
                    clscom.msgerror("Proforma seleccionada necesita aprobación", "");
                    this.grid_lista.Focus();
                }

            }
            else { sam3_styles.Beep(); }
        }

        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            // Plain F5 opens the branch list from dt_sucursales. A choice sets Tag and Value
            // together so Validated won't reload again, then reloads and tabs on. Any other key
            // goes to the shared key handler.
            if (e.KeyCode == Keys.F5 && (!e.Alt) && (!e.Control) && (!e.Shift))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                SamServer.mod_mant_sucursales_mini temp_c = clscom.Lista_SucursalesDT(dt_sucursales);

                if (temp_c.encontrado == 1)
                {

                    txt_sucursal.Tag = temp_c.suc_numero;
                    txt_sucursal.Value = temp_c.suc_numero;

                    txt_sucursal_desc.Text = temp_c.suc_descripcion;

                    GridLista_Cargar(false);

                    SendKeys.Send("{TAB}");
                }

            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            // Acts only when the value differs from the last applied branch; the typed number is
            // then replaced by the lookup's suc_numero before reloading.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                SamServer.mod_mant_sucursales_mini temp_c = clscom.Search_SucursalDT(this.dt_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = temp_c.suc_numero;
                txt_sucursal.Value = temp_c.suc_numero;

                txt_sucursal_desc.Text = temp_c.suc_descripcion;

                GridLista_Cargar(false);

            }
        }
    }
}
