/*
 * Lets the user create or edit one ledger account through a small form. The caller must first call
 * Transacc_Crear or Transacc_Modificar. Each one sets m_estado and fills the combos. While
 * creating, the RowChange handlers of combo_nivel and combo_auxiliar keep the base code, the node
 * format and the enabled state of the combos in line with the chosen level. cmd_grabar_Click
 * builds a mod_cont_cuentas from the fields and posts it to the srv_cont service. It then reloads
 * the account list form, if one is open, and closes. The window position is read from per-user
 * settings on load and written back on close.
 */
using System;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;

using brilevia;
using SamServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;

namespace sam3_api
{
    public partial class cont_mant_cuentas_data : Form
    {
        /// <summary>
        /// Set only by the two Transacc methods. It decides whether the RowChange handlers act,
        /// whether the node range is checked, and the esnuevo flag sent on save.
        /// </summary>
        e_estado m_estado = e_estado.e_estado_none;
        /// <summary>
        /// Cleared at the end of each Transacc method and before a successful save closes the form.
        /// FormClosing asks for confirmation only while it is true.
        /// </summary>
        bool m_edited = false;
        /// <summary>
        /// Creation context from Transacc_Crear. combo_nivel_RowChange compares the chosen level
        /// with m_nivelorigen. It then uses m_ctageneral as the base code for a sibling, or
        /// m_ctaorigen as the base code for a child.
        /// </summary>
        String m_ctaorigen = "";
        String m_ctageneral = "";
        int m_nivelorigen = 0;
        sam3_apiclass clscom = new sam3_apiclass();

        public cont_mant_cuentas_data()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The current Left and Top serve as defaults when no saved position exists for this form's
        /// Name.
        /// </summary>
        private void inv_mant_articulos_data_Load(object sender, EventArgs e)
        {
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// Prompts only for a close started by the user, with unsaved edits and no OK result.
        /// Answering no cancels the close. Both Cancel and Escape pass through here.
        /// </summary>
        private void inv_mant_articulos_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_edited && e.CloseReason == CloseReason.UserClosing && DialogResult != DialogResult.OK)
            {
                if (clscom.msgyesno("Desea perder los cambios realizados al registro?", "") == false)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Stores the position on every close, whether or not anything was saved.
        /// </summary>
        private void inv_mant_articulos_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control. Escape with no
        /// modifier key is marked handled in every case. It closes the form only when none of the
        /// three combo lists is dropped down. F10 triggers save.
        /// </summary>
        private void inv_mant_articulos_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (!combo_auxiliar.DroppedDown && !combo_nivel.DroppedDown && !combo_tipo.DroppedDown)
                {
                    cmd_cancelar.PerformClick();
                    return;
                }
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
                return;
            }
        }
        /// <summary>
        /// Each item is "display;code". Column 0 is shown and column 1 holds the hidden code that
        /// is saved. Row 0 is the blank type with an empty code. It is the default, and
        /// combo_auxiliar_RowChange also falls back to it.
        /// </summary>
        private void CargarVariosCombos()
        {
            // TIPO DE CUENTA 
            combo_tipo.AddItem(";");
            combo_tipo.AddItem("BANCO;B");
            combo_tipo.AddItem("CAJA;C");
            combo_tipo.AddItem("1 CLIENTE;1");
            combo_tipo.AddItem("2 PROVEEDORES;2");
            combo_tipo.AddItem("3 EMPLEADO;3");
            combo_tipo.AddItem("7 IMPORTACION;7");
            combo_tipo.AddItem("8 LOTE;8");
            combo_tipo.AddItem("9 BODEGA;9");
            combo_tipo.AddItem("PERDIDA;P");
            combo_tipo.AddItem("GANANCIA/UTIL.;G");
            combo_tipo.AddItem("UTL.ACUMULADA;U");
            combo_tipo.AddItem("X PERD.ACUMULADA;X");
            combo_tipo.SelectedIndex = 0;
            combo_tipo.Splits[0].DisplayColumns[0].Width = 100;
            combo_tipo.Splits[0].DisplayColumns[1].Visible = false;
        }

