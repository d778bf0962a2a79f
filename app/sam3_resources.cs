/*
 * Holds the shared look-and-feel and helper routines for the application's grids, charts, sounds
 * and images, as static members on one class. The grid helpers work together: GridCellRowCopyData
 * records the copied range in a sam3_theme_cellcoord, refreshes the grid so drawing code can
 * highlight that range using the copied colours, then clears it after GridCellCopiedDelayMS. The
 * chart helpers shape lists of sam3_theme_chartdata before plotting, folding rows that don't fit
 * into a single "[OTROS]" row. The audio helpers keep one shared SoundPlayer that each AudioPlay
 * call replaces, and AudioDispose releases it.
 */
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Interactivity;
using Syncfusion.WinForms.DataGrid.Renderers;
using Syncfusion.WinForms.DataGrid.Styles;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Media;
using System.Speech.Synthesis;
using System.Threading.Tasks;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Chart;

using static Syncfusion.WinForms.DataGrid.SfDataGrid;
using System.Data;
using System.Reflection;
using System.Text;
using sam3_resources.Properties;

namespace sam3_api
{
    /// <summary>
    /// Range of grid cells marked as just copied; -1 in every field means no range is marked, which
    /// is the state Reset restores.
    /// </summary>
    public class sam3_theme_cellcoord
    {
        public int RowIndex { get; set; } = -1;
        public int ColumnStartIndex { get; set; } = -1;
        public int ColumnEndIndex { get; set; } = -1;

        public void Reset()
        {
            RowIndex = -1;
            ColumnStartIndex = -1;
            ColumnEndIndex = -1;
        }
    }

    /// <summary>
    /// One input point for the chart helpers: a label, two values and a total, plus a flag that the
    /// helpers here never read or copy.
    /// </summary>
    public class sam3_theme_chartdata
    {
        public double indice { get; set; }
        public string descripcion { get; set; }
        public double valor1 { get; set; }
        public double valor2 { get; set; }
        public double valortotal { get; set; }
        public int validado { get; set; }
    }

    /// <summary>
    /// Output point of ChartProcesarDataStringX, where valor1 and valor2 come from the two merged
    /// input lists.
    /// </summary>
    public class sam3_theme_chartdata_result
    {
        public double indice { get; set; }
        public string descripcion { get; set; }
        public double valor1 { get; set; }
        public double valor2 { get; set; }
        public double valortotal { get; set; }
    }

    public static class sam3_styles
    {
        #region "- GRID COLORS"

        public static Color GridBackColorLists { get { return Color.FromArgb(255, 255, 255); } }
        public static Color GridBackColorTrans { get { return Color.FromArgb(171, 171, 171); } }

        /// <summary>
        /// Each of these getters builds a new CellStyleInfo on every read, so a caller may change
        /// the returned style without affecting other grids.
        /// </summary>
        public static Syncfusion.WinForms.DataGrid.Styles.CellStyleInfo GridCellStyleColString { get { return new CellStyleInfo() { TextMargins = new Padding(1, 0, 1, 0), HorizontalAlignment = HorizontalAlignment.Left, BackColor = Color.White }; } }
        public static Syncfusion.WinForms.DataGrid.Styles.CellStyleInfo GridCellStyleColAlngLeft { get { return new CellStyleInfo() { TextMargins = new Padding(1, 0, 1, 0), HorizontalAlignment = HorizontalAlignment.Left, BackColor = Color.White }; } }
        public static Syncfusion.WinForms.DataGrid.Styles.CellStyleInfo GridCellStyleColAlngRight { get { return new CellStyleInfo() { TextMargins = new Padding(1, 0, 1, 0), HorizontalAlignment = HorizontalAlignment.Right, BackColor = Color.White }; } }
        public static Syncfusion.WinForms.DataGrid.Styles.CellStyleInfo GridCellStyleColAlngCenter { get { return new CellStyleInfo() { TextMargins = new Padding(1, 0, 1, 0), HorizontalAlignment = HorizontalAlignment.Center, BackColor = Color.White }; } }

