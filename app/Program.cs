/*
 * Starts the desktop client: it sets a Mexican Spanish culture with day-first date patterns,
 * records machine identity and reads the configuration, then uses the first command-line argument
 * to decide whether to run. With no argument it compares the local last-update stamp with the
 * server's and, if the server's is newer, launches sam3.exe and exits instead of opening the main
 * form. GetUpdateState passes the server stamp back through a static field, so it must finish
 * before the comparison.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Diagnostics;
using System.Threading.Tasks;
using Syncfusion.Licensing;

namespace sam3_api
{
    static class Program
    {
        /// <summary>
        /// Set just before Application.Run, so it is null until the main form exists.
        /// </summary>
        public static ctl_mainfrm m_ctl_mainfrm;
        static long local_lastupdate;
        /// <summary>
        /// Stays 0 when the server call fails or throws, which makes the update check below skip
        /// the relaunch.
        /// </summary>
        static long m_server_lastupdate;
        [STAThread]
        static void Main(string[] args)
        {
            // These overrides apply to all date parsing and formatting done later on this thread,
            // for example 05/03/2024 reads as 5 March.
            Application.CurrentCulture = new CultureInfo("es-MX");
            Application.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            Application.CurrentCulture.DateTimeFormat.LongDatePattern = "dd/MM/yyyy HH:mm:ss";
            Application.CurrentCulture.DateTimeFormat.ShortTimePattern = "HH:mm";
            Application.CurrentCulture.DateTimeFormat.LongTimePattern = "HH:mm:ss";
            string mode = "";
            bool is_valido = true;

            sam3_apiclass clscom = new sam3_apiclass();
            try
            {

                app.PCUniqueID=clscom.GetPCUniqueID();
                app.NetVersion = clscom.GetDotNetReleaseKey();
                clscom.Config_Read("sam3_apiconfig.xml", "SAMSSL");
                if (args.Length > 0)
                {
                    mode = args[0];
                }
                // An empty mode means a plain launch, the only path that checks for updates.
                if (mode == "")
                {
                    local_lastupdate =clscom.Config_LastUpdateRead("sam3_update_online.xml");

                    GetUpdateState().Wait();
                    // Example: local 100 and server 120 starts sam3.exe with DELAY and ends Main;
                    // server 0 or 100 goes on to open the form.
                    if (m_server_lastupdate>0 && m_server_lastupdate > local_lastupdate)
                    {
                        ProcessStartInfo startInfo = new ProcessStartInfo();
                        startInfo.FileName = Application.StartupPath + "\\sam3.exe";
                        startInfo.CreateNoWindow = false;
                        startInfo.RedirectStandardOutput = true;
                        startInfo.UseShellExecute = false;
                        startInfo.Arguments = "DELAY";
                        startInfo.WindowStyle = ProcessWindowStyle.Normal;
                        Process exeProcess = new Process();
                        exeProcess.StartInfo = startInfo;
                        exeProcess.Start();

                        is_valido = false;
                    }
                }
                else if (mode == "ONLINE" || mode =="SKYNET1")
                {
                    is_valido = true;
                }
                else
                {
                    clscom.msgerror("Aplicación no coinciden con el origen.", "Sam3 Online");
                    is_valido = false;
                }
                if (is_valido)
                {

                    SyncfusionLicenseProvider.RegisterLicense("YOUR_SYNCFUSION_LICENSE_KEY");
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    m_ctl_mainfrm = new ctl_mainfrm();
                    Application.Run(m_ctl_mainfrm);


                }
            }
            catch (Exception ex)
            {
                // Any startup failure is reported here and Main returns, closing the application.
                clscom.msgerror_ex(ex,"","");
                
            }
        }

        /// <summary>
        /// Reads the server stamp as a long; an invalid response shows its content as an error
        /// instead.
        /// </summary>
        private static async Task GetUpdateState()
        {
            sam3_apiclass clscom = new sam3_apiclass();
            try
            {
                mod_apiresp response;
                response = await clscom.Api_Get("srv_noauthcls", "app_sam3_getupdatestate", "app=" + app.Aplicacion, false, e_servidor.local);
                if (response.valido)
                {
                    m_server_lastupdate = Mycls.tolng(response.content);
                }
                else
                {
                    clscom.msgerror("Error: " + response.content, "Sam3 Online");

                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");

            }
        }
    }
}
