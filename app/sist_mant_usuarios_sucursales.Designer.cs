namespace sam3_api
{
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class sist_mant_usuarios_sucursales : System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(sist_mant_usuarios_sucursales));
            cmd_cancelar = new tormerix.sam_button();
            cmd_grabar = new tormerix.sam_button();
            OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            TabControl = new System.Windows.Forms.TabControl();
            tab_sucursales = new System.Windows.Forms.TabPage();
            grid_sucursales = new C1.Win.C1FlexGrid.C1FlexGrid();
            PictureBox1 = new System.Windows.Forms.PictureBox();
            tab_bodegas = new System.Windows.Forms.TabPage();
            grid_bodegas = new C1.Win.C1FlexGrid.C1FlexGrid();
            C1Label1 = new C1.Win.C1Input.C1Label();
            txt_usuario = new C1.Win.C1Input.C1TextBox();
            tab_cajas = new System.Windows.Forms.TabPage();
            grid_cajas = new C1.Win.C1FlexGrid.C1FlexGrid();

            TabControl.SuspendLayout();
            tab_sucursales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid_sucursales).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            tab_bodegas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid_bodegas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)C1Label1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_usuario).BeginInit();
            tab_cajas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid_cajas).BeginInit();
            SuspendLayout();
            // 
            // cmd_cancelar
            // 
            cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            cmd_cancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_cancelar.DialogResult = DialogResult.Cancel;
            cmd_cancelar.ImageIcon = tormerix.SamIcon.cerrar;
            cmd_cancelar.Text = "Cerrar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Location = new System.Drawing.Point(259, 388);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            cmd_cancelar.TabIndex = 4;
            cmd_cancelar.TabStop = false;
            cmd_cancelar.Click += cmd_cancelar_Click;
            // 
            // cmd_grabar
            // 
            cmd_grabar.AccessibleRole = AccessibleRole.PushButton;
            cmd_grabar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_grabar.Enabled = false;
            cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            cmd_grabar.Text = "Grabar";
            cmd_grabar.ShortCut = "F10";
            cmd_grabar.Location = new System.Drawing.Point(99, 388);
            cmd_grabar.Margin = new System.Windows.Forms.Padding(0);
            cmd_grabar.Name = "cmd_grabar";
            cmd_grabar.Size = new System.Drawing.Size(92, 32);
            cmd_grabar.TabIndex = 3;
            cmd_grabar.TabStop = false;
            cmd_grabar.Click += cmd_grabar_Click;
            // 
            // OpenFileDialog1
            // 
            OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // TabControl
            // 
            TabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TabControl.Controls.Add(tab_sucursales);
            TabControl.Controls.Add(tab_bodegas);
            TabControl.Controls.Add(tab_cajas);
            TabControl.Location = new System.Drawing.Point(3, 36);
            TabControl.Name = "TabControl";
            TabControl.SelectedIndex = 0;
            TabControl.Size = new System.Drawing.Size(448, 348);
            TabControl.TabIndex = 2;


            // 
            // tab_sucursales
            // 
            tab_sucursales.BackColor = System.Drawing.SystemColors.Control;
             tab_sucursales.Controls.Add(grid_sucursales);
            tab_sucursales.Controls.Add(PictureBox1);
            tab_sucursales.Location = new System.Drawing.Point(4, 22);
            tab_sucursales.Name = "tab_sucursales";
            tab_sucursales.Padding = new System.Windows.Forms.Padding(3);
            tab_sucursales.Size = new System.Drawing.Size(440, 322);
            tab_sucursales.TabIndex = 0;
            tab_sucursales.Text = "Sucursales";
            // 
            // grid_sucursales
            // 
            grid_sucursales.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            grid_sucursales.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            grid_sucursales.AutoClipboard = true;
            grid_sucursales.AutoGenerateColumns = false;
            grid_sucursales.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            grid_sucursales.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            grid_sucursales.ColumnInfo = resources.GetString("grid_sucursales.ColumnInfo");
            grid_sucursales.Dock = System.Windows.Forms.DockStyle.Fill;
            grid_sucursales.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_sucursales.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            grid_sucursales.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            grid_sucursales.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            grid_sucursales.Location = new System.Drawing.Point(3, 3);
            grid_sucursales.Name = "grid_sucursales";
            grid_sucursales.Rows.Count = 1;
            grid_sucursales.Rows.DefaultSize = 19;
            grid_sucursales.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            grid_sucursales.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.ColumnHeader;
            grid_sucursales.Size = new System.Drawing.Size(434, 316);
            grid_sucursales.StyleInfo = resources.GetString("grid_sucursales.StyleInfo");
            grid_sucursales.TabIndex = 1;
            grid_sucursales.AfterRowColChange += grid_sucursales_AfterRowColChange;
            grid_sucursales.StartEdit += grid_sucursales_StartEdit;
            grid_sucursales.AfterEdit += grid_sucursales_AfterEdit;
            // 
            // PictureBox1
            // 
            PictureBox1.BackColor = System.Drawing.Color.Transparent;
            PictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            PictureBox1.Location = new System.Drawing.Point(3, 3);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new System.Drawing.Size(434, 316);
            PictureBox1.TabIndex = 373;
            PictureBox1.TabStop = false;
            // 
            // tab_bodegas
            // 

            tab_bodegas.Controls.Add(grid_bodegas);
            tab_bodegas.Location = new System.Drawing.Point(4, 22);
            tab_bodegas.Name = "tab_bodegas";
            tab_bodegas.Padding = new System.Windows.Forms.Padding(3);
            tab_bodegas.Size = new System.Drawing.Size(440, 322);
            tab_bodegas.TabIndex = 2;
            tab_bodegas.Text = "Bodegas";
            tab_bodegas.UseVisualStyleBackColor = true;


            // 
            // grid_bodegas
            // 
            grid_bodegas.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            grid_bodegas.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            grid_bodegas.AutoClipboard = true;
            grid_bodegas.AutoGenerateColumns = false;
            grid_bodegas.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            grid_bodegas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            grid_bodegas.ColumnInfo = resources.GetString("grid_bodegas.ColumnInfo");
            grid_bodegas.Dock = System.Windows.Forms.DockStyle.Fill;
            grid_bodegas.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_bodegas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            grid_bodegas.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            grid_bodegas.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            grid_bodegas.Location = new System.Drawing.Point(3, 3);
            grid_bodegas.Name = "grid_bodegas";
            grid_bodegas.Rows.Count = 1;
            grid_bodegas.Rows.DefaultSize = 19;
            grid_bodegas.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            grid_bodegas.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.ColumnHeader;
            grid_bodegas.Size = new System.Drawing.Size(434, 316);
            grid_bodegas.StyleInfo = resources.GetString("grid_bodegas.StyleInfo");
            grid_bodegas.TabIndex = 375;
            grid_bodegas.AfterRowColChange += grid_bodegas_AfterRowColChange;
            grid_bodegas.StartEdit += grid_bodegas_StartEdit;
            grid_bodegas.AfterEdit += grid_bodegas_AfterEdit;
            // 
            // C1Label1
            // 
            C1Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            C1Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            C1Label1.Location = new System.Drawing.Point(4, 8);
            C1Label1.Margin = new System.Windows.Forms.Padding(1);
            C1Label1.Name = "C1Label1";
            C1Label1.Size = new System.Drawing.Size(77, 18);
            C1Label1.TabIndex = 102;
            C1Label1.Tag = null;
            C1Label1.Text = "Usuario";
            C1Label1.TextDetached = true;
            // 
            // txt_usuario
            // 
            txt_usuario.AcceptsEscape = false;
            txt_usuario.AutoSize = false;
            txt_usuario.BackColor = System.Drawing.Color.White;
            txt_usuario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_usuario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txt_usuario.Location = new System.Drawing.Point(85, 7);
            txt_usuario.Margin = new System.Windows.Forms.Padding(1);
            txt_usuario.MaxLength = 15;
            txt_usuario.Name = "txt_usuario";
            txt_usuario.NumericInput = false;
            txt_usuario.ReadOnly = true;
            txt_usuario.Size = new System.Drawing.Size(149, 20);
            txt_usuario.TabIndex = 101;
            txt_usuario.TabStop = false;
            txt_usuario.Tag = null;
            txt_usuario.TextDetached = true;
            txt_usuario.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_usuario.WordWrap = false;
            // 
            // tab_cajas
            // 
            tab_cajas.BackColor = System.Drawing.SystemColors.Control;
            tab_cajas.Controls.Add(grid_cajas);
            tab_cajas.Location = new System.Drawing.Point(4, 22);
            tab_cajas.Name = "tab_cajas";
            tab_cajas.Padding = new System.Windows.Forms.Padding(3);
            tab_cajas.Size = new System.Drawing.Size(440, 322);
            tab_cajas.TabIndex = 3;
            tab_cajas.Text = "Cajas";
            // 
            // grid_cajas
            // 
            grid_cajas.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            grid_cajas.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            grid_cajas.AutoClipboard = true;
            grid_cajas.AutoGenerateColumns = false;
            grid_cajas.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            grid_cajas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            grid_cajas.ColumnInfo = resources.GetString("grid_cajas.ColumnInfo");
            grid_cajas.Dock = System.Windows.Forms.DockStyle.Fill;
            grid_cajas.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_cajas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            grid_cajas.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            grid_cajas.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            grid_cajas.Location = new System.Drawing.Point(3, 3);
            grid_cajas.Name = "grid_cajas";
            grid_cajas.Rows.Count = 1;
            grid_cajas.Rows.DefaultSize = 19;
            grid_cajas.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            grid_cajas.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.ColumnHeader;
            grid_cajas.Size = new System.Drawing.Size(434, 316);
            grid_cajas.StyleInfo = resources.GetString("grid_cajas.StyleInfo");

            grid_cajas.TabIndex = 376;
            grid_cajas.AfterRowColChange += grid_cajas_AfterRowColChange;
            grid_cajas.StartEdit += grid_cajas_StartEdit;
            grid_cajas.AfterEdit += grid_cajas_AfterEdit;

            // 
            // sist_mant_usuarios_sucursales
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cmd_cancelar;
            ClientSize = new Size(452, 427);
            Controls.Add(C1Label1);
            Controls.Add(txt_usuario);
            Controls.Add(TabControl);
            Controls.Add(cmd_cancelar);
            Controls.Add(cmd_grabar);
            FormBorderStyle =System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "sist_mant_usuarios_sucursales";
            ShowInTaskbar = false;
            StartPosition =System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Acceso a sucursales y bodegas";
            FormClosing += sist_compania_data_FormClosing;
            FormClosed += sist_compania_data_FormClosed;
            Load += sist_compania_data_Load;
            Shown += sist_compania_data_Shown;
            KeyDown += sist_compania_data_KeyDown;

            TabControl.ResumeLayout(false);
            tab_sucursales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid_sucursales).EndInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            tab_bodegas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid_bodegas).EndInit();
            ((System.ComponentModel.ISupportInitialize)C1Label1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_usuario).EndInit();
            tab_cajas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid_cajas).EndInit();

            ResumeLayout(false);
        }

        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;
        internal OpenFileDialog OpenFileDialog1;
        internal TabControl TabControl;
        internal TabPage tab_sucursales;
        internal PictureBox PictureBox1;
        internal C1.Win.C1Input.C1Label C1Label1;
        internal C1.Win.C1Input.C1TextBox txt_usuario;
        private TabPage tab_bodegas;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_sucursales;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_bodegas;
        private TabPage tab_cajas;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_cajas;
    }
}
