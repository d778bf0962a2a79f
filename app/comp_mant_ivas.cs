/*
 * Maintains a list of IVA rate records through a server API. The list is fetched on Shown, and
 * new, changed or deleted records are sent to srv_comp endpoints through clscom. m_estado is the
 * shared state. In Normal, new, modify and delete work from the list panel. The create and modify
 * states show the data panel, and saving or cancelling there returns to Normal. After a save the
 * grid is patched in place instead of being reloaded, rows are coloured by expiry date as the view
 * scrolls, and the account field resolves codes through an F5 list or a search when focus leaves
 * it.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using SamServer;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api;

/// <summary>
/// One form switches between Normal and edit states through m_estado. Each state change sets the
/// visibility of all three panels (commands, data, list) together.
/// </summary>
public class comp_mant_ivas : Form
{
    // variables locales
    private string last_cuenta = "";
    /// <summary>
    /// Every server call, message box and account lookup on this form goes through this one
    /// instance, which is kept for the form's life.
    /// </summary>
    private sam3_apiclass clscom = new sam3_apiclass();
    /// <summary>
    /// e_estado_none is Normal: the list is shown and new, modify and delete are allowed.
    /// e_estado_crear and e_estado_modificar are the edit states. Save reads this to send esnuevo
    /// and to choose between patching the current row and adding a new one.
    /// </summary>
    private e_estado m_estado; // estado del registro

    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Started before each server request and stopped after it. Load stops it and moves it to the
    /// top edge.
    /// </summary>
    internal tormerix.sam_spinner loadcircle;
    /// <summary>
    /// Holds the Nuevo, Modificar, Eliminar and Cerrar buttons and is hidden while a record is
    /// edited.
    /// </summary>
    internal System.Windows.Forms.Panel panel_comandos;
    /// <summary>
    /// Holds the entry fields and the Grabar and Cancelar buttons. It starts hidden and is shown
    /// only in the edit states.
    /// </summary>
    internal System.Windows.Forms.Panel panel_datos;
    internal System.Windows.Forms.Label Label14;
    internal System.Windows.Forms.Label Label11;
    /// <summary>
    /// Items are added in CargarVariosCombos as text;code pairs.
    /// </summary>
    internal C1.Win.C1List.C1Combo combo_categoria;
    internal System.Windows.Forms.Label Label8;
    internal System.Windows.Forms.Label Label7;
    internal System.Windows.Forms.Label Label3;
    internal C1.Win.C1Input.C1TextBox txt_descripcion;
    /// <summary>
    /// Holds only the grid. It is hidden together with panel_comandos while editing.
    /// </summary>
    internal System.Windows.Forms.Panel panel_lista;
    /// <summary>
    /// Read-only list of rates. Its columns are named in GridLista_Init and addressed by name
    /// everywhere else.
    /// </summary>
    internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
    internal tormerix.sam_button cmd_cancelar;
    internal tormerix.sam_button cmd_grabar;
    internal tormerix.sam_button cmd_nuevo;
    internal tormerix.sam_button cmd_eliminar;
    internal tormerix.sam_button cmd_close;
    internal tormerix.sam_button cmd_modificar;
    internal System.Windows.Forms.Label label1;
    /// <summary>
    /// Optional expiry date. When it is earlier than today, AfterScroll draws the row in black.
    /// </summary>
    internal C1.Win.C1Input.C1DateEdit txt_fecha_vencimiento;
    internal System.Windows.Forms.Label label2;
    /// <summary>
    /// Validity date, which cmd_grabar_Click requires before saving.
    /// </summary>
    internal C1.Win.C1Input.C1DateEdit txt_fecha_validez;
    /// <summary>
    /// Percentage, saved as iva_valor and shown in the % column.
    /// </summary>
    internal C1.Win.C1Input.C1NumericEdit txt_valor;
    /// <summary>
    /// Record number sent as the id. The designer disables it, cmd_nuevo_Click enables it, and
    /// cmd_modificar_Click disables it again.
    /// </summary>
    internal C1.Win.C1Input.C1NumericEdit txt_numero;
    internal System.Windows.Forms.Label label4;
    internal C1.Win.C1List.C1Combo combo_accion;
    internal C1.Win.C1Input.C1TextBox txt_cuenta_desc;
    /// <summary>
    /// Account code, typed or picked with F5. txt_cuenta_desc beside it is disabled, so only code
    /// fills the account name.
    /// </summary>
    internal C1.Win.C1Input.C1TextBox txt_cuenta;
    /// <summary>
    /// Saved as iva_codigo. The designer limits it to three characters.
    /// </summary>
    internal C1.Win.C1Input.C1NumericEdit txt_sricodigo;
    internal System.Windows.Forms.Label label5;

    public comp_mant_ivas()
    {
        // Builds the controls and wires the event handlers. Grid columns and combo items are set
        // up later, in Load and Shown.
        InitializeComponent();
    }

    // funciones del formulario
    private void inv_mant_transportistas_Load(object sender, EventArgs e)
    {
        // detiene load circle
        this.loadcircle.Stop();
        // The designer places the spinner near the bottom of the form, so it is moved to the top
        // here.
        this.loadcircle.Top = 0;

        // restaura tamaño del formulario
        this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
        // As with Left, the current value is the default when no saved setting exists.
        this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        // The height is fixed on every open; only the position is restored from the user settings.
        this.Height = 420;

        // inicializa grid detalle
        grid_lista.Rows.MaxSize = 21;
        // Row height is pinned to 21 as both default and maximum, replacing the designer's 19.
        grid_lista.Rows.DefaultSize = 21;
        // Row selection with HighLight Always replaces the designer's RowRange and Never, so the
        // whole current row is marked.
        grid_lista.SelectionMode = SelectionModeEnum.Row;
        grid_lista.HighLight = HighLightEnum.Always;
        grid_lista.FocusRect = FocusRectEnum.Heavy;
        // These transparent backgrounds are only a starting point: grid_lista_AfterRowColChange
        // copies the current row's colours into the Focus and Highlight styles.
        grid_lista.Styles.Highlight.BackColor = Color.Transparent;
        grid_lista.Styles.Focus.BackColor = Color.Transparent;
        grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
        grid_lista.Styles.Focus.Border.Width = 1;
        grid_lista.Styles.Focus.Border.Color = Color.Gray;
        grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
        grid_lista.Styles.Highlight.Border.Width = 2;
        grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
        grid_lista.Styles.Highlight.Border.Color = Color.Gray;
        // Columns are defined here, before Shown loads data into them.
        this.GridLista_Init();
        // The form starts in Normal state, showing the list and the command buttons.
        this.m_estado = e_estado.e_estado_none;
    }

    private void inv_mant_transportistas_Shown(object sender, EventArgs e)
    {
        // Combos and list are loaded on Shown rather than Load, so the form is on screen while the
        // request runs.
        this.CargarVariosCombos();
        // GridLista_Cargar is async void, so Shown returns before the data arrives.
        this.GridLista_Cargar();
    }

    /// <summary>
    /// Together with Load, this keeps the window position per user between openings.
    /// </summary>
    private void inv_mant_transportistas_FormClosed(object sender, FormClosedEventArgs e)
    {
        // guarda tamaño del formulario
        if (this.WindowState != FormWindowState.Minimized)
        {
            // A minimized window's Left and Top do not describe the restored window, so nothing is
            // saved in that state.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
    }

    /// <summary>
    /// KeyPreview is set in the designer, so this handler sees keys before the focused control.
    /// Each shortcut fires only with no Ctrl, Shift or Alt held.
    /// </summary>
    private void inv_mant_transportistas_KeyDown(object sender, KeyEventArgs e)
    {
        // Escape is ignored while a grid cell editor is open. In Normal state it closes the form;
        // in any edit state it cancels the edit.
        if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
        {
            if (grid_lista.Editor == null)
            {
                // SuppressKeyPress keeps the key from reaching the focused control after the form
                // has handled it.
                e.SuppressKeyPress = true;
                e.Handled = true;
                if(this.m_estado == e_estado.e_estado_none)
                {
                    this.cmd_close.PerformClick();
                }
                else
                {
                    // Cancel discards the edit without asking and sends nothing.
                    this.cmd_cancelar.PerformClick();
                }
            }
        }
        else
        if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false)
        {
            e.SuppressKeyPress = true;
            e.Handled = true;
            // Goes through the button so that cmd_nuevo_Click's state check decides; in an edit
            // state it only beeps.
            this.cmd_nuevo.PerformClick();
        }
        else
        if (e.KeyCode == Keys.F6 && e.Control == false && e.Alt == false && e.Shift == false)
        {
            e.Handled = true;
            e.SuppressKeyPress = true;
            // The same state check applies inside cmd_modificar_Click, so F6 during an edit only
            // beeps.
            this.cmd_modificar.PerformClick();
        }
        else
        if (e.KeyCode == Keys.F10 && e.Control == false && e.Alt == false && e.Shift == false)
        {
            e.SuppressKeyPress = true;
            e.Handled = true;
            // F10 reloads the list in Normal state and saves in the edit states.
            if(this.m_estado == e_estado.e_estado_none)
            {
                // Reloading replaces the grid's DataSource with a fresh table from the server.
                this.GridLista_Cargar();
            }
            else
            {
                this.cmd_grabar.PerformClick();
            }
        }
        else
        if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false)
        {
            e.SuppressKeyPress = true;
            e.Handled = true;
            // cmd_eliminar_Click checks the state and the current row, and asks for confirmation
            // before anything is sent.
            this.cmd_eliminar.PerformClick();
        }
    }

    // grid de control
    private async void GridLista_Cargar()
    {
        // If the response is not valid, the grid is left as it was.
        this.loadcircle.Start();
        try
        {
            // busca datos
            mod_apiresp resp = await clscom.Api_Get("srv_comp", "comp_mant_ivas_lista");
            if (resp.valido)
            {
                // The response is parsed in two steps: first into a JObject to pick out the key,
                // then that key's JSON text into a DataTable.
                Newtonsoft.Json.Linq.JObject o = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(resp.content);
                // The list comes under the comp_tipoiva key of the response and is bound as a
                // DataTable. AutoGenerateColumns is off, so only the columns named in
                // GridLista_Init are shown.
                this.grid_lista.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(o["comp_tipoiva"].ToString());
                // More than one row means at least one data row below the header.
                if (this.grid_lista.Rows.Count > 1)
                {
                    // Makes the first column current once there is data.
                    this.grid_lista.Col = 0;
                }
                // Called with no argument, so the visible rows are coloured by their expiry date.
                this.AfterScroll();
            }
        }
        catch (Exception ex)
        {
            // Errors from the request or from parsing are shown and swallowed. A missing
            // comp_tipoiva key also ends here, because calling ToString on the null token throws.
            clscom.msgerror_ex(ex);
        };
        // The spinner is stopped whether the request worked, failed or threw.
        this.loadcircle.Stop();
    }

    /// <summary>
    /// Called from Load, and again from cmd_grabar_Click when the grid has no data rows, to rebuild
    /// the columns after the DataSource is dropped.
    /// </summary>
    private void GridLista_Init()
    {
        // inicializa grid de items
        this.grid_lista.Cols.Count = 7;
        // Column names must match the field names of the server's DataTable, and are also used by
        // name throughout the form.
        this.grid_lista.Cols[0].Name = "iva_numero";
        this.grid_lista.Cols["iva_numero"].Caption = "#";
        this.grid_lista.Cols["iva_numero"].Width = 30;
        this.grid_lista.Cols["iva_numero"].TextAlign = TextAlignEnum.CenterCenter;
        this.grid_lista.Cols["iva_numero"].TextAlignFixed = TextAlignEnum.CenterCenter;
        // Format 00 pads the number to two digits, so 5 is shown as 05.
        this.grid_lista.Cols["iva_numero"].Format = "00";

        this.grid_lista.Cols[1].Name = "categoria";
        this.grid_lista.Cols["categoria"].Caption = "Categoría";
        this.grid_lista.Cols["categoria"].Width = 80;
        this.grid_lista.Cols["categoria"].TextAlign = TextAlignEnum.LeftCenter;
        this.grid_lista.Cols["categoria"].TextAlignFixed = TextAlignEnum.LeftCenter;

        this.grid_lista.Cols[2].Name = "accion";
        this.grid_lista.Cols["accion"].Caption = "Acción";
        this.grid_lista.Cols["accion"].Width = 95;
        this.grid_lista.Cols["accion"].TextAlign = TextAlignEnum.LeftCenter;
        this.grid_lista.Cols["accion"].TextAlignFixed = TextAlignEnum.LeftCenter;

        this.grid_lista.Cols[3].Name = "iva_descripcion";
        this.grid_lista.Cols["iva_descripcion"].Caption = "Descripción";
        this.grid_lista.Cols["iva_descripcion"].TextAlign = TextAlignEnum.LeftCenter;
        this.grid_lista.Cols["iva_descripcion"].TextAlignFixed = TextAlignEnum.LeftCenter;

        this.grid_lista.Cols[4].Name = "iva_valor";
        this.grid_lista.Cols["iva_valor"].Caption = "%";
        this.grid_lista.Cols["iva_valor"].Width = 50;
        this.grid_lista.Cols["iva_valor"].TextAlign = TextAlignEnum.RightCenter;
        this.grid_lista.Cols["iva_valor"].TextAlignFixed = TextAlignEnum.RightCenter;
        
        this.grid_lista.Cols[5].Name = "validez";
        this.grid_lista.Cols["validez"].Caption = "Fecha Val.";
        this.grid_lista.Cols["validez"].Width = 70;
        this.grid_lista.Cols["validez"].TextAlign = TextAlignEnum.LeftCenter;
        this.grid_lista.Cols["validez"].TextAlignFixed = TextAlignEnum.LeftCenter;
        
        this.grid_lista.Cols[6].Name = "vencimiento";
        this.grid_lista.Cols["vencimiento"].Caption = "Vence";
        this.grid_lista.Cols["vencimiento"].Width = 70;
        this.grid_lista.Cols["vencimiento"].TextAlign = TextAlignEnum.LeftCenter;
        this.grid_lista.Cols["vencimiento"].TextAlignFixed = TextAlignEnum.LeftCenter;

        // The description column is the one passed here; its width is not set above.
        sam3_core.GridSeteaColumnas(this.grid_lista.Cols["iva_descripcion"].Index, this.grid_lista);
        // On the first call from Load the grid holds only the header row, so this is true only
        // after data has been bound.
        if (this.grid_lista.Rows.Count > 1)
        {
            this.grid_lista.Col = 0;
        }
    }
    
    // combos del formulario
    private void CargarVariosCombos()
    {
        // categoria
        this.combo_categoria.ClearItems();
        // Order matters: index 0 is the default chosen both here and by Limpiar_Campos.
        this.combo_categoria.AddItem("AMBOS;A");
        this.combo_categoria.AddItem("BIENES;B");
        this.combo_categoria.AddItem("SERVICIOS;S");
        // Each item is "text;code". The code column is hidden but still read when saving and when
        // finding an item.
        this.combo_categoria.Splits[0].DisplayColumns[1].Visible = false;
        // Starts on AMBOS, code A.
        this.combo_categoria.SelectedIndex = 0;

        // accion
        this.combo_accion.ClearItems();
        // Index 0, ACUMULAR EN CUENTA with code A, is the default action for a new record.
        this.combo_accion.AddItem("ACUMULAR EN CUENTA;A");
        this.combo_accion.AddItem("CARGAR AL GASTO;C");
        this.combo_accion.Splits[0].DisplayColumns[1].Visible = false;
        this.combo_accion.SelectedIndex = 0;
    }

    // botones de commandos
    private void Limpiar_Campos()
    {
        // Number and dates are set to null, value and SRI code to 0, and both combos go back to
        // their first item. The account code and name are emptied.
        txt_numero.Value = null;
        combo_categoria.SelectedIndex = 0;
        combo_accion.SelectedIndex = 0;
        txt_fecha_validez.Value = null;
        txt_fecha_vencimiento.Value = null;
        txt_descripcion.Text = "";
        txt_valor.Value = 0;
        txt_sricodigo.Value = 0;
        txt_cuenta.Text = "";
        txt_cuenta_desc.Text = "";
    }

    private void cmd_nuevo_Click(object sender, EventArgs e)
    {
        // New, modify and delete are only allowed from Normal state; in any other state they just
        // beep.
        if(this.m_estado != e_estado.e_estado_none)
        {
            // Beep gives the only feedback. The state and panels stay as they are.
            sam3_styles.Beep();
            return;
        }

        // limpia los campos
        this.Limpiar_Campos();
        // Hiding the list and command panels leaves only the data panel, with its own Grabar and
        // Cancelar buttons.
        panel_comandos.Visible = false;
        panel_datos.Visible = true;
        panel_lista.Visible = false;
        // The state is set before focus moves, so Escape and F10 now cancel or save.
        this.m_estado = e_estado.e_estado_crear;
        // focus en codigo
        txt_numero.Enabled = true;
        txt_numero.Focus();
    }

    private async void cmd_modificar_Click(object sender, EventArgs e)
    {
        if (this.m_estado != e_estado.e_estado_none)
        {
            sam3_styles.Beep();
            return;
        }
        // Row 0 is the header, so a value above 0 means a data row is current.
        if (grid_lista.Row > 0)
        {
            this.grid_lista.Focus();
            this.loadcircle.Start();
            try
            {
                // limpia los campos
                this.Limpiar_Campos();
                // The row only gives the id; the full record is fetched again from the server
                // before it is edited.
                int id = Mycls.toint(this.grid_lista[this.grid_lista.Row, "iva_numero"]);
                // The query is sent as id=<number>. For example, the row showing 05 sends id=5.
                mod_apiresp resp = await clscom.Api_Get("srv_comp", "comp_mant_ivas_get", "id=" + id.ToString());
                // When the server refuses, the fields stay cleared and the form remains in Normal
                // with the list showing.
                if (resp.valido)
                {
                    mod_comp_tipoiva itm = Newtonsoft.Json.JsonConvert.DeserializeObject<mod_comp_tipoiva>(resp.content);
                    this.txt_numero.Value = itm.iva_numero;
                    // FindStringExact searches column 1, the hidden code column, so the stored
                    // code picks the matching visible item.
                    this.combo_categoria.SelectedIndex = this.combo_categoria.FindStringExact(itm.iva_categoria, 0, 1);
                    this.combo_accion.SelectedIndex = this.combo_accion.FindStringExact(itm.iva_accion, 0, 1);
                    // The validity date is assigned without the validity check that the expiry
                    // date gets below.
                    this.txt_fecha_validez.Value = itm.ret_fvalidez;
                    // A missing or invalid expiry date leaves the field empty, as Limpiar_Campos
                    // set it.
                    if(Mycls.isdatevalid(itm.ret_fhasta))
                    {
                        this.txt_fecha_vencimiento.Value = itm.ret_fhasta;
                    }
                    this.txt_descripcion.Text = itm.iva_descripcion;
                    this.txt_valor.Value = itm.iva_valor;
                    this.txt_sricodigo.Value = itm.iva_codigo;
                    this.txt_cuenta.Text = itm.iva_cuenta;
                    this.txt_cuenta_desc.Text = itm.cta_nombre;
                    // Panels and state change only after every field is filled, so an exception
                    // while filling leaves the form in Normal.
                    panel_comandos.Visible = false;
                    panel_datos.Visible = true;
                    panel_lista.Visible = false;
                    // The number is the key sent as id, so it is locked while an existing rate is
                    // edited.
                    this.txt_numero.Enabled = false;
                    this.m_estado = e_estado.e_estado_modificar;
                    this.combo_categoria.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            };
        }
        else
        {
            sam3_styles.Beep();
        }
        // Stop runs on every path, including the beep when no data row is selected.
        this.loadcircle.Stop();
    }

    private async void cmd_eliminar_Click(object sender, EventArgs e)
    {
        if (this.m_estado != e_estado.e_estado_none)
        {
            sam3_styles.Beep();
            return;
        }
        // Row 0 is the header, so only a data row can be deleted.
        if (this.grid_lista.Row > 0)
        {
            this.loadcircle.Start();
            try
            {
                this.grid_lista.Focus();
                // The description is shown in the prompt so the user can check which rate will be
                // deleted.
                if (clscom.msgyesno("Confirme la eliminación del registro: " + this.grid_lista[this.grid_lista.Row, "iva_descripcion"]?.ToString() + "?") == true)
                {
                    int id = Mycls.toint(this.grid_lista[this.grid_lista.Row, "iva_numero"]);
                    // The first argument is the body; null here means the delete carries only the
                    // id in the query.
                    mod_apiresp resp = await clscom.Api_Post(null, "srv_comp", "comp_mant_ivas_delete", "id=" + id.ToString());
                    if (resp.valido)
                    {
                        // The row is removed locally only when the server accepts the delete;
                        // otherwise the grid is left unchanged.
                        this.grid_lista.RemoveItem(this.grid_lista.Row);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed request leaves the row in the grid.
                clscom.msgerror_ex(ex);
            };
        }
        else
        {
            sam3_styles.Beep();
        }
        // Stop also runs when the user answers no, or when there was no row to delete.
        this.loadcircle.Stop();
    }

    /// <summary>
    /// Reached from the Grabar button or from F10 in an edit state. It validates, posts the record,
    /// and then patches the grid instead of reloading it.
    /// </summary>
    private async void cmd_grabar_Click(object sender, EventArgs e)
    {
        // valida informacion ingresada
        if (Mycls.toint(txt_numero.Value) == 0)
        {
            // A number that converts to 0 is refused. Checks run in order (number, description,
            // validity date), and the first failure focuses its field and stops.
            this.clscom.msgerror("Número especificado no es válido.");
            this.txt_numero.Focus();
            return;
        }
        // The description must have at least 5 characters once spaces are trimmed.
        if (this.txt_descripcion.Text.Trim().Length < 5)
        {
            this.clscom.msgexcl("Debe especificar una descripción válida.");
            this.txt_descripcion.Focus();
            return;
        }
        // The validity date is required; the expiry date is not.
        if (Mycls.isdatevalid(txt_fecha_validez.Value) == false)
        {
            this.clscom.msgexcl("Debe especificar una fecha de validéz.");
            this.txt_fecha_validez.Focus();
            return;
        }

        this.loadcircle.Start();
        try
        {
            // A new item is built from the fields on every save, whether the state is create or
            // modify.
            SamServer.mod_comp_tipoiva item = new SamServer.mod_comp_tipoiva();
            item.iva_numero = Mycls.toint(txt_numero.Value);
            item.ret_fvalidez = Mycls.todate(txt_fecha_validez.Value);
            // Column 1 of the combo holds the hidden one-letter code (A/B/S for category, A/C for
            // action); that code is what is saved, not the visible text.
            item.iva_categoria = this.combo_categoria.Columns[1].CellValue(this.combo_categoria.SelectedIndex).ToString();
            item.iva_accion = this.combo_accion.Columns[1].CellValue(this.combo_accion.SelectedIndex).ToString();
            // The expiry date is optional; when it is not a valid date, ret_fhasta is left unset
            // on the item.
            if (Mycls.isdatevalid(txt_fecha_vencimiento.Value))
            {
                item.ret_fhasta = Mycls.todate(txt_fecha_vencimiento.Value);
            }
            item.iva_descripcion = this.txt_descripcion.Text;
            // The value is converted with todec, the number and SRI code with toint.
            item.iva_valor = Mycls.todec(this.txt_valor.Value);
            item.iva_codigo = Mycls.toint(this.txt_sricodigo.Value);
            // The account code is sent as typed. The name shown in txt_cuenta_desc is not part of
            // the item.
            item.iva_cuenta = this.txt_cuenta.Text;

            // guarda informacion
            mod_apiresp resp = await clscom.Api_Post(item, "srv_comp", "comp_mant_ivas_save", "esnuevo=" + (this.m_estado == e_estado.e_estado_crear ? "1" : "0"));
            // The save call above uses one endpoint for both cases, sending esnuevo=1 only in
            // e_estado_crear and 0 otherwise.
            if(resp.valido)
            {

                // On a successful save the grid is patched in place rather than reloaded. Dates
                // are written as dd/MM/yyyy to match the format of the date editors.
                if (this.m_estado == e_estado.e_estado_modificar)
                {
                    // The combos' visible text is written into the row, not the saved one-letter
                    // code.
                    this.grid_lista[this.grid_lista.Row, "categoria"] = this.combo_categoria.Text;
                    this.grid_lista[this.grid_lista.Row, "accion"] = this.combo_accion.Text;
                    this.grid_lista[this.grid_lista.Row, "iva_descripcion"] = this.txt_descripcion.Text;
                    // The number cell is not rewritten, because the number is locked while
                    // modifying.
                    this.grid_lista[this.grid_lista.Row, "iva_valor"] = this.txt_valor.Value;
                    if (Mycls.isdatevalid(txt_fecha_validez.Value))
                    {
                        this.grid_lista[this.grid_lista.Row, "validez"] = Mycls.todate(txt_fecha_validez.Value).ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        this.grid_lista[this.grid_lista.Row, "validez"] = "";
                    }
                    if (Mycls.isdatevalid(txt_fecha_vencimiento.Value))
                    {
                        this.grid_lista[this.grid_lista.Row, "vencimiento"] = Mycls.todate(txt_fecha_vencimiento.Value).ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        this.grid_lista[this.grid_lista.Row, "vencimiento"] = "";
                    }
                }
                else
                {
                    // Rows.Count of 1 means only the header row is left. The DataSource is dropped
                    // and the columns rebuilt so AddItem can add to an unbound grid.
                    if (this.grid_lista.Rows.Count == 1)
                    {
                        this.grid_lista.DataSource = null;
                        // Rebuilding reapplies the seven named columns, which the cell writes
                        // below address by name.
                        this.GridLista_Init();
                    }
                    // AddItem splits on tabs and fills the columns in order: number, category,
                    // action, description. Value and dates are set by column name below.
                    this.grid_lista.AddItem(this.txt_numero.Value.ToString() + sam3_core.vbTab + this.combo_categoria.Text + sam3_core.vbTab + this.combo_accion.Text + sam3_core.vbTab + this.txt_descripcion.Text);
                    // The new row is made current so the cell writes that follow, and the later
                    // focus, land on it.
                    this.grid_lista.Row = this.grid_lista.Rows.Count - 1;
                    // The value and date cells are filled by name after AddItem has placed the
                    // first four columns.
                    this.grid_lista[this.grid_lista.Row, "iva_valor"] = this.txt_valor.Value;
                    if (Mycls.isdatevalid(txt_fecha_validez.Value))
                    {
                        this.grid_lista[this.grid_lista.Row, "validez"] = Mycls.todate(txt_fecha_validez.Value).ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        this.grid_lista[this.grid_lista.Row, "validez"] = "";
                    }
                    if (Mycls.isdatevalid(txt_fecha_vencimiento.Value))
                    {
                        this.grid_lista[this.grid_lista.Row, "vencimiento"] = Mycls.todate(txt_fecha_vencimiento.Value).ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        this.grid_lista[this.grid_lista.Row, "vencimiento"] = "";
                    }
                }
                // The grid is patched before the fields are cleared, because the patch reads those
                // fields.
                this.m_estado = e_estado.e_estado_none;
                this.Limpiar_Campos();
                panel_comandos.Visible = true;
                panel_datos.Visible = false;
                panel_lista.Visible = true;
                this.grid_lista.Focus();
            }
            else
            {
                // On a refused save the form stays in the edit state with the entries kept, so the
                // user can correct them.
                this.combo_categoria.Focus();
            }
        }
        catch (Exception ex)
        {
            // After an exception the form also stays in the edit state.
            clscom.msgerror_ex(ex);
        };
        // Stop runs whether the save succeeded, was refused or threw.
        this.loadcircle.Stop();
    }

    private void cmd_cancelar_Click(object sender, EventArgs e)
    {
        // Nothing is sent to the server, and the grid keeps its rows and current row.
        this.m_estado = e_estado.e_estado_none;
        this.Limpiar_Campos();
        panel_comandos.Visible = true;
        panel_datos.Visible = false;
        panel_lista.Visible = true;
        // Focus returns to the grid so its keys and the form shortcuts work again.
        this.grid_lista.Focus();
    }

    private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
    {
    }

    private void cmd_close_Click(object sender, EventArgs e)
    {
        // Closing raises FormClosed, which saves the window position unless the form is minimized.
        this.Close();
    }

    private void GridLista_Click(object sender, EventArgs e)
    {

    }

    private void GridLista_AfterScroll(object sender, RangeEventArgs e)
    {
        // Passing 0 restyles every row in view after any scroll.
        this.AfterScroll(0);
    }

    /// <summary>
    /// Row 0 means "all visible rows" because row 0 is the fixed header row and is never restyled
    /// on its own.
    /// </summary>
    private void AfterScroll(int row = 0)
    {
        // cada vez que se mueva la barra de scroll
        if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
        {
            // With row 0 the loop restyles every visible row from TopRow to BottomRow; with any
            // other row it restyles just that row.
            for (int i = (row == 0 ? this.grid_lista.TopRow : row); i <= (row == 0 ? this.grid_lista.BottomRow : row); i++)
            {
                // A row counts as expired only when its expiry date is valid and earlier than
                // today; expired rows are drawn in black, all others in blue (0,0,194), both on a
                // white background.
                if (Mycls.isdatevalid(grid_lista[i, "vencimiento"]) && Mycls.todate(grid_lista[i, "vencimiento"]) < DateTime.Now.Date)
                {
                    // StyleNew gives each row its own style, which grid_lista_AfterRowColChange
                    // later reads back for the focus colours.
                    grid_lista.Rows[i].StyleNew.BackColor  = Color.White;
                    grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
                }
                else
                {
                    // An expiry of yesterday falls in the black branch. An expiry of today or
                    // later, an empty one or one that does not parse lands here in blue.
                    grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                    grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                }
            }
        }
    }

    #region "codigo de lookup"
    // eventos de control
    private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
    {
        // Shared by the combos and by the number, value, date, description and SRI code fields. It
        // passes the event to sam3_core.KeysProcessEvent with true as the third argument.
        sam3_core.KeysProcessEvent(sender, e, true);
    }

    private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
    {
        // Only the key arguments reach sam3_core.KeysProcessEventSoloEnter; the sender is not
        // passed.
        sam3_core.KeysProcessEventSoloEnter(e);
    }

    #endregion

    #region "codigo de cuentas contables"
    private void txt_cuenta_KeyDown(object sender, KeyEventArgs e)
    {
        // F5 with no modifier opens the account list.
        if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
        {
            e.SuppressKeyPress = true;
            e.Handled = true;
            // F5 opens the account list starting from the typed text. On a match the code is kept
            // as last_cuenta so the Validating check skips it, and focus moves on.
            var rsp = this.clscom.Lista_Cuentas(txt_cuenta.Text, "1");
            // An encontrado value of 1 marks a pick. Any other value leaves the typed text as it
            // was.
            if (rsp.encontrado == 1)
            {
                this.txt_cuenta.Text = rsp.cta_codigo;
                this.txt_cuenta_desc.Text = rsp.cta_nombre;
                this.last_cuenta = rsp.cta_codigo;
                // The TAB moves focus on, which raises Validating on txt_cuenta. last_cuenta
                // already matches, so no second search runs.
                SendKeys.Send("{TAB}");
            }
        }
        else
        {
            // Other keys go to the same Enter handling used by the other fields.
            sam3_core.KeysProcessEventSoloEnter(e);
        }
    }

    /// <summary>
    /// The handler is async void and never sets e.Cancel, so focus moves on while the search is
    /// still running.
    /// </summary>
    private async void txt_cuenta_Validating(object sender, CancelEventArgs e)
    {
        // The lookup runs only when the text differs from the last account resolved, so leaving an
        // account just picked with F5 does not search it again.
        if (this.last_cuenta != this.txt_cuenta.Text)
        {
            // The code and name are overwritten with whatever the search returns.
            var rsp = await this.clscom.Search_Cuenta(this.txt_cuenta.Text);
            this.txt_cuenta.Text = rsp.cta_codigo;
            this.txt_cuenta_desc.Text = rsp.cta_nombre;
            // Storing the returned code means that leaving the field again without a change skips
            // the search.
            this.last_cuenta = this.txt_cuenta.Text;
        }
    }
    #endregion

    private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
    {
        // The grid is only for browsing, so any text editor it opens is read-only.
        if (grid_lista.Editor is TextBox)
        {
            (grid_lista.Editor as TextBox).ReadOnly = true;
        }
    }

    private void grid_lista_KeyDown(object sender, KeyEventArgs e)
    {
    }

    /// <summary>
    /// Copying the new row's colours into the shared Focus and Highlight styles makes the selection
    /// show that row's expiry colour.
    /// </summary>
    private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
    {
        // Only a change of row matters; moving between columns on the same row leaves the styles
        // as they are.
        if (e.OldRange.r1 != e.NewRange.r1)
        {
            // Row 0 is the header, so moving onto it changes no styles.
            if (e.NewRange.r1 > 0)
            {
                // A row reached at the edge of the view may not have been styled by the last
                // scroll yet, so it is styled here before its colours are copied.
                if (e.NewRange.r1 <= this.grid_lista.TopRow || e.NewRange.r1 >= this.grid_lista.BottomRow)
                {
                    // Passing the row restyles only that row. For example, r1 = 15 styles row 15
                    // alone.
                    this.AfterScroll(e.NewRange.r1);
                }
                // The focus and highlight styles copy the current row's colours, so the selected
                // row keeps its expired or active colour instead of a generic selection colour.
                this.grid_lista.Styles.Focus.BackColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                this.grid_lista.Styles.Focus.ForeColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                this.grid_lista.Styles.Highlight.BackColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                this.grid_lista.Styles.Highlight.ForeColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
            }
        }
    }

    /// <summary>
    /// components is disposed only when disposing is true, that is, from Dispose and not from a
    /// finalizer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: creates every control, sets its formats, sizes and tab order, and wires the
    /// event handlers used above. It turns on KeyPreview so the form's KeyDown sees shortcuts
    /// first, and starts with panel_datos hidden.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_mant_ivas));
        this.loadcircle = new tormerix.sam_spinner();
        this.panel_comandos = new System.Windows.Forms.Panel();
        this.cmd_nuevo = new tormerix.sam_button();
        this.cmd_eliminar = new tormerix.sam_button();
        this.cmd_close = new tormerix.sam_button();
        this.cmd_modificar = new tormerix.sam_button();
        this.panel_datos = new System.Windows.Forms.Panel();
        this.txt_cuenta_desc = new C1.Win.C1Input.C1TextBox();
        this.txt_cuenta = new C1.Win.C1Input.C1TextBox();
        this.label4 = new System.Windows.Forms.Label();
        this.combo_accion = new C1.Win.C1List.C1Combo();
        this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
        this.txt_valor = new C1.Win.C1Input.C1NumericEdit();
        this.txt_fecha_vencimiento = new C1.Win.C1Input.C1DateEdit();
        this.label2 = new System.Windows.Forms.Label();
        this.txt_fecha_validez = new C1.Win.C1Input.C1DateEdit();
        this.label1 = new System.Windows.Forms.Label();
        this.cmd_cancelar = new tormerix.sam_button();
        this.cmd_grabar = new tormerix.sam_button();
        this.Label14 = new System.Windows.Forms.Label();
        this.Label11 = new System.Windows.Forms.Label();
        this.combo_categoria = new C1.Win.C1List.C1Combo();
        this.Label8 = new System.Windows.Forms.Label();
        this.Label7 = new System.Windows.Forms.Label();
        this.Label3 = new System.Windows.Forms.Label();
        this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
        this.panel_lista = new System.Windows.Forms.Panel();
        this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
        this.txt_sricodigo = new C1.Win.C1Input.C1NumericEdit();
        this.label5 = new System.Windows.Forms.Label();
        this.panel_comandos.SuspendLayout();
        this.panel_datos.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta_desc)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.combo_accion)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_vencimiento)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_validez)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.combo_categoria)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
        this.panel_lista.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_sricodigo)).BeginInit();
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
        this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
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
        this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
        // 
        // cmd_close
        // 
        this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
        this.cmd_close.Text = "Cerrar";
        this.cmd_close.ShortCut = "Esc";
        this.cmd_close.Location = new System.Drawing.Point(533, 5);
        this.cmd_close.Name = "cmd_close";
        this.cmd_close.Size = new System.Drawing.Size(94, 34);
        this.cmd_close.TabIndex = 10;
        this.cmd_close.TabStop = false;
        this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
        // 
        // cmd_modificar
        // 
        this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
        this.cmd_modificar.Text = "Modificar";
        this.cmd_modificar.ShortCut = "F6";
        this.cmd_modificar.Location = new System.Drawing.Point(101, 5);
        this.cmd_modificar.Margin = new System.Windows.Forms.Padding(0);
        this.cmd_modificar.Name = "cmd_modificar";
        this.cmd_modificar.Size = new System.Drawing.Size(94, 34);
        this.cmd_modificar.TabIndex = 8;
        this.cmd_modificar.TabStop = false;
        this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
        // 
        // panel_datos
        // 
        this.panel_datos.Controls.Add(this.txt_sricodigo);
        this.panel_datos.Controls.Add(this.label5);
        this.panel_datos.Controls.Add(this.txt_cuenta_desc);
        this.panel_datos.Controls.Add(this.txt_cuenta);
        this.panel_datos.Controls.Add(this.label4);
        this.panel_datos.Controls.Add(this.combo_accion);
        this.panel_datos.Controls.Add(this.txt_numero);
        this.panel_datos.Controls.Add(this.txt_valor);
        this.panel_datos.Controls.Add(this.txt_fecha_vencimiento);
        this.panel_datos.Controls.Add(this.label2);
        this.panel_datos.Controls.Add(this.txt_fecha_validez);
        this.panel_datos.Controls.Add(this.label1);
        this.panel_datos.Controls.Add(this.cmd_cancelar);
        this.panel_datos.Controls.Add(this.cmd_grabar);
        this.panel_datos.Controls.Add(this.Label14);
        this.panel_datos.Controls.Add(this.Label11);
        this.panel_datos.Controls.Add(this.combo_categoria);
        this.panel_datos.Controls.Add(this.Label8);
        this.panel_datos.Controls.Add(this.Label7);
        this.panel_datos.Controls.Add(this.Label3);
        this.panel_datos.Controls.Add(this.txt_descripcion);
        this.panel_datos.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel_datos.Location = new System.Drawing.Point(0, 348);
        this.panel_datos.Name = "panel_datos";
        this.panel_datos.Size = new System.Drawing.Size(632, 228);
        this.panel_datos.TabIndex = 192;
        this.panel_datos.Visible = false;
        // 
        // txt_cuenta_desc
        // 
        this.txt_cuenta_desc.AcceptsEscape = false;
        this.txt_cuenta_desc.AutoSize = false;
        this.txt_cuenta_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
        this.txt_cuenta_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txt_cuenta_desc.DateTimeInput = false;
        this.txt_cuenta_desc.DisabledForeColor = System.Drawing.Color.Black;
        this.txt_cuenta_desc.Enabled = false;
        this.txt_cuenta_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txt_cuenta_desc.Location = new System.Drawing.Point(256, 128);
        this.txt_cuenta_desc.Margin = new System.Windows.Forms.Padding(2);
        this.txt_cuenta_desc.MaxLength = 120;
        this.txt_cuenta_desc.Name = "txt_cuenta_desc";
        this.txt_cuenta_desc.NumericInput = false;
        this.txt_cuenta_desc.Size = new System.Drawing.Size(362, 20);
        this.txt_cuenta_desc.TabIndex = 9;
        this.txt_cuenta_desc.Tag = null;
        this.txt_cuenta_desc.TextDetached = true;
        this.txt_cuenta_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
        this.txt_cuenta_desc.WordWrap = false;
        // 
        // txt_cuenta
        // 
        this.txt_cuenta.AcceptsEscape = false;
        this.txt_cuenta.AutoSize = false;
        this.txt_cuenta.BackColor = System.Drawing.Color.White;
        this.txt_cuenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txt_cuenta.DateTimeInput = false;
        this.txt_cuenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txt_cuenta.Location = new System.Drawing.Point(117, 128);
        this.txt_cuenta.Margin = new System.Windows.Forms.Padding(2);
        this.txt_cuenta.MaxLength = 17;
        this.txt_cuenta.Name = "txt_cuenta";
        this.txt_cuenta.NumericInput = false;
        this.txt_cuenta.Size = new System.Drawing.Size(135, 20);
        this.txt_cuenta.TabIndex = 9;
        this.txt_cuenta.Tag = null;
        this.txt_cuenta.TextDetached = true;
        this.txt_cuenta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
        this.txt_cuenta.WordWrap = false;
        this.txt_cuenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta_KeyDown);
        this.txt_cuenta.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cuenta_Validating);
        // 
        // label4
        // 
        this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label4.Location = new System.Drawing.Point(316, 32);
        this.label4.Margin = new System.Windows.Forms.Padding(2);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(104, 20);
        this.label4.TabIndex = 377;
        this.label4.Text = "Acción:";
        this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // combo_accion
        // 
        this.combo_accion.AllowSort = false;
        this.combo_accion.AutoCompletion = true;
        this.combo_accion.AutoDropDown = true;
        this.combo_accion.AutoSize = false;
        this.combo_accion.Caption = "";
        this.combo_accion.CaptionHeight = 0;
        this.combo_accion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.combo_accion.ColumnCaptionHeight = 17;
        this.combo_accion.ColumnFooterHeight = 17;
        this.combo_accion.ColumnHeaders = false;
        this.combo_accion.ContentHeight = 14;
        this.combo_accion.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
        this.combo_accion.DeadAreaBackColor = System.Drawing.Color.Empty;
        this.combo_accion.ExtendRightColumn = true;
        this.combo_accion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.combo_accion.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_accion.Images"))));
        this.combo_accion.ItemHeight = 15;
        this.combo_accion.LimitToList = true;
        this.combo_accion.Location = new System.Drawing.Point(425, 32);
        this.combo_accion.Margin = new System.Windows.Forms.Padding(2);
        this.combo_accion.MatchEntryTimeout = ((long)(2000));
        this.combo_accion.MaxDropDownItems = ((short)(10));
        this.combo_accion.MaxLength = 32767;
        this.combo_accion.MouseCursor = System.Windows.Forms.Cursors.Default;
        this.combo_accion.Name = "combo_accion";
        this.combo_accion.RowSubDividerColor = System.Drawing.Color.DarkGray;
        this.combo_accion.Size = new System.Drawing.Size(150, 20);
        this.combo_accion.TabIndex = 3;
        this.combo_accion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
        this.combo_accion.PropBag = resources.GetString("combo_accion.PropBag");
        // 
        // txt_numero
        // 
        this.txt_numero.AcceptsEscape = false;
        this.txt_numero.AutoSize = false;
        this.txt_numero.BackColor = System.Drawing.Color.White;
        this.txt_numero.CustomFormat = "00;00; ";
        this.txt_numero.DisplayFormat.CustomFormat = "00;00;";
        this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        this.txt_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
        this.txt_numero.EditFormat.CustomFormat = "00;00; ";
        this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        this.txt_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
        this.txt_numero.Enabled = false;
        this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
        this.txt_numero.Location = new System.Drawing.Point(117, 7);
        this.txt_numero.Margin = new System.Windows.Forms.Padding(2);
        this.txt_numero.MaxLength = 3;
        this.txt_numero.Name = "txt_numero";
        this.txt_numero.NullText = "0";
        this.txt_numero.Size = new System.Drawing.Size(23, 20);
        this.txt_numero.TabIndex = 1;
        this.txt_numero.Tag = null;
        this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txt_numero.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
        this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
        this.txt_numero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
        // 
        // txt_valor
        // 
        this.txt_valor.AcceptsEscape = false;
        this.txt_valor.AutoSize = false;
        this.txt_valor.BackColor = System.Drawing.Color.White;
        this.txt_valor.CustomFormat = "0";
        this.txt_valor.DisplayFormat.CustomFormat = "###,##0.00";
        this.txt_valor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        this.txt_valor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
        this.txt_valor.EditFormat.CustomFormat = "#,##0.00";
        this.txt_valor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        this.txt_valor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
        this.txt_valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txt_valor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        this.txt_valor.ImagePadding = new System.Windows.Forms.Padding(0);
        this.txt_valor.Location = new System.Drawing.Point(117, 104);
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
        // txt_fecha_vencimiento
        // 
        this.txt_fecha_vencimiento.AutoSize = false;
        this.txt_fecha_vencimiento.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
        this.txt_fecha_vencimiento.Calendar.DayNameLength = 1;
        this.txt_fecha_vencimiento.DisabledForeColor = System.Drawing.Color.Black;
        this.txt_fecha_vencimiento.DisplayFormat.CustomFormat = "dd/MM/yyyy";
        this.txt_fecha_vencimiento.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
        this.txt_fecha_vencimiento.EditMask = "##/##/####";
        this.txt_fecha_vencimiento.ExitOnLastChar = true;
        this.txt_fecha_vencimiento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txt_fecha_vencimiento.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
        this.txt_fecha_vencimiento.ImagePadding = new System.Windows.Forms.Padding(0);
        this.txt_fecha_vencimiento.Location = new System.Drawing.Point(425, 55);
        this.txt_fecha_vencimiento.Margin = new System.Windows.Forms.Padding(2);
        this.txt_fecha_vencimiento.MaskInfo.AutoTabWhenFilled = true;
        this.txt_fecha_vencimiento.Name = "txt_fecha_vencimiento";
        this.txt_fecha_vencimiento.Size = new System.Drawing.Size(90, 20);
        this.txt_fecha_vencimiento.TabIndex = 5;
        this.txt_fecha_vencimiento.Tag = null;
        this.txt_fecha_vencimiento.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
        this.txt_fecha_vencimiento.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
        this.txt_fecha_vencimiento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
        // 
        // label2
        // 
        this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label2.Location = new System.Drawing.Point(316, 55);
        this.label2.Margin = new System.Windows.Forms.Padding(2);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(104, 20);
        this.label2.TabIndex = 374;
        this.label2.Text = "Fecha vencimiento:";
        this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // txt_fecha_validez
        // 
        this.txt_fecha_validez.AutoSize = false;
        this.txt_fecha_validez.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
        this.txt_fecha_validez.Calendar.DayNameLength = 1;
        this.txt_fecha_validez.DisabledForeColor = System.Drawing.Color.Black;
        this.txt_fecha_validez.DisplayFormat.CustomFormat = "dd/MM/yyyy";
        this.txt_fecha_validez.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
        this.txt_fecha_validez.EditMask = "##/##/####";
        this.txt_fecha_validez.ExitOnLastChar = true;
        this.txt_fecha_validez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txt_fecha_validez.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
        this.txt_fecha_validez.ImagePadding = new System.Windows.Forms.Padding(0);
        this.txt_fecha_validez.Location = new System.Drawing.Point(117, 56);
        this.txt_fecha_validez.Margin = new System.Windows.Forms.Padding(2);
        this.txt_fecha_validez.MaskInfo.AutoTabWhenFilled = true;
        this.txt_fecha_validez.Name = "txt_fecha_validez";
        this.txt_fecha_validez.Size = new System.Drawing.Size(90, 20);
        this.txt_fecha_validez.TabIndex = 4;
        this.txt_fecha_validez.Tag = null;
        this.txt_fecha_validez.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
        this.txt_fecha_validez.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
        this.txt_fecha_validez.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
        // 
        // label1
        // 
        this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.Location = new System.Drawing.Point(9, 56);
        this.label1.Margin = new System.Windows.Forms.Padding(2);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(104, 20);
        this.label1.TabIndex = 372;
        this.label1.Text = "Fecha validez:";
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // cmd_cancelar
        // 
        this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
        this.cmd_cancelar.Text = "Cancelar";
        this.cmd_cancelar.ShortCut = "Esc";
        this.cmd_cancelar.Location = new System.Drawing.Point(347, 176);
        this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
        this.cmd_cancelar.Name = "cmd_cancelar";
        this.cmd_cancelar.Size = new System.Drawing.Size(94, 34);
        this.cmd_cancelar.TabIndex = 11;
        this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
        // 
        // cmd_grabar
        // 
        this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
        this.cmd_grabar.Text = "Grabar";
        this.cmd_grabar.ShortCut = "F10";
        this.cmd_grabar.Location = new System.Drawing.Point(162, 176);
        this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
        this.cmd_grabar.Name = "cmd_grabar";
        this.cmd_grabar.Size = new System.Drawing.Size(94, 34);
        this.cmd_grabar.TabIndex = 10;
        this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
        // 
        // Label14
        // 
        this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Label14.Location = new System.Drawing.Point(9, 104);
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
        this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Label11.Location = new System.Drawing.Point(9, 31);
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
        this.combo_categoria.ExtendRightColumn = true;
        this.combo_categoria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.combo_categoria.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_categoria.Images"))));
        this.combo_categoria.ItemHeight = 15;
        this.combo_categoria.LimitToList = true;
        this.combo_categoria.Location = new System.Drawing.Point(117, 31);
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
        // Label8
        // 
        this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Label8.Location = new System.Drawing.Point(9, 7);
        this.Label8.Margin = new System.Windows.Forms.Padding(2);
        this.Label8.Name = "Label8";
        this.Label8.Size = new System.Drawing.Size(104, 20);
        this.Label8.TabIndex = 357;
        this.Label8.Text = "Número:";
        this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // Label7
        // 
        this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Label7.Location = new System.Drawing.Point(9, 80);
        this.Label7.Margin = new System.Windows.Forms.Padding(2);
        this.Label7.Name = "Label7";
        this.Label7.Size = new System.Drawing.Size(104, 20);
        this.Label7.TabIndex = 356;
        this.Label7.Text = "Descripción:";
        this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // Label3
        // 
        this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Label3.Location = new System.Drawing.Point(9, 128);
        this.Label3.Margin = new System.Windows.Forms.Padding(2);
        this.Label3.Name = "Label3";
        this.Label3.Size = new System.Drawing.Size(104, 20);
        this.Label3.TabIndex = 354;
        this.Label3.Text = "Cuenta contable:";
        this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // txt_descripcion
        // 
        this.txt_descripcion.AcceptsEscape = false;
        this.txt_descripcion.AutoSize = false;
        this.txt_descripcion.BackColor = System.Drawing.Color.White;
        this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txt_descripcion.DateTimeInput = false;
        this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txt_descripcion.Location = new System.Drawing.Point(117, 80);
        this.txt_descripcion.Margin = new System.Windows.Forms.Padding(2);
        this.txt_descripcion.MaxLength = 120;
        this.txt_descripcion.Name = "txt_descripcion";
        this.txt_descripcion.NumericInput = false;
        this.txt_descripcion.Size = new System.Drawing.Size(501, 20);
        this.txt_descripcion.TabIndex = 6;
        this.txt_descripcion.Tag = null;
        this.txt_descripcion.TextDetached = true;
        this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
        this.txt_descripcion.WordWrap = false;
        this.txt_descripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
        // 
        // panel_lista
        // 
        this.panel_lista.Controls.Add(this.grid_lista);
        this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
        this.panel_lista.Location = new System.Drawing.Point(0, 0);
        this.panel_lista.Name = "panel_lista";
        this.panel_lista.Size = new System.Drawing.Size(632, 348);
        this.panel_lista.TabIndex = 191;
        // 
        // grid_lista
        // 
        this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        this.grid_lista.AllowEditing = false;
        this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
        this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.grid_lista.AutoGenerateColumns = false;
        this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
        this.grid_lista.BackColor = System.Drawing.Color.White;
        this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.grid_lista.ColumnInfo = "8,0,0,0,0,95,Columns:";
        this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
        this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.grid_lista.ForeColor = System.Drawing.Color.Black;
        this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
        this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
        this.grid_lista.Location = new System.Drawing.Point(4, 5);
        this.grid_lista.Name = "grid_lista";
        this.grid_lista.Rows.Count = 1;
        this.grid_lista.Rows.DefaultSize = 19;
        this.grid_lista.Rows.MaxSize = 19;
        this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
        this.grid_lista.Size = new System.Drawing.Size(621, 337);
        this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
        this.grid_lista.TabIndex = 0;
        this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.GridLista_AfterScroll);
        this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
        this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
        this.grid_lista.Click += new System.EventHandler(this.GridLista_Click);
        this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_lista_KeyDown);
        this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
        // 
        // txt_sricodigo
        // 
        this.txt_sricodigo.AcceptsEscape = false;
        this.txt_sricodigo.AutoSize = false;
        this.txt_sricodigo.BackColor = System.Drawing.Color.White;
        this.txt_sricodigo.CustomFormat = "00;00; ";
        this.txt_sricodigo.DisplayFormat.CustomFormat = "0;0;";
        this.txt_sricodigo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        this.txt_sricodigo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
        this.txt_sricodigo.EditFormat.CustomFormat = "0;0; ";
        this.txt_sricodigo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        this.txt_sricodigo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
        this.txt_sricodigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txt_sricodigo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        this.txt_sricodigo.ImagePadding = new System.Windows.Forms.Padding(0);
        this.txt_sricodigo.Location = new System.Drawing.Point(364, 104);
        this.txt_sricodigo.Margin = new System.Windows.Forms.Padding(2);
        this.txt_sricodigo.MaxLength = 3;
        this.txt_sricodigo.Name = "txt_sricodigo";
        this.txt_sricodigo.NullText = "0";
        this.txt_sricodigo.Size = new System.Drawing.Size(32, 20);
        this.txt_sricodigo.TabIndex = 8;
        this.txt_sricodigo.Tag = null;
        this.txt_sricodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txt_sricodigo.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.txt_sricodigo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
        this.txt_sricodigo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
        this.txt_sricodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
        // 
        // label5
        // 
        this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.label5.Location = new System.Drawing.Point(256, 104);
        this.label5.Margin = new System.Windows.Forms.Padding(2);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(104, 20);
        this.label5.TabIndex = 379;
        this.label5.Text = "Código SRI:";
        this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // comp_mant_ivas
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
        this.Name = "comp_mant_ivas";
        this.ShowInTaskbar = false;
        this.Text = "Compras: Mantenimiento de IVA";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_mant_transportistas_FormClosed);
        this.Load += new System.EventHandler(this.inv_mant_transportistas_Load);
        this.Shown += new System.EventHandler(this.inv_mant_transportistas_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_mant_transportistas_KeyDown);
        this.panel_comandos.ResumeLayout(false);
        this.panel_datos.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta_desc)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.combo_accion)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_vencimiento)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_validez)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.combo_categoria)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
        this.panel_lista.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txt_sricodigo)).EndInit();
        this.ResumeLayout(false);
    }
}
