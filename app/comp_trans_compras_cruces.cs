/*
 * Lets the user pick which supplier credit notes apply to a purchase, keeping a running total.
 * CargarData first lists the offsets passed in, totals them, then, unless m_soloconsulta is set or
 * there is no supplier, asks the server for the supplier's notes and appends each one not
 * annulled, with a positive balance and not already listed. Edits and the space key keep a row's
 * value between zero and its balance, set valido from it, and call Sumatoria to refresh txt_total.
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
    /// Offsets of a purchase: the supplier's credit notes with a balance, and the offsets already
    /// chosen. A row counts (valido = 1) when it has a value to apply; the caller reads grid_abonos
    /// after the dialog closes.
    /// </summary>
    public class comp_trans_compras_cruces : Form
    {
        /// <summary>
        /// Supplier whose notes are fetched; zero or less skips the server lookup.
        /// </summary>
        public long m_param_proveedor;
        protected bool m_soloconsulta;
        private sam3_apiclass clscom = new sam3_apiclass();
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_abonos;
        internal C1.Win.C1Input.C1NumericEdit txt_total;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_aceptar;

        public comp_trans_compras_cruces()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            grid_abonos = new C1.Win.C1FlexGrid.C1FlexGrid();
            txt_total = new C1.Win.C1Input.C1NumericEdit();
            loadcircle = new tormerix.sam_spinner();
            cmd_aceptar = new tormerix.sam_button();
            SuspendLayout();
            comp_ui.Put(this, grid_abonos, "grid_abonos", 6, 6, 700, 260);
            comp_ui.Columnas(grid_abonos, "valido:Aplica:I:45:r", "cruce:Cruce:S:45:r", "doc_tipo:Tipo:S:40:r", "doc_num:Número:L:70:r", "doc_linea:Lín.:I:35:r",
                "cuenta:Cuenta:S:90:r", "concepto:Concepto:S:200:r", "doc_saldo:Saldo:N:80:r", "valor:Valor:N:80");
            comp_ui.Btn(this, cmd_aceptar, "cmd_aceptar", tormerix.SamIcon.ok, "Aceptar", "ESC", 6, 272);
            comp_ui.Lbl(this, "Total:", 500, 278, 80);
            comp_ui.Put(this, txt_total, "txt_total", 584, 278, 122).Enabled = false;
            comp_ui.Put(this, loadcircle, "loadcircle", 660, 230, 36, 36);
            grid_abonos.AfterEdit += grid_abonos_AfterEdit;
            grid_abonos.KeyDown += grid_abonos_KeyDown;
            cmd_aceptar.Click += (s, e) => Close();
            ClientSize = new System.Drawing.Size(712, 312);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterParent;
            Name = "comp_trans_compras_cruces";
            Text = "Compras: Abonos y cruces";
            Load += (s, e) => loadcircle.Stop();
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape && grid_abonos.Editor == null) { e.Handled = true; cmd_aceptar.PerformClick(); } };
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>Shows the offsets already chosen, then adds the supplier's credit notes that still have a balance.</summary>
        public async void CargarData(List<mem_comp_transcruces> cruces, string enlace_anticipo)
        {
            // Keeps only the header row, dropping rows from an earlier load; every loop here
            // starts at row 1.
            grid_abonos.Rows.Count = 1;
            foreach (mem_comp_transcruces c in cruces ?? new List<mem_comp_transcruces>())
            {
                // Offsets passed in are always marked as applied, whatever their value.
                Agregar(1, c.cruce, c.doc_tipo, c.doc_num, c.doc_linea, c.cuenta, c.concepto, c.doc_saldo, c.valor);
            }
            Sumatoria();
            if (m_soloconsulta || m_param_proveedor <= 0) return;
            loadcircle.Start();
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_cxp", "cxp_trans_ncs_lista", "proveedor=" + m_param_proveedor.ToString(), false, e_servidor.local);
                if (resp.valido)
                {
                    // A missing or non-array cxp_notas gives an empty loop instead of an error.
                    foreach (JToken n in (JsonConvert.DeserializeObject<JObject>(resp.content)["cxp_notas"] as JArray) ?? new JArray())
                    {
                        // For example not_valor 100 and not_abonos 40 leave a balance of 60.
                        decimal saldo = Mycls.todec(n["not_valor"]) - Mycls.todec(n["not_abonos"]);
                        string tipo = Convert.ToString(n["not_tipo"]);
                        long numero = Mycls.tolng(n["not_numero"]);
                        // FindRow looks for the number's text in doc_num from row 1, so a note
                        // already shown is skipped; the match uses the number only, not the type.
                        if (Mycls.toint(n["not_anulada"]) == 1 || saldo <= 0 || grid_abonos.FindRow(numero.ToString(), 1, grid_abonos.Cols["doc_num"].Index, false) > 0) continue;
                        Agregar(0, "N/C", tipo, numero, 0, enlace_anticipo ?? "", Convert.ToString(n["not_concepto"]), saldo, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Reached after success and after a caught exception alike.
            loadcircle.Stop();
        }

        private void Agregar(int valido, string cruce, string tipo, long num, int linea, string cuenta, string concepto, decimal saldo, decimal valor)
        {
            // AddItem fills the first seven columns from the tab-separated text; balance and value
            // are set by name afterwards so they stay decimals.
            grid_abonos.AddItem(valido.ToString() + "\t" + cruce + "\t" + tipo + "\t" + num.ToString() + "\t" + linea.ToString() + "\t" + cuenta + "\t" + concepto);
            grid_abonos[grid_abonos.Rows.Count - 1, "doc_saldo"] = saldo;
            grid_abonos[grid_abonos.Rows.Count - 1, "valor"] = valor;
        }

        private void Sumatoria()
        {
            decimal total = 0;
            for (int i = 1; i < grid_abonos.Rows.Count; i++)
            {
                if (Mycls.toint(grid_abonos[i, "valido"]) == 1) total += Mycls.todec(grid_abonos[i, "valor"]);
            }
            txt_total.Value = total;
        }

        private void grid_abonos_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // The value applied can not pass the document's balance.
            decimal valor = Math.Min(Math.Max(Mycls.round(grid_abonos[e.Row, "valor"], 2), 0), Mycls.todec(grid_abonos[e.Row, "doc_saldo"]));
            grid_abonos[e.Row, "valor"] = valor;
            grid_abonos[e.Row, "valido"] = valor > 0 ? 1 : 0;
            Sumatoria();
        }

        private void grid_abonos_KeyDown(object sender, KeyEventArgs e)
        {
            // Space applies the whole balance of the row, or takes it back.
            if (e.KeyCode == Keys.Space && grid_abonos.Row > 0 && grid_abonos.Cols["valor"].AllowEditing)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                int r = grid_abonos.Row;
                bool aplicar = Mycls.toint(grid_abonos[r, "valido"]) == 0;
                grid_abonos[r, "valor"] = aplicar ? Mycls.todec(grid_abonos[r, "doc_saldo"]) : 0m;
                grid_abonos[r, "valido"] = aplicar ? 1 : 0;
                Sumatoria();
            }
        }
    }
}
