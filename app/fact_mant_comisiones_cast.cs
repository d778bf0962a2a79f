/*
 * Maintains a table of rows, each with an ID, a description, an initial and a final day count and
 * a castigo percentage, which are read from and written to the "srv_fact" service through
 * sam3_apiclass. The form has two modes held in m_estado. In list mode grid_lista and the command
 * bar are shown. In edit mode both are hidden and panel_datos is shown. Nuevo and Modificar enter
 * edit mode; Grabar posts the record and, on success, returns to list mode and reloads the grid;
 * Cancelar returns without posting. Eliminar posts a delete for the selected row. Keyboard
 * shortcuts caught through KeyPreview reach the same button handlers by PerformClick.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using tormerix;
using brilevia;

#endregion

namespace sam3_api
{
    public class fact_mant_comisiones_cast : Form
    {
        /// <summary>
        /// ninguno means the list is showing. nuevo and modificar mean the data panel is open, and
        /// the list commands beep instead of acting.
        /// </summary>
        private e_estado m_estado;
        private IContainer components;
        internal Panel panel_lista;
        internal C1FlexGrid grid_lista;
        internal Panel panel_datos;
        internal Label Label4;
        internal Label Label5;
        internal Label Label9;
        internal Label Label8;
        internal Label Label7;
        /// <summary>
        /// Holds the record key. The designer makes it read-only with no tab stop, and only
        /// cmd_nuevo_Click unlocks it; Grabar and Cancelar lock it again. MaxLength 4 limits typed
        /// IDs to four characters.
        /// </summary>
        internal C1NumericEdit txt_id;
        internal sam_button cmd_cancelar;
        internal sam_button cmd_grabar;
        internal C1TextBox txt_descripcion;
        internal Panel panel_comandos;
        internal sam_button cmd_nuevo;
        internal sam_button cmd_eliminar;
        internal sam_button cmd_close;
        internal sam_button cmd_modificar;
        /// <summary>
        /// Started before each service call and stopped after its try/catch in the same handler.
        /// </summary>
        internal sam_spinner loadcircle;
        internal C1NumericEdit txt_prccastigo;
        internal C1NumericEdit txt_dias_fin;
        internal C1NumericEdit txt_dias_ini;
        /// <summary>
        /// A single instance serves every request and every message box on this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_mant_comisiones_cast()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the window position saved by inv_mant_lineas_FormClosed under this form's Name,
        /// passing the designer position as the third argument.
        /// </summary>
        private void inv_mant_lineas_Load(object sender, EventArgs e)
        {
            // The spinner's designer Top is 626, below the 415-pixel window height set further
            // down, so moving it to 0 keeps it visible at the top right over the grid.
            loadcircle.Stop();
            loadcircle.Top = 0;
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // The designer size stacks both panels. This fixed height shows only the list panel
            // and the command bar, and the data panel takes the list's place when it is shown.
            this.Height = 415;
            m_estado = e_estado.e_estado_none;
        }

        private void inv_mant_lineas_Shown(object sender, EventArgs e)
        {
            // Loaded on Shown rather than Load so the window is already visible while the request
            // runs.
            Lista_Cargar(false);
        }

        private void inv_mant_lineas_FormClosed(object sender, FormClosedEventArgs e)
        {
            // While minimized, Left and Top do not hold the restored position, so saving them
            // would reopen the window off screen.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the focused control. Modifier
        /// combinations are ignored.
        /// </summary>
        private void inv_mant_lineas_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the window when idle and cancels the edit otherwise.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (m_estado == e_estado.e_estado_none)
                {
                    cmd_close.PerformClick();
                    return;
                }
                cmd_cancelar.PerformClick();
                return;
            }
            // F4, F6 and F3 click their buttons in any mode; those handlers beep themselves when
            // m_estado is not e_estado_none.
            if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_nuevo.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_modificar.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // F10 reloads the list when idle and saves when editing.
                if (m_estado == e_estado.e_estado_none)
                {
                    Lista_Cargar(false);
                    return;
                }
                cmd_grabar.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_eliminar.PerformClick();
            }
        }

        /// <summary>
        /// Reloads the grid from the service. With recordarrow set, it restores the previous
        /// selected row and scroll position if they still fit the new row count. Errors are shown
        /// here rather than thrown, because async void callers cannot catch them.
        /// </summary>
        private async void Lista_Cargar(bool recordarrow)
        {
            loadcircle.Start();
            // Captured before DataSource is replaced, since rebinding resets the selection.
            int lastrow = grid_lista.Row;
            int lasttoprow = grid_lista.TopRow;
            try
            {
                // The content is a JSON object whose fact_liq_tabcastigo property holds the rows
                // as an array. The grid keeps its designer ColumnInfo because AutoGenerateColumns
                // is off. On an invalid response the previous DataSource stays bound.
                mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_mant_comisionescast_lista", "", true, e_servidor.local);
                if (resp.valido)
                {
                    JObject json = JsonConvert.DeserializeObject<JObject>(resp.content);
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(json["fact_liq_tabcastigo"].ToString());
                }
                // Row 0 is the fixed header, so a count of 1 means no data rows.
                if (grid_lista.Rows.Count > 1)
                {
                    if (recordarrow)
                    {
                        // Both checks need a value above 1 and below Rows.Count. With 10 rows (the
                        // header plus 9 data rows), a saved Row of 9 is restored but a saved 10 is
                        // not, for example after a delete shortened the list.
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                        {
                            grid_lista.TopRow = lasttoprow;
                        }
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                        {
                            grid_lista.Row = lastrow;
                        }
                    }
                    // Puts the cursor on the first column whenever data rows exist, whether or not
                    // the old position was restored.
                    grid_lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Runs after the catch so the spinner also stops when the request fails.
            loadcircle.Stop();
        }

        /// <summary>
        /// Resets the five data fields. The cleared ID of 0 and the blank description both fail the
        /// checks at the start of cmd_grabar_Click, so at least those two must be filled before a
        /// save is sent.
        /// </summary>
        private void LimpiarCampos()
        {
            txt_id.Value = 0;
            txt_descripcion.Text = "";
            txt_dias_ini.Value = 0;
            txt_dias_fin.Value = 0;
            txt_prccastigo.Value = 0;
        }

        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }
            LimpiarCampos();
            // The ID is editable only for a new row; an edit keeps the key fixed.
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
            // Row is 0 on the header and negative with no selection; both beep.
            if (grid_lista.Row > 0)
            {
                grid_lista.Focus();
                loadcircle.Start();
                try
                {
                    LimpiarCampos();
                    // The key comes from the cas_numero column of the selected row and is sent as
                    // the id query value, so the form shows the service's current copy rather than
                    // the grid's cells.
                    int id = Mycls.toint(grid_lista[grid_lista.Row, "cas_numero"]);
                    mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_mant_comisionescast_get", "id=" + id.ToString(), true, e_servidor.local);
                    if (resp.valido)
                    {
                        // Unlike the list response, this content is the record object itself, not
                        // wrapped in a named property.
                        mod_fact_liq_tabcastigo reg = JsonConvert.DeserializeObject<mod_fact_liq_tabcastigo>(resp.content);
                        txt_id.Value = reg.cas_numero;
                        txt_descripcion.Text = reg.cas_descripcion;
                        txt_dias_ini.Value = reg.cas_ini;
                        txt_dias_fin.Value = reg.cas_fin;
                        txt_prccastigo.Value = reg.cas_castigo;
                    }
                    // Locking the ID here means a save from this mode sends the key that was
                    // loaded, with esnuevo=0.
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
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            // Also runs on the beep path, where the spinner was never started.
            loadcircle.Stop();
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
                    loadcircle.Start();
                    grid_lista.Focus();
                    // The spinner is already running while the yes/no prompt is open. A No answer
                    // leaves the grid and the service untouched.
                    if (clscom.msgyesno("Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "cas_descripcion"]?.ToString() + "?", ""))
                    {
                        int id = Mycls.toint(grid_lista[grid_lista.Row, "cas_numero"]);
                        // The delete sends no body; the key travels only in the id query value.
                        mod_apiresp resp = await clscom.Api_Post(null, "srv_fact", "fact_mant_comisionescast_delete", "id=" + id.ToString(), true, e_servidor.local);
                        if (resp.valido)
                        {
                            // Removes the row locally instead of reloading, which keeps the grid
                            // position.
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
            loadcircle.Stop();
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Checked in this order, so an empty description is reported before a zero ID. Zero is
            // the cleared value set by LimpiarCampos and is never accepted as an ID.
            if (txt_descripcion.Text.Trim() == "")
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
            loadcircle.Start();
            try
            {
                mod_fact_liq_tabcastigo reg = new mod_fact_liq_tabcastigo();
                reg.cas_numero = Mycls.toint(txt_id.Value);
                reg.cas_descripcion = txt_descripcion.Text;
                reg.cas_ini = Mycls.toint(txt_dias_ini.Value);
                reg.cas_fin = Mycls.toint(txt_dias_fin.Value);
                // The percentage goes through Mycls.todec so its decimals, shown with two places
                // by the edit format, are kept; the ID and both day counts go through Mycls.toint.
                reg.cas_castigo = Mycls.todec(txt_prccastigo.Value);
                // The same endpoint handles insert and update. esnuevo is 1 only when the form was
                // opened with Nuevo.
                mod_apiresp resp = await clscom.Api_Post(reg, "srv_fact", "fact_mant_comisionescast_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
                if (resp.valido)
                {
                    // Not awaited; the form returns to list mode while the reload is still
                    // running. Passing true keeps the user on the row they were near.
                    Lista_Cargar(true);
                    // These steps are the same as cmd_cancelar_Click, done only after the service
                    // accepts the record.
                    m_estado = e_estado.e_estado_none;
                    txt_id.Value = 0;
                    txt_descripcion.Text = "";
                    txt_id.ReadOnly = true;
                    txt_id.TabStop = false;
                    panel_datos.Visible = false;
                    panel_lista.Visible = true;
                    panel_comandos.Visible = true;
                    grid_lista.Focus();
                }
                else
                {
                    // On a rejected save the data panel stays open so the values can be corrected.
                    txt_descripcion.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Clears only the ID and the description. The day and percentage fields keep their values
        /// until LimpiarCampos clears them, which both Nuevo and Modificar do before opening the
        /// panel again.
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
            grid_lista.Focus();
        }

        /// <summary>
        /// Escape typed in the grid cancels. Every other character is marked handled.
        /// </summary>
        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            e.Handled = true;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Field keys go to the shared handler.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// InitializeComponent never assigns components, so the first branch does not run; the
        /// controls are disposed through base.Dispose as children of the form.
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
        /// Builds the controls and wires every event handler. panel_datos starts hidden and txt_id
        /// read-only, which together give the initial list mode. The form is 745 pixels tall with
        /// both panels stacked, before inv_mant_lineas_Load cuts the height to 415.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fact_mant_comisiones_cast));
            this.panel_lista = new Panel();
            this.grid_lista = new C1FlexGrid();
            this.panel_datos = new Panel();
            this.txt_prccastigo = new C1NumericEdit();
            this.txt_dias_fin = new C1NumericEdit();
            this.txt_dias_ini = new C1NumericEdit();
            this.Label4 = new Label();
            this.Label5 = new Label();
            this.Label9 = new Label();
            this.Label8 = new Label();
            this.Label7 = new Label();
            this.txt_id = new C1NumericEdit();
            this.cmd_cancelar = new sam_button();
            this.cmd_grabar = new sam_button();
            this.txt_descripcion = new C1TextBox();
            this.panel_comandos = new Panel();
            this.cmd_nuevo = new sam_button();
            this.cmd_eliminar = new sam_button();
            this.cmd_close = new sam_button();
            this.cmd_modificar = new sam_button();
            this.loadcircle = new sam_spinner();
            this.panel_lista.SuspendLayout();
            ((ISupportInitialize)this.grid_lista).BeginInit();
            this.panel_datos.SuspendLayout();
            ((ISupportInitialize)this.txt_prccastigo).BeginInit();
            ((ISupportInitialize)this.txt_dias_fin).BeginInit();
            ((ISupportInitialize)this.txt_dias_ini).BeginInit();
            ((ISupportInitialize)this.txt_id).BeginInit();
            ((ISupportInitialize)this.txt_descripcion).BeginInit();
            this.panel_comandos.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Dock = DockStyle.Top;
            this.panel_lista.Location = new Point(0, 0);
            this.panel_lista.Margin = new Padding(2);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new Size(452, 335);
            this.panel_lista.TabIndex = 16;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowSorting = AllowSortingEnum.None;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = Color.White;
            this.grid_lista.BackgroundImageLayout = ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = FocusRectEnum.Heavy;
            this.grid_lista.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.grid_lista.ForeColor = Color.Black;
            this.grid_lista.HighLight = HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new Point(5, 4);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = SelectionModeEnum.RowRange;
            this.grid_lista.Size = new Size(441, 328);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.KeyPress += new KeyPressEventHandler(this.GridLista_KeyPress);
            // 
            // panel_datos
            // 
            this.panel_datos.Controls.Add(this.txt_prccastigo);
            this.panel_datos.Controls.Add(this.txt_dias_fin);
            this.panel_datos.Controls.Add(this.txt_dias_ini);
            this.panel_datos.Controls.Add(this.Label4);
            this.panel_datos.Controls.Add(this.Label5);
            this.panel_datos.Controls.Add(this.Label9);
            this.panel_datos.Controls.Add(this.Label8);
            this.panel_datos.Controls.Add(this.Label7);
            this.panel_datos.Controls.Add(this.txt_id);
            this.panel_datos.Controls.Add(this.cmd_cancelar);
            this.panel_datos.Controls.Add(this.cmd_grabar);
            this.panel_datos.Controls.Add(this.txt_descripcion);
            this.panel_datos.Dock = DockStyle.Top;
            this.panel_datos.Location = new Point(0, 335);
            this.panel_datos.Margin = new Padding(2);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new Size(452, 278);
            this.panel_datos.TabIndex = 17;
            this.panel_datos.Visible = false;
            // 
            // txt_prccastigo
            // 
            this.txt_prccastigo.AcceptsEscape = false;
            this.txt_prccastigo.AutoSize = false;
            this.txt_prccastigo.BackColor = Color.White;
            this.txt_prccastigo.CustomFormat = "0";
            this.txt_prccastigo.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00; ";
            this.txt_prccastigo.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_prccastigo.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_prccastigo.EditFormat.CustomFormat = "#,##0.00";
            this.txt_prccastigo.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_prccastigo.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_prccastigo.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_prccastigo.ForeColor = Color.Black;
            this.txt_prccastigo.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_prccastigo.ImagePadding = new Padding(0);
            this.txt_prccastigo.Location = new Point(112, 103);
            this.txt_prccastigo.Margin = new Padding(2);
            this.txt_prccastigo.MaxLength = 9;
            this.txt_prccastigo.Name = "txt_prccastigo";
            this.txt_prccastigo.NullText = "0";
            this.txt_prccastigo.Size = new Size(68, 20);
            this.txt_prccastigo.TabIndex = 5;
            this.txt_prccastigo.Tag = null;
            this.txt_prccastigo.TextAlign = HorizontalAlignment.Right;
            this.txt_prccastigo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_prccastigo.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_prccastigo.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_prccastigo.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_dias_fin
            // 
            this.txt_dias_fin.AcceptsEscape = false;
            this.txt_dias_fin.AutoSize = false;
            this.txt_dias_fin.BackColor = Color.White;
            this.txt_dias_fin.CustomFormat = "0";
            this.txt_dias_fin.DisplayFormat.CustomFormat = "#,##0;-#,##0; ";
            this.txt_dias_fin.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_dias_fin.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_dias_fin.EditFormat.CustomFormat = "###,##0";
            this.txt_dias_fin.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_dias_fin.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_dias_fin.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_dias_fin.ForeColor = Color.Black;
            this.txt_dias_fin.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_dias_fin.ImagePadding = new Padding(0);
            this.txt_dias_fin.Location = new Point(112, 79);
            this.txt_dias_fin.Margin = new Padding(2);
            this.txt_dias_fin.MaxLength = 9;
            this.txt_dias_fin.Name = "txt_dias_fin";
            this.txt_dias_fin.NullText = "0";
            this.txt_dias_fin.Size = new Size(68, 20);
            this.txt_dias_fin.TabIndex = 4;
            this.txt_dias_fin.Tag = null;
            this.txt_dias_fin.TextAlign = HorizontalAlignment.Right;
            this.txt_dias_fin.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_dias_fin.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_dias_fin.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_dias_fin.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_dias_ini
            // 
            this.txt_dias_ini.AcceptsEscape = false;
            this.txt_dias_ini.AutoSize = false;
            this.txt_dias_ini.BackColor = Color.White;
            this.txt_dias_ini.CustomFormat = "0";
            this.txt_dias_ini.DisplayFormat.CustomFormat = "#,##0;-#,##0; ";
            this.txt_dias_ini.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_dias_ini.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_dias_ini.EditFormat.CustomFormat = "###,##0";
            this.txt_dias_ini.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_dias_ini.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_dias_ini.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_dias_ini.ForeColor = Color.Black;
            this.txt_dias_ini.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_dias_ini.ImagePadding = new Padding(0);
            this.txt_dias_ini.Location = new Point(112, 55);
            this.txt_dias_ini.Margin = new Padding(2);
            this.txt_dias_ini.MaxLength = 9;
            this.txt_dias_ini.Name = "txt_dias_ini";
            this.txt_dias_ini.NullText = "0";
            this.txt_dias_ini.Size = new Size(68, 20);
            this.txt_dias_ini.TabIndex = 3;
            this.txt_dias_ini.Tag = null;
            this.txt_dias_ini.TextAlign = HorizontalAlignment.Right;
            this.txt_dias_ini.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_dias_ini.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_dias_ini.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_dias_ini.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label4
            // 
            this.Label4.BorderStyle = BorderStyle.Fixed3D;
            this.Label4.Location = new Point(9, 55);
            this.Label4.Margin = new Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(98, 20);
            this.Label4.TabIndex = 362;
            this.Label4.Text = "Días inicial:";
            this.Label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = BorderStyle.Fixed3D;
            this.Label5.Location = new Point(9, 79);
            this.Label5.Margin = new Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(98, 20);
            this.Label5.TabIndex = 361;
            this.Label5.Text = "Días final:";
            this.Label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label9
            // 
            this.Label9.BorderStyle = BorderStyle.Fixed3D;
            this.Label9.Location = new Point(9, 103);
            this.Label9.Margin = new Padding(2);
            this.Label9.Name = "Label9";
            this.Label9.Size = new Size(98, 20);
            this.Label9.TabIndex = 360;
            this.Label9.Text = "% Castigo:";
            this.Label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label8
            // 
            this.Label8.BorderStyle = BorderStyle.Fixed3D;
            this.Label8.Location = new Point(9, 7);
            this.Label8.Margin = new Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new Size(98, 20);
            this.Label8.TabIndex = 357;
            this.Label8.Text = "ID:";
            this.Label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = BorderStyle.Fixed3D;
            this.Label7.Location = new Point(9, 31);
            this.Label7.Margin = new Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(98, 20);
            this.Label7.TabIndex = 356;
            this.Label7.Text = "Descripción:";
            this.Label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_id
            // 
            this.txt_id.AcceptsEscape = false;
            this.txt_id.AutoSize = false;
            this.txt_id.BackColor = Color.White;
            this.txt_id.CustomFormat = "0";
            this.txt_id.DisplayFormat.CustomFormat = "###0";
            this.txt_id.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_id.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_id.EditFormat.CustomFormat = "###0";
            this.txt_id.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_id.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_id.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_id.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_id.ImagePadding = new Padding(0);
            this.txt_id.Location = new Point(112, 8);
            this.txt_id.Margin = new Padding(2);
            this.txt_id.MaxLength = 4;
            this.txt_id.Name = "txt_id";
            this.txt_id.NullText = "0";
            this.txt_id.ReadOnly = true;
            this.txt_id.Size = new Size(47, 20);
            this.txt_id.TabIndex = 1;
            this.txt_id.TabStop = false;
            this.txt_id.Tag = null;
            this.txt_id.TextAlign = HorizontalAlignment.Right;
            this.txt_id.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_id.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_id.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_id.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new Point(271, 148);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new Size(94, 34);
            this.cmd_cancelar.TabIndex = 18;
            this.cmd_cancelar.Click += new EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_grabar.ImageIcon = SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new Point(86, 148);
            this.cmd_grabar.Margin = new Padding(0);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new Size(94, 34);
            this.cmd_grabar.TabIndex = 17;
            this.cmd_grabar.Click += new EventHandler(this.cmd_grabar_Click);
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = Color.White;
            this.txt_descripcion.CharacterCasing = CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_descripcion.Location = new Point(112, 31);
            this.txt_descripcion.Margin = new Padding(2);
            this.txt_descripcion.MaxLength = 30;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.Size = new Size(300, 20);
            this.txt_descripcion.TabIndex = 2;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_descripcion.WordWrap = false;
            this.txt_descripcion.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // panel_comandos
            // 
            this.panel_comandos.Controls.Add(this.cmd_nuevo);
            this.panel_comandos.Controls.Add(this.cmd_eliminar);
            this.panel_comandos.Controls.Add(this.cmd_close);
            this.panel_comandos.Controls.Add(this.cmd_modificar);
            this.panel_comandos.Dock = DockStyle.Bottom;
            this.panel_comandos.Location = new Point(0, 701);
            this.panel_comandos.Name = "panel_comandos";
            this.panel_comandos.Size = new Size(452, 44);
            this.panel_comandos.TabIndex = 19;
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_nuevo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_nuevo.ImageIcon = SamIcon.add;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Location = new Point(5, 6);
            this.cmd_nuevo.Margin = new Padding(0);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.Size = new Size(94, 34);
            this.cmd_nuevo.TabIndex = 1;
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
            this.cmd_eliminar.Location = new Point(201, 6);
            this.cmd_eliminar.Margin = new Padding(0);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.Size = new Size(94, 34);
            this.cmd_eliminar.TabIndex = 3;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Click += new EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmd_close.DialogResult = DialogResult.Cancel;
            this.cmd_close.ImageIcon = SamIcon.cerrar;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new Point(353, 6);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new Size(94, 34);
            this.cmd_close.TabIndex = 6;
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
            this.cmd_modificar.Location = new Point(103, 6);
            this.cmd_modificar.Margin = new Padding(0);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.Size = new Size(94, 34);
            this.cmd_modificar.TabIndex = 2;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Click += new EventHandler(this.cmd_modificar_Click);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.loadcircle.Location = new Point(405, 626);
            this.loadcircle.Margin = new Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new Size(47, 42);
            this.loadcircle.TabIndex = 191;
            this.loadcircle.TabStop = false;
            // 
            // fact_mant_comisiones_cast
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(452, 745);
            this.Controls.Add(this.panel_datos);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.panel_comandos);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "fact_mant_comisiones_cast";
            this.ShowInTaskbar = false;
            this.Text = "Ventas: Castigo de comisiones";
            this.FormClosed += new FormClosedEventHandler(this.inv_mant_lineas_FormClosed);
            this.Load += new EventHandler(this.inv_mant_lineas_Load);
            this.Shown += new EventHandler(this.inv_mant_lineas_Shown);
            this.KeyDown += new KeyEventHandler(this.inv_mant_lineas_KeyDown);
            this.panel_lista.ResumeLayout(false);
            ((ISupportInitialize)this.grid_lista).EndInit();
            this.panel_datos.ResumeLayout(false);
            ((ISupportInitialize)this.txt_prccastigo).EndInit();
            ((ISupportInitialize)this.txt_dias_fin).EndInit();
            ((ISupportInitialize)this.txt_dias_ini).EndInit();
            ((ISupportInitialize)this.txt_id).EndInit();
            ((ISupportInitialize)this.txt_descripcion).EndInit();
            this.panel_comandos.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
