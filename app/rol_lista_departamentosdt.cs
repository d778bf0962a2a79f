/*
 * Lets the user pick one department from a grid bound to the caller's DataTable and returns it
 * through m_return with DialogResult OK. Enter and Escape on the grid drive the OK and cancel
 * buttons, and the window position is restored on load and saved on close under the form's Name.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1FlexGrid;

namespace sam3_api
{
    public partial class rol_lista_departamentosdt : Form
    {
        /// <summary>
        /// Set only when OK accepts a row, so callers should check DialogResult before reading it.
        /// </summary>
        public SamServer.mod_rol_dptos_mini m_return { get;set; }
        public rol_lista_departamentosdt(System.Data.DataTable data)
        {
            InitializeComponent();
            this.grid_lista.DataSource = data;
        }

        private void rol_lista_empleados_Load(object sender, EventArgs e)
        {
            // Reads back the position that FormClosed stores under the same form Name and keys.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void rol_lista_empleados_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void rol_lista_empleados_Shown(object sender, EventArgs e)
        {
      
        }
        
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as character 13 and Escape as 27, the same values as Keys.Enter and
            // Keys.Escape, so comparing the char code works.
            int key = e.KeyChar;
            if (key == (int)Keys.Enter)
            {
                this.cmd_ok.PerformClick();
            }
            else if (key == (int)Keys.Escape)
            {
                this.cmd_cancelar.PerformClick();
            }
            // Every key is marked handled, so typed characters never reach the grid.
            e.Handled = true;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 and below count as no selection and only beep.
            if (grid_lista.Row > 0)
            {
                // Column 0 must yield a value above zero; a row with zero there beeps instead of
                // closing.
                if (Mycls.tolng(grid_lista[grid_lista.Row, 0]) > 0)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.m_return = new SamServer.mod_rol_dptos_mini();
                    this.m_return.dpto_numero = Mycls.toint(grid_lista[grid_lista.Row, "dpto_numero"]);
                    this.m_return.dpto_nombre = grid_lista[grid_lista.Row, "dpto_nombre"].ToString();
                    this.m_return.dpto_area = Mycls.tolng(grid_lista[grid_lista.Row, "dpto_area"]);
                    this.Close();
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }
    }
}