        public static int GridRowHeight = 20;
        public static int GridHeaderHeight = 20;
        /// <summary>
        /// These fonts are public mutable static fields shared by every caller; replacing one
        /// changes it for all grids created afterwards.
        /// </summary>
        public static Font GridRowFontHeader = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
        public static Font GridRowFontNormal = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
        public static Font GridRowFontBold = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);

        /// <summary>
        /// Used when a copied cell or row is painted, for the short time GridCellCopiedDelayMS
        /// allows before the range is reset.
        /// </summary>
        public static Color GridCellCopiedBackColor { get { return Color.FromArgb(254, 180, 73); } }
        public static Color GridCellCopiedTextColor { get { return Color.FromArgb(0, 0, 0); } }

        public static Color GridCellBorderColor { get { return Color.FromArgb(240, 240, 240); } }

        public static Color GridSelectedRowBorderColor { get { return Color.FromArgb(59, 150, 221); } }
        public static Color GridSelectedRowInactBorderColor { get { return Color.FromArgb(170, 170, 170); } }
        public static Color GridCurrentCellBorderColor { get { return Color.FromArgb(0, 119, 212); } }
        public static Color GridCurrentCellInactBorderColor { get { return Color.FromArgb(190, 190, 190); } }
        public static Color GridBackColor { get { return Color.FromArgb(0, 0, 0); } }

        public static Color GridRowNormalBackColor { get { return Color.FromArgb(255, 255, 255); }  }
        public static Color GridRowNormalTextColor { get { return Color.FromArgb(0, 0, 0); }  }
        public static Color GridRowActiveBackColor { get { return Color.FromArgb(255, 255, 255); }  }
        public static Color GridRowActiveTextColor { get { return Color.FromArgb(0, 0, 194); }  }
        public static Color GridRowInactiveBackColor { get { return Color.FromArgb(255, 255, 255); }  }
        public static Color GridRowInactiveTextColor { get { return Color.FromArgb(140, 140, 140); }  }
        public static Color GridRowDisabledBackColor { get { return Color.FromArgb(230, 230, 230); }  }
        public static Color GridRowDisabledTextColor { get { return Color.FromArgb(140, 140, 140); }  }
        public static Color GridRowSelectedBackColor { get { return Color.Transparent; }  }
        public static Color GridRowSelectedTextColor { get { return Color.FromArgb(0, 0, 205); }  }
        public static Color GridRowInvalidBackColor { get { return Color.FromArgb(255, 204, 213); }  }
        public static Color GridRowInvalidTextColor { get { return Color.FromArgb(0, 0, 0); }  }
        public static Color GridHeaderBackColor { get { return Color.FromArgb(240, 240, 240); }  }
        public static Color GridHeaderTextColor { get { return Color.FromArgb(0, 0, 0); }  }
        /// <summary>
        /// Off by one unit in the blue channel from pure white and pure black, so these compare
        /// unequal to Color.White and Color.Black.
        /// </summary>
        public static Color ColorWhiteIsNotWhite { get { return Color.FromArgb(255, 255, 254); }  }
        public static Color ColorBlackIsNotBlack { get { return Color.FromArgb(0, 0, 1); }  }

        /// <summary>
        /// Each group has three shades of one hue, going from lightest (1) to strongest (3).
        /// </summary>
        public static Color ColorBackInventarios1 { get { return Color.FromArgb(255, 255, 230); }  }
        public static Color ColorBackInventarios2 { get { return Color.FromArgb(255, 255, 193); }  }
        public static Color ColorBackInventarios3 { get { return Color.FromArgb(255, 255, 147); }  }

        public static Color ColorBackClientes1 { get { return Color.FromArgb(255, 238, 255); }  }
        public static Color ColorBackClientes2 { get { return Color.FromArgb(255, 213, 255); }  }
        public static Color ColorBackClientes3 { get { return Color.FromArgb(255, 183, 255); }  }

