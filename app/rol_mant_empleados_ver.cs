/*
 * Shows one employee's record without allowing edits. The constructor puts the id into txt_numero,
 * and the Shown event runs Transacc_Consultar, which fetches the record from the server and copies
 * it into the controls. Load restores the window position saved for this user and form name, and
 * FormClosed saves it again. Both the close button and a bare Escape key lead to Close.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using brilevia;
using sam3_resources.Properties;
using C1.Win.C1List;
using SamServer;

namespace sam3_api
{
    public partial class rol_mant_empleados_ver : Form
    {
        /// <summary>
        /// Shared API client used for the fetch, the JSON settings and error reporting.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        public rol_mant_empleados_ver(long id)
        {
            InitializeComponent();
            // Transacc_Consultar reads this value back to build its query, so it must be set
            // before the form is shown.
            txt_numero.Value = id;
        }

        private void cxc_mant_clientes_data_Load(object sender, EventArgs e)
        {
            // The current Left and Top are passed as defaults, so the first opening keeps the
            // designer position.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left); Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            txt_numero.BackColor = sam3_styles.ColorBackRoles1;
            txt_documento.BackColor = sam3_styles.ColorBackRoles1;
            txt_sucursal.BackColor = sam3_styles.ColorBackRoles1;
        }

        private void cxc_mant_clientes_data_Shown(object sender, EventArgs e)
        {
            // Fetching in Shown rather than Load lets the window and the spinner appear before the
            // request runs.
            Transacc_Consultar();
        }

        private void cxc_mant_clientes_data_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void cxc_mant_clientes_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left); sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void cxc_mant_clientes_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Only an unmodified Escape is taken; with Alt, Ctrl or Shift held, the key passes
            // through. Routing it through PerformClick gives the same path as clicking the button.
            if ((e.KeyCode == Keys.Escape) && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true; e.SuppressKeyPress = true; cmd_cerrar.PerformClick();
            }
        }

        /// <summary>
        /// This method is async void, so callers cannot await it; any exception must be caught
        /// inside, which the catch below does.
        /// </summary>
        private async void Transacc_Consultar()
        {
            try
            {
                loadcircle.Start();
                // The query is the id appended to "id=", for example "id=25" when txt_numero holds
                // 25.
                mod_apiresp vstrjson = await clscom.Api_Get("srv_rol", "rol_mant_empleados_get", "id=" + txt_numero.Value.ToString(), true, e_servidor.local);
                // When the response is not valid, the controls keep their current values and
                // nothing is reported here.
                if (vstrjson.valido)
                {
                    // Takes the first element of the "rol_empleados" array. If that array is
                    // empty, First is null, the ToString call throws, and the catch reports the
                    // error.
                    SamServer.mod_rol_empleados vrol = JsonConvert.DeserializeObject<SamServer.mod_rol_empleados>(JsonConvert.DeserializeObject<JObject>(vstrjson.content)["rol_empleados"].First.ToString(), clscom.ApiSettingNullable());
                    txt_numero.Value = vrol.empl_numero;
                    txt_sucursal.Tag = vrol.empl_sucursal;
                    txt_sucursal.Value = vrol.empl_sucursal;
                    txt_sucursal_desc.Text = vrol.suc_descripcion;
                    txt_departamento.Tag = vrol.empl_dpto;
                    txt_departamento.Value = vrol.empl_dpto;
                    txt_departamento_desc.Text = vrol.dpto_nombre;
                    txt_nombre.Text = vrol.empl_nombres;
                    txt_apellidopaterno.Text = vrol.empl_apellpat;
                    txt_apellidomaterno.Text = vrol.empl_apellmat;
                    txt_nombre.Tag = vrol.empl_nombres;
                    txt_apellidopaterno.Tag = vrol.empl_apellpat;
                    txt_apellidomaterno.Tag = vrol.empl_apellmat;
                    txt_nombrecompleto.Text = vrol.empl_nombre_comp;                    
                    // Only the codes "C" and "P" are mapped; any other code shows empty text.
                    txt_tdoc.Text = vrol.empl_tdoc == "C" ? "CEDULA": vrol.empl_tdoc == "P" ? "PASAPORTE": "";
                    txt_documento.Tag = vrol.empl_doc;
                    txt_documento.Text = vrol.empl_doc;
                    txt_domicilio.Text = vrol.empl_domicilio;
                    txt_telefonos.Text = vrol.empl_telefono;
                    txt_ciudad.Text = vrol.empl_ciudad;
                    txt_email.Text = vrol.empl_email;
                    txt_afiliacion.Text = vrol.empl_afiliacion;
                    txt_cargo.Text = vrol.empl_cargo;
                    // An invalid date clears the picker instead of showing a bad value.
                    if (Mycls.isdatevalid(vrol.empl_fecha_nac))
                    {
                        txt_fechanac.Value = vrol.empl_fecha_nac;
                    }
                    else
                    {
                        txt_fechanac.Value = null;
                    }
                    txt_cargasfamiliares.Value = vrol.empl_cargas;
                    // Five marital-status codes are mapped; anything else shows empty text.
                    txt_estadocivil.Text = vrol.empl_estcivil == "S"? "SOLTERO(A)" : vrol.empl_estcivil == "C"? "CASADO(A)" : vrol.empl_estcivil == "D"? "DIVORCIADO(A)": vrol.empl_estcivil == "U" ? "UNION L.":  vrol.empl_estcivil == "V" ?"VIUDO(A)": "";
                    // Only the value 1 turns the switch on.
                    switch_vendedor.Checked = vrol.empl_es_vendedor == 1;
                    txt_jefe.Value = vrol.empl_jefevta;
                    txt_jefe.Tag = vrol.empl_jefevta;
                    txt_jefe_nombre.Text = vrol.jefe_nombre;
                    txt_grupo.Tag = vrol.empl_grupoventa;
                    txt_grupo.Value = vrol.empl_grupoventa;
                    txt_grupo_desc.Text = vrol.grupo_descripcion;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            // This sits after the try/catch, so the spinner stops on both success and failure.
            loadcircle.Stop();
        }
        
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling for the fields is delegated to a shared helper.
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }
    }
}
