using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Maintenance of the document authorizations (number ranges per establishment and point of issue): the list, and the fields of the selected record for new, modify,
    /// delete and save.
    /// </summary>
    public partial class fact_mant_authdocs : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1TextBox txt_doc;
        internal C1NumericEdit txt_establecimiento;
        internal C1NumericEdit txt_local;
        internal C1TextBox txt_autorizacion;
        internal C1NumericEdit txt_inicial;
        internal C1NumericEdit txt_final;
        internal C1NumericEdit txt_contador;
        internal C1DateEdit txt_fechaini;
        internal C1DateEdit txt_fechafin;
        internal C1NumericEdit txt_authelectronica;
        internal C1NumericEdit txt_sucursal;
        internal C1NumericEdit txt_default;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_nuevo;
        private tormerix.sam_button cmd_modificar;
        private tormerix.sam_button cmd_eliminar;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_salir;

        private e_estado m_estado = e_estado.e_estado_none;
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_mant_authdocs()
        {
            InitializeComponent();
        }

        private void fact_mant_authdocs_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            grid_lista.AllowEditing = false;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            Campos_Habilitar(false);
        }

        private void fact_mant_authdocs_Shown(object sender, EventArgs e)
        {
            GridLista_Cargar();
        }

        private void fact_mant_authdocs_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void fact_mant_authdocs_KeyDown(object sender, KeyEventArgs e)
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
                mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_mant_authdocs_lista", "", true, e_servidor.local);
                if (resp.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(data["fact_autorizaciones"].ToString(), clscom.ApiSettingNullable());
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
            txt_doc.ReadOnly = !editar;
            txt_establecimiento.ReadOnly = !editar;
            txt_local.ReadOnly = !editar;
            txt_autorizacion.ReadOnly = !editar;
            txt_inicial.ReadOnly = !editar;
            txt_final.ReadOnly = !editar;
            txt_contador.ReadOnly = !editar;
            txt_fechaini.ReadOnly = !editar;
            txt_fechafin.ReadOnly = !editar;
            txt_authelectronica.ReadOnly = !editar;
            txt_sucursal.ReadOnly = !editar;
            txt_default.ReadOnly = !editar;
            cmd_grabar.Enabled = cmd_cancelar.Enabled = editar;
            cmd_nuevo.Enabled = cmd_modificar.Enabled = cmd_eliminar.Enabled = grid_lista.Enabled = !editar;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            txt_doc.Text = "";
            txt_establecimiento.Value = 0;
            txt_local.Value = 0;
            txt_autorizacion.Text = "";
            txt_inicial.Value = 0;
            txt_final.Value = 0;
            txt_contador.Value = 0;
            txt_fechaini.Value = DBNull.Value;
            txt_fechafin.Value = DBNull.Value;
            txt_authelectronica.Value = 0;
            txt_sucursal.Value = 0;
            txt_default.Value = 0;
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
            txt_doc.Text = (grid_lista[r, "auth_doc"] ?? "").ToString();
            txt_establecimiento.Value = Mycls.tolng(grid_lista[r, "auth_establecimiento"]);
            txt_local.Value = Mycls.tolng(grid_lista[r, "auth_local"]);
            txt_autorizacion.Text = (grid_lista[r, "auth_autorizacion"] ?? "").ToString();
            txt_inicial.Value = Mycls.tolng(grid_lista[r, "auth_inicial"]);
            txt_final.Value = Mycls.tolng(grid_lista[r, "auth_final"]);
            txt_contador.Value = Mycls.tolng(grid_lista[r, "auth_contador"]);
            txt_fechaini.Value = Mycls.todate(grid_lista[r, "auth_fechaini"]);
            txt_fechafin.Value = Mycls.todate(grid_lista[r, "auth_fechafin"]);
            txt_authelectronica.Value = Mycls.tolng(grid_lista[r, "auth_authelectronica"]);
            txt_sucursal.Value = Mycls.tolng(grid_lista[r, "auth_sucursal"]);
            txt_default.Value = Mycls.tolng(grid_lista[r, "auth_default"]);
            m_estado = e_estado.e_estado_modificar;
            Campos_Habilitar(true);
            txt_doc.ReadOnly = true;
            txt_establecimiento.ReadOnly = true;
            txt_local.ReadOnly = true;
            txt_autorizacion.ReadOnly = true;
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
                mod_apiresp resp = await clscom.Api_Post(null, "srv_fact", "fact_mant_authdocs_delete", "auth_doc=" + Mycls.apiparamsendclean(grid_lista[grid_lista.Row, "auth_doc"].ToString()) + "&" + "auth_establecimiento=" + Mycls.apiparamsendclean(grid_lista[grid_lista.Row, "auth_establecimiento"].ToString()) + "&" + "auth_local=" + Mycls.apiparamsendclean(grid_lista[grid_lista.Row, "auth_local"].ToString()) + "&" + "auth_autorizacion=" + Mycls.apiparamsendclean(grid_lista[grid_lista.Row, "auth_autorizacion"].ToString()), true, e_servidor.local);
                if (resp.valido)
                {
                    GridLista_Cargar();
                }
            }
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            JObject reg = new JObject();
            reg["auth_doc"] = txt_doc.Text.Trim();
            reg["auth_establecimiento"] = Mycls.tolng(txt_establecimiento.Value);
            reg["auth_local"] = Mycls.tolng(txt_local.Value);
            reg["auth_autorizacion"] = txt_autorizacion.Text.Trim();
            reg["auth_inicial"] = Mycls.tolng(txt_inicial.Value);
            reg["auth_final"] = Mycls.tolng(txt_final.Value);
            reg["auth_contador"] = Mycls.tolng(txt_contador.Value);
            reg["auth_fechaini"] = Mycls.todate(txt_fechaini.Value);
            reg["auth_fechafin"] = Mycls.todate(txt_fechafin.Value);
            reg["auth_authelectronica"] = Mycls.tolng(txt_authelectronica.Value);
            reg["auth_sucursal"] = Mycls.tolng(txt_sucursal.Value);
            reg["auth_default"] = Mycls.tolng(txt_default.Value);
            loadcircle.Start();
            cmd_grabar.Enabled = false;
            mod_apiresp resp = await clscom.Api_Post(reg, "srv_fact", "fact_mant_authdocs_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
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
