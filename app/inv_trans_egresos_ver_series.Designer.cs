using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    partial class inv_trans_egresos_ver_series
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_trans_egresos_ver_series));
            loadcircle = new tormerix.sam_spinner();
            grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            cmd_cerrar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)grid_lista).BeginInit();
            SuspendLayout();
            // 
            // loadcircle
            // 
            loadcircle.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            loadcircle.Location = new Point(531, 342);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new Size(46, 38);
            loadcircle.TabIndex = 194;
            loadcircle.TabStop = false;
            // 
            // grid_lista
            // 
            grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            grid_lista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid_lista.AutoGenerateColumns = false;
            grid_lista.BackColor = Color.White;
            grid_lista.BackgroundImageLayout = ImageLayout.Center;
            grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_lista.Font = new Font("Microsoft Sans Serif", 8F);
            grid_lista.ForeColor = Color.Black;
            grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            grid_lista.Location = new Point(4, 7);
            grid_lista.Name = "grid_lista";
            grid_lista.Rows.Count = 1;
            grid_lista.Rows.DefaultSize = 19;
            grid_lista.ScrollBars = ScrollBars.Vertical;
            grid_lista.Size = new Size(573, 330);
            grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            grid_lista.TabIndex = 0;
            grid_lista.SetupEditor += grid_lista_SetupEditor;
            grid_lista.Click += grid_lista_Click;
            // 
            // cmd_cerrar
            // 
            cmd_cerrar.Anchor = AnchorStyles.Bottom;
            cmd_cerrar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_cerrar.DialogResult = DialogResult.Cancel;
            cmd_cerrar.FlatAppearance.BorderSize = 0;
            cmd_cerrar.FlatStyle = FlatStyle.Flat;
            cmd_cerrar.ForeColor = Color.Transparent;
            cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            cmd_cerrar.ImageIconSize = tormerix.SamIconSize.Icon24;
            cmd_cerrar.Location = new Point(230, 342);
            cmd_cerrar.Margin = new Padding(2);
            cmd_cerrar.Name = "cmd_cerrar";
            cmd_cerrar.ShortCut = "Esc";
            cmd_cerrar.Size = new Size(94, 34);
            cmd_cerrar.TabIndex = 465;
            cmd_cerrar.TabStop = false;
            cmd_cerrar.Text = "Cerrar";
            cmd_cerrar.UseVisualStyleBackColor = false;
            cmd_cerrar.Click += cmd_cerrar_Click;
            // 
            // inv_trans_egresos_ver_series
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmd_cerrar;
            ClientSize = new Size(581, 383);
            Controls.Add(cmd_cerrar);
            Controls.Add(loadcircle);
            Controls.Add(grid_lista);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "inv_trans_egresos_ver_series";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Series/Lotes de la transacción";
            FormClosed += inv_trans_egresos_ver_series_FormClosed;
            Load += inv_trans_egresos_ver_series_Load;
            Shown += inv_trans_egresos_ver_series_Shown;
            ((System.ComponentModel.ISupportInitialize)grid_lista).EndInit();
            ResumeLayout(false);
        }

        #endregion
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        private tormerix.sam_button cmd_cerrar;
    }
}
