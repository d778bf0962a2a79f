/*
 * Runs a point-of-sale invoice form. On load it styles the detail grid and fills the cash-amount
 * combo. When first shown it asks the local server for its start-up data. It stores the tax table,
 * products, authorizations and configuration values in fields, then works out the current IVA
 * rates and formats the price column. After that it builds the brand and product menus and resets
 * the transaction. Function keys are mapped to the toolbar buttons, and closing the window goes
 * through the exit button. Before an invoice is saved, VerificarAlGrabar checks the customer and
 * the recorded payments against the total.
 */
using System;
using System.Runtime;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1FlexGrid;
using System.Collections.Generic;
using C1.Win.C1Input;
using SamServer;
using sam3_api;
using DataTable = System.Data.DataTable;

namespace sam3_api
{
    public partial class fact_trans_pos : Form
    {
        private int m_default_sucursal;
        private int m_default_bodega;
        private int m_default_doc_estab;
        private int m_default_doc_local;
        /// <summary>
        /// Invoice type code; the constructor sets it to "FAC".
        /// </summary>
        private string m_txt_fact_tipo = "";
        /// <summary>
        /// Transaction date and time; they start from the local clock and are replaced by the
        /// server values in the Shown handler.
        /// </summary>
        private DateTime m_txt_fecha = DateTime.Now;
        private TimeSpan m_txt_hora = System.DateTime.Now.TimeOfDay;
        private string m_default_caja = "";
        private string m_default_doc_documento = "";
        private string m_default_doc_autorizacion = "";
        private string m_default_doc_tipo = "";
        private int m_txt_doc_estab;
        private int m_txt_doc_local;
        private string m_txt_doc_documento = "";
        private string m_txt_doc_autorizacion = "";
        private string m_txt_doc_tipo = "";
        private long m_txt_cliente;
        private string m_txt_cliente_nombre = "";
        private string m_txt_cliente_doc = "";
        private string m_txt_cliente_tdoc = "";
        private string m_txt_cliente_asociado_doc = "";
        private string m_txt_cliente_asociado_nombre = "";
        private string m_txt_cliente_becario_doc = "";
        private string m_txt_cliente_becario_nombre = "";

        private int m_config_decprecio;
        private int m_config_deccalculo;
        private int m_config_desglocevta;
        /// <summary>
        /// Highest total allowed for a sale to customer 1, unless the document authorization is
        /// "9999999999".
        /// </summary>
        private decimal m_config_limiteconsumidor;
        private int m_config_preciosxsuc;
        /// <summary>
        /// Payment mode. 1 is immediate payment, checked against the m_pagos_* amounts; any larger
        /// value is a credit sale, which must be covered entirely by m_pagos_credito.
        /// </summary>
        private int m_txt_formapago;
        private decimal m_txt_cliente_saldo_antic;
        private decimal m_txt_cliente_saldo_cred;
        private int m_txt_cliente_saldo_cortesia;
        private int m_txt_cliente_saldo_becario;
        /// <summary>
        /// Amounts recorded for each payment method; VerificarAlGrabar compares them against the
        /// invoice total.
        /// </summary>
        private decimal m_pagos_efectivo;
        private decimal m_pagos_deposito;
        private decimal m_pagos_anticipo;
        private decimal m_pagos_credito;
        private decimal m_pagos_cortesia;
        private decimal m_pagos_becario;
        /// <summary>
        /// Rates in effect for the transaction date, filled by CargarIVA: the primary rate
        /// (iva_activo 1) and the deferred rate (iva_activo 2).
        /// </summary>
        private int m_txt_iva_code;
        private decimal m_txt_iva_prc;
        private int m_iva_prim_code;
        private decimal m_iva_prim_prc;
        private int m_iva_difer_code;
        private decimal m_iva_difer_prc;
        private decimal m_txt_subtotal_iva;
        private decimal m_txt_subtotal_0;
        /// <summary>
        /// When true, FormClosing lets the window close instead of sending the request to the exit
        /// button.
        /// </summary>
        private bool m_mustclose;

        private DataTable dt_ivas;
        private DataTable dt_autorizaciones;
        private DataTable dt_productos;
        private List<mod_food_asociados_det> m_asociados_det = new List<mod_food_asociados_det>();
        private List<mod_food_asociados_det> m_becarios_det = new List<mod_food_asociados_det>();
        private Button m_curmarca;

        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Cell styles for the cantidad column: pink flags a quantity above stock, white is the
        /// normal state.
        /// </summary>
        private CellStyle StylePink;
        private CellStyle StyleWhite;

