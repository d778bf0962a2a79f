/*
 * Collects either a range of product lines or a range of descriptions, together with price-change
 * percentages, and posts them to the server to change prices in bulk. On Shown the form reads the
 * configured percentage for price 1 from the server, fills the range selector and focuses it.
 * Choosing a range kind enables the matching pair of inputs and clears both pairs. A line number
 * is resolved through a lookup, either with F5 or when its field is validated, and the start line
 * is copied into the end line. Processing checks the inputs, asks for confirmation, posts a query
 * string and resets the two editable percentages on success.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using sam3_api;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    public partial class fact_mant_precios_auto : Form
    {
        /// <summary>
        /// Line numbers last resolved for the start and end fields; the Validating handlers compare
        /// against them so an unchanged number does not trigger another server search.
        /// </summary>
        private int lastrango1 = 0;
        private int lastrango2 = 0;
        private sam3_apiclass clscom = new sam3_apiclass();
        public fact_mant_precios_auto()
        {
            InitializeComponent();
        }
        private void inv_rep_kardexstock_Load(object sender, EventArgs e)
        {
            // Position is stored per user under the form's Name with the same keys that FormClosed
            // writes.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // The spinner is stopped here and restarted in Shown while the initial server call
            // runs.
            loadcircle.Stop();
        }

        private void inv_rep_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void inv_rep_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form through the cancel button only while the range list is not
            // dropped down; in both cases the key is suppressed. F10 is swallowed and does
            // nothing.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (!combo_rango.DroppedDown)
                    cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }
        private async void inv_rep_kardexstock_Shown(object sender, EventArgs e)
        {
            try
            {
                loadcircle.Start();
                // If the call is not valid or throws, price 1 keeps its designer value of 0.
                // CargarListas still runs afterwards because it sits outside the try.
                var xdata = await clscom.Api_Get("srv_fact", "fact_mant_precios_init", "");
                if (xdata.valido)
                {
                    JObject r1 = JsonConvert.DeserializeObject<JObject>(xdata.content);
                    // Takes the first entry under "config". The price 1 field is disabled and
                    // read-only, so this is the only place its value is set.
                    txt_prcprecio1.Value = Mycls.todec(r1["config"].First["PRECIO_PRC_1"]);
                }
            }
            catch(Exception x) { clscom.msgerror_ex(x); }
            CargarListas();
            loadcircle.Stop();
            combo_rango.Focus();
        }
        /// <summary>
        /// In AddItem mode each "value;value" string becomes two columns. The hidden second column
        /// is what the click and RowChange handlers read as the range kind. LINEA is selected by
        /// default.
        /// </summary>
        private void CargarListas()
        {
            combo_rango.ClearItems();
            combo_rango.AddItem("LINEA;LINEA");
            combo_rango.AddItem("DESCRIPCION;DESCRIPCION");
            combo_rango.Splits[0].DisplayColumns[0].Width = 120;
            combo_rango.Splits[0].DisplayColumns[1].Visible = false;
            combo_rango.SelectedIndex = 0;
        }
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private async void cmd_procesar_Click(object sender, EventArgs e)
        {
            string v_rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
            if(v_rango== "LINEA")
            {
                // With LINEA both line numbers must be nonzero; with DESCRIPCION both descriptions
                // must be non-blank after trimming.
                if (Mycls.toint(txt_linea1.Value) == 0 || Mycls.toint(txt_linea2.Value) == 0)
                {
                    clscom.msgerror("Debe especificar el rango de líneas.");return;
                }
            }
            else
            {
                if(txt_desc1.Text.Trim()==""|| txt_desc2.Text.Trim() == "")
                {
                    clscom.msgerror("Debe especificar el rango de descripción.");return;
                }
            }
            // At least one of price 2 or price 3 must be nonzero; for example prc2=0 and prc3=5
            // passes.
            if(Mycls.todec(txt_prcprecio2.Value)== 0 && Mycls.todec(txt_prcprecio3.Value) == 0)
            {
                clscom.msgerror("Debe especificar al menos un % de variación de precio.");return;
            }
            if (clscom.msgyesno("Confirme el cambio de precios automático."))
            {

                try
                {
                    cmd_procesar.Enabled = false;
                    loadcircle.Start();
                    // Both ranges are always sent whichever kind is chosen, for example
                    // "rango=LINEA&linea1=3&linea2=7&desc1=&desc2=&prc1=...". The inactive pair
                    // was cleared by the last range change. Descriptions go through
                    // apiparamsendclean; numbers are sent with plain ToString.
                    string args = "rango=" + v_rango;
                    args += "&linea1=" + txt_linea1.Value.ToString() + "&linea2=" + txt_linea2.Value.ToString();
                    args += "&desc1=" + Mycls.apiparamsendclean(txt_desc1.Text) + "&desc2=" + Mycls.apiparamsendclean(txt_desc2.Text);
                    args += "&prc1=" + txt_prcprecio1.Value.ToString();
                    args += "&prc2=" + txt_prcprecio2.Value.ToString();
                    args += "&prc3=" + txt_prcprecio3.Value.ToString();

                    var xdata = await clscom.Api_Post(null, "srv_fact", "fact_mant_precios_autorun", args);
                    if (xdata.valido)
                    {
                        loadcircle.Stop();
                        clscom.msginfo("Cambio automático de precios terminado.");
                        // Zeroing both percentages means a second click fails the check above
                        // until new values are entered.
                        txt_prcprecio2.Value = 0;
                        txt_prcprecio3.Value = 0;
                    }
                }
                catch(Exception x) { clscom.msgerror_ex(x); }
                // Runs after success, failure or an exception, so the button is always re-enabled.
                loadcircle.Stop();
                cmd_procesar.Enabled = true;
            }
        }
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void combo_reporte_RowChange(object sender, EventArgs e)
        {
            // The handler acts only when the kind differs from lastrango, so selecting the same
            // row again keeps the typed values. Any change clears all four range fields.
            string v_rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
            if(lastrango != v_rango)
            {
                if(v_rango == "LINEA")
                {
                    txt_linea1.Enabled = true;
                    txt_linea2.Enabled = true;
                    txt_desc1.Enabled = false;
                    txt_desc2.Enabled = false;
                }
                else if(v_rango == "DESCRIPCION")
                {
                    txt_linea1.Enabled = false;
                    txt_linea2.Enabled = false;
                    txt_desc1.Enabled = true;
                    txt_desc2.Enabled = true;
                }
                txt_linea1.Value = 0;
                txt_linea2.Value = 0;
                txt_desc1.Text = "";
                txt_desc2.Text = "";
                lastrango = v_rango;
            }
        }
        /// <summary>
        /// Starts empty, so the first row change always sets the enabled fields.
        /// </summary>
        string lastrango = "";
        private void txt_rango1_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the line list only while the field is enabled. A chosen line fills both the
            // start and end fields and both remembered numbers, so the Validating handlers will
            // not search it again. Other keys go to the shared Enter handling.
            if(e.KeyCode==Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_linea1.Enabled)
            {
                e.SuppressKeyPress=true;
                e.Handled=true;
                var rdata=clscom.Lista_Lineas();
                if (rdata.encontrado == 1)
                {
                    txt_linea1.Value = rdata.linea_num;
                    txt_desc1.Text = rdata.linea_nombre;
                    lastrango1 = rdata.linea_num;
                    lastrango2 = rdata.linea_num;
                    txt_linea2.Value = rdata.linea_num;
                    txt_desc2.Text = rdata.linea_nombre;
                    SendKeys.Send("{TAB}");
                }
            }else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// This handler is async void and never sets Cancel, so focus is not held while the search
        /// runs; the fields are filled after the await. The result also overwrites the end line,
        /// and focus then moves there with its text selected.
        /// </summary>
        private async void txt_rango1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lastrango1 != Mycls.toint(txt_linea1.Value))
            {
                var rdata = await clscom.Search_Linea(txt_linea1.Value);
                txt_linea1.Value = rdata.linea_num;
                txt_desc1.Text = rdata.linea_nombre;
                lastrango1 = rdata.linea_num;
                lastrango2 = rdata.linea_num;
                txt_linea2.Value = rdata.linea_num;
                txt_desc2.Text = rdata.linea_nombre;
                txt_linea2.Focus();
                txt_linea2.SelectAll();
            }
        }

        private void txt_rango2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_linea2.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var rdata = clscom.Lista_Lineas();
                if (rdata.encontrado == 1)
                {
                    txt_linea2.Value = rdata.linea_num;
                    txt_desc2.Text = rdata.linea_nombre;
                    lastrango2 = rdata.linea_num;
                    SendKeys.Send("{TAB}");
                }
            }else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        private async void txt_rango2_Validating(object sender, CancelEventArgs e)
        {
            // Same lookup as for the start line, but it updates only the end fields.
            if (lastrango2 != Mycls.toint(txt_linea2.Value))
            {
                var rdata = await clscom.Search_Linea(txt_linea2.Value);
                txt_linea2.Value = rdata.linea_num;
                txt_desc2.Text = rdata.linea_nombre;
                lastrango2 = rdata.linea_num;
            }
        }

        private void txt_rango1_desc_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode== Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_desc1.Enabled)
            {
                e.SuppressKeyPress=true;
                e.Handled=true;
                // F5 opens the stock article list with arguments 0 and "". Only the chosen
                // article's description is copied, and there is no validation lookup for typed
                // text.
                var rdata=clscom.Lista_ArticulosStock(0, "");
                if (rdata.encontrado == 1)
                {
                    txt_desc1.Text = rdata.art_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void txt_rango2_desc_KeyDown(object sender, KeyEventArgs e)
        {
            // Mirrors the start-description handler for the end description.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_desc2.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var rdata = clscom.Lista_ArticulosStock(0, "");
                if (rdata.encontrado == 1)
                {
                    txt_desc2.Text = rdata.art_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }
    }
}
