using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Summary of the proformas of a period per seller; view lists the selected seller's proformas.
    /// </summary>
    public partial class fact_cons_xvend_resprofs : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1List.C1Combo combo_sucursal;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_actualizar;
        private tormerix.sam_button cmd_consultar;
        private tormerix.sam_button cmd_cancelar;
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_cons_xvend_resprofs()
        {
            InitializeComponent();
        }

        private void fact_cons_xvend_resprofs_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void fact_cons_xvend_resprofs_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void fact_cons_xvend_resprofs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.Handled = e.SuppressKeyPress = true;
                cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.Handled = e.SuppressKeyPress = true;
                cmd_actualizar.PerformClick();
            }
        }

        private async void fact_cons_xvend_resprofs_Shown(object sender, EventArgs e)
        {
            combo_sucursal.ClearItems();
            combo_sucursal.AddItem(";0");
            mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "grupos=0");
            if (x.valido)
            {
                JObject data = JsonConvert.DeserializeObject<JObject>(x.content);
                foreach (JToken s in (JArray)data["mant_sucursales"])
                {
                    combo_sucursal.AddItem(Mycls.toint(s["suc_numero"]).ToString("00") + " - " + s["suc_descripcion"] + ";" + s["suc_numero"]);
                }
                txt_fecha1.Value = Mycls.todate(data["config"].First["FECHAACTUAL"]);
            }
            txt_fecha2.Value = txt_fecha1.Value;
            combo_sucursal.Splits[0].DisplayColumns[1].Visible = false;
            combo_sucursal.SelectedIndex = 0;
        }

        /// <summary>
        /// The query parameters shared by every action: period, branch and the optional filter.
        /// </summary>
        private string Parametros()
        {
            string p = "suc=" + Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex)).ToString();
            p += "&fecha1=" + Mycls.todate(txt_fecha1.Value).ToString("yyyy-MM-dd") + "&fecha2=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd");
            return p;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private async void cmd_actualizar_Click(object sender, EventArgs e)
        {
            loadcircle.Start();
            cmd_actualizar.Enabled = false;
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_rep_xvend_resproformas", Parametros(), true, e_servidor.local);
                if (resp.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(data["fact_prof_head"].ToString(), clscom.ApiSettingNullable());
                    grid_lista.AllowEditing = false;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row <= 0)
            {
                sam3_styles.Beep();
                return;
            }
            fact_cons_xvend_resprofs_prof form = new fact_cons_xvend_resprofs_prof();
            form.MdiParent = MdiParent;
            form.Show();
            form.Lista_Cargar(Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex)), Mycls.todate(txt_fecha1.Value), Mycls.todate(txt_fecha2.Value), Mycls.tolng(grid_lista[grid_lista.Row, "profh_vendedor"]), grid_lista[grid_lista.Row, "empl_nombre_comp"].ToString());
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
