/*
 * A modal WinForms dialog for entering one reimbursement receipt. It collects the supplier's ID
 * type and number, the receipt type, the establishment, point and sequence numbers, the
 * authorization, the issue date, the taxable bases, VAT and excise. The caller sets m_fecha, m_iva
 * and m_comprobantes, then calls CargarTipoID. Selecting the first ID type fires
 * combo_tipoidprov_RowChange, which fills the receipt list through CargarComprobantes. The
 * supplier name comes from the F5 picker or from an async search when the ID field loses focus. On
 * OK, cmd_ok_Click runs its checks in order and returns DialogResult.OK only when every check
 * passes, leaving the entered values in the internal controls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using brilevia;
using tormerix;
using sam3_resources;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using System.Reflection.Emit;
using Newtonsoft.Json;
using SamServer;

namespace sam3_api
{
    public class sri_trans_compras_reembolso : Form
    {
        /// <summary>
        /// Upper bound for the issue date in cmd_ok_Click; the lower bound is fixed in code.
        /// </summary>
        public DateTime m_fecha;
        /// <summary>
        /// VAT rate as a percentage, so 12 means 12%; it is used only in the VAT range check.
        /// </summary>
        public decimal m_iva;
        /// <summary>
        /// Receipt types, each read for tcomp_codigo, tcomp_descripcion and tcomp_secuencial; while
        /// null, CargarComprobantes leaves the receipt combo untouched.
        /// </summary>
        public Newtonsoft.Json.Linq.JArray m_comprobantes;

        /// <summary>
        /// Supplies the error messages, the ID validators and the supplier search used below.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Numeric ID type code that the receipt list was last built for; compared in
        /// combo_tipoidprov_RowChange to skip needless rebuilds.
        /// </summary>
        private int last_tipoid = 0;
        /// <summary>
        /// Identification number last resolved by the F5 picker or EncontrarProveedor;
        /// txt_identificacion_Validating compares against it.
        /// </summary>
        private string last_proveedor = "";
        #region Código generado por el Diseñador de Windows Forms
        public sri_trans_compras_reembolso()
        {
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1NumericEdit txt_montoice;
        internal C1.Win.C1Input.C1NumericEdit txt_montoiva;
        internal C1.Win.C1Input.C1NumericEdit txt_baseimpgrav;
        internal C1.Win.C1Input.C1NumericEdit txt_baseimp;
        internal C1.Win.C1Input.C1NumericEdit txt_baseimpnograv;
        internal C1.Win.C1Input.C1DateEdit txt_fechaemision;
        internal C1.Win.C1Input.C1TextBox txt_doc_autorizacion;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_secuencial;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_local;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_establecimiento;
        internal C1.Win.C1Input.C1TextBox txt_identificacion;
        internal C1.Win.C1Input.C1TextBox txt_proveedor;
        internal C1.Win.C1List.C1Combo combo_tipoidprov;
        internal C1.Win.C1List.C1Combo combo_comprobante;
        internal tormerix.sam_button cmd_ok;
        internal tormerix.sam_button cmd_cancelar;
        /// <summary>
        /// Builds and wires the controls. KeyPreview on the form lets its KeyDown see Escape before
        /// any control does. Most input fields share EventoSimple_KeyDown, while txt_identificacion
        /// gets its own KeyDown and Validating handlers. Establishment and point allow three digits
        /// and display with "000", so 1 shows as 001. The sequence allows nine digits and the
        /// authorization 49 uppercase characters. txt_proveedor is read-only and skipped by TAB, so
        /// only code fills it.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(sri_trans_compras_reembolso));
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_montoice = new C1.Win.C1Input.C1NumericEdit();
            this.txt_montoiva = new C1.Win.C1Input.C1NumericEdit();
            this.txt_baseimpgrav = new C1.Win.C1Input.C1NumericEdit();
            this.txt_baseimp = new C1.Win.C1Input.C1NumericEdit();
            this.txt_baseimpnograv = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fechaemision = new C1.Win.C1Input.C1DateEdit();
            this.txt_doc_autorizacion = new C1.Win.C1Input.C1TextBox();
            this.txt_doc_secuencial = new C1.Win.C1Input.C1NumericEdit();
            this.txt_doc_local = new C1.Win.C1Input.C1NumericEdit();
            this.txt_doc_establecimiento = new C1.Win.C1Input.C1NumericEdit();
            this.txt_identificacion = new C1.Win.C1Input.C1TextBox();
            this.txt_proveedor = new C1.Win.C1Input.C1TextBox();
            this.combo_tipoidprov = new C1.Win.C1List.C1Combo();
            this.combo_comprobante = new C1.Win.C1List.C1Combo();
            this.cmd_ok = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_montoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_montoiva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_baseimpgrav)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_baseimp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_baseimpnograv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechaemision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_autorizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_secuencial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_local)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_establecimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_identificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipoidprov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_comprobante)).BeginInit();
            this.SuspendLayout();
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // Label10
            // 
            this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label10.Location = new System.Drawing.Point(490, 155);
            this.Label10.Margin = new System.Windows.Forms.Padding(2);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(78, 20);
            this.Label10.TabIndex = 389;
            this.Label10.Text = "Monto ICE:";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.Location = new System.Drawing.Point(260, 130);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(92, 20);
            this.Label8.TabIndex = 388;
            this.Label8.Text = "Base imp. 0%";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label9
            // 
            this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.Location = new System.Drawing.Point(260, 154);
            this.Label9.Margin = new System.Windows.Forms.Padding(2);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(92, 20);
            this.Label9.TabIndex = 387;
            this.Label9.Text = "Monto IVA:";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.Location = new System.Drawing.Point(274, 83);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(78, 20);
            this.Label7.TabIndex = 386;
            this.Label7.Text = "Autorización:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.Location = new System.Drawing.Point(7, 130);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(110, 20);
            this.Label5.TabIndex = 385;
            this.Label5.Text = "Base imp.no IVA";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.Location = new System.Drawing.Point(7, 154);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(110, 20);
            this.Label6.TabIndex = 384;
            this.Label6.Text = "Base imp.mayor 0%";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label11
            // 
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.Location = new System.Drawing.Point(8, 83);
            this.Label11.Margin = new System.Windows.Forms.Padding(2);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(110, 20);
            this.Label11.TabIndex = 383;
            this.Label11.Text = "Estab./Punt./Sec#";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(8, 106);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(110, 20);
            this.Label4.TabIndex = 382;
            this.Label4.Text = "Fecha emisión:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(8, 59);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(110, 20);
            this.Label3.TabIndex = 381;
            this.Label3.Text = "Comprobante:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(8, 12);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(110, 20);
            this.Label2.TabIndex = 380;
            this.Label2.Text = "Tipo Identificación:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(8, 35);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(110, 20);
            this.Label1.TabIndex = 379;
            this.Label1.Text = "Identificación:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_montoice
            // 
            this.txt_montoice.AcceptsEscape = false;
            this.txt_montoice.AutoSize = false;
            this.txt_montoice.BackColor = System.Drawing.Color.White;
            this.txt_montoice.CustomFormat = "0.00";
            this.txt_montoice.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_montoice.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoice.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_montoice.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_montoice.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoice.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_montoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_montoice.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoice.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_montoice.Location = new System.Drawing.Point(572, 155);
            this.txt_montoice.Margin = new System.Windows.Forms.Padding(2);
            this.txt_montoice.Name = "txt_montoice";
            this.txt_montoice.NullText = "0";
            this.txt_montoice.Size = new System.Drawing.Size(87, 20);
            this.txt_montoice.TabIndex = 13;
            this.txt_montoice.Tag = null;
            this.txt_montoice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_montoice.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_montoice.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_montoice.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_montoice.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_montoiva
            // 
            this.txt_montoiva.AcceptsEscape = false;
            this.txt_montoiva.AutoSize = false;
            this.txt_montoiva.BackColor = System.Drawing.Color.White;
            this.txt_montoiva.CustomFormat = "0.00";
            this.txt_montoiva.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_montoiva.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoiva.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_montoiva.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_montoiva.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoiva.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_montoiva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_montoiva.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoiva.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_montoiva.Location = new System.Drawing.Point(355, 155);
            this.txt_montoiva.Margin = new System.Windows.Forms.Padding(2);
            this.txt_montoiva.Name = "txt_montoiva";
            this.txt_montoiva.NullText = "0";
            this.txt_montoiva.Size = new System.Drawing.Size(104, 20);
            this.txt_montoiva.TabIndex = 12;
            this.txt_montoiva.Tag = null;
            this.txt_montoiva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_montoiva.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_montoiva.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_montoiva.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_montoiva.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_baseimpgrav
            // 
            this.txt_baseimpgrav.AcceptsEscape = false;
            this.txt_baseimpgrav.AutoSize = false;
            this.txt_baseimpgrav.BackColor = System.Drawing.Color.White;
            this.txt_baseimpgrav.CustomFormat = "0.00";
            this.txt_baseimpgrav.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimpgrav.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpgrav.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_baseimpgrav.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimpgrav.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpgrav.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_baseimpgrav.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_baseimpgrav.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpgrav.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_baseimpgrav.Location = new System.Drawing.Point(124, 154);
            this.txt_baseimpgrav.Margin = new System.Windows.Forms.Padding(2);
            this.txt_baseimpgrav.Name = "txt_baseimpgrav";
            this.txt_baseimpgrav.NullText = "0";
            this.txt_baseimpgrav.Size = new System.Drawing.Size(104, 20);
            this.txt_baseimpgrav.TabIndex = 11;
            this.txt_baseimpgrav.Tag = null;
            this.txt_baseimpgrav.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_baseimpgrav.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_baseimpgrav.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_baseimpgrav.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_baseimpgrav.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_baseimp
            // 
            this.txt_baseimp.AcceptsEscape = false;
            this.txt_baseimp.AutoSize = false;
            this.txt_baseimp.BackColor = System.Drawing.Color.White;
            this.txt_baseimp.CustomFormat = "0.00";
            this.txt_baseimp.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimp.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimp.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_baseimp.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimp.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimp.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_baseimp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_baseimp.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimp.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_baseimp.Location = new System.Drawing.Point(355, 130);
            this.txt_baseimp.Margin = new System.Windows.Forms.Padding(2);
            this.txt_baseimp.Name = "txt_baseimp";
            this.txt_baseimp.NullText = "0";
            this.txt_baseimp.Size = new System.Drawing.Size(104, 20);
            this.txt_baseimp.TabIndex = 10;
            this.txt_baseimp.Tag = null;
            this.txt_baseimp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_baseimp.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_baseimp.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_baseimp.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_baseimp.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_baseimpnograv
            // 
            this.txt_baseimpnograv.AcceptsEscape = false;
            this.txt_baseimpnograv.AutoSize = false;
            this.txt_baseimpnograv.BackColor = System.Drawing.Color.White;
            this.txt_baseimpnograv.CustomFormat = "0.00";
            this.txt_baseimpnograv.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimpnograv.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpnograv.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_baseimpnograv.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimpnograv.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpnograv.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_baseimpnograv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_baseimpnograv.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpnograv.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_baseimpnograv.Location = new System.Drawing.Point(124, 130);
            this.txt_baseimpnograv.Margin = new System.Windows.Forms.Padding(2);
            this.txt_baseimpnograv.Name = "txt_baseimpnograv";
            this.txt_baseimpnograv.NullText = "0";
            this.txt_baseimpnograv.Size = new System.Drawing.Size(104, 20);
            this.txt_baseimpnograv.TabIndex = 9;
            this.txt_baseimpnograv.Tag = null;
            this.txt_baseimpnograv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_baseimpnograv.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_baseimpnograv.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_baseimpnograv.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_baseimpnograv.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_fechaemision
            // 
            this.txt_fechaemision.AutoSize = false;
            this.txt_fechaemision.BackColor = System.Drawing.Color.White;
            this.txt_fechaemision.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechaemision.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fechaemision.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechaemision.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fechaemision.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechaemision.Location = new System.Drawing.Point(124, 106);
            this.txt_fechaemision.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechaemision.Name = "txt_fechaemision";
            this.txt_fechaemision.Size = new System.Drawing.Size(90, 20);
            this.txt_fechaemision.TabIndex = 8;
            this.txt_fechaemision.Tag = null;
            this.txt_fechaemision.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechaemision.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_doc_autorizacion
            // 
            this.txt_doc_autorizacion.AcceptsEscape = false;
            this.txt_doc_autorizacion.AutoSize = false;
            this.txt_doc_autorizacion.BackColor = System.Drawing.Color.White;
            this.txt_doc_autorizacion.CharacterCasing = CharacterCasing.Upper;
            this.txt_doc_autorizacion.DateTimeInput = false;
            this.txt_doc_autorizacion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_doc_autorizacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_autorizacion.Location = new System.Drawing.Point(355, 83);
            this.txt_doc_autorizacion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_doc_autorizacion.MaxLength = 49;
            this.txt_doc_autorizacion.Name = "txt_doc_autorizacion";
            this.txt_doc_autorizacion.NumericInput = false;
            this.txt_doc_autorizacion.Size = new System.Drawing.Size(305, 20);
            this.txt_doc_autorizacion.TabIndex = 7;
            this.txt_doc_autorizacion.Tag = null;
            this.txt_doc_autorizacion.TextDetached = true;
            this.txt_doc_autorizacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_autorizacion.WordWrap = false;
            this.txt_doc_autorizacion.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            this.txt_doc_autorizacion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_doc_autorizacion_KeyPress);
            // 
            // txt_doc_secuencial
            // 
            this.txt_doc_secuencial.AcceptsEscape = false;
            this.txt_doc_secuencial.AutoSize = false;
            this.txt_doc_secuencial.BackColor = System.Drawing.Color.White;
            this.txt_doc_secuencial.CustomFormat = "0";
            this.txt_doc_secuencial.DisplayFormat.CustomFormat = "0";
            this.txt_doc_secuencial.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_secuencial.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_doc_secuencial.EditFormat.CustomFormat = "#########";
            this.txt_doc_secuencial.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_secuencial.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_doc_secuencial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_secuencial.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_secuencial.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_doc_secuencial.Location = new System.Drawing.Point(184, 83);
            this.txt_doc_secuencial.Margin = new System.Windows.Forms.Padding(2);
            this.txt_doc_secuencial.MaxLength = 9;
            this.txt_doc_secuencial.Name = "txt_doc_secuencial";
            this.txt_doc_secuencial.NullText = "0";
            this.txt_doc_secuencial.Size = new System.Drawing.Size(78, 20);
            this.txt_doc_secuencial.TabIndex = 6;
            this.txt_doc_secuencial.Tag = null;
            this.txt_doc_secuencial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_doc_secuencial.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_doc_secuencial.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_secuencial.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_doc_secuencial.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_doc_local
            // 
            this.txt_doc_local.AcceptsEscape = false;
            this.txt_doc_local.AutoSize = false;
            this.txt_doc_local.BackColor = System.Drawing.Color.White;
            this.txt_doc_local.CustomFormat = "0.00";
            this.txt_doc_local.DisplayFormat.CustomFormat = "000";
            this.txt_doc_local.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_local.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_doc_local.EditFormat.CustomFormat = "000";
            this.txt_doc_local.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_local.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_doc_local.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_local.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_local.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_doc_local.Location = new System.Drawing.Point(154, 83);
            this.txt_doc_local.Margin = new System.Windows.Forms.Padding(2);
            this.txt_doc_local.MaxLength = 3;
            this.txt_doc_local.Name = "txt_doc_local";
            this.txt_doc_local.NullText = "0";
            this.txt_doc_local.Size = new System.Drawing.Size(26, 20);
            this.txt_doc_local.TabIndex = 5;
            this.txt_doc_local.Tag = null;
            this.txt_doc_local.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_doc_local.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_doc_local.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_local.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_doc_local.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_doc_establecimiento
            // 
            this.txt_doc_establecimiento.AcceptsEscape = false;
            this.txt_doc_establecimiento.AutoSize = false;
            this.txt_doc_establecimiento.BackColor = System.Drawing.Color.White;
            this.txt_doc_establecimiento.CustomFormat = "0.00";
            this.txt_doc_establecimiento.DisplayFormat.CustomFormat = "000";
            this.txt_doc_establecimiento.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_establecimiento.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_doc_establecimiento.EditFormat.CustomFormat = "000";
            this.txt_doc_establecimiento.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_establecimiento.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_doc_establecimiento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_doc_establecimiento.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_doc_establecimiento.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_doc_establecimiento.Location = new System.Drawing.Point(124, 83);
            this.txt_doc_establecimiento.Margin = new System.Windows.Forms.Padding(2);
            this.txt_doc_establecimiento.MaxLength = 3;
            this.txt_doc_establecimiento.Name = "txt_doc_establecimiento";
            this.txt_doc_establecimiento.NullText = "0";
            this.txt_doc_establecimiento.Size = new System.Drawing.Size(26, 20);
            this.txt_doc_establecimiento.TabIndex = 4;
            this.txt_doc_establecimiento.Tag = null;
            this.txt_doc_establecimiento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_doc_establecimiento.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_doc_establecimiento.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_doc_establecimiento.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_doc_establecimiento.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_identificacion
            // 
            this.txt_identificacion.AcceptsEscape = false;
            this.txt_identificacion.AutoSize = false;
            this.txt_identificacion.BackColor = System.Drawing.Color.White;
            this.txt_identificacion.CharacterCasing = CharacterCasing.Upper;
            this.txt_identificacion.DateTimeInput = false;
            this.txt_identificacion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_identificacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_identificacion.Location = new System.Drawing.Point(124, 35);
            this.txt_identificacion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_identificacion.MaxLength = 80;
            this.txt_identificacion.Name = "txt_identificacion";
            this.txt_identificacion.NumericInput = false;
            this.txt_identificacion.Size = new System.Drawing.Size(144, 20);
            this.txt_identificacion.TabIndex = 1;
            this.txt_identificacion.Tag = null;
            this.txt_identificacion.TextDetached = true;
            this.txt_identificacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_identificacion.WordWrap = false;
            this.txt_identificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_identificacion_KeyDown);
            this.txt_identificacion.Validating += new System.ComponentModel.CancelEventHandler(txt_identificacion_Validating);
            // 
            // txt_proveedor
            // 
            this.txt_proveedor.AcceptsEscape = false;
            this.txt_proveedor.AutoSize = false;
            this.txt_proveedor.BackColor = System.Drawing.Color.White;
            this.txt_proveedor.CharacterCasing = CharacterCasing.Upper;
            this.txt_proveedor.DateTimeInput = false;
            this.txt_proveedor.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_proveedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_proveedor.Location = new System.Drawing.Point(274, 35);
            this.txt_proveedor.Margin = new System.Windows.Forms.Padding(2);
            this.txt_proveedor.MaxLength = 80;
            this.txt_proveedor.Name = "txt_proveedor";
            this.txt_proveedor.NumericInput = false;
            this.txt_proveedor.ReadOnly = true;
            this.txt_proveedor.Size = new System.Drawing.Size(385, 20);
            this.txt_proveedor.TabIndex = 2;
            this.txt_proveedor.TabStop = false;
            this.txt_proveedor.Tag = null;
            this.txt_proveedor.TextDetached = true;
            this.txt_proveedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_proveedor.WordWrap = false;
            // 
            // combo_tipoidprov
            // 
            this.combo_tipoidprov.AllowColMove = false;
            this.combo_tipoidprov.AllowSort = false;
            this.combo_tipoidprov.AutoCompletion = true;
            this.combo_tipoidprov.AutoDropDown = true;
            this.combo_tipoidprov.AutoSize = false;
            this.combo_tipoidprov.Caption = "";
            this.combo_tipoidprov.CaptionHeight = 17;
            this.combo_tipoidprov.CharacterCasing = CharacterCasing.Upper;
            this.combo_tipoidprov.ColumnCaptionHeight = 17;
            this.combo_tipoidprov.ColumnFooterHeight = 17;
            this.combo_tipoidprov.ColumnHeaders = false;
            this.combo_tipoidprov.ContentHeight = 14;
            this.combo_tipoidprov.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipoidprov.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipoidprov.EditorBackColor = System.Drawing.Color.White;
            this.combo_tipoidprov.ExtendRightColumn = true;
            this.combo_tipoidprov.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipoidprov.Images.Add((Image)resources.GetObject("combo_tipoidprov.Images"));
            this.combo_tipoidprov.LimitToList = true;
            this.combo_tipoidprov.Location = new System.Drawing.Point(124, 12);
            this.combo_tipoidprov.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipoidprov.MatchEntryTimeout = (long)2000;
            this.combo_tipoidprov.MaxDropDownItems = (short)10;
            this.combo_tipoidprov.MaxLength = 32767;
            this.combo_tipoidprov.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipoidprov.Name = "combo_tipoidprov";
            this.combo_tipoidprov.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipoidprov.Size = new System.Drawing.Size(144, 20);
            this.combo_tipoidprov.SuperBack = true;
            this.combo_tipoidprov.TabIndex = 0;
            this.combo_tipoidprov.RowChange += new System.EventHandler(combo_tipoidprov_RowChange);
            this.combo_tipoidprov.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            this.combo_tipoidprov.PropBag = resources.GetString("combo_tipoidprov.PropBag");
            // 
            // combo_comprobante
            // 
            this.combo_comprobante.AllowColMove = false;
            this.combo_comprobante.AllowSort = false;
            this.combo_comprobante.AutoCompletion = true;
            this.combo_comprobante.AutoSize = false;
            this.combo_comprobante.Caption = "";
            this.combo_comprobante.CaptionHeight = 17;
            this.combo_comprobante.CharacterCasing = CharacterCasing.Upper;
            this.combo_comprobante.ColumnCaptionHeight = 17;
            this.combo_comprobante.ColumnFooterHeight = 17;
            this.combo_comprobante.ColumnHeaders = false;
            this.combo_comprobante.ContentHeight = 14;
            this.combo_comprobante.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_comprobante.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_comprobante.ExtendRightColumn = true;
            this.combo_comprobante.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_comprobante.Images.Add((Image)resources.GetObject("combo_comprobante.Images"));
            this.combo_comprobante.LimitToList = true;
            this.combo_comprobante.Location = new System.Drawing.Point(124, 59);
            this.combo_comprobante.Margin = new System.Windows.Forms.Padding(2);
            this.combo_comprobante.MatchEntryTimeout = (long)2000;
            this.combo_comprobante.MaxDropDownItems = (short)10;
            this.combo_comprobante.MaxLength = 32767;
            this.combo_comprobante.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_comprobante.Name = "combo_comprobante";
            this.combo_comprobante.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_comprobante.Size = new System.Drawing.Size(537, 20);
            this.combo_comprobante.SuperBack = true;
            this.combo_comprobante.TabIndex = 3;
            this.combo_comprobante.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            this.combo_comprobante.PropBag = resources.GetString("combo_comprobante.PropBag");
            // 
            // cmd_ok
            // 
            this.cmd_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_ok.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_ok.ImageIcon = SamIcon.check;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.ShortCut = "ENTER";
            this.cmd_ok.Location = new System.Drawing.Point(150, 202);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(92, 32);
            this.cmd_ok.TabIndex = 14;
            this.cmd_ok.Click += new System.EventHandler(cmd_ok_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(411, 202);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 15;
            this.cmd_cancelar.Click += new System.EventHandler(cmd_cancelar_Click);
            // 
            // sri_trans_compras_reembolso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(252, 252, 235);
            this.ClientSize = new System.Drawing.Size(669, 243);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_montoice);
            this.Controls.Add(this.txt_montoiva);
            this.Controls.Add(this.txt_baseimpgrav);
            this.Controls.Add(this.txt_baseimp);
            this.Controls.Add(this.txt_baseimpnograv);
            this.Controls.Add(this.txt_fechaemision);
            this.Controls.Add(this.txt_doc_autorizacion);
            this.Controls.Add(this.txt_doc_secuencial);
            this.Controls.Add(this.txt_doc_local);
            this.Controls.Add(this.txt_doc_establecimiento);
            this.Controls.Add(this.txt_identificacion);
            this.Controls.Add(this.txt_proveedor);
            this.Controls.Add(this.combo_tipoidprov);
            this.Controls.Add(this.combo_comprobante);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.cmd_cancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "sri_trans_compras_reembolso";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Detalle de reembolso";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(cxc_trans_retuploadxml_FormClosed);
            this.Load += new System.EventHandler(cxc_trans_retuploadxml_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(cxc_trans_retuploadxml_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_montoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_montoiva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_baseimpgrav)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_baseimp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_baseimpnograv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechaemision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_autorizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_secuencial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_local)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_doc_establecimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_identificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipoidprov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_comprobante)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private void cxc_trans_retuploadxml_Load(object sender, EventArgs e)
        {
            // Restores the saved per-user window position, falling back to the current position
            // when nothing has been stored. It is saved again on close under the same Name.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }
        /// <summary>
        /// Runs however the dialog closes (OK, Cancel or Escape), so the position is always stored
        /// under the form's Name.
        /// </summary>
        private void cxc_trans_retuploadxml_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }
        /// <summary>
        /// Only Escape without modifiers is handled here; every other key, and Escape with Ctrl,
        /// Shift or Alt, passes through untouched.
        /// </summary>
        private void cxc_trans_retuploadxml_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {
                if (!e.Control && !e.Shift && !e.Alt)
                {
                    // Marks the key as handled before the dropdown check, so Escape never reaches
                    // the focused control, even when nothing is closed.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Escape closes the dialog only when no dropdown is open, so the first Escape
                    // just closes an open list.
                    if (!combo_tipoidprov.DroppedDown && !combo_comprobante.DroppedDown && !txt_fechaemision.DroppedDown)
                    {
                        // PerformClick runs cmd_cancelar_Click, which sets DialogResult.Cancel and
                        // closes the form.
                        this.cmd_cancelar.PerformClick();
                    }
                }
            }
        }
        /// <summary>
        /// Set m_comprobantes before calling this. Selecting row 0 records last_tipoid as 1 even
        /// when m_comprobantes is null, so assigning it later has no effect until the ID type
        /// changes or CargarComprobantes is called directly.
        /// </summary>
        public void CargarTipoID()
        {
            combo_tipoidprov.ClearItems();
            // Each item holds display text, a numeric code and a letter code, separated by
            // semicolons. Columns 1 and 2 are hidden and are read by code elsewhere.
            combo_tipoidprov.AddItem("RUC;1;R");
            combo_tipoidprov.AddItem("CEDULA;2;C");
            combo_tipoidprov.AddItem("PASAPORTE;3;P");
            combo_tipoidprov.Splits[0].DisplayColumns[1].Visible = false;
            combo_tipoidprov.Splits[0].DisplayColumns[2].Visible = false;
            // Selecting row 0 fires RowChange, which loads the receipt types for that ID type when
            // m_comprobantes is already set.
            combo_tipoidprov.SelectedIndex = 0;
        }
        /// <summary>
        /// Rebuilds the receipt combo from m_comprobantes, keeping only the types that match the
        /// selected ID type; any exception is reported through msgerror_ex instead of being thrown.
        /// </summary>
        public void CargarComprobantes()
        {
            try
            {
                if (m_comprobantes != null)
                {
                    // Reads the hidden numeric code (column 1) of the selected ID type, not its
                    // display text.
                    int tipoid = Mycls.toint(combo_tipoidprov.Columns[1].CellValue(combo_tipoidprov.SelectedIndex));
                    combo_comprobante.ClearItems();
                    // A blank first row with code 0 is always added, so an unselected receipt type
                    // reads as 0 and cmd_ok_Click rejects it.
                    combo_comprobante.AddItem(";0");
                    foreach (JToken j in m_comprobantes)
                    {
                        // The type code is formatted with two digits, so type 1 searches for "01"
                        // anywhere in tcomp_secuencial. This is a substring match, not a split on
                        // separators, so "01" would also match inside a longer run of digits.
                        if (j["tcomp_secuencial"].ToString().IndexOf(tipoid.ToString("00")) >= 0)
                        {
                            // Example: code 1 with description ABC becomes "001 - ABC;1;1-ABC".
                            // The padded text is displayed, column 1 holds the raw code that
                            // cmd_ok_Click reads as tpdoc, and column 2 holds code and description
                            // joined by a dash.
                            combo_comprobante.AddItem(Mycls.toint(j["tcomp_codigo"]).ToString("000") + " - " + j["tcomp_descripcion"].ToString() + ";" + j["tcomp_codigo"].ToString() + ";" + j["tcomp_codigo"].ToString() + "-" + j["tcomp_descripcion"].ToString());
                        }
                    }

                    // The blank row added above makes this true whenever execution reaches it.
                    if (combo_comprobante.ListCount > 0)
                    {
                        combo_comprobante.Splits[0].DisplayColumns[1].Visible = false;
                        combo_comprobante.Splits[0].DisplayColumns[2].Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception, such as a token lacking one of the read keys, keeps the rows added
                // so far and skips hiding the extra columns.
                clscom.msgerror_ex(ex, "", "");
            }
        }
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();

        }
        /// <summary>
        /// Checks run in a fixed order: identification, ID validator, receipt type, document
        /// numbers, authorization, date, excise, VAT. The first failure shows a message, focuses
        /// the field and returns, leaving the dialog open.
        /// </summary>
        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Both codes are read before any check. If either combo has no selection, CellValue is
            // called with index -1.
            int tpid = Mycls.toint(combo_tipoidprov.Columns[1].CellValue(combo_tipoidprov.SelectedIndex));
            int tpdoc = Mycls.toint(combo_comprobante.Columns[1].CellValue(combo_comprobante.SelectedIndex));
            if (txt_identificacion.Text.Trim() == "")
            {
                clscom.msgerror("Especifique una identificación válida", "");
                txt_identificacion.Focus();
                return;
            }
            // With an empty ID type text the identification number is not checked against any
            // validator.
            if (combo_tipoidprov.Text != "")
            {
                // Trimming is written back to the control, so the stored number has no surrounding
                // spaces.
                txt_identificacion.Text = txt_identificacion.Text.Trim();
                bool ok = false;
                // Only the first letter of the displayed ID type chooses the validator. If the
                // text starts with anything other than P, C or R, ok stays false and the entry is
                // rejected.
                if (combo_tipoidprov.Text.Substring(0, 1) == "P")
                {
                    ok = clscom.Valida_Pasaporte(txt_identificacion.Text);
                }
                if (combo_tipoidprov.Text.Substring(0, 1) == "C")
                {
                    ok = clscom.Valida_Cedula(txt_identificacion.Text);
                }
                if (combo_tipoidprov.Text.Substring(0, 1) == "R")
                {
                    ok = clscom.Valida_RUC_Final(txt_identificacion.Text);
                }
                if (!ok)
                {
                    txt_identificacion.BackColor = System.Drawing.Color.LightPink;
                    clscom.msgerror("Error en la identificación del proveedor.", "");
                    combo_tipoidprov.Focus();
                    return;
                }
            }
            // Zero comes from the blank first row or from having no receipt selected.
            if (tpdoc == 0)
            {
                clscom.msgerror("Seleccione un tipo de comprobante válido.", "");
                combo_comprobante.Focus();
                return;
            }
            // Establishment, point and sequence must all be nonzero. The sequence is read as a
            // long, because its edit format allows up to nine digits.
            if (Mycls.toint(txt_doc_establecimiento.Value) == 0 || Mycls.toint(txt_doc_local.Value) == 0 || Mycls.tolng(txt_doc_secuencial.Value) == 0)
            {
                // Only the establishment field is highlighted, even when the point or the sequence
                // is the zero value.
                txt_doc_establecimiento.BackColor = System.Drawing.Color.LightPink;
                clscom.msgerror("Documento no es válido.", "");
                txt_doc_establecimiento.Focus();
                return;
            }
            // The trimmed authorization replaces the control's text before its length is checked.
            txt_doc_autorizacion.Text = txt_doc_autorizacion.Text.Trim();
            // An authorization shorter than 10 characters after trimming is rejected. The key
            // filter already limits typing to digits.
            if(txt_doc_autorizacion.Text.Length < 10)
            {
                clscom.msgerror("Error en la autorización ingresada.", "");
                txt_doc_autorizacion.Focus();
                return;
            }
            if (!Mycls.isdatevalid(txt_fechaemision.Value))
            {
                txt_fechaemision.BackColor = System.Drawing.Color.LightPink;
                clscom.msgerror("Fecha de emisión no es válida.", "");
                txt_fechaemision.Focus();
                return;
            }
            // The issue date must fall between 2000-01-01 and m_fecha, both ends included. m_fecha
            // must be set by the caller before OK is pressed, otherwise its default
            // DateTime.MinValue rejects every date.
            if (Mycls.todate(txt_fechaemision.Value) < new DateTime(2000, 1, 1) || Mycls.todate(txt_fechaemision.Value) > m_fecha)
            {
                txt_fechaemision.BackColor = System.Drawing.Color.LightPink;
                clscom.msgerror("Fecha de emisión no es válida.", "");
                txt_fechaemision.Focus();
                return;
            }
            // Excise is rejected only when it exceeds the sum of all three taxable bases; an
            // excise equal to that sum still passes.
            if (Mycls.todec(txt_montoice.Value) > Mycls.todec(txt_baseimp.Value) + Mycls.todec(txt_baseimpgrav.Value) + Mycls.todec(txt_baseimpnograv.Value))
            {
                txt_montoice.BackColor = System.Drawing.Color.LightPink;
                clscom.msgerror("El monto de ICE no es válido.", "");
                txt_montoice.Focus();
                return;
            }
            // Accepts VAT within ±0.20 of the rounded expected amount computed from the taxable
            // base above 0% and m_iva as a percentage. Example: base 100.00 with m_iva 12 gives
            // 12.00, so any VAT from 11.80 to 12.20 passes. The 0% and no-VAT bases are not part
            // of this check.
            if (Mycls.todec(txt_montoiva.Value) < (Mycls.round((Mycls.todec(txt_baseimpgrav.Value) * (m_iva / 100)), 2) - Mycls.todec(0.2)) || Mycls.todec(txt_montoiva.Value) > (Mycls.round((Mycls.todec(txt_baseimpgrav.Value) * (m_iva / 100)), 2) + Mycls.todec(0.2)))
            {
                txt_montoiva.BackColor = System.Drawing.Color.LightPink;
                clscom.msgerror("El monto de IVA no está dentro del rango permitido.", "");
                txt_montoiva.Focus();
                return;
            }
            // DialogResult is set before Close, so ShowDialog returns OK to the caller.
            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Shared KeyDown handler for the data fields, handing every key to
        /// sam3_core.KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Fires on programmatic selections too, from CargarTipoID, the F5 picker and
        /// EncontrarProveedor. An index below zero means no ID type is chosen, and the editor turns
        /// pink.
        /// </summary>
        private void combo_tipoidprov_RowChange(object sender, EventArgs e)
        {
            if (combo_tipoidprov.SelectedIndex >= 0)
            {
                // The receipt list is rebuilt only when the numeric ID type actually changes.
                // last_tipoid starts at 0, which no row uses, so the first real selection always
                // loads it.
                if (last_tipoid != Mycls.toint(combo_tipoidprov.Columns[1].CellValue(combo_tipoidprov.SelectedIndex))) { CargarComprobantes(); }
                // Stored even when unchanged, so last_tipoid always mirrors the current selection.
                last_tipoid = Mycls.toint(combo_tipoidprov.Columns[1].CellValue(combo_tipoidprov.SelectedIndex));
                combo_tipoidprov.EditorBackColor = Color.White;
            }
            else
            {
                combo_tipoidprov.EditorBackColor = Color.LightPink;
            }
        }

        /// <summary>
        /// F5 with no modifiers opens the supplier picker, but only while txt_proveedor is enabled;
        /// other keys go to KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_identificacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_proveedor.Enabled)
            {
                // The picker is disposed after use whether or not a supplier was chosen.
                cxp_lista_proveedores_mini v = new cxp_lista_proveedores_mini();
                if (v.ShowDialog() == DialogResult.OK)
                {
                    txt_identificacion.Text = v.m_return.prov_ruc;
                    txt_proveedor.Text = v.m_return.prov_nombre;
                    // Looks up the supplier's document type letter in hidden column 2 (R, C or P)
                    // to select the matching ID type row.
                    combo_tipoidprov.SelectedIndex = combo_tipoidprov.FindStringExact(v.m_return.prov_tdoc, 0, 2);
                    // Records the picked number so the Validating event that follows the TAB does
                    // not run a second supplier search.
                    last_proveedor = txt_identificacion.Text;
                    // Moves focus on to the next field after a supplier is picked from the list.
                    SendKeys.Send("{TAB}");
                }
                v.Dispose();
                // F5 is consumed even when the picker is cancelled, so it never reaches the text
                // box.
                e.Handled = true;
                e.SuppressKeyPress = true;

            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Cancel is never set, so focus always leaves the field even when no supplier is found.
        /// </summary>
        private void txt_identificacion_Validating(object sender, CancelEventArgs e)
        {
            txt_identificacion.Text = txt_identificacion.Text.Trim();
            // Searches only when the trimmed number differs from the last one resolved, so leaving
            // the field unchanged does not query again.
            if(last_proveedor != txt_identificacion.Text)
            {
                EncontrarProveedor();
            }
        }
        /// <summary>
        /// This is async void, so Validating does not wait for it. The supplier name and ID type
        /// are filled in later, and last_proveedor is updated only after the await completes. If no
        /// supplier is found, the previous name stays in place.
        /// </summary>
        public async void EncontrarProveedor()
        {
            if (txt_identificacion.Text != "")
            {
                // Searches by the control's Value rather than its trimmed Text; encontrado equal
                // to 1 marks a hit.
                SamServer.mod_cxp_proveedores_mini prov = await clscom.Search_Proveedor(txt_identificacion.Value, "", true, false);
                if (prov.encontrado == 1)
                {
                    txt_proveedor.Text = prov.prov_nombre;
                    combo_tipoidprov.SelectedIndex = combo_tipoidprov.FindStringExact(prov.prov_tdoc, 0, 2);
                }
            }
            else
            {
                // An empty identification clears the supplier name without making a server call.
                txt_proveedor.Text = "";
            }
            // Runs whether or not a supplier was found, so an unknown number is not searched again
            // until the text changes.
            last_proveedor = txt_identificacion.Text;
        }

        /// <summary>
        /// Filters typing in the authorization field, which cmd_ok_Click then checks for length.
        /// </summary>
        private void txt_doc_autorizacion_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) get through; every other key is swallowed,
            // including control keys such as Ctrl+V.
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9'))
            {
            }
            else
            {
                // check if it a backspace:
                if (e.KeyChar == (char)(8))
                {
                }
                else
                {
                    // Setting Handled drops the character so it never appears in the text.
                    e.Handled = true;
                }
            }
        }
    }
}
