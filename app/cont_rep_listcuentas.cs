/*
 * Collects a start and end account code plus a printer, then sends an account list report to that
 * printer. Load restores the saved window position, fills the printer combo and sets both code
 * fields' Tag to "", and FormClosed saves the position again. In each code field, F5 opens a
 * lookup list and Validating looks up a typed code. Both fill the read-only name fields, and Tag
 * remembers the last checked code. Printing adds only the non-blank limits to the report and shows
 * the spinner while it runs. Esc and F10 reach the form's KeyDown first because KeyPreview is set.
 */
using System;
using System.Windows.Forms;
using System.Data;
using static SamServer.mod_cont_cuentas;
using Newtonsoft.Json;
using System.Drawing;
using sam3_api;
namespace sam3_api {
public class cont_rep_listcuentas : Form
{
	private System.ComponentModel.IContainer components;
	internal tormerix.sam_spinner loadcircle;
	internal C1.Win.C1List.C1Combo combo_impresora;
	internal System.Windows.Forms.Label Label4;
	internal tormerix.sam_button cmd_cancelar;
	internal tormerix.sam_button cmd_imprimir;
	internal C1.Win.C1Input.C1TextBox txt_descripcion2;
	internal C1.Win.C1Input.C1TextBox txt_cuenta2;
	internal C1.Win.C1Input.C1TextBox txt_descripcion1;
	internal C1.Win.C1Input.C1TextBox txt_cuenta1;
	internal System.Windows.Forms.Label Label2;
	internal System.Windows.Forms.Label Label1;

	public cont_rep_listcuentas()
	{
		InitializeComponent();
	}

	/// <summary>
	/// One helper instance serves the printer list, both account lookups, the report calls and
	/// error display.
	/// </summary>
	private sam3_apiclass clscom = new sam3_apiclass();

	private void cont_rep_movimientos_Load(object sender, EventArgs e)
	{
		
		// The saved position is used only if one exists; otherwise the CenterParent default stays.
		Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
		Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
		
		// The spinner is stopped at load so that it shows only while a print is running.
		loadcircle.Stop();

        txt_cuenta1.Tag = "";
        txt_cuenta2.Tag = "";

        // Printing later reads column 0 of whichever row is selected in this combo.
        clscom.App_CargarImpresoras( combo_impresora);


    }

	private void cont_rep_movimientos_FormClosed(object sender, FormClosedEventArgs e)
	{
		// The keys and form Name here must match the ones read in Load for the position to come
		// back.
		sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
		sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
	}

	private void cont_rep_movimientos_KeyDown(object sender, KeyEventArgs e)
	{
		// Only an unmodified Esc or F10 is handled here, and SuppressKeyPress keeps the key from
		// reaching the focused control.
		if (e.KeyCode == Keys.Escape && e.Alt == false & e.Shift == false && e.Control == false)
		{
			e.SuppressKeyPress = true;
			e.Handled = true;
			// While the printer list is dropped down, Esc only closes the list and does not close
			// the dialog.
			if (combo_impresora.DroppedDown == false) {
				cmd_cancelar.PerformClick();
			}
		} else if (e.KeyCode == Keys.F10 && e.Alt == false & e.Shift == false && e.Control == false)
		{
			e.SuppressKeyPress = true;
			e.Handled = true;
			cmd_imprimir.PerformClick();
		}
	}

	private void cont_rep_movimientos_Shown(object sender, EventArgs e)
	{
		
	}

	private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
	{
		// Closing raises FormClosed, which saves the window position.
		Close();
	}

