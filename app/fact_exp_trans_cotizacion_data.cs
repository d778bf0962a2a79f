/*
 * Loads one export quotation by number from the export service, shows its head in the boxes and
 * its lines in the grid, and in edit mode posts it back. A caller must use Transacc_Modificar or
 * Transacc_Consultar, since only they run Cargar. m_data holds the loaded group from load until
 * save. Saving writes the screen values into it, rebuilds its lines from the grid and posts the
 * whole group. After a successful save it refreshes the open fact_exp_trans_cotizacion list and
 * closes.
 */
using C1.Win.C1Input;
using Newtonsoft.Json;
using SamServer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// An export quotation: its head and lines, editable after Transacc_Modificar and read-only
    /// after Transacc_Consultar. The cost and CIF rows are kept as loaded and saved back.
    /// </summary>
    public partial class fact_exp_trans_cotizacion_data : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal C1NumericEdit txt_numero;
        internal C1TextBox txt_offer;
        internal C1DateEdit txt_fecha;
        internal C1NumericEdit txt_cliente;
        internal C1TextBox txt_cliente_nombre;
        internal C1TextBox txt_contacto;
        internal C1TextBox txt_taxid;
        internal C1TextBox txt_payterm;
        internal C1TextBox txt_origen;
        internal C1TextBox txt_destino;
        internal C1TextBox txt_articulo;
        internal C1TextBox txt_envioforma;
        internal C1NumericEdit txt_fob_valor;
        internal C1NumericEdit txt_flete_valor;
        internal C1NumericEdit txt_seguro_valor;
        internal C1NumericEdit txt_total_valor;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;

        /// <summary>
        /// Null until a load succeeds. Saving does nothing while it is null, so a failed load can
        /// never be posted.
        /// </summary>
        private grp_fact_exp_cotizacion m_data;
        /// <summary>
        /// Set only by Transacc_Consultar. Cargar reads it to choose between edit and read-only.
        /// </summary>
        private bool m_soloconsulta = false;
        sam3_apiclass clscom = new sam3_apiclass();

        public fact_exp_trans_cotizacion_data()
        {
            InitializeComponent();
        }

        public void Transacc_Modificar(long numero)
        {
            Name = "fact_trans_exp_cotizacion_data";
            Text = "Modificando cotización de exportación";
            Cargar(numero);
        }

        public void Transacc_Consultar(long numero)
        {
            Name = "fact_trans_exp_cotizacion_ver";
            Text = "Cotización de exportación";
            // The flag is set before Cargar because Cargar reads it right away, before its first
            // await, to hide the save button and lock the grid.
            m_soloconsulta = true;
            Cargar(numero);
        }

        /// <summary>
        /// The caller's Transacc_ call returns at the first await. The boxes fill in later, when
        /// the response arrives.
        /// </summary>
        private async void Cargar(long numero)
        {
            txt_numero.Value = numero;
            txt_numero.ReadOnly = true;
            cmd_grabar.Visible = !m_soloconsulta;
            grid_detalle.AllowEditing = !m_soloconsulta;
            loadcircle.Start();
            // The query is only the number; for example, 1520 sends "num=1520".
            mod_apiresp resp = await clscom.Api_Get("srv_export", "export_trans_cotizacion_get", "num=" + numero.ToString(), true);
            if (resp.valido)
            {
                m_data = JsonConvert.DeserializeObject<grp_fact_exp_cotizacion>(resp.content, clscom.ApiSettingNullable());
                // When the service returns no head, a new one with the requested number and
                // today's date is shown. A missing quotation therefore opens with today's date.
                mod_fact_exp_cotiz_head h = m_data.fact_exp_cotiz_head ?? new mod_fact_exp_cotiz_head { profh_numero = numero, profh_fecha = DateTime.Today };
                txt_offer.Text = h.profh_offer;
                txt_fecha.Value = h.profh_fecha;
                txt_cliente.Value = h.profh_cliente;
                txt_cliente_nombre.Text = h.profh_cliente_nombre;
                txt_contacto.Text = h.profh_contacto;
                txt_taxid.Text = h.profh_taxid;
                txt_payterm.Text = h.profh_payterm;
                txt_origen.Text = h.profh_origen;
                txt_destino.Text = h.profh_destino;
                txt_articulo.Text = h.profh_articulo;
                txt_envioforma.Text = h.profh_envioforma;
                txt_fob_valor.Value = h.profh_fob_valor;
                txt_flete_valor.Value = h.profh_flete_valor;
                txt_seguro_valor.Value = h.profh_seguro_valor;
                txt_total_valor.Value = h.profh_total_valor;
                // The detail list goes back through JSON into a DataTable, so the grid columns
                // carry the mod_fact_exp_cotiz_det property names that the save loop reads by
                // name. A null list becomes empty.
                grid_detalle.DataSource = JsonConvert.DeserializeObject<DataTable>(JsonConvert.SerializeObject(m_data.fact_exp_cotiz_det ?? new List<mod_fact_exp_cotiz_det>()));
            }
            // This runs whether or not the load succeeded. Only direct children of the form are
            // scanned, and txt_numero stays read-only in both modes.
            foreach (Control c in Controls)
            {
                if (c is C1TextBox && c != txt_numero)
                {
                    ((C1TextBox)c).ReadOnly = m_soloconsulta;
                }
            }
            loadcircle.Stop();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Does nothing if no quotation was loaded.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (m_data == null)
            {
                return;
            }
            // The loaded head object is reused, so any member not shown on screen keeps its loaded
            // value. A new head is made only when none was loaded.
            mod_fact_exp_cotiz_head h = m_data.fact_exp_cotiz_head ?? new mod_fact_exp_cotiz_head();
            h.profh_numero = Mycls.tolng(txt_numero.Value);
            h.profh_offer = txt_offer.Text;
            h.profh_fecha = Mycls.todate(txt_fecha.Value);
            h.profh_cliente = Mycls.tolng(txt_cliente.Value);
            h.profh_cliente_nombre = txt_cliente_nombre.Text;
            h.profh_contacto = txt_contacto.Text;
            h.profh_taxid = txt_taxid.Text;
            h.profh_payterm = txt_payterm.Text;
            h.profh_origen = txt_origen.Text;
            h.profh_destino = txt_destino.Text;
            h.profh_articulo = txt_articulo.Text;
            h.profh_envioforma = txt_envioforma.Text;
            h.profh_fob_valor = Mycls.todec(txt_fob_valor.Value);
            h.profh_flete_valor = Mycls.todec(txt_flete_valor.Value);
            h.profh_seguro_valor = Mycls.todec(txt_seguro_valor.Value);
            h.profh_total_valor = Mycls.todec(txt_total_valor.Value);
            m_data.fact_exp_cotiz_head = h;
            // The lines are rebuilt from the grid on every save, so a row removed from the grid is
            // not sent back.
            m_data.fact_exp_cotiz_det = new List<mod_fact_exp_cotiz_det>();
            // Row 0 is the header. Line numbers are reassigned 1, 2, 3… in grid order.
            for (int i = 1; i < grid_detalle.Rows.Count; i++)
            {
                // Any total in the grid is ignored and recomputed as quantity × price rounded to 2
                // places. For example, 2.5 × 10.10 gives 25.25. Empty unit or description cells
                // become "".
                m_data.fact_exp_cotiz_det.Add(new mod_fact_exp_cotiz_det
                {
                    profd_numero = h.profh_numero,
                    profd_linea = i,
                    profd_item = Mycls.toint(grid_detalle[i, "profd_item"]),
                    profd_cantidad = Mycls.todec(grid_detalle[i, "profd_cantidad"]),
                    profd_unidad = (grid_detalle[i, "profd_unidad"] ?? "").ToString(),
                    profd_descripcion = (grid_detalle[i, "profd_descripcion"] ?? "").ToString(),
                    profd_precio = Mycls.todec(grid_detalle[i, "profd_precio"]),
                    profd_total = Mycls.round(Mycls.todec(grid_detalle[i, "profd_cantidad"]) * Mycls.todec(grid_detalle[i, "profd_precio"]), 2),
                });
            }
            loadcircle.Start();
            // The button stays disabled while the post is pending, so a second click can't send it
            // again. It is re-enabled whatever the result.
            cmd_grabar.Enabled = false;
            mod_apiresp resp = await clscom.Api_Post(m_data, "srv_export", "export_trans_cotizacion_save", "", true);
            loadcircle.Stop();
            cmd_grabar.Enabled = true;
            if (resp.valido)
            {
                // The list form is looked up by name, and the null check covers the case where it
                // is not open.
                fact_exp_trans_cotizacion lista = (fact_exp_trans_cotizacion)sam3_core.FormaGetObj("fact_exp_trans_cotizacion");
                if (lista != null)
                {
                    lista.Lista_Cargar();
                }
                // The form closes only on success. On failure it stays open with the user's edits.
                Close();
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
