using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tormerix;
using brilevia;
using sam3_resources;
using Newtonsoft.Json;
using C1.Win.C1FlexGrid;
using System.Globalization;

namespace sam3_api
{
    public partial class cxc_trans_cobros_data : Form
    {
        /// <summary>
        /// Designer layout; numeric fields show NullText "0" when empty, and F8/Ctrl+G/Esc are
        /// handled by form KeyPreview.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_trans_cobros_data));
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.loadcircle = new tormerix.sam_spinner();
            this.label_estado = new C1.Win.C1Input.C1Label();
            this.txt_tipotrans = new C1.Win.C1Input.C1TextBox();
            this.txt_fact_iva = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fact_subtotal = new C1.Win.C1Input.C1NumericEdit();
            this.label_factura_subt = new System.Windows.Forms.Label();
            this.txt_fact_auth = new C1.Win.C1Input.C1TextBox();
            this.label_factura_auth = new System.Windows.Forms.Label();
            this.txt_fact_secuencial = new C1.Win.C1Input.C1NumericEdit();
            this.label_factura = new System.Windows.Forms.Label();
            this.txt_fact_estab = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fact_punto = new C1.Win.C1Input.C1NumericEdit();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_ret_emision = new C1.Win.C1Input.C1DateEdit();
            this.txt_ret_auth = new C1.Win.C1Input.C1TextBox();
            this.label_mod_auth = new System.Windows.Forms.Label();
            this.txt_ret_secuencial = new C1.Win.C1Input.C1NumericEdit();
            this.label_mod_doc = new System.Windows.Forms.Label();
            this.txt_ret_estab = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ret_punto = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_cargarxml = new System.Windows.Forms.Button();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.txt_concepto = new C1.Win.C1Input.C1TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.label_saldo = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_totalabonos = new C1.Win.C1Input.C1NumericEdit();
            this.Label2 = new System.Windows.Forms.Label();
            this.txt_totalsaldoanticipo = new C1.Win.C1Input.C1NumericEdit();
            this.grid_pagos = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_totaldocumentos = new C1.Win.C1Input.C1NumericEdit();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_hora = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_caja_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_caja = new C1.Win.C1Input.C1TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_estado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipotrans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_iva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_subtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_auth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_secuencial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_estab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_punto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret_emision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret_auth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret_secuencial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret_estab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret_punto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalabonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalsaldoanticipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totaldocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_cliente.EditFormat.CustomFormat = "#######";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(93, 55);
            this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.Size = new System.Drawing.Size(61, 20);
            this.txt_cliente.TabIndex = 7;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_KeyDown);
            this.txt_cliente.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cliente_Validating);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.BackColor = System.Drawing.SystemColors.Control;
            this.loadcircle.Location = new System.Drawing.Point(820, 2);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(55, 52);
            this.loadcircle.SpinStarPadding = 4;
            this.loadcircle.TabIndex = 420;
            this.loadcircle.Visible = true;
            // 
            // label_estado
            // 
            this.label_estado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label_estado.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_estado.Location = new System.Drawing.Point(689, 31);
            this.label_estado.Margin = new System.Windows.Forms.Padding(1);
            this.label_estado.Name = "label_estado";
            this.label_estado.Size = new System.Drawing.Size(188, 19);
            this.label_estado.TabIndex = 429;
            this.label_estado.Tag = null;
            this.label_estado.Text = "* Nuevo comprobante *";
            this.label_estado.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label_estado.TextDetached = true;
            // 
            // txt_tipotrans
            // 
            this.txt_tipotrans.AcceptsEscape = false;
            this.txt_tipotrans.AutoSize = false;
            this.txt_tipotrans.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_tipotrans.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tipotrans.DateTimeInput = false;
            this.txt_tipotrans.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_tipotrans.Enabled = false;
            this.txt_tipotrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tipotrans.Location = new System.Drawing.Point(354, 7);
            this.txt_tipotrans.Margin = new System.Windows.Forms.Padding(1);
            this.txt_tipotrans.MaxLength = 240;
            this.txt_tipotrans.Name = "txt_tipotrans";
            this.txt_tipotrans.NumericInput = false;
            this.txt_tipotrans.ReadOnly = true;
            this.txt_tipotrans.Size = new System.Drawing.Size(32, 20);
            this.txt_tipotrans.TabIndex = 1;
            this.txt_tipotrans.TabStop = false;
            this.txt_tipotrans.Tag = null;
            this.txt_tipotrans.TextDetached = true;
            this.txt_tipotrans.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_tipotrans.WordWrap = false;
            // 
            // txt_fact_iva
            // 
            this.txt_fact_iva.AcceptsEscape = false;
            this.txt_fact_iva.AutoSize = false;
            this.txt_fact_iva.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_fact_iva.CustomFormat = "0.00";
            this.txt_fact_iva.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fact_iva.DisplayFormat.CustomFormat = "#,##0.00;#,##0.00; ";
            this.txt_fact_iva.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_iva.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fact_iva.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_fact_iva.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_iva.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fact_iva.Enabled = false;
            this.txt_fact_iva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fact_iva.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_iva.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fact_iva.Location = new System.Drawing.Point(787, 135);
            this.txt_fact_iva.Name = "txt_fact_iva";
            this.txt_fact_iva.NullText = "0";
            this.txt_fact_iva.ReadOnly = true;
            this.txt_fact_iva.Size = new System.Drawing.Size(79, 20);
            this.txt_fact_iva.TabIndex = 20;
            this.txt_fact_iva.TabStop = false;
            this.txt_fact_iva.Tag = null;
            this.txt_fact_iva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_fact_iva.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_fact_iva.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fact_iva.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_fact_subtotal
            // 
            this.txt_fact_subtotal.AcceptsEscape = false;
            this.txt_fact_subtotal.AutoSize = false;
            this.txt_fact_subtotal.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_fact_subtotal.CustomFormat = "0.00";
            this.txt_fact_subtotal.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fact_subtotal.DisplayFormat.CustomFormat = "#,##0.00;#,##0.00; ";
            this.txt_fact_subtotal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_subtotal.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fact_subtotal.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_fact_subtotal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_subtotal.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fact_subtotal.Enabled = false;
            this.txt_fact_subtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fact_subtotal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_subtotal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fact_subtotal.Location = new System.Drawing.Point(695, 135);
            this.txt_fact_subtotal.Name = "txt_fact_subtotal";
            this.txt_fact_subtotal.NullText = "0";
            this.txt_fact_subtotal.ReadOnly = true;
            this.txt_fact_subtotal.Size = new System.Drawing.Size(89, 20);
            this.txt_fact_subtotal.TabIndex = 19;
            this.txt_fact_subtotal.TabStop = false;
            this.txt_fact_subtotal.Tag = null;
            this.txt_fact_subtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_fact_subtotal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_fact_subtotal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fact_subtotal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label_factura_subt
            // 
            this.label_factura_subt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_factura_subt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_factura_subt.Location = new System.Drawing.Point(632, 136);
            this.label_factura_subt.Name = "label_factura_subt";
            this.label_factura_subt.Size = new System.Drawing.Size(59, 20);
            this.label_factura_subt.TabIndex = 426;
            this.label_factura_subt.Text = "Subt./IVA:";
            this.label_factura_subt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fact_auth
            // 
            this.txt_fact_auth.AcceptsEscape = false;
            this.txt_fact_auth.AutoSize = false;
            this.txt_fact_auth.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_fact_auth.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_fact_auth.DateTimeInput = false;
            this.txt_fact_auth.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fact_auth.Enabled = false;
            this.txt_fact_auth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fact_auth.Location = new System.Drawing.Point(313, 136);
            this.txt_fact_auth.Margin = new System.Windows.Forms.Padding(1);
            this.txt_fact_auth.MaxLength = 49;
            this.txt_fact_auth.Name = "txt_fact_auth";
            this.txt_fact_auth.NumericInput = false;
            this.txt_fact_auth.Size = new System.Drawing.Size(310, 20);
            this.txt_fact_auth.TabIndex = 18;
            this.txt_fact_auth.Tag = null;
            this.txt_fact_auth.TextDetached = true;
            this.txt_fact_auth.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fact_auth.WordWrap = false;
            // 
            // label_factura_auth
            // 
            this.label_factura_auth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_factura_auth.Location = new System.Drawing.Point(239, 136);
            this.label_factura_auth.Name = "label_factura_auth";
            this.label_factura_auth.Size = new System.Drawing.Size(70, 20);
            this.label_factura_auth.TabIndex = 425;
            this.label_factura_auth.Text = "Autorización:";
            this.label_factura_auth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fact_secuencial
            // 
            this.txt_fact_secuencial.AcceptsEscape = false;
            this.txt_fact_secuencial.AutoSize = false;
            this.txt_fact_secuencial.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.txt_fact_secuencial.CustomFormat = "0";
            this.txt_fact_secuencial.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fact_secuencial.DisplayFormat.CustomFormat = "0";
            this.txt_fact_secuencial.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_secuencial.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fact_secuencial.EditFormat.CustomFormat = "#########";
            this.txt_fact_secuencial.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_secuencial.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fact_secuencial.Enabled = false;
            this.txt_fact_secuencial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fact_secuencial.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_secuencial.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fact_secuencial.Location = new System.Drawing.Point(155, 136);
            this.txt_fact_secuencial.MaxLength = 9;
            this.txt_fact_secuencial.Name = "txt_fact_secuencial";
            this.txt_fact_secuencial.NullText = "0";
            this.txt_fact_secuencial.ReadOnly = true;
            this.txt_fact_secuencial.Size = new System.Drawing.Size(70, 20);
            this.txt_fact_secuencial.TabIndex = 17;
            this.txt_fact_secuencial.Tag = null;
            this.txt_fact_secuencial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_fact_secuencial.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_fact_secuencial.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fact_secuencial.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_fact_secuencial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_fact_secuencial_KeyDown);
            // 
            // label_factura
            // 
            this.label_factura.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_factura.Location = new System.Drawing.Point(6, 136);
            this.label_factura.Name = "label_factura";
            this.label_factura.Size = new System.Drawing.Size(82, 20);
            this.label_factura.TabIndex = 424;
            this.label_factura.Text = "Aplic. a Fact#:";
            this.label_factura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fact_estab
            // 
            this.txt_fact_estab.AcceptsEscape = false;
            this.txt_fact_estab.AutoSize = false;
            this.txt_fact_estab.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.txt_fact_estab.CustomFormat = "0.00";
            this.txt_fact_estab.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fact_estab.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_fact_estab.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_estab.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fact_estab.EditFormat.CustomFormat = "000";
            this.txt_fact_estab.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_estab.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fact_estab.Enabled = false;
            this.txt_fact_estab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fact_estab.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_estab.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fact_estab.Location = new System.Drawing.Point(93, 136);
            this.txt_fact_estab.MaxLength = 3;
            this.txt_fact_estab.Name = "txt_fact_estab";
            this.txt_fact_estab.NullText = "0";
            this.txt_fact_estab.Size = new System.Drawing.Size(28, 20);
            this.txt_fact_estab.TabIndex = 15;
            this.txt_fact_estab.Tag = null;
            this.txt_fact_estab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_fact_estab.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_fact_estab.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fact_estab.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_fact_punto
            // 
            this.txt_fact_punto.AcceptsEscape = false;
            this.txt_fact_punto.AutoSize = false;
            this.txt_fact_punto.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.txt_fact_punto.CustomFormat = "0.00";
            this.txt_fact_punto.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fact_punto.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_fact_punto.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_punto.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fact_punto.EditFormat.CustomFormat = "000";
            this.txt_fact_punto.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_punto.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fact_punto.Enabled = false;
            this.txt_fact_punto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fact_punto.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_punto.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fact_punto.Location = new System.Drawing.Point(124, 136);
            this.txt_fact_punto.MaxLength = 3;
            this.txt_fact_punto.Name = "txt_fact_punto";
            this.txt_fact_punto.NullText = "0";
            this.txt_fact_punto.Size = new System.Drawing.Size(28, 20);
            this.txt_fact_punto.TabIndex = 16;
            this.txt_fact_punto.Tag = null;
            this.txt_fact_punto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_fact_punto.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_fact_punto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fact_punto.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(632, 112);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(59, 20);
            this.Label3.TabIndex = 423;
            this.Label3.Text = "F. emisión:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ret_emision
            // 
            this.txt_ret_emision.AutoSize = false;
            this.txt_ret_emision.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_ret_emision.Calendar.DayNameLength = 1;
            this.txt_ret_emision.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ret_emision.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_ret_emision.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_ret_emision.EditMask = "##/##/####";
            this.txt_ret_emision.Enabled = false;
            this.txt_ret_emision.ExitOnLastChar = true;
            this.txt_ret_emision.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ret_emision.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_ret_emision.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ret_emision.Location = new System.Drawing.Point(695, 112);
            this.txt_ret_emision.MaskInfo.AutoTabWhenFilled = true;
            this.txt_ret_emision.Name = "txt_ret_emision";
            this.txt_ret_emision.Size = new System.Drawing.Size(95, 20);
            this.txt_ret_emision.TabIndex = 14;
            this.txt_ret_emision.Tag = null;
            this.txt_ret_emision.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ret_emision.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_ret_emision.ValueChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_ret_emision.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_ret_auth
            // 
            this.txt_ret_auth.AcceptsEscape = false;
            this.txt_ret_auth.AutoSize = false;
            this.txt_ret_auth.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_ret_auth.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ret_auth.DateTimeInput = false;
            this.txt_ret_auth.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ret_auth.Enabled = false;
            this.txt_ret_auth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ret_auth.Location = new System.Drawing.Point(313, 112);
            this.txt_ret_auth.Margin = new System.Windows.Forms.Padding(1);
            this.txt_ret_auth.MaxLength = 49;
            this.txt_ret_auth.Name = "txt_ret_auth";
            this.txt_ret_auth.NumericInput = false;
            this.txt_ret_auth.Size = new System.Drawing.Size(310, 20);
            this.txt_ret_auth.TabIndex = 13;
            this.txt_ret_auth.Tag = null;
            this.txt_ret_auth.TextDetached = true;
            this.txt_ret_auth.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ret_auth.WordWrap = false;
            this.txt_ret_auth.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_ret_auth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_ret_auth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ret_auth_KeyPress);
            // 
            // label_mod_auth
            // 
            this.label_mod_auth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_mod_auth.Location = new System.Drawing.Point(239, 112);
            this.label_mod_auth.Name = "label_mod_auth";
            this.label_mod_auth.Size = new System.Drawing.Size(70, 20);
            this.label_mod_auth.TabIndex = 422;
            this.label_mod_auth.Text = "Autorización:";
            this.label_mod_auth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ret_secuencial
            // 
            this.txt_ret_secuencial.AcceptsEscape = false;
            this.txt_ret_secuencial.AutoSize = false;
            this.txt_ret_secuencial.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_ret_secuencial.CustomFormat = "0";
            this.txt_ret_secuencial.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ret_secuencial.DisplayFormat.CustomFormat = "0";
            this.txt_ret_secuencial.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret_secuencial.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_ret_secuencial.EditFormat.CustomFormat = "#########";
            this.txt_ret_secuencial.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret_secuencial.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_ret_secuencial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ret_secuencial.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret_secuencial.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ret_secuencial.Location = new System.Drawing.Point(155, 112);
            this.txt_ret_secuencial.MaxLength = 9;
            this.txt_ret_secuencial.Name = "txt_ret_secuencial";
            this.txt_ret_secuencial.NullText = "0";
            this.txt_ret_secuencial.Size = new System.Drawing.Size(70, 20);
            this.txt_ret_secuencial.TabIndex = 12;
            this.txt_ret_secuencial.Tag = null;
            this.txt_ret_secuencial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ret_secuencial.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_ret_secuencial.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ret_secuencial.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_ret_secuencial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_ret_secuencial.Validating += new System.ComponentModel.CancelEventHandler(this.txt_ret_secuencial_Validating);
            // 
            // label_mod_doc
            // 
            this.label_mod_doc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_mod_doc.Location = new System.Drawing.Point(6, 112);
            this.label_mod_doc.Name = "label_mod_doc";
            this.label_mod_doc.Size = new System.Drawing.Size(82, 20);
            this.label_mod_doc.TabIndex = 421;
            this.label_mod_doc.Text = "Retención #:";
            this.label_mod_doc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ret_estab
            // 
            this.txt_ret_estab.AcceptsEscape = false;
            this.txt_ret_estab.AutoSize = false;
            this.txt_ret_estab.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_ret_estab.CustomFormat = "0";
            this.txt_ret_estab.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ret_estab.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_ret_estab.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret_estab.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_ret_estab.EditFormat.CustomFormat = "###";
            this.txt_ret_estab.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret_estab.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_ret_estab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ret_estab.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret_estab.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ret_estab.Location = new System.Drawing.Point(93, 112);
            this.txt_ret_estab.MaxLength = 3;
            this.txt_ret_estab.Name = "txt_ret_estab";
            this.txt_ret_estab.NullText = "0";
            this.txt_ret_estab.Size = new System.Drawing.Size(28, 20);
            this.txt_ret_estab.TabIndex = 10;
            this.txt_ret_estab.Tag = null;
            this.txt_ret_estab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ret_estab.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_ret_estab.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ret_estab.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_ret_estab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_ret_estab.Validating += new System.ComponentModel.CancelEventHandler(this.txt_ret_secuencial_Validating);
            // 
            // txt_ret_punto
            // 
            this.txt_ret_punto.AcceptsEscape = false;
            this.txt_ret_punto.AutoSize = false;
            this.txt_ret_punto.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_ret_punto.CustomFormat = "0";
            this.txt_ret_punto.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ret_punto.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_ret_punto.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret_punto.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_ret_punto.EditFormat.CustomFormat = "###";
            this.txt_ret_punto.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret_punto.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_ret_punto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ret_punto.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ret_punto.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ret_punto.Location = new System.Drawing.Point(124, 112);
            this.txt_ret_punto.MaxLength = 3;
            this.txt_ret_punto.Name = "txt_ret_punto";
            this.txt_ret_punto.NullText = "0";
            this.txt_ret_punto.Size = new System.Drawing.Size(28, 20);
            this.txt_ret_punto.TabIndex = 11;
            this.txt_ret_punto.Tag = null;
            this.txt_ret_punto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ret_punto.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_ret_punto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ret_punto.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_ret_punto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_ret_punto.Validating += new System.ComponentModel.CancelEventHandler(this.txt_ret_secuencial_Validating);
            // 
            // cmd_cargarxml
            // 
            this.cmd_cargarxml.Enabled = false;
            this.cmd_cargarxml.ForeColor = System.Drawing.Color.Black;
            this.cmd_cargarxml.Location = new System.Drawing.Point(503, 7);
            this.cmd_cargarxml.Name = "cmd_cargarxml";
            this.cmd_cargarxml.Size = new System.Drawing.Size(119, 22);
            this.cmd_cargarxml.TabIndex = 3;
            this.cmd_cargarxml.TabStop = false;
            this.cmd_cargarxml.Text = "Cargar XML [F8]";
            this.cmd_cargarxml.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_cargarxml.UseVisualStyleBackColor = true;
            this.cmd_cargarxml.Click += new System.EventHandler(this.cmd_cargarxml_Click);
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(291, 32);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(59, 20);
            this.Label6.TabIndex = 419;
            this.Label6.Text = "Caja:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_numero
            // 
            this.txt_numero.AcceptsEscape = false;
            this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = System.Drawing.Color.FromArgb(255, 238, 255);
            this.txt_numero.CustomFormat = "00";
            this.txt_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_numero.DisplayFormat.CustomFormat = "0";
            this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_numero.EditFormat.CustomFormat = "00";
            this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_numero.Location = new System.Drawing.Point(389, 7);
            this.txt_numero.MaxLength = 3;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NullText = "0";
            this.txt_numero.ReadOnly = true;
            this.txt_numero.Size = new System.Drawing.Size(72, 20);
            this.txt_numero.TabIndex = 2;
            this.txt_numero.TabStop = false;
            this.txt_numero.Tag = null;
            this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label16
            // 
            this.Label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label16.Location = new System.Drawing.Point(291, 7);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(59, 20);
            this.Label16.TabIndex = 418;
            this.Label16.Text = "Número:";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label13
            // 
            this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label13.Location = new System.Drawing.Point(6, 291);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(131, 21);
            this.Label13.TabIndex = 417;
            this.Label13.Text = "Pagos:";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_concepto
            // 
            this.txt_concepto.AcceptsEscape = false;
            this.txt_concepto.AutoSize = false;
            this.txt_concepto.BackColor = System.Drawing.Color.White;
            this.txt_concepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_concepto.DateTimeInput = false;
            this.txt_concepto.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_concepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_concepto.Location = new System.Drawing.Point(93, 79);
            this.txt_concepto.Margin = new System.Windows.Forms.Padding(2);
            this.txt_concepto.MaxLength = 160;
            this.txt_concepto.Name = "txt_concepto";
            this.txt_concepto.NumericInput = false;
            this.txt_concepto.Size = new System.Drawing.Size(773, 20);
            this.txt_concepto.TabIndex = 9;
            this.txt_concepto.Tag = null;
            this.txt_concepto.TextDetached = true;
            this.txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_concepto.WordWrap = false;
            this.txt_concepto.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_concepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(6, 79);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(82, 20);
            this.Label14.TabIndex = 416;
            this.Label14.Text = "Concepto:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_saldo
            // 
            this.label_saldo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_saldo.Location = new System.Drawing.Point(637, 461);
            this.label_saldo.Name = "label_saldo";
            this.label_saldo.Size = new System.Drawing.Size(89, 20);
            this.label_saldo.TabIndex = 415;
            this.label_saldo.Text = "Saldo:";
            this.label_saldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label12
            // 
            this.Label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label12.Location = new System.Drawing.Point(637, 437);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(89, 20);
            this.Label12.TabIndex = 414;
            this.Label12.Text = "Total pagos:";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label11
            // 
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.Location = new System.Drawing.Point(614, 292);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(112, 20);
            this.Label11.TabIndex = 413;
            this.Label11.Text = "Total documentos:";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(6, 55);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(82, 20);
            this.Label4.TabIndex = 412;
            this.Label4.Text = "Cliente:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grid_detalle
            // 
            this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_detalle.AutoClipboard = true;
            this.grid_detalle.AutoGenerateColumns = false;
            this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new System.Drawing.Point(6, 162);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.Rows.MaxSize = 19;
            this.grid_detalle.Rows.MinSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.Size = new System.Drawing.Size(862, 127);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 21;
            this.grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_BeforeSelChange);
            this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterSelChange);
            this.grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_StartEdit);
            this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_AfterEdit);
            this.grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_SetupEditor);
            this.grid_detalle.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_CellChanged);
            this.grid_detalle.Click += new System.EventHandler(this.grid_detalle_Click);
            this.grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_detalle_KeyDown);
            this.grid_detalle.Leave += new System.EventHandler(this.grid_detalle_Leave);
            // 
            // txt_totalabonos
            // 
            this.txt_totalabonos.AcceptsEscape = false;
            this.txt_totalabonos.AutoSize = false;
            this.txt_totalabonos.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_totalabonos.CustomFormat = "0.00";
            this.txt_totalabonos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_totalabonos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalabonos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalabonos.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_totalabonos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalabonos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalabonos.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_totalabonos.Enabled = false;
            this.txt_totalabonos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_totalabonos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalabonos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_totalabonos.Location = new System.Drawing.Point(731, 437);
            this.txt_totalabonos.Name = "txt_totalabonos";
            this.txt_totalabonos.NullText = "0";
            this.txt_totalabonos.ReadOnly = true;
            this.txt_totalabonos.Size = new System.Drawing.Size(111, 20);
            this.txt_totalabonos.TabIndex = 405;
            this.txt_totalabonos.TabStop = false;
            this.txt_totalabonos.Tag = null;
            this.txt_totalabonos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_totalabonos.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_totalabonos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_totalabonos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(6, 31);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(82, 20);
            this.Label2.TabIndex = 411;
            this.Label2.Text = "Fecha:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_totalsaldoanticipo
            // 
            this.txt_totalsaldoanticipo.AcceptsEscape = false;
            this.txt_totalsaldoanticipo.AutoSize = false;
            this.txt_totalsaldoanticipo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_totalsaldoanticipo.CustomFormat = "0.00";
            this.txt_totalsaldoanticipo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_totalsaldoanticipo.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalsaldoanticipo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalsaldoanticipo.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_totalsaldoanticipo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalsaldoanticipo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalsaldoanticipo.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_totalsaldoanticipo.Enabled = false;
            this.txt_totalsaldoanticipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_totalsaldoanticipo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalsaldoanticipo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_totalsaldoanticipo.Location = new System.Drawing.Point(731, 461);
            this.txt_totalsaldoanticipo.Name = "txt_totalsaldoanticipo";
            this.txt_totalsaldoanticipo.NullText = "0";
            this.txt_totalsaldoanticipo.ReadOnly = true;
            this.txt_totalsaldoanticipo.Size = new System.Drawing.Size(111, 20);
            this.txt_totalsaldoanticipo.TabIndex = 406;
            this.txt_totalsaldoanticipo.TabStop = false;
            this.txt_totalsaldoanticipo.Tag = null;
            this.txt_totalsaldoanticipo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_totalsaldoanticipo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_totalsaldoanticipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_totalsaldoanticipo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // grid_pagos
            // 
            this.grid_pagos.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_pagos.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_pagos.AutoClipboard = true;
            this.grid_pagos.AutoGenerateColumns = false;
            this.grid_pagos.BackColor = System.Drawing.Color.FromArgb(255, 238, 255);
            this.grid_pagos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_pagos.ColumnInfo = resources.GetString("grid_pagos.ColumnInfo");
            this.grid_pagos.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_pagos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_pagos.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_pagos.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_pagos.Location = new System.Drawing.Point(5, 319);
            this.grid_pagos.Name = "grid_pagos";
            this.grid_pagos.Rows.Count = 1;
            this.grid_pagos.Rows.DefaultSize = 19;
            this.grid_pagos.Rows.MaxSize = 19;
            this.grid_pagos.Rows.MinSize = 19;
            this.grid_pagos.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_pagos.Size = new System.Drawing.Size(863, 115);
            this.grid_pagos.StyleInfo = resources.GetString("grid_pagos.StyleInfo");
            this.grid_pagos.TabIndex = 22;
            this.grid_pagos.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_pagos_BeforeSelChange);
            this.grid_pagos.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_pagos_AfterSelChange);
            this.grid_pagos.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_pagos_StartEdit);
            this.grid_pagos.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_pagos_AfterEdit);
            this.grid_pagos.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_pagos_SetupEditor);
            this.grid_pagos.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_pagos_CellChanged);
            this.grid_pagos.Click += new System.EventHandler(this.grid_pagos_Click);
            this.grid_pagos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_pagos_KeyDown);
            this.grid_pagos.Leave += new System.EventHandler(this.grid_pagos_Leave);
            // 
            // txt_totaldocumentos
            // 
            this.txt_totaldocumentos.AcceptsEscape = false;
            this.txt_totaldocumentos.AutoSize = false;
            this.txt_totaldocumentos.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_totaldocumentos.CustomFormat = "0.00";
            this.txt_totaldocumentos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_totaldocumentos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_totaldocumentos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totaldocumentos.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_totaldocumentos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_totaldocumentos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totaldocumentos.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_totaldocumentos.Enabled = false;
            this.txt_totaldocumentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_totaldocumentos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totaldocumentos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_totaldocumentos.Location = new System.Drawing.Point(730, 292);
            this.txt_totaldocumentos.Name = "txt_totaldocumentos";
            this.txt_totaldocumentos.NullText = "0";
            this.txt_totaldocumentos.ReadOnly = true;
            this.txt_totaldocumentos.Size = new System.Drawing.Size(111, 20);
            this.txt_totaldocumentos.TabIndex = 404;
            this.txt_totaldocumentos.TabStop = false;
            this.txt_totaldocumentos.Tag = null;
            this.txt_totaldocumentos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_totaldocumentos.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_totaldocumentos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_totaldocumentos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(6, 7);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(82, 20);
            this.Label1.TabIndex = 410;
            this.Label1.Text = "Sucursal:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_hora
            // 
            this.txt_hora.AutoSize = false;
            this.txt_hora.BackColor = System.Drawing.Color.White;
            this.txt_hora.Calendar.DayNameLength = 1;
            this.txt_hora.CustomFormat = "HH:mm";
            this.txt_hora.DisplayFormat.CustomFormat = "HH:mm";
            this.txt_hora.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortTime;
            this.txt_hora.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_hora.EditFormat.CustomFormat = "HH:mm";
            this.txt_hora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortTime;
            this.txt_hora.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_hora.ExitOnLastChar = true;
            this.txt_hora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortTime;
            this.txt_hora.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_hora.Location = new System.Drawing.Point(193, 31);
            this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.Size = new System.Drawing.Size(44, 20);
            this.txt_hora.TabIndex = 5;
            this.txt_hora.Tag = null;
            this.txt_hora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_hora.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_hora.ValueChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_hora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.White;
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(93, 31);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(95, 20);
            this.txt_fecha.TabIndex = 4;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha.ValueChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(664, 3);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(211, 23);
            this.C1Label13.TabIndex = 409;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Nota de cobro :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.C1Label13.TextDetached = true;
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_nombre.Enabled = false;
            this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_nombre.Location = new System.Drawing.Point(157, 55);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(1);
            this.txt_cliente_nombre.MaxLength = 120;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.ReadOnly = true;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(447, 20);
            this.txt_cliente_nombre.TabIndex = 8;
            this.txt_cliente_nombre.TabStop = false;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_nombre.WordWrap = false;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(6, 445);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "Ctrl+G";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 23;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(102, 445);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 24;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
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
            this.txt_sucursal_desc.Location = new System.Drawing.Point(136, 7);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(145, 20);
            this.txt_sucursal_desc.TabIndex = 431;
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
            this.txt_sucursal.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_sucursal.Enabled = false;
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(93, 7);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
            this.txt_sucursal.TabIndex = 0;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validating += new System.ComponentModel.CancelEventHandler(this.txt_sucursal_Validating);
            // 
            // txt_caja_desc
            // 
            this.txt_caja_desc.AcceptsEscape = false;
            this.txt_caja_desc.AutoSize = false;
            this.txt_caja_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_caja_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_caja_desc.DateTimeInput = false;
            this.txt_caja_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_caja_desc.Enabled = false;
            this.txt_caja_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_caja_desc.Location = new System.Drawing.Point(486, 31);
            this.txt_caja_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_caja_desc.MaxLength = 240;
            this.txt_caja_desc.Name = "txt_caja_desc";
            this.txt_caja_desc.NumericInput = false;
            this.txt_caja_desc.ReadOnly = true;
            this.txt_caja_desc.Size = new System.Drawing.Size(200, 20);
            this.txt_caja_desc.TabIndex = 433;
            this.txt_caja_desc.TabStop = false;
            this.txt_caja_desc.Tag = null;
            this.txt_caja_desc.TextDetached = true;
            this.txt_caja_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_caja_desc.WordWrap = false;
            // 
            // txt_caja
            // 
            this.txt_caja.AcceptsEscape = false;
            this.txt_caja.AutoSize = false;
            this.txt_caja.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_caja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_caja.DateTimeInput = false;
            this.txt_caja.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_caja.Enabled = false;
            this.txt_caja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_caja.Location = new System.Drawing.Point(354, 31);
            this.txt_caja.Margin = new System.Windows.Forms.Padding(2);
            this.txt_caja.MaxLength = 49;
            this.txt_caja.Name = "txt_caja";
            this.txt_caja.NumericInput = false;
            this.txt_caja.Size = new System.Drawing.Size(128, 20);
            this.txt_caja.TabIndex = 6;
            this.txt_caja.Tag = null;
            this.txt_caja.TextDetached = true;
            this.txt_caja.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_caja.WordWrap = false;
            this.txt_caja.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_caja_KeyDown);
            this.txt_caja.Validating += new System.ComponentModel.CancelEventHandler(this.txt_caja_Validating);
            // 
            // cxc_trans_cobros_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 486);
            this.Controls.Add(this.txt_caja_desc);
            this.Controls.Add(this.txt_caja);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.label_estado);
            this.Controls.Add(this.txt_tipotrans);
            this.Controls.Add(this.txt_fact_iva);
            this.Controls.Add(this.txt_fact_subtotal);
            this.Controls.Add(this.label_factura_subt);
            this.Controls.Add(this.txt_fact_auth);
            this.Controls.Add(this.label_factura_auth);
            this.Controls.Add(this.txt_fact_secuencial);
            this.Controls.Add(this.label_factura);
            this.Controls.Add(this.txt_fact_estab);
            this.Controls.Add(this.txt_fact_punto);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_ret_emision);
            this.Controls.Add(this.txt_ret_auth);
            this.Controls.Add(this.label_mod_auth);
            this.Controls.Add(this.txt_ret_secuencial);
            this.Controls.Add(this.label_mod_doc);
            this.Controls.Add(this.txt_ret_estab);
            this.Controls.Add(this.txt_ret_punto);
            this.Controls.Add(this.cmd_cargarxml);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.Label16);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.txt_concepto);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.label_saldo);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.txt_totalabonos);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txt_totalsaldoanticipo);
            this.Controls.Add(this.grid_pagos);
            this.Controls.Add(this.txt_totaldocumentos);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_hora);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.loadcircle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cxc_trans_cobros_data";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Creando cobro...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cxc_trans_cobros_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_trans_cobros_data_FormClosed);
            this.Load += new System.EventHandler(this.cxc_trans_cobros_data_Load);
            this.Shown += new System.EventHandler(this.cxc_trans_cobros_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_trans_cobros_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_estado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipotrans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_iva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_subtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_auth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_secuencial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_estab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_punto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret_emision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret_auth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret_secuencial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret_estab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ret_punto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalabonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalsaldoanticipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totaldocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
