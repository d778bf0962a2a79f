/*
 * Gathers the client-side helpers a Windows Forms app uses to talk to its web API and to its
 * users: authenticated GET and POST calls, modal message dialogs, checks on ID numbers, passwords
 * and e-mail text, string compression and encryption, and filling of pickers and combo boxes.
 * Every API call in this class goes through Api_Get or Api_Post. Those two read the server
 * addresses and session token held in sam3_core, so the addresses must be set before the first
 * call, as Config_Read does. Search_ methods either query the API or filter a DataTable or list
 * the caller already loaded, and they report a hit by setting an encontrado or respuesta flag to
 * 1. Lista_ methods open a modal picker and copy its result only on OK. Server printing is
 * stateful: call Report_Init, then Report_Addparam and Report_AddConfig, then one of the
 * Report_Print methods, all of which share the request fields kept on the instance.
 */
#pragma warning disable IDE1006 // Estilos de nombres
using C1.Win.C1List;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Media;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
namespace sam3_api
{
    /// <summary>
    /// Llamada a funciones API (Serverside)
    /// </summary>
    public class sam3_apiclass
    {
        #region "VAR"

        /// <summary>
        /// variables de impresión en el servidor
        /// </summary>
        public mem_prn_reportreq m_report_req;
        /// <summary>
        /// Copies of the arguments given to Report_Init. Report_PrintApi and Report_PrintLocal read
        /// these fields, not m_report_req, when they build their JSON bodies, so Report_Init has to
        /// run before either of them or they send nulls.
        /// </summary>
        private string m_report_modulo;
        private string m_report_tarea;
        private string m_report_param;
        /// <summary>
        /// Report parameters and field mappings keyed by name; Report_Addparam and Report_AddConfig
        /// fill them, Report_Init and Report_Clear empty them. A Hashtable throws on a second Add
        /// of the same key and does not keep insertion order, so the order the server receives is
        /// not the order of the calls.
        /// </summary>
        private Hashtable m_report_params = new();
        private Hashtable m_report_config = new();
        /// <summary>
        /// Table names start empty and are replaced on each Report_Init, which also resets unused
        /// extra tables back to empty through its default arguments.
        /// </summary>
        private string m_report_datamain = "";
        private string m_report_datatabla1 = "";
        private string m_report_datatabla2 = "";
        private string m_report_datatabla3 = "";
        #endregion
        #region "CONEXION API"

