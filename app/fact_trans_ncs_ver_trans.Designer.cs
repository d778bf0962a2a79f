using System.Windows.Forms;

namespace sam3_api
{
    partial class fact_trans_ncs_ver_trans
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_ordenes;
        private tormerix.sam_button cmd_cerrar;
        private tormerix.sam_button cmd_consultar;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_ncs_ver_trans));
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_ordenes = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_cerrar = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_ordenes)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(668, 242);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(51, 45);
            this.loadcircle.TabIndex = 336;
            this.loadcircle.TabStop = false;
            // 
            // grid_ordenes
            // 
            this.grid_ordenes.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_ordenes.AllowEditing = false;
            this.grid_ordenes.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_ordenes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_ordenes.AutoClipboard = true;
            this.grid_ordenes.AutoGenerateColumns = false;
            this.grid_ordenes.BackColor = System.Drawing.Color.White;
            this.grid_ordenes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_ordenes.ColumnInfo = resources.GetString("grid_ordenes.ColumnInfo");
            this.grid_ordenes.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_ordenes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_ordenes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(194)))));
            this.grid_ordenes.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_ordenes.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_ordenes.Location = new System.Drawing.Point(6, 6);
            this.grid_ordenes.Name = "grid_ordenes";
            this.grid_ordenes.Rows.Count = 1;
            this.grid_ordenes.Rows.DefaultSize = 19;
            this.grid_ordenes.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.grid_ordenes.Size = new System.Drawing.Size(713, 230);
            this.grid_ordenes.StyleInfo = resources.GetString("grid_ordenes.StyleInfo");
            this.grid_ordenes.TabIndex = 334;
            this.grid_ordenes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_ordenes_KeyDown);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.ShortCut = "ESC";
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.arrowleft;
            this.cmd_cerrar.ImageIconSize = tormerix.SamIconSize.Icon32;
            this.cmd_cerrar.Location = new System.Drawing.Point(101, 242);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 335;
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.ImageIconSize = tormerix.SamIconSize.Icon32;
            this.cmd_consultar.Location = new System.Drawing.Point(6, 242);
            this.cmd_consultar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 362;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // fact_trans_ncs_ver_trans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 281);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.grid_ordenes);
            this.Controls.Add(this.cmd_cerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_trans_ncs_ver_trans";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "N/C # : Transacciones relacionadas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.comp_trans_compras_cruces_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_trans_compras_cruces_FormClosed);
            this.Load += new System.EventHandler(this.comp_trans_compras_cruces_Load);
            this.Shown += new System.EventHandler(this.comp_trans_compras_cruces_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_trans_compras_cruces_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_ordenes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
