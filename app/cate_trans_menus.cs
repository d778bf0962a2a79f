/*
 * Lets the user pick a client, one of that client's sites and a Monday-start week, then shows that
 * week's menu in GridLista: slot header rows, one row per dish and a kcal total row per slot, each
 * with dish, kcal and colour columns for the seven days. The form has two modes. In selection mode
 * the client, site and date fields are editable. Confirming with cmd_seleccionar_Click locks them
 * through EnableSeleccion and loads the week. F8 goes back to selection mode. Change, add, delete
 * and import-day each send one request to the srv_food service and patch a single day column in
 * place. They find the slot's rows by horario and opcion, and they rely on the per-column dates
 * that GridLista_Init stores in UserData. Import-week reloads the whole grid, and last_cliente
 * keeps the client lookup from repeating needlessly.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using tormerix;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json.Linq;
using brilevia;
using SamServer;
using Newtonsoft.Json;

namespace sam3_api
{
	/// <summary>
	/// Weekly menu screen for one client, one site and one Monday-to-Sunday week. The grid shows
	/// six key columns, then a dish, kcal and colour column for each of the seven days.
	/// </summary>
	public class cate_trans_menus : Form
	{
        #region "windows form designer generated code "

		/// <summary>
		/// Set while GridLista_Cargar is running, so that cmd_seleccionar2_Click beeps instead of
		/// opening a dialog over a grid that is half loaded.
		/// </summary>
		private bool m_procesando;
		/// <summary>
		/// Only builds the controls. Nothing is loaded here: the first server call starts in the
		/// Shown handler, after the window is visible.
		/// </summary>
		public cate_trans_menus() : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// disposing is true when Dispose is called directly rather than from a finalizer. Only
			// then are the designer's managed components released.
			if (disposing) {
                if (components != null)
                {
                    components.Dispose();
                }
			}
			// The base Form always runs its own cleanup, whichever path called this method.
			base.Dispose(disposing);
		}
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.Label Label1;
		/// <summary>
		/// Busy indicator. It is started before and stopped after the server calls in this form.
		/// Load stops it so it is idle until Shown starts its request.
		/// </summary>
		internal tormerix.sam_spinner loadcircle;
		/// <summary>
		/// Main week grid. Row 0 is the fixed header. Data rows are built from tab-separated
		/// strings, and columns are addressed by name, such as tmpmenu_dia_01 or tmpmenu_kcal_07.
		/// </summary>
		internal C1.Win.C1FlexGrid.C1FlexGrid GridLista;
		private tormerix.sam_button cmd_close;
		/// <summary>
		/// Client number, typed in or picked with F5. Its Value is sent as the cliente parameter in
		/// every request of this form.
		/// </summary>
		internal C1.Win.C1Input.C1NumericEdit txt_cliente;
		/// <summary>
		/// Read-only client name. It is filled only by a successful lookup, and
		/// cmd_seleccionar_Click uses it as proof that the number matched a client.
		/// </summary>
		internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
		private tormerix.sam_button cmd_seleccionar;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.Label label3;
		/// <summary>
		/// End of the week. It is always computed from txt_fecha1 and is disabled in the designer.
		/// </summary>
		internal C1.Win.C1Input.C1DateEdit txt_fecha2;
		/// <summary>
		/// Start of the week. It must be a Monday before a selection is accepted, because day
		/// column 01 is mapped to it.
		/// </summary>
		internal C1.Win.C1Input.C1DateEdit txt_fecha1;
		internal System.Windows.Forms.Label label2;
		/// <summary>
		/// Site list for the current client. Each item has a visible label column and a hidden id
		/// column, and the id is read back through Columns[1].
		/// </summary>
		internal C1.Win.C1List.C1Combo combo_sucursal;
		/// <summary>
		/// Shows the week as day names and dd/MMM dates. It is rewritten wherever the start date is
		/// set.
		/// </summary>
		internal System.Windows.Forms.Label label_periodo;
		private sam_button cmd_actualizar;
		private sam_button cmd_modificar;
		private sam_button cmd_agregar;
		private sam_button cmd_eliminar;
		private sam_button cmd_imp_dia;
        private sam_button cmd_imp_semana;
        /// <summary>
        /// Captioned "Grabar". Its click opens the separate dish editor for the selected slot and
        /// day instead of saving anything in this form.
        /// </summary>
        private sam_button cmd_comida_save;
        private PictureBox pictureBox1;
    //NOTE: The following procedure is required by the Windows Form Designer
    //It can be modified using the Windows Form Designer.  
    //Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cate_trans_menus));
            this.Label1 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.GridLista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.combo_sucursal = new C1.Win.C1List.C1Combo();
            this.label_periodo = new System.Windows.Forms.Label();
            this.cmd_comida_save = new tormerix.sam_button();
            this.cmd_imp_dia = new tormerix.sam_button();
            this.cmd_imp_semana = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_agregar = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_actualizar = new tormerix.sam_button();
            this.cmd_seleccionar = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.GridLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(5, 4);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(127, 20);
            this.Label1.TabIndex = 323;
            this.Label1.Text = "[F8] Seleccionar cliente:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(842, 1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(87, 74);
            this.loadcircle.TabIndex = 322;
            this.loadcircle.TabStop = false;
            // 
            // GridLista
            // 
            this.GridLista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridLista.AllowEditing = false;
            this.GridLista.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.GridLista.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
            this.GridLista.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.GridLista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.GridLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridLista.AutoClipboard = true;
            this.GridLista.AutoGenerateColumns = false;
            this.GridLista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.GridLista.BackColor = System.Drawing.Color.White;
            this.GridLista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.GridLista.ColumnInfo = resources.GetString("GridLista.ColumnInfo");
            this.GridLista.Enabled = false;
            this.GridLista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.GridLista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.GridLista.ForeColor = System.Drawing.Color.Black;
            this.GridLista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.GridLista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridLista.Location = new System.Drawing.Point(4, 55);
            this.GridLista.Name = "GridLista";
            this.GridLista.Rows.Count = 1;
            this.GridLista.Rows.DefaultSize = 21;
            this.GridLista.Rows.MaxSize = 31;
            this.GridLista.Rows.MinSize = 21;
            this.GridLista.Size = new System.Drawing.Size(923, 413);
            this.GridLista.StyleInfo = resources.GetString("GridLista.StyleInfo");
            this.GridLista.TabIndex = 5;
            this.GridLista.Click += new System.EventHandler(this.GridLista_Click);
            this.GridLista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridLista_KeyDown);
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.Color.White;
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.EditFormat.CustomFormat = "#######";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(137, 4);
            this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.Size = new System.Drawing.Size(57, 20);
            this.txt_cliente.TabIndex = 0;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.ValueChanged += new System.EventHandler(this.txt_cliente_ValueChanged);
            this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_KeyDown);
            this.txt_cliente.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cliente_Validating);
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = System.Drawing.Color.White;
            this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_nombre.Location = new System.Drawing.Point(197, 4);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente_nombre.MaxLength = 240;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.ReadOnly = true;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(290, 20);
            this.txt_cliente_nombre.TabIndex = 329;
            this.txt_cliente_nombre.TabStop = false;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_cliente_nombre.WordWrap = false;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(242, 28);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(24, 20);
            this.Label5.TabIndex = 347;
            this.Label5.Text = "Al:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(68, 28);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 20);
            this.label3.TabIndex = 346;
            this.label3.Text = "Fecha:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.Enabled = false;
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(272, 28);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 3;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.GeneralDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(137, 28);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 2;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.ValueChanged += new System.EventHandler(this.txt_fecha1_ValueChanged);
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fecha1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_fecha1_Validating);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(496, 4);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 20);
            this.label2.TabIndex = 348;
            this.label2.Text = "Establecimiento:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.combo_sucursal.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_sucursal.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_sucursal.ExtendRightColumn = true;
            this.combo_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_sucursal.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_sucursal.Images"))));
            this.combo_sucursal.KeepForeColor = true;
            this.combo_sucursal.LimitToList = true;
            this.combo_sucursal.Location = new System.Drawing.Point(590, 4);
            this.combo_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.combo_sucursal.MatchEntryTimeout = ((long)(2000));
            this.combo_sucursal.MaxDropDownItems = ((short)(10));
            this.combo_sucursal.MaxLength = 32767;
            this.combo_sucursal.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_sucursal.Name = "combo_sucursal";
            this.combo_sucursal.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_sucursal.Size = new System.Drawing.Size(172, 20);
            this.combo_sucursal.SuperBack = true;
            this.combo_sucursal.TabIndex = 1;
            this.combo_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_sucursal.PropBag = resources.GetString("combo_sucursal.PropBag");
            // 
            // label_periodo
            // 
            this.label_periodo.Location = new System.Drawing.Point(373, 29);
            this.label_periodo.Margin = new System.Windows.Forms.Padding(2);
            this.label_periodo.Name = "label_periodo";
            this.label_periodo.Size = new System.Drawing.Size(281, 20);
            this.label_periodo.TabIndex = 349;
            this.label_periodo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_comida_save
            // 
            this.cmd_comida_save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_comida_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_comida_save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_comida_save.Enabled = false;
            this.cmd_comida_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_comida_save.Image = null;
            this.cmd_comida_save.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_comida_save.Location = new System.Drawing.Point(564, 473);
            this.cmd_comida_save.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_comida_save.Name = "cmd_comida_save";
            this.cmd_comida_save.ShortCut = "Ctrl+G";
            this.cmd_comida_save.Size = new System.Drawing.Size(92, 32);
            this.cmd_comida_save.TabIndex = 358;
            this.cmd_comida_save.TabStop = false;
            this.cmd_comida_save.Text = "Grabar";
            this.cmd_comida_save.Click += new System.EventHandler(this.cmd_comida_save_Click);
            // 
            // cmd_imp_dia
            // 
            this.cmd_imp_dia.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imp_dia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_imp_dia.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imp_dia.Enabled = false;
            this.cmd_imp_dia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imp_dia.Image = null;
            this.cmd_imp_dia.ImageIcon = tormerix.SamIcon.mail;
            this.cmd_imp_dia.Location = new System.Drawing.Point(336, 473);
            this.cmd_imp_dia.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_imp_dia.Name = "cmd_imp_dia";
            this.cmd_imp_dia.ShortCut = "Ctrl+D";
            this.cmd_imp_dia.Size = new System.Drawing.Size(92, 32);
            this.cmd_imp_dia.TabIndex = 357;
            this.cmd_imp_dia.TabStop = false;
            this.cmd_imp_dia.Text = "Import. día";
            this.cmd_imp_dia.Click += new System.EventHandler(this.cmd_imp_dia_Click);
            // 
            // cmd_imp_semana
            // 
            this.cmd_imp_semana.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imp_semana.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_imp_semana.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imp_semana.Enabled = false;
            this.cmd_imp_semana.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imp_semana.Image = null;
            this.cmd_imp_semana.ImageIcon = tormerix.SamIcon.mail;
            this.cmd_imp_semana.Location = new System.Drawing.Point(432, 473);
            this.cmd_imp_semana.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_imp_semana.Name = "cmd_imp_semana";
            this.cmd_imp_semana.ShortCut = "Ctrl+S";
            this.cmd_imp_semana.Size = new System.Drawing.Size(92, 32);
            this.cmd_imp_semana.TabIndex = 356;
            this.cmd_imp_semana.TabStop = false;
            this.cmd_imp_semana.Text = "Import. sem.";
            this.cmd_imp_semana.Click += new System.EventHandler(this.cmd_imp_semana_Click);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_eliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_eliminar.Enabled = false;
            this.cmd_eliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_eliminar.Image = null;
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Location = new System.Drawing.Point(199, 473);
            this.cmd_eliminar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Size = new System.Drawing.Size(92, 32);
            this.cmd_eliminar.TabIndex = 355;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_agregar
            // 
            this.cmd_agregar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_agregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_agregar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_agregar.Enabled = false;
            this.cmd_agregar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_agregar.Image = null;
            this.cmd_agregar.ImageIcon = tormerix.SamIcon.add;
            this.cmd_agregar.Location = new System.Drawing.Point(7, 473);
            this.cmd_agregar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_agregar.Name = "cmd_agregar";
            this.cmd_agregar.ShortCut = "F4";
            this.cmd_agregar.Size = new System.Drawing.Size(92, 32);
            this.cmd_agregar.TabIndex = 354;
            this.cmd_agregar.TabStop = false;
            this.cmd_agregar.Text = "Agregar";
            this.cmd_agregar.Click += new System.EventHandler(this.cmd_agregar_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_modificar.Enabled = false;
            this.cmd_modificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_modificar.Image = null;
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Location = new System.Drawing.Point(102, 473);
            this.cmd_modificar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Size = new System.Drawing.Size(92, 32);
            this.cmd_modificar.TabIndex = 352;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Text = "Cambiar";
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.Enabled = false;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.Location = new System.Drawing.Point(669, 28);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(92, 22);
            this.cmd_actualizar.TabIndex = 350;
            this.cmd_actualizar.Text = "Ver/Listar";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // cmd_seleccionar
            // 
            this.cmd_seleccionar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_seleccionar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_seleccionar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_seleccionar.Image = null;
            this.cmd_seleccionar.ImageIcon = tormerix.SamIcon.check;
            this.cmd_seleccionar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_seleccionar.Location = new System.Drawing.Point(764, 28);
            this.cmd_seleccionar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_seleccionar.Name = "cmd_seleccionar";
            this.cmd_seleccionar.Size = new System.Drawing.Size(96, 22);
            this.cmd_seleccionar.TabIndex = 4;
            this.cmd_seleccionar.Text = "Seleccionar";
            this.cmd_seleccionar.Click += new System.EventHandler(this.cmd_seleccionar_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_close.Image = null;
            this.cmd_close.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_close.Location = new System.Drawing.Point(833, 475);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 319;
            this.cmd_close.TabStop = false;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(881, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 359;
            this.pictureBox1.TabStop = false;
            // 
            // cate_trans_menus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 511);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cmd_comida_save);
            this.Controls.Add(this.cmd_imp_dia);
            this.Controls.Add(this.cmd_imp_semana);
            this.Controls.Add(this.cmd_eliminar);
            this.Controls.Add(this.cmd_agregar);
            this.Controls.Add(this.cmd_modificar);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.label_periodo);
            this.Controls.Add(this.combo_sucursal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.cmd_seleccionar);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.GridLista);
            this.Controls.Add(this.cmd_close);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cate_trans_menus";
            this.ShowInTaskbar = false;
            this.Text = "Catering: Elaboración de menú";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_cons_existsdetalle_FormClosed);
            this.Load += new System.EventHandler(this.inv_cons_existsdetalle_Load);
            this.Shown += new System.EventHandler(this.inv_cons_existsdetalle_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_cons_existsdetalle_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GridLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion 

        /// <summary>
        /// Shared helper for every Api_Get call and every message shown by this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Restores the position and size saved in FormClosed. The defaults are 946x550 the first
        /// time the form opens.
        /// </summary>
        private void inv_cons_existsdetalle_Load(object sender, EventArgs e)
        {
            // Each bound is read per user under the form's Name. On the first run, the current
            // Left and Top are the fallbacks.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            this.Width = sam3_core.GetSettingUsrInt(this.Name, "width", 946);
            this.Height = sam3_core.GetSettingUsrInt(this.Name, "height", 550);
            loadcircle.Stop();
        }

        /// <summary>
        /// Asks the server for its current date so the starting week does not depend on the
        /// workstation clock. If the call fails, the local date is used.
        /// </summary>
        private async void inv_cons_existsdetalle_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            DateTime fecha1 = DateTime.Now.Date;
            // The init request takes no parameters. Its reply carries a config array, and only its
            // first entry is read, for FECHAACTUAL.
            mod_apiresp resp = await clscom.Api_Get("srv_food", "cate_trans_menuclientes_init", "", true, e_servidor.local);
            if (resp.valido)
            {
                JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                fecha1 = Mycls.todate(data["config"].First["FECHAACTUAL"]);
            }
            // Moves the date to a Monday because column 1 of the grid is always fecha1. Sunday
            // moves forward one day to the following Monday. Any other day moves back to the
            // Monday of its own week: a Thursday (DayOfWeek 4) moves back 4 - 1 = 3 days.
            if (fecha1.DayOfWeek != DayOfWeek.Monday)
            {
                if (fecha1.DayOfWeek == DayOfWeek.Sunday)
                {
                    fecha1 = fecha1.AddDays(1);
                }
                else
                {
                    fecha1 = fecha1.AddDays(-((int)fecha1.DayOfWeek - 1));
                }
            }
            // Setting Value from code does not raise txt_fecha1_Validating, so fecha2 and the
            // label are computed here as well.
            txt_fecha1.Value = fecha1;
            // The period always spans seven days. Monday the 3rd gives Sunday the 9th.
            DateTime fecha2 = fecha1.AddDays(6);
            txt_fecha2.Value = fecha2;
            // The label joins the two days with " AL ". Each day is its name from
            // Mycls.datedayofweek plus the date as dd/MMM in capitals.
            label_periodo.Text = Mycls.datedayofweek(fecha1) + " " + fecha1.ToString("dd/MMM").ToUpper() + " AL " + Mycls.datedayofweek(fecha2) + " " + fecha2.ToString("dd/MMM").ToUpper();
            loadcircle.Stop();
            // Runs once, after the dates are set. Its body is empty, so the grid stays empty until
            // a selection is confirmed.
            CargarListas();
        }

        /// <summary>
        /// Bounds are not saved while minimized, since Left and Top then hold off-screen values.
        /// </summary>
        private void inv_cons_existsdetalle_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
                sam3_core.SaveSettingUsrInt(this.Name, "width", this.Width);
                sam3_core.SaveSettingUsrInt(this.Name, "height", this.Height);
            }
        }

        /// <summary>
        /// Escape and F8 without modifiers are swallowed here because KeyPreview is on, so the
        /// focused control never sees them.
        /// </summary>
        private void inv_cons_existsdetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // & and | evaluate both operands, but on bool values they give the same result as &&
            // and ||.
            if (e.Control == false & e.Shift == false & e.Alt == false)
            {
                if (e.KeyCode == Keys.Escape | e.KeyCode == Keys.F8)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                }
            }
            // Escape closes the form through the Cerrar button, so anything added to
            // cmd_close_Click also runs for Escape.
            if (e.KeyCode == Keys.Escape & e.Control == false & e.Shift == false & e.Alt == false)
            {
                cmd_close.PerformClick();
            }
            // F8 reopens the selection fields only when they are locked. EnableSeleccion(true)
            // also empties the grid.
            if (e.KeyCode == Keys.F8 & e.Control == false & e.Alt == false & e.Shift == false)
            {
                // A disabled txt_cliente is the sign that edit mode is active. In selection mode
                // F8 is swallowed and does nothing else.
                if (txt_cliente.Enabled == false)
                {
                    EnableSeleccion(true);
                }
            }
        }

        /// <summary>
        /// No lists are filled here. The site list is filled per client by EncontrarCliente.
        /// </summary>
        private void CargarListas()
        {
        }

        /// <summary>
        /// Not wired to any control in InitializeComponent.
        /// </summary>
        private void cmd_listar_Click(object sender, System.EventArgs e)
        {
            // GridLista_Cargar is async void and returns to its caller at its first pending await,
            // so Focus runs before the rows arrive.
            GridLista_Cargar();
            GridLista.Focus();
        }

        /// <summary>
        /// Reloads the whole week from the server. The cursor and scroll position are kept and
        /// restored afterwards if they still fit the new row and column counts.
        /// </summary>
        private async void GridLista_Cargar()
        {
            // The grid and the refresh button are disabled for the whole request, so no second
            // load can start over the first one.
            loadcircle.Start();
            GridLista.Enabled = false;
            cmd_actualizar.Enabled = false;
            try
            {
                m_procesando = true;
                // Row, Col and TopRow are captured before Rows.Count is reset, which would move
                // them.
                int currow = GridLista.Row;
                int curcol = GridLista.Col;
                int curtoprow = GridLista.TopRow;
                // Keeps only the fixed header row. Every data row is added again below.
                GridLista.Rows.Count = 1;
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                // Column 1 of the site combo holds the site id. It is the hidden part after the
                // ';' in EncontrarCliente.
                int int_sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                // Dates are sent as yyyy-MM-dd so the query does not depend on the regional date
                // format.
                string parametros = "cliente=" + txt_cliente.Value.ToString() + "&sucursal=" + int_sucursal.ToString() + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                // The request names the client, the site id and both week dates. An invalid
                // response leaves only the header row, and GridLista_Init does not run.
                mod_apiresp resp = await clscom.Api_Get("srv_food", "cate_trans_menuclientes_lista", parametros, true, e_servidor.local);
                if (resp.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // Each token becomes one tab-separated row. The field order must match the
                    // column order in GridLista.ColumnInfo: horario, seccion, categoria, catdesc,
                    // opcion, indice, then dia/kcal/color for days 01 to 07.
                    foreach (JToken token in data["tmp_cate_menus"])
                    {
                        // vbTab is the separator that AddItem splits into cells, left to right
                        // from column 0.
                        string tab = sam3_core.vbTab;
                        string fila = token["tmpmenu_horario"].ToString() + tab + token["tmpmenu_seccion"].ToString() + tab + token["tmpmenu_categoria"].ToString() + tab;
                        fila += token["tmpmenu_catdesc"].ToString() + tab + token["tmpmenu_opcion"].ToString() + tab + token["tmpmenu_indice"].ToString() + tab;
                        fila += token["tmpmenu_dia_01"].ToString() + tab + token["tmpmenu_kcal_01"].ToString() + tab + token["tmpmenu_color_01"].ToString() + tab;
                        fila += token["tmpmenu_dia_02"].ToString() + tab + token["tmpmenu_kcal_02"].ToString() + tab + token["tmpmenu_color_02"].ToString() + tab;
                        fila += token["tmpmenu_dia_03"].ToString() + tab + token["tmpmenu_kcal_03"].ToString() + tab + token["tmpmenu_color_03"].ToString() + tab;
                        fila += token["tmpmenu_dia_04"].ToString() + tab + token["tmpmenu_kcal_04"].ToString() + tab + token["tmpmenu_color_04"].ToString() + tab;
                        fila += token["tmpmenu_dia_05"].ToString() + tab + token["tmpmenu_kcal_05"].ToString() + tab + token["tmpmenu_color_05"].ToString() + tab;
                        fila += token["tmpmenu_dia_06"].ToString() + tab + token["tmpmenu_kcal_06"].ToString() + tab + token["tmpmenu_color_06"].ToString() + tab;
                        fila += token["tmpmenu_dia_07"].ToString() + tab + token["tmpmenu_kcal_07"].ToString() + tab + token["tmpmenu_color_07"].ToString();
                        // AddItem without a position appends, so rows stay in the order the server
                        // sent them.
                        GridLista.AddItem(fila);
                    }
                    // Only the header row is left, so the server returned no rows. GridLista_Init
                    // still runs so the columns get their widths and dates.
                    if (GridLista.Rows.Count == 1)
                    {
                        clscom.msgtoast(GridLista, "<br>La búsqueda no retornó registros<br><br>");
                    }
                    GridLista_Init();
                    if (GridLista.Rows.Count > 1)
                    {
                        // Default cursor column for a fresh load. The check below replaces it with
                        // the previous column when that column is still valid.
                        GridLista.Col = 3;
                    }
                    // Only values above 1 are restored, and only while they fit the new counts.
                    // For example, a previous row 12 is dropped when the reload returns 8 rows.
                    if (curtoprow > 1 && curtoprow < GridLista.Rows.Count)
                    {
                        GridLista.TopRow = curtoprow;
                    }
                    if (currow > 1 && currow < GridLista.Rows.Count)
                    {
                        GridLista.Row = currow;
                    }
                    // A previous column 4 is kept. A previous column 1 falls back to the default
                    // of 3 set above, if any rows exist.
                    if (curcol > 1 && curcol < GridLista.Cols.Count)
                    {
                        GridLista.Col = curcol;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the request, from parsing or from a missing JSON field are shown
                // here, and the cleanup below still runs.
                clscom.msgerror_ex(ex);
            }
            // Runs after both success and error, so the grid and the refresh button are always
            // enabled again.
            m_procesando = false;
            GridLista.Enabled = true;
            GridLista.Focus();
            cmd_actualizar.Enabled = true;
            loadcircle.Stop();
        }

        /// <summary>
        /// Styles the grid after a load. Rows with an empty seccion are slot headers, rows with "T"
        /// are kcal totals, and every other row is a dish row coloured per day.
        /// </summary>
        private void GridLista_Init()
        {
            // ht maps each colour string to the CellStyle created for it in this pass, so each
            // distinct colour gets one style per load.
            Hashtable ht = new Hashtable();
            // HeaderStyle gives slot header rows an amber background with bold, centred text.
            CellStyle boldstyle = GridLista.Styles.Add("HeaderStyle");
            boldstyle.TextAlign = TextAlignEnum.CenterCenter;
            boldstyle.BackColor = Color.FromArgb(255, 192, 0);
            // The bold font keeps the style's current family and size, and changes only the
            // weight.
            Font bold = new Font(boldstyle.Font.FontFamily, boldstyle.Font.Size, FontStyle.Bold);
            boldstyle.Font = bold;
            // FooterStyle gives total rows a dark grey background with white, centred text.
            CellStyle boldstyle2 = GridLista.Styles.Add("FooterStyle");
            boldstyle2.TextAlign = TextAlignEnum.CenterCenter;
            boldstyle2.BackColor = Color.FromArgb(102, 102, 102);
            boldstyle2.ForeColor = Color.White;
            // Freezes the descriptive columns so they stay visible while the seven day columns
            // scroll.
            GridLista.Cols.Frozen = 5;
            // The category description is left-aligned in both data and header cells and gets a
            // fixed width of 110 px.
            GridLista.Cols["tmpmenu_catdesc"].TextAlign = TextAlignEnum.LeftCenter;
            GridLista.Cols["tmpmenu_catdesc"].TextAlignFixed = TextAlignEnum.LeftCenter;
            GridLista.Cols["tmpmenu_catdesc"].Width = 110;
            DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
            // col runs from 1 to 7. ToString("00") turns it into the suffixes "01" to "07" used in
            // the column names.
            for (int col = 1; col <= 7; col++)
            {
                // Each day takes 150 px for the dish and 45 px for the kcal. The colour columns
                // are not sized here.
                GridLista.Cols["tmpmenu_dia_" + col.ToString("00")].Width = 150;
                GridLista.Cols["tmpmenu_kcal_" + col.ToString("00")].Width = 45;
                // Each day's dish and kcal columns carry their date in UserData. The edit handlers
                // read it to know which day a cell belongs to, so this must be set before any
                // edit.
                GridLista.Cols["tmpmenu_dia_" + col.ToString("00")].UserData = fecha1.AddDays(col - 1);
                GridLista.Cols["tmpmenu_kcal_" + col.ToString("00")].UserData = fecha1.AddDays(col - 1);
            }
            GridLista.AllowMerging = AllowMergingEnum.Free;
            // Row 0 is the fixed header, so styling starts at row 1 and ends at the last row.
            for (int row = 1; row <= GridLista.Rows.Count - 1; row++)
            {
                if (Mycls.isstrnullempty(GridLista[row, "tmpmenu_seccion"]))
                {
                    // Header rows are centred both through the style and through the row's own
                    // TextAlign.
                    GridLista.Rows[row].Style = boldstyle;
                    GridLista.Rows[row].TextAlign = TextAlignEnum.CenterCenter;
                }
                else
                {
                    // Total rows keep the footer style. Only dish rows get the taller height and
                    // colours.
                    if (GridLista[row, "tmpmenu_seccion"].ToString() == "T")
                    {
                        GridLista.Rows[row].Style = boldstyle2;
                    }
                    else
                    {
                        // Dish rows are 30 px high. This fits the grid's row size limits of 21 to
                        // 31 px set in the designer.
                        GridLista.Rows[row].Height = 30;
                        for (int col = 1; col <= 7; col++)
                        {

                            // Only days with a colour value are painted. An empty colour leaves
                            // the dish and kcal cells in the default style.
                            if (!Mycls.isstrnullempty(GridLista[row, "tmpmenu_color_" + col.ToString("00")]))
                            {
                                string color = GridLista[row, "tmpmenu_color_" + col.ToString("00")].ToString();
                                CellStyle styleX;
                                // ht caches one style per colour string for this pass. The style
                                // name "Style"+colour is also looked up later by the edit handlers
                                // through Styles.Contains.
                                if (ht.ContainsKey(color))
                                {
                                    styleX = (CellStyle)ht[color];
                                }
                                else
                                {
                                    styleX = GridLista.Styles.Add("Style" + color);
                                    // The colour is parsed as an HTML colour string, for example
                                    // "#FFCC00".
                                    styleX.BackColor = System.Drawing.ColorTranslator.FromHtml(color);
                                    ht.Add(color, styleX);
                                }
                                // The same style goes on the day's dish cell and kcal cell, so
                                // both show one colour block.
                                GridLista.SetCellStyle(row, "tmpmenu_dia_" + col.ToString("00"), styleX);
                                GridLista.SetCellStyle(row, "tmpmenu_kcal_" + col.ToString("00"), styleX);
                            }
                        }
                    }
                }

            }

        }

        private void GridLista_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Plain F3 to F6 are swallowed before dispatch so the grid does not handle them itself. F5
        /// is swallowed even though no action follows.
        /// </summary>
        private void GridLista_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only plain F3 to F6 are swallowed here. With a modifier held, the grid still
            // receives the key.
            if (e.KeyCode == Keys.F3 || e.KeyCode == Keys.F4 || e.KeyCode == Keys.F5 || e.KeyCode == Keys.F6)
            {
                if (e.Control == false & e.Alt == false & e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            // Each shortcut fires only while its button is enabled, so shortcuts stay inactive
            // until a selection is confirmed.
            if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false && cmd_eliminar.Enabled == true)
            {
                cmd_eliminar.PerformClick();
            }
            else if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false && cmd_agregar.Enabled == true)
            {
                cmd_agregar.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && e.Control == false && e.Alt == false && e.Shift == false && cmd_modificar.Enabled == true)
            {
                cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.D && e.Control == true && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_imp_dia.PerformClick();
            }
            else if (e.KeyCode == Keys.S && e.Control == true && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_imp_semana.PerformClick();
            }
            else if (e.KeyCode == Keys.G && e.Control == true && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_comida_save.PerformClick();
            }
        }

        /// <summary>
        /// Not wired to any control in InitializeComponent.
        /// </summary>
        private async void cmd_exportar_Click(object sender, System.EventArgs e)
        {
            loadcircle.Start();
            try
            {
                // This handler calls the srv_inv service, unlike the rest of the form, and its
                // three parameters are sent empty.
                string parametros = "linea=&buscar=&solostock=";
                mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_cons_existenciadet_bajarxls", parametros, true, e_servidor.local);
                if (resp.valido)
                {
                    // The reply is read as a mod_imagen. valido 1 marks it as usable, id is the
                    // suggested file name and imagen holds the content.
                    SamServer.mod_imagen x = JsonConvert.DeserializeObject<SamServer.mod_imagen>(resp.content);
                    if (x.valido == 1)
                    {
                        SaveFileDialog fd = new SaveFileDialog();
                        fd.RestoreDirectory = true;
                        fd.Filter = "XLSX|*.xlsx";
                        fd.Title = "Exportar Excel";
                        fd.FileName = x.id;
                        // Nothing is written when the dialog is cancelled or the file name is
                        // empty.
                        if (fd.ShowDialog() == DialogResult.OK && fd.FileName != "")
                        {
                            // FileMode.Create overwrites an existing file with the same name.
                            FileStream filestream = new FileStream(fd.FileName, FileMode.Create);
                            // The server returns the file content as base64 in x.imagen. It is
                            // written as-is and then opened with the shell's associated program.
                            byte[] bytes = Convert.FromBase64String(x.imagen);
                            filestream.Write(bytes, 0, bytes.Length);
                            filestream.Close();
                            // UseShellExecute lets the operating system open the .xlsx with the
                            // program associated with that extension.
                            System.Diagnostics.Process pr = new System.Diagnostics.Process();
                            pr.StartInfo.FileName = fd.FileName;
                            pr.StartInfo.UseShellExecute = true;
                            pr.StartInfo.RedirectStandardOutput = false;
                            pr.Start();
                            // Dispose only releases the Process object. The program that was
                            // started keeps running.
                            pr.Dispose();
                        }
                    }
                    else
                    {
                        clscom.msgerror("[LOCAL] Archivo XLS no es válido");
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            GridLista.Focus();
        }

        private void cmd_close_Click(object sender, System.EventArgs e)
        {
            // Closing raises FormClosed, which saves the window bounds.
            this.Close();
        }

        /// <summary>
        /// Not wired to any control in InitializeComponent.
        /// </summary>
        private void cmd_seleccionar2_Click(object sender, System.EventArgs e)
        {
            if (m_procesando == true)
            {
                sam3_styles.Beep();
                return;
            }
            // Only an OK result from the dialog triggers a full reload of the week.
            inv_cons_existsdetalle_add itemForm = new inv_cons_existsdetalle_add();
            if (itemForm.ShowDialog() == DialogResult.OK)
            {
                GridLista_Cargar();
                GridLista.Focus();
            }
            // Modal forms are not disposed on close, so the dialog is disposed here after its
            // result has been read.
            itemForm.Dispose();
        }

        private void cmd_consultar_Click(object sender, System.EventArgs e)
        {
        }

        private void txt_cliente_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F5 opens the client search. If the user picks a client, the lookup runs at once and TAB
        /// moves focus on.
        /// </summary>
        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            //buscar cliente
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_cliente.ReadOnly == false)
            {
                //form busqueda
                cxc_lista_clientes findform = new cxc_lista_clientes();
                // ShowDialog blocks until the search window closes. The choice is then read from
                // its DialogResult and m_return_cliente.
                findform.ShowDialog();
                if (findform.DialogResult == DialogResult.OK)
                {
                    txt_cliente.Value = findform.m_return_cliente;
                    // Set before EncontrarCliente so that the Validating event raised by the TAB
                    // does not run the same lookup again.
                    last_cliente = findform.m_return_cliente;
                    EncontrarCliente();
                    // SendKeys queues a TAB, which moves focus on as if the user had pressed it.
                    // That also raises Validating.
                    SendKeys.Send("{TAB}");
                }
                findform.Dispose();
                // The key is consumed even when the search was cancelled, so F5 never reaches the
                // control.
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Looks the client up only when the number changed since the last lookup. This avoids
        /// clearing the site list on every focus change.
        /// </summary>
        private void txt_cliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Example: last_cliente is 0 and 125 is typed, so the lookup runs. Leaving the field
            // again with 125 does nothing until the number changes.
            if (last_cliente != Mycls.tolng(txt_cliente.Value))
            {
                EncontrarCliente();
                // Recorded even when no client was found, so the same number is not looked up
                // again until it is edited.
                last_cliente = Mycls.tolng(txt_cliente.Value);
            }
        }

        /// <summary>
        /// Client number of the last lookup. It starts at 0, so a client number of 0 never starts a
        /// lookup from Validating.
        /// </summary>
        long last_cliente = 0;

        /// <summary>
        /// Clears the name and the site list first. A client number of zero or below therefore
        /// leaves both empty, which cmd_seleccionar_Click rejects.
        /// </summary>
        private async void EncontrarCliente()
        {
            // Both are cleared before the request, so a failed or empty lookup never leaves the
            // previous client's sites or name.
            combo_sucursal.ClearItems();
            txt_cliente_nombre.Text = "";
            if (Mycls.tolng(txt_cliente.Value) > 0)
            {
                try
                {
                    loadcircle.Start();
                    // id is the only parameter. The reply holds a config array with cliente_nombre
                    // and a cate_contratos list with one entry per site.
                    mod_apiresp resp = await clscom.Api_Get("srv_food", "cate_trans_menuclientes_searchclient", "id=" + txt_cliente.Value.ToString(), true, e_servidor.local);
                    if (resp.valido)
                    {
                        JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                        txt_cliente_nombre.Text = data["config"].First["cliente_nombre"].ToString();
                        foreach (JToken jt in data["cate_contratos"])
                        {
                            // In AddItem mode ';' splits the item into two combo columns. Column 0
                            // shows the zero-padded site number and its description, for example
                            // "03  CENTRAL". Column 1 keeps the raw site id.
                            combo_sucursal.AddItem(Mycls.toint(jt["cont_sucursal"]).ToString("00") + "  " + jt["suc_descripcion"]?.ToString() + ";" + jt["cont_sucursal"].ToString());
                        }
                        // The column layout is set only when at least one site came back. An empty
                        // list keeps SelectedIndex unset, and the selection check then rejects it.
                        if (combo_sucursal.ListCount > 0)
                        {
                            combo_sucursal.Splits[0].DisplayColumns[0].Width = 150;
                            // The id column is hidden but still read through Columns[1].CellValue.
                            combo_sucursal.Splits[0].DisplayColumns[1].Visible = false;
                            // The first site becomes the default, so a client with sites always
                            // passes the site check.
                            combo_sucursal.SelectedIndex = 0;
                        }
                        last_cliente = Mycls.tolng(txt_cliente.Value);
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
                // The spinner is stopped only inside the positive-number branch, the same branch
                // that starts it.
                loadcircle.Stop();
            }
        }

        /// <summary>
        /// Locks in client, site and week. The start date must be a Monday because the grid maps
        /// fecha1 to day column 01.
        /// </summary>
        private void cmd_seleccionar_Click(object sender, EventArgs e)
        {
            // The name is filled only by a successful lookup, so an empty name also rejects a
            // number that matched no client.
            if (Mycls.tolng(txt_cliente.Value) == 0 || txt_cliente_nombre.Text == "")
            {
                clscom.msgerror("Debe especificar cliente.");
                txt_cliente.Focus();
                return;
            }
            // A client whose lookup returned no sites leaves nothing selected and stops here.
            if (combo_sucursal.SelectedIndex < 0)
            {
                clscom.msgerror("Debe seleccionar sucursal.");
                combo_sucursal.Focus();
                return;
            }
            if (Mycls.todate(txt_fecha1.Value).DayOfWeek != DayOfWeek.Monday)
            {
                clscom.msgerror("fecha especificado no es un inicio de semana.");
                txt_fecha1.Focus();
                return;
            }
            // The fields are locked before loading, so F8 is the only way back to change them.
            EnableSeleccion(false);
            // Returns at the load's first await. The grid is still disabled when Focus runs, and
            // it is enabled again when the load ends.
            GridLista_Cargar();
            GridLista.Focus();
        }

        /// <summary>
        /// Switches between selection mode and edit mode. The selection fields and the action
        /// buttons are always in opposite states.
        /// </summary>
        private void EnableSeleccion(bool enabled)
        {
            // The select button is hidden, not disabled, in edit mode.
            cmd_seleccionar.Visible = enabled;
            txt_cliente.Enabled = enabled;
            txt_cliente_nombre.Enabled = enabled;
            combo_sucursal.Enabled = enabled;
            // txt_fecha2 is not in this list. It stays disabled from the designer in both modes.
            txt_fecha1.Enabled = enabled;
            cmd_agregar.Enabled = !enabled;
            cmd_modificar.Enabled = !enabled;
            cmd_eliminar.Enabled = !enabled;
            cmd_comida_save.Enabled = !enabled;
            cmd_imp_dia.Enabled = !enabled;
            cmd_imp_semana.Enabled = !enabled;
            cmd_actualizar.Enabled = !enabled;
            if (enabled)
            {
                // Going back to selection drops every data row, so no stale week stays visible
                // next to editable fields.
                GridLista.Rows.Count = 1;
            }
            GridLista.Enabled = !enabled;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared by the date fields and the site combo, so they all handle keys the same way.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_fecha1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// txt_fecha2 is disabled, so the end date is always derived here as start plus six days.
        /// </summary>
        private void txt_fecha1_Validating(object sender, CancelEventArgs e)
        {
            // The start is not checked for a Monday here. cmd_seleccionar_Click rejects any other
            // day when the selection is confirmed.
            DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
            // Example: a start on Monday the 10th gives an end on Sunday the 16th.
            DateTime fecha2 = fecha1.AddDays(6);
            txt_fecha2.Value = fecha2;
            label_periodo.Text = Mycls.datedayofweek(fecha1) + " " + fecha1.ToString("dd/MMM").ToUpper() + " AL " + Mycls.datedayofweek(fecha2) + " " + fecha2.ToString("dd/MMM").ToUpper();
        }

        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            // Reloads with the locked selection. The cursor is put back if it still fits the new
            // grid.
            GridLista_Cargar();
            GridLista.Focus();
        }

        /// <summary>
        /// Opens the editor for the selected slot and day, then fetches just that day's dishes and
        /// patches them into the grid instead of reloading the whole week.
        /// </summary>
        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            // Rejects the leading descriptive columns, which do not belong to a day.
            if (GridLista.Row >= 1 && GridLista.Col >= GridLista.Cols["tmpmenu_dia_01"].Index)
            {
                // The site, slot and date are read from the current selection before the editor
                // opens.
                int int_sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                int int_horario = Mycls.toint(GridLista[GridLista.Row, "tmpmenu_horario"]);
                int int_opcion = Mycls.toint(GridLista[GridLista.Row, "tmpmenu_opcion"]);
                // The date comes from the column's UserData set by GridLista_Init. Dish and kcal
                // columns both carry it, so either column of a day works.
                DateTime fecha = Mycls.todate(GridLista.Cols[GridLista.Col].UserData);
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                // 1-based day index inside the week. A Wednesday column with a Monday fecha1 gives
                // 2 + 1 = 3, which selects the "_03" columns.
                int int_dia = Mycls.datediff("D", fecha1, fecha) + 1;
                cate_trans_menus_data menuform = new cate_trans_menus_data();
                // The editor gets the client, site, week start, chosen day, horario and opcion.
                menuform.Transacc_Cargar(Mycls.tolng(txt_cliente.Value), int_sucursal, fecha1, fecha, int_horario, int_opcion);
                // The grid changes only when the editor closes with OK. Any other result just
                // disposes it.
                if (menuform.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        loadcircle.Start();
                        // 999 is a start value above any real row index, so the first matching
                        // dish row becomes minrow.
                        int minrow = 999;
                        int maxrow = 0;
                        int totalrow = 0;
                        int blankrow = 0;
                        // Finds the dish rows (D) and the total row (T) of this horario/opcion
                        // slot, and blanks this day's cells before the fresh data is written.
                        for (int row = 1; row <= GridLista.Rows.Count - 1; row++)
                        {
                            // Rows of other slots are skipped, so only this horario and opcion
                            // change.
                            if (Mycls.toint(GridLista[row, "tmpmenu_horario"]) == int_horario && Mycls.toint(GridLista[row, "tmpmenu_opcion"]) == int_opcion)
                            {
                                if (GridLista[row, "tmpmenu_seccion"].ToString() == "D")
                                {
                                    if (row < minrow)
                                    {
                                        minrow = row;
                                    }
                                    if (row > maxrow)
                                    {
                                        maxrow = row;
                                    }
                                    // A dish row with category 0 is a placeholder. It is removed
                                    // below once the day has at least one real dish.
                                    if (Mycls.toint(GridLista[row, "tmpmenu_categoria"]) == 0)
                                    {
                                        blankrow = row;
                                    }
                                    // The colour field is cleared with the text. A cell whose
                                    // returned item has no prot_color keeps the Normal style.
                                    GridLista[row, "tmpmenu_dia_" + int_dia.ToString("00")] = "";
                                    GridLista[row, "tmpmenu_kcal_" + int_dia.ToString("00")] = "";
                                    GridLista[row, "tmpmenu_color_" + int_dia.ToString("00")] = "";
                                    GridLista.SetCellStyle(row, "tmpmenu_dia_" + int_dia.ToString("00"), GridLista.Styles.Normal);
                                    GridLista.SetCellStyle(row, "tmpmenu_kcal_" + int_dia.ToString("00"), GridLista.Styles.Normal);
                                }
                                if (GridLista[row, "tmpmenu_seccion"].ToString() == "T")
                                {
                                    totalrow = row;
                                }
                            }
                        }
                        // The request names one day and one slot. solomenu is always sent as 1
                        // from this handler.
                        string parametros = "cliente=" + txt_cliente.Value.ToString() + "&sucursal=" + int_sucursal.ToString() + "&fecha=" + fecha.ToString("yyyy-MM-dd") + "&horario=" + int_horario.ToString() + "&opcion=" + int_opcion.ToString() + "&solomenu=1";
                        mod_apiresp resp = await clscom.Api_Get("srv_food", "cate_trans_menuclientes_cargardia", parametros, true, e_servidor.local);
                        if (resp.valido)
                        {
                            JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                            // With no cate_menus_det in the reply, the cells cleared above stay
                            // empty and the total row keeps its old value.
                            if (data["cate_menus_det"] != null)
                            {
                                List<mod_cate_menus_det> arreglo;
                                // ApiSettingNullable supplies the serializer settings used to read
                                // the list.
                                arreglo = JsonConvert.DeserializeObject<List<mod_cate_menus_det>>(data["cate_menus_det"].ToString(), clscom.ApiSettingNullable());
                                long total = 0;
                                foreach (mod_cate_menus_det det in arreglo)
                                {
                                    // Every returned item adds to the total, including items with
                                    // an empty description.
                                    total = total + Mycls.tolng(det.rece_total_cal);
                                    bool encontrado = false;
                                    int rowfind = 0;
                                    // Dishes are matched on category plus index only within the
                                    // slot's own rows, minrow to maxrow, so other slots are never
                                    // overwritten.
                                    for (int row = minrow; row <= maxrow; row++)
                                    {
                                        if (Mycls.toint(GridLista[row, "tmpmenu_categoria"]) == det.mnud_categoria && Mycls.toint(GridLista[row, "tmpmenu_indice"]) == det.mnud_indice)
                                        {
                                            encontrado = true;
                                            rowfind = row;
                                            // The description is written even when empty, which
                                            // leaves the cell blank for that category and index.
                                            GridLista[row, "tmpmenu_dia_" + int_dia.ToString("00")] = det.rece_descripcion;
                                            // Kcal is written only when a recipe is present, so
                                            // empty dish cells do not show 0.
                                            if (det.rece_descripcion != "")
                                            {
                                                GridLista[row, "tmpmenu_kcal_" + int_dia.ToString("00")] = Mycls.tolng(det.rece_total_cal).ToString();
                                            }
                                        }
                                    }
                                    // No row exists yet for this category and index. A new row is
                                    // inserted right after the slot's last dish row. The total row
                                    // sits below the dish rows, so it shifts down by one and
                                    // totalrow follows it.
                                    if (encontrado == false)
                                    {
                                        // Example: dish rows 4 to 6 with the total on row 7. The
                                        // new row is inserted at 7, and totalrow becomes 8.
                                        maxrow += 1;
                                        totalrow += 1;
                                        rowfind = maxrow;
                                        // AddItem with a position inserts at that index. Only the
                                        // six key columns are filled, so the other days stay blank
                                        // in the new row.
                                        GridLista.AddItem(int_horario.ToString() + sam3_core.vbTab + "D" + sam3_core.vbTab + det.mnud_categoria.ToString() + sam3_core.vbTab + det.rcat_descripcion + sam3_core.vbTab + det.mnud_opcion.ToString() + sam3_core.vbTab + det.mnud_indice.ToString(), maxrow);
                                        GridLista[maxrow, "tmpmenu_dia_" + int_dia.ToString("00")] = det.rece_descripcion;
                                        if (det.rece_descripcion != "")
                                        {
                                            GridLista[maxrow, "tmpmenu_kcal_" + int_dia.ToString("00")] = Mycls.tolng(det.rece_total_cal).ToString();
                                        }
                                        // New rows get the same 30 px height that GridLista_Init
                                        // gives dish rows.
                                        GridLista.Rows[maxrow].Height = 30;
                                    }
                                    if (!Mycls.isstrnullempty(det.prot_color))
                                    {
                                        CellStyle styleX;
                                        // Reuses a style created by GridLista_Init or by an
                                        // earlier edit for the same colour.
                                        if (GridLista.Styles.Contains("Style" + det.prot_color))
                                        {
                                            styleX = GridLista.Styles["Style" + det.prot_color];
                                        }
                                        else
                                        {
                                            styleX = GridLista.Styles.Add("Style" + det.prot_color);
                                            styleX.BackColor = System.Drawing.ColorTranslator.FromHtml(det.prot_color);
                                        }
                                        // rowfind is the row just matched or inserted, so the
                                        // colour lands on the cells that were written.
                                        GridLista.SetCellStyle(rowfind, "tmpmenu_dia_" + int_dia.ToString("00"), styleX);
                                        GridLista.SetCellStyle(rowfind, "tmpmenu_kcal_" + int_dia.ToString("00"), styleX);
                                    }
                                }
                                // The slot total is the sum of rece_total_cal over every returned
                                // dish for this day. For example, 350 + 420 + 90 gives 860.
                                GridLista[totalrow, "tmpmenu_kcal_" + int_dia.ToString("00")] = total.ToString();
                                // The placeholder is removed last. It sits above the inserted
                                // rows, so removing it earlier would shift maxrow and totalrow.
                                if (blankrow > 0 && arreglo.Count > 0)
                                {
                                    // RemoveItem deletes the whole row, including the
                                    // placeholder's cells on the other six days.
                                    GridLista.RemoveItem(blankrow);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        clscom.msgerror_ex(ex);
                    }
                    loadcircle.Stop();
                }
                // The editor is disposed whether or not it returned OK.
                menuform.Dispose();
            }
            else
            {
                // Beeps when there is no data row or the cursor is on a descriptive column.
                sam3_styles.Beep();
            }
            GridLista.Focus();
        }

        /// <summary>
        /// Adds a chosen dish to the selected slot and day. The server saves it and returns the
        /// slot's full dish list for that day, which is patched in the same way as in
        /// cmd_modificar_Click.
        /// </summary>
        private async void cmd_agregar_Click(object sender, EventArgs e)
        {
            // Same guard as the other edit actions: a data row and a day column.
            if (GridLista.Row >= 1 && GridLista.Col >= GridLista.Cols["tmpmenu_dia_01"].Index)
            {
                int int_sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                int int_horario = Mycls.toint(GridLista[GridLista.Row, "tmpmenu_horario"]);
                int int_opcion = Mycls.toint(GridLista[GridLista.Row, "tmpmenu_opcion"]);
                DateTime fecha = Mycls.todate(GridLista.Cols[GridLista.Col].UserData);
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                int int_dia = Mycls.datediff("D", fecha1, fecha) + 1;

                // The recipe picker returns the chosen recipe in m_return. Only its recet_id is
                // sent.
                food_lista_recetas coimidform = new food_lista_recetas();
                coimidform.ShowDialog();
                if (coimidform.DialogResult == DialogResult.OK)
                {
                    // fechaini is sent along with the day's date, so the server knows which week
                    // the day belongs to.
                    string parametros = "cliente=" + txt_cliente.Value.ToString() + "&sucursal=" + int_sucursal.ToString() + "&fechaini=" + fecha1.ToString("yyyy-MM-dd");
                    // comidid carries the picked recipe id. horario and opcion name the slot it is
                    // added to.
                    parametros += "&fecha=" + fecha.ToString("yyyy-MM-dd") + "&horario=" + int_horario.ToString() + "&opcion=" + int_opcion.ToString() + "&comidid=" + coimidform.m_return.recet_id;
                    mod_apiresp resp = await clscom.Api_Get("srv_food", "cate_trans_menuclientes_savecomddia", parametros, true, e_servidor.local);
                    // When the response is not valid, nothing in this handler touches the grid.
                    if (resp.valido)
                    {
                        JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                        if (data["cate_menus_det"] != null)
                        {
                            int minrow = 999;
                            int maxrow = 0;
                            int totalrow = 0;
                            int blankrow = 0;
                            // The slot's rows are scanned only after the server accepts the dish,
                            // so a failed save leaves the grid untouched.
                            for (int row = 1; row <= GridLista.Rows.Count - 1; row++)
                            {
                                // The scan is the same as in cmd_modificar_Click: it finds the
                                // slot's range, total and placeholder and clears this day.
                                if (Mycls.toint(GridLista[row, "tmpmenu_horario"]) == int_horario && Mycls.toint(GridLista[row, "tmpmenu_opcion"]) == int_opcion)
                                {
                                    if (GridLista[row, "tmpmenu_seccion"].ToString() == "D")
                                    {
                                        if (row < minrow)
                                        {
                                            minrow = row;
                                        }
                                        if (row > maxrow)
                                        {
                                            maxrow = row;
                                        }
                                        if (Mycls.toint(GridLista[row, "tmpmenu_categoria"]) == 0)
                                        {
                                            blankrow = row;
                                        }
                                        GridLista[row, "tmpmenu_dia_" + int_dia.ToString("00")] = "";
                                        GridLista[row, "tmpmenu_kcal_" + int_dia.ToString("00")] = "";
                                        GridLista[row, "tmpmenu_color_" + int_dia.ToString("00")] = "";
                                        GridLista.SetCellStyle(row, "tmpmenu_dia_" + int_dia.ToString("00"), GridLista.Styles.Normal);
                                        GridLista.SetCellStyle(row, "tmpmenu_kcal_" + int_dia.ToString("00"), GridLista.Styles.Normal);
                                    }
                                    if (GridLista[row, "tmpmenu_seccion"].ToString() == "T")
                                    {
                                        totalrow = row;
                                    }
                                }
                            }
                            List<mod_cate_menus_det> arreglo;
                            arreglo = JsonConvert.DeserializeObject<List<mod_cate_menus_det>>(data["cate_menus_det"].ToString(), clscom.ApiSettingNullable());
                            long total = 0;
                            foreach (mod_cate_menus_det det in arreglo)
                            {
                                total = total + Mycls.tolng(det.rece_total_cal);
                                bool encontrado = false;
                                int rowfind = 0;
                                // Matching is limited to the slot's dish rows found by the scan
                                // above.
                                for (int row = minrow; row <= maxrow; row++)
                                {
                                    if (Mycls.toint(GridLista[row, "tmpmenu_categoria"]) == det.mnud_categoria && Mycls.toint(GridLista[row, "tmpmenu_indice"]) == det.mnud_indice)
                                    {
                                        encontrado = true;
                                        rowfind = row;
                                        GridLista[row, "tmpmenu_dia_" + int_dia.ToString("00")] = det.rece_descripcion;
                                        if (det.rece_descripcion != "")
                                        {
                                            GridLista[row, "tmpmenu_kcal_" + int_dia.ToString("00")] = Mycls.tolng(det.rece_total_cal).ToString();
                                        }
                                    }
                                }
                                if (encontrado == false)
                                {
                                    maxrow += 1;
                                    totalrow += 1;
                                    rowfind = maxrow;
                                    // The inserted row takes its horario from the selected slot
                                    // and its opcion from the returned item.
                                    GridLista.AddItem(int_horario.ToString() + sam3_core.vbTab + "D" + sam3_core.vbTab + det.mnud_categoria.ToString() + sam3_core.vbTab + det.rcat_descripcion + sam3_core.vbTab + det.mnud_opcion.ToString() + sam3_core.vbTab + det.mnud_indice.ToString(), maxrow);
                                    GridLista[maxrow, "tmpmenu_dia_" + int_dia.ToString("00")] = det.rece_descripcion;
                                    if (det.rece_descripcion != "")
                                    {
                                        GridLista[maxrow, "tmpmenu_kcal_" + int_dia.ToString("00")] = Mycls.tolng(det.rece_total_cal).ToString();
                                    }
                                    GridLista.Rows[maxrow].Height = 30;
                                }
                                if (!Mycls.isstrnullempty(det.prot_color))
                                {
                                    CellStyle styleX;
                                    if (GridLista.Styles.Contains("Style" + det.prot_color))
                                    {
                                        styleX = GridLista.Styles["Style" + det.prot_color];
                                    }
                                    else
                                    {
                                        styleX = GridLista.Styles.Add("Style" + det.prot_color);
                                        styleX.BackColor = System.Drawing.ColorTranslator.FromHtml(det.prot_color);
                                    }
                                    GridLista.SetCellStyle(rowfind, "tmpmenu_dia_" + int_dia.ToString("00"), styleX);
                                    GridLista.SetCellStyle(rowfind, "tmpmenu_kcal_" + int_dia.ToString("00"), styleX);
                                }
                            }
                            // The slot's total row gets the sum of all returned kcal for this day
                            // only. The other days keep their totals.
                            GridLista[totalrow, "tmpmenu_kcal_" + int_dia.ToString("00")] = total.ToString();
                            if (blankrow > 0 && arreglo.Count > 0)
                            {
                                GridLista.RemoveItem(blankrow);
                            }

                        }
                    }
                }
                // The picker is disposed after its result has been read, whether or not a dish was
                // chosen.
                coimidform.Dispose();
            }
            else
            {
                sam3_styles.Beep();
            }
            GridLista.Focus();
        }

        /// <summary>
        /// Deletes all dishes of the selected slot on the selected day. On success only that day's
        /// cells are cleared, and the slot total is set to "0" without reloading.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (GridLista.Row >= 1 && GridLista.Col >= GridLista.Cols["tmpmenu_dia_01"].Index)
            {
                // Declining the confirmation only refocuses the grid.
                if (clscom.msgyesno("Confirme eliminación de comida seleccionada."))
                {
                    try
                    {
                        loadcircle.Start();
                        // Values are read inside the try, so errors from a missing site selection
                        // or an unreadable date are reported through msgerror_ex.
                        int int_sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                        int int_horario = Mycls.toint(GridLista[GridLista.Row, "tmpmenu_horario"]);
                        int int_opcion = Mycls.toint(GridLista[GridLista.Row, "tmpmenu_opcion"]);
                        DateTime fecha = Mycls.todate(GridLista.Cols[GridLista.Col].UserData);
                        DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                        int int_dia = Mycls.datediff("D", fecha1, fecha) + 1;
                        // No week start is sent. The day is named by fecha alone, together with
                        // client, site and slot.
                        string parametros = "cliente=" + txt_cliente.Value.ToString() + "&sucursal=" + int_sucursal.ToString() + "&fecha=" + fecha.ToString("yyyy-MM-dd") + "&horario=" + int_horario.ToString() + "&opcion=" + int_opcion.ToString();
                        mod_apiresp resp = await clscom.Api_Get("srv_food", "cate_trans_menuclientes_eliminardia", parametros, true, e_servidor.local);
                        if (resp.valido)
                        {
                            // No rows are added or removed. The slot keeps its layout, with blank
                            // cells for this day.
                            for (int row = 1; row <= GridLista.Rows.Count - 1; row++)
                            {
                                if (Mycls.toint(GridLista[row, "tmpmenu_horario"]) == int_horario && Mycls.toint(GridLista[row, "tmpmenu_opcion"]) == int_opcion)
                                {
                                    if (GridLista[row, "tmpmenu_seccion"].ToString() == "D")
                                    {
                                        GridLista[row, "tmpmenu_dia_" + int_dia.ToString("00")] = "";
                                        GridLista[row, "tmpmenu_kcal_" + int_dia.ToString("00")] = "";
                                        GridLista[row, "tmpmenu_color_" + int_dia.ToString("00")] = "";
                                        GridLista.SetCellStyle(row, "tmpmenu_dia_" + int_dia.ToString("00"), GridLista.Styles.Normal);
                                        GridLista.SetCellStyle(row, "tmpmenu_kcal_" + int_dia.ToString("00"), GridLista.Styles.Normal);
                                    }
                                    if (GridLista[row, "tmpmenu_seccion"].ToString() == "T")
                                    {
                                        GridLista[row, "tmpmenu_kcal_" + int_dia.ToString("00")] = "0";
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        clscom.msgerror_ex(ex);
                    }
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            // Also reached after a Beep or after declining the confirmation. Stopping a spinner
            // that is not running must therefore be harmless.
            loadcircle.Stop();
            GridLista.Focus();
        }

        /// <summary>
        /// Opens the dish editor for this slot and day as a non-modal MDI child. Only one instance
        /// may exist. A second request focuses the open one instead.
        /// </summary>
        private void cmd_comida_save_Click(object sender, EventArgs e)
        {
            if (GridLista.Row >= 1 && GridLista.Col >= GridLista.Cols["tmpmenu_dia_01"].Index)
            {
                // The site, slot and date are read from the selection. No week start or day index
                // is passed to the editor.
                int int_sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                int int_horario = Mycls.toint(GridLista[GridLista.Row, "tmpmenu_horario"]);
                int int_opcion = Mycls.toint(GridLista[GridLista.Row, "tmpmenu_opcion"]);
                DateTime fecha = Mycls.todate(GridLista.Cols[GridLista.Col].UserData);
                // The open editor is looked up by its name string, so only one copy can be open at
                // a time.
                if (sam3_core.FormaExiste("cate_mant_platos_data") == false)
                {
                    cate_mant_platos_data setform = new cate_mant_platos_data();
                    setform.Transacc_CargarMenu(Mycls.tolng(txt_cliente.Value), int_sucursal, fecha, int_horario, int_opcion);
                    // As an MDI child of the main window it stays open next to this form. No
                    // handler is attached here, so its changes show only after a reload.
                    setform.MdiParent = sam3_core.m_mainform;
                    setform.Show();
                    setform.Focus();
                    setform.WindowState = System.Windows.Forms.FormWindowState.Normal;
                }
                else
                {
                    clscom.msgexcl("Ya existe creación/modificación");
                    sam3_core.FormaEnfocarSiExiste("cate_mant_platos_data", sam3_core.m_mainform);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Copies a whole week from another client, site and week chosen in the dialog into the
        /// current week. The whole week changes, so the grid is reloaded instead of patched.
        /// </summary>
        private async void cmd_imp_semana_Click(object sender, EventArgs e)
        {
            // This guard uses the fixed index 4 instead of the dia_01 index that the other actions
            // use.
            if (GridLista.Row >= 1 && GridLista.Col > 4)
            {
                int int_sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);

                // The weekly picker returns the source client, site and week start in its
                // m_return_ fields.
                cate_lista_menussemanal semform = new cate_lista_menussemanal();
                semform.ShowDialog();
                if (semform.DialogResult == DialogResult.OK)
                {
                    try
                    {
                        loadcircle.Start();
                        long int_clien = semform.m_return_cliente;
                        int int_sucur = semform.m_return_sucursal;
                        DateTime int_fecha = semform.m_return_fecha;
                        // cliente, sucursal and fecha name the target week. semclie, semsuc and
                        // semfecha name the source week.
                        string parametros = "cliente=" + txt_cliente.Value.ToString() + "&sucursal=" + int_sucursal.ToString() + "&fecha=" + fecha1.ToString("yyyy-MM-dd");
                        parametros += "&semclie=" + int_clien.ToString() + "&semsuc=" + int_sucur.ToString() + "&semfecha=" + int_fecha.ToString("yyyy-MM-dd");
                        mod_apiresp resp = await clscom.Api_Get("srv_food", "cate_trans_menuclientes_savemenusemanal", parametros, true, e_servidor.local);
                        if (resp.valido)
                        {
                            // The reload is not awaited. It starts, and this handler goes on to
                            // dispose the picker and refocus.
                            GridLista_Cargar();
                        }
                    }
                    catch (Exception ex)
                    {
                        // The spinner is stopped only on error. On success GridLista_Cargar stops
                        // it when its own load ends.
                        loadcircle.Stop();
                        clscom.msgerror_ex(ex);
                    }
                }
                // The picker is disposed whether or not a week was chosen.
                semform.Dispose();
            }
            else
            {
                sam3_styles.Beep();
            }
            GridLista.Focus();
        }

        /// <summary>
        /// Copies one day from another menu onto the selected day column. The server returns the
        /// copied dishes for every slot, ordered so that each horario/opcion group arrives
        /// together.
        /// </summary>
        private async void cmd_imp_dia_Click(object sender, EventArgs e)
        {
            if (GridLista.Row >= 1 && GridLista.Col >= GridLista.Cols["tmpmenu_dia_01"].Index)
            {
                int int_sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                DateTime fecha = Mycls.todate(GridLista.Cols[GridLista.Col].UserData);
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                // Example: with fecha1 on Monday the 3rd and a Friday column dated the 7th,
                // datediff is 4, so int_dia is 5 and the _05 columns are used.
                int int_dia = Mycls.datediff("D", fecha1, fecha) + 1;

                cate_lista_menusdiarios diaform = new cate_lista_menusdiarios();
                diaform.ShowDialog();
                if (diaform.DialogResult == DialogResult.OK)
                {
                    try
                    {
                        loadcircle.Start();
                        long int_clien = diaform.m_return_cliente;
                        int int_sucur = diaform.m_return_sucursal;
                        DateTime int_fecha = diaform.m_return_fecha;
                        // fechaini and fecha name the target week and day. diaclie, diasuc and
                        // diafecha name the source day.
                        string parametros = "cliente=" + txt_cliente.Value.ToString() + "&sucursal=" + int_sucursal.ToString() + "&fechaini=" + fecha1.ToString("yyyy-MM-dd") + "&fecha=" + fecha.ToString("yyyy-MM-dd");
                        parametros += "&diaclie=" + int_clien.ToString() + "&diasuc=" + int_sucur.ToString() + "&diafecha=" + int_fecha.ToString("yyyy-MM-dd");
                        mod_apiresp resp = await clscom.Api_Get("srv_food", "cate_trans_menuclientes_savemenudiario", parametros, true, e_servidor.local);
                        if (resp.valido)
                        {
                            JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                            if (data["cate_menus_det"] != null)
                            {
                                int minrow = 999;
                                int maxrow = 0;
                                int totalrow = 0;
                                int blankrow = 0;
                                // Zero horario and opcion mean no group has started yet. The flush
                                // below is skipped for the first item.
                                int int_opcion = 0;
                                int int_horario = 0;
                                long total = 0;
                                List<mod_cate_menus_det> arreglo;
                                arreglo = JsonConvert.DeserializeObject<List<mod_cate_menus_det>>(data["cate_menus_det"].ToString(), clscom.ApiSettingNullable());
                                foreach (mod_cate_menus_det det in arreglo)
                                {
                                    // A new slot starts. The previous slot's total and placeholder
                                    // removal are written first, then the new slot's rows are
                                    // located and its day cells cleared.
                                    if (int_horario != det.mnud_horario || int_opcion != det.mnud_opcion)
                                    {
                                        if (int_horario > 0 && int_opcion > 0)
                                        {
                                            GridLista[totalrow, "tmpmenu_kcal_" + int_dia.ToString("00")] = total.ToString();
                                            if (blankrow > 0 && arreglo.Count > 0)
                                            {
                                                GridLista.RemoveItem(blankrow);
                                            }
                                        }
                                        // The trackers are reset before the rescan, so no range,
                                        // total or placeholder carries over from the previous
                                        // slot.
                                        minrow = 999;
                                        maxrow = 0;
                                        totalrow = 0;
                                        blankrow = 0;
                                        // The rows are rescanned from the grid for each group. A
                                        // placeholder removed for an earlier group has shifted the
                                        // later rows, and a rescan picks up their new positions.
                                        for (int row = 1; row <= GridLista.Rows.Count - 1; row++)
                                        {
                                            // Rows are matched on the item's own horario and
                                            // opcion, not on the selected row, so one import can
                                            // change every slot.
                                            if (Mycls.toint(GridLista[row, "tmpmenu_horario"]) == det.mnud_horario && Mycls.toint(GridLista[row, "tmpmenu_opcion"]) == det.mnud_opcion)
                                            {
                                                if (GridLista[row, "tmpmenu_seccion"].ToString() == "D")
                                                {
                                                    if (row < minrow)
                                                    {
                                                        minrow = row;
                                                    }
                                                    if (row > maxrow)
                                                    {
                                                        maxrow = row;
                                                    }
                                                    if (Mycls.toint(GridLista[row, "tmpmenu_categoria"]) == 0)
                                                    {
                                                        blankrow = row;
                                                    }
                                                    GridLista[row, "tmpmenu_dia_" + int_dia.ToString("00")] = "";
                                                    GridLista[row, "tmpmenu_kcal_" + int_dia.ToString("00")] = "";
                                                    GridLista[row, "tmpmenu_color_" + int_dia.ToString("00")] = "";
                                                    GridLista.SetCellStyle(row, "tmpmenu_dia_" + int_dia.ToString("00"), GridLista.Styles.Normal);
                                                    GridLista.SetCellStyle(row, "tmpmenu_kcal_" + int_dia.ToString("00"), GridLista.Styles.Normal);
                                                }
                                                if (GridLista[row, "tmpmenu_seccion"].ToString() == "T")
                                                {
                                                    // The total is reset to "0" here. The final figure
                                                    // is written when the group ends or after the loop.
                                                    GridLista[row, "tmpmenu_kcal_" + int_dia.ToString("00")] = "0";
                                                    totalrow = row;
                                                }
                                            }
                                        }
                                        // Each slot's total starts again from zero.
                                        total = 0;
                                    }
                                    total = total + Mycls.tolng(det.rece_total_cal);
                                    bool encontrado = false;
                                    int rowfind = 0;
                                    for (int row = minrow; row <= maxrow; row++)
                                    {
                                        if (Mycls.toint(GridLista[row, "tmpmenu_categoria"]) == det.mnud_categoria && Mycls.toint(GridLista[row, "tmpmenu_indice"]) == det.mnud_indice)
                                        {
                                            encontrado = true;
                                            rowfind = row;
                                            GridLista[row, "tmpmenu_dia_" + int_dia.ToString("00")] = det.rece_descripcion;
                                            if (det.rece_descripcion != "")
                                            {
                                                GridLista[row, "tmpmenu_kcal_" + int_dia.ToString("00")] = Mycls.tolng(det.rece_total_cal).ToString();
                                            }
                                        }
                                    }
                                    if (encontrado == false)
                                    {
                                        maxrow += 1;
                                        totalrow += 1;
                                        rowfind = maxrow;
                                        // The inserted row uses the item's horario, because each
                                        // group can be a different slot from the selected one.
                                        GridLista.AddItem(det.mnud_horario.ToString() + sam3_core.vbTab + "D" + sam3_core.vbTab + det.mnud_categoria.ToString() + sam3_core.vbTab + det.rcat_descripcion + sam3_core.vbTab + det.mnud_opcion.ToString() + sam3_core.vbTab + det.mnud_indice.ToString(), maxrow);
                                        GridLista[maxrow, "tmpmenu_dia_" + int_dia.ToString("00")] = det.rece_descripcion;
                                        if (det.rece_descripcion != "")
                                        {
                                            GridLista[maxrow, "tmpmenu_kcal_" + int_dia.ToString("00")] = Mycls.tolng(det.rece_total_cal).ToString();
                                        }
                                        GridLista.Rows[maxrow].Height = 30;
                                    }
                                    if (!Mycls.isstrnullempty(det.prot_color))
                                    {
                                        CellStyle styleX;
                                        if (GridLista.Styles.Contains("Style" + det.prot_color))
                                        {
                                            styleX = GridLista.Styles["Style" + det.prot_color];
                                        }
                                        else
                                        {
                                            styleX = GridLista.Styles.Add("Style" + det.prot_color);
                                            styleX.BackColor = System.Drawing.ColorTranslator.FromHtml(det.prot_color);
                                        }
                                        GridLista.SetCellStyle(rowfind, "tmpmenu_dia_" + int_dia.ToString("00"), styleX);
                                        GridLista.SetCellStyle(rowfind, "tmpmenu_kcal_" + int_dia.ToString("00"), styleX);
                                    }
                                    // Remembers the current group so the next item can tell when
                                    // the slot changes.
                                    int_horario = det.mnud_horario;
                                    int_opcion = det.mnud_opcion;
                                }
                                // Writes the last group, which no later item triggered. It is
                                // skipped when the response was empty, because int_horario is
                                // still 0.
                                if (int_horario > 0 && int_opcion > 0)
                                {
                                    // The final flush checks that a total row was found, which the
                                    // flush inside the loop does not.
                                    if (totalrow > 0)
                                    {
                                        GridLista[totalrow, "tmpmenu_kcal_" + int_dia.ToString("00")] = total.ToString();
                                    }
                                    if (blankrow > 0 && arreglo.Count > 0)
                                    {
                                        GridLista.RemoveItem(blankrow);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        clscom.msgerror_ex(ex);
                    }
                }
                diaform.Dispose();
            }
            else
            {
                sam3_styles.Beep();
            }
            // Stopped on every path, including a beep or a cancelled picker.
            loadcircle.Stop();
            GridLista.Focus();
        }
    }
}
