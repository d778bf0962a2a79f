/*
 * Shows a dialog listing received electronic documents fetched from the server, and hands the key
 * fields of the chosen row back to the caller. A load runs when the form is shown and again when
 * Enter follows new search keystrokes. Keys typed in the grid build the search text in txt_buscar
 * instead of moving through the grid. The pendiente flag and the carga_id counter together decide
 * when to reload and which response may fill the grid. The window position is read on Load and
 * saved on close through per-user settings.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Windows.Forms;


namespace sam3_api
{
    public partial class comp_lista_efactdocrecib : Form
    {
        /// <summary>
        /// The m_return_ fields are only filled when Aceptar is pressed with a data row selected;
        /// after Cancelar they keep their prior values.
        /// </summary>
        public string m_return_emisor;
        public string m_return_doc;
        public int m_return_estab=0;
        public int m_return_local = 0;
        public long m_return_sec=0;
        /// <summary>
        /// Set by the caller before the form is shown; it is sent as the tipodoc filter on every
        /// load.
        /// </summary>
        public string  m_param_tipodoc = "";
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// True once the search text has changed and the grid has been cleared, but no reload has
        /// been started yet.
        /// </summary>
        private bool pendiente;
        int carga_id = 0;  // identifica la carga mas reciente


        public comp_lista_efactdocrecib()
        {
            InitializeComponent();
        }

        private void comp_lista_efactdocrecib_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Falls back to the designer position when no setting has been saved yet.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            GridLista_Init();
        }
        private void comp_lista_efactdocrecib_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }



        private void comp_lista_efactdocrecib_Shown(object sender, EventArgs e)
        {

            txt_buscar.Text = "";
            // Loading starts in Shown rather than Load, so the window is already visible while the
            // request is awaited.
            GridLista_Cargar();
        }

        private async void GridLista_Cargar()
        {
            try
            {

                loadcircle.Start();

                // The search text is placed into the query string URL-encoded. It
                // is upper case and at most 20 characters only when it comes through the key
                // handler.
                string filtros = "&buscar=" + Uri.EscapeDataString(txt_buscar.Text) + "&tipodoc=" + m_param_tipodoc;

                // If load 1 is still pending when Enter starts load 2, carga_id becomes 2; load 1
                // then returns with id 1 and is discarded.
                int id = ++carga_id;
                var respapi = await clscom.Api_Get("srv_comp", "comp_list_docsfactsrecibid", filtros, true, e_servidor.local);
                // This early return also skips the focus and spinner stop below, which are left to
                // the newer load.
                if (id != carga_id) return;  // una carga posterior ya esta en curso o terminada

                // When the response is not valid, the grid keeps its current source, which may be
                // the empty table set while typing.
                if (respapi.valido)
                {
                    var rev_inti = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(respapi.content);


                    // The column names set in GridLista_Init match the table's field names, and
                    // that is how the non-generated columns pick up their data.
                    grid_lista.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(rev_inti["efact_docrecibidos"].ToString());
                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Runs after a caught error as well, so a failed call still stops the spinner.
            grid_lista.Focus();
            loadcircle.Stop();
        }



        void GridLista_Init()
        {

            grid_lista.Cols.Count = 9;
            grid_lista.Cols[0].Name = "efrec_comprobante";
            grid_lista.Cols[1].Name = "efrec_establ";
            grid_lista.Cols[2].Name = "efrec_local";
            grid_lista.Cols[3].Name = "efrec_secuencial";
            grid_lista.Cols[4].Name = "efrec_ruc_emisor";
            grid_lista.Cols[5].Name = "efrec_razonsocial";
            grid_lista.Cols[6].Name = "efrec_fechaemi";
            grid_lista.Cols[7].Name = "efrec_valor";
            grid_lista.Cols[8].Name = "isxml";

            grid_lista.Cols["efrec_comprobante"].Caption = "Com";
            grid_lista.Cols["efrec_establ"].Caption = "Estb";
            grid_lista.Cols["efrec_local"].Caption = "Loc";
            grid_lista.Cols["efrec_secuencial"].Caption = "Secuencial";
            grid_lista.Cols["efrec_ruc_emisor"].Caption = "RUC Emisor";
            grid_lista.Cols["efrec_razonsocial"].Caption = "Razon Social";
            grid_lista.Cols["efrec_fechaemi"].Caption = "Fecha Emi.";
            grid_lista.Cols["efrec_valor"].Caption = "Valor";
            grid_lista.Cols["isxml"].Caption = "XML";

            grid_lista.Cols["efrec_secuencial"].TextAlign = TextAlignEnum.LeftCenter;
            grid_lista.Cols["efrec_secuencial"].TextAlignFixed = TextAlignEnum.LeftCenter;
            grid_lista.Cols["isxml"].TextAlign = TextAlignEnum.CenterCenter;
            grid_lista.Cols["isxml"].TextAlignFixed = TextAlignEnum.CenterCenter;
            grid_lista.Cols["efrec_establ"].TextAlign = TextAlignEnum.CenterCenter;
            grid_lista.Cols["efrec_establ"].TextAlignFixed = TextAlignEnum.CenterCenter;
            grid_lista.Cols["efrec_local"].TextAlign = TextAlignEnum.CenterCenter;
                grid_lista.Cols["efrec_local"].TextAlignFixed = TextAlignEnum.CenterCenter;


            grid_lista.Cols["efrec_fechaemi"].Format = "yyyy-MM-dd";
            grid_lista.Cols["efrec_establ"].Format = "000";
            grid_lista.Cols["efrec_local"].Format = "000";
            // Positive values are padded to nine digits, e.g. 123 shows as 000000123; the negative
            // and zero sections are blank.
            grid_lista.Cols["efrec_secuencial"].Format = "000000000; ; "; //especialmente para numeros grandes
            // The decimal type lets the numeric format apply, e.g. 1234.5 shows as 1,234.50.
            grid_lista.Cols["efrec_valor"].DataType = typeof(decimal);
            grid_lista.Cols["efrec_valor"].Format = "#,##0.00";


            grid_lista.Cols["efrec_comprobante"].Width = 30;
            grid_lista.Cols["efrec_establ"].Width = 30;
            grid_lista.Cols["efrec_local"].Width =  30;
            grid_lista.Cols["efrec_secuencial"].Width = 80;
            grid_lista.Cols["efrec_ruc_emisor"].Width = 95;
            grid_lista.Cols["efrec_fechaemi"].Width = 75;
            grid_lista.Cols["efrec_valor"].Width = 80;
            grid_lista.Cols["isxml"].Width = 30;
            grid_lista.Cols["efrec_razonsocial"].Width = 250;


        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int tc = e.KeyChar;

            // Backspace drops the last search character: "ABC" becomes "AB", "A" becomes "", and
            // an empty text stays empty.
            if (tc == (int)Keys.Back) {
                if (!pendiente)
                    grid_lista.DataSource = new DataTable();

                pendiente = true;
                if (txt_buscar.Text.Length > 1)
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                else if (txt_buscar.Text.Length == 1)
                    txt_buscar.Text = "";

            }
            else if (tc == (int)Keys.Enter && pendiente)
            {
                // The async load returns at its first await, so pendiente is cleared before the
                // response arrives.
                GridLista_Cargar();
                pendiente = false;
            }
            else if (tc == (int)Keys.Enter && !pendiente)
            {
                // With no pending search, Enter accepts the selected row.
                cmd_ok.PerformClick();
            }
            else if (tc == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                if (!pendiente)
                    grid_lista.DataSource = new DataTable();
                // The grid is cleared only on the first change, so a stale list is never shown for
                // a new search text.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            // Marking every key handled stops the grid from acting on the keystroke itself.
            e.Handled = true;
        }



        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }


        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header row, and Row is below zero when nothing is selected, so only a
            // data row is accepted.
            if (grid_lista.Row > 0)
            {
                DialogResult = DialogResult.OK;
                m_return_emisor = grid_lista[grid_lista.Row, "efrec_ruc_emisor"].ToString();
                m_return_doc = grid_lista[grid_lista.Row, "efrec_comprobante"].ToString();
                m_return_estab = Mycls.toint(grid_lista[grid_lista.Row, "efrec_establ"]);
                m_return_local = Mycls.toint(grid_lista[grid_lista.Row, "efrec_local"]);
                m_return_sec = Mycls.tolng(grid_lista[grid_lista.Row, "efrec_secuencial"]);
                Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }


    }
}
