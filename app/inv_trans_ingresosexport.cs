/*
 * Reuses the inherited transactions list for inflows ("I") with the ingresos task prefix and an
 * EXP reference filter, which begins with & so it reads as an extra query parameter. Overrides
 * supply the editor, viewer and void forms.
 */
using System.Windows.Forms;

namespace sam3_api
{
	/// <summary>
	/// List of the production inflows for export (reference type EXP), edited in
	/// inv_trans_ingresosexport_data.
	/// </summary>
	public class inv_trans_ingresosexport : inv_trans_egresos
	{
		public inv_trans_ingresosexport()
		{
			m_ie = "I";
			m_tareas = "inv_trans_ingresos";
			m_filtro = "&ref_tipo=EXP";
			Name = "inv_trans_ingresosexport";
			Text = "Ingresos de producción para exportación";
		}

		protected override bool ElegirTipo(out int tipoie)
		{
			// There is no type choice: 0 is always returned and the choice always succeeds.
			tipoie = 0;
			return true;
		}

		protected override Form Editor(int tipoie, string ie, int bod, long num)
		{
			inv_trans_ingresosexport_data f = new inv_trans_ingresosexport_data();
			// A number of 0 opens a new inflow; any other number loads the existing one.
			if (num == 0) f.Transacc_Crear(); else f.Transacc_Modificar(ie, bod, num);
			return f;
		}

		protected override void Consultar(string ie, int bod, long num)
		{
			inv_trans_ingresos_ver f = new inv_trans_ingresos_ver(ie, bod, num, true);
			f.MdiParent = MdiParent;
			f.Show();
			f.Focus();
		}

		protected override Form Anulacion(string ie, int bod, long num, int tipoie)
		{
			inv_trans_ingresos_anul vnd = new inv_trans_ingresos_anul();
			vnd.CargarForm(ie, bod, num, tipoie);
			return vnd;
		}
	}
}
