/*
 * Shows the supplier's purchase orders in a grid where the user marks the ones a purchase settles.
 * CargarData first lists the orders passed in as marked. Unless the form is read-only or no
 * supplier is set, it then adds the supplier's open orders read from the server. Space or a
 * double-click toggles the sel mark of the current row. OK deletes the unmarked rows and closes
 * with DialogResult.OK, leaving the caller to read the rows that remain, and m_param_proveedor
 * must be set before CargarData runs.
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
    /// Purchase orders of the supplier that are still open, to be settled by a purchase. On OK
    /// grid_ordenes keeps only the orders marked, which the caller reads row by row.
    /// </summary>
    public class comp_trans_compras_orders : Form
    {
        /// <summary>
        /// Supplier whose open orders are read; zero or less skips the server read.
        /// </summary>
        public long m_param_proveedor;
        /// <summary>
        /// When true, no orders are read from the server and marks cannot be toggled.
        /// </summary>
        protected bool m_soloconsulta;
        private sam3_apiclass clscom = new sam3_apiclass();
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_ordenes;
        internal tormerix.sam_spinner loadcircle;
        protected tormerix.sam_button cmd_ok;
        protected tormerix.sam_button cmd_cancelar;

        public comp_trans_compras_orders()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            grid_ordenes = new C1.Win.C1FlexGrid.C1FlexGrid();
            loadcircle = new tormerix.sam_spinner();
            cmd_ok = new tormerix.sam_button();
            cmd_cancelar = new tormerix.sam_button();
            SuspendLayout();
            comp_ui.Put(this, grid_ordenes, "grid_ordenes", 6, 6, 640, 260);
            comp_ui.Columnas(grid_ordenes, "sel:Sel.:I:35:r", "tipo:Tipo:S:40:r", "bodega:Bod.:I:40:r", "numero:Número:L:70:r", "fecha:Fecha:D:80:r",
                "valor:Valor:N:90:r", "concepto:Concepto:S:270:r");
            comp_ui.Btn(this, cmd_ok, "cmd_ok", tormerix.SamIcon.ok, "Aceptar", "F10", 6, 272);
            comp_ui.Btn(this, cmd_cancelar, "cmd_cancelar", tormerix.SamIcon.cancel, "Cancelar", "ESC", 102, 272);
            comp_ui.Put(this, loadcircle, "loadcircle", 600, 230, 36, 36);
            grid_ordenes.KeyDown += grid_ordenes_KeyDown;
            grid_ordenes.DoubleClick += (s, e) => Marcar();
            cmd_ok.Click += cmd_ok_Click;
            cmd_cancelar.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            ClientSize = new System.Drawing.Size(652, 312);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterParent;
            Name = "comp_trans_compras_orders";
            Text = "Compras: Órdenes de compra (espacio marca, F10 acepta)";
            Load += (s, e) => loadcircle.Stop();
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape) { e.Handled = true; cmd_cancelar.PerformClick(); }
                else if (e.KeyCode == Keys.F10 && cmd_ok.Visible) { e.Handled = true; cmd_ok.PerformClick(); }
            };
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>Shows the orders already taken, marked, then the supplier's other open orders.</summary>
        public async void CargarData(List<mem_comp_compxord> ordenes)
        {
            grid_ordenes.Rows.Count = 1;
            foreach (mem_comp_compxord o in ordenes ?? new List<mem_comp_compxord>())
            {
                Agregar(1, o.tipo, o.bodega, o.numero, o.fecha, o.valor, o.concepto);
            }
            // Orders passed in are shown even in read-only mode or when no supplier is set.
            if (m_soloconsulta || m_param_proveedor <= 0) return;
            loadcircle.Start();
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_comp", "comp_trans_ordenes_lista", "prov=" + m_param_proveedor.ToString(), false, e_servidor.local);
                if (resp.valido)
                {
                    foreach (JToken o in (JsonConvert.DeserializeObject<JObject>(resp.content)["comp_ordenhead"] as JArray) ?? new JArray())
                    {
                        long numero = Mycls.tolng(o["ordenh_numero"]);
                        // Skips annulled or delivered orders and any number already in the grid,
                        // so an order passed in is not listed twice.
                        if (Mycls.toint(o["ordenh_anulado"]) == 1 || Mycls.toint(o["ordenh_entregado"]) == 1 || grid_ordenes.FindRow(numero.ToString(), 1, grid_ordenes.Cols["numero"].Index, false) > 0) continue;
                        // The purchase records a picked order by its kind: ORDEN (type ORD).
                        Agregar(0, "ORDEN", Mycls.toint(o["ordenh_bodegadest"]), numero, Mycls.todate(o["ordenh_fecha"]), Mycls.todec(o["ordenh_total_orden"]), Convert.ToString(o["ordenh_concepto"]));
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        private void Agregar(int sel, string tipo, int bodega, long numero, DateTime fecha, decimal valor, string concepto)
        {
            grid_ordenes.AddItem(sel.ToString() + "\t" + tipo + "\t" + bodega.ToString() + "\t" + numero.ToString());
            int r = grid_ordenes.Rows.Count - 1;
            // The date cell stays empty when fecha is not a valid date.
            if (Mycls.isdatevalid(fecha)) grid_ordenes[r, "fecha"] = fecha;
            grid_ordenes[r, "valor"] = valor;
            grid_ordenes[r, "concepto"] = concepto;
        }

        private void Marcar()
        {
            if (m_soloconsulta || grid_ordenes.Row < 1) return;
            // A 1 becomes 0, and any other value becomes 1.
            grid_ordenes[grid_ordenes.Row, "sel"] = Mycls.toint(grid_ordenes[grid_ordenes.Row, "sel"]) == 1 ? 0 : 1;
        }

        private void grid_ordenes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                e.Handled = true;
                // Stops the space from also reaching the grid as a key press.
                e.SuppressKeyPress = true;
                Marcar();
            }
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Runs from the bottom so each RemoveItem shifts only rows already checked; with sel
            // 1, 0, 1 in rows 1 to 3, row 2 is removed and two rows remain.
            for (int i = grid_ordenes.Rows.Count - 1; i >= 1; i--)
            {
                if (Mycls.toint(grid_ordenes[i, "sel"]) != 1) grid_ordenes.RemoveItem(i);
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
