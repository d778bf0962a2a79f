/*
 * A bank-balance query window: it loads a list of bank accounts and three totals from an API
 * service as a JSON DataSet, shows them in grid_lista and in read-only numeric boxes, and reloads
 * on demand. The grid also works as the search box. Keys typed while it has focus build the filter
 * in the disabled txt_buscar, the pendiente flag marks an unsent change, and Enter runs
 * GridLista_Cargar again with that filter. Consultar opens a detail form for the selected row's
 * account. Imprimir sends the same query to a report. The window's position is restored on Load
 * and saved on close, per user and keyed by the form's Name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
namespace sam3_api
{
    public class ban_cons_bancos : Form
    {
        public string m_permisos;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Spinner started before each API or report call and stopped after it, whatever the
        /// outcome.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_consultar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_close;
        /// <summary>
        /// True once the search text has changed since the last load. Enter reloads only while it
        /// is true, and the first key of a new search clears the grid.
        /// </summary>
        private bool pendiente = false;

        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal tormerix.sam_button cmd_imprimir;

        internal C1.Win.C1Input.C1NumericEdit txt_total_saldo;
        internal C1.Win.C1Input.C1NumericEdit txt_total_chxcob;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1NumericEdit txt_total_financiero;
        internal tormerix.sam_button cmd_actualizar;
        /// <summary>
        /// One API helper per form, shared by the list load, the report and the error messages.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        public ban_cons_bancos()
        {
            InitializeComponent();
        }

        private void inv_cons_kardexstock_Load(System.Object sender, System.EventArgs e)
        {
            // Stopped here so the spinner is idle until the first request starts on Shown.
            loadcircle.Stop();

            // The saved position replaces the designer position; the current value is passed as
            // the third argument.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void inv_cons_kardexstock_Shown(object sender, EventArgs e)
        {
            // The list loads on Shown, not Load, so the form is already visible while the spinner
            // runs during the async request.
            GridLista_Cargar();
        }

        private void inv_cons_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is saved only when not minimized, since a minimized form reports
            // off-screen coordinates that would be restored next time.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void inv_cons_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so these shortcuts run before the grid's own KeyDown and
            // KeyPress. Setting SuppressKeyPress keeps the handled keys from reaching
            // grid_lista_KeyPress.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // While a cell editor is open Escape is left to the editor, so it closes the edit
                // instead of the form.
                if (grid_lista.Editor != null)
                {
                    return;
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_close.PerformClick();
            }
            else if (e.KeyCode == Keys.F11 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_actualizar.PerformClick();
            }
            else if (e.KeyCode == Keys.P && e.Control == true && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_imprimir.PerformClick();
            }
        }

        private void combo_bodegas_RowChange(object sender, EventArgs e)
        {
            grid_lista.DataSource = new DataTable();
        }

        private async void GridLista_Cargar()
        {
            try
            {
                loadcircle.Start();

                // The search text goes into the query string URL-encoded; isrep=0
                // asks for the on-screen list, while printing sends isrep=1 to the same endpoint.
                mod_apiresp resp = await clscom.Api_Get("srv_ban", "ban_cons_bancos_lista", "isrep=0" + "&" + "buscar=" + Uri.EscapeDataString(this.txt_buscar.Text), true, e_servidor.local);
                // A response that is not valid changes nothing, so the previous rows and totals
                // stay on screen.
                if (resp.valido)
                {
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(resp.content);

                    // AutoGenerateColumns is false in the designer, so the grid shows the columns
                    // set in ColumnInfo rather than every column of the table.
                    grid_lista.DataSource = ds.Tables["ban_bancoctas"];

                    // Row 0 is the header, so a count above 1 means at least one data row exists
                    // before the cursor is put on column 0.
                    if (grid_lista.Rows.Count > 1) //20210429
                    {
                        grid_lista.Col = 0;
                    }

                    // The totals come from the "totales" table, not from summing grid rows; if
                    // that table has no row, the exception goes to the catch below.
                    txt_total_saldo.Value = Mycls.todec(ds.Tables["totales"].Rows[0]["total_saldo"]);

                    txt_total_chxcob.Value = Mycls.todec(ds.Tables["totales"].Rows[0]["total_chxcobrar"]);

                    // The financial total is balance plus cheques to collect, e.g. 1,500.00 +
                    // 250.00 = 1,750.00.
                    txt_total_financiero.Value = Mycls.todec(ds.Tables["totales"].Rows[0]["total_saldo"])
                        + Mycls.todec(ds.Tables["totales"].Rows[0]["total_chxcobrar"]);
                }

            }
            catch (Exception ex)
            {
                // Failures from the request, the JSON parse or a missing table or row all end
                // here.
                clscom.msgerror_ex(ex, "Cargando data", "");
            }


            // Placed after the try/catch so the spinner stops whether the load worked, failed, or
            // returned a non-valid response.
            loadcircle.Stop();
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Runs only for keys the form's KeyDown did not suppress, so Escape with no open
            // editor, F11 and Ctrl+P never get here.
            var tecla = e.KeyChar;

            // KeyChar 8 is Backspace: it trims one character from the search text instead of
            // editing a cell, so the grid works as the search box while txt_buscar stays disabled.
            if (tecla == (char)Keys.Back)
            {
                // The grid is cleared only on the first key of a new search, so stale rows never
                // show beside a half-typed filter; pendiente stays true until Enter reloads.
                if (pendiente == false)
                {
                    grid_lista.DataSource = new DataTable();
                }

                pendiente = true;

                // For example "ABC" becomes "AB" and "A" becomes "". An empty text stays empty,
                // but the grid is still cleared and pendiente set.
                if (this.txt_buscar.Text.Length > 1)
                {
                    this.txt_buscar.Text = this.txt_buscar.Text.Substring(0, this.txt_buscar.Text.Length - 1);
                }
                else if (this.txt_buscar.Text.Length == 1)
                {
                    this.txt_buscar.Text = "";
                }

                e.Handled = true;
            }
            else if (tecla == (char)Keys.Enter && pendiente == true)
            {
                // The async load is not awaited, so pendiente is reset as soon as the request
                // starts, not when it ends.
                GridLista_Cargar(); //lista
                pendiente = false;
                e.Handled = true;
            }
            else if (tecla == (char)Keys.Escape)
            {
                cmd_close.PerformClick();
                e.Handled = true;
            }
            else if (tecla != (char)Keys.Enter)
            {
                if (pendiente == false)
                {
                    grid_lista.DataSource = new DataTable();
                }

                // Each other character is upper-cased and appended. For example typing "b" then
                // "a" on an empty filter gives "BA", and the grid stays empty until Enter.
                this.txt_buscar.Text = this.txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
                e.Handled = true;
            }
        }

        private void grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 here, and the Consultar button, both open the detail of the current row.
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
            else if (e.KeyCode == Keys.Insert && e.Control == true && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // Ctrl+Insert copies the current cell's text; the header row and empty cells are
                // skipped so the clipboard keeps its content.
                if (this.grid_lista.Row > 0)
                {
                    // The cell value is read at the current row and column, so it copies whatever
                    // column the cursor is on.
                    object valor = this.grid_lista[this.grid_lista.Row, this.grid_lista.Col];
                    if (valor != null && valor.ToString().Length > 0)
                    {
                        Clipboard.SetText(valor.ToString());
                    }
                }
            }

        }

        private void grid_Lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {

        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so with no data row selected it only beeps.
            if (grid_lista.Row <= 0)
            {
                sam3_styles.Beep();
                return;
            }

            //ini 20240916
            string m_bancta_cuenta = this.grid_lista[grid_lista.Row, "bancta_cuenta"].ToString();

            // An open detail form is reused when FormaGetObj finds one; otherwise a new MDI child
            // of the main form is made.
            ban_cons_bancos_saldo finD = (ban_cons_bancos_saldo ) sam3_core.FormaGetObj("ban_cons_bancos_saldo");
            // A found form keeps its existing parent. Only a new one is attached to the main
            // window as an MDI child.
            if (finD == null)
            {
                finD = new ban_cons_bancos_saldo();

                finD.MdiParent = sam3_core.m_mainform;

            }

            // Called before Show on both a new and a reused form.
            finD.CargarSaldo(m_bancta_cuenta, 1);

            finD.Show();
            finD.Focus();
            return;
            //  fin 20240916

        }

        private void cmd_listar_Click(object sender, EventArgs e)
        {
            GridLista_Cargar();
            // Focus moves to the grid so further typing goes into the search.
            this.grid_lista.Focus();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Delegates the key to the shared handler with true as its third argument.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void combo_bodegas_Enter(object sender, EventArgs e)
        {
            grid_lista.DataSource = new DataTable();
        }

        private void grid_series_movs_Click(object sender, EventArgs e)
        {
        }

        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            // Cells can get an editor, but it is made read-only so the list can be viewed and
            // copied without being edited.
            if (grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // The report takes the same endpoint and URL-encoded filter as the list but with
                // isrep=1, and reads the ban_bancoctas table. The raw filter text goes in as the
                // filtro parameter.
                loadcircle.Start();

                clscom.Report_Init("srv_ban", "ban_cons_bancos_lista", "isrep=1" + "&" + "buscar=" + Uri.EscapeDataString(this.txt_buscar.Text), "ban_bancoctas", "", "", "");
                clscom.Report_Addparam("filtro", this.txt_buscar.Text);
                clscom.Report_PrintExt2("", "", true, true);

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            // Both lines come after the catch, so focus returns to the grid and the spinner stops
            // even when the report fails.
            this.grid_lista.Focus();
            loadcircle.Stop();
        }

        private void cmd_actualizar_Click(object sender, EventArgs e)
        {

            // Focus goes to the grid first so keys typed during the reload build the next search.
            this.grid_lista.Focus();
            GridLista_Cargar();

        }

        protected override void Dispose(bool disposing)
        {
            // Only the container's components are disposed here. Base Form disposal handles the
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// txt_buscar is disabled and upper-cased here, so the only way to change it is
        /// grid_lista_KeyPress. The grid starts with just its header row and selects whole rows.
        /// The totals boxes are disabled and read-only and show 0 when null. KeyPreview is set
        /// here, which is what routes the shortcuts through the form's KeyDown first.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ban_cons_bancos));
            txt_buscar = new C1.Win.C1Input.C1TextBox();
            loadcircle = new tormerix.sam_spinner();
            grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            cmd_consultar = new tormerix.sam_button();
            cmd_close = new tormerix.sam_button();
            cmd_imprimir = new tormerix.sam_button();
            txt_total_saldo = new C1.Win.C1Input.C1NumericEdit();
            txt_total_chxcob = new C1.Win.C1Input.C1NumericEdit();
            label2 = new System.Windows.Forms.Label();
            txt_total_financiero = new C1.Win.C1Input.C1NumericEdit();
            cmd_actualizar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)txt_buscar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid_lista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_total_saldo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_total_chxcob).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_total_financiero).BeginInit();
            SuspendLayout();
            // 
            // txt_buscar
            // 
            txt_buscar.AcceptsEscape = false;
            txt_buscar.AutoSize = false;
            txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_buscar.DateTimeInput = false;
            txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            txt_buscar.Enabled = false;
            txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_buscar.Location = new System.Drawing.Point(6, 6);
            txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            txt_buscar.MaxLength = 20;
            txt_buscar.Name = "txt_buscar";
            txt_buscar.NumericInput = false;
            txt_buscar.Size = new System.Drawing.Size(388, 24);
            txt_buscar.TabIndex = 324;
            txt_buscar.Tag = null;
            txt_buscar.TextDetached = true;
            txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_buscar.WordWrap = false;
            // 
            // loadcircle
            // 
            loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            loadcircle.Location = new System.Drawing.Point(788, 3);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new System.Drawing.Size(64, 60);
            loadcircle.TabIndex = 322;
            loadcircle.TabStop = false;
            // 
            // grid_lista
            // 
            grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grid_lista.AutoGenerateColumns = false;
            grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            grid_lista.BackColor = System.Drawing.Color.White;
            grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            grid_lista.ForeColor = System.Drawing.Color.Black;
            grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            grid_lista.Location = new System.Drawing.Point(5, 34);
            grid_lista.Name = "grid_lista";
            grid_lista.Rows.Count = 1;
            grid_lista.Rows.DefaultSize = 19;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.Size = new System.Drawing.Size(847, 354);
            grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            grid_lista.TabIndex = 0;
            grid_lista.AfterRowColChange += grid_Lista_AfterRowColChange;
            grid_lista.SetupEditor += grid_lista_SetupEditor;
            grid_lista.Click += grid_lista_Click;
            grid_lista.KeyDown += grid_Lista_KeyDown;
            grid_lista.KeyPress += grid_lista_KeyPress;
            // 
            // cmd_consultar
            // 
            cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cmd_consultar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmd_consultar.Image = null;
            cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            cmd_consultar.Location = new System.Drawing.Point(7, 394);
            cmd_consultar.Margin = new System.Windows.Forms.Padding(0);
            cmd_consultar.Name = "cmd_consultar";
            cmd_consultar.ShortCut = "F5";
            cmd_consultar.Size = new System.Drawing.Size(92, 32);
            cmd_consultar.TabIndex = 1;
            cmd_consultar.TabStop = false;
            cmd_consultar.Text = "Consultar";
            cmd_consultar.Click += cmd_consultar_Click;
            // 
            // cmd_close
            // 
            cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cmd_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cmd_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cmd_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmd_close.Image = null;
            cmd_close.ImageIcon = tormerix.SamIcon.arrowleft;
            cmd_close.Location = new System.Drawing.Point(199, 394);
            cmd_close.Name = "cmd_close";
            cmd_close.ShortCut = "Esc";
            cmd_close.Size = new System.Drawing.Size(92, 32);
            cmd_close.TabIndex = 6;
            cmd_close.TabStop = false;
            cmd_close.Text = "Cerrar";
            cmd_close.Click += cmd_close_Click;
            // 
            // cmd_imprimir
            // 
            cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cmd_imprimir.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmd_imprimir.Image = null;
            cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            cmd_imprimir.Location = new System.Drawing.Point(103, 394);
            cmd_imprimir.Margin = new System.Windows.Forms.Padding(0);
            cmd_imprimir.Name = "cmd_imprimir";
            cmd_imprimir.ShortCut = "Ctrl+P";
            cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            cmd_imprimir.TabIndex = 374;
            cmd_imprimir.TabStop = false;
            cmd_imprimir.Text = "Imprimir";
            cmd_imprimir.Click += cmd_imprimir_Click;
            // 
            // txt_total_saldo
            // 
            txt_total_saldo.AcceptsEscape = false;
            txt_total_saldo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            txt_total_saldo.AutoSize = false;
            txt_total_saldo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_total_saldo.CustomFormat = "0.00";
            txt_total_saldo.DisabledForeColor = System.Drawing.Color.Black;
            txt_total_saldo.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00;";
            txt_total_saldo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_total_saldo.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_total_saldo.EditFormat.CustomFormat = "##,###,##0.00";
            txt_total_saldo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_total_saldo.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_total_saldo.Enabled = false;
            txt_total_saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_total_saldo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_total_saldo.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_total_saldo.Location = new System.Drawing.Point(542, 402);
            txt_total_saldo.Margin = new System.Windows.Forms.Padding(2);
            txt_total_saldo.Name = "txt_total_saldo";
            txt_total_saldo.NullText = "0";
            txt_total_saldo.ReadOnly = true;
            txt_total_saldo.Size = new System.Drawing.Size(96, 20);
            txt_total_saldo.TabIndex = 378;
            txt_total_saldo.TabStop = false;
            txt_total_saldo.Tag = null;
            txt_total_saldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_total_saldo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_total_saldo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_total_saldo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_total_chxcob
            // 
            txt_total_chxcob.AcceptsEscape = false;
            txt_total_chxcob.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            txt_total_chxcob.AutoSize = false;
            txt_total_chxcob.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_total_chxcob.CustomFormat = "0.00";
            txt_total_chxcob.DisabledForeColor = System.Drawing.Color.Black;
            txt_total_chxcob.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00;";
            txt_total_chxcob.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_total_chxcob.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_total_chxcob.EditFormat.CustomFormat = "##,###,##0.00";
            txt_total_chxcob.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_total_chxcob.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_total_chxcob.Enabled = false;
            txt_total_chxcob.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_total_chxcob.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_total_chxcob.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_total_chxcob.Location = new System.Drawing.Point(642, 402);
            txt_total_chxcob.Margin = new System.Windows.Forms.Padding(2);
            txt_total_chxcob.Name = "txt_total_chxcob";
            txt_total_chxcob.NullText = "0";
            txt_total_chxcob.ReadOnly = true;
            txt_total_chxcob.Size = new System.Drawing.Size(96, 20);
            txt_total_chxcob.TabIndex = 377;
            txt_total_chxcob.TabStop = false;
            txt_total_chxcob.Tag = null;
            txt_total_chxcob.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_total_chxcob.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_total_chxcob.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_total_chxcob.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label2.Location = new System.Drawing.Point(477, 402);
            label2.Margin = new System.Windows.Forms.Padding(2);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(59, 20);
            label2.TabIndex = 376;
            label2.Text = "Totales:";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_total_financiero
            // 
            txt_total_financiero.AcceptsEscape = false;
            txt_total_financiero.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            txt_total_financiero.AutoSize = false;
            txt_total_financiero.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_total_financiero.CustomFormat = "0.00";
            txt_total_financiero.DisabledForeColor = System.Drawing.Color.Black;
            txt_total_financiero.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00;";
            txt_total_financiero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_total_financiero.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_total_financiero.EditFormat.CustomFormat = "##,###,##0.00";
            txt_total_financiero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_total_financiero.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_total_financiero.Enabled = false;
            txt_total_financiero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txt_total_financiero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_total_financiero.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_total_financiero.Location = new System.Drawing.Point(742, 402);
            txt_total_financiero.Margin = new System.Windows.Forms.Padding(2);
            txt_total_financiero.Name = "txt_total_financiero";
            txt_total_financiero.NullText = "0";
            txt_total_financiero.ReadOnly = true;
            txt_total_financiero.Size = new System.Drawing.Size(96, 20);
            txt_total_financiero.TabIndex = 375;
            txt_total_financiero.TabStop = false;
            txt_total_financiero.Tag = null;
            txt_total_financiero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_total_financiero.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_total_financiero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_total_financiero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // cmd_actualizar
            // 
            cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmd_actualizar.Image = null;
            cmd_actualizar.ImageIcon = tormerix.SamIcon.refresh;
            cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            cmd_actualizar.Location = new System.Drawing.Point(742, 5);
            cmd_actualizar.Name = "cmd_actualizar";
            cmd_actualizar.Size = new System.Drawing.Size(110, 22);
            cmd_actualizar.TabIndex = 379;
            cmd_actualizar.TabStop = false;
            cmd_actualizar.Text = "F7  Actualizar";
            cmd_actualizar.Click += cmd_actualizar_Click;
            // 
            // ban_cons_bancos
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(855, 431);
            Controls.Add(loadcircle);
            Controls.Add(cmd_actualizar);
            Controls.Add(txt_total_saldo);
            Controls.Add(txt_total_chxcob);
            Controls.Add(label2);
            Controls.Add(txt_total_financiero);
            Controls.Add(cmd_imprimir);
            Controls.Add(txt_buscar);
            Controls.Add(cmd_consultar);
            Controls.Add(grid_lista);
            Controls.Add(cmd_close);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            Name = "ban_cons_bancos";
            Text = "Bancos: Consulta de saldos";
            FormClosed += inv_cons_kardexstock_FormClosed;
            Load += inv_cons_kardexstock_Load;
            Shown += inv_cons_kardexstock_Shown;
            KeyDown += inv_cons_kardexstock_KeyDown;
            ((System.ComponentModel.ISupportInitialize)txt_buscar).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid_lista).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_total_saldo).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_total_chxcob).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_total_financiero).EndInit();
            ResumeLayout(false);
        }
    }
}
