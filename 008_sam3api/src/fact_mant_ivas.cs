using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Maintenance of VAT rates: the list, and the fields of the selected record for new, modify,
    /// delete and save.
    /// </summary>
    public partial class fact_mant_ivas : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1NumericEdit txt_codigo;
        internal C1TextBox txt_descripcion;
        internal C1NumericEdit txt_valor;
        internal C1DateEdit txt_fvalidez;
        internal C1DateEdit txt_fhasta;
        internal C1TextBox txt_cuenta;
        internal C1NumericEdit txt_activo;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_nuevo;
        private tormerix.sam_button cmd_modificar;
        private tormerix.sam_button cmd_eliminar;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_salir;

        private e_estado m_estado = e_estado.e_estado_none;
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_mant_ivas()
        {
            InitializeComponent();
        }

        private void fact_mant_ivas_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            grid_lista.AllowEditing = false;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            Campos_Habilitar(false);
        }

        private void fact_mant_ivas_Shown(object sender, EventArgs e)
        {
            GridLista_Cargar();
        }

        private void fact_mant_ivas_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void fact_mant_ivas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = e.SuppressKeyPress = true;
                if (m_estado != e_estado.e_estado_none)
                {
                    cmd_cancelar.PerformClick();
                }
                else
                {
                    cmd_salir.PerformClick();
                }
            }
        }

        public async void GridLista_Cargar()
        {
            loadcircle.Start();
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_mant_ivas_lista", "", true, e_servidor.local);
                if (resp.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(data["fact_iva"].ToString(), clscom.ApiSettingNullable());
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        private void Campos_Habilitar(bool editar)
        {
            txt_codigo.ReadOnly = !editar;
            txt_descripcion.ReadOnly = !editar;
            txt_valor.ReadOnly = !editar;
            txt_fvalidez.ReadOnly = !editar;
            txt_fhasta.ReadOnly = !editar;
            txt_cuenta.ReadOnly = !editar;
            txt_activo.ReadOnly = !editar;
            cmd_grabar.Enabled = cmd_cancelar.Enabled = editar;
            cmd_nuevo.Enabled = cmd_modificar.Enabled = cmd_eliminar.Enabled = grid_lista.Enabled = !editar;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            txt_codigo.Value = 0;
            txt_descripcion.Text = "";
            txt_valor.Value = 0;
            txt_fvalidez.Value = DBNull.Value;
            txt_fhasta.Value = DBNull.Value;
            txt_cuenta.Text = "";
            txt_activo.Value = 0;
            m_estado = e_estado.e_estado_crear;
            Campos_Habilitar(true);
        }

        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row <= 0)
            {
                sam3_styles.Beep();
                return;
            }
            int r = grid_lista.Row;
            txt_codigo.Value = Mycls.tolng(grid_lista[r, "iva_codigo"]);
            txt_descripcion.Text = (grid_lista[r, "iva_descripcion"] ?? "").ToString();
            txt_valor.Value = Mycls.todec(grid_lista[r, "iva_valor"]);
            txt_fvalidez.Value = Mycls.todate(grid_lista[r, "iva_fvalidez"]);
            txt_fhasta.Value = Mycls.todate(grid_lista[r, "iva_fhasta"]);
            txt_cuenta.Text = (grid_lista[r, "iva_cuenta"] ?? "").ToString();
            txt_activo.Value = Mycls.tolng(grid_lista[r, "iva_activo"]);
            m_estado = e_estado.e_estado_modificar;
            Campos_Habilitar(true);
            txt_codigo.ReadOnly = true;
        }

        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row <= 0)
            {
                sam3_styles.Beep();
                return;
            }
            if (clscom.msgyesno("Eliminar el registro seleccionado?"))
            {
                mod_apiresp resp = await clscom.Api_Post(null, "srv_fact", "fact_mant_ivas_delete", "iva_codigo=" + Mycls.apiparamsendclean(grid_lista[grid_lista.Row, "iva_codigo"].ToString()), true, e_servidor.local);
                if (resp.valido)
                {
                    GridLista_Cargar();
                }
            }
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            JObject reg = new JObject();
            reg["iva_codigo"] = Mycls.tolng(txt_codigo.Value);
            reg["iva_descripcion"] = txt_descripcion.Text.Trim();
            reg["iva_valor"] = Mycls.todec(txt_valor.Value);
            reg["iva_fvalidez"] = Mycls.todate(txt_fvalidez.Value);
            reg["iva_fhasta"] = Mycls.todate(txt_fhasta.Value);
            reg["iva_cuenta"] = txt_cuenta.Text.Trim();
            reg["iva_activo"] = Mycls.tolng(txt_activo.Value);
            loadcircle.Start();
            cmd_grabar.Enabled = false;
            mod_apiresp resp = await clscom.Api_Post(reg, "srv_fact", "fact_mant_ivas_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
            loadcircle.Stop();
            cmd_grabar.Enabled = true;
            if (resp.valido)
            {
                m_estado = e_estado.e_estado_none;
                Campos_Habilitar(false);
                GridLista_Cargar();
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            m_estado = e_estado.e_estado_none;
            Campos_Habilitar(false);
        }

        private void cmd_salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
