using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Lists one branch's quotations (proformas) between two dates, filtered by search text, and runs new, view,
    /// void and print on the selected row.
    /// </summary>
    public partial class fact_trans_proformas : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1Input.C1Label label_registros;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_nuevo;
        private tormerix.sam_button cmd_consultar;
        private tormerix.sam_button cmd_anular;
        private tormerix.sam_button cmd_imprimir;
        private tormerix.sam_button cmd_actualizar;
        private tormerix.sam_button cmd_salir;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;

        private int m_txt_sucursal;
        private string m_permiso = "";
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_trans_proformas()
        {
            InitializeComponent();
        }

        private void fact_trans_proformas_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.AllowEditing = false;
        }

        private async void fact_trans_proformas_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_trans_proformas_init");
            if (x.valido)
            {
                JObject jsonres = JsonConvert.DeserializeObject<JObject>(x.content);
                m_permiso = jsonres["config"].First["PERMISO_PROFORMAS"].ToString();
                txt_fecha1.Value = Mycls.todate(jsonres["config"].First["FECHAACTUAL"]);
                m_txt_sucursal = Mycls.toint(jsonres["config"].First["SUCURSALDEFAULT"]);
            }
            loadcircle.Stop();
            txt_fecha2.Value = txt_fecha1.Value;
            Lista_Cargar(false);
        }

        private void fact_trans_proformas_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void fact_trans_proformas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control || e.Alt || e.Shift)
            {
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = e.SuppressKeyPress = true;
                cmd_salir.PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                e.Handled = e.SuppressKeyPress = true;
                cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                e.Handled = e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                e.Handled = e.SuppressKeyPress = true;
                cmd_anular.PerformClick();
            }
            else if (e.KeyCode == Keys.F11)
            {
                e.Handled = e.SuppressKeyPress = true;
                cmd_actualizar.PerformClick();
            }
        }

        /// <summary>
        /// Reloads the grid; with recordarrow true the previous selected row is kept when it still
        /// exists.
        /// </summary>
        public async void Lista_Cargar(bool recordarrow)
        {
            try
            {
                int lastrow = grid_lista.Row;
                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";
                string url = "suc=" + m_txt_sucursal.ToString() + "&fecha1=" + Mycls.todate(txt_fecha1.Value).ToString("yyyy-MM-dd") + "&fecha2=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd");
                url += "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text.Trim());
                mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_trans_proformas_lista", url);
                if (x.valido)
                {
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(x.content);
                    grid_lista.DataSource = ds.Tables["fact_prof_head"];
                    label_registros.Text = ds.Tables["config"].Rows[0]["registros"].ToString();
                    if (recordarrow && lastrow > 0 && lastrow < grid_lista.Rows.Count)
                    {
                        grid_lista.Row = lastrow;
                    }
                    for (int i = 1; i < grid_lista.Rows.Count; i++)
                    {
                        if (Mycls.toint(grid_lista[i, "profh_anulado"]) == 1)
                        {
                            grid_lista.Rows[i].StyleNew.BackColor = Color.Pink;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
            grid_lista.Focus();
        }

        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            Lista_Cargar(false);
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            fact_trans_proformas_data f = new fact_trans_proformas_data();
            f.MdiParent = this.MdiParent;
            f.Show();
            f.Transacc_Crear();
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                int suc = Mycls.toint(grid_lista[grid_lista.Row, "profh_sucursal"]);
                long num = Mycls.tolng(grid_lista[grid_lista.Row, "profh_numero"]);
                fact_trans_proformas_ver form = (fact_trans_proformas_ver)sam3_core.FormaGetObj("fact_trans_proformas_ver");
                if (form == null)
                {
                    form = new fact_trans_proformas_ver();
                    form.MdiParent = this.MdiParent;
                }
                form.Transacc_Consultar(suc, num);
                form.Show();
                form.Focus();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private async void cmd_anular_Click(object sender, EventArgs e)
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row <= 0)
            {
                sam3_styles.Beep();
                return;
            }
            if (Mycls.toint(grid_lista[grid_lista.Row, "profh_anulado"]) == 1)
            {
                clscom.msgerror("Documento ya se encuentra anulado.");
                return;
            }
            int suc = Mycls.toint(grid_lista[grid_lista.Row, "profh_sucursal"]);
            long num = Mycls.tolng(grid_lista[grid_lista.Row, "profh_numero"]);
            fact_trans_anulacion anulform = new fact_trans_anulacion();
            anulform.Text = "Anulación de proforma";
            anulform.txt_fact_tipo.Text = "PRO";
            anulform.txt_fact_sucursal.Value = suc;
            anulform.txt_fact_numero.Value = num;
            anulform.txt_cliente_nombre.Text = grid_lista[grid_lista.Row, "profh_clientenombre"].ToString();
            anulform.txt_fecha.Value = Mycls.todate(grid_lista[grid_lista.Row, "profh_fecha"]);
            anulform.txt_total.Value = Mycls.todec(grid_lista[grid_lista.Row, "profh_total_prof"]);
            anulform.txt_motivo.Text = "ANULACION";
            if (anulform.ShowDialog() == DialogResult.OK)
            {
                loadcircle.Start();
                mod_apiresp resultado = await clscom.Api_Post(anulform.txt_motivo.Text, "srv_fact", "fact_trans_proforma_data_anul", "suc=" + suc.ToString() + "&num=" + num.ToString());
                loadcircle.Stop();
                if (resultado.valido)
                {
                    grid_lista[grid_lista.Row, "profh_anulado"] = 1;
                    grid_lista.Rows[grid_lista.Row].StyleNew.BackColor = Color.Pink;
                }
            }
            anulform.Dispose();
            grid_lista.Focus();
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                int suc = Mycls.toint(grid_lista[grid_lista.Row, "profh_sucursal"]);
                long num = Mycls.tolng(grid_lista[grid_lista.Row, "profh_numero"]);
                clscom.Report_Init("srv_fact", "fact_trans_proforma_print", "suc=" + suc.ToString() + "&num=" + num.ToString() + "&ext=0", "fact_prof_head", "fact_prof_det", "totales");
                clscom.Report_PrintExt2();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void cmd_salir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
