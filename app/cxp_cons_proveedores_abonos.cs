/*
 * Shows the payments applied to one supplier document in a read-only grid, with a header of
 * reference, date, value, payments and balance. A caller creates the form and calls CargarAbonos,
 * which queries the server, binds the returned rows to grid_lista and fills the header from the
 * first debit entry. From the grid, the Consultar button or plain F5 opens the viewer that matches
 * the selected row's type code. The window position is kept per user between Load and FormClosed.
 */
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// A fixed-size dialog whose header fields are disabled and read-only and whose grid does not
    /// allow editing, so every value on it comes from code.
    /// </summary>
    public class cxp_cons_proveedores_abonos : Form
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Header display fields: CargarAbonos writes txt_numero from its own arguments and the
        /// rest from the first debit entry of the response.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_fecha;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1NumericEdit txt_valor;
        internal System.Windows.Forms.Label Label2;
        internal C1.Win.C1Input.C1TextBox txt_referencia;
        internal C1.Win.C1Input.C1TextBox txt_numero;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label label_saldo;
        internal System.Windows.Forms.Label Label19;
        internal C1.Win.C1Input.C1NumericEdit txt_saldo;
        internal C1.Win.C1Input.C1NumericEdit txt_abonos;
        /// <summary>
        /// Only builds the controls; nothing is loaded until CargarAbonos is called.
        /// </summary>
        public cxp_cons_proveedores_abonos()
        {
            InitializeComponent();
        }
        private void cxc_cons_abonosdoc_Load(object sender, EventArgs e)
        {
            // The spinner starts idle; CargarAbonos turns it on while its request runs.
            loadcircle.Stop();
            // Restore the saved position, defaulting to the current one on first use.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }
        private void cxc_cons_abonosdoc_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saved under the form's Name with the same keys that Load reads back, so the next
            // opening reappears here.
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }
        /// <summary>
        /// Fills the grid and header for one document. Errors are reported inside, and the spinner
        /// is stopped on every path. A response that is not valid shows no message and leaves the
        /// screen as it was.
        /// </summary>
        public async void CargarAbonos(string cartera, string tipo, long num, int linea)
        {
            var clscom = new sam3_apiclass();
            loadcircle.Start();
            // Built before any request, so the caption shows even if the call fails; e.g. tipo
            // "FAC", num 123, cartera "CXPPROV" gives "FAC-123: CXPPROV".
            txt_numero.Text = tipo + "-" + num.ToString("0") + ": " + cartera;
            // Normalise the portfolio code only after the ID text is built, so the caption shows
            // the value as passed. Empty becomes "CXP" and longer codes keep their first three
            // characters, e.g. "CXPPROV" -> "CXP".
            cartera = cartera == ""? "CXP": cartera.Length > 3 ? cartera.Substring(0, 3) : cartera;
            try
            {                
                // e.g. cartera "CXP", tipo "FAC", num 123, linea 1 gives
                // "cartera=CXP&tipo=FAC&num=123&linea=1".
                var requestParam = "cartera=" + cartera + "&tipo=" + tipo + "&num=" + num.ToString() + "&linea=" + linea.ToString();
                // After the await, execution resumes on the form's UI context, so the control
                // updates below run on the thread that owns them.
                var respuesta = await clscom.Api_Get("srv_cxp", "cxp_cons_proveedores_abonos", requestParam, true, e_servidor.local);
                if (respuesta.valido == true)
                {
                    JObject v_objeto = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(respuesta.content);
                    // Only a missing "cxp_kardex" key counts as no data; an empty array still
                    // binds, leaving an empty grid.
                    if (v_objeto["cxp_kardex"] != null)
                    {
                        // Replaces the whole grid contents with the returned rows.
                        grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(v_objeto["cxp_kardex"].ToString());
                        // Header fields come only from the first element; an empty array leaves
                        // the previous header values on screen.
                        if (v_objeto["cxp_kardex_deb"].HasValues)
                        {
                            txt_referencia.Text = v_objeto["cxp_kardex_deb"].First["ref"].ToString();
                            txt_fecha.Text = Mycls.todate(v_objeto["cxp_kardex_deb"].First["fecha"]).ToString("dd/MM/yyyy");
                            txt_valor.Value = Mycls.todec(v_objeto["cxp_kardex_deb"].First["valor"]);
                            txt_abonos.Value = Mycls.todec(v_objeto["cxp_kardex_deb"].First["abonos"]);
                            txt_saldo.Value = Mycls.todec(v_objeto["cxp_kardex_deb"].First["saldo"]);
                        }
                    }
                    else
                        clscom.msgerror("No existe informaición de abonos", "");
                }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); }
            loadcircle.Stop();
        }
        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            // Sets Cancel explicitly so a caller that showed the form as a dialog sees it closed
            // by Cerrar; ESC also lands here because cmd_cerrar is the CancelButton.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            // Plain F5 acts as the Consultar button. SuppressKeyPress keeps the grid from also
            // handling the key.
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // Row 0 is the fixed header row, so only a data row opens a detail; otherwise beep.
            if (grid_lista.Row > 0)
            {
                // DEB and NDB are compared exactly while EG and CH are trimmed, so a padded "EG "
                // still matches but a padded "DEB " opens nothing. Any other type opens nothing
                // and does not beep.
                string tipo = grid_lista[grid_lista.Row, "cxpkard_tipo"].ToString();
                // Read from the same selected row; this number is what each viewer is asked to
                // load.
                long numero = Mycls.tolng(grid_lista[grid_lista.Row, "cxpkard_numero"]);
                if(tipo == "DEB")
                {
                    // Reuse an already open viewer if there is one. Only a new instance is
                    // attached to the main MDI window.
                    var form = (cxp_trans_nds_ver)sam3_core.FormaGetObj("cxp_trans_nds_ver");
                    if (form == null)
                    {
                        form = new cxp_trans_nds_ver();
                        form.MdiParent = sam3_core.m_mainform;
                    }
                    form.Transacc_Consultar(tipo, numero);
                    form.Show();
                    form.Focus();
                }
                else if (tipo.Trim() == "EG")
                {
                    // Same reuse-or-create pattern as the DEB branch, passing the grid's type
                    // unchanged.
                    var form = (caj_trans_egresos_ver)sam3_core.FormaGetObj("caj_trans_egresos_ver");
                    if (form == null)
                    {
                        form = new caj_trans_egresos_ver();
                        form.MdiParent = sam3_core.m_mainform;
                    }
                    form.Transacc_Consultar(tipo, numero);
                    form.Show();
                    form.Focus();
                }
                else if (tipo.Trim() == "CH")
                {
                    var form = (ban_trans_egresos_ver)sam3_core.FormaGetObj("ban_trans_egresos_ver");
                    if (form == null)
                    {
                        form = new ban_trans_egresos_ver();
                        form.MdiParent = sam3_core.m_mainform;
                    }
                    form.Transacc_Consultar(tipo, numero);
                    form.Show();
                    form.Focus();
                }
                else if (tipo == "NDB")
                {
                    var form = (ban_trans_nds_ver)sam3_core.FormaGetObj("ban_trans_nds_ver");
                    if (form == null)
                    {
                        form = new ban_trans_nds_ver();
                        form.MdiParent = sam3_core.m_mainform;
                    }
                    // NDB rows open the bank debit-note viewer with type "ND", not the grid's own
                    // type code.
                    form.Transacc_Consultar("ND", numero);
                    form.Show();
                    form.Focus();
                }
            }
            else
            {
                // Reached when no data row is selected, including an empty grid that holds only
                // its header row.
                sam3_styles.Beep();
            }
        }
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_consultar;
        private tormerix.sam_button cmd_cerrar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;

        /// <summary>
        /// Releases the designer container when disposing, then lets the base Form dispose its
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
        /// Designer layout. The grid has AutoGenerateColumns off and takes its columns from the
        /// resource ColumnInfo, so the cxpkard_tipo and cxpkard_numero lookups in
        /// cmd_consultar_Click depend on those columns being defined there. Rows.Count = 1 leaves
        /// only the header row until data is bound.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxp_cons_proveedores_abonos));
            txt_fecha = new C1.Win.C1Input.C1TextBox();
            Label3 = new System.Windows.Forms.Label();
            txt_valor = new C1.Win.C1Input.C1NumericEdit();
            Label2 = new System.Windows.Forms.Label();
            txt_referencia = new C1.Win.C1Input.C1TextBox();
            txt_numero = new C1.Win.C1Input.C1TextBox();
            Label7 = new System.Windows.Forms.Label();
            Label1 = new System.Windows.Forms.Label();
            label_saldo = new System.Windows.Forms.Label();
            Label19 = new System.Windows.Forms.Label();
            txt_saldo = new C1.Win.C1Input.C1NumericEdit();
            txt_abonos = new C1.Win.C1Input.C1NumericEdit();
            loadcircle = new tormerix.sam_spinner();
            grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            cmd_cerrar = new tormerix.sam_button();
            cmd_consultar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)txt_fecha).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_valor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_referencia).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_numero).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_saldo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_abonos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid_lista).BeginInit();
            SuspendLayout();
            // 
            // txt_fecha
            // 
            txt_fecha.AcceptsEscape = false;
            txt_fecha.AutoSize = false;
            txt_fecha.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_fecha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_fecha.DateTimeInput = false;
            txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
            txt_fecha.Enabled = false;
            txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txt_fecha.Location = new System.Drawing.Point(474, 4);
            txt_fecha.Margin = new System.Windows.Forms.Padding(1);
            txt_fecha.MaxLength = 80;
            txt_fecha.Name = "txt_fecha";
            txt_fecha.NumericInput = false;
            txt_fecha.ReadOnly = true;
            txt_fecha.Size = new System.Drawing.Size(83, 20);
            txt_fecha.TabIndex = 3;
            txt_fecha.TabStop = false;
            txt_fecha.Tag = null;
            txt_fecha.TextDetached = true;
            txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_fecha.WordWrap = false;
            // 
            // Label3
            // 
            Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label3.Location = new System.Drawing.Point(579, 4);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(55, 20);
            Label3.TabIndex = 366;
            Label3.Text = "Valor:";
            Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_valor
            // 
            txt_valor.AcceptsEscape = false;
            txt_valor.AutoSize = false;
            txt_valor.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_valor.CustomFormat = "0.00";
            txt_valor.DisabledForeColor = System.Drawing.Color.Black;
            txt_valor.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_valor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_valor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            txt_valor.EditFormat.CustomFormat = "##,###,##0.00";
            txt_valor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_valor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            txt_valor.Enabled = false;
            txt_valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txt_valor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_valor.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_valor.Location = new System.Drawing.Point(638, 4);
            txt_valor.Name = "txt_valor";
            txt_valor.NullText = "0";
            txt_valor.ReadOnly = true;
            txt_valor.Size = new System.Drawing.Size(102, 20);
            txt_valor.TabIndex = 4;
            txt_valor.TabStop = false;
            txt_valor.Tag = null;
            txt_valor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_valor.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_valor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_valor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label2
            // 
            Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label2.Location = new System.Drawing.Point(240, 5);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(29, 20);
            Label2.TabIndex = 364;
            Label2.Text = "Ref:";
            Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_referencia
            // 
            txt_referencia.AcceptsEscape = false;
            txt_referencia.AutoSize = false;
            txt_referencia.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_referencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_referencia.DateTimeInput = false;
            txt_referencia.DisabledForeColor = System.Drawing.Color.Black;
            txt_referencia.Enabled = false;
            txt_referencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txt_referencia.Location = new System.Drawing.Point(273, 4);
            txt_referencia.Margin = new System.Windows.Forms.Padding(1);
            txt_referencia.MaxLength = 80;
            txt_referencia.Name = "txt_referencia";
            txt_referencia.NumericInput = false;
            txt_referencia.ReadOnly = true;
            txt_referencia.Size = new System.Drawing.Size(125, 20);
            txt_referencia.TabIndex = 2;
            txt_referencia.TabStop = false;
            txt_referencia.Tag = null;
            txt_referencia.TextDetached = true;
            txt_referencia.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_referencia.WordWrap = false;
            // 
            // txt_numero
            // 
            txt_numero.AcceptsEscape = false;
            txt_numero.AutoSize = false;
            txt_numero.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_numero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_numero.DateTimeInput = false;
            txt_numero.DisabledForeColor = System.Drawing.Color.Black;
            txt_numero.Enabled = false;
            txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txt_numero.Location = new System.Drawing.Point(39, 4);
            txt_numero.Margin = new System.Windows.Forms.Padding(1);
            txt_numero.MaxLength = 80;
            txt_numero.Name = "txt_numero";
            txt_numero.NumericInput = false;
            txt_numero.ReadOnly = true;
            txt_numero.Size = new System.Drawing.Size(178, 20);
            txt_numero.TabIndex = 1;
            txt_numero.TabStop = false;
            txt_numero.Tag = null;
            txt_numero.TextDetached = true;
            txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_numero.WordWrap = false;
            // 
            // Label7
            // 
            Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label7.Location = new System.Drawing.Point(419, 4);
            Label7.Name = "Label7";
            Label7.Size = new System.Drawing.Size(51, 20);
            Label7.TabIndex = 361;
            Label7.Text = "Fecha:";
            Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label1.Location = new System.Drawing.Point(6, 5);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(29, 20);
            Label1.TabIndex = 360;
            Label1.Text = "ID:";
            Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_saldo
            // 
            label_saldo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label_saldo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_saldo.Location = new System.Drawing.Point(503, 270);
            label_saldo.Name = "label_saldo";
            label_saldo.Size = new System.Drawing.Size(55, 20);
            label_saldo.TabIndex = 359;
            label_saldo.Text = "Saldo:";
            label_saldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label19
            // 
            Label19.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            Label19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label19.Location = new System.Drawing.Point(317, 270);
            Label19.Name = "Label19";
            Label19.Size = new System.Drawing.Size(55, 20);
            Label19.TabIndex = 358;
            Label19.Text = "Abonos:";
            Label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_saldo
            // 
            txt_saldo.AcceptsEscape = false;
            txt_saldo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            txt_saldo.AutoSize = false;
            txt_saldo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_saldo.CustomFormat = "0.00";
            txt_saldo.DisabledForeColor = System.Drawing.Color.Black;
            txt_saldo.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_saldo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_saldo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            txt_saldo.EditFormat.CustomFormat = "##,###,##0.00";
            txt_saldo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_saldo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            txt_saldo.Enabled = false;
            txt_saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txt_saldo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_saldo.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_saldo.Location = new System.Drawing.Point(562, 270);
            txt_saldo.Name = "txt_saldo";
            txt_saldo.NullText = "0";
            txt_saldo.ReadOnly = true;
            txt_saldo.Size = new System.Drawing.Size(102, 20);
            txt_saldo.TabIndex = 8;
            txt_saldo.TabStop = false;
            txt_saldo.Tag = null;
            txt_saldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_saldo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_saldo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_saldo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_abonos
            // 
            txt_abonos.AcceptsEscape = false;
            txt_abonos.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            txt_abonos.AutoSize = false;
            txt_abonos.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_abonos.CustomFormat = "0.00";
            txt_abonos.DisabledForeColor = System.Drawing.Color.Black;
            txt_abonos.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_abonos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_abonos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            txt_abonos.EditFormat.CustomFormat = "##,###,##0.00";
            txt_abonos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_abonos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            txt_abonos.Enabled = false;
            txt_abonos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txt_abonos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_abonos.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_abonos.Location = new System.Drawing.Point(376, 270);
            txt_abonos.Name = "txt_abonos";
            txt_abonos.NullText = "0";
            txt_abonos.ReadOnly = true;
            txt_abonos.Size = new System.Drawing.Size(102, 20);
            txt_abonos.TabIndex = 7;
            txt_abonos.TabStop = false;
            txt_abonos.Tag = null;
            txt_abonos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_abonos.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_abonos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_abonos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // loadcircle
            // 
            loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            loadcircle.Location = new System.Drawing.Point(692, 257);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new System.Drawing.Size(51, 47);
            loadcircle.TabIndex = 355;
            loadcircle.TabStop = false;
            // 
            // grid_lista
            // 
            grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            grid_lista.AllowEditing = false;
            grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grid_lista.AutoGenerateColumns = false;
            grid_lista.BackColor = System.Drawing.Color.White;
            grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            grid_lista.ForeColor = System.Drawing.Color.Black;
            grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            grid_lista.Location = new System.Drawing.Point(5, 32);
            grid_lista.Name = "grid_lista";
            grid_lista.Rows.Count = 1;
            grid_lista.Rows.DefaultSize = 19;
            grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.Size = new System.Drawing.Size(738, 221);
            grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            grid_lista.TabIndex = 0;
            grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(grid_lista_KeyDown);
            // 
            // cmd_cerrar
            // 
            cmd_cerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmd_cerrar.Image = null;
            cmd_cerrar.ImageIcon = tormerix.SamIcon.salir;
            cmd_cerrar.Location = new System.Drawing.Point(99, 263);
            cmd_cerrar.Name = "cmd_cerrar";
            cmd_cerrar.ShortCut = "ESC";
            cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            cmd_cerrar.TabIndex = 6;
            cmd_cerrar.TabStop = false;
            cmd_cerrar.Text = "Cerrar";
            cmd_cerrar.Click += new System.EventHandler(cmd_cerrar_Click);
            // 
            // cmd_consultar
            // 
            cmd_consultar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmd_consultar.Image = null;
            cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            cmd_consultar.Location = new System.Drawing.Point(4, 263);
            cmd_consultar.Name = "cmd_consultar";
            cmd_consultar.ShortCut = "F5";
            cmd_consultar.Size = new System.Drawing.Size(92, 32);
            cmd_consultar.TabIndex = 5;
            cmd_consultar.TabStop = false;
            cmd_consultar.Text = "Consultar";
            cmd_consultar.Click += new System.EventHandler(cmd_consultar_Click);
            // 
            // cxp_cons_proveedores_abonos
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cmd_cerrar;
            ClientSize = new System.Drawing.Size(745, 304);
            Controls.Add(txt_fecha);
            Controls.Add(Label3);
            Controls.Add(txt_valor);
            Controls.Add(Label2);
            Controls.Add(txt_referencia);
            Controls.Add(txt_numero);
            Controls.Add(Label7);
            Controls.Add(Label1);
            Controls.Add(label_saldo);
            Controls.Add(Label19);
            Controls.Add(txt_saldo);
            Controls.Add(txt_abonos);
            Controls.Add(loadcircle);
            Controls.Add(cmd_consultar);
            Controls.Add(cmd_cerrar);
            Controls.Add(grid_lista);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "cxp_cons_proveedores_abonos";
            Text = "Abonos realizados a documentos";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(cxc_cons_abonosdoc_FormClosed);
            Load += new System.EventHandler(cxc_cons_abonosdoc_Load);
            ((System.ComponentModel.ISupportInitialize)txt_fecha).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_valor).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_referencia).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_numero).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_saldo).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_abonos).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid_lista).EndInit();
            ResumeLayout(false);

        }
    }
}
