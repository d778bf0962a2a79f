/*
 * A modal dialog for viewing and editing the extra ATS data of one purchase. The constructor fills
 * the combo lists from the country and tax-haven lists it is given, then copies the incoming
 * mod_comp_compra_atsdata into the controls. While the dialog is open, the RowChange handlers turn
 * the foreign-payment inputs on or off and reset them, based on the residence choice and the
 * fiscal-regime type. Grabar runs on every close, whichever way the form closes, and builds a new
 * object in resp_retdata from the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using tormerix;
using SamServer;

namespace sam3_api
{

    /// <summary>
    /// Dialog whose only output is resp_retdata. The incoming object is read once in the
    /// constructor and not written back.
    /// </summary>
    public class comp_trans_compras_data_ats : System.Windows.Forms.Form
    {

        /// <summary>
        /// Null until the form starts closing. Grabar then replaces it with a new object built from
        /// the current control values.
        /// </summary>
        public SamServer.mod_comp_compra_atsdata resp_retdata { get; set; }
        /// <summary>
        /// Sustento code from the incoming data, copied unchanged into the result. The value 10 is
        /// the only one that enables the dividend inputs.
        /// </summary>
        int m_sustento = 0;

        // Variables privadas
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// The lists must be loaded before any SelectedIndex lookup. FindStringExact searches rows
        /// that CargarListas adds.
        /// </summary>
        public comp_trans_compras_data_ats(SamServer.mod_comp_compra_atsdata _retdata, List<SamServer.mod_sri_paises> _paises, List<SamServer.mod_sri_paraisos> _paraisos)
        {
            InitializeComponent();
            CargarListas(_paises, _paraisos);
            // A residence code of 0 (unset) is shown as 1, the first row "01 PAGO A RESIDENTE".
            if (_retdata.comph_ats_pagolocext == 0)
                _retdata.comph_ats_pagolocext = 1;
            // Finds the row whose hidden second column holds the stored code. For example, 2
            // selects "02 PAGO A NO RESIDENTE;2".
            combo_pago_locext.SelectedIndex = combo_pago_locext.FindStringExact(_retdata.comph_ats_pagolocext.ToString(), 0, 1);
            // If setting the residence combo raises RowChange, that reset logic runs first. These
            // stored values are written afterwards, so they are not wiped.
            if (_retdata.comph_ats_pagolocext == 2)
            {
                combo_pago_tipregfisext.SelectedIndex = combo_pago_tipregfisext.FindStringExact(_retdata.comph_ats_tiporegi.ToString(), 0, 1);
                combo_pago_paisefecreggen.SelectedIndex = combo_pago_paisefecreggen.FindStringExact(_retdata.comph_ats_paisefecreggen.ToString(), 0, 1);
                combo_pago_paisefecparfis.SelectedIndex = combo_pago_paisefecparfis.FindStringExact(_retdata.comph_ats_paisefecparfis.ToString(), 0, 1);
                txt_pago_denomregfisc.Text = _retdata.comph_ats_denomregfisc;
                // Only the exact string "SI" turns a switch on. Any other value, including an
                // empty one, leaves it off.
                switch_pago_aplicconvdobtrib.Checked = _retdata.comph_ats_aplicconvdobtrib == "SI" ? true : false;
                switch_pago_extsujretnorleg.Checked = _retdata.comph_ats_extsujretnorleg == "SI" ? true : false;
                switch_pago_regfis.Checked = _retdata.comph_ats_pagoregfisc == "SI" ? true : false;
            }
            m_sustento = _retdata.comph_sustento;
            // Dividend fields are loaded and enabled only for sustento 10. For every other code
            // they keep the designer defaults of 0 and stay disabled.
            if (_retdata.comph_sustento == 10)
            {
                // An invalid stored date is skipped, so the date control keeps its initial value.
                if (Mycls.isdatevalid(_retdata.comph_ats_divfechpag))
                    txt_divfechpag.Value = _retdata.comph_ats_divfechpag;
                txt_divrentpag.Value = _retdata.comph_ats_divrentpag;
                txt_divaniouti.Value = _retdata.comph_ats_divaniouti;
                txt_divfechpag.Enabled = true;
                txt_divrentpag.Enabled = true;
                txt_divaniouti.Enabled = true;
            }
        }


        private void fact_trans_facturas_data_Load(object sender, System.EventArgs e)
        {
            // Restores the window position from per-user settings keyed by the form Name. The
            // current Left and Top are the fallback when nothing has been saved yet.
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_trans_facturas_data_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // A minimized window's coordinates do not show where the form normally sits, so they
            // are not saved.
            if (!(this.WindowState == System.Windows.Forms.FormWindowState.Minimized))
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }

        }

        private void fact_trans_facturas_data_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Grabar runs on every close, both from cmd_cerrar (DialogResult.Cancel) and from the
            // window's own close. resp_retdata is therefore filled whatever DialogResult holds.
            Grabar();
        }

        private void fact_trans_facturas_data_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            // KeyPreview is on, so the form sees Escape before its controls. Only plain Escape,
            // with no modifier keys, is handled.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // If a combo list or the date calendar is open, the form stays open and Escape
                // only swallows the key press.
                if (!this.combo_pago_locext.DroppedDown && !combo_pago_tipregfisext.DroppedDown && !combo_pago_paisefecreggen.DroppedDown && !combo_pago_paisefecparfis.DroppedDown && !txt_divfechpag.DroppedDown)
                    this.cmd_cerrar.PerformClick();
            };
        }

        private void fact_trans_facturas_data_Shown(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Each combo row is "text;code". The semicolon splits it into two columns, and the code
        /// column is then hidden. Grabar and the RowChange handlers read the selected code from
        /// Columns[1].
        /// </summary>
        private void CargarListas(List<SamServer.mod_sri_paises> paises, List<SamServer.mod_sri_paraisos> paraisos)
        {
            try
            {

                this.combo_pago_locext.ClearItems();
                this.combo_pago_locext.AddItem("01 PAGO A RESIDENTE/ESTABLEC. PERMANENTE;1");
                this.combo_pago_locext.AddItem("02 PAGO A NO RESIDENTE;2");
                this.combo_pago_locext.Splits[0].DisplayColumns[1].Visible = false;
                this.combo_pago_locext.SelectedIndex = 0;

                this.combo_pago_tipregfisext.ClearItems();
                // The leading blank row carries code 0. Selecting index 0 therefore means "no
                // value", and Grabar stores 0.
                this.combo_pago_tipregfisext.AddItem(";0");
                this.combo_pago_tipregfisext.AddItem("01 REGIMEN GENERAL;1");
                this.combo_pago_tipregfisext.AddItem("02 PARAISO FISCAL;2");
                this.combo_pago_tipregfisext.AddItem("03 REG. FISCAL PREFERENTE O JURISDICCION MENOR IMPOSICION;3");
                combo_pago_tipregfisext.Splits[0].DisplayColumns[1].Visible = false;
                this.combo_pago_tipregfisext.SelectedIndex = 0;

                this.combo_pago_paisefecreggen.ClearItems();
                this.combo_pago_paisefecreggen.AddItem(";" + "0");
                foreach (SamServer.mod_sri_paises _paises in paises)
                {
                    this.combo_pago_paisefecreggen.AddItem(_paises.pais_descripcion + ";" + _paises.pais_codigo.ToString());
                }
                if (combo_pago_paisefecreggen.ListCount > 0)
                    combo_pago_paisefecreggen.Splits[0].DisplayColumns[1].Visible = false;
                // Widens the visible description column of the country list.
                combo_pago_paisefecreggen.Splits[0].DisplayColumns[0].Width = 120;
                this.combo_pago_paisefecreggen.SelectedIndex = 0;

                this.combo_pago_paisefecparfis.ClearItems();
                this.combo_pago_paisefecparfis.AddItem(";" + "0");
                foreach (SamServer.mod_sri_paraisos _paraisos in paraisos)
                {
                    combo_pago_paisefecparfis.AddItem(_paraisos.paraiso_descripcion + ";" + _paraisos.paraiso_id.ToString());
                }
                if (combo_pago_paisefecparfis.ListCount > 0)
                    combo_pago_paisefecparfis.Splits[0].DisplayColumns[1].Visible = false;
                this.combo_pago_paisefecparfis.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                // Errors are shown to the user and swallowed, so the dialog still opens, possibly
                // with partly filled lists.
                clscom.msgerror_ex(ex, "", "");
            }

        }

        private void cmd_cerrar_Click(System.Object sender, System.EventArgs e)
        {
            // Marks the close as Cancel. The FormClosing handler still saves the values through
            // Grabar.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Reads every input through Mycls conversions into a fresh object. Foreign-payment fields
        /// are filled only for codes 1 and 2. Any other residence code leaves them at the new
        /// object's defaults.
        /// </summary>
        private void Grabar()
        {
            try
            {
                resp_retdata = new SamServer.mod_comp_compra_atsdata();
                resp_retdata.comph_sustento = m_sustento;
                // Takes the code from the hidden column of the selected row. For example, row "01
                // PAGO A RESIDENTE/ESTABLEC. PERMANENTE;1" gives 1.
                resp_retdata.comph_ats_pagolocext = Mycls.toint(combo_pago_locext.Columns[1].CellValue(combo_pago_locext.SelectedIndex));
                if (resp_retdata.comph_ats_pagolocext == 1)
                {
                    // For resident payments, every foreign-payment field is cleared to 0 or an
                    // empty string, whatever the disabled controls still show.
                    resp_retdata.comph_ats_tiporegi = 0;
                    resp_retdata.comph_ats_paisefecreggen = 0;
                    resp_retdata.comph_ats_paisefecparfis = 0;
                    resp_retdata.comph_ats_denomregfisc = "";
                    resp_retdata.comph_ats_aplicconvdobtrib = "";
                    resp_retdata.comph_ats_extsujretnorleg = "";
                    resp_retdata.comph_ats_pagoregfisc = "";
                }
                else if (resp_retdata.comph_ats_pagolocext == 2)
                {
                    resp_retdata.comph_ats_tiporegi = Mycls.toint(combo_pago_tipregfisext.Columns[1].CellValue(combo_pago_tipregfisext.SelectedIndex));
                    resp_retdata.comph_ats_paisefecreggen = Mycls.toint(combo_pago_paisefecreggen.Columns[1].CellValue(combo_pago_paisefecreggen.SelectedIndex));
                    resp_retdata.comph_ats_paisefecparfis = Mycls.toint(combo_pago_paisefecparfis.Columns[1].CellValue(combo_pago_paisefecparfis.SelectedIndex));
                    resp_retdata.comph_ats_denomregfisc = txt_pago_denomregfisc.Text;
                    // Switches are saved as "SI"/"NO". This matches the "SI" test the constructor
                    // uses when loading.
                    resp_retdata.comph_ats_aplicconvdobtrib = switch_pago_aplicconvdobtrib.Checked ? "SI" : "NO";
                    resp_retdata.comph_ats_extsujretnorleg = switch_pago_extsujretnorleg.Checked ? "SI" : "NO";
                    resp_retdata.comph_ats_pagoregfisc = switch_pago_regfis.Checked ? "SI" : "NO";
                }
                // Dividend fields are saved whatever the sustento is. For a non-10 sustento they
                // hold the disabled controls' values, such as 0 from NullText. An unreadable date
                // is stored as DateTime.MinValue.
                if (Mycls.isdatevalid(txt_divfechpag.Value))
                    resp_retdata.comph_ats_divfechpag = Mycls.todate(txt_divfechpag.Value);
                else
                    resp_retdata.comph_ats_divfechpag = DateTime.MinValue;
                resp_retdata.comph_ats_divrentpag = Mycls.todec(txt_divrentpag.Value);
                resp_retdata.comph_ats_divaniouti = Mycls.toint(txt_divaniouti.Value);


            }
            catch (Exception ex)
            {

                // resp_retdata was assigned at the start, so after an error it stays partly
                // filled.
                this.clscom.msgerror_ex(ex, "", "");
            }
        }

        private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Key handling for the text, numeric and combo inputs is passed on to sam3_core.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSoloEnter_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The switches use the Enter-only variant of the shared key handling.
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void txt_divfechpag_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Code 2 (non-resident) enables the regime type and the three switches.
        /// ValidaComboPagoTipoRegimen then decides which of the dependent inputs opens. Any other
        /// code resets those inputs to the blank row or empty text and disables them.
        /// </summary>
        private void combo_pago_locext_RowChange(object sender, EventArgs e)
        {
            if (Mycls.toint(combo_pago_locext.Columns[1].CellValue(combo_pago_locext.SelectedIndex)) == 2)
            {
                combo_pago_tipregfisext.Enabled = true;
                ValidaComboPagoTipoRegimen();
                switch_pago_aplicconvdobtrib.Enabled = true;
                switch_pago_extsujretnorleg.Enabled = true;
                switch_pago_regfis.Enabled = true;
            }
            else
            {
                // The guards keep SelectedIndex = 0 from being set on a list that has not been
                // filled yet.
                if (combo_pago_tipregfisext.ListCount > 0)
                    combo_pago_tipregfisext.SelectedIndex = 0;
                if (combo_pago_paisefecreggen.ListCount > 0)
                    combo_pago_paisefecreggen.SelectedIndex = 0;
                if (combo_pago_paisefecparfis.ListCount > 0)
                    combo_pago_paisefecparfis.SelectedIndex = 0;
                txt_pago_denomregfisc.Text = "";
                switch_pago_aplicconvdobtrib.Checked = false;
                switch_pago_extsujretnorleg.Checked = false;

                combo_pago_tipregfisext.Enabled = false;
                combo_pago_paisefecreggen.Enabled = false;
                combo_pago_paisefecparfis.Enabled = false;
                txt_pago_denomregfisc.Enabled = false;
                switch_pago_aplicconvdobtrib.Enabled = false;
                switch_pago_extsujretnorleg.Enabled = false;
                switch_pago_regfis.Enabled = false;
            }

        }

        private void combo_pago_tipregfisext_RowChange(object sender, EventArgs e)
        {
            ValidaComboPagoTipoRegimen();
        }

        /// <summary>
        /// Maps the regime type to its inputs. Type 1 opens the general country, type 2 the
        /// tax-haven country, and type 3 both the general country and the denomination text. Type 0
        /// opens none. Each input that ends up disabled is reset to its blank row or empty text, so
        /// Grabar saves 0 or "" for it.
        /// </summary>
        private void ValidaComboPagoTipoRegimen()
        {
            int tipreg = Mycls.toint(combo_pago_tipregfisext.Columns[1].CellValue(combo_pago_tipregfisext.SelectedIndex));
            combo_pago_paisefecreggen.Enabled = (tipreg == 1 || tipreg == 3) ? true : false;
            combo_pago_paisefecparfis.Enabled = (tipreg == 2) ? true : false;
            txt_pago_denomregfisc.Enabled = (tipreg == 3) ? true : false;

            if (!combo_pago_paisefecreggen.Enabled && combo_pago_paisefecreggen.ListCount > 0)
                combo_pago_paisefecreggen.SelectedIndex = 0;
            if (!combo_pago_paisefecparfis.Enabled && combo_pago_paisefecparfis.ListCount > 0)
                combo_pago_paisefecparfis.SelectedIndex = 0;
            if (!txt_pago_denomregfisc.Enabled)
                txt_pago_denomregfisc.Text = "";
        }

        /// <summary>
        /// Disposes the designer's component container together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Every foreign-payment input and dividend input starts disabled.
        /// RowChange is wired only on the residence combo and the regime-type combo. The form-level
        /// key, load and close handlers are attached near the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_trans_compras_data_ats));
            this.loadcircle = new tormerix.sam_spinner();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.c1Label1 = new C1.Win.C1Input.C1Label();
            this.c1Label2 = new C1.Win.C1Input.C1Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_divfechpag = new C1.Win.C1Input.C1DateEdit();
            this.txt_divrentpag = new C1.Win.C1Input.C1NumericEdit();
            this.txt_divaniouti = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_cerrar = new tormerix.sam_button();
            this.label37 = new System.Windows.Forms.Label();
            this.txt_pago_denomregfisc = new C1.Win.C1Input.C1TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.combo_pago_paisefecparfis = new C1.Win.C1List.C1Combo();
            this.label9 = new System.Windows.Forms.Label();
            this.combo_pago_tipregfisext = new C1.Win.C1List.C1Combo();
            this.switch_pago_extsujretnorleg = new tormerix.sam_switch();
            this.switch_pago_aplicconvdobtrib = new tormerix.sam_switch();
            this.Label27 = new System.Windows.Forms.Label();
            this.Label28 = new System.Windows.Forms.Label();
            this.Label29 = new System.Windows.Forms.Label();
            this.Label30 = new System.Windows.Forms.Label();
            this.combo_pago_paisefecreggen = new C1.Win.C1List.C1Combo();
            this.combo_pago_locext = new C1.Win.C1List.C1Combo();
            this.switch_pago_regfis = new tormerix.sam_switch();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_divfechpag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_divrentpag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_divaniouti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pago_denomregfisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_pago_paisefecparfis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_pago_tipregfisext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_pago_paisefecreggen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_pago_locext)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(580, 0);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(55, 52);
            this.loadcircle.TabIndex = 382;
            this.loadcircle.TabStop = false;
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.C1Label13.Location = new System.Drawing.Point(342, 0);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(291, 26);
            this.C1Label13.TabIndex = 381;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Datos adicionales ATS :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // c1Label1
            // 
            this.c1Label1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label1.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold);
            this.c1Label1.Location = new System.Drawing.Point(6, 16);
            this.c1Label1.Margin = new System.Windows.Forms.Padding(2);
            this.c1Label1.Name = "c1Label1";
            this.c1Label1.Size = new System.Drawing.Size(291, 26);
            this.c1Label1.TabIndex = 457;
            this.c1Label1.Tag = null;
            this.c1Label1.Text = "Información de pagos";
            this.c1Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1Label1.TextDetached = true;
            // 
            // c1Label2
            // 
            this.c1Label2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label2.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold);
            this.c1Label2.Location = new System.Drawing.Point(6, 217);
            this.c1Label2.Margin = new System.Windows.Forms.Padding(2);
            this.c1Label2.Name = "c1Label2";
            this.c1Label2.Size = new System.Drawing.Size(291, 26);
            this.c1Label2.TabIndex = 458;
            this.c1Label2.Tag = null;
            this.c1Label2.Text = "Pago de dividendos";
            this.c1Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.c1Label2.TextDetached = true;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(6, 247);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(144, 20);
            this.label5.TabIndex = 461;
            this.label5.Text = "Fecha pago dividendo:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(6, 271);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(143, 20);
            this.label6.TabIndex = 460;
            this.label6.Text = "Impuesto renta pagada:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Location = new System.Drawing.Point(6, 295);
            this.label7.Margin = new System.Windows.Forms.Padding(2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(143, 20);
            this.label7.TabIndex = 459;
            this.label7.Text = "Año de utilidad dividendo:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_divfechpag
            // 
            this.txt_divfechpag.AutoSize = false;
            this.txt_divfechpag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_divfechpag.Calendar.DayNameLength = 1;
            this.txt_divfechpag.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_divfechpag.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_divfechpag.EditMask = "##/##/####";
            this.txt_divfechpag.Enabled = false;
            this.txt_divfechpag.ExitOnLastChar = true;
            this.txt_divfechpag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_divfechpag.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_divfechpag.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_divfechpag.Location = new System.Drawing.Point(155, 247);
            this.txt_divfechpag.Margin = new System.Windows.Forms.Padding(2);
            this.txt_divfechpag.MaskInfo.AutoTabWhenFilled = true;
            this.txt_divfechpag.Name = "txt_divfechpag";
            this.txt_divfechpag.Size = new System.Drawing.Size(90, 20);
            this.txt_divfechpag.TabIndex = 10;
            this.txt_divfechpag.Tag = null;
            this.txt_divfechpag.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_divfechpag.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_divfechpag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_divrentpag
            // 
            this.txt_divrentpag.AcceptsEscape = false;
            this.txt_divrentpag.AutoSize = false;
            this.txt_divrentpag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_divrentpag.CustomFormat = "0.00";
            this.txt_divrentpag.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_divrentpag.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_divrentpag.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_divrentpag.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_divrentpag.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_divrentpag.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_divrentpag.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_divrentpag.Enabled = false;
            this.txt_divrentpag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_divrentpag.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_divrentpag.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_divrentpag.Location = new System.Drawing.Point(155, 271);
            this.txt_divrentpag.Margin = new System.Windows.Forms.Padding(2);
            this.txt_divrentpag.Name = "txt_divrentpag";
            this.txt_divrentpag.NullText = "0";
            this.txt_divrentpag.Size = new System.Drawing.Size(90, 20);
            this.txt_divrentpag.TabIndex = 11;
            this.txt_divrentpag.Tag = null;
            this.txt_divrentpag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_divrentpag.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_divrentpag.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_divrentpag.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_divrentpag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_divaniouti
            // 
            this.txt_divaniouti.AcceptsEscape = false;
            this.txt_divaniouti.AutoSize = false;
            this.txt_divaniouti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_divaniouti.CustomFormat = "0";
            this.txt_divaniouti.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_divaniouti.DisplayFormat.CustomFormat = "0";
            this.txt_divaniouti.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_divaniouti.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_divaniouti.EditFormat.CustomFormat = "#########";
            this.txt_divaniouti.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_divaniouti.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_divaniouti.Enabled = false;
            this.txt_divaniouti.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_divaniouti.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_divaniouti.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_divaniouti.Location = new System.Drawing.Point(155, 295);
            this.txt_divaniouti.Margin = new System.Windows.Forms.Padding(2);
            this.txt_divaniouti.MaxLength = 4;
            this.txt_divaniouti.Name = "txt_divaniouti";
            this.txt_divaniouti.NullText = "0";
            this.txt_divaniouti.Size = new System.Drawing.Size(49, 20);
            this.txt_divaniouti.TabIndex = 12;
            this.txt_divaniouti.Tag = null;
            this.txt_divaniouti.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_divaniouti.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_divaniouti.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_divaniouti.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_divaniouti.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar.FlatAppearance.BorderSize = 0;
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.Image = null;
            this.cmd_cerrar.ImageIcon = ((tormerix.SamIcon)(13));
            this.cmd_cerrar.Location = new System.Drawing.Point(258, 331);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(119, 32);
            this.cmd_cerrar.TabIndex = 20;
            this.cmd_cerrar.TabStop = false;
            this.cmd_cerrar.Text = "Cerrar y actual.";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // label37
            // 
            this.label37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(6, 139);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(172, 20);
            this.label37.TabIndex = 482;
            this.label37.Text = "Denominación del regimen fiscal:";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_pago_denomregfisc
            // 
            this.txt_pago_denomregfisc.AcceptsEscape = false;
            this.txt_pago_denomregfisc.AutoSize = false;
            this.txt_pago_denomregfisc.BackColor = System.Drawing.Color.White;
            this.txt_pago_denomregfisc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_pago_denomregfisc.DateTimeInput = false;
            this.txt_pago_denomregfisc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_pago_denomregfisc.Enabled = false;
            this.txt_pago_denomregfisc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_pago_denomregfisc.Location = new System.Drawing.Point(182, 139);
            this.txt_pago_denomregfisc.Margin = new System.Windows.Forms.Padding(1);
            this.txt_pago_denomregfisc.MaxLength = 100;
            this.txt_pago_denomregfisc.Name = "txt_pago_denomregfisc";
            this.txt_pago_denomregfisc.NumericInput = false;
            this.txt_pago_denomregfisc.Size = new System.Drawing.Size(451, 20);
            this.txt_pago_denomregfisc.TabIndex = 4;
            this.txt_pago_denomregfisc.Tag = null;
            this.txt_pago_denomregfisc.TextDetached = true;
            this.txt_pago_denomregfisc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_pago_denomregfisc.WordWrap = false;
            this.txt_pago_denomregfisc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label36
            // 
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(6, 116);
            this.label36.Margin = new System.Windows.Forms.Padding(2);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(172, 20);
            this.label36.TabIndex = 481;
            this.label36.Text = "País efectuó pago paraiso fiscal:";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_pago_paisefecparfis
            // 
            this.combo_pago_paisefecparfis.AllowColMove = false;
            this.combo_pago_paisefecparfis.AllowSort = false;
            this.combo_pago_paisefecparfis.AutoCompletion = true;
            this.combo_pago_paisefecparfis.AutoDropDown = true;
            this.combo_pago_paisefecparfis.AutoSize = false;
            this.combo_pago_paisefecparfis.Caption = "";
            this.combo_pago_paisefecparfis.CaptionHeight = 17;
            this.combo_pago_paisefecparfis.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_pago_paisefecparfis.ColumnCaptionHeight = 17;
            this.combo_pago_paisefecparfis.ColumnFooterHeight = 17;
            this.combo_pago_paisefecparfis.ColumnHeaders = false;
            this.combo_pago_paisefecparfis.ContentHeight = 14;
            this.combo_pago_paisefecparfis.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_pago_paisefecparfis.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_pago_paisefecparfis.Enabled = false;
            this.combo_pago_paisefecparfis.ExtendRightColumn = true;
            this.combo_pago_paisefecparfis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_pago_paisefecparfis.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_pago_paisefecparfis.Images"))));
            this.combo_pago_paisefecparfis.Location = new System.Drawing.Point(182, 116);
            this.combo_pago_paisefecparfis.Margin = new System.Windows.Forms.Padding(2);
            this.combo_pago_paisefecparfis.MatchEntryTimeout = ((long)(2000));
            this.combo_pago_paisefecparfis.MaxDropDownItems = ((short)(10));
            this.combo_pago_paisefecparfis.MaxLength = 32767;
            this.combo_pago_paisefecparfis.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_pago_paisefecparfis.Name = "combo_pago_paisefecparfis";
            this.combo_pago_paisefecparfis.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_pago_paisefecparfis.Size = new System.Drawing.Size(451, 20);
            this.combo_pago_paisefecparfis.SuperBack = true;
            this.combo_pago_paisefecparfis.TabIndex = 3;
            this.combo_pago_paisefecparfis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_pago_paisefecparfis.PropBag = resources.GetString("combo_pago_paisefecparfis.PropBag");
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(6, 68);
            this.label9.Margin = new System.Windows.Forms.Padding(2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(172, 20);
            this.label9.TabIndex = 480;
            this.label9.Text = "Tipo regimen fiscal exterior:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_pago_tipregfisext
            // 
            this.combo_pago_tipregfisext.AllowColMove = false;
            this.combo_pago_tipregfisext.AllowSort = false;
            this.combo_pago_tipregfisext.AutoCompletion = true;
            this.combo_pago_tipregfisext.AutoDropDown = true;
            this.combo_pago_tipregfisext.AutoSize = false;
            this.combo_pago_tipregfisext.Caption = "";
            this.combo_pago_tipregfisext.CaptionHeight = 17;
            this.combo_pago_tipregfisext.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_pago_tipregfisext.ColumnCaptionHeight = 17;
            this.combo_pago_tipregfisext.ColumnFooterHeight = 17;
            this.combo_pago_tipregfisext.ColumnHeaders = false;
            this.combo_pago_tipregfisext.ContentHeight = 14;
            this.combo_pago_tipregfisext.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_pago_tipregfisext.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_pago_tipregfisext.Enabled = false;
            this.combo_pago_tipregfisext.ExtendRightColumn = true;
            this.combo_pago_tipregfisext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_pago_tipregfisext.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_pago_tipregfisext.Images"))));
            this.combo_pago_tipregfisext.Location = new System.Drawing.Point(182, 68);
            this.combo_pago_tipregfisext.Margin = new System.Windows.Forms.Padding(2);
            this.combo_pago_tipregfisext.MatchEntryTimeout = ((long)(2000));
            this.combo_pago_tipregfisext.MaxDropDownItems = ((short)(10));
            this.combo_pago_tipregfisext.MaxLength = 32767;
            this.combo_pago_tipregfisext.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_pago_tipregfisext.Name = "combo_pago_tipregfisext";
            this.combo_pago_tipregfisext.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_pago_tipregfisext.Size = new System.Drawing.Size(345, 20);
            this.combo_pago_tipregfisext.SuperBack = true;
            this.combo_pago_tipregfisext.TabIndex = 1;
            this.combo_pago_tipregfisext.RowChange += new System.EventHandler(this.combo_pago_tipregfisext_RowChange);
            this.combo_pago_tipregfisext.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_pago_tipregfisext.PropBag = resources.GetString("combo_pago_tipregfisext.PropBag");
            // 
            // switch_pago_extsujretnorleg
            // 
            this.switch_pago_extsujretnorleg.Enabled = false;
            this.switch_pago_extsujretnorleg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_pago_extsujretnorleg.Location = new System.Drawing.Point(484, 162);
            this.switch_pago_extsujretnorleg.Margin = new System.Windows.Forms.Padding(2);
            this.switch_pago_extsujretnorleg.Name = "switch_pago_extsujretnorleg";
            this.switch_pago_extsujretnorleg.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_pago_extsujretnorleg.TextOff = "NO";
            this.switch_pago_extsujretnorleg.OffTextColor = System.Drawing.Color.Gray;
            this.switch_pago_extsujretnorleg.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.switch_pago_extsujretnorleg.TextOn = "SI";
            this.switch_pago_extsujretnorleg.OnTextColor = System.Drawing.Color.Black;
            this.switch_pago_extsujretnorleg.Size = new System.Drawing.Size(52, 20);
            this.switch_pago_extsujretnorleg.TabIndex = 6;
            this.switch_pago_extsujretnorleg.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
            // 
            // switch_pago_aplicconvdobtrib
            // 
            this.switch_pago_aplicconvdobtrib.Enabled = false;
            this.switch_pago_aplicconvdobtrib.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_pago_aplicconvdobtrib.Location = new System.Drawing.Point(183, 163);
            this.switch_pago_aplicconvdobtrib.Margin = new System.Windows.Forms.Padding(2);
            this.switch_pago_aplicconvdobtrib.Name = "switch_pago_aplicconvdobtrib";
            this.switch_pago_aplicconvdobtrib.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_pago_aplicconvdobtrib.TextOff = "NO";
            this.switch_pago_aplicconvdobtrib.OffTextColor = System.Drawing.Color.Gray;
            this.switch_pago_aplicconvdobtrib.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.switch_pago_aplicconvdobtrib.TextOn = "SI";
            this.switch_pago_aplicconvdobtrib.OnTextColor = System.Drawing.Color.Black;
            this.switch_pago_aplicconvdobtrib.Size = new System.Drawing.Size(52, 20);
            this.switch_pago_aplicconvdobtrib.TabIndex = 5;
            this.switch_pago_aplicconvdobtrib.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
            // 
            // Label27
            // 
            this.Label27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label27.Location = new System.Drawing.Point(313, 163);
            this.Label27.Margin = new System.Windows.Forms.Padding(2);
            this.Label27.Name = "Label27";
            this.Label27.Size = new System.Drawing.Size(165, 20);
            this.Label27.TabIndex = 479;
            this.Label27.Text = "Pago exterior sujeto a retención:";
            this.Label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label28
            // 
            this.Label28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label28.Location = new System.Drawing.Point(7, 163);
            this.Label28.Margin = new System.Windows.Forms.Padding(2);
            this.Label28.Name = "Label28";
            this.Label28.Size = new System.Drawing.Size(172, 20);
            this.Label28.TabIndex = 478;
            this.Label28.Text = "Aplica conv.doble tributación";
            this.Label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label29
            // 
            this.Label29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label29.Location = new System.Drawing.Point(6, 92);
            this.Label29.Margin = new System.Windows.Forms.Padding(2);
            this.Label29.Name = "Label29";
            this.Label29.Size = new System.Drawing.Size(172, 20);
            this.Label29.TabIndex = 477;
            this.Label29.Text = "País efectuó pago (Incl. general):";
            this.Label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label30
            // 
            this.Label30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label30.Location = new System.Drawing.Point(6, 44);
            this.Label30.Margin = new System.Windows.Forms.Padding(2);
            this.Label30.Name = "Label30";
            this.Label30.Size = new System.Drawing.Size(172, 20);
            this.Label30.TabIndex = 476;
            this.Label30.Text = "Pago residente/no residente:";
            this.Label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_pago_paisefecreggen
            // 
            this.combo_pago_paisefecreggen.AllowColMove = false;
            this.combo_pago_paisefecreggen.AllowSort = false;
            this.combo_pago_paisefecreggen.AutoCompletion = true;
            this.combo_pago_paisefecreggen.AutoDropDown = true;
            this.combo_pago_paisefecreggen.AutoSize = false;
            this.combo_pago_paisefecreggen.Caption = "";
            this.combo_pago_paisefecreggen.CaptionHeight = 17;
            this.combo_pago_paisefecreggen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_pago_paisefecreggen.ColumnCaptionHeight = 17;
            this.combo_pago_paisefecreggen.ColumnFooterHeight = 17;
            this.combo_pago_paisefecreggen.ColumnHeaders = false;
            this.combo_pago_paisefecreggen.ContentHeight = 14;
            this.combo_pago_paisefecreggen.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_pago_paisefecreggen.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_pago_paisefecreggen.ExtendRightColumn = true;
            this.combo_pago_paisefecreggen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_pago_paisefecreggen.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_pago_paisefecreggen.Images"))));
            this.combo_pago_paisefecreggen.Location = new System.Drawing.Point(182, 92);
            this.combo_pago_paisefecreggen.Margin = new System.Windows.Forms.Padding(2);
            this.combo_pago_paisefecreggen.MatchEntryTimeout = ((long)(2000));
            this.combo_pago_paisefecreggen.MaxDropDownItems = ((short)(10));
            this.combo_pago_paisefecreggen.MaxLength = 32767;
            this.combo_pago_paisefecreggen.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_pago_paisefecreggen.Name = "combo_pago_paisefecreggen";
            this.combo_pago_paisefecreggen.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_pago_paisefecreggen.Size = new System.Drawing.Size(451, 20);
            this.combo_pago_paisefecreggen.SuperBack = true;
            this.combo_pago_paisefecreggen.TabIndex = 2;
            this.combo_pago_paisefecreggen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_pago_paisefecreggen.PropBag = resources.GetString("combo_pago_paisefecreggen.PropBag");
            // 
            // combo_pago_locext
            // 
            this.combo_pago_locext.AllowColMove = false;
            this.combo_pago_locext.AllowSort = false;
            this.combo_pago_locext.AutoCompletion = true;
            this.combo_pago_locext.AutoDropDown = true;
            this.combo_pago_locext.AutoSize = false;
            this.combo_pago_locext.Caption = "";
            this.combo_pago_locext.CaptionHeight = 17;
            this.combo_pago_locext.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_pago_locext.ColumnCaptionHeight = 17;
            this.combo_pago_locext.ColumnFooterHeight = 17;
            this.combo_pago_locext.ColumnHeaders = false;
            this.combo_pago_locext.ContentHeight = 14;
            this.combo_pago_locext.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_pago_locext.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_pago_locext.ExtendRightColumn = true;
            this.combo_pago_locext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_pago_locext.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_pago_locext.Images"))));
            this.combo_pago_locext.Location = new System.Drawing.Point(182, 44);
            this.combo_pago_locext.Margin = new System.Windows.Forms.Padding(2);
            this.combo_pago_locext.MatchEntryTimeout = ((long)(2000));
            this.combo_pago_locext.MaxDropDownItems = ((short)(10));
            this.combo_pago_locext.MaxLength = 32767;
            this.combo_pago_locext.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_pago_locext.Name = "combo_pago_locext";
            this.combo_pago_locext.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_pago_locext.Size = new System.Drawing.Size(345, 20);
            this.combo_pago_locext.SuperBack = true;
            this.combo_pago_locext.TabIndex = 0;
            this.combo_pago_locext.RowChange += new System.EventHandler(this.combo_pago_locext_RowChange);
            this.combo_pago_locext.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_pago_locext.PropBag = resources.GetString("combo_pago_locext.PropBag");
            // 
            // switch_pago_regfis
            // 
            this.switch_pago_regfis.Enabled = false;
            this.switch_pago_regfis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_pago_regfis.Location = new System.Drawing.Point(183, 187);
            this.switch_pago_regfis.Margin = new System.Windows.Forms.Padding(2);
            this.switch_pago_regfis.Name = "switch_pago_regfis";
            this.switch_pago_regfis.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_pago_regfis.TextOff = "NO";
            this.switch_pago_regfis.OffTextColor = System.Drawing.Color.Gray;
            this.switch_pago_regfis.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.switch_pago_regfis.TextOn = "SI";
            this.switch_pago_regfis.OnTextColor = System.Drawing.Color.Black;
            this.switch_pago_regfis.Size = new System.Drawing.Size(52, 20);
            this.switch_pago_regfis.TabIndex = 7;
            this.switch_pago_regfis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 187);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(172, 20);
            this.label1.TabIndex = 484;
            this.label1.Text = "Pago regimen fiscal:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comp_trans_compras_data_ats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 381);
            this.Controls.Add(this.switch_pago_regfis);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.txt_pago_denomregfisc);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.combo_pago_paisefecparfis);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.combo_pago_tipregfisext);
            this.Controls.Add(this.switch_pago_extsujretnorleg);
            this.Controls.Add(this.switch_pago_aplicconvdobtrib);
            this.Controls.Add(this.Label27);
            this.Controls.Add(this.Label28);
            this.Controls.Add(this.Label29);
            this.Controls.Add(this.Label30);
            this.Controls.Add(this.combo_pago_paisefecreggen);
            this.Controls.Add(this.combo_pago_locext);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.txt_divaniouti);
            this.Controls.Add(this.txt_divrentpag);
            this.Controls.Add(this.txt_divfechpag);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.c1Label2);
            this.Controls.Add(this.c1Label1);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "comp_trans_compras_data_ats";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Datos adicionales (ATS)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fact_trans_facturas_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_trans_facturas_data_FormClosed);
            this.Load += new System.EventHandler(this.fact_trans_facturas_data_Load);
            this.Shown += new System.EventHandler(this.fact_trans_facturas_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_trans_facturas_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_divfechpag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_divrentpag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_divaniouti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pago_denomregfisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_pago_paisefecparfis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_pago_tipregfisext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_pago_paisefecreggen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_pago_locext)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container for the designer-created components. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal C1.Win.C1Input.C1Label c1Label1;
        internal C1.Win.C1Input.C1Label c1Label2;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label7;
        /// <summary>
        /// The three dividend inputs are enabled only in the constructor, and only when sustento is
        /// 10.
        /// </summary>
        internal C1.Win.C1Input.C1DateEdit txt_divfechpag;
        internal C1.Win.C1Input.C1NumericEdit txt_divrentpag;
        internal C1.Win.C1Input.C1NumericEdit txt_divaniouti;
        private tormerix.sam_button cmd_cerrar;
        internal System.Windows.Forms.Label label37;
        internal C1.Win.C1Input.C1TextBox txt_pago_denomregfisc;
        internal System.Windows.Forms.Label label36;
        internal C1.Win.C1List.C1Combo combo_pago_paisefecparfis;
        internal System.Windows.Forms.Label label9;
        internal C1.Win.C1List.C1Combo combo_pago_tipregfisext;
        internal tormerix.sam_switch switch_pago_extsujretnorleg;
        internal tormerix.sam_switch switch_pago_aplicconvdobtrib;
        internal System.Windows.Forms.Label Label27;
        internal System.Windows.Forms.Label Label28;
        internal System.Windows.Forms.Label Label29;
        internal System.Windows.Forms.Label Label30;
        internal C1.Win.C1List.C1Combo combo_pago_paisefecreggen;
        /// <summary>
        /// Residence selector, listing codes 1 and 2. Its RowChange drives the enabled state of
        /// every foreign-payment input.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_pago_locext;
        internal tormerix.sam_switch switch_pago_regfis;
        internal System.Windows.Forms.Label label1;

    }








}
