/*
 * Charges one saved purchase's costs to an import. Transacc_Modificar must run after construction:
 * it loads the purchase header and any expense lines already stored, and only then turns on
 * Grabar. The user picks the import with F5 and edits cost items in the grid, where F5 on the
 * Rubro column opens the cost item list. Every grid edit or deletion calls Sumatoria, which
 * rebuilds each row's total and txt_total. Saving first deletes the purchase's stored expenses on
 * the server, then posts the lines that still have content, so saving an empty grid just clears
 * them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// Charges a saved purchase to an import as its expenses (mod_comp_impgastos): the import, and
    /// the value and VAT of each cost item. Saving replaces the expenses this purchase had.
    /// </summary>
    public class comp_trans_compras_data_rubimp : Form
    {
        /// <summary>
        /// All server calls and message boxes in this form go through this one instance.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1TextBox txt_comp_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_comp_numero;
        internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_total_factura;
        internal C1.Win.C1Input.C1TextBox txt_imp_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_imp_numero;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_gastos;
        internal C1.Win.C1Input.C1NumericEdit txt_total;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;

        public comp_trans_compras_data_rubimp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid column keys "rubro", "nombre", "valor", "iva" and "total" are the names the
        /// grid indexers below use, so renaming a key here breaks those lookups.
        /// </summary>
        private void InitializeComponent()
        {
            txt_comp_tipo = new C1.Win.C1Input.C1TextBox();
            txt_comp_numero = new C1.Win.C1Input.C1NumericEdit();
            txt_proveedor_nombre = new C1.Win.C1Input.C1TextBox();
            txt_total_factura = new C1.Win.C1Input.C1NumericEdit();
            txt_imp_tipo = new C1.Win.C1Input.C1TextBox();
            txt_imp_numero = new C1.Win.C1Input.C1NumericEdit();
            grid_gastos = new C1.Win.C1FlexGrid.C1FlexGrid();
            txt_total = new C1.Win.C1Input.C1NumericEdit();
            loadcircle = new tormerix.sam_spinner();
            cmd_grabar = new tormerix.sam_button();
            cmd_cancelar = new tormerix.sam_button();
            SuspendLayout();
            comp_ui.Lbl(this, "#Transacción:", 6, 6);
            comp_ui.Put(this, txt_comp_tipo, "txt_comp_tipo", 100, 6, 36).Enabled = false;
            comp_ui.Put(this, txt_comp_numero, "txt_comp_numero", 140, 6, 80).Enabled = false;
            comp_ui.Put(this, loadcircle, "loadcircle", 560, 2, 36, 36);
            comp_ui.Lbl(this, "Proveedor:", 6, 30);
            comp_ui.Put(this, txt_proveedor_nombre, "txt_proveedor_nombre", 100, 30, 330).Enabled = false;
            comp_ui.Lbl(this, "Total:", 436, 30, 50);
            comp_ui.Put(this, txt_total_factura, "txt_total_factura", 490, 30, 106).Enabled = false;
            comp_ui.Lbl(this, "Importación:", 6, 54);
            comp_ui.Put(this, txt_imp_tipo, "txt_imp_tipo", 100, 54, 36).Enabled = false;
            comp_ui.Put(this, txt_imp_numero, "txt_imp_numero", 140, 54, 80);
            comp_ui.Put(this, grid_gastos, "grid_gastos", 6, 80, 590, 220);
            comp_ui.Columnas(grid_gastos, "rubro:Rubro:S:70", "nombre:Descripción:S:270:r", "valor:Valor:N:80", "iva:IVA:N:70", "total:Total:N:90:r");
            comp_ui.Lbl(this, "Total gastos:", 400, 306, 86);
            comp_ui.Put(this, txt_total, "txt_total", 490, 306, 106).Enabled = false;
            comp_ui.Btn(this, cmd_grabar, "cmd_grabar", tormerix.SamIcon.save, "Grabar", "CTRL-G", 6, 306);
            comp_ui.Btn(this, cmd_cancelar, "cmd_cancelar", tormerix.SamIcon.cancel, "Cancelar", "ESC", 102, 306);
            cmd_grabar.Enabled = false;
            txt_imp_numero.KeyDown += txt_imp_numero_KeyDown;
            grid_gastos.KeyDown += grid_gastos_KeyDown;
            grid_gastos.AfterEdit += grid_gastos_AfterEdit;
            cmd_grabar.Click += cmd_grabar_Click;
            cmd_cancelar.Click += (s, e) => Close();
            ClientSize = new System.Drawing.Size(602, 346);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            KeyPreview = true;
            Name = "comp_trans_compras_data_rubimp";
            Text = "Compras: Gastos de importación de la compra (F5 busca)";
            Load += (s, e) => loadcircle.Stop();
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape && grid_gastos.Editor == null) { e.Handled = true; cmd_cancelar.PerformClick(); }
                else if (e.KeyCode == Keys.G && e.Control && cmd_grabar.Enabled) { e.Handled = true; cmd_grabar.PerformClick(); }
            };
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs two GETs with the same query; for tipo "CO" and numero 15 the query is
        /// "tipo=CO&amp;num=15". Because the method is async void, callers cannot await it, and any
        /// thrown error shows a message and closes the form.
        /// </summary>
        public async void Transacc_Modificar(string tipo, long numero)
        {
            txt_comp_tipo.Text = tipo;
            txt_comp_numero.Value = numero;
            loadcircle.Start();
            try
            {
                string q = "tipo=" + tipo + "&num=" + numero.ToString();
                mod_apiresp resp = await clscom.Api_Get("srv_comp", "comp_trans_compras_data_ver", q, true, e_servidor.local);
                if (!resp.valido) { Close(); return; }
                // Takes the first element of the comp_compra_head array; if the array is empty,
                // the indexing below throws and the catch closes the form.
                JToken head = JObject.Parse(resp.content)["comp_compra_head"].First;
                txt_proveedor_nombre.Text = Convert.ToString(head["comph_prov_nom"]);
                txt_total_factura.Value = Mycls.todec(head["comph_total_compra"]);
                // Keeps only the header row, so loading again does not duplicate lines.
                grid_gastos.Rows.Count = 1;
                // If this second call fails, the form still opens with an empty grid so new
                // expenses can be entered.
                resp = await clscom.Api_Get("srv_comp", "comp_trans_compras_data_rubimp_get", q, true, e_servidor.local);
                if (resp.valido)
                {
                    // A missing or non-array comp_impgastos gives an empty loop. Each row
                    // overwrites the import fields, so the last row read sets the import shown.
                    foreach (JToken g in JObject.Parse(resp.content)["comp_impgastos"] as JArray ?? new JArray())
                    {
                        txt_imp_tipo.Text = Convert.ToString(g["gast_tipo"]);
                        txt_imp_numero.Value = Mycls.tolng(g["gast_numero"]);
                        // The tab-separated text fills the first two columns (rubro, nombre); the
                        // numeric cells are then set by key.
                        grid_gastos.AddItem(Convert.ToString(g["gast_rubro"]) + "\t" + Convert.ToString(g["rub_nombre"]));
                        grid_gastos[grid_gastos.Rows.Count - 1, "valor"] = Mycls.todec(g["gast_valor"]);
                        grid_gastos[grid_gastos.Rows.Count - 1, "iva"] = Mycls.todec(g["gast_iva"]);
                        grid_gastos[grid_gastos.Rows.Count - 1, "total"] = Mycls.todec(g["gast_total"]);
                    }
                }
                // The blank trailing row is where the user types the next cost item.
                grid_gastos.AddItem("");
                Sumatoria();
                cmd_grabar.Enabled = true;
                txt_imp_numero.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                Close();
            }
            loadcircle.Stop();
        }

        private void Sumatoria()
        {
            decimal total = 0;
            // Starts at 1 to skip the header row. The total is always valor + iva, so a typed
            // total is overwritten. Example: rows 100+12 and 50+0 give 112 and 50, and txt_total
            // 162.
            for (int i = 1; i < grid_gastos.Rows.Count; i++)
            {
                grid_gastos[i, "total"] = Mycls.todec(grid_gastos[i, "valor"]) + Mycls.todec(grid_gastos[i, "iva"]);
                total += Mycls.todec(grid_gastos[i, "total"]);
            }
            txt_total.Value = total;
        }

        /// <summary>
        /// F5 opens the import list and copies the chosen type and number only on OK; other keys go
        /// to sam3_core.KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_imp_numero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                e.Handled = true;
                comp_lista_importaciones f = new comp_lista_importaciones();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    txt_imp_tipo.Text = f.m_return_tipo;
                    txt_imp_numero.Value = f.m_return_numero;
                }
                f.Dispose();
                return;
            }
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void grid_gastos_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 acts only on a data row in the Rubro column. Picking an item on the last row adds
            // a fresh blank row.
            if (e.KeyCode == Keys.F5 && grid_gastos.Row > 0 && grid_gastos.Col == grid_gastos.Cols["rubro"].Index)
            {
                e.Handled = true;
                comp_lista_rubrosimport f = new comp_lista_rubrosimport();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    grid_gastos[grid_gastos.Row, "rubro"] = f.m_return_id;
                    grid_gastos[grid_gastos.Row, "nombre"] = f.m_return_desc;
                    if (grid_gastos.Row == grid_gastos.Rows.Count - 1) grid_gastos.AddItem("");
                }
                f.Dispose();
            }
            else if (e.KeyCode == Keys.Delete && e.Control && grid_gastos.Row > 0)
            {
                e.Handled = true;
                // Ctrl+Delete removes the current row. If only the header is left, a blank entry
                // row is added back before the totals are recomputed.
                grid_gastos.RemoveItem(grid_gastos.Row);
                if (grid_gastos.Rows.Count == 1) grid_gastos.AddItem("");
                Sumatoria();
            }
        }

        private void grid_gastos_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Filling rubro on the last row opens a new blank row; every edit re-sums.
            if (e.Col == grid_gastos.Cols["rubro"].Index && e.Row == grid_gastos.Rows.Count - 1 && !Mycls.isstrnullempty(grid_gastos[e.Row, "rubro"])) grid_gastos.AddItem("");
            Sumatoria();
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Recomputes first, so the saved totals are exactly valor + iva.
            Sumatoria();
            List<mod_comp_impgastos> gastos = new List<mod_comp_impgastos>();
            for (int i = 1; i < grid_gastos.Rows.Count; i++)
            {
                // Skips rows with no rubro or a zero total, which always includes the blank entry
                // row.
                if (Mycls.isstrnullempty(grid_gastos[i, "rubro"]) || Mycls.todec(grid_gastos[i, "total"]) == 0) continue;
                gastos.Add(new mod_comp_impgastos
                {
                    gast_tipo = txt_imp_tipo.Text,
                    gast_numero = Mycls.tolng(txt_imp_numero.Value),
                    gast_trn_tipo = txt_comp_tipo.Text,
                    gast_trn_numero = Mycls.tolng(txt_comp_numero.Value),
                    gast_rubro = grid_gastos[i, "rubro"].ToString(),
                    rub_nombre = Convert.ToString(grid_gastos[i, "nombre"]),
                    gast_valor = Mycls.round(grid_gastos[i, "valor"], 2),
                    gast_iva = Mycls.round(grid_gastos[i, "iva"], 2),
                    gast_total = Mycls.round(grid_gastos[i, "total"], 2)
                });
            }
            // An import is required only when there is at least one line to save.
            if (gastos.Count > 0 && Mycls.tolng(txt_imp_numero.Value) <= 0) { clscom.msgexcl("Seleccione la importación."); return; }
            // Expenses may equal the purchase total but not exceed it; with a purchase of 1000,
            // expenses of 1000.01 are refused.
            if (Mycls.todec(txt_total.Value) > Mycls.todec(txt_total_factura.Value)) { clscom.msgexcl("Los gastos pasan el total de la compra."); return; }
            // Disabled while saving so a second click cannot start another save.
            cmd_grabar.Enabled = false;
            loadcircle.Start();
            string q = "tipo=" + txt_comp_tipo.Text + "&num=" + Mycls.tolng(txt_comp_numero.Value).ToString();
            // The expenses this purchase had are removed first; none is not an error.
            await clscom.Api_Post(null, "srv_comp", "comp_trans_compras_data_rubimp_del", q, false, e_servidor.local);
            // With no lines, a valid response is built locally, so the form reports success and
            // closes after the delete alone.
            mod_apiresp resp = gastos.Count == 0 ? new mod_apiresp { valido = true } : await clscom.Api_Post(gastos, "srv_comp", "comp_trans_compras_data_rubimp_save", q, true, e_servidor.local);
            loadcircle.Stop();
            if (resp.valido)
            {
                clscom.msgexcl("Gastos de importación grabados.");
                Close();
                return;
            }
            // Re-enabled only when the save was refused, so the user can try again.
            cmd_grabar.Enabled = true;
        }
    }
}
