namespace sam3_api
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using C1.Win.C1Input;
    using C1.Win.C1FlexGrid;
    using C1.Win.C1List;
    using System.Runtime.CompilerServices;
    public partial class cxc_mant_benefrecaudac : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal tormerix.sam_spinner loadcircle;
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_mant_benefrecaudac));
            this.loadcircle = new tormerix.sam_spinner();
            this.panel_comandos = new System.Windows.Forms.Panel();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.panel_datos = new System.Windows.Forms.Panel();
            this.txt_nombre = new C1.Win.C1Input.C1TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_cuenta_desc = new C1.Win.C1Input.C1TextBox();
            this.Label17 = new System.Windows.Forms.Label();
            this.txt_cuenta = new C1.Win.C1Input.C1TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.txt_id = new C1.Win.C1Input.C1NumericEdit();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.panel_lista = new System.Windows.Forms.Panel();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel_comandos.SuspendLayout();
            this.panel_datos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txt_nombre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cuenta_desc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cuenta).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_id).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_descripcion).BeginInit();
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txt_buscar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.grid_lista).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.loadcircle.Location = new System.Drawing.Point(600, 623);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(47, 42);
            this.loadcircle.TabIndex = 194;
            this.loadcircle.TabStop = false;
            // 
            // panel_comandos
            // 
            this.panel_comandos.Controls.Add(this.cmd_nuevo);
            this.panel_comandos.Controls.Add(this.cmd_eliminar);
            this.panel_comandos.Controls.Add(this.cmd_close);
            this.panel_comandos.Controls.Add(this.cmd_modificar);
            this.panel_comandos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_comandos.Location = new System.Drawing.Point(0, 671);
            this.panel_comandos.Name = "panel_comandos";
            this.panel_comandos.Size = new System.Drawing.Size(652, 44);
            this.panel_comandos.TabIndex = 193;
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Location = new System.Drawing.Point(3, 5);
            this.cmd_nuevo.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.Size = new System.Drawing.Size(94, 34);
            this.cmd_nuevo.TabIndex = 7;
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
            this.cmd_eliminar.Location = new System.Drawing.Point(199, 5);
            this.cmd_eliminar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.Size = new System.Drawing.Size(94, 34);
            this.cmd_eliminar.TabIndex = 9;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(553, 5);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(94, 34);
            this.cmd_close.TabIndex = 10;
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
            this.cmd_modificar.Location = new System.Drawing.Point(101, 5);
            this.cmd_modificar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.Size = new System.Drawing.Size(94, 34);
            this.cmd_modificar.TabIndex = 8;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // panel_datos
            // 
            this.panel_datos.Controls.Add(this.txt_nombre);
            this.panel_datos.Controls.Add(this.Label1);
            this.panel_datos.Controls.Add(this.txt_cuenta_desc);
            this.panel_datos.Controls.Add(this.Label17);
            this.panel_datos.Controls.Add(this.txt_cuenta);
            this.panel_datos.Controls.Add(this.Label8);
            this.panel_datos.Controls.Add(this.Label7);
            this.panel_datos.Controls.Add(this.txt_id);
            this.panel_datos.Controls.Add(this.txt_descripcion);
            this.panel_datos.Controls.Add(this.cmd_cancelar);
            this.panel_datos.Controls.Add(this.cmd_grabar);
            this.panel_datos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_datos.Location = new System.Drawing.Point(0, 335);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new System.Drawing.Size(652, 245);
            this.panel_datos.TabIndex = 192;
            this.panel_datos.Visible = false;
            // 
            // txt_nombre
            // 
            this.txt_nombre.AcceptsEscape = false;
            this.txt_nombre.AutoSize = false;
            this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_nombre.DateTimeInput = false;
            this.txt_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_nombre.Enabled = false;
            this.txt_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_nombre.Location = new System.Drawing.Point(120, 36);
            this.txt_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_nombre.MaxLength = 120;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.NumericInput = false;
            this.txt_nombre.Size = new System.Drawing.Size(518, 20);
            this.txt_nombre.TabIndex = 2;
            this.txt_nombre.Tag = null;
            this.txt_nombre.TextDetached = true;
            this.txt_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_nombre.WordWrap = false;
            this.txt_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(11, 36);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(105, 20);
            this.Label1.TabIndex = 396;
            this.Label1.Text = "Nombre cliente:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cuenta_desc
            // 
            this.txt_cuenta_desc.AcceptsEscape = false;
            this.txt_cuenta_desc.AutoSize = false;
            this.txt_cuenta_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cuenta_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta_desc.DateTimeInput = false;
            this.txt_cuenta_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cuenta_desc.Enabled = false;
            this.txt_cuenta_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta_desc.Location = new System.Drawing.Point(280, 85);
            this.txt_cuenta_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cuenta_desc.MaxLength = 120;
            this.txt_cuenta_desc.Name = "txt_cuenta_desc";
            this.txt_cuenta_desc.NumericInput = false;
            this.txt_cuenta_desc.Size = new System.Drawing.Size(358, 20);
            this.txt_cuenta_desc.TabIndex = 5;
            this.txt_cuenta_desc.Tag = null;
            this.txt_cuenta_desc.TextDetached = true;
            this.txt_cuenta_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cuenta_desc.WordWrap = false;
            // 
            // Label17
            // 
            this.Label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label17.Location = new System.Drawing.Point(11, 85);
            this.Label17.Margin = new System.Windows.Forms.Padding(2);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(105, 20);
            this.Label17.TabIndex = 395;
            this.Label17.Text = "Cuenta:";
            this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cuenta
            // 
            this.txt_cuenta.AcceptsEscape = false;
            this.txt_cuenta.AutoSize = false;
            this.txt_cuenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta.Location = new System.Drawing.Point(120, 85);
            this.txt_cuenta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cuenta.MaxLength = 17;
            this.txt_cuenta.Name = "txt_cuenta";
            this.txt_cuenta.NumericInput = false;
            this.txt_cuenta.Size = new System.Drawing.Size(156, 20);
            this.txt_cuenta.TabIndex = 4;
            this.txt_cuenta.Tag = null;
            this.txt_cuenta.TextDetached = true;
            this.txt_cuenta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cuenta.WordWrap = false;
            this.txt_cuenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta_KeyDown);
            this.txt_cuenta.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cuenta_Validating);
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(11, 12);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(104, 20);
            this.Label8.TabIndex = 394;
            this.Label8.Text = "ID:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(11, 60);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(104, 20);
            this.Label7.TabIndex = 393;
            this.Label7.Text = "Descripción:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_id
            // 
            this.txt_id.AcceptsEscape = false;
            this.txt_id.AutoSize = false;
            this.txt_id.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_id.CustomFormat = "00;00; ";
            this.txt_id.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_id.DisplayFormat.CustomFormat = "0";
            this.txt_id.DisplayFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_id.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_id.EditFormat.CustomFormat = "#######";
            this.txt_id.EditFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_id.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_id.Enabled = false;
            this.txt_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_id.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_id.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_id.Location = new System.Drawing.Point(120, 13);
            this.txt_id.Margin = new System.Windows.Forms.Padding(2);
            this.txt_id.MaxLength = 7;
            this.txt_id.Name = "txt_id";
            this.txt_id.NullText = "0";
            this.txt_id.Size = new System.Drawing.Size(64, 20);
            this.txt_id.TabIndex = 1;
            this.txt_id.Tag = null;
            this.txt_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_id.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_id.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_id.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_id_KeyDown);
            this.txt_id.Validating += new System.ComponentModel.CancelEventHandler(this.txt_id_Validating);
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = System.Drawing.Color.White;
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new System.Drawing.Point(120, 60);
            this.txt_descripcion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descripcion.MaxLength = 30;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.Size = new System.Drawing.Size(227, 20);
            this.txt_descripcion.TabIndex = 3;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_descripcion.WordWrap = false;
            this.txt_descripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(365, 124);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 34);
            this.cmd_cancelar.TabIndex = 7;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(180, 124);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(94, 34);
            this.cmd_grabar.TabIndex = 6;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.txt_buscar);
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lista.Location = new System.Drawing.Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new System.Drawing.Size(652, 335);
            this.panel_lista.TabIndex = 191;
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(4, 4);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(326, 24);
            this.txt_buscar.TabIndex = 4;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_buscar.WordWrap = false;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(3, 32);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(641, 299);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.Click += new System.EventHandler(this.GridLista_Click);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
            // 
            // cxc_mant_benefrecaudac
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 715);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.panel_comandos);
            this.Controls.Add(this.panel_datos);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cxc_mant_benefrecaudac";
            this.ShowInTaskbar = false;
            this.Text = "Beneficiarios de recaudación";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_mant_transportistas_FormClosed);
            this.Load += new System.EventHandler(this.inv_mant_transportistas_Load);
            this.Shown += new System.EventHandler(this.inv_mant_transportistas_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_mant_transportistas_KeyDown);
            this.panel_comandos.ResumeLayout(false);
            this.panel_datos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.txt_nombre).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cuenta_desc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_cuenta).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_id).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_descripcion).EndInit();
            this.panel_lista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.txt_buscar).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grid_lista).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.Panel panel_comandos;
        internal System.Windows.Forms.Panel panel_datos;
        internal System.Windows.Forms.Panel panel_lista;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_nuevo;
        internal tormerix.sam_button cmd_eliminar;
        internal tormerix.sam_button cmd_close;
        internal tormerix.sam_button cmd_modificar;
        internal C1.Win.C1Input.C1TextBox txt_nombre;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1TextBox txt_cuenta_desc;
        internal System.Windows.Forms.Label Label17;
        internal C1.Win.C1Input.C1TextBox txt_cuenta;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1Input.C1NumericEdit txt_id;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
    }
}
