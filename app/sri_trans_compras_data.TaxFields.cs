/*
 * Handles events for the purchase form's input controls. A change to any field resets its White
 * background, and the six txt_retiva fields reset together. Leaving the base or VAT field turns
 * the VAT field yellow when its amount disagrees with the base times m_iva percent. A new sustento
 * code in combo_sustento triggers CargarComprobantes, tracked through last_sustento. Dispose
 * releases the designer components.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using C1.Win.C1List;
using C1.Win.C1Input;
using brilevia;
using C1.Win.C1FlexGrid;

namespace sam3_api
{
	public partial class sri_trans_compras_data : System.Windows.Forms.Form
	{
		/// <summary>
		/// All six txt_retiva handlers have this same body, so a change in any one of them clears
		/// the color on the whole group; change all six together.
		/// </summary>
		private void txt_retiva10_ValueChanged(object sender, System.EventArgs e)
		{
			txt_retiva10.BackColor = Color.White;
			txt_retiva20.BackColor = Color.White;
			txt_retiva30.BackColor = Color.White;
			txt_retiva50.BackColor = Color.White;
			txt_retiva70.BackColor = Color.White;
			txt_retiva100.BackColor = Color.White;
		}

		private void txt_retiva20_ValueChanged(object sender, System.EventArgs e)
		{
			txt_retiva10.BackColor = Color.White;
			txt_retiva20.BackColor = Color.White;
			txt_retiva30.BackColor = Color.White;
			txt_retiva50.BackColor = Color.White;
			txt_retiva70.BackColor = Color.White;
			txt_retiva100.BackColor = Color.White;
		}

		private void txt_retiva30_ValueChanged(object sender, System.EventArgs e)
		{
			txt_retiva10.BackColor = Color.White;
			txt_retiva20.BackColor = Color.White;
			txt_retiva30.BackColor = Color.White;
			txt_retiva50.BackColor = Color.White;
			txt_retiva70.BackColor = Color.White;
			txt_retiva100.BackColor = Color.White;
		}

		private void txt_retiva50_ValueChanged(object sender, System.EventArgs e)
		{
			txt_retiva10.BackColor = Color.White;
			txt_retiva20.BackColor = Color.White;
			txt_retiva30.BackColor = Color.White;
			txt_retiva50.BackColor = Color.White;
			txt_retiva70.BackColor = Color.White;
			txt_retiva100.BackColor = Color.White;
		}

		private void txt_retiva70_ValueChanged(object sender, System.EventArgs e)
		{
			txt_retiva10.BackColor = Color.White;
			txt_retiva20.BackColor = Color.White;
			txt_retiva30.BackColor = Color.White;
			txt_retiva50.BackColor = Color.White;
			txt_retiva70.BackColor = Color.White;
			txt_retiva100.BackColor = Color.White;
		}

		private void txt_retiva100_ValueChanged(object sender, System.EventArgs e)
		{
			txt_retiva10.BackColor = Color.White;
			txt_retiva20.BackColor = Color.White;
			txt_retiva30.BackColor = Color.White;
			txt_retiva50.BackColor = Color.White;
			txt_retiva70.BackColor = Color.White;
			txt_retiva100.BackColor = Color.White;
		}

		private void combo_tipoprov_RowChange(object sender, System.EventArgs e)
		{
			combo_tipoprov.BackColor = Color.White;
		}

		private void txt_montoiva_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The expected VAT is the base times m_iva over 100, rounded to two decimals. A
			// mismatch only turns the field yellow and leaves e.Cancel unset, so focus can still
			// move on. Nothing here sets the color back to white when the amounts agree.
			if (Mycls.todec(txt_montoiva.Value) != Mycls.round(Mycls.todec(txt_baseimpgrav.Value)*(m_iva/100), 2))
			{
				txt_montoiva.BackColor = Color.LightYellow;
			}
		}

		/// <summary>
		/// This runs the same check when the base loses focus, so editing either field re-checks
		/// the VAT, and the yellow always goes on txt_montoiva.
		/// </summary>
		private void txt_baseimpgrav_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (Mycls.todec(txt_montoiva.Value) != Mycls.round(Mycls.todec(txt_baseimpgrav.Value)*(m_iva/100), 2))
			{
				txt_montoiva.BackColor = Color.LightYellow;
			}
		}

		/// <summary>
		/// Each retention field from here down clears only its own color.
		/// </summary>
		private void txt_ret1_fecha_ValueChanged(object sender, System.EventArgs e)
		{
			txt_ret1_fecha.BackColor = Color.White;
		}

		private void txt_ret1_estab_ValueChanged(object sender, System.EventArgs e)
		{
			txt_ret1_estab.BackColor = Color.White;
		}

		private void txt_ret1_local_ValueChanged(object sender, System.EventArgs e)
		{
			txt_ret1_local.BackColor = Color.White;
		}

		private void txt_ret1_secuencial_ValueChanged(object sender, System.EventArgs e)
		{
			txt_ret1_secuencial.BackColor = Color.White;	
		}

		private void txt_ret1_autorizacion_ValueChanged(object sender, System.EventArgs e)
		{
			txt_ret1_autorizacion.BackColor = Color.White;
		}
		private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// One shared key handler for every control wired to this event.
			sam3_core.KeysProcessEvent(sender, e, true);
		}

        private void combo_sustento_RowChange(object sender, System.EventArgs e)
        {
            // This reloads only when the column-1 value of the selected row differs from the last
            // one loaded, so picking a row with the same code does nothing.
            if (last_sustento != Mycls.toint(combo_sustento.Columns[1].CellValue(combo_sustento.SelectedIndex)))
            {
                CargarComprobantes();
                // This is set after the load, so last_sustento still holds the previous code while
                // CargarComprobantes runs.
                last_sustento = Mycls.toint(combo_sustento.Columns[1].CellValue(combo_sustento.SelectedIndex));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are freed only on an explicit dispose, not on finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
