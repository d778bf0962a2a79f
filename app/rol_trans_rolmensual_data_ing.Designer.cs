namespace sam3_api
{
    partial class rol_trans_rolmensual_data_ing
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_trans_rolmensual_data_ing));
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_cerrar = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.Label19 = new System.Windows.Forms.Label();
            this.txt_ingresos = new C1.Win.C1Input.C1NumericEdit();
            this.grid_ingresos = new C1.Win.C1FlexGrid.C1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ingresos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ingresos)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(671, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(51, 45);
            this.loadcircle.TabIndex = 336;
            this.loadcircle.TabStop = false;
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Location = new System.Drawing.Point(626, 242);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 2;
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Location = new System.Drawing.Point(6, 242);
            this.cmd_consultar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 1;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Visible = false;
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // Label19
            // 
            this.Label19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label19.Location = new System.Drawing.Point(223, 242);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(96, 21);
            this.Label19.TabIndex = 364;
            this.Label19.Text = "Total de ingresos:";
            this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ingresos
            // 
            this.txt_ingresos.AcceptsEscape = false;
            this.txt_ingresos.AutoSize = false;
            this.txt_ingresos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ingresos.CustomFormat = "0.00";
            this.txt_ingresos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ingresos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ingresos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ingresos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ingresos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_ingresos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ingresos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ingresos.Enabled = false;
            this.txt_ingresos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ingresos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ingresos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ingresos.Location = new System.Drawing.Point(325, 242);
            this.txt_ingresos.Name = "txt_ingresos";
            this.txt_ingresos.NullText = "0";
            this.txt_ingresos.ReadOnly = true;
            this.txt_ingresos.Size = new System.Drawing.Size(77, 21);
            this.txt_ingresos.TabIndex = 363;
            this.txt_ingresos.TabStop = false;
            this.txt_ingresos.Tag = null;
            this.txt_ingresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ingresos.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_ingresos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ingresos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // grid_ingresos
            // 
            this.grid_ingresos.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_ingresos.AllowEditing = false;
            this.grid_ingresos.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_ingresos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_ingresos.AutoClipboard = true;
            this.grid_ingresos.AutoGenerateColumns = false;
            this.grid_ingresos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_ingresos.ColumnInfo = resources.GetString("grid_ingresos.ColumnInfo");
            this.grid_ingresos.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_ingresos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_ingresos.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_ingresos.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_ingresos.Location = new System.Drawing.Point(4, 5);
            this.grid_ingresos.Margin = new System.Windows.Forms.Padding(2);
            this.grid_ingresos.Name = "grid_ingresos";
            this.grid_ingresos.Rows.Count = 1;
            this.grid_ingresos.Rows.DefaultSize = 19;
            this.grid_ingresos.Rows.MaxSize = 19;
            this.grid_ingresos.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_ingresos.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.grid_ingresos.Size = new System.Drawing.Size(714, 234);
            this.grid_ingresos.StyleInfo = resources.GetString("grid_ingresos.StyleInfo");
            this.grid_ingresos.TabIndex = 0;
            this.grid_ingresos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_ingresos_KeyDown);
            // 
            // rol_trans_rolmensual_data_ing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 281);
            this.Controls.Add(this.Label19);
            this.Controls.Add(this.txt_ingresos);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.grid_ingresos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rol_trans_rolmensual_data_ing";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RRHH: Rol de pago mensual - Ingresos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.comp_trans_compras_cruces_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_trans_compras_cruces_FormClosed);
            this.Load += new System.EventHandler(this.comp_trans_compras_cruces_Load);
            this.Shown += new System.EventHandler(this.comp_trans_compras_cruces_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_trans_compras_cruces_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_ingresos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ingresos)).EndInit();
            this.ResumeLayout(false);

        }

        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_cerrar;
        internal tormerix.sam_button cmd_consultar;
        internal System.Windows.Forms.Label Label19;
        internal C1.Win.C1Input.C1NumericEdit txt_ingresos;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_ingresos;
    }
}
