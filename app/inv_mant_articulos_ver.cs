/*
 * Shows one product's master data in a read-only dialog. After construction the caller runs
 * Transacc_Consultar, which asks the "srv_inv" service for the settings and the product record in
 * one response and fills the controls from them. Settings flags decide whether the calorie,
 * recipe, caption and picture controls appear. A second request fetches the photo as base64 text
 * when images are enabled and the record reports one. Load and FormClosed restore and save the
 * window position per user. The config_art_imagenes field carries the image setting across calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using tormerix;
using brilevia;

namespace sam3_api
{
    /// <summary>
    /// Read-only window for one product's master data. Call Transacc_Consultar with the product
    /// code after creating the form.
    /// </summary>
    public class inv_mant_articulos_ver : Form
    {
        /// <summary>
        /// Image setting from the last valid settings response; only 1 enables the picture block.
        /// It starts at 0, so the picture box stays hidden until a valid response sets 1.
        /// </summary>
        int config_art_imagenes = 0;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Only the managed components container is released here; base.Dispose handles the
            // controls added to Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// One helper instance serves both requests, the message boxes and the nullable serializer
        /// settings used below.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public inv_mant_articulos_ver()
        {
            // Builds every control, so Transacc_Consultar must not run before the constructor
            // returns.
            InitializeComponent();
        }

        private void inv_mant_articulos_ver_Load(object sender, EventArgs e)
        {
            // Restore the window position saved on close, keyed by the form Name. The designer
            // position is the default when nothing is stored.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void inv_mant_articulos_ver_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saved per user under the form Name, so renaming the form loses the stored position.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// The method is async void, so the caller cannot await it or see its errors. Every
        /// exception is caught below and shown through msgerror_ex. Controls fill in after the
        /// requests finish, not when the call returns.
        /// </summary>
        public async void Transacc_Consultar(string codigo)
        {
            string config_u_u_r = "";
            // Stays 0 unless a product record is read, which keeps the photo request from running.
            int m_hasfoto = 0;

            try
            {
                //parametros de configuracion
                var par_res = await clscom.Api_Get("srv_inv", "inv_mant_productos_ver", "id=" + codigo, true);
                // When valido is false the whole block is skipped: no message is shown, and every
                // control keeps its designer or earlier value.
                if (par_res.valido == true)
                {
                    //lee los parametros de configuracion
                    Newtonsoft.Json.Linq.JObject ol_g0 = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(par_res.content);
                    // Each setting is read from the first element of the "configuracion" array.
                    // The same applies to the product record from "inv_articulos" below.
                    Int32 configuracion_calorias = Mycls.toint(ol_g0["configuracion"].First["ART_CALORIAS"]);
                    // The JObject indexer yields null for a missing key, so calling ToString on it
                    // throws, and the catch below ends the method with the remaining controls
                    // unfilled.
                    config_u_u_r = ol_g0["configuracion"].First["ART_LEYEN_UNXEMPQ"].ToString();
                    // Written to the field rather than a local because the picture block below
                    // reads it outside this if.
                    config_art_imagenes = Mycls.toint(ol_g0["configuracion"].First["ART_IMAGENES"]);
                    // The recipe controls are only ever shown here, never hidden. Any non-empty
                    // ART_RECETAS value makes them visible.
                    if (ol_g0["configuracion"].First["ART_RECETAS"].ToString() != "")
                    {
                        // Together with the three lines below, these are the only controls whose
                        // visibility depends on ART_RECETAS.
                        label_receta.Visible = true;
                        txt_receta.Visible = true;
                        txt_receta_desc.Visible = true;
                    }

                    //valores
                    var xx = JsonConvert.DeserializeObject<SamServer.mod_inv_articulos>((ol_g0["inv_articulos"].First).ToString(), clscom.ApiSettingNullable());
                    // The inner ToString throws when the "inv_articulos" array is empty, because
                    // First is then null. That case goes to the catch handler, not to the
                    // not-found message below.
                    if (xx != null)
                    {
                        // The image request below reads this box back, so it must be filled before
                        // that request.
                        txt_codigo.Text = xx.art_codigo;
                        txt_codbarra.Text = xx.art_codfabr;
                        txt_descripcion.Text = xx.art_descripcion;
                        // The server value is shown only when the calorie setting is 1. Otherwise
                        // this box is hidden a few lines below.
                        txt_peso.Value = xx.art_artpeso;
                        txt_linea.Value = xx.art_linea;
                        txt_linea_desc.Text = xx.linea_nombre;
                        txt_marca.Value = xx.art_marca;
                        txt_marca_desc.Text = xx.marca_desc;
                        txt_unidad.Text = xx.art_unidad;
                        txt_unidxempaq.Value = xx.art_artxunid;
                        // Each flag turns its switch on only when it equals 1. Any other value
                        // leaves it off.
                        switch_manstock.Checked = (xx.art_manstock == 1);
                        switch_manstock.Checked = (xx.art_manstock == 1);
                        switch_series.Checked = (xx.art_series == 1);
                        switch_idventas.Checked = (xx.art_idventas == 1);
                        switch_descedit.Checked = (xx.art_descedit == 1);
                        // Holds the server's tax description text, not a numeric rate.
                        txt_iva.Text = xx.art_ivadesc;
                        switch_iva_difer.Checked = (xx.art_iva_difer == 1);
                        // Series type is stored as one letter: "I" shows INDIVIDUAL and "A" shows
                        // ACUMULATIVA. Anything else shows an empty box.
                        txt_tiposerie.Text = (xx.art_tiposerie == "I" ? "INDIVIDUAL" : (xx.art_tiposerie == "A" ? "ACUMULATIVA" : ""));
                        // The box is disabled but still holds the id for display.
                        txt_proveedor.Value = xx.art_proveedor;
                        // The supplier id is kept in Tag as well as in Value.
                        txt_proveedor.Tag = xx.art_proveedor;
                        txt_proveedor_nombre.Text = xx.prov_nombre;
                        // Cost and the four prices go to numeric boxes that show six decimals with
                        // thousands separators, e.g. 1234.5 shows as 1,234.500000.
                        txt_costoprov.Value = xx.art_costo_base;
                        txt_precio1.Value = xx.art_precio1;
                        txt_precio2.Value = xx.art_precio2;
                        txt_precio3.Value = xx.art_precio3;
                        txt_precio4.Value = xx.art_precio4;
                        // The three set quantities come from the settings block and are the same
                        // for every product. Only the matching set prices below come from the
                        // product record.
                        txt_conjunt_cant1.Value = Mycls.toint(ol_g0["configuracion"].First["ART_CONJCANT1"]);
                        txt_conjunt_cant2.Value = Mycls.toint(ol_g0["configuracion"].First["ART_CONJCANT2"]);
                        txt_conjunt_cant3.Value = Mycls.toint(ol_g0["configuracion"].First["ART_CONJCANT3"]);
                        txt_conjunt_prec1.Value = xx.art_conjunt_prec1;
                        txt_conjunt_prec2.Value = xx.art_conjunt_prec2;
                        txt_conjunt_prec3.Value = xx.art_conjunt_prec3;
                        // An invalid registration date is not assigned, so the date box keeps
                        // whatever it held before.
                        if (Mycls.isdatevalid(xx.art_fingreso)) { txt_fechareg.Value = xx.art_fingreso; }
                        // Same rule as the earlier flags: only 1 switches it on.
                        switch_pos.Checked = (xx.art_pos == 1);
                        switch_pos_shownostck.Checked = (xx.art_pos_shownostck == 1);
                        // When the product is missing this stays 0, and the photo request is
                        // skipped.
                        m_hasfoto = xx.art_has_foto;
                    }
                    else { clscom.msgexcl("Producto no encontrado: " + codigo, ""); }
                    // These run even when the product was not found. Calories show only for
                    // exactly 1.
                    label_calorias.Visible = (configuracion_calorias == 1);
                    txt_peso.Visible = (configuracion_calorias == 1);
                    // A caption such as "Cajas" becomes "Cajas:". When the setting is empty, the
                    // designer text "Unid/Empq:" stays.
                    if (config_u_u_r != "") { label_unidxempq.Text = config_u_u_r + ":"; }
                }
                // config_art_imagenes is a field, not a local. If the first request was not valid,
                // the value left by an earlier call decides this block.
                if (config_art_imagenes == 1)
                {
                    // The box becomes visible even when no photo follows, leaving an empty white
                    // frame.
                    pic_articulo.Visible = true;
                    // Any positive value counts here, unlike the flags above, which need exactly
                    // 1.
                    if (m_hasfoto > 0)
                    {
                        // This default object is replaced by the deserialized response below and
                        // is only read after that.
                        SamServer.mod_imagen imag = new SamServer.mod_imagen();
                        // The image is requested by the code the server returned in txt_codigo,
                        // not by the codigo argument. The type is FOT.
                        par_res = await clscom.Api_Get("srv_inv", "inv_mant_productos_imagen", "art=" + txt_codigo.Text + "&tipo=FOT", true);
                        // A failed photo request shows no message; the visible box just stays
                        // empty.
                        if (par_res.valido == true)
                        {
                            imag = JsonConvert.DeserializeObject<SamServer.mod_imagen>(par_res.content);
                            // The payload carries its own valid flag, separate from the
                            // transport's valido. Only 1 decodes the image.
                            if (imag.valido == 1)
                            {
                                // The stream is left open on purpose. An Image built with
                                // Image.FromStream needs its stream for as long as the image is
                                // used.
                                System.IO.MemoryStream ms = new System.IO.MemoryStream(Convert.FromBase64String(imag.imagen), false);
                                // Text that is not valid base64 makes FromBase64String throw, and
                                // the catch handler reports it. Bytes that are not an image make
                                // FromStream throw as well.
                                pic_articulo.BackgroundImage = Image.FromStream(ms);
                                // Zoom scales the photo to fit the box and keeps its aspect ratio.
                                pic_articulo.BackgroundImageLayout = ImageLayout.Zoom;
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex); }
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which stores the window position. The same button is the
            // form's CancelButton, so Esc closes the form too.
            this.Close();
        }

        /// <summary>
        /// The designer attaches this handler only to txt_receta's KeyDown event.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared key handling for the recipe box. Its handling is defined in sam3_core.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        internal System.Windows.Forms.Label label_calorias;
        internal System.Windows.Forms.Label label_unidxempq;
        internal System.Windows.Forms.Label Label20;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.Label Label19;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        /// <summary>
        /// Receives the mapped word INDIVIDUAL or ACUMULATIVA, not the one-letter code.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_tiposerie;
        internal C1.Win.C1Input.C1TextBox txt_unidad;
        internal C1.Win.C1Input.C1DateEdit txt_fechareg;
        /// <summary>
        /// Designer size is 488 by 379, and it starts hidden until the image setting is 1.
        /// </summary>
        internal System.Windows.Forms.PictureBox pic_articulo;
        internal C1.Win.C1Input.C1NumericEdit txt_precio4;
        internal C1.Win.C1Input.C1NumericEdit txt_precio3;
        internal C1.Win.C1Input.C1NumericEdit txt_precio2;
        internal C1.Win.C1Input.C1NumericEdit txt_precio1;
        internal C1.Win.C1Input.C1NumericEdit txt_costoprov;
        internal C1.Win.C1Input.C1NumericEdit txt_peso;
        internal C1.Win.C1Input.C1TextBox txt_codbarra;
        internal C1.Win.C1Input.C1TextBox txt_codigo;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
        internal C1.Win.C1Input.C1NumericEdit txt_unidxempaq;
        internal C1.Win.C1Input.C1TextBox txt_marca_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_marca;
        internal C1.Win.C1Input.C1TextBox txt_linea_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_linea;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.Label label6;
        internal tormerix.sam_switch switch_descedit;
        internal tormerix.sam_switch switch_idventas;
        internal tormerix.sam_switch switch_series;
        internal tormerix.sam_switch switch_iva_difer;
        internal tormerix.sam_switch switch_manstock;
        internal C1.Win.C1Input.C1TextBox txt_receta_desc;
        internal System.Windows.Forms.Label label_receta;
        internal C1.Win.C1Input.C1TextBox txt_receta;
        internal System.Windows.Forms.PictureBox pic_imagen;
        internal tormerix.sam_switch switch_pos_shownostck;
        internal System.Windows.Forms.Label label9;
        internal tormerix.sam_switch switch_pos;
        internal C1.Win.C1Input.C1NumericEdit txt_conjunt_cant3;
        internal C1.Win.C1Input.C1NumericEdit txt_conjunt_cant2;
        internal C1.Win.C1Input.C1NumericEdit txt_conjunt_cant1;
        internal C1.Win.C1Input.C1NumericEdit txt_conjunt_prec3;
        internal C1.Win.C1Input.C1NumericEdit txt_conjunt_prec2;
        internal C1.Win.C1Input.C1NumericEdit txt_conjunt_prec1;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label11;
        internal C1.Win.C1Input.C1TextBox txt_iva;
        internal System.Windows.Forms.Label label10;
        /// <summary>
        /// Private, while the other controls are internal. It is also registered as CancelButton in
        /// InitializeComponent.
        /// </summary>
        private tormerix.sam_button cmd_cerrar;
        internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre;
        /// <summary>
        /// The supplier id is set in Value and also copied to Tag by Transacc_Consultar.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_proveedor;
        internal System.Windows.Forms.Label label12;

        /// <summary>
        /// Creates and positions every control as read-only or disabled. The calorie, recipe and
        /// picture controls start hidden. BeginInit and EndInit bracket the property setup of the
        /// supporting controls, and layout is suspended meanwhile. The method also wires the Load,
        /// FormClosed, close-button Click and recipe KeyDown handlers and sets the close button as
        /// CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_mant_articulos_ver));
            this.label_calorias = new System.Windows.Forms.Label();
            this.label_unidxempq = new System.Windows.Forms.Label();
            this.Label20 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.Label18 = new System.Windows.Forms.Label();
            this.Label19 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_tiposerie = new C1.Win.C1Input.C1TextBox();
            this.txt_unidad = new C1.Win.C1Input.C1TextBox();
            this.txt_fechareg = new C1.Win.C1Input.C1DateEdit();
            this.txt_precio4 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_precio3 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_precio2 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_precio1 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_costoprov = new C1.Win.C1Input.C1NumericEdit();
            this.txt_peso = new C1.Win.C1Input.C1NumericEdit();
            this.txt_codbarra = new C1.Win.C1Input.C1TextBox();
            this.txt_codigo = new C1.Win.C1Input.C1TextBox();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.txt_unidxempaq = new C1.Win.C1Input.C1NumericEdit();
            this.pic_articulo = new System.Windows.Forms.PictureBox();
            this.txt_marca_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_marca = new C1.Win.C1Input.C1NumericEdit();
            this.txt_linea_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_linea = new C1.Win.C1Input.C1NumericEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.switch_descedit = new tormerix.sam_switch();
            this.switch_idventas = new tormerix.sam_switch();
            this.switch_series = new tormerix.sam_switch();
            this.switch_iva_difer = new tormerix.sam_switch();
            this.switch_manstock = new tormerix.sam_switch();
            this.txt_receta_desc = new C1.Win.C1Input.C1TextBox();
            this.label_receta = new System.Windows.Forms.Label();
            this.txt_receta = new C1.Win.C1Input.C1TextBox();
            this.pic_imagen = new System.Windows.Forms.PictureBox();
            this.switch_pos_shownostck = new tormerix.sam_switch();
            this.label9 = new System.Windows.Forms.Label();
            this.switch_pos = new tormerix.sam_switch();
            this.txt_conjunt_cant3 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_conjunt_cant2 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_conjunt_cant1 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_conjunt_prec3 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_conjunt_prec2 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_conjunt_prec1 = new C1.Win.C1Input.C1NumericEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_iva = new C1.Win.C1Input.C1TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmd_cerrar = new tormerix.sam_button();
            this.txt_proveedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_proveedor = new C1.Win.C1Input.C1NumericEdit();
            this.label12 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiposerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_unidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechareg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_precio4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_precio3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_precio2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_precio1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_costoprov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_peso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codbarra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_unidxempaq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_articulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_marca_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_marca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_receta_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_receta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_imagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_cant3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_cant2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_cant1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_prec3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_prec2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_prec1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_iva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).BeginInit();
            this.SuspendLayout();
            // 
            // label_calorias
            // 
            this.label_calorias.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_calorias.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_calorias.Location = new System.Drawing.Point(713, 7);
            this.label_calorias.Margin = new System.Windows.Forms.Padding(2);
            this.label_calorias.Name = "label_calorias";
            this.label_calorias.Size = new System.Drawing.Size(92, 21);
            this.label_calorias.TabIndex = 301;
            this.label_calorias.Text = "KCalorias/100gr:";
            this.label_calorias.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_calorias.Visible = false;
            // 
            // label_unidxempq
            // 
            this.label_unidxempq.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_unidxempq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_unidxempq.Location = new System.Drawing.Point(517, 7);
            this.label_unidxempq.Margin = new System.Windows.Forms.Padding(2);
            this.label_unidxempq.Name = "label_unidxempq";
            this.label_unidxempq.Size = new System.Drawing.Size(66, 21);
            this.label_unidxempq.TabIndex = 300;
            this.label_unidxempq.Text = "Unid/Empq:";
            this.label_unidxempq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label20
            // 
            this.Label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label20.Location = new System.Drawing.Point(317, 7);
            this.Label20.Margin = new System.Windows.Forms.Padding(2);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(56, 20);
            this.Label20.TabIndex = 299;
            this.Label20.Text = "Unidad:";
            this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(209, 487);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(93, 21);
            this.Label4.TabIndex = 297;
            this.Label4.Text = "Fecha registro:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(5, 387);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(93, 20);
            this.Label14.TabIndex = 296;
            this.Label14.Text = "Precio #4:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label15
            // 
            this.Label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label15.Location = new System.Drawing.Point(5, 363);
            this.Label15.Margin = new System.Windows.Forms.Padding(2);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(93, 20);
            this.Label15.TabIndex = 295;
            this.Label15.Text = "Precio #3:";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label16
            // 
            this.Label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label16.Location = new System.Drawing.Point(5, 339);
            this.Label16.Margin = new System.Windows.Forms.Padding(2);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(93, 20);
            this.Label16.TabIndex = 294;
            this.Label16.Text = "Precio #2:";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label17
            // 
            this.Label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label17.Location = new System.Drawing.Point(5, 316);
            this.Label17.Margin = new System.Windows.Forms.Padding(2);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(93, 20);
            this.Label17.TabIndex = 293;
            this.Label17.Text = "PVP (Precio #1):";
            this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label18
            // 
            this.Label18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label18.Location = new System.Drawing.Point(5, 260);
            this.Label18.Margin = new System.Windows.Forms.Padding(2);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(93, 20);
            this.Label18.TabIndex = 292;
            this.Label18.Text = "Costo proveedor:";
            this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label19
            // 
            this.Label19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label19.Location = new System.Drawing.Point(5, 230);
            this.Label19.Margin = new System.Windows.Forms.Padding(2);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(93, 20);
            this.Label19.TabIndex = 291;
            this.Label19.Text = "Mostrar en POS:";
            this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label13
            // 
            this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label13.Location = new System.Drawing.Point(5, 200);
            this.Label13.Margin = new System.Windows.Forms.Padding(2);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(93, 20);
            this.Label13.TabIndex = 290;
            this.Label13.Text = "Tipo de serie:";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.Location = new System.Drawing.Point(5, 175);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(93, 20);
            this.Label8.TabIndex = 289;
            this.Label8.Text = "Código de barra:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(5, 55);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(93, 20);
            this.Label3.TabIndex = 286;
            this.Label3.Text = "Información:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(5, 31);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(93, 20);
            this.Label2.TabIndex = 285;
            this.Label2.Text = "Descripción:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(5, 7);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(93, 20);
            this.Label1.TabIndex = 284;
            this.Label1.Text = "Código:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_tiposerie
            // 
            this.txt_tiposerie.AcceptsEscape = false;
            this.txt_tiposerie.AutoSize = false;
            this.txt_tiposerie.BackColor = System.Drawing.Color.White;
            this.txt_tiposerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tiposerie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tiposerie.Location = new System.Drawing.Point(103, 200);
            this.txt_tiposerie.Margin = new System.Windows.Forms.Padding(2);
            this.txt_tiposerie.MaxLength = 15;
            this.txt_tiposerie.Name = "txt_tiposerie";
            this.txt_tiposerie.NumericInput = false;
            this.txt_tiposerie.ReadOnly = true;
            this.txt_tiposerie.Size = new System.Drawing.Size(142, 20);
            this.txt_tiposerie.TabIndex = 14;
            this.txt_tiposerie.TabStop = false;
            this.txt_tiposerie.Tag = null;
            this.txt_tiposerie.TextDetached = true;
            this.txt_tiposerie.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_tiposerie.WordWrap = false;
            // 
            // txt_unidad
            // 
            this.txt_unidad.AcceptsEscape = false;
            this.txt_unidad.AutoSize = false;
            this.txt_unidad.BackColor = System.Drawing.Color.White;
            this.txt_unidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_unidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_unidad.Location = new System.Drawing.Point(380, 7);
            this.txt_unidad.Margin = new System.Windows.Forms.Padding(2);
            this.txt_unidad.MaxLength = 15;
            this.txt_unidad.Name = "txt_unidad";
            this.txt_unidad.NumericInput = false;
            this.txt_unidad.ReadOnly = true;
            this.txt_unidad.Size = new System.Drawing.Size(90, 20);
            this.txt_unidad.TabIndex = 1;
            this.txt_unidad.TabStop = false;
            this.txt_unidad.Tag = null;
            this.txt_unidad.TextDetached = true;
            this.txt_unidad.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_unidad.WordWrap = false;
            // 
            // txt_fechareg
            // 
            this.txt_fechareg.AutoSize = false;
            this.txt_fechareg.BackColor = System.Drawing.Color.White;
            this.txt_fechareg.Calendar.DayNameLength = 1;
            this.txt_fechareg.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechareg.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fechareg.EditMask = "##/##/####";
            this.txt_fechareg.EmptyAsNull = true;
            this.txt_fechareg.ExitOnLastChar = true;
            this.txt_fechareg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechareg.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fechareg.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechareg.Location = new System.Drawing.Point(307, 487);
            this.txt_fechareg.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechareg.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechareg.Name = "txt_fechareg";
            this.txt_fechareg.ReadOnly = true;
            this.txt_fechareg.Size = new System.Drawing.Size(81, 21);
            this.txt_fechareg.TabIndex = 17;
            this.txt_fechareg.TabStop = false;
            this.txt_fechareg.Tag = null;
            this.txt_fechareg.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fechareg.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_precio4
            // 
            this.txt_precio4.AcceptsEscape = false;
            this.txt_precio4.AutoSize = false;
            this.txt_precio4.BackColor = System.Drawing.Color.White;
            this.txt_precio4.CustomFormat = "0.000000";
            this.txt_precio4.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_precio4.DisplayFormat.CustomFormat = "#,##0.000000";
            this.txt_precio4.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio4.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_precio4.EditFormat.CustomFormat = "#,##0.000000;-#,##0.000000; ";
            this.txt_precio4.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio4.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_precio4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_precio4.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio4.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_precio4.Location = new System.Drawing.Point(103, 388);
            this.txt_precio4.Margin = new System.Windows.Forms.Padding(2);
            this.txt_precio4.Name = "txt_precio4";
            this.txt_precio4.NullText = "0";
            this.txt_precio4.ReadOnly = true;
            this.txt_precio4.Size = new System.Drawing.Size(89, 20);
            this.txt_precio4.TabIndex = 21;
            this.txt_precio4.TabStop = false;
            this.txt_precio4.Tag = null;
            this.txt_precio4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_precio4.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_precio4.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_precio4.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_precio3
            // 
            this.txt_precio3.AcceptsEscape = false;
            this.txt_precio3.AutoSize = false;
            this.txt_precio3.BackColor = System.Drawing.Color.White;
            this.txt_precio3.CustomFormat = "0.000000";
            this.txt_precio3.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_precio3.DisplayFormat.CustomFormat = "#,##0.000000";
            this.txt_precio3.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio3.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_precio3.EditFormat.CustomFormat = "#,##0.000000;-#,##0.000000; ";
            this.txt_precio3.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio3.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_precio3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_precio3.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio3.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_precio3.Location = new System.Drawing.Point(103, 364);
            this.txt_precio3.Margin = new System.Windows.Forms.Padding(2);
            this.txt_precio3.Name = "txt_precio3";
            this.txt_precio3.NullText = "0";
            this.txt_precio3.ReadOnly = true;
            this.txt_precio3.Size = new System.Drawing.Size(89, 20);
            this.txt_precio3.TabIndex = 20;
            this.txt_precio3.TabStop = false;
            this.txt_precio3.Tag = null;
            this.txt_precio3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_precio3.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_precio3.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_precio3.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_precio2
            // 
            this.txt_precio2.AcceptsEscape = false;
            this.txt_precio2.AutoSize = false;
            this.txt_precio2.BackColor = System.Drawing.Color.White;
            this.txt_precio2.CustomFormat = "0.000000";
            this.txt_precio2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_precio2.DisplayFormat.CustomFormat = "#,##0.000000";
            this.txt_precio2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_precio2.EditFormat.CustomFormat = "#,##0.000000;-#,##0.000000; ";
            this.txt_precio2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_precio2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_precio2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_precio2.Location = new System.Drawing.Point(103, 340);
            this.txt_precio2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_precio2.Name = "txt_precio2";
            this.txt_precio2.NullText = "0";
            this.txt_precio2.ReadOnly = true;
            this.txt_precio2.Size = new System.Drawing.Size(89, 20);
            this.txt_precio2.TabIndex = 19;
            this.txt_precio2.TabStop = false;
            this.txt_precio2.Tag = null;
            this.txt_precio2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_precio2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_precio2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_precio2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_precio1
            // 
            this.txt_precio1.AcceptsEscape = false;
            this.txt_precio1.AutoSize = false;
            this.txt_precio1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_precio1.CustomFormat = "0.000000";
            this.txt_precio1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_precio1.DisplayFormat.CustomFormat = "#,##0.000000";
            this.txt_precio1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_precio1.EditFormat.CustomFormat = "#,##0.000000;-#,##0.000000; ";
            this.txt_precio1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_precio1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_precio1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_precio1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_precio1.Location = new System.Drawing.Point(103, 317);
            this.txt_precio1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_precio1.Name = "txt_precio1";
            this.txt_precio1.NullText = "0";
            this.txt_precio1.ReadOnly = true;
            this.txt_precio1.Size = new System.Drawing.Size(89, 20);
            this.txt_precio1.TabIndex = 18;
            this.txt_precio1.TabStop = false;
            this.txt_precio1.Tag = null;
            this.txt_precio1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_precio1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_precio1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_precio1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_costoprov
            // 
            this.txt_costoprov.AcceptsEscape = false;
            this.txt_costoprov.AutoSize = false;
            this.txt_costoprov.BackColor = System.Drawing.Color.White;
            this.txt_costoprov.CustomFormat = "0.000000";
            this.txt_costoprov.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_costoprov.DisplayFormat.CustomFormat = "#,##0.000000";
            this.txt_costoprov.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_costoprov.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_costoprov.EditFormat.CustomFormat = "#,##0.000000;-#,##0.000000; ";
            this.txt_costoprov.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_costoprov.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_costoprov.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_costoprov.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_costoprov.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_costoprov.Location = new System.Drawing.Point(103, 260);
            this.txt_costoprov.Margin = new System.Windows.Forms.Padding(2);
            this.txt_costoprov.Name = "txt_costoprov";
            this.txt_costoprov.NullText = "0";
            this.txt_costoprov.ReadOnly = true;
            this.txt_costoprov.Size = new System.Drawing.Size(89, 20);
            this.txt_costoprov.TabIndex = 17;
            this.txt_costoprov.TabStop = false;
            this.txt_costoprov.Tag = null;
            this.txt_costoprov.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_costoprov.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_costoprov.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_costoprov.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_peso
            // 
            this.txt_peso.AcceptsEscape = false;
            this.txt_peso.AutoSize = false;
            this.txt_peso.BackColor = System.Drawing.Color.White;
            this.txt_peso.CustomFormat = "0";
            this.txt_peso.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_peso.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_peso.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_peso.EditFormat.CustomFormat = "##,##0.00";
            this.txt_peso.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_peso.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_peso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_peso.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_peso.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_peso.Location = new System.Drawing.Point(811, 7);
            this.txt_peso.Margin = new System.Windows.Forms.Padding(2);
            this.txt_peso.MaxLength = 9;
            this.txt_peso.Name = "txt_peso";
            this.txt_peso.NullText = "0";
            this.txt_peso.ReadOnly = true;
            this.txt_peso.Size = new System.Drawing.Size(73, 20);
            this.txt_peso.TabIndex = 3;
            this.txt_peso.TabStop = false;
            this.txt_peso.Tag = null;
            this.txt_peso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_peso.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_peso.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_peso.Visible = false;
            this.txt_peso.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_codbarra
            // 
            this.txt_codbarra.AcceptsEscape = false;
            this.txt_codbarra.AutoSize = false;
            this.txt_codbarra.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_codbarra.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_codbarra.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_codbarra.Location = new System.Drawing.Point(103, 175);
            this.txt_codbarra.Margin = new System.Windows.Forms.Padding(2);
            this.txt_codbarra.MaxLength = 20;
            this.txt_codbarra.Name = "txt_codbarra";
            this.txt_codbarra.NumericInput = false;
            this.txt_codbarra.ReadOnly = true;
            this.txt_codbarra.Size = new System.Drawing.Size(142, 20);
            this.txt_codbarra.TabIndex = 13;
            this.txt_codbarra.TabStop = false;
            this.txt_codbarra.Tag = null;
            this.txt_codbarra.TextDetached = true;
            this.txt_codbarra.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_codbarra.WordWrap = false;
            // 
            // txt_codigo
            // 
            this.txt_codigo.AcceptsEscape = false;
            this.txt_codigo.AutoSize = false;
            this.txt_codigo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_codigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_codigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_codigo.Location = new System.Drawing.Point(103, 7);
            this.txt_codigo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_codigo.MaxLength = 20;
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.NumericInput = false;
            this.txt_codigo.ReadOnly = true;
            this.txt_codigo.Size = new System.Drawing.Size(142, 20);
            this.txt_codigo.TabIndex = 0;
            this.txt_codigo.TabStop = false;
            this.txt_codigo.Tag = null;
            this.txt_codigo.TextDetached = true;
            this.txt_codigo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_codigo.WordWrap = false;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = System.Drawing.Color.White;
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new System.Drawing.Point(103, 31);
            this.txt_descripcion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descripcion.MaxLength = 80;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.ReadOnly = true;
            this.txt_descripcion.Size = new System.Drawing.Size(676, 20);
            this.txt_descripcion.TabIndex = 4;
            this.txt_descripcion.TabStop = false;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion.WordWrap = false;
            // 
            // txt_unidxempaq
            // 
            this.txt_unidxempaq.AcceptsEscape = false;
            this.txt_unidxempaq.AutoSize = false;
            this.txt_unidxempaq.BackColor = System.Drawing.Color.White;
            this.txt_unidxempaq.CustomFormat = "0";
            this.txt_unidxempaq.DisplayFormat.CustomFormat = "#,##0.0000";
            this.txt_unidxempaq.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_unidxempaq.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_unidxempaq.EditFormat.CustomFormat = "#########";
            this.txt_unidxempaq.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_unidxempaq.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_unidxempaq.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_unidxempaq.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_unidxempaq.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_unidxempaq.Location = new System.Drawing.Point(586, 7);
            this.txt_unidxempaq.Margin = new System.Windows.Forms.Padding(2);
            this.txt_unidxempaq.MaxLength = 9;
            this.txt_unidxempaq.Name = "txt_unidxempaq";
            this.txt_unidxempaq.NullText = "0";
            this.txt_unidxempaq.ReadOnly = true;
            this.txt_unidxempaq.Size = new System.Drawing.Size(78, 20);
            this.txt_unidxempaq.TabIndex = 2;
            this.txt_unidxempaq.TabStop = false;
            this.txt_unidxempaq.Tag = null;
            this.txt_unidxempaq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_unidxempaq.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_unidxempaq.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_unidxempaq.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // pic_articulo
            // 
            this.pic_articulo.BackColor = System.Drawing.Color.White;
            this.pic_articulo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pic_articulo.Location = new System.Drawing.Point(397, 129);
            this.pic_articulo.Margin = new System.Windows.Forms.Padding(2);
            this.pic_articulo.Name = "pic_articulo";
            this.pic_articulo.Size = new System.Drawing.Size(488, 379);
            this.pic_articulo.TabIndex = 278;
            this.pic_articulo.TabStop = false;
            this.pic_articulo.Visible = false;
            // 
            // txt_marca_desc
            // 
            this.txt_marca_desc.AcceptsEscape = false;
            this.txt_marca_desc.AutoSize = false;
            this.txt_marca_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_marca_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_marca_desc.DateTimeInput = false;
            this.txt_marca_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_marca_desc.Enabled = false;
            this.txt_marca_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_marca_desc.Location = new System.Drawing.Point(145, 151);
            this.txt_marca_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_marca_desc.MaxLength = 240;
            this.txt_marca_desc.Name = "txt_marca_desc";
            this.txt_marca_desc.NumericInput = false;
            this.txt_marca_desc.Size = new System.Drawing.Size(235, 20);
            this.txt_marca_desc.TabIndex = 307;
            this.txt_marca_desc.Tag = null;
            this.txt_marca_desc.TextDetached = true;
            this.txt_marca_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_marca_desc.WordWrap = false;
            // 
            // txt_marca
            // 
            this.txt_marca.AcceptsEscape = false;
            this.txt_marca.AutoSize = false;
            this.txt_marca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_marca.CustomFormat = "0";
            this.txt_marca.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_marca.DisplayFormat.CustomFormat = "0;-0; ";
            this.txt_marca.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_marca.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_marca.EditFormat.CustomFormat = "#########";
            this.txt_marca.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_marca.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_marca.Enabled = false;
            this.txt_marca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_marca.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_marca.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_marca.Location = new System.Drawing.Point(103, 151);
            this.txt_marca.Margin = new System.Windows.Forms.Padding(2);
            this.txt_marca.MaxLength = 9;
            this.txt_marca.Name = "txt_marca";
            this.txt_marca.NullText = "0";
            this.txt_marca.Size = new System.Drawing.Size(38, 20);
            this.txt_marca.TabIndex = 12;
            this.txt_marca.Tag = null;
            this.txt_marca.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_marca.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_marca.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_marca.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_linea_desc
            // 
            this.txt_linea_desc.AcceptsEscape = false;
            this.txt_linea_desc.AutoSize = false;
            this.txt_linea_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_linea_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_linea_desc.DateTimeInput = false;
            this.txt_linea_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea_desc.Enabled = false;
            this.txt_linea_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea_desc.Location = new System.Drawing.Point(145, 127);
            this.txt_linea_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea_desc.MaxLength = 240;
            this.txt_linea_desc.Name = "txt_linea_desc";
            this.txt_linea_desc.NumericInput = false;
            this.txt_linea_desc.Size = new System.Drawing.Size(235, 20);
            this.txt_linea_desc.TabIndex = 305;
            this.txt_linea_desc.Tag = null;
            this.txt_linea_desc.TextDetached = true;
            this.txt_linea_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea_desc.WordWrap = false;
            // 
            // txt_linea
            // 
            this.txt_linea.AcceptsEscape = false;
            this.txt_linea.AutoSize = false;
            this.txt_linea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_linea.CustomFormat = "0";
            this.txt_linea.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea.DisplayFormat.CustomFormat = "0;-0; ";
            this.txt_linea.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_linea.EditFormat.CustomFormat = "#########";
            this.txt_linea.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_linea.Enabled = false;
            this.txt_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_linea.Location = new System.Drawing.Point(103, 127);
            this.txt_linea.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea.MaxLength = 9;
            this.txt_linea.Name = "txt_linea";
            this.txt_linea.NullText = "0";
            this.txt_linea.Size = new System.Drawing.Size(38, 20);
            this.txt_linea.TabIndex = 11;
            this.txt_linea.Tag = null;
            this.txt_linea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_linea.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_linea.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(5, 151);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 20);
            this.label5.TabIndex = 310;
            this.label5.Text = "Marca:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(5, 127);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 20);
            this.label6.TabIndex = 309;
            this.label6.Text = "Línea:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_descedit
            // 
            this.switch_descedit.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.switch_descedit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_descedit.Location = new System.Drawing.Point(205, 54);
            this.switch_descedit.Margin = new System.Windows.Forms.Padding(2);
            this.switch_descedit.MinimumSize = new System.Drawing.Size(40, 22);
            this.switch_descedit.Name = "switch_descedit";
            this.switch_descedit.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_descedit.ReadOnly = true;
            this.switch_descedit.Size = new System.Drawing.Size(129, 22);
            this.switch_descedit.TabIndex = 9;
            this.switch_descedit.TabStop = false;
            this.switch_descedit.TextOff = "Editar descripción";
            this.switch_descedit.TextOn = "Editar descripción";
            this.switch_descedit.UseVisualStyleBackColor = false;
            this.switch_descedit.Checked = false;
            // 
            // switch_idventas
            // 
            this.switch_idventas.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.switch_idventas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_idventas.Location = new System.Drawing.Point(443, 54);
            this.switch_idventas.Margin = new System.Windows.Forms.Padding(2);
            this.switch_idventas.MinimumSize = new System.Drawing.Size(40, 22);
            this.switch_idventas.Name = "switch_idventas";
            this.switch_idventas.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_idventas.ReadOnly = true;
            this.switch_idventas.Size = new System.Drawing.Size(86, 22);
            this.switch_idventas.TabIndex = 8;
            this.switch_idventas.TabStop = false;
            this.switch_idventas.TextOff = "ID Ventas";
            this.switch_idventas.TextOn = "ID Ventas";
            this.switch_idventas.UseVisualStyleBackColor = false;
            this.switch_idventas.Checked = false;
            // 
            // switch_series
            // 
            this.switch_series.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.switch_series.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_series.Location = new System.Drawing.Point(339, 54);
            this.switch_series.Margin = new System.Windows.Forms.Padding(2);
            this.switch_series.MinimumSize = new System.Drawing.Size(40, 22);
            this.switch_series.Name = "switch_series";
            this.switch_series.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_series.ReadOnly = true;
            this.switch_series.Size = new System.Drawing.Size(99, 22);
            this.switch_series.TabIndex = 7;
            this.switch_series.TabStop = false;
            this.switch_series.TextOff = "Series/Lotes";
            this.switch_series.TextOn = "Series/Lotes";
            this.switch_series.UseVisualStyleBackColor = false;
            this.switch_series.Checked = false;
            // 
            // switch_iva_difer
            // 
            this.switch_iva_difer.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.switch_iva_difer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_iva_difer.Location = new System.Drawing.Point(777, 54);
            this.switch_iva_difer.Margin = new System.Windows.Forms.Padding(2);
            this.switch_iva_difer.MinimumSize = new System.Drawing.Size(40, 22);
            this.switch_iva_difer.Name = "switch_iva_difer";
            this.switch_iva_difer.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_iva_difer.ReadOnly = true;
            this.switch_iva_difer.Size = new System.Drawing.Size(105, 22);
            this.switch_iva_difer.TabIndex = 6;
            this.switch_iva_difer.TabStop = false;
            this.switch_iva_difer.TextOff = "Diferenciado";
            this.switch_iva_difer.TextOn = "Diferenciado";
            this.switch_iva_difer.UseVisualStyleBackColor = false;
            this.switch_iva_difer.Checked = false;
            // 
            // switch_manstock
            // 
            this.switch_manstock.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.switch_manstock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_manstock.Location = new System.Drawing.Point(103, 54);
            this.switch_manstock.Margin = new System.Windows.Forms.Padding(2);
            this.switch_manstock.MinimumSize = new System.Drawing.Size(40, 22);
            this.switch_manstock.Name = "switch_manstock";
            this.switch_manstock.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_manstock.ReadOnly = true;
            this.switch_manstock.Size = new System.Drawing.Size(96, 22);
            this.switch_manstock.TabIndex = 5;
            this.switch_manstock.TabStop = false;
            this.switch_manstock.TextOff = "Servicio";
            this.switch_manstock.TextOn = "Mercadería";
            this.switch_manstock.UseVisualStyleBackColor = false;
            this.switch_manstock.Checked = false;
            // 
            // txt_receta_desc
            // 
            this.txt_receta_desc.AcceptsEscape = false;
            this.txt_receta_desc.AutoSize = false;
            this.txt_receta_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_receta_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_receta_desc.DateTimeInput = false;
            this.txt_receta_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_receta_desc.Enabled = false;
            this.txt_receta_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_receta_desc.Location = new System.Drawing.Point(271, 103);
            this.txt_receta_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_receta_desc.MaxLength = 240;
            this.txt_receta_desc.Name = "txt_receta_desc";
            this.txt_receta_desc.NumericInput = false;
            this.txt_receta_desc.Size = new System.Drawing.Size(510, 20);
            this.txt_receta_desc.TabIndex = 372;
            this.txt_receta_desc.Tag = null;
            this.txt_receta_desc.TextDetached = true;
            this.txt_receta_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_receta_desc.Visible = false;
            this.txt_receta_desc.WordWrap = false;
            // 
            // label_receta
            // 
            this.label_receta.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_receta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_receta.Location = new System.Drawing.Point(5, 103);
            this.label_receta.Margin = new System.Windows.Forms.Padding(2);
            this.label_receta.Name = "label_receta";
            this.label_receta.Size = new System.Drawing.Size(93, 20);
            this.label_receta.TabIndex = 371;
            this.label_receta.Text = "Receta:";
            this.label_receta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_receta.Visible = false;
            // 
            // txt_receta
            // 
            this.txt_receta.AcceptsEscape = false;
            this.txt_receta.AutoSize = false;
            this.txt_receta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_receta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_receta.Location = new System.Drawing.Point(103, 103);
            this.txt_receta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_receta.MaxLength = 20;
            this.txt_receta.Name = "txt_receta";
            this.txt_receta.NumericInput = false;
            this.txt_receta.ReadOnly = true;
            this.txt_receta.Size = new System.Drawing.Size(162, 20);
            this.txt_receta.TabIndex = 10;
            this.txt_receta.TabStop = false;
            this.txt_receta.Tag = null;
            this.txt_receta.TextDetached = true;
            this.txt_receta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_receta.Visible = false;
            this.txt_receta.WordWrap = false;
            this.txt_receta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // pic_imagen
            // 
            this.pic_imagen.BackColor = System.Drawing.Color.Transparent;
            this.pic_imagen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_imagen.Location = new System.Drawing.Point(324, 414);
            this.pic_imagen.Margin = new System.Windows.Forms.Padding(2);
            this.pic_imagen.Name = "pic_imagen";
            this.pic_imagen.Size = new System.Drawing.Size(64, 64);
            this.pic_imagen.TabIndex = 373;
            this.pic_imagen.TabStop = false;
            // 
            // switch_pos_shownostck
            // 
            this.switch_pos_shownostck.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.switch_pos_shownostck.Enabled = false;
            this.switch_pos_shownostck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.switch_pos_shownostck.Location = new System.Drawing.Point(322, 229);
            this.switch_pos_shownostck.MinimumSize = new System.Drawing.Size(40, 22);
            this.switch_pos_shownostck.Name = "switch_pos_shownostck";
            this.switch_pos_shownostck.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_pos_shownostck.ReadOnly = true;
            this.switch_pos_shownostck.Size = new System.Drawing.Size(58, 22);
            this.switch_pos_shownostck.TabIndex = 16;
            this.switch_pos_shownostck.TextOff = "NO";
            this.switch_pos_shownostck.TextOn = "SI";
            this.switch_pos_shownostck.UseVisualStyleBackColor = false;
            this.switch_pos_shownostck.Checked = false;
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(200, 230);
            this.label9.Margin = new System.Windows.Forms.Padding(2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(117, 20);
            this.label9.TabIndex = 376;
            this.label9.Text = "POS Mostrar sin stock:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_pos
            // 
            this.switch_pos.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.switch_pos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.switch_pos.Location = new System.Drawing.Point(103, 229);
            this.switch_pos.MinimumSize = new System.Drawing.Size(40, 22);
            this.switch_pos.Name = "switch_pos";
            this.switch_pos.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_pos.ReadOnly = true;
            this.switch_pos.Size = new System.Drawing.Size(58, 22);
            this.switch_pos.TabIndex = 15;
            this.switch_pos.TextOff = "NO";
            this.switch_pos.TextOn = "SI";
            this.switch_pos.UseVisualStyleBackColor = false;
            this.switch_pos.Checked = false;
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
            this.txt_conjunt_cant3.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_conjunt_cant3.EditFormat.CustomFormat = "#,##0;-#,##0; ";
            this.txt_conjunt_cant3.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_conjunt_cant3.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_conjunt_cant3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_conjunt_cant3.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_conjunt_cant3.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_conjunt_cant3.Location = new System.Drawing.Point(255, 388);
            this.txt_conjunt_cant3.Margin = new System.Windows.Forms.Padding(2);
            this.txt_conjunt_cant3.MaxLength = 9;
            this.txt_conjunt_cant3.Name = "txt_conjunt_cant3";
            this.txt_conjunt_cant3.NullText = "0";
            this.txt_conjunt_cant3.ReadOnly = true;
            this.txt_conjunt_cant3.Size = new System.Drawing.Size(38, 20);
            this.txt_conjunt_cant3.TabIndex = 381;
            this.txt_conjunt_cant3.TabStop = false;
            this.txt_conjunt_cant3.Tag = null;
            this.txt_conjunt_cant3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_conjunt_cant3.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_conjunt_cant3.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_conjunt_cant3.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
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
            this.txt_conjunt_cant2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_conjunt_cant2.EditFormat.CustomFormat = "#,##0;-#,##0; ";
            this.txt_conjunt_cant2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_conjunt_cant2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_conjunt_cant2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_conjunt_cant2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_conjunt_cant2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_conjunt_cant2.Location = new System.Drawing.Point(255, 364);
            this.txt_conjunt_cant2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_conjunt_cant2.MaxLength = 9;
            this.txt_conjunt_cant2.Name = "txt_conjunt_cant2";
            this.txt_conjunt_cant2.NullText = "0";
            this.txt_conjunt_cant2.ReadOnly = true;
            this.txt_conjunt_cant2.Size = new System.Drawing.Size(38, 20);
            this.txt_conjunt_cant2.TabIndex = 379;
            this.txt_conjunt_cant2.TabStop = false;
            this.txt_conjunt_cant2.Tag = null;
            this.txt_conjunt_cant2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_conjunt_cant2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_conjunt_cant2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_conjunt_cant2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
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
            this.txt_conjunt_cant1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_conjunt_cant1.EditFormat.CustomFormat = "#,##0;-#,##0; ";
            this.txt_conjunt_cant1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_conjunt_cant1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_conjunt_cant1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_conjunt_cant1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_conjunt_cant1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_conjunt_cant1.Location = new System.Drawing.Point(255, 340);
            this.txt_conjunt_cant1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_conjunt_cant1.MaxLength = 9;
            this.txt_conjunt_cant1.Name = "txt_conjunt_cant1";
            this.txt_conjunt_cant1.NullText = "0";
            this.txt_conjunt_cant1.ReadOnly = true;
            this.txt_conjunt_cant1.Size = new System.Drawing.Size(38, 20);
            this.txt_conjunt_cant1.TabIndex = 377;
            this.txt_conjunt_cant1.TabStop = false;
            this.txt_conjunt_cant1.Tag = null;
            this.txt_conjunt_cant1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_conjunt_cant1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_conjunt_cant1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_conjunt_cant1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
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
            this.txt_conjunt_prec3.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_conjunt_prec3.EditFormat.CustomFormat = "#,###,##0.00000";
            this.txt_conjunt_prec3.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_conjunt_prec3.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_conjunt_prec3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_conjunt_prec3.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_conjunt_prec3.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_conjunt_prec3.Location = new System.Drawing.Point(297, 388);
            this.txt_conjunt_prec3.Margin = new System.Windows.Forms.Padding(2);
            this.txt_conjunt_prec3.Name = "txt_conjunt_prec3";
            this.txt_conjunt_prec3.NullText = "0";
            this.txt_conjunt_prec3.ReadOnly = true;
            this.txt_conjunt_prec3.Size = new System.Drawing.Size(91, 20);
            this.txt_conjunt_prec3.TabIndex = 382;
            this.txt_conjunt_prec3.TabStop = false;
            this.txt_conjunt_prec3.Tag = null;
            this.txt_conjunt_prec3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_conjunt_prec3.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_conjunt_prec3.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_conjunt_prec3.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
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
            this.txt_conjunt_prec2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_conjunt_prec2.EditFormat.CustomFormat = "#,###,##0.00000";
            this.txt_conjunt_prec2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_conjunt_prec2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_conjunt_prec2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_conjunt_prec2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_conjunt_prec2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_conjunt_prec2.Location = new System.Drawing.Point(297, 364);
            this.txt_conjunt_prec2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_conjunt_prec2.Name = "txt_conjunt_prec2";
            this.txt_conjunt_prec2.NullText = "0";
            this.txt_conjunt_prec2.ReadOnly = true;
            this.txt_conjunt_prec2.Size = new System.Drawing.Size(91, 20);
            this.txt_conjunt_prec2.TabIndex = 380;
            this.txt_conjunt_prec2.TabStop = false;
            this.txt_conjunt_prec2.Tag = null;
            this.txt_conjunt_prec2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_conjunt_prec2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_conjunt_prec2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_conjunt_prec2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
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
            this.txt_conjunt_prec1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_conjunt_prec1.EditFormat.CustomFormat = "#,###,##0.00000";
            this.txt_conjunt_prec1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_conjunt_prec1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_conjunt_prec1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_conjunt_prec1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_conjunt_prec1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_conjunt_prec1.Location = new System.Drawing.Point(297, 340);
            this.txt_conjunt_prec1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_conjunt_prec1.Name = "txt_conjunt_prec1";
            this.txt_conjunt_prec1.NullText = "0";
            this.txt_conjunt_prec1.ReadOnly = true;
            this.txt_conjunt_prec1.Size = new System.Drawing.Size(91, 20);
            this.txt_conjunt_prec1.TabIndex = 378;
            this.txt_conjunt_prec1.TabStop = false;
            this.txt_conjunt_prec1.Tag = null;
            this.txt_conjunt_prec1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_conjunt_prec1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_conjunt_prec1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_conjunt_prec1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(255, 316);
            this.label7.Margin = new System.Windows.Forms.Padding(2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(133, 20);
            this.label7.TabIndex = 383;
            this.label7.Text = "Precios por conjunto:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(612, 55);
            this.label11.Margin = new System.Windows.Forms.Padding(2);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 20);
            this.label11.TabIndex = 470;
            this.label11.Text = "IVA:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_iva
            // 
            this.txt_iva.AcceptsEscape = false;
            this.txt_iva.AutoSize = false;
            this.txt_iva.BackColor = System.Drawing.Color.White;
            this.txt_iva.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_iva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_iva.Location = new System.Drawing.Point(652, 54);
            this.txt_iva.Margin = new System.Windows.Forms.Padding(2);
            this.txt_iva.MaxLength = 15;
            this.txt_iva.Name = "txt_iva";
            this.txt_iva.NumericInput = false;
            this.txt_iva.ReadOnly = true;
            this.txt_iva.Size = new System.Drawing.Size(98, 20);
            this.txt_iva.TabIndex = 471;
            this.txt_iva.TabStop = false;
            this.txt_iva.Tag = null;
            this.txt_iva.TextDetached = true;
            this.txt_iva.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_iva.WordWrap = false;
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(5, 292);
            this.label10.Margin = new System.Windows.Forms.Padding(2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(187, 20);
            this.label10.TabIndex = 472;
            this.label10.Text = "Precios de venta:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.FlatAppearance.BorderSize = 0;
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.Image = null;
            this.cmd_cerrar.ImageIcon = ((tormerix.SamIcon)(10));
            this.cmd_cerrar.Location = new System.Drawing.Point(5, 474);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(94, 34);
            this.cmd_cerrar.TabIndex = 473;
            this.cmd_cerrar.TabStop = false;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // txt_proveedor_nombre
            // 
            this.txt_proveedor_nombre.AcceptsEscape = false;
            this.txt_proveedor_nombre.AutoSize = false;
            this.txt_proveedor_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_proveedor_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_proveedor_nombre.DateTimeInput = false;
            this.txt_proveedor_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_proveedor_nombre.Enabled = false;
            this.txt_proveedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_proveedor_nombre.Location = new System.Drawing.Point(161, 79);
            this.txt_proveedor_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_proveedor_nombre.MaxLength = 240;
            this.txt_proveedor_nombre.Name = "txt_proveedor_nombre";
            this.txt_proveedor_nombre.NumericInput = false;
            this.txt_proveedor_nombre.ReadOnly = true;
            this.txt_proveedor_nombre.Size = new System.Drawing.Size(389, 20);
            this.txt_proveedor_nombre.TabIndex = 477;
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
            this.txt_proveedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_proveedor.CustomFormat = "0";
            this.txt_proveedor.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_proveedor.DisplayFormat.CustomFormat = "######0;######0; ";
            this.txt_proveedor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_proveedor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_proveedor.EditFormat.CustomFormat = "#########";
            this.txt_proveedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_proveedor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_proveedor.EmptyAsNull = true;
            this.txt_proveedor.Enabled = false;
            this.txt_proveedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_proveedor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_proveedor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_proveedor.Location = new System.Drawing.Point(103, 79);
            this.txt_proveedor.Margin = new System.Windows.Forms.Padding(2);
            this.txt_proveedor.MaxLength = 9;
            this.txt_proveedor.Name = "txt_proveedor";
            this.txt_proveedor.NullText = "0";
            this.txt_proveedor.Size = new System.Drawing.Size(55, 20);
            this.txt_proveedor.TabIndex = 476;
            this.txt_proveedor.Tag = null;
            this.txt_proveedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_proveedor.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_proveedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_proveedor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(5, 79);
            this.label12.Margin = new System.Windows.Forms.Padding(2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(93, 20);
            this.label12.TabIndex = 478;
            this.label12.Text = "Proveedor:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // inv_mant_articulos_ver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cerrar;
            this.ClientSize = new System.Drawing.Size(890, 513);
            this.Controls.Add(this.txt_proveedor_nombre);
            this.Controls.Add(this.txt_proveedor);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_iva);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_conjunt_cant3);
            this.Controls.Add(this.txt_conjunt_cant2);
            this.Controls.Add(this.txt_conjunt_cant1);
            this.Controls.Add(this.txt_conjunt_prec3);
            this.Controls.Add(this.txt_conjunt_prec2);
            this.Controls.Add(this.txt_conjunt_prec1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.switch_pos_shownostck);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.switch_pos);
            this.Controls.Add(this.pic_imagen);
            this.Controls.Add(this.txt_receta_desc);
            this.Controls.Add(this.label_receta);
            this.Controls.Add(this.txt_receta);
            this.Controls.Add(this.switch_descedit);
            this.Controls.Add(this.switch_idventas);
            this.Controls.Add(this.switch_series);
            this.Controls.Add(this.switch_iva_difer);
            this.Controls.Add(this.switch_manstock);
            this.Controls.Add(this.txt_marca_desc);
            this.Controls.Add(this.txt_marca);
            this.Controls.Add(this.txt_linea_desc);
            this.Controls.Add(this.txt_linea);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label_calorias);
            this.Controls.Add(this.label_unidxempq);
            this.Controls.Add(this.Label20);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label15);
            this.Controls.Add(this.Label16);
            this.Controls.Add(this.Label17);
            this.Controls.Add(this.Label18);
            this.Controls.Add(this.Label19);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_tiposerie);
            this.Controls.Add(this.txt_unidad);
            this.Controls.Add(this.txt_fechareg);
            this.Controls.Add(this.pic_articulo);
            this.Controls.Add(this.txt_precio4);
            this.Controls.Add(this.txt_precio3);
            this.Controls.Add(this.txt_precio2);
            this.Controls.Add(this.txt_precio1);
            this.Controls.Add(this.txt_costoprov);
            this.Controls.Add(this.txt_peso);
            this.Controls.Add(this.txt_codbarra);
            this.Controls.Add(this.txt_codigo);
            this.Controls.Add(this.txt_descripcion);
            this.Controls.Add(this.txt_unidxempaq);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "inv_mant_articulos_ver";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Datos de artículo";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_mant_articulos_ver_FormClosed);
            this.Load += new System.EventHandler(this.inv_mant_articulos_ver_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiposerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_unidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechareg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_precio4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_precio3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_precio2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_precio1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_costoprov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_peso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codbarra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_unidxempaq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_articulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_marca_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_marca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_receta_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_receta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_imagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_cant3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_cant2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_cant1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_prec3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_prec2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_conjunt_prec1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_iva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
