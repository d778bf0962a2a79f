/*
 * Provides a warehouse maintenance window with two modes: a grid listing every record, and an edit
 * panel for creating or changing one. The Shown event fills the type combo and then loads the list
 * from the inventory service. The Nuevo and Modificar buttons hide the list, show the edit panel
 * and set m_estado. Grabar posts the record, and Grabar or Cancelar return to the list. Every
 * button and the form-level shortcut keys check m_estado, so actions only run in the mode they
 * belong to. After each load, scroll or row change, grid rows are recoloured by warehouse type.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using System.Data;
using tormerix;
using Newtonsoft.Json.Linq;
using C1.Win.C1List;

namespace sam3_api
{
    public partial class inv_mant_bodegas : Form
    {
        public inv_mant_bodegas()
        {
            InitializeComponent();
        }

        private void inv_mant_bodegas_Load(object sender, EventArgs e)
        {
            // Restores the last saved screen position for this user, falling back to the designer
            // position when nothing is stored yet.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // 415 pixels fits the list panel (372 high) plus the window frame. Because both panels
            // dock to the top, hiding the list panel lets the edit panel move up into the same
            // space.
            this.Height = 415;
            m_estado = e_estado.e_estado_none;

            // These settings replace the designer's grid setup with whole-row selection and a grey
            // double border. Transparent highlight and focus backgrounds let each row's own
            // colours show until Load_Data or a row change copies them in.
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Heavy;
            grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;
        }
        private void inv_mant_bodegas_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window's Left and Top do not give its normal position, so the position
            // is saved only when the form is not minimized.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        private void inv_mant_bodegas_Shown(object sender, EventArgs e)
        {
            CargarVariosCombos();
            Load_Data(false);
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form even while a child control has
        /// focus. Each shortcut suppresses the key and routes to the matching button, whose own
        /// m_estado check decides whether it acts. Escape closes the form from the list but cancels
        /// an edit in progress.
        /// </summary>
        private void inv_mant_bodegas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (m_estado == e_estado.e_estado_none)
                {
                    cmd_cerrar.PerformClick();
                }
                else
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // F10 saves only while creating or modifying. In list mode it is swallowed and
                // does nothing.
                if (m_estado != e_estado.e_estado_none)
                {
                    cmd_grabar.PerformClick();
                }
            }
            else
            {
                // F11 reloads the list only in list mode, so a reload cannot replace the grid
                // behind an open edit.
                if (e.KeyCode == Keys.F11 && !e.Control && !e.Alt && !e.Shift && m_estado == e_estado.e_estado_none)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    Load_Data(false);
                }
                else
                {
                    if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
                    {
                        e.SuppressKeyPress = true;
                        e.Handled = true;

                        cmd_eliminar.PerformClick();
                    }
                }
            }
        }
        /// <summary>
        /// Rebinds the grid to a DataTable built from the "inv_bodegas" array of the response. If
        /// the response is not valid, the grid is left untouched.
        /// </summary>
        private async void Load_Data(bool recordarrow)
        {
            mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_mant_bodegas_list", "buscar=", true, e_servidor.local);
            if (resp.valido)
            {
                // The row and top row are read before rebinding because setting DataSource resets
                // the grid position.
                int row = grid_lista.Row;
                int toprow = grid_lista.TopRow;
                JObject ob = JsonConvert.DeserializeObject<JObject>(resp.content);
                grid_lista.DataSource = JsonConvert.DeserializeObject<System.Data.DataTable>(ob["inv_bodegas"].ToString());
                if (recordarrow)
                {
                    // Row 0 is the header, and a saved position is only restored if it still
                    // exists. For example, a saved row 5 is dropped when the new table gives
                    // Rows.Count 4 (header plus three records).
                    if (toprow > 1 && toprow < grid_lista.Rows.Count) { grid_lista.TopRow = toprow; }
                    if (row > 1 && row < grid_lista.Rows.Count) { grid_lista.Row = row; }
                }
                // With at least one data row, the visible rows are coloured. The focus and
                // highlight styles then take the current row's colours so the selected row keeps
                // its type colour.
                if (grid_lista.Rows.Count > 1)
                {
                    grid_lista.Col = 0;
                    AfterScroll();
                    if (grid_lista.Row > 0)
                    {
                        grid_lista.Styles.Focus.BackColor = grid_lista.Rows[grid_lista.Row].StyleNew.BackColor;
                        grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[grid_lista.Row].StyleNew.ForeColor;
                        grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[grid_lista.Row].StyleNew.BackColor;
                        grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[grid_lista.Row].StyleNew.ForeColor;
                    }
                }
            }
        }
        private void Clear_Data()
        {
            // Binds an empty table and cuts the grid down to the header row alone.
            grid_lista.DataSource = new System.Data.DataTable();
            grid_lista.Rows.Count = 1;
        }
        /// <summary>
        /// Each item is "caption;code", so the combo gets two columns. Column 1 holds the
        /// one-letter code and is hidden. cmd_grabar reads the code from that column, cmd_modificar
        /// searches it, and AfterScroll colours rows by the same "L" and "I" codes.
        /// </summary>
        private void CargarVariosCombos()
        {
            combo_tipobodega.ClearItems();
            combo_tipobodega.AddItem("LOCAL" + ";" + "L");
            combo_tipobodega.AddItem("EXTERNA" + ";" + "E");
            combo_tipobodega.AddItem("INACTIVA" + ";" + "I");
            combo_tipobodega.Splits[0].DisplayColumns[1].Visible = false;
            combo_tipobodega.SelectedIndex = 0;
        }
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }

            grid_lista.Focus();
            // The ID is typed in by the user for new records, so the field is made editable here.
            // cmd_grabar rejects an ID of zero.
            txt_id.Value = 0;
            txt_id.ReadOnly = false;
            txt_id.TabStop = true;
            txt_descripcion.Text = "";
            txt_abreviacion.Text = "";
            combo_tipobodega.SelectedIndex = 0;
            txt_cuenta.Text = "";
                      
            panel_lista.Visible = false;
            panel_datos.Visible = true;
            m_estado = e_estado.e_estado_crear;
            txt_id.Focus();
        }
        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }

            // Row 0 is the header, so a data row must be selected. Otherwise the handler only
            // beeps.
            if (grid_lista.Row > 0)
            {
                grid_lista.Focus();

                txt_descripcion.Text = "";
                txt_abreviacion.Text = "";
                combo_tipobodega.SelectedIndex = 0;
                txt_cuenta.Text = "";

                // The full record is fetched by its bod_numero rather than read from the grid. The
                // response also carries the branch list, stored in m_sucursales for the F5 lookup
                // and for branch validation.
                int id = Mycls.toint(grid_lista[grid_lista.Row, "bod_numero"]);
                mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_mant_bodegas_get", "id=" + id, true, e_servidor.local);
                if (resp.valido)
                {
                    SamServer.grp_inv_bodegas bodegacls = JsonConvert.DeserializeObject<SamServer.grp_inv_bodegas>(resp.content);

                    m_sucursales = bodegacls.sucursales;

                    txt_id.Value = bodegacls.bodega.bod_numero;
                    txt_descripcion.Text = bodegacls.bodega.bod_nombre;
                    txt_abreviacion.Text = bodegacls.bodega.bod_abrv;
                    // FindStringExact searches column 1, the hidden code column, starting at row
                    // 0, so the stored type code selects the matching caption.
                    combo_tipobodega.SelectedIndex = combo_tipobodega.FindStringExact(bodegacls.bodega.bod_tipo, 0, 1);
                    txt_cuenta.Text = bodegacls.bodega.bod_ctainv;

                    txt_sucursal.Value = bodegacls.bodega.bod_sucursal;
                    // Tag is set to the loaded branch so that txt_sucursal_Validating sees no
                    // change and skips a lookup.
                    txt_sucursal.Tag = bodegacls.bodega.bod_sucursal;
                    txt_sucursal_desc.Text = bodegacls.bodega.bod_sucursal_desc;
                }

                // In modify mode the ID stays read-only because it is the key the save is matched
                // on.
                txt_id.ReadOnly = true;
                txt_id.TabStop = false;

                panel_lista.Visible = false;
                panel_datos.Visible = true;
                m_estado = e_estado.e_estado_modificar;
                txt_descripcion.Focus();
            }
            else
            {
                sam3_styles.Beep();
            }
        }
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }
            try
            {
                if (grid_lista.Row > 0)
                {
                    grid_lista.Focus();
                    // The user confirms using the record's name. On a valid delete response the
                    // row is removed from the grid directly instead of reloading the list.
                    if (clscom.msgyesno("Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "bod_nombre"].ToString() + "?", ""))
                    {
                        int id = Mycls.toint(grid_lista[grid_lista.Row, "bod_numero"]);
                        mod_apiresp resp = await clscom.Api_Post(null, "srv_inv", "inv_mant_bodegas_delete", "id=" + id, true, e_servidor.local);
                        if (resp.valido)
                        {
                            grid_lista.RemoveItem(grid_lista.Row);
                        }
                    }
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }
        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Save requires a non-blank description and a non-zero ID. On failure it shows a
            // message and puts focus back in the offending field.
            if (txt_descripcion.Text.Trim() == "" )
            {
                clscom.msgexcl("Ingrese una descripción válida.", "");
                txt_descripcion.Focus();
                return;
            }
            if (Mycls.toint(txt_id.Value) == 0)
            {
                clscom.msgexcl("ID no es válido.", "");
                txt_id.Focus();
                return;
            }

            SamServer.mod_inv_bodegas registro = new SamServer.mod_inv_bodegas();
            registro.bod_numero = Mycls.toint(txt_id.Value);
            registro.bod_nombre = txt_descripcion.Text;
            registro.bod_abrv = txt_abreviacion.Text;
            // The type sent to the server is the hidden code in column 1 of the selected combo
            // item, not the caption shown.
            registro.bod_tipo = combo_tipobodega.Columns[1].CellValue(combo_tipobodega.SelectedIndex).ToString();
            registro.bod_ctainv = txt_cuenta.Text;
            registro.bod_sucursal = Mycls.toint(txt_sucursal.Value);
            // The esnuevo flag is "1" only in create mode, so the same endpoint handles both
            // inserting and updating.
            mod_apiresp resp = await clscom.Api_Post(registro, "srv_inv", "inv_mant_bodegas_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
            if (resp.valido)
            {
                // Load_Data is async void and is not awaited. The state reset and panel switch
                // below run while the list is still reloading, and the reload keeps the previous
                // row position.
                Load_Data(true);

                m_estado = e_estado.e_estado_none;
                LimpiarCampos();

                txt_id.ReadOnly = true;
                txt_id.TabStop = false;

                panel_datos.Visible = false;
                panel_lista.Visible = true;
                grid_lista.Focus();
            }
            else
            {
                // On an invalid response the edit panel stays open with its values, so the user
                // can correct them and save again.
                txt_descripcion.Focus();
            }
        }
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            m_estado = e_estado.e_estado_none;
            LimpiarCampos();

            txt_id.ReadOnly = true;
            txt_id.TabStop = false;

            panel_datos.Visible = false;
            panel_lista.Visible = true;
            grid_lista.Focus();
        }
        private void LimpiarCampos()
        {
            // The type combo and account field are not cleared here. They are reset when the next
            // create or modify starts.
            txt_id.Value = 0;
            txt_descripcion.Text = "";
            txt_abreviacion.Text = "";
            txt_sucursal.Value = 0;
            txt_sucursal_desc.Text = "";
        }
        private void txt_cuenta_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the account lookup, seeded with the current text, unless the field is
            // read-only. On a match the code is written in and a Tab moves focus on.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_cuenta.ReadOnly)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                SamServer.mod_cont_cuentas_mini x = clscom.Lista_Cuentas(txt_cuenta.Text, "1", true);
                if (x.encontrado == 1)
                {
                    txt_cuenta.Text = x.cta_codigo;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                // Every other key goes to the shared handler in its Enter-only variant.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // The F5 lookup picks from m_sucursales, the branch list received with the record.
                // Tag and Value are both set so validation treats the choice as already resolved.
                SamServer.mod_mant_sucursales_mini cls = clscom.Lista_SucursalesCLS(m_sucursales);
                if (cls.encontrado == 1)
                {
                    txt_sucursal.Tag = cls.suc_numero;
                    txt_sucursal.Value = cls.suc_numero;
                    txt_sucursal_desc.Text = cls.suc_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }
        private void txt_sucursal_Validating(object sender, CancelEventArgs e)
        {
            // Tag holds the branch number last resolved. A lookup runs only when the typed value
            // differs. For example, with Tag 2 and a typed 5, the branch is searched with 5 and
            // number, Tag and description are all replaced from the result.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                SamServer.mod_mant_sucursales_mini cls = clscom.Search_SucursalCLS(m_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = cls.suc_numero;
                txt_sucursal.Value = cls.suc_numero;
                txt_sucursal_desc.Text = cls.suc_descripcion;
            }
        }

        private void panel_datos_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cmd_auditoria_Click(object sender, EventArgs e)
        {

        }

        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            // The handler acts only when the row changes, not on column moves within the same row,
            // and ignores the header row.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    // A row on or past the top or bottom edge of the visible range is coloured on
                    // its own so it shows its type colour at once.
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }
                    // The selected row's colours are copied into the focus and highlight styles so
                    // selection does not hide the type colour.
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }
        }
        /// <summary>
        /// With row 0 the loop covers the visible range, for example TopRow 1 to BottomRow 15. With
        /// any other value it colours only that row. Code "I" gets the disabled colour, "L" the
        /// active colour, and any other code the normal colour.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                for (int i = row == 0 ? grid_lista.TopRow : row; i <= (row == 0 ? grid_lista.BottomRow : row); i++)
                {
                    if (grid_lista[i, "bod_tipo"].ToString() == "I")
                    {
                        grid_lista.Rows[i].StyleNew.ForeColor = sam3_styles.GridRowDisabledTextColor;
                    }
                    else if (grid_lista[i, "bod_tipo"].ToString() == "L")
                    {
                        grid_lista.Rows[i].StyleNew.ForeColor = sam3_styles.GridRowActiveTextColor;
                    }
                    else
                    {
                        grid_lista.Rows[i].StyleNew.ForeColor = sam3_styles.GridRowNormalTextColor;
                    }
                }
            }
        }
        /// <summary>
        /// Recolouring on every scroll means only visible rows need styling, not the whole table.
        /// </summary>
        private void grid_lista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }
    }
}
