/*
 * Shows one supplier record in a dialog where nothing can be edited. The caller constructs the
 * form and calls Transacc_Consultar with a supplier number. That method fetches the record from
 * the srv_cxp service, deserializes the JSON and copies each field into a disabled control,
 * turning stored codes into readable text. Load restores the window position saved per user, and
 * FormClosed stores it again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Newtonsoft.Json;
using C1.Win.C1FlexGrid;
using System.Security.Cryptography;

namespace sam3_api
{
	/// <summary>
	/// Read-only supplier view: every input control is disabled and only the close button acts.
	/// </summary>
	public class cxp_mant_proveedores_ver : Form
	{
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Every txt_ control is created disabled in InitializeComponent, with DisabledForeColor
		/// black so the values stay readable. Transacc_Consultar is the only shown code that writes
		/// to them.
		/// </summary>
		internal C1.Win.C1Input.C1TextBox txt_tipodoc;
		internal C1.Win.C1Input.C1TextBox txt_parterelacionada;
		internal C1.Win.C1Input.C1TextBox txt_tipopersona;
		internal C1.Win.C1Input.C1TextBox txt_tipoproveedor;
		internal C1.Win.C1Input.C1TextBox txt_ciudad;
		internal C1.Win.C1Input.C1TextBox txt_provincia;
		internal C1.Win.C1Input.C1TextBox txt_pais;
		internal Label Label30;
		internal Label Label25;
		internal Label Label26;
		internal Label Label23;
		internal Label Label20;
		internal Label Label19;
		internal Label Label18;
		internal Label Label17;
		internal Label Label12;
		internal Label Label13;
		internal Label Label14;
		internal Label Label15;
		internal Label Label8;
		internal Label Label9;
		internal Label Label4;
		internal Label Label2;
		internal Label Label1;
		/// <summary>
		/// Numeric edit limited to 9 characters. It shows "0" when its value is null, and its
		/// display format "0" drops any decimals.
		/// </summary>
		internal C1.Win.C1Input.C1NumericEdit txt_numero;
		internal C1.Win.C1Input.C1TextBox txt_telefonos;
		/// <summary>
		/// The only enabled control, with TabIndex 0. It closes the form.
		/// </summary>
		private tormerix.sam_button cmd_cancelar;
		internal C1.Win.C1Input.C1TextBox txt_nombre;
		internal C1.Win.C1Input.C1TextBox txt_fax;
		internal C1.Win.C1Input.C1TextBox txt_documento;
		internal C1.Win.C1Input.C1TextBox txt_contacto;
		/// <summary>
		/// Shows the date as dd/MM/yyyy. It is filled only when the entry date passes validation.
		/// </summary>
		internal C1.Win.C1Input.C1DateEdit txt_fechaing;
		internal C1.Win.C1Input.C1TextBox txt_email;
		internal C1.Win.C1Input.C1TextBox txt_gerente;
		internal C1.Win.C1Input.C1TextBox txt_webpage;
		internal C1.Win.C1Input.C1TextBox txt_direccion;
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxp_mant_proveedores_ver));
			this.txt_tipodoc = new C1.Win.C1Input.C1TextBox();
			this.txt_parterelacionada = new C1.Win.C1Input.C1TextBox();
			this.txt_tipopersona = new C1.Win.C1Input.C1TextBox();
			this.txt_tipoproveedor = new C1.Win.C1Input.C1TextBox();
			this.txt_ciudad = new C1.Win.C1Input.C1TextBox();
			this.txt_provincia = new C1.Win.C1Input.C1TextBox();
			this.txt_pais = new C1.Win.C1Input.C1TextBox();
			this.Label30 = new System.Windows.Forms.Label();
			this.Label25 = new System.Windows.Forms.Label();
			this.Label26 = new System.Windows.Forms.Label();
			this.Label23 = new System.Windows.Forms.Label();
			this.Label20 = new System.Windows.Forms.Label();
			this.Label19 = new System.Windows.Forms.Label();
			this.Label18 = new System.Windows.Forms.Label();
			this.Label17 = new System.Windows.Forms.Label();
			this.Label12 = new System.Windows.Forms.Label();
			this.Label13 = new System.Windows.Forms.Label();
			this.Label14 = new System.Windows.Forms.Label();
			this.Label15 = new System.Windows.Forms.Label();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
			this.txt_telefonos = new C1.Win.C1Input.C1TextBox();
			this.cmd_cancelar = new tormerix.sam_button();
			this.txt_nombre = new C1.Win.C1Input.C1TextBox();
			this.txt_fax = new C1.Win.C1Input.C1TextBox();
			this.txt_documento = new C1.Win.C1Input.C1TextBox();
			this.txt_contacto = new C1.Win.C1Input.C1TextBox();
			this.txt_fechaing = new C1.Win.C1Input.C1DateEdit();
			this.txt_email = new C1.Win.C1Input.C1TextBox();
			this.txt_gerente = new C1.Win.C1Input.C1TextBox();
			this.txt_webpage = new C1.Win.C1Input.C1TextBox();
			this.txt_direccion = new C1.Win.C1Input.C1TextBox();
			((System.ComponentModel.ISupportInitialize)this.txt_tipodoc).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_parterelacionada).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_tipopersona).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_tipoproveedor).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_ciudad).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_provincia).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_pais).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_numero).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_telefonos).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_nombre).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_fax).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_documento).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_contacto).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_fechaing).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_email).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_gerente).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_webpage).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_direccion).BeginInit();
			this.SuspendLayout();
			// 
			// txt_tipodoc
			// 
			this.txt_tipodoc.AcceptsEscape = false;
			this.txt_tipodoc.AutoSize = false;
			this.txt_tipodoc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_tipodoc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_tipodoc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_tipodoc.Enabled = false;
			this.txt_tipodoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_tipodoc.ForeColor = System.Drawing.Color.Black;
			this.txt_tipodoc.Location = new System.Drawing.Point(120, 55);
			this.txt_tipodoc.Margin = new System.Windows.Forms.Padding(1);
			this.txt_tipodoc.MaxLength = 15;
			this.txt_tipodoc.Name = "txt_tipodoc";
			this.txt_tipodoc.NumericInput = false;
			this.txt_tipodoc.Size = new System.Drawing.Size(114, 20);
			this.txt_tipodoc.TabIndex = 4;
			this.txt_tipodoc.Tag = null;
			this.txt_tipodoc.TextDetached = true;
			this.txt_tipodoc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_tipodoc.WordWrap = false;
			// 
			// txt_parterelacionada
			// 
			this.txt_parterelacionada.AcceptsEscape = false;
			this.txt_parterelacionada.AutoSize = false;
			this.txt_parterelacionada.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_parterelacionada.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_parterelacionada.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_parterelacionada.Enabled = false;
			this.txt_parterelacionada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_parterelacionada.ForeColor = System.Drawing.Color.Black;
			this.txt_parterelacionada.Location = new System.Drawing.Point(120, 80);
			this.txt_parterelacionada.Margin = new System.Windows.Forms.Padding(1);
			this.txt_parterelacionada.MaxLength = 15;
			this.txt_parterelacionada.Name = "txt_parterelacionada";
			this.txt_parterelacionada.NumericInput = false;
			this.txt_parterelacionada.Size = new System.Drawing.Size(28, 20);
			this.txt_parterelacionada.TabIndex = 7;
			this.txt_parterelacionada.Tag = null;
			this.txt_parterelacionada.TextDetached = true;
			this.txt_parterelacionada.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_parterelacionada.WordWrap = false;
			// 
			// txt_tipopersona
			// 
			this.txt_tipopersona.AcceptsEscape = false;
			this.txt_tipopersona.AutoSize = false;
			this.txt_tipopersona.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_tipopersona.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_tipopersona.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_tipopersona.Enabled = false;
			this.txt_tipopersona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_tipopersona.ForeColor = System.Drawing.Color.Black;
			this.txt_tipopersona.Location = new System.Drawing.Point(519, 54);
			this.txt_tipopersona.Margin = new System.Windows.Forms.Padding(1);
			this.txt_tipopersona.MaxLength = 15;
			this.txt_tipopersona.Name = "txt_tipopersona";
			this.txt_tipopersona.NumericInput = false;
			this.txt_tipopersona.Size = new System.Drawing.Size(165, 20);
			this.txt_tipopersona.TabIndex = 6;
			this.txt_tipopersona.Tag = null;
			this.txt_tipopersona.TextDetached = true;
			this.txt_tipopersona.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_tipopersona.WordWrap = false;
			// 
			// txt_tipoproveedor
			// 
			this.txt_tipoproveedor.AcceptsEscape = false;
			this.txt_tipoproveedor.AutoSize = false;
			this.txt_tipoproveedor.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_tipoproveedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_tipoproveedor.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_tipoproveedor.Enabled = false;
			this.txt_tipoproveedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_tipoproveedor.ForeColor = System.Drawing.Color.Black;
			this.txt_tipoproveedor.Location = new System.Drawing.Point(520, 6);
			this.txt_tipoproveedor.Margin = new System.Windows.Forms.Padding(1);
			this.txt_tipoproveedor.MaxLength = 15;
			this.txt_tipoproveedor.Name = "txt_tipoproveedor";
			this.txt_tipoproveedor.NumericInput = false;
			this.txt_tipoproveedor.Size = new System.Drawing.Size(165, 20);
			this.txt_tipoproveedor.TabIndex = 2;
			this.txt_tipoproveedor.Tag = null;
			this.txt_tipoproveedor.TextDetached = true;
			this.txt_tipoproveedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_tipoproveedor.WordWrap = false;
			// 
			// txt_ciudad
			// 
			this.txt_ciudad.AcceptsEscape = false;
			this.txt_ciudad.AutoSize = false;
			this.txt_ciudad.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_ciudad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_ciudad.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_ciudad.Enabled = false;
			this.txt_ciudad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_ciudad.ForeColor = System.Drawing.Color.Black;
			this.txt_ciudad.Location = new System.Drawing.Point(120, 129);
			this.txt_ciudad.Margin = new System.Windows.Forms.Padding(1);
			this.txt_ciudad.MaxLength = 15;
			this.txt_ciudad.Name = "txt_ciudad";
			this.txt_ciudad.NumericInput = false;
			this.txt_ciudad.Size = new System.Drawing.Size(172, 20);
			this.txt_ciudad.TabIndex = 10;
			this.txt_ciudad.Tag = null;
			this.txt_ciudad.TextDetached = true;
			this.txt_ciudad.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_ciudad.WordWrap = false;
			// 
			// txt_provincia
			// 
			this.txt_provincia.AcceptsEscape = false;
			this.txt_provincia.AutoSize = false;
			this.txt_provincia.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_provincia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_provincia.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_provincia.Enabled = false;
			this.txt_provincia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_provincia.ForeColor = System.Drawing.Color.Black;
			this.txt_provincia.Location = new System.Drawing.Point(454, 104);
			this.txt_provincia.Margin = new System.Windows.Forms.Padding(1);
			this.txt_provincia.MaxLength = 15;
			this.txt_provincia.Name = "txt_provincia";
			this.txt_provincia.NumericInput = false;
			this.txt_provincia.Size = new System.Drawing.Size(172, 20);
			this.txt_provincia.TabIndex = 9;
			this.txt_provincia.Tag = null;
			this.txt_provincia.TextDetached = true;
			this.txt_provincia.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_provincia.WordWrap = false;
			// 
			// txt_pais
			// 
			this.txt_pais.AcceptsEscape = false;
			this.txt_pais.AutoSize = false;
			this.txt_pais.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_pais.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_pais.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_pais.Enabled = false;
			this.txt_pais.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_pais.ForeColor = System.Drawing.Color.Black;
			this.txt_pais.Location = new System.Drawing.Point(120, 104);
			this.txt_pais.Margin = new System.Windows.Forms.Padding(1);
			this.txt_pais.MaxLength = 15;
			this.txt_pais.Name = "txt_pais";
			this.txt_pais.NumericInput = false;
			this.txt_pais.Size = new System.Drawing.Size(172, 20);
			this.txt_pais.TabIndex = 8;
			this.txt_pais.Tag = null;
			this.txt_pais.TextDetached = true;
			this.txt_pais.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_pais.WordWrap = false;
			// 
			// Label30
			// 
			this.Label30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label30.Location = new System.Drawing.Point(6, 296);
			this.Label30.Name = "Label30";
			this.Label30.Size = new System.Drawing.Size(110, 20);
			this.Label30.TabIndex = 251;
			this.Label30.Text = "F.Ingreso.:";
			this.Label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label25
			// 
			this.Label25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label25.Location = new System.Drawing.Point(363, 202);
			this.Label25.Name = "Label25";
			this.Label25.Size = new System.Drawing.Size(89, 20);
			this.Label25.TabIndex = 250;
			this.Label25.Text = "Correo #2:";
			this.Label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label26
			// 
			this.Label26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label26.Location = new System.Drawing.Point(363, 177);
			this.Label26.Name = "Label26";
			this.Label26.Size = new System.Drawing.Size(89, 20);
			this.Label26.TabIndex = 249;
			this.Label26.Text = "Celular:";
			this.Label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label23
			// 
			this.Label23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label23.Location = new System.Drawing.Point(361, 104);
			this.Label23.Name = "Label23";
			this.Label23.Size = new System.Drawing.Size(89, 20);
			this.Label23.TabIndex = 248;
			this.Label23.Text = "Provincia:";
			this.Label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label20
			// 
			this.Label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label20.Location = new System.Drawing.Point(6, 80);
			this.Label20.Name = "Label20";
			this.Label20.Size = new System.Drawing.Size(110, 20);
			this.Label20.TabIndex = 247;
			this.Label20.Text = "Parte relacion.:";
			this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label19
			// 
			this.Label19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label19.Location = new System.Drawing.Point(395, 55);
			this.Label19.Name = "Label19";
			this.Label19.Size = new System.Drawing.Size(121, 20);
			this.Label19.TabIndex = 246;
			this.Label19.Text = "Tipo persona exterior:";
			this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label18
			// 
			this.Label18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label18.Location = new System.Drawing.Point(395, 6);
			this.Label18.Name = "Label18";
			this.Label18.Size = new System.Drawing.Size(121, 20);
			this.Label18.TabIndex = 245;
			this.Label18.Text = "Tipo proveedor:";
			this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label17
			// 
			this.Label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label17.Location = new System.Drawing.Point(6, 176);
			this.Label17.Name = "Label17";
			this.Label17.Size = new System.Drawing.Size(110, 20);
			this.Label17.TabIndex = 244;
			this.Label17.Text = "Teléfonos:";
			this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label12
			// 
			this.Label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label12.Location = new System.Drawing.Point(6, 272);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(110, 20);
			this.Label12.TabIndex = 243;
			this.Label12.Text = "Contacto prim.:";
			this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label13
			// 
			this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label13.Location = new System.Drawing.Point(6, 248);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(110, 20);
			this.Label13.TabIndex = 242;
			this.Label13.Text = "Gerente compras:";
			this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label14
			// 
			this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label14.Location = new System.Drawing.Point(6, 201);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(110, 20);
			this.Label14.TabIndex = 241;
			this.Label14.Text = "Correo electr#1:";
			this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label15
			// 
			this.Label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label15.Location = new System.Drawing.Point(6, 152);
			this.Label15.Name = "Label15";
			this.Label15.Size = new System.Drawing.Size(110, 20);
			this.Label15.TabIndex = 240;
			this.Label15.Text = "Dirección";
			this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label8
			// 
			this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label8.Location = new System.Drawing.Point(6, 128);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(110, 20);
			this.Label8.TabIndex = 239;
			this.Label8.Text = "Ciudad:";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label9
			// 
			this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label9.Location = new System.Drawing.Point(6, 104);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(110, 20);
			this.Label9.TabIndex = 238;
			this.Label9.Text = "País:";
			this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label4
			// 
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label4.Location = new System.Drawing.Point(6, 54);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(110, 20);
			this.Label4.TabIndex = 237;
			this.Label4.Text = "Documento";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label2
			// 
			this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label2.Location = new System.Drawing.Point(6, 31);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(110, 20);
			this.Label2.TabIndex = 236;
			this.Label2.Text = "Razón social";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label1
			// 
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label1.Location = new System.Drawing.Point(6, 6);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(110, 20);
			this.Label1.TabIndex = 235;
			this.Label1.Text = "Número:";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_numero
			// 
			this.txt_numero.AcceptsEscape = false;
			this.txt_numero.AutoSize = false;
			this.txt_numero.BackColor = System.Drawing.Color.FromArgb(255, 213, 255);
			this.txt_numero.CustomFormat = "0";
			this.txt_numero.DisabledForeColor = System.Drawing.Color.Black;
			// 
			// 
			// 
			this.txt_numero.DisplayFormat.CustomFormat = "0";
			this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_numero.EditFormat.CustomFormat = "#########";
			this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_numero.Enabled = false;
			this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_numero.Location = new System.Drawing.Point(120, 6);
			this.txt_numero.MaxLength = 9;
			this.txt_numero.Name = "txt_numero";
			this.txt_numero.NullText = "0";
			this.txt_numero.Size = new System.Drawing.Size(63, 20);
			this.txt_numero.TabIndex = 1;
			this.txt_numero.TabStop = false;
			this.txt_numero.Tag = null;
			this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_numero.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// txt_telefonos
			// 
			this.txt_telefonos.AcceptsEscape = false;
			this.txt_telefonos.AutoSize = false;
			this.txt_telefonos.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_telefonos.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_telefonos.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_telefonos.Enabled = false;
			this.txt_telefonos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_telefonos.ForeColor = System.Drawing.Color.Black;
			this.txt_telefonos.Location = new System.Drawing.Point(120, 177);
			this.txt_telefonos.Margin = new System.Windows.Forms.Padding(1);
			this.txt_telefonos.MaxLength = 20;
			this.txt_telefonos.Name = "txt_telefonos";
			this.txt_telefonos.NumericInput = false;
			this.txt_telefonos.Size = new System.Drawing.Size(157, 20);
			this.txt_telefonos.TabIndex = 12;
			this.txt_telefonos.Tag = null;
			this.txt_telefonos.TextDetached = true;
			this.txt_telefonos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_telefonos.WordWrap = false;
			// 
			// cmd_cancelar
			// 
			this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cancelar.Text = "Cerrar";
			this.cmd_cancelar.ShortCut = "ESC";
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cerrar;
			this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon32;
			this.cmd_cancelar.Location = new System.Drawing.Point(595, 326);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
			this.cmd_cancelar.TabIndex = 0;
			this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);

			// 
			// txt_nombre
			// 
			this.txt_nombre.AcceptsEscape = false;
			this.txt_nombre.AutoSize = false;
			this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_nombre.DateTimeInput = false;
			this.txt_nombre.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_nombre.Enabled = false;
			this.txt_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_nombre.ForeColor = System.Drawing.Color.Black;
			this.txt_nombre.Location = new System.Drawing.Point(120, 31);
			this.txt_nombre.Margin = new System.Windows.Forms.Padding(1);
			this.txt_nombre.MaxLength = 150;
			this.txt_nombre.Name = "txt_nombre";
			this.txt_nombre.NumericInput = false;
			this.txt_nombre.Size = new System.Drawing.Size(565, 20);
			this.txt_nombre.TabIndex = 3;
			this.txt_nombre.Tag = null;
			this.txt_nombre.TextDetached = true;
			this.txt_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_nombre.WordWrap = false;
			// 
			// txt_fax
			// 
			this.txt_fax.AcceptsEscape = false;
			this.txt_fax.AutoSize = false;
			this.txt_fax.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_fax.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_fax.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_fax.Enabled = false;
			this.txt_fax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_fax.ForeColor = System.Drawing.Color.Black;
			this.txt_fax.Location = new System.Drawing.Point(458, 177);
			this.txt_fax.Margin = new System.Windows.Forms.Padding(1);
			this.txt_fax.MaxLength = 20;
			this.txt_fax.Name = "txt_fax";
			this.txt_fax.NumericInput = false;
			this.txt_fax.Size = new System.Drawing.Size(150, 20);
			this.txt_fax.TabIndex = 13;
			this.txt_fax.Tag = null;
			this.txt_fax.TextDetached = true;
			this.txt_fax.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_fax.WordWrap = false;
			// 
			// txt_documento
			// 
			this.txt_documento.AcceptsEscape = false;
			this.txt_documento.AutoSize = false;
			this.txt_documento.BackColor = System.Drawing.Color.FromArgb(255, 238, 255);
			this.txt_documento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_documento.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_documento.Enabled = false;
			this.txt_documento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_documento.Location = new System.Drawing.Point(238, 55);
			this.txt_documento.Margin = new System.Windows.Forms.Padding(1);
			this.txt_documento.MaxLength = 20;
			this.txt_documento.Name = "txt_documento";
			this.txt_documento.NumericInput = false;
			this.txt_documento.Size = new System.Drawing.Size(118, 20);
			this.txt_documento.TabIndex = 5;
			this.txt_documento.Tag = null;
			this.txt_documento.TextDetached = true;
			this.txt_documento.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_documento.WordWrap = false;
			// 
			// txt_contacto
			// 
			this.txt_contacto.AcceptsEscape = false;
			this.txt_contacto.AutoSize = false;
			this.txt_contacto.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_contacto.DateTimeInput = false;
			this.txt_contacto.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_contacto.Enabled = false;
			this.txt_contacto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_contacto.ForeColor = System.Drawing.Color.Black;
			this.txt_contacto.Location = new System.Drawing.Point(120, 272);
			this.txt_contacto.Margin = new System.Windows.Forms.Padding(1);
			this.txt_contacto.MaxLength = 50;
			this.txt_contacto.Name = "txt_contacto";
			this.txt_contacto.NumericInput = false;
			this.txt_contacto.Size = new System.Drawing.Size(396, 20);
			this.txt_contacto.TabIndex = 17;
			this.txt_contacto.Tag = null;
			this.txt_contacto.TextDetached = true;
			this.txt_contacto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_contacto.WordWrap = false;
			// 
			// txt_fechaing
			// 
			this.txt_fechaing.AutoSize = false;
			this.txt_fechaing.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_fechaing.Calendar.DayNameLength = 1;
			this.txt_fechaing.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_fechaing.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fechaing.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_fechaing.EditMask = "##/##/####";
			this.txt_fechaing.Enabled = false;
			this.txt_fechaing.ExitOnLastChar = true;
			this.txt_fechaing.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_fechaing.ForeColor = System.Drawing.Color.Black;
			this.txt_fechaing.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.txt_fechaing.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fechaing.Location = new System.Drawing.Point(120, 296);
			this.txt_fechaing.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fechaing.Name = "txt_fechaing";
			this.txt_fechaing.Size = new System.Drawing.Size(87, 20);
			this.txt_fechaing.TabIndex = 18;
			this.txt_fechaing.Tag = null;
			this.txt_fechaing.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_fechaing.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;

			// 
			// txt_email
			// 
			this.txt_email.AcceptsEscape = false;
			this.txt_email.AutoSize = false;
			this.txt_email.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_email.DateTimeInput = false;
			this.txt_email.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_email.Enabled = false;
			this.txt_email.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_email.ForeColor = System.Drawing.Color.Black;
			this.txt_email.Location = new System.Drawing.Point(120, 201);
			this.txt_email.Margin = new System.Windows.Forms.Padding(1);
			this.txt_email.MaxLength = 50;
			this.txt_email.Name = "txt_email";
			this.txt_email.NumericInput = false;
			this.txt_email.Size = new System.Drawing.Size(236, 20);
			this.txt_email.TabIndex = 14;
			this.txt_email.Tag = null;
			this.txt_email.TextDetached = true;
			this.txt_email.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_email.WordWrap = false;
			// 
			// txt_gerente
			// 
			this.txt_gerente.AcceptsEscape = false;
			this.txt_gerente.AutoSize = false;
			this.txt_gerente.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_gerente.DateTimeInput = false;
			this.txt_gerente.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_gerente.Enabled = false;
			this.txt_gerente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_gerente.ForeColor = System.Drawing.Color.Black;
			this.txt_gerente.Location = new System.Drawing.Point(120, 248);
			this.txt_gerente.Margin = new System.Windows.Forms.Padding(1);
			this.txt_gerente.MaxLength = 40;
			this.txt_gerente.Name = "txt_gerente";
			this.txt_gerente.NumericInput = false;
			this.txt_gerente.Size = new System.Drawing.Size(396, 20);
			this.txt_gerente.TabIndex = 16;
			this.txt_gerente.Tag = null;
			this.txt_gerente.TextDetached = true;
			this.txt_gerente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_gerente.WordWrap = false;
			// 
			// txt_webpage
			// 
			this.txt_webpage.AcceptsEscape = false;
			this.txt_webpage.AutoSize = false;
			this.txt_webpage.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_webpage.DateTimeInput = false;
			this.txt_webpage.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_webpage.Enabled = false;
			this.txt_webpage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_webpage.ForeColor = System.Drawing.Color.Black;
			this.txt_webpage.Location = new System.Drawing.Point(458, 201);
			this.txt_webpage.Margin = new System.Windows.Forms.Padding(1);
			this.txt_webpage.MaxLength = 50;
			this.txt_webpage.Name = "txt_webpage";
			this.txt_webpage.NumericInput = false;
			this.txt_webpage.Size = new System.Drawing.Size(229, 20);
			this.txt_webpage.TabIndex = 15;
			this.txt_webpage.Tag = null;
			this.txt_webpage.TextDetached = true;
			this.txt_webpage.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_webpage.WordWrap = false;
			// 
			// txt_direccion
			// 
			this.txt_direccion.AcceptsEscape = false;
			this.txt_direccion.AutoSize = false;
			this.txt_direccion.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_direccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_direccion.DateTimeInput = false;
			this.txt_direccion.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_direccion.Enabled = false;
			this.txt_direccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_direccion.ForeColor = System.Drawing.Color.Black;
			this.txt_direccion.Location = new System.Drawing.Point(120, 153);
			this.txt_direccion.Margin = new System.Windows.Forms.Padding(1);
			this.txt_direccion.MaxLength = 120;
			this.txt_direccion.Name = "txt_direccion";
			this.txt_direccion.NumericInput = false;
			this.txt_direccion.Size = new System.Drawing.Size(552, 20);
			this.txt_direccion.TabIndex = 11;
			this.txt_direccion.Tag = null;
			this.txt_direccion.TextDetached = true;
			this.txt_direccion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_direccion.WordWrap = false;
			// 
			// cxp_mant_proveedores_ver
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmd_cancelar;
			this.ClientSize = new System.Drawing.Size(692, 365);
			this.Controls.Add(this.txt_tipodoc);
			this.Controls.Add(this.txt_parterelacionada);
			this.Controls.Add(this.txt_tipopersona);
			this.Controls.Add(this.txt_tipoproveedor);
			this.Controls.Add(this.txt_ciudad);
			this.Controls.Add(this.txt_provincia);
			this.Controls.Add(this.txt_pais);
			this.Controls.Add(this.Label30);
			this.Controls.Add(this.Label25);
			this.Controls.Add(this.Label26);
			this.Controls.Add(this.Label23);
			this.Controls.Add(this.Label20);
			this.Controls.Add(this.Label19);
			this.Controls.Add(this.Label18);
			this.Controls.Add(this.Label17);
			this.Controls.Add(this.Label12);
			this.Controls.Add(this.Label13);
			this.Controls.Add(this.Label14);
			this.Controls.Add(this.Label15);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.Label9);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.txt_numero);
			this.Controls.Add(this.txt_telefonos);
			this.Controls.Add(this.cmd_cancelar);
			this.Controls.Add(this.txt_nombre);
			this.Controls.Add(this.txt_fax);
			this.Controls.Add(this.txt_documento);
			this.Controls.Add(this.txt_contacto);
			this.Controls.Add(this.txt_fechaing);
			this.Controls.Add(this.txt_email);
			this.Controls.Add(this.txt_gerente);
			this.Controls.Add(this.txt_webpage);
			this.Controls.Add(this.txt_direccion);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "cxp_mant_proveedores_ver";
			this.ShowInTaskbar = false;
			this.Text = "Datos de proveedor";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxp_mant_proveedores_ver_FormClosed);
			this.Load += new System.EventHandler(this.cxp_mant_proveedores_ver_Load);
			((System.ComponentModel.ISupportInitialize)this.txt_tipodoc).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_parterelacionada).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_tipopersona).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_tipoproveedor).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_ciudad).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_provincia).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_pais).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_numero).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_telefonos).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_nombre).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_fax).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_documento).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_contacto).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_fechaing).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_email).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_gerente).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_webpage).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_direccion).EndInit();
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Used only by Transacc_Consultar to call the API.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();

		/// <summary>
		/// Only builds the controls. The fields stay empty until Transacc_Consultar succeeds.
		/// </summary>
		public cxp_mant_proveedores_ver()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();

		}

		private void cxp_mant_proveedores_ver_Load(object sender, EventArgs e)
		{

			// Position is stored per user under this.Name, so renaming the form orphans the saved
			// left/top. The designer Left/Top are the defaults on first open.
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

		}

		private void cxp_mant_proveedores_ver_FormClosed(object sender, FormClosedEventArgs e)
		{

			// Saved on FormClosed so the next Load reopens the window where the user left it.
			sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
			sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);

			
		}

		/// <summary>
		/// async void: callers cannot await or catch failures; the fields fill in later, after the
		/// call has already returned. When ret.valido is false nothing is changed and the fields
		/// keep their previous values.
		/// </summary>
		public async void Transacc_Consultar(long numero)
		{

			// The query string is built from the number. For example, numero 42 sends "id=42" to
			// cxp_mant_proveedores_get.
			mod_apiresp ret = await clscom.Api_Get("srv_cxp", "cxp_mant_proveedores_get", "id=" + numero.ToString(), true, e_servidor.local);

			if (ret.valido)
			{
				// ret.content is expected to be the JSON of one supplier, whose properties feed
				// the assignments below.
				SamServer.mod_cxp_proveedores objData = JsonConvert.DeserializeObject<SamServer.mod_cxp_proveedores>(ret.content);

				txt_numero.Value = objData.prov_num;
				// Any code other than "L" or "E" shows as OTROS, but an unknown document type or
				// persona shows blank.
				txt_tipoproveedor.Text = objData.prov_tipo == "L" ? "LOCAL" : objData.prov_tipo == "E" ? "EXTERIOR" : "OTROS";
				txt_nombre.Text = objData.prov_nombre;
				// The comparisons are case-sensitive. "C", "R" and "P" map to CEDULA, RUC and
				// PASAPORTE, so a lower-case "c" shows blank.
				txt_tipodoc.Text = objData.prov_tdoc == "C" ? "CEDULA" : objData.prov_tdoc == "R" ? "RUC" : objData.prov_tdoc == "P" ? "PASAPORTE" : "";
				txt_documento.Text = objData.prov_ruc;
				// prov_persona is compared as a number, so 1 and 2 get labels with a "01"/"02"
				// prefix.
				txt_tipopersona.Text = objData.prov_persona == 1 ? "01 PERSONA NATURAL" : objData.prov_persona == 2 ? "02 SOCIEDAD" : "";
				// Only "S" shows SI; every other value, including null, shows NO.
				txt_parterelacionada.Text = objData.prov_parterel == "S" ? "SI" : "NO";
				// These free-text fields are copied unchanged.
				txt_pais.Text = objData.prov_pais;
				txt_provincia.Text = objData.prov_provincia;
				txt_ciudad.Text = objData.prov_ciudad;
				txt_direccion.Text = objData.prov_direccion;
				txt_telefonos.Text = objData.prov_telefono;
				txt_fax.Text = objData.prov_fax;
				txt_email.Text = objData.prov_email;
				txt_webpage.Text = objData.prov_web;
				txt_gerente.Text = objData.prov_gerente;
				txt_contacto.Text = objData.prov_contacto;
				// The date is assigned only when Mycls.isdatevalid accepts it, so an invalid entry
				// date leaves the date control as it was.
				if (Mycls.isdatevalid(objData.prov_fingreso))
				{
					txt_fechaing.Value = objData.prov_fingreso;
				}

			}
		}

		/// <summary>
		/// The button's DialogResult is Cancel, so a caller using ShowDialog receives
		/// DialogResult.Cancel.
		/// </summary>
		private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
		{
			// cmd_cancelar is also the CancelButton, so ESC closes the form the same way.
			this.Close();
		}

	}
}
