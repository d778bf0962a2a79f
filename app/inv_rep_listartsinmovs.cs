/*
 * Collects a product line, a warehouse, a day threshold and a printer, then asks the server for
 * the report of articles without movements and sends it to the chosen printer or to preview. On
 * Shown the warehouse and line combos are filled from one server request and the printer combo
 * from the local installed printers. Each combo row is written as "text;value", so column 0 holds
 * what the user sees and column 1 holds the hidden number or code that the print click reads back.
 * The window position is restored on Load and saved on close.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using brilevia;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class inv_rep_listartsinmovs : Form
    {

        /// <summary>
        /// Shared helper used for the initial server request, the report calls and error messages.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        public inv_rep_listartsinmovs()
        {
            InitializeComponent();
        }

 
        /// <summary>
        /// The spinner is stopped here so it only shows while a report is being produced.
        /// </summary>
        private void inv_rep_kardexstock_Load(System.Object sender, System.EventArgs e)
        {
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            loadcircle.Stop();
        }

        /// <summary>
        /// Saved under the form name, so the next Load restores the same position.
        /// </summary>
        private void inv_rep_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// Runs at form level because KeyPreview is on. When the warehouse or printer list is
        /// dropped down, Escape is still swallowed but the form stays open.
        /// </summary>
        private void inv_rep_kardexstock_KeyDown(System.Object sender, KeyEventArgs e)
        {
            // Si se presiona ESCAPE, cierro la ventana
            if (e.KeyCode == Keys.Escape & !e.Alt & !e.Shift & !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (!combo_bodega.DroppedDown)
                {
                    if (!combo_impresora.DroppedDown)
                    {
                        cmd_cancelar.PerformClick();
                    }
                }
                return;
            }

            if (e.KeyCode == Keys.F10 & !e.Alt & !e.Shift & !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
                return;
            }
        }

        /// <summary>
        /// The days field gets its default of 60 before the request. If the response is not valid,
        /// the warehouse and line lists are left unfilled, but the printers are still loaded.
        /// </summary>
        private async void inv_rep_kardexstock_Shown(object sender, EventArgs e)
        {
            CargarListas();

            txt_dias.Value = 60;
            mod_apiresp resp_httpapi = await clscom.Api_Get("srv_inv", "inv_reps_general_init", "", true);
            if (resp_httpapi.valido)
            {
                JObject ObjetoJson;
                ObjetoJson = JsonConvert.DeserializeObject<JObject>(resp_httpapi.content);
                CargarBodegas((JArray)ObjetoJson["inv_bodegas"]);
                CargarLineas((JArray)ObjetoJson["inv_lineas"]);
            }
            CargarImpresoras();
        }
        /// <summary>
        /// The leading ";0" row is a blank entry with value 0, which the print click treats as no
        /// warehouse filter. For bod_numero 3 the row text starts with "03 - ", and the value is 3.
        /// </summary>
        private void CargarBodegas(JArray bodegas)
        {
            try
            {
                combo_bodega.ClearItems();
                combo_bodega.AddItem(";0");
                foreach (JToken item in bodegas)
                {
                    combo_bodega.AddItem(Mycls.toint(item["bod_numero"]).ToString("00") + " - " + item["bod_nombre"].ToString() + ";" + item["bod_numero"].ToString());
                }
                combo_bodega.Splits[0].DisplayColumns[1].Visible = false;
                combo_bodega.SelectedIndex = 0;

            }
            catch (Exception EX)
            {
                clscom.msgerror_ex(EX);
            }
        }
        /// <summary>
        /// Same layout as the warehouse list: the blank ";0" row means all lines, and column 1
        /// holds linea_num.
        /// </summary>
        private void CargarLineas(JArray categorias)
        {
            try
            {
                // carga de las categorias/lineas
                combo_linea.ClearItems();
                combo_linea.AddItem(";0");
                foreach (JToken item in categorias)
                {
                    combo_linea.AddItem(item["linea_nombre"].ToString() + ";" + item["linea_num"].ToString());
                }
                combo_linea.Splits[0].DisplayColumns[1].Visible = false;
                combo_linea.SelectedIndex = 0;

            }
            catch (Exception EX)
            {
                clscom.msgerror_ex(EX);
            }
        }
        private void CargarListas()
        {
        }

        /// <summary>
        /// The preview row carries the key V and each installed printer carries G in the hidden
        /// column 1.
        /// </summary>
        private void CargarImpresoras()
        {
            // carga de las impresoras
            combo_impresora.ClearItems();
            combo_impresora.AddItem("[VISTA PRELIMINAR];V");
            foreach (string printer in PrinterSettings.InstalledPrinters)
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

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                cmd_imprimir.Enabled = false;
                loadcircle.Start();

                int numbodega;
                int numlinea;
                numbodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                numlinea = Mycls.toint(combo_linea.Columns[1].CellValue(combo_linea.SelectedIndex));

                string parametros;

                // parametros para obtenerlos remotos
                parametros = "linea=" + numlinea.ToString() + "&bod=" + numbodega.ToString() + "&diaslimite=" + txt_dias.Value.ToString();

                clscom.Report_Init("srv_inv", "inv_reps_articulos_sinmovs", parametros, "tmp_inv_movsres");
                // Line and warehouse captions are only added when a real entry was picked, since
                // value 0 means no filter.
                if (numlinea > 0)
                {
                    clscom.Report_Addparam("linea", combo_linea.Text);
                }
                if (numbodega > 0)
                {
                    clscom.Report_Addparam("bodega", combo_bodega.Text);
                }


                clscom.Report_Addparam("dias", Mycls.toint(txt_dias.Value).ToString() + " DIAS O MAS");
                // Passes the visible column 0 text, which is either a printer name or the preview
                // caption, not the hidden V/G code.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString());

            }
            catch (Exception EX)
            {
                clscom.msgerror_ex(EX);
            }
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }


        #region Funciones Comunes

        /// <summary>
        /// Shared key handler for the combos and the days field.
        /// </summary>
        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void switch_impcostos_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        #endregion


    }
}
