/*
 * Reuses the inherited process form with its own task name, question and description text, and
 * adds a from-date and a to-date editor. The range defaults to the first day of the current month
 * through today. Parametros turns both dates into the query string.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
	/// <summary>
	/// Accounting of the inventory transactions of a date range ("inv_proc_contabilizacion",
	/// fecha1/fecha2).
	/// </summary>
	public class inv_proc_contabilizacion : inv_proc_reconteoordenes
	{
		internal C1.Win.C1Input.C1DateEdit txt_fecha1;
		internal C1.Win.C1Input.C1DateEdit txt_fecha2;

		public inv_proc_contabilizacion()
		{
			m_tarea = "inv_proc_contabilizacion";
			m_pregunta = "Procesar contabilización de inventarios?";
			Label1.Text = "Este proceso generará los asientos contables de las transacciones de inventario.";
			Controls.Add(new Label { Text = "Del:", AutoSize = true, Location = new Point(150, 77) });
			// The start default is built from today's year and month with day 1, so it is always
			// the first day of the current month.
			txt_fecha1 = new C1.Win.C1Input.C1DateEdit { FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat, CustomFormat = "dd/MM/yyyy", Name = "txt_fecha1", Location = new Point(180, 74), Size = new Size(100, 21), Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1) };
			Controls.Add(new Label { Text = "Al:", AutoSize = true, Location = new Point(300, 77) });
			txt_fecha2 = new C1.Win.C1Input.C1DateEdit { FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat, CustomFormat = "dd/MM/yyyy", Name = "txt_fecha2", Location = new Point(325, 74), Size = new Size(100, 21), Value = DateTime.Today };
			Controls.Add(txt_fecha1);
			Controls.Add(txt_fecha2);
			Name = "inv_proc_contabilizacion";
			Text = "Contabilización de inventarios";
		}

		/// <summary>
		/// Both dates are formatted yyyy-MM-dd, independent of the editors' dd/MM/yyyy display, and
		/// joined with &amp; as fecha1 then fecha2.
		/// </summary>
		protected override string Parametros() => "fecha1=" + Mycls.todate(txt_fecha1.Value).ToString("yyyy-MM-dd") + "&fecha2=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd");
	}
}
