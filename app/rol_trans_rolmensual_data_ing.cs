/*
 * Loads the income lines passed to the constructor into a read-only grid and shows their sum in
 * txt_ingresos. The user can delete a line with F3, but only lines whose ing_is_quincena is 0 and
 * whose ing_tipo is not 14T, 13R or FON. Each deletion sets m_edited and reruns GridSumatoria to
 * refresh the total. On closing, m_edited decides whether the dialog returns OK or Cancel. Window
 * position is stored through sam3_core when the form closes and read back when it loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using sam3_api;

namespace sam3_api
{
    public partial class rol_trans_rolmensual_data_ing : Form
    {
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Becomes true only when F3 removes a row; FormClosing turns it into DialogResult.OK.
        /// </summary>
        bool m_edited;

        public rol_trans_rolmensual_data_ing(List<SamServer.mod_rol_mens_ing> rol_mens_ing)
        {
            // InitializeComponent must run first, because the loop below writes into grid_ingresos
            // and txt_ingresos.
            InitializeComponent();
            try 
            {
                decimal ing_total = 0;
                // A null list leaves only the grid's single initial row and a total of zero.
                if(rol_mens_ing != null)
                {
                    foreach (SamServer.mod_rol_mens_ing item in rol_mens_ing)
                    {
                        // AddItem puts ing_tipo in the first column of a new last row, and the
                        // following lines fill that row (Rows.Count - 1) by column name.
                        grid_ingresos.AddItem(item.ing_tipo);
                        grid_ingresos[grid_ingresos.Rows.Count - 1, "roltnot_descripcion"] = item.roltnot_descripcion;
                        grid_ingresos[grid_ingresos.Rows.Count - 1, "ing_ref_num"] = item.ing_ref_num;
                        grid_ingresos[grid_ingresos.Rows.Count - 1, "ing_ref_linea"] = item.ing_ref_linea;
                        grid_ingresos[grid_ingresos.Rows.Count - 1, "ing_valor"] = item.ing_valor;
                        grid_ingresos[grid_ingresos.Rows.Count - 1, "ing_comentarios"] = item.ing_comentarios;
                        grid_ingresos[grid_ingresos.Rows.Count - 1, "ing_is_quincena"] = item.ing_is_quincena;
                        grid_ingresos[grid_ingresos.Rows.Count - 1, "roltnot_beneficios"] = item.roltnot_beneficios;
                        grid_ingresos[grid_ingresos.Rows.Count - 1, "roltnot_iess"] = item.roltnot_iess;
                       

                        // Rows with ing_is_quincena equal to 1 get black text; any other value
                        // gets blue text (0,0,194).
                        if(item.ing_is_quincena == 1)
                        {
                            grid_ingresos.Rows[grid_ingresos.Rows.Count - 1].StyleNew.BackColor = Color.White;
                            grid_ingresos.Rows[grid_ingresos.Rows.Count - 1].StyleNew.ForeColor = Color.Black;
                        }
                        else
                        {
                            grid_ingresos.Rows[grid_ingresos.Rows.Count - 1].StyleNew.BackColor = Color.White;
                            grid_ingresos.Rows[grid_ingresos.Rows.Count - 1].StyleNew.ForeColor = Color.FromArgb(0,0,194);
                        }

                        // Adds each value to the running total, e.g. 100.00 and 25.50 give 125.50
                        // in txt_ingresos.
                        ing_total += item.ing_valor;
                    }
                }

                // TOTALES
                txt_ingresos.Value = ing_total;
            }
            catch (Exception ex) { clscom.msgerror_ex(ex); this.Close(); } 
            // Runs even after the catch has called Close.
            grid_ingresos.Focus();   
        }

        private void comp_trans_compras_cruces_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Left and Top are taken from sam3_core under this form's Name with keys "left" and
            // "top", the same keys FormClosed writes back.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            
        }

        private void comp_trans_compras_cruces_Shown(object sender, EventArgs e)
        {
          
        }

        private void comp_trans_compras_cruces_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This handler runs on every close path, so it overrides the Cancel result set on
            // cmd_cerrar.
            if (m_edited)
                DialogResult = DialogResult.OK;
            else
                DialogResult = DialogResult.Cancel;
        }
        private void comp_trans_compras_cruces_FormClosed(object sender, FormClosedEventArgs e)
        {
            // save location
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void comp_trans_compras_cruces_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Esc first; a plain Esc is handled as a click on Cerrar.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
         
            
        }

        private void grid_ordenes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }

        private void grid_ingresos_KeyDown(object sender, KeyEventArgs e)
        {
            // A plain Esc inside the grid is swallowed and ends the handler.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
            if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Row > 0 skips the first grid row, which the constructor never fills.
                if (grid_ingresos.Row > 0 && Mycls.toint(grid_ingresos[grid_ingresos.Row, "ing_is_quincena"]) == 0)
                {
                    // 14T, 13R and FON lines are refused with a message instead of being removed.
                    if (grid_ingresos[grid_ingresos.Row, "ing_tipo"].ToString() != "14T" &&
                    grid_ingresos[grid_ingresos.Row, "ing_tipo"].ToString() != "13R" &&
                    grid_ingresos[grid_ingresos.Row, "ing_tipo"].ToString() != "FON")
                    {
                        grid_ingresos.RemoveItem(grid_ingresos.Row);
                        m_edited = true;
                        // The total is recomputed from the remaining rows, so removing a 25.50
                        // line from 125.50 shows 100.00.
                        GridSumatoria();
                    }

                    else
                        clscom.msgerror("No puede borrar un ingreso calculado.");
                }
                   
            }
        }

        public void GridSumatoria()
        {
             
            try
            {
                decimal tot_ing = 0;

                // Starts at row 1 so the first grid row is left out of the sum.
                for (int f = 1; f <= grid_ingresos.Rows.Count - 1; f++)
                    tot_ing += Mycls.todec(grid_ingresos.GetData(f, "ing_valor"));

                this.txt_ingresos.Value = tot_ing;

            }
            catch (Exception ex) { clscom.msgerror_ex(ex); } 
        }

       
    }
}
