/*
 * A picker dialog that filters a caller-supplied table of retentions and hands back the chosen
 * row. Before showing it, the caller fills m_param_retenciones, m_param_tipo and m_param_fecha.
 * When the form is shown, the table is filtered with an empty search. Keys typed on the grid build
 * the search text in the disabled txt_buscar, and Enter either re-filters or accepts. The
 * m_return_* fields are set only when DialogResult is OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class comp_lista_retenciones : Form
    {
        /// <summary>
        /// True while the search text has changed since the last filter. It decides whether Enter
        /// re-filters or accepts the selected row.
        /// </summary>
        bool pendiente;
        public System.Data.DataTable m_param_retenciones;
        public string m_param_tipo = "";
        public System.DateTime m_param_fecha;
        public string m_return_codigo = "";
        public string m_return_descripcion = "";
        public decimal m_return_valor;
        public int m_return_modprc;
        public comp_lista_retenciones()
        {
            InitializeComponent();
        }

        private void comp_lista_efactdocrecib_Load(System.Object sender, System.EventArgs e)
        {
            // Restores the position saved on close under this form's Name. The current position is
            // passed as the third argument.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left",this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }
        private void comp_lista_efactdocrecib_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void comp_lista_efactdocrecib_Shown(object sender, System.EventArgs e)
        {
            txt_buscar.Text = "";
            GridLista_Refresh();
        }

        private void GridLista_Refresh()
        {
            // A row stays when its type matches and the date falls in its validity window. The
            // window is ret_fvalidez on or before the date, and ret_fhasta on or after it or null.
            // Dates are compared as quoted yyyy-MM-dd text.
            string auxfiltro = "ret_tipo='" + m_param_tipo + "' AND ret_fvalidez<='" + m_param_fecha.ToString("yyyy-MM-dd") + "' ";
            auxfiltro = auxfiltro + " AND (ret_fhasta>='" + m_param_fecha.ToString("yyyy-MM-dd") + "' OR ret_fhasta IS NULL) ";
            if (txt_buscar.Text != "")
            {
                string buscar = "";
                // Single quotes are doubled so they can't end the literal. Then [, ], * and % are
                // wrapped in brackets so LIKE treats them literally; for example "10%" becomes
                // "10[%]".
                foreach (char ch in txt_buscar.Text.Replace("'", "''"))
                {
                    buscar += (ch == '[' || ch == ']' || ch == '*' || ch == '%') ? "[" + ch + "]" : ch.ToString();
                }
                auxfiltro = auxfiltro + " AND (ret_codigo LIKE '%"+ buscar + "%'";
                auxfiltro = auxfiltro + " OR ret_descripcion LIKE '%" + buscar + "%')";
            }
            // CopyToDataTable throws on an empty array. Clone is used instead so the grid gets an
            // empty table that keeps the same columns.
            System.Data.DataRow[] filas = m_param_retenciones.Select(auxfiltro, "ret_codigo");
            grid_lista.DataSource = filas.Length > 0 ? filas.CopyToDataTable() : m_param_retenciones.Clone();
        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            var tecla = e.KeyChar;
            if (tecla == (int)Keys.Back)
            {
                // The first edit after a filter blanks the grid, so rows that no longer match the
                // text can't be accepted.
                if (pendiente == false) { grid_lista.DataSource = new System.Data.DataTable(); }
                pendiente = true;
                // With empty text, Backspace changes nothing but still marks the search pending.
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
            }
            else if (tecla == (int)Keys.Enter && pendiente)
            {
                GridLista_Refresh();
                pendiente = false;
            }
            else if (tecla == (int)Keys.Enter && pendiente == false) { cmd_ok.PerformClick(); }
            else if (tecla == (int)Keys.Escape) { cmd_cancelar.PerformClick(); }
            else
            {
                if (!pendiente) { grid_lista.DataSource = new System.Data.DataTable(); }
                // Any other character, including digits and spaces, is appended in upper case.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            // Stops the grid from also acting on the key itself.
            e.Handled = true;
        }
        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void cmd_ok_Click(System.Object sender, System.EventArgs e)
        {
            // Row 0 is the header, so only a data row is accepted. Otherwise the form beeps and
            // stays open.
            if (grid_lista.Row > 0)
            {
                m_return_codigo = grid_lista[grid_lista.Row, "ret_codigo"].ToString(); ;
                m_return_descripcion = grid_lista[grid_lista.Row, "ret_descripcion"].ToString(); ;
                m_return_valor = Mycls.todec(grid_lista[grid_lista.Row, "ret_valor"]);
                // The ret_ingprc column is returned as m_return_modprc.
                m_return_modprc = Mycls.toint((grid_lista[grid_lista.Row, "ret_ingprc"]));
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else { sam3_styles.Beep(); }
        }
    }
}
