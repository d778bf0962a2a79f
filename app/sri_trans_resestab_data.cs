/*
 * Window that creates or edits one establishment's sales summary for an ATS period, reading from
 * and writing to the srv_sri service. The caller builds the form and then calls Transacc_Crear or
 * Transacc_Modificar. Each one fetches sri_trans_resestab_get, fills the establishment combo, sets
 * m_estado and the period dates, and enables Grabar. Saving builds a mod_sri_ventas_det from the
 * inputs and posts it to sri_trans_resestab_save with an esnuevo flag taken from m_estado. It then
 * reloads the list form if one is found and closes. A user close is held back until m_mustclose is
 * set, so it always passes through the Cancelar confirmation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// Edit dialog whose state lives in m_estado, the two period dates and m_mustclose, all set by
    /// the Transacc_ methods and the button handlers.
    /// </summary>
    public class sri_trans_resestab_data : System.Windows.Forms.Form
    {
        #region VARIABLES DE TRABAJO
        // ====================================
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Set by Transacc_Crear or Transacc_Modificar and read only when saving, where the create
        /// state sends esnuevo=1 and any other state sends esnuevo=0.
        /// </summary>
        e_estado m_estado;
        /// <summary>
        /// First day of the period: the first of the end month, or of the month five months earlier
        /// when the period is semestral.
        /// </summary>
        DateTime m_fecha_ini;
        /// <summary>
        /// Last day of the month passed to Transacc_Crear or Transacc_Modificar; the saved year and
        /// month come from this value.
        /// </summary>
        DateTime m_fecha_fin;

        /// <summary>
        /// Starts false and is set to true just before Close in the cancel and save paths, which
        /// lets FormClosing allow that close.
        /// </summary>
        bool m_mustclose;
        #endregion
        // ============================================================================
        // ============================================================================
        // ============================================================================

        #region CONTROLES
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Spinner that is started when a load or save request begins and stopped when it ends or
        /// fails.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        /// <summary>
        /// Combo in AddItem mode with three columns per row: shown text, raw establishment code and
        /// description. Column 1 is what the save reads back as the code.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_establecimiento;
        /// <summary>
        /// Holds the value saved as vend_ivacomp.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_compensacion;
        /// <summary>
        /// Read-only display of the period text built by the Transacc_ methods, such as
        /// "2024-MARZO".
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_periodo;
        /// <summary>
        /// Holds the value saved as vend_ventasestab.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_ventasestab;
        #endregion

        /// <summary>
        /// The designer leaves Grabar disabled, so the form can save only after Transacc_Crear or
        /// Transacc_Modificar has loaded data without error.
        /// </summary>
        public sri_trans_resestab_data()
        {
            InitializeComponent();
        }

        private void comp_trans_compras_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            // The last saved position is restored for each user, falling back to the position from
            // the designer.
            Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            // The window has a fixed 3D border and no maximize box, so only its position is
            // stored, not its size.
            Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void comp_trans_compras_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is not saved while minimized, because a minimized window does not
            // report its normal on-screen position.
            if (WindowState != System.Windows.Forms.FormWindowState.Minimized)
            {
                // Stored under the form's Name, so every instance of this dialog shares one saved
                // position per user.
                sam3_core.SaveSettingUsrInt(this.Name, "left", Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", Top);
            }
        }

        // ============================================================================
        private void comp_trans_compras_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close that the user starts is cancelled and sent through the Cancelar button so it
            // asks for confirmation first. Only a close after m_mustclose is set, or a shutdown or
            // Task Manager close, goes through without that question.
            if (e.CloseReason != CloseReason.WindowsShutDown &&
                e.CloseReason != CloseReason.TaskManagerClosing &&
                e.CloseReason != CloseReason.WindowsShutDown &&
                !m_mustclose)
            {
                // Cancelling the close keeps the form open while the confirmation runs, and
                // cmd_cancelar_Click closes it again if the user agrees.
                e.Cancel = true;
                // PerformClick runs cmd_cancelar_Click, so a title-bar close, Escape and the
                // Cancelar button all share one confirmation path.
                sri_trans_resestab_data form = this;
                form.cmd_cancelar.PerformClick();
            }
        }
        // ============================================================================


        private void comp_trans_compras_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Escape counts; Escape combined with Ctrl, Shift or Alt is left to the
            // focused control.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // Cancelar datos actuales
                e.Handled = true;
                // Marking the key handled keeps the Escape from reaching the focused control as
                // well; KeyPreview lets the form see it first.
                e.SuppressKeyPress = true;
                // While the drop-down list is open, Escape closes only the list and does not start
                // the cancel prompt.
                if (!combo_establecimiento.DroppedDown)
                {
                    // Same path as clicking Cancelar, which asks before closing.
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt)
            {
                // Ctrl+G saves only while the save button is enabled, so it cannot start a second
                // save while one is still running.
                if (cmd_grabar.Enabled)
                {
                    // Grabar
                    e.Handled = true;
                    // Stops the G keystroke from also being typed into the focused input.
                    e.SuppressKeyPress = true;
                    cmd_grabar.PerformClick();
                }
            }
        }

        private void comp_trans_compras_data_Shown(object sender, EventArgs e)
        {
        }

        /////////////////////////////////////////////////////////////////////////////////////////////////////////////

        private void CargarEstablecimientos(JArray estabs)
        {
            // Clearing first means repeated loads do not stack duplicate rows. Row 0 is ";0;",
            // which has empty text, code 0 and an empty description. A server row with code 2 and
            // description MATRIZ becomes "002 - MATRIZ;2;MATRIZ".
            combo_establecimiento.ClearItems();

            // Item 0
            combo_establecimiento.AddItem(";0;");

            // Resto
            foreach (var item in estabs)
            {
                // Each item has three columns split by ';': the shown text with the code padded to
                // three digits, the raw code, and the description. Only the first column stays
                // visible.
                combo_establecimiento.AddItem(Mycls.toint(item["estab_codigo"]).ToString("000") + " - " + item["estab_descripcion"].ToString() + ";" + item["estab_codigo"].ToString() + ";" + item["estab_descripcion"].ToString());
            }

            // Mostrar y activar
            combo_establecimiento.Splits[0].DisplayColumns[1].Visible = false;
            // Hiding columns 1 and 2 leaves only the formatted text in the drop-down, while their
            // values stay readable through Columns[1].CellValue.
            combo_establecimiento.Splits[0].DisplayColumns[2].Visible = false;
            // Selecting the blank item makes the user pick an establishment on purpose.
            combo_establecimiento.SelectedIndex = 0;
        }

        /////////////////////////////////////////////////////////////////////////////////////////////////////////////

        public async void Transacc_Crear(int anio, int mes)
        {
            // Indexed with mes - 1 outside the try block, so mes must be between 1 and 12 or the
            // call throws to the caller; mes 3 gives "MARZO".
            string[] meses = new string[] { "ENERO", "FEBRERO", "MARZO", "ABRIL", "MAYO", "JUNIO", "JULIO", "AGOSTO", "SEPTIEMBRE", "OCTUBRE", "NOVIEMBRE", "DICIEMBRE" };
            // Stays 0 when the request fails or throws, so the period is then shown and computed
            // as a single month.
            int semestral = 0;

            // Activar
            m_estado = e_estado.e_estado_crear;
            // Set before the request so a later save knows this is a new record even if the load
            // fails.
            loadcircle.Start();

            // Tomar datos necesarios
            // -----------------------------------------------
            try
            {
                // Tomar datos
                string argri = "anio=" + anio.ToString() + "&mes=" + mes.ToString() + "&estab=" + "0";
                // The create call sends estab=0, so the reply is used only for the establishment
                // list and the config; it loads no existing record.
                var rpt = await clscom.Api_Get("srv_sri", "sri_trans_resestab_get", argri);
                // When the reply is not valid, nothing is loaded and Grabar stays disabled, so the
                // user can only cancel.
                if (rpt.valido)
                {
                    // deserializar
                    JObject mdmaster = JsonConvert.DeserializeObject<JObject>(rpt.content);

                    // Cargar lista establecimientos
                    JArray estabs = (JArray)mdmaster["sri_establecimientos"];
                    // Loads the list before Grabar is enabled, so a save never reads an empty
                    // combo.
                    CargarEstablecimientos(estabs);

                    // Parametros
                    semestral = Mycls.toint(mdmaster["config"].First["SEMESTRAL"]);


                    // Activar el boton grabar ...
                    cmd_grabar.Enabled = true;

                }
            }
            catch (Exception ex)
            {
                // After an error the method still shows the title, period and dates, but Grabar
                // stays disabled unless the error came after it was enabled.
                clscom.msgerror_ex(ex);
            }
            // -----------------------------------------------

            // Activar
            Text = "ATS: Creando Resumen de establecimiento";

            // Desplegar
            txt_periodo.Text = anio.ToString() + "-" + meses[mes - 1] + (semestral == 1 ? " SEMESTRAL" : "");

            // Calcular inicio y fin
            m_fecha_fin = Mycls.dateendofmonth(new DateTime(anio, mes, 1));
            // For a semester period the start is the first day of the month five months before the
            // end month, so six whole months are covered; e.g. anio=2023, mes=6 gives 2023-01-01
            // through the end of June. Otherwise start and end fall in the same month.
            m_fecha_ini = new DateTime(m_fecha_fin.AddMonths(semestral == 1 ? -5 : 0).Year, m_fecha_fin.AddMonths(semestral == 1 ? -5 : 0).Month, 1);

            // Desactivar
            loadcircle.Stop();
        }

        /////////////////////////////////////////////////////////////////////////////////////////////////////////////

        public async void Transacc_Modificar(int anio, int mes, int estab)
        {
            // Same month table and range rule as in Transacc_Crear.
            string[] meses = new string[] { "ENERO", "FEBRERO", "MARZO", "ABRIL", "MAYO", "JUNIO", "JULIO", "AGOSTO", "SEPTIEMBRE", "OCTUBRE", "NOVIEMBRE", "DICIEMBRE" };
            // Defaults to a single month when the config cannot be read.
            int semestral = 0;

            // Activar
            m_estado = e_estado.e_estado_modificar;
            // The modify state makes the save send esnuevo=0.
            loadcircle.Start();

            // Tomar datos necesarios
            // -----------------------------------------------
            try
            {
                // Tomar datos
                string argri = "anio=" + anio.ToString() + "&mes=" + mes.ToString() + "&estab=" + estab.ToString();
                // Asks for the saved record of this establishment and month together with the
                // establishment list and config.
                var rpt = await clscom.Api_Get("srv_sri", "sri_trans_resestab_get", argri);
                // The record is taken from the first element of sri_ventas_det. If that array is
                // empty, First is null and calling ToString on it throws, which goes to
                // msgerror_ex and leaves Grabar disabled.
                if (rpt.valido)
                {
                    // deserializar
                    JObject mdmaster = JsonConvert.DeserializeObject<JObject>(rpt.content);

                    // Desplegar datos
                    SamServer.mod_sri_ventas_det vend = JsonConvert.DeserializeObject<SamServer.mod_sri_ventas_det>(mdmaster["sri_ventas_det"].First.ToString());

                    // Cargar lista establecimientos
                    JArray estabs = (JArray)mdmaster["sri_establecimientos"];
                    // Loaded after the record is read, so the row match below looks through the
                    // new rows.
                    CargarEstablecimientos(estabs);

                    // Parametros
                    semestral = Mycls.toint(mdmaster["config"].First["SEMESTRAL"]);


                    // Localizar y seleccionar
                    combo_establecimiento.SelectedIndex = combo_establecimiento.FindStringExact(vend.vend_codestab.ToString(), 0, 1);
                    // Shows the stored amounts; the save later reads these same controls back.
                    txt_ventasestab.Value = vend.vend_ventasestab;
                    // The compensated VAT is sent back as vend_ivacomp when saving.
                    txt_compensacion.Value = vend.vend_ivacomp;

                    // Activar el boton grabar ...
                    cmd_grabar.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // -----------------------------------------------

            // Desactivar
            loadcircle.Stop();
            // During editing the establishment cannot be changed, since it identifies the record
            // being modified.
            combo_establecimiento.Enabled = false;

            // Desplegar
            txt_periodo.Text = anio.ToString() + "-" + meses[mes - 1] + (semestral == 1 ? " SEMESTRAL" : "");

            // Calcular inicio y fin
            m_fecha_fin = Mycls.dateendofmonth(new DateTime(anio, mes, 1));
            m_fecha_ini = new DateTime(m_fecha_fin.AddMonths(semestral == 1 ? -5 : 0).Year, m_fecha_fin.AddMonths(semestral == 1 ? -5 : 0).Month, 1);

            Text = "ATS: Modificando Resumen de establecimiento";
        }


        /////////////////////////////////////////////////////////////////////////////////////////////////////////////

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Any exception from the prompt or from Close is shown through msgerror_ex instead of
            // leaving the handler.
            try
            {
                // Only a yes answer closes the form; a no answer keeps everything as it was.
                if (clscom.msgyesno("Cancelar la transacción actual?"))
                {
                    // The flag must be set before Close, otherwise FormClosing would cancel the
                    // close and ask the question again.
                    m_mustclose = true;
                    // FormClosing checks m_mustclose, which is now true, so this close goes
                    // through without a second question.
                    Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Reached when the user answers no, or when the question throws; the buttons are
            // enabled again so the form can still be used.
            cmd_cancelar.Enabled = true;
            // Grabar is enabled here even when the record load failed earlier.
            cmd_grabar.Enabled = true;
            loadcircle.Stop();
        }

        // ============================================================================
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // The question comes before any checks, so a no answer leaves the buttons and spinner
            // unchanged.
            if (!clscom.msgyesno("Grabar transacción en curso?"))
            {
                return;
            }

            // Decides after the try block whether the form closes or the controls are enabled
            // again.
            bool grabadocorrectamente = false;

            // Any exception during validation, the post or the list refresh leaves
            // grabadocorrectamente false, so the form stays open with both buttons enabled.
            try
            {
                // Parametros
                int estab = Mycls.toint(combo_establecimiento.Columns[1].CellValue(combo_establecimiento.SelectedIndex));
                // Index 0 is the blank item whose code column holds 0, so a zero code means no
                // establishment has been chosen.
                if (estab == 0)
                {
                    // The return comes before the spinner starts and before the buttons are
                    // disabled, so nothing has to be restored.
                    clscom.msgerror("Seleccione un establecimiento para esta operación.");
                    combo_establecimiento.Focus();
                    return;
                }

                // Preparar para la grabación
                this.loadcircle.Start();
                // Both buttons stay disabled while the save request is pending, and are enabled
                // again below if the save fails or throws.
                cmd_cancelar.Enabled = false;
                // Disabling Grabar also blocks Ctrl+G, since the KeyDown handler checks
                // cmd_grabar.Enabled.
                cmd_grabar.Enabled = false;


                // REGISTRO DE VENTA
                SamServer.mod_sri_ventas_det vend = new SamServer.mod_sri_ventas_det();
                // Year and month are taken from m_fecha_fin, so they always match the month passed
                // to Transacc_Crear or Transacc_Modificar, even for a semester period.
                vend.vend_anio = m_fecha_fin.Year;
                // With a semester period m_fecha_ini reaches back five months, but only the end
                // month is sent.
                vend.vend_mes = m_fecha_fin.Month;
                // The code comes from column 1 of the chosen row, which CargarEstablecimientos
                // fills with the raw estab_codigo.
                vend.vend_codestab = estab;
                vend.vend_ventasestab = Mycls.todec(txt_ventasestab.Value);
                vend.vend_ivacomp = Mycls.todec(txt_compensacion.Value);
                // Every save sends vend_error as 0, whatever value was loaded.
                vend.vend_error = 0;


                // ---------------------------------
                // Grabación del Datos en el BACKEND
                // ---------------------------------
                bool valido = (await clscom.Api_Post(vend, "srv_sri", "sri_trans_resestab_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"))).valido;
                // The record goes to sri_trans_resestab_save with esnuevo=1 when creating and
                // esnuevo=0 when modifying; only the reply's valido flag is used.
                if (valido)
                {
                    // Indicador
                    grabadocorrectamente = true;

                    // Recargar el listado de la plantilla principal
                    sri_trans_resestab frmlista = (sri_trans_resestab)sam3_core.FormaGetObj("sri_trans_resestab");
                    // The list is reloaded only when the lookup returns a list form; a null result
                    // skips it without error.
                    if (frmlista != null)
                    {
                        frmlista.Lista_Cargar(true);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown first, and then the code below enables the controls again.
                clscom.msgerror_ex(ex);
            }


            // Only a valid reply leads to closing; any other result keeps the entered values so
            // the user can try again.
            if (grabadocorrectamente)
            {
                // As in cancelling, the flag lets FormClosing pass this close without asking for
                // confirmation.
                m_mustclose = true;
                // The flag is set first, so FormClosing lets this close pass.
                Close();
            }
            else
            {
                // Restores the state that was set before the post, so the user can edit and save
                // again.
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
                cmd_cancelar.Enabled = true;
            }
        }

        /// <summary>
        /// Procedimiento para desechar los controles invocados
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true, which is the path
            // through Dispose().
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Captura el ingreso de teclas
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Every input control forwards its KeyDown here, and the event is passed on to the
            // shared sam3_core.KeysProcessEvent.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        #region DISEÑO DE LA FORMA
        /// <summary>
        /// Builds the layout. Grabar starts disabled, and KeyPreview lets the form's KeyDown see
        /// Escape and Ctrl+G before the focused control. Each input also sends its keys to
        /// EventoSimple_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sri_trans_resestab_data));
            this.loadcircle = new tormerix.sam_spinner();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.combo_establecimiento = new C1.Win.C1List.C1Combo();
            this.txt_compensacion = new C1.Win.C1Input.C1NumericEdit();
            this.txt_periodo = new C1.Win.C1Input.C1TextBox();
            this.txt_ventasestab = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_establecimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_compensacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ventasestab)).BeginInit();
            this.SuspendLayout();
            //
            // loadcircle
            //
            this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(505, 0);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(59, 54);
            this.loadcircle.TabIndex = 405;
            this.loadcircle.TabStop = false;
            //
            // C1Label13
            //
            this.C1Label13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(214, -1);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(349, 28);
            this.C1Label13.TabIndex = 404;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: ATS: Resumen de establecimiento :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            //
            // cmd_grabar
            //
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "Ctrl+G";
            this.cmd_grabar.Location = new System.Drawing.Point(123, 144);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 4;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            //
            // cmd_cancelar
            //
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(331, 144);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 5;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            //
            // Label4
            //
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(8, 106);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(154, 20);
            this.Label4.TabIndex = 413;
            this.Label4.Text = "Valor IVA compensado:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Label3
            //
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(8, 82);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(154, 20);
            this.Label3.TabIndex = 412;
            this.Label3.Text = "Valor venta establecimiento:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Label2
            //
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(8, 34);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(154, 20);
            this.Label2.TabIndex = 411;
            this.Label2.Text = "Periodo:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Label1
            //
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(8, 58);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(154, 20);
            this.Label1.TabIndex = 410;
            this.Label1.Text = "Establecimiento:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // combo_establecimiento
            //
            this.combo_establecimiento.AllowColMove = false;
            this.combo_establecimiento.AllowSort = false;
            this.combo_establecimiento.AutoCompletion = true;
            this.combo_establecimiento.AutoSize = false;
            this.combo_establecimiento.Caption = "";
            this.combo_establecimiento.CaptionHeight = 17;
            this.combo_establecimiento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_establecimiento.ColumnCaptionHeight = 17;
            this.combo_establecimiento.ColumnFooterHeight = 17;
            this.combo_establecimiento.ColumnHeaders = false;
            this.combo_establecimiento.ContentHeight = 14;
            this.combo_establecimiento.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_establecimiento.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_establecimiento.EditorBackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.combo_establecimiento.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            this.combo_establecimiento.ExtendRightColumn = true;
            this.combo_establecimiento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_establecimiento.Images.Add((System.Drawing.Image)resources.GetObject("combo_establecimiento.Images"));
            this.combo_establecimiento.LimitToList = true;
            this.combo_establecimiento.Location = new System.Drawing.Point(168, 58);
            this.combo_establecimiento.MatchEntryTimeout = 2000;
            this.combo_establecimiento.MaxDropDownItems = 10;
            this.combo_establecimiento.MaxLength = 32767;
            this.combo_establecimiento.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_establecimiento.Name = "combo_establecimiento";
            this.combo_establecimiento.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_establecimiento.Size = new System.Drawing.Size(344, 20);
            this.combo_establecimiento.SuperBack = true;
            this.combo_establecimiento.TabIndex = 1;
            this.combo_establecimiento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_establecimiento.PropBag = resources.GetString("combo_establecimiento.PropBag");
            //
            // txt_compensacion
            //
            this.txt_compensacion.AcceptsEscape = false;
            this.txt_compensacion.AutoSize = false;
            this.txt_compensacion.BackColor = System.Drawing.Color.White;
            this.txt_compensacion.CustomFormat = "0.00";
            this.txt_compensacion.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_compensacion.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_compensacion.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_compensacion.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_compensacion.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_compensacion.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_compensacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_compensacion.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_compensacion.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_compensacion.Location = new System.Drawing.Point(168, 106);
            this.txt_compensacion.Name = "txt_compensacion";
            this.txt_compensacion.NullText = "0";
            this.txt_compensacion.Size = new System.Drawing.Size(114, 20);
            this.txt_compensacion.TabIndex = 3;
            this.txt_compensacion.Tag = null;
            this.txt_compensacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_compensacion.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_compensacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_compensacion.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_compensacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            //
            // txt_periodo
            //
            this.txt_periodo.AcceptsEscape = false;
            this.txt_periodo.AutoSize = false;
            this.txt_periodo.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txt_periodo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_periodo.DateTimeInput = false;
            this.txt_periodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_periodo.Location = new System.Drawing.Point(168, 34);
            this.txt_periodo.Margin = new System.Windows.Forms.Padding(1);
            this.txt_periodo.MaxLength = 80;
            this.txt_periodo.Name = "txt_periodo";
            this.txt_periodo.NumericInput = false;
            this.txt_periodo.ReadOnly = true;
            this.txt_periodo.Size = new System.Drawing.Size(204, 20);
            this.txt_periodo.TabIndex = 0;
            this.txt_periodo.TabStop = false;
            this.txt_periodo.Tag = null;
            this.txt_periodo.TextDetached = true;
            this.txt_periodo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_periodo.WordWrap = false;
            this.txt_periodo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            //
            // txt_ventasestab
            //
            this.txt_ventasestab.AcceptsEscape = false;
            this.txt_ventasestab.AutoSize = false;
            this.txt_ventasestab.BackColor = System.Drawing.Color.White;
            this.txt_ventasestab.CustomFormat = "0.00";
            this.txt_ventasestab.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ventasestab.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ventasestab.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_ventasestab.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_ventasestab.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ventasestab.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_ventasestab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ventasestab.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ventasestab.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ventasestab.Location = new System.Drawing.Point(168, 82);
            this.txt_ventasestab.Name = "txt_ventasestab";
            this.txt_ventasestab.NullText = "0";
            this.txt_ventasestab.Size = new System.Drawing.Size(114, 20);
            this.txt_ventasestab.TabIndex = 2;
            this.txt_ventasestab.Tag = null;
            this.txt_ventasestab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ventasestab.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_ventasestab.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ventasestab.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_ventasestab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            //
            // sri_trans_resestab_data
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 183);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.combo_establecimiento);
            this.Controls.Add(this.txt_compensacion);
            this.Controls.Add(this.txt_periodo);
            this.Controls.Add(this.txt_ventasestab);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "sri_trans_resestab_data";
            this.ShowInTaskbar = false;
            this.Text = "ATS: Resumen de establecimiento";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.comp_trans_compras_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_trans_compras_data_FormClosed);
            this.Load += new System.EventHandler(this.comp_trans_compras_data_Load);
            this.Shown += new System.EventHandler(this.comp_trans_compras_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_trans_compras_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_establecimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_compensacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ventasestab)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
