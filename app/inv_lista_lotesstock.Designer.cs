using System.Windows.Forms;

namespace sam3_api
{
    partial class inv_lista_lotesstock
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_lista_lotesstock));
            loadcircle = new tormerix.sam_spinner();
            label_registros = new C1.Win.C1Input.C1Label();
            grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            txt_buscar = new C1.Win.C1Input.C1TextBox();
            cmd_aceptar = new tormerix.sam_button();
            cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)label_registros).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid_lista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_buscar).BeginInit();
            SuspendLayout();
            // 
            // loadcircle
            // 
            loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            loadcircle.Location = new System.Drawing.Point(480, 1);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new System.Drawing.Size(39, 33);
            loadcircle.TabIndex = 197;
            loadcircle.TabStop = false;
            // 
            // label_registros
            // 
            label_registros.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label_registros.BackColor = System.Drawing.SystemColors.Control;
            label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label_registros.Location = new System.Drawing.Point(167, 7);
            label_registros.Margin = new System.Windows.Forms.Padding(1);
            label_registros.Name = "label_registros";
            label_registros.Size = new System.Drawing.Size(310, 21);
            label_registros.TabIndex = 196;
            label_registros.Tag = null;
            label_registros.Text = "-";
            label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            label_registros.TextDetached = true;
            // 
            // grid_lista
            // 
            grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            grid_lista.AllowEditing = false;
            grid_lista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid_lista.AutoGenerateColumns = false;
            grid_lista.BackColor = System.Drawing.Color.White;
            grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            grid_lista.ForeColor = System.Drawing.Color.Black;
            grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            grid_lista.Location = new System.Drawing.Point(5, 36);
            grid_lista.Name = "grid_lista";
            grid_lista.Rows.Count = 1;
            grid_lista.Rows.DefaultSize = 19;
            grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            grid_lista.Size = new System.Drawing.Size(513, 306);
            grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            grid_lista.TabIndex = 192;
            grid_lista.AfterRowColChange += grid_lista_AfterRowColChange;
            grid_lista.SetupEditor += grid_lista_SetupEditor;
            grid_lista.Click += GridLista_Click;
            grid_lista.KeyDown += GridLista_KeyDown;
            grid_lista.KeyPress += grid_lista_KeyPress;
            // 
            // txt_buscar
            // 
            txt_buscar.AcceptsEscape = false;
            txt_buscar.AutoSize = false;
            txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_buscar.DateTimeInput = false;
            txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            txt_buscar.Enabled = false;
            txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_buscar.Location = new System.Drawing.Point(6, 6);
            txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            txt_buscar.MaxLength = 20;
            txt_buscar.Name = "txt_buscar";
            txt_buscar.NumericInput = false;
            txt_buscar.Size = new System.Drawing.Size(225, 24);
            txt_buscar.TabIndex = 201;
            txt_buscar.Tag = null;
            txt_buscar.TextDetached = true;
            txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_buscar.WordWrap = false;
            // 
            // cmd_aceptar
            // 
            cmd_aceptar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmd_aceptar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cmd_aceptar.FlatAppearance.BorderSize = 0;
            cmd_aceptar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmd_aceptar.ImageIcon = tormerix.SamIcon.ok;
            cmd_aceptar.ImageIconSize = tormerix.SamIconSize.Icon32;
            cmd_aceptar.Location = new System.Drawing.Point(100, 347);
            cmd_aceptar.Margin = new System.Windows.Forms.Padding(2);
            cmd_aceptar.Name = "cmd_aceptar";
            cmd_aceptar.ShortCut = "Esc";
            cmd_aceptar.Size = new System.Drawing.Size(99, 34);
            cmd_aceptar.TabIndex = 202;
            cmd_aceptar.Text = "Aceptar";
            cmd_aceptar.UseVisualStyleBackColor = false;
            cmd_aceptar.Click += cmd_ok_Click;
            // 
            // cmd_cancelar
            // 
            cmd_cancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmd_cancelar.FlatAppearance.BorderSize = 0;
            cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmd_cancelar.ImageIcon = tormerix.SamIcon.block;
            cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon32;
            cmd_cancelar.Location = new System.Drawing.Point(305, 347);
            cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Size = new System.Drawing.Size(99, 34);
            cmd_cancelar.TabIndex = 203;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.UseVisualStyleBackColor = false;
            cmd_cancelar.Click += cmd_cancelar_Click;
            // 
            // inv_lista_lotesstock
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(521, 387);
            Controls.Add(cmd_aceptar);
            Controls.Add(cmd_cancelar);
            Controls.Add(txt_buscar);
            Controls.Add(loadcircle);
            Controls.Add(label_registros);
            Controls.Add(grid_lista);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "inv_lista_lotesstock";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Lista de lotes en stock";
            FormClosing += inv_lista_lotesstock_FormClosing;
            FormClosed += inv_lista_seriesstock_FormClosed;
            Load += inv_lista_seriesstock_Load;
            Shown += inv_lista_seriesstock_Shown;
            ((System.ComponentModel.ISupportInitialize)label_registros).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid_lista).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_buscar).EndInit();
            ResumeLayout(false);
        }

        #endregion
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        private tormerix.sam_button cmd_aceptar;
        private tormerix.sam_button cmd_cancelar;
    }
}
