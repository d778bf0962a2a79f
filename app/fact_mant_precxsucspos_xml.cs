/*
 * A price-list export dialog whose Shown handler fetches the branch list and settings once, then
 * lets the user pick a branch, a product line and a search text before requesting the file. The
 * branch list kept in m_sucursales serves both the F5 picker and the typed-number lookup, so those
 * only work once Shown has finished. The branch and line fields each keep their last resolved
 * number in Tag, and a server lookup runs only when the typed Value differs from it. Export builds
 * a query from the three filters, decompresses the reply and lets the user choose where to save
 * it.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1Input;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using tormerix;

namespace sam3_api
{
    /// <summary>
    /// Dialog that downloads one branch's price list from srv_fact and saves it as a UTF-8 JSON
    /// file; its screen position is stored per user under the form Name.
    /// </summary>
    public class fact_mant_precxsucspos_xml : Form
    {

        /// <summary>
        /// Filled in Shown and handed to Lista_SucursalesCLS and Search_SucursalCLS; it is null
        /// before the init reply arrives or when that reply is not valid.
        /// </summary>
        private List<SamServer.mod_mant_sucursales_mini> m_sucursales;
        /// <summary>
        /// These three hold ART_CONJCANT1 to ART_CONJCANT3 from the first config row of the init
        /// reply.
        /// </summary>
        private int prec_conjcant1;
        private int prec_conjcant2;
        private int prec_conjcant3;

        private System.ComponentModel.IContainer components;
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_exportar;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label label_sucursal;
        internal System.Windows.Forms.Label label9;
        internal C1.Win.C1List.C1Combo combo_reporte;
        internal C1.Win.C1Input.C1TextBox txt_linea_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_linea;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal System.Windows.Forms.Label label1;

        /// <summary>
        /// One client instance serves every server call, lookup, decompression and error message in
        /// the form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Report code last seen by combo_reporte_RowChange; Shown clears it before selecting the
        /// first row.
        /// </summary>
        string m_lastreporte = "";

        /// <summary>
        /// Only raw values are set here; the line description and Tag are filled in Shown, which
        /// awaits Search_Linea.
        /// </summary>
        public fact_mant_precxsucspos_xml(int linea, string buscar)
        {
            this.InitializeComponent();
            this.txt_linea.Value = linea;
            this.txt_buscar.Text = buscar;
        }

        /// <summary>
        /// Restores the last saved position; the current position is the default when none was
        /// stored.
        /// </summary>
        private void inv_rep_kardexstock_Load(System.Object sender, System.EventArgs e)
        {
            Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // The spinner stays idle until an export starts it.
            loadcircle.Stop();
        }

        private void inv_rep_kardexstock_FormClosed(System.Object sender, FormClosedEventArgs e)
        {
            // This runs on every close, including Escape, which closes through cmd_cancelar.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// KeyPreview routes keys here first. Escape closes only when the report combo is not
        /// dropped down, so it can close the list instead; F10 exports. Any Alt, Shift or Control
        /// modifier skips both.
        /// </summary>
        private void inv_rep_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false & e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (combo_reporte.DroppedDown == false)
                {
                    // PerformClick goes through cmd_cancelar_Click, which closes the form and
                    // triggers the position save.
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // F10 uses the same Click handler as the button, so the Enabled guard in
                // cmd_exportar_Click also blocks repeated F10 presses.
                cmd_exportar.PerformClick();
            }
        }

        /// <summary>
        /// Runs after the form is visible so the awaited server call does not delay its display. If
        /// the init reply is not valid, m_sucursales stays null and the branch lookups receive
        /// null.
        /// </summary>
        private async void inv_rep_kardexstock_Shown(object sender, System.EventArgs e)
        {

            // solo inicia los parametros
            mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "grupos=0", true);
            if (x.valido == true)
            {
                // The reply is parsed once as a JObject; the mant_sucursales node is then turned
                // back into text and deserialized into the typed list.
                JObject json_obj = JsonConvert.DeserializeObject<JObject>(x.content);

                this.m_sucursales = JsonConvert.DeserializeObject<List<SamServer.mod_mant_sucursales_mini>>(json_obj["mant_sucursales"].ToString());

                // Only the first row of the config array is read.
                this.prec_conjcant1 = Mycls.toint(json_obj["config"].First["ART_CONJCANT1"]);
                this.prec_conjcant2 = Mycls.toint(json_obj["config"].First["ART_CONJCANT2"]);
                this.prec_conjcant3 = Mycls.toint(json_obj["config"].First["ART_CONJCANT3"]);
            }

            // This runs even when the init reply is invalid, so the combo always gets its item.
            CargarListas();
            // A line passed to the constructor is resolved here to fill its description; otherwise
            // Tag is set to 0 so the first Validating compares against 0.
            if (Mycls.toint(txt_linea.Value) > 0)
            {
                // The typed line number is replaced by the number the lookup returns, and Tag is
                // set to the same value so Validating does not search again.
                var rowObj = await this.clscom.Search_Linea(txt_linea.Value);
                txt_linea.Value = rowObj.linea_num;
                txt_linea_desc.Text = rowObj.linea_nombre;
                txt_linea.Tag = rowObj.linea_num;
            }
            else
            {
                txt_linea.Tag = 0;
            }

            m_lastreporte = "";
            // m_lastreporte is cleared first so that selecting index 0 registers as a change in
            // RowChange.
            combo_reporte.SelectedIndex = 0;

            // Value and Tag both 0 keep txt_sucursal_Validated from searching until the user types
            // a different number.
            this.txt_sucursal.Value = 0;
            this.txt_sucursal.Tag = 0;
            this.txt_sucursal_desc.Text = "PRECIOS GENERALES";

            combo_reporte.Focus();
        }

        /// <summary>
        /// Each item is "caption;code": column 0 is shown and column 1, hidden, holds the report
        /// code read in RowChange and on export.
        /// </summary>
        private void CargarListas()
        {
            // The items are cleared first, so calling this again does not add a second copy of the
            // row.
            combo_reporte.ClearItems();
            this.combo_reporte.AddItem("LISTA DE PRECIOS SUCURSAL;PRECIOS SUC");

            this.combo_reporte.Splits[0].DisplayColumns[0].Width = 120;
            this.combo_reporte.Splits[0].DisplayColumns[1].Visible = false;

            this.combo_reporte.SelectedIndex = 0;
        }

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent((Control)sender, e);
        }

        private void EventoSimple_SoloEnter(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void combo_rango_RowChange(object sender, EventArgs e)
        {
        }

        private void combo_reporte_RowChange(object sender, EventArgs e)
        {
            // CellValue reads the hidden code column of the selected row; for the single item this
            // gives "PRECIOS SUC".
            string rep_cod = this.combo_reporte.Columns[1].CellValue(combo_reporte.SelectedIndex).ToString();
            if (m_lastreporte != rep_cod)
            {
                m_lastreporte = rep_cod;

            }
        }

        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // The picker works on the list loaded in Shown; only a row with encontrado == 1 is
                // applied, after which focus moves on with a TAB.
                SamServer.mod_mant_sucursales_mini rowobj = this.clscom.Lista_SucursalesCLS(m_sucursales);
                // The picker receives m_sucursales as it stands, which is null if the init reply
                // was not valid.
                if (rowobj.encontrado == 1)
                {
                    this.txt_sucursal.Tag = rowobj.suc_numero;
                    this.txt_sucursal.Value = rowobj.suc_numero;
                    this.txt_sucursal_desc.Text = rowobj.suc_descripcion;

                    // The TAB fires Validated, but Tag already equals Value, so no second lookup
                    // runs.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                // Every other key goes to the shared key helper together with this control.
                sam3_core.KeysProcessEvent((Control)sender, e);
            }
        }

        /// <summary>
        /// Same Tag-versus-Value check as the line field. A number that resolves to 0 or less falls
        /// back to the general price list label.
        /// </summary>
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(this.txt_sucursal.Tag) != Mycls.toint(this.txt_sucursal.Value))
            {
                // Example: with Tag 0 and the user typing 3, the values differ, so the loaded list
                // is searched; whatever number comes back is stored in both Tag and Value.
                var rowobj = this.clscom.Search_SucursalCLS(m_sucursales, this.txt_sucursal.Value);
                this.txt_sucursal.Tag = rowobj.suc_numero;
                this.txt_sucursal.Value = rowobj.suc_numero;

                if (rowobj.suc_numero > 0)
                {
                    this.txt_sucursal_desc.Text = rowobj.suc_descripcion;
                }
                else
                {
                    this.txt_sucursal_desc.Text = "PRECIOS GENERALES";
                }
            }
        }

        /// <summary>
        /// The button is disabled and the spinner started before the await, so a second F10 or
        /// click cannot start a parallel export; both are restored after the try/catch, so they
        /// also come back when the request or the save throws.
        /// </summary>
        private async void cmd_exportar_Click(object sender, EventArgs e)
        {
            try
            {
                this.cmd_exportar.Enabled = false;
                this.loadcircle.Start();

                string reporte = this.combo_reporte.Columns[1].CellValue(combo_reporte.SelectedIndex).ToString();

                // Branch 0 is sent when no branch is picked and the label shows PRECIOS GENERALES;
                // linea 0 means no product line filter. The search text is concatenated
                // URL-encoded.
                string parametros = "suc=" + this.txt_sucursal.Value.ToString() + "&linea=" + this.txt_linea.Value.ToString() + "&buscar=" + Uri.EscapeDataString(this.txt_buscar.Text);

                // The await resumes on the UI thread, so the dialog and the control updates below
                // run there.
                mod_apiresp x = await this.clscom.Api_Get("srv_fact", "fact_mant_precxsucspos_bajarjson", parametros, true);
                if (x.valido == true)
                {
                    // The response carries the file name in id and the compressed JSON text in
                    // imagen, which is decompressed before the save dialog opens.
                    SamServer.mod_imagen rowobj = JsonConvert.DeserializeObject<SamServer.mod_imagen>(x.content);
                    // Decompression happens before the dialog opens, so a failure here goes to the
                    // catch before the user is asked for a file name.
                    String data = clscom.UnCompressString(rowobj.imagen);
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    saveFileDialog1.RestoreDirectory = true;
                    saveFileDialog1.Filter = "JSON|*.json";
                    saveFileDialog1.Title = "Exportar JSON";
                    // The name the server returned in id is offered as the default file name.
                    saveFileDialog1.FileName = rowobj.id;
                    // Nothing is written if the user cancels the dialog or leaves the name empty.
                    if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK && saveFileDialog1.FileName != "")
                    {
                        // An existing file is overwritten, and Encoding.UTF8 writes a byte order
                        // mark at the start.
                        File.WriteAllText(saveFileDialog1.FileName, data, Encoding.UTF8);
                    }
                }
            }
            catch (Exception ex)
            {
                // After the error is shown, execution continues to the restore steps below.
                this.clscom.msgerror_ex(ex);
            }

            this.loadcircle.Stop();
            this.cmd_exportar.Enabled = true;

        }

        private void txt_linea_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the picker only while the field is enabled.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && this.txt_linea.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Unlike Search_Linea, this picker call is not awaited.
                var rowObj = this.clscom.Lista_Lineas();
                if (rowObj.encontrado == 1)
                {
                    txt_linea.Value = rowObj.linea_num;
                    txt_linea.Tag = rowObj.linea_num;
                    txt_linea_desc.Text = rowObj.linea_nombre;
                    // The TAB fires Validating with Tag equal to Value, so the search is not
                    // repeated.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                // Other keys go to the Enter-only helper, unlike the branch field, which passes
                // the control to KeysProcessEvent.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Tag holds the last resolved line number, so the lookup runs only when the typed value
        /// differs from it; the reply replaces both value and description, and the Tag update keeps
        /// the next Validating from repeating the search.
        /// </summary>
        private async void txt_linea_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (Mycls.toint(txt_linea.Tag) != Mycls.toint(txt_linea.Value))
            {
                // Because the handler is async void and never sets e.Cancel, focus moves on before
                // the lookup returns, and the description fills in later.
                var rowObj = await this.clscom.Search_Linea(txt_linea.Value);
                txt_linea.Value = rowObj.linea_num;
                txt_linea_desc.Text = rowObj.linea_nombre;
                txt_linea.Tag = rowObj.linea_num;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and only if any were
            // created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The wiring at the end links Load, Shown, FormClosed and KeyDown to the handlers above.
        /// txt_linea reacts on Validating while txt_sucursal reacts on Validated, and cmd_cancelar
        /// carries DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_mant_precxsucspos_xml));
            this.loadcircle = new tormerix.sam_spinner();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.label_sucursal = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.combo_reporte = new C1.Win.C1List.C1Combo();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_exportar = new tormerix.sam_button();
            this.txt_linea_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_linea = new C1.Win.C1Input.C1NumericEdit();
            this.Label7 = new System.Windows.Forms.Label();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_reporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.BackColor = System.Drawing.SystemColors.Control;
            this.loadcircle.Location = new System.Drawing.Point(392, 4);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.SpinStarPadding = 4;
            this.loadcircle.TabIndex = 360;
            this.loadcircle.Visible = true;
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_desc.Location = new System.Drawing.Point(182, 46);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(213, 21);
            this.txt_sucursal_desc.TabIndex = 7;
            this.txt_sucursal_desc.TabStop = false;
            this.txt_sucursal_desc.Tag = null;
            this.txt_sucursal_desc.TextDetached = true;
            this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal_desc.WordWrap = false;
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = System.Drawing.Color.White;
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(139, 46);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(39, 21);
            this.txt_sucursal.TabIndex = 1;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validated += new System.EventHandler(this.txt_sucursal_Validated);
            // 
            // label_sucursal
            // 
            this.label_sucursal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_sucursal.Location = new System.Drawing.Point(56, 46);
            this.label_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.label_sucursal.Name = "label_sucursal";
            this.label_sucursal.Size = new System.Drawing.Size(79, 21);
            this.label_sucursal.TabIndex = 422;
            this.label_sucursal.Text = "Sucursal:";
            this.label_sucursal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Location = new System.Drawing.Point(56, 21);
            this.label9.Margin = new System.Windows.Forms.Padding(2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 21);
            this.label9.TabIndex = 425;
            this.label9.Text = "Información:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_reporte
            // 
            this.combo_reporte.AllowColMove = false;
            this.combo_reporte.AllowSort = false;
            this.combo_reporte.AutoCompletion = true;
            this.combo_reporte.AutoSize = false;
            this.combo_reporte.Caption = "";
            this.combo_reporte.CaptionHeight = 17;
            this.combo_reporte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_reporte.ColumnCaptionHeight = 17;
            this.combo_reporte.ColumnFooterHeight = 17;
            this.combo_reporte.ColumnHeaders = false;
            this.combo_reporte.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_reporte.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_reporte.EditorBackColor = System.Drawing.Color.White;
            this.combo_reporte.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            this.combo_reporte.ExtendRightColumn = true;
            this.combo_reporte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_reporte.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_reporte.Images"))));
            this.combo_reporte.KeepForeColor = true;
            this.combo_reporte.LimitToList = true;
            this.combo_reporte.Location = new System.Drawing.Point(139, 21);
            this.combo_reporte.Margin = new System.Windows.Forms.Padding(2);
            this.combo_reporte.MatchEntryTimeout = ((long)(2000));
            this.combo_reporte.MaxDropDownItems = ((short)(10));
            this.combo_reporte.MaxLength = 32767;
            this.combo_reporte.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_reporte.Name = "combo_reporte";
            this.combo_reporte.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_reporte.Size = new System.Drawing.Size(213, 21);
            this.combo_reporte.SuperBack = true;
            this.combo_reporte.TabIndex = 0;
            this.combo_reporte.RowChange += new System.EventHandler(this.combo_reporte_RowChange);
            this.combo_reporte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_reporte.PropBag = resources.GetString("combo_reporte.PropBag");
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cancelar.Location = new System.Drawing.Point(287, 144);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 18;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_exportar
            // 
            this.cmd_exportar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_exportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_exportar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_exportar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_exportar.Image = null;
            this.cmd_exportar.ImageIcon = tormerix.SamIcon.packageup;
            this.cmd_exportar.Location = new System.Drawing.Point(92, 144);
            this.cmd_exportar.Name = "cmd_exportar";
            this.cmd_exportar.ShortCut = "F10";
            this.cmd_exportar.Size = new System.Drawing.Size(92, 32);
            this.cmd_exportar.TabIndex = 17;
            this.cmd_exportar.Text = "Exportar";
            this.cmd_exportar.Click += new System.EventHandler(this.cmd_exportar_Click);
            // 
            // txt_linea_desc
            // 
            this.txt_linea_desc.AcceptsEscape = false;
            this.txt_linea_desc.AutoSize = false;
            this.txt_linea_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_linea_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_linea_desc.DateTimeInput = false;
            this.txt_linea_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea_desc.Enabled = false;
            this.txt_linea_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea_desc.Location = new System.Drawing.Point(188, 71);
            this.txt_linea_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea_desc.MaxLength = 240;
            this.txt_linea_desc.Name = "txt_linea_desc";
            this.txt_linea_desc.NumericInput = false;
            this.txt_linea_desc.Size = new System.Drawing.Size(238, 21);
            this.txt_linea_desc.TabIndex = 427;
            this.txt_linea_desc.Tag = null;
            this.txt_linea_desc.TextDetached = true;
            this.txt_linea_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea_desc.WordWrap = false;
            // 
            // txt_linea
            // 
            this.txt_linea.AcceptsEscape = false;
            this.txt_linea.AutoSize = false;
            this.txt_linea.BackColor = System.Drawing.Color.White;
            this.txt_linea.CustomFormat = "0";
            this.txt_linea.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea.DisplayFormat.CustomFormat = "0;-0; ";
            this.txt_linea.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_linea.EditFormat.CustomFormat = "#########";
            this.txt_linea.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_linea.Location = new System.Drawing.Point(139, 71);
            this.txt_linea.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea.MaxLength = 9;
            this.txt_linea.Name = "txt_linea";
            this.txt_linea.NullText = "0";
            this.txt_linea.Size = new System.Drawing.Size(45, 21);
            this.txt_linea.TabIndex = 2;
            this.txt_linea.Tag = null;
            this.txt_linea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_linea.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_linea.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_linea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_linea_KeyDown);
            this.txt_linea.Validating += new System.ComponentModel.CancelEventHandler(this.txt_linea_Validating);
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(56, 71);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(79, 21);
            this.Label7.TabIndex = 428;
            this.Label7.Text = "Línea:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(139, 96);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(287, 21);
            this.txt_buscar.TabIndex = 3;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(56, 96);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 21);
            this.label1.TabIndex = 430;
            this.label1.Text = "Buscar:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fact_mant_precxsucspos_xml
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 187);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_linea_desc);
            this.Controls.Add(this.txt_linea);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.combo_reporte);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_exportar);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.label_sucursal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_mant_precxsucspos_xml";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ventas: Listado de Precios";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_rep_kardexstock_FormClosed);
            this.Load += new System.EventHandler(this.inv_rep_kardexstock_Load);
            this.Shown += new System.EventHandler(this.inv_rep_kardexstock_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_rep_kardexstock_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_reporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            this.ResumeLayout(false);
        }
    }
    
}
