/*
 * Lets the user edit one salesperson's budget amount for a given date through two server calls.
 * The caller sets m_fecha and the read-only salesperson name, then shows the dialog. On Shown, a
 * GET by that name fills the current amount, stores the returned salesperson id and enables
 * Aceptar. Aceptar posts the date, that id and the amount, and on success closes with DialogResult
 * OK. The window position is saved per user under the form's Name on close and restored on load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using Newtonsoft.Json;
using tormerix;
using SamServer;
 
namespace sam3_api
{
    public class fact_cons_estad_presxlinvend_edit : Form
    {
        /// <summary>
        /// Salesperson id from the Shown lookup. It stays 0 until that lookup returns an object,
        /// and Aceptar is enabled in the same step that sets it.
        /// </summary>
        private long vendedor = 0;
        private System.ComponentModel.IContainer components;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_registros;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal System.Windows.Forms.Label Label8;
        internal C1.Win.C1Input.C1NumericEdit txt_presupuesto;
        internal System.Windows.Forms.Label Label9;
        internal C1.Win.C1Input.C1TextBox txt_vendedor;
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_cons_estad_presxlinvend_edit()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Set by the caller before showing and read only when saving, as yyyy-MM-dd. If it is left
        /// unset, it holds DateTime's default and is sent as 0001-01-01.
        /// </summary>
        public System.DateTime m_fecha { get; set; }

        /// <summary>
        /// Restores the position saved by the FormClosed handler under this form's Name key.
        /// </summary>
        private void comp_cons_estad_analisisrot_conf_Load(object sender, System.EventArgs e)
        {
            // Stopped here so the spinner only turns while the Shown lookup runs.
            this.loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(Name, "top", this.Top);
        }

        private void comp_cons_estad_analisisrot_conf_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Runs on each close, whether from Cancelar, Esc or a successful save, so the last
            // position is stored every time.
            sam3_core.SaveSettingUsrInt(Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(Name, "top", this.Top);
        }

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private async void cmd_grabar_Click(object sender, System.EventArgs e)
        {
            // A blank field counts as zero here, because NullText is "0". So both an empty and a
            // zero budget are refused before any request is made.
            if (Mycls.todec(this.txt_presupuesto.Value) == 0)
            {
                clscom.msgerror("Debe especificar el presupuesto.", "");
                this.txt_presupuesto.Focus();
                return;
            }
            // Sends the date as yyyy-MM-dd and the salesperson id taken from the server reply when
            // the dialog was shown, not the name in the text box. If that load failed, the button
            // stays disabled.
            var response = await clscom.Api_Post(null, "srv_fact", "fact_cons_estad_presuplineav_edit", $"fecha={this.m_fecha.ToString("yyyy-MM-dd")}&vend={this.vendedor.ToString()}&presup={this.txt_presupuesto.Value.ToString()}",true, e_servidor.local);
            if (response.valido)
            {
                // Setting OK lets the caller tell a saved budget from Cancel or Esc.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // On failure the dialog stays open with the amount kept for another try.
                this.txt_presupuesto.Focus();
            }
        }

        private void EventoSimple_KeyDown(System.Object sender, KeyEventArgs e)
        {
            // Only the amount box is wired to this shared key handler.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private async void fact_cons_estad_presxlinvend_edit_Shown(object sender, System.EventArgs e)
        {
            try
            {
                this.loadcircle.Start();
                // The lookup uses the read-only name text, which the caller must fill in before
                // showing the dialog. The save button is enabled only when this lookup returns
                // data.
                var response = await clscom.Api_Get("srv_fact", "fact_cons_estad_presuplineav_get", $"nombre={this.txt_vendedor.Text}",true , e_servidor.local);
                if (response.valido)
                {
                    // The reply is read as one object, not a collection. A body of "null" gives
                    // null and takes the message branch below.
                    var lista = JsonConvert.DeserializeObject<SamServer.mod_fact_estad_preslinpres>(response.content);
                    if (lista != null)
                    {
                        // Replaces the designer's zero with the stored budget, so the user edits
                        // the current value.
                        this.txt_presupuesto.Value = lista.pres_presupuesto;
                        this.vendedor = lista.pres_vendedor;
                        this.cmd_grabar.Enabled = true;
                    }
                    else
                    {
                        clscom.msgerror("No retorno data de vendedor.", "");
                    }
                }
                // Focus and select-all run even when the lookup fails or returns nothing, so the
                // user can still see and type over the amount.
                this.txt_presupuesto.Focus();
                this.txt_presupuesto.SelectAll();
            }
            catch (Exception ex)
            {
                // After the message the dialog stays open. If the failure came before the id was
                // set, Aceptar stays disabled and only Cancelar remains.
                clscom.msgerror_ex(ex, "", "");
            }
            // Outside the try, so the spinner stops on success, on an empty reply and after an
            // exception.
            this.loadcircle.Stop();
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
        /// Aceptar starts disabled. Cancelar carries DialogResult.Cancel and is the form's
        /// CancelButton, so Esc and Cancelar both close without OK. The amount box shows a blank as
        /// "0" with two decimals, and KeyPreview lets the form see keys before the focused control.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_cons_estad_presxlinvend_edit));
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.txt_presupuesto = new C1.Win.C1Input.C1NumericEdit();
            this.Label9 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.txt_vendedor = new C1.Win.C1Input.C1TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_presupuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(421, 41);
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
            this.label_registros.Location = new System.Drawing.Point(437, 4);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(33, 21);
            this.label_registros.TabIndex = 329;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.Location = new System.Drawing.Point(22, 15);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(79, 21);
            this.Label8.TabIndex = 334;
            this.Label8.Text = "Vendedor:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_presupuesto
            // 
            this.txt_presupuesto.AcceptsEscape = false;
            this.txt_presupuesto.AutoSize = false;
            this.txt_presupuesto.BackColor = System.Drawing.Color.White;
            this.txt_presupuesto.CustomFormat = "#,##0.00";
            this.txt_presupuesto.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_presupuesto.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_presupuesto.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_presupuesto.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_presupuesto.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_presupuesto.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_presupuesto.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_presupuesto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_presupuesto.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_presupuesto.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_presupuesto.Location = new System.Drawing.Point(105, 40);
            this.txt_presupuesto.Name = "txt_presupuesto";
            this.txt_presupuesto.NullText = "0";
            this.txt_presupuesto.Size = new System.Drawing.Size(80, 21);
            this.txt_presupuesto.TabIndex = 0;
            this.txt_presupuesto.Tag = null;
            this.txt_presupuesto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_presupuesto.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_presupuesto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_presupuesto.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_presupuesto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label9
            // 
            this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.Location = new System.Drawing.Point(22, 40);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(79, 21);
            this.Label9.TabIndex = 333;
            this.Label9.Text = "Presupuesto:";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(269, 84);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 2;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_grabar.Text = "Aceptar";
            this.cmd_grabar.ShortCut = "ENTER";
            this.cmd_grabar.Location = new System.Drawing.Point(93, 84);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 1;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // txt_vendedor
            // 
            this.txt_vendedor.AcceptsEscape = false;
            this.txt_vendedor.AutoSize = false;
            this.txt_vendedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_vendedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_vendedor.DateTimeInput = false;
            this.txt_vendedor.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_vendedor.Enabled = false;
            this.txt_vendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_vendedor.Location = new System.Drawing.Point(106, 15);
            this.txt_vendedor.Margin = new System.Windows.Forms.Padding(2);
            this.txt_vendedor.MaxLength = 240;
            this.txt_vendedor.Name = "txt_vendedor";
            this.txt_vendedor.NumericInput = false;
            this.txt_vendedor.ReadOnly = true;
            this.txt_vendedor.Size = new System.Drawing.Size(334, 20);
            this.txt_vendedor.TabIndex = 335;
            this.txt_vendedor.TabStop = false;
            this.txt_vendedor.Tag = null;
            this.txt_vendedor.TextDetached = true;
            this.txt_vendedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_vendedor.WordWrap = false;
            // 
            // fact_cons_estad_presxlinvend_edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(467, 122);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.txt_presupuesto);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_vendedor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_cons_estad_presxlinvend_edit";
            this.ShowInTaskbar = false;
            this.Text = "Editar presupuesto de vendedor";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_cons_estad_analisisrot_conf_FormClosed);
            this.Load += new System.EventHandler(this.comp_cons_estad_analisisrot_conf_Load);
            this.Shown += new System.EventHandler(this.fact_cons_estad_presxlinvend_edit_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_presupuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
