/*
 * Shows rows of authorization data from the server for the document type, date and branch that the
 * caller puts in the m_param_ fields, and returns the selected row's values in the m_return_
 * fields. The Shown event starts Load_Data, which binds the response to the grid. Enter or Aceptar
 * runs cmd_ok_Click, which checks the row and closes with OK; Escape or Cancelar closes with
 * Cancel. The window position is restored on Load and saved on close under this form's Name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Input;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class fact_lista_autorizaciones : Form
    {
        public fact_lista_autorizaciones()
        {
            InitializeComponent();
        }

        /// <summary>
        /// API client used both for the list request and for reporting exceptions.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Inputs that Load_Data reads once, when the form is first shown, so they must be set
        /// before ShowDialog.
        /// </summary>
        public DateTime m_param_fecha;
        public string m_param_doc;
        public int m_param_suc;

        /// <summary>
        /// Outputs, filled by cmd_ok_Click only on the path that closes with DialogResult.OK.
        /// </summary>
        public string m_return_autorizacion;
        public string m_return_doc;
        public int m_return_estab;
        public int m_return_ptoemi;
        public int m_return_subirxml;
        public long m_return_nextnum;

        private void fact_lista_autorizaciones_Load(object sender, EventArgs e)
        {
            // The spinner stays idle until Load_Data starts it.
            loadcircle.Stop();            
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
           // Loading starts from Shown rather than Load, so the window and its spinner are already
           // visible while the request runs.
           Load_Data();
        }

        /// <summary>
        /// The spinner is stopped after the try/catch, so it stops after a success, after an
        /// invalid response and after a reported exception. On an invalid response the grid keeps
        /// what it had.
        /// </summary>
        private async void Load_Data()
        {
            try
            {
                loadcircle.Start();
                mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_list_autorizaciones", "doc=" + m_param_doc + "&fecha=" + m_param_fecha.ToString("yyyy-MM-dd") + "&suc=" + m_param_suc.ToString() );                
                if (resp.valido)
                {
                    JObject joResponse = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // The "fact_autorizaciones" property holds an array; it is turned back into
                    // JSON text and read as a DataTable whose column names, such as auth_contador,
                    // are the ones cmd_ok_Click reads.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<System.Data.DataTable>(joResponse["fact_autorizaciones"].ToString());
                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Comparing KeyChar with Keys.Enter and Keys.Escape works because their codes, 13 and
            // 27, match the carriage-return and escape characters. Every key is marked handled.
            var ascii = (int)e.KeyChar;
            if (ascii == (int)Keys.Enter)
            {
                cmd_ok.PerformClick();
            }
            else if (ascii == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            e.Handled = true;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header row, so a data row must be selected; otherwise it beeps and the
            // dialog stays open.
            if (grid_lista.Row > 0)
            {
                m_return_autorizacion = grid_lista[grid_lista.Row, "auth_autorizacion"].ToString();
                m_return_doc = grid_lista[grid_lista.Row, "auth_doc"].ToString();
                m_return_estab = Mycls.toint( grid_lista[grid_lista.Row, "auth_establecimiento"]);
                m_return_ptoemi = Mycls.toint(grid_lista[grid_lista.Row, "auth_local"]); 
                m_return_subirxml = Mycls.toint(grid_lista[grid_lista.Row, "auth_subirxml"]);
                // For these two authorization values, the counter columns are not read and
                // m_return_nextnum is 0.
                if( m_return_autorizacion != "0000000000" && m_return_autorizacion != "9999999999")
                {
                    long contador = Mycls.tolng(grid_lista[grid_lista.Row, "auth_contador"]);
                    long final = Mycls.tolng(grid_lista[grid_lista.Row, "auth_final"]);
                    long inicial = Mycls.tolng(grid_lista[grid_lista.Row, "auth_inicial"]);
                    // The next number is the counter plus one, or auth_inicial if nothing has been
                    // issued yet. With inicial 1 and final 500, counter 0 gives 1 and counter 41
                    // gives 42. At counter 500, the row is refused and the dialog stays open.
                    if (contador<final)
                    {
                        if (contador >= inicial)
                        {
                            m_return_nextnum = contador + 1;
                        }
                        else
                        {
                            m_return_nextnum = Mycls.tolng(grid_lista[grid_lista.Row, "auth_inicial"]);
                        }
                    }
                    else
                    {
                        sam3_styles.Beep();
                        return;
                    }
                }
                else
                {
                    m_return_nextnum = 0;
                }

                // OK is set only after all outputs are filled, so a caller that sees OK can read
                // every m_return_ field.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }
    }
}
