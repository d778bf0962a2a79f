/*
 * Shows a modal picker of pending return documents for one supplier and hands the chosen one back
 * to the caller through public fields. The caller passes the supplier, a mod type and number, and
 * a table of documents it already holds. After the form is shown, GridLista_Cargar fetches rows
 * from the server into dt_saldos, and GridLista_Refresh copies into the grid only the rows not
 * matched in the caller's table. Keystrokes on the grid build a search string in the disabled text
 * box, and Enter either applies it or, with nothing pending, confirms the highlighted row. On OK
 * the m_return_ fields hold that row's values and DialogResult is OK.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace sam3_api
{
    public class cxp_lista_devoluciones : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        private tormerix.sam_button cmd_ok;
        private tormerix.sam_button cmd_cancelar;
        /// <summary>
        /// Client used for the server call and for reporting exceptions.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// The m_return_ fields are set by cmd_ok_Click only when a row is confirmed; read them
        /// after the dialog returns OK, otherwise they keep their defaults.
        /// </summary>
        public string m_return_tipo;
        public long m_return_numero;
        public int m_return_linea;
        public DateTime m_return_fechadoc;
        public string m_return_ref;
        public decimal m_return_valor;
        public decimal m_return_saldo;
        public string m_return_concepto;
        /// <summary>
        /// True while the search text has changed but the grid has not been refiltered; during that
        /// time the grid stays emptied until Enter refreshes it.
        /// </summary>
        private bool pendiente = false;
        private long m_param_proveedor;
        private string m_param_mod_tipo;
        private long m_param_mod_num;
        /// <summary>
        /// Rows returned by the server; stays null until a load succeeds, and GridLista_Refresh
        /// treats null as no rows.
        /// </summary>
        private System.Data.DataTable dt_saldos;
        /// <summary>
        /// Must be non-null with tipo, numerosam and linea columns, since GridLista_Refresh queries
        /// it once for every server row.
        /// </summary>
        private System.Data.DataTable dt_docs;
        /// <summary>
        /// Only stores the arguments; nothing is fetched until the Shown event.
        /// </summary>
        public cxp_lista_devoluciones(long proveedor, string modtipo, long modnum, System.Data.DataTable docs)
        {
            InitializeComponent();
            m_param_proveedor = proveedor;
            m_param_mod_tipo = modtipo;
            m_param_mod_num = modnum;
            dt_docs = docs;
        }
        private void cxc_lista_deudas_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Position is restored per user under the form's name and written back in the
            // FormClosed handler.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            grid_lista.Cols["carttmp_doc"].StyleNew.BackColor = sam3_styles.ColorBackProveedores1;
            sam3_core.GridSeteaColumnas(grid_lista.Cols["carttmp_concepto"].Index, grid_lista);
        }
        private void cxc_lista_deudas_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        private void cxc_lista_deudas_Shown(object sender, EventArgs e)
        {
            // Clearing the search first makes the load list every row.
            txt_buscar.Text = "";
            GridLista_Cargar();
        }
        private async void GridLista_Cargar()
        {
            pendiente = false;
            loadcircle.Start();
            try
            {
                // Example: supplier 15, type DV, number 300 gives
                // proveedor=15&mod_tip=DV&mod_num=300.
                string param2 = "proveedor=" + m_param_proveedor.ToString() + "&mod_tip=" + m_param_mod_tipo + "&mod_num=" + m_param_mod_num.ToString();

                mod_apiresp resp2 = await clscom.Api_Get("srv_cxp", "cxp_list_devoluciones", param2, true, e_servidor.local);
                if (resp2.valido)
                {
                    JObject valores2 = JsonConvert.DeserializeObject<JObject>(resp2.content);
                    // Only the tmp_cxc_cartera property is read; an invalid response leaves
                    // dt_saldos and the grid as they were.
                    dt_saldos = JsonConvert.DeserializeObject<DataTable>(valores2["tmp_cxc_cartera"].ToString());
                    GridLista_Refresh();
                }

                grid_lista.Focus();
                // Row 0 is the header, so a count above 1 means at least one data row.
                if (grid_lista.Rows.Count > 1)
                {
                    grid_lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing property in the response, is reported here, and
                // the spinner is still stopped below.
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }
        /// <summary>
        /// Escapes text for a DataTable LIKE pattern: * % [ ] are wrapped in brackets so they match
        /// literally, and a single quote is doubled to stay inside the string literal. Example:
        /// O'B%5 becomes O''B[%]5.
        /// </summary>
        private static string FiltroLike(string texto)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in texto)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                {
                    sb.Append('[').Append(ch).Append(']');
                }
                else if (ch == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }
        private void GridLista_Refresh()
        {
            string expre = "";
            label_registros.Text = "";
            if (txt_buscar.Text != "")
            {
                string buscar = FiltroLike(txt_buscar.Text);
                expre = " carttmp_concepto LIKE '%" + buscar + "%' OR carttmp_ref LIKE '%" + buscar + "%'";
                // A numeric search also matches the document number exactly, so 125 finds doc 125
                // as well as any concept or reference containing 125.
                if(Mycls.isnumeric(txt_buscar.Text))
                {
                    expre = expre + " OR carttmp_doc=" + txt_buscar.Text + " ";
                }
            }
            int nitems = 0;
            // Keeps only the header row before refilling.
            grid_lista.Rows.Count = 1;
            foreach (DataRow dr in dt_saldos == null ? new DataRow[0] : txt_buscar.Text != "" ? dt_saldos.Select(expre) : dt_saldos.Rows.Cast<DataRow>().ToArray())
            {
                // Hides rows the caller already holds, matched on type, document number and line
                // together.
                if(dt_docs.Select("tipo='"+dr["carttmp_tipo"].ToString().Replace("'", "''")+"' AND numerosam="+dr["carttmp_doc"].ToString()+" AND linea="+dr["carttmp_linea"].ToString() ).Length==0)
                {
                    // AddItem fills the first three columns from tab-separated text; the remaining
                    // cells are set by column name on the new last row.
                    grid_lista.AddItem(dr["carttmp_tipo"].ToString() + sam3_core.vbTab + dr["carttmp_doc"].ToString() + sam3_core.vbTab + dr["carttmp_linea"].ToString());
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_ref"] = dr["carttmp_ref"].ToString();
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_fecha"] = Mycls.todate(dr["carttmp_fecha"]);
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_valor"] = Mycls.todec(dr["carttmp_valor"]);
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_abono"] = Mycls.todec(dr["carttmp_abono"]);
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_saldo"] = Mycls.todec(dr["carttmp_saldo"]);
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_concepto"] = dr["carttmp_concepto"].ToString();
                    nitems = nitems + 1;
                }
            }
            if (nitems == 0)
            {
                label_registros.Text = "No existen documentos pendientes...";
            }
            else
            {
                // Example: 1 gives "1 documento encontrado", 3 gives "3 documentos encontrados".
                label_registros.Text = nitems.ToString() + " documento" + (nitems > 1 ? "s" : "") + " encontrado" + (nitems > 1 ? "s" : "");
            }
        }
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int tecla = (int)e.KeyChar;
            if (tecla == (int)Keys.Back)
            {
                // The first edit after a refresh empties the grid so rows matching the old search
                // are not shown while typing.
                if (pendiente == false)
                {
                    grid_lista.Rows.Count = 1;
                }
                pendiente = true;
                // Backspace on empty text changes nothing but still leaves the grid empty and
                // pending.
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
            }
            else if (tecla == (int)Keys.Enter && pendiente == true)
            {
                // Enter with a pending search refilters instead of confirming; a second Enter then
                // confirms.
                GridLista_Refresh();
                pendiente = false;
            }
            else if (tecla == (int)Keys.Enter && pendiente == false)
            {
                cmd_ok.PerformClick();
            }
            else if (tecla == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                if (pendiente == false)
                {
                    grid_lista.Rows.Count = 1;
                }
                // Typed characters are appended upper-cased; the text box is disabled, so this
                // handler is the only way its text changes.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            // Every key is marked handled so the grid does not act on it as well.
            e.Handled = true;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {

            // Row 0 is the header, so Row > 0 requires a selected data row; otherwise the dialog
            // stays open and only beeps.
            if (grid_lista.Row > 0)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                m_return_tipo = grid_lista[grid_lista.Row, "carttmp_tipo"].ToString();
                m_return_numero = Mycls.tolng(grid_lista[grid_lista.Row, "carttmp_doc"]);
                m_return_linea = Mycls.toint(grid_lista[grid_lista.Row, "carttmp_linea"]);
                m_return_fechadoc = Mycls.todate(grid_lista[grid_lista.Row, "carttmp_fecha"]);
                m_return_ref = grid_lista[grid_lista.Row, "carttmp_ref"].ToString();
                m_return_valor = Mycls.todec(grid_lista[grid_lista.Row, "carttmp_valor"]);
                m_return_saldo = Mycls.todec(grid_lista[grid_lista.Row, "carttmp_saldo"]);
                m_return_concepto = grid_lista[grid_lista.Row, "carttmp_concepto"].ToString();
                this.Close();
            }
            else
            {
                sam3_styles.Beep();
            }
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid's column names used throughout come from the ColumnInfo
        /// resource, and the Load, Shown, FormClosed, KeyPress and button handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxp_lista_devoluciones));
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_ok = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(782, -1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(55, 46);
            this.loadcircle.TabIndex = 198;
            this.loadcircle.TabStop = false;
            // 
            // label_registros
            // 
            this.label_registros.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(477, 2);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(360, 27);
            this.label_registros.TabIndex = 200;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(4, 4);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(381, 24);
            this.txt_buscar.TabIndex = 199;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 34);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.Rows.MinSize = 19;
            this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(830, 326);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // cmd_ok
            // 
            this.cmd_ok.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.ShortCut = "ENTER";
            this.cmd_ok.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_ok.ImageIconSize = tormerix.SamIconSize.Icon32;
            this.cmd_ok.Location = new System.Drawing.Point(229, 365);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(92, 32);
            this.cmd_ok.TabIndex = 322;
            this.cmd_ok.TabStop = false;
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "ESC";
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon32;
            this.cmd_cancelar.Location = new System.Drawing.Point(481, 365);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 323;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cxp_lista_devoluciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(839, 406);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cxp_lista_devoluciones";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Proveedores: Devoluciones pendientes";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_lista_deudas_FormClosed);
            this.Load += new System.EventHandler(this.cxc_lista_deudas_Load);
            this.Shown += new System.EventHandler(this.cxc_lista_deudas_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
