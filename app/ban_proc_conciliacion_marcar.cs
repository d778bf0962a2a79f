/*
 * Shows a small modal dialog with two drop-down lists: one picks whether to mark all, unmark all
 * or invert the selection, and the other picks a document type. Load fills both lists and selects
 * their first rows. Accept returns OK, while Cancel or Esc returns Cancel, and the caller reads
 * both lists after ShowDialog returns. The window position is reloaded per user on Load and saved
 * on every close.
 */
using C1.Win.C1List;
using tormerix;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace sam3_api
{
    /// <summary>
    /// Dialog that picks a mark, unmark or invert action and a document-type filter. Accept sets
    /// DialogResult.OK; Cancel or Esc leaves it Cancel, so callers should read the combos only on
    /// OK.
    /// </summary>
    public class ban_proc_conciliacion_marcar : Form
    {
        private System.ComponentModel.IContainer components;
        internal sam_button cmd_grabar;
        internal sam_button cmd_cancelar;
        internal Label Label3;
        internal C1Combo combo_documento;
        internal Label label8;
        internal C1Combo combo_opcion;

        public ban_proc_conciliacion_marcar()
        {
            InitializeComponent();
        }

        private void fact_trans_facturas_anul_Load(System.Object sender, System.EventArgs e)
        {

            // Restores this user's last position, keyed by the form Name, falling back to the
            // designer position. It pairs with the save in FormClosed, so both must use the same
            // keys.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            // Clearing first means the list holds exactly these three rows, even if Load runs
            // again on a reused instance.
            combo_opcion.ClearItems();
            combo_opcion.AddItem("MARCAR TODOS");
            combo_opcion.AddItem("DES-MARCAR TODOS");
            combo_opcion.AddItem("INVERTIR SELECCION");

            combo_opcion.Splits[0].DisplayColumns[0].Width = 120;
            // The item order fixes SelectedIndex: 0 mark all, 1 unmark all, 2 invert.
            combo_opcion.SelectedIndex = 0;

            combo_documento.ClearItems();
            // Each entry is a caption and a code separated by a semicolon, which gives the combo
            // two columns; the first row leaves the code part blank.
            combo_documento.AddItem("TODOS;");
            combo_documento.AddItem("CHEQUES;CH");
            combo_documento.AddItem("DEPOSITOS;DP");
            combo_documento.AddItem("NOTAS DE DEBITO;ND");
            combo_documento.AddItem("NOTAS DE CREDITO;NC");

            combo_documento.Splits[0].DisplayColumns[0].Width = 120;
            // Only the caption is shown; the code column stays in the row for the caller to read.
            combo_documento.Splits[0].DisplayColumns[1].Visible = false;
            combo_documento.SelectedIndex = 0;

        }

        /// <summary>
        /// Runs on every close, whether through Accept or Cancel, and writes the same keys that
        /// Load reads.
        /// </summary>
        private void fact_trans_facturas_anul_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Setting DialogResult before Close makes ShowDialog return OK; the cancel button's
        /// DialogResult is set to Cancel in the designer.
        /// </summary>
        private void cmd_grabar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ban_proc_conciliacion_marcar));
            cmd_grabar = new sam_button();
            cmd_cancelar = new sam_button();
            Label3 = new Label();
            combo_documento = new C1Combo();
            label8 = new Label();
            combo_opcion = new C1Combo();
            ((System.ComponentModel.ISupportInitialize)combo_documento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)combo_opcion).BeginInit();
            SuspendLayout();

            cmd_grabar.AccessibleRole = AccessibleRole.PushButton;
            cmd_grabar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_grabar.FlatStyle = FlatStyle.Flat;
            cmd_grabar.Image = null;
            cmd_grabar.ImageIcon = SamIcon.check;
            cmd_grabar.ImageIconSize = SamIconSize.Icon24;
            cmd_grabar.Location = new Point(64, 104);
            cmd_grabar.Name = "cmd_grabar";
            cmd_grabar.Size = new Size(82, 25);
            cmd_grabar.TabIndex = 2;
            cmd_grabar.Text = "Aceptar";
            cmd_grabar.Click += new EventHandler(cmd_grabar_Click);

            cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            cmd_cancelar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_cancelar.DialogResult = DialogResult.Cancel;
            cmd_cancelar.FlatStyle = FlatStyle.Flat;
            cmd_cancelar.Image = null;
            cmd_cancelar.ImageIcon = SamIcon.cancel;
            cmd_cancelar.ImageIconSize = SamIconSize.Icon24;
            cmd_cancelar.Location = new Point(217, 104);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.Size = new Size(82, 25);
            cmd_cancelar.TabIndex = 3;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.Click += new EventHandler(cmd_cancelar_Click);

            Label3.BorderStyle = BorderStyle.Fixed3D;
            Label3.Location = new Point(41, 23);
            Label3.Margin = new Padding(2);
            Label3.Name = "Label3";
            Label3.Size = new Size(92, 20);
            Label3.TabIndex = 357;
            Label3.Text = "Opción:";
            Label3.TextAlign = ContentAlignment.MiddleLeft;

            combo_documento.AllowColMove = false;
            combo_documento.AllowSort = false;
            combo_documento.AutoCompletion = true;
            combo_documento.AutoDropDown = true;
            combo_documento.AutoSize = false;
            combo_documento.Caption = "";
            combo_documento.CaptionHeight = 17;
            combo_documento.CharacterCasing = CharacterCasing.Upper;
            combo_documento.ColumnCaptionHeight = 17;
            combo_documento.ColumnFooterHeight = 17;
            combo_documento.ColumnHeaders = false;
            combo_documento.ComboStyle = ComboStyleEnum.DropdownList;
            combo_documento.ContentHeight = 14;
            combo_documento.DataMode = DataModeEnum.AddItem;
            combo_documento.DeadAreaBackColor = Color.Empty;
            combo_documento.EditorBackColor = Color.White;
            combo_documento.ExtendRightColumn = true;
            combo_documento.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_documento.Images.Add((Image)resources.GetObject("combo_documento.Images"));
            combo_documento.LimitToList = true;
            combo_documento.Location = new Point(137, 47);
            combo_documento.Margin = new Padding(2);
            combo_documento.MatchEntryTimeout = 2000L;
            combo_documento.MaxDropDownItems = 10;
            combo_documento.MaxLength = 32767;
            combo_documento.MouseCursor = Cursors.Default;
            combo_documento.Name = "combo_documento";
            combo_documento.RowSubDividerColor = Color.DarkGray;
            combo_documento.Size = new Size(196, 20);
            combo_documento.SuperBack = true;
            combo_documento.TabIndex = 1;
            combo_documento.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_documento.PropBag = resources.GetString("combo_documento.PropBag");

            label8.BorderStyle = BorderStyle.Fixed3D;
            label8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.Location = new Point(41, 47);
            label8.Margin = new Padding(2);
            label8.Name = "label8";
            label8.Size = new Size(92, 20);
            label8.TabIndex = 431;
            label8.Text = "Documentos:";
            label8.TextAlign = ContentAlignment.MiddleLeft;

            combo_opcion.AllowColMove = false;
            combo_opcion.AllowSort = false;
            combo_opcion.AutoCompletion = true;
            combo_opcion.AutoDropDown = true;
            combo_opcion.AutoSize = false;
            combo_opcion.Caption = "";
            combo_opcion.CaptionHeight = 17;
            combo_opcion.CharacterCasing = CharacterCasing.Upper;
            combo_opcion.ColumnCaptionHeight = 17;
            combo_opcion.ColumnFooterHeight = 17;
            combo_opcion.ColumnHeaders = false;
            combo_opcion.ComboStyle = ComboStyleEnum.DropdownList;
            combo_opcion.ContentHeight = 14;
            combo_opcion.DataMode = DataModeEnum.AddItem;
            combo_opcion.DeadAreaBackColor = Color.Empty;
            combo_opcion.EditorBackColor = Color.White;
            combo_opcion.ExtendRightColumn = true;
            combo_opcion.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_opcion.Images.Add((Image)resources.GetObject("combo_opcion.Images"));
            combo_opcion.LimitToList = true;
            combo_opcion.Location = new Point(137, 23);
            combo_opcion.Margin = new Padding(2);
            combo_opcion.MatchEntryTimeout = 2000L;
            combo_opcion.MaxDropDownItems = 10;
            combo_opcion.MaxLength = 32767;
            combo_opcion.MouseCursor = Cursors.Default;
            combo_opcion.Name = "combo_opcion";
            combo_opcion.RowSubDividerColor = Color.DarkGray;
            combo_opcion.Size = new Size(196, 20);
            combo_opcion.SuperBack = true;
            combo_opcion.TabIndex = 0;
            combo_opcion.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_opcion.PropBag = resources.GetString("combo_opcion.PropBag");

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmd_cancelar;
            ClientSize = new Size(367, 145);
            Controls.Add(combo_opcion);
            Controls.Add(combo_documento);
            Controls.Add(label8);
            Controls.Add(Label3);
            Controls.Add(cmd_grabar);
            Controls.Add(cmd_cancelar);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ban_proc_conciliacion_marcar";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Buscar documento";
            FormClosed += new FormClosedEventHandler(fact_trans_facturas_anul_FormClosed);
            Load += new EventHandler(fact_trans_facturas_anul_Load);
            ((System.ComponentModel.ISupportInitialize)combo_documento).EndInit();
            ((System.ComponentModel.ISupportInitialize)combo_opcion).EndInit();
            ResumeLayout(false);
        }
    }
}