        public static Color ColorBackProveedores1 { get { return Color.FromArgb(243, 232, 255); }  }
        public static Color ColorBackProveedores2 { get { return Color.FromArgb(232, 208, 255); }  }
        public static Color ColorBackProveedores3 { get { return Color.FromArgb(215, 174, 255); }  }

        public static Color ColorBackVentas1 { get { return Color.FromArgb(232, 255, 232); }  }
        public static Color ColorBackVentas2 { get { return Color.FromArgb(200, 255, 200); }  }
        public static Color ColorBackVentas3 { get { return Color.FromArgb(175, 255, 175); }  }

        public static Color ColorBackCompras1 { get { return Color.FromArgb(230, 255, 255); }  }
        public static Color ColorBackCompras2 { get { return Color.FromArgb(210, 255, 255); }  }
        public static Color ColorBackCompras3 { get { return Color.FromArgb(170, 255, 255); }  }

        public static Color ColorBackRoles1 { get { return Color.FromArgb(255, 236, 255); }  }
        public static Color ColorBackRoles2 { get { return Color.FromArgb(255, 213, 255); }  }
        public static Color ColorBackRoles3 { get { return Color.FromArgb(255, 183, 255); }  }

        public static Color ColorBackCaja1 { get { return Color.FromArgb(230, 230, 255); }  }
        public static Color ColorBackCaja2 { get { return Color.FromArgb(216, 214, 255); }  }
        public static Color ColorBackCaja3 { get { return Color.FromArgb(202, 201, 254); }  }

        public static Color ColorBackContab1 { get { return Color.FromArgb(255, 250, 236); }  }
        public static Color ColorBackContab2 { get { return Color.FromArgb(255, 243, 215); }  }
        public static Color ColorBackContab3 { get { return Color.FromArgb(255, 225, 174); }  }

        public static Color ColorBackRed { get { return Color.FromArgb(255, 199, 206); }  }
        public static Color ColorBackYellow { get { return Color.FromArgb(255, 235, 146); }  }
        public static Color ColorBackGreen { get { return Color.FromArgb(198, 239, 206); }  }

        /// <summary>
        /// Gives the blue border while the grid has focus and the grey one otherwise;
        /// GetSelectedBorderInfo makes the same choice inline.
        /// </summary>
        public static Color GetBorderColorOnState(bool focused)
        {
            if (focused == false)
                return GridSelectedRowInactBorderColor;
            else
                return GridSelectedRowBorderColor;
        }

        /// <summary>
        /// Builds borders for one cell of a selected row so that the row's cells together draw one
        /// outline: top and bottom on every cell, left only on column 0, right only on the last
        /// column. For example, with ColumnsCount 4, column 3 gets Top, Bottom and Right, and
        /// column 1 gets only Top and Bottom.
        /// </summary>
        public static GridBordersInfo GetSelectedBorderInfo(int ColumnIndex, int ColumnsCount, bool focused)
        {
            GridBordersInfo info = new GridBordersInfo();
            Color color = focused ? GridSelectedRowBorderColor : GridSelectedRowInactBorderColor;

            info.Top = new GridBorder(GridBorderStyle.Solid, color, GridSelectedRowBorderWeight);
            info.Bottom = new GridBorder(GridBorderStyle.Solid, color, GridSelectedRowBorderWeight);

            if (ColumnIndex == 0)
            {
                info.Left = new GridBorder(GridBorderStyle.Solid, color, GridSelectedRowBorderWeight);
            }
            else
            {
                info.Left = new GridBorder(GridBorderStyle.None);
            }

            // When ColumnsCount is 1, column 0 is both first and last and gets all four sides.
            if (ColumnIndex == ColumnsCount - 1)
                info.Right = new GridBorder(GridBorderStyle.Solid, color, GridSelectedRowBorderWeight);
            else
            {
                info.Right = new GridBorder(GridBorderStyle.None);
            }

            return info;
        }

