/*
 * Shows a report dialog that a derived screen configures by setting the controller, task, up to
 * three table names and whether a bank account, a cash box or neither is asked for. These must be
 * set before Load, which reads m_cuenta to show or hide the account row and defaults the range to
 * the first day of the current month through today. Printing builds the query from Parametros,
 * initialises the report, adds the period and account captions and prints to the printer chosen in
 * the list.
 */
using System;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Report screen of the plain banks, cash and accounting reports: a date range, the bank account
    /// or cash box when the report asks for one (F5 lists them), and the printer; F10 prints. The
    /// screen that derives from it names the report task and its tables.
    /// </summary>
    public partial class cont_rep_base : Form
    {
        /// <summary>
        /// Decides whether the account row is shown, its caption, the F5 lookup list and the query
        /// key.
        /// </summary>
        public enum e_cuenta { ninguna, banco, caja }

        protected sam3_apiclass clscom = new sam3_apiclass();
        protected string m_ctrl = "", m_tarea = "", m_titulo = "";
        /// <summary>
        /// Passed unchanged to Report_Init; tables left empty go as empty strings.
        /// </summary>
        protected string m_tabla1 = "", m_tabla2 = "", m_tabla3 = "";
        protected e_cuenta m_cuenta = e_cuenta.ninguna;

        public cont_rep_base()
        {
            InitializeComponent();
        }

        /// <summary>Query of the report; the derived screen may add its own values.</summary>
        protected virtual string Parametros()
        {
            // Both dates go as yyyy-MM-dd, followed by "&banco=" or "&caja=" with the typed
            // account; with ninguna nothing about the account is added, even if the box has text.
            string p = "fecha1=" + Mycls.todate(txt_fecha1.Value).ToString("yyyy-MM-dd") + "&fecha2=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd");
            if (m_cuenta == e_cuenta.banco)
                p += "&banco=" + txt_cuenta.Text;
            else if (m_cuenta == e_cuenta.caja)
                p += "&caja=" + txt_cuenta.Text;
            return p;
        }

        private void cont_rep_base_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // One condition sets the visibility of the caption and both account boxes.
            label_cuenta.Visible = txt_cuenta.Visible = txt_cuenta_desc.Visible = m_cuenta != e_cuenta.ninguna;
            label_cuenta.Text = m_cuenta == e_cuenta.caja ? "Caja:" : "Banco:";
            txt_fecha1.Value = Mycls.datebeginofmonth(DateTime.Now.Date);
            txt_fecha2.Value = DateTime.Now.Date;
            clscom.App_CargarImpresoras(combo_impresora);
        }

        private void cont_rep_base_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void cont_rep_base_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc is ignored while the printer list is dropped down, so it closes the list, not
            // the form.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control && !combo_impresora.DroppedDown)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_cuenta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // With caja, and also with ninguna (whose box is hidden), the cash list is used.
                if (m_cuenta == e_cuenta.banco)
                {
                    SamServer.mod_ban_bancoctas_mini b = clscom.Lista_BanCuentas();
                    // Setting the code raises TextChanged, which clears the description; the
                    // description must be assigned after the code or it would be wiped. Nothing
                    // changes unless the list returns encontrado == 1.
                    if (b.encontrado == 1) { txt_cuenta.Text = b.bancta_cuenta; txt_cuenta_desc.Text = b.bancta_descripcion; }
                }
                else
                {
                    SamServer.mod_caja_cuentas_mini c = clscom.Lista_Cajas();
                    if (c.encontrado == 1) { txt_cuenta.Text = c.caja_cuenta; txt_cuenta_desc.Text = c.caja_descripcion; }
                }
            }
            else
            {
                // Keys other than F5 get the Enter-only handling.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_cuenta_TextChanged(object sender, EventArgs e)
        {
            // A typed code no longer matches a looked-up description, so it's cleared until the
            // next F5.
            txt_cuenta_desc.Text = "";
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            loadcircle.Start();
            try
            {
                // Report_Init comes first; the parameters below are added to the report it sets
                // up.
                clscom.Report_Init(m_ctrl, m_tarea, Parametros(), m_tabla1, m_tabla2, m_tabla3);
                // The period caption uses dd/MM/yyyy for both dates joined by " AL ".
                clscom.Report_Addparam("periodo", Mycls.todate(txt_fecha1.Value).ToString("dd/MM/yyyy") + " AL " + Mycls.todate(txt_fecha2.Value).ToString("dd/MM/yyyy"));
                // The account caption is added only while the row is shown and a code is typed, as
                // code and description under the name caja or banco.
                if (txt_cuenta.Visible && txt_cuenta.Text != "")
                    clscom.Report_Addparam(m_cuenta == e_cuenta.caja ? "caja" : "banco", txt_cuenta.Text + " " + txt_cuenta_desc.Text);
                // The printer name is the first column of the selected row of the printer list.
                clscom.Report_PrintExt2(Convert.ToString(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex)), "", true, true);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Reached after success or a reported error, so the spinner always stops.
            loadcircle.Stop();
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