        /// <summary>
        /// Prepares a new account relative to an origin account. Example: nivel_origen 2,
        /// aux_origen "G", cta_origen "1101". This offers levels 2 and 3 and preselects 3, so the
        /// base is "1101" and the node has two digits. With any other aux_origen only the origin
        /// level is offered, and the base becomes cta_general.
        /// </summary>
        public void Transacc_Crear(String cta_origen, String cta_general, int nivel_origen, String aux_origen)
        {
            int nivelactual = 0;
            this.Text = "Contabilidad: Creando cuenta.";
            m_estado = e_estado.e_estado_crear;

            combo_auxiliar.AddItem("GENERAL;G");
            combo_auxiliar.AddItem("AUXILIAR;A");
            combo_auxiliar.SelectedIndex = 0;
            combo_auxiliar.Splits[0].DisplayColumns[0].Width = 40;
            combo_auxiliar.Splits[0].DisplayColumns[1].Visible = false;
            CargarVariosCombos();
            combo_nivel.ClearItems();

            m_ctaorigen = cta_origen;
            m_ctageneral = cta_general;
            m_nivelorigen = nivel_origen;
            // An origin level of 0 means a top-level account: only level 1 is offered.
            if (m_nivelorigen == 0)
            { // NIVEL 1
                combo_nivel.AddItem("1;1");
            }
            else
            { // OTROS NIVELES
                if (aux_origen == "G")
                {
                    combo_nivel.AddItem(m_nivelorigen.ToString() + ";" + m_nivelorigen.ToString());
                    combo_nivel.AddItem((m_nivelorigen + 1).ToString() + ";" + (m_nivelorigen + 1).ToString());
                    // Index 1 makes a child of the origin the default. Picking index 0 instead
                    // builds a sibling under the same general account.
                    combo_nivel.SelectedIndex = 1;
                    nivelactual = m_nivelorigen + 1;
                    txt_cuenta_base.Text = m_ctaorigen;
                }
                else
                {
                    combo_nivel.AddItem(m_nivelorigen.ToString() + ";" + m_nivelorigen.ToString());
                    combo_nivel.SelectedIndex = 0;
                    nivelactual = m_nivelorigen;
                    txt_cuenta_base.Text = m_ctageneral;
                }
            }
            combo_nivel.Splits[0].DisplayColumns[0].Width = 10;
            combo_nivel.Splits[0].DisplayColumns[1].Visible = false;
            // Level 5 and deeper default to AUXILIAR, and shallower levels to GENERAL. For levels
            // 1 and 2 the choice is locked; from level 3 on the user may change it.
            if (nivelactual < 5)
            {
                combo_auxiliar.SelectedIndex = 0;
            }
            else
            {
                combo_auxiliar.SelectedIndex = 1;
            }
            if (nivelactual > 2)
            {
                combo_auxiliar.Enabled = true;
            }
            else
            {
                combo_auxiliar.Enabled = false;
            }
            // Sets the node's digit count by level: level 1 has one digit, levels 2–3 have two,
            // and deeper levels have three. The third format section is a space, so a zero value
            // displays blank. Example: node 5 at level 4 shows "005". The widths 14/20/26 fit one,
            // two or three digits.
            switch (nivelactual)
            {
                case 1:
                    txt_nodo.EditFormat.CustomFormat = "0;0; ";
                    break;
                case 2:
                    txt_nodo.EditFormat.CustomFormat = "00;00; ";
                    break;
                case 3:
                    txt_nodo.EditFormat.CustomFormat = "00;00; ";
                    break;
                default:
                    txt_nodo.EditFormat.CustomFormat = "000;000; ";
                    break;
            }
            switch (nivelactual)
            {
                case 1:
                    txt_nodo.DisplayFormat.CustomFormat = "0;0; ";
                    break;
                case 2:
                    txt_nodo.DisplayFormat.CustomFormat = "00;00; ";
                    break;
                case 3:
                    txt_nodo.DisplayFormat.CustomFormat = "00;00; ";
                    break;
                default:
                    txt_nodo.DisplayFormat.CustomFormat = "000;000; ";
                    break;
            }
            switch (nivelactual)
            {
                case 1:
                    txt_nodo.Width = 14;
                    break;
                case 2:
                    txt_nodo.Width = 20;
                    break;
                case 3:
                    txt_nodo.Width = 20;
                    break;
                default:
                    txt_nodo.Width = 26;
                    break;
            }
            switch (nivelactual)
            {
                case 1:
                    txt_nodo.Width = 14;
                    break;
                case 2:
                    txt_nodo.Width = 20;
                    break;
                case 3:
                    txt_nodo.Width = 20;
                    break;
                default:
                    txt_nodo.Width = 26;
                    break;
            }
            txt_nodo.Visible = true;
            m_edited = false;
        }

