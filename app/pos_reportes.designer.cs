using System.Drawing;
using System.Windows.Forms;

namespace sam3_api {
    partial class pos_reportes : Form {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(pos_reportes));
            Label9 = new Label();
            switch_impventas = new tormerix.sam_switch();
            Label8 = new Label();
            combo_sucursal = new C1.Win.C1List.C1Combo();
            Label7 = new Label();
            combo_cajas = new C1.Win.C1List.C1Combo();
            loadcircle = new tormerix.sam_spinner();
            Label5 = new Label();
            Label6 = new Label();
            txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            combo_impresora = new C1.Win.C1List.C1Combo();
            Label4 = new Label();
            combo_formato = new C1.Win.C1List.C1Combo();
            label1 = new Label();
            cmd_imprimir = new tormerix.sam_button();
            cmd_cancelar = new tormerix.sam_button();
            tab_reportes = new TabControl();
            tab_rep_cuadre = new TabPage();
            label2 = new Label();
            tab_rep_resumen = new TabPage();
            label3 = new Label();
            label10 = new Label();
            cmd_resvta_imprimir = new tormerix.sam_button();
            label11 = new Label();
            cmd_resvta_cancelar = new tormerix.sam_button();
            combo_resvta_impresora = new C1.Win.C1List.C1Combo();
            txt_resvta_fecha1 = new C1.Win.C1Input.C1DateEdit();
            combo_resvta_formato = new C1.Win.C1List.C1Combo();
            txt_resvta_fecha2 = new C1.Win.C1Input.C1DateEdit();
            label12 = new Label();
            label13 = new Label();
            label15 = new Label();
            combo_resvta_cajas = new C1.Win.C1List.C1Combo();
            label16 = new Label();
            combo_resvta_sucursal = new C1.Win.C1List.C1Combo();
            ((System.ComponentModel.ISupportInitialize)combo_sucursal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)combo_cajas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_fecha2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_fecha1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)combo_impresora).BeginInit();
            ((System.ComponentModel.ISupportInitialize)combo_formato).BeginInit();
            tab_reportes.SuspendLayout();
            tab_rep_cuadre.SuspendLayout();
            tab_rep_resumen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)combo_resvta_impresora).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_resvta_fecha1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)combo_resvta_formato).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_resvta_fecha2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)combo_resvta_cajas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)combo_resvta_sucursal).BeginInit();
            SuspendLayout();
            // 
            // Label9
            // 
            Label9.BorderStyle = BorderStyle.Fixed3D;
            Label9.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label9.Location = new Point(5, 170);
            Label9.Margin = new Padding(2, 2, 2, 2);
            Label9.Name = "Label9";
            Label9.Size = new Size(149, 33);
            Label9.TabIndex = 360;
            Label9.Text = "Imprimir ventas:";
            Label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // switch_impventas
            // 
            switch_impventas.BackColor = SystemColors.ActiveCaptionText;
            switch_impventas.Checked = true;
            switch_impventas.CheckState = CheckState.Checked;
            switch_impventas.Font = new Font("Microsoft Sans Serif", 11F);
            switch_impventas.Location = new Point(165, 170);
            switch_impventas.Margin = new Padding(2, 2, 2, 2);
            switch_impventas.MinimumSize = new Size(40, 22);
            switch_impventas.Name = "switch_impventas";
            switch_impventas.Size = new Size(74, 33);
            switch_impventas.TabIndex = 4;
            switch_impventas.UseVisualStyleBackColor = false;
            switch_impventas.KeyDown += switch_impventas_KeyDown;
            // 
            // Label8
            // 
            Label8.BorderStyle = BorderStyle.Fixed3D;
            Label8.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label8.Location = new Point(5, 59);
            Label8.Margin = new Padding(2, 2, 2, 2);
            Label8.Name = "Label8";
            Label8.Size = new Size(149, 33);
            Label8.TabIndex = 359;
            Label8.Text = "Sucursal:";
            Label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // combo_sucursal
            // 
            combo_sucursal.AllowColMove = false;
            combo_sucursal.AllowSort = false;
            combo_sucursal.AutoCompletion = true;
            combo_sucursal.AutoDropDown = true;
            combo_sucursal.AutoSize = false;
            combo_sucursal.Caption = "";
            combo_sucursal.CaptionHeight = 17;
            combo_sucursal.CharacterCasing = CharacterCasing.Upper;
            combo_sucursal.ColumnCaptionHeight = 17;
            combo_sucursal.ColumnFooterHeight = 17;
            combo_sucursal.ColumnHeaders = false;
            combo_sucursal.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            combo_sucursal.ContentHeight = 27;
            combo_sucursal.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_sucursal.DeadAreaBackColor = Color.Empty;
            combo_sucursal.EditorBackColor = Color.White;
            combo_sucursal.EditorForeColor = Color.FromArgb(0, 0, 1);
            combo_sucursal.ExtendRightColumn = true;
            combo_sucursal.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_sucursal.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_sucursal.Images"))));
            combo_sucursal.ItemHeight = 38;
            combo_sucursal.KeepForeColor = true;
            combo_sucursal.LimitToList = true;
            combo_sucursal.Location = new Point(165, 59);
            combo_sucursal.Margin = new Padding(2, 2, 2, 2);
            combo_sucursal.MatchEntryTimeout = 2000L;
            combo_sucursal.MaxDropDownItems = 10;
            combo_sucursal.MaxLength = 32767;
            combo_sucursal.MouseCursor = Cursors.Default;
            combo_sucursal.Name = "combo_sucursal";
            combo_sucursal.RowSubDividerColor = Color.DarkGray;
            combo_sucursal.Size = new Size(336, 33);
            combo_sucursal.SuperBack = true;
            combo_sucursal.TabIndex = 0;
            combo_sucursal.RowChange += combo_sucursal_RowChange;
            combo_sucursal.KeyDown += EventoSimple_KeyDown;
            combo_sucursal.PropBag = resources.GetString("combo_sucursal.PropBag");
            // 
            // Label7
            // 
            Label7.BorderStyle = BorderStyle.Fixed3D;
            Label7.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label7.Location = new Point(5, 96);
            Label7.Margin = new Padding(2, 2, 2, 2);
            Label7.Name = "Label7";
            Label7.Size = new Size(149, 33);
            Label7.TabIndex = 358;
            Label7.Text = "Caja:";
            Label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // combo_cajas
            // 
            combo_cajas.AllowColMove = false;
            combo_cajas.AllowSort = false;
            combo_cajas.AutoCompletion = true;
            combo_cajas.AutoDropDown = true;
            combo_cajas.AutoSize = false;
            combo_cajas.Caption = "";
            combo_cajas.CaptionHeight = 17;
            combo_cajas.CharacterCasing = CharacterCasing.Upper;
            combo_cajas.ColumnCaptionHeight = 17;
            combo_cajas.ColumnFooterHeight = 17;
            combo_cajas.ColumnHeaders = false;
            combo_cajas.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            combo_cajas.ContentHeight = 27;
            combo_cajas.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_cajas.DeadAreaBackColor = Color.Empty;
            combo_cajas.EditorBackColor = Color.White;
            combo_cajas.EditorForeColor = Color.FromArgb(0, 0, 1);
            combo_cajas.ExtendRightColumn = true;
            combo_cajas.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_cajas.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_cajas.Images"))));
            combo_cajas.ItemHeight = 38;
            combo_cajas.KeepForeColor = true;
            combo_cajas.LimitToList = true;
            combo_cajas.Location = new Point(165, 96);
            combo_cajas.Margin = new Padding(2, 2, 2, 2);
            combo_cajas.MatchCompare = C1.Win.C1List.MatchCompareEnum.Contains;
            combo_cajas.MatchEntry = C1.Win.C1List.MatchEntryEnum.Extended;
            combo_cajas.MatchEntryTimeout = 2000L;
            combo_cajas.MaxDropDownItems = 10;
            combo_cajas.MaxLength = 32767;
            combo_cajas.MouseCursor = Cursors.Default;
            combo_cajas.Name = "combo_cajas";
            combo_cajas.RowSubDividerColor = Color.DarkGray;
            combo_cajas.Size = new Size(415, 33);
            combo_cajas.SuperBack = true;
            combo_cajas.TabIndex = 1;
            combo_cajas.KeyDown += EventoSimple_KeyDown;
            combo_cajas.PropBag = resources.GetString("combo_cajas.PropBag");
            // 
            // loadcircle
            // 
            loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            loadcircle.BackColor = Color.White;
            loadcircle.Location = new Point(1243, 7);
            loadcircle.Margin = new Padding(2, 2, 2, 2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new Size(72, 64);
            loadcircle.SpinStarPadding = 4;
            loadcircle.TabIndex = 357;
            loadcircle.Visible = true;
            // 
            // Label5
            // 
            Label5.BorderStyle = BorderStyle.Fixed3D;
            Label5.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label5.Location = new Point(305, 133);
            Label5.Margin = new Padding(2, 2, 2, 2);
            Label5.Name = "Label5";
            Label5.Size = new Size(39, 33);
            Label5.TabIndex = 356;
            Label5.Text = "Al:";
            Label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            Label6.BorderStyle = BorderStyle.Fixed3D;
            Label6.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label6.Location = new Point(5, 133);
            Label6.Margin = new Padding(2, 2, 2, 2);
            Label6.Name = "Label6";
            Label6.Size = new Size(149, 33);
            Label6.TabIndex = 355;
            Label6.Text = "Fecha:";
            Label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_fecha2
            // 
            txt_fecha2.AutoSize = false;
            txt_fecha2.BackColor = Color.White;
            txt_fecha2.Calendar.DayNameLength = 1;
            txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_fecha2.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)218;
            txt_fecha2.EditMask = "##/##/####";
            txt_fecha2.ExitOnLastChar = true;
            txt_fecha2.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_fecha2.FormatType = (C1.Win.C1Input.FormatTypeEnum)18;
            txt_fecha2.ImagePadding = new Padding(0);
            txt_fecha2.Location = new Point(350, 133);
            txt_fecha2.Margin = new Padding(2, 2, 2, 2);
            txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            txt_fecha2.Name = "txt_fecha2";
            txt_fecha2.Size = new Size(131, 33);
            txt_fecha2.TabIndex = 3;
            txt_fecha2.Tag = null;
            txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            txt_fecha2.KeyDown += EventoSimple_KeyDown;
            // 
            // txt_fecha1
            // 
            txt_fecha1.AutoSize = false;
            txt_fecha1.BackColor = Color.White;
            txt_fecha1.Calendar.DayNameLength = 1;
            txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_fecha1.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)218;
            txt_fecha1.EditMask = "##/##/####";
            txt_fecha1.ExitOnLastChar = true;
            txt_fecha1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_fecha1.FormatType = (C1.Win.C1Input.FormatTypeEnum)18;
            txt_fecha1.ImagePadding = new Padding(0);
            txt_fecha1.Location = new Point(165, 133);
            txt_fecha1.Margin = new Padding(2, 2, 2, 2);
            txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            txt_fecha1.Name = "txt_fecha1";
            txt_fecha1.Size = new Size(131, 33);
            txt_fecha1.TabIndex = 2;
            txt_fecha1.Tag = null;
            txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            txt_fecha1.KeyDown += EventoSimple_KeyDown;
            txt_fecha1.Validating += txt_fecha1_Validating;
            // 
            // combo_impresora
            // 
            combo_impresora.AllowColMove = false;
            combo_impresora.AutoCompletion = true;
            combo_impresora.AutoDropDown = true;
            combo_impresora.AutoSize = false;
            combo_impresora.Caption = "";
            combo_impresora.CaptionHeight = 17;
            combo_impresora.CharacterCasing = CharacterCasing.Upper;
            combo_impresora.ColumnCaptionHeight = 17;
            combo_impresora.ColumnFooterHeight = 17;
            combo_impresora.ColumnHeaders = false;
            combo_impresora.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            combo_impresora.ContentHeight = 27;
            combo_impresora.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_impresora.DeadAreaBackColor = Color.Empty;
            combo_impresora.EditorBackColor = Color.White;
            combo_impresora.ExtendRightColumn = true;
            combo_impresora.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_impresora.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_impresora.Images"))));
            combo_impresora.ItemHeight = 38;
            combo_impresora.LimitToList = true;
            combo_impresora.Location = new Point(165, 207);
            combo_impresora.Margin = new Padding(2, 2, 2, 2);
            combo_impresora.MatchEntryTimeout = 2000L;
            combo_impresora.MaxDropDownItems = 10;
            combo_impresora.MaxLength = 32767;
            combo_impresora.MouseCursor = Cursors.Default;
            combo_impresora.Name = "combo_impresora";
            combo_impresora.RowSubDividerColor = Color.DarkGray;
            combo_impresora.Size = new Size(415, 33);
            combo_impresora.SuperBack = true;
            combo_impresora.TabIndex = 5;
            combo_impresora.KeyDown += EventoSimple_KeyDown;
            combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            Label4.BorderStyle = BorderStyle.Fixed3D;
            Label4.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label4.Location = new Point(5, 207);
            Label4.Margin = new Padding(2, 2, 2, 2);
            Label4.Name = "Label4";
            Label4.Size = new Size(149, 33);
            Label4.TabIndex = 354;
            Label4.Text = "Impresora:";
            Label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // combo_formato
            // 
            combo_formato.AllowColMove = false;
            combo_formato.AllowSort = false;
            combo_formato.AutoCompletion = true;
            combo_formato.AutoDropDown = true;
            combo_formato.AutoSize = false;
            combo_formato.Caption = "";
            combo_formato.CaptionHeight = 17;
            combo_formato.CharacterCasing = CharacterCasing.Upper;
            combo_formato.ColumnCaptionHeight = 17;
            combo_formato.ColumnFooterHeight = 17;
            combo_formato.ColumnHeaders = false;
            combo_formato.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            combo_formato.ContentHeight = 27;
            combo_formato.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_formato.DeadAreaBackColor = Color.Empty;
            combo_formato.EditorBackColor = Color.White;
            combo_formato.ExtendRightColumn = true;
            combo_formato.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_formato.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_formato.Images"))));
            combo_formato.ItemHeight = 38;
            combo_formato.LimitToList = true;
            combo_formato.Location = new Point(165, 244);
            combo_formato.Margin = new Padding(2, 2, 2, 2);
            combo_formato.MatchEntryTimeout = 2000L;
            combo_formato.MaxDropDownItems = 10;
            combo_formato.MaxLength = 32767;
            combo_formato.MouseCursor = Cursors.Default;
            combo_formato.Name = "combo_formato";
            combo_formato.RowSubDividerColor = Color.DarkGray;
            combo_formato.Size = new Size(223, 33);
            combo_formato.SuperBack = true;
            combo_formato.TabIndex = 6;
            combo_formato.KeyDown += EventoSimple_KeyDown;
            combo_formato.PropBag = resources.GetString("combo_formato.PropBag");
            // 
            // label1
            // 
            label1.BorderStyle = BorderStyle.Fixed3D;
            label1.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(5, 244);
            label1.Margin = new Padding(2, 2, 2, 2);
            label1.Name = "label1";
            label1.Size = new Size(149, 33);
            label1.TabIndex = 364;
            label1.Text = "Formato:";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmd_imprimir
            // 
            cmd_imprimir.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_imprimir.FlatAppearance.BorderSize = 0;
            cmd_imprimir.FlatStyle = FlatStyle.Flat;
            cmd_imprimir.Font = new Font("Verdana", 8F);
            cmd_imprimir.FontOnlyText = new Font("Verdana", 9F);
            cmd_imprimir.Image = null;
            cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            cmd_imprimir.Location = new Point(145, 292);
            cmd_imprimir.Margin = new Padding(0, 0, 0, 0);
            cmd_imprimir.Name = "cmd_imprimir";
            cmd_imprimir.ShortCut = "F10";
            cmd_imprimir.Size = new Size(102, 42);
            cmd_imprimir.TabIndex = 9;
            cmd_imprimir.Text = "Imprimir";
            cmd_imprimir.Click += cmd_imprimir_Click;
            // 
            // cmd_cancelar
            // 
            cmd_cancelar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_cancelar.DialogResult = DialogResult.Cancel;
            cmd_cancelar.FlatAppearance.BorderSize = 0;
            cmd_cancelar.FlatStyle = FlatStyle.Flat;
            cmd_cancelar.Font = new Font("Verdana", 8F);
            cmd_cancelar.FontOnlyText = new Font("Verdana", 9F);
            cmd_cancelar.Image = null;
            cmd_cancelar.ImageIcon = tormerix.SamIcon.arrowleft;
            cmd_cancelar.Location = new Point(378, 292);
            cmd_cancelar.Margin = new Padding(0, 0, 0, 0);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Size = new Size(102, 42);
            cmd_cancelar.TabIndex = 10;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.Click += cmd_cancelar_Click;
            // 
            // tab_reportes
            // 
            tab_reportes.Controls.Add(tab_rep_cuadre);
            tab_reportes.Controls.Add(tab_rep_resumen);
            tab_reportes.Dock = DockStyle.Fill;
            tab_reportes.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tab_reportes.ItemSize = new Size(81, 36);
            tab_reportes.Location = new Point(3, 3);
            tab_reportes.Name = "tab_reportes";
            tab_reportes.SelectedIndex = 0;
            tab_reportes.Size = new Size(1314, 776);
            tab_reportes.TabIndex = 365;
            tab_reportes.SelectedIndexChanged += tab_reportes_SelectedIndexChanged;
            // 
            // tab_rep_cuadre
            // 
            tab_rep_cuadre.BackColor = Color.White;
            tab_rep_cuadre.Controls.Add(label2);
            tab_rep_cuadre.Controls.Add(Label8);
            tab_rep_cuadre.Controls.Add(cmd_imprimir);
            tab_rep_cuadre.Controls.Add(Label4);
            tab_rep_cuadre.Controls.Add(cmd_cancelar);
            tab_rep_cuadre.Controls.Add(combo_impresora);
            tab_rep_cuadre.Controls.Add(txt_fecha1);
            tab_rep_cuadre.Controls.Add(combo_formato);
            tab_rep_cuadre.Controls.Add(txt_fecha2);
            tab_rep_cuadre.Controls.Add(label1);
            tab_rep_cuadre.Controls.Add(Label6);
            tab_rep_cuadre.Controls.Add(Label9);
            tab_rep_cuadre.Controls.Add(Label5);
            tab_rep_cuadre.Controls.Add(switch_impventas);
            tab_rep_cuadre.Controls.Add(combo_cajas);
            tab_rep_cuadre.Controls.Add(Label7);
            tab_rep_cuadre.Controls.Add(combo_sucursal);
            tab_rep_cuadre.Location = new Point(4, 40);
            tab_rep_cuadre.Name = "tab_rep_cuadre";
            tab_rep_cuadre.Padding = new Padding(3);
            tab_rep_cuadre.Size = new Size(1306, 732);
            tab_rep_cuadre.TabIndex = 0;
            tab_rep_cuadre.Text = "  Cuadre de caja  ";
            tab_rep_cuadre.Click += tab_rep_cuadre_Click;
            // 
            // label2
            // 
            label2.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.Location = new Point(5, 11);
            label2.Margin = new Padding(2, 2, 2, 2);
            label2.Name = "label2";
            label2.Size = new Size(496, 33);
            label2.TabIndex = 365;
            label2.Text = "** Reporte de cuadre de caja **";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tab_rep_resumen
            // 
            tab_rep_resumen.BackColor = Color.White;
            tab_rep_resumen.Controls.Add(label3);
            tab_rep_resumen.Controls.Add(label10);
            tab_rep_resumen.Controls.Add(cmd_resvta_imprimir);
            tab_rep_resumen.Controls.Add(label11);
            tab_rep_resumen.Controls.Add(cmd_resvta_cancelar);
            tab_rep_resumen.Controls.Add(combo_resvta_impresora);
            tab_rep_resumen.Controls.Add(txt_resvta_fecha1);
            tab_rep_resumen.Controls.Add(combo_resvta_formato);
            tab_rep_resumen.Controls.Add(txt_resvta_fecha2);
            tab_rep_resumen.Controls.Add(label12);
            tab_rep_resumen.Controls.Add(label13);
            tab_rep_resumen.Controls.Add(label15);
            tab_rep_resumen.Controls.Add(combo_resvta_cajas);
            tab_rep_resumen.Controls.Add(label16);
            tab_rep_resumen.Controls.Add(combo_resvta_sucursal);
            tab_rep_resumen.Location = new Point(4, 40);
            tab_rep_resumen.Name = "tab_rep_resumen";
            tab_rep_resumen.Padding = new Padding(3);
            tab_rep_resumen.Size = new Size(1306, 732);
            tab_rep_resumen.TabIndex = 1;
            tab_rep_resumen.Text = "  Resumen de productos  ";
            tab_rep_resumen.Click += tab_rep_resumen_Click;
            // 
            // label3
            // 
            label3.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.Location = new Point(5, 11);
            label3.Margin = new Padding(2, 2, 2, 2);
            label3.Name = "label3";
            label3.Size = new Size(496, 33);
            label3.TabIndex = 382;
            label3.Text = "** Reporte de resumen de venta x producto **";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            label10.BorderStyle = BorderStyle.Fixed3D;
            label10.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.Location = new Point(5, 59);
            label10.Margin = new Padding(2, 2, 2, 2);
            label10.Name = "label10";
            label10.Size = new Size(149, 33);
            label10.TabIndex = 379;
            label10.Text = "Sucursal:";
            label10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmd_resvta_imprimir
            // 
            cmd_resvta_imprimir.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_resvta_imprimir.FlatAppearance.BorderSize = 0;
            cmd_resvta_imprimir.FlatStyle = FlatStyle.Flat;
            cmd_resvta_imprimir.Font = new Font("Verdana", 8F);
            cmd_resvta_imprimir.FontOnlyText = new Font("Verdana", 9F);
            cmd_resvta_imprimir.Image = null;
            cmd_resvta_imprimir.ImageIcon = tormerix.SamIcon.printer;
            cmd_resvta_imprimir.Location = new Point(145, 255);
            cmd_resvta_imprimir.Margin = new Padding(0, 0, 0, 0);
            cmd_resvta_imprimir.Name = "cmd_resvta_imprimir";
            cmd_resvta_imprimir.ShortCut = "F10";
            cmd_resvta_imprimir.Size = new Size(103, 42);
            cmd_resvta_imprimir.TabIndex = 373;
            cmd_resvta_imprimir.Text = "Imprimir";
            cmd_resvta_imprimir.Click += cmd_resvta_imprimir_Click;
            // 
            // label11
            // 
            label11.BorderStyle = BorderStyle.Fixed3D;
            label11.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label11.Location = new Point(5, 170);
            label11.Margin = new Padding(2, 2, 2, 2);
            label11.Name = "label11";
            label11.Size = new Size(149, 33);
            label11.TabIndex = 375;
            label11.Text = "Impresora:";
            label11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmd_resvta_cancelar
            // 
            cmd_resvta_cancelar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_resvta_cancelar.DialogResult = DialogResult.Cancel;
            cmd_resvta_cancelar.FlatAppearance.BorderSize = 0;
            cmd_resvta_cancelar.FlatStyle = FlatStyle.Flat;
            cmd_resvta_cancelar.Font = new Font("Verdana", 8F);
            cmd_resvta_cancelar.FontOnlyText = new Font("Verdana", 9F);
            cmd_resvta_cancelar.Image = null;
            cmd_resvta_cancelar.ImageIcon = tormerix.SamIcon.arrowleft;
            cmd_resvta_cancelar.Location = new Point(378, 255);
            cmd_resvta_cancelar.Margin = new Padding(0, 0, 0, 0);
            cmd_resvta_cancelar.Name = "cmd_resvta_cancelar";
            cmd_resvta_cancelar.ShortCut = "Esc";
            cmd_resvta_cancelar.Size = new Size(103, 42);
            cmd_resvta_cancelar.TabIndex = 374;
            cmd_resvta_cancelar.Text = "Cancelar";
            cmd_resvta_cancelar.Click += cmd_cancelar_Click;
            // 
            // combo_resvta_impresora
            // 
            combo_resvta_impresora.AllowColMove = false;
            combo_resvta_impresora.AutoCompletion = true;
            combo_resvta_impresora.AutoDropDown = true;
            combo_resvta_impresora.AutoSize = false;
            combo_resvta_impresora.Caption = "";
            combo_resvta_impresora.CaptionHeight = 17;
            combo_resvta_impresora.CharacterCasing = CharacterCasing.Upper;
            combo_resvta_impresora.ColumnCaptionHeight = 17;
            combo_resvta_impresora.ColumnFooterHeight = 17;
            combo_resvta_impresora.ColumnHeaders = false;
            combo_resvta_impresora.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            combo_resvta_impresora.ContentHeight = 27;
            combo_resvta_impresora.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_resvta_impresora.DeadAreaBackColor = Color.Empty;
            combo_resvta_impresora.EditorBackColor = Color.White;
            combo_resvta_impresora.ExtendRightColumn = true;
            combo_resvta_impresora.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_resvta_impresora.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_resvta_impresora.Images"))));
            combo_resvta_impresora.ItemHeight = 38;
            combo_resvta_impresora.LimitToList = true;
            combo_resvta_impresora.Location = new Point(165, 170);
            combo_resvta_impresora.Margin = new Padding(2, 2, 2, 2);
            combo_resvta_impresora.MatchEntryTimeout = 2000L;
            combo_resvta_impresora.MaxDropDownItems = 10;
            combo_resvta_impresora.MaxLength = 32767;
            combo_resvta_impresora.MouseCursor = Cursors.Default;
            combo_resvta_impresora.Name = "combo_resvta_impresora";
            combo_resvta_impresora.RowSubDividerColor = Color.DarkGray;
            combo_resvta_impresora.Size = new Size(415, 33);
            combo_resvta_impresora.SuperBack = true;
            combo_resvta_impresora.TabIndex = 371;
            combo_resvta_impresora.KeyDown += EventoSimple_KeyDown;
            combo_resvta_impresora.PropBag = resources.GetString("combo_resvta_impresora.PropBag");
            // 
            // txt_resvta_fecha1
            // 
            txt_resvta_fecha1.AutoSize = false;
            txt_resvta_fecha1.BackColor = Color.White;
            txt_resvta_fecha1.Calendar.DayNameLength = 1;
            txt_resvta_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_resvta_fecha1.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)218;
            txt_resvta_fecha1.EditMask = "##/##/####";
            txt_resvta_fecha1.ExitOnLastChar = true;
            txt_resvta_fecha1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_resvta_fecha1.FormatType = (C1.Win.C1Input.FormatTypeEnum)18;
            txt_resvta_fecha1.ImagePadding = new Padding(0);
            txt_resvta_fecha1.Location = new Point(165, 133);
            txt_resvta_fecha1.Margin = new Padding(2, 2, 2, 2);
            txt_resvta_fecha1.MaskInfo.AutoTabWhenFilled = true;
            txt_resvta_fecha1.Name = "txt_resvta_fecha1";
            txt_resvta_fecha1.Size = new Size(131, 33);
            txt_resvta_fecha1.TabIndex = 368;
            txt_resvta_fecha1.Tag = null;
            txt_resvta_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_resvta_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            txt_resvta_fecha1.KeyDown += EventoSimple_KeyDown;
            txt_resvta_fecha1.Validated += txt_resvta_fecha1_Validated;
            // 
            // combo_resvta_formato
            // 
            combo_resvta_formato.AllowColMove = false;
            combo_resvta_formato.AllowSort = false;
            combo_resvta_formato.AutoCompletion = true;
            combo_resvta_formato.AutoDropDown = true;
            combo_resvta_formato.AutoSize = false;
            combo_resvta_formato.Caption = "";
            combo_resvta_formato.CaptionHeight = 17;
            combo_resvta_formato.CharacterCasing = CharacterCasing.Upper;
            combo_resvta_formato.ColumnCaptionHeight = 17;
            combo_resvta_formato.ColumnFooterHeight = 17;
            combo_resvta_formato.ColumnHeaders = false;
            combo_resvta_formato.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            combo_resvta_formato.ContentHeight = 27;
            combo_resvta_formato.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_resvta_formato.DeadAreaBackColor = Color.Empty;
            combo_resvta_formato.EditorBackColor = Color.White;
            combo_resvta_formato.ExtendRightColumn = true;
            combo_resvta_formato.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_resvta_formato.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_resvta_formato.Images"))));
            combo_resvta_formato.ItemHeight = 38;
            combo_resvta_formato.LimitToList = true;
            combo_resvta_formato.Location = new Point(165, 207);
            combo_resvta_formato.Margin = new Padding(2, 2, 2, 2);
            combo_resvta_formato.MatchEntryTimeout = 2000L;
            combo_resvta_formato.MaxDropDownItems = 10;
            combo_resvta_formato.MaxLength = 32767;
            combo_resvta_formato.MouseCursor = Cursors.Default;
            combo_resvta_formato.Name = "combo_resvta_formato";
            combo_resvta_formato.RowSubDividerColor = Color.DarkGray;
            combo_resvta_formato.Size = new Size(223, 33);
            combo_resvta_formato.SuperBack = true;
            combo_resvta_formato.TabIndex = 372;
            combo_resvta_formato.KeyDown += EventoSimple_KeyDown;
            combo_resvta_formato.PropBag = resources.GetString("combo_resvta_formato.PropBag");
            // 
            // txt_resvta_fecha2
            // 
            txt_resvta_fecha2.AutoSize = false;
            txt_resvta_fecha2.BackColor = Color.White;
            txt_resvta_fecha2.Calendar.DayNameLength = 1;
            txt_resvta_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_resvta_fecha2.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)218;
            txt_resvta_fecha2.EditMask = "##/##/####";
            txt_resvta_fecha2.ExitOnLastChar = true;
            txt_resvta_fecha2.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_resvta_fecha2.FormatType = (C1.Win.C1Input.FormatTypeEnum)18;
            txt_resvta_fecha2.ImagePadding = new Padding(0);
            txt_resvta_fecha2.Location = new Point(350, 133);
            txt_resvta_fecha2.Margin = new Padding(2, 2, 2, 2);
            txt_resvta_fecha2.MaskInfo.AutoTabWhenFilled = true;
            txt_resvta_fecha2.Name = "txt_resvta_fecha2";
            txt_resvta_fecha2.Size = new Size(131, 33);
            txt_resvta_fecha2.TabIndex = 369;
            txt_resvta_fecha2.Tag = null;
            txt_resvta_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_resvta_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            txt_resvta_fecha2.KeyDown += EventoSimple_KeyDown;
            // 
            // label12
            // 
            label12.BorderStyle = BorderStyle.Fixed3D;
            label12.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label12.Location = new Point(5, 207);
            label12.Margin = new Padding(2, 2, 2, 2);
            label12.Name = "label12";
            label12.Size = new Size(149, 33);
            label12.TabIndex = 381;
            label12.Text = "Formato:";
            label12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            label13.BorderStyle = BorderStyle.Fixed3D;
            label13.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label13.Location = new Point(5, 133);
            label13.Margin = new Padding(2, 2, 2, 2);
            label13.Name = "label13";
            label13.Size = new Size(149, 33);
            label13.TabIndex = 376;
            label13.Text = "Fecha:";
            label13.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            label15.BorderStyle = BorderStyle.Fixed3D;
            label15.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label15.Location = new Point(305, 133);
            label15.Margin = new Padding(2, 2, 2, 2);
            label15.Name = "label15";
            label15.Size = new Size(39, 33);
            label15.TabIndex = 377;
            label15.Text = "Al:";
            label15.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // combo_resvta_cajas
            // 
            combo_resvta_cajas.AllowColMove = false;
            combo_resvta_cajas.AllowSort = false;
            combo_resvta_cajas.AutoCompletion = true;
            combo_resvta_cajas.AutoDropDown = true;
            combo_resvta_cajas.AutoSize = false;
            combo_resvta_cajas.Caption = "";
            combo_resvta_cajas.CaptionHeight = 17;
            combo_resvta_cajas.CharacterCasing = CharacterCasing.Upper;
            combo_resvta_cajas.ColumnCaptionHeight = 17;
            combo_resvta_cajas.ColumnFooterHeight = 17;
            combo_resvta_cajas.ColumnHeaders = false;
            combo_resvta_cajas.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            combo_resvta_cajas.ContentHeight = 27;
            combo_resvta_cajas.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_resvta_cajas.DeadAreaBackColor = Color.Empty;
            combo_resvta_cajas.EditorBackColor = Color.White;
            combo_resvta_cajas.EditorForeColor = Color.FromArgb(0, 0, 1);
            combo_resvta_cajas.ExtendRightColumn = true;
            combo_resvta_cajas.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_resvta_cajas.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_resvta_cajas.Images"))));
            combo_resvta_cajas.ItemHeight = 38;
            combo_resvta_cajas.KeepForeColor = true;
            combo_resvta_cajas.LimitToList = true;
            combo_resvta_cajas.Location = new Point(165, 96);
            combo_resvta_cajas.Margin = new Padding(2, 2, 2, 2);
            combo_resvta_cajas.MatchCompare = C1.Win.C1List.MatchCompareEnum.Contains;
            combo_resvta_cajas.MatchEntry = C1.Win.C1List.MatchEntryEnum.Extended;
            combo_resvta_cajas.MatchEntryTimeout = 2000L;
            combo_resvta_cajas.MaxDropDownItems = 10;
            combo_resvta_cajas.MaxLength = 32767;
            combo_resvta_cajas.MouseCursor = Cursors.Default;
            combo_resvta_cajas.Name = "combo_resvta_cajas";
            combo_resvta_cajas.RowSubDividerColor = Color.DarkGray;
            combo_resvta_cajas.Size = new Size(415, 33);
            combo_resvta_cajas.SuperBack = true;
            combo_resvta_cajas.TabIndex = 367;
            combo_resvta_cajas.KeyDown += EventoSimple_KeyDown;
            combo_resvta_cajas.PropBag = resources.GetString("combo_resvta_cajas.PropBag");
            // 
            // label16
            // 
            label16.BorderStyle = BorderStyle.Fixed3D;
            label16.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label16.Location = new Point(5, 96);
            label16.Margin = new Padding(2, 2, 2, 2);
            label16.Name = "label16";
            label16.Size = new Size(149, 33);
            label16.TabIndex = 378;
            label16.Text = "Caja:";
            label16.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // combo_resvta_sucursal
            // 
            combo_resvta_sucursal.AllowColMove = false;
            combo_resvta_sucursal.AllowSort = false;
            combo_resvta_sucursal.AutoCompletion = true;
            combo_resvta_sucursal.AutoDropDown = true;
            combo_resvta_sucursal.AutoSize = false;
            combo_resvta_sucursal.Caption = "";
            combo_resvta_sucursal.CaptionHeight = 17;
            combo_resvta_sucursal.CharacterCasing = CharacterCasing.Upper;
            combo_resvta_sucursal.ColumnCaptionHeight = 17;
            combo_resvta_sucursal.ColumnFooterHeight = 17;
            combo_resvta_sucursal.ColumnHeaders = false;
            combo_resvta_sucursal.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            combo_resvta_sucursal.ContentHeight = 27;
            combo_resvta_sucursal.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_resvta_sucursal.DeadAreaBackColor = Color.Empty;
            combo_resvta_sucursal.EditorBackColor = Color.White;
            combo_resvta_sucursal.EditorForeColor = Color.FromArgb(0, 0, 1);
            combo_resvta_sucursal.ExtendRightColumn = true;
            combo_resvta_sucursal.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_resvta_sucursal.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_resvta_sucursal.Images"))));
            combo_resvta_sucursal.ItemHeight = 38;
            combo_resvta_sucursal.KeepForeColor = true;
            combo_resvta_sucursal.LimitToList = true;
            combo_resvta_sucursal.Location = new Point(165, 59);
            combo_resvta_sucursal.Margin = new Padding(2, 2, 2, 2);
            combo_resvta_sucursal.MatchEntryTimeout = 2000L;
            combo_resvta_sucursal.MaxDropDownItems = 10;
            combo_resvta_sucursal.MaxLength = 32767;
            combo_resvta_sucursal.MouseCursor = Cursors.Default;
            combo_resvta_sucursal.Name = "combo_resvta_sucursal";
            combo_resvta_sucursal.RowSubDividerColor = Color.DarkGray;
            combo_resvta_sucursal.Size = new Size(336, 33);
            combo_resvta_sucursal.SuperBack = true;
            combo_resvta_sucursal.TabIndex = 366;
            combo_resvta_sucursal.RowChange += combo_resvta_sucursal_RowChange;
            combo_resvta_sucursal.KeyDown += EventoSimple_KeyDown;
            combo_resvta_sucursal.PropBag = resources.GetString("combo_resvta_sucursal.PropBag");
            // 
            // pos_reportes
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1320, 782);
            Controls.Add(tab_reportes);
            Controls.Add(loadcircle);
            FormBorderStyle = FormBorderStyle.None;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "pos_reportes";
            Padding = new Padding(3);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Reportes";
            FormClosed += caj_rep_cuadrecaja_FormClosed;
            Load += caj_rep_cuadrecaja_Load;
            Shown += caj_rep_cuadrecaja_Shown;
            KeyDown += caj_rep_cuadrecaja_KeyDown;
            ((System.ComponentModel.ISupportInitialize)combo_sucursal).EndInit();
            ((System.ComponentModel.ISupportInitialize)combo_cajas).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_fecha2).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_fecha1).EndInit();
            ((System.ComponentModel.ISupportInitialize)combo_impresora).EndInit();
            ((System.ComponentModel.ISupportInitialize)combo_formato).EndInit();
            tab_reportes.ResumeLayout(false);
            tab_rep_cuadre.ResumeLayout(false);
            tab_rep_resumen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)combo_resvta_impresora).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_resvta_fecha1).EndInit();
            ((System.ComponentModel.ISupportInitialize)combo_resvta_formato).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_resvta_fecha2).EndInit();
            ((System.ComponentModel.ISupportInitialize)combo_resvta_cajas).EndInit();
            ((System.ComponentModel.ISupportInitialize)combo_resvta_sucursal).EndInit();
            ResumeLayout(false);
        }

        #endregion
        
        internal System.Windows.Forms.Label Label9;
        internal tormerix.sam_switch switch_impventas;
        internal System.Windows.Forms.Label Label8;
        internal C1.Win.C1List.C1Combo combo_sucursal;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1List.C1Combo combo_cajas;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal C1.Win.C1List.C1Combo combo_formato;
        internal System.Windows.Forms.Label label1;
        private tormerix.sam_button cmd_imprimir;
        private tormerix.sam_button cmd_cancelar;
        private System.Windows.Forms.TabControl tab_reportes;
        private System.Windows.Forms.TabPage tab_rep_cuadre;
        private System.Windows.Forms.TabPage tab_rep_resumen;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label10;
        private tormerix.sam_button cmd_resvta_imprimir;
        internal System.Windows.Forms.Label label11;
        private tormerix.sam_button cmd_resvta_cancelar;
        internal C1.Win.C1List.C1Combo combo_resvta_impresora;
        internal C1.Win.C1Input.C1DateEdit txt_resvta_fecha1;
        internal C1.Win.C1List.C1Combo combo_resvta_formato;
        internal C1.Win.C1Input.C1DateEdit txt_resvta_fecha2;
        internal System.Windows.Forms.Label label12;
        internal System.Windows.Forms.Label label13;
        internal System.Windows.Forms.Label label15;
        internal C1.Win.C1List.C1Combo combo_resvta_cajas;
        internal System.Windows.Forms.Label label16;
        internal C1.Win.C1List.C1Combo combo_resvta_sucursal;
    }
}
