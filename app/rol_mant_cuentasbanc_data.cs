/*
 * Edits one employee's bank account details. The constructor stores the employee number. On Shown,
 * the form fetches the current account and an institution table from the "srv_rol" service. On
 * save, it posts the edited values back. Load must fill the account-type combo before that fetch,
 * so the fetched type code can be matched. The institution table is kept in dt_bancos and reused
 * by the F5 lookup and by validation of a typed bank code. Saving stays disabled until the fetch
 * succeeds, and the window position is saved per user on close.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using tormerix;
using brilevia;
using static sam3_api.sam3_styles;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class rol_mant_cuentasbanc_data : Form
    {
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Filled only by Transacc_Modificar from the "rol_instituciones" part of the response; it
        /// stays null if that fetch fails, and the F5 lookup and Validating pass it on as it is.
        /// </summary>
        private DataTable dt_bancos;

        #region Diseñador de Windows Forms 

        private System.ComponentModel.IContainer components;
		internal sam_spinner loadcircle;
		internal System.Windows.Forms.Label Label15;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label Label1;
		internal C1.Win.C1Input.C1NumericEdit txt_numero;
		internal sam_button cmd_cancelar;
		internal sam_button cmd_grabar;
		internal C1.Win.C1List.C1Combo combo_tipo;
		internal C1.Win.C1Input.C1TextBox txt_cuenta;
		internal C1.Win.C1Input.C1TextBox txt_banco_desc;
		internal C1.Win.C1Input.C1NumericEdit txt_banco;
		internal System.Windows.Forms.Label label5;

        #endregion

        /// <summary>
        /// The id is shown in the disabled txt_numero, which later supplies both the "id=" query
        /// parameter and empl_numero on save.
        /// </summary>
        public rol_mant_cuentasbanc_data(long id)
        {
            InitializeComponent();
            this.txt_numero.Value = id;
        }

        private void cxc_mant_clientes_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            this.CargarVariosCombos();
            // Restores the position from per-user settings keyed by the form name, falling back to
            // the designer position; FormClosed writes it back.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            this.txt_numero.BackColor = sam3_styles.ColorBackRoles1;
            this.txt_cuenta.BackColor = sam3_styles.ColorBackRoles1;

        }
        private void cxc_mant_clientes_data_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so the combo items already exist when the fetched type code
            // is looked up.
            this.Transacc_Modificar();
        }

        private void cxc_mant_clientes_data_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void cxc_mant_clientes_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            //' Guardar en configuracion de usuario del programa.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cxc_mant_clientes_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Escape triggers Cancel only while the type combo's list is closed; the key is
                // marked handled in both cases.
                if (this.combo_tipo.DroppedDown == false) this.cmd_cancelar.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F10 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_grabar.PerformClick();
                return;
            }
        }
        async private void Transacc_Modificar()
        {
            try
            {
                this.loadcircle.Start();
                mod_apiresp resp;
                // The query string is "id=" plus the employee number, for example "id=125".
                resp = await this.clscom.Api_Get("srv_rol", "rol_mant_cuentasbanc_get", "id=" + this.txt_numero.Value.ToString());
                if (resp.valido == true)
                {
                    JObject mysqldatos = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // Only the first row of "rol_empleados" is read, with the client's
                    // nullable-aware serializer settings.
                    mod_rol_empleadosctabanc modelo = JsonConvert.DeserializeObject<SamServer.mod_rol_empleadosctabanc>(mysqldatos["rol_empleados"].First.ToString(), clscom.ApiSettingNullable());
                    this.dt_bancos = JsonConvert.DeserializeObject<DataTable>(mysqldatos["rol_instituciones"].ToString());

                    // Tag records the bank code as loaded, so txt_banco_Validating can tell
                    // whether the user changed it.
                    this.txt_banco.Tag = modelo.empl_cta_banco;
                    this.txt_banco.Value = modelo.empl_cta_banco;
                    this.txt_banco_desc.Text = modelo.ban_descripcion;
                    // The search runs on column 1, the code column, from row 0, so a stored "A"
                    // selects AHORRO; a null type is searched as "" and matches the blank first
                    // item.
                    this.combo_tipo.SelectedIndex = this.combo_tipo.FindStringExact(modelo.empl_cta_tipo == null ? "" : modelo.empl_cta_tipo, 0, 1);
                    this.txt_cuenta.Text = modelo.empl_cta_numero;
                    // Saving becomes possible only here; if the fetch fails or throws, the button
                    // keeps its disabled designer state.
                    this.cmd_grabar.Enabled = true;
                }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex); }
            // Runs whether or not the fetch succeeded.
            this.loadcircle.Stop();
            txt_banco.Focus();
            txt_banco.SelectAll();
        }
        private void Transacc_Cargar(mod_rol_empleados empleado)
        {
        }
        private void CargarVariosCombos()
        {
            this.combo_tipo.ClearItems();
            // Each item is "label;code", split into two columns; column 1 is hidden and supplies
            // empl_cta_tipo on save, and the blank first item stands for no type.
            this.combo_tipo.AddItem(";");
            this.combo_tipo.AddItem("CORRIENTE;C");
            this.combo_tipo.AddItem("AHORRO;A");
            this.combo_tipo.AddItem("VIRTUAL;V");
            this.combo_tipo.Splits[0].DisplayColumns[1].Visible = false;
            this.combo_tipo.SelectedIndex = 0;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        async private void cmd_grabar_Click(object sender, EventArgs e)
        {
            //validar
            if (Mycls.toint(txt_banco.Value) == 0)
            {
                // With bank 0, the account number and the type code must both be blank; any one of
                // them filled is rejected as partial data.
                if (txt_cuenta.Text != "" || combo_tipo.Columns[1].CellValue(combo_tipo.SelectedIndex).ToString() != "")
                {
                    txt_banco.Focus();
                    clscom.msgerror("No se pueden grabar datos parciales", "");
                    return;
                }

            }
            if (Mycls.toint(txt_banco.Value) > 0)
            {
                // With a bank code above 0, both the account number and the type code are
                // required.
                if (txt_cuenta.Text == "" || combo_tipo.Columns[1].CellValue(combo_tipo.SelectedIndex).ToString() == "")
                {
                    combo_tipo.Focus();
                    clscom.msgerror("Datos de cuenta incompletos", "");
                    return;
                }

            }

            //grabar
            this.cmd_grabar.Enabled = false;
            SamServer.mod_rol_empleadosctabanc modelo = new SamServer.mod_rol_empleadosctabanc();
            modelo.empl_numero = Mycls.tolng(txt_numero.Value);
            // The "PICH" literal is the same filter the institution lookups use; with no bank the
            // field is sent as "".
            modelo.empl_cta_tbanco = Mycls.toint(txt_banco.Value) > 0 ? "PICH" : "";
            modelo.empl_cta_banco = Mycls.toint(txt_banco.Value);
            modelo.empl_cta_tipo = combo_tipo.Columns[1].CellValue(combo_tipo.SelectedIndex).ToString();
            modelo.empl_cta_numero = txt_cuenta.Text;

            mod_apiresp resp;
            resp = await clscom.Api_Post(modelo, "srv_rol", "rol_mant_cuentasbanc_save");
            if (resp.valido == true)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // After a failed post the form stays open and the button is re-enabled so the user
                // can retry.
                this.cmd_grabar.Enabled = true;
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
          sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
          sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void txt_banco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                // F5 opens the institution list for "PICH"; Tag, Value and description change only
                // when encontrado is 1, and TAB then moves focus on.
                mod_rol_instituciones obj = clscom.Lista_RolInstituciones(this.dt_bancos, "PICH");
                if (obj.encontrado == 1)
                {
                    this.txt_banco.Tag = obj.inst_id;
                    this.txt_banco.Value = obj.inst_id;
                    this.txt_banco_desc.Text = obj.inst_nombre;
                    SendKeys.Send("{TAB}");
                }

                return;
            }
          else sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void txt_banco_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Tag holds the last accepted code, so the search runs only on a change. For example,
            // Tag 3 and Value 7 triggers a search for 7, whose inst_id and inst_nombre then
            // overwrite Tag, Value and description.
            if (Mycls.toint(this.txt_banco.Tag) != Mycls.toint(this.txt_banco.Value))
            {
                mod_rol_instituciones obj = clscom.Search_RolInstituciones(this.dt_bancos, "PICH", this.txt_banco.Value, true);
                this.txt_banco.Tag = obj.inst_id;
                this.txt_banco.Value = obj.inst_id;
                this.txt_banco_desc.Text = obj.inst_nombre;
            }
        }
    }
}
