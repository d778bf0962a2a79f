/*
 * Maintains branch records through a server API: a grid lists branches matching a search text
 * typed straight into the grid, and a data panel creates or edits one record. The mode field
 * m_estado switches between the idle list view and the create or modify edit view, and it decides
 * what Esc and F10 do and whether a save is an insert. The list comes from a JSON DataSet, a
 * single record from a typed model, and saves and deletes are posted back through the shared
 * clscom helper. The photo fields carry a selected image from the photo handlers to the save. Load
 * must configure the grid and fill the type combo before Shown triggers the first list load.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace sam3_api
{
    public class sist_mant_sucursales : Form
    {
        /// <summary>
        /// Starts as e_estado_none, the idle list view. e_estado_crear and e_estado_modificar mean
        /// the data panel is showing; only cmd_nuevo_Click and cmd_modificar_Click leave the idle
        /// state, and cancel or a successful save returns to it.
        /// </summary>
        private e_estado m_estado;
        public string m_permisos;
        /// <summary>
        /// True from the first search edit after a load until Enter starts the next load. Enter
        /// reloads only while it is set, and the first edit also empties the grid.
        /// </summary>
        private bool pendiente;
        /// <summary>
        /// Holds the image chosen with cmd_cargarfoto_Click, or null after removal or clearing; it
        /// is only encoded when m_fotoeditada is 1.
        /// </summary>
        private Image m_foto;
        /// <summary>
        /// Either 0 or 1 in the shown code. It is sent unchanged as foto_editada on save, so
        /// clearing it in Limpiar_Campos keeps the stored photo on the next save.
        /// </summary>
        private int m_fotoeditada;
        private System.ComponentModel.IContainer components;
        internal Panel panel_datos;
        internal Label Label6;
        internal C1.Win.C1Input.C1TextBox txt_ciudad;
        internal CheckBox chk_tienda;
        internal Label Label5;
        internal C1.Win.C1Input.C1TextBox txt_ubicacion;
        internal Label Label4;
        internal C1.Win.C1Input.C1TextBox txt_correo;
        internal tormerix.sam_spinner loadcircle;
        internal Label Label3;
        internal C1.Win.C1Input.C1TextBox txt_telefonos;
        internal Label Label2;
        internal Label Label1;
        internal Label Label11;
        internal Label Label8;
        internal C1.Win.C1Input.C1TextBox txt_direccion;
        internal C1.Win.C1List.C1Combo combo_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_id;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
        internal Panel panel_lista;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal OpenFileDialog OpenFileDialog1;
        internal C1.Win.C1Input.C1Label C1Label14;
        internal C1.Win.C1Input.C1Label C1Label11;
        internal C1.Win.C1Input.C1TextBox txt_cta_dev;
        internal C1.Win.C1Input.C1TextBox txt_cta_venta2;
        internal C1.Win.C1Input.C1Label C1Label12;
        internal C1.Win.C1Input.C1TextBox txt_cta_venta1;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal C1.Win.C1Input.C1TextBox txt_cta_anticquin;
        internal C1.Win.C1Input.C1Label C1Label9;
        internal C1.Win.C1Input.C1TextBox txt_cta_empleados;
        internal C1.Win.C1Input.C1Label C1Label10;
        internal C1.Win.C1Input.C1TextBox txt_cta_tarjetas;
        internal C1.Win.C1Input.C1Label C1Label7;
        internal C1.Win.C1Input.C1TextBox txt_cta_posfecha;
        internal C1.Win.C1Input.C1Label labelsss;
        internal C1.Win.C1Input.C1TextBox txt_cta_ncxdev;
        internal C1.Win.C1Input.C1Label C1Label5;
        internal C1.Win.C1Input.C1TextBox txt_cta_anticclient;
        internal C1.Win.C1Input.C1Label C1Label6;
        internal C1.Win.C1Input.C1TextBox txt_cta_clientes;
        internal C1.Win.C1Input.C1Label C1Label4;
        internal C1.Win.C1Input.C1TextBox txt_cta_caja;
        internal C1.Win.C1Input.C1Label C1Label3;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_cerrar;
        private tormerix.sam_button cmd_auditoria;
        private tormerix.sam_button cmd_eliminar;
        private tormerix.sam_button cmd_modificar;
        private tormerix.sam_button cmd_nuevo;
        /// <summary>
        /// A single helper instance per form carries every request, message box, lookup and audit
        /// call made here.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public sist_mant_sucursales()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both panels fill the form. Only one is visible at a time: the list while idle, the data
        /// panel in Nuevo or Modificar state.
        /// </summary>
        private void sist_mant_sucursales_Load(object sender, EventArgs e)
        {
            // The spinner sits on panel_datos and is started only around a record load or save.
            loadcircle.Stop();
            loadcircle.Top = 0;
            // Reads back the position stored by FormClosed under this form's Name; the current
            // Left and Top act as the defaults when nothing is stored yet.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // The designer docks both panels to Top in a 735-pixel client area. Here the form is
            // shortened and both panels are set to Fill, so whichever panel is visible takes the
            // whole client area.
            this.Height = 480;
            panel_lista.Dock = DockStyle.Fill;
            panel_datos.Dock = DockStyle.Fill;
            m_estado = e_estado.e_estado_none;
            // Must run before any record is loaded, because cmd_modificar_Click looks the stored
            // type up in the combo's hidden column.
            CargarTipos();
            sam3_core.GridSeteaColumnas(grid_lista.Cols["suc_direccion"].Index, grid_lista);
            // MaxSize equal to DefaultSize pins every row at 21 pixels, replacing the designer's
            // 19.
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            // Whole-row selection with the highlight always drawn, replacing the designer's
            // RowRange selection and Never highlight.
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            // Transparent is only the starting backdrop; AplicarEstiloFilaActual later overwrites
            // these colours with the current row's colours.
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;
            // The selected row is marked by grey horizontal borders rather than a fill colour, so
            // each row's own text colour stays readable.
            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;
        }

        private void sist_mant_sucursales_Shown(object sender, EventArgs e)
        {
            // An empty search makes the first load request every branch. recordarrow is false
            // because there is no earlier position to restore.
            txt_buscar.Text = "";
            GridLista_Cargar(false);
        }

        /// <summary>
        /// The position is not stored while minimized, because the form's coordinates then do not
        /// reflect a usable screen position.
        /// </summary>
        private void sist_mant_sucursales_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// Form-level shortcuts, active through KeyPreview. Esc closes the form when idle and
        /// cancels editing otherwise. F10 opens the audit when idle and saves while editing. Each
        /// handled key is suppressed so the focused control does not also receive it.
        /// </summary>
        private void sist_mant_sucursales_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Esc is taken; Esc with Ctrl, Shift or Alt reaches the focused control.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (m_estado == e_estado.e_estado_none)
                {
                    cmd_cerrar.PerformClick();
                    return;
                }
                cmd_cancelar.PerformClick();
                return;
            }
            // F4 and F6 are forwarded in any state. The button handlers beep and ignore the key
            // unless the form is idle.
            if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_nuevo.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_modificar.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (m_estado == e_estado.e_estado_none)
                {
                    cmd_auditoria.PerformClick();
                    return;
                }
                cmd_grabar.PerformClick();
                return;
            }
            // F11 reloads with the current search text in any state, and the scroll position is
            // not kept.
            if (e.KeyCode == Keys.F11 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                GridLista_Cargar(false);
                return;
            }
            // cmd_eliminar_Click does not check m_estado, so F3 works on the grid's selected row
            // whichever panel is showing.
            if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_eliminar.PerformClick();
            }
        }

        /// <summary>
        /// Focus and highlight styles are shared by the whole grid. They are overwritten with the
        /// selected row's own colours so that an inactive row keeps its dimmed look while selected.
        /// </summary>
        private void AplicarEstiloFilaActual(int fila)
        {
            // StyleNew gives the row its own style. AfterScroll sets only ForeColor on that style,
            // so the back colour copied here is whatever that row style holds.
            grid_lista.Styles.Focus.BackColor = grid_lista.Rows[fila].StyleNew.BackColor;
            grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[fila].StyleNew.ForeColor;
            grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[fila].StyleNew.BackColor;
            grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[fila].StyleNew.ForeColor;
        }

        /// <summary>
        /// Reloads the list from the server using the current search text. When recordarrow is
        /// true, the previous top row and selected row are restored if they still fall inside the
        /// new row count. Row 0 is the header, so only positions above 1 are restored.
        /// </summary>
        private async void GridLista_Cargar(bool recordarrow)
        {
            try
            {
                // Captured before the data source is replaced, so the old position can be put back
                // when recordarrow is true.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;
                // The search text is escaped so spaces and symbols reach the server as one buscar
                // value.
                mod_apiresp resp = await clscom.Api_Get("srv_app", "sist_mant_sucursales_lista", "buscar=" + Uri.EscapeDataString(txt_buscar.Text), true, e_servidor.local);
                // On an invalid response the grid keeps what it had, which may be the empty table
                // set by the search key handler.
                if (resp.valido)
                {
                    // The table must be named mant_sucursales in the JSON. If it is missing, the
                    // DataSet name lookup returns null and the grid is left without a source.
                    DataSet datos = JsonConvert.DeserializeObject<DataSet>(resp.content);
                    grid_lista.DataSource = datos.Tables["mant_sucursales"];
                }
                if (recordarrow)
                {
                    // Example: row 5 was selected and the new list has 3 data rows, so Rows.Count
                    // is 4; 5 < 4 fails and the selection is not moved.
                    if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                    {
                        grid_lista.TopRow = lasttoprow;
                    }
                    if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                    {
                        grid_lista.Row = lastrow;
                    }
                }
                // Runs only when at least one data row exists. It recolours the visible rows by
                // branch type and then copies the current row's colours into the focus and
                // highlight styles.
                if (grid_lista.Rows.Count > 1)
                {
                    // Moves the cursor to the first column before recolouring, so the later
                    // row-change handling sees row changes only.
                    grid_lista.Col = 0;
                    AfterScroll(0);
                    if (grid_lista.Row > 0)
                    {
                        AplicarEstiloFilaActual(grid_lista.Row);
                    }
                }
            }
            catch (Exception ex)
            {
                // Request and deserialisation errors are shown to the user, and the grid is left
                // as it was.
                clscom.msgerror_ex(ex, "", "");
            }
        }

        /// <summary>
        /// Each item is "caption;code". Column 1 holds the single-letter code and is hidden. Saving
        /// reads column 1, and editing finds the item by exact match on column 1. Any new type must
        /// follow the same layout and match the letters checked in AfterScroll.
        /// </summary>
        private void CargarTipos()
        {
            // The item order matters: index 0 (LOCAL) is the default that Limpiar_Campos and new
            // records fall back to.
            combo_tipo.AddItem("LOCAL;L");
            combo_tipo.AddItem("EXTERNA;E");
            combo_tipo.AddItem("INACTIVA;I");
            combo_tipo.Splits[0].DisplayColumns[1].Visible = false;
            combo_tipo.SelectedIndex = 0;
        }

        /// <summary>
        /// Also resets the photo state, so a cancelled or finished edit never carries a photo into
        /// the next save.
        /// </summary>
        private void Limpiar_Campos()
        {
            // 0 is the "no ID" value that cmd_grabar_Click rejects, so a cleared form cannot be
            // saved without a new ID.
            txt_id.Value = 0;
            txt_descripcion.Text = "";
            txt_direccion.Text = "";
            txt_ciudad.Text = "";
            txt_telefonos.Text = "";
            txt_correo.Text = "";
            txt_ubicacion.Text = "";
            chk_tienda.Checked = false;
            // The type goes back to LOCAL, the first item.
            combo_tipo.SelectedIndex = 0;
            txt_cta_caja.Text = "";
            txt_cta_clientes.Text = "";
            txt_cta_ncxdev.Text = "";
            txt_cta_anticclient.Text = "";
            txt_cta_posfecha.Text = "";
            txt_cta_tarjetas.Text = "";
            txt_cta_empleados.Text = "";
            txt_cta_anticquin.Text = "";
            txt_cta_venta1.Text = "";
            txt_cta_venta2.Text = "";
            txt_cta_dev.Text = "";
            m_foto = null;
            m_fotoeditada = 0;
        }

        /// <summary>
        /// Allowed only from the idle state. The ID box is enabled here because a new branch
        /// chooses its own number.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            // Beeping instead of clearing keeps an F4 during editing from wiping the fields being
            // typed.
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }
            // Clearing first removes values and photo state left from a previous record.
            Limpiar_Campos();
            panel_lista.Visible = false;
            panel_datos.Visible = true;
            m_estado = e_estado.e_estado_crear;
            // txt_id is disabled and has no tab stop by design, so only Nuevo makes it editable.
            txt_id.Enabled = true;
            txt_id.Focus();
        }

        /// <summary>
        /// Loads the full record for the selected row before showing the edit panel. The ID stays
        /// disabled because it identifies the record being updated. If the server response is not
        /// valid, the form stays on the list.
        /// </summary>
        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }
            try
            {
                // Row 0 is the header and negative means no row, so both beep instead of loading.
                if (grid_lista.Row > 0)
                {
                    grid_lista.Focus();
                    loadcircle.Start();
                    // Cleared before the request, so a failed load leaves no values or photo state
                    // from an earlier record.
                    Limpiar_Campos();
                    // The record is fetched by the branch number in the suc_numero cell, not by
                    // grid position.
                    int numero = Mycls.toint(grid_lista[grid_lista.Row, "suc_numero"]);
                    mod_apiresp resp = await clscom.Api_Get("srv_app", "sist_mant_sucursales_get", "id=" + numero.ToString(), true, e_servidor.local);
                    if (resp.valido)
                    {
                        SamServer.mod_mant_sucursales sucursal = JsonConvert.DeserializeObject<SamServer.mod_mant_sucursales>(resp.content);
                        txt_id.Value = sucursal.suc_numero;
                        txt_descripcion.Text = sucursal.suc_descripcion;
                        // Matches the stored code against the hidden column 1, not the caption.
                        combo_tipo.SelectedIndex = combo_tipo.FindStringExact(sucursal.suc_tipo, 0, 1);
                        txt_ciudad.Text = sucursal.suc_ciudad;
                        txt_direccion.Text = sucursal.suc_direccion;
                        txt_telefonos.Text = sucursal.suc_telefonos;
                        txt_correo.Text = sucursal.suc_correo;
                        txt_ubicacion.Text = sucursal.suc_ubicacion;
                        // Only the value 1 checks the box; save writes back 1 or 0.
                        chk_tienda.Checked = sucursal.suc_tienda_ver == 1;
                        txt_cta_caja.Text = sucursal.suc_cta_caja;
                        txt_cta_clientes.Text = sucursal.suc_cta_clientes;
                        txt_cta_ncxdev.Text = sucursal.suc_cta_ncxdev;
                        txt_cta_anticclient.Text = sucursal.suc_cta_anticipo;
                        txt_cta_posfecha.Text = sucursal.suc_cta_posfecha;
                        txt_cta_tarjetas.Text = sucursal.suc_cta_tarjetas;
                        txt_cta_empleados.Text = sucursal.suc_cta_empleados;
                        txt_cta_anticquin.Text = sucursal.suc_cta_antquinc;
                        txt_cta_venta1.Text = sucursal.suc_cta_ventas1;
                        txt_cta_venta2.Text = sucursal.suc_cta_ventas2;
                        txt_cta_dev.Text = sucursal.suc_cta_dev;
                        panel_lista.Visible = false;
                        panel_datos.Visible = true;
                        m_estado = e_estado.e_estado_modificar;
                        // The ID stays locked and focus starts at the type, the first editable
                        // field.
                        txt_id.Enabled = false;
                        combo_tipo.Focus();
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
            // Placed after try and catch, so the spinner stops after success, an invalid response
            // or an exception.
            loadcircle.Stop();
        }

        /// <summary>
        /// On success, the row is removed locally instead of reloading the list.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            // The grid takes focus first, so focus is back on the list after the confirmation or
            // the beep.
            grid_lista.Focus();
            try
            {
                if (grid_lista.Row > 0)
                {
                    // The ?. gives an empty name in the prompt when the description cell is null.
                    if (clscom.msgyesno("Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "suc_descripcion"]?.ToString() + "?", ""))
                    {
                        int numero = Mycls.toint(grid_lista[grid_lista.Row, "suc_numero"]);
                        // No body is sent; the branch number goes in the query string. A failed
                        // delete leaves the row in the grid.
                        mod_apiresp resp = await clscom.Api_Post(null, "srv_app", "sist_mant_sucursales_delete", "id=" + numero.ToString(), true, e_servidor.local);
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
            // Closing raises FormClosed, which stores the window position.
            Close();
        }

        /// <summary>
        /// Type-to-search on the grid. Each printable key is appended, uppercased, to the read-only
        /// txt_buscar. Backspace removes the last character. Enter runs the search, and Esc closes
        /// the form. pendiente marks that the search text has changed since the last load.
        /// </summary>
        private void Grid_Lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar is compared with Keys values: Back, Enter and Escape equal the character
            // codes 8, 13 and 27 those keys produce.
            int caracter = e.KeyChar;
            if (caracter == (int)Keys.Back)
            {
                // On the first edit after a load, the grid is emptied so stale rows are not shown
                // against a search text they no longer match.
                if (!pendiente)
                {
                    grid_lista.DataSource = new DataTable();
                }
                pendiente = true;
                // Example: "ABC" becomes "AB", "A" becomes "", and an empty text stays empty while
                // still emptying the grid.
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
            }
            else if (caracter == (int)Keys.Enter && pendiente)
            {
                // GridLista_Cargar is async void and is not awaited, so pendiente is cleared as
                // soon as the request starts, before any rows arrive.
                GridLista_Cargar(false);
                pendiente = false;
            }
            else if (caracter != (int)Keys.Enter)
            {
                if (caracter == (int)Keys.Escape)
                {
                    cmd_cerrar.PerformClick();
                }
                else
                {
                    if (!pendiente)
                    {
                        grid_lista.DataSource = new DataTable();
                    }
                    // Every other character, letters and digits or not, is appended in upper case;
                    // for example typing "c" then "a" gives "CA".
                    txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                    pendiente = true;
                }
            }
            // Every key is marked handled, so the grid's own AutoSearch never sees the typed
            // characters.
            e.Handled = true;
        }

        /// <summary>
        /// The audit view is keyed by the branch number of the selected row. It beeps when no data
        /// row is selected.
        /// </summary>
        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (grid_lista.Row > 0)
            {
                // The audit viewer gets the module and table codes as they stand and the selected
                // row's branch number.
                clscom.AuditoriaVer("GE", "SUCURSALES", 0, "", Mycls.toint(grid_lista[grid_lista.Row, "suc_numero"]));
                return;
            }
            sam3_styles.Beep();
        }

        /// <summary>
        /// F5 opens the account lookup, seeded with the box's current text. Only a found account
        /// (encontrado == 1) replaces the text, and a Tab is then sent to advance to the next
        /// field. Other keys get Enter-only navigation.
        /// </summary>
        private void EventoCuentas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                C1.Win.C1Input.C1TextBox caja = (C1.Win.C1Input.C1TextBox)sender;
                // The lookup starts from the text already in the box; when it finds nothing, the
                // box keeps its text and focus stays.
                SamServer.mod_cont_cuentas_mini cuenta = clscom.Lista_Cuentas(caja.Text, "", true);
                if (cuenta.encontrado == 1)
                {
                    caja.Text = cuenta.cta_codigo;
                    // The Tab moves through the tab order, where the account boxes run in TabIndex
                    // 12 to 22.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                // Every other key, including F5 with a modifier, gets Enter-only navigation.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // All plain text fields, the type combo and the ID share this single navigation
            // routine.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// It is wired to TextChanged on every text field and to RowChange on combo_tipo, but it
        /// does nothing, so edits are not tracked and save sends every field.
        /// </summary>
        private void EventoSimple_Editado(object sender, EventArgs e)
        {
        }

        private void chk_tienda_KeyDown(object sender, KeyEventArgs e)
        {
            // The checkbox gets the same Enter-only navigation as the account boxes.
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void cmd_cargarfoto_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is reset on each use, and the cleared FileName keeps a previous pick
                // from showing.
                OpenFileDialog1.Title = "Cargar archivo imagen";
                OpenFileDialog1.Filter = "Archivos JPG|*.jpg|Archivos PNG|*.png";
                OpenFileDialog1.DefaultExt = "*.jpg|*.png";
                OpenFileDialog1.FileName = "";
                // Files over 500000 bytes are rejected before loading. m_fotoeditada is set only
                // once an image has actually been read.
                if (OpenFileDialog1.ShowDialog() == DialogResult.OK && OpenFileDialog1.FileName != "")
                {
                    FileInfo archivo = new FileInfo(OpenFileDialog1.FileName);
                    // Example: a 512000-byte file is rejected and a 499999-byte file is loaded. A
                    // rejected file leaves m_foto and m_fotoeditada as they were.
                    if (archivo.Length > 500000L)
                    {
                        clscom.msgerror("Error: Foto no puede ser mayor a 500K bytes.", "");
                        return;
                    }
                    // Image.FromFile keeps the file open for as long as the Image exists.
                    m_foto = Image.FromFile(OpenFileDialog1.FileName);
                    m_fotoeditada = 1;
                }
            }
            catch (Exception ex)
            {
                // A file GDI+ cannot read as an image throws and lands here, with the photo state
                // unchanged.
                clscom.msgerror_ex(ex, "", "");
            }
        }

        /// <summary>
        /// Clearing the photo still counts as an edit, so the next save asks the server to drop it.
        /// </summary>
        private void cmd_eliminarfoto_Click(object sender, EventArgs e)
        {
            m_foto = null;
            m_fotoeditada = 1;
        }

        /// <summary>
        /// Returns to the idle state without contacting the server, and discards any unsaved
        /// changes.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // The state is reset first, so the next Esc closes the form instead of cancelling
            // again.
            m_estado = e_estado.e_estado_none;
            Limpiar_Campos();
            panel_datos.Visible = false;
            panel_lista.Visible = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// ID and description are required. The ID counts as missing when it is 0, which is also
        /// what Limpiar_Campos and NullText leave. The server receives esnuevo=1 only in Nuevo
        /// state, so the same payload serves both insert and update.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_id.Value) == 0)
            {
                clscom.msgexcl("Ingrese un ID para la sucursal", "");
                txt_id.Focus();
                return;
            }
            if (Mycls.isstrnullempty(txt_descripcion.Text))
            {
                clscom.msgexcl("Ingrese una descripción válida.", "");
                txt_descripcion.Focus();
                return;
            }
            // The spinner starts only after both checks pass, so a failed check never leaves it
            // running.
            loadcircle.Start();
            try
            {
                SamServer.mod_mant_sucursales sucursal = new SamServer.mod_mant_sucursales();
                sucursal.suc_numero = Mycls.toint(txt_id.Value);
                sucursal.suc_descripcion = txt_descripcion.Text;
                // The code comes from the hidden column of the selected item; for example,
                // choosing INACTIVA sends "I".
                sucursal.suc_tipo = combo_tipo.Columns[1].CellValue(combo_tipo.SelectedIndex).ToString();
                sucursal.suc_ciudad = txt_ciudad.Text;
                sucursal.suc_direccion = txt_direccion.Text;
                sucursal.suc_telefonos = txt_telefonos.Text;
                sucursal.suc_correo = txt_correo.Text;
                sucursal.suc_ubicacion = txt_ubicacion.Text;
                // The check box is sent as 1 or 0, matching how cmd_modificar_Click reads it back.
                sucursal.suc_tienda_ver = chk_tienda.Checked ? 1 : 0;
                sucursal.suc_cta_caja = txt_cta_caja.Text;
                sucursal.suc_cta_clientes = txt_cta_clientes.Text;
                sucursal.suc_cta_ncxdev = txt_cta_ncxdev.Text;
                sucursal.suc_cta_anticipo = txt_cta_anticclient.Text;
                sucursal.suc_cta_posfecha = txt_cta_posfecha.Text;
                sucursal.suc_cta_tarjetas = txt_cta_tarjetas.Text;
                sucursal.suc_cta_empleados = txt_cta_empleados.Text;
                sucursal.suc_cta_antquinc = txt_cta_anticquin.Text;
                sucursal.suc_cta_ventas1 = txt_cta_venta1.Text;
                sucursal.suc_cta_ventas2 = txt_cta_venta2.Text;
                sucursal.suc_cta_dev = txt_cta_dev.Text;
                // foto_editada tells the server whether the photo was touched. A value of 1 with
                // no suc_foto means the photo was removed. A value of 0 leaves the stored photo as
                // is.
                sucursal.foto_editada = m_fotoeditada;
                // A removed photo (flag 1, m_foto null) skips the block, so suc_foto is not set.
                if (m_fotoeditada > 0 && m_foto != null)
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        // Saved in the image's own format, then sent as Base64 inside the JSON
                        // body.
                        m_foto.Save(ms, m_foto.RawFormat);
                        sucursal.suc_foto = Convert.ToBase64String(ms.ToArray());
                    }
                }
                // Example: after Nuevo this sends esnuevo=1; after Modificar it sends esnuevo=0
                // with the locked ID.
                mod_apiresp resp = await clscom.Api_Post(sucursal, "srv_app", "sist_mant_sucursales_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
                if (resp.valido)
                {
                    // After a successful save, the list is reloaded keeping the previous scroll
                    // and selection, and the form returns to the idle list view.
                    GridLista_Cargar(true);
                    m_estado = e_estado.e_estado_none;
                    Limpiar_Campos();
                    panel_datos.Visible = false;
                    panel_lista.Visible = true;
                    // The reload above is not awaited, so this still sees the row selected before
                    // the new rows arrive; the reload styles its own current row when it finishes.
                    if (grid_lista.Row > 0)
                    {
                        AplicarEstiloFilaActual(grid_lista.Row);
                    }
                    grid_lista.Focus();
                }
                else
                {
                    // On an invalid response the form stays in edit mode with everything typed
                    // kept, so the user can correct and save again.
                    txt_descripcion.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Reached after success, rejection or an exception, but not by the validation returns,
            // which happen before the spinner starts.
            loadcircle.Stop();
        }

        private void panel_lista_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Reacts only when the row itself changes, ignoring column moves and the header. A row
        /// reached at the visible edge is painted directly, in case it was not yet coloured by the
        /// scroll handler. The focus style then follows that row's colours.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // r1 is the range's first row. Example: with TopRow 1 and BottomRow 10, moving from
            // row 3 to 4 only copies the style, while moving to 10 also repaints row 10.
            if (e.OldRange.r1 != e.NewRange.r1 && e.NewRange.r1 > 0)
            {
                if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                {
                    AfterScroll(e.NewRange.r1);
                }
                AplicarEstiloFilaActual(e.NewRange.r1);
            }
        }

        /// <summary>
        /// Sets row text colour by suc_tipo: "I" uses the disabled colour, "L" the active colour,
        /// and anything else the normal colour. With row 0, every row from TopRow to BottomRow is
        /// painted. With a row number, only that row is painted.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            // Skips painting when the grid shows no data rows. Example: with TopRow 1 and
            // BottomRow 8, row 0 repaints rows 1 to 8 and row 5 repaints only row 5.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                int desde = row == 0 ? grid_lista.TopRow : row;
                for (int fila = desde; fila <= (row == 0 ? grid_lista.BottomRow : row); fila++)
                {
                    // The suc_tipo column must exist in the grid's column layout, because every
                    // painted row reads it.
                    string tipo = grid_lista[fila, "suc_tipo"].ToString();
                    if (tipo == "I")
                    {
                        grid_lista.Rows[fila].StyleNew.ForeColor = sam3_styles.GridRowDisabledTextColor;
                    }
                    else if (tipo == "L")
                    {
                        grid_lista.Rows[fila].StyleNew.ForeColor = sam3_styles.GridRowActiveTextColor;
                    }
                    else
                    {
                        grid_lista.Rows[fila].StyleNew.ForeColor = sam3_styles.GridRowNormalTextColor;
                    }
                }
            }
        }

        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Only visible rows are recoloured, so rows further down get their colour when they
            // scroll into view.
            AfterScroll(0);
        }

        private void panel_datos_Paint(object sender, PaintEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created non-control components; the controls themselves
            // are released by base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both panels. panel_datos starts hidden, and KeyPreview lets the form's KeyDown
        /// see keys before the focused control. txt_buscar is disabled, so it changes only through
        /// the grid's key handler. The eleven account boxes share EventoCuentas_KeyDown and a
        /// 17-character limit. txt_correo is the only data field without upper-casing. The grid's
        /// columns come from resources, because AutoGenerateColumns is off.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sist_mant_sucursales));
            panel_datos = new Panel();
            cmd_grabar = new tormerix.sam_button();
            cmd_cancelar = new tormerix.sam_button();
            C1Label14 = new C1.Win.C1Input.C1Label();
            Label6 = new Label();
            C1Label11 = new C1.Win.C1Input.C1Label();
            txt_ciudad = new C1.Win.C1Input.C1TextBox();
            txt_cta_dev = new C1.Win.C1Input.C1TextBox();
            chk_tienda = new CheckBox();
            txt_cta_venta2 = new C1.Win.C1Input.C1TextBox();
            C1Label12 = new C1.Win.C1Input.C1Label();
            Label5 = new Label();
            txt_cta_venta1 = new C1.Win.C1Input.C1TextBox();
            C1Label13 = new C1.Win.C1Input.C1Label();
            txt_ubicacion = new C1.Win.C1Input.C1TextBox();
            txt_cta_anticquin = new C1.Win.C1Input.C1TextBox();
            C1Label9 = new C1.Win.C1Input.C1Label();
            Label4 = new Label();
            txt_cta_empleados = new C1.Win.C1Input.C1TextBox();
            C1Label10 = new C1.Win.C1Input.C1Label();
            txt_correo = new C1.Win.C1Input.C1TextBox();
            txt_cta_tarjetas = new C1.Win.C1Input.C1TextBox();
            C1Label7 = new C1.Win.C1Input.C1Label();
            loadcircle = new tormerix.sam_spinner();
            txt_cta_posfecha = new C1.Win.C1Input.C1TextBox();
            labelsss = new C1.Win.C1Input.C1Label();
            txt_cta_ncxdev = new C1.Win.C1Input.C1TextBox();
            C1Label5 = new C1.Win.C1Input.C1Label();
            Label3 = new Label();
            txt_cta_anticclient = new C1.Win.C1Input.C1TextBox();
            C1Label6 = new C1.Win.C1Input.C1Label();
            txt_telefonos = new C1.Win.C1Input.C1TextBox();
            txt_cta_clientes = new C1.Win.C1Input.C1TextBox();
            C1Label4 = new C1.Win.C1Input.C1Label();
            Label2 = new Label();
            txt_cta_caja = new C1.Win.C1Input.C1TextBox();
            C1Label3 = new C1.Win.C1Input.C1Label();
            Label1 = new Label();
            Label11 = new Label();
            Label8 = new Label();
            txt_direccion = new C1.Win.C1Input.C1TextBox();
            combo_tipo = new C1.Win.C1List.C1Combo();
            txt_id = new C1.Win.C1Input.C1NumericEdit();
            txt_descripcion = new C1.Win.C1Input.C1TextBox();
            panel_lista = new Panel();
            cmd_eliminar = new tormerix.sam_button();
            cmd_modificar = new tormerix.sam_button();
            cmd_nuevo = new tormerix.sam_button();
            cmd_cerrar = new tormerix.sam_button();
            cmd_auditoria = new tormerix.sam_button();
            txt_buscar = new C1.Win.C1Input.C1TextBox();
            grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            OpenFileDialog1 = new OpenFileDialog();
            panel_datos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)C1Label14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)C1Label11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_ciudad).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_cta_dev).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_cta_venta2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)C1Label12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_cta_venta1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)C1Label13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_ubicacion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_cta_anticquin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)C1Label9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_cta_empleados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)C1Label10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_correo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_cta_tarjetas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)C1Label7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_cta_posfecha).BeginInit();
            ((System.ComponentModel.ISupportInitialize)labelsss).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_cta_ncxdev).BeginInit();
            ((System.ComponentModel.ISupportInitialize)C1Label5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_cta_anticclient).BeginInit();
            ((System.ComponentModel.ISupportInitialize)C1Label6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_telefonos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_cta_clientes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)C1Label4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_cta_caja).BeginInit();
            ((System.ComponentModel.ISupportInitialize)C1Label3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_direccion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)combo_tipo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_id).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_descripcion).BeginInit();
            panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt_buscar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid_lista).BeginInit();
            this.SuspendLayout();
            // 
            // panel_datos
            // 
            panel_datos.Controls.Add(cmd_grabar);
            panel_datos.Controls.Add(cmd_cancelar);
            panel_datos.Controls.Add(C1Label14);
            panel_datos.Controls.Add(Label6);
            panel_datos.Controls.Add(C1Label11);
            panel_datos.Controls.Add(txt_ciudad);
            panel_datos.Controls.Add(txt_cta_dev);
            panel_datos.Controls.Add(chk_tienda);
            panel_datos.Controls.Add(txt_cta_venta2);
            panel_datos.Controls.Add(Label5);
            panel_datos.Controls.Add(txt_cta_venta1);
            panel_datos.Controls.Add(txt_ubicacion);
            panel_datos.Controls.Add(txt_cta_anticquin);
            panel_datos.Controls.Add(Label4);
            panel_datos.Controls.Add(txt_cta_empleados);
            panel_datos.Controls.Add(txt_correo);
            panel_datos.Controls.Add(txt_cta_tarjetas);
            panel_datos.Controls.Add(loadcircle);
            panel_datos.Controls.Add(txt_cta_posfecha);
            panel_datos.Controls.Add(txt_cta_ncxdev);
            panel_datos.Controls.Add(Label3);
            panel_datos.Controls.Add(txt_cta_anticclient);
            panel_datos.Controls.Add(txt_telefonos);
            panel_datos.Controls.Add(txt_cta_clientes);
            panel_datos.Controls.Add(Label2);
            panel_datos.Controls.Add(txt_cta_caja);
            panel_datos.Controls.Add(Label1);
            panel_datos.Controls.Add(C1Label12);
            panel_datos.Controls.Add(Label11);
            panel_datos.Controls.Add(C1Label13);
            panel_datos.Controls.Add(Label8);
            panel_datos.Controls.Add(C1Label9);
            panel_datos.Controls.Add(txt_direccion);
            panel_datos.Controls.Add(C1Label10);
            panel_datos.Controls.Add(combo_tipo);
            panel_datos.Controls.Add(C1Label7);
            panel_datos.Controls.Add(txt_id);
            panel_datos.Controls.Add(labelsss);
            panel_datos.Controls.Add(C1Label5);
            panel_datos.Controls.Add(C1Label6);
            panel_datos.Controls.Add(txt_descripcion);
            panel_datos.Controls.Add(C1Label4);
            panel_datos.Controls.Add(C1Label3);
            panel_datos.Dock = DockStyle.Top;
            panel_datos.Location = new Point(0, 284);
            panel_datos.Name = "panel_datos";
            panel_datos.Size = new Size(717, 413);
            panel_datos.TabIndex = 196;
            panel_datos.Visible = false;
            panel_datos.Paint += new PaintEventHandler(panel_datos_Paint);
            // 
            // cmd_grabar
            // 
            cmd_grabar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_grabar.FlatAppearance.BorderSize = 0;
            cmd_grabar.FlatStyle = FlatStyle.Flat;
            cmd_grabar.Image = null;
            cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            cmd_grabar.Location = new Point(147, 305);
            cmd_grabar.Name = "cmd_grabar";
            cmd_grabar.ShortCut = "F10";
            cmd_grabar.Size = new Size(85, 32);
            cmd_grabar.TabIndex = 30;
            cmd_grabar.Text = "Grabar";
            cmd_grabar.Click += new EventHandler(cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            cmd_cancelar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_cancelar.FlatAppearance.BorderSize = 0;
            cmd_cancelar.FlatStyle = FlatStyle.Flat;
            cmd_cancelar.Image = null;
            cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            cmd_cancelar.Location = new Point(290, 305);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Size = new Size(85, 32);
            cmd_cancelar.TabIndex = 31;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.Click += new EventHandler(cmd_cancelar_Click);
            // 
            // C1Label14
            // 
            C1Label14.BorderStyle = BorderStyle.Fixed3D;
            C1Label14.Location = new Point(369, 191);
            C1Label14.Margin = new Padding(2);
            C1Label14.Name = "C1Label14";
            C1Label14.Padding = new Padding(0, 2, 0, 0);
            C1Label14.Size = new Size(136, 21);
            C1Label14.TabIndex = 160;
            C1Label14.Tag = null;
            C1Label14.Text = "Ctas. Globales alternas";
            C1Label14.TextAlign = ContentAlignment.MiddleLeft;
            C1Label14.TextDetached = true;
            // 
            // Label6
            // 
            Label6.BorderStyle = BorderStyle.Fixed3D;
            Label6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label6.Location = new Point(7, 55);
            Label6.Margin = new Padding(2);
            Label6.Name = "Label6";
            Label6.Size = new Size(69, 20);
            Label6.TabIndex = 382;
            Label6.Text = "Ciudad:";
            Label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // C1Label11
            // 
            C1Label11.BorderStyle = BorderStyle.Fixed3D;
            C1Label11.Location = new Point(274, 262);
            C1Label11.Margin = new Padding(2);
            C1Label11.Name = "C1Label11";
            C1Label11.Padding = new Padding(0, 2, 0, 0);
            C1Label11.Size = new Size(90, 21);
            C1Label11.TabIndex = 159;
            C1Label11.Tag = null;
            C1Label11.Text = "Cta. Devolución";
            C1Label11.TextAlign = ContentAlignment.MiddleLeft;
            C1Label11.TextDetached = true;
            // 
            // txt_ciudad
            // 
            txt_ciudad.AcceptsEscape = false;
            txt_ciudad.AutoSize = false;
            txt_ciudad.BackColor = Color.White;
            txt_ciudad.CharacterCasing = CharacterCasing.Upper;
            txt_ciudad.DateTimeInput = false;
            txt_ciudad.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_ciudad.Location = new Point(82, 55);
            txt_ciudad.Margin = new Padding(2);
            txt_ciudad.MaxLength = 20;
            txt_ciudad.Name = "txt_ciudad";
            txt_ciudad.NumericInput = false;
            txt_ciudad.Size = new Size(168, 20);
            txt_ciudad.TabIndex = 6;
            txt_ciudad.Tag = null;
            txt_ciudad.TextDetached = true;
            txt_ciudad.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_ciudad.WordWrap = false;
            txt_ciudad.TextChanged += new EventHandler(EventoSimple_Editado);
            txt_ciudad.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_cta_dev
            // 
            txt_cta_dev.AcceptsEscape = false;
            txt_cta_dev.AutoSize = false;
            txt_cta_dev.BackColor = Color.White;
            txt_cta_dev.CharacterCasing = CharacterCasing.Upper;
            txt_cta_dev.DateTimeInput = false;
            txt_cta_dev.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_cta_dev.Label = C1Label11;
            txt_cta_dev.Location = new Point(369, 262);
            txt_cta_dev.Margin = new Padding(2);
            txt_cta_dev.MaxLength = 17;
            txt_cta_dev.Name = "txt_cta_dev";
            txt_cta_dev.NumericInput = false;
            txt_cta_dev.Size = new Size(136, 20);
            txt_cta_dev.TabIndex = 22;
            txt_cta_dev.Tag = null;
            txt_cta_dev.TextDetached = true;
            txt_cta_dev.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_cta_dev.WordWrap = false;
            txt_cta_dev.TextChanged += new EventHandler(EventoSimple_Editado);
            txt_cta_dev.KeyDown += new KeyEventHandler(EventoCuentas_KeyDown);
            // 
            // chk_tienda
            // 
            chk_tienda.AutoSize = true;
            chk_tienda.Location = new Point(424, 11);
            chk_tienda.Name = "chk_tienda";
            chk_tienda.Size = new Size(108, 17);
            chk_tienda.TabIndex = 4;
            chk_tienda.Text = "Mostrar en tienda";
            chk_tienda.UseVisualStyleBackColor = true;
            chk_tienda.KeyDown += new KeyEventHandler(chk_tienda_KeyDown);
            // 
            // txt_cta_venta2
            // 
            txt_cta_venta2.AcceptsEscape = false;
            txt_cta_venta2.AutoSize = false;
            txt_cta_venta2.BackColor = Color.White;
            txt_cta_venta2.CharacterCasing = CharacterCasing.Upper;
            txt_cta_venta2.DateTimeInput = false;
            txt_cta_venta2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_cta_venta2.Label = C1Label12;
            txt_cta_venta2.Location = new Point(369, 238);
            txt_cta_venta2.Margin = new Padding(2);
            txt_cta_venta2.MaxLength = 17;
            txt_cta_venta2.Name = "txt_cta_venta2";
            txt_cta_venta2.NumericInput = false;
            txt_cta_venta2.Size = new Size(136, 20);
            txt_cta_venta2.TabIndex = 21;
            txt_cta_venta2.Tag = null;
            txt_cta_venta2.TextDetached = true;
            txt_cta_venta2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_cta_venta2.WordWrap = false;
            txt_cta_venta2.TextChanged += new EventHandler(EventoSimple_Editado);
            txt_cta_venta2.KeyDown += new KeyEventHandler(EventoCuentas_KeyDown);
            // 
            // C1Label12
            // 
            C1Label12.BorderStyle = BorderStyle.Fixed3D;
            C1Label12.Location = new Point(274, 238);
            C1Label12.Margin = new Padding(2);
            C1Label12.Name = "C1Label12";
            C1Label12.Padding = new Padding(0, 2, 0, 0);
            C1Label12.Size = new Size(90, 21);
            C1Label12.TabIndex = 158;
            C1Label12.Tag = null;
            C1Label12.Text = "Cta. Ventas2";
            C1Label12.TextAlign = ContentAlignment.MiddleLeft;
            C1Label12.TextDetached = true;
            // 
            // Label5
            // 
            Label5.BorderStyle = BorderStyle.Fixed3D;
            Label5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label5.Location = new Point(424, 56);
            Label5.Margin = new Padding(2);
            Label5.Name = "Label5";
            Label5.Size = new Size(70, 20);
            Label5.TabIndex = 380;
            Label5.Text = "Ubicación:";
            Label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_cta_venta1
            // 
            txt_cta_venta1.AcceptsEscape = false;
            txt_cta_venta1.AutoSize = false;
            txt_cta_venta1.BackColor = Color.White;
            txt_cta_venta1.CharacterCasing = CharacterCasing.Upper;
            txt_cta_venta1.DateTimeInput = false;
            txt_cta_venta1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_cta_venta1.Label = C1Label13;
            txt_cta_venta1.Location = new Point(369, 214);
            txt_cta_venta1.Margin = new Padding(2);
            txt_cta_venta1.MaxLength = 17;
            txt_cta_venta1.Name = "txt_cta_venta1";
            txt_cta_venta1.NumericInput = false;
            txt_cta_venta1.Size = new Size(136, 20);
            txt_cta_venta1.TabIndex = 20;
            txt_cta_venta1.Tag = null;
            txt_cta_venta1.TextDetached = true;
            txt_cta_venta1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_cta_venta1.WordWrap = false;
            txt_cta_venta1.TextChanged += new EventHandler(EventoSimple_Editado);
            txt_cta_venta1.KeyDown += new KeyEventHandler(EventoCuentas_KeyDown);
            // 
            // C1Label13
            // 
            C1Label13.BorderStyle = BorderStyle.Fixed3D;
            C1Label13.Location = new Point(274, 214);
            C1Label13.Margin = new Padding(2);
            C1Label13.Name = "C1Label13";
            C1Label13.Padding = new Padding(0, 2, 0, 0);
            C1Label13.Size = new Size(90, 21);
            C1Label13.TabIndex = 157;
            C1Label13.Tag = null;
            C1Label13.Text = "Cta. Ventas1";
            C1Label13.TextAlign = ContentAlignment.MiddleLeft;
            C1Label13.TextDetached = true;
            // 
            // txt_ubicacion
            // 
            txt_ubicacion.AcceptsEscape = false;
            txt_ubicacion.AutoSize = false;
            txt_ubicacion.BackColor = Color.White;
            txt_ubicacion.CharacterCasing = CharacterCasing.Upper;
            txt_ubicacion.DateTimeInput = false;
            txt_ubicacion.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_ubicacion.Location = new Point(500, 56);
            txt_ubicacion.Margin = new Padding(2);
            txt_ubicacion.MaxLength = 25;
            txt_ubicacion.Name = "txt_ubicacion";
            txt_ubicacion.NumericInput = false;
            txt_ubicacion.Size = new Size(204, 20);
            txt_ubicacion.TabIndex = 7;
            txt_ubicacion.Tag = null;
            txt_ubicacion.TextDetached = true;
            txt_ubicacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_ubicacion.WordWrap = false;
            txt_ubicacion.TextChanged += new EventHandler(EventoSimple_Editado);
            txt_ubicacion.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_cta_anticquin
            // 
            txt_cta_anticquin.AcceptsEscape = false;
            txt_cta_anticquin.AutoSize = false;
            txt_cta_anticquin.BackColor = Color.White;
            txt_cta_anticquin.CharacterCasing = CharacterCasing.Upper;
            txt_cta_anticquin.DateTimeInput = false;
            txt_cta_anticquin.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_cta_anticquin.Label = C1Label9;
            txt_cta_anticquin.Location = new Point(369, 166);
            txt_cta_anticquin.Margin = new Padding(2);
            txt_cta_anticquin.MaxLength = 17;
            txt_cta_anticquin.Name = "txt_cta_anticquin";
            txt_cta_anticquin.NumericInput = false;
            txt_cta_anticquin.Size = new Size(136, 20);
            txt_cta_anticquin.TabIndex = 19;
            txt_cta_anticquin.Tag = null;
            txt_cta_anticquin.TextDetached = true;
            txt_cta_anticquin.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_cta_anticquin.WordWrap = false;
            txt_cta_anticquin.TextChanged += new EventHandler(EventoSimple_Editado);
            txt_cta_anticquin.KeyDown += new KeyEventHandler(EventoCuentas_KeyDown);
            // 
            // C1Label9
            // 
            C1Label9.BorderStyle = BorderStyle.Fixed3D;
            C1Label9.Location = new Point(274, 166);
            C1Label9.Margin = new Padding(2);
            C1Label9.Name = "C1Label9";
            C1Label9.Padding = new Padding(0, 2, 0, 0);
            C1Label9.Size = new Size(90, 21);
            C1Label9.TabIndex = 156;
            C1Label9.Tag = null;
            C1Label9.Text = "Cta. Antic.Quinc.";
            C1Label9.TextAlign = ContentAlignment.MiddleLeft;
            C1Label9.TextDetached = true;
            // 
            // Label4
            // 
            Label4.BorderStyle = BorderStyle.Fixed3D;
            Label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label4.Location = new Point(6, 103);
            Label4.Margin = new Padding(2);
            Label4.Name = "Label4";
            Label4.Size = new Size(70, 20);
            Label4.TabIndex = 378;
            Label4.Text = "Correo:";
            Label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_cta_empleados
            // 
            txt_cta_empleados.AcceptsEscape = false;
            txt_cta_empleados.AutoSize = false;
            txt_cta_empleados.BackColor = Color.White;
            txt_cta_empleados.CharacterCasing = CharacterCasing.Upper;
            txt_cta_empleados.DateTimeInput = false;
            txt_cta_empleados.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_cta_empleados.Label = C1Label10;
            txt_cta_empleados.Location = new Point(369, 142);
            txt_cta_empleados.Margin = new Padding(2);
            txt_cta_empleados.MaxLength = 17;
            txt_cta_empleados.Name = "txt_cta_empleados";
            txt_cta_empleados.NumericInput = false;
            txt_cta_empleados.Size = new Size(136, 20);
            txt_cta_empleados.TabIndex = 18;
            txt_cta_empleados.Tag = null;
            txt_cta_empleados.TextDetached = true;
            txt_cta_empleados.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_cta_empleados.WordWrap = false;
            txt_cta_empleados.TextChanged += new EventHandler(EventoSimple_Editado);
            txt_cta_empleados.KeyDown += new KeyEventHandler(EventoCuentas_KeyDown);
            // 
            // C1Label10
            // 
            C1Label10.BorderStyle = BorderStyle.Fixed3D;
            C1Label10.Location = new Point(274, 142);
            C1Label10.Margin = new Padding(2);
            C1Label10.Name = "C1Label10";
            C1Label10.Padding = new Padding(0, 2, 0, 0);
            C1Label10.Size = new Size(90, 21);
            C1Label10.TabIndex = 155;
            C1Label10.Tag = null;
            C1Label10.Text = "Cta. Empleados";
            C1Label10.TextAlign = ContentAlignment.MiddleLeft;
            C1Label10.TextDetached = true;
            // 
            // txt_correo
            // 
            txt_correo.AcceptsEscape = false;
            txt_correo.AutoSize = false;
            txt_correo.BackColor = Color.White;
            txt_correo.DateTimeInput = false;
            txt_correo.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_correo.Location = new Point(82, 103);
            txt_correo.Margin = new Padding(2);
            txt_correo.MaxLength = 60;
            txt_correo.Name = "txt_correo";
            txt_correo.NumericInput = false;
            txt_correo.Size = new Size(328, 20);
            txt_correo.TabIndex = 9;
            txt_correo.Tag = null;
            txt_correo.TextDetached = true;
            txt_correo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_correo.WordWrap = false;
            txt_correo.TextChanged += new EventHandler(EventoSimple_Editado);
            txt_correo.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_cta_tarjetas
            // 
            txt_cta_tarjetas.AcceptsEscape = false;
            txt_cta_tarjetas.AutoSize = false;
            txt_cta_tarjetas.BackColor = Color.White;
            txt_cta_tarjetas.CharacterCasing = CharacterCasing.Upper;
            txt_cta_tarjetas.DateTimeInput = false;
            txt_cta_tarjetas.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_cta_tarjetas.Label = C1Label7;
            txt_cta_tarjetas.Location = new Point(102, 262);
            txt_cta_tarjetas.Margin = new Padding(2);
            txt_cta_tarjetas.MaxLength = 17;
            txt_cta_tarjetas.Name = "txt_cta_tarjetas";
            txt_cta_tarjetas.NumericInput = false;
            txt_cta_tarjetas.Size = new Size(136, 20);
            txt_cta_tarjetas.TabIndex = 17;
            txt_cta_tarjetas.Tag = null;
            txt_cta_tarjetas.TextDetached = true;
            txt_cta_tarjetas.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_cta_tarjetas.WordWrap = false;
            txt_cta_tarjetas.TextChanged += new EventHandler(EventoSimple_Editado);
            txt_cta_tarjetas.KeyDown += new KeyEventHandler(EventoCuentas_KeyDown);
            // 
            // C1Label7
            // 
            C1Label7.BorderStyle = BorderStyle.Fixed3D;
            C1Label7.Location = new Point(7, 262);
            C1Label7.Margin = new Padding(2);
            C1Label7.Name = "C1Label7";
            C1Label7.Padding = new Padding(0, 2, 0, 0);
            C1Label7.Size = new Size(90, 21);
            C1Label7.TabIndex = 154;
            C1Label7.Tag = null;
            C1Label7.Text = "Cta. Vouchers";
            C1Label7.TextAlign = ContentAlignment.MiddleLeft;
            C1Label7.TextDetached = true;
            // 
            // loadcircle
            // 
            loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            loadcircle.Location = new Point(636, 128);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new Size(69, 57);
            loadcircle.TabIndex = 192;
            loadcircle.TabStop = false;
            // 
            // txt_cta_posfecha
            // 
            txt_cta_posfecha.AcceptsEscape = false;
            txt_cta_posfecha.AutoSize = false;
            txt_cta_posfecha.BackColor = Color.White;
            txt_cta_posfecha.CharacterCasing = CharacterCasing.Upper;
            txt_cta_posfecha.DateTimeInput = false;
            txt_cta_posfecha.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_cta_posfecha.Label = labelsss;
            txt_cta_posfecha.Location = new Point(102, 238);
            txt_cta_posfecha.Margin = new Padding(2);
            txt_cta_posfecha.MaxLength = 17;
            txt_cta_posfecha.Name = "txt_cta_posfecha";
            txt_cta_posfecha.NumericInput = false;
            txt_cta_posfecha.Size = new Size(136, 20);
            txt_cta_posfecha.TabIndex = 16;
            txt_cta_posfecha.Tag = null;
            txt_cta_posfecha.TextDetached = true;
            txt_cta_posfecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_cta_posfecha.WordWrap = false;
            txt_cta_posfecha.TextChanged += new EventHandler(EventoSimple_Editado);
            txt_cta_posfecha.KeyDown += new KeyEventHandler(EventoCuentas_KeyDown);
            // 
            // labelsss
            // 
            labelsss.BorderStyle = BorderStyle.Fixed3D;
            labelsss.Location = new Point(7, 238);
            labelsss.Margin = new Padding(2);
            labelsss.Name = "labelsss";
            labelsss.Padding = new Padding(0, 2, 0, 0);
            labelsss.Size = new Size(90, 21);
            labelsss.TabIndex = 153;
            labelsss.Tag = null;
            labelsss.Text = "Cta. Posfecha";
            labelsss.TextAlign = ContentAlignment.MiddleLeft;
            labelsss.TextDetached = true;
            // 
            // txt_cta_ncxdev
            // 
            txt_cta_ncxdev.AcceptsEscape = false;
            txt_cta_ncxdev.AutoSize = false;
            txt_cta_ncxdev.BackColor = Color.White;
            txt_cta_ncxdev.CharacterCasing = CharacterCasing.Upper;
            txt_cta_ncxdev.DateTimeInput = false;
            txt_cta_ncxdev.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_cta_ncxdev.Label = C1Label5;
            txt_cta_ncxdev.Location = new Point(102, 214);
            txt_cta_ncxdev.Margin = new Padding(2);
            txt_cta_ncxdev.MaxLength = 17;
            txt_cta_ncxdev.Name = "txt_cta_ncxdev";
            txt_cta_ncxdev.NumericInput = false;
            txt_cta_ncxdev.Size = new Size(136, 20);
            txt_cta_ncxdev.TabIndex = 15;
            txt_cta_ncxdev.Tag = null;
            txt_cta_ncxdev.TextDetached = true;
            txt_cta_ncxdev.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_cta_ncxdev.WordWrap = false;
            txt_cta_ncxdev.TextChanged += new EventHandler(EventoSimple_Editado);
            txt_cta_ncxdev.KeyDown += new KeyEventHandler(EventoCuentas_KeyDown);
            // 
            // C1Label5
            // 
            C1Label5.BorderStyle = BorderStyle.Fixed3D;
            C1Label5.Location = new Point(7, 214);
            C1Label5.Margin = new Padding(2);
            C1Label5.Name = "C1Label5";
            C1Label5.Padding = new Padding(0, 2, 0, 0);
            C1Label5.Size = new Size(90, 21);
            C1Label5.TabIndex = 152;
            C1Label5.Tag = null;
            C1Label5.Text = "Cta. NCxDev.";
            C1Label5.TextAlign = ContentAlignment.MiddleLeft;
            C1Label5.TextDetached = true;
            // 
            // Label3
            // 
            Label3.BorderStyle = BorderStyle.Fixed3D;
            Label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label3.Location = new Point(424, 103);
            Label3.Margin = new Padding(2);
            Label3.Name = "Label3";
            Label3.Size = new Size(70, 20);
            Label3.TabIndex = 373;
            Label3.Text = "Teléfonos:";
            Label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_cta_anticclient
            // 
            txt_cta_anticclient.AcceptsEscape = false;
            txt_cta_anticclient.AutoSize = false;
            txt_cta_anticclient.BackColor = Color.White;
            txt_cta_anticclient.CharacterCasing = CharacterCasing.Upper;
            txt_cta_anticclient.DateTimeInput = false;
            txt_cta_anticclient.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_cta_anticclient.Label = C1Label6;
            txt_cta_anticclient.Location = new Point(102, 190);
            txt_cta_anticclient.Margin = new Padding(2);
            txt_cta_anticclient.MaxLength = 17;
            txt_cta_anticclient.Name = "txt_cta_anticclient";
            txt_cta_anticclient.NumericInput = false;
            txt_cta_anticclient.Size = new Size(136, 20);
            txt_cta_anticclient.TabIndex = 14;
            txt_cta_anticclient.Tag = null;
            txt_cta_anticclient.TextDetached = true;
            txt_cta_anticclient.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_cta_anticclient.WordWrap = false;
            txt_cta_anticclient.TextChanged += new EventHandler(EventoSimple_Editado);
            txt_cta_anticclient.KeyDown += new KeyEventHandler(EventoCuentas_KeyDown);
            // 
            // C1Label6
            // 
            C1Label6.BorderStyle = BorderStyle.Fixed3D;
            C1Label6.Location = new Point(7, 190);
            C1Label6.Margin = new Padding(2);
            C1Label6.Name = "C1Label6";
            C1Label6.Padding = new Padding(0, 2, 0, 0);
            C1Label6.Size = new Size(90, 21);
            C1Label6.TabIndex = 151;
            C1Label6.Tag = null;
            C1Label6.Text = "Cta. Antic.Client.";
            C1Label6.TextAlign = ContentAlignment.MiddleLeft;
            C1Label6.TextDetached = true;
            // 
            // txt_telefonos
            // 
            txt_telefonos.AcceptsEscape = false;
            txt_telefonos.AutoSize = false;
            txt_telefonos.BackColor = Color.White;
            txt_telefonos.CharacterCasing = CharacterCasing.Upper;
            txt_telefonos.DateTimeInput = false;
            txt_telefonos.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_telefonos.Location = new Point(500, 103);
            txt_telefonos.Margin = new Padding(2);
            txt_telefonos.MaxLength = 25;
            txt_telefonos.Name = "txt_telefonos";
            txt_telefonos.NumericInput = false;
            txt_telefonos.Size = new Size(204, 20);
            txt_telefonos.TabIndex = 10;
            txt_telefonos.Tag = null;
            txt_telefonos.TextDetached = true;
            txt_telefonos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_telefonos.WordWrap = false;
            txt_telefonos.TextChanged += new EventHandler(EventoSimple_Editado);
            txt_telefonos.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_cta_clientes
            // 
            txt_cta_clientes.AcceptsEscape = false;
            txt_cta_clientes.AutoSize = false;
            txt_cta_clientes.BackColor = Color.White;
            txt_cta_clientes.CharacterCasing = CharacterCasing.Upper;
            txt_cta_clientes.DateTimeInput = false;
            txt_cta_clientes.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_cta_clientes.Label = C1Label4;
            txt_cta_clientes.Location = new Point(102, 166);
            txt_cta_clientes.Margin = new Padding(2);
            txt_cta_clientes.MaxLength = 17;
            txt_cta_clientes.Name = "txt_cta_clientes";
            txt_cta_clientes.NumericInput = false;
            txt_cta_clientes.Size = new Size(136, 20);
            txt_cta_clientes.TabIndex = 13;
            txt_cta_clientes.Tag = null;
            txt_cta_clientes.TextDetached = true;
            txt_cta_clientes.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_cta_clientes.WordWrap = false;
            txt_cta_clientes.TextChanged += new EventHandler(EventoSimple_Editado);
            txt_cta_clientes.KeyDown += new KeyEventHandler(EventoCuentas_KeyDown);
            // 
            // C1Label4
            // 
            C1Label4.BorderStyle = BorderStyle.Fixed3D;
            C1Label4.Location = new Point(7, 166);
            C1Label4.Margin = new Padding(2);
            C1Label4.Name = "C1Label4";
            C1Label4.Padding = new Padding(0, 2, 0, 0);
            C1Label4.Size = new Size(90, 21);
            C1Label4.TabIndex = 150;
            C1Label4.Tag = null;
            C1Label4.Text = "Cta. Clientes";
            C1Label4.TextAlign = ContentAlignment.MiddleLeft;
            C1Label4.TextDetached = true;
            // 
            // Label2
            // 
            Label2.BorderStyle = BorderStyle.Fixed3D;
            Label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label2.Location = new Point(7, 79);
            Label2.Margin = new Padding(2);
            Label2.Name = "Label2";
            Label2.Size = new Size(70, 20);
            Label2.TabIndex = 371;
            Label2.Text = "Dirección:";
            Label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_cta_caja
            // 
            txt_cta_caja.AcceptsEscape = false;
            txt_cta_caja.AutoSize = false;
            txt_cta_caja.BackColor = Color.White;
            txt_cta_caja.CharacterCasing = CharacterCasing.Upper;
            txt_cta_caja.DateTimeInput = false;
            txt_cta_caja.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_cta_caja.Label = C1Label3;
            txt_cta_caja.Location = new Point(102, 142);
            txt_cta_caja.Margin = new Padding(2);
            txt_cta_caja.MaxLength = 17;
            txt_cta_caja.Name = "txt_cta_caja";
            txt_cta_caja.NumericInput = false;
            txt_cta_caja.Size = new Size(136, 20);
            txt_cta_caja.TabIndex = 12;
            txt_cta_caja.Tag = null;
            txt_cta_caja.TextDetached = true;
            txt_cta_caja.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_cta_caja.WordWrap = false;
            txt_cta_caja.TextChanged += new EventHandler(EventoSimple_Editado);
            txt_cta_caja.KeyDown += new KeyEventHandler(EventoCuentas_KeyDown);
            // 
            // C1Label3
            // 
            C1Label3.BorderStyle = BorderStyle.Fixed3D;
            C1Label3.Location = new Point(7, 142);
            C1Label3.Margin = new Padding(2);
            C1Label3.Name = "C1Label3";
            C1Label3.Padding = new Padding(0, 2, 0, 0);
            C1Label3.Size = new Size(90, 21);
            C1Label3.TabIndex = 149;
            C1Label3.Tag = null;
            C1Label3.Text = "Cta. Caja";
            C1Label3.TextAlign = ContentAlignment.MiddleLeft;
            C1Label3.TextDetached = true;
            // 
            // Label1
            // 
            Label1.BorderStyle = BorderStyle.Fixed3D;
            Label1.Location = new Point(161, 8);
            Label1.Margin = new Padding(2);
            Label1.Name = "Label1";
            Label1.Size = new Size(51, 20);
            Label1.TabIndex = 370;
            Label1.Text = "Tipo:";
            Label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label11
            // 
            Label11.BorderStyle = BorderStyle.Fixed3D;
            Label11.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label11.Location = new Point(7, 31);
            Label11.Margin = new Padding(2);
            Label11.Name = "Label11";
            Label11.Size = new Size(69, 20);
            Label11.TabIndex = 369;
            Label11.Text = "Descripción:";
            Label11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label8
            // 
            Label8.BorderStyle = BorderStyle.Fixed3D;
            Label8.Location = new Point(7, 7);
            Label8.Margin = new Padding(2);
            Label8.Name = "Label8";
            Label8.Size = new Size(69, 20);
            Label8.TabIndex = 368;
            Label8.Text = "ID:";
            Label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_direccion
            // 
            txt_direccion.AcceptsEscape = false;
            txt_direccion.AutoSize = false;
            txt_direccion.BackColor = Color.White;
            txt_direccion.CharacterCasing = CharacterCasing.Upper;
            txt_direccion.DateTimeInput = false;
            txt_direccion.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_direccion.Location = new Point(82, 79);
            txt_direccion.Margin = new Padding(2);
            txt_direccion.MaxLength = 120;
            txt_direccion.Name = "txt_direccion";
            txt_direccion.NumericInput = false;
            txt_direccion.Size = new Size(501, 20);
            txt_direccion.TabIndex = 8;
            txt_direccion.Tag = null;
            txt_direccion.TextDetached = true;
            txt_direccion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_direccion.WordWrap = false;
            txt_direccion.TextChanged += new EventHandler(EventoSimple_Editado);
            txt_direccion.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // combo_tipo
            // 
            combo_tipo.AllowColMove = false;
            combo_tipo.AllowSort = false;
            combo_tipo.AutoCompletion = true;
            combo_tipo.AutoDropDown = true;
            combo_tipo.AutoSize = false;
            combo_tipo.Caption = "";
            combo_tipo.CaptionHeight = 17;
            combo_tipo.CharacterCasing = CharacterCasing.Upper;
            combo_tipo.ColumnCaptionHeight = 17;
            combo_tipo.ColumnFooterHeight = 17;
            combo_tipo.ColumnHeaders = false;
            combo_tipo.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            combo_tipo.ContentHeight = 14;
            combo_tipo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_tipo.DeadAreaBackColor = Color.Empty;
            combo_tipo.ExtendRightColumn = true;
            combo_tipo.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_tipo.Images.Add((Image)resources.GetObject("combo_tipo.Images"));
            combo_tipo.LimitToList = true;
            combo_tipo.Location = new Point(218, 8);
            combo_tipo.Margin = new Padding(2);
            combo_tipo.MatchEntryTimeout = 2000L;
            combo_tipo.MaxDropDownItems = 10;
            combo_tipo.MaxLength = 32767;
            combo_tipo.MouseCursor = Cursors.Default;
            combo_tipo.Name = "combo_tipo";
            combo_tipo.RowSubDividerColor = Color.DarkGray;
            combo_tipo.Size = new Size(136, 20);
            combo_tipo.SuperBack = true;
            combo_tipo.TabIndex = 3;
            combo_tipo.RowChange += new EventHandler(EventoSimple_Editado);
            combo_tipo.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_tipo.PropBag = resources.GetString("combo_tipo.PropBag");
            // 
            // txt_id
            // 
            txt_id.AcceptsEscape = false;
            txt_id.AutoSize = false;
            txt_id.BackColor = Color.FromArgb(255, 255, 254);
            txt_id.CustomFormat = "00;00; ";
            txt_id.DisplayFormat.CustomFormat = "00;00;";
            txt_id.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_id.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_id.EditFormat.CustomFormat = "00;00; ";
            txt_id.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_id.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_id.Enabled = false;
            txt_id.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_id.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_id.ImagePadding = new Padding(0);
            txt_id.Location = new Point(82, 7);
            txt_id.Margin = new Padding(2);
            txt_id.MaxLength = 3;
            txt_id.Name = "txt_id";
            txt_id.NullText = "0";
            txt_id.Size = new Size(26, 20);
            txt_id.TabIndex = 2;
            txt_id.TabStop = false;
            txt_id.Tag = null;
            txt_id.TextAlign = HorizontalAlignment.Right;
            txt_id.Value = 0m;
            txt_id.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_id.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_id.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // txt_descripcion
            // 
            txt_descripcion.AcceptsEscape = false;
            txt_descripcion.AutoSize = false;
            txt_descripcion.BackColor = Color.White;
            txt_descripcion.CharacterCasing = CharacterCasing.Upper;
            txt_descripcion.DateTimeInput = false;
            txt_descripcion.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_descripcion.Location = new Point(82, 31);
            txt_descripcion.Margin = new Padding(2);
            txt_descripcion.MaxLength = 30;
            txt_descripcion.Name = "txt_descripcion";
            txt_descripcion.NumericInput = false;
            txt_descripcion.Size = new Size(272, 20);
            txt_descripcion.TabIndex = 5;
            txt_descripcion.Tag = null;
            txt_descripcion.TextDetached = true;
            txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_descripcion.WordWrap = false;
            txt_descripcion.TextChanged += new EventHandler(EventoSimple_Editado);
            txt_descripcion.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // panel_lista
            // 
            panel_lista.Controls.Add(cmd_eliminar);
            panel_lista.Controls.Add(cmd_modificar);
            panel_lista.Controls.Add(cmd_nuevo);
            panel_lista.Controls.Add(cmd_cerrar);
            panel_lista.Controls.Add(cmd_auditoria);
            panel_lista.Controls.Add(txt_buscar);
            panel_lista.Controls.Add(grid_lista);
            panel_lista.Dock = DockStyle.Top;
            panel_lista.Location = new Point(0, 0);
            panel_lista.Name = "panel_lista";
            panel_lista.Size = new Size(717, 284);
            panel_lista.TabIndex = 195;
            panel_lista.Paint += new PaintEventHandler(panel_lista_Paint);
            // 
            // cmd_eliminar
            // 
            cmd_eliminar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_eliminar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_eliminar.FlatAppearance.BorderSize = 0;
            cmd_eliminar.FlatStyle = FlatStyle.Flat;
            cmd_eliminar.Image = null;
            cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            cmd_eliminar.Location = new Point(201, 247);
            cmd_eliminar.Name = "cmd_eliminar";
            cmd_eliminar.ShortCut = "F3";
            cmd_eliminar.Size = new Size(94, 32);
            cmd_eliminar.TabIndex = 388;
            cmd_eliminar.TabStop = false;
            cmd_eliminar.Text = "Eliminar";
            cmd_eliminar.Click += new EventHandler(cmd_eliminar_Click);
            // 
            // cmd_modificar
            // 
            cmd_modificar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_modificar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_modificar.FlatAppearance.BorderSize = 0;
            cmd_modificar.FlatStyle = FlatStyle.Flat;
            cmd_modificar.Image = null;
            cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            cmd_modificar.Location = new Point(103, 247);
            cmd_modificar.Name = "cmd_modificar";
            cmd_modificar.ShortCut = "F6";
            cmd_modificar.Size = new Size(94, 32);
            cmd_modificar.TabIndex = 387;
            cmd_modificar.TabStop = false;
            cmd_modificar.Text = "Modificar";
            cmd_modificar.Click += new EventHandler(cmd_modificar_Click);
            // 
            // cmd_nuevo
            // 
            cmd_nuevo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_nuevo.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_nuevo.FlatAppearance.BorderSize = 0;
            cmd_nuevo.FlatStyle = FlatStyle.Flat;
            cmd_nuevo.Image = null;
            cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            cmd_nuevo.Location = new Point(5, 247);
            cmd_nuevo.Name = "cmd_nuevo";
            cmd_nuevo.ShortCut = "F4";
            cmd_nuevo.Size = new Size(94, 32);
            cmd_nuevo.TabIndex = 386;
            cmd_nuevo.TabStop = false;
            cmd_nuevo.Text = "Nuevo";
            cmd_nuevo.Click += new EventHandler(cmd_nuevo_Click);
            // 
            // cmd_cerrar
            // 
            cmd_cerrar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmd_cerrar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_cerrar.FlatAppearance.BorderSize = 0;
            cmd_cerrar.FlatStyle = FlatStyle.Flat;
            cmd_cerrar.Image = null;
            cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            cmd_cerrar.Location = new Point(620, 247);
            cmd_cerrar.Name = "cmd_cerrar";
            cmd_cerrar.ShortCut = "Esc";
            cmd_cerrar.Size = new Size(90, 32);
            cmd_cerrar.TabIndex = 384;
            cmd_cerrar.TabStop = false;
            cmd_cerrar.Text = "Cerrar";
            cmd_cerrar.Click += new EventHandler(cmd_close_Click);
            // 
            // cmd_auditoria
            // 
            cmd_auditoria.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmd_auditoria.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_auditoria.FlatAppearance.BorderSize = 0;
            cmd_auditoria.FlatStyle = FlatStyle.Flat;
            cmd_auditoria.Image = null;
            cmd_auditoria.ImageIcon = tormerix.SamIcon.clipboard;
            cmd_auditoria.Location = new Point(522, 247);
            cmd_auditoria.Name = "cmd_auditoria";
            cmd_auditoria.ShortCut = "F10";
            cmd_auditoria.Size = new Size(94, 32);
            cmd_auditoria.TabIndex = 383;
            cmd_auditoria.TabStop = false;
            cmd_auditoria.Text = "Auditoría";
            cmd_auditoria.Visible = false;
            cmd_auditoria.Click += new EventHandler(cmd_auditoria_Click);
            // 
            // txt_buscar
            // 
            txt_buscar.AcceptsEscape = false;
            txt_buscar.AutoSize = false;
            txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
            txt_buscar.CharacterCasing = CharacterCasing.Upper;
            txt_buscar.DateTimeInput = false;
            txt_buscar.DisabledForeColor = Color.Black;
            txt_buscar.Enabled = false;
            txt_buscar.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_buscar.Location = new Point(5, 5);
            txt_buscar.Margin = new Padding(2);
            txt_buscar.MaxLength = 20;
            txt_buscar.Name = "txt_buscar";
            txt_buscar.NumericInput = false;
            txt_buscar.Size = new Size(380, 24);
            txt_buscar.TabIndex = 15;
            txt_buscar.Tag = null;
            txt_buscar.TextDetached = true;
            txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_buscar.WordWrap = false;
            // 
            // grid_lista
            // 
            grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            grid_lista.AllowEditing = false;
            grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            grid_lista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid_lista.AutoGenerateColumns = false;
            grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            grid_lista.BackColor = Color.White;
            grid_lista.BackgroundImageLayout = ImageLayout.Center;
            grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_lista.Font = new Font("Microsoft Sans Serif", 8f);
            grid_lista.ForeColor = Color.Black;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            grid_lista.Location = new Point(4, 34);
            grid_lista.Name = "grid_lista";
            grid_lista.Rows.Count = 1;
            grid_lista.Rows.DefaultSize = 19;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            grid_lista.Size = new Size(709, 206);
            grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            grid_lista.TabIndex = 0;
            grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(grid_lista_AfterScroll);
            grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(grid_lista_AfterRowColChange);
            grid_lista.KeyPress += new KeyPressEventHandler(Grid_Lista_KeyPress);
            // 
            // OpenFileDialog1
            // 
            OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // sist_mant_sucursales
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(717, 735);
            this.Controls.Add(panel_datos);
            this.Controls.Add(panel_lista);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "sist_mant_sucursales";
            this.ShowInTaskbar = false;
            this.Text = "Control de sucursales";
            this.FormClosed += new FormClosedEventHandler(sist_mant_sucursales_FormClosed);
            this.Load += new EventHandler(sist_mant_sucursales_Load);
            this.Shown += new EventHandler(sist_mant_sucursales_Shown);
            this.KeyDown += new KeyEventHandler(sist_mant_sucursales_KeyDown);
            panel_datos.ResumeLayout(false);
            panel_datos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)C1Label14).EndInit();
            ((System.ComponentModel.ISupportInitialize)C1Label11).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_ciudad).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_cta_dev).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_cta_venta2).EndInit();
            ((System.ComponentModel.ISupportInitialize)C1Label12).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_cta_venta1).EndInit();
            ((System.ComponentModel.ISupportInitialize)C1Label13).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_ubicacion).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_cta_anticquin).EndInit();
            ((System.ComponentModel.ISupportInitialize)C1Label9).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_cta_empleados).EndInit();
            ((System.ComponentModel.ISupportInitialize)C1Label10).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_correo).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_cta_tarjetas).EndInit();
            ((System.ComponentModel.ISupportInitialize)C1Label7).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_cta_posfecha).EndInit();
            ((System.ComponentModel.ISupportInitialize)labelsss).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_cta_ncxdev).EndInit();
            ((System.ComponentModel.ISupportInitialize)C1Label5).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_cta_anticclient).EndInit();
            ((System.ComponentModel.ISupportInitialize)C1Label6).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_telefonos).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_cta_clientes).EndInit();
            ((System.ComponentModel.ISupportInitialize)C1Label4).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_cta_caja).EndInit();
            ((System.ComponentModel.ISupportInitialize)C1Label3).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_direccion).EndInit();
            ((System.ComponentModel.ISupportInitialize)combo_tipo).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_id).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_descripcion).EndInit();
            panel_lista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txt_buscar).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid_lista).EndInit();
            this.ResumeLayout(false);
        }
    }
}