        /// <summary>
        /// Loads an existing account for editing. Level and auxiliary each get only the stored
        /// value, so they cannot change. The full code goes into the disabled base field, and
        /// txt_nodo stays hidden at 0, so the editable fields are the description and the type. If
        /// the request fails, the form stays empty but still opens.
        /// </summary>
        public async void Transacc_Modificar(String cta)
        {
            this.Text = "Contabilidad: Modificando cuenta.";
            m_estado = e_estado.e_estado_modificar;

            CargarVariosCombos();
            combo_nivel.ClearItems();
            mod_apiresp resp = await clscom.Api_Get("srv_cont", "cont_mant_cuentas_data_get", "cuenta=" + cta, true);
            if (resp.valido == true)
            {
                JObject json = JsonConvert.DeserializeObject<JObject>(resp.content);
                // The response holds an array under cont_cuentas, and only its first element is
                // used.
                String x1 = json["cont_cuentas"].First.ToString();
                mod_cont_cuentas consulta;
                consulta = JsonConvert.DeserializeObject<mod_cont_cuentas>(x1, clscom.ApiSettingNullable());
                // NIVEL
                combo_nivel.AddItem(consulta.cta_nivel.ToString() + ";" + consulta.cta_nivel.ToString());
                combo_nivel.SelectedIndex = 0;
                combo_nivel.Splits[0].DisplayColumns[0].Width = 10;
                combo_nivel.Splits[0].DisplayColumns[1].Visible = false;
                m_ctageneral = consulta.cta_ctagen;
                txt_cuenta_base.Text = consulta.cta_codigo;
                txt_descripcion.Text = consulta.cta_nombre;
                // Sizes the base field to its rendered text, so the flow panel places the node box
                // right after the code.
                txt_cuenta_base.Width = Mycls.toint(TextRenderer.MeasureText(txt_cuenta_base.Text, txt_cuenta_base.Font).Width);
                // AUXILIAR 
                combo_auxiliar.ClearItems();
                if (consulta.cta_auxiliar == "G")
                {
                    combo_auxiliar.AddItem("GENERAL;G");
                }
                if (consulta.cta_auxiliar == "A")
                {
                    combo_auxiliar.AddItem("AUXILIAR;A");
                }
                combo_auxiliar.SelectedIndex = 0;
                combo_auxiliar.Splits[0].DisplayColumns[0].Width = 40;
                combo_auxiliar.Splits[0].DisplayColumns[1].Visible = false;
                // TIPO DE CUENTA
                combo_tipo.SelectedIndex = combo_tipo.FindStringExact(consulta.cta_tipo, 0, 1);
                combo_auxiliar.TabStop = false;
                combo_nivel.TabStop = false;
            }
            txt_descripcion.Focus();
            m_edited = false;
        }

