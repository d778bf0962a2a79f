/*
 * Lists records for a chosen year and month, fetched from a remote API and filtered by search
 * text, and opens an edit dialog for the selected row. When the form is shown, it fills the year
 * and month combos and then calls Lista_Cargar. Lista_Cargar builds the period from the hidden
 * value columns of both combos, calls the API and binds the returned table to the grid. The
 * refresh button, F11 and a confirmed edit dialog all reload through that same method. The window
 * position is restored on load and saved on close through sam3_core settings keyed by the form
 * name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using brilevia;

namespace sam3_api
{
    public partial class efact_trans_emisores : Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();

        public efact_trans_emisores()
        {
            InitializeComponent();
        }

        private void efact_trans_docsemitidos_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // The current Left and Top serve as defaults when no value is stored.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void efact_trans_docsemitidos_Shown(object sender, EventArgs e)
        {
            // The combos must be filled first, because Lista_Cargar reads the selected index of
            // both to build the period.
            CargarFechas();
            Lista_Cargar();

            grid_lista.Focus();
        }

        private void efact_trans_docsemitidos_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skips saving while minimized, so the minimized position is not reused as the next
            // start position.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void efact_trans_docsemitidos_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is marked handled before any branch, so with a combo drop-down open the key
            // is swallowed and nothing else happens.
            if ((e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                if (grid_lista.Focused)
                {
                    combo_anio.Focus();
                    return;
                }
                else if (combo_anio.DroppedDown != true && combo_mes.DroppedDown != true)
                {
                    cmd_salir.PerformClick();
                    return;
                }
            }
            else if ((e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift) && cmd_modificar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_modificar.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_actualizar.PerformClick();
                return;
            }
        }

        private void CargarFechas()
        {
            int anio = DateTime.Now.Date.Year;

            // Produces three items, the current year and the two before it, newest first, so index
            // 0 is the current year.
            while (anio >= (DateTime.Now.Date.Year - 2))
            {
                // Each item is "display;value", which fills two columns; the hidden second column
                // is what Lista_Cargar reads.
                combo_anio.AddItem(anio.ToString() + ";" + anio.ToString());

                anio--;
            }
            combo_anio.Splits[0].DisplayColumns[0].Width = 60;
            combo_anio.Splits[0].DisplayColumns[1].Visible = false;
            combo_anio.SelectedIndex = 0;

            string[] meses = new[] { "ENERO", "FEBRERO", "MARZO", "ABRIL", "MAYO", "JUNIO", "JULIO", "AGOSTO", "SEPTIEMBRE", "OCTUBRE", "NOVIEMBRE", "DICIEMBRE" };
            for (int i = 1; i <= 12; i++)
            {
                combo_mes.AddItem(meses[i - 1] + ";" + i.ToString());
            }
            combo_mes.Splits[0].DisplayColumns[0].Width = 90;
            combo_mes.Splits[0].DisplayColumns[1].Visible = false;
            // The month index is zero-based, so month 3 selects index 2, "MARZO".
            combo_mes.SelectedIndex = DateTime.Now.Date.Month - 1;
        }

        private async void Lista_Cargar()
        {
            try
            {
                // The period is the year value followed by the month padded to two digits, so
                // month 7 adds "07".
                string periodo = combo_anio.Columns[1].CellValue(combo_anio.SelectedIndex)?.ToString() + Mycls.toint(combo_mes.Columns[1].CellValue(combo_mes.SelectedIndex)).ToString("00");

                // The button is re-enabled after the try/catch whether the request succeeds or
                // fails.
                cmd_actualizar.Enabled = false;
                loadcircle.Start();
                label_registros.Text = "...";
                label_registros.Refresh();

                // Because the method is async void, callers continue before this response arrives.
                mod_apiresp resp = await clscom.Api_Get("srv_efact", "efact_trans_emisores_get", "per=" + periodo + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text), true, e_servidor.local);
                if (resp.valido)
                {
                    Newtonsoft.Json.Linq.JObject jObj = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(resp.content);

                    // If resp is not valid, the grid keeps its previous rows and the label stays
                    // "...".
                    grid_lista.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(jObj["efact_docrecibidos"].ToString());
                    label_registros.Text = jObj["config"].First["registros"].ToString();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
        }
        private void grid_lista_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
        }

        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            Lista_Cargar();

            grid_lista.Focus();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            // Row 0 is the header row, so any value up to 0 means no data row is selected.
            if (grid_lista.Row <= 0)
            {
                sam3_styles.Beep();
                return;
            }
            grid_lista.Focus();

            efact_trans_emisores_data fchijo = new efact_trans_emisores_data();
            // Passes the selected row's emisor id, name and address columns to the dialog.
            fchijo.Transacc_Crear(grid_lista[grid_lista.Row, "efrec_ruc_emisor"].ToString(),
                                  grid_lista[grid_lista.Row, "razonsocial"].ToString(),
                                  grid_lista[grid_lista.Row, "direccion"].ToString(),
                                  "NNNNNN");
            if (fchijo.ShowDialog() == DialogResult.OK)
            {
                int antes = grid_lista.Row;
                // This reload returns before its data arrives, so the row restore below works on
                // the grid as it stands at that moment.
                Lista_Cargar();

                if (antes > 0 && grid_lista.Rows.Count > 1)
                {
                    grid_lista.Row = antes - 1;
                }
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            fchijo.Dispose();
        }
    }
}
