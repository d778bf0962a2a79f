/*
 * Fills and saves a bank debit note form. Transacc_Crear and Transacc_Modificar both open the
 * transaction through the base Transacc_Abrir, passing a callback that fills the header fields
 * from the server's init data. The bank account box keeps its last checked code in Tag, so a
 * server lookup runs only when the text has changed. On save, VerificarEncabezado checks the
 * header first. Grabar then packs the header and grid rows into a grp_ban_bancos and sends it with
 * Transacc_Grabar, which afterwards refreshes the open list form.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// Creates or modifies a bank debit note: the bank account is credited with the note's value
    /// and the lines carry the debits that balance it (the mirror of ban_trans_ncs_data).
    /// </summary>
    public partial class ban_trans_nds_data : cont_trans_asiento
    {
        public ban_trans_nds_data() : base("srv_ban", "ban_trans_nds")
        {
            InitializeComponent();
            // Tag starts as an empty string so the Validated handler treats an empty box as
            // already checked and any typed code as changed.
            txt_banco.Tag = "";
        }

        protected override decimal ValorCredito()
        {
            // Commits text still being edited, so a value typed but not yet validated is included
            // in the credit amount.
            txt_valor.UpdateValueWithCurrentText();
            return Mycls.todec(txt_valor.Value);
        }

        public async void Transacc_Crear()
        {
            // New notes always get type "ND"; the callback presets the branch from the server's
            // configuration.
            txt_tipo.Text = "ND";
            Text = "Bancos: Creando Nota de débito";
            await Transacc_Abrir(true, "", init =>
            {
                // Only the first row of the "config" data is read.
                txt_sucursal.Value = Mycls.toint(init["config"].First["SUCURSAL_DEFAULT"]);
                txt_sucursal_desc.Text = Convert.ToString(init["config"].First["SUCURSAL_DESC"]);
            }, txt_banco);
        }

        public async void Transacc_Modificar(string tipo, long numero)
        {
            txt_tipo.Text = tipo;
            txt_numero.Value = numero;
            Text = "Bancos: Modificando Nota de débito";
            await Transacc_Abrir(false, "tipo=" + tipo + "&num=" + numero.ToString(), init =>
            {
                // The header comes from the first element of "ban_banco_head". When
                // "ban_banco_det" is missing, an empty JArray is used instead, so the note loads
                // with an empty grid.
                mod_ban_banco_head head = JsonConvert.DeserializeObject<mod_ban_banco_head>(init["ban_banco_head"].First.ToString(), clscom.ApiSettingNullable());
                List<mod_ban_banco_det> det = JsonConvert.DeserializeObject<List<mod_ban_banco_det>>((init["ban_banco_det"] ?? new JArray()).ToString(), clscom.ApiSettingNullable());
                txt_sucursal.Value = head.banh_sucursal;
                txt_sucursal_desc.Text = head.suc_descripcion;
                txt_fecha.Value = head.banh_fecha;
                txt_banco.Text = head.banh_cta_banco;
                // Setting Tag equal to Text marks the loaded account as already checked, so
                // leaving the box does not trigger a lookup.
                txt_banco.Tag = head.banh_cta_banco;
                txt_banco_desc.Text = head.cta_descripcion;
                txt_beneficiario.Text = head.banh_beneficiario;
                txt_papeleta.Text = head.banh_cheque;
                txt_concepto.Text = head.banh_concepto;
                txt_valor.Value = head.banh_valor;
                // Each stored line is added back to the grid with its account, name, annex,
                // branch, debit and credit.
                foreach (mod_ban_banco_det d in det)
                    Detalle_Cargar(d.band_cuenta, d.cta_nombre, d.band_anex_num, d.band_suc, d.band_debito, d.band_credito);
            }, txt_concepto);
        }

        private void txt_banco_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain F5, with no modifier keys, opens the account picker; every other key
            // goes to KeysProcessEventSoloEnter.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_ban_bancoctas_mini cta = clscom.Lista_BanCuentas();
                // The picker returns encontrado equal to 1 when an account was chosen; otherwise
                // the box is left as it was.
                if (cta.encontrado == 1)
                {
                    txt_banco.Text = cta.bancta_cuenta;
                    txt_banco.Tag = cta.bancta_cuenta;
                    txt_banco_desc.Text = cta.bancta_descripcion;
                    // Sends a Tab so focus moves on, as if the user had confirmed the field.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private async void txt_banco_Validated(object sender, EventArgs e)
        {
            // The lookup runs only when the text differs from the code stored in Tag. For example,
            // Tag "" and Text "" skip it, while Tag "" and Text "1010" query the server.
            if (Convert.ToString(txt_banco.Tag) != txt_banco.Text)
            {
                SamServer.mod_ban_bancoctas_mini cta = await clscom.Search_BanCuentas(txt_banco.Text, true);
                if (cta != null && cta.encontrado == 1)
                {
                    txt_banco_desc.Text = cta.bancta_descripcion;
                }
                else
                {
                    // A code that is not found clears both boxes. The empty account is then
                    // rejected later by VerificarEncabezado.
                    txt_banco.Text = "";
                    txt_banco_desc.Text = "";
                }
                // Stores the resulting text, even if it was cleared, as the last checked code.
                txt_banco.Tag = txt_banco.Text;
            }
        }

        private void txt_valor_Validated(object sender, EventArgs e)
        {
            // Recalculates the detail totals once the note value has been committed.
            Detalle_Sumatoria();
        }

        protected override bool VerificarEncabezado()
        {
            // Checks run in order and stop at the first failure, focusing the field at fault. The
            // beneficiary needs at least 5 characters after trimming.
            if (txt_beneficiario.Text.Trim().Length < 5)
            {
                clscom.msgexcl("Debe especificar un beneficiario.", "");
                txt_beneficiario.Focus();
                return false;
            }
            if (txt_banco.Text.Trim() == "")
            {
                clscom.msgexcl("Debe especificar una cuenta bancaria.", "");
                txt_banco.Focus();
                return false;
            }
            // A value of zero or less is rejected.
            if (Mycls.todec(txt_valor.Value) <= 0)
            {
                clscom.msgexcl("Debe especificar el valor de la nota.", "");
                txt_valor.Focus();
                return false;
            }
            return true;
        }

        protected override async Task<bool> Grabar()
        {
            DateTime fecha = Mycls.todate(txt_fecha.Value);
            long numero = Mycls.tolng(txt_numero.Value);
            // Header totals use m_totaldebitos and m_totalcreditos as held by the base. The
            // classification is fixed to "N/D", and the collection date equals the note date.
            var nota = new grp_ban_bancos
            {
                ban_banco_head = new mod_ban_banco_head
                {
                    banh_tipo = txt_tipo.Text,
                    banh_numero = numero,
                    banh_sucursal = Mycls.toint(txt_sucursal.Value),
                    banh_tipopago = "",
                    banh_clasificacion = "N/D",
                    banh_localidad = "",
                    banh_fecha = fecha,
                    banh_hora = DateTime.Now,
                    banh_fech_cobro = fecha,
                    banh_cta_banco = txt_banco.Text,
                    cta_descripcion = txt_banco_desc.Text,
                    suc_descripcion = txt_sucursal_desc.Text,
                    banh_cheque = txt_papeleta.Text,
                    banh_tipoproveedor = "",
                    banh_beneficiario = txt_beneficiario.Text,
                    banh_debitos = m_totaldebitos,
                    banh_creditos = m_totalcreditos,
                    banh_valor = Mycls.todec(txt_valor.Value),
                    banh_status_ch = "",
                    banh_concepto = txt_concepto.Text,
                    banh_cajauser = "",
                    banh_usuario = sam3_core.m_usersession.usuario
                },
                ban_banco_det = new List<mod_ban_banco_det>()
            };
            // Lines are numbered from 1 in the order Detalle_Filas returns them, so three rows get
            // 1, 2 and 3 whatever their grid indexes.
            int linea = 0;
            foreach (int i in Detalle_Filas())
            {
                // Each line repeats the header's type, number, branch and date; its concept is the
                // header concept passed through stringfix with a limit of 90.
                nota.ban_banco_det.Add(new mod_ban_banco_det
                {
                    band_tipo = txt_tipo.Text,
                    band_numero = numero,
                    band_linea = ++linea,
                    band_sucursal = Mycls.toint(txt_sucursal.Value),
                    band_fecha = fecha,
                    band_hora = DateTime.Now,
                    band_cuenta = grid_detalle[i, "cuenta"].ToString(),
                    cta_nombre = Convert.ToString(grid_detalle[i, "descripcion"]),
                    band_anex_num = Mycls.tolng(grid_detalle[i, "anexo"]),
                    band_suc = Mycls.toint(grid_detalle[i, "suc"]),
                    band_debito = Mycls.todec(grid_detalle[i, "debito"]),
                    band_credito = Mycls.todec(grid_detalle[i, "credito"]),
                    band_concepto = Mycls.stringfix(txt_concepto.Text, 90)
                });
            }
            // After the save, the list form is refreshed. If no "ban_trans_nds" form is open, the
            // null-conditional call skips the refresh.
            return await Transacc_Grabar(nota, "ban_banco_head", "ban_banco_det", () => ((ban_trans_nds)sam3_core.FormaGetObj("ban_trans_nds"))?.Lista_Cargar(true));
        }
    }
}
