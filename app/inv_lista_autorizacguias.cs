/*
 * Shows a modal list of authorizations for one date and branch, fetched from the inventory
 * service, and returns the chosen row through public fields. The constructor stores the date and
 * branch, Load restores the saved window position, and Shown starts the asynchronous fetch so the
 * window is visible before the request returns. Accepting copies four cells of the selected row
 * into the m_return fields and closes with DialogResult.OK, which the caller should check before
 * reading them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using tormerix;



using Newtonsoft.Json;
using Newtonsoft.Json.Linq;



namespace sam3_api
{
    public partial class inv_lista_autorizacguias : Form
    {
        sam3_apiclass clscom = new sam3_apiclass();

        DateTime m_param_fecha;
        int m_param_sucursal;
        /// <summary>
        /// These four fields are set only when the dialog closes with OK; otherwise strings stay
        /// null and ints stay zero.
        /// </summary>
        public string m_return_autorizacion;
        public string m_return_doc;
        public int m_return_estab;
        public int m_return_local;


        public inv_lista_autorizacguias(DateTime fecha,int sucursal)
        {
            InitializeComponent();

            m_param_fecha = fecha;
            m_param_sucursal = sucursal;
        }

        private void fact_lista_autorizaciones_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            // The form's Name is the settings key and the current position is the fallback, so a
            // first run keeps the CenterParent placement.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_lista_autorizaciones_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_lista_autorizaciones_Shown(object sender, EventArgs e)
        {
            Load_Data();
        }

        /// <summary>
        /// Because this is async void, Shown does not wait for it; the spinner is stopped after
        /// both a successful fetch and a caught error.
        /// </summary>
        async void Load_Data()
        {
            try
            {
                loadcircle.Start();

                // Llamado Api
                mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_list_autorizaciones_guias", "fech=" + m_param_fecha.ToString("yyyy-MM-dd") + "&suc=" + m_param_sucursal.ToString(), true, e_servidor.local);

                if (x.valido)
                {
                    JObject res = JsonConvert.DeserializeObject<JObject>(x.content);

                    // The response's fact_autorizaciones member is re-serialized and parsed into a
                    // DataTable; when x.valido is false the grid keeps whatever it showed before.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(res["fact_autorizaciones"].ToString());


                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }


            loadcircle.Stop();
        }


        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int vkey = e.KeyChar;

            // Si es intro
            if (vkey == (int)Keys.Enter)
            {
                cmd_ok.PerformClick();
            }
            else if (vkey == (int)Keys.Escape) //  esc
            {
                cmd_cancelar.PerformClick();
            }
            // Every key is marked handled, so only Enter and Escape have any effect and the grid
            // never acts on typed characters itself.
            e.Handled = true;
        }


        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

               private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the grid's first row, used as the header, so only rows from 1 upward count
            // as a selection.
            if (grid_lista.Row > 0)
            {
                this.DialogResult = DialogResult.OK;

                // Cells are read by column position 0 to 3, so these indexes must match the column
                // order defined for the grid.
                m_return_autorizacion = grid_lista[grid_lista.Row, 0].ToString();
                m_return_doc= grid_lista[grid_lista.Row, 1].ToString();
                m_return_estab = Mycls.toint( grid_lista[grid_lista.Row, 2]);
                m_return_local = Mycls.toint(grid_lista[grid_lista.Row, 3]);


                this.Close();
            }
            else
            {
                sam3_styles.Beep();
            }
                
        }

     
    


    }
}
