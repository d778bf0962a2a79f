/*
 * Lets the user either close the next period of the supplier module or remove the last close,
 * through the local server API. When the form is shown it fetches the latest close record, fills
 * the last-close date and the period that follows it, and keeps that record's initial and
 * processed flags. UpdateCierre turns the selected action and those flags into field visibility, a
 * warning and whether Procesar is enabled; it runs after loading, on every action change and after
 * every request. Processing posts the chosen action with the last-close date and refreshes the
 * same fields from the record the server returns.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1Input;
using C1.Win.C1List;
using SamServer;
using tormerix;

namespace sam3_api
{
    public partial class cxp_proc_cierrecartera : Form
    {
        /// <summary>
        /// Single API client used both for the requests and for the confirmation, info and error
        /// message boxes.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Copied from cxpcier_inicial of the latest close; when it is 1, UpdateCierre disables
        /// action R and shows a warning.
        /// </summary>
        private Int32 m_esinicial = 0;
        /// <summary>
        /// Copied from cxpcier_procesado; when it is 0, UpdateCierre disables action C and shows a
        /// warning.
        /// </summary>
        private Int32 m_procesado = 0;

        #region INIT AND DISPOSE

        public cxp_proc_cierrecartera()
        {
            InitializeComponent();
        }

        private void inv_proc_preliminarcost_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Restores the position saved under this form's name, falling back to the designer
            // location; FormClosed writes it back.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // Each item is "text;code", and the code (C or R) lands in a second column that is
            // hidden next and read by UpdateCierre and cmd_procesar_Click.
            combo_accion.AddItem("CERRAR PERIODO;C");
            combo_accion.AddItem("ELIMINAR ULTIMO CIERRE;R");
            combo_accion.Splits[0].DisplayColumns[1].Visible = false;
            combo_accion.SelectedIndex = 0;
        }

        private void inv_proc_preliminarcost_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void inv_proc_preliminarcost_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Escape && e.Alt==false && e.Shift==false && e.Control==false && this.cmd_cerrar.Visible==true)
            {
                e.SuppressKeyPress=true;e.Handled=true;
                this.cmd_cerrar.PerformClick();
                return;
            }

            // F10 is only swallowed here while Procesar is enabled; no click is performed.
            if (e.KeyCode==Keys.F10 && e.Alt==false && e.Shift==false && e.Control==false && this.cmd_procesar.Enabled==true)
            {
                e.SuppressKeyPress=true;e.Handled=true;
                return;
            }
        }

        private async void inv_proc_preliminarcost_Shown(object sender, EventArgs e)
        {
           try
           {

               this.loadcircle.Start();

               var x = await this.clscom.Api_Get("srv_cxp", "cxp_proc_cierremensual_init", "", true, e_servidor.local);
               if (x.valido)
               {
                    // Takes only the first element of the response's cxp_cierres array; an empty
                    // array makes First null, so the exception is reported by the catch below.
                    mod_cxp_cierres m_cierre = Newtonsoft.Json.JsonConvert.DeserializeObject<mod_cxp_cierres>(Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(x.content)["cxp_cierres"].First.ToString());

                    this.txt_cierreactual.Value = m_cierre.cxpcier_fecha;
                    // The period to close starts the day after the last close, so a close on the
                    // last day of a month gives a period starting on the first of the next month
                    // and ending at the date returned by dateendofmonth.
                    this.txt_periodo_inicial.Value = m_cierre.cxpcier_fecha.AddDays(1);
                    this.txt_periodo_final.Value = Mycls.dateendofmonth(m_cierre.cxpcier_fecha.AddDays(1));
                    this.m_esinicial = m_cierre.cxpcier_inicial;
                    this.m_procesado = m_cierre.cxpcier_procesado;
                    // Has to come after the two flag assignments, because UpdateCierre decides
                    // from them.
                    this.UpdateCierre();

                    this.combo_accion.Focus();this.combo_accion.SelectAll();
                }
            }
            catch(Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Reached after success or a caught error; if the response is not valid, the fields
            // stay empty and the form shows no message of its own.
            this.loadcircle.Stop();
        }

        #endregion

        #region MAIN EVENTS

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);         
        }

        private async void cmd_procesar_Click(object sender, EventArgs e)
        {
            // The action code is read from the hidden column of the selected row, not from the
            // displayed text.
            String l_accion = this.combo_accion.Columns[1].CellValue(this.combo_accion.SelectedIndex).ToString();
            
            if (clscom.msgyesno("Confirme " + (l_accion=="C"?"el Cierre del periodo":"la eliminación del último cierre"), "")==false){return;}

            this.loadcircle.Start();
            this.combo_accion.Enabled = false;
            this.txt_cierreactual.Enabled = false;this.txt_periodo_final.Enabled = false;
            this.cmd_procesar.Enabled = false;

            try
            {
                
                var l_metodo = l_accion == "C" ? "cxp_proc_cierremensual_cerrar" : "cxp_proc_cierremensual_reabrir";
                // Both actions send the currently shown last-close date in yyyy-MM-dd form.
                var l_querystr = "cierreactual=" + Mycls.todate(this.txt_cierreactual.Value).ToString("yyyy-MM-dd");

                /******************
                 * Aquí el cierre *
                 ******************/
                var x = await clscom.Api_Post(null, "srv_cxp" , l_metodo, l_querystr, true, e_servidor.local);
                if (x.valido)
                {
                    // Same single-record parsing as in the Shown handler; the returned record
                    // replaces all displayed values and flags.
                    mod_cxp_cierres l_cierre = Newtonsoft.Json.JsonConvert.DeserializeObject<mod_cxp_cierres>(Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(x.content)["cxp_cierres"].First.ToString());

                    this.txt_cierreactual.Value = l_cierre.cxpcier_fecha;
                    this.txt_periodo_inicial.Value = l_cierre.cxpcier_fecha.AddDays(1);
                    this.txt_periodo_final.Value = Mycls.dateendofmonth(l_cierre.cxpcier_fecha.AddDays(1));
                    this.m_esinicial = l_cierre.cxpcier_inicial;
                    this.m_procesado = l_cierre.cxpcier_procesado;
                    this.UpdateCierre();

                    clscom.msginfo("Mes ha sido " + (l_accion=="R"?"re-abierto":"cerrado") + " correctamente.","");
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            // Controls are re-enabled on success, failure or exception, so the form is never left
            // locked after a request; the process button follows the UpdateCierre rule.
            this.UpdateCierre();
            this.combo_accion.Enabled = true;
            this.txt_cierreactual.Enabled = true;this.txt_periodo_final.Enabled = true;
            this.loadcircle.Stop();this.combo_accion.Focus();
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void combo_accion_RowChange(object sender, EventArgs e)
        {
            this.UpdateCierre();
        }

        private void UpdateCierre()
        {
           String l_accion = this.combo_accion.Columns[1].CellValue(this.combo_accion.SelectedIndex).ToString();
               
           // The period fields and arrow icon are only meaningful for closing, so they are hidden
           // for R.
           this.label_periodo.Visible = l_accion=="C"?true:false;
           this.txt_periodo_inicial.Visible = l_accion=="C"?true:false;
           this.txt_periodo_final.Visible = l_accion=="C"?true:false;
           this.pic_right.Visible = l_accion=="C"?true:false;
           
           // Example: if procesado is 0 and C is selected, the error icon and the not-processed
           // text appear and Procesar is disabled below.
           this.pic_error.Visible = (l_accion=="R" && this.m_esinicial==1) || (this.m_procesado==0 && l_accion=="C");
           this.label_estado.Text =  this.m_procesado==0 && l_accion=="C"?"* Cierre no ha sido procesado correctamente *":l_accion=="R" && this.m_esinicial==1?"Ultimo cierre es de inicio.":"";
           
           // C needs the last close processed, and R needs it not to be the initial one; any other
           // combination leaves Procesar disabled.
           if ((this.m_procesado==1 && l_accion=="C") || (l_accion=="R" && this.m_esinicial==0))
           { this.cmd_procesar.Enabled = true; }
           else
           { this.cmd_procesar.Enabled=false; }
        }

        #endregion

    }
}
