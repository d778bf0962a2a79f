using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// List of coupon campaigns; new and modify open fact_mant_cupones_data, delete removes the selected one.
    /// </summary>
    public partial class fact_mant_cupones : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_nuevo;
        private tormerix.sam_button cmd_modificar;
        private tormerix.sam_button cmd_eliminar;
        private tormerix.sam_button cmd_actualizar;
        private tormerix.sam_button cmd_salir;
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_mant_cupones()
        {
            InitializeComponent();
        }

        private void fact_mant_cupones_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            grid_lista.AllowEditing = false;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void fact_mant_cupones_Shown(object sender, EventArgs e)
        {
            GridLista_Cargar();
        }

        private void fact_mant_cupones_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void fact_mant_cupones_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = e.SuppressKeyPress = true;
                cmd_salir.PerformClick();
            }
        }

        public async void GridLista_Cargar()
        {
            loadcircle.Start();
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_mant_cupones_lista", "", true, e_servidor.local);
                if (resp.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(data["fact_promcupones"].ToString(), clscom.ApiSettingNullable());
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            fact_mant_cupones_data f = new fact_mant_cupones_data();
            f.MdiParent = MdiParent;
            f.Show();
            f.Transacc_Crear();
        }

        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row <= 0)
            {
                sam3_styles.Beep();
                return;
            }
            fact_mant_cupones_data f = new fact_mant_cupones_data();
            f.MdiParent = MdiParent;
            f.Show();
            f.Transacc_Modificar(grid_lista[grid_lista.Row, "prmcup_campania"].ToString(), Mycls.toint(grid_lista[grid_lista.Row, "prmcup_sucursal"]));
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
                mod_apiresp resp = await clscom.Api_Post(null, "srv_fact", "fact_mant_cupones_delete", "prmcup_campania=" + Mycls.apiparamsendclean(grid_lista[grid_lista.Row, "prmcup_campania"].ToString()) + "&" + "prmcup_sucursal=" + Mycls.apiparamsendclean(grid_lista[grid_lista.Row, "prmcup_sucursal"].ToString()), true, e_servidor.local);
                if (resp.valido)
                {
                    GridLista_Cargar();
                }
            }
        }

        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            GridLista_Cargar();
        }

        private void cmd_salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