        /// <summary>
        /// GridSelectedRowBorderWeight is read by GetSelectedBorderInfo; static field initializers
        /// run before any static method of the class, so it is set by the time that method uses it.
        /// </summary>
        public static GridBorderWeight GridCellCopiedWeight = GridBorderWeight.ExtraThick;
        public static int GridCellCopiedDelayMS = 200;
        public static GridBorderWeight GridSelectedRowBorderWeight = GridBorderWeight.Medium;
        public static GridBorderWeight GridCurrentCellBorderWeight = GridBorderWeight.Medium;

        /// <summary>
        /// Copies the current cell, or the whole current row when IsRow is true, to the clipboard
        /// as text and briefly marks the copied range in copiedcell. Being async void, it returns
        /// to the caller at the await, and the reset and second refresh run later on the UI thread.
        /// </summary>
        public static async void GridCellRowCopyData(Syncfusion.WinForms.DataGrid.SfDataGrid grid, sam3_theme_cellcoord copiedcell, bool IsRow = false)
        {
            if (grid.CurrentCell == null || grid.CurrentCell.RowIndex < 0)
            {
                return;
            }

            // The grid row index is one above the record index here, so grid row 1 reads
            // Records[0].
            var rowobj = grid.View.Records[grid.CurrentCell.RowIndex - 1].Data;

            if (rowobj == null)
            {
                return;
            }

            // copiedcell is filled before the first Refresh so the repaint can see which cells to
            // mark; for a row on a grid with 5 columns the range becomes 0 to 4.
            copiedcell.RowIndex = grid.CurrentCell.RowIndex;
            copiedcell.ColumnStartIndex = IsRow ? 0 : grid.CurrentCell.ColumnIndex;
            copiedcell.ColumnEndIndex = IsRow ? grid.Columns.Count - 1 : (grid.CurrentCell?.ColumnIndex ?? -1);

            StringBuilder rowdata = new StringBuilder();

            for (int i = copiedcell.ColumnStartIndex; i <= copiedcell.ColumnEndIndex; i++)
            {
                string column = grid.Columns[i].MappingName;
                object value = null;

                // DataTable-bound rows are read by column name; other objects are read by a public
                // property whose name equals the column's MappingName, and a missing property or a
                // null value contributes an empty field.
                if (rowobj is DataRowView drv)
                {
                    value = drv[column];
                }
                else
                {
                    var prop = rowobj.GetType().GetProperty(column);
                    if (prop != null)
                    {
                        value = prop.GetValue(rowobj);
                    }
                }

                rowdata.Append((rowdata.Length > 0 ? "\t" : "") + (value?.ToString()));
            }

            // Clipboard.SetText throws on an empty string, so nothing is copied when all values
            // were empty.
            if (rowdata.Length > 0) Clipboard.SetText(rowdata.ToString());

            grid.Refresh();

            // Keeps the mark on screen for GridCellCopiedDelayMS (200 ms), then clears it and
            // repaints to remove the highlight.
            await Task.Delay(GridCellCopiedDelayMS);
            copiedcell.Reset();
            grid.Refresh();
        }
        #endregion

        #region "- CHART UTILITY METHODS (SNIPPET)"

