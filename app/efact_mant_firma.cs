/*
 * Loads the company's current electronic signature data when the form is shown and displays the
 * certificate holder and its issue and expiry dates. To replace the signature, the user picks a
 * .p12 or .pfx file and types its password. The certificate is opened locally before anything is
 * sent, so a wrong password is caught without a server call. Only after the server accepts the
 * save does the form show the new data and close with DialogResult.OK.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Electronic signature of the company (the signature fields of SamServer.mod_efact_config):
    /// the PKCS#12 file travels as base64 in "firma" with its password, and the holder and the
    /// validity dates are read from the certificate itself. Read with efact_mant_firma_get and
    /// stored with efact_mant_firma_save as the record econf_indice 1.
    /// </summary>
    public partial class efact_mant_firma : Form
    {
        sam3_apiclass clscom = new sam3_apiclass();

        public efact_mant_firma()
        {
            InitializeComponent();
        }

        private void efact_mant_firma_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "Ventana_left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "Ventana_top", this.Top);
        }

        /// <summary>
        /// An invalid reply or an exception closes the form. An empty or missing efact_config array
        /// leaves all fields blank, with no message.
        /// </summary>
        private async void efact_mant_firma_Shown(object sender, EventArgs e)
        {
            try
            {
                mod_apiresp r = await clscom.Api_Get("srv_efact", "efact_mant_firma_get", "");
                if (!r.valido)
                {
                    this.Close();
                    return;
                }
                JObject jsonObject1 = JsonConvert.DeserializeObject<JObject>(r.content);
                if (jsonObject1["efact_config"] is JArray rows && rows.Count > 0)
                {
                    SamServer.mod_efact_config o = rows[0].ToObject<SamServer.mod_efact_config>();
                    MostrarCertificado(o.econf_certificado, o.econf_firmaemision, o.econf_firmaexpiracion);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                this.Close();
            }
        }

        /// <summary>
        /// DateTime.MinValue means no date and is shown as blank. Other dates are shown as
        /// yyyy-MM-dd, for example 2030-01-31.
        /// </summary>
        private void MostrarCertificado(string certificado, DateTime emision, DateTime expiracion)
        {
            txt_certificado.Text = certificado ?? "";
            txt_emision.Text = emision == DateTime.MinValue ? "" : emision.ToString("yyyy-MM-dd");
            txt_expiracion.Text = expiracion == DateTime.MinValue ? "" : expiracion.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Saves the position under the same Ventana_left and Ventana_top keys that Load reads.
        /// </summary>
        private void efact_mant_firma_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "Ventana_left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "Ventana_top", this.Top);
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even when a child control has focus.
        /// </summary>
        private void efact_mant_firma_KeyDown(object sender, KeyEventArgs e)
        {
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

        /// <summary>
        /// txt_archivo is read-only, so this dialog is the only way to set the path that
        /// cmd_grabar_Click reads.
        /// </summary>
        private void cmd_archivo_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Firma electrónica (*.p12;*.pfx)|*.p12;*.pfx|Todos los archivos (*.*)|*.*";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txt_archivo.Text = dlg.FileName;
                    txt_clave.Focus();
                }
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A CryptographicException means the file could not be opened with the typed password, and
        /// focus goes back to the password box. Any other failure, such as a missing or unreadable
        /// file or a failed request, goes to the outer catch, and the form stays open.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (txt_archivo.Text == "")
            {
                clscom.msgexcl("Seleccione el archivo de la firma electrónica.", "");
                cmd_archivo.Focus();
                return;
            }

            try
            {
                byte[] archivo = File.ReadAllBytes(txt_archivo.Text);
                X509Certificate2 cert;
                try
                {
                    cert = new X509Certificate2(archivo, txt_clave.Text);
                }
                catch (System.Security.Cryptography.CryptographicException ex)
                {
                    clscom.msgerror("No se pudo abrir la firma con la clave indicada: " + ex.Message, "");
                    txt_clave.Focus();
                    return;
                }

                SamServer.mod_efact_config o = new SamServer.mod_efact_config();
                o.econf_indice = 1;
                o.firma = Convert.ToBase64String(archivo);
                o.econf_firmaclave = txt_clave.Text;
                // false selects the subject's simple name rather than the issuer's. NotBefore and
                // NotAfter become the issue and expiry dates.
                o.econf_certificado = cert.GetNameInfo(X509NameType.SimpleName, false);
                o.econf_firmaemision = cert.NotBefore;
                o.econf_firmaexpiracion = cert.NotAfter;

                mod_apiresp r = await clscom.Api_Post(o, "srv_efact", "efact_mant_firma_save", "");
                if (r.valido)
                {
                    MostrarCertificado(o.econf_certificado, o.econf_firmaemision, o.econf_firmaexpiracion);
                    // MostrarCertificado runs first so that txt_expiracion holds the new expiry
                    // date when the message is built.
                    clscom.msginfo("Firma electrónica grabada, válida hasta " + txt_expiracion.Text + ".", "");
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
    }
}
