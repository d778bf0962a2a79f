/*
 * Edits one payables note through server tasks on srv_cxp whose names are m_task plus a suffix
 * (_init, _mod, _save, _cancel), with m_tipo and m_task set by derived forms. A caller opens the
 * form with Transacc_Crear or Transacc_Modificar, and both first run CargarInit to load the note
 * types, the supplier permission and the server's date and time. Lines are edited in grid_detalle:
 * rows from 1 upward hold lines, and an empty last row is kept for typing. Detalle_Sumatoria
 * recomputes the total after every value change or removal. Saving packs the header and the kept
 * lines into grp_cxp_notas, and any close that does not first set m_mustclose is sent through
 * cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// Creates or modifies one payables note (grp_cxp_notas): the supplier, date and concept, and
    /// its lines by note type, account, annex and value. cxp_trans_ncs_data and cxp_trans_nds_data
    /// are this form for credit (CRE) and debit (DEB) notes, each with its own server tasks.
    /// </summary>
    public partial class cxp_trans_notas_data : Form
    {
        /// <summary>
        /// Note type code. It is written to txt_tipotrans, to not_tipo and to every line's
        /// cru_tipo, and it filters the note types offered by the tipo lookups.
        /// </summary>
        protected string m_tipo = "";
        /// <summary>
        /// Prefix of every srv_cxp task this form calls; a suffix is appended to build each task
        /// name.
        /// </summary>
        protected string m_task = "";
        /// <summary>
        /// Set only after loading succeeds. It decides the esnuevo flag on save and whether cancel
        /// must tell the server before closing.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// Every deliberate close sets this first, so FormClosing lets the close through instead of
        /// redirecting it to cmd_cancelar again.
        /// </summary>
        private bool m_mustclose;
        /// <summary>
        /// Note types returned by the _init task. The tipo list and the after-edit search read them
        /// locally, and PonerTipo reads them for account names.
        /// </summary>
        private DataTable dt_tiponotas = new DataTable();
        private string m_permiso_proveedor = "";
        /// <summary>
        /// Filled from the server in modify mode and then overwritten field by field on save, so
        /// any field that cmd_grabar_Click does not set keeps its loaded value. Cancel reads its
        /// type and number.
        /// </summary>
        private mod_cxp_notas m_nota = new mod_cxp_notas();
        private sam3_apiclass clscom = new sam3_apiclass();

        public cxp_trans_notas_data()
        {
            InitializeComponent();
        }

        /// <summary>Reloads the list screen of this kind of note when it is open.</summary>
        protected virtual void RefrescarLista()
        {
        }

        private void cxp_trans_notas_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            txt_proveedor.BackColor = sam3_styles.ColorBackProveedores1;
        }

        private void cxp_trans_notas_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// Closes that come from code after m_mustclose is set, and closes for reasons other than a
        /// user close, are not intercepted.
        /// </summary>
        private void cxp_trans_notas_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close goes through cancel, which releases the note being modified.
            if (e.CloseReason == CloseReason.UserClosing && !m_mustclose)
            {
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }

        /// <summary>
        /// Esc is ignored while a cell editor is open so the editor can handle it. From the grid,
        /// Esc first moves focus to the concept box and only cancels when pressed elsewhere. Ctrl+G
        /// saves only while cmd_grabar is enabled, so it cannot start a second save while one is
        /// running.
        /// </summary>
        private void cxp_trans_notas_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt && grid_detalle.Editor == null)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (grid_detalle.Focused) { txt_concepto.Focus(); return; }
                cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt && cmd_grabar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }

        /// <summary>
        /// Returns false when the _init reply is not valid, and both callers then close the form.
        /// Otherwise it takes the permission, date and time from the first config row; a missing
        /// key throws, and the exception reaches the caller's catch.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> CargarInit()
        {
            mod_apiresp resp = await clscom.Api_Get("srv_cxp", m_task + "_init", "", true, e_servidor.local);
            if (!resp.valido) return false;
            JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
            dt_tiponotas = JsonConvert.DeserializeObject<DataTable>(data["cxp_tiponotas"].ToString());
            m_permiso_proveedor = data["config"].First["PERMISO_PROVEEDOR"].ToString();
            txt_fecha.Value = Mycls.todate(data["config"].First["FECHAACTUAL"]);
            txt_hora.Value = Mycls.todate(data["config"].First["HORAACTUAL"]);
            return true;
        }

        /// <summary>
        /// Because this is async void, the caller regains control at the first await, and failures
        /// are handled here by showing the error and closing. The grid is cut back to its fixed row
        /// and given one empty line.
        /// </summary>
        public async void Transacc_Crear()
        {
            loadcircle.Start();
            try
            {
                if (!await CargarInit()) { m_mustclose = true; Close(); return; }
                txt_tipotrans.Text = m_tipo;
                // Zero marks a new note; after saving, the number shown to the user is the one
                // read from the server's reply.
                txt_numero.Value = 0;
                label_estado.Text = "* Creando *";
                m_estado = e_estado.e_estado_crear;
                grid_detalle.Rows.Count = 1;
                grid_detalle.AddItem("");
                cmd_grabar.Enabled = true;
                txt_proveedor.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                m_mustclose = true;
                Close();
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Runs init first, then loads the note and its cruces through _mod by type and number. The
        /// note's own date and time replace the server values that CargarInit put in the header.
        /// </summary>
        public async void Transacc_Modificar(string tipo, long numero)
        {
            loadcircle.Start();
            try
            {
                if (!await CargarInit()) { m_mustclose = true; Close(); return; }
                mod_apiresp resp = await clscom.Api_Get("srv_cxp", m_task + "_mod", "tipo=" + tipo + "&num=" + numero.ToString(), true, e_servidor.local);
                if (!resp.valido) { m_mustclose = true; Close(); return; }
                JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                m_nota = JsonConvert.DeserializeObject<mod_cxp_notas>(data["cxp_notas"].First.ToString(), clscom.ApiSettingNullable());
                List<mod_cxp_cruces> lineas = JsonConvert.DeserializeObject<List<mod_cxp_cruces>>(data["cxp_cruces"].ToString(), clscom.ApiSettingNullable());
                txt_tipotrans.Text = m_nota.not_tipo;
                txt_numero.Value = m_nota.not_numero;
                txt_fecha.Value = m_nota.not_fecha;
                txt_hora.Value = m_nota.not_hora;
                txt_proveedor.Value = m_nota.not_proveedor;
                // The Tag mirrors the loaded supplier, so txt_proveedor_Validated sees no change
                // and skips the search.
                txt_proveedor.Tag = m_nota.not_proveedor;
                txt_proveedor_nombre.Text = m_nota.not_prov_nombre;
                txt_concepto.Text = m_nota.not_concepto;
                grid_detalle.Rows.Count = 1;
                foreach (mod_cxp_cruces l in lineas)
                {
                    // The first four columns are filled from one tab-separated string in column
                    // order; anexo, sucursal and valor are then set by column name on the row just
                    // added.
                    grid_detalle.AddItem(l.cru_tippago + sam3_core.vbTab + l.cxptnot_descripcion + sam3_core.vbTab + l.cru_cuenta + sam3_core.vbTab + l.cta_nombre);
                    int i = grid_detalle.Rows.Count - 1;
                    grid_detalle[i, "anexo"] = l.cru_anexo;
                    grid_detalle[i, "sucursal"] = l.cru_doc_suc;
                    grid_detalle[i, "valor"] = l.cru_valor;
                }
                grid_detalle.AddItem("");
                Detalle_Sumatoria();
                label_estado.Text = "* Modificando *";
                m_estado = e_estado.e_estado_modificar;
                cmd_grabar.Enabled = true;
                txt_concepto.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                m_mustclose = true;
                Close();
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Rounds each row's value to 2 decimals before adding it, from row 1 to the last row,
        /// trailing line included. For example, values 10.50 and 4.25 give a total of 14.75.
        /// </summary>
        private void Detalle_Sumatoria()
        {
            decimal total = 0;
            for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
            {
                total += Mycls.round(grid_detalle[i, "valor"], 2);
            }
            txt_total.Value = total;
        }

        /// <summary>
        /// The Tag holds the last accepted supplier number, and when the typed value equals it no
        /// search is made. A failed search sets the value to 0 and clears the name, and
        /// cmd_grabar_Click rejects a supplier of 0.
        /// </summary>
        private async void txt_proveedor_Validated(object sender, EventArgs e)
        {
            if (Mycls.tolng(txt_proveedor.Tag) == Mycls.tolng(txt_proveedor.Value)) return;
            var prov = await clscom.Search_Proveedor(txt_proveedor.Value, "", true, false);
            txt_proveedor.Value = prov.encontrado == 1 ? prov.prov_num : 0;
            txt_proveedor_nombre.Text = prov.encontrado == 1 ? prov.prov_nombre : "";
            txt_proveedor.Tag = Mycls.tolng(txt_proveedor.Value);
        }

        /// <summary>
        /// On OK, F5 sets the value, name and Tag together, so a later validation finds nothing to
        /// search. It then sends Tab to move focus on. Every other key goes to
        /// KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_proveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cxp_lista_proveedores provform = new cxp_lista_proveedores();
                provform.m_param_permiso = m_permiso_proveedor;
                if (provform.ShowDialog() == DialogResult.OK)
                {
                    txt_proveedor.Value = provform.m_proveedor.prov_num;
                    txt_proveedor_nombre.Text = provform.m_proveedor.prov_nombre;
                    txt_proveedor.Tag = provform.m_proveedor.prov_num;
                    SendKeys.Send("{TAB}");
                }
                provform.Dispose();
                return;
            }
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// F5 works only on line rows and only in the tipo or cuenta column. Ctrl+Delete removes
        /// the current row, adds back an empty line if only the fixed row is left, and recomputes
        /// the total.
        /// </summary>
        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && grid_detalle.Row > 0)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                int row = grid_detalle.Row;
                if (grid_detalle.Col == grid_detalle.Cols["tipo"].Index)
                {
                    mod_cxp_tip_notas t = clscom.Lista_CxPTipoNotaDT(dt_tiponotas, m_tipo);
                    if (t.encontrado == 1) PonerTipo(row, t);
                }
                else if (grid_detalle.Col == grid_detalle.Cols["cuenta"].Index)
                {
                    // Picking an account here sets only the code and the name; the row's type is
                    // left as it was.
                    mod_cont_cuentas_mini c = clscom.Lista_Cuentas("");
                    if (c.encontrado == 1) { grid_detalle[row, "cuenta"] = c.cta_codigo; grid_detalle[row, "cuentadesc"] = c.cta_nombre; }
                }
            }
            else if (e.KeyCode == Keys.Delete && e.Control && grid_detalle.Row > 0)
            {
                e.Handled = true;
                grid_detalle.RemoveItem(grid_detalle.Row);
                if (grid_detalle.Rows.Count == 1) grid_detalle.AddItem("");
                Detalle_Sumatoria();
            }
        }

        /// <summary>
        /// A type's default account fills the row only when the row has no account yet, so an
        /// account the user chose is kept. When the edited row is the last one, an empty line is
        /// appended so a blank row for typing always remains.
        /// </summary>
        private void PonerTipo(int row, mod_cxp_tip_notas t)
        {
            grid_detalle[row, "tipo"] = t.cxptnot_abreviacion;
            grid_detalle[row, "tipodesc"] = t.cxptnot_descripcion;
            if (Mycls.isstrnullempty(grid_detalle[row, "cuenta"]) && !Mycls.isstrnullempty(t.cxptnot_cta))
            {
                grid_detalle[row, "cuenta"] = t.cxptnot_cta;
                // Doubling single quotes keeps an account code containing an apostrophe from
                // breaking the Select filter. Without a cta_nombre column, the name is left blank.
                DataRow[] r = dt_tiponotas.Columns.Contains("cta_nombre") ? dt_tiponotas.Select("cxptnot_cta='" + t.cxptnot_cta.Replace("'", "''") + "'") : new DataRow[0];
                grid_detalle[row, "cuentadesc"] = r.Length > 0 ? r[0]["cta_nombre"].ToString() : "";
            }
            if (row == grid_detalle.Rows.Count - 1) grid_detalle.AddItem("");
        }

        /// <summary>
        /// An unknown type clears both type cells. An account that is not found (null) clears the
        /// code and the name. A value is rounded to 2 decimals in its cell before the total is
        /// recomputed.
        /// </summary>
        private async void grid_detalle_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (e.Col == grid_detalle.Cols["tipo"].Index)
            {
                mod_cxp_tip_notas t = clscom.Search_CxPTipoNotaDT(dt_tiponotas, m_tipo, grid_detalle[e.Row, "tipo"]);
                if (t.encontrado == 1) PonerTipo(e.Row, t);
                else { grid_detalle[e.Row, "tipo"] = ""; grid_detalle[e.Row, "tipodesc"] = ""; }
            }
            else if (e.Col == grid_detalle.Cols["cuenta"].Index)
            {
                var cta = await clscom.Search_Cuenta(grid_detalle[e.Row, "cuenta"], true, true);
                grid_detalle[e.Row, "cuenta"] = cta == null ? "" : cta.cta_codigo;
                grid_detalle[e.Row, "cuentadesc"] = cta == null ? "" : cta.cta_nombre;
            }
            else if (e.Col == grid_detalle.Cols["valor"].Index)
            {
                grid_detalle[e.Row, "valor"] = Mycls.round(grid_detalle[e.Row, "valor"], 2);
                Detalle_Sumatoria();
            }
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            List<mod_cxp_cruces> lineas = new List<mod_cxp_cruces>();
            for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
            {
                if (Mycls.isstrnullempty(grid_detalle[i, "tipo"]) || Mycls.todec(grid_detalle[i, "valor"]) == 0) continue;
                if (Mycls.isstrnullempty(grid_detalle[i, "cuenta"]))
                {
                    clscom.msgexcl("La línea " + i.ToString() + " no tiene cuenta contable.");
                    return;
                }
                lineas.Add(new mod_cxp_cruces
                {
                    cru_tipo = m_tipo,
                    cru_linea = lineas.Count + 1,
                    cru_proveedor = Mycls.tolng(txt_proveedor.Value),
                    cru_usuario = sam3_core.m_usersession.usuario,
                    cru_tippago = grid_detalle[i, "tipo"].ToString(),
                    cru_fecha = Mycls.todate(txt_fecha.Value),
                    cru_cuenta = grid_detalle[i, "cuenta"].ToString(),
                    cru_anexo = Mycls.tolng(grid_detalle[i, "anexo"]),
                    cru_doc_suc = Mycls.toint(grid_detalle[i, "sucursal"]),
                    cru_valor = Mycls.round(grid_detalle[i, "valor"], 2),
                    cxptnot_descripcion = Convert.ToString(grid_detalle[i, "tipodesc"]),
                    cta_nombre = Convert.ToString(grid_detalle[i, "cuentadesc"])
                });
            }
            // These checks run after the line loop, so a missing account is reported before a
            // missing supplier, missing lines or a missing concept.
            if (Mycls.tolng(txt_proveedor.Value) <= 0) { clscom.msgexcl("Seleccione el proveedor."); return; }
            if (lineas.Count == 0) { clscom.msgexcl("Ingrese al menos una línea con tipo y valor."); return; }
            if (txt_concepto.Text.Trim() == "") { clscom.msgexcl("Ingrese el concepto."); return; }
            // Refreshes txt_total before it is copied into not_valor.
            Detalle_Sumatoria();

            m_nota.not_tipo = m_tipo;
            m_nota.not_numero = Mycls.tolng(txt_numero.Value);
            m_nota.not_proveedor = Mycls.tolng(txt_proveedor.Value);
            m_nota.not_prov_nombre = txt_proveedor_nombre.Text;
            m_nota.not_fecha = Mycls.todate(txt_fecha.Value);
            m_nota.not_hora = Mycls.todate(txt_hora.Value);
            m_nota.not_concepto = txt_concepto.Text.Trim();
            m_nota.not_valor = Mycls.todec(txt_total.Value);
            m_nota.not_digitado = sam3_core.m_usersession.usuario;
            // For a new note every line gets number 0, the same as not_numero.
            foreach (mod_cxp_cruces l in lineas) l.cru_numero = m_nota.not_numero;

            // Disabled for the whole request so a second click or Ctrl+G cannot post twice. It is
            // re-enabled at the end when the save does not succeed.
            cmd_grabar.Enabled = false;
            loadcircle.Start();
            try
            {
                grp_cxp_notas grp = new grp_cxp_notas { cxp_notas = m_nota, cxp_cruces = lineas, cxp_kardex = new List<mod_cxp_kardex>() };
                // esnuevo=1 only in create mode. The kardex list is always sent empty.
                mod_apiresp resp = await clscom.Api_Post(grp, "srv_cxp", m_task + "_save", m_estado == e_estado.e_estado_crear ? "esnuevo=1" : "esnuevo=0", true, e_servidor.local);
                if (resp.valido)
                {
                    long numero = Mycls.tolng(JObject.Parse(resp.content)["cxp_notas"]?["not_numero"]);
                    clscom.msgexcl("Nota " + m_tipo + "-" + numero.ToString() + " grabada.");
                    // A no-op in this class; derived forms override it to reload their own list.
                    RefrescarLista();
                    m_mustclose = true;
                    loadcircle.Stop();
                    Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            cmd_grabar.Enabled = true;
        }

        /// <summary>
        /// In modify mode, the _cancel call sends the note's type and number, and its result is not
        /// checked: the form closes either way. In create mode, nothing is sent to the server.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            if (m_estado == e_estado.e_estado_modificar)
            {
                await clscom.Api_Get("srv_cxp", m_task + "_cancel", "tipo=" + m_nota.not_tipo + "&num=" + m_nota.not_numero.ToString(), false, e_servidor.local);
            }
            m_mustclose = true;
            Close();
        }

        /// <summary>
        /// Shared key handler for simple input controls.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
    }
}
