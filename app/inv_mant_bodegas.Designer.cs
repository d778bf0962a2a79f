using System;
using System.Collections.Generic;
using System.Text;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using System.Data;
namespace sam3_api
{
    partial class inv_mant_bodegas : System.Windows.Forms.Form
    {
        private e_estado m_estado;
        private List<SamServer.mod_mant_sucursales_mini> m_sucursales;
        private System.ComponentModel.IContainer components = null;
        private sam3_apiclass clscom = new sam3_apiclass();

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_mant_bodegas));
            this.panel_lista = new System.Windows.Forms.Panel();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_cerrar = new tormerix.sam_button();
            this.cmd_auditoria = new tormerix.sam_button();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel_datos = new System.Windows.Forms.Panel();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_abreviacion = new C1.Win.C1Input.C1TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_cuenta = new C1.Win.C1Input.C1TextBox();
            this.combo_tipobodega = new C1.Win.C1List.C1Combo();
            this.txt_id = new C1.Win.C1Input.C1NumericEdit();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.loadcircle = new tormerix.sam_spinner();
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.panel_datos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_abreviacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipobodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.cmd_eliminar);
            this.panel_lista.Controls.Add(this.cmd_modificar);
            this.panel_lista.Controls.Add(this.cmd_nuevo);
            this.panel_lista.Controls.Add(this.cmd_cerrar);
            this.panel_lista.Controls.Add(this.cmd_auditoria);
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lista.Location = new System.Drawing.Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new System.Drawing.Size(565, 372);
            this.panel_lista.TabIndex = 16;
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_eliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_eliminar.FlatAppearance.BorderSize = 0;
            this.cmd_eliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_eliminar.Image = null;
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Location = new System.Drawing.Point(204, 333);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Size = new System.Drawing.Size(94, 32);
            this.cmd_eliminar.TabIndex = 385;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.Click += new System.EventHandler(cmd_eliminar_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_modificar.FlatAppearance.BorderSize = 0;
            this.cmd_modificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_modificar.Image = null;
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Location = new System.Drawing.Point(106, 333);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Size = new System.Drawing.Size(94, 32);
            this.cmd_modificar.TabIndex = 384;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.Click += new System.EventHandler(cmd_modificar_Click);
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_nuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_nuevo.FlatAppearance.BorderSize = 0;
            this.cmd_nuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_nuevo.Image = null;
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Location = new System.Drawing.Point(8, 333);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Size = new System.Drawing.Size(94, 32);
            this.cmd_nuevo.TabIndex = 383;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.Click += new System.EventHandler(cmd_nuevo_Click);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar.FlatAppearance.BorderSize = 0;
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.Image = null;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cerrar.Location = new System.Drawing.Point(470, 333);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(90, 32);
            this.cmd_cerrar.TabIndex = 382;
            this.cmd_cerrar.TabStop = false;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_auditoria
            // 
            this.cmd_auditoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_auditoria.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_auditoria.FlatAppearance.BorderSize = 0;
            this.cmd_auditoria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_auditoria.Image = null;
            this.cmd_auditoria.ImageIcon = tormerix.SamIcon.clipboard;
            this.cmd_auditoria.Location = new System.Drawing.Point(372, 333);
            this.cmd_auditoria.Name = "cmd_auditoria";
            this.cmd_auditoria.ShortCut = "F10";
            this.cmd_auditoria.Size = new System.Drawing.Size(94, 32);
            this.cmd_auditoria.TabIndex = 381;
            this.cmd_auditoria.TabStop = false;
            this.cmd_auditoria.Text = "Auditoría";
            this.cmd_auditoria.Visible = false;
            this.cmd_auditoria.Click += new System.EventHandler(this.cmd_auditoria_Click);
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 4);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(555, 323);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(grid_lista_AfterRowColChange);
            // 
            // panel_datos
            // 
            this.panel_datos.Controls.Add(this.cmd_grabar);
            this.panel_datos.Controls.Add(this.cmd_cancelar);
            this.panel_datos.Controls.Add(this.txt_sucursal_desc);
            this.panel_datos.Controls.Add(this.label2);
            this.panel_datos.Controls.Add(this.txt_sucursal);
            this.panel_datos.Controls.Add(this.label1);
            this.panel_datos.Controls.Add(this.txt_abreviacion);
            this.panel_datos.Controls.Add(this.Label8);
            this.panel_datos.Controls.Add(this.Label7);
            this.panel_datos.Controls.Add(this.Label6);
            this.panel_datos.Controls.Add(this.Label3);
            this.panel_datos.Controls.Add(this.txt_cuenta);
            this.panel_datos.Controls.Add(this.combo_tipobodega);
            this.panel_datos.Controls.Add(this.txt_id);
            this.panel_datos.Controls.Add(this.txt_descripcion);
            this.panel_datos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_datos.Location = new System.Drawing.Point(0, 372);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new System.Drawing.Size(565, 235);
            this.panel_datos.TabIndex = 17;
            this.panel_datos.Visible = false;
            this.panel_datos.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_datos_Paint);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.FlatAppearance.BorderSize = 0;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(61, 170);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new System.Drawing.Size(94, 32);
            this.cmd_grabar.TabIndex = 8;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(204, 170);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 32);
            this.cmd_cancelar.TabIndex = 9;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_desc.Location = new System.Drawing.Point(142, 123);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 10;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(190, 19);
            this.txt_sucursal_desc.TabIndex = 7;
            this.txt_sucursal_desc.TabStop = false;
            this.txt_sucursal_desc.Tag = null;
            this.txt_sucursal_desc.TextDetached = true;
            this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal_desc.WordWrap = false;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(13, 123);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 19);
            this.label2.TabIndex = 357;
            this.label2.Text = "Sucursal:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = System.Drawing.Color.White;
            this.txt_sucursal.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.DateFormat | C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditAllowNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisplayAllowNull)));
            this.txt_sucursal.EditFormat.CustomFormat = "000;000; ";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.DateFormat | C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditAllowNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisplayAllowNull)));
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(108, 123);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 3;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(30, 19);
            this.txt_sucursal.TabIndex = 6;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validating += new System.ComponentModel.CancelEventHandler(this.txt_sucursal_Validating);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(13, 54);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 19);
            this.label1.TabIndex = 355;
            this.label1.Text = "Abreviación:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_abreviacion
            // 
            this.txt_abreviacion.AcceptsEscape = false;
            this.txt_abreviacion.AutoSize = false;
            this.txt_abreviacion.BackColor = System.Drawing.Color.White;
            this.txt_abreviacion.DateTimeInput = false;
            this.txt_abreviacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_abreviacion.Location = new System.Drawing.Point(108, 54);
            this.txt_abreviacion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_abreviacion.MaxLength = 10;
            this.txt_abreviacion.Name = "txt_abreviacion";
            this.txt_abreviacion.NumericInput = false;
            this.txt_abreviacion.Size = new System.Drawing.Size(135, 19);
            this.txt_abreviacion.TabIndex = 3;
            this.txt_abreviacion.Tag = null;
            this.txt_abreviacion.TextDetached = true;
            this.txt_abreviacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_abreviacion.WordWrap = false;
            this.txt_abreviacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(13, 8);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(91, 19);
            this.Label8.TabIndex = 353;
            this.Label8.Text = "ID:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(13, 31);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(91, 19);
            this.Label7.TabIndex = 352;
            this.Label7.Text = "Descripción:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(13, 77);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(91, 19);
            this.Label6.TabIndex = 351;
            this.Label6.Text = "Tipo bodega:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(13, 100);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(91, 19);
            this.Label3.TabIndex = 350;
            this.Label3.Text = "Cuenta contable:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cuenta
            // 
            this.txt_cuenta.AcceptsEscape = false;
            this.txt_cuenta.AutoSize = false;
            this.txt_cuenta.BackColor = System.Drawing.Color.White;
            this.txt_cuenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta.DateTimeInput = false;
            this.txt_cuenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta.Location = new System.Drawing.Point(108, 100);
            this.txt_cuenta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cuenta.MaxLength = 17;
            this.txt_cuenta.Name = "txt_cuenta";
            this.txt_cuenta.NumericInput = false;
            this.txt_cuenta.Size = new System.Drawing.Size(135, 19);
            this.txt_cuenta.TabIndex = 5;
            this.txt_cuenta.Tag = null;
            this.txt_cuenta.TextDetached = true;
            this.txt_cuenta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cuenta.WordWrap = false;
            this.txt_cuenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta_KeyDown);
            // 
            // combo_tipobodega
            // 
            this.combo_tipobodega.AllowSort = false;
            this.combo_tipobodega.AutoCompletion = true;
            this.combo_tipobodega.AutoDropDown = true;
            this.combo_tipobodega.AutoSize = false;
            this.combo_tipobodega.Caption = "";
            this.combo_tipobodega.CaptionHeight = 0;
            this.combo_tipobodega.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipobodega.ColumnCaptionHeight = 17;
            this.combo_tipobodega.ColumnFooterHeight = 17;
            this.combo_tipobodega.ColumnHeaders = false;
            this.combo_tipobodega.ContentHeight = 13;
            this.combo_tipobodega.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipobodega.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipobodega.ExtendRightColumn = true;
            this.combo_tipobodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipobodega.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipobodega.Images"))));
            this.combo_tipobodega.ItemHeight = 15;
            this.combo_tipobodega.LimitToList = true;
            this.combo_tipobodega.Location = new System.Drawing.Point(108, 76);
            this.combo_tipobodega.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipobodega.MatchEntryTimeout = ((long)(2000));
            this.combo_tipobodega.MaxDropDownItems = ((short)(10));
            this.combo_tipobodega.MaxLength = 32767;
            this.combo_tipobodega.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipobodega.Name = "combo_tipobodega";
            this.combo_tipobodega.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipobodega.Size = new System.Drawing.Size(135, 19);
            this.combo_tipobodega.TabIndex = 4;
            this.combo_tipobodega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipobodega.PropBag = resources.GetString("combo_tipobodega.PropBag");
            // 
            // txt_id
            // 
            this.txt_id.AcceptsEscape = false;
            this.txt_id.AutoSize = false;
            this.txt_id.BackColor = System.Drawing.Color.White;
            this.txt_id.CustomFormat = "00;00; ";
            this.txt_id.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_id.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.DateFormat | C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditAllowNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisplayAllowNull)));
            this.txt_id.EditFormat.CustomFormat = "000;000; ";
            this.txt_id.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.DateFormat | C1.Win.C1Input.FormatInfoInheritFlags.DateTimeFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditAllowNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisplayAllowNull)));
            this.txt_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_id.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_id.Location = new System.Drawing.Point(108, 8);
            this.txt_id.Margin = new System.Windows.Forms.Padding(2);
            this.txt_id.MaxLength = 3;
            this.txt_id.Name = "txt_id";
            this.txt_id.NullText = "0";
            this.txt_id.ReadOnly = true;
            this.txt_id.Size = new System.Drawing.Size(30, 19);
            this.txt_id.TabIndex = 1;
            this.txt_id.TabStop = false;
            this.txt_id.Tag = null;
            this.txt_id.Value = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txt_id.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_id.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = System.Drawing.Color.White;
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new System.Drawing.Point(108, 31);
            this.txt_descripcion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descripcion.MaxLength = 20;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.Size = new System.Drawing.Size(224, 19);
            this.txt_descripcion.TabIndex = 2;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion.WordWrap = false;
            this.txt_descripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(516, 579);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(47, 42);
            this.loadcircle.TabIndex = 193;
            this.loadcircle.TabStop = false;
            // 
            // inv_mant_bodegas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 715);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.panel_datos);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "inv_mant_bodegas";
            this.ShowInTaskbar = false;
            this.Text = "Bodegas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_mant_bodegas_FormClosed);
            this.Load += new System.EventHandler(this.inv_mant_bodegas_Load);
            this.Shown += new System.EventHandler(this.inv_mant_bodegas_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_mant_bodegas_KeyDown);
            this.panel_lista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.panel_datos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_abreviacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipobodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
            this.ResumeLayout(false);

        }
        internal System.Windows.Forms.Panel panel_lista;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal System.Windows.Forms.Panel panel_datos;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1TextBox txt_cuenta;
        internal C1.Win.C1List.C1Combo combo_tipobodega;
        internal C1.Win.C1Input.C1NumericEdit txt_id;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1TextBox txt_abreviacion;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        tormerix.sam_button cmd_cerrar;
        tormerix.sam_button cmd_auditoria;
        tormerix.sam_button cmd_eliminar;
        tormerix.sam_button cmd_modificar;
        tormerix.sam_button cmd_nuevo;
        tormerix.sam_button cmd_grabar;
        tormerix.sam_button cmd_cancelar;
    }
}
