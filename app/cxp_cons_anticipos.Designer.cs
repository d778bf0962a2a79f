namespace sam3_api
{
  partial class cxp_cons_anticipos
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxp_cons_anticipos));
      this.loadcircle = new tormerix.sam_spinner();
      this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
      this.C1Label13 = new C1.Win.C1Input.C1Label();
      this.cmd_cancelar = new tormerix.sam_button();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // loadcircle
      // 
      this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.loadcircle.Location = new System.Drawing.Point(566, 12);
      this.loadcircle.Name = "loadcircle";
      this.loadcircle.Size = new System.Drawing.Size(60, 55);
      this.loadcircle.TabIndex = 198;
      this.loadcircle.TabStop = false;
      // 
      // grid_lista
      // 
      this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
      this.grid_lista.AllowEditing = false;
      this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.grid_lista.AutoGenerateColumns = false;
      this.grid_lista.BackColor = System.Drawing.Color.White;
      this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
      this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
      this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.grid_lista.ForeColor = System.Drawing.Color.Black;
      this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
      this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
      this.grid_lista.Location = new System.Drawing.Point(4, 59);
      this.grid_lista.Name = "grid_lista";
      this.grid_lista.Rows.Count = 1;
      this.grid_lista.Rows.DefaultSize = 20;
      this.grid_lista.Rows.MaxSize = 20;
      this.grid_lista.Rows.MinSize = 20;
      this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.grid_lista.Size = new System.Drawing.Size(739, 233);
      this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
      this.grid_lista.TabIndex = 0;
      // 
      // C1Label13
      // 
      this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.C1Label13.Location = new System.Drawing.Point(4, 3);
      this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
      this.C1Label13.Name = "C1Label13";
      this.C1Label13.Size = new System.Drawing.Size(641, 50);
      this.C1Label13.TabIndex = 405;
      this.C1Label13.Tag = null;
      this.C1Label13.Text = "Proveedor tiene anticipos pendientes, recuerde utilizarlos en Abonos/Cruces";
      this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.C1Label13.TextDetached = true;
      // 
      // cmd_cancelar
      // 
      this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.cmd_cancelar.Image = null;
      this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
      this.cmd_cancelar.Location = new System.Drawing.Point(322, 301);
      this.cmd_cancelar.Name = "cmd_cancelar";
      this.cmd_cancelar.ShortCut = "ESC";
      this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
      this.cmd_cancelar.TabIndex = 323;
      this.cmd_cancelar.TabStop = false;
      this.cmd_cancelar.Text = "Cancelar";
      this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location = new System.Drawing.Point(691, 3);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(55, 48);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox1.TabIndex = 406;
      this.pictureBox1.TabStop = false;
      // 
      // cxp_cons_anticipos
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cmd_cancelar;
      this.ClientSize = new System.Drawing.Size(748, 342);
      this.Controls.Add(this.loadcircle);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.C1Label13);
      this.Controls.Add(this.cmd_cancelar);
      this.Controls.Add(this.grid_lista);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "cxp_cons_anticipos";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Anticipos pendientes";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_lista_deudas_FormClosed);
      this.Load += new System.EventHandler(this.cxc_lista_deudas_Load);
      this.Shown += new System.EventHandler(this.cxc_lista_deudas_Shown);
      ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);
    }

    internal tormerix.sam_spinner loadcircle;
    internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
    private tormerix.sam_button cmd_cancelar;
    internal C1.Win.C1Input.C1Label C1Label13;
    private System.Windows.Forms.PictureBox pictureBox1;
  }
}
