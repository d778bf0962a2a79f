namespace sam3_api {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using C1.Win.C1List;
    using C1.Win.C1FlexGrid;
    using C1.Win.C1Input;
    
    
    public partial class fact_proc_asigncajaauth : System.Windows.Forms.Form {
        
        private System.ComponentModel.IContainer components;
        
        internal tormerix.sam_spinner loadcircle;
        
        internal C1Label C1Label13;
        
        internal System.Windows.Forms.Label Label3;
        
        internal System.Windows.Forms.Label Label1;
        
        internal C1Combo combo_sucursal;
        
        internal C1TextBox txt_buscar;
        
        internal C1FlexGrid grid_lista;
        
        internal tormerix.sam_button cmd_close;
        
        internal tormerix.sam_button cmd_listar;
        
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((this.components != null)) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_proc_asigncajaauth));
            this.loadcircle = new tormerix.sam_spinner();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.combo_sucursal = new C1.Win.C1List.C1Combo();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_listar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(6, 410);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(55, 46);
            this.loadcircle.TabIndex = 344;
            this.loadcircle.TabStop = false;
            // 
            // C1Label13
            // 
            this.C1Label13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(554, 3);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(302, 23);
            this.C1Label13.TabIndex = 352;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Ventas: Asignación cajas y aut. :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(282, 4);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(51, 20);
            this.Label3.TabIndex = 348;
            this.Label3.Text = "Buscar:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(5, 4);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(54, 20);
            this.Label1.TabIndex = 346;
            this.Label1.Text = "Sucursal:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_sucursal
            // 
            this.combo_sucursal.AllowColMove = false;
            this.combo_sucursal.AllowSort = false;
            this.combo_sucursal.AutoCompletion = true;
            this.combo_sucursal.AutoSize = false;
            this.combo_sucursal.Caption = "";
            this.combo_sucursal.CaptionHeight = 17;
            this.combo_sucursal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_sucursal.ColumnCaptionHeight = 17;
            this.combo_sucursal.ColumnFooterHeight = 17;
            this.combo_sucursal.ColumnHeaders = false;
            this.combo_sucursal.ContentHeight = 14;
            this.combo_sucursal.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_sucursal.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_sucursal.EditorBackColor = System.Drawing.Color.White;
            this.combo_sucursal.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_sucursal.ExtendRightColumn = true;
            this.combo_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_sucursal.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_sucursal.Images"))));
            this.combo_sucursal.KeepForeColor = true;
            this.combo_sucursal.LimitToList = true;
            this.combo_sucursal.Location = new System.Drawing.Point(62, 4);
            this.combo_sucursal.MatchEntryTimeout = ((long)(2000));
            this.combo_sucursal.MaxDropDownItems = ((short)(10));
            this.combo_sucursal.MaxLength = 32767;
            this.combo_sucursal.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_sucursal.Name = "combo_sucursal";
            this.combo_sucursal.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_sucursal.Size = new System.Drawing.Size(203, 20);
            this.combo_sucursal.SuperBack = true;
            this.combo_sucursal.TabIndex = 0;
            this.combo_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.combo_sucursal_KeyDown);
            this.combo_sucursal.PropBag = resources.GetString("combo_sucursal.PropBag");
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.White;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(338, 4);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(1);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(99, 20);
            this.txt_buscar.TabIndex = 1;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_buscar_KeyDown);
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.grid_lista.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
            this.grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grid_lista.Footers.Fixed = true;
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 32);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Size = new System.Drawing.Size(850, 379);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 3;
            this.grid_lista.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_BeforeSelChange);
            this.grid_lista.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_StartEdit);
            this.grid_lista.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_AfterEdit);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new System.EventHandler(this.Grid_Lista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_Lista_KeyDown);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_close.Image = null;
            this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_close.Location = new System.Drawing.Point(756, 416);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 342;
            this.cmd_close.TabStop = false;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_listar
            // 
            this.cmd_listar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_listar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_listar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_listar.Image = null;
            this.cmd_listar.ImageIcon = tormerix.SamIcon.gridmoves;
            this.cmd_listar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_listar.Location = new System.Drawing.Point(440, 3);
            this.cmd_listar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_listar.Name = "cmd_listar";
            this.cmd_listar.Size = new System.Drawing.Size(92, 22);
            this.cmd_listar.TabIndex = 2;
            this.cmd_listar.Text = "Ver/Listar";
            this.cmd_listar.Click += new System.EventHandler(this.cmd_listar_Click);
            // 
            // fact_proc_asigncajaauth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 454);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.combo_sucursal);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.cmd_listar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "fact_proc_asigncajaauth";
            this.ShowInTaskbar = false;
            this.Text = "Ventas: Asignación de cajas y autorizaciones";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_cons_retesxfacts_FormClosed);
            this.Load += new System.EventHandler(this.fact_cons_retesxfacts_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_cons_retesxfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