	private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
	{
		cmd_imprimir.Enabled = false;
		loadcircle.Start();

		try {
			string strnumparam;
			// The text is used untrimmed and unescaped in this string, unlike the trimmed values
			// passed to Report_Addparam.
			strnumparam = "cta1=" + txt_cuenta1.Text + "&cta2=" + txt_cuenta2.Text;

			// The report is initialised first, then parameters are added, then it is printed, in
			// that order.
			clscom.Report_Init("srv_cont", "cont_rep_listcuentas", strnumparam, "cont_cuentas", "", "");

			// Each range limit is sent as a parameter only when it is non-empty after trimming, so
			// a blank field leaves that side of the range open.
			if (!string.IsNullOrEmpty(txt_cuenta1.Text.Trim())) {
			    clscom.Report_Addparam("cta1",txt_cuenta1.Text.Trim());
			}

            if (!string.IsNullOrEmpty(txt_cuenta2.Text.Trim()))
            {
                clscom.Report_Addparam("cta2", txt_cuenta2.Text.Trim());
            }

            // The printer name is taken from the first column of the selected row. It throws when
            // nothing is selected, and the error goes to the catch below.
            clscom.Report_PrintExt2 ( combo_impresora.Columns[0].CellValue( combo_impresora.SelectedIndex).ToString());

		} catch (Exception msg) {
			clscom.msgerror_ex(msg);
		}

		// The spinner is stopped and the button re-enabled after the catch, so the form recovers
		// even when printing fails.
		loadcircle.Stop();
		cmd_imprimir.Enabled = true;
	}

	private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
	{
		// Keys in the printer combo go to the shared key handling.
		sam3_core.KeysProcessEvent(sender, e);
	}

    private void txt_cuenta1_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
        {
            e.Handled = true;
            e.SuppressKeyPress = true;

            // Lista_Cuentas starts from the current text, and encontrado == 1 means an account was
            // picked. Otherwise the fields are left unchanged.
            var row2 = clscom.Lista_Cuentas( txt_cuenta1.Text, "", false);

            if (row2.encontrado == 1) {
                // Tag is set before Text so the Validating that follows the Tab sees no change and
                // skips the lookup.
                txt_cuenta1.Tag = row2.cta_codigo;
                txt_cuenta1.Text = row2.cta_codigo;
                // txt_cuenta2.Tag is not updated here, so leaving the end field later runs its own
                // lookup for this code and fills the same name again.
                txt_cuenta2.Text = txt_cuenta1.Text;
                txt_descripcion1.Text = row2.cta_nombre;
                txt_descripcion2.Text = row2.cta_nombre;
                // Moving focus with Tab triggers Validating on this field and takes the user on to
                // the next one.
                SendKeys.Send("{TAB}");
            }
        }
        else
        {
            // All other keys go to the shared Enter handling.
            sam3_core.KeysProcessEventSoloEnter(e);
        }
    }
    
