/*
 * Dialog for creating or editing one configuration entry made of a group, a description, a type
 * (ALFANUMERICO or NUMERICO) and a value. Before showing it, the caller calls Transacc_Crear or
 * Transacc_Modificar, and both fill the type list and preset the fields. Grabar closes with OK
 * only when the description is not blank, and Cancelar closes with Cancel. The controls are
 * internal, so code in the same assembly can read the entered values afterwards. Escape and F10
 * are caught at form level and mapped to the two buttons, and the window position is restored on
 * Load and saved on FormClosed for each user.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    // Tool (editar/crear)
    public class sist_configuracion_data
        : System.Windows.Forms.Form
    {
        #region Codigo generado por el diseñador de Windows Forms

        public sist_configuracion_data() : base()
        {
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;
        internal System.Windows.Forms.Label label4;
        /// <summary>
        /// LimitToList keeps entry to the items added by CargarLista, and typed text is
        /// upper-cased.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_tipo;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label8;
        /// <summary>
        /// Unlike the group and description boxes, the value keeps the case as typed; like them, it
        /// is limited to 100 characters.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_valor;
        /// <summary>
        /// Disabled in the designer, so the group can only be set through Transacc_Crear or
        /// Transacc_Modificar.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_grupo;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;

        /// <summary>
        /// The tab order runs group, description, type, value, Grabar, Cancelar (TabIndex 0 to 5).
        /// Cancelar carries DialogResult.Cancel, which the Escape handling relies on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sist_configuracion_data));
            cmd_cancelar = new tormerix.sam_button();
            cmd_grabar = new tormerix.sam_button();
            label4 = new System.Windows.Forms.Label();
            combo_tipo = new C1.Win.C1List.C1Combo();
            label2 = new System.Windows.Forms.Label();
            Label11 = new System.Windows.Forms.Label();
            Label8 = new System.Windows.Forms.Label();
            txt_valor = new C1.Win.C1Input.C1TextBox();
            txt_grupo = new C1.Win.C1Input.C1TextBox();
            txt_descripcion = new C1.Win.C1Input.C1TextBox();
            ((System.ComponentModel.ISupportInitialize)combo_tipo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_valor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_grupo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_descripcion).BeginInit();
            SuspendLayout();
            // 
            // cmd_cancelar
            // 
            cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cmd_cancelar.DialogResult = DialogResult.Cancel;
            cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Location = new Point(262, 119);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.Size = new Size(92, 32);
            cmd_cancelar.TabIndex = 5;
            cmd_cancelar.Click += new EventHandler(cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            cmd_grabar.Text = "Grabar";
            cmd_grabar.ShortCut = "F10";
            cmd_grabar.Location = new Point(71, 119);
            cmd_grabar.Margin = new System.Windows.Forms.Padding(0);
            cmd_grabar.Name = "cmd_grabar";
            cmd_grabar.Size = new Size(92, 32);
            cmd_grabar.TabIndex = 4;
            cmd_grabar.Click += new EventHandler(cmd_grabar_Click);
            // 
            // label4
            // 
            label4.BorderStyle = BorderStyle.Fixed3D;
            label4.Location = new Point(10, 11);
            label4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            label4.Name = "label4";
            label4.Size = new Size(99, 20);
            label4.TabIndex = 458;
            label4.Text = "Grupo:";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // combo_tipo
            // 
            combo_tipo.AllowColMove = false;
            combo_tipo.AllowSort = false;
            combo_tipo.AutoCompletion = true;
            combo_tipo.AutoSize = false;
            combo_tipo.Caption = "";
            combo_tipo.CaptionHeight = 17;
            combo_tipo.CharacterCasing = CharacterCasing.Upper;
            combo_tipo.ColumnCaptionHeight = 17;
            combo_tipo.ColumnFooterHeight = 17;
            combo_tipo.ColumnHeaders = false;
            combo_tipo.ContentHeight = 14;
            combo_tipo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_tipo.DeadAreaBackColor = Color.Empty;
            combo_tipo.ExtendRightColumn = true;
            combo_tipo.Font = new Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_tipo.Images.Add((Image)resources.GetObject("combo_tipo.Images"));
            combo_tipo.LimitToList = true;
            combo_tipo.Location = new Point(117, 59);
            combo_tipo.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            combo_tipo.MatchEntryTimeout = (long)2000;
            combo_tipo.MaxDropDownItems = (short)10;
            combo_tipo.MaxLength = 32767;
            combo_tipo.MouseCursor = Cursors.Default;
            combo_tipo.Name = "combo_tipo";
            combo_tipo.RowSubDividerColor = Color.DarkGray;
            combo_tipo.Size = new Size(137, 20);
            combo_tipo.SuperBack = true;
            combo_tipo.TabIndex = 2;
            combo_tipo.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_tipo.PropBag = resources.GetString("combo_tipo.PropBag");
            // 
            // label2
            // 
            label2.BorderStyle = BorderStyle.Fixed3D;
            label2.Location = new Point(10, 59);
            label2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            label2.Name = "label2";
            label2.Size = new Size(99, 20);
            label2.TabIndex = 456;
            label2.Text = "Tipo:";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label11
            // 
            Label11.BorderStyle = BorderStyle.Fixed3D;
            Label11.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label11.Location = new Point(10, 83);
            Label11.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            Label11.Name = "Label11";
            Label11.Size = new Size(100, 20);
            Label11.TabIndex = 451;
            Label11.Text = "Valor:";
            Label11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label8
            // 
            Label8.BorderStyle = BorderStyle.Fixed3D;
            Label8.Location = new Point(10, 35);
            Label8.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            Label8.Name = "Label8";
            Label8.Size = new Size(100, 20);
            Label8.TabIndex = 450;
            Label8.Text = "Descripción:";
            Label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_valor
            // 
            txt_valor.AcceptsEscape = false;
            txt_valor.AutoSize = false;
            txt_valor.BackColor = Color.White;
            txt_valor.DateTimeInput = false;
            txt_valor.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_valor.Location = new Point(117, 83);
            txt_valor.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            txt_valor.MaxLength = 100;
            txt_valor.Name = "txt_valor";
            txt_valor.NumericInput = false;
            txt_valor.Size = new Size(294, 20);
            txt_valor.TabIndex = 3;
            txt_valor.Tag = null;
            txt_valor.TextDetached = true;
            txt_valor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_valor.WordWrap = false;
            txt_valor.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_grupo
            // 
            txt_grupo.AcceptsEscape = false;
            txt_grupo.AutoSize = false;
            txt_grupo.BackColor = Color.White;
            txt_grupo.CharacterCasing = CharacterCasing.Upper;
            txt_grupo.DateTimeInput = false;
            txt_grupo.Enabled = false;
            txt_grupo.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_grupo.Location = new Point(117, 11);
            txt_grupo.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            txt_grupo.MaxLength = 100;
            txt_grupo.Name = "txt_grupo";
            txt_grupo.NumericInput = false;
            txt_grupo.Size = new Size(137, 20);
            txt_grupo.TabIndex = 0;
            txt_grupo.Tag = null;
            txt_grupo.TextDetached = true;
            txt_grupo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_grupo.WordWrap = false;
            txt_grupo.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_descripcion
            // 
            txt_descripcion.AcceptsEscape = false;
            txt_descripcion.AutoSize = false;
            txt_descripcion.BackColor = Color.White;
            txt_descripcion.CharacterCasing = CharacterCasing.Upper;
            txt_descripcion.DateTimeInput = false;
            txt_descripcion.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_descripcion.Location = new Point(117, 35);
            txt_descripcion.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            txt_descripcion.MaxLength = 100;
            txt_descripcion.Name = "txt_descripcion";
            txt_descripcion.NumericInput = false;
            txt_descripcion.Size = new Size(181, 20);
            txt_descripcion.TabIndex = 1;
            txt_descripcion.Tag = null;
            txt_descripcion.TextDetached = true;
            txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_descripcion.WordWrap = false;
            txt_descripcion.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // sist_configuracion_data
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(432, 160);
            Controls.Add(txt_descripcion);
            Controls.Add(txt_grupo);
            Controls.Add(label4);
            Controls.Add(combo_tipo);
            Controls.Add(label2);
            Controls.Add(Label11);
            Controls.Add(Label8);
            Controls.Add(txt_valor);
            Controls.Add(cmd_cancelar);
            Controls.Add(cmd_grabar);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "sist_configuracion_data";
            ShowInTaskbar = false;
            Text = "Configuración";
            FormClosing += new FormClosingEventHandler(inv_mant_articulos_data_FormClosing);
            FormClosed += new FormClosedEventHandler(inv_mant_articulos_data_FormClosed);
            Load += new EventHandler(inv_mant_articulos_data_Load);
            KeyDown += new KeyEventHandler(inv_mant_articulos_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)combo_tipo).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_valor).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_grupo).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_descripcion).EndInit();
            ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// Shown code uses it only for the warning in cmd_grabar_Click.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        private void inv_mant_articulos_data_Load(System.Object sender, System.EventArgs e)
        {
            // Position is stored per user, keyed by the form Name; the first time, the current
            // position is kept.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void inv_mant_articulos_data_FormClosing(System.Object sender,
            System.Windows.Forms.FormClosingEventArgs e)
        {  
        }

        private void inv_mant_articulos_data_FormClosed(System.Object sender,
            System.Windows.Forms.FormClosedEventArgs e)
        {
            // Saved on every close, whether the dialog was accepted or cancelled.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void inv_mant_articulos_data_KeyDown(System.Object sender,
            System.Windows.Forms.KeyEventArgs e)
        {
            // Only a bare key is handled here; with Alt, Control or Shift held, the key reaches
            // the focused control unchanged.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape
                && !e.Alt && !e.Control && !e.Shift)
            {
                // KeyPreview lets the form see these keys first; suppressing them keeps the
                // focused control from acting on them too.
                e.Handled = true;
                e.SuppressKeyPress = true;
                // With the type list dropped down, Escape only closes the list; the dialog is
                // cancelled only when the list is already closed.
                if (!combo_tipo.DroppedDown) cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F10
                     && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }

        /// <summary>
        /// Leaves the type at ALFANUMERICO, as preselected by CargarLista, and leaves the value
        /// empty.
        /// </summary>
        public void Transacc_Crear(string grupo) 
        {
            CargarLista();
            Text = "Creando configuración.";
            txt_grupo.Text = grupo;
            txt_descripcion.Enabled = true;
            txt_descripcion.Focus();
        }

        public void Transacc_Modificar(string grupo, string descripcion, string tipo, string valor) 
        {
            CargarLista();
            Text = "Creando configuración.";
            txt_grupo.Text = grupo;
            txt_descripcion.Text = descripcion;
            // Matches the tipo code against the hidden column 1 from row 0. If nothing matches,
            // SelectedIndex becomes -1 and no type is selected.
            combo_tipo.SelectedIndex = combo_tipo.FindStringExact(tipo, 0, 1);
            txt_valor.Text = valor;
            // When editing, the description cannot be changed; only the type and value can.
            txt_descripcion.Enabled = false;
            txt_valor.Focus();
        }

        /// <summary>
        /// Adds the two items on every call, so call it only once per instance or the list will
        /// hold duplicates.
        /// </summary>
        private void CargarLista()
        {
            combo_tipo.AddItem("ALFANUMERICO;A");
            combo_tipo.AddItem("NUMERICO;N");
            combo_tipo.Splits[0].DisplayColumns[0].Width = 100;
            // Column 1 holds the short code (A or N), which callers match on; only the long name
            // is shown.
            combo_tipo.Splits[0].DisplayColumns[1].Visible = false;

            // Preselects the first item, so a new entry defaults to code A until
            // Transacc_Modificar picks another.
            combo_tipo.SelectedIndex = 0;
        }

        private void cmd_grabar_Click(System.Object sender, System.EventArgs e) 
        {
            // Trim makes a blank or spaces-only description fail. The dialog then stays open and
            // DialogResult is left unset.
            if (txt_descripcion.Text.Trim() == "") {
                clscom.msgexcl("Debe especificar el nombre de la configuración.", "");
                txt_descripcion.Focus();
                return;
            }
            
            // Only the description is checked; the type and value are accepted as entered, so the
            // value may be empty.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e) 
        {
            // The button's DialogResult is Cancel, so the caller sees Cancel here.
            Close();
        }

        /// <summary>
        /// Shared by the three text boxes and the type list. What each key does is decided in
        /// sam3_core.KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) 
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
    }
}
