/*
 * Creates or edits one purchase order, or shows it read-only, then sends it to the srv_comp
 * service. One of Transacc_Crear, Transacc_Modificar or Transacc_Consultar must be called first:
 * it sets m_estado, loads the server config and/or the saved order, and decides whether saving is
 * allowed. Lookups for supplier, warehouse and articles fill the header fields and the detail
 * grid. Every grid change runs Sumatoria, which rewrites each line's partial and the four total
 * boxes. cmd_grabar_Click rebuilds the order from the grid and totals and posts it as new or
 * modified according to m_estado.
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
    /// Creates, modifies or shows one purchase order (grp_comp_ordenes, type ORD): supplier,
    /// destination warehouse, dates and concept, and its lines of article, quantity, unit cost,
    /// discount and VAT. comp_trans_imports_data is this form for imports (type IMP) and
    /// comp_trans_ordenes_ver shows an order read only.
    /// </summary>
    public class comp_trans_ordenes_data : Form
    {
        /// <summary>
        /// Type code written into the header and every line on save; derived forms can replace it
        /// together with m_task.
        /// </summary>
        protected string m_tipo = "ORD";
        /// <summary>
        /// Prefix of every server task name: suffixes _init, _mod, _ver, _save and _cancel are
        /// appended to it.
        /// </summary>
        protected string m_task = "comp_trans_ordenes_data";
        private e_estado m_estado;
        /// <summary>
        /// Set by every code path that closes the form on purpose, so FormClosing lets that close
        /// through instead of rerouting it to cancel.
        /// </summary>
        private bool m_mustclose;
        private string m_permiso_proveedor = "";
        /// <summary>
        /// Holds the loaded header in modify and view mode; on save it is overwritten field by
        /// field and posted.
        /// </summary>
        private mod_comp_ordenhead m_head = new mod_comp_ordenhead();
        private sam3_apiclass clscom = new sam3_apiclass();
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1TextBox txt_comp_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_comp_numero;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1DateEdit txt_fechallegada;
        internal C1.Win.C1Input.C1NumericEdit txt_proveedor;
        internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_bodega;
        internal C1.Win.C1Input.C1TextBox txt_bodega_desc;
        internal C1.Win.C1Input.C1TextBox txt_referencia;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1Input.C1NumericEdit txt_subtotal;
        internal C1.Win.C1Input.C1NumericEdit txt_descuento;
        internal C1.Win.C1Input.C1NumericEdit txt_iva;
        internal C1.Win.C1Input.C1NumericEdit txt_total;
        internal Label label_estado;
        internal tormerix.sam_spinner loadcircle;
        protected tormerix.sam_button cmd_grabar;
        protected tormerix.sam_button cmd_cancelar;

        /// <summary>
        /// Only builds the controls; the form stays empty and cannot save until one of the
        /// Transacc_ methods runs.
        /// </summary>
        public comp_trans_ordenes_data()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The detail grid column keys, such as cantidad, costo and parcial, are the names every
        /// other method uses to read and write cells.
        /// </summary>
        private void InitializeComponent()
        {
            txt_comp_tipo = new C1.Win.C1Input.C1TextBox();
            txt_comp_numero = new C1.Win.C1Input.C1NumericEdit();
            txt_fecha = new C1.Win.C1Input.C1DateEdit();
            txt_fechallegada = new C1.Win.C1Input.C1DateEdit();
            txt_proveedor = new C1.Win.C1Input.C1NumericEdit();
            txt_proveedor_nombre = new C1.Win.C1Input.C1TextBox();
            txt_bodega = new C1.Win.C1Input.C1NumericEdit();
            txt_bodega_desc = new C1.Win.C1Input.C1TextBox();
            txt_referencia = new C1.Win.C1Input.C1TextBox();
            txt_concepto = new C1.Win.C1Input.C1TextBox();
            grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            txt_subtotal = new C1.Win.C1Input.C1NumericEdit();
            txt_descuento = new C1.Win.C1Input.C1NumericEdit();
            txt_iva = new C1.Win.C1Input.C1NumericEdit();
            txt_total = new C1.Win.C1Input.C1NumericEdit();
            label_estado = new Label();
            loadcircle = new tormerix.sam_spinner();
            cmd_grabar = new tormerix.sam_button();
            cmd_cancelar = new tormerix.sam_button();
            SuspendLayout();
            comp_ui.Lbl(this, "#Transacción:", 6, 6);
            comp_ui.Put(this, txt_comp_tipo, "txt_comp_tipo", 100, 6, 36).Enabled = false;
            comp_ui.Put(this, txt_comp_numero, "txt_comp_numero", 140, 6, 80).Enabled = false;
            comp_ui.Put(this, label_estado, "label_estado", 400, 6, 300).Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold);
            comp_ui.Put(this, loadcircle, "loadcircle", 760, 2, 36, 36);
            comp_ui.Lbl(this, "Fecha:", 6, 30);
            comp_ui.Put(this, txt_fecha, "txt_fecha", 100, 30, 90);
            comp_ui.Lbl(this, "F. llegada:", 200, 30, 70);
            comp_ui.Put(this, txt_fechallegada, "txt_fechallegada", 274, 30, 90);
            comp_ui.Lbl(this, "Proveedor:", 6, 54);
            comp_ui.Put(this, txt_proveedor, "txt_proveedor", 100, 54, 70);
            comp_ui.Put(this, txt_proveedor_nombre, "txt_proveedor_nombre", 174, 54, 400).Enabled = false;
            comp_ui.Lbl(this, "Bodega destino:", 6, 78);
            comp_ui.Put(this, txt_bodega, "txt_bodega", 100, 78, 50);
            comp_ui.Put(this, txt_bodega_desc, "txt_bodega_desc", 154, 78, 220).Enabled = false;
            comp_ui.Lbl(this, "Referencia:", 384, 78, 70);
            comp_ui.Put(this, txt_referencia, "txt_referencia", 458, 78, 338);
            comp_ui.Lbl(this, "Concepto:", 6, 102);
            comp_ui.Put(this, txt_concepto, "txt_concepto", 100, 102, 696);
            comp_ui.Put(this, grid_detalle, "grid_detalle", 6, 128, 790, 250);
            comp_ui.Columnas(grid_detalle, "articulo:Artículo:S:100", "descripcion:Descripción:S:260:r", "cantidad:Cantidad:N:75", "costo:Costo unit.:N:85",
                "descuento:Descuento:N:75", "prc_iva:% IVA:N:50", "parcial:Parcial:N:95:r", "unidad:unidad:S:0:h", "manstock:manstock:I:0:h");
            comp_ui.Lbl(this, "Subtotal:", 590, 384, 90);
            comp_ui.Put(this, txt_subtotal, "txt_subtotal", 684, 384, 112).Enabled = false;
            comp_ui.Lbl(this, "Descuento:", 590, 408, 90);
            comp_ui.Put(this, txt_descuento, "txt_descuento", 684, 408, 112).Enabled = false;
            comp_ui.Lbl(this, "IVA:", 590, 432, 90);
            comp_ui.Put(this, txt_iva, "txt_iva", 684, 432, 112).Enabled = false;
            comp_ui.Lbl(this, "Total:", 590, 456, 90);
            comp_ui.Put(this, txt_total, "txt_total", 684, 456, 112).Enabled = false;
            comp_ui.Btn(this, cmd_grabar, "cmd_grabar", tormerix.SamIcon.save, "Grabar", "CTRL-G", 6, 384);
            comp_ui.Btn(this, cmd_cancelar, "cmd_cancelar", tormerix.SamIcon.cancel, "Cancelar", "ESC", 102, 384);
            cmd_grabar.Enabled = false;
            txt_concepto.CharacterCasing = CharacterCasing.Upper;
            txt_referencia.CharacterCasing = CharacterCasing.Upper;
            txt_proveedor.KeyDown += txt_proveedor_KeyDown;
            txt_proveedor.Validated += txt_proveedor_Validated;
            txt_bodega.KeyDown += txt_bodega_KeyDown;
            txt_bodega.Validated += txt_bodega_Validated;
            foreach (Control c in new Control[] { txt_fecha, txt_fechallegada, txt_referencia, txt_concepto }) c.KeyDown += (s, e) => sam3_core.KeysProcessEvent(s, e, true);
            grid_detalle.KeyDown += grid_detalle_KeyDown;
            grid_detalle.AfterEdit += grid_detalle_AfterEdit;
            cmd_grabar.Click += cmd_grabar_Click;
            cmd_cancelar.Click += cmd_cancelar_Click;
            ClientSize = new System.Drawing.Size(802, 484);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            KeyPreview = true;
            Name = "comp_trans_ordenes_data";
            Text = "Compras: Orden de compra";
            Load += (s, e) => { loadcircle.Stop(); Left = sam3_core.GetSettingUsrInt(Name, "left", Left); Top = sam3_core.GetSettingUsrInt(Name, "top", Top); };
            FormClosed += (s, e) => { if (WindowState != FormWindowState.Minimized) { sam3_core.SaveSettingUsrInt(Name, "left", Left); sam3_core.SaveSettingUsrInt(Name, "top", Top); } };
            FormClosing += (s, e) => { if (e.CloseReason == CloseReason.UserClosing && !m_mustclose) { e.Cancel = true; cmd_cancelar.PerformClick(); } };
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape && grid_detalle.Editor == null) { e.Handled = true; if (grid_detalle.Focused) txt_concepto.Focus(); else cmd_cancelar.PerformClick(); }
                else if (e.KeyCode == Keys.G && e.Control && cmd_grabar.Enabled) { e.Handled = true; cmd_grabar.PerformClick(); }
            };
            ResumeLayout(false);
        }

        /// <summary>
        /// Disposes the components container when present, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns false when the server call is not valid, and the caller then closes the form.
        /// Otherwise it sets both dates to the server's current date and the warehouse to its
        /// default.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> CargarInit()
        {
            mod_apiresp resp = await clscom.Api_Get("srv_comp", m_task + "_init", "", true, e_servidor.local);
            if (!resp.valido) return false;
            // Only the first element of the config array is read.
            JToken cfg = JObject.Parse(resp.content)["config"].First;
            m_permiso_proveedor = Convert.ToString(cfg["PERMISO_PROVEEDOR"]);
            txt_fecha.Value = Mycls.todate(cfg["FECHAACTUAL"]);
            txt_fechallegada.Value = Mycls.todate(cfg["FECHAACTUAL"]);
            txt_bodega.Value = Mycls.toint(cfg["BODEGA_DEFAULT"]);
            // Because -1 differs from the default warehouse number, the Tag comparison in
            // txt_bodega_Validated fails and the lookup runs, filling the warehouse name.
            txt_bodega.Tag = -1;
            txt_bodega_Validated(txt_bodega, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// Any failure, including an invalid init response, closes the form with m_mustclose set so
        /// FormClosing does not intercept the close.
        /// </summary>
        public async void Transacc_Crear()
        {
            loadcircle.Start();
            try
            {
                if (!await CargarInit()) { m_mustclose = true; Close(); return; }
                txt_comp_tipo.Text = m_tipo;
                label_estado.Text = "* Creando *";
                m_estado = e_estado.e_estado_crear;
                // Row 0 is the header row, so this clears all detail lines; the single empty row
                // added next is where the first article is typed.
                grid_detalle.Rows.Count = 1;
                grid_detalle.AddItem("");
                cmd_grabar.Enabled = true;
                txt_proveedor.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                m_mustclose = true;
                Close();
            }
            loadcircle.Stop();
        }

        public async void Transacc_Modificar(string tipo, long numero)
        {
            loadcircle.Start();
            try
            {
                // The init defaults load first and Cargar then overwrites them with the saved
                // order; in the reverse order the saved dates and warehouse would be lost.
                if (!await CargarInit() || !await Cargar("_mod", tipo, numero)) { m_mustclose = true; Close(); return; }
                // Adds a trailing empty row after the loaded lines so new articles can be entered.
                grid_detalle.AddItem("");
                label_estado.Text = "* Modificando *";
                m_estado = e_estado.e_estado_modificar;
                cmd_grabar.Enabled = true;
                txt_concepto.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                m_mustclose = true;
                Close();
            }
            loadcircle.Stop();
        }

        /// <summary>Shows a saved order with every input disabled.</summary>
        public async void Transacc_Consultar(string tipo, long numero)
        {
            loadcircle.Start();
            try
            {
                // m_estado is set before loading so cmd_cancelar_Click never calls the _cancel
                // task for a viewed order.
                m_estado = e_estado.e_estado_consulta;
                cmd_grabar.Visible = false;
                cmd_cancelar.Text = "Cerrar";
                // Inputs are disabled before the data arrives, and CargarInit is not called in
                // this mode.
                foreach (Control c in Controls) if (c is C1.Win.C1Input.C1TextBox) c.Enabled = false;
                grid_detalle.AllowEditing = false;
                if (!await Cargar("_ver", tipo, numero)) { m_mustclose = true; Close(); return; }
                label_estado.Text = m_head.ordenh_anulado == 1 ? "* Transacción anulada *" : "* Consultando *";
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Returns false on an invalid response. Otherwise it fills the header controls from the
        /// first comp_ordenhead element and loads one grid row per comp_ordendet entry. The sufijo
        /// decides whether the _mod or the _ver task is read.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> Cargar(string sufijo, string tipo, long numero)
        {
            mod_apiresp resp = await clscom.Api_Get("srv_comp", m_task + sufijo, "tipo=" + tipo + "&num=" + numero.ToString(), true, e_servidor.local);
            if (!resp.valido) return false;
            JObject data = JObject.Parse(resp.content);
            m_head = JsonConvert.DeserializeObject<mod_comp_ordenhead>(data["comp_ordenhead"].First.ToString(), clscom.ApiSettingNullable());
            List<mod_comp_ordendet> det = JsonConvert.DeserializeObject<List<mod_comp_ordendet>>(data["comp_ordendet"].ToString(), clscom.ApiSettingNullable());
            txt_comp_tipo.Text = m_head.ordenh_tipo;
            txt_comp_numero.Value = m_head.ordenh_numero;
            // Dates are only assigned when valid, so the controls otherwise keep their current
            // value.
            if (Mycls.isdatevalid(m_head.ordenh_fecha)) txt_fecha.Value = m_head.ordenh_fecha;
            if (Mycls.isdatevalid(m_head.ordenh_fllegada)) txt_fechallegada.Value = m_head.ordenh_fllegada;
            txt_proveedor.Value = m_head.ordenh_proveedor;
            // Setting each Tag to the loaded number makes the later Validated handlers see no
            // change, so the supplier and warehouse are not looked up again.
            txt_proveedor.Tag = m_head.ordenh_proveedor;
            txt_proveedor_nombre.Text = m_head.ordenh_prov_nombre;
            txt_bodega.Value = m_head.ordenh_bodegadest;
            txt_bodega.Tag = m_head.ordenh_bodegadest;
            txt_bodega_desc.Text = m_head.bod_nombre;
            txt_referencia.Text = m_head.ordenh_referencia;
            txt_concepto.Text = m_head.ordenh_concepto;
            grid_detalle.Rows.Count = 1;
            foreach (mod_comp_ordendet d in det)
            {
                // The tab splits the text across the first two columns, articulo and descripcion;
                // the remaining cells are set by key on the new last row.
                grid_detalle.AddItem(d.ordend_articulo + "\t" + d.ordend_desc_art);
                int r = grid_detalle.Rows.Count - 1;
                grid_detalle[r, "cantidad"] = d.ordend_cantidad;
                grid_detalle[r, "costo"] = d.ordend_valor_unit;
                grid_detalle[r, "descuento"] = d.ordend_descuento;
                grid_detalle[r, "prc_iva"] = d.ordend_prc_iva;
                grid_detalle[r, "unidad"] = d.ordend_unidad;
                grid_detalle[r, "manstock"] = d.art_manstock;
            }
            Sumatoria();
            return true;
        }

        /// <summary>
        /// Walks every data row, including empty ones, which contribute zero. Each line's gross
        /// amount is quantity times cost rounded to 2 places, and parcial is that gross minus the
        /// discount. For example, 3 × 12.50 gives a gross of 37.50; with a discount of 2 and 12%
        /// VAT, parcial is 35.50 and VAT is 4.26, so the total is 37.50 − 2 + 4.26 = 39.76.
        /// </summary>
        private void Sumatoria()
        {
            decimal subtotal = 0, descuento = 0, iva = 0;
            for (int i = 1; i < grid_detalle.Rows.Count; i++)
            {
                decimal bruto = Mycls.round(Mycls.todec(grid_detalle[i, "cantidad"]) * Mycls.todec(grid_detalle[i, "costo"]), 2);
                decimal desc = Mycls.round(grid_detalle[i, "descuento"], 2);
                grid_detalle[i, "parcial"] = bruto - desc;
                // The subtotal adds up gross amounts before discount, because the discounts are
                // subtracted separately in the total.
                subtotal += bruto;
                descuento += desc;
                // VAT is rounded per line and then summed, the same formula cmd_grabar_Click uses
                // for each line's ordend_valor_iva.
                iva += Mycls.round((bruto - desc) * Mycls.todec(grid_detalle[i, "prc_iva"]) / 100m, 2);
            }
            txt_subtotal.Value = subtotal;
            txt_descuento.Value = descuento;
            txt_iva.Value = iva;
            txt_total.Value = subtotal - descuento + iva;
        }

        /// <summary>
        /// The Tag holds the last number checked, so the search only runs when the value changed. A
        /// supplier that is not found resets the number to 0 and clears the name.
        /// </summary>
        private async void txt_proveedor_Validated(object sender, EventArgs e)
        {
            if (Mycls.tolng(txt_proveedor.Tag) == Mycls.tolng(txt_proveedor.Value)) return;
            var prov = await clscom.Search_Proveedor(txt_proveedor.Value, "", true, false);
            txt_proveedor.Value = prov.encontrado == 1 ? prov.prov_num : 0;
            txt_proveedor_nombre.Text = prov.encontrado == 1 ? prov.prov_nombre : "";
            txt_proveedor.Tag = Mycls.tolng(txt_proveedor.Value);
        }

        /// <summary>
        /// F5 opens the supplier list, filtered by the permission read in CargarInit; choosing one
        /// fills the number, name and Tag. Other keys go to the Enter-only handler.
        /// </summary>
        private void txt_proveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                e.Handled = true;
                cxp_lista_proveedores f = new cxp_lista_proveedores();
                f.m_param_permiso = m_permiso_proveedor;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    txt_proveedor.Value = f.m_proveedor.prov_num;
                    txt_proveedor_nombre.Text = f.m_proveedor.prov_nombre;
                    txt_proveedor.Tag = f.m_proveedor.prov_num;
                }
                f.Dispose();
                return;
            }
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Same cached-Tag check as the supplier: an unknown warehouse becomes 0 with an empty
        /// description.
        /// </summary>
        private async void txt_bodega_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_bodega.Tag) == Mycls.toint(txt_bodega.Value)) return;
            var bod = await clscom.Search_Bodega(txt_bodega.Value, false);
            txt_bodega.Value = bod.encontrado == 1 ? bod.bod_numero : 0;
            txt_bodega_desc.Text = bod.encontrado == 1 ? bod.bod_nombre : "";
            txt_bodega.Tag = Mycls.toint(txt_bodega.Value);
        }

        /// <summary>
        /// F5 picks a warehouse from the list and updates the Tag so Validated does not search
        /// again.
        /// </summary>
        private void txt_bodega_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                e.Handled = true;
                var bod = clscom.Lista_Bodegas();
                if (bod.encontrado == 1)
                {
                    txt_bodega.Value = bod.bod_numero;
                    txt_bodega_desc.Text = bod.bod_nombre;
                    txt_bodega.Tag = bod.bod_numero;
                }
                return;
            }
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// An existing nonzero cost is kept, and only an empty or zero cost takes the article's
        /// cost. Filling the last row appends a new empty one, so the grid always ends in a blank
        /// entry row.
        /// </summary>
        private void PonerArticulo(int row, mod_inv_articulos_mini art)
        {
            grid_detalle[row, "articulo"] = art.art_codigo;
            grid_detalle[row, "descripcion"] = art.art_descripcion;
            grid_detalle[row, "unidad"] = art.art_unidad;
            grid_detalle[row, "manstock"] = art.art_manstock;
            if (Mycls.todec(grid_detalle[row, "costo"]) == 0) grid_detalle[row, "costo"] = art.art_costo;
            if (row == grid_detalle.Rows.Count - 1) grid_detalle.AddItem("");
            Sumatoria();
        }

        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are ignored in view mode and on the header row.
            if (!grid_detalle.AllowEditing || grid_detalle.Row < 1) return;
            if (e.KeyCode == Keys.F5 && grid_detalle.Col == grid_detalle.Cols["articulo"].Index)
            {
                e.Handled = true;
                // The article list is queried for the currently selected destination warehouse.
                var art = clscom.Lista_ArticulosStock(Mycls.toint(txt_bodega.Value), "");
                if (art.encontrado == 1) PonerArticulo(grid_detalle.Row, art);
            }
            else if (e.KeyCode == Keys.Delete && e.Control)
            {
                e.Handled = true;
                grid_detalle.RemoveItem(grid_detalle.Row);
                // Removing the only line leaves just the header row, so an empty row is added back
                // for entry.
                if (grid_detalle.Rows.Count == 1) grid_detalle.AddItem("");
                Sumatoria();
            }
        }

        /// <summary>
        /// An edit in the article column triggers a lookup by code. An unknown code clears the code
        /// and description and leaves the totals unchanged, while edits to any other column
        /// recompute the totals.
        /// </summary>
        private async void grid_detalle_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (e.Col == grid_detalle.Cols["articulo"].Index)
            {
                var art = await clscom.Search_Articulo(grid_detalle[e.Row, "articulo"], Mycls.toint(txt_bodega.Value), true);
                if (art != null && art.encontrado == 1) PonerArticulo(e.Row, art);
                else { grid_detalle[e.Row, "articulo"] = ""; grid_detalle[e.Row, "descripcion"] = ""; }
                return;
            }
            Sumatoria();
        }

        /// <summary>
        /// Totals are recomputed first so parcial and the header amounts match the grid. Lines
        /// without an article are skipped, but any remaining line with a quantity of zero or less
        /// stops the save before the supplier, warehouse and line-count checks run.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            Sumatoria();
            List<mod_comp_ordendet> det = new List<mod_comp_ordendet>();
            for (int i = 1; i < grid_detalle.Rows.Count; i++)
            {
                if (Mycls.isstrnullempty(grid_detalle[i, "articulo"])) continue;
                if (Mycls.todec(grid_detalle[i, "cantidad"]) <= 0) { clscom.msgexcl("La línea " + i.ToString() + " no tiene cantidad."); return; }
                // ordend_linea numbers the saved lines consecutively, so skipped blank rows leave
                // no gaps.
                det.Add(new mod_comp_ordendet
                {
                    ordend_tipo = m_tipo,
                    ordend_numero = Mycls.tolng(txt_comp_numero.Value),
                    ordend_linea = det.Count + 1,
                    ordend_tipart = "M",
                    ordend_articulo = grid_detalle[i, "articulo"].ToString(),
                    ordend_desc_art = Convert.ToString(grid_detalle[i, "descripcion"]),
                    ordend_unidad = Convert.ToString(grid_detalle[i, "unidad"]),
                    ordend_bodegadest = Mycls.toint(txt_bodega.Value),
                    ordend_fecha = Mycls.todate(txt_fecha.Value),
                    ordend_cantidad = Mycls.todec(grid_detalle[i, "cantidad"]),
                    ordend_valor_unit = Mycls.todec(grid_detalle[i, "costo"]),
                    ordend_valor_tunit = Mycls.todec(grid_detalle[i, "costo"]),
                    ordend_descuento = Mycls.round(grid_detalle[i, "descuento"], 2),
                    ordend_prc_iva = Mycls.todec(grid_detalle[i, "prc_iva"]),
                    ordend_parcial = Mycls.todec(grid_detalle[i, "parcial"]),
                    ordend_valor_iva = Mycls.round(Mycls.todec(grid_detalle[i, "parcial"]) * Mycls.todec(grid_detalle[i, "prc_iva"]) / 100m, 2),
                    art_manstock = Mycls.toint(grid_detalle[i, "manstock"]),
                    art_descripcion = Convert.ToString(grid_detalle[i, "descripcion"])
                });
            }
            if (Mycls.tolng(txt_proveedor.Value) <= 0) { clscom.msgexcl("Seleccione el proveedor."); return; }
            if (Mycls.toint(txt_bodega.Value) <= 0) { clscom.msgexcl("Seleccione la bodega de destino."); return; }
            if (det.Count == 0) { clscom.msgexcl("Ingrese al menos un artículo."); return; }

            m_head.ordenh_tipo = m_tipo;
            m_head.ordenh_numero = Mycls.tolng(txt_comp_numero.Value);
            m_head.ordenh_fecha = Mycls.todate(txt_fecha.Value);
            m_head.ordenh_hora = DateTime.Now;
            m_head.ordenh_fllegada = Mycls.todate(txt_fechallegada.Value);
            m_head.ordenh_proveedor = Mycls.tolng(txt_proveedor.Value);
            m_head.ordenh_prov_nombre = txt_proveedor_nombre.Text;
            m_head.ordenh_bodegadest = Mycls.toint(txt_bodega.Value);
            m_head.bod_nombre = txt_bodega_desc.Text;
            m_head.ordenh_sucursal = sam3_core.m_usersession.sucursal;
            m_head.ordenh_referencia = txt_referencia.Text;
            m_head.ordenh_concepto = txt_concepto.Text;
            m_head.ordenh_usuario = sam3_core.m_usersession.usuario;
            m_head.ordenh_subtotal = Mycls.todec(txt_subtotal.Value);
            m_head.ordenh_descuento = Mycls.todec(txt_descuento.Value);
            m_head.ordenh_iva = Mycls.todec(txt_iva.Value);
            m_head.ordenh_total_orden = Mycls.todec(txt_total.Value);
            // Disabling the button also blocks Ctrl-G, whose handler checks Enabled, so the order
            // cannot be posted twice while the request runs.
            cmd_grabar.Enabled = false;
            loadcircle.Start();
            try
            {
                grp_comp_ordenes grp = new grp_comp_ordenes { comp_ordenhead = m_head, comp_ordendet = det };
                // esnuevo=1 only in create mode; modify mode posts esnuevo=0 with the loaded
                // number.
                mod_apiresp resp = await clscom.Api_Post(grp, "srv_comp", m_task + "_save", m_estado == e_estado.e_estado_crear ? "esnuevo=1" : "esnuevo=0", true, e_servidor.local);
                if (resp.valido)
                {
                    // The number shown in the confirmation comes from the server response, since
                    // in create mode the form's number box was never filled.
                    long numero = Mycls.tolng(JObject.Parse(resp.content)["comp_ordenhead"]?["ordenh_numero"]);
                    clscom.msgexcl("Transacción " + m_tipo + "-" + numero.ToString() + " grabada.");
                    RefrescarLista();
                    m_mustclose = true;
                    loadcircle.Stop();
                    Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            // Reached after an invalid response or an exception, so the user can correct the data
            // and try again.
            cmd_grabar.Enabled = true;
        }

        /// <summary>Reloads the list screen of this kind of document when it is open.</summary>
        protected virtual void RefrescarLista()
        {
            (sam3_core.FormaGetObj("comp_trans_ordenes") as comp_trans_ordenes)?.Lista_Cargar(true);
        }

        /// <summary>
        /// In modify mode it calls the task's _cancel endpoint with the loaded type and number
        /// before closing; the window close button is routed here by FormClosing.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            if (m_estado == e_estado.e_estado_modificar)
            {
                await clscom.Api_Get("srv_comp", m_task + "_cancel", "tipo=" + m_head.ordenh_tipo + "&num=" + m_head.ordenh_numero.ToString(), false, e_servidor.local);
            }
            m_mustclose = true;
            Close();
        }
    }
}
