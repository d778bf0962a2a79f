/*
 * Shows a dialog that lists the lines for an id, lets the user tick lines in a checkbox column,
 * and posts the ticks back to the server. InitProceso must run first: it stores the id, fetches
 * the lines and binds them to the grid, then InitGrid lays out the columns. On Aceptar,
 * cmd_grabar_Click reads every grid row, posts the list with the same stored id, and closes the
 * dialog with OK when the server accepts it. Load and FormClosed restore and save the window
 * position for the user.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace sam3_api
{
    public class comp_cons_estad_analisisrot_add : Form
    {
        /// <summary>
        /// Set only by InitProceso and read by cmd_grabar_Click. Because of this, the save posts to
        /// the same id whose lines were loaded.
        /// </summary>
        private string m_param_id = "";
        private System.ComponentModel.IContainer components;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1FlexGrid.C1FlexGrid Grid_Lista;
        private tormerix.sam_button cmd_ok;
        private tormerix.sam_button cmd_cancelar;
        /// <summary>
        /// One client instance handles the GET that loads the lines, the POST that saves them, and
        /// the error message shown when saving throws.
        /// </summary>
        private readonly sam3_apiclass clscom = new sam3_apiclass();

        public comp_cons_estad_analisisrot_add()
        {
            InitializeComponent();
        }

        private void comp_cons_estad_analisisrot_add_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // The saved position is read in Load, so it replaces the CenterParent placement the
            // designer sets.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void comp_cons_estad_analisisrot_add_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is saved under the form's Name, the same key Load reads, so the next
            // time the dialog opens it appears where it was closed.
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// This is async void, so the caller cannot await it, and the grid may still be empty when
        /// the form is shown.
        /// </summary>
        public async void InitProceso(string id)
        {
            m_param_id = id;

            loadcircle.Start();
            label_registros.Text = "...";
            // solomarc is always sent as 0 here.
            String l_param_api = "id=" + m_param_id + "&solomarc=0";


            mod_apiresp l_api = await clscom.Api_Get("srv_comp", "comp_cons_estad_analisisrot_listlineas", l_param_api, true, e_servidor.local);
            if (l_api.valido)
            {
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(l_api.content);
                // The grid takes its rows and columns from this table. InitGrid then names the
                // columns by position, so the table must list line number, name and mark in that
                // order.
                Grid_Lista.DataSource = ds.Tables["inv_lineas"];
            }

            // InitGrid runs even when the request fails, so the three columns are always named and
            // captioned; the list rows after the header come only from the "inv_lineas" table.
            InitGrid();

            label_registros.Text = "OK";
            loadcircle.Stop();
        }


        private void InitGrid()
        {
            Grid_Lista.Rows.MinSize = 21;
            // Setting the count to 3 cuts away any further columns from the bound table. Only
            // positions 0 to 2 get names, captions and widths.
            Grid_Lista.Cols.Count = 3;

            Grid_Lista.Cols[0].Name = "linea_num";
            Grid_Lista.Cols[1].Name = "linea_nombre"; 
            Grid_Lista.Cols[2].Name = "marcado"; 

            Grid_Lista.Cols["linea_num"].Caption = "#Línea";
            Grid_Lista.Cols["linea_nombre"].Caption = "Descripción";
            Grid_Lista.Cols["marcado"].Caption = ""; 

            Grid_Lista.Cols["linea_num"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            Grid_Lista.Cols["linea_num"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;

            // Typing the column as Boolean turns the cell into a checkbox, and the save loop
            // converts it to an int for the server.
            Grid_Lista.Cols["marcado"].DataType = typeof(Boolean);

            Grid_Lista.Cols["linea_num"].Width = 60;
            Grid_Lista.Cols["linea_nombre"].Width = 280;
            Grid_Lista.Cols["marcado"].Width = 40; 

            // Editing is on for the grid but off for the number and name columns, so only the
            // checkbox column can change.
            Grid_Lista.AllowEditing = true;
            
            Grid_Lista.Cols["linea_num"].AllowEditing = false;
            Grid_Lista.Cols["linea_nombre"].AllowEditing = false;

        }

        /// <summary>
        /// The designer also gives cmd_cancelar DialogResult.Cancel and makes it the form's
        /// CancelButton, so both the button and Esc close the dialog with Cancel.
        /// </summary>
        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            loadcircle.Start();
            label_registros.Text = "...";
            try
            {
                // recorre el grid y llena la lista
                List<SamServer.mod_inv_lineas> l_lista = new List<SamServer.mod_inv_lineas>();
                // Row 0 is the fixed header row, so the loop starts at 1 and sends one entry for
                // every data row, ticked or not, with marcado as 0 or 1.
                for (int i = 1; i <= Grid_Lista.Rows.Count - 1; i++)
                {
                    l_lista.Add(new SamServer.mod_inv_lineas
                    {
                        linea_num = (int)Mycls.toint(Grid_Lista[i, "linea_num"]),
                        marcado = (int)Mycls.toint(Grid_Lista[i, "marcado"])
                    });
                }
                // The list goes in the request body and the id in the query string, so the server
                // gets every row's number and mark for that one id.
                mod_apiresp l_api = await clscom.Api_Post(l_lista, "srv_comp", "comp_cons_estad_analisisrot_addlinea", "id=" + m_param_id, true, e_servidor.local);
                if (l_api.valido)
                {
                    // The dialog result is set to OK only after the server accepts the post; on
                    // failure or an exception the form stays open with the ticks kept.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }


            // These lines run after success, failure and an exception alike, so the spinner always
            // stops. On success the form is already closing.
            label_registros.Text = "OK";
            loadcircle.Stop();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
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
        /// Designer layout. The grid starts here with editing off and a single header row; InitGrid
        /// later turns editing on after data is bound. cmd_ok is wired to cmd_grabar_Click and
        /// cmd_cancelar to cmd_cerrar_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_cons_estad_analisisrot_add));
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.Grid_Lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_ok = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Lista)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(388, 389);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(39, 32);
            this.loadcircle.TabIndex = 313;
            this.loadcircle.TabStop = false;
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(352, 394);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(33, 21);
            this.label_registros.TabIndex = 312;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // Grid_Lista
            // 
            this.Grid_Lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.Grid_Lista.AllowEditing = false;
            this.Grid_Lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.Grid_Lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.Grid_Lista.BackColor = System.Drawing.Color.White;
            this.Grid_Lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Grid_Lista.ColumnInfo = "8,0,0,0,0,95,Columns:";
            this.Grid_Lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.Grid_Lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.Grid_Lista.ForeColor = System.Drawing.Color.Black;
            this.Grid_Lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.Grid_Lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.Grid_Lista.Location = new System.Drawing.Point(5, 5);
            this.Grid_Lista.Name = "Grid_Lista";
            this.Grid_Lista.Rows.Count = 1;
            this.Grid_Lista.Rows.DefaultSize = 19;
            this.Grid_Lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.Grid_Lista.Size = new System.Drawing.Size(417, 375);
            this.Grid_Lista.StyleInfo = resources.GetString("Grid_Lista.StyleInfo");
            this.Grid_Lista.TabIndex = 0;
            // 
            // cmd_ok
            // 
            this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_ok.FlatAppearance.BorderSize = 0;
            this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_ok.Image = null;
            this.cmd_ok.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_ok.Location = new System.Drawing.Point(80, 393);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.ShortCut = "Enter";
            this.cmd_ok.Size = new System.Drawing.Size(94, 32);
            this.cmd_ok.TabIndex = 424;
            this.cmd_ok.TabStop = false;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(241, 393);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 32);
            this.cmd_cancelar.TabIndex = 423;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // comp_cons_estad_analisisrot_add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(426, 433);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.Grid_Lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "comp_cons_estad_analisisrot_add";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Agregar líneas al análisis";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_cons_estad_analisisrot_add_FormClosed);
            this.Load += new System.EventHandler(this.comp_cons_estad_analisisrot_add_Load);
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Lista)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
