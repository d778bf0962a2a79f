namespace sam3_api
{
    partial class ban_proc_conciliacion : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label1;
        internal tormerix.sam_button cmd_cerrar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_eliminar;
        internal tormerix.sam_button cmd_consultar;
        internal tormerix.sam_button cmd_conciliar;
        internal tormerix.sam_button cmd_imprimir;
        internal tormerix.sam_button cmd_actualizar;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ban_proc_conciliacion));
            this.loadcircle = new tormerix.sam_spinner();
            this.Label1 = new System.Windows.Forms.Label();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_conciliar = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_cerrar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_actualizar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            //
            // loadcircle
            //
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(648, 3);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(66, 59);
            this.loadcircle.TabIndex = 362;
            this.loadcircle.TabStop = false;
            //
            // Label1
            //
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(98, 3);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(487, 45);
            this.Label1.TabIndex = 364;
            this.Label1.Text = "Proceso de conciliación bancaria, seleccione una cuenta y utilice las opciones de CONCILIAR o ELIMINAR";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // grid_lista
            //
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 51);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(709, 284);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            //
            // cmd_conciliar
            //
            this.cmd_conciliar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_conciliar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_conciliar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_conciliar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_conciliar.Image = null;
            this.cmd_conciliar.ImageIcon = tormerix.SamIcon.check;
            this.cmd_conciliar.Location = new System.Drawing.Point(6, 344);
            this.cmd_conciliar.Name = "cmd_conciliar";
            this.cmd_conciliar.ShortCut = "F6";
            this.cmd_conciliar.Size = new System.Drawing.Size(92, 32);
            this.cmd_conciliar.TabIndex = 449;
            this.cmd_conciliar.TabStop = false;
            this.cmd_conciliar.Text = "Conciliar";
            this.cmd_conciliar.Click += new System.EventHandler(this.cmd_conciliar_Click);
            //
            // cmd_consultar
            //
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Location = new System.Drawing.Point(102, 344);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 448;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            //
            // cmd_eliminar
            //
            this.cmd_eliminar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_eliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_eliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_eliminar.Image = null;
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Location = new System.Drawing.Point(198, 344);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Size = new System.Drawing.Size(92, 32);
            this.cmd_eliminar.TabIndex = 447;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            //
            // cmd_cerrar
            //
            this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.Image = null;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Location = new System.Drawing.Point(618, 344);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 361;
            this.cmd_cerrar.TabStop = false;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            //
            // cmd_imprimir
            //
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.Image = null;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Location = new System.Drawing.Point(522, 344);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 450;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            //
            // cmd_actualizar
            //
            this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.Location = new System.Drawing.Point(610, 24);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(104, 22);
            this.cmd_actualizar.TabIndex = 451;
            this.cmd_actualizar.TabStop = false;
            this.cmd_actualizar.Text = "F7  Actualizar";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            //
            // ban_proc_conciliacion
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(717, 385);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.cmd_conciliar);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_eliminar);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.cmd_cerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ban_proc_conciliacion";
            this.Text = "Bancos: Conciliación bancaria";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_proc_preliminarcost_FormClosed);
            this.Load += new System.EventHandler(this.inv_proc_preliminarcost_Load);
            this.Shown += new System.EventHandler(this.inv_proc_preliminarcost_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_proc_preliminarcost_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
