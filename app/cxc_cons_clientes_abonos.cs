/*
 * Shows the payments posted against one receivable document and lets the user open each movement.
 * A caller passes the document key to CargarAbonos, which queries the "srv_cxc" service. The
 * returned kardex rows go into the grid, and the first debit row fills the reference, date, value,
 * payments and balance fields. F5 or Consultar on a grid row opens the invoice, credit-note or
 * collection viewer for that movement, reusing an open instance if there is one. The window
 * position is restored per user on load and saved on close.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Input;

namespace sam3_api
{
    public partial class cxc_cons_clientes_abonos : System.Windows.Forms.Form
    {
        public cxc_cons_clientes_abonos()
        {
            InitializeComponent();
        }

        private void cxc_cons_abonosdoc_Load(object sender, System.EventArgs e)
        {
            // The spinner starts stopped; CargarAbonos starts it and stops it again around its own
            // request.
            loadcircle.Stop();

            // restaurar formulario
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cxc_cons_abonosdoc_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // guardar posición del formulario
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Being async void, callers cannot await it; exceptions raised inside the try are shown
        /// through msgerror_ex instead of reaching the caller.
        /// </summary>
        public async void CargarAbonos(string cartera, string tipo, int suc, long num, int linea)
        {
            var clscom = new sam3_apiclass();
            loadcircle.Start();

            // Built from the cartera as passed, before it is shortened, e.g. tipo "FAC", suc 3,
            // num 125, cartera "CXCLIENTES" gives "FAC-03-125: CXCLIENTES".
            txt_numero.Text = $"{tipo}-{suc:00}-{num:0}: {cartera}";

            // The service receives at most three characters: an empty value becomes "CXC", and
            // "CXCLIENTES" is cut to "CXC".
            if (cartera == "")
            {
                cartera = "CXC";
            }
            else
            {
                cartera = cartera.Length > 3 ? cartera.Substring(0, 3) : cartera;
            }

            try
            {
                var parametros = $"cartera={cartera}&tipo={tipo}&suc={suc.ToString()}&num={num.ToString()}&linea={linea.ToString()}";
                var x = await clscom.Api_Get("srv_cxc", "cxc_cons_clientes_abonos", parametros, true, e_servidor.local);
                // When the response is not valid, nothing is shown here and the fields keep their
                // previous contents.
                if (x.valido)
                {
                    var jsonObject = JsonConvert.DeserializeObject<JObject>(x.content);

                    if (jsonObject["cxc_kardex"] != null)
                    {
                        // The grid does not auto-generate columns, so only the columns defined in
                        // its stored ColumnInfo are displayed.
                        this.grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(jsonObject["cxc_kardex"].ToString());

                        // Only the first debit row fills the header; if the array is empty, the
                        // header fields are left unchanged.
                        if (jsonObject["cxc_kardex_deb"].HasValues == true)
                        {
                            txt_referencia.Text = jsonObject["cxc_kardex_deb"].First["ref"].ToString();
                            txt_fecha.Text = Mycls.todate(jsonObject["cxc_kardex_deb"].First["fecha"]).ToString("dd/MM/yyyy");
                            txt_valor.Value = Mycls.todec(jsonObject["cxc_kardex_deb"].First["valor"]);
                            this.txt_abonos.Value = Mycls.todec(jsonObject["cxc_kardex_deb"].First["abonos"]);
                            this.txt_saldo.Value = Mycls.todec(jsonObject["cxc_kardex_deb"].First["saldo"]);
                        }
                    }
                    else
                    {
                        clscom.msgerror("No existe informaición de abonos", "");
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            // Reached after both success and a caught exception, so the spinner never stays
            // running.
            loadcircle.Stop();
        }

        private void cmd_cerrar_Click(System.Object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void grid_lista_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only a bare F5 counts; marking the key handled and suppressed keeps the grid from
            // acting on it as well.
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // Row 0 is the grid's header row, so only a selected data row proceeds; otherwise the
            // user hears a beep.
            if (this.grid_lista.Row > 0)
            {
                var tipo_doc = this.grid_lista[this.grid_lista.Row, "kard_doc_tipo"].ToString();
                var suc_doc = Mycls.toint(this.grid_lista[this.grid_lista.Row, "kard_doc_suc"]);
                var num_doc = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "kard_doc_num"]);

                // Any document type other than FAC, DEV or PAG does nothing. FAC shows its viewer
                // before querying, while DEV and PAG query first.
                if (tipo_doc == "FAC")
                {
                    // FormaGetObj supplies an already open viewer when one exists; a new one is
                    // made a child of the main MDI form.
                    var ifrm = (fact_trans_facturas_ver)sam3_core.FormaGetObj("fact_trans_facturas_ver");
                    if (ifrm == null)
                    {
                        ifrm = new fact_trans_facturas_ver();
                        ifrm.MdiParent = sam3_core.m_mainform;
                    }

                    ifrm.Show();
                    ifrm.Transacc_Consultar(tipo_doc, suc_doc, num_doc);
                    ifrm.Focus();
                }

                if (tipo_doc == "DEV")
                {
                    var ifrm = (fact_trans_ncs_ver)sam3_core.FormaGetObj("fact_trans_ncs_ver");
                    if (ifrm == null)
                    {
                        ifrm = new fact_trans_ncs_ver();
                        ifrm.MdiParent = sam3_core.m_mainform;
                    }

                    ifrm.Transacc_Consultar(tipo_doc, suc_doc, num_doc);
                    ifrm.Show();
                    ifrm.Focus();
                }

                if (tipo_doc == "PAG")
                {
                    var ifrm = (cxc_trans_cobros_ver)sam3_core.FormaGetObj("cxc_trans_cobros_ver");
                    if (ifrm == null)
                    {
                        ifrm = new cxc_trans_cobros_ver();
                        ifrm.MdiParent = sam3_core.m_mainform;
                    }

                    ifrm.Transacc_Consultar(tipo_doc, suc_doc, num_doc);
                    ifrm.Show();
                    ifrm.Focus();
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }
    }
}
