// Stand-in for the report viewer control of the reporting library (Telerik.ReportViewer.WinForms).
// It shows the report's parameters and data tables one per page in a read-only DataGridView, pages
// through them and zooms the grid's font. There are no printers here: printing hands the report to
// the report processor's print-out folder under the default printer's name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Telerik.ReportViewer.Common;

namespace Telerik.ReportViewer.WinForms
{
    public enum ViewMode
    {
        /// <summary>
        /// Only PrintPreview is defined in this stub; the library's ViewMode also has Interactive.
        /// </summary>
        PrintPreview,
    }

    public class ViewerTexts
    {
        public string ProcessingReportMessage { get; set; }
        public string StopProcessing { get; set; }
        public string StopToolTip { get; set; }
    }

    public class ReportViewer : UserControl
    {
        readonly DataGridView area = new DataGridView();
        readonly ToolStrip toolbar = new ToolStrip();
        readonly ToolStripLabel pageLabel = new ToolStripLabel();
        readonly Label parameters = new Label { Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(4) };
        readonly PrintDocument printDocument = new PrintDocument();
        List<DataTable> pages = new List<DataTable>();
        bool toolbarVisible = true;
        int currentPage = 1;
        int zoomPercent = 100;

        public event RenderingEndEventHandler RenderingEnd;
        public event PaintEventHandler ViewerAreaPaint;

        public ReportViewer()
        {
            area.Dock = DockStyle.Fill;
            area.ReadOnly = true;
            area.AllowUserToAddRows = false;
            area.AllowUserToDeleteRows = false;
            area.RowHeadersVisible = false;
            area.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            area.Paint += (s, e) => ViewerAreaPaint?.Invoke(this, e);
            toolbar.Items.Add("<", null, (s, e) => CurrentPage = currentPage - 1);
            toolbar.Items.Add(pageLabel);
            toolbar.Items.Add(">", null, (s, e) => CurrentPage = currentPage + 1);
            Controls.Add(area);
            Controls.Add(parameters);
            Controls.Add(toolbar);
        }

        public IDictionary AccessibilityKeyMap { get; set; }
        public ViewerTexts Resources { get; } = new ViewerTexts();
        /// <summary>
        /// Stored but never read in this stub, so it changes nothing shown, unlike the library,
        /// where it switches the viewer between interactive and print preview.
        /// </summary>
        public ViewMode ViewMode { get; set; }
        public InstanceReportSource ReportSource { get; set; }
        public int TotalPages { get { return Math.Max(1, pages.Count); } }

        public bool ToolbarVisible
        {
            get { return toolbarVisible; }
            set { toolbarVisible = value; toolbar.Visible = value; }
        }

        public int CurrentPage
        {
            get { return currentPage; }
            set
            {
                currentPage = Math.Max(1, Math.Min(TotalPages, value));
                area.DataSource = currentPage <= pages.Count ? pages[currentPage - 1] : null;
                foreach (DataGridViewRow r in area.Rows) r.Height = area.RowTemplate.Height;
                string table = currentPage <= pages.Count ? " - " + pages[currentPage - 1].TableName : "";
                pageLabel.Text = (ReportSource?.ReportDocument?.Name ?? "") + table + "  " + currentPage + "/" + TotalPages;
                area.Invalidate();
            }
        }

        public int ZoomPercent
        {
            get { return zoomPercent; }
            set
            {
                zoomPercent = Math.Max(10, value);
                var font = new Font(Font.FontFamily, Font.Size * zoomPercent / 100f);
                area.Font = font;
                area.DefaultCellStyle.Font = font;
                area.ColumnHeadersDefaultCellStyle.Font = font;
                area.RowTemplate.Height = font.Height + 6;
                foreach (DataGridViewRow r in area.Rows) r.Height = font.Height + 6;
                area.ColumnHeadersHeight = font.Height + 8;
                area.AutoResizeColumns();
            }
        }

        /// <summary>
        /// Runs synchronously here and raises RenderingEnd before returning, unlike the library's
        /// viewer, which processes the report in the background and raises it when rendering
        /// finishes.
        /// </summary>
        public void RefreshReport()
        {
            pages = ReportSource?.ReportDocument?.Tables() ?? new List<DataTable>();
            parameters.Text = string.Join(Environment.NewLine, (ReportSource?.ReportDocument?.ReportParameters ?? new ReportParameterCollection()).Select(p => p.Name + ": " + p.Value));
            CurrentPage = 1;
            RenderingEnd?.Invoke(this, new RenderingEndEventArgs());
        }

        public void PrintReport()
        {
            new ReportProcessor().PrintReport(ReportSource, printDocument.PrinterSettings.PrinterName);
        }

        public void ShowPageSetupDialog()
        {
            using (var dlg = new PageSetupDialog { Document = printDocument })
            {
                try
                {
                    dlg.ShowDialog(this);
                }
                catch (InvalidPrinterException ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

    }
}
