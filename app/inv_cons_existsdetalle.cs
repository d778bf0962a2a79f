/*
 * Shows detailed stock per product and warehouse, fetched from the srv_inv service. When the form
 * is shown it loads a permission key and the product lines, then fills the line and stock filters.
 * Ver/Listar sends the line id, the search text and the stock flag as query parameters and binds
 * the returned inv_existencias table to the grid. It then captions the warehouse columns from
 * inv_bodegas. Export sends the same parameters to another action and saves the returned workbook.
 * The m_procesando flag is shared by the loads and the refresh dialog, and the window bounds are
 * saved on close and restored on load.
 */
using C1.Win.C1FlexGrid ;
using C1.Win.C1Input ;
using C1.Win.C1List ;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public class inv_cons_existsdetalle : Form
    {
        /// <summary>
        /// Set to true around the Shown request and the list request, and read only by
        /// cmd_seleccionar_Click. The export path never changes it.
        /// </summary>
        private bool m_procesando;
        private System.ComponentModel.IContainer components;
        internal tormerix.sam_button cmd_consultar;
        internal tormerix.sam_button cmd_seleccionar;
        internal C1Combo combo_solostock;
        internal Label Label3;
        internal tormerix.sam_button cmd_listar;
        internal C1TextBox txt_buscar;
        internal Label Label2;
        internal C1Combo combo_linea;
        internal Label Label1;
        internal tormerix.sam_spinner loadcircle;
        internal C1Label label_registros;
        internal tormerix.sam_button cmd_exportar;
        internal C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_close;
        /// <summary>
        /// Permission key taken from the init reply's config and checked by cmd_consultar_Click
        /// before the query form opens.
        /// </summary>
        private string m_perm_factconsultas = "";
        /// <summary>
        /// One API helper instance serves every request, error message and toast on this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Only builds the controls. No data is requested until the Shown event.
        /// </summary>
        public inv_cons_existsdetalle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Settings are keyed by the form's Name, so they match the keys that FormClosed writes.
        /// </summary>
        private void inv_cons_existsdetalle_Load(object sender, EventArgs e)
        {
            // The saved values take priority. The designer position and a 946 x 550 size are used
            // only when nothing has been stored yet.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            this.Width = sam3_core.GetSettingUsrInt(this.Name, "width", 946);
            this.Height = sam3_core.GetSettingUsrInt(this.Name, "height", 550);
            // The spinner stays stopped until a request starts it.
            loadcircle.Stop();
        }

        /// <summary>
        /// Loads the permission key and the product lines first. The stock combo and the base grid
        /// layout are then set up even if that request failed or threw.
        /// </summary>
        private async void inv_cons_existsdetalle_Shown(object sender, EventArgs e)
        {
            try
            {
                loadcircle.Start();
                m_procesando = true;
                label_registros.Text = "...";
                // The init action takes no parameters. Its reply carries a config array and an
                // inv_lineas array.
                mod_apiresp salida = await clscom.Api_Get("srv_inv", "inv_cons_existenciadet_init", "", true);
                if (salida.valido == true)
                {
                    // Keys are read by name. A missing config key makes the indexer return null,
                    // and the .First access then throws, which the catch below reports.
                    JObject adata = JsonConvert.DeserializeObject<JObject>(salida.content);
                    // config arrives as an array, and only its first element is read.
                    m_perm_factconsultas = adata["config"].First["PERMISO_FACTCONSULTA"].ToString();
                    // If inv_lineas is not a JSON array, the cast throws and the line combo is
                    // left unfilled.
                    CargarLineas((JArray)adata["inv_lineas"]);
                }
                m_procesando = false;
            }
            catch (Exception ex)
            {
                // The error is reported, and setup continues below so the filters and grid still
                // get their defaults.
                clscom.msgerror_ex(ex, "");
            }
            loadcircle.Stop();
            // Runs after the await, so the filters are filled only once the line list has been
            // loaded.
            CargarListas();
            GridLista_Init();
            // The hint is anchored to the Ver/Listar button and shown once the filters and grid
            // are ready.
            clscom.msgtoast(cmd_listar,
                "Para visualizar las existencias, seleccione la búsqueda y presiones [Ver/Listar]." +
                "<br><br><b>Recuerde:</b><br>Si no aplica filtros de búsqueda la consulta puede tomar mas tiempo de lo esperado.",
                "",true, 8000, 3, "inv_cons_existdet");
        }

        /// <summary>
        /// Writes the same four keys that the Load handler reads.
        /// </summary>
        private void inv_cons_existsdetalle_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Position and size are not saved while minimized, because the minimized bounds are
            // not the user's window and would be restored on the next open.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
                sam3_core.SaveSettingUsrInt(this.Name, "width", this.Width);
                sam3_core.SaveSettingUsrInt(this.Name, "height", this.Height);
            }
        }

        /// <summary>
        /// The form's KeyPreview is true, so this handler sees keys pressed in any child control
        /// before the control's own handlers do.
        /// </summary>
        private void inv_cons_existsdetalle_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc combined with Ctrl, Shift or Alt is ignored here.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                // Esc inside the grid moves back to the line filter instead of closing, so closing
                // the form from the grid takes a second Esc.
                if (grid_lista.Focused)
                {
                    combo_linea.Focus();
                    return;
                }
                else
                {
                    cmd_close.PerformClick();
                    return;
                }
            }
            if (e.KeyCode == Keys.F7 && e.Control == false && e.Shift == false && e.Alt == false)
            {
                // F7 is swallowed only when the button is enabled. During a load the key falls
                // through unhandled.
                if (cmd_seleccionar.Enabled == true)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    cmd_seleccionar.PerformClick();
                }
                return;
            }
            // Ctrl+E triggers the export even while a load runs. The button's disabled state then
            // decides whether the click does anything.
            if (e.KeyCode == Keys.E && e.Control == true && e.Shift == false && e.Alt == false)
            {
                e.SuppressKeyPress = true;
                cmd_exportar.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F11 && e.Control == false && e.Shift == false && e.Alt == false)
            {
                return;
            }
        }

        /// <summary>
        /// Index 0 carries value 1, so by default only products with stock are requested.
        /// </summary>
        private void CargarListas()
        {
            // Clearing first prevents the two entries from being added again if this runs a second
            // time.
            combo_solostock.ClearItems();
            combo_solostock.AddItem("PRODUCTOS CON STOCK;1");
            combo_solostock.AddItem("PRODUCTOS CON/SIN STOCK;0");
            combo_solostock.Splits[0].DisplayColumns[1].Visible = false;
            combo_solostock.SelectedIndex=0;
        }

        /// <summary>
        /// Each line becomes a "name;number" item, with the name in the visible column and the
        /// number in the hidden one.
        /// </summary>
        private void CargarLineas(JArray lineas)
        {
            combo_linea.ClearItems();
            // The blank first entry carries value 0 and is selected by default, so the list starts
            // with no line filter.
            combo_linea.AddItem(";0");
            foreach (var reg in lineas)
            {
                // A record without linea_nombre throws here. The exception ends the Shown request
                // path, and the catch there reports it.
                combo_linea.AddItem(reg["linea_nombre"].ToString()+";"+Mycls.toint(reg["linea_num"]));
            }
            // Only the name column is widened, because the number column is hidden on the next
            // line.
            combo_linea.Splits[0].DisplayColumns[0].Width = 150;
            combo_linea.Splits[0].DisplayColumns[1].Visible = false;
            combo_linea.SelectedIndex=0;
        }

        /// <summary>
        /// Focus moves to the grid so that F5 and Ctrl+Insert act on the results right away.
        /// </summary>
        private void cmd_listar_Click(object sender, EventArgs e)
        {
            GridLista_Cargar();
            grid_lista.Focus();
        }

        /// <summary>
        /// Disables every filter and action button while the request runs, so a second list, export
        /// or refresh can't start on top of it. All controls are re-enabled whether the call
        /// succeeds, fails or throws.
        /// </summary>
        private async void GridLista_Cargar()
        {
            loadcircle.Start();
            combo_solostock.Enabled = false;
            combo_linea.Enabled = false;
            txt_buscar.Enabled = false;
            cmd_listar.Enabled = false;
            cmd_exportar.Enabled = false;
            cmd_seleccionar.Enabled = false;
            try
            {
                m_procesando = true;
                // The old rows are cleared before the await, so a failed request leaves an empty
                // grid rather than stale results.
                grid_lista.DataSource = new DataTable();
                label_registros.Text = "...";
                // The combos are filled with "text;value" items, and column 1 holds the hidden
                // value. That is the numeric line id or the 1/0 stock flag, not the displayed
                // text.
                int linea = Mycls.toint(combo_linea.Columns[1].CellValue(combo_linea.SelectedIndex));
                int solostock = Mycls.toint(combo_solostock.Columns[1].CellValue(combo_solostock.SelectedIndex));

                string loParams = "linea="+linea.ToString() +"&buscar=" + Uri.EscapeDataString(txt_buscar.Text) + "&solostock="+ solostock.ToString();
                mod_apiresp salida = await clscom.Api_Get("srv_inv", "inv_cons_existenciadet_lista", loParams, true);
                if (salida.valido == true)
                {
                    // The reply is one JSON object holding three named tables: inv_existencias
                    // with the stock rows, inv_bodegas with the warehouse names, and config with
                    // the record count.
                    DataSet adatos = JsonConvert.DeserializeObject<DataSet>(salida.content);
                    grid_lista.DataSource = adatos.Tables["inv_existencias"];
                    // Only the fixed header row is left, so the search returned no data rows.
                    if (grid_lista.Rows.Count == 1)
                    {
                        clscom.msgtoast(grid_lista, "<br>La búsqueda no retornó registros<br><br>", "");
                    }
                    // Captions and formats are applied only after the new DataSource is bound,
                    // because binding rebuilds the grid columns and would discard them.
                    GridLista_Init(adatos.Tables["inv_bodegas"]);

                    // The record count comes from the first row of the config table, not from the
                    // grid's row count.
                    label_registros.Text = adatos.Tables["config"].Rows[0]["registros"].ToString();
                }
                // Cleared only after the grid, the captions and the count are set, so the refresh
                // dialog stays blocked until then.
                m_procesando = false;

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "");
                // Reset in the catch as well, so an error does not leave the refresh dialog
                // blocked.
                m_procesando = false;
            }
            combo_solostock.Enabled = true;
            combo_linea.Enabled = true;
            txt_buscar.Enabled = true;
            cmd_listar.Enabled = true;
            cmd_exportar.Enabled = true;
            cmd_seleccionar.Enabled = true;
            loadcircle.Stop();
        }

        /// <summary>
        /// Called from Shown without a warehouse table, which sets only the first three captions,
        /// and again after each list load with inv_bodegas.
        /// </summary>
        private void GridLista_Init(DataTable bodegas=null)
        {
            // When the grid has fewer than two columns, as after an empty bind, captions are
            // skipped, but the cursor and read-only settings below still apply.
            if (grid_lista.Cols.Count >= 2)
            {
                grid_lista.Cols[0].Caption = "Descripción";
                grid_lista.Cols[0].TextAlign = TextAlignEnum.LeftCenter;
                grid_lista.Cols[0].TextAlignFixed = TextAlignEnum.LeftCenter;
                grid_lista.Cols[0].Width = 350;
                
                grid_lista.Cols[1].Caption = "Código";
                grid_lista.Cols[1].TextAlign = TextAlignEnum.LeftCenter;
                grid_lista.Cols[1].TextAlignFixed = TextAlignEnum.LeftCenter;
                grid_lista.Cols[1].Width = 130;
                // The code column and the total column get their own background colors from the
                // shared styles.
                grid_lista.Cols[1].StyleNew.BackColor = sam3_styles.ColorBackInventarios1;

                grid_lista.Cols[2].Caption = "STOCK TOTAL";
                // Typing the column as decimal lets the numeric format apply. For example, 1234.5
                // shows as 1,234.50 and -3 as -3.00.
                grid_lista.Cols[2].DataType = typeof(decimal);
                // The third format section is a single space, so zero stock shows as a blank cell
                // instead of 0.00.
                grid_lista.Cols[2].Format = "#,##0.00;-#,##0.00; ";
                grid_lista.Cols[2].Width = 90;
                grid_lista.Cols[2].TextAlign = TextAlignEnum.RightCenter;
                grid_lista.Cols[2].TextAlignFixed = TextAlignEnum.RightCenter;
                grid_lista.Cols[2].StyleNew.BackColor = sam3_styles.ColorBackInventarios2;

                // Index of the next warehouse column, counted after description, code and total.
                int i = 3;
                if (bodegas != null)
                {
                    // Warehouse captions are assigned by position starting at column 3, one per
                    // row with bodxusr_select = 1, in table order. The warehouse columns in
                    // inv_existencias must come in that same order, or the names land on the wrong
                    // stock values.
                    foreach (DataRow reg in bodegas.Rows)
                    {
                        // A null bodxusr_select is treated as not selected, and it gets no
                        // caption.
                        if (Mycls.isdbnull(reg["bodxusr_select"]) == false && Mycls.toint(reg["bodxusr_select"]) == 1)
                        {
                            // For example, warehouse rows A with select 1, B with select 0 and C
                            // with select 1 caption column 3 as A and column 4 as C.
                            grid_lista.Cols[i].Caption = reg["bod_nombre"].ToString();
                            grid_lista.Cols[i].DataType = typeof(decimal);
                            grid_lista.Cols[i].Format = "#,##0.00;-#,##0.00; ";
                            grid_lista.Cols[i].Width = 90;
                            grid_lista.Cols[i].TextAlign = TextAlignEnum.RightCenter;
                            grid_lista.Cols[i].TextAlignFixed = TextAlignEnum.RightCenter;
                            i++;
                        }
                    }
                }



                // Description and code stay frozen on the left while the warehouse columns scroll.
                grid_lista.Cols.Frozen = 2;
            }
            // Puts the cursor on the description column, which is the column the consult action
            // accepts.
            grid_lista.Col = 0;
            // Set again after each bind so the results stay read-only.
            grid_lista.AllowEditing = false;
        }

        /// <summary>
        /// Uses the same filters as the list but the bajarxls action. It leaves the grid and
        /// m_procesando untouched, and only the disabled buttons keep a list or refresh from
        /// starting in parallel.
        /// </summary>
        private async void cmd_exportar_Click(object sender, EventArgs e)
        {
            loadcircle.Start();
            combo_solostock.Enabled = false;
            combo_linea.Enabled = false;
            txt_buscar.Enabled = false;
            cmd_listar.Enabled = false;
            cmd_exportar.Enabled = false;
            cmd_seleccionar.Enabled = false;
            // The label shows "..." during the export and is not restored to the record count
            // afterwards.
            label_registros.Text = "...";

            try
            {
                int linea = Mycls.toint(combo_linea.Columns[1].CellValue(combo_linea.SelectedIndex));
                int solostock = Mycls.toint(combo_solostock.Columns[1].CellValue(combo_solostock.SelectedIndex));

                string loParams = "linea=" + linea.ToString() + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text) + "&solostock=" + solostock.ToString();
                mod_apiresp salida = await clscom.Api_Get("srv_inv", "inv_cons_existenciadet_bajarxls", loParams, true);
                if (salida.valido == true)
                {
                    // The export reply wraps the workbook as base64 text in imagen, with the
                    // suggested file name in id. A valid value other than 1 means the server
                    // produced no file.
                    SamServer.mod_imagen datos = JsonConvert.DeserializeObject<SamServer.mod_imagen>(salida.content);
                    // Here valido is compared as the number 1. On the outer response it is a bool.
                    if (datos.valido == 1)
                    {
                        // After a successful export the label reads OK, even if the save dialog is
                        // later cancelled.
                        label_registros.Text = "OK";
                        SaveFileDialog ofd = new SaveFileDialog();
                        ofd.RestoreDirectory = true;
                        ofd.Filter = "XLSX|*.xlsx";
                        ofd.Title = "Exportar Excel";
                        // Offers the server-supplied name as the default file name. The user may
                        // change the name or the folder.
                        ofd.FileName = datos.id;

                        //MOSTRAR DIALOGO GUARDAR ARCHIVO
                        if (ofd.ShowDialog() == DialogResult.OK && ofd.FileName != "")
                        {
                            // FileMode.Create creates the file or truncates an existing one, and
                            // the stream is closed before the file is opened, so the workbook
                            // program can open it.
                            System.IO.FileStream fs = new System.IO.FileStream(ofd.FileName, System.IO.FileMode.Create);
                            // The decoded bytes overwrite any existing file with the chosen name.
                            byte[] filebytes = Convert.FromBase64String(datos.imagen);
                            fs.Write(filebytes, 0, filebytes.Length);
                            fs.Close(); //cierro stream de archivo, para q pueda volverlo a abrir enseguida...
                                        //ejecutar el archivo 
                            Process p = new Process();
                            p.StartInfo.FileName = ofd.FileName;
                            // Shell execute opens the file with whatever program is associated
                            // with .xlsx files.
                            p.StartInfo.UseShellExecute = true;
                            p.StartInfo.RedirectStandardOutput = false;
                            // The file is opened without waiting for the program. Disposing the
                            // Process releases its handle and does not close the opened program.
                            p.Start();
                            p.Dispose();
                        }
                    }
                    else
                    {
                        // Reached when the server reply is valid but carries no usable file.
                        clscom.msgerror("[LOCAL] Archivo XLS no es válido", "");
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "");
            }
            combo_solostock.Enabled = true;
            combo_linea.Enabled = true;
            txt_buscar.Enabled = true;
            cmd_listar.Enabled = true;
            cmd_exportar.Enabled = true;
            cmd_seleccionar.Enabled = true;
            loadcircle.Stop();
            // Focus returns to the grid whether the export succeeded, was cancelled or failed.
            grid_lista.Focus();
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd_seleccionar_Click(object sender, EventArgs e)
        {
            // Blocks the refresh dialog while a load is in progress, because the grid is being
            // rebound at that time.
            if (m_procesando == true)
            {
                sam3_styles.Beep();
                return;
            }
            // The inv_cons_existsdetalle_add dialog opens modally, and this handler waits for it
            // to close.
            inv_cons_existsdetalle_add form = new inv_cons_existsdetalle_add();
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The list is reloaded with the current filters only when the dialog returns OK.
                GridLista_Cargar();
                grid_lista.Focus();
            }
            // Forms shown with ShowDialog are not disposed when closed, so it is disposed here
            // explicitly.
            form.Dispose();
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // The permission key comes from the init response. It stays empty if the Shown request
            // failed.
            if (!sam3_core.PermisoLeerEspecifico(m_perm_factconsultas, e_permiso.e_perm_ejec))
            {
                clscom.msgerror("Usuario No autorizado.");
                return;
            }
            // The query opens only on a data row (row 0 is the header) with the cursor on the
            // description or code column. The product code is always read from column 1, whichever
            // of the two columns is selected.
            if (grid_lista.Row >= 1 && grid_lista.Col <= 1)
            {
                // The query form opens as a non-modal sibling in the same MDI parent, so several
                // product queries can be open at once.
                fact_cons_preciosexist_ver form = new fact_cons_preciosexist_ver();
                form.MdiParent = this.MdiParent;
                // The product code text is passed with an empty second argument.
                form.CargarData(grid_lista[grid_lista.Row, 1].ToString(), "");
                form.Show(); form.Focus();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void GridLista_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 is handled here, on the grid's own KeyDown, so it works only while the grid has
            // focus.
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // F5 in the grid opens the price/stock query for the current row.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
            // Ctrl+Insert copies only the current cell's text, not a selected range.
            if (e.KeyCode == Keys.Insert && e.Control == true && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Copies only from data rows. An empty cell is not copied, so the clipboard keeps
                // its previous content.
                if (grid_lista.Row>0)
                {
                    object valor = grid_lista[grid_lista.Row, grid_lista.Col];
                    string texto = valor == null ? "" : valor.ToString();
                    if (texto != "")
                    {
                        Clipboard.SetText(texto);
                    }
                }
            }
        }

        /// <summary>
        /// Shared KeyDown handler for the two combos and the search box. Every key is passed to
        /// sam3_core.KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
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
        /// Designer layout. It sets KeyPreview and wires Load, Shown, FormClosed and KeyDown on the
        /// form, KeyDown on the grid and filters, and a Click handler on each button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_cons_existsdetalle));
            this.cmd_consultar = new tormerix.sam_button();
            this.combo_solostock = new C1.Win.C1List.C1Combo();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.combo_linea = new C1.Win.C1List.C1Combo();
            this.Label1 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.cmd_exportar = new tormerix.sam_button();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_seleccionar = new tormerix.sam_button();
            this.cmd_listar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.combo_solostock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_linea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Location = new System.Drawing.Point(5, 475);
            this.cmd_consultar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 327;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // combo_solostock
            // 
            this.combo_solostock.AllowColMove = false;
            this.combo_solostock.AllowSort = false;
            this.combo_solostock.AutoCompletion = true;
            this.combo_solostock.AutoDropDown = true;
            this.combo_solostock.AutoSize = false;
            this.combo_solostock.Caption = "";
            this.combo_solostock.CaptionHeight = 17;
            this.combo_solostock.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_solostock.ColumnCaptionHeight = 17;
            this.combo_solostock.ColumnFooterHeight = 17;
            this.combo_solostock.ColumnHeaders = false;
            this.combo_solostock.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_solostock.ContentHeight = 14;
            this.combo_solostock.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_solostock.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_solostock.ExtendRightColumn = true;
            this.combo_solostock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_solostock.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_solostock.Images"))));
            this.combo_solostock.LimitToList = true;
            this.combo_solostock.Location = new System.Drawing.Point(393, 5);
            this.combo_solostock.MatchEntryTimeout = ((long)(2000));
            this.combo_solostock.MaxDropDownItems = ((short)(10));
            this.combo_solostock.MaxLength = 32767;
            this.combo_solostock.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_solostock.Name = "combo_solostock";
            this.combo_solostock.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_solostock.Size = new System.Drawing.Size(203, 20);
            this.combo_solostock.SuperBack = true;
            this.combo_solostock.TabIndex = 1;
            this.combo_solostock.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_solostock.PropBag = resources.GetString("combo_solostock.PropBag");
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(319, 5);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(69, 20);
            this.Label3.TabIndex = 325;
            this.Label3.Text = "Stock:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.White;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(85, 29);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(1);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(219, 20);
            this.txt_buscar.TabIndex = 2;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(10, 29);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(70, 20);
            this.Label2.TabIndex = 324;
            this.Label2.Text = "Buscar:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_linea
            // 
            this.combo_linea.AllowColMove = false;
            this.combo_linea.AllowSort = false;
            this.combo_linea.AutoCompletion = true;
            this.combo_linea.AutoDropDown = true;
            this.combo_linea.AutoSize = false;
            this.combo_linea.Caption = "";
            this.combo_linea.CaptionHeight = 17;
            this.combo_linea.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_linea.ColumnCaptionHeight = 17;
            this.combo_linea.ColumnFooterHeight = 17;
            this.combo_linea.ColumnHeaders = false;
            this.combo_linea.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_linea.ContentHeight = 14;
            this.combo_linea.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_linea.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_linea.ExtendRightColumn = true;
            this.combo_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_linea.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_linea.Images"))));
            this.combo_linea.LimitToList = true;
            this.combo_linea.Location = new System.Drawing.Point(85, 5);
            this.combo_linea.MatchEntryTimeout = ((long)(2000));
            this.combo_linea.MaxDropDownItems = ((short)(10));
            this.combo_linea.MaxLength = 32767;
            this.combo_linea.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_linea.Name = "combo_linea";
            this.combo_linea.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_linea.Size = new System.Drawing.Size(219, 20);
            this.combo_linea.SuperBack = true;
            this.combo_linea.TabIndex = 0;
            this.combo_linea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_linea.PropBag = resources.GetString("combo_linea.PropBag");
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(11, 5);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(69, 20);
            this.Label1.TabIndex = 323;
            this.Label1.Text = "Línea:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(859, 0);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(71, 65);
            this.loadcircle.TabIndex = 322;
            this.loadcircle.TabStop = false;
            // 
            // label_registros
            // 
            this.label_registros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(600, 3);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(327, 21);
            this.label_registros.TabIndex = 321;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // cmd_exportar
            // 
            this.cmd_exportar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_exportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_exportar.ImageIcon = tormerix.SamIcon.excel;
            this.cmd_exportar.Text = "Export";
            this.cmd_exportar.ShortCut = "Ctrl+E";
            this.cmd_exportar.Location = new System.Drawing.Point(737, 475);
            this.cmd_exportar.Name = "cmd_exportar";
            this.cmd_exportar.Size = new System.Drawing.Size(92, 32);
            this.cmd_exportar.TabIndex = 320;
            this.cmd_exportar.TabStop = false;
            this.cmd_exportar.Click += new System.EventHandler(this.cmd_exportar_Click);
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.grid_lista.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = "5,0,1,0,0,95,Columns:";
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(8, 55);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Size = new System.Drawing.Size(916, 413);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 4;
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridLista_KeyDown);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(833, 475);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 319;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_seleccionar
            // 
            this.cmd_seleccionar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_seleccionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_seleccionar.ImageIcon = tormerix.SamIcon.check;
            this.cmd_seleccionar.Text = "Seleccionar";
            this.cmd_seleccionar.ShortCut = "F7";
            this.cmd_seleccionar.Location = new System.Drawing.Point(642, 475);
            this.cmd_seleccionar.Name = "cmd_seleccionar";
            this.cmd_seleccionar.Size = new System.Drawing.Size(92, 32);
            this.cmd_seleccionar.TabIndex = 326;
            this.cmd_seleccionar.TabStop = false;
            this.cmd_seleccionar.Click += new System.EventHandler(this.cmd_seleccionar_Click);
            // 
            // cmd_listar
            // 
            this.cmd_listar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_listar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_listar.Text = "Ver/Listar";
            this.cmd_listar.ShortCut = "";
            this.cmd_listar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_listar.Location = new System.Drawing.Point(319, 28);
            this.cmd_listar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_listar.Name = "cmd_listar";
            this.cmd_listar.Size = new System.Drawing.Size(92, 22);
            this.cmd_listar.TabIndex = 3;
            this.cmd_listar.Click += new System.EventHandler(this.cmd_listar_Click);
            // 
            // inv_cons_existsdetalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 511);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_seleccionar);
            this.Controls.Add(this.combo_solostock);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.cmd_listar);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.combo_linea);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.cmd_exportar);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.cmd_close);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "inv_cons_existsdetalle";
            this.ShowInTaskbar = false;
            this.Text = "Stock: Consulta de existencia detallado";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_cons_existsdetalle_FormClosed);
            this.Load += new System.EventHandler(this.inv_cons_existsdetalle_Load);
            this.Shown += new System.EventHandler(this.inv_cons_existsdetalle_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_cons_existsdetalle_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_solostock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_linea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
