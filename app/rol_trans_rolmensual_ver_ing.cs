/*
 * Shows a read-only list of monthly payroll income entries passed in by the caller, with their
 * total. The constructor fills the grid and the total once. Load and FormClosed restore and store
 * the window position through the per-user registry helpers in sam3_core, keyed by the form's
 * Name. A plain Escape closes the window through the close button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;

namespace sam3_api
{
    public partial class rol_trans_rolmensual_ver_ing : Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();
        // CONSTRUCTOR
        public rol_trans_rolmensual_ver_ing(List<SamServer.mod_rol_mens_ing> rol_mens_ing)
        {
            // Must run first, because the grid columns addressed by name below come from the
            // designer's ColumnInfo.
            this.InitializeComponent();

            try
            {
                decimal total_ing;
                total_ing = 0;
                // A null list leaves the grid with no data rows and the total at 0.
                if (rol_mens_ing != null)
                {
                    foreach (var x in rol_mens_ing)
                    {
                        // Each item appends one row, and the assignments that follow address that
                        // new row as Rows.Count - 1 to fill its cells by column name.
                        this.grid_ingresos.AddItem(x.ing_tipo);
                        this.grid_ingresos[this.grid_ingresos.Rows.Count - 1, "roltnot_descripcion"] = x.roltnot_descripcion;
                        this.grid_ingresos[this.grid_ingresos.Rows.Count - 1, "ing_ref_num"] = x.ing_ref_num;
                        this.grid_ingresos[this.grid_ingresos.Rows.Count - 1, "ing_ref_linea"] = x.ing_ref_linea;
                        this.grid_ingresos[this.grid_ingresos.Rows.Count - 1, "ing_valor"] = x.ing_valor;
                        this.grid_ingresos[this.grid_ingresos.Rows.Count - 1, "ing_comentarios"] = x.ing_comentarios;
                        this.grid_ingresos[this.grid_ingresos.Rows.Count - 1, "ing_is_quincena"] = x.ing_is_quincena;
                        // Entries whose ing_is_quincena is 1 get black text, and any other value
                        // gets blue (0, 0, 194); a value of 0 therefore shows blue.
                        if (x.ing_is_quincena == 1)
                        {
                            this.grid_ingresos.Rows[this.grid_ingresos.Rows.Count - 1].StyleNew.BackColor = System.Drawing.Color.White;
                            this.grid_ingresos.Rows[this.grid_ingresos.Rows.Count - 1].StyleNew.ForeColor = System.Drawing.Color.Black;
                        }
                        else
                        {
                            this.grid_ingresos.Rows[this.grid_ingresos.Rows.Count - 1].StyleNew.BackColor = System.Drawing.Color.White;
                            this.grid_ingresos.Rows[this.grid_ingresos.Rows.Count - 1].StyleNew.ForeColor = System.Drawing.Color.FromArgb(0, 0, 194);
                        }
                        // Running sum shown in the read-only total box; entries of 150.00 and
                        // 49.50 show 199.50.
                        total_ing += x.ing_valor;
                    }
                }
                this.txt_ingresos.Value = total_ing;
            }
            catch (Exception ex)
            {
                // On any failure the error is shown and the dialog closes from inside its own
                // constructor.
                this.clscom.msgerror_ex(ex, "", "");
                this.Close();
            }
            this.grid_ingresos.Focus();
        }
  
        // EVENTO AL CARGAR EL FORM
        private void comp_trans_compras_cruces_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            // The current Left and Top act as defaults when nothing is stored yet under this
            // form's Name.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void comp_trans_compras_cruces_Shown(object sender, EventArgs e)
        {
        }

        // EVENTO AL CERRAR
        private void comp_trans_compras_cruces_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void comp_trans_compras_cruces_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        // EVENTOS GLOBALES PARA MANEJO DE TECLADO
        private void comp_trans_compras_cruces_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain Escape counts, and the form's KeyPreview lets it arrive here before the
            // focused grid sees it.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
        }
 

        // EVENTOS KEYDOWN DE LOS CONTROLES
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
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }

    }
}
