/*
 * Shows a report in a Telerik ReportViewer whose own toolbar is hidden, and drives printing, zoom,
 * paging and export from the form's tool strip instead. The constructor takes the report source
 * and two flags that enable the export and print buttons, starts rendering, and keeps the document
 * name for export file names. Window bounds are read from per-user settings on load and written
 * back on close, and closing also ends the application. Each export renders the report again
 * through a new ReportProcessor, then opens the bytes from a temp file, saves them to a chosen
 * path, or attaches them to an Outlook mail.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Media;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Telerik.ReportViewer.Common;
using Telerik.ReportViewer.WinForms;

namespace sam3_api
{
    public partial class ctl_preview : Form
    {
        /// <summary>
        /// Filled from the report document's Name in the constructor, then used as a suffix for
        /// temp export files and as the default name in the save dialogs.
        /// </summary>
        string documentname = "";
        /// <summary>
        /// exportreps sets all five export buttons and permprintreps sets print and page setup. The
        /// designer starts the export buttons disabled, so they stay off unless exportreps is true.
        /// ReportSource and its ReportDocument are dereferenced, so a null for either throws here.
        /// </summary>
        public ctl_preview(InstanceReportSource ReportSource,bool exportreps,bool permprintreps)
        {
            InitializeComponent();

            // Replaces the designer's AutoScaleMode.None, which InitializeComponent has already
            // applied.
            AutoScaleMode = AutoScaleMode.Dpi;

            tool_acrobat.Enabled = exportreps;
            tool_exceldoc.Enabled = exportreps;
            tool_acrobatfile.Enabled = exportreps;
            tool_exceldocfile.Enabled = exportreps;
            tool_acrobatmail.Enabled = exportreps;

            tool_imprimir.Enabled = permprintreps;
            tool_printersetup.Enabled = permprintreps;

            TKReport.AutoScaleMode = AutoScaleMode.Dpi;

            TKReport.ReportSource = ReportSource;
            // Starts rendering. TKReport_RenderingEnd runs when it finishes and enables the page
            // controls.
            TKReport.RefreshReport();

            documentname = ReportSource.ReportDocument.Name;
        }

        private void ctl_preview_Load(object sender, EventArgs e)
        {
            // Settings are keyed by the form's Name. The current designer value is passed as the
            // third argument for each bound.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            Width = sam3_core.GetSettingUsrInt(Name, "width", Width);
            Height = sam3_core.GetSettingUsrInt(Name, "height", Height);
            // Maximized converts to 2, the same value FormClosed stores under "Maximizado", so a
            // window closed maximized reopens maximized.
            if (sam3_core.GetSettingUsrInt(Name, "Maximizado", 0) == Convert.ToInt16(FormWindowState.Maximized))
                WindowState = FormWindowState.Maximized;
            else WindowState = FormWindowState.Normal;
        }

        private void ctl_preview_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Bounds are saved only from the Normal state, so the stored size is the restored
            // window's. A maximized close saves only the flag, and a minimized close saves
            // nothing.
            if (WindowState == FormWindowState.Normal)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
                sam3_core.SaveSettingUsrInt(Name, "width", Width);
                sam3_core.SaveSettingUsrInt(Name, "height", Height);
                sam3_core.SaveSettingUsrInt(Name, "Maximizado", 0);
            }
            else if(WindowState == FormWindowState.Maximized)
            {
                sam3_core.SaveSettingUsrInt(Name, "Maximizado", 2);
            }
            // Application.Exit stops the whole application's message loops, so closing this
            // preview ends the program, not just this form.
            Application.Exit();
        }

        private void Form_Shown(object sender, EventArgs e)
        {
            TopMost=false;
        }

        private void ctl_preview_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Escape closes the form. KeyPreview is set in the designer, so the form
            // sees the key before the focused viewer does.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                Close();
            }
        }

        private void tool_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tool_imprimir_Click(object sender, EventArgs e)
        {
            TKReport.PrintReport();
        }

        private void cmd_printersetup_Click(object sender, EventArgs e)
        {
            TKReport.ShowPageSetupDialog();
        }

        private void tool_75_Click(object sender, EventArgs e)
        {
            TKReport.ZoomPercent = 75;
        }

        private void tool_100_Click(object sender, EventArgs e)
        {
            TKReport.ZoomPercent = 100;
        }

        private void tool_150_Click(object sender, EventArgs e)
        {
            TKReport.ZoomPercent = 150;
        }

        private void tool_200_Click(object sender, EventArgs e)
        {
            TKReport.ZoomPercent = 200;
        }

        private void tool_300_Click(object sender, EventArgs e)
        {
            TKReport.ZoomPercent = 300;
        }

        private void tool_first_Click(object sender, EventArgs e)
        {
            // Unlike prev and next, this does not set the page label itself; the label is updated
            // by TKReport_ViewerAreaPaint.
            TKReport.CurrentPage = 1;
        }

        private void tool_prev_Click(object sender, EventArgs e)
        {
            // Steps back and rewrites the label, e.g. page 3 of 5 becomes "2/5". On page 1 it
            // stays at 1 and beeps.
            if (TKReport.CurrentPage > 1)
            {
                TKReport.CurrentPage = TKReport.CurrentPage - 1;
                label_pagina.Text = TKReport.CurrentPage.ToString() + "/" + TKReport.TotalPages.ToString();
            }
            else
            {
                TKReport.CurrentPage = 1;
                SystemSounds.Beep.Play();
            }
        }

        private void tool_next_Click(object sender, EventArgs e)
        {
            // Steps forward while below TotalPages, e.g. 4 of 5 becomes "5/5". On the last page it
            // stays there and beeps.
            if (TKReport.CurrentPage < TKReport.TotalPages)
            {
                TKReport.CurrentPage = TKReport.CurrentPage + 1;
                label_pagina.Text = TKReport.CurrentPage.ToString() + "/" + TKReport.TotalPages.ToString();
            }
            else
            {
                TKReport.CurrentPage = TKReport.TotalPages;
                SystemSounds.Beep.Play();
            }
        }

        private void tool_last_Click(object sender, EventArgs e)
        {
            // Jumps to TotalPages; the label again waits for the next viewer paint.
            TKReport.CurrentPage = TKReport.TotalPages;
        }

        /// <summary>
        /// The designer starts the paging buttons and label disabled, and they are enabled only
        /// here, once the viewer reports rendering finished.
        /// </summary>
        private void TKReport_RenderingEnd(object sender, RenderingEndEventArgs args)
        {
            label_pagina.Enabled = true;
            tool_first.Enabled=true;
            tool_prev.Enabled=true;
            tool_next.Enabled=true;
            tool_last.Enabled=true;
            label_pagina.Text = TKReport.CurrentPage.ToString() + "/" + TKReport.TotalPages.ToString();
        }


        private void TKReport_ViewerAreaPaint(object sender, PaintEventArgs e)
        {
            // Runs on every viewer paint, which keeps the label in step with page changes made by
            // first, last or the viewer itself.
            label_pagina.Text = TKReport.CurrentPage.ToString() + "/" + TKReport.TotalPages.ToString();
        }

        private void tool_exceldoc_Click(object sender, EventArgs e)
        {
            try
            {
                // The empty Hashtable passes no extra device settings to the renderer.
                Hashtable formats = new Hashtable();
                ReportProcessor reportProcessor = new ReportProcessor();
                // Renders the report again from the viewer's source as XLSX; the pages already
                // shown are not reused.
                RenderingResult result = reportProcessor.RenderReport("XLSX", TKReport.ReportSource, formats);
                // GetTempFileName's ".tmp" is cut out and the document name and rendered extension
                // appended, e.g. "C:\Temp\tmpA1.tmp" with "Report1" becomes
                // "C:\Temp\tmpA1_Report1.xlsx".
                string fileName = Path.GetTempFileName().Replace(".tmp", "") + "_" + documentname + "." + result.Extension;
                using (FileStream fs = new FileStream(fileName, FileMode.Create))
                {
                    fs.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
                }
                // With UseShellExecute the file opens in whatever program is registered for its
                // extension. Disposing the Process object does not close that program.
                Process proc = new Process { StartInfo = { FileName = fileName, UseShellExecute = true, RedirectStandardOutput = false } };
                proc.Start();
                proc.Dispose();
            }
            catch (Exception err)
            {
                // Any rendering, file or launch error is shown with a "[LOCAL]" prefix instead of
                // propagating.
                MessageBox.Show("[LOCAL] " + err.Message);
            }
        }

        private void tool_acrobat_Click(object sender, EventArgs e)
        {
            try
            {
                Hashtable formats = new Hashtable();
                ReportProcessor reportProcessor = new ReportProcessor();
                // Same flow as the Excel export, rendered as PDF.
                RenderingResult result = reportProcessor.RenderReport("PDF", TKReport.ReportSource, formats);
                string fileName = Path.GetTempFileName().Replace(".tmp", "") + "_" + documentname + "." + result.Extension;
                using (FileStream fs = new FileStream(fileName, FileMode.Create))
                {
                    fs.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
                }
                Process proc = new Process { StartInfo = { FileName = fileName, UseShellExecute = true, RedirectStandardOutput = false } };
                proc.Start();
                proc.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show("[LOCAL] " + err.Message);
            }
        }

        private void tool_exceldocfile_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts in the directory last saved under "RutaExportExcel", falling back to the
                // temp directory. PDF uses its own key, so the two formats remember separate
                // folders.
                string defaultpath = sam3_core.GetSettingUsrStr(Name, "RutaExportExcel", Path.GetDirectoryName(Path.GetTempFileName()));
                SaveFileDialog ofd = new SaveFileDialog();

                // Path.GetFileName drops any directory part of the document name, e.g. "a\Report1"
                // becomes "Report1.xlsx" in the default folder.
                ofd.FileName = defaultpath + "\\" + Path.GetFileName(documentname) + ".xlsx";
                ofd.Filter = "Archivos XLSx (*.xlsx)|*.xlsx|" +
                                  "Otros archivos (*.*)|*.*";
                ofd.FilterIndex = 1;
                ofd.RestoreDirectory = true;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // The chosen folder is saved before rendering, so it is remembered even if
                    // rendering or writing then fails. Cancelling the dialog renders and saves
                    // nothing.
                    sam3_core.SaveSettingUsrStr(Name, "RutaExportExcel", Path.GetDirectoryName(ofd.FileName));
                    Hashtable formats = new Hashtable();
                    ReportProcessor reportProcessor = new ReportProcessor();
                    RenderingResult result = reportProcessor.RenderReport("XLSX", TKReport.ReportSource, formats);
                    // FileMode.Create overwrites an existing file of the same name.
                    using (FileStream fs = new FileStream(ofd.FileName, FileMode.Create))
                    {
                        fs.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
                    }
                    MessageBox.Show("Documento exportado.");
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("[LOCAL] " + err.Message);
            }
        }

        private void TKReport_Load(object sender, EventArgs e)
        {
        }

        private void tool_acrobatfile_Click(object sender, EventArgs e)
        {
            try
            {
                // PDF counterpart of the Excel save, with its folder stored under "RutaExportPDF".
                string defaultpath = sam3_core.GetSettingUsrStr(Name, "RutaExportPDF", Path.GetDirectoryName(Path.GetTempFileName()));
                SaveFileDialog ofd = new SaveFileDialog();

                ofd.FileName = defaultpath + "\\" + Path.GetFileName(documentname) + ".pdf";
                ofd.Filter = "Archivos PDF (*.pdf)|*.pdf|" +
                                  "Otros archivos (*.*)|*.*";
                ofd.FilterIndex = 1;
                ofd.RestoreDirectory = true;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    sam3_core.SaveSettingUsrStr(Name, "RutaExportPDF", Path.GetDirectoryName(ofd.FileName));
                    Hashtable formats = new Hashtable();
                    ReportProcessor reportProcessor = new ReportProcessor();
                    RenderingResult result = reportProcessor.RenderReport("PDF", TKReport.ReportSource, formats);
                    using (FileStream fs = new FileStream(ofd.FileName, FileMode.Create))
                    {
                        fs.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
                    }
                    MessageBox.Show("Documento exportado.");
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("[LOCAL] " + err.Message);
            }
        }

        private void tool_acrobatmail_Click(object sender, EventArgs e)
        {
            try
            {
                Hashtable formats = new Hashtable();
                ReportProcessor reportProcessor = new ReportProcessor();
                RenderingResult result = reportProcessor.RenderReport("PDF", TKReport.ReportSource, formats);
                // The PDF is written to a temp file first, because the Outlook attachment is added
                // from a file path.
                string fileName = Path.GetTempFileName().Replace(".tmp", "") + "_" + documentname + "." + result.Extension;
                using (FileStream fs = new FileStream(fileName, FileMode.Create))
                {
                    fs.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
                }
                // Outlook COM failures get their own warning box. By then the PDF has already been
                // written, so only the mail step is lost.
                try
                {
                    var outlookApp = new Microsoft.Office.Interop.Outlook.Application();
                    // Logon with null profile and password and both flags false requests the
                    // default profile without showing a dialog or starting a new session.
                    outlookApp.GetNamespace("MAPI").Logon(null, null, false, false);
                    Microsoft.Office.Interop.Outlook._MailItem mail = (Microsoft.Office.Interop.Outlook._MailItem)outlookApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                    // The subject is the form caption, "Vista preliminar" from the designer unless
                    // the caption is changed elsewhere.
                    mail.Subject = this.Text;
                    mail.Attachments.Add(fileName, Type.Missing, Type.Missing, Type.Missing);
                    // Display opens the message for the user to edit and send. Nothing is sent
                    // from here.
                    mail.Display(Type.Missing);
                }
                catch (COMException ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("[LOCAL] " + err.Message);
            }
        }

        private void ToolBar_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
    }
}
