/*
 * Maintains the links between a withholding category and percentage and a ledger account, through
 * calls to a server API. The form has two states, kept in m_estado. In the list state the grid
 * shows the rows returned by comp_mant_retsenlaces_lista, and new, edit and delete start from the
 * selected row. In the data state panel_datos replaces the list, and save or cancel return to the
 * list. The type code and percentage together identify a row on get, delete and save, while the
 * account code is resolved through lookups in the account box.
 */
using C1.Win.C1Input;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using global::System.IO;
using global::System.Text.RegularExpressions;
using global::System.Threading;
using global::System.Threading.Tasks;
using global::System.Diagnostics;
using global::Newtonsoft.Json.Linq;
using global::Newtonsoft.Json;
using global::Newtonsoft.Json.Serialization;
using global::Newtonsoft.Json.Converters;

namespace sam3_api
{
    public partial class comp_mant_retsenlaces : System.Windows.Forms.Form
    {
        /// <summary>
        /// One helper instance serves this form for API requests, message boxes and account
        /// lookups.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// e_estado_none is the list state, and e_estado_crear and e_estado_modificar are the two
        /// data entry states. The value decides what Esc and F10 do and whether new, edit and
        /// delete may start.
        /// </summary>
        e_estado m_estado;

        /// <summary>
        /// Only the controls are built here. The grid columns, position and state are set in the
        /// Load handler, and the data is loaded in the Shown handler.
        /// </summary>
        public comp_mant_retsenlaces()
        {
            InitializeComponent();
        }
        /// <summary>
        /// This runs before the form is visible. The grid columns are defined here so that the
        /// first load in the Shown handler can bind to their names.
        /// </summary>
        private void inv_mant_transportistas_Load(object sender, EventArgs e)
        {
            // The designer places the spinner at a top of 623, which lies below the 420-pixel
            // height set just after. Moving it to 0 keeps it inside the window.
            loadcircle.Stop(); loadcircle.Top = 0;
            // The position stored per user under this form's name is restored, with the designer
            // position as the default.
            Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            Height = 420;
            // Tag is null from the designer, so it is set to an empty string here. Without this,
            // Tag.ToString() in txt_cuenta_Validating would throw on the first validation.
            txt_cuenta.Tag = "";
            GridLista_Init();
            // Starting in the list state makes Esc close the form and F10 reload the list.
            m_estado = e_estado.e_estado_none;
        }
        /// <summary>
        /// This runs after the form is first displayed, so the window appears before the server
        /// responds.
        /// </summary>
        private void inv_mant_transportistas_Shown(object sender, EventArgs e)
        {
            // The combo items are loaded before any edit can select a type by code.
            CargarVariosCombos();
            // GridLista_Cargar is async void, so this handler returns before the list arrives.
            GridLista_Cargar();
        }
        private void inv_mant_transportistas_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports off-screen coordinates, so its position is not stored.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        /// <summary>
        /// The designer sets KeyPreview to true, so this handler sees keys before the focused
        /// control does. Only keys pressed without Ctrl, Alt or Shift are handled.
        /// </summary>
        private void inv_mant_transportistas_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc closes the form in the list but cancels the entry in the data panel. F10 reloads
            // the list or saves, by the same state.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // Suppressing the key press keeps the focused control from also acting on the key.
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (m_estado == e_estado.e_estado_none) cmd_close.PerformClick();
                else cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // The shortcut goes through the button's click, so the state check in the handler
                // applies to the key as well.
                cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (m_estado == e_estado.e_estado_none) GridLista_Cargar();
                else cmd_grabar.PerformClick();
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_eliminar.PerformClick();
            }
        }
        /// <summary>
        /// Fetches the full list and binds it to the grid. A response with valido false leaves the
        /// grid as it was. An exception is reported through msgerror_ex, and the spinner still
        /// stops.
        /// </summary>
        private async void GridLista_Cargar()
        {
            loadcircle.Start();
            try
            {
                mod_apiresp apiresp = await clscom.Api_Get("srv_comp", "comp_mant_retsenlaces_lista", "");
                if (apiresp.valido == true)
                {
                    // If the response has no comp_retenlaces key, the indexer returns null and
                    // ToString throws, which ends in the catch block below.
                    JObject jresponse = JsonConvert.DeserializeObject<JObject>(apiresp.content);
                    // The response must contain a "comp_retenlaces" array. Its fields are bound by
                    // the column names set in GridLista_Init.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(jresponse["comp_retenlaces"].ToString());
                    // A count above 1 means at least one data row besides the header.
                    if (grid_lista.Rows.Count > 1)
                    {
                        // This puts the cursor on the first column after a successful bind.
                        grid_lista.Col = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // The spinner is stopped after both success and a caught error.
            loadcircle.Stop();
        }
        /// <summary>
        /// Defines the five columns by index and name. The names match the JSON fields bound in
        /// GridLista_Cargar and the names that later handlers use to read and write cells. This
        /// method also runs again from cmd_grabar_Click when the grid holds only its header row.
        /// </summary>
        private void GridLista_Init()
        {
            //1. formatos de columnas
            grid_lista.Cols.Count = 5;
            // This visible column holds the category caption, while retenl_tipo holds its code.
            grid_lista.Cols[0].Name = "tipo"; grid_lista.Cols["tipo"].Caption = "Tipo"; grid_lista.Cols["tipo"].Width = 90;
            // The format's third section is a blank, so a zero percentage shows as an empty cell.
            grid_lista.Cols[1].Name = "retenl_prc"; grid_lista.Cols["retenl_prc"].Caption = "Valor %"; grid_lista.Cols["retenl_prc"].Width = 50; grid_lista.Cols["retenl_prc"].Format = "0.00;-0.00; "; grid_lista.Cols["retenl_prc"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter; grid_lista.Cols["retenl_prc"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            // This column holds the account code that txt_cuenta fills.
            grid_lista.Cols[2].Name = "retenl_cuenta"; grid_lista.Cols["retenl_cuenta"].Caption = "Cuenta"; grid_lista.Cols["retenl_cuenta"].Width = 120; grid_lista.Cols["retenl_cuenta"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter; grid_lista.Cols["retenl_cuenta"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            // This column holds the account's name, which comes from the lookup and not from user
            // input.
            grid_lista.Cols[3].Name = "cta_nombre"; grid_lista.Cols["cta_nombre"].Caption = "Descripcion"; grid_lista.Cols["cta_nombre"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter; grid_lista.Cols["cta_nombre"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            // The hidden type code is kept for building the key on edit and delete.
            grid_lista.Cols[4].Name = "retenl_tipo"; grid_lista.Cols["retenl_tipo"].Caption = "tipo"; grid_lista.Cols["retenl_tipo"].Width = 70; grid_lista.Cols["retenl_tipo"].Visible = false;
            //columna descripcion auto expandida
            sam3_core.GridSeteaColumnas(grid_lista.Cols["cta_nombre"].Index, this.grid_lista);
            //reseteamos
            if (grid_lista.Rows.Count > 1)
            {
                // On the first call, from Load, only the header row exists, so this is skipped.
                grid_lista.Col = 0;
            }
        }
        /// <summary>
        /// Fills the category combo with its two fixed items. It runs from Shown, after Load.
        /// </summary>
        private void CargarVariosCombos()
        {
            // Each item is "caption;code". The second column holds the code and is hidden from the
            // list.
            combo_categoria.ClearItems();
            combo_categoria.AddItem("IVA" + ";" + "I");
            combo_categoria.AddItem("RENTA" + ";" + "R");
            // Column 1 still holds the code after it is hidden. cmd_grabar_Click reads it with
            // CellValue.
            combo_categoria.Splits[0].DisplayColumns[1].Visible = false;
            // This preselects the first item, so SelectedIndex is never -1 when a save reads it.
            combo_categoria.SelectedIndex = 0;
        }
        /// <summary>
        /// Resets the entry fields to their defaults. It runs before each new entry, before each
        /// edit is loaded, after a successful save and on cancel.
        /// </summary>
        private void Limpiar_Campos()
        {
            // Index 0 is IVA, the default category for a new entry.
            combo_categoria.SelectedIndex = 0;
            // A value of 0 is the one that cmd_grabar_Click refuses, so a new entry cannot be
            // saved until a percentage is typed.
            txt_valor.Value = 0;
            txt_cuenta.Text = "";
            txt_cuenta_desc.Text = "";
        }
        /// <summary>
        /// Opens an empty entry form. The panels are swapped without contacting the server.
        /// </summary>
        private void cmd_nuevo_Click(System.Object sender, System.EventArgs e)
        {
            // New, edit and delete act only from the list state. Otherwise they beep, so an F-key
            // cannot start a second operation mid-edit.
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }
            Limpiar_Campos();
            // The command panel is hidden with the list, so only Save and Cancel stay reachable
            // while the entry is open.
            panel_lista.Visible = false;
            panel_comandos.Visible = false;
            panel_datos.Visible = true;
            m_estado = e_estado.e_estado_crear;
            // The designer leaves the category and value disabled. They are opened here for a new
            // key, and cmd_modificar_Click closes them again.
            combo_categoria.Enabled = true;
            txt_valor.Enabled = true;
            combo_categoria.Focus();
        }
        /// <summary>
        /// Loads the selected row's full record from the server before showing it for editing. The
        /// state changes only if the request succeeds, so a failed get leaves the form in the list
        /// state.
        /// </summary>
        private async void cmd_modificar_Click(System.Object sender, System.EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }
            // Row 0 is the fixed header, so a data row must be selected.
            if (grid_lista.Row > 0)
            {
                grid_lista.Focus();
                loadcircle.Start();
                try
                {
                    // The fields are cleared before the request, so values left from an earlier
                    // entry cannot show if the get fails.
                    Limpiar_Campos();
                    // A link is identified by its type code and percentage together. The same pair
                    // is sent to get, delete and save.
                    string grab_tipo = grid_lista[grid_lista.Row, "retenl_tipo"].ToString();
                    decimal grab_valor = Mycls.todec(grid_lista[grid_lista.Row, "retenl_prc"]);
                    // decimal.ToString follows the current culture, so the decimal separator in
                    // the query string depends on the machine's settings. For example, a row with
                    // type "R" and 2 sends tipo=R&valor= followed by that decimal's text.
                    mod_apiresp apiresp = await clscom.Api_Get("srv_comp", "comp_mant_retsenlaces_get", "tipo=" + grab_tipo + "&valor=" + grab_valor.ToString());
                    if (apiresp.valido == true)
                    {
                        // The get response is a single record, not the wrapped array that the list
                        // call returns.
                        SamServer.mod_comp_retenlaces jtemp = JsonConvert.DeserializeObject<SamServer.mod_comp_retenlaces>(apiresp.content);
                        // This searches column 1, which holds the hidden code ("I" or "R"), not
                        // the display text.
                        combo_categoria.SelectedIndex = combo_categoria.FindStringExact(jtemp.retenl_tipo, 0, 1);
                        txt_valor.Value = jtemp.retenl_prc;
                        txt_cuenta.Text = jtemp.retenl_cuenta;
                        txt_cuenta_desc.Text = jtemp.cta_nombre;
                        panel_lista.Visible = false;
                        panel_comandos.Visible = false;
                        panel_datos.Visible = true;
                        combo_categoria.Enabled = false;
                        // Type and percentage form the key, so they are locked while editing. Only
                        // the account can change.
                        txt_valor.Enabled = false;
                        // The state is set last, so the panels and focus are ready before Esc and
                        // F10 change their meaning.
                        m_estado = e_estado.e_estado_modificar;
                        txt_cuenta.Focus();
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                // Row 0 means no data row is selected.
                sam3_styles.Beep();
            }
            // This is reached on every path, including a rejected row selection, so the spinner
            // always stops.
            loadcircle.Stop();
        }
        /// <summary>
        /// Deletes the selected row on the server after the user confirms it. The key is read from
        /// the hidden code column and the percentage column, in the same way as in the edit
        /// handler.
        /// </summary>
        private async void cmd_eliminar_Click(System.Object sender, System.EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }
            if (grid_lista.Row > 0)
            {
                loadcircle.Start();
                try
                {
                    grid_lista.Focus();
                    // Nothing is sent unless msgyesno returns true. The spinner runs during the
                    // prompt.
                    if (clscom.msgyesno("Confirma la eliminación del registro?", ""))
                    {
                        string grab_tipo = grid_lista[grid_lista.Row, "retenl_tipo"].ToString();
                        decimal grab_valor = Mycls.todec(grid_lista[grid_lista.Row, "retenl_prc"]);
                        // The request has no body, so the key travels only in the query string.
                        mod_apiresp apiresp = await clscom.Api_Post(null, "srv_comp", "comp_mant_retsenlaces_delete", "tipo=" + grab_tipo + "&valor=" + grab_valor.ToString());
                        if (apiresp.valido == true)
                        {
                            // The row is removed only after the server confirms the delete.
                            grid_lista.RemoveItem(grid_lista.Row);
                        }
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }

            }
            else
            {
                sam3_styles.Beep();
            }
            loadcircle.Stop();
        }
        /// <summary>
        /// Saves the open entry as an insert or an update, depending on m_estado. It runs from the
        /// Grabar button or from F10 in a data entry state. On success the grid is updated locally
        /// instead of being reloaded.
        /// </summary>
        private async void cmd_grabar_Click(System.Object sender, System.EventArgs e)
        {
            // A zero percentage is refused. The box shows 0 when empty, so this also catches a
            // blank value.
            if (Mycls.todec(txt_valor.Value) == 0)
            {
                clscom.msgerror("Valor especificado no es válido.");
                txt_valor.Focus();
                return;
            }
            else if (txt_cuenta.Text == "")
            {
                // Only emptiness is checked here. The code itself is resolved by the account box's
                // Validating and F5 handlers.
                clscom.msgexcl("Debe especificar una cuenta válida.");
                txt_cuenta.Focus();
                return;
            }
            loadcircle.Start();
            try
            {
                SamServer.mod_comp_retenlaces pdatos = new SamServer.mod_comp_retenlaces();
                // The hidden code column is what is stored, never the "IVA" or "RENTA" caption.
                pdatos.retenl_tipo = combo_categoria.Columns[1].CellValue(combo_categoria.SelectedIndex).ToString();
                pdatos.retenl_prc = Mycls.todec(txt_valor.Value);
                pdatos.retenl_cuenta = txt_cuenta.Text;
                // The server is told whether this is an insert (1) or an update (0) of the type
                // and percentage key.
                mod_apiresp apiresp = await clscom.Api_Post(pdatos, "srv_comp", "comp_mant_retsenlaces_save", "esnuevo=" + ((m_estado == e_estado.e_estado_crear) ? "1" : "0"));
                if (apiresp.valido == true)
                {
                    // The state is read before it is reset below, to choose between patching the
                    // row and adding one.
                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        // In edit mode only the account and its description changed, so the
                        // current row is updated in place without reloading the list.
                        grid_lista[grid_lista.Row, "retenl_cuenta"] = txt_cuenta.Text;
                        grid_lista[grid_lista.Row, "cta_nombre"] = txt_cuenta_desc.Text;
                    }
                    else
                    {
                        // A count of 1 means only the fixed header row exists. The data source is
                        // dropped and the five named columns are rebuilt so AddItem fills them in
                        // order.
                        if (grid_lista.Rows.Count == 1)
                        {
                            grid_lista.DataSource = null;
                            GridLista_Init();
                        }
                        // The tab-separated values must follow the column order set in
                        // GridLista_Init: tipo, retenl_prc, retenl_cuenta, cta_nombre,
                        // retenl_tipo. The caption fills the visible type and the code fills the
                        // hidden one.
                        grid_lista.AddItem(combo_categoria.Text + sam3_core.vbTab + txt_valor.Value.ToString() + sam3_core.vbTab + txt_cuenta.Text + sam3_core.vbTab + txt_cuenta_desc.Text + sam3_core.vbTab + combo_categoria.Columns[1].CellValue(combo_categoria.SelectedIndex).ToString());
                    }
                    // The state returns to the list only after the grid has been updated, so Esc
                    // and F10 act on the list again.
                    m_estado = e_estado.e_estado_none;
                    Limpiar_Campos();
                    panel_datos.Visible = false;
                    panel_lista.Visible = true;
                    panel_comandos.Visible = true;
                    grid_lista.Focus();
                }
                else
                {
                    // If the server rejects the save, the form stays in its data entry state so
                    // the user can correct the values.
                    combo_categoria.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
        }
        /// <summary>
        /// Also reached with Esc in a data entry state. The grid is left untouched.
        /// </summary>
        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            // Cancel discards the entry without contacting the server and returns to the list
            // state.
            m_estado = e_estado.e_estado_none;
            Limpiar_Campos();
            panel_datos.Visible = false;
            panel_lista.Visible = true;
            panel_comandos.Visible = true;
            grid_lista.Focus();
        }
        /// <summary>
        /// This is wired to the grid's KeyPress event in the designer and has no body.
        /// </summary>
        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// The Load handler's counterpart, FormClosed, stores the window position when the form
        /// closes.
        /// </summary>
        private void cmd_close_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void GridLista_Click(object sender, EventArgs e)
        {
        }
        private void GridLista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
        }
        /// <summary>
        /// Attached to the value box and the category combo. The key is passed to
        /// sam3_core.KeysProcessEvent with true.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }
        /// <summary>
        /// F5 opens the account picker. Any other key goes to sam3_core.KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_cuenta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_cont_cuentas_mini jtmp = clscom.Lista_Cuentas(txt_cuenta.Text, "2");
                // When encontrado is not 1, the box and the description keep their previous
                // contents.
                if (jtmp.encontrado == 1)
                {
                    // Tag is updated before Text so that the Validating event raised by the TAB
                    // below sees the two match and does not look the account up a second time.
                    txt_cuenta.Tag = jtmp.cta_codigo;
                    txt_cuenta.Text = jtmp.cta_codigo;
                    txt_cuenta_desc.Text = jtmp.cta_nombre;
                    // This moves focus past the account box once a code is picked from the list.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// This handler is async void and never sets e.Cancel, so focus moves on before the search
        /// finishes. The code and description are filled in when the result returns.
        /// </summary>
        private async void txt_cuenta_Validating(object sender, CancelEventArgs e)
        {
            // Tag holds the last account code that was resolved. A server lookup runs only when
            // the typed text differs from it, and the result then replaces both the text and the
            // description.
            if (txt_cuenta.Tag.ToString() != txt_cuenta.Text)
            {
                // The search uses the text as typed, which the box converts to upper case.
                SamServer.mod_cont_cuentas_mini jtmp = await clscom.Search_Cuenta(txt_cuenta.Text, false);
                // Storing the returned code makes a later validation with unchanged text skip the
                // search.
                txt_cuenta.Tag = jtmp.cta_codigo;
                txt_cuenta.Text = jtmp.cta_codigo;
                txt_cuenta_desc.Text = jtmp.cta_nombre;
            }
        }
    }
    /// <summary>
    /// ////////////////////////////////////////////////////////////////////////////////
    /// diseñador de windows form
    /// ////////////////////////////////////////////////////////////////////////////////
    /// </summary>
    public partial class comp_mant_retsenlaces : System.Windows.Forms.Form
    {
        /// <summary>
        /// This is started and stopped around the list, get, delete and save requests.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        /// <summary>
        /// Holds the new, edit, delete and close buttons, and is hidden during data entry.
        /// </summary>
        internal System.Windows.Forms.Panel panel_comandos;
        /// <summary>
        /// This is the entry panel, hidden in the designer and shown by new and edit.
        /// </summary>
        internal System.Windows.Forms.Panel panel_datos;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label11;
        internal C1.Win.C1List.C1Combo combo_categoria;
        internal System.Windows.Forms.Label Label3;
        /// <summary>
        /// Holds the grid, and is swapped with panel_datos when an entry opens or closes.
        /// </summary>
        internal System.Windows.Forms.Panel panel_lista;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_nuevo;
        internal tormerix.sam_button cmd_eliminar;
        internal tormerix.sam_button cmd_close;
        internal tormerix.sam_button cmd_modificar;
        /// <summary>
        /// Holds the percentage. The designer disables it, and only cmd_nuevo_Click enables it.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_valor;
        /// <summary>
        /// Shows the account's name and is disabled, so only lookups change it.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_cuenta_desc;
        /// <summary>
        /// Holds the account code. The designer sets MaxLength to 17 and converts input to upper
        /// case.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_cuenta;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Releases the designer's component container along with the form.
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
        /// Creates and lays out the controls and wires the handlers defined in the first part of
        /// this class. It also sets KeyPreview to true, which the form's KeyDown shortcuts rely on.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sam3_api.comp_mant_retsenlaces));
            this.loadcircle = new tormerix.sam_spinner();
            this.panel_comandos = new System.Windows.Forms.Panel();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.panel_datos = new System.Windows.Forms.Panel();
            this.txt_cuenta_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_cuenta = new C1.Win.C1Input.C1TextBox();
            this.txt_valor = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.combo_categoria = new C1.Win.C1List.C1Combo();
            this.Label3 = new System.Windows.Forms.Label();
            this.panel_lista = new System.Windows.Forms.Panel();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel_comandos.SuspendLayout();
            this.panel_datos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_categoria)).BeginInit();
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(580, 623);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(47, 42);
            this.loadcircle.TabIndex = 194;
            this.loadcircle.TabStop = false;
            // 
            // panel_comandos
            // 
            this.panel_comandos.Controls.Add(this.cmd_nuevo);
            this.panel_comandos.Controls.Add(this.cmd_eliminar);
            this.panel_comandos.Controls.Add(this.cmd_close);
            this.panel_comandos.Controls.Add(this.cmd_modificar);
            this.panel_comandos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_comandos.Location = new System.Drawing.Point(0, 671);
            this.panel_comandos.Name = "panel_comandos";
            this.panel_comandos.Size = new System.Drawing.Size(632, 44);
            this.panel_comandos.TabIndex = 193;
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Location = new System.Drawing.Point(3, 5);
            this.cmd_nuevo.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.Size = new System.Drawing.Size(94, 34);
            this.cmd_nuevo.TabIndex = 7;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Click += new System.EventHandler(cmd_nuevo_Click);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Location = new System.Drawing.Point(199, 5);
            this.cmd_eliminar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.Size = new System.Drawing.Size(94, 34);
            this.cmd_eliminar.TabIndex = 9;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Click += new System.EventHandler(cmd_eliminar_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(533, 5);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(94, 34);
            this.cmd_close.TabIndex = 10;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new System.EventHandler(cmd_close_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.excel;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Location = new System.Drawing.Point(101, 5);
            this.cmd_modificar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.Size = new System.Drawing.Size(94, 34);
            this.cmd_modificar.TabIndex = 8;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Click += new System.EventHandler(cmd_modificar_Click);
            // 
            // panel_datos
            // 
            this.panel_datos.Controls.Add(this.txt_cuenta_desc);
            this.panel_datos.Controls.Add(this.txt_cuenta);
            this.panel_datos.Controls.Add(this.txt_valor);
            this.panel_datos.Controls.Add(this.cmd_cancelar);
            this.panel_datos.Controls.Add(this.cmd_grabar);
            this.panel_datos.Controls.Add(this.Label14);
            this.panel_datos.Controls.Add(this.Label11);
            this.panel_datos.Controls.Add(this.combo_categoria);
            this.panel_datos.Controls.Add(this.Label3);
            this.panel_datos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_datos.Location = new System.Drawing.Point(0, 340);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new System.Drawing.Size(632, 228);
            this.panel_datos.TabIndex = 192;
            this.panel_datos.Visible = false;
            // 
            // txt_cuenta_desc
            // 
            this.txt_cuenta_desc.AcceptsEscape = false;
            this.txt_cuenta_desc.AutoSize = false;
            this.txt_cuenta_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cuenta_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta_desc.DateTimeInput = false;
            this.txt_cuenta_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cuenta_desc.Enabled = false;
            this.txt_cuenta_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta_desc.Location = new System.Drawing.Point(256, 58);
            this.txt_cuenta_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cuenta_desc.MaxLength = 120;
            this.txt_cuenta_desc.Name = "txt_cuenta_desc";
            this.txt_cuenta_desc.NumericInput = false;
            this.txt_cuenta_desc.Size = new System.Drawing.Size(302, 20);
            this.txt_cuenta_desc.TabIndex = 9;
            this.txt_cuenta_desc.Tag = null;
            this.txt_cuenta_desc.TextDetached = true;
            this.txt_cuenta_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cuenta_desc.WordWrap = false;
            this.txt_cuenta.AcceptsEscape = false;
            this.txt_cuenta.AutoSize = false;
            this.txt_cuenta.BackColor = System.Drawing.Color.White;
            this.txt_cuenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta.DateTimeInput = false;
            this.txt_cuenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta.Location = new System.Drawing.Point(117, 58);
            this.txt_cuenta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cuenta.MaxLength = 17;
            this.txt_cuenta.Name = "txt_cuenta";
            this.txt_cuenta.NumericInput = false;
            this.txt_cuenta.Size = new System.Drawing.Size(135, 20);
            this.txt_cuenta.TabIndex = 8;
            this.txt_cuenta.Tag = null;
            this.txt_cuenta.TextDetached = true;
            this.txt_cuenta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cuenta.WordWrap = false;
            this.txt_cuenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta_KeyDown);
            this.txt_cuenta.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cuenta_Validating);
            // 
            // txt_valor
            // 
            this.txt_valor.AcceptsEscape = false;
            this.txt_valor.AutoSize = false;
            this.txt_valor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_valor.CustomFormat = "0";
            this.txt_valor.DisplayFormat.CustomFormat = "###,##0.00";
            this.txt_valor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_valor.EditFormat.CustomFormat = "#,##0.00";
            this.txt_valor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_valor.Enabled = false;
            this.txt_valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_valor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_valor.Location = new System.Drawing.Point(117, 34);
            this.txt_valor.Margin = new System.Windows.Forms.Padding(2);
            this.txt_valor.MaxLength = 9;
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.NullText = "0";
            this.txt_valor.Size = new System.Drawing.Size(66, 20);
            this.txt_valor.TabIndex = 7;
            this.txt_valor.Tag = null;
            this.txt_valor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_valor.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_valor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_valor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_valor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(302, 102);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 34);
            this.cmd_cancelar.TabIndex = 11;
            this.cmd_cancelar.Click += new System.EventHandler(cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(117, 102);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(94, 34);
            this.cmd_grabar.TabIndex = 10;
            this.cmd_grabar.Click += new System.EventHandler(cmd_grabar_Click);
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(9, 34);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(104, 20);
            this.Label14.TabIndex = 369;
            this.Label14.Text = "Valor %:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label11
            // 
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.Location = new System.Drawing.Point(9, 10);
            this.Label11.Margin = new System.Windows.Forms.Padding(2);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(104, 20);
            this.Label11.TabIndex = 367;
            this.Label11.Text = "Categoría:";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_categoria
            // 
            this.combo_categoria.AllowSort = false;
            this.combo_categoria.AutoCompletion = true;
            this.combo_categoria.AutoDropDown = true;
            this.combo_categoria.AutoSize = false;
            this.combo_categoria.Caption = "";
            this.combo_categoria.CaptionHeight = 0;
            this.combo_categoria.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_categoria.ColumnCaptionHeight = 17;
            this.combo_categoria.ColumnFooterHeight = 17;
            this.combo_categoria.ColumnHeaders = false;
            this.combo_categoria.ContentHeight = 14;
            this.combo_categoria.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_categoria.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_categoria.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_categoria.Enabled = false;
            this.combo_categoria.ExtendRightColumn = true;
            this.combo_categoria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_categoria.Images.Add((System.Drawing.Image)(resources.GetObject("combo_categoria.Images")));
            this.combo_categoria.ItemHeight = 15;
            this.combo_categoria.LimitToList = true;
            this.combo_categoria.Location = new System.Drawing.Point(117, 10);
            this.combo_categoria.Margin = new System.Windows.Forms.Padding(2);
            this.combo_categoria.MatchEntryTimeout = ((long)(2000));
            this.combo_categoria.MaxDropDownItems = ((short)(10));
            this.combo_categoria.MaxLength = 32767;
            this.combo_categoria.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_categoria.Name = "combo_categoria";
            this.combo_categoria.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_categoria.Size = new System.Drawing.Size(150, 20);
            this.combo_categoria.TabIndex = 2;
            this.combo_categoria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_categoria.PropBag = resources.GetString("combo_categoria.PropBag");
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(9, 58);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(104, 20);
            this.Label3.TabIndex = 354;
            this.Label3.Text = "Cuenta contable:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lista.Location = new System.Drawing.Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new System.Drawing.Size(632, 340);
            this.panel_lista.TabIndex = 191;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = "8,0,0,0,0,95,Columns:";
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 5);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(621, 329);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.GridLista_AfterScroll);
            this.grid_lista.Click += new System.EventHandler(this.GridLista_Click);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
            // 
            // comp_mant_retsenlaces
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 715);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.panel_comandos);
            this.Controls.Add(this.panel_datos);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "comp_mant_retsenlaces";
            this.ShowInTaskbar = false;
            this.Text = "Compras: Enlace de retenciones";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_mant_transportistas_FormClosed);
            this.Load += new System.EventHandler(this.inv_mant_transportistas_Load);
            this.Shown += new System.EventHandler(this.inv_mant_transportistas_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_mant_transportistas_KeyDown);
            this.panel_comandos.ResumeLayout(false);
            this.panel_datos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_categoria)).EndInit();
            this.panel_lista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
