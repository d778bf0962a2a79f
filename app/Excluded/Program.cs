/*
 * Starts the WinForms app: registers the Syncfusion license, stores a PC identifier and .NET
 * release key on app, then runs the main form until it closes.
 */
using System;
using System.Windows.Forms;
using Syncfusion.Licensing;

namespace sam3_api
{
    static class Program
    {
        public static ctl_mainfrm m_ctl_mainfrm;
        [STAThread]
        static void Main()
        {
            SyncfusionLicenseProvider.RegisterLicense("YOUR-SYNCFUSION-LICENSE-KEY");
            sam3_apiclass m_sam3_apiclass = new sam3_apiclass();
            app.PCUniqueID = m_sam3_apiclass.GetPCUniqueID();
            app.NetVersion = m_sam3_apiclass.GetDotNetReleaseKey();
            Application.EnableVisualStyles();
            // Both calls come before the first form is created, which
            // SetCompatibleTextRenderingDefault requires.
            Application.SetCompatibleTextRenderingDefault(false);
            m_ctl_mainfrm = new ctl_mainfrm();
            Application.Run(m_ctl_mainfrm);
        }
    }
}
