/*
 * A Windows Forms dialog for creating a debit note ("N/D"), with a header, a detail grid of
 * articles, and totals. Transacc_Crear does the setup: it fills the IVA combo, makes one server
 * call, and uses the reply to load branches, cash accounts, groups, IVA rates, configuration and
 * permissions before adding the first grid line. The grid events then work as a chain. StartEdit
 * records the value before an edit, AfterEdit compares against it to look up articles or
 * recalculate lines, and the selection events keep the cursor off locked cells and drop rows whose
 * "valido" cell is not 1. Closing is gated by m_mustclose, so every normal close goes through the
 * cancel confirmation.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using tormerix;
using SamServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace sam3_api
{
    public partial class fact_trans_nds_data:Form
    {
        /// <summary>
        /// The last_* fields hold the previous cell value captured in grid_detalle_StartEdit, and
        /// AfterEdit compares the edited cell against them. last_vendedor is set to 1 in
        /// Transacc_Crear and last_lineaid is reset to 0 before the first line is added.
        /// </summary>
        long last_vendedor;
        decimal last_precio;
        int last_lineaid;
        string last_articulo = "";
        /// <summary>
        /// Decimal places for displayed prices. Transacc_Crear builds the precio column format from
        /// it, and AfterEdit uses it to round when deciding whether a price really changed.
        /// </summary>
        int m_config_decprecio;
        int m_config_deccalculo;
        /// <summary>
        /// When this is 1 and a line's ivaprc is above zero, AfterEdit passes an edited price
        /// through Detalle_EjecutaDesgloce.
        /// </summary>
        int m_config_desglocevta;
        decimal m_config_limiteconsumidor;
        bool m_permiso_modgrupo;

        decimal m_txt_subtotal_iva;
        decimal m_txt_subtotal_0;
        string m_txt_cliente_doc = "";
        string m_txt_cliente_tdoc = "";
        /// <summary>
        /// True only while the article browse dialog opened from AfterEdit is showing.
        /// </summary>
        bool m_browsingprod;
        /// <summary>
        /// Holds the date the form started with, copied from txt_fecha after the server's
        /// FECHAACTUAL is loaded.
        /// </summary>
        DateTime m_fechainicio;
        e_estado m_estado;
        string m_permiso_clientes = "";

        /// <summary>
        /// Stays false until a deliberate close. FormClosing cancels any close while it is false
        /// and routes it to cmd_cancelar instead.
        /// </summary>
        bool m_mustclose;
        List<mod_fact_iva> m_ivas;
        int m_iva_primario_cod; //iva 12/14
        decimal m_iva_primario_prc;
        DataTable dt_pagos;
        List<mod_mant_sucursales_mini> m_sucursales;
        List<mod_caja_cuentas_mini> m_cajas;
        DataTable dt_grupos;
        sam3_apiclass clscom = new sam3_apiclass();

        private IContainer components;
        internal Label Label10;
        internal C1Label C1Label2;
        internal C1NumericEdit txt_subtotal;
        internal C1NumericEdit txt_iva;
        internal sam_button cmd_grabar;
        internal C1NumericEdit txt_total_nd;
        internal sam_button cmd_cancelar;
        internal C1.Win.C1List.C1Combo combo_iva_paga;
        internal Label Label12;
        internal C1TextBox txt_concepto;
        internal Label Label14;
        internal Label Label9;
        internal Label Label6;
        internal Label Label5;
        internal Label Label4;
        internal Label Label3;
        internal Label Label1;
        internal sam_spinner loadcircle;
        internal C1FlexGrid grid_detalle;
        internal C1TextBox txt_vendedor_nombre;
        internal C1TextBox txt_cliente_nombre;
        internal C1NumericEdit txt_cliente;
        internal C1NumericEdit txt_doc_estab;
        internal C1NumericEdit txt_vendedor;
        internal C1NumericEdit txt_doc_ptoemi;
        internal C1DateEdit txt_hora;
        internal C1NumericEdit txt_doc_secuencial;
        internal C1DateEdit txt_fecha;
        internal C1TextBox txt_autorizacion;
        internal C1Label C1Label13;
        internal C1TextBox txt_doc_tipo;
        internal C1TextBox txt_tipo;
        internal Label label20;
        internal C1NumericEdit txt_numero;
        internal C1NumericEdit txt_sucursal;
        internal C1TextBox txt_sucursal_desc;
        internal C1TextBox txt_caja;
        internal C1TextBox txt_caja_desc;
        internal C1TextBox txt_grupo_desc;
        internal C1NumericEdit txt_grupo;
        internal Label Label2;
        internal C1DateEdit txt_fact_fecha;
        internal Label label7;
        internal C1NumericEdit txt_fact_estab;
        internal C1NumericEdit txt_fact_ptoemi;
        internal C1NumericEdit txt_fact_secuencial;

        public fact_trans_nds_data()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the saved window position, falling back to the designer position. Sets sucursal
        /// and caja Tags to 0 and "" so they hold a defined value before Transacc_Crear runs.
        /// </summary>
        private void fact_trans_facturas_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            txt_tipo.BackColor = sam3_styles.ColorBackVentas1;
            txt_numero.BackColor = sam3_styles.ColorBackVentas1;
            txt_sucursal.BackColor = sam3_styles.ColorBackVentas1;
            txt_doc_secuencial.BackColor = sam3_styles.ColorBackVentas1;
            txt_total_nd.BackColor = sam3_styles.ColorBackVentas1;
            txt_sucursal.Tag = 0;
            txt_caja.Tag = "";
        }

        /// <summary>
        /// Skips saving when minimized, so the off-screen coordinates Windows gives minimized
        /// windows are not stored and restored next time.
        /// </summary>
        private void fact_trans_facturas_data_FormClosed(object sender, FormClosedEventArgs e)
        {

            //exit if the form is minimized
            if (this.WindowState == System.Windows.Forms.FormWindowState.Minimized)return;

            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        private void fact_trans_facturas_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Windows shutdown and Task Manager closes are let through without the confirmation
            // prompt.
            if (e.CloseReason == CloseReason.WindowsShutDown || e.CloseReason == CloseReason.TaskManagerClosing) return;
            if (e.CloseReason == CloseReason.WindowsShutDown || e.CloseReason == CloseReason.TaskManagerClosing) return;

            // Any other close is cancelled and sent to the cancel button. The form only really
            // closes once that handler (or a failed load) sets m_mustclose to true.
            if (m_mustclose == false)
            {
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }
        /// <summary>
        /// Escape without modifiers is ignored while a grid cell editor is open, so the grid can
        /// end the edit. With the IVA combo dropped down, the key is swallowed without action.
        /// Otherwise Escape leaves the grid for txt_concepto, or outside the grid it starts the
        /// cancel prompt. Ctrl+G presses cmd_grabar, but only when that button is enabled.
        /// </summary>
        private void fact_trans_facturas_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                if (grid_detalle.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    if (!combo_iva_paga.DroppedDown)
                    {
                        if (grid_detalle.Focused)
                        {
                            txt_concepto.Focus();
                        }
                        else
                        {
                            cmd_cancelar.PerformClick();
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt)
            {
                if (cmd_grabar.Enabled)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_grabar.PerformClick();
                }
            }
        }
        private void fact_trans_facturas_data_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// async void, so callers cannot await it or see its errors. All failures are caught inside
        /// and end by closing the form. Local defaults (client 0, seller 1) are set before the
        /// server call, so they apply even while it is pending.
        /// </summary>
        public async void Transacc_Crear()
        {
            //Modo de la ventana   cre/eli/mod
            m_estado = e_estado.e_estado_crear;
            txt_tipo.Text = "N/D";

            CargarListas();
            InitTablePagos();
            txt_cliente.Value = 0;
            txt_cliente.Tag = 0;
            txt_cliente_nombre.Text = "";
            m_txt_cliente_doc = "";
            m_txt_cliente_tdoc = "";
            txt_vendedor.Value = 1;
            last_vendedor = 1;
            txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
            txt_grupo.Tag = 0;

            try
            {
                // A single request to the local server returns every list and setting the form
                // needs, under the keys read below.
                mod_apiresp x = await clscom.Api_Get("srv_fact",
                                                    "fact_trans_nds_data_init",
                                                    "",
                                                    true,
                                                    e_servidor.local);

                if (x.valido == true)
                {
                    JObject jsondata = JsonConvert.DeserializeObject<JObject>(x.content);
                    // The settings are read from the first element of the "config" array. The
                    // lists come from their own keys, and fact_iva is deserialized with clscom's
                    // nullable-tolerant settings.
                    m_sucursales = JsonConvert.DeserializeObject<List<mod_mant_sucursales_mini>>(jsondata["mant_sucursales"].ToString());
                    m_cajas = JsonConvert.DeserializeObject<List<mod_caja_cuentas_mini>>(jsondata["caja_cuentas"].ToString());
                    dt_grupos = JsonConvert.DeserializeObject<DataTable>(jsondata["fact_grupos"].ToString());
                    m_ivas = JsonConvert.DeserializeObject<List<mod_fact_iva>>(jsondata["fact_iva"].ToString(), clscom.ApiSettingNullable());

                    txt_sucursal.Value = Mycls.toint(jsondata["config"].First["SUCURSAL_DEFAULT"]);
                    txt_sucursal.Tag = Mycls.toint(jsondata["config"].First["SUCURSAL_DEFAULT"]);
                    BuscarSucursal();

                    // A default cash account is applied only when it is non-empty after trimming.
                    // Otherwise txt_caja keeps its empty Tag from Load.
                    var m_caja_auto = jsondata["config"].First["DEFAULT_CAJA"].ToString().Trim();
                    if (m_caja_auto != "")
                    {
                        txt_caja.Text = m_caja_auto;
                        txt_caja.Tag = m_caja_auto;
                        BuscarCaja();
                    }

                    // The first row of fact_grupos becomes the default group. With no rows,
                    // txt_grupo keeps Tag 0.
                    if (dt_grupos.Rows.Count > 0)
                    {
                        txt_grupo.Tag = Mycls.toint(dt_grupos.Rows[0]["grupo_numero"]);
                        txt_grupo.Value = Mycls.toint(dt_grupos.Rows[0]["grupo_numero"]);
                        txt_grupo_desc.Text = dt_grupos.Rows[0]["grupo_descripcion"].ToString();
                    }

                    /////Configs
                    m_config_decprecio = Mycls.toint(jsondata["config"].First["DECIMAL_PRECIO_TRN"]);
                    m_config_deccalculo = Mycls.toint(jsondata["config"].First["DECIMAL_CALCULO"]);
                    m_config_desglocevta = Mycls.toint(jsondata["config"].First["DESGLOCE_IVA"]);
                    m_config_limiteconsumidor = Mycls.todec(jsondata["config"].First["LIMITE_CONSUMIDOR"]);


                    // Each editable header field is enabled according to the permission string the
                    // server sends for it. The time field simply follows the date field's
                    // permission.
                    txt_sucursal.Enabled = sam3_core.PermisoLeerEspecifico(jsondata["config"].First["PERMISO_MODSUCURSAL"].ToString(), e_permiso.e_perm_mod, false);
                    txt_caja.Enabled = sam3_core.PermisoLeerEspecifico(jsondata["config"].First["PERMISO_MODCAJA"].ToString(), e_permiso.e_perm_mod, false);
                    combo_iva_paga.Enabled = sam3_core.PermisoLeerEspecifico(jsondata["config"].First["PERMISO_MODIVA"].ToString(), e_permiso.e_perm_mod, false);
                    txt_fecha.Enabled = sam3_core.PermisoLeerEspecifico(jsondata["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_mod, false);
                    txt_hora.Enabled = txt_fecha.Enabled;
                    m_permiso_clientes = jsondata["config"].First["PERMISO_CLIENTES"].ToString();

                    m_permiso_modgrupo = sam3_core.PermisoLeerEspecifico(jsondata["config"].First["PERMISO_MODGRUPO"].ToString(), e_permiso.e_perm_mod, false);
                    txt_grupo.Enabled = m_permiso_modgrupo;

                    txt_fecha.Value = Mycls.todate(jsondata["config"].First["FECHAACTUAL"]);
                    txt_fecha.Tag = Mycls.todate(jsondata["config"].First["FECHAACTUAL"]);
                    txt_hora.Value = Mycls.todate(jsondata["config"].First["HORAACTUAL"]);


                    mod_fact_iva m_primario = BuscarIVA(1);
                    m_iva_primario_cod = m_primario.iva_codigo;
                    m_iva_primario_prc = m_primario.iva_valor;
                    // Example: with DECIMAL_PRECIO_TRN = 2 the format is "#,##0.00;-#,##0.00; ".
                    // 1234.5 shows as 1,234.50, a negative as -1,234.50, and zero as a blank.
                    grid_detalle.Cols["precio"].Format = "#,##0." + new string('0', m_config_decprecio) + ";-#,##0." + new string('0', m_config_decprecio) + "; ";

                    m_fechainicio = Mycls.todate(txt_fecha.Value);

                    // The line counter is reset before Detalle_AgregarLinea adds the first line,
                    // and the cursor is placed on its articulo column.
                    last_lineaid = 0;
                    Detalle_AgregarLinea(0);
                    grid_detalle.Col = grid_detalle.Cols["articulo"].Index;

                    cmd_grabar.Enabled = true; //habilita el grabar
                    grid_detalle.Enabled = true;

                    // Initial focus goes to the first header field the user may change: sucursal,
                    // then fecha, then cliente.
                    if (txt_sucursal.Enabled)
                    {
                        txt_sucursal.Focus();
                        txt_sucursal.SelectAll();
                    }
                    else
                    {
                        if (txt_fecha.Enabled)
                        {
                            txt_fecha.Focus();
                            txt_fecha.SelectAll();
                        }
                        else
                        {
                            txt_cliente.Focus();
                            txt_cliente.SelectAll();
                        }
                    }
                }
                else
                {
                    // An invalid reply sets m_mustclose first, so FormClosing lets the form close
                    // without prompting.
                    m_mustclose = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "");
                loadcircle.Stop();
                m_mustclose = true;
                this.Close();
            }
        }

        /// <summary>
        /// Each item is "display;value". The hidden second column holds S or N, and the first item
        /// (SI) is selected by default.
        /// </summary>
        private void CargarListas()
        {
            combo_iva_paga.AddItem("SI" + ";" + "S");
            combo_iva_paga.AddItem("NO" + ";" + "N");
            combo_iva_paga.Splits[0].DisplayColumns[0].Width = 30;
            combo_iva_paga.Splits[0].DisplayColumns[1].Visible = false;
            combo_iva_paga.SelectedIndex = 0;
        }


        /// <summary>
        /// Only when the user confirms does it refresh the open fact_trans_nds list, if that form
        /// exists, and set m_mustclose so the close is not intercepted again.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {

                if (clscom.msgyesno("Cancelar la transacción actual?"))
                {
                    fact_trans_nds frm1 = (fact_trans_nds)sam3_core.FormaGetObj("fact_trans_nds");
                    if (frm1 != null)
                    {
                        frm1.Lista_Cargar(false);
                    }

                    
                    m_mustclose = true;
                    this.Close();
                
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "");
            }
        }

        #region "Detalle"

        private void grid_detalle_Click(object sender, EventArgs e)
        {
            
        }

        #region "Editor"

        /// <summary>
        /// Article codes and descriptions are typed in upper case. This assumes the editor for
        /// those columns is a TextBox.
        /// </summary>
        private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_detalle.Cols[e.Col].Name == "articulo" || grid_detalle.Cols[e.Col].Name == "descripcion")
            {
                (grid_detalle.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Row 0 is the header and is ignored. A move onto a column GridIsColSelectable rejects is
        /// cancelled and continued further in the same direction. Moving right calls
        /// GridSelectNextCol, moving left calls GridSelectPrevCol.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (e.NewRange.r1 > 0)
                {
                    if (GridIsColSelectable(e.NewRange.c1) == false)
                    {
                        e.Cancel = true;
                        if (e.OldRange.c1 < e.NewRange.c1)
                        {
                            GridSelectNextCol(e.NewRange.c1);
                        }
                        else
                        {
                            GridSelectPrevCol(e.NewRange.c1);
                        }
                    }
                    else if (e.NewRange.c1 == grid_detalle.Cols["descripcion"].Index)
                    {
                        //si el codigo de barras es articulo generico entonces salta y no salta
                        if (grid_detalle[e.NewRange.r1, "articulo"].ToString() != "-")
                        {
                            e.Cancel = true;
                            grid_detalle.Select(e.NewRange.r1, grid_detalle.Cols["articulo"].Index);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "");
            }
        }

        /// <summary>
        /// Acts only when the row changes. The row being left is removed if its articulo cell is
        /// not null and its "valido" cell is not 1. Totals are then recalculated with
        /// Detalle_SumatoriaLinea(0, false).
        /// </summary>
        private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {

                if (e.OldRange.r1 >= 1)
                {
                    // Guards against the old row index no longer existing, since earlier removals
                    // shrink the row count.
                    if (e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
                    {
                        if (grid_detalle[e.OldRange.r1, "articulo"] != null)
                        {
                            //si no es un codigo de barra no se debe de borrar
                            //por ejemplo puede tener dif precio y no se debe de borrar, por asi decir
                            if (Mycls.toint(grid_detalle[e.OldRange.r1, "valido"]) != 1)
                            {
                                grid_detalle.RemoveItem(e.OldRange.r1);
                                Detalle_SumatoriaLinea(0, false);
                            }
                        }

                    }
                }
            }
        }

        private void grid_detalle_CellChanged(object sender, RowColEventArgs e)
        {
            //mayuscula en la descripion
            if (e.Row > 0)
            {
                if (e.Col == grid_detalle.Cols["descripcion"].Index)
                {
                    // Upper-cases descriptions that are set or pasted without going through the
                    // editor casing set in SetupEditor.
                    grid_detalle[e.Row, e.Col] = grid_detalle[e.Row, e.Col].ToString().ToUpper();
                }
            }
        }

        /// <summary>
        /// Edits on columns GridIsColModifiable rejects are cancelled. For articulo and precio, the
        /// value before editing is saved so AfterEdit can tell whether it actually changed.
        /// </summary>
        private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
        {
            if (GridIsColModifiable(e.Col) == true)
            {
                if (e.Col == grid_detalle.Cols["articulo"].Index)
                {
                    last_articulo = grid_detalle[e.Row, "articulo"].ToString();
                }
                else if (e.Col == grid_detalle.Cols["precio"].Index)
                {
                    last_precio = Mycls.todec(grid_detalle[e.Row, "precio"]);
                }
            }
            else
            {
                e.Cancel = true;
            }
        }
        private async void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            if (e.Col == grid_detalle.Cols["articulo"].Index)
            {
                // The code is normalised first, trimmed, upper-cased and cleared of carriage
                // return and line feed characters as returned by Mycls.Char(13) and
                // Mycls.Char(10). This keeps scanner-style input comparable with last_articulo.
                grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Trim().ToUpper();
                grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
                grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");

                //nuevo codigo articulo
                if (grid_detalle[e.Row, "articulo"].ToString() != last_articulo)
                {
                    //nunca se cambia la sucursal si ya se empezó a agregar articulos
                    txt_sucursal.Enabled = false;

                    if (grid_detalle[e.Row, "articulo"].ToString() != "")
                    {
                        // When EncontrarArticulo returns false, the article browse dialog opens,
                        // filtered by the current branch. A pick writes the chosen code and looks
                        // it up again. Cancelling clears the code and resets the line.
                        bool valido = await EncontrarArticulo(e.Row);
                        if (valido == false)
                        {
                            m_browsingprod = true;
                            fact_lista_articulos_serv frm1 = new fact_lista_articulos_serv();
                           frm1.m_param_sucursal = Mycls.toint(txt_sucursal.Value);
                            if (frm1.ShowDialog() == DialogResult.OK)
                            {
                                valido = true;
                                grid_detalle[e.Row, "articulo"] = frm1.m_return_articulo;
                            }
                            else
                            {
                                grid_detalle[e.Row, "articulo"] = "";
                                Detalle_ResetLinea(e.Row);
                            }
                            frm1.Dispose();

                            m_browsingprod = false;
                            if (valido)
                            {
                                await EncontrarArticulo(e.Row);
                            }
                        }

                        //hack para q no se mueva al siguiente
                        if (grid_detalle[e.Row, "articulo"].ToString() != "-")
                        {
                            grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["precio"].Index);
                        }
                        else
                        {
                            grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["descripcion"].Index);
                        }
                    }
                    else
                    {
                        Detalle_ResetLinea(e.Row);
                    }
                }

            }
            else if (e.Col == grid_detalle.Cols["precio"].Index)
            {
                // Recalculates only when the rounded price changed. Example with 2 decimals: last
                // 1.234 and new 1.2349 both round to 1.23, so nothing is recalculated.
                if (Mycls.round(last_precio, m_config_decprecio) != Mycls.round(grid_detalle[e.Row, "precio"], m_config_decprecio))
                {
                    decimal iva = Mycls.todec(grid_detalle[e.Row, "ivaprc"]);
                    // neto is read before the breakdown, so preciobase keeps the price as typed
                    // even when precio is replaced by Detalle_EjecutaDesgloce's result.
                    decimal neto = Mycls.todec(grid_detalle[e.Row, "precio"]);
        
                    if (m_config_desglocevta == 1 && iva > 0)
                    {
                        grid_detalle[e.Row, "precio"] = Detalle_EjecutaDesgloce(grid_detalle[e.Row, "precio"], iva);
                    }
        
                    grid_detalle[e.Row, "preciobase"] = neto;
                    Detalle_SumatoriaLinea(e.Row, false);
                }

            }
            else if (e.Col == grid_detalle.Cols["cantidad"].Index)
            {
                // A quantity edit always recalculates the line, with no comparison against the
                // previous value.
                Detalle_SumatoriaLinea(e.Row, false);
            }
            
        }

        #endregion


        #endregion
    }
}
