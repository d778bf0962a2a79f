/*
 * Lets the user pick a client type and an optional seller number, asks the server to start a
 * client export job, follows that job's progress and finally saves and opens the Excel workbook
 * the job produced. The Shown handler fills the type list from the server. The export button
 * starts the job and stores its process id in m_pid, then polls its state once. timer_percent
 * repeats that poll every 2000 ms until the job reports it has finished. On a finished job without
 * error, descargar fetches the workbook by the same m_pid, and ProcesaMensaje turns each poll
 * result into label, progress bar and button state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using tormerix;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using SamServer;
using System.ComponentModel;
using brilevia;
using System.IO;
using C1.Win.C1List;


namespace sam3_api
{
	public partial class cxc_exp_clientes : Form
	{
		#region "VARIABLES LOCALES"
		/// <summary>
		/// Process id returned by the start request; every status poll and the workbook download
		/// send it as pid.
		/// </summary>
		long m_pid;
		/// <summary>
		/// True while a tick is awaiting its status answer, so a tick that fires meanwhile skips
		/// instead of sending a second request.
		/// </summary>
		bool m_procesando;
		sam3_apiclass clscom = new sam3_apiclass();
		#endregion

		#region "FORM"
		public cxc_exp_clientes()
		{
			InitializeComponent();
		}
		private void cxc_rep_clientes_Load(object sender, EventArgs e)
		{
			// The saved position is restored here and written back on FormClosed; the current
			// Left/Top is passed as the fallback when no value is stored.
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
			loadcircle.Stop();
		}
		private void cxc_rep_clientes_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
			sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
		}
		private void cxc_rep_clientes_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				if (e.Alt == false && e.Shift == false && e.Control == false)
				{
					e.SuppressKeyPress = true;
					e.Handled = true;

					// While the type list is dropped down, Escape is still swallowed but the form
					// stays open.
					if (combo_tipocliente.DroppedDown == false)
						cmd_cerrar.PerformClick();
				}
			}
			else if (e.KeyCode == Keys.F10)
			{
				if (e.Alt == false && e.Shift == false && e.Control == false)
				{
					e.SuppressKeyPress = true;
					e.Handled = true;

					cmd_exportar.PerformClick();
				}
			}
		}
		private async void cxc_rep_clientes_Shown(object sender, EventArgs e)
		{
			loadcircle.Start();
			CargarListas();

			mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_rep_clientes_init", "", true, e_servidor.local);
			if (resp.valido == true)
			{
				JObject json = JsonConvert.DeserializeObject<JObject>(resp.content);
				CargarTipoClientes((JArray)json["cxc_tipclientes"]);
			}

			loadcircle.Stop();
		}

		private void CargarListas()
		{

		}
		private void CargarTipoClientes(JArray jsondata)
		{
			combo_tipocliente.ClearItems();
			// Each item is "display;value", giving a shown column 0 and a hidden column 1; this
			// first item has a blank display and value 0, and it is added first so it stays at
			// index 0.
			combo_tipocliente.AddItem(";0");

			if (jsondata.Count > 0)
			{
				foreach (var item in jsondata)
				{
					// Example: cxctp_num 3 with description A gives "03  A;3", the number padded
					// to two digits.
					combo_tipocliente.AddItem(Mycls.toint(item["cxctp_num"]).ToString("00") + "  " + item["cxctp_desc"] + ";" + item["cxctp_num"]);
				}
				combo_tipocliente.Splits[0].DisplayColumns[0].Width = 250;
				combo_tipocliente.Splits[0].DisplayColumns[1].Visible = false;

				combo_tipocliente.SelectedIndex = 0;
			}
		}
		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			Close();
		}
		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}
		private async void cmd_imprimir_Click(object sender, EventArgs e)
		{
			bool procesando = false;
			try
			{
				if (clscom.msgyesno("Confirma la exportación de clientes?", "") == true)
				{
					loadcircle.Start();
					// The type code comes from hidden column 1 of the selected row, so the blank
					// first row sends 0.
					int tipocli = Mycls.toint(combo_tipocliente.Columns[1].CellValue(combo_tipocliente.SelectedIndex));
					long nvend = Mycls.tolng(txt_vendedor.Value);

					// Example: type 3 and no seller give "tipo=3&vend=0".
					string data = "tipo=" + tipocli.ToString() + "&vend=" + nvend.ToString();
					mod_apiresp resp = await clscom.Api_Post(null, "srv_cxc", "cxc_proc_exportclients_runasync", data, true, e_servidor.local);
					if (resp.valido == true)
					{
						m_pid = Mycls.tolng(resp.content);
						// The combo and export button are disabled and progress is shown before
						// the first poll.
						IniciarProceso(true);
						procesando = true;
					}

					if (procesando == true)
					{
						resp = await clscom.Api_Get("srv_cxc", "cxc_procesos_estado", "pid=" + m_pid.ToString(), true, e_servidor.local);
						if (resp.valido == true)
						{
							mod_mant_procesos res = JsonConvert.DeserializeObject<mod_mant_procesos>(resp.content);
							if (res.proc_finalizado == 0)
							{
								label_mensaje.Text = "PROCESANDO: [" + res.proc_estado1 + "] " + res.proc_estado2;

								// The server percentage is clamped so the bar never receives more
								// than 100.
								if (res.proc_porcentaje > 100)
									ProgressBarX1.Value = 100;
								else
									ProgressBarX1.Value = res.proc_porcentaje;

								timer_percent.Enabled = true;
							}
							else
							{
								// The job already finished on the first poll: the timer's poll ends it,
								// downloading the workbook unless it failed; the timer polls again while
								// that poll's answer is invalid.
								timer_percent_Tick(timer_percent, EventArgs.Empty);
								timer_percent.Enabled = true;
							}
						}
						else
						{
							// An invalid first poll still hands over to the timer, which retries.
							timer_percent.Enabled = true;
						}
					}
                }
				combo_tipocliente.Focus();
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
			// Once a job has started, the spinner keeps turning until ProcesaMensaje handles END
			// or ENDERROR.
			if (procesando == false)
				loadcircle.Stop();
		}
		private void txt_vendedor_KeyDown(object sender, KeyEventArgs e)
		{
			//F5
			if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_vendedor.ReadOnly == false)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;

				// On a found employee, Tag is set equal to Value, so the following Validated does
				// not search again.
				mod_rol_empleados_mini id = clscom.Lista_Empleados(true, false, 0);
				if (id.encontrado == 1)
				{
					txt_vendedor.Value = id.empl_numero;
					txt_vendedor.Tag = id.empl_numero;
					txt_vendedor_nombre.Text = id.empl_nombre_comp;
					SendKeys.Send("{TAB}");
				}
            }
			else
				sam3_core.KeysProcessEvent(sender, e, true);
		}
		private async void txt_vendedor_Validated(object sender, EventArgs e)
		{
			// Tag holds the last number already looked up, so a search runs only when the number
			// changed; for example Tag 12 and typed 15 searches, and afterwards Tag is 15.
			if (Mycls.tolng(txt_vendedor.Tag) != Mycls.tolng(txt_vendedor.Value))
			{
				mod_rol_empleados_mini id = await clscom.Search_Empleado(txt_vendedor.Value, true, false, 0, true);
				txt_vendedor.Value = id.empl_numero;
				txt_vendedor_nombre.Text = id.empl_nombre_comp;
			}
			txt_vendedor.Tag = Mycls.tolng(txt_vendedor.Value);

        }
		private void IniciarProceso(bool procesar)
		{
			// Only the type combo and export button follow procesar; the seller field stays
			// editable.
			combo_tipocliente.Enabled = (procesar == true ? false : true);
			cmd_exportar.Enabled = (procesar == true ? false : true);

			ProgressBarX1.Visible = procesar;
			label_mensaje.Visible = procesar;
		}
		private async void timer_percent_Tick(object sender, EventArgs e)
		{
			try
			{
				if (m_procesando == false)
				{
					m_procesando = true;
					mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_procesos_estado", "pid=" + m_pid.ToString(), true, e_servidor.local);
					if (resp.valido == true)
					{
						mod_mant_procesos res = JsonConvert.DeserializeObject<mod_mant_procesos>(resp.content);
						if (res.proc_finalizado == 0)
							ProcesaMensaje("MSG", "PROCESANDO: [" + res.proc_estado1 + "] " + res.proc_estado2, res.proc_porcentaje);
						else
						{
							// A failed job ends with ENDERROR and nothing is downloaded.
							if (res.proc_error == 1)
								ProcesaMensaje("ENDERROR", "Error procesando: " + res.proc_observacion, 0);
							else
							{
								// MSG first shows the end text with the bar at 100; END then
								// passes 0, which sets the bar to 0 before IniciarProceso hides
								// it.
								ProcesaMensaje("MSG", ">>>  EXPORTACION " + (res.proc_xcancelar == 0 ? "FINALIZADA" : "CANCELADA") + " <<<<", 100);
								ProcesaMensaje("END", (res.proc_xcancelar == 0 ? "Exportación finalizada correctamente." : "Exportación cancelada por usuario."), 0);
								// descargar is not awaited, so the timer is disabled while the
								// download request may still be running.
								descargar();
							}
							// The timer stops only after a finished answer; unfinished or invalid
							// answers leave it ticking.
							timer_percent.Enabled = false;
						}
					}
					m_procesando = false;
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
				// Cleared here too, otherwise an exception would leave every later tick skipping.
				m_procesando = false;
			}
		}
		private async void descargar()
        {
			try
			{
				mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_proc_exportclients_bajarxls", "pid=" + m_pid.ToString(), true, e_servidor.local);
				if (resp.valido == true)
				{
					mod_imagen id = JsonConvert.DeserializeObject<mod_imagen>(resp.content);
					if (id.valido == 1)
					{
						//Ubicación guardar
						SaveFileDialog im = new SaveFileDialog();
						im.RestoreDirectory = true;
						im.Filter = "XLSX|*.xlsx";
						im.Title = "Exportar Excel";
						// The suggested file name is the id field sent by the server.
						im.FileName = id.id;

						if (im.ShowDialog() == DialogResult.OK)
						{
							if (im.FileName != "")
							{
								//Guarda el archivo
								FileStream fs = new FileStream(im.FileName, FileMode.Create);
								// The imagen field carries the workbook as Base64 text, decoded to
								// the raw bytes written to disk.
								byte[] b = Convert.FromBase64String(id.imagen);
								fs.Write(b, 0, b.Length);
								fs.Close();

								//Abre el archivo
								System.Diagnostics.Process proc = new System.Diagnostics.Process
								{
									StartInfo = { FileName = im.FileName, UseShellExecute = true, RedirectStandardOutput = false }
								};
								proc.Start();
								proc.Dispose();
							}
						}
					}
					else
						MessageBox.Show("[LOCAL] Archivo XLS no es válido");
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}

		}
		/// <summary>
		/// accion picks the branch: the timer sends MSG for progress, END for a normal or cancelled
		/// finish and ENDERROR for a failed job; prc is clamped to 100 in END and MSG.
		/// </summary>
		private void ProcesaMensaje(string accion, string mensaje, int prc)
		{
			if (accion == "END")
			{
				if (prc > 100)
					ProgressBarX1.Value = 100;
				else
					ProgressBarX1.Value = prc;

				loadcircle.Stop();
				IniciarProceso(false);
				cmd_cerrar.Focus();
			}
			if (accion == "ERROR")
			{
				loadcircle.Stop();
				ProgressBarX1.Value = 0;
				label_mensaje.Text = mensaje;
				label_mensaje.ForeColor = Color.Red;
				IniciarProceso(false);
				cmd_cerrar.Focus();
				clscom.msginfo(mensaje, "");
			}
			if (accion == "ENDERROR")
			{
				loadcircle.Stop();
				ProgressBarX1.Value = 0;
				this.label_mensaje.Invoke(new Action(() =>
				{
					label_mensaje.Text = ">>>  EXPORTACION FINALIZADA CON ERROR  <<<<";
					label_mensaje.ForeColor = Color.Red;
				}));
				IniciarProceso(false);
				cmd_cerrar.Focus();
				clscom.msgerror(mensaje, "");
			}
			if (accion == "MSG")
			{
				label_mensaje.Invoke(new Action(() =>
				{
					label_mensaje.Text = mensaje;
				}));
				if (prc > 100)
					ProgressBarX1.Value = 100;
				else
					ProgressBarX1.Value = prc;
			}
		}




        #endregion
    }
}