        /// <summary>
        /// Leer archivo Config.xml para servidor central
        /// </summary>
        /// <param name="archivo"></param>
        public bool Config_Read(string archivo, string app)
        {
            // The result is true only when the XML file exists and its servidor table has at least
            // one row. The branch for a missing file picks an address but still returns false, so
            // a false result does not mean no address was set.
            bool ret = false;
            // The file name is resolved against the executable's folder, not the current
            // directory; for example archivo "Config.xml" gives the startup path followed by
            // \Config.xml.
            string ruta = Application.StartupPath + "\\" + archivo;
            DataSet ds_conf = new();
            try
            {
                if (File.Exists(ruta))
                {
                    // DataSet.ReadXml infers one table per repeated element, so a servidor element
                    // becomes the servidor table and its child elements become columns. If the
                    // file has no servidor element, the table lookup gives null and the Rows
                    // access throws into the catch below.
                    ds_conf.ReadXml(ruta);
                    if (ds_conf.Tables["servidor"].Rows.Count > 0)
                    {
                        DataRow dr_conf = ds_conf.Tables["servidor"].Rows[0];
                        // Only the first servidor row is used. The API calls append the controller
                        // name straight after these addresses, so each stored address needs its
                        // own trailing slash for the URLs to come out right.
                        sam3_core.m_apiserveraddr = dr_conf["wslocal_direccion"].ToString();
                        sam3_core.m_apicentraladdr = dr_conf["wscentral_direccion"].ToString();
                        sam3_core.m_apicustomconfig = true;
                        ret = true;
                    }
                }
                else
                {
                    // With no file, a fixed local address is chosen by exact, case-sensitive
                    // comparison of app. An app code not listed leaves sam3_core.m_apiserveraddr
                    // as it was, and this branch never touches the central address.
                    if (app == "BRIBERA")
                        sam3_core.m_apiserveraddr = "http://cliente-a.example:1558/";
                    else if (app == "ELVEREL")
                        sam3_core.m_apiserveraddr = "http://cliente-b.example:1558/";
                    else if (app == "TORVEVEL")
                        sam3_core.m_apiserveraddr = "http://cliente-c.example:1558/";
                    else if (app == "MEDIC")
                    {
                        sam3_core.m_apiserveraddr = "http://192.168.0.254:1558/";
                    }
                    else if (app == "TELLENIX")
                        sam3_core.m_apiserveraddr = "http://srvapi01.example:1558/";
                    else if (app == "DALMERA")
                    {
                        // Only this app code also turns on m_apiconfigssl, paired with an https
                        // address; the other codes leave that flag unchanged.
                        sam3_core.m_apiconfigssl = true;
                        sam3_core.m_apiserveraddr = "https://webapi01.example/";
                    }
                }
                return ret;
            }
            catch (Exception ex)
            {
                // Any failure, such as malformed XML or a missing column, is shown in a warning
                // box and returned as false. The caller therefore gets false both for a broken
                // file and for a missing one.
                _ = MessageBox.Show("Error: " + ex.Message, "Configuración", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
        /// <summary>
        /// Código QR del texto dado (QRCoder)
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public Bitmap QRCode_Generar(string codigo)
        {
            using QRCoder.QRCodeData data = new QRCoder.QRCodeGenerator().CreateQrCode(codigo, QRCoder.QRCodeGenerator.ECCLevel.Q);
            // GetGraphic(10) draws each QR module as a 10 by 10 pixel square, with error
            // correction level Q fixed above. The Bitmap goes back to the caller, who owns it and
            // is responsible for disposing it.
            Bitmap qrImage = new QRCoder.QRCode(data).GetGraphic(10);
            return qrImage;
        }
        /// <summary>
        /// Leer parámetros de configuración del archivo xml
        /// </summary>
        /// <param name="archivo"></param>
        public long Config_LastUpdateRead(string archivo)
        {
            // The result is 0 when the file is missing, when valor is empty or on any error, so
            // callers cannot tell these cases apart from a stored value of 0.
            long ret = 0;
            string ruta = Application.StartupPath + "\\" + archivo;
            try
            {
                if (File.Exists(ruta))
                {
                    // Takes the first update element anywhere in the document and its first item
                    // child. If either is absent, First throws and the catch returns 0 after a
                    // warning.
                    XElement root_xml = XDocument.Load(ruta).Descendants("update").First();
                    XElement server_xml = root_xml.Elements("item").First();
                    // An absent valor attribute casts to a null string, which passes this test;
                    // Convert.ToInt64 of a null string returns 0. Non-numeric text throws and
                    // reaches the catch.
                    if ((string)server_xml.Attribute("valor") != "")
                    {
                        ret = Convert.ToInt64((string)server_xml.Attribute("valor"));
                    }
                }
                return ret;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show("Error leyendo local update: " + ex.Message, "Update", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return 0;
            }
        }
        /// <summary>
        /// Validar datos de la forma
        /// </summary>
        /// <param name="frmtrans"></param>
        public bool AppValidarForma(Form frmtrans)
        {
            // Clearing ActiveControl moves focus off the control being edited, so its pending
            // Validating handler runs first. ValidateChildren then checks the remaining children
            // and returns false if any handler cancels.
            frmtrans.ActiveControl = null;
            return frmtrans.ValidateChildren();
        }
        /// <summary>
        /// Obtiene el estado del Response de la llamada
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public string Api_ReponseGetError(HttpStatusCode code)
        {
            // Maps four HTTP statuses to bracketed labels that Api_Get and Api_Post use as dialog
            // titles. Every other status, 403 Forbidden or 409 Conflict for instance, gets the
            // unknown label.
            string ret = "";
            switch (code)
            {
                case HttpStatusCode.Unauthorized:
                    ret = "[NO AUTORIZADO]";
                    break;
                case HttpStatusCode.BadRequest:
                    ret = "[MAL REQUERIMIENTO]";
                    break;
                case HttpStatusCode.NotFound:
                    ret = "[NO ENCONTRADO]";
                    break;
                case HttpStatusCode.InternalServerError:
                    ret = "[ERROR INTERNO]";
                    break;
                default:
                    ret = "[DESCONOCIDO]";
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Llamada a webapi (GET)
        /// </summary>
        /// <param name="ctrller"></param>
        /// <param name="tarea"></param>
        /// <param name="prmts"></param>
        public async Task<mod_apiresp> Api_Get(string ctrller, string tarea, string prmts = "", bool showerror = true, e_servidor server = e_servidor.local)
        {
            // A new HttpClient is created and disposed for each call, and the result travels back
            // only inside mod_apiresp. Network failures and timeouts are not caught here, so they
            // surface as exceptions in the caller, where the Search_ methods catch them and call
            // msgerror_ex.
            mod_apiresp apiresp = new();
            using (HttpClient client = new())
            {
                // A request may run up to three minutes before HttpClient cancels it by throwing.
                client.Timeout = TimeSpan.FromMinutes(3);
                // The bearer token is read from the session in sam3_core at call time, so
                // m_usersession has to be set before any call. Because each call builds its own
                // client, the header is added every time.
                client.DefaultRequestHeaders.Add("Authorization", $"Bearer {sam3_core.m_usersession.token}");
                // The URL is the base address, then controller, "/", task, plus "?" and prmts only
                // when prmts is not empty. For example, srv_inv, inv_search_bodega and id=3 give
                // base + "srv_inv/inv_search_bodega?id=3". prmts is appended exactly as given.
                HttpResponseMessage response = await client.GetAsync((server == e_servidor.local ? sam3_core.m_apiserveraddr : sam3_core.m_apicentraladdr) + ctrller + "/" + tarea + (prmts != "" ? "?" : "") + prmts);
                // The body is read whether or not the call succeeded. On success it is the payload
                // callers deserialize; on failure it is the server's error text, which is shown to
                // the user.
                apiresp.content = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode)
                {
                    apiresp.valido = true;
                }
                else
                {
                    // tipo is filled only on failure; on success it keeps whatever default
                    // mod_apiresp gives it.
                    apiresp.tipo = Api_ReponseGetError(response.StatusCode);
                    // The Search_ methods pass their vererror flag as showerror. Turning it off
                    // therefore hides the server's message and leaves only valido false for the
                    // caller to act on.
                    if (showerror)
                        msgerror(apiresp.content, apiresp.tipo);
                    apiresp.valido = false;
                }
            }
            return apiresp;
        }

        /// <summary>
        /// Llamada a webapi (POST)
        /// </summary>
        /// <param name="data"></param>
        /// <param name="ctrller"></param>
        /// <param name="tarea"></param>
        /// <param name="prmts"></param>
        public async Task<mod_apiresp> Api_Post(object data, string ctrller, string tarea, string prmts = "", bool showerror = true, e_servidor server = e_servidor.local)
        {
            // Builds the URL, header, timeout and result exactly as Api_Get does; only the request
            // body differs.
            mod_apiresp apiresp = new();
            using (HttpClient client = new())
            {
                client.Timeout = TimeSpan.FromMinutes(3);
                client.DefaultRequestHeaders.Add("Authorization", $"Bearer {sam3_core.m_usersession.token}");
                HttpResponseMessage response;
                // A non-null data is serialized with Json.NET's default settings and sent as UTF-8
                // application/json. The settings from ApiSettingNullable are not applied here.
                if (data != null)
                {
                    response = await client.PostAsync((server == e_servidor.local ? sam3_core.m_apiserveraddr : sam3_core.m_apicentraladdr) + ctrller + "/" + tarea + (prmts != "" ? "?" : "") + prmts, new StringContent(JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json"));
                }
                else
                {
                    // A null data posts with no content at all, for tasks that need only the query
                    // string.
                    response = await client.PostAsync((server == e_servidor.local ? sam3_core.m_apiserveraddr : sam3_core.m_apicentraladdr) + ctrller + "/" + tarea + (prmts != "" ? "?" : "") + prmts, null);
                }
                apiresp.content = await response.Content.ReadAsStringAsync();
                if (response.IsSuccessStatusCode)
                {
                    apiresp.valido = true;
                }
                else
                {
                    apiresp.tipo = Api_ReponseGetError(response.StatusCode);
                    if (showerror) msgerror(apiresp.content, apiresp.tipo);
                    apiresp.valido = false;
                }
            }
            return apiresp;
        }

        /// <summary>
        /// Serializacion nullable
        /// </summary>
        public JsonSerializerSettings ApiSettingNullable()
        {
            // Returns settings that leave out null properties when writing JSON and skip JSON
            // members with no matching property when reading. A new instance is built on every
            // call, so a caller may change it freely.
            return new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                MissingMemberHandling = MissingMemberHandling.Ignore
            };
        }
        #endregion
        #region "ACCESOS, PERMISOS"
        /// <summary>
        /// Obtener permisos del usuario
        /// </summary>
        /// <param name="modulo1"></param>
        /// <param name="opcion1"></param>
        /// <param name="permiso1"></param>
        /// <param name="modulo2"></param>
        /// <param name="opcion2"></param>
        /// <param name="permiso2"></param>
        /// <returns></returns>
        public async Task<bool> VerificaPermisos(string modulo1, string opcion1, e_permiso permiso1, string modulo2 = "", string opcion2 = "", e_permiso permiso2 = e_permiso.e_perm_ejec, string andor = "AND")
        {
            // Both permission checks go in one GET. The e_permiso values are written by their enum
            // names through string interpolation. Only content that Mycls.toint turns into 1
            // grants access; any other content, an error status or an exception leaves the result
            // false.
            bool autorizado = false;
            try
            {
                // showerror is true, so a failed call shows the server's message before this
                // method returns false.
                mod_apiresp response = await Api_Get("srv_app", "sist_auth_getpermiso", $"mod1={modulo1}&opt1={opcion1}&perm1={permiso1}&mod2={modulo2}&opt2={opcion2}&perm2={permiso2}&andor={andor}", true, e_servidor.local);
                if (response.valido && Mycls.toint(response.content) == 1)
                {
                    autorizado = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions such as a lost connection appear in a plain message box tagged
                // [LOCAL], and the user is then treated as not authorized.
                _ = MessageBox.Show("[LOCAL] " + ex.Message);
            }
            return autorizado;
        }
        #endregion
        #region "COMPONENTES"
        /// <summary>
        /// Ver auditoria
        /// </summary>
        /// <param name="modulo"></param>
        /// <param name="comprobante"></param>
        /// <param name="tipo_num"></param>
        /// <param name="tipo_str"></param>
        /// <param name="numero"></param>
        public void AuditoriaVer(string modulo, string comprobante, int tipo_num, string tipo_str, long numero)
        {
            // Loads the audit data for the given document into the form, shows it modally and then
            // disposes it. The results of VerAuditoria and ShowDialog are discarded, so nothing is
            // reported back.
            ctl_auditoria forma = new();
            _ = forma.VerAuditoria(modulo, comprobante, tipo_num, tipo_str, numero);
            _ = forma.ShowDialog();
            forma.Dispose();
        }
        /// <summary>
        /// Mensajes (si/no)
        /// </summary>
        /// <param name="msg"></param>
        public bool msgyesno(string msg, string titulo = "")
        {
            // The dialog is owned by the active form, or by the main form when no form of the app
            // is active, so it stays in front of the window that asked. Only Yes gives true; No,
            // closing the window or any other result gives false.
            ctl_mensajes forma = new();
            forma.CargarYesNo(msg, titulo);
            bool ret = forma.ShowDialog(Form.ActiveForm != null ? Form.ActiveForm : sam3_core.m_mainform) == DialogResult.Yes;
            forma.Dispose();
            return ret;
        }
        /// <summary>
        /// Mensajes (ok/cancelar)
        /// </summary>
        /// <param name="msg"></param>
        public bool msgokcancel(string msg, string titulo = "")
        {
            // Same owner choice as msgyesno. Only DialogResult.OK returns true, and Cancel or
            // closing the window returns false.
            ctl_mensajes forma = new();
            forma.CargarOkCancel(msg, titulo);
            bool ret = forma.ShowDialog(Form.ActiveForm != null ? Form.ActiveForm : sam3_core.m_mainform) == DialogResult.OK;
            forma.Dispose();
            return ret;
        }
        /// <summary>
        /// Mensajes (informacion)
        /// </summary>
        /// <param name="msg"></param>
        public void msginfo(string msg, string titulo = "")
        {
            // The owner is picked in three steps: the active form, then the main form, then no
            // owner at all. The last case covers a call made before any form exists.
            ctl_mensajes forma = new();
            forma.CargarInfo(msg, titulo);
            if (Form.ActiveForm != null)
                _ = forma.ShowDialog(Form.ActiveForm);
            else if (sam3_core.m_mainform != null)
                _ = forma.ShowDialog(sam3_core.m_mainform);
            else
                _ = forma.ShowDialog();
            forma.Dispose();
        }
        /// <summary>
        /// Mensajes (exclamacion)
        /// </summary>
        /// <param name="msg"></param>
        public void msgexcl(string msg, string titulo = "")
        {
            // The style beep plays before ShowDialog blocks, so the sound comes as the message
            // appears. The owner choice has no ownerless fallback here, unlike msginfo.
            sam3_styles.Beep();
            ctl_mensajes forma = new();
            forma.CargarExclamation(msg, titulo);
            _ = forma.ShowDialog(Form.ActiveForm != null ? Form.ActiveForm : sam3_core.m_mainform);
            forma.Dispose();
        }
        /// <summary>
        /// Mensajes (error)
        /// </summary>
        /// <param name="msg"></param>
        public void msgerror(string msg, string titulo = "")
        {
            // Plays the system Hand sound and then uses msginfo's three-step owner choice. Api_Get
            // and Api_Post call this with the server's response body as the text and the status
            // label as the title.
            SystemSounds.Hand.Play();
            ctl_mensajes forma = new();
            forma.CargarError(msg, titulo);
            if (Form.ActiveForm != null)
                _ = forma.ShowDialog(Form.ActiveForm);
            else if (sam3_core.m_mainform != null)
                _ = forma.ShowDialog(sam3_core.m_mainform);
            else
                _ = forma.ShowDialog();
            forma.Dispose();
        }
        /// <summary>
        /// Mensajes (error exception)
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="titulo"></param>
        public void msgerror_ex(Exception ex, string msgadd = "", string titulo = "")
        {
            // The whole body sits inside a try with an empty catch, so a failure while building or
            // showing the dialog is swallowed and never escapes from the caller's own catch block.
            try
            {
                // A message equal, ignoring case, to the listed send-failure text is replaced by a
                // plain connection notice. Any other message is prefixed with [LOCAL] and, when
                // msgadd is given, with msgadd in brackets: msgadd "Guardar" and message "x" give
                // "[LOCAL] [Guardar] x".
                string msgerr = ex.Message;
                if (msgerr.ToLower() == "error al enviar la solicitud.")
                    msgerr = "No es posible establecer conexión con el servidor.";
                else
                    msgerr = "[LOCAL] " + (msgadd != "" ? "[" + msgadd + "] " : "") + msgerr;

                SystemSounds.Hand.Play();
                ctl_mensajes forma = new();
                forma.CargarError(msgerr, titulo);
                _ = forma.ShowDialog(Form.ActiveForm != null ? Form.ActiveForm : sam3_core.m_mainform);
                forma.Dispose();
            }
            catch { }
        }
        /// <summary>
        /// Mensajes toast
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="msg"></param>
        /// <param name="titulo"></param>
        /// <param name="isbaloon"></param>
        /// <param name="delay"></param>
        /// <param name="temp"></param>
        /// <param name="tempID"></param>
        public void msgtoast(Control parent, string msg, string titulo = "", bool isbaloon = true, int delay = 3000, int temp = 0, string tempID = "")
        {
            // When temp is positive, a per-user counter stored under ToastMsgs with key tempID
            // limits how often the message counts as shown. With temp 3, the first three calls
            // raise the stored value to 1, 2 and 3, and from the fourth call on it is left
            // unchanged. Calls that share a tempID share one counter, and temp 0 neither reads nor
            // writes it.
            if (temp > 0)
            {
                //num de veces mostrado
                int cuentaview = sam3_core.GetSettingUsrInt("ToastMsgs", tempID, 0);
                if (cuentaview >= temp)
                    return;
                //guardar nuevo num de veces mostrado
                sam3_core.SaveSettingUsrInt("ToastMsgs", tempID, cuentaview + 1);
            }
        }
        #endregion
        #region "VALIDACIONES Y USUARIOS"
        /// <summary>
        /// Validar cedula
        /// </summary>
        /// <param name="doc"></param>
        public bool Valida_Cedula(string doc)
        {
            // Checks a 10-digit identity number in order: not blank, not the thirteen-nines value,
            // first two digits from 01 to 30, exactly ten characters after trimming, digits only,
            // then the check digit. Any exception, such as Substring on text shorter than two
            // characters or a null doc, lands in the catch and returns false.
            try
            {
                if (doc.Trim() == "")
                    return false;

                if (doc == "9999999999999")
                    return false;
                // Según el documento de identidad, se calcula los primeros
                // dos números enteros y estos deben ser mayor a cero y menor a la posición 30						
                if ((Mycls.toint(doc.Substring(0, 2)) < 1) || (Mycls.toint(doc.Substring(0, 2)) > 30))
                    return false;
                //longitud correcta de la cedula		
                if ((doc.Trim().Length != 10))
                    return false;
                //solo numeros en la cedula
                char[] chars = doc.ToCharArray();
                // The length test above trims, but this loop runs over the untrimmed text. A
                // number with surrounding spaces therefore still fails here on the space
                // character.
                for (int i = 0; i <= doc.Length - 1; i++)
                {
                    if ((chars[i] < '0' | chars[i] > '9'))
                        return false;
                }
                //Validacion de decimo digito
                int accum = 0;
                // Weights 2,1,2,1,... apply to the first nine digits. Subtracting 9 from a product
                // over 9 equals adding its two digits: a 7 in a weight-2 place gives 14, which
                // counts as 5, while a 4 there gives 8, which counts as is.
                string coddig = "212121212";
                for (int b = 0; b <= 8; b++)
                {
                    accum = accum + (Mycls.toint(doc.Substring(b, 1)) * Mycls.toint(coddig.Substring(b, 1)) - (((Mycls.toint(doc.Substring(b, 1)) * Mycls.toint(coddig.Substring(b, 1))) > 9) ? 9 : 0));
                }
                // The expected tenth digit is 10 minus the last digit of the sum; a sum of 43
                // needs a 7. A sum ending in 0 would need 10, which no single digit can be, so the
                // inner test accepts a 0 in that case instead.
                int coddigval = accum % 10;
                if (((10 - coddigval) != Mycls.toint(doc.Substring(9, 1))))
                {
                    if (!(Mycls.toint(doc.Substring(9, 1)) == 0 & coddigval == 0))
                        return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Validar que el Ruc termine en 001
        /// </summary>
        /// <param name="doc"></param>
        public bool Valida_RUC_Final(string doc)
        {
            // Unlike Valida_Cedula, this checks only the shape of the number: not blank, 13
            // characters after trimming, not the thirteen-nines value, first two digits 01 to 30,
            // "001" in positions 11 to 13, and digits only. No check digit is computed. Exceptions
            // return false.
            try
            {
                //no vacio
                if ((doc.Trim() == ""))
                    return false;
                //longitud correcta de la cedula		
                if ((doc.Trim().Length != 13))
                    return false;
                //prueba, sp
                if (doc == "9999999999999")
                    return false;
                //vereficacion de cedula
                if ((Mycls.toint(doc.Substring(0, 2)) < 1) || (Mycls.toint(doc.Substring(0, 2)) > 30))
                    return false;
                //termina en 001?
                if (doc.Substring(10, 3) != "001")
                    return false;
                //solo numeros en la cedula
                char[] chars = doc.ToCharArray();
                // The trimmed length was tested, but this loop scans the raw text, so any space
                // counts as a non-digit and fails.
                for (int i = 0; i <= doc.Length - 1; i++)
                {
                    if ((chars[i] < '0' | chars[i] > '9'))
                        return false;
                }
            }
            catch
            {
                return false;
            }
            // Reached only when every test above passed without throwing.
            return true;
        }
        /// <summary>
        /// Validar campo documento (d/ruc/pasaporte)
        /// </summary>
        /// <param name="doc"></param>
        public bool Valida_Pasaporte(string doc)
        {
            // Accepts text made only of digits and uppercase ASCII letters, so lowercase, spaces,
            // hyphens or accented letters give false. A blank doc sets ret false and the loop
            // cannot set it back. A null doc throws on Trim, and the catch returns false.
            bool ret = true;
            try
            {
                if ((doc.Trim() == ""))
                {
                    ret = false;
                }
                //cedula del comprador
                char[] chars = doc.ToCharArray();
                for (int i = 0; i <= doc.Length - 1; i++)
                {
                    if ((chars[i] < '0' | chars[i] > '9'))
                    {
                        // A character fails only when it is neither 0-9 nor A-Z. For example
                        // "AB123" passes and "ab123" fails.
                        if ((chars[i] < 'A' | chars[i] > 'Z'))
                            ret = false;
                    }
                }
            }
            catch
            {
                return false;
            }
            return ret;
        }
        /// <summary>
        /// Validar si los dos últimos digitos son nuemero 001 y primeros diez son numericos
        /// </summary>
        /// <param name="doc"></param>
        public bool RUC_EsNatural(string doc)
        {
            //Verifica el RPUC 
            int Total;
            string s_coddig;
            int Residuo;
            // The result is true only for a third digit from 0 to 5, or a 6 not rejected by the
            // public-sector test, together with "001" in positions 11 to 13 and a first ten digits
            // passing the same mod-10 test as Valida_Cedula. Third digits 7, 8 and 9 always give
            // false. There is no catch here, so a null or one-character doc throws to the caller.
            bool ret = false;

            if (doc == "9999999999999" || Mycls.toint(doc.Substring(0, 2)) < 1 || Mycls.toint(doc.Substring(0, 2)) > 30 || doc.Trim().Length != 13)
                return false;

            //tercer digito
            if (Mycls.toint(doc.Substring(2, 1)) == 9)
                return false;
            //TERCER DIGITO 6 = PUBLICA
            if (Mycls.toint(doc.Substring(2, 1)) == 6)
            {
                // For a third digit of 6 with "0001" in positions 10 to 13, the first eight digits
                // are weighted 3,2,7,6,5,4,3,2 and summed mod 11. The ninth digit must be 11 minus
                // the remainder, or 0 when the remainder is 0; a remainder of 4 needs a 7. A match
                // here returns false at once.
                if (doc.Substring(9, 4) == "0001")
                {
                    Total = 0;
                    s_coddig = "32765432";
                    for (int i = 0; i <= 7; i++)
                    {
                        Total += Mycls.toint(doc.Substring(i, 1)) * Mycls.toint(s_coddig.Substring(i, 1));
                    }
                    Residuo = Total % 11;
                    if (11 - Residuo == Mycls.toint(doc.Substring(8, 1)) || (Mycls.toint(doc.Substring(8, 1)) == 0 && Residuo == 0))
                    {
                        return false;
                    }
                }
            }
            //TERCER DIGITO <=6
            if (Mycls.toint(doc.Substring(2, 1)) <= 6)
            {
                // Reached for third digits 0 to 6 that were not returned above. The mod-10 test
                // matches Valida_Cedula's, with the check digit in position 10: a weighted sum of
                // 52 leaves remainder 2 and needs an 8.
                if (doc.Substring(10, 3) == "001")
                {
                    Total = 0;
                    s_coddig = "212121212";
                    for (int a = 0; a <= 8; a++)
                    {
                        Total = Total + (Mycls.toint(doc.Substring(a, 1)) * Mycls.toint(s_coddig.Substring(a, 1)) - (((Mycls.toint(doc.Substring(a, 1)) * Mycls.toint(s_coddig.Substring(a, 1))) > 9) ? 9 : 0));
                    }
                    Residuo = Total % 10;
                    ret = ((10 - Residuo) == Mycls.toint(doc.Substring(9, 1)) || (Mycls.toint(doc.Substring(9, 1)) == 0 && Residuo == 0));
                }
            }
            return ret;
        }
        /// <summary>
        /// Compresion de string
        /// </summary>
        /// <param name="text"></param>
        public string CompressString(string text)
        {
            // After Base64 the layout is four bytes holding the UTF-16 byte length of the input,
            // in the machine's byte order, followed by the gzip data. For "AB" the prefix holds 4,
            // since Encoding.Unicode uses two bytes per character.
            byte[] buffer = Encoding.Unicode.GetBytes(text);
            MemoryStream ms = new();
            // leaveOpen is true so that disposing the GZipStream, which writes the gzip footer,
            // leaves ms open for reading below. Reading before that dispose would miss the
            // buffered tail and the footer.
            using (GZipStream zip = new(ms, CompressionMode.Compress, true))
            {
                zip.Write(buffer, 0, buffer.Length);
            }

            // The stream is rewound and read whole into compressed; its length is exactly the gzip
            // output, since ms held nothing else.
            ms.Position = 0;
            byte[] compressed = new byte[ms.Length];
            ms.Read(compressed, 0, compressed.Length);

            // compressed is copied in at offset 4 and the length at offset 0, so the two copies
            // fill separate ranges and their order does not matter.
            byte[] gzBuffer = new byte[compressed.Length + 4];
            System.Buffer.BlockCopy(compressed, 0, gzBuffer, 4, compressed.Length);
            System.Buffer.BlockCopy(BitConverter.GetBytes(buffer.Length), 0, gzBuffer, 0, 4);
            return Convert.ToBase64String(gzBuffer);
        }
        /// <summary>
        /// Descomprimir string
        /// </summary>
        /// <param name="compressdata"></param>
        public string UnCompressString(string compressdata)
        {
            // Null, empty or all-whitespace input gives an empty string instead of a Base64 error.
            // Other invalid Base64 or corrupt gzip data still throws to the caller.
            if (string.IsNullOrWhiteSpace(compressdata))
            {
                return string.Empty;
            }
            byte[] gzBuffer = Convert.FromBase64String(compressdata);
            using (MemoryStream ms = new())
            {
                // Skips the four-byte length prefix that CompressString writes and decompresses
                // until the gzip stream ends. The prefix value itself is never read here, so a
                // wrong prefix does not affect the result.
                ms.Write(gzBuffer, 4, gzBuffer.Length - 4);

                ms.Position = 0;
                using (GZipStream zip = new(ms, CompressionMode.Decompress))
                {
                    using (MemoryStream outStream = new MemoryStream())
                    {
                        zip.CopyTo(outStream);
                        // Decodes as UTF-16 to match the Encoding.Unicode used by CompressString;
                        // any other encoding would garble the text.
                        return Encoding.Unicode.GetString(outStream.ToArray());
                    }
                }
            }
        }
        /// <summary>
        /// Descomprimir string
        /// </summary>
        /// <param name="compressdata"></param>
        public string UnCompressStringOld(string compressdata)
        {
            // Reads the same layout as UnCompressString, but sizes the output buffer from the
            // four-byte prefix and fills it with a single Read call. Empty input or data without
            // the prefix throws in BitConverter.ToInt32.
            byte[] gzBuffer = Convert.FromBase64String(compressdata);
            using (MemoryStream ms = new())
            {
                int msgLength = BitConverter.ToInt32(gzBuffer, 0);
                ms.Write(gzBuffer, 4, gzBuffer.Length - 4);

                byte[] buffer = new byte[msgLength];
                ms.Position = 0;
                using (GZipStream zip = new(ms, CompressionMode.Decompress))
                {
                    _ = zip.Read(buffer, 0, buffer.Length);
                }
                return Encoding.Unicode.GetString(buffer, 0, buffer.Length);
            }
        }
        /// <summary>
        /// Jugando con funciones de VB (Desuso)
        /// </summary>
        /// <param name="OneChar"></param>
        private int MyASC(string OneChar)
        {
            // Returns the UTF-16 code of the first character, or 0 for null or empty. Serializer
            // relies on the 0 to pad a final group shorter than three characters.
            if (string.IsNullOrEmpty(OneChar)) return 0;
            return OneChar[0];
        }
        /// <summary>
        /// Jugando con funciones de VB (Desuso)
        /// </summary>
        /// <param name="OneChar"></param>
        private string MyMid(string strbase, int start, int len)
        {
            // Works as a one-based substring: MyMid("abcd", 2, 2) gives "bc". When the range runs
            // past the end it returns an empty string instead of throwing, e.g. MyMid("abc", 4, 1)
            // gives "".
            return (start - 1 + len <= strbase.Length ? strbase.Substring(start - 1, len) : "");
        }
        /// <summary>
        ///  Encriptación del string
        /// </summary>
        /// <param name="clearText"></param>
        public string StringEncrypt(string clearText)
        {
            // Turns the text into UTF-16 bytes, encrypts them with AES using a key and IV derived
            // from a password and salt fixed in this method, and returns Base64. StringDecrypt
            // must use the same password, salt and derivation order to read the result back.
            string EncryptionKey = "<ENCRYPTION_KEY>";
            byte[] clearBytes = Encoding.Unicode.GetBytes(clearText);
            using (Aes encryptor = Aes.Create())
            {
                //Llave padre 
                PasswordDeriveBytes key = new(EncryptionKey, Encoding.UTF8.GetBytes("<SALT_PLACEHOLDER>"));
                //Llaves para la encryptación
                encryptor.Key = key.GetBytes(32);
                // PasswordDeriveBytes keeps its output position between GetBytes calls, so the IV
                // is the 16 bytes that follow the 32 taken for the key. Swapping the two calls
                // here or in StringDecrypt would yield different values, and the two methods would
                // no longer agree.
                encryptor.IV = key.GetBytes(16);

                using (MemoryStream ms = new())
                {
                    //proceso de encription
                    using (CryptoStream cs = new(ms, encryptor.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(clearBytes, 0, clearBytes.Length);
                        // Closing the CryptoStream writes the final padded block into ms. ToArray
                        // is read only after that; otherwise the last block would be missing.
                        cs.Close();
                    }
                    // The parameter variable is reused to carry the Base64 result out.
                    clearText = Convert.ToBase64String(ms.ToArray());
                }
            }
            return clearText;
        }
        /// <summary>
        ///  Desencriptación del string
        /// </summary>
        /// <param name="clearText"></param>
        public string StringDecrypt(string cipherText)
        {
            string EncryptionKey = "<ENCRYPTION_KEY>";
            // The Base64 alphabet has no space, so any space is turned back into '+' before
            // decoding.
            cipherText = cipherText.Replace(" ", "+");
            // Invalid Base64 throws here, and a wrong key or damaged data throws from the
            // CryptoStream when the padding is checked on close. Neither is caught here;
            // GetPCUniqueID, for one, handles that in its catch.
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            using (Aes encryptor = Aes.Create())
            {
                //Llave padre 
                PasswordDeriveBytes key = new(EncryptionKey, Encoding.UTF8.GetBytes("<SALT_PLACEHOLDER>"));
                //Llaves para la encryptación
                encryptor.Key = key.GetBytes(32);
                encryptor.IV = key.GetBytes(16);

                using (MemoryStream ms = new())
                {
                    //desencription
                    using (CryptoStream cs = new(ms, encryptor.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(cipherBytes, 0, cipherBytes.Length);
                        cs.Close();
                    }
                    // Reads the decrypted bytes as UTF-16, the encoding StringEncrypt used.
                    cipherText = Encoding.Unicode.GetString(ms.ToArray());
                }
            }
            return cipherText;
        }
        /// <summary>
        /// IP del equipo en la red local
        /// </summary>
        public string GetIpV4()
        {
            // Resolves the local host name and returns the first IPv4 address in the order the
            // lookup lists them. IPv6 entries are skipped, and an empty string means none was
            // found.
            IPAddress[] localIPs = Dns.GetHostAddresses(Dns.GetHostName());
            string ip = "";
            foreach (var localIP in localIPs)
            {
                if (localIP.AddressFamily == AddressFamily.InterNetwork)
                {
                    ip = localIP.ToString();
                    break;
                }
            }
            return ip;
        }
        /// <summary>
        /// Devolver Uid unico del pc
        /// </summary>
        public string GetPCUniqueID()
        {
            try
            {
                // The id is cached per user as the encrypted string SKNT@id@STRC under
                // mant_config_pid / pid. The cached id is reused only when it decrypts and splits
                // on '@' into exactly three parts with those two markers at the ends; the id
                // itself never contains '@', since Serializer and GenerateRandomString cannot
                // produce one.
                bool saveconfig = false;
                string uidpc = "";

                string uidconfig = sam3_core.GetSettingUsrStr("mant_config_pid", "pid");
                if (uidconfig != "")
                {
                    uidconfig = StringDecrypt(uidconfig);
                    string[] ls_uidconfig = uidconfig.Split(new char[] { '@' });
                    if (ls_uidconfig.Length == 3)
                    {
                        if (ls_uidconfig[0] == "SKNT" && ls_uidconfig[2] == "STRC")
                        {
                            uidpc = ls_uidconfig[1];
                        }
                    }
                }
                // Otherwise a new id is built: the first baseboard serial reported by WMI, encoded
                // by Serializer, then '/', then the encoded machine name. A blank encoded serial
                // is replaced by 15 random uppercase letters and digits.
                if (uidpc == "")
                {
                    string sno = "";
                    ManagementObjectSearcher searcher = new("root\\CIMV2", "SELECT * FROM Win32_BaseBoard");
                    foreach (ManagementObject wmi_HD in searcher.Get())
                    {
                        sno = Serializer(wmi_HD["SerialNumber"].ToString());
                        break;
                    }
                    if (sno == "")
                    {
                        sno = GenerateRandomString(15).ToUpper();
                    }
                    uidpc = sno + "/" + Serializer(Environment.MachineName);
                    // The id is cut to 40 characters. Serializer makes four characters from every
                    // three, so a 9-character serial becomes 12, the '/' makes 13, and only 27
                    // characters of the encoded machine name remain.
                    if (uidpc.Length > 40) uidpc = uidpc.Substring(0, 40);
                    saveconfig = true;
                }
                // Only a newly built id is written back, so an existing valid entry is not
                // rewritten on every call.
                if (saveconfig)
                    sam3_core.SaveSettingUsrStr("mant_config_pid", "pid", StringEncrypt("SKNT@" + uidpc + "@STRC"));

                return uidpc;
            }
            catch
            {
                // Any failure, such as a stored value that no longer decrypts or a missing serial
                // property, erases the cached id and returns empty. The next call then builds and
                // stores a fresh id.
                sam3_core.SaveSettingUsrStr("mant_config_pid", "pid", "");
                return "";
            }
        }
        /// <summary>
        /// Leer version de Net Framework
        /// </summary>
        public string GetDotNetReleaseKey()
        {
            // Reads the Release value from the 32-bit registry view of HKLM. A missing key or
            // value becomes 0 and produces "No detectado".
            int releaseKey = 0;
            string releaseDesc = "";
            using (RegistryKey registrykey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full\\"))
            {
                releaseKey = (int)(registrykey?.GetValue("Release") ?? 0);
            }
            // Thresholds are checked from highest down, so the first one the key reaches wins. A
            // key of 528040 fails the first test and gives "Net 4.8 [528040]", and a key of 1000
            // gives "Net menor a 4.5 [1000]".
            if (releaseKey >= 533320)
            {
                releaseDesc = "Net 4.8.1 [" + releaseKey.ToString() + "]";
            }
            else if (releaseKey >= 528040)
            {
                releaseDesc = "Net 4.8 [" + releaseKey.ToString() + "]";
            }
            else if (releaseKey >= 461808)
            {
                releaseDesc = "Net 4.7.2 [" + releaseKey.ToString() + "]";
            }
            else if (releaseKey >= 461308)
            {
                releaseDesc = "Net 4.7.1 [" + releaseKey.ToString() + "]";
            }
            else if (releaseKey >= 460798)
            {
                releaseDesc = "Net 4.7 [" + releaseKey.ToString() + "]";
            }
            else if (releaseKey >= 394802)
            {
                releaseDesc = "Net 4.6.2 [" + releaseKey.ToString() + "]";
            }
            else if (releaseKey >= 394254)
            {
                releaseDesc = "Net 4.6.1 [" + releaseKey.ToString() + "]";
            }
            else if (releaseKey >= 393295)
            {
                releaseDesc = "Net 4.6 [" + releaseKey.ToString() + "]";
            }
            else if (releaseKey >= 379893)
            {
                releaseDesc = "Net 4.5.2 [" + releaseKey.ToString() + "]";
            }
            else if (releaseKey >= 378675)
            {
                releaseDesc = "Net 4.5.1 [" + releaseKey.ToString() + "]";
            }
            else if (releaseKey >= 378389)
            {
                releaseDesc = "Net 4.5 [" + releaseKey.ToString() + "]";
            }
            else if (releaseKey > 0)
            {
                releaseDesc = "Net menor a 4.5 [" + releaseKey.ToString() + "]";
            }
            else
            {
                releaseDesc = "No detectado";
            }

            return releaseDesc;
        }
        /// <summary>
        /// Codificar string
        /// </summary>
        /// <param name="strSource"></param>
        private string Serializer(string strSource)
        {
            // Encodes text three characters at a time into four symbols from this 64-character
            // table. The three codes are packed as c1*65536 + c2*256 + c3, written in base 8 and
            // left-padded to eight digits, and each pair of octal digits, worth 0 to 63, picks one
            // symbol. Missing characters at the end count as 0, so the output has four symbols per
            // started group of three.
            string strnCode = "ABCDEFGHIJKLMNOPQRSTUVWXYZ" + "01234567899876543210" + "ZYXWVUTSRQPONMLKJI";
            string strdCode = "";
            for (int i = 1; i <= strSource.Length; i += 3)
            {
                // A worked case for "A": 65*65536 = 4259840, which is 20200000 in octal. The pairs
                // 20, 20, 00 and 00 are 16, 16, 0 and 0, and they pick Q, Q, A and A, giving
                // "QQAA".
                string str8BitCode = Convert.ToString(65536 * MyASC(MyMid(strSource, i, 1)) + 256 * MyASC(MyMid(strSource, i + 1, 1)) + MyASC(MyMid(strSource, i + 2, 1)), 8);
                // Left-pads the octal text to eight digits; when it already has eight, MyMid with
                // length 0 returns an empty string and nothing is added.
                str8BitCode = MyMid("00000000", 1, 8 - str8BitCode.Length) + str8BitCode;
                // Each two-digit slice is parsed in base 8 and then shifted by 1, because MyMid
                // indexes from 1.
                string cyph = MyMid(strnCode, Convert.ToInt32(MyMid(str8BitCode, 1, 2), 8) + 1, 1) + MyMid(strnCode, Convert.ToInt32(MyMid(str8BitCode, 3, 2), 8) + 1, 1);
                cyph += MyMid(strnCode, Convert.ToInt32(MyMid(str8BitCode, 5, 2), 8) + 1, 1) + MyMid(strnCode, Convert.ToInt32(MyMid(str8BitCode, 7, 2), 8) + 1, 1);
                strdCode += cyph;
            }
            return strdCode;
        }
        /// <summary>
        /// Verificar si es correo electronico
        /// </summary>
        /// <param name="inputEmail"></param>
        public bool isEmail(string inputEmail)
        {
            // Null becomes empty so the regex never receives null; empty text does not match, so
            // null gives false.
            inputEmail = inputEmail ?? string.Empty;
            Regex _rEmail = new(@"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" + @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\" + @".)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");
            return _rEmail.IsMatch(inputEmail) ? true : false;
        }
        /// <summary>
        /// Verifica que la clave cumple con las politicas
        /// 0: NO VALIDO (01-0Puntos), 1: DEBIL (01–06Puntos), 2: MEDIO (07-09Puntos), 3: FUERTE (10Puntos)
        /// </summary>
        /// <param name="password"></param>
        public e_passwordscore PasswordCheck(string password)
        {
            // Fewer than seven characters, or any space, gives NoValido before scoring. A null
            // password throws on Length.
            if (password.Length < 7) return e_passwordscore.NoValido;
            if (password.Contains(" ")) return e_passwordscore.NoValido;

            // Scoring starts at 1 and adds one point each for a length of 13 or more, a symbol
            // from the listed set, a digit, and at least six distinct characters, so the score
            // runs from 1 to 5 and is cast to e_passwordscore by number. "abcdefg1" scores 1 +
            // digit + distinct = 3, while "aaaaaaa" stays at 1.
            int score = 1;

            if (password.Length >= 13) score++;
            if (password.IndexOfAny("!@#$%^&*?_~-£().,+".ToCharArray()) != -1) score++;
            if (password.Any(char.IsDigit)) score++;
            if (password.Distinct().Count() >= 6) score++;
            return (e_passwordscore)score;
        }
        /// <summary>
        /// Generar secuencia random 
        /// </summary>
        /// <param name="length"></param>
        /// <returns></returns>
        public string GenerateRandomNumber(int length)
        {
            // Fills the array from the last position back to the first. Length 0 gives an empty
            // string, a negative length throws when the array is created, and leading zeros are
            // possible, as in "0427".
            Random random = new();
            string chars = "0123456789";
            char[] pass = new char[length];
            while (length-- > 0)
            {
                pass[length] = chars[random.Next(chars.Length)];
            }
            return new string(pass);
        }
        /// <summary>
        /// Generar secuencia random 
        /// </summary>
        /// <param name="length"></param>
        /// <returns></returns>
        public string GenerateRandomString(int length)
        {
            // Works like GenerateRandomNumber over 36 symbols, uppercase letters and digits.
            // GetPCUniqueID uses it when the board serial is blank.
            Random random = new();
            string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            char[] pass = new char[length];
            while (length-- > 0)
            {
                pass[length] = chars[random.Next(chars.Length)];
            }
            return new string(pass);
        }
        #endregion
        #region "IMPRESION SERVER"
        /// <summary>
        /// Indicadores de reportes
        /// </summary>
        private bool report_printrazonsocial { get; set; }
        /// <summary>
        /// Reporte sessionid
        /// </summary>
        public string Report_GetUniqueSesion()
        {
            // Builds a 5-character id from 62 letters and digits. NextDouble is always below 1, so
            // Floor of it times 62 stays in 0 to 61. Because the id is random, two calls can
            // return the same value.
            int size = 5;
            Random random = new();
            string input = @"ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz1234567890";
            StringBuilder builder = new();
            char ch;
            for (int i = 0; i < size; i++)
            {
                ch = input[(int)Math.Floor(random.NextDouble() * input.Length)];
                builder.Append(ch);
            }
            return builder.ToString();
        }
        /// <summary>
        /// Limpiar variables generadas
        /// </summary>
        public void Report_Clear(bool printrazsocial = false)
        {
            // Clears only the two hashtables used by Report_PrintApi and Report_PrintLocal. The
            // parameter and config lists inside m_report_req keep their entries until Report_Init
            // replaces the request, so Report_PrintExt2 still sees them.
            report_printrazonsocial = printrazsocial;
            m_report_params.Clear();
            m_report_config.Clear();
        }
        /// <summary>
        /// Inicio request de reporte
        /// </summary>
        /// <param name="modulo"></param>
        /// <param name="tarea"></param>
        /// <param name="tarea_params"></param>
        public void Report_Init(string modulo, string tarea, string tarea_params, string tablemain, string table1 = "", string table2 = "", string table3 = "")
        {
            // Starts a new report request: a fresh m_report_req with empty lists, the same values
            // copied into the private fields, and both hashtables cleared, so entries from an
            // earlier report do not carry over. Call this before Report_Addparam, Report_AddConfig
            // or any Report_Print method.
            m_report_req = new mem_prn_reportreq
            {
                report_params = new List<mem_prn_reportreq_params>(),
                report_configs = new List<mem_prn_reportreq_configs>(),
                modulo = modulo,
                tarea = tarea,
                tarea_params = tarea_params,
                tablemain = tablemain,
                table1 = table1,
                table2 = table2,
                table3 = table3
            };

            m_report_modulo = modulo;
            m_report_tarea = tarea;
            m_report_param = tarea_params;

            m_report_datamain = tablemain;
            m_report_datatabla1 = table1;
            m_report_datatabla2 = table2;
            m_report_datatabla3 = table3;
            m_report_params.Clear();
            m_report_config.Clear();
        }

        /// <summary>
        /// Envía parámetros que contienen filtros para la llamada como tal (ej: secuencia)
        /// </summary>
        /// <param name="reporte"></param>
        /// <param name="parametro"></param>
        /// <param name="valor"></param>
        public void Report_Addparam(string parametro, string valor)
        {
            try
            {
                // Each parameter is stored twice, in m_report_req for Report_PrintExt2 and in the
                // hashtable for the other two print methods. Before the first Report_Init,
                // m_report_req is null and this line throws into the catch, so neither copy is
                // stored.
                m_report_req.report_params.Add(new mem_prn_reportreq_params
                {
                    nombre = parametro,
                    valor = valor
                });
                // A repeated name makes Hashtable.Add throw after the list entry was already
                // added. The list then holds both values while the hashtable keeps the first, and
                // the error is shown through msgerror_ex.
                m_report_params.Add(parametro, valor);
            }
            catch (Exception ex)
            {
                msgerror_ex(ex, "", "");
            }
        }

        /// <summary>
        /// Envía parámetros que contienen los campos que debe usar para mapear del sp al reporte
        /// </summary>
        /// <param name="reporte"></param>
        /// <param name="parametro"></param>
        /// <param name="valor"></param>
        public void Report_AddConfig(string camporeport, string campotabla)
        {
            try
            {
                // Mappings are stored the same double way as parameters: the report field name is
                // the key, and the value is the table column it is read from.
                m_report_req.report_configs.Add(new mem_prn_reportreq_configs
                {
                    fldreport = camporeport,
                    fldtabla = campotabla
                });
                // Mapping the same report field twice keeps the first column in the hashtable,
                // puts both entries in the list, and shows an error for the second.
                m_report_config.Add(camporeport, campotabla);
            }
            catch (Exception ex)
            {
                msgerror_ex(ex, "", "");
            }
        }
        /// <summary>
        /// Mandar a imprimir en el servidor API
        /// </summary>
        /// <param name="reporte"></param>
        /// <param name="impresora"></param>
        /// <param name="carpetasalida"></param>
        public async Task<brileviasapi_msg> Report_PrintApi(Form frm, string impresora, bool printdatacia = false, bool permexportreps = true, bool printrazsocial = false, string forma = "", object objparam = null)
        {
            try
            {
                //cargar parámetros para el reporte
                JArray m_reppar = new();
                // Company name, address, branch, user name and today's date in yyyy-MM-dd are
                // added only when printdatacia is true and no forma is given. They come first in
                // the array, ahead of the caller's parameters.
                if (printdatacia && forma == "")
                {
                    m_reppar.Add(new JObject
                    {
                        new JProperty("nombre", "razonsocial"),
                        new JProperty("valor", sam3_core.m_usersession.compania_razonsocial)
                    });
                    m_reppar.Add(new JObject
                    {
                        new JProperty("nombre", "direccion"),
                        new JProperty("valor", sam3_core.m_usersession.compania_direccion)
                    });
                    m_reppar.Add(new JObject
                    {
                        new JProperty("nombre", "sucursal"),
                        new JProperty("valor", sam3_core.m_usersession.sucursal_nombre)
                    });
                    m_reppar.Add(new JObject
                    {
                        new JProperty("nombre", "usuario"),
                        new JProperty("valor", sam3_core.m_usersession.usuario_nombre)
                    });
                    m_reppar.Add(new JObject
                    {
                        new JProperty("nombre", "fecha"),
                        new JProperty("valor", DateTime.Now.ToString("yyyy-MM-dd"))
                    });
                }
                // Caller parameters follow in hashtable enumeration order, which is not the order
                // of the Report_Addparam calls. Each entry is sent as a nombre and valor pair.
                foreach (DictionaryEntry de in m_report_params)
                {
                    m_reppar.Add(new JObject
                    {
                        new JProperty("nombre", de.Key.ToString()),
                        new JProperty("valor", de.Value.ToString())
                    });
                }
                JArray m_repcfg = new();
                // Field mappings start with defaults. With printrazsocial, ruc and razonsocial map
                // to emp_ruc and suc_razsocial; otherwise, and only without a forma, razonsocial
                // maps to emp_nombre. Caller mappings are appended after these, so a caller
                // mapping for the same report field becomes a second entry and does not replace
                // the default.
                if (printrazsocial)
                {
                    m_repcfg.Add(new JObject
                    {
                        new JProperty("fldreport", "Fields.ruc"),
                        new JProperty("fldtabla", "emp_ruc")
                    });
                    m_repcfg.Add(new JObject
                    {
                        new JProperty("fldreport", "Fields.razonsocial"),
                        new JProperty("fldtabla", "suc_razsocial")
                    });
                }
                else
                {
                    if (forma == "")
                    {
                        m_repcfg.Add(new JObject
                        {
                            new JProperty("fldreport", "Fields.razonsocial"),
                            new JProperty("fldtabla", "emp_nombre")
                        });

                    }
                }
                foreach (DictionaryEntry de in m_report_config)
                {
                    m_repcfg.Add(new JObject
                    {
                        new JProperty("fldreport", de.Key.ToString()),
                        new JProperty("fldtabla", de.Value.ToString())
                    });
                }

                //armar cdato a enviar				
                JObject m_oprn = new()
                {
                    new JProperty("addr", sam3_core.m_apiserveraddr),
                    new JProperty("tkn", sam3_core.m_usersession.token),
                    new JProperty("modulo", m_report_modulo),
                    new JProperty("tarea", m_report_tarea),
                    new JProperty("tarea_params", m_report_param),
                    new JProperty("tablemain", m_report_datamain),
                    new JProperty("table1", m_report_datatabla1),
                    new JProperty("table2", m_report_datatabla2),
                    new JProperty("table3", m_report_datatabla3),
                    new JProperty("sessionid", Report_GetUniqueSesion()),
                    new JProperty("impresora", impresora),
                    new JProperty("filename", ""),
                    new JProperty("detele_files", "1"),
                    new JProperty("debug", "0"),
                    new JProperty("report_params", m_reppar),
                    new JProperty("report_configs", m_repcfg),
                    new JProperty("exppdf", "0"),
                    new JProperty("exportcsv", "0"),
                    new JProperty("exportxlsx", "0"),
                    new JProperty("exportxls", "0"),
                    new JProperty("exporttxt", "0"),
                    new JProperty("printdatacia", printdatacia ? "1" : "0"),
                    new JProperty("permexportreps", permexportreps ? "1" : "0"),
                    new JProperty("printrazsocial", printrazsocial ? "1" : "0"),
                    new JProperty("forma", forma),
                    new JProperty("objparam", sam3_core.ObjectToJSON(objparam)),
                };
                // Posted with Api_Post's defaults, so a failed call has already shown the server's
                // message when this returns null, while a success is deserialized into
                // brileviasapi_msg. The body also carries the server address and token, a new
                // session id from Report_GetUniqueSesion, and every export flag set to "0".
                var response = await Api_Post(m_oprn, "srv_prn", "prn_fichero", "");
                if (response.valido)
                {
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<brileviasapi_msg>(response.content);
                }
                return null;
            }
            catch (Exception ex)
            {
                // Exceptions, including network failures from Api_Post and JSON errors while
                // deserializing, become a failure message from sam3_core.fun_returnreturnmsg
                // rather than propagating.
                return sam3_core.fun_returnreturnmsg(false, ex.Message);
            }
        }

        /// <summary>
        /// Mandar a imprimir local
        /// </summary>
        /// <param name="reporte"></param>
        /// <param name="impresora"></param>
        public async Task<brileviasapi_msg> Report_PrintLocal(Form frm, string impresora, string forma = "")
        {
            try
            {
                // Sends only what Report_Addparam and Report_AddConfig stored, without the company
                // data or default field mappings that Report_PrintApi adds. port, addr and
                // sessionid go out as 0 or empty.
                JArray m_reppar = new();
                foreach (DictionaryEntry de in m_report_params)
                {
                    m_reppar.Add(new JObject
                    {
                        new JProperty("nombre", de.Key.ToString()),
                        new JProperty("valor", de.Value.ToString())
                    });
                }
                JArray m_repcfg = new();
                foreach (DictionaryEntry de in m_report_config)
                {
                    m_repcfg.Add(new JObject
                    {
                        new JProperty("fldreport", de.Key.ToString()),
                        new JProperty("fldtabla", de.Value.ToString())
                    });
                }
                //armar objeto para enviar
                JObject m_oparms = new()
                {
                    new JProperty("module", m_report_modulo),
                    new JProperty("tarea", m_report_tarea),
                    new JProperty("impresora", impresora),
                    new JProperty("port", 0),
                    new JProperty("addr", ""),
                    new JProperty("sessionid", ""),
                    new JProperty("tablemain", m_report_datamain),
                    new JProperty("table1", m_report_datatabla1),
                    new JProperty("table2", m_report_datatabla2),
                    new JProperty("table3", m_report_datatabla3),
                    new JProperty("report_params", m_reppar),
                    new JProperty("report_configs", m_repcfg),
                };
                // forma is passed as the query part, so it is appended after "?" exactly as given.
                // An empty forma posts to prn_formestandar with no query at all.
                var response = await Api_Post(m_oparms, "srv_prn", "prn_formestandar", forma);
                if (response.valido)
                {
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<brileviasapi_msg>(response.content);
                }
                return null;
            }
            catch (Exception ex)
            {
                return sam3_core.fun_returnreturnmsg(false, ex.Message);
            }
        }

        /// <summary>
        /// Mandar a imprimir cliente
        /// </summary>
        /// <param name="reporte"></param>
        public void Report_PrintExt2(string impresora = "", string forma = "", bool permexportreps = true, bool permprintreps = true)
        {
            //credenciales
            m_report_req.addr = sam3_core.m_apiserveraddr;
            // Reads and fills m_report_req, so Report_Init must have been called first. Unlike the
            // other print methods, this one sends the lists in the request rather than the
            // hashtables, after adding the server address, token, printer, permissions and form.
            m_report_req.tkn = sam3_core.m_usersession.token;
            m_report_req.impresora = impresora;
            m_report_req.permexportreps = permexportreps;
            m_report_req.permprintreps = permprintreps;
            m_report_req.forma = forma;

            //convertir a json y encriptar
            string cjson = Newtonsoft.Json.JsonConvert.SerializeObject(m_report_req);
            // The whole request is serialized to JSON and encrypted with StringEncrypt, so the
            // launched program must decrypt it with the same password and salt. The Base64 result
            // contains no spaces, so it passes as a single command-line argument.
            string encrypt_cadena = StringEncrypt(cjson);

            try
            {
                //ejecutar
                Process myProcess = new();
                // The print client is taken from the application's own folder. The method starts
                // it and returns without waiting, and only a failure to start, such as a missing
                // file, is reported.
                myProcess.StartInfo.FileName = Application.StartupPath + "\\melvario_printclient.exe";
                myProcess.StartInfo.Arguments = encrypt_cadena;
                myProcess.Start();
            }
            catch (Exception ex)
            {
                msgerror("Error desde el motor de impresion: " + ex.Message, "");
            }
        }

        private string Eval(string expr)
        {
            expr = expr.Trim();
            if (expr.StartsWith("=")) expr = expr.Substring(1); // quita '=' inicial
            // Ejemplo: =Fields.facth_clienteNombre  →  “CLIENTE EJEMPLO”
            // 1) Sustituimos Fields.xxx por su valor
            Dictionary<string, string> data = new()
            {
                { "Fields.facth_clienteNombre", "CLIENTE EJEMPLO" },
                { "Fields.facth_fecha",         DateTime.Now.ToString("yyyy-MM-dd") },
                { "Fields.total",               "123.45" },
                { "Fields.facth_numero",        "001-001-000123" }
            };
            foreach (string k in data.Keys)
                expr = expr.Replace(k, data[k]);
            // 2) eliminar comillas
            expr = expr.Replace("\"", "");
            return expr;
        }

        #endregion
        #region "FORM STANDAR, LISTAS (EMPLEADOS)"
        /// <summary>
        /// Listado de empleados
        /// </summary>
        public SamServer.mod_rol_empleados_mini Lista_Empleados(bool solovendedores = false, bool mostrarinactivos = false, int sucursal = 0)
        {
            // A pattern shared by the Lista_ methods: a default result with encontrado 0 and empty
            // fields is replaced by the picker's result only when the dialog closes with OK, then
            // marked encontrado 1, and the form is disposed either way.
            SamServer.mod_rol_empleados_mini m_return = new() { encontrado = 0, empl_nombre_comp = "", empl_sucursal = 0 };
            rol_lista_empleados lista = new(solovendedores, mostrarinactivos, sucursal);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }

        /// <summary>
        /// Busqueda de empleados
        /// </summary>
        /// <param name="dt_data"></param>
        /// <param name="id"></param>
        /// <param name="vererror"></param>
        public async Task<SamServer.mod_rol_empleados_mini> Search_Empleado(object id, bool solovendedores = false, bool mostrarinactivos = false, int sucursal = 0, bool vererror = true)
        {
            // The id is checked through Mycls.tolng, but the original id object goes into the
            // query, so its ToString text is sent. An id that does not convert to a positive
            // number returns the empty default without any call.
            long empl_numero = Mycls.tolng(id);
            SamServer.mod_rol_empleados_mini m_empleado = new() { encontrado = 0, empl_numero = 0, empl_nombre_comp = "", empl_sucursal = 0 };
            if (empl_numero > 0)
            {
                try
                {
                    // Flags are sent as 1 or 0; id 25 with only salespeople and the default branch
                    // gives id=25&solovend=1&mostrarinac=0&sucursal=0.
                    mod_apiresp response = await Api_Get("srv_rol", "rol_search_empleados", "id=" + id + "&solovend=" + (solovendedores ? 1 : 0) + "&mostrarinac=" + (mostrarinactivos ? 1 : 0) + "&sucursal=" + sucursal, vererror, e_servidor.local);
                    if (response.valido)
                    {
                        // A success replaces the default object with the deserialized one, so
                        // fields the server leaves out come back with their type defaults, not the
                        // empty strings set above.
                        m_empleado = JsonConvert.DeserializeObject<SamServer.mod_rol_empleados_mini>(response.content);
                        m_empleado.encontrado = 1;
                    }
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_empleado;
        }
        /// <summary>
        /// Listado de departamentos
        /// </summary>
        public SamServer.mod_rol_dptos_mini Lista_DepartamentosDT(DataTable dt_data)
        {
            SamServer.mod_rol_dptos_mini m_return = new() { dpto_numero = 0, dpto_nombre = "", encontrado = 0 };
            rol_lista_departamentosdt lista = new(dt_data);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }

        /// <summary>
        /// Buscar Departamentos
        /// </summary>
        /// <param name="dt_data"></param>
        /// <param name="id"></param>
        public SamServer.mod_rol_dptos_mini Search_DepartamentosDT(DataTable dt_data, object id, bool vererror = true)
        {
            // Looks the number up in a table the caller already loaded, with a filter such as
            // dpto_numero=4. A number at or below zero returns the default with no message.
            int dpto_numero = Mycls.toint(id);
            SamServer.mod_rol_dptos_mini m_dpto = new() { dpto_numero = 0, dpto_nombre = "", encontrado = 0 };
            if (dpto_numero > 0)
            {
                try
                {
                    // Only the first matching row is used. The table must contain dpto_nombre and
                    // dpto_area; a missing column throws, and msgerror_ex reports it.
                    DataRow[] filtercomp = dt_data.Select("dpto_numero=" + dpto_numero);
                    if (filtercomp.Length > 0)
                    {
                        m_dpto.encontrado = 1;
                        m_dpto.dpto_numero = dpto_numero;
                        m_dpto.dpto_nombre = filtercomp[0]["dpto_nombre"].ToString();
                        m_dpto.dpto_area = Mycls.toint(filtercomp[0]["dpto_area"]);
                    }
                    else if (vererror)
                        msgerror("# de departamento no válido.");
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_dpto;
        }

        /// <summary>
        /// Listado de tiponotas
        /// </summary>
        /// <param name="dt_data"></param>
        /// <param name="tipo"></param>
        public SamServer.mod_rol_tiponotas Lista_RolTipoNotaDT(DataTable dt_data, object tipo)
        {
            SamServer.mod_rol_tiponotas m_return = new() { roltnot_tipo = "", roltnot_abreviacion = "", roltnot_descripcion = "", encontrado = 0 };
            // Without a note type there is nothing to filter on, so a null or empty tipo returns
            // the default without opening the picker.
            if (Mycls.isstrnullempty(tipo))
                return m_return;
            var tiponota = tipo.ToString();
            rol_lista_tiponotasdt lista = new(dt_data, tiponota);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }
        /// <summary>
        /// Buscar una tipo de nota
        /// </summary>
        /// <param name="dt_data"></param>
        /// <param name="id"></param>
        public SamServer.mod_rol_tiponotas Search_RolTipoNotaDT(DataTable dt_data, object tipo, object id, bool vererror = true)
        {
            SamServer.mod_rol_tiponotas m_tiponota = new() { roltnot_tipo = "", roltnot_abreviacion = "", roltnot_descripcion = "", encontrado = 0 };
            // Both the note type and the abbreviation are required; if either is null or empty,
            // the default comes back with no message.
            if (Mycls.isstrnullempty(tipo) || Mycls.isstrnullempty(id))
                return m_tiponota;

            string fldid = id.ToString();
            string fldtipo = tipo.ToString();
            try
            {
                // Both columns are compared as quoted text, e.g. roltnot_tipo='D' AND
                // roltnot_abreviacion='AN', and the type, abbreviation, description and account
                // are then copied from the first match.
                DataRow[] filtercomp = dt_data.Select("roltnot_tipo='" + fldtipo + "' AND roltnot_abreviacion='" + fldid + "'");
                if (filtercomp.Length > 0)
                {
                    m_tiponota.encontrado = 1;
                    m_tiponota.roltnot_tipo = filtercomp[0]["roltnot_tipo"].ToString();
                    m_tiponota.roltnot_abreviacion = filtercomp[0]["roltnot_abreviacion"].ToString();
                    m_tiponota.roltnot_descripcion = filtercomp[0]["roltnot_descripcion"].ToString();
                    m_tiponota.roltnot_cta = filtercomp[0]["roltnot_cta"].ToString();
                }
                else if (vererror)
                    msgerror("Tipo de nota no válida.");
            }
            catch (Exception ex)
            {
                msgerror_ex(ex);
            }
            return m_tiponota;
        }
        /// <summary>
        /// Listado de tiponotas
        /// </summary>
        /// <param name="dt_data"></param>
        /// <param name="tipo"></param>
        public SamServer.mod_rol_instituciones Lista_RolInstituciones(DataTable dt_data, object grupo)
        {
            // Only rows of the requested group reach the picker; a null or empty grupo filters on
            // inst_grupo=''.
            string fldgrupo = !Mycls.isstrnullempty(grupo) ? grupo.ToString() : "";
            SamServer.mod_rol_instituciones m_return = new() { inst_id = 0, inst_nombre = "", inst_grupo = "", encontrado = 0 };
            // When no row matches the group, an empty copy of the table structure is used so the
            // list opens empty.
            DataRow[] filas = dt_data.Select("inst_grupo='" + fldgrupo + "'");
            rol_lista_institucionesdt lista = new(filas.Length > 0 ? filas.CopyToDataTable() : dt_data.Clone(), fldgrupo);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return_banco;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }
        /// <summary>
        /// Listado de tiponotas
        /// </summary>
        /// <param name="dt_data"></param>
        /// <param name="tipo"></param>
        public SamServer.mod_rol_instituciones Search_RolInstituciones(DataTable dt_data, object grupo, object id, bool vererror = true)
        {
            // Matches both group and numeric id, e.g. inst_grupo='B' AND inst_id=12. The group and
            // id returned are the values asked for, and only the name is read from the row.
            string fldgrupo = !Mycls.isstrnullempty(grupo) ? grupo.ToString() : "";
            int fldid = Mycls.toint(id);
            SamServer.mod_rol_instituciones m_return = new() { inst_id = 0, inst_nombre = "", inst_grupo = "", encontrado = 0 };
            if (fldid > 0)
            {
                try
                {
                    DataRow[] filtercomp = dt_data.Select("inst_grupo='" + fldgrupo.ToString() + "' AND inst_id=" + fldid.ToString());
                    if (filtercomp.Length > 0)
                    {
                        m_return.encontrado = 1;
                        m_return.inst_grupo = fldgrupo;
                        m_return.inst_id = fldid;
                        m_return.inst_nombre = filtercomp[0]["inst_nombre"].ToString();
                    }
                    else if (vererror)
                        msgerror("# de institución no válida.");
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_return;
        }
        /// <summary>
        /// Listado de sucursales (CLASS)
        /// </summary>
        public SamServer.mod_mant_sucursales_mini Lista_SucursalesCLS(List<SamServer.mod_mant_sucursales_mini> m_sucs)
        {
            SamServer.mod_mant_sucursales_mini m_return = new() { suc_numero = 0, suc_descripcion = "", encontrado = 0 };
            mant_lista_sucursalescls lista = new(m_sucs);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }

        /// <summary>
        /// Buscar Sucursal (CLASS)
        /// </summary>
        public SamServer.mod_mant_sucursales_mini Search_SucursalCLS(List<SamServer.mod_mant_sucursales_mini> m_sucs, object id, bool vererror = true)
        {
            // Searches the caller's list by suc_numero. A null list or an id that is not positive
            // skips the search with no message, and the first match comes back with encontrado set
            // to 1.
            int sucid = Mycls.toint(id);
            SamServer.mod_mant_sucursales_mini m_sucursal = new() { suc_numero = 0, suc_descripcion = "", encontrado = 0 };
            if (sucid > 0 && m_sucs != null)
            {
                try
                {
                    List<SamServer.mod_mant_sucursales_mini> filtercomp = m_sucs.FindAll(x => x.suc_numero == sucid);
                    if (filtercomp.Count > 0)
                    {
                        m_sucursal = filtercomp[0];
                        m_sucursal.encontrado = 1;
                    }
                    else if (vererror)
                        msgerror("# de Sucursal no válida.");
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_sucursal;
        }
        /// <summary>
        /// Listado de sucursales (DT)
        /// </summary>
        public SamServer.mod_mant_sucursales_mini Lista_SucursalesDT(DataTable dt_data)
        {
            SamServer.mod_mant_sucursales_mini m_return = new() { suc_numero = 0, suc_descripcion = "", encontrado = 0 };
            mant_lista_sucursalesdt lista = new(dt_data);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return_suc;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }

        /// <summary>
        /// Buscar Sucursal (DT)
        /// </summary>
        /// <param name="dt_data"></param>
        /// <param name="id"></param>
        public SamServer.mod_mant_sucursales_mini Search_SucursalDT(DataTable dt_data, object id, bool vererror = true)
        {
            int suc_numero = Mycls.toint(id);
            SamServer.mod_mant_sucursales_mini m_sucursal = new() { suc_numero = 0, suc_descripcion = "", encontrado = 0 };
            if (suc_numero > 0)
            {
                try
                {
                    // Besides the description, type, warehouse and cash account are read from the
                    // first matching row, so the table must contain all four columns.
                    DataRow[] filtercomp = dt_data.Select("suc_numero=" + suc_numero.ToString());
                    if (filtercomp.Length > 0)
                    {
                        m_sucursal.encontrado = 1;
                        m_sucursal.suc_numero = suc_numero;
                        m_sucursal.suc_descripcion = filtercomp[0]["suc_descripcion"].ToString();
                        m_sucursal.suc_tipo = filtercomp[0]["suc_tipo"].ToString();
                        m_sucursal.suc_bodega = Mycls.toint(filtercomp[0]["suc_bodega"]);
                        m_sucursal.suc_cta_caja = filtercomp[0]["suc_cta_caja"].ToString();
                    }
                    else if (vererror)
                        msgerror("# de Sucursal no válida.");
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_sucursal;
        }
        /// <summary>
        /// Listado de grupos
        /// </summary>
        public SamServer.mod_fact_grupos_mini Lista_GruposDT(DataTable dt_data)
        {
            SamServer.mod_fact_grupos_mini m_return = new() { grupo_numero = 0, grupo_descripcion = "", encontrado = 0 };
            fact_lista_gruposdt lista = new(dt_data);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }

        /// <summary>
        /// Buscar Grupo (DT)
        /// </summary>
        /// <param name="dt_data"></param>
        /// <param name="id"></param>
        public SamServer.mod_fact_grupos_mini Search_GruposDT(DataTable dt_data, object id, bool vererror = true)
        {
            // Works like Search_SucursalDT on grupo_numero, filling description, type and
            // accounting area from the first matching row.
            int suc_numero = Mycls.toint(id);
            SamServer.mod_fact_grupos_mini m_grupo = new() { grupo_numero = 0, grupo_descripcion = "", encontrado = 0 };
            if (suc_numero > 0)
            {
                try
                {
                    DataRow[] filtercomp = dt_data.Select("grupo_numero=" + suc_numero.ToString());
                    if (filtercomp.Length > 0)
                    {
                        m_grupo.encontrado = 1;
                        m_grupo.grupo_numero = suc_numero;
                        m_grupo.grupo_descripcion = filtercomp[0]["grupo_descripcion"].ToString();
                        m_grupo.grupo_tipo = filtercomp[0]["grupo_tipo"].ToString();
                        m_grupo.grupo_areacont = Mycls.toint(filtercomp[0]["grupo_areacont"]);
                    }
                    else if (vererror)
                        msgerror("# de Grupo no válido.");
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_grupo;
        }

        /// <summary>
        /// Listado de Centros de costos
        /// </summary>
        public SamServer.mod_cont_centcostos Lista_ContCentrosDT(DataTable dt_data)
        {
            SamServer.mod_cont_centcostos m_return = new() { cent_num = 0, cent_nombre = "", encontrado = 0 };
            cont_lista_centrosdt lista = new(dt_data);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return_centro;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }

        /// <summary>
        /// Buscar Centro de Costo (DT)
        /// </summary>
        /// <param name="dt_data"></param>
        /// <param name="id"></param>
        public SamServer.mod_cont_centcostos Search_ContCentrosDT(DataTable dt_data, object id, bool vererror = true)
        {
            // Only an id of exactly 0 returns early here. A negative id is still looked up, unlike
            // the other table searches, which require a positive number.
            SamServer.mod_cont_centcostos m_centro = new() { cent_num = 0, cent_nombre = "", encontrado = 0 };
            int fldid = Mycls.toint(id);
            if ((fldid == 0))
                return m_centro;
            try
            {
                DataRow[] filtercomp = dt_data.Select("cent_num=" + fldid);
                if (filtercomp.Length > 0)
                {
                    m_centro.encontrado = 1;
                    m_centro.cent_num = Mycls.toint(filtercomp[0]["cent_num"]);
                    m_centro.cent_nombre = filtercomp[0]["cent_nombre"].ToString();
                }
                else if (vererror)
                    msgerror("Centro no válido.");
            }
            catch (Exception ex)
            {
                msgerror_ex(ex);
            }
            return m_centro;
        }
        /// <summary>
        /// Listado de Clasificaciones de tipos de cuenta
        /// </summary>
        /// <param name="dt_data"></param>
        public SamServer.mod_cont_clasificaciones Lista_ClasificacionesDT(DataTable dt_data)
        {
            SamServer.mod_cont_clasificaciones m_return = new() { clasi_numero = 0, clasi_descripcion = "", encontrado = 0 };
            cont_lista_clasificacionesdt lista = new(dt_data);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }
        /// <summary>
        /// Buscar Clasificaciones de tipos de cuenta
        /// </summary>
        /// <param name="dt_data"></param>
        /// <param name="id"></param>
        public SamServer.mod_cont_clasificaciones Search_ClasificacionesDT(DataTable dt_data, object id, bool vererror = true)
        {
            // Same table lookup on clasi_numero; only the description is read from the row.
            int clasi_numero = Mycls.toint(id);
            SamServer.mod_cont_clasificaciones m_clasi = new() { clasi_numero = 0, clasi_descripcion = "", encontrado = 0 };
            if (clasi_numero > 0)
            {
                try
                {
                    DataRow[] filtercomp = dt_data.Select("clasi_numero=" + clasi_numero.ToString());
                    if (filtercomp.Length > 0)
                    {
                        m_clasi.encontrado = 1;
                        m_clasi.clasi_numero = clasi_numero;
                        m_clasi.clasi_descripcion = filtercomp[0]["clasi_descripcion"].ToString();
                    }
                    else if (vererror)
                        msgerror("# de Clasificación no válido.");
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_clasi;
        }

        /// <summary>
        /// Listado de Formas de pago
        /// </summary>
        public SamServer.mod_fact_formapagos Lista_FactFPagosDT(DataTable dt_data)
        {
            SamServer.mod_fact_formapagos m_return = new() { fpago_numero = 0, fpago_descripcion = "", encontrado = 0 };
            fact_lista_formapagosdt lista = new(dt_data);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return_fpago;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }

        /// <summary>
        /// Buscar Formas de Pago (DT)
        /// </summary>
        /// <param name="dt_data"></param>
        /// <param name="id"></param>
        public SamServer.mod_fact_formapagos Search_FactFPagoDT(DataTable dt_data, object id, bool vererror = true)
        {
            // Besides the description, grace days, number of payments, days and the permitted flag
            // are copied from the row, each converted with Mycls.toint.
            int fpago_numero = Mycls.toint(id);
            SamServer.mod_fact_formapagos m_fpago = new() { fpago_numero = 0, fpago_descripcion = "", encontrado = 0 };
            if (fpago_numero > 0)
            {
                try
                {
                    DataRow[] filtercomp = dt_data.Select("fpago_numero=" + fpago_numero.ToString());
                    if (filtercomp.Length > 0)
                    {
                        m_fpago.encontrado = 1;
                        m_fpago.fpago_numero = fpago_numero;
                        m_fpago.fpago_descripcion = filtercomp[0]["fpago_descripcion"].ToString();
                        m_fpago.fpago_dias_gracia = Mycls.toint(filtercomp[0]["fpago_dias_gracia"]);
                        m_fpago.fpago_num_pagos = Mycls.toint(filtercomp[0]["fpago_num_pagos"]);
                        m_fpago.fpago_dias = Mycls.toint(filtercomp[0]["fpago_dias"]);
                        m_fpago.fpago_permitido = Mycls.toint(filtercomp[0]["fpago_permitido"]);
                    }
                    else if (vererror)
                        msgerror("# de forma de pago no válido.");
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_fpago;
        }

        /// <summary>
        /// Listado de sustentos tributarios
        /// </summary>
        public SamServer.mod_comp_sustentos Lista_SustentosDT(DataTable dt_data)
        {
            SamServer.mod_comp_sustentos m_return = new() { sust_numero = 0, sust_descripcion = "", encontrado = 0 };
            comp_lista_sustentosdt lista = new(dt_data);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return_sust;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }

        /// <summary>
        /// Buscar los sustentos tributarios
        /// </summary>
        /// <param name="dt_data"></param>
        /// <param name="id"></param>
        public SamServer.mod_comp_sustentos Search_SustentosDT(DataTable dt_data, object id, bool vererror = true)
        {
            // Same table lookup on sust_numero; only the description is read from the row.
            int sust_numero = Mycls.toint(id);
            SamServer.mod_comp_sustentos m_sust = new() { sust_numero = 0, sust_descripcion = "", encontrado = 0 };
            if (sust_numero > 0)
            {
                try
                {
                    DataRow[] filtercomp = dt_data.Select("sust_numero=" + sust_numero.ToString());
                    if (filtercomp.Length > 0)
                    {
                        m_sust.encontrado = 1;
                        m_sust.sust_numero = sust_numero;
                        m_sust.sust_descripcion = filtercomp[0]["sust_descripcion"].ToString();
                    }
                    else if (vererror)
                        msgerror("# de sustento no válido.");
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_sust;
        }
        /// <summary>
        /// Listado de proveedores
        /// </summary>
        public SamServer.mod_cxp_proveedores_mini Lista_Proveedores()
        {
            SamServer.mod_cxp_proveedores_mini m_return = new()
            {
                encontrado = 0,
                prov_nombre = ""
            };
            // This picker gets no data from the caller, unlike the DT and CLS variants that pass
            // in a table or list.
            cxp_lista_proveedores_mini lista = new();
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }
        /// <summary>
        /// Busqueda de proveedor
        /// </summary>
        public async Task<SamServer.mod_cxp_proveedores_mini> Search_Proveedor(object id, string doc = "", bool vererror = true, bool veranticipos = false)
        {
            // A positive id or a non-empty doc is enough to query, and both are always sent, so a
            // lookup by document can go out as id=0&doc=X&veranticipos=0.
            long prov_id = Mycls.tolng(id);
            SamServer.mod_cxp_proveedores_mini m_proveedor = new()
            {
                encontrado = 0,
                prov_nombre = "",
            };
            if (prov_id > 0 || doc != "")
            {
                try
                {
                    mod_apiresp response = await Api_Get("srv_cxp", "cxp_search_proveedor", "id=" + id + "&doc=" + doc + "&veranticipos=" + (veranticipos ? 1 : 0), vererror, e_servidor.local);
                    if (response.valido)
                    {
                        m_proveedor = JsonConvert.DeserializeObject<SamServer.mod_cxp_proveedores_mini>(response.content);
                        m_proveedor.encontrado = 1;
                    }
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_proveedor;
        }
        /// <summary>
        /// Listado de tiponotas
        /// </summary>
        /// <param name="dt_data"></param>
        public SamServer.mod_cxp_tip_notas Lista_CxPTipoNotaDT(DataTable dt_data, object tipo)
        {
            SamServer.mod_cxp_tip_notas m_return = new() { cxptnot_tipo = "", cxptnot_abreviacion = "", cxptnot_descripcion = "", encontrado = 0 };
            if (Mycls.isstrnullempty(tipo))
                return m_return;
            var tiponota = tipo.ToString();
            cxp_lista_tiponotasdt lista = new(dt_data, tiponota);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return_tnota;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }

        /// <summary>
        /// Buscar Tipo de Notas de CxP
        /// </summary>
        /// <param name="dt_data"></param>
        /// <param name="id"></param>
        public SamServer.mod_cxp_tip_notas Search_CxPTipoNotaDT(DataTable dt_data, object tipo, object id, bool vererror = true)
        {
            // Same rules as Search_RolTipoNotaDT on the cxptnot_ columns: both type and
            // abbreviation are required, and the account is copied too.
            SamServer.mod_cxp_tip_notas m_tipnota = new() { cxptnot_tipo = "", cxptnot_abreviacion = "", cxptnot_descripcion = "", encontrado = 0 };
            if (Mycls.isstrnullempty(tipo) || Mycls.isstrnullempty(id))
                return m_tipnota;

            string fldid = id.ToString();
            string fldtipo = tipo.ToString();
            try
            {
                DataRow[] filtercomp = dt_data.Select("cxptnot_tipo='" + fldtipo + "' AND cxptnot_abreviacion='" + fldid + "'");
                if (filtercomp.Length > 0)
                {
                    m_tipnota.encontrado = 1;
                    m_tipnota.cxptnot_tipo = filtercomp[0]["cxptnot_tipo"].ToString();
                    m_tipnota.cxptnot_abreviacion = filtercomp[0]["cxptnot_abreviacion"].ToString();
                    m_tipnota.cxptnot_descripcion = filtercomp[0]["cxptnot_descripcion"].ToString();
                    m_tipnota.cxptnot_cta = filtercomp[0]["cxptnot_cta"].ToString();
                }
                else if (vererror)
                    msgerror("Tipo de nota no válida.");
            }
            catch (Exception ex)
            {
                msgerror_ex(ex);
            }
            return m_tipnota;
        }

        /// <summary>
        /// Listado de clientes
        /// </summary>
        public SamServer.mod_cxc_clientes_mini Lista_Clientes()
        {
            SamServer.mod_cxc_clientes_mini m_return = new() { encontrado = 0, cliente_nombre = "" };
            cxc_lista_clientes_pos lista = new();
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }
        /// <summary>
        /// Busqueda de cliente
        /// </summary>
        public async Task<SamServer.mod_cxc_clientes_mini> Search_Cliente(object id, bool vererror = true)
        {
            // Queries cxc_search_clientes with the id as given, but only when Mycls.tolng turns it
            // into a positive number; otherwise the default is returned without a call.
            long cliente_num = Mycls.tolng(id);
            SamServer.mod_cxc_clientes_mini m_cliente = new()
            {
                encontrado = 0,
                cliente_num = 0,
                cliente_nombre = "",
            };
            if (cliente_num > 0)
            {
                try
                {
                    mod_apiresp response = await Api_Get("srv_cxc", "cxc_search_clientes", "id=" + id, vererror, e_servidor.local);
                    if (response.valido)
                    {
                        m_cliente = JsonConvert.DeserializeObject<SamServer.mod_cxc_clientes_mini>(response.content);
                        m_cliente.encontrado = 1;
                    }
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_cliente;
        }
        /// <summary>
        /// Listado de tiponotas
        /// </summary>
        /// <param name="dt_data"></param>
        public SamServer.mod_cxc_tiponotas Lista_CxCTipoNotaDT(DataTable dt_data, object tipo)
        {
            SamServer.mod_cxc_tiponotas m_return = new() { cxctnot_tipo = "", cxctnot_abreviacion = "", cxctnot_descripcion = "", encontrado = 0 };
            if (Mycls.isstrnullempty(tipo))
                return m_return;
            var tiponota = tipo.ToString();
            cxc_lista_tiponotasdt lista = new(dt_data, tiponota);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return_tnota;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }

        /// <summary>
        /// Buscar Tipo de Notas de CxC
        /// </summary>
        /// <param name="dt_data"></param>
        /// <param name="id"></param>
        public SamServer.mod_cxc_tiponotas Search_CxCTipoNotaDT(DataTable dt_data, object tipo, object id, bool vererror = true)
        {
            // Same rules as Search_RolTipoNotaDT on the cxctnot_ columns, including the account.
            SamServer.mod_cxc_tiponotas m_tipnota = new() { cxctnot_tipo = "", cxctnot_abreviacion = "", cxctnot_descripcion = "", encontrado = 0 };
            if (Mycls.isstrnullempty(tipo) || Mycls.isstrnullempty(id))
                return m_tipnota;

            string fldid = id.ToString();
            string fldtipo = tipo.ToString();
            try
            {
                DataRow[] filtercomp = dt_data.Select("cxctnot_tipo='" + fldtipo + "' AND cxctnot_abreviacion='" + fldid + "'");
                if (filtercomp.Length > 0)
                {
                    m_tipnota.encontrado = 1;
                    m_tipnota.cxctnot_tipo = filtercomp[0]["cxctnot_tipo"].ToString();
                    m_tipnota.cxctnot_abreviacion = filtercomp[0]["cxctnot_abreviacion"].ToString();
                    m_tipnota.cxctnot_descripcion = filtercomp[0]["cxctnot_descripcion"].ToString();
                    m_tipnota.cxctnot_cta = filtercomp[0]["cxctnot_cta"].ToString();
                }
                else if (vererror)
                    msgerror("Tipo de nota no válida.");
            }
            catch (Exception ex)
            {
                msgerror_ex(ex);
            }
            return m_tipnota;
        }

        /// <summary>
        /// Listado de tipo pago
        /// </summary>
        public SamServer.mod_cxc_tippagos Lista_CxCTipoPagoDT(DataTable dt_data)
        {
            SamServer.mod_cxc_tippagos m_return = new() { cxctp_num = 0, cxctp_abrv = "", cxctp_desc = "", encontrado = 0 };
            cxc_lista_tipopagodt lista = new(dt_data);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return_tipopago;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }

        /// <summary>
        /// Buscar el tipo de pago
        /// </summary>
        /// <param name="dt_data"></param>
        /// <param name="id"></param>
        public SamServer.mod_cxc_tippagos Search_CxCTipoPagoDT(DataTable dt_data, object id, bool vererror = true)
        {
            // This search is by the text abbreviation cxctp_abrv rather than a number, e.g.
            // cxctp_abrv='EF'. The numeric cxctp_num is read back from the row.
            string fldid = !Mycls.isstrnullempty(id) ? id.ToString() : "";
            SamServer.mod_cxc_tippagos m_tipopago = new() { cxctp_num = 0, cxctp_abrv = "", cxctp_desc = "", encontrado = 0 };
            if (fldid != "")
            {
                try
                {
                    DataRow[] filtercomp = dt_data.Select("cxctp_abrv='" + fldid.ToString() + "'");
                    if (filtercomp.Length > 0)
                    {
                        m_tipopago.encontrado = 1;
                        m_tipopago.cxctp_abrv = fldid;
                        m_tipopago.cxctp_desc = filtercomp[0]["cxctp_desc"].ToString();
                        m_tipopago.cxctp_num = Mycls.toint(filtercomp[0]["cxctp_num"]);
                    }
                    else if (vererror)
                        msgerror("# de tipo de pago no válido.");
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_tipopago;
        }
        /// <summary>
        /// Listado de Excepciones en Pagos (TC/RET) (UI)
        /// </summary>
        public SamServer.mod_cxc_tippagsub Lista_CxCFPagosFinanDT(DataTable dt_data, int solo_lista)
        {
            SamServer.mod_cxc_tippagsub m_return = new() { cxcsubt_num = 0, cxcsubt_desc = "", encontrado = 0 };
            cxc_lista_codfinan lista = new(dt_data, solo_lista);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return_fpago;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }

        /// <summary>
        /// Buscar aplicacion de pago financiero
        /// </summary>
        /// <param name="dt_data"></param>
        /// <param name="id"></param>
        public SamServer.mod_cxc_tippagsub Search_CxCFPagosFinanDT(DataTable dt_data, object id, int solo_lista, bool vererror = true)
        {
            // With solo_lista 1, the filter becomes cxcsubt_listar=1 AND cxcsubt_num=5, so a code
            // that exists but is not marked for listing counts as not found.
            int fldid = Mycls.toint(id);
            SamServer.mod_cxc_tippagsub m_fpagosfib = new() { cxcsubt_num = 0, cxcsubt_desc = "", cxcsubt_listar = 0, encontrado = 0 };
            if (fldid > 0)
            {
                try
                {
                    DataRow[] filtercomp = dt_data.Select((solo_lista == 1 ? "cxcsubt_listar=1 AND " : "") + "cxcsubt_num=" + fldid.ToString());
                    if (filtercomp.Length > 0)
                    {
                        m_fpagosfib.encontrado = 1;
                        m_fpagosfib.cxcsubt_num = fldid;
                        m_fpagosfib.cxcsubt_desc = filtercomp[0]["cxcsubt_desc"].ToString();
                        m_fpagosfib.cxcsubt_listar = Mycls.toint(filtercomp[0]["cxcsubt_listar"]);
                    }
                    else if (vererror)
                        msgerror("# de forma de pago financiero no válido.");
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_fpagosfib;
        }

        /// <summary>
        /// Listado de Instituciones bancarias y tarjetas con tipo (UI)
        /// </summary>
        public SamServer.mod_cxc_bancos Lista_CxCInstituciones(DataTable dt_data, List<SamServer.mod_cxc_bancos> m_bancos, object tipo)
        {
            // The picker receives the table, the list and the institution type; a null or empty
            // tipo is passed on as an empty string.
            string bantipo = !Mycls.isstrnullempty(tipo) ? tipo.ToString() : "";
            SamServer.mod_cxc_bancos m_return = new() { ban_numero = 0, ban_descripcion = "", ban_tipo = "", encontrado = 0 };
            cxc_lista_institucionesdt lista = new(dt_data, m_bancos, bantipo);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return_banco;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }

        /// <summary>
        /// Encontrar Institucion : TARJETA O BANCO
        /// </summary>
        /// <param name="dt_data"></param>
        /// <param name="tipo"></param>
        /// <param name="id"></param>
        public SamServer.mod_cxc_bancos Search_CxCInstituciones(DataTable dt_data, object tipo, object id, bool vererror = true)
        {
            string bantipo = !Mycls.isstrnullempty(tipo) ? tipo.ToString() : "";
            int fldid = Mycls.toint(id);
            SamServer.mod_cxc_bancos m_return = new() { ban_numero = 0, ban_descripcion = "", ban_tipo = "", encontrado = 0 };
            if (fldid > 0)
            {
                try
                {
                    // Matches both type and number, e.g. ban_tipo='T' AND ban_numero=3. Type and
                    // number are returned as asked, and only the description comes from the row.
                    DataRow[] filtercomp = dt_data.Select("ban_tipo='" + bantipo.ToString() + "' AND ban_numero=" + fldid.ToString());
                    if (filtercomp.Length > 0)
                    {
                        m_return.encontrado = 1;
                        m_return.ban_tipo = bantipo;
                        m_return.ban_numero = fldid;
                        m_return.ban_descripcion = filtercomp[0]["ban_descripcion"].ToString();
                    }
                    else if (vererror)
                        msgerror("# de institución no válida.");
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_return;
        }

        /// <summary>
        /// Listado de tarjetas
        /// </summary>
        public SamServer.mod_cxc_tarjetas Lista_CxCTarjetas(DataTable dt_data, List<SamServer.mod_cxc_tarjetas> m_tarjetas)
        {
            SamServer.mod_cxc_tarjetas m_return = new() { tcr_numero = 0, tcr_descripcion = "", encontrado = 0 };
            cxc_lista_tarjetasdt lista = new(dt_data, m_tarjetas);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return_tarj;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }

        /// <summary>
        /// Buscar Tarjeta de credito
        /// </summary>
        /// <param name="dt_data"></param>
        /// <param name="id"></param>
        public SamServer.mod_cxc_tarjetas Search_CxCTarjetas(DataTable dt_data, object id, bool vererror = true)
        {
            int tcrnum = Mycls.toint(id);
            SamServer.mod_cxc_tarjetas m_tarjeta = new() { tcr_numero = 0, tcr_descripcion = "", encontrado = 0 };
            if (tcrnum > 0)
            {
                try
                {
                    // Same table lookup on tcr_numero; only the description is read from the row.
                    DataRow[] filtercomp = dt_data.Select("tcr_numero=" + tcrnum.ToString());
                    if (filtercomp.Length > 0)
                    {
                        m_tarjeta.encontrado = 1;
                        m_tarjeta.tcr_numero = tcrnum;
                        m_tarjeta.tcr_descripcion = filtercomp[0]["tcr_descripcion"].ToString();
                    }
                    else if (vererror)
                        msgerror("# de tarjeta no válida.");
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_tarjeta;
        }
        /// <summary>
        /// Listado de bodegas
        /// </summary>
        public SamServer.mod_inv_bodegas Lista_Bodegas()
        {
            SamServer.mod_inv_bodegas m_return = new() { bod_numero = 0, bod_nombre = "", encontrado = 0 };
            inv_lista_bodegas lista = new();
            // Lista_Cargar is called before ShowDialog, so the picker has its data when it opens.
            lista.Lista_Cargar();
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }
        /// <summary>
        /// Buscar bodega sin la BD localmente
        /// </summary>
        /// <param name="id"></param>
        public async Task<SamServer.mod_inv_bodegas> Search_Bodega(object id, bool vererror = true)
        {
            int bodid = Mycls.toint(id);
            SamServer.mod_inv_bodegas m_bodega = new() { bod_numero = 0, bod_nombre = "", encontrado = 0 };
            if (bodid > 0)
            {
                try
                {
                    // Sends the converted number bodid, not the raw id object, as in id=7.
                    mod_apiresp response = await Api_Get("srv_inv", "inv_search_bodega", "id=" + bodid, vererror, e_servidor.local);
                    if (response.valido)
                    {
                        m_bodega = JsonConvert.DeserializeObject<SamServer.mod_inv_bodegas>(response.content);
                        m_bodega.encontrado = 1;
                    }
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_bodega;
        }

        /// <summary>
        /// Listado de bodegas , cargadas en data table
        /// </summary>
        public SamServer.mod_inv_bodegas Lista_BodegasDT(DataTable dt_data)
        {
            SamServer.mod_inv_bodegas m_return = new() { bod_numero = 0, bod_nombre = "", bod_abrv = "", encontrado = 0 };
            inv_lista_bodegasdt lista = new(dt_data);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }
        /// <summary>
        /// Buscar bodega con data table cargada
        /// </summary>
        /// <param name="dt_data"></param>
        /// <param name="id"></param>
        public SamServer.mod_inv_bodegas Search_BodegaDT(DataTable dt_data, object id, bool vererror = true)
        {
            int bodid = Mycls.toint(id);
            SamServer.mod_inv_bodegas m_bodega = new() { bod_numero = 0, bod_nombre = "", encontrado = 0 };
            if (bodid > 0)
            {
                try
                {
                    // Fills name, type, inventory account and abbreviation from the first row
                    // whose bod_numero matches.
                    DataRow[] filtercomp = dt_data.Select("bod_numero=" + bodid.ToString());
                    if (filtercomp.Length > 0)
                    {
                        m_bodega.encontrado = 1;
                        m_bodega.bod_numero = bodid;
                        m_bodega.bod_nombre = filtercomp[0]["bod_nombre"].ToString();
                        m_bodega.bod_tipo = filtercomp[0]["bod_tipo"].ToString();
                        m_bodega.bod_ctainv = filtercomp[0]["bod_ctainv"].ToString();
                        m_bodega.bod_abrv = filtercomp[0]["bod_abrv"].ToString();
                    }
                    else if (vererror)
                        msgerror("# de Bodega no válida.");
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_bodega;
        }
        /// <summary>
        /// Listado de bodegas class listado
        /// </summary>
        public SamServer.mod_inv_bodegas Lista_BodegasCLS(List<SamServer.mod_inv_bodegas> m_bods, int suc = 0)
        {
            SamServer.mod_inv_bodegas m_return = new() { bod_numero = 0, bod_nombre = "", encontrado = 0 };
            inv_lista_bodegascls lista = new(m_bods, suc);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }
        /// <summary>
        /// Buscar bodega class
        /// </summary>
        /// <param name="dt_data"></param>
        /// <param name="id"></param>
        public SamServer.mod_inv_bodegas Search_BodegasCLS(List<SamServer.mod_inv_bodegas> m_bods, object id, bool vererror = true, int suc = 0)
        {
            int bodid = Mycls.toint(id);
            SamServer.mod_inv_bodegas m_bodega = new() { bod_numero = 0, bod_nombre = "", encontrado = 0 };
            if (bodid > 0)
            {
                try
                {
                    // A warehouse matches when its number equals the id and it belongs to no
                    // branch (bod_sucursal 0) or to branch suc. With suc 2, a warehouse of branch
                    // 0 or 2 matches and one of branch 3 does not; with the default suc 0, only
                    // branch-less warehouses match.
                    List<SamServer.mod_inv_bodegas> filtercomp = m_bods.FindAll(x => x.bod_numero == bodid && (x.bod_sucursal == 0 || x.bod_sucursal == suc));
                    if (filtercomp.Count > 0)
                    {
                        m_bodega = filtercomp[0];
                        m_bodega.encontrado = 1;
                    }
                    else if (vererror)
                        msgerror("# de Bodega no válida.");
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_bodega;
        }

        /// <summary>
        /// Listado de lineas
        /// </summary>
        public SamServer.mod_inv_lineas_mini Lista_Lineas()
        {
            SamServer.mod_inv_lineas_mini m_return = new() { encontrado = 0, linea_nombre = "" };
            inv_lista_lineas lista = new();
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }
        /// <summary>
        /// Buscar Linea sin la BD localmente
        /// </summary>
        /// <param name="id"></param>
        public async Task<SamServer.mod_inv_lineas_mini> Search_Linea(object id, bool vererror = true)
        {
            // Sends the converted line number, and a successful response is marked encontrado 1.
            int linid = Mycls.toint(id);
            SamServer.mod_inv_lineas_mini m_linea = new()
            {
                encontrado = 0,
                linea_nombre = ""
            };
            if (linid > 0)
            {
                try
                {
                    mod_apiresp response = await Api_Get("srv_inv", "inv_search_linea", "id=" + linid, vererror, e_servidor.local);
                    if (response.valido)
                    {
                        m_linea = JsonConvert.DeserializeObject<SamServer.mod_inv_lineas_mini>(response.content);
                        m_linea.encontrado = 1;
                    }
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_linea;
        }
        /// <summary>
        /// Listado de lineas class listado
        /// </summary>
        public SamServer.mod_inv_lineas_mini Lista_LineasCLS(List<SamServer.mod_inv_lineas_mini> m_lineas)
        {
            SamServer.mod_inv_lineas_mini m_return = new() { linea_num = 0, linea_nombre = "", encontrado = 0 };
            inv_lista_lineascls lista = new(m_lineas);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }
        /// <summary>
        /// Buscar linea class
        /// </summary>
        /// <param name="dt_data"></param>
        /// <param name="id"></param>
        public SamServer.mod_inv_lineas_mini Search_LineasCLS(List<SamServer.mod_inv_lineas_mini> m_lineas, object id, bool vererror = true)
        {
            int linid = Mycls.toint(id);
            SamServer.mod_inv_lineas_mini m_linea = new() { linea_num = 0, linea_nombre = "", encontrado = 0 };
            if (linid > 0)
            {
                try
                {
                    // Searches the caller's list by linea_num and returns the first match with
                    // encontrado 1; a null list throws and msgerror_ex reports it.
                    List<SamServer.mod_inv_lineas_mini> filtercomp = m_lineas.FindAll(x => x.linea_num == linid);
                    if (filtercomp.Count > 0)
                    {
                        m_linea = filtercomp[0];
                        m_linea.encontrado = 1;
                    }
                    else if (vererror)
                        msgerror("# de Línea no válida.");
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_linea;
        }
        /// <summary>
        /// Listado de marcas
        /// </summary>
        public SamServer.mod_inv_marcas Lista_Marcas(string orden)
        {
            SamServer.mod_inv_marcas m_return = new()
            {
                encontrado = 0,
                marca_desc = ""
            };
            // The sort order is set through the initializer before Lista_Cargar runs.
            inv_lista_marcas lista = new()
            {
                m_orden = orden
            };
            lista.Lista_Cargar();
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }
        /// <summary>
        /// Busqueda de Marcas
        /// </summary>
        /// <param name="id"></param>
        public async Task<SamServer.mod_inv_marcas> Search_Marca(object id, bool vererror = true)
        {
            int marca_num = Mycls.toint(id);
            SamServer.mod_inv_marcas m_marca = new()
            {
                encontrado = 0,
                marca_desc = ""
            };
            if (marca_num > 0)
            {
                try
                {
                    // Sends the raw id text once Mycls.toint shows it to be a positive number.
                    mod_apiresp response = await Api_Get("srv_inv", "inv_search_marca", "id=" + id, vererror, e_servidor.local);
                    if (response.valido)
                    {
                        m_marca = JsonConvert.DeserializeObject<SamServer.mod_inv_marcas>(response.content);
                        m_marca.encontrado = 1;
                    }
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_marca;
        }
        /// <summary>
        /// Listado de marcas class listado
        /// </summary>
        public SamServer.mod_inv_marcas Lista_MarcasCLS(List<SamServer.mod_inv_marcas> m_marcas)
        {
            SamServer.mod_inv_marcas m_return = new() { marca_num = 0, marca_desc = "", encontrado = 0 };
            inv_lista_marcascls lista = new(m_marcas);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }
        /// <summary>
        /// Buscar marca class
        /// </summary>
        /// <param name="dt_data"></param>
        /// <param name="id"></param>
        public SamServer.mod_inv_marcas Search_MarcasCLS(List<SamServer.mod_inv_marcas> m_marcas, object id, bool vererror = true)
        {
            int marcid = Mycls.toint(id);
            SamServer.mod_inv_marcas m_marca = new() { marca_num = 0, marca_desc = "", encontrado = 0 };
            if (marcid > 0)
            {
                try
                {
                    // Searches the caller's list by marca_num and returns the first match with
                    // encontrado 1.
                    List<SamServer.mod_inv_marcas> filtercomp = m_marcas.FindAll(x => x.marca_num == marcid);
                    if (filtercomp.Count > 0)
                    {
                        m_marca = filtercomp[0];
                        m_marca.encontrado = 1;
                    }
                    else if (vererror)
                        msgerror("# de Marca no válida.");
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_marca;
        }
        /// <summary>
        /// Listado de articulos con stock
        /// </summary>
        public SamServer.mod_inv_articulos_mini Lista_ArticulosStock(int bodega, string buscar)
        {
            SamServer.mod_inv_articulos_mini m_return = new()
            {
                art_codigo = "",
                art_descripcion = "",
                encontrado = 0,
            };
            // The warehouse and search text are handed to the picker through its fields before it
            // opens.
            inv_lista_articstock lista = new()
            {
                m_param_bodega = bodega,
                m_param_buscar = buscar
            };
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }
        /// <summary>
        /// Busqueda de Articulo con procedimiento de servidor (API)
        /// </summary>
        /// <param name="id"></param>
        /// <param name="bodega"></param>
        /// <param name="vererror"></param>
        public async Task<SamServer.mod_inv_articulos_mini> Search_Articulo(object id, int bodega = 0, bool vererror = true)
        {
            // A null id returns null rather than the default object, so callers have to check for
            // null as well as encontrado; an empty code returns the default without a call.
            if (id == null) return null;
            string art_codigo = id.ToString();
            SamServer.mod_inv_articulos_mini m_articulo = new()
            {
                art_codigo = "",
                art_descripcion = "",
                encontrado = 0,
            };
            if (art_codigo != "")
            {
                try
                {
                    // Code and warehouse are sent as art and bod, e.g. art=A100&bod=2, with bod 0
                    // when no warehouse is given.
                    mod_apiresp response = await Api_Get("srv_inv", "inv_search_articulos", "art=" + art_codigo + "&bod=" + bodega, vererror, e_servidor.local);
                    if (response.valido)
                    {
                        m_articulo = JsonConvert.DeserializeObject<SamServer.mod_inv_articulos_mini>(response.content);
                        m_articulo.encontrado = 1;
                    }
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_articulo;
        }
        /// <summary>
        /// Busqueda de Cuentas
        /// </summary>
        /// <param name="ctaprevia"></param>
        /// <param name="ctagrupo"></param>
        /// <param name="soloaux"></param>
        public SamServer.mod_cont_cuentas_mini Lista_Cuentas(string ctaprevia, string ctagrupo = "", bool soloaux = true)
        {
            SamServer.mod_cont_cuentas_mini m_return = new() { encontrado = 0, cta_codigo = "", cta_nombre = "" };
            cont_lista_cuentas lista = new(ctaprevia, ctagrupo, soloaux);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return_cuenta;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }
        /// <summary>
        /// Busqueda de Cuentas con procedimiento de servidor (API)
        /// </summary>
        /// <param name="cuenta"></param>
        /// <param name="soloaux"></param>
        public async Task<SamServer.mod_cont_cuentas_mini> Search_Cuenta(object cuenta, bool soloaux = true, bool vererror = true)
        {
            // A null cuenta returns null; an empty code returns the default without a call.
            if (cuenta == null) return null;
            string codcta = cuenta.ToString();
            SamServer.mod_cont_cuentas_mini m_cuenta = new()
            {
                encontrado = 0,
                cta_codigo = "",
                cta_nombre = "",
            };
            if (codcta != "")
            {
                try
                {
                    // The server is always asked with soloaux=0 and the auxiliary-only rule is
                    // applied here instead. With soloaux true, a non-auxiliary account comes back
                    // with encontrado 0 and, when vererror is set, an explanatory message.
                    mod_apiresp response = await Api_Get("srv_cont", "cont_search_cuenta", "cta=" + codcta + "&soloaux=0", vererror, e_servidor.local);
                    if (response.valido)
                    {
                        m_cuenta = JsonConvert.DeserializeObject<SamServer.mod_cont_cuentas_mini>(response.content);

                        // An account counts as auxiliary only when cta_auxiliar is exactly "A".
                        if (m_cuenta.cta_auxiliar != "A" & soloaux)
                        {
                            if (vererror)
                                msgerror("Solo cuentas de tipo auxiliar son permitidas.");
                            m_cuenta.encontrado = 0;
                            return m_cuenta;
                        }
                        m_cuenta.encontrado = 1;
                    }
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_cuenta;
        }
        /// <summary>
        /// Busqueda de Cuentas de Bancos
        /// </summary>
        /// <param name="cuenta"></param>
        public SamServer.mod_ban_bancoctas_mini Lista_BanCuentas()
        {
            SamServer.mod_ban_bancoctas_mini m_return = new() { encontrado = 0, bancta_cuenta = "", bancta_descripcion = "" };
            ban_lista_cuentas lista = new();
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return_cta;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }
        /// <summary>
        /// Busqueda de Cuentas con procedimiento de servidor (API)
        /// </summary>
        /// <param name="cuenta"></param>
        public async Task<SamServer.mod_ban_bancoctas_mini> Search_BanCuentas(object cuenta, bool vererror = true)
        {
            if (cuenta == null) return null;
            string codcta = cuenta.ToString();
            SamServer.mod_ban_bancoctas_mini m_cuenta = new()
            {
                encontrado = 0,
                bancta_cuenta = "",
                bancta_descripcion = "",
            };
            if (codcta != "")
            {
                try
                {
                    // Sends the account code as given, e.g. cuenta=1.1.02, and marks a successful
                    // response encontrado 1.
                    mod_apiresp response = await Api_Get("srv_ban", "ban_search_cuentas", "cuenta=" + codcta, vererror, e_servidor.local);
                    if (response.valido)
                    {
                        m_cuenta = JsonConvert.DeserializeObject<SamServer.mod_ban_bancoctas_mini>(response.content);
                        m_cuenta.encontrado = 1;
                    }
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_cuenta;
        }
        /// <summary>
        /// Busqueda de Caja
        /// </summary>
        /// <param name="cuenta"></param>
        public SamServer.mod_caja_cuentas_mini Lista_Cajas()
        {
            SamServer.mod_caja_cuentas_mini m_return = new() { encontrado = 0, caja_cuenta = "", caja_descripcion = "" };
            // This picker returns separate fields rather than an object, so account, description
            // and branch are copied into the default result one by one.
            caja_lista_cajas lista = new(0);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return.caja_cuenta = lista.m_return_id;
                m_return.caja_descripcion = lista.m_return_desc;
                m_return.caja_suc = lista.m_return_suc;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }
        /// <summary>
        /// Busqueda de Cuentas con procedimiento de servidor (API)
        /// </summary>
        /// <param name="cuenta"></param>
        public async Task<SamServer.mod_caja_cuentas_mini> Search_Caja(object cuenta, bool vererror = true, int suc = 0)
        {
            if (cuenta == null) return null;
            string codcta = cuenta.ToString();
            SamServer.mod_caja_cuentas_mini m_cuenta = new()
            {
                encontrado = 0,
                caja_cuenta = "",
                caja_descripcion = ""
            };
            if (codcta != "")
            {
                try
                {
                    // The branch is always sent, as in cuenta=X&suc=0 for the default.
                    mod_apiresp response = await Api_Get("srv_caj", "caja_search_cajas", "cuenta=" + codcta + "&suc=" + suc, vererror, e_servidor.local);
                    if (response.valido)
                    {
                        m_cuenta = JsonConvert.DeserializeObject<SamServer.mod_caja_cuentas_mini>(response.content);
                        m_cuenta.encontrado = 1;
                    }
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_cuenta;
        }
        /// <summary>
        /// Busqueda de Caja con DataTable
        /// </summary>
        /// <param name="cajas"></param>
        /// <param name="suc"></param>
        public SamServer.mod_caja_cuentas_mini Lista_CajasDT(DataTable cajas, int suc = 0)
        {
            SamServer.mod_caja_cuentas_mini m_return = new() { encontrado = 0, caja_cuenta = "", caja_descripcion = "" };
            // The same picker serves both forms: this call passes the table and a null list, while
            // Lista_CajasCLS passes null and the list.
            caja_lista_cajasdt lista = new(cajas, null, suc);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return;
            }
            lista.Dispose();
            return m_return;
        }
        /// <summary>
        /// Busqueda de Caja con DataTable
        /// </summary>
        public SamServer.mod_caja_cuentas_mini Search_CajaDT(DataTable dt_data, object cuenta, bool vererror = true, int suc = 0)
        {
            if (cuenta == null) cuenta = "";
            SamServer.mod_caja_cuentas_mini m_cuenta = new() { encontrado = 0, caja_cuenta = "", caja_descripcion = "" };
            if (cuenta.ToString() != "")
            {
                try
                {
                    // The branch joins the filter only when suc is positive, so suc 0 accepts a
                    // cash account from any branch, while suc 3 gives caja_cuenta='X' AND
                    // caja_suc=3.
                    string filtro = "caja_cuenta='" + cuenta.ToString() + "'";
                    if (suc > 0)
                        filtro += " AND caja_suc=" + suc;
                    DataRow[] filtercomp = dt_data.Select(filtro);
                    if (filtercomp.Length > 0)
                    {
                        m_cuenta.encontrado = 1;
                        m_cuenta.caja_cuenta = cuenta.ToString();
                        m_cuenta.caja_descripcion = filtercomp[0]["caja_descripcion"].ToString();
                        m_cuenta.caja_suc = Mycls.toint(filtercomp[0]["caja_suc"]);
                    }
                    else if (vererror)
                        msgerror("Cuenta de cuenta no encontrada.");
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_cuenta;
        }

        /// <summary>
        /// Busqueda de Caja con ListaClass
        /// </summary>
        /// <param name="cajas"></param>
        /// <param name="suc"></param>
        public SamServer.mod_caja_cuentas_mini Lista_CajasCLS(List<SamServer.mod_caja_cuentas_mini> m_cajas, int suc = 0)
        {
            SamServer.mod_caja_cuentas_mini m_return = new() { caja_cuenta = "", caja_descripcion = "", caja_suc = 0, encontrado = 0 };
            caja_lista_cajasdt lista = new(null, m_cajas, suc);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }
        /// <summary>
        /// Busqueda de Caja con ListaClass
        /// </summary>
        public SamServer.mod_caja_cuentas_mini Search_CajasCLS(List<SamServer.mod_caja_cuentas_mini> m_cajas, object cuenta, bool vererror = true, int suc = 0)
        {
            if (cuenta == null) cuenta = "";
            SamServer.mod_caja_cuentas_mini m_cuenta = new() { caja_cuenta = "", caja_descripcion = "", caja_suc = 0, encontrado = 0 };
            if (cuenta.ToString() != "")
            {
                try
                {
                    // Unlike Search_CajaDT, suc 0 here matches only cash accounts with caja_suc 0,
                    // because the test accepts caja_suc 0 or caja_suc equal to suc.
                    List<SamServer.mod_caja_cuentas_mini> filtercomp = m_cajas.FindAll(x => x.caja_cuenta == cuenta.ToString() && (x.caja_suc == 0 || x.caja_suc == suc));
                    if (filtercomp.Count > 0)
                    {
                        m_cuenta = filtercomp[0];
                        m_cuenta.encontrado = 1;
                    }
                    else if (vererror)
                        msgerror("Cuenta de caja no encontrada.");
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_cuenta;
        }

        /// <summary>
        /// Busqueda de Usuarios
        /// </summary>
        /// <param name="usuario"></param>
        public SamServer.mod_mant_usuarios Lista_Usuarios()
        {
            // Uses respuesta instead of encontrado as the found flag, and copies the picked user
            // name and full name one by one.
            SamServer.mod_mant_usuarios m_return = new() { respuesta = 0, user_username = "", user_nombre = "" };
            sist_lista_usuarios lista = new();
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return.user_username = lista.m_return_user;
                m_return.user_nombre = lista.m_return_nombre;
                m_return.respuesta = 1;
            }
            lista.Dispose();
            return m_return;
        }
        /// <summary>
        /// Busqueda de Usuarios con procedimiento de servidor (API)
        /// </summary>
        /// <param name="usuario"></param>
        public async Task<SamServer.mod_mant_usuarios> Search_Usuarios(object usuario, bool vererror = true)
        {
            // A null user gives null, an empty one the default without a call; a success is marked
            // with respuesta 1.
            if (usuario == null) return null;
            string userid = usuario.ToString();
            SamServer.mod_mant_usuarios m_userdata = new()
            {
                respuesta = 0,
                user_username = "",
                user_nombre = "",
            };
            if (userid != "")
            {
                try
                {
                    mod_apiresp response = await Api_Get("srv_app", "sist_usuarios_search", "id=" + userid, vererror, e_servidor.local);
                    if (response.valido)
                    {
                        m_userdata = JsonConvert.DeserializeObject<SamServer.mod_mant_usuarios>(response.content);
                        m_userdata.respuesta = 1;
                    }
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_userdata;
        }

        /// <summary>
        /// Listado de usuarios (CLASS)
        /// </summary>
        public SamServer.mod_mant_usuarios_mini Lista_UsuariosCLS(List<SamServer.mod_mant_usuarios_mini> m_usuarios)
        {
            SamServer.mod_mant_usuarios_mini m_return = new() { user_username = "", user_nombre = "", user_correo = "" };
            sist_lista_usuariosCLS lista = new(m_usuarios);
            if (lista.ShowDialog() == DialogResult.OK)
            {
                m_return = lista.m_return;
                m_return.encontrado = 1;
            }
            lista.Dispose();
            return m_return;
        }

        /// <summary>
        /// Buscar usuario (CLASS)
        /// </summary>
        public SamServer.mod_mant_usuarios_mini Search_UsuariosCLS(List<SamServer.mod_mant_usuarios_mini> m_usuarios, object username, bool vererror = true)
        {
            if (username == null) username = "";
            SamServer.mod_mant_usuarios_mini m_usermata = new() { user_username = "", user_nombre = "", user_correo = "" };
            if (username.ToString() != "")
            {
                try
                {
                    // User names are compared with ==, which is ordinal and case-sensitive, so
                    // "ANA" does not find "ana".
                    List<SamServer.mod_mant_usuarios_mini> filtercomp = m_usuarios.FindAll(x => x.user_username == username.ToString());
                    if (filtercomp.Count > 0)
                    {
                        m_usermata = filtercomp[0];
                        m_usermata.encontrado = 1;
                    }
                    else if (vererror)
                        msgerror("Cuenta de caja no encontrada.");
                }
                catch (Exception ex)
                {
                    msgerror_ex(ex);
                }
            }
            return m_usermata;
        }
        /// <summary>
        /// Combo para cargar lineas
        /// </summary>
        /// <param name="lineas"></param>
        /// <param name="combo"></param>
        public void App_CargarLineas(JArray lineas, C1Combo combo, bool incluircero = true)
        {
            try
            {
                // Each item is "text;value", which the combo splits into two columns; the value
                // column is hidden below so only the name shows. With incluircero, an empty entry
                // with value 0 comes first.
                combo.ClearItems();
                if (incluircero) combo.AddItem(";0");
                if (lineas != null)
                {
                    foreach (var opt in lineas)
                    {
                        combo.AddItem(opt["linea_nombre"].ToString() + ";" + opt["linea_num"].ToString());
                    }
                    // The first row is selected, which is the blank entry when incluircero is
                    // true. When lineas is null, the combo keeps only the optional blank entry and
                    // no selection is set.
                    if (combo.ListCount > 0)
                    {
                        combo.Splits[0].DisplayColumns[1].Visible = false;
                        combo.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                msgerror_ex(ex);
            }
        }
        /// <summary>
        /// Combo para cargar bodegas
        /// </summary>
        /// <param name="bodegas"></param>
        /// <param name="combo"></param>
        public void App_CargarBodegas(JArray bodegas, C1Combo combo, bool incluircero = true)
        {
            try
            {
                // defaultline is a combo row index read from ListCount after each add, so it
                // already counts the optional blank row. With incluircero and warehouses 1 and 3,
                // where 3 is the default, the rows are the blank, 1 and 3, and row 2 is selected.
                int defaultline = 0;
                combo.ClearItems();
                if (incluircero) combo.AddItem(";0");
                if (bodegas != null)
                {
                    foreach (var opt in bodegas)
                    {
                        // The number is padded to two digits in the display text: warehouse 3
                        // named Central shows "03 - Central" with value 3. When several rows are
                        // flagged default, the last one wins.
                        combo.AddItem(Mycls.toint(opt["bod_numero"]).ToString("00") + " - " + opt["bod_nombre"].ToString() + ";" + opt["bod_numero"].ToString());
                        if (Mycls.toint(opt["bod_default"]) == 1) defaultline = combo.ListCount - 1;
                    }
                    if (combo.ListCount > 0)
                    {
                        combo.Splits[0].DisplayColumns[1].Visible = false;
                        combo.SelectedIndex = defaultline;
                    }
                }
            }
            catch (Exception ex)
            {
                msgerror_ex(ex);
            }
        }
        /// <summary>
        /// Combo para cargar sucursales
        /// </summary>
        /// <param name="sucursales"></param>
        /// <param name="combo"></param>
        public void App_CargarSucursales(JArray sucursales, C1Combo combo, bool incluircero = true)
        {
            try
            {
                int defaultline = 0;
                combo.ClearItems();
                if (incluircero) combo.AddItem(";0");
                if (sucursales != null)
                {
                    foreach (var opt in sucursales)
                    {
                        combo.AddItem(Mycls.toint(opt["suc_numero"]).ToString("00") + " - " + opt["suc_descripcion"].ToString() + ";" + opt["suc_numero"].ToString());
                        // A missing suc_default property is tolerated here: indexing a JObject by
                        // an absent name gives null, which this check skips.
                        if (opt["suc_default"] != null && Mycls.toint(opt["suc_default"]) == 1) defaultline = combo.ListCount - 1;
                    }
                    if (combo.ListCount > 0)
                    {
                        combo.Splits[0].DisplayColumns[1].Visible = false;
                        combo.SelectedIndex = defaultline;
                    }
                }
            }
            catch (Exception ex)
            {
                msgerror_ex(ex);
            }
        }
        /// <summary>
        /// Cargar impresoras instaladas
        /// </summary>
        /// <param name="combo"></param>
        public void App_CargarImpresoras(C1Combo combo)
        {
            // Adds a preview entry with value V and one entry per installed printer, all with
            // value G, so printers are told apart only by their names. The list is then sorted by
            // the visible name.
            combo.ClearItems();
            combo.AddItem("[VISTA PRELIMINAR];V");
            foreach (String printer in PrinterSettings.InstalledPrinters)
            {
                combo.AddItem(printer + ";G");
            }
            // The visible column is widened to the combo width less 20 pixels, and the value
            // column is hidden.
            combo.Splits[0].DisplayColumns[0].Width = combo.Width - 20;
            combo.Splits[0].DisplayColumns[1].Visible = false;
            combo.Sort(0, SortDirEnum.Ascending);
            combo.SelectedIndex = 0;
            // The preview row is then selected by its V key, wherever the sort put it.
            combo.SelectedIndex = combo.FindStringExact("V", 0, 1);
        }
        /// <summary>
        /// Cargar meses
        /// </summary>
        /// <param name="combo"></param>
        public void App_CargarMeses(C1Combo combo, bool incluirtodos = false)
        {
            combo.ClearItems();
            if (incluirtodos) combo.AddItem("[TODOS];0");
            combo.AddItem("ENERO;1");
            combo.AddItem("FEBRERO;2");
            combo.AddItem("MARZO;3");
            combo.AddItem("ABRIL;4");
            combo.AddItem("MAYO;5");
            combo.AddItem("JUNIO;6");
            combo.AddItem("JULIO;7");
            combo.AddItem("AGOSTO;8");
            combo.AddItem("SEPTIEMBRE;9");
            combo.AddItem("OCTUBRE;10");
            combo.AddItem("NOVIEMBRE;11");
            combo.AddItem("DICIEMBRE;12");
            combo.Splits[0].DisplayColumns[0].Width = combo.Width - 20;
            combo.Splits[0].DisplayColumns[1].Visible = false;
            combo.SelectedIndex = 0;
        }
        #endregion
        #region "FORM NORMALES (CLIENTES)"
        #endregion
        #region "FORM NORMALES (PROVEEDORES)"
        #endregion
    }
}
#pragma warning restore IDE1006 // Estilos de nombres
