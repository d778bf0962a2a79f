/*
 * Shows a modal list of salary payments still owed, loaded from the "srv_rol" service, and hides
 * any that already appear in the caller's DataTable. The chosen row is handed back through the
 * public m_return_* fields, with DialogResult set to OK. Keys typed while the grid has focus edit
 * the search text in txt_buscar. The pendiente flag tracks whether that text changed since the
 * last load, so Enter either reloads the list or accepts the highlighted row. The window's
 * position is restored per user on load and saved on close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class rol_lista_sueldosxpagar : Form
    {
        /// <summary>
        /// The docs table is kept as passed and read on every load. Its rows must have tipo, suc
        /// and numerosam columns, because the filter in GridLista_Cargar selects on those names.
        /// </summary>
        public rol_lista_sueldosxpagar(DataTable docs)
        {
            InitializeComponent();
            dt_docs = docs;
        }
        sam3_apiclass clscom = new sam3_apiclass();
        public string m_return_nombre;
        public long m_return_empleado;
        public string m_return_tipo;
        public int m_return_suc;
        public long m_return_numero;
        public DateTime m_return_fecha;
        public decimal m_return_valor;
        public decimal m_return_saldo;
        /// <summary>
        /// True while the search text has been edited and the grid cleared, but no new load has run
        /// yet.
        /// </summary>
        bool pendiente = false;
        DataTable dt_saldos;
        DataTable dt_docs;

        private void cxc_lista_deudas_Load(object sender, System.EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            grid_lista.Cols["mesrol_numero"].StyleNew.BackColor = sam3_styles.ColorBackRoles1;
        }

        private void cxc_lista_deudas_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cxc_lista_deudas_Shown(object sender, EventArgs e)
        {
            // Empties the search text, so the first load always sends an empty buscar value.
            txt_buscar.Text = "";
            GridLista_Cargar();
        }

        private async void GridLista_Cargar()
        {
            pendiente = false;
            loadcircle.Start();
            try
            {
                // The search text is URL-escaped so characters such as spaces or & stay inside the
                // buscar parameter.
                string param = "buscar=" + Uri.EscapeDataString(txt_buscar.Text);
                mod_apiresp respuesta = await clscom.Api_Get("srv_rol", "rol_list_sueldosxpagar", param, true, e_servidor.local);
                if (respuesta.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(respuesta.content);
                    dt_saldos = JsonConvert.DeserializeObject<DataTable>(data["rol_mens_pagos"].ToString());
                    int reg = 0;
                    // Keeps only row 0, the header row, dropping the previous results before new
                    // ones are added.
                    grid_lista.Rows.Count = 1;
                    // A payment with mesrol_tiporol Q, mesrol_sucursal 2 and mesrol_numero 15 is
                    // skipped when docs has a row matching tipo='Q' AND suc=2 AND numerosam=15.
                    foreach (DataRow row in dt_saldos.Rows)
                    {
                        // se muestran sólo los que no están ya agregados a la nómina:
                        if (dt_docs.Select("tipo='" + row["mesrol_tiporol"].ToString() + "' AND suc= " + row["mesrol_sucursal"].ToString() + " AND numerosam=" + row["mesrol_numero"].ToString()).Length == 0)
                        {
                            // AddItem splits the tab-separated string into the first two columns,
                            // name then employee. The other cells are then set by column name on
                            // the newly added last row.
                            grid_lista.AddItem(row["mesrol_nombre"].ToString() + sam3_core.vbTab + row["mesrol_empleado"].ToString());
                            grid_lista[grid_lista.Rows.Count - 1, "mesrol_sucursal"] = Mycls.toint(row["mesrol_sucursal"]);
                            grid_lista[grid_lista.Rows.Count - 1, "mesrol_numero"] = Mycls.tolng(row["mesrol_numero"]);
                            grid_lista[grid_lista.Rows.Count - 1, "mesrol_tiporol"] = row["mesrol_tiporol"].ToString();
                            grid_lista[grid_lista.Rows.Count - 1, "mesrol_quincena"] = Mycls.toint(row["mesrol_quincena"]);
                            grid_lista[grid_lista.Rows.Count - 1, "mesrol_fecha"] = Mycls.todate(row["mesrol_fecha"]);
                            grid_lista[grid_lista.Rows.Count - 1, "mesrol_val_recibir"] = Mycls.todec(row["mesrol_val_recibir"]);
                            grid_lista[grid_lista.Rows.Count - 1, "mesrol_abono"] = Mycls.todec(row["mesrol_abono"]);
                            grid_lista[grid_lista.Rows.Count - 1, "mesrol_saldo"] = Mycls.todec(row["mesrol_saldo"]);
                            reg++;
                        }
                    }
                    // The label changes only when the response is valid; otherwise it keeps its
                    // previous text.
                    if (reg == 0)
                    {
                        label_registros.Text = "No existen documentos pendientes...";
                    }
                    else
                    {
                        // reg 1 gives "1 documento encontrado", and reg 3 gives "3 documentos
                        // encontrados".
                        label_registros.Text = reg.ToString() + " documento" + (reg > 1 ? "s" : "") + " encontrado" + (reg > 1 ? "s" : "");
                    }

                }
                grid_lista.Focus();
                if (grid_lista.Rows.Count > 1)
                {
                    grid_lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                // Any error is reported here and not rethrown, so the spinner below still stops.
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Typed characters are redirected into the search text. Backspace and other characters
        /// clear the grid on the first edit after a load. Enter reloads if the text changed, or
        /// otherwise accepts the current row. Escape cancels. Marking every key as handled stops
        /// the grid from acting on it itself.
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int key = (int)e.KeyChar;
            if (key == (int)Keys.Back)
            {
                //BORRA
                if (!pendiente)
                {
                    grid_lista.Rows.Count = 1;
                }
                pendiente = true;
                // "ABC" becomes "AB", "A" becomes "", and an empty text stays empty.
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
            }
            else if (key == (int)Keys.Enter && pendiente)
            {
                GridLista_Cargar();
                pendiente = false;
            }
            else if (key == (int)Keys.Enter && !pendiente)
            {
                cmd_ok.PerformClick();
            }
            else if (key == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                if (!pendiente)
                {
                    grid_lista.Rows.Count = 1;
                }
                // The character is upper-cased to match the text box's upper-case casing.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            e.Handled = true;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so a value above 0 means a data row is selected; with no data
            // rows the key only beeps.
            if(grid_lista.Row > 0)
            {
                DialogResult = DialogResult.OK;
                // The caller reads these fields after the dialog returns OK, converting each value
                // from the selected row's cells.
                m_return_nombre = grid_lista[grid_lista.Row, "mesrol_nombre"].ToString();
                m_return_empleado = Mycls.tolng(grid_lista[grid_lista.Row, "mesrol_empleado"]);
                m_return_tipo = grid_lista[grid_lista.Row, "mesrol_tiporol"].ToString();
                m_return_suc = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_sucursal"]);
                m_return_numero = Mycls.tolng(grid_lista[grid_lista.Row, "mesrol_numero"]);
                m_return_fecha = Mycls.todate(grid_lista[grid_lista.Row, "mesrol_fecha"]);
                m_return_valor = Mycls.todec(grid_lista[grid_lista.Row, "mesrol_val_recibir"]);
                m_return_saldo = Mycls.todec(grid_lista[grid_lista.Row, "mesrol_saldo"]);
                Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }
    }
}
