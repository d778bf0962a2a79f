/*
 * Shows a dialog that loads a list of branches from a server call into a grid, lets the user mark
 * them, and posts every row's branch number and mark back to the same service. The form never
 * calls CargarLista itself, because the Shown handler is empty, so the caller must start the load.
 * Load restores the saved window position and FormClosed stores it. The spinner runs during both
 * server calls.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using SamServer;

namespace sam3_api
{
    public class fact_mant_precxsucspos_add : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_cerrar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_grabar;
    
        public fact_mant_precxsucspos_add()
        {
            InitializeComponent();
        }

        private void inv_trans_egresos_ver_series_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            // The position is stored per user under the form's Name. The current position is the
            // fallback when nothing is saved yet.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void inv_trans_egresos_ver_series_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports off-screen coordinates, which would be restored next
            // time.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void inv_trans_egresos_ver_series_Shown(object sender, EventArgs e)
        { 
           
        }
        /// <summary>
        /// One API client is shared by the load and the save, so both calls go through the same
        /// instance.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Async void, so a caller can't await completion. Errors are caught here rather than
        /// reaching the caller.
        /// </summary>
        public async void CargarLista()
        {
            loadcircle.Start();
            try
            {
                // The GET sends an empty parameter string. The JSON must carry a "mant_sucursales"
                // key, or the ToString below throws and the catch reports it.
                var response = await clscom.Api_Get("srv_fact", "fact_mant_precxsucspos_init", "", true, e_servidor.local);
                if (response.valido)
                {

                    JObject respxml = JsonConvert.DeserializeObject<JObject>(response.content);
                    //LISTA SUCURSALES
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(respxml["mant_sucursales"].ToString());

                    // Rows.Count includes the header row, so more than 1 means at least one branch
                    // came back.
                    if (grid_lista.Rows.Count > 1) grid_lista.Col = 0;

                }
            }catch(Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            // The catch swallows errors, so the spinner always stops. On an invalid response the
            // grid is left unchanged.
            loadcircle.Stop();
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the payload from the grid's current contents, so rows loaded by CargarLista are
        /// what gets sent.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        { 
            loadcircle.Start();
            //armar lista
            List<mod_mant_sucursales> lst_sucursales = new List<mod_mant_sucursales>();

            // Row 0 is the fixed header row, so data starts at 1. Every row is sent, marked or
            // not, with its mark value.
            for (int i = 1; i <= grid_lista.Rows.Count - 1; i++)
            {
                // Each grid row becomes one item, with both cells converted through Mycls.toint.
                lst_sucursales.Add(new mod_mant_sucursales
                {
                    suc_numero = Mycls.toint(grid_lista[i, "suc_numero"]),
                    sucxusr_select = Mycls.toint(grid_lista[i, "sucxusr_select"])
                });
            }

            // The list is posted to the same service that supplied it, under a different action
            // name.
            var response = await clscom.Api_Post(lst_sucursales, "srv_fact", "fact_mant_precxsucspos_add", "", true, e_servidor.local);

            // On a failed post the dialog stays open with the marks intact, so the user can retry.
            if (response.valido)
            {

                // Setting DialogResult before Close lets the caller see OK. Otherwise the dialog
                // reports the Cancel result.
                DialogResult = DialogResult.OK;
                Close();
            }


            // Still runs after Close, which leaves the form to be disposed by its caller or by
            // WinForms.
            loadcircle.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// cmd_cerrar carries DialogResult.Cancel and is the CancelButton, so Esc closes the form
        /// with Cancel. The grid starts with one header row until CargarLista binds data.
        /// AutoGenerateColumns is off, so the columns come from the ColumnInfo resource.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_mant_precxsucspos_add));
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_cerrar = new tormerix.sam_button();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_grabar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(336, 372);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(61, 58);
            this.loadcircle.TabIndex = 194;
            this.loadcircle.TabStop = false;
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Location = new System.Drawing.Point(247, 391);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 1;
            this.cmd_cerrar.TabStop = false;
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 7);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid_lista.Size = new System.Drawing.Size(391, 377);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_grabar.Text = "Aceptar";
            this.cmd_grabar.ShortCut = "ENTER";
            this.cmd_grabar.Location = new System.Drawing.Point(64, 391);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 195;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // fact_mant_precxsucspos_add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cerrar;
            this.ClientSize = new System.Drawing.Size(399, 429);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_mant_precxsucspos_add";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Selección de sucursales";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_trans_egresos_ver_series_FormClosed);
            this.Load += new System.EventHandler(this.inv_trans_egresos_ver_series_Load);
            this.Shown += new System.EventHandler(this.inv_trans_egresos_ver_series_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
