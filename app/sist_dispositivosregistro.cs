/*
 * Restores the form's saved screen position on load and stores it again on close. When the form is
 * first shown, it asks the mobile service for a device registration code and puts that code both
 * in the info box and in a QR barcode that also shows the text. If the response is not valid, the
 * code stays empty and both the box and the barcode stay blank. A separate click handler fills the
 * same info box with details of the installed speech voices and then speaks a fixed Spanish
 * phrase.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Management;
using System.Speech.Synthesis;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class sist_dispositivosregistro : Form
    {
        /// <summary>
        /// Shared API client that the Shown handler uses for its single request.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        public sist_dispositivosregistro()
        {
            this.InitializeComponent();
        }

        private void sist_cambiarclave_Load(object sender, EventArgs e)
        {
            // The current Left and Top are passed as fallbacks, so the designer position is the
            // starting point before any value has been saved.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void sist_cambiarclave_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stored under the form's Name with the same keys Load reads, so the next opening
            // restores this position.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void sist_cambiarclave_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private async void sist_accesomobil_Shown(object sender, EventArgs e)
        {
            string codigo = "";

            // Runs on Shown, after Load, so the form is already visible while the request is
            // awaited. The customuser parameter is sent with an empty value.
            mod_apiresp x = await clscom.Api_Get("srv_mobile", "mob_devices_registrar", $"customuser=", true);
            if (x.valido) codigo = x.content;
            txt_info.Text = codigo;
            sfBarcode1.Symbology = Syncfusion.Windows.Forms.Barcode.BarcodeSymbolType.QRBarcode;
            sfBarcode1.DisplayText = true;
            sfBarcode1.Text = codigo;



        }




        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {


            // Speak is synchronous, so the UI thread is blocked until speech ends, and the using
            // block then disposes the synthesizer.
            using (var synth = new SpeechSynthesizer())
            {
                synth.SetOutputToDefaultAudioDevice();

                // List the properties of each installed voice.
                string txt = "";
                foreach (InstalledVoice voice in synth.GetInstalledVoices())
                {
                    VoiceInfo info = voice.VoiceInfo;
                    // Puts a blank line between voices, starting with the second one.
                    if (txt!="") txt += System.Environment.NewLine;
                    txt += "Nombre: " + info.Name + System.Environment.NewLine;
                    txt += string.Format("  Cultura: {0}", info.Culture) + System.Environment.NewLine;
                    txt += string.Format("  Género: {0}", info.Gender) + System.Environment.NewLine;
                    txt += string.Format("  Edad: {0}", info.Age) + System.Environment.NewLine;
                    txt += "  Descripción: " + info.Description + System.Environment.NewLine;
                }
                txt_info.Text = txt;

                PromptBuilder builder = new PromptBuilder();
                
                // Asks for an installed voice matching the es-MX culture for the text up to
                // EndVoice.
                builder.StartVoice(new CultureInfo("es-MX"));
                
                builder.AppendText("Todo lo que necesitamos hacer e seguir hablando");
                builder.AppendBreak();
                builder.EndVoice();
                    
                // Speak the text.
                synth.Speak(builder);
            }
        }
    }
}
