/*
 * Loads a read-only list of proforma detail rows from the API for a branch, date range and seller,
 * and opens the selected row in a proforma viewer. An outside caller runs Lista_Cargar, which
 * fills the disabled header fields, requests the data and binds the table "tmp_fact_profdet" to
 * the grid. F5 in the grid or the Consultar button reads the current row's branch and number and
 * hands them to a viewer form, reusing one if it is already open. The window position is restored
 * per user on load and saved on close.
 */
using Newtonsoft.Json;
using tormerix;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_cons_xvend_resprofs_prof
    {
        /// <summary>
        /// Shared by Lista_Cargar for the API call and by both try blocks for error display.
        /// </summary>
        private sam3_api.sam3_apiclass clscom = new sam3_apiclass();

        public fact_cons_xvend_resprofs_prof()
        {
            InitializeComponent();
        }

        //-- EVENTOS
        private void fact_trans_facturas_Load(System.Object sender, System.EventArgs e) // Handles Me.Load
        {
            this.loadcircle.Stop();
            // Restores the position saved in FormClosed; the current Left/Top act as defaults when
            // nothing is stored.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // Replaces the designer's 19-pixel rows and RowRange selection; Focus and Highlight
            // start transparent and AfterRowColChange later tints them per row.
            this.grid_lista.Rows.MaxSize = 21;
            this.grid_lista.Rows.DefaultSize = 21;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            this.grid_lista.Styles.Focus.BackColor = Color.Transparent;
            this.grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            this.grid_lista.Styles.Focus.Border.Width = 1;
            this.grid_lista.Styles.Focus.Border.Color = Color.Gray;
            this.grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            this.grid_lista.Styles.Highlight.Border.Width = 2;
            this.grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            this.grid_lista.Styles.Highlight.Border.Color = Color.Gray;
        }

        private void fact_trans_facturas_Shown(System.Object sender, System.EventArgs e) // Handles Me.Shown
        {
            this.grid_lista.Focus();
        }

        private void fact_trans_facturas_FormClosed(System.Object eventSender, System.Windows.Forms.FormClosedEventArgs eventArgs) // Handles Me.FormClosed
        {
            // A minimized window's Left/Top are not a usable restore position, so nothing is saved
            // then.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void fact_trans_facturas_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) // Handles Me.KeyDown
        {
            // KeyPreview lets the form see keys first; checking Editor keeps Escape inside an open
            // cell editor from closing the form. F9 is swallowed with no action.
            if (this.grid_lista.Editor == null)
            {
                if (e.KeyCode == Keys.Escape & !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    this.cmd_salir.PerformClick();
                }
                else if (e.KeyCode == Keys.F9 & !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
        }


        /// <summary>
        /// async void, so callers cannot await it; exceptions are caught here and the spinner and
        /// focus mark completion. For suc=2 and vend=15 the query is
        /// "suc=2&amp;fecha1=yyyy-MM-dd&amp;fecha2=yyyy-MM-dd&amp;vend=15" with the dates filled
        /// in.
        /// </summary>
        public async void Lista_Cargar(int suc, System.DateTime fecha1, System.DateTime fecha2, long vend, string vendnombre)
        {
            try
            {
                this.loadcircle.Start();

                this.txt_vendedor.Value = vend;
                this.txt_nombre.Text = vendnombre;
                this.txt_fecha1.Value = fecha1;
                this.txt_fecha2.Value = fecha2;

                string query = "suc=" + suc.ToString() + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                query += "&vend=" + vend.ToString();
                mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_rep_xvend_resproformas_profs", query, true);
                // When the response is not valid the grid keeps its previous contents and no
                // message is shown here.
                if (resp.valido)
                {
                    DataSet lista = JsonConvert.DeserializeObject<DataSet>(resp.content);
                    this.grid_lista.DataSource = lista.Tables["tmp_fact_profdet"];
                    // Rows.Count includes header row 0, so more than 1 means at least one data row
                    // exists.
                    if (this.grid_lista.Rows.Count > 1)
                        this.grid_lista.Col = 0;
                }
            }
            catch (System.Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Runs after both success and a caught exception, so the spinner always stops.
            this.loadcircle.Stop();
            this.grid_lista.Focus();
        }

        private void Grid_Lista_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) // Handles grid_lista.KeyDown
        {
            // Gives the grid the same F5 shortcut as cmd_consultar.
            if (e.KeyCode == Keys.F5 & !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_consultar.PerformClick();
            }
        }

        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // GENERAL ANYDOWN
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_consultar_Click(System.Object sender, System.EventArgs e) // Handles cmd_consultar.Click
        {
            // Row 0 is the header, so only a data row is opened; otherwise it beeps.
            if (grid_lista.Row > 0)
            {
                try
                {
                    int suc = Mycls.toint(grid_lista[grid_lista.Row, "profh_sucursal"]);
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "profh_numero"]);
                    // An open viewer instance is reused; a new one joins this form's MDI parent.
                    fact_trans_proformas_ver frm = (fact_trans_proformas_ver)sam3_core.FormaGetObj("fact_trans_proformas_ver");
                    if (frm == null)
                    {
                        frm = new fact_trans_proformas_ver();
                        frm.MdiParent = this.MdiParent;
                    }
                    frm.Transacc_Consultar(suc, numero);
                    frm.Show();
                    frm.Focus();

                }
                catch (System.Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void cmd_close_Click(System.Object sender, System.EventArgs e) // Handles cmd_salir.Click
        {
            this.Close();
        }

        private void grid_lista_SetupEditor(System.Object sender, C1.Win.C1FlexGrid.RowColEventArgs e) // Handles grid_lista.SetupEditor
        {
            // The grid already disallows editing; this also keeps any text editor that appears
            // read-only.
            if (this.grid_lista.Editor is TextBox)
            {
                (this.grid_lista.Editor as TextBox).ReadOnly = true; ;
            }
        }

        private void grid_lista_AfterRowColChange(System.Object sender, C1.Win.C1FlexGrid.RangeEventArgs e) // Handles grid_lista.AfterRowColChange
        {
            // Acts only on row changes, copying the new row's own colors into Focus and Highlight
            // so the selected row keeps its color inside the gray borders set in Load.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    this.grid_lista.Styles.Focus.BackColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    this.grid_lista.Styles.Focus.ForeColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    this.grid_lista.Styles.Highlight.BackColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    this.grid_lista.Styles.Highlight.ForeColor = this.grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }
        }
    }
}
