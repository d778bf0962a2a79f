namespace sam3_api
{
    using System;
    using System.Windows.Forms;
    using C1.Win.C1FlexGrid;
    using C1.Win.C1List;

    public partial class ban_mant_flujodisenio : Form
    {
        private System.ComponentModel.IContainer components;

        internal C1FlexGrid grid_lista;

        internal C1.Win.C1Input.C1Label label_registros;

        internal tormerix.sam_spinner loadcircle;

        internal C1.Win.C1Input.C1TextBox txt_buscar;

        internal Label label3;

        private tormerix.sam_button cmd_auditoria;

        private tormerix.sam_button cmd_salir;

        private tormerix.sam_button cmd_eliminar;

        private tormerix.sam_button cmd_modificar;

        private tormerix.sam_button cmd_nuevo;

        internal Label label_sucursal;

        private tormerix.sam_button cmd_actualizar;

        internal C1Combo combo_tipomovs;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ban_mant_flujodisenio));
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label_sucursal = new System.Windows.Forms.Label();
            this.cmd_actualizar = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_auditoria = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            this.combo_tipomovs = new C1.Win.C1List.C1Combo();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipomovs)).BeginInit();
            this.SuspendLayout();
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(6, 32);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(887, 388);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_Lista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new System.EventHandler(this.Grid_Lista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_lista_KeyDown);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Grid_Lista_KeyPress);
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_registros.Location = new System.Drawing.Point(600, 3);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(253, 21);
            this.label_registros.TabIndex = 204;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.BackColor = System.Drawing.SystemColors.Control;
            this.loadcircle.Location = new System.Drawing.Point(834, -1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(62, 54);
            this.loadcircle.SpinStarPadding = 4;
            this.loadcircle.TabIndex = 366;
            this.loadcircle.Visible = true;
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.White;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_buscar.Location = new System.Drawing.Point(356, 5);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(126, 20);
            this.txt_buscar.TabIndex = 2;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.Location = new System.Drawing.Point(297, 5);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 20);
            this.label3.TabIndex = 387;
            this.label3.Text = "Buscar:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_sucursal
            // 
            this.label_sucursal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_sucursal.Location = new System.Drawing.Point(8, 5);
            this.label_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.label_sucursal.Name = "label_sucursal";
            this.label_sucursal.Size = new System.Drawing.Size(98, 20);
            this.label_sucursal.TabIndex = 425;
            this.label_sucursal.Text = "Tipo movimiento:";
            this.label_sucursal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.cmd_actualizar.FlatAppearance.BorderSize = 0;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Font = new System.Drawing.Font("Verdana", 7F);
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.Location = new System.Drawing.Point(486, 5);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(91, 21);
            this.cmd_actualizar.TabIndex = 3;
            this.cmd_actualizar.Text = "Ver/Listar";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_ver_Click);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_eliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_eliminar.FlatAppearance.BorderSize = 0;
            this.cmd_eliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_eliminar.Image = null;
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Location = new System.Drawing.Point(204, 427);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Size = new System.Drawing.Size(94, 32);
            this.cmd_eliminar.TabIndex = 392;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_modificar.FlatAppearance.BorderSize = 0;
            this.cmd_modificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_modificar.Image = null;
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Location = new System.Drawing.Point(106, 427);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Size = new System.Drawing.Size(94, 32);
            this.cmd_modificar.TabIndex = 391;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_nuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_nuevo.FlatAppearance.BorderSize = 0;
            this.cmd_nuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_nuevo.Image = null;
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Location = new System.Drawing.Point(8, 427);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Size = new System.Drawing.Size(94, 32);
            this.cmd_nuevo.TabIndex = 390;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_auditoria
            // 
            this.cmd_auditoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_auditoria.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_auditoria.FlatAppearance.BorderSize = 0;
            this.cmd_auditoria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_auditoria.Image = null;
            this.cmd_auditoria.ImageIcon = tormerix.SamIcon.clipboard;
            this.cmd_auditoria.Location = new System.Drawing.Point(718, 427);
            this.cmd_auditoria.Name = "cmd_auditoria";
            this.cmd_auditoria.ShortCut = "F10";
            this.cmd_auditoria.Size = new System.Drawing.Size(88, 32);
            this.cmd_auditoria.TabIndex = 389;
            this.cmd_auditoria.TabStop = false;
            this.cmd_auditoria.Text = "Auditoría";
            this.cmd_auditoria.Visible = false;
            this.cmd_auditoria.Click += new System.EventHandler(this.cmd_auditoria_Click);
            // 
            // cmd_salir
            // 
            this.cmd_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_salir.FlatAppearance.BorderSize = 0;
            this.cmd_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_salir.Image = null;
            this.cmd_salir.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_salir.Location = new System.Drawing.Point(810, 427);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Size = new System.Drawing.Size(81, 32);
            this.cmd_salir.TabIndex = 388;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Cerrar";
            this.cmd_salir.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // combo_tipomovs
            // 
            this.combo_tipomovs.AllowSort = false;
            this.combo_tipomovs.AutoCompletion = true;
            this.combo_tipomovs.AutoDropDown = true;
            this.combo_tipomovs.AutoSize = false;
            this.combo_tipomovs.Caption = "";
            this.combo_tipomovs.CaptionHeight = 0;
            this.combo_tipomovs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipomovs.ColumnCaptionHeight = 17;
            this.combo_tipomovs.ColumnFooterHeight = 17;
            this.combo_tipomovs.ColumnHeaders = false;
            this.combo_tipomovs.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipomovs.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipomovs.ExtendRightColumn = true;
            this.combo_tipomovs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.combo_tipomovs.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipomovs.Images"))));
            this.combo_tipomovs.LimitToList = true;
            this.combo_tipomovs.Location = new System.Drawing.Point(110, 4);
            this.combo_tipomovs.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipomovs.MatchEntryTimeout = ((long)(2000));
            this.combo_tipomovs.MaxDropDownItems = ((short)(10));
            this.combo_tipomovs.MaxLength = 32767;
            this.combo_tipomovs.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipomovs.Name = "combo_tipomovs";
            this.combo_tipomovs.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipomovs.Size = new System.Drawing.Size(172, 22);
            this.combo_tipomovs.TabIndex = 1;
            this.combo_tipomovs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipomovs.PropBag = resources.GetString("combo_tipomovs.PropBag");
            // 
            // ban_mant_flujodisenio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 466);
            this.Controls.Add(this.combo_tipomovs);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.label_sucursal);
            this.Controls.Add(this.cmd_eliminar);
            this.Controls.Add(this.cmd_modificar);
            this.Controls.Add(this.cmd_nuevo);
            this.Controls.Add(this.cmd_auditoria);
            this.Controls.Add(this.cmd_salir);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.label_registros);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ban_mant_flujodisenio";
            this.ShowInTaskbar = false;
            this.Text = "Diseño de flujo de efectivo";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_mant_articulos_FormClosed);
            this.Load += new System.EventHandler(this.inv_mant_articulos_Load);
            this.Shown += new System.EventHandler(this.inv_mant_articulos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_mant_articulos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipomovs)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
