/*
 * Reuses the inherited process form. It sets the task name, the confirmation question and the
 * description text, and adds one date editor that defaults to today.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
	/// <summary>
	/// Closing of the inventory costs up to a date ("inv_proc_cierrecostos", fecha=yyyy-MM-dd).
	/// </summary>
	public class inv_proc_cierrecostos : inv_proc_reconteoordenes
	{
		internal C1.Win.C1Input.C1DateEdit txt_fecha;

		public inv_proc_cierrecostos()
		{
			m_tarea = "inv_proc_cierrecostos";
			m_pregunta = "Procesar cierre de costos?";
			Label1.Text = "Este proceso cerrará los costos del inventario hasta la fecha indicada.";
			Controls.Add(new Label { Text = "Cerrar hasta:", AutoSize = true, Location = new Point(180, 77) });
			txt_fecha = new C1.Win.C1Input.C1DateEdit { FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat, CustomFormat = "dd/MM/yyyy", Name = "txt_fecha", Location = new Point(270, 74), Size = new Size(100, 21), Value = DateTime.Today };
			Controls.Add(txt_fecha);
			Name = "inv_proc_cierrecostos";
			Text = "Cierre de costos";
		}

		/// <summary>
		/// Mycls.todate converts the editor value before formatting, so the parameter is always
		/// yyyy-MM-dd, whatever the dd/MM/yyyy display shows.
		/// </summary>
		protected override string Parametros() => "fecha=" + Mycls.todate(txt_fecha.Value).ToString("yyyy-MM-dd");
	}
}
