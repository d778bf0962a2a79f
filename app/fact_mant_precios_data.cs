/*
 * Dialog that loads one article's four prices and their percentage fields from the srv_fact
 * service, lets the user edit them and posts them back. The caller runs Transacc_Modificar with
 * the article id, the precio1 percentage and two settings: manual price entry and the number of
 * decimals. In automatic mode the Validated handlers chain the prices from precio2. Precio1 and
 * precio3 come from precio2 by their percentages, and precio4 comes from precio3. The last_ fields
 * keep the previous values, so leaving a field unchanged starts no recalculation. Grabar posts
 * every field and closes with DialogResult.OK only when the service accepts it.
 */
using Newtonsoft.Json;
using System;
using System.Windows.Forms;

namespace sam3_api
{
    public class fact_mant_precios_data : Form
    {
        /// <summary>
        /// Last seen precio2 and precio3, rounded to m_config_decprecio_mant; the Validated
        /// handlers compare against these so a recalculation runs only when the value really
        /// changed.
        /// </summary>
        private decimal last_precio2 = 0;
        private decimal last_precio3 = 0;
        /// <summary>
        /// Last seen percentages of txt_prcprecio3 and txt_prcprecio4, kept for the same change
        /// check.
        /// </summary>
        private decimal last_prc3 = 0;
        private decimal last_prc4 = 0;
        /// <summary>
        /// Transacc_Modificar treats only 1 as manual, while the Validated handlers recalculate
        /// only when this is 0.
        /// </summary>
        private int m_config_precio_manual = 0;
        /// <summary>
        /// Number of decimals used both for the display and edit formats and for every rounding.
        /// </summary>
        private int m_config_decprecio_mant = 0;
        /// <summary>
        /// API client shared by the load in Transacc_Modificar and the save in cmd_grabar_Click.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label2;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;
        internal C1.Win.C1Input.C1TextBox txt_articulo;
        internal C1.Win.C1Input.C1TextBox txt_articulo_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_precio1;
        internal C1.Win.C1Input.C1NumericEdit txt_precio2;
        internal C1.Win.C1Input.C1NumericEdit txt_precio3;
        internal C1.Win.C1Input.C1NumericEdit txt_precio4;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1Input.C1NumericEdit txt_prcprecio4;
        internal C1.Win.C1Input.C1NumericEdit txt_prcprecio3;
        internal C1.Win.C1Input.C1NumericEdit txt_prcprecio1;
        internal tormerix.sam_spinner loadcircle;

        #region DEFAULT FORM METHODS

        public fact_mant_precios_data() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stops the spinner and restores the window position saved per user under this form's
        /// Name, using the current position as the default.
        /// </summary>
        private void cxp_mant_proveedores_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_mant_descuentos_data_Shown(object sender, EventArgs e)
        {

        }

        private void cxp_mant_proveedores_data_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        private void cxp_mant_proveedores_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores the position that Load reads back the next time the form opens.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control; Esc and F10 with no
        /// modifier are marked handled and routed through the buttons' Click handlers.
        /// </summary>
        private void cxp_mant_proveedores_data_KeyDown(object sender, KeyEventArgs e)
        {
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
                cmd_grabar.PerformClick();
            }
        }
        #endregion

        #region 

