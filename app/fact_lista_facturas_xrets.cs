/*
 * Lets the user pick one of a customer's invoices from a list and returns it through the public
 * m_return fields. On Shown, GridLista_Cargar fetches the rows for m_param_cliente from the server
 * into dt_saldos, and GridLista_Refresh copies them into grid_lista, filtered by the search text.
 * Keys typed while the grid has focus build that text in txt_buscar and set pendiente. Enter then
 * reapplies the filter, or, with nothing pending, accepts the current row. cmd_ok_Click copies the
 * selected row's cells into the return fields before closing with OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class fact_lista_facturas_xrets : Form
    {
        // variables publicas
        public long m_param_cliente;
        /// <summary>
        /// The m_return fields are set only when cmd_ok_Click closes with OK; after Cancel they
        /// keep whatever values they had before.
        /// </summary>
        public int m_return_estab;
        public int m_return_punto;
        public long m_return_secuencial;
        public string m_return_auth;
        public DateTime m_return_fecha;
        public decimal m_return_subtotal;
        public decimal m_return_iva;

        // variables privadas
        bool pendiente;
        /// <summary>
        /// Holds the last server result; it stays null until a load succeeds, and GridLista_Refresh
        /// treats null as an empty list.
        /// </summary>
        DataTable dt_saldos;

        #region INIT FORM

        public fact_lista_facturas_xrets()
        {
            InitializeComponent();
        }

        #endregion

        #region FORM EVENTS

        private void fact_lista_facturas_xrets_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // asigna tamaño/posicion
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // Starting with empty search text makes the first refresh list every row.
            txt_buscar.Text = "";
            // establece configuracion del grid
            sam3_core.GridSeteaColumnas(grid_lista.Cols["autorizacion"].Index, grid_lista);
        }

        /// <summary>
        /// Loading here rather than in Load lets the form appear before the asynchronous fetch
        /// runs.
        /// </summary>
        private void fact_lista_facturas_xrets_Shown(object sender, EventArgs e)
        {
            // carga datos
            GridLista_Cargar();
        }

        private void fact_lista_facturas_xrets_FormClosed(object sender, FormClosedEventArgs e)
        {
            // guarda configuracion del form
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        #endregion

        #region CARGA DE DATOS

        /// <summary>
        /// obtiene las facturas del cliente desde el servidor
        /// </summary>
        private async void GridLista_Cargar()
        {
            // The reload applies whatever search text is current, so no edit is left pending.
            pendiente = false;
            loadcircle.Start();
            label_registros.Text = "...";

            mod_apiresp respuesta = await clscom.Api_Get("srv_fact", "fact_list_facturas_rets", "cliente=" + m_param_cliente.ToString(), true, e_servidor.local);
            // On an invalid response, dt_saldos and the grid keep their previous contents and the
            // label stays at "...".
            if (respuesta.valido)
            {
                JObject json = JsonConvert.DeserializeObject<JObject>(respuesta.content);
                dt_saldos = JsonConvert.DeserializeObject<DataTable>(json["fact_fact_head"].ToString());
                GridLista_Refresh();
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// llena la grilla aplicando el filtro numerico de busqueda
        /// </summary>
        private void GridLista_Refresh()
        {
            string filtro = "";
            label_registros.Text = "";

            // Non-numeric text is ignored and all rows are shown; for "123" the filter becomes
            // "facth_numero=123 OR facth_talonario=123 ".
            bool buscar = txt_buscar.Text != "" && Mycls.isnumeric(txt_buscar.Text);
            if (buscar)
                filtro = filtro + "facth_numero=" + txt_buscar.Text + " OR facth_talonario=" + txt_buscar.Text + " ";

            int cuenta = 0;
            // Keeping one row leaves only the header row, so cell rows start at index 1.
            grid_lista.Rows.Count = 1;

            DataRow[] filas = dt_saldos == null ? new DataRow[0] : (buscar ? dt_saldos.Select(filtro) : dt_saldos.Rows.Cast<DataRow>().ToArray());
            foreach (DataRow dr in filas)
            {
                // The tab-separated text fills consecutive columns from the first, and the
                // remaining cells are then set by column name on the new last row.
                grid_lista.AddItem(dr["facth_tal_estab"].ToString() + sam3_core.vbTab + dr["facth_tal_local"].ToString() + sam3_core.vbTab + dr["facth_talonario"].ToString());
                int fila = grid_lista.Rows.Count - 1;
                grid_lista[fila, "facth_fecha"] = Mycls.todate(dr["facth_fecha"]);
                grid_lista[fila, "autorizacion"] = dr["autorizacion"].ToString();
                grid_lista[fila, "subtotal"] = Mycls.todec(dr["subtotal"]);
                grid_lista[fila, "facth_iva"] = Mycls.todec(dr["facth_iva"]);
                grid_lista[fila, "facth_totalfact"] = Mycls.todec(dr["facth_totalfact"]);
                cuenta++;
            }

            if (cuenta == 0)
            {
                label_registros.Text = "No existen documentos...";
                return;
            }
            // Pluralises the count: 1 gives "1 documento encontrado", 3 gives "3 documentos
            // encontrados".
            label_registros.Text = cuenta.ToString() + " documento" + (cuenta > 1 ? "s" : "") + " encontrado" + (cuenta > 1 ? "s" : "");
        }

        #endregion

        #region EVENTOS GRID - BUSQUEDA

        /// <summary>
        /// maneja eventos producidos al teclear en la ventana de busqueda
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int k = Convert.ToInt32(e.KeyChar);
            if (k == (int)Keys.Back)
            { // BS
                // The first key of a new search empties the grid, so stale rows can't be accepted
                // before Enter applies the filter.
                if (pendiente == false)
                    grid_lista.Rows.Count = 1;

                pendiente = true;
                if (txt_buscar.Text.Length > 1)
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
            }
            else if (k == (int)Keys.Enter && pendiente == true)
            { // ENTER
                // Enter with a pending search only applies the filter; a second Enter accepts the
                // row.
                GridLista_Refresh();
                pendiente = false;
            }
            else if (k == (int)Keys.Enter && pendiente == false)
            { // ENTER
                cmd_ok.PerformClick();
            }
            else if (k == (int)Keys.Escape)
            { // ESC
                cmd_cancelar.PerformClick();
            }
            else
            {
                if (pendiente == false)
                    grid_lista.Rows.Count = 1;
                // Any other character is appended in upper case; a non-digit makes the whole text
                // non-numeric, so the filter is skipped.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            // Marks every key as handled so the grid does not act on it.
            e.Handled = true;
        }

        #endregion

        #region EVENTOS BOTONES

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so this needs a selected data row; otherwise it beeps and the
            // form stays open.
            if (grid_lista.Row > 0)
            {
                DialogResult = DialogResult.OK;
                // Values are read back from the grid's cells by column name, not from dt_saldos.
                m_return_estab = Mycls.toint(grid_lista[grid_lista.Row, "facth_tal_estab"]);
                m_return_punto = Mycls.toint(grid_lista[grid_lista.Row, "facth_tal_local"]);
                m_return_secuencial = Mycls.tolng(grid_lista[grid_lista.Row, "facth_talonario"]);
                m_return_fecha = Mycls.todate(grid_lista[grid_lista.Row, "facth_fecha"]);
                m_return_auth = grid_lista[grid_lista.Row, "autorizacion"].ToString();
                m_return_subtotal = Mycls.todec(grid_lista[grid_lista.Row, "subtotal"]);
                m_return_iva = Mycls.todec(grid_lista[grid_lista.Row, "facth_iva"]);
                Close();
            }
            else
                sam3_styles.Beep();
        }

        #endregion
    }
}
