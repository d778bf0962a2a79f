/*
 * Shows, for one document given by type, branch and number, a read-only grid of rows and two
 * totals (payments and balance) fetched from a server endpoint. The caller creates the form and
 * then calls Transacc_CargarLista; Load and FormClosed only restore and save the window position.
 * From the grid, the Consultar button or F5 opens the selected row in another form, and Escape
 * closes the dialog through the Cerrar button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telerik.Reporting;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class fact_trans_facturas_ver_abonos : Form
    {
        sam3_apiclass clscom = new sam3_apiclass();

        public fact_trans_facturas_ver_abonos()
        {
            InitializeComponent();
        }

        private void comp_trans_compras_cruces_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Position is stored per form Name, so the dialog reopens where it was last closed;
            // the current Left/Top are the fallback defaults.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void comp_trans_compras_cruces_Shown(object sender, EventArgs e)
        {
        }

        private void comp_trans_compras_cruces_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void comp_trans_compras_cruces_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }


        private void comp_trans_compras_cruces_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees Escape before any control;
            // Escape with a modifier held is ignored.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
        }

        /// <summary>
        /// async void, so callers cannot await it and exceptions are handled inside. Example title:
        /// tipo "A", sucursal 3, numero 15 gives "Factura #A-03-15 : Abonos realizados".
        /// </summary>
        public async void Transacc_CargarLista(string tipo, int sucursal, long numero)
        {
            loadcircle.Start();
            try
            {
                this.Text = "Factura #" + tipo + "-" + sucursal.ToString("00") + "-" + numero.ToString() + " : Abonos realizados";
                mod_apiresp response = await clscom.Api_Get("srv_fact", "fact_trans_facturas_ver_abonos", "tipo=" + tipo + "&suc=" + sucursal.ToString() + "&num=" + numero.ToString(), true, e_servidor.local);
                if (response.valido)
                {
                    // The response must hold an "abonos" array, which becomes the grid's
                    // DataTable, and a "config" array whose first element carries ABONOS and
                    // SALDO.
                    dynamic resp = JsonConvert.DeserializeObject<dynamic>(response.content);
                    grid_abonos.DataSource = JsonConvert.DeserializeObject<DataTable>(resp["abonos"].ToString());
                    txt_pagos.Value = Mycls.todec(resp["config"].First["ABONOS"]);
                    txt_saldo.Value = Mycls.todec(resp["config"].First["SALDO"]);
                    // Row 0 is the fixed header row, so a count above 1 means at least one data
                    // row came back.
                    if (grid_abonos.Rows.Count > 1)
                    {
                        grid_abonos.Col = 0;
                    }
                }
                else
                {
                    this.Close();
                    // Returning here skips the focus and spinner-stop lines after the try block.
                    return;
                }

            }
            catch (Exception ex)
            {
                // After the error is shown and the form closed, execution still reaches the focus
                // and Stop lines below.
                clscom.msgerror_ex(ex);
                this.Close();
            }
            grid_abonos.Focus();
            loadcircle.Stop();
        }


        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            grid_abonos.Focus();
            // Row 0 is the header, so only a selected data row proceeds; otherwise it just beeps.
            if (grid_abonos.Row > 0)
            {
                try
                {
                    string tipo = grid_abonos[grid_abonos.Row, "kard_doc_tipo"].ToString();
                    int sucursal = Mycls.toint(grid_abonos[grid_abonos.Row, "kard_doc_suc"]);
                    long numero = Mycls.tolng(grid_abonos[grid_abonos.Row, "kard_doc_num"]);
                    // Only rows whose type is "PAG" open a detail view; any other type does
                    // nothing.
                    if (tipo == "PAG")
                    {
                        // Reuses an already open instance if FormaGetObj returns one; otherwise a
                        // new one becomes a child of this form's MDI parent.
                        cxc_trans_cobros_ver frm = (cxc_trans_cobros_ver)sam3_core.FormaGetObj("cxc_trans_cobros_ver");
                        if (frm == null)
                        {
                            frm = new cxc_trans_cobros_ver();
                            frm.MdiParent = this.MdiParent;
                        }
                        frm.Transacc_Consultar(tipo, sucursal, numero);
                        frm.Show();
                        frm.Focus();
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void grid_ordenes_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 inside the grid mirrors the Consultar button's shortcut.
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_consultar.PerformClick();
            }
        }
    }
}