        /// <summary>
        /// Being async void, this returns to its caller at the first await, and the fields fill in
        /// later while the spinner runs.
        /// </summary>
        public async void Transacc_Modificar(string id, decimal prcprec1, int config_precio_manual, int config_decprecio_mant)
        {
            loadcircle.Start();

            txt_articulo.Text = id;
            txt_prcprecio1.Value = prcprec1;

            m_config_precio_manual = config_precio_manual;
            m_config_decprecio_mant = config_decprecio_mant;

            // Manual mode opens precio1 and precio4 for typing and disables the percentages that
            // would otherwise derive precio3 and precio4.
            if (config_precio_manual == 1)
            {
                txt_precio1.ReadOnly = false;
                txt_precio1.TabStop = true;

                txt_precio4.ReadOnly = false;
                txt_precio4.TabStop = true;

                txt_prcprecio3.Enabled = false;
                txt_prcprecio4.Enabled = false;
            }
            else
            {
                txt_precio1.ReadOnly = true;
                txt_precio1.TabStop = false;

                txt_precio4.ReadOnly = true;
                txt_precio4.TabStop = false;

                txt_prcprecio3.Enabled = true;
                txt_prcprecio4.Enabled = true;
            }

            // With 2 decimals this builds "#,##0.00;-#,##0.00; ", whose third section shows a
            // blank for zero; the edit format has no zero section, so zero appears as digits while
            // editing.
            txt_precio1.DisplayFormat.CustomFormat = "#,##0." + new string('0', config_decprecio_mant) + ";-#,##0." + new string('0', config_decprecio_mant) + "; ";
            txt_precio2.DisplayFormat.CustomFormat = "#,##0." + new string('0', config_decprecio_mant) + ";-#,##0." + new string('0', config_decprecio_mant) + "; ";
            txt_precio3.DisplayFormat.CustomFormat = "#,##0." + new string('0', config_decprecio_mant) + ";-#,##0." + new string('0', config_decprecio_mant) + "; ";
            txt_precio4.DisplayFormat.CustomFormat = "#,##0." + new string('0', config_decprecio_mant) + ";-#,##0." + new string('0', config_decprecio_mant) + "; ";

            txt_precio1.EditFormat.CustomFormat = "#,##0." + new string('0', config_decprecio_mant);
            txt_precio2.EditFormat.CustomFormat = "#,##0." + new string('0', config_decprecio_mant);
            txt_precio3.EditFormat.CustomFormat = "#,##0." + new string('0', config_decprecio_mant);
            txt_precio4.EditFormat.CustomFormat = "#,##0." + new string('0', config_decprecio_mant);

            // If the response is not valid the fields stay as they are and cmd_grabar keeps the
            // Enabled = false set in InitializeComponent, so nothing can be saved.
            mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_mant_precios_get", "id=" + id, true);

            if (resp.valido)
            {
                var rw = JsonConvert.DeserializeObject<SamServer.mod_fact_precios>(resp.content);

                txt_articulo_desc.Text = rw.art_descripcion;

                // Seeding the last_ values from the loaded row keeps the first Validated event
                // from treating loaded data as a change.
                last_prc3 = rw.art_prec_prc3;
                last_prc4 = rw.art_prec_prc4;

                txt_prcprecio3.Value = rw.art_prec_prc3;
                txt_prcprecio4.Value = rw.art_prec_prc4;

                last_precio2 = Mycls.round(rw.art_precio2, m_config_decprecio_mant);
                last_precio3 = Mycls.round(rw.art_precio3, m_config_decprecio_mant);

                txt_precio1.Value = Mycls.round(rw.art_precio1, m_config_decprecio_mant);
                txt_precio2.Value = Mycls.round(rw.art_precio2, m_config_decprecio_mant);
                txt_precio3.Value = Mycls.round(rw.art_precio3, m_config_decprecio_mant);
                txt_precio4.Value = Mycls.round(rw.art_precio4, m_config_decprecio_mant);

                cmd_grabar.Enabled = true;
            }

            // Focus goes to the first editable price: precio1 in manual mode, otherwise precio2.
            if (txt_precio1.ReadOnly == false)
            {
                txt_precio1.Focus();
                txt_precio1.SelectAll();
            }
            else
            {
                txt_precio2.Focus();
                txt_precio2.SelectAll();
            }

            loadcircle.Stop();
        }
        #endregion

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            loadcircle.Start();

