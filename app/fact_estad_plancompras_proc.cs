/*
 * Sends a start date and a month count to the server to build the sales-average statistics. Shown
 * fills in defaults, the process button asks for confirmation and posts the request, and a valid
 * reply closes the form. The window position is restored per user on load and saved on close.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Input;

namespace sam3_api
{
	public partial class fact_estad_plancompras_proc : Form
	{

		private sam3_apiclass clscom = new sam3_apiclass();
		public fact_estad_plancompras_proc()
		{
			InitializeComponent();
		}

		private void inv_proc_preliminarcost_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			this.Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			this.Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
		}

		private void inv_proc_preliminarcost_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(Name, "left", Left);
			sam3_core.SaveSettingUsrInt(Name, "top", Top);
		}

		private void inv_proc_preliminarcost_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape with no modifier clicks Cerrar while it is visible, and the key is consumed.
			if (e.KeyCode == Keys.Escape & !e.Alt & !e.Shift & !e.Control)
			{
				if ((this.cmd_cerrar.Visible))
				{
					e.SuppressKeyPress = true;
					e.Handled = true;
					this.cmd_cerrar.PerformClick();
					return;
				}
			}

			if (e.KeyCode == Keys.F10 & !e.Alt & !e.Shift & !e.Control)
			{
				if ((this.cmd_procesar.Enabled))
				{
					e.SuppressKeyPress = true;
					e.Handled = true;
				}
			}
		}

		private void inv_proc_preliminarcost_Shown(object sender, EventArgs e)
		{
			// Defaults to the value Mycls.datebeginofmonth gives for today, with a six-month
			// period.
			this.txt_fecha.Value = Mycls.datebeginofmonth(DateTime.Now.Date);
			this.txt_meses.Value = 6;
			this.txt_fecha.SelectAll();
		}

		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}

		private async void cmd_procesar_Click(object sender, EventArgs e)
		{

			bool confirmado = clscom.msgyesno("Confirme el proceso de las estadísticas de promedio de ventas", "");
			if (confirmado)
			{
				loadcircle.Start();
				// This blocks a second request during the await; the button is re-enabled after
				// the try block whether the call succeeded or failed.
				cmd_procesar.Enabled = false;
				try
				{
					DateTime fecha = Mycls.todate(txt_fecha.Value);
					// With six months the body reads fecha=yyyy-MM-dd&meses=6.
					string data = "fecha=" + fecha.ToString("yyyy-MM-dd") + "&meses=" + txt_meses.Value;
					var jsonstr = await clscom.Api_Post(null, "srv_fact", "fact_estad_promedioventas_proc", data, true);
					// An invalid reply leaves the form open with no message here.
					if (jsonstr.valido)
					{
						loadcircle.Stop();
						clscom.msginfo("Proceso terminado.", "");
						this.Close();
					}
				}
				catch (Exception err)
				{
					clscom.msgerror_ex(err);
				}
				cmd_procesar.Enabled = true;
				loadcircle.Stop();
			}

		}

		private void cmd_cerrar_Click(object sender, EventArgs e)
		{
			Close();
		}

	}
}
