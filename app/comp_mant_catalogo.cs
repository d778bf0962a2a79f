/*
 * Acts as a generic catalogue maintenance screen driven by three protected fields that must be set
 * before Load: m_task names the srv_comp tasks, m_tabla the array in the list answer, and m_campos
 * the fields. The grid columns are built from m_campos at Load, and the list is fetched on Shown,
 * again on Enter in the search box, and after every successful save or delete. Editing builds a
 * temporary modal form with one box per field and posts a JSON object keyed by field name. F4, F6,
 * F8 and Escape press the four buttons only when no modifier is held.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// Maintenance of a plain purchases catalogue: the list (task m_task_lista, answer array
    /// m_tabla), new and modify in a dialog with one box per field (m_task_save), and delete by the
    /// first field (m_task_del, id). comp_mant_rubrosimport and comp_mant_aranceles are this
    /// screen on their catalogues.
    /// </summary>
    public class comp_mant_catalogo : Form
    {
        /// <summary>
        /// Prefix of the service tasks; _lista, _save and _del are appended to it.
        /// </summary>
        protected string m_task = "";
        /// <summary>
        /// Property of the list answer that holds the array of rows.
        /// </summary>
        protected string m_tabla = "";
        /// <summary>The fields as "name:Caption:type:width" (see comp_ui.Columnas); the first is the key.</summary>
        protected string[] m_campos = new string[0];
        private sam3_apiclass clscom = new sam3_apiclass();
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal Label label_registros;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_nuevo;
        private tormerix.sam_button cmd_modificar;
        private tormerix.sam_button cmd_eliminar;
        private tormerix.sam_button cmd_close;

        public comp_mant_catalogo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the controls in code through the comp_ui helpers and wires every event; Cargar
        /// runs on Shown, after Load has created the columns it fills.
        /// </summary>
        private void InitializeComponent()
        {
            txt_buscar = new C1.Win.C1Input.C1TextBox();
            label_registros = new Label();
            grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            loadcircle = new tormerix.sam_spinner();
            cmd_nuevo = new tormerix.sam_button();
            cmd_modificar = new tormerix.sam_button();
            cmd_eliminar = new tormerix.sam_button();
            cmd_close = new tormerix.sam_button();
            SuspendLayout();
            comp_ui.Lbl(this, "Buscar:", 6, 8, 60);
            comp_ui.Put(this, txt_buscar, "txt_buscar", 70, 8, 300).CharacterCasing = CharacterCasing.Upper;
            comp_ui.Put(this, label_registros, "label_registros", 380, 8, 120);
            comp_ui.Put(this, loadcircle, "loadcircle", 560, 2, 36, 36);
            comp_ui.Put(this, grid_lista, "grid_lista", 6, 40, 590, 330);
            comp_ui.Btn(this, cmd_nuevo, "cmd_nuevo", tormerix.SamIcon.add, "Nuevo", "F4", 6, 376);
            comp_ui.Btn(this, cmd_modificar, "cmd_modificar", tormerix.SamIcon.pencil, "Modificar", "F6", 102, 376);
            comp_ui.Btn(this, cmd_eliminar, "cmd_eliminar", tormerix.SamIcon.minus, "Eliminar", "F8", 198, 376);
            comp_ui.Btn(this, cmd_close, "cmd_close", tormerix.SamIcon.salir, "Salir", "ESC", 504, 376);
            txt_buscar.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; e.SuppressKeyPress = true; Cargar(); } };
            grid_lista.DoubleClick += (s, e) => cmd_modificar.PerformClick();
            cmd_nuevo.Click += (s, e) => Editar(true);
            cmd_modificar.Click += (s, e) => Editar(false);
            cmd_eliminar.Click += cmd_eliminar_Click;
            cmd_close.Click += (s, e) => Close();
            ClientSize = new System.Drawing.Size(602, 416);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            KeyPreview = true;
            Load += (s, e) =>
            {
                loadcircle.Stop();
                Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
                Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
                comp_ui.Columnas(grid_lista, m_campos);
                for (int c = 0; c < grid_lista.Cols.Count; c++) grid_lista.Cols[c].AllowEditing = false;
            };
            Shown += (s, e) => Cargar();
            FormClosed += (s, e) => { sam3_core.SaveSettingUsrInt(Name, "left", Left); sam3_core.SaveSettingUsrInt(Name, "top", Top); };
            KeyDown += (s, e) =>
            {
                tormerix.sam_button b = e.KeyCode == Keys.F4 ? cmd_nuevo : e.KeyCode == Keys.F6 ? cmd_modificar : e.KeyCode == Keys.F8 ? cmd_eliminar : e.KeyCode == Keys.Escape ? cmd_close : null;
                if (b != null && !e.Control && !e.Alt && !e.Shift) { e.Handled = true; e.SuppressKeyPress = true; b.PerformClick(); }
            };
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private async void Cargar()
        {
            loadcircle.Start();
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_comp", m_task + "_lista", "buscar=" + Mycls.apiparamsendclean(txt_buscar.Text), true, e_servidor.local);
                if (resp.valido)
                {
                    comp_ui.Mostrar(grid_lista, JsonConvert.DeserializeObject<JObject>(resp.content)[m_tabla] as JArray);
                    // Row 0 is the header, so a grid with 5 rows reports 4 records.
                    label_registros.Text = (grid_lista.Rows.Count - 1).ToString() + " registros";
                    grid_lista.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        /// <summary>The dialog of one record: a box per field, the key fixed when modifying.</summary>
        private async void Editar(bool nuevo)
        {
            // Modifying needs a data row to be selected, because row 0 is the header.
            if (!nuevo && grid_lista.Row < 1) { sam3_styles.Beep(); return; }
            Form f = new Form { Text = Text + (nuevo ? ": Nuevo" : ": Modificar"), FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false, StartPosition = FormStartPosition.CenterParent };
            var cajas = new C1.Win.C1Input.C1TextBox[m_campos.Length];
            for (int i = 0; i < m_campos.Length; i++)
            {
                // The parts are name, caption and type, so every field needs at least three parts.
                string[] p = m_campos[i].Split(':');
                comp_ui.Lbl(f, p[1] + ":", 8, 10 + 24 * i, 110);
                cajas[i] = comp_ui.Put(f, p[2] == "N" || p[2] == "I" ? new C1.Win.C1Input.C1NumericEdit() : new C1.Win.C1Input.C1TextBox(), p[0], 122, 10 + 24 * i, 340);
                if (!(cajas[i] is C1.Win.C1Input.C1NumericEdit)) cajas[i].CharacterCasing = CharacterCasing.Upper;
                // Values are read from grid column i, so the grid columns must keep the order of
                // m_campos.
                if (!nuevo) cajas[i].Value = grid_lista[grid_lista.Row, i];
                // The first field is the key: it can be edited only for a new record, so a
                // modification is saved under the selected row's key.
                cajas[i].Enabled = nuevo || i > 0;
                cajas[i].KeyDown += (s, e) => sam3_core.KeysProcessEvent(s, e, true);
            }
            // The buttons sit below the last box; with 3 fields y is 16 + 72 = 88 and the client
            // height is 128.
            int y = 16 + 24 * m_campos.Length;
            var ok = comp_ui.Btn(f, new tormerix.sam_button(), "cmd_grabar", tormerix.SamIcon.save, "Grabar", "", 8, y);
            var cancel = comp_ui.Btn(f, new tormerix.sam_button(), "cmd_cancelar", tormerix.SamIcon.cancel, "Cancelar", "ESC", 104, y);
            ok.DialogResult = DialogResult.OK;
            cancel.DialogResult = DialogResult.Cancel;
            f.CancelButton = cancel;
            f.ClientSize = new System.Drawing.Size(470, y + 40);
            // Closing a modal form hides it rather than disposing it, so after a rejected entry or
            // a failed save the same boxes reappear with what was typed. The loop ends on Cancel
            // or on a valid save.
            while (f.ShowDialog(this) == DialogResult.OK)
            {
                // The key and the second field must both be filled, so m_campos needs at least two
                // entries.
                if (Mycls.isstrnullempty(cajas[0].Value) || Mycls.isstrnullempty(cajas[1].Value))
                {
                    clscom.msgexcl("Ingrese el código y la descripción.");
                    continue;
                }
                JObject reg = new JObject();
                for (int i = 0; i < m_campos.Length; i++)
                {
                    string tipo = m_campos[i].Split(':')[2];
                    reg[m_campos[i].Split(':')[0]] = tipo == "N" ? new JValue(Mycls.todec(cajas[i].Value)) : tipo == "I" ? new JValue(Mycls.toint(cajas[i].Value)) : new JValue(Convert.ToString(cajas[i].Value).Trim());
                }
                // One task handles both insert and update, and esnuevo tells them apart.
                mod_apiresp resp = await clscom.Api_Post(reg, "srv_comp", m_task + "_save", "esnuevo=" + (nuevo ? "1" : "0"), true, e_servidor.local);
                if (resp.valido)
                {
                    Cargar();
                    break;
                }
            }
            // This call is needed because closing a form shown with ShowDialog does not dispose
            // it.
            f.Dispose();
        }

        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row < 1) { sam3_styles.Beep(); return; }
            // The key is taken from the first grid column and sent as id.
            string id = Convert.ToString(grid_lista[grid_lista.Row, 0]);
            if (!clscom.msgyesno("Eliminar el registro " + id + "?")) return;
            mod_apiresp resp = await clscom.Api_Post(null, "srv_comp", m_task + "_del", "id=" + id, true, e_servidor.local);
            if (resp.valido) Cargar();
        }
    }
}