        /// <summary>
        /// Applies the common title, border, axis and legend settings to an existing chart and
        /// returns that same instance, so the call can be chained. Legend layout is only set when
        /// ShowLegend is true; otherwise the legend is hidden and legendpos is ignored.
        /// </summary>
        public static ChartControl ChartInicializar(ChartControl chart, string titulo, Color XAxisColor, Color YAxisColor, bool ShowLegend, ChartDock legendpos = ChartDock.Right)
        {
            chart.Text = titulo;
            chart.ShowToolTips = true;

            // Other properties
            chart.BorderAppearance.SkinStyle = ChartBorderSkinStyle.Wave;
            chart.BorderAppearance.BaseColor = Color.Gray;
            chart.BorderAppearance.Interior.Width = 0f;
            chart.BorderAppearance.Interior.ForeColor = Color.Transparent;
            chart.BorderAppearance.FrameThickness = new ChartThickness(0);
            chart.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            chart.ElementsSpacing = 0;

            // Axis properties
            chart.PrimaryXAxis.RangePaddingType = ChartAxisRangePaddingType.Calculate;
            chart.PrimaryYAxis.RangePaddingType = ChartAxisRangePaddingType.Calculate;
            chart.PrimaryXAxis.GridLineType.ForeColor = XAxisColor;
            chart.PrimaryYAxis.GridLineType.ForeColor = YAxisColor;
            chart.ChartAreaMargins.Right = 5;

            chart.Legend.Visible = ShowLegend;

            if (ShowLegend)
            {
                // Legend properties
                chart.Legend.Position = legendpos;
                chart.Legend.Alignment = ChartAlignment.Near;
                chart.Legend.ItemsSize = new Size(13, 13);
                chart.Legend.RepresentationType = ChartLegendRepresentationType.Symbol;
                chart.Legend.BackColor = Color.Transparent;
                chart.Legend.Border.ForeColor = Color.Transparent;
                chart.LegendsPlacement = ChartPlacement.Inside;
                chart.LegendAlignment = ChartAlignment.Center;
                chart.Legend.Font = new Font("Segoe UI", 10.25F);
            }

            // Enabling mouse rotation by default
            chart.EnableMouseRotation = true;

            return chart;
        }

        /// <summary>
        /// Merges two series by descripcion into rows of (valor1 from chartdata1, valor2 from
        /// chartdata2), keeping at most max_registros rows and summing the rest into an "[OTROS]"
        /// row placed first. Both lists are walked from the end and each kept row is inserted at
        /// index 0, so kept rows keep their input order and the last entries of each list are the
        /// ones kept. Example with max 2: chartdata1 A,B,C gives B,C and A's values go to the rest;
        /// a chartdata2 item D then also goes to the rest, giving [OTROS],B,C.
        /// </summary>
        public static List<sam3_theme_chartdata_result> ChartProcesarDataStringX(List<sam3_theme_chartdata> chartdata1, List<sam3_theme_chartdata> chartdata2, int max_registros, bool ordenindice = false)
        {
            List<sam3_theme_chartdata_result> result = new List<sam3_theme_chartdata_result>();
            double restvalor1 = 0;
            double restvalor2 = 0;

            // Lookup of chartdata2 by descripcion; when a description repeats, only its first
            // entry is used, and its valor1 becomes the merged row's valor2.
            var valordic = chartdata2
                .GroupBy(x => x.descripcion)
                .ToDictionary(x => x.Key, x => x.First());

            // Descriptions already placed in the result; a repeated description in either list is
            // skipped once an entry with it has been kept.
            HashSet<string> processedDescriptions = new HashSet<string>();

            for (int i = chartdata1.Count - 1; i >= 0; i--)
            {
                sam3_theme_chartdata item = chartdata1[i];

                if (processedDescriptions.Contains(item.descripcion)) continue;

                // Buscar en el Dictionary
                double valor2 = 0;
                if (valordic.ContainsKey(item.descripcion))
                {
                    valor2 = valordic[item.descripcion].valor1;
                }

                // When max_registros is zero or less, no row is kept and every value goes to the
                // "[OTROS]" totals.
                if (result.Count < max_registros)
                {
                    result.Insert(0, new sam3_theme_chartdata_result()
                    {
                        indice = item.indice,
                        descripcion = item.descripcion,
                        valor1 = item.valor1,
                        valor2 = valor2
                    });

                    processedDescriptions.Add(item.descripcion);
                }
                else
                {
                    restvalor1 += item.valor1;
                    restvalor2 += valor2;
                }
            }

            // chartdata2 entries with no kept chartdata1 match become rows with valor1 0, inserted
            // before the chartdata1 rows unless ordenindice re-sorts them.
            for (int i2 = chartdata2.Count - 1; i2 >= 0; i2--)
            {
                sam3_theme_chartdata item = chartdata2[i2];

                if (processedDescriptions.Contains(item.descripcion)) continue;

                if (result.Count < max_registros)
                {
                    result.Insert(0, new sam3_theme_chartdata_result()
                    {
                        indice = item.indice,
                        descripcion = item.descripcion,
                        valor1 = 0,
                        valor2 = item.valor1
                    });
                    processedDescriptions.Add(item.descripcion);
                }
                else
                {
                    restvalor2 += item.valor1;
                }
            }

            // Sorting happens before "[OTROS]" is added, so that row stays first whatever its
            // indice of 0 would sort to.
            if (ordenindice)
            {
                result = result.OrderBy(x => x.indice).ToList();
            }

            // The rest row is added when either total is non-zero, including negative totals; the
            // result can therefore hold max_registros + 1 rows.
            if (restvalor1 != 0 || restvalor2 != 0)
            {
                result.Insert(0, new sam3_theme_chartdata_result()
                {
                    indice = 0,
                    descripcion = "[OTROS]",
                    valor1 = restvalor1,
                    valor2 = restvalor2
                });
            }

            return result;
        }

