/*
 * A modal branch picker over a DataTable given by the caller. The table is bound when the form is
 * shown, and Accept copies the chosen row into m_return_suc and closes with OK. Position is
 * restored on Load and saved on close, and the grid's own AutoSearch handles typed lookup.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Input;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Mail;
using static sam3_api.sam3_apiclass;
using tormerix;

namespace sam3_api
{
    public partial class mant_lista_sucursalesdt : Form
    {
        /// <summary>
        /// Holds the caller's table reference until Form_Shown binds it.
        /// </summary>
        private DataTable dt_data;
        public mant_lista_sucursalesdt(DataTable data)
        {
            dt_data = data;
            InitializeComponent();
        }
        /// <summary>
        /// Read by the caller after the dialog closes; encontrado becomes 1 only through Accept.
        /// </summary>
        public SamServer.mod_mant_sucursales_mini m_return_suc = new SamServer.mod_mant_sucursales_mini()
        {
            suc_numero = 0,
            suc_descripcion = "",
            encontrado = 0
        };

        private void cxc_lista_codfinan_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void Form_Shown(object sender, EventArgs e)
        {
            // Only the designer's ColumnInfo columns show, matched by name, because
            // AutoGenerateColumns is off.
            grid_lista.DataSource = dt_data;
        }

        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and Escape are routed to the buttons; other keys are not handled here and go
            // on to the grid's AutoSearch.
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                cmd_ok.PerformClick();
            }
            else if (e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
                cmd_cancelar.PerformClick();
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header; any data row is accepted, with no check on the branch number.
            if (grid_lista.Row > 0)
            {
                this.DialogResult = DialogResult.OK;
                m_return_suc.suc_numero = Mycls.toint(grid_lista[grid_lista.Row, "suc_numero"]);
                m_return_suc.suc_descripcion = grid_lista[grid_lista.Row, "suc_descripcion"].ToString();
                m_return_suc.suc_tipo = grid_lista[grid_lista.Row, "suc_tipo"].ToString();
                m_return_suc.suc_cta_caja = grid_lista[grid_lista.Row, "suc_cta_caja"].ToString();
                m_return_suc.encontrado = 1;
                this.Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }
    }
}
