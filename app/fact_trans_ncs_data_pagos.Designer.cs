using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    partial class fact_trans_ncs_data_pagos
    {
        private IContainer components;
        internal tormerix.sam_spinner loadcircle;
        internal Label label_saldo;
        internal Label Label12;
        internal C1.Win.C1Input.C1NumericEdit txt_totalabonos;
        internal C1.Win.C1Input.C1NumericEdit txt_totalsaldocambio;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_pagos;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal tormerix.sam_button cmd_cerrar;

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
            var resources = new ComponentResourceManager(typeof(fact_trans_ncs_data_pagos));
            loadcircle = new tormerix.sam_spinner();
            label_saldo = new Label();
            Label12 = new Label();
            txt_totalabonos = new C1.Win.C1Input.C1NumericEdit();
            txt_totalsaldocambio = new C1.Win.C1Input.C1NumericEdit();
            grid_pagos = new C1.Win.C1FlexGrid.C1FlexGrid();
            C1Label13 = new C1.Win.C1Input.C1Label();
            cmd_cerrar = new tormerix.sam_button();
            ((ISupportInitialize)txt_totalabonos).BeginInit();
            ((ISupportInitialize)txt_totalsaldocambio).BeginInit();
            ((ISupportInitialize)grid_pagos).BeginInit();
            ((ISupportInitialize)C1Label13).BeginInit();
            SuspendLayout();
            //
            // loadcircle
            //
            loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            loadcircle.Location = new Point(539, 2);
            loadcircle.Margin = new Padding(2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new Size(55, 52);
            loadcircle.TabIndex = 420;
            loadcircle.TabStop = false;
            //
            // label_saldo
            //
            label_saldo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            label_saldo.BorderStyle = BorderStyle.Fixed3D;
            label_saldo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_saldo.Location = new Point(310, 224);
            label_saldo.Name = "label_saldo";
            label_saldo.Size = new Size(139, 20);
            label_saldo.TabIndex = 415;
            label_saldo.Text = "Saldo de N/C:";
            label_saldo.TextAlign = ContentAlignment.MiddleLeft;
            //
            // Label12
            //
            Label12.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Label12.BorderStyle = BorderStyle.Fixed3D;
            Label12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label12.Location = new Point(310, 200);
            Label12.Name = "Label12";
            Label12.Size = new Size(139, 20);
            Label12.TabIndex = 414;
            Label12.Text = "Total valores devolución:";
            Label12.TextAlign = ContentAlignment.MiddleLeft;
            //
            // txt_totalabonos
            //
            txt_totalabonos.AcceptsEscape = false;
            txt_totalabonos.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            txt_totalabonos.AutoSize = false;
            txt_totalabonos.BackColor = Color.FromArgb(255, 255, 254);
            txt_totalabonos.CustomFormat = "0.00";
            txt_totalabonos.DisabledForeColor = Color.Black;
            txt_totalabonos.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_totalabonos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_totalabonos.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_totalabonos.EditFormat.CustomFormat = "##,###,##0.00";
            txt_totalabonos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_totalabonos.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_totalabonos.Enabled = false;
            txt_totalabonos.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_totalabonos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_totalabonos.ImagePadding = new Padding(0);
            txt_totalabonos.Location = new Point(454, 200);
            txt_totalabonos.Name = "txt_totalabonos";
            txt_totalabonos.NullText = "0";
            txt_totalabonos.ReadOnly = true;
            txt_totalabonos.Size = new Size(111, 20);
            txt_totalabonos.TabIndex = 405;
            txt_totalabonos.TabStop = false;
            txt_totalabonos.Tag = null;
            txt_totalabonos.TextAlign = HorizontalAlignment.Right;
            txt_totalabonos.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_totalabonos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_totalabonos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            //
            // txt_totalsaldocambio
            //
            txt_totalsaldocambio.AcceptsEscape = false;
            txt_totalsaldocambio.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            txt_totalsaldocambio.AutoSize = false;
            txt_totalsaldocambio.BackColor = Color.FromArgb(255, 255, 254);
            txt_totalsaldocambio.CustomFormat = "0.00";
            txt_totalsaldocambio.DisabledForeColor = Color.Black;
            txt_totalsaldocambio.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_totalsaldocambio.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_totalsaldocambio.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_totalsaldocambio.EditFormat.CustomFormat = "##,###,##0.00";
            txt_totalsaldocambio.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_totalsaldocambio.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_totalsaldocambio.Enabled = false;
            txt_totalsaldocambio.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_totalsaldocambio.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_totalsaldocambio.ImagePadding = new Padding(0);
            txt_totalsaldocambio.Location = new Point(454, 224);
            txt_totalsaldocambio.Name = "txt_totalsaldocambio";
            txt_totalsaldocambio.NullText = "0";
            txt_totalsaldocambio.ReadOnly = true;
            txt_totalsaldocambio.Size = new Size(111, 20);
            txt_totalsaldocambio.TabIndex = 406;
            txt_totalsaldocambio.TabStop = false;
            txt_totalsaldocambio.Tag = null;
            txt_totalsaldocambio.TextAlign = HorizontalAlignment.Right;
            txt_totalsaldocambio.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_totalsaldocambio.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_totalsaldocambio.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            //
            // grid_pagos
            //
            grid_pagos.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            grid_pagos.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            grid_pagos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid_pagos.AutoClipboard = true;
            grid_pagos.AutoGenerateColumns = false;
            grid_pagos.BackColor = Color.FromArgb(255, 238, 255);
            grid_pagos.BackgroundImageLayout = ImageLayout.Center;
            grid_pagos.ColumnInfo = resources.GetString("grid_pagos.ColumnInfo");
            grid_pagos.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_pagos.Font = new Font("Microsoft Sans Serif", 8F);
            grid_pagos.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            grid_pagos.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            grid_pagos.Location = new Point(6, 32);
            grid_pagos.Name = "grid_pagos";
            grid_pagos.Rows.Count = 1;
            grid_pagos.Rows.DefaultSize = 19;
            grid_pagos.Rows.MaxSize = 19;
            grid_pagos.Rows.MinSize = 19;
            grid_pagos.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            grid_pagos.Size = new Size(585, 165);
            grid_pagos.StyleInfo = resources.GetString("grid_pagos.StyleInfo");
            grid_pagos.TabIndex = 22;
            grid_pagos.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(grid_pagos_BeforeSelChange);
            grid_pagos.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(grid_pagos_AfterSelChange);
            grid_pagos.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(grid_pagos_StartEdit);
            grid_pagos.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(grid_pagos_AfterEdit);
            grid_pagos.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(grid_pagos_SetupEditor);
            grid_pagos.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(grid_pagos_CellChanged);
            grid_pagos.Click += new System.EventHandler(grid_pagos_Click);
            grid_pagos.KeyDown += new KeyEventHandler(grid_pagos_KeyDown);
            grid_pagos.Leave += new System.EventHandler(grid_pagos_Leave);
            //
            // C1Label13
            //
            C1Label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            C1Label13.BorderStyle = BorderStyle.None;
            C1Label13.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, 0);
            C1Label13.Location = new Point(310, 5);
            C1Label13.Margin = new Padding(1);
            C1Label13.Name = "C1Label13";
            C1Label13.Size = new Size(282, 23);
            C1Label13.TabIndex = 409;
            C1Label13.Tag = null;
            C1Label13.Text = ".: Valores de devolución :.";
            C1Label13.TextAlign = ContentAlignment.MiddleRight;
            C1Label13.TextDetached = true;
            //
            // cmd_cerrar
            //
            cmd_cerrar.AccessibleRole = AccessibleRole.PushButton;
            cmd_cerrar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_cerrar.DialogResult = DialogResult.Cancel;
            cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            cmd_cerrar.Text = "Cerrar";
            cmd_cerrar.ShortCut = "Esc";
            cmd_cerrar.Location = new Point(6, 212);
            cmd_cerrar.Name = "cmd_cerrar";
            cmd_cerrar.Size = new Size(92, 32);
            cmd_cerrar.TabIndex = 429;
            cmd_cerrar.Click += new System.EventHandler(cmd_cerrar_Click);
            //
            // fact_trans_ncs_data_pagos
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(594, 250);
            Controls.Add(cmd_cerrar);
            Controls.Add(loadcircle);
            Controls.Add(label_saldo);
            Controls.Add(Label12);
            Controls.Add(txt_totalabonos);
            Controls.Add(txt_totalsaldocambio);
            Controls.Add(grid_pagos);
            Controls.Add(C1Label13);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "fact_trans_ncs_data_pagos";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Valores de devolución";
            FormClosing += new FormClosingEventHandler(cxc_trans_cobros_data_FormClosing);
            FormClosed += new FormClosedEventHandler(cxc_trans_cobros_data_FormClosed);
            Load += new System.EventHandler(cxc_trans_cobros_data_Load);
            Shown += new System.EventHandler(cxc_trans_cobros_data_Shown);
            KeyDown += new KeyEventHandler(cxc_trans_cobros_data_KeyDown);
            ((ISupportInitialize)txt_totalabonos).EndInit();
            ((ISupportInitialize)txt_totalsaldocambio).EndInit();
            ((ISupportInitialize)grid_pagos).EndInit();
            ((ISupportInitialize)C1Label13).EndInit();
            ResumeLayout(false);
        }
    }
}
