using System.Windows.Forms;

namespace sam3_api
{
	/// <summary>
	/// List of the outflows for export (reference type EXP), edited in inv_trans_egresosexport_data.
	/// </summary>
	public class inv_trans_egresosexport : inv_trans_egresos
	{
		public inv_trans_egresosexport()
		{
			m_filtro = "&ref_tipo=EXP";
			Name = "inv_trans_egresosexport";
			Text = "Egresos para exportación";
		}

		protected override bool ElegirTipo(out int tipoie)
		{
			tipoie = 0;
			return true;
		}

		protected override Form Editor(int tipoie, string ie, int bod, long num)
		{
			inv_trans_egresosexport_data f = new inv_trans_egresosexport_data();
			if (num == 0) f.Transacc_Crear(); else f.Transacc_Modificar(ie, bod, num);
			return f;
		}
	}
}
