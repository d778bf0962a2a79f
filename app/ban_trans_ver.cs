/*
 * Shows one bank or cash document read-only. Transacc_Consultar fetches the document's header and
 * lines from the controller chosen at construction, then fills the fields, the detail grid and the
 * debit and credit totals. The constructor's three values fix the server controller, the task
 * prefix used for both the data and print requests, and the title. Printing rebuilds its request
 * from the type and number left in the fields by the last load. Window position is kept per user
 * under the form's Name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// Read-only view of one bank or cash document (ban_banco_head with its ban_banco_det lines).
    /// The screens ban_trans_egresos_ver, ban_trans_ingresos_ver, ban_trans_nds_ver,
    /// ban_trans_ncs_ver, caj_trans_egresos_ver, caj_trans_ingresos_ver and caj_trans_transfers_ver
    /// are this form with their own controller, task prefix and title; each reads
    /// "{prefix}_data_ver" and prints with "{prefix}_print".
    /// </summary>
    public partial class ban_trans_ver : Form
    {
        /// <summary>
        /// Set only by the constructor. m_ctrl also decides the "Caja:" label and which description
        /// fills txt_cuenta_desc: "srv_caj" means cash and any other value means bank.
        /// </summary>
        private readonly string m_ctrl, m_prefix, m_titulo;
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Chains to the three-argument constructor with the bank egress values, so every instance
        /// goes through the same setup.
        /// </summary>
        public ban_trans_ver() : this("srv_ban", "ban_trans_egresos", "Bancos: Transacción") { }

        public ban_trans_ver(string ctrl, string prefix, string titulo)
        {
            m_ctrl = ctrl;
            m_prefix = prefix;
            m_titulo = titulo;
            // label_cuenta is created inside InitializeComponent, so that call has to come before
            // the label is relabelled.
            InitializeComponent();
            Text = titulo;
            if (ctrl == "srv_caj") label_cuenta.Text = "Caja:";
        }

        private void ban_trans_ver_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            txt_valor.BackColor = sam3_styles.ColorBackCaja2;
            txt_numero.BackColor = sam3_styles.ColorBackCaja1;
            // The saved value is read under Name, with the current position as the fallback. The
            // subclasses assign Name after the base constructor, so by load time each screen reads
            // its own position.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void ban_trans_ver_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports an off-screen location, so saving it then would restore
            // the form out of view.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void ban_trans_ver_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys reach the same handlers as the buttons through PerformClick. SuppressKeyPress
            // stops the key from also reaching the focused control.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
            else if (e.KeyCode == Keys.P && e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_imprimir.PerformClick();
            }
        }

        /// <summary>Shows the document; a reused screen replaces the one on view.</summary>
        public async void Transacc_Consultar(string tipo, long numero)
        {
            // Clearing back to the fixed rows stops a second call from appending its lines after
            // the previous document's.
            loadcircle.Start();
            grid_detalle.Rows.Count = grid_detalle.Rows.Fixed;
            txt_tipo.Text = tipo;
            txt_numero.Value = numero;
            // For example, tipo "EG" and numero 15 on the bank egress screen give the title
            // "Bancos: Egreso EG-15".
            Text = m_titulo + " " + tipo + "-" + numero.ToString();
            try
            {
                // The task is m_prefix plus "_data_ver", such as "ban_trans_egresos_data_ver",
                // with the query "tipo=EG&num=15".
                mod_apiresp resp = await clscom.Api_Get(m_ctrl, m_prefix + "_data_ver", "tipo=" + tipo + "&num=" + numero.ToString(), true, e_servidor.local);
                if (resp.valido)
                {
                    JObject json = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // Only the first header row is used, and a missing or empty ban_banco_head
                    // throws, which the catch reports before closing. A missing ban_banco_det
                    // becomes an empty array, leaving the grid empty and both totals at zero.
                    mod_ban_banco_head head = JsonConvert.DeserializeObject<mod_ban_banco_head>(json["ban_banco_head"].First.ToString(), clscom.ApiSettingNullable());
                    List<mod_ban_banco_det> det = JsonConvert.DeserializeObject<List<mod_ban_banco_det>>((json["ban_banco_det"] ?? new JArray()).ToString(), clscom.ApiSettingNullable());
                    txt_fecha.Value = head.banh_fecha;
                    txt_sucursal.Value = head.banh_sucursal;
                    txt_sucursal_desc.Text = head.suc_descripcion;
                    txt_cuenta.Text = head.banh_cta_banco;
                    txt_cuenta_desc.Text = m_ctrl == "srv_caj" ? head.caja_descripcion : head.cta_descripcion;
                    txt_beneficiario.Text = head.banh_beneficiario;
                    txt_documento.Text = head.banh_cheque;
                    txt_concepto.Text = head.banh_concepto;
                    txt_valor.Value = head.banh_valor;
                    label_anulada.Visible = head.banh_anulada == 1;
                    decimal deb = 0, cre = 0;
                    foreach (mod_ban_banco_det d in det)
                    {
                        // AddItem takes the account and its name as tab-separated text. The other
                        // columns are then set by name on the row just appended, which is the last
                        // one.
                        grid_detalle.AddItem(d.band_cuenta + sam3_core.vbTab + d.cta_nombre);
                        int r = grid_detalle.Rows.Count - 1;
                        grid_detalle[r, "anexo"] = d.band_anex_num;
                        grid_detalle[r, "suc"] = d.band_suc;
                        grid_detalle[r, "debito"] = d.band_debito;
                        grid_detalle[r, "credito"] = d.band_credito;
                        // Totals are plain sums of the lines shown; for example, lines of 250
                        // debit and 250 credit give 250 in each box.
                        deb += d.band_debito;
                        cre += d.band_credito;
                    }
                    txt_totaldebitos.Value = deb;
                    txt_totalcreditos.Value = cre;
                }
                else
                {
                    // An invalid response closes the screen without filling anything.
                    Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                Close();
            }
            loadcircle.Stop();
            grid_detalle.Focus();
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // The query comes from the fields, not from the earlier arguments. It goes to
                // m_prefix plus "_print", with ban_banco_head and ban_banco_det as the report's
                // tables.
                clscom.Report_Init(m_ctrl, m_prefix + "_print", "tipo=" + txt_tipo.Text + "&num=" + Mycls.tolng(txt_numero.Value).ToString(), "ban_banco_head", "ban_banco_det");
                clscom.Report_PrintExt2("", "", true, true);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void grid_detalle_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // A cell can still open an editor, but its text box is made read-only, so the view
            // cannot be changed.
            if (grid_detalle.Editor is TextBox)
                (grid_detalle.Editor as TextBox).ReadOnly = true;
        }
    }

    /// <summary>
    /// Each subclass fixes the controller, prefix and title, and its Name keeps its saved window
    /// position apart from the other screens'.
    /// </summary>
    public class ban_trans_egresos_ver : ban_trans_ver
    {
        public ban_trans_egresos_ver() : base("srv_ban", "ban_trans_egresos", "Bancos: Egreso") { Name = "ban_trans_egresos_ver"; }
    }

    public class ban_trans_ingresos_ver : ban_trans_ver
    {
        public ban_trans_ingresos_ver() : base("srv_ban", "ban_trans_ingresos", "Bancos: Depósito") { Name = "ban_trans_ingresos_ver"; }
    }

    public class ban_trans_nds_ver : ban_trans_ver
    {
        public ban_trans_nds_ver() : base("srv_ban", "ban_trans_nds", "Bancos: Nota de débito") { Name = "ban_trans_nds_ver"; }
    }

    public class ban_trans_ncs_ver : ban_trans_ver
    {
        public ban_trans_ncs_ver() : base("srv_ban", "ban_trans_ncs", "Bancos: Nota de crédito") { Name = "ban_trans_ncs_ver"; }
    }

    public class caj_trans_egresos_ver : ban_trans_ver
    {
        public caj_trans_egresos_ver() : base("srv_caj", "caj_trans_egresos", "Cajas: Egreso") { Name = "caj_trans_egresos_ver"; }
    }

    public class caj_trans_ingresos_ver : ban_trans_ver
    {
        public caj_trans_ingresos_ver() : base("srv_caj", "caj_trans_ingresos", "Cajas: Ingreso") { Name = "caj_trans_ingresos_ver"; }
    }

    public class caj_trans_transfers_ver : ban_trans_ver
    {
        public caj_trans_transfers_ver() : base("srv_caj", "caj_trans_transfers", "Cajas: Transferencia") { Name = "caj_trans_transfers_ver"; }
    }
}
