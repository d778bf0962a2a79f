/*
 * Fetches one receivable note by type, branch and number and shows it read-only: header fields, a
 * detail grid, a payments grid and the sum of the payment values. Transacc_Consultar is called
 * after the form is built and sends the request with the server task held in m_task. Mostrar turns
 * each JSON array into a DataTable and binds it to a grid. Load and FormClosed keep the form's
 * screen position per user, keyed by the form's Name.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// Read-only view of one receivable note (grp_cxc_notas): its header, the documents or
    /// vouchers it applies to and its payment lines. cxc_trans_cobros_ver, cxc_trans_ncs_ver,
    /// cxc_trans_nds_ver and cxc_trans_lotes_ver are this view with their own server task.
    /// </summary>
    public partial class cxc_trans_notas_ver : Form
    {
        /// <summary>
        /// Sent as the task of the srv_cxc request. It is empty unless a derived class sets it, so
        /// set it before calling Transacc_Consultar.
        /// </summary>
        protected string m_task = "";
        private sam3_apiclass clscom = new sam3_apiclass();

        // field, caption of the columns each grid shows
        private static readonly string[,] m_cols_det = { { "notd_cr_doc_tipo", "Tipo" }, { "notd_cr_doc_suc", "Suc." }, { "notd_cr_doc_num", "Número" }, { "notd_doc_fecha", "Fecha" }, { "notd_doc_ref", "Referencia" }, { "notd_doc_valor", "Valor doc." }, { "notd_saldoxpagar", "Saldo" }, { "notd_cr_aplicar", "Aplicado" } };
        /// <summary>
        /// Used for the detail grid instead of m_cols_det whenever the response holds a non-empty
        /// cxc_lotes array.
        /// </summary>
        private static readonly string[,] m_cols_lotes = { { "lote_cr_doc_tipo", "Tipo" }, { "lote_cr_doc_num", "Número" }, { "ban_descripcion", "Institución" }, { "cliente_nombre", "Cliente" }, { "pag_num_chdev", "Lote" }, { "lote_saldoxpagar", "Voucher" }, { "lote_comision", "Comisión" }, { "lote_ret_fte", "Ret. fte." }, { "lote_ret_iva", "Ret. IVA" }, { "lote_parcial", "Parcial" } };
        private static readonly string[,] m_cols_pagos = { { "pag_tippago", "Tipo" }, { "ban_descripcion", "Institución" }, { "pag_cuenta", "Cuenta" }, { "pag_num_chdev", "Documento" }, { "pag_fdeposito", "F. depósito" }, { "pag_ret_base", "Base ret." }, { "pag_valor", "Valor" } };

        public cxc_trans_notas_ver()
        {
            InitializeComponent();
        }

        private void cxc_trans_notas_ver_Load(object sender, EventArgs e)
        {
            // The current position is the fallback when no setting has been stored under this Name
            // yet.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cxc_trans_notas_ver_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Because this is async void, callers can't await it, and errors land in the catch below.
        /// The number is shown before the request, e.g. tipo "NC", suc 3, num 15 gives "NC-03-15".
        /// An invalid response leaves the other fields untouched.
        /// </summary>
        public async void Transacc_Consultar(string tipo, int suc, long num)
        {
            txt_numero.Text = tipo + "-" + suc.ToString("00") + "-" + num.ToString();
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_cxc", m_task, "tipo=" + tipo + "&suc=" + suc.ToString() + "&num=" + num.ToString(), true, e_servidor.local);
                if (resp.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // Only the first row of cxc_notas is read. An empty or missing array throws
                    // here and ends in the catch.
                    mod_cxc_notas nota = JsonConvert.DeserializeObject<mod_cxc_notas>(data["cxc_notas"].First.ToString(), clscom.ApiSettingNullable());
                    txt_fecha.Text = nota.not_fecha.ToString("dd/MM/yyyy") + " " + nota.not_hora.ToString("HH:mm");
                    txt_cliente.Text = nota.not_cliente.ToString() + "  " + nota.not_cliente_nombre;
                    txt_caja.Text = nota.not_cta_caja;
                    txt_concepto.Text = nota.not_concepto;
                    label_estado.Text = nota.not_anulado == 1 ? "ANULADO" : "";
                    JArray lotes = data["cxc_lotes"] as JArray;
                    if (lotes != null && lotes.Count > 0)
                    {
                        Mostrar(grid_detalle, lotes, m_cols_lotes);
                    }
                    else
                    {
                        // A missing cxc_notas_det array gives Mostrar null, which it shows as an
                        // empty grid.
                        Mostrar(grid_detalle, data["cxc_notas_det"] as JArray, m_cols_det);
                    }
                    Mostrar(grid_pagos, data["cxc_pagos"] as JArray, m_cols_pagos);
                    // Every payment's pag_valor is added, and a missing array gives 0.00. For
                    // example, 1500.5 and 250 show as "1,750.50".
                    decimal total = 0;
                    foreach (JToken p in (data["cxc_pagos"] as JArray) ?? new JArray())
                    {
                        total += Mycls.todec(p["pag_valor"]);
                    }
                    txt_total.Text = total.ToString("#,##0.00");
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        // Fills the grid with the listed fields of the rows, in that order and with those captions.
        private static void Mostrar(C1.Win.C1FlexGrid.C1FlexGrid grid, JArray rows, string[,] cols)
        {
            // Columns are named by field. A field name containing "fecha" or "fdeposito" gets a
            // DateTime column, and every other field gets a string column.
            DataTable dt = new DataTable();
            for (int c = 0; c < cols.GetLength(0); c++)
            {
                dt.Columns.Add(cols[c, 0], cols[c, 0].Contains("fecha") || cols[c, 0].Contains("fdeposito") ? typeof(DateTime) : typeof(string));
            }
            foreach (JToken row in rows ?? new JArray())
            {
                DataRow dr = dt.NewRow();
                for (int c = 0; c < cols.GetLength(0); c++)
                {
                    JToken v = row[cols[c, 0]];
                    // Missing or null values leave the cell as DBNull, so the grid shows it blank.
                    if (v == null || v.Type == JTokenType.Null) continue;
                    // Date values that fail Mycls.isdatevalid are left blank. Floats become text
                    // with two decimals, e.g. 1234.5 gives "1,234.50", while integers and strings
                    // keep their raw text.
                    if (dt.Columns[c].DataType == typeof(DateTime)) { if (Mycls.isdatevalid(v)) dr[c] = Mycls.todate(v); }
                    else dr[c] = v.Type == JTokenType.Float ? Mycls.todec(v).ToString("#,##0.00") : v.ToString();
                }
                dt.Rows.Add(dr);
            }
            // Captions and formats are set only after binding, because the grid columns are looked
            // up by field name from the bound table.
            grid.DataSource = dt;
            for (int c = 0; c < cols.GetLength(0); c++)
            {
                grid.Cols[cols[c, 0]].Caption = cols[c, 1];
                if (dt.Columns[c].DataType == typeof(DateTime)) grid.Cols[cols[c, 0]].Format = "dd/MM/yyyy";
            }
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
