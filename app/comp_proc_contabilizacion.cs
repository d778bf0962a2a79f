/*
 * Proposes a date range from the server's date and the last accounting closing, posts it for
 * accounting when asked, and reports the outcome in label_mensaje. The Shown handler first fills
 * the range from the start of the month to today using the local clock, then replaces those values
 * when comp_procesos_init answers. During processing the button stays disabled while the request
 * is awaited, and F10 fires only while the button is enabled.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// Posts to accounting the purchases of a date range (task comp_proc_contabilizar_runasync,
    /// fecha1/fecha2); the range starts after the last accounting closing.
    /// </summary>
    public class comp_proc_contabilizacion : Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal Label label_mensaje;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_procesar;
        private tormerix.sam_button cmd_cerrar;

        public comp_proc_contabilizacion()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            label_mensaje = new Label();
            loadcircle = new tormerix.sam_spinner();
            cmd_procesar = new tormerix.sam_button();
            cmd_cerrar = new tormerix.sam_button();
            SuspendLayout();
            comp_ui.Put(this, new Label { Text = "Este proceso generará los asientos contables de las compras del período." }, "", 10, 10, 420, 20);
            comp_ui.Lbl(this, "Fecha desde:", 10, 40);
            comp_ui.Put(this, txt_fecha1, "txt_fecha1", 104, 40, 100);
            comp_ui.Lbl(this, "Hasta:", 214, 40, 50);
            comp_ui.Put(this, txt_fecha2, "txt_fecha2", 268, 40, 100);
            comp_ui.Put(this, loadcircle, "loadcircle", 390, 34, 36, 36);
            comp_ui.Put(this, label_mensaje, "label_mensaje", 10, 72, 420, 20);
            comp_ui.Btn(this, cmd_procesar, "cmd_procesar", tormerix.SamIcon.procesar, "Procesar", "F10", 10, 100);
            comp_ui.Btn(this, cmd_cerrar, "cmd_cerrar", tormerix.SamIcon.salir, "Cerrar", "ESC", 106, 100);
            cmd_procesar.Click += cmd_procesar_Click;
            cmd_cerrar.Click += (s, e) => Close();
            ClientSize = new System.Drawing.Size(440, 140);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            KeyPreview = true;
            Name = "comp_proc_contabilizacion";
            Text = "Compras: Contabilización de compras";
            Load += (s, e) => { loadcircle.Stop(); Left = sam3_core.GetSettingUsrInt(Name, "left", Left); Top = sam3_core.GetSettingUsrInt(Name, "top", Top); };
            Shown += comp_proc_contabilizacion_Shown;
            FormClosed += (s, e) => { sam3_core.SaveSettingUsrInt(Name, "left", Left); sam3_core.SaveSettingUsrInt(Name, "top", Top); };
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape) { e.Handled = true; cmd_cerrar.PerformClick(); }
                else if (e.KeyCode == Keys.F10 && cmd_procesar.Enabled) { e.Handled = true; cmd_procesar.PerformClick(); }
            };
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private async void comp_proc_contabilizacion_Shown(object sender, EventArgs e)
        {
            // These local defaults stay in place if the init call is not valid.
            txt_fecha2.Value = DateTime.Today;
            txt_fecha1.Value = Mycls.datebeginofmonth(DateTime.Today);
            mod_apiresp resp = await clscom.Api_Get("srv_comp", "comp_procesos_init", "", true, e_servidor.local);
            if (resp.valido)
            {
                JToken cfg = JObject.Parse(resp.content)["config"].First;
                DateTime cierre = Mycls.todate(cfg["FECHACIERRE_CONTAB"]);
                txt_fecha2.Value = Mycls.todate(cfg["FECHAACTUAL"]);
                // The start moves to the day after the closing only when that is later: a closing
                // of 15/03 with a start of 01/03 gives 16/03, while a closing of 28/02 leaves
                // 01/03.
                if (Mycls.isdatevalid(cierre) && cierre.AddDays(1) > Mycls.todate(txt_fecha1.Value)) txt_fecha1.Value = cierre.AddDays(1);
                label_mensaje.Text = "Último cierre contable: " + cierre.ToString("dd/MM/yyyy");
            }
        }

        private async void cmd_procesar_Click(object sender, EventArgs e)
        {
            DateTime f1 = Mycls.todate(txt_fecha1.Value), f2 = Mycls.todate(txt_fecha2.Value);
            // Equal dates pass, giving a single-day range.
            if (f1 > f2) { clscom.msgexcl("La fecha desde no puede ser mayor a la fecha hasta."); return; }
            if (!clscom.msgyesno("Procesar contabilización de compras?")) return;
            // Disabled so that neither F10 nor a click can start a second run while this one is
            // awaited.
            cmd_procesar.Enabled = false;
            loadcircle.Start();
            label_mensaje.Text = "PROCESANDO...";
            mod_apiresp resp = await clscom.Api_Post(null, "srv_comp", "comp_proc_contabilizar_runasync", "fecha1=" + f1.ToString("yyyy-MM-dd") + "&fecha2=" + f2.ToString("yyyy-MM-dd"), true, e_servidor.local);
            loadcircle.Stop();
            // The label reports the outcome either way, and the button is enabled again for
            // another range.
            label_mensaje.Text = resp.valido ? ">>>  CONTABILIZACION FINALIZADA  <<<" : ">>>  CONTABILIZACION FINALIZADA CON ERROR  <<<";
            cmd_procesar.Enabled = true;
        }
    }
}
