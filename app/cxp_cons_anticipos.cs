/*
 * Shows a supplier's pending advances in a read-only grid and plays an alert when they load. Load
 * stops the spinner, restores the per-user window position and styles the columns. Shown starts
 * the asynchronous fetch. FormClosed saves the position under the form's name, so the next opening
 * restores it.
 */
using C1.Win.C1FlexGrid;

using System;
using System.Data;
using System.Windows.Forms;

using sam3_api;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace sam3_api
{
  public partial class cxp_cons_anticipos : Form
  {
    private long m_param_proveedor;
    private sam3_apiclass clscom = new sam3_apiclass();

    public cxp_cons_anticipos(long proveedor)
    {
      InitializeComponent();
      this.m_param_proveedor = proveedor;
    }


    private void cxc_lista_deudas_Load(object sender, System.EventArgs e)
    {
      loadcircle.Stop();

      this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
      this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
      this.grid_lista.Cols["carttmp_doc"].StyleNew.BackColor = sam3_styles.ColorBackProveedores1;
      sam3_core.GridSeteaColumnas(this.grid_lista.Cols["carttmp_concepto"].Index, grid_lista);
    }

    private void cxc_lista_deudas_FormClosed(object sender, FormClosedEventArgs e)
    {
      sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
      sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
    }

    private void cxc_lista_deudas_Shown(object sender, System.EventArgs e)
    {
      GridLista_Cargar();
    }


    /// <summary>
    /// Because the method is async void, errors from the awaited call surface only in the catch
    /// below, so they must be handled there.
    /// </summary>
    private async void GridLista_Cargar()
    {
      loadcircle.Start();

      try
      {
        string url = "proveedor=" + this.m_param_proveedor.ToString() ;
        // The query string carries only the supplier id, for example "proveedor=123".
        mod_apiresp resp = await clscom.Api_Get("srv_cxp", "cxp_list_anticipos", url, true, e_servidor.local);
        if (resp.valido)
        {
          JObject apirespons = JsonConvert.DeserializeObject<JObject>(resp.content);
          // The "tmp_cxc_cartera" array is re-serialized and parsed into a DataTable for binding.
          // A missing key yields null here, and the ToString call then ends in the catch block.
          this.grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(apirespons["tmp_cxc_cartera"].ToString());

          // alerta anticipos
          int anticiposspokenalert = Mycls.toint(apirespons["config"].First["ANTICIPOS_SPOKENALERT"]);
          int anticioposhardalert = Mycls.toint(apirespons["config"].First["ANTICIPOS_HARDALERT"]);
          // The flags are checked in order, so a spoken alert wins over the hard alert. For
          // example, spoken=0 and hard=1 plays the exclamation sound, and neither flag set gives a
          // plain beep.
          if (anticiposspokenalert == 1)
          {
            sam3_styles.Speak("Proveedor tiene anticipos pendientes.");
          }
          else if (anticioposhardalert == 1)
          {
            sam3_styles.AudioPlay(e_playaudio.e_playtipo_exclam);
          }
          else
          {
            sam3_styles.Beep();
          }
        }

        this.grid_lista.Focus();
        // Row 0 is the header, so a count above 1 means at least one data row was loaded.
        if (this.grid_lista.Rows.Count > 1)
        {
          this.grid_lista.Col = 0;
        }

      }
      catch (Exception ex)
      {
        clscom.msgerror_ex(ex, "", "");
      }

      // This runs after both success and a caught error, since the catch does not rethrow.
      loadcircle.Stop();

    }

    #region botones

    private void cmd_cancelar_Click(object sender, System.EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
      this.Close();
      return;
    }

    #endregion
  }
}
