/*
 * Lists clients' credit data for a chosen month and exports it as a text file. On load it restores
 * the saved window position and calls an init endpoint that fills txt_sueldobasico and
 * txt_prcminimo and tags the title, then fills the year and month combos. Listing turns the
 * selected year and month into a date through Mycls.dateendofmonth and binds the returned client
 * table to the grid. The edit button opens an editor for the selected client and copies its
 * choices back into the grid row. Export makes two server calls in order, START then END; only the
 * END response carries the compressed file content, which is saved where the user picks and opened
 * through the shell.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using brilevia;
using tormerix;
using sam3_resources;

namespace sam3_api
{
    public partial class fact_rep_xclient_datoscredit : Form
    {
        /// <summary>
        /// Shared API client for every server call, error message and string decompression on this
        /// form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_rep_xclient_datoscredit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Position settings fall back to the current Left/Top when nothing is stored. If the init
        /// call is not valid, both numeric fields keep 0 and the title stays unchanged, but the
        /// combos are still filled and the spinner is stopped.
        /// </summary>
        private async void fact_cons_retesxfacts_Load(System.Object sender, EventArgs e)
        {
            // Obtener la última posición de la ventana
            this.Left = sam3_core.GetSettingUsrInt((string)this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt((string)this.Name, "top", this.Top);
            // Inicializaciones
            loadcircle.Start();
            label_registros.Text = "...";
            //
            mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_rep_xclient_datoscredit_init", "", true, e_servidor.local);
            if (resp.valido == true)
            {
                JObject objdatos = JsonConvert.DeserializeObject<JObject>(resp.content);
                // Only the first entry of the "config" array is read, here and in the next two
                // reads.
                string codigo_dinardap = ((dynamic)objdatos["config"].First)["DC_COD_DINARDAP"].ToString();
                //
                txt_sueldobasico.Value = Mycls.todec(((dynamic)objdatos["config"].First)["SUELDOBASICO"]);
                txt_prcminimo.Value = Mycls.todec(((dynamic)objdatos["config"].First)["PRCMINREPORTAR"]);
                //
                this.Text = "Ventas: Reporte de datos crediticios [" + codigo_dinardap + "]";
            }
            //
            CargarFechas();
            loadcircle.Stop();
        }

        private void fact_cons_retesxfacts_FormClosed(System.Object sender, FormClosedEventArgs e)
        {
            // A minimized window reports off-screen coordinates, so saving them would reopen the
            // form out of view.
            if (WindowState != FormWindowState.Minimized)
            {
                // Guardar la última posición de la ventana
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void fact_cons_retesxfacts_KeyDown(System.Object sender, KeyEventArgs e)
        {
            // Escape without modifiers moves focus from the grid back to the year combo. Anywhere
            // else it closes the form through cmd_close, the same path as clicking it.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.SuppressKeyPress = true; // Desactiva el KeyPress
                e.Handled = true;
                //
                if (grid_lista.Focused == true)
                {
                    combo_anio.Focus();
                }
                else
                {
                    cmd_close.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.P & e.Control == true & e.Shift == false & e.Alt == false)
            {
                // Ctrl+P runs the export, since KeyPreview lets the form see keys before the
                // focused control.
                e.SuppressKeyPress = true; // Desactiva el KeyPress
                e.Handled = true;
                //
                cmd_exportar.PerformClick();
            }
            else if (e.KeyCode == Keys.F11 & e.Control == false & e.Shift == false & e.Alt == false)
            {
                // F11 runs the listing.
                e.SuppressKeyPress = true; // Desactiva el KeyPress
                e.Handled = true;
                //
                cmd_listar.PerformClick();
            }
        }

        /// <summary>
        /// Each item is "text;value", split into a visible column 0 and a hidden column 1 that the
        /// rest of the form reads. Index 0 is the placeholder "-" with value 0, which CargarData
        /// rejects. If the current year is N, the year list is "-", N, N-1, N-2, four rows in all.
        /// </summary>
        private void CargarFechas()
        {
            combo_anio.AddItem("-;0");
            //
            int i = System.DateTime.Now.Year;
            while (i >= System.DateTime.Now.Year - 2)
            {
                combo_anio.AddItem(i + ";" + i);
                i = i - 1;
            }
            // Column 1 is hidden so only the text shows, yet its value stays readable through
            // Columns[1].CellValue.
            combo_anio.Splits[0].DisplayColumns[0].Width = 60;
            combo_anio.Splits[0].DisplayColumns[1].Visible = false;
            combo_anio.SelectedIndex = 0;
            //
            combo_mes.AddItem("-;0");
            string[] str = new string[] { "ENERO", "FEBRERO", "MARZO", "ABRIL", "MAYO", "JUNIO", "JULIO", "AGOSTO", "SEPTIEMBRE", "OCTUBRE", "NOVIEMBRE", "DICIEMBRE" };
            for (int y = 1; y <= 12; y++)
            {
                // Month y gets the value y, so ENERO carries 1 and DICIEMBRE carries 12.
                combo_mes.AddItem(((string)System.Convert.ChangeType(str[y - 1], typeof(string))).ToString() + ";" + y);
            }
            combo_mes.Splits[0].DisplayColumns[0].Width = 90;
            combo_mes.Splits[0].DisplayColumns[1].Visible = false;
            combo_mes.SelectedIndex = 0;
        }
        private void cmd_listar_Click(System.Object sender, EventArgs e)
        {
            CargarData();
        }

        /// <summary>
        /// Runs only when both combos are past the placeholder at index 0. Otherwise it shows an
        /// error and returns focus to the year combo.
        /// </summary>
        private async void CargarData()
        {
            if ((combo_anio.SelectedIndex > 0 && combo_mes.SelectedIndex > 0))
            {
                try
                {
                    // Clears the grid first, so rows from an earlier month do not stay on screen
                    // if the call fails.
                    grid_lista.DataSource = new DataTable();
                    loadcircle.Start();
                    label_registros.Text = "Cargando.";
                    //
                    DateTime fechadel = Mycls.dateendofmonth(new System.DateTime(Mycls.toint(combo_anio.Columns[1].CellValue(combo_anio.SelectedIndex)), Mycls.toint(combo_mes.Columns[1].CellValue(combo_mes.SelectedIndex)), 1));
                    mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_rep_xclient_datoscredit_rev", "fecha=" + fechadel.ToString("yyyy-MM-dd"), true, e_servidor.local);
                    if (resp.valido == true)
                    {
                        var dataSet1 = JsonConvert.DeserializeObject<DataSet>(resp.content);
                        // Only the "cxc_clientes" table of the returned data set is bound.
                        grid_lista.DataSource = dataSet1.Tables["cxc_clientes"];
                        // Rows.Count includes the fixed header row, so a value above 1 means at
                        // least one data row.
                        if (grid_lista.Rows.Count > 1)
                        {
                            grid_lista.Col = 0;
                        }
                    }
                    AfterScroll();
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
                // Runs whether the call succeeded or an exception was caught, so the spinner stops
                // and focus returns to the grid in both cases.
                loadcircle.Stop();
                label_registros.Text = "";
                grid_lista.Focus();
            }
            else
            {
                clscom.msgerror("Debe seleccionar un periodo válido.");
                combo_anio.Focus();
            }
        }

        private void Grid_Lista_AfterScroll(System.Object sender, RangeEventArgs e)
        {
            AfterScroll();
        }

        private void Grid_Lista_AfterSort(System.Object sender, SortColEventArgs e)
        {
            AfterScroll();
        }

        private void cmd_close_Click(System.Object sender, EventArgs e)
        {
            this.Close();
        }

        private void AfterScroll()
        {
        }

        /// <summary>
        /// Reads the invoice type, branch and number from the current row. Row 0 is the header, so
        /// only data rows pass. The viewer opens modally only for a positive number; otherwise it
        /// beeps.
        /// </summary>
        private void cmd_consultar_Click(System.Object sender, EventArgs e)
        {
            if (grid_lista.Row > 0)
            {
                string tipo = ((dynamic)grid_lista[grid_lista.Row, "facth_tipo"]).ToString();
                int sucursal = Mycls.toint(grid_lista[grid_lista.Row, "facth_sucursal"]);
                long numero = Mycls.tolng(grid_lista[grid_lista.Row, "facth_numero"]);
                //
                if (numero > 0)
                {
                    var frm = new fact_trans_facturas_ver();
                    frm.Transacc_Consultar(tipo, sucursal, numero);
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void Grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            // F6 on the grid triggers the same handler as the Modificar button.
            if (e.KeyCode == Keys.F6 & e.Control == false & e.Alt == false & e.Shift == false)
            {
                e.SuppressKeyPress = true; // Desactiva el KeyPress
                e.Handled = true;
                //
                cmd_modificar.PerformClick();
            }
        }

        /// <summary>
        /// Sends cliente_num of the current row to the editor. On OK, only that grid row is updated
        /// from the editor's combos, with no reload from the server. The editor is disposed whether
        /// or not the user accepted.
        /// </summary>
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (grid_lista.Row > 0)
            {
                long codigo = Mycls.tolng(grid_lista[grid_lista.Row, "cliente_num"]);
                var frm = new fact_rep_xclient_datoscredit_edit();
                frm.Transacc_Modificar(codigo, "");
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A person-type value of 1 becomes "NAT" and 2 becomes "SOC"; any other value
                    // leaves the cell empty.
                    if (Mycls.toint(frm.combo_persona.Columns[1].CellValue(frm.combo_persona.SelectedIndex)) == 1) // Natural
                    {
                        grid_lista[grid_lista.Row, "cliente_personastr"] = "NAT";
                    }
                    else if (Mycls.toint(frm.combo_persona.Columns[1].CellValue(frm.combo_persona.SelectedIndex)) == 2) // Sociedad
                    {
                        grid_lista[grid_lista.Row, "cliente_personastr"] = "SOC";
                    }
                    else
                    {
                        grid_lista[grid_lista.Row, "cliente_personastr"] = "";
                    }
                    grid_lista[grid_lista.Row, "cliente_genero"] = ((dynamic)frm.combo_genero.Columns[1].CellValue(frm.combo_genero.SelectedIndex)).ToString();
                    grid_lista[grid_lista.Row, "cliente_pais"] = frm.combo_pais.Text;
                    // The location text is always copied, but the code only when an item is
                    // selected. With SelectedIndex at -1 the code is set to 0 instead of reading a
                    // cell at -1. The same pattern repeats for province, city and parish.
                    if (frm.combo_pais.SelectedIndex >= 0)
                    {
                        grid_lista[grid_lista.Row, "cliente_pais_cod"] = Mycls.toint(frm.combo_pais.Columns[1].CellValue(frm.combo_pais.SelectedIndex));
                    }
                    else
                    {
                        grid_lista[grid_lista.Row, "cliente_pais_cod"] = 0;
                    }
                    grid_lista[grid_lista.Row, "cliente_estado"] = frm.combo_provincia.Text;
                    if (frm.combo_provincia.SelectedIndex >= 0)
                    {
                        grid_lista[grid_lista.Row, "cliente_estado_cod"] = Mycls.toint(frm.combo_provincia.Columns[1].CellValue(frm.combo_provincia.SelectedIndex));
                    }
                    else
                    {
                        grid_lista[grid_lista.Row, "cliente_estado_cod"] = 0;
                    }
                    grid_lista[grid_lista.Row, "cliente_ciudad"] = frm.combo_ciudad.Text;
                    if (frm.combo_ciudad.SelectedIndex >= 0)
                    {
                        grid_lista[grid_lista.Row, "cliente_ciudad_cod"] = Mycls.toint(frm.combo_ciudad.Columns[1].CellValue(frm.combo_ciudad.SelectedIndex));
                    }
                    else
                    {
                        grid_lista[grid_lista.Row, "cliente_ciudad_cod"] = 0;
                    }
                    grid_lista[grid_lista.Row, "cliente_parroquia"] = frm.combo_parroquia.Text;
                    if (frm.combo_parroquia.SelectedIndex >= 0)
                    {
                        grid_lista[grid_lista.Row, "cliente_parroquia_cod"] = Mycls.toint(frm.combo_parroquia.Columns[1].CellValue(frm.combo_parroquia.SelectedIndex));
                    }
                    else
                    {
                        grid_lista[grid_lista.Row, "cliente_parroquia_cod"] = 0;
                    }
                }
                frm.Dispose();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void EventoSimple_KeyDown(System.Object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Requires a selected data row in the grid, although the export parameters use only the
        /// period. Focus returns to the grid at the end in every case.
        /// </summary>
        private async void cmd_exportar_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row > 0)
            {
                try
                {
                    DateTime fechadel = Mycls.dateendofmonth(new System.DateTime(Mycls.toint(combo_anio.Columns[1].CellValue(combo_anio.SelectedIndex)), Mycls.toint(combo_mes.Columns[1].CellValue(combo_mes.SelectedIndex)), 1));
                    // Disabled while the two awaited calls run, so a second click cannot start an
                    // overlapping export. It is re-enabled after the try block.
                    cmd_exportar.Enabled = false;
                    loadcircle.Start();
                    label_mensaje.Text = "PROCESANDO REPORTE: DEFINIENDO SALDOS";
                    // addheader=0 goes with both calls; only posicion changes from START to END.
                    string param = "fecha=" + fechadel.ToString("yyyy-MM-dd") + "&addheader=0";
                    bool primerpasook = false;
                    mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_rep_xclient_datoscredit_export", param + "&posicion=START", true, e_servidor.local);
                    if (resp.valido == true)
                    {
                        primerpasook = true;
                    }
                    // The END step runs only after START returns valid. On failure the message is
                    // cleared and nothing is saved.
                    if (primerpasook == true)
                    {
                        label_mensaje.Text = "PROCESANDO REPORTE: CREANDO ARCHIVO";
                        resp = await clscom.Api_Get("srv_fact", "fact_rep_xclient_datoscredit_export", param + "&posicion=END", true, e_servidor.local);
                        if (resp.valido == true)
                        {
                            var dataSet1 = JsonConvert.DeserializeObject<DataSet>(resp.content);
                            // The first row of the "reporte" table holds the compressed text in
                            // expstr and the suggested file name in archivo.
                            string buff = clscom.UnCompressString(dataSet1.Tables["reporte"].Rows[0]["expstr"].ToString());
                            SaveFileDialog fileexp = new SaveFileDialog();
                            fileexp.RestoreDirectory = true;
                            fileexp.Filter = "TXT|*.txt";
                            fileexp.Title = "Exportar TXT";
                            fileexp.FileName = ((dynamic)dataSet1.Tables["reporte"].Rows[0]["archivo"]).ToString();
                            if (fileexp.ShowDialog() == DialogResult.OK)
                            {
                                if (!(fileexp.FileName == ""))
                                {
                                    // Encoding.Default is the system's active code page on .NET
                                    // Framework but UTF-8 on .NET Core and later, so the written
                                    // bytes depend on the runtime.
                                    System.IO.File.WriteAllText(fileexp.FileName, buff, System.Text.Encoding.Default);
                                    // UseShellExecute opens the saved file in its associated
                                    // application. Disposing the Process object only releases its
                                    // handle and does not close that application.
                                    System.Diagnostics.Process myprocess = new System.Diagnostics.Process();
                                    myprocess.StartInfo.FileName = fileexp.FileName;
                                    myprocess.StartInfo.UseShellExecute = true;
                                    myprocess.StartInfo.RedirectStandardOutput = false;
                                    myprocess.Start();
                                    myprocess.Dispose();
                                }
                            }
                        }
                    }
                    label_mensaje.Text = "";
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
                //
                loadcircle.Stop();
                cmd_exportar.Enabled = true;
            }
            grid_lista.Focus();
        }
    }
}
