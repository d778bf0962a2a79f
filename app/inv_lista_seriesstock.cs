/*
 * A picker dialog that lists the serial numbers in stock for one product and one warehouse,
 * fetched through an API call, and hands back the first two columns of the chosen row. The caller
 * sets m_param_producto and m_param_bodega, Shown runs the first load, and the grid's KeyPress
 * handler builds the filter text in the disabled search box. The pendiente flag marks a filter
 * changed since the last load: Enter reloads while it is set and accepts the current row
 * otherwise. Accepting fills m_return_id and m_return_id2 and closes with DialogResult.OK. The
 * window position is read per user on Load and saved on close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api;

public class inv_lista_seriesstock : Form {
    /// <summary>
    /// Product and warehouse must be set before the form is shown, because the first load on Shown
    /// puts both into the query string.
    /// </summary>
    public int m_param_bodega;
    public string m_param_producto;

    /// <summary>
    /// Set only when Aceptar runs with a data row selected, from columns 0 and 1 of that row; on
    /// cancel both stay as they were.
    /// </summary>
    public string m_return_id;
    public string m_return_id2;

    public inv_lista_seriesstock() => InitializeComponent();

    /// <summary>
    /// True while the filter text differs from the one last loaded; it decides whether Enter
    /// reloads or accepts, and whether a keystroke must clear the grid first.
    /// </summary>
    private bool pendiente;

    private System.ComponentModel.IContainer components;
    internal tormerix.sam_spinner loadcircle;
    internal C1.Win.C1Input.C1Label label_registros;
    internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
    internal C1.Win.C1Input.C1TextBox txt_buscar;
    private tormerix.sam_button cmd_aceptar;
    private tormerix.sam_button cmd_cancelar;

    private readonly sam3_apiclass clscom = new();

    //=== Al cargar el formulario
    private void inv_lista_seriesstock_Load(object sender, EventArgs e)
    {
        loadcircle.Stop();
        // Restores the saved position under the form's Name, falling back to the designer location
        // when nothing is stored.
        Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
        Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

        // Overrides the designer's default height of 19, so every row is 21 pixels high.
        grid_lista.Rows.MaxSize = 21;
        grid_lista.Rows.DefaultSize = 21;
        grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
        grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
        grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
        // Backgrounds stay transparent until a row change copies that row's own colours in
        // grid_lista_AfterRowColChange.
        grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
        grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Transparent;
        grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
        grid_lista.Styles.Focus.Border.Width = 1;
        grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
        grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
        grid_lista.Styles.Highlight.Border.Width = 2;
        grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
        grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;

        // The first load therefore sends an empty buscar value.
        txt_buscar.Text = "";

    }
    //=== Al cerrar el formulario
    private void inv_lista_seriesstock_FormClosed(object sender, FormClosedEventArgs e)
    {
        sam3_core.SaveSettingUsrInt(Name, "left", Left);
        sam3_core.SaveSettingUsrInt(Name, "top", Top);
    }
    //=== Cuando el formulario se muestra
    private void inv_lista_seriesstock_Shown(object sender, EventArgs e)
    {
        // Loads on Shown rather than Load, so the window is already visible while the spinner
        // runs.
        GridLista_Cargar();
    }
    //=== Cuando presiona una tecla
    private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
    {
        // KeyChar compares directly with Keys values because the character codes match: Back 8,
        // Enter 13, Escape 27.
        int tecla = e.KeyChar;

        // Backspace (8) trims one character from the filter and empties the grid once, so the
        // stale list is not shown while the new filter is typed; the grid reloads only on Enter.
        if (tecla == (int)Keys.Back)
        {
            if (!pendiente)
            {
                grid_lista.DataSource = new System.Data.DataTable();
            }
            pendiente = true;
            // Example: "AB" becomes "A", "A" becomes "", and an empty filter stays empty but is
            // still marked pending.
            if (txt_buscar.Text.Length > 1)
            {
                txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
            }
            else if (txt_buscar.Text.Length == 1)
            {
                txt_buscar.Text = "";
            }
        }
        else if (tecla == (int)Keys.Enter && pendiente)
        {
            GridLista_Cargar();
            pendiente = false;
        }
        else if (tecla == (int)Keys.Enter && !pendiente)
        {
            // With no pending filter, Enter acts as Aceptar and ends in cmd_ok_Click.
            cmd_aceptar.PerformClick();
        }
        else if (tecla == (int)Keys.Escape && grid_lista.Editor is null)
        {
            // Only when no cell editor is open, so Escape first closes an editor before it can
            // cancel the dialog.
            cmd_cancelar.PerformClick();
        }
        else
        {
            // The first typed character empties the grid, and every character is added in upper
            // case, matching the box's upper-case casing; the search box is disabled, so all
            // filter text comes through the grid.
            if (!pendiente)
            {
                GridLista_Limpiar();
            }

            txt_buscar.Text += e.KeyChar.ToString().ToUpper();
            pendiente = true;
        }
        // Every key is consumed, so the grid never acts on typed characters itself.
        e.Handled = true;
    }
    /// <summary>
    /// async void, so callers carry on before the data arrives; every exception is caught here and
    /// never reaches them.
    /// </summary>
    private async void GridLista_Cargar()
    {
        // Cleared before the awaited call, so keys typed while it loads start a new pending
        // filter.
        pendiente = false;
        loadcircle.Start();
        try
        {
            // The filter text goes into the query string URL-encoded.
            string param = "prod=" + m_param_producto + "&bod=" + m_param_bodega.ToString() + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text) + "&id=";
            // When valido is false, the grid and the record count keep their previous contents.
            mod_apiresp apiresp = await clscom.Api_Get("srv_inv", "inv_series_stock_list", param, true, e_servidor.local);
            if (apiresp.valido)
            {
                var o = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(apiresp.content);
                // The record count comes from the first element of the "config" array.
                label_registros.Text = o["config"].First["registros"].ToString();
                grid_lista.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(o["inv_stock_series"].ToString());
            }
            // Focus returns to the grid even when the response is not valid, so typing keeps
            // reaching the key handler.
            grid_lista.Focus();

            // Row 0 is the header, so a count above 1 means at least one data row.
            if (grid_lista.Rows.Count > 1)
            {
                // Puts the cursor in the first column whenever at least one data row arrived.
                grid_lista.Col = 0;
            }
        }
        catch (Exception ex)
        {
            clscom.msgerror_ex(ex, "", "");
        }
        // Outside the try, so the spinner stops both after success and after a caught exception.
        loadcircle.Stop();
    }
    /// <summary>
    /// Binding an empty table leaves no rows to pick while a new filter is being typed.
    /// </summary>
    private void GridLista_Limpiar()
    {
        grid_lista.DataSource = new System.Data.DataTable();
    }

    //=== Boton cancelar
    private void cmd_cancelar_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    //=== Boton ok
    private void cmd_ok_Click(object sender, EventArgs e)
    {
        // Row 0 is the header; with no data row selected the dialog beeps and stays open.
        if (grid_lista.Row > 0)
        {
            DialogResult = DialogResult.OK;
            //=== devolver valor
            m_return_id = grid_lista[grid_lista.Row, 0].ToString();
            m_return_id2 = grid_lista[grid_lista.Row, 1].ToString();

            Close();
            return;
        }

        //=== Si no se ha seleccionado ninguno
        sam3_styles.Beep();
    }
    private void GridLista_Click(object sender, EventArgs e)
    {

    }

    private void GridLista_KeyDown(object sender, KeyEventArgs e)
    {
        // copiar al portapapeles
        if (e.KeyCode == Keys.Insert && e.Control && !e.Alt && !e.Shift)
        {
            e.Handled = true;
            e.SuppressKeyPress = true;
            // Header cells and empty cells copy nothing.
            if (grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col])))
            {
                Clipboard.SetText(grid_lista[grid_lista.Row, grid_lista.Col].ToString());
            }
        }
    }

    private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
    {
        // Editors are read-only, so opening a cell can never change the list.
        if (grid_lista.Editor is TextBox)
        {
            (grid_lista.Editor as TextBox).ReadOnly = true;
        }
    }

    private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
    {
        // Focus and highlight take the new row's own colours, so selecting it keeps the row's
        // styling beneath the gray borders.
        if (e.OldRange.r1 != e.NewRange.r1)
        {
            // The header row is skipped, so its style never replaces the focus and highlight
            // colours.
            if (e.NewRange.r1 > 0)
            {
                grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        // components is disposed only when disposing is true, as the Form pattern requires.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls and wires every event handler in the form. txt_buscar is disabled,
    /// upper-cased and limited to 20 characters, so filter text only arrives through the grid's
    /// KeyPress handler. The grid starts with just its header row until the first load.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_lista_seriesstock));
        loadcircle = new tormerix.sam_spinner();
        label_registros = new C1.Win.C1Input.C1Label();
        grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
        txt_buscar = new C1.Win.C1Input.C1TextBox();
        cmd_aceptar = new tormerix.sam_button();
        cmd_cancelar = new tormerix.sam_button();
        ((System.ComponentModel.ISupportInitialize)label_registros).BeginInit();
        ((System.ComponentModel.ISupportInitialize)grid_lista).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txt_buscar).BeginInit();
        SuspendLayout();

        //=== loadcircle
        loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        loadcircle.Location = new Point(537, 1);
        loadcircle.Name = "loadcircle";
        loadcircle.Size = new Size(39, 33);
        loadcircle.TabIndex = 197;
        loadcircle.TabStop = false;

        //=== label_registros
        label_registros.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        label_registros.BackColor = SystemColors.Control;
        label_registros.BorderStyle = BorderStyle.Fixed3D;
        label_registros.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label_registros.Location = new Point(294, 7);
        label_registros.Margin = new Padding(1);
        label_registros.Name = "label_registros";
        label_registros.Size = new Size(240, 21);
        label_registros.TabIndex = 196;
        label_registros.Tag = null;
        label_registros.Text = "-";
        label_registros.TextAlign = ContentAlignment.TopRight;
        label_registros.TextDetached = true;

        //=== grid_lista
        grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        grid_lista.AllowEditing = false;
        grid_lista.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        grid_lista.AutoGenerateColumns = false;
        grid_lista.BackColor = Color.White;
        grid_lista.BackgroundImageLayout = ImageLayout.Center;
        grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
        grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
        grid_lista.Font = new Font("Microsoft Sans Serif", 8F);
        grid_lista.ForeColor = Color.Black;
        grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
        grid_lista.Location = new Point(5, 36);
        grid_lista.Name = "grid_lista";
        grid_lista.Rows.Count = 1;
        grid_lista.Rows.DefaultSize = 19;
        grid_lista.ScrollBars = ScrollBars.Vertical;
        grid_lista.Size = new Size(570, 306);
        grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
        grid_lista.TabIndex = 192;
        grid_lista.AfterRowColChange += grid_lista_AfterRowColChange;
        grid_lista.SetupEditor += grid_lista_SetupEditor;
        grid_lista.Click += GridLista_Click;
        grid_lista.KeyDown += GridLista_KeyDown;
        grid_lista.KeyPress += grid_lista_KeyPress;

        //=== txt_buscar
        txt_buscar.AcceptsEscape = false;
        txt_buscar.AutoSize = false;
        txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
        txt_buscar.CharacterCasing = CharacterCasing.Upper;
        txt_buscar.DateTimeInput = false;
        txt_buscar.DisabledForeColor = Color.Black;
        txt_buscar.Enabled = false;
        txt_buscar.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txt_buscar.Location = new Point(6, 6);
        txt_buscar.Margin = new Padding(2);
        txt_buscar.MaxLength = 20;
        txt_buscar.Name = "txt_buscar";
        txt_buscar.NumericInput = false;
        txt_buscar.Size = new Size(225, 24);
        txt_buscar.TabIndex = 201;
        txt_buscar.Tag = null;
        txt_buscar.TextDetached = true;
        txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
        txt_buscar.WordWrap = false;

        //=== cmd_aceptar
        cmd_aceptar.Anchor = AnchorStyles.Bottom;
        cmd_aceptar.BackgroundImageLayout = ImageLayout.Stretch;
        cmd_aceptar.FlatAppearance.BorderSize = 0;
        cmd_aceptar.FlatStyle = FlatStyle.Flat;
        cmd_aceptar.ImageIcon = tormerix.SamIcon.ok;
        cmd_aceptar.ImageIconSize = tormerix.SamIconSize.Icon32;
        cmd_aceptar.Location = new Point(131, 347);
        cmd_aceptar.Margin = new Padding(2);
        cmd_aceptar.Name = "cmd_aceptar";
        cmd_aceptar.ShortCut = "ENTER";
        cmd_aceptar.Size = new Size(99, 34);
        cmd_aceptar.TabIndex = 204;
        cmd_aceptar.Text = "Aceptar";
        cmd_aceptar.UseVisualStyleBackColor = false;
        cmd_aceptar.Click += cmd_ok_Click;

        //=== cmd_cancelar
        cmd_cancelar.Anchor = AnchorStyles.Bottom;
        cmd_cancelar.BackgroundImageLayout = ImageLayout.Stretch;
        cmd_cancelar.DialogResult = DialogResult.Cancel;
        cmd_cancelar.FlatAppearance.BorderSize = 0;
        cmd_cancelar.FlatStyle = FlatStyle.Flat;
        cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
        cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon32;
        cmd_cancelar.Location = new Point(336, 347);
        cmd_cancelar.Margin = new Padding(2);
        cmd_cancelar.Name = "cmd_cancelar";
        cmd_cancelar.ShortCut = "Esc";
        cmd_cancelar.Size = new Size(99, 34);
        cmd_cancelar.TabIndex = 205;
        cmd_cancelar.Text = "Cancelar";
        cmd_cancelar.UseVisualStyleBackColor = false;
        cmd_cancelar.Click += cmd_cancelar_Click;

        //=== inv_lista_seriesstock
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(578, 387);
        Controls.Add(cmd_aceptar);
        Controls.Add(cmd_cancelar);
        Controls.Add(txt_buscar);
        Controls.Add(loadcircle);
        Controls.Add(label_registros);
        Controls.Add(grid_lista);
        FormBorderStyle = FormBorderStyle.Fixed3D;
        Icon = (Icon)resources.GetObject("$this.Icon");
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "inv_lista_seriesstock";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Lista de series en stock";
        FormClosed += inv_lista_seriesstock_FormClosed;
        Load += inv_lista_seriesstock_Load;
        Shown += inv_lista_seriesstock_Shown;
        ((System.ComponentModel.ISupportInitialize)label_registros).EndInit();
        ((System.ComponentModel.ISupportInitialize)grid_lista).EndInit();
        ((System.ComponentModel.ISupportInitialize)txt_buscar).EndInit();
        ResumeLayout(false);
    }
}
