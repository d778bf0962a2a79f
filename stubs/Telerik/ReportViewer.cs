// Stand-in for the report viewer control of the reporting library (Telerik.ReportViewer.WinForms).
// It shows the report's data tables one per page in a read-only DataGridView, pages through them,
// zooms the grid's font, and prints or sets up the page for the report's data as plain text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Telerik.ReportViewer.Common;

namespace Telerik.ReportViewer.WinForms
{
    public enum ViewMode
    {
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
        readonly PrintDocument printDocument = new PrintDocument();
        List<DataTable> pages = new List<DataTable>();
        bool toolbarVisible = true;
        int currentPage = 1;
        int zoomPercent = 100;
        string[] printLines;
        int printLine;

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
            Controls.Add(toolbar);
            printDocument.BeginPrint += (s, e) => { printLines = ReportProcessor.Text(ReportSource?.ReportDocument ?? new Report(), false).Split('\n'); printLine = 0; };
            printDocument.PrintPage += PrintPage;
        }

        public IDictionary AccessibilityKeyMap { get; set; }
        public ViewerTexts Resources { get; } = new ViewerTexts();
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

        public void RefreshReport()
        {
            pages = ReportSource?.ReportDocument?.Tables() ?? new List<DataTable>();
            CurrentPage = 1;
            RenderingEnd?.Invoke(this, new RenderingEndEventArgs());
        }

        public void PrintReport()
        {
            using (var dlg = new PrintDialog { Document = printDocument, UseEXDialog = true })
            {
                try
                {
                    if (dlg.ShowDialog(this) == DialogResult.OK) printDocument.Print();
                }
                catch (InvalidPrinterException ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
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

        void PrintPage(object sender, PrintPageEventArgs e)
        {
            using (var font = new Font(FontFamily.GenericMonospace, 9f))
            {
                float y = e.MarginBounds.Top, h = font.GetHeight(e.Graphics);
                while (printLine < printLines.Length && y + h <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(printLines[printLine++].TrimEnd('\r'), font, Brushes.Black, e.MarginBounds.Left, y);
                    y += h;
                }
            }
            e.HasMorePages = printLine < printLines.Length;
        }
    }
}
