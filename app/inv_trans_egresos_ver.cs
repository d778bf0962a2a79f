namespace sam3_api
{
	/// <summary>
	/// Read-only view of an inventory outflow. The inflow viewer already reads any transaction
	/// through inv_trans_comunes_ver by its ie/bodega/numero, so this form is that viewer opened
	/// empty and loaded through Transacc_Consultar, as its callers do.
	/// </summary>
	public class inv_trans_egresos_ver : inv_trans_ingresos_ver
	{
		public inv_trans_egresos_ver() : base("E", 0, 0, false)
		{
			Name = "inv_trans_egresos_ver";
			Text = "Consultando egreso de mercadería";
			C1Label13.Text = ".: Egreso de mercadería :.";
			Label1.Text = "Tipo de egreso:";
		}

		public void Transacc_Consultar(string ie, int bod, long num, bool vercosto)
		{
			txt_ie.Text = ie;
			txt_bodega.Value = bod;
			txt_numero.Value = num;
			m_vercosto = vercosto;
			// A new form loads on Shown; one already on screen is reloaded here.
			if (Visible)
			{
				Transacc_Consultar();
			}
		}
	}
}
