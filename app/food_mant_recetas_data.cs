/*
 * Edits one recipe and its ingredient lines through the srv_food service. A Transacc_ call sets
 * m_estado, loads the category and protein combos through CargarListas and, when modifying, fills
 * the header and the grid through CargarReceta. Both loads must succeed, and either one closes the
 * form when it fails. While the user edits, the grid events keep each line's amount (quantity
 * times cost) and the recipe cost in txt_costo in step. cmd_grabar_Click rebuilds the whole recipe
 * from the controls and posts it in one request. m_mustclose marks every close made by the code,
 * so FormClosing does not send it back through the cancel prompt.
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
    /// Creates and edits a recipe (food_recetas) with its ingredient lines, opened from
    /// food_mant_recetas. The recipe travels as one object: the fields of mod_food_recetas plus
    /// its lines under "food_recetas_det". food_mant_recetas_ver shows the same screen read only.
    /// </summary>
    public partial class food_mant_recetas_data : Form
    {
        /// <summary>
        /// Shared API helper for this form's requests and message boxes, also used by
        /// food_mant_recetas_ver through inheritance.
        /// </summary>
        protected sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Set by the Transacc_ entry point. It decides the esnuevo flag sent on save and the
        /// wording of the cancel prompt.
        /// </summary>
        protected e_estado m_estado;
        /// <summary>
        /// Set to true just before each Close() made by the code. While it is false, a close by the
        /// user is cancelled and handed to cmd_cancelar.
        /// </summary>
        protected bool m_mustclose;
        /// <summary>
        /// True while the F5 article picker is open, so an AfterEdit raised meanwhile on the
        /// article column does not start a server lookup of its own.
        /// </summary>
        private bool m_browsing;

        public food_mant_recetas_data()
        {
            InitializeComponent();
        }

        private void form_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // The saved position is per user and keyed by the form's Name. food_mant_recetas_ver
            // renames itself in its constructor, before Load runs, so it keeps a position of its
            // own.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close by the user goes through the cancel button, which asks first while editing.
            if (e.CloseReason == CloseReason.UserClosing && !m_mustclose)
            {
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports off-screen Left and Top, so the position is saved only
            // from a normal or maximized window.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void form_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is ignored while a grid cell editor is open, so it cancels the cell edit and
            // not the whole recipe.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt && grid_detalle.Editor == null)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt && cmd_grabar.Enabled)
            {
                // Ctrl+G saves only while cmd_grabar is enabled. That happens once the lists, and
                // when modifying also the recipe, have loaded.
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }

        /// <summary>
        /// Opens the form empty for a new recipe. The method is async void, so the caller returns
        /// before the lists arrive. If CargarListas fails, the form has already closed and nothing
        /// below runs.
        /// </summary>
        public async void Transacc_Crear()
        {
            m_estado = e_estado.e_estado_crear;
            this.Text = "Catering: Creando receta";
            if (await CargarListas())
            {
                // The recipe code can be typed only when creating. Modifying keeps it locked
                // because it is the key sent back on save.
                txt_id.Enabled = true;
                cmd_grabar.Enabled = true;
                // One blank line is added so the grid has a row ready for the first article.
                Detalle_AgregarLinea();
                txt_id.Focus();
            }
        }

        public async void Transacc_Modificar(string id)
        {
            m_estado = e_estado.e_estado_modificar;
            this.Text = "Catering: Modificando receta";
            // The lists load first because CargarReceta selects the category and protein by
            // looking up their ids in the combos. The && skips the recipe when the lists failed.
            if (await CargarListas() && await CargarReceta(id))
            {
                txt_id.Enabled = false;
                cmd_grabar.Enabled = true;
                // A Rows.Count of 1 means only the header row, that is a recipe saved without
                // lines, so a blank line is offered.
                if (grid_detalle.Rows.Count == 1) { Detalle_AgregarLinea(); }
                txt_descripcion.Focus();
            }
        }

        /// <summary>Fills the category and protein combos from the form's init task.</summary>
        protected async System.Threading.Tasks.Task<bool> CargarListas()
        {
            loadcircle.Start();
            try
            {
                // An invalid response falls past the if to the close at the end, exactly like an
                // exception.
                mod_apiresp x = await clscom.Api_Get("srv_food", "food_mant_recetas_init", "", true, e_servidor.local);
                if (x.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(x.content);
                    combo_categoria.ClearItems();
                    // A missing key yields null, the cast keeps it null, and the ?? turns it into
                    // an empty array, so the combo is left empty instead of throwing.
                    foreach (JToken c in (JArray)data["food_categorias"] ?? new JArray())
                    {
                        // Each item is "description;id", which the combo splits into two columns.
                        // For example, category 4 named SOPAS gives "SOPAS;4". The id column is
                        // hidden just below.
                        combo_categoria.AddItem(c["rcat_descripcion"] + ";" + Mycls.toint(c["rcat_id"]));
                    }
                    combo_categoria.Splits[0].DisplayColumns[1].Visible = false;
                    combo_proteina.ClearItems();
                    foreach (JToken p in (JArray)data["food_proteinas"] ?? new JArray())
                    {
                        combo_proteina.AddItem(p["prot_descripcion"] + ";" + Mycls.toint(p["prot_id"]));
                    }
                    combo_proteina.Splits[0].DisplayColumns[1].Visible = false;
                    loadcircle.Stop();
                    return true;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            // This point is reached on an invalid response or an exception. The form cannot work
            // without its lists, so it closes without asking.
            m_mustclose = true;
            Close();
            return false;
        }

        /// <summary>
        /// Fills the header controls and the line grid for recipe id from food_mant_recetas_get. On
        /// an invalid response or an exception it closes the form, as CargarListas does, and
        /// returns false.
        /// </summary>
        protected async System.Threading.Tasks.Task<bool> CargarReceta(string id)
        {
            loadcircle.Start();
            try
            {
                mod_apiresp x = await clscom.Api_Get("srv_food", "food_mant_recetas_get", "id=" + id, true, e_servidor.local);
                if (x.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(x.content);
                    mod_food_recetas r = data.ToObject<mod_food_recetas>(JsonSerializer.Create(clscom.ApiSettingNullable()));
                    txt_id.Text = r.recet_id;
                    txt_descripcion.Text = r.recet_descripcion;
                    txt_observacion.Text = r.recet_observacion;
                    // The stored id is searched in column 1, the hidden id column filled by
                    // CargarListas. An id missing from the list gives -1, which leaves no
                    // selection and is saved back as 0.
                    combo_categoria.SelectedIndex = combo_categoria.FindStringExact(r.recet_categoria.ToString(), 0, 1);
                    combo_proteina.SelectedIndex = combo_proteina.FindStringExact(r.recet_tipproteina.ToString(), 0, 1);
                    txt_tiempoprep.Value = r.recet_tiempoprep;
                    txt_preparacion.Value = r.recet_preparacion;
                    txt_kcal.Value = r.recet_energia_kcal;
                    txt_proteina.Value = r.recet_proteina_g;
                    txt_grasa.Value = r.recet_grasa_g;
                    txt_carbohid.Value = r.recet_carbohid_g;
                    txt_fibra.Value = r.recet_fibra_g;
                    txt_sodio.Value = r.recet_sodio_mg;
                    // Flags are stored as 1 or 0, and any other value loads as unchecked.
                    chk_dieta.Checked = r.recet_es_dieta == 1;
                    chk_veget.Checked = r.recet_es_veget == 1;
                    chk_organic.Checked = r.recet_es_organic == 1;
                    // Truncating to 1 keeps only the header row, so a reload never appends to
                    // lines already shown.
                    grid_detalle.Rows.Count = 1;
                    // A response without the lines key leaves the grid with just its header.
                    if (data["food_recetas_det"] != null)
                    {
                        foreach (mod_food_recetas_det d in JsonConvert.DeserializeObject<List<mod_food_recetas_det>>(data["food_recetas_det"].ToString(), clscom.ApiSettingNullable()))
                        {
                            // The article code goes in as the new row's item text. The other
                            // columns are then set by name on that last row.
                            grid_detalle.AddItem(d.recetd_articulo);
                            int row = grid_detalle.Rows.Count - 1;
                            grid_detalle[row, "descripcion"] = d.recetd_descripcion;
                            grid_detalle[row, "unidad"] = d.recetd_unidad;
                            grid_detalle[row, "cantidad"] = d.recetd_cantidad;
                            grid_detalle[row, "costo"] = d.recetd_costo;
                            grid_detalle[row, "parcial"] = d.recetd_parcial;
                            grid_detalle[row, "kcal"] = d.recetd_energia_kcal;
                            grid_detalle[row, "proteina"] = d.recetd_proteina_g;
                            grid_detalle[row, "grasa"] = d.recetd_grasa_g;
                            grid_detalle[row, "carbohid"] = d.recetd_carbohid_g;
                            grid_detalle[row, "fibra"] = d.recetd_fibra_g;
                            grid_detalle[row, "sodio"] = d.recetd_sodio_mg;
                        }
                    }
                    // The cost shown is recomputed from the loaded line amounts. recet_costo_to
                    // from the response is not put on screen.
                    Detalle_Sumatoria();
                    loadcircle.Stop();
                    return true;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            m_mustclose = true;
            Close();
            return false;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Appends a blank line with every numeric column set to 0m, so the amount arithmetic and
        /// the totals always read a number from a new row. Rows still without an article are
        /// dropped on save.
        /// </summary>
        private void Detalle_AgregarLinea()
        {
            grid_detalle.AddItem("");
            int row = grid_detalle.Rows.Count - 1;
            foreach (string c in new[] { "cantidad", "costo", "parcial", "kcal", "proteina", "grasa", "carbohid", "fibra", "sodio" }) { grid_detalle[row, c] = 0m; }
        }

        /// <summary>The recipe cost is the sum of the line amounts (quantity times cost).</summary>
        private void Detalle_Sumatoria()
        {
            decimal total = 0;
            // Row 0 is the header. For example, lines with parcial 3.0000 and 1.2500 give
            // txt_costo 4.2500.
            for (int i = 1; i < grid_detalle.Rows.Count; i++) { total += Mycls.todec(grid_detalle[i, "parcial"]); }
            txt_costo.Value = Mycls.round(total, 4);
        }

        /// <summary>
        /// Runs after each cell edit. Editing the article looks it up and fills the line, and
        /// editing quantity or cost recomputes that line's amount. The recipe total is refreshed in
        /// every case.
        /// </summary>
        private async void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            string col = grid_detalle.Cols[e.Col].Name;
            if (col == "articulo" && !m_browsing)
            {
                // Convert.ToString turns a null cell into an empty string, so a cleared cell skips
                // the lookup.
                string codigo = Convert.ToString(grid_detalle[e.Row, "articulo"]).Trim();
                if (codigo != "")
                {
                    // The code is looked up with warehouse 0. The handler resumes here after the
                    // request, so the total below is computed after the lookup has filled the
                    // cost.
                    mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_search_articulos", "art=" + codigo + "&bod=0", false, e_servidor.local);
                    if (x.valido)
                    {
                        mod_inv_articulos_mini a = JsonConvert.DeserializeObject<mod_inv_articulos_mini>(x.content);
                        Detalle_PonerArticulo(e.Row, a);
                    }
                    else
                    {
                        // An unknown code is reported and the article cell is emptied, so the line
                        // is skipped on save unless a valid code is entered.
                        clscom.msgexcl("Artículo no encontrado: " + codigo);
                        grid_detalle[e.Row, "articulo"] = "";
                    }
                }
            }
            if (col == "cantidad" || col == "costo")
            {
                // Rounded to 4 decimals, the same scale as the total. For example, quantity 2.5
                // and cost 1.2 give parcial 3.0000.
                grid_detalle[e.Row, "parcial"] = Mycls.round(Mycls.todec(grid_detalle[e.Row, "cantidad"]) * Mycls.todec(grid_detalle[e.Row, "costo"]), 4);
            }
            Detalle_Sumatoria();
        }

        /// <summary>
        /// Copies the code, description, unit and cost of the chosen article into the line, and
        /// recomputes its amount with the quantity already typed. Both the typed lookup and the F5
        /// picker use it, and the caller refreshes the total.
        /// </summary>
        private void Detalle_PonerArticulo(int row, mod_inv_articulos_mini a)
        {
            grid_detalle[row, "articulo"] = a.art_codigo;
            grid_detalle[row, "descripcion"] = a.art_descripcion;
            grid_detalle[row, "unidad"] = a.art_unidad;
            grid_detalle[row, "costo"] = a.art_costo;
            grid_detalle[row, "parcial"] = Mycls.round(Mycls.todec(grid_detalle[row, "cantidad"]) * a.art_costo, 4);
        }

        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the article picker on the current data row. AllowEditing is off in the
            // read-only view, so none of the three keys does anything there.
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Row > 0 && grid_detalle.AllowEditing)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                // The flag brackets the modal dialog and is cleared after it closes, whatever the
                // result.
                m_browsing = true;
                inv_lista_articstock frm = new inv_lista_articstock();
                frm.m_param_bodega = 0;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Only an OK result fills the line, and a cancel leaves it untouched.
                    Detalle_PonerArticulo(grid_detalle.Row, frm.m_return);
                    Detalle_Sumatoria();
                }
                frm.Dispose();
                m_browsing = false;
            }
            else if (e.KeyCode == Keys.Insert && grid_detalle.AllowEditing)
            {
                e.Handled = true;
                // Insert always appends at the end, whatever the current row, and then moves to
                // the new row.
                Detalle_AgregarLinea();
                grid_detalle.Row = grid_detalle.Rows.Count - 1;
            }
            else if (e.KeyCode == Keys.Delete && e.Control && grid_detalle.Row > 0 && grid_detalle.AllowEditing)
            {
                e.Handled = true;
                // Row > 0 keeps the header row from being removed. The total is then recomputed
                // without the deleted amount.
                grid_detalle.Rows.Remove(grid_detalle.Row);
                Detalle_Sumatoria();
            }
        }

        /// <summary>
        /// Checks the code and description, rebuilds the recipe from the controls and posts it with
        /// its lines to food_mant_recetas_save. On success the list form is refreshed and this form
        /// closes. Otherwise it stays open with the data entered.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (txt_id.Text.Trim() == "")
            {
                clscom.msgexcl("Debe ingresar el código de la receta.");
                txt_id.Focus();
                return;
            }
            if (txt_descripcion.Text.Trim() == "")
            {
                clscom.msgexcl("Debe ingresar la descripción de la receta.");
                txt_descripcion.Focus();
                return;
            }

            mod_food_recetas r = new mod_food_recetas();
            r.recet_id = txt_id.Text.Trim();
            r.recet_descripcion = txt_descripcion.Text.Trim();
            r.recet_observacion = txt_observacion.Text.Trim();
            // The id comes from the hidden column 1 of the selected item. With nothing selected,
            // the recipe is saved with 0 and an empty description.
            r.recet_categoria = combo_categoria.SelectedIndex < 0 ? 0 : Mycls.toint(combo_categoria.Columns[1].CellValue(combo_categoria.SelectedIndex));
            r.rcat_descripcion = combo_categoria.SelectedIndex < 0 ? "" : combo_categoria.Text;
            r.recet_tipproteina = combo_proteina.SelectedIndex < 0 ? 0 : Mycls.toint(combo_proteina.Columns[1].CellValue(combo_proteina.SelectedIndex));
            r.prot_descripcion = combo_proteina.SelectedIndex < 0 ? "" : combo_proteina.Text;
            r.recet_tiempoprep = Mycls.todate(txt_tiempoprep.Value);
            r.recet_preparacion = Mycls.todec(txt_preparacion.Value);
            // The cost saved is the one Detalle_Sumatoria last put in txt_costo.
            r.recet_costo_to = Mycls.todec(txt_costo.Value);
            r.recet_energia_kcal = Mycls.todec(txt_kcal.Value);
            r.recet_proteina_g = Mycls.todec(txt_proteina.Value);
            r.recet_grasa_g = Mycls.todec(txt_grasa.Value);
            r.recet_carbohid_g = Mycls.todec(txt_carbohid.Value);
            r.recet_fibra_g = Mycls.todec(txt_fibra.Value);
            r.recet_sodio_mg = Mycls.todec(txt_sodio.Value);
            r.recet_es_dieta = chk_dieta.Checked ? 1 : 0;
            r.recet_es_veget = chk_veget.Checked ? 1 : 0;
            r.recet_es_organic = chk_organic.Checked ? 1 : 0;

            List<mod_food_recetas_det> det = new List<mod_food_recetas_det>();
            for (int i = 1; i < grid_detalle.Rows.Count; i++)
            {
                // Lines without an article code, such as the blank line added on open, are not
                // sent.
                if (Convert.ToString(grid_detalle[i, "articulo"]).Trim() == "") { continue; }
                mod_food_recetas_det d = new mod_food_recetas_det();
                // Every line carries the recipe code, which ties it to its header.
                d.recetd_id = r.recet_id;
                d.recetd_articulo = Convert.ToString(grid_detalle[i, "articulo"]).Trim();
                d.recetd_descripcion = Convert.ToString(grid_detalle[i, "descripcion"]);
                d.recetd_unidad = Convert.ToString(grid_detalle[i, "unidad"]);
                d.recetd_cantidad = Mycls.todec(grid_detalle[i, "cantidad"]);
                d.recetd_costo = Mycls.todec(grid_detalle[i, "costo"]);
                d.recetd_parcial = Mycls.todec(grid_detalle[i, "parcial"]);
                d.recetd_energia_kcal = Mycls.todec(grid_detalle[i, "kcal"]);
                d.recetd_proteina_g = Mycls.todec(grid_detalle[i, "proteina"]);
                d.recetd_grasa_g = Mycls.todec(grid_detalle[i, "grasa"]);
                d.recetd_carbohid_g = Mycls.todec(grid_detalle[i, "carbohid"]);
                d.recetd_fibra_g = Mycls.todec(grid_detalle[i, "fibra"]);
                d.recetd_sodio_mg = Mycls.todec(grid_detalle[i, "sodio"]);
                det.Add(d);
            }
            JObject post = JObject.FromObject(r);
            // The lines travel inside the same JSON object as the header, under
            // "food_recetas_det", the key CargarReceta reads back.
            post["food_recetas_det"] = JArray.FromObject(det);

            // The button stays disabled while the request runs, so a second click or Ctrl+G cannot
            // post the recipe twice.
            cmd_grabar.Enabled = false;
            loadcircle.Start();
            // esnuevo is 1 when creating and 0 when modifying.
            mod_apiresp x = await clscom.Api_Post(post, "srv_food", "food_mant_recetas_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
            loadcircle.Stop();
            cmd_grabar.Enabled = true;
            if (x.valido)
            {
                // The list form is looked up by name and refreshed only if it is still open.
                var lista = (food_mant_recetas)sam3_core.FormaGetObj("food_mant_recetas");
                if (lista != null) { lista.grid_lista_Cargar(true); }
                m_mustclose = true;
                Close();
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // The question is asked only while cmd_grabar is visible. The read-only view hides it,
            // so there the form closes at once. Answering no keeps the form open.
            if (cmd_grabar.Visible && !clscom.msgyesno("Cancelar " + (m_estado == e_estado.e_estado_crear ? "la creación" : "la modificación") + " de la receta?")) { return; }
            m_mustclose = true;
            Close();
        }
    }
}
