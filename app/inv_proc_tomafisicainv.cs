/*
 * Runs a physical inventory count for one warehouse and date, optionally narrowed by line and
 * brand. When the form is shown it fetches the lookup lists, the permission string, the current
 * date and the default warehouse. Procesar asks the server to prepare the count, locks the filter
 * fields and calls GridLista_Cargar, which downloads the full row set into dt_productos.
 * Actualizar then copies at most 1000 matching rows into the grid. Because the grid holds a copy,
 * AfterEdit writes each edit back into dt_productos and sets conteo_modificado. Grabar posts only
 * the flagged rows and reloads the list. m_modificado, m_conteobloqueado and the two permission
 * flags are shared by these steps and decide which actions and columns are available.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
//SamServer-----------------------
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
//--------------------------------

namespace sam3_api
{
    
    public partial class inv_proc_tomafisicainv : Form
    {
        public string m_permisos;

        //variables sam ----------------------
        private string m_permiso = "";
        //--------------------------------

        //variables -------------------------
        private bool m_modificado;
        /// <summary>
        /// Read from the server's PERMISO string in the Shown handler. It decides whether the stock
        /// and difference columns are visible, and how wide the count and adjust columns are.
        /// </summary>
        private bool m_permiso_cons;
        /// <summary>
        /// Also read from PERMISO. GridIsColModifiable checks it before allowing edits to
        /// conteo_ajustar.
        /// </summary>
        private bool m_permiso_mod;
        /// <summary>
        /// A value of 0 lets conteo_conteo be edited. It is set from CONTEOBLOQUEADO after
        /// processing and forced to 1 when the processing response is not valid.
        /// </summary>
        private int m_conteobloqueado;
        //----------------------

        //varaibles SamServer -------------------
        private List<SamServer.mod_inv_bodegas> m_bodegas = new List<SamServer.mod_inv_bodegas>();
        /// <summary>
        /// This list and m_marcas are filled in the Shown handler and used by the F5 pickers and
        /// the Validated lookups. They stay empty if the init response is not valid, and then every
        /// lookup fails.
        /// </summary>
        private List<SamServer.mod_inv_lineas_mini> m_lineas = new List<SamServer.mod_inv_lineas_mini>();
        private List<SamServer.mod_inv_marcas> m_marcas = new List<SamServer.mod_inv_marcas>();
        //-------------------------------------

        //clases -------------------------
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Holds the full row set from the list service. The grid shows only a copy of up to 1000
        /// rows, so this table is the one that edits are written back to and that Grabar reads
        /// from.
        /// </summary>
        private DataTable dt_productos;
        //----------------------

        //variables grid resultado
        private C1.Win.C1FlexGrid.CellStyle gridstyle_inac;
        /// <summary>
        /// gridstyle_bold and gridstyle_normal are applied to the article and description cells.
        /// Bold marks rows whose conteo_modificado is 1; normal marks the rest.
        /// </summary>
        private C1.Win.C1FlexGrid.CellStyle gridstyle_bold;
        private C1.Win.C1FlexGrid.CellStyle gridstyle_normal;
        //--------------------------------

        //--------Entorno del formulario---------
        public inv_proc_tomafisicainv()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets up local state before any server call. It restores the saved window position, sets
        /// every code field's Tag to 0 and builds the grid styles. Tag stores the last accepted
        /// code, which the Validated handlers compare with the typed value to detect a change or to
        /// revert.
        /// </summary>
        private void inv_mant_articulos_Load(object sender, EventArgs e)
        {
            //SAM
            loadcircle.Stop();

            // The current position is passed as the default, so the designer position is kept when
            // no per-user setting has been saved yet. FormClosed writes these values.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            //default values
            this.txt_bodega.Tag = 0;
            // With both Tag and Value at 0, Validated sees no change until the user types a code.
            this.txt_linea.Tag = 0;
            this.txt_marca.Tag = 0;

            //INICIALIZAR
            //grid principal
            this.grid_lista.Rows.MaxSize = 21;
            this.grid_lista.Rows.DefaultSize = 21;
            // Replaces the designer's RowRange selection with whole-row selection and makes the
            // highlight always visible.
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            // Starts transparent. AfterRowColChange later copies the current row's own colors into
            // these styles, so only the borders set below mark the selection.
            this.grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            this.grid_lista.Styles.Focus.BackColor = Color.Transparent;

            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;

            // The stock and difference columns get the inventory background color so they stand
            // apart from the editable columns.
            grid_lista.Cols["conteo_stock_sald"].Style.BackColor = sam3_styles.ColorBackInventarios1;
            grid_lista.Cols["conteo_diferencia"].Style.BackColor = sam3_styles.ColorBackInventarios1;
            gridstyle_bold = this.grid_lista.Styles.Add("NewStyle1");
            gridstyle_bold.Font = new Font(gridstyle_bold.Font.FontFamily, gridstyle_bold.Font.Size, FontStyle.Bold);
            gridstyle_bold.ForeColor = Color.Black;
            gridstyle_bold.TextAlign = TextAlignEnum.LeftCenter;

            gridstyle_normal = this.grid_lista.Styles.Add("Normal");
            // The normal and inactive styles reuse the bold style's font family and size, so the
            // three styles differ only in weight and color.
            gridstyle_normal.Font = new Font(gridstyle_bold.Font.FontFamily, gridstyle_bold.Font.Size, FontStyle.Regular);
            gridstyle_normal.ForeColor = Color.Black;
            gridstyle_normal.TextAlign = TextAlignEnum.LeftCenter;

            gridstyle_inac = this.grid_lista.Styles.Add("NewStyle2");
            gridstyle_inac.Font = new Font(gridstyle_bold.Font.FontFamily, gridstyle_bold.Font.Size, FontStyle.Regular);
            gridstyle_inac.ForeColor = sam3_styles.GridRowDisabledTextColor;
            gridstyle_inac.TextAlign = TextAlignEnum.LeftCenter;
            //--------------------------------

            grid_lista.Cols.Fixed = 0;
        }
        /// <summary>
        /// Async handler that loads the lookup lists, permissions, date and default warehouse. If
        /// the response is not valid, both permission flags stay false, so the stock and difference
        /// columns are hidden.
        /// </summary>
        private async void inv_mant_articulos_Shown(object sender, EventArgs e)
        {
            try
            {
                loadcircle.Start();
                mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_proc_tomafisicainv_init", "", true);
                if (x.valido)
                {
                    JObject res = JsonConvert.DeserializeObject<JObject>(x.content);
                    // Each list is read from its own key of the response object. The config values
                    // that follow come from the first element of the config array.
                    m_bodegas = JsonConvert.DeserializeObject<List<SamServer.mod_inv_bodegas>>(res["inv_bodegas"].ToString());
                    m_lineas = JsonConvert.DeserializeObject<List<SamServer.mod_inv_lineas_mini>>(res["inv_lineas"].ToString());
                    m_marcas = JsonConvert.DeserializeObject<List<SamServer.mod_inv_marcas>>(res["inv_marcas"].ToString());

                    // The same permission string yields both the consult flag and the modify flag.
                    m_permiso = res["config"].First["PERMISO"].ToString();
                    m_permiso_cons = sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons, false);
                    m_permiso_mod = sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod, false);

                    //fecha
                    txt_fecha.Value = Mycls.todate(res["config"].First["FECHAACTUAL"]);

                    //bodega default
                    int bodega = Mycls.toint(res["config"].First["BODEGA_DEFAULT"]);
                    // Value and Tag are both set to the default before BuscarBodega runs. If the
                    // code is not found, BuscarBodega restores the Tag, which is this same
                    // default.
                    this.txt_bodega.Value = bodega;
                    this.txt_bodega.Tag = bodega;
                    BuscarBodega();
                }
                loadcircle.Stop();

                //permisos y columnas
                this.grid_lista.Cols["conteo_stock_sald"].Visible = m_permiso_cons;
                this.grid_lista.Cols["conteo_diferencia"].Visible = m_permiso_cons;
                // With consult permission, four columns share the row: the count and adjust
                // columns are 70 wide and the stock and difference columns are visible. Without
                // it, the two visible columns widen to 100.
                this.grid_lista.Cols["conteo_conteo"].Width = (m_permiso_cons ? 70 : 100);
                this.grid_lista.Cols["conteo_ajustar"].Width = (m_permiso_cons ? 70 : 100);
                // The index of the description column is handed to the shared column-setup
                // routine.
                sam3_core.GridSeteaColumnas(grid_lista.Cols["conteo_descripcion"].Index, grid_lista);

                //set initial focus
                this.txt_linea.Focus();
                this.txt_linea.SelectAll();

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }
        //--------Fin entorno del formulario---------
        

        //--------Eventos--------
        private void fact_mant_precios_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing with unsaved grid edits needs confirmation. Setting e.Cancel keeps the form
            // open.
            if (m_modificado)
            {
                if (!clscom.msgyesno("Conteo ha sido modificado al cerrar la pantalla perderá dichos cambios, desea continuar?"))
                {
                    e.Cancel = true;
                    return;
                }
            }
        }
        private void inv_mant_articulos_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized form reports off-screen coordinates, so the position is saved only when
            // the form is not minimized.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control does. It maps
        /// Escape and F10 to the form's own actions.
        /// </summary>
        private void inv_mant_articulos_KeyDown(object sender, KeyEventArgs e)
        {
            //shortcuts SAM
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                // Escape is left alone while a grid cell editor is open, so the editor itself can
                // cancel the edit.
                if (grid_lista.Editor == null)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    // From the grid, Escape moves to the search box. Elsewhere it triggers
                    // Cancelar if that button is enabled, otherwise Salir.
                    if (grid_lista.Focused)
                    {
                        if (this.txt_buscar.Enabled)
                        {
                            this.txt_buscar.Focus();
                        }
                    }
                    else
                    {
                        if (this.cmd_cancelar.Enabled)
                        {
                            this.cmd_cancelar.PerformClick();
                        }
                        else
                        {
                            this.cmd_salir.PerformClick();
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift && this.cmd_grabar.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_grabar.PerformClick();
            }
        }
        //--------fin eventos--------

        //--------Procedures--------


        private async void cmd_procesar_Click(object sender, EventArgs e)
        {
            // Reprocessing replaces the grid data, so pending edits need confirmation first.
            if (m_modificado)
            {
                if (!clscom.msgyesno("Conteo ha sido modificado al volver a cargar perderá dichos cambios, desea continuar?")) { return; }
            }
            loadcircle.Start();
            this.cmd_procesar.Enabled = false;
            // Tracks success so that after a failure or an exception only the Procesar button is
            // enabled again.
            bool procesado = false;
            try
            {
                //parametros de consultra
                DateTime fecha = Mycls.todate(txt_fecha.Value);
                int bodega = Mycls.toint(txt_bodega.Value);
                int linea = Mycls.toint(txt_linea.Value);
                int marca = Mycls.toint(txt_marca.Value);
                // Builds the query string. For example, warehouse 3 with no line or brand gives
                // "bodega=3&fecha=yyyy-MM-dd&linea=0&marca=0", with the date in that format.
                string stringid = "bodega=" + bodega.ToString() + "&fecha=" +fecha.ToString("yyyy-MM-dd") + "&linea=" + linea + "&marca=" + marca.ToString();

                //procesar conteo

                mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_proc_tomafisicainv_proc", stringid, true);
                if (x.valido)
                {
                    JObject res = JsonConvert.DeserializeObject<JObject>(x.content);
                    // Any nonzero value blocks edits to conteo_conteo through GridIsColModifiable.
                    m_conteobloqueado = Mycls.toint(res["config"].First["CONTEOBLOQUEADO"]);
                    this.grid_lista.AllowAddNew = false;
                    this.grid_lista.AllowEditing = true;

                    this.txt_buscar.Text = "";
                    // The filter fields are locked so the loaded rows stay tied to the values that
                    // GridLista_Cargar, Grabar and Imprimir read back from these same controls.
                    this.txt_linea.Enabled = false;
                    this.txt_marca.Enabled = false;
                    this.txt_bodega.Enabled = false;
                    this.txt_fecha.Enabled = false;
                    this.cmd_procesar.Enabled = false;
                    this.txt_buscar.Enabled = true;
                    this.cmd_actualizar.Enabled = true;
                    this.grid_lista.Enabled = true;
                    this.cmd_cancelar.Enabled = true;
                    this.cmd_imprimir.Enabled = true;
                    procesado = true;

                    // GridLista_Cargar is async void and is not awaited. This handler continues,
                    // and stops the spinner below, as soon as that method reaches its first await.
                    GridLista_Cargar();
                }
                else
                {
                    // An invalid processing response treats the count as locked.
                    m_conteobloqueado = 1;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            //false: hubo error al cargar
            if (!procesado)
            {
                // Re-enabled only when processing did not complete, so the user can retry.
                this.cmd_procesar.Enabled = true;
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Re-filters the already loaded dt_productos using the search text. It makes no server
        /// call.
        /// </summary>
        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            Actualizar();
        }

        /// <summary>
        /// Downloads the rows for the locked filters plus the search text into dt_productos and
        /// then fills the grid. Search and Buscar stay disabled while the request is in flight.
        /// </summary>
        private async void GridLista_Cargar()
        {
            try
            {
                loadcircle.Start();
                txt_buscar.Enabled = false;
                this.cmd_actualizar.Enabled = false;

                // dt_productos is replaced with an empty table first. A failed response therefore
                // leaves no rows rather than the previous ones.
                dt_productos = new DataTable();
                this.label_registros.Text = "...";
                DateTime fecha = Mycls.todate(txt_fecha.Value);
                int bodega = Mycls.toint(txt_bodega.Value);
                int linea = Mycls.toint(txt_linea.Value);
                int marca = Mycls.toint(txt_marca.Value);
                string stringid= "bodega=" + bodega.ToString() + "&fecha=" + fecha.ToString("yyyy-MM-dd") + "&linea=" + linea + "&marca=" + marca.ToString(); 
                // The search text is added to the query string URL-encoded, so a character
                // such as & or = does not change the parameters sent.
                stringid += "&buscar=" + Uri.EscapeDataString(this.txt_buscar.Text); 
                mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_proc_tomafisicainv_list", stringid, true);
                if (x.valido)
                {
                    JObject res = JsonConvert.DeserializeObject<JObject>(x.content);
                    dt_productos = JsonConvert.DeserializeObject<DataTable>(res["inv_conteo"].ToString());
                    // The record count shown in the label comes from the server config, not from
                    // the number of rows displayed.
                    this.label_registros.Text = res["config"].First["registros"].ToString();
                }

                // Runs whether or not the call succeeded, so the grid always reflects the current
                // dt_productos.
                Actualizar();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "ListaCargar");
            }
            // This runs after the try/catch, even after an exception. Freshly loaded data carries
            // no unsaved edits, so the modified flag is cleared and Grabar is disabled.
            m_modificado = false;
            this.cmd_grabar.Enabled = false;
            txt_buscar.Enabled = true;
            this.cmd_actualizar.Enabled = true;
            loadcircle.Stop();
        }

        /// <summary>
        /// Fills the grid from dt_productos. With search text, it keeps only rows where the
        /// article, description or either serie column contains the text. The grid is given a copy
        /// capped at 1000 rows.
        /// </summary>
        private void Actualizar()
        {
            try
            {
                // The grid is cleared first, so it stays empty if filtering throws.
                grid_lista.DataSource = new DataTable();
                var results = new DataRow[] { };

                if (this.txt_buscar.Text != "")
                {
                    // Escaping keeps user characters such as % or ' from acting as wildcards or
                    // from ending the quoted literal in the Select expression.
                    string buscar = EscapeLike(this.txt_buscar.Text);
                    string s = "(conteo_articulo LIKE '%" + buscar + "%' OR conteo_descripcion LIKE '%" + buscar + "%' ";
                    s += " OR conteo_serie_id LIKE '%" + buscar + "%' OR conteo_serie_id2 LIKE '%" + buscar + "%') ";
                    results = dt_productos.Select(s);
                    // CopyToDataTable throws on an empty sequence, hence the length check. For
                    // example, 2500 matching rows are copied and then trimmed to the first 1000.
                    grid_lista.DataSource = (results.Length > 0 ? results.CopyToDataTable().AsEnumerable().Take(1000).CopyToDataTable() : new DataTable());

                }
                else
                {
                    grid_lista.DataSource = (dt_productos.Rows.Count > 0 ? dt_productos.AsEnumerable().Take(1000).CopyToDataTable() : new DataTable());
                }
                // Row styles are not part of the new data source, so the visible rows are restyled
                // from their conteo_modificado flag.
                AfterScroll();

                this.grid_lista.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Escapes text for a DataTable LIKE expression. The wildcards * and %, and the brackets,
        /// are wrapped in brackets so they match literally, and single quotes are doubled. For
        /// example, "50%" becomes "50[%]" and "O'NEIL" becomes "O''NEIL".
        /// </summary>
        private string EscapeLike(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%') { sb.Append('[').Append(c).Append(']'); }
                else if (c == '\'') { sb.Append("''"); }
                else { sb.Append(c); }
            }
            return sb.ToString();
        }

        private void Grid_Lista_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only data rows are checked, since row 0 is the header. A move onto a column that cannot
        /// be selected is cancelled and redirected to the nearest selectable column in the
        /// direction of travel.
        /// </summary>
        private void grid_lista_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.NewRange.r1 > 0)
            {
                if (!GridIsColSelectable(e.NewRange.c1))
                {
                    e.Cancel = true;
                    // Moving right when the old column index is less than the new one, otherwise
                    // moving left.
                    if (e.OldRange.c1 < e.NewRange.c1) { GridSelectNextCol(e.NewRange.r1, e.NewRange.c1); }
                    else { GridSelectPrevCol(e.NewRange.r1, e.NewRange.c1); }

                }
            }
        }
        private void grid_lista_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)//cambia de fila
            {
                if (e.OldRange.r1 >= 1)
                {
                    int lastrow = e.OldRange.r1;
                    int lastindex = grid_lista.Rows.Count - 1;
                }
            }
        }

        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {

        }

        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 on a grid row opens the history query when Consultar is enabled. The form-level
            // handler covers Escape and F10.
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && this.cmd_consultar.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_consultar.PerformClick();
            }
        }
        /// <summary>
        /// Styles are applied only to visible rows, so rows that scroll into view need restyling.
        /// </summary>
        private void Grid_Lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }
        private void grid_lista_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                // Editing is cancelled for any column GridIsColModifiable rejects. Exceptions are
                // swallowed, so the edit proceeds if that check throws.
                if (!GridIsColModifiable(e.Col))
                {
                    e.Cancel = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles an edited cell. It marks the row modified, bolds it the first time, recalculates
        /// the dependent amounts when the count changes, and copies the values into the matching
        /// dt_productos row, since the grid holds only a copy.
        /// </summary>
        private void grid_lista_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                m_modificado = true;
                this.cmd_grabar.Enabled = true;
                // Only the first edit of a row sets the flag and bolds it; later edits find the
                // flag already set.
                if (Mycls.toint(grid_lista[e.Row, "conteo_modificado"]) == 0)
                {
                    grid_lista[e.Row, "conteo_modificado"] = 1;
                    grid_lista.SetCellStyle(e.Row, "conteo_articulo", gridstyle_bold);
                    grid_lista.SetCellStyle(e.Row, "conteo_descripcion", gridstyle_bold);
                }
                if (e.Col == grid_lista.Cols["conteo_conteo"].Index)
                {
                    decimal stock = Mycls.todec(grid_lista[e.Row, "conteo_stock_sald"]);
                    decimal conteo = Mycls.todec(grid_lista[e.Row, "conteo_conteo"]);
                    //calculo de diferencia
                    decimal diferencia = stock - conteo;
                    decimal facturar = (diferencia > 0 ? Mycls.todec(grid_lista[e.Row, "conteo_facturar"]) : 0);
                    decimal ajustar = (diferencia > 0 ? diferencia-facturar : 0);
                    grid_lista[e.Row, "conteo_diferencia"] = diferencia;
                    grid_lista[e.Row, "conteo_facturar"] = facturar;
                    grid_lista[e.Row, "conteo_ajustar"] = ajustar;

                    // Finds the source row by article code, with quotes doubled for the
                    // expression. Only the first match is updated.
                    string s = "conteo_articulo='" + grid_lista[e.Row, "conteo_articulo"]?.ToString()?.Replace("'", "''") + "'";
                    DataRow[] dr = dt_productos.Select(s);
                    if (dr.Length > 0)
                    {
                        dr[0]["conteo_conteo"] = conteo;
                        dr[0]["conteo_diferencia"] = diferencia;
                        dr[0]["conteo_facturar"] = facturar;
                        dr[0]["conteo_ajustar"] = ajustar;
                        dr[0]["conteo_modificado"] = 1;
                    }
                }
                else if (e.Col == grid_lista.Cols["conteo_ajustar"].Index)
                {

                    // An edit to ajustar is copied as entered. The difference is not recomputed.
                    string s = "conteo_articulo='" + grid_lista[e.Row, "conteo_articulo"]?.ToString()?.Replace("'", "''") + "'";
                    DataRow[] dr = dt_productos.Select(s);
                    if (dr.Length > 0)
                    {
                        dr[0]["conteo_ajustar"] = Mycls.todec(grid_lista[e.Row, "conteo_ajustar"]);
                        dr[0]["conteo_modificado"] = 1;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Scans forward from col, including col itself, to the first selectable column and selects
        /// it. newcol stays 0 when nothing is found, and the method then returns false. Starting
        /// from the last column, nothing is selected.
        /// </summary>
        private bool GridSelectNextCol(int row, int col)
        {
            int newcol = 0;
            if (col < grid_lista.Cols.Count - 1)
            { //no es ultima columna
                for (int x = col; x <= grid_lista.Cols.Count - 1; x++)
                {
                    if (GridIsColSelectable(x))
                    {
                        newcol = x;
                        break;
                    }
                }
            }
            if (newcol > 0)
            {
                grid_lista.Select(row, newcol);
                return true;
            };
            return false;
        }

        /// <summary>
        /// Scans backward from col down to column 0 for a selectable column, using -1 to mean none
        /// found. It selects that column only when the row is an existing data row.
        /// </summary>
        private void GridSelectPrevCol(int row, int col)
        {
            int newcol = -1;
            if (col < grid_lista.Cols.Count - 1)
            { //no es ultima columna
                for (int x = col; x >= 0; x--)
                {
                    if (GridIsColSelectable(x))
                    {
                        newcol = x;
                        break;
                    }
                }
            }
            if (newcol >= 0 && row > 0 && row <= grid_lista.Rows.Count - 1)
            {
                grid_lista.Select(row, newcol);
            };
        }
        private bool GridIsColSelectable(int col)
        {
            // Hidden columns are never selectable. Of the visible ones, only the five named
            // columns are selectable.
            if (grid_lista.Cols[col].Visible)
            {
                if (grid_lista.Cols[col].Name == "conteo_articulo") { return true; };
                if (grid_lista.Cols[col].Name == "conteo_descripcion") { return true; };
                if (grid_lista.Cols[col].Name == "conteo_conteo") { return true; };
                if (grid_lista.Cols[col].Name == "conteo_ajustar") { return true; };
                if (grid_lista.Cols[col].Name == "conteo_facturar") { return true; };
            }
            return false;
        }
        private bool GridIsColModifiable(int col)
        {
            // conteo_conteo is editable only while the count is not locked, and conteo_ajustar
            // only with modify permission. conteo_facturar is editable whenever it is visible.
            if (grid_lista.Cols[col].Visible)
            {
                if (grid_lista.Cols[col].Name == "conteo_conteo" && m_conteobloqueado == 0) { return true; };
                // Ajustar can be edited only with m_permiso_mod.
                if (grid_lista.Cols[col].Name == "conteo_ajustar" && m_permiso_mod) { return true; };
                if (grid_lista.Cols[col].Name == "conteo_facturar") { return true; };
            }
            return false;
        }
        /// <summary>
        /// When row is 0, all visible rows from TopRow to BottomRow are restyled, for example rows
        /// 1 through 18. Otherwise only that single row is restyled. Rows flagged by
        /// conteo_modificado get the bold style and all others get the normal style.
        /// </summary>
        private void AfterScroll(int row=0)
        {
            // The BottomRow > 0 check skips the loop when no data row is visible, for example when
            // the grid shows only its header.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow>0)
            {
                int i = (row == 0 ? grid_lista.TopRow : row);
                while (i <= (row == 0 ? grid_lista.BottomRow : row))
                {
                    if (Mycls.toint(grid_lista[i, "conteo_modificado"]) == 1)
                    {
                        grid_lista.SetCellStyle(i, "conteo_articulo", gridstyle_bold);
                        grid_lista.SetCellStyle(i, "conteo_descripcion", gridstyle_bold);
                    }
                    else
                    {
                        grid_lista.SetCellStyle(i, "conteo_articulo", gridstyle_normal);
                        grid_lista.SetCellStyle(i, "conteo_descripcion", gridstyle_normal);
                    }
                    i++;
                }
            }

        }
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // Uses the current row's conteo_codigo to open the history form modally. The form is
            // disposed once its dialog closes. On the header row the handler only beeps.
            grid_lista.Focus();
            if (grid_lista.Row > 0)
            {
                string art = grid_lista[grid_lista.Row, "conteo_codigo"].ToString();
                fact_mant_precios_hist x = new fact_mant_precios_hist();
                x.CargarLista(art, 2);
                x.ShowDialog();
                x.Dispose();
            }
            else
            {
                sam3_styles.Beep();
            }
            
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by the date and search boxes, which need no handling of their own.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            //SAM
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            // Runs only when the row changes to a data row.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    //scroll nuevo
                    if (e.NewRange.r1 <= this.grid_lista.TopRow || e.NewRange.r1 >= this.grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }
                    //cambia style fse activa y highlighted

                    this.grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor; //de la fila
                    this.grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor; //de la fila

                    this.grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor; //de la fila
                    this.grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor; //de la fila
                }
            }
        }
        private void txt_bodega_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the warehouse picker. After a pick, BuscarBodega fills the description, and
            // focus tabs on only when the lookup succeeds. Every other key goes to the shared
            // Enter handling.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_inv_bodegas y = clscom.Lista_BodegasCLS(m_bodegas);
                if (y.encontrado == 1)
                {
                    this.txt_bodega.Tag = y.bod_numero;
                    this.txt_bodega.Value = y.bod_numero;
                    if (BuscarBodega())
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_bodega_Validated(object sender, EventArgs e)
        {
            // Runs only when the typed code differs from the last accepted one. A code of zero or
            // less reverts to the Tag, so the warehouse can never be left empty, unlike line and
            // brand.
            if (Mycls.toint(txt_bodega.Tag) != Mycls.toint(txt_bodega.Value))
            {
                if (Mycls.toint(txt_bodega.Value) > 0)
                {
                    BuscarBodega();
                }
                else
                {
                    this.txt_bodega.Value = Mycls.toint(txt_bodega.Tag);
                }
            }
        }
        /// <summary>
        /// Looks up the typed warehouse in m_bodegas and returns true only when it is found,
        /// storing the code as both Tag and Value and showing the name. When it is not found, or an
        /// exception occurs, the previous Tag value is restored and the description is left as it
        /// was.
        /// </summary>
        private bool BuscarBodega()
        {
            bool x = false;
            try
            {
                SamServer.mod_inv_bodegas y = clscom.Search_BodegasCLS(m_bodegas, this.txt_bodega.Value, true);
                if (y.encontrado == 1)
                {
                    this.txt_bodega.Tag = y.bod_numero;
                    this.txt_bodega.Value = y.bod_numero;
                    this.txt_bodega_desc.Text = y.bod_nombre;
                    x = true;
                }
                else
                {
                    this.txt_bodega.Value = Mycls.toint(txt_bodega.Tag);
                }
            }
            catch (Exception ex)
            {
                this.txt_bodega.Value = Mycls.toint(txt_bodega.Tag);
                clscom.msgerror_ex(ex);
            }
            return x;
        }
        private void txt_linea_KeyDown(object sender, KeyEventArgs e)
        {
            // The Enabled check keeps the picker closed while the filters are locked after
            // processing.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && this.txt_linea.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_inv_lineas_mini y = clscom.Lista_LineasCLS(m_lineas);
                if (y.encontrado == 1)
                {
                    this.txt_linea.Tag = y.linea_num;
                    this.txt_linea.Value = y.linea_num;
                    this.txt_linea_desc.Text = y.linea_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_linea_Validated(object sender, EventArgs e)
        {
            // Runs only when the code changed. An unknown code resets the line to 0 and clears the
            // description; for example, Tag 4 and an unknown 9 end as Tag 0, Value 0 and empty
            // text. A zero code just clears the description.
            if (Mycls.toint(txt_linea.Tag) != Mycls.toint(txt_linea.Value))
            {
                if (Mycls.toint(txt_linea.Value) > 0)
                {
                    SamServer.mod_inv_lineas_mini y = clscom.Search_LineasCLS(m_lineas, this.txt_linea.Value, false);
                    if (y.encontrado == 1)
                    {
                        this.txt_linea.Tag = Mycls.toint(txt_linea.Value);
                        this.txt_linea_desc.Text = y.linea_nombre;
                    }
                    else
                    {
                        this.txt_linea.Tag = 0;
                        this.txt_linea.Value = 0;
                        this.txt_linea_desc.Text = "";
                    }
                }
                else
                {
                    this.txt_linea_desc.Text = "";
                }
            }
        }

        private void txt_marca_KeyDown(object sender, KeyEventArgs e)
        {
            // Works the same way as the line picker, but for brands.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && this.txt_marca.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_inv_marcas y = clscom.Lista_MarcasCLS(m_marcas);
                if (y.encontrado == 1)
                {
                    this.txt_marca.Tag = y.marca_num;
                    this.txt_marca.Value = y.marca_num;
                    this.txt_marca_desc.Text = y.marca_desc;
                    SendKeys.Send("{TAB}");
                }
                
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_marca_Validated(object sender, EventArgs e)
        {
            // Works the same way as the line validation, against m_marcas: an unknown brand resets
            // to 0 and zero clears the description.
            if (Mycls.toint(txt_marca.Tag) != Mycls.toint(txt_marca.Value))
            {
                if (Mycls.toint(txt_marca.Value) > 0)
                {
                    SamServer.mod_inv_marcas y = clscom.Search_MarcasCLS(m_marcas, this.txt_marca.Value, false);
                    if (y.encontrado == 1)
                    {
                        this.txt_marca.Tag = Mycls.toint(txt_marca.Value);
                        this.txt_marca_desc.Text = y.marca_desc;
                    }
                    else
                    {
                        this.txt_marca.Tag = 0;
                        this.txt_marca.Value = 0;
                        this.txt_marca_desc.Text = "";
                    }
                }
                else
                {
                    this.txt_marca_desc.Text = "";
                }
            }
        }
        /// <summary>
        /// After confirming when there are unsaved edits, it discards the loaded data, unlocks the
        /// filter fields and Procesar, and disables the grid and every action that needs loaded
        /// data. Focus returns to the warehouse field.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            if (m_modificado)
            {
                if (!clscom.msgyesno("Conteo ha sido modificado al cancelar perderá dichos cambios, desea continuar?")) { return; }
            }
            //reset form
            dt_productos = new DataTable();
            grid_lista.DataSource = new DataTable();

            this.txt_bodega.Enabled = true;
            this.txt_fecha.Enabled = true;
            this.cmd_procesar.Enabled = true;
            this.txt_linea.Enabled = true;
            this.txt_marca.Enabled = true;
            this.txt_buscar.Enabled = false;
            this.cmd_actualizar.Enabled = false;
            
            this.grid_lista.Enabled = false;
            this.cmd_cancelar.Enabled = false;
            this.cmd_grabar.Enabled = false;
            this.cmd_imprimir.Enabled = false;
            m_modificado = false;
            this.txt_bodega.Focus();
        }
        /// <summary>
        /// Sends only the rows flagged by conteo_modificado in dt_productos, with the warehouse and
        /// date read from the locked filter fields. On success it clears the flags and reloads from
        /// the server; otherwise Grabar is enabled again.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            try
            {
                if (m_modificado)
                {
                    loadcircle.Start();
                    this.cmd_grabar.Enabled = false;
                    this.grid_lista.Enabled = false;
                    int bodega = Mycls.toint(this.txt_bodega.Value);
                    DateTime fecha = Mycls.todate(txt_fecha.Value);
                    List<SamServer.mod_inv_conteo> li = new List<SamServer.mod_inv_conteo>();
                    //recorre lista de articulos y arma array sólo con los modificados
                    foreach (DataRow row in dt_productos.Rows)
                    {
                        if (Mycls.toint(row["conteo_modificado"]) == 1)
                        {
                            SamServer.mod_inv_conteo n = new SamServer.mod_inv_conteo();
                            n.conteo_fecha = fecha;
                            n.conteo_bodega= bodega;
                            n.conteo_articulo= row["conteo_articulo"].ToString();
                            n.conteo_stock_sald= Mycls.todec(row["conteo_stock_sald"]);
                            n.conteo_conteo= Mycls.todec(row["conteo_conteo"]);
                            n.conteo_diferencia= Mycls.todec(row["conteo_diferencia"]);
                            n.conteo_ajustar= Mycls.todec(row["conteo_ajustar"]);
                            li.Add(n);
                        }
                    }
                    mod_apiresp x = await clscom.Api_Post(li, "srv_inv", "inv_proc_tomafisicainv_save", "", true);
                    if (x.valido)
                    {
                        m_modificado = false;
                        foreach (DataRow row in dt_productos.Rows)
                        {
                            row["conteo_modificado"] = 0;
                        }
                        //reloadgrid
                        this.grid_lista.Enabled = true;
                        // The reload is not awaited, so the confirmation message can appear while
                        // the list is still loading.
                        GridLista_Cargar();
                        clscom.msginfo("Conteo actualizado.");
                    }
                    else
                    {
                        this.cmd_grabar.Enabled = true;
                    }
                }
                else
                {
                    clscom.msgexcl("No existe nada que grabar.");
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                // Grabar comes back only if edits are still unsaved, meaning the exception
                // occurred before the flag was cleared.
                if (m_modificado) { this.cmd_grabar.Enabled = true; }
            }
            loadcircle.Stop();
        }
        /// <summary>
        /// Requests the server report with the same filters and search text as the list. The
        /// descriptions and the date are added as report parameters for display.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                loadcircle.Start();
                this.label_registros.Text = "";

                //parametros de consultra
                DateTime fecha = Mycls.todate(txt_fecha.Value);
                int bodega = Mycls.toint(txt_bodega.Value);
                int linea = Mycls.toint(txt_linea.Value);
                int marca = Mycls.toint(txt_marca.Value);
                string stringid = "bodega=" + bodega.ToString() + "&fecha=" + fecha.ToString("yyyy-MM-dd");

                stringid += "&linea=" + linea + "&marca=" + marca.ToString();
                stringid += "&buscar=" + Uri.EscapeDataString(this.txt_buscar.Text);
                
                clscom.Report_Init("srv_inv", "inv_proc_tomafisicainv_print", stringid, "inv_productos", "", "", "");

                //parametros para ver febajo
                if (bodega > 0) { clscom.Report_Addparam("bodega", this.txt_bodega_desc.Text); };
                if (linea > 0) { clscom.Report_Addparam("linea", this.txt_linea_desc.Text); };
                if (marca > 0) { clscom.Report_Addparam("marca", this.txt_marca_desc.Text); };
                // The report shows the date as dd/MM/yyyy, while the query string above sends it
                // as yyyy-MM-dd.
                clscom.Report_Addparam("fecha", fecha.ToString("dd/MM/yyyy")); //txt_fecha

                clscom.Report_PrintExt2("", "", true, true);


            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            this.grid_lista.Focus();
            loadcircle.Stop();
        }
        //--------Fin Procedures--------


    }
}