    private void txt_cuenta2_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
        {
            e.Handled = true;
            e.SuppressKeyPress = true;

            var row2 = clscom.Lista_Cuentas( txt_cuenta2.Text, "", false);

            if (row2 .encontrado == 1) {
                // Tag is set before Text, as in the start field, but only the end field and its
                // name change here.
                txt_cuenta2.Tag = row2.cta_codigo;
                txt_cuenta2.Text = row2.cta_codigo;
                txt_descripcion2.Text = row2.cta_nombre;
                SendKeys.Send("{TAB}");
            }
        }
        else
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }
    }

    private async void txt_cuenta1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // The text is trimmed before the comparison, so " 101" and "101" count as the same code.
        txt_cuenta1.Text = txt_cuenta1.Text.Trim();

        // Tag holds the last validated code, so the lookup runs only when the text has changed
        // since then. Load sets Tag to "" because ToString() on the designer's null Tag would
        // throw.
        if (txt_cuenta1.Tag.ToString() != txt_cuenta1.Text) {
            if (!string.IsNullOrEmpty(txt_cuenta1.Text)) {
                // async void returns at the await, so the handler cannot cancel the focus change.
                // The name is filled in after focus has already moved.
                var row = await clscom.Search_Cuenta( txt_cuenta1.Text, false, true);
                if (row.encontrado == 1) {
                    txt_descripcion1.Text = row.cta_nombre;

                    // A found start account is also copied into the end field, and the end field's
                    // Tag is set to match so its own Validating does not look it up again.
                    txt_cuenta2.Text = txt_cuenta1.Text;
                    txt_descripcion2.Text = row.cta_nombre;
                    txt_cuenta2.Tag = txt_cuenta2.Text;
                } else {
                    txt_descripcion1.Text = "";
                }
            } else {
                // An empty code clears the name, and Tag becomes "", so leaving the field empty
                // again does nothing.
                txt_descripcion1.Text = "";
            }

            // Tag is updated whether or not the code was found. For example, after "999" is not
            // found the name is cleared and Tag becomes "999", so leaving the field again
            // unchanged skips the search.
            txt_cuenta1.Tag = txt_cuenta1.Text;
        }
    }

    private async void txt_cuenta2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // The end field follows the same Tag rule as the start field but copies nothing back into
        // the start field.
        txt_cuenta2.Text = txt_cuenta2.Text.Trim();

        if (txt_cuenta2.Tag.ToString() != txt_cuenta2.Text)  {
            if (!string.IsNullOrEmpty(txt_cuenta2.Text)) {
                var row = await clscom.Search_Cuenta( txt_cuenta2.Text, false, true);
                if (row.encontrado == 1) {
                    txt_descripcion2.Text = row.cta_nombre;
                } else {
                    txt_descripcion2.Text = "";
                }
            } else {
                txt_descripcion2.Text = "";
            }

            txt_cuenta2.Tag = txt_cuenta2.Text;
        }
    }

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the controls and wires the handlers. The tab order runs start code (0), end code (1),
	/// printer (2), print (3), close (4), and the name fields have TabStop off. Code fields take up
	/// to 17 characters and are upper-cased as typed.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cont_rep_listcuentas));
		loadcircle = new tormerix.sam_spinner();
		combo_impresora = new C1.Win.C1List.C1Combo();
		Label4 = new System.Windows.Forms.Label();
		cmd_cancelar = new tormerix.sam_button();
		cmd_imprimir = new tormerix.sam_button();
		txt_descripcion2 = new C1.Win.C1Input.C1TextBox();
		txt_cuenta2 = new C1.Win.C1Input.C1TextBox();
		txt_descripcion1 = new C1.Win.C1Input.C1TextBox();
		txt_cuenta1 = new C1.Win.C1Input.C1TextBox();
		Label2 = new System.Windows.Forms.Label();
		Label1 = new System.Windows.Forms.Label();
		((System.ComponentModel.ISupportInitialize)combo_impresora).BeginInit();
		((System.ComponentModel.ISupportInitialize)txt_descripcion2).BeginInit();
		((System.ComponentModel.ISupportInitialize)txt_cuenta2).BeginInit();
		((System.ComponentModel.ISupportInitialize)txt_descripcion1).BeginInit();
		((System.ComponentModel.ISupportInitialize)txt_cuenta1).BeginInit();
		this.SuspendLayout();
		//
		// loadcircle
		//
		loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		loadcircle.Location = new System.Drawing.Point(414, 1);
		loadcircle.Margin = new System.Windows.Forms.Padding(2);
		loadcircle.Name = "loadcircle";
		loadcircle.Size = new System.Drawing.Size(78, 69);
		loadcircle.TabIndex = 353;
		loadcircle.TabStop = false;
		//
		// combo_impresora
		//
		combo_impresora.AllowColMove = false;
		combo_impresora.AutoCompletion = true;
		combo_impresora.AutoDropDown = true;
		combo_impresora.AutoSize = false;
		combo_impresora.Caption = "";
		combo_impresora.CaptionHeight = 17;
		combo_impresora.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		combo_impresora.ColumnCaptionHeight = 17;
		combo_impresora.ColumnFooterHeight = 17;
		combo_impresora.ColumnHeaders = false;
		combo_impresora.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
		combo_impresora.ContentHeight = 14;
		combo_impresora.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
		combo_impresora.DeadAreaBackColor = System.Drawing.Color.Empty;
		combo_impresora.EditorBackColor = System.Drawing.Color.White;
		combo_impresora.ExtendRightColumn = true;
		combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		combo_impresora.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_impresora.Images"))));
		combo_impresora.LimitToList = true;
		combo_impresora.Location = new System.Drawing.Point(96, 73);
		combo_impresora.Margin = new System.Windows.Forms.Padding(2);
		combo_impresora.MatchEntryTimeout = ((long)(2000));
		combo_impresora.MaxDropDownItems = ((short)(10));
		combo_impresora.MaxLength = 32767;
		combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
		combo_impresora.Name = "combo_impresora";
		combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
		combo_impresora.Size = new System.Drawing.Size(297, 20);
		combo_impresora.SuperBack = true;
		combo_impresora.TabIndex = 2;
		combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
		combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
		//
		// Label4
		//
		Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		Label4.Location = new System.Drawing.Point(12, 73);
		Label4.Margin = new System.Windows.Forms.Padding(2);
		Label4.Name = "Label4";
		Label4.Size = new System.Drawing.Size(78, 20);
		Label4.TabIndex = 350;
		Label4.Text = "Impresora:";
		Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// cmd_cancelar
		//
		cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		cmd_cancelar.ImageIcon = tormerix.SamIcon.cerrar;
		cmd_cancelar.Text = "Cerrar";
		cmd_cancelar.ShortCut = "Esc";
		cmd_cancelar.Location = new System.Drawing.Point(288, 116);
		cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
		cmd_cancelar.Name = "cmd_cancelar";
		cmd_cancelar.Size = new System.Drawing.Size(92, 32);
		cmd_cancelar.TabIndex = 4;
		cmd_cancelar.Click += new System.EventHandler(cmd_cancelar_Click);
		//
		// cmd_imprimir
		//
		cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
		cmd_imprimir.Text = "Imprimir";
		cmd_imprimir.ShortCut = "F10";
		cmd_imprimir.Location = new System.Drawing.Point(93, 116);
		cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
		cmd_imprimir.Name = "cmd_imprimir";
		cmd_imprimir.Size = new System.Drawing.Size(92, 32);
		cmd_imprimir.TabIndex = 3;
		cmd_imprimir.Click += new System.EventHandler(cmd_imprimir_Click);
		//
		// txt_descripcion2
		//
		txt_descripcion2.AcceptsEscape = false;
		txt_descripcion2.AutoSize = false;
		txt_descripcion2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
		txt_descripcion2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		txt_descripcion2.DateTimeInput = false;
		txt_descripcion2.DisabledForeColor = System.Drawing.Color.Black;
		txt_descripcion2.Enabled = false;
		txt_descripcion2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		txt_descripcion2.Location = new System.Drawing.Point(236, 49);
		txt_descripcion2.Margin = new System.Windows.Forms.Padding(2);
		txt_descripcion2.MaxLength = 240;
		txt_descripcion2.Name = "txt_descripcion2";
		txt_descripcion2.NumericInput = false;
		txt_descripcion2.ReadOnly = true;
		txt_descripcion2.Size = new System.Drawing.Size(246, 20);
		txt_descripcion2.TabIndex = 357;
		txt_descripcion2.TabStop = false;
		txt_descripcion2.Tag = null;
		txt_descripcion2.TextDetached = true;
		txt_descripcion2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
		txt_descripcion2.WordWrap = false;
		//
		// txt_cuenta2
		//
		txt_cuenta2.AcceptsEscape = false;
		txt_cuenta2.AutoSize = false;
		txt_cuenta2.BackColor = System.Drawing.Color.White;
		txt_cuenta2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		txt_cuenta2.DateTimeInput = false;
		txt_cuenta2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		txt_cuenta2.Location = new System.Drawing.Point(96, 49);
		txt_cuenta2.Margin = new System.Windows.Forms.Padding(2);
		txt_cuenta2.MaxLength = 17;
		txt_cuenta2.Name = "txt_cuenta2";
		txt_cuenta2.NumericInput = false;
		txt_cuenta2.Size = new System.Drawing.Size(136, 20);
		txt_cuenta2.TabIndex = 1;
		txt_cuenta2.Tag = null;
		txt_cuenta2.TextDetached = true;
		txt_cuenta2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
		txt_cuenta2.WordWrap = false;
		txt_cuenta2.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_cuenta2_KeyDown);
		txt_cuenta2.Validating += new System.ComponentModel.CancelEventHandler(txt_cuenta2_Validating);
		//
		// txt_descripcion1
		//
		txt_descripcion1.AcceptsEscape = false;
		txt_descripcion1.AutoSize = false;
		txt_descripcion1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
		txt_descripcion1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		txt_descripcion1.DateTimeInput = false;
		txt_descripcion1.DisabledForeColor = System.Drawing.Color.Black;
		txt_descripcion1.Enabled = false;
		txt_descripcion1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		txt_descripcion1.Location = new System.Drawing.Point(236, 25);
		txt_descripcion1.Margin = new System.Windows.Forms.Padding(2);
		txt_descripcion1.MaxLength = 240;
		txt_descripcion1.Name = "txt_descripcion1";
		txt_descripcion1.NumericInput = false;
		txt_descripcion1.ReadOnly = true;
		txt_descripcion1.Size = new System.Drawing.Size(246, 20);
		txt_descripcion1.TabIndex = 355;
		txt_descripcion1.TabStop = false;
		txt_descripcion1.Tag = null;
		txt_descripcion1.TextDetached = true;
		txt_descripcion1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
		txt_descripcion1.WordWrap = false;
		//
		// txt_cuenta1
		//
		txt_cuenta1.AcceptsEscape = false;
		txt_cuenta1.AutoSize = false;
		txt_cuenta1.BackColor = System.Drawing.Color.White;
		txt_cuenta1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		txt_cuenta1.DateTimeInput = false;
		txt_cuenta1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		txt_cuenta1.Location = new System.Drawing.Point(96, 25);
		txt_cuenta1.Margin = new System.Windows.Forms.Padding(2);
		txt_cuenta1.MaxLength = 17;
		txt_cuenta1.Name = "txt_cuenta1";
		txt_cuenta1.NumericInput = false;
		txt_cuenta1.Size = new System.Drawing.Size(136, 20);
		txt_cuenta1.TabIndex = 0;
		txt_cuenta1.Tag = null;
		txt_cuenta1.TextDetached = true;
		txt_cuenta1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
		txt_cuenta1.WordWrap = false;
		txt_cuenta1.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_cuenta1_KeyDown);
		txt_cuenta1.Validating += new System.ComponentModel.CancelEventHandler(txt_cuenta1_Validating);
		//
		// Label2
		//
		Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		Label2.Location = new System.Drawing.Point(12, 49);
		Label2.Margin = new System.Windows.Forms.Padding(2);
		Label2.Name = "Label2";
		Label2.Size = new System.Drawing.Size(78, 20);
		Label2.TabIndex = 359;
		Label2.Text = "Cuenta final:";
		Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// Label1
		//
		Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		Label1.Location = new System.Drawing.Point(12, 25);
		Label1.Margin = new System.Windows.Forms.Padding(2);
		Label1.Name = "Label1";
		Label1.Size = new System.Drawing.Size(78, 20);
		Label1.TabIndex = 358;
		Label1.Text = "Cuenta inicial:";
		Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		//
		// cont_rep_listcuentas
		//
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(492, 164);
		this.Controls.Add(loadcircle);
		this.Controls.Add(txt_descripcion2);
		this.Controls.Add(txt_cuenta2);
		this.Controls.Add(txt_descripcion1);
		this.Controls.Add(txt_cuenta1);
		this.Controls.Add(Label2);
		this.Controls.Add(Label1);
		this.Controls.Add(cmd_cancelar);
		this.Controls.Add(cmd_imprimir);
		this.Controls.Add(combo_impresora);
		this.Controls.Add(Label4);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.KeyPreview = true;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "cont_rep_listcuentas";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Contab: Listado de cuentas";
		this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(cont_rep_movimientos_FormClosed);
		this.Load += new System.EventHandler(cont_rep_movimientos_Load);
		this.Shown += new System.EventHandler(cont_rep_movimientos_Shown);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(cont_rep_movimientos_KeyDown);
		((System.ComponentModel.ISupportInitialize)combo_impresora).EndInit();
		((System.ComponentModel.ISupportInitialize)txt_descripcion2).EndInit();
		((System.ComponentModel.ISupportInitialize)txt_cuenta2).EndInit();
		((System.ComponentModel.ISupportInitialize)txt_descripcion1).EndInit();
		((System.ComponentModel.ISupportInitialize)txt_cuenta1).EndInit();
		this.ResumeLayout(false);
	}
}
}
