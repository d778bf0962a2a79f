/*
 * Edits one company's settings record through a form whose rows are generated from the m_datos
 * table, so a row added there is shown, loaded and saved with no further code. The constructor
 * builds a label and text box per row and indexes each box by field name in m_campos. Shown loads
 * the record and copies each property into its box by reflection, and the save handler reads the
 * boxes back into a new object the same way. Every box change sets the edited flag, which is
 * cleared after loading and which FormClosing uses to ask before discarding changes. Window
 * position is restored on Load and stored on FormClosed.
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
    /// Data of the signed-in company (SamServer.mod_mant_control): name, tax id, address and the
    /// electronic-document taxpayer and mail settings. Read with sist_compania_get and stored
    /// with sist_compania_save under idcia = the session's company. A password left blank is not
    /// sent, so the stored one stays.
    /// </summary>
    public partial class sist_compania_data : Form
    {
        /// <summary>
        /// clscom makes the server calls and shows the error and warning messages used by this
        /// form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// True once any generated box changes its text; reset after loading so that the values
        /// Shown puts in do not count as edits.
        /// </summary>
        bool edited;

        // Field of mod_mant_control, its caption and its length; a length of 0 marks a password.
        static readonly object[,] m_datos =
        {
            { "cia_nombre", "Nombre", 60 },
            { "control_empresa", "Razón social", 100 },
            { "control_nomcomercial", "Nombre comercial", 100 },
            { "control_ruc", "RUC", 13 },
            { "control_numpat", "Número patronal", 20 },
            { "control_direccion", "Dirección", 150 },
            { "control_telefono", "Teléfono", 30 },
            { "control_fax", "Fax", 30 },
            { "control_pais", "País", 40 },
            { "control_provincia", "Provincia", 40 },
            { "control_canton", "Cantón", 40 },
            { "control_ciudad", "Ciudad", 40 },
            { "control_ciudad2", "Ciudad (documentos)", 40 },
            { "control_parroquia", "Parroquia", 40 },
            { "control_empleado", "Representante (nro. empleado)", 10 },
            { "econf_contribespid", "Contribuyente especial (resolución)", 20 },
            { "econf_regespecial", "Régimen especial", 60 },
            { "agentretencion", "Agente de retención (resolución)", 20 },
            { "econf_correo_correo", "Correo: dirección", 100 },
            { "econf_correo_desde", "Correo: nombre del remitente", 100 },
            { "econf_correo_server", "Correo: servidor", 100 },
            { "econf_correo_puerto", "Correo: puerto", 6 },
            { "econf_correo_usuario", "Correo: usuario", 100 },
            { "econf_correo_clave", "Correo: clave", 0 },
            { "econf_correo_cifrado", "Correo: cifrado (SSL/TLS)", 10 },
        };

        /// <summary>
        /// Text box of each m_datos field, keyed by field name. The keys must match property names
        /// of SamServer.mod_mant_control, because loading and saving both look them up with
        /// GetProperty, and a name with no property makes the call throw.
        /// </summary>
        readonly Dictionary<string, C1.Win.C1Input.C1TextBox> m_campos = new Dictionary<string, C1.Win.C1Input.C1TextBox>();

        public sist_compania_data()
        {
            InitializeComponent();
            // Each row sits 24 pixels below the one before it, e.g. row 3 at y = 4 + 3 * 24 = 76.
            // The label is at x 4 and the box at x 218, just right of the 210-wide label, and
            // TabIndex follows table order.
            for (int i = 0; i < m_datos.GetLength(0); i++)
            {
                int largo = (int)m_datos[i, 2];
                Label lbl = new Label
                {
                    BorderStyle = BorderStyle.Fixed3D,
                    Location = new Point(4, 4 + i * 24),
                    Size = new Size(210, 20),
                    Text = m_datos[i, 1] + ":",
                    TextAlign = ContentAlignment.MiddleLeft
                };
                // Password rows, marked by length 0, get a limit of 50 and are masked with '*' on
                // the next line; the save handler checks that mask to recognise a password box.
                C1.Win.C1Input.C1TextBox txt = new C1.Win.C1Input.C1TextBox
                {
                    Name = "txt_" + m_datos[i, 0],
                    Location = new Point(218, 4 + i * 24),
                    Size = new Size(194, 20),
                    MaxLength = largo == 0 ? 50 : largo,
                    TabIndex = i
                };
                if (largo == 0) txt.PasswordChar = '*';
                txt.KeyDown += EventoSimple_KeyDown;
                // Every box feeds the same edited flag, so any typed change triggers the discard
                // prompt.
                txt.TextChanged += EventoSimple_ValueChanged;
                panel_datos.Controls.Add(lbl);
                panel_datos.Controls.Add(txt);
                m_campos.Add((string)m_datos[i, 0], txt);
            }
            // Starts on the first environment entry until a stored value is loaded in Shown.
            combo_ambiente.SelectedIndex = 0;
        }

        private void sist_compania_data_Load(object sender, EventArgs e)
        {
            // Position is read per user under the form's Name, falling back to the designer
            // position when nothing is stored.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "Ventana_left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "Ventana_top", this.Top);
        }

        private async void sist_compania_data_Shown(object sender, EventArgs e)
        {
            try
            {
                // Requests the record of the session's company; an invalid response closes the
                // form without loading anything.
                mod_apiresp r = await clscom.Api_Get("srv_app", "sist_compania_get", "id=" + sam3_core.m_usersession.compania.ToString());
                if (!r.valido)
                {
                    this.Close();
                    return;
                }
                JObject jsonObject1 = JsonConvert.DeserializeObject<JObject>(r.content);
                // Only the first row of mant_control is used; a missing or empty array falls
                // through to the session values in the else branch.
                if (jsonObject1["mant_control"] is JArray rows && rows.Count > 0)
                {
                    SamServer.mod_mant_control o = rows[0].ToObject<SamServer.mod_mant_control>();
                    foreach (var campo in m_campos)
                    {
                        // A null property shows as an empty box; numeric properties appear as
                        // their ToString text.
                        campo.Value.Text = typeof(SamServer.mod_mant_control).GetProperty(campo.Key).GetValue(o)?.ToString() ?? "";
                    }
                    chk_obligcontab.Checked = o.econf_obligcontab == 1;
                    chk_authauto.Checked = o.econf_authauto == 1;
                    // The combo index maps to econf_ambiente as index + 1. So 2 shows as index 1,
                    // and any other value, including 0, shows as index 0 and is saved back as 1.
                    combo_ambiente.SelectedIndex = o.econf_ambiente == 2 ? 1 : 0;
                }
                else
                {
                    // Nothing stored yet: start from the company of the session.
                    m_campos["cia_nombre"].Text = sam3_core.m_usersession.compania_nombre;
                    m_campos["control_empresa"].Text = sam3_core.m_usersession.compania_razonsocial;
                    m_campos["control_nomcomercial"].Text = sam3_core.m_usersession.compania_nombrecomerc;
                    m_campos["control_ruc"].Text = sam3_core.m_usersession.compania_ruc;
                    m_campos["control_direccion"].Text = sam3_core.m_usersession.compania_direccion;
                    m_campos["control_telefono"].Text = sam3_core.m_usersession.compania_telefono;
                }
                // Setting each box's Text fired TextChanged, so the flag is cleared only after all
                // values are in.
                edited = false;
            }
            catch (Exception ex)
            {
                // Any failure while loading, including a field name with no matching property,
                // shows the error and closes the form.
                clscom.msgerror_ex(ex);
                this.Close();
            }
        }

        private void sist_compania_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks only when the user closes with unsaved edits. A successful save sets
            // DialogResult to OK before closing, so it closes without the prompt.
            if (edited && e.CloseReason == CloseReason.UserClosing && DialogResult != DialogResult.OK)
            {
                if (MessageBox.Show("Desea perder los cambios realizados al registro?", this.Text, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void sist_compania_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "Ventana_left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "Ventana_top", this.Top);
        }

        private void sist_compania_data_KeyDown(object sender, KeyEventArgs e)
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
            // Razón social is the one required field, and whitespace alone counts as empty.
            if (m_campos["control_empresa"].Text.Trim() == "")
            {
                clscom.msgexcl("Debe especificar la razón social.", "");
                m_campos["control_empresa"].Focus();
                return;
            }

            try
            {
                // A new object is sent, so any property without a box keeps its default value
                // unless it is set below.
                SamServer.mod_mant_control o = new SamServer.mod_mant_control();
                o.idcia = sam3_core.m_usersession.compania;
                foreach (var campo in m_campos)
                {
                    var prop = typeof(SamServer.mod_mant_control).GetProperty(campo.Key);
                    // long properties are converted with Mycls.tolng, and every other property
                    // gets the trimmed text. A password box left blank is skipped and keeps its
                    // default value.
                    if (prop.PropertyType == typeof(long))
                        prop.SetValue(o, Mycls.tolng(campo.Value.Text.Trim()));
                    else if (campo.Value.PasswordChar == '\0' || campo.Value.Text != "")
                        prop.SetValue(o, campo.Value.Text.Trim());
                }
                o.econf_obligcontab = chk_obligcontab.Checked ? 1 : 0;
                o.econf_authauto = chk_authauto.Checked ? 1 : 0;
                // Reverses the load mapping: index 0 sends 1 and index 1 sends 2.
                o.econf_ambiente = combo_ambiente.SelectedIndex + 1;

                mod_apiresp r = await clscom.Api_Post(o, "srv_app", "sist_compania_save", "");
                // On an invalid response the form stays open with the entered values.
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

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimple_ValueChanged(object sender, EventArgs e)
        {
            edited = true;
        }
    }
}