        internal System.Windows.Forms.Label Label10;
        internal C1.Win.C1Input.C1NumericEdit txt_descuento;
        internal C1.Win.C1Input.C1NumericEdit txt_subtotal;
        internal C1.Win.C1Input.C1NumericEdit txt_iva;
        internal C1.Win.C1Input.C1NumericEdit txt_total_factura;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label label_iva;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1Input.C1TextBox txt_producto;
        internal C1.Win.C1Input.C1TextBox txt_formapago_desc;
        private System.Windows.Forms.ImageList img_tabs;
        internal System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cmd_productlist;
        private System.Windows.Forms.Button cmd_productos_mas;
        private System.Windows.Forms.Button cmd_productos_menos;
        private System.Windows.Forms.Panel panel1;
        internal C1.Win.C1Input.C1TextBox txt_iva_paga;
        internal C1.Win.C1Input.C1NumericEdit txt_pago_efectivo;
        internal C1.Win.C1Input.C1NumericEdit txt_saldo;
        internal System.Windows.Forms.Label label_pago_efectivo;
        internal System.Windows.Forms.Label label_saldo;
        private System.Windows.Forms.FlowLayoutPanel panel_productos;
        internal C1.Win.C1List.C1Combo combo_efectivo;
        private System.Windows.Forms.Button cmd_marca_3;
        private System.Windows.Forms.Button cmd_marca_2;
        private System.Windows.Forms.Button cmd_marca_1;
        private System.Windows.Forms.Button cmd_marca_4;
        private System.Windows.Forms.Button cmd_marca_5;
        private System.Windows.Forms.Button cmd_descuento;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_salir;
        private tormerix.sam_button cmd_pago_efectivo;
        private tormerix.sam_button cmd_pagos_otros;
        private tormerix.sam_button cmd_pago_reset;
        private tormerix.sam_button cmd_cargarstock;
        private tormerix.sam_button cmd_cargarconteo;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1TextBox txt_doc_autorizacion;
        private System.Windows.Forms.Button cmd_docauth_buscar;
        internal C1.Win.C1Input.C1TextBox txt_cliente_idsearch;
        private System.Windows.Forms.Button cmd_cliente_final;
        private System.Windows.Forms.Button cmd_cliente_buscar;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal C1.Win.C1Input.C1TextBox txt_cliente_doc;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal C1.Win.C1Input.C1NumericEdit txt_pago_credito;
        internal System.Windows.Forms.Label label_pago_credito;
        private tormerix.sam_button cmd_pago_deposito;

