using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using static sam3_api.sam3_core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.ComponentModel;
namespace sam3_api
{
    partial class comp_trans_imports_ver_gastos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
 
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_trans_imports_ver_gastos));
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_cerrar = new tormerix.sam_button();
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_consultar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 4);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_lista.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Never;
            this.grid_lista.Size = new System.Drawing.Size(873, 372);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.Click += new System.EventHandler(this.grid_detalle_Click);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Location = new System.Drawing.Point(101, 382);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 328;
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(818, 367);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(59, 54);
            this.loadcircle.TabIndex = 406;
            this.loadcircle.TabStop = false;
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Location = new System.Drawing.Point(5, 382);
            this.cmd_consultar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 407;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // comp_trans_imports_ver_gastos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 420);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.cmd_cerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "comp_trans_imports_ver_gastos";
            this.ShowInTaskbar = false;
            this.Text = "Gastos acumulados";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_trans_exp_cotizacion_costos_FormClosed);
            this.Load += new System.EventHandler(this.inv_trans_egresos_series_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_trans_egresos_series_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_cerrar;
        internal tormerix.sam_spinner loadcircle;

        internal tormerix.sam_button cmd_consultar;
    }
}