        /// <summary>
        /// Keeps input rows in order while two limits allow and sums every other row into one
        /// "[OTROS]" row at the end. countmax &gt; 0 caps the number of kept rows; prcmin &gt; 0
        /// drops a row whose share of every one of the three column totals is below prcmin percent.
        /// Totals are taken over the whole input, so dropping rows doesn't change later
        /// percentages.
        /// </summary>
        public static List<sam3_theme_chartdata> ChartComprimirData(List<sam3_theme_chartdata> chartdata, double prcmin, int countmax)
        {
            List<sam3_theme_chartdata> result = new List<sam3_theme_chartdata>();
            double TotalValor1 = chartdata.Sum(x => x.valor1);
            double TotalValor2 = chartdata.Sum(x => x.valor2);
            double TotalValor3 = chartdata.Sum(x => x.valortotal);

            double restvalor1 = 0;
            double restvalor2 = 0;
            double restvalor3 = 0;

            foreach (sam3_theme_chartdata item in chartdata)
            {
                bool incluir = true;

                // Once countmax rows are kept, every later row goes to the rest without the
                // percentage test; with countmax 0 or less there is no cap.
                if (countmax > 0)
                {
                    if (result.Count >= countmax)
                    {
                        incluir = false;
                    }
                }

                if (incluir)
                {
                    if (prcmin > 0)
                    {
                        double prc1 = 0;
                        double prc2 = 0;
                        double prc3 = 0;

                        // A total of zero or less leaves that percentage at 0, which counts as
                        // below any positive prcmin. Example: valor1 5 of a total 200 is 2.5%, so
                        // with prcmin 3 the row is dropped if its other two shares are also under
                        // 3%.
                        if (TotalValor1 > 0) prc1 = item.valor1 / TotalValor1 * 100;
                        if (TotalValor2 > 0) prc2 = item.valor2 / TotalValor2 * 100;
                        if (TotalValor3 > 0) prc3 = item.valortotal / TotalValor3 * 100;

                        // A row stays if it reaches prcmin in any one column, since all three must
                        // be below for it to be dropped.
                        if (prc1 < prcmin && prc2 < prcmin && prc3 < prcmin)
                        {
                            incluir = false;
                        }
                    }

                    if (incluir)
                    {
                        // Kept rows are copied into new objects, so the input list is not changed;
                        // validado is not copied and stays 0.
                        result.Add(new sam3_theme_chartdata()
                        {
                            indice = item.indice,
                            descripcion = item.descripcion,
                            valor1 = item.valor1,
                            valor2 = item.valor2,
                            valortotal = item.valortotal
                        });
                    }
                    else
                    {
                        restvalor1 += item.valor1;
                        restvalor2 += item.valor2;
                        restvalor3 += item.valortotal;
                    }
                }
                else
                {
                    restvalor1 += item.valor1;
                    restvalor2 += item.valor2;
                    restvalor3 += item.valortotal;
                }
            }

            // The rest row is only added when some rest total is positive, so leftovers that sum
            // to zero or less produce no "[OTROS]" row; the result can hold countmax + 1 rows.
            if (restvalor1 > 0 || restvalor2 > 0 || restvalor3 > 0)
            {
                result.Add(new sam3_theme_chartdata()
                {
                    indice = 0,
                    descripcion = "[OTROS]",
                    valor1 = restvalor1,
                    valor2 = restvalor2,
                    valortotal = restvalor3
                });
            }

            return result;
        }