        public fact_trans_pos()
        {
            InitializeComponent();
            // Every invoice raised from this form uses type "FAC".
            m_txt_fact_tipo = "FAC";
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Sets up the form before it is shown. The spinner is stopped and the saved position
        /// restored. The highlight uses a transparent fill with a double grey horizontal border, so
        /// the selected row keeps its pink or white cell colours and is marked only by lines.
        /// </summary>
        private void fact_trans_facturas_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // inicializar forma
            this.Location = sam3_core.GetFormLocation(this);
            this.txt_total_factura.BackColor = sam3_styles.ColorBackVentas1;

            // Add Style Pink
            StylePink = this.grid_detalle.Styles.Add("NewStyle_pink");
            StyleWhite = this.grid_detalle.Styles.Add("NewStyle_white");
            StylePink.BackColor = Color.LightPink;
            StyleWhite.BackColor = Color.White;
            // Set highlight options
            this.grid_detalle.SelectionMode = SelectionModeEnum.Row;
            this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            this.grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            // Set highlight background color to transparent (no fill color)
            this.grid_detalle.Styles.Highlight.BackColor = Color.Transparent;
            this.grid_detalle.Styles.Focus.BackColor = Color.Transparent;
            // Set a border for highlighting
            this.grid_detalle.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            this.grid_detalle.Styles.Highlight.Border.Width = 2; // Border width
            this.grid_detalle.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal; // Horizontal borders
            this.grid_detalle.Styles.Highlight.Border.Color = Color.Gray; // Border color

            // Each item holds two semicolon-separated columns: a label and an amount. The first
            // item has an empty label and amount 0 and is selected by default.
            combo_efectivo.AddItem(";0");
            combo_efectivo.AddItem("$1;1");
            combo_efectivo.AddItem("$5;5");
            combo_efectivo.AddItem("$10;10");
            combo_efectivo.AddItem("$20;20");
            combo_efectivo.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads the transaction set-up data asynchronously while the spinner runs. The save button
        /// and the grid are enabled only after a valid response has been parsed. The menus, the
        /// transaction reset and the title run even if the request fails or throws.
        /// </summary>
        private async void fact_trans_facturas_data_Shown(object sender, EventArgs e)
        {
            try
            {
                //  buscar los datos de la transaccion
                loadcircle.Start();
                mod_apiresp response = await clscom.Api_Get("srv_food", "fact_trans_factura_pos_init", "", true, e_servidor.local);

                if (response.valido)
                {
                    JObject y = JsonConvert.DeserializeObject<JObject>(response.content);
                    dt_ivas = JsonConvert.DeserializeObject<DataTable>(y["fact_iva"].ToString());
                    dt_productos = JsonConvert.DeserializeObject<DataTable>(y["inv_productos"].ToString());
                    dt_autorizaciones = JsonConvert.DeserializeObject<DataTable>(y["fact_autorizaciones"].ToString());
                   
                    // Every configuration value is read from the first element of the "config"
                    // entry.
                    m_default_sucursal = Mycls.toint(y["config"].First["SUCURSAL_DEFAULT"]);
                    m_default_bodega = Mycls.toint(y["config"].First["BODEGA_DEFAULT"]);
                    m_default_caja = y["config"].First["DEFAULT_CAJA"].ToString().Trim();
                    m_default_doc_autorizacion = y["config"].First["DEFAULT_DOC_AUTH"].ToString().Trim();
                    m_default_doc_tipo = y["config"].First["DEFAULT_DOC_TIPO"].ToString().Trim();
                    m_default_doc_estab = Mycls.toint(y["config"].First["DEFAULT_DOC_ESTAB"]);
                    m_default_doc_local = Mycls.toint(y["config"].First["DEFAULT_DOC_LOCAL"]);
                    // Maps the default authorization to a document label: "0000000000" gives
                    // "FACTURA ELECT.", "9999999999" gives "TEMPORAL", and any other value an
                    // empty string.
                    m_default_doc_documento = m_default_doc_autorizacion=="0000000000" ? "FACTURA ELECT." : m_default_doc_autorizacion== "9999999999" ? "TEMPORAL" : "";

                    m_txt_formapago = 1;
                    m_config_decprecio = Mycls.toint(y["config"].First["DECIMAL_PRECIO_TRN"]);
                    m_config_deccalculo = Mycls.toint(y["config"].First["DECIMAL_CALCULO"]);
                    m_config_desglocevta = Mycls.toint(y["config"].First["DESGLOCE_IVA"]);
                    m_config_preciosxsuc = Mycls.toint(y["config"].First["PRECIOS_X_SUC"]);
                    m_config_limiteconsumidor = Mycls.todec(y["config"].First["LIMITE_CONSUMIDOR"]);
                    m_txt_fecha = Mycls.todate(y["config"].First["FECHAACTUAL"]);
                    m_txt_hora = Mycls.todate(y["config"].First["HORAACTUAL"]).TimeOfDay;
                    DateTime st = Mycls.todate(y["config"].First["FECHAHORAACTUAL"]);

                    // Must run after m_txt_fecha is set, because CargarIVA keeps only the tax rows
                    // valid on that date.
                    CargarIVA();

                    // Builds a positive;negative;zero format with the configured number of
                    // decimals. For example, with 2 decimals it is "#,##0.00;-#,##0.00; ", so
                    // 1234.5 shows as "1,234.50" and zero shows as a blank.
                    grid_detalle.Cols["precio"].Format = "#,##0." + new string('0', m_config_decprecio) + ";-#,##0." + new string('0', m_config_decprecio) + "; ";
                   
                    // activar form
                    cmd_grabar.Enabled = true;
                    grid_detalle.Enabled = true;
                }
            }
            catch (Exception x)
            {
                clscom.msgerror_ex(x, "", ""); 
            }
            loadcircle.Stop();

            CargarMenuMarcas();
            CargarMenuProductos(cmd_marca_1);
            Transacc_Cancelar();
            this.Text = "Punto de Venta";
            Program.m_ctl_mainfrm.Text = "Punto de Venta";
            return;

        }

        /// <summary>
        /// Stores the window position for the user. This is skipped while minimized, because a
        /// minimized form reports a position that would not restore the window usefully.
        /// </summary>
        private void fact_trans_facturas_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// Cancels every ordinary close and sends it to the exit button instead. Windows shutdown,
        /// Task Manager closing and a set m_mustclose are let through.
        /// </summary>
        private void fact_trans_facturas_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.WindowsShutDown & e.CloseReason != CloseReason.TaskManagerClosing & e.CloseReason != CloseReason.WindowsShutDown & !m_mustclose)
            {
                e.Cancel = true;
                cmd_salir.PerformClick();
            }
        }

