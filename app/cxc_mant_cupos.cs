/*
 * Lists clients from the central server filtered by a client type and a search text, and opens an
 * edit dialog for the selected client. On load the form restores its saved screen position; once
 * shown it requests the init data that fills the client-type combo, then loads the list, whose
 * query reads that combo's selection. The Ver/Listar button and F11 reload the list. After the
 * dialog returns OK, the list reloads and tries to keep the previous row. The grid's current row
 * and its "cliente_num" column identify the client for editing and for the audit view.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1FlexGrid;

namespace sam3_api
{
    public partial class cxc_mant_cupos : Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();
        public string m_permisos;

        public cxc_mant_cupos()
        {
            InitializeComponent();
        }

        private void inv_mant_articulos_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Position is stored per form Name; the designer values are the fallback when nothing
            // is saved yet.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // The audit button and its F10 key work only for administrators, because the designer
            // starts the button hidden.
            cmd_auditoria.Visible = sam3_core.m_usersession.usuario_administrador == 1;
            // With no fixed columns, column 0 is a data column, which GridLista_Cargar selects
            // after each load.
            grid_lista.Cols.Fixed = 0;
        }

        private async void inv_mant_articulos_Shown(object sender, EventArgs e)
        {
            try {

                this.loadcircle.Start();

                // The combo must be filled before the list loads, since the list query reads the
                // selected type's number from it.
                mod_apiresp apiresp = await clscom.Api_Get("srv_cxc", "cxc_mant_cupos_init", "", true, e_servidor.central);

                if (apiresp.valido) {

                    JObject cfg = JsonConvert.DeserializeObject<JObject>(apiresp.content);
                    CargarTipoclientes((JArray)cfg["cxc_tipclientes"]);

                }

                GridLista_Cargar(false);

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        private void inv_mant_articulos_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized) {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void inv_mant_articulos_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Escape first; while a cell editor is open, Escape is
            // left alone so the editor can handle it.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift) {

                if (grid_lista.Editor == null) {
                    
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    if (grid_lista.Focused) {
                        combo_tipocliente.Focus();
                    }
                    else {
                        cmd_close.PerformClick();
                    }
                    return;
                }

            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift && cmd_modificar.Enabled) {
            
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_modificar.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Alt && !e.Shift && cmd_ver.Enabled) {
            
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_ver.PerformClick();
            }

        }

        /// <summary>
        /// Fills the AddItem-mode combo, where ';' separates columns: a blank first item, then one
        /// "NN description;number" item per type. For example, number 3 with description
        /// "MAYORISTA" becomes "03 MAYORISTA;3". An exception leaves the combo partly filled, with
        /// no message.
        /// </summary>
        private void CargarTipoclientes(JArray tipoclientes)
        {
            try {

                combo_tipocliente.ClearItems();
                combo_tipocliente.AddItem(";");

                foreach (JToken jsmod in tipoclientes) {

                    combo_tipocliente.AddItem(
                      Mycls.toint(jsmod["cxctp_num"]).ToString("00") + " " + jsmod["cxctp_desc"].ToString() +
                      ";" + jsmod["cxctp_num"].ToString()
                    );

                }

                // ocultar la columna del número
                combo_tipocliente.Splits[0].DisplayColumns[1].Visible = false;
                // The combo starts on the blank first item, whose number column is empty.
                combo_tipocliente.SelectedIndex = 0;

            } catch {
            }
        }

        private void cmd_ver_Click(object sender, EventArgs e)
        {
            GridLista_Cargar(false);
        }

        /// <summary>
        /// Rebinds the grid to the server's client list. When recordarrow is true it restores the
        /// previous top row and current row, but only if each is above 1 and still below the new
        /// row count. For example, a previous row of 5 after a reload that leaves 4 rows is not
        /// restored.
        /// </summary>
        private async void GridLista_Cargar(bool recordarrow)
        {
            try {
            
                // carga
                this.loadcircle.Start();

                // linea anterior
                int lastrow = grid_lista.Row;
                // Both positions are read before the rebind, which resets them.
                int lasttoprow = grid_lista.TopRow;

                // Column 1 is the hidden type number of the selected combo item.
                int tipcliente = Mycls.toint(combo_tipocliente.Columns[1].CellValue(combo_tipocliente.SelectedIndex));
                // The search text is appended URL-encoded, so '&' or '=' in it does not
                // change the query.
                string svar = "tipclient=" + tipcliente.ToString() + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);
                mod_apiresp apiresp = await clscom.Api_Get("srv_cxc", "cxc_mant_cupos_lista", svar, true, e_servidor.central);
                if (apiresp.valido) {

                    JObject jsres = JsonConvert.DeserializeObject<JObject>(apiresp.content);

                    // The "cxc_clientes" array becomes a DataTable; the grid uses the columns set
                    // in its ColumnInfo rather than generated ones.
                    DataTable rec = JsonConvert.DeserializeObject<DataTable>(jsres["cxc_clientes"].ToString());

                    // cargamos el flexgrid
                    label_registros.Text = jsres["config"].First["registros"].ToString();
                    grid_lista.DataSource = rec;

                    // The count includes the header row, so a value above 1 means there is at
                    // least one client row.
                    if (grid_lista.Rows.Count > 1)
                    {

                        grid_lista.Col = 0;
                        if (recordarrow) {

                            if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count) {
                                grid_lista.TopRow = lasttoprow;
                            }

                            if (lastrow > 1 && lastrow < grid_lista.Rows.Count) {
                                grid_lista.Row = lastrow;
                            }

                        }

                        // colores / formatos
                        grid_lista.Cols["cliente_num"].Style.BackColor = sam3_styles.ColorBackClientes1;
                        AfterScroll();
                    }

                }

                // The grid gets focus even when the response is not valid; the spinner is stopped
                // after the try/catch, so it also stops on error.
                grid_lista.Focus();

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            // final
            loadcircle.Stop();
            
        }

        private void Grid_Lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The editor is made read-only, so cells can be entered and their text selected but not
        /// changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // editor de solo lectura
            if (grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }

        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            // F6 here matches the form-level handler. F10 for the audit view is handled only in
            // the grid.
            if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift && cmd_modificar.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_modificar.PerformClick();
                return;
            } else if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift && cmd_auditoria.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_auditoria.PerformClick();
            }
        }

        private void Grid_Lista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }

        private void Grid_Lista_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void AfterScroll()
        {

            if (grid_lista.TopRow != grid_lista.BottomRow)
            {

                for (int iRow = grid_lista.TopRow; iRow <= grid_lista.BottomRow; iRow++)
                {
                }

            }

        }

        private void cmd_modificar_Click(object sender, EventArgs e)
        {

            // Row 0 is the header, so a value above 0 means a client row is selected.
            if (grid_lista.Row > 0)
            {

                // The client number is the key that the edit dialog loads and that the audit view
                // receives.
                long cliente_num = Mycls.tolng(grid_lista[grid_lista.Row, "cliente_num"]);

                cxc_mant_cupos_data frm = new cxc_mant_cupos_data();
                
                frm.Transacc_Modificar(cliente_num);
                
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    GridLista_Cargar(true);
                }

                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                frm.Dispose();
            }
            else
            {
                sam3_styles.Beep();
            }

            grid_lista.Focus();

        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_auditoria_Click(object sender, EventArgs e)
        {

            grid_lista.Focus();

            // ver auditoria
            if (grid_lista.Row > 0)
            {
                // This uses the same "cliente_num" key as the edit dialog, which lets the audit
                // view match the selected row.
                clscom.AuditoriaVer("CL", "CLIENTES", 0, "", Mycls.tolng(grid_lista[grid_lista.Row, "cliente_num"]));
            }
            else
            {
                sam3_styles.Beep();
            }
        }
    }
}
