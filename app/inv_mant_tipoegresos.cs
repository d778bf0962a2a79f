/*
 * A Windows Forms maintenance screen that lists, creates, modifies and deletes `inv_tipo_ie`
 * records of type `m_ie` through the `srv_inv` API (`inv_mant_tipoingegr_get`, `_save` and
 * `_delete`). Load restores the saved window position, fills the combo and defines the grid
 * columns, and Shown then fetches the list. Nuevo and Modificar swap the list and command panels
 * for the data panel and set `m_estado`. Grabar or Cancelar reset `m_estado` and swap the panels
 * back. Because `m_estado` is shared by every command handler, actions are only accepted from the
 * list view, and after a save the grid is patched locally instead of being reloaded.
 */
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class inv_mant_tipoegresos : System.Windows.Forms.Form
    {

        /// <summary>
        /// Current mode: `e_estado_none` while the list is shown, `e_estado_crear` or
        /// `e_estado_modificar` while the data panel is open; Nuevo, Modificar and Eliminar beep
        /// and do nothing unless it is `none`.
        /// </summary>
        e_estado m_estado;
        /// <summary>
        /// Record type sent as `ie=` on every get and delete and as `ie_tipo` on save, so all rows
        /// shown and written belong to this one type.
        /// </summary>
        protected string m_ie = "E";
        sam3_apiclass clscom = new sam3_apiclass();
        public inv_mant_tipoegresos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stops the spinner and moves it to the top, then restores the user's saved position and
        /// fixes the height at 415, replacing the designer's 745-pixel client height. No data is
        /// fetched here; that waits for Shown.
        /// </summary>
        private void inv_mant_lineas_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            loadcircle.Top = 0;

            Left = sam3_core.GetSettingUsrInt(this.Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(this.Name, "top", Top);
            Height = 415;

            CargarVariosCombos();
            GridLista_Init();
            m_estado = e_estado.e_estado_none;
        }

        private void inv_mant_lineas_Shown(object sender, EventArgs e)
        {
            // `GridLista_Cargar` is async void, so this returns at once and the list fills after
            // the API call completes.
            GridLista_Cargar();
        }

        private void inv_mant_lineas_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is saved only when the window is not minimized, so the coordinates of a
            // minimized window are never stored.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", Top);
            }
        }

        /// <summary>
        /// Form-wide shortcuts; they receive keys before the focused control because `KeyPreview`
        /// is on. Esc and F10 depend on mode: in the list Esc closes and F10 reloads, otherwise
        /// they cancel or save. F4, F6 and F3 always click, and their handlers reject the wrong
        /// mode.
        /// </summary>
        private void inv_mant_lineas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                // Suppressing the key keeps Esc from also reaching the focused control after it
                // has been acted on.
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (m_estado == e_estado.e_estado_none)
                {
                    cmd_close.PerformClick();
                }
                else
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (m_estado == e_estado.e_estado_none)
                {
                    GridLista_Cargar();
                }
                else
                {
                    cmd_grabar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_eliminar.PerformClick();
            }
        }
        /// <summary>
        /// Requests `id=0` and binds the whole `inv_tipo_ie` array as a DataTable. If the response
        /// is not `valido` the grid keeps its previous contents. Exceptions are shown by
        /// `msgerror_ex`, and the spinner is stopped on every path.
        /// </summary>
        private async void GridLista_Cargar()
        {
            loadcircle.Start();
            try
            {
                var queryString = "ie=" + m_ie + "&id=0";
                var _resp = await clscom.Api_Get("srv_inv", "inv_mant_tipoingegr_get", queryString, true);
                if (_resp.valido)
                {
                    JObject _datos = JsonConvert.DeserializeObject<JObject>(_resp.content.ToString());
                    // Automatic column generation is off in the designer, so only the four columns
                    // named in `GridLista_Init` are displayed.
                    GridLista.DataSource = JsonConvert.DeserializeObject<DataTable>(_datos["inv_tipo_ie"].ToString());
                }

                // Row 0 is the fixed header row, so a count above 1 means at least one data row
                // exists.
                if (GridLista.Rows.Count > 1)
                {
                    GridLista.Col = 0;
                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }
        /// <summary>
        /// Column names must match the JSON field names, because binding and every `GridLista[row,
        /// "ie_..."]` access use these names. Rerun after the DataSource is cleared, since
        /// unbinding leaves the grid without these columns.
        /// </summary>
        private void GridLista_Init()
        {
            GridLista.Cols.Count = 4;

            GridLista.Cols[0].Name = "ie_num";
            GridLista.Cols["ie_num"].Caption = "ID";
            GridLista.Cols["ie_num"].Width = 40;
            GridLista.Cols["ie_num"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            GridLista.Cols["ie_num"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;

            GridLista.Cols[1].Name = "ie_desc";
            GridLista.Cols["ie_desc"].Caption = "Descripción";
            GridLista.Cols["ie_desc"].Width = 211;

            GridLista.Cols[2].Name = "ie_lista";
            GridLista.Cols["ie_lista"].Caption = "Gener.";
            GridLista.Cols["ie_lista"].Width = 45;

            GridLista.Cols[3].Name = "ie_ctadef";
            GridLista.Cols["ie_ctadef"].Caption = "Cta predetr.";
            GridLista.Cols["ie_ctadef"].Width = 120;

            if (GridLista.Rows.Count > 1)
            {
                GridLista.Col = 0;
            }
        }
        /// <summary>
        /// In AddItem mode the text before `;` is column 0 (shown) and the code after it is column
        /// 1 (hidden); for example, "CONSUMO;C" displays CONSUMO, and Grabar sends "C" as
        /// `ie_lista`.
        /// </summary>
        private void CargarVariosCombos()
        {
            combo_tipo.ClearItems();
            combo_tipo.AddItem("SI;S");
            combo_tipo.AddItem("RESERVADO;N");
            combo_tipo.AddItem("CONSUMO;C");
            combo_tipo.AddItem("EXPORTACION;E");
            combo_tipo.Splits[0].DisplayColumns[1].Visible = false;
            combo_tipo.SelectedIndex = 0;
        }

        private void LimpiarCampos()
        {
            // Combo index 0 is the "SI;S" item.
            txt_id.Value = 0;
            txt_descripcion.Text = "";
            combo_tipo.SelectedIndex = 0;
            txt_cuenta.Text = "";
        }
        /// <summary>
        /// The ID is editable only while creating; Modificar locks it again because the ID
        /// identifies the record being saved.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {

            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }

            LimpiarCampos();
            txt_id.ReadOnly = false;
            txt_id.TabStop = true;
            panel_lista.Visible = false;
            panel_comandos.Visible = false;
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

            // `Row > 0` skips the header row, so a data row must be selected.
            if (GridLista.Row > 0)
            {
                GridLista.Focus();
                loadcircle.Start();
                try
                {
                    LimpiarCampos();
                    int iid = Mycls.toint(GridLista[GridLista.Row, "ie_num"]);
                    // Re-reads the single record from the server with its ID instead of using the
                    // grid cells, and takes the first element of the returned array.
                    mod_apiresp _resp = await clscom.Api_Get("srv_inv", "inv_mant_tipoingegr_get", "ie=" + m_ie + "&id=" + iid.ToString(), true);
                    if (_resp.valido)
                    {
                        JObject _datos = JsonConvert.DeserializeObject<JObject>(_resp.content.ToString());
                        mod_inv_tipo_ie _obj = JsonConvert.DeserializeObject<mod_inv_tipo_ie>(_datos["inv_tipo_ie"].First.ToString());
                        txt_id.Value = _obj.ie_num;
                        txt_descripcion.Text = _obj.ie_desc;
                        // Looks up the stored code in hidden column 1, starting at row 0, so the
                        // combo shows the matching description.
                        combo_tipo.SelectedIndex = combo_tipo.FindStringExact(_obj.ie_lista, 0, 1);
                        txt_cuenta.Text = _obj.ie_ctadef;
                    }

                    txt_id.ReadOnly = true;
                    txt_id.TabStop = false;
                    panel_lista.Visible = false;
                    panel_comandos.Visible = false;
                    panel_datos.Visible = true;
                    m_estado = e_estado.e_estado_modificar;
                    txt_descripcion.Focus();

                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }

            }
            else
            {
                sam3_styles.Beep();
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// After confirmation, the delete is posted with a null body and the type and ID in the
        /// query string. The grid row is removed only when the server reports `valido`, so a failed
        /// delete leaves the list unchanged.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {

            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }

            try
            {
                if (GridLista.Row > 0)
                {
                    loadcircle.Start();
                    GridLista.Focus();

                    if (clscom.msgyesno("Confirme la eliminación del registro: " + GridLista[GridLista.Row, "ie_desc"]?.ToString() + "?"))
                    {
                        int iid = Mycls.toint(GridLista[GridLista.Row, "ie_num"]);
                        mod_apiresp _resp = await clscom.Api_Post(null, "srv_inv", "inv_mant_tipoingegr_delete", "ie=" + m_ie + "&id=" + iid.ToString(), true);
                        if (_resp.valido)
                        {
                            GridLista.RemoveItem(GridLista.Row);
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
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Validation runs in order: a non-blank description, a non-zero ID, then a selected type.
        /// The first failure shows a message and focuses its field. `esnuevo` is "1" only in create
        /// mode, which tells the server whether to insert or update.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {

            if (txt_descripcion.Text.Trim() == "")
            {
                clscom.msgexcl("Ingrese una descripción válida.");
                txt_descripcion.Focus();
                return;
            }

            if (Mycls.toint(txt_id.Value) == 0)
            {
                clscom.msgexcl("ID no es válido.");
                txt_id.Focus();
                return;
            }

            if (combo_tipo.SelectedIndex < 0)
            {
                clscom.msgexcl("Tipo de egreso no válido.");
                combo_tipo.Focus();
                return;
            }

            loadcircle.Start();
            try
            {
                mod_inv_tipo_ie _obj = new mod_inv_tipo_ie() { ie_tipo = m_ie, ie_num = Mycls.toint(txt_id.Value), ie_desc = txt_descripcion.Text, ie_lista = combo_tipo.Columns[1].CellValue(combo_tipo.SelectedIndex).ToString(), ie_ctadef = txt_cuenta.Text };

                mod_apiresp _resp = await clscom.Api_Post(_obj, "srv_inv", "inv_mant_tipoingegr_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true);
                if (_resp.valido)
                {
                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        // In modify mode the ID cannot change, so only the three editable cells of
                        // the current row are updated.
                        GridLista[GridLista.Row, "ie_desc"] = txt_descripcion.Text;
                        GridLista[GridLista.Row, "ie_lista"] = combo_tipo.Columns[1].CellValue(combo_tipo.SelectedIndex);
                        GridLista[GridLista.Row, "ie_ctadef"] = txt_cuenta.Text;
                    }
                    else
                    {
                        // With only the header row left, the DataSource is cleared and the columns
                        // rebuilt so that `AddItem` works on an unbound grid.
                        if (GridLista.Rows.Count == 1)
                        {
                            GridLista.DataSource = null;
                            GridLista_Init();
                        }

                        // The row is passed as one tab-separated string in column order; for
                        // example, ID 7, "VENTAS", code "C" and an empty account give
                        // "7\tVENTAS\tC\t".
                        GridLista.AddItem(txt_id.Value.ToString() + sam3_core.vbTab + txt_descripcion.Text + sam3_core.vbTab + combo_tipo.Columns[1].CellValue(combo_tipo.SelectedIndex)?.ToString() + sam3_core.vbTab + txt_cuenta.Text);
                        GridLista.Row = GridLista.Rows.Count - 1;
                    }

                    m_estado = e_estado.e_estado_none;
                    // Only the ID and description are cleared; the combo and account keep their
                    // values until `LimpiarCampos` runs on the next Nuevo or Modificar.
                    txt_id.Value = 0;
                    txt_descripcion.Text = "";
                    txt_id.ReadOnly = true;
                    txt_id.TabStop = false;
                    panel_datos.Visible = false;
                    panel_lista.Visible = true;
                    panel_comandos.Visible = true;
                    GridLista.Focus();
                }
                else
                {
                    // On a server rejection the data panel stays open with the entered values, so
                    // the user can correct them and save again.
                    txt_descripcion.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();


        }

        /// <summary>
        /// Leaves the data panel without calling the server; the grid is not touched.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            m_estado = e_estado.e_estado_none;
            txt_id.Value = 0;
            txt_descripcion.Text = "";
            txt_id.ReadOnly = true;
            txt_id.TabStop = false;
            panel_datos.Visible = false;
            panel_lista.Visible = true;
            panel_comandos.Visible = true;
            GridLista.Focus();
        }

        /// <summary>
        /// F5 opens the account lookup, starting from the current text, but only when the box is
        /// editable. On `encontrado == 1` it writes the account code and sends Tab to move on. All
        /// other keys go to `KeysProcessEventSoloEnter`.
        /// </summary>
        private void ListCuentas(object sender, KeyEventArgs e)
        {
            var tbx = (C1.Win.C1Input.C1TextBox)sender;
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && tbx.ReadOnly == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                var _obj = clscom.Lista_Cuentas(tbx.Text);
                if (_obj.encontrado == 1)
                {
                    tbx.Text = _obj.cta_codigo;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void GridLista_Click(object sender, EventArgs e)
        {

        }

        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared key processing for the plain data fields, called with `true`.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

    }
}
