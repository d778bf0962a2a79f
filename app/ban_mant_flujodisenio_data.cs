/*
 * Dialog for creating or editing one flow item record: the caller constructs it and then calls
 * Transacc_Crear or Transacc_Modificar, which fetch movement types and classifications from the
 * srv_ban service and fill two linked combos. Choosing a movement type refills the classification
 * combo from the cached list and copies that type's ie value into the read-only txt_ie box. Saving
 * posts the fields to one endpoint with an esnuevo flag and closes with DialogResult.OK on
 * success. Window position is restored on Load and saved on close, per user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class ban_mant_flujodisenio_data : Form
    {
        /// <summary>
        /// Shared helper for server calls (Api_Get/Api_Post) and message boxes.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Set by the two Transacc_ methods; cmd_grabar_Click turns it into esnuevo=1 or 0.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// FormClosing asks for confirmation only while this is true; both loaders reset it after
        /// filling the fields, so loading alone never counts as an edit.
        /// </summary>
        private bool m_editado;
        public long m_return_id;
        /// <summary>
        /// Full classification list from the last load, kept so CargarClasificacion can refilter it
        /// on every type change without another server call.
        /// </summary>
        private List<SamServer.mod_ban_flujoclasifics> m_flujoclasifics;

        public ban_mant_flujodisenio_data()
        {
            InitializeComponent();
        }

        private void cxp_mant_proveedores_data_Load(object sender, EventArgs e)
        {
            // The current Left/Top serve as defaults when no saved setting exists.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top  = sam3_core.GetSettingUsrInt(Name, "top", Top);
            loadcircle.Stop();
        }

        private void fact_mant_descuentos_data_Shown(object sender, EventArgs e)
        {
            combo_tipomovs.Focus();
        }

        private void cxp_mant_proveedores_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Prompts only for user-initiated closes (Cancel, Esc, title bar) with edits pending;
            // a successful save sets DialogResult.OK first, so it closes without asking.
            if (m_editado && e.CloseReason == CloseReason.UserClosing && DialogResult != DialogResult.OK)
            {
                if (!clscom.msgyesno("Desea perder los cambios realizados al registro?", ""))
                    e.Cancel = true;
            }
        }

        private void cxp_mant_proveedores_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void cxp_mant_proveedores_data_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Esc and F10 before the focused control; only unmodified
            // presses are mapped, and suppressing the key keeps it from reaching that control.
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F10 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
                return;
            }
        }

        /// <summary>
        /// async void returns to the caller at the first await; all failures are caught and shown
        /// here, and Save is enabled only after a valid response.
        /// </summary>
        public async void Transacc_Crear()
        {
            Text = "Creando Item de flujo";
            m_estado = e_estado.e_estado_crear;
            loadcircle.Start();
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_ban", "ban_mant_flujoefect_data_init", "", true, e_servidor.local);
                if (resp.valido)
                {
                    JObject jo = JsonConvert.DeserializeObject<JObject>(resp.content);
                    List<SamServer.mod_ban_flujotipomovs> ftipomovs;
                    // A missing key makes the indexer return null, so ToString throws and the
                    // catch below reports it.
                    ftipomovs = JsonConvert.DeserializeObject<List<SamServer.mod_ban_flujotipomovs>>(jo["ban_flujotipomovs"].ToString());
                    m_flujoclasifics = JsonConvert.DeserializeObject<List<SamServer.mod_ban_flujoclasifics>>(jo["ban_flujoclasifics"].ToString());
                    CargarTipos(ftipomovs);
                    // Must follow CargarTipos, since it reads the id of the movement type just
                    // selected there.
                    CargarClasificacion();
                    cmd_grabar.Enabled = true;
                }
                combo_tipomovs.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
            m_editado = false;
        }

        public async void Transacc_Modificar(int id)
        {
            Text = "Modificando Campaña (Cupón)";
            m_estado = e_estado.e_estado_modificar;
            // The id stays in the disabled txt_id and is sent back as fitem_id when saving.
            txt_id.Value = id;
            loadcircle.Start();
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_ban", "ban_mant_flujoefect_data_get", "id=" + id, true, e_servidor.local);
                if (resp.valido)
                {
                    JObject jo = JsonConvert.DeserializeObject<JObject>(resp.content);
                    List<SamServer.mod_ban_flujotipomovs> ftipomovs;
                    ftipomovs = JsonConvert.DeserializeObject<List<SamServer.mod_ban_flujotipomovs>>(jo["ban_flujotipomovs"].ToString());
                    m_flujoclasifics = JsonConvert.DeserializeObject<List<SamServer.mod_ban_flujoclasifics>>(jo["ban_flujoclasifics"].ToString());
                    CargarTipos(ftipomovs);

                    SamServer.mod_ban_flujoitems x;
                    // Only the first element of the ban_flujoitems array is used; an empty array
                    // makes First null and ends in the catch.
                    x = JsonConvert.DeserializeObject<SamServer.mod_ban_flujoitems>(jo["ban_flujoitems"].First.ToString(), clscom.ApiSettingNullable());
                    if (x != null)
                    {
                        // Searches column 1, the hidden id column, from row 0: a stored tipomov of
                        // 3 selects the row whose id cell is "3"; no match gives -1.
                        combo_tipomovs.SelectedIndex = combo_tipomovs.FindStringExact(x.fitem_tipomov.ToString(),0,1);
                        // Refills classifications for the type just selected, so the lookup below
                        // searches the right list.
                        CargarClasificacion();
                        combo_clasificacion.SelectedIndex = combo_clasificacion.FindStringExact(x.fitem_clasificacion.ToString(), 0, 1);

                        // Written after the combo selection so the stored value overwrites
                        // whatever the type row supplied.
                        txt_ie.Text = x.fitem_tipoie;
                        txt_descripcion.Text = x.fitem_descripcion;
                        txt_tipopago.Text = x.fitem_tipopago;
                        txt_orden.Value = x.fitem_orden;
                        cmd_grabar.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
            combo_tipomovs.Focus();
            m_editado = false;
        }

        public void CargarTipos(List<SamServer.mod_ban_flujotipomovs> flujotipomovs)
        {
            try
            {
                combo_tipomovs.ClearItems();
                if (flujotipomovs != null)
                {
                    foreach (var t in flujotipomovs)
                    {
                        // Each entry is "description;id;ie", split on ';' into three columns;
                        // columns 1 and 2 are hidden and read back by index elsewhere.
                        combo_tipomovs.AddItem(t.ftipmov_descripcion + ";" + t.ftipmov_id + ";" + t.ftipmov_ie);
                    }
                    if (combo_tipomovs.ListCount > 0)
                    {
                        combo_tipomovs.Splits[0].DisplayColumns[1].Visible = false;
                        combo_tipomovs.Splits[0].DisplayColumns[2].Visible = false;
                        combo_tipomovs.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        public void CargarClasificacion()
        {
            try
            {
                // Keeps only classifications whose fclasif_tipomov equals the selected type's id,
                // e.g. type 2 keeps items with fclasif_tipomov 2.
                int tipo = Mycls.toint(combo_tipomovs.Columns[1].CellValue(combo_tipomovs.SelectedIndex));

                combo_clasificacion.ClearItems();
                if (m_flujoclasifics != null)
                {
                    foreach (var t in m_flujoclasifics.Where(p => p.fclasif_tipomov == tipo).ToList())
                    {
                        // "description;id", with the id column hidden below and read back on save.
                        combo_clasificacion.AddItem(t.fclasif_descripcion + ";" + t.fclasif_id);
                    }
                    if (combo_clasificacion.ListCount > 0)
                    {
                        combo_clasificacion.Splits[0].DisplayColumns[1].Visible = false;
                        combo_clasificacion.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSoloEnter_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void EventoSimple_Editado(object sender, EventArgs e)
        {
            m_editado = true;
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (!clscom.AppValidarForma(this))
            {
                clscom.msgexcl("Existen campos no validados, por favor revise los datos de la transacción.", "");
                return;
            }
            // Trimmed length counts, so "  AB " (length 2 after trimming) is rejected.
            if (txt_descripcion.Text.Trim().Length < 3)
            {
                clscom.msgexcl("Debe especificar una descripción.", "");
                txt_descripcion.Focus();
                return;
            }
            loadcircle.Start();
            try
            {
                SamServer.mod_ban_flujoitems x = new SamServer.mod_ban_flujoitems();
                x.fitem_id = Mycls.toint(txt_id.Value);
                x.fitem_descripcion = txt_descripcion.Text;
                // Both ids come from the hidden column 1 of each combo's selected row.
                x.fitem_tipomov = Mycls.toint(combo_tipomovs.Columns[1].CellValue(combo_tipomovs.SelectedIndex));
                x.fitem_clasificacion = Mycls.toint(combo_clasificacion.Columns[1].CellValue(combo_clasificacion.SelectedIndex));
                x.fitem_tipoie = txt_ie.Text;
                x.fitem_tipopago = txt_tipopago.Text;
                x.fitem_orden = Mycls.toint(txt_orden.Value);

                // Create and modify share one endpoint; esnuevo=1 means the record is new, 0 that
                // it already exists.
                mod_apiresp resp = await clscom.Api_Post(x, "srv_ban", "ban_mant_flujoefect_data_save", "esnuevo=" + ((m_estado == e_estado.e_estado_crear) ? "1" : "0"), true, e_servidor.local);
                if (resp.valido)
                {
                    // Setting OK before Close lets FormClosing skip the discard prompt and tells
                    // the caller the save succeeded; the return skips stopping the spinner since
                    // the form is closing.
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Reached on an invalid response or error, leaving the form open for correction.
            loadcircle.Stop();
        }

        private void combo_tipomovs_RowChange(object sender, EventArgs e)
        {
            int tipo = Mycls.toint(combo_tipomovs.Columns[1].CellValue(combo_tipomovs.SelectedIndex));
            // Copies the new type's hidden ie column into txt_ie, then refilters the
            // classifications for that type.
            txt_ie.Text = combo_tipomovs.Columns[2].CellValue(combo_tipomovs.SelectedIndex).ToString();
            CargarClasificacion();
        }
    }
}
