/*
 * Shows one inventory item and switches its active flag through the server API. A caller first
 * calls Transacc_CargarEstado with an item code, which fills the code, description and state
 * fields and keeps the loaded flag in m_inactivo. Saving, by button or F10, posts the opposite
 * flag with the observation text and closes with DialogResult.OK once the server accepts it. Esc
 * or Cancel closes without posting. The window position is read per user on load and written back
 * on close.
 */
using System;
using System.Windows.Forms;
using SamServer;
using Newtonsoft.Json;

namespace sam3_api
{
    public class inv_mant_articulos_act : Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1TextBox txt_codigo;
        internal C1.Win.C1Input.C1TextBox txt_estado;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;
        internal C1.Win.C1Input.C1TextBox txt_observacion;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;

        /// <summary>
        /// Single API client shared by the load and save requests.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Holds the flag as last loaded or saved; it stays 0 until a load succeeds, so a save
        /// before any load posts 1.
        /// </summary>
        public int m_inactivo { get; set; }

        public inv_mant_articulos_act()
        {
            InitializeComponent();
        }

        private void inv_mant_articulos_act_Load(object sender, EventArgs e)
        {
            // Restores this user's last position, keeping the current one if none was saved.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void inv_mant_articulos_act_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Written under the form's Name, the same key Load reads, so the next opening appears
            // at this spot.
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void inv_mant_articulos_act_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so these checks run before the focused text box sees the key; a
            // modified Esc or F10 falls through unhandled.
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                Close();
                return;
            }

