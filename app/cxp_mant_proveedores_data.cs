/*
 * Collects one supplier record, either starting blank through Transacc_Crear or loaded from the
 * server through Transacc_Modificar. One of the two must be called first, because each sets
 * m_estado and m_permisos and enables cmd_grabar. cmd_grabar_Click copies the controls into m_data
 * and posts it. On success it fills the m_return_* fields from the server's reply. Window position
 * is restored on load and stored on close as per-user settings keyed by the form's Name.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace sam3_api
{
    /// <summary>
    /// Creates or modifies one supplier (mod_cxp_proveedores). The dialog returns OK only after the
    /// server stored the record; m_return_* then hold what was saved.
    /// </summary>
    public partial class cxp_mant_proveedores_data : Form
    {
        /// <summary>
        /// clscom carries the API calls, the JSON settings and the message boxes used by this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Set by Transacc_Crear or Transacc_Modificar; on save it decides whether esnuevo=1 or
        /// esnuevo=0 is sent.
        /// </summary>
        private e_estado m_estado;
        private string m_permisos = "";
        /// <summary>
        /// In modify mode this holds the server's copy, so any property the form does not edit is
        /// posted back with its loaded value.
        /// </summary>
        private SamServer.mod_cxp_proveedores m_data = new SamServer.mod_cxp_proveedores();

        /// <summary>
        /// Filled only after a successful save; callers read these once the dialog returns OK.
        /// </summary>
        public long m_return_id;
        public string m_return_nombre = "";
        public string m_return_tdoc = "";
        public string m_return_doc = "";
        public string m_return_direccion = "";

        public cxp_mant_proveedores_data()
        {
            InitializeComponent();
        }

        private void cxp_mant_proveedores_data_Load(object sender, EventArgs e)
        {
            // Transacc_Modificar starts the spinner while it loads.
            loadcircle.Stop();
            // The current position is passed as the fallback, so the designer position is kept
            // when nothing was stored.
            this.Left = sam3_core.GetSettingUsrInt(Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(Name, "top", this.Top);
        }

        private void cxp_mant_proveedores_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void cxp_mant_proveedores_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc and F10 act only with no modifier key held. Suppressing the key keeps the
            // focused control from also acting on it.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Going through the button runs the same checks as a mouse click.
                cmd_grabar.PerformClick();
            }
        }

        /// <summary>
        /// New supplier, prefilled with the document, name and address given (any may be empty).
        /// </summary>
        public void Transacc_Crear(string documento, string nombre, string direccion, string permisos)
        {
            // In create mode txt_cheques starts equal to the name passed in.
            m_estado = e_estado.e_estado_crear;
            m_permisos = permisos;
            label_estado.Text = "* Creando *";
            txt_documento.Text = documento;
            txt_nombre.Text = nombre;
            txt_cheques.Text = nombre;
            txt_direccion.Text = direccion;
            txt_pais.Text = "ECUADOR";
            txt_fechaing.Value = DateTime.Today;
            // A 13-digit document is a RUC, 10 digits a cedula; anything else is left as RUC.
            combo_tdoc.SelectedIndex = documento.Length == 10 ? 0 : 1;
            // Supplier type, person type and the related-party flag all start at their first
            // entry; related-party index 0 is saved as "N".
            combo_tipo.SelectedIndex = 0;
            combo_persona.SelectedIndex = 0;
            combo_parterel.SelectedIndex = 0;
            cmd_grabar.Enabled = true;
        }

        public async void Transacc_Modificar(long id, string permisos)
        {
            m_estado = e_estado.e_estado_modificar;
            m_permisos = permisos;
            label_estado.Text = "* Modificando *";
            try
            {
                loadcircle.Start();
                // Asks the server for one supplier by id. If resp.valido is false, the dialog
                // closes without a result.
                mod_apiresp resp = await clscom.Api_Get("srv_cxp", "cxp_mant_proveedores_get", "id=" + id.ToString(), true, e_servidor.local);
                if (resp.valido)
                {
                    m_data = JsonConvert.DeserializeObject<SamServer.mod_cxp_proveedores>(resp.content, clscom.ApiSettingNullable());
                    txt_numero.Value = m_data.prov_num;
                    // Each code is matched exactly against the combo's list. When a stored code
                    // has no match, the index check in cmd_grabar_Click blocks saving until an
                    // entry is picked.
                    combo_tipo.SelectedIndex = combo_tipo.FindStringExact(m_data.prov_tipo ?? "", 0, 1);
                    txt_nombre.Text = m_data.prov_nombre;
                    txt_cheques.Text = m_data.prov_cheques;
                    combo_tdoc.SelectedIndex = combo_tdoc.FindStringExact(m_data.prov_tdoc ?? "", 0, 1);
                    txt_documento.Text = m_data.prov_ruc;
                    combo_persona.SelectedIndex = combo_persona.FindStringExact(m_data.prov_persona.ToString(), 0, 1);
                    // Only "S" selects index 1. Any other stored value, null included, shows as
                    // index 0 and is saved back as "N".
                    combo_parterel.SelectedIndex = m_data.prov_parterel == "S" ? 1 : 0;
                    txt_pais.Text = m_data.prov_pais;
                    txt_provincia.Text = m_data.prov_provincia;
                    txt_ciudad.Text = m_data.prov_ciudad;
                    txt_direccion.Text = m_data.prov_direccion;
                    txt_telefonos.Text = m_data.prov_telefono;
                    txt_fax.Text = m_data.prov_fax;
                    txt_email.Text = m_data.prov_email;
                    txt_webpage.Text = m_data.prov_web;
                    txt_gerente.Text = m_data.prov_gerente;
                    txt_contacto.Text = m_data.prov_contacto;
                    // The stored date is applied only when Mycls.isdatevalid accepts it; otherwise
                    // the picker keeps its current value.
                    if (Mycls.isdatevalid(m_data.prov_fingreso)) txt_fechaing.Value = m_data.prov_fingreso;
                    cmd_grabar.Enabled = true;
                }
                else
                {
                    this.Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Both checks use trimmed text, so a name of only spaces is rejected and nothing is
            // posted.
            if (txt_nombre.Text.Trim() == "" || txt_documento.Text.Trim() == "")
            {
                clscom.msgexcl("Ingrese el nombre y el documento del proveedor.");
                return;
            }
            if (combo_tipo.SelectedIndex < 0 || combo_tdoc.SelectedIndex < 0 || combo_persona.SelectedIndex < 0)
            {
                clscom.msgexcl("Seleccione el tipo de proveedor, de documento y de persona.");
                return;
            }
            // Saved codes come from column 1 of each combo's selected row, not from the displayed
            // text.
            m_data.prov_tipo = combo_tipo.Columns[1].CellValue(combo_tipo.SelectedIndex).ToString();
            m_data.prov_nombre = txt_nombre.Text.Trim();
            // A blank check name falls back to the trimmed supplier name. For example, name "ACME"
            // with an empty check field stores "ACME" in both.
            m_data.prov_cheques = txt_cheques.Text.Trim() == "" ? m_data.prov_nombre : txt_cheques.Text.Trim();
            m_data.prov_tdoc = combo_tdoc.Columns[1].CellValue(combo_tdoc.SelectedIndex).ToString();
            m_data.prov_ruc = txt_documento.Text.Trim();
            m_data.prov_persona = Mycls.toint(combo_persona.Columns[1].CellValue(combo_persona.SelectedIndex));
            m_data.prov_parterel = combo_parterel.SelectedIndex == 1 ? "S" : "N";
            // Unlike name, check name and document, these fields are stored without trimming.
            m_data.prov_pais = txt_pais.Text;
            m_data.prov_provincia = txt_provincia.Text;
            m_data.prov_ciudad = txt_ciudad.Text;
            m_data.prov_direccion = txt_direccion.Text;
            m_data.prov_telefono = txt_telefonos.Text;
            m_data.prov_fax = txt_fax.Text;
            m_data.prov_email = txt_email.Text;
            m_data.prov_web = txt_webpage.Text;
            m_data.prov_gerente = txt_gerente.Text;
            m_data.prov_contacto = txt_contacto.Text;
            m_data.prov_fingreso = Mycls.todate(txt_fechaing.Value);

            // Disabling save before the await stops a second click or F10 from posting twice. It
            // is re-enabled below when the post fails or throws.
            cmd_grabar.Enabled = false;
            loadcircle.Start();
            try
            {
                mod_apiresp resp = await clscom.Api_Post(m_data, "srv_cxp", "cxp_mant_proveedores_save", m_estado == e_estado.e_estado_crear ? "esnuevo=1" : "esnuevo=0", true, e_servidor.local);
                if (resp.valido)
                {
                    // The server answers the stored supplier, with the number given to a new one.
                    var saved = JsonConvert.DeserializeObject<SamServer.mod_cxp_proveedores>(resp.content, clscom.ApiSettingNullable());
                    // The return values are read from the server reply rather than from m_data, so
                    // a new supplier gets the number the server assigned.
                    m_return_id = saved.prov_num;
                    m_return_nombre = saved.prov_nombre;
                    m_return_tdoc = saved.prov_tdoc;
                    m_return_doc = saved.prov_ruc;
                    m_return_direccion = saved.prov_direccion;
                    loadcircle.Stop();
                    // The return skips the re-enable steps below; the button stays disabled while
                    // the dialog closes.
                    this.DialogResult = DialogResult.OK;
                    return;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Reached on an invalid response or after an exception. The form stays open with its
            // data so the user can try again.
            loadcircle.Stop();
            cmd_grabar.Enabled = true;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }
    }
}
