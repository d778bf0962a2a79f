/*
 * Maintains sales groups. The group list comes from the "srv_fact" API into a grid, and a data
 * panel is used to create, edit or delete one group at a time. The mode is kept in m_estado. New,
 * modify and delete only act while no edit is in progress; save and cancel return the form to that
 * idle mode. Entering an edit hides the list and command panels and shows the data panel; leaving
 * it swaps them back. The window position is saved and restored per user under the form's Name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SamServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1FlexGrid;

namespace sam3_api {
    public partial class fact_mant_grupos:Form {

        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Current mode: none (browsing), crear (new record) or modificar (editing). Load sets it
        /// to none, and the key and command handlers branch on it.
        /// </summary>
        e_estado m_estado;

        public fact_mant_grupos() {
            InitializeComponent();
        }

        private void mant_grupos_Load(object sender,EventArgs e) {
            loadcircle.Stop();
            loadcircle.Top = 0;
            // Restores the saved position and falls back to the current value when no setting
            // exists; the height is then fixed at 415 whatever size the designer set.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            this.Height = 415;
            m_estado = e_estado.e_estado_none;
        }

        private void mant_grupos_Shown(object sender,EventArgs e) {
            // Fills the type combo before loading the grid. Load_Data is async void, so focus
            // moves to the grid before its rows arrive.
            CargarListas();
            Load_Data();
            Grid_Lista.Focus();
        }

        private void mant_grupos_FormClosed(object sender,FormClosedEventArgs e) {
            // Skipped when minimized so that the coordinates of the minimized window are not
            // stored as the user's position.
            if (this.WindowState!=FormWindowState.Minimized) {
                sam3_core.SaveSettingUsrInt(this.Name,"left",this.Left);
                sam3_core.SaveSettingUsrInt(this.Name,"top",this.Top);
            }
        }
        /// <summary>
        /// KeyPreview is set in the designer, so these shortcuts reach the form before the focused
        /// control. Escape closes the form when idle and cancels an edit otherwise; F10 reloads the
        /// list when idle and saves otherwise. Each shortcut only fires without Ctrl, Alt or Shift.
        /// </summary>
        private void mant_grupos_KeyDown(object sender,KeyEventArgs e) {
            if (e.KeyCode==Keys.Escape&&e.Control==false&&e.Shift==false&&e.Alt==false) {
                e.SuppressKeyPress=true;
                e.Handled=true;
                if (m_estado==e_estado.e_estado_none) {
                    cmd_close.PerformClick();
                } else {
                    cmd_cancelar.PerformClick();
                }
            } else if (e.KeyCode==Keys.F4&&e.Control==false&&e.Alt==false&&e.Shift==false) {
                //NUEVO
                e.SuppressKeyPress=true;
                e.Handled=true;
                cmd_nuevo.PerformClick();
            } else if (e.KeyCode==Keys.F6&&e.Control==false&&e.Alt==false&&e.Shift==false) {
                e.SuppressKeyPress=true;
                e.Handled=true;
                cmd_modificar.PerformClick();
            } else if (e.KeyCode==Keys.F10&&e.Control==false&&e.Alt==false&&e.Shift==false) {
                e.SuppressKeyPress=true;
                e.Handled=true;
                if (m_estado==e_estado.e_estado_none) {
                    Load_Data();
                } else {
                    cmd_grabar.PerformClick();
                }
            } else if (e.KeyCode==Keys.F3&&e.Control==false&&e.Alt==false&&e.Shift==false) {
                e.SuppressKeyPress=true;
                e.Handled=true;
                cmd_eliminar.PerformClick();
            }
        }

        /// <summary>
        /// Each item is "display;code", giving two combo columns. Column 1 holds the code, is
        /// hidden, and is what gets saved: choosing "EXTERIOR" stores "EX".
        /// </summary>
        private void CargarListas() {

            this.combo_tipo.ClearItems();
            this.combo_tipo.AddItem("LOCALES;LO");
            this.combo_tipo.AddItem("EXTERIOR;EX");
            this.combo_tipo.AddItem("RESTRINGIDO;RE");
            this.combo_tipo.Splits[0].DisplayColumns[0].Width=120;
            this.combo_tipo.Splits[0].DisplayColumns[1].Visible=false;
            this.combo_tipo.SelectedIndex=0;

        }

        /// <summary>
        /// Sends id=0 and binds the "fact_grupos" array of the response as a DataTable. If the
        /// response is not valid, the grid keeps its previous contents.
        /// </summary>
        private async void Load_Data() {

            loadcircle.Start();

            mod_apiresp rp = await clscom.Api_Get("srv_fact","fact_mant_gruposvta_get","id=0");
            if (rp.valido) {
                JObject jcontent = JsonConvert.DeserializeObject <JObject> (rp.content);
                Grid_Lista.DataSource=JsonConvert.DeserializeObject <DataTable> (jcontent["fact_grupos"].ToString());
            }

            loadcircle.Stop();
        }

        private void LimpiarCampos() {
            txt_id.Value=0;
            txt_descripcion.Text="";
            combo_tipo.SelectedIndex=0;
        }

        /// <summary>
        /// The ID can only be typed in create mode; in every other path it is read-only and skipped
        /// by Tab.
        /// </summary>
        private void cmd_nuevo_Click(object sender,EventArgs e) {
            if (m_estado!=e_estado.e_estado_none) {
                sam3_styles.Beep();
                return;
            }

            LimpiarCampos();
            txt_id.ReadOnly=false;
            txt_id.TabStop=true;

            panel_lista.Visible=false;
            panel_comandos.Visible=false;
            panel_datos.Visible=true;
            m_estado=e_estado.e_estado_crear;
            txt_id.Focus();
        }

        private async void cmd_modificar_Click(object sender,EventArgs e) {

            if (m_estado!=e_estado.e_estado_none) {
                sam3_styles.Beep();
                return;
            }

            // Row 0 is the header row, so a data row must be selected. The record is fetched again
            // by its grupo_numero, and the first element of "fact_grupos" fills the fields.
            if (Grid_Lista.Row>0) {
                loadcircle.Start();
                Grid_Lista.Focus();
                LimpiarCampos();

                int iid = Mycls.toint(Grid_Lista[Grid_Lista.Row,"grupo_numero"]);

                mod_apiresp rp = await clscom.Api_Get("srv_fact","fact_mant_gruposvta_get","id="+iid);
                if (rp.valido) {
                    JObject jcontent = JsonConvert.DeserializeObject<JObject>(rp.content);
                    mod_fact_grupos dt = JsonConvert.DeserializeObject<mod_fact_grupos>(jcontent["fact_grupos"].First.ToString());

                    txt_id.Value=dt.grupo_numero;
                    txt_descripcion.Text=dt.grupo_descripcion;
                    // Looks up the stored code in column 1, the hidden code column, so the
                    // matching display text is selected.
                    combo_tipo.SelectedIndex=combo_tipo.FindStringExact(dt.grupo_tipo,0,1);

                }

                txt_id.ReadOnly=true;
                txt_id.TabStop=false;

                panel_lista.Visible=false;
                panel_comandos.Visible=false;
                panel_datos.Visible=true;
                m_estado=e_estado.e_estado_modificar;
                txt_descripcion.Focus();
            } else {
                sam3_styles.Beep();
            }

            loadcircle.Stop();
        }

        private async void cmd_eliminar_Click(object sender,EventArgs e) {

            if (m_estado!=e_estado.e_estado_none) {
                sam3_styles.Beep();
                return;
            }


            try {
                if (Grid_Lista.Row>0) {
                    Grid_Lista.Focus();
                    // Asks for confirmation, showing the group's description. Only a valid server
                    // response removes the row locally; the list is not reloaded.
                    if (clscom.msgyesno("Confirme la eliminación del registro: "+Grid_Lista[Grid_Lista.Row,"grupo_descripcion"]+"?")) {

                        this.loadcircle.Start();


                        int iid=Mycls.toint(Grid_Lista[Grid_Lista.Row,"grupo_numero"]);

                        mod_apiresp rp = await clscom.Api_Post(null,"srv_fact","fact_mant_gruposvta_delete","id="+iid);
                        if(rp.valido) {
                            Grid_Lista.RemoveItem(Grid_Lista.Row);
                        }
                    }


                } else {
                    sam3_styles.Beep();
                }

            } catch (Exception ex) {
                // Local exceptions are shown with a "[LOCAL]" prefix.
                MessageBox.Show("[LOCAL] "+ex.Message);
            }

            loadcircle.Stop();
        }

        private void cmd_close_Click(object sender,EventArgs e) {
            this.Close();
        }

        private async void cmd_grabar_Click(object sender,EventArgs e) {

            // The description must not be blank. A blank ID shows NullText "0" and reads as 0, so
            // the ID check rejects it too.
            if (txt_descripcion.Text.Trim()=="") {
                clscom.msgexcl("Ingrese una descripción válida!");
                txt_descripcion.Focus();
                return;
            }

            if (Mycls.toint(txt_id.Value)==0) {
                clscom.msgexcl("ID no es válido!");
                txt_id.Focus();
                return;
            }

            loadcircle.Start();

            try {

                mod_fact_grupos dt = new mod_fact_grupos();

                dt.grupo_numero=Mycls.toint(txt_id.Value);
                dt.grupo_descripcion=txt_descripcion.Text;
                dt.grupo_tipo=combo_tipo.Columns[1].CellValue(combo_tipo.SelectedIndex).ToString();

                // esnuevo is "1" in create mode and "0" when modifying, so the server gets the
                // same payload and the flag tells it which case applies.
                mod_apiresp rp = await clscom.Api_Post(dt,"srv_fact","fact_mant_gruposvta_save","esnuevo="+(m_estado==e_estado.e_estado_crear ? "1" : "0"));
                if (rp.valido) {

                    if (m_estado==e_estado.e_estado_modificar) {
                        // When modifying, the selected row is updated in place, and the type cell
                        // gets the code, not the display text.
                        Grid_Lista[Grid_Lista.Row,"grupo_descripcion"]=txt_descripcion.Text;
                        Grid_Lista[Grid_Lista.Row,"grupo_tipo"]=combo_tipo.Columns[1].CellValue(combo_tipo.SelectedIndex).ToString();
                    } else {
                        // When the grid holds only its header row, it is reloaded from the server
                        // instead of appended to.
                        if (Grid_Lista.Rows.Count==1) {
                            Load_Data();
                        } else {
                            // Adds a tab-separated row in the order ID, description, type code;
                            // this order must match the grid's columns.
                            Grid_Lista.AddItem(txt_id.Value.ToString()+sam3_core.vbTab+txt_descripcion.Text+sam3_core.vbTab+combo_tipo.Columns[1].CellValue(combo_tipo.SelectedIndex).ToString());
                        }
                        Grid_Lista.Row=Grid_Lista.Rows.Count-1;
                    }

                    // Returns to idle mode with the same reset as cancel. On an invalid response
                    // the form stays in edit mode with focus on the description.
                    m_estado=e_estado.e_estado_none;
                    txt_id.Value=0;
                    txt_descripcion.Text="";
                    txt_id.ReadOnly=true;
                    txt_id.TabStop=false;
                    panel_datos.Visible=false;
                    panel_lista.Visible=true;
                    panel_comandos.Visible=true;
                    Grid_Lista.Focus();
                } else {
                    txt_descripcion.Focus();
                }

            } catch (Exception ex) {
                clscom.msgerror_ex(ex);

            }

            loadcircle.Stop();
        }

        /// <summary>
        /// Discards the edit without any server call; the grid keeps the values it had.
        /// </summary>
        private void cmd_cancelar_Click(object sender,EventArgs e) {
            m_estado=e_estado.e_estado_none;
            txt_id.Value=0;
            txt_descripcion.Text="";
            txt_id.ReadOnly=true;
            txt_id.TabStop=false;
            panel_datos.Visible=false;
            panel_lista.Visible=true;
            panel_comandos.Visible=true;
            Grid_Lista.Focus();
        }

        private void txt_id_KeyDown(object sender,KeyEventArgs e) {
            // All input fields pass their keys to the shared sam3_core.KeysProcessEvent handler.
            sam3_core.KeysProcessEvent(sender,e);
        }

        private void txt_descripcion_KeyDown(object sender,KeyEventArgs e) {
            sam3_core.KeysProcessEvent(sender,e);

        }

        private void combo_tipo_TextChanged(object sender,EventArgs e) {

        }

        private void combo_tipo_KeyDown(object sender,KeyEventArgs e) {
            sam3_core.KeysProcessEvent(sender,e);
        }

    }
}
