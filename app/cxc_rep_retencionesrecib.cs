/*
 * Collects the parameters for a report of retentions received from clients: a date range, an
 * optional branch, an optional client, a retention type and a printer. When the form is first
 * shown it seeds both dates, fetches the branch table from the "srv_cxc" service, fills the
 * printer list and builds the fixed retention-type list. The branch and client fields keep their
 * last resolved number in Tag, and their Validated handlers run a lookup only when Value differs
 * from Tag. Printing disables the form, turns the choices into a query string plus caption
 * parameters, sends them to the report, and then enables the form again.
 */
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using tormerix;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class cxc_rep_retencionesrecib : Form
    {
        /// <summary>
        /// Filled in the Shown handler, and only when the init response is valid. The branch F5
        /// list and the branch validation both read it, so it stays null if that request fails.
        /// </summary>
        private DataTable dt_sucursales;
        private sam3_apiclass clscom = new sam3_apiclass();

        public cxc_rep_retencionesrecib()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the per-user position that FormClosed saves under this form's Name. If nothing
        /// is saved, the designer position is kept.
        /// </summary>
        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            // recupera ubicación
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // detiene spinner
            loadcircle.Stop();
        }

        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            // guarda ubicación
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Acts only on keys pressed without Alt, Shift or Control. Esc clicks Cancel only while
        /// the printer list is closed, so Esc on an open list does not close the form; F10 clicks
        /// Print.
        /// </summary>
        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                if (combo_impresora.DroppedDown == false)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else
            {
                if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;

                    cmd_imprimir.PerformClick();
                }
            }
        }

        /// <summary>
        /// Tag is set to the same date as Value, so the first Validated on the start date sees no
        /// change and leaves the end date alone.
        /// </summary>
        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            // establece parametros
            txt_fecha1.Value = DateTime.Now.Date;
            txt_fecha1.Tag = DateTime.Now.Date;
            txt_fecha2.Value = txt_fecha1.Value;
            txt_fecha2.Tag = txt_fecha1.Value;

            // obtiene listas
            mod_apiresp result = await clscom.Api_Get("srv_cxc", "cxc_rep_clientes_init", "cajas=0&tipopagos=0");
            // Only the "mant_sucursales" entry of the response is read, and printers are loaded
            // only on a valid response. The retention list below is built either way.
            if (result.valido == true)
            {
                // convierte respuesta
                JObject registro = JsonConvert.DeserializeObject<JObject>(result.content);

                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(registro["mant_sucursales"].ToString());

                //cargar combo impresoras
                clscom.App_CargarImpresoras(combo_impresora);
            }

            // combos de impresión
            CargarListas();
        }

        /// <summary>
        /// Column 1 holds the code sent as "tiporet" and is hidden. The "TODAS" row has an empty
        /// code, which the print handler treats as no filter. Row 0 is selected by default.
        /// </summary>
        private void CargarListas()
        {
            // clientes LISTA DE TIPOS de Retencion
            combo_tiporetencion.ClearItems();
            combo_tiporetencion.AddItem("TODAS" + ";" + "");
            combo_tiporetencion.AddItem("RENTA" + ";" + "R");
            combo_tiporetencion.AddItem("IVA" + ";" + "I");
            combo_tiporetencion.Splits[0].DisplayColumns[0].Width = 120;
            combo_tiporetencion.Splits[0].DisplayColumns[1].Visible = false;
            combo_tiporetencion.SelectedIndex = 0;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Example: branch 2, client 15 and IVA give "suc=2&amp;cliente=15&amp;tiporet=I", followed
        /// by both dates as yyyy-MM-dd. Branch and client captions are added only when the number
        /// is above 0, and the type caption only when its code is non-empty.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            enablecontrols(false);
            loadcircle.Start();

            try
            {
                System.DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                System.DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                int sucursal = Mycls.toint(txt_sucursal.Value);
                long cliente = Mycls.tolng(txt_cliente.Value);
                string vartiporetencion = combo_tiporetencion.Columns[1].CellValue(combo_tiporetencion.SelectedIndex).ToString();

                string reportkey = "cxc_reps_retencionesrecib";
                string p = "suc=" + sucursal.ToString() + "&cliente=" + cliente.ToString() + "&tiporet=" + vartiporetencion;
                p = p + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");

                clscom.Report_Init("srv_cxc", reportkey, p, "cxc_pagos", "", "", "");

                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
                if (sucursal > 0)
                {
                    clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                }
                if (cliente > 0)
                {
                    clscom.Report_Addparam("cliente", txt_cliente_nombre.Text);
                }
                if (vartiporetencion != "")
                {
                    clscom.Report_Addparam("tiporetencion", combo_tiporetencion.Text);
                }

                // The printer name comes from column 0 of the selected printer row. Any exception
                // in this block is shown through msgerror_ex, and the code after the catch
                // re-enables the form on both paths.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
            }
            catch (Exception ex)
            {
                // pone error
                this.clscom.msgerror_ex(ex, "", "");
            }

            loadcircle.Stop();
            enablecontrols(true);
        }
        #region "funciones"

        /// <summary>
        /// Walks only the form's direct child controls, so the buttons, labels and spinner are
        /// switched too.
        /// </summary>
        private void enablecontrols(bool value)
        {
            foreach (Control c in this.Controls)
            {
                c.Enabled = value;
            }
        }
        #endregion

        #region "textbox"

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void EventoSimpleSoloEnter_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Runs only when the start date differs from the one kept in Tag. It then sets the end
        /// date from Mycls.dateendofmonth of the new start and stores the new start in Tag, so
        /// validating again without an edit does not overwrite a hand-edited end date.
        /// </summary>
        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha1.Value = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                txt_fecha1.Tag = txt_fecha1.Value;
            }
        }

        /// <summary>
        /// Setting Tag together with Value makes txt_sucursal_Validated see no change and skip a
        /// second lookup. The Tab moves focus on only after a pick; other keys go to
        /// KeysProcessEvent.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                var result = clscom.Lista_SucursalesDT(dt_sucursales);
                if (result.encontrado == 1)
                {
                    txt_sucursal.Tag = result.suc_numero;
                    txt_sucursal.Value = result.suc_numero;
                    txt_sucursal_desc.Text = result.suc_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e);
            }
        }

        /// <summary>
        /// Writes back the number from the search result, which can differ from what was typed, and
        /// stores it in Tag as well.
        /// </summary>
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                mod_mant_sucursales_mini result = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value);
                txt_sucursal.Tag = result.suc_numero;
                txt_sucursal.Value = result.suc_numero;
                txt_sucursal_desc.Text = result.suc_descripcion;
            }
        }

        /// <summary>
        /// F5 works only while the field is enabled. Other keys go to KeysProcessEventSoloEnter,
        /// unlike the branch field, which uses KeysProcessEvent.
        /// </summary>
        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_cliente.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                var result = clscom.Lista_Clientes();
                if (result.encontrado == 1)
                {
                    txt_cliente.Tag = result.cliente_num;
                    txt_cliente.Value = result.cliente_num;
                    txt_cliente_nombre.Text = result.cliente_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Tag is updated only after the awaited search returns, so a second Validated fired during
        /// the wait still sees a change and runs its own search.
        /// </summary>
        private async void txt_cliente_Validated(object sender, EventArgs e)
        {
            if (Mycls.tolng(txt_cliente.Tag) != Mycls.tolng(txt_cliente.Value))
            {
                mod_cxc_clientes_mini result = await clscom.Search_Cliente(txt_cliente.Value);
                txt_cliente.Tag = result.cliente_num;
                txt_cliente.Value = result.cliente_num;
                txt_cliente_nombre.Text = result.cliente_nombre;
            }
        }
        #endregion

    }
}
