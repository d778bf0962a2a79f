using tormerix;

namespace sam3_api
{
    public partial class ban_trans_egresos_data_pagos
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ban_trans_egresos_data_pagos));
            this.cmd_eliminar = new tormerix.sam_button();
            this.label_saldo = new System.Windows.Forms.Label();
            this.txt_abonosdocs = new C1.Win.C1Input.C1NumericEdit();
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_cerrar = new tormerix.sam_button();
            this.grid_pagos = new C1.Win.C1FlexGrid.C1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.txt_abonosdocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).BeginInit();
            this.SuspendLayout();
            this.label_saldo.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.label_saldo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_saldo.Location = new System.Drawing.Point(521, 242);
            this.label_saldo.Name = "label_saldo";
            this.label_saldo.Size = new System.Drawing.Size(80, 20);
            this.label_saldo.TabIndex = 338;
            this.label_saldo.Text = "Total abonos:";
            this.label_saldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txt_abonosdocs.AcceptsEscape = false;
            this.txt_abonosdocs.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.txt_abonosdocs.AutoSize = false;
            this.txt_abonosdocs.BackColor = System.Drawing.Color.FromArgb(216, 255, 255);
            this.txt_abonosdocs.CustomFormat = "0.00";
            this.txt_abonosdocs.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_abonosdocs.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_abonosdocs.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_abonosdocs.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.NullText | (C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | (C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_abonosdocs.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_abonosdocs.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_abonosdocs.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.NullText | (C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | (C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_abonosdocs.Enabled = false;
            this.txt_abonosdocs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_abonosdocs.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_abonosdocs.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_abonosdocs.Location = new System.Drawing.Point(607, 242);
            this.txt_abonosdocs.Name = "txt_abonosdocs";
            this.txt_abonosdocs.NullText = "0";
            this.txt_abonosdocs.ReadOnly = true;
            this.txt_abonosdocs.Size = new System.Drawing.Size(92, 20);
            this.txt_abonosdocs.TabIndex = 337;
            this.txt_abonosdocs.TabStop = false;
            this.txt_abonosdocs.Tag = null;
            this.txt_abonosdocs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_abonosdocs.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_abonosdocs.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_abonosdocs.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.loadcircle.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.loadcircle.Location = new System.Drawing.Point(679, -4);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(66, 63);
            this.loadcircle.TabIndex = 336;
            this.loadcircle.TabStop = false;
            this.loadcircle.Click += new System.EventHandler(this.loadcircle_Click);
            this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrar.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.ImageIcon = SamIcon.salir;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Location = new System.Drawing.Point(105, 242);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 335;
            this.cmd_cerrar.TabStop = false;
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            this.cmd_eliminar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_eliminar.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.cmd_eliminar.ImageIcon = SamIcon.cancel;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Location = new System.Drawing.Point(8, 242);
            this.cmd_eliminar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.Size = new System.Drawing.Size(92, 32);
            this.cmd_eliminar.TabIndex = 339;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            this.grid_pagos.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_pagos.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_pagos.Anchor = (System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Bottom | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_pagos.AutoClipboard = true;
            this.grid_pagos.AutoGenerateColumns = false;
            this.grid_pagos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_pagos.ColumnInfo = resources.GetString("grid_pagos.ColumnInfo");
            this.grid_pagos.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_pagos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_pagos.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_pagos.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_pagos.Location = new System.Drawing.Point(5, 5);
            this.grid_pagos.Name = "grid_pagos";
            this.grid_pagos.Rows.Count = 1;
            this.grid_pagos.Rows.DefaultSize = 19;
            this.grid_pagos.Rows.MaxSize = 19;
            this.grid_pagos.Rows.MinSize = 19;
            this.grid_pagos.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_pagos.Size = new System.Drawing.Size(740, 231);
            this.grid_pagos.StyleInfo = resources.GetString("grid_pagos.StyleInfo");
            this.grid_pagos.TabIndex = 0;
            this.grid_pagos.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_BeforeSelChange);
            this.grid_pagos.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterSelChange);
            this.grid_pagos.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_StartEdit);
            this.grid_pagos.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_AfterEdit);
            this.grid_pagos.Click += new System.EventHandler(this.grid_detalle_Click);
            this.grid_pagos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_detalle_KeyDown);
            this.grid_pagos.Leave += new System.EventHandler(this.grid_detalle_Leave);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 281);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.grid_pagos);
            this.Controls.Add(this.cmd_eliminar);
            this.Controls.Add(this.label_saldo);
            this.Controls.Add(this.txt_abonosdocs);
            this.Controls.Add(this.cmd_cerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ban_trans_egresos_data_pagos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Detalle de pagos a proveedor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.comp_trans_compras_cruces_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_trans_compras_cruces_FormClosed);
            this.Load += new System.EventHandler(this.comp_trans_compras_cruces_Load);
            this.Shown += new System.EventHandler(this.comp_trans_compras_cruces_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_trans_compras_cruces_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_abonosdocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).EndInit();
            this.ResumeLayout(false);
        }
        
        internal tormerix.sam_button cmd_eliminar;
        internal System.Windows.Forms.Label label_saldo;
        internal C1.Win.C1Input.C1NumericEdit txt_abonosdocs;
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_cerrar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_pagos;

        #endregion

    }
}
