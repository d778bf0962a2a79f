/*
 * Keeps a list of sales channel records (orig_id, orig_descripcion) in step with a remote API. On
 * first show the grid is filled from a "get" call. New, modify, delete and save actions call the
 * API and then update the grid locally rather than reloading it. The field m_estado switches the
 * form between browsing, where the list and command panels are visible, and editing, where only
 * the data panel is visible. New, modify and delete beep and do nothing unless browsing. Keyboard
 * shortcuts reach the buttons through the form's KeyDown handler, which works because KeyPreview
 * is on.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class fact_mant_canalesvta : Form
    {
        /// <summary>
        /// Current mode: consulta while browsing, crear for a new record, modificar for an existing
        /// one. It decides what Esc and F10 do and whether a save posts esnuevo=1 or esnuevo=0.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// Client used for every API get and post and for the message boxes.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_mant_canalesvta()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the per-user saved position, falling back to the designer's values, and
        /// overrides the designer height with 415. Data is not fetched here; that waits for Shown.
        /// </summary>
        private void canales_Load(object sender, EventArgs e)
        {
            this.loadcircle.Stop();
            this.loadcircle.Top = 0;
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            this.Height = 415;
            m_estado = e_estado.e_estado_consulta;
        }

        /// <summary>
        /// Load_Data is async void, so the grid takes focus before the request has finished.
        /// </summary>
        private void canales_Shown(object sender, EventArgs e)
        {
            this.Load_Data();
            this.Grid_Lista.Focus();
        }

        private void canales_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Position is saved only when not minimized, because a minimized window reports
            // coordinates that would put it off screen on the next load.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// Only the bare keys are handled; any Ctrl, Shift or Alt combination passes through.
        /// SuppressKeyPress keeps the key from also reaching the focused control. Routing through
        /// PerformClick means each button's own mode checks still apply.
        /// </summary>
        private void canales_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Esc closes the form while browsing and cancels the edit otherwise.
                if (m_estado == e_estado.e_estado_consulta)
                {
                    this.cmd_close.PerformClick();
                    return;
                }
                this.cmd_cancelar.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_nuevo.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_modificar.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // F10 reloads the list while browsing and saves otherwise.
                if (m_estado == e_estado.e_estado_consulta)
                {
                    this.Load_Data();
                    return;
                }
                this.cmd_grabar.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_eliminar.PerformClick();
                return;
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Requests every record with id=0 and binds the "cxc_origenes" array as a DataTable. When
        /// the response is not valid the previous data source is kept, and InitGrid still runs on
        /// it.
        /// </summary>
        private async void Load_Data()
        {
            this.loadcircle.Start();
            mod_apiresp resp = await this.clscom.Api_Get("srv_fact", "fact_mant_canalesvta_get", "id=0", true, e_servidor.local);
            if (resp.valido)
            {
                JObject sam_data = JsonConvert.DeserializeObject<JObject>(resp.content);
                this.Grid_Lista.DataSource = JsonConvert.DeserializeObject<DataTable>(sam_data["cxc_origenes"].ToString());
            }
            this.InitGrid();
            this.loadcircle.Stop();
        }

        /// <summary>
        /// Empties the grid down to its single header row and reapplies the column layout.
        /// </summary>
        private void Clear_Data()
        {
            this.Grid_Lista.DataSource = null;
            this.Grid_Lista.Rows.Count = 1;
            this.InitGrid();
        }

        /// <summary>
        /// Sets the grid to two columns named after the JSON fields, so the rest of the form can
        /// address cells by name ("orig_id", "orig_descripcion"). Row 0 is the header, so column 0
        /// is selected only when at least one data row exists.
        /// </summary>
        private void InitGrid()
        {
            this.Grid_Lista.Cols.Count = 2;
            this.Grid_Lista.Cols[0].Name = "orig_id";
            this.Grid_Lista.Cols[1].Name = "orig_descripcion";
            this.Grid_Lista.Cols["orig_id"].Caption = "ID";
            this.Grid_Lista.Cols["orig_descripcion"].Caption = "Descripción";
            this.Grid_Lista.Cols["orig_id"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.Grid_Lista.Cols["orig_id"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.Grid_Lista.Cols["orig_id"].Width = 50;
            this.Grid_Lista.Cols["orig_descripcion"].Width = 315;
            if (this.Grid_Lista.Rows.Count > 1)
            {
                this.Grid_Lista.Col = 0;
            }
        }

        private void LimpiarCampos()
        {
            this.txt_id.Value = 0;
            this.txt_descripcion.Text = "";
        }

        /// <summary>
        /// A new record takes a typed ID, so txt_id is unlocked and made tabbable before the data
        /// panel replaces the list.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_consulta)
            {
                sam3_styles.Beep();
                return;
            }
            this.LimpiarCampos();
            this.txt_id.ReadOnly = false;
            this.txt_id.TabStop = true;
            this.panel_lista.Visible = false;
            this.panel_comandos.Visible = false;
            this.panel_datos.Visible = true;
            m_estado = e_estado.e_estado_crear;
            this.txt_id.Focus();
        }

        /// <summary>
        /// Row must be above 0, which excludes the header. The record is fetched again by its id
        /// rather than read from the grid, and the first element of the returned array fills the
        /// fields. The ID stays read-only while modifying. If the response is not valid, the form
        /// still enters modificar with the fields cleared.
        /// </summary>
        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_consulta)
            {
                sam3_styles.Beep();
                return;
            }
            if (this.Grid_Lista.Row > 0)
            {
                this.loadcircle.Start();
                this.Grid_Lista.Focus();
                this.LimpiarCampos();
                int id = Mycls.toint(this.Grid_Lista[this.Grid_Lista.Row, "orig_id"]);
                mod_apiresp resp = await this.clscom.Api_Get("srv_fact", "fact_mant_canalesvta_get", "id=" + id.ToString(), true, e_servidor.local);
                if (resp.valido)
                {
                    SamServer.mod_cxc_origenes entity = JsonConvert.DeserializeObject<SamServer.mod_cxc_origenes>(JsonConvert.DeserializeObject<JObject>(resp.content)["cxc_origenes"].First.ToString());
                    this.txt_id.Value = entity.orig_id;
                    this.txt_descripcion.Text = entity.orig_descripcion;
                }
                this.txt_id.ReadOnly = true;
                this.txt_id.TabStop = false;
                this.panel_lista.Visible = false;
                this.panel_comandos.Visible = false;
                this.panel_datos.Visible = true;
                m_estado = e_estado.e_estado_modificar;
                this.txt_descripcion.Focus();
            }
            else
            {
                sam3_styles.Beep();
            }
            this.loadcircle.Stop();
        }

        /// <summary>
        /// After a yes/no confirmation naming the row's description, posts the id to the delete
        /// endpoint. On a valid response it removes only that grid row. Exceptions are shown with a
        /// "[LOCAL]" prefix, and the spinner is stopped in every path.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_consulta)
            {
                sam3_styles.Beep();
                return;
            }
            try
            {
                if (this.Grid_Lista.Row > 0)
                {
                    this.Grid_Lista.Focus();
                    if (this.clscom.msgyesno("Confirme la eliminación del registro: " + this.Grid_Lista[this.Grid_Lista.Row, "orig_descripcion"].ToString() + "?", ""))
                    {
                        this.loadcircle.Start();
                        int id = Mycls.toint(this.Grid_Lista[this.Grid_Lista.Row, "orig_id"]);
                        mod_apiresp resp = await this.clscom.Api_Post(null, "srv_fact", "fact_mant_canalesvta_delete", "id=" + id.ToString(), true, e_servidor.local);
                        if (resp.valido)
                        {
                            this.Grid_Lista.RemoveItem(this.Grid_Lista.Row);
                        }
                    }
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (Exception excp)
            {
                MessageBox.Show("[LOCAL] " + excp.Message);
            }
            this.loadcircle.Stop();
        }

        /// <summary>
        /// While browsing, Esc also lands here through canales_KeyDown.
        /// </summary>
        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Refuses to post when the description is blank or only spaces, or when the ID converts to
        /// 0, and focuses the offending field.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (this.txt_descripcion.Text.Trim() == "")
            {
                this.clscom.msgexcl("Ingrese una descripción válida!", "");
                this.txt_descripcion.Focus();
                return;
            }
            if (Mycls.toint(this.txt_id.Value) == 0)
            {
                this.clscom.msgexcl("ID no es válido!", "");
                this.txt_id.Focus();
                return;
            }
            this.loadcircle.Start();
            try
            {
                SamServer.mod_cxc_origenes entity = new SamServer.mod_cxc_origenes();
                entity.orig_id = Mycls.toint(this.txt_id.Value);
                entity.orig_descripcion = this.txt_descripcion.Text;
                // esnuevo=1 when creating and 0 when modifying.
                mod_apiresp resp = await this.clscom.Api_Post(entity, "srv_fact", "fact_mant_canalesvta_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
                if (resp.valido)
                {
                    // The grid was hidden during the edit, so Grid_Lista.Row still points at the
                    // row that was opened for modification.
                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        this.Grid_Lista[this.Grid_Lista.Row, "orig_descripcion"] = this.txt_descripcion.Text;
                    }
                    else
                    {
                        // The two values are joined with sam3_core.vbTab into one AddItem string.
                        // For example, ID 7 and description WEB give one new row with 7 under
                        // orig_id and WEB under orig_descripcion, and that last row becomes
                        // selected.
                        this.Grid_Lista.AddItem(this.txt_id.Value.ToString() + sam3_core.vbTab + this.txt_descripcion.Text);
                        this.Grid_Lista.Row = this.Grid_Lista.Rows.Count - 1;
                    }
                    m_estado = e_estado.e_estado_consulta;
                    this.txt_id.Value = 0;
                    this.txt_descripcion.Text = "";
                    this.txt_id.ReadOnly = true;
                    this.txt_id.TabStop = false;
                    this.panel_datos.Visible = false;
                    this.panel_lista.Visible = true;
                    this.panel_comandos.Visible = true;
                    this.Grid_Lista.Focus();
                }
                else
                {
                    // On an invalid response the form stays in its edit mode, so the user can
                    // correct the entry and press F10 again.
                    this.txt_descripcion.Focus();
                }
            }
            catch (Exception excp)
            {
                this.clscom.msgerror_ex(excp, "", "");
            }
            this.loadcircle.Stop();
        }

        /// <summary>
        /// Discards the entered values without any API call and returns to browsing with the ID
        /// locked again.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            m_estado = e_estado.e_estado_consulta;
            this.txt_id.Value = 0;
            this.txt_descripcion.Text = "";
            this.txt_id.ReadOnly = true;
            this.txt_id.TabStop = false;
            this.panel_datos.Visible = false;
            this.panel_lista.Visible = true;
            this.panel_comandos.Visible = true;
            this.Grid_Lista.Focus();
        }

        /// <summary>
        /// Both editors pass their keys to sam3_core.KeysProcessEvent.
        /// </summary>
        private void txt_id_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_descripcion_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
    }
};
