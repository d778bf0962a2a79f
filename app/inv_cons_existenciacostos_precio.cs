/*
 * A modal dialog that lets the user pick one of four price levels, numbered 1 to 4. The
 * constructor takes the current level, and the Shown handler focuses the matching button. A button
 * click, or a plain 1 to 4 digit key sent through PerformClick, stores that number in m_precio,
 * sets DialogResult to OK and closes the form. Escape sets Cancel instead, and m_precio is public
 * so it can be read once the dialog has closed.
 */
using System;
using System.Windows.Forms;
using tormerix;
using brilevia;
using System.Drawing;
using Syncfusion.Data;

namespace sam3_api
{
    public class inv_cons_existenciacostos_precio : System.Windows.Forms.Form
    {
        /// <summary>
        /// Starts as the level passed in and is overwritten with 1 to 4 only on selection; after
        /// Escape it keeps the value passed in.
        /// </summary>
        public int m_precio;
        private System.ComponentModel.IContainer components;
        private Button cmd_precio1;
        private Button cmd_precio2;
        private Button cmd_precio3;
        private Button cmd_precio4;
        public inv_cons_existenciacostos_precio(int precio)

        {

            InitializeComponent();


            // Set after InitializeComponent, which does not read it; only the Shown handler reads
            // it.
            m_precio = precio;
        }
        private void sist_cambiarclave_Load(object sender, System.EventArgs e)
        {

        }
        private void sist_cambiarclave_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {

        }
        private void inv_cons_existenciacostos_precio_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void inv_cons_existenciacostos_precio_Shown(object sender, EventArgs e)
        {
            // A value outside 1 to 4 matches no branch and leaves the default focus, which is
            // cmd_precio1 because it has TabIndex 0.
            if (m_precio == 1)
            {
                cmd_precio1.Focus();
            }
            if (m_precio == 2)
            {
                cmd_precio2.Focus();
            }
            if (m_precio == 3)
            {
                cmd_precio3.Focus();
            }
            if (m_precio == 4)
            {
                cmd_precio4.Focus();
            }
        }
        /// <summary>
        /// Because KeyPreview is true, this form-level handler sees keys before the focused button
        /// does.
        /// </summary>
        private void sist_cambiarclave_KeyDown(object sender, KeyEventArgs e)
        {
            //Escape, Cancelar
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                // SuppressKeyPress keeps the matching KeyPress from following this KeyDown.
                e.SuppressKeyPress = true;
                e.Handled = true;
                  this.DialogResult = DialogResult.Cancel;
               this.Close();
                return;
            }
            //1
            if (e.KeyCode == Keys.D1 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // PerformClick runs cmd_precio1_Click, so keyboard and mouse selections follow one
                // path.
                cmd_precio1.PerformClick();
                return;
            }
            //2
            if (e.KeyCode == Keys.D2 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_precio2.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.D3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_precio3.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.D4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_precio4.PerformClick();
                return;
            }




        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            //Cancelar
            this.Close();
        }

        private void cmd_precio1_Click(object sender, EventArgs e)
        {
            m_precio = 1;
            //Seleccionar
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmd_precio2_Click(object sender, EventArgs e)
        {
            m_precio = 2;
            //Seleccionar
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmd_precio3_Click(object sender, EventArgs e)
        {
            m_precio = 3;
            //Seleccionar
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmd_precio4_Click(object sender, EventArgs e)
        {
            m_precio = 4;
            //Seleccionar
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        protected override void Dispose(bool disposing)
        {
            // components may be null because InitializeComponent never creates it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_cons_existenciacostos_precio));
            this.cmd_precio1 = new System.Windows.Forms.Button();
            this.cmd_precio2 = new System.Windows.Forms.Button();
            this.cmd_precio3 = new System.Windows.Forms.Button();
            this.cmd_precio4 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmd_precio1
            // 
            this.cmd_precio1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_precio1.Image = global::sam3_resources.Properties.Resources.dollar32;
            this.cmd_precio1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_precio1.Location = new System.Drawing.Point(13, 15);
            this.cmd_precio1.Name = "cmd_precio1";
            this.cmd_precio1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmd_precio1.Size = new System.Drawing.Size(157, 31);
            this.cmd_precio1.TabIndex = 0;
            this.cmd_precio1.Text = "  Precio #&1";
            this.cmd_precio1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_precio1.UseVisualStyleBackColor = true;
            this.cmd_precio1.Click += new System.EventHandler(this.cmd_precio1_Click);
            // 
            // cmd_precio2
            // 
            this.cmd_precio2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_precio2.Image = global::sam3_resources.Properties.Resources.dollar32;
            this.cmd_precio2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_precio2.Location = new System.Drawing.Point(13, 52);
            this.cmd_precio2.Name = "cmd_precio2";
            this.cmd_precio2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmd_precio2.Size = new System.Drawing.Size(157, 31);
            this.cmd_precio2.TabIndex = 1;
            this.cmd_precio2.Text = "  Precio #&2";
            this.cmd_precio2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_precio2.UseVisualStyleBackColor = true;
            this.cmd_precio2.Click += new System.EventHandler(this.cmd_precio2_Click);
            // 
            // cmd_precio3
            // 
            this.cmd_precio3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_precio3.Image = global::sam3_resources.Properties.Resources.dollar32;
            this.cmd_precio3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_precio3.Location = new Point(13, 89);
            this.cmd_precio3.Name = "cmd_precio3";
            this.cmd_precio3.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmd_precio3.Size = new System.Drawing.Size(157, 31);
            this.cmd_precio3.TabIndex = 2;
            this.cmd_precio3.Text = "  Precio #&3";
            this.cmd_precio3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_precio3.UseVisualStyleBackColor = true;
            this.cmd_precio3.Click += new System.EventHandler(this.cmd_precio3_Click);
            // 
            // cmd_precio4
            // 
            this.cmd_precio4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_precio4.Image = global::sam3_resources.Properties.Resources.dollar32;
            this.cmd_precio4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_precio4.Location = new Point(13, 126);
            this.cmd_precio4.Name = "cmd_precio4";
            this.cmd_precio4.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmd_precio4.Size = new System.Drawing.Size(157, 31);
            this.cmd_precio4.TabIndex = 3;
            this.cmd_precio4.Text = "  Precio #&4";
            this.cmd_precio4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmd_precio4.UseVisualStyleBackColor = true;
            this.cmd_precio4.Click += new System.EventHandler(this.cmd_precio4_Click);
            // 
            // inv_cons_existenciacostos_precio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(182, 173);
            this.Controls.Add(this.cmd_precio4);
            this.Controls.Add(this.cmd_precio3);
            this.Controls.Add(this.cmd_precio2);
            this.Controls.Add(this.cmd_precio1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "inv_cons_existenciacostos_precio";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Seleccione precio";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sist_cambiarclave_FormClosed);
            this.Load += new System.EventHandler(this.sist_cambiarclave_Load);
            this.Shown += new System.EventHandler(inv_cons_existenciacostos_precio_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sist_cambiarclave_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(inv_cons_existenciacostos_precio_KeyPress);
            this.ResumeLayout(false);

        }
    }

}
