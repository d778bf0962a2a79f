/*
 * Shows a dialog listing the invoices of client m_param_cliente, fetched from the srv_fact API,
 * and returns the fields of the chosen row. Keys typed in the grid build the search text in
 * txt_buscar and clear the grid. Enter then reloads the list, and Enter again accepts the selected
 * row into the m_return_ properties. The pendiente flag ties the key handler to the loader, and
 * carga_id lets only the newest load fill the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
  public partial class fact_trans_nds_listfact : Form
  {
    // local
    sam3_apiclass clscom = new sam3_apiclass();
    /// <summary>
    /// True once the search text has changed since the last load; while true, Enter reloads instead
    /// of accepting.
    /// </summary>
    bool pendiente = false;  // manejo de lectura instrucciones
    /// <summary>
    /// Bumped by each load so a slower, older response can be recognised and dropped.
    /// </summary>
    int carga_id = 0;  // identifica la carga mas reciente

    // public
    public long m_param_cliente  { get; set; }
    // return
    public int m_return_estab { get; set; }
    public int m_return_ptoemi { get; set; }
    public long m_return_secuencial { get; set; }
    public DateTime m_return_fecha { get; set; }

    public fact_trans_nds_listfact()
			{
      InitializeComponent();
    }

    private void fact_lista_proformas_Load(object sender, EventArgs e)
    {
      loadcircle.Stop();

      // Restores the position that FormClosed saves under this form's Name, defaulting to the
      // designer position.
      this.Left = sam3_core.GetSettingUsrInt(Name, "left", this.Left);
      this.Top = sam3_core.GetSettingUsrInt(Name, "top", this.Top);

      // - limpiar los valores por defecto
      txt_buscar.Text = "";
    }

    private void fact_lista_proformas_FormClosed(object sender, FormClosedEventArgs e)
    {
      sam3_core.SaveSettingUsrInt(Name, "left", this.Left);
      sam3_core.SaveSettingUsrInt(Name, "top", this.Top);
		}


    private void fact_lista_proformas_Shown(object sender, EventArgs e)
    {
      Lista_Cargar();
    }

    private async void Lista_Cargar()
    {
      try
      {
        pendiente = false;
        // If load 1 is still waiting when load 2 starts, carga_id becomes 2 and load 1 returns at
        // the id check without touching the grid.
        int id = ++carga_id;
        loadcircle.Start();
        label_registros.Text = "...";

        string parametros = "";
        parametros = "cliente=" + m_param_cliente.ToString();
        parametros = parametros + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);

        // Consulta matriz de datos
        mod_apiresp respuesta = await clscom.Api_Get("srv_fact", "fact_trans_nds_listfacts", parametros);
        // This return skips the spinner stop below, leaving it to the newer load.
        if (id != carga_id) return;  // una carga posterior ya esta en curso o terminada
        if (respuesta.valido)
        {
					JObject datos = JsonConvert.DeserializeObject<JObject>(respuesta.content);

					// head
					DataTable factura_d = JsonConvert.DeserializeObject<DataTable>(datos["fact_fact_head"].ToString());
          grid_lista.DataSource = factura_d;

          label_registros.Text = "OK";
        }
      }
      catch (Exception ex1)
      {
        clscom.msgerror_ex(ex1);
      }

      loadcircle.Stop();
    }

    private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
    {
      int key = e.KeyChar;
      if (key == (int)Keys.Back)      //// borrar
      {
        // borrar los datos del grid
        if (pendiente == false)
        {
          // Only the first key after a load swaps in an empty table; later keys keep it.
          grid_lista.DataSource = new DataTable();
        }
        pendiente = true;

        // analiza si queda caracteres o muestra todo
        if (txt_buscar.Text.Length > 1)
        {
          // Drops the last character, so "ABC" becomes "AB"; an empty text stays empty.
          txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
        }
        else if (txt_buscar.Text.Length == 1)
        {
          txt_buscar.Text = "";
        }
      }
      else if (key == (int)Keys.Enter && pendiente == true)   //// ejecuta la descarga pendiente CON ENTER
      {
        Lista_Cargar();
        pendiente = false;
      }
      else if (key == (int)Keys.Enter && pendiente == false)   //// si no existe pendiente con ENTER continua todo
      {
        cmd_ok.PerformClick();
      }
      else if (key == (int)Keys.Escape)      //// cancelar
      {
        cmd_cancelar.PerformClick();
      }
      else
      {
        // borrar los datos del grid
        if (pendiente == false)
        {
          grid_lista.DataSource = new DataTable();
        }

        // añade el valor a la variable
        txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
        pendiente = true;
      }
      // Marks every key as handled so the grid never acts on it itself.
      e.Handled = true;
    }

    private void cmd_cancelar_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
      Close();
    }

    private void cmd_ok_Click(object sender, EventArgs e)
    {
      // Row 0 is the grid's header row, so only a selected data row is accepted; otherwise it
      // beeps.
      if (grid_lista.Row > 0)
      {
        DialogResult = DialogResult.OK;
        m_return_estab = Mycls.toint(grid_lista[grid_lista.Row, "facth_tal_estab"]);
        m_return_ptoemi = Mycls.toint(grid_lista[grid_lista.Row, "facth_tal_local"]);
        m_return_secuencial = Mycls.toint(grid_lista[grid_lista.Row, "facth_talonario"]);
        m_return_fecha = Mycls.todate(grid_lista[grid_lista.Row, "facth_fecha"]);
        Close();
        return;
      }

      // mensaje
      sam3_styles.Beep();
    }

  }
}
