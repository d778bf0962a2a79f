/*
 * Collects a movement direction, a movement type, a warehouse, a date range and an output target,
 * then requests a transfer comparison report from the "srv_inv" service. When the form is shown,
 * the direction combo gets two fixed rows, and a single API call fills the warehouses, the
 * movement types and the current date; the installed printers are listed after that call. Changing
 * the direction rebuilds the type combo from the cached m_tipoei array. Printing reads the hidden
 * key column of each combo into a query string and passes the visible texts as report parameters.
 * The window position is read on Load and saved on close through sam3_core settings keyed by the
 * form's Name.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using static sam3_api.Mycls;


namespace sam3_api
{
    public partial class inv_rep_transfercomp : Form
    {

        /// <summary>
        /// Shared client used for the init call, for error messages and for building and printing
        /// the report.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        public inv_rep_transfercomp()
        {
            InitializeComponent();
        }

        private void inv_rep_kardexstock_Load(object sender, EventArgs e)
        {
            // The current Left and Top are passed as defaults, so a form with no saved position
            // keeps its designer placement.
            this.Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            this.Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            loadcircle.Stop();
        }

        private void inv_rep_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(Name, "top", this.Top);

        }

        private void inv_rep_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            // The key is consumed either way, but the form closes only when neither the warehouse
            // list nor the printer list is dropped down.
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                if (combo_bodega.DroppedDown == false && combo_impresora.DroppedDown == false)
                {
                    cmd_cancelar.PerformClick();
                }
            }

            // Matches the "F10" shortcut shown on the print button.
            if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                cmd_imprimir.PerformClick();
            }

        }

        private async void inv_rep_kardexstock_Shown(object sender, EventArgs e)
        {
            combo_movimiento.ClearItems();
            combo_movimiento.AddItem("EGRESOS;E");
            combo_movimiento.AddItem("INGRESOS;I");
            combo_movimiento.Splits[0].DisplayColumns[1].Visible = false;
            combo_movimiento.SelectedIndex = 0;

            // If the response is not valid, warehouses, types and dates stay empty, but printers
            // are still loaded.
            mod_apiresp respuesta = await clscom.Api_Get("srv_inv", "inv_reps_general_init", "", true, e_servidor.local);
            if (respuesta.valido == true)
            {
                JObject o = JsonConvert.DeserializeObject<JObject>(respuesta.content);
                CargarBodegas((JArray)o["inv_bodegas"]);
                m_tipoei = (JArray)o["inv_tipo_ie"];
                // m_tipoei must be set before this call, because CargarTipoIE returns early while
                // it is null.
                CargarTipoIE();
                txt_fecha1.Value = Mycls.todate(o["config"].First["FECHAACTUAL"]);
                // Storing the loaded date lets the first Validating of txt_fecha1 leave txt_fecha2
                // alone unless the user changed the start date.
                lastfecha1 = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = txt_fecha1.Value;

            }
            CargarImpresoras();
            combo_movimiento.Focus();
        }


        void CargarBodegas(JArray bodegas)
        {
            try
            {
                combo_bodega.ClearItems();
                // The blank row with key 0 stands for all warehouses; the print step adds no
                // bodega parameter when the key is 0.
                combo_bodega.AddItem(";0");
                foreach (var dr in bodegas)
                {
                    // For example, bod_numero 3 named CENTRAL becomes "03 - CENTRAL;3".
                    combo_bodega.AddItem(Mycls.toint(dr["bod_numero"]).ToString("00") + " - " + dr["bod_nombre"].ToString() + ";" + dr["bod_numero"]);
                }
                combo_bodega.Splits[0].DisplayColumns[1].Visible = false;
                combo_bodega.SelectedIndex = 0;
            }
            catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); }
        }

        JArray m_tipoei;
        void CargarTipoIE()
        {
            try
            {
                if (m_tipoei == null)
                {
                    return;
                }


                if (combo_movimiento.SelectedIndex < 0)
                {
                    return;
                }
                string mov = combo_movimiento.Columns[1].CellValue(combo_movimiento.SelectedIndex).ToString();

                combo_tipoie.ClearItems();
                foreach (var dr in m_tipoei)
                {
                    if (dr["ie_tipo"].ToString() == mov)
                    {
                        // Only types 90 and 91 are offered, so the combo holds at most two rows.
                        if (Mycls.toint(dr["ie_num"]) == 90 || Mycls.toint(dr["ie_num"]) == 91)
                        {
                            combo_tipoie.AddItem(Mycls.toint(dr["ie_num"]).ToString("00") + " - " + dr["ie_desc"].ToString() + ";" + dr["ie_num"]);
                        }
                    }
                }
                combo_tipoie.Splits[0].DisplayColumns[1].Visible = false;
                if (combo_tipoie.ListCount > 0)
                {
                    // Prefers type 91 by an exact match on the hidden key column.
                    combo_tipoie.SelectedIndex = combo_tipoie.FindStringExact("91", 0, 1);
                }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); }

        }

        void CargarImpresoras()
        {
            combo_impresora.ClearItems();
            // The preview row has key V and each printer has key G. The print step passes column
            // 0, so it sends either the printer name or the preview label.
            combo_impresora.AddItem("[VISTA PRELIMINAR];V");
            foreach (String printer in PrinterSettings.InstalledPrinters)
            {
                combo_impresora.AddItem(printer + ";G");
            }
            combo_impresora.Splits[0].DisplayColumns[0].Width = 250;
            combo_impresora.Splits[0].DisplayColumns[1].Visible = false;
            combo_impresora.Sort(0, C1.Win.C1List.SortDirEnum.Ascending);
            combo_impresora.SelectedIndex = 0;
            // The preview row is then selected by its V key, wherever the sort put it.
            combo_impresora.SelectedIndex = combo_impresora.FindStringExact("V", 0, 1);

        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // The button stays disabled and the spinner runs for the whole synchronous call, and
            // both are reset at the end.
            cmd_imprimir.Enabled = false;
            loadcircle.Start();

            DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
            DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
            string movi = combo_movimiento.Columns[1].CellValue(combo_movimiento.SelectedIndex).ToString();

            int tipoie = Mycls.toint(combo_tipoie.Columns[1].CellValue(combo_tipoie.SelectedIndex));

            int bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));


            // For example, type 91, warehouse 3 and two dates give
            // "tipoie=91&bod=3&fecha1=yyyy-MM-dd&fecha2=yyyy-MM-dd".
            string p = "tipoie=" + tipoie.ToString()
                + "&bod=" + bodega.ToString();
            p = p + "&fecha1=" + fecha1.ToString("yyyy-MM-dd")
                + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");

            clscom.Report_Init("srv_inv", "inv_resp_transfers_compegr", p, "tmp_inv_egrtrans", "", "", "");
            clscom.Report_Addparam("movimiento", combo_movimiento.Text);
            // Type and warehouse labels are added only for a specific choice; a key of 0 adds no
            // label.
            if (tipoie > 0)
            {
                clscom.Report_Addparam("tipo", combo_tipoie.Text);
            }
            if (bodega > 0)
            {
                clscom.Report_Addparam("bodega", combo_bodega.Text);
            }
            clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));

            clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);

            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
            combo_tipoie.Focus();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Keyboard navigation for every input is handled by the shared handler.
            sam3_core.KeysProcessEvent(sender, e, true);

        }
        private void switch_impcostos_KeyDown(object sender, KeyEventArgs e)
        {
            // Handles only the Enter key through the shared helper.
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        DateTime lastfecha1;


        private void txt_fecha1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A changed start date moves the end date to the last day of that month. If the start
            // date is unchanged, an end date the user edited is kept.
            if (lastfecha1 != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                lastfecha1 = Mycls.todate(txt_fecha1.Value);
            }
        }

        private void combo_movimiento_RowChange(object sender, EventArgs e)
        {
            // Rebuilds the type list for the newly selected direction.
            CargarTipoIE();

        }
    }

}
