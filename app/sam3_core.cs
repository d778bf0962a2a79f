/*
 * Holds process-wide shared state for the forms: the main MDI window, the logged-in session
 * record, the open toast notifications and a few timing values. Its helpers find MDI child forms
 * by Name and keep window positions and sizes as per-user registry values under Software\Sam3,
 * then the product name, then a subkey. They also test permission flags in a string, stack toast
 * windows, turn Enter into Tab in input controls, and size or navigate C1FlexGrid columns.
 * m_ProductName should be set before any registry helper runs, since it forms part of every key
 * path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using Microsoft.Win32;
using SamServer;

namespace sam3_api
{
    public static class sam3_core
    {
#region variables_globales_1
		        /// <summary>
		        /// Parent window whose MdiChildren the Forma helpers search, and whose size or
		        /// screen limits the position helpers use to clamp saved coordinates.
		        /// </summary>
		        public static System.Windows.Forms.Form m_mainform { get; set; }
		        public static bool m_apicustomconfig { get; set; } = false;
		        public static bool m_apiconfigssl { get; set; } = false;
		        public static string m_apiserveraddr { get; set; } = "";
		        public static string m_apicentraladdr { get; set; } = "";
		        public static string Aplicacion = "";
		        /// <summary>
		        /// Session record shared by every caller; ClearLoginData resets its fields in place
		        /// rather than replacing the object, so references held elsewhere see the cleared
		        /// values.
		        /// </summary>
		        public static mod_usersessioninfo m_usersession = new mod_usersessioninfo() { user_logged = 0 };
		        public static string m_ProductName { get; set; } = "";
		        public static List<brilevia.frm_toast> m_toastsforms { get; set; } = new List<brilevia.frm_toast>();

		        public static string vbTab = "\t";
		        public static string vbCrLf = "\n";
		        public static int m_searchinterval = 100; //'period of time to wait to perform a search after user types in a textbox
		        public static int m_searchloadtime = 250; //'time of loading rows on mass results
		        public static int m_fechahorainterval = 3000; //'period of time to wait to update date & time in formside bar
#endregion

        #region FUNCIONES  
        // LIMPIAR DATOS DE SESION ALAMCENADOS
        public static void ClearLoginData()
		{
			m_usersession.user_logged = 0;
			m_usersession.app = "";
			m_usersession.usuario = "";
			m_usersession.usuario_nombre = "";
			m_usersession.compania = 0;
			m_usersession.compania_nombre = "";
			m_usersession.compania_razonsocial = "";
			m_usersession.compania_ruc = "";
			m_usersession.compania_direccion = "";
			m_usersession.compania_telefono = "";
			m_usersession.sucursal = 0;
			m_usersession.sucursal_nombre = "";
			m_usersession.usuario_supervisor = 0;
			m_usersession.usuario_administrador = 0;
			m_usersession.usuario_empleado = 0;
			m_usersession.token = "";
			m_usersession.expira = System.DateTime.MinValue;
			m_usersession.tempacc_istemp = 0;
			m_usersession.tempacc_timestamp = System.DateTime.MinValue;
		}

		// OBJETO A JSON (parámetro de reportes)
		public static string ObjectToJSON(object obj)
		{
			return Newtonsoft.Json.JsonConvert.SerializeObject(obj);
		}

		// MENSAJE DE RETORNO (ejecutado, mensaje)
		public static brileviasapi_msg fun_returnreturnmsg(bool ejecutado, string mensaje)
		{
			return new brileviasapi_msg { ejecutado = ejecutado, mensaje = mensaje };
		}

		// FORMA YA ESTA CARGADA
		public static T iif<T>(bool condicion, T si, T no) { return condicion ? si : no; }

		/// <summary>
		/// Linear scan of the MDI children by Name, which returns false when no main form is set.
		/// </summary>
		public static bool FormaExiste(string nombre)
		{
			bool retorna = false;
			if (m_mainform != null)
			{
				for (int i = 0; i <= m_mainform.MdiChildren.Length - 1; i++)
				{
					if (m_mainform.MdiChildren[i].Name == nombre)
					{
						retorna = true;
						break;
					}
				}
			}
			return retorna;
		}

		// FORMA YA ESTA CARGADA
		public static bool FormaEnfocarSiExiste(string nombre, System.Windows.Forms.Form ctl_mainfrm)
		{
			bool retorna = false;
			if (ctl_mainfrm != null)
			{
				for (int i = 0; i <= ctl_mainfrm.MdiChildren.Length - 1; i++)
				{
					if (ctl_mainfrm.MdiChildren[i].Name == nombre)
					{
						// Only the first child with a matching Name gets focus, since the loop
						// stops there.
						ctl_mainfrm.MdiChildren[i].Focus();
						retorna = true;
						break;
					}
				}
			}
			return retorna;
		}

		// FORMA YA ESTA CARGADA
		public static System.Windows.Forms.Form FormaGetObj(string nombre)
		{
			if (m_mainform != null)
			{
				for (int i = 0; i <= m_mainform.MdiChildren.Length - 1; i++)
				{
					if (m_mainform.MdiChildren[i].Name == nombre)
					{
						return m_mainform.MdiChildren[i];
					}
				}
			}
			return null;
		}

		// OBTIENE RECT DE FORMULARIO PRINCIPAL
		public static Rectangle FormMainGetRect(string formname, Rectangle actualrect)
		{
			int left = sam3_core.GetSettingUsrInt(formname, "left", actualrect.Left);
			int top = sam3_core.GetSettingUsrInt(formname, "top", actualrect.Top);
			int width = sam3_core.GetSettingUsrInt(formname, "width", actualrect.Width);
			int height = sam3_core.GetSettingUsrInt(formname, "height", actualrect.Height);
			// A negative value in either stored coordinate resets both left and top to 3.
			if (left < 0 || top < 0)
			{
				left = 3;
				top = 3;
			}
			Screen screen = Screen.FromControl(m_mainform);
			// Pulls the window back inside the working area with a 5-pixel margin: width 800 at
			// left 300 on a 1024-wide area gives 1100 > 1024, so left becomes 1024 - 805 = 219;
			// the size itself is never reduced.
			if (left + width > screen.WorkingArea.Width)
			{
				left = screen.WorkingArea.Width - (width + 5);
			}
			if (top + height > screen.WorkingArea.Height)
			{
				top = screen.WorkingArea.Height - (height + 5);
			}

			return new Rectangle(left, top, width, height);
		}

		// SETEA RECT DE FORMULARIO PRINCIPAL
		public static void FormMainSetRect(string formname, Rectangle actualrect)
		{
			sam3_core.SaveSettingUsrInt(formname, "left", actualrect.Left);
			sam3_core.SaveSettingUsrInt(formname, "top", actualrect.Top);
			sam3_core.SaveSettingUsrInt(formname, "width", actualrect.Width);
			sam3_core.SaveSettingUsrInt(formname, "height", actualrect.Height);
		}

		// OBTENER LOCALIZACION DE CLIENTES DENTRO DE FORMA
		public static Point GetFormLocation(Form frmclient)
		{
			int left = sam3_core.GetSettingUsrInt(frmclient.Name, "left", frmclient.Left);
			int top = sam3_core.GetSettingUsrInt(frmclient.Name, "top", frmclient.Top);
			if (left < 0)
			{
				left = 3;
			}
			if (top < 0)
			{
				top = 3;
			}
			// Unlike FormMainGetRect, overflow past the main form's size snaps the coordinate back
			// to 3 rather than shifting it to fit.
			if (left + frmclient.Width > m_mainform.Width)
			{
				left = 3;
			}
			if (top + frmclient.Height > m_mainform.Height)
			{
				top = 3;
			}
			return new Point() { X = left, Y = top };
		}

		// VALIDA PERMISOS EN STRING "XXXXXXXINCEMMDE" (el indicado - leer-nuevo-modif-eliminar-modif panel)
		public static bool PermisoLeerEspecifico(string permisostr, e_permiso permiso, bool mostrarmsg = false)
		{
			// The enum value minus 2 is the zero-based index of the flag character, so a value of
			// 9 checks character 7, which must be an uppercase S. Strings of 5 characters or fewer
			// are refused. An index past the end throws into the catch, which also returns false.
			int ind = (int)permiso - 2;
			try
			{
				if (!Mycls.isstrnullempty(permisostr) && permisostr.Length > 5 && permisostr.Substring(ind, 1) == "S")
				{
					return true;
				}
				else
				{
					if (mostrarmsg)
					{
						MessageBox.Show("Usuario no tiene permiso para esta opción...");
					}
					return false;
				}
			}
			catch (Exception ex)
			{
				if (mostrarmsg)
				{
					MessageBox.Show("Error local: " + ex.Message);
				}
				return false;
			}
		}

		// MUESTRA NOTIFICACION EN TOAST
		public static void notifmsg(e_notiftype type, string title, string msg, int delay = 10000, bool showclose = true)
		{
			// Each toast already open moves up by its own height plus 5 pixels before the new one
			// is shown and tracked, and focus then returns to the main form.
			if (m_toastsforms.Count > 0)
			{
				foreach (var fit in m_toastsforms)
				{
					fit.Top -= fit.Height + 5;
				}
			}
			brilevia.frm_toast frmnotif = new brilevia.frm_toast(type, title, msg, delay);
			frmnotif.Show();
			m_toastsforms.Add(frmnotif);
			m_mainform.Focus();
		}

		// NOTIFICACION DISPOSED
		public static void notifdispose(brilevia.frm_toast ftoast)
		{
			// Once it leaves the list, later notifmsg calls no longer move this toast.
			m_toastsforms.Remove(ftoast);
		}

		// OBTENER CONFIGURACION USUARIO STRING
		public static string GetSettingUsrStr(string SubKey, string settingName, string defaultValue = "")
		{
			// Opens the key for writing; a missing key is not created here, and the default is
			// returned instead.
			RegistryKey rkeysett = Registry.CurrentUser.OpenSubKey(@"Software\Sam3\" + sam3_core.m_ProductName + @"\" + SubKey, true);
			string retvalue;
			if (rkeysett != null)
			{
				retvalue = rkeysett.GetValue(settingName, defaultValue).ToString();
				rkeysett.Close();
			}
			else
			{
				retvalue = defaultValue;
			}
			return retvalue;
		}
		public static bool SaveSettingUsrStr(string SubKey, string settingName, string strData)
		{
			RegistryKey rkeysett;
			bool result = false;
			rkeysett = Registry.CurrentUser.OpenSubKey(@"Software\Sam3\" + sam3_core.m_ProductName + @"\" + SubKey, true);
			if (rkeysett == null)
			{
				// A missing key, along with any missing parent keys, is created on the first save.
				rkeysett = Registry.CurrentUser.CreateSubKey(@"Software\Sam3\" + sam3_core.m_ProductName + @"\" + SubKey);
			}
			if (rkeysett != null)
			{
				rkeysett.SetValue(settingName, strData);
				rkeysett.Flush();
				rkeysett.Close();
				result = true;
			}
			return result;
		}

		// OBTENER CONFIGURACION USUARIO INT32
		public static int GetSettingUsrInt(string SubKey, string settingName, int defaultValue = 0)
		{
			RegistryKey rkeysett = Registry.CurrentUser.OpenSubKey(@"Software\Sam3\" + sam3_core.m_ProductName + @"\" + SubKey, true);
			int retvalue;
			if (rkeysett != null)
			{
				// The stored value goes through Convert.ToInt32, so a string value holding digits
				// also reads back as an int.
				retvalue = Convert.ToInt32(rkeysett.GetValue(settingName, defaultValue));
				rkeysett.Close();
			}
			else
			{
				retvalue = defaultValue;
			}
			return retvalue;
		}
		public static bool SaveSettingUsrInt(string SubKey, string settingName, int intData)
		{
			RegistryKey rkeysett;
			bool result = false;
			rkeysett = Registry.CurrentUser.OpenSubKey(@"Software\Sam3\" + sam3_core.m_ProductName + @"\" + SubKey, true);
			if (rkeysett == null)
			{
				rkeysett = Registry.CurrentUser.CreateSubKey(@"Software\Sam3\" + sam3_core.m_ProductName + @"\" + SubKey);
			}
			if (rkeysett != null)
			{
				rkeysett.SetValue(settingName, intData);
				rkeysett.Flush();
				rkeysett.Close();
				result = true;
			}
			return result;
		}

		// EVENTOS ESTANDAR PARA CONTROLES (KEYDOWN)
		public static void KeysProcessEvent(object sender, KeyEventArgs e, bool ProcessEnter = true)
		{
			// A C1ComboBox passes this test, but the cast to C1Combo yields null for it, so only
			// the Enter handling below applies to it.
			if (sender is C1Combo || sender is C1ComboBox)
			{

				C1Combo control = sender as C1Combo;
				if (control != null && control.ReadOnly == false)
				{
					// On an editable combo, a plain Delete is swallowed and a plain F5 opens the
					// drop-down list.
					if (e.KeyCode == Keys.Delete && e.Shift == false && e.Alt == false && e.Control == false)
					{
						e.Handled = true;
						e.SuppressKeyPress = true;
					}
					if (e.KeyCode == Keys.F5 && e.Shift == false && e.Alt == false && e.Control == false)
					{
						control.DroppedDown = true;
					}
				}
			}
			// Enter is consumed and replaced by a Tab keystroke, which moves focus to the next
			// control in tab order.
			if (e.KeyCode == Keys.Return & ProcessEnter == true)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				SendKeys.Send("{tab}");
			}
		}
		public static void KeysProcessEventSoloEnter(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				SendKeys.Send("{tab}");
			}
		}

		// SETEA COLUMNA EN FLEXGRID
		public static void GridSeteaColumnas(int col, C1.Win.C1FlexGrid.C1FlexGrid grid)
		{
			try
			{
				int ancho = 0;
				for (int i = 0; i <= grid.Cols.Count - 1; i++)
				{
					if (grid.Cols[i].Visible == true && col != i)
					{
						ancho += grid.Cols[i].Width;
					}
				}
				// Gives the chosen column the width left free by the other visible columns, minus
				// 30: a 714-wide grid with 400 pixels of other columns sets it to 284. Any
				// exception, such as an out-of-range index, is ignored.
				grid.Cols[col].Width = grid.Width - (ancho + 30);
			}
			catch
			{
			}
		}
		public static int GridGetNextAvailableCol(C1.Win.C1FlexGrid.C1FlexGrid grid, int col) // RETORNA NRO DE COLUMNA DISPONIBLE PARA TODO EL FLEXGRID
		{
			// Skips hidden columns and those whose UserData text is "locked". With 5 columns, col
			// 2 and column 3 locked, the result is 4. The method returns 0 when none qualifies or
			// when col is already the last.
			if (col < grid.Cols.Count - 1)
			{
				for (int i = col + 1; i <= grid.Cols.Count - 1; i++)
				{
					string lockecell = grid.Cols[i].UserData != null ? grid.Cols[i].UserData.ToString() : "";
					if (grid.Cols[i].IsVisible && lockecell != "locked")
					{
						return i;
					}
				}
			}
			return 0;
		}
		public static int GridGetPrevAvailableCol(C1.Win.C1FlexGrid.C1FlexGrid grid, int col) // RETORNA NRO DE COLUMNA DISPONIBLE PARA TODO EL FLEXGRID
		{
			// Mirror of the forward search, walking left from col - 1; the result is also 0 when
			// col is 0 or when nothing to the left qualifies.
			if (col > 0)
			{
				for (int i = col - 1; i >= 0; i--)
				{
					string lockecell = grid.Cols[i].UserData != null ? grid.Cols[i].UserData.ToString() : "";
					if (grid.Cols[i].IsVisible && lockecell != "locked")
					{
						return i;
					}
				}
			}
			return 0;
		}
#endregion
 
    }
}