        #endregion

        #region "- AUDIO"

        /// <summary>
        /// Plays the Windows system beep sound asynchronously, so the call returns at once.
        /// </summary>
        public static void Beep()
        {
            SystemSounds.Beep.Play();
        }

        /// <summary>
        /// The one player shared by AudioPlay and AudioDispose; each AudioPlay disposes the
        /// previous player before creating a new one.
        /// </summary>
        static System.Media.SoundPlayer PlaySound;
        public static void AudioPlay(e_playaudio tipomsg)
        {
            if (PlaySound != null) PlaySound.Dispose();

            // Only the notification type creates a player, loading the sound from the embedded
            // resource stream.
            if (tipomsg == e_playaudio.e_playtipo_notif)
            {
                PlaySound = new System.Media.SoundPlayer(sam3_resources.Properties.Resources.msg_notification);
            }

            // SoundPlayer.Play plays on another thread and returns at once, which is why the
            // player is kept in a field rather than in a local.
            PlaySound.Play();
        }

        /// <summary>
        /// Stops and releases the current player; the field keeps its reference, and AudioPlay
        /// disposes it again before making a new one.
        /// </summary>
        public static void AudioDispose()
        {
            if (PlaySound != null)
            {
                PlaySound.Stop();
                PlaySound.Dispose();
            }
        }

        /// <summary>
        /// Speaks the text through the default audio device with a new synthesizer per call,
        /// requesting a female voice and the Spanish (Spain) culture; voices that don't match the
        /// hints fall back to one that is installed. SpeakAsync returns before speech ends, so
        /// calls close together can overlap.
        /// </summary>
        public static void Speak(string texto)
        {
            // Initialize a new instance of the SpeechSynthesizer.
            SpeechSynthesizer synth = new SpeechSynthesizer();
            synth.SetOutputToDefaultAudioDevice();
            synth.SelectVoiceByHints(VoiceGender.Female);

            PromptBuilder pb2 = new PromptBuilder();
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("es-ES");
            pb2.StartVoice(ci);
            pb2.AppendText(texto);
            pb2.AppendBreak();
            pb2.EndVoice();
            synth.SpeakAsync(pb2);
        }

        #endregion

        #region "- GRAPHICS"

        /// <summary>
        /// Scales the image to exactly width × height, stretching it when the aspect ratios differ,
        /// and returns a new bitmap that the caller must dispose.
        /// </summary>
        public static Bitmap ResizeImage(Image image, int width, int height)
        {
            var destRect = new Rectangle(0, 0, width, height);
            var destImage = new Bitmap(width, height);

            // Copies the source DPI so the result keeps the same physical size per pixel when
            // printed or shown with DPI scaling.
            destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using (var graphics = Graphics.FromImage(destImage))
            {
                // SourceCopy writes source pixels, alpha included, straight onto the destination
                // instead of blending them with it.
                graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                using (var wrapMode = new ImageAttributes())
                {
                    // Mirrored wrapping gives the interpolator real pixels beyond the image edges,
                    // which avoids the faint dark or light fringe high-quality bicubic scaling
                    // otherwise draws along the borders.
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }

            return destImage;
        }

        /// <summary>
        /// Encodes the image to bytes with ImageConverter, which saves it in the image's own
        /// format; a null image gives a null result.
        /// </summary>
        public static byte[] ImageToByte(System.Drawing.Image img)
        {
            ImageConverter converter = new ImageConverter();
            return (byte[])converter.ConvertTo(img, typeof(byte[]));
        }

        #endregion
    }
}