        /// <summary>
        /// Form-level shortcuts: F10 save, F6 cash payment, F7 other payments, F8 reset payments,
        /// F9 cancel, Ctrl+F8 load stock, Ctrl+F9 load count. Each one fires only when its button
        /// is enabled, and marks the key as handled so the key does not also reach the focused
        /// control.
        /// </summary>
        private void fact_trans_facturas_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape & e.Control == false & e.Shift == false & e.Alt == false)
            {
                // Escape exits only when no grid cell is being edited, so that an active edit can
                // take the key first.
                if (grid_detalle.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_salir.PerformClick();
                    return;
                }
            }
            if (e.KeyCode == Keys.F10 & e.Control == false & e.Shift == false & e.Alt == false & cmd_grabar.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F6 & e.Control == false & e.Shift == false & e.Alt == false & cmd_pago_efectivo.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_pago_efectivo.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F7 & e.Control == false & e.Shift == false & e.Alt == false & cmd_pagos_otros.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_pagos_otros.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F8 & e.Control == false & e.Shift == false & e.Alt == false & cmd_pago_reset.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_pago_reset.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F9 & e.Control == false & e.Shift == false & e.Alt == false & cmd_cancelar.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cancelar.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F8 & e.Control == true & e.Shift == false & e.Alt == false & cmd_cargarstock.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cargarstock.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F9 & e.Control == true & e.Shift == false & e.Alt == false & cmd_cargarconteo.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cargarconteo.PerformClick();
                return;
            }
        }

        #region control de IVA

        /// <summary>
        /// Sets the primary and deferred rates by scanning every tax row. A row counts when
        /// iva_fvalidez is on or before the transaction date and iva_fhasta is on or after it; an
        /// invalid iva_fhasta means no end date. A later matching row overwrites an earlier one.
        /// Any exception is swallowed, which leaves the rates as far as they got, starting from
        /// zero.
        /// </summary>
        private void CargarIVA()
        {
            m_iva_prim_prc = 0;
            m_iva_prim_code = 0;
            m_iva_difer_prc = 0;
            m_iva_difer_code = 0;
            try
            {
                if (dt_ivas != null)
                {
                    foreach (DataRow row in dt_ivas.Rows)
                    {
                        if (Mycls.todate(row["iva_fvalidez"]) <= Mycls.todate(m_txt_fecha))
                        {
                            if (Mycls.todate(row["iva_fhasta"]) >= Mycls.todate(m_txt_fecha) || Mycls.isdatevalid(row["iva_fhasta"]) == false)
                            {
                                if (Mycls.toint(row["iva_activo"]) == 1)
                                {
                                    m_iva_prim_prc = Mycls.todec(row["iva_valor"]);
                                    m_iva_prim_code = Mycls.toint(row["iva_codigo"]);
                                }
                                if (Mycls.toint(row["iva_activo"]) == 2)
                                {
                                    m_iva_difer_prc = Mycls.todec(row["iva_valor"]);
                                    m_iva_difer_code = Mycls.toint(row["iva_codigo"]);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            // The label shows the primary rate with no decimals; for example, 15.00 shows as "IVA
            // 15%". The transaction then starts on the primary code and rate.
            label_iva.Text = "IVA " + m_iva_prim_prc.ToString("0") + "%";
            m_txt_iva_code = m_iva_prim_code;
            m_txt_iva_prc = m_iva_prim_prc;
        }

        #endregion


        #region "grid"

        private void grid_detalle_Click(object sender, EventArgs e)
        {


        }

        private void grid_detalle_AfterRowColChange(object sender, RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                int xn = e.NewRange.r1;
            }
        }

        #endregion
        #region rutinas de inicio

        /// <summary>
        /// F3 and F4 inside the grid trigger the product minus and plus buttons, but only while
        /// those buttons are enabled.
        /// </summary>
        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false && cmd_productos_menos.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_productos_menos.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false && cmd_productos_mas.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_productos_mas.PerformClick();
                return;
            }
        }

        /// <summary>
        /// Decides whether the cursor may stop on a cell. Hidden columns never qualify. A visible
        /// articulo column always does. The other editable columns qualify only on rows from 1 down
        /// whose line is marked valido = 1 and whose articulo is not "-".
        /// </summary>
        private bool GridIsColSelectable(int row, int col)

        {

            if (grid_detalle.Cols[col].Visible == true)
            {
                if (grid_detalle.Cols[col].Name == "articulo")
                {
                  return true;
                }
                if (row >= 1 && Mycls.toint(grid_detalle[row, "valido"])==1 && grid_detalle[row, "articulo"].ToString() !="-")
                {
                    if (grid_detalle.Cols[col].Name == "detalle")
                    { 
                        return true;
                    }
                    if (grid_detalle.Cols[col].Name == "descripcion")
                    {
                        return true;
                    }
                    if (grid_detalle.Cols[col].Name == "precio")
                    {
                        return true;
                    }
                    if (grid_detalle.Cols[col].Name == "cantidad")
                    {
                        return true;
                    }
                    if (grid_detalle.Cols[col].Name == "prcdesc")
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Decides whether a cell may be edited. articulo can be changed only while the line
        /// quantity is 0. precio and prcdesc can be edited on valid lines whose articulo is not
        /// "-". cantidad can be edited on those lines only when series is 0.
        /// </summary>
        private bool GridIsColModifiable(int row, int col)
        {
            if (grid_detalle.Cols[col].Visible == true)
            {
                if (grid_detalle.Cols[col].Name == "articulo" && Mycls.todec(grid_detalle[row, "cantidad"]) == 0)
                {
                    return true;
                }
                if (Mycls.todec(grid_detalle[row, "valido"]) == 1 && grid_detalle[row, "articulo"].ToString() != "-")
                {
                    if (grid_detalle.Cols[col].Name == "precio")
                    {
                        return true;
                    }
                    if (grid_detalle.Cols[col].Name == "cantidad" && Mycls.toint(grid_detalle[row, "series"]) == 0)
                    {
                        return true;
                    }
                    if (grid_detalle.Cols[col].Name == "prcdesc")
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion

        #region control de lineas

        /// <summary>
        /// Clears a detail line back to its empty state. pagaiva goes back to 1 (taxed). valido = 0
        /// locks every column except articulo under the selectable and modifiable rules. Errors,
        /// such as a missing column, are ignored.
        /// </summary>
        private void Detalle_ResetLinea(int row)
        {
            try
            {
                grid_detalle[row, "descripcion"] = "";
                grid_detalle[row, "precio"] = 0;
                grid_detalle[row, "cantidad"] = 0;
                grid_detalle[row, "stock"] = 0;
                grid_detalle[row, "prcdesc"] = 0;
                grid_detalle[row, "parcial"] = 0;
                grid_detalle[row, "manejastock"] = 0;
                grid_detalle[row, "pagaiva"] = 1;
                grid_detalle[row, "descuento"] = 0;
                grid_detalle[row, "lineaid"] = 0;
                grid_detalle[row, "esconteo"] = 0;
                grid_detalle[row, "valido"] = 0;
            }
            catch
            {

            }
            return;
        }

        /// <summary>
        /// Colours the quantity cell by stock. For example, cantidad 5 against stock 3 turns pink
        /// when manejastock is 1. It stays white when manejastock is 0, whatever the stock.
        /// </summary>
        private void Detalle_SetStockColor(int row)
        {
            if (Mycls.todec(grid_detalle[row, "cantidad"]) > Mycls.todec(grid_detalle[row, "stock"]) && Mycls.toint(grid_detalle[row, "manejastock"]) == 1)
            {
                this.grid_detalle.SetCellStyle(row, "cantidad", StylePink);
            }
            else
            {
                this.grid_detalle.SetCellStyle(row, "cantidad", StyleWhite);
            }
        }

        #endregion

        #region Verificar data factura

         /// <summary>
         /// Checks the invoice before saving and returns whether to continue. Each failed check
         /// shows an error and returns false.
         /// </summary>
         private bool VerificarAlGrabar()
        {
            // verificar que tenga valor
         
            if (Mycls.todec(txt_total_factura.Value) == 0)
            {
                return clscom.msgyesno("La factura no tiene valor, confirma su registro?", "");
            }
            // verificar tipo documento
            if (m_txt_cliente_tdoc == "" || m_txt_cliente == 0 || m_txt_cliente_nombre.Trim() == "")
            {
                clscom.msgerror("Error en cliente seleccionado.", "");
                return false;
            }
            // Document type "F" must use customer 1 with document "9999999999999".
            if (m_txt_cliente_tdoc == "F")
            {
                if (m_txt_cliente != 1 || m_txt_cliente_doc != "9999999999999")
                {
                    clscom.msgerror("Error en cliente consumidor final...", "");
                    return false;
                }
            }
            // Other document types are validated by type: P as a passport, C as a cédula, R as a
            // RUC. Any other type leaves x false and is rejected.
            if (m_txt_cliente_tdoc != "F")
            {
                bool x = false;
                if (m_txt_cliente_tdoc == "P")
                {
                    x = clscom.Valida_Pasaporte(m_txt_cliente_doc);
                }
                if (m_txt_cliente_tdoc == "C")
                {
                    x = clscom.Valida_Cedula(m_txt_cliente_doc);
                }
                if (m_txt_cliente_tdoc == "R")
                {
                    x = clscom.Valida_RUC_Final(m_txt_cliente_doc);
                }
                if (x == false)
                {
                    clscom.msgerror("Error en el documento del cliente.", "");
                    return false;
                }
            }
            if (m_txt_cliente == 1 && m_txt_formapago > 1)
            {
                clscom.msgerror("No es permitido vender a crédito a consumidor final.", "");
                return false;
            }
            // Customer 1 may not go above the configured limit, unless the transaction's
            // authorization is "9999999999".
            if (m_txt_cliente == 1 && Mycls.todec(txt_total_factura.Value) > m_config_limiteconsumidor && m_txt_doc_autorizacion != "9999999999")
            {
                clscom.msgerror("Consumidor final sobrepasa el monto máximo de venta...", "");
                return false;
            }
            if (m_txt_formapago == 1)
            {
                // Adds up the immediate payments, leaving out credit. Example: a total of 10 with
                // cash 20 gives parc 20 and change 10; that passes because the change is no more
                // than the cash. A total of 10 with anticipo 15 and cash 5 gives change 10, which
                // is more than the cash of 5, so it is rejected.
                decimal m_parc_pago = m_pagos_efectivo + m_pagos_deposito + m_pagos_anticipo + m_pagos_cortesia + m_pagos_becario;
                if (Mycls.todec(txt_total_factura.Value) > m_parc_pago)
                {
                    clscom.msgerror("Monto del pago en caja no es suficiente.", "");
                    return false;
                }
                if (m_parc_pago > Mycls.todec(txt_total_factura.Value))
                {
                    if ((m_parc_pago - Mycls.todec(txt_total_factura.Value)) > m_pagos_efectivo)
                    {
                        clscom.msgerror("Valor de cambio excede al efectivo recibido.", "");
                        return false;
                    }
                }
                // Cash and deposit/transfer cannot both be recorded on the same invoice.
                if (m_pagos_efectivo != 0 && m_pagos_deposito != 0)
                {
                    clscom.msgerror("Inconsistencia entre pago efectivo y Dep/Trans.", "");
                    return false;
                }
                if (m_pagos_credito > 0)
                {
                    clscom.msgerror("Valor de crédito aplicado no es aceptado en pago inmediato", "");
                    return false;
                }
            }
            else
            {
                // A credit sale must have no immediate payments, and its credit amount must equal
                // the total exactly.
                if (m_pagos_efectivo + m_pagos_deposito + m_pagos_anticipo + m_pagos_cortesia + m_pagos_becario != 0)
                {
                    clscom.msgerror("Monto inconsistente en factura a crédito factura.", "");
                    return false;
                }
                if (Mycls.todec(txt_total_factura.Value) != m_pagos_credito)
                {
                    clscom.msgerror("Monto del crédito no es igual al valor de factura.", "");
                    return false;
                }
            }
          
            return true;
        }

        #endregion
    }
}
