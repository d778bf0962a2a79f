/*
 * A picker dialog for import categories that loads its rows from the API instead of a local table.
 * The search text is sent as the buscar query to srv_comp/comp_list_rubrosimport. The
 * comp_imprubros array in the JSON reply becomes a DataTable bound to the grid. Keys typed on the
 * grid edit the search, Enter reloads or accepts, and the chosen rub_id and rub_nombre are left in
 * the m_return_* fields.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;

namespace sam3_api
{
    public partial class comp_lista_rubrosimport : System.Windows.Forms.Form
    {
        /// <summary>
        /// True while the search text has changed since the last load. It decides whether Enter
        /// reloads or accepts.
        /// </summary>
        bool pendiente;
        sam3_apiclass clscom = new sam3_apiclass();
        public string m_return_id;
        public string m_return_desc;
        public comp_lista_rubrosimport()
        {
            InitializeComponent();
        }

        private void cxc_lista_clientes_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }
        private void cxc_lista_clientes_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        private void cxc_lista_clientes_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void cxc_lista_clientes_Shown(object sender, EventArgs e)
        {
            txt_buscar.Text = "";
            GridLista_Cargar();
        }

        /// <summary>
        /// Because this is async void, callers continue as soon as the first await is reached. The
        /// spinner runs until the reply is handled.
        /// </summary>
        private async void GridLista_Cargar()
        {
            // Cleared before the request starts, so a key typed while waiting marks the search
            // pending again.
            pendiente = false;
            loadcircle.Start();
            try
            {
                // The text is escaped so spaces, & or = can't break the query string.
                string solicitud = "buscar=" + Uri.EscapeDataString(txt_buscar.Text);
                mod_apiresp response = await clscom.Api_Get("srv_comp", "comp_list_rubrosimport", solicitud, true, e_servidor.local);
                // If the reply isn't valid, the grid keeps whatever table it already had, which
                // may be the empty one set by a keypress.
                if (response.valido)
                {
                    JObject jsonobj = JsonConvert.DeserializeObject<JObject>(response.content);
                    Grid_Lista.DataSource = JsonConvert.DeserializeObject<System.Data.DataTable>(jsonobj["comp_imprubros"].ToString());
                }
                // Focus returns to the grid so the next keys reach GridLista_KeyPress.
                Grid_Lista.Focus();
                if (Grid_Lista.Rows.Count > 1)
                {
                    Grid_Lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                // Request, parse or missing-key exceptions are reported here. The spinner is still
                // stopped below.
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
        }

        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            var tecla = e.KeyChar;
            if (tecla == (int)Keys.Back)
            {
                // The first edit after a load blanks the grid, so stale rows can't be accepted.
                if (pendiente == false) { Grid_Lista.DataSource = new DataTable(); }
                pendiente = true;
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
            }
            else if (tecla == (int)Keys.Enter && pendiente)
            {
                // The load is started but not awaited.
                GridLista_Cargar();
                pendiente = false;
            }
            else if (tecla == (int)Keys.Enter && pendiente == false) { cmd_ok.PerformClick(); }
            else if (tecla == (int)Keys.Escape) { cmd_cancelar.PerformClick(); }
            else
            {
                if (!pendiente) { Grid_Lista.DataSource = new DataTable(); }
                // Other characters are appended in upper case and the search is marked pending.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            e.Handled = true;
        }
        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void cmd_ok_Click(System.Object sender, System.EventArgs e)
        {
            // Row 0 is the header, so only a data row is returned. Otherwise the form beeps and
            // stays open.
            if (Grid_Lista.Row > 0)
            {
                m_return_id = Grid_Lista[Grid_Lista.Row, "rub_id"].ToString(); ;
                m_return_desc = Grid_Lista[Grid_Lista.Row, "rub_nombre"].ToString(); ;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else { sam3_styles.Beep(); }
        }
    }
}
