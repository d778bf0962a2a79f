/*
 * Maintains a list of carriers in a window that switches between a searchable grid and an edit
 * panel, with every server call going through clscom's Api_Get and Api_Post on the srv_inv
 * service. m_estado holds the mode. In consulta the grid and command buttons show, while crear and
 * modificar hide them and show panel_datos until a save or a cancel returns to consulta. Editing
 * and deleting both read the selected row's trans_numero column. Saving adds or patches a grid row
 * locally instead of reloading the list. Keys typed over the grid build the search text in
 * txt_buscar, and F10, or Enter after typing, sends it to the server.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;

namespace sam3_api
{
    /// <summary>
    /// The new, modify and delete handlers check m_estado before acting. Save and cancel carry no
    /// such check: their buttons sit in panel_datos, and F10 and Esc route to them only outside
    /// list mode.
    /// </summary>
    public class inv_mant_transportistas : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set to consulta on load, on cancel and after a successful save. It becomes crear or
        /// modificar only when the data panel opens.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// Starts false, so the first key typed over the grid after the form opens empties it.
        /// </summary>
        private bool pendiente;
        /// <summary>
        /// Written only by ValidaDoc and read only by txt_documento_Validating.
        /// </summary>
        private string last_documento = "";
        /// <summary>
        /// One instance serves every server call and every message box in the form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Only builds the controls. The grid columns are set in Load and the data is fetched in
        /// Shown.
        /// </summary>
        public inv_mant_transportistas() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load runs before Shown, so GridLista_Init has named the four columns before
        /// GridLista_Cargar binds data to them.
        /// </summary>
        private void inv_mant_transportistas_Load(object sender, System.EventArgs e)
        {
            // The spinner's designer location is near the bottom of a 715-pixel client area that
            // the fixed height cuts off, so it is stopped and moved to the top edge where it can
            // be seen.
            loadcircle.Stop();
            loadcircle.Top = 0;

            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // A fixed height replaces the designer's client size.
            this.Height = 415;

            GridLista_Init();
            m_estado = e_estado.e_estado_consulta;
        }

        /// <summary>
        /// Fills the type combo and then loads the full list with whatever search text is present,
        /// which is empty on first show.
        /// </summary>
        private void inv_mant_transportistas_Shown(object sender, System.EventArgs e)
        {
            CargarVariosCombos();
            GridLista_Cargar();
        }

        private void inv_mant_transportistas_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // A minimized window reports off-screen coordinates, so position is saved only when
            // not minimized.
            if (WindowState != System.Windows.Forms.FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control.
        /// SuppressKeyPress stops a matching KeyPress from reaching the grid's search handler.
        /// </summary>
        private void inv_mant_transportistas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Esc
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // In list mode Esc closes the form. While a record is open, Esc cancels the edit
                // instead.
                if (m_estado == e_estado.e_estado_consulta)
                    cmd_close.PerformClick();
                else
                    cmd_cancelar.PerformClick();
            }
            // F4 - Nuevo
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_nuevo.PerformClick();
            }
            // F6 - Modificar
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_modificar.PerformClick();
            }
            // F10 - Grabar o buscar
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // In list mode F10 reloads the list. While editing it saves.
                if (m_estado == e_estado.e_estado_consulta)
                    GridLista_Cargar();
                else
                    cmd_grabar.PerformClick();
            }
            // F3 - Eliminar
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_eliminar.PerformClick();
            }
        }

        /// <summary>
        /// Reloads the grid from the server using the text typed over the list. It clears pendiente
        /// first, so the next key typed starts a new search.
        /// </summary>
        private async void GridLista_Cargar()
        {
            // The method is async void, so callers such as the F10 handler and the Enter key do
            // not wait for the load to finish. The await resumes on the UI thread, so setting
            // DataSource after it is allowed.
            loadcircle.Start();
            try
            {
                pendiente = false;
                // id=0 goes with the search text here. The edit path sends the row id with an
                // empty search instead.
                string pqt = "buscar=" + Uri.EscapeDataString(txt_buscar.Text) + "&id=0";
                mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_mant_transportistas_get", pqt);
                if (resp.valido)
                {
                    // A reply that is not a JSON object, or that lacks the rows key, throws here
                    // or on the next line and ends in the catch.
                    var jsonobj = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // The server reply carries the rows under "inv_transportistas". If resp.valido
                    // is false, the grid keeps whatever it held before.
                    GridLista.DataSource = JsonConvert.DeserializeObject<System.Data.DataTable>(jsonobj["inv_transportistas"].ToString());
                }

                // Row 0 is the fixed header row, so a count above 1 means at least one carrier was
                // returned.
                if (GridLista.Rows.Count > 1)
                    GridLista.Col = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // This sits outside the try, so the spinner stops after both a successful load and a
            // caught exception.
            loadcircle.Stop();
        }

        private void GridLista_Limpiar()
        {
            // An empty table plus a row count of 1 leaves only the header row.
            GridLista.DataSource = new System.Data.DataTable();
            GridLista.Rows.Count = 1;
        }

        /// <summary>
        /// Column order here fixes the layout used by AddItem in cmd_grabar_Click.
        /// </summary>
        private void GridLista_Init()
        {
            // The count is set first so that indexes 0 to 3 below exist.
            GridLista.Cols.Count = 4;
            GridLista.Cols[0].Name = "trans_razonsocial";
            GridLista.Cols[1].Name = "trans_documento";
            GridLista.Cols[2].Name = "trans_placa";
            GridLista.Cols[3].Name = "trans_numero";

            GridLista.Cols["trans_razonsocial"].Caption = "Nombres";
            GridLista.Cols["trans_documento"].Caption = "Documento";
            GridLista.Cols["trans_placa"].Caption = "Placa";
            GridLista.Cols["trans_numero"].Caption = "ID";

            GridLista.Cols["trans_documento"].Width = 100;
            GridLista.Cols["trans_placa"].Width = 80;
            GridLista.Cols["trans_numero"].Width = 70;

            GridLista.Cols["trans_documento"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            GridLista.Cols["trans_documento"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            GridLista.Cols["trans_placa"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            GridLista.Cols["trans_placa"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;

            sam3_core.GridSeteaColumnas(GridLista.Cols["trans_razonsocial"].Index, GridLista);
            // Col is set only when a data row exists. With only the header row, nothing is
            // selected.
            if (GridLista.Rows.Count > 1) GridLista.Col = 0;
        }

        /// <summary>
        /// Each item is a name;code pair that fills combo columns 0 and 1. cmd_modificar,
        /// cmd_grabar and ValidaDoc look up the one-letter code in column 1.
        /// </summary>
        private void CargarVariosCombos()
        {
            // Clearing first keeps the list at three items if this runs again.
            combo_documento.ClearItems();
            combo_documento.AddItem("RUC;R");
            combo_documento.AddItem("CEDULA;C");
            combo_documento.AddItem("PASAPORTE;P");
            // Hides the code column so the drop-down lists only the names.
            combo_documento.Splits[0].DisplayColumns[1].Visible = false;
            // Index 0 makes RUC the default type.
            combo_documento.SelectedIndex = 0;
        }

        /// <summary>
        /// Resets the edit fields. An id of 0 marks a record not yet saved.
        /// </summary>
        private void Limpiar_Campos()
        {
            txt_id.Value = 0;
            combo_documento.SelectedIndex = 0;
            txt_documento.Text = "";
            txt_nombre.Text = "";
            txt_email.Text = "";
            txt_placa.Text = "";
            txt_telefonos.Text = "";
            txt_direccion.Text = "";
        }

        private void cmd_nuevo_Click(object sender, System.EventArgs e)
        {
            // New, modify and delete work only from list mode. Any other state just beeps.
            if (m_estado != e_estado.e_estado_consulta)
            {
                sam3_styles.Beep();
                return;
            }

            // Fields are cleared before the panel opens, so nothing from a previously edited
            // record remains.
            Limpiar_Campos();
            panel_lista.Visible = false;
            panel_comandos.Visible = false;
            panel_datos.Visible = true;
            // In crear mode, cmd_grabar sends esnuevo=1 and appends a new grid row instead of
            // patching the selected one.
            m_estado = e_estado.e_estado_crear;
            combo_documento.Focus();
        }

        /// <summary>
        /// cmd_grabar later writes to GridLista.Row, so the row selected here is the one patched
        /// after a successful save.
        /// </summary>
        private async void cmd_modificar_Click(object sender, System.EventArgs e)
        {
            if (m_estado != e_estado.e_estado_consulta)
            {
                sam3_styles.Beep();
                return;
            }

            // Row 0 is the header, so 0 or below means no data row is selected and the key only
            // beeps.
            if (GridLista.Row > 0)
            {
                GridLista.Focus();
                loadcircle.Start();
                try
                {
                    Limpiar_Campos();
                    // The record is fetched again by its id, so the form shows the server's data
                    // rather than the grid's three columns.
                    long iSec = Mycls.tolng(GridLista[GridLista.Row, "trans_numero"]);
                    mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_mant_transportistas_get", "id=" + iSec + "&buscar=");
                    if (resp.valido)
                    {
                        JObject jsonobj = JsonConvert.DeserializeObject<JObject>(resp.content);
                        // Only the first element of the returned array is read. An empty array
                        // makes First null, which throws into the catch before the panel opens.
                        SamServer.mod_inv_transportistas trans = JsonConvert.DeserializeObject<SamServer.mod_inv_transportistas>(jsonobj["inv_transportistas"].First.ToString());

                        txt_id.Value = trans.trans_numero;
                        // Matches the stored type code against column 1, the hidden code column,
                        // not the display text.
                        combo_documento.SelectedIndex = combo_documento.FindStringExact(trans.trans_tipoid, 0, 1);
                        txt_documento.Text = trans.trans_documento;
                        txt_nombre.Text = trans.trans_razonsocial;
                        txt_email.Text = trans.trans_correo;
                        txt_placa.Text = trans.trans_placa;
                        txt_telefonos.Text = trans.trans_telefono;
                        txt_direccion.Text = trans.trans_partida;
                    }
                    // The data panel opens even when resp.valido is false. In that case the fields
                    // stay as Limpiar_Campos left them.
                    panel_lista.Visible = false;
                    panel_comandos.Visible = false;
                    panel_datos.Visible = true;
                    m_estado = e_estado.e_estado_modificar;
                    combo_documento.Focus();
                }
                catch (Exception ex)
                {
                    // A failure during the fetch leaves the form in list mode, since the mode
                    // switch comes after it.
                    clscom.msgerror_ex(ex);
                }
            }
            else
                sam3_styles.Beep();

            // Runs on the beep path as well, where the spinner was never started.
            loadcircle.Stop();
        }

        /// <summary>
        /// Deletes the selected carrier on the server after a yes/no prompt. A refusal or a
        /// rejected delete leaves the grid untouched.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, System.EventArgs e)
        {
            if (m_estado != e_estado.e_estado_consulta)
            {
                sam3_styles.Beep();
                return;
            }

            if (GridLista.Row > 0)
            {
                // The spinner starts before the prompt, so it keeps turning while the question is
                // open.
                loadcircle.Start();
                try
                {
                    GridLista.Focus();
                    // The prompt names the carrier by the row's name cell. The null-conditional
                    // turns a null cell into an empty part of the message.
                    if (clscom.msgyesno("Confirme la eliminación del registro: " + GridLista[GridLista.Row, "trans_razonsocial"]?.ToString() + "?"))
                    {
                        long iSec = Mycls.tolng(GridLista[GridLista.Row, "trans_numero"]);
                        // The row is removed from the grid only after the server accepts the
                        // delete.
                        mod_apiresp resp = await clscom.Api_Post(null, "srv_inv", "inv_mant_transportistas_delete", "id=" + iSec, true);
                        if (resp.valido)
                            GridLista.RemoveItem(GridLista.Row);
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
                sam3_styles.Beep();

            // Like cmd_modificar, this also runs on the beep path, where the spinner was never
            // started.
            loadcircle.Stop();
        }

        /// <summary>
        /// Save runs three checks in order: the name, then a non-empty document, then the document
        /// against its type. Each failure puts focus on the field to fix and returns without
        /// calling the server.
        /// </summary>
        private async void cmd_grabar_Click(object sender, System.EventArgs e)
        {
            // The name needs at least 5 characters once surrounding spaces are ignored. The text
            // saved is not trimmed.
            if (txt_nombre.Text.Trim().Length < 5)
            {
                // For example, "  AB C " trims to "AB C", which has 4 characters, so the save
                // stops here.
                clscom.msgexcl("Ingrese una razón social válida.");
                txt_nombre.Focus();
                return;
            }

            // The document is trimmed in the box itself, so the trimmed value is what gets
            // validated and sent.
            txt_documento.Text = txt_documento.Text.Trim();
            if (txt_documento.Text == "")
            {
                clscom.msgerror("Ingrese un documento de identificación validó.");
                txt_documento.Focus();
                return;
            }

            // Starting false means a type letter other than P, C or R fails the check.
            bool valido = false;
            // The first letter of the shown text picks the validator: "RUC", "CEDULA" and
            // "PASAPORTE" give R, C and P. This matches the code column only while the display
            // names keep those first letters.
            string tipodoc = combo_documento.Text.Substring(0, 1);
            if (tipodoc == "P") valido = clscom.Valida_Pasaporte(txt_documento.Text);
            if (tipodoc == "C") valido = clscom.Valida_Cedula(txt_documento.Text);
            if (tipodoc == "R") valido = clscom.Valida_RUC_Final(txt_documento.Text);
            if (!valido)
            {
                clscom.msgexcl("Documento no es válido.");
                combo_documento.Focus();
                return;
            }

            loadcircle.Start();
            try
            {
                SamServer.mod_inv_transportistas c = new SamServer.mod_inv_transportistas();
                // txt_id holds 0 for a new record and the fetched trans_numero for an edited one.
                c.trans_numero = Mycls.tolng(txt_id.Value);
                // The type sent is read from the hidden code column, not from the display text.
                c.trans_tipoid = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
                c.trans_documento = txt_documento.Text;
                c.trans_razonsocial = txt_nombre.Text;
                c.trans_correo = txt_email.Text;
                c.trans_placa = txt_placa.Text;
                c.trans_telefono = txt_telefonos.Text;
                c.trans_partida = txt_direccion.Text;

                // esnuevo is "1" only for a new record. On insert, resp.content is read as the new
                // id.
                mod_apiresp resp = await clscom.Api_Post(c, "srv_inv", "inv_mant_transportistas_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"));
                if (resp.valido)
                {
                    // After an edit, only the three visible text columns are refreshed. The id
                    // column keeps its value.
                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        GridLista[GridLista.Row, "trans_razonsocial"] = txt_nombre.Text;
                        GridLista[GridLista.Row, "trans_documento"] = txt_documento.Text;
                        GridLista[GridLista.Row, "trans_placa"] = txt_placa.Text;
                    }
                    else
                    {
                        // With only the header row left, the grid is unbound and its columns
                        // rebuilt, so AddItem has the four named columns to fill.
                        if (GridLista.Rows.Count == 1)
                        {
                            GridLista.DataSource = null;
                            GridLista_Init();
                        }
                        long newsec = Mycls.tolng(resp.content);
                        // The tab-separated values must follow the column order set in
                        // GridLista_Init: name, document, plate, id.
                        GridLista.AddItem(txt_nombre.Text + sam3_core.vbTab + txt_documento.Text + sam3_core.vbTab + txt_placa.Text + sam3_core.vbTab + newsec.ToString());
                        // The last row index is the row just appended, so it becomes the
                        // selection.
                        GridLista.Row = GridLista.Rows.Count - 1;
                    }

                    // Mode returns to consulta before the panels swap, so Esc and F10 act on the
                    // list again.
                    m_estado = e_estado.e_estado_consulta;
                    Limpiar_Campos();
                    panel_datos.Visible = false;
                    panel_lista.Visible = true;
                    panel_comandos.Visible = true;
                    GridLista.Focus();
                }
                else
                {
                    // On a rejected save the form stays in edit mode with every field as typed, so
                    // the user can correct and retry.
                    combo_documento.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // This is reached after validation passes, whether the save succeeded, was rejected or
            // threw.
            loadcircle.Stop();
        }

        /// <summary>
        /// Discards the edit without any server call. The grid keeps its rows and its selected row.
        /// </summary>
        private void cmd_cancelar_Click(object sender, System.EventArgs e)
        {
            m_estado = e_estado.e_estado_consulta;
            Limpiar_Campos();
            panel_datos.Visible = false;
            panel_lista.Visible = true;
            panel_comandos.Visible = true;
            GridLista.Focus();
        }

        /// <summary>
        /// Builds the search text in txt_buscar from keys typed over the grid. pendiente is true
        /// once the grid has been emptied and the text changed but not yet reloaded. Only the first
        /// such key empties the grid; later keys just edit the text.
        /// </summary>
        private void GridLista_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Comparing KeyChar with Keys values works here because Back, Enter and Escape are 8,
            // 13 and 27 both as key codes and as characters.
            int ascii = e.KeyChar;

            // Backspace removes the last character. An empty search stays empty.
            if (ascii == (int)Keys.Back) // Retroceso
            {
                // The first backspace of a new search empties the grid, so old rows are not shown
                // against text that no longer matches them.
                if (!pendiente)
                    GridLista.DataSource = new System.Data.DataTable();
                pendiente = true;

                // For example, "BUS" becomes "BU", and a single "B" becomes empty.
                if (txt_buscar.Text.Length > 1)
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                else if (txt_buscar.Text.Length == 1)
                    txt_buscar.Text = "";
            }
            else if (ascii == (int)Keys.Enter && pendiente) // Enter - cargar
            {
                // Enter reloads only when the text has changed. A plain Enter with nothing pending
                // falls through every branch and is swallowed.
                GridLista_Cargar();
                pendiente = false;
            }
            else if (ascii != (int)Keys.Enter || pendiente) // Caracter valido
            {
                if (ascii == (int)Keys.Escape)
                    cmd_cancelar.PerformClick();
                else
                {
                    if (!pendiente)
                        GridLista.DataSource = new System.Data.DataTable();
                    // Characters are upper-cased before being appended. For example, typing a and
                    // then b gives "AB".
                    txt_buscar.Text += e.KeyChar.ToString().ToUpper();
                    pendiente = true;
                }
            }

            // Every key is marked handled, so the grid never acts on it itself, including its own
            // AutoSearch.
            e.Handled = true;
        }

        private void cmd_close_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared KeyDown handler for the edit fields and the type combo. Each key is handed on to
        /// sam3_core.KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void GridLista_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Revalidates when the type changes, since the same document text can pass as one type and
        /// fail as another.
        /// </summary>
        private void combo_documento_RowChange(object sender, System.EventArgs e)
        {
            ValidaDoc();
        }

        /// <summary>
        /// Skips validation when the text is unchanged since the last check, so leaving the box
        /// without editing does not re-run the validators.
        /// </summary>
        private void txt_documento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (last_documento != txt_documento.Text)
                ValidaDoc();
        }

        /// <summary>
        /// Shows the "verified" label only when the document passes the validator for the selected
        /// type. This is display only: saving runs its own check.
        /// </summary>
        private void ValidaDoc()
        {
            bool ok = false;
            // The type comes from the hidden code column here, while cmd_grabar picks its
            // validator from the first letter of the shown text.
            string tipo = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();

            if (tipo == "F") ok = true;
            else if (tipo == "C") ok = clscom.Valida_Cedula(txt_documento.Text);
            else if (tipo == "R") ok = clscom.Valida_RUC_Final(txt_documento.Text);
            else if (tipo == "P") ok = clscom.Valida_Pasaporte(txt_documento.Text);

            label_docvalidado.Visible = ok;
            last_documento = txt_documento.Text;
        }

        // Windows Forms designer code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Components are disposed only on an explicit Dispose, not during finalization. The base
        /// call then releases the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        internal tormerix.sam_spinner loadcircle;
        internal Panel panel_comandos;
        internal tormerix.sam_button cmd_nuevo;
        internal tormerix.sam_button cmd_eliminar;
        internal tormerix.sam_button cmd_close;
        internal tormerix.sam_button cmd_modificar;
        internal Panel panel_datos;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;
        internal Label Label5;
        internal C1.Win.C1Input.C1TextBox txt_direccion;
        internal Label Label17;
        internal C1.Win.C1Input.C1TextBox txt_telefonos;
        internal Label Label14;
        internal C1.Win.C1Input.C1TextBox txt_email;
        internal Label Label11;
        internal C1.Win.C1List.C1Combo combo_documento;
        internal C1.Win.C1Input.C1TextBox txt_documento;
        internal Label label_docvalidado;
        internal Label Label8;
        internal Label Label7;
        internal Label Label3;
        internal C1.Win.C1Input.C1TextBox txt_placa;
        /// <summary>
        /// Disabled and read-only, so only code sets it: 0 for a new record, or the id fetched for
        /// an edit.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_id;
        internal C1.Win.C1Input.C1TextBox txt_nombre;
        internal Panel panel_lista;
        /// <summary>
        /// Disabled, so it only shows the search text that GridLista_KeyPress builds from keys
        /// typed over the grid.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        /// <summary>
        /// Read-only list. Editing, sorting and dragging are all off in the designer, and
        /// GridLista_Init sets its columns at load time.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid GridLista;

        /// <summary>
        /// Builds panel_lista with the grid at the top, panel_datos hidden below it, and
        /// panel_comandos docked at the bottom. It also turns on KeyPreview and wires every event
        /// handler used by this class.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_mant_transportistas));
            this.loadcircle = new tormerix.sam_spinner();
            this.panel_comandos = new Panel();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.panel_datos = new Panel();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.Label5 = new Label();
            this.txt_direccion = new C1.Win.C1Input.C1TextBox();
            this.Label17 = new Label();
            this.txt_telefonos = new C1.Win.C1Input.C1TextBox();
            this.Label14 = new Label();
            this.txt_email = new C1.Win.C1Input.C1TextBox();
            this.Label11 = new Label();
            this.combo_documento = new C1.Win.C1List.C1Combo();
            this.txt_documento = new C1.Win.C1Input.C1TextBox();
            this.Label8 = new Label();
            this.Label7 = new Label();
            this.Label3 = new Label();
            this.txt_placa = new C1.Win.C1Input.C1TextBox();
            this.txt_id = new C1.Win.C1Input.C1NumericEdit();
            this.txt_nombre = new C1.Win.C1Input.C1TextBox();
            this.panel_lista = new Panel();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.GridLista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label_docvalidado = new Label();
            this.panel_comandos.SuspendLayout();
            this.panel_datos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txt_direccion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_telefonos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_email).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_documento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_documento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_placa).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_id).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_nombre).BeginInit();
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txt_buscar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.GridLista).BeginInit();
            this.SuspendLayout();

            //
            // loadcircle
            //
            this.loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(600, 623);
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
            this.panel_comandos.Dock = DockStyle.Bottom;
            this.panel_comandos.Location = new System.Drawing.Point(0, 671);
            this.panel_comandos.Name = "panel_comandos";
            this.panel_comandos.Size = new System.Drawing.Size(652, 44);
            this.panel_comandos.TabIndex = 193;

            //
            // cmd_nuevo
            //
            this.cmd_nuevo.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_nuevo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_nuevo.ImageIcon = SamIcon.add;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Location = new System.Drawing.Point(3, 5);
            this.cmd_nuevo.Margin = new Padding(0);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.Size = new System.Drawing.Size(94, 34);
            this.cmd_nuevo.TabIndex = 7;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Click += new EventHandler(this.cmd_nuevo_Click);

            //
            // cmd_eliminar
            //
            this.cmd_eliminar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_eliminar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_eliminar.ImageIcon = SamIcon.cancel;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Location = new System.Drawing.Point(199, 5);
            this.cmd_eliminar.Margin = new Padding(0);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.Size = new System.Drawing.Size(94, 34);
            this.cmd_eliminar.TabIndex = 9;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Click += new EventHandler(this.cmd_eliminar_Click);

            //
            // cmd_close
            //
            this.cmd_close.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmd_close.DialogResult = DialogResult.Cancel;
            this.cmd_close.ImageIcon = SamIcon.salir;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(553, 5);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(94, 34);
            this.cmd_close.TabIndex = 10;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new EventHandler(this.cmd_close_Click);

            //
            // cmd_modificar
            //
            this.cmd_modificar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_modificar.ImageIcon = SamIcon.pencil;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Location = new System.Drawing.Point(101, 5);
            this.cmd_modificar.Margin = new Padding(0);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.Size = new System.Drawing.Size(94, 34);
            this.cmd_modificar.TabIndex = 8;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Click += new EventHandler(this.cmd_modificar_Click);

            //
            // panel_datos
            //
            this.panel_datos.Controls.Add(this.label_docvalidado);
            this.panel_datos.Controls.Add(this.cmd_cancelar);
            this.panel_datos.Controls.Add(this.cmd_grabar);
            this.panel_datos.Controls.Add(this.Label5);
            this.panel_datos.Controls.Add(this.txt_direccion);
            this.panel_datos.Controls.Add(this.Label17);
            this.panel_datos.Controls.Add(this.txt_telefonos);
            this.panel_datos.Controls.Add(this.Label14);
            this.panel_datos.Controls.Add(this.txt_email);
            this.panel_datos.Controls.Add(this.Label11);
            this.panel_datos.Controls.Add(this.combo_documento);
            this.panel_datos.Controls.Add(this.txt_documento);
            this.panel_datos.Controls.Add(this.Label8);
            this.panel_datos.Controls.Add(this.Label7);
            this.panel_datos.Controls.Add(this.Label3);
            this.panel_datos.Controls.Add(this.txt_placa);
            this.panel_datos.Controls.Add(this.txt_id);
            this.panel_datos.Controls.Add(this.txt_nombre);
            this.panel_datos.Dock = DockStyle.Top;
            this.panel_datos.Location = new System.Drawing.Point(0, 335);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new System.Drawing.Size(652, 245);
            this.panel_datos.TabIndex = 192;
            this.panel_datos.Visible = false;

            //
            // cmd_cancelar
            //
            this.cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(365, 190);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 34);
            this.cmd_cancelar.TabIndex = 10;
            this.cmd_cancelar.Click += new EventHandler(this.cmd_cancelar_Click);

            //
            // cmd_grabar
            //
            this.cmd_grabar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_grabar.ImageIcon = SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(180, 190);
            this.cmd_grabar.Margin = new Padding(0);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(94, 34);
            this.cmd_grabar.TabIndex = 9;
            this.cmd_grabar.Click += new EventHandler(this.cmd_grabar_Click);

            //
            // Label5
            //
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.Location = new System.Drawing.Point(9, 152);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(104, 20);
            this.Label5.TabIndex = 373;
            this.Label5.Text = "Dirección:";
            this.Label5.TextAlign = ContentAlignment.MiddleLeft;

            //
            // txt_direccion
            //
            this.txt_direccion.AcceptsEscape = false;
            this.txt_direccion.AutoSize = false;
            this.txt_direccion.CharacterCasing = CharacterCasing.Upper;
            this.txt_direccion.DateTimeInput = false;
            this.txt_direccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_direccion.Location = new System.Drawing.Point(118, 152);
            this.txt_direccion.Margin = new Padding(1);
            this.txt_direccion.MaxLength = 120;
            this.txt_direccion.Name = "txt_direccion";
            this.txt_direccion.NumericInput = false;
            this.txt_direccion.Size = new System.Drawing.Size(520, 20);
            this.txt_direccion.TabIndex = 8;
            this.txt_direccion.Tag = null;
            this.txt_direccion.TextDetached = true;
            this.txt_direccion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_direccion.WordWrap = false;
            this.txt_direccion.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);

            //
            // Label17
            //
            this.Label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label17.Location = new System.Drawing.Point(9, 128);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(105, 20);
            this.Label17.TabIndex = 371;
            this.Label17.Text = "Teléfonos:";
            this.Label17.TextAlign = ContentAlignment.MiddleLeft;

            //
            // txt_telefonos
            //
            this.txt_telefonos.AcceptsEscape = false;
            this.txt_telefonos.AutoSize = false;
            this.txt_telefonos.CharacterCasing = CharacterCasing.Upper;
            this.txt_telefonos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_telefonos.Location = new System.Drawing.Point(118, 128);
            this.txt_telefonos.Margin = new Padding(1);
            this.txt_telefonos.MaxLength = 20;
            this.txt_telefonos.Name = "txt_telefonos";
            this.txt_telefonos.NumericInput = false;
            this.txt_telefonos.Size = new System.Drawing.Size(156, 20);
            this.txt_telefonos.TabIndex = 7;
            this.txt_telefonos.Tag = null;
            this.txt_telefonos.TextDetached = true;
            this.txt_telefonos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_telefonos.WordWrap = false;
            this.txt_telefonos.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);

            //
            // Label14
            //
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(9, 80);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(104, 20);
            this.Label14.TabIndex = 369;
            this.Label14.Text = "Correo electrónico:";
            this.Label14.TextAlign = ContentAlignment.MiddleLeft;

            //
            // txt_email
            //
            this.txt_email.AcceptsEscape = false;
            this.txt_email.AutoSize = false;
            this.txt_email.DateTimeInput = false;
            this.txt_email.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_email.Location = new System.Drawing.Point(118, 80);
            this.txt_email.Margin = new Padding(1);
            this.txt_email.MaxLength = 80;
            this.txt_email.Name = "txt_email";
            this.txt_email.NumericInput = false;
            this.txt_email.Size = new System.Drawing.Size(334, 20);
            this.txt_email.TabIndex = 4;
            this.txt_email.Tag = null;
            this.txt_email.TextDetached = true;
            this.txt_email.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_email.WordWrap = false;
            this.txt_email.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);

            //
            // Label11
            //
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.Location = new System.Drawing.Point(9, 31);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(104, 20);
            this.Label11.TabIndex = 367;
            this.Label11.Text = "Documento";
            this.Label11.TextAlign = ContentAlignment.MiddleLeft;

            //
            // combo_documento
            //
            this.combo_documento.AllowSort = false;
            this.combo_documento.AutoCompletion = true;
            this.combo_documento.AutoDropDown = true;
            this.combo_documento.AutoSize = false;
            this.combo_documento.Caption = "";
            this.combo_documento.CaptionHeight = 0;
            this.combo_documento.CharacterCasing = CharacterCasing.Upper;
            this.combo_documento.ColumnCaptionHeight = 17;
            this.combo_documento.ColumnFooterHeight = 17;
            this.combo_documento.ColumnHeaders = false;
            this.combo_documento.ContentHeight = 14;
            this.combo_documento.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_documento.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_documento.ExtendRightColumn = true;
            this.combo_documento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_documento.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_documento.Images"))));
            this.combo_documento.ItemHeight = 15;
            this.combo_documento.LimitToList = true;
            this.combo_documento.Location = new System.Drawing.Point(118, 32);
            this.combo_documento.MatchEntryTimeout = ((long)(2000));
            this.combo_documento.MaxDropDownItems = ((short)(10));
            this.combo_documento.MaxLength = 32767;
            this.combo_documento.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_documento.Name = "combo_documento";
            this.combo_documento.RowChange += new EventHandler(combo_documento_RowChange);
            this.combo_documento.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_documento.Size = new System.Drawing.Size(110, 20);
            this.combo_documento.TabIndex = 1;
            this.combo_documento.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            this.combo_documento.PropBag = resources.GetString("combo_documento.PropBag");

            //
            // txt_documento
            //
            this.txt_documento.AcceptsEscape = false;
            this.txt_documento.AutoSize = false;
            this.txt_documento.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_documento.CharacterCasing = CharacterCasing.Upper;
            this.txt_documento.Location = new System.Drawing.Point(235, 32);
            this.txt_documento.Margin = new Padding(1);
            this.txt_documento.MaxLength = 20;
            this.txt_documento.Name = "txt_documento";
            this.txt_documento.NumericInput = false;
            this.txt_documento.Size = new System.Drawing.Size(107, 20);
            this.txt_documento.TabIndex = 2;
            this.txt_documento.Tag = null;
            this.txt_documento.TextDetached = true;
            this.txt_documento.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_documento.WordWrap = false;
            this.txt_documento.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            this.txt_documento.Validating += new System.ComponentModel.CancelEventHandler(this.txt_documento_Validating);

            //
            // Label8
            //
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(9, 7);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(104, 20);
            this.Label8.TabIndex = 357;
            this.Label8.Text = "ID:";
            this.Label8.TextAlign = ContentAlignment.MiddleLeft;

            //
            // Label7
            //
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(9, 56);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(104, 20);
            this.Label7.TabIndex = 356;
            this.Label7.Text = "Razón social:";
            this.Label7.TextAlign = ContentAlignment.MiddleLeft;

            //
            // Label3
            //
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(9, 104);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(104, 20);
            this.Label3.TabIndex = 354;
            this.Label3.Text = "Placa:";
            this.Label3.TextAlign = ContentAlignment.MiddleLeft;

            //
            // txt_placa
            //
            this.txt_placa.AcceptsEscape = false;
            this.txt_placa.AutoSize = false;
            this.txt_placa.BackColor = System.Drawing.Color.White;
            this.txt_placa.CharacterCasing = CharacterCasing.Upper;
            this.txt_placa.DateTimeInput = false;
            this.txt_placa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_placa.Location = new System.Drawing.Point(118, 104);
            this.txt_placa.Margin = new Padding(2);
            this.txt_placa.MaxLength = 10;
            this.txt_placa.Name = "txt_placa";
            this.txt_placa.NumericInput = false;
            this.txt_placa.Size = new System.Drawing.Size(77, 20);
            this.txt_placa.TabIndex = 5;
            this.txt_placa.Tag = null;
            this.txt_placa.TextDetached = true;
            this.txt_placa.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_placa.WordWrap = false;
            this.txt_placa.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);

            //
            // txt_id
            //
            this.txt_id.AcceptsEscape = false;
            this.txt_id.AutoSize = false;
            this.txt_id.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txt_id.CustomFormat = "00;00; ";
            this.txt_id.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_id.DisplayFormat.CustomFormat = "0";
            this.txt_id.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_id.EditFormat.CustomFormat = "00;00; ";
            this.txt_id.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_id.Enabled = false;
            this.txt_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_id.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.ImagePadding = new Padding(0);
            this.txt_id.Location = new System.Drawing.Point(118, 8);
            this.txt_id.Margin = new Padding(2);
            this.txt_id.MaxLength = 3;
            this.txt_id.Name = "txt_id";
            this.txt_id.NullText = "0";
            this.txt_id.ReadOnly = true;
            this.txt_id.Size = new System.Drawing.Size(76, 20);
            this.txt_id.TabIndex = 1;
            this.txt_id.TabStop = false;
            this.txt_id.Tag = null;
            this.txt_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_id.Value = ((decimal)(new decimal(new int[] { 0, 0, 0, 0 })));
            this.txt_id.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_id.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_id.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);

            //
            // txt_nombre
            //
            this.txt_nombre.AcceptsEscape = false;
            this.txt_nombre.AutoSize = false;
            this.txt_nombre.BackColor = System.Drawing.Color.White;
            this.txt_nombre.CharacterCasing = CharacterCasing.Upper;
            this.txt_nombre.DateTimeInput = false;
            this.txt_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_nombre.Location = new System.Drawing.Point(118, 56);
            this.txt_nombre.Margin = new Padding(2);
            this.txt_nombre.MaxLength = 120;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.NumericInput = false;
            this.txt_nombre.Size = new System.Drawing.Size(501, 20);
            this.txt_nombre.TabIndex = 3;
            this.txt_nombre.Tag = null;
            this.txt_nombre.TextDetached = true;
            this.txt_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_nombre.WordWrap = false;
            this.txt_nombre.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);

            //
            // panel_lista
            //
            this.panel_lista.Controls.Add(this.txt_buscar);
            this.panel_lista.Controls.Add(this.GridLista);
            this.panel_lista.Dock = DockStyle.Top;
            this.panel_lista.Location = new System.Drawing.Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new System.Drawing.Size(652, 335);
            this.panel_lista.TabIndex = 191;

            //
            // txt_buscar
            //
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_buscar.CharacterCasing = CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(4, 4);
            this.txt_buscar.Margin = new Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(326, 24);
            this.txt_buscar.TabIndex = 4;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_buscar.WordWrap = false;

            //
            // GridLista
            //
            this.GridLista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.GridLista.AllowEditing = false;
            this.GridLista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.GridLista.AutoGenerateColumns = false;
            this.GridLista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.GridLista.BackColor = System.Drawing.Color.White;
            this.GridLista.BackgroundImageLayout = ImageLayout.Center;
            this.GridLista.ColumnInfo = "8,0,0,0,0,95,Columns:";
            this.GridLista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.GridLista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GridLista.ForeColor = System.Drawing.Color.Black;
            this.GridLista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.GridLista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.GridLista.Location = new System.Drawing.Point(3, 32);
            this.GridLista.Name = "GridLista";
            this.GridLista.Rows.Count = 1;
            this.GridLista.Rows.DefaultSize = 19;
            this.GridLista.Rows.MaxSize = 19;
            this.GridLista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.GridLista.Size = new System.Drawing.Size(641, 299);
            this.GridLista.StyleInfo = resources.GetString("GridLista.StyleInfo");
            this.GridLista.TabIndex = 0;
            this.GridLista.Click += new EventHandler(this.GridLista_Click);
            this.GridLista.KeyPress += new KeyPressEventHandler(this.GridLista_KeyPress);

            //
            // label_docvalidado
            //
            this.label_docvalidado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_docvalidado.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label_docvalidado.Location = new System.Drawing.Point(362, 32);
            this.label_docvalidado.Margin = new Padding(2);
            this.label_docvalidado.Name = "label_docvalidado";
            this.label_docvalidado.Size = new System.Drawing.Size(238, 20);
            this.label_docvalidado.TabIndex = 387;
            this.label_docvalidado.Text = "** DOCUMENTO VERIFICADO **";
            this.label_docvalidado.TextAlign = ContentAlignment.MiddleLeft;
            this.label_docvalidado.Visible = false;

            //
            // inv_mant_transportistas
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 715);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.panel_comandos);
            this.Controls.Add(this.panel_datos);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "inv_mant_transportistas";
            this.ShowInTaskbar = false;
            this.Text = "Mantenimiento de transportistas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_mant_transportistas_FormClosed);
            this.Load += new System.EventHandler(this.inv_mant_transportistas_Load);
            this.Shown += new System.EventHandler(this.inv_mant_transportistas_Shown);
            this.KeyDown += new KeyEventHandler(this.inv_mant_transportistas_KeyDown);
            this.panel_comandos.ResumeLayout(false);
            this.panel_datos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.txt_direccion).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_telefonos).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_email).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_documento).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_documento).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_placa).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_id).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_nombre).EndInit();
            this.panel_lista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.txt_buscar).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.GridLista).EndInit();
            this.ResumeLayout(false);
        }
    }
}
