/*
 * Read-only view of a saved purchase. The constructor builds the controls through
 * InitializeComponent. Load stops the spinner, tints some fields and restores the window position
 * the user last left it in. FormClosed saves that position again. KeyDown turns Escape, F6, F7 and
 * F9 into clicks on the close, cross-payments, orders and ATS buttons, each only with no modifier
 * key held.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SamServer;

namespace sam3_api
{
    public partial class comp_trans_compras_ver : Form
    {
        private DataTable m_comp_retenciones;

        private int last_lineaid;

        private int m_config_ubicaciones;

        /// <summary>
        /// Both lists start empty rather than null, so code that reads them can loop without a null
        /// check.
        /// </summary>
        private List<mem_comp_transcruces> m_cruces = new List<mem_comp_transcruces>();

        private List<mem_comp_compxord> m_ordenes = new List<mem_comp_compxord>();

        private mod_comp_compra_atsdata m_ats_data = new mod_comp_compra_atsdata();

        private sam3_apiclass clscom = new sam3_apiclass();

        public comp_trans_compras_ver()
        {
            InitializeComponent();
        }

        private void comp_trans_compras_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            txt_bodega.BackColor = sam3_styles.ColorBackCompras2;
            txt_doc_secuencial.BackColor = sam3_styles.ColorBackCompras2;
            txt_ret_doc_auth.BackColor = sam3_styles.ColorBackCompras1;
            txt_ret_doc_sec.BackColor = sam3_styles.ColorBackCompras2;
            txt_ret_renta_val.BackColor = sam3_styles.ColorBackCompras1;
            txt_ret_total.BackColor = sam3_styles.ColorBackCompras2;
            txt_ref_bod.BackColor = sam3_styles.ColorBackInventarios2;
            txt_ref_num.BackColor = sam3_styles.ColorBackInventarios2;
            // The current position is passed as the default, so when nothing has been saved yet
            // the form keeps its designer position.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void comp_trans_compras_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skipped while minimized because WinForms then reports placeholder coordinates such
            // as -32000, which would reopen the form off screen.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void comp_trans_compras_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form only while the grid has no open cell editor, so the editor
            // gets the key.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt && grid_detalle.Editor == null)
            {
                // Handled and SuppressKeyPress keep the key from also reaching the focused
                // control.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Shift && !e.Alt && cmd_abonoscruces.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_abonoscruces.PerformClick();
            }
            else if (e.KeyCode == Keys.F7 && !e.Control && !e.Shift && !e.Alt && cmd_orden.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_orden.PerformClick();
            }
            else if (e.KeyCode == Keys.F9 && !e.Control && !e.Shift && !e.Alt && cmd_datosats.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_datosats.PerformClick();
            }
        }

        private void comp_trans_compras_data_Shown(object sender, EventArgs e)
        {
        }
    }
}
