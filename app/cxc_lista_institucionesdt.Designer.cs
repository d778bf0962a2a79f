using System;
using System.Collections.Generic;
using System.Data;

namespace sam3_api
{
	public class cxc_lista_institucionesdt : System.Windows.Forms.Form
    {

        private string m_param_tipo = "";

        public SamServer.mod_cxc_bancos m_return_banco = new SamServer.mod_cxc_bancos {encontrado = 0, ban_numero = 0, ban_descripcion = "" };

        // Datos
        DataTable dt_bancos;
        private List<SamServer.mod_cxc_bancos> m_bancos = null;

        // Controles
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1FlexGrid.C1FlexGrid GridLista;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_ok;

        public cxc_lista_institucionesdt(DataTable dt_data,List<SamServer.mod_cxc_bancos> bancos,string tipo)
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			if (dt_data!=null)
				dt_bancos = dt_data;
            if (bancos != null)
                m_bancos = bancos;

            m_param_tipo = tipo;
		}

		#region Eventos del formulario
		private void cxc_lista_codfinan_Load(object sender, System.EventArgs e)
		{
			// Restaura la posicion del formulario
			this.Left = sam3_core.GetSettingUsrInt(this.Name,"left",this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name,"top",this.Top);
        }

		private void Form_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Salva la posicion del formulario
			sam3_core.SaveSettingUsrInt(this.Name,"left",this.Left);
			sam3_core.SaveSettingUsrInt(this.Name,"top",this.Top);
		}
		private void Form_Shown(object sender, System.EventArgs e)
		{
			if (dt_bancos !=null)
            {
                DataRow[] filas = dt_bancos.Select("ban_tipo='" + (m_param_tipo ?? "").Replace("'", "''") + "'");
                GridLista.DataSource = filas.Length > 0 ? filas.CopyToDataTable() : dt_bancos.Clone();
            }
            else if (m_bancos != null)
                GridLista.DataSource = m_bancos.FindAll(x => x.ban_tipo == m_param_tipo);

            GridLista.AllowEditing = false;
        }
        #endregion

        #region Eventos del grid
        private void GridLista_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar=='\x000D')
			{
				e.Handled=true;
				cmd_ok.PerformClick();
				return;
			}

			if (e.KeyChar=='\x001B')
			{
				e.Handled=true;
		        cmd_cancelar.PerformClick();
                return;
			}
        }
		#endregion

		#region Eventos de los botones

		private void cmd_cancelar_Click(object sender, System.EventArgs e)
		{
			DialogResult=System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

		private void cmd_ok_Click(object sender, System.EventArgs e)
		{

            if (GridLista.Row > 0)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                m_return_banco.ban_numero = Mycls.toint(GridLista[GridLista.Row, "ban_numero"]);
                m_return_banco.ban_descripcion = GridLista[GridLista.Row, "ban_descripcion"].ToString();
                m_return_banco.ban_tipo = m_param_tipo;
                this.Close();
                return;
            }

            sam3_styles.Beep();
		}
		#endregion

		#region Código generado por el Diseñador de Windows Forms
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_lista_institucionesdt));
			this.GridLista = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmd_cancelar = new tormerix.sam_button();
			this.cmd_ok = new tormerix.sam_button();
			((System.ComponentModel.ISupportInitialize)(this.GridLista)).BeginInit();
			this.SuspendLayout();
			//
			// GridLista
			//
			this.GridLista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.GridLista.AllowEditing = false;
			this.GridLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.GridLista.AutoGenerateColumns = false;
			this.GridLista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.GridLista.BackColor = System.Drawing.Color.White;
			this.GridLista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.GridLista.ColumnInfo = resources.GetString("GridLista.ColumnInfo");
			this.GridLista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.GridLista.ForeColor = System.Drawing.Color.Black;
			this.GridLista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.GridLista.Location = new System.Drawing.Point(4, 4);
			this.GridLista.Name = "GridLista";
			this.GridLista.Rows.Count = 1;
			this.GridLista.Rows.DefaultSize = 19;
			this.GridLista.Rows.MaxSize = 19;
			this.GridLista.Rows.MinSize = 19;
			this.GridLista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.GridLista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.GridLista.Size = new System.Drawing.Size(300, 289);
			this.GridLista.StyleInfo = resources.GetString("GridLista.StyleInfo");
			this.GridLista.TabIndex = 1;
			this.GridLista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
			//
			// cmd_cancelar
			//
			this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_cancelar.FlatAppearance.BorderSize = 0;
			this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_cancelar.Image = null;
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon24;
			this.cmd_cancelar.Location = new System.Drawing.Point(172, 301);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.Size = new System.Drawing.Size(90, 25);
			this.cmd_cancelar.TabIndex = 7;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			//
			// cmd_ok
			//
			this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_ok.FlatAppearance.BorderSize = 0;
			this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_ok.Image = null;
			this.cmd_ok.ImageIcon = tormerix.SamIcon.ok;
			this.cmd_ok.ImageIconSize = tormerix.SamIconSize.Icon24;
			this.cmd_ok.Location = new System.Drawing.Point(39, 301);
			this.cmd_ok.Name = "cmd_ok";
			this.cmd_ok.Size = new System.Drawing.Size(90, 25);
			this.cmd_ok.TabIndex = 6;
			this.cmd_ok.Text = "Aceptar";
			this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
			//
			// cxc_lista_institucionesdt
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(308, 334);
			this.Controls.Add(this.cmd_cancelar);
			this.Controls.Add(this.cmd_ok);
			this.Controls.Add(this.GridLista);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "cxc_lista_institucionesdt";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Instituciones";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_FormClosed);
			this.Load += new System.EventHandler(this.cxc_lista_codfinan_Load);
			this.Shown += new System.EventHandler(this.Form_Shown);
			((System.ComponentModel.ISupportInitialize)(this.GridLista)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