        /// <summary>
        /// Validates the form, builds the account and posts it. The node range 1–999 is enforced
        /// only when creating, because editing leaves the hidden node at 0. On failure the form
        /// stays open with focus on the description.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_nodo.Value) < 1 || Mycls.toint(txt_nodo.Value) > 999)
            {
                if (m_estado == e_estado.e_estado_crear)
                {
                    clscom.msgexcl("Debe ingresar una cuenta correcta (1-999).", "");
                    txt_nodo.Focus();
                    return;
                }
            }
            if (txt_descripcion.Text.Trim() == "")
            {
                clscom.msgexcl("Ingrese una descripcion!", "");
                txt_descripcion.Focus();
                return;
            }
            // The level is taken from the hidden code column of the selected level row.
            int nivel = Mycls.toint(combo_nivel.Columns[1].CellValue(combo_nivel.SelectedIndex));
            mod_cont_cuentas mod = new mod_cont_cuentas();
            int nomayor = Mycls.toint(txt_nodo.Value);
            if (m_estado == e_estado.e_estado_crear)
            {
                // The new code is the base plus the node, zero-padded to the level's width.
                // Example: level 3, base "1101", node 5 gives "110105". Level 4, base "110105",
                // node 12 gives "110105012".
                switch (nivel)
                {
                    case 1:
                        mod.cta_codigo = txt_cuenta_base.Text.Trim() + nomayor.ToString("0");
                        break;
                    case 2:
                        mod.cta_codigo = txt_cuenta_base.Text.Trim() + nomayor.ToString("00");
                        break;
                    case 3:
                        mod.cta_codigo = txt_cuenta_base.Text.Trim() + nomayor.ToString("00");
                        break;
                    default:
                        mod.cta_codigo = txt_cuenta_base.Text.Trim() + nomayor.ToString("000");
                        break;
                }
                // When creating, the parent code is the base shown. When editing, it is the value
                // loaded by Transacc_Modificar.
                mod.cta_ctagen = txt_cuenta_base.Text.Trim();
            }
            else
            {
                mod.cta_codigo = txt_cuenta_base.Text.Trim();
                mod.cta_ctagen = m_ctageneral;
            }
            mod.cta_nombre = txt_descripcion.Text;
            mod.cta_auxiliar = combo_auxiliar.Columns[1].CellValue(combo_auxiliar.SelectedIndex).ToString();
            mod.cta_nivel = nivel;
            // The blank type row yields an empty code.
            mod.cta_tipo = combo_tipo.Columns[1].CellValue(combo_tipo.SelectedIndex).ToString();
            bool grabadocorrectamente = false;
            // esnuevo is "1" only in create mode.
            mod_apiresp resp = await clscom.Api_Post(mod, "srv_cont", "cont_mant_cuentas_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true);
            if (resp.valido == true)
            {
                grabadocorrectamente = true;
            }
            else
            {
                txt_descripcion.Focus();
            }
            if (grabadocorrectamente)
            {
                // Looks up the open list form by name. It is null when that form is not open, and
                // then no refresh happens.
                cont_mant_cuentas frmfuente = (cont_mant_cuentas)sam3_core.FormaGetObj(("cont_mant_cuentas"));
                if (frmfuente != null)
                {
                    frmfuente.GridLista_Cargar(true);
                }
                // Cleared before Close so FormClosing does not prompt after a successful save.
                m_edited = false;
                Close();
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void EventoSimple_TextChanged(object sender, EventArgs e)
        {
            m_edited = true;
        }
        /// <summary>
        /// Key navigation is handed to the shared handler in sam3_core.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }
        private void EventoSimple_ValueChanged(object sender, EventArgs e)
        {
            m_edited = true;
        }

        private void Label4_Click(object sender, EventArgs e)
        {

        }

        private void combo_unidad_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Acts only in create mode, and only after combo_auxiliar has items. This keeps events
        /// that fire during setup, before the auxiliary rows exist, from running.
        /// </summary>
        private void combo_nivel_RowChange(object sender, EventArgs e)
        {
            if (combo_auxiliar.ListCount > 0 && m_estado == e_estado.e_estado_crear)
            {
                int nivelactual = Mycls.toint(combo_nivel.Columns[1].CellValue(combo_nivel.SelectedIndex));

                // SELECCION DE NIVEL 
                if (nivelactual > 2)
                {
                    combo_auxiliar.Enabled = true;
                }
                else
                {
                    combo_auxiliar.SelectedIndex = 0;
                    combo_auxiliar.Enabled = false;
                }
                // CUENTA CONTABLE
                if (m_nivelorigen == nivelactual)
                {
                    txt_cuenta_base.Text = m_ctageneral;
                }
                else
                {
                    txt_cuenta_base.Text = m_ctaorigen;
                }
                txt_cuenta_base.Width = Mycls.toint(TextRenderer.MeasureText(txt_cuenta_base.Text, txt_cuenta_base.Font).Width);
                // NUMERO
                switch (nivelactual)
                {
                    case 1:
                        txt_nodo.EditFormat.CustomFormat = "0;0; ";
                        break;
                    case 2:
                        txt_nodo.EditFormat.CustomFormat = "00;00; ";
                        break;
                    case 3:
                        txt_nodo.EditFormat.CustomFormat = "00;00; ";
                        break;
                    default:
                        txt_nodo.EditFormat.CustomFormat = "000;000; ";
                        break;
                }
                switch (nivelactual)
                {
                    case 1:
                        txt_nodo.DisplayFormat.CustomFormat = "0;0; ";
                        break;
                    case 2:
                        txt_nodo.DisplayFormat.CustomFormat = "00;00; ";
                        break;
                    case 3:
                        txt_nodo.DisplayFormat.CustomFormat = "00;00; ";
                        break;
                    default:
                        txt_nodo.DisplayFormat.CustomFormat = "000;000; ";
                        break;
                }
                switch (nivelactual)
                {
                    case 1:
                        txt_nodo.Width = 14;
                        break;
                    case 2:
                        txt_nodo.Width = 20;
                        break;
                    case 3:
                        txt_nodo.Width = 20;
                        break;
                    default:
                        txt_nodo.Width = 26;
                        break;
                }
                switch (nivelactual)
                {
                    case 1:
                        txt_nodo.Width = 14;
                        break;
                    case 2:
                        txt_nodo.Width = 20;
                        break;
                    case 3:
                        txt_nodo.Width = 20;
                        break;
                    default:
                        txt_nodo.Width = 26;
                        break;
                }
            }
        }

        /// <summary>
        /// In create mode the account type applies only to AUXILIAR accounts. Any other choice
        /// resets the type to the blank row and disables the type combo.
        /// </summary>
        private void combo_auxiliar_RowChange(object sender, EventArgs e)
        {
            if (combo_auxiliar.ListCount > 0 && m_estado == e_estado.e_estado_crear)
            {
                if (combo_auxiliar.Columns[1].CellValue(combo_auxiliar.SelectedIndex).ToString() != "A")
                {
                    if (combo_tipo.ListCount > 0)
                    {
                        combo_tipo.SelectedIndex = 0;
                    }
                    combo_tipo.Enabled = false;
                }
                else
                {
                    combo_tipo.Enabled = true;
                }
            }
        }
    }
}
