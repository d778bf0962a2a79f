/*
 * Lists a code table from srv_cxc in a two-column grid and switches the form between list mode and
 * edit mode through Editar and m_estado. New and Modify enter edit mode; Save posts the record
 * and, on success, returns to list mode and reloads; Delete asks for confirmation, posts, then
 * reloads. Subclass constructors assign the m_ fields after this constructor has run and before
 * Load fires, so the first list request already uses them. Because subclasses also set Name, each
 * one keeps its own saved window position.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// Maintenance of a receivables code table (code and description): the list, and new, modify
    /// and delete on the selected row. cxc_mant_tipoclientes, cxc_mant_segmentos,
    /// cxc_mant_sectores, cxc_mant_tarjetas and cxc_mant_instbancarias are this form on their own
    /// table: m_task + "_lista", "_save" and "_del" answer it, m_coll names the answer's rows.
    /// </summary>
    public partial class cxc_mant_catalogo : Form
    {
        protected string m_task = "";
        protected string m_coll = "";
        protected string m_fcod = "";
        protected string m_fdesc = "";
        /// <summary>
        /// Prepended directly to the query string, so a non-empty value must end in &amp;:
        /// "tipo=CHE&amp;" + "buscar=" gives "tipo=CHE&amp;buscar=".
        /// </summary>
        protected string m_query = "";
        /// <summary>
        /// Fields copied into every saved record on top of code and description.
        /// </summary>
        protected JObject m_fijos = new JObject();
        /// <summary>
        /// None in list mode, crear or modificar while editing; it picks what Escape does and the
        /// esnuevo flag.
        /// </summary>
        private e_estado m_estado = e_estado.e_estado_none;
        private sam3_apiclass clscom = new sam3_apiclass();

        public cxc_mant_catalogo()
        {
            InitializeComponent();
        }

        private void cxc_mant_catalogo_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            Editar(false);
            GridLista_Cargar();
        }

        private void cxc_mant_catalogo_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cxc_mant_catalogo_KeyDown(object sender, KeyEventArgs e)
        {
            // With any modifier held, the key passes through untouched, so Shift+F2 is not a
            // shortcut.
            if (e.Alt || e.Control || e.Shift) return;
            // Delete counts only while the grid has focus, so Delete in a text box still edits
            // text; Escape cancels an edit, or exits from list mode.
            tormerix.sam_button cmd = e.KeyCode == Keys.F2 ? cmd_nuevo : e.KeyCode == Keys.F3 ? cmd_modificar : e.KeyCode == Keys.Delete && grid_lista.Focused ? cmd_eliminar
                : e.KeyCode == Keys.F10 ? cmd_grabar : e.KeyCode == Keys.Escape ? (m_estado == e_estado.e_estado_none ? cmd_salir : cmd_cancelar) : null;
            // Keys for disabled buttons stay unhandled, so F10 does nothing while a save is in
            // progress.
            if (cmd != null && cmd.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd.PerformClick();
            }
        }

        /// <summary>
        /// async void, so callers continue at once and the grid refreshes when the reply arrives;
        /// an invalid reply leaves the previous list in place.
        /// </summary>
        private async void GridLista_Cargar()
        {
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_cxc", m_task + "_lista", m_query + "buscar=", true, e_servidor.local);
                if (resp.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    DataTable dt = new DataTable();
                    // The grid columns are always named codigo and descripcion whatever m_fcod and
                    // m_fdesc are; Modify and Delete read these names back.
                    dt.Columns.Add("codigo", typeof(long));
                    dt.Columns.Add("descripcion");
                    // A missing or non-array collection yields an empty table rather than an
                    // exception.
                    foreach (JToken row in (data[m_coll] as JArray) ?? new JArray())
                    {
                        dt.Rows.Add(Mycls.tolng(row[m_fcod]), row[m_fdesc]?.ToString());
                    }
                    grid_lista.DataSource = dt;
                    grid_lista.Cols["codigo"].Caption = "Código";
                    grid_lista.Cols["descripcion"].Caption = "Descripción";
                    grid_lista.Cols["descripcion"].Width = 400;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        // Edit mode enables the two boxes and save/cancel; list mode the grid and its actions.
        private void Editar(bool editando)
        {
            // txt_codigo is read-only from the designer and never toggled here, so the code is
            // never typed in.
            txt_descripcion.ReadOnly = !editando;
            grid_lista.Enabled = !editando;
            cmd_nuevo.Enabled = !editando;
            cmd_modificar.Enabled = !editando;
            cmd_eliminar.Enabled = !editando;
            cmd_salir.Enabled = !editando;
            cmd_grabar.Enabled = editando;
            cmd_cancelar.Enabled = editando;
            if (!editando)
            {
                // Leaving edit mode clears both boxes, which is how Cancel discards unsaved input.
                m_estado = e_estado.e_estado_none;
                txt_codigo.Text = "";
                txt_descripcion.Text = "";
                grid_lista.Focus();
            }
            else
            {
                txt_descripcion.Focus();
            }
        }

        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            m_estado = e_estado.e_estado_crear;
            Editar(true);
            // New records go out with code 0 together with esnuevo=1.
            txt_codigo.Text = "0";
        }

        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            // Covers both the header row (0) and no selection.
            if (grid_lista.Row < 1)
            {
                sam3_styles.Beep();
                return;
            }
            m_estado = e_estado.e_estado_modificar;
            Editar(true);
            txt_codigo.Text = grid_lista[grid_lista.Row, "codigo"].ToString();
            txt_descripcion.Text = grid_lista[grid_lista.Row, "descripcion"].ToString();
        }

        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row < 1)
            {
                sam3_styles.Beep();
                return;
            }
            if (clscom.msgyesno("Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "descripcion"] + "?", ""))
            {
                // No body is sent; with m_query "tipo=CHE&" and code 5 the query is
                // "tipo=CHE&id=5". The list reloads only on a valid reply.
                mod_apiresp resp = await clscom.Api_Post(null, "srv_cxc", m_task + "_del", m_query + "id=" + grid_lista[grid_lista.Row, "codigo"], true, e_servidor.local);
                if (resp.valido) GridLista_Cargar();
            }
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only description is rejected before any request is sent.
            if (txt_descripcion.Text.Trim() == "")
            {
                clscom.msgexcl("Debe indicar la descripción.", "");
                txt_descripcion.Focus();
                return;
            }
            // Cloned so the keys added below never accumulate in m_fijos; for bank institutions
            // this gives {"ban_tipo":"CHE","ban_numero":0,"ban_descripcion":"..."}.
            JObject reg = (JObject)m_fijos.DeepClone();
            reg[m_fcod] = Mycls.tolng(txt_codigo.Text);
            reg[m_fdesc] = txt_descripcion.Text.Trim();
            // Disabled during the await so a second click or F10 cannot post twice; re-enabled on
            // failure, leaving the form in edit mode for a retry.
            cmd_grabar.Enabled = false;
            mod_apiresp resp = await clscom.Api_Post(reg, "srv_cxc", m_task + "_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
            if (resp.valido)
            {
                Editar(false);
                GridLista_Cargar();
            }
            else
            {
                cmd_grabar.Enabled = true;
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Editar(false);
        }

        private void cmd_salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
