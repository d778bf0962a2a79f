/*
 * A modal search dialog that collects a document type, a check or slip number, and a transaction
 * number. On load it restores the saved window position and fills the type combo. On every close
 * it saves the position again. Accept closes the dialog with OK. The Cancel button is also the
 * form's CancelButton, so Escape closes the dialog with Cancel. Key presses in all three inputs go
 * through sam3_core.KeysProcessEvent.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1List;
using System.Data.SqlClient;

namespace sam3_api
{
    /// <summary>
    /// Search dialog; the caller reads the combo, txt_chpapeleta and txt_transaccion after an OK
    /// result.
    /// </summary>
    public class ban_proc_conciliacion_buscar : Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label Label1;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        /// <summary>
        /// Starts at 0, shows 0 when empty, and accepts at most 9 characters.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_transaccion;
        internal System.Windows.Forms.Label Label3;
        /// <summary>
        /// Input is forced to upper case and capped at 10 characters.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_chpapeleta;
        internal C1.Win.C1List.C1Combo combo_documento;
        internal System.Windows.Forms.Label label8;

        public ban_proc_conciliacion_buscar()
        {
            InitializeComponent();
        }

        private void fact_trans_facturas_anul_Load(object sender, EventArgs e)
        {
            // Restores the position saved on close; the current Left/Top is the fallback when no
            // setting exists.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            //LOAD COMBO DOCUMENTO
            combo_documento.ClearItems();
            // Each item is "description;code", split into two columns; this first row has an empty
            // code, and SelectedIndex 0 below makes it the default.
            combo_documento.AddItem("TODOS;");
            combo_documento.AddItem("CHEQUES;CH");
            combo_documento.AddItem("DEPOSITOS;DP");
            combo_documento.AddItem("NOTAS DE DEBITO;ND");
            combo_documento.AddItem("NOTAS DE CREDITO;NC");
            combo_documento.Splits[0].DisplayColumns[0].Width = 120;
            // The code column stays hidden; only the description is shown, and column 0 is widened
            // to fit it.
            combo_documento.Splits[0].DisplayColumns[1].Visible = false;
            combo_documento.SelectedIndex = 0;

        }

        private void fact_trans_facturas_anul_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs on every close, including Cancel, so the next Load reopens the dialog at
            // this spot.
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // The combo and both text boxes share this handler, each passing itself as sender.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets the caller read OK; closing any other way
            // leaves Cancel.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // cmd_cancelar's DialogResult is Cancel, so the caller reads Cancel here.
            this.Close();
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
        /// The Load and FormClosed handlers are attached near the end of this method.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ban_proc_conciliacion_buscar));
            this.Label1 = new System.Windows.Forms.Label();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_transaccion = new C1.Win.C1Input.C1NumericEdit();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_chpapeleta = new C1.Win.C1Input.C1TextBox();
            this.combo_documento = new C1.Win.C1List.C1Combo();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_transaccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chpapeleta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_documento)).BeginInit();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(65, 59);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(92, 20);
            this.Label1.TabIndex = 345;
            this.Label1.Text = "# Transacción:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_grabar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_grabar.Location = new System.Drawing.Point(64, 104);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(82, 25);
            this.cmd_grabar.TabIndex = 3;
            this.cmd_grabar.Text = "Aceptar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_cancelar.Location = new System.Drawing.Point(217, 104);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(82, 25);
            this.cmd_cancelar.TabIndex = 4;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // txt_transaccion
            // 
            this.txt_transaccion.AcceptsEscape = false;
            this.txt_transaccion.AutoSize = false;
            this.txt_transaccion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(254)))), ((int)(((byte)(214)))));
            this.txt_transaccion.CustomFormat = "00";
            this.txt_transaccion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_transaccion.DisplayFormat.CustomFormat = "0";
            this.txt_transaccion.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_transaccion.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_transaccion.EditFormat.CustomFormat = "########0";
            this.txt_transaccion.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_transaccion.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_transaccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_transaccion.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_transaccion.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_transaccion.Location = new System.Drawing.Point(160, 59);
            this.txt_transaccion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_transaccion.MaxLength = 9;
            this.txt_transaccion.Name = "txt_transaccion";
            this.txt_transaccion.NullText = "0";
            this.txt_transaccion.Size = new System.Drawing.Size(69, 20);
            this.txt_transaccion.TabIndex = 2;
            this.txt_transaccion.Tag = null;
            this.txt_transaccion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_transaccion.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_transaccion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_transaccion.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_transaccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(65, 35);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(92, 20);
            this.Label3.TabIndex = 357;
            this.Label3.Text = "CH/Papeleta:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_chpapeleta
            // 
            this.txt_chpapeleta.AcceptsEscape = false;
            this.txt_chpapeleta.AutoSize = false;
            this.txt_chpapeleta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(254)))), ((int)(((byte)(214)))));
            this.txt_chpapeleta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_chpapeleta.DateTimeInput = false;
            this.txt_chpapeleta.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_chpapeleta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_chpapeleta.Location = new System.Drawing.Point(160, 35);
            this.txt_chpapeleta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_chpapeleta.MaxLength = 10;
            this.txt_chpapeleta.Name = "txt_chpapeleta";
            this.txt_chpapeleta.NumericInput = false;
            this.txt_chpapeleta.Size = new System.Drawing.Size(133, 20);
            this.txt_chpapeleta.TabIndex = 1;
            this.txt_chpapeleta.Tag = null;
            this.txt_chpapeleta.TextDetached = true;
            this.txt_chpapeleta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_chpapeleta.WordWrap = false;
            this.txt_chpapeleta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // combo_documento
            // 
            this.combo_documento.AllowColMove = false;
            this.combo_documento.AllowSort = false;
            this.combo_documento.AutoCompletion = true;
            this.combo_documento.AutoDropDown = true;
            this.combo_documento.AutoSize = false;
            this.combo_documento.Caption = "";
            this.combo_documento.CaptionHeight = 17;
            this.combo_documento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_documento.ColumnCaptionHeight = 17;
            this.combo_documento.ColumnFooterHeight = 17;
            this.combo_documento.ColumnHeaders = false;
            this.combo_documento.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_documento.ContentHeight = 14;
            this.combo_documento.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_documento.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_documento.EditorBackColor = System.Drawing.Color.White;
            this.combo_documento.ExtendRightColumn = true;
            this.combo_documento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_documento.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_documento.Images"))));
            this.combo_documento.LimitToList = true;
            this.combo_documento.Location = new System.Drawing.Point(160, 11);
            this.combo_documento.Margin = new System.Windows.Forms.Padding(2);
            this.combo_documento.MatchEntryTimeout = ((long)(2000));
            this.combo_documento.MaxDropDownItems = ((short)(10));
            this.combo_documento.MaxLength = 32767;
            this.combo_documento.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_documento.Name = "combo_documento";
            this.combo_documento.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_documento.Size = new System.Drawing.Size(133, 20);
            this.combo_documento.SuperBack = true;
            this.combo_documento.TabIndex = 0;
            this.combo_documento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_documento.PropBag = resources.GetString("combo_documento.PropBag");
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(65, 11);
            this.label8.Margin = new System.Windows.Forms.Padding(2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(92, 20);
            this.label8.TabIndex = 431;
            this.label8.Text = "Tipo documento:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ban_proc_conciliacion_buscar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(367, 145);
            this.Controls.Add(this.combo_documento);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_chpapeleta);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_transaccion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ban_proc_conciliacion_buscar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Buscar documento";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_trans_facturas_anul_FormClosed);
            this.Load += new System.EventHandler(this.fact_trans_facturas_anul_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_transaccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_chpapeleta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_documento)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
