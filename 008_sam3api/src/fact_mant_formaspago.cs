using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Maintenance of forms of payment: the list, and the fields of the selected record for new, modify,
    /// delete and save.
    /// </summary>
    public partial class fact_mant_formaspago : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1NumericEdit txt_numero;
        internal C1TextBox txt_descripcion;
        internal C1NumericEdit txt_dias_gracia;
        internal C1NumericEdit txt_num_pagos;
        internal C1NumericEdit txt_dias;
        internal C1NumericEdit txt_permitido;
        internal C1NumericEdit txt_considcred;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_nuevo;
        private tormerix.sam_button cmd_modificar;
        private tormerix.sam_button cmd_eliminar;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_salir;

        private e_estado m_estado = e_estado.e_estado_none;
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_mant_formaspago()
        {
            InitializeComponent();
        }

        private void fact_mant_formaspago_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            grid_lista.AllowEditing = false;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            Campos_Habilitar(false);
        }

        private void fact_mant_formaspago_Shown(object sender, EventArgs e)
        {
            GridLista_Cargar();
        }

        private void fact_mant_formaspago_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void fact_mant_formaspago_KeyDown(object sender, KeyEventArgs e)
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
                mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_mant_formaspago_lista", "", true, e_servidor.local);
                if (resp.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(data["fact_formapagos"].ToString(), clscom.ApiSettingNullable());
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
            txt_descripcion.ReadOnly = !editar;
            txt_dias_gracia.ReadOnly = !editar;
            txt_num_pagos.ReadOnly = !editar;
            txt_dias.ReadOnly = !editar;
            txt_permitido.ReadOnly = !editar;
            txt_considcred.ReadOnly = !editar;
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
            txt_descripcion.Text = "";
            txt_dias_gracia.Value = 0;
            txt_num_pagos.Value = 0;
            txt_dias.Value = 0;
            txt_permitido.Value = 0;
            txt_considcred.Value = 0;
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
            txt_numero.Value = Mycls.tolng(grid_lista[r, "fpago_numero"]);
            txt_descripcion.Text = (grid_lista[r, "fpago_descripcion"] ?? "").ToString();
            txt_dias_gracia.Value = Mycls.tolng(grid_lista[r, "fpago_dias_gracia"]);
            txt_num_pagos.Value = Mycls.tolng(grid_lista[r, "fpago_num_pagos"]);
            txt_dias.Value = Mycls.tolng(grid_lista[r, "fpago_dias"]);
            txt_permitido.Value = Mycls.tolng(grid_lista[r, "fpago_permitido"]);
            txt_considcred.Value = Mycls.tolng(grid_lista[r, "fpago_considcred"]);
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
                mod_apiresp resp = await clscom.Api_Post(null, "srv_fact", "fact_mant_formaspago_delete", "fpago_numero=" + Mycls.apiparamsendclean(grid_lista[grid_lista.Row, "fpago_numero"].ToString()), true, e_servidor.local);
                if (resp.valido)
                {
                    GridLista_Cargar();
                }
            }
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            JObject reg = new JObject();
            reg["fpago_numero"] = Mycls.tolng(txt_numero.Value);
            reg["fpago_descripcion"] = txt_descripcion.Text.Trim();
            reg["fpago_dias_gracia"] = Mycls.tolng(txt_dias_gracia.Value);
            reg["fpago_num_pagos"] = Mycls.tolng(txt_num_pagos.Value);
            reg["fpago_dias"] = Mycls.tolng(txt_dias.Value);
            reg["fpago_permitido"] = Mycls.tolng(txt_permitido.Value);
            reg["fpago_considcred"] = Mycls.tolng(txt_considcred.Value);
            loadcircle.Start();
            cmd_grabar.Enabled = false;
            mod_apiresp resp = await clscom.Api_Post(reg, "srv_fact", "fact_mant_formaspago_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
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
