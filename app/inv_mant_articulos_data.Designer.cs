using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
	public partial class inv_mant_articulos_data : Form
	{
		internal virtual Label Label14 { get; set; }

		internal virtual Label Label15 { get; set; }

		internal virtual Label Label16 { get; set; }

		internal virtual Label Label17 { get; set; }

		internal virtual Label Label18 { get; set; }

		internal virtual Label Label19 { get; set; }

		internal virtual Label Label13 { get; set; }

		internal virtual Label Label8 { get; set; }

		internal virtual Label Label9 { get; set; }

		internal virtual Label Label10 { get; set; }

		internal virtual Label label_calorias { get; set; }

		internal virtual Label label_unidxempq { get; set; }

		internal virtual Label Label4 { get; set; }

		internal virtual Label Label3 { get; set; }

		internal virtual Label Label2 { get; set; }

		internal virtual Label Label1 { get; set; }

		internal virtual Button cmd_eliminarfoto { get; set; }

		internal virtual Button cmd_cargarfoto { get; set; }

		internal virtual C1.Win.C1Input.C1NumericEdit txt_precio4 { get; set; }

		internal virtual C1.Win.C1Input.C1NumericEdit txt_precio3 { get; set; }

		internal virtual C1.Win.C1Input.C1NumericEdit txt_precio2 { get; set; }

		internal virtual C1.Win.C1Input.C1NumericEdit txt_precio1 { get; set; }

		internal virtual C1.Win.C1Input.C1NumericEdit txt_costoprov { get; set; }

		internal virtual C1.Win.C1Input.C1NumericEdit txt_nutric_kcalo { get; set; }

		internal virtual C1.Win.C1Input.C1TextBox txt_codbarra { get; set; }

		internal virtual C1.Win.C1Input.C1TextBox txt_codigo { get; set; }

		internal virtual C1.Win.C1List.C1Combo combo_unidad { get; set; }

		internal virtual C1.Win.C1Input.C1TextBox txt_descripcion { get; set; }

		internal virtual C1.Win.C1Input.C1NumericEdit txt_unidxempaq { get; set; }

		internal virtual C1.Win.C1List.C1Combo combo_tiposerie { get; set; }

		internal virtual OpenFileDialog OpenFileDialog1 { get; set; }

		internal virtual C1.Win.C1Input.C1TextBox txt_linea_desc { get; set; }

		internal virtual C1.Win.C1Input.C1NumericEdit txt_linea { get; set; }

		internal virtual PictureBox pic_articulo { get; set; }

		internal virtual C1.Win.C1Input.C1TextBox txt_marca_desc { get; set; }

		internal virtual C1.Win.C1Input.C1NumericEdit txt_marca { get; set; }

		internal virtual tormerix.sam_switch switch_manstock { get; set; }

		internal virtual tormerix.sam_switch switch_idventas { get; set; }

		internal virtual tormerix.sam_switch switch_series { get; set; }

		internal virtual tormerix.sam_switch switch_descedit { get; set; }

		internal virtual tormerix.sam_switch switch_pos { get; set; }

		internal virtual Button cmd_eliminarimagen { get; set; }

		internal virtual Button cmd_cargarimagen { get; set; }

		internal virtual PictureBox pic_imagen { get; set; }

		internal virtual tormerix.sam_switch switch_pos_shownostck { get; set; }

		internal virtual Label label5 { get; set; }

		internal virtual Label label_conjunt { get; set; }

		internal virtual C1.Win.C1Input.C1NumericEdit txt_conjunt_prec1 { get; set; }

		internal virtual C1.Win.C1Input.C1NumericEdit txt_conjunt_prec3 { get; set; }

		internal virtual C1.Win.C1Input.C1NumericEdit txt_conjunt_prec2 { get; set; }

		internal virtual Label label7 { get; set; }

		internal virtual C1.Win.C1Input.C1NumericEdit txt_conjunt_cant2 { get; set; }

		internal virtual C1.Win.C1Input.C1NumericEdit txt_conjunt_cant1 { get; set; }

		internal virtual C1.Win.C1Input.C1NumericEdit txt_conjunt_cant3 { get; set; }

		internal virtual tormerix.sam_switch switch_ivadifer { get; set; }

		internal virtual Label label11 { get; set; }

		internal virtual C1.Win.C1List.C1Combo combo_iva { get; set; }

		internal virtual Label label12 { get; set; }

		internal virtual C1.Win.C1Input.C1TextBox txt_codauxiliar { get; set; }

		internal virtual tormerix.sam_button cmd_grabar { get; set; }

		internal virtual tormerix.sam_button cmd_cancelar { get; set; }

		internal virtual tormerix.sam_switch switch_preciovariable { get; set; }

		internal virtual C1.Win.C1Input.C1TextBox txt_proveedor_nombre { get; set; }

		internal virtual C1.Win.C1Input.C1NumericEdit txt_proveedor { get; set; }

		internal virtual Label label6 { get; set; }

		internal virtual Label label_nutric_densd { get; set; }

		internal virtual C1.Win.C1Input.C1NumericEdit txt_nutric_densd { get; set; }

		internal virtual Label label20 { get; set; }

		internal virtual C1.Win.C1Input.C1NumericEdit txt_nutric_grasa { get; set; }

		internal virtual Label label21 { get; set; }

		internal virtual C1.Win.C1Input.C1NumericEdit txt_nutric_carbo { get; set; }

		internal virtual Label label22 { get; set; }

		internal virtual C1.Win.C1Input.C1NumericEdit txt_nutric_prote { get; set; }

		internal virtual Label label23 { get; set; }

		internal virtual C1.Win.C1Input.C1NumericEdit txt_nutric_sodio { get; set; }

		internal virtual Panel panel_nutricion { get; set; }

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_mant_articulos_data));
			this.Label14 = new System.Windows.Forms.Label();
			this.Label15 = new System.Windows.Forms.Label();
			this.Label16 = new System.Windows.Forms.Label();
			this.Label17 = new System.Windows.Forms.Label();
			this.Label18 = new System.Windows.Forms.Label();
			this.Label19 = new System.Windows.Forms.Label();
			this.Label13 = new System.Windows.Forms.Label();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.Label10 = new System.Windows.Forms.Label();
			this.label_calorias = new System.Windows.Forms.Label();
			this.label_unidxempq = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.cmd_eliminarfoto = new System.Windows.Forms.Button();
			this.cmd_cargarfoto = new System.Windows.Forms.Button();
			this.txt_precio4 = new C1.Win.C1Input.C1NumericEdit();
			this.txt_precio3 = new C1.Win.C1Input.C1NumericEdit();
			this.txt_precio2 = new C1.Win.C1Input.C1NumericEdit();
			this.txt_precio1 = new C1.Win.C1Input.C1NumericEdit();
			this.txt_costoprov = new C1.Win.C1Input.C1NumericEdit();
			this.txt_nutric_kcalo = new C1.Win.C1Input.C1NumericEdit();
			this.txt_codbarra = new C1.Win.C1Input.C1TextBox();
			this.txt_codigo = new C1.Win.C1Input.C1TextBox();
			this.combo_unidad = new C1.Win.C1List.C1Combo();
			this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
			this.txt_unidxempaq = new C1.Win.C1Input.C1NumericEdit();
			this.combo_tiposerie = new C1.Win.C1List.C1Combo();
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.txt_linea_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_linea = new C1.Win.C1Input.C1NumericEdit();
			this.pic_articulo = new System.Windows.Forms.PictureBox();
			this.txt_marca_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_marca = new C1.Win.C1Input.C1NumericEdit();
			this.switch_manstock = new tormerix.sam_switch();
			this.switch_idventas = new tormerix.sam_switch();
			this.switch_series = new tormerix.sam_switch();
			this.switch_descedit = new tormerix.sam_switch();
			this.switch_pos = new tormerix.sam_switch();
			this.cmd_eliminarimagen = new System.Windows.Forms.Button();
			this.cmd_cargarimagen = new System.Windows.Forms.Button();
			this.pic_imagen = new System.Windows.Forms.PictureBox();
			this.switch_pos_shownostck = new tormerix.sam_switch();
			this.label5 = new System.Windows.Forms.Label();
			this.label_conjunt = new System.Windows.Forms.Label();
			this.txt_conjunt_prec1 = new C1.Win.C1Input.C1NumericEdit();
			this.txt_conjunt_prec3 = new C1.Win.C1Input.C1NumericEdit();
			this.txt_conjunt_prec2 = new C1.Win.C1Input.C1NumericEdit();
			this.label7 = new System.Windows.Forms.Label();
			this.txt_conjunt_cant2 = new C1.Win.C1Input.C1NumericEdit();
			this.txt_conjunt_cant1 = new C1.Win.C1Input.C1NumericEdit();
			this.txt_conjunt_cant3 = new C1.Win.C1Input.C1NumericEdit();
			this.switch_ivadifer = new tormerix.sam_switch();
			this.label11 = new System.Windows.Forms.Label();
			this.combo_iva = new C1.Win.C1List.C1Combo();
			this.label12 = new System.Windows.Forms.Label();
			this.txt_codauxiliar = new C1.Win.C1Input.C1TextBox();
			this.cmd_grabar = new tormerix.sam_button();
			this.cmd_cancelar = new tormerix.sam_button();
			this.switch_preciovariable = new tormerix.sam_switch();
			this.txt_proveedor_nombre = new C1.Win.C1Input.C1TextBox();
			this.txt_proveedor = new C1.Win.C1Input.C1NumericEdit();
			this.label6 = new System.Windows.Forms.Label();
			this.label_nutric_densd = new System.Windows.Forms.Label();
			this.txt_nutric_densd = new C1.Win.C1Input.C1NumericEdit();
			this.label20 = new System.Windows.Forms.Label();
			this.txt_nutric_grasa = new C1.Win.C1Input.C1NumericEdit();
			this.label21 = new System.Windows.Forms.Label();
			this.txt_nutric_carbo = new C1.Win.C1Input.C1NumericEdit();
			this.label22 = new System.Windows.Forms.Label();
			this.txt_nutric_prote = new C1.Win.C1Input.C1NumericEdit();
			this.label23 = new System.Windows.Forms.Label();
			this.txt_nutric_sodio = new C1.Win.C1Input.C1NumericEdit();
			this.panel_nutricion = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.txt_precio4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_precio3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_precio2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_precio1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costoprov)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_nutric_kcalo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_codbarra)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_unidad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_unidxempaq)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_tiposerie)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_linea)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_articulo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_marca_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_marca)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_imagen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_prec1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_prec3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_prec2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_cant2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_cant1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_cant3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_iva)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_codauxiliar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_nutric_densd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_nutric_grasa)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_nutric_carbo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_nutric_prote)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_nutric_sodio)).BeginInit();
			this.panel_nutricion.SuspendLayout();
			this.SuspendLayout();
			// 
			// Label14
			// 
			this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label14.Location = new System.Drawing.Point(7, 396);
			this.Label14.Margin = new System.Windows.Forms.Padding(2);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(92, 20);
			this.Label14.TabIndex = 290;
			this.Label14.Text = "Precio #4:";
			this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label15
			// 
			this.Label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label15.Location = new System.Drawing.Point(7, 372);
			this.Label15.Margin = new System.Windows.Forms.Padding(2);
			this.Label15.Name = "Label15";
			this.Label15.Size = new System.Drawing.Size(92, 20);
			this.Label15.TabIndex = 289;
			this.Label15.Text = "Precio #3:";
			this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label16
			// 
			this.Label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label16.Location = new System.Drawing.Point(7, 348);
			this.Label16.Margin = new System.Windows.Forms.Padding(2);
			this.Label16.Name = "Label16";
			this.Label16.Size = new System.Drawing.Size(92, 20);
			this.Label16.TabIndex = 288;
			this.Label16.Text = "Precio #2:";
			this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label17
			// 
			this.Label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label17.Location = new System.Drawing.Point(6, 324);
			this.Label17.Margin = new System.Windows.Forms.Padding(2);
			this.Label17.Name = "Label17";
			this.Label17.Size = new System.Drawing.Size(93, 20);
			this.Label17.TabIndex = 287;
			this.Label17.Text = "PVP (Precio #1):";
			this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label18
			// 
			this.Label18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label18.Location = new System.Drawing.Point(7, 265);
			this.Label18.Margin = new System.Windows.Forms.Padding(2);
			this.Label18.Name = "Label18";
			this.Label18.Size = new System.Drawing.Size(93, 20);
			this.Label18.TabIndex = 286;
			this.Label18.Text = "Costo proveedor:";
			this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label19
			// 
			this.Label19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label19.Location = new System.Drawing.Point(7, 240);
			this.Label19.Margin = new System.Windows.Forms.Padding(2);
			this.Label19.Name = "Label19";
			this.Label19.Size = new System.Drawing.Size(93, 20);
			this.Label19.TabIndex = 285;
			this.Label19.Text = "Mostrar en POS:";
			this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label13
			// 
			this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label13.Location = new System.Drawing.Point(7, 213);
			this.Label13.Margin = new System.Windows.Forms.Padding(2);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(93, 20);
			this.Label13.TabIndex = 284;
			this.Label13.Text = "Tipo de serie:";
			this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label8
			// 
			this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label8.Location = new System.Drawing.Point(7, 178);
			this.Label8.Margin = new System.Windows.Forms.Padding(2);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(93, 20);
			this.Label8.TabIndex = 283;
			this.Label8.Text = "Código de barra:";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label9
			// 
			this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label9.Location = new System.Drawing.Point(7, 154);
			this.Label9.Margin = new System.Windows.Forms.Padding(2);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(93, 20);
			this.Label9.TabIndex = 282;
			this.Label9.Text = "Marca:";
			this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label10
			// 
			this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label10.Location = new System.Drawing.Point(7, 130);
			this.Label10.Margin = new System.Windows.Forms.Padding(2);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(93, 20);
			this.Label10.TabIndex = 281;
			this.Label10.Text = "Línea:";
			this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_calorias
			// 
			this.label_calorias.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_calorias.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_calorias.Location = new System.Drawing.Point(5, 2);
			this.label_calorias.Margin = new System.Windows.Forms.Padding(2);
			this.label_calorias.Name = "label_calorias";
			this.label_calorias.Size = new System.Drawing.Size(94, 20);
			this.label_calorias.TabIndex = 279;
			this.label_calorias.Text = "KCalorias/100gr:";
			this.label_calorias.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_unidxempq
			// 
			this.label_unidxempq.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_unidxempq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_unidxempq.Location = new System.Drawing.Point(542, 5);
			this.label_unidxempq.Margin = new System.Windows.Forms.Padding(2);
			this.label_unidxempq.Name = "label_unidxempq";
			this.label_unidxempq.Size = new System.Drawing.Size(66, 20);
			this.label_unidxempq.TabIndex = 278;
			this.label_unidxempq.Text = "Unid/Empq:";
			this.label_unidxempq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label4
			// 
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label4.Location = new System.Drawing.Point(316, 5);
			this.Label4.Margin = new System.Windows.Forms.Padding(2);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(50, 20);
			this.Label4.TabIndex = 277;
			this.Label4.Text = "Unidad:";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label3
			// 
			this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label3.Location = new System.Drawing.Point(7, 53);
			this.Label3.Margin = new System.Windows.Forms.Padding(2);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(93, 21);
			this.Label3.TabIndex = 276;
			this.Label3.Text = "Información:";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label2
			// 
			this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label2.Location = new System.Drawing.Point(7, 29);
			this.Label2.Margin = new System.Windows.Forms.Padding(2);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(93, 20);
			this.Label2.TabIndex = 275;
			this.Label2.Text = "Descripción:";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label1
			// 
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label1.Location = new System.Drawing.Point(7, 5);
			this.Label1.Margin = new System.Windows.Forms.Padding(2);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(93, 20);
			this.Label1.TabIndex = 274;
			this.Label1.Text = "Código:";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmd_eliminarfoto
			// 
			this.cmd_eliminarfoto.Enabled = false;
			this.cmd_eliminarfoto.Location = new System.Drawing.Point(839, 486);
			this.cmd_eliminarfoto.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_eliminarfoto.Name = "cmd_eliminarfoto";
			this.cmd_eliminarfoto.Size = new System.Drawing.Size(85, 24);
			this.cmd_eliminarfoto.TabIndex = 43;
			this.cmd_eliminarfoto.TabStop = false;
			this.cmd_eliminarfoto.Text = "Eliminar foto";
			this.cmd_eliminarfoto.UseVisualStyleBackColor = true;
			this.cmd_eliminarfoto.Visible = false;
			this.cmd_eliminarfoto.Click += new System.EventHandler(this.cmd_eliminarfoto_Click);
			// 
			// cmd_cargarfoto
			// 
			this.cmd_cargarfoto.Location = new System.Drawing.Point(750, 486);
			this.cmd_cargarfoto.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_cargarfoto.Name = "cmd_cargarfoto";
			this.cmd_cargarfoto.Size = new System.Drawing.Size(85, 24);
			this.cmd_cargarfoto.TabIndex = 42;
			this.cmd_cargarfoto.TabStop = false;
			this.cmd_cargarfoto.Text = "Cargar foto";
			this.cmd_cargarfoto.UseVisualStyleBackColor = true;
			this.cmd_cargarfoto.Visible = false;
			this.cmd_cargarfoto.Click += new System.EventHandler(this.cmd_cargarfoto_Click);
			// 
			// txt_precio4
			// 
			this.txt_precio4.AcceptsEscape = false;
			this.txt_precio4.AutoSize = false;
			this.txt_precio4.BackColor = System.Drawing.Color.White;
			this.txt_precio4.CustomFormat = "0.00000";
			this.txt_precio4.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_precio4.DisplayFormat.CustomFormat = "#,##0.00000;-#,##0.00000; ";
			this.txt_precio4.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_precio4.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_precio4.EditFormat.CustomFormat = "#,###,##0.00000";
			this.txt_precio4.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_precio4.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_precio4.EmptyAsNull = true;
			this.txt_precio4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_precio4.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_precio4.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_precio4.Location = new System.Drawing.Point(105, 396);
			this.txt_precio4.Margin = new System.Windows.Forms.Padding(2);
			this.txt_precio4.Name = "txt_precio4";
			this.txt_precio4.NullText = "0";
			this.txt_precio4.Size = new System.Drawing.Size(91, 20);
			this.txt_precio4.TabIndex = 42;
			this.txt_precio4.Tag = null;
			this.txt_precio4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_precio4.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_precio4.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_precio4.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_precio4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.txt_precio4.Validated += new System.EventHandler(this.txt_precio4_Validated);
			// 
			// txt_precio3
			// 
			this.txt_precio3.AcceptsEscape = false;
			this.txt_precio3.AutoSize = false;
			this.txt_precio3.BackColor = System.Drawing.Color.White;
			this.txt_precio3.CustomFormat = "0.00000";
			this.txt_precio3.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_precio3.DisplayFormat.CustomFormat = "#,##0.00000;-#,##0.00000; ";
			this.txt_precio3.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_precio3.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_precio3.EditFormat.CustomFormat = "#,###,##0.00000";
			this.txt_precio3.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_precio3.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_precio3.EmptyAsNull = true;
			this.txt_precio3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_precio3.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_precio3.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_precio3.Location = new System.Drawing.Point(105, 372);
			this.txt_precio3.Margin = new System.Windows.Forms.Padding(2);
			this.txt_precio3.Name = "txt_precio3";
			this.txt_precio3.NullText = "0";
			this.txt_precio3.Size = new System.Drawing.Size(91, 20);
			this.txt_precio3.TabIndex = 41;
			this.txt_precio3.Tag = null;
			this.txt_precio3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_precio3.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_precio3.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_precio3.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_precio3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.txt_precio3.Validated += new System.EventHandler(this.txt_precio3_Validated);
			// 
			// txt_precio2
			// 
			this.txt_precio2.AcceptsEscape = false;
			this.txt_precio2.AutoSize = false;
			this.txt_precio2.BackColor = System.Drawing.Color.White;
			this.txt_precio2.CustomFormat = "0.00000";
			this.txt_precio2.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_precio2.DisplayFormat.CustomFormat = "#,##0.00000;-#,##0.00000; ";
			this.txt_precio2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_precio2.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_precio2.EditFormat.CustomFormat = "#,###,##0.00000";
			this.txt_precio2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_precio2.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_precio2.EmptyAsNull = true;
			this.txt_precio2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_precio2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_precio2.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_precio2.Location = new System.Drawing.Point(105, 348);
			this.txt_precio2.Margin = new System.Windows.Forms.Padding(2);
			this.txt_precio2.Name = "txt_precio2";
			this.txt_precio2.NullText = "0";
			this.txt_precio2.Size = new System.Drawing.Size(91, 20);
			this.txt_precio2.TabIndex = 40;
			this.txt_precio2.Tag = null;
			this.txt_precio2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_precio2.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_precio2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_precio2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_precio2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.txt_precio2.Validated += new System.EventHandler(this.txt_precio2_Validated);
			// 
			// txt_precio1
			// 
			this.txt_precio1.AcceptsEscape = false;
			this.txt_precio1.AutoSize = false;
			this.txt_precio1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txt_precio1.CustomFormat = "0.00000";
			this.txt_precio1.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_precio1.DisplayFormat.CustomFormat = "#,##0.00000;-#,##0.00000; ";
			this.txt_precio1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_precio1.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_precio1.EditFormat.CustomFormat = "#,###,##0.00000";
			this.txt_precio1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_precio1.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_precio1.EmptyAsNull = true;
			this.txt_precio1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_precio1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_precio1.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_precio1.Location = new System.Drawing.Point(105, 324);
			this.txt_precio1.Margin = new System.Windows.Forms.Padding(2);
			this.txt_precio1.Name = "txt_precio1";
			this.txt_precio1.NullText = "0";
			this.txt_precio1.Size = new System.Drawing.Size(91, 20);
			this.txt_precio1.TabIndex = 39;
			this.txt_precio1.Tag = null;
			this.txt_precio1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_precio1.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_precio1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_precio1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_precio1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.txt_precio1.Validated += new System.EventHandler(this.txt_precio1_Validated);
			// 
			// txt_costoprov
			// 
			this.txt_costoprov.AcceptsEscape = false;
			this.txt_costoprov.AutoSize = false;
			this.txt_costoprov.BackColor = System.Drawing.Color.White;
			this.txt_costoprov.CustomFormat = "0.00000";
			this.txt_costoprov.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_costoprov.DisplayFormat.CustomFormat = "#,##0.00000";
			this.txt_costoprov.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_costoprov.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_costoprov.EditFormat.CustomFormat = "#,###,##0.00000";
			this.txt_costoprov.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_costoprov.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_costoprov.EmptyAsNull = true;
			this.txt_costoprov.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_costoprov.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_costoprov.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_costoprov.Location = new System.Drawing.Point(105, 265);
			this.txt_costoprov.Margin = new System.Windows.Forms.Padding(2);
			this.txt_costoprov.Name = "txt_costoprov";
			this.txt_costoprov.NullText = "0";
			this.txt_costoprov.Size = new System.Drawing.Size(91, 20);
			this.txt_costoprov.TabIndex = 38;
			this.txt_costoprov.Tag = null;
			this.txt_costoprov.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_costoprov.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_costoprov.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_costoprov.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_costoprov.ValueChanged += new System.EventHandler(this.EventoSimple_ValueChanged);
			this.txt_costoprov.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// txt_nutric_kcalo
			// 
			this.txt_nutric_kcalo.AcceptsEscape = false;
			this.txt_nutric_kcalo.AutoSize = false;
			this.txt_nutric_kcalo.BackColor = System.Drawing.Color.White;
			this.txt_nutric_kcalo.CustomFormat = "0";
			this.txt_nutric_kcalo.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00; ";
			this.txt_nutric_kcalo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_nutric_kcalo.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_nutric_kcalo.EditFormat.CustomFormat = "###,##0.00";
			this.txt_nutric_kcalo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_nutric_kcalo.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_nutric_kcalo.EmptyAsNull = true;
			this.txt_nutric_kcalo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_nutric_kcalo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_nutric_kcalo.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_nutric_kcalo.Location = new System.Drawing.Point(103, 2);
			this.txt_nutric_kcalo.Margin = new System.Windows.Forms.Padding(2);
			this.txt_nutric_kcalo.MaxLength = 9;
			this.txt_nutric_kcalo.Name = "txt_nutric_kcalo";
			this.txt_nutric_kcalo.NullText = "0";
			this.txt_nutric_kcalo.Size = new System.Drawing.Size(70, 20);
			this.txt_nutric_kcalo.TabIndex = 21;
			this.txt_nutric_kcalo.Tag = null;
			this.txt_nutric_kcalo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_nutric_kcalo.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_nutric_kcalo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_nutric_kcalo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_nutric_kcalo.ValueChanged += new System.EventHandler(this.EventoSimple_ValueChanged);
			this.txt_nutric_kcalo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// txt_codbarra
			// 
			this.txt_codbarra.AcceptsEscape = false;
			this.txt_codbarra.AutoSize = false;
			this.txt_codbarra.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_codbarra.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_codbarra.Location = new System.Drawing.Point(105, 178);
			this.txt_codbarra.Margin = new System.Windows.Forms.Padding(2);
			this.txt_codbarra.MaxLength = 20;
			this.txt_codbarra.Name = "txt_codbarra";
			this.txt_codbarra.NumericInput = false;
			this.txt_codbarra.Size = new System.Drawing.Size(138, 20);
			this.txt_codbarra.TabIndex = 33;
			this.txt_codbarra.Tag = null;
			this.txt_codbarra.TextDetached = true;
			this.txt_codbarra.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_codbarra.WordWrap = false;
			this.txt_codbarra.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
			this.txt_codbarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// txt_codigo
			// 
			this.txt_codigo.AcceptsEscape = false;
			this.txt_codigo.AutoSize = false;
			this.txt_codigo.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txt_codigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_codigo.Location = new System.Drawing.Point(105, 5);
			this.txt_codigo.Margin = new System.Windows.Forms.Padding(2);
			this.txt_codigo.MaxLength = 20;
			this.txt_codigo.Name = "txt_codigo";
			this.txt_codigo.NumericInput = false;
			this.txt_codigo.ReadOnly = true;
			this.txt_codigo.Size = new System.Drawing.Size(162, 20);
			this.txt_codigo.TabIndex = 0;
			this.txt_codigo.Tag = null;
			this.txt_codigo.TextDetached = true;
			this.txt_codigo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_codigo.WordWrap = false;
			this.txt_codigo.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
			this.txt_codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// combo_unidad
			// 
			this.combo_unidad.AllowColMove = false;
			this.combo_unidad.AllowSort = false;
			this.combo_unidad.AutoCompletion = true;
			this.combo_unidad.AutoDropDown = true;
			this.combo_unidad.AutoSize = false;
			this.combo_unidad.Caption = "";
			this.combo_unidad.CaptionHeight = 17;
			this.combo_unidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_unidad.ColumnCaptionHeight = 17;
			this.combo_unidad.ColumnFooterHeight = 17;
			this.combo_unidad.ColumnHeaders = false;
			this.combo_unidad.ContentHeight = 14;
			this.combo_unidad.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_unidad.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_unidad.ExtendRightColumn = true;
			this.combo_unidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_unidad.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_unidad.Images"))));
			this.combo_unidad.ItemHeight = 15;
			this.combo_unidad.LimitToList = true;
			this.combo_unidad.Location = new System.Drawing.Point(370, 5);
			this.combo_unidad.Margin = new System.Windows.Forms.Padding(2);
			this.combo_unidad.MatchEntryTimeout = ((long)(2000));
			this.combo_unidad.MaxDropDownItems = ((short)(10));
			this.combo_unidad.MaxLength = 32767;
			this.combo_unidad.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_unidad.Name = "combo_unidad";
			this.combo_unidad.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_unidad.Size = new System.Drawing.Size(119, 20);
			this.combo_unidad.SuperBack = true;
			this.combo_unidad.TabIndex = 1;
			this.combo_unidad.TextChanged += new System.EventHandler(this.combo_unidad_TextChanged);
			this.combo_unidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_unidad.PropBag = resources.GetString("combo_unidad.PropBag");
			// 
			// txt_descripcion
			// 
			this.txt_descripcion.AcceptsEscape = false;
			this.txt_descripcion.AutoSize = false;
			this.txt_descripcion.BackColor = System.Drawing.Color.White;
			this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_descripcion.DateTimeInput = false;
			this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_descripcion.Location = new System.Drawing.Point(105, 29);
			this.txt_descripcion.Margin = new System.Windows.Forms.Padding(2);
			this.txt_descripcion.MaxLength = 120;
			this.txt_descripcion.Name = "txt_descripcion";
			this.txt_descripcion.NumericInput = false;
			this.txt_descripcion.Size = new System.Drawing.Size(821, 20);
			this.txt_descripcion.TabIndex = 4;
			this.txt_descripcion.Tag = null;
			this.txt_descripcion.TextDetached = true;
			this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_descripcion.WordWrap = false;
			this.txt_descripcion.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
			this.txt_descripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// txt_unidxempaq
			// 
			this.txt_unidxempaq.AcceptsEscape = false;
			this.txt_unidxempaq.AutoSize = false;
			this.txt_unidxempaq.BackColor = System.Drawing.Color.White;
			this.txt_unidxempaq.CustomFormat = "0";
			this.txt_unidxempaq.DisplayFormat.CustomFormat = "###,##0.0000";
			this.txt_unidxempaq.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_unidxempaq.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_unidxempaq.EditFormat.CustomFormat = "###,##0.0000";
			this.txt_unidxempaq.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_unidxempaq.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_unidxempaq.EmptyAsNull = true;
			this.txt_unidxempaq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_unidxempaq.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_unidxempaq.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_unidxempaq.Location = new System.Drawing.Point(613, 5);
			this.txt_unidxempaq.Margin = new System.Windows.Forms.Padding(2);
			this.txt_unidxempaq.MaxLength = 9;
			this.txt_unidxempaq.Name = "txt_unidxempaq";
			this.txt_unidxempaq.NullText = "0";
			this.txt_unidxempaq.Size = new System.Drawing.Size(78, 20);
			this.txt_unidxempaq.TabIndex = 2;
			this.txt_unidxempaq.Tag = null;
			this.txt_unidxempaq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_unidxempaq.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_unidxempaq.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_unidxempaq.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_unidxempaq.ValueChanged += new System.EventHandler(this.EventoSimple_ValueChanged);
			this.txt_unidxempaq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// combo_tiposerie
			// 
			this.combo_tiposerie.AllowSort = false;
			this.combo_tiposerie.AutoCompletion = true;
			this.combo_tiposerie.AutoDropDown = true;
			this.combo_tiposerie.AutoSize = false;
			this.combo_tiposerie.Caption = "";
			this.combo_tiposerie.CaptionHeight = 0;
			this.combo_tiposerie.CaptionVisible = false;
			this.combo_tiposerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_tiposerie.ColumnCaptionHeight = 17;
			this.combo_tiposerie.ColumnFooterHeight = 17;
			this.combo_tiposerie.ColumnHeaders = false;
			this.combo_tiposerie.ContentHeight = 14;
			this.combo_tiposerie.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_tiposerie.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_tiposerie.Enabled = false;
			this.combo_tiposerie.ExtendRightColumn = true;
			this.combo_tiposerie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_tiposerie.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tiposerie.Images"))));
			this.combo_tiposerie.ItemHeight = 15;
			this.combo_tiposerie.LimitToList = true;
			this.combo_tiposerie.Location = new System.Drawing.Point(105, 213);
			this.combo_tiposerie.Margin = new System.Windows.Forms.Padding(2);
			this.combo_tiposerie.MatchEntryTimeout = ((long)(2000));
			this.combo_tiposerie.MaxDropDownItems = ((short)(10));
			this.combo_tiposerie.MaxLength = 32767;
			this.combo_tiposerie.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_tiposerie.Name = "combo_tiposerie";
			this.combo_tiposerie.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_tiposerie.Size = new System.Drawing.Size(104, 20);
			this.combo_tiposerie.TabIndex = 35;
			this.combo_tiposerie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_tiposerie.PropBag = resources.GetString("combo_tiposerie.PropBag");
			// 
			// OpenFileDialog1
			// 
			this.OpenFileDialog1.FileName = "OpenFileDialog1";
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
			this.txt_linea_desc.Location = new System.Drawing.Point(147, 130);
			this.txt_linea_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_linea_desc.MaxLength = 240;
			this.txt_linea_desc.Name = "txt_linea_desc";
			this.txt_linea_desc.NumericInput = false;
			this.txt_linea_desc.Size = new System.Drawing.Size(255, 20);
			this.txt_linea_desc.TabIndex = 13;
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
			this.txt_linea.DisplayFormat.CustomFormat = "###0;-###0; ";
			this.txt_linea.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_linea.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_linea.EditFormat.CustomFormat = "###0;-###0; ";
			this.txt_linea.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_linea.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_linea.EmptyAsNull = true;
			this.txt_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_linea.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_linea.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_linea.Location = new System.Drawing.Point(105, 130);
			this.txt_linea.Margin = new System.Windows.Forms.Padding(2);
			this.txt_linea.MaxLength = 9;
			this.txt_linea.Name = "txt_linea";
			this.txt_linea.NullText = "0";
			this.txt_linea.Size = new System.Drawing.Size(38, 20);
			this.txt_linea.TabIndex = 31;
			this.txt_linea.Tag = null;
			this.txt_linea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_linea.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_linea.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_linea.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_linea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_linea_KeyDown);
			this.txt_linea.Validating += new System.ComponentModel.CancelEventHandler(this.txt_linea_Validating);
			// 
			// pic_articulo
			// 
			this.pic_articulo.BackColor = System.Drawing.Color.White;
			this.pic_articulo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pic_articulo.Location = new System.Drawing.Point(478, 130);
			this.pic_articulo.Margin = new System.Windows.Forms.Padding(2);
			this.pic_articulo.Name = "pic_articulo";
			this.pic_articulo.Size = new System.Drawing.Size(446, 353);
			this.pic_articulo.TabIndex = 273;
			this.pic_articulo.TabStop = false;
			this.pic_articulo.Visible = false;
			// 
			// txt_marca_desc
			// 
			this.txt_marca_desc.AcceptsEscape = false;
			this.txt_marca_desc.AutoSize = false;
			this.txt_marca_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_marca_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_marca_desc.DateTimeInput = false;
			this.txt_marca_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_marca_desc.Enabled = false;
			this.txt_marca_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_marca_desc.Location = new System.Drawing.Point(147, 154);
			this.txt_marca_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_marca_desc.MaxLength = 240;
			this.txt_marca_desc.Name = "txt_marca_desc";
			this.txt_marca_desc.NumericInput = false;
			this.txt_marca_desc.Size = new System.Drawing.Size(255, 20);
			this.txt_marca_desc.TabIndex = 14;
			this.txt_marca_desc.Tag = null;
			this.txt_marca_desc.TextDetached = true;
			this.txt_marca_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_marca_desc.WordWrap = false;
			// 
			// txt_marca
			// 
			this.txt_marca.AcceptsEscape = false;
			this.txt_marca.AutoSize = false;
			this.txt_marca.BackColor = System.Drawing.Color.White;
			this.txt_marca.CustomFormat = "0";
			this.txt_marca.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_marca.DisplayFormat.CustomFormat = "###0;-###0; ";
			this.txt_marca.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_marca.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_marca.EditFormat.CustomFormat = "###0;-###0; ";
			this.txt_marca.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_marca.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_marca.EmptyAsNull = true;
			this.txt_marca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_marca.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_marca.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_marca.Location = new System.Drawing.Point(105, 154);
			this.txt_marca.Margin = new System.Windows.Forms.Padding(2);
			this.txt_marca.MaxLength = 9;
			this.txt_marca.Name = "txt_marca";
			this.txt_marca.NullText = "0";
			this.txt_marca.Size = new System.Drawing.Size(38, 20);
			this.txt_marca.TabIndex = 32;
			this.txt_marca.Tag = null;
			this.txt_marca.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_marca.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_marca.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_marca.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_marca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_marca_KeyDown);
			this.txt_marca.Validating += new System.ComponentModel.CancelEventHandler(this.txt_marca_Validating);
			// 
			// switch_manstock
			// 
			this.switch_manstock.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.switch_manstock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.switch_manstock.Location = new System.Drawing.Point(105, 53);
			this.switch_manstock.MinimumSize = new System.Drawing.Size(40, 22);
			this.switch_manstock.Name = "switch_manstock";
			this.switch_manstock.OffBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.switch_manstock.OffTextColor = System.Drawing.Color.Black;
			this.switch_manstock.Size = new System.Drawing.Size(96, 22);
			this.switch_manstock.TabIndex = 5;
			this.switch_manstock.TextOff = "Servicio";
			this.switch_manstock.TextOn = "Mercadería";
			this.switch_manstock.UseVisualStyleBackColor = false;
			this.switch_manstock.CheckedChanged += new System.EventHandler(this.chk_manstock_ValueChanged);
			// 
			// switch_idventas
			// 
			this.switch_idventas.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.switch_idventas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.switch_idventas.Location = new System.Drawing.Point(410, 53);
			this.switch_idventas.MinimumSize = new System.Drawing.Size(40, 22);
			this.switch_idventas.Name = "switch_idventas";
			this.switch_idventas.OffBackColor = System.Drawing.SystemColors.Control;
			this.switch_idventas.Size = new System.Drawing.Size(72, 22);
			this.switch_idventas.TabIndex = 8;
			this.switch_idventas.TextOff = "ID Vent.";
			this.switch_idventas.TextOn = "ID Vent.";
			this.switch_idventas.UseVisualStyleBackColor = false;
			// 
			// switch_series
			// 
			this.switch_series.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.switch_series.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.switch_series.Location = new System.Drawing.Point(317, 53);
			this.switch_series.MinimumSize = new System.Drawing.Size(40, 22);
			this.switch_series.Name = "switch_series";
			this.switch_series.OffBackColor = System.Drawing.SystemColors.Control;
			this.switch_series.Size = new System.Drawing.Size(86, 22);
			this.switch_series.TabIndex = 7;
			this.switch_series.TextOff = "Serie/Lote";
			this.switch_series.TextOn = "Serie/Lote";
			this.switch_series.UseVisualStyleBackColor = false;
			this.switch_series.CheckedChanged += new System.EventHandler(this.chk_series_ValueChanged);
			// 
			// switch_descedit
			// 
			this.switch_descedit.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.switch_descedit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.switch_descedit.Location = new System.Drawing.Point(206, 53);
			this.switch_descedit.MinimumSize = new System.Drawing.Size(40, 22);
			this.switch_descedit.Name = "switch_descedit";
			this.switch_descedit.OffBackColor = System.Drawing.SystemColors.Control;
			this.switch_descedit.Size = new System.Drawing.Size(106, 22);
			this.switch_descedit.TabIndex = 6;
			this.switch_descedit.TextOff = "Editar descrip.";
			this.switch_descedit.TextOn = "Editar descrip.";
			this.switch_descedit.UseVisualStyleBackColor = false;
			// 
			// switch_pos
			// 
			this.switch_pos.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.switch_pos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.switch_pos.Location = new System.Drawing.Point(105, 239);
			this.switch_pos.MinimumSize = new System.Drawing.Size(40, 22);
			this.switch_pos.Name = "switch_pos";
			this.switch_pos.OffBackColor = System.Drawing.SystemColors.Control;
			this.switch_pos.Size = new System.Drawing.Size(58, 22);
			this.switch_pos.TabIndex = 36;
			this.switch_pos.TextOff = "NO";
			this.switch_pos.TextOn = "SI";
			this.switch_pos.UseVisualStyleBackColor = false;
			this.switch_pos.CheckedChanged += new System.EventHandler(this.switch_pos_ValueChanged);
			// 
			// cmd_eliminarimagen
			// 
			this.cmd_eliminarimagen.Enabled = false;
			this.cmd_eliminarimagen.Location = new System.Drawing.Point(314, 456);
			this.cmd_eliminarimagen.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_eliminarimagen.Name = "cmd_eliminarimagen";
			this.cmd_eliminarimagen.Size = new System.Drawing.Size(92, 26);
			this.cmd_eliminarimagen.TabIndex = 41;
			this.cmd_eliminarimagen.TabStop = false;
			this.cmd_eliminarimagen.Text = "Eliminar imagen";
			this.cmd_eliminarimagen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_eliminarimagen.UseVisualStyleBackColor = true;
			this.cmd_eliminarimagen.Visible = false;
			this.cmd_eliminarimagen.Click += new System.EventHandler(this.cmd_eliminarimagen_Click);
			// 
			// cmd_cargarimagen
			// 
			this.cmd_cargarimagen.Location = new System.Drawing.Point(314, 428);
			this.cmd_cargarimagen.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_cargarimagen.Name = "cmd_cargarimagen";
			this.cmd_cargarimagen.Size = new System.Drawing.Size(92, 26);
			this.cmd_cargarimagen.TabIndex = 40;
			this.cmd_cargarimagen.TabStop = false;
			this.cmd_cargarimagen.Text = "Cargar imagen";
			this.cmd_cargarimagen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_cargarimagen.UseVisualStyleBackColor = true;
			this.cmd_cargarimagen.Visible = false;
			this.cmd_cargarimagen.Click += new System.EventHandler(this.cmd_cargarimagen_Click);
			// 
			// pic_imagen
			// 
			this.pic_imagen.BackColor = System.Drawing.Color.Transparent;
			this.pic_imagen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pic_imagen.Location = new System.Drawing.Point(410, 427);
			this.pic_imagen.Margin = new System.Windows.Forms.Padding(2);
			this.pic_imagen.Name = "pic_imagen";
			this.pic_imagen.Size = new System.Drawing.Size(56, 56);
			this.pic_imagen.TabIndex = 362;
			this.pic_imagen.TabStop = false;
			this.pic_imagen.Visible = false;
			// 
			// switch_pos_shownostck
			// 
			this.switch_pos_shownostck.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.switch_pos_shownostck.Enabled = false;
			this.switch_pos_shownostck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.switch_pos_shownostck.Location = new System.Drawing.Point(317, 239);
			this.switch_pos_shownostck.MinimumSize = new System.Drawing.Size(40, 22);
			this.switch_pos_shownostck.Name = "switch_pos_shownostck";
			this.switch_pos_shownostck.OffBackColor = System.Drawing.SystemColors.Control;
			this.switch_pos_shownostck.Size = new System.Drawing.Size(58, 22);
			this.switch_pos_shownostck.TabIndex = 37;
			this.switch_pos_shownostck.TextOff = "NO";
			this.switch_pos_shownostck.TextOn = "SI";
			this.switch_pos_shownostck.UseVisualStyleBackColor = false;
			// 
			// label5
			// 
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(195, 240);
			this.label5.Margin = new System.Windows.Forms.Padding(2);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(117, 20);
			this.label5.TabIndex = 366;
			this.label5.Text = "POS Mostrar sin stock:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_conjunt
			// 
			this.label_conjunt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_conjunt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_conjunt.Location = new System.Drawing.Point(260, 300);
			this.label_conjunt.Margin = new System.Windows.Forms.Padding(2);
			this.label_conjunt.Name = "label_conjunt";
			this.label_conjunt.Size = new System.Drawing.Size(133, 20);
			this.label_conjunt.TabIndex = 370;
			this.label_conjunt.Text = "Precios por conjunto:";
			this.label_conjunt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label_conjunt.Visible = false;
			// 
			// txt_conjunt_prec1
			// 
			this.txt_conjunt_prec1.AcceptsEscape = false;
			this.txt_conjunt_prec1.AutoSize = false;
			this.txt_conjunt_prec1.BackColor = System.Drawing.Color.White;
			this.txt_conjunt_prec1.CustomFormat = "0.00000";
			this.txt_conjunt_prec1.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_conjunt_prec1.DisplayFormat.CustomFormat = "#,##0.00000;-#,##0.00000; ";
			this.txt_conjunt_prec1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_conjunt_prec1.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_conjunt_prec1.EditFormat.CustomFormat = "#,###,##0.00000";
			this.txt_conjunt_prec1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_conjunt_prec1.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_conjunt_prec1.EmptyAsNull = true;
			this.txt_conjunt_prec1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_conjunt_prec1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_conjunt_prec1.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_conjunt_prec1.Location = new System.Drawing.Point(302, 324);
			this.txt_conjunt_prec1.Margin = new System.Windows.Forms.Padding(2);
			this.txt_conjunt_prec1.Name = "txt_conjunt_prec1";
			this.txt_conjunt_prec1.NullText = "0";
			this.txt_conjunt_prec1.Size = new System.Drawing.Size(91, 20);
			this.txt_conjunt_prec1.TabIndex = 44;
			this.txt_conjunt_prec1.Tag = null;
			this.txt_conjunt_prec1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_conjunt_prec1.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_conjunt_prec1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_conjunt_prec1.Visible = false;
			this.txt_conjunt_prec1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_conjunt_prec1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// txt_conjunt_prec3
			// 
			this.txt_conjunt_prec3.AcceptsEscape = false;
			this.txt_conjunt_prec3.AutoSize = false;
			this.txt_conjunt_prec3.BackColor = System.Drawing.Color.White;
			this.txt_conjunt_prec3.CustomFormat = "0.00000";
			this.txt_conjunt_prec3.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_conjunt_prec3.DisplayFormat.CustomFormat = "#,##0.00000;-#,##0.00000; ";
			this.txt_conjunt_prec3.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_conjunt_prec3.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_conjunt_prec3.EditFormat.CustomFormat = "#,###,##0.00000";
			this.txt_conjunt_prec3.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_conjunt_prec3.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_conjunt_prec3.EmptyAsNull = true;
			this.txt_conjunt_prec3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_conjunt_prec3.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_conjunt_prec3.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_conjunt_prec3.Location = new System.Drawing.Point(302, 372);
			this.txt_conjunt_prec3.Margin = new System.Windows.Forms.Padding(2);
			this.txt_conjunt_prec3.Name = "txt_conjunt_prec3";
			this.txt_conjunt_prec3.NullText = "0";
			this.txt_conjunt_prec3.Size = new System.Drawing.Size(91, 20);
			this.txt_conjunt_prec3.TabIndex = 48;
			this.txt_conjunt_prec3.Tag = null;
			this.txt_conjunt_prec3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_conjunt_prec3.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_conjunt_prec3.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_conjunt_prec3.Visible = false;
			this.txt_conjunt_prec3.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_conjunt_prec3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// txt_conjunt_prec2
			// 
			this.txt_conjunt_prec2.AcceptsEscape = false;
			this.txt_conjunt_prec2.AutoSize = false;
			this.txt_conjunt_prec2.BackColor = System.Drawing.Color.White;
			this.txt_conjunt_prec2.CustomFormat = "0.00000";
			this.txt_conjunt_prec2.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_conjunt_prec2.DisplayFormat.CustomFormat = "#,##0.00000;-#,##0.00000; ";
			this.txt_conjunt_prec2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_conjunt_prec2.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_conjunt_prec2.EditFormat.CustomFormat = "#,###,##0.00000";
			this.txt_conjunt_prec2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_conjunt_prec2.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_conjunt_prec2.EmptyAsNull = true;
			this.txt_conjunt_prec2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_conjunt_prec2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_conjunt_prec2.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_conjunt_prec2.Location = new System.Drawing.Point(302, 348);
			this.txt_conjunt_prec2.Margin = new System.Windows.Forms.Padding(2);
			this.txt_conjunt_prec2.Name = "txt_conjunt_prec2";
			this.txt_conjunt_prec2.NullText = "0";
			this.txt_conjunt_prec2.Size = new System.Drawing.Size(91, 20);
			this.txt_conjunt_prec2.TabIndex = 46;
			this.txt_conjunt_prec2.Tag = null;
			this.txt_conjunt_prec2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_conjunt_prec2.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_conjunt_prec2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_conjunt_prec2.Visible = false;
			this.txt_conjunt_prec2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_conjunt_prec2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// label7
			// 
			this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new System.Drawing.Point(6, 300);
			this.label7.Margin = new System.Windows.Forms.Padding(2);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(190, 20);
			this.label7.TabIndex = 468;
			this.label7.Text = "Precios de venta:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txt_conjunt_cant2
			// 
			this.txt_conjunt_cant2.AcceptsEscape = false;
			this.txt_conjunt_cant2.AutoSize = false;
			this.txt_conjunt_cant2.BackColor = System.Drawing.Color.White;
			this.txt_conjunt_cant2.CustomFormat = "0";
			this.txt_conjunt_cant2.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_conjunt_cant2.DisplayFormat.CustomFormat = "#,##0;-#,##0; ";
			this.txt_conjunt_cant2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_conjunt_cant2.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_conjunt_cant2.EditFormat.CustomFormat = "#,##0;-#,##0; ";
			this.txt_conjunt_cant2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_conjunt_cant2.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_conjunt_cant2.EmptyAsNull = true;
			this.txt_conjunt_cant2.Enabled = false;
			this.txt_conjunt_cant2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_conjunt_cant2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_conjunt_cant2.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_conjunt_cant2.Location = new System.Drawing.Point(260, 348);
			this.txt_conjunt_cant2.Margin = new System.Windows.Forms.Padding(2);
			this.txt_conjunt_cant2.MaxLength = 9;
			this.txt_conjunt_cant2.Name = "txt_conjunt_cant2";
			this.txt_conjunt_cant2.NullText = "0";
			this.txt_conjunt_cant2.Size = new System.Drawing.Size(38, 20);
			this.txt_conjunt_cant2.TabIndex = 45;
			this.txt_conjunt_cant2.Tag = null;
			this.txt_conjunt_cant2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_conjunt_cant2.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_conjunt_cant2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_conjunt_cant2.Visible = false;
			this.txt_conjunt_cant2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_conjunt_cant2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// txt_conjunt_cant1
			// 
			this.txt_conjunt_cant1.AcceptsEscape = false;
			this.txt_conjunt_cant1.AutoSize = false;
			this.txt_conjunt_cant1.BackColor = System.Drawing.Color.White;
			this.txt_conjunt_cant1.CustomFormat = "0";
			this.txt_conjunt_cant1.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_conjunt_cant1.DisplayFormat.CustomFormat = "#,##0;-#,##0; ";
			this.txt_conjunt_cant1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_conjunt_cant1.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_conjunt_cant1.EditFormat.CustomFormat = "#,##0;-#,##0; ";
			this.txt_conjunt_cant1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_conjunt_cant1.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_conjunt_cant1.EmptyAsNull = true;
			this.txt_conjunt_cant1.Enabled = false;
			this.txt_conjunt_cant1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_conjunt_cant1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_conjunt_cant1.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_conjunt_cant1.Location = new System.Drawing.Point(260, 324);
			this.txt_conjunt_cant1.Margin = new System.Windows.Forms.Padding(2);
			this.txt_conjunt_cant1.MaxLength = 9;
			this.txt_conjunt_cant1.Name = "txt_conjunt_cant1";
			this.txt_conjunt_cant1.NullText = "0";
			this.txt_conjunt_cant1.Size = new System.Drawing.Size(38, 20);
			this.txt_conjunt_cant1.TabIndex = 43;
			this.txt_conjunt_cant1.Tag = null;
			this.txt_conjunt_cant1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_conjunt_cant1.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_conjunt_cant1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_conjunt_cant1.Visible = false;
			this.txt_conjunt_cant1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_conjunt_cant1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// txt_conjunt_cant3
			// 
			this.txt_conjunt_cant3.AcceptsEscape = false;
			this.txt_conjunt_cant3.AutoSize = false;
			this.txt_conjunt_cant3.BackColor = System.Drawing.Color.White;
			this.txt_conjunt_cant3.CustomFormat = "0";
			this.txt_conjunt_cant3.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_conjunt_cant3.DisplayFormat.CustomFormat = "#,##0;-#,##0; ";
			this.txt_conjunt_cant3.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_conjunt_cant3.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_conjunt_cant3.EditFormat.CustomFormat = "#,##0;-#,##0; ";
			this.txt_conjunt_cant3.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_conjunt_cant3.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_conjunt_cant3.EmptyAsNull = true;
			this.txt_conjunt_cant3.Enabled = false;
			this.txt_conjunt_cant3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_conjunt_cant3.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_conjunt_cant3.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_conjunt_cant3.Location = new System.Drawing.Point(260, 372);
			this.txt_conjunt_cant3.Margin = new System.Windows.Forms.Padding(2);
			this.txt_conjunt_cant3.MaxLength = 9;
			this.txt_conjunt_cant3.Name = "txt_conjunt_cant3";
			this.txt_conjunt_cant3.NullText = "0";
			this.txt_conjunt_cant3.Size = new System.Drawing.Size(38, 20);
			this.txt_conjunt_cant3.TabIndex = 47;
			this.txt_conjunt_cant3.Tag = null;
			this.txt_conjunt_cant3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_conjunt_cant3.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_conjunt_cant3.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_conjunt_cant3.Visible = false;
			this.txt_conjunt_cant3.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_conjunt_cant3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// switch_ivadifer
			// 
			this.switch_ivadifer.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.switch_ivadifer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.switch_ivadifer.Location = new System.Drawing.Point(829, 53);
			this.switch_ivadifer.MinimumSize = new System.Drawing.Size(40, 22);
			this.switch_ivadifer.Name = "switch_ivadifer";
			this.switch_ivadifer.OffBackColor = System.Drawing.SystemColors.Control;
			this.switch_ivadifer.Size = new System.Drawing.Size(94, 22);
			this.switch_ivadifer.TabIndex = 11;
			this.switch_ivadifer.TextOff = "Diferenciado";
			this.switch_ivadifer.TextOn = "Diferenciado";
			this.switch_ivadifer.UseVisualStyleBackColor = false;
			// 
			// label11
			// 
			this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label11.Location = new System.Drawing.Point(683, 54);
			this.label11.Margin = new System.Windows.Forms.Padding(2);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(36, 20);
			this.label11.TabIndex = 469;
			this.label11.Text = "IVA:";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// combo_iva
			// 
			this.combo_iva.AllowColMove = false;
			this.combo_iva.AllowSort = false;
			this.combo_iva.AutoCompletion = true;
			this.combo_iva.AutoDropDown = true;
			this.combo_iva.AutoSize = false;
			this.combo_iva.Caption = "";
			this.combo_iva.CaptionHeight = 17;
			this.combo_iva.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_iva.ColumnCaptionHeight = 17;
			this.combo_iva.ColumnFooterHeight = 17;
			this.combo_iva.ColumnHeaders = false;
			this.combo_iva.ContentHeight = 14;
			this.combo_iva.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_iva.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_iva.ExtendRightColumn = true;
			this.combo_iva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_iva.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_iva.Images"))));
			this.combo_iva.ItemHeight = 15;
			this.combo_iva.LimitToList = true;
			this.combo_iva.Location = new System.Drawing.Point(723, 54);
			this.combo_iva.Margin = new System.Windows.Forms.Padding(2);
			this.combo_iva.MatchEntryTimeout = ((long)(2000));
			this.combo_iva.MaxDropDownItems = ((short)(10));
			this.combo_iva.MaxLength = 32767;
			this.combo_iva.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_iva.Name = "combo_iva";
			this.combo_iva.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_iva.Size = new System.Drawing.Size(99, 20);
			this.combo_iva.SuperBack = true;
			this.combo_iva.TabIndex = 10;
			this.combo_iva.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_iva.PropBag = resources.GetString("combo_iva.PropBag");
			// 
			// label12
			// 
			this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.Location = new System.Drawing.Point(256, 178);
			this.label12.Margin = new System.Windows.Forms.Padding(2);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(72, 20);
			this.label12.TabIndex = 471;
			this.label12.Text = "Código aux.:";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_codauxiliar
			// 
			this.txt_codauxiliar.AcceptsEscape = false;
			this.txt_codauxiliar.AutoSize = false;
			this.txt_codauxiliar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_codauxiliar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_codauxiliar.Location = new System.Drawing.Point(332, 178);
			this.txt_codauxiliar.Margin = new System.Windows.Forms.Padding(2);
			this.txt_codauxiliar.MaxLength = 20;
			this.txt_codauxiliar.Name = "txt_codauxiliar";
			this.txt_codauxiliar.NumericInput = false;
			this.txt_codauxiliar.Size = new System.Drawing.Size(138, 20);
			this.txt_codauxiliar.TabIndex = 34;
			this.txt_codauxiliar.Tag = null;
			this.txt_codauxiliar.TextDetached = true;
			this.txt_codauxiliar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_codauxiliar.WordWrap = false;
			this.txt_codauxiliar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_codauxiliar_KeyDown);
			// 
			// cmd_grabar
			// 
			this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_grabar.FlatAppearance.BorderSize = 0;
			this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_grabar.Image = null;
			this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
			this.cmd_grabar.Location = new System.Drawing.Point(6, 472);
			this.cmd_grabar.Name = "cmd_grabar";
			this.cmd_grabar.ShortCut = "F10";
			this.cmd_grabar.Size = new System.Drawing.Size(94, 34);
			this.cmd_grabar.TabIndex = 50;
			this.cmd_grabar.TabStop = false;
			this.cmd_grabar.Text = "Grabar";
			this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
			// 
			// cmd_cancelar
			// 
			this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cancelar.FlatAppearance.BorderSize = 0;
			this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_cancelar.Image = null;
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_cancelar.Location = new System.Drawing.Point(104, 472);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.ShortCut = "Esc";
			this.cmd_cancelar.Size = new System.Drawing.Size(94, 34);
			this.cmd_cancelar.TabIndex = 51;
			this.cmd_cancelar.TabStop = false;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			// 
			// switch_preciovariable
			// 
			this.switch_preciovariable.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.switch_preciovariable.Enabled = false;
			this.switch_preciovariable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.switch_preciovariable.Location = new System.Drawing.Point(489, 53);
			this.switch_preciovariable.MinimumSize = new System.Drawing.Size(40, 22);
			this.switch_preciovariable.Name = "switch_preciovariable";
			this.switch_preciovariable.OffBackColor = System.Drawing.SystemColors.Control;
			this.switch_preciovariable.Size = new System.Drawing.Size(108, 22);
			this.switch_preciovariable.TabIndex = 9;
			this.switch_preciovariable.TextOff = "Precio fijo";
			this.switch_preciovariable.TextOn = "Precio variable";
			this.switch_preciovariable.UseVisualStyleBackColor = false;
			// 
			// txt_proveedor_nombre
			// 
			this.txt_proveedor_nombre.AcceptsEscape = false;
			this.txt_proveedor_nombre.AutoSize = false;
			this.txt_proveedor_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_proveedor_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_proveedor_nombre.DateTimeInput = false;
			this.txt_proveedor_nombre.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_proveedor_nombre.Enabled = false;
			this.txt_proveedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_proveedor_nombre.Location = new System.Drawing.Point(537, 79);
			this.txt_proveedor_nombre.Margin = new System.Windows.Forms.Padding(2);
			this.txt_proveedor_nombre.MaxLength = 240;
			this.txt_proveedor_nombre.Name = "txt_proveedor_nombre";
			this.txt_proveedor_nombre.NumericInput = false;
			this.txt_proveedor_nombre.ReadOnly = true;
			this.txt_proveedor_nombre.Size = new System.Drawing.Size(389, 20);
			this.txt_proveedor_nombre.TabIndex = 12;
			this.txt_proveedor_nombre.TabStop = false;
			this.txt_proveedor_nombre.Tag = null;
			this.txt_proveedor_nombre.TextDetached = true;
			this.txt_proveedor_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_proveedor_nombre.WordWrap = false;
			// 
			// txt_proveedor
			// 
			this.txt_proveedor.AcceptsEscape = false;
			this.txt_proveedor.AutoSize = false;
			this.txt_proveedor.BackColor = System.Drawing.Color.White;
			this.txt_proveedor.CustomFormat = "0";
			this.txt_proveedor.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_proveedor.DisplayFormat.CustomFormat = "######0;######0; ";
			this.txt_proveedor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_proveedor.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_proveedor.EditFormat.CustomFormat = "#########";
			this.txt_proveedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_proveedor.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_proveedor.EmptyAsNull = true;
			this.txt_proveedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_proveedor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_proveedor.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_proveedor.Location = new System.Drawing.Point(479, 79);
			this.txt_proveedor.Margin = new System.Windows.Forms.Padding(2);
			this.txt_proveedor.MaxLength = 9;
			this.txt_proveedor.Name = "txt_proveedor";
			this.txt_proveedor.NullText = "0";
			this.txt_proveedor.Size = new System.Drawing.Size(55, 20);
			this.txt_proveedor.TabIndex = 13;
			this.txt_proveedor.Tag = null;
			this.txt_proveedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_proveedor.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_proveedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_proveedor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_proveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_proveedor_KeyDown);
			this.txt_proveedor.Validating += new System.ComponentModel.CancelEventHandler(this.txt_proveedor_Validating);
			// 
			// label6
			// 
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new System.Drawing.Point(386, 79);
			this.label6.Margin = new System.Windows.Forms.Padding(2);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(89, 20);
			this.label6.TabIndex = 475;
			this.label6.Text = "Proveedor:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_nutric_densd
			// 
			this.label_nutric_densd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_nutric_densd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_nutric_densd.Location = new System.Drawing.Point(7, 79);
			this.label_nutric_densd.Margin = new System.Windows.Forms.Padding(2);
			this.label_nutric_densd.Name = "label_nutric_densd";
			this.label_nutric_densd.Size = new System.Drawing.Size(93, 20);
			this.label_nutric_densd.TabIndex = 477;
			this.label_nutric_densd.Text = "Densidad/gr:";
			this.label_nutric_densd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_nutric_densd
			// 
			this.txt_nutric_densd.AcceptsEscape = false;
			this.txt_nutric_densd.AutoSize = false;
			this.txt_nutric_densd.BackColor = System.Drawing.Color.White;
			this.txt_nutric_densd.CustomFormat = "0";
			this.txt_nutric_densd.DisplayFormat.CustomFormat = "###,##0.0000;-###,##0.0000; ";
			this.txt_nutric_densd.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_nutric_densd.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_nutric_densd.EditFormat.CustomFormat = "###,##0.0000";
			this.txt_nutric_densd.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_nutric_densd.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_nutric_densd.EmptyAsNull = true;
			this.txt_nutric_densd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_nutric_densd.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_nutric_densd.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_nutric_densd.Location = new System.Drawing.Point(105, 79);
			this.txt_nutric_densd.Margin = new System.Windows.Forms.Padding(2);
			this.txt_nutric_densd.MaxLength = 9;
			this.txt_nutric_densd.Name = "txt_nutric_densd";
			this.txt_nutric_densd.NullText = "0";
			this.txt_nutric_densd.Size = new System.Drawing.Size(70, 20);
			this.txt_nutric_densd.TabIndex = 12;
			this.txt_nutric_densd.Tag = null;
			this.txt_nutric_densd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_nutric_densd.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_nutric_densd.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_nutric_densd.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_nutric_densd.ValueChanged += new System.EventHandler(this.EventoSimple_ValueChanged);
			this.txt_nutric_densd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// label20
			// 
			this.label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label20.Location = new System.Drawing.Point(198, 2);
			this.label20.Margin = new System.Windows.Forms.Padding(2);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(89, 20);
			this.label20.TabIndex = 479;
			this.label20.Text = "Grasa/100gr:";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_nutric_grasa
			// 
			this.txt_nutric_grasa.AcceptsEscape = false;
			this.txt_nutric_grasa.AutoSize = false;
			this.txt_nutric_grasa.BackColor = System.Drawing.Color.White;
			this.txt_nutric_grasa.CustomFormat = "0";
			this.txt_nutric_grasa.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00; ";
			this.txt_nutric_grasa.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_nutric_grasa.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_nutric_grasa.EditFormat.CustomFormat = "###,##0.00";
			this.txt_nutric_grasa.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_nutric_grasa.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_nutric_grasa.EmptyAsNull = true;
			this.txt_nutric_grasa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_nutric_grasa.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_nutric_grasa.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_nutric_grasa.Location = new System.Drawing.Point(290, 2);
			this.txt_nutric_grasa.Margin = new System.Windows.Forms.Padding(2);
			this.txt_nutric_grasa.MaxLength = 9;
			this.txt_nutric_grasa.Name = "txt_nutric_grasa";
			this.txt_nutric_grasa.NullText = "0";
			this.txt_nutric_grasa.Size = new System.Drawing.Size(70, 20);
			this.txt_nutric_grasa.TabIndex = 22;
			this.txt_nutric_grasa.Tag = null;
			this.txt_nutric_grasa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_nutric_grasa.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_nutric_grasa.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_nutric_grasa.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_nutric_grasa.ValueChanged += new System.EventHandler(this.EventoSimple_ValueChanged);
			this.txt_nutric_grasa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// label21
			// 
			this.label21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label21.Location = new System.Drawing.Point(384, 2);
			this.label21.Margin = new System.Windows.Forms.Padding(2);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(89, 20);
			this.label21.TabIndex = 481;
			this.label21.Text = "Carbohid/100gr:";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_nutric_carbo
			// 
			this.txt_nutric_carbo.AcceptsEscape = false;
			this.txt_nutric_carbo.AutoSize = false;
			this.txt_nutric_carbo.BackColor = System.Drawing.Color.White;
			this.txt_nutric_carbo.CustomFormat = "0";
			this.txt_nutric_carbo.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00; ";
			this.txt_nutric_carbo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_nutric_carbo.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_nutric_carbo.EditFormat.CustomFormat = "###,##0.00";
			this.txt_nutric_carbo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_nutric_carbo.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_nutric_carbo.EmptyAsNull = true;
			this.txt_nutric_carbo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_nutric_carbo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_nutric_carbo.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_nutric_carbo.Location = new System.Drawing.Point(476, 2);
			this.txt_nutric_carbo.Margin = new System.Windows.Forms.Padding(2);
			this.txt_nutric_carbo.MaxLength = 9;
			this.txt_nutric_carbo.Name = "txt_nutric_carbo";
			this.txt_nutric_carbo.NullText = "0";
			this.txt_nutric_carbo.Size = new System.Drawing.Size(70, 20);
			this.txt_nutric_carbo.TabIndex = 23;
			this.txt_nutric_carbo.Tag = null;
			this.txt_nutric_carbo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_nutric_carbo.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_nutric_carbo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_nutric_carbo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_nutric_carbo.ValueChanged += new System.EventHandler(this.EventoSimple_ValueChanged);
			this.txt_nutric_carbo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// label22
			// 
			this.label22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label22.Location = new System.Drawing.Point(567, 2);
			this.label22.Margin = new System.Windows.Forms.Padding(2);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(89, 20);
			this.label22.TabIndex = 483;
			this.label22.Text = "Proteína/100gr:";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_nutric_prote
			// 
			this.txt_nutric_prote.AcceptsEscape = false;
			this.txt_nutric_prote.AutoSize = false;
			this.txt_nutric_prote.BackColor = System.Drawing.Color.White;
			this.txt_nutric_prote.CustomFormat = "0";
			this.txt_nutric_prote.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00; ";
			this.txt_nutric_prote.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_nutric_prote.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_nutric_prote.EditFormat.CustomFormat = "###,##0.00";
			this.txt_nutric_prote.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_nutric_prote.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_nutric_prote.EmptyAsNull = true;
			this.txt_nutric_prote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_nutric_prote.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_nutric_prote.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_nutric_prote.Location = new System.Drawing.Point(659, 2);
			this.txt_nutric_prote.Margin = new System.Windows.Forms.Padding(2);
			this.txt_nutric_prote.MaxLength = 9;
			this.txt_nutric_prote.Name = "txt_nutric_prote";
			this.txt_nutric_prote.NullText = "0";
			this.txt_nutric_prote.Size = new System.Drawing.Size(70, 20);
			this.txt_nutric_prote.TabIndex = 24;
			this.txt_nutric_prote.Tag = null;
			this.txt_nutric_prote.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_nutric_prote.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_nutric_prote.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_nutric_prote.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_nutric_prote.ValueChanged += new System.EventHandler(this.EventoSimple_ValueChanged);
			this.txt_nutric_prote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// label23
			// 
			this.label23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label23.Location = new System.Drawing.Point(755, 2);
			this.label23.Margin = new System.Windows.Forms.Padding(2);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(89, 20);
			this.label23.TabIndex = 485;
			this.label23.Text = "Sodio/100gr:";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_nutric_sodio
			// 
			this.txt_nutric_sodio.AcceptsEscape = false;
			this.txt_nutric_sodio.AutoSize = false;
			this.txt_nutric_sodio.BackColor = System.Drawing.Color.White;
			this.txt_nutric_sodio.CustomFormat = "0";
			this.txt_nutric_sodio.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00; ";
			this.txt_nutric_sodio.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_nutric_sodio.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_nutric_sodio.EditFormat.CustomFormat = "###,##0.00";
			this.txt_nutric_sodio.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_nutric_sodio.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_nutric_sodio.EmptyAsNull = true;
			this.txt_nutric_sodio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_nutric_sodio.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_nutric_sodio.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_nutric_sodio.Location = new System.Drawing.Point(847, 2);
			this.txt_nutric_sodio.Margin = new System.Windows.Forms.Padding(2);
			this.txt_nutric_sodio.MaxLength = 9;
			this.txt_nutric_sodio.Name = "txt_nutric_sodio";
			this.txt_nutric_sodio.NullText = "0";
			this.txt_nutric_sodio.Size = new System.Drawing.Size(70, 20);
			this.txt_nutric_sodio.TabIndex = 25;
			this.txt_nutric_sodio.Tag = null;
			this.txt_nutric_sodio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_nutric_sodio.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_nutric_sodio.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_nutric_sodio.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_nutric_sodio.ValueChanged += new System.EventHandler(this.EventoSimple_ValueChanged);
			this.txt_nutric_sodio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// panel_nutricion
			// 
			this.panel_nutricion.Controls.Add(this.label_calorias);
			this.panel_nutricion.Controls.Add(this.label23);
			this.panel_nutricion.Controls.Add(this.txt_nutric_kcalo);
			this.panel_nutricion.Controls.Add(this.txt_nutric_sodio);
			this.panel_nutricion.Controls.Add(this.txt_nutric_grasa);
			this.panel_nutricion.Controls.Add(this.label22);
			this.panel_nutricion.Controls.Add(this.label20);
			this.panel_nutricion.Controls.Add(this.txt_nutric_prote);
			this.panel_nutricion.Controls.Add(this.txt_nutric_carbo);
			this.panel_nutricion.Controls.Add(this.label21);
			this.panel_nutricion.Location = new System.Drawing.Point(2, 102);
			this.panel_nutricion.Name = "panel_nutricion";
			this.panel_nutricion.Size = new System.Drawing.Size(927, 25);
			this.panel_nutricion.TabIndex = 21;
			this.panel_nutricion.TabStop = true;
			this.panel_nutricion.Visible = false;
			// 
			// inv_mant_articulos_data
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(928, 513);
			this.Controls.Add(this.panel_nutricion);
			this.Controls.Add(this.label_nutric_densd);
			this.Controls.Add(this.txt_nutric_densd);
			this.Controls.Add(this.txt_proveedor_nombre);
			this.Controls.Add(this.txt_proveedor);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.switch_preciovariable);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.txt_codauxiliar);
			this.Controls.Add(this.combo_iva);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.switch_ivadifer);
			this.Controls.Add(this.txt_conjunt_cant3);
			this.Controls.Add(this.txt_conjunt_cant2);
			this.Controls.Add(this.txt_conjunt_cant1);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.cmd_grabar);
			this.Controls.Add(this.cmd_cancelar);
			this.Controls.Add(this.txt_conjunt_prec3);
			this.Controls.Add(this.txt_conjunt_prec2);
			this.Controls.Add(this.txt_conjunt_prec1);
			this.Controls.Add(this.label_conjunt);
			this.Controls.Add(this.switch_pos_shownostck);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.cmd_eliminarimagen);
			this.Controls.Add(this.cmd_cargarimagen);
			this.Controls.Add(this.pic_imagen);
			this.Controls.Add(this.switch_pos);
			this.Controls.Add(this.switch_descedit);
			this.Controls.Add(this.switch_idventas);
			this.Controls.Add(this.switch_series);
			this.Controls.Add(this.switch_manstock);
			this.Controls.Add(this.txt_marca_desc);
			this.Controls.Add(this.txt_marca);
			this.Controls.Add(this.txt_linea_desc);
			this.Controls.Add(this.txt_linea);
			this.Controls.Add(this.Label14);
			this.Controls.Add(this.Label15);
			this.Controls.Add(this.Label16);
			this.Controls.Add(this.Label17);
			this.Controls.Add(this.Label18);
			this.Controls.Add(this.Label19);
			this.Controls.Add(this.Label13);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.Label9);
			this.Controls.Add(this.Label10);
			this.Controls.Add(this.label_unidxempq);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.cmd_eliminarfoto);
			this.Controls.Add(this.cmd_cargarfoto);
			this.Controls.Add(this.pic_articulo);
			this.Controls.Add(this.txt_precio4);
			this.Controls.Add(this.txt_precio3);
			this.Controls.Add(this.txt_precio2);
			this.Controls.Add(this.txt_precio1);
			this.Controls.Add(this.txt_costoprov);
			this.Controls.Add(this.txt_codbarra);
			this.Controls.Add(this.txt_codigo);
			this.Controls.Add(this.combo_unidad);
			this.Controls.Add(this.txt_descripcion);
			this.Controls.Add(this.txt_unidxempaq);
			this.Controls.Add(this.combo_tiposerie);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "inv_mant_articulos_data";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Datos de artículo";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.inv_mant_articulos_data_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_mant_articulos_data_FormClosed);
			this.Load += new System.EventHandler(this.inv_mant_articulos_data_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_mant_articulos_data_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.txt_precio4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_precio3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_precio2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_precio1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costoprov)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_nutric_kcalo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_codbarra)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_unidad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_unidxempaq)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_tiposerie)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_linea)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_articulo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_marca_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_marca)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_imagen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_prec1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_prec3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_prec2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_cant2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_cant1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_cant3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_iva)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_codauxiliar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_nutric_densd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_nutric_grasa)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_nutric_carbo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_nutric_prote)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_nutric_sodio)).EndInit();
			this.panel_nutricion.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
