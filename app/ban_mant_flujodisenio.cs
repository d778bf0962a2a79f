/*
 * Shows a list of items fetched from the "srv_ban" server service and lets the user create,
 * modify, delete and audit them. Load restores the saved window position and styles the grid.
 * Shown then fetches the movement types into the combo and runs the first list load.
 * GridLista_Cargar is the single reload path: it reads the combo's selected id and the search
 * text, binds the returned DataTable to the grid, and can restore the previous scroll and cell
 * position. The create and modify buttons open a modal data form and reload with repositioning on
 * OK; delete posts to the server and removes the row locally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class ban_mant_flujodisenio : Form
    {
        public string m_permisos;
        /// <summary>
        /// Shared API client for every server call, message box and audit view in this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public ban_mant_flujodisenio()
        {
            InitializeComponent();
        }

        #region Internos

        /// <summary>
        /// Runs before Shown, so the combo placeholder and grid styles exist before any data
        /// arrives; the saved left/top fall back to the current values when nothing is stored.
        /// </summary>
        private void inv_mant_articulos_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            //Habilitar CA > auditoria al administrador
            cmd_auditoria.Visible = sam3_core.m_usersession.usuario_administrador == 1;

            //Configurar Table
            grid_lista.Cols.Fixed = 0;
            // With AddItem mode and ';' as the column separator, ";0" adds a first row whose
            // display text is empty and whose id column is 0. Shown selects it, so the first list
            // request sends tipo=0.
            combo_tipomovs.ClearItems();
            combo_tipomovs.AddItem(";0");
            // Rows are pinned to 21 px by setting both the maximum and the default height.
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            // Transparent focus and highlight backgrounds let the row's own colors show through;
            // grid_lista_AfterRowColChange later copies those colors into these styles.
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;
        }

        /// <summary>
        /// An async void handler, so its exceptions are caught here. The spinner is stopped after
        /// the try/catch, whether or not the request succeeded.
        /// </summary>
        private async void inv_mant_articulos_Shown(object sender, EventArgs e)
        {
            try
            {
                loadcircle.Start();

                //Load Init
                var x0 = await clscom.Api_Get("srv_ban", "ban_mant_flujoefect_init", "", true);
                if (x0.valido)
                {
                    // The response must be a JSON object with a "ban_flujotipomovs" array; if the
                    // key is absent, ToString on null throws, and the catch below reports it.
                    var data = JsonConvert.DeserializeObject<JObject>(x0.content);

                    //Tipo de movimiento
                    var items = JsonConvert.DeserializeObject<List<SamServer.mod_ban_flujotipomovs>>(data["ban_flujotipomovs"].ToString());
                    if (items != null)
                    {
                        foreach (var r in items)
                        {
                            // Adds two columns, a display text and a raw id; for example, id 5
                            // with description "VENTAS" becomes "05 - VENTAS;5". Column 1 is the
                            // id that GridLista_Cargar reads.
                            combo_tipomovs.AddItem($"{r.ftipmov_id:00} - {r.ftipmov_descripcion};{r.ftipmov_id}");
                        }
                        // Hides the id column in the drop-down. The placeholder added in Load
                        // keeps ListCount above zero.
                        if (combo_tipomovs.ListCount > 0) { combo_tipomovs.Splits[0].DisplayColumns[1].Visible = false; }
                    }
                    combo_tipomovs.SelectedIndex = 0;

                    //Load Lista
                    GridLista_Cargar(false);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Minimized forms report off-screen coordinates, so the position is saved only in other
        /// window states.
        /// </summary>
        private void inv_mant_articulos_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        /// <summary>
        /// KeyPreview lets the form see keys before its controls. Escape is left alone while a grid
        /// editor is open, so the editor handles it. Otherwise Escape moves focus from the grid to
        /// the combo, or closes the form. F4 and F11 press their buttons only while those are
        /// enabled.
        /// </summary>
        private void inv_mant_articulos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
            {
                if (this.grid_lista.Editor == null)
                {
                    e.SuppressKeyPress = true; e.Handled = true;
                    if (this.grid_lista.Focused)
                    {
                        this.combo_tipomovs.Focus();
                    }
                    else this.cmd_salir.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false && this.cmd_nuevo.Enabled)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                this.cmd_nuevo.PerformClick();
            }
            if (e.KeyCode == Keys.F11 && e.Control == false && e.Alt == false && e.Shift == false && this.cmd_actualizar.Enabled)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                this.cmd_actualizar.PerformClick();
            }
        }

        #endregion Internos

        #region GridLista

        private void cmd_ver_Click(object sender, EventArgs e)
        {
            //Boton actualizar lista
            GridLista_Cargar(false);
        }

        /// <summary>
        /// With reubicar true, the top row, row and column captured before the request are restored
        /// after rebinding. With false, the cursor goes to column 2. The values are read first
        /// because resetting DataSource changes them.
        /// </summary>
        private async void GridLista_Cargar(bool reubicar)
        {
            //Lista principal
            try
            {
                int currow = grid_lista.Row; int curcol = grid_lista.Col; int curtoprow = grid_lista.TopRow;
                loadcircle.Start();

                //Tipo de movimiento
                var tipo_id = Mycls.toint(combo_tipomovs.Columns[1].CellValue(combo_tipomovs.SelectedIndex));

                //Filtros
                var parametros = $"tipo={tipo_id}&buscar={Uri.EscapeDataString(txt_buscar.Text)}";

                //Solicitar al servidor
                var info = await clscom.Api_Get("srv_ban", "ban_mant_flujoefect_lista", parametros, true);
                if (info.valido)
                {
                    //Si información válida leer json
                    var data = JsonConvert.DeserializeObject<JObject>(info.content);
                    var tableRes = JsonConvert.DeserializeObject<DataTable>(data["ban_flujoitems"].ToString());

                    // "config" must be an array whose first element carries "registros"; that
                    // value is shown as-is in the counter label.
                    label_registros.Text = data["config"].First["registros"].ToString();

                    //Cargar grid y relocalizar
                    grid_lista.DataSource = tableRes;
                    // Rows.Count includes the header row, so a value above 1 means at least one
                    // data row came back.
                    if (grid_lista.Rows.Count > 1)
                    {
                        if (reubicar)
                        {
                            //Reubicar posición
                            if (curtoprow > 1 && curtoprow < grid_lista.Rows.Count) { grid_lista.TopRow = curtoprow; }
                            if (currow > 1 && currow < grid_lista.Rows.Count) { grid_lista.Row = currow; }
                            if (curcol > 1 && curcol < grid_lista.Cols.Count) { grid_lista.Col = curcol; }
                        }
                        else
                        {
                            //Ir primera columnnna
                            grid_lista.Col = 2;
                        }

                        //Mover focus
                        AfterScroll();
                    }
                }

                //Focus
                this.grid_lista.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
        }

        private void GridLista_Limpiar()
        {
            grid_lista.DataSource = new DataTable();
        }

        private void Grid_Lista_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any TextBox editor the grid opens is made read-only, so cells can be entered but their
        /// bound values are not changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            //Si es modo edicion > Entonces no permitir la edición
            if (grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }

        /// <summary>
        /// These shortcuts fire only while the grid has focus, unlike F4 and F11, which the form
        /// handles anywhere.
        /// </summary>
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            //Si cliqueo F6 No esta en modo edicion
            if (e.KeyCode == Keys.F6 && e.Control == false && e.Alt == false && e.Shift == false && this.cmd_modificar.Enabled)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                this.cmd_modificar.PerformClick();
            }
            //Si cliqueo F3 > Eliminar
            else if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false && this.cmd_eliminar.Enabled)
            {
                e.Handled = true; e.SuppressKeyPress = true;

                this.cmd_eliminar.PerformClick();
            }
            //CA - Auditoria
            else if (e.KeyCode == Keys.F10 && e.Control == false && e.Alt == false && e.Shift == false && this.cmd_auditoria.Enabled)
            {
                e.SuppressKeyPress = true; e.Handled = true;

                this.cmd_auditoria.PerformClick();
            }
        }

        private void Grid_Lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }

        private void Grid_Lista_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// With row 0 the range covers the visible rows from TopRow to BottomRow; any other value
        /// limits the range to that single row.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                int ix = (row == 0 ? grid_lista.TopRow : row);
                for (int ir = ix; ir <= (row == 0 ? grid_lista.BottomRow : row); ir++)
                {
                }
            }
        }

        #endregion GridLista

        #region GridLista_CRUD

        /// <summary>
        /// Transacc_Crear puts the dialog in create mode before it is shown. An OK result reloads
        /// the list and keeps the position. Dispose is needed because a form closed from ShowDialog
        /// is hidden, not disposed.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            //cmd_nuevo => grid_lista_Create
            this.grid_lista.Focus();

            //Llamar Nuevo formulario
            var frm = new ban_mant_flujodisenio_data();
            frm.Transacc_Crear();
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                //Actualizar lista y reubicar
                GridLista_Cargar(true);
            }
            frm.Dispose();
        }

        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            //cmd_modificar => grid_lista_Modificar
            if (grid_lista.Row > 0)
            {
                this.grid_lista.Focus();

                //Modificar
                int fitem_id = Mycls.toint(grid_lista[grid_lista.Row, "fitem_id"]);
                var frm = new ban_mant_flujodisenio_data();
                frm.Transacc_Modificar(fitem_id);
                frm.ShowDialog(this);
                if (frm.DialogResult == DialogResult.OK)
                {
                    //Actualizar lista y reubicar
                    GridLista_Cargar(true);
                }
                frm.Dispose();
            }
            else sam3_styles.Beep();
        }

        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            /* cmd_eliminar => grid_lista_BorrarItem */
            try
            {
                this.grid_lista.Focus();
                if (grid_lista.Row > 0)
                {
                    int fitem_id = Mycls.toint(grid_lista[grid_lista.Row, "fitem_id"]);
                    var fitem_descripcion = grid_lista[grid_lista.Row, "fitem_descripcion"].ToString();
                    // The confirmation shows the row's description; nothing is sent unless the
                    // user answers yes.
                    if (clscom.msgyesno($"Confirme la eliminación del item: {fitem_descripcion}?", ""))
                    {
                        //Compilar parametros necesarios
                        var solicitud = $"id={fitem_id}";

                        //Solicitar al servidor
                        var r2 = await clscom.Api_Post(null, "srv_ban", "ban_mant_flujoefect_data_delete", solicitud, true);
                        // On success only the current grid row is removed; the list is not
                        // reloaded from the server.
                        if (r2.valido == true)
                        {
                            //Eliminar el item de la lista
                            grid_lista.RemoveItem(grid_lista.Row);
                        }
                    }
                }
                else sam3_styles.Beep();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared by the search box and the combo; key handling is handed to the common helper with
        /// true as its flag.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        #endregion GridLista_CRUD

        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            // The administrator flag is checked here too, apart from the button visibility set in
            // Load, because F10 from the grid also reaches this handler through PerformClick.
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            else if (grid_lista.Row > 0)
            {
                try
                {
                    /* CA - FLUJO_EFECTIVO - AUDITORIA */
                    int fitem_id = Mycls.toint(grid_lista[grid_lista.Row, "fitem_id"]);
                    // The item id of the current row is passed, together with fixed arguments, to
                    // the shared audit viewer.
                    clscom.AuditoriaVer("CA", "FLUJO_EFECTIVO", 0, "", fitem_id);
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else sam3_styles.Beep();
        }

        /// <summary>
        /// Acts only when the row changes and lands on a data row. A new row at or past the visible
        /// edge triggers AfterScroll for that row alone.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            //mover focus
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    //Al haber movido row ver si tenemos que mover topRow mientras current row se mantenga
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow) { AfterScroll(e.NewRange.r1); }

                    //Colorear row seleccionado
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    // Focus and highlight take the selected row's own fore and back colors, so the
                    // selection keeps that row's coloring and is marked only by the borders set in
                    // Load.
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }
        }
    }
}
