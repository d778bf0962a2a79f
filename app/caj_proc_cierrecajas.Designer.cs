namespace sam3_api
{
    partial class caj_proc_cierrecajas
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(caj_proc_cierrecajas));
            this.loadcircle = new tormerix.sam_spinner();
            this.Label1 = new System.Windows.Forms.Label();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_cerrarper = new tormerix.sam_button();
            this.cmd_reabrir = new tormerix.sam_button();
            this.cmd_cerrar = new tormerix.sam_button();
            this.cmd_actualizar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(532, 1);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(66, 59);
            this.loadcircle.TabIndex = 362;
            this.loadcircle.TabStop = false;
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(133, 6);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(316, 45);
            this.Label1.TabIndex = 364;
            this.Label1.Text = "Este proceso realizará un cierre/re-apertura mensual de las cajas";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 90);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(588, 245);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            // 
            // cmd_cerrarper
            // 
            this.cmd_cerrarper.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrarper.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmd_cerrarper.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrarper.Enabled = false;
            this.cmd_cerrarper.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrarper.Image = null;
            this.cmd_cerrarper.ImageAlign = tormerix.SamAlignment.Right;
            this.cmd_cerrarper.ImageIcon = tormerix.SamIcon.locks;
            this.cmd_cerrarper.LabelAlign = tormerix.SamAlignment.Right;
            this.cmd_cerrarper.Location = new System.Drawing.Point(441, 59);
            this.cmd_cerrarper.Name = "cmd_cerrarper";
            this.cmd_cerrarper.Size = new System.Drawing.Size(152, 24);
            this.cmd_cerrarper.TabIndex = 446;
            this.cmd_cerrarper.TabStop = false;
            this.cmd_cerrarper.Text = "[F9] Cerrar periodo";
            this.cmd_cerrarper.Click += new System.EventHandler(this.cmd_cerrarper_Click);
            // 
            // cmd_reabrir
            // 
            this.cmd_reabrir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_reabrir.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmd_reabrir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_reabrir.Enabled = false;
            this.cmd_reabrir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_reabrir.Image = null;
            this.cmd_reabrir.ImageIcon = tormerix.SamIcon.unlock;
            this.cmd_reabrir.LabelAlign = tormerix.SamAlignment.Left;
            this.cmd_reabrir.Location = new System.Drawing.Point(6, 59);
            this.cmd_reabrir.Name = "cmd_reabrir";
            this.cmd_reabrir.Size = new System.Drawing.Size(152, 24);
            this.cmd_reabrir.TabIndex = 445;
            this.cmd_reabrir.TabStop = false;
            this.cmd_reabrir.Text = "[F8] Re-abrir periodo";
            this.cmd_reabrir.Click += new System.EventHandler(this.cmd_reabrir_Click);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.Image = null;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Location = new System.Drawing.Point(239, 342);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 361;
            this.cmd_cerrar.TabStop = false;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.cmd_actualizar.FlatAppearance.BorderSize = 0;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.Location = new System.Drawing.Point(238, 59);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(121, 24);
            this.cmd_actualizar.TabIndex = 447;
            this.cmd_actualizar.Text = "[F11] Actualizar";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // caj_proc_cierrecajas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 385);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.cmd_cerrarper);
            this.Controls.Add(this.cmd_reabrir);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.cmd_cerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "caj_proc_cierrecajas";
            this.Text = "Cajas: Cierre mensual de módulo";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_proc_preliminarcost_FormClosed);
            this.Load += new System.EventHandler(this.inv_proc_preliminarcost_Load);
            this.Shown += new System.EventHandler(this.inv_proc_preliminarcost_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_proc_preliminarcost_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }

        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label1;
        internal tormerix.sam_button cmd_cerrar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_reabrir;
        internal tormerix.sam_button cmd_cerrarper;
        private tormerix.sam_button cmd_actualizar;
    }
}
