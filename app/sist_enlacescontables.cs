/*
 * Edits the ledger account links through rows generated from the m_enlaces table, each with a
 * caption and an upper-case code box indexed by field name in m_campos. Shown fills the boxes from
 * the first row of the server's mant_enlaces array. The save handler copies every box back into a
 * new object by reflection and posts it. The edited flag is set by any box change, cleared after
 * loading, and drives the discard prompt in FormClosing. F5 in a box looks up an account code, and
 * window position is kept per user between Load and FormClosed.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Ledger account links (SamServer.mod_mant_enlaces): one account code per link, read with
    /// sist_enlaces_get and stored with sist_enlaces_save as the single record enl_indice 1.
    /// F5 in a code box opens the account list.
    /// </summary>
    public partial class sist_enlacescontables : Form
    {
        /// <summary>
        /// clscom makes the server calls, the account lookup and the error messages used by this
        /// form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// True once any code box changes its text; reset after loading so the loaded codes do not
        /// count as edits.
        /// </summary>
        bool edited;

        // Field of mod_mant_enlaces and its caption, in the order shown.
        static readonly string[,] m_enlaces =
        {
            { "enl_com_retfte", "Compras: retención en la fuente" },
            { "enl_com_retiva", "Compras: retención de IVA" },
            { "enl_com_descuento", "Compras: descuento" },
            { "enl_fac_ventasiva", "Ventas: ventas con IVA" },
            { "enl_fac_ventas0", "Ventas: ventas tarifa 0" },
            { "enl_fac_iva", "Ventas: IVA en ventas" },
            { "enl_fac_diftarj", "Ventas: diferencia en tarjetas" },
            { "enl_fac_otrasventas", "Ventas: otras ventas" },
            { "enl_fac_actasact", "Ventas: actas de entrega" },
            { "enl_fac_actasrev", "Ventas: reverso de actas" },
            { "enl_fac_actascxc", "Ventas: actas por cobrar" },
            { "enl_fac_pagobeca", "Ventas: pago con beca" },
            { "enl_fac_pagocortesia", "Ventas: pago de cortesía" },
            { "enl_cxc_com_tarj", "Clientes: comisión de tarjetas" },
            { "enl_cxp_proveedores", "Proveedores: cuentas por pagar" },
            { "enl_cxp_anticipos", "Proveedores: anticipos" },
            { "enl_cxp_ndxdev", "Proveedores: N/D por devolución" },
            { "enl_gen_ajustcent", "General: ajuste de centavos" },
            { "enl_rol_sueldosxpag", "Roles: sueldos por pagar" },
            { "enl_rol_prov13", "Roles: provisión décimo tercero" },
            { "enl_rol_prov14", "Roles: provisión décimo cuarto" },
            { "enl_rol_provappers", "Roles: provisión aporte personal" },
            { "enl_rol_provcobcony", "Roles: provisión cobertura cónyuge" },
            { "enl_rol_provapemp", "Roles: provisión aporte patronal" },
            { "enl_rol_provfondo", "Roles: provisión fondo de reserva" },
            { "enl_rol_provvaca", "Roles: provisión vacaciones" },
            { "enl_rol_provrenta", "Roles: provisión impuesto a la renta" },
            { "enl_rol_comxpagar", "Roles: comisiones por pagar" },
        };

        /// <summary>
        /// Code box of each link, keyed by field name. Saving looks each key up with GetProperty on
        /// SamServer.mod_mant_enlaces, so every key must name a property there, while loading reads
        /// the JSON by key and only leaves an unknown one empty.
        /// </summary>
        readonly Dictionary<string, C1.Win.C1Input.C1TextBox> m_campos = new Dictionary<string, C1.Win.C1Input.C1TextBox>();

        public sist_enlacescontables()
        {
            InitializeComponent();
            // Rows are spaced 24 pixels apart, so the last of the 28 rows starts at y = 4 + 27 *
            // 24 = 652, past the 420-pixel panel, which relies on panel_enlaces scrolling.
            for (int i = 0; i < m_enlaces.GetLength(0); i++)
            {
                Label lbl = new Label
                {
                    BorderStyle = BorderStyle.Fixed3D,
                    Location = new Point(4, 4 + i * 24),
                    Size = new Size(250, 20),
                    Text = m_enlaces[i, 1] + ":",
                    TextAlign = ContentAlignment.MiddleLeft
                };
                // Codes are limited to 30 characters and typed in upper case.
                C1.Win.C1Input.C1TextBox txt = new C1.Win.C1Input.C1TextBox
                {
                    Name = "txt_" + m_enlaces[i, 0],
                    Location = new Point(258, 4 + i * 24),
                    Size = new Size(150, 20),
                    MaxLength = 30,
                    CharacterCasing = CharacterCasing.Upper,
                    TabIndex = i
                };
                // Code boxes get the F5 account lookup instead of the plain key handling.
                txt.KeyDown += EventoCuentas_KeyDown;
                txt.TextChanged += EventoSimple_ValueChanged;
                panel_enlaces.Controls.Add(lbl);
                panel_enlaces.Controls.Add(txt);
                m_campos.Add(m_enlaces[i, 0], txt);
            }
        }

        private void sist_enlacescontables_Load(object sender, EventArgs e)
        {
            // Position is read per user under the form's Name, falling back to the designer
            // position when nothing is stored.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "Ventana_left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "Ventana_top", this.Top);
        }

        private async void sist_enlacescontables_Shown(object sender, EventArgs e)
        {
            try
            {
                // Requests the links with no query string; an invalid response closes the form
                // without loading anything.
                mod_apiresp r = await clscom.Api_Get("srv_app", "sist_enlaces_get", "");
                if (r.valido)
                {
                    JObject jsonObject1 = JsonConvert.DeserializeObject<JObject>(r.content);
                    // No stored links yet leaves every box empty.
                    if (jsonObject1["mant_enlaces"] is JArray rows && rows.Count > 0)
                    {
                        foreach (var campo in m_campos)
                        {
                            // Reads straight from the JSON token by field name, so a field absent
                            // from the row, or null, shows as an empty box.
                            campo.Value.Text = rows[0][campo.Key]?.ToString() ?? "";
                        }
                    }
                }
                else
                {
                    this.Close();
                    return;
                }
                // Filling the boxes fired TextChanged, so the flag is cleared only after all codes
                // are in.
                edited = false;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                // Any failure while loading shows the error and closes the form.
                this.Close();
            }
        }

        private void sist_enlacescontables_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks only when the user closes with unsaved edits. A successful save sets
            // DialogResult to OK first, so it closes without the prompt.
            if (edited && e.CloseReason == CloseReason.UserClosing && DialogResult != DialogResult.OK)
            {
                if (MessageBox.Show("Desea perder los cambios realizados al registro?", this.Text, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void sist_enlacescontables_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "Ventana_left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "Ventana_top", this.Top);
        }

        private void sist_enlacescontables_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc and F10 without modifiers act as the cancel and save buttons; suppressing the
            // key keeps it from reaching the focused box.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_grabar.PerformClick();
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            try
            {
                // classes to send
                SamServer.mod_mant_enlaces o = new SamServer.mod_mant_enlaces();
                // Always saves as record 1, and every link field is written. An emptied box is
                // sent as an empty string, not left out.
                o.enl_indice = 1;
                foreach (var campo in m_campos)
                {
                    typeof(SamServer.mod_mant_enlaces).GetProperty(campo.Key).SetValue(o, campo.Value.Text.Trim());
                }

                // send
                mod_apiresp r = await clscom.Api_Post(o, "srv_app", "sist_enlaces_save", "");
                // On an invalid response the form stays open with the entered codes.
                if (r.valido)
                {
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // After an error the form also stays open, so the save can be tried again.
                clscom.msgerror_ex(ex);
            }
        }

        private void EventoSimple_ValueChanged(object sender, EventArgs e)
        {
            edited = true;
        }

        private void EventoCuentas_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 without modifiers opens the account list, starting from the box's current text.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                C1.Win.C1Input.C1TextBox txt = (C1.Win.C1Input.C1TextBox)sender;
                SamServer.mod_cont_cuentas_mini ret = clscom.Lista_Cuentas(txt.Text, "", true);
                // Only a result with encontrado 1 replaces the text with the chosen cta_codigo,
                // and the Tab then moves focus to the next box. Any other result leaves the box
                // unchanged.
                if (ret.encontrado == 1)
                {
                    txt.Text = ret.cta_codigo;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                // Every other key goes to sam3_core.KeysProcessEventSoloEnter.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
    }
}
