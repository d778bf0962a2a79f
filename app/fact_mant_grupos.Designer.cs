using System;
using System.Windows.Forms;
using tormerix;

namespace sam3_api
    {
    partial class fact_mant_grupos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_mant_grupos));
            this.panel_lista = new System.Windows.Forms.Panel();
            this.loadcircle = new tormerix.sam_spinner();
            this.Grid_Lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel_datos = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.combo_tipo = new C1.Win.C1List.C1Combo();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.txt_id = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.panel_comandos = new System.Windows.Forms.Panel();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Lista)).BeginInit();
            this.panel_datos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
            this.panel_comandos.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.loadcircle);
            this.panel_lista.Controls.Add(this.Grid_Lista);
            this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lista.Location = new System.Drawing.Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new System.Drawing.Size(399, 335);
            this.panel_lista.TabIndex = 16;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(341, 0);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(58, 57);
            this.loadcircle.TabIndex = 192;
            this.loadcircle.TabStop = false;
            // 
            // Grid_Lista
            // 
            this.Grid_Lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.Grid_Lista.AllowEditing = false;
            this.Grid_Lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.Grid_Lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid_Lista.AutoGenerateColumns = false;
            this.Grid_Lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.Grid_Lista.BackColor = System.Drawing.Color.White;
            this.Grid_Lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Grid_Lista.ColumnInfo = resources.GetString("Grid_Lista.ColumnInfo");
            this.Grid_Lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.Grid_Lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grid_Lista.ForeColor = System.Drawing.Color.Black;
            this.Grid_Lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.Grid_Lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.Grid_Lista.Location = new System.Drawing.Point(4, 4);
            this.Grid_Lista.Name = "Grid_Lista";
            this.Grid_Lista.Rows.Count = 1;
            this.Grid_Lista.Rows.DefaultSize = 19;
            this.Grid_Lista.Rows.MaxSize = 19;
            this.Grid_Lista.Rows.MinSize = 19;
            this.Grid_Lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.Grid_Lista.Size = new System.Drawing.Size(392, 326);
            this.Grid_Lista.StyleInfo = resources.GetString("Grid_Lista.StyleInfo");
            this.Grid_Lista.TabIndex = 0;
            // 
            // panel_datos
            // 
            this.panel_datos.Controls.Add(this.label1);
            this.panel_datos.Controls.Add(this.combo_tipo);
            this.panel_datos.Controls.Add(this.Label8);
            this.panel_datos.Controls.Add(this.Label7);
            this.panel_datos.Controls.Add(this.txt_id);
            this.panel_datos.Controls.Add(this.cmd_cancelar);
            this.panel_datos.Controls.Add(this.cmd_grabar);
            this.panel_datos.Controls.Add(this.txt_descripcion);
            this.panel_datos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_datos.Location = new System.Drawing.Point(0, 335);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new System.Drawing.Size(399, 158);
            this.panel_datos.TabIndex = 17;
            this.panel_datos.Visible = false;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(10, 61);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 20);
            this.label1.TabIndex = 359;
            this.label1.Text = "Tipo:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_tipo
            // 
            this.combo_tipo.AllowColMove = false;
            this.combo_tipo.AllowSort = false;
            this.combo_tipo.AutoCompletion = true;
            this.combo_tipo.AutoSize = false;
            this.combo_tipo.Caption = "";
            this.combo_tipo.CaptionHeight = 17;
            this.combo_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipo.ColumnCaptionHeight = 17;
            this.combo_tipo.ColumnFooterHeight = 17;
            this.combo_tipo.ColumnHeaders = false;
            this.combo_tipo.ContentHeight = 14;
            this.combo_tipo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipo.EditorBackColor = System.Drawing.Color.White;
            this.combo_tipo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_tipo.ExtendRightColumn = true;
            this.combo_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipo.Images"))));
            this.combo_tipo.KeepForeColor = true;
            this.combo_tipo.LimitToList = true;
            this.combo_tipo.Location = new System.Drawing.Point(90, 61);
            this.combo_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipo.MatchEntryTimeout = ((long)(2000));
            this.combo_tipo.MaxDropDownItems = ((short)(10));
            this.combo_tipo.MaxLength = 32767;
            this.combo_tipo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipo.Name = "combo_tipo";
            this.combo_tipo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipo.Size = new System.Drawing.Size(174, 20);
            this.combo_tipo.SuperBack = true;
            this.combo_tipo.TabIndex = 3;
            this.combo_tipo.TextChanged += new System.EventHandler(this.combo_tipo_TextChanged);
            this.combo_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.combo_tipo_KeyDown);
            this.combo_tipo.PropBag = resources.GetString("combo_tipo.PropBag");
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(10, 13);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(73, 20);
            this.Label8.TabIndex = 357;
            this.Label8.Text = "ID:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(10, 37);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(73, 20);
            this.Label7.TabIndex = 356;
            this.Label7.Text = "Descripción:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_id
            // 
            this.txt_id.AcceptsEscape = false;
            this.txt_id.AutoSize = false;
            this.txt_id.BackColor = System.Drawing.Color.White;
            this.txt_id.CustomFormat = "00;00; ";
            this.txt_id.DisplayFormat.CustomFormat = "00;00;";
            this.txt_id.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_id.EditFormat.CustomFormat = "00;00; ";
            this.txt_id.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_id.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_id.Location = new System.Drawing.Point(90, 14);
            this.txt_id.Margin = new System.Windows.Forms.Padding(2);
            this.txt_id.MaxLength = 3;
            this.txt_id.Name = "txt_id";
            this.txt_id.NullText = "0";
            this.txt_id.ReadOnly = true;
            this.txt_id.Size = new System.Drawing.Size(20, 20);
            this.txt_id.TabIndex = 1;
            this.txt_id.TabStop = false;
            this.txt_id.Tag = null;
            this.txt_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_id.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_id.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_id.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_id_KeyDown);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(252, 111);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 34);
            this.cmd_cancelar.TabIndex = 5;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(67, 111);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(94, 34);
            this.cmd_grabar.TabIndex = 4;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = System.Drawing.Color.White;
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new System.Drawing.Point(90, 37);
            this.txt_descripcion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descripcion.MaxLength = 30;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.Size = new System.Drawing.Size(300, 20);
            this.txt_descripcion.TabIndex = 2;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion.WordWrap = false;
            this.txt_descripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_descripcion_KeyDown);
            // 
            // panel_comandos
            // 
            this.panel_comandos.Controls.Add(this.cmd_nuevo);
            this.panel_comandos.Controls.Add(this.cmd_eliminar);
            this.panel_comandos.Controls.Add(this.cmd_close);
            this.panel_comandos.Controls.Add(this.cmd_modificar);
            this.panel_comandos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_comandos.Location = new System.Drawing.Point(0, 677);
            this.panel_comandos.Name = "panel_comandos";
            this.panel_comandos.Size = new System.Drawing.Size(399, 44);
            this.panel_comandos.TabIndex = 19;
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Location = new System.Drawing.Point(3, 6);
            this.cmd_nuevo.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.Size = new System.Drawing.Size(94, 34);
            this.cmd_nuevo.TabIndex = 1;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Location = new System.Drawing.Point(197, 6);
            this.cmd_eliminar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.Size = new System.Drawing.Size(94, 34);
            this.cmd_eliminar.TabIndex = 3;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(300, 6);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(94, 34);
            this.cmd_close.TabIndex = 6;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Location = new System.Drawing.Point(100, 6);
            this.cmd_modificar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.Size = new System.Drawing.Size(94, 34);
            this.cmd_modificar.TabIndex = 2;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // fact_mant_grupos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 721);
            this.Controls.Add(this.panel_comandos);
            this.Controls.Add(this.panel_datos);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "fact_mant_grupos";
            this.Text = "Grupos de venta";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mant_grupos_FormClosed);
            this.Load += new System.EventHandler(this.mant_grupos_Load);
            this.Shown += new System.EventHandler(this.mant_grupos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mant_grupos_KeyDown);
            this.panel_lista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Lista)).EndInit();
            this.panel_datos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
            this.panel_comandos.ResumeLayout(false);
            this.ResumeLayout(false);
            }

        internal System.Windows.Forms.Panel panel_lista;
        internal C1.Win.C1FlexGrid.C1FlexGrid Grid_Lista;
        internal System.Windows.Forms.Panel panel_datos;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1Input.C1NumericEdit txt_id;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
        internal System.Windows.Forms.Panel panel_comandos;
        internal tormerix.sam_button cmd_nuevo;
        internal tormerix.sam_button cmd_eliminar;
        internal tormerix.sam_button cmd_close;
        internal tormerix.sam_button cmd_modificar;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1List.C1Combo combo_tipo;
    }
}
