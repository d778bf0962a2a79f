/*
 * Loads one menu slot (client, branch, day, meal time, option) from the srv_food service into an
 * editable grid, lets the user add lines, look up recipes by code or by F5 browsing, and clear
 * lines, then posts every grid line back. Transacc_Cargar must run first: it stores the slot keys
 * in the m_ fields, which the save later reuses, and it enables the save button only after a good
 * load. Recipe lookups run through Detalle_EncontrarReceta, reached from cell edits and from the
 * F5 browser. Row 0 of the grid is its heading, so every loop starts at row 1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// Edits the dishes of one day, meal time and option of a client's menu, opened from
    /// cate_trans_menus, which reloads that day when this returns OK. Each line is one recipe of
    /// one category (mod_cate_menus_det); a line whose recipe is cleared is sent empty.
    /// </summary>
    public partial class cate_trans_menus_data : Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();
        private long m_cliente;
        private int m_sucursal;
        /// <summary>
        /// Used only as the fechaini parameter of the save call; the load and each detail line use
        /// m_fecha.
        /// </summary>
        private DateTime m_fecha1;
        private DateTime m_fecha;
        private int m_horario;
        private int m_opcion;
        /// <summary>
        /// Set while the F5 recipe browser is open, so AfterEdit skips its lookup and the F5 path
        /// runs its own single lookup.
        /// </summary>
        private bool m_browsing;

        public cate_trans_menus_data()
        {
            InitializeComponent();
        }

        private void form_Load(object sender, EventArgs e)
        {
            // Restores the window position saved per form name on close, falling back to the
            // designer position.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void form_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form only when no grid cell editor is open, so Escape inside a
            // cell ends that edit instead of discarding the whole form.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt && grid_detalle.Editor == null)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_cancelar.PerformClick();
            }
        }

        public async void Transacc_Cargar(long cliente, int sucursal, DateTime fecha1, DateTime fecha, int horario, int opcion)
        {
            // These keys are reused unchanged by cmd_grabar_Click, so the save targets exactly the
            // slot that was loaded.
            m_cliente = cliente; m_sucursal = sucursal; m_fecha1 = fecha1; m_fecha = fecha; m_horario = horario; m_opcion = opcion;
            txt_cliente.Value = cliente;
            txt_sucursal.Value = sucursal;
            txt_fecha.Value = fecha;
            txt_opcion.Value = opcion;
            loadcircle.Start();
            try
            {
                string url = "cliente=" + cliente.ToString() + "&sucursal=" + sucursal.ToString() + "&fecha=" + fecha.ToString("yyyy-MM-dd");
                url += "&horario=" + horario.ToString() + "&opcion=" + opcion.ToString();
                mod_apiresp x = await clscom.Api_Get("srv_food", "cate_trans_menuclientes_getmenu", url, true, e_servidor.local);
                if (x.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(x.content);
                    // A missing food_horarios array becomes an empty one; if no hor_id equals the
                    // horario, the meal time box keeps its previous text.
                    foreach (JToken h in (JArray)data["food_horarios"] ?? new JArray())
                    {
                        if (Mycls.toint(h["hor_id"]) == horario) { txt_horario.Text = h["hor_descripcion"]?.ToString(); }
                    }
                    // Keeps only the heading row, so a reload never appends to old lines.
                    grid_detalle.Rows.Count = 1;
                    // A missing cate_menus_det key throws here, landing in the catch below, which
                    // leaves the save button disabled.
                    foreach (mod_cate_menus_det d in JsonConvert.DeserializeObject<List<mod_cate_menus_det>>(data["cate_menus_det"].ToString(), clscom.ApiSettingNullable()))
                    {
                        grid_detalle.AddItem("");
                        int row = grid_detalle.Rows.Count - 1;
                        grid_detalle[row, "categoria"] = d.mnud_categoria;
                        grid_detalle[row, "catdesc"] = d.rcat_descripcion;
                        grid_detalle[row, "indice"] = d.mnud_indice;
                        grid_detalle[row, "receta"] = d.mnud_receta;
                        grid_detalle[row, "descripcion"] = d.rece_descripcion;
                        grid_detalle[row, "calorias"] = d.rece_total_cal;
                        grid_detalle[row, "cantidad"] = d.mnud_cantidad;
                    }
                    // Saving becomes possible only after a valid response; a failed or invalid
                    // load leaves it disabled.
                    cmd_grabar.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            grid_detalle.Focus();
        }

        private async void Detalle_EncontrarReceta(int row)
        {
            // Convert.ToString turns an empty cell into an empty string, so Trim never sees null.
            string codigo = Convert.ToString(grid_detalle[row, "receta"]).Trim();
            // Description and calories are cleared before the call, so an empty code or a failed
            // lookup never leaves the previous recipe's data on the line.
            grid_detalle[row, "descripcion"] = "";
            grid_detalle[row, "calorias"] = 0m;
            if (codigo == "") { return; }
            mod_apiresp x = await clscom.Api_Get("srv_food", "cate_search_recetas", "id=" + codigo, true, e_servidor.local);
            if (x.valido)
            {
                mod_food_recetas r = JsonConvert.DeserializeObject<mod_food_recetas>(x.content);
                grid_detalle[row, "descripcion"] = r.recet_descripcion;
                grid_detalle[row, "calorias"] = r.recet_energia_kcal;
            }
            else
            {
                // An unknown code is wiped, so the line is saved without a recipe rather than with
                // a code that has no description.
                grid_detalle[row, "receta"] = "";
            }
        }

        private void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            // Only edits of the recipe column start a lookup; quantity and other columns are taken
            // as typed.
            if (grid_detalle.Cols[e.Col].Name == "receta" && !m_browsing) { Detalle_EncontrarReceta(e.Row); }
        }

        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 needs a data row selected; row 0 is the heading.
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Row > 0)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                m_browsing = true;
                food_lista_recetas fr = new food_lista_recetas();
                if (fr.ShowDialog() == DialogResult.OK)
                {
                    // The chosen recipe id is written first because Detalle_EncontrarReceta reads
                    // the code back from the cell.
                    grid_detalle[grid_detalle.Row, "receta"] = fr.m_return.recet_id;
                    Detalle_EncontrarReceta(grid_detalle.Row);
                }
                fr.Dispose();
                m_browsing = false;
            }
            else if (e.KeyCode == Keys.Insert)
            {
                e.Handled = true;
                // Insert adds a line the same way the Agregar button does.
                cmd_agregar.PerformClick();
            }
        }

        /// <summary>A new line takes the next index within the category of the selected line.</summary>
        private void cmd_agregar_Click(object sender, EventArgs e)
        {
            // With no data row selected the new line gets category 0 and an empty category name.
            int categoria = grid_detalle.Row > 0 ? Mycls.toint(grid_detalle[grid_detalle.Row, "categoria"]) : 0;
            string catdesc = grid_detalle.Row > 0 ? Convert.ToString(grid_detalle[grid_detalle.Row, "catdesc"]) : "";
            int indice = 0;
            // Example: selected line in category 3 with existing indices 1 and 2 gives max 2, so
            // the new line gets index 3; lines of other categories are ignored.
            for (int i = 1; i < grid_detalle.Rows.Count; i++)
            {
                if (Mycls.toint(grid_detalle[i, "categoria"]) == categoria) { indice = Math.Max(indice, Mycls.toint(grid_detalle[i, "indice"])); }
            }
            grid_detalle.AddItem("");
            int row = grid_detalle.Rows.Count - 1;
            grid_detalle[row, "categoria"] = categoria;
            grid_detalle[row, "catdesc"] = catdesc;
            grid_detalle[row, "indice"] = indice + 1;
            // The quantity starts at 0 and the cursor jumps to the recipe cell, so the user types
            // a code next.
            grid_detalle[row, "cantidad"] = 0;
            grid_detalle.Row = row;
            grid_detalle.Col = grid_detalle.Cols["receta"].Index;
            grid_detalle.Focus();
        }

        private void cmd_quitar_Click(object sender, EventArgs e)
        {
            // The line stays and is sent without a recipe, so the server clears that slot.
            if (grid_detalle.Row > 0)
            {
                grid_detalle[grid_detalle.Row, "receta"] = "";
                grid_detalle[grid_detalle.Row, "descripcion"] = "";
                grid_detalle[grid_detalle.Row, "calorias"] = 0m;
            }
            else { sam3_styles.Beep(); }
            grid_detalle.Focus();
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Every line goes into the list, including ones whose recipe was cleared, since an
            // empty recipe is how a slot is cleared on the server.
            List<mod_cate_menus_det> lista = new List<mod_cate_menus_det>();
            for (int i = 1; i < grid_detalle.Rows.Count; i++)
            {
                mod_cate_menus_det d = new mod_cate_menus_det();
                d.mnud_cliente = m_cliente;
                d.mnud_sucursal = m_sucursal;
                d.mnud_fecha = m_fecha;
                d.mnud_horario = m_horario;
                d.mnud_opcion = m_opcion;
                d.mnud_categoria = Mycls.toint(grid_detalle[i, "categoria"]);
                d.rcat_descripcion = Convert.ToString(grid_detalle[i, "catdesc"]);
                d.mnud_indice = Mycls.toint(grid_detalle[i, "indice"]);
                d.mnud_receta = Convert.ToString(grid_detalle[i, "receta"]).Trim();
                d.rece_descripcion = Convert.ToString(grid_detalle[i, "descripcion"]);
                d.rece_total_cal = Mycls.todec(grid_detalle[i, "calorias"]);
                d.mnud_cantidad = Mycls.tolng(grid_detalle[i, "cantidad"]);
                lista.Add(d);
            }
            string parametros = "cliente=" + m_cliente.ToString() + "&sucursal=" + m_sucursal.ToString() + "&fechaini=" + m_fecha1.ToString("yyyy-MM-dd");
            parametros += "&fecha=" + m_fecha.ToString("yyyy-MM-dd") + "&horario=" + m_horario.ToString() + "&opcion=" + m_opcion.ToString();
            // The button stays disabled during the post so a second click cannot send the same
            // save twice.
            cmd_grabar.Enabled = false;
            loadcircle.Start();
            mod_apiresp x = await clscom.Api_Post(lista, "srv_food", "cate_trans_menuclientes_savemenu", parametros, true, e_servidor.local);
            loadcircle.Stop();
            // Re-enabled whatever the outcome; on failure the form stays open with its lines
            // intact for another try.
            cmd_grabar.Enabled = true;
            if (x.valido)
            {
                // OK tells the calling screen to reload the day; Cancel below leaves it untouched.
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
