/*
 * Lets the user pick which kind of inventory receipt to create. After the dialog closes with
 * DialogResult.OK, the caller reads m_tipoie: 0 means a general merchandise receipt and 99 means a
 * cost-adjustment receipt. Cancel or Esc closes the form without OK. Ctrl+P and Ctrl+C press the
 * matching buttons, because KeyPreview lets the form see those keys first.
 */
using C1.Win.C1Input;
using C1.Win.C1List;
using tormerix;
using sam3_comp = tormerix;
using brilevia;
using System;
using System.Management;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Interactivity;
using Syncfusion.WinForms.DataGrid.Styles;
using System.Data.SqlClient;
using System.Speech.Synthesis;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Data.SqlTypes;


namespace sam3_api
{
    public partial class inv_trans_ingcrearmenu : System.Windows.Forms.Form
    {
        /// <summary>
        /// This value only counts when the dialog returns OK; on cancel it is left unchanged.
        /// </summary>
        public int m_tipoie;

        public inv_trans_ingcrearmenu()
        {
            InitializeComponent();
            
        }


        private void sist_cambiarclave_Load(object sender, EventArgs e)
        {

        }

        private void sist_cambiarclave_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            
        }

        /// <summary>
        /// Each shortcut fires only when its button is enabled. Suppressing the key press keeps the
        /// keystroke from also reaching the focused button.
        /// </summary>
        private void sist_cambiarclave_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.P && e.Control && !e.Alt && !e.Shift)
        {
            if (cmd_ingresogeneral.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_ingresogeneral.PerformClick();
                return;
            }
        }


        if (e.KeyCode == System.Windows.Forms.Keys.C && e.Control && !e.Alt && !e.Shift)
        {
            if (cmd_egresoajustecosto.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_egresoajustecosto.PerformClick();
                return;
            }
        }
    }



        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd_ingresogeneral_Click(object sender, EventArgs e)
        {
            m_tipoie = 0;
            // OK is set before Close so the caller knows to read m_tipoie.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void cmd_ingresoajuste_Click(object sender, EventArgs e)
        {
            m_tipoie = 99;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
