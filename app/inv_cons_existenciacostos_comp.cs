/*
 * Shows the purchase transactions of one item in a grid and opens the matching documents from the
 * selected row. Transacc_Consultar stores the item code and calls GridLista_Cargar, which fetches
 * the rows from the inventory API with the item and the current filter. Typing on the grid builds
 * that filter in txt_buscar and clears the grid, and Enter reloads it; the flag pendiente tracks
 * whether the filter has changed since the last load. F5 and F7 run the two buttons that open the
 * warehouse document or the purchase document of the selected row.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static Newtonsoft.Json.Linq.JValue;

namespace sam3_api
{
    public partial class inv_cons_existenciacostos_comp
    {
        public inv_cons_existenciacostos_comp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stops the spinner and restores the window position from per-user settings, keeping the
        /// current coordinates when nothing is stored.
        /// </summary>
        private void comp_lista_efactdocrecib_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void comp_lista_efactdocrecib_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the position under the form's Name, the same key the Load handler reads back.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void comp_lista_efactdocrecib_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The form has KeyPreview set, so it sees these keys before the focused grid does. Only
        /// the plain keys count, with no Ctrl, Alt or Shift. Marking them handled and suppressed
        /// keeps them from also reaching the grid's KeyPress handler.
        /// </summary>
        private void fact_cons_preciosexist_ordenes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                cmd_consultar.PerformClick();
            }

            if (e.KeyCode == Keys.F7 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                cmd_transacciones.PerformClick();
            }
        }

        /// <summary>
        /// Item code sent with each query. It stays empty until Transacc_Consultar sets it.
        /// </summary>
        private string m_articulo = "";

        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Entry point for callers. The item must be stored before GridLista_Cargar runs, because
        /// the query is built from m_articulo. Clearing the filter makes each new item start with
        /// its full list.
        /// </summary>
        public void Transacc_Consultar(string art, string desc)
        {
            this.Text = "Compras de mercadería [" + art + "] " + desc;

            txt_buscar.Text = "";
            m_articulo = art;

            GridLista_Cargar();
        }

        private async void GridLista_Cargar() 
        {
            try
            {
                loadcircle.Start();

                string content;
                // The item code goes into the query string as it is, and the filter
                // URL-encoded.
                content = "art=" + m_articulo +
                              "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);

                // A reply that is not valid leaves the grid as it was, which may be the empty
                // table left by typing.
                mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_cons_existenciascostos_compras", content, true, e_servidor.local);

                if (resp.valido == true)
                {
                    JObject jsonResp = JsonConvert.DeserializeObject<JObject>(resp.content);

                    // Only the "inv_trndet" array of the reply becomes the grid source. If that
                    // key is missing, ToString on null throws, and the catch below reports the
                    // error.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<System.Data.DataTable>(jsonResp["inv_trndet"].ToString());

                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Runs after both success and a caught error, so the spinner always stops and the
            // focus returns to the grid for more typing.
            grid_lista.Focus();
            loadcircle.Stop();
        }

        /// <summary>
        /// Works as a type-ahead filter. For example, typing "a" clears the grid and sets the
        /// filter to "A". Typing "b" makes it "AB", and Enter reloads with buscar=AB and clears
        /// pendiente. The grid is emptied only on the first edit after a load.
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {


            int tecla = e.KeyChar;

            if (tecla == (int)Keys.Back)                       // [BackSpace]
            {
                if (pendiente == false)
                {
                    grid_lista.DataSource = new System.Data.DataTable();
                }
                pendiente = true;
                // Backspace on an empty filter changes no text, but it still empties the grid and
                // marks a reload as pending.
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else
                {
                    if (txt_buscar.Text.Length == 1)
                    {
                        txt_buscar.Text = "";
                    }
                }
            }
            else if (tecla == (int)Keys.Enter && pendiente)
            {
                GridLista_Cargar();
                pendiente = false;
            }
            else if (tecla == (int)Keys.Enter && !pendiente)
            {
            }
            else if (tecla == (int)Keys.Escape)
            {
                cmd_cerrar.PerformClick();
            }
            else
            {
                if (pendiente == false)
                {
                    grid_lista.DataSource = new System.Data.DataTable();
                }
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }

            // Every key is consumed here, so the grid never handles typed characters itself.
            e.Handled = true;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void grid_lista_Click(object sender, EventArgs e)
        {
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // Row 0 holds the headers, so only a selected data row past it opens a document.
            // Otherwise the form beeps.
            if (grid_lista.Row > 0)
            {
                try
                {

                    int bodega = Mycls.toint(grid_lista[grid_lista.Row, "dtrn_bodega"]);
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "dtrn_num"]);

                    // A window found under the lookup name is closed and reopened with the
                    // selected warehouse and number.
                    inv_trans_ingresos_ver forma = (inv_trans_ingresos_ver)sam3_core.FormaGetObj("inv_trans_ingresos_ver");
                    // Any open copy is closed, and a new window is always built for the selected
                    // warehouse and number.
                    if (forma != null)
                    {
                        forma.Close();
                    }
                    {
                        forma = new inv_trans_ingresos_ver("I", bodega, numero, true);
                        forma.MdiParent = this.MdiParent;
                    }
                    forma.Show();
                    forma.Focus();

                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }

            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void cmd_transacciones_Click(object sender, EventArgs e)
        {
            // Unlike the F5 action, an open purchase window is reused and only reloaded through
            // Transacc_Consultar.
            if (grid_lista.Row > 0)
            {
                try
                {

                    string tipo = grid_lista[grid_lista.Row, "comph_tipo"].ToString();
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "comph_numero"]);
                    int tipoope = Mycls.toint(grid_lista[grid_lista.Row, "htrn_tipo_ie"]);

                    // Only rows whose htrn_tipo_ie is 2 open a purchase. Any other value does
                    // nothing and gives no message.
                    if (tipoope == 2)
                    {

                        comp_trans_compras_ver forma = (comp_trans_compras_ver)sam3_core.FormaGetObj("comp_trans_compras_ver");
                        if (forma == null)
                        {
                            forma = new comp_trans_compras_ver();
                            forma.MdiParent = this.MdiParent;
                        }
                        forma.Transacc_Consultar(tipo, numero);
                        forma.Show();
                        forma.Focus();


                    }

                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }
    }
}
