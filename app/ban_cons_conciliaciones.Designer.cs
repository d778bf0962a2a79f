namespace sam3_api
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class ban_cons_conciliaciones
    {
        private IContainer components;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label2;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1Input.C1Label C1Label2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1Input.C1TextBox txt_banco_desc;
        internal tormerix.sam_button cmd_actualizar;
        internal tormerix.sam_button cmd_consultar;
        internal tormerix.sam_button cmd_imprimir;
        internal tormerix.sam_button cmd_auditoria;
        internal tormerix.sam_button cmd_close;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal C1.Win.C1Input.C1TextBox txt_banco;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ban_cons_conciliaciones));
            this.loadcircle = new tormerix.sam_spinner();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.C1Label2 = new C1.Win.C1Input.C1Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.txt_banco_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_banco = new C1.Win.C1Input.C1TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmd_auditoria = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_actualizar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_banco_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_banco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(885, -1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(51, 49);
            this.loadcircle.TabIndex = 371;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(550, 2);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(338, 23);
            this.C1Label13.TabIndex = 370;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Bancos: Consulta de conciliaciones :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(6, 5);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(65, 20);
            this.Label4.TabIndex = 368;
            this.Label4.Text = "Banco:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(6, 29);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(65, 20);
            this.Label2.TabIndex = 367;
            this.Label2.Text = "Fecha:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(600, 29);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(281, 20);
            this.label_registros.TabIndex = 365;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // grid_lista 
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grid_lista.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 57);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.Rows.MinSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(926, 404);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.grid_lista_AfterSort);
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_lista_KeyDown);
            // 
            // C1Label2
            // 
            this.C1Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.C1Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label2.Location = new System.Drawing.Point(173, 31);
            this.C1Label2.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label2.Name = "C1Label2";
            this.C1Label2.Size = new System.Drawing.Size(25, 17);
            this.C1Label2.TabIndex = 364;
            this.C1Label2.Tag = null;
            this.C1Label2.Text = "Al";
            this.C1Label2.TextDetached = true;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(198, 29);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 3;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(76, 30);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 2;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_banco_desc
            // 
            this.txt_banco_desc.AcceptsEscape = false;
            this.txt_banco_desc.AutoSize = false;
            this.txt_banco_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_banco_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_banco_desc.DateTimeInput = false;
            this.txt_banco_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_banco_desc.Enabled = false;
            this.txt_banco_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_banco_desc.Location = new System.Drawing.Point(208, 5);
            this.txt_banco_desc.Margin = new System.Windows.Forms.Padding(1);
            this.txt_banco_desc.MaxLength = 240;
            this.txt_banco_desc.Name = "txt_banco_desc";
            this.txt_banco_desc.NumericInput = false;
            this.txt_banco_desc.ReadOnly = true;
            this.txt_banco_desc.Size = new System.Drawing.Size(289, 20);
            this.txt_banco_desc.TabIndex = 352;
            this.txt_banco_desc.TabStop = false;
            this.txt_banco_desc.Tag = null;
            this.txt_banco_desc.TextDetached = true;
            this.txt_banco_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_banco_desc.WordWrap = false;
            // 
            // txt_banco
            // 
            this.txt_banco.AcceptsEscape = false;
            this.txt_banco.AutoSize = false;
            this.txt_banco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_banco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_banco.DateTimeInput = false;
            this.txt_banco.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_banco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_banco.Location = new System.Drawing.Point(76, 5);
            this.txt_banco.Margin = new System.Windows.Forms.Padding(2);
            this.txt_banco.MaxLength = 17;
            this.txt_banco.Name = "txt_banco";
            this.txt_banco.NumericInput = false;
            this.txt_banco.Size = new System.Drawing.Size(128, 20);
            this.txt_banco.TabIndex = 1;
            this.txt_banco.Tag = null;
            this.txt_banco.TextDetached = true;
            this.txt_banco.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_banco.WordWrap = false;
            this.txt_banco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_banco_KeyDown);
            this.txt_banco.Validated += new System.EventHandler(this.txt_banco_Validated);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::sam3_resources.Properties.Resources.bank48;
            this.pictureBox1.Location = new System.Drawing.Point(886, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 380;
            this.pictureBox1.TabStop = false;
            // 
            // cmd_auditoria
            // 
            this.cmd_auditoria.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_auditoria.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.cmd_auditoria.ImageIcon = tormerix.SamIcon.clipboard;
            this.cmd_auditoria.Text = "Auditoría";
            this.cmd_auditoria.ShortCut = "F10";
            this.cmd_auditoria.Location = new System.Drawing.Point(742, 467);
            this.cmd_auditoria.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_auditoria.Name = "cmd_auditoria";
            this.cmd_auditoria.Size = new System.Drawing.Size(92, 32);
            this.cmd_auditoria.TabIndex = 379;
            this.cmd_auditoria.TabStop = false;
            this.cmd_auditoria.Visible = false;
            this.cmd_auditoria.Click += new System.EventHandler(this.cmd_auditoria_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_close.Text = "Salir";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(837, 467);
            this.cmd_close.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 378;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Location = new System.Drawing.Point(4, 467);
            this.cmd_consultar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 377;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Location = new System.Drawing.Point(100, 467);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 373;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_actualizar.Text = "Ver/Listar";
            this.cmd_actualizar.ShortCut = "";
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.Location = new System.Drawing.Point(304, 28);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(90, 22);
            this.cmd_actualizar.TabIndex = 4;
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // ban_cons_conciliaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 504);
            this.Controls.Add(this.txt_banco);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cmd_auditoria);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.C1Label2);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.txt_banco_desc);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ban_cons_conciliaciones";
            this.ShowInTaskbar = false;
            this.Text = "Bancos: Consulta de conciliaciones";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_trans_cobros_FormClosed);
            this.Load += new System.EventHandler(this.cxc_trans_cobros_Load);
            this.Shown += new System.EventHandler(this.cxc_trans_cobros_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_trans_cobros_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_banco_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_banco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
