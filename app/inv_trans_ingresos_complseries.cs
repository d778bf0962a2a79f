/*
 * Shows the serial numbers of one article in a grid so the user can add a second identifier (id2)
 * and, where the article allows it, manufacture and expiry dates, by typing or by pasting
 * tab-separated text. Transacc_Cargar must run after construction: it looks up the article through
 * the API, fills the grid from the given table and enables the grid and the paste button. The
 * Edited flag links the pieces: loading clears it, while cell edits and pastes set it. On closing,
 * an edited list is validated row by row and then for repeated ids; any error cancels the close,
 * otherwise DialogResult becomes OK. Column selection and editing are limited to id2 and to the
 * date columns that the article's flags switch on.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public class inv_trans_ingresos_complseries : Form
    {
        private int m_bodega;
        private int m_linea_seriecol2;
        /// <summary>
        /// Copied from the article data in Transacc_Cargar; only the value 1 makes the felaboracion
        /// column selectable and editable.
        /// </summary>
        private int m_linea_seriefelab;
        /// <summary>
        /// Same rule as m_linea_seriefelab, applied to the fexpiracion column.
        /// </summary>
        private int m_linea_seriefexpir;
        /// <summary>
        /// Cleared once loading finishes and set by any completed cell edit or paste; FormClosing
        /// uses it to choose between validating (ending in OK) and closing straight away with
        /// Cancel.
        /// </summary>
        private bool Edited;
        private System.ComponentModel.IContainer components;
        internal Label label_error;
        internal Label Label2;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1Input.C1TextBox txt_articulo;
        internal Button cmd_pegar;
        internal C1.Win.C1Input.C1TextBox txt_articulo_desc;
        internal tormerix.sam_button cmd_cerrar;
        private sam3_apiclass clscom = new sam3_apiclass();

        public inv_trans_ingresos_complseries()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Restores the window position saved per user under the form's Name, using the current
        /// Left and Top when nothing is stored.
        /// </summary>
        void inv_trans_egresos_series_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            this.Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }


        void inv_trans_egresos_series_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }


        /// <summary>
        /// Validation runs in two passes: per-row checks first, then a duplicate check only if the
        /// first pass found nothing. Every bad row is coloured red, but only the first error shows
        /// a message and moves the cursor. Cancelling keeps the form open so the user can correct
        /// rows.
        /// </summary>
        void inv_trans_egresos_series_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Edited)
            {
                try
                {
                    loadcircle.Start();

                    var haserrors = false;

                    // Pairs each non-empty id with its grid row, so sorting can group duplicates
                    // and still point back to the grid row.
                    DataTable serielist = new DataTable("series");
                    serielist.Columns.Add("id");
                    serielist.Columns.Add("row", typeof(Int16));


                    // Row 0 is the grid's header row, so data rows start at 1.
                    for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)

                    {
                        // Rows whose id is empty are skipped entirely: they are neither validated
                        // nor checked for duplicates.
                        if (Mycls.isstrnullempty(grid_detalle[i, "id"]) == false)
                        {
                            // A row is in error when cantidad is zero or negative, when valido
                            // converts to 0, or when id2 holds the literal text "ERROR!!!".
                            if (Mycls.todec(grid_detalle[i, "cantidad"]) <= 0 ||
                                Mycls.todec(grid_detalle[i, "valido"]) == 0 ||
                                Convert.ToString(grid_detalle[i, "id2"]) == "ERROR!!!")
                            {
                                grid_detalle.Rows[i].StyleNew.ForeColor = System.Drawing.Color.Red;
                                if (haserrors == false)
                                {
                                    clscom.msgexcl("Existe uno o mas items erróneos o en cero en la lista de series!",
                                        "");
                                    grid_detalle.Row = i;
                                }

                                haserrors = true;
                            }


                            // Ids are trimmed here, so "A " and "A" are treated as the same serial
                            // in the duplicate pass.
                            serielist.Rows.Add(grid_detalle[i, "id"].ToString().Trim(),
                                i);
                        }
                    }


                    if (!haserrors)
                    {
                        // Sorting puts equal ids next to each other, so one pass that compares
                        // each id with the previous one finds every repeat. Example: rows 1..3
                        // with ids B, A, B sort to A(2), B(1), B(3); the third entry matches "B",
                        // so grid row 3 is marked, while the first occurrence stays unmarked.
                        serielist.DefaultView.Sort = "id ASC";

                        string id = "";

                        foreach (DataRowView dr in serielist.DefaultView)
                        {
                            if (id == dr["id"].ToString())
                            {
                                grid_detalle.Rows[Mycls.toint(dr["row"])].StyleNew.ForeColor =
                                    System.Drawing.Color.Red;
                                if (haserrors == false)
                                {
                                    clscom.msgexcl("Existen series repetidas en la lista!", "");
                                    grid_detalle.Row = Mycls.toint(dr["row"]);
                                }

                                haserrors = true;
                            }

                            id = dr["id"].ToString();
                        }
                    }


                    if (haserrors)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        DialogResult = DialogResult.OK;
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                // Closing without any edit reports Cancel, even when rows were loaded.
                DialogResult = DialogResult.Cancel;
            }

            // Reached on every path, including a cancelled close and a caught exception, so the
            // spinner never keeps running.
            loadcircle.Stop();
        }


        /// <summary>
        /// KeyPreview is on, so the form sees keys before the grid. Esc closes only when no cell
        /// editor is open, which leaves Esc free to end an edit. F9 pastes only while the paste
        /// button is enabled, that is after a successful load and not during a paste.
        /// </summary>
        void inv_trans_egresos_series_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                if (grid_detalle.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_cerrar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F9 && !e.Control && !e.Shift && !e.Alt && cmd_pegar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_pegar.PerformClick();
            }
        }


        /// <summary>
        /// Because this is async void, callers cannot await it, and errors appear only as messages.
        /// If the API reply is not valid nothing is shown; if art_tiposerie is "A", an error is
        /// shown and the grid and paste button stay disabled. Each row of series must have the
        /// columns id, id2, felaboracion, fexpiracion and valido.
        /// </summary>
        public async void Transacc_Cargar(int bodega, string art, DataTable series)
        {
            m_bodega = bodega;
            txt_articulo.Text = art;

            try
            {
                var r = await clscom.Api_Get("srv_inv", "inv_search_articulos", "art=" + art);

                if (r.valido)
                {
                    var art_data = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_inv_articulos_mini>(
                        r
                            .content);

                    txt_articulo_desc.Text = art_data.art_descripcion;

                    if (art_data.art_tiposerie != "A")
                    {
                        m_linea_seriecol2 = art_data.linea_seriecol2;
                        m_linea_seriefelab = art_data.linea_seriefelab;
                        m_linea_seriefexpir = art_data.linea_seriefexpir;

                        foreach (DataRow row in series.Rows)
                        {
                            // The tab-separated string fills the first two columns, "0" and the
                            // id; the other cells of the new last row are then set by column name.
                            grid_detalle.AddItem("0" + sam3_core.vbTab + row["id"] + sam3_core.vbTab);
                            grid_detalle[grid_detalle.Rows.Count - 1, "id2"] = row["id2"].ToString();
                            if (Mycls.isdatevalid(row["felaboracion"]))
                                grid_detalle[grid_detalle.Rows.Count - 1, "felaboracion"] = row["felaboracion"];
                            if (Mycls.isdatevalid(row["fexpiracion"]))
                                grid_detalle[grid_detalle.Rows.Count - 1, "fexpiracion"] = row["fexpiracion"];
                            // Every loaded serial gets cantidad 1.
                            grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = 1;
                            grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = row["valido"];
                            // Column 0 gets the 1-based position of the row, e.g. 3 for the third
                            // serial.
                            grid_detalle[grid_detalle.Rows.Count - 1, 0] = (grid_detalle.Rows.Count - 1);
                        }


                        // Puts the cursor on id2 of the first data row when at least one serial
                        // was loaded.
                        if (grid_detalle.Rows.Count > 1)
                            grid_detalle.Select(1, grid_detalle.Cols["id2"].Index);
                        grid_detalle.Enabled = true;
                        cmd_pegar.Enabled = true;
                        grid_detalle.Focus();
                    }
                    else
                    {
                        clscom.msgerror("Tipo de serie no aceptable en esta función.", "");
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Runs only after the awaited lookup and the grid fill, so the close logic treats the
            // loaded rows as unedited.
            Edited = false;
        }


        void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }


        void grid_detalle_Click(object sender, EventArgs e)
        {
        }


        void grid_detalle_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Upper-cases id2 while typing, matching the paste path, which upper-cases each line.
            if (grid_detalle.Cols[e.Col].Name == "id2")
            {
                (grid_detalle.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
            }
        }


        void grid_detalle_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Applies to data rows only (r1 > 0). A move onto a column that cannot be selected is
            // cancelled and redirected in the direction of travel: moving right goes to the next
            // selectable column, any other move goes to the previous one.
            if (e.NewRange.r1 > 0 && !GridDetalle_IsColSelectable(e.NewRange.c1))
            {
                e.Cancel = true;
                if (e.OldRange.c1 < e.NewRange.c1)
                {
                    GridDetalle_SelectNextCol(e.NewRange.c1);
                }
                else
                {
                    GridDetalle_SelectPrevCol(e.NewRange.c1);
                }
            }
        }


        void grid_detalle_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
        }


        void grid_detalle_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (!GridDetalle_IsColModifiable(e.Col))
            {
                e.Cancel = true;
            }
        }


        void grid_detalle_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            Edited = true;
        }


        void grid_detalle_CellChanged(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
        }


        void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
        }


        void grid_detalle_Leave(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Searches from col itself up to the last column. Nothing changes and false is returned
        /// when col is already the last column or no selectable column is found; column 0 is never
        /// chosen, because of the nextcol &gt; 0 test.
        /// </summary>
        bool GridDetalle_SelectNextCol(int col)
        {
            int nextcol = 0;

            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int c = col; c <= grid_detalle.Cols.Count - 1; c++)
                {
                    if (GridDetalle_IsColSelectable(c))
                    {
                        nextcol = c;
                        break;
                    }
                }
            }

            if (nextcol > 0)
            {
                grid_detalle.Select(grid_detalle.Row, nextcol);
                return true;
            }

            return false;
        }


        /// <summary>
        /// Searches leftward from col itself; when the current row is the header, only Col is set
        /// instead of selecting a cell.
        /// </summary>
        void GridDetalle_SelectPrevCol(int col)
        {
            int prevcol = -1;

            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int c = col; c >= 0; c--)
                {
                    if (GridDetalle_IsColSelectable(c))
                    {
                        prevcol = c;
                        break;
                    }
                }
            }

            if (prevcol >= 0)
            {
                if (grid_detalle.Row > 0)
                {
                    grid_detalle.Select(grid_detalle.Row, prevcol);
                }
                else
                {
                    grid_detalle.Col = prevcol;
                }
            }
        }


        /// <summary>
        /// A column is selectable only when visible: id2 always, and each date column only when its
        /// flag is 1. GridDetalle_IsColModifiable applies the same rule for StartEdit.
        /// </summary>
        bool GridDetalle_IsColSelectable(int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                switch (grid_detalle.Cols[col].Name)
                {
                    case "id2":
                        return true;
                    case "felaboracion" when m_linea_seriefelab == 1:
                        return true;
                    case "fexpiracion" when m_linea_seriefexpir == 1:
                        return true;
                }
            }

            return false;
        }


        bool GridDetalle_IsColModifiable(int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                switch (grid_detalle.Cols[col].Name)
                {
                    case "id2":
                        return true;
                    case "felaboracion" when m_linea_seriefelab == 1:
                        return true;
                    case "fexpiracion" when m_linea_seriefexpir == 1:
                        return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Writes each row's index into the linea column from row to the end, e.g. row 3 in a
        /// five-row grid gives rows 3 and 4 the values 3 and 4.
        /// </summary>
        void Detalle_ReConteaLineas(int row)
        {
            int c;

            for (c = row; c <= grid_detalle.Rows.Count - 1; c++)
            {
                grid_detalle[c, "linea"] = c;
            }
        }


        /// <summary>
        /// Each clipboard line is trimmed, upper-cased, stripped of quote characters and split at
        /// tabs; the first field is looked up in the id column from row 1, and the second field (or
        /// "" when absent) is written to that row's id2. Example: "abc1\tx9" sets id2 "X9" on the
        /// row whose id is ABC1. Lines whose serial is not found are ignored. Empty fields are
        /// dropped, so a line starting with a tab uses its second field as the serial.
        /// </summary>
        void cmd_pegar_Click(object sender, EventArgs e)
        {
            if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Text))
            {
                grid_detalle.Focus();
                // Set before parsing, so even a paste that matches no row sends the list through
                // validation on close.
                Edited = true;

                loadcircle.Start();
                // Disabling the button also blocks F9 while the paste runs; it is re-enabled after
                // the catch, so an error does not leave it off.
                cmd_pegar.Enabled = false;
                try
                {
                    string[] lines =
                        Clipboard.GetText().Split(new[] {"\n", "\r\n"}, StringSplitOptions.RemoveEmptyEntries);

                    for (int i2 = 0; i2 <= lines.Length - 1; i2++)
                    {
                        if (lines[i2].Trim() != "")
                        {
                            string[] fila = lines[i2].Trim().ToUpper().Replace("\"", "").Replace("'", "")
                                .Split(new[] {"\t"}, StringSplitOptions.RemoveEmptyEntries);

                            if (fila.Length != 0)
                            {
                                string serie = fila[0].Trim();
                                string id = "";
                                if (fila.Length > 1)
                                {
                                    id = fila[1].Trim();
                                }

                                var r = grid_detalle.FindRow(serie, 1, grid_detalle.Cols["id"].Index, false);
                                if (r > 0)
                                {
                                    grid_detalle[r, "id2"] = id;
                                }
                            }
                        }
                    }

                    if (grid_detalle.Rows.Count > 1)
                        grid_detalle.Select(1, grid_detalle.Cols["id2"].Index);
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }

                loadcircle.Stop();
                cmd_pegar.Enabled = true;
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }


        /// <summary>
        /// Grid columns and styles come from resources. The grid and paste button start disabled
        /// until Transacc_Cargar enables them, and KeyPreview sends keys to the form's KeyDown
        /// handler first.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_trans_ingresos_complseries));
            label_error = new Label();
            Label2 = new Label();
            loadcircle = new tormerix.sam_spinner();
            grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            txt_articulo = new C1.Win.C1Input.C1TextBox();
            cmd_pegar = new Button();
            txt_articulo_desc = new C1.Win.C1Input.C1TextBox();
            cmd_cerrar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)grid_detalle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_articulo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_articulo_desc).BeginInit();
            this.SuspendLayout();
            // 
            // label_error
            // 
            label_error.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label_error.BorderStyle = BorderStyle.Fixed3D;
            label_error.Font = new System.Drawing.Font("Microsoft Tai Le", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            label_error.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            label_error.Location = new System.Drawing.Point(4, 413);
            label_error.Margin = new Padding(2);
            label_error.Name = "label_error";
            label_error.Size = new System.Drawing.Size(451, 32);
            label_error.TabIndex = 336;
            label_error.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label2
            // 
            Label2.BorderStyle = BorderStyle.Fixed3D;
            Label2.Location = new System.Drawing.Point(5, 7);
            Label2.Margin = new Padding(2);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(61, 20);
            Label2.TabIndex = 333;
            Label2.Text = "Artículo:";
            Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            loadcircle.Location = new System.Drawing.Point(509, 2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new System.Drawing.Size(49, 43);
            loadcircle.TabIndex = 332;
            loadcircle.TabStop = false;
            // 
            // grid_detalle
            // 
            grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            grid_detalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grid_detalle.AutoClipboard = true;
            grid_detalle.AutoGenerateColumns = false;
            grid_detalle.BackColor = System.Drawing.Color.FromArgb(252, 252, 224);
            grid_detalle.BackgroundImageLayout = ImageLayout.Center;
            grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            grid_detalle.Enabled = false;
            grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            grid_detalle.Location = new System.Drawing.Point(4, 32);
            grid_detalle.Name = "grid_detalle";
            grid_detalle.Rows.Count = 1;
            grid_detalle.Rows.DefaultSize = 19;
            grid_detalle.Rows.MaxSize = 19;
            grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            grid_detalle.Size = new System.Drawing.Size(550, 344);
            grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            grid_detalle.TabIndex = 325;
            grid_detalle.BeforeSelChange += grid_detalle_BeforeSelChange;
            grid_detalle.AfterSelChange += grid_detalle_AfterSelChange;
            grid_detalle.StartEdit += grid_detalle_StartEdit;
            grid_detalle.AfterEdit += grid_detalle_AfterEdit;
            grid_detalle.SetupEditor += grid_detalle_SetupEditor;
            grid_detalle.CellChanged += grid_detalle_CellChanged;
            grid_detalle.Click += grid_detalle_Click;
            grid_detalle.KeyDown += grid_detalle_KeyDown;
            grid_detalle.Leave += grid_detalle_Leave;
            // 
            // txt_articulo
            // 
            txt_articulo.AcceptsEscape = false;
            txt_articulo.AutoSize = false;
            txt_articulo.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            txt_articulo.CharacterCasing = CharacterCasing.Upper;
            txt_articulo.DateTimeInput = false;
            txt_articulo.DisabledForeColor = System.Drawing.Color.Black;
            txt_articulo.Enabled = false;
            txt_articulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, 0);
            txt_articulo.Location = new System.Drawing.Point(69, 7);
            txt_articulo.Margin = new Padding(1);
            txt_articulo.MaxLength = 240;
            txt_articulo.Name = "txt_articulo";
            txt_articulo.NumericInput = false;
            txt_articulo.ReadOnly = true;
            txt_articulo.Size = new System.Drawing.Size(152, 20);
            txt_articulo.TabIndex = 324;
            txt_articulo.TabStop = false;
            txt_articulo.Tag = null;
            txt_articulo.TextDetached = true;
            txt_articulo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_articulo.WordWrap = false;
            // 
            // cmd_pegar
            // 
            cmd_pegar.Enabled = false;
            cmd_pegar.Location = new System.Drawing.Point(5, 382);
            cmd_pegar.Name = "cmd_pegar";
            cmd_pegar.Size = new System.Drawing.Size(137, 21);
            cmd_pegar.TabIndex = 330;
            cmd_pegar.TabStop = false;
            cmd_pegar.Text = "F9 - Pegar lista de series";
            cmd_pegar.UseVisualStyleBackColor = true;
            cmd_pegar.Click += cmd_pegar_Click;
            // 
            // txt_articulo_desc
            // 
            txt_articulo_desc.AcceptsEscape = false;
            txt_articulo_desc.AutoSize = false;
            txt_articulo_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            txt_articulo_desc.CharacterCasing = CharacterCasing.Upper;
            txt_articulo_desc.DateTimeInput = false;
            txt_articulo_desc.DisabledForeColor = System.Drawing.Color.Black;
            txt_articulo_desc.Enabled = false;
            txt_articulo_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_articulo_desc.Location = new System.Drawing.Point(223, 7);
            txt_articulo_desc.Margin = new Padding(1);
            txt_articulo_desc.MaxLength = 80;
            txt_articulo_desc.Name = "txt_articulo_desc";
            txt_articulo_desc.NumericInput = false;
            txt_articulo_desc.ReadOnly = true;
            txt_articulo_desc.Size = new System.Drawing.Size(352, 20);
            txt_articulo_desc.TabIndex = 323;
            txt_articulo_desc.TabStop = false;
            txt_articulo_desc.Tag = null;
            txt_articulo_desc.TextDetached = true;
            txt_articulo_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_articulo_desc.WordWrap = false;
            // 
            // cmd_cerrar
            // 
            cmd_cerrar.AccessibleRole = AccessibleRole.PushButton;
            cmd_cerrar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            cmd_cerrar.Text = "Cerrar";
            cmd_cerrar.ShortCut = "Esc";
            cmd_cerrar.Location = new System.Drawing.Point(460, 413);
            cmd_cerrar.Name = "cmd_cerrar";
            cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            cmd_cerrar.TabIndex = 328;
            cmd_cerrar.Click += cmd_cerrar_Click;
            // 
            // inv_trans_ingresos_complseries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 449);
            this.Controls.Add(label_error);
            this.Controls.Add(Label2);
            this.Controls.Add(loadcircle);
            this.Controls.Add(grid_detalle);
            this.Controls.Add(txt_articulo);
            this.Controls.Add(cmd_pegar);
            this.Controls.Add(txt_articulo_desc);
            this.Controls.Add(cmd_cerrar);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "inv_trans_ingresos_complseries";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Complemento de series";
            this.FormClosing += inv_trans_egresos_series_FormClosing;
            this.FormClosed += inv_trans_egresos_series_FormClosed;
            this.Load += inv_trans_egresos_series_Load;
            this.KeyDown += inv_trans_egresos_series_KeyDown;
            ((System.ComponentModel.ISupportInitialize)grid_detalle).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_articulo).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_articulo_desc).EndInit();
            this.ResumeLayout(false);
        }
    }
}
