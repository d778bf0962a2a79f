/*
 * Shows a supplier's pending ingresos fetched from the local server, lets the user narrow them by
 * typing, and returns the fields of the chosen row. Showing the form starts a load with an empty
 * search. Keystrokes on the grid build the search text in the disabled search box and blank the
 * grid until Enter reloads it. Each result drops the rows already listed in m_param_ordseleccs,
 * and the carga_id counter keeps only the newest response. The caller sets the m_param fields
 * before showing the form and reads the m_return fields after an OK result.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class comp_lista_ingresos : Form
    {
        public long m_param_proveedor;
        public List<SamServer.mem_comp_ordenseleccionada> m_param_ordseleccs;

        public string m_return_ie = "";
        public long m_return_bodega = 0;
        public long m_return_numero = 0;
        public DateTime m_return_fecha;
        public string m_return_concepto = "";
        /// <summary>
        /// True while the search text has changed since the last load. It decides whether Enter
        /// reloads the list or accepts the selected row.
        /// </summary>
        private bool pendiente;
        int carga_id = 0;  // identifica la carga mas reciente
        private sam3_apiclass clscom = new sam3_apiclass();

        public comp_lista_ingresos()
        {
            InitializeComponent();
        }

        private void comp_lista_efactdocrecib_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Restores the position saved under this form's Name, keeping the designer position
            // when none is stored.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void comp_lista_efactdocrecib_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void comp_lista_efactdocrecib_Shown(object sender, EventArgs e)
        {
            txt_buscar.Text = "";
            GridLista_Cargar();
        }

        private async void GridLista_Cargar()
        {
            try
            {
                loadcircle.Start();
                string param = "prov=" + m_param_proveedor.ToString() + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
                int id = ++carga_id;
                mod_apiresp retx = await clscom.Api_Get("srv_comp", "comp_list_ingresos", param, true, e_servidor.local);
                // A stale response returns here and skips the focus and spinner steps below, so
                // the newer load finishes them.
                if (id != carga_id) return;  // una carga posterior ya esta en curso o terminada
                if (retx.valido == true)
                {
                    JObject jsonObj = JsonConvert.DeserializeObject<JObject>(retx.content);
                    DataTable nuevox = JsonConvert.DeserializeObject<DataTable>(jsonObj["inv_trnhead"].ToString());

                    if (nuevox.Rows.Count > 0)
                    {
                        foreach (SamServer.mem_comp_ordenseleccionada fila in m_param_ordseleccs)
                        {
                            // Only the first match for each selected order is deleted, and
                            // htrn_ie='I' limits the match to ingresos.
                            System.Data.DataRow[] filtro = nuevox.Select("htrn_ie='I' AND htrn_bodega=" + fila.bodega.ToString() + " AND htrn_num=" + fila.numero.ToString());
                            if (filtro.Length > 0)  { filtro[0].Delete(); }
                        }
                    }

                    grid_lista.DataSource = nuevox;
                }
            }
            catch (Exception e)
            {
                clscom.msgerror_ex(e, "", "");
            }
            grid_lista.Focus();
            loadcircle.Stop();
        }

        /// <summary>
        /// For example, typing a and then b gives the search text AB and empties the grid on the
        /// first key. Enter then calls GridLista_Cargar with buscar=AB, and a second Enter accepts
        /// the selected row. Handled is set for every key, so the grid never processes keys itself.
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int key = e.KeyChar;
            if (key == (int)Keys.Back)
            {
                if (pendiente == false) { grid_lista.DataSource = new DataTable(); }
                pendiente = true;
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1) { txt_buscar.Text = ""; }
            }
            else if (key == (int)Keys.Enter && pendiente == true)
            {
                GridLista_Cargar();
                // GridLista_Cargar returns at its first await, so pendiente is cleared before the
                // response arrives.
                pendiente = false;
            }
            else if (key == (int)Keys.Enter && pendiente == false)
            {
                cmd_ok.PerformClick();
            }
            else if (key == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                if (pendiente == false) { grid_lista.DataSource = new DataTable(); }
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            e.Handled = true;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so a positive Row means a data row is selected. Otherwise the
            // form beeps and stays open.
            if (grid_lista.Row > 0)
            {
                m_return_ie = grid_lista[grid_lista.Row, "htrn_ie"].ToString();
                m_return_bodega = Mycls.toint(grid_lista[grid_lista.Row, "htrn_bodega"]);
                m_return_numero = Mycls.tolng(grid_lista[grid_lista.Row, "htrn_num"]);
                m_return_fecha = Mycls.todate(grid_lista[grid_lista.Row, "htrn_fecha"]);
                m_return_concepto = grid_lista[grid_lista.Row, "htrn_concepto"].ToString();
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            else { sam3_styles.Beep(); }
        }
    }
}
