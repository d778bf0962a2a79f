/*
 * Builds the sales-return form's controls, sets their formats and positions, and wires their
 * events to handlers.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class fact_trans_puntodev : Form
    {
        /// <summary>
        /// BeginInit and SuspendLayout run first so the controls apply their settings together at
        /// EndInit and ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_puntodev));
            loadcircle = new tormerix.sam_spinner();
            Label3 = new Label();
            Label1 = new Label();
            label_saldo = new Label();
            label_pago = new Label();
            Label10 = new Label();
            Label11 = new Label();
            Label12 = new Label();
            grid_pagos = new C1.Win.C1FlexGrid.C1FlexGrid();
            txt_pagos = new C1.Win.C1Input.C1NumericEdit();
            label_titulo = new C1.Win.C1Input.C1Label();
            txt_saldo = new C1.Win.C1Input.C1NumericEdit();
            C1Label8 = new C1.Win.C1Input.C1Label();
            grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            txt_total_nc = new C1.Win.C1Input.C1NumericEdit();
            txt_iva = new C1.Win.C1Input.C1NumericEdit();
            txt_subtotal = new C1.Win.C1Input.C1NumericEdit();
            C1Label2 = new C1.Win.C1Input.C1Label();
            txt_descuento = new C1.Win.C1Input.C1NumericEdit();
            txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            txt_cliente_num = new C1.Win.C1Input.C1NumericEdit();
            txt_hora = new C1.Win.C1Input.C1DateEdit();
            txt_fecha = new C1.Win.C1Input.C1DateEdit();
            txt_cliente_doc = new C1.Win.C1Input.C1TextBox();
            label13 = new Label();
            txt_cliente_direccion = new C1.Win.C1Input.C1TextBox();
            label14 = new Label();
            combo_cliente_tipodoc = new C1.Win.C1List.C1Combo();
            label_cliente_num = new Label();
            label16 = new Label();
            label17 = new Label();
            txt_cliente_fono = new C1.Win.C1Input.C1TextBox();
            label4 = new Label();
            txt_cliente_correo = new C1.Win.C1Input.C1TextBox();
            combo_cliente_ciudad = new C1.Win.C1List.C1Combo();
            label5 = new Label();
            combo_autorizacion = new C1.Win.C1List.C1Combo();
            txt_iva_paga = new C1.Win.C1Input.C1TextBox();
            label_cliente_crear = new C1.Win.C1Input.C1Label();
            pic_fechahora = new PictureBox();
            txt_iva_prc = new C1.Win.C1Input.C1NumericEdit();
            label2 = new Label();
            combo_grupo = new C1.Win.C1List.C1Combo();
            cmd_pago_del = new tormerix.sam_button();
            cmd_pago_addefe = new tormerix.sam_button();
            cmd_grabar = new tormerix.sam_button();
            cmd_cancelar = new tormerix.sam_button();
            cmd_salir = new tormerix.sam_button();
            txt_fact_estab = new C1.Win.C1Input.C1NumericEdit();
            txt_fact_ptoemi = new C1.Win.C1Input.C1NumericEdit();
            txt_fact_secuencial = new C1.Win.C1Input.C1NumericEdit();
            label6 = new Label();
            txt_fact_fecha = new C1.Win.C1Input.C1DateEdit();
            label7 = new Label();
            txt_prof_suc = new C1.Win.C1Input.C1NumericEdit();
            txt_prof_numero = new C1.Win.C1Input.C1NumericEdit();
            txt_prof_tipo = new C1.Win.C1Input.C1TextBox();
            cmd_buscarfactura = new tormerix.sam_button();
            label9 = new Label();
            combo_motivo = new C1.Win.C1List.C1Combo();
            label8 = new Label();
            txt_vendedor_nombre = new C1.Win.C1Input.C1TextBox();
            txt_vendedor = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)this.grid_pagos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_pagos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.label_titulo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_saldo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.C1Label8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.grid_detalle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_total_nc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_iva).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_subtotal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.C1Label2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_descuento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cliente_nombre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cliente_num).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_hora).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fecha).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cliente_doc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cliente_direccion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_cliente_tipodoc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cliente_fono).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cliente_correo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_cliente_ciudad).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_autorizacion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_iva_paga).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.label_cliente_crear).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pic_fechahora).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_iva_prc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_grupo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fact_estab).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fact_ptoemi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fact_secuencial).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fact_fecha).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_prof_suc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_prof_numero).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_prof_tipo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_motivo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_vendedor_nombre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_vendedor).BeginInit();
            SuspendLayout();
            // 
            // loadcircle
            // 
            loadcircle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            loadcircle.Location = new Point(924, 3);
            loadcircle.Margin = new Padding(2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new Size(55, 48);
            loadcircle.TabIndex = 485;
            loadcircle.TabStop = false;
            // 
            // Label3
            // 
            Label3.BorderStyle = BorderStyle.Fixed3D;
            Label3.Location = new Point(7, 32);
            Label3.Margin = new Padding(2);
            Label3.Name = "Label3";
            Label3.Size = new Size(85, 20);
            Label3.TabIndex = 469;
            Label3.Text = "Cliente doc.:";
            Label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            Label1.BorderStyle = BorderStyle.Fixed3D;
            Label1.Location = new Point(7, 8);
            Label1.Margin = new Padding(2);
            Label1.Name = "Label1";
            Label1.Size = new Size(85, 20);
            Label1.TabIndex = 467;
            Label1.Text = "Fecha:";
            Label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_saldo
            // 
            label_saldo.BorderStyle = BorderStyle.Fixed3D;
            label_saldo.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label_saldo.Location = new Point(735, 487);
            label_saldo.Margin = new Padding(2);
            label_saldo.Name = "label_saldo";
            label_saldo.Size = new Size(116, 23);
            label_saldo.TabIndex = 466;
            label_saldo.Text = "Saldo x cruzar:";
            label_saldo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_pago
            // 
            label_pago.BorderStyle = BorderStyle.Fixed3D;
            label_pago.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label_pago.Location = new Point(491, 487);
            label_pago.Margin = new Padding(2);
            label_pago.Name = "label_pago";
            label_pago.Size = new Size(129, 23);
            label_pago.TabIndex = 465;
            label_pago.Text = "Valor a devolver:";
            label_pago.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label10
            // 
            Label10.BorderStyle = BorderStyle.Fixed3D;
            Label10.Location = new Point(5, 361);
            Label10.Margin = new Padding(2);
            Label10.Name = "Label10";
            Label10.Size = new Size(64, 20);
            Label10.TabIndex = 461;
            Label10.Text = "Subtotal:";
            Label10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label11
            // 
            Label11.BorderStyle = BorderStyle.Fixed3D;
            Label11.Location = new Point(227, 361);
            Label11.Margin = new Padding(2);
            Label11.Name = "Label11";
            Label11.Size = new Size(66, 20);
            Label11.TabIndex = 462;
            Label11.Text = "Descuento:";
            Label11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label12
            // 
            Label12.BorderStyle = BorderStyle.Fixed3D;
            Label12.Location = new Point(435, 361);
            Label12.Margin = new Padding(2);
            Label12.Name = "Label12";
            Label12.Size = new Size(46, 20);
            Label12.TabIndex = 463;
            Label12.Text = "IVA:";
            Label12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // grid_pagos
            // 
            grid_pagos.AllowDragging = AllowDraggingEnum.None;
            grid_pagos.AllowSorting = AllowSortingEnum.None;
            grid_pagos.AutoClipboard = true;
            grid_pagos.AutoGenerateColumns = false;
            grid_pagos.BackColor = Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(255)))), ((int)(((byte)(223)))));
            grid_pagos.BackgroundImageLayout = ImageLayout.Center;
            grid_pagos.ColumnInfo = resources.GetString("grid_pagos.ColumnInfo");
            grid_pagos.FocusRect = FocusRectEnum.Heavy;
            grid_pagos.Font = new Font("Microsoft Sans Serif", 8F);
            grid_pagos.HighLight = HighLightEnum.Never;
            grid_pagos.KeyActionEnter = KeyActionEnum.MoveAcross;
            grid_pagos.Location = new Point(161, 393);
            grid_pagos.Margin = new Padding(2);
            grid_pagos.Name = "grid_pagos";
            grid_pagos.Rows.Count = 1;
            grid_pagos.Rows.DefaultSize = 19;
            grid_pagos.SelectionMode = SelectionModeEnum.Cell;
            grid_pagos.ShowButtons = ShowButtonsEnum.Always;
            grid_pagos.Size = new Size(818, 85);
            grid_pagos.StyleInfo = resources.GetString("grid_pagos.StyleInfo");
            grid_pagos.TabIndex = 34;
            grid_pagos.BeforeSelChange += grid_pagos_BeforeSelChange;
            grid_pagos.StartEdit += grid_pagos_StartEdit;
            grid_pagos.AfterEdit += grid_pagos_AfterEdit;
            grid_pagos.Click += grid_pagos_Click;
            grid_pagos.KeyDown += grid_pagos_KeyDown;


            // 
            // txt_pagos
            // 
            txt_pagos.AcceptsEscape = false;
            txt_pagos.AutoSize = false;
            txt_pagos.BackColor = Color.White;
            txt_pagos.CustomFormat = "0.00";
            txt_pagos.DisabledForeColor = Color.DimGray;
            txt_pagos.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_pagos.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_pagos.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_pagos.EditFormat.CustomFormat = "##,###,##0.00";
            txt_pagos.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_pagos.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_pagos.Enabled = false;
            txt_pagos.Font = new Font("Microsoft Sans Serif", 10F);
            txt_pagos.FormatType = FormatTypeEnum.CustomFormat;
            txt_pagos.ImagePadding = new Padding(0);
            txt_pagos.Location = new Point(624, 487);
            txt_pagos.Margin = new Padding(2);
            txt_pagos.Name = "txt_pagos";
            txt_pagos.NullText = "0";
            txt_pagos.Padding = new Padding(0, 0, 1, 0);
            txt_pagos.ReadOnly = true;
            txt_pagos.Size = new Size(96, 23);
            txt_pagos.TabIndex = 38;
            txt_pagos.TabStop = false;
            txt_pagos.Tag = null;
            txt_pagos.TextAlign = HorizontalAlignment.Right;
            txt_pagos.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_pagos.VerticalAlign = VerticalAlignEnum.Center;
            txt_pagos.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // label_titulo
            // 
            label_titulo.BorderStyle = BorderStyle.None;
            label_titulo.Font = new Font("Microsoft JhengHei", 13F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label_titulo.Location = new Point(296, 2);
            label_titulo.Margin = new Padding(2);
            label_titulo.Name = "label_titulo";
            label_titulo.Size = new Size(683, 25);
            label_titulo.TabIndex = 459;
            label_titulo.Tag = null;
            label_titulo.Text = ".: Devolución de ventas :.";
            label_titulo.TextAlign = ContentAlignment.MiddleRight;
            label_titulo.TextDetached = true;
            // 
            // txt_saldo
            // 
            txt_saldo.AcceptsEscape = false;
            txt_saldo.AutoSize = false;
            txt_saldo.BackColor = Color.White;
            txt_saldo.CustomFormat = "0.00";
            txt_saldo.DisabledForeColor = Color.DimGray;
            txt_saldo.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_saldo.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_saldo.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_saldo.EditFormat.CustomFormat = "##,###,##0.00";
            txt_saldo.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_saldo.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_saldo.Enabled = false;
            txt_saldo.Font = new Font("Microsoft Sans Serif", 10F);
            txt_saldo.FormatType = FormatTypeEnum.CustomFormat;
            txt_saldo.ImagePadding = new Padding(0);
            txt_saldo.Location = new Point(856, 488);
            txt_saldo.Margin = new Padding(2);
            txt_saldo.Name = "txt_saldo";
            txt_saldo.NullText = "0";
            txt_saldo.Padding = new Padding(0, 0, 1, 0);
            txt_saldo.ReadOnly = true;
            txt_saldo.Size = new Size(96, 23);
            txt_saldo.TabIndex = 39;
            txt_saldo.TabStop = false;
            txt_saldo.Tag = null;
            txt_saldo.TextAlign = HorizontalAlignment.Right;
            txt_saldo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_saldo.VerticalAlign = VerticalAlignEnum.Center;
            txt_saldo.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // C1Label8
            // 
            C1Label8.BorderStyle = BorderStyle.Fixed3D;
            C1Label8.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            C1Label8.Location = new Point(3, 393);
            C1Label8.Margin = new Padding(2);
            C1Label8.Name = "C1Label8";
            C1Label8.Size = new Size(134, 21);
            C1Label8.TabIndex = 456;
            C1Label8.Tag = null;
            C1Label8.Text = "* Forma de dev. *";
            C1Label8.TextAlign = ContentAlignment.MiddleLeft;
            C1Label8.TextDetached = true;
            // 
            // grid_detalle
            // 
            grid_detalle.AllowDragging = AllowDraggingEnum.None;
            grid_detalle.AllowSorting = AllowSortingEnum.None;
            grid_detalle.AutoClipboard = true;
            grid_detalle.AutoGenerateColumns = false;
            grid_detalle.BackgroundImageLayout = ImageLayout.Center;
            grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            grid_detalle.FocusRect = FocusRectEnum.Heavy;
            grid_detalle.Font = new Font("Microsoft Sans Serif", 8F);
            grid_detalle.HighLight = HighLightEnum.Never;
            grid_detalle.KeyActionEnter = KeyActionEnum.MoveAcross;
            grid_detalle.Location = new Point(5, 179);
            grid_detalle.Margin = new Padding(2);
            grid_detalle.Name = "grid_detalle";
            grid_detalle.Rows.Count = 1;
            grid_detalle.Rows.DefaultSize = 19;
            grid_detalle.SelectionMode = SelectionModeEnum.Cell;
            grid_detalle.ShowButtons = ShowButtonsEnum.Always;
            grid_detalle.Size = new Size(974, 178);
            grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            grid_detalle.TabIndex = 26;
            grid_detalle.BeforeSelChange += grid_detalle_BeforeSelChange;
            grid_detalle.AfterSelChange += grid_detalle_AfterSelChange;
            grid_detalle.StartEdit += grid_detalle_StartEdit;
            grid_detalle.AfterEdit += grid_detalle_AfterEdit;
            grid_detalle.SetupEditor += grid_detalle_SetupEditor;
            grid_detalle.Click += grid_detalle_Click;
            grid_detalle.KeyDown += grid_detalle_KeyDown;
            grid_detalle.Leave += grid_detalle_Leave;
            // 
            // txt_total_nc
            // 
            txt_total_nc.AcceptsEscape = false;
            txt_total_nc.AutoSize = false;
            txt_total_nc.BackColor = Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(254)))), ((int)(((byte)(214)))));
            txt_total_nc.CustomFormat = "0.00";
            txt_total_nc.DisabledForeColor = Color.Black;
            txt_total_nc.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_total_nc.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_total_nc.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_total_nc.EditFormat.CustomFormat = "##,###,##0.00";
            txt_total_nc.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_total_nc.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_total_nc.Enabled = false;
            txt_total_nc.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_total_nc.FormatType = FormatTypeEnum.CustomFormat;
            txt_total_nc.ImagePadding = new Padding(0);
            txt_total_nc.Location = new Point(820, 360);
            txt_total_nc.Margin = new Padding(2);
            txt_total_nc.Name = "txt_total_nc";
            txt_total_nc.NullText = "0";
            txt_total_nc.ReadOnly = true;
            txt_total_nc.Size = new Size(157, 26);
            txt_total_nc.TabIndex = 31;
            txt_total_nc.TabStop = false;
            txt_total_nc.Tag = null;
            txt_total_nc.TextAlign = HorizontalAlignment.Right;
            txt_total_nc.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_total_nc.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // txt_iva
            // 
            txt_iva.AcceptsEscape = false;
            txt_iva.AutoSize = false;
            txt_iva.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            txt_iva.CustomFormat = "0.00";
            txt_iva.DisabledForeColor = Color.Black;
            txt_iva.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_iva.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_iva.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_iva.EditFormat.CustomFormat = "##,###,##0.00";
            txt_iva.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_iva.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_iva.Enabled = false;
            txt_iva.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_iva.FormatType = FormatTypeEnum.CustomFormat;
            txt_iva.ImagePadding = new Padding(0);
            txt_iva.Location = new Point(557, 361);
            txt_iva.Margin = new Padding(2);
            txt_iva.Name = "txt_iva";
            txt_iva.NullText = "0";
            txt_iva.ReadOnly = true;
            txt_iva.Size = new Size(86, 20);
            txt_iva.TabIndex = 30;
            txt_iva.TabStop = false;
            txt_iva.Tag = null;
            txt_iva.TextAlign = HorizontalAlignment.Right;
            txt_iva.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_iva.VerticalAlign = VerticalAlignEnum.Center;
            txt_iva.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // txt_subtotal
            // 
            txt_subtotal.AcceptsEscape = false;
            txt_subtotal.AutoSize = false;
            txt_subtotal.BackColor = Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(254)))), ((int)(((byte)(214)))));
            txt_subtotal.CustomFormat = "0.00";
            txt_subtotal.DisabledForeColor = Color.Black;
            txt_subtotal.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_subtotal.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_subtotal.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_subtotal.EditFormat.CustomFormat = "##,###,##0.00";
            txt_subtotal.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_subtotal.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_subtotal.Enabled = false;
            txt_subtotal.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_subtotal.FormatType = FormatTypeEnum.CustomFormat;
            txt_subtotal.ImagePadding = new Padding(0);
            txt_subtotal.Location = new Point(72, 361);
            txt_subtotal.Margin = new Padding(2);
            txt_subtotal.Name = "txt_subtotal";
            txt_subtotal.NullText = "0";
            txt_subtotal.ReadOnly = true;
            txt_subtotal.Size = new Size(93, 20);
            txt_subtotal.TabIndex = 26;
            txt_subtotal.TabStop = false;
            txt_subtotal.Tag = null;
            txt_subtotal.TextAlign = HorizontalAlignment.Right;
            txt_subtotal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_subtotal.VerticalAlign = VerticalAlignEnum.Center;
            txt_subtotal.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // C1Label2
            // 
            C1Label2.BackColor = SystemColors.Control;
            C1Label2.BorderStyle = BorderStyle.Fixed3D;
            C1Label2.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            C1Label2.Location = new Point(704, 361);
            C1Label2.Margin = new Padding(2);
            C1Label2.Name = "C1Label2";
            C1Label2.Size = new Size(112, 25);
            C1Label2.TabIndex = 455;
            C1Label2.Tag = null;
            C1Label2.Text = "Total Factura";
            C1Label2.TextAlign = ContentAlignment.MiddleLeft;
            C1Label2.TextDetached = true;
            // 
            // txt_descuento
            // 
            txt_descuento.AcceptsEscape = false;
            txt_descuento.AutoSize = false;
            txt_descuento.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            txt_descuento.CustomFormat = "0.00";
            txt_descuento.DisabledForeColor = Color.Black;
            txt_descuento.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_descuento.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_descuento.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_descuento.EditFormat.CustomFormat = "##,###,##0.00";
            txt_descuento.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_descuento.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_descuento.Enabled = false;
            txt_descuento.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_descuento.FormatType = FormatTypeEnum.CustomFormat;
            txt_descuento.ImagePadding = new Padding(0);
            txt_descuento.Location = new Point(296, 361);
            txt_descuento.Margin = new Padding(2);
            txt_descuento.Name = "txt_descuento";
            txt_descuento.NullText = "0";
            txt_descuento.ReadOnly = true;
            txt_descuento.Size = new Size(90, 20);
            txt_descuento.TabIndex = 27;
            txt_descuento.TabStop = false;
            txt_descuento.Tag = null;
            txt_descuento.TextAlign = HorizontalAlignment.Right;
            txt_descuento.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_descuento.VerticalAlign = VerticalAlignEnum.Center;
            txt_descuento.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // txt_cliente_nombre
            // 
            txt_cliente_nombre.AcceptsEscape = false;
            txt_cliente_nombre.AutoSize = false;
            txt_cliente_nombre.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            txt_cliente_nombre.CharacterCasing = CharacterCasing.Upper;
            txt_cliente_nombre.DateTimeInput = false;
            txt_cliente_nombre.DisabledForeColor = Color.Black;
            txt_cliente_nombre.Enabled = false;
            txt_cliente_nombre.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_cliente_nombre.Location = new Point(454, 33);
            txt_cliente_nombre.Margin = new Padding(2);
            txt_cliente_nombre.MaxLength = 150;
            txt_cliente_nombre.Name = "txt_cliente_nombre";
            txt_cliente_nombre.NumericInput = false;
            txt_cliente_nombre.Size = new Size(522, 20);
            txt_cliente_nombre.TabIndex = 7;
            txt_cliente_nombre.Tag = null;
            txt_cliente_nombre.TextDetached = true;
            txt_cliente_nombre.VerticalAlign = VerticalAlignEnum.Center;
            txt_cliente_nombre.WordWrap = false;
            txt_cliente_nombre.KeyDown += EventoSimple_KeyDown;
            // 
            // txt_cliente_num
            // 
            txt_cliente_num.AcceptsEscape = false;
            txt_cliente_num.AutoSize = false;
            txt_cliente_num.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            txt_cliente_num.CustomFormat = "0";
            txt_cliente_num.DisabledForeColor = Color.Black;
            txt_cliente_num.DisplayFormat.CustomFormat = "0";
            txt_cliente_num.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_cliente_num.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_cliente_num.EditFormat.CustomFormat = "#########";
            txt_cliente_num.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_cliente_num.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_cliente_num.Enabled = false;
            txt_cliente_num.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_cliente_num.FormatType = FormatTypeEnum.CustomFormat;
            txt_cliente_num.ImagePadding = new Padding(0);
            txt_cliente_num.Location = new Point(915, 80);
            txt_cliente_num.Margin = new Padding(2);
            txt_cliente_num.MaxLength = 9;
            txt_cliente_num.Name = "txt_cliente_num";
            txt_cliente_num.NullText = "0";
            txt_cliente_num.Size = new Size(61, 20);
            txt_cliente_num.TabIndex = 12;
            txt_cliente_num.Tag = null;
            txt_cliente_num.TextAlign = HorizontalAlignment.Right;
            txt_cliente_num.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_cliente_num.VerticalAlign = VerticalAlignEnum.Center;
            txt_cliente_num.VisibleButtons = DropDownControlButtonFlags.None;
            txt_cliente_num.KeyDown += EventoSimple_KeyDown;
            // 
            // txt_hora
            // 
            txt_hora.AutoSize = false;
            txt_hora.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            txt_hora.Calendar.DayNameLength = 1;
            txt_hora.CustomFormat = "HH:mm";
            txt_hora.DisabledForeColor = Color.White;
            txt_hora.DisplayFormat.CustomFormat = "HH:mm:ss";
            txt_hora.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_hora.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_hora.EditFormat.CustomFormat = "HH:mm:ss";
            txt_hora.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_hora.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_hora.ExitOnLastChar = true;
            txt_hora.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_hora.FormatType = FormatTypeEnum.ShortTime;
            txt_hora.ImagePadding = new Padding(0);
            txt_hora.Location = new Point(189, 8);
            txt_hora.Margin = new Padding(2);
            txt_hora.MaskInfo.AutoTabWhenFilled = true;
            txt_hora.Name = "txt_hora";
            txt_hora.Size = new Size(55, 20);
            txt_hora.TabIndex = 4;
            txt_hora.Tag = null;
            txt_hora.VerticalAlign = VerticalAlignEnum.Center;
            txt_hora.VisibleButtons = DropDownControlButtonFlags.None;
            txt_hora.ValueChanged += txt_fechahora_ValueChanged;
            txt_hora.KeyDown += EventoSimple_KeyDown;
            // 
            // txt_fecha
            // 
            txt_fecha.AutoSize = false;
            txt_fecha.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            txt_fecha.Calendar.DayNameLength = 1;
            txt_fecha.DisabledForeColor = Color.White;
            txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_fecha.DisplayFormat.Inherit = FormatInfoInheritFlags.FormatType | FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_fecha.EditMask = "##/##/####";
            txt_fecha.ExitOnLastChar = true;
            txt_fecha.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_fecha.FormatType = FormatTypeEnum.ShortDate;
            txt_fecha.ImagePadding = new Padding(0);
            txt_fecha.Location = new Point(95, 8);
            txt_fecha.Margin = new Padding(2);
            txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            txt_fecha.Name = "txt_fecha";
            txt_fecha.Size = new Size(89, 20);
            txt_fecha.TabIndex = 3;
            txt_fecha.Tag = null;
            txt_fecha.VerticalAlign = VerticalAlignEnum.Center;
            txt_fecha.VisibleButtons = DropDownControlButtonFlags.DropDown;
            txt_fecha.ValueChanged += txt_fechahora_ValueChanged;
            txt_fecha.KeyDown += EventoSimple_KeyDown;
            txt_fecha.Validated += txt_fecha_Validated;
            // 
            // txt_cliente_doc
            // 
            txt_cliente_doc.AcceptsEscape = false;
            txt_cliente_doc.AutoSize = false;
            txt_cliente_doc.BackColor = Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(254)))), ((int)(((byte)(214)))));
            txt_cliente_doc.CharacterCasing = CharacterCasing.Upper;
            txt_cliente_doc.DateTimeInput = false;
            txt_cliente_doc.DisabledForeColor = Color.Black;
            txt_cliente_doc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_cliente_doc.Location = new Point(95, 32);
            txt_cliente_doc.Margin = new Padding(2);
            txt_cliente_doc.MaxLength = 13;
            txt_cliente_doc.Name = "txt_cliente_doc";
            txt_cliente_doc.NumericInput = false;
            txt_cliente_doc.Size = new Size(106, 20);
            txt_cliente_doc.TabIndex = 5;
            txt_cliente_doc.Tag = null;
            txt_cliente_doc.TextDetached = true;
            txt_cliente_doc.VerticalAlign = VerticalAlignEnum.Center;
            txt_cliente_doc.WordWrap = false;
            txt_cliente_doc.TextChanged += txt_cliente_doc_TextChanged;
            txt_cliente_doc.KeyDown += txt_cliente_doc_KeyDown;
            txt_cliente_doc.Validated += txt_cliente_doc_Validated;
            // 
            // label13
            // 
            label13.BorderStyle = BorderStyle.Fixed3D;
            label13.Location = new Point(7, 80);
            label13.Margin = new Padding(2);
            label13.Name = "label13";
            label13.Size = new Size(85, 20);
            label13.TabIndex = 490;
            label13.Text = "Dirección:";
            label13.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_cliente_direccion
            // 
            txt_cliente_direccion.AcceptsEscape = false;
            txt_cliente_direccion.AutoSize = false;
            txt_cliente_direccion.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            txt_cliente_direccion.CharacterCasing = CharacterCasing.Upper;
            txt_cliente_direccion.DateTimeInput = false;
            txt_cliente_direccion.DisabledForeColor = Color.Black;
            txt_cliente_direccion.Enabled = false;
            txt_cliente_direccion.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_cliente_direccion.Location = new Point(95, 80);
            txt_cliente_direccion.Margin = new Padding(2);
            txt_cliente_direccion.MaxLength = 120;
            txt_cliente_direccion.Name = "txt_cliente_direccion";
            txt_cliente_direccion.NumericInput = false;
            txt_cliente_direccion.Size = new Size(579, 20);
            txt_cliente_direccion.TabIndex = 11;
            txt_cliente_direccion.Tag = null;
            txt_cliente_direccion.TextDetached = true;
            txt_cliente_direccion.VerticalAlign = VerticalAlignEnum.Center;
            txt_cliente_direccion.WordWrap = false;
            txt_cliente_direccion.KeyDown += EventoSimple_KeyDown;
            // 
            // label14
            // 
            label14.BorderStyle = BorderStyle.Fixed3D;
            label14.Location = new Point(7, 56);
            label14.Margin = new Padding(2);
            label14.Name = "label14";
            label14.Size = new Size(85, 20);
            label14.TabIndex = 492;
            label14.Text = "Correo:";
            label14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // combo_cliente_tipodoc
            // 
            combo_cliente_tipodoc.AllowSort = false;
            combo_cliente_tipodoc.AutoCompletion = true;
            combo_cliente_tipodoc.AutoDropDown = true;
            combo_cliente_tipodoc.AutoSize = false;
            combo_cliente_tipodoc.Caption = "";
            combo_cliente_tipodoc.CaptionHeight = 0;
            combo_cliente_tipodoc.CharacterCasing = CharacterCasing.Upper;
            combo_cliente_tipodoc.ColumnCaptionHeight = 17;
            combo_cliente_tipodoc.ColumnFooterHeight = 17;
            combo_cliente_tipodoc.ColumnHeaders = false;
            combo_cliente_tipodoc.ContentHeight = 14;
            combo_cliente_tipodoc.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_cliente_tipodoc.DeadAreaBackColor = Color.Empty;
            combo_cliente_tipodoc.ExtendRightColumn = true;
            combo_cliente_tipodoc.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            combo_cliente_tipodoc.Images.Add(resources.GetObject("combo_cliente_tipodoc.Images") as Image);
            combo_cliente_tipodoc.ItemHeight = 15;
            combo_cliente_tipodoc.LimitToList = true;
            combo_cliente_tipodoc.Location = new Point(205, 32);
            combo_cliente_tipodoc.Margin = new Padding(2);
            combo_cliente_tipodoc.MatchEntryTimeout = (long)2000;
            combo_cliente_tipodoc.MaxDropDownItems = (short)10;
            combo_cliente_tipodoc.MaxLength = 32767;
            combo_cliente_tipodoc.MouseCursor = Cursors.Default;
            combo_cliente_tipodoc.Name = "combo_cliente_tipodoc";
            combo_cliente_tipodoc.RowSubDividerColor = Color.DarkGray;
            combo_cliente_tipodoc.Size = new Size(107, 20);
            combo_cliente_tipodoc.TabIndex = 6;
            combo_cliente_tipodoc.RowChange += combo_tipodoc_RowChange;
            combo_cliente_tipodoc.TextChanged += combo_cliente_tipodoc_TextChanged;
            combo_cliente_tipodoc.KeyDown += EventoSimple_KeyDown;
            combo_cliente_tipodoc.PropBag = resources.GetString("combo_cliente_tipodoc.PropBag");
            // 
            // label_cliente_num
            // 
            label_cliente_num.BorderStyle = BorderStyle.Fixed3D;
            label_cliente_num.Location = new Point(818, 80);
            label_cliente_num.Margin = new Padding(2);
            label_cliente_num.Name = "label_cliente_num";
            label_cliente_num.Size = new Size(93, 20);
            label_cliente_num.TabIndex = 495;
            label_cliente_num.Text = "# ID cliente.:";
            label_cliente_num.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            label16.BorderStyle = BorderStyle.Fixed3D;
            label16.Location = new Point(381, 33);
            label16.Margin = new Padding(2);
            label16.Name = "label16";
            label16.Size = new Size(68, 20);
            label16.TabIndex = 496;
            label16.Text = "Nombre:";
            label16.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            label17.BorderStyle = BorderStyle.Fixed3D;
            label17.Location = new Point(491, 56);
            label17.Margin = new Padding(2);
            label17.Name = "label17";
            label17.Size = new Size(47, 20);
            label17.TabIndex = 497;
            label17.Text = "Ciudad:";
            label17.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_cliente_fono
            // 
            txt_cliente_fono.AcceptsEscape = false;
            txt_cliente_fono.AutoSize = false;
            txt_cliente_fono.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            txt_cliente_fono.CharacterCasing = CharacterCasing.Upper;
            txt_cliente_fono.DateTimeInput = false;
            txt_cliente_fono.DisabledForeColor = Color.Black;
            txt_cliente_fono.Enabled = false;
            txt_cliente_fono.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_cliente_fono.Location = new Point(849, 56);
            txt_cliente_fono.Margin = new Padding(2);
            txt_cliente_fono.MaxLength = 20;
            txt_cliente_fono.Name = "txt_cliente_fono";
            txt_cliente_fono.NumericInput = false;
            txt_cliente_fono.Size = new Size(127, 20);
            txt_cliente_fono.TabIndex = 10;
            txt_cliente_fono.Tag = null;
            txt_cliente_fono.TextDetached = true;
            txt_cliente_fono.VerticalAlign = VerticalAlignEnum.Center;
            txt_cliente_fono.WordWrap = false;
            txt_cliente_fono.KeyDown += EventoSimple_KeyDown;
            // 
            // label4
            // 
            label4.BorderStyle = BorderStyle.Fixed3D;
            label4.Location = new Point(789, 56);
            label4.Margin = new Padding(2);
            label4.Name = "label4";
            label4.Size = new Size(57, 20);
            label4.TabIndex = 499;
            label4.Text = "Telefono:";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_cliente_correo
            // 
            txt_cliente_correo.AcceptsEscape = false;
            txt_cliente_correo.AutoSize = false;
            txt_cliente_correo.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            txt_cliente_correo.DateTimeInput = false;
            txt_cliente_correo.DisabledForeColor = Color.Black;
            txt_cliente_correo.Enabled = false;
            txt_cliente_correo.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_cliente_correo.Location = new Point(95, 56);
            txt_cliente_correo.Margin = new Padding(2);
            txt_cliente_correo.MaxLength = 80;
            txt_cliente_correo.Name = "txt_cliente_correo";
            txt_cliente_correo.NumericInput = false;
            txt_cliente_correo.Size = new Size(337, 20);
            txt_cliente_correo.TabIndex = 8;
            txt_cliente_correo.Tag = null;
            txt_cliente_correo.TextDetached = true;
            txt_cliente_correo.VerticalAlign = VerticalAlignEnum.Center;
            txt_cliente_correo.WordWrap = false;
            txt_cliente_correo.KeyDown += EventoSimple_KeyDown;
            // 
            // combo_cliente_ciudad
            // 
            combo_cliente_ciudad.AllowColMove = false;
            combo_cliente_ciudad.AllowSort = false;
            combo_cliente_ciudad.AutoCompletion = true;
            combo_cliente_ciudad.AutoDropDown = true;
            combo_cliente_ciudad.AutoSize = false;
            combo_cliente_ciudad.Caption = "";
            combo_cliente_ciudad.CaptionHeight = 17;
            combo_cliente_ciudad.CharacterCasing = CharacterCasing.Upper;
            combo_cliente_ciudad.ColumnCaptionHeight = 17;
            combo_cliente_ciudad.ColumnFooterHeight = 17;
            combo_cliente_ciudad.ColumnHeaders = false;
            combo_cliente_ciudad.ContentHeight = 14;
            combo_cliente_ciudad.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_cliente_ciudad.DeadAreaBackColor = Color.Empty;
            combo_cliente_ciudad.Enabled = false;
            combo_cliente_ciudad.ExtendRightColumn = true;
            combo_cliente_ciudad.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            combo_cliente_ciudad.Images.Add(resources.GetObject("combo_cliente_ciudad.Images") as Image);
            combo_cliente_ciudad.ItemHeight = 15;
            combo_cliente_ciudad.Location = new Point(543, 56);
            combo_cliente_ciudad.Margin = new Padding(2);
            combo_cliente_ciudad.MatchEntryTimeout = (long)2000;
            combo_cliente_ciudad.MaxDropDownItems = (short)10;
            combo_cliente_ciudad.MaxLength = 32767;
            combo_cliente_ciudad.MouseCursor = Cursors.Default;
            combo_cliente_ciudad.Name = "combo_cliente_ciudad";
            combo_cliente_ciudad.RowSubDividerColor = Color.DarkGray;
            combo_cliente_ciudad.Size = new Size(238, 20);
            combo_cliente_ciudad.SuperBack = true;
            combo_cliente_ciudad.TabIndex = 9;
            combo_cliente_ciudad.KeyDown += EventoSimple_KeyDown;
            combo_cliente_ciudad.PropBag = resources.GetString("combo_cliente_ciudad.PropBag");
            // 
            // label5
            // 
            label5.BorderStyle = BorderStyle.Fixed3D;
            label5.Location = new Point(639, 128);
            label5.Margin = new Padding(2);
            label5.Name = "label5";
            label5.Size = new Size(81, 20);
            label5.TabIndex = 501;
            label5.Text = "Tipo doc,:";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // combo_autorizacion
            // 
            combo_autorizacion.AllowColMove = false;
            combo_autorizacion.AllowSort = false;
            combo_autorizacion.AutoCompletion = true;
            combo_autorizacion.AutoDropDown = true;
            combo_autorizacion.AutoSize = false;
            combo_autorizacion.Caption = "";
            combo_autorizacion.CaptionHeight = 17;
            combo_autorizacion.CharacterCasing = CharacterCasing.Upper;
            combo_autorizacion.ColumnCaptionHeight = 17;
            combo_autorizacion.ColumnFooterHeight = 17;
            combo_autorizacion.ColumnHeaders = false;
            combo_autorizacion.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_autorizacion.DeadAreaBackColor = Color.Empty;
            combo_autorizacion.ExtendRightColumn = true;
            combo_autorizacion.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            combo_autorizacion.Images.Add(resources.GetObject("combo_autorizacion.Images") as Image);
            combo_autorizacion.LimitToList = true;
            combo_autorizacion.Location = new Point(724, 128);
            combo_autorizacion.Margin = new Padding(2);
            combo_autorizacion.MatchEntryTimeout = (long)2000;
            combo_autorizacion.MaxDropDownItems = (short)10;
            combo_autorizacion.MaxLength = 32767;
            combo_autorizacion.MouseCursor = Cursors.Default;
            combo_autorizacion.Name = "combo_autorizacion";
            combo_autorizacion.RowSubDividerColor = Color.DarkGray;
            combo_autorizacion.Size = new Size(231, 21);
            combo_autorizacion.SuperBack = true;
            combo_autorizacion.TabIndex = 17;
            combo_autorizacion.RowChange += combo_autorizacion_RowChange;
            combo_autorizacion.TextChanged += combo_autorizacion_TextChanged;
            combo_autorizacion.KeyDown += EventoSimple_KeyDown;
            combo_autorizacion.PropBag = resources.GetString("combo_autorizacion.PropBag");
            // 
            // txt_iva_paga
            // 
            txt_iva_paga.AcceptsEscape = false;
            txt_iva_paga.AutoSize = false;
            txt_iva_paga.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            txt_iva_paga.CharacterCasing = CharacterCasing.Upper;
            txt_iva_paga.DateTimeInput = false;
            txt_iva_paga.DisabledForeColor = Color.Black;
            txt_iva_paga.Enabled = false;
            txt_iva_paga.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_iva_paga.Location = new Point(485, 361);
            txt_iva_paga.Margin = new Padding(2);
            txt_iva_paga.MaxLength = 20;
            txt_iva_paga.Name = "txt_iva_paga";
            txt_iva_paga.NumericInput = false;
            txt_iva_paga.ReadOnly = true;
            txt_iva_paga.Size = new Size(31, 20);
            txt_iva_paga.TabIndex = 28;
            txt_iva_paga.Tag = null;
            txt_iva_paga.TextDetached = true;
            txt_iva_paga.VerticalAlign = VerticalAlignEnum.Center;
            txt_iva_paga.WordWrap = false;
            // 
            // label_cliente_crear
            // 
            label_cliente_crear.BorderStyle = BorderStyle.None;
            label_cliente_crear.Font = new Font("Times New Roman", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label_cliente_crear.ForeColor = Color.Blue;
            label_cliente_crear.Location = new Point(757, 80);
            label_cliente_crear.Margin = new Padding(2);
            label_cliente_crear.Name = "label_cliente_crear";
            label_cliente_crear.Size = new Size(217, 22);
            label_cliente_crear.TabIndex = 509;
            label_cliente_crear.Tag = null;
            label_cliente_crear.Text = "* Creando cliente *";
            label_cliente_crear.TextAlign = ContentAlignment.MiddleRight;
            label_cliente_crear.TextDetached = true;
            label_cliente_crear.Visible = false;
            // 
            // pic_fechahora
            // 
            pic_fechahora.Location = new Point(248, 10);
            pic_fechahora.Margin = new Padding(2);
            pic_fechahora.Name = "pic_fechahora";
            pic_fechahora.Size = new Size(16, 16);
            pic_fechahora.SizeMode = PictureBoxSizeMode.StretchImage;
            pic_fechahora.TabIndex = 486;
            pic_fechahora.TabStop = false;
            // 
            // txt_iva_prc
            // 
            txt_iva_prc.AcceptsEscape = false;
            txt_iva_prc.AutoSize = false;
            txt_iva_prc.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            txt_iva_prc.CustomFormat = "0.00";
            txt_iva_prc.DisabledForeColor = Color.Black;
            txt_iva_prc.DisplayFormat.CustomFormat = "##0\\%";
            txt_iva_prc.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_iva_prc.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_iva_prc.EditFormat.CustomFormat = "##0\\%";
            txt_iva_prc.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_iva_prc.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_iva_prc.Enabled = false;
            txt_iva_prc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_iva_prc.FormatType = FormatTypeEnum.CustomFormat;
            txt_iva_prc.ImagePadding = new Padding(0);
            txt_iva_prc.Location = new Point(522, 361);
            txt_iva_prc.Margin = new Padding(2);
            txt_iva_prc.Name = "txt_iva_prc";
            txt_iva_prc.NullText = "0";
            txt_iva_prc.ReadOnly = true;
            txt_iva_prc.Size = new Size(31, 20);
            txt_iva_prc.TabIndex = 29;
            txt_iva_prc.TabStop = false;
            txt_iva_prc.Tag = null;
            txt_iva_prc.TextAlign = HorizontalAlignment.Right;
            txt_iva_prc.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_iva_prc.VerticalAlign = VerticalAlignEnum.Center;
            txt_iva_prc.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // label2
            // 
            label2.BorderStyle = BorderStyle.Fixed3D;
            label2.Location = new Point(639, 103);
            label2.Margin = new Padding(2);
            label2.Name = "label2";
            label2.Size = new Size(81, 20);
            label2.TabIndex = 515;
            label2.Text = "Grupo venta:";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // combo_grupo
            // 
            combo_grupo.AllowColMove = false;
            combo_grupo.AllowSort = false;
            combo_grupo.AutoCompletion = true;
            combo_grupo.AutoDropDown = true;
            combo_grupo.AutoSize = false;
            combo_grupo.Caption = "";
            combo_grupo.CaptionHeight = 17;
            combo_grupo.CharacterCasing = CharacterCasing.Upper;
            combo_grupo.ColumnCaptionHeight = 17;
            combo_grupo.ColumnFooterHeight = 17;
            combo_grupo.ColumnHeaders = false;
            combo_grupo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_grupo.DeadAreaBackColor = Color.Empty;
            combo_grupo.EditorBackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            combo_grupo.Enabled = false;
            combo_grupo.ExtendRightColumn = true;
            combo_grupo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            combo_grupo.Images.Add(resources.GetObject("combo_grupo.Images") as Image);
            combo_grupo.LimitToList = true;
            combo_grupo.Location = new Point(724, 103);
            combo_grupo.Margin = new Padding(2);
            combo_grupo.MatchEntryTimeout = (long)2000;
            combo_grupo.MaxDropDownItems = (short)10;
            combo_grupo.MaxLength = 32767;
            combo_grupo.MouseCursor = Cursors.Default;
            combo_grupo.Name = "combo_grupo";
            combo_grupo.RowSubDividerColor = Color.DarkGray;
            combo_grupo.Size = new Size(231, 21);
            combo_grupo.SuperBack = true;
            combo_grupo.TabIndex = 15;
            combo_grupo.KeyDown += EventoSimple_KeyDown;
            combo_grupo.PropBag = resources.GetString("combo_grupo.PropBag");
            // 
            // cmd_pago_del
            // 
            cmd_pago_del.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_pago_del.FlatAppearance.BorderColor = Color.Teal;
            cmd_pago_del.FlatAppearance.BorderSize = 0;
            cmd_pago_del.FlatStyle = FlatStyle.Flat;
            cmd_pago_del.Font = new Font("Verdana", 8F);
            cmd_pago_del.Image = null;
            cmd_pago_del.ImageIcon = tormerix.SamIcon.cancel;
            cmd_pago_del.ImageIconSize = tormerix.SamIconSize.Icon24;
            cmd_pago_del.ImageOffsetX = 2;
            cmd_pago_del.Location = new Point(6, 451);
            cmd_pago_del.Name = "cmd_pago_del";
            cmd_pago_del.Size = new Size(151, 24);
            cmd_pago_del.TabIndex = 33;
            cmd_pago_del.TabStop = false;
            cmd_pago_del.Text = "[F3] Eliminar";
            cmd_pago_del.Click += cmd_pago_del_Click;
            // 
            // cmd_pago_addefe
            // 
            cmd_pago_addefe.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_pago_addefe.FlatAppearance.BorderColor = Color.Teal;
            cmd_pago_addefe.FlatAppearance.BorderSize = 0;
            cmd_pago_addefe.FlatStyle = FlatStyle.Flat;
            cmd_pago_addefe.Font = new Font("Verdana", 8F);
            cmd_pago_addefe.Image = null;
            cmd_pago_addefe.ImageIcon = tormerix.SamIcon.add;
            cmd_pago_addefe.ImageIconSize = tormerix.SamIconSize.Icon24;
            cmd_pago_addefe.ImageOffsetX = 2;
            cmd_pago_addefe.Location = new Point(5, 416);
            cmd_pago_addefe.Name = "cmd_pago_addefe";
            cmd_pago_addefe.Size = new Size(151, 24);
            cmd_pago_addefe.TabIndex = 32;
            cmd_pago_addefe.TabStop = false;
            cmd_pago_addefe.Text = "[F7] Agr. efectivo";
            cmd_pago_addefe.Click += cmd_pago_addefe_Click;
            // 
            // cmd_grabar
            // 
            cmd_grabar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_grabar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_grabar.FlatAppearance.BorderSize = 0;
            cmd_grabar.FlatStyle = FlatStyle.Flat;
            cmd_grabar.Image = null;
            cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            cmd_grabar.Location = new Point(5, 483);
            cmd_grabar.Name = "cmd_grabar";
            cmd_grabar.ShortCut = "F10";
            cmd_grabar.Size = new Size(94, 32);
            cmd_grabar.TabIndex = 35;
            cmd_grabar.TabStop = false;
            cmd_grabar.Text = "Grabar";
            cmd_grabar.Click += cmd_grabar_Click;
            // 
            // cmd_cancelar
            // 
            cmd_cancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_cancelar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_cancelar.FlatAppearance.BorderSize = 0;
            cmd_cancelar.FlatStyle = FlatStyle.Flat;
            cmd_cancelar.Image = null;
            cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            cmd_cancelar.Location = new Point(102, 483);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.ShortCut = "F11";
            cmd_cancelar.Size = new Size(94, 32);
            cmd_cancelar.TabIndex = 36;
            cmd_cancelar.TabStop = false;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.Click += cmd_cancelar_Click;
            // 
            // cmd_salir
            // 
            cmd_salir.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_salir.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_salir.FlatAppearance.BorderSize = 0;
            cmd_salir.FlatStyle = FlatStyle.Flat;
            cmd_salir.Image = null;
            cmd_salir.ImageIcon = tormerix.SamIcon.none;
            cmd_salir.Location = new Point(199, 483);
            cmd_salir.Name = "cmd_salir";
            cmd_salir.ShortCut = "Esc";
            cmd_salir.Size = new Size(90, 32);
            cmd_salir.TabIndex = 37;
            cmd_salir.TabStop = false;
            cmd_salir.Text = "Salir";
            cmd_salir.Click += cmd_salir_Click;
            // 
            // txt_fact_estab
            // 
            txt_fact_estab.AcceptsEscape = false;
            txt_fact_estab.AutoSize = false;
            txt_fact_estab.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            txt_fact_estab.CustomFormat = "0.00";
            txt_fact_estab.DisabledForeColor = SystemColors.WindowText;
            txt_fact_estab.DisplayFormat.CustomFormat = "000;000; ";
            txt_fact_estab.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_fact_estab.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_fact_estab.EditFormat.CustomFormat = "000";
            txt_fact_estab.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_fact_estab.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_fact_estab.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_fact_estab.FormatType = FormatTypeEnum.CustomFormat;
            txt_fact_estab.ImagePadding = new Padding(0);
            txt_fact_estab.Location = new Point(724, 154);
            txt_fact_estab.Margin = new Padding(2);
            txt_fact_estab.MaxLength = 3;
            txt_fact_estab.Name = "txt_fact_estab";
            txt_fact_estab.NullText = "0";
            txt_fact_estab.Size = new Size(25, 20);
            txt_fact_estab.TabIndex = 22;
            txt_fact_estab.Tag = null;
            txt_fact_estab.TextAlign = HorizontalAlignment.Right;
            txt_fact_estab.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_fact_estab.VerticalAlign = VerticalAlignEnum.Center;
            txt_fact_estab.VisibleButtons = DropDownControlButtonFlags.None;
            txt_fact_estab.KeyDown += EventoSimple_KeyDown;
            // 
            // txt_fact_ptoemi
            // 
            txt_fact_ptoemi.AcceptsEscape = false;
            txt_fact_ptoemi.AutoSize = false;
            txt_fact_ptoemi.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            txt_fact_ptoemi.CustomFormat = "0.00";
            txt_fact_ptoemi.DisabledForeColor = SystemColors.WindowText;
            txt_fact_ptoemi.DisplayFormat.CustomFormat = "000;000; ";
            txt_fact_ptoemi.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_fact_ptoemi.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_fact_ptoemi.EditFormat.CustomFormat = "000";
            txt_fact_ptoemi.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_fact_ptoemi.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_fact_ptoemi.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_fact_ptoemi.FormatType = FormatTypeEnum.CustomFormat;
            txt_fact_ptoemi.ImagePadding = new Padding(0);
            txt_fact_ptoemi.Location = new Point(753, 154);
            txt_fact_ptoemi.Margin = new Padding(2);
            txt_fact_ptoemi.MaxLength = 3;
            txt_fact_ptoemi.Name = "txt_fact_ptoemi";
            txt_fact_ptoemi.NullText = "0";
            txt_fact_ptoemi.Size = new Size(25, 20);
            txt_fact_ptoemi.TabIndex = 23;
            txt_fact_ptoemi.Tag = null;
            txt_fact_ptoemi.TextAlign = HorizontalAlignment.Right;
            txt_fact_ptoemi.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_fact_ptoemi.VerticalAlign = VerticalAlignEnum.Center;
            txt_fact_ptoemi.VisibleButtons = DropDownControlButtonFlags.None;
            txt_fact_ptoemi.KeyDown += EventoSimple_KeyDown;
            // 
            // txt_fact_secuencial
            // 
            txt_fact_secuencial.AcceptsEscape = false;
            txt_fact_secuencial.AutoSize = false;
            txt_fact_secuencial.BackColor = Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(254)))), ((int)(((byte)(214)))));
            txt_fact_secuencial.CustomFormat = "0";
            txt_fact_secuencial.DisabledForeColor = SystemColors.WindowText;
            txt_fact_secuencial.DisplayFormat.CustomFormat = "000000000;000000000; ";
            txt_fact_secuencial.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_fact_secuencial.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_fact_secuencial.EditFormat.CustomFormat = "#########";
            txt_fact_secuencial.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_fact_secuencial.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_fact_secuencial.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_fact_secuencial.FormatType = FormatTypeEnum.CustomFormat;
            txt_fact_secuencial.ImagePadding = new Padding(0);
            txt_fact_secuencial.Location = new Point(782, 154);
            txt_fact_secuencial.Margin = new Padding(2);
            txt_fact_secuencial.MaxLength = 9;
            txt_fact_secuencial.Name = "txt_fact_secuencial";
            txt_fact_secuencial.NullText = "0";
            txt_fact_secuencial.Size = new Size(78, 20);
            txt_fact_secuencial.TabIndex = 24;
            txt_fact_secuencial.Tag = null;
            txt_fact_secuencial.TextAlign = HorizontalAlignment.Right;
            txt_fact_secuencial.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_fact_secuencial.VerticalAlign = VerticalAlignEnum.Center;
            txt_fact_secuencial.VisibleButtons = DropDownControlButtonFlags.None;
            txt_fact_secuencial.KeyDown += EventoSimple_KeyDown;
            // 
            // label6
            // 
            label6.BorderStyle = BorderStyle.Fixed3D;
            label6.Location = new Point(6, 154);
            label6.Margin = new Padding(2);
            label6.Name = "label6";
            label6.Size = new Size(86, 20);
            label6.TabIndex = 524;
            label6.Text = "# Factura Sam:";
            label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_fact_fecha
            // 
            txt_fact_fecha.AutoSize = false;
            txt_fact_fecha.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            txt_fact_fecha.Calendar.DayNameLength = 1;
            txt_fact_fecha.DisabledForeColor = Color.Black;
            txt_fact_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_fact_fecha.DisplayFormat.Inherit = FormatInfoInheritFlags.FormatType | FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_fact_fecha.EditMask = "##/##/####";
            txt_fact_fecha.ExitOnLastChar = true;
            txt_fact_fecha.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_fact_fecha.FormatType = FormatTypeEnum.ShortDate;
            txt_fact_fecha.ImagePadding = new Padding(0);
            txt_fact_fecha.Location = new Point(865, 154);
            txt_fact_fecha.Margin = new Padding(2);
            txt_fact_fecha.MaskInfo.AutoTabWhenFilled = true;
            txt_fact_fecha.Name = "txt_fact_fecha";
            txt_fact_fecha.Size = new Size(90, 20);
            txt_fact_fecha.TabIndex = 25;
            txt_fact_fecha.Tag = null;
            txt_fact_fecha.VerticalAlign = VerticalAlignEnum.Center;
            txt_fact_fecha.VisibleButtons = DropDownControlButtonFlags.DropDown;
            txt_fact_fecha.KeyDown += EventoSimple_KeyDown;
            // 
            // label7
            // 
            label7.BorderStyle = BorderStyle.Fixed3D;
            label7.Location = new Point(639, 154);
            label7.Margin = new Padding(2);
            label7.Name = "label7";
            label7.Size = new Size(81, 20);
            label7.TabIndex = 523;
            label7.Text = "Factura #doc.:";
            label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_prof_suc
            // 
            txt_prof_suc.AcceptsEscape = false;
            txt_prof_suc.AutoSize = false;
            txt_prof_suc.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            txt_prof_suc.CustomFormat = "0.00";
            txt_prof_suc.DisabledForeColor = SystemColors.WindowText;
            txt_prof_suc.DisplayFormat.CustomFormat = "00;00; ";
            txt_prof_suc.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_prof_suc.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_prof_suc.EditFormat.CustomFormat = "000";
            txt_prof_suc.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_prof_suc.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_prof_suc.Enabled = false;
            txt_prof_suc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_prof_suc.FormatType = FormatTypeEnum.CustomFormat;
            txt_prof_suc.ImagePadding = new Padding(0);
            txt_prof_suc.Location = new Point(128, 154);
            txt_prof_suc.Margin = new Padding(2);
            txt_prof_suc.MaxLength = 3;
            txt_prof_suc.Name = "txt_prof_suc";
            txt_prof_suc.NullText = "0";
            txt_prof_suc.ReadOnly = true;
            txt_prof_suc.Size = new Size(27, 20);
            txt_prof_suc.TabIndex = 19;
            txt_prof_suc.TabStop = false;
            txt_prof_suc.Tag = null;
            txt_prof_suc.TextAlign = HorizontalAlignment.Right;
            txt_prof_suc.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_prof_suc.VerticalAlign = VerticalAlignEnum.Center;
            txt_prof_suc.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // txt_prof_numero
            // 
            txt_prof_numero.AcceptsEscape = false;
            txt_prof_numero.AutoSize = false;
            txt_prof_numero.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            txt_prof_numero.CustomFormat = "0";
            txt_prof_numero.DisabledForeColor = SystemColors.WindowText;
            txt_prof_numero.DisplayFormat.CustomFormat = "########0";
            txt_prof_numero.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_prof_numero.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_prof_numero.EditFormat.CustomFormat = "000000000";
            txt_prof_numero.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_prof_numero.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_prof_numero.Enabled = false;
            txt_prof_numero.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_prof_numero.FormatType = FormatTypeEnum.CustomFormat;
            txt_prof_numero.ImagePadding = new Padding(0);
            txt_prof_numero.Location = new Point(159, 154);
            txt_prof_numero.Margin = new Padding(2);
            txt_prof_numero.MaxLength = 9;
            txt_prof_numero.Name = "txt_prof_numero";
            txt_prof_numero.NullText = "0";
            txt_prof_numero.ReadOnly = true;
            txt_prof_numero.Size = new Size(70, 20);
            txt_prof_numero.TabIndex = 20;
            txt_prof_numero.TabStop = false;
            txt_prof_numero.Tag = null;
            txt_prof_numero.TextAlign = HorizontalAlignment.Right;
            txt_prof_numero.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_prof_numero.VerticalAlign = VerticalAlignEnum.Center;
            txt_prof_numero.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // txt_prof_tipo
            // 
            txt_prof_tipo.AcceptsEscape = false;
            txt_prof_tipo.AutoSize = false;
            txt_prof_tipo.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            txt_prof_tipo.CharacterCasing = CharacterCasing.Upper;
            txt_prof_tipo.DateTimeInput = false;
            txt_prof_tipo.DisabledForeColor = SystemColors.WindowText;
            txt_prof_tipo.Enabled = false;
            txt_prof_tipo.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_prof_tipo.Location = new Point(95, 154);
            txt_prof_tipo.Margin = new Padding(2);
            txt_prof_tipo.MaxLength = 80;
            txt_prof_tipo.Name = "txt_prof_tipo";
            txt_prof_tipo.NumericInput = false;
            txt_prof_tipo.ReadOnly = true;
            txt_prof_tipo.Size = new Size(29, 20);
            txt_prof_tipo.TabIndex = 18;
            txt_prof_tipo.TabStop = false;
            txt_prof_tipo.Tag = null;
            txt_prof_tipo.TextDetached = true;
            txt_prof_tipo.VerticalAlign = VerticalAlignEnum.Center;
            txt_prof_tipo.WordWrap = false;
            // 
            // cmd_buscarfactura
            // 
            cmd_buscarfactura.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_buscarfactura.FlatAppearance.BorderColor = Color.Teal;
            cmd_buscarfactura.FlatAppearance.BorderSize = 0;
            cmd_buscarfactura.FlatStyle = FlatStyle.Flat;
            cmd_buscarfactura.Font = new Font("Verdana", 8F);
            cmd_buscarfactura.Image = null;
            cmd_buscarfactura.ImageIcon = tormerix.SamIcon.search;
            cmd_buscarfactura.ImageIconSize = tormerix.SamIconSize.Icon24;
            cmd_buscarfactura.ImageOffsetX = 2;
            cmd_buscarfactura.Location = new Point(233, 153);
            cmd_buscarfactura.Name = "cmd_buscarfactura";
            cmd_buscarfactura.Size = new Size(151, 22);
            cmd_buscarfactura.TabIndex = 21;
            cmd_buscarfactura.TabStop = false;
            cmd_buscarfactura.Text = "[F8] Buscar factura";
            cmd_buscarfactura.Click += cmd_buscarfactura_Click;
            // 
            // label9
            // 
            label9.BorderStyle = BorderStyle.Fixed3D;
            label9.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label9.Location = new Point(7, 128);
            label9.Margin = new Padding(2);
            label9.Name = "label9";
            label9.Size = new Size(85, 20);
            label9.TabIndex = 527;
            label9.Text = "Motivo:";
            label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // combo_motivo
            // 
            combo_motivo.AllowColMove = false;
            combo_motivo.AllowSort = false;
            combo_motivo.AutoCompletion = true;
            combo_motivo.AutoDropDown = true;
            combo_motivo.AutoSize = false;
            combo_motivo.Caption = "";
            combo_motivo.CaptionHeight = 17;
            combo_motivo.CharacterCasing = CharacterCasing.Upper;
            combo_motivo.ColumnCaptionHeight = 17;
            combo_motivo.ColumnFooterHeight = 17;
            combo_motivo.ColumnHeaders = false;
            combo_motivo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_motivo.DeadAreaBackColor = Color.Empty;
            combo_motivo.EditorBackColor = Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(254)))), ((int)(((byte)(214)))));
            combo_motivo.ExtendRightColumn = true;
            combo_motivo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            combo_motivo.Images.Add(resources.GetObject("combo_motivo.Images") as Image);
            combo_motivo.LimitToList = true;
            combo_motivo.Location = new Point(95, 128);
            combo_motivo.Margin = new Padding(2);
            combo_motivo.MatchEntryTimeout = (long)2000;
            combo_motivo.MaxDropDownItems = (short)10;
            combo_motivo.MaxLength = 32767;
            combo_motivo.MouseCursor = Cursors.Default;
            combo_motivo.Name = "combo_motivo";
            combo_motivo.RowSubDividerColor = Color.DarkGray;
            combo_motivo.Size = new Size(217, 21);
            combo_motivo.SuperBack = true;
            combo_motivo.TabIndex = 16;
            combo_motivo.KeyDown += EventoSimple_KeyDown;
            combo_motivo.PropBag = resources.GetString("combo_motivo.PropBag");
            // 
            // label8
            // 
            label8.BorderStyle = BorderStyle.Fixed3D;
            label8.Location = new Point(7, 104);
            label8.Margin = new Padding(2);
            label8.Name = "label8";
            label8.Size = new Size(85, 20);
            label8.TabIndex = 530;
            label8.Text = "Vendedor:";
            label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_vendedor_nombre
            // 
            txt_vendedor_nombre.AcceptsEscape = false;
            txt_vendedor_nombre.AutoSize = false;
            txt_vendedor_nombre.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            txt_vendedor_nombre.CharacterCasing = CharacterCasing.Upper;
            txt_vendedor_nombre.DateTimeInput = false;
            txt_vendedor_nombre.DisabledForeColor = Color.Black;
            txt_vendedor_nombre.Enabled = false;
            txt_vendedor_nombre.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_vendedor_nombre.Location = new Point(162, 104);
            txt_vendedor_nombre.Margin = new Padding(2);
            txt_vendedor_nombre.MaxLength = 240;
            txt_vendedor_nombre.Name = "txt_vendedor_nombre";
            txt_vendedor_nombre.NumericInput = false;
            txt_vendedor_nombre.ReadOnly = true;
            txt_vendedor_nombre.Size = new Size(338, 20);
            txt_vendedor_nombre.TabIndex = 14;
            txt_vendedor_nombre.TabStop = false;
            txt_vendedor_nombre.Tag = null;
            txt_vendedor_nombre.TextDetached = true;
            txt_vendedor_nombre.VerticalAlign = VerticalAlignEnum.Center;
            txt_vendedor_nombre.WordWrap = false;
            // 
            // txt_vendedor
            // 
            txt_vendedor.AcceptsEscape = false;
            txt_vendedor.AutoSize = false;
            txt_vendedor.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            txt_vendedor.CustomFormat = "0";
            txt_vendedor.DisabledForeColor = Color.Black;
            txt_vendedor.DisplayFormat.CustomFormat = "0";
            txt_vendedor.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_vendedor.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_vendedor.EditFormat.CustomFormat = "#########";
            txt_vendedor.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_vendedor.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_vendedor.Enabled = false;
            txt_vendedor.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txt_vendedor.FormatType = FormatTypeEnum.CustomFormat;
            txt_vendedor.ImagePadding = new Padding(0);
            txt_vendedor.Location = new Point(95, 104);
            txt_vendedor.Margin = new Padding(2);
            txt_vendedor.MaxLength = 9;
            txt_vendedor.Name = "txt_vendedor";
            txt_vendedor.NullText = "0";
            txt_vendedor.Size = new Size(61, 20);
            txt_vendedor.TabIndex = 13;
            txt_vendedor.Tag = null;
            txt_vendedor.TextAlign = HorizontalAlignment.Right;
            txt_vendedor.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_vendedor.VerticalAlign = VerticalAlignEnum.Center;
            txt_vendedor.VisibleButtons = DropDownControlButtonFlags.None;
            txt_vendedor.KeyDown += txt_vendedor_KeyDown;
            txt_vendedor.Validated += txt_vendedor_Validated;
            // 
            // fact_trans_puntodev
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 521);
            this.Controls.Add((System.Windows.Forms.Control)label8);
            this.Controls.Add((System.Windows.Forms.Control)txt_vendedor_nombre);
            this.Controls.Add((System.Windows.Forms.Control)txt_vendedor);
            this.Controls.Add((System.Windows.Forms.Control)label9);
            this.Controls.Add((System.Windows.Forms.Control)combo_motivo);
            this.Controls.Add((System.Windows.Forms.Control)cmd_buscarfactura);
            this.Controls.Add((System.Windows.Forms.Control)txt_fact_estab);
            this.Controls.Add((System.Windows.Forms.Control)txt_fact_ptoemi);
            this.Controls.Add((System.Windows.Forms.Control)txt_fact_secuencial);
            this.Controls.Add((System.Windows.Forms.Control)label6);
            this.Controls.Add((System.Windows.Forms.Control)txt_fact_fecha);
            this.Controls.Add((System.Windows.Forms.Control)label7);
            this.Controls.Add((System.Windows.Forms.Control)txt_prof_suc);
            this.Controls.Add((System.Windows.Forms.Control)txt_prof_numero);
            this.Controls.Add((System.Windows.Forms.Control)txt_prof_tipo);
            this.Controls.Add((System.Windows.Forms.Control)label2);
            this.Controls.Add((System.Windows.Forms.Control)combo_grupo);
            this.Controls.Add((System.Windows.Forms.Control)txt_iva_prc);
            this.Controls.Add((System.Windows.Forms.Control)loadcircle);
            this.Controls.Add((System.Windows.Forms.Control)cmd_pago_del);
            this.Controls.Add((System.Windows.Forms.Control)cmd_pago_addefe);
            this.Controls.Add((System.Windows.Forms.Control)txt_iva_paga);
            this.Controls.Add((System.Windows.Forms.Control)label5);
            this.Controls.Add((System.Windows.Forms.Control)combo_autorizacion);
            this.Controls.Add((System.Windows.Forms.Control)combo_cliente_ciudad);
            this.Controls.Add((System.Windows.Forms.Control)txt_cliente_correo);
            this.Controls.Add((System.Windows.Forms.Control)txt_cliente_fono);
            this.Controls.Add((System.Windows.Forms.Control)label4);
            this.Controls.Add((System.Windows.Forms.Control)label17);
            this.Controls.Add((System.Windows.Forms.Control)label16);
            this.Controls.Add((System.Windows.Forms.Control)label_cliente_num);
            this.Controls.Add((System.Windows.Forms.Control)combo_cliente_tipodoc);
            this.Controls.Add((System.Windows.Forms.Control)label14);
            this.Controls.Add((System.Windows.Forms.Control)txt_cliente_direccion);
            this.Controls.Add((System.Windows.Forms.Control)label13);
            this.Controls.Add((System.Windows.Forms.Control)cmd_grabar);
            this.Controls.Add((System.Windows.Forms.Control)cmd_cancelar);
            this.Controls.Add((System.Windows.Forms.Control)cmd_salir);
            this.Controls.Add((System.Windows.Forms.Control)pic_fechahora);
            this.Controls.Add((System.Windows.Forms.Control)Label3);
            this.Controls.Add((System.Windows.Forms.Control)Label1);
            this.Controls.Add((System.Windows.Forms.Control)label_saldo);
            this.Controls.Add((System.Windows.Forms.Control)label_pago);
            this.Controls.Add((System.Windows.Forms.Control)Label10);
            this.Controls.Add((System.Windows.Forms.Control)Label11);
            this.Controls.Add((System.Windows.Forms.Control)Label12);
            this.Controls.Add((System.Windows.Forms.Control)grid_pagos);
            this.Controls.Add((System.Windows.Forms.Control)txt_pagos);
            this.Controls.Add((System.Windows.Forms.Control)label_titulo);
            this.Controls.Add((System.Windows.Forms.Control)txt_saldo);
            this.Controls.Add((System.Windows.Forms.Control)C1Label8);
            this.Controls.Add((System.Windows.Forms.Control)grid_detalle);
            this.Controls.Add((System.Windows.Forms.Control)txt_total_nc);
            this.Controls.Add((System.Windows.Forms.Control)txt_iva);
            this.Controls.Add((System.Windows.Forms.Control)txt_subtotal);
            this.Controls.Add((System.Windows.Forms.Control)C1Label2);
            this.Controls.Add((System.Windows.Forms.Control)txt_descuento);
            this.Controls.Add((System.Windows.Forms.Control)txt_cliente_nombre);
            this.Controls.Add((System.Windows.Forms.Control)txt_cliente_num);
            this.Controls.Add((System.Windows.Forms.Control)txt_hora);
            this.Controls.Add((System.Windows.Forms.Control)txt_fecha);
            this.Controls.Add((System.Windows.Forms.Control)txt_cliente_doc);
            this.Controls.Add((System.Windows.Forms.Control)label_cliente_crear);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "fact_trans_puntodev";
            Text = "Devolución de venta";
            FormClosed += fact_trans_facturacion_FormClosed;
            Load += fact_trans_facturacion_Load;
            Shown += fact_trans_facturacion_Shown;
            KeyDown += fact_trans_facturacion_KeyDown;
            ((System.ComponentModel.ISupportInitialize)this.grid_pagos).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_pagos).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.label_titulo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_saldo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.C1Label8).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grid_detalle).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_total_nc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_iva).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_subtotal).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.C1Label2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_descuento).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cliente_nombre).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cliente_num).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_hora).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fecha).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cliente_doc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cliente_direccion).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_cliente_tipodoc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cliente_fono).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cliente_correo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_cliente_ciudad).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_autorizacion).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_iva_paga).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.label_cliente_crear).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pic_fechahora).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_iva_prc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_grupo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fact_estab).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fact_ptoemi).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fact_secuencial).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fact_fecha).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_prof_suc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_prof_numero).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_prof_tipo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_motivo).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_vendedor_nombre).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_vendedor).EndInit();
            ResumeLayout(false);
        }
    }
}
