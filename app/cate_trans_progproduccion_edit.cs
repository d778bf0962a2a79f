/*
 * A modal dialog for changing the recipe and quantity of one production-schedule entry through the
 * srv_food service. The caller fills it through Transacc_Cargar, which sets the fixed key fields,
 * keeps the old recipe and quantity, fetches display names and then enables saving. The user
 * changes the recipe by typing a code, which Validating looks up through EncontrarReceta, or by
 * picking one from the F5 list. Both paths share last_codigo to avoid repeat lookups.
 * cmd_grabar_Click posts the old and new values, and the window position is kept per user across
 * Load and FormClosed.
 */
using C1.Win.C1Input;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace sam3_api {
    public class cate_trans_progproduccion_edit : Form {
        /// <summary>
        /// Quantity as loaded by Transacc_Cargar. Nothing else changes it, so it always reaches the
        /// service as oldcant.
        /// </summary>
        private int m_oldcant;
        /// <summary>
        /// Recipe code most recently loaded, looked up or picked from the list. Validating compares
        /// txt_receta.Text with it to decide whether a lookup is needed.
        /// </summary>
        private string last_codigo = "";
        private string m_oldreceta = "";
        /// <summary>
        /// One service helper serves every Api_Get and Api_Post call and every error report in this
        /// form.
        /// </summary>
        private readonly sam3_apiclass clscom = new sam3_apiclass();

        public cate_trans_progproduccion_edit() { InitializeComponent(); }

        /// <summary>
        /// The window position is restored from, and saved under, the form's Name. Other forms
        /// therefore do not share it.
        /// </summary>
        private void cate_mant_recetas_data_Load(object sender, EventArgs e) {
            // Detener energia
            loadcircle.Stop();

            // Cargar configuracion
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void cate_mant_recetas_data_FormClosing(object sender, FormClosingEventArgs e) { }

        private void cate_mant_recetas_data_FormClosed(object sender, FormClosedEventArgs e) {
            // Guardar configuracion
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            // FormClosed runs only once a close has gone ahead, so the position is saved only when
            // the window really closes.
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void cate_mant_recetas_data_KeyDown(object sender, KeyEventArgs e) {
            // F10 saves only with no modifier keys. KeyPreview is on, so the form sees the key
            // before the focused control does.
            if (e.KeyCode == Keys.F10 && !e.Alt && !e.Control && !e.Shift) {
                if (cmd_grabar.Enabled) {
                    // Handled and SuppressKeyPress keep F10 from also reaching the focused
                    // control. While cmd_grabar is disabled, such as before loading finishes or
                    // during a save, F10 passes through untouched.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_grabar.PerformClick();
                }
            }
        }

        /// <summary>
        /// Being async void, this returns to the caller at the first await, and the caller cannot
        /// await it. All fields and stored old values are set before the service call, so they are
        /// in place even if the lookup fails.
        /// </summary>
        public async void Transacc_Cargar(long cliente, int sucursal, string fecha1, string fecha2, int horario, int opcion, string receta, int cantidad) {
            try {
                // Act. energia
                loadcircle.Start();

                // Cargar datos Cocina
                txt_cliente.Value = cliente;
                txt_sucursal.Value = sucursal;
                // An empty date string leaves that date control at its current value.
                if (fecha1 != "") {
                    txt_fecha1.Value = Mycls.todate(fecha1);
                }
                if (fecha2 != "") {
                    txt_fecha2.Value = Mycls.todate(fecha2);
                }
                txt_horario.Value = horario;
                txt_opcion.Value = opcion;
                txt_receta.Text = receta;
                // The original recipe and quantity are kept apart from the editable fields and
                // sent as oldreceta and oldcant, so the service gets both the values being
                // replaced and the new ones.
                m_oldreceta = receta;
                // Seeding last_codigo with the loaded code stops the first Validating of
                // txt_receta from looking up a code that has not changed.
                last_codigo = receta;
                m_oldcant = cantidad;
                // The quantity is editable only when both cliente and opcion are positive.
                // Otherwise txt_cantidad keeps its designer value of 0 and stays disabled, so the
                // save sends newcant=0.
                if (cliente > 0 && opcion > 0) {
                    txt_cantidad.Value = cantidad;
                    txt_cantidad.Enabled = true;
                }
                // Solicitar informacion
                var strpar = "cliente=" + cliente.ToString() + "&sucursal=" + sucursal.ToString();
                strpar = strpar + "&horario=" + horario.ToString() + "&receta=" + receta;
                var xx = await clscom.Api_Get("srv_food",
                    "cate_trans_programacion_cargardia", strpar, true);
                // When valido is false the name fields keep their current text, but saving is
                // still enabled below.
                if (xx.valido == true) {
                    var mytab = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(xx.content);
                    // Names are read from the first element of the "config" collection, and the
                    // rest are ignored.
                    txt_cliente_nombre.Text = mytab["config"].First["cliente_nombre"].ToString();
                    txt_sucursal_nombre.Text = mytab["config"].First["sucursal_nombre"].ToString();
                    txt_horario_desc.Text = mytab["config"].First["hor_descripcion"].ToString();
                    txt_receta_desc.Text = mytab["config"].First["rece_descripcion"].ToString();
                }
                // Activar BGRABAR
                cmd_grabar.Enabled = true;
            }
            catch (Exception ex) {
                // The catch does not rethrow, so execution goes on to stop the spinner below.
                clscom.msgerror_ex(ex, "", "");
            }

            // Detener energia
            loadcircle.Stop();
        }

        private async void cmd_grabar_Click(object sender, EventArgs e) {
            // This guard matters because F10 calls PerformClick, and a second click may arrive
            // while a save is awaiting.
            if (!cmd_grabar.Enabled) { return; }
            try {
                // Preparar el envio
                cmd_grabar.Enabled = false;
                // Act. energia
                loadcircle.Start();
                // Every key field is read back from the controls. They are disabled in the
                // designer, so they still hold the values set by Transacc_Cargar.
                var param = "cliente=" + txt_cliente.Value.ToString();
                param = param + "&sucursal=" + txt_sucursal.Value.ToString();
                // Dates are sent as yyyy-MM-dd whatever the dd/MM/yyyy display shows. For example,
                // 05/03/2024 is sent as 2024-03-05.
                param = param + "&fecha1=" + Mycls.todate(txt_fecha1.Value).ToString("yyyy-MM-dd")
                    + "&fecha2=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd");
                param = param + "&horario=" + txt_horario.Value.ToString()
                    + "&opcion=" + txt_opcion.Value.ToString()
                    + "&oldreceta=" + m_oldreceta
                    + "&newreceta=" + txt_receta.Text;
                param = param + "&oldcant=" + m_oldcant.ToString()
                    + "&newcant=" + txt_cantidad.Value.ToString();
                // The newreceta sent is the raw text of txt_receta, whether or not the last lookup
                // found a description for it.
                var rpt = await clscom.Api_Post(null, "srv_food",
                    "cate_trans_programacion_savedia", param, true);

                // On success the dialog closes with OK. On failure it stays open with the recipe
                // field focused, so the user can pick another recipe.
                if (rpt.valido == true) {
                    // The ShowDialog caller sees OK. The code after the try block still runs after
                    // Close and re-enables the button on the closing form.
                    DialogResult = DialogResult.OK;
                    Close();
                } else {
                    txt_receta.Focus();
                }
            }
            catch (Exception ex) {
                clscom.msgerror_ex(ex, "", "");
            }
            // Restaurar Controles
            cmd_grabar.Enabled = true;
            loadcircle.Stop();
        }

        /// <summary>
        /// cmd_cancelar also carries DialogResult.Cancel and is the form's CancelButton, so Esc and
        /// this click both end the dialog with Cancel.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e) { this.Close(); }

        // ==================================================================
        // MULTIUSO =========================================================
        // ==================================================================


        // Captura evento de enter en los datos Grid
        private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // Wired to txt_fecha1, txt_cliente and txt_cantidad. The true flag is passed on as it
            // stands to the shared key handling.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        // Captura evento KeyDown() donde quiero que solo valide el ENTER
        private void EventoSimple_SoloEnter(object sender, System.Windows.Forms.KeyEventArgs e) {
            // Only the key arguments are passed on. The sender plays no part in Enter-only
            // handling.
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void EventoSimple_ValueChanged(object sender, EventArgs e) {

        }


        // ==================================================================
        // PERSOLAIZADAS ====================================================
        // ==================================================================

        private async void EncontrarReceta() {
            try {
                // A null or empty code clears the description without calling the service.
                if (Mycls.isstrnullempty(txt_receta.Text) == false) {
                    if (txt_receta.Text != "") {
                        var strpar = "id=" + txt_receta.Text;
                        var x = await clscom.Api_Get("srv_food", "food_search_recetas", strpar, true);
                        if (x.valido == true) {
                            // The reply content is read as one mod_food_recetas record, and only
                            // its description is shown.
                            var y = JsonConvert.DeserializeObject<SamServer.mod_food_recetas>(x.content);
                            txt_receta_desc.Text = y.recet_descripcion;
                        }
                        else {
                            // A code the service does not accept also clears the description.
                            txt_receta_desc.Text = "";
                        }
                    }
                    else {
                        txt_receta_desc.Text = "";
                    }
                }
                else {
                    txt_receta_desc.Text = "";
                }
            }
            catch (Exception exec) {
                clscom.msgerror_ex(exec, "", "");
            }
        }


        private void txt_fecha_ValueChanged(object sender, EventArgs e) { }

        private void txt_receta_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // F5 opens the recipe list only when no modifier key is pressed and txt_cliente is not
            // read-only. Every other key goes to the Enter handling.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_cliente.ReadOnly == false) {
                // The list form is modal. Its m_return is read only after it has closed with OK.
                var f = new food_lista_recetas();
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK) {
                    txt_receta.Text = f.m_return.recet_id;
                    txt_receta_desc.Text = f.m_return.recet_descripcion;
                    // last_codigo is updated here so the Validating that follows the TAB does not
                    // query the service again for the chosen code.
                    last_codigo = f.m_return.recet_id;
                    // Sending TAB moves focus on from txt_receta once a recipe is picked.
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
                // The list form is disposed whether the user picked a recipe or cancelled.
                f.Dispose();
            }
            else {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// e.Cancel is never set, so focus is always allowed to leave txt_receta whatever the
        /// lookup finds.
        /// </summary>
        private void txt_receta_Validating(object sender, CancelEventArgs e) {
            // The service is queried only when the code differs from the last one looked up or
            // picked.
            if (last_codigo != txt_receta.Text) {
                this.EncontrarReceta();
                // last_codigo is updated right after the lookup starts, before its reply arrives.
                // A second Validating with the same code therefore does not start another lookup.
                last_codigo = txt_receta.Text;
            }
        }

        /// <summary>
        /// Designer component container. Dispose releases it when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Label Label1;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_grabar;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
        /// <summary>
        /// Spinner started before and stopped after each service call in Transacc_Cargar and
        /// cmd_grabar_Click.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal C1DateEdit txt_fecha1;
        internal C1NumericEdit txt_cliente;
        internal C1TextBox txt_cliente_nombre;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        internal C1TextBox txt_sucursal_nombre;
        internal C1NumericEdit txt_sucursal;
        internal C1NumericEdit txt_horario;
        internal C1TextBox txt_horario_desc;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Label label7;
        internal C1NumericEdit txt_opcion;
        internal System.Windows.Forms.Label label5;
        /// <summary>
        /// Read-only in the designer and first in tab order (TabIndex 0). F5 with the recipe list
        /// is the way shown here to change its text.
        /// </summary>
        internal C1TextBox txt_receta;
        internal C1TextBox txt_receta_desc;
        internal System.Windows.Forms.Label label6;
        /// <summary>
        /// Disabled in the designer. Only Transacc_Cargar enables it, when cliente and opcion are
        /// both positive.
        /// </summary>
        internal C1NumericEdit txt_cantidad;
        internal C1DateEdit txt_fecha2;

        /// <summary>
        /// The container is disposed before the base class releases the form's own controls and
        /// handle.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every key field is created disabled, and cmd_grabar starts disabled until
        /// Transacc_Cargar enables it. KeyPreview is set here, so the form's KeyDown handler sees
        /// F10 first.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cate_trans_progproduccion_edit));
            this.Label1 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.loadcircle = new tormerix.sam_spinner();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_sucursal_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_horario = new C1.Win.C1Input.C1NumericEdit();
            this.txt_horario_desc = new C1.Win.C1Input.C1TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_opcion = new C1.Win.C1Input.C1NumericEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_receta = new C1.Win.C1Input.C1TextBox();
            this.txt_receta_desc = new C1.Win.C1Input.C1TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_cantidad = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horario_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_opcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_receta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_receta_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(5, 57);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(93, 20);
            this.Label1.TabIndex = 274;
            this.Label1.Text = "Fecha:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(341, 208);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 3;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(175, 208);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 2;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(560, 0);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(57, 54);
            this.loadcircle.TabIndex = 364;
            this.loadcircle.TabStop = false;
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.Enabled = false;
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(103, 57);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.ReadOnly = true;
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 5;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.ValueChanged += new System.EventHandler(this.txt_fecha_ValueChanged);
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.Color.White;
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.EditFormat.CustomFormat = "#######";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.Enabled = false;
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(103, 33);
            this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.Size = new System.Drawing.Size(57, 20);
            this.txt_cliente.TabIndex = 1;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = System.Drawing.Color.White;
            this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_nombre.Enabled = false;
            this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_nombre.Location = new System.Drawing.Point(163, 33);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente_nombre.MaxLength = 240;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.ReadOnly = true;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(392, 20);
            this.txt_cliente_nombre.TabIndex = 2;
            this.txt_cliente_nombre.TabStop = false;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_nombre.WordWrap = false;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 20);
            this.label2.TabIndex = 395;
            this.label2.Text = "Cliente:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(314, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.TabIndex = 396;
            this.label3.Text = "Opción:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_sucursal_nombre
            // 
            this.txt_sucursal_nombre.AcceptsEscape = false;
            this.txt_sucursal_nombre.AutoSize = false;
            this.txt_sucursal_nombre.BackColor = System.Drawing.Color.White;
            this.txt_sucursal_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_nombre.DateTimeInput = false;
            this.txt_sucursal_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_nombre.Enabled = false;
            this.txt_sucursal_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_nombre.Location = new System.Drawing.Point(129, 9);
            this.txt_sucursal_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_nombre.MaxLength = 240;
            this.txt_sucursal_nombre.Name = "txt_sucursal_nombre";
            this.txt_sucursal_nombre.NumericInput = false;
            this.txt_sucursal_nombre.ReadOnly = true;
            this.txt_sucursal_nombre.Size = new System.Drawing.Size(150, 20);
            this.txt_sucursal_nombre.TabIndex = 4;
            this.txt_sucursal_nombre.TabStop = false;
            this.txt_sucursal_nombre.Tag = null;
            this.txt_sucursal_nombre.TextDetached = true;
            this.txt_sucursal_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal_nombre.WordWrap = false;
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = System.Drawing.Color.White;
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal.DisplayFormat.CustomFormat = "0";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.EditFormat.CustomFormat = "#######";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.Enabled = false;
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(103, 9);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(23, 20);
            this.txt_sucursal.TabIndex = 3;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_horario
            // 
            this.txt_horario.AcceptsEscape = false;
            this.txt_horario.AutoSize = false;
            this.txt_horario.BackColor = System.Drawing.Color.White;
            this.txt_horario.CustomFormat = "0";
            this.txt_horario.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_horario.DisplayFormat.CustomFormat = "0";
            this.txt_horario.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horario.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_horario.EditFormat.CustomFormat = "#######";
            this.txt_horario.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horario.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_horario.Enabled = false;
            this.txt_horario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_horario.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_horario.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_horario.Location = new System.Drawing.Point(103, 81);
            this.txt_horario.Margin = new System.Windows.Forms.Padding(2);
            this.txt_horario.MaxLength = 9;
            this.txt_horario.Name = "txt_horario";
            this.txt_horario.NullText = "0";
            this.txt_horario.Size = new System.Drawing.Size(22, 20);
            this.txt_horario.TabIndex = 6;
            this.txt_horario.Tag = null;
            this.txt_horario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_horario.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_horario.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_horario.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_horario_desc
            // 
            this.txt_horario_desc.AcceptsEscape = false;
            this.txt_horario_desc.AutoSize = false;
            this.txt_horario_desc.BackColor = System.Drawing.Color.White;
            this.txt_horario_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_horario_desc.DateTimeInput = false;
            this.txt_horario_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_horario_desc.Enabled = false;
            this.txt_horario_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_horario_desc.Location = new System.Drawing.Point(129, 81);
            this.txt_horario_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_horario_desc.MaxLength = 240;
            this.txt_horario_desc.Name = "txt_horario_desc";
            this.txt_horario_desc.NumericInput = false;
            this.txt_horario_desc.ReadOnly = true;
            this.txt_horario_desc.Size = new System.Drawing.Size(158, 20);
            this.txt_horario_desc.TabIndex = 7;
            this.txt_horario_desc.TabStop = false;
            this.txt_horario_desc.Tag = null;
            this.txt_horario_desc.TextDetached = true;
            this.txt_horario_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_horario_desc.WordWrap = false;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(5, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 20);
            this.label4.TabIndex = 399;
            this.label4.Text = "Horario:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(5, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 20);
            this.label7.TabIndex = 404;
            this.label7.Text = "Establecimiento:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_opcion
            // 
            this.txt_opcion.AcceptsEscape = false;
            this.txt_opcion.AutoSize = false;
            this.txt_opcion.BackColor = System.Drawing.Color.White;
            this.txt_opcion.CustomFormat = "0";
            this.txt_opcion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_opcion.DisplayFormat.CustomFormat = "0";
            this.txt_opcion.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_opcion.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_opcion.EditFormat.CustomFormat = "#######";
            this.txt_opcion.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_opcion.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_opcion.Enabled = false;
            this.txt_opcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_opcion.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_opcion.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_opcion.Location = new System.Drawing.Point(389, 81);
            this.txt_opcion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_opcion.MaxLength = 9;
            this.txt_opcion.Name = "txt_opcion";
            this.txt_opcion.NullText = "0";
            this.txt_opcion.Size = new System.Drawing.Size(23, 20);
            this.txt_opcion.TabIndex = 405;
            this.txt_opcion.Tag = null;
            this.txt_opcion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_opcion.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_opcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_opcion.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(5, 131);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 20);
            this.label5.TabIndex = 406;
            this.label5.Text = "Receta:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_receta
            // 
            this.txt_receta.AcceptsEscape = false;
            this.txt_receta.AutoSize = false;
            this.txt_receta.BackColor = System.Drawing.Color.White;
            this.txt_receta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_receta.DateTimeInput = false;
            this.txt_receta.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_receta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_receta.Location = new System.Drawing.Point(103, 132);
            this.txt_receta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_receta.MaxLength = 240;
            this.txt_receta.Name = "txt_receta";
            this.txt_receta.NumericInput = false;
            this.txt_receta.ReadOnly = true;
            this.txt_receta.Size = new System.Drawing.Size(137, 20);
            this.txt_receta.TabIndex = 0;
            this.txt_receta.Tag = null;
            this.txt_receta.TextDetached = true;
            this.txt_receta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_receta.WordWrap = false;
            this.txt_receta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_receta_KeyDown);
            this.txt_receta.Validating += new System.ComponentModel.CancelEventHandler(this.txt_receta_Validating);
            // 
            // txt_receta_desc
            // 
            this.txt_receta_desc.AcceptsEscape = false;
            this.txt_receta_desc.AutoSize = false;
            this.txt_receta_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_receta_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_receta_desc.DateTimeInput = false;
            this.txt_receta_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_receta_desc.Enabled = false;
            this.txt_receta_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_receta_desc.Location = new System.Drawing.Point(244, 132);
            this.txt_receta_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_receta_desc.MaxLength = 240;
            this.txt_receta_desc.Name = "txt_receta_desc";
            this.txt_receta_desc.NumericInput = false;
            this.txt_receta_desc.ReadOnly = true;
            this.txt_receta_desc.Size = new System.Drawing.Size(362, 20);
            this.txt_receta_desc.TabIndex = 408;
            this.txt_receta_desc.TabStop = false;
            this.txt_receta_desc.Tag = null;
            this.txt_receta_desc.TextDetached = true;
            this.txt_receta_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_receta_desc.WordWrap = false;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(5, 156);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 20);
            this.label6.TabIndex = 410;
            this.label6.Text = "Cantidad:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cantidad
            // 
            this.txt_cantidad.AcceptsEscape = false;
            this.txt_cantidad.AutoSize = false;
            this.txt_cantidad.BackColor = System.Drawing.Color.White;
            this.txt_cantidad.CustomFormat = "0";
            this.txt_cantidad.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cantidad.DisplayFormat.CustomFormat = "0";
            this.txt_cantidad.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cantidad.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cantidad.EditFormat.CustomFormat = "#######";
            this.txt_cantidad.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cantidad.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cantidad.Enabled = false;
            this.txt_cantidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cantidad.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cantidad.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cantidad.Location = new System.Drawing.Point(103, 156);
            this.txt_cantidad.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cantidad.MaxLength = 9;
            this.txt_cantidad.Name = "txt_cantidad";
            this.txt_cantidad.NullText = "0";
            this.txt_cantidad.Size = new System.Drawing.Size(57, 20);
            this.txt_cantidad.TabIndex = 1;
            this.txt_cantidad.Tag = null;
            this.txt_cantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cantidad.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_cantidad.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cantidad.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.Enabled = false;
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(214, 57);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.ReadOnly = true;
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 411;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // cate_trans_progproduccion_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(617, 249);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_cantidad);
            this.Controls.Add(this.txt_receta_desc);
            this.Controls.Add(this.txt_receta);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_opcion);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_horario);
            this.Controls.Add(this.txt_horario_desc);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.txt_sucursal_nombre);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_grabar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cate_trans_progproduccion_edit";
            this.ShowInTaskbar = false;
            this.Text = "Catering: Modificar producción";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cate_mant_recetas_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cate_mant_recetas_data_FormClosed);
            this.Load += new System.EventHandler(this.cate_mant_recetas_data_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cate_mant_recetas_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horario_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_opcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_receta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_receta_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
