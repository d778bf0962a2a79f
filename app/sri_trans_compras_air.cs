/*
 * A dialog for choosing a retention concept and computing the withheld amount. CargarRetenciones
 * fills the combo from a JSON array, and each row carries its code, rate and an editable-rate flag
 * in hidden columns. Picking a row copies the rate and recomputes value = base × rate / 100,
 * rounded to two decimals. The Validating handlers repeat that formula when the base or rate
 * changes. OK closes with DialogResult.OK only once a row is selected; Cancel or a bare Escape
 * returns Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using brilevia;
using sam3_resources;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public class sri_trans_compras_air : Form
    {
        private System.ComponentModel.IContainer components;
        internal tormerix.sam_button cmd_ok;
        internal tormerix.sam_button cmd_cancelar;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1List.C1Combo combo_retencion;
        internal C1.Win.C1Input.C1NumericEdit txt_anioutdiv;
        internal C1.Win.C1Input.C1NumericEdit txt_imrentasoc;
        internal C1.Win.C1Input.C1DateEdit txt_fechapagodiv;
        internal C1.Win.C1Input.C1NumericEdit txt_valretair;
        internal C1.Win.C1Input.C1NumericEdit txt_porcentajeair;
        internal C1.Win.C1Input.C1NumericEdit txt_baseimpair;
        /// <summary>
        /// Used only to report exceptions raised while loading the combo.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        public sri_trans_compras_air()
        {
            InitializeComponent();
        }

        private void cxc_trans_retuploadxml_Load(object sender, System.EventArgs e)
        {
            // Restores the position that FormClosed saved under this form's Name, keeping the
            // designer position as the default.
            Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cxc_trans_retuploadxml_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cxc_trans_retuploadxml_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview lets the form see Escape before the focused control. Only an unmodified
            // Escape counts, and it is swallowed even while the combo list is open.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // si el combo esta DroppedDown, no es necesario cerrar el form
                if (combo_retencion.DroppedDown == false)
                {
                    cmd_cancelar.PerformClick();
                }
            }
        }

        public void CargarRetenciones(Newtonsoft.Json.Linq.JArray retenciones)
        {
            try
            {
                combo_retencion.ClearItems();
                foreach (JToken ret in retenciones)
                {
                    // Builds a five-column row separated by semicolons: display text (code plus
                    // description cut by stringfix to 70), code, rate, rate-editable flag, full
                    // description. RowChange reads columns 1–3 by position, so this order must be
                    // kept. A missing key makes ToString fail, and the catch below reports it.
                    combo_retencion.AddItem(ret["ret_codigo"].ToString() + " - " + Mycls.stringfix(ret["ret_descripcion"].ToString(), 70) + ";" + ret["ret_codigo"].ToString() + ";" + ret["ret_valor"].ToString() + ";" + ret["ret_ingprc"].ToString() + ";" + ret["ret_descripcion"].ToString());
                }
                // Hides every column except the display text; skipped when the array was empty.
                if (combo_retencion.ListCount > 0)
                {
                    combo_retencion.Splits[0].DisplayColumns[1].Visible = false;
                    combo_retencion.Splits[0].DisplayColumns[2].Visible = false;
                    combo_retencion.Splits[0].DisplayColumns[3].Visible = false;
                    combo_retencion.Splits[0].DisplayColumns[4].Visible = false;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(System.Object sender, System.EventArgs e)
        {
            // A negative SelectedIndex means no concept was chosen, so the dialog stays open.
            if (combo_retencion.SelectedIndex < 0)
            {
                MessageBox.Show("Debe seleccionar concepto de retencion");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Example: base 1000 and a row with rate 2 give 1000 × (2 / 100) = 20.00. The rate cell is
        /// converted with todec before use.
        /// </summary>
        private void combo_retencion_RowChange(System.Object sender, System.EventArgs e)
        {
            // Porcentaje de retencion
            txt_porcentajeair.Value = Mycls.todec(combo_retencion.Columns[2].CellValue(combo_retencion.SelectedIndex));
            // calculo el va valor de retencion
            txt_valretair.Value = Mycls.round(Mycls.todec(txt_baseimpair.Value) * (Mycls.todec(txt_porcentajeair.Value) / 100), 2);
            // ingreso porcentaje o no (campo texto)
            if (Mycls.toint(combo_retencion.Columns[3].CellValue(combo_retencion.SelectedIndex)) == 1)
            {
                // A flag of 1 in column 3 lets the user overwrite the rate, and
                // txt_porcentajeair_Validating then recomputes the value.
                txt_porcentajeair.ReadOnly = false;
            }
            else
            {
                txt_porcentajeair.ReadOnly = true;
            }
            // habilitacion de campos para dividendos
            if (combo_retencion.Columns[1].CellValue(combo_retencion.SelectedIndex).ToString() == "345" || combo_retencion.Columns[1].CellValue(combo_retencion.SelectedIndex).ToString() == "346")
            {
                // Only codes 345 and 346 enable the three dividend fields, compared as text.
                txt_imrentasoc.Enabled = true;
                txt_fechapagodiv.Enabled = true;
                txt_anioutdiv.Enabled = true;
            }
            else
            {
                txt_imrentasoc.Enabled = false;
                txt_fechapagodiv.Enabled = false;
                txt_anioutdiv.Enabled = false;
                // valores de los campos vacios
                txt_imrentasoc.Value = 0;
                txt_fechapagodiv.Value = null;
                txt_anioutdiv.Value = 0;
            }
        }

        /// <summary>
        /// Runs when focus leaves the rate field, which is editable only for rows flagged 1.
        /// </summary>
        private void txt_porcentajeair_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // calculo el va valor de retencion
            this.txt_valretair.Value = Mycls.round(Mycls.todec(this.txt_baseimpair.Value) * (Mycls.todec(this.txt_porcentajeair.Value) / 100), 2);
        }

        /// <summary>
        /// Example: base 1234.56 at rate 1.75 gives 21.6048, stored as 21.60.
        /// </summary>
        private void txt_baseimpair_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // calculo el va valor de retencion
            this.txt_valretair.Value = Mycls.round(Mycls.todec(this.txt_baseimpair.Value) * (Mycls.todec(this.txt_porcentajeair.Value) / 100), 2);
        }

        #region "InitializeComponents"
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container before the base form cleans up.
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires RowChange, both Validating handlers, KeyDown and Load/FormClosed, so renaming a
        /// handler means updating it here. txt_valretair is read-only with TabStop off because it
        /// is only ever computed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sri_trans_compras_air));
            this.cmd_ok = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.OpenFileDialog1 = new OpenFileDialog();
            this.Label5 = new Label();
            this.Label6 = new Label();
            this.Label7 = new Label();
            this.Label4 = new Label();
            this.Label2 = new Label();
            this.Label1 = new Label();
            this.Label3 = new Label();
            this.combo_retencion = new C1.Win.C1List.C1Combo();
            this.txt_anioutdiv = new C1.Win.C1Input.C1NumericEdit();
            this.txt_imrentasoc = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fechapagodiv = new C1.Win.C1Input.C1DateEdit();
            this.txt_valretair = new C1.Win.C1Input.C1NumericEdit();
            this.txt_porcentajeair = new C1.Win.C1Input.C1NumericEdit();
            this.txt_baseimpair = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)this.combo_retencion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_anioutdiv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_imrentasoc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fechapagodiv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_valretair).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_porcentajeair).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_baseimpair).BeginInit();
            this.SuspendLayout();
            // cmd_ok
            this.cmd_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_ok.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Bottom);
            this.cmd_ok.ImageIcon = tormerix.SamIcon.check;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.ShortCut = "ENTER";
            this.cmd_ok.Location = new System.Drawing.Point(150, 98);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(92, 32);
            this.cmd_ok.TabIndex = 7;
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // cmd_cancelar
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Bottom);
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(411, 98);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 8;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // OpenFileDialog1
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // Label5
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.Label5.Location = new System.Drawing.Point(420, 59);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(92, 20);
            this.Label5.TabIndex = 367;
            this.Label5.Text = "Valor retención:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Label6
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.Label6.Location = new System.Drawing.Point(228, 59);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(75, 20);
            this.Label6.TabIndex = 366;
            this.Label6.Text = "% Retención:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Label7
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.Label7.Location = new System.Drawing.Point(12, 59);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(75, 20);
            this.Label7.TabIndex = 365;
            this.Label7.Text = "Base impon.:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Label4
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.Label4.Location = new System.Drawing.Point(420, 34);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(92, 20);
            this.Label4.TabIndex = 364;
            this.Label4.Text = "Valor retención:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Label2
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.Label2.Location = new System.Drawing.Point(228, 34);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(75, 20);
            this.Label2.TabIndex = 363;
            this.Label2.Text = "% Retención:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Label1
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.Label1.Location = new System.Drawing.Point(12, 34);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(75, 20);
            this.Label1.TabIndex = 362;
            this.Label1.Text = "Base impon.:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Label3
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.Label3.Location = new System.Drawing.Point(12, 9);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(75, 20);
            this.Label3.TabIndex = 361;
            this.Label3.Text = "Retención:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // combo_retencion
            this.combo_retencion.AllowColMove = false;
            this.combo_retencion.AllowSort = false;
            this.combo_retencion.AutoCompletion = true;
            this.combo_retencion.AutoSize = false;
            this.combo_retencion.Caption = "";
            this.combo_retencion.CaptionHeight = 17;
            this.combo_retencion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_retencion.ColumnCaptionHeight = 17;
            this.combo_retencion.ColumnFooterHeight = 17;
            this.combo_retencion.ColumnHeaders = false;
            this.combo_retencion.ContentHeight = 14;
            this.combo_retencion.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_retencion.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_retencion.ExtendRightColumn = true;
            this.combo_retencion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.combo_retencion.Images.Add((System.Drawing.Image)(resources.GetObject("combo_retencion.Images")));
            this.combo_retencion.LimitToList = true;
            this.combo_retencion.Location = new System.Drawing.Point(93, 9);
            this.combo_retencion.MatchEntryTimeout = ((long)2000);
            this.combo_retencion.MaxDropDownItems = ((short)10);
            this.combo_retencion.MaxLength = 32767;
            this.combo_retencion.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_retencion.Name = "combo_retencion";
            this.combo_retencion.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_retencion.Size = new System.Drawing.Size(550, 20);
            this.combo_retencion.SuperBack = true;
            this.combo_retencion.TabIndex = 0;
            this.combo_retencion.RowChange += new System.EventHandler(this.combo_retencion_RowChange);
            this.combo_retencion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_retencion.PropBag = resources.GetString("combo_retencion.PropBag");
            // txt_anioutdiv
            this.txt_anioutdiv.AcceptsEscape = false;
            this.txt_anioutdiv.AutoSize = false;
            this.txt_anioutdiv.BackColor = System.Drawing.Color.White;
            this.txt_anioutdiv.CustomFormat = "0.00";
            this.txt_anioutdiv.DisplayFormat.CustomFormat = "#,###,##0";
            this.txt_anioutdiv.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anioutdiv.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
            this.txt_anioutdiv.EditFormat.CustomFormat = "#,###,##0";
            this.txt_anioutdiv.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anioutdiv.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
            this.txt_anioutdiv.Enabled = false;
            this.txt_anioutdiv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.txt_anioutdiv.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anioutdiv.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_anioutdiv.Location = new System.Drawing.Point(518, 59);
            this.txt_anioutdiv.Name = "txt_anioutdiv";
            this.txt_anioutdiv.NullText = "0";
            this.txt_anioutdiv.Size = new System.Drawing.Size(53, 20);
            this.txt_anioutdiv.TabIndex = 6;
            this.txt_anioutdiv.Tag = null;
            this.txt_anioutdiv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_anioutdiv.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_anioutdiv.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_anioutdiv.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_anioutdiv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // txt_imrentasoc
            this.txt_imrentasoc.AcceptsEscape = false;
            this.txt_imrentasoc.AutoSize = false;
            this.txt_imrentasoc.BackColor = System.Drawing.Color.White;
            this.txt_imrentasoc.CustomFormat = "0.00";
            this.txt_imrentasoc.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_imrentasoc.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_imrentasoc.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
            this.txt_imrentasoc.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_imrentasoc.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_imrentasoc.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
            this.txt_imrentasoc.Enabled = false;
            this.txt_imrentasoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.txt_imrentasoc.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_imrentasoc.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_imrentasoc.Location = new System.Drawing.Point(307, 59);
            this.txt_imrentasoc.Name = "txt_imrentasoc";
            this.txt_imrentasoc.NullText = "0";
            this.txt_imrentasoc.Size = new System.Drawing.Size(90, 20);
            this.txt_imrentasoc.TabIndex = 5;
            this.txt_imrentasoc.Tag = null;
            this.txt_imrentasoc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_imrentasoc.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_imrentasoc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_imrentasoc.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_imrentasoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // txt_fechapagodiv
            this.txt_fechapagodiv.AutoSize = false;
            this.txt_fechapagodiv.BackColor = System.Drawing.Color.White;
            this.txt_fechapagodiv.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechapagodiv.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
            this.txt_fechapagodiv.Enabled = false;
            this.txt_fechapagodiv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.txt_fechapagodiv.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fechapagodiv.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechapagodiv.Location = new System.Drawing.Point(93, 59);
            this.txt_fechapagodiv.Name = "txt_fechapagodiv";
            this.txt_fechapagodiv.Size = new System.Drawing.Size(93, 20);
            this.txt_fechapagodiv.TabIndex = 4;
            this.txt_fechapagodiv.Tag = null;
            this.txt_fechapagodiv.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fechapagodiv.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechapagodiv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // txt_valretair
            this.txt_valretair.AcceptsEscape = false;
            this.txt_valretair.AutoSize = false;
            this.txt_valretair.BackColor = System.Drawing.Color.White;
            this.txt_valretair.CustomFormat = "0.00";
            this.txt_valretair.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_valretair.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valretair.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
            this.txt_valretair.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_valretair.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valretair.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
            this.txt_valretair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.txt_valretair.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valretair.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_valretair.Location = new System.Drawing.Point(518, 34);
            this.txt_valretair.Name = "txt_valretair";
            this.txt_valretair.NullText = "0";
            this.txt_valretair.ReadOnly = true;
            this.txt_valretair.Size = new System.Drawing.Size(89, 20);
            this.txt_valretair.TabIndex = 3;
            this.txt_valretair.TabStop = false;
            this.txt_valretair.Tag = null;
            this.txt_valretair.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_valretair.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_valretair.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_valretair.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_valretair.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // txt_porcentajeair
            this.txt_porcentajeair.AcceptsEscape = false;
            this.txt_porcentajeair.AutoSize = false;
            this.txt_porcentajeair.BackColor = System.Drawing.Color.White;
            this.txt_porcentajeair.CustomFormat = "0.00";
            this.txt_porcentajeair.DisplayFormat.CustomFormat = "0.00";
            this.txt_porcentajeair.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_porcentajeair.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
            this.txt_porcentajeair.EditFormat.CustomFormat = "0.00";
            this.txt_porcentajeair.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_porcentajeair.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
            this.txt_porcentajeair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.txt_porcentajeair.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_porcentajeair.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_porcentajeair.Location = new System.Drawing.Point(307, 34);
            this.txt_porcentajeair.Name = "txt_porcentajeair";
            this.txt_porcentajeair.NullText = "0";
            this.txt_porcentajeair.ReadOnly = true;
            this.txt_porcentajeair.Size = new System.Drawing.Size(63, 20);
            this.txt_porcentajeair.TabIndex = 2;
            this.txt_porcentajeair.Tag = null;
            this.txt_porcentajeair.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_porcentajeair.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_porcentajeair.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_porcentajeair.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_porcentajeair.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_porcentajeair.Validating += new System.ComponentModel.CancelEventHandler(this.txt_porcentajeair_Validating);
            // txt_baseimpair
            this.txt_baseimpair.AcceptsEscape = false;
            this.txt_baseimpair.AutoSize = false;
            this.txt_baseimpair.BackColor = System.Drawing.Color.White;
            this.txt_baseimpair.CustomFormat = "0.00";
            this.txt_baseimpair.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimpair.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpair.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
            this.txt_baseimpair.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimpair.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpair.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
            this.txt_baseimpair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.txt_baseimpair.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpair.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_baseimpair.Location = new System.Drawing.Point(93, 34);
            this.txt_baseimpair.Name = "txt_baseimpair";
            this.txt_baseimpair.NullText = "0";
            this.txt_baseimpair.Size = new System.Drawing.Size(93, 20);
            this.txt_baseimpair.TabIndex = 1;
            this.txt_baseimpair.Tag = null;
            this.txt_baseimpair.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_baseimpair.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_baseimpair.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_baseimpair.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_baseimpair.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_baseimpair.Validating += new System.ComponentModel.CancelEventHandler(this.txt_baseimpair_Validating);
            // sri_trans_compras_air
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(252, 252, 235);
            this.ClientSize = new System.Drawing.Size(655, 139);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.combo_retencion);
            this.Controls.Add(this.txt_anioutdiv);
            this.Controls.Add(this.txt_imrentasoc);
            this.Controls.Add(this.txt_fechapagodiv);
            this.Controls.Add(this.txt_valretair);
            this.Controls.Add(this.txt_porcentajeair);
            this.Controls.Add(this.txt_baseimpair);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.cmd_cancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
            this.KeyPreview = true;
            this.Name = "sri_trans_compras_air";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Detalle de retención";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_trans_retuploadxml_FormClosed);
            this.Load += new System.EventHandler(this.cxc_trans_retuploadxml_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_trans_retuploadxml_KeyDown);
            ((System.ComponentModel.ISupportInitialize)this.combo_retencion).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_anioutdiv).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_imrentasoc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fechapagodiv).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_valretair).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_porcentajeair).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_baseimpair).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
