using System;
using System.Windows.Forms;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Styles;
using C1.Win.C1Input;
using tormerix;
using SamServer;

namespace sam3_api
{
    partial class cont_lista_cuentas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cont_lista_cuentas));
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.txt_buscar = new System.Windows.Forms.TextBox();
            this.grid_lista = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.cmd_ok = new tormerix.sam_button();
            this.cmd_cerrar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(427, 9);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(263, 21);
            this.label_registros.TabIndex = 321;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(682, 4);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(51, 48);
            this.loadcircle.TabIndex = 320;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            // 
            // txt_buscar
            // 
            this.txt_buscar.BackColor = System.Drawing.SystemColors.Control;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.txt_buscar.Location = new System.Drawing.Point(4, 3);
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.ReadOnly = true;
            this.txt_buscar.Size = new System.Drawing.Size(385, 26);
            this.txt_buscar.TabIndex = 429;
            this.txt_buscar.TabStop = false;
            // 
            // grid_lista
            // 
            this.grid_lista.AccessibleName = "Table";
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowGrouping = false;
            this.grid_lista.AllowStandardTab = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_lista.Location = new System.Drawing.Point(4, 35);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.RowHeaderWidth = 22;
            this.grid_lista.RowHeight = 21;
            this.grid_lista.Size = new System.Drawing.Size(729, 337);
            // 
            // 
            // 
            this.grid_lista.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            this.grid_lista.Style.CellStyle.Font.Size = 8F;
            this.grid_lista.Style.CurrentCellStyle.BorderThickness = GridBorderWeight.Thin;
            this.grid_lista.Style.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.grid_lista.Style.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.grid_lista.Style.RowHeaderStyle.Font.Size = 8F;
            this.grid_lista.Style.SelectionStyle.BackColor = System.Drawing.Color.Transparent;
            this.grid_lista.TabIndex = 430;
            this.grid_lista.Text = "sfDataGrid1";
            this.grid_lista.QueryCellStyle += new Syncfusion.WinForms.DataGrid.Events.QueryCellStyleEventHandler(this.grid_lista_QueryCellStyle);
            this.grid_lista.QueryRowStyle += new Syncfusion.WinForms.DataGrid.Events.QueryRowStyleEventHandler(this.grid_lista_QueryRowStyle);
            this.grid_lista.SelectionChanged += new Syncfusion.WinForms.DataGrid.Events.SelectionChangedEventHandler(this.grid_lista_SelectionChanged);
            this.grid_lista.CurrentCellKeyDown += new Syncfusion.WinForms.DataGrid.Events.CurrentCellKeyEventHandler(this.grid_lista_CurrentCellKeyDown);
            // 
            // cmd_ok
            // 
            this.cmd_ok.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left));
            this.cmd_ok.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_ok.FlatAppearance.BorderSize = 0;
            this.cmd_ok.FlatStyle = FlatStyle.Flat;
            this.cmd_ok.Image = null;
            this.cmd_ok.ImageIcon = tormerix.SamIcon.add;
            this.cmd_ok.Location = new System.Drawing.Point(184, 377);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.ShortCut = "ENTER";
            this.cmd_ok.Size = new System.Drawing.Size(90, 34);
            this.cmd_ok.TabIndex = 431;
            this.cmd_ok.TabStop = false;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = (AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right));
            this.cmd_cerrar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_cerrar.DialogResult = DialogResult.Cancel;
            this.cmd_cerrar.FlatAppearance.BorderSize = 0;
            this.cmd_cerrar.FlatStyle = FlatStyle.Flat;
            this.cmd_cerrar.Image = null;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Location = new System.Drawing.Point(406, 377);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(90, 34);
            this.cmd_cerrar.TabIndex = 432;
            this.cmd_cerrar.TabStop = false;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cont_lista_cuentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmd_cerrar;
            this.ClientSize = new System.Drawing.Size(735, 416);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.label_registros);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cont_lista_cuentas";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Lista de cuentas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cont_cuentas_lista_FormClosed);
            this.Load += new System.EventHandler(this.cont_cuentas_lista_Load);
            this.Shown += new System.EventHandler(this.cont_cuentas_lista_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        internal C1.Win.C1Input.C1Label label_registros;
        internal sam_spinner loadcircle;
        private TextBox txt_buscar;
        private Syncfusion.WinForms.DataGrid.SfDataGrid grid_lista;
        private sam_button cmd_ok;
        private sam_button cmd_cerrar;
    }
}
