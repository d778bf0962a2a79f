/*
 * Lists, edits and deletes payroll note groups in an editable grid whose columns are matched by
 * name to the JSON fields the server returns. GridLista_Cargar rebuilds every data row from the
 * srv_rol list call. Nuevo appends a blank row tagged "NUEVO" in UserData. Grabar posts the
 * selected row and Eliminar deletes it, and both reload the list on success. The tag decides
 * whether the server is told the row is new, and whether deleting it needs a server call at all.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// Maintenance of the payroll note groups (rol_tipogrupos: abbreviation and description) in
    /// an editable list: a row is saved with Grabar and removed with Eliminar.
    /// rol_mant_instbancarias keeps the bank institutions through the same screen.
    /// </summary>
    public partial class rol_mant_tiposgrupo : Form
    {
        /// <summary>
        /// m_tarea prefixes every endpoint name, giving rol_mant_tiposgrupo_lista,
        /// rol_mant_tiposgrupo_save and rol_mant_tiposgrupo_delete. m_lista names the array read
        /// from the list response.
        /// </summary>
        protected sam3_apiclass clscom = new sam3_apiclass();
        protected string m_tarea = "rol_mant_tiposgrupo";
        protected string m_lista = "rol_tipogrupos";

        public rol_mant_tiposgrupo()
        {
            InitializeComponent();
        }

        private void form_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void form_Shown(object sender, EventArgs e)
        {
            GridLista_Cargar();
        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void form_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc closes the form only when no cell editor is open, so pressing it while editing a
            // cell ends that edit instead of closing the form.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt && grid_lista.Editor == null)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_salir.PerformClick();
            }
        }

        public async void GridLista_Cargar()
        {
            loadcircle.Start();
            try
            {
                mod_apiresp x = await clscom.Api_Get("srv_rol", m_tarea + "_lista", "buscar=" + Uri.EscapeDataString(txt_buscar.Text), true, e_servidor.local);
                if (x.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(x.content);
                    // Truncating to one row keeps only the header, so every data row, including
                    // unsaved "NUEVO" rows, is rebuilt from the response.
                    grid_lista.Rows.Count = 1;
                    foreach (JObject r in (JArray)data[m_lista])
                    {
                        grid_lista.AddItem("");
                        int row = grid_lista.Rows.Count - 1;
                        for (int c = grid_lista.Cols.Fixed; c < grid_lista.Cols.Count; c++)
                        {
                            // A field that is missing from the record or is null leaves its cell
                            // empty instead of failing.
                            JToken v = r[grid_lista.Cols[c].Name];
                            if (v != null && v.Type != JTokenType.Null) { grid_lista[row, c] = ((JValue)v).Value; }
                        }
                    }
                    // The header row is subtracted, so three records show "3 registros".
                    label_registros.Text = (grid_lista.Rows.Count - 1).ToString() + " registros";
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            grid_lista.Focus();
        }

        private void txt_buscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                GridLista_Cargar();
            }
        }

        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            grid_lista.AddItem("");
            // The marker makes Grabar send esnuevo=1 and lets Eliminar drop the row without a
            // server call. A reload rebuilds the rows and clears it.
            grid_lista.Rows[grid_lista.Rows.Count - 1].UserData = "NUEVO";
            grid_lista.Row = grid_lista.Rows.Count - 1;
            grid_lista.Col = grid_lista.Cols.Fixed;
            grid_lista.Focus();
        }

        /// <summary>Saves the selected row; its first column is the key.</summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            int row = grid_lista.Row;
            // Row 0 is the header, so a value below 1 means no data row is selected.
            if (row < 1) { sam3_styles.Beep(); return; }
            if (Convert.ToString(grid_lista[row, grid_lista.Cols.Fixed]).Trim() == "")
            {
                clscom.msgexcl("Debe ingresar " + grid_lista.Cols[grid_lista.Cols.Fixed].Caption + ".");
                return;
            }
            JObject registro = new JObject();
            for (int c = grid_lista.Cols.Fixed; c < grid_lista.Cols.Count; c++)
            {
                object v = grid_lista[row, c];
                // Strings are trimmed and uppercased, so " ab " is sent as "AB". Null cells become
                // JSON null, and other values are converted as they are.
                registro[grid_lista.Cols[c].Name] = v is string s ? (JToken)s.Trim().ToUpper() : (v == null ? JValue.CreateNull() : JToken.FromObject(v));
            }
            bool nuevo = Convert.ToString(grid_lista.Rows[row].UserData) == "NUEVO";
            loadcircle.Start();
            mod_apiresp x = await clscom.Api_Post(registro, "srv_rol", m_tarea + "_save", "esnuevo=" + (nuevo ? "1" : "0"), true, e_servidor.local);
            loadcircle.Stop();
            if (x.valido) { GridLista_Cargar(); }
        }

        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            int row = grid_lista.Row;
            if (row < 1) { sam3_styles.Beep(); return; }
            // A row that was never saved exists only in the grid, so it is removed locally without
            // confirmation.
            if (Convert.ToString(grid_lista.Rows[row].UserData) == "NUEVO") { grid_lista.Rows.Remove(row); return; }
            string campo = grid_lista.Cols[grid_lista.Cols.Fixed].Name;
            string valor = Convert.ToString(grid_lista[row, grid_lista.Cols.Fixed]);
            if (clscom.msgyesno("Confirme la eliminación del registro: " + valor + "?"))
            {
                // The key goes in the query as a name=value pair taken from the first editable
                // column's name and cell. The list is reloaded only when the server accepts the
                // delete.
                if ((await clscom.Api_Post(null, "srv_rol", m_tarea + "_delete", campo + "=" + valor, true, e_servidor.local)).valido) { GridLista_Cargar(); }
            }
        }

        private void cmd_salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