            try
            {
                SamServer.mod_fact_precios x = new SamServer.mod_fact_precios();

                x.art_codigo = txt_articulo.Text;
                x.art_descripcion = txt_articulo_desc.Text;

                x.art_precio1 = Mycls.todec(txt_precio1.Value);
                x.art_precio2 = Mycls.todec(txt_precio2.Value);
                x.art_precio3 = Mycls.todec(txt_precio3.Value);
                x.art_precio4 = Mycls.todec(txt_precio4.Value);
                x.art_prec_prc1 = Mycls.todec(txt_prcprecio1.Value);
                // The form has no field for the second percentage, so it is always sent as 0.
                x.art_prec_prc2 = 0;
                x.art_prec_prc3 = Mycls.todec(txt_prcprecio3.Value);
                x.art_prec_prc4 = Mycls.todec(txt_prcprecio4.Value);

                mod_apiresp resp = await clscom.Api_Post(x, "srv_fact", "fact_mant_precios_save", "");

                // On rejection the form stays open with focus on precio2 so the user can correct
                // and retry.
                if (resp.valido)
                {
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    txt_precio2.Focus();
                }
            }
            catch (Exception ex)
            {
                // Errors are reported but the form stays open; the spinner is stopped below in
                // either case.
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Example with 2 decimals: precio2 100, percentages 10, 5 and 2 give precio1 100 + 10 =
        /// 110, precio3 100 - 5 = 95 and precio4 95 - 1.9 = 93.10.
        /// </summary>
        private void txt_precio2_Validated(object sender, EventArgs e)
        {
            decimal precio2 = Mycls.round(Mycls.todec(txt_precio2.Value), m_config_decprecio_mant);

            if (m_config_precio_manual == 0 && last_precio2 != precio2)
            {
                txt_precio1.Value = Mycls.round(precio2 + (precio2 * (Mycls.todec(txt_prcprecio1.Value) / 100)), m_config_decprecio_mant);
                // Setting last_precio3 to the value written into txt_precio3 makes a later
                // txt_precio3_Validated see no change, so it does not zero txt_prcprecio3.
                last_precio3 = Mycls.round(precio2 - (precio2 * (Mycls.todec(txt_prcprecio3.Value) / 100)), m_config_decprecio_mant);
                txt_precio3.Value = Mycls.round(precio2 - (precio2 * (Mycls.todec(txt_prcprecio3.Value) / 100)), m_config_decprecio_mant);
                txt_precio4.Value = Mycls.round(Mycls.todec(txt_precio3.Value) - (Mycls.todec(txt_precio3.Value) * (Mycls.todec(txt_prcprecio4.Value) / 100)), m_config_decprecio_mant);
            }

            // Updated even in manual mode so switching logic always compares against the latest
            // value.
            last_precio2 = precio2;
        }

        /// <summary>
        /// A new precio3 percentage recomputes precio3 from the current precio2, then precio4 from
        /// that precio3.
        /// </summary>
        private void txt_prcprecio3_Validated(object sender, EventArgs e)
        {
            if (m_config_precio_manual == 0 && last_prc3 != Mycls.todec(txt_prcprecio3.Value))
            {
                decimal precio2 = Mycls.round(Mycls.todec(txt_precio2.Value), m_config_decprecio_mant);
                last_precio3 = Mycls.round(precio2 - (precio2 * (Mycls.todec(txt_prcprecio3.Value) / 100)), m_config_decprecio_mant);
                txt_precio3.Value = Mycls.round(precio2 - (precio2 * (Mycls.todec(txt_prcprecio3.Value) / 100)), m_config_decprecio_mant);
                txt_precio4.Value = Mycls.round(Mycls.todec(txt_precio3.Value) - (Mycls.todec(txt_precio3.Value) * (Mycls.todec(txt_prcprecio4.Value) / 100)), m_config_decprecio_mant);
            }

            last_prc3 = Mycls.todec(txt_prcprecio3.Value);
        }

        private void txt_precio3_Validated(object sender, EventArgs e)
        {
            decimal precio3 = Mycls.round( Mycls.todec(txt_precio3.Value) , m_config_decprecio_mant);

            // A precio3 typed by hand no longer follows precio2, so its percentage is cleared
            // together with last_prc3, keeping the zero from counting as a change; precio4 is then
            // derived from the new precio3.
            if (m_config_precio_manual == 0 && last_precio3 != Mycls.todec(txt_precio3.Value))
            {
                last_prc3 = 0;
                txt_prcprecio3.Value = 0;
                txt_precio4.Value = Mycls.round(precio3 - (precio3 * (Mycls.todec(txt_prcprecio4.Value) / 100)), m_config_decprecio_mant);
            }

            last_precio3 = precio3;
        }

        /// <summary>
        /// A new precio4 percentage recomputes only precio4 from the current precio3.
        /// </summary>
        private void txt_prcprecio4_Validated(object sender, EventArgs e)
        {
            if (m_config_precio_manual == 0 && last_prc4 != Mycls.todec(txt_prcprecio4.Value))
            {
                decimal precio3 = Mycls.round(Mycls.todec(txt_precio3.Value), m_config_decprecio_mant);
                txt_precio4.Value = Mycls.round(precio3 - (precio3 * (Mycls.todec(txt_prcprecio4.Value) / 100)), m_config_decprecio_mant);
            }

            last_prc4 = Mycls.todec(txt_prcprecio4.Value);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab order runs precio2, prcprecio3, precio3, prcprecio4, precio4, Grabar, Cancelar; only
        /// precio2, precio3, prcprecio3 and prcprecio4 have Validated handlers, and cmd_cancelar
        /// carries DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_mant_precios_data));
            this.Label17 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.txt_articulo = new C1.Win.C1Input.C1TextBox();
            this.txt_articulo_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_precio1 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_precio2 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_precio3 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_precio4 = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_prcprecio4 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_prcprecio3 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_prcprecio1 = new C1.Win.C1Input.C1NumericEdit();
            this.loadcircle = new tormerix.sam_spinner();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_precio1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_precio2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_precio3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_precio4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcprecio4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcprecio3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcprecio1)).BeginInit();
            this.SuspendLayout();
            // 
            // Label17
            // 
            this.Label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label17.Location = new System.Drawing.Point(22, 165);
            this.Label17.Margin = new System.Windows.Forms.Padding(2);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(97, 20);
            this.Label17.TabIndex = 245;
            this.Label17.Text = "Precio #4:";
            this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label15
            // 
            this.Label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label15.Location = new System.Drawing.Point(22, 141);
            this.Label15.Margin = new System.Windows.Forms.Padding(2);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(97, 20);
            this.Label15.TabIndex = 241;
            this.Label15.Text = "Precio #3:";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.Location = new System.Drawing.Point(22, 117);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(97, 20);
            this.Label8.TabIndex = 240;
            this.Label8.Text = "Precio #2:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label9
            // 
            this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.Location = new System.Drawing.Point(22, 93);
            this.Label9.Margin = new System.Windows.Forms.Padding(2);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(97, 20);
            this.Label9.TabIndex = 239;
            this.Label9.Text = "Precio #1:";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(22, 11);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(97, 20);
            this.Label2.TabIndex = 237;
            this.Label2.Text = "Artículo:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = ((tormerix.SamIcon)(10));
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(292, 208);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 6;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = ((tormerix.SamIcon)(50));
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(111, 208);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 5;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // txt_articulo
            // 
            this.txt_articulo.AcceptsEscape = false;
            this.txt_articulo.AutoSize = false;
            this.txt_articulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_articulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_articulo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_articulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_articulo.Location = new System.Drawing.Point(123, 10);
            this.txt_articulo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_articulo.MaxLength = 20;
            this.txt_articulo.Name = "txt_articulo";
            this.txt_articulo.NumericInput = false;
            this.txt_articulo.ReadOnly = true;
            this.txt_articulo.Size = new System.Drawing.Size(137, 20);
            this.txt_articulo.TabIndex = 100;
            this.txt_articulo.TabStop = false;
            this.txt_articulo.Tag = null;
            this.txt_articulo.TextDetached = true;
            this.txt_articulo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_articulo.WordWrap = false;
            this.txt_articulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_articulo_desc
            // 
            this.txt_articulo_desc.AcceptsEscape = false;
            this.txt_articulo_desc.AutoSize = false;
            this.txt_articulo_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_articulo_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_articulo_desc.DateTimeInput = false;
            this.txt_articulo_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_articulo_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_articulo_desc.Location = new System.Drawing.Point(123, 34);
            this.txt_articulo_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_articulo_desc.MaxLength = 120;
            this.txt_articulo_desc.Name = "txt_articulo_desc";
            this.txt_articulo_desc.NumericInput = false;
            this.txt_articulo_desc.ReadOnly = true;
            this.txt_articulo_desc.Size = new System.Drawing.Size(365, 20);
            this.txt_articulo_desc.TabIndex = 101;
            this.txt_articulo_desc.TabStop = false;
            this.txt_articulo_desc.Tag = null;
            this.txt_articulo_desc.TextDetached = true;
            this.txt_articulo_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_articulo_desc.WordWrap = false;
            this.txt_articulo_desc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_precio1
            // 
            this.txt_precio1.AcceptsEscape = false;
            this.txt_precio1.AutoSize = false;
            this.txt_precio1.BackColor = System.Drawing.Color.White;
            this.txt_precio1.CustomFormat = "0";
            this.txt_precio1.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_precio1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_precio1.EditFormat.CustomFormat = "###,##0.00";
            this.txt_precio1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_precio1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_precio1.ForeColor = System.Drawing.Color.Black;
            this.txt_precio1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_precio1.Location = new System.Drawing.Point(185, 93);
            this.txt_precio1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_precio1.Name = "txt_precio1";
            this.txt_precio1.NullText = "0";
            this.txt_precio1.ReadOnly = true;
            this.txt_precio1.Size = new System.Drawing.Size(97, 20);
            this.txt_precio1.TabIndex = 103;
            this.txt_precio1.TabStop = false;
            this.txt_precio1.Tag = null;
            this.txt_precio1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_precio1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_precio1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_precio1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_precio1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_precio2
            // 
            this.txt_precio2.AcceptsEscape = false;
            this.txt_precio2.AutoSize = false;
            this.txt_precio2.BackColor = System.Drawing.Color.White;
            this.txt_precio2.CustomFormat = "0";
            this.txt_precio2.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_precio2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_precio2.EditFormat.CustomFormat = "###,##0.00";
            this.txt_precio2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_precio2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_precio2.ForeColor = System.Drawing.Color.Black;
            this.txt_precio2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_precio2.Location = new System.Drawing.Point(185, 117);
            this.txt_precio2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_precio2.Name = "txt_precio2";
            this.txt_precio2.NullText = "0";
            this.txt_precio2.Size = new System.Drawing.Size(97, 20);
            this.txt_precio2.TabIndex = 0;
            this.txt_precio2.Tag = null;
            this.txt_precio2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_precio2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_precio2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_precio2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_precio2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_precio2.Validated += new System.EventHandler(this.txt_precio2_Validated);
            // 
            // txt_precio3
            // 
            this.txt_precio3.AcceptsEscape = false;
            this.txt_precio3.AutoSize = false;
            this.txt_precio3.BackColor = System.Drawing.Color.White;
            this.txt_precio3.CustomFormat = "0";
            this.txt_precio3.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_precio3.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio3.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_precio3.EditFormat.CustomFormat = "###,##0.00";
            this.txt_precio3.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio3.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_precio3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_precio3.ForeColor = System.Drawing.Color.Black;
            this.txt_precio3.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio3.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_precio3.Location = new System.Drawing.Point(185, 141);
            this.txt_precio3.Margin = new System.Windows.Forms.Padding(2);
            this.txt_precio3.Name = "txt_precio3";
            this.txt_precio3.NullText = "0";
            this.txt_precio3.Size = new System.Drawing.Size(97, 20);
            this.txt_precio3.TabIndex = 2;
            this.txt_precio3.Tag = null;
            this.txt_precio3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_precio3.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_precio3.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_precio3.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_precio3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_precio3.Validated += new System.EventHandler(this.txt_precio3_Validated);
            // 
            // txt_precio4
            // 
            this.txt_precio4.AcceptsEscape = false;
            this.txt_precio4.AutoSize = false;
            this.txt_precio4.BackColor = System.Drawing.Color.White;
            this.txt_precio4.CustomFormat = "0";
            this.txt_precio4.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_precio4.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio4.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_precio4.EditFormat.CustomFormat = "###,##0.00";
            this.txt_precio4.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio4.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_precio4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_precio4.ForeColor = System.Drawing.Color.Black;
            this.txt_precio4.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio4.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_precio4.Location = new System.Drawing.Point(185, 165);
            this.txt_precio4.Margin = new System.Windows.Forms.Padding(2);
            this.txt_precio4.Name = "txt_precio4";
            this.txt_precio4.NullText = "0";
            this.txt_precio4.ReadOnly = true;
            this.txt_precio4.Size = new System.Drawing.Size(97, 20);
            this.txt_precio4.TabIndex = 4;
            this.txt_precio4.TabStop = false;
            this.txt_precio4.Tag = null;
            this.txt_precio4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_precio4.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_precio4.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_precio4.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_precio4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(123, 69);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 20);
            this.label1.TabIndex = 246;
            this.label1.Text = "% Var.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(185, 69);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 20);
            this.label3.TabIndex = 247;
            this.label3.Text = "Precio US$:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_prcprecio4
            // 
            this.txt_prcprecio4.AcceptsEscape = false;
            this.txt_prcprecio4.AutoSize = false;
            this.txt_prcprecio4.BackColor = System.Drawing.Color.White;
            this.txt_prcprecio4.CustomFormat = "0";
            this.txt_prcprecio4.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00; ";
            this.txt_prcprecio4.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio4.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_prcprecio4.EditFormat.CustomFormat = "###,##0.00";
            this.txt_prcprecio4.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio4.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_prcprecio4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prcprecio4.ForeColor = System.Drawing.Color.Black;
            this.txt_prcprecio4.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio4.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_prcprecio4.Location = new System.Drawing.Point(123, 165);
            this.txt_prcprecio4.Margin = new System.Windows.Forms.Padding(2);
            this.txt_prcprecio4.MaxLength = 9;
            this.txt_prcprecio4.Name = "txt_prcprecio4";
            this.txt_prcprecio4.NullText = "0";
            this.txt_prcprecio4.Size = new System.Drawing.Size(58, 20);
            this.txt_prcprecio4.TabIndex = 3;
            this.txt_prcprecio4.Tag = null;
            this.txt_prcprecio4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prcprecio4.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_prcprecio4.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_prcprecio4.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_prcprecio4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_prcprecio4.Validated += new System.EventHandler(this.txt_prcprecio4_Validated);
            // 
            // txt_prcprecio3
            // 
            this.txt_prcprecio3.AcceptsEscape = false;
            this.txt_prcprecio3.AutoSize = false;
            this.txt_prcprecio3.BackColor = System.Drawing.Color.White;
            this.txt_prcprecio3.CustomFormat = "0";
            this.txt_prcprecio3.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00; ";
            this.txt_prcprecio3.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio3.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_prcprecio3.EditFormat.CustomFormat = "###,##0.00";
            this.txt_prcprecio3.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio3.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_prcprecio3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prcprecio3.ForeColor = System.Drawing.Color.Black;
            this.txt_prcprecio3.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio3.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_prcprecio3.Location = new System.Drawing.Point(123, 141);
            this.txt_prcprecio3.Margin = new System.Windows.Forms.Padding(2);
            this.txt_prcprecio3.MaxLength = 9;
            this.txt_prcprecio3.Name = "txt_prcprecio3";
            this.txt_prcprecio3.NullText = "0";
            this.txt_prcprecio3.Size = new System.Drawing.Size(58, 20);
            this.txt_prcprecio3.TabIndex = 1;
            this.txt_prcprecio3.Tag = null;
            this.txt_prcprecio3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prcprecio3.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_prcprecio3.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_prcprecio3.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_prcprecio3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_prcprecio3.Validated += new System.EventHandler(this.txt_prcprecio3_Validated);
            // 
            // txt_prcprecio1
            // 
            this.txt_prcprecio1.AcceptsEscape = false;
            this.txt_prcprecio1.AutoSize = false;
            this.txt_prcprecio1.BackColor = System.Drawing.Color.White;
            this.txt_prcprecio1.CustomFormat = "0";
            this.txt_prcprecio1.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00; ";
            this.txt_prcprecio1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_prcprecio1.EditFormat.CustomFormat = "###,##0.00";
            this.txt_prcprecio1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_prcprecio1.Enabled = false;
            this.txt_prcprecio1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prcprecio1.ForeColor = System.Drawing.Color.Black;
            this.txt_prcprecio1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_prcprecio1.Location = new System.Drawing.Point(123, 93);
            this.txt_prcprecio1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_prcprecio1.MaxLength = 9;
            this.txt_prcprecio1.Name = "txt_prcprecio1";
            this.txt_prcprecio1.NullText = "0";
            this.txt_prcprecio1.Size = new System.Drawing.Size(58, 20);
            this.txt_prcprecio1.TabIndex = 248;
            this.txt_prcprecio1.Tag = null;
            this.txt_prcprecio1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prcprecio1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_prcprecio1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_prcprecio1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_prcprecio1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(457, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(52, 52);
            this.loadcircle.TabIndex = 249;
            this.loadcircle.TabStop = false;
            // 
            // fact_mant_precios_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(511, 248);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_prcprecio4);
            this.Controls.Add(this.txt_prcprecio3);
            this.Controls.Add(this.txt_prcprecio1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_precio4);
            this.Controls.Add(this.txt_precio3);
            this.Controls.Add(this.txt_precio2);
            this.Controls.Add(this.txt_precio1);
            this.Controls.Add(this.Label17);
            this.Controls.Add(this.Label15);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.txt_articulo);
            this.Controls.Add(this.txt_articulo_desc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_mant_precios_data";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Precio del artículo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cxp_mant_proveedores_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxp_mant_proveedores_data_FormClosed);
            this.Load += new System.EventHandler(this.cxp_mant_proveedores_data_Load);
            this.Shown += new System.EventHandler(this.fact_mant_descuentos_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxp_mant_proveedores_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_articulo_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_precio1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_precio2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_precio3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_precio4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcprecio4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcprecio3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcprecio1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