            // F10 goes through the same click handler as the save button.
            if (e.KeyCode == Keys.F10 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
                return;
            }
        }

        /// <summary>
        /// Fills the fields from the server for the given item code. If the response is not valid,
        /// the fields, title and m_inactivo stay as they were.
        /// </summary>
        public async void Transacc_CargarEstado(string articulo)
        {
            // articulo must not be null, since calling ToString on it throws before any request is
            // sent.
            mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_mant_articulos_estado_get", "art=" + articulo.ToString());
            if (resp.valido)
            {
                mod_inv_articulos_mini x = JsonConvert.DeserializeObject<mod_inv_articulos_mini>(resp.content);

                txt_codigo.Text = x.art_codigo;
                txt_descripcion.Text = x.art_descripcion;
                m_inactivo = x.art_inactivo;

                // Only 0 counts as active; any other value is shown as not active.
                txt_estado.Text = m_inactivo == 0 ? "ACTIVO" : "NO ACTIVO";
                // The title names the action a save will take, so an active item (0) reads as
                // being inactivated.
                Text = m_inactivo == 0 ? "Inactivando artículo" : "Activando artículo";
                txt_estado.BackColor = m_inactivo == 0 ? System.Drawing.Color.GreenYellow : System.Drawing.Color.LightPink;
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Every text box routes its keys to the shared handler, with true as the third
            // argument.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // The payload reuses the item model that the load step returns, with the observation
            // added.
            mod_inv_articulos_mini x = new mod_inv_articulos_mini();

            x.art_codigo = txt_codigo.Text;
            x.art_descripcion = txt_descripcion.Text;
            x.observacion = txt_observacion.Text;
            // Always writes the opposite state: 1 becomes 0, and anything else (including 0)
            // becomes 1.
            int nuevo_inactivo = m_inactivo == 1 ? 0 : 1;
            x.art_inactivo = nuevo_inactivo;

            mod_apiresp resp = await clscom.Api_Post(x, "srv_inv", "inv_mant_articulos_estado_save", "");
            if (resp.valido)
            {
                // m_inactivo changes only after the server accepts the save. A caller that sees
                // DialogResult.OK reads the new state; after a failure it still holds the loaded
                // value and the dialog stays open.
                m_inactivo = nuevo_inactivo;
                // Set before Close so that ShowDialog returns OK to the caller; Cancel leaves the
                // designer's Cancel result.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            else
            {
                // Nothing is reset after a rejected save, so the user can retry with the same
                // observation.
                txt_descripcion.Focus();
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the observation box is editable: code and description are disabled, and state is
        /// read-only. Esc also maps to cmd_cancelar through CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_mant_articulos_act));
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_codigo = new C1.Win.C1Input.C1TextBox();
            this.txt_estado = new C1.Win.C1Input.C1TextBox();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.txt_observacion = new C1.Win.C1Input.C1TextBox();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_estado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
            this.SuspendLayout();
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(371, 12);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(93, 21);
            this.Label3.TabIndex = 233;
            this.Label3.Text = "Estado actual:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(8, 64);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(93, 21);
            this.Label4.TabIndex = 232;
            this.Label4.Text = "Observación:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(8, 39);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(93, 21);
            this.Label2.TabIndex = 231;
            this.Label2.Text = "Descripción:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(8, 14);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(93, 21);
            this.Label1.TabIndex = 230;
            this.Label1.Text = "Código:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_codigo
            // 
            this.txt_codigo.AcceptsEscape = false;
            this.txt_codigo.AutoSize = false;
            this.txt_codigo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_codigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_codigo.DateTimeInput = false;
            this.txt_codigo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_codigo.Enabled = false;
            this.txt_codigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_codigo.Location = new System.Drawing.Point(106, 14);
            this.txt_codigo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_codigo.MaxLength = 150;
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.NumericInput = false;
            this.txt_codigo.Size = new System.Drawing.Size(141, 20);
            this.txt_codigo.TabIndex = 0;
            this.txt_codigo.TabStop = false;
            this.txt_codigo.Tag = null;
            this.txt_codigo.TextDetached = true;
            this.txt_codigo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_codigo.WordWrap = false;
            this.txt_codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_estado
            // 
            this.txt_estado.AcceptsEscape = false;
            this.txt_estado.AutoSize = false;
            this.txt_estado.BackColor = System.Drawing.Color.White;
            this.txt_estado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_estado.DateTimeInput = false;
            this.txt_estado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_estado.Location = new System.Drawing.Point(469, 13);
            this.txt_estado.Margin = new System.Windows.Forms.Padding(2);
            this.txt_estado.MaxLength = 150;
            this.txt_estado.Name = "txt_estado";
            this.txt_estado.NumericInput = false;
            this.txt_estado.ReadOnly = true;
            this.txt_estado.Size = new System.Drawing.Size(141, 20);
            this.txt_estado.TabIndex = 1;
            this.txt_estado.TabStop = false;
            this.txt_estado.Tag = null;
            this.txt_estado.TextDetached = true;
            this.txt_estado.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_estado.WordWrap = false;
            this.txt_estado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(364, 114);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 5;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(164, 114);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 4;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // txt_observacion
            // 
            this.txt_observacion.AcceptsEscape = false;
            this.txt_observacion.AutoSize = false;
            this.txt_observacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_observacion.DateTimeInput = false;
            this.txt_observacion.Location = new System.Drawing.Point(106, 64);
            this.txt_observacion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_observacion.MaxLength = 120;
            this.txt_observacion.Name = "txt_observacion";
            this.txt_observacion.NumericInput = false;
            this.txt_observacion.Size = new System.Drawing.Size(504, 20);
            this.txt_observacion.TabIndex = 3;
            this.txt_observacion.Tag = null;
            this.txt_observacion.TextDetached = true;
            this.txt_observacion.WordWrap = false;
            this.txt_observacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descripcion.Enabled = false;
            this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new System.Drawing.Point(106, 39);
            this.txt_descripcion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descripcion.MaxLength = 150;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.ReadOnly = true;
            this.txt_descripcion.Size = new System.Drawing.Size(504, 20);
            this.txt_descripcion.TabIndex = 2;
            this.txt_descripcion.TabStop = false;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion.WordWrap = false;
            this.txt_descripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // inv_mant_articulos_act
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(618, 158);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_codigo);
            this.Controls.Add(this.txt_estado);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.txt_observacion);
            this.Controls.Add(this.txt_descripcion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "inv_mant_articulos_act";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Activar/Des-activar Artículo";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_mant_articulos_act_FormClosed);
            this.Load += new System.EventHandler(this.inv_mant_articulos_act_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_mant_articulos_act_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_estado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
