/*
 * Collects the filters for a monthly summary report of stock movements and sends them to a report
 * service. On Shown it fills the fixed report-type and movement lists, then makes one API request
 * whose payload supplies warehouses, lines, movement types, the current date and a cost
 * permission. The print button starts disabled and is enabled only when that permission check
 * passes. Each filter combo row is "text;key" with the key in a hidden second column, and the
 * print handler reads those keys to build a query string. Window position is restored on load and
 * saved on close.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class inv_rep_resumenmensmovs : Form
    {
        /// <summary>
        /// Start date as last seen by the validation handler; the end date is reset only when the
        /// start date differs from this value.
        /// </summary>
        DateTime lastfecha1;
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Movement types from the init payload, kept so CargarTipoIE can refilter them whenever
        /// the movement changes; it stays null until Shown gets a valid response.
        /// </summary>
        JArray m_tipoei;

        public inv_rep_resumenmensmovs()
        {
            InitializeComponent();
        }

        private void inv_rep_kardexstock_Load(System.Object sender, System.EventArgs e)
        {
            // Falls back to the designer's Left/Top when no user setting is stored.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            loadcircle.Stop();
        }

        private void inv_rep_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void inv_rep_kardexstock_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is true, so the form sees these keys before the focused control; Escape
            // closes the form only while none of the four listed combos is dropped down.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (!(combo_bodega.DroppedDown || combo_linea.DroppedDown || combo_reporte.DroppedDown || combo_impresora.DroppedDown))
                    cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        private async void inv_rep_kardexstock_Shown(System.Object sender, System.EventArgs e)
        {
            combo_reporte.ClearItems();
            combo_reporte.AddItem("LINEA");
            combo_reporte.AddItem("ARTICULO");
            combo_reporte.SelectedIndex = 0;

            // Selecting index 0 here raises RowChange, but CargarTipoIE returns early because
            // m_tipoei is still null; the explicit call after the request fills combo_tipoie.
            combo_movimiento.ClearItems();
            combo_movimiento.AddItem("INGRESOS;I");
            combo_movimiento.AddItem("EGRESOS;E");
            combo_movimiento.Splits[0].DisplayColumns[1].Visible = false;
            combo_movimiento.SelectedIndex = 0;

            // If the request is not valid, the warehouse, line and type lists stay empty, the
            // dates stay unset and printing stays disabled; printers are still loaded.
            var x = await clscom.Api_Get("srv_inv", "inv_reps_general_init");

            if (x.valido)
            {
                JObject init = JsonConvert.DeserializeObject<JObject>(x.content);
                CargarBodegas((JArray)init["inv_bodegas"]);
                CargarLineas((JArray)init["inv_lineas"]);

                m_tipoei = (JArray)init["inv_tipo_ie"];
                CargarTipoIE();

                txt_fecha1.Value = Mycls.todate(init["config"].First["FECHAACTUAL"]);
                // Syncing lastfecha1 here keeps the first validation from overwriting the end date
                // unless the user actually changed the start date.
                lastfecha1 = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = txt_fecha1.Value;

                if (sam3_core.PermisoLeerEspecifico(init["config"].First["PERMISO_COSTOS"].ToString(), e_permiso.e_perm_ejec, false))
                    cmd_imprimir.Enabled = true;
                else
                    clscom.msgerror("Reporte necesita accesos a costo para emitir.", "");
            }

            CargarImpresoras();

            combo_reporte.Focus();
        }

        /// <summary>
        /// Row 0 is ";0", a blank entry with key 0, which the print handler sends as bod=0 and
        /// leaves out of the report captions. Numbers are padded to two digits, so number 3 named
        /// CENTRAL becomes "03 - CENTRAL;3". An exception is shown to the user and may leave the
        /// list partly filled.
        /// </summary>
        private void CargarBodegas(JArray bodegas)
        {
            try
            {
                combo_bodega.ClearItems();
                combo_bodega.AddItem(";0");
                foreach (var item in bodegas)
                    combo_bodega.AddItem(Mycls.toint(item["bod_numero"]).ToString("00") + " - " + item["bod_nombre"].ToString() + ";" + item["bod_numero"].ToString());
                combo_bodega.Splits[0].DisplayColumns[1].Visible = false;
                combo_bodega.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "");
            }
        }

        private void CargarTipoIE()
        {
            try
            {
                if (m_tipoei == null)
                    return;

                // Returns with the previous type list untouched when no movement is selected.
                if (combo_movimiento.SelectedIndex < 0)
                    return;

                // Key "I" or "E" from the hidden column; only types whose ie_tipo equals it are
                // listed.
                string mov = combo_movimiento.Columns[1].CellValue(combo_movimiento.SelectedIndex).ToString();

                combo_tipoie.ClearItems();
                combo_tipoie.AddItem(";0");
                foreach (var item in m_tipoei)
                {
                    if (item["ie_tipo"].ToString() == mov)
                    {
                        combo_tipoie.AddItem(Mycls.toint(item["ie_num"]).ToString("00") + " - " + item["ie_desc"].ToString() + ";" + item["ie_num"].ToString());
                    }
                }
                combo_tipoie.Splits[0].DisplayColumns[1].Visible = false;
                combo_tipoie.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "");
            }
        }

        /// <summary>
        /// Same layout as the warehouse list, but line names are shown without a number prefix.
        /// </summary>
        private void CargarLineas(JArray lineas)
        {
            try
            {
                combo_linea.ClearItems();
                combo_linea.AddItem(";0");
                foreach (var item in lineas)
                    combo_linea.AddItem(item["linea_nombre"].ToString() + ";" + item["linea_num"].ToString());
                combo_linea.Splits[0].DisplayColumns[1].Visible = false;
                combo_linea.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "");
            }
        }

        private void CargarImpresoras()
        {
            combo_impresora.ClearItems();
            // Key "V" marks the preview row and "G" each installed printer; sorting by the name
            // column can move the preview row.
            combo_impresora.AddItem("[VISTA PRELIMINAR];V");
            foreach (string p in PrinterSettings.InstalledPrinters)
                combo_impresora.AddItem(p + ";G");
            combo_impresora.Splits[0].DisplayColumns[0].Width = 250;
            combo_impresora.Splits[0].DisplayColumns[1].Visible = false;
            combo_impresora.Sort(0, C1.Win.C1List.SortDirEnum.Asc);
            combo_impresora.SelectedIndex = 0;
            // The preview row is then selected by its V key, wherever the sort put it.
            combo_impresora.SelectedIndex = combo_impresora.FindStringExact("V", 0, 1);
        }

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs synchronously on the UI thread, and the button is disabled and the spinner runs
        /// while the report is built. With ARTICULO, INGRESOS and every filter blank, the query is
        /// "rango=ARTICULO&amp;ie=I&amp;tipoie=0&amp;linea=0&amp;bod=0&amp;fecha1=…&amp;fecha2=…"
        /// with dates in yyyy-MM-dd.
        /// </summary>
        private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
        {
            cmd_imprimir.Enabled = false;
            loadcircle.Start();

            DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
            DateTime fecha2 = Mycls.todate(txt_fecha2.Value);

            string mov = combo_movimiento.Columns[1].CellValue(combo_movimiento.SelectedIndex).ToString();

            int tipoie = Mycls.toint(combo_tipoie.Columns[1].CellValue(combo_tipoie.SelectedIndex));
            int bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
            int linea = Mycls.toint(combo_linea.Columns[1].CellValue(combo_linea.SelectedIndex));

            string param = "";

            param = "rango=" + combo_reporte.Text + "&ie=" + mov;
            param += "&tipoie=" + tipoie.ToString();
            param += "&linea=" + linea.ToString();
            param += "&bod=" + bodega.ToString();
            param += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");

            clscom.Report_Init("srv_inv", "inv_reps_resumenmensual_trans", param, "inv_trndet");
            clscom.Report_Addparam("movimiento", combo_movimiento.Text);

            // Caption parameters are added only for filters with a key above 0, so a blank row
            // adds no caption.
            if (tipoie > 0)
                clscom.Report_Addparam("tipo", combo_tipoie.Text);
            if (bodega > 0)
                clscom.Report_Addparam("bodega", combo_bodega.Text);
            if (linea > 0)
                clscom.Report_Addparam("linea", combo_linea.Text);

            // Shown as "start AL end" in dd/MM/yyyy, unlike the yyyy-MM-dd used in the query.
            clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));

            // Passes the visible printer text from column 0, so the preview row sends "[VISTA
            // PRELIMINAR]" rather than its key.
            clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);

            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        #region "EVENTOS GENERALES DE CONTROLES SAM"
        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Hands the key to the shared keyboard handling in sam3_core.
            sam3_core.KeysProcessEvent(sender, e);
        }
        private void switch_impcostos_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }
        #endregion

        private void txt_fecha1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // When the start date changes, the end date jumps to the end of the new start date's
            // month; an unchanged start date leaves a hand-edited end date alone.
            if (lastfecha1 != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                lastfecha1 = Mycls.todate(txt_fecha1.Value);
            }
        }

        private void combo_reporte_RowChange(object sender, EventArgs e)
        {
            // LINEA resets the line filter to its blank row (key 0) and locks it; ARTICULO unlocks
            // it and keeps the current choice.
            if (combo_reporte.Text == "LINEA")
            {
                if (combo_linea.ListCount > 0)
                    combo_linea.SelectedIndex = 0;
                combo_linea.Enabled = false;
            }
            else if (combo_reporte.Text == "ARTICULO")
            {
                combo_linea.Enabled = true;
            }
        }

        private void combo_movimiento_RowChange(object sender, EventArgs e)
        {
            // Rebuilds the type list for the new movement and selects its blank row.
            CargarTipoIE();
        }
    }
}
