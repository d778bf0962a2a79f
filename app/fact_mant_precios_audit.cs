/*
 * Shows a read-only grid of price-audit rows for one record and keeps the window position per
 * user. The caller opens the form and calls CargarLista with an id; it fetches the
 * "fact_preciosaudt" array from the srv_fact API, binds it to the grid and tints the four
 * new-price columns. Moving to another grid row copies that row's program, machine and IP values
 * into the three text boxes under the grid. The spinner runs only while the request is in
 * progress.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api {
    /// <summary>
    /// Form para mostrar el detalle de auditoría de precios (fact_preciosaudt) de una factura.
    /// </summary>
    public partial class fact_mant_precios_audit : Form {
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_mant_precios_audit() {
            InitializeComponent();
        }

        /// <summary>
        /// The stored position is read under the form's Name, which must match the keys written in
        /// the FormClosed handler.
        /// </summary>
        private void inv_trans_egresos_ver_series_Load(object sender, EventArgs e) {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void inv_trans_egresos_ver_series_FormClosed(object sender, FormClosedEventArgs e) {
            // A minimized window reports off-screen coordinates, so saving them would reopen the
            // form where it cannot be seen.
            if (this.WindowState != FormWindowState.Minimized) {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void inv_trans_egresos_ver_series_Shown(object sender, EventArgs e) {
        }

        /// <summary>
        /// Carga el detalle de auditoría de precios para la factura indicada.
        /// </summary>
        /// <param name="id">ID de la factura.</param>
        public async void CargarLista(string id, int decimales) {
            // This method is async void, so the caller cannot await it; the grid fills in later,
            // and every exception is caught here rather than passed back.
            loadcircle.Start();
            try {
                mod_apiresp http_resp = await clscom.Api_Get("srv_fact", "fact_mant_precios_audit", "id=" + id);
                // When the response is not valid, the grid keeps whatever it held before, and this
                // code shows no message.
                if (http_resp.valido) {
                    JObject jobj = JsonConvert.DeserializeObject<JObject>(http_resp.content);

                    // Datos de detalle de auditoría
                    grid_lista.DataSource = JsonConvert.DeserializeObject<System.Data.DataTable>(jobj["fact_preciosaudt"].ToString());

                    // Row 0 is the fixed header, so a count above 1 means at least one data row
                    // came back.
                    if (grid_lista.Rows.Count > 1) {
                        grid_lista.Col = 0;
                    }

                    // ===================================================================
                    // Colorear fondo de columnas de precios calculados (nuevos)
                    // ===================================================================
                    grid_lista.Cols["precaud_precio1_new"].Style.BackColor = sam3_styles.ColorBackInventarios2;
                    // All four column names must come from the bound table, because a missing one
                    // throws and the rest of this block is skipped in favour of the catch.
                    grid_lista.Cols["precaud_precio2_new"].Style.BackColor = sam3_styles.ColorBackInventarios2;
                    grid_lista.Cols["precaud_precio3_new"].Style.BackColor = sam3_styles.ColorBackInventarios2;
                    grid_lista.Cols["precaud_precio4_new"].Style.BackColor = sam3_styles.ColorBackInventarios2;
                }
            } catch (Exception ex) {
                clscom.msgerror_ex(ex);
            }
            // Runs on both success and failure, because the catch does not return.
            loadcircle.Stop();
        }

        private void cmd_cerrar_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void grid_lista_Click(object sender, EventArgs e) {
        }

        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e) {
            // Actualizar textboxes de detalle del registro seleccionado
            if (e.NewRange.r1 > 0) {
                // Row 0 is the header and the upper bound is the last data row, so only real data
                // rows update the text boxes.
                if (e.NewRange.r1 <= grid_lista.Rows.Count - 1) {
                    // Moving to another column in the same row leaves the boxes as they are.
                    if (e.NewRange.r1 != e.OldRange.r1) {
                        // Actualizar datos del registro seleccionado
                        txt_programa.Text = grid_lista[grid_lista.Row, "precaud_programa"].ToString();
                        txt_pc.Text = grid_lista[grid_lista.Row, "precaud_maquina"].ToString();
                        txt_ip.Text = grid_lista[grid_lista.Row, "precaud_ip"].ToString();
                    }
                }
            }
        }
    }
}
