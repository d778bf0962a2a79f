/*
 * Shows the payroll note types from a caller-supplied table in a read-only grid, keeping only the
 * rows whose roltnot_tipo equals the kind given to the constructor. The table and kind are stored
 * before InitializeComponent. The grid is filled in Shown, after Load has restored the saved
 * window position. Double-click, Enter and the OK button all end in cmd_ok_Click, which copies the
 * current row's four cells into m_return and closes with OK. Esc and Cancel close with Cancel and
 * leave m_return as it was, and the window position is stored again on close.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Picker over the payroll note types passed in, limited to the kind given as tipo; the
    /// choice is returned in m_return.
    /// </summary>
    public partial class rol_lista_tiponotasdt : Form
    {
        private DataTable dt_data;
        private string m_tipo = "";
        /// <summary>
        /// Its text fields are filled only by cmd_ok_Click, so after Cancel they keep these empty
        /// values.
        /// </summary>
        public SamServer.mod_rol_tiponotas m_return = new SamServer.mod_rol_tiponotas { roltnot_tipo = "", roltnot_abreviacion = "", roltnot_descripcion = "", roltnot_cta = "", encontrado = 0 };

        public rol_lista_tiponotasdt(DataTable data, string tipo)
        {
            dt_data = data;
            m_tipo = tipo;
            InitializeComponent();
        }

        private void rol_lista_tiponotasdt_Load(object sender, EventArgs e)
        {
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void rol_lista_tiponotasdt_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void rol_lista_tiponotasdt_Shown(object sender, EventArgs e)
        {
            // Rows are cleared first so the grid holds only this filtered set. A null table leaves
            // it empty, and OK then only beeps because there is no current row.
            grid_lista.Rows.Clear();
            if (dt_data == null) return;
            // Single quotes are doubled so the kind cannot break the filter.
            foreach (DataRow row in dt_data.Select("roltnot_tipo='" + (m_tipo ?? "").Replace("'", "''") + "'"))
            {
                // Cell order must match the column order: abbreviation, description, account,
                // hidden kind. A table without roltnot_cta gives an empty account.
                grid_lista.Rows.Add(row["roltnot_abreviacion"].ToString(), row["roltnot_descripcion"].ToString(),
                    dt_data.Columns.Contains("roltnot_cta") ? row["roltnot_cta"].ToString() : "", row["roltnot_tipo"].ToString());
            }
            grid_lista.Focus();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter and Esc act as OK and Cancel; they are caught here because the grid would
            // otherwise use Enter to move to the next row.
            if (keyData == Keys.Enter)
            {
                cmd_ok.PerformClick();
                return true;
            }
            if (keyData == Keys.Escape)
            {
                cmd_cancelar.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void grid_lista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click has RowIndex -1 and is ignored.
            if (e.RowIndex >= 0) cmd_ok.PerformClick();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            if (grid_lista.CurrentRow != null)
            {
                DataGridViewRow row = grid_lista.CurrentRow;
                m_return.roltnot_abreviacion = row.Cells["col_abreviacion"].Value?.ToString() ?? "";
                m_return.roltnot_descripcion = row.Cells["col_descripcion"].Value?.ToString() ?? "";
                m_return.roltnot_cta = row.Cells["col_cta"].Value?.ToString() ?? "";
                m_return.roltnot_tipo = row.Cells["col_tipo"].Value?.ToString() ?? "";
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
