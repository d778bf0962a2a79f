using System;

namespace sam3_api
{
    public partial class sist_config_impresiones_posf : global::System.Windows.Forms.Form
    {
        // Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components=null;
        private bool edited;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cerrar;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(sist_config_impresiones_posf));
            Label1 = new System.Windows.Forms.Label();
            grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            cmd_grabar = new tormerix.sam_button();
            cmd_cerrar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)grid_lista).BeginInit();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.BackColor = System.Drawing.Color.Transparent;
            Label1.Font = new System.Drawing.Font("Segoe UI", 14f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, (byte)0);
            Label1.ForeColor = System.Drawing.Color.Black;
            Label1.Location = new System.Drawing.Point(11, 5);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(267, 29);
            Label1.TabIndex = 131;
            Label1.Text = "Redirección de impresiones";
            Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grid_lista
            // 
            grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            grid_lista.AutoClipboard = true;
            grid_lista.AutoGenerateColumns = false;
            grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            grid_lista.Enabled = false;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f);
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            grid_lista.Location = new System.Drawing.Point(9, 38);
            grid_lista.Name = "grid_lista";
            grid_lista.PreserveEditMode = true;
            grid_lista.Rows.Count = 1;
            grid_lista.Rows.DefaultSize = 32;
            grid_lista.Rows.MinSize = 32;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            grid_lista.Size = new System.Drawing.Size(812, 381);
            grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            grid_lista.TabIndex = 0;
            grid_lista.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(grid_lista_BeforeSelChange);
            grid_lista.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(grid_lista_AfterSelChange);
            grid_lista.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(grid_lista_AfterEdit);
            grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(grid_lista_KeyDown);
            grid_lista.Leave += new EventHandler(grid_lista_Leave);
            // 
            // cmd_grabar
            // 
            cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cmd_grabar.Enabled = false;
            cmd_grabar.FlatAppearance.BorderSize = 0;
            cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmd_grabar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
            cmd_grabar.Image = null;
            cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            cmd_grabar.Location = new System.Drawing.Point(238, 429);
            cmd_grabar.Margin = new System.Windows.Forms.Padding(0);
            cmd_grabar.Name = "cmd_grabar";
            cmd_grabar.ShortCut = "F10";
            cmd_grabar.Size = new System.Drawing.Size(98, 43);
            cmd_grabar.TabIndex = 133;
            cmd_grabar.TabStop = false;
            cmd_grabar.Text = "Grabar";
            cmd_grabar.Click += new EventHandler(cmd_grabar_Click);
            // 
            // cmd_cerrar
            // 
            cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmd_cerrar.FlatAppearance.BorderSize = 0;
            cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmd_cerrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
            cmd_cerrar.Image = null;
            cmd_cerrar.ImageIcon = tormerix.SamIcon.cancel;
            cmd_cerrar.Location = new System.Drawing.Point(435, 429);
            cmd_cerrar.Margin = new System.Windows.Forms.Padding(0);
            cmd_cerrar.Name = "cmd_cerrar";
            cmd_cerrar.ShortCut = "Esc";
            cmd_cerrar.Size = new System.Drawing.Size(98, 43);
            cmd_cerrar.TabIndex = 134;
            cmd_cerrar.TabStop = false;
            cmd_cerrar.Text = "Cerrar";
            cmd_cerrar.Click += new EventHandler(cmd_cancelar_Click);
            // 
            // sist_config_impresiones_posf
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(1001, 548);
            Controls.Add(cmd_grabar);
            Controls.Add(cmd_cerrar);
            Controls.Add(Label1);
            Controls.Add(grid_lista);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "sist_config_impresiones_posf";
            Text = "Enlaces contables";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(sist_compania_data_FormClosing);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(sist_compania_data_FormClosed);
            Load += new EventHandler(sist_compania_data_Load);
            Shown += new EventHandler(sist_compania_data_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(sist_compania_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)grid_lista).EndInit();
            ResumeLayout(false);
        }
    }
}
