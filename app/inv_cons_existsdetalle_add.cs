/*
 * A modal dialog that lists rows of the server's inv_bodegas table in a grid with a tick column,
 * then posts every row's number and tick state back to the server. Load names the grid columns and
 * restores the saved window position. Shown fetches the table through the shared clscom client,
 * and the OK button builds the post from whatever the grid holds at that moment. The spinner runs
 * during each request, the caller learns of a successful save through DialogResult.OK, and the
 * window position is saved again on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public class inv_cons_existsdetalle_add : Form
    {
        private System.ComponentModel.IContainer components;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid GridLista;
        internal tormerix.sam_button cmd_ok;
        internal tormerix.sam_button cmd_cancelar;

        /// <summary>
        /// A single API client is used by both the initial GET and the OK post, and it also reports
        /// caught exceptions to the user.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        public inv_cons_existsdetalle_add()
        {
            InitializeComponent();
        }
        private void inv_cons_existsdetalle_add_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Columns are named here before GridLista_Cargar sets the DataSource in Shown. With
            // AutoGenerateColumns off, the grid fills only columns whose names match the table's
            // columns.
            GridLista_Init();
            
            //---- cargar opciones del ultimo uso ----
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void inv_cons_existsdetalle_add_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        private void inv_cons_existsdetalle_add_Shown(object sender, EventArgs e)
        {
            // Loading runs in Shown rather than Load, so the window is already visible while the
            // request is awaited.
            GridLista_Cargar();
        }
        /// <summary>
        /// Because this is async void, the Shown handler returns before the data arrives, and the
        /// grid shows only its header row until the response is bound.
        /// </summary>
        private async void GridLista_Cargar()
        {
            //carga json->grid 
            try
            {
                loadcircle.Start();
                mod_apiresp res = await clscom.Api_Get("srv_inv", "inv_cons_existenciadet_init", "", true, e_servidor.local);
                // When valido is false, nothing is bound and no message is shown here, so the grid
                // stays empty.
                if (res.valido)
                {
                    DataSet ds = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(res.content);
                    // Only the inv_bodegas table of the returned set is shown. If that table is
                    // missing, the DataSet indexer returns null and the grid is left without data
                    // rows.
                    GridLista.DataSource = ds.Tables["inv_bodegas"];
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Placed after the catch so the spinner stops on both success and failure.
            loadcircle.Stop();
        }
        private void GridLista_Init()
        {
            GridLista.Rows.MinSize = 21;
            GridLista.Cols.Count = 3;

            GridLista.Cols[0].Name = "bod_numero";
            GridLista.Cols[1].Name = "bod_nombre";
            GridLista.Cols[2].Name = "bodxusr_select";
            GridLista.Cols["bod_numero"].Caption = "#";
            GridLista.Cols["bod_nombre"].Caption = "Descripción";
            GridLista.Cols["bodxusr_select"].Caption = "";
            GridLista.Cols["bod_numero"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            GridLista.Cols["bod_numero"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            // A Boolean data type makes this column draw as a check box.
            GridLista.Cols["bodxusr_select"].DataType = typeof(Boolean);
            
            GridLista.Cols["bod_numero"].Width = 60;
            GridLista.Cols["bod_nombre"].Width = 280;
            GridLista.Cols["bodxusr_select"].Width = 40;

            // This overrides the designer's AllowEditing = false, and the next two lines lock the
            // number and name columns, so only the tick column can be edited.
            GridLista.AllowEditing = true;
            GridLista.Cols["bod_numero"].AllowEditing = false;
            GridLista.Cols["bod_nombre"].AllowEditing = false;
            
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// The button's DialogResult is None in the designer, so a click does not close the form
        /// before the awaited post finishes.
        /// </summary>
        private async void cmd_ok_Click(object sender, EventArgs e)
        {
            loadcircle.Start();
            try
            {
                
                List<SamServer.mod_inv_bodegas> mybodegas = new List<SamServer.mod_inv_bodegas>();
                // Row 0 is the fixed header row, so data rows run from 1 to Count-1. Every row is
                // sent, ticked or not, with its tick state in bodxusr_select.
                for (int i = 1; i <= GridLista.Rows.Count - 1; i++)
                {
                    // Both cell values pass through Mycls.toint, so a row's tick state is sent as
                    // that call's result rather than as the grid's Boolean.
                    mybodegas.Add(new SamServer.mod_inv_bodegas
                    {
                        bod_numero = Mycls.toint(GridLista[i, "bod_numero"]),
                        bodxusr_select = Mycls.toint(GridLista[i, "bodxusr_select"])
                    });
                }
                // If the grid has no data rows, the list is empty and the post is still sent.
                mod_apiresp response = await clscom.Api_Post(mybodegas, "srv_inv", "inv_cons_existenciadet_add", "", true, e_servidor.local);
                // On an invalid response the dialog stays open with the user's ticks intact.
                if (response.valido)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Only components held in the container are disposed here; base.Dispose handles the form's
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// cmd_cancelar is both the form's CancelButton and carries DialogResult.Cancel, so Esc or
        /// a click closes the dialog with Cancel. KeyPreview lets the form see keystrokes before
        /// the grid does.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(inv_cons_existsdetalle_add));
            loadcircle = new tormerix.sam_spinner();
            GridLista = new C1.Win.C1FlexGrid.C1FlexGrid();
            cmd_ok = new tormerix.sam_button();
            cmd_cancelar = new tormerix.sam_button();
            ((ISupportInitialize)GridLista).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            loadcircle.Location = new Point(384, 390);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new Size(39, 32);
            loadcircle.TabIndex = 312;
            loadcircle.TabStop = false;
            // 
            // GridLista
            // 
            GridLista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            GridLista.AllowEditing = false;
            GridLista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            GridLista.AutoGenerateColumns = false;
            GridLista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            GridLista.BackColor = Color.White;
            GridLista.BackgroundImageLayout = ImageLayout.Center;
            GridLista.ColumnInfo = "8,0,0,0,0,95,Columns:";
            GridLista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            GridLista.Font = new Font("Microsoft Sans Serif", 8.5f);
            GridLista.ForeColor = Color.Black;
            GridLista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            GridLista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            GridLista.Location = new Point(3, 6);
            GridLista.Name = "GridLista";
            GridLista.Rows.Count = 1;
            GridLista.Rows.DefaultSize = 19;
            GridLista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            GridLista.Size = new Size(417, 375);
            GridLista.StyleInfo = resources.GetString("GridLista.StyleInfo");
            GridLista.TabIndex = 0;
            // 
            // cmd_ok
            // 
            cmd_ok.AccessibleRole = AccessibleRole.PushButton;
            cmd_ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_ok.DialogResult = DialogResult.None;
            cmd_ok.ImageIcon = tormerix.SamIcon.ok;
            cmd_ok.Text = "Aceptar";
            cmd_ok.ShortCut = "ENTER";
            cmd_ok.Location = new Point(77, 390);
            cmd_ok.Margin = new Padding(0);
            cmd_ok.Name = "cmd_ok";
            cmd_ok.Size = new Size(92, 32);
            cmd_ok.TabIndex = 1;
            cmd_ok.Click += new EventHandler(cmd_ok_Click);
            // 
            // cmd_cancelar
            // 
            cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            cmd_cancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_cancelar.DialogResult = DialogResult.Cancel;
            cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Location = new Point(247, 390);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.Size = new Size(92, 32);
            cmd_cancelar.TabIndex = 2;
            cmd_cancelar.Click += new EventHandler(cmd_cancelar_Click);
            // 
            // inv_cons_existsdetalle_add
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = cmd_cancelar;
            this.ClientSize = new Size(425, 429);
            this.Controls.Add(cmd_ok);
            this.Controls.Add(cmd_cancelar);
            this.Controls.Add(loadcircle);
            this.Controls.Add(GridLista);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "inv_cons_existsdetalle_add";
            this.ShowInTaskbar = false;
            this.Text = "Selección de bodegas";
            this.FormClosed += new FormClosedEventHandler(inv_cons_existsdetalle_add_FormClosed);
            this.Load += new EventHandler(inv_cons_existsdetalle_add_Load);
            this.Shown += new EventHandler(inv_cons_existsdetalle_add_Shown);
            ((ISupportInitialize)GridLista).EndInit();
            this.ResumeLayout(false);
        }
    }
}
