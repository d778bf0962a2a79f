/*
 * Edits the holiday list for a fixed date range and writes it back to the server. The constructor
 * fixes the range, Shown loads the holidays for it into the grid, and the Agregar and Eliminar
 * buttons change only the grid and the pending-delete list. Grabar checks every row, sends the
 * deletes it collected, then saves all remaining rows in one request, and closes with OK only if
 * every call succeeded. The window position is read from user settings on Load and written back on
 * close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// Holidays between two dates, opened from rol_trans_jornales before it recomputes the
    /// workdays that fall on them. Rows are added and edited in the grid and removed with the
    /// delete button; saving returns OK.
    /// </summary>
    public partial class rol_trans_jornales_feriados : Form
    {
        /// <summary>
        /// Dates removed from the grid since the form opened; Grabar sends a delete for each one.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        private DateTime m_fecha1;
        private DateTime m_fecha2;
        private List<DateTime> m_borrados = new List<DateTime>();

        public rol_trans_jornales_feriados(DateTime fecha1, DateTime fecha2)
        {
            InitializeComponent();
            m_fecha1 = fecha1;
            m_fecha2 = fecha2;
            // Both date boxes are disabled in the designer, so the range cannot change after
            // construction.
            txt_fecha1.Value = fecha1;
            txt_fecha2.Value = fecha2;
        }

        private void form_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private async void form_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            try
            {
                string parametros = "fecha1=" + m_fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + m_fecha2.ToString("yyyy-MM-dd");
                mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_trans_jornales_feriados_lista", parametros, true, e_servidor.local);
                if (resp.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    List<mod_rol_feriados> lista = JsonConvert.DeserializeObject<List<mod_rol_feriados>>(data["rol_feriados"].ToString(), clscom.ApiSettingNullable());
                    // Keeps only the header row, so data rows start at index 1. If the response is
                    // not valid, the grid is left as it was.
                    grid_lista.Rows.Count = 1;
                    foreach (mod_rol_feriados f in lista)
                    {
                        grid_lista.AddItem("");
                        grid_lista[grid_lista.Rows.Count - 1, "feri_fecha"] = f.feri_fecha;
                        grid_lista[grid_lista.Rows.Count - 1, "feri_descripcion"] = f.feri_descripcion;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown and not rethrown, so the spinner below always stops.
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            grid_lista.Focus();
        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void form_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form only when no cell is being edited. While an editor is open,
            // the grid receives Escape and cancels the edit instead.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt && grid_lista.Editor == null)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_cancelar.PerformClick();
            }
        }

        private void cmd_agregar_Click(object sender, EventArgs e)
        {
            grid_lista.AddItem("");
            // A new row starts on the first day of the range, and the cursor moves to its
            // description.
            grid_lista[grid_lista.Rows.Count - 1, "feri_fecha"] = m_fecha1;
            grid_lista.Row = grid_lista.Rows.Count - 1;
            grid_lista.Col = grid_lista.Cols["feri_descripcion"].Index;
            grid_lista.Focus();
        }

        private void cmd_eliminar_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so only a data row can be removed.
            if (grid_lista.Row > 0)
            {
                // Only a valid date is recorded for deletion. A row that never had a valid date is
                // simply dropped from the grid.
                if (Mycls.isdatevalid(grid_lista[grid_lista.Row, "feri_fecha"])) { m_borrados.Add(Mycls.todate(grid_lista[grid_lista.Row, "feri_fecha"])); }
                grid_lista.Rows.Remove(grid_lista.Row);
            }
            else { sam3_styles.Beep(); }
            grid_lista.Focus();
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            List<mod_rol_feriados> lista = new List<mod_rol_feriados>();
            for (int i = 1; i < grid_lista.Rows.Count; i++)
            {
                if (!Mycls.isdatevalid(grid_lista[i, "feri_fecha"]))
                {
                    // The first invalid row stops the save before anything is sent. The index
                    // equals the data row number because the header is row 0.
                    clscom.msgexcl("Fecha no válida en la línea " + i.ToString());
                    return;
                }
                mod_rol_feriados f = new mod_rol_feriados();
                f.feri_fecha = Mycls.todate(grid_lista[i, "feri_fecha"]).Date;
                // An empty cell becomes an empty string, and descriptions are stored trimmed and
                // in upper case.
                f.feri_descripcion = Convert.ToString(grid_lista[i, "feri_descripcion"]).Trim().ToUpper();
                f.feri_delete = 0;
                lista.Add(f);
            }

            cmd_grabar.Enabled = false;
            loadcircle.Start();
            bool valido = true;
            // Removed dates are deleted one by one; the remaining rows are saved together.
            foreach (DateTime d in m_borrados)
            {
                // A date that was removed and is back in the grid is not deleted.
                if (lista.Exists(x => x.feri_fecha == d.Date)) { continue; }
                // The call comes before "&& valido", so every delete is still attempted after a
                // failure. With three deletes where the second fails, all three are sent and
                // valido ends false.
                valido = (await clscom.Api_Post(null, "srv_rol", "rol_trans_jornales_feriados_delete", "fecha=" + d.ToString("yyyy-MM-ddT00:00:00"), true, e_servidor.local)).valido && valido;
            }
            // The save runs only if every delete succeeded. If the grid is empty, only the deletes
            // are sent.
            if (valido && lista.Count > 0)
            {
                valido = (await clscom.Api_Post(lista, "srv_rol", "rol_trans_jornales_feriados_save", "", true, e_servidor.local)).valido;
            }
            loadcircle.Stop();
            cmd_grabar.Enabled = true;
            // On failure the form stays open and m_borrados is kept, so pressing Grabar again
            // resends the same deletes.
            if (valido)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
