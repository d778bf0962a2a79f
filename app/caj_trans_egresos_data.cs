using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.Input;
using Syncfusion.Windows.Forms;
using Syncfusion.WinForms;
using Syncfusion.WinForms.ListView;
using Syncfusion.WinForms.ListView.Enums;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Interactivity;
using Syncfusion.WinForms.DropDownEdit;
using Syncfusion.Data.Extensions;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// Desk form for one cash disbursement voucher (type "EG"). It holds a header (beneficiary,
    /// cash account, amount, date, reference) and a grid of debit/credit lines. Grid row 0 is the
    /// header row, so every loop over lines starts at 1. A line counts only while its "valido" cell
    /// is 1. Rows with any other value are scratch rows and are dropped when the user leaves them.
    /// </summary>
    public class caj_trans_egresos_data : Form
    {
        /// <summary>
        /// Documents settled by this voucher, as chosen in the payment dialogs. The list is rebuilt
        /// each time a dialog reports an edit, and it is sent as ban_transpagos on save.
        /// </summary>
        List<mem_ban_transpagos> m_pagos = new List<mem_ban_transpagos>();
        /// <summary>
        /// Set to e_estado_crear or e_estado_modificar only after a load succeeds. Cancel reads it
        /// to decide whether the server must be told. Save reads it for the esnuevo flag, for
        /// taking the returned number and for the print prompt.
        /// </summary>
        e_estado m_estado;
        /// <summary>
        /// Cost centres from the load response. This table is passed to the cost-centre search and
        /// list when the account in a line starts with 4 or higher.
        /// </summary>
        System.Data.DataTable dt_centros;
        /// <summary>
        /// Branches from the load response. Besides the branch cell search and list, it supplies
        /// the accounts of generated ANC and EMP lines through its suc_cta_anticipo and
        /// suc_cta_empleados columns, and it is handed to the employee advance dialog.
        /// </summary>
        System.Data.DataTable dt_sucursales;
        /// <summary>
        /// Cash accounts from the load response. The cash account box is searched and listed
        /// against this table.
        /// </summary>
        System.Data.DataTable dt_cajas;
        /// <summary>
        /// Helper that carries this form's server calls, lookups, message boxes and reports.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Highest line id handed out so far. New account lines take the next value. The payment
        /// dialogs receive it and return it updated, so ids stay unique across manual and generated
        /// lines.
        /// </summary>
        int last_lineaid;
        /// <summary>
        /// Sum of grid debits, and sum of grid credits without the cash amount. These go to the
        /// server as banh_debitos and banh_creditos. The cash amount is sent separately as
        /// banh_valor.
        /// </summary>
        decimal m_totaldebitos;
        decimal m_totalcreditos;
        /// <summary>
        /// Account code as it was when the edit began. AfterEdit compares against it so that an
        /// unchanged code is not looked up again.
        /// </summary>
        string m_detalle_last_cuenta = "";
        /// <summary>
        /// Payment type code taken from the hidden second column of combo_tipopago: "1" standard,
        /// "2" supplier payment, "3" supplier advance, "4" employee payment, "5" employee advance,
        /// "6" customer advance refund.
        /// </summary>
        string m_tipopago = "";
        /// <summary>
        /// Supplier payable account and its name, copied from the config row. PAG lines are created
        /// on it, and EjecutarPagoProveedor refuses to run while it is empty.
        /// </summary>
        string m_cta_cxp_proveedor = "";
        string m_cta_cxp_proveedor_desc = "";
        /// <summary>
        /// Supplier advance account and its name, written into the single ANT line of payment type
        /// 3.
        /// </summary>
        string m_cta_cxp_anticipo = "";
        string m_cta_cxp_anticipo_desc = "";
        /// <summary>
        /// Salaries-payable account and its name for ROL lines. The employee payment dialog does
        /// not open while it is empty.
        /// </summary>
        string m_cta_rol_sueldoxpag = "";
        string m_cta_rol_sueldoxpag_desc = "";
        string m_permiso_proveedor = "";
        /// <summary>
        /// True while a lookup list or payment dialog is open. GridDetalle_Leave checks it so that
        /// focus moving to that window does not delete the current unfinished row.
        /// </summary>
        bool m_browsing = false;
        /// <summary>
        /// Set before any programmatic Close. Without it, FormClosing turns the close into a cancel
        /// prompt.
        /// </summary>
        bool m_mustclose = false;
        /// <summary>
        /// Designer container. Dispose releases it when it is set.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Voucher type code: "EG" for a new voucher, or the type passed to Transacc_Modificar. It
        /// is sent as banh_tipo and as band_tipo on every line.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_egr_tipo;
        /// <summary>
        /// Voucher number. It stays 0 while creating and is replaced by the number the server
        /// returns after the first save.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_egr_numero;
        internal tormerix.sam_spinner loadcircle;
        /// <summary>
        /// Payment type list filled by CargarListas. Its hidden column 1 holds the code that
        /// m_tipopago caches.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_tipopago;
        internal Label label_mod_comp;
        /// <summary>
        /// Opens the dialog for the current type. RowChange shows it only for types 2, 4, 5 and 6,
        /// and the form-level F6 works only while it is visible.
        /// </summary>
        internal Button cmd_pagos;
        internal Label Label6;
        internal C1.Win.C1List.C1Combo combo_categoria;
        internal Label Label2;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        /// <summary>
        /// Voucher concept. Its Tag keeps the previous text, so txt_concepto_Validated can tell
        /// which line observations still follow it.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal Label label_saldo;
        internal Label Label19;
        internal C1.Win.C1Input.C1NumericEdit txt_totaldebitos;
        /// <summary>
        /// Cash amount paid out. The payment dialogs overwrite it with the sum paid, and type 3
        /// copies it into its advance line.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_valor;
        internal Label Label14;
        internal Label Label3;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre;
        /// <summary>
        /// Beneficiary number, read as a supplier, employee or customer number depending on the
        /// type. Its Tag keeps the last value that was resolved, so Validating skips a number
        /// already checked.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_proveedor;
        internal Label Label9;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal Label Label7;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal Label label12;
        internal C1.Win.C1Input.C1NumericEdit txt_totalcreditos;
        internal Label label17;
        private PictureBox pictureBox1;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal Label label25;
        /// <summary>
        /// Cash account code. Its Tag keeps the last resolved code for txt_banco_Validated.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_caja;
        internal C1.Win.C1Input.C1TextBox txt_caja_desc;
        internal Label label26;
        internal C1.Win.C1Input.C1NumericEdit txt_diferencia;
        /// <summary>
        /// Line grid. Columns are addressed by name (cuenta, descripcion, cta_tipo, anexo, suc,
        /// debito, credito, observacion, origen, lineaid, valido), and data rows start at index 1.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        /// <summary>
        /// Reference number shown beside the amount. BuscarCaja clears it when the account is not
        /// found, and it is saved as text in banh_cheque.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_cheque;
        public caj_trans_egresos_data()
        {
            // Only builds the controls. Nothing is loaded until the caller runs Transacc_Crear or
            // Transacc_Modificar.
            this.InitializeComponent();
        }

        /// <summary>
        /// Restores the window position the user last had. The user settings are keyed by the form
        /// Name.
        /// </summary>
        private void comp_trans_compras_data_Load(object sender, EventArgs e)
        {
            // The spinner is stopped when the form loads. The loaders, Cancel and Save start it
            // again for their own server calls.
            this.loadcircle.Stop();
            // The amount, reference and voucher id boxes take the shared cash colours, which sets
            // them apart from the other fields.
            this.txt_valor.BackColor = sam3_styles.ColorBackCaja2;
            this.txt_cheque.BackColor = sam3_styles.ColorBackCaja1;
            this.txt_egr_tipo.BackColor = sam3_styles.ColorBackCaja1;
            this.txt_egr_numero.BackColor = sam3_styles.ColorBackCaja1;
            // The current position is the fallback when nothing has been saved, so a first opening
            // keeps the designer position.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Saves the position only when the window is not minimized, because a minimized window
        /// reports off-screen coordinates.
        /// </summary>
        private void comp_trans_compras_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// A user close (title bar, Alt+F4) is cancelled and routed through the Cancel button, so
        /// it gets the same confirmation and the server cancel call. Shutdown, Task Manager, and
        /// closes that set m_mustclose pass through.
        /// </summary>
        private void comp_trans_compras_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing && e.CloseReason != CloseReason.WindowsShutDown && !this.m_mustclose)
            {
                // Cancelling first keeps the window open. The Cancel handler then either leaves it
                // open after a "no" or calls Close again with m_mustclose set, and that second
                // close passes this check.
                e.Cancel = true;
                this.cmd_cancelar.PerformClick();
            }
        }

        /// <summary>
        /// Form-level shortcuts; KeyPreview is on, so these run before the focused control. Esc is
        /// ignored while a combo list is open, so it can close the list. From the grid, Esc only
        /// moves focus to the concept box. F6 works only while the payments button is visible, and
        /// Ctrl+G only while Save is enabled.
        /// </summary>
        private void comp_trans_compras_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape with a modifier key is not intercepted and reaches the focused control.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (!this.combo_categoria.DroppedDown && !this.combo_tipopago.DroppedDown)
                {
                    // Moving focus to the concept makes the grid raise Leave, and
                    // GridDetalle_Leave drops the current row if it is not valid.
                    if (this.grid_detalle.Focused)
                    {
                        this.txt_concepto.Focus();
                    }
                    else
                    {
                        this.cmd_cancelar.PerformClick();
                    }
                }
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Shift && !e.Alt && this.cmd_pagos.Visible)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_pagos.PerformClick();
            }
            else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt && this.cmd_grabar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_grabar.PerformClick();
            }
        }

        /// <summary>
        /// Has no body; the first show does nothing extra.
        /// </summary>
        private void comp_trans_compras_data_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens a blank voucher. The init call returns the branch, cost-centre and cash-account
        /// tables plus a one-row "config" object. That object holds the default branch, the current
        /// date and time, the three control accounts used by generated lines, and the permission
        /// flags. When the response is invalid the form closes itself.
        /// </summary>
        public async void Transacc_Crear()
        {
            try
            {
                // The spinner runs for the whole load. It is stopped after the try block on both
                // success and failure.
                this.loadcircle.Start();
                this.txt_egr_tipo.Text = "EG";
                this.Text = "Cajas: Creando egreso (Vale)";
                // The init call takes no query string and goes to the central server. valido false
                // means the data needed to fill the form did not arrive.
                mod_apiresp x = await this.clscom.Api_Get("srv_caj", "caj_trans_egresos_data_init", "", true, e_servidor.central);
                if (x.valido)
                {
                    // The content is one JSON object. Json.NET turns each table inside it, a JSON
                    // array, into a DataTable with the same column names.
                    JObject datos = JsonConvert.DeserializeObject<JObject>(x.content);
                    this.dt_sucursales = JsonConvert.DeserializeObject<DataTable>(datos["mant_sucursales"].ToString());
                    this.dt_centros = JsonConvert.DeserializeObject<DataTable>(datos["cont_centcostos"].ToString());
                    this.dt_cajas = JsonConvert.DeserializeObject<DataTable>(datos["caja_cuentas"].ToString());
                    this.CargarListas();
                    // The combo starts on the first item, "1", so the cached type is set to match.
                    // RowChange is not relied on for this here.
                    this.m_tipopago = "1";
                    this.CargarCategorias();
                    // The first element of the config array holds every setting read below. An
                    // exception while reading them ends in the catch, which shows it and closes
                    // the form.
                    this.txt_sucursal.Value = Mycls.toint(datos["config"].First["SUCURSAL_DEFAULT"]);
                    this.txt_sucursal_desc.Text = datos["config"].First["SUCURSAL_DESC"].ToString();
                    this.m_permiso_proveedor = datos["config"].First["PERMISO_PROVEEDOR"].ToString();
                    this.txt_fecha.Value = Mycls.todate(datos["config"].First["FECHAACTUAL"]);
                    this.txt_hora.Value = Mycls.todate(datos["config"].First["HORAACTUAL"]);
                    this.m_cta_cxp_proveedor = datos["config"].First["CTA_CXP_PROVEEDOR"].ToString();
                    this.m_cta_cxp_proveedor_desc = datos["config"].First["CTA_CXP_PROVEEDOR_DESC"].ToString();
                    this.m_cta_cxp_anticipo = datos["config"].First["CTA_CXP_ANTICIPO"].ToString();
                    this.m_cta_cxp_anticipo_desc = datos["config"].First["CTA_CXP_ANTICIPO_DESC"].ToString();
                    this.m_cta_rol_sueldoxpag = datos["config"].First["CTA_ROL_SUELDOXPAG"].ToString();
                    this.m_cta_rol_sueldoxpag_desc = datos["config"].First["CTA_ROL_SUELDOXPAG_DESC"].ToString();
                    // Date and time can be edited only with the specific date-change permission.
                    // Time always follows the date field.
                    this.txt_fecha.Enabled = sam3_core.PermisoLeerEspecifico(datos["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_mod, false);
                    this.txt_hora.Enabled = this.txt_fecha.Enabled;
                    // The grid, Save and the type combo start disabled in the designer and are
                    // opened only here, once the data has arrived.
                    this.grid_detalle.Enabled = true;
                    this.cmd_grabar.Enabled = true;
                    this.combo_tipopago.Enabled = true;
                    this.m_estado = e_estado.e_estado_crear;
                }
                else
                {
                    // A failed init closes the form without the cancel prompt.
                    this.m_mustclose = true;
                    this.Close();
                }
                // Starts the grid with one blank line so the user can type an account at once. The
                // line id counter starts at 1.
                this.Detalle_AgregarLinea(0);
                this.last_lineaid = 1;
                // Empty tags mark "nothing validated yet" for the cash account and concept. Their
                // Validated handlers compare Text against Tag.
                this.txt_caja.Tag = "";
                this.txt_concepto.Tag = "";
                // Focus starts on the payment type, because the type decides how the beneficiary
                // and the lines are filled.
                this.combo_tipopago.Focus();
            }
            catch (Exception ex)
            {
                // Any exception is shown and the form closes, since a half-filled voucher cannot
                // be used.
                this.clscom.msgerror_ex(ex, "", "");
                this.m_mustclose = true;
                this.Close();
            }
            this.loadcircle.Stop();
        }

        /// <summary>
        /// Loads an existing voucher for editing: header, lines, linked payments and the control
        /// accounts. Lines with an empty account code are skipped. Every loaded line is marked
        /// valido.
        /// </summary>
        public async void Transacc_Modificar(string tipo, long numero)
        {
            // Type, number and title are set before the call, so the window shows which voucher is
            // loading.
            this.loadcircle.Start();
            this.txt_egr_tipo.Text = tipo;
            this.txt_egr_numero.Value = numero;
            this.Text = "Cajas: Modificando egreso (Vale)";
            try
            {
                // Query string for the voucher key, for example "tipo=EG&num=125".
                string s = "tipo=" + tipo + "&num=" + numero.ToString();
                mod_apiresp x = await this.clscom.Api_Get("srv_caj", "caj_trans_egresos_data_mod", s, true, e_servidor.central);
                if (x.valido)
                {
                    JObject datos = JsonConvert.DeserializeObject<JObject>(x.content);
                    this.dt_sucursales = JsonConvert.DeserializeObject<DataTable>(datos["mant_sucursales"].ToString());
                    this.dt_centros = JsonConvert.DeserializeObject<DataTable>(datos["cont_centcostos"].ToString());
                    this.dt_cajas = JsonConvert.DeserializeObject<DataTable>(datos["caja_cuentas"].ToString());
                    this.CargarListas();
                    this.CargarCategorias();
                    // The header table is an array whose first element is the header.
                    // ApiSettingNullable supplies the serializer settings used for these models.
                    mod_ban_banco_head t_datosencabezado = JsonConvert.DeserializeObject<mod_ban_banco_head>(datos["ban_banco_head"].First.ToString(), this.clscom.ApiSettingNullable());
                    List<mod_ban_banco_det> t_datosdetalle = JsonConvert.DeserializeObject<List<mod_ban_banco_det>>(datos["ban_banco_det"].ToString(), this.clscom.ApiSettingNullable());
                    // When the key is absent, m_pagos stays the empty list from its initializer,
                    // and the beneficiary number stays editable.
                    if (datos["ban_transpagos"] != null)
                    {
                        this.m_pagos = JsonConvert.DeserializeObject<List<mem_ban_transpagos>>(datos["ban_transpagos"].ToString(), this.clscom.ApiSettingNullable());
                    }
                    // The control accounts are needed for an existing voucher too, because a
                    // payment dialog may add new generated lines.
                    this.m_cta_cxp_proveedor = datos["config"].First["CTA_CXP_PROVEEDOR"].ToString();
                    this.m_cta_cxp_proveedor_desc = datos["config"].First["CTA_CXP_PROVEEDOR_DESC"].ToString();
                    this.m_cta_cxp_anticipo = datos["config"].First["CTA_CXP_ANTICIPO"].ToString();
                    this.m_cta_cxp_anticipo_desc = datos["config"].First["CTA_CXP_ANTICIPO_DESC"].ToString();
                    this.m_cta_rol_sueldoxpag = datos["config"].First["CTA_ROL_SUELDOXPAG"].ToString();
                    this.m_cta_rol_sueldoxpag_desc = datos["config"].First["CTA_ROL_SUELDOXPAG_DESC"].ToString();
                    this.m_permiso_proveedor = datos["config"].First["PERMISO_PROVEEDOR"].ToString();
                    if (t_datosencabezado != null)
                    {
                        // Selects the stored type and category by exact text match in the hidden
                        // code column, which is column 1, starting at row 0.
                        this.combo_tipopago.SelectedIndex = this.combo_tipopago.FindStringExact(t_datosencabezado.banh_tipopago.ToString(), 0, 1);
                        // Assigning the cache directly keeps m_tipopago correct whether or not the
                        // selection raised RowChange. The beneficiary fields are filled after the
                        // type because RowChange clears them.
                        this.m_tipopago = t_datosencabezado.banh_tipopago;
                        this.combo_categoria.SelectedIndex = this.combo_categoria.FindStringExact(t_datosencabezado.banh_categoria.ToString(), 0, 1);
                        this.txt_proveedor.Value = t_datosencabezado.banh_proveedor;
                        this.txt_proveedor_nombre.Text = t_datosencabezado.banh_beneficiario;
                        this.txt_caja.Text = t_datosencabezado.banh_cta_banco;
                        // Setting Tag equal to Text marks the loaded account as already resolved,
                        // so leaving the box untouched causes no lookup.
                        this.txt_caja.Tag = t_datosencabezado.banh_cta_banco;
                        this.txt_caja_desc.Text = t_datosencabezado.cta_descripcion;
                        this.txt_cheque.Value = Mycls.tolng(t_datosencabezado.banh_cheque);
                        this.txt_sucursal.Value = t_datosencabezado.banh_sucursal;
                        this.txt_sucursal_desc.Text = t_datosencabezado.suc_descripcion;
                        this.txt_fecha.Value = t_datosencabezado.banh_fecha;
                        this.txt_hora.Value = t_datosencabezado.banh_hora;
                        this.txt_concepto.Text = t_datosencabezado.banh_concepto;
                        // The loaded concept becomes the previous concept, so lines that still
                        // show it will follow a later concept change.
                        this.txt_concepto.Tag = t_datosencabezado.banh_concepto;
                        this.txt_valor.Value = t_datosencabezado.banh_valor;
                        this.txt_totaldebitos.Value = t_datosencabezado.banh_debitos;
                        // Only the internal credits total is taken from the header here.
                        // Detalle_Sumatoria below recomputes every total from the grid anyway.
                        this.m_totalcreditos = t_datosencabezado.banh_creditos;
                    }
                    // Starting at 1 means a voucher whose lines carry only ids 0 or 1 still hands
                    // out 2 as the next id.
                    this.last_lineaid = 1;
                    foreach (mod_ban_banco_det dr in t_datosdetalle)
                    {
                        if (dr.band_cuenta != "")
                        {
                            // The tab-separated text fills the code and name cells. The remaining
                            // cells are set by name on the new last row.
                            this.grid_detalle.AddItem(dr.band_cuenta + sam3_core.vbTab + dr.cta_nombre + sam3_core.vbTab);
                            this.grid_detalle[this.grid_detalle.Rows.Count - 1, "cta_tipo"] = dr.cta_tipo;
                            this.grid_detalle[this.grid_detalle.Rows.Count - 1, "anexo"] = dr.band_anex_num;
                            this.grid_detalle[this.grid_detalle.Rows.Count - 1, "suc"] = dr.band_suc;
                            this.grid_detalle[this.grid_detalle.Rows.Count - 1, "debito"] = dr.band_debito;
                            this.grid_detalle[this.grid_detalle.Rows.Count - 1, "credito"] = dr.band_credito;
                            this.grid_detalle[this.grid_detalle.Rows.Count - 1, "observacion"] = dr.band_concepto;
                            // The origin code (PAG, ANC, ROL, EMP, ANT) marks a line generated
                            // from payments. Such lines keep their account, attachment and amounts
                            // locked in the grid. It is trimmed because the stored value may be
                            // padded.
                            this.grid_detalle[this.grid_detalle.Rows.Count - 1, "origen"] = dr.band_mov_tpago.Trim();
                            this.grid_detalle[this.grid_detalle.Rows.Count - 1, "lineaid"] = dr.band_linea;
                            this.grid_detalle[this.grid_detalle.Rows.Count - 1, "valido"] = 1;
                            // Keeps last_lineaid at the highest loaded id. New lines then continue
                            // after it, for example loaded ids 1, 3 and 7 give the next new line
                            // id 8.
                            if (dr.band_linea > this.last_lineaid)
                            {
                                this.last_lineaid = dr.band_linea;
                            }
                        }
                    }
                    this.Detalle_Sumatoria();
                    // The grid and Save open only after all lines and totals are in place.
                    this.grid_detalle.Enabled = true;
                    this.cmd_grabar.Enabled = true;
                    this.m_estado = e_estado.e_estado_modificar;
                    // Rows.Count 1 means only the header row, so no lines loaded; a blank line is
                    // added to keep the grid editable.
                    if (this.grid_detalle.Rows.Count == 1)
                    {
                        this.Detalle_AgregarLinea(0);
                    }
                    else
                    {
                        this.grid_detalle.Col = 0;
                        // With lines loaded, the cursor is placed on the first line.
                        this.grid_detalle.Row = 1;
                    }
                    // Once documents are linked to this voucher, the beneficiary number is frozen
                    // so it cannot drift from those documents.
                    if (this.m_pagos.Count > 0)
                    {
                        this.txt_proveedor.Enabled = false;
                    }
                    // Same date-permission rule as for a new voucher, and the time follows the
                    // date again.
                    this.txt_fecha.Enabled = sam3_core.PermisoLeerEspecifico(datos["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_mod, false);
                    this.txt_hora.Enabled = this.txt_fecha.Enabled;
                    // Focus lands on the concept with its text selected, ready to be typed over.
                    this.txt_concepto.Focus();
                    this.txt_concepto.SelectAll();
                }
                else
                {
                    // return skips the spinner stop below because the form is already closing.
                    this.m_mustclose = true;
                    this.Close();
                    return;
                }
            }
            catch (Exception err)
            {
                // Any load error is shown and the form closes.
                this.clscom.msgerror_ex(err, "", "");
                this.m_mustclose = true;
                this.Close();
            }
            this.loadcircle.Stop();
        }

        /// <summary>
        /// Asks for confirmation, then closes without saving. For an existing voucher it also calls
        /// the server cancel endpoint. In both cases the parent list, if open, is reloaded. Buttons
        /// are re-enabled at the end, which matters when the user answered no or an error was
        /// shown.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                // After a "no", everything inside is skipped and the buttons are simply re-enabled
                // below.
                if (this.clscom.msgyesno("Cancelar la transacción actual?", ""))
                {
                    this.loadcircle.Start();
                    // Both buttons are disabled during the server call, so a second click cannot
                    // start another cancel or a save.
                    this.cmd_cancelar.Enabled = false;
                    this.cmd_grabar.Enabled = false;
                    if (this.m_estado == e_estado.e_estado_modificar)
                    {
                        // Only a loaded voucher is reported to the server; a new one was never
                        // stored. The response is not examined, so the form closes whatever the
                        // server answered.
                        await this.clscom.Api_Get("srv_caj", "caj_trans_egresos_data_cancel", "tipo=" + this.txt_egr_tipo.Text + "&num=" + this.txt_egr_numero.Value.ToString(), true, e_servidor.central);
                    }
                    // FormaGetObj finds the open list form by name. It returns null when that list
                    // is not open, and then no reload is done.
                    caj_trans_egresos frmParent = (caj_trans_egresos)sam3_core.FormaGetObj("caj_trans_egresos");
                    if (frmParent != null)
                    {
                        frmParent.Lista_Cargar(true);
                    }
                    this.m_mustclose = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // An error leaves the form open, and the buttons are re-enabled below.
                this.clscom.msgerror_ex(ex, "", "");
            }
            this.cmd_cancelar.Enabled = true;
            this.cmd_grabar.Enabled = true;
            this.loadcircle.Stop();
        }

        /// <summary>
        /// Payment types as "text;code". The code column is hidden, and the rest of the form reads
        /// the code through Columns[1].
        /// </summary>
        private void CargarListas()
        {
            // Each item is "display;code". The text after the semicolon goes to the hidden second
            // column that the rest of the form reads.
            this.combo_tipopago.AddItem("1 STANDARD;1");
            this.combo_tipopago.AddItem("2 PAGO PROVEEDOR;2");
            this.combo_tipopago.AddItem("3 ANTICIPO PROV.;3");
            this.combo_tipopago.AddItem("4 PAGO EMPLEADO;4");
            this.combo_tipopago.AddItem("5 ANTICIPO EMP.;5");
            this.combo_tipopago.AddItem("6 DEV.ANT.CLIENTE.;6");
            this.combo_tipopago.Splits[0].DisplayColumns[1].Visible = false;
            // Selecting the first item makes type 1 the starting type.
            this.combo_tipopago.SelectedIndex = 0;
        }

        /// <summary>
        /// Only an empty category with code 0 is offered, so banh_categoria is saved as 0 unless a
        /// loaded voucher matches another entry.
        /// </summary>
        private void CargarCategorias()
        {
            // Clearing first lets the list be rebuilt without a duplicate entry.
            this.combo_categoria.ClearItems();
            this.combo_categoria.AddItem(";0");
            this.combo_categoria.Splits[0].DisplayColumns[1].Visible = false;
            this.combo_categoria.SelectedIndex = 0;
        }

        /// <summary>
        /// Has no body.
        /// </summary>
        private void grid_detalle_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Account codes are typed in upper case.
        /// </summary>
        private void GridDetalle_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Applies only to the account column; the other columns keep the editor's default
            // casing.
            if (this.grid_detalle.Cols[e.Col].Name == "cuenta")
            {
                (this.grid_detalle.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Blocks editing of cells GridIsColModifiable rejects and moves to the next allowed
        /// column. When an account edit starts, it remembers the current code for the change check
        /// in AfterEdit.
        /// </summary>
        private void GridDetalle_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                // An allowed edit of any other column needs no setup and passes through unchanged.
                if (this.GridIsColModifiable(e.Row, e.Col))
                {
                    if (e.Col == this.grid_detalle.Cols["cuenta"].Index)
                    {
                        // Example: the cell holds 1101 when the edit starts. Typing 1101 again
                        // leaves AfterEdit with nothing to do, so the line keeps its amounts.
                        this.m_detalle_last_cuenta = this.grid_detalle[e.Row, "cuenta"].ToString();
                        return;
                    }
                }
                else
                {
                    // Cancelling stops the editor, and the cursor moves to the first reachable
                    // column from this one onward.
                    e.Cancel = true;
                    this.GridSelectNextCol(e.Row, e.Col);
                }
            }
            catch (Exception ex)
            {
                this.clscom.msgerror_ex(ex, "StartEdit", "");
            }
        }

        /// <summary>
        /// Validates a cell after editing. An account cell is looked up only when it changed; a
        /// failed lookup or an emptied code resets the whole line. Branch and attachment cells are
        /// checked against the tables or lookups that fit the account, and a value that is not
        /// found becomes 0. Debit or credit edits refresh the totals.
        /// </summary>
        private async void GridDetalle_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Each branch handles one column. A column with no branch, such as the observation,
            // gets no check.
            if (e.Col == this.grid_detalle.Cols["cuenta"].Index)
            {
                // Pasted or typed line breaks are removed from the code before lookup.
                this.grid_detalle[e.Row, "cuenta"] = this.grid_detalle[e.Row, "cuenta"].ToString().Replace(Mycls.Char(13), "");
                this.grid_detalle[e.Row, "cuenta"] = this.grid_detalle[e.Row, "cuenta"].ToString().Replace(Mycls.Char(10), "");
                // An unchanged code keeps the line as it is, amounts and attachment included.
                if (this.grid_detalle[e.Row, "cuenta"].ToString() != this.m_detalle_last_cuenta)
                {
                    if (this.grid_detalle[e.Row, "cuenta"].ToString() != "")
                    {
                        // The line is reset here as well. This covers the case where the lookup
                        // threw and returned false without touching the row.
                        if (!await this.Detalle_EncontrarCuenta(e.Row, true))
                        {
                            this.grid_detalle[e.Row, "cuenta"] = "";
                            this.Detalle_ResetLinea(e.Row);
                            // The cursor goes back to the account cell for another try.
                            this.grid_detalle.Select(this.grid_detalle.Row, this.grid_detalle.Cols["cuenta"].Index);
                        }
                    }
                    else
                    {
                        // An emptied code leaves a scratch row, which AfterSelChange or Leave
                        // removes once the cursor moves away.
                        this.Detalle_ResetLinea(e.Row);
                    }
                    // Totals are refreshed because a reset line has lost its amounts.
                    this.Detalle_Sumatoria();
                    return;
                }
            }
            else if (e.Col == this.grid_detalle.Cols["suc"].Index)
            {
                // When the branch is in the local table, the cursor moves to the next reachable
                // column. Otherwise the cell is set to 0 and the cursor stays.
                if (this.clscom.Search_SucursalDT(this.dt_sucursales, this.grid_detalle[e.Row, "suc"], true).encontrado == 1)
                {
                    this.GridSelectNextCol(e.Row, e.Col);
                    return;
                }
                this.grid_detalle[e.Row, "suc"] = 0;
                return;
            }
            else if (e.Col == this.grid_detalle.Cols["anexo"].Index)
            {
                // Account codes starting with 4 or higher take a cost centre in the attachment
                // cell. Lower codes use cta_tipo: 1 means a customer, 2 a supplier, 3 an employee.
                // Any other type takes no attachment.
                if (Mycls.toint(this.grid_detalle[e.Row, "cuenta"].ToString().Substring(0, 1)) >= 4)
                {
                    if (this.clscom.Search_ContCentrosDT(this.dt_centros, this.grid_detalle[e.Row, "anexo"], true).encontrado == 1)
                    {
                        this.GridSelectNextCol(e.Row, e.Col);
                        return;
                    }
                    this.grid_detalle[e.Row, "anexo"] = 0;
                    return;
                }
                else if (this.grid_detalle[e.Row, "cta_tipo"].ToString() == "1")
                {
                    // The customer, supplier and employee lookups are awaited calls. A found value
                    // leaves the cursor where it is, and a missing one becomes 0.
                    if ((await this.clscom.Search_Cliente(Mycls.tolng(this.grid_detalle[e.Row, "anexo"]), true)).encontrado != 1)
                    {
                        this.grid_detalle[e.Row, "anexo"] = 0;
                        return;
                    }
                }
                else if (this.grid_detalle[e.Row, "cta_tipo"].ToString() == "2")
                {
                    if ((await this.clscom.Search_Proveedor(Mycls.tolng(this.grid_detalle[e.Row, "anexo"]), "", true, false)).encontrado != 1)
                    {
                        this.grid_detalle[e.Row, "anexo"] = 0;
                        return;
                    }
                }
                else if (this.grid_detalle[e.Row, "cta_tipo"].ToString() == "3" && (await this.clscom.Search_Empleado(Mycls.tolng(this.grid_detalle[e.Row, "anexo"]), false, true, 0, true)).encontrado != 1)
                {
                    this.grid_detalle[e.Row, "anexo"] = 0;
                    return;
                }
            }
            else if (e.Col == this.grid_detalle.Cols["debito"].Index)
            {
                // Debit and credit edits only refresh the totals. GridIsColSelectable settles
                // which of the two may take a value.
                this.Detalle_Sumatoria();
                return;
            }
            else if (e.Col == this.grid_detalle.Cols["credito"].Index)
            {
                this.Detalle_Sumatoria();
            }
        }

        /// <summary>
        /// Stops the cursor from landing on a locked cell and skips it in the direction of travel.
        /// The header row (r1 0) is not checked. A failed lookup here is swallowed so navigation
        /// never raises.
        /// </summary>
        private void GridDetalle_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                // Only data rows are checked. Selection changes that land on row 0 pass.
                if (e.NewRange.r1 > 0 && !this.GridIsColSelectable(e.NewRange.r1, e.NewRange.c1))
                {
                    e.Cancel = true;
                    // Moving right keeps searching right from the rejected cell, and any other
                    // move searches left. Example: tabbing into credit on a line whose debit is 50
                    // skips credit and goes on to the next reachable column to its right.
                    if (e.OldRange.c1 < e.NewRange.c1)
                    {
                        this.GridSelectNextCol(e.NewRange.r1, e.NewRange.c1);
                    }
                    else
                    {
                        this.GridSelectPrevCol(e.NewRange.r1, e.NewRange.c1);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// When the cursor leaves a row that is not valido, that row is deleted and the totals
        /// recomputed. This keeps half-typed lines out of the grid. The bounds check guards against
        /// a row index that is already gone.
        /// </summary>
        private void GridDetalle_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                // The row must actually change, the old index must still lie inside the grid, its
                // account cell must be set, and the row must not be valid. A null account cell
                // belongs to a row not yet initialised, and such a row is left alone.
                if (e.OldRange.r1 != e.NewRange.r1 && e.OldRange.r1 >= 0 && e.OldRange.r1 <= this.grid_detalle.Rows.Count - 1 && this.grid_detalle[e.OldRange.r1, "cuenta"] != null && Mycls.toint(this.grid_detalle[e.OldRange.r1, "valido"]) != 1)
                {
                    // Removing the old row moves every later row up by one.
                    this.grid_detalle.RemoveItem(e.OldRange.r1);
                    this.Detalle_Sumatoria();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Grid keys. F4 inserts a line above the current valid line. F5 opens a lookup for the
        /// current column. F3 deletes the current line. Down or Right at the last valid line
        /// appends a new one. Lines cannot be added with F4, Down or Right under payment type 3,
        /// because that type keeps a single generated line.
        /// </summary>
        private async void GridDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape without Ctrl is consumed in the grid and does nothing here.
            if (e.KeyCode == Keys.Escape && !e.Control)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Inserting needs a valid current line. Example: on row 3, F4 puts a blank line at
                // row 3, and the line that was there moves to row 4.
                if (Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "valido"]) == 1 && this.m_tipopago != "3")
                {
                    this.Detalle_AgregarLinea(this.grid_detalle.Row);
                    this.grid_detalle.Col = this.grid_detalle.Cols["cuenta"].Index;
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && this.grid_detalle.Col == this.grid_detalle.Cols["cuenta"].Index && this.grid_detalle[this.grid_detalle.Row, "origen"].ToString() == "")
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Generated lines never open the account list.
                if (this.grid_detalle[this.grid_detalle.Row, "origen"].ToString() == "")
                {
                    // m_browsing keeps GridDetalle_Leave from dropping this unfinished row while
                    // the list window has focus.
                    this.m_browsing = true;
                    // The list starts from the code already typed in the cell.
                    mod_cont_cuentas_mini x = this.clscom.Lista_Cuentas(this.grid_detalle[this.grid_detalle.Row, "cuenta"].ToString(), "", true);
                    if (x.encontrado == 1)
                    {
                        this.grid_detalle[this.grid_detalle.Row, "cuenta"] = x.cta_codigo;
                        // The code came from the list, so no not-found message is requested. The
                        // call still fills the line and moves the cursor to the next input.
                        await this.Detalle_EncontrarCuenta(this.grid_detalle.Row, false);
                    }
                    this.m_browsing = false;
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && this.grid_detalle.Col == this.grid_detalle.Cols["anexo"].Index && this.grid_detalle[this.grid_detalle.Row, "origen"].ToString() == "")
            {
                // The lookup offered for the attachment follows the same rule as AfterEdit. Codes
                // 4 and above get cost centres; otherwise cta_tipo 1, 2 or 3 selects customers,
                // suppliers or employees. Other account types get nothing.
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "cuenta"].ToString().Substring(0, 1)) >= 4)
                {
                    this.m_browsing = true;
                    mod_cont_centcostos szCodBus = this.clscom.Lista_ContCentrosDT(this.dt_centros);
                    if (szCodBus.encontrado == 1)
                    {
                        // A picked cost centre fills the cell, and the cursor jumps to the branch
                        // column, the next input for such accounts.
                        this.grid_detalle[this.grid_detalle.Row, "anexo"] = szCodBus.cent_num;
                        this.grid_detalle.Col = this.grid_detalle.Cols["suc"].Index;
                    }
                    this.m_browsing = false;
                    return;
                }
                else if (this.grid_detalle[this.grid_detalle.Row, "cta_tipo"].ToString() == "1")
                {
                    this.m_browsing = true;
                    mod_cxc_clientes_mini y = this.clscom.Lista_Clientes();
                    if (y.encontrado == 1)
                    {
                        // Customer, supplier and employee numbers are written as text. Save reads
                        // them back with Mycls.tolng.
                        this.grid_detalle[this.grid_detalle.Row, "anexo"] = y.cliente_num.ToString();
                        this.grid_detalle.Col = this.grid_detalle.Cols["suc"].Index;
                    }
                    this.m_browsing = false;
                    return;
                }
                else if (this.grid_detalle[this.grid_detalle.Row, "cta_tipo"].ToString() == "2")
                {
                    this.m_browsing = true;
                    mod_cxp_proveedores_mini z = this.clscom.Lista_Proveedores();
                    if (z.encontrado == 1)
                    {
                        this.grid_detalle[this.grid_detalle.Row, "anexo"] = z.prov_num.ToString();
                        this.grid_detalle.Col = this.grid_detalle.Cols["suc"].Index;
                    }
                    this.m_browsing = false;
                    return;
                }
                else if (this.grid_detalle[this.grid_detalle.Row, "cta_tipo"].ToString() == "3")
                {
                    this.m_browsing = true;
                    mod_rol_empleados_mini z2 = this.clscom.Lista_Empleados(false, true, 0);
                    if (z2.encontrado == 1)
                    {
                        this.grid_detalle[this.grid_detalle.Row, "anexo"] = z2.empl_numero.ToString();
                        this.grid_detalle.Col = this.grid_detalle.Cols["suc"].Index;
                    }
                    this.m_browsing = false;
                    return;
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && this.grid_detalle.Col == this.grid_detalle.Cols["suc"].Index && this.grid_detalle[this.grid_detalle.Row, "origen"].ToString() == "")
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // A branch is asked for only on accounts starting with 4 or higher, as in
                // GridIsColSelectable. For other accounts F5 here is consumed with no effect.
                if (Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "cuenta"].ToString().Substring(0, 1)) >= 4)
                {
                    this.m_browsing = true;
                    mod_mant_sucursales_mini w = this.clscom.Lista_SucursalesDT(this.dt_sucursales);
                    if (w.encontrado == 1)
                    {
                        this.grid_detalle[this.grid_detalle.Row, "suc"] = w.suc_numero;
                        // After a branch is picked, the cursor moves to the debit column.
                        this.grid_detalle.Col = this.grid_detalle.Cols["debito"].Index;
                    }
                    this.m_browsing = false;
                    return;
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && this.grid_detalle.Col == this.grid_detalle.Cols["observacion"].Index)
            {
                // F5 on the observation is consumed without opening any list.
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.m_browsing = true;
                this.m_browsing = false;
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift && this.grid_detalle[this.grid_detalle.Row, "origen"].ToString() == "")
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Deletion needs a yes, a data row and a valid line. Scratch rows are not deleted
                // here; they go when the cursor leaves them.
                if (this.clscom.msgyesno("Eliminar detalle?", "") && this.grid_detalle.Row > 0 && Mycls.toint(this.grid_detalle[this.grid_detalle.Row, this.grid_detalle.Cols["valido"].Index]) == 1)
                {
                    this.grid_detalle.RemoveItem(this.grid_detalle.Row);
                    // When the last line is gone, a blank line is put at row 1 so the grid stays
                    // editable.
                    if (this.grid_detalle.Rows.Count == 1)
                    {
                        this.Detalle_AgregarLinea(1);
                        this.grid_detalle.Select(1, this.grid_detalle.Cols["cuenta"].Index);
                    }
                    this.Detalle_Sumatoria();
                    return;
                }
            }
            else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
            {
                // Down on the last row, when that row is valid, appends a blank line. Under type 3
                // the key is still consumed, so the cursor stays put. Elsewhere Down moves
                // normally.
                if (this.grid_detalle.Row == this.grid_detalle.Rows.Count - 1 && Mycls.toint(this.grid_detalle[this.grid_detalle.Row, this.grid_detalle.Cols["valido"].Index]) == 1)
                {
                    if (this.m_tipopago != "3")
                    {
                        this.Detalle_AgregarLinea(0);
                    }
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    return;
                }
            }
            else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift && this.grid_detalle.Col == this.grid_detalle.Cols["observacion"].Index)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Right on the observation wraps. On the last row, if it is valid, it appends a
                // line; on a higher row it jumps to the next row's account cell. Under type 3 on
                // the last row the key is consumed and nothing happens.
                if (this.grid_detalle.Row == this.grid_detalle.Rows.Count - 1 && Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "valido"]) == 1)
                {
                    if (this.m_tipopago != "3")
                    {
                        this.Detalle_AgregarLinea(0);
                        return;
                    }
                }
                else if (this.grid_detalle.Row < this.grid_detalle.Rows.Count - 1)
                {
                    this.grid_detalle.Select(this.grid_detalle.Row + 1, this.grid_detalle.Cols["cuenta"].Index);
                }
            }
        }

        /// <summary>
        /// Leaving the grid drops the current row if it never became valid. Row 1 is kept so the
        /// grid always has a line, and the drop is skipped while a lookup window has focus.
        /// </summary>
        private void GridDetalle_Leave(object sender, EventArgs e)
        {
            try
            {
                // Example: leaving the grid from an unfinished row 3 removes that row, but an
                // unfinished row 1 stays so the grid always keeps a data row.
                if (this.grid_detalle.Row > 1 && !this.m_browsing && Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "valido"]) != 1)
                {
                    this.grid_detalle.RemoveItem(this.grid_detalle.Row);
                    this.Detalle_Sumatoria();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Looks up the account in the current row. On success it fills the name and type, marks
        /// the row valid, copies the concept into the observation, and gives the row a line id if
        /// it has none. It then moves to the next cell that needs input. On failure it clears the
        /// row. Returns whether the account was found.
        /// </summary>
        private async Task<bool> Detalle_EncontrarCuenta(int row, bool showerror = true)
        {
            bool ret = false;
            try
            {
                // An empty code returns false and leaves the row untouched.
                if (this.grid_detalle[row, "cuenta"].ToString() != "")
                {
                    // The search is awaited, and showerror is passed through to it.
                    mod_cont_cuentas_mini x = await this.clscom.Search_Cuenta(this.grid_detalle[row, "cuenta"].ToString(), true, showerror);
                    if (x.encontrado == 1)
                    {
                        // The cell takes the code the search returned, in place of the text as
                        // typed.
                        this.grid_detalle[row, "cuenta"] = x.cta_codigo;
                        this.grid_detalle[row, "descripcion"] = x.cta_nombre;
                        this.grid_detalle[row, "cta_tipo"] = x.cta_tipo;
                        this.grid_detalle[row, "valido"] = 1;
                        // Each time an account is accepted on the line, the observation is
                        // overwritten with the concept.
                        this.grid_detalle[row, "observacion"] = this.txt_concepto.Text;
                        // The id is assigned only once, so re-entering an account on an existing
                        // line keeps its id. That matters when the line is matched to payment rows
                        // by id.
                        if (Mycls.toint(this.grid_detalle[row, "lineaid"]) == 0)
                        {
                            this.grid_detalle[row, "lineaid"] = this.last_lineaid + 1;
                            this.last_lineaid++;
                        }
                        // The next cell follows the attachment rule. Codes starting with 4 or
                        // higher, or with cta_tipo 1 to 3, go to the attachment. Example: "1101"
                        // with any other cta_tipo gets attachment and branch 0, and the cursor
                        // goes to the debit.
                        if (Mycls.toint(x.cta_codigo.Substring(0, 1)) >= 4)
                        {
                            this.grid_detalle.Select(row, this.grid_detalle.Cols["anexo"].Index);
                        }
                        else if (x.cta_tipo == "1" || x.cta_tipo == "2" || x.cta_tipo == "3")
                        {
                            this.grid_detalle.Select(row, this.grid_detalle.Cols["anexo"].Index);
                        }
                        else
                        {
                            this.grid_detalle[row, "anexo"] = 0;
                            this.grid_detalle[row, "suc"] = 0;
                            this.grid_detalle.Select(row, this.grid_detalle.Cols["debito"].Index);
                        }
                        ret = true;
                    }
                    else
                    {
                        // Not found: the code is cleared, the line is reset, and the cursor
                        // returns to the account.
                        this.grid_detalle[row, "cuenta"] = "";
                        this.Detalle_ResetLinea(row);
                        this.grid_detalle.Select(row, this.grid_detalle.Cols["cuenta"].Index);
                    }
                }
            }
            catch (Exception ex)
            {
                // An error is shown and false is returned; the row is left as it was.
                this.clscom.msgerror_ex(ex, "", "");
            }
            return ret;
        }

        /// <summary>
        /// Selects the first selectable column from col onward, including col itself. Column 0 is
        /// never chosen (idx must be above 0). Returns false when nothing to the right is
        /// selectable or col is already the last column.
        /// </summary>
        private bool GridSelectNextCol(int row, int col)
        {
            int idx = 0;
            // Example with 11 columns: index 10 is the last, so from col 10 no search runs and
            // false comes back.
            if (col < this.grid_detalle.Cols.Count - 1)
            {
                // The search starts at col itself, so a reachable col keeps the cursor on that
                // same cell.
                for (int i = col; i <= this.grid_detalle.Cols.Count - 1; i++)
                {
                    if (this.GridIsColSelectable(row, i))
                    {
                        idx = i;
                        break;
                    }
                }
            }
            // idx 0 means nothing was found, since column 0 is never taken as a result.
            if (idx > 0)
            {
                this.grid_detalle.Select(row, idx);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Selects the nearest selectable column from col backward. When the row is out of range it
        /// only moves the column.
        /// </summary>
        private void GridSelectPrevCol(int row, int col)
        {
            int idx = -1;
            // The same last-column guard applies here, so from the last column idx stays -1 and
            // nothing moves.
            if (col < this.grid_detalle.Cols.Count - 1)
            {
                // Searches leftward, col included, down to column 0.
                for (int i = col; i >= 0; i--)
                {
                    if (this.GridIsColSelectable(row, i))
                    {
                        idx = i;
                        break;
                    }
                }
            }
            if (idx >= 0)
            {
                // A data row gets a full cell selection; otherwise only the grid's current column
                // is moved.
                if (row > 0 && row <= this.grid_detalle.Rows.Count - 1)
                {
                    this.grid_detalle.Select(row, idx);
                    return;
                }
                this.grid_detalle.Col = idx;
            }
        }

        /// <summary>
        /// Decides whether the cursor may rest on a cell. The account column is always reachable.
        /// Other cells need a valid row (row 1 or higher). On generated lines only the observation
        /// is reachable. Debit is reachable only while credit is 0, and credit only while debit is
        /// 0, so a line carries an amount on one side only.
        /// </summary>
        private bool GridIsColSelectable(int row, int col)
        {
            // Hidden columns are never reachable.
            if (this.grid_detalle.Cols[col].Visible)
            {
                // The account cell is reachable on every row, so a blank line can always be
                // started.
                if (this.grid_detalle.Cols[col].Name == "cuenta")
                {
                    return true;
                }
                // Scratch rows, whose valido is not 1, offer only the account cell.
                if (row >= 1 && Mycls.todec(this.grid_detalle[row, "valido"]) == 1m)
                {
                    // Generated lines, with a non-empty origin, skip these checks and fall through
                    // to the observation test.
                    if (this.grid_detalle[row, "origen"].ToString() == "")
                    {
                        if ((this.grid_detalle[row, "cta_tipo"].ToString() == "1" || this.grid_detalle[row, "cta_tipo"].ToString() == "2" || this.grid_detalle[row, "cta_tipo"].ToString() == "3") && this.grid_detalle.Cols[col].Name == "anexo")
                        {
                            return true;
                        }
                        // Example: account "5102" on a manual line can reach branch and
                        // attachment, while "1101" with cta_tipo "2" can reach only the
                        // attachment.
                        if (Mycls.toint(this.grid_detalle[row, "cuenta"].ToString().Substring(0, 1)) >= 4 && (this.grid_detalle.Cols[col].Name == "suc" || this.grid_detalle.Cols[col].Name == "anexo"))
                        {
                            return true;
                        }
                        // Example: debit 50 and credit 0 make debit reachable and credit not. Both
                        // at 0 make both reachable.
                        if (this.grid_detalle.Cols[col].Name == "debito" && Mycls.todec(this.grid_detalle[row, "credito"]) == 0m)
                        {
                            return true;
                        }
                        if (this.grid_detalle.Cols[col].Name == "credito" && Mycls.todec(this.grid_detalle[row, "debito"]) == 0m)
                        {
                            return true;
                        }
                    }
                    if (this.grid_detalle.Cols[col].Name == "observacion")
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same rules as GridIsColSelectable, but for editing. The account cell is editable only on
        /// non-generated lines, and no row-0 check is made, because StartEdit only fires on data
        /// rows.
        /// </summary>
        private bool GridIsColModifiable(int row, int col)
        {
            if (this.grid_detalle.Cols[col].Visible)
            {
                // Unlike GridIsColSelectable, this refuses the account of a generated line, though
                // the cursor may rest on that cell.
                if (this.grid_detalle.Cols[col].Name == "cuenta" && this.grid_detalle[row, "origen"].ToString() == "")
                {
                    return true;
                }
                if (Mycls.todec(this.grid_detalle[row, "valido"]) == 1m)
                {
                    if (this.grid_detalle[row, "origen"].ToString() == "")
                    {
                        if ((this.grid_detalle[row, "cta_tipo"].ToString() == "1" || this.grid_detalle[row, "cta_tipo"].ToString() == "2" || this.grid_detalle[row, "cta_tipo"].ToString() == "3") && this.grid_detalle.Cols[col].Name == "anexo")
                        {
                            return true;
                        }
                        if (Mycls.toint(this.grid_detalle[row, "cuenta"].ToString().Substring(0, 1)) >= 4 && (this.grid_detalle.Cols[col].Name == "suc" || this.grid_detalle.Cols[col].Name == "anexo"))
                        {
                            return true;
                        }
                        if (this.grid_detalle.Cols[col].Name == "debito" && Mycls.todec(this.grid_detalle[row, "credito"]) == 0m)
                        {
                            return true;
                        }
                        if (this.grid_detalle.Cols[col].Name == "credito" && Mycls.todec(this.grid_detalle[row, "debito"]) == 0m)
                        {
                            return true;
                        }
                    }
                    if (this.grid_detalle.Cols[col].Name == "observacion")
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Recomputes totals from every grid row. The cash amount is added to the credit side shown
        /// on screen, because the cash outflow is the balancing credit. Example: debits 150.00 and
        /// line credits 20.00 with a cash amount of 130.00 show credits 150.00 and a difference of
        /// 0.00. The stored m_totalcreditos stays 20.00.
        /// </summary>
        private void Detalle_Sumatoria()
        {
            decimal k = 0m;
            decimal t_creditos = 0m;
            // All data rows are summed. Rows reset by Detalle_ResetLinea hold 0 in both amounts
            // and add nothing.
            for (int i = 1; i <= this.grid_detalle.Rows.Count - 1; i++)
            {
                k += Mycls.todec(this.grid_detalle[i, "debito"]);
                t_creditos += Mycls.todec(this.grid_detalle[i, "credito"]);
            }
            // The raw sums are kept for the save payload. The cash amount is added only to the
            // displayed credit total and the difference.
            this.m_totaldebitos = k;
            this.m_totalcreditos = t_creditos;
            this.txt_totaldebitos.Value = k;
            this.txt_totalcreditos.Value = t_creditos + Mycls.todec(this.txt_valor.Value);
            this.txt_diferencia.Value = k - (t_creditos + Mycls.todec(this.txt_valor.Value));
        }

        /// <summary>
        /// True when no row is valid. If reading the grid throws, it reports false.
        /// </summary>
        private bool Detalle_Vacio()
        {
            try
            {
                // Starts at 1 to skip the header; the first valid row ends the search.
                for (int i = 1; i <= this.grid_detalle.Rows.Count - 1; i++)
                {
                    if (Mycls.toint(this.grid_detalle[i, "valido"]) == 1)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Row 0 appends a blank line at the end. Any other row inserts a blank line at that
        /// position and pushes the existing line down. Either way the new line is reset and its
        /// account cell selected.
        /// </summary>
        public void Detalle_AgregarLinea(int row)
        {
            if (row == 0)
            {
                // Example: with a header and two lines (Rows.Count 3), the new line becomes row 3.
                this.grid_detalle.AddItem("");
                // The account cell is set to an empty string, so later ToString reads of it do not
                // meet a null value.
                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "cuenta"] = "";
                this.Detalle_ResetLinea(this.grid_detalle.Rows.Count - 1);
                this.grid_detalle.Select(this.grid_detalle.Rows.Count - 1, this.grid_detalle.Cols["cuenta"].Index);
                return;
            }
            // AddItem with an index inserts at that index and moves the row that was there down by
            // one.
            this.grid_detalle.AddItem("", row);
            this.grid_detalle[row, "cuenta"] = "";
            this.Detalle_ResetLinea(row);
            this.grid_detalle.Select(row, this.grid_detalle.Cols["cuenta"].Index);
        }

        /// <summary>
        /// Puts a line back to the blank state: no account type, zero attachment, branch, amounts
        /// and line id, no origin, not valid.
        /// </summary>
        public void Detalle_ResetLinea(int row)
        {
            this.grid_detalle[row, "descripcion"] = "";
            this.grid_detalle[row, "cta_tipo"] = "";
            this.grid_detalle[row, "anexo"] = 0;
            this.grid_detalle[row, "suc"] = 0;
            this.grid_detalle[row, "debito"] = 0;
            this.grid_detalle[row, "credito"] = 0;
            this.grid_detalle[row, "observacion"] = "";
            // An empty origin makes the line manual again, so all its cells follow the manual
            // rules.
            this.grid_detalle[row, "origen"] = "";
            // Line id 0 lets Detalle_EncontrarCuenta give the line a fresh id once an account is
            // accepted.
            this.grid_detalle[row, "lineaid"] = 0;
            // valido 0 makes the row scratch: it is dropped when the cursor leaves it and skipped
            // on save.
            this.grid_detalle[row, "valido"] = 0;
        }

        /// <summary>
        /// F5 on the beneficiary number opens the list that fits the payment type. Types 1 to 3
        /// show suppliers, 4 and 5 show employees, and 6 shows customers. The name box is locked
        /// when the pick fixes the name. Type 3 then regenerates its advance line. Tab moves on
        /// after a pick. Other keys only get Enter-as-Tab handling.
        /// </summary>
        private void txt_proveedor_KeyDown(object sender, KeyEventArgs e)
        {
            // A disabled number box, as after documents were linked, ignores F5.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && this.txt_proveedor.Enabled)
            {
                if (this.m_tipopago == "1" || this.m_tipopago == "2" || this.m_tipopago == "3")
                {
                    mod_cxp_proveedores_mini w = this.clscom.Lista_Proveedores();
                    if (w.encontrado == 1)
                    {
                        // Tag is set along with the value, so Validating finds nothing new to
                        // resolve.
                        this.txt_proveedor.Tag = w.prov_num;
                        this.txt_proveedor.Value = w.prov_num;
                        this.txt_proveedor_nombre.Text = w.prov_nombre;
                        if (this.m_tipopago == "1")
                        {
                            // Type 1 otherwise takes a typed name, so a picked supplier locks the
                            // name to the number. Types 2 and 3 already have the box locked by
                            // RowChange.
                            this.txt_proveedor_nombre.Enabled = false;
                        }
                        if (this.m_tipopago == "3")
                        {
                            // Type 3 rebuilds its advance line at once for the picked supplier.
                            this.EjecutarAnticipoProv();
                        }
                        // Tab moves focus on. That raises Validating, which finds Tag equal to
                        // Value and does nothing.
                        SendKeys.Send("{TAB}");
                    }
                }
                if (this.m_tipopago == "4" || this.m_tipopago == "5")
                {
                    mod_rol_empleados_mini empleado = this.clscom.Lista_Empleados(false, false, 0);
                    if (empleado.encontrado == 1)
                    {
                        this.txt_proveedor.Tag = empleado.empl_numero;
                        this.txt_proveedor.Value = empleado.empl_numero;
                        this.txt_proveedor_nombre.Text = empleado.empl_nombre_comp;
                        this.txt_proveedor_nombre.Enabled = false;
                        SendKeys.Send("{TAB}");
                    }
                }
                if (this.m_tipopago == "6")
                {
                    mod_cxc_clientes_mini x = this.clscom.Lista_Clientes();
                    if (x.encontrado == 1)
                    {
                        this.txt_proveedor.Tag = x.cliente_num;
                        this.txt_proveedor.Value = x.cliente_num;
                        this.txt_proveedor_nombre.Text = x.cliente_nombre;
                        SendKeys.Send("{TAB}");
                    }
                }
                // The key is consumed even when the list was closed without a pick.
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
            // Any other key gets the shared Enter handling.
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Resolves a typed beneficiary number, but only when it differs from the last resolved one
        /// kept in Tag. The print flag records whether a match was found. With no match the number
        /// is cleared. For types 1, 4 and 5 the name box is then opened for a free-text
        /// beneficiary.
        /// </summary>
        private async void txt_proveedor_Validating(object sender, CancelEventArgs e)
        {
            if (Mycls.tolng(this.txt_proveedor.Tag) != Mycls.tolng(this.txt_proveedor.Value))
            {
                bool print = false;
                // A number of 0 or less skips every lookup and falls to the no-match branch.
                if (Mycls.tolng(this.txt_proveedor.Value) > 0)
                {
                    if (this.m_tipopago == "1" || this.m_tipopago == "2" || this.m_tipopago == "3")
                    {
                        // Types 1 to 3 search suppliers, 4 and 5 employees, and 6 customers; each
                        // lookup is awaited.
                        mod_cxp_proveedores_mini x = await this.clscom.Search_Proveedor(this.txt_proveedor.Value, "", true, false);
                        if (x.encontrado == 1)
                        {
                            print = true;
                            this.txt_proveedor.Value = x.prov_num;
                            this.txt_proveedor_nombre.Text = x.prov_nombre;
                            // The type code is read from the combo here, not from m_tipopago; the
                            // two hold the same value once RowChange has run.
                            if (this.combo_tipopago.Columns[1].CellValue(this.combo_tipopago.SelectedIndex).ToString() == "1")
                            {
                                this.txt_proveedor_nombre.Enabled = false;
                            }
                            if (this.m_tipopago == "3")
                            {
                                this.EjecutarAnticipoProv();
                            }
                        }
                    }
                    if (this.m_tipopago == "4" || this.m_tipopago == "5")
                    {
                        mod_rol_empleados_mini x2 = await this.clscom.Search_Empleado(this.txt_proveedor.Value, false, false, 0, true);
                        if (x2.encontrado == 1)
                        {
                            print = true;
                            this.txt_proveedor.Value = x2.empl_numero;
                            this.txt_proveedor_nombre.Text = x2.empl_nombre_comp;
                            // A resolved employee locks the name box under both type 4 and type 5.
                            this.txt_proveedor_nombre.Enabled = false;
                        }
                    }
                    if (this.m_tipopago == "6")
                    {
                        mod_cxc_clientes_mini x3 = await this.clscom.Search_Cliente(this.txt_proveedor.Value, true);
                        if (x3.encontrado == 1)
                        {
                            print = true;
                            this.txt_proveedor.Value = x3.cliente_num;
                            // Type 6 leaves the name box as RowChange set it, locked.
                            this.txt_proveedor_nombre.Text = x3.cliente_nombre;
                        }
                    }
                }
                // Example: 999 typed under type 2 with no such supplier gives number 0, an empty
                // name and focus back on the number. Under type 1, focus goes on to the name box
                // instead, so a free-text beneficiary can be typed.
                if (!print)
                {
                    if (Mycls.tolng(this.txt_proveedor.Value) > 0)
                    {
                        this.txt_proveedor.Focus();
                    }
                    this.txt_proveedor.Value = 0;
                    this.txt_proveedor_nombre.Text = "";
                    if (this.m_tipopago == "1" || this.m_tipopago == "4" || this.m_tipopago == "5")
                    {
                        this.txt_proveedor_nombre.Enabled = true;
                        this.txt_proveedor_nombre.Focus();
                    }
                }
                // Tag takes the final value, 0 or the resolved number, so the same value is not
                // checked twice.
                this.txt_proveedor.Tag = Mycls.tolng(this.txt_proveedor.Value);
            }
        }

        private void cmd_abonoscruces_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks before saving: a beneficiary name of at least 5 characters, a cash account, and
        /// displayed debit and credit totals that match. The credit total includes the cash amount,
        /// so the lines must balance against the outflow.
        /// </summary>
        private bool VerificarAlGrabar()
        {
            bool ret = false;
            // Example: "ABC" is rejected and "ABCDE" accepted. Spaces around the name do not
            // count.
            if (this.txt_proveedor_nombre.Text.Trim().Length < 5)
            {
                this.clscom.msgexcl("Debe especificar un beneficiario.", "");
                this.txt_proveedor.Focus();
            }
            else if (this.txt_caja.Text.Trim() == "")
            {
                this.clscom.msgexcl("Debe especificar una cuenta bancaria.", "");
                this.txt_caja.Focus();
            }
            else if (Mycls.todec(this.txt_totaldebitos.Value) != Mycls.todec(this.txt_totalcreditos.Value))
            {
                this.clscom.msgexcl("Totales de la transacción no coinciden.", "");
                this.combo_tipopago.Focus();
            }
            else
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Saves the voucher. Totals are recomputed first so the header matches the grid. Only
        /// valid lines are sent. Lines with an origin are flagged band_enlazada 1. esnuevo tells
        /// the server whether to insert or update. For a new voucher the server returns the number,
        /// and printing is offered. The form closes only after a successful save; otherwise the
        /// buttons are restored.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Stays false unless the server accepts the save. At the end it decides between
            // closing the form and restoring the buttons.
            bool grabadocorrectamente = false;
            if (this.VerificarAlGrabar())
            {
                if (this.clscom.msgyesno("Grabar transacción en curso?", ""))
                {
                    // Payload with the header, the lines and the payment records.
                    grp_ban_bancos jsondata = new grp_ban_bancos();
                    jsondata.ban_banco_head = new mod_ban_banco_head();
                    jsondata.ban_banco_det = new List<mod_ban_banco_det>();
                    jsondata.ban_transpagos = new List<mem_ban_transpagos>();
                    // err is never set to true in this method, so the guarded block always runs.
                    bool err = false;
                    try
                    {
                        if (!err)
                        {
                            this.loadcircle.Start();
                            // Both buttons are disabled while the save runs, so it cannot be
                            // started twice.
                            this.cmd_cancelar.Enabled = false;
                            this.cmd_grabar.Enabled = false;
                            // Recomputing here makes the header totals match the lines actually
                            // sent.
                            this.Detalle_Sumatoria();
                            jsondata.ban_banco_head.banh_tipo = this.txt_egr_tipo.Text;
                            // 0 for a new voucher; the server answers with the number.
                            jsondata.ban_banco_head.banh_numero = Mycls.tolng(this.txt_egr_numero.Value);
                            jsondata.ban_banco_head.banh_sucursal = Mycls.toint(this.txt_sucursal.Value);
                            // The type code is read from the combo's hidden column rather than
                            // from m_tipopago.
                            jsondata.ban_banco_head.banh_tipopago = this.combo_tipopago.Columns[1].CellValue(this.combo_tipopago.SelectedIndex).ToString();
                            // Sent empty; the form has no field for it.
                            jsondata.ban_banco_head.banh_localidad = "";
                            jsondata.ban_banco_head.banh_fecha = Mycls.todate(this.txt_fecha.Value);
                            jsondata.ban_banco_head.banh_hora = Mycls.totime_dat(this.txt_hora.Value);
                            jsondata.ban_banco_head.banh_cta_banco = this.txt_caja.Text;
                            jsondata.ban_banco_head.banh_cheque = this.txt_cheque.Value.ToString();
                            jsondata.ban_banco_head.banh_tipoproveedor = "";
                            jsondata.ban_banco_head.banh_proveedor = Mycls.tolng(this.txt_proveedor.Value);
                            jsondata.ban_banco_head.banh_beneficiario = this.txt_proveedor_nombre.Text;
                            // Only type 3 is flagged as an advance.
                            jsondata.ban_banco_head.banh_es_anticipo = ((this.combo_tipopago.Columns[1].CellValue(this.combo_tipopago.SelectedIndex).ToString() == "3") ? 1 : 0);
                            jsondata.ban_banco_head.banh_categoria = Mycls.toint(this.combo_categoria.Columns[1].CellValue(this.combo_categoria.SelectedIndex));
                            jsondata.ban_banco_head.banh_debitos = this.m_totaldebitos;
                            jsondata.ban_banco_head.banh_creditos = this.m_totalcreditos;
                            jsondata.ban_banco_head.banh_valor = Mycls.todec(this.txt_valor.Value);
                            jsondata.ban_banco_head.banh_concepto = this.txt_concepto.Text;
                            jsondata.ban_banco_head.banh_cajauser = "";
                            for (int i = 1; i <= this.grid_detalle.Rows.Count - 1; i++)
                            {
                                // Scratch rows are left out of the payload.
                                if (Mycls.toint(this.grid_detalle[i, "valido"]) == 1)
                                {
                                    mod_ban_banco_det t_detallebanc = new mod_ban_banco_det();
                                    t_detallebanc.band_tipo = this.txt_egr_tipo.Text;
                                    t_detallebanc.band_numero = Mycls.tolng(this.txt_egr_numero.Value);
                                    // The line id is saved as the line number, and payment records
                                    // refer to their generated line by that id.
                                    t_detallebanc.band_linea = Mycls.toint(this.grid_detalle[i, "lineaid"]);
                                    // Every line takes the header's branch, date and time. The
                                    // line's own branch cell goes to band_suc.
                                    t_detallebanc.band_sucursal = Mycls.toint(this.txt_sucursal.Value);
                                    t_detallebanc.band_fecha = Mycls.todate(this.txt_fecha.Value);
                                    t_detallebanc.band_hora = Mycls.totime_dat(this.txt_hora.Value);
                                    t_detallebanc.band_cuenta = this.grid_detalle[i, "cuenta"].ToString();
                                    t_detallebanc.band_anex_num = Mycls.tolng(this.grid_detalle[i, "anexo"]);
                                    t_detallebanc.band_suc = Mycls.toint(this.grid_detalle[i, "suc"]);
                                    t_detallebanc.band_debito = Mycls.todec(this.grid_detalle[i, "debito"]);
                                    t_detallebanc.band_credito = Mycls.todec(this.grid_detalle[i, "credito"]);
                                    // The origin is sent as held in the grid; an empty origin
                                    // marks a manual line.
                                    t_detallebanc.band_mov_tpago = this.grid_detalle[i, "origen"].ToString();
                                    t_detallebanc.band_concepto = this.grid_detalle[i, "observacion"].ToString();
                                    if (this.grid_detalle[i, "origen"].ToString().Trim() != "")
                                    {
                                        t_detallebanc.band_enlazada = 1;
                                    }
                                    else
                                    {
                                        t_detallebanc.band_enlazada = 0;
                                    }
                                    jsondata.ban_banco_det.Add(t_detallebanc);
                                }
                            }
                            // The payment list goes as rebuilt by the last dialog edit, or as
                            // loaded.
                            jsondata.ban_transpagos = this.m_pagos;
                            mod_comp_trans_fbresumen resumen = new mod_comp_trans_fbresumen();
                            // esnuevo=1 for a new voucher and 0 for an existing one.
                            mod_apiresp x = await this.clscom.Api_Post(jsondata, "srv_caj", "caj_trans_egresos_data_save", "esnuevo=" + ((this.m_estado == e_estado.e_estado_crear) ? "1" : "0"), true, e_servidor.central);
                            if (x.valido)
                            {
                                grabadocorrectamente = true;
                                // The response carries a summary whose fbres_numero is the voucher
                                // number.
                                resumen = JsonConvert.DeserializeObject<mod_comp_trans_fbresumen>(x.content);
                                if (this.m_estado == e_estado.e_estado_crear)
                                {
                                    this.txt_egr_numero.Value = resumen.fbres_numero;
                                }
                            }
                            if (grabadocorrectamente)
                            {
                                caj_trans_egresos frmParent = (caj_trans_egresos)sam3_core.FormaGetObj("caj_trans_egresos");
                                if (frmParent != null)
                                {
                                    frmParent.Lista_Cargar(true);
                                }
                                // Printing is offered only right after a voucher has been created.
                                if (this.m_estado == e_estado.e_estado_crear && this.clscom.msgyesno("Imprimir transacción?", ""))
                                {
                                    string s = "tipo=" + this.txt_egr_tipo.Text + "&num=" + resumen.fbres_numero.ToString();
                                    this.clscom.Report_Init("srv_caj", "caj_trans_egresos_print", s, "ban_banco_head", "ban_banco_det", "", "");
                                    this.clscom.Report_PrintExt2("", "", true, true);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        this.clscom.msgerror_ex(ex, "", "");
                    }
                    // An error after a successful save, for example while printing, is shown, but
                    // the form still closes because the flag is already true.
                    if (grabadocorrectamente)
                    {
                        this.m_mustclose = true;
                        this.Close();
                    }
                    else
                    {
                        this.loadcircle.Stop();
                        this.cmd_grabar.Enabled = true;
                        this.cmd_cancelar.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Shared key handler: passes the key to the common processor, which handles Enter
        /// navigation.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Wired in InitializeComponent to the two combos and to the name, concept, date, time,
            // amount and reference boxes.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Has no body.
        /// </summary>
        private void txt_caja_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// F5 on the cash account opens the cash list. Tab moves on only when the picked account
        /// also resolves through BuscarCaja.
        /// </summary>
        private void txt_banco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // The list is drawn from the dt_cajas table.
                mod_caja_cuentas_mini x = this.clscom.Lista_CajasDT(this.dt_cajas, 0);
                if (x.encontrado == 1)
                {
                    this.txt_caja.Text = x.caja_cuenta;
                    // BuscarCaja also sets Tag, so txt_banco_Validated will not repeat the lookup.
                    // Tab is sent only when the account resolves.
                    if (this.BuscarCaja())
                    {
                        SendKeys.Send("{TAB}");
                        return;
                    }
                }
            }
            else
            {
                // Other keys get the shared Enter handling.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Tag holds the last resolved account, so the lookup runs only when the text changed.
        /// </summary>
        private void txt_banco_Validated(object sender, EventArgs e)
        {
            // Tag is "" after Transacc_Crear and the loaded code after Transacc_Modificar, so
            // passing through the box without typing causes no lookup.
            if (this.txt_caja.Tag.ToString() != this.txt_caja.Text)
            {
                this.BuscarCaja();
            }
        }

        /// <summary>
        /// Resolves the cash account against the cash table. When it is not found, the account,
        /// description and reference number are cleared. Tag always ends equal to Text, so the same
        /// value is not looked up twice. Type 3 regenerates its advance line once a valid account
        /// is set.
        /// </summary>
        private bool BuscarCaja()
        {
            bool ret = false;
            // Searched in the dt_cajas table.
            mod_caja_cuentas_mini x = this.clscom.Search_CajaDT(this.dt_cajas, this.txt_caja.Text, true, 0);
            if (x.encontrado == 1)
            {
                this.txt_caja_desc.Text = x.caja_descripcion;
                // Type 3 needs a cash account before it can build its advance line, so resolving
                // the account may complete that line.
                if (this.m_tipopago == "3")
                {
                    this.EjecutarAnticipoProv();
                }
                ret = true;
            }
            else
            {
                // A code that is not found clears the account, its description and the reference
                // number.
                this.txt_caja.Text = "";
                this.txt_caja_desc.Text = "";
                this.txt_cheque.Value = 0;
            }
            this.txt_caja.Tag = this.txt_caja.Text;
            return ret;
        }

        /// <summary>
        /// The cash amount drives the type 3 advance line and the credit total, so both are
        /// refreshed after it changes.
        /// </summary>
        private void txt_valor_Validated(object sender, EventArgs e)
        {
            // The advance line is rebuilt before the totals, so its new debit is included.
            // Example: amount 80 under type 3 gives an ANT debit of 80, displayed credits of 80
            // and a difference of 0.
            if (this.m_tipopago == "3")
            {
                this.EjecutarAnticipoProv();
            }
            this.Detalle_Sumatoria();
        }

        /// <summary>
        /// Carries a changed concept into line observations. Only lines whose observation is empty,
        /// or still equals the previous concept cut to 90 characters, are updated. Text the user
        /// typed on a line is kept. For type 5 the same rule applies to the payment records, using
        /// 80 characters.
        /// </summary>
        private void txt_concepto_Validated(object sender, EventArgs e)
        {
            // Runs only when the concept has changed since the last validation.
            if (this.txt_concepto.Tag.ToString() != this.txt_concepto.Text)
            {
                for (int i = 1; i <= this.grid_detalle.Rows.Count - 1; i++)
                {
                    // Example: previous concept "ANTICIPO", new concept "VIATICOS". Lines showing
                    // "ANTICIPO" or blank take "VIATICOS", while a line showing "CAJA CHICA" keeps
                    // its text.
                    if (Mycls.toint(this.grid_detalle[i, "valido"]) == 1 && (this.grid_detalle[i, "observacion"].ToString().Trim() == Mycls.stringfix(this.txt_concepto.Tag.ToString().Trim(), 90) || this.grid_detalle[i, "observacion"].ToString().Trim() == ""))
                    {
                        // The new text is cut to 90 characters before it is written.
                        this.grid_detalle[i, "observacion"] = Mycls.stringfix(this.txt_concepto.Text, 90);
                    }
                }
                // Only under type 5 are the payment records updated, since that dialog gives each
                // record its own observation.
                if (this.m_tipopago == "5")
                {
                    foreach (mem_ban_transpagos dr in this.m_pagos)
                    {
                        if (dr.observacion.Trim() == Mycls.stringfix(this.txt_concepto.Tag.ToString().Trim(), 80) || dr.observacion.Trim() == "")
                        {
                            dr.observacion = Mycls.stringfix(this.txt_concepto.Text, 80);
                        }
                    }
                }
            }
            // Tag is updated every time, so the next change is compared with this text.
            this.txt_concepto.Tag = this.txt_concepto.Text;
        }

        /// <summary>
        /// Applies a new payment type. It sets whether the beneficiary name can be typed and which
        /// payment dialog F6 opens. It always clears the beneficiary, so a number resolved under
        /// one type cannot carry over to another.
        /// </summary>
        private void combo_tipopago_RowChange(object sender, EventArgs e)
        {
            // SelectedIndex picks the row, and column 1 gives its code.
            this.m_tipopago = this.combo_tipopago.Columns[1].CellValue(this.combo_tipopago.SelectedIndex).ToString();
            // Type 1 allows a typed beneficiary and has no payment dialog.
            if (this.m_tipopago == "1")
            {
                this.txt_proveedor_nombre.Enabled = true;
                this.cmd_pagos.Visible = false;
            }
            else if (this.m_tipopago == "2" || this.m_tipopago == "6")
            {
                // Types 2 and 6 take the name from a lookup, so the box is locked, and F6 opens
                // their dialog.
                this.txt_proveedor_nombre.Enabled = false;
                if (this.m_tipopago == "2")
                {
                    this.cmd_pagos.Text = "Pagos al proveedor [F6]";
                }
                if (this.m_tipopago == "6")
                {
                    this.cmd_pagos.Text = "Dev. Ant. Clientes [F6]";
                }
                this.cmd_pagos.Visible = true;
            }
            else if (this.m_tipopago == "3")
            {
                // Type 3 also takes the name from the supplier lookup and has no dialog. Its line
                // is built by EjecutarAnticipoProv.
                this.txt_proveedor_nombre.Enabled = false;
                if (Mycls.tolng(this.txt_proveedor.Value) == 0)
                {
                    this.txt_proveedor_nombre.Text = "";
                }
                this.cmd_pagos.Visible = false;
            }
            else if (this.m_tipopago == "4" || this.m_tipopago == "5")
            {
                // Types 4 and 5 accept a typed name while no employee number is set.
                if (Mycls.tolng(this.txt_proveedor.Value) == 0)
                {
                    this.txt_proveedor_nombre.Enabled = true;
                }
                if (this.m_tipopago == "4")
                {
                    this.cmd_pagos.Text = "Pagos a empleados [F6]";
                }
                if (this.m_tipopago == "5")
                {
                    this.cmd_pagos.Text = "Anticipos empleados [F6]";
                }
                this.cmd_pagos.Visible = true;
            }
            // Clearing the number and setting Tag to 0 makes the next Validating compare against
            // 0.
            this.txt_proveedor.Value = 0;
            this.txt_proveedor.Tag = 0;
            this.txt_proveedor_nombre.Text = "";
        }

        /// <summary>
        /// F6 and the payments button run the dialog for the current type. Types 1 and 3 have none.
        /// </summary>
        private void cmd_pagos_Click(object sender, EventArgs e)
        {
            if (this.m_tipopago == "2")
            {
                this.EjecutarPagoProveedor();
                return;
            }
            if (this.m_tipopago == "4")
            {
                this.EjecutarPagoEmpleados();
                return;
            }
            if (this.m_tipopago == "5")
            {
                this.EjecutarAntEmpleados();
                return;
            }
            if (this.m_tipopago == "6")
            {
                this.EjecutarCruceAntClientes();
                return;
            }
            // Reached when the type has no dialog, as with 1 and 3.
            this.clscom.msgerror("Acción no permitida.", "");
        }

        /// <summary>
        /// Opens the supplier document dialog. It needs a supplier and a configured payable
        /// account. When the dialog reports an edit, all earlier PAG lines are invalidated, and one
        /// PAG debit line per chosen document is rebuilt, reusing the grid line with the same line
        /// id. Every invalid row is then swept out. The cash amount becomes the sum paid. Example:
        /// documents with 40.00 and 60.00 to pay give two debit lines and an amount of 100.00.
        /// </summary>
        private void EjecutarPagoProveedor()
        {
            if (Mycls.tolng(this.txt_proveedor.Value) > 0 && this.m_cta_cxp_proveedor != "")
            {
                // m_browsing stays set while the dialog is open, so the grid does not drop its
                // current row when focus leaves it.
                this.m_browsing = true;
                ban_trans_egresos_data_pagos frmPagos = new ban_trans_egresos_data_pagos();
                frmPagos.m_proveedor = Mycls.tolng(this.txt_proveedor.Value);
                frmPagos.m_proveedor_enabled = this.txt_proveedor.Enabled;
                // The dialog gets the current id counter and returns it in m_last_lineaid. The ids
                // on its rows are matched against grid lines below.
                frmPagos.m_last_lineaid = this.last_lineaid;
                frmPagos.CargarData(this.m_pagos);
                frmPagos.ShowDialog();
                // With no edit reported, the grid and payments stay as they were.
                if (frmPagos.m_edited)
                {
                    // Once generated lines exist, the payment type is locked so they cannot end up
                    // under a type that does not own them.
                    this.combo_tipopago.Enabled = false;
                    // Every PAG line is invalidated first. The rebuild below revives those whose
                    // id is still chosen, and the sweep removes the rest.
                    for (int i = 1; i <= this.grid_detalle.Rows.Count - 1; i++)
                    {
                        if (this.grid_detalle[i, "origen"].ToString() == "PAG")
                        {
                            this.grid_detalle[i, "debito"] = 0;
                            this.grid_detalle[i, "valido"] = 0;
                        }
                    }
                    // m_pagos is refilled only from the dialog's valid rows, so documents dropped
                    // in the dialog leave the save payload.
                    this.m_pagos.Clear();
                    decimal k = 0m;
                    // The displayed debit total is zeroed until Detalle_Sumatoria runs at the end.
                    this.txt_totaldebitos.Value = 0;
                    for (int j = 1; j <= frmPagos.grid_pagos.Rows.Count - 1; j++)
                    {
                        if (Mycls.toint(frmPagos.grid_pagos[j, "valido"]) == 1)
                        {
                            // The number is locked as soon as one document is chosen. The final
                            // state is taken from the dialog after the loop.
                            this.txt_proveedor.Enabled = false;
                            mem_ban_transpagos t_detallepago = new mem_ban_transpagos();
                            t_detallepago.doc_tipo = frmPagos.grid_pagos[j, "tipo"].ToString();
                            // Supplier documents carry no branch here, so doc_suc is 0.
                            t_detallepago.doc_suc = 0;
                            t_detallepago.doc_num = Mycls.tolng(frmPagos.grid_pagos[j, "numerosam"]);
                            t_detallepago.doc_linea = Mycls.toint(frmPagos.grid_pagos[j, "linea"]);
                            t_detallepago.doc_fecha = Mycls.todate(frmPagos.grid_pagos[j, "fechadoc"]);
                            t_detallepago.doc_ref = frmPagos.grid_pagos[j, "referencia"].ToString();
                            t_detallepago.doc_valor = Mycls.todec(frmPagos.grid_pagos[j, "valordoc"]);
                            t_detallepago.doc_saldo = Mycls.todec(frmPagos.grid_pagos[j, "saldo"]);
                            t_detallepago.abono = Mycls.todec(frmPagos.grid_pagos[j, "apagar"]);
                            t_detallepago.lineaid = Mycls.toint(frmPagos.grid_pagos[j, "lineaid"]);
                            this.m_pagos.Add(t_detallepago);
                            // k sums the amounts to pay and becomes the cash amount.
                            k += Mycls.todec(frmPagos.grid_pagos[j, "apagar"]);
                            int x = 0;
                            // Looks for the PAG line with the same id. Example: a document with
                            // lineaid 5 reuses the grid line with lineaid 5, which keeps its
                            // position.
                            for (int i2 = 1; i2 <= this.grid_detalle.Rows.Count - 1; i2++)
                            {
                                if (this.grid_detalle[i2, "origen"].ToString() == "PAG" && Mycls.toint(this.grid_detalle[i2, "lineaid"]) == Mycls.toint(frmPagos.grid_pagos[j, "lineaid"]))
                                {
                                    x = i2;
                                    break;
                                }
                            }
                            if (x == 0)
                            {
                                // With no match, a new PAG line is appended on the configured
                                // supplier payable account, named from the config.
                                this.grid_detalle.AddItem(this.m_cta_cxp_proveedor + sam3_core.vbTab + this.m_cta_cxp_proveedor_desc);
                                x = this.grid_detalle.Rows.Count - 1;
                                this.grid_detalle[x, "origen"] = "PAG";
                            }
                            // The attachment is the header supplier, the debit is the amount being
                            // paid, and the observation is the concept.
                            this.grid_detalle[x, "anexo"] = Mycls.tolng(this.txt_proveedor.Value);
                            this.grid_detalle[x, "suc"] = 0;
                            this.grid_detalle[x, "debito"] = Mycls.todec(frmPagos.grid_pagos[j, "apagar"]);
                            this.grid_detalle[x, "credito"] = 0;
                            this.grid_detalle[x, "observacion"] = this.txt_concepto.Text;
                            this.grid_detalle[x, "lineaid"] = Mycls.toint(frmPagos.grid_pagos[j, "lineaid"]);
                            // Marking the line valid is what spares it from the sweep.
                            this.grid_detalle[x, "valido"] = 1;
                        }
                    }
                    // The index advances only when no row was removed, because RemoveItem shifts
                    // the next row into the same index. The sweep also removes blank manual rows.
                    int i3 = 1;
                    while (i3 <= this.grid_detalle.Rows.Count - 1)
                    {
                        if (Mycls.toint(this.grid_detalle[i3, "valido"]) == 0)
                        {
                            this.grid_detalle.RemoveItem(i3);
                        }
                        else
                        {
                            i3++;
                        }
                    }
                    // The dialog decides whether the supplier number stays editable.
                    this.txt_proveedor.Enabled = frmPagos.m_proveedor_enabled;
                    // The counter returned by the dialog becomes the form's counter, so later
                    // manual lines do not reuse its ids.
                    this.last_lineaid = frmPagos.m_last_lineaid;
                    // Manual valid lines survive the rebuild and stay in the totals. Example:
                    // documents of 40 and 60 plus a manual debit of 10 give debits of 110 against
                    // displayed credits of 100, and that difference of 10 blocks the save.
                    this.txt_valor.Value = k;
                    // If the sweep left only the header, a blank line is added so the grid stays
                    // usable.
                    if (this.grid_detalle.Rows.Count == 1)
                    {
                        this.Detalle_AgregarLinea(0);
                    }
                    this.Detalle_Sumatoria();
                }
                // The dialog is disposed only after its grid has been read.
                frmPagos.Dispose();
                this.m_browsing = false;
                return;
            }
            // The message depends on which precondition failed.
            if (Mycls.tolng(this.txt_proveedor.Value) == 0)
            {
                this.clscom.msgerror("Debe seleccionar proveedor", "");
                return;
            }
            if (this.m_cta_cxp_proveedor == "")
            {
                this.clscom.msgerror("Cuenta de proveedores no ha sido configurada", "");
            }
        }

        /// <summary>
        /// Customer advance refund. Same rebuild as for supplier payments, using ANC lines. The
        /// account comes from each document's branch (suc_cta_anticipo) and is set only when the
        /// line is first created. A branch missing from the table leaves the account empty.
        /// </summary>
        private void EjecutarCruceAntClientes()
        {
            // Only a customer number is required, since each document's branch supplies the
            // account.
            if (Mycls.tolng(this.txt_proveedor.Value) > 0)
            {
                this.m_browsing = true;
                ban_trans_egresos_data_antclientes frmAntClientes = new ban_trans_egresos_data_antclientes();
                frmAntClientes.m_proveedor = Mycls.tolng(this.txt_proveedor.Value);
                frmAntClientes.m_proveedor_enabled = this.txt_proveedor.Enabled;
                frmAntClientes.m_last_lineaid = this.last_lineaid;
                frmAntClientes.CargarData(this.m_pagos);
                frmAntClientes.ShowDialog();
                if (frmAntClientes.m_edited)
                {
                    this.combo_tipopago.Enabled = false;
                    // Same invalidate-and-revive step as for supplier payments, applied to ANC
                    // lines.
                    for (int i = 1; i <= this.grid_detalle.Rows.Count - 1; i++)
                    {
                        if (this.grid_detalle[i, "origen"].ToString() == "ANC")
                        {
                            this.grid_detalle[i, "debito"] = 0;
                            this.grid_detalle[i, "valido"] = 0;
                        }
                    }
                    this.m_pagos.Clear();
                    decimal k = 0m;
                    this.txt_totaldebitos.Value = 0;
                    for (int j = 1; j <= frmAntClientes.grid_pagos.Rows.Count - 1; j++)
                    {
                        if (Mycls.toint(frmAntClientes.grid_pagos[j, "valido"]) == 1)
                        {
                            this.txt_proveedor.Enabled = false;
                            mem_ban_transpagos t_detallepago = new mem_ban_transpagos();
                            t_detallepago.doc_tipo = frmAntClientes.grid_pagos[j, "tipo"].ToString();
                            // Each document keeps its branch, which selects the account of a new
                            // ANC line.
                            t_detallepago.doc_suc = Mycls.toint(frmAntClientes.grid_pagos[j, "suc"]);
                            t_detallepago.doc_num = Mycls.tolng(frmAntClientes.grid_pagos[j, "numerosam"]);
                            t_detallepago.doc_linea = Mycls.toint(frmAntClientes.grid_pagos[j, "linea"]);
                            t_detallepago.doc_fecha = Mycls.todate(frmAntClientes.grid_pagos[j, "fechadoc"]);
                            t_detallepago.doc_ref = frmAntClientes.grid_pagos[j, "referencia"].ToString();
                            t_detallepago.doc_valor = Mycls.todec(frmAntClientes.grid_pagos[j, "valordoc"]);
                            t_detallepago.doc_saldo = Mycls.todec(frmAntClientes.grid_pagos[j, "saldo"]);
                            t_detallepago.abono = Mycls.todec(frmAntClientes.grid_pagos[j, "apagar"]);
                            t_detallepago.lineaid = Mycls.toint(frmAntClientes.grid_pagos[j, "lineaid"]);
                            this.m_pagos.Add(t_detallepago);
                            k += Mycls.todec(frmAntClientes.grid_pagos[j, "apagar"]);
                            int x = 0;
                            for (int i2 = 1; i2 <= this.grid_detalle.Rows.Count - 1; i2++)
                            {
                                if (this.grid_detalle[i2, "origen"].ToString() == "ANC" && Mycls.toint(this.grid_detalle[i2, "lineaid"]) == Mycls.toint(frmAntClientes.grid_pagos[j, "lineaid"]))
                                {
                                    x = i2;
                                    break;
                                }
                            }
                            if (x == 0)
                            {
                                string szCta = "";
                                string szCtaDesc = "";
                                // DataTable.Select with a filter such as "suc_numero=3" finds the
                                // document's branch row.
                                DataRow[] drow = this.dt_sucursales.Select("suc_numero=" + t_detallepago.doc_suc.ToString());
                                if (drow.Length != 0)
                                {
                                    szCta = drow[0]["suc_cta_anticipo"].ToString();
                                    szCtaDesc = drow[0]["suc_cta_anticipo_desc"].ToString();
                                }
                                this.grid_detalle.AddItem(szCta + sam3_core.vbTab + szCtaDesc);
                                x = this.grid_detalle.Rows.Count - 1;
                                this.grid_detalle[x, "origen"] = "ANC";
                            }
                            // The attachment is the customer number from the header.
                            this.grid_detalle[x, "anexo"] = Mycls.tolng(this.txt_proveedor.Value);
                            this.grid_detalle[x, "suc"] = 0;
                            this.grid_detalle[x, "debito"] = Mycls.todec(frmAntClientes.grid_pagos[j, "apagar"]);
                            this.grid_detalle[x, "credito"] = 0;
                            this.grid_detalle[x, "observacion"] = this.txt_concepto.Text;
                            this.grid_detalle[x, "lineaid"] = Mycls.toint(frmAntClientes.grid_pagos[j, "lineaid"]);
                            this.grid_detalle[x, "valido"] = 1;
                        }
                    }
                    // Same sweep as for supplier payments: the index advances only past kept rows.
                    int i3 = 1;
                    while (i3 <= this.grid_detalle.Rows.Count - 1)
                    {
                        if (Mycls.toint(this.grid_detalle[i3, "valido"]) == 0)
                        {
                            this.grid_detalle.RemoveItem(i3);
                        }
                        else
                        {
                            i3++;
                        }
                    }
                    this.txt_proveedor.Enabled = frmAntClientes.m_proveedor_enabled;
                    this.last_lineaid = frmAntClientes.m_last_lineaid;
                    // The cash amount becomes the sum refunded.
                    this.txt_valor.Value = k;
                    if (this.grid_detalle.Rows.Count == 1)
                    {
                        this.Detalle_AgregarLinea(0);
                    }
                    this.Detalle_Sumatoria();
                }
                frmAntClientes.Dispose();
                this.m_browsing = false;
                return;
            }
            if (Mycls.tolng(this.txt_proveedor.Value) == 0)
            {
                this.clscom.msgerror("Debe seleccionar cliente", "");
            }
        }

        /// <summary>
        /// Employee payment. Same rebuild with ROL lines on the payable-salaries account. Each
        /// line's attachment is that row's employee, so one voucher can pay several employees. Only
        /// the configured account is required.
        /// </summary>
        private void EjecutarPagoEmpleados()
        {
            // No beneficiary is needed, because each payment row names its own employee.
            if (this.m_cta_rol_sueldoxpag != "")
            {
                this.m_browsing = true;
                // This dialog receives only the counter and the current payments.
                ban_trans_egresos_data_pagemp frmPagos = new ban_trans_egresos_data_pagemp();
                frmPagos.m_last_lineaid = this.last_lineaid;
                frmPagos.CargarData(this.m_pagos);
                frmPagos.ShowDialog();
                if (frmPagos.m_edited)
                {
                    this.combo_tipopago.Enabled = false;
                    // Same invalidate-and-revive step, applied to ROL lines.
                    for (int i = 1; i <= this.grid_detalle.Rows.Count - 1; i++)
                    {
                        if (this.grid_detalle[i, "origen"].ToString() == "ROL")
                        {
                            this.grid_detalle[i, "debito"] = 0;
                            this.grid_detalle[i, "valido"] = 0;
                        }
                    }
                    this.m_pagos.Clear();
                    decimal k = 0m;
                    this.txt_totaldebitos.Value = 0;
                    for (int j = 1; j <= frmPagos.grid_pagos.Rows.Count - 1; j++)
                    {
                        if (Mycls.toint(frmPagos.grid_pagos[j, "valido"]) == 1)
                        {
                            mem_ban_transpagos t_detallepago = new mem_ban_transpagos();
                            t_detallepago.doc_tipo = frmPagos.grid_pagos[j, "tipo"].ToString();
                            t_detallepago.doc_suc = Mycls.toint(frmPagos.grid_pagos[j, "suc"]);
                            t_detallepago.doc_num = Mycls.tolng(frmPagos.grid_pagos[j, "numerosam"]);
                            // Salary payments have no document line, so doc_linea is 0.
                            t_detallepago.doc_linea = 0;
                            t_detallepago.empleado = Mycls.tolng(frmPagos.grid_pagos[j, "empleado"]);
                            t_detallepago.doc_fecha = Mycls.todate(frmPagos.grid_pagos[j, "fechadoc"]);
                            t_detallepago.doc_ref = frmPagos.grid_pagos[j, "referencia"].ToString();
                            t_detallepago.doc_valor = Mycls.todec(frmPagos.grid_pagos[j, "valordoc"]);
                            t_detallepago.doc_saldo = Mycls.todec(frmPagos.grid_pagos[j, "saldo"]);
                            t_detallepago.abono = Mycls.todec(frmPagos.grid_pagos[j, "apagar"]);
                            t_detallepago.lineaid = Mycls.toint(frmPagos.grid_pagos[j, "lineaid"]);
                            this.m_pagos.Add(t_detallepago);
                            k += Mycls.todec(frmPagos.grid_pagos[j, "apagar"]);
                            int x = 0;
                            for (int i2 = 1; i2 <= this.grid_detalle.Rows.Count - 1; i2++)
                            {
                                if (this.grid_detalle[i2, "origen"].ToString() == "ROL" && Mycls.toint(this.grid_detalle[i2, "lineaid"]) == Mycls.toint(frmPagos.grid_pagos[j, "lineaid"]))
                                {
                                    x = i2;
                                    break;
                                }
                            }
                            if (x == 0)
                            {
                                this.grid_detalle.AddItem(this.m_cta_rol_sueldoxpag + sam3_core.vbTab + this.m_cta_rol_sueldoxpag_desc);
                                x = this.grid_detalle.Rows.Count - 1;
                                this.grid_detalle[x, "origen"] = "ROL";
                            }
                            this.grid_detalle[x, "anexo"] = t_detallepago.empleado;
                            this.grid_detalle[x, "suc"] = 0;
                            this.grid_detalle[x, "debito"] = Mycls.todec(frmPagos.grid_pagos[j, "apagar"]);
                            this.grid_detalle[x, "credito"] = 0;
                            // The observation is the concept cut to 90 characters, the same limit
                            // the concept update uses for lines.
                            this.grid_detalle[x, "observacion"] = Mycls.stringfix(this.txt_concepto.Text, 90);
                            this.grid_detalle[x, "lineaid"] = Mycls.toint(frmPagos.grid_pagos[j, "lineaid"]);
                            this.grid_detalle[x, "valido"] = 1;
                        }
                    }
                    int i3 = 1;
                    while (i3 <= this.grid_detalle.Rows.Count - 1)
                    {
                        if (Mycls.toint(this.grid_detalle[i3, "valido"]) == 0)
                        {
                            this.grid_detalle.RemoveItem(i3);
                        }
                        else
                        {
                            i3++;
                        }
                    }
                    // Unlike the supplier and customer dialogs, the beneficiary box is not touched
                    // here.
                    this.last_lineaid = frmPagos.m_last_lineaid;
                    this.txt_valor.Value = k;
                    if (this.grid_detalle.Rows.Count == 1)
                    {
                        this.Detalle_AgregarLinea(0);
                    }
                    this.Detalle_Sumatoria();
                }
                frmPagos.Dispose();
                this.m_browsing = false;
                return;
            }
            if (this.m_cta_rol_sueldoxpag == "")
            {
                this.clscom.msgerror("Cuenta de sueldos por pagar no ha sido configurada", "");
            }
        }

        /// <summary>
        /// Employee advance. Same rebuild with EMP lines. The account comes from each row's branch
        /// (suc_cta_empleados) and is rewritten on existing lines too, so a changed branch moves
        /// the line. The observation is the row's own text, or the concept cut to 80 characters.
        /// </summary>
        private void EjecutarAntEmpleados()
        {
            // No precondition is checked; the dialog opens whatever the beneficiary and
            // configuration.
            this.m_browsing = true;
            // The dialog receives the branch table.
            ban_trans_egresos_data_antemp frmPagos = new ban_trans_egresos_data_antemp(this.dt_sucursales);
            frmPagos.m_last_lineaid = this.last_lineaid;
            frmPagos.CargarData(this.m_pagos);
            frmPagos.ShowDialog();
            if (frmPagos.m_edited)
            {
                this.combo_tipopago.Enabled = false;
                // Same invalidate-and-revive step, applied to EMP lines.
                for (int i = 1; i <= this.grid_detalle.Rows.Count - 1; i++)
                {
                    if (this.grid_detalle[i, "origen"].ToString() == "EMP")
                    {
                        this.grid_detalle[i, "debito"] = 0;
                        this.grid_detalle[i, "valido"] = 0;
                    }
                }
                this.m_pagos.Clear();
                decimal k = 0m;
                this.txt_totaldebitos.Value = 0;
                for (int j = 1; j <= frmPagos.grid_pagos.Rows.Count - 1; j++)
                {
                    if (Mycls.toint(frmPagos.grid_pagos[j, "valido"]) == 1)
                    {
                        mem_ban_transpagos t_detallepago = new mem_ban_transpagos();
                        t_detallepago.empleado = Mycls.tolng(frmPagos.grid_pagos[j, "empleado"]);
                        t_detallepago.doc_linea = 0;
                        t_detallepago.doc_ref = frmPagos.grid_pagos[j, "referencia"].ToString();
                        t_detallepago.doc_tipo = frmPagos.grid_pagos[j, "tipo"].ToString();
                        t_detallepago.doc_suc = Mycls.toint(frmPagos.grid_pagos[j, "suc"]);
                        // Advances have no document balance, so value and balance are 0.
                        t_detallepago.doc_valor = 0m;
                        t_detallepago.doc_saldo = 0m;
                        t_detallepago.abono = Mycls.todec(frmPagos.grid_pagos[j, "apagar"]);
                        // The row's own observation is kept for the grid line and for later
                        // concept updates.
                        t_detallepago.observacion = frmPagos.grid_pagos[j, "observacion"].ToString();
                        t_detallepago.lineaid = Mycls.toint(frmPagos.grid_pagos[j, "lineaid"]);
                        this.m_pagos.Add(t_detallepago);
                        k += Mycls.todec(frmPagos.grid_pagos[j, "apagar"]);
                        int x = 0;
                        for (int i2 = 1; i2 <= this.grid_detalle.Rows.Count - 1; i2++)
                        {
                            if (this.grid_detalle[i2, "origen"].ToString() == "EMP" && Mycls.toint(this.grid_detalle[i2, "lineaid"]) == Mycls.toint(frmPagos.grid_pagos[j, "lineaid"]))
                            {
                                x = i2;
                                break;
                            }
                        }
                        string szCta = "";
                        string szCtaDesc = "";
                        // The branch lookup runs for every row, new or reused, because an existing
                        // line's account is rewritten below.
                        DataRow[] drow = this.dt_sucursales.Select("suc_numero=" + t_detallepago.doc_suc.ToString());
                        if (drow.Length != 0)
                        {
                            szCta = drow[0]["suc_cta_empleados"].ToString();
                            szCtaDesc = drow[0]["suc_cta_empleados_desc"].ToString();
                        }
                        if (x == 0)
                        {
                            this.grid_detalle.AddItem(szCta + sam3_core.vbTab + szCtaDesc);
                            x = this.grid_detalle.Rows.Count - 1;
                            this.grid_detalle[x, "origen"] = "EMP";
                        }
                        else
                        {
                            this.grid_detalle[x, "cuenta"] = szCta;
                            this.grid_detalle[x, "descripcion"] = szCtaDesc;
                        }
                        this.grid_detalle[x, "anexo"] = t_detallepago.empleado;
                        this.grid_detalle[x, "suc"] = 0;
                        this.grid_detalle[x, "debito"] = t_detallepago.abono;
                        this.grid_detalle[x, "credito"] = 0;
                        this.grid_detalle[x, "observacion"] = ((t_detallepago.observacion.Trim() == "") ? Mycls.stringfix(this.txt_concepto.Text, 80) : t_detallepago.observacion.Trim());
                        this.grid_detalle[x, "lineaid"] = t_detallepago.lineaid;
                        this.grid_detalle[x, "valido"] = 1;
                    }
                }
                int i3 = 1;
                while (i3 <= this.grid_detalle.Rows.Count - 1)
                {
                    if (Mycls.toint(this.grid_detalle[i3, "valido"]) == 0)
                    {
                        this.grid_detalle.RemoveItem(i3);
                    }
                    else
                    {
                        i3++;
                    }
                }
                this.last_lineaid = frmPagos.m_last_lineaid;
                // The cash amount becomes the sum of the advances.
                this.txt_valor.Value = k;
                if (this.grid_detalle.Rows.Count == 1)
                {
                    this.Detalle_AgregarLinea(0);
                }
                this.Detalle_Sumatoria();
            }
            frmPagos.Dispose();
            this.m_browsing = false;
        }

        /// <summary>
        /// Supplier advance (type 3). It needs a supplier, a cash account and an amount above 0.
        /// Row 1 becomes the single ANT debit on the advance account for the full amount, and every
        /// other row is removed. The line takes id 2 only when it has none. It is called again
        /// whenever supplier, account or amount changes.
        /// </summary>
        private void EjecutarAnticipoProv()
        {
            // When any condition fails, the grid is left untouched.
            if (this.m_tipopago == "3" && Mycls.tolng(this.txt_proveedor.Value) > 0 && this.txt_caja.Text != "" && Mycls.todec(this.txt_valor.Value) > 0m)
            {
                // The type is locked once the advance line exists.
                this.combo_tipopago.Enabled = false;
                // Row 1 must exist before it is overwritten.
                if (this.grid_detalle.Rows.Count == 1)
                {
                    this.Detalle_AgregarLinea(0);
                }
                // Row 1 is overwritten whatever it held, manual or scratch, with the advance
                // account, the supplier, the amount and the concept. A line id already on row 1 is
                // kept.
                this.grid_detalle[1, "cuenta"] = this.m_cta_cxp_anticipo;
                this.grid_detalle[1, "descripcion"] = this.m_cta_cxp_anticipo_desc;
                this.grid_detalle[1, "anexo"] = Mycls.tolng(this.txt_proveedor.Value);
                this.grid_detalle[1, "suc"] = 0;
                this.grid_detalle[1, "debito"] = Mycls.todec(this.txt_valor.Value);
                this.grid_detalle[1, "credito"] = 0;
                this.grid_detalle[1, "observacion"] = this.txt_concepto.Text;
                this.grid_detalle[1, "origen"] = "ANT";
                this.grid_detalle[1, "valido"] = 1;
                if (Mycls.toint(this.grid_detalle[1, "lineaid"]) == 0)
                {
                    this.grid_detalle[1, "lineaid"] = 2;
                    this.last_lineaid = 2;
                }
                // The sweep removes every row whose origin is not ANT, manual lines included, so
                // only the advance remains. Once Detalle_Sumatoria runs, its debit matches the
                // amount on the credit side.
                int i = 1;
                while (i <= this.grid_detalle.Rows.Count - 1)
                {
                    if (this.grid_detalle[i, "origen"].ToString() != "ANT")
                    {
                        this.grid_detalle.RemoveItem(i);
                    }
                    else
                    {
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Releases the designer components before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates every control and wires its handlers. The grid's columns come from the
        /// ColumnInfo resource string, and it starts with Rows.Count 1, the header only. KeyPreview
        /// lets the form's KeyDown see keys before the focused control.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(caj_trans_egresos_data));
            this.txt_egr_tipo = new C1.Win.C1Input.C1TextBox();
            this.txt_egr_numero = new C1.Win.C1Input.C1NumericEdit();
            this.loadcircle = new tormerix.sam_spinner();
            this.combo_tipopago = new C1.Win.C1List.C1Combo();
            this.label_mod_comp = new Label();
            this.cmd_pagos = new Button();
            this.Label6 = new Label();
            this.combo_categoria = new C1.Win.C1List.C1Combo();
            this.Label2 = new Label();
            this.txt_concepto = new C1.Win.C1Input.C1TextBox();
            this.label_saldo = new Label();
            this.Label19 = new Label();
            this.txt_totaldebitos = new C1.Win.C1Input.C1NumericEdit();
            this.txt_valor = new C1.Win.C1Input.C1NumericEdit();
            this.Label14 = new Label();
            this.Label3 = new Label();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_proveedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_proveedor = new C1.Win.C1Input.C1NumericEdit();
            this.Label9 = new Label();
            this.txt_hora = new C1.Win.C1Input.C1DateEdit();
            this.Label7 = new Label();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.label12 = new Label();
            this.txt_totalcreditos = new C1.Win.C1Input.C1NumericEdit();
            this.label17 = new Label();
            this.pictureBox1 = new PictureBox();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.label25 = new Label();
            this.txt_caja = new C1.Win.C1Input.C1TextBox();
            this.txt_caja_desc = new C1.Win.C1Input.C1TextBox();
            this.label26 = new Label();
            this.txt_diferencia = new C1.Win.C1Input.C1NumericEdit();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_cheque = new C1.Win.C1Input.C1NumericEdit();
            ((ISupportInitialize)this.txt_egr_tipo).BeginInit();
            ((ISupportInitialize)this.txt_egr_numero).BeginInit();
            ((ISupportInitialize)this.combo_tipopago).BeginInit();
            ((ISupportInitialize)this.combo_categoria).BeginInit();
            ((ISupportInitialize)this.txt_concepto).BeginInit();
            ((ISupportInitialize)this.txt_totaldebitos).BeginInit();
            ((ISupportInitialize)this.txt_valor).BeginInit();
            ((ISupportInitialize)this.txt_fecha).BeginInit();
            ((ISupportInitialize)this.txt_proveedor_nombre).BeginInit();
            ((ISupportInitialize)this.txt_proveedor).BeginInit();
            ((ISupportInitialize)this.txt_hora).BeginInit();
            ((ISupportInitialize)this.C1Label13).BeginInit();
            ((ISupportInitialize)this.txt_totalcreditos).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            ((ISupportInitialize)this.txt_sucursal_desc).BeginInit();
            ((ISupportInitialize)this.txt_sucursal).BeginInit();
            ((ISupportInitialize)this.txt_caja).BeginInit();
            ((ISupportInitialize)this.txt_caja_desc).BeginInit();
            ((ISupportInitialize)this.txt_diferencia).BeginInit();
            ((ISupportInitialize)this.grid_detalle).BeginInit();
            ((ISupportInitialize)this.txt_cheque).BeginInit();
            this.SuspendLayout();
            this.txt_egr_tipo.AcceptsEscape = false;
            this.txt_egr_tipo.AutoSize = false;
            this.txt_egr_tipo.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_egr_tipo.CharacterCasing = CharacterCasing.Upper;
            this.txt_egr_tipo.DateTimeInput = false;
            this.txt_egr_tipo.DisabledForeColor = SystemColors.WindowText;
            this.txt_egr_tipo.Enabled = false;
            this.txt_egr_tipo.Font = new Font("Microsoft Sans Serif", 8f);
            this.txt_egr_tipo.Location = new Point(98, 7);
            this.txt_egr_tipo.Margin = new Padding(2);
            this.txt_egr_tipo.MaxLength = 80;
            this.txt_egr_tipo.Name = "txt_egr_tipo";
            this.txt_egr_tipo.NumericInput = false;
            this.txt_egr_tipo.ReadOnly = true;
            this.txt_egr_tipo.Size = new Size(29, 20);
            this.txt_egr_tipo.TabIndex = 0;
            this.txt_egr_tipo.TabStop = false;
            this.txt_egr_tipo.Tag = null;
            this.txt_egr_tipo.TextDetached = true;
            this.txt_egr_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_egr_tipo.WordWrap = false;
            this.txt_egr_numero.AcceptsEscape = false;
            this.txt_egr_numero.AutoSize = false;
            this.txt_egr_numero.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_egr_numero.CustomFormat = "0";
            this.txt_egr_numero.DisabledForeColor = Color.Black;
            this.txt_egr_numero.DisplayFormat.CustomFormat = "0;0; ";
            this.txt_egr_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egr_numero.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.AllowNull | C1.Win.C1Input.FormatInfoInheritFlags.DefaultValueInternal | C1.Win.C1Input.FormatInfoInheritFlags.CustomNullText | C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.CurrentCulture);
            this.txt_egr_numero.EditFormat.CustomFormat = "#########";
            this.txt_egr_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egr_numero.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.AllowNull | C1.Win.C1Input.FormatInfoInheritFlags.DefaultValueInternal | C1.Win.C1Input.FormatInfoInheritFlags.CustomNullText | C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.CurrentCulture);
            this.txt_egr_numero.Enabled = false;
            this.txt_egr_numero.Font = new Font("Microsoft Sans Serif", 8f);
            this.txt_egr_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egr_numero.ImagePadding = new Padding(0);
            this.txt_egr_numero.Location = new Point(131, 7);
            this.txt_egr_numero.Margin = new Padding(2);
            this.txt_egr_numero.MaxLength = 9;
            this.txt_egr_numero.Name = "txt_egr_numero";
            this.txt_egr_numero.NullText = "0";
            this.txt_egr_numero.Size = new Size(73, 20);
            this.txt_egr_numero.TabIndex = 1;
            this.txt_egr_numero.Tag = null;
            this.txt_egr_numero.TextAlign = HorizontalAlignment.Right;
            this.txt_egr_numero.Value = 0m;
            this.txt_egr_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_egr_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.loadcircle.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.loadcircle.Location = new Point(929, 2);
            this.loadcircle.Margin = new Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new Size(59, 54);
            this.loadcircle.TabIndex = 405;
            this.loadcircle.TabStop = false;
            this.combo_tipopago.AllowColMove = false;
            this.combo_tipopago.AllowSort = false;
            this.combo_tipopago.AutoCompletion = true;
            this.combo_tipopago.AutoSize = false;
            this.combo_tipopago.Caption = "";
            this.combo_tipopago.CaptionHeight = 17;
            this.combo_tipopago.CharacterCasing = CharacterCasing.Upper;
            this.combo_tipopago.ColumnCaptionHeight = 17;
            this.combo_tipopago.ColumnFooterHeight = 17;
            this.combo_tipopago.ColumnHeaders = false;
            this.combo_tipopago.ContentHeight = 14;
            this.combo_tipopago.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipopago.DeadAreaBackColor = Color.Empty;
            this.combo_tipopago.EditorBackColor = Color.FromArgb(255, 255, 254);
            this.combo_tipopago.EditorForeColor = Color.FromArgb(0, 0, 1);
            this.combo_tipopago.Enabled = false;
            this.combo_tipopago.ExtendRightColumn = true;
            this.combo_tipopago.Font = new Font("Microsoft Sans Serif", 8f);
            this.combo_tipopago.Images.Add((Image)resources.GetObject("combo_tipopago.Images"));
            this.combo_tipopago.KeepForeColor = true;
            this.combo_tipopago.LimitToList = true;
            this.combo_tipopago.Location = new Point(98, 32);
            this.combo_tipopago.Margin = new Padding(2);
            this.combo_tipopago.MatchEntryTimeout = 2000L;
            this.combo_tipopago.MaxDropDownItems = 10;
            this.combo_tipopago.MaxLength = 32767;
            this.combo_tipopago.MouseCursor = Cursors.Default;
            this.combo_tipopago.Name = "combo_tipopago";
            this.combo_tipopago.RowSubDividerColor = Color.DarkGray;
            this.combo_tipopago.Size = new Size(146, 20);
            this.combo_tipopago.SuperBack = true;
            this.combo_tipopago.TabIndex = 0;
            this.combo_tipopago.RowChange += new EventHandler(combo_tipopago_RowChange);
            this.combo_tipopago.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            this.combo_tipopago.PropBag = resources.GetString("combo_tipopago.PropBag");
            this.label_mod_comp.BorderStyle = BorderStyle.Fixed3D;
            this.label_mod_comp.Font = new Font("Microsoft Sans Serif", 8f);
            this.label_mod_comp.Location = new Point(5, 32);
            this.label_mod_comp.Margin = new Padding(2);
            this.label_mod_comp.Name = "label_mod_comp";
            this.label_mod_comp.Size = new Size(89, 20);
            this.label_mod_comp.TabIndex = 431;
            this.label_mod_comp.Text = "Tipo de pago:";
            this.label_mod_comp.TextAlign = ContentAlignment.MiddleLeft;
            this.cmd_pagos.Font = new Font("Microsoft Sans Serif", 9f);
            this.cmd_pagos.Location = new Point(815, 125);
            this.cmd_pagos.Margin = new Padding(2);
            this.cmd_pagos.Name = "cmd_pagos";
            this.cmd_pagos.Size = new Size(167, 28);
            this.cmd_pagos.TabIndex = 13;
            this.cmd_pagos.TabStop = false;
            this.cmd_pagos.Text = "Editar pagos/Anticipos [F6]";
            this.cmd_pagos.UseVisualStyleBackColor = true;
            this.cmd_pagos.Visible = false;
            this.cmd_pagos.Click += new EventHandler(cmd_pagos_Click);
            this.Label6.BorderStyle = BorderStyle.Fixed3D;
            this.Label6.Location = new Point(266, 32);
            this.Label6.Margin = new Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(88, 20);
            this.Label6.TabIndex = 423;
            this.Label6.Text = "Categoría pago:";
            this.Label6.TextAlign = ContentAlignment.MiddleLeft;
            this.combo_categoria.AllowColMove = false;
            this.combo_categoria.AllowSort = false;
            this.combo_categoria.AutoCompletion = true;
            this.combo_categoria.AutoSize = false;
            this.combo_categoria.Caption = "";
            this.combo_categoria.CaptionHeight = 17;
            this.combo_categoria.CharacterCasing = CharacterCasing.Upper;
            this.combo_categoria.ColumnCaptionHeight = 17;
            this.combo_categoria.ColumnFooterHeight = 17;
            this.combo_categoria.ColumnHeaders = false;
            this.combo_categoria.ContentHeight = 14;
            this.combo_categoria.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_categoria.DeadAreaBackColor = Color.Empty;
            this.combo_categoria.EditorBackColor = Color.FromArgb(255, 255, 254);
            this.combo_categoria.EditorForeColor = Color.FromArgb(0, 0, 1);
            this.combo_categoria.ExtendRightColumn = true;
            this.combo_categoria.Font = new Font("Microsoft Sans Serif", 8f);
            this.combo_categoria.Images.Add((Image)resources.GetObject("combo_categoria.Images"));
            this.combo_categoria.KeepForeColor = true;
            this.combo_categoria.LimitToList = true;
            this.combo_categoria.Location = new Point(361, 32);
            this.combo_categoria.Margin = new Padding(2);
            this.combo_categoria.MatchEntryTimeout = 2000L;
            this.combo_categoria.MaxDropDownItems = 10;
            this.combo_categoria.MaxLength = 32767;
            this.combo_categoria.MouseCursor = Cursors.Default;
            this.combo_categoria.Name = "combo_categoria";
            this.combo_categoria.RowSubDividerColor = Color.DarkGray;
            this.combo_categoria.Size = new Size(309, 20);
            this.combo_categoria.SuperBack = true;
            this.combo_categoria.TabIndex = 1;
            this.combo_categoria.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            this.combo_categoria.PropBag = resources.GetString("combo_categoria.PropBag");
            this.Label2.BorderStyle = BorderStyle.Fixed3D;
            this.Label2.Location = new Point(5, 7);
            this.Label2.Margin = new Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(89, 20);
            this.Label2.TabIndex = 422;
            this.Label2.Text = "#Transacción:";
            this.Label2.TextAlign = ContentAlignment.MiddleLeft;
            this.txt_concepto.AcceptsEscape = false;
            this.txt_concepto.AutoSize = false;
            this.txt_concepto.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_concepto.DateTimeInput = false;
            this.txt_concepto.DisabledForeColor = Color.Black;
            this.txt_concepto.Font = new Font("Microsoft Sans Serif", 8f);
            this.txt_concepto.Location = new Point(98, 155);
            this.txt_concepto.Margin = new Padding(2);
            this.txt_concepto.MaxLength = 250;
            this.txt_concepto.Name = "txt_concepto";
            this.txt_concepto.NumericInput = false;
            this.txt_concepto.Size = new Size(884, 20);
            this.txt_concepto.TabIndex = 14;
            this.txt_concepto.Tag = null;
            this.txt_concepto.TextDetached = true;
            this.txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_concepto.WordWrap = false;
            this.txt_concepto.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            this.txt_concepto.Validated += new EventHandler(txt_concepto_Validated);
            this.label_saldo.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.label_saldo.BorderStyle = BorderStyle.Fixed3D;
            this.label_saldo.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.label_saldo.Location = new Point(787, 457);
            this.label_saldo.Margin = new Padding(2);
            this.label_saldo.Name = "label_saldo";
            this.label_saldo.Size = new Size(82, 20);
            this.label_saldo.TabIndex = 415;
            this.label_saldo.Text = "Diferencia:";
            this.label_saldo.TextAlign = ContentAlignment.MiddleLeft;
            this.Label19.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.Label19.BorderStyle = BorderStyle.Fixed3D;
            this.Label19.Location = new Point(373, 457);
            this.Label19.Margin = new Padding(2);
            this.Label19.Name = "Label19";
            this.Label19.Size = new Size(90, 20);
            this.Label19.TabIndex = 414;
            this.Label19.Text = "T. Débitos:";
            this.Label19.TextAlign = ContentAlignment.MiddleLeft;
            this.txt_totaldebitos.AcceptsEscape = false;
            this.txt_totaldebitos.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.txt_totaldebitos.AutoSize = false;
            this.txt_totaldebitos.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_totaldebitos.CustomFormat = "0.00";
            this.txt_totaldebitos.DisabledForeColor = Color.Black;
            this.txt_totaldebitos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_totaldebitos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totaldebitos.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.AllowNull | C1.Win.C1Input.FormatInfoInheritFlags.DefaultValueInternal | C1.Win.C1Input.FormatInfoInheritFlags.CustomNullText | C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.CurrentCulture);
            this.txt_totaldebitos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_totaldebitos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totaldebitos.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.AllowNull | C1.Win.C1Input.FormatInfoInheritFlags.DefaultValueInternal | C1.Win.C1Input.FormatInfoInheritFlags.CustomNullText | C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.CurrentCulture);
            this.txt_totaldebitos.Enabled = false;
            this.txt_totaldebitos.Font = new Font("Microsoft Sans Serif", 8f);
            this.txt_totaldebitos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totaldebitos.ImagePadding = new Padding(0);
            this.txt_totaldebitos.Location = new Point(468, 457);
            this.txt_totaldebitos.Margin = new Padding(2);
            this.txt_totaldebitos.Name = "txt_totaldebitos";
            this.txt_totaldebitos.NullText = "0";
            this.txt_totaldebitos.ReadOnly = true;
            this.txt_totaldebitos.Size = new Size(105, 20);
            this.txt_totaldebitos.TabIndex = 45;
            this.txt_totaldebitos.TabStop = false;
            this.txt_totaldebitos.Tag = null;
            this.txt_totaldebitos.TextAlign = HorizontalAlignment.Right;
            this.txt_totaldebitos.Value = 0m;
            this.txt_totaldebitos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_totaldebitos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_valor.AcceptsEscape = false;
            this.txt_valor.AutoSize = false;
            this.txt_valor.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_valor.CustomFormat = "0.00";
            this.txt_valor.DisabledForeColor = Color.Black;
            this.txt_valor.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_valor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.AllowNull | C1.Win.C1Input.FormatInfoInheritFlags.DefaultValueInternal | C1.Win.C1Input.FormatInfoInheritFlags.CustomNullText | C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.CurrentCulture);
            this.txt_valor.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_valor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.AllowNull | C1.Win.C1Input.FormatInfoInheritFlags.DefaultValueInternal | C1.Win.C1Input.FormatInfoInheritFlags.CustomNullText | C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.CurrentCulture);
            this.txt_valor.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);
            this.txt_valor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.ImagePadding = new Padding(0);
            this.txt_valor.Location = new Point(98, 104);
            this.txt_valor.Margin = new Padding(2);
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.NullText = "0";
            this.txt_valor.Size = new Size(128, 23);
            this.txt_valor.TabIndex = 8;
            this.txt_valor.Tag = null;
            this.txt_valor.TextAlign = HorizontalAlignment.Right;
            this.txt_valor.Value = 0m;
            this.txt_valor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_valor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_valor.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            this.txt_valor.Validated += new EventHandler(txt_valor_Validated);
            this.Label14.BorderStyle = BorderStyle.Fixed3D;
            this.Label14.Font = new Font("Microsoft Sans Serif", 8f);
            this.Label14.Location = new Point(5, 155);
            this.Label14.Margin = new Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new Size(89, 20);
            this.Label14.TabIndex = 417;
            this.Label14.Text = "Observación:";
            this.Label14.TextAlign = ContentAlignment.MiddleLeft;
            this.Label3.BorderStyle = BorderStyle.Fixed3D;
            this.Label3.Location = new Point(5, 56);
            this.Label3.Margin = new Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(89, 20);
            this.Label3.TabIndex = 407;
            this.Label3.Text = "Beneficiario:";
            this.Label3.TextAlign = ContentAlignment.MiddleLeft;
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisabledForeColor = Color.Black;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.AllowNull | C1.Win.C1Input.FormatInfoInheritFlags.DefaultValueInternal | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.CustomNullText | C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.CurrentCulture);
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new Font("Microsoft Sans Serif", 8f);
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDate;
            this.txt_fecha.ImagePadding = new Padding(0);
            this.txt_fecha.Location = new Point(98, 131);
            this.txt_fecha.Margin = new Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new Size(90, 20);
            this.txt_fecha.TabIndex = 10;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            this.txt_proveedor_nombre.AcceptsEscape = false;
            this.txt_proveedor_nombre.AutoSize = false;
            this.txt_proveedor_nombre.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_proveedor_nombre.CharacterCasing = CharacterCasing.Upper;
            this.txt_proveedor_nombre.DateTimeInput = false;
            this.txt_proveedor_nombre.DisabledForeColor = Color.Black;
            this.txt_proveedor_nombre.Font = new Font("Microsoft Sans Serif", 8f);
            this.txt_proveedor_nombre.Location = new Point(162, 56);
            this.txt_proveedor_nombre.Margin = new Padding(2);
            this.txt_proveedor_nombre.MaxLength = 80;
            this.txt_proveedor_nombre.Name = "txt_proveedor_nombre";
            this.txt_proveedor_nombre.NumericInput = false;
            this.txt_proveedor_nombre.Size = new Size(508, 20);
            this.txt_proveedor_nombre.TabIndex = 3;
            this.txt_proveedor_nombre.Tag = null;
            this.txt_proveedor_nombre.TextDetached = true;
            this.txt_proveedor_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_proveedor_nombre.WordWrap = false;
            this.txt_proveedor_nombre.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            this.txt_proveedor.AcceptsEscape = false;
            this.txt_proveedor.AutoSize = false;
            this.txt_proveedor.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_proveedor.CustomFormat = "0";
            this.txt_proveedor.DisabledForeColor = Color.Black;
            this.txt_proveedor.DisplayFormat.CustomFormat = "0";
            this.txt_proveedor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_proveedor.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.AllowNull | C1.Win.C1Input.FormatInfoInheritFlags.DefaultValueInternal | C1.Win.C1Input.FormatInfoInheritFlags.CustomNullText | C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.CurrentCulture);
            this.txt_proveedor.EditFormat.CustomFormat = "#########";
            this.txt_proveedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_proveedor.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.AllowNull | C1.Win.C1Input.FormatInfoInheritFlags.DefaultValueInternal | C1.Win.C1Input.FormatInfoInheritFlags.CustomNullText | C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.CurrentCulture);
            this.txt_proveedor.Font = new Font("Microsoft Sans Serif", 8f);
            this.txt_proveedor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_proveedor.ImagePadding = new Padding(0);
            this.txt_proveedor.Location = new Point(98, 56);
            this.txt_proveedor.Margin = new Padding(2);
            this.txt_proveedor.MaxLength = 9;
            this.txt_proveedor.Name = "txt_proveedor";
            this.txt_proveedor.NullText = "0";
            this.txt_proveedor.Size = new Size(61, 20);
            this.txt_proveedor.TabIndex = 2;
            this.txt_proveedor.Tag = null;
            this.txt_proveedor.TextAlign = HorizontalAlignment.Right;
            this.txt_proveedor.Value = 0m;
            this.txt_proveedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_proveedor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_proveedor.KeyDown += new KeyEventHandler(txt_proveedor_KeyDown);
            this.txt_proveedor.Validating += new CancelEventHandler(txt_proveedor_Validating);
            this.Label9.BorderStyle = BorderStyle.Fixed3D;
            this.Label9.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            this.Label9.Location = new Point(591, 104);
            this.Label9.Margin = new Padding(2);
            this.Label9.Name = "Label9";
            this.Label9.Size = new Size(107, 23);
            this.Label9.TabIndex = 411;
            this.Label9.Text = "# Referencia:";
            this.Label9.TextAlign = ContentAlignment.MiddleLeft;
            this.txt_hora.AutoSize = false;
            this.txt_hora.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_hora.Calendar.DayNameLength = 1;
            this.txt_hora.CustomFormat = "HH:mm";
            this.txt_hora.DisabledForeColor = Color.Black;
            this.txt_hora.DisplayFormat.CustomFormat = "HH:mm:ss";
            this.txt_hora.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.AllowNull | C1.Win.C1Input.FormatInfoInheritFlags.DefaultValueInternal | C1.Win.C1Input.FormatInfoInheritFlags.CustomNullText | C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.CurrentCulture);
            this.txt_hora.EditFormat.CustomFormat = "HH:mm:ss";
            this.txt_hora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.AllowNull | C1.Win.C1Input.FormatInfoInheritFlags.DefaultValueInternal | C1.Win.C1Input.FormatInfoInheritFlags.CustomNullText | C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.CurrentCulture);
            this.txt_hora.ExitOnLastChar = true;
            this.txt_hora.Font = new Font("Microsoft Sans Serif", 8f);
            this.txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.ImagePadding = new Padding(0);
            this.txt_hora.Location = new Point(191, 131);
            this.txt_hora.Margin = new Padding(2);
            this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.Size = new Size(53, 20);
            this.txt_hora.TabIndex = 11;
            this.txt_hora.Tag = null;
            this.txt_hora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_hora.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_hora.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            this.Label7.BorderStyle = BorderStyle.Fixed3D;
            this.Label7.Location = new Point(5, 131);
            this.Label7.Margin = new Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(89, 20);
            this.Label7.TabIndex = 409;
            this.Label7.Text = "Fecha:";
            this.Label7.TextAlign = ContentAlignment.MiddleLeft;
            this.C1Label13.BorderStyle = BorderStyle.None;
            this.C1Label13.Font = new Font("Times New Roman", 15f, FontStyle.Bold);
            this.C1Label13.Location = new Point(688, -2);
            this.C1Label13.Margin = new Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new Size(244, 28);
            this.C1Label13.TabIndex = 404;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Egreso de caja (Vale) :.";
            this.C1Label13.TextAlign = ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            this.label12.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.label12.BorderStyle = BorderStyle.Fixed3D;
            this.label12.Location = new Point(587, 457);
            this.label12.Margin = new Padding(2);
            this.label12.Name = "label12";
            this.label12.Size = new Size(83, 20);
            this.label12.TabIndex = 435;
            this.label12.Text = "T. Créditos:";
            this.label12.TextAlign = ContentAlignment.MiddleLeft;
            this.txt_totalcreditos.AcceptsEscape = false;
            this.txt_totalcreditos.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.txt_totalcreditos.AutoSize = false;
            this.txt_totalcreditos.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_totalcreditos.CustomFormat = "0.00";
            this.txt_totalcreditos.DisabledForeColor = Color.Black;
            this.txt_totalcreditos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalcreditos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalcreditos.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.AllowNull | C1.Win.C1Input.FormatInfoInheritFlags.DefaultValueInternal | C1.Win.C1Input.FormatInfoInheritFlags.CustomNullText | C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.CurrentCulture);
            this.txt_totalcreditos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalcreditos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalcreditos.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.AllowNull | C1.Win.C1Input.FormatInfoInheritFlags.DefaultValueInternal | C1.Win.C1Input.FormatInfoInheritFlags.CustomNullText | C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.CurrentCulture);
            this.txt_totalcreditos.Enabled = false;
            this.txt_totalcreditos.Font = new Font("Microsoft Sans Serif", 8f);
            this.txt_totalcreditos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalcreditos.ImagePadding = new Padding(0);
            this.txt_totalcreditos.Location = new Point(673, 457);
            this.txt_totalcreditos.Margin = new Padding(2);
            this.txt_totalcreditos.Name = "txt_totalcreditos";
            this.txt_totalcreditos.NullText = "0";
            this.txt_totalcreditos.ReadOnly = true;
            this.txt_totalcreditos.Size = new Size(101, 20);
            this.txt_totalcreditos.TabIndex = 46;
            this.txt_totalcreditos.TabStop = false;
            this.txt_totalcreditos.Tag = null;
            this.txt_totalcreditos.TextAlign = HorizontalAlignment.Right;
            this.txt_totalcreditos.Value = 0m;
            this.txt_totalcreditos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_totalcreditos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.label17.BorderStyle = BorderStyle.Fixed3D;
            this.label17.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            this.label17.Location = new Point(5, 104);
            this.label17.Margin = new Padding(2);
            this.label17.Name = "label17";
            this.label17.Size = new Size(89, 23);
            this.label17.TabIndex = 440;
            this.label17.Text = "Por $:";
            this.label17.TextAlign = ContentAlignment.MiddleLeft;
            this.pictureBox1.Image = sam3_resources.Properties.Resources.monesafe;
            this.pictureBox1.Location = new Point(940, 2);
            this.pictureBox1.Margin = new Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(47, 48);
            this.pictureBox1.TabIndex = 442;
            this.pictureBox1.TabStop = false;
            this.cmd_grabar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_grabar.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "Ctrl+G";
            this.cmd_grabar.Location = new Point(5, 450);
            this.cmd_grabar.Margin = new Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new Size(92, 32);
            this.cmd_grabar.TabIndex = 401;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Click += new EventHandler(cmd_grabar_Click);
            this.cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new Point(101, 450);
            this.cmd_cancelar.Margin = new Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new Size(92, 32);
            this.cmd_cancelar.TabIndex = 402;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new EventHandler(cmd_cancelar_Click);
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = Color.White;
            this.txt_sucursal_desc.CharacterCasing = CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new Font("Microsoft Sans Serif", 8f);
            this.txt_sucursal_desc.Location = new Point(403, 7);
            this.txt_sucursal_desc.Margin = new Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new Size(174, 20);
            this.txt_sucursal_desc.TabIndex = 447;
            this.txt_sucursal_desc.TabStop = false;
            this.txt_sucursal_desc.Tag = null;
            this.txt_sucursal_desc.TextDetached = true;
            this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sucursal_desc.WordWrap = false;
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = Color.White;
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.AllowNull | C1.Win.C1Input.FormatInfoInheritFlags.DefaultValueInternal | C1.Win.C1Input.FormatInfoInheritFlags.CustomNullText | C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.CurrentCulture);
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.AllowNull | C1.Win.C1Input.FormatInfoInheritFlags.DefaultValueInternal | C1.Win.C1Input.FormatInfoInheritFlags.CustomNullText | C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.CurrentCulture);
            this.txt_sucursal.Enabled = false;
            this.txt_sucursal.Font = new Font("Microsoft Sans Serif", 8f);
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new Padding(0);
            this.txt_sucursal.Location = new Point(361, 7);
            this.txt_sucursal.Margin = new Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new Size(38, 20);
            this.txt_sucursal.TabIndex = 445;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = 0m;
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.label25.BorderStyle = BorderStyle.Fixed3D;
            this.label25.Location = new Point(266, 7);
            this.label25.Margin = new Padding(2);
            this.label25.Name = "label25";
            this.label25.Size = new Size(88, 20);
            this.label25.TabIndex = 446;
            this.label25.Text = "Sucursal:";
            this.label25.TextAlign = ContentAlignment.MiddleLeft;
            this.txt_caja.AcceptsEscape = false;
            this.txt_caja.AutoSize = false;
            this.txt_caja.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_caja.CharacterCasing = CharacterCasing.Upper;
            this.txt_caja.DateTimeInput = false;
            this.txt_caja.DisabledForeColor = SystemColors.WindowText;
            this.txt_caja.Font = new Font("Microsoft Sans Serif", 8f);
            this.txt_caja.Location = new Point(98, 80);
            this.txt_caja.Margin = new Padding(2);
            this.txt_caja.MaxLength = 17;
            this.txt_caja.Name = "txt_caja";
            this.txt_caja.NumericInput = false;
            this.txt_caja.Size = new Size(128, 20);
            this.txt_caja.TabIndex = 5;
            this.txt_caja.Tag = null;
            this.txt_caja.TextDetached = true;
            this.txt_caja.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_caja.WordWrap = false;
            this.txt_caja.TextChanged += new EventHandler(txt_caja_TextChanged);
            this.txt_caja.KeyDown += new KeyEventHandler(txt_banco_KeyDown);
            this.txt_caja.Validated += new EventHandler(txt_banco_Validated);
            this.txt_caja_desc.AcceptsEscape = false;
            this.txt_caja_desc.AutoSize = false;
            this.txt_caja_desc.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_caja_desc.CharacterCasing = CharacterCasing.Upper;
            this.txt_caja_desc.DateTimeInput = false;
            this.txt_caja_desc.DisabledForeColor = Color.Black;
            this.txt_caja_desc.Enabled = false;
            this.txt_caja_desc.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.txt_caja_desc.Location = new Point(230, 80);
            this.txt_caja_desc.Margin = new Padding(2);
            this.txt_caja_desc.MaxLength = 240;
            this.txt_caja_desc.Name = "txt_caja_desc";
            this.txt_caja_desc.NumericInput = false;
            this.txt_caja_desc.ReadOnly = true;
            this.txt_caja_desc.Size = new Size(440, 20);
            this.txt_caja_desc.TabIndex = 6;
            this.txt_caja_desc.TabStop = false;
            this.txt_caja_desc.Tag = null;
            this.txt_caja_desc.TextDetached = true;
            this.txt_caja_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_caja_desc.WordWrap = false;
            this.label26.BorderStyle = BorderStyle.Fixed3D;
            this.label26.Location = new Point(5, 80);
            this.label26.Margin = new Padding(2);
            this.label26.Name = "label26";
            this.label26.Size = new Size(89, 20);
            this.label26.TabIndex = 450;
            this.label26.Text = "Cuenta caja:";
            this.label26.TextAlign = ContentAlignment.MiddleLeft;
            this.txt_diferencia.AcceptsEscape = false;
            this.txt_diferencia.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.txt_diferencia.AutoSize = false;
            this.txt_diferencia.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_diferencia.CustomFormat = "0.00";
            this.txt_diferencia.DisabledForeColor = Color.Black;
            this.txt_diferencia.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_diferencia.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_diferencia.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.AllowNull | C1.Win.C1Input.FormatInfoInheritFlags.DefaultValueInternal | C1.Win.C1Input.FormatInfoInheritFlags.CustomNullText | C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.CurrentCulture);
            this.txt_diferencia.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_diferencia.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_diferencia.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.AllowNull | C1.Win.C1Input.FormatInfoInheritFlags.DefaultValueInternal | C1.Win.C1Input.FormatInfoInheritFlags.CustomNullText | C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.CurrentCulture);
            this.txt_diferencia.Enabled = false;
            this.txt_diferencia.Font = new Font("Microsoft Sans Serif", 8f);
            this.txt_diferencia.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_diferencia.ImagePadding = new Padding(0);
            this.txt_diferencia.Location = new Point(873, 457);
            this.txt_diferencia.Margin = new Padding(2);
            this.txt_diferencia.Name = "txt_diferencia";
            this.txt_diferencia.NullText = "0";
            this.txt_diferencia.ReadOnly = true;
            this.txt_diferencia.Size = new Size(101, 20);
            this.txt_diferencia.TabIndex = 453;
            this.txt_diferencia.TabStop = false;
            this.txt_diferencia.Tag = null;
            this.txt_diferencia.TextAlign = HorizontalAlignment.Right;
            this.txt_diferencia.Value = 0m;
            this.txt_diferencia.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_diferencia.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_detalle.AutoClipboard = true;
            this.grid_detalle.AutoGenerateColumns = false;
            this.grid_detalle.BackColor = Color.White;
            this.grid_detalle.BackgroundImageLayout = ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.Enabled = false;
            this.grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_detalle.Font = new Font("Microsoft Sans Serif", 8f);
            this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new Point(5, 183);
            this.grid_detalle.Margin = new Padding(2);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.Rows.MaxSize = 19;
            this.grid_detalle.Rows.MinSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.Size = new Size(977, 262);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 15;
            this.grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(GridDetalle_BeforeSelChange);
            this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(GridDetalle_AfterSelChange);
            this.grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(GridDetalle_StartEdit);
            this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(GridDetalle_AfterEdit);
            this.grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(GridDetalle_SetupEditor);
            this.grid_detalle.Click += new EventHandler(grid_detalle_Click);
            this.grid_detalle.KeyDown += new KeyEventHandler(GridDetalle_KeyDown);
            this.grid_detalle.Leave += new EventHandler(GridDetalle_Leave);
            this.txt_cheque.AcceptsEscape = false;
            this.txt_cheque.AutoSize = false;
            this.txt_cheque.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_cheque.CustomFormat = "0.00";
            this.txt_cheque.DisabledForeColor = Color.Black;
            this.txt_cheque.DisplayFormat.CustomFormat = "########0";
            this.txt_cheque.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cheque.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.AllowNull | C1.Win.C1Input.FormatInfoInheritFlags.DefaultValueInternal | C1.Win.C1Input.FormatInfoInheritFlags.CustomNullText | C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.CurrentCulture);
            this.txt_cheque.EditFormat.CustomFormat = "########0";
            this.txt_cheque.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cheque.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.AllowNull | C1.Win.C1Input.FormatInfoInheritFlags.DefaultValueInternal | C1.Win.C1Input.FormatInfoInheritFlags.CustomNullText | C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo | C1.Win.C1Input.FormatInfoInheritFlags.CurrentCulture);
            this.txt_cheque.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);
            this.txt_cheque.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cheque.ImagePadding = new Padding(0);
            this.txt_cheque.Location = new Point(704, 103);
            this.txt_cheque.Margin = new Padding(2);
            this.txt_cheque.Name = "txt_cheque";
            this.txt_cheque.NullText = "0";
            this.txt_cheque.Size = new Size(107, 23);
            this.txt_cheque.TabIndex = 9;
            this.txt_cheque.Tag = null;
            this.txt_cheque.TextAlign = HorizontalAlignment.Right;
            this.txt_cheque.Value = 0m;
            this.txt_cheque.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cheque.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cheque.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(987, 486);
            this.Controls.Add(this.txt_cheque);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.txt_diferencia);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txt_caja);
            this.Controls.Add(this.txt_caja_desc);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txt_totalcreditos);
            this.Controls.Add(this.txt_egr_tipo);
            this.Controls.Add(this.txt_egr_numero);
            this.Controls.Add(this.combo_tipopago);
            this.Controls.Add(this.label_mod_comp);
            this.Controls.Add(this.cmd_pagos);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.combo_categoria);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_concepto);
            this.Controls.Add(this.label_saldo);
            this.Controls.Add(this.Label19);
            this.Controls.Add(this.txt_totaldebitos);
            this.Controls.Add(this.txt_valor);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.txt_proveedor_nombre);
            this.Controls.Add(this.txt_proveedor);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.txt_hora);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "caj_trans_egresos_data";
            this.ShowInTaskbar = false;
            this.Text = "Cajas: Creando egreso (Vale)";
            this.FormClosing += new FormClosingEventHandler(comp_trans_compras_data_FormClosing);
            this.FormClosed += new FormClosedEventHandler(comp_trans_compras_data_FormClosed);
            this.Load += new EventHandler(comp_trans_compras_data_Load);
            this.Shown += new EventHandler(comp_trans_compras_data_Shown);
            this.KeyDown += new KeyEventHandler(comp_trans_compras_data_KeyDown);
            ((ISupportInitialize)this.txt_egr_tipo).EndInit();
            ((ISupportInitialize)this.txt_egr_numero).EndInit();
            ((ISupportInitialize)this.combo_tipopago).EndInit();
            ((ISupportInitialize)this.combo_categoria).EndInit();
            ((ISupportInitialize)this.txt_concepto).EndInit();
            ((ISupportInitialize)this.txt_totaldebitos).EndInit();
            ((ISupportInitialize)this.txt_valor).EndInit();
            ((ISupportInitialize)this.txt_fecha).EndInit();
            ((ISupportInitialize)this.txt_proveedor_nombre).EndInit();
            ((ISupportInitialize)this.txt_proveedor).EndInit();
            ((ISupportInitialize)this.txt_hora).EndInit();
            ((ISupportInitialize)this.C1Label13).EndInit();
            ((ISupportInitialize)this.txt_totalcreditos).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            ((ISupportInitialize)this.txt_sucursal_desc).EndInit();
            ((ISupportInitialize)this.txt_sucursal).EndInit();
            ((ISupportInitialize)this.txt_caja).EndInit();
            ((ISupportInitialize)this.txt_caja_desc).EndInit();
            ((ISupportInitialize)this.txt_diferencia).EndInit();
            ((ISupportInitialize)this.grid_detalle).EndInit();
            ((ISupportInitialize)this.txt_cheque).EndInit();
            this.ResumeLayout(false);
        }
    }
}
