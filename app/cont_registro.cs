/*
 * Builds a one-record form at run time from "field|Caption|kind|width" definitions, fills it from
 * fixed values or from a get request, and posts the edited record with a save request. The record
 * last shown, m_registro, is shared by showing and saving: saving starts from a copy of it, so
 * values the form has no box for still go back to the server. Exactly one of Transacc_Crear,
 * Transacc_Modificar or Transacc_Consultar must be called before ShowDialog, because the state it
 * sets decides read-only boxes, the Save button and the esnuevo flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// One record shown as captioned boxes, one per field, to view it or to create and modify it:
    /// the plain maintenance of the records that have no screen of their own (cost centres, voided
    /// and export documents of the tax annex, issued electronic documents). Fields are given as
    /// "field|Caption|kind|width" with kind T text, E whole number, N amount, F date, and a
    /// leading "*" on the field for a key that can't change once stored. Saving posts the record
    /// with its fixed values (such as the period) and closes with OK.
    /// </summary>
    public partial class cont_registro : Form
    {
        sam3_apiclass clscom = new sam3_apiclass();
        private readonly string m_ctrl, m_tareaget, m_tareasave;
        /// <summary>
        /// One box per field name; showing and saving walk this map, not the form's controls.
        /// </summary>
        private readonly Dictionary<string, C1.Win.C1Input.C1TextBox> m_campos = new Dictionary<string, C1.Win.C1Input.C1TextBox>();
        /// <summary>
        /// Key fields, read-only whenever a stored record is loaded.
        /// </summary>
        private readonly List<string> m_claves = new List<string>();
        /// <summary>
        /// Base of the posted record; starts empty and is replaced by every Mostrar.
        /// </summary>
        private JObject m_registro = new JObject();
        private e_estado m_estado;

        public cont_registro(string nombre, string titulo, string ctrl, string tareaget, string tareasave, string[] campos)
        {
            m_ctrl = ctrl;
            m_tareaget = tareaget;
            m_tareasave = tareasave;
            InitializeComponent();
            // Rows start at y = 12 and step 24. With the two cost-centre fields the rows sit at 12
            // and 36, y ends at 60, buttons at 68, and the form is 482 by 112.
            int y = 12;
            foreach (string def in campos)
            {
                // Parts 1 to 3 are read unconditionally, so every definition needs at least four
                // parts.
                string[] p = def.Split('|');
                string campo = p[0].TrimStart('*');
                if (p[0].StartsWith("*"))
                    m_claves.Add(campo);
                ban_ui.Etiqueta(this, p[1] + ":", 12, y, 150);
                // Only T gives a text box and only F a date box; E, N and any other kind give a
                // numeric box.
                C1.Win.C1Input.C1TextBox c = p[2] == "T" ? new C1.Win.C1Input.C1TextBox() : p[2] == "F" ? new C1.Win.C1Input.C1DateEdit() : new C1.Win.C1Input.C1NumericEdit();
                // The format argument is "0" only for E; every other kind passes the two-decimal
                // pattern.
                ban_ui.Campo(this, c, 165, y, Mycls.toint(p[3]), false, p[2] == "E" ? "0" : "##,###,##0.00");
                c.Name = campo;
                c.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
                // A repeated field name replaces the earlier entry; the earlier box stays on the
                // form but is never filled or read again.
                m_campos[campo] = c;
                y += 24;
            }
            loadcircle = ban_ui.Espera(this, 12, y + 8);
            cmd_grabar = ban_ui.Boton(this, tormerix.SamIcon.save, "Grabar", "Ctrl+G", 260, y + 8, new EventHandler(cmd_grabar_Click));
            cmd_cancelar = ban_ui.Boton(this, tormerix.SamIcon.cancel, "Cerrar", "Esc", 370, y + 8, new EventHandler(cmd_cancelar_Click));
            ban_ui.Forma(this, nombre, titulo, 482, y + 52);
            StartPosition = FormStartPosition.CenterParent;
        }

        private void cont_registro_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void cont_registro_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void cont_registro_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+G works only while Save is visible and enabled, so a read-only view and a save
            // in progress ignore it.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.G && e.Control && !e.Alt && !e.Shift && cmd_grabar.Visible && cmd_grabar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void Mostrar(JObject reg)
        {
            // Kept so a later save posts every value of this record, including ones no box shows.
            m_registro = reg;
            foreach (var kv in m_campos)
            {
                // A field missing from the record gives a null token: date boxes show empty
                // (DBNull), text boxes an empty string.
                JToken v = reg[kv.Key];
                if (kv.Value is C1.Win.C1Input.C1NumericEdit)
                    kv.Value.Value = Mycls.todec(v);
                else if (kv.Value is C1.Win.C1Input.C1DateEdit)
                    kv.Value.Value = v == null || v.Type == JTokenType.Null ? (object)DBNull.Value : Mycls.todate(v);
                else
                    kv.Value.Text = v == null ? "" : v.ToString();
            }
        }

        /// <summary>A new record holding the fixed values given (the period, for one).</summary>
        public void Transacc_Crear(JObject fijos)
        {
            m_estado = e_estado.e_estado_crear;
            // A null argument starts from an empty record.
            Mostrar(fijos ?? new JObject());
        }

        /// <summary>Loads the record that the get task answers for the query; answers that wrap it
        /// in an array (or in an object named as the collection) give their first row.</summary>
        private async void Cargar(string parametros, bool soloLectura)
        {
            m_estado = soloLectura ? e_estado.e_estado_consulta : e_estado.e_estado_modificar;
            cmd_grabar.Visible = !soloLectura;
            foreach (var kv in m_campos)
            {
                // View makes every box read-only; Modify locks only the key fields. Read-only
                // boxes are taken out of the tab order.
                kv.Value.ReadOnly = soloLectura || m_claves.Contains(kv.Key);
                kv.Value.TabStop = !kv.Value.ReadOnly;
            }
            loadcircle.Start();
            try
            {
                // The method is async void, so the caller's ShowDialog usually runs before this
                // answer arrives and the boxes fill once it does.
                mod_apiresp resp = await clscom.Api_Get(m_ctrl, m_tareaget, parametros, true, e_servidor.local);
                if (resp.valido)
                {
                    JToken t = JToken.Parse(resp.content);
                    // Unwraps arrays and single-property objects whose value is an object or
                    // array. For example, an object with one property holding an array of rows
                    // gives the array, then its first row; the loop stops at an object with two or
                    // more properties, or one whose only value is scalar. An empty array gives
                    // null and nothing is shown.
                    while (t is JArray a || (t is JObject o && o.Count == 1 && o.First is JProperty jp && (jp.Value is JObject || jp.Value is JArray)))
                        t = t is JArray arr ? arr.First : ((JProperty)((JObject)t).First).Value;
                    if (t is JObject reg)
                        Mostrar(reg);
                }
                else
                {
                    // Closing without setting DialogResult reports Cancel to ShowDialog, so the
                    // caller doesn't reload.
                    Close();
                }
            }
            catch (Exception ex)
            {
                // On an exception the form stays open with whatever it already shows.
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        public void Transacc_Modificar(string parametros)
        {
            Cargar(parametros, false);
        }

        public void Transacc_Consultar(string parametros)
        {
            Cargar(parametros, true);
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (!clscom.msgyesno("Grabar registro?", ""))
                return;
            // A deep copy, so a failed post leaves m_registro untouched. Box values overwrite keys
            // of the same name; all other keys are sent as loaded or as given to Transacc_Crear.
            JObject reg = (JObject)m_registro.DeepClone();
            foreach (var kv in m_campos)
            {
                if (kv.Value is C1.Win.C1Input.C1NumericEdit)
                    reg[kv.Key] = Mycls.todec(kv.Value.Value);
                else if (kv.Value is C1.Win.C1Input.C1DateEdit)
                    reg[kv.Key] = Mycls.todate(kv.Value.Value);
                else
                    reg[kv.Key] = kv.Value.Text.Trim();
            }
            loadcircle.Start();
            // Disabling the button also blocks Ctrl+G, so a second post can't start while one is
            // pending.
            cmd_grabar.Enabled = false;
            try
            {
                // esnuevo is 1 only for a record started with Transacc_Crear; Modify sends 0.
                mod_apiresp resp = await clscom.Api_Post(reg, m_ctrl, m_tareasave, "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
                if (resp.valido)
                {
                    // OK is what makes the caller reload its list.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            // Reached after a failure as well, so the user can try again.
            cmd_grabar.Enabled = true;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
