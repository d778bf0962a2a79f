/*
 * Lets a user change the account of each service line and the annex of every line in a saved
 * purchase, then posts the whole document back. Transacc_Modificar reads the purchase into m_doc
 * and fills grid_detalle with one row per detail element, in array order. The edit handlers change
 * only grid cells, and cmd_grabar_Click copies the grid back into the same m_doc elements by
 * position before posting head and detail. Save stays disabled until a load succeeds, so the grid
 * and m_doc always come from the same read.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// Changes the accounts of a saved purchase: the account of each service line (kept in its
    /// article column) and the annex of every line. The rest of the document is posted back as it
    /// was read (task comp_trans_compras_editctas_save).
    /// </summary>
    public class comp_trans_compras_editctas : Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Parsed server response, held from load to save; its comp_compra_det elements are changed
        /// in place before posting.
        /// </summary>
        private JObject m_doc;
        private string m_origen = "";
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1TextBox txt_comp_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_comp_numero;
        internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;

        public comp_trans_compras_editctas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Esc closes the form only while no cell editor is open, so an Esc inside an edit leaves
        /// the form up; Ctrl+G acts only while cmd_grabar is enabled.
        /// </summary>
        private void InitializeComponent()
        {
            txt_comp_tipo = new C1.Win.C1Input.C1TextBox();
            txt_comp_numero = new C1.Win.C1Input.C1NumericEdit();
            txt_proveedor_nombre = new C1.Win.C1Input.C1TextBox();
            txt_concepto = new C1.Win.C1Input.C1TextBox();
            grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            loadcircle = new tormerix.sam_spinner();
            cmd_grabar = new tormerix.sam_button();
            cmd_cancelar = new tormerix.sam_button();
            SuspendLayout();
            comp_ui.Lbl(this, "#Transacción:", 6, 6);
            comp_ui.Put(this, txt_comp_tipo, "txt_comp_tipo", 100, 6, 36).Enabled = false;
            comp_ui.Put(this, txt_comp_numero, "txt_comp_numero", 140, 6, 80).Enabled = false;
            comp_ui.Put(this, loadcircle, "loadcircle", 760, 2, 36, 36);
            comp_ui.Lbl(this, "Proveedor:", 6, 30);
            comp_ui.Put(this, txt_proveedor_nombre, "txt_proveedor_nombre", 100, 30, 500).Enabled = false;
            comp_ui.Lbl(this, "Concepto:", 6, 54);
            comp_ui.Put(this, txt_concepto, "txt_concepto", 100, 54, 500).Enabled = false;
            comp_ui.Put(this, grid_detalle, "grid_detalle", 6, 80, 790, 280);
            comp_ui.Columnas(grid_detalle, "lineaid:Lín.:I:35:r", "tipoart:Tipo:S:45:r", "articulo:Artículo / cuenta:S:110", "descripcion:Descripción:S:270:r",
                "ctadesc:Cuenta:S:150:r", "anexo:Anexo:L:70", "parcial:Parcial:N:90:r");
            comp_ui.Btn(this, cmd_grabar, "cmd_grabar", tormerix.SamIcon.save, "Grabar", "CTRL-G", 6, 366);
            comp_ui.Btn(this, cmd_cancelar, "cmd_cancelar", tormerix.SamIcon.cancel, "Cancelar", "ESC", 102, 366);
            cmd_grabar.Enabled = false;
            grid_detalle.StartEdit += grid_detalle_StartEdit;
            grid_detalle.AfterEdit += grid_detalle_AfterEdit;
            grid_detalle.KeyDown += grid_detalle_KeyDown;
            cmd_grabar.Click += cmd_grabar_Click;
            cmd_cancelar.Click += (s, e) => Close();
            ClientSize = new System.Drawing.Size(802, 406);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            KeyPreview = true;
            Name = "comp_trans_compras_editctas";
            Text = "Compras: Cuentas de la compra";
            Load += (s, e) => loadcircle.Stop();
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape && grid_detalle.Editor == null) { e.Handled = true; cmd_cancelar.PerformClick(); }
                else if (e.KeyCode == Keys.G && e.Control && cmd_grabar.Enabled) { e.Handled = true; cmd_grabar.PerformClick(); }
            };
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>Reads the purchase; origen names the screen that asked (COMPRAS or REVISION).</summary>
        public async void Transacc_Modificar(string tipo, long numero, string origen)
        {
            m_origen = origen;
            txt_comp_tipo.Text = tipo;
            txt_comp_numero.Value = numero;
            loadcircle.Start();
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_comp", "comp_trans_compras_data_ver", "tipo=" + tipo + "&num=" + numero.ToString(), true, e_servidor.local);
                // An invalid response closes the form with no message from this method.
                if (!resp.valido) { Close(); return; }
                m_doc = JObject.Parse(resp.content);
                JToken head = m_doc["comp_compra_head"].First;
                txt_proveedor_nombre.Text = Convert.ToString(head["comph_prov_nom"]);
                txt_concepto.Text = Convert.ToString(head["comph_concepto"]);
                // Keeps only the header row, so data row i matches detail element i - 1.
                grid_detalle.Rows.Count = 1;
                foreach (JToken d in m_doc["comp_compra_det"] as JArray ?? new JArray())
                {
                    // Only S maps to SERV; any other value, a missing one included, shows as MERC,
                    // and its article cell cannot be edited.
                    string tip = Convert.ToString(d["compd_tip_art"]) == "S" ? "SERV" : "MERC";
                    grid_detalle.AddItem(Mycls.toint(d["compd_linea"]).ToString() + "\t" + tip + "\t" + Convert.ToString(d["compd_articulo"]) + "\t" + Convert.ToString(d["compd_descart"]));
                    // AddItem fills the first four columns from tab-separated text; anexo and
                    // parcial are set by column name so they hold numeric values.
                    grid_detalle[grid_detalle.Rows.Count - 1, "anexo"] = Mycls.tolng(d["compd_anexo"]);
                    grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = Mycls.todec(d["compd_parcial"]);
                }
                cmd_grabar.Enabled = true;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                Close();
            }
            loadcircle.Stop();
        }

        private void grid_detalle_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Only service lines carry an account in the article column.
            if (e.Col == grid_detalle.Cols["articulo"].Index && Convert.ToString(grid_detalle[e.Row, "tipoart"]) != "SERV") e.Cancel = true;
        }

        private async void grid_detalle_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (e.Col != grid_detalle.Cols["articulo"].Index) return;
            // The typed text is the search key; the cell always ends as the found code or empty,
            // with ctadesc set to match.
            var cta = await clscom.Search_Cuenta(grid_detalle[e.Row, "articulo"], true, true);
            grid_detalle[e.Row, "articulo"] = cta == null ? "" : cta.cta_codigo;
            grid_detalle[e.Row, "ctadesc"] = cta == null ? "" : cta.cta_nombre;
        }

        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && grid_detalle.Row > 0 && grid_detalle.Col == grid_detalle.Cols["articulo"].Index && Convert.ToString(grid_detalle[grid_detalle.Row, "tipoart"]) == "SERV")
            {
                e.Handled = true;
                var cta = clscom.Lista_Cuentas("");
                // Any result other than encontrado 1 leaves the row as it was.
                if (cta.encontrado == 1)
                {
                    grid_detalle[grid_detalle.Row, "articulo"] = cta.cta_codigo;
                    grid_detalle[grid_detalle.Row, "ctadesc"] = cta.cta_nombre;
                }
            }
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            for (int i = 1; i < grid_detalle.Rows.Count; i++)
            {
                // Rows before the failing one are already copied into m_doc; the next save copies
                // them again, so the posted values are the same.
                if (Convert.ToString(grid_detalle[i, "tipoart"]) == "SERV" && Mycls.isstrnullempty(grid_detalle[i, "articulo"]))
                {
                    clscom.msgexcl("La línea " + grid_detalle[i, "lineaid"].ToString() + " no tiene cuenta.");
                    return;
                }
                // Relies on grid row i having been built from detail element i - 1; reordering or
                // adding grid rows would write values to the wrong lines.
                JToken d = m_doc["comp_compra_det"][i - 1];
                d["compd_articulo"] = Convert.ToString(grid_detalle[i, "articulo"]);
                d["compd_anexo"] = Mycls.tolng(grid_detalle[i, "anexo"]);
            }
            // The head goes as its first element alone, not as the array that was read.
            JObject grp = new JObject { ["comp_compra_head"] = m_doc["comp_compra_head"].First, ["comp_compra_det"] = m_doc["comp_compra_det"] };
            // Disabled during the post so a second click cannot send twice; it comes back only
            // when the post fails.
            cmd_grabar.Enabled = false;
            loadcircle.Start();
            mod_apiresp resp = await clscom.Api_Post(grp, "srv_comp", "comp_trans_compras_editctas_save", "origen=" + m_origen, true, e_servidor.local);
            loadcircle.Stop();
            if (resp.valido)
            {
                clscom.msgexcl("Cuentas de la compra grabadas.");
                Close();
                return;
            }
            cmd_grabar.Enabled = true;
        }
    }
}
