using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

using C1.Win.C1Input;
using C1.Win.C1List;
using C1.Win.C1FlexGrid;

using tormerix;
using sam3_api;

using brilevia;

namespace sam3_api
{
    public partial class comp_trans_ncs_data : Form
    {

        /// <summary>
        /// Designer-built layout; BeginInit/EndInit brackets each C1 control so property setting
        /// order does not trigger premature validation.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(comp_trans_ncs_data));
            txt_comp_tipo = new C1TextBox();
            txt_comp_numero = new C1NumericEdit();
            loadcircle = new sam_spinner();
            txt_mod_auth = new C1TextBox();
            label_mod_auth = new Label();
            txt_mod_sec = new C1NumericEdit();
            label_mod_doc = new Label();
            txt_mod_estab = new C1NumericEdit();
            txt_mod_ptoemi = new C1NumericEdit();
            combo_mod_comp = new C1Combo();
            label_mod_comp = new Label();
            txt_doc_secuencial = new C1TextBox();
            Label5 = new Label();
            txt_emision = new C1DateEdit();
            Label13 = new Label();
            Label6 = new Label();
            combo_sustento = new C1Combo();
            Label2 = new Label();
            txt_concepto = new C1TextBox();
            Label10 = new Label();
            txt_descuento = new C1NumericEdit();
            Label1 = new Label();
            txt_subtotal = new C1NumericEdit();
            grid_detalle = new C1FlexGrid();
            txt_iva = new C1NumericEdit();
            txt_total_factura = new C1NumericEdit();
            Label11 = new Label();
            Label14 = new Label();
            txt_fecha = new C1DateEdit();
            txt_autorizacion = new C1TextBox();
            cmd_cargarxml = new Button();
            Label9 = new Label();
            Label4 = new Label();
            txt_hora = new C1DateEdit();
            txt_doc_estab = new C1NumericEdit();
            txt_doc_ptoemi = new C1NumericEdit();
            Label7 = new Label();
            C1Label13 = new C1Label();
            label17 = new Label();
            pictureBox1 = new PictureBox();
            cmd_grabar = new sam_button();
            cmd_cancelar = new sam_button();
            txt_proveedor = new C1NumericEdit();
            txt_proveedor_nombre = new C1TextBox();
            Label3 = new Label();
            txt_bodega_desc = new C1TextBox();
            txt_bodega = new C1NumericEdit();
            txt_sucursal_desc = new C1TextBox();
            txt_sucursal = new C1NumericEdit();
            label25 = new Label();
            txt_ref_num = new C1NumericEdit();
            label8 = new Label();
            txt_ref_bod = new C1NumericEdit();
            txt_imp_descripcion = new C1TextBox();
            txt_imp_articulo = new C1TextBox();
            label27 = new Label();
            ((ISupportInitialize)txt_comp_tipo).BeginInit();
            ((ISupportInitialize)txt_comp_numero).BeginInit();
            ((ISupportInitialize)txt_mod_auth).BeginInit();
            ((ISupportInitialize)txt_mod_sec).BeginInit();
            ((ISupportInitialize)txt_mod_estab).BeginInit();
            ((ISupportInitialize)txt_mod_ptoemi).BeginInit();
            ((ISupportInitialize)combo_mod_comp).BeginInit();
            ((ISupportInitialize)txt_doc_secuencial).BeginInit();
            ((ISupportInitialize)txt_emision).BeginInit();
            ((ISupportInitialize)combo_sustento).BeginInit();
            ((ISupportInitialize)txt_concepto).BeginInit();
            ((ISupportInitialize)txt_descuento).BeginInit();
            ((ISupportInitialize)txt_subtotal).BeginInit();
            ((ISupportInitialize)grid_detalle).BeginInit();
            ((ISupportInitialize)txt_iva).BeginInit();
            ((ISupportInitialize)txt_total_factura).BeginInit();
            ((ISupportInitialize)txt_fecha).BeginInit();
            ((ISupportInitialize)txt_autorizacion).BeginInit();
            ((ISupportInitialize)txt_hora).BeginInit();
            ((ISupportInitialize)txt_doc_estab).BeginInit();
            ((ISupportInitialize)txt_doc_ptoemi).BeginInit();
            ((ISupportInitialize)C1Label13).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)txt_proveedor).BeginInit();
            ((ISupportInitialize)txt_proveedor_nombre).BeginInit();
            ((ISupportInitialize)txt_bodega_desc).BeginInit();
            ((ISupportInitialize)txt_bodega).BeginInit();
            ((ISupportInitialize)txt_sucursal_desc).BeginInit();
            ((ISupportInitialize)txt_sucursal).BeginInit();
            ((ISupportInitialize)txt_ref_num).BeginInit();
            ((ISupportInitialize)txt_ref_bod).BeginInit();
            ((ISupportInitialize)txt_imp_descripcion).BeginInit();
            ((ISupportInitialize)txt_imp_articulo).BeginInit();
            SuspendLayout();
            // 
            // txt_comp_tipo
            // 
            txt_comp_tipo.AcceptsEscape = false;
            txt_comp_tipo.AutoSize = false;
            txt_comp_tipo.BackColor = Color.FromArgb(255, 255, 254);
            txt_comp_tipo.CharacterCasing = CharacterCasing.Upper;
            txt_comp_tipo.DateTimeInput = false;
            txt_comp_tipo.DisabledForeColor = SystemColors.WindowText;
            txt_comp_tipo.Enabled = false;
            txt_comp_tipo.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_comp_tipo.Location = new Point(98, 7);
            txt_comp_tipo.Margin = new Padding(2, 2, 2, 2);
            txt_comp_tipo.MaxLength = 80;
            txt_comp_tipo.Name = "txt_comp_tipo";
            txt_comp_tipo.NumericInput = false;
            txt_comp_tipo.ReadOnly = true;
            txt_comp_tipo.Size = new Size(29, 20);
            txt_comp_tipo.TabIndex = 0;
            txt_comp_tipo.TabStop = false;
            txt_comp_tipo.Tag = null;
            txt_comp_tipo.TextDetached = true;
            txt_comp_tipo.VerticalAlign = VerticalAlignEnum.Center;
            txt_comp_tipo.WordWrap = false;
            // 
            // txt_comp_numero
            // 
            txt_comp_numero.AcceptsEscape = false;
            txt_comp_numero.AutoSize = false;
            txt_comp_numero.BackColor = Color.FromArgb(216, 255, 255);
            txt_comp_numero.CustomFormat = "0";
            txt_comp_numero.DisabledForeColor = Color.Black;
            txt_comp_numero.DisplayFormat.CustomFormat = "0;0; ";
            txt_comp_numero.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_comp_numero.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_comp_numero.EditFormat.CustomFormat = "#########";
            txt_comp_numero.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_comp_numero.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_comp_numero.Enabled = false;
            txt_comp_numero.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_comp_numero.FormatType = FormatTypeEnum.CustomFormat;
            txt_comp_numero.ImagePadding = new Padding(0, 0, 0, 0);
            txt_comp_numero.Location = new Point(131, 7);
            txt_comp_numero.Margin = new Padding(2, 2, 2, 2);
            txt_comp_numero.MaxLength = 9;
            txt_comp_numero.Name = "txt_comp_numero";
            txt_comp_numero.NullText = "0";
            txt_comp_numero.Size = new Size(73, 20);
            txt_comp_numero.TabIndex = 1;
            txt_comp_numero.Tag = null;
            txt_comp_numero.TextAlign = HorizontalAlignment.Right;
            txt_comp_numero.Value = 0;
            txt_comp_numero.VerticalAlign = VerticalAlignEnum.Center;
            txt_comp_numero.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // loadcircle
            // 
            loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            loadcircle.Location = new Point(903, 0);
            loadcircle.Margin = new Padding(2, 2, 2, 2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new Size(59, 54);
            loadcircle.TabIndex = 405;
            loadcircle.TabStop = false;
            // 
            // txt_mod_auth
            // 
            txt_mod_auth.AcceptsEscape = false;
            txt_mod_auth.AutoSize = false;
            txt_mod_auth.BackColor = Color.FromArgb(255, 255, 254);
            txt_mod_auth.CharacterCasing = CharacterCasing.Upper;
            txt_mod_auth.DateTimeInput = false;
            txt_mod_auth.DisabledForeColor = Color.Black;
            txt_mod_auth.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_mod_auth.Location = new Point(409, 151);
            txt_mod_auth.Margin = new Padding(2, 2, 2, 2);
            txt_mod_auth.MaxLength = 49;
            txt_mod_auth.Name = "txt_mod_auth";
            txt_mod_auth.NumericInput = false;
            txt_mod_auth.Size = new Size(312, 20);
            txt_mod_auth.TabIndex = 16;
            txt_mod_auth.Tag = null;
            txt_mod_auth.TextDetached = true;
            txt_mod_auth.VerticalAlign = VerticalAlignEnum.Center;
            txt_mod_auth.WordWrap = false;
            txt_mod_auth.KeyDown += new KeyEventHandler(txt_mod_auth_KeyDown);
            txt_mod_auth.KeyPress += new KeyPressEventHandler(txt_mod_auth_KeyPress);
            // 
            // label_mod_auth
            // 
            label_mod_auth.BorderStyle = BorderStyle.Fixed3D;
            label_mod_auth.Location = new Point(343, 151);
            label_mod_auth.Margin = new Padding(2, 2, 2, 2);
            label_mod_auth.Name = "label_mod_auth";
            label_mod_auth.Size = new Size(62, 20);
            label_mod_auth.TabIndex = 433;
            label_mod_auth.Text = "Aut. mod.:";
            label_mod_auth.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_mod_sec
            // 
            txt_mod_sec.AcceptsEscape = false;
            txt_mod_sec.AutoSize = false;
            txt_mod_sec.BackColor = Color.FromArgb(255, 255, 254);
            txt_mod_sec.CustomFormat = "0";
            txt_mod_sec.DisabledForeColor = Color.Black;
            txt_mod_sec.DisplayFormat.CustomFormat = "0";
            txt_mod_sec.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_mod_sec.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_mod_sec.EditFormat.CustomFormat = "#########";
            txt_mod_sec.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_mod_sec.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_mod_sec.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_mod_sec.FormatType = FormatTypeEnum.CustomFormat;
            txt_mod_sec.ImagePadding = new Padding(0, 0, 0, 0);
            txt_mod_sec.Location = new Point(884, 151);
            txt_mod_sec.Margin = new Padding(2, 2, 2, 2);
            txt_mod_sec.MaxLength = 9;
            txt_mod_sec.Name = "txt_mod_sec";
            txt_mod_sec.NullText = "0";
            txt_mod_sec.Size = new Size(70, 20);
            txt_mod_sec.TabIndex = 19;
            txt_mod_sec.Tag = null;
            txt_mod_sec.TextAlign = HorizontalAlignment.Right;
            txt_mod_sec.Value = 0;
            txt_mod_sec.VerticalAlign = VerticalAlignEnum.Center;
            txt_mod_sec.VisibleButtons = DropDownControlButtonFlags.None;
            txt_mod_sec.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // label_mod_doc
            // 
            label_mod_doc.BorderStyle = BorderStyle.Fixed3D;
            label_mod_doc.Location = new Point(738, 151);
            label_mod_doc.Margin = new Padding(2, 2, 2, 2);
            label_mod_doc.Name = "label_mod_doc";
            label_mod_doc.Size = new Size(80, 20);
            label_mod_doc.TabIndex = 432;
            label_mod_doc.Text = "Doc. modifica:";
            label_mod_doc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_mod_estab
            // 
            txt_mod_estab.AcceptsEscape = false;
            txt_mod_estab.AutoSize = false;
            txt_mod_estab.BackColor = Color.FromArgb(255, 255, 254);
            txt_mod_estab.CustomFormat = "0.00";
            txt_mod_estab.DisabledForeColor = SystemColors.WindowText;
            txt_mod_estab.DisplayFormat.CustomFormat = "000;000; ";
            txt_mod_estab.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_mod_estab.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_mod_estab.EditFormat.CustomFormat = "000";
            txt_mod_estab.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_mod_estab.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_mod_estab.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_mod_estab.FormatType = FormatTypeEnum.CustomFormat;
            txt_mod_estab.ImagePadding = new Padding(0, 0, 0, 0);
            txt_mod_estab.Location = new Point(822, 151);
            txt_mod_estab.Margin = new Padding(2, 2, 2, 2);
            txt_mod_estab.MaxLength = 3;
            txt_mod_estab.Name = "txt_mod_estab";
            txt_mod_estab.NullText = "0";
            txt_mod_estab.Size = new Size(27, 20);
            txt_mod_estab.TabIndex = 17;
            txt_mod_estab.Tag = null;
            txt_mod_estab.TextAlign = HorizontalAlignment.Right;
            txt_mod_estab.Value = 0;
            txt_mod_estab.VerticalAlign = VerticalAlignEnum.Center;
            txt_mod_estab.VisibleButtons = DropDownControlButtonFlags.None;
            txt_mod_estab.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_mod_ptoemi
            // 
            txt_mod_ptoemi.AcceptsEscape = false;
            txt_mod_ptoemi.AutoSize = false;
            txt_mod_ptoemi.BackColor = Color.FromArgb(255, 255, 254);
            txt_mod_ptoemi.CustomFormat = "0.00";
            txt_mod_ptoemi.DisabledForeColor = SystemColors.WindowText;
            txt_mod_ptoemi.DisplayFormat.CustomFormat = "000;000; ";
            txt_mod_ptoemi.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_mod_ptoemi.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_mod_ptoemi.EditFormat.CustomFormat = "000";
            txt_mod_ptoemi.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_mod_ptoemi.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_mod_ptoemi.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_mod_ptoemi.FormatType = FormatTypeEnum.CustomFormat;
            txt_mod_ptoemi.ImagePadding = new Padding(0, 0, 0, 0);
            txt_mod_ptoemi.Location = new Point(853, 151);
            txt_mod_ptoemi.Margin = new Padding(2, 2, 2, 2);
            txt_mod_ptoemi.MaxLength = 3;
            txt_mod_ptoemi.Name = "txt_mod_ptoemi";
            txt_mod_ptoemi.NullText = "0";
            txt_mod_ptoemi.Size = new Size(27, 20);
            txt_mod_ptoemi.TabIndex = 18;
            txt_mod_ptoemi.Tag = null;
            txt_mod_ptoemi.TextAlign = HorizontalAlignment.Right;
            txt_mod_ptoemi.Value = 0;
            txt_mod_ptoemi.VerticalAlign = VerticalAlignEnum.Center;
            txt_mod_ptoemi.VisibleButtons = DropDownControlButtonFlags.None;
            txt_mod_ptoemi.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // combo_mod_comp
            // 
            combo_mod_comp.AllowColMove = false;
            combo_mod_comp.AllowSort = false;
            combo_mod_comp.AutoCompletion = true;
            combo_mod_comp.AutoSize = false;
            combo_mod_comp.Caption = "";
            combo_mod_comp.CaptionHeight = 17;
            combo_mod_comp.CharacterCasing = CharacterCasing.Upper;
            combo_mod_comp.ColumnCaptionHeight = 17;
            combo_mod_comp.ColumnFooterHeight = 17;
            combo_mod_comp.ColumnHeaders = false;
            combo_mod_comp.ContentHeight = 14;
            combo_mod_comp.DataMode = DataModeEnum.AddItem;
            combo_mod_comp.DeadAreaBackColor = Color.Empty;
            combo_mod_comp.EditorBackColor = Color.FromArgb(255, 255, 254);
            combo_mod_comp.EditorForeColor = Color.FromArgb(0, 0, 1);
            combo_mod_comp.ExtendRightColumn = true;
            combo_mod_comp.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_mod_comp.Images.Add((Image)componentResourceManager.GetObject("combo_mod_comp.Images"));
            combo_mod_comp.KeepForeColor = true;
            combo_mod_comp.LimitToList = true;
            combo_mod_comp.Location = new Point(98, 151);
            combo_mod_comp.Margin = new Padding(2, 2, 2, 2);
            combo_mod_comp.MatchEntryTimeout = 2000L;
            combo_mod_comp.MaxDropDownItems = 10;
            combo_mod_comp.MaxLength = 32767;
            combo_mod_comp.MouseCursor = Cursors.Default;
            combo_mod_comp.Name = "combo_mod_comp";
            combo_mod_comp.RowSubDividerColor = Color.DarkGray;
            combo_mod_comp.Size = new Size(220, 20);
            combo_mod_comp.SuperBack = true;
            combo_mod_comp.TabIndex = 15;
            combo_mod_comp.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_mod_comp.PropBag = componentResourceManager.GetString("combo_mod_comp.PropBag");
            // 
            // label_mod_comp
            // 
            label_mod_comp.BorderStyle = BorderStyle.Fixed3D;
            label_mod_comp.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_mod_comp.Location = new Point(5, 151);
            label_mod_comp.Margin = new Padding(2, 2, 2, 2);
            label_mod_comp.Name = "label_mod_comp";
            label_mod_comp.Size = new Size(89, 20);
            label_mod_comp.TabIndex = 431;
            label_mod_comp.Text = "Comp. modifica:";
            label_mod_comp.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_doc_secuencial
            // 
            txt_doc_secuencial.AcceptsEscape = false;
            txt_doc_secuencial.AutoSize = false;
            txt_doc_secuencial.BackColor = Color.Azure;
            txt_doc_secuencial.CharacterCasing = CharacterCasing.Upper;
            txt_doc_secuencial.DateTimeInput = false;
            txt_doc_secuencial.DisabledForeColor = Color.Black;
            txt_doc_secuencial.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_doc_secuencial.Location = new Point(733, 103);
            txt_doc_secuencial.Margin = new Padding(2, 2, 2, 2);
            txt_doc_secuencial.MaxLength = 80;
            txt_doc_secuencial.Name = "txt_doc_secuencial";
            txt_doc_secuencial.NumericInput = false;
            txt_doc_secuencial.Size = new Size(92, 20);
            txt_doc_secuencial.TabIndex = 13;
            txt_doc_secuencial.Tag = null;
            txt_doc_secuencial.TextAlign = HorizontalAlignment.Right;
            txt_doc_secuencial.TextDetached = true;
            txt_doc_secuencial.VerticalAlign = VerticalAlignEnum.Center;
            txt_doc_secuencial.WordWrap = false;
            txt_doc_secuencial.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // Label5
            // 
            Label5.BorderStyle = BorderStyle.Fixed3D;
            Label5.Location = new Point(585, 453);
            Label5.Margin = new Padding(2, 2, 2, 2);
            Label5.Name = "Label5";
            Label5.Size = new Size(46, 20);
            Label5.TabIndex = 426;
            Label5.Text = "IVA:";
            Label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_emision
            // 
            txt_emision.AutoSize = false;
            txt_emision.BackColor = Color.White;
            txt_emision.Calendar.DayNameLength = 1;
            txt_emision.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_emision.DisplayFormat.Inherit = FormatInfoInheritFlags.FormatType | FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_emision.EditMask = "##/##/####";
            txt_emision.ExitOnLastChar = true;
            txt_emision.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_emision.FormatType = FormatTypeEnum.ShortDate;
            txt_emision.ImagePadding = new Padding(0, 0, 0, 0);
            txt_emision.Location = new Point(360, 31);
            txt_emision.Margin = new Padding(2, 2, 2, 2);
            txt_emision.MaskInfo.AutoTabWhenFilled = true;
            txt_emision.Name = "txt_emision";
            txt_emision.Size = new Size(90, 20);
            txt_emision.TabIndex = 4;
            txt_emision.Tag = null;
            txt_emision.VerticalAlign = VerticalAlignEnum.Center;
            txt_emision.VisibleButtons = DropDownControlButtonFlags.UpDown;
            txt_emision.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // Label13
            // 
            Label13.BorderStyle = BorderStyle.Fixed3D;
            Label13.Location = new Point(288, 31);
            Label13.Margin = new Padding(2, 2, 2, 2);
            Label13.Name = "Label13";
            Label13.Size = new Size(68, 20);
            Label13.TabIndex = 424;
            Label13.Text = "F. Emisión:";
            Label13.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            Label6.BorderStyle = BorderStyle.Fixed3D;
            Label6.Location = new Point(5, 55);
            Label6.Margin = new Padding(2, 2, 2, 2);
            Label6.Name = "Label6";
            Label6.Size = new Size(89, 20);
            Label6.TabIndex = 423;
            Label6.Text = "Sustento:";
            Label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // combo_sustento
            // 
            combo_sustento.AllowColMove = false;
            combo_sustento.AllowSort = false;
            combo_sustento.AutoCompletion = true;
            combo_sustento.AutoSize = false;
            combo_sustento.Caption = "";
            combo_sustento.CaptionHeight = 17;
            combo_sustento.CharacterCasing = CharacterCasing.Upper;
            combo_sustento.ColumnCaptionHeight = 17;
            combo_sustento.ColumnFooterHeight = 17;
            combo_sustento.ColumnHeaders = false;
            combo_sustento.ContentHeight = 14;
            combo_sustento.DataMode = DataModeEnum.AddItem;
            combo_sustento.DeadAreaBackColor = Color.Empty;
            combo_sustento.EditorBackColor = Color.FromArgb(255, 255, 254);
            combo_sustento.EditorForeColor = Color.FromArgb(0, 0, 1);
            combo_sustento.ExtendRightColumn = true;
            combo_sustento.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_sustento.Images.Add((Image)componentResourceManager.GetObject("combo_sustento.Images"));
            combo_sustento.KeepForeColor = true;
            combo_sustento.LimitToList = true;
            combo_sustento.Location = new Point(98, 55);
            combo_sustento.Margin = new Padding(2, 2, 2, 2);
            combo_sustento.MatchEntryTimeout = 2000L;
            combo_sustento.MaxDropDownItems = 10;
            combo_sustento.MaxLength = 32767;
            combo_sustento.MouseCursor = Cursors.Default;
            combo_sustento.Name = "combo_sustento";
            combo_sustento.RowSubDividerColor = Color.DarkGray;
            combo_sustento.Size = new Size(468, 20);
            combo_sustento.SuperBack = true;
            combo_sustento.TabIndex = 6;
            combo_sustento.RowChange += new EventHandler(combo_sustento_RowChange);
            combo_sustento.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_sustento.PropBag = componentResourceManager.GetString("combo_sustento.PropBag");
            // 
            // Label2
            // 
            Label2.BorderStyle = BorderStyle.Fixed3D;
            Label2.Location = new Point(5, 7);
            Label2.Margin = new Padding(2, 2, 2, 2);
            Label2.Name = "Label2";
            Label2.Size = new Size(89, 20);
            Label2.TabIndex = 422;
            Label2.Text = "#Transacción:";
            Label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_concepto
            // 
            txt_concepto.AcceptsEscape = false;
            txt_concepto.AutoSize = false;
            txt_concepto.BackColor = Color.FromArgb(255, 255, 254);
            txt_concepto.CharacterCasing = CharacterCasing.Upper;
            txt_concepto.DateTimeInput = false;
            txt_concepto.DisabledForeColor = Color.Black;
            txt_concepto.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_concepto.Location = new Point(98, 127);
            txt_concepto.Margin = new Padding(2, 2, 2, 2);
            txt_concepto.MaxLength = 160;
            txt_concepto.Name = "txt_concepto";
            txt_concepto.NumericInput = false;
            txt_concepto.Size = new Size(623, 20);
            txt_concepto.TabIndex = 14;
            txt_concepto.Tag = null;
            txt_concepto.TextDetached = true;
            txt_concepto.VerticalAlign = VerticalAlignEnum.Center;
            txt_concepto.WordWrap = false;
            txt_concepto.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // Label10
            // 
            Label10.BorderStyle = BorderStyle.Fixed3D;
            Label10.Location = new Point(216, 452);
            Label10.Margin = new Padding(2, 2, 2, 2);
            Label10.Name = "Label10";
            Label10.Size = new Size(64, 20);
            Label10.TabIndex = 412;
            Label10.Text = "Subtotal:";
            Label10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_descuento
            // 
            txt_descuento.AcceptsEscape = false;
            txt_descuento.AutoSize = false;
            txt_descuento.BackColor = Color.FromArgb(255, 255, 254);
            txt_descuento.CustomFormat = "0.00";
            txt_descuento.DisabledForeColor = Color.Black;
            txt_descuento.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_descuento.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_descuento.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_descuento.EditFormat.CustomFormat = "##,###,##0.00";
            txt_descuento.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_descuento.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_descuento.Enabled = false;
            txt_descuento.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_descuento.FormatType = FormatTypeEnum.CustomFormat;
            txt_descuento.ImagePadding = new Padding(0, 0, 0, 0);
            txt_descuento.Location = new Point(479, 452);
            txt_descuento.Margin = new Padding(2, 2, 2, 2);
            txt_descuento.Name = "txt_descuento";
            txt_descuento.NullText = "0";
            txt_descuento.ReadOnly = true;
            txt_descuento.Size = new Size(90, 20);
            txt_descuento.TabIndex = 42;
            txt_descuento.TabStop = false;
            txt_descuento.Tag = null;
            txt_descuento.TextAlign = HorizontalAlignment.Right;
            txt_descuento.Value = 0;
            txt_descuento.VerticalAlign = VerticalAlignEnum.Center;
            txt_descuento.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // Label1
            // 
            Label1.BorderStyle = BorderStyle.Fixed3D;
            Label1.Location = new Point(587, 55);
            Label1.Margin = new Padding(2, 2, 2, 2);
            Label1.Name = "Label1";
            Label1.Size = new Size(80, 20);
            Label1.TabIndex = 406;
            Label1.Text = "Bodega:";
            Label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_subtotal
            // 
            txt_subtotal.AcceptsEscape = false;
            txt_subtotal.AutoSize = false;
            txt_subtotal.BackColor = Color.FromArgb(255, 255, 254);
            txt_subtotal.CustomFormat = "0.00";
            txt_subtotal.DisabledForeColor = Color.Black;
            txt_subtotal.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_subtotal.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_subtotal.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_subtotal.EditFormat.CustomFormat = "##,###,##0.00";
            txt_subtotal.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_subtotal.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_subtotal.Enabled = false;
            txt_subtotal.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_subtotal.FormatType = FormatTypeEnum.CustomFormat;
            txt_subtotal.ImagePadding = new Padding(0, 0, 0, 0);
            txt_subtotal.Location = new Point(283, 452);
            txt_subtotal.Margin = new Padding(2, 2, 2, 2);
            txt_subtotal.Name = "txt_subtotal";
            txt_subtotal.NullText = "0";
            txt_subtotal.ReadOnly = true;
            txt_subtotal.Size = new Size(106, 20);
            txt_subtotal.TabIndex = 41;
            txt_subtotal.TabStop = false;
            txt_subtotal.Tag = null;
            txt_subtotal.TextAlign = HorizontalAlignment.Right;
            txt_subtotal.Value = 0;
            txt_subtotal.VerticalAlign = VerticalAlignEnum.Center;
            txt_subtotal.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // grid_detalle
            // 
            grid_detalle.AllowDragging = AllowDraggingEnum.None;
            grid_detalle.AllowSorting = AllowSortingEnum.None;
            grid_detalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid_detalle.AutoGenerateColumns = false;
            grid_detalle.BackgroundImageLayout = ImageLayout.Center;
            grid_detalle.ColumnInfo = componentResourceManager.GetString("grid_detalle.ColumnInfo");
            grid_detalle.Enabled = false;
            grid_detalle.FocusRect = FocusRectEnum.Heavy;
            grid_detalle.Font = new Font("Microsoft Sans Serif", 8F);
            grid_detalle.HighLight = HighLightEnum.Never;
            grid_detalle.KeyActionEnter = KeyActionEnum.MoveAcross;
            grid_detalle.Location = new Point(5, 176);
            grid_detalle.Margin = new Padding(2, 2, 2, 2);
            grid_detalle.Name = "grid_detalle";
            grid_detalle.Rows.Count = 1;
            grid_detalle.Rows.DefaultSize = 19;
            grid_detalle.SelectionMode = SelectionModeEnum.Cell;
            grid_detalle.Size = new Size(951, 239);
            grid_detalle.StyleInfo = componentResourceManager.GetString("grid_detalle.StyleInfo");
            grid_detalle.TabIndex = 29;
            grid_detalle.BeforeSelChange += new RangeEventHandler(GridDetalle_BeforeSelChange);
            grid_detalle.AfterSelChange += new RangeEventHandler(GridDetalle_AfterSelChange);
            grid_detalle.StartEdit += new RowColEventHandler(GridDetalle_StartEdit);
            grid_detalle.AfterEdit += new RowColEventHandler(GridDetalle_AfterEdit);
            grid_detalle.SetupEditor += new RowColEventHandler(GridDetalle_SetupEditor);
            grid_detalle.Click += new EventHandler(GridDetalle_Click);
            grid_detalle.KeyDown += new KeyEventHandler(GridDetalle_KeyDown);
            grid_detalle.Leave += new EventHandler(GridDetalle_Leave);
            // 
            // txt_iva
            // 
            txt_iva.AcceptsEscape = false;
            txt_iva.AutoSize = false;
            txt_iva.BackColor = Color.FromArgb(255, 255, 254);
            txt_iva.CustomFormat = "0.00";
            txt_iva.DisabledForeColor = Color.Black;
            txt_iva.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_iva.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_iva.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_iva.EditFormat.CustomFormat = "##,###,##0.00";
            txt_iva.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_iva.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_iva.Enabled = false;
            txt_iva.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_iva.FormatType = FormatTypeEnum.CustomFormat;
            txt_iva.ImagePadding = new Padding(0, 0, 0, 0);
            txt_iva.Location = new Point(635, 453);
            txt_iva.Margin = new Padding(2, 2, 2, 2);
            txt_iva.Name = "txt_iva";
            txt_iva.NullText = "0";
            txt_iva.ReadOnly = true;
            txt_iva.Size = new Size(86, 20);
            txt_iva.TabIndex = 43;
            txt_iva.TabStop = false;
            txt_iva.Tag = null;
            txt_iva.TextAlign = HorizontalAlignment.Right;
            txt_iva.Value = 0;
            txt_iva.VerticalAlign = VerticalAlignEnum.Center;
            txt_iva.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // txt_total_factura
            // 
            txt_total_factura.AcceptsEscape = false;
            txt_total_factura.AutoSize = false;
            txt_total_factura.BackColor = Color.FromArgb(216, 255, 255);
            txt_total_factura.CustomFormat = "0.00";
            txt_total_factura.DisabledForeColor = Color.Black;
            txt_total_factura.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_total_factura.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_total_factura.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_total_factura.EditFormat.CustomFormat = "##,###,##0.00";
            txt_total_factura.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_total_factura.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_total_factura.Enabled = false;
            txt_total_factura.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_total_factura.FormatType = FormatTypeEnum.CustomFormat;
            txt_total_factura.ImagePadding = new Padding(0, 0, 0, 0);
            txt_total_factura.Location = new Point(822, 452);
            txt_total_factura.Margin = new Padding(2, 2, 2, 2);
            txt_total_factura.Name = "txt_total_factura";
            txt_total_factura.NullText = "0";
            txt_total_factura.ReadOnly = true;
            txt_total_factura.Size = new Size(121, 23);
            txt_total_factura.TabIndex = 44;
            txt_total_factura.TabStop = false;
            txt_total_factura.Tag = null;
            txt_total_factura.TextAlign = HorizontalAlignment.Right;
            txt_total_factura.Value = 0;
            txt_total_factura.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // Label11
            // 
            Label11.BorderStyle = BorderStyle.Fixed3D;
            Label11.Location = new Point(405, 452);
            Label11.Margin = new Padding(2, 2, 2, 2);
            Label11.Name = "Label11";
            Label11.Size = new Size(68, 20);
            Label11.TabIndex = 413;
            Label11.Text = "Descuento:";
            Label11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label14
            // 
            Label14.BorderStyle = BorderStyle.Fixed3D;
            Label14.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label14.Location = new Point(5, 127);
            Label14.Margin = new Padding(2, 2, 2, 2);
            Label14.Name = "Label14";
            Label14.Size = new Size(89, 20);
            Label14.TabIndex = 417;
            Label14.Text = "Observación:";
            Label14.TextAlign = ContentAlignment.MiddleLeft;
            //
            // txt_fecha
            //
            txt_fecha.AutoSize = false;
            txt_fecha.BackColor = Color.White;
            txt_fecha.Calendar.DayNameLength = 1;
            txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_fecha.DisplayFormat.Inherit = FormatInfoInheritFlags.FormatType | FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_fecha.EditMask = "##/##/####";
            txt_fecha.ExitOnLastChar = true;
            txt_fecha.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_fecha.FormatType = FormatTypeEnum.ShortDate;
            txt_fecha.ImagePadding = new Padding(0, 0, 0, 0);
            txt_fecha.Location = new Point(98, 31);
            txt_fecha.Margin = new Padding(2, 2, 2, 2);
            txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            txt_fecha.Name = "txt_fecha";
            txt_fecha.Size = new Size(90, 20);
            txt_fecha.TabIndex = 2;
            txt_fecha.Tag = null;
            txt_fecha.VerticalAlign = VerticalAlignEnum.Center;
            txt_fecha.VisibleButtons = DropDownControlButtonFlags.UpDown;
            txt_fecha.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            txt_fecha.Validating += new CancelEventHandler(txt_fecha_Validating);
            // 
            // txt_autorizacion
            // 
            txt_autorizacion.AcceptsEscape = false;
            txt_autorizacion.AutoSize = false;
            txt_autorizacion.BackColor = Color.FromArgb(255, 255, 254);
            txt_autorizacion.CharacterCasing = CharacterCasing.Upper;
            txt_autorizacion.DateTimeInput = false;
            txt_autorizacion.DisabledForeColor = Color.Black;
            txt_autorizacion.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_autorizacion.Location = new Point(98, 103);
            txt_autorizacion.Margin = new Padding(2, 2, 2, 2);
            txt_autorizacion.MaxLength = 49;
            txt_autorizacion.Name = "txt_autorizacion";
            txt_autorizacion.NumericInput = false;
            txt_autorizacion.Size = new Size(348, 20);
            txt_autorizacion.TabIndex = 10;
            txt_autorizacion.Tag = null;
            txt_autorizacion.TextDetached = true;
            txt_autorizacion.VerticalAlign = VerticalAlignEnum.Center;
            txt_autorizacion.WordWrap = false;
            txt_autorizacion.KeyDown += new KeyEventHandler(txt_autorizacion_KeyDown);
            txt_autorizacion.KeyPress += new KeyPressEventHandler(txt_autorizacion_KeyPress);
            // 
            // cmd_cargarxml
            // 
            cmd_cargarxml.Location = new Point(586, 30);
            cmd_cargarxml.Margin = new Padding(2, 2, 2, 2);
            cmd_cargarxml.Name = "cmd_cargarxml";
            cmd_cargarxml.Size = new Size(129, 22);
            cmd_cargarxml.TabIndex = 5;
            cmd_cargarxml.TabStop = false;
            cmd_cargarxml.Text = "Cargar XML NC [F8]";
            cmd_cargarxml.TextAlign = ContentAlignment.MiddleLeft;
            cmd_cargarxml.UseVisualStyleBackColor = true;
            cmd_cargarxml.Visible = false;
            cmd_cargarxml.Click += new EventHandler(cmd_cargarxml_Click);
            // 
            // Label9
            // 
            Label9.BorderStyle = BorderStyle.Fixed3D;
            Label9.Location = new Point(587, 103);
            Label9.Margin = new Padding(2, 2, 2, 2);
            Label9.Name = "Label9";
            Label9.Size = new Size(80, 20);
            Label9.TabIndex = 411;
            Label9.Text = "Documento:";
            Label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            Label4.BorderStyle = BorderStyle.Fixed3D;
            Label4.Location = new Point(5, 103);
            Label4.Margin = new Padding(2, 2, 2, 2);
            Label4.Name = "Label4";
            Label4.Size = new Size(89, 20);
            Label4.TabIndex = 408;
            Label4.Text = "Autorización:";
            Label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_hora
            // 
            txt_hora.AutoSize = false;
            txt_hora.BackColor = Color.White;
            txt_hora.Calendar.DayNameLength = 1;
            txt_hora.CustomFormat = "HH:mm";
            txt_hora.DisplayFormat.CustomFormat = "HH:mm:ss";
            txt_hora.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_hora.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_hora.EditFormat.CustomFormat = "HH:mm:ss";
            txt_hora.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_hora.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_hora.ExitOnLastChar = true;
            txt_hora.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_hora.FormatType = FormatTypeEnum.CustomFormat;
            txt_hora.ImagePadding = new Padding(0, 0, 0, 0);
            txt_hora.Location = new Point(191, 31);
            txt_hora.Margin = new Padding(2, 2, 2, 2);
            txt_hora.MaskInfo.AutoTabWhenFilled = true;
            txt_hora.Name = "txt_hora";
            txt_hora.Size = new Size(53, 20);
            txt_hora.TabIndex = 3;
            txt_hora.Tag = null;
            txt_hora.VerticalAlign = VerticalAlignEnum.Center;
            txt_hora.VisibleButtons = DropDownControlButtonFlags.None;
            txt_hora.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_doc_estab
            // 
            txt_doc_estab.AcceptsEscape = false;
            txt_doc_estab.AutoSize = false;
            txt_doc_estab.BackColor = Color.FromArgb(255, 255, 254);
            txt_doc_estab.CustomFormat = "0.00";
            txt_doc_estab.DisabledForeColor = SystemColors.WindowText;
            txt_doc_estab.DisplayFormat.CustomFormat = "000;000; ";
            txt_doc_estab.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_doc_estab.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_doc_estab.EditFormat.CustomFormat = "000";
            txt_doc_estab.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_doc_estab.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_doc_estab.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_doc_estab.FormatType = FormatTypeEnum.CustomFormat;
            txt_doc_estab.ImagePadding = new Padding(0, 0, 0, 0);
            txt_doc_estab.Location = new Point(671, 103);
            txt_doc_estab.Margin = new Padding(2, 2, 2, 2);
            txt_doc_estab.MaxLength = 3;
            txt_doc_estab.Name = "txt_doc_estab";
            txt_doc_estab.NullText = "0";
            txt_doc_estab.Size = new Size(28, 20);
            txt_doc_estab.TabIndex = 11;
            txt_doc_estab.Tag = null;
            txt_doc_estab.TextAlign = HorizontalAlignment.Right;
            txt_doc_estab.Value = 0;
            txt_doc_estab.VerticalAlign = VerticalAlignEnum.Center;
            txt_doc_estab.VisibleButtons = DropDownControlButtonFlags.None;
            txt_doc_estab.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_doc_ptoemi
            // 
            txt_doc_ptoemi.AcceptsEscape = false;
            txt_doc_ptoemi.AutoSize = false;
            txt_doc_ptoemi.BackColor = Color.FromArgb(255, 255, 254);
            txt_doc_ptoemi.CustomFormat = "0.00";
            txt_doc_ptoemi.DisabledForeColor = SystemColors.WindowText;
            txt_doc_ptoemi.DisplayFormat.CustomFormat = "000;000; ";
            txt_doc_ptoemi.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_doc_ptoemi.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_doc_ptoemi.EditFormat.CustomFormat = "000";
            txt_doc_ptoemi.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_doc_ptoemi.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_doc_ptoemi.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_doc_ptoemi.FormatType = FormatTypeEnum.CustomFormat;
            txt_doc_ptoemi.ImagePadding = new Padding(0, 0, 0, 0);
            txt_doc_ptoemi.Location = new Point(702, 103);
            txt_doc_ptoemi.Margin = new Padding(2, 2, 2, 2);
            txt_doc_ptoemi.MaxLength = 3;
            txt_doc_ptoemi.Name = "txt_doc_ptoemi";
            txt_doc_ptoemi.NullText = "0";
            txt_doc_ptoemi.Size = new Size(27, 20);
            txt_doc_ptoemi.TabIndex = 12;
            txt_doc_ptoemi.Tag = null;
            txt_doc_ptoemi.TextAlign = HorizontalAlignment.Right;
            txt_doc_ptoemi.Value = 0;
            txt_doc_ptoemi.VerticalAlign = VerticalAlignEnum.Center;
            txt_doc_ptoemi.VisibleButtons = DropDownControlButtonFlags.None;
            txt_doc_ptoemi.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // Label7
            // 
            Label7.BorderStyle = BorderStyle.Fixed3D;
            Label7.Location = new Point(5, 31);
            Label7.Margin = new Padding(2, 2, 2, 2);
            Label7.Name = "Label7";
            Label7.Size = new Size(89, 20);
            Label7.TabIndex = 409;
            Label7.Text = "Fecha registro:";
            Label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // C1Label13
            // 
            C1Label13.BorderStyle = BorderStyle.None;
            C1Label13.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, 0);
            C1Label13.Location = new Point(715, -2);
            C1Label13.Margin = new Padding(2, 2, 2, 2);
            C1Label13.Name = "C1Label13";
            C1Label13.Size = new Size(217, 28);
            C1Label13.TabIndex = 404;
            C1Label13.Tag = null;
            C1Label13.Text = ".: NC de proveedor :.";
            C1Label13.TextAlign = ContentAlignment.MiddleRight;
            C1Label13.TextDetached = true;
            // 
            // label17
            // 
            label17.BorderStyle = BorderStyle.Fixed3D;
            label17.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label17.Location = new Point(736, 452);
            label17.Margin = new Padding(2, 2, 2, 2);
            label17.Name = "label17";
            label17.Size = new Size(82, 23);
            label17.TabIndex = 440;
            label17.Text = "Total NC:";
            label17.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = sam3_resources.Properties.Resources.cartfull48;
            pictureBox1.Location = new Point(940, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(47, 48);
            pictureBox1.TabIndex = 442;
            pictureBox1.TabStop = false;
            // 
            // cmd_grabar
            // 
            cmd_grabar.AccessibleRole = AccessibleRole.PushButton;
            cmd_grabar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_grabar.Enabled = false;
            cmd_grabar.ImageIcon = SamIcon.gridmoves;
            cmd_grabar.Text = "Grabar";
            cmd_grabar.ShortCut = "Ctrl+G";
            cmd_grabar.Location = new Point(5, 447);
            cmd_grabar.Margin = new Padding(2, 2, 2, 2);
            cmd_grabar.Name = "cmd_grabar";
            cmd_grabar.Size = new Size(92, 32);
            cmd_grabar.TabIndex = 401;
            cmd_grabar.TabStop = false;
            cmd_grabar.Click += new EventHandler(cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            cmd_cancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_cancelar.ImageIcon = SamIcon.cancel;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Location = new Point(101, 447);
            cmd_cancelar.Margin = new Padding(2, 2, 2, 2);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.Size = new Size(92, 32);
            cmd_cancelar.TabIndex = 402;
            cmd_cancelar.TabStop = false;
            cmd_cancelar.Click += new EventHandler(cmd_cancelar_Click);
            // 
            // txt_proveedor
            // 
            txt_proveedor.AcceptsEscape = false;
            txt_proveedor.AutoSize = false;
            txt_proveedor.BackColor = Color.Azure;
            txt_proveedor.CustomFormat = "0";
            txt_proveedor.DisabledForeColor = Color.Black;
            txt_proveedor.DisplayFormat.CustomFormat = "0";
            txt_proveedor.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_proveedor.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_proveedor.EditFormat.CustomFormat = "#########";
            txt_proveedor.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_proveedor.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_proveedor.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_proveedor.FormatType = FormatTypeEnum.CustomFormat;
            txt_proveedor.ImagePadding = new Padding(0, 0, 0, 0);
            txt_proveedor.Location = new Point(98, 79);
            txt_proveedor.Margin = new Padding(2, 2, 2, 2);
            txt_proveedor.MaxLength = 9;
            txt_proveedor.Name = "txt_proveedor";
            txt_proveedor.NullText = "0";
            txt_proveedor.Size = new Size(61, 20);
            txt_proveedor.TabIndex = 8;
            txt_proveedor.Tag = null;
            txt_proveedor.TextAlign = HorizontalAlignment.Right;
            txt_proveedor.Value = 0;
            txt_proveedor.VerticalAlign = VerticalAlignEnum.Center;
            txt_proveedor.VisibleButtons = DropDownControlButtonFlags.None;
            txt_proveedor.KeyDown += new KeyEventHandler(txt_proveedor_KeyDown);
            txt_proveedor.Validating += new CancelEventHandler(txt_proveedor_Validating);
            // 
            // txt_proveedor_nombre
            // 
            txt_proveedor_nombre.AcceptsEscape = false;
            txt_proveedor_nombre.AutoSize = false;
            txt_proveedor_nombre.BackColor = Color.FromArgb(255, 255, 254);
            txt_proveedor_nombre.CharacterCasing = CharacterCasing.Upper;
            txt_proveedor_nombre.DateTimeInput = false;
            txt_proveedor_nombre.DisabledForeColor = Color.Black;
            txt_proveedor_nombre.Enabled = false;
            txt_proveedor_nombre.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_proveedor_nombre.Location = new Point(162, 79);
            txt_proveedor_nombre.Margin = new Padding(2, 2, 2, 2);
            txt_proveedor_nombre.MaxLength = 240;
            txt_proveedor_nombre.Name = "txt_proveedor_nombre";
            txt_proveedor_nombre.NumericInput = false;
            txt_proveedor_nombre.ReadOnly = true;
            txt_proveedor_nombre.Size = new Size(403, 20);
            txt_proveedor_nombre.TabIndex = 9;
            txt_proveedor_nombre.TabStop = false;
            txt_proveedor_nombre.Tag = null;
            txt_proveedor_nombre.TextDetached = true;
            txt_proveedor_nombre.VerticalAlign = VerticalAlignEnum.Center;
            txt_proveedor_nombre.WordWrap = false;
            // 
            // Label3
            // 
            Label3.BorderStyle = BorderStyle.Fixed3D;
            Label3.Location = new Point(5, 79);
            Label3.Margin = new Padding(2, 2, 2, 2);
            Label3.Name = "Label3";
            Label3.Size = new Size(89, 20);
            Label3.TabIndex = 407;
            Label3.Text = "Proveedor:";
            Label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_bodega_desc
            // 
            txt_bodega_desc.AcceptsEscape = false;
            txt_bodega_desc.AutoSize = false;
            txt_bodega_desc.BackColor = Color.FromArgb(255, 255, 254);
            txt_bodega_desc.CharacterCasing = CharacterCasing.Upper;
            txt_bodega_desc.DateTimeInput = false;
            txt_bodega_desc.DisabledForeColor = Color.Black;
            txt_bodega_desc.Enabled = false;
            txt_bodega_desc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_bodega_desc.Location = new Point(714, 55);
            txt_bodega_desc.Margin = new Padding(2, 2, 2, 2);
            txt_bodega_desc.MaxLength = 240;
            txt_bodega_desc.Name = "txt_bodega_desc";
            txt_bodega_desc.NumericInput = false;
            txt_bodega_desc.ReadOnly = true;
            txt_bodega_desc.Size = new Size(162, 20);
            txt_bodega_desc.TabIndex = 444;
            txt_bodega_desc.TabStop = false;
            txt_bodega_desc.Tag = null;
            txt_bodega_desc.TextDetached = true;
            txt_bodega_desc.VerticalAlign = VerticalAlignEnum.Center;
            txt_bodega_desc.WordWrap = false;
            // 
            // txt_bodega
            // 
            txt_bodega.AcceptsEscape = false;
            txt_bodega.AutoSize = false;
            txt_bodega.BackColor = Color.FromArgb(255, 255, 254);
            txt_bodega.CustomFormat = "0";
            txt_bodega.DisabledForeColor = SystemColors.WindowText;
            txt_bodega.DisplayFormat.CustomFormat = "00;00; ";
            txt_bodega.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_bodega.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_bodega.EditFormat.CustomFormat = "00";
            txt_bodega.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_bodega.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_bodega.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_bodega.FormatType = FormatTypeEnum.CustomFormat;
            txt_bodega.ImagePadding = new Padding(0, 0, 0, 0);
            txt_bodega.Location = new Point(671, 55);
            txt_bodega.Margin = new Padding(2, 2, 2, 2);
            txt_bodega.MaxLength = 9;
            txt_bodega.Name = "txt_bodega";
            txt_bodega.NullText = "0";
            txt_bodega.Size = new Size(39, 20);
            txt_bodega.TabIndex = 7;
            txt_bodega.Tag = null;
            txt_bodega.Value = 0;
            txt_bodega.VerticalAlign = VerticalAlignEnum.Center;
            txt_bodega.VisibleButtons = DropDownControlButtonFlags.None;
            txt_bodega.KeyDown += new KeyEventHandler(txt_bodega_KeyDown);
            txt_bodega.Validating += new CancelEventHandler(txt_bodega_Validating);
            // 
            // txt_sucursal_desc
            // 
            txt_sucursal_desc.AcceptsEscape = false;
            txt_sucursal_desc.AutoSize = false;
            txt_sucursal_desc.BackColor = Color.White;
            txt_sucursal_desc.CharacterCasing = CharacterCasing.Upper;
            txt_sucursal_desc.DateTimeInput = false;
            txt_sucursal_desc.DisabledForeColor = Color.Black;
            txt_sucursal_desc.Enabled = false;
            txt_sucursal_desc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_sucursal_desc.Location = new Point(403, 6);
            txt_sucursal_desc.Margin = new Padding(2, 2, 2, 2);
            txt_sucursal_desc.MaxLength = 240;
            txt_sucursal_desc.Name = "txt_sucursal_desc";
            txt_sucursal_desc.NumericInput = false;
            txt_sucursal_desc.ReadOnly = true;
            txt_sucursal_desc.Size = new Size(174, 20);
            txt_sucursal_desc.TabIndex = 450;
            txt_sucursal_desc.TabStop = false;
            txt_sucursal_desc.Tag = null;
            txt_sucursal_desc.TextDetached = true;
            txt_sucursal_desc.VerticalAlign = VerticalAlignEnum.Center;
            txt_sucursal_desc.WordWrap = false;
            // 
            // txt_sucursal
            // 
            txt_sucursal.AcceptsEscape = false;
            txt_sucursal.AutoSize = false;
            txt_sucursal.BackColor = Color.White;
            txt_sucursal.CustomFormat = "0";
            txt_sucursal.DisabledForeColor = SystemColors.WindowText;
            txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            txt_sucursal.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_sucursal.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_sucursal.EditFormat.CustomFormat = "00";
            txt_sucursal.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_sucursal.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_sucursal.Enabled = false;
            txt_sucursal.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_sucursal.FormatType = FormatTypeEnum.CustomFormat;
            txt_sucursal.ImagePadding = new Padding(0, 0, 0, 0);
            txt_sucursal.Location = new Point(360, 6);
            txt_sucursal.Margin = new Padding(2, 2, 2, 2);
            txt_sucursal.MaxLength = 9;
            txt_sucursal.Name = "txt_sucursal";
            txt_sucursal.NullText = "0";
            txt_sucursal.Size = new Size(39, 20);
            txt_sucursal.TabIndex = 448;
            txt_sucursal.Tag = null;
            txt_sucursal.Value = 0;
            txt_sucursal.VerticalAlign = VerticalAlignEnum.Center;
            txt_sucursal.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // label25
            // 
            label25.BorderStyle = BorderStyle.Fixed3D;
            label25.Location = new Point(288, 6);
            label25.Margin = new Padding(2, 2, 2, 2);
            label25.Name = "label25";
            label25.Size = new Size(68, 20);
            label25.TabIndex = 449;
            label25.Text = "Sucursal:";
            label25.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_ref_num
            // 
            txt_ref_num.AcceptsEscape = false;
            txt_ref_num.AutoSize = false;
            txt_ref_num.BackColor = Color.FromArgb(255, 255, 254);
            txt_ref_num.CustomFormat = "0";
            txt_ref_num.DisabledForeColor = Color.Black;
            txt_ref_num.DisplayFormat.CustomFormat = "0";
            txt_ref_num.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_ref_num.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_ref_num.EditFormat.CustomFormat = "#########";
            txt_ref_num.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_ref_num.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_ref_num.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_ref_num.FormatType = FormatTypeEnum.CustomFormat;
            txt_ref_num.ImagePadding = new Padding(0, 0, 0, 0);
            txt_ref_num.Location = new Point(702, 78);
            txt_ref_num.Margin = new Padding(2, 2, 2, 2);
            txt_ref_num.MaxLength = 9;
            txt_ref_num.Name = "txt_ref_num";
            txt_ref_num.NullText = "0";
            txt_ref_num.ReadOnly = true;
            txt_ref_num.Size = new Size(70, 20);
            txt_ref_num.TabIndex = 456;
            txt_ref_num.TabStop = false;
            txt_ref_num.Tag = null;
            txt_ref_num.TextAlign = HorizontalAlignment.Right;
            txt_ref_num.Value = 0;
            txt_ref_num.VerticalAlign = VerticalAlignEnum.Center;
            txt_ref_num.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // label8
            // 
            label8.BorderStyle = BorderStyle.Fixed3D;
            label8.Location = new Point(587, 78);
            label8.Margin = new Padding(2, 2, 2, 2);
            label8.Name = "label8";
            label8.Size = new Size(80, 20);
            label8.TabIndex = 457;
            label8.Text = "#Egr.Ref:";
            label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_ref_bod
            // 
            txt_ref_bod.AcceptsEscape = false;
            txt_ref_bod.AutoSize = false;
            txt_ref_bod.BackColor = Color.FromArgb(255, 255, 254);
            txt_ref_bod.CustomFormat = "0.00";
            txt_ref_bod.DisabledForeColor = SystemColors.WindowText;
            txt_ref_bod.DisplayFormat.CustomFormat = "000;000; ";
            txt_ref_bod.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_ref_bod.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_ref_bod.EditFormat.CustomFormat = "00";
            txt_ref_bod.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_ref_bod.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_ref_bod.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_ref_bod.FormatType = FormatTypeEnum.CustomFormat;
            txt_ref_bod.ImagePadding = new Padding(0, 0, 0, 0);
            txt_ref_bod.Location = new Point(671, 78);
            txt_ref_bod.Margin = new Padding(2, 2, 2, 2);
            txt_ref_bod.MaxLength = 3;
            txt_ref_bod.Name = "txt_ref_bod";
            txt_ref_bod.NullText = "0";
            txt_ref_bod.ReadOnly = true;
            txt_ref_bod.Size = new Size(28, 20);
            txt_ref_bod.TabIndex = 455;
            txt_ref_bod.TabStop = false;
            txt_ref_bod.Tag = null;
            txt_ref_bod.TextAlign = HorizontalAlignment.Right;
            txt_ref_bod.Value = 0;
            txt_ref_bod.VerticalAlign = VerticalAlignEnum.Center;
            txt_ref_bod.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // txt_imp_descripcion
            // 
            txt_imp_descripcion.AcceptsEscape = false;
            txt_imp_descripcion.AutoSize = false;
            txt_imp_descripcion.BackColor = SystemColors.Control;
            txt_imp_descripcion.CharacterCasing = CharacterCasing.Upper;
            txt_imp_descripcion.DateTimeInput = false;
            txt_imp_descripcion.DisabledForeColor = Color.Black;
            txt_imp_descripcion.Enabled = false;
            txt_imp_descripcion.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_imp_descripcion.Location = new Point(231, 418);
            txt_imp_descripcion.Margin = new Padding(2, 2, 2, 2);
            txt_imp_descripcion.MaxLength = 49;
            txt_imp_descripcion.Name = "txt_imp_descripcion";
            txt_imp_descripcion.NumericInput = false;
            txt_imp_descripcion.ReadOnly = true;
            txt_imp_descripcion.Size = new Size(267, 20);
            txt_imp_descripcion.TabIndex = 472;
            txt_imp_descripcion.TabStop = false;
            txt_imp_descripcion.Tag = null;
            txt_imp_descripcion.TextDetached = true;
            txt_imp_descripcion.VerticalAlign = VerticalAlignEnum.Center;
            txt_imp_descripcion.WordWrap = false;
            // 
            // txt_imp_articulo
            // 
            txt_imp_articulo.AcceptsEscape = false;
            txt_imp_articulo.AutoSize = false;
            txt_imp_articulo.BackColor = SystemColors.Control;
            txt_imp_articulo.CharacterCasing = CharacterCasing.Upper;
            txt_imp_articulo.DateTimeInput = false;
            txt_imp_articulo.DisabledForeColor = Color.Black;
            txt_imp_articulo.Enabled = false;
            txt_imp_articulo.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_imp_articulo.Location = new Point(111, 418);
            txt_imp_articulo.Margin = new Padding(2, 2, 2, 2);
            txt_imp_articulo.MaxLength = 49;
            txt_imp_articulo.Name = "txt_imp_articulo";
            txt_imp_articulo.NumericInput = false;
            txt_imp_articulo.ReadOnly = true;
            txt_imp_articulo.Size = new Size(116, 20);
            txt_imp_articulo.TabIndex = 471;
            txt_imp_articulo.TabStop = false;
            txt_imp_articulo.Tag = null;
            txt_imp_articulo.TextDetached = true;
            txt_imp_articulo.VerticalAlign = VerticalAlignEnum.Center;
            txt_imp_articulo.WordWrap = false;
            // 
            // label27
            // 
            label27.BorderStyle = BorderStyle.Fixed3D;
            label27.Location = new Point(5, 418);
            label27.Margin = new Padding(2, 2, 2, 2);
            label27.Name = "label27";
            label27.Size = new Size(102, 20);
            label27.TabIndex = 470;
            label27.Text = "Artículo proveedor:";
            label27.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // comp_trans_ncs_data
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(961, 485);
            Controls.Add(txt_imp_descripcion);
            Controls.Add(txt_imp_articulo);
            Controls.Add(label27);
            Controls.Add(txt_ref_num);
            Controls.Add(label8);
            Controls.Add(txt_ref_bod);
            Controls.Add(txt_sucursal_desc);
            Controls.Add(txt_sucursal);
            Controls.Add(label25);
            Controls.Add(txt_bodega_desc);
            Controls.Add(txt_bodega);
            Controls.Add(loadcircle);
            Controls.Add(pictureBox1);
            Controls.Add(label17);
            Controls.Add(txt_comp_tipo);
            Controls.Add(txt_comp_numero);
            Controls.Add(txt_mod_auth);
            Controls.Add(label_mod_auth);
            Controls.Add(txt_mod_sec);
            Controls.Add(label_mod_doc);
            Controls.Add(txt_mod_estab);
            Controls.Add(txt_mod_ptoemi);
            Controls.Add(combo_mod_comp);
            Controls.Add(label_mod_comp);
            Controls.Add(txt_doc_secuencial);
            Controls.Add(Label5);
            Controls.Add(txt_emision);
            Controls.Add(Label13);
            Controls.Add(Label6);
            Controls.Add(combo_sustento);
            Controls.Add(Label2);
            Controls.Add(cmd_grabar);
            Controls.Add(cmd_cancelar);
            Controls.Add(txt_concepto);
            Controls.Add(Label10);
            Controls.Add(txt_descuento);
            Controls.Add(Label1);
            Controls.Add(txt_subtotal);
            Controls.Add(grid_detalle);
            Controls.Add(txt_iva);
            Controls.Add(txt_total_factura);
            Controls.Add(Label11);
            Controls.Add(Label14);
            Controls.Add(Label3);
            Controls.Add(txt_fecha);
            Controls.Add(txt_autorizacion);
            Controls.Add(cmd_cargarxml);
            Controls.Add(txt_proveedor_nombre);
            Controls.Add(txt_proveedor);
            Controls.Add(Label9);
            Controls.Add(Label4);
            Controls.Add(txt_hora);
            Controls.Add(txt_doc_estab);
            Controls.Add(txt_doc_ptoemi);
            Controls.Add(Label7);
            Controls.Add(C1Label13);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            Name = "comp_trans_ncs_data";
            ShowInTaskbar = false;
            Text = "Nota de crédito de proveedor";
            FormClosing += new FormClosingEventHandler(comp_trans_compras_data_FormClosing);
            FormClosed += new FormClosedEventHandler(comp_trans_compras_data_FormClosed);
            Load += new EventHandler(comp_trans_compras_data_Load);
            Shown += new EventHandler(comp_trans_compras_data_Shown);
            KeyDown += new KeyEventHandler(comp_trans_compras_data_KeyDown);
            ((ISupportInitialize)txt_comp_tipo).EndInit();
            ((ISupportInitialize)txt_comp_numero).EndInit();
            ((ISupportInitialize)txt_mod_auth).EndInit();
            ((ISupportInitialize)txt_mod_sec).EndInit();
            ((ISupportInitialize)txt_mod_estab).EndInit();
            ((ISupportInitialize)txt_mod_ptoemi).EndInit();
            ((ISupportInitialize)combo_mod_comp).EndInit();
            ((ISupportInitialize)txt_doc_secuencial).EndInit();
            ((ISupportInitialize)txt_emision).EndInit();
            ((ISupportInitialize)combo_sustento).EndInit();
            ((ISupportInitialize)txt_concepto).EndInit();
            ((ISupportInitialize)txt_descuento).EndInit();
            ((ISupportInitialize)txt_subtotal).EndInit();
            ((ISupportInitialize)grid_detalle).EndInit();
            ((ISupportInitialize)txt_iva).EndInit();
            ((ISupportInitialize)txt_total_factura).EndInit();
            ((ISupportInitialize)txt_fecha).EndInit();
            ((ISupportInitialize)txt_autorizacion).EndInit();
            ((ISupportInitialize)txt_hora).EndInit();
            ((ISupportInitialize)txt_doc_estab).EndInit();
            ((ISupportInitialize)txt_doc_ptoemi).EndInit();
            ((ISupportInitialize)C1Label13).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)txt_proveedor).EndInit();
            ((ISupportInitialize)txt_proveedor_nombre).EndInit();
            ((ISupportInitialize)txt_bodega_desc).EndInit();
            ((ISupportInitialize)txt_bodega).EndInit();
            ((ISupportInitialize)txt_sucursal_desc).EndInit();
            ((ISupportInitialize)txt_sucursal).EndInit();
            ((ISupportInitialize)txt_ref_num).EndInit();
            ((ISupportInitialize)txt_ref_bod).EndInit();
            ((ISupportInitialize)txt_imp_descripcion).EndInit();
            ((ISupportInitialize)txt_imp_articulo).EndInit();
            ResumeLayout(false);

        }
    }
}
