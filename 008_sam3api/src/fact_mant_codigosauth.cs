using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Maintenance of the approval codes that supervisors give for price and discount changes: the list, and the fields of the selected record for new, modify,
    /// delete and save.
    /// </summary>
    public partial class fact_mant_codigosauth : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1NumericEdit txt_numero;
        internal C1TextBox txt_usuario;
        internal C1TextBox txt_descripcion;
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

        public fact_mant_codigosauth()
        {
            InitializeComponent();
        }

        private void fact_mant_codigosauth_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            grid_lista.AllowEditing = false;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            Campos_Habilitar(false);
        }

        private void fact_mant_codigosauth_Shown(object sender, EventArgs e)
        {
            GridLista_Cargar();
        }

        private void fact_mant_codigosauth_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void fact_mant_codigosauth_KeyDown(object sender, KeyEventArgs e)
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
                mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_mant_codigosauth_lista", "", true, e_servidor.local);
                if (resp.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(data["fact_codigosauth"].ToString(), clscom.ApiSettingNullable());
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
            txt_numero.ReadOnly = !editar;
            txt_usuario.ReadOnly = !editar;
            txt_descripcion.ReadOnly = !editar;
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
            txt_numero.Value = 0;
            txt_usuario.Text = "";
            txt_descripcion.Text = "";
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
            txt_numero.Value = Mycls.tolng(grid_lista[r, "codauth_numero"]);
            txt_usuario.Text = (grid_lista[r, "codauth_usuario"] ?? "").ToString();
            txt_descripcion.Text = (grid_lista[r, "codauth_descripcion"] ?? "").ToString();
            txt_activo.Value = Mycls.tolng(grid_lista[r, "codauth_activo"]);
            m_estado = e_estado.e_estado_modificar;
            Campos_Habilitar(true);
            txt_numero.ReadOnly = true;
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
                mod_apiresp resp = await clscom.Api_Post(null, "srv_fact", "fact_mant_codigosauth_delete", "codauth_numero=" + Mycls.apiparamsendclean(grid_lista[grid_lista.Row, "codauth_numero"].ToString()), true, e_servidor.local);
                if (resp.valido)
                {
                    GridLista_Cargar();
                }
            }
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            JObject reg = new JObject();
            reg["codauth_numero"] = Mycls.tolng(txt_numero.Value);
            reg["codauth_usuario"] = txt_usuario.Text.Trim();
            reg["codauth_descripcion"] = txt_descripcion.Text.Trim();
            reg["codauth_activo"] = Mycls.tolng(txt_activo.Value);
            loadcircle.Start();
            cmd_grabar.Enabled = false;
            mod_apiresp resp = await clscom.Api_Post(reg, "srv_fact", "fact_mant_codigosauth_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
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
