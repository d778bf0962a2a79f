/*
 * Provides a Windows Forms dialog for entering one purchase transaction. Transacc_Crear puts the
 * form into create mode. It fills the fixed combos, then fetches the catalogs for the chosen year
 * and month through clscom. It keeps some of those catalogs in fields, builds the dependent combos
 * from them and sets the period's date range. The Cargar* loaders share combo state, so their
 * order matters: CargarComprobantes reads the selections that CargarListas and CargarSustentos
 * leave behind. Closing and Escape are routed to cmd_cancelar, Ctrl+G triggers cmd_grabar, and the
 * window position is saved and restored for each user.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using brilevia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using static sam3_api.sam3_core;

namespace sam3_api
{
    public partial class sri_trans_compras_data : Form
    {
        /// <summary>
        /// Client used both for the catalog request in Transacc_Crear and for reporting caught
        /// exceptions through msgerror_ex.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Set to e_estado_crear by Transacc_Crear before anything is loaded.
        /// </summary>
        private e_estado m_estado;

        /// <summary>
        /// First day of the period; for a semiannual period this is five months before the month of
        /// m_fecha_fin.
        /// </summary>
        private System.DateTime m_fecha_ini;
        /// <summary>
        /// Result of Mycls.dateendofmonth applied to the first day of the requested month.
        /// </summary>
        private System.DateTime m_fecha_fin;
        /// <summary>
        /// Read from the VALOR_IVA entry of the first element of the response's config array.
        /// </summary>
        private decimal m_iva;
        /// <summary>
        /// While false, FormClosing cancels ordinary closes and clicks cmd_cancelar instead, so the
        /// form only closes directly when this is set or Windows is ending the process.
        /// </summary>
        private bool m_mustclose = false;
        private int last_sustento = 0;
        private int last_tipoid = 0;
        private string last_proveedor = "";
        public bool m_Shown;
        /// <summary>
        /// Voucher-type catalog from the response, kept whole so CargarComprobantes and
        /// CargarComprobantesMod can each filter it; both do nothing while it is null.
        /// </summary>
        JArray m_comprobantes;
        /// <summary>
        /// Taken from the response's sri_conceptrets array.
        /// </summary>
        JArray m_retenciones;
        /// <summary>
        /// Filled by Transacc_Crear and read by CargarPaises, so it must be set before that call or
        /// the foreach there throws.
        /// </summary>
        List<mod_sri_paises> m_paises;
        /// <summary>
        /// Filled by Transacc_Crear and read by CargarParaisos, which needs it to be non-null.
        /// </summary>
        List<mod_sri_paraisos> m_paraisos;

        private System.ComponentModel.IContainer components;
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label Label17;
        internal C1.Win.C1Input.C1NumericEdit txt_id;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label label_tipoprov;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1TextBox txt_identificacion;
        internal C1.Win.C1Input.C1DateEdit txt_fechaemision;
        internal C1.Win.C1Input.C1DateEdit txt_fecharegistro;
        internal C1.Win.C1Input.C1NumericEdit txt_montoice;
        internal C1.Win.C1Input.C1NumericEdit txt_montoiva;
        internal C1.Win.C1Input.C1NumericEdit txt_baseimpgrav;
        internal C1.Win.C1Input.C1NumericEdit txt_baseimp;
        internal C1.Win.C1Input.C1NumericEdit txt_baseimpnograv;
        internal C1.Win.C1Input.C1TextBox txt_doc_autorizacion;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_secuencial;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_local;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_establecimiento;
        internal C1.Win.C1Input.C1TextBox txt_proveedor;
        internal C1.Win.C1List.C1Combo combo_comprobante;
        internal C1.Win.C1List.C1Combo combo_parterel;
        internal C1.Win.C1List.C1Combo combo_tipoprov;
        internal C1.Win.C1List.C1Combo combo_tipoidprov;
        internal C1.Win.C1List.C1Combo combo_sustento;
        internal C1.Win.C1Input.C1TextBox txt_periodo;
        internal System.Windows.Forms.TabControl tab_compras;
        internal System.Windows.Forms.TabPage tab_retencion;
        internal System.Windows.Forms.Label Label26;
        internal System.Windows.Forms.Label Label25;
        internal C1.Win.C1Input.C1NumericEdit txt_retiva50;
        internal System.Windows.Forms.Label Label22;
        internal System.Windows.Forms.Label Label23;
        internal System.Windows.Forms.Label Label24;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.Label Label19;
        internal System.Windows.Forms.Label Label20;
        internal System.Windows.Forms.Label Label21;
        internal C1.Win.C1Input.C1NumericEdit txt_retiva20;
        internal C1.Win.C1Input.C1NumericEdit txt_retiva10;
        internal tormerix.sam_button cmd_ret_browse;
        internal tormerix.sam_button cmd_ret_del;
        internal tormerix.sam_button cmd_ret_add;
        internal C1.Win.C1Input.C1DateEdit txt_ret1_fecha;
        internal C1.Win.C1Input.C1TextBox txt_ret1_autorizacion;
        internal C1.Win.C1Input.C1NumericEdit txt_ret1_secuencial;
        internal C1.Win.C1Input.C1NumericEdit txt_ret1_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_ret1_local;
        internal C1.Win.C1Input.C1NumericEdit txt_retiva100;
        internal C1.Win.C1Input.C1NumericEdit txt_retiva70;
        internal C1.Win.C1Input.C1NumericEdit txt_retiva30;
        internal System.Windows.Forms.TabPage tab_formapago;
        internal System.Windows.Forms.Label Label31;
        internal System.Windows.Forms.Label Label32;
        internal C1.Win.C1List.C1Combo combo_fpago2;
        internal C1.Win.C1List.C1Combo combo_fpago1;
        internal System.Windows.Forms.Label Label27;
        internal System.Windows.Forms.Label Label28;
        internal System.Windows.Forms.Label Label29;
        internal System.Windows.Forms.Label Label30;
        internal C1.Win.C1List.C1Combo combo_pago_paisefecreggen;
        internal C1.Win.C1List.C1Combo combo_pago_locext;
        internal System.Windows.Forms.TabPage tab_complemento;
        internal System.Windows.Forms.Label Label33;
        internal System.Windows.Forms.Label Label34;
        internal System.Windows.Forms.Label Label35;
        internal C1.Win.C1Input.C1TextBox txt_doc_mod_auth;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_mod_sec;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_mod_ptoemi;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_mod_estab;
        internal C1.Win.C1List.C1Combo combo_doc_mod_comp;
        internal System.Windows.Forms.TabPage tab_reembolsos;
        internal tormerix.sam_button cmd_reembolsos_browse;
        internal tormerix.sam_button cmd_reembolsos_del;
        internal tormerix.sam_button cmd_reembolsos_add;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_retenciones;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_reembolsos;
        internal tormerix.sam_switch switch_pago_aplicconvdobtrib;
        internal System.Windows.Forms.Label label9;
        internal C1.Win.C1List.C1Combo combo_pago_tipregfisext;
        internal tormerix.sam_switch switch_pago_extsujretnorleg;
        internal System.Windows.Forms.Label label36;
        internal C1.Win.C1List.C1Combo combo_pago_paisefecparfis;
        internal System.Windows.Forms.Label label37;
        internal C1.Win.C1Input.C1TextBox txt_pago_denomregfisc;

        public sri_trans_compras_data()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stops the spinner, then restores the saved position, using the designer's Left and Top
        /// as defaults when nothing has been saved.
        /// </summary>
        private void comp_trans_compras_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// Saves the position only when the form is not minimized, because a minimized window's
        /// Left and Top do not match its restored place on screen.
        /// </summary>
        private void comp_trans_compras_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        /// <summary>
        /// Unless Windows is shutting down, Task Manager is closing the app or m_mustclose is set,
        /// cancels the close and hands control to the cancel button's handler, which then decides
        /// whether the form goes away.
        /// </summary>
        private void comp_trans_compras_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.WindowsShutDown &
                e.CloseReason != CloseReason.TaskManagerClosing &
                e.CloseReason != CloseReason.WindowsShutDown &
                !m_mustclose)
            {
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }

        /// <summary>
        /// Escape with no modifier is always marked handled, so nothing else sees it; Ctrl+G with
        /// no other modifier acts as the save shortcut.
        /// </summary>
        private void comp_trans_compras_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape &
                !e.Control &
                !e.Shift &
                !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // While any of these combos has its list open, Escape does nothing here.
                if (!combo_comprobante.DroppedDown &
                    !combo_doc_mod_comp.DroppedDown &
                    !combo_fpago1.DroppedDown &
                    !combo_fpago2.DroppedDown &
                    !combo_pago_locext.DroppedDown &
                    !combo_pago_paisefecreggen.DroppedDown &
                    !combo_pago_paisefecparfis.DroppedDown &
                    !combo_parterel.DroppedDown &
                    !combo_sustento.DroppedDown &
                    !combo_tipoidprov.DroppedDown
                    )
                {

                    // Escape from inside either grid only moves focus to txt_identificacion, so
                    // leaving a grid and cancelling the form take two presses.
                    if(grid_reembolsos.Focused |
                       grid_retenciones.Focused)
                    {
                        txt_identificacion.Focus();
                        return;
                    }
                    cmd_cancelar.PerformClick();

                }
            }
            else if (e.KeyCode == Keys.G &
                     e.Control &
                     !e.Shift &
                     !e.Alt)
            {
                // Returns without marking the key handled when saving is disabled; cmd_grabar is
                // enabled only after Transacc_Crear receives a valid response.
                if (!cmd_grabar.Enabled)  { return; }

                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }

        }

        private void comp_trans_compras_data_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the fixed combos. Each item is "label;value[;extra]". Every semicolon-separated
        /// part becomes a combo column, and column 1 is hidden so only the label shows. Code such
        /// as CargarComprobantes reads the value back with Columns[1].CellValue.
        /// </summary>
        public void CargarListas()
        {
            // Single-column items, so there is no value column to hide here; only the width of the
            // visible column is set.
            combo_parterel.AddItem("NO");
            combo_parterel.AddItem("SI");
            combo_parterel.SelectedIndex = 0;
            combo_parterel.Splits[0].DisplayColumns[0].Width = 25;


            // Value 1 for local and 2 for exterior; the first entry is selected by default.
            combo_pago_locext.AddItem("LOCAL;1");
            combo_pago_locext.AddItem("EXTERIOR;2");
            combo_pago_locext.SelectedIndex = 0;
            combo_pago_locext.Splits[0].DisplayColumns[1].Visible = false;

            // The blank first entry carries value 0 and stands for no selection.
            combo_pago_tipregfisext.AddItem(";0");
            combo_pago_tipregfisext.AddItem("GENERAL;1");
            combo_pago_tipregfisext.AddItem("PARAISO FISCAL;2");
            combo_pago_tipregfisext.AddItem("PREFERENTE;3");
            combo_pago_tipregfisext.SelectedIndex = 0;
            combo_pago_tipregfisext.Splits[0].DisplayColumns[1].Visible = false;

            // Only this combo is cleared first, so running CargarListas again appends duplicate
            // entries to the other combos.
            combo_tipoidprov.ClearItems();
            // Column 1 holds the numeric type that CargarComprobantes formats as two digits, e.g.
            // RUC gives "01"; column 2 holds a one-letter code, also hidden.
            combo_tipoidprov.AddItem("RUC;1;R");
            combo_tipoidprov.AddItem("CEDULA;2;C");
            combo_tipoidprov.AddItem("PASAPORTE;3;P");
            combo_tipoidprov.Splits[0].DisplayColumns[1].Visible = false;
            combo_tipoidprov.Splits[0].DisplayColumns[2].Visible = false;
            combo_tipoidprov.SelectedIndex = 0;

            combo_tipoprov.AddItem("PERSONA NATURAL;1");
            combo_tipoprov.AddItem("SOCIEDAD;2");
            combo_tipoprov.SelectedIndex = 0;
            combo_tipoprov.Splits[0].DisplayColumns[1].Visible = false;

        }

        /// <summary>
        /// Builds each entry as the two-digit code, " - ", and the description cut to at most 70
        /// characters, then ";" and the plain code. For example, code 3 becomes "03 - ...;3". A
        /// null array makes the foreach throw, which the try block in Transacc_Crear reports.
        /// </summary>
        private void CargarSustentos(JArray sustentos)
        {


            combo_sustento.ClearItems();
            foreach (JToken sus in sustentos)
            {
                combo_sustento.AddItem(Mycls.toint(sus["sust_codigo"]).ToString("00") + " - " +
                                       sus["sust_descripcion"].ToString().Substring(0, sus["sust_descripcion"].ToString().Length > 70 ? 70 : sus["sust_descripcion"].ToString().Length) + ";" +
                                       Mycls.toint(sus["sust_codigo"]).ToString("0"));

            }
            // With an empty catalog the selection is left unchanged, so CargarComprobantes then
            // reads whatever index combo_sustento already had.
            if (combo_sustento.ListCount > 0)
            {
                combo_sustento.Splits[0].DisplayColumns[1].Visible = false;
                combo_sustento.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Lists only the voucher types allowed for both the selected id type and the selected
        /// sustento. It checks by substring: with id type 1 and sustento 2, an entry passes when
        /// "01" appears in tcomp_secuencial and "02" appears in tcomp_sustento.
        /// </summary>
        private void CargarComprobantes()
        {
            try
            {
                if (m_comprobantes != null)
                {
                    // Reads the hidden value columns, so combo_tipoidprov and combo_sustento must
                    // already be filled and have a selection.
                    int tipoid = Mycls.toint(combo_tipoidprov.Columns[1].CellValue(combo_tipoidprov.SelectedIndex));
                    int sustento = Mycls.toint(combo_sustento.Columns[1].CellValue(combo_sustento.SelectedIndex));
                    combo_comprobante.ClearItems();
                    // Blank entry with value 0 comes first; because of it the ListCount check
                    // below always passes and index 0 selects nothing.
                    combo_comprobante.AddItem(";0");
                    foreach (JToken comp in m_comprobantes)
                    {
                        if (comp["tcomp_secuencial"].ToString().IndexOf(tipoid.ToString("00")) >= 0 &&
                            comp["tcomp_sustento"].ToString().IndexOf(sustento.ToString("00")) >= 0)
                        {
                            // Three columns: the label, for example "001 - X" for code 1; the raw
                            // code; and "code-description". Only the first column stays visible.
                            combo_comprobante.AddItem(Mycls.toint(comp["tcomp_codigo"]).ToString("000") + " - " +
                                                      comp["tcomp_descripcion"].ToString() + ";" +
                                                      comp["tcomp_codigo"].ToString() + ";" + 
                                                      comp["tcomp_codigo"].ToString() + "-" + 
                                                      comp["tcomp_descripcion"].ToString());
                        }
                    }
                    if (combo_comprobante.ListCount > 0)
                    {
                        combo_comprobante.Splits[0].DisplayColumns[1].Visible = false;
                        combo_comprobante.Splits[0].DisplayColumns[2].Visible = false;
                        combo_comprobante.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only reported, and the combo keeps whatever items were added before
                // the failure.
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Same filter as CargarComprobantes with the id type fixed at "01", the RUC value in
        /// CargarListas, and no sustento check, so this list does not depend on the current
        /// selections. There is no try block, so exceptions go to the caller.
        /// </summary>
        private void CargarComprobantesMod()
        {
            if (m_comprobantes != null)
            {
                combo_doc_mod_comp.ClearItems();
                combo_doc_mod_comp.AddItem(";0");
                foreach (JToken comp in m_comprobantes)
                {
                    if (comp["tcomp_secuencial"].ToString().IndexOf("01") >= 0)
                    {
                        combo_doc_mod_comp.AddItem(Mycls.toint(comp["tcomp_codigo"]).ToString("000") + " - " +
                                                   comp["tcomp_descripcion"].ToString() + ";" +
                                                   comp["tcomp_codigo"].ToString() + ";" +
                                                   comp["tcomp_codigo"].ToString() + "-" +
                                                   comp["tcomp_descripcion"].ToString());
                    }
                }
                if (combo_doc_mod_comp.ListCount > 0)
                {
                    combo_doc_mod_comp.Splits[0].DisplayColumns[1].Visible = false;
                    combo_doc_mod_comp.Splits[0].DisplayColumns[2].Visible = false;
                    combo_doc_mod_comp.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Gives both payment combos the same list, with a blank value-0 entry first. The label
        /// shows the code as two digits and the hidden column holds the raw code. A null array
        /// throws in the foreach.
        /// </summary>
        private void CargarFPagos(JArray fpagos)
        {
            combo_fpago1.ClearItems();
            combo_fpago2.ClearItems();
            combo_fpago1.AddItem(";0");
            combo_fpago2.AddItem(";0");
            foreach (JToken fpago in fpagos)
            {
                combo_fpago1.AddItem(Mycls.toint(fpago["fpag_codigo"]).ToString("00") + " - " +
                                     fpago["fpag_descripcion"].ToString() + ";" +
                                     fpago["fpag_codigo"].ToString());
                combo_fpago2.AddItem(Mycls.toint(fpago["fpag_codigo"]).ToString("00") + " - " +
                                     fpago["fpag_descripcion"].ToString() + ";" +
                                     fpago["fpag_codigo"].ToString());
            }
            combo_fpago1.Splits[0].DisplayColumns[1].Visible = false;
            combo_fpago2.Splits[0].DisplayColumns[1].Visible = false;
            combo_fpago1.SelectedIndex = 0;
            combo_fpago2.SelectedIndex = 0;
        }

        /// <summary>
        /// Countries are listed by description with the country code in the hidden column; unlike
        /// the other loaders, no entry is selected here.
        /// </summary>
        private void CargarPaises()
        {
            combo_pago_paisefecreggen.ClearItems();
            combo_pago_paisefecreggen.AddItem(";0");
            foreach (mod_sri_paises pais in m_paises)
            {
                combo_pago_paisefecreggen.AddItem(pais.pais_descripcion + ";" +
                                                  pais.pais_codigo.ToString());
            }
            if (combo_pago_paisefecreggen.ListCount > 0)
            {
                combo_pago_paisefecreggen.Splits[0].DisplayColumns[1].Visible = false;
            }
        }

        /// <summary>
        /// Same layout as CargarPaises, but the hidden value is paraiso_id rather than a code.
        /// </summary>
        private void CargarParaisos()
        {
            combo_pago_paisefecparfis.ClearItems();
            combo_pago_paisefecparfis.AddItem(";0");
            foreach (mod_sri_paraisos paraiso in m_paraisos)
            {
                combo_pago_paisefecparfis.AddItem(paraiso.paraiso_descripcion + ";" +
                                                  paraiso.paraiso_id.ToString());
            }

            if (combo_pago_paisefecparfis.ListCount > 0)
            {
                combo_pago_paisefecparfis.Splits[0].DisplayColumns[1].Visible = false;
            }
        }

        /// <summary>
        /// Async void, so callers cannot await it, and failures after the await surface only
        /// through msgerror_ex. mes must be 1–12 because it indexes meses. semestral equal to 1
        /// widens the period to six months.
        /// </summary>
        public async void Transacc_Crear(int anio, int mes, int semestral)
        {
            string[] meses = { "ENERO", "FEBRERO", "MARZO", "ABRIL", "MAYO", "JUNIO", "JULIO", "AGOSTO", "SEPTIEMBRE", "OCTUBRE", "NOVIEMBRE", "DICIEMBRE" };
            m_estado = e_estado.e_estado_crear;
            CargarListas();
            loadcircle.Start();

            try
            {
                // id=0 requests the catalogs for a new record rather than an existing transaction.
                string param = "anio=" + anio.ToString() +
                               "&mes=" + mes.ToString() +
                               "&id=0";
                mod_apiresp retx = await clscom.Api_Get("srv_sri", "sri_trans_compras_get", param, true, e_servidor.central);
                // On an invalid response no catalog is loaded and cmd_grabar is not enabled here,
                // but the period and grids below are still set up.
                if (retx.valido)
                {
                    // Each key below must exist in the response; a missing sri_paises,
                    // sri_paraisos or config key makes the following line throw into the catch.
                    JObject jsondata = JsonConvert.DeserializeObject<JObject>(retx.content);
                    m_comprobantes = jsondata["sri_comprobantes"] as JArray;
                    m_retenciones = jsondata["sri_conceptrets"] as JArray;
                    m_iva = Mycls.todec(jsondata["config"].First["VALOR_IVA"]);
                    m_paises = JsonConvert.DeserializeObject<List<mod_sri_paises>>(jsondata["sri_paises"].ToString());
                    m_paraisos = JsonConvert.DeserializeObject<List<mod_sri_paraisos>>(jsondata["sri_paraisos"].ToString());
                    CargarFPagos(jsondata["sri_formaspago"] as JArray);
                    CargarSustentos(jsondata["sri_sustentos"] as JArray);
                    // Must follow CargarListas and CargarSustentos, since it reads the id-type and
                    // sustento selections they leave.
                    CargarComprobantes();
                    CargarComprobantesMod();
                    // Runs after m_paises and m_paraisos are assigned above, which these two
                    // loaders need.
                    CargarPaises();
                    CargarParaisos();
                    cmd_grabar.Enabled = true;
                }


                // Label like "<year>-JUNIO SEMESTRAL"; an out-of-range mes throws here, which
                // skips the dates and the retention grid.
                txt_periodo.Text = anio.ToString() + "-" + meses[mes-1] + (semestral == 1 ? " SEMESTRAL" : "");
                m_fecha_fin = Mycls.dateendofmonth(new System.DateTime(anio, mes, 1));
                // Uses only year and month of the shifted end date, so the result is always a
                // first day. For mes 6 with semestral 1, m_fecha_fin in June minus five months
                // gives January 1; otherwise it is the first of the same month.
                m_fecha_ini = new System.DateTime(m_fecha_fin.AddMonths(semestral == 1 ? -5 : 0).Year, m_fecha_fin.AddMonths(semestral == 1 ? -5 : 0).Month, 1);
                // Both date pickers start at the first day of the period.
                txt_fechaemision.Value = m_fecha_ini;
                txt_fecharegistro.Value = m_fecha_ini;
                // Gives the retention grid one empty row and makes it read-only; being inside the
                // try, this is skipped when an earlier step throws.
                grid_retenciones.AddItem("");
                grid_retenciones.AllowEditing = false;

            }

            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Outside the try, so the refunds grid gets its empty read-only row even after a
            // failure.
            grid_reembolsos.AddItem("");
            grid_reembolsos.AllowEditing = false;

            Text = "Creando Compra local";

            // Focus and selection go to the identification box, and the spinner is stopped last
            // whatever the outcome.
            txt_identificacion.Focus();
            txt_identificacion.SelectAll();
            loadcircle.Stop();
        }
    }
}
