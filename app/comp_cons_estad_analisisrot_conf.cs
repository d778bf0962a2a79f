/*
 * Edits one rotation-analysis configuration on the server, in either create or modify mode.
 * CrearAnalisis or ModificarAnalisis sets m_estado, the title and the key fields, and starts
 * CargarData, which fetches one row and fills the remaining fields. Aceptar builds the key from
 * date and suffix and posts the record, sending nuevo=1 in create mode and nuevo=0 otherwise; on
 * success the dialog closes with OK. The window position is saved per user on close and restored
 * on load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using brilevia;
using Newtonsoft.Json;
using sam3_api;
using tormerix;

namespace sam3_api
{
    /// <summary>
    /// Dialog for creating or editing one rotation-analysis configuration, keyed by date plus
    /// optional suffix.
    /// </summary>
    public class comp_cons_estad_analisisrot_conf : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set only by CrearAnalisis or ModificarAnalisis and read only in cmd_grabar_Click to pick
        /// the nuevo flag.
        /// </summary>
        private e_estado m_estado;
        private System.ComponentModel.IContainer components;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1Input.C1TextBox txt_id;
        internal C1.Win.C1Input.C1NumericEdit txt_inventsegur;
        internal System.Windows.Forms.Label Label4;
        internal C1.Win.C1Input.C1TextBox txt_bodegas;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1NumericEdit txt_mesesprom;
        internal System.Windows.Forms.Label Label2;
        internal C1.Win.C1Input.C1NumericEdit txt_factormaximo;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal System.Windows.Forms.Label Label8;
        internal C1.Win.C1Input.C1NumericEdit txt_prcminimo;
        internal System.Windows.Forms.Label Label9;
        private tormerix.sam_button cmd_ok;
        private tormerix.sam_button cmd_cancelar;
        /// <summary>
        /// One API client serves both the load request and the save request.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        public comp_cons_estad_analisisrot_conf()
        {
            InitializeComponent();
        }

        private void comp_cons_estad_analisisrot_conf_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Restores the position saved on close, defaulting to the current one; this runs after
            // CenterParent has placed the form.
            this.Left = (int)sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = (int)sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

        }

        private void comp_cons_estad_analisisrot_conf_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Keyed by the form's Name, so every instance of this dialog shares one saved
            // position, which Load reads back.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Unlike modify mode, this leaves date and suffix editable, so the user picks the key of
        /// the new record.
        /// </summary>
        public void CrearAnalisis()
        {
            m_estado = e_estado.e_estado_crear;
            this.Text = "Creando nuevo análisis";
            // An empty id is still sent to the server; any row it returns fills the numeric fields
            // and warehouses.
            CargarData("");
            // With no edits, a save posts today's date as "yyyy-MM-dd" with no suffix.
            txt_fecha.Value = DateTime.Now.Date;
            txt_id.Text = "";
            txt_fecha.Enabled = true;
            txt_id.Enabled = true;
            txt_fecha.Focus();
        }

        /// <summary>
        /// Expects an id in the same format that cmd_grabar_Click builds.
        /// </summary>
        public void ModificarAnalisis(string id)
        {
            m_estado = e_estado.e_estado_modificar;
            this.Text = "Modificando configuración de análisis";
            CargarData(id);
            // The id is "yyyy-MM-dd" optionally followed by "-" and the suffix, so the date is the
            // first 10 characters and the suffix starts at index 11; an id shorter than 10
            // characters throws here.
            txt_fecha.Value = Mycls.todate(id.Substring(0, 10));
            if (id.Length > 11)
            {
                // Only taken when something follows the separator; an id of exactly 11 characters
                // leaves the suffix box as it was.
                txt_id.Text = id.Substring(11, id.Length - 11);
            }
            // Date and suffix form the key of an existing analysis, so they are locked to keep the
            // save updating the same record instead of creating another.
            txt_fecha.Enabled = false;
            txt_id.Enabled = false;
            txt_prcminimo.Focus();
        }

        // Método para cargar datos
        private async void CargarData(string id)
        {
            loadcircle.Start();
            label_registros.Text = "...";
            // async void: callers continue before this returns, so the date and id set after the
            // call are not overwritten by the load, which only touches the other fields.
            var apiresp = await clscom.Api_Get("srv_comp", "comp_cons_estad_analisisrot_getids", "id=" + id + "&limit=1");
            if (apiresp.valido)
            {
                // The query asks for at most one row, and only the first row is read.
                var data = JsonConvert.DeserializeObject<List<SamServer.mod_comp_estad_analisisrot_conf>>(apiresp.content);
                if (data.Count > 0)
                {
                    // Cargar datos en los campos
                    txt_bodegas.Text = data[0].bodegas;
                    txt_mesesprom.Value = data[0].mesespromedio;
                    txt_prcminimo.Value = data[0].minimoprc;
                    txt_factormaximo.Value = data[0].maximofactor;
                    txt_inventsegur.Value = data[0].inventsegur;
                }
            }
            // Shows "OK" even when the request failed or returned no rows; the fields then keep
            // their previous values.
            label_registros.Text = "OK";
            loadcircle.Stop();
        }

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The key is the date as "yyyy-MM-dd", then "-" and the trimmed suffix only if the box is
        /// non-empty; a suffix "A" gives "yyyy-MM-dd-A", which ModificarAnalisis splits back at
        /// index 11. The suffix box upper-cases input and holds at most 10 characters.
        /// </summary>
        private async void cmd_grabar_Click(System.Object sender, System.EventArgs e)
        {
            // 1. Realizar la creación del objeto
            var parametros = new SamServer.mod_comp_estad_analisisrot_conf()
            {
                id = Mycls.todate(txt_fecha.Value).ToString("yyyy-MM-dd") + (txt_id.Text.Length > 0 ? "-" : "") + txt_id.Text.Trim(),
                minimoprc = (decimal)Mycls.todec(txt_prcminimo.Value),
                maximofactor = (decimal)Mycls.todec(txt_factormaximo.Value),
                mesespromedio = (int)Mycls.toint(txt_mesesprom.Value),
                bodegas = txt_bodegas.Text,
                inventsegur = (decimal)Mycls.todec(txt_inventsegur.Value)

            };

            // 2. Enviar los datos a la api
            var json = await clscom.Api_Post(parametros, "srv_comp", "comp_cons_estad_analisisrot_crear", "nuevo=" + ((m_estado == e_estado.e_estado_crear) ? "1" : "0"));
            // The same endpoint handles both cases, and the nuevo flag tells it whether to create
            // or update.
            if (json.valido)
            {
                // On failure the dialog stays open with the user's input so the save can be
                // retried.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void EventoSimple_KeyDown(System.Object sender, KeyEventArgs e)
        {
            // Every input box routes its KeyDown here, so keyboard navigation is handled in one
            // place by sam3_core.KeysProcessEvent.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The fecha and id boxes come first in tab order, then the numeric boxes, then bodegas.
        /// Aceptar is wired to cmd_grabar_Click. Cancelar is the form's CancelButton with
        /// DialogResult.Cancel, so Esc closes without saving. CenterParent sets the first
        /// placement, which Load then replaces with the saved position.
        /// </summary>
        private void InitializeComponent()
        {
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.txt_id = new C1.Win.C1Input.C1TextBox();
            this.txt_inventsegur = new C1.Win.C1Input.C1NumericEdit();
            this.Label4 = new System.Windows.Forms.Label();
            this.txt_bodegas = new C1.Win.C1Input.C1TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_mesesprom = new C1.Win.C1Input.C1NumericEdit();
            this.Label2 = new System.Windows.Forms.Label();
            this.txt_factormaximo = new C1.Win.C1Input.C1NumericEdit();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.Label8 = new System.Windows.Forms.Label();
            this.txt_prcminimo = new C1.Win.C1Input.C1NumericEdit();
            this.Label9 = new System.Windows.Forms.Label();
            this.cmd_ok = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_inventsegur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodegas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mesesprom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_factormaximo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcminimo)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(418, 1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(49, 47);
            this.loadcircle.TabIndex = 330;
            this.loadcircle.TabStop = false;
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(379, 10);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(33, 21);
            this.label_registros.TabIndex = 329;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // txt_id
            // 
            this.txt_id.AcceptsEscape = false;
            this.txt_id.AutoSize = false;
            this.txt_id.BackColor = System.Drawing.Color.White;
            this.txt_id.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_id.DateTimeInput = false;
            this.txt_id.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_id.Location = new System.Drawing.Point(240, 17);
            this.txt_id.Margin = new System.Windows.Forms.Padding(2);
            this.txt_id.MaxLength = 10;
            this.txt_id.Name = "txt_id";
            this.txt_id.NumericInput = false;
            this.txt_id.Size = new System.Drawing.Size(111, 21);
            this.txt_id.TabIndex = 1;
            this.txt_id.Tag = null;
            this.txt_id.TextDetached = true;
            this.txt_id.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_id.WordWrap = false;
            this.txt_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_inventsegur
            // 
            this.txt_inventsegur.AcceptsEscape = false;
            this.txt_inventsegur.AutoSize = false;
            this.txt_inventsegur.BackColor = System.Drawing.Color.White;
            this.txt_inventsegur.CustomFormat = "#,##0.00";
            this.txt_inventsegur.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_inventsegur.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_inventsegur.DisplayFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_inventsegur.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_inventsegur.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_inventsegur.EditFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_inventsegur.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_inventsegur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_inventsegur.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_inventsegur.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_inventsegur.Location = new System.Drawing.Point(146, 117);
            this.txt_inventsegur.Name = "txt_inventsegur";
            this.txt_inventsegur.NullText = "0";
            this.txt_inventsegur.Size = new System.Drawing.Size(56, 21);
            this.txt_inventsegur.TabIndex = 5;
            this.txt_inventsegur.Tag = null;
            this.txt_inventsegur.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_inventsegur.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_inventsegur.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_inventsegur.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_inventsegur.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(18, 117);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(124, 21);
            this.Label4.TabIndex = 328;
            this.Label4.Text = "% Inventario seguridad:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_bodegas
            // 
            this.txt_bodegas.AcceptsEscape = false;
            this.txt_bodegas.AutoSize = false;
            this.txt_bodegas.BackColor = System.Drawing.Color.White;
            this.txt_bodegas.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_bodegas.DateTimeInput = false;
            this.txt_bodegas.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_bodegas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bodegas.Location = new System.Drawing.Point(146, 142);
            this.txt_bodegas.Margin = new System.Windows.Forms.Padding(2);
            this.txt_bodegas.MaxLength = 49;
            this.txt_bodegas.Name = "txt_bodegas";
            this.txt_bodegas.NumericInput = false;
            this.txt_bodegas.Size = new System.Drawing.Size(285, 21);
            this.txt_bodegas.TabIndex = 6;
            this.txt_bodegas.Tag = null;
            this.txt_bodegas.TextDetached = true;
            this.txt_bodegas.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_bodegas.WordWrap = false;
            this.txt_bodegas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(18, 142);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(124, 21);
            this.Label3.TabIndex = 327;
            this.Label3.Text = "Bodegas:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_mesesprom
            // 
            this.txt_mesesprom.AcceptsEscape = false;
            this.txt_mesesprom.AutoSize = false;
            this.txt_mesesprom.BackColor = System.Drawing.Color.White;
            this.txt_mesesprom.CustomFormat = "#,##0.00";
            this.txt_mesesprom.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_mesesprom.DisplayFormat.CustomFormat = "#,##0";
            this.txt_mesesprom.DisplayFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_mesesprom.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_mesesprom.EditFormat.CustomFormat = "#,##0";
            this.txt_mesesprom.EditFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_mesesprom.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_mesesprom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_mesesprom.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_mesesprom.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_mesesprom.Location = new System.Drawing.Point(146, 92);
            this.txt_mesesprom.Name = "txt_mesesprom";
            this.txt_mesesprom.NullText = "0";
            this.txt_mesesprom.Size = new System.Drawing.Size(56, 21);
            this.txt_mesesprom.TabIndex = 4;
            this.txt_mesesprom.Tag = null;
            this.txt_mesesprom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_mesesprom.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_mesesprom.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_mesesprom.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_mesesprom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(18, 92);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(124, 21);
            this.Label2.TabIndex = 326;
            this.Label2.Text = "Meses promedio:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_factormaximo
            // 
            this.txt_factormaximo.AcceptsEscape = false;
            this.txt_factormaximo.AutoSize = false;
            this.txt_factormaximo.BackColor = System.Drawing.Color.White;
            this.txt_factormaximo.CustomFormat = "#,##0.00";
            this.txt_factormaximo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_factormaximo.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_factormaximo.DisplayFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_factormaximo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_factormaximo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_factormaximo.EditFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_factormaximo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_factormaximo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_factormaximo.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_factormaximo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_factormaximo.Location = new System.Drawing.Point(146, 67);
            this.txt_factormaximo.Name = "txt_factormaximo";
            this.txt_factormaximo.NullText = "0";
            this.txt_factormaximo.Size = new System.Drawing.Size(56, 21);
            this.txt_factormaximo.TabIndex = 3;
            this.txt_factormaximo.Tag = null;
            this.txt_factormaximo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_factormaximo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_factormaximo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_factormaximo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_factormaximo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(18, 67);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(124, 21);
            this.Label1.TabIndex = 325;
            this.Label1.Text = "Factor máximo:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.White;
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(146, 17);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(91, 21);
            this.txt_fecha.TabIndex = 0;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VisibleButtons = ((C1.Win.C1Input.DropDownControlButtonFlags)(2));
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.Location = new System.Drawing.Point(18, 17);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(124, 21);
            this.Label8.TabIndex = 324;
            this.Label8.Text = "Fecha/ID:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_prcminimo
            // 
            this.txt_prcminimo.AcceptsEscape = false;
            this.txt_prcminimo.AutoSize = false;
            this.txt_prcminimo.BackColor = System.Drawing.Color.White;
            this.txt_prcminimo.CustomFormat = "#,##0.00";
            this.txt_prcminimo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_prcminimo.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_prcminimo.DisplayFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_prcminimo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_prcminimo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_prcminimo.EditFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_prcminimo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_prcminimo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prcminimo.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_prcminimo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_prcminimo.Location = new System.Drawing.Point(146, 42);
            this.txt_prcminimo.Name = "txt_prcminimo";
            this.txt_prcminimo.NullText = "0";
            this.txt_prcminimo.Size = new System.Drawing.Size(80, 21);
            this.txt_prcminimo.TabIndex = 2;
            this.txt_prcminimo.Tag = null;
            this.txt_prcminimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prcminimo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_prcminimo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_prcminimo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_prcminimo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label9
            // 
            this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.Location = new System.Drawing.Point(18, 42);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(124, 21);
            this.Label9.TabIndex = 323;
            this.Label9.Text = "% Stock mínimo:";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_ok
            // 
            this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_ok.FlatAppearance.BorderSize = 0;
            this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_ok.Image = null;
            this.cmd_ok.ImageIcon = ((tormerix.SamIcon)(36));
            this.cmd_ok.Location = new System.Drawing.Point(96, 182);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.ShortCut = "Enter";
            this.cmd_ok.Size = new System.Drawing.Size(94, 32);
            this.cmd_ok.TabIndex = 8;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = ((tormerix.SamIcon)(10));
            this.cmd_cancelar.Location = new System.Drawing.Point(257, 182);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 32);
            this.cmd_cancelar.TabIndex = 9;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // comp_cons_estad_analisisrot_conf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(467, 223);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.txt_id);
            this.Controls.Add(this.txt_inventsegur);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txt_bodegas);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_mesesprom);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txt_factormaximo);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.txt_prcminimo);
            this.Controls.Add(this.Label9);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "comp_cons_estad_analisisrot_conf";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Crear nuevo análisis";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_cons_estad_analisisrot_conf_FormClosed);
            this.Load += new System.EventHandler(this.comp_cons_estad_analisisrot_conf_Load);
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_inventsegur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodegas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mesesprom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_factormaximo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcminimo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
